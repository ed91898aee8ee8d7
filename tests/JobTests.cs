using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Image_Transferer.Tests
{
    /// <summary>One test for each job a user does, through the program's own windows.</summary>
    [Collection("lab")]
    public class JobTests
    {
        readonly LabServer lab;

        public JobTests(LabServer lab)
        {
            this.lab = lab;
            MyGlobal.BaseUri = lab.BaseUri;
            Ui.SaveBag(null);
        }

        static void SignIn(string user, string password)
        {
            MyGlobal.login = new login();
            MyGlobal.login.Show();
            Ui.Get<TextBox>(MyGlobal.login, "txtusername").Text = user;
            Ui.Get<TextBox>(MyGlobal.login, "txtpassword").Text = password;
            Ui.Click(MyGlobal.login, "btnlogin");
        }

        static void CancelAlbumDialog(Ui ui)
        {
            ui.OnForm = form => { if (form is albumfrm) Ui.Later(form, () => Ui.Click(form, "btncancel")); };
        }

        static albumbag ShowBag(List<AlbumData> albums)
        {
            var bag = new albumbag(albums);
            bag.Show();
            Application.DoEvents();
            return bag;
        }

        /// <summary>Starts the upload and waits for its end, which turns Cancel into Close.</summary>
        static void Upload(albumbag bag, Func<bool> during = null)
        {
            Ui.Click(bag, "btnstart");
            Ui.Pump(() => (during == null || during()) && Ui.Get<Button>(bag, "btncancel").Text == "Close");
        }

        static string Key()
        {
            return Guid.NewGuid().ToString("N");
        }

        static string TempCopy(string key, string file)
        {
            return Path.Combine(Path.GetTempPath(), MyGlobal.AppName, "files", "album_" + key, Path.GetFileName(file));
        }

        [Fact]
        public void SignIn_OpensMainWindow_WrongPasswordStays()
        {
            using (var ui = new Ui())
            {
                SignIn("studio1", "wrong");
                Assert.Equal("Invalid user name or password", Ui.Get<Label>(MyGlobal.login, "lblmsg").Text);
                Assert.True(MyGlobal.login.Visible);
                Assert.Null(Ui.Open<mainfrm>());

                // The new bag's album dialog is cancelled: the empty upload window closes.
                CancelAlbumDialog(ui);
                Ui.Get<TextBox>(MyGlobal.login, "txtpassword").Text = "studio123";
                Ui.Click(MyGlobal.login, "btnlogin");
                Assert.Equal("ftp://127.0.0.1:" + lab.FtpPort + "/", MyGlobal.FTPURL);
                Assert.Equal("labftp", MyGlobal.FTPUSERNAME);
                Assert.Equal("labftp123", MyGlobal.FTPUSERPWD);
                Assert.Equal("lab1", MyGlobal.LABFOLDER);
                Assert.Equal("studio1", MyGlobal.STUDIOFOLDER);
                Assert.False(MyGlobal.login.Visible);
                Assert.NotNull(Ui.Open<mainfrm>());
                Ui.Pump(() => !Application.OpenForms.OfType<albumbag>().Any());
            }
        }

        [Fact]
        public void ResumeAtStart_SendsOnlyFilesNotSent()
        {
            string[] photos = Ui.Photos(64, "r1.jpg", "r2.jpg");
            string key = Key();
            AlbumData album = Ui.Album(key, photos);
            album.AlbumImages[0].uoploadStatus = true;
            Directory.CreateDirectory(lab.AlbumFolder(key));
            File.WriteAllText(Path.Combine(lab.AlbumFolder(key), "r1.jpg"), "sent in the last session");
            Ui.SaveBag(new List<AlbumData>() { album });
            using (var ui = new Ui())
            {
                SignIn("studio1", "studio123");
                albumbag bag = Ui.Open<albumbag>();
                Assert.Contains("1 pending album", ui.Messages.Single());
                Assert.False(Ui.Get<LinkLabel>(bag, "lbladdalbum").Enabled);
                Assert.Equal("1", Ui.Get<TextBox>(bag, "txttotal").Text);

                Upload(bag);
                Assert.Equal("Album Uploaded Successfully", ui.Messages.Last());
                Assert.Equal("sent in the last session", File.ReadAllText(Path.Combine(lab.AlbumFolder(key), "r1.jpg")));
                Assert.True(File.Exists(Path.Combine(lab.AlbumFolder(key), "r2.jpg")));
                Assert.True(lab.SavedAlbum(key).uploadStatus);
            }
        }

        [Fact]
        public void PutBagTogether()
        {
            string[] photos = Ui.Photos(64, "a.jpg", "b.jpg");
            using (var ui = new Ui("No"))
            {
                string refused = null;
                ui.OnForm = form =>
                {
                    if (form is albumfrm)
                        Ui.Later(form, () =>
                        {
                            Ui.Click(form, "btnsave");
                            refused = Ui.Get<Label>(form, "lblmsg").Text;
                            Ui.Get<TextBox>(form, "txtsize").Text = "12x36";
                            Ui.Get<TextBox>(form, "txtcover").Text = "Leather";
                            Ui.Get<TextBox>(form, "txtpagetype").Text = "Inner";
                            Ui.Click(form, "btnaddimages");
                            Ui.Click(form, "btnsave");
                        });
                    else if (form.GetType().Name == "DialogForm")
                        ui.ChooseFiles(form, photos);
                };
                var bag = new albumbag();
                bag.Show();
                Ui.Pump(() => ui.Messages.Count == 1 && bag.Visible);
                Assert.Equal("Minimum 1 image required in album", refused);
                Assert.Equal("You want to add more album", ui.Messages[0]);
                var grid = Ui.Get<DataGridView>(bag, "dgvalbum");
                Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                Assert.Equal("2", grid.Rows[0].Cells["TotalImages"].Value);
                Assert.Equal("12x36", grid.Rows[0].Cells["Size"].Value);
                Assert.Equal("Leather", grid.Rows[0].Cells["Cover"].Value);
                Assert.Equal("Pending", grid.Rows[0].Cells["UploadStatus"].Value);
                Assert.Equal("2", Ui.Get<TextBox>(bag, "txttotalfiles").Text);
            }
        }

        [Fact]
        public void LookThroughBag()
        {
            string[] photos = Ui.Photos(64, "l1.jpg", "l2.jpg", "l3.jpg");
            using (new Ui())
            {
                var bag = ShowBag(new List<AlbumData>() { Ui.Album(Key(), photos[0]), Ui.Album(Key(), photos[1], photos[2]) });
                var albums = Ui.Get<DataGridView>(bag, "dgvalbum");
                var images = Ui.Get<DataGridView>(bag, "dgvpics");
                albums.CurrentCell = albums.Rows[1].Cells[0];
                Assert.Equal(new[] { "l2.jpg", "l3.jpg" }, images.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileName"].Value));
                Assert.Equal("Pending", images.Rows[0].Cells["UploadStatus"].Value);
                // A user's pause lets the thumbnail load (Mono's PictureBox loads one at a time).
                Ui.Pause(1000);

                images.CurrentCell = images.Rows[1].Cells[0];
                Assert.Equal("l3.jpg", Ui.Get<Label>(bag, "lblimagename").Text);
                Assert.Equal("Page", Ui.Get<Label>(bag, "lblpagetype").Text);
                Assert.Equal(photos[2], Ui.Get<PictureBox>(bag, "picthumb").ImageLocation);
            }
        }

        [Fact]
        public void UploadBag_SendsCompressedCopiesAndSavesAlbums()
        {
            string[] photos = Ui.Photos(64, "u1.jpg", "u2.jpg", "u3.jpg");
            SetFtpAccount();
            using (var ui = new Ui())
            {
                var empty = ShowBag(new List<AlbumData>());
                Ui.Click(empty, "btnstart");
                Assert.Equal("Minimum 1 album required to upload", Ui.Get<Label>(empty, "lblmsg").Text);

                string first = Key(), second = Key();
                var bag = ShowBag(new List<AlbumData>() { Ui.Album(first, photos[0], photos[1]), Ui.Album(second, photos[2]) });
                Upload(bag);
                Assert.Equal("Album Uploaded Successfully", ui.Messages.Single());
                foreach (var sent in new[] { Tuple.Create(first, photos[0]), Tuple.Create(first, photos[1]), Tuple.Create(second, photos[2]) })
                    Assert.Equal(File.ReadAllBytes(TempCopy(sent.Item1, sent.Item2)), File.ReadAllBytes(Path.Combine(lab.AlbumFolder(sent.Item1), Path.GetFileName(sent.Item2))));
                foreach (string key in new[] { first, second })
                {
                    Assert.True(lab.SavedAlbum(key).uploadStatus);
                    Assert.False(lab.SavedAlbum(key).up2aws);
                }
                var grid = Ui.Get<DataGridView>(bag, "dgvalbum");
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("Complete", r.Cells["UploadStatus"].Value));
                Assert.Equal("", Properties.Settings.Default.albumbag);
            }
        }

        [Fact]
        public void UploadBag_SaveRefusedLeavesAlbumPending()
        {
            // The first file reads as sent but is not on FTP: the stand-in refuses the album.
            string[] photos = Ui.Photos(64, "p1.jpg", "p2.jpg");
            SetFtpAccount();
            string key = Key();
            AlbumData album = Ui.Album(key, photos);
            album.AlbumImages[0].uoploadStatus = true;
            using (var ui = new Ui())
            {
                var bag = ShowBag(new List<AlbumData>() { album });
                Upload(bag);
                Assert.Equal("All file not uploaded, Try again to upload pending files", ui.Messages.Single());
                Assert.Equal("Pending", Ui.Get<DataGridView>(bag, "dgvalbum").Rows[0].Cells["UploadStatus"].Value);
                Assert.False(Ui.SavedBag().Single().uploadStatus);
                Assert.False(lab.SavedAlbum(key).uploadStatus);
            }
        }

        [Fact]
        public void CancelUpload_StopsAndKeepsBagForResuming()
        {
            // Large photos, so that the images are still being compressed when the user answers
            // Yes. The first one was sent in an earlier session.
            string[] photos = Ui.Photos(2000, "c1.jpg", "c2.jpg", "c3.jpg");
            SetFtpAccount();
            string key = Key();
            AlbumData album = Ui.Album(key, photos);
            album.AlbumImages[0].uoploadStatus = true;
            Directory.CreateDirectory(lab.AlbumFolder(key));
            File.WriteAllText(Path.Combine(lab.AlbumFolder(key), "c1.jpg"), "sent in the last session");
            using (var ui = new Ui("Yes"))
            {
                var bag = ShowBag(new List<AlbumData>() { album });
                bool cancelled = false;
                Upload(bag, () =>
                {
                    if (!cancelled)
                    {
                        cancelled = true;
                        Ui.Click(bag, "btncancel");
                    }
                    return true;
                });
                Assert.Equal(new[] { "Album uploading in progress, you want to cancel it press yes", "Album Uploading cancel by user" }, ui.Messages);
                Assert.Equal(new[] { true, false, false }, Ui.SavedBag().Single().AlbumImages.Select(i => i.uoploadStatus));
                Assert.Equal(new[] { "c1.jpg" }, Directory.GetFiles(lab.AlbumFolder(key)).Select(Path.GetFileName));
                Assert.True(Ui.Get<Button>(bag, "btnstart").Enabled);
            }
        }

        [Fact]
        public void CloseBag_DoneClosesItAlone_UnfinishedGoesToLogin()
        {
            using (var ui = new Ui())
            {
                int dialogs = 0;
                ui.OnForm = form => { if (form is albumfrm) { dialogs++; Ui.Later(form, () => Ui.Click(form, "btncancel")); } };
                SignIn("studio1", "studio123");
                mainfrm main = Ui.Open<mainfrm>();
                AlbumData done = Ui.Album(Key(), Ui.Photos(64, "d1.jpg"));
                done.uploadStatus = true;
                var bag = new albumbag(new List<AlbumData>() { done }) { MdiParent = main };
                bag.Show();
                Ui.Click(bag, "btncancel");
                Ui.Pump(() => bag.IsDisposed);
                Assert.True(main.Visible);
                Assert.False(MyGlobal.login.Visible);

                // The main window's menu opens a new bag, whose album dialog is cancelled.
                dialogs = 0;
                main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Upload Album").PerformClick();
                Ui.Pump(() => dialogs == 1 && !Application.OpenForms.OfType<albumbag>().Any());

                var unfinished = new albumbag(new List<AlbumData>() { Ui.Album(Key(), Ui.Photos(64, "d2.jpg")) }) { MdiParent = main };
                unfinished.Show();
                Ui.Click(unfinished, "btncancel");
                Ui.Pump(() => main.IsDisposed);
                Assert.True(MyGlobal.login.Visible);
                Assert.False(Application.OpenForms.OfType<albumbag>().Any());
            }
        }

        void SetFtpAccount()
        {
            MyGlobal.FTPURL = "ftp://127.0.0.1:" + lab.FtpPort + "/";
            MyGlobal.FTPUSERNAME = "labftp";
            MyGlobal.FTPUSERPWD = "labftp123";
            MyGlobal.LABFOLDER = "lab1";
            MyGlobal.STUDIOFOLDER = "studio1";
        }
    }
}
