using System;
using System.Windows.Forms;
using SM.Forms;

namespace SM
{
    static class Program
    {
        /// <summary>
        /// frmLogin answers OK only after a successful login; the main window opens then.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (frmLogin objLogin = new frmLogin())
                if (objLogin.ShowDialog() == DialogResult.OK)
                    Application.Run(new frmMainMDI());
        }
    }
}
