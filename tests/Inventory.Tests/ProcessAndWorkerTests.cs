/*
 * Drives the process, worker, process-analysis and worker-assignment forms by calling their
 * private handlers through the Ui helpers, then checks the rows those handlers wrote.
 * ApprovedOrder seeds an item with two processes and a production order with one line of quantity
 * 10, then approves it. The last two tests build on that approved order. All tests share the "db"
 * collection fixture, so each one works with its own item code, order number or name, and its
 * queries match only the rows it created.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class ProcessAndWorkerTests
    {
        /// <summary>
        /// Takes the Database fixture so the shared test database exists before any test runs; the
        /// constructor needs nothing else.
        /// </summary>
        public ProcessAndWorkerTests(Database db) { }

        // 货品带两道工序（tb_33），生产单审核后生成工序分析（tb_55c）
        static int ApprovedOrder(string bm, string dh)
        {
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_01 (s01,s02,s05,d04,d05,d06,i05,i06) values ('{0}','成品','个',0,30,50,0,1)", bm) });
            // Looks the item up by its code, so the code passed in must not already be in tb_01.
            int hp = Sub.GetOneInt("select id from tb_01 where s01='" + bm + "'");
            // Two process rows for the item, ordered by i02 as 0 and 1, plus the order header and
            // one order line of quantity 10, all in one batch.
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format("insert into tb_33 (i01,i02,s01,d01,s09,i99) values ({0},0,'车削',1.5,'',0)", hp),
                string.Format("insert into tb_33 (i01,i02,s01,d01,s09,i99) values ({0},1,'打磨',0.5,'',0)", hp),
                string.Format("insert into tb_55 (s01,s08,s11,i99,dt01) values ('{0}','admin','-',0,'2026-12-01')", dh),
                string.Format("insert into tb_55b (s10,i01,d01,st,i99) values ('{0}',{1},10,'b1',0)", dh, hp) });
            // Runs only after all the rows exist, because approval builds its analysis rows from
            // them. The item id is returned for callers that insert further rows against it.
            BomListBuilder.pass_scd(new ArrayList { dh });
            return hp;
        }

        [Fact]
        public void Processes_AreAddedSavedAndDeleted()
        {
            // Any message box the handlers raise inside this scope is answered, so it cannot block
            // the test.
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.FrmGx())
            {
                f.Show();
                var g = Ui.Field<DataGridView>(f, "Dgv");
                // The add handler puts a new row in the grid and makes it current, so the next two
                // cells are written through CurrentRow.
                Ui.Click(f, "tsbZJ_Click");
                g["s01", g.CurrentRow.Index].Value = "抛光16";
                g["d01", g.CurrentRow.Index].Value = "2.5";
                Ui.Click(f, "tsbBC_Click");
                // The stored value is read as a string and converted, so 2.5 matches however many
                // decimal places the column keeps.
                Assert.Equal(2.5m, Convert.ToDecimal(Sub.GetOneStr("select d01 from tb_44 where s01='抛光16'")));
                // The saved row's position after saving is not known, so it is found by name and
                // made current; the delete handler acts on the current row.
                foreach (DataGridViewRow r in g.Rows) if (r.Cells["s01"].Value.ToString() == "抛光16") g.CurrentCell = r.Cells["s01"];
                Ui.Click(f, "tsbSC_Click");
                Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_44 where s01='抛光16'"));
            }
        }

        [Fact]
        public void Workers_AreAddedAndDisabled()
        {
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.FrmYg())
            {
                f.Show();
                var g = Ui.Field<DataGridView>(f, "Dgv");
                Ui.Click(f, "tsbZJ_Click");
                // The index is read once because all three cells below belong to the same new row.
                int i = g.CurrentRow.Index;
                g["s01", i].Value = "李十六";
                g["s10", i].Value = "二组";
                g["d01", i].Value = "3000";
                Ui.Click(f, "tsbBC_Click");
                // Joins two columns so one assertion checks both the group and that i99 is still 0
                // after the first save.
                Assert.Equal("二组|0", Sub.GetOneStr("select s10 from tb_22 where s01='李十六'") + "|" + Sub.GetOneStr("select i99 from tb_22 where s01='李十六'"));
                // Ticking the i99 cell and saving again must write 1 into the same tb_22 row.
                foreach (DataGridViewRow r in g.Rows) if (r.Cells["s01"].Value.ToString() == "李十六") r.Cells["i99"].Value = true;
                Ui.Click(f, "tsbBC_Click");
                Assert.Equal(1, Sub.GetOneInt("select i99 from tb_22 where s01='李十六'"));
            }
        }

        [Fact]
        public void ProcessAnalysis_ShowsPlannedDoneAndOpenPerProcess()
        {
            int hp = ApprovedOrder("GXFX-16", "SC-GXFX16");
            // Adds one work record for 车削 only. Expected values for that row: planned 10 from the
            // order line, done 4 from d01, open 10 − 4 = 6, and 6 in jjgz, matching d03.
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_55d (s10,i01,s07,s05,d01,d03,dt01) values ('SC-GXFX16',{0},'车削','王工',4,6,'2026-12-02')", hp) });
            using (var f = new Inventory.UI.FrmGxfx())
            {
                f.Show();
                Ui.Field<ComboBox>(f, "cmbScdh").Text = "SC-GXFX16";
                Ui.Click(f, "btFind_Click");
                var g = Ui.Field<DataGridView>(f, "Dgv");
                // One grid row per process defined in tb_33 for the item.
                Assert.Equal(2, g.Rows.Count);
                Assert.Equal("车削|10|4|6|6", g["gx", 0].Value + "|" + g["jhsl", 0].FormattedValue + "|" + g["ywc", 0].FormattedValue + "|" + g["wwc", 0].FormattedValue + "|" + g["jjgz", 0].FormattedValue);
                // 打磨 has no work record, so its open quantity stays at the full 10.
                Assert.Equal("打磨|10", g["gx", 1].Value + "|" + g["wwc", 1].FormattedValue);
            }
        }

        [Fact]
        public void WorkerAssignment_PicksAWorkerForAProcessAndSavesIt()
        {
            ApprovedOrder("GXFP-16", "SC-GXFP16");
            // The worker belongs to group 三组, the group list the picker is opened with below.
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_22 (s01,s10,i99) values ('赵分配','三组',0)" });
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.FrmGxfp())
            {
                f.Show();
                Ui.Field<ComboBox>(f, "cmbScdh").Text = "SC-GXFP16";
                Ui.Click(f, "btFind_Click");
                var g = Ui.Field<DataGridView>(f, "Dgv");
                // Row 1 is 打磨, the process with i02 = 1. The current cell in the gr column tells
                // the form which row receives the chosen worker.
                g.CurrentCell = g["gr", 1];
                using (var p = new Inventory.UI.FrmSelectGr(new ArrayList { "三组" }))
                {
                    // Uses reflection to attach the form's private selectgr_MyEvnt handler to the
                    // picker's MyEvnt, so a choice made in the picker reaches this form.
                    p.MyEvnt += (Inventory.UI.FrmSelectGr.delegate_return_gr)Delegate.CreateDelegate(typeof(Inventory.UI.FrmSelectGr.delegate_return_gr), f,
                        f.GetType().GetMethod("selectgr_MyEvnt", BindingFlags.NonPublic | BindingFlags.Instance));
                    p.Show();
                    // Calls the double-click handler with null event args. The test expects the
                    // chosen worker to be 赵分配 and to be passed back through MyEvnt.
                    Ui.Call(p, "DgvHP_CellDoubleClick", Ui.Field<DataGridView>(p, "Dgv"), null);
                }
                // Saving writes the assigned worker into s08 of the tb_55c rows for this order.
                Ui.Click(f, "btBc_Click");
            }
            Assert.Equal("赵分配", Sub.GetOneStr("select s08 from tb_55c where s10='SC-GXFP16' and s07='打磨'"));
            // 车削 stays blank, so the assignment reaches only the row that was current.
            Assert.Equal("", Sub.GetOneStr("select s08 from tb_55c where s10='SC-GXFP16' and s07='车削'"));
        }
    }
}
