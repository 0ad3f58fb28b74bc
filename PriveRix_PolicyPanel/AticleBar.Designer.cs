namespace PriveRix_PolicyPanel
{
    partial class AticleBar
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AticleBar));
            this.Lbtitle = new System.Windows.Forms.Label();
            this.Lbtime = new System.Windows.Forms.Label();
            this.Btn_Store = new System.Windows.Forms.Button();
            this.Lb_Summary = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Lbtitle
            // 
            this.Lbtitle.BackColor = System.Drawing.Color.Transparent;
            this.Lbtitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbtitle.Location = new System.Drawing.Point(10, 6);
            this.Lbtitle.Name = "Lbtitle";
            this.Lbtitle.Size = new System.Drawing.Size(351, 19);
            this.Lbtitle.TabIndex = 0;
            this.Lbtitle.Text = "label1";
            this.Lbtitle.Visible = false;
            this.Lbtitle.Click += new System.EventHandler(this.Lbtitle_Click);
            // 
            // Lbtime
            // 
            this.Lbtime.BackColor = System.Drawing.Color.Transparent;
            this.Lbtime.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.Lbtime.Location = new System.Drawing.Point(286, 59);
            this.Lbtime.Name = "Lbtime";
            this.Lbtime.Size = new System.Drawing.Size(72, 12);
            this.Lbtime.TabIndex = 1;
            this.Lbtime.Text = "2017-01-01";
            // 
            // Btn_Store
            // 
            this.Btn_Store.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Store.BackgroundImage = PriveRix_PolicyPanel.Properties.Resources.collect_n;
            this.Btn_Store.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Store.FlatAppearance.BorderSize = 0;
            this.Btn_Store.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Store.Location = new System.Drawing.Point(266, 56);
            this.Btn_Store.Name = "Btn_Store";
            this.Btn_Store.Size = new System.Drawing.Size(16, 16);
            this.Btn_Store.TabIndex = 5;
            this.Btn_Store.UseVisualStyleBackColor = false;
            this.Btn_Store.Click += new System.EventHandler(this.Btn_Store_Click);
            // 
            // Lb_Summary
            // 
            this.Lb_Summary.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Summary.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Lb_Summary.ForeColor = System.Drawing.Color.Black;
            this.Lb_Summary.Location = new System.Drawing.Point(13, 12);
            this.Lb_Summary.Name = "Lb_Summary";
            this.Lb_Summary.Size = new System.Drawing.Size(342, 43);
            this.Lb_Summary.TabIndex = 4;
            this.Lb_Summary.Text = "label1";
            this.Lb_Summary.Click += new System.EventHandler(this.Lb_Summary_Click);
            this.Lb_Summary.MouseEnter += new System.EventHandler(this.Lb_Summary_MouseEnter);
            this.Lb_Summary.MouseLeave += new System.EventHandler(this.Lb_Summary_MouseLeave);
            // 
            // AticleBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.Btn_Store);
            this.Controls.Add(this.Lb_Summary);
            this.Controls.Add(this.Lbtime);
            this.Controls.Add(this.Lbtitle);
            this.DoubleBuffered = true;
            this.Name = "AticleBar";
            this.Size = new System.Drawing.Size(368, 69);
            this.Click += new System.EventHandler(this.AticleBar_Click);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Lbtitle;
        private System.Windows.Forms.Label Lbtime;
        private System.Windows.Forms.Button Btn_Store;
        private System.Windows.Forms.Label Lb_Summary;
    }
}
