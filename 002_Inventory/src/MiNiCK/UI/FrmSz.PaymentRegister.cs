/*
 * Adds a protected FrmSz constructor that stores the payment kind and register flag, then builds
 * the payment register layout.
 */
using System.Windows.Forms;

namespace MiNiCK.UI
{
    /// <summary>【收付款登记】：FrmSz 的收款/付款登记版面（FrmSz.PaymentRegister.Designer.cs），由 Inventory.UI.FrmSfkDengJi 打开</summary>
    public partial class FrmSz
    {
        private CheckBox chkDtFsrq;
        private Label lblS5cz;
        private ToolStripButton tsbCZ;

        protected FrmSz(int _sfkLx, bool _sfkDj)
        {
            sfkLx = _sfkLx;
            // Kind 2 gives 收入; any other value gives 支出.
            szlx_pub = sfkLx == 2 ? "收入" : "支出";
            sfkDj = _sfkDj;
            InitializeComponentSfk();
        }
    }
}
