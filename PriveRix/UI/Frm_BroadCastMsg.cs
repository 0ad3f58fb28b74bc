using System;
using System.Windows.Forms;

namespace PriveRix.UI
{
    /// <summary>
    /// 推送消息
    /// </summary>
    public partial class Frm_BroadCastMsg : Form
    {
        #region 构造方法
        public Frm_BroadCastMsg()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 设置消息标题和内容
        /// </summary>
        public void SetContent(string title, string msg)
        {
            // Call after construction. The text box is read-only and scrolls vertically, so long
            // messages remain viewable.
            Lb_Title.Text = title;
            Tb_Content.Text = msg;
        }
        #endregion

        #region 事件处理
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
