namespace PriveRix_SoftWareDriverPanel
{
    partial class DriverBar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverBar));
            this.Lb_title = new System.Windows.Forms.Label();
            this.Lb_summary = new System.Windows.Forms.Label();
            this.Probar = new PriveRixBase.Common.ProgressBarEx();
            this.Bt_down = new System.Windows.Forms.Button();
            this.Pb_icon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_icon)).BeginInit();
            this.SuspendLayout();
            // 
            // Lb_title
            // 
            this.Lb_title.BackColor = System.Drawing.Color.Transparent;
            this.Lb_title.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_title.ForeColor = System.Drawing.SystemColors.Highlight;
            this.Lb_title.Location = new System.Drawing.Point(66, 23);
            this.Lb_title.Name = "Lb_title";
            this.Lb_title.Size = new System.Drawing.Size(223, 12);
            this.Lb_title.TabIndex = 2;
            this.Lb_title.Text = "label1";
            // 
            // Lb_summary
            // 
            this.Lb_summary.BackColor = System.Drawing.Color.Transparent;
            this.Lb_summary.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.Lb_summary.Location = new System.Drawing.Point(66, 38);
            this.Lb_summary.Name = "Lb_summary";
            this.Lb_summary.Size = new System.Drawing.Size(223, 46);
            this.Lb_summary.TabIndex = 3;
            this.Lb_summary.Text = "label2";
            // 
            // Probar
            // 
            this.Probar.BackColor = System.Drawing.Color.SkyBlue;
            this.Probar.Location = new System.Drawing.Point(288, 33);
            this.Probar.Name = "Probar";
            this.Probar.Size = new System.Drawing.Size(59, 27);
            this.Probar.TabIndex = 6;
            this.Probar.Visible = false;
            this.Probar.Click += new System.EventHandler(this.Probar_Click);
            // 
            // Bt_down
            // 
            this.Bt_down.BackColor = System.Drawing.Color.Transparent;
            this.Bt_down.BackgroundImage = global::PriveRix_SoftWareDriverPanel.Properties.Resources.tool_xz;
            this.Bt_down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Bt_down.FlatAppearance.BorderSize = 0;
            this.Bt_down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_down.Location = new System.Drawing.Point(288, 33);
            this.Bt_down.Name = "Bt_down";
            this.Bt_down.Size = new System.Drawing.Size(59, 27);
            this.Bt_down.TabIndex = 1;
            this.Bt_down.Text = ".";
            this.Bt_down.UseVisualStyleBackColor = false;
            this.Bt_down.Click += new System.EventHandler(this.Bt_down_Click);
            this.Bt_down.MouseEnter += new System.EventHandler(this.Bt_down_MouseEnter);
            this.Bt_down.MouseLeave += new System.EventHandler(this.Bt_down_MouseLeave);
            // 
            // Pb_icon
            // 
            this.Pb_icon.BackColor = System.Drawing.Color.Transparent;
            this.Pb_icon.Location = new System.Drawing.Point(12, 18);
            this.Pb_icon.Name = "Pb_icon";
            this.Pb_icon.Size = new System.Drawing.Size(48, 48);
            this.Pb_icon.TabIndex = 0;
            this.Pb_icon.TabStop = false;
            // 
            // DriverBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.Probar);
            this.Controls.Add(this.Bt_down);
            this.Controls.Add(this.Lb_summary);
            this.Controls.Add(this.Lb_title);
            this.Controls.Add(this.Pb_icon);
            this.DoubleBuffered = true;
            this.Name = "DriverBar";
            this.Size = new System.Drawing.Size(368, 92);
            ((System.ComponentModel.ISupportInitialize)(this.Pb_icon)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox Pb_icon;
        private System.Windows.Forms.Button Bt_down;
        private System.Windows.Forms.Label Lb_title;
        private System.Windows.Forms.Label Lb_summary;
        private PriveRixBase.Common.ProgressBarEx Probar;
    }
}
