using System.Collections.Concurrent;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing.Imaging;

namespace Inventory.UI
{
    public partial class OutboundOrderForm : Form
    {
        //用于查看通讯程序是否还在运行
        private static bool isRuning = false;
        //声明委托类型
        public delegate void _dexesqlstrlst(object _sql);
    }
}
