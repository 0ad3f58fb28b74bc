/*
 * Lets the user pick the voucher printer and keeps the choice in the VoucherPrinter application
 * setting. Saving writes the combo box text, which may be typed rather than picked. The form
 * closes only when that write succeeds.
 */
using PriveRixBase.Common;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SymeLia
{
    /// <summary>
    /// 凭票打印设置
    /// </summary>
    public partial class PrintConfig : Form
    {
        #region 构造方法
        public PrintConfig()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 列出已安装的打印机并显示已保存的凭票打印机
        /// </summary>
        private void PrintConfig_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    Cmb_Printer.Items.Add(printer);
                }
            }
            catch (Exception ex)
            {
                // 取不到打印机列表时下拉框为空,仍可手工输入
                LogOpera.WriteLogFile("凭票打印设置:读取打印机", ex.ToString());
            }
            // This runs outside the try, so the saved name is shown even if listing printers
            // failed. A saved name that is not in the list still appears as text.
            Cmb_Printer.Text = ManagerConfig.GetAppset("VoucherPrinter");
        }

        /// <summary>
        /// 保存凭票打印机到程序配置文件
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                ManagerConfig.SetAppset("VoucherPrinter", Cmb_Printer.Text);
                this.Close();
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("凭票打印设置:保存", ex.ToString());
                MessageBox.Show("保存失败！", "提示");
            }
        }
        #endregion
    }
}
