namespace PriveRix.UI
{
    partial class Frm_BroadCastMsg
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
            this.Lb_Title = new System.Windows.Forms.Label();
            this.Tb_Content = new System.Windows.Forms.TextBox();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lb_Title
            // 
            this.Lb_Title.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.Lb_Title.Location = new System.Drawing.Point(12, 9);
            this.Lb_Title.Name = "Lb_Title";
            this.Lb_Title.Size = new System.Drawing.Size(336, 30);
            this.Lb_Title.TabIndex = 0;
            this.Lb_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Tb_Content
            // 
            this.Tb_Content.BackColor = System.Drawing.SystemColors.Window;
            this.Tb_Content.Location = new System.Drawing.Point(12, 42);
            this.Tb_Content.Multiline = true;
            this.Tb_Content.Name = "Tb_Content";
            this.Tb_Content.ReadOnly = true;
            this.Tb_Content.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Tb_Content.Size = new System.Drawing.Size(336, 160);
            this.Tb_Content.TabIndex = 2;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(273, 210);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Frm_BroadCastMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 245);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Tb_Content);
            this.Controls.Add(this.Lb_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_BroadCastMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "消息";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Lb_Title;
        private System.Windows.Forms.TextBox Tb_Content;
        private System.Windows.Forms.Button Btn_Close;
    }
}
