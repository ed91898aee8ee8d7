using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Image_Transferer
{
    public partial class albumfrm : Form
    {
        // The album put together here. albumbag adds it to the bag when the dialog ends with OK.
        public AlbumData Current_Album;
        List<AlbumImgData> AlbumImages = new List<AlbumImgData>();

        public albumfrm()
        {
            InitializeComponent();
            this.Text = MyGlobal.AppName;
            lblmsg.Text = string.Empty;
        }

        private void btnaddimages_Click(object sender, EventArgs e)
        {
            // Every chosen file becomes a page of the album, with the page type typed now.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (string file in openFileDialog1.FileNames)
                    AlbumImages.Add(new AlbumImgData() { imgname = file, pagetype = txtpagetype.Text.Trim() });
                LoadToGrid();
            }
        }

        private void LoadToGrid()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("FileName");
            dt.Columns.Add("PageType");
            foreach (AlbumImgData item in AlbumImages)
                dt.Rows.Add(Path.GetFileName(item.imgname), item.pagetype);
            dgvimages.DataSource = null;
            dgvimages.DataSource = dt;
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (AlbumImages.Count < 1)
            {
                MyFunctions.RefreshMessage(false, "Minimum 1 image required in album", lblmsg, errorProvider1);
                return;
            }
            Current_Album = new AlbumData()
            {
                size = txtsize.Text.Trim(),
                paper = txtpaper.Text.Trim(),
                tp = txttp.Text.Trim(),
                cover = txtcover.Text.Trim(),
                carrybag = txtcarrybag.Text.Trim(),
                onlineELab = txtealbum.Text.Trim(),
                remark = txtremark.Text.Trim(),
                AlbumImages = AlbumImages,
                // albumbag names the album's temp and FTP folders "album_" + Extra1.
                Extra1 = DateTime.Now.ToString("yyyyMMddHHmmssfff")
            };
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
