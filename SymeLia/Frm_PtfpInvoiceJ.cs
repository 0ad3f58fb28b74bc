/*
 * Reuses Frm_PtfpInvoiceB whole; the title, name and caption are replaced in the body, after the
 * base constructor's InitializeComponent has set the ordinary-invoice texts.
 */
namespace SymeLia
{
    /// <summary>
    /// 增值税卷票发票：与普通发票相同的商品行,仅标题不同
    /// </summary>
    public class Frm_PtfpInvoiceJ : Frm_PtfpInvoiceB
    {
        #region 构造方法
        public Frm_PtfpInvoiceJ(TaxCardX.GoldTax goldtax, Frm_ChoiceType parent) : base(goldtax, parent)
        {
            this.Lb_Title.Text = "增值税卷票发票";
            this.Name = "Frm_PtfpInvoiceJ";
            this.Text = "增值税卷票发票";
        }
        #endregion
    }
}
