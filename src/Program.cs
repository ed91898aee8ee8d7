using System;
using System.Windows.Forms;

namespace Image_Transferer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MyGlobal.login = new login();
            Application.Run(MyGlobal.login);
        }
    }
}
