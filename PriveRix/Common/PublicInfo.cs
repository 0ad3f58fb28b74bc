using PriveRix.UI;

namespace PriveRix.Common
{
    /// <summary>
    /// 主窗体与各功能面板
    /// </summary>
    public static class PublicInfo
    {
        /// <summary>
        /// Set in Main before Application.Run; panel fields may be null, so check before use.
        /// </summary>
        public static Frm_Main FrmMain;
        public static PriveRix_ServicePanel.ServicePanel servicepanel;
        public static SelriLix.TaxToolsPanel taxtoolspanel;
        public static PriveRix_PolicyPanel.PolicyPanel policypanel;
        public static PriveRix_SoftWareDriverPanel.SoftWareDriverPanel softwaredrivenpanel;
    }
}
