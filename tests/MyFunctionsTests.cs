using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace Image_Transferer.Tests
{
    /// <summary>The rules that the jobs rest on: FTP, the lab's web API and the saved bag.</summary>
    [Collection("lab")]
    public class MyFunctionsTests
    {
        readonly LabServer lab;

        public MyFunctionsTests(LabServer lab)
        {
            this.lab = lab;
            MyGlobal.BaseUri = lab.BaseUri;
            MyGlobal.FTPURL = "ftp://127.0.0.1:" + lab.FtpPort + "/";
            MyGlobal.FTPUSERNAME = "labftp";
            MyGlobal.FTPUSERPWD = "labftp123";
            MyGlobal.CancelUploading = false;
        }

        [Fact]
        public void UploadToFTP_CountsProgressAndStopsOnCancel()
        {
            string file = Path.GetTempFileName();
            byte[] data = new byte[100000];
            new Random(1).NextBytes(data);
            File.WriteAllBytes(file, data);
            string name = Guid.NewGuid().ToString("N");

            Assert.True(MyFunctions.UploadToFTP(file, MyGlobal.FTPURL + name, true));
            Assert.Equal(data.Length, MyGlobal.TotalBytes);
            Assert.Equal(data.Length, MyGlobal.UploadedBytes);
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(lab.DataDir, "ftp", name)));

            MyGlobal.CancelUploading = true;
            Assert.False(MyFunctions.UploadToFTP(file, MyGlobal.FTPURL + "cancelled" + name, true));
            MyGlobal.CancelUploading = false;
            Assert.Equal(0, MyGlobal.UploadedBytes);
        }

        [Fact]
        public void FTPDirectoryExist_MakesFolderOnceAndFindsItAfter()
        {
            string name = Guid.NewGuid().ToString("N");
            Assert.True(MyFunctions.FTPDirectoryExist(MyGlobal.FTPURL + name));
            Assert.True(Directory.Exists(Path.Combine(lab.DataDir, "ftp", name)));
            Assert.True(MyFunctions.FTPDirectoryExist(MyGlobal.FTPURL + name));
            // A folder whose parent is missing can't be made.
            Assert.False(MyFunctions.FTPDirectoryExist(MyGlobal.FTPURL + "missing" + name + "/" + name));
        }

        [Fact]
        public void ServerDown_ReadsAsFailureNotException()
        {
            Assert.True(MyFunctions.CheckInternet());
            ActionResponse unknown = JsonConvert.DeserializeObject<ActionResponse>(MyFunctions.SendDataToServer(MyGlobal.BaseUri + "nothing", "{}", MyGlobal.PostMethod));
            Assert.Equal("error", unknown.Status);

            MyGlobal.BaseUri = "http://127.0.0.1:1/api/";
            Assert.False(MyFunctions.CheckInternet());
            ActionResponse down = JsonConvert.DeserializeObject<ActionResponse>(MyFunctions.SendDataToServer(MyGlobal.BaseUri + "savealbum", "{}", MyGlobal.PostMethod));
            Assert.Equal("error", down.Status);
            Assert.False(string.IsNullOrEmpty(down.Message));
            using (new Ui())
            {
                var bag = new albumbag(new List<AlbumData>() { Ui.Album("down", "none.jpg") });
                bag.Show();
                Ui.Click(bag, "btnstart");
                Assert.Equal("Can not connect to server, Please check your internet connection", Ui.Get<Label>(bag, "lblmsg").Text);
            }
        }

        [Fact]
        public void CheckorAskforPendingAlbum_EmptyDoneAndPendingBags()
        {
            AlbumData done = Ui.Album("done", "d.jpg");
            done.uploadStatus = true;
            var pending = new List<AlbumData>() { done, Ui.Album("pending", "p.jpg") };
            using (var ui = new Ui("No", "Yes"))
            {
                Ui.SaveBag(null);
                Assert.Empty(MyFunctions.CheckorAskforPendingAlbum(MessageBoxButtons.YesNo, false));
                Ui.SaveBag(new List<AlbumData>() { done });
                Assert.Empty(MyFunctions.CheckorAskforPendingAlbum(MessageBoxButtons.YesNo, false));
                Assert.Empty(ui.Messages);

                Ui.SaveBag(pending);
                Assert.Empty(MyFunctions.CheckorAskforPendingAlbum(MessageBoxButtons.YesNo, false));
                Assert.Equal(2, MyFunctions.CheckorAskforPendingAlbum(MessageBoxButtons.YesNo, false).Count);
                Assert.Equal(2, MyFunctions.CheckorAskforPendingAlbum(MessageBoxButtons.OK, true).Count);
                Assert.Equal(3, ui.Messages.Count);
                Assert.All(ui.Messages, m => Assert.StartsWith("1 ", m));
            }
        }
    }
}
