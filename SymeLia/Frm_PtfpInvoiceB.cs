/*
 * Invoice form that keeps the GoldTax object and the Frm_ChoiceType form passed to its
 * constructor. Two user actions, double-clicking a data row and pressing the goods-code button,
 * lead to one helper that opens the goods detail form. That helper commits any pending grid edit
 * and requires at least one selected row. Any exception it meets is written to the log file, not
 * shown.
 */
using PriveRixBase.Common;
using System;
using System.Windows.Forms;

namespace SymeLia
{
    /// <summary>
    /// 增值税普通发票
    /// </summary>
    public partial class Frm_PtfpInvoiceB : Form
    {
        #region 税控对象
        /// <summary>
        /// 开票对象,由Frm_ChoiceType打开后传入
        /// </summary>
        private TaxCardX.GoldTax goldtax = null;
        /// <summary>
        /// 承载本窗体的选择发票类型窗体
        /// </summary>
        private Frm_ChoiceType parentForm = null;
        #endregion

        #region 构造方法
        public Frm_PtfpInvoiceB(TaxCardX.GoldTax goldtax, Frm_ChoiceType parent)
        {
            InitializeComponent();
            this.goldtax = goldtax;
            this.parentForm = parent;
        }
        #endregion

        #region 商品明细
        /// <summary>
        /// 为选中的商品行打开商品明细维护窗体,保存时写回所有选中行
        /// </summary>
        private void OpenGoodsDetail()
        {
            try
            {
                Dgv_GoodsList.EndEdit();
                // This check matters mostly on the button path, since the button can be pressed
                // while no row is selected.
                if (Dgv_GoodsList.SelectedRows.Count == 0)
                {
                    MessageBox.Show("请先选择商品行", "提示");
                    return;
                }
                Frm_GoodsDetail detail = new Frm_GoodsDetail(this);
                detail.Show();
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("开具发票:商品明细", ex.ToString());
            }
        }

        private void Dgv_GoodsList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 列标题行不处理
            if (e.RowIndex < 0)
            {
                // A header click has RowIndex -1 and opens nothing.
                return;
            }
            OpenGoodsDetail();
        }

        private void Btn_GoodsCode_Click(object sender, EventArgs e)
        {
            OpenGoodsDetail();
        }
        #endregion
    }
}
