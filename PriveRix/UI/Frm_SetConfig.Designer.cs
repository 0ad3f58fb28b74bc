namespace PriveRix.UI
{
    partial class Frm_SetConfig
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SetConfig));
            Lb_ServiceUrl = new System.Windows.Forms.Label();
            Tb_ServiceUrl = new System.Windows.Forms.TextBox();
            Btn_Save = new System.Windows.Forms.Button();
            Bt_PrintConfig = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // Lb_ServiceUrl
            // 
            Lb_ServiceUrl.AutoSize = true;
            Lb_ServiceUrl.Location = new System.Drawing.Point(19, 29);
            Lb_ServiceUrl.Name = "Lb_ServiceUrl";
            Lb_ServiceUrl.Size = new System.Drawing.Size(53, 12);
            Lb_ServiceUrl.TabIndex = 0;
            Lb_ServiceUrl.Text = "服务地址";
            // 
            // Tb_ServiceUrl
            // 
            Tb_ServiceUrl.Location = new System.Drawing.Point(78, 26);
            Tb_ServiceUrl.Name = "Tb_ServiceUrl";
            Tb_ServiceUrl.Size = new System.Drawing.Size(282, 21);
            Tb_ServiceUrl.TabIndex = 1;
            // 
            // Btn_Save
            // 
            Btn_Save.Location = new System.Drawing.Point(366, 24);
            Btn_Save.Name = "Btn_Save";
            Btn_Save.Size = new System.Drawing.Size(87, 23);
            Btn_Save.TabIndex = 2;
            Btn_Save.Text = "保存";
            Btn_Save.UseVisualStyleBackColor = true;
            Btn_Save.Click += Btn_Save_Click;
            // 
            // Bt_PrintConfig
            // 
            Bt_PrintConfig.Location = new System.Drawing.Point(21, 62);
            Bt_PrintConfig.Name = "Bt_PrintConfig";
            Bt_PrintConfig.Size = new System.Drawing.Size(432, 24);
            Bt_PrintConfig.TabIndex = 3;
            Bt_PrintConfig.Text = "凭票打印设置";
            Bt_PrintConfig.UseVisualStyleBackColor = true;
            Bt_PrintConfig.Click += Bt_PrintConfig_Click;
            // 
            // Frm_SetConfig
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(476, 107);
            Controls.Add(Bt_PrintConfig);
            Controls.Add(Btn_Save);
            Controls.Add(Tb_ServiceUrl);
            Controls.Add(Lb_ServiceUrl);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "Frm_SetConfig";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "配置";
            FormClosed += Frm_SetConfig_FormClosed;
            Load += Frm_SetConfig_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label Lb_ServiceUrl;
        private System.Windows.Forms.TextBox Tb_ServiceUrl;
        private System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Bt_PrintConfig;
    }
}
