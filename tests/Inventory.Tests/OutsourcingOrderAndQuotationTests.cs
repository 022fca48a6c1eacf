/*
 * Works the outsourcing order form (FrmWwjgd), its issue-analysis form (FrmWwjgd_Fx_Bom) and the
 * quotation form (FrmBjd) through their event handlers, then checks the rows those handlers left
 * in the database. Each test seeds its own items and departments under codes used by no other
 * test, so queries by code or department find only that test's rows. Item, SaveOrder and SaveQuote
 * create data, Pick feeds an item to a form's picker handler, and Rows and Preview inspect the
 * results. Static switches a test changes are restored in finally.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class OutsourcingOrderAndQuotationTests
    {
        /// <summary>
        /// Asking for the Database fixture makes xUnit supply the db collection's shared database;
        /// tests in the collection run one at a time.
        /// </summary>
        public OutsourcingOrderAndQuotationTests(Database db) { }

        static int Item(string bm, decimal kc)
        {
            // The stock value kc goes into d04. The id is read back by code, so the code must be
            // new for the lookup to return this row.
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_01 (s01,s02,s05,d04,d05,i05,i06) values ('{0}','件','个',{1},3,0,1)", bm, kc) });
            return Sub.GetOneInt("select id from tb_01 where s01='" + bm + "'");
        }

        /// <summary>
        /// Calls the picker's result handler with this item's id and code and the unit 件; the
        /// remaining arguments are zeros and empty strings.
        /// </summary>
        static void Pick(Form f, int id, string bm) { Ui.Call(f, "selecthp_MyEvnt", id, bm, "件", "", "个", 0m, 0m, 0m, 0m, 0m, "", "", "", "", "", "", "", ""); }

        static Form Preview()
        {
            // Returns the first open ReportPreviewForm, or null when printing opened none.
            foreach (Form o in Application.OpenForms) if (o is Inventory.UI.ReportPreviewForm) return o;
            return null;
        }

        [Fact]
        public void OutsourcingOrder_IsSavedApprovedAndPrinted()
        {
            int hp = Item("WW-18A", 0);
            // The current value is saved and set to 0 for this test; finally restores it so later
            // tests see the original.
            int sh = F.Int_AutoSh_Scd;
            F.Int_AutoSh_Scd = 0;
            try
            {
                using (Ui.AnswerMessageBoxes())
                using (var f = new MiNiCK.UI.FrmWwjgd())
                {
                    f.Show();
                    // timer1_Tick is invoked before any other handler, as every test of this form
                    // does.
                    Ui.Click(f, "timer1_Tick");
                    Ui.Click(f, "tsbZJ_Click");
                    Ui.Field<ComboBox>(f, "txtddkh").Text = "加工厂18";
                    Ui.Field<ComboBox>(f, "txtscbm").Text = "委外部18";
                    Pick(f, hp, "WW-18A");
                    var g = Ui.Field<DataGridView>(f, "dgvmx");
                    g["sl", 0].Value = "5";
                    g["dj", 0].Value = "2";
                    // Ending the edit recomputes the line, so 5 × 2 gives the amount 10 that is
                    // checked in tb_206.d03 after saving.
                    Ui.Call(f, "dgvmx_CellEndEdit", g, new DataGridViewCellEventArgs(6, 0));
                    Ui.Click(f, "tsbBC_Click");
                    // Before approval the new order has '-' in s08, which is how it is found;
                    // approving changes s08 to admin.
                    string dh = Sub.GetOneStr("select s01 from tb_205 where s03='加工厂18' and s04='委外部18' and s08='-'");
                    Assert.StartsWith("WT", dh);
                    Assert.Equal(10m, Convert.ToDecimal(Sub.GetOneStr("select d03 from tb_206 where d10=" + hp)));
                    Ui.Click(f, "tsbSh_Click");
                    Assert.Equal("admin", Sub.GetOneStr("select s08 from tb_205 where s01='" + dh + "'"));
                    // The print menu must open a report preview; closing it keeps it out of the
                    // open forms seen by later tests.
                    Ui.Click(f, "toolStripMenuItem68_Click");
                    Form p = Preview();
                    Assert.NotNull(p);
                    p.Close();
                }
            }
            finally { F.Int_AutoSh_Scd = sh; }
        }

        /// <summary>Saves an outsourcing order with one line per item id and quantity pair.</summary>
        static void SaveOrder(string dh, string scbm, params int[] hpSl)
        {
            using (var d = new DataGridView())
            {
                d.Columns.Add("bm", "bm"); d.Columns.Add("sl", "sl");
                int sum = 0;
                // Each (id, quantity) pair adds one row holding the quantity as text, with the
                // item id in the bm cell's Tag and empty bm text. For (a, 3, b, 5) the grid gets
                // two rows and sum is 8. An odd-length array throws at hpSl[i + 1].
                for (int i = 0; i < hpSl.Length; i += 2) { d["bm", d.Rows.Add("", hpSl[i + 1].ToString())].Tag = hpSl[i]; sum += hpSl[i + 1]; }
                // The quantity total passed to the save is the sum of the lines, and each order
                // goes to processing unit 加工厂18 under the given department.
                F.SaveWwjgDanToDB(true, d, dh, "", "", "加工厂18", scbm, "", "", "admin", "-", "", sum, DateTime.Now, DateTime.Now, "", 0);
            }
        }

        [Fact]
        public void OutsourcingOrder_MergeMakesOneOutsourcingOrder()
        {
            int hp = Item("WW-18E", 0);
            SaveOrder("WT18E1", "委外部18E", hp, 3);
            SaveOrder("WT18E2", "委外部18E", hp, 5);
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmWwjgd())
            {
                f.Show();
                Ui.Click(f, "timer1_Tick");
                // dtTo is moved to tomorrow, so orders saved today fall inside the search range.
                Ui.Field<DateTimePicker>(f, "dtTo").Value = DateTime.Today.AddDays(1);
                Ui.Click(f, "Bt_Cz_Click");
                // Tab 0 holds the order list. Only rows of department 委外部18E are ticked, so orders
                // left there by other tests are not merged.
                Ui.Field<TabControl>(f, "Tc").SelectedIndex = 0;
                foreach (DataGridViewRow r in Ui.Field<DataGridView>(f, "dgvlb").Rows)
                    if (!r.IsNewRow) r.Cells["chk"].Value = Convert.ToString(r.Cells["scbm"].Value) == "委外部18E";
                Ui.Click(f, "tsb_hbScd_Click");
            }
            // Merging the 3 and 5 orders must delete both source orders and create one new WT
            // order whose line quantity is 3 + 5 = 8; no tb_55 row may be left for the department.
            Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_205 where s01 in ('WT18E1','WT18E2')"));
            string dh = Sub.GetOneStr("select s01 from tb_205 where s04='委外部18E'");
            Assert.StartsWith("WT", dh);
            Assert.Equal(8m, Convert.ToDecimal(Sub.GetOneStr("select d01 from tb_206 where s10='" + dh + "' and d10=" + hp)));
            Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_55 where s04='委外部18E'"));
        }

        static int Rows(DataGridView g, string dh)
        {
            int n = 0;
            // The new row is skipped, since it holds no order number.
            foreach (DataGridViewRow r in g.Rows) if (!r.IsNewRow && Convert.ToString(r.Cells["scdh"].Value) == dh) n++;
            return n;
        }

        [Fact]
        public void ItemViewQuantitySearch_TestsTheLineQuantity()
        {
            int a = Item("WW-18G1", 0), b = Item("WW-18G2", 0);
            // One order with lines of 3 and 5. With the filter 大于 4 only the line of 5 qualifies,
            // so each form must list WT18G exactly once.
            SaveOrder("WT18G", "委外部18G", a, 3, b, 5);
            using (Ui.AnswerMessageBoxes())
            {
                // Both forms run the same search and must give the same count; only FrmWwjgd needs
                // timer1_Tick first.
                foreach (Form f in new Form[] { new MiNiCK.UI.FrmWwjgd(), new MiNiCK.UI.FrmWwjgd_Fx_Bom() })
                    using (f)
                    {
                        f.Show();
                        if (f is MiNiCK.UI.FrmWwjgd) Ui.Click(f, "timer1_Tick");
                        Ui.Field<DateTimePicker>(f, "dtTo").Value = DateTime.Today.AddDays(1);
                        // Unchecking chkEasyShow gives the per-line view, where the quantity
                        // filter is tested against each line.
                        Ui.Field<CheckBox>(f, "chkEasyShow").Checked = false;
                        Ui.Field<ComboBox>(f, "gxfscsl").Text = "大于";
                        Ui.Field<TextBox>(f, "scslcz").Text = "4";
                        Ui.Click(f, "Bt_Cz_Click");
                        Assert.Equal(1, Rows(Ui.Field<DataGridView>(f, "dgvlb"), "WT18G"));
                    }
            }
        }

        [Fact]
        public void ItemViewSearch_ShowsTheLineAmount()
        {
            int hp = Item("WW-18H", 0);
            SaveOrder("WT18H", "委外部18H", hp, 5);
            // The line is given price 2 and amount 10 directly, so the grid's scje cell must show
            // the stored amount with two decimal places.
            Sub.ExeSqlNonQuery(new ArrayList { "update tb_206 set d02=2, d03=10 where s10='WT18H'" });
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmWwjgd())
            {
                f.Show();
                Ui.Click(f, "timer1_Tick");
                Ui.Field<DateTimePicker>(f, "dtTo").Value = DateTime.Today.AddDays(1);
                Ui.Field<CheckBox>(f, "chkEasyShow").Checked = false;
                Ui.Field<TextBox>(f, "scdhcz").Text = "WT18H";
                Ui.Click(f, "Bt_Cz_Click");
                Assert.Equal("10.00", Convert.ToString(Ui.Field<DataGridView>(f, "dgvlb")["scje", 0].Value));
            }
        }

        [Fact]
        public void IssueAnalysis_DetailUnapproveKeepsAnApprovedProcessAnalysis()
        {
            int hp = Item("WW-18F", 0);
            SaveOrder("WT18F", "委外部18F", hp, 2);
            // The order is marked in both s08 and s12 and gets a tb_205c row before the analysis
            // form opens.
            Sub.ExeSqlNonQuery(new ArrayList { "update tb_205 set s08='admin', s12='admin' where s01='WT18F'", "insert into tb_205c (s10) values ('WT18F')" });
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmWwjgd_Fx_Bom())
            {
                f.Show();
                var lb = Ui.Field<DataGridView>(f, "dgvlb");
                Ui.Field<DateTimePicker>(f, "dtTo").Value = DateTime.Today.AddDays(1);
                Ui.Click(f, "Bt_Cz_Click");
                // The WT18F row is made current, and the cell click then loads its details before
                // the test switches to tab 1.
                foreach (DataGridViewRow r in lb.Rows) if (Convert.ToString(r.Cells["scdh"].Value) == "WT18F") lb.CurrentCell = r.Cells["scdh"];
                Ui.Call(f, "dgvlb_CellClick", lb, new DataGridViewCellEventArgs(1, lb.CurrentRow.Index));
                Ui.Field<TabControl>(f, "Tc").SelectedIndex = 1;
                Ui.Click(f, "tsbFs_Click");
            }
            // After tsbFs_Click the header must still have s08 = admin, and the tb_205c row must
            // still exist.
            Assert.Equal("admin", Sub.GetOneStr("select s08 from tb_205 where s01='WT18F'"));
            Assert.Equal(1, Sub.GetOneInt("select count(*) from tb_205c where s10='WT18F'"));
        }

        [Fact]
        public void IssueAnalysis_IssuesTheOrdersBomMaterials()
        {
            int hp = Item("WW-18B", 0), part = Item("WL-18B", 0);
            // tb_04 links WW-18B to WL-18B with quantity 2, so an order of 4 needs 4 × 2 = 8 of
            // the part.
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_04 (i01,i02,d01) values ({0},{1},2)", hp, part) });
            using (var d = new DataGridView())
            {
                d.Columns.Add("bm", "bm"); d.Columns.Add("sl", "sl");
                // The item id rides in the bm cell's Tag, as SaveOrder also does; here the cell
                // text is the item code.
                d.Rows.Add("WW-18B", "4"); d["bm", 0].Tag = hp;
                F.SaveWwjgDanToDB(true, d, "WT18B", "", "", "加工厂18B", "委外部18B", "", "", "admin", "-", "", 4, DateTime.Now, DateTime.Now, "", 0);
            }
            // The order is approved directly in the table before the analysis form opens.
            Sub.ExeSqlNonQuery(new ArrayList { "update tb_205 set s08='admin' where s01='WT18B'" });
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmWwjgd_Fx_Bom())
            {
                f.Show();
                var lb = Ui.Field<DataGridView>(f, "dgvlb");
                Ui.Field<DateTimePicker>(f, "dtTo").Value = DateTime.Today.AddDays(1);
                Ui.Click(f, "Bt_Cz_Click");
                lb.CurrentCell = lb["scdh", 0];
                Ui.Call(f, "dgvlb_CellClick", lb, new DataGridViewCellEventArgs(1, 0));
                Ui.Field<TabControl>(f, "Tc").SelectedIndex = 1;
                var fx = Ui.Field<DataGridView>(f, "dgvmx_Fx");
                Assert.Equal("8", Convert.ToDecimal(fx["wlsl_Fx", 0].Value).ToString("0"));
                Ui.Click(f, "btn_ckd_Click");
                // Issuing writes the 8 as -8 on the part's issue lines, found through issue
                // headers with s06 = WT18B; the outstanding analysis quantity then drops to 0.
                Assert.Equal(-8m, Convert.ToDecimal(Sub.GetOneStr("select sum(tb_05b.d01) from tb_05,tb_05b where tb_05.s01=tb_05b.s01 and tb_05.s06='WT18B' and tb_05b.i02=" + part)));
                Assert.Equal("0", Convert.ToDecimal(fx["wlsl_Fx", 0].Value).ToString("0"));
            }
        }

        [Fact]
        public void Quotation_IsSavedPrintedAndTurnedIntoACustomerOrder()
        {
            int hp = Item("BJ-18C", 0);
            // The customer row lets 客户18C be chosen as the quotation's customer.
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_02 (s01,i01,i99) values ('客户18C',1,0)" });
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmBjd())
            {
                f.Show();
                Ui.Click(f, "timer1_Tick");
                Ui.Click(f, "tsbZJ_Click");
                Ui.Field<ComboBox>(f, "txtddkh").Text = "客户18C";
                Pick(f, hp, "BJ-18C");
                var g = Ui.Field<DataGridView>(f, "dgvmx");
                g["sl", 0].Value = "3";
                g["dj", 0].Value = "7";
                Ui.Call(f, "dgvmx_CellEndEdit", g, new DataGridViewCellEventArgs(6, 0));
                Ui.Click(f, "tsbBC_Click");
                string dh = Sub.GetOneStr("select s01 from tb_207 where s03='客户18C'");
                Assert.StartsWith("BJ", dh);
                // 3 × 7 gives the saved line amount of 21.
                Assert.Equal(21m, Convert.ToDecimal(Sub.GetOneStr("select d03 from tb_208 where s10='" + dh + "'")));
                Ui.Click(f, "标准格式ToolStripMenuItem1_Click");
                Form p = Preview();
                Assert.NotNull(p);
                p.Close();
                // btn_khdd_Click turns the quotation into a customer order whose line keeps the
                // quantity 3.
                Ui.Click(f, "btn_khdd_Click");
                string dd = Sub.GetOneStr("select s01 from tb_45 where s03='客户18C'");
                Assert.Equal(3m, Convert.ToDecimal(Sub.GetOneStr("select d01 from tb_45b where s10='" + dd + "'")));
            }
        }

        static string SaveQuote(Form f, int hp, string kh)
        {
            Ui.Click(f, "tsbZJ_Click");
            Ui.Field<ComboBox>(f, "txtddkh").Text = kh;
            Pick(f, hp, "BJ-18D");
            var g = Ui.Field<DataGridView>(f, "dgvmx");
            g["sl", 0].Value = "1";
            g["dj", 0].Value = "5";
            Ui.Call(f, "dgvmx_CellEndEdit", g, new DataGridViewCellEventArgs(6, 0));
            Ui.Click(f, "tsbBC_Click");
            // The quotation number is read back from the form after saving; each call adds a new
            // quotation.
            return Ui.Field<TextBox>(f, "txtddhm").Text;
        }


        [Fact]
        public void Quotation_DeleteRunsOnlyTheConfirmedDelete()
        {
            int hp = Item("BJ-18D", 0);
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_02 (s01,i01,i99) values ('客户18D',1,0)" });
            // The current value is saved and set to 0 for this test, and it is restored in
            // finally.
            int sh = F.Int_AutoSh_Khdd;
            F.Int_AutoSh_Khdd = 0;
            try
            {
                using (var f = new MiNiCK.UI.FrmBjd())
                {
                    f.Show();
                    string a, b;
                    using (Ui.AnswerMessageBoxes())
                    {
                        Ui.Click(f, "timer1_Tick");
                        a = SaveQuote(f, hp, "客户18D");
                        b = SaveQuote(f, hp, "客户18D");
                    }
                    // Two saves must produce two different quotation numbers.
                    Assert.NotEqual(a, b);
                    var lb = Ui.Field<DataGridView>(f, "dgvlb");
                    Ui.Field<TabControl>(f, "Tc").SelectedIndex = 0;
                    foreach (DataGridViewRow r in lb.Rows) if (!r.IsNewRow) r.Cells["chk"].Value = Convert.ToString(r.Cells["ddhm"].Value) == a;
                    // Cancelling the confirmation must leave quotation a in the table.
                    using (Ui.AnswerMessageBoxes(cancel: true)) Ui.Click(f, "tsbSC_Click");
                    Assert.Equal(1, Sub.GetOneInt("select count(*) from tb_207 where s01='" + a + "'"));
                    foreach (DataGridViewRow r in lb.Rows) if (!r.IsNewRow) r.Cells["chk"].Value = Convert.ToString(r.Cells["ddhm"].Value) == b;
                    // Confirming deletes only the ticked quotation b; quotation a and its line
                    // must survive.
                    using (Ui.AnswerMessageBoxes()) Ui.Click(f, "tsbSC_Click");
                    Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_207 where s01='" + b + "'"));
                    Assert.Equal(1, Sub.GetOneInt("select count(*) from tb_207 where s01='" + a + "'"));
                    Assert.Equal(1, Sub.GetOneInt("select count(*) from tb_208 where s10='" + a + "'"));
                    Ui.Field<TextBox>(f, "txtddhm").Text = b;
                    // Loading the deleted number b and invoking edit must finish without an
                    // exception reaching the test.
                    using (Ui.AnswerMessageBoxes()) Ui.Click(f, "tsbXG_Click");
                }
            }
            finally { F.Int_AutoSh_Khdd = sh; }
        }
    }
}
