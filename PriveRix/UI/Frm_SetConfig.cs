/*
 * Shows the "ServiceHost" app setting for editing, saves it when non-blank, and opens a print
 * settings dialog; the static IsOpen flag is set on construction and cleared on close.
 */
using System;
using System.Windows.Forms;
using PriveRixBase.Common;
namespace PriveRix.UI
{
    public partial class Frm_SetConfig : Form
    {
        public static bool IsOpen = false;
        public Frm_SetConfig()
        {
            InitializeComponent();
            IsOpen = true;
        }
        private void Frm_SetConfig_Load(object sender, EventArgs e)
        {
            Tb_ServiceUrl.Text = ManagerConfig.GetAppset("ServiceHost");
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Trim applies only to this blank check; the untrimmed text is what gets saved.
            if (string.IsNullOrEmpty(Tb_ServiceUrl.Text.Trim()))
            {
                MessageBox.Show("未填入配置参数！");
                return;
            }
            ManagerConfig.SetAppset("ServiceHost", Tb_ServiceUrl.Text);
        }
        
        private void Frm_SetConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            IsOpen = false;
        }

        private void Bt_PrintConfig_Click(object sender, EventArgs e)
        {
            SymeLia.PrintConfig printconfigform = new SymeLia.PrintConfig();
            printconfigform.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            printconfigform.Dispose();
        }
    }
}
