/*
 * Declares a static boolean field on the partial InventoryForm class.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using FastReport;

namespace Inventory.UI
{
    public partial class InventoryForm : Form  
    {
        /// <summary>
        /// Static, so all InventoryForm instances share one value, starting false.
        /// </summary>
        static bool isRuning = false;
    }
}
