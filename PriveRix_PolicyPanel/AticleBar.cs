/*
 * Shows one news article as a clickable row with a summary, a date and a collect button, filled in
 * by the owner through the Set methods. Clicking the row, title or summary opens the stored URL,
 * but only when it is an absolute http or https address. The collect button adds or removes the
 * article in the signed-in user's collection through PolicyNewsService. It changes the button
 * image and IsCollected only after the service returns status code 0.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using PriveRixBase.Common;
using PriveRixBase.Services;
using PriveRixBase.Model;

namespace PriveRix_PolicyPanel
{
    public partial class AticleBar : UserControl
    {
        private string NewsUrl;
        private int NewsID = 0;
        /// <summary>
        /// Collected state: 0 means not collected, and any other value is treated as collected by
        /// both SetCollectStatus and the button handler.
        /// </summary>
        int IsCollected = 0;
        public AticleBar()
        {
            InitializeComponent();
        }
        public void SetTitle(string titel)
        {
            Lbtitle.Text = titel;
        }
        public void SetTime(string time)
        {
            Lbtime.Text = time;
        }
        public void SetID(int ID)
        {
            this.NewsID = ID; 
        }
        public void SetSummary(string summary)
        {
            Lb_Summary.Text = summary;
        }
        public void SetUrl(string url)
        {
            this.NewsUrl = url;
        }

        /// <summary>
        /// Only sets the flag and icon and does not contact the service; for example, 1 shows the
        /// collect image and 0 shows collect_n.
        /// </summary>
        public void SetCollectStatus(int CollectStatus)
        {
            this.IsCollected = CollectStatus;
            if (IsCollected == 0)
            {
                Btn_Store.BackgroundImage = PriveRix_PolicyPanel.Properties.Resources.collect_n;
            }
            else
            {
                Btn_Store.BackgroundImage = PriveRix_PolicyPanel.Properties.Resources.collect;
            }
        }
        private void OpenNewsUrl()
        {
            Uri uri;
            // Uri.TryCreate returns false for null or relative text, so an unset or malformed URL
            // opens nothing; schemes other than http and https are skipped as well.
            if (Uri.TryCreate(NewsUrl, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                System.Diagnostics.Process.Start(uri.AbsoluteUri);
            }
        }

        private void AticleBar_Click(object sender, EventArgs e)
        {
            // Process.Start can throw when no handler starts; the empty catch stops a click from
            // raising an error.
            try
            {
                OpenNewsUrl();
            }
            catch { }
        }

        private void Lbtitle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenNewsUrl();
            }
            catch { }
        }

        private void Lb_Summary_Click(object sender, EventArgs e)
        {
            try
            {
                OpenNewsUrl();
            }
            catch { }
        }

        private void Btn_Store_Click(object sender, EventArgs e)
        {
            // Collecting needs a signed-in user, because both service calls pass
            // StaticUtils.currentUser.user_id.
            if (StaticUtils.isLogin == true)
            {
                try
                {
                    PolicyNewsService policyService = new PolicyNewsService();
                    if (this.IsCollected == 0)
                    {
                        POLICYCOLLECTION_RESULT_JSON CollectResult = policyService.SaveCollection(StaticUtils.currentUser.user_id, this.NewsID);
                        // On a nonzero status from the save, the user is told the article is
                        // already collected, and the icon and flag stay as they were.
                        if (CollectResult.statusCode == 0)
                        {
                            Btn_Store.BackgroundImage = PriveRix_PolicyPanel.Properties.Resources.collect;
                           this.IsCollected = 1;
                            MessageBox.Show("收藏成功！");
                        }
                        else
                        {
                            MessageBox.Show("本条记录已收藏！");
                        }

                    }
                    else
                    {
                        POLICYCOLLECTION_RESULT_JSON Result = policyService.DeleteCollection(StaticUtils.currentUser.user_id,this.NewsID);
                        if (Result.statusCode == 0)
                        {
                            Btn_Store.BackgroundImage = PriveRix_PolicyPanel.Properties.Resources.collect_n;
                            this.IsCollected = 0;
                            MessageBox.Show("取消成功！");
                        }
                        else
                        {
                            MessageBox.Show("取消失败！");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Service or network exceptions leave IsCollected and the icon unchanged, and
                    // the details are written to the log.
                    MessageBox.Show("异常错误！收藏失败！");
                    LogOpera.WriteLogFile("政策法规:收藏新闻", ex.ToString());
                }
            }
            else
            {
                MessageBox.Show("请先登录系统，才可以使用收藏功能！");
            }
        }

        /// <summary>
        /// Hover feedback: the summary turns red while the pointer is over it and returns to black,
        /// the designer's colour, on leave.
        /// </summary>
        private void Lb_Summary_MouseEnter(object sender, EventArgs e)
        {
            this.Lb_Summary.ForeColor = System.Drawing.Color.Red;
        }

        private void Lb_Summary_MouseLeave(object sender, EventArgs e)
        {
            this.Lb_Summary.ForeColor = System.Drawing.Color.Black;
        }


    }
}
