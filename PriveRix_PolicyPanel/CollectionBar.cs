/*
 * Shows one entry in the user's collection list; Frm_Collect builds it and passes itself in.
 * Clicking the row, title or summary opens the article URL when it is an absolute http or https
 * address. The button removes the article through PolicyNewsService. On status code 0 it asks the
 * parent form to drop the entry and rebuild its list.
 */
using System;
using System.Windows.Forms;
using PriveRixBase.Common;
using PriveRixBase.Services;
using PriveRixBase.Model;

namespace PriveRix_PolicyPanel
{
    public partial class CollectionBar : UserControl
    {
        /// <summary>
        /// Parent form, used only to refresh the list after a successful removal.
        /// </summary>
        Frm_Collect frm_collect;
        private string NewsUrl;
        private int NewsID = 0;
        public CollectionBar(Frm_Collect frmfather)
        {
            InitializeComponent();
            frm_collect = frmfather;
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
            NewsUrl = url;
        }

        private void Btn_Store_Click(object sender, EventArgs e)
        {
            try
            {
                PolicyNewsService policyService = new PolicyNewsService();
                POLICYCOLLECTION_RESULT_JSON Result = policyService.DeleteCollection(StaticUtils.currentUser.user_id, this.NewsID);
                if (Result.statusCode == 0)
                {
                    MessageBox.Show("取消成功！");
                    // RefreshContent clears and rebuilds the parent panel, so this bar leaves the
                    // panel while its own click handler is still running; no code after this call
                    // touches the bar.
                    frm_collect.RefreshContent(this.NewsID);

                }
                else
                {
                    MessageBox.Show("取消失败！");
                }
                
            }
            catch (Exception ex)
            {
                // Exceptions are shown once and logged, including any thrown while the parent
                // rebuilds its list.
                MessageBox.Show("异常错误！");
                LogOpera.WriteLogFile("政策法规:取消收藏", ex.ToString());
            }

        }

        private void OpenNewsUrl()
        {
            Uri uri;
            if (Uri.TryCreate(NewsUrl, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                // As in AticleBar, a browser that fails to start is ignored.
                try { System.Diagnostics.Process.Start(uri.AbsoluteUri); } catch { }
            }
        }

        private void Lb_Summary_Click(object sender, EventArgs e)
        {
            OpenNewsUrl();
        }

        private void Lbtitle_Click(object sender, EventArgs e)
        {
            OpenNewsUrl();
        }

        private void CollectionBar_Click(object sender, EventArgs e)
        {
            OpenNewsUrl();
        }

        /// <summary>
        /// Same hover colouring as AticleBar.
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
