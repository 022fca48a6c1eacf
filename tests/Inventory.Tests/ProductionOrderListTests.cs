/*
 * Drives the production-order screens through their private handlers, then checks the database and
 * the list grids. NewOrder is the shared setup: it adds an item, clicks add, picks a department
 * and the item, types quantity 5, ends the edit and saves. It then reads the order number back
 * from tb_55 by department. Each test uses its own item code and department, so each lookup finds
 * that test's row. A timer answers message boxes while the forms are open. The stock-in test also
 * points AppPath at a temporary folder holding mouse.png, and puts it back afterwards.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>生产单：列表的工具条、今天存的单在列表里、新行各列的值；产成品入库与入库情况跟踪</summary>
    [Collection("db")]
    public class ProductionOrderListTests
    {
        /// <summary>
        /// Taking the shared Database fixture makes xUnit create it before these tests run; nothing
        /// else is needed from it.
        /// </summary>
        public ProductionOrderListTests(Database db) { }

        static int Item(string bm)
        {
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_01 (s01,s02,s05,i05,i06) values ('{0}','成品','台',0,1)", bm) });
            // The id is read back by code, so each caller passes a code that no other test
            // inserts.
            return Sub.GetOneInt("select id from tb_01 where s01='" + bm + "'");
        }

        // 生产单：增加、选货品、数量 5、保存（保存时按设置自动审核）；返回单号
        static string NewOrder(Form f, string bm, string dept)
        {
            int hp = Item(bm);
            Ui.Click(f, "tsbZJ_Click");
            Ui.Field<ComboBox>(f, "prodDeptBox").Text = dept;
            // The picker's event is raised by hand with the item id, code, name and unit and zero
            // amounts. Call finds the handler by these argument types, or else by name and
            // argument count, so the order must match the handler's parameters.
            Ui.Call(f, "selecthp_MyEvnt", hp, bm, "成品", "", "台", 0m, 0m, 0m, 0m, 0m, "", "", "", "");
            var g = Ui.Field<DataGridView>(f, "detailGrid");
            g["sl", 0].Value = "5";
            // The end-edit handler runs for row 0 after the value is set, just as when a user
            // finishes typing in the cell.
            Ui.Call(f, "dgvmx_CellEndEdit", g, new DataGridViewCellEventArgs(5, 0));
            Ui.Click(f, "tsbBC_Click");
            // The number is found by department (s04), so two orders for one department would make
            // this lookup ambiguous.
            return Sub.GetOneStr("select s01 from tb_55 where s04='" + dept + "'");
        }

        static DataGridViewRow Row(Form f, string dh)
        {
            // Returns null when no real row has that number; the tests rely on this, either by
            // asserting on it or by failing on the null.
            return Ui.Field<DataGridView>(f, "listGrid").Rows.Cast<DataGridViewRow>().FirstOrDefault(r => !r.IsNewRow && Convert.ToString(r.Cells["scdh"].Value) == dh);
        }

        // 按钮显示在工具条上（不在溢出菜单里）
        static void Shown(Form f, params string[] buttons)
        {
            // The button name is the assert message, so a failure names the button that is hidden
            // or overflowed.
            foreach (string b in buttons) Assert.True(Ui.Field<ToolStripItem>(f, b).Available && Ui.Field<ToolStripItem>(f, b).Placement == ToolStripItemPlacement.Main, b);
        }

        [Fact]
        public void OrderList_ShowsItsButtons_WhenOpenedAndAfterASave()
        {
            using (Ui.AnswerMessageBoxes())
            {
                using (var f = new Inventory.UI.ProductionOrderForm())
                {
                    f.Show();
                    Shown(f, "tsbZJ", "tsbXG", "tsbSC", "auditButton", "tsbFs");
                    NewOrder(f, "LB-1", "车间L1");
                    // The same five buttons are checked again after a save, so a save that hides
                    // or moves any of them fails here.
                    Shown(f, "tsbZJ", "tsbXG", "tsbSC", "auditButton", "tsbFs");
                }
                using (var f = new Inventory.UI.ProductionOrderForm2())
                {
                    f.Show();
                    // The second list names its buttons differently, so it gets its own set.
                    Shown(f, "addButton", "editButton", "deleteButton", "auditButton", "unauditButton");
                }
            }
        }

        [Fact]
        public void OrderSavedNow_IsInTodaysList_OfOrdersAndOfRequisitionAnalysis()
        {
            using (Ui.AnswerMessageBoxes())
            {
                string dh;
                using (var f = new Inventory.UI.ProductionOrderForm())
                {
                    f.Show();
                    dh = NewOrder(f, "LB-2", "车间L2");
                    // Seeded orders hold '-' in s08, and the batch-audit test expects the
                    // auditor's name there after an audit. Any other value therefore shows that
                    // the save audited the order.
                    Assert.NotEqual("-", Sub.GetOneStr("select s08 from tb_55 where s01='" + dh + "'"));
                    Ui.Click(f, "Bt_Cz_Click");
                    Assert.NotNull(Row(f, dh));
                }
                using (var f = new Inventory.UI.ProductionOrderForm2())
                {
                    f.Show();
                    Assert.NotNull(Row(f, dh));
                }
            }
        }

        [Fact]
        public void RowAddedAfterASave_ShowsQuantityAndMakerInTheirColumns()
        {
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ProductionOrderForm())
            {
                f.Show();
                DataGridViewRow r = Row(f, NewOrder(f, "LB-3", "车间L3"));
                Assert.Equal(5m, Convert.ToDecimal(r.Cells["scsl"].Value));
                Assert.Equal("admin", r.Cells["zdr"].Value);
            }
        }

        // 两个领料分析列表的批量审核：没选生产部门的单据不审核
        [Fact]
        public void BatchAudit_SkipsTickedOrderWithoutDepartment()
        {
            // The template takes the order number ({0}) and the department ({1}). It stamps the
            // current time so both orders fall in today's list.
            string l = "insert into tb_55 (s01,s04,s08,s11,s12,i01,i99,dt01) values ('{0}','{1}','-','-','-',1,0,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
            int hp = Item("SCFX");
            // One detail line per order, so the detail mode of the second form lists both.
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_55b (s10,i01,d01) values ('SCFX-1'," + hp + ",1)", "insert into tb_55b (s10,i01,d01) values ('SCFX-2'," + hp + ",1)" });
            foreach (Func<Form> open in new Func<Form>[] { () => new Inventory.UI.ProductionOrderForm2(), () => new Inventory.UI.ProductionOrderForm3() })
            {
                // Deleting and reinserting before each form puts both orders back to unaudited,
                // since the first pass audits SCFX-2.
                Sub.ExeSqlNonQuery(new ArrayList { "delete from tb_55 where s01 like 'SCFX-%'", string.Format(l, "SCFX-1", "请选择生产部门"), string.Format(l, "SCFX-2", "车间F") });
                using (Ui.AnswerMessageBoxes())
                using (var f = open())
                {
                    f.Show();
                    if (f is Inventory.UI.ProductionOrderForm2)
                    {
                        // 简洁模式只列已审核的单据，明细模式按明细行列出全部
                        Ui.Field<CheckBox>(f, "chkEasyShow").Checked = false;
                        Ui.Click(f, "Bt_Cz_Click");
                    }
                    // If either order is missing from the list, Row gives null and the test fails
                    // here.
                    Row(f, "SCFX-1").Cells["chk"].Value = true;
                    Row(f, "SCFX-2").Cells["chk"].Value = true;
                    Ui.Click(f, "tsbSh_Click");
                    // SCFX-1 carries the placeholder department and must keep '-'. SCFX-2 must get
                    // 'admin'. Joining both with '|' checks the two in one assertion.
                    Assert.Equal("-|admin", Sub.GetOneStr("select s08 from tb_55 where s01='SCFX-1'") + "|" + Sub.GetOneStr("select s08 from tb_55 where s01='SCFX-2'"));
                }
            }
        }

        [Fact]
        public void FinishedGoodsStockIn_AgainstTheOrder_RaisesStock_AndIsTracked()
        {
            // Adds the receipt type that the stock-in form's type box selects below.
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_07 (s01,i01,i02,i03,i99) values ('生产入库',1,1,2003,0)" });
            // 程序目录按 Program.LoadSettings 的写法（末尾是本机的路径分隔符），忙碌光标图片在其中
            string app = AppCore.AppSettings.AppPath, dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (var bmp = new System.Drawing.Bitmap(16, 16)) bmp.Save(Path.Combine(dir, "mouse.png"));
            AppCore.AppSettings.AppPath = dir + Path.DirectorySeparatorChar;
            try
            {
                using (Ui.AnswerMessageBoxes())
                {
                    string dh;
                    using (var f = new Inventory.UI.ProductionOrderForm())
                    {
                        f.Show();
                        dh = NewOrder(f, "LB-4", "车间L4");
                    }
                    using (var f = new Inventory.UI.StockInForm())
                    {
                        f.Show();
                        Ui.Click(f, "tsbZJ_Click");
                        Ui.Field<ComboBox>(f, "ReceiptTypeCombo").SelectedItem = "生产入库";
                        Ui.Field<ComboBox>(f, "SupplierCombo").Text = "车间L4";
                        // Choosing the order ties this receipt to it; the department typed above
                        // matches the order's department.
                        Ui.Field<ComboBox>(f, "productionOrderBox").SelectedItem = dh;
                        Ui.Click(f, "tsbBC_Click");
                    }
                    // The expected 5 is the quantity NewOrder typed, so stock rises by the full
                    // order.
                    Assert.Equal(5m, Convert.ToDecimal(Sub.GetOneStr("select d04 from tb_01 where s01='LB-4'")));
                    using (var t = new Inventory.UI.FrmScwgJd())
                    {
                        t.Show();
                        Ui.Click(t, "btSearch_Click");
                        // The tracking screen must show LB-4 with 5 completed, the same quantity
                        // as the receipt.
                        Assert.Contains(Ui.Field<DataGridView>(t, "Dgv").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["bm"].Value) == "LB-4" && Convert.ToDecimal(r.Cells["ywc"].Value) == 5m);
                    }
                }
            }
            finally
            {
                // AppPath is restored and the folder removed even when an assertion fails.
                AppCore.AppSettings.AppPath = app;
                Directory.Delete(dir, true);
            }
        }
    }
}
