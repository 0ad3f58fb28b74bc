/*
 * Borderless, draggable window that downloads the full driver list and shows one DriverMoreBar per
 * entry, with a drop shadow chosen by whether desktop composition is on. On load it checks
 * internet access, fetches the list into DriverData and builds the bars; with no connection or a
 * failed download the panel stays empty. The static isOpen flag is set in the constructor and
 * cleared by the close button, and SoftWareDriverPanel reads it so that it opens only one such
 * window. CreateParams records whether composition is enabled, and WndProc uses that flag on
 * non-client paint.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriveRixBase.Common;
using PriveRixBase.Model;
using PriveRixBase.Services;

namespace PriveRix_SoftWareDriverPanel
{
    /// <summary>
    /// 更多驱动窗体
    /// </summary>
    public partial class Frm_MoreDriver : Form
    {
        private List<DRIVER_RESULT> DriverData;//驱动信息数据集

        /// <summary>
        /// Cleared only in Btn_Close_Click, so only closing through that button lets another window
        /// be opened.
        /// </summary>
        public static bool isOpen = false;

        public Frm_MoreDriver()
        {
            InitializeComponent();
            m_aeroEnabled = false;
            isOpen = true;
        }

        #region 从服务器上下载数据
        private void DownLoadData()
        {
            try
            {
                DriverDownloadService s = new DriverDownloadService();
                // On failure DriverData keeps its previous value, which is null the first time,
                // and InitContentPanel then draws nothing.
                DriverData = s.download().data;
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("驱动下载:更多驱动获取数据", ex.ToString());
            }
        }
        #endregion

        #region 页面主内容显示
        private void InitContentPanel()
        {
            if (DriverData != null)
            {
                // Existing bars are removed first, so a rebuild does not append duplicates.
                Pl_Content.Controls.Clear();
                for (int i = 0; i < DriverData.Count; i++)
                {
                    DriverMoreBar bar = new DriverMoreBar();
                    bar.SetTitel(DriverData[i].title);
                    bar.SetSummery(DriverData[i].summary);
                    bar.SetUrl(DriverData[i].download_url);
                    // Images are fetched one at a time on the UI thread; a failed fetch passes
                    // null.
                    bar.Setphoto(SoftWareDriverPanel.GetPhoto(DriverData[i].photo_url));
                    // Docked controls are laid out starting from the last one added, so each new
                    // bar lands above the earlier ones and the list shows in reverse data order.
                    bar.Dock = DockStyle.Top;
                    Pl_Content.Controls.Add(bar);
                }
                Pl_Content.Update();
            }
        }
        #endregion

        #region 控件事件函数
        private void Frm_MoreDriver_Load(object sender, EventArgs e)
        {
            if (InternetCheck.IsConnectInternet())
            {
                DownLoadData();
                InitContentPanel();
            }
        }

        private void Frm_MoreDriver_MouseDown(object sender, MouseEventArgs e)
        {
            // 拖动无边框窗体
            StaticUtils.ReleaseCapture();
            StaticUtils.SendMessage(Handle, 0x0112, 0xF010 + 0x0002, 0);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            isOpen = false;
            Close();
        }
        #endregion

        #region 重载Aero
        protected override CreateParams CreateParams
        {
            // This runs each time the window handle is created, so m_aeroEnabled reflects the
            // state at creation rather than the constructor's false.
            get
            {
                //检查Aero是否启用
                m_aeroEnabled = CheckAeroEnabled();

                CreateParams cp = base.CreateParams;
                if (!m_aeroEnabled)
                    cp.ClassStyle |= 0x00020000; //不支持Aero则增加窗口阴影 (CS_DROPSHADOW)

                return cp;
            }
        }
        private bool m_aeroEnabled;
        // Aero检查
        private bool CheckAeroEnabled()
        {
            // The DWM query is only made on major version 6 or later; older systems count as
            // having no composition and get the class-style shadow.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                int enabled = 0;
                StaticUtils.DwmIsCompositionEnabled(ref enabled);
                return (enabled == 1) ? true : false;
            }
            return false;
        }
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case StaticUtils.WM_NCPAINT:    // box shadow
                    if (m_aeroEnabled)
                    {
                        // The value is passed by reference together with its size, 4 bytes for an
                        // int.
                        int v = 2;
                        StaticUtils.DwmSetWindowAttribute(Handle, StaticUtils.DWMWA_NCRENDERING_POLICY, ref v, 4);
                        // Margins of one pixel on every side extend the DWM frame just into the
                        // client area.
                        StaticUtils.MARGINS margins = new StaticUtils.MARGINS()
                        {
                            bottomHeight = 1,
                            leftWidth = 1,
                            rightWidth = 1,
                            topHeight = 1
                        };
                        StaticUtils.DwmExtendFrameIntoClientArea(Handle, ref margins);
                    }
                    break;
                default:
                    break;
            }
            // The message is always passed on, so normal non-client painting still runs after the
            // DWM calls.
            base.WndProc(ref m);
        }
        #endregion
    }
}
