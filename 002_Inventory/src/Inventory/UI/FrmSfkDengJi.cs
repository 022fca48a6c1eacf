/*
 * Passes the payment type and true to the FrmSz base constructor and adds no behaviour.
 */
namespace Inventory.UI
{
    /// <summary>收款登记(2)/付款登记(3)：MiNiCK.UI.FrmSz 以【收付款登记】版面（FrmSz.PaymentRegister.Designer.cs）打开，往来单位必填</summary>
    public class FrmSfkDengJi : MiNiCK.UI.FrmSz
    {
        public FrmSfkDengJi(int _sfkLx) : base(_sfkLx, true) { }
    }
}
