using System;
using System.Windows.Forms;
using PriveRix.Common;
using PriveRix.UI;

namespace PriveRix
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // SetCompatibleTextRenderingDefault throws once any window exists, so both calls must
            // precede creating Frm_Main.
            Application.SetCompatibleTextRenderingDefault(false);
            PublicInfo.FrmMain = new Frm_Main();
            Application.Run(PublicInfo.FrmMain);
        }
    }
}
