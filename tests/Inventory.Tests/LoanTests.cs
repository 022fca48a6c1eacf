/*
 * Drives the loan forms through WinForms and checks the rows they leave in the database. Customer
 * saves a record through FrmKhInfo. Slip builds on it: it picks that customer in FrmSelectKh,
 * fills FrmJkd and returns the slip number the form raises. Each test uses its own customer name
 * and then queries tb_300, tb_400 or tb_900 directly, or reads report grids, to check the outcome.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AppData;
using MiNiCK.UI;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class LoanTests
    {
        public LoanTests(Database db) { }

        static T C<T>(Form f, string n) { return Ui.Field<T>(f, n); }

        /// <summary>
        /// Selects the first non-new row whose col cell, as a string, equals v by making that row's
        /// cell current, so g.CurrentRow points at it afterwards; throws when no row matches.
        /// </summary>
        static void PickRow(DataGridView g, string col, string v)
        {
            foreach (DataGridViewRow r in g.Rows)
                if (!r.IsNewRow && Convert.ToString(r.Cells[col].Value) == v) { g.CurrentCell = r.Cells[col]; return; }
            throw new Exception(v + " not listed");
        }

        static void Customer(string name, string type)
        {
            using (var f = new FrmKhInfo(1, new ArrayList()))
            {
                f.e_Main_SxRows += delegate { };
                f.Show();
                C<ComboBox>(f, "cmbD10").Text = type;
                C<TextBox>(f, "cmbS01").Text = name;
                C<TextBox>(f, "cmbS02").Text = "110101199001011234";
                Ui.Click(f, "btn_save_Click");
            }
        }

        // 借款单：出借人从选择客户中选定，按日计息 0.001，起息日为 9 天前
        static string Slip(string name)
        {
            Customer(name, "借款客户");
            string s01 = null;
            using (var f = new MivoVex.UI.FrmJkd(1, new ArrayList()))
            using (var pk = new FrmSelectKh(1))
            {
                // The slip number is the second element of the first argument the form raises on
                // save, and it becomes Slip's return value; it stays null if the event never
                // fires.
                f.e_Main_SxRows += (cs, lx) => s01 = cs[1].ToString();
                f.Show();
                // The picker's return event is bound, through a delegate created by method name,
                // to FrmJkd's setSelectedKhInfo, so the double-click below hands the chosen
                // customer to the slip form.
                pk.eReturn_SelectKhInfo += (weituo_Return_SelectKhInfo)Delegate.CreateDelegate(typeof(weituo_Return_SelectKhInfo), f, "setSelectedKhInfo");
                pk.Show();
                var g = C<DataGridView>(pk, "dgv");
                PickRow(g, "s01", name);
                Ui.Call(pk, "dgv_CellDoubleClick", g, new DataGridViewCellEventArgs(2, g.CurrentRow.Index));
                C<ComboBox>(f, "cmbS04").Text = "按日计息";
                C<ComboBox>(f, "cmbD02").Text = "0.001";
                C<ComboBox>(f, "cmbS05").Text = name;
                C<ComboBox>(f, "cmbS06").Text = "6222001";
                C<ComboBox>(f, "cmbS07").Text = "工行";
                C<TextBox>(f, "txtD01").Text = "10000";
                C<DateTimePicker>(f, "dt02").Value = DateTime.Today.AddDays(-9);
                Ui.Click(f, "btn_save_Click");
            }
            return s01;
        }

        static decimal Dec(string sql) { return Convert.ToDecimal(Sub.GetOneStr(sql)); }

        [Fact]
        public void LoanCustomer_IsAdded()
        {
            Customer("借户甲", "借款客户");
            Assert.Equal(1, Sub.GetOneInt("select d10 from tb_900 where s01=N'借户甲'"));
        }

        [Fact]
        public void LoanSlip_IsSavedForPickedLender()
        {
            string s01 = Slip("借户乙");
            Assert.StartsWith("JK", s01);
            // d10=0 and s03 tie the slip to the picked lender's name, and s08 must hold the
            // 18-digit value typed in Customer, so customer data is shown to carry into the slip.
            Assert.Equal(10000m, Dec("select d05 from tb_300 where d10=0 and s03=N'借户乙' and s01='" + s01 + "'"));
            Assert.Equal("110101199001011234", Sub.GetOneStr("select s08 from tb_300 where s01='" + s01 + "'"));
        }

        [Fact]
        public void Interest_IsPaidOnReviewedSlip()
        {
            string s01 = Slip("借户丙");
            // Approval is written straight into tb_300 rather than through a form, before the
            // payment form picks the slip.
            Sub.ExeSqlNonQuery(new ArrayList { "update tb_300 set s15=N'admin' where s01='" + s01 + "'" }); // 审核
            using (Ui.AnswerMessageBoxes())
            using (var f = new FrmJkFuXiDan(1, new ArrayList()))
            using (var pk = new FrmSelectJkd())
            {
                f.e_Main_SxRows += delegate { };
                f.Show();
                pk.eReturn_SelectJkdInfo += (weituo_Return_SelectJkdInfo)Delegate.CreateDelegate(typeof(weituo_Return_SelectJkdInfo), f, "setSelectedJkdInfo");
                pk.Show();
                PickRow(C<DataGridView>(pk, "Dgv"), "s01", s01);
                Ui.Click(pk, "btOk_Click");
                Ui.Click(f, "btn_save_Click");
            }
            // 100 equals 10000 × 0.001 × 10, so the expected interest counts ten days for a start
            // date set nine days before today.
            Assert.Equal(100m, Dec("select d03 from tb_400 where s02='" + s01 + "'"));
        }

        [Fact]
        public void DueDate_IsExtendedByOneYear()
        {
            string s01 = Slip("借户丁");
            DateTime due = Convert.ToDateTime(Sub.GetOneStr("select dt03 from tb_300 where s01='" + s01 + "'"));
            bool sx = false;
            using (Ui.AnswerMessageBoxes())
            using (var f = new FrmYq(new ArrayList { s01 }, 1))
            {
                f.e_mainSx += () => sx = true;
                f.Show();
                Ui.Click(f, "btnOk_Click");
            }
            Assert.True(sx);
            // The new dt03 must equal the value read before the form ran plus exactly one year,
            // and s09 must gain a remark containing the extension text.
            Assert.Equal(due.AddYears(1), Convert.ToDateTime(Sub.GetOneStr("select dt03 from tb_300 where s01='" + s01 + "'")));
            Assert.Contains("延长了1年", Sub.GetOneStr("select s09 from tb_300 where s01='" + s01 + "'"));
        }

        [Fact]
        public void MergeStartDate_MustBeAfterTheLastSettledDay()
        {
            string s01 = Slip("借户庚");
            DateTime last = Convert.ToDateTime(Sub.GetOneStr("select dt05 from tb_300 where s01='" + s01 + "'"));
            var got = new ArrayList();
            using (Ui.AnswerMessageBoxes())
            using (var f = new MivoVex.UI.FrmSelectDate(new ArrayList { s01 }, 1))
            {
                f.e_wt_fh_dt += d => got.Add(d);
                f.Show();
                // A date equal to dt05 must be refused, with no e_wt_fh_dt raised and got left
                // empty. The next day is then accepted and raised once as a yyyy-MM-dd string.
                C<DateTimePicker>(f, "dtNew").Value = last;
                Ui.Click(f, "btnOk_Click");
                Assert.Empty(got);
                C<DateTimePicker>(f, "dtNew").Value = last.AddDays(1);
                Ui.Click(f, "btnOk_Click");
            }
            Assert.Equal(new ArrayList { last.AddDays(1).ToString("yyyy-MM-dd") }, got);
        }

        [Fact]
        public void BalanceReports_ShowBorrowedPrincipalAndLendingCustomers()
        {
            Slip("借户戊");
            Customer("贷户戊", "贷款客户");
            using (var f = new FrmRptJrBjyeHzb())
            {
                f.Show();
                Ui.Click(f, "btn_search_Click");
                var g = C<DataGridView>(f, "dgv");
                PickRow(g, "s01", "借户戊");
                // The lender with a 10000 slip must show that principal in d01 of the first
                // report.
                Assert.Equal(10000m, Convert.ToDecimal(g.CurrentRow.Cells["d01"].Value));
            }
            using (var f = new FrmRptDcBjyeHzb())
            {
                f.Show();
                Ui.Click(f, "btn_search_Click");
                var g = C<DataGridView>(f, "dgv");
                PickRow(g, "s01", "贷户戊");
                // A customer added with type 贷款客户 and no slips must appear in the second report
                // with d01 of 0.
                Assert.Equal(0m, Convert.ToDecimal(g.CurrentRow.Cells["d01"].Value));
            }
        }

        [Fact]
        public void Purge_OffersBackupThenDeletesTickedSlips()
        {
            Slip("借户己");
            bool bak = false;
            using (Ui.AnswerMessageBoxes())
            using (var t = new Timer { Interval = 200 })
            using (var f = new MivoVex.UI.FrmSjqc())
            {
                // If btnBak_Click shows FrmZbbfhf and waits on it, this WinForms timer still ticks
                // in that message loop every 200 ms. Each tick looks for the form, records that it
                // was seen and closes it so the click can return.
                t.Tick += delegate { foreach (Form o in Application.OpenForms) if (o is Inventory.UI.FrmZbbfhf) { bak = true; o.Close(); return; } };
                t.Start();
                f.Show();
                Ui.Click(f, "btnBak_Click");
                t.Stop();
                C<CheckBox>(f, "chkJkd").Checked = true;
                Ui.Click(f, "btnDel_Click");
            }
            Assert.True(bak);
            // After deleting with only chkJkd ticked, no tb_300 rows with d10=0 may remain, while
            // the customer row in tb_900 is kept.
            Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_300 where d10=0"));
            Assert.Equal(1, Sub.GetOneInt("select count(*) from tb_900 where s01=N'借户己'"));
        }
    }
}
