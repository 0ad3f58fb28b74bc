namespace SymeLia
{
    partial class Frm_PtfpInvoiceB
    {
        /// <summary>
        /// 设计器所需的变量。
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
            this.Btn_GoodsCode = new System.Windows.Forms.Button();
            this.Dgv_GoodsList = new System.Windows.Forms.DataGridView();
            this.Spmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ggxh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Je = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Slv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Se = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ssflbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Yhzcbz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Yhzcsm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_GoodsList)).BeginInit();
            this.SuspendLayout();
            // 
            // Lb_Title
            // 
            this.Lb_Title.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.Lb_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(138)))), ((int)(((byte)(233)))));
            this.Lb_Title.Location = new System.Drawing.Point(12, 9);
            this.Lb_Title.Name = "Lb_Title";
            this.Lb_Title.Size = new System.Drawing.Size(961, 40);
            this.Lb_Title.TabIndex = 0;
            this.Lb_Title.Text = "增值税普通发票";
            this.Lb_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_GoodsCode
            // 
            this.Btn_GoodsCode.Location = new System.Drawing.Point(12, 56);
            this.Btn_GoodsCode.Name = "Btn_GoodsCode";
            this.Btn_GoodsCode.Size = new System.Drawing.Size(90, 25);
            this.Btn_GoodsCode.TabIndex = 1;
            this.Btn_GoodsCode.Text = "商品编码";
            this.Btn_GoodsCode.UseVisualStyleBackColor = true;
            this.Btn_GoodsCode.Click += new System.EventHandler(this.Btn_GoodsCode_Click);
            // 
            // Dgv_GoodsList
            // 
            this.Dgv_GoodsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgv_GoodsList.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Dgv_GoodsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Spmc,
            this.Ggxh,
            this.Dw,
            this.Spsl,
            this.Dj,
            this.Je,
            this.Slv,
            this.Se,
            this.Ssflbm,
            this.Yhzcbz,
            this.Yhzcsm});
            this.Dgv_GoodsList.Location = new System.Drawing.Point(12, 87);
            this.Dgv_GoodsList.Name = "Dgv_GoodsList";
            this.Dgv_GoodsList.RowTemplate.Height = 23;
            this.Dgv_GoodsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_GoodsList.Size = new System.Drawing.Size(961, 573);
            this.Dgv_GoodsList.TabIndex = 2;
            this.Dgv_GoodsList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_GoodsList_CellMouseDoubleClick);
            // 
            // Spmc
            // 
            this.Spmc.HeaderText = "货物或应税劳务名称";
            this.Spmc.Name = "Spmc";
            this.Spmc.Width = 150;
            // 
            // Ggxh
            // 
            this.Ggxh.HeaderText = "规格型号";
            this.Ggxh.Name = "Ggxh";
            this.Ggxh.Width = 80;
            // 
            // Dw
            // 
            this.Dw.HeaderText = "单位";
            this.Dw.Name = "Dw";
            this.Dw.Width = 60;
            // 
            // Spsl
            // 
            this.Spsl.HeaderText = "数量";
            this.Spsl.Name = "Spsl";
            this.Spsl.Width = 60;
            // 
            // Dj
            // 
            this.Dj.HeaderText = "单价";
            this.Dj.Name = "Dj";
            this.Dj.Width = 70;
            // 
            // Je
            // 
            this.Je.HeaderText = "金额";
            this.Je.Name = "Je";
            this.Je.Width = 80;
            // 
            // Slv
            // 
            this.Slv.HeaderText = "税率";
            this.Slv.Name = "Slv";
            this.Slv.Width = 50;
            // 
            // Se
            // 
            this.Se.HeaderText = "税额";
            this.Se.Name = "Se";
            this.Se.Width = 70;
            // 
            // Ssflbm
            // 
            this.Ssflbm.HeaderText = "税收分类编码";
            this.Ssflbm.Name = "Ssflbm";
            this.Ssflbm.Width = 110;
            // 
            // Yhzcbz
            // 
            this.Yhzcbz.HeaderText = "优惠政策标志";
            this.Yhzcbz.Name = "Yhzcbz";
            this.Yhzcbz.Width = 90;
            // 
            // Yhzcsm
            // 
            this.Yhzcsm.HeaderText = "优惠政策说明";
            this.Yhzcsm.Name = "Yhzcsm";
            this.Yhzcsm.Width = 90;
            // 
            // Frm_PtfpInvoiceB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(985, 672);
            this.Controls.Add(this.Dgv_GoodsList);
            this.Controls.Add(this.Btn_GoodsCode);
            this.Controls.Add(this.Lb_Title);
            this.Name = "Frm_PtfpInvoiceB";
            this.Text = "增值税普通发票";
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_GoodsList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Label Lb_Title;
        private System.Windows.Forms.Button Btn_GoodsCode;
        public System.Windows.Forms.DataGridView Dgv_GoodsList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ggxh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Je;
        private System.Windows.Forms.DataGridViewTextBoxColumn Slv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Se;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ssflbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn Yhzcbz;
        private System.Windows.Forms.DataGridViewTextBoxColumn Yhzcsm;
    }
}
