/*
 * Drives the production assembly order screen and its stock-in screen through the Ui reflection
 * helpers, then checks the resulting rows in the shared database fixture. Product seeds a finished
 * item and one part linked at a usage of 2. NewOrder fills and saves an order of 5 and reads its
 * number back by workshop name, and Select loads a listed order by raising its row click. Complete
 * chains approval with a stock-in of 3, so the later checks on stock, movement slips and progress
 * all follow from 5 ordered, 3 received and 2 parts per unit.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>
    /// Joins the "db" test collection, so these tests share one Database fixture and xUnit does not
    /// run them in parallel with the other classes in that collection.
    /// </summary>
    [Collection("db")]
    public class AssemblyOrderTests
    {
        public AssemblyOrderTests(Database db) { }

        // 成品及其 BOM 零配件（用量 2）
        static int Product(string bm, out int part)
        {
            // The part's code is the product code with "P" appended, and it gets a d05 of 4.
            // Neither insert sets d04, and the completion test expects 3 and −6 afterwards, which
            // are movements from a zero start.
            var l = new ArrayList { string.Format("insert into tb_01 (s01,s02,s05,d05,i05,i06) values ('{0}','成品','台',0,0,0)", bm), string.Format("insert into tb_01 (s01,s02,s05,d05,i05,i06) values ('{0}P','配件','个',4,0,0)", bm) };
            Sub.ExeSqlNonQuery(l);
            int hp = Sub.GetOneInt("select id from tb_01 where s01='" + bm + "'");
            part = Sub.GetOneInt("select id from tb_01 where s01='" + bm + "P'");
            // Links the product (i01) to the part (i02) with a usage of 2 in d01. A stock-in of 3
            // products therefore draws 3 × 2 = 6 parts.
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_04 (i01,i02,d01) values ({0},{1},2)", hp, part) });
            return hp;
        }

        // 组装单：新增、选货品、改数量、保存；返回单号
        static string NewOrder(Form f, int hp, string bm, string dept)
        {
            // Starts a blank order before any field is filled. The customer and workshop are typed
            // as combo text rather than picked from the list.
            Ui.Click(f, "tsbZJ_Click");
            Ui.Field<ComboBox>(f, "SalesOrderBox").Text = "客户15";
            Ui.Field<ComboBox>(f, "WorkshopBox").Text = dept;
            // Calls the form's item-picker callback directly with the product id, code, name and
            // unit, as if the item had been chosen in a selection dialog. This fills row 0 of the
            // detail grid.
            Ui.Call(f, "selecthp_MyEvnt", hp, bm, "成品", "", "台", 0m, 0m, 0m, 0m, 0m, "", "", "", "");
            var g = Ui.Field<DataGridView>(f, "DetailGrid");
            // The quantity is written as text and the cell-end-edit handler is then raised for
            // column 5, row 0. Setting Value from code does not raise CellEndEdit in WinForms, so
            // without this the form would not recalculate.
            g["sl", 0].Value = "5";
            Ui.Call(f, "dgvmx_CellEndEdit", g, new DataGridViewCellEventArgs(5, 0));
            Ui.Click(f, "tsbBC_Click");
            // The new order number is looked up by workshop name (s04), so the workshop passed in
            // has to pick out this one order in tb_65.
            return Sub.GetOneStr("select s01 from tb_65 where s04='" + dept + "'");
        }

        /// <summary>
        /// Finds the list row whose scdh equals dh, makes it current and raises the cell-click
        /// handler so the form loads that order. It throws when the order is not listed, which
        /// fails the calling test.
        /// </summary>
        static void Select(Form f, string grid, string dh)
        {
            var g = Ui.Field<DataGridView>(f, grid);
            foreach (DataGridViewRow r in g.Rows)
                if (!r.IsNewRow && r.Cells["scdh"].Value.ToString() == dh)
                {
                    g.CurrentCell = r.Cells["scdh"];
                    Ui.Call(f, "dgvlb_CellClick", g, new DataGridViewCellEventArgs(1, r.Index));
                    return;
                }
            throw new Exception("not listed: " + dh);
        }

        /// <summary>
        /// Returns tb_65 columns s08 and s11 joined by "/". The tests read them as approver and
        /// closer, where "-" means not set; for example, approval alone gives "admin/-".
        /// </summary>
        static string St(string dh) { return Sub.GetOneStr("select s08 from tb_65 where s01='" + dh + "'") + "/" + Sub.GetOneStr("select s11 from tb_65 where s01='" + dh + "'"); }

        [Fact]
        public void AssemblyOrder_ForProductWithBom_IsSaved()
        {
            int part, hp = Product("ZZ-15A", out part);
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ProductionAssemblyForm())
            {
                f.Show();
                string dh = NewOrder(f, hp, "ZZ-15A", "装配A");
                Assert.StartsWith("ZZ", dh);
                Assert.Equal(5m, Convert.ToDecimal(Sub.GetOneStr("select d01 from tb_65b where s10='" + dh + "'")));
                // A freshly saved order has neither field set.
                Assert.Equal("-/-", St(dh));
            }
        }

        [Fact]
        public void AssemblyOrder_IsSavedWithTheQuickListOffAndNothingListed()
        {
            int part, hp = Product("ZZ-15G", out part);
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ProductionAssemblyForm())
            {
                f.Show();
                // A document-number filter that matches nothing, with the quick list switched off,
                // leaves the list empty before the new order is made. This shows that saving does
                // not rely on a listed row.
                Ui.Field<TextBox>(f, "DocNoFilter").Text = "无此单号";
                Ui.Field<CheckBox>(f, "chkEasyShow").Checked = false;
                Ui.Click(f, "Bt_Cz_Click");
                string dh = NewOrder(f, hp, "ZZ-15G", "装配G");
                Assert.StartsWith("ZZ", dh);
                // Besides the order, the test expects the new workshop name in tb_02 with i01 = 2
                // after saving. Nothing earlier in this test inserts that row.
                Assert.True(Sub.Exist("select count(*) from tb_02 where s01='装配G' and i01=2"));
            }
        }

        [Fact]
        public void AssemblyOrder_IsApprovedClosedAndReopened()
        {
            int part, hp = Product("ZZ-15B", out part);
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ProductionAssemblyForm())
            {
                f.Show();
                string dh = NewOrder(f, hp, "ZZ-15B", "装配B");
                // Approval and the later toolbar actions work on the order loaded from the list,
                // so Select has to come first.
                Select(f, "ListGrid", dh);
                // Each click moves one field: approve sets s08, close sets s11, reopen clears s11
                // and unapprove clears s08. This gives admin/-, admin/admin, admin/- and -/- in
                // turn.
                Ui.Click(f, "tsbSh_Click");
                Assert.Equal("admin/-", St(dh));
                Ui.Click(f, "tsbJd_Click");
                Assert.Equal("admin/admin", St(dh));
                Ui.Click(f, "tsbFjd_Click");
                Assert.Equal("admin/-", St(dh));
                Ui.Click(f, "tsbFs_Click");
                Assert.Equal("-/-", St(dh));
            }
        }

        [Fact]
        public void AssemblyOrder_UnapprovedIsDeleted_ApprovedIsKept()
        {
            int part, hp = Product("ZZ-15C", out part);
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ProductionAssemblyForm())
            {
                f.Show();
                string a = NewOrder(f, hp, "ZZ-15C", "装配C");
                Select(f, "ListGrid", a);
                // Only a is approved; b is saved right after and stays unapproved.
                Ui.Click(f, "tsbSh_Click");
                string b = NewOrder(f, hp, "ZZ-15C", "装配C2");
                // Switches back to the list tab, then ticks the chk cell on exactly the rows of a
                // and b and clears it on every other row before the delete click.
                Ui.Field<TabControl>(f, "MainTabs").SelectedIndex = 0;
                foreach (DataGridViewRow r in Ui.Field<DataGridView>(f, "ListGrid").Rows)
                    if (!r.IsNewRow) r.Cells["chk"].Value = r.Cells["scdh"].Value.ToString() == a || r.Cells["scdh"].Value.ToString() == b;
                Ui.Click(f, "tsbSC_Click");
                // The approved order survives the delete, while the unapproved one goes along with
                // its tb_65b detail lines.
                Assert.Equal(1, Sub.GetOneInt("select count(*) from tb_65 where s01='" + a + "'"));
                Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_65 where s01='" + b + "'"));
                Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_65b where s10='" + b + "'"));
            }
        }

        [Fact]
        public void AssemblyOrder_IsFoundBySearch()
        {
            int part, hp = Product("ZZ-15D", out part);
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ProductionAssemblyForm())
            {
                f.Show();
                string dh = NewOrder(f, hp, "ZZ-15D", "装配D");
                // Filtering on the workshop name should list only this order, so the grid is
                // compared against a one-element array.
                Ui.Field<ComboBox>(f, "DeptFilter").Text = "装配D";
                Ui.Click(f, "Bt_Cz_Click");
                var g = Ui.Field<DataGridView>(f, "ListGrid");
                Assert.Equal(new[] { dh }, g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["scdh"].Value.ToString()).ToArray());
            }
        }

        [Fact]
        public void AssemblyOrder_IsPrinted()
        {
            int part, hp = Product("ZZ-15H", out part);
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ProductionAssemblyForm())
            {
                f.Show();
                string dh = NewOrder(f, hp, "ZZ-15H", "装配H");
                Select(f, "ListGrid", dh);
                // The print click opens a report preview. The newest open ReportPreviewForm is
                // taken, and its rptDt table should carry the product code in bm.
                Ui.Click(f, "tsbPrint19_Click");
                Form p = Application.OpenForms.Cast<Form>().LastOrDefault(o => o is Inventory.UI.ReportPreviewForm);
                Assert.NotNull(p);
                Assert.Equal("ZZ-15H", Ui.Field<System.Data.DataTable>(p, "rptDt").Rows[0]["bm"]);
                // Closes the preview so it does not linger in Application.OpenForms for later
                // tests.
                p.Close();
            }
        }

        [Fact]
        public void AssemblyOrderList_IsExported()
        {
            int part, hp = Product("ZZ-15E", out part);
            // A GUID in the temp file name keeps repeated runs from colliding.
            string file = Path.Combine(Path.GetTempPath(), "i15-" + Guid.NewGuid().ToString("N") + ".xls");
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ProductionAssemblyForm())
            {
                f.Show();
                string dh = NewOrder(f, hp, "ZZ-15E", "装配E");
                Ui.Field<TabControl>(f, "MainTabs").SelectedIndex = 0;
                // IntZs is raised to 1000 only for the export click and put back in finally,
                // because it is a static setting that every other test sees.
                int zs = AppCore.AppSettings.IntZs;
                AppCore.AppSettings.IntZs = 1000;
                // Ui.FileDialog answers the save dialog with the given path while the export runs.
                try { using (Ui.FileDialog(file)) Ui.Click(f, "tsbDC_Click"); }
                finally { AppCore.AppSettings.IntZs = zs; }
                // Code page 0 reads the file with the system default encoding. The temp file is
                // removed only after the check passes.
                Assert.Contains(dh, File.ReadAllText(file, Encoding.GetEncoding(0)));
                File.Delete(file);
            }
        }

        // 审核过的组装单在完成情况中登记本次入库 3 台，生成入库单和零配件出库单
        static string Complete(int hp, string bm, string dept)
        {
            string dh;
            // Complete does no message-box answering of its own, so its callers wrap it in
            // Ui.AnswerMessageBoxes. The assembly form is closed before the stock-in form opens,
            // so the approved order reaches the second form only through the database.
            using (var f = new Inventory.UI.ProductionAssemblyForm())
            {
                f.Show();
                dh = NewOrder(f, hp, bm, dept);
                Select(f, "ListGrid", dh);
                Ui.Click(f, "tsbSh_Click");
            }
            using (var f = new Inventory.UI.ProductionAssemblyStockInForm())
            {
                f.Show();
                Select(f, "ListGrid", dh);
                // Tab 1 holds the breakdown grid, whose wsl_Fx column starts at the full open
                // quantity of 5.
                Ui.Field<TabControl>(f, "MainTabControl").SelectedIndex = 1;
                var g = Ui.Field<DataGridView>(f, "DetailFxGrid");
                Assert.Equal(5m, Convert.ToDecimal(g["wsl_Fx", 0].Value));
                // Entering 3 and raising the end-edit handler records this receipt. btn_rkd_Click
                // then generates the slips, after which ysl_Fx shows 3 received.
                g["wsl_Fx", 0].Value = "3";
                Ui.Call(f, "dgvmx_Fx_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["wsl_Fx"].Index, 0));
                Ui.Click(f, "btn_rkd_Click");
                Assert.Equal(3m, Convert.ToDecimal(g["ysl_Fx", 0].Value));
            }
            return dh;
        }

        [Fact]
        public void Completion_GeneratesStockInOfProductAndStockOutOfParts()
        {
            int part, hp = Product("ZZ-15F", out part);
            using (Ui.AnswerMessageBoxes())
            {
                string dh = Complete(hp, "ZZ-15F", "装配F");
                // Receiving 3 products adds 3 to the product's d04 and issues 3 × 2 = 6 parts, so
                // the part's d04 drops to −6. Both movements are tb_05 rows tied to the order
                // number through s06.
                Assert.Equal(3m, Convert.ToDecimal(Sub.GetOneStr("select d04 from tb_01 where id=" + hp)));
                Assert.Equal(-6m, Convert.ToDecimal(Sub.GetOneStr("select d04 from tb_01 where id=" + part)));
                Assert.Equal(2, Sub.GetOneInt("select count(*) from tb_05 where s06='" + dh + "'"));
            }
        }

        [Fact]
        public void CompletionProgress_ShowsEnteredAndOpenQuantity()
        {
            int part, hp = Product("ZZ-15G", out part);
            using (Ui.AnswerMessageBoxes())
            {
                string dh = Complete(hp, "ZZ-15G", "装配G");
                using (var f = new Inventory.UI.FrmWgjd_zz())
                {
                    f.Show();
                    // Single fails if the order appears zero times or more than once in the
                    // progress grid.
                    var r = Ui.Field<DataGridView>(f, "Dgv").Rows.Cast<DataGridViewRow>().Single(x => x.Cells["dh"].Value.ToString() == dh);
                    // Ordered 5, received 3, open 5 − 3 = 2. The completion-rate cell holds the
                    // text "60", which is 3 / 5 as a percentage.
                    Assert.Equal(new[] { 5m, 3m, 2m }, new[] { "sl", "ysl", "wsl" }.Select(c => Convert.ToDecimal(r.Cells[c].Value)).ToArray());
                    Assert.Equal("60", r.Cells["wcl"].Value);
                }
            }
        }
    }
}
