/*
 * Shows downloadable tax tools as ToolsBar rows in a scrolling panel and opens Frm_TaxTools for
 * the full list. On load it checks internet access. When connected, it calls DownLoadData to fill
 * ToolsData from the service and InitContentPanel to build one row per entry; otherwise it shows
 * an offline background image. A failed download is logged and leaves ToolsData null, so no rows
 * are built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriveRixBase.Common;
using PriveRixBase.Model;
using PriveRixBase.Services;

namespace SelriLix
{
    /// <summary>
    /// 税控工具UI控件
    /// </summary>
    public partial class TaxToolsPanel : UserControl
    {
        private List<TAXTOOLS_RESULT> ToolsData;//工具信息数据集

        public TaxToolsPanel()
        {
            InitializeComponent();
        }

        #region 自定义函数
        /// <summary>
        /// 下载数据集
        /// </summary>
        private void DownLoadData()
        {
            try
            {
                TaxToolsDownloadService s = new TaxToolsDownloadService();
                ToolsData = s.download().data;
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("税控工具:获取数据", ex.ToString());
            }
        }

        /// <summary>
        /// 初始化工具列表
        /// </summary>
        private void InitContentPanel()
        {
            // A null list means the download failed or returned no data field, and the panel is
            // then left as designed, with no rows.
            if (ToolsData != null)
            {
                Pl_Content.Controls.Clear();
                for (int i = 0; i < ToolsData.Count; i++)
                {
                    // The bar's controls are filled directly, and the icon is picked from the
                    // entry's type rather than downloaded, so no network call is made per row.
                    ToolsBar t = new ToolsBar();
                    t.Lb_Title.Text = ToolsData[i].title;
                    t.Lb_Info.Text = ToolsData[i].summary;
                    t.DownLoadURL = ToolsData[i].download_url;
                    t.SetIcon(ToolsData[i].type);
                    // The bar is drawn 629 wide; anchored so its button stays inside this narrower tab.
                    t.Lb_Info.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    // A right anchor keeps the button at a fixed distance from the bar's right
                    // edge as the docked bar is resized to the panel width.
                    t.Btn_DownLoad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    t.Dock = DockStyle.Top;
                    Pl_Content.Controls.Add(t);
                }
                Pl_Content.Update();
            }
        }
        #endregion

        #region 控件事件函数
        /// <summary>
        /// 控件载入函数
        /// </summary>
        private void TaxToolsPanel_Load(object sender, EventArgs e)
        {
            // The offline image is only set in the else branch, so a connected load with a failed
            // download shows neither rows nor the image.
            if (InternetCheck.IsConnectInternet())
            {
                DownLoadData();
                InitContentPanel();
            }
            else
            {
                //不能连接互联网
                Pl_Content.BackgroundImage = Properties.Resources.sk_gd_mg1;
            }
        }

        /// <summary>
        /// 更多工具
        /// </summary>
        private void Lkb_More_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The static flag belongs to Frm_TaxTools; a new window is created only while no
            // instance is marked open.
            if (!Frm_TaxTools.isOpen)
            {
                Frm_TaxTools frm = new Frm_TaxTools();
                frm.Show();
            }
        }
        #endregion
    }
}
