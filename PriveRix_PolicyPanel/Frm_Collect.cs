/*
 * Borderless window that lists the articles the current user has collected. On Load it downloads
 * the list from PolicyNewsService and builds one CollectionBar per article in the scrolling
 * content panel. Each bar calls RefreshContent after a successful removal, which drops the entry
 * from ArticleData and rebuilds the panel. The shadow comes from the CS_DROPSHADOW class style, or
 * from DWM in WndProc when desktop composition is on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriveRixBase.Services;
using PriveRixBase.Model;
using PriveRixBase.Common;

namespace PriveRix_PolicyPanel
{
    public partial class Frm_Collect : Form
    {

        /// <summary>
        /// Static flag shared across instances: set true in the constructor and reset when the
        /// close button is used.
        /// </summary>
        public static bool isOpen = false;
        public List<T_LAWS_ARTICLE> ArticleData;
        private bool m_aeroEnabled;
        public Frm_Collect()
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
                PolicyNewsService policyService = new PolicyNewsService();
                // On failure the exception is logged and ArticleData keeps its previous value,
                // which is null on first load, so the panel shows nothing.
                ArticleData = policyService.GetLawArticleCollection(StaticUtils.currentUser.user_id);
            }
            catch(Exception ex)
            {
                LogOpera.WriteLogFile("政策法规:我的收藏下载数据", ex.ToString());
            }
            
        }
        #endregion

        #region 刷新页面内容
        public void RefreshContent(int id)
        {
            // Each matching id found is removed, and the panel is rebuilt right after the removal.
            for (int i = 0; i < ArticleData.Count; i++)
            {
                if (ArticleData[i].id == id)
                {
                    ArticleData.Remove(ArticleData[i]);
                    InitContentPanel();
                }
            }
        }
        #endregion 
        #region 页面主内容显示
        private void InitContentPanel()
        {
           
            if (ArticleData != null)
            {
                Pl_Content.Controls.Clear();
                for (int i = 0; i < ArticleData.Count; i++)
                {
                    CollectionBar bar = new CollectionBar(this);
                    bar.SetTitle(ArticleData[i].title);
                    bar.SetUrl(ArticleData[i].article_url);
                    bar.SetSummary(ArticleData[i].article_summary);
                    bar.SetID(ArticleData[i].id);
                    // create_time is parsed with the current culture and shown as a date only; for
                    // example, "2017-03-05 14:20:00" becomes "2017-03-05". A parse failure ends
                    // the build and reaches the caller's catch.
                    bar.SetTime(DateTime.Parse(ArticleData[i].create_time).ToString("yyyy-MM-dd"));
                    bar.Dock = DockStyle.Top;
                    Pl_Content.Controls.Add(bar);

                }
             
                Pl_Content.Refresh();
                Pl_Content.Update();
            }
        }
        #endregion

        private void Frm_Collect_MouseDown(object sender, MouseEventArgs e)
        {
            StaticUtils.ReleaseCapture();
            // Releasing mouse capture and then sending this system command hands the press to the
            // window manager, so the borderless form can be dragged from anywhere on its body.
            StaticUtils.SendMessage(this.Handle, 0x0112, 0xF012, 0);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            isOpen = false;
            this.Close();
        }

        private void Frm_Collect_Load(object sender, EventArgs e)
        {
            try
            {
                DownLoadData();
                InitContentPanel();
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("政策法规:我的收藏初始化", ex.ToString());
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // 窗体类保留阴影。  
                m_aeroEnabled = CheckAeroEnabled();

                CreateParams cp = base.CreateParams;
                // CreateParams is read when the window handle is created, so m_aeroEnabled is set
                // here before WndProc uses it; the class drop shadow is only added when DWM is not
                // drawing one.
                if (!m_aeroEnabled)
                    cp.ClassStyle |= CS_DROPSHADOW;

                return cp;
            }
        }

        private const int CS_DROPSHADOW = 0x00020000;

        private bool CheckAeroEnabled()
        {
            // Desktop composition can only be queried on Windows major version 6 or later, so
            // earlier versions report false.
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
                        // Sets the non-client rendering policy to 2 and extends the frame one
                        // pixel into the client area on every side, so DWM draws the shadow.
                        var v = 2;
                        StaticUtils.DwmSetWindowAttribute(this.Handle, StaticUtils.DWMWA_NCRENDERING_POLICY, ref v, 4);
                        StaticUtils.MARGINS margins = new StaticUtils.MARGINS()
                        {
                            bottomHeight = 1,
                            leftWidth = 1,
                            rightWidth = 1,
                            topHeight = 1
                        };
                        StaticUtils.DwmExtendFrameIntoClientArea(this.Handle, ref margins);
                    }
                    break;
                default:
                    break;
            }
            base.WndProc(ref m);
        }
    }
}
