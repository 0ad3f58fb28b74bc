namespace SelriLix
{
    partial class Frm_TaxTools
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TaxTools));
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Pl_tools = new System.Windows.Forms.Panel();
            this.Pl_Buttom = new System.Windows.Forms.Panel();
            this.Pl_Top = new System.Windows.Forms.Panel();
            this.Pb_tools = new System.Windows.Forms.PictureBox();
            this.Btn_tools1 = new System.Windows.Forms.Button();
            this.Btn_tools2 = new System.Windows.Forms.Button();
            this.Btn_tools3 = new System.Windows.Forms.Button();
            this.Btn_tools4 = new System.Windows.Forms.Button();
            this.Tm_Pics = new System.Windows.Forms.Timer(this.components);
            this.Pl_tools.SuspendLayout();
            this.Pl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_tools)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Close.BackgroundImage")));
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.FlatAppearance.BorderSize = 0;
            this.Btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Close.Location = new System.Drawing.Point(776, 7);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(16, 16);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Pl_tools
            // 
            this.Pl_tools.AutoScroll = true;
            this.Pl_tools.BackColor = System.Drawing.Color.Transparent;
            this.Pl_tools.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pl_tools.Controls.Add(this.Pl_Buttom);
            this.Pl_tools.Controls.Add(this.Pl_Top);
            this.Pl_tools.Location = new System.Drawing.Point(170, 32);
            this.Pl_tools.Name = "Pl_tools";
            this.Pl_tools.Size = new System.Drawing.Size(628, 526);
            this.Pl_tools.TabIndex = 2;
            // 
            // Pl_Buttom
            // 
            this.Pl_Buttom.AutoScroll = true;
            this.Pl_Buttom.Location = new System.Drawing.Point(1, 221);
            this.Pl_Buttom.Name = "Pl_Buttom";
            this.Pl_Buttom.Size = new System.Drawing.Size(625, 302);
            this.Pl_Buttom.TabIndex = 1;
            // 
            // Pl_Top
            // 
            this.Pl_Top.Controls.Add(this.Pb_tools);
            this.Pl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pl_Top.Location = new System.Drawing.Point(0, 0);
            this.Pl_Top.Name = "Pl_Top";
            this.Pl_Top.Size = new System.Drawing.Size(628, 221);
            this.Pl_Top.TabIndex = 0;
            // 
            // Pb_tools
            // 
            this.Pb_tools.BackColor = System.Drawing.Color.Transparent;
            this.Pb_tools.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pb_tools.Location = new System.Drawing.Point(14, 12);
            this.Pb_tools.Name = "Pb_tools";
            this.Pb_tools.Size = new System.Drawing.Size(600, 194);
            this.Pb_tools.TabIndex = 0;
            this.Pb_tools.TabStop = false;
            // 
            // Btn_tools1
            // 
            this.Btn_tools1.BackColor = System.Drawing.Color.Transparent;
            this.Btn_tools1.FlatAppearance.BorderSize = 0;
            this.Btn_tools1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_tools1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_tools1.Location = new System.Drawing.Point(16, 46);
            this.Btn_tools1.Name = "Btn_tools1";
            this.Btn_tools1.Size = new System.Drawing.Size(140, 33);
            this.Btn_tools1.TabIndex = 3;
            this.Btn_tools1.Text = "税务工具";
            this.Btn_tools1.UseVisualStyleBackColor = false;
            this.Btn_tools1.Click += new System.EventHandler(this.Btn_tools1_Click);
            // 
            // Btn_tools2
            // 
            this.Btn_tools2.BackColor = System.Drawing.Color.Transparent;
            this.Btn_tools2.FlatAppearance.BorderSize = 0;
            this.Btn_tools2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_tools2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_tools2.Location = new System.Drawing.Point(16, 89);
            this.Btn_tools2.Name = "Btn_tools2";
            this.Btn_tools2.Size = new System.Drawing.Size(140, 33);
            this.Btn_tools2.TabIndex = 4;
            this.Btn_tools2.Text = "财务工具";
            this.Btn_tools2.UseVisualStyleBackColor = false;
            this.Btn_tools2.Click += new System.EventHandler(this.Btn_tools2_Click);
            // 
            // Btn_tools3
            // 
            this.Btn_tools3.BackColor = System.Drawing.Color.Transparent;
            this.Btn_tools3.FlatAppearance.BorderSize = 0;
            this.Btn_tools3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_tools3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_tools3.Location = new System.Drawing.Point(16, 132);
            this.Btn_tools3.Name = "Btn_tools3";
            this.Btn_tools3.Size = new System.Drawing.Size(140, 33);
            this.Btn_tools3.TabIndex = 5;
            this.Btn_tools3.Text = "实用工具";
            this.Btn_tools3.UseVisualStyleBackColor = false;
            this.Btn_tools3.Click += new System.EventHandler(this.Btn_tools3_Click);
            // 
            // Btn_tools4
            // 
            this.Btn_tools4.BackColor = System.Drawing.Color.Transparent;
            this.Btn_tools4.FlatAppearance.BorderSize = 0;
            this.Btn_tools4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_tools4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_tools4.Location = new System.Drawing.Point(16, 175);
            this.Btn_tools4.Name = "Btn_tools4";
            this.Btn_tools4.Size = new System.Drawing.Size(140, 33);
            this.Btn_tools4.TabIndex = 6;
            this.Btn_tools4.Text = "常用工具";
            this.Btn_tools4.UseVisualStyleBackColor = false;
            this.Btn_tools4.Click += new System.EventHandler(this.Btn_tools4_Click);
            // 
            // Tm_Pics
            // 
            this.Tm_Pics.Interval = 3500;
            this.Tm_Pics.Tick += new System.EventHandler(this.Tm_Pics_Tick);
            // 
            // Frm_TaxTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.Btn_tools4);
            this.Controls.Add(this.Btn_tools3);
            this.Controls.Add(this.Btn_tools2);
            this.Controls.Add(this.Btn_tools1);
            this.Controls.Add(this.Pl_tools);
            this.Controls.Add(this.Btn_Close);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_TaxTools";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm_TaxTools";
            this.Load += new System.EventHandler(this.Frm_TaxTools_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_TaxTools_MouseDown);
            this.Pl_tools.ResumeLayout(false);
            this.Pl_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pb_tools)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.Panel Pl_tools;
        private System.Windows.Forms.Button Btn_tools1;
        private System.Windows.Forms.Button Btn_tools2;
        private System.Windows.Forms.Button Btn_tools3;
        private System.Windows.Forms.Button Btn_tools4;
        private System.Windows.Forms.Panel Pl_Top;
        private System.Windows.Forms.PictureBox Pb_tools;
        private System.Windows.Forms.Panel Pl_Buttom;
        private System.Windows.Forms.Timer Tm_Pics;
    }
}
