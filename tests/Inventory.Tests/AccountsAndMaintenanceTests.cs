/*
 * Drives the inventory program's forms end to end against the shared database. Each test seeds
 * tb_* rows with raw SQL through Sub, opens a form, sets its controls by name through Ui and fires
 * their handlers, then checks grid cells, control text or table values. Slip and Entry create the
 * receivable and payable movements the debt reports read, Report runs a dated search and returns
 * its grid, and Row flattens one grid row for comparison. Message boxes raised during saves or the
 * purge are answered inside Ui.AnswerMessageBoxes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>
    /// Joins the xUnit "db" collection so the Database fixture is shared and these tests do not run
    /// in parallel with the rest of that collection; the constructor takes the fixture only to join
    /// it.
    /// </summary>
    [Collection("db")]
    public class AccountsAndMaintenanceTests
    {
        public AccountsAndMaintenanceTests(Database db) { }

        static T C<T>(Form f, string n) { return Ui.Field<T>(f, n); }

        /// <summary>已审核的单据表头，按单据保存的写法：d03 金额、d04 折扣率、d07 折后应收付、d02 现收付、s05 审核人</summary>
        static void Slip(string dh, string dw, int jclx, string rq, decimal je, decimal zkl, decimal xs)
        {
            // d07 is computed as je * zkl, e.g. 200 * 0.9 = 180, and st is B plus the date digits
            // plus 0001, e.g. B203305100001.
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_05 (s01,s03,s20,dt01,st,i09,i03,i99,d01,d03,d04,d07,d02,s10,s05) values ('{0}',N'{1}',N'销售','{2}','B{3}0001',{4},0,0,1,{5},{6},{7},{8},N'余额记入应收款','admin')",
                dh, dw, rq, rq.Replace("-", ""), jclx, je, zkl, je * zkl, xs) });
        }

        static void Entry(int lx, string dw, string je)
        {
            // lx chooses the category: 2 files a receipt under 销售回款 and any other value a payment
            // under 付货款. Every entry is dated 2033-05-20, so it falls inside a May search.
            using (var f = new Inventory.UI.FrmSfkDengJi(lx))
            {
                f.Show();
                Ui.Click(f, "tsbZJ_Click");
                C<DateTimePicker>(f, "dtFsrq").Value = new DateTime(2033, 5, 20);
                C<ComboBox>(f, "cmbXgdw").Text = dw;
                C<ComboBox>(f, "cmbSzfl").Text = lx == 2 ? "销售回款" : "付货款";
                C<TextBox>(f, "txtJe").Text = je;
                Ui.Click(f, "tsbBC_Click");
            }
        }

        static DataGridView Report(Form f, string dw, int m1, int m2)
        {
            f.Show();
            C<ComboBox>(f, "cmbXgdw").Text = dw;
            C<DateTimePicker>(f, "dtFrom").Value = new DateTime(2033, m1, 1);
            // The range ends on day 28 of m2, so (5, 5) covers 1 to 28 May and takes in the slips
            // on the 10th and 11th and the entries on the 20th.
            C<DateTimePicker>(f, "dtTo").Value = new DateTime(2033, m2, 28);
            Ui.Click(f, "btSearch_Click");
            return C<DataGridView>(f, "Dgv");
        }

        /// <summary>
        /// Skips the first three columns and joins the rest with |. Null cells join as empty text,
        /// which gives the 上期结余|||30.00 form.
        /// </summary>
        static string Row(DataGridView g, int i) { return string.Join("|", g.Columns.Cast<DataGridViewColumn>().Skip(3).Select(c => g[c.Index, i].Value)); }

        [Fact]
        public void DebtReports_OwingAfterDiscountAndPaymentOnSlip_FromOpeningAmount()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_02 (s01,i01,d01) values (N'欠款客户',0,30)", "insert into tb_02 (s01,i01,d01) values (N'欠款供应商',1,20)" });
            Slip("CK-QK", "欠款客户", 0, "2033-05-10", 200, 0.9m, 50);
            Slip("RK-QK", "欠款供应商", 1, "2033-05-11", 200, 0.9m, 100);
            using (Ui.AnswerMessageBoxes())
            {
                Entry(2, "欠款客户", "100");
                Entry(3, "欠款供应商", "60");
            }
            foreach (int lx in new[] { 0, 1 })
            {
                string dw = lx == 0 ? "欠款客户" : "欠款供应商", qm = lx == 0 ? "60.00" : "40.00";
                using (var m = new Inventory.UI.FrmYsfkMxb(lx))
                {
                    var g = Report(m, dw, 5, 5);
                    // The customer opens at 30, and the slip adds 180 after discount less 50 paid,
                    // leaving 160. The 100 receipt then leaves 60. The supplier goes 20 + 180 -
                    // 100 = 100, and then 100 - 60 = 40.
                    Assert.Equal(lx == 0 ? new[] { "上期结余|||30.00", "销售|180.00|50.00|160.00", "销售回款|0.00|100.00|60.00" } : new[] { "上期结余|||20.00", "销售|180.00|100.00|100.00", "付货款|0.00|60.00|40.00" },
                        Enumerable.Range(0, g.Rows.Count).Select(i => Row(g, i)).ToArray());
                }
                using (var s = new Inventory.UI.FrmYsfkHzb(lx))
                {
                    var h = Report(s, dw, 5, 5);
                    // ss sums the cash paid on the slip and the later entry: 50 + 100 = 150 for
                    // the customer and 100 + 60 = 160 for the supplier.
                    Assert.Equal((lx == 0 ? "30.00|180.00|150.00|" : "20.00|180.00|160.00|") + qm, string.Join("|", h["qc", 0].Value, h["ys", 0].Value, h["ss", 0].Value, h["qm", 0].Value));
                }
            }
        }

        [Fact]
        public void DebtDetail_RangeWithoutMovements_ShowsBroughtForwardLine()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_02 (s01,i01,d01) values (N'无往来客户',0,75)" });
            using (var m = new Inventory.UI.FrmYsfkMxb(0))
            {
                var g = Report(m, "无往来客户", 6, 6);
                // June has no movements, so the grid must hold only the brought-forward row,
                // carrying the 75 opening balance.
                Assert.Equal("1|上期结余|75.00", g.Rows.Count + "|" + g["zy", 0].Value + "|" + g["ye", 0].Value);
            }
        }

        [Fact]
        public void SystemSettings_SavedSettingIsHeldWithoutRestart()
        {
            var main = new Inventory.UI.MainForm();
            string shown = null;
            var t = new Timer { Interval = 200 };
            // The timer acts on whichever settings dialog is visible. The first sighting sets the
            // field and saves. Each later tick reads the combo into shown and closes the form, so
            // the dialog opened second overwrites shown with the value it loaded.
            t.Tick += delegate
            {
                var f = Application.OpenForms.OfType<Inventory.UI.FrmGnset>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                if (shown == null) { C<ComboBox>(f, "cmbrkzdy1").Text = "合同号"; shown = ""; Ui.Click(f, "btbc_tp01_Click"); }
                else { shown = C<ComboBox>(f, "cmbrkzdy1").Text; f.Close(); }
            };
            t.Start();
            try
            {
                Ui.Click(main, "系统功能设置ToolStripMenuItem_Click");
                Ui.Click(main, "系统功能设置ToolStripMenuItem_Click");
            }
            finally { t.Dispose(); main.Dispose(); }
            Assert.Equal("合同号", shown);
            using (var r = new Inventory.UI.StockInForm())
            {
                r.Show();
                Assert.Equal("合同号", C<Label>(r, "CustomFieldLabel").Text);
            }
        }

        [Fact]
        public void DataPurge_LeavesEachItemAtItsOpeningStock()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02,d04,d05,d06) values ('QC-1',N'期初件',13,2,26)", "insert into tb_01 (s01,s02,d04,d05,d06) values ('QC-2',N'无期初',3,4,12)" });
            int a = Sub.GetOneInt("select id from tb_01 where s01='QC-1'"), b = Sub.GetOneInt("select id from tb_01 where s01='QC-2'");
            // In the template, {0} is s01, {1} is st, {2} is the item id, {3} is the quantity in
            // d01 and d07, {4} is the amount in d03 and d09, and {5} and {6} go to d04 and d06.
            string l = "insert into tb_05b (s01,st,i02,i05,i09,i99,d01,d02,d03,d04,d05,d06,d07,d08,d09) values ('{0}','{1}',{2},1,1,0,{3},2,{4},{5},2,{6},{3},2,{4})";
            // The s01 = -1 line gives QC-1 an opening of 10 costing 20. The RK-QC lines take QC-1
            // to 13/26 and give QC-2, which has no opening line, 3/12.
            Sub.ExeSqlNonQuery(new ArrayList { string.Format(l, "-1", "B00000000000000001", a, 10, 20, 10, 20), string.Format(l, "RK-QC", "B20330501000100011", a, 3, 6, 13, 26),
                string.Format(l, "RK-QC", "B20330501000100021", b, 3, 12, 3, 12), "insert into tb_05 (s01,st,i09,i99) values ('RK-QC','B203305010001',1,0)" });
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.Frmsjwh(2))
            {
                f.Show();
                Ui.Click(f, "btOk_Click");
            }
            // After the purge, QC-1's single -1 line remains and its d04/d05/d06 fall back from
            // 13/2/26 to 10/2/20. QC-2 drops from 3/4/12 to zeros.
            Assert.Equal("1|10.000000|2.000000|20.000000|0.000000|0.000000|0.000000", Sub.GetOneStr("select count(*) from tb_05b where s01='-1' and i02=" + a) + "|" +
                string.Join("|", new[] { a, b }.SelectMany(id => new[] { "d04", "d05", "d06" }.Select(c => Sub.GetOneStr("select " + c + " from tb_01 where id=" + id)))));
        }
    }
}
