using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class SalesPriceOutboundForm : Form
    {
        /// <summary>
        /// Static, so one flag is shared by every open instance of this form.
        /// </summary>
        private static bool isRuning = false;
        #region 定义变量
        /// <summary>
        /// Takes the command as object, so callers must cast it back.
        /// </summary>
        public delegate void _dexesqlstrlst(
            object _sql);
        #endregion
    }
}
