namespace PriveRix_PolicyPanel
{
    partial class Frm_Collect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Collect));
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Pl_Content = new System.Windows.Forms.Panel();
            this.Btn_Store = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Close.BackgroundImage")));
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.FlatAppearance.BorderSize = 0;
            this.Btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Close.Location = new System.Drawing.Point(779, 7);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(16, 16);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Pl_Content
            // 
            this.Pl_Content.AutoScroll = true;
            this.Pl_Content.BackColor = System.Drawing.Color.Transparent;
            this.Pl_Content.Location = new System.Drawing.Point(170, 31);
            this.Pl_Content.Name = "Pl_Content";
            this.Pl_Content.Size = new System.Drawing.Size(629, 528);
            this.Pl_Content.TabIndex = 2;
            // 
            // Btn_Store
            // 
            this.Btn_Store.BackColor = System.Drawing.Color.White;
            this.Btn_Store.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Store.FlatAppearance.BorderSize = 0;
            this.Btn_Store.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Store.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Store.Location = new System.Drawing.Point(16, 46);
            this.Btn_Store.Name = "Btn_Store";
            this.Btn_Store.Size = new System.Drawing.Size(140, 33);
            this.Btn_Store.TabIndex = 10;
            this.Btn_Store.Text = "我的收藏";
            this.Btn_Store.UseVisualStyleBackColor = false;
            // 
            // Frm_Collect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.Btn_Store);
            this.Controls.Add(this.Pl_Content);
            this.Controls.Add(this.Btn_Close);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_Collect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Collect_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_Collect_MouseDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.Panel Pl_Content;
        private System.Windows.Forms.Button Btn_Store;

    }
}
