namespace SymeLia
{
    partial class Frm_GoodsList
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
            // Dgv_GoodsList
            // 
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
            this.Dgv_GoodsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv_GoodsList.Location = new System.Drawing.Point(0, 0);
            this.Dgv_GoodsList.Name = "Dgv_GoodsList";
            this.Dgv_GoodsList.RowTemplate.Height = 23;
            this.Dgv_GoodsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_GoodsList.Size = new System.Drawing.Size(985, 450);
            this.Dgv_GoodsList.TabIndex = 0;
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
            // Frm_GoodsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 450);
            this.Controls.Add(this.Dgv_GoodsList);
            this.Name = "Frm_GoodsList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品列表";
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_GoodsList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
