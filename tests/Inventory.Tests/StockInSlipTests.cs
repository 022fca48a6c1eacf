/*
 * Drives the stock-in slip form by calling its private handlers and checks the slip header
 * (tb_05), slip lines (tb_05b), item stock (tb_01) and the recalculation queue (tb_17). Seed
 * inserts two items, a supplier and a stock-in type under a code prefix. NewSlip opens a new slip,
 * fills it through the pickers and sets the first line's quantity to 5. The pickers are modal, so
 * a test first starts Pickers with the same prefix; its timer picks the matching rows and clicks
 * OK, and answers the save-file dialog when a path is given. The constructor sets the current
 * operator, whose name appears as approver.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>入库单（StockInForm）：表单按菜单的方式创建，经其按钮处理程序操作，再读数据库</summary>
    [Collection("db")]
    public class StockInSlipTests
    {
        /// <summary>
        /// Name admin is what approval is expected to write into s05 of the header.
        /// </summary>
        public StockInSlipTests(Database db) { AppCore.AppSettings.CurrentOperator = new AppCore.AppSettings.OperatorInfo { Code = "001", Name = "admin", Bm = "001" }; }

        static decimal Dec(string sql, params object[] p) { return BomListBuilder.StrToDecimal(BomListBuilder.GetDtByParam(sql, p).Rows[0][0]); }

        // 选择框：货品选择框选中编码以 p- 开头的货品，相关单位选择框选中 p供应商，另存为框存到 file；提示框由 Ui.AnswerMessageBoxes 回答
        static Timer Pickers(string p, string file = null)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
            // dialog runs its own message loop. That is how the pickers get answered without a
            // second thread.
            var t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                // The modal forms are copied to a list first, because clicking OK closes them and
                // changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                    if (f is MiNiCK.UI.FrmSelectHP)
                    {
                        // Matching on p followed by "-" selects every item of this prefix and no
                        // other. For example, RK1- does not match RK11-1.
                        foreach (DataGridViewRow r in Ui.Field<DataGridView>(f, "Dgv").Rows) r.Selected = r.Cells["bm"].Value.ToString().StartsWith(p + "-");
                        Ui.Click(f, "btOk_Click");
                    }
                    else if (f is dll.FrmSelectXgdw)
                    {
                        // Compares s01 of the bound row with the exact unit name, so only this
                        // prefix's supplier is selected.
                        foreach (DataGridViewRow r in Ui.Field<DataGridView>(f, "Dgv").Rows) r.Selected = ((DataRowView)r.DataBoundItem)["s01"].ToString() == p + "供应商";
                        Ui.Click(f, "btOk_Click");
                    }
                    else if (f.GetType().Name == "DialogForm")
                    {
                        // For a form whose type name is DialogForm, its owner field gives the
                        // FileDialog. The file name is typed into it and its open/save button is
                        // clicked, so file must be set when a save dialog is expected.
                        var d = Ui.Field<FileDialog>(f, "owner");
                        Ui.Field<ComboBox>(d, "fileNameComboBox").Text = file;
                        Ui.Field<Button>(d, "openSaveButton").PerformClick();
                    }
            };
            // The caller disposes the timer through using, which stops it when the test ends.
            t.Start();
            return t;
        }

        // 两个货品、一个供应商、一个入库类型
        static void Seed(string p)
        {
            // Item 1 has d09 = 2 and item 2 has d09 = 1; the supplier is stored with i01 = 1.
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format("insert into tb_01 (s01,s02,s05,d09,i99) values ('{0}-1','螺丝','个',2,0)", p),
                string.Format("insert into tb_01 (s01,s02,s05,d09,i99) values ('{0}-2','螺母','个',1,0)", p),
                string.Format("insert into tb_02 (s01,i01,i99) values ('{0}供应商',1,0)", p),
                "insert into tb_07 (s01,i01,i02,i03,i99) values ('采购入库',1,1,2003,0)" });
        }

        // 按菜单方式打开入库单，新增一张：相关单位从单位选择框选，两行从货品选择框加入，第一行数量改为 5
        static Inventory.UI.StockInForm NewSlip(string p)
        {
            Seed(p);
            var f = new Inventory.UI.StockInForm();
            // Must be called while Pickers for the same prefix is running, or the modal pickers
            // opened by Lines never close.
            f.Show();
            Lines(f);
            var g = Ui.Field<DataGridView>(f, "dgvDetail");
            g["sl", 0].Value = "5";
            // Setting Value in code does not raise CellEndEdit, so the handler is called directly
            // to let the form recompute the line for quantity 5.
            Ui.Call(f, "dgvDetail_CellEndEdit", null, new DataGridViewCellEventArgs(g.Columns["sl"].Index, 0));
            return f;
        }
        static void Lines(Form f)
        {
            // Adds a new slip. DoEvents processes pending messages before the next step, then
            // btn_Select is clicked. The bm cell of the new row is then made current and its click
            // handler called, which fills the slip from the pickers.
            Ui.Click(f, "tsbZJ_Click");
            Application.DoEvents();
            Ui.Click(f, "btn_Select_Click");
            var g = Ui.Field<DataGridView>(f, "dgvDetail");
            g.CurrentCell = g["bm", g.NewRowIndex];
            Ui.Call(f, "dgvDetail_CellClick", null, new DataGridViewCellEventArgs(g.Columns["bm"].Index, g.NewRowIndex));
        }
        static int Hp(string bm) { return Sub.GetOneInt("select id from tb_01 where s01='" + bm + "'"); }
        /// <summary>
        /// The number is already shown after add, so tests read it before saving.
        /// </summary>
        static string No(Form f) { return Ui.Field<TextBox>(f, "txtDanID").Text; }
        /// <summary>
        /// Skips the grid's new-row placeholder and returns each cell as a string, with null
        /// becoming "".
        /// </summary>
        static string[] Col(DataGridView g, string c) { return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[c].Value)).ToArray(); }

        [Fact]
        public void NewSlip_UnitAndLinesFromPickers_SavedWithNewNumberAndStockRises()
        {
            using (Ui.AnswerMessageBoxes()) using (Pickers("RK1"))
            using (var f = NewSlip("RK1"))
            {
                string no = No(f);
                Ui.Click(f, "tsbBC_Click");
                // The slip number starts with RK and today's date as yyMMdd.
                Assert.StartsWith("RK" + DateTime.Now.ToString("yyMMdd"), no);
                Assert.Equal("RK1供应商", BomListBuilder.GetDtByParam("select s03 from tb_05 where s01=@p0", no).Rows[0][0]);
                Assert.Equal(2m, Dec("select count(*) from tb_05b where s01=@p0", no));
                // Header d01 is the total quantity 5 + 1 = 6. Item RK1-1 rises to 5, and d06
                // becomes 5 × 2 = 10 using its d09 of 2.
                Assert.Equal(6m, Dec("select d01 from tb_05 where s01=@p0", no));
                Assert.Equal(5m, Dec("select d04 from tb_05b where s01=@p0 and i02=@p1", no, Hp("RK1-1")));
                Assert.Equal(5m, Dec("select d04 from tb_01 where s01='RK1-1'"));
                Assert.Equal(10m, Dec("select d06 from tb_01 where s01='RK1-1'"));
            }
        }

        // 扫描货品编码回车：新行的重量取货品单重
        [Fact]
        public void NewSlip_ItemCodeScanned_LineTakesTheItemsWeight()
        {
            Seed("RK9");
            // Gives RK9-1 d03 = 2.5 so the scanned line can be checked for that value.
            Sub.ExeSqlNonQuery(new ArrayList { "update tb_01 set d03=2.5,d06=9 where s01='RK9-1'" });
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.StockInForm())
            {
                f.Show();
                Ui.Click(f, "tsbZJ_Click");
                Ui.Field<CheckBox>(f, "chkScan").Checked = true;
                var t = Ui.Field<TextBox>(f, "txtScan");
                t.Text = "RK9-1";
                // A carriage return mimics the scanner's Enter key; chkScan must be ticked first.
                Ui.Call(f, "txtScan_KeyPress", t, new KeyPressEventArgs('\r'));
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                Assert.Equal(new[] { "RK9-1" }, Col(g, "bm"));
                Assert.Equal(2.5m, BomListBuilder.StrToDecimal(g["zl", 0].Value));
            }
        }

        [Fact]
        public void NewSlip_DiscountAndPaidBoxes_OpenOnlyAsTheFunctionSettingsAllow()
        {
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.StockInForm())
            {
                f.Show();
                // Changes the function settings before add. With the first two flags false, both
                // boxes are expected disabled. The slip is cancelled and added again after the
                // settings change.
                Ui.SlipOptions(false, false, true, false);
                Ui.Click(f, "tsbZJ_Click");
                Assert.False(Ui.Field<ComboBox>(f, "DiscountCombo").Enabled);
                Assert.False(Ui.Field<TextBox>(f, "PaidAmountText").Enabled);
                Ui.Click(f, "tsbQX_Click");
                Ui.SlipOptions(true, true, true, false);
                Ui.Click(f, "tsbZJ_Click");
                Assert.True(Ui.Field<ComboBox>(f, "DiscountCombo").Enabled);
                Assert.True(Ui.Field<TextBox>(f, "PaidAmountText").Enabled);
            }
        }

        [Fact]
        public void SavedSlip_EditedAndResaved_ReplacesLinesAndStock()
        {
            using (Ui.AnswerMessageBoxes()) using (Pickers("RK2"))
            using (var f = NewSlip("RK2"))
            {
                string no = No(f);
                Ui.Click(f, "tsbBC_Click");
                Ui.Click(f, "tsbFs_Click");
                Ui.Click(f, "tsbXG_Click");
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                // Row 1 is RK2-2; its quantity goes from 1 to 3 and is recomputed through
                // CellEndEdit.
                g["sl", 1].Value = "3";
                Ui.Call(f, "dgvDetail_CellEndEdit", null, new DataGridViewCellEventArgs(g.Columns["sl"].Index, 1));
                Ui.Click(f, "tsbXgBC_Click");
                // Re-saving must replace the slip rather than add one: one header, total 5 + 3 =
                // 8, and RK2-2 stock 3, not 1 + 3 = 4.
                Assert.Equal(1m, Dec("select count(*) from tb_05 where s01=@p0", no));
                Assert.Equal(8m, Dec("select d01 from tb_05 where s01=@p0", no));
                Assert.Equal(3m, Dec("select d01 from tb_05b where s01=@p0 and i02=@p1", no, Hp("RK2-2")));
                Assert.Equal(3m, Dec("select d04 from tb_01 where s01='RK2-2'"));
            }
        }

        [Fact]
        public void SavedSlip_UnapprovedAndApproved_SetsApproverAndLineFlags()
        {
            using (Ui.AnswerMessageBoxes()) using (Pickers("RK3"))
            using (var f = NewSlip("RK3"))
            {
                string no = No(f);
                Ui.Click(f, "tsbBC_Click");
                // After tsbFs the approver is "-" and no line has i05 set.
                Ui.Click(f, "tsbFs_Click");
                Assert.Equal("-", BomListBuilder.GetDtByParam("select s05 from tb_05 where s01=@p0", no).Rows[0][0]);
                Assert.Equal(0m, Dec("select sum(i05) from tb_05b where s01=@p0", no));
                Ui.Click(f, "tsbSh_Click");
                Assert.Equal("admin", BomListBuilder.GetDtByParam("select s05 from tb_05 where s01=@p0", no).Rows[0][0]);
                // Approval sets s05 to the current operator and i05 on both lines, so the sum is
                // 2.
                Assert.Equal(2m, Dec("select sum(i05) from tb_05b where s01=@p0", no));
            }
        }

        // 货品 RK4-1 期初 10（货品资料保存的期初行），两张入库单 +5、+1；删第二张只把货品排进 tb_17，
        // 仓库存货统计表查询时按队列重算，库存回落到 15
        [Fact]
        public void UnapprovedSlip_Deleted_StockFallsBackWhenTheStockListRecalculatesTheQueue()
        {
            using (Ui.AnswerMessageBoxes()) using (Pickers("RK4"))
            {
                string no;
                using (var f = NewSlip("RK4"))
                {
                    // The opening-stock line: slip number −1, 10 at 2 for 20. The item totals are
                    // set to match, so that the recalculated figures have a base.
                    Sub.ExeSqlNonQuery(new ArrayList {
                        string.Format("insert into tb_05b (s01,st,i02,i05,i09,i99,d01,d02,d03,d04,d05,d06,d07,d08,d09) values ('-1','B00000000000000001',{0},1,1,0,10,2,20,10,2,20,10,2,20)", Hp("RK4-1")),
                        "update tb_01 set d04=10,d05=2,d06=20 where s01='RK4-1'" });
                    Ui.Click(f, "tsbBC_Click");
                    // Lines starts the second slip, so its number is read only after this call.
                    Lines(f);
                    no = No(f);
                    Ui.Click(f, "tsbBC_Click");
                    // Opening 10, first slip +5, second slip +1 gives 16.
                    Assert.Equal(16m, Dec("select d04 from tb_01 where s01='RK4-1'"));
                    Ui.Click(f, "tsbFs_Click");
                    Ui.Click(f, "tsbSC_Click");
                }
                Assert.Equal(0m, Dec("select count(*) from tb_05b where s01=@p0", no));
                // Deleting the unapproved slip removes its lines and queues the item once in tb_17
                // with i99 = 0.
                Assert.Equal(1m, Dec("select count(*) from tb_17 where i01=@p0 and i99=0", Hp("RK4-1")));
                using (var k = new Inventory.UI.InventoryForm())
                {
                    k.Show();
                    Ui.Click(k, "btSearch_Click");
                    var g = Ui.Field<DataGridView>(k, "InventoryGrid");
                    Assert.Equal("15.00", g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["bm"].Value) == "RK4-1").Cells["kcsl"].Value);
                }
                Assert.Equal(15m, Dec("select d04 from tb_01 where s01='RK4-1'"));
                // After the stock list's search, the item's stock is 10 + 5 = 15 and every tb_17
                // row for the item is gone.
                Assert.Equal(0m, Dec("select count(*) from tb_17 where i01=@p0", Hp("RK4-1")));
            }
        }

        // 第一张 RK11-1 ×5、RK11-2 ×1（已审核）；之后建的 RK11-3 只在第二张（各 ×1）里。第二张反审核后删除，
        // 现有存货点“全部”：只剩一行的货品取该行结存（5、1），一行不剩的为 0
        [Fact]
        public void SlipDeleted_ItemsLeftWithOneRowOrNone_ShowThatRowsStockOrZeroUnderAll()
        {
            using (Ui.AnswerMessageBoxes()) using (Pickers("RK11"))
            {
                using (var f = NewSlip("RK11"))
                {
                    Ui.Click(f, "tsbBC_Click");
                    // Inserted after the first slip is saved, so RK11-3 appears only in the second
                    // slip.
                    Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02,s05,d09,i99) values ('RK11-3','垫片','个',3,0)" });
                    Lines(f);
                    Ui.Click(f, "tsbBC_Click");
                    // 5 from the first slip plus 1 from the second.
                    Assert.Equal(6m, Dec("select d04 from tb_01 where s01='RK11-1'"));
                    Ui.Click(f, "tsbFs_Click");
                    Ui.Click(f, "tsbSC_Click");
                }
                using (var k = new Inventory.UI.InventoryForm())
                {
                    k.Show();
                    Ui.Click(k, "btFindAll_Click");
                    var g = Ui.Field<DataGridView>(k, "InventoryGrid");
                    Func<string, object> kc = bm => g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["bm"].Value) == bm).Cells["kcsl"].Value;
                    // After the second slip is deleted, the items show the first slip's 5 and 1,
                    // and RK11-3, left with no lines, shows 0.
                    Assert.Equal(new object[] { "5.00", "1.00", "0.00" }, new[] { kc("RK11-1"), kc("RK11-2"), kc("RK11-3") });
                }
                Assert.Equal(0m, Dec("select d04 from tb_01 where s01='RK11-3'"));
            }
        }

        [Fact]
        public void NewSlip_WithoutLinesOrWithoutUnit_IsRefused()
        {
            using (Ui.AnswerMessageBoxes()) using (Pickers("RK5"))
            using (var f = NewSlip("RK5"))
            {
                string no = No(f);
                var unit = Ui.Field<ComboBox>(f, "SupplierCombo");
                unit.Text = "";
                // Saving with an empty unit is refused.
                Ui.Click(f, "tsbBC_Click");
                unit.Text = "RK5供应商";
                Ui.Field<DataGridView>(f, "dgvDetail").Rows.Clear();
                // Saving with the unit restored but no lines is also refused. No header is written
                // under the number, and the save button stays visible.
                Ui.Click(f, "tsbBC_Click");
                Assert.Equal(0m, Dec("select count(*) from tb_05 where s01=@p0", no));
                Assert.True(Ui.Field<ToolStripButton>(f, "saveButton").Visible);
            }
        }

        [Fact]
        public void NewSlip_FromPurchaseOrder_TakesTheOpenQuantitiesAndPrices()
        {
            Seed("RK6");
            // Purchase order CG-RK6 for the supplier, with one line of 10 at 2.5 for 25.
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_35 (s01,s03,i99) values ('CG-RK6','RK6供应商',0)",
                string.Format("insert into tb_35b (s10,i01,d01,d02,d03,st) values ('CG-RK6',{0},10,2.5,25,'a1')", Hp("RK6-1")) });
            using (Ui.AnswerMessageBoxes()) using (Pickers("RK6"))
            using (var f = new Inventory.UI.StockInForm())
            {
                f.Show();
                Ui.Click(f, "tsbZJ_Click");
                Application.DoEvents();
                Ui.Click(f, "btn_Select_Click");
                // Picking the order fills the slip from its line; the Pickers timer still answers
                // the picker btn_Select opens.
                Ui.Field<ComboBox>(f, "purchaseOrderBox").SelectedItem = "CG-RK6";
                string no = No(f);
                Ui.Click(f, "tsbBC_Click");
                Assert.Equal(10m, Dec("select d01 from tb_05b where s01=@p0 and i02=@p1", no, Hp("RK6-1")));
                Assert.Equal(2.5m, Dec("select d08 from tb_05b where s01=@p0", no));
                // Lines take quantity 10 and d08 = 2.5, and the header keeps the order number in
                // s07.
                Assert.Equal("CG-RK6", BomListBuilder.GetDtByParam("select s07 from tb_05 where s01=@p0", no).Rows[0][0]);
            }
        }

        [Fact]
        public void NewSlip_FromProductionOrder_TakesTheOpenQuantityAtProductionCost()
        {
            Seed("RK7");
            // Production order SC-RK7 with one line of quantity 6 for RK7-1.
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_55 (s01,s08,s11,i99) values ('SC-RK7','admin','-',0)",
                string.Format("insert into tb_55b (s10,i01,d01,st) values ('SC-RK7',{0},6,'b1')", Hp("RK7-1")) });
            using (Ui.AnswerMessageBoxes()) using (Pickers("RK7"))
            using (var f = new Inventory.UI.StockInForm())
            {
                f.Show();
                Ui.Click(f, "tsbZJ_Click");
                Application.DoEvents();
                Ui.Click(f, "btn_Select_Click");
                Ui.Field<ComboBox>(f, "productionOrderBox").SelectedItem = "SC-RK7";
                string no = No(f);
                Ui.Click(f, "tsbBC_Click");
                Assert.Equal(6m, Dec("select d01 from tb_05b where s01=@p0 and i02=@p1", no, Hp("RK7-1")));
                // The line takes quantity 6, and the header keeps the order number in s08.
                Assert.Equal("SC-RK7", BomListBuilder.GetDtByParam("select s08 from tb_05 where s01=@p0", no).Rows[0][0]);
            }
        }

        [Fact]
        public void SlipList_SearchedByDateNumberAndUnit_ShowsOnlyMatchingSlips()
        {
            using (Ui.AnswerMessageBoxes()) using (Pickers("RK8"))
            using (var f = NewSlip("RK8"))
            {
                string no = No(f);
                Ui.Click(f, "tsbBC_Click");
                var l = Ui.Field<DataGridView>(f, "dgvDanList");
                // Both ends of the date range are today, the date the new slip is expected to
                // carry.
                Ui.Field<DateTimePicker>(f, "dtFrom").Value = Ui.Field<DateTimePicker>(f, "ToDatePicker").Value = DateTime.Today;
                Ui.Field<Control>(f, "cmbDhCz").Text = no;
                Ui.Field<ComboBox>(f, "cmbXgdwCz").Text = "RK8供应商";
                Ui.Click(f, "Bt_Cz_Click");
                // Date, number and unit together leave only this slip in the list.
                Assert.Equal(new[] { no }, Col(l, "dandh"));
                Ui.Field<Control>(f, "cmbDhCz").Text = "";
                // The number filter is cleared and the range set to yesterday alone, so the slip
                // dated today drops out.
                Ui.Field<DateTimePicker>(f, "dtFrom").Value = Ui.Field<DateTimePicker>(f, "ToDatePicker").Value = DateTime.Today.AddDays(-1);
                Ui.Click(f, "Bt_Cz_Click");
                Assert.Empty(Col(l, "dandh"));
            }
        }

        [Fact]
        public void SavedSlip_Printed_OpensThePreviewWithItsLines()
        {
            using (Ui.AnswerMessageBoxes()) using (Pickers("RK9"))
            using (var f = NewSlip("RK9"))
            {
                Ui.Click(f, "tsbBC_Click");
                // The standard-format menu opens FrmDanPrint. Single also checks that exactly one
                // preview is open.
                Ui.Click(f, "标准格式ToolStripMenuItem_Click");
                using (Form p = Application.OpenForms.OfType<Inventory.UI.FrmDanPrint>().Single())
                {
                    Application.DoEvents();
                    var g = Grids(p).Single();
                    // Blank bm values are dropped so that only the two item lines are compared.
                    Assert.Equal(new[] { "RK9-1", "RK9-2" }, Col(g, "bm").Where(x => x != "").ToArray());
                }
            }
        }
        static System.Collections.Generic.IEnumerable<DataGridView> Grids(Control c)
        {
            // Searches child controls depth first and returns each DataGridView found, without
            // looking inside the grids themselves.
            return c.Controls.Cast<Control>().SelectMany(x => x is DataGridView ? new[] { (DataGridView)x } : Grids(x));
        }

        [Fact]
        public void SlipList_Exported_WritesTheListedSlipsToTheChosenFile()
        {
            // A unique path in the temp folder, passed to Pickers so the save dialog is answered
            // with it.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            using (Ui.AnswerMessageBoxes()) using (Pickers("RK10", file))
            using (var f = NewSlip("RK10"))
            {
                string no = No(f);
                Ui.Click(f, "tsbBC_Click");
                Ui.Field<ComboBox>(f, "cmbXgdwCz").Text = "RK10供应商";
                Ui.Click(f, "Bt_Cz_Click");
                // Tab 0 holds the slip list that the export writes out.
                Ui.Field<TabControl>(f, "MainTabs").SelectedIndex = 0;
                int zs = AppCore.AppSettings.IntZs;
                AppCore.AppSettings.IntZs = 1000; // 导出行数上限（程序里没有设定，为 0）
                try { Ui.Click(f, "tsbDC_Click"); }
                finally { AppCore.AppSettings.IntZs = zs; }
                // Encoding.GetEncoding(0) reads the file with the system's default code page.
                string[] lines = System.IO.File.ReadAllLines(file, System.Text.Encoding.GetEncoding(0));
                System.IO.File.Delete(file);
                // The exported row must contain the slip number, the unit and the total quantity
                // 6.00 (5 + 1).
                Assert.Contains(lines, x => x.Contains(no) && x.Contains("RK10供应商") && x.Contains("6.00"));
            }
        }
    }
}
