/*
 * Adds a new item with a BOM and a process route by clicking the grids' new rows. A timer answers
 * each modal picker from a queue, the item is saved, and the form is reopened to read the lines
 * back from the database. The queue holds the values in the order the pickers open: two part codes
 * for the BOM clicks, then two process names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Inventory.UI;
using Xunit;

namespace Inventory.Tests
{
    // 货品资料库：BOM 表、工序表的新行点一下弹出选择框（模态），每选一次加一行；保存后再打开货品仍在
    [Collection("db")]
    public class ItemMasterPickTests
    {
        public ItemMasterPickTests(Database db) { }

        // 选择框一出来就选中队列里下一个编码/工序并确定
        static Timer Picker(Queue<string> next)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                // ToList takes a snapshot, since closing a picker changes OpenForms; only visible
                // modal pickers count.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible && (x is MiNiCK.UI.FrmSelectHP || x is FrmSelectGx)).ToList())
                {
                    // Part pickers match on bm and process pickers on s01. Dequeue throws if a
                    // picker opens after the queue is empty.
                    string col = f is FrmSelectGx ? "s01" : "bm", v = next.Dequeue();
                    var g = Ui.Field<DataGridView>(f, "Dgv");
                    // Each row's value is read from its bound DataRowView, and the matching row
                    // becomes current and selected before OK.
                    foreach (DataGridViewRow r in g.Rows) if (Convert.ToString(((System.Data.DataRowView)r.DataBoundItem)[col]) == v) { g.CurrentCell = r.Cells[0]; r.Selected = true; }
                    Ui.Click(f, "btOk_Click");
                }
            };
            t.Start();
            return t;
        }
        // 点表格新行的第二列
        static void ClickNewRow(Form f, string grid, string handler)
        {
            var g = Ui.Field<DataGridView>(f, grid);
            g.CurrentCell = g[1, g.NewRowIndex];
            Ui.Call(f, handler, g, new DataGridViewCellEventArgs(1, g.NewRowIndex));
        }
        static string[] Col(DataGridView g, string c) { return g.Rows.Cast<DataGridViewRow>().Where(r => r.Index != g.NewRowIndex).Select(r => Convert.ToString(r.Cells[c].Value)).ToArray(); }

        [Fact]
        public void BomAndRoutePicks_EachAppendARow_SavedAndShownWhenReopened()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02,s05) values ('PK-1','外壳','个')", "insert into tb_01 (s01,s02,s05) values ('PK-2','螺丝','个')",
                "insert into tb_44 (s01,d01,s09) values ('切割',1.5,'')", "insert into tb_44 (s01,d01,s09) values ('焊接',2,'')" });
            AppCore.AppSettings.AppPath = System.IO.Path.GetTempPath() + "/";
            var f = new ProductForm();
            f.Show();
            Application.DoEvents();
            Ui.Click(f, "tsbZJ_Click");
            Ui.Field<ComboBox>(f, "CmbBm").Text = "PK-Z";
            Ui.Field<ComboBox>(f, "CmbPm").Text = "整机";
            Ui.Field<ComboBox>(f, "CmbDw").Text = "台";
            Ui.Field<CheckBox>(f, "chkBom").Checked = true;
            Ui.Click(f, "chkBom_Click");
            var gxChk = Ui.Field<CheckBox>(f, "chkHaveGx");
            // The click handler runs only when the box had to be changed, leaving an already
            // ticked box alone.
            if (!gxChk.Checked) { gxChk.Checked = true; Ui.Click(f, "chkHaveGx_Click"); }
            // Disposing the timer at the end of the block stops it.
            using (Picker(new Queue<string>(new[] { "PK-1", "PK-2", "切割", "焊接" })))
            {
                ClickNewRow(f, "dgvBom", "dgvBom_CellClick");
                ClickNewRow(f, "dgvBom", "dgvBom_CellClick");
                ClickNewRow(f, "dgvgx", "dgvgx_CellClick");
                ClickNewRow(f, "dgvgx", "dgvgx_CellClick");
            }
            Ui.Click(f, "tsbBC_Click");
            f.Close();

            // A new form instance shows what was saved rather than what the old form's grids held.
            f = new ProductForm();
            f.Show();
            Application.DoEvents();
            var list = Ui.Field<DataGridView>(f, "DgvXm");
            list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["bm"].Value) == "PK-Z").Cells["bm"];
            Ui.Field<TabControl>(f, "TcXM").SelectedIndex = 1;
            Assert.Equal(new[] { "PK-1", "PK-2" }, Col(Ui.Field<DataGridView>(f, "dgvBom"), "pjbm"));
            // Rows named 组装 are ignored, so only the two picked processes are compared, in order.
            Assert.Equal(new[] { "切割", "焊接" }, Col(Ui.Field<DataGridView>(f, "dgvgx"), "gxmc").Where(s => s != "组装").ToArray());
            f.Close();
        }
    }
}
