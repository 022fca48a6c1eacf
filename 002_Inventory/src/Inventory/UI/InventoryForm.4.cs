using System.Windows.Forms;
using RalriNo.UI;
using System.Data.OleDb;
using System.Data.SqlClient;
using RalriNo.Reports;
using FastReport;
using RalriNo.Tools;
using RalriNo.MTSystem;

namespace Inventory.UI
{
    public partial class InventoryForm : Form  
    {
        /// <summary>
        /// Static, so one flag is shared by every InventoryForm instance; starts false.
        /// </summary>
        static bool isRuning = false;
    }
}
