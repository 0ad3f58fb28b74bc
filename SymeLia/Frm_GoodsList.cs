/*
 * Opens the goods detail form when a data row of the goods grid is double-clicked, and logs any
 * exception instead of letting it escape the event handler.
 */
using PriveRixBase.Common;
using System;
using System.Windows.Forms;

namespace SymeLia
{
    /// <summary>
    /// 商品列表
    /// </summary>
    public partial class Frm_GoodsList : Form
    {
        #region 构造方法
        public Frm_GoodsList()
        {
            InitializeComponent();
        }
        #endregion

        #region 商品明细
        /// <summary>
        /// 双击商品行打开商品明细维护窗体,保存时写回所有选中行
        /// </summary>
        private void Dgv_GoodsList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 列标题行不处理
            if (e.RowIndex < 0)
            {
                return;
            }
            try
            {
                // Commits a cell that is still being edited, so the typed value is stored in the
                // grid before the other form opens.
                Dgv_GoodsList.EndEdit();
                Frm_GoodsDetail detail = new Frm_GoodsDetail(this);
                // Show rather than ShowDialog, so the handler returns at once and the list stays
                // usable while the detail form is open.
                detail.Show();
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("商品列表:商品明细", ex.ToString());
            }
        }
        #endregion
    }
}
