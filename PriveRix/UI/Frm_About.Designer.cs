namespace PriveRix.UI
{
    partial class Frm_About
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Lb_ProductName = new System.Windows.Forms.Label();
            this.Lb_Version = new System.Windows.Forms.Label();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lb_ProductName
            // 
            this.Lb_ProductName.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.Lb_ProductName.Location = new System.Drawing.Point(12, 20);
            this.Lb_ProductName.Name = "Lb_ProductName";
            this.Lb_ProductName.Size = new System.Drawing.Size(276, 30);
            this.Lb_ProductName.TabIndex = 0;
            this.Lb_ProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lb_Version
            // 
            this.Lb_Version.Location = new System.Drawing.Point(12, 58);
            this.Lb_Version.Name = "Lb_Version";
            this.Lb_Version.Size = new System.Drawing.Size(276, 20);
            this.Lb_Version.TabIndex = 1;
            this.Lb_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_OK
            // 
            this.Btn_OK.Location = new System.Drawing.Point(112, 92);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 25);
            this.Btn_OK.TabIndex = 2;
            this.Btn_OK.Text = "确定";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Frm_About
            // 
            this.AcceptButton = this.Btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 132);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Lb_Version);
            this.Controls.Add(this.Lb_ProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Lb_ProductName;
        private System.Windows.Forms.Label Lb_Version;
        private System.Windows.Forms.Button Btn_OK;
    }
}
