using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Image_Transferer
{
    public partial class login : Form
    {
        public login()
        {
            InitializeComponent();
            this.Text = MyGlobal.AppName;
            lblmsg.Text = string.Empty;
        }

        private void btnlogin_Click(object sender, EventArgs e)
        {
            // The lab's web API checks the studio's user name and password. Its reply carries the
            // FTP location, account and folders that the upload uses.
            string QueryString = JsonConvert.SerializeObject(new { username = txtusername.Text.Trim(), password = txtpassword.Text });
            string qres = MyFunctions.SendDataToServer(MyGlobal.BaseUri + "login", QueryString, MyGlobal.PostMethod);
            ActionResponse ares = JsonConvert.DeserializeObject<ActionResponse>(qres);
            if (ares.Status == "OK")
            {
                ExtraData extra = JsonConvert.DeserializeObject<ExtraData>(JsonConvert.SerializeObject(ares.obj));
                MyGlobal.FTPURL = extra.ftpurl;
                MyGlobal.FTPUSERNAME = extra.ftpusername;
                MyGlobal.FTPUSERPWD = extra.ftpuserpwd;
                MyGlobal.LABFOLDER = extra.labfolder;
                MyGlobal.STUDIOFOLDER = extra.studiofolder;
                MyFunctions.RefreshMessage(true, string.Empty, lblmsg, errorProvider1);
                txtpassword.Text = string.Empty;
                this.Hide();
                new mainfrm().Show();
            }
            else
                MyFunctions.RefreshMessage(false, ares.Message, lblmsg, errorProvider1);
        }
    }
}
