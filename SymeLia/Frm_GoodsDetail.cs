/*
 * Edits one goods entry and writes it back into the selected rows of the form that opened it. The
 * parent is passed to the constructor and recognised on save by its runtime type name:
 * Frm_PtfpInvoiceB, Frm_GoodsList or Frm_PtfpInvoiceJ, each exposing a Dgv_GoodsList grid.
 * Bt_QueryBm opens Frm_SPFL with this form, and the input controls are public, so other forms can
 * read or fill them. Save requires a tax classification code, copies the values into fixed columns
 * of every selected row and closes; with any other parent, or none, nothing is written and the
 * form stays open.
 */
using PriveRixBase.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace SymeLia
{
    /// <summary>
    /// 商品明细维护窗体
    /// </summary>
    public class Frm_GoodsDetail : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Button Bt_QueryBm;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label10;
        private Label label11;
        public TextBox Tb_Ssflm;
        public TextBox Tb_Spmc;
        public TextBox Tb_Spbh;
        public TextBox Tb_Standard;
        public TextBox Tb_ssflmc;
        public ComboBox Cmb_sl;
        public ComboBox Cmb_yhzc;
        public ComboBox Cmb_hsbz;
        public ComboBox Cmb_yhlx;
        public TextBox Tb_Unit;
        private Button Bt_Save;
        private Button Bt_Cancle;

        /// <summary>
        /// Null when the parameterless constructor is used; Save then matches no branch, writes
        /// nothing and leaves the form open.
        /// </summary>
        private Form parentFom = null;

        public Frm_GoodsDetail()
        {           
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so the controls exist before the
        /// parent is stored.
        /// </summary>
        public Frm_GoodsDetail(Form parent): this()
        {
            parentFom = parent;           
        }

        private void Bt_QueryBm_Click(object sender, EventArgs e)
        {
            // Frm_SPFL receives this form as its argument and is shown modeless, so this form
            // stays usable while it is open.
            Frm_SPFL spfl = new Frm_SPFL(this);       
            spfl.Show();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 优惠政策是否享受
        /// </summary>
        private void Cmb_yhzc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the two exact texts change Cmb_yhlx. Selecting 不享受 disables the relief type,
            // selecting 享受 enables it, and any other text leaves it unchanged. Cmb_yhlx starts
            // enabled because Cmb_yhzc starts with no selection.
            ComboBox cbx = (ComboBox)sender;
            if (cbx.Text.Equals("不享受"))
            {
                Cmb_yhlx.Enabled = false;
            }
            if (cbx.Text.Equals("享受"))
            {
                Cmb_yhlx.Enabled = true;
            }
        }

        private void Cmb_yhlx_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// 保存按钮触发的事件
        /// </summary>
        private void Bt_Save_Click(object sender, EventArgs e)
        {
            // The tax classification code is the only field checked; name, specification, rate and
            // relief type are copied even when empty.
            if (string.IsNullOrEmpty(Tb_Ssflm.Text))
            {
                MessageBox.Show("必须选择商品税务编码");
                return;
            }          
            
            // The match is on the exact runtime type name, so a subclass would not match; the cast
            // is what exposes Dgv_GoodsList.
            if (parentFom != null && parentFom.GetType().Name.Equals("Frm_PtfpInvoiceB"))
            {
                Frm_PtfpInvoiceB fom = (Frm_PtfpInvoiceB)parentFom;
                // Every selected row receives the same values. If no row is selected, nothing is
                // written, but the form still closes.
                for (int i = 0; i <= fom.Dgv_GoodsList.Rows.Count - 1; i++)
                {
                    if (fom.Dgv_GoodsList.Rows[i].Selected)
                    {
                        // Fixed grid columns: 0 goods name, 1 specification, 2 the value from
                        // Tb_Unit, 6 rate, 8 tax code, 9 relief flag and 10 relief type. The parent
                        // grids must keep this column order.
                        fom.Dgv_GoodsList.Rows[i].Cells[0].Value = this.Tb_Spmc.Text;
                        fom.Dgv_GoodsList.Rows[i].Cells[1].Value = this.Tb_Standard.Text;
                        fom.Dgv_GoodsList.Rows[i].Cells[2].Value = this.Tb_Unit.Text;
                        fom.Dgv_GoodsList.Rows[i].Cells[8].Value = this.Tb_Ssflm.Text;

                        // Only 享受 takes the relief: flag 1 and the relief type Cmb_yhlx shows. Any
                        // other text, an empty box included, sets flag 0 and clears the type.
                        if (!Cmb_yhzc.Text.Equals("享受"))
                        {
                            fom.Dgv_GoodsList.Rows[i].Cells[9].Value = 0;
                            fom.Dgv_GoodsList.Rows[i].Cells[10].Value = null;
                        }
                        else
                        {
                            fom.Dgv_GoodsList.Rows[i].Cells[9].Value = 1;
                            fom.Dgv_GoodsList.Rows[i].Cells[10].Value = Cmb_yhlx.Text;
                        }
                        // The rate is copied as its display text, for example the default "17%"
                        // with its percent sign, not as a number.
                        fom.Dgv_GoodsList.Rows[i].Cells[6].Value = Cmb_sl.Text;                       
                    }
                }
                // RefreshEdit makes a cell that is currently in edit mode show the value just
                // written; only this branch calls it.
                fom.Dgv_GoodsList.RefreshEdit();
                this.Close();
            }
            // Same column writes for a goods-list parent. These are separate ifs rather than
            // else-ifs, but a type name can match only one of them.
            if (parentFom != null && parentFom.GetType().Name.Equals("Frm_GoodsList"))
            {
                Frm_GoodsList fom = (Frm_GoodsList)parentFom;
                for (int i = 0; i <= fom.Dgv_GoodsList.Rows.Count - 1; i++)
                {
                    if (fom.Dgv_GoodsList.Rows[i].Selected)
                    {
                        fom.Dgv_GoodsList.Rows[i].Cells[0].Value = this.Tb_Spmc.Text;
                        fom.Dgv_GoodsList.Rows[i].Cells[1].Value = this.Tb_Standard.Text;
                        fom.Dgv_GoodsList.Rows[i].Cells[2].Value = this.Tb_Unit.Text;
                        fom.Dgv_GoodsList.Rows[i].Cells[8].Value = this.Tb_Ssflm.Text;

                        if (!Cmb_yhzc.Text.Equals("享受"))
                        {
                            fom.Dgv_GoodsList.Rows[i].Cells[9].Value = 0;
                            fom.Dgv_GoodsList.Rows[i].Cells[10].Value = null;
                        }
                        else
                        {
                            fom.Dgv_GoodsList.Rows[i].Cells[9].Value = 1;
                            fom.Dgv_GoodsList.Rows[i].Cells[10].Value = Cmb_yhlx.Text;
                        }
                        fom.Dgv_GoodsList.Rows[i].Cells[6].Value = Cmb_sl.Text;
                    }
                }                
                this.Close();
            }
            // Same column writes for the roll-invoice parent, again without RefreshEdit.
            if (parentFom != null && parentFom.GetType().Name.Equals("Frm_PtfpInvoiceJ"))
            {
                Frm_PtfpInvoiceJ fom = (Frm_PtfpInvoiceJ)parentFom;
                for (int i = 0; i <= fom.Dgv_GoodsList.Rows.Count - 1; i++)
                {
                    if (fom.Dgv_GoodsList.Rows[i].Selected)
                    {
                        fom.Dgv_GoodsList.Rows[i].Cells[0].Value = this.Tb_Spmc.Text;
                        fom.Dgv_GoodsList.Rows[i].Cells[1].Value = this.Tb_Standard.Text;
                        fom.Dgv_GoodsList.Rows[i].Cells[2].Value = this.Tb_Unit.Text;
                        fom.Dgv_GoodsList.Rows[i].Cells[8].Value = this.Tb_Ssflm.Text;

                        if (!Cmb_yhzc.Text.Equals("享受"))
                        {
                            fom.Dgv_GoodsList.Rows[i].Cells[9].Value = 0;
                            fom.Dgv_GoodsList.Rows[i].Cells[10].Value = null;
                        }
                        else
                        {
                            fom.Dgv_GoodsList.Rows[i].Cells[9].Value = 1;
                            fom.Dgv_GoodsList.Rows[i].Cells[10].Value = Cmb_yhlx.Text;
                        }
                        fom.Dgv_GoodsList.Rows[i].Cells[6].Value = Cmb_sl.Text;
                    }
                }               
                this.Close();
            }
        }

        private void Bt_Cancle_Click(object sender, EventArgs e)
        {
            // Closes without writing anything back to the parent.
            this.Close();
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tb_ssflmc is read-only, so it is filled only from code. Cmb_sl starts as 17% while
        /// Cmb_yhzc starts empty, which Save treats as not taking the relief.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_GoodsDetail));
            this.label1 = new System.Windows.Forms.Label();
            this.Tb_Ssflm = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Tb_Spmc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Tb_Spbh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Tb_Standard = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Tb_ssflmc = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Cmb_sl = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Cmb_yhzc = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Cmb_hsbz = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Cmb_yhlx = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Tb_Unit = new System.Windows.Forms.TextBox();
            this.Bt_QueryBm = new System.Windows.Forms.Button();
            this.Bt_Save = new System.Windows.Forms.Button();
            this.Bt_Cancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(251, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "*税收分类编码";
            // 
            // Tb_Ssflm
            // 
            this.Tb_Ssflm.Location = new System.Drawing.Point(334, 23);
            this.Tb_Ssflm.Name = "Tb_Ssflm";
            this.Tb_Ssflm.Size = new System.Drawing.Size(100, 21);
            this.Tb_Ssflm.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "*商品名称";
            // 
            // Tb_Spmc
            // 
            this.Tb_Spmc.Location = new System.Drawing.Point(82, 55);
            this.Tb_Spmc.Name = "Tb_Spmc";
            this.Tb_Spmc.Size = new System.Drawing.Size(100, 21);
            this.Tb_Spmc.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "商品编号";
            // 
            // Tb_Spbh
            // 
            this.Tb_Spbh.Location = new System.Drawing.Point(82, 23);
            this.Tb_Spbh.Name = "Tb_Spbh";
            this.Tb_Spbh.Size = new System.Drawing.Size(100, 21);
            this.Tb_Spbh.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "规格型号";
            // 
            // Tb_Standard
            // 
            this.Tb_Standard.Location = new System.Drawing.Point(82, 86);
            this.Tb_Standard.Name = "Tb_Standard";
            this.Tb_Standard.Size = new System.Drawing.Size(100, 21);
            this.Tb_Standard.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(251, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "税收分类名称";
            // 
            // Tb_ssflmc
            // 
            this.Tb_ssflmc.Location = new System.Drawing.Point(335, 52);
            this.Tb_ssflmc.Name = "Tb_ssflmc";
            this.Tb_ssflmc.ReadOnly = true;
            this.Tb_ssflmc.Size = new System.Drawing.Size(100, 21);
            this.Tb_ssflmc.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "*税率";
            // 
            // Cmb_sl
            // 
            this.Cmb_sl.FormattingEnabled = true;
            this.Cmb_sl.Items.AddRange(new object[] {
            "6%",
            "11%",
            "13%",
            "17%"});
            this.Cmb_sl.Location = new System.Drawing.Point(69, 141);
            this.Cmb_sl.Name = "Cmb_sl";
            this.Cmb_sl.Size = new System.Drawing.Size(54, 20);
            this.Cmb_sl.TabIndex = 3;
            this.Cmb_sl.Text = "17%";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(251, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "是否享受优惠政策";
            // 
            // Cmb_yhzc
            // 
            this.Cmb_yhzc.FormattingEnabled = true;
            this.Cmb_yhzc.Items.AddRange(new object[] {
            "不享受",
            "享受"});
            this.Cmb_yhzc.Location = new System.Drawing.Point(357, 81);
            this.Cmb_yhzc.Name = "Cmb_yhzc";
            this.Cmb_yhzc.Size = new System.Drawing.Size(86, 20);
            this.Cmb_yhzc.TabIndex = 3;
            this.Cmb_yhzc.SelectedIndexChanged += new System.EventHandler(this.Cmb_yhzc_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(251, 147);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "*含税价标志";
            // 
            // Cmb_hsbz
            // 
            this.Cmb_hsbz.FormattingEnabled = true;
            this.Cmb_hsbz.Items.AddRange(new object[] {
            "是",
            "否"});
            this.Cmb_hsbz.Location = new System.Drawing.Point(326, 144);
            this.Cmb_hsbz.Name = "Cmb_hsbz";
            this.Cmb_hsbz.Size = new System.Drawing.Size(40, 20);
            this.Cmb_hsbz.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(251, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "优惠政策类型";
            // 
            // Cmb_yhlx
            // 
            this.Cmb_yhlx.FormattingEnabled = true;
            this.Cmb_yhlx.Items.AddRange(new object[] {
            "出口退税",
            "免税",
            "不征收",
            "普通零税率"});
            this.Cmb_yhlx.Location = new System.Drawing.Point(334, 112);
            this.Cmb_yhlx.Name = "Cmb_yhlx";
            this.Cmb_yhlx.Size = new System.Drawing.Size(121, 20);
            this.Cmb_yhlx.TabIndex = 3;
            this.Cmb_yhlx.SelectedIndexChanged += new System.EventHandler(this.Cmb_yhlx_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 115);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "单价";
            // 
            // Tb_Unit
            // 
            this.Tb_Unit.Location = new System.Drawing.Point(82, 112);
            this.Tb_Unit.Name = "Tb_Unit";
            this.Tb_Unit.Size = new System.Drawing.Size(100, 21);
            this.Tb_Unit.TabIndex = 1;
            // 
            // Bt_QueryBm
            // 
            this.Bt_QueryBm.BackgroundImage = global::SymeLia.Properties.Resources.consult;
            this.Bt_QueryBm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Bt_QueryBm.Location = new System.Drawing.Point(434, 23);
            this.Bt_QueryBm.Name = "Bt_QueryBm";
            this.Bt_QueryBm.Size = new System.Drawing.Size(21, 21);
            this.Bt_QueryBm.TabIndex = 2;
            this.Bt_QueryBm.UseVisualStyleBackColor = true;
            this.Bt_QueryBm.Click += new System.EventHandler(this.Bt_QueryBm_Click);
            // 
            // Bt_Save
            // 
            this.Bt_Save.Location = new System.Drawing.Point(141, 189);
            this.Bt_Save.Name = "Bt_Save";
            this.Bt_Save.Size = new System.Drawing.Size(75, 39);
            this.Bt_Save.TabIndex = 5;
            this.Bt_Save.Text = "保存";
            this.Bt_Save.UseVisualStyleBackColor = true;
            this.Bt_Save.Click += new System.EventHandler(this.Bt_Save_Click);
            // 
            // Bt_Cancle
            // 
            this.Bt_Cancle.Location = new System.Drawing.Point(252, 189);
            this.Bt_Cancle.Name = "Bt_Cancle";
            this.Bt_Cancle.Size = new System.Drawing.Size(75, 39);
            this.Bt_Cancle.TabIndex = 5;
            this.Bt_Cancle.Text = "取消";
            this.Bt_Cancle.UseVisualStyleBackColor = true;
            this.Bt_Cancle.Click += new System.EventHandler(this.Bt_Cancle_Click);
            // 
            // Frm_GoodsDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 254);
            this.Controls.Add(this.Bt_Cancle);
            this.Controls.Add(this.Bt_Save);
            this.Controls.Add(this.Cmb_yhzc);
            this.Controls.Add(this.Cmb_hsbz);
            this.Controls.Add(this.Cmb_yhlx);
            this.Controls.Add(this.Cmb_sl);
            this.Controls.Add(this.Bt_QueryBm);
            this.Controls.Add(this.Tb_ssflmc);
            this.Controls.Add(this.Tb_Unit);
            this.Controls.Add(this.Tb_Standard);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Tb_Spmc);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Tb_Spbh);
            this.Controls.Add(this.Tb_Ssflm);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_GoodsDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
