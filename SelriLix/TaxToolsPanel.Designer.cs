namespace SelriLix
{
    partial class TaxToolsPanel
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
            this.Pl_Content = new System.Windows.Forms.Panel();
            this.Lkb_More = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // Pl_Content
            // 
            this.Pl_Content.AutoScroll = true;
            this.Pl_Content.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pl_Content.Location = new System.Drawing.Point(0, 0);
            this.Pl_Content.Name = "Pl_Content";
            this.Pl_Content.Size = new System.Drawing.Size(370, 458);
            this.Pl_Content.TabIndex = 0;
            // 
            // Lkb_More
            // 
            this.Lkb_More.AutoSize = true;
            this.Lkb_More.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lkb_More.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Lkb_More.LinkColor = System.Drawing.Color.DodgerBlue;
            this.Lkb_More.Location = new System.Drawing.Point(8, 465);
            this.Lkb_More.Name = "Lkb_More";
            this.Lkb_More.Size = new System.Drawing.Size(37, 20);
            this.Lkb_More.TabIndex = 1;
            this.Lkb_More.TabStop = true;
            this.Lkb_More.Text = "更多";
            this.Lkb_More.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lkb_More_LinkClicked);
            // 
            // TaxToolsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Lkb_More);
            this.Controls.Add(this.Pl_Content);
            this.Name = "TaxToolsPanel";
            this.Size = new System.Drawing.Size(370, 494);
            this.Load += new System.EventHandler(this.TaxToolsPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel Pl_Content;//工具列表
        private System.Windows.Forms.LinkLabel Lkb_More;//更多工具
    }
}
