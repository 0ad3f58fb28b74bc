namespace PriveRix.UI
{
    partial class Frm_Main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            this.Tm_Hide = new System.Windows.Forms.Timer(this.components);
            this.Nfi_ico = new System.Windows.Forms.NotifyIcon(this.components);
            this.Menu_Notify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Tmi_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Btn_Hide = new System.Windows.Forms.Button();
            this.Btn_System = new System.Windows.Forms.Button();
            this.Menu_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.T_Menu_About = new System.Windows.Forms.ToolStripMenuItem();
            this.Pb_Head = new System.Windows.Forms.PictureBox();
            this.Lb_UserName = new System.Windows.Forms.Label();
            this.Lb_Tips = new System.Windows.Forms.Label();
            this.IL_MenuPics = new System.Windows.Forms.ImageList(this.components);
            this.Pl_Content = new System.Windows.Forms.Panel();
            this.Tm_Msg = new System.Windows.Forms.Timer(this.components);
            this.Btn_Service = new System.Windows.Forms.Label();
            this.Btn_TaxTools = new System.Windows.Forms.Label();
            this.Btn_Policy = new System.Windows.Forms.Label();
            this.Btn_SoftWare = new System.Windows.Forms.Label();
            this.Menu_Notify.SuspendLayout();
            this.Menu_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Head)).BeginInit();
            this.SuspendLayout();
            // 
            // Tm_Hide
            // 
            this.Tm_Hide.Tick += new System.EventHandler(this.Tm_Hide_Tick);
            // 
            // Nfi_ico
            // 
            this.Nfi_ico.ContextMenuStrip = this.Menu_Notify;
            this.Nfi_ico.Icon = ((System.Drawing.Icon)(resources.GetObject("Nfi_ico.Icon")));
            this.Nfi_ico.Text = "航信云诺服务平台";
            this.Nfi_ico.Visible = true;
            this.Nfi_ico.DoubleClick += new System.EventHandler(this.Nfi_ico_DoubleClick);
            // 
            // Menu_Notify
            // 
            this.Menu_Notify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tmi_Quit});
            this.Menu_Notify.Name = "Menu_Main";
            this.Menu_Notify.Size = new System.Drawing.Size(101, 26);
            // 
            // Tmi_Quit
            // 
            this.Tmi_Quit.Name = "Tmi_Quit";
            this.Tmi_Quit.Size = new System.Drawing.Size(100, 22);
            this.Tmi_Quit.Text = "退出";
            this.Tmi_Quit.Click += new System.EventHandler(this.Tmi_Quit_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Close.BackgroundImage")));
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.FlatAppearance.BorderSize = 0;
            this.Btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Close.Location = new System.Drawing.Point(347, 4);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(16, 16);
            this.Btn_Close.TabIndex = 0;
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Hide
            // 
            this.Btn_Hide.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Hide.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Hide.BackgroundImage")));
            this.Btn_Hide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Hide.FlatAppearance.BorderSize = 0;
            this.Btn_Hide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Hide.Location = new System.Drawing.Point(325, 4);
            this.Btn_Hide.Name = "Btn_Hide";
            this.Btn_Hide.Size = new System.Drawing.Size(16, 16);
            this.Btn_Hide.TabIndex = 1;
            this.Btn_Hide.UseVisualStyleBackColor = false;
            this.Btn_Hide.Click += new System.EventHandler(this.Btn_Hide_Click);
            // 
            // Btn_System
            // 
            this.Btn_System.BackColor = System.Drawing.Color.Transparent;
            this.Btn_System.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_System.BackgroundImage")));
            this.Btn_System.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_System.ContextMenuStrip = this.Menu_Main;
            this.Btn_System.FlatAppearance.BorderSize = 0;
            this.Btn_System.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_System.Location = new System.Drawing.Point(301, 4);
            this.Btn_System.Name = "Btn_System";
            this.Btn_System.Size = new System.Drawing.Size(16, 16);
            this.Btn_System.TabIndex = 2;
            this.Btn_System.UseVisualStyleBackColor = false;
            this.Btn_System.Click += new System.EventHandler(this.Btn_System_Click);
            // 
            // Menu_Main
            // 
            this.Menu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置ToolStripMenuItem,
            this.T_Menu_About});
            this.Menu_Main.Name = "Menu_Main";
            this.Menu_Main.Size = new System.Drawing.Size(101, 48);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.设置ToolStripMenuItem.Text = "设置";
            this.设置ToolStripMenuItem.Click += new System.EventHandler(this.设置ToolStripMenuItem_Click);
            // 
            // T_Menu_About
            // 
            this.T_Menu_About.Name = "T_Menu_About";
            this.T_Menu_About.Size = new System.Drawing.Size(100, 22);
            this.T_Menu_About.Text = "关于";
            this.T_Menu_About.Click += new System.EventHandler(this.T_Menu_About_Click);
            // 
            // Pb_Head
            // 
            this.Pb_Head.BackColor = System.Drawing.Color.Transparent;
            this.Pb_Head.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pb_Head.BackgroundImage")));
            this.Pb_Head.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pb_Head.Location = new System.Drawing.Point(2, 25);
            this.Pb_Head.Name = "Pb_Head";
            this.Pb_Head.Size = new System.Drawing.Size(66, 66);
            this.Pb_Head.TabIndex = 3;
            this.Pb_Head.TabStop = false;
            // 
            // Lb_UserName
            // 
            this.Lb_UserName.AutoSize = true;
            this.Lb_UserName.BackColor = System.Drawing.Color.Transparent;
            this.Lb_UserName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_UserName.ForeColor = System.Drawing.Color.White;
            this.Lb_UserName.Location = new System.Drawing.Point(72, 32);
            this.Lb_UserName.Name = "Lb_UserName";
            this.Lb_UserName.Size = new System.Drawing.Size(96, 25);
            this.Lb_UserName.TabIndex = 4;
            this.Lb_UserName.Text = "登录/注册";
            this.Lb_UserName.Click += new System.EventHandler(this.Lb_UserName_Click);
            // 
            // Lb_Tips
            // 
            this.Lb_Tips.AutoSize = true;
            this.Lb_Tips.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Tips.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_Tips.ForeColor = System.Drawing.Color.White;
            this.Lb_Tips.Location = new System.Drawing.Point(74, 63);
            this.Lb_Tips.Name = "Lb_Tips";
            this.Lb_Tips.Size = new System.Drawing.Size(125, 20);
            this.Lb_Tips.TabIndex = 5;
            this.Lb_Tips.Text = "登录体验更多服务!";
            // 
            // IL_MenuPics
            // 
            this.IL_MenuPics.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_MenuPics.ImageStream")));
            this.IL_MenuPics.TransparentColor = System.Drawing.Color.Transparent;
            this.IL_MenuPics.Images.SetKeyName(0, "m-1.png");
            this.IL_MenuPics.Images.SetKeyName(1, "m-2.png");
            this.IL_MenuPics.Images.SetKeyName(2, "m-3.png");
            this.IL_MenuPics.Images.SetKeyName(3, "m-4.png");
            this.IL_MenuPics.Images.SetKeyName(4, "m-11.png");
            this.IL_MenuPics.Images.SetKeyName(5, "m-21.png");
            this.IL_MenuPics.Images.SetKeyName(6, "m-31.png");
            this.IL_MenuPics.Images.SetKeyName(7, "m-41.png");
            // 
            // Pl_Content
            // 
            this.Pl_Content.BackColor = System.Drawing.Color.Transparent;
            this.Pl_Content.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pl_Content.Location = new System.Drawing.Point(0, 156);
            this.Pl_Content.Margin = new System.Windows.Forms.Padding(0);
            this.Pl_Content.Name = "Pl_Content";
            this.Pl_Content.Size = new System.Drawing.Size(370, 494);
            this.Pl_Content.TabIndex = 10;
            // 
            // Tm_Msg
            // 
            this.Tm_Msg.Interval = 120000;
            this.Tm_Msg.Tick += new System.EventHandler(this.Tm_Msg_Tick);
            // 
            // Btn_Service
            // 
            this.Btn_Service.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Service.Image = global::PriveRix.Properties.Resources.service1;
            this.Btn_Service.Location = new System.Drawing.Point(1, 99);
            this.Btn_Service.Name = "Btn_Service";
            this.Btn_Service.Size = new System.Drawing.Size(92, 55);
            this.Btn_Service.TabIndex = 0;
            this.Btn_Service.Click += new System.EventHandler(this.Btn_Service_Click);
            // 
            // Btn_TaxTools
            // 
            this.Btn_TaxTools.BackColor = System.Drawing.Color.Transparent;
            this.Btn_TaxTools.Image = global::PriveRix.Properties.Resources.tools1;
            this.Btn_TaxTools.Location = new System.Drawing.Point(93, 99);
            this.Btn_TaxTools.Name = "Btn_TaxTools";
            this.Btn_TaxTools.Size = new System.Drawing.Size(92, 55);
            this.Btn_TaxTools.TabIndex = 11;
            this.Btn_TaxTools.Click += new System.EventHandler(this.Btn_TaxTools_Click);
            // 
            // Btn_Policy
            // 
            this.Btn_Policy.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Policy.Image = global::PriveRix.Properties.Resources.policy1;
            this.Btn_Policy.Location = new System.Drawing.Point(185, 99);
            this.Btn_Policy.Name = "Btn_Policy";
            this.Btn_Policy.Size = new System.Drawing.Size(92, 55);
            this.Btn_Policy.TabIndex = 12;
            this.Btn_Policy.Click += new System.EventHandler(this.Btn_Policy_Click);
            // 
            // Btn_SoftWare
            // 
            this.Btn_SoftWare.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SoftWare.Image = global::PriveRix.Properties.Resources.software1;
            this.Btn_SoftWare.Location = new System.Drawing.Point(277, 99);
            this.Btn_SoftWare.Name = "Btn_SoftWare";
            this.Btn_SoftWare.Size = new System.Drawing.Size(92, 55);
            this.Btn_SoftWare.TabIndex = 13;
            this.Btn_SoftWare.Click += new System.EventHandler(this.Btn_SoftWare_Click);
            // 
            // Frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(370, 650);
            this.Controls.Add(this.Btn_SoftWare);
            this.Controls.Add(this.Btn_Policy);
            this.Controls.Add(this.Btn_TaxTools);
            this.Controls.Add(this.Btn_Service);
            this.Controls.Add(this.Pl_Content);
            this.Controls.Add(this.Lb_Tips);
            this.Controls.Add(this.Lb_UserName);
            this.Controls.Add(this.Pb_Head);
            this.Controls.Add(this.Btn_System);
            this.Controls.Add(this.Btn_Hide);
            this.Controls.Add(this.Btn_Close);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(1200, 100);
            this.Name = "Frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "云诺服务平台";
            this.Load += new System.EventHandler(this.Frm_Main_Load);
            this.LocationChanged += new System.EventHandler(this.Frm_Main_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.Frm_Main_SizeChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_Main_MouseDown);
            this.Menu_Notify.ResumeLayout(false);
            this.Menu_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Head)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer Tm_Hide;
        private System.Windows.Forms.NotifyIcon Nfi_ico;
        private System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.Button Btn_Hide;
        private System.Windows.Forms.Button Btn_System;
        private System.Windows.Forms.PictureBox Pb_Head;
        private System.Windows.Forms.Label Lb_UserName;
        private System.Windows.Forms.Label Lb_Tips;
        private System.Windows.Forms.ImageList IL_MenuPics;
        private System.Windows.Forms.Panel Pl_Content;
        private System.Windows.Forms.ContextMenuStrip Menu_Main;
        private System.Windows.Forms.ToolStripMenuItem T_Menu_About;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.Timer Tm_Msg;
        private System.Windows.Forms.ContextMenuStrip Menu_Notify;
        private System.Windows.Forms.ToolStripMenuItem Tmi_Quit;
        private System.Windows.Forms.Label Btn_Service;
        private System.Windows.Forms.Label Btn_TaxTools;
        private System.Windows.Forms.Label Btn_Policy;
        private System.Windows.Forms.Label Btn_SoftWare;

    }
}
