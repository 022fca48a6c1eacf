/*
 * Builds one outsourcing receipt, CAPR with quantity 4, against an outsourcing order, then
 * switches IsTrial on. It edits the receipt's first line twice through the receipt form: with 199
 * slips in tb_05 the new quantity 5 is stored, and with 200 the quantity stays 5. IsTrial is put
 * back in a finally block because it is a static setting shared with the other tests.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>免费版单据上限：出入库单（tb_05）达到 200 张后，委外加工入库单（FrmR_Wwjg）的修改保存到此为止，不到则照常保存</summary>
    [Collection("db")]
    public class FreeEditionSlipCapTests
    {
        /// <summary>
        /// The operator is set again because AppSettings is static and shared by all test classes.
        /// </summary>
        public FreeEditionSlipCapTests(Database db) { AppCore.AppSettings.CurrentOperator = new AppCore.AppSettings.OperatorInfo { Code = "001", Name = "admin", Bm = "001" }; }

        /// <summary>
        /// Reads d01 of CAPR's detail line, the quantity each edit changes.
        /// </summary>
        static decimal Qty() { return BomListBuilder.StrToDecimal(BomListBuilder.GetDtByParam("select d01 from tb_05b where s01='CAPR'").Rows[0][0]); }

        // 列表中点出入库单 CAPR，转到明细页，按修改，第一行数量改为 sl，按修改保存
        static void EditAndSave(Form f, string sl)
        {
            var l = Ui.Field<DataGridView>(f, "dgvDanList");
            // Single throws unless exactly one listed slip is CAPR.
            int r = l.Rows.Cast<DataGridViewRow>().Single(x => Convert.ToString(x.Cells["dandh"].Value) == "CAPR").Index;
            l.CurrentCell = l[1, r];
            Ui.Call(f, "dgvDanList_CellClick", l, new DataGridViewCellEventArgs(1, r));
            var tc = Ui.Field<TabControl>(f, "Tc");
            tc.SelectedIndex = 1;
            Ui.Call(f, "Tc_Selected", tc, new TabControlEventArgs(tc.TabPages[1], 1, TabControlAction.Selected));
            Ui.Click(f, "tsbXG_Click");
            var g = Ui.Field<DataGridView>(f, "dgvDetail");
            g["sl", 0].Value = sl;
            Ui.Call(f, "dgvDetail_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["sl"].Index, 0));
            Ui.Click(f, "tsbXgBC_Click");
            // Returns to the list tab, so the next call finds the form as this one did.
            tc.SelectedIndex = 0;
        }

        [Fact]
        public void EditSave_GoesOnBelow200Slips_EndsOnceThereAre200()
        {
            // 一个货品、一个加工单位、一张委外加工单 CAPWW 与一张未审核的委外入库单 CAPR（4 个），按 OutsourcingReceiptTests 的写法
            string st = "B" + DateTime.Today.ToString("yyyyMMdd");
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_01 (s01,s02,s05,d09,i99) values ('CAP-1','外壳','个',2,0)",
                "insert into tb_02 (s01,i01,i99) values ('CAP加工厂',1,0)",
                string.Format("insert into tb_205 (s01,s02,s03,s04,s06,s07,s08,s09,s11,s12,s13,d01,s20,s19,st,i01,i99) values ('CAPWW','','CAP加工厂','CAP加工厂','admin','admin','admin','','-','-','',10,'{0:yyyy-MM-dd} 00:00:00','{0:yyyy-MM-dd} 00:00:00','{1}00011',0,0)", DateTime.Today, st),
                string.Format("insert into tb_206 (s10,i01,d10,d01,d02,d03,s09,st,i99) select 'CAPWW',id,id,10,3,30,'','{0}000100001',0 from tb_01 where s01='CAP-1'", st),
                string.Format("insert into tb_05 (s01,s02,s03,s09,s19,s20,d01,d03,dt01,st,i09,i03,s05,s15,i99) values ('CAPR','','CAP加工厂','','admin','委外入库',4,12,'{0:yyyy-MM-dd}','{1}00021',1,0,'-','CAPWW',0)", DateTime.Today, st),
                string.Format("insert into tb_05b (st,s01,i02,i03,i05,i09,i99,d01,d07,d08,s10) select '{0}000200001','CAPR',id,0,0,1,0,4,4,3,'CAPWW' from tb_01 where s01='CAP-1'", st) });
            int trial = AppCore.AppSettings.IsTrial;
            AppCore.AppSettings.IsTrial = 1;
            try
            {
                using (Ui.AnswerMessageBoxes())
                using (var f = new MiNiCK.UI.FrmR_Wwjg())
                {
                    f.Show();
                    // 出入库单补到 199 张：照常保存；再加一张到 200 张：保存到此为止
                    int n = Sub.GetOneInt("select count(*) from tb_05");
                    // Adds rows CAP{n} up to CAP199, bringing tb_05 to 200; with n = 5 that is 195
                    // inserts. The last name is always CAP199 whatever n is, so it is the row
                    // deleted to leave 199 and later inserted again to reach 200. n must not
                    // exceed 200, since Enumerable.Range throws on a negative count.
                    Sub.ExeSqlNonQuery(new ArrayList(Enumerable.Range(n, 200 - n).Select(i => string.Format("insert into tb_05 (s01,s20,i09,i99) values ('CAP{0}','入库单',1,0)", i)).ToArray()));
                    Sub.ExeSqlNonQuery(new ArrayList { "delete from tb_05 where s01='CAP199'" });
                    EditAndSave(f, "5");
                    Assert.Equal(5m, Qty());

                    // This brings tb_05 back to 200 slips, so the edit to 6 must not reach the
                    // database.
                    Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_05 (s01,s20,i09,i99) values ('CAP199','入库单',1,0)" });
                    EditAndSave(f, "6");
                    Assert.Equal(5m, Qty());
                }
            }
            finally { AppCore.AppSettings.IsTrial = trial; }
        }
    }
}
