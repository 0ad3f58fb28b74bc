using System;
using System.Windows.Forms;
using PriveRixBase.Common;
using PriveRixBase.Services;
using System.Collections.Generic;
using PriveRixBase.Model;
using System.Drawing;
using System.Net;
using System.IO;
namespace PriveRix_PolicyPanel
{
    /// <summary>
    /// 政策法规UI控件
    /// </summary>
    public partial class PolicyPanel : UserControl
    {
        private List<T_LAWS_PHOTO> PhotoData;//轮播图片信息数据集

        private List<T_LAWS_ARTICLE> ArticleData;//文章信息数据集
        public PolicyPanel()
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
                int userid;
                // -1 stands for a visitor who is not logged in.
                if (StaticUtils.isLogin)
                    userid = StaticUtils.currentUser.user_id;
                else
                    userid = -1;
                PriveRixPolicy policy = new PriveRixPolicy();
                PhotoData = policy.GetLawPhoto();
                ArticleData = policy.GetLawArticle(userid);
            }
            catch (Exception ex)
            {
                // On failure both lists keep their previous values, which are null on first load.
                LogOpera.WriteLogFile("政策法规:获取数据", ex.ToString());
            }
        }
        /// <summary>
        /// 初始化文章列表数据
        /// </summary>
        public void InitContentPanel()
        {
            if (ArticleData != null)
            {

                // The old bars are disposed first, which also removes them, so a refresh does not
                // append a second copy of every bar.
                while (panelAticle.Controls.Count > 0) panelAticle.Controls[0].Dispose();
                for (int i = 0; i < ArticleData.Count; i++)
                {
                    AticleBar bar = new AticleBar();
                    bar.SetTitle(ArticleData[i].title);
                    bar.SetUrl(ArticleData[i].article_url);
                    bar.SetSummary(ArticleData[i].article_summary);
                    bar.SetID(ArticleData[i].id);
                    // create_time is parsed with the current culture; a value that will not parse
                    // throws to the caller, which logs it.
                    bar.SetTime(DateTime.Parse(ArticleData[i].create_time).ToString("yyyy-MM-dd"));
                    bar.SetCollectStatus(ArticleData[i].collect_status);
                    // Docked bars stack in reverse, so the last article added sits at the top of
                    // the panel.
                    bar.Dock = DockStyle.Top;
                    panelAticle.Controls.Add(bar);
                }
                panelAticle.Refresh();
                panelAticle.Update();
            }
        }
        /// <summary>
        /// 刷新列表
        /// </summary>
        public void RefreshContentPanel()
        {
            try
            {
                int userid;
                if (StaticUtils.isLogin)
                    userid = StaticUtils.currentUser.user_id;
                else
                    userid = -1;
                PriveRixPolicy policy = new PriveRixPolicy();
                ArticleData = policy.GetLawArticle(userid);
                InitContentPanel();
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("政策法规:刷新页面", ex.ToString());
            }
        }

        /// <summary>
        /// 设置当前轮播图片
        /// </summary>
        /// <param name="index">图片索引</param>
        /// <param name="URL">网络图片地址</param>
        /// <param name="title">图片文章标题</param>
        private void SetCurrentPic(int index, string URL, string title)
        {
            // Images keeps each picture under its photo's index, so index i is served from it once
            // its own download has arrived; until then each tick starts another request.
            if (Images.ContainsKey(index))
            {
                PicBox.BackgroundImage = Images[index];
                Lb_Info.Text = title;
            }
            else
            {

                HttpWebRequest _webrequest = (HttpWebRequest)WebRequest.Create(URL);
                _webrequest.BeginGetResponse(new AsyncCallback(ar => DownloadFinished(ar, index)), _webrequest);

                Lb_Info.Text = title;
            }
        }

        /// <summary>
        /// 下载网络图片
        /// </summary>
        /// <param name="ar"></param>
        /// <param name="index">图片索引</param>
        private void DownloadFinished(IAsyncResult ar, int index)
        {
            try
            {
                HttpWebRequest _webrequest = ar.AsyncState as HttpWebRequest;
                Stream st_image = new MemoryStream();
                // The response is closed so its connection goes back to the pool.
                using (WebResponse _response = _webrequest.EndGetResponse(ar))
                {
                    _response.GetResponseStream().CopyTo(st_image);
                }
                st_image.Position = 0;

                // A failed download is only logged and adds nothing to Images, so the same index
                // is requested again on its next turn.
                Image image = Image.FromStream(st_image);
                // This runs on a pool thread, so Images and PicBox are set on the UI thread; the
                // picture shows only while its photo is still the current one.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    Images[index] = image;
                    if (currentPicID - 1 == index)
                        PicBox.BackgroundImage = image;
                });
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("政策法规:下载图片", ex.ToString());
            }
        }

        /// <summary>
        /// 解析网页地址（仅限http/https）
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="uri">解析结果</param>
        /// <returns>是否为网页地址</returns>
        private static bool TryGetWebUri(string url, out Uri uri)
        {
            // Only absolute http or https addresses pass, so a picture's article_url can never
            // make Process.Start open a file or another scheme.
            return Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// 窗体载入函数
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void PolicyPanel_Load(object sender, EventArgs e)
        {
            if (InternetCheck.IsConnectInternet())
            {
                try
                {
                    DownLoadData();
                    InitContentPanel();
                    if (PhotoData != null && PhotoData.Count > 0)
                    {
                        SetCurrentPic(0, PhotoData[0].photo_url, PhotoData[0].title);
                        Lb_Info.Text = PhotoData[0].title;
                        // Picture 0 is shown now, so the first tick shows the next one.
                        currentPicID = 1;
                    }
                    // The first picture is already requested above; the timer takes over 3.5
                    // seconds later.
                    Tm_Pic.Start();
                }
                catch (Exception ex)
                {
                    LogOpera.WriteLogFile("政策法规:初始化", ex.ToString());
                }
            }
            else
            {
                // Offline, the links and the picture caption are hidden and a bundled placeholder
                // replaces the whole panel.
                LkbCollection.Visible = false;
                Lkbeyuno.Visible = false;
                Lkbgs.Visible = false;
                Lkbmore.Visible = false;
                Pl_BackGround.Visible = false;

                this.BackgroundImage = PriveRix_PolicyPanel.Properties.Resources.zcfg_dw_mg;
            }
        }

        /// <summary>
        /// 服务网链接事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void Lkbeyuno_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A browser that fails to start is ignored so the click cannot crash the panel.
                System.Diagnostics.Process.Start("http://www.service-portal.example/");
            }
            catch
            {
            }
        }
        /// <summary>
        /// 国税链接事件函数
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void Lkbgs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.yngs.gov.cn/newWeb/template/index.jsp");
            }
            catch
            {
            }
        }
        /// <summary>
        /// 首页链接事件函数
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void Lkbmore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.yngs.gov.cn/newWeb/template/index.jsp");
            }
            catch
            {
            }
        }
        /// <summary>
        /// 收藏链接事件函数
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void LkbCollection_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (StaticUtils.isLogin && StaticUtils.currentUser != null)
            {
                // A new favourites window opens only while Frm_Collect.isOpen is false.
                if (!Frm_Collect.isOpen)
                {
                    Frm_Collect Fcollect = new Frm_Collect();
                    Fcollect.Show();
                }
            }
            else
            {
                MessageBox.Show("请先登录系统，才可以使用收藏功能！");
                return;
            }

        }

        /// <summary>
        /// 轮播图片容器
        /// </summary>
        private Dictionary<int, Image> Images = new Dictionary<int, Image>();
        /// <summary>
        /// 当前图片索引
        /// </summary>
        private int currentPicID = 0;

        #endregion

        #region 控件事件函数

        /// <summary>
        /// 图片轮播控制
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void Tm_Pic_Tick(object sender, EventArgs e)
        {
            try
            {
                // currentPicID always names the next picture to show, so it wraps here and not
                // after the increment; with 3 photos the ticks show 1, 2, 0, 1.
                if (currentPicID == PhotoData.Count)
                    currentPicID = 0;
                SetCurrentPic(currentPicID, PhotoData[currentPicID].photo_url, PhotoData[currentPicID].title);
                currentPicID++;
                // With a single photo there is nothing to rotate, so the timer stops after showing
                // it once.
                if (PhotoData.Count == 1)
                    Tm_Pic.Stop();
            }
            catch
            {
                Tm_Pic.Stop();
            }
        }

        /// <summary>
        /// 图片点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PicBox_Click(object sender, EventArgs e)
        {
            try
            {
                Uri articleUri;
                // currentPicID is one ahead of the shown picture, the first one included.
                if (TryGetWebUri(PhotoData[currentPicID - 1].article_url, out articleUri))
                    System.Diagnostics.Process.Start(articleUri.AbsoluteUri);
            }
            catch
            {
            }
        }
        #endregion

    }
}
