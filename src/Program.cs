using System;
using System.Windows.Forms;

namespace Scale
{
    static class Program
    {
        /// <summary>
        /// 程序入口：先登录，登录成功后打开主界面
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoginForm frmLogin = new LoginForm();
            if (frmLogin.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new MainMenuForm());
            }
        }
    }
}
