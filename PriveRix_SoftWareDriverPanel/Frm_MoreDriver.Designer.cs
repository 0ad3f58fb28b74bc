namespace PriveRix_SoftWareDriverPanel
{
    partial class Frm_MoreDriver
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
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Pl_Content = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // Lb_Title
            // 
            this.Lb_Title.AutoSize = true;
            this.Lb_Title.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_Title.ForeColor = System.Drawing.SystemColors.Highlight;
            this.Lb_Title.Location = new System.Drawing.Point(10, 6);
            this.Lb_Title.Name = "Lb_Title";
            this.Lb_Title.Size = new System.Drawing.Size(65, 20);
            this.Lb_Title.TabIndex = 0;
            this.Lb_Title.Text = "更多驱动";
            this.Lb_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_MoreDriver_MouseDown);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.FlatAppearance.BorderSize = 0;
            this.Btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Close.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Close.ForeColor = System.Drawing.Color.DimGray;
            this.Btn_Close.Location = new System.Drawing.Point(618, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(30, 26);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "×";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Pl_Content
            // 
            this.Pl_Content.AutoScroll = true;
            this.Pl_Content.BackColor = System.Drawing.Color.Transparent;
            this.Pl_Content.Location = new System.Drawing.Point(0, 31);
            this.Pl_Content.Name = "Pl_Content";
            this.Pl_Content.Size = new System.Drawing.Size(650, 529);
            this.Pl_Content.TabIndex = 2;
            // 
            // Frm_MoreDriver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 560);
            this.Controls.Add(this.Pl_Content);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Lb_Title);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_MoreDriver";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更多驱动";
            this.Load += new System.EventHandler(this.Frm_MoreDriver_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_MoreDriver_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Lb_Title;
        private System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.Panel Pl_Content;
    }
}
