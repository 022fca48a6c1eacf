/*
 * An empty dialog form; its only code runs the designer initialization.
 */
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>测试窗口（隐藏菜单 test）</summary>
    public partial class FrmSx : Form
    {
        public FrmSx()
        {
            InitializeComponent();
        }
    }
}
