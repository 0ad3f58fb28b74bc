namespace SymeLia
{
    partial class Frm_SPFL
    {
        /// <summary>
        /// 设计器所需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView TV_swfl;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SPFL));
            this.TV_swfl = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.BM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GJZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZZSTSGL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZZSZCYJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZZSTSNRDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HBBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XFSGL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XFSZCYJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XFSTSNRDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TJJBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SYHL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HZX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFYC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // TV_swfl
            // 
            this.TV_swfl.Dock = System.Windows.Forms.DockStyle.Left;
            this.TV_swfl.Location = new System.Drawing.Point(0, 0);
            this.TV_swfl.Name = "TV_swfl";
            this.TV_swfl.ShowNodeToolTips = true;
            this.TV_swfl.Size = new System.Drawing.Size(213, 360);
            this.TV_swfl.TabIndex = 0;
            this.TV_swfl.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.TV_swfl_BeforeExpand);
            this.TV_swfl.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.TV_swfl_AfterExpand);
            this.TV_swfl.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TV_swfl_AfterSelect);
            this.TV_swfl.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TV_swfl_NodeMouseClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripTextBox1});
            this.toolStrip1.Location = new System.Drawing.Point(213, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(553, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel1.Text = "搜索";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 25);
            this.toolStripTextBox1.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BM,
            this.MC,
            this.SM,
            this.SL,
            this.GJZ,
            this.ZZSTSGL,
            this.ZZSZCYJ,
            this.ZZSTSNRDM,
            this.HBBM,
            this.XFSGL,
            this.XFSZCYJ,
            this.XFSTSNRDM,
            this.TJJBM,
            this.SYHL,
            this.HZX,
            this.SFYC});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(213, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(553, 335);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            // 
            // BM
            // 
            this.BM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.BM.DataPropertyName = "BM";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.BM.DefaultCellStyle = dataGridViewCellStyle1;
            this.BM.FillWeight = 313.7254F;
            this.BM.HeaderText = "编码";
            this.BM.Name = "BM";
            this.BM.ReadOnly = true;
            this.BM.Width = 80;
            // 
            // MC
            // 
            this.MC.DataPropertyName = "MC";
            this.MC.FillWeight = 203.1849F;
            this.MC.HeaderText = "名称";
            this.MC.Name = "MC";
            this.MC.ReadOnly = true;
            // 
            // SM
            // 
            this.SM.DataPropertyName = "SM";
            this.SM.FillWeight = 163.7617F;
            this.SM.HeaderText = "说明";
            this.SM.Name = "SM";
            this.SM.ReadOnly = true;
            // 
            // SL
            // 
            this.SL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SL.DataPropertyName = "SLV";
            this.SL.FillWeight = 132.1916F;
            this.SL.HeaderText = "税率";
            this.SL.Name = "SL";
            this.SL.ReadOnly = true;
            this.SL.Width = 30;
            // 
            // GJZ
            // 
            this.GJZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GJZ.DataPropertyName = "GJZ";
            this.GJZ.FillWeight = 33.14669F;
            this.GJZ.HeaderText = "关键字";
            this.GJZ.Name = "GJZ";
            this.GJZ.ReadOnly = true;
            // 
            // ZZSTSGL
            // 
            this.ZZSTSGL.DataPropertyName = "ZZSTSGL";
            this.ZZSTSGL.FillWeight = 106.9335F;
            this.ZZSTSGL.HeaderText = "增值税特殊管理";
            this.ZZSTSGL.Name = "ZZSTSGL";
            this.ZZSTSGL.ReadOnly = true;
            // 
            // ZZSZCYJ
            // 
            this.ZZSZCYJ.DataPropertyName = "ZZSZCYJ";
            this.ZZSZCYJ.FillWeight = 86.74866F;
            this.ZZSZCYJ.HeaderText = "增值税政策依据";
            this.ZZSZCYJ.Name = "ZZSZCYJ";
            this.ZZSZCYJ.ReadOnly = true;
            // 
            // ZZSTSNRDM
            // 
            this.ZZSTSNRDM.DataPropertyName = "ZZSTSNRDM";
            this.ZZSTSNRDM.FillWeight = 70.64099F;
            this.ZZSTSNRDM.HeaderText = "增值税特殊内容代码";
            this.ZZSTSNRDM.Name = "ZZSTSNRDM";
            this.ZZSTSNRDM.ReadOnly = true;
            // 
            // HBBM
            // 
            this.HBBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HBBM.DataPropertyName = "HBBM";
            this.HBBM.FillWeight = 252.378F;
            this.HBBM.HeaderText = "合并编码";
            this.HBBM.Name = "HBBM";
            this.HBBM.ReadOnly = true;
            this.HBBM.Width = 87;
            // 
            // XFSGL
            // 
            this.XFSGL.DataPropertyName = "XFSGL";
            this.XFSGL.FillWeight = 57.80999F;
            this.XFSGL.HeaderText = "消费税管理";
            this.XFSGL.Name = "XFSGL";
            this.XFSGL.ReadOnly = true;
            this.XFSGL.Visible = false;
            // 
            // XFSZCYJ
            // 
            this.XFSZCYJ.DataPropertyName = "XFSZCYJ";
            this.XFSZCYJ.FillWeight = 47.61197F;
            this.XFSZCYJ.HeaderText = "消费税政策依据";
            this.XFSZCYJ.Name = "XFSZCYJ";
            this.XFSZCYJ.ReadOnly = true;
            this.XFSZCYJ.Visible = false;
            // 
            // XFSTSNRDM
            // 
            this.XFSTSNRDM.DataPropertyName = "XFSTSNRDM";
            this.XFSTSNRDM.FillWeight = 39.52952F;
            this.XFSTSNRDM.HeaderText = "消费税特殊内容代码";
            this.XFSTSNRDM.Name = "XFSTSNRDM";
            this.XFSTSNRDM.ReadOnly = true;
            this.XFSTSNRDM.Visible = false;
            // 
            // TJJBM
            // 
            this.TJJBM.DataPropertyName = "TJJBM";
            this.TJJBM.FillWeight = 28.12908F;
            this.TJJBM.HeaderText = "统计局编码";
            this.TJJBM.Name = "TJJBM";
            this.TJJBM.ReadOnly = true;
            this.TJJBM.Visible = false;
            // 
            // SYHL
            // 
            this.SYHL.FillWeight = 24.2079F;
            this.SYHL.HeaderText = "使用税率";
            this.SYHL.Name = "SYHL";
            this.SYHL.ReadOnly = true;
            this.SYHL.Visible = false;
            // 
            // HZX
            // 
            this.HZX.DataPropertyName = "HZX";
            this.HZX.FillWeight = 21.16706F;
            this.HZX.HeaderText = "汇总项";
            this.HZX.Name = "HZX";
            this.HZX.ReadOnly = true;
            this.HZX.Visible = false;
            // 
            // SFYC
            // 
            this.SFYC.DataPropertyName = "ISHIDE";
            this.SFYC.FillWeight = 18.83284F;
            this.SFYC.HeaderText = "是否隐藏";
            this.SFYC.Name = "SFYC";
            this.SFYC.ReadOnly = true;
            this.SFYC.Visible = false;
            // 
            // Frm_SPFL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 360);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.TV_swfl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_SPFL";
            this.Text = "商品税收分类码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_SPFL_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BM;
        private System.Windows.Forms.DataGridViewTextBoxColumn MC;
        private System.Windows.Forms.DataGridViewTextBoxColumn SM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SL;
        private System.Windows.Forms.DataGridViewTextBoxColumn GJZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZZSTSGL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZZSZCYJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZZSTSNRDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn HBBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn XFSGL;
        private System.Windows.Forms.DataGridViewTextBoxColumn XFSZCYJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn XFSTSNRDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn TJJBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYHL;
        private System.Windows.Forms.DataGridViewTextBoxColumn HZX;
        private System.Windows.Forms.DataGridViewTextBoxColumn SFYC;
    }
}
