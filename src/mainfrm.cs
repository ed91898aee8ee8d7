using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Image_Transferer
{
    public partial class mainfrm : Form
    {
        public mainfrm()
        {
            InitializeComponent();
            this.Text = MyGlobal.AppName;
        }

        private void mainfrm_Load(object sender, EventArgs e)
        {
            // A bag saved with albums not yet uploaded is resumed; otherwise a new bag opens.
            List<AlbumData> pending = MyFunctions.CheckorAskforPendingAlbum(MessageBoxButtons.OK, true);
            OpenAlbumBag(pending.Count > 0 ? new albumbag(pending) : new albumbag());
        }

        private void uploadAlbumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenAlbumBag(new albumbag());
        }

        private void OpenAlbumBag(albumbag frm)
        {
            frm.MdiParent = this;
            frm.Show();
        }

        private void mainfrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closed by the user, the program ends with the hidden login form. When albumbag sent
            // the user back to the login form, that form stays open.
            if (!MyGlobal.login.Visible)
                MyGlobal.login.Close();
        }
    }
}
