using System;
using System.Windows.Forms;
using PriveRixBase.Common;

namespace PriveRix.UI
{
    /// <summary>
    /// 关于
    /// </summary>
    public partial class Frm_About : Form
    {
        #region 构造方法
        public Frm_About()
        {
            InitializeComponent();
            // The name comes from the assembly's product attribute. The version text is
            // StaticUtils.version after the 版本： prefix.
            Lb_ProductName.Text = Application.ProductName;
            Lb_Version.Text = "版本：" + StaticUtils.version;
        }
        #endregion

        #region 事件处理
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
