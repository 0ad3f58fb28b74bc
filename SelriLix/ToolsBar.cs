/*
 * A header row control with an icon, title, description and download button. Clicking the button
 * passes DownLoadURL to Process.Start. SetIcon swaps the icon, and mouse enter and leave swap the
 * button image. Callers set DownLoadURL and call SetIcon after construction.
 */
using System;
using System.Windows.Forms;

namespace SelriLix
{
    public partial class ToolsBar : UserControl
    {
        /// <summary>
        /// Stays null until a caller assigns it; it is read only on click.
        /// </summary>
        public string DownLoadURL;
        public ToolsBar()
        {
            InitializeComponent();
        }

        private void Btn_DownLoad_Click(object sender, EventArgs e)
        {
            // Any exception from Process.Start, including for an unset value, is caught and
            // ignored.
            try
            {
                System.Diagnostics.Process.Start(DownLoadURL);
            }
            catch
            {
 
            }
           
        }

        /// <summary>
        /// Values 0 to 3 pick share_1 to share_4; other values keep the current icon (initially
        /// share_1).
        /// </summary>
        public void SetIcon(int type)
        {
            switch (type)
            {
                case 0:
                    Pb_Icon.BackgroundImage = SelriLix.Properties.Resources.share_1;
                    break;
                case 1:
                    Pb_Icon.BackgroundImage = SelriLix.Properties.Resources.share_2;
                    break;
                case 2:
                    Pb_Icon.BackgroundImage = SelriLix.Properties.Resources.share_3;
                    break;
                case 3:
                    Pb_Icon.BackgroundImage = SelriLix.Properties.Resources.share_4;
                    break;
                default:
                    break;
            }
        }

        private void Btn_DownLoad_MouseEnter(object sender, EventArgs e)
        {
            Btn_DownLoad.BackgroundImage = global::SelriLix.Properties.Resources.tool_dk_1;
        }

        private void Btn_DownLoad_MouseLeave(object sender, EventArgs e)
        {
            // Restores tool_dk, the designer's initial image.
            Btn_DownLoad.BackgroundImage = global::SelriLix.Properties.Resources.tool_dk;
        }
    }
}
