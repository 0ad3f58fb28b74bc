/*
 * Shows the tax device's tax code, machine number and area code, with a QR image of the tax code,
 * and opens an invoicing form from a button. ReadDevice does the reading and the display. The Load
 * handler calls it once and then registers USB_Changed with the shared static watcher, which calls
 * it again on every reported change. The tax code read is also stored in
 * StaticUtils.currentGoldTaxID for other code to use.
 */
using System;
using System.Windows.Forms;
using PriveRixBase.Common;

namespace PriveRix_ServicePanel
{
    /// <summary>
    /// 服务UI控件
    /// </summary>
    public partial class ServicePanel : UserControl
    {
        /// <summary>
        /// 税控设备监视，主窗体退出时移除
        /// </summary>
        public static USBWatcher ezUSB = new USBWatcher();

        public ServicePanel()
        {
            InitializeComponent();
        }

        #region 自定义函数
        /// <summary>
        /// 读取税控设备，显示税号、机器编号、区划代码及税号二维码
        /// </summary>
        private void ReadDevice()
        {
            string taxCode = "";
            string kpNo = "";
            string areaCode = "";
            try
            {
                taxCode = USBWatcher.ReadCode(ReadTaxCode.GetRealTaxCode);
                // An empty tax code is taken as no device, so the other two reads are skipped and
                // stay empty.
                if (taxCode != "")
                {
                    kpNo = USBWatcher.ReadCode(ReadTaxCode.GetKpNo);
                    areaCode = USBWatcher.ReadCode(ReadTaxCode.GetAreaCode);
                }
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("服务:读取税控设备", ex.ToString());
                // Any failed read blanks all three values, so the labels never show a mix of old
                // and new data.
                taxCode = "";
                kpNo = "";
                areaCode = "";
            }

            Lb_TaxCode.Text = taxCode;
            Lb_KpNo.Text = kpNo;
            Lb_AreaCode.Text = areaCode;
            StaticUtils.currentGoldTaxID = taxCode;
            // With no tax code the QR image is cleared rather than encoding an empty string.
            Pb_QRCode.Image = taxCode == "" ? null : QRCode.Create_ImgCode(taxCode, 4);
        }
        #endregion

        #region 控件事件函数
        /// <summary>
        /// 控件载入函数
        /// </summary>
        private void ServicePanel_Load(object sender, EventArgs e)
        {
            // Reading before registering shows the current device at once, because the watcher
            // only reports later changes.
            ReadDevice();
            ezUSB.AddUSBEventWatcher(new EventHandler(USB_Changed));
        }

        /// <summary>
        /// 税控设备插入或拔出
        /// </summary>
        private void USB_Changed(object sender, EventArgs e)
        {
            ReadDevice();
        }

        /// <summary>
        /// 开票
        /// </summary>
        private void Btn_Kp_Click(object sender, EventArgs e)
        {
            SymeLia.Frm_ChoiceType frm = new SymeLia.Frm_ChoiceType();
            frm.Show();
        }

        private void Btn_Kp_MouseEnter(object sender, EventArgs e)
        {
            Btn_Kp.BackgroundImage = Properties.Resources.btn_kp_1;
        }

        private void Btn_Kp_MouseLeave(object sender, EventArgs e)
        {
            Btn_Kp.BackgroundImage = Properties.Resources.btn_kp;
        }
        #endregion
    }
}
