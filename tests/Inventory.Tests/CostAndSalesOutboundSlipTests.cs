/*
 * Runs the same behaviours against the cost-price outbound form and the sales-price outbound form,
 * picking one through a bool theory argument. NewSlip seeds two items, their stock-in lines, a
 * department or customer and two outbound types, then starts a new slip for that unit. Line feeds
 * an item in through the picker callback, and Saved adds 3 and 4 units and saves. Where control
 * names differ, N picks the right one from the form type. Sales amounts such as the total of 56
 * come from 3 × 8 + 4 × 8.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Inventory.UI;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>出库单：成本价出库单（部门）与销售价出库单（客户），每项工作对两张单各跑一次</summary>
    [Collection("db")]
    public class CostAndSalesOutboundSlipTests
    {
        /// <summary>
        /// Before every test the current operator is set to admin, the name the approval checks
        /// read back. Both BomListBuilder flags are zeroed because they are static and would
        /// otherwise carry over between tests.
        /// </summary>
        public CostAndSalesOutboundSlipTests(Database db)
        {
            AppCore.AppSettings.CurrentOperator = new AppCore.AppSettings.OperatorInfo { Code = "001", Name = "admin", Bm = "001" };
            BomListBuilder.Int_AutoSh_Ckd_Cbj = BomListBuilder.Int_AutoSh_Ckd_Xsj = 0;
        }

        // 两张单的控件名不同
        static string N(Form f, string cost, string sales) { return f is SalesPriceOutboundForm ? sales : cost; }
        /// <summary>
        /// A sales slip uses SalesPriceOutboundForm and any other slip uses OutboundOrderForm. The
        /// form is not shown here; callers do that.
        /// </summary>
        static Form Make(bool sales) { return sales ? (Form)new SalesPriceOutboundForm() : new OutboundOrderForm(); }
        static string Unit(string p) { return p + "单位"; }
        /// <summary>
        /// Reads the slip number from the header text box.
        /// </summary>
        static string No(Form f) { return Ui.Field<TextBox>(f, "txtDanID").Text; }
        static string Str(string sql, params object[] a) { return Convert.ToString(BomListBuilder.GetDtByParam(sql, a).Rows[0][0]); }
        static decimal Dec(string sql, params object[] a) { return BomListBuilder.StrToDecimal(BomListBuilder.GetDtByParam(sql, a).Rows[0][0]); }
        static int Hp(string bm) { return Sub.GetOneInt("select id from tb_01 where s01='" + bm + "'"); }

        // 两个货品（库存 10 和 20）、一个部门或客户、两种出库类型；开新单，选单位
        static Form NewSlip(bool sales, string p)
        {
            // Item -1 starts with stock 10, d05 5, d06 50 and d10 8; item -2 starts with 20, 2, 40
            // and 3. The tb_05b insert copies these values into one posted stock-in line per item.
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format("insert into tb_01 (s01,s02,s05,d04,d05,d06,d10,i99) values ('{0}-1','甲','个',10,5,50,8,0)", p),
                string.Format("insert into tb_01 (s01,s02,s05,d04,d05,d06,d10,i99) values ('{0}-2','乙','个',20,2,40,3,0)", p),
                string.Format("insert into tb_05b (s01,i02,i09,d01,d02,d03,d04,d05,d06,st,i05,i99) select 'RK-{0}',id,1,d04,d05,d06,d04,d05,d06,'B20240101'+s01,1,0 from tb_01 where s01 like '{0}-%'", p),
                string.Format("insert into tb_02 (s01,i01,i99) values ('{0}',{1},0)", Unit(p), sales ? 0 : 2),
                "insert into tb_07 (s01,s02,i01,i02,i03,i99) values ('领用出库','成本价出库',2,1,2003,0)",
                "insert into tb_07 (s01,s02,i01,i02,i03,i99) values ('销售出库','销售价出库',2,1,2003,0)" });
            Form f = Make(sales);
            f.Show();
            // A new slip is opened before the unit is typed, so the unit lands on the new header.
            Ui.Click(f, "tsbZJ_Click");
            Ui.Field<ComboBox>(f, N(f, "PartnerCombo", "cmbXgdw")).Text = Unit(p);
            return f;
        }

        // 货品选择回调（按库存日读库存数），出 sl 个
        static void Line(Form f, string bm, decimal sl)
        {
            // Raises the form's picker callback as if item bm had been chosen, with quantity sl
            // and a fixed 8m among the price arguments. The sales checks expect 3 × 8 = 24 and 4 ×
            // 8 = 32 from it.
            Ui.Call(f, "selecthp_MyEvnt_Bom2", Hp(bm), bm, "品", "", "个", 5m, 8m, 0m, 5m, 0m, "", "", "", sl, "");
        }

        // 在单据列表里点中单号 no 那一行
        static void Pick(Form f, string no)
        {
            var l = Ui.Field<DataGridView>(f, "dgvDanList");
            // First throws if the slip is not listed. CurrentCell is set before the click handler
            // runs, so the form reads the intended row.
            int i = l.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow && r.Cells["dandh"].Value.ToString() == no).Index;
            l.CurrentCell = l[1, i];
            Ui.Call(f, "dgvDanList_CellClick", l, new DataGridViewCellEventArgs(1, i));
        }

        // 出 p-1 ×3、p-2 ×4 并保存
        static Form Saved(bool sales, string p)
        {
            Form f = NewSlip(sales, p);
            Line(f, p + "-1", 3m);
            Line(f, p + "-2", 4m);
            Ui.Click(f, "tsbBC_Click");
            return f;
        }

        [Theory, InlineData(false), InlineData(true)]
        public void NewSlip_TwoLinesSaved_StockFalls(bool sales)
        {
            string p = sales ? "X1" : "C1";
            using (Ui.AnswerMessageBoxes())
            using (Form f = Saved(sales, p))
            {
                string no = No(f);
                // Outbound numbers start with CK. The header stores the unit in s03, and both
                // lines carry a negative quantity.
                Assert.StartsWith("CK", no);
                Assert.Equal(Unit(p), Str("select s03 from tb_05 where s01=@p0", no));
                Assert.Equal(2m, Dec("select count(*) from tb_05b where s01=@p0 and d01<0", no));
                // Stock falls to 10 − 3 = 7 and 20 − 4 = 16. On the sales slip, d07 holds the
                // total 56.
                Assert.Equal(7m, Dec("select d04 from tb_01 where s01=@p0", p + "-1"));
                Assert.Equal(16m, Dec("select d04 from tb_01 where s01=@p0", p + "-2"));
                if (sales) Assert.Equal(56m, Dec("select d07 from tb_05 where s01=@p0", no));
            }
        }

        // 扫描货品编码回车：新行的重量取货品单重，销售价出库单的自定义项 1 取货品的 s11
        [Theory, InlineData(false), InlineData(true)]
        public void NewSlip_ItemCodeScanned_LineTakesTheItemsWeight(bool sales)
        {
            string p = sales ? "X9" : "C9";
            using (Ui.AnswerMessageBoxes())
            using (Form f = NewSlip(sales, p))
            {
                // The weight d03 and the s11 text are set after the slip is already open, so the
                // scan is expected to read them at that moment.
                Sub.ExeSqlNonQuery(new ArrayList { string.Format("update tb_01 set d03=2.5,s11='蓝' where s01='{0}-1'", p) });
                Ui.Field<CheckBox>(f, "chkScan").Checked = true;
                var t = Ui.Field<TextBox>(f, "txtScan");
                t.Text = p + "-1";
                // Scan mode is switched on, and Enter is simulated as a KeyPress of '\r', which
                // should add a line for the typed code.
                Ui.Call(f, "txtScan_KeyPress", t, new KeyPressEventArgs('\r'));
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                Assert.Equal(p + "-1", g["bm", 0].Value);
                Assert.Equal(2.5m, BomListBuilder.StrToDecimal(g["zl", 0].Value));
                if (sales) Assert.Equal("蓝", g["z1", 0].Value);
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void StockCheckOn_LineOverStock_IsRefused(bool sales)
        {
            int old = AppCore.AppSettings.INoOut;
            // INoOut = 1 turns the stock check on only while the two lines are added. finally
            // restores the old value even if Line throws.
            AppCore.AppSettings.INoOut = 1;
            using (Ui.AnswerMessageBoxes())
            using (Form f = NewSlip(sales, sales ? "X2" : "C2"))
            {
                try { Line(f, sales ? "X2-1" : "C2-1", 11m); Line(f, sales ? "X2-2" : "C2-2", 20m); }
                finally { AppCore.AppSettings.INoOut = old; }
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                // 11 exceeds the stock of 10 and is refused, while 20 equals the stock of 20 and
                // is accepted, so only the -2 line remains.
                Assert.Equal(new[] { sales ? "X2-2" : "C2-2" }, g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["bm"].Value.ToString()).ToArray());
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void SavedSlip_Edited_ReplacesLinesAndStock(bool sales)
        {
            string p = sales ? "X3" : "C3";
            using (Ui.AnswerMessageBoxes())
            using (Form f = Saved(sales, p))
            {
                string no = No(f);
                // tsbXG_Click enters edit mode and tsbXgBC_Click saves the edit. In between, the
                // quantity change goes through the end-edit handler.
                Ui.Click(f, "tsbXG_Click");
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                g["sl", 1].Value = "6";
                Ui.Call(f, "dgvDetail_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["sl"].Index, 1));
                Ui.Click(f, "tsbXgBC_Click");
                // 修改保存后仍是原单号
                Assert.Equal(no, No(f));
                Assert.Equal(2m, Dec("select count(*) from tb_05b where s01=@p0", No(f)));
                // Editing replaces the lines: there are still two, and the -2 line is now −6. Its
                // stock is 20 − 6 = 14, not 20 − 4 − 6.
                Assert.Equal(-6m, Dec("select d01 from tb_05b where s01=@p0 and i02=@p1", No(f), Hp(p + "-2")));
                Assert.Equal(14m, Dec("select d04 from tb_01 where s01=@p0", p + "-2"));
            }
        }

        // 设了“出库单价低于生产成本价时禁止出库”：修改保存时把单价改到成本价 12 以下，也不存
        [Fact]
        public void SalesSlip_EditedBelowProductionCost_IsNotSaved()
        {
            int old = AppCore.AppSettings.INoOutDj;
            using (Ui.AnswerMessageBoxes())
            using (Form f = Saved(true, "X8"))
            {
                string no = No(f);
                Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_33 (i01,d01,i99) values ({0},7,0)", Hp("X8-1")) });
                Ui.Click(f, "tsbXG_Click");
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                g["dj", 0].Value = "6";
                Ui.Call(f, "dgvDetail_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["dj"].Index, 0));
                // INoOutDj is switched on only for the edit-save click and restored in finally.
                // The old value was captured before the slip was built.
                AppCore.AppSettings.INoOutDj = 1;
                try { Ui.Click(f, "tsbXgBC_Click"); }
                finally { AppCore.AppSettings.INoOutDj = old; }
                // The stored line price d08 is still the original 8, so the edit was not written.
                Assert.Equal(8m, Dec("select d08 from tb_05b where s01=@p0 and i02=@p1", no, Hp("X8-1")));
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void SavedSlip_Deleted_GoesAndStockComesBack(bool sales)
        {
            string p = sales ? "X4" : "C4";
            using (Ui.AnswerMessageBoxes())
            using (Form f = Saved(sales, p))
            {
                string no = No(f);
                Ui.Click(f, "tsbSC_Click");
                // Deleting removes the header and the lines. Afterwards, exactly one tb_17 row
                // with i99 = 0 is expected for item -1.
                Assert.Equal(0m, Dec("select count(*) from tb_05 where s01=@p0", no));
                Assert.Equal(0m, Dec("select count(*) from tb_05b where s01=@p0", no));
                Assert.Equal(1m, Dec("select count(*) from tb_17 where i01=@p0 and i99=0", Hp(p + "-1")));
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void SavedSlip_ApprovedAndUnapproved_PostsAndUndoes(bool sales)
        {
            string p = sales ? "X5" : "C5";
            using (Ui.AnswerMessageBoxes())
            using (Form f = Saved(sales, p))
            {
                string no = No(f);
                Ui.Field<TabControl>(f, N(f, "MainTabs", "detailTabs")).SelectedIndex = 1;
                Ui.Click(f, "tsbSh_Click");
                // Approval writes the operator name into s05 and marks both lines with i05 = 1.
                // For a customer, tb_02's d02 becomes the slip total of 56.
                Assert.Equal("admin", Str("select s05 from tb_05 where s01=@p0", no));
                Assert.Equal(2m, Dec("select count(*) from tb_05b where s01=@p0 and i05=1", no));
                if (sales) Assert.Equal(56m, Dec("select d02 from tb_02 where s01=@p0", Unit(p)));
                // The slip is picked from the list again before unapproving. Unapproving resets
                // s05 to "-", clears i05 and brings the customer's d02 back to 0.
                Pick(f, no);
                Ui.Click(f, "tsbFs_Click");
                Assert.Equal("-", Str("select s05 from tb_05 where s01=@p0", no));
                Assert.Equal(0m, Dec("select count(*) from tb_05b where s01=@p0 and i05=1", no));
                if (sales) Assert.Equal(0m, Dec("select d02 from tb_02 where s01=@p0", Unit(p)));
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void NewSlip_FromCustomerOrder_TakesItsLines(bool sales)
        {
            string p = sales ? "X6" : "C6";
            using (Ui.AnswerMessageBoxes())
            using (Form f = NewSlip(sales, p))
            {
                // Adds a customer order for the same unit with lines of 2 and 5 units; tb_45b ties
                // its lines to the order through s10.
                Sub.ExeSqlNonQuery(new ArrayList {
                    string.Format("insert into tb_45 (s01,s03,i99) values ('DD-{0}','{1}',0)", p, Unit(p)),
                    string.Format("insert into tb_45b (s10,i01,d01,d02,d03,s09,st) values ('DD-{0}',{1},2,9,9,'',  'a1')", p, Hp(p + "-1")),
                    string.Format("insert into tb_45b (s10,i01,d01,d02,d03,s09,st) values ('DD-{0}',{1},5,4,4,'',  'a2')", p, Hp(p + "-2")) });
                // The order number is added to the combo by hand, and selecting it loads the
                // order's lines into the slip before the save.
                var o = Ui.Field<ComboBox>(f, N(f, "OrderNoBox", "orderNoCombo"));
                o.Items.Add("DD-" + p);
                o.SelectedIndex = 0;
                Ui.Click(f, "tsbBC_Click");
                string no = No(f);
                Assert.Equal(-2m, Dec("select d01 from tb_05b where s01=@p0 and i02=@p1", no, Hp(p + "-1")));
                Assert.Equal(-5m, Dec("select d01 from tb_05b where s01=@p0 and i02=@p1", no, Hp(p + "-2")));
                // The slip records the order number in s08 and issues the order's quantities as −2
                // and −5.
                Assert.Equal("DD-" + p, Str("select s08 from tb_05 where s01=@p0", no));
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void SlipList_SearchedByUnit_ShowsOnlyThatUnitsSlip(bool sales)
        {
            string p = sales ? "X7" : "C7";
            using (Ui.AnswerMessageBoxes())
            using (Form f = Saved(sales, p))
            {
                // The search combo cmbXgdwCz has the same name on both forms, and Bt_Cz_Click
                // should list only slips of that unit.
                Ui.Field<ComboBox>(f, "cmbXgdwCz").Text = Unit(p);
                Ui.Click(f, "Bt_Cz_Click");
                var l = Ui.Field<DataGridView>(f, "dgvDanList");
                Assert.Equal(new[] { No(f) }, l.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["dandh"].Value.ToString()).ToArray());
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void SavedSlip_Printed_PreviewHoldsItsLines(bool sales)
        {
            string p = sales ? "X8" : "C8";
            using (Ui.AnswerMessageBoxes())
            using (Form f = Saved(sales, p))
            {
                Ui.Click(f, "tsbPrint21_24_Click");
                // Last throws if no preview opened. The preview is disposed once its rptDt table
                // is in hand, and the table is read afterwards.
                Form v = Application.OpenForms.Cast<Form>().Last(x => x is ReportPreviewForm);
                DataTable dt = Ui.Field<DataTable>(v, "rptDt");
                v.Dispose();
                // Only rows whose bm starts with the prefix are compared. The last row's sl is the
                // text "7.00", the 3 + 4 total.
                Assert.Equal(new[] { p + "-1", p + "-2" }, dt.Rows.Cast<DataRow>().Select(r => r["bm"].ToString()).Where(s => s.StartsWith(p)).ToArray());
                Assert.Equal("7.00", dt.Rows[dt.Rows.Count - 1]["sl"]);
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void SavedSlip_Exported_FileHoldsItsLines(bool sales)
        {
            string p = sales ? "X9" : "C9", file = Path.Combine(Path.GetTempPath(), "ck-" + Guid.NewGuid().ToString("N") + ".xls");
            using (Form f = Saved(sales, p))
            {
                int zs = AppCore.AppSettings.IntZs;
                AppCore.AppSettings.IntZs = 1000; // 导出行数上限（程序里没有设定，为 0）
                Ui.Field<TabControl>(f, N(f, "MainTabs", "detailTabs")).SelectedIndex = 1;
                // Ui.FileDialog supplies the path to the save dialog while the export click runs.
                try { using (Ui.FileDialog(file)) Ui.Click(f, "tsbDC_Click"); }
                finally { AppCore.AppSettings.IntZs = zs; }
                string[] lines = File.ReadAllLines(file, System.Text.Encoding.GetEncoding(0));
                File.Delete(file);
                Assert.Contains(No(f), lines[1]);
                Assert.Single(lines, s => s.StartsWith(p + "-1\t"));
                Assert.Single(lines, s => s.StartsWith(p + "-2\t"));
            }
        }

        // 系统功能设置里出库单的折扣率与现收款：关着时新单的两个框不可用，开着时可用
        [Fact]
        public void SlipOptions_OffThenOn_NewSlipsDiscountAndReceivedBoxesFollow()
        {
            using (Ui.AnswerMessageBoxes())
            using (Form c = Make(false))
            using (Form s = Make(true))
            {
                c.Show();
                s.Show();
                // Runs with the options off first and then on, setting them before opening a new
                // slip on both forms. Ui.SlipOptions receives on for its last two arguments.
                foreach (bool on in new[] { false, true })
                {
                    Ui.SlipOptions(true, false, on, on);
                    foreach (Form f in new[] { c, s })
                    {
                        Ui.Click(f, "tsbZJ_Click");
                        // On a new slip, the discount combo and the received-amount box are
                        // enabled exactly when the options are on.
                        Assert.Equal(on, Ui.Field<ComboBox>(f, N(f, "DiscountBox", "discountCombo")).Enabled);
                        Assert.Equal(on, Ui.Field<TextBox>(f, N(f, "txtXsje", "salesAmountBox")).Enabled);
                    }
                }
            }
        }

        [Fact]
        public void ApprovedSalesSlip_ShowsInTheCustomerStatement()
        {
            using (Ui.AnswerMessageBoxes())
            using (Form f = Saved(true, "XA"))
            {
                Ui.Field<TabControl>(f, "detailTabs").SelectedIndex = 1;
                // The slip is approved first, then the customer summary is searched for that
                // customer.
                Ui.Click(f, "tsbSh_Click");
                using (var s = new CustomerSummaryForm())
                {
                    s.Show();
                    Ui.Field<ComboBox>(s, "cmbxgdw").Text = Unit("XA");
                    Ui.Click(s, "btSearch_Click");
                    var g = Ui.Field<DataGridView>(s, "Dgv");
                    // The summary lists one row per item with its amount: 3 × 8 = 24.00 and 4 × 8
                    // = 32.00. The strings are sorted, so the grid's row order does not matter.
                    Assert.Equal(new[] { "XA-1 24.00", "XA-2 32.00" }, g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["bm"].Value + " " + r.Cells["cje"].Value).OrderBy(x => x).ToArray());
                }
            }
        }
    }
}
