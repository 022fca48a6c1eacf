using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;

namespace Inventory.UI
{
    public partial class CustomerOrderAnalysisForm : Form
    {
        //线程是否运行
        private static bool isRuning = false;
    }
}
