/*
 * Fills a read-only text box with help.txt from the application directory, or with three built-in
 * steps when that file is absent.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>小贴士：显示程序目录下 help.txt 的使用提示</summary>
    public partial class FrmHelp : Form
    {
        public FrmHelp()
        {
            InitializeComponent();
        }

        private void FrmHelp_Load(object sender, EventArgs e)
        {
            // The path is built by plain concatenation, so AppPath has to end with a directory
            // separator.
            string helpFile = AppSettings.AppPath + "help.txt";
            txtHelp.Text = File.Exists(helpFile) ? File.ReadAllText(helpFile) : "1.先在【基础数据】中录入供应商、客户、货品资料。\r\n2.进货时开【入库单】，出货时开【出库单】，审核后计入库存。\r\n3.【统计报表】中查询库存与进出存情况。";
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
