/*
 * Fills a scrolling panel with one DriverBar per driver entry downloaded from the server, and
 * opens Frm_MoreDriver for the longer list. On load it makes sure the download directory exists.
 * Then, only when internet access is reported, it calls DownLoadData to fill DriverData and
 * InitContentPanel to build the bars. GetPhoto fetches each bar's image and is shared with
 * Frm_MoreDriver. A failure in the directory, data or image step is logged and leaves that part
 * empty rather than stopping the load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using PriveRixBase.Common;
using PriveRixBase.Model;
using PriveRixBase.Services;

namespace PriveRix_SoftWareDriverPanel
{
    /// <summary>
    /// 软件驱动UI控件
    /// </summary>
    public partial class SoftWareDriverPanel : UserControl
    {
        private List<DRIVER_RESULT> DriverData;//驱动信息数据集

        public SoftWareDriverPanel()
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
                DriverDownloadService s = new DriverDownloadService();
                // If this throws, DriverData stays null and InitContentPanel skips building; a
                // null data field from the service has the same result.
                DriverData = s.download().data;
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("驱动下载:获取数据", ex.ToString());
            }
        }

        /// <summary>
        /// 下载网络图片，失败返回null
        /// </summary>
        /// <param name="URL">网络图片地址</param>
        internal static Image GetPhoto(string URL)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // The MemoryStream is not disposed, because Image.FromStream needs its stream
                    // to stay open for the life of the image; only the WebClient is released.
                    return Image.FromStream(new MemoryStream(client.DownloadData(URL)));
                }
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("驱动下载:获取图片", ex.ToString());
                // Null is returned for any failure, including a null or bad URL, so callers must
                // accept a missing image.
                return null;
            }
        }

        /// <summary>
        /// 初始化驱动列表
        /// </summary>
        private void InitContentPanel()
        {
            if (DriverData != null)
            {
                Pl_Content.Controls.Clear();
                for (int i = 0; i < DriverData.Count; i++)
                {
                    DriverBar bar = new DriverBar();
                    bar.SetTitel(DriverData[i].title);
                    bar.SetSummery(DriverData[i].summary);
                    bar.SetUrl(DriverData[i].download_url);
                    bar.Setphoto(GetPhoto(DriverData[i].photo_url));
                    // Because docked bars are laid out from the last one added, the list appears
                    // in reverse data order.
                    bar.Dock = DockStyle.Top;
                    Pl_Content.Controls.Add(bar);
                }
                Pl_Content.Update();
            }
        }
        #endregion

        #region 控件事件函数
        /// <summary>
        /// 控件载入函数
        /// </summary>
        private void SoftWareDriverPanel_Load(object sender, EventArgs e)
        {
            // CreateDirectory does nothing if the folder exists; a failure is logged and the list
            // still loads.
            try
            {
                //下载目录
                Directory.CreateDirectory(DriverBar.tmpDownLoadPath);
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("驱动下载:创建下载目录", ex.ToString());
            }

            if (InternetCheck.IsConnectInternet())
            {
                DownLoadData();
                InitContentPanel();
            }
        }

        /// <summary>
        /// 更多驱动
        /// </summary>
        private void Lkb_More_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The static flag keeps a second Frm_MoreDriver from opening while one is marked open.
            if (!Frm_MoreDriver.isOpen)
            {
                Frm_MoreDriver frm = new Frm_MoreDriver();
                frm.Show();
            }
        }
        #endregion
    }
}
