namespace SelriLix
{
    partial class ToolsBar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolsBar));
            this.Lb_Title = new System.Windows.Forms.Label();
            this.Pb_Icon = new System.Windows.Forms.PictureBox();
            this.Btn_DownLoad = new System.Windows.Forms.Button();
            this.Lb_Info = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // Lb_Title
            // 
            this.Lb_Title.AutoSize = true;
            this.Lb_Title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_Title.ForeColor = System.Drawing.SystemColors.Highlight;
            this.Lb_Title.Location = new System.Drawing.Point(82, 17);
            this.Lb_Title.Name = "Lb_Title";
            this.Lb_Title.Size = new System.Drawing.Size(56, 17);
            this.Lb_Title.TabIndex = 1;
            this.Lb_Title.Text = "抵扣助手";
            // 
            // Pb_Icon
            // 
            this.Pb_Icon.BackgroundImage = global::SelriLix.Properties.Resources.share_1;
            this.Pb_Icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Pb_Icon.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pb_Icon.Location = new System.Drawing.Point(0, 0);
            this.Pb_Icon.Name = "Pb_Icon";
            this.Pb_Icon.Size = new System.Drawing.Size(79, 78);
            this.Pb_Icon.TabIndex = 0;
            this.Pb_Icon.TabStop = false;
            // 
            // Btn_DownLoad
            // 
            this.Btn_DownLoad.BackgroundImage = global::SelriLix.Properties.Resources.tool_dk;
            this.Btn_DownLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_DownLoad.FlatAppearance.BorderSize = 0;
            this.Btn_DownLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_DownLoad.Location = new System.Drawing.Point(511, 25);
            this.Btn_DownLoad.Name = "Btn_DownLoad";
            this.Btn_DownLoad.Size = new System.Drawing.Size(82, 27);
            this.Btn_DownLoad.TabIndex = 2;
            this.Btn_DownLoad.UseVisualStyleBackColor = true;
            this.Btn_DownLoad.Click += new System.EventHandler(this.Btn_DownLoad_Click);
            this.Btn_DownLoad.MouseEnter += new System.EventHandler(this.Btn_DownLoad_MouseEnter);
            this.Btn_DownLoad.MouseLeave += new System.EventHandler(this.Btn_DownLoad_MouseLeave);
            // 
            // Lb_Info
            // 
            this.Lb_Info.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_Info.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.Lb_Info.Location = new System.Drawing.Point(82, 36);
            this.Lb_Info.Name = "Lb_Info";
            this.Lb_Info.Size = new System.Drawing.Size(426, 35);
            this.Lb_Info.TabIndex = 3;
            this.Lb_Info.Text = "本教程用PS绘制游戏图标，详细解说了一兴趣的就来加入UI中国伐木累5群----QQ群号：100000000，一起卖萌吧!";
            // 
            // ToolsBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.Lb_Info);
            this.Controls.Add(this.Btn_DownLoad);
            this.Controls.Add(this.Lb_Title);
            this.Controls.Add(this.Pb_Icon);
            this.Name = "ToolsBar";
            this.Size = new System.Drawing.Size(629, 78);
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.PictureBox Pb_Icon;
        public System.Windows.Forms.Label Lb_Title;
        public System.Windows.Forms.Button Btn_DownLoad;
        public System.Windows.Forms.Label Lb_Info;
    }
}
