/*
 * Covers receipt and payment slips, the debt detail and summary reports, profit statistics,
 * category summaries and a cash journal. The constructor seeds two customers, a supplier, item I17
 * and three slips: a purchase of 10 at 5, then two sales of 2 and 4 units with slip totals 16 and
 * 36. Period sets a month range and searches, and NewSlip enters a slip dated in month 3 on the
 * open form. Several tests insert plist rows directly, either to reach states the UI steps do not
 * set here or to have rows to act on.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class ReceiptPaymentAndProfitTests
    {
        /// <summary>
        /// Static, so the seed survives the per-test instances xUnit creates and is inserted only
        /// once per test run.
        /// </summary>
        static bool seeded;

        public ReceiptPaymentAndProfitTests(Database db)
        {
            if (seeded) return;
            seeded = true;
            // The N prefix keeps the Chinese names as Unicode literals in SQL Server. The two
            // customers and the supplier differ in i01, 0 or 1.
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_02 (s01,i01) values (N'客户十七',0)", "insert into tb_02 (s01,i01) values (N'供应商十七',1)", "insert into tb_02 (s01,i01) values (N'客户十七乙',0)",
                "insert into tb_01 (s01,s02,s05,d04,d05,d06,i99) values ('I17',N'轴承',N'个',10,5,50,0)" });
            int a = Sub.GetOneInt("select id from tb_01 where s01='I17'");
            // Header template: {6} goes into d07, the slip total. Line template: {4} to {9} fill
            // d01, d02, d03, d07, d08 and d09 in that order.
            string h = "insert into tb_05 (s01,s03,s20,dt01,st,i09,i99,s05,d07) values ('{0}',N'{1}',N'{2}','{3}','{4}',{5},0,'admin',{6})";
            string l = "insert into tb_05b (st,s01,i02,i05,i09,i99,d01,d02,d03,d07,d08,d09) values ('{0}','{1}',{2},1,{3},0,{4},{5},{6},{7},{8},{9})";
            // Sale A: quantity −2 at 5 gives −10, with 2 at 8 giving 16. Sale B: −4 at 5 gives
            // −20, with 4 at 9 giving 36. Both go to 客户十七.
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format(h, "R17", "供应商十七", "采购入库", "2032-02-10", "B203202100001", 1, 50),
                string.Format(l, "B20320210000100011", "R17", a, 1, 10, 5, 50, 10, 5, 50),
                string.Format(h, "C17A", "客户十七", "销售出库", "2032-02-20", "B203202200001", 0, 16),
                string.Format(l, "B20320220000100010", "C17A", a, 0, -2, 5, -10, 2, 8, 16),
                string.Format(h, "C17B", "客户十七", "销售出库", "2032-03-20", "B203203200001", 0, 36),
                string.Format(l, "B20320320000100010", "C17B", a, 0, -4, 5, -20, 4, 9, 36) });
        }

        /// <summary>
        /// A short alias for Ui.Field, used to reach the forms' private controls.
        /// </summary>
        static T C<T>(Form f, string n) { return Ui.Field<T>(f, n); }

        static void Period(Form f, int m1, int m2)
        {
            C<DateTimePicker>(f, "dtFrom").Value = new DateTime(2032, m1, 1);
            // Ends on day 28 so the same call works for every month, February included; the search
            // runs only after both pickers are set.
            C<DateTimePicker>(f, "dtTo").Value = new DateTime(2032, m2, 28);
            Ui.Click(f, "btSearch_Click");
        }

        /// <summary>
        /// Adds a slip, sets its date to day 5 of month 3, fills unit, category and amount, then
        /// saves. Tests that later search month 3 rely on that date.
        /// </summary>
        static void NewSlip(Form f, string dw, string fl, string je)
        {
            Ui.Click(f, "tsbZJ_Click");
            C<DateTimePicker>(f, "dtFsrq").Value = new DateTime(2032, 3, 5);
            C<ComboBox>(f, "cmbXgdw").Text = dw;
            C<ComboBox>(f, "cmbSzfl").Text = fl;
            C<TextBox>(f, "txtJe").Text = je;
            Ui.Click(f, "tsbBC_Click");
        }

        [Fact]
        public void Receipt_IsRefusedWithoutUnitOrAmount()
        {
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.FrmSfkDengJi(2))
            {
                f.Show();
                // First try has an empty unit, second a zero amount. Both must be refused, so the
                // count on this category, used only here, stays 0.
                NewSlip(f, "", "拒收款", "100");
                NewSlip(f, "客户十七", "拒收款", "0");
                Assert.Equal(0, Sub.GetOneInt("select count(*) from plist where szfl=N'拒收款'"));
            }
        }

        [Fact]
        public void ReceiptAndPayment_SavedEditedUnapprovedPrintedDeleted()
        {
            using (Ui.AnswerMessageBoxes())
            {
                // With argument 3 the form saves the amount into zcje with szlx 支出. With argument
                // 2, used below, it goes into srje.
                using (var p = new Inventory.UI.FrmSfkDengJi(3))
                {
                    p.Show();
                    NewSlip(p, "供应商十七", "付货款", "30");
                    Assert.Equal(30m, Convert.ToDecimal(Sub.GetOneStr("select zcje from plist where xgry=N'供应商十七' and szlx=N'支出'")));
                }
                using (var f = new Inventory.UI.FrmSfkDengJi(2))
                {
                    f.Show();
                    NewSlip(f, "客户十七乙", "销售回款", "20");
                    // Searching month 3 lists the slip just saved, since NewSlip dates it in that
                    // month.
                    Period(f, 3, 3);
                    var g = C<DataGridView>(f, "Dgv");
                    Assert.Equal("客户十七乙", g["xgdw", 0].Value);
                    g.CurrentCell = g["pzhm", 0];
                    Ui.Click(f, "tsbXG_Click");
                    C<TextBox>(f, "txtJe").Text = "25";
                    Ui.Click(f, "tsbXgBC_Click");
                    Assert.Equal(25m, Convert.ToDecimal(Sub.GetOneStr("select srje from plist where xgry=N'客户十七乙'")));
                    // Puts the slip straight into the approved state with x2 = 2 and an approver,
                    // so the unapprove button has something to undo.
                    Sub.ExeSqlNonQuery(new ArrayList { "update plist set x2=2,z2='admin' where xgry=N'客户十七乙'" });
                    Ui.Click(f, "btSearch_Click");
                    C<TabControl>(f, "tc").SelectedIndex = 0;
                    // The chk cell marks the row tsbFs acts on; after it runs, z2 is expected back
                    // at "-".
                    g["chk", 0].Value = true;
                    Ui.Click(f, "tsbFs_Click");
                    Assert.Equal("-", Sub.GetOneStr("select z2 from plist where xgry=N'客户十七乙'"));
                    Ui.Click(f, "tsbDY_Click");
                    // The print preview is found among the open forms by its type and closed, so
                    // it does not stay open after the test.
                    Form pv = Array.Find(new ArrayList(Application.OpenForms).ToArray(), o => o is MiNiCK.UI.Frmfrpt) as Form;
                    Assert.NotNull(pv);
                    pv.Close();
                    // The number is kept so the delete step can be shown to leave this slip in
                    // place.
                    string pz = Convert.ToString(g["pzhm", 0].Value);
                    // An unapproved row with x2 = 1 is inserted directly so there is a row to
                    // delete. The loop below ticks only that row.
                    Sub.ExeSqlNonQuery(new ArrayList { "insert into plist (szbm,szlx,szfl,fsrq,srje,xgry,x2,z2) values ('SR-DEL',N'收入',N'其他','2032-03-06',1,N'某人',1,'-')" });
                    Ui.Click(f, "btSearch_Click");
                    for (int i = 0; i < g.Rows.Count; i++) g["chk", i].Value = Convert.ToString(g["pzhm", i].Value) == "SR-DEL";
                    Ui.Click(f, "tsbSC_Click");
                    Assert.Equal(0, Sub.GetOneInt("select count(*) from plist where szbm='SR-DEL'"));
                    Assert.Equal(1, Sub.GetOneInt("select count(*) from plist where szbm='" + pz + "'"));
                }
            }
        }

        [Fact]
        public void DebtDetailAndSummary_ReflectSlipsAndReceipts()
        {
            // A receipt of 10 from 客户十七 in month 3, dated before sale B in the same month.
            Sub.ExeSqlNonQuery(new ArrayList { "insert into plist (szbm,szlx,szfl,fsrq,srje,xgry,x2,z2) values ('SR-17',N'收入',N'回款','2032-03-10',10,N'客户十七',1,'-')" });
            using (var m = new Inventory.UI.FrmYsfkMxb(0))
            using (var s = new Inventory.UI.FrmYsfkHzb(0))
            {
                m.Show(); s.Show();
                C<ComboBox>(m, "cmbXgdw").Text = "客户十七";
                Period(m, 3, 3);
                var g = C<DataGridView>(m, "Dgv");
                // Detail for month 3: opening balance 16 from sale A, then the receipt of 10 in
                // row 1, then sale B, giving 16 − 10 + 36 = 42.
                Assert.Equal("上期结余", g["zy", 0].Value);
                Assert.Equal("16.00", g["ye", 0].Value);
                Assert.Equal("10.00", g["ss", 1].Value);
                Assert.Equal("42.00", g["ye", 2].Value);
                C<ComboBox>(s, "cmbXgdw").Text = "客户十七";
                Period(s, 3, 3);
                var h = C<DataGridView>(s, "Dgv");
                // The summary shows the same figures: opening 16, receivable 36 for the month,
                // closing 42.
                Assert.Equal("16.00", h["qc", 0].Value);
                Assert.Equal("36.00", h["ys", 0].Value);
                Assert.Equal("42.00", h["qm", 0].Value);
            }
        }

        [Fact]
        public void Profit_ByItemAndCustomer()
        {
            using (var f = new Inventory.UI.FrmLrtj())
            {
                f.Show();
                // Months 2 and 3 cover both sales. Sales 16 + 36 = 52; cost 2×5 + 4×5 = 30; profit
                // 52 − 30 = 22.
                Period(f, 2, 3);
                var g = C<DataGridView>(f, "Dgv");
                int r = -1;
                for (int i = 0; i < g.Rows.Count; i++) if (Convert.ToString(g["bm", i].Value) == "I17") r = i;
                Assert.Equal("52.00", g["xsje", r].Value);
                Assert.Equal("22.00", g["lr", r].Value);
                // Index 1 of cmbFz groups the report by unit; 客户十七 is the only unit with seeded
                // sales, so it is row 0 with cost 30.
                C<ComboBox>(f, "cmbFz").SelectedIndex = 1;
                Ui.Click(f, "btSearch_Click");
                Assert.Equal("客户十七", g["xgdw", 0].Value);
                Assert.Equal("30.00", g["cbje", 0].Value);
            }
        }
        [Fact]
        public void CategorySummary_IncomeOnlyListsIncomeCategories()
        {
            // An approved income row and an approved expense row, both in month 5, so that
            // choosing income only can be told apart from choosing all.
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into plist (szbm,szlx,szfl,fsrq,srje,zcje,x2,z2) values ('SR-FL',N'收入',N'租金收入','2032-05-06',50,0,2,'admin')",
                "insert into plist (szbm,szlx,szfl,fsrq,srje,zcje,x2,z2) values ('ZC-FL',N'支出',N'办公支出','2032-05-07',0,20,2,'admin')" });
            using (var s = new Production.UI.FrmSzhzForFl())
            {
                s.Show();
                // Index 1 of cmbTjfw restricts the summary to income categories.
                C<ComboBox>(s, "cmbTjfw").SelectedIndex = 1;
                Period(s, 5, 5);
                var g = C<DataGridView>(s, "Dgv");
                string got = "";
                // Stops at NewRowIndex so the grid's empty new row is not read. Column 0 is the
                // category and column 2 the amount.
                for (int i = 0; i < g.NewRowIndex; i++) got += g[0, i].Value + ":" + g[2, i].Value + ";";
                Assert.Equal("租金收入:50.00;", got);
            }
        }

            [Fact]
        public void CashJournal_LinesWithCategories_SummaryByCategory()
        {
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmSz(3))
            {
                f.Show();
                // On this form the unit is left empty and the slip is still saved, with each slip
                // carrying a category.
                NewSlip(f, "", "房租", "100");
                NewSlip(f, "", "水电", "40");
                Period(f, 3, 3);
                var g = C<DataGridView>(f, "Dgv");
                string fl = "";
                foreach (DataGridViewRow r in g.Rows) fl += r.Cells["szfl"].Value + ";";
                Assert.Contains("房租;", fl);
                Assert.Contains("水电;", fl);
                // 审核按钮先比对一个隐藏的试用上限（密文在源码中为空，无法比对），故审核直接写表
                Sub.ExeSqlNonQuery(new ArrayList { "update plist set x2=2,z1=N'已结账',z2='admin' where szfl in (N'房租',N'水电')" });
            }
            // With both rows approved, the category summary for month 3 lists each category with
            // its amount in column 3.
            using (var s = new Production.UI.FrmSzhzForFl())
            {
                s.Show();
                Period(s, 3, 3);
                var g = C<DataGridView>(s, "Dgv");
                string got = "";
                for (int i = 0; i < g.NewRowIndex; i++) got += g[0, i].Value + ":" + g[3, i].Value + ";";
                Assert.Contains("房租:100.00;", got);
                Assert.Contains("水电:40.00;", got);
            }
        }
    }
}
