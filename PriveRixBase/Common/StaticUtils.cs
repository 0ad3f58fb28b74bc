using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PriveRixBase.Model;

namespace PriveRixBase.Common
{
    /// <summary>
    /// 全局状态与Windows接口
    /// </summary>
    public static class StaticUtils
    {
        #region 全局状态
        /// <summary>
        /// PolicyPanel reads currentUser.user_id whenever isLogin is true, so currentUser has to be
        /// set before isLogin becomes true.
        /// </summary>
        public static bool isLogin = false;
        public static USER_INFO currentUser = null;
        public static string currentGoldTaxID = "";
        /// <summary>
        /// Base address for ServiceClient. Every request path is appended to it after its trailing
        /// slashes are trimmed.
        /// </summary>
        public static string ServiceURL = "";
        /// <summary>
        /// 短信模板名称
        /// </summary>
        public static string msgTemplate = "PriveRixValidCode";
        /// <summary>
        /// 当前运行程序的版本
        /// </summary>
        public static string version = (Assembly.GetEntryAssembly() ?? typeof(StaticUtils).Assembly).GetName().Version.ToString();
        #endregion

        #region 版本比较
        /// <summary>
        /// other 高于 current 时返回 "1"，相同返回 "0"，低于返回 "-1"
        /// </summary>
        public static string VersionCompare(string current, string other)
        {
            // A null version counts as empty.
            string[] c = (current ?? "").Split('.');
            string[] o = (other ?? "").Split('.');
            for (int i = 0; i < Math.Max(c.Length, o.Length); i++)
            {
                // Parts are compared as numbers, and a missing or blank part counts as 0. So "1.2"
                // against "1.2.0" gives "0", and current "1.10" against other "1.9" gives "-1". A
                // part that is not an integer makes int.Parse throw.
                int cv = i < c.Length && c[i].Trim() != "" ? int.Parse(c[i]) : 0;
                int ov = i < o.Length && o[i].Trim() != "" ? int.Parse(o[i]) : 0;
                if (ov > cv) return "1";
                if (ov < cv) return "-1";
            }
            return "0";
        }
        #endregion

        #region Windows接口
        public const int WM_NCPAINT = 0x0085;
        public const int DWMWA_NCRENDERING_POLICY = 2;
        /// <summary>
        /// The AW_ values are bit flags for AnimateWindow and are combined with |.
        /// </summary>
        public const int AW_HOR_POSITIVE = 0x00000001;
        public const int AW_HOR_NEGATIVE = 0x00000002;
        public const int AW_VER_POSITIVE = 0x00000004;
        public const int AW_VER_NEGATIVE = 0x00000008;
        public const int AW_HIDE = 0x00010000;
        public const int AW_SLIDE = 0x00040000;

        /// <summary>
        /// Field order must stay left, right, top, bottom, because the struct goes by reference to
        /// DwmExtendFrameIntoClientArea in its default sequential layout.
        /// </summary>
        public struct MARGINS
        {
            public int leftWidth;
            public int rightWidth;
            public int topHeight;
            public int bottomHeight;
        }

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

        [DllImport("dwmapi.dll")]
        public static extern int DwmIsCompositionEnabled(ref int pfEnabled);

        [DllImport("dwmapi.dll")]
        public static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrValue, int attrSize);

        [DllImport("dwmapi.dll")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset);
        #endregion
    }
}
