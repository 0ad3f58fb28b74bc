namespace PriveRix_ServicePanel
{
    partial class ServicePanel
    {
        /// <summary> 
        /// 必需的设计器变量。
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Pb_QRCode = new System.Windows.Forms.PictureBox();
            this.Lb_TaxCodeTitle = new System.Windows.Forms.Label();
            this.Lb_TaxCode = new System.Windows.Forms.Label();
            this.Lb_KpNoTitle = new System.Windows.Forms.Label();
            this.Lb_KpNo = new System.Windows.Forms.Label();
            this.Lb_AreaCodeTitle = new System.Windows.Forms.Label();
            this.Lb_AreaCode = new System.Windows.Forms.Label();
            this.Btn_Kp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_QRCode)).BeginInit();
            this.SuspendLayout();
            // 
            // Pb_QRCode
            // 
            this.Pb_QRCode.BackColor = System.Drawing.Color.Transparent;
            this.Pb_QRCode.Location = new System.Drawing.Point(95, 30);
            this.Pb_QRCode.Name = "Pb_QRCode";
            this.Pb_QRCode.Size = new System.Drawing.Size(180, 180);
            this.Pb_QRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Pb_QRCode.TabIndex = 0;
            this.Pb_QRCode.TabStop = false;
            // 
            // Lb_TaxCodeTitle
            // 
            this.Lb_TaxCodeTitle.AutoSize = true;
            this.Lb_TaxCodeTitle.BackColor = System.Drawing.Color.Transparent;
            this.Lb_TaxCodeTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_TaxCodeTitle.Location = new System.Drawing.Point(40, 230);
            this.Lb_TaxCodeTitle.Name = "Lb_TaxCodeTitle";
            this.Lb_TaxCodeTitle.Size = new System.Drawing.Size(51, 20);
            this.Lb_TaxCodeTitle.TabIndex = 1;
            this.Lb_TaxCodeTitle.Text = "税号：";
            // 
            // Lb_TaxCode
            // 
            this.Lb_TaxCode.AutoSize = true;
            this.Lb_TaxCode.BackColor = System.Drawing.Color.Transparent;
            this.Lb_TaxCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_TaxCode.ForeColor = System.Drawing.SystemColors.Highlight;
            this.Lb_TaxCode.Location = new System.Drawing.Point(130, 230);
            this.Lb_TaxCode.Name = "Lb_TaxCode";
            this.Lb_TaxCode.Size = new System.Drawing.Size(0, 20);
            this.Lb_TaxCode.TabIndex = 2;
            // 
            // Lb_KpNoTitle
            // 
            this.Lb_KpNoTitle.AutoSize = true;
            this.Lb_KpNoTitle.BackColor = System.Drawing.Color.Transparent;
            this.Lb_KpNoTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_KpNoTitle.Location = new System.Drawing.Point(40, 260);
            this.Lb_KpNoTitle.Name = "Lb_KpNoTitle";
            this.Lb_KpNoTitle.Size = new System.Drawing.Size(79, 20);
            this.Lb_KpNoTitle.TabIndex = 3;
            this.Lb_KpNoTitle.Text = "机器编号：";
            // 
            // Lb_KpNo
            // 
            this.Lb_KpNo.AutoSize = true;
            this.Lb_KpNo.BackColor = System.Drawing.Color.Transparent;
            this.Lb_KpNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_KpNo.ForeColor = System.Drawing.SystemColors.Highlight;
            this.Lb_KpNo.Location = new System.Drawing.Point(130, 260);
            this.Lb_KpNo.Name = "Lb_KpNo";
            this.Lb_KpNo.Size = new System.Drawing.Size(0, 20);
            this.Lb_KpNo.TabIndex = 4;
            // 
            // Lb_AreaCodeTitle
            // 
            this.Lb_AreaCodeTitle.AutoSize = true;
            this.Lb_AreaCodeTitle.BackColor = System.Drawing.Color.Transparent;
            this.Lb_AreaCodeTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_AreaCodeTitle.Location = new System.Drawing.Point(40, 290);
            this.Lb_AreaCodeTitle.Name = "Lb_AreaCodeTitle";
            this.Lb_AreaCodeTitle.Size = new System.Drawing.Size(79, 20);
            this.Lb_AreaCodeTitle.TabIndex = 5;
            this.Lb_AreaCodeTitle.Text = "区划代码：";
            // 
            // Lb_AreaCode
            // 
            this.Lb_AreaCode.AutoSize = true;
            this.Lb_AreaCode.BackColor = System.Drawing.Color.Transparent;
            this.Lb_AreaCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_AreaCode.ForeColor = System.Drawing.SystemColors.Highlight;
            this.Lb_AreaCode.Location = new System.Drawing.Point(130, 290);
            this.Lb_AreaCode.Name = "Lb_AreaCode";
            this.Lb_AreaCode.Size = new System.Drawing.Size(0, 20);
            this.Lb_AreaCode.TabIndex = 6;
            // 
            // Btn_Kp
            // 
            this.Btn_Kp.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Kp.BackgroundImage = global::PriveRix_ServicePanel.Properties.Resources.btn_kp;
            this.Btn_Kp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Kp.FlatAppearance.BorderSize = 0;
            this.Btn_Kp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Kp.Location = new System.Drawing.Point(110, 360);
            this.Btn_Kp.Name = "Btn_Kp";
            this.Btn_Kp.Size = new System.Drawing.Size(150, 46);
            this.Btn_Kp.TabIndex = 7;
            this.Btn_Kp.UseVisualStyleBackColor = false;
            this.Btn_Kp.Click += new System.EventHandler(this.Btn_Kp_Click);
            this.Btn_Kp.MouseEnter += new System.EventHandler(this.Btn_Kp_MouseEnter);
            this.Btn_Kp.MouseLeave += new System.EventHandler(this.Btn_Kp_MouseLeave);
            // 
            // ServicePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::PriveRix_ServicePanel.Properties.Resources.fu_dw_IMG;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.Btn_Kp);
            this.Controls.Add(this.Lb_AreaCode);
            this.Controls.Add(this.Lb_AreaCodeTitle);
            this.Controls.Add(this.Lb_KpNo);
            this.Controls.Add(this.Lb_KpNoTitle);
            this.Controls.Add(this.Lb_TaxCode);
            this.Controls.Add(this.Lb_TaxCodeTitle);
            this.Controls.Add(this.Pb_QRCode);
            this.DoubleBuffered = true;
            this.Name = "ServicePanel";
            this.Size = new System.Drawing.Size(370, 494);
            this.Load += new System.EventHandler(this.ServicePanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Pb_QRCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.PictureBox Pb_QRCode;//税号二维码
        private System.Windows.Forms.Label Lb_TaxCodeTitle;
        private System.Windows.Forms.Label Lb_TaxCode;//税号
        private System.Windows.Forms.Label Lb_KpNoTitle;
        private System.Windows.Forms.Label Lb_KpNo;//机器编号
        private System.Windows.Forms.Label Lb_AreaCodeTitle;
        private System.Windows.Forms.Label Lb_AreaCode;//区划代码
        private System.Windows.Forms.Button Btn_Kp;//开票
    }
}
