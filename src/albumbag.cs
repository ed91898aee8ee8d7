/*
 * Lets the user gather albums into a bag, browse each album's images and upload them. Start runs
 * two background workers: backgroundWorker2 re-encodes or copies each pending album's images into
 * a temp folder and points the image paths at the copies, while backgroundWorker1 waits for it,
 * then sends each file by FTP and posts each album record to the server's savealbum endpoint.
 * Progress is kept in shared fields and in per-album and per-image flags, which the progress
 * handler and a one-second timer read to refresh the grids. After each report the bag is saved as
 * JSON in the application settings, and flagged work is skipped on the next run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Ionic.Zip;
using Newtonsoft.Json;
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;
using System.Drawing.Imaging;

namespace Image_Transferer
{
    public partial class albumbag : Form
    {
        /// <summary>
        /// Written by the upload worker and read by the progress handler on the UI thread to fill
        /// the current album and file labels.
        /// </summary>
        string CurrentAlbum, CurrentFile;
        /// <summary>
        /// Reset to zero on Start. They count albums and files from earlier runs too, because
        /// already-flagged albums are added in as they are skipped.
        /// </summary>
        private int UploadedAlbums, UploadedFiles;
        /// <summary>
        /// Shared by the grid code and both workers. backgroundWorker2 replaces its elements, and
        /// backgroundWorker1 only reads them after that worker has finished.
        /// </summary>
        List<AlbumData> AlbumBag = new List<AlbumData>();
        /// <summary>
        /// Set from the upload workers' catch blocks.
        /// </summary>
        public string LastError = string.Empty;
        /// <summary>
        /// Static, so each new form replaces the client used by the S3 upload method.
        /// </summary>
        private static IAmazonS3 s3Client;
        /// <summary>
        /// Set to the app's temp folder by backgroundWorker2, then to its files subfolder by
        /// CreateZipFile.
        /// </summary>
        string mainPath = "";
        /// <summary>
        /// Copied from chkcompress when Start is clicked, so the resize worker reads a plain field
        /// and not the control. The box is checked by default, so compression is on unless it is
        /// cleared.
        /// </summary>
        bool CompressImage = true;
        /// <summary>
        /// Set to true just before the album dialog is shown.
        /// </summary>
        public static bool AlbumFormOpened = false;

        private static readonly RegionEndpoint bucketRegion = RegionEndpoint.APSouth1;

        /// <summary>
        /// Empty bag. The add-album link stays enabled, so albumbag_Shown asks about pending
        /// albums.
        /// </summary>
        public albumbag()
        {
            InitializeComponent();
            s3Client = new AmazonS3Client(bucketRegion);
            lblpagetype.Text = lblimagename.Text = CurrentAlbum = CurrentFile = string.Empty;
            UploadedAlbums = UploadedFiles = 0;
            dgvpics.BackgroundColor = dgvalbum.BackgroundColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Starts with the given albums already in the bag. Disabling the add link also stops
        /// albumbag_Shown from loading pending albums over this list.
        /// </summary>
        public albumbag(List<AlbumData> unUploadedAlbums)
        {
            InitializeComponent();
            s3Client = new AmazonS3Client(bucketRegion);
            lblpagetype.Text = lblimagename.Text = CurrentAlbum = CurrentFile = string.Empty;
            UploadedAlbums = UploadedFiles = 0;
            dgvpics.BackgroundColor = dgvalbum.BackgroundColor = System.Drawing.Color.White;
            AlbumBag = unUploadedAlbums;
            lbladdalbum.Enabled = false;
            LoadToGrid();
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED extended style, which double-buffers
                // the window together with its child controls and cuts flicker while the grids are
                // refilled during upload.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        /// <summary>
        /// Hides this form while albumfrm runs as a modal dialog. On OK the returned album is added
        /// and the grid reloaded, and a Yes to the follow-up question calls this method again, so
        /// albums are added one at a time. On cancel the form comes back if the bag has albums and
        /// closes if it is empty. The event args are only passed on to the nested call, which is
        /// why albumbag_Shown can pass null.
        /// </summary>
        private void lbladdalbum_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MyGlobal.Uploading = (AlbumBag.Count > 0);
            using (albumfrm frm = new albumfrm())
            {
                AlbumFormOpened = true;
                this.Visible = false;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AlbumBag.Add(frm.Current_Album);
                    this.Visible = true;
                    LoadToGrid();
                    if (MessageBox.Show("You want to add more album", MyGlobal.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        lbladdalbum_LinkClicked(sender, e);
                    this.Visible = true;
                }
                else if (AlbumBag.Count > 0)
                    this.Visible = true;
                else Close();
            }
        }
        /// <summary>
        /// Rebuilds the album table from AlbumBag on every call, so the grid, the totals boxes and
        /// the album numbers always follow the list. Any exception is swallowed and the grid keeps
        /// its last contents.
        /// </summary>
        private void LoadToGrid()
        {
            try
            {
                int totalfiles = 0;
                DataTable dt = new DataTable();
                dt.Columns.Add("AlbumName");
                dt.Columns.Add("TotalImages");
                dt.Columns.Add("Size");
                dt.Columns.Add("Paper");
                dt.Columns.Add("TP");
                dt.Columns.Add("Cover");
                dt.Columns.Add("CarryBag");
                dt.Columns.Add("eAlbum");
                dt.Columns.Add("Remark");
                dt.Columns.Add("UploadStatus");
                int sr = 1;
                DataRow dr;
                foreach (AlbumData al in AlbumBag)
                {
                    dr = dt.NewRow();
                    // albumRef is rewritten to the 1-based list position on each reload. The
                    // AlbumName column and the current-album label show this number.
                    al.albumRef = sr.ToString();
                    dr["AlbumName"] = al.albumRef;
                    dr["TotalImages"] = al.AlbumImages.Count.ToString();
                    dr["Size"] = al.size;
                    dr["Paper"] = al.paper;
                    dr["TP"] = al.tp;
                    dr["Cover"] = al.cover;
                    dr["CarryBag"] = al.carrybag;
                    dr["eAlbum"] = al.onlineELab;
                    dr["Remark"] = al.remark;
                    // The status shown in the grid comes from the album's uploadStatus flag, which
                    // is set only once the server has saved the album.
                    dr["UploadStatus"] = al.uploadStatus ? "Complete" : "Pending";
                    dt.Rows.Add(dr);
                    totalfiles += al.AlbumImages.Count;
                    sr++;
                }
                // Clearing DataSource first makes the grid rebuild its columns from the new table,
                // and the header and width settings below look those columns up by name.
                dgvalbum.DataSource = null;
                dgvalbum.DataSource = dt;
                dgvalbum.Columns["CarryBag"].HeaderText = "Carry Bag";
                dgvalbum.Columns["TotalImages"].HeaderText = "Total Files";
                dgvalbum.Columns["AlbumName"].HeaderText = "Alnum Name";
                dgvalbum.Columns["UploadStatus"].HeaderText = "Upload Status";
                // Rows.Count equals the album count because the designer turns off user-added rows
                // for this grid.
                txttotal.Text = dgvalbum.Rows.Count.ToString();
                txttotalfiles.Text = totalfiles.ToString();

                dgvalbum.Columns["AlbumName"].Width = 60;
                dgvalbum.Columns["TotalImages"].Width = 50;
                dgvalbum.Columns["Size"].Width = 40;
                dgvalbum.Columns["Paper"].Width = 80;
                dgvalbum.Columns["TP"].Width = 50;
                dgvalbum.Columns["Cover"].Width = 110;
                dgvalbum.Columns["CarryBag"].Width = 70;
                dgvalbum.Columns["eAlbum"].Width = 40;
                dgvalbum.Columns["UploadStatus"].Width = 70;

            }
            catch (System.Exception ex) { }
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            // While an upload runs, Yes raises the global cancel flag and asks backgroundWorker1
            // to stop. The worker checks the request after each file.
            if (backgroundWorker1.IsBusy)
            {
                if (MessageBox.Show("Album uploading in progress, you want to cancel it press yes", MyGlobal.AppName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    MyGlobal.CancelUploading = true;
                    backgroundWorker1.CancelAsync();
                }
            }
            else if (!backgroundWorker1.IsBusy && !backgroundWorker2.IsBusy)
            {
                // Reached only when neither worker is busy. While only backgroundWorker2 runs, the
                // button does nothing.
                MyGlobal.Uploading = false;
                // If any album is not yet flagged as uploaded, the login form is shown and the
                // parent form is closed along with this one. When all albums are done, only this
                // form closes.
                if (AlbumBag.Count != AlbumBag.Where(x => x.uploadStatus == true).Count())
                {
                    MyGlobal.login.Show();
                    this.ParentForm.Close();
                    Close();
                }
                else
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Row index e.RowIndex is used directly as an AlbumBag index, which holds because
        /// LoadToGrid adds rows in list order. The progress handler and the timer also call this
        /// with UploadedAlbums as the row. With 3 albums all uploaded that index is 3, which
        /// throws, and the empty catch leaves the pictures grid as it was.
        /// </summary>
        private void dgvalbum_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) return;
                DataTable dtimg = new DataTable();
                dtimg.Columns.Add("FileName");
                dtimg.Columns.Add("fullname");
                dtimg.Columns.Add("PageType");
                dtimg.Columns.Add("Status");
                dtimg.Columns.Add("UploadStatus");
                DataRow drIMG;
                foreach (var item in AlbumBag[e.RowIndex].AlbumImages)
                {
                    drIMG = dtimg.NewRow();
                    drIMG["FileName"] = Path.GetFileName(item.imgname);
                    drIMG["fullname"] = item.imgname;
                    drIMG["PageType"] = item.pagetype;
                    drIMG["Status"] = item.extra;
                    drIMG["UploadStatus"] = item.uoploadStatus ? "Success" : "Pending";
                    dtimg.Rows.Add(drIMG);
                }
                dgvpics.DataSource = null;
                dgvpics.DataSource = dtimg;
                // The hidden full path is still read by dgvpics_RowEnter to load the thumbnail.
                dgvpics.Columns["fullname"].Visible = false;
            }
            catch (System.Exception ex) { }
        }

        private void dgvpics_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // ImageLocation loads the image from the full path. A missing cell or a null value
                // throws, and the catch clears the thumbnail and both labels.
                picthumb.ImageLocation = dgvpics.Rows[e.RowIndex].Cells["fullname"].Value.ToString();
                lblimagename.Text = dgvpics.Rows[e.RowIndex].Cells["FileName"].Value.ToString();
                lblpagetype.Text = dgvpics.Rows[e.RowIndex].Cells["PageType"].Value.ToString();
            }
            catch (System.Exception ex)
            {
                picthumb.Image = null;
                lblimagename.Text = lblpagetype.Text = string.Empty;
            }
        }
        /// <summary>
        /// FTP upload run, started from btnstart_Click. Each pending album gets its folder, a first
        /// savealbum post, its unsent files, and a second post once every file is flagged. Counters
        /// and flags are updated as it goes, and ReportProgress calls let the UI thread show and
        /// persist them.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The resize worker rewrites each imgname to its temp copy, so uploading must wait
                // until it has finished or the original files would be sent.
                while(backgroundWorker2.IsBusy)
                    Application.DoEvents();
                // Throws FileNotFoundException when the temp files folder is missing, which ends
                // the run in the catch below before anything is sent.
                CreateZipFile();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // ProgressChanged ignores the percentage and reads the shared fields, so every
                // ReportProgress value here only triggers a refresh.
                backgroundWorker1.ReportProgress(UploadedAlbums);
                // FTPDirectoryExist is called from the top level down: the lab folder, then the
                // studio folder, then each album's folder inside the loop.
                MyFunctions.FTPDirectoryExist(MyGlobal.FTPURL + MyGlobal.LABFOLDER);
                MyFunctions.FTPDirectoryExist(MyGlobal.FTPURL + MyGlobal.LABFOLDER + "/" + MyGlobal.STUDIOFOLDER);
                foreach (AlbumData album in AlbumBag)
                {
                    // Albums saved in an earlier run only add to the counters. For example, if 2
                    // of 3 albums of 10 files each are done, the run starts the third album with
                    // UploadedAlbums 2 and UploadedFiles 20.
                    if (album.uploadStatus)
                    {
                        UploadedAlbums++;
                        UploadedFiles += album.AlbumImages.Count;
                        continue;
                    }
                    backgroundWorker1.ReportProgress(1);
                    MyFunctions.FTPDirectoryExist(MyGlobal.FTPURL + MyGlobal.LABFOLDER + "/" + MyGlobal.STUDIOFOLDER + "/" + "album_" + album.Extra1);
                    CurrentAlbum = album.albumRef;
                    int i = 0;
                    backgroundWorker1.ReportProgress(UploadedAlbums);
                    // The first savealbum post is sent before any file, with up2aws false and
                    // uploadStatus still false. Its reply in qres is not parsed.
                    album.up2aws = false;
                    string QueryString = JsonConvert.SerializeObject(album);
                    string qres = MyFunctions.SendDataToServer(MyGlobal.BaseUri + "savealbum", QueryString, MyGlobal.PostMethod);
                    foreach (AlbumImgData item in album.AlbumImages)
                    {
                        // The byte counters are reset before each file, so the timer shows the
                        // percentage of the current file.
                        MyGlobal.TotalBytes = MyGlobal.UploadedBytes = 0;
                        CurrentFile = Path.GetFileName(item.imgname);
                        // Files already flagged are not sent again, so a rerun sends only the
                        // files that failed or were not reached. The flag takes UploadToFTP's
                        // result, and the target is album_<Extra1> under the studio FTP path.
                        if (!item.uoploadStatus)
                        {
                            item.uoploadStatus = MyFunctions.UploadToFTP(item.imgname, MyFunctions.StudioFTPPath(false) + "album_" + album.Extra1 + "/" + Path.GetFileName(item.imgname), true);
                        }
                        if (item.uoploadStatus)
                        {
                            i++;
                            UploadedFiles++;
                        }
                        backgroundWorker1.ReportProgress(1);
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        // A cancel is checked after each file. Returning here skips the second
                        // post, so the album stays Pending while its file flags are kept by the
                        // progress handler's save.
                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    i = album.AlbumImages.Where(x => x.uoploadStatus == true).Count();
                    // The album is posted again only when every image is flagged. For example, 11
                    // of 12 files sent leaves the album Pending and UploadedAlbums unchanged, and
                    // the next run sends only the twelfth file.
                    if (album.AlbumImages.Count == i)
                    {
                        // uploadStatus is set for the record sent to the server, so that it says
                        // the album is uploaded. It is set back once the record is made, and the
                        // album stays pending until the server has saved it.
                        album.uploadStatus = true;
                        album.up2aws = false;
                        QueryString = JsonConvert.SerializeObject(album);
                        album.uploadStatus = false;
                        qres = MyFunctions.SendDataToServer(MyGlobal.BaseUri + "savealbum", QueryString, MyGlobal.PostMethod);
                        // The reply must parse as an ActionResponse whose Status is "OK" before
                        // the album is flagged. Any other status is logged, and a reply that fails
                        // to parse throws into the catch, ending the run.
                        ActionResponse ares = JsonConvert.DeserializeObject<ActionResponse>(qres);
                        if (ares.Status == "OK")
                        {
                            album.uploadStatus = true;
                            UploadedAlbums++;
                        }
                        else
                            MyFunctions.WriteLogFile(this.Name, "backgroundworker1_dowork", ares.Message);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    backgroundWorker1.ReportProgress(UploadedAlbums);
                    // A cancel stops here, once the album's flags are reported and saved.
                    if (e.Cancel)
                        return;
                }
                backgroundWorker1.ReportProgress(UploadedAlbums);
            }
            catch (System.IO.FileNotFoundException ex)
            {
                // Both catches keep the message and request cancellation. e.Cancel stays false, so
                // RunWorkerCompleted takes its non-cancelled branch and chooses its message from
                // the flags.
                LastError = ex.Message;
                backgroundWorker1.CancelAsync();
            }
            catch (System.Exception ex)
            {
                LastError = ex.Message;
                backgroundWorker1.CancelAsync();
            }
        }
        /// <summary>
        /// Same flow as backgroundWorker1_DoWork, except that each album is posted only once, after
        /// all its files are flagged, with no post before the files.
        /// </summary>
        private void backgroundWorker1_DoWork_23072019(object sender, DoWorkEventArgs e)
        {
            try
            {
                while(backgroundWorker2.IsBusy)
                    Application.DoEvents();
                CreateZipFile();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                backgroundWorker1.ReportProgress(UploadedAlbums);
                MyFunctions.FTPDirectoryExist(MyGlobal.FTPURL + MyGlobal.LABFOLDER);
                MyFunctions.FTPDirectoryExist(MyGlobal.FTPURL + MyGlobal.LABFOLDER + "/" + MyGlobal.STUDIOFOLDER);
                foreach (AlbumData album in AlbumBag)
                {
                    if (album.uploadStatus)
                    {
                        UploadedAlbums++;
                        UploadedFiles += album.AlbumImages.Count;
                        continue;
                    }
                    backgroundWorker1.ReportProgress(1);
                    MyFunctions.FTPDirectoryExist(MyGlobal.FTPURL + MyGlobal.LABFOLDER + "/" + MyGlobal.STUDIOFOLDER + "/" + "album_" + album.Extra1);
                    CurrentAlbum = album.albumRef;
                    int i = 0;
                    backgroundWorker1.ReportProgress(UploadedAlbums);
                    foreach (AlbumImgData item in album.AlbumImages)
                    {
                        MyGlobal.TotalBytes = MyGlobal.UploadedBytes = 0;
                        CurrentFile = Path.GetFileName(item.imgname);
                        if (!item.uoploadStatus)
                        {
                            item.uoploadStatus = MyFunctions.UploadToFTP(item.imgname, MyFunctions.StudioFTPPath(false) + "album_" + album.Extra1 + "/" + Path.GetFileName(item.imgname), true);
                        }
                        if (item.uoploadStatus)
                        {
                            i++;
                            UploadedFiles++;
                        }
                        backgroundWorker1.ReportProgress(1);
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    i = album.AlbumImages.Where(x => x.uoploadStatus == true).Count();
                    if (album.AlbumImages.Count == i)
                    {
                        album.up2aws = false;
                        string QueryString = JsonConvert.SerializeObject(album);
                        string qres = MyFunctions.SendDataToServer(MyGlobal.BaseUri + "savealbum", QueryString, MyGlobal.PostMethod);
                        ActionResponse ares = JsonConvert.DeserializeObject<ActionResponse>(qres);
                        if (ares.Status == "OK")
                        {
                            album.uploadStatus = true;
                            UploadedAlbums++;
                        }
                        else
                            MyFunctions.WriteLogFile(this.Name, "backgroundworker1_dowork", ares.Message);
                    }
                    // Here a cancel seen after an album only sets e.Cancel. The loop goes on and
                    // returns at the next file check, or ends after the last album with e.Cancel
                    // still set.
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    backgroundWorker1.ReportProgress(UploadedAlbums);
                }
                backgroundWorker1.ReportProgress(UploadedAlbums);
            }
            catch (System.IO.FileNotFoundException ex)
            {
                LastError = ex.Message;
                backgroundWorker1.CancelAsync();
            }
            catch (System.Exception ex)
            {
                LastError = ex.Message;
                backgroundWorker1.CancelAsync();
            }
        }
        /// <summary>
        /// Variant that sends each file to Amazon S3 through TransferUtility instead of FTP, and
        /// posts the finished album with up2aws set to true.
        /// </summary>
        private void backgroundWorker1_DoWork_AWS(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (backgroundWorker2.IsBusy)
                    Application.DoEvents();
                CreateZipFile();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                backgroundWorker1.ReportProgress(UploadedAlbums);
                var fileTransferUtility = new TransferUtility(s3Client);
                foreach (AlbumData album in AlbumBag)
                {
                    if (album.uploadStatus)
                    {
                        UploadedAlbums++;
                        UploadedFiles += album.AlbumImages.Count;
                        continue;
                    }
                    backgroundWorker1.ReportProgress(1);
                    CurrentAlbum = album.albumRef;
                    int i = 0;
                    backgroundWorker1.ReportProgress(UploadedAlbums);
                    foreach (AlbumImgData item in album.AlbumImages)
                    {
                        MyGlobal.TotalBytes = MyGlobal.UploadedBytes = 0;
                        CurrentFile = Path.GetFileName(item.imgname);
                        if (!item.uoploadStatus)
                        {
                            // The object key is "Lab/", then the studio path, then
                            // album_<Extra1>/, then the file name.
                            TransferUtilityUploadRequest fileTransferUtilityRequest = new TransferUtilityUploadRequest
                            {
                                FilePath = item.imgname,
                                BucketName = "YOUR_BUCKET_NAME",
                                Key = "Lab/" + MyFunctions.StudioFTPPath(true) + "album_" + album.Extra1 + "/" + Path.GetFileName(item.imgname)
                            };
                            // Upload blocks until the file is sent and throws on failure, so the
                            // flag below is set only after a completed transfer. An S3 error is
                            // caught by the first catch.
                            fileTransferUtility.Upload(fileTransferUtilityRequest);
                            item.uoploadStatus = true;
                        }
                        if (item.uoploadStatus)
                        {
                            i++;
                            UploadedFiles++;
                        }
                        backgroundWorker1.ReportProgress(1);
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    i = album.AlbumImages.Where(x => x.uoploadStatus == true).Count();
                    if (album.AlbumImages.Count == i)
                    {
                        album.up2aws = true;
                        string QueryString = JsonConvert.SerializeObject(album);
                        string qres = MyFunctions.SendDataToServer(MyGlobal.BaseUri + "savealbum", QueryString, MyGlobal.PostMethod);
                        ActionResponse ares = JsonConvert.DeserializeObject<ActionResponse>(qres);
                        if (ares.Status == "OK")
                        {
                            album.uploadStatus = true;
                            UploadedAlbums++;
                        }
                        else
                            MyFunctions.WriteLogFile(this.Name, "backgroundworker1_dowork", ares.Message);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    backgroundWorker1.ReportProgress(UploadedAlbums);
                }
                backgroundWorker1.ReportProgress(UploadedAlbums);
            }
            catch (AmazonS3Exception es)
            {
                LastError = es.Message;
                backgroundWorker1.CancelAsync();
            }
            catch (System.IO.FileNotFoundException ex)
            {
                LastError = ex.Message;
                backgroundWorker1.CancelAsync();
            }
            catch (System.Exception ex)
            {
                LastError = ex.Message;
                backgroundWorker1.CancelAsync();
            }
        }
        /// <summary>
        /// Writes no archive. It checks that the files folder from the resize worker exists,
        /// throwing FileNotFoundException if not, and marks every album zippedStatus.
        /// </summary>
        private void CreateZipFile()
        {
            // Overwrites mainPath with the files folder, which holds the album_<Extra1> folders
            // that ResizeImage filled.
            mainPath = Path.GetTempPath() + MyGlobal.AppName + Path.DirectorySeparatorChar + "files" + Path.DirectorySeparatorChar;
            if (!Directory.Exists(mainPath))
            {
                throw new System.IO.FileNotFoundException("album files not available");
            }
            foreach (AlbumData album in AlbumBag)
            {
                album.zippedStatus = true;
            }
        }
        /// <summary>
        /// Runs on the UI thread after the upload worker ends. It re-enables the controls, reports
        /// the outcome, reloads the grid and stops the progress timer.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                OnOff(true);
                MyGlobal.Uploading = false;
                // Cancelled is true only when DoWork set e.Cancel, that is, after a user cancel
                // and not after an exception.
                if (e.Cancelled)
                {
                    MyFunctions.RefreshMessage(false, "Album Uploading cancel by user", lblmsg, errorProvider1, System.Drawing.Color.Red);
                    MessageBox.Show(lblmsg.Text, MyGlobal.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnstart.Enabled = true;

                }
                else
                {
                    // The bag is saved with its flags before any temp files are deleted.
                    Properties.Settings.Default.albumbag = JsonConvert.SerializeObject(AlbumBag);
                    Properties.Settings.Default.Save();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    if (Directory.Exists(mainPath + "files" + Path.DirectorySeparatorChar))
                    {
                        System.IO.Directory.Delete(mainPath + "files" + Path.DirectorySeparatorChar, true);
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                    // Three outcomes. Every album flagged and counted, for example 3 and 3, clears
                    // the saved bag and disables Start.
                    int cnt = AlbumBag.Where(x => x.uploadStatus == true).Count();
                    if (cnt == AlbumBag.Count && UploadedAlbums == AlbumBag.Count)
                    {
                        Properties.Settings.Default.albumbag = string.Empty;
                        Properties.Settings.Default.Save();
                        MyFunctions.RefreshMessage(true, "Album Uploaded Successfully", lblmsg, errorProvider1, System.Drawing.Color.Green);
                        btnstart.Enabled = false;
                    }
                    else if (cnt == AlbumBag.Count && UploadedAlbums != AlbumBag.Count)
                    {
                        // Every album is flagged but the counter falls short, for example cnt 3
                        // with UploadedAlbums 2.
                        MyFunctions.RefreshMessage(true, "Files uploaded but record not saved, Try again", lblmsg, errorProvider1, System.Drawing.Color.Red);
                        btnstart.Enabled = true;
                    }
                    else
                    {
                        // At least one album is still unflagged. Start stays enabled, and a rerun
                        // skips the files already flagged.
                        MyFunctions.RefreshMessage(false, "All file not uploaded, Try again to upload pending files", lblmsg, errorProvider1, System.Drawing.Color.Red);
                        btnstart.Enabled = true;
                    }
                    MessageBox.Show(lblmsg.Text, MyGlobal.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                pbloading.Visible = false;
                LoadToGrid();
                // After any outcome no more albums can be added, and the cancel button becomes
                // Close.
                lbladdalbum.Enabled = false;
                btncancel.Text = "Close";
                timer1.Enabled = false;
                timer1.Stop();
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread for each report. It copies the shared fields into the labels and
        /// boxes, reloads both grids and saves the bag.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                MyFunctions.RefreshMessage(true, "Album uploading in progress...", lblmsg, errorProvider1, System.Drawing.Color.Green);
                lblcalbum.Text = CurrentAlbum;
                lblcalbum.Refresh();
                lblcfile.Text = CurrentFile;
                lblcfile.Refresh();
                txtuploaded.Text = UploadedAlbums.ToString();
                txtuploaded.Refresh();
                txtuploadedfiles.Text = UploadedFiles.ToString();
                txtuploadedfiles.Refresh();
                LoadToGrid();
                // UploadedAlbums is used as the row index. After 2 saved albums, row 2, the third
                // album, is shown and selected. When the index is past the last row the call
                // throws and the empty catch skips the rest, including the settings save.
                dgvalbum_RowEnter(backgroundWorker1, new DataGridViewCellEventArgs(0, Convert.ToInt32(txtuploaded.Text.Trim())));
                dgvalbum.ClearSelection();
                dgvalbum.Rows[Convert.ToInt32(txtuploaded.Text.Trim())].Selected = true;
                // The bag is saved with every report, so per-image and per-album flags are stored
                // as they change.
                Properties.Settings.Default.albumbag = JsonConvert.SerializeObject(AlbumBag);
                Properties.Settings.Default.Save();
            }
            catch (System.Exception ex)
            {
            }
        }
        /// <summary>
        /// Needs at least one album and a working connection. Then it resets progress state, shows
        /// the progress panel and starts both workers.
        /// </summary>
        private void btnstart_Click(object sender, EventArgs e)
        {
            if (AlbumBag.Count < 1)
            {
                MyFunctions.RefreshMessage(false, "Minimum 1 album required to upload", lblmsg, errorProvider1);
            }
            else if (!MyFunctions.CheckInternet())
            {
                MyFunctions.RefreshMessage(false, "Can not connect to server, Please check your internet connection", lblmsg, errorProvider1);
            }
            else
            {
                MyGlobal.CancelUploading = false;
                MyFunctions.RefreshMessage(true, "Album processing start, please wait", lblmsg, errorProvider1, System.Drawing.Color.Green);
                MyGlobal.TotalBytes = MyGlobal.UploadedBytes = 0;
                progressBar1.Value = 0;
                lblper.Text = "%";
                LastError = CurrentFile = CurrentAlbum = string.Empty;
                UploadedAlbums = UploadedFiles = 0;
                OnOff(false);
                timer1.Enabled = true;
                timer1.Start();
                pbloading.Visible = true;
                MyGlobal.Uploading= true;
                CompressImage = chkcompress.Checked;
                // backgroundWorker2 is started first because IsBusy becomes true as soon as
                // RunWorkerAsync returns, so backgroundWorker1's wait loop is sure to see it
                // running.
                backgroundWorker2.RunWorkerAsync();
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// true restores the idle state: add link, compress box and Start enabled, progress panel
        /// hidden. false does the reverse for an upload run.
        /// </summary>
        private void OnOff(bool flag)
        {
            lbladdalbum.Enabled = (chkcompress.Enabled= btnstart.Enabled = flag);
            panel2.Visible = !flag;
        }

        /// <summary>
        /// Fires every second while an upload runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Both byte counts must be positive, which avoids dividing by zero and keeps the
                // bar still between files, while the counters are reset.
                if (MyGlobal.TotalBytes > 0 && MyGlobal.UploadedBytes > 0)
                {
                    // The ratio is scaled to 100 and rounded to two places for the label.
                    // Convert.ToInt32 then rounds it to a whole number for the bar.
                    double per = Math.Round((MyGlobal.UploadedBytes / MyGlobal.TotalBytes) * 100, 2);
                    lblper.Text = per.ToString() + " %";
                    lblper.Refresh();
                    lblper.Visible = true;
                    progressBar1.Value = Convert.ToInt32(per);
                    progressBar1.Refresh();
                }
                // Refreshes the pictures grid for the album at index UploadedAlbums, so the
                // per-image upload status changes appear while files are sent.
                dgvalbum_RowEnter(timer1, new DataGridViewCellEventArgs(0, Convert.ToInt32(txtuploaded.Text.Trim())));
            }
            catch (System.Exception ex)
            {
            }
        }
        private void albumbag_Shown(object sender, EventArgs e)
        {
            // Shown is handled once. Mono raises it again each time the form is made visible, as
            // lbladdalbum_LinkClicked does after the album dialog.
            Shown -= albumbag_Shown;
            WindowState = FormWindowState.Maximized;
            // The add link is enabled only when the parameterless constructor was used, so only
            // then are pending albums offered. If none are returned, the album dialog opens.
            if (lbladdalbum.Enabled)
            {
                AlbumBag = MyFunctions.CheckorAskforPendingAlbum(MessageBoxButtons.YesNo, false);
                if (AlbumBag.Count > 0)
                {
                    lbladdalbum.Enabled = false;
                    LoadToGrid();
                }
                else lbladdalbum_LinkClicked("first", null);
            }
        }
        /// <summary>
        /// Fills the temp copies the upload worker sends. mainPath is set to the app's temp folder,
        /// which ResizeImage extends with files/album_&lt;Extra1&gt;.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            mainPath = Path.GetTempPath() + MyGlobal.AppName + Path.DirectorySeparatorChar;
            if (!Directory.Exists(mainPath))
                Directory.CreateDirectory(mainPath);
            // An index loop is used because each element is replaced with ResizeImage's result,
            // which foreach does not allow.
            for (int j = 0; j < AlbumBag.Count; j++)
            {
                // Albums already uploaded or already processed are skipped, so a rerun does not
                // rebuild their folders.
                if (AlbumBag[j].uploadStatus) continue;
                if (AlbumBag[j].resizeStatus)
                    continue;
                AlbumBag[j] = ResizeImage(AlbumBag[j]);
            }
        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only updates the message. backgroundWorker1 learns that this worker is done through
            // IsBusy, not through this event.
            MyFunctions.RefreshMessage(true, "Album processing complete", lblmsg, errorProvider1, System.Drawing.Color.Green);
        }
        /// <summary>
        /// Writes each image of the album into files/album_&lt;Extra1&gt; under mainPath and points
        /// imgname at the copy. It returns the same album object.
        /// </summary>
        private AlbumData ResizeImage(AlbumData album)
        {
            string path = mainPath + "files" + Path.DirectorySeparatorChar;
            path += "album_" + album.Extra1 + Path.DirectorySeparatorChar;
            // Collecting and waiting for finalizers lets unreferenced objects release their file
            // handles before the folder is deleted.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The album folder is deleted and created again, so files from an earlier pass are
            // gone before the copies are written.
            if (Directory.Exists(path))
                Directory.Delete(path, true);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Directory.CreateDirectory(path);
            for (int i = 0; i < album.AlbumImages.Count; i++)
            {
                string Original = album.AlbumImages[i].imgname;
                Application.DoEvents();
                string tempath = path + Path.GetFileName(Original);
                // Two images with the same file name in one album would overwrite each other's
                // copies. The loop stops at the second one, and the remaining images keep their
                // original paths.
                if (File.Exists(tempath))
                {
                    MessageBox.Show("File " + Original + " already exist", MyGlobal.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
                if (CompressImage)
                {
                    var jpgEncoder = GetEncoder(ImageFormat.Jpeg);

                    // Create an Encoder object based on the GUID
                    // for the Quality parameter category.
                    System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;

                    // Create an EncoderParameters object.
                    // An EncoderParameters object has an array of EncoderParameter
                    // objects. In this case, there is only one
                    // EncoderParameter object in the array.
                    EncoderParameters myEncoderParameters = new EncoderParameters(1);

                    // JPEG quality 95 on a 0–100 scale.
                    EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 95L);
                    myEncoderParameters.Param[0] = myEncoderParameter;

                    // The using blocks dispose both images, which releases the lock Image.FromFile
                    // keeps on the source file. The Bitmap copy is what gets encoded.
                    using (System.Drawing.Image image = System.Drawing.Image.FromFile(Original, true))
                    using (var bitmap = new Bitmap(image))
                    {
                        // Keeps the source's DPI, which the new Bitmap would otherwise not carry
                        // over.
                        bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
                        // Every image is written as JPEG under its original file name, whatever
                        // its source format.
                        bitmap.Save(tempath, jpgEncoder, myEncoderParameters);
                    }
                }
                else
                {
                    // Without compression the file is copied unchanged. The target cannot already
                    // exist, because of the check above.
                    File.Copy(Original, tempath);
                }
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // The upload worker sends whatever imgname holds, so it is pointed at the temp
                // copy. "Processed" shows in the pictures grid's Status column.
                album.AlbumImages[i].imgname = tempath;
                album.AlbumImages[i].extra = "Processed";
                // Set as soon as one image is done, so an album whose loop stopped early is not
                // processed again on the next run.
                album.resizeStatus = true;
            }
            album.albumpath = path;
            return album;
        }
        /// <summary>
        /// Returns the installed codec whose FormatID matches the format's Guid, or null when none
        /// matches.
        /// </summary>
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        private void lblimagename_Click(object sender, EventArgs e)
        {
        }
    }
}
