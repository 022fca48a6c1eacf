/*
 * Places one button for each row of navi in a three-column grid, storing the menu item name in the
 * button's Tag. A click searches the MDI parent's menu strips, including nested drop-downs, for an
 * item with that name. It then calls PerformClick, so the main form's own click handler runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>导航流程图：按业务流程排列的按钮，点击即执行主窗体中相同的菜单项（权限检查照旧）</summary>
    public partial class FrmNavi : Form
    {
        /// <summary>
        /// Each row pairs the button text with the Name of an item in the main form's menus. A name
        /// with no exact match makes its button do nothing.
        /// </summary>
        static readonly string[,] navi = {
            { "供应商", "供应商资料库ToolStripMenuItem" }, { "客户", "客户资料库ToolStripMenuItem" }, { "货品", "货品资料库ToolStripMenuItem" },
            { "客户订单", "客户订单ToolStripMenuItem" }, { "采购订单", "采购单ToolStripMenuItem" }, { "生产单", "生产单ToolStripMenuItem" },
            { "入库单", "入库单ToolStripMenuItem1" }, { "销售价出库单", "tsbXsjCk" }, { "成本价出库单", "tsbCbjCk" },
            { "现有存货", "仓库存货统计报ToolStripMenuItem" }, { "进出存明细", "货品进出存明细表ToolStripMenuItem" }, { "进出存汇总", "货品进出存汇总表ToolStripMenuItem" },
            { "收款登记", "已收款登记ToolStripMenuItem" }, { "付款登记", "已付款登记ToolStripMenuItem" } };

        public FrmNavi()
        {
            InitializeComponent();
        }

        private void FrmNavi_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < navi.GetLength(0); i++)
            {
                Button bt = new Button();
                bt.Text = navi[i, 0];
                bt.Tag = navi[i, 1];
                bt.Size = new Size(110, 40);
                // Three columns 140 px apart and rows 60 px apart; for example i=4 sits in column
                // 1, row 1, at (160, 80).
                bt.Location = new Point(20 + (i % 3) * 140, 20 + (i / 3) * 60);
                bt.Click += new EventHandler(bt_Click);
                Controls.Add(bt);
            }
        }

        //执行主窗体菜单中同名的菜单项
        private void bt_Click(object sender, EventArgs e)
        {
            // When the form is not an MDI child there is no menu to search.
            if (MdiParent == null) return;
            foreach (Control c in MdiParent.Controls)
            {
                MenuStrip ms = c as MenuStrip;
                if (ms == null) continue;
                ToolStripItem it = Find(ms.Items, ((Button)sender).Tag.ToString());
                // The first menu strip holding a match wins.
                if (it != null) { it.PerformClick(); return; }
            }
        }

        //Mono 的 Items.Find(key, true) 不查下拉菜单里的项
        static ToolStripItem Find(ToolStripItemCollection items, string name)
        {
            // Depth-first search that returns the first item whose Name matches exactly, or null.
            foreach (ToolStripItem i in items)
            {
                if (i.Name == name) return i;
                ToolStripDropDownItem d = i as ToolStripDropDownItem;
                ToolStripItem r = d == null ? null : Find(d.DropDownItems, name);
                if (r != null) return r;
            }
            return null;
        }
    }
}
