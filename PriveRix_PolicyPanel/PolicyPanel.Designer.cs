namespace PriveRix_PolicyPanel
{
    partial class PolicyPanel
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolicyPanel));
            this.Tm_Pic = new System.Windows.Forms.Timer(this.components);
            this.Lkbmore = new System.Windows.Forms.LinkLabel();
            this.LkbCollection = new System.Windows.Forms.LinkLabel();
            this.Lkbgs = new System.Windows.Forms.LinkLabel();
            this.Lkbeyuno = new System.Windows.Forms.LinkLabel();
            this.PicBox = new System.Windows.Forms.Panel();
            this.Pl_BackGround = new System.Windows.Forms.Panel();
            this.Lb_Info = new System.Windows.Forms.Label();
            this.panelAticle = new System.Windows.Forms.Panel();
            this.PicBox.SuspendLayout();
            this.Pl_BackGround.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tm_Pic
            // 
            this.Tm_Pic.Interval = 3500;
            this.Tm_Pic.Tick += new System.EventHandler(this.Tm_Pic_Tick);
            // 
            // Lkbmore
            // 
            this.Lkbmore.AutoSize = true;
            this.Lkbmore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lkbmore.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Lkbmore.LinkColor = System.Drawing.Color.DodgerBlue;
            this.Lkbmore.Location = new System.Drawing.Point(8, 465);
            this.Lkbmore.Name = "Lkbmore";
            this.Lkbmore.Size = new System.Drawing.Size(65, 20);
            this.Lkbmore.TabIndex = 5;
            this.Lkbmore.TabStop = true;
            this.Lkbmore.Text = "更多新闻";
            this.Lkbmore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lkbmore_LinkClicked);
            // 
            // LkbCollection
            // 
            this.LkbCollection.AutoSize = true;
            this.LkbCollection.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LkbCollection.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LkbCollection.LinkColor = System.Drawing.Color.DodgerBlue;
            this.LkbCollection.Location = new System.Drawing.Point(86, 465);
            this.LkbCollection.Name = "LkbCollection";
            this.LkbCollection.Size = new System.Drawing.Size(65, 20);
            this.LkbCollection.TabIndex = 6;
            this.LkbCollection.TabStop = true;
            this.LkbCollection.Text = "我的收藏";
            this.LkbCollection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LkbCollection_LinkClicked);
            // 
            // Lkbgs
            // 
            this.Lkbgs.AutoSize = true;
            this.Lkbgs.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lkbgs.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Lkbgs.LinkColor = System.Drawing.Color.DodgerBlue;
            this.Lkbgs.Location = new System.Drawing.Point(169, 465);
            this.Lkbgs.Name = "Lkbgs";
            this.Lkbgs.Size = new System.Drawing.Size(79, 20);
            this.Lkbgs.TabIndex = 7;
            this.Lkbgs.TabStop = true;
            this.Lkbgs.Text = "云南省国税";
            this.Lkbgs.Visible = false;
            this.Lkbgs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lkbgs_LinkClicked);
            // 
            // Lkbeyuno
            // 
            this.Lkbeyuno.AutoSize = true;
            this.Lkbeyuno.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lkbeyuno.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Lkbeyuno.LinkColor = System.Drawing.Color.DodgerBlue;
            this.Lkbeyuno.Location = new System.Drawing.Point(254, 465);
            this.Lkbeyuno.Name = "Lkbeyuno";
            this.Lkbeyuno.Size = new System.Drawing.Size(107, 20);
            this.Lkbeyuno.TabIndex = 8;
            this.Lkbeyuno.TabStop = true;
            this.Lkbeyuno.Text = "税企综合服务网";
            this.Lkbeyuno.Visible = false;
            this.Lkbeyuno.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lkbeyuno_LinkClicked);
            // 
            // PicBox
            // 
            this.PicBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PicBox.Controls.Add(this.Pl_BackGround);
            this.PicBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.PicBox.Location = new System.Drawing.Point(0, 0);
            this.PicBox.Name = "PicBox";
            this.PicBox.Size = new System.Drawing.Size(368, 240);
            this.PicBox.TabIndex = 9;
            this.PicBox.Click += new System.EventHandler(this.PicBox_Click);
            // 
            // Pl_BackGround
            // 
            this.Pl_BackGround.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pl_BackGround.BackgroundImage")));
            this.Pl_BackGround.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pl_BackGround.Controls.Add(this.Lb_Info);
            this.Pl_BackGround.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pl_BackGround.Location = new System.Drawing.Point(0, 200);
            this.Pl_BackGround.Name = "Pl_BackGround";
            this.Pl_BackGround.Size = new System.Drawing.Size(368, 40);
            this.Pl_BackGround.TabIndex = 3;
            // 
            // Lb_Info
            // 
            this.Lb_Info.AutoSize = true;
            this.Lb_Info.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_Info.ForeColor = System.Drawing.Color.White;
            this.Lb_Info.Location = new System.Drawing.Point(7, 10);
            this.Lb_Info.Name = "Lb_Info";
            this.Lb_Info.Size = new System.Drawing.Size(0, 21);
            this.Lb_Info.TabIndex = 2;
            // 
            // panelAticle
            // 
            this.panelAticle.AutoScroll = true;
            this.panelAticle.Location = new System.Drawing.Point(0, 246);
            this.panelAticle.Name = "panelAticle";
            this.panelAticle.Size = new System.Drawing.Size(368, 212);
            this.panelAticle.TabIndex = 10;
            // 
            // PolicyPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.panelAticle);
            this.Controls.Add(this.PicBox);
            this.Controls.Add(this.Lkbeyuno);
            this.Controls.Add(this.Lkbgs);
            this.Controls.Add(this.LkbCollection);
            this.Controls.Add(this.Lkbmore);
            this.Name = "PolicyPanel";
            this.Size = new System.Drawing.Size(368, 494);
            this.Load += new System.EventHandler(this.PolicyPanel_Load);
            this.PicBox.ResumeLayout(false);
            this.Pl_BackGround.ResumeLayout(false);
            this.Pl_BackGround.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel Pl_BackGround;//轮播图片背景
        private System.Windows.Forms.Label Lb_Info;//轮播图片标题
        private System.Windows.Forms.Timer Tm_Pic;//轮播图片切换

        private System.Windows.Forms.LinkLabel Lkbmore;

        private System.Windows.Forms.LinkLabel LkbCollection;
        private System.Windows.Forms.LinkLabel Lkbgs;
        private System.Windows.Forms.LinkLabel Lkbeyuno;
        private System.Windows.Forms.Panel PicBox;
        private System.Windows.Forms.Panel panelAticle;
    }
}
