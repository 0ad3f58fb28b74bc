namespace SymeLia
{
    partial class PrintConfig
    {
        /// <summary>
        /// 设计器所需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Lb_Printer = new System.Windows.Forms.Label();
            this.Cmb_Printer = new System.Windows.Forms.ComboBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lb_Printer
            // 
            this.Lb_Printer.AutoSize = true;
            this.Lb_Printer.Location = new System.Drawing.Point(19, 29);
            this.Lb_Printer.Name = "Lb_Printer";
            this.Lb_Printer.Size = new System.Drawing.Size(65, 12);
            this.Lb_Printer.TabIndex = 0;
            this.Lb_Printer.Text = "凭票打印机";
            // 
            // Cmb_Printer
            // 
            this.Cmb_Printer.FormattingEnabled = true;
            this.Cmb_Printer.Location = new System.Drawing.Point(90, 26);
            this.Cmb_Printer.Name = "Cmb_Printer";
            this.Cmb_Printer.Size = new System.Drawing.Size(270, 20);
            this.Cmb_Printer.TabIndex = 1;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(366, 24);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(87, 23);
            this.Btn_Save.TabIndex = 2;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // PrintConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 72);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Cmb_Printer);
            this.Controls.Add(this.Lb_Printer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "凭票打印设置";
            this.Load += new System.EventHandler(this.PrintConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Lb_Printer;
        private System.Windows.Forms.ComboBox Cmb_Printer;
        private System.Windows.Forms.Button Btn_Save;
    }
}
