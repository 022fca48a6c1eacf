/*
 * Covers completion registration, progress tracking, production cost and piece-rate wages for
 * production orders seeded directly in SQL. Order writes an already approved order with one
 * product, one assembly process priced per unit and a worker with a base of 1000, then runs
 * BomListBuilder.pass_scd to build its process analysis. Register saves a completed quantity for a
 * worker through the registration form. The tests read results back from tb_55d or from report
 * grids, and every expected figure follows from the seeded quantity and unit price.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class CompletionCostAndWageTests
    {
        public CompletionCostAndWageTests(Database db) { }

        // 审核过的生产单：表头/明细按 SaveProductionSlip 写法、审核置 i01=1 与 s08，工序分析由审核时的 pass_scd 生成
        static string Order(string bm, decimal sl, decimal dj)
        {
            // The order number is "SC" plus the code. st is "B" followed by today's date as
            // yyyyMMdd and the code, and the detail line uses it with "0000" appended.
            string dh = "SC" + bm, st = "B" + DateTime.Today.ToString("yyyyMMdd") + bm;
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format("insert into tb_01 (s01,s02,s05,i01,i02,i05,i06,d05) values ('{0}','成品','个',0,0,0,1,0)", bm) });
            int hp = Sub.GetOneInt("select id from tb_01 where s01='" + bm + "'");
            // The tb_33 row gives the product the process 装配 with unit price dj. The tb_55 header
            // carries admin in s07 and s08 with i01 = 1, and the tb_22 row creates worker 工 plus
            // the code with a d01 of 1000.
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format("insert into tb_33 (s01,i01,i02,d01,i99) values ('装配',{0},1,{1},0)", hp, dj),
                string.Format("insert into tb_55 (s01,s02,s03,s04,s06,s07,s08,s09,s11,s12,s13,d01,dt01,dt02,st,i01,i99) values ('{0}','','','车间','','admin','admin','','-','-','',{1},'{2}','{2}','{3}',1,0)", dh, sl, DateTime.Today.ToString("yyyy-MM-dd"), st),
                string.Format("insert into tb_55b (s10,i01,d01,s09,st,i99) values ('{0}',{1},{2},'','{3}0000',0)", dh, hp, sl, st),
                string.Format("insert into tb_22 (s01,d01,i99) values ('工{0}',1000,0)", bm) });
            // pass_scd runs on the order number only after the header and detail rows exist.
            BomListBuilder.pass_scd(new ArrayList { dh });
            return dh;
        }

        static void Register(string dh, string gr, decimal sl)
        {
            // Selecting the order in cmbScdh fills the grid; row 0 then receives the worker and
            // the completed quantity before saving.
            using (var f = new Inventory.UI.FrmWgdj())
            {
                f.Show();
                Ui.Field<ComboBox>(f, "cmbScdh").SelectedItem = dh;
                var g = Ui.Field<DataGridView>(f, "Dgv");
                g["gr", 0].Value = gr;
                g["wgsl", 0].Value = sl;
                Ui.Click(f, "tsbBC_Click");
            }
        }

        [Fact]
        public void Completion_IsRegisteredPerProcessAndWorker()
        {
            string dh = Order("GX16A", 10, 1.5m);
            using (Ui.AnswerMessageBoxes()) Register(dh, "工GX16A", 4);
            // tb_55d should hold the process name in s07 and the worker in s05.
            Assert.Equal("装配/工GX16A", Sub.GetOneStr("select s07 from tb_55d where s10='" + dh + "'") + "/" + Sub.GetOneStr("select s05 from tb_55d where s10='" + dh + "'"));
            // With 10 ordered and 4 registered, d03 on that row is expected to be 10 − 4 = 6.
            Assert.Equal(6m, Convert.ToDecimal(Sub.GetOneStr("select d03 from tb_55d where s10='" + dh + "' and d01=4")));
        }

        [Fact]
        public void Registration_WithoutWorker_IsRefused()
        {
            string dh = Order("GX16B", 10, 1);
            using (Ui.AnswerMessageBoxes()) Register(dh, "", 4);
            // With an empty worker, the save writes nothing to tb_55d.
            Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_55d where s10='" + dh + "'"));
        }

        [Fact]
        public void Completion_AndFinishedGoodsReceipts_AreTracked()
        {
            string dh = Order("GX16C", 10, 2);
            int hp = Sub.GetOneInt("select id from tb_01 where s01='GX16C'");
            using (Ui.AnswerMessageBoxes())
            {
                Register(dh, "工GX16C", 7);
                // Adds by hand a posted production stock-in of 6 units, tied to the order through
                // s10, so receipts (6) differ from registered completion (7).
                Sub.ExeSqlNonQuery(new ArrayList {
                    string.Format("insert into tb_05 (s01,s20,s10,s05,dt01,st,i09,i99) values ('RK16C','生产入库','{0}','admin','{1}','B16C',1,0)", dh, DateTime.Today.ToString("yyyy-MM-dd")),
                    string.Format("insert into tb_05b (st,s01,i02,i05,i09,i99,d01,d02,d03,s10) values ('B16C0000','RK16C',{0},1,1,0,6,0,0,'{1}')", hp, dh) });
                using (var t = new Inventory.UI.ProcessTrackingForm())
                {
                    t.Show();
                    Ui.Click(t, "btSearch_Click");
                    // Process tracking shows 7 done and 10 − 7 = 3 outstanding for the order.
                    Assert.Contains(Ui.Field<DataGridView>(t, "Dgv").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["scdh"].Value) == dh && Convert.ToDecimal(r.Cells["ywcsl"].Value) == 7m && Convert.ToDecimal(r.Cells["wwcsl"].Value) == 3m);
                }
                using (var t = new Inventory.UI.FrmScwgJd())
                {
                    t.Show();
                    Ui.Click(t, "btSearch_Click");
                    // Finished-goods progress counts the 6 received, not the 7 registered.
                    Assert.Contains(Ui.Field<DataGridView>(t, "Dgv").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["bm"].Value) == "GX16C" && Convert.ToDecimal(r.Cells["ywc"].Value) == 6m);
                }
            }
        }

        [Fact]
        public void ProductionCost_OfAFinishedOrder_IsAnalysed()
        {
            string dh = Order("GX16D", 5, 3);
            int hp = Sub.GetOneInt("select id from tb_01 where s01='GX16D'");
            // Part PJ16D, with a d05 of 2, goes into the product's BOM at 4 per unit.
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02,s05,d05) values ('PJ16D','零件','个',2)",
                string.Format("insert into tb_04 (i01,i02,d01) values ({0},(select id from tb_01 where s01='PJ16D'),4)", hp) });
            using (var f = new Inventory.UI.FrmSccbfx())
            {
                f.Show();
                Ui.Field<ComboBox>(f, "cmbScdh").Text = dh;
                Ui.Click(f, "btSearch_Click");
                var g = Ui.Field<DataGridView>(f, "Dgv");
                Assert.Equal(1, g.Rows.Count);
                // Material cost is 4 × 2 = 8, processing cost is the process price 3, and
                // production cost is 8 + 3 = 11. The order quantity of 5 does not enter these
                // figures.
                Assert.Equal(new[] { 8m, 3m, 11m }, new[] { "yclcb", "jgcb", "sccb" }.Select(c => Convert.ToDecimal(g[c, 0].Value)));
            }
        }

        [Fact]
        public void PieceRateWages_DetailAndSummary_ForAMonth()
        {
            string dh = Order("GX16E", 10, 2.5m);
            using (Ui.AnswerMessageBoxes()) Register(dh, "工GX16E", 4);
            using (var f = new Inventory.UI.FrmJjgzMx())
            {
                f.Show();
                Ui.Field<ComboBox>(f, "cmbGr").Text = "工GX16E";
                Ui.Click(f, "btSearch_Click");
                var g = Ui.Field<DataGridView>(f, "Dgv");
                Assert.Equal(1, g.Rows.Count);
                // The piece wage is 4 completed × 2.5 = 10.
                Assert.Equal(new[] { 4m, 2.5m, 10m }, new[] { "wgsl", "gxdj", "jjgz" }.Select(c => Convert.ToDecimal(g[c, 0].Value)));
            }
            using (var f = new Inventory.UI.FrmJjgzHz())
            {
                f.Show();
                var r = Ui.Field<DataGridView>(f, "Dgv").Rows.Cast<DataGridViewRow>().Single(x => Convert.ToString(x.Cells["gr"].Value) == "工GX16E");
                // The summary adds the worker's base of 1000 from tb_22 to the piece wage: 10 +
                // 1000 = 1010.
                Assert.Equal(new[] { 10m, 1000m, 1010m }, new[] { "jjgz", "jbgz", "gzhj" }.Select(c => Convert.ToDecimal(r.Cells[c].Value)));
            }
        }
    }
}
