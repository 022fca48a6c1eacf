/*
 * Adds a nested public delegate type to the partial form class.
 */
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class SalesPriceOutboundForm : Form
    {
        #region 定义变量
        /// <summary>
        /// Any void method taking a single object argument matches this delegate.
        /// </summary>
        public delegate void _dexesqlstrlst(
            object _sql);
        #endregion
    }
}
