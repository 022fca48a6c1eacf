global using frmWaiting = Inventory.UI.frmWaiting;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>等待提示：在工作线程上 ShowDialog，显示传入的文字，线程结束时随之关闭。</summary>
    public partial class frmWaiting : Form
    {
        public frmWaiting(string _msg)
        {
            InitializeComponent();
            lblMsg.Text = _msg;
        }
    }
}
