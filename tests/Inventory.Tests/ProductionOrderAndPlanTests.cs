/*
 * Exercises production orders, requisition analysis, production plans, tracking reports,
 * requisition slips and the BOM tree through their forms. Tests call private handlers and fields
 * through the Ui helpers and check results with direct SQL. Item inserts a product and returns its
 * id, Pick feeds it into a form's selection event, and NewOrder runs the save sequence that most
 * order tests start from. Each test uses its own item codes and department names, so lookups by
 * s01 or s04 find only that test's rows. Tests that change BomListBuilder.Int_AutoSh_Scd restore
 * it in a finally block.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>
    /// Sharing the db collection with PrintTests keeps xUnit from running the two classes in
    /// parallel against the same database.
    /// </summary>
    [Collection("db")]
    public class ProductionOrderAndPlanTests
    {
        /// <summary>
        /// The fixture is accepted but not kept, and nothing is seeded here; each test inserts its
        /// own rows.
        /// </summary>
        public ProductionOrderAndPlanTests(Database db) { }

        /// <summary>
        /// Callers pass a code no other test uses, so the lookup by s01 finds the row just
        /// inserted.
        /// </summary>
        static int Item(string bm)
        {
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_01 (s01,s02,s05,i05,i06) values ('{0}','成品','个',0,1)", bm) });
            return Sub.GetOneInt("select id from tb_01 where s01='" + bm + "'");
        }

        /// <summary>
        /// Raises the form's item-selected handler as if the item had been picked, with the given
        /// id and code, name 成品, unit 个, and zeros or blanks for the other arguments.
        /// </summary>
        static void Pick(Form f, int id, string bm) { Ui.Call(f, "selecthp_MyEvnt", id, bm, "成品", "", "个", 0m, 0m, 0m, 0m, 0m, "", "", "", ""); }

        // 生产单：新增、空单拒存、存盘
        static string NewOrder(Form f, int hp, string bm, string dept)
        {
            Ui.Click(f, "tsbZJ_Click");
            Ui.Field<ComboBox>(f, "prodDeptBox").Text = dept;
            Ui.Click(f, "tsbBC_Click");
            // No tb_55 row for dept proves that the save before any line was picked was refused.
            // The same order is then completed below.
            Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_55 where s04='" + dept + "'"));
            Pick(f, hp, bm);
            var g = Ui.Field<DataGridView>(f, "detailGrid");
            g["sl", 0].Value = "5";
            // Setting the cell value does not raise the grid's end-edit event, so the handler is
            // called directly for row 0 with the new quantity 5.
            Ui.Call(f, "dgvmx_CellEndEdit", g, new DataGridViewCellEventArgs(5, 0));
            Ui.Click(f, "tsbBC_Click");
            // The number is read back by department, so dept must be unique per call for this to
            // find the order just saved.
            return Sub.GetOneStr("select s01 from tb_55 where s04='" + dept + "'");
        }

        [Fact]
        public void ProductionOrder_EmptyOrderIsRefused_OrderWithProductIsSaved()
        {
            int hp = Item("SC-14A");
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ProductionOrderForm())
            {
                f.Show();
                string dh = NewOrder(f, hp, "SC-14A", "车间A");
                Assert.StartsWith("SC", dh);
                // The saved line in tb_55b carries the quantity 5 typed in NewOrder.
                Assert.Equal(5m, Convert.ToDecimal(Sub.GetOneStr("select d01 from tb_55b where s10='" + dh + "'")));
            }
        }

        /// <summary>
        /// Setting CurrentCell makes this order the current row that the toolbar handlers act on.
        /// The new row is skipped because its cell value is null. An unlisted number throws, which
        /// fails the test.
        /// </summary>
        static void Select(Form f, string dh)
        {
            var g = Ui.Field<DataGridView>(f, "listGrid");
            foreach (DataGridViewRow r in g.Rows)
                if (!r.IsNewRow && r.Cells["scdh"].Value.ToString() == dh) { g.CurrentCell = r.Cells["scdh"]; return; }
            throw new Exception("not listed: " + dh);
        }

        /// <summary>
        /// Joins s08 and s11 with "/". The lifecycle test reads -/-, admin/- and admin/admin from
        /// it.
        /// </summary>
        static string St(string dh) { return Sub.GetOneStr("select s08 from tb_55 where s01='" + dh + "'") + "/" + Sub.GetOneStr("select s11 from tb_55 where s01='" + dh + "'"); }

        [Fact]
        public void ProductionOrder_IsEditedApprovedClosedReopenedAndDeleted()
        {
            int hp = Item("SC-14B");
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ProductionOrderForm())
            {
                f.Show();
                string dh = NewOrder(f, hp, "SC-14B", "车间B");
                // Select is called again before each action, so the current row is this order
                // again each time.
                Select(f, dh);
                Ui.Click(f, "tsbXG_Click");
                var g = Ui.Field<DataGridView>(f, "detailGrid");
                g["sl", 0].Value = "8";
                Ui.Call(f, "dgvmx_CellEndEdit", g, new DataGridViewCellEventArgs(5, 0));
                Ui.Click(f, "tsbBC_Click");
                // After the edit, the stored line quantity changes from 5 to 8.
                Assert.Equal(8m, Convert.ToDecimal(Sub.GetOneStr("select d01 from tb_55b where s10='" + dh + "'")));
                Select(f, dh);
                Ui.Click(f, "tsbSh_Click");
                // After tsbSh, s08 is admin and s11 is still "-".
                Assert.Equal("admin/-", St(dh));
                Select(f, dh);
                Ui.Click(f, "tsbJd_Click");
                // After tsbJd, s11 is also admin.
                Assert.Equal("admin/admin", St(dh));
                Select(f, dh);
                Ui.Click(f, "tsbFjd_Click");
                Select(f, dh);
                Ui.Click(f, "tsbFs_Click");
                // tsbFjd followed by tsbFs brings both fields back to "-".
                Assert.Equal("-/-", St(dh));
                Select(f, dh);
                // tsbSC deletes the ticked orders, so the current order is ticked first. The count
                // below shows its lines are gone.
                Ui.Field<DataGridView>(f, "listGrid").CurrentRow.Cells["chk"].Value = true;
                Ui.Click(f, "tsbSC_Click");
                Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_55b where s10='" + dh + "'"));
            }
        }

        // 列表中勾选／取消勾选某单
        static void Tick(Form f, string dh, bool on)
        {
            // Every listed row with that number is set; rows of other orders keep their tick
            // state.
            foreach (DataGridViewRow r in Ui.Field<DataGridView>(f, "listGrid").Rows)
                if (!r.IsNewRow && r.Cells["scdh"].Value.ToString() == dh) r.Cells["chk"].Value = on;
        }

        [Fact]
        public void ProductionOrder_DeleteCancelledInTheList_IsNotRunByTheNextBatchAudit()
        {
            int a = Item("SC-14F"), b = Item("SC-14G");
            // The global value is saved and set to 0. With 0, newly saved orders stay at -/-, as
            // the assertion on d1 shows. finally restores it for other tests.
            int sh = BomListBuilder.Int_AutoSh_Scd;
            BomListBuilder.Int_AutoSh_Scd = 0;
            try
            {
                using (var f = new Inventory.UI.ProductionOrderForm())
                {
                    string d1, d2;
                    using (Ui.AnswerMessageBoxes())
                    {
                        f.Show();
                        d1 = NewOrder(f, a, "SC-14F", "车间F");
                        d2 = NewOrder(f, b, "SC-14G", "车间G");
                    }
                    // The first tab is selected before ticking rows in the list.
                    Ui.Field<TabControl>(f, "Tc").SelectedIndex = 0;
                    Tick(f, d1, true);
                    // The delete of d1 is answered with cancel. The asserts below check that the
                    // later batch audit neither deletes nor audits d1, and audits only the ticked
                    // d2.
                    using (Ui.AnswerMessageBoxes(cancel: true)) Ui.Click(f, "tsbSC_Click");
                    Tick(f, d1, false);
                    Tick(f, d2, true);
                    using (Ui.AnswerMessageBoxes()) Ui.Click(f, "tsbSh_Click");
                    Assert.Equal("-/-", St(d1));
                    Assert.Equal("admin/-", St(d2));
                }
            }
            finally { BomListBuilder.Int_AutoSh_Scd = sh; }
        }

        [Fact]
        public void ProductionOrder_IsFoundBySearchAndPrinted()
        {
            int hp = Item("SC-14C");
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ProductionOrderForm())
            {
                f.Show();
                string dh = NewOrder(f, hp, "SC-14C", "车间C");
                // The to-date is set to tomorrow so an order dated today falls inside the range.
                // The department filter narrows the list to this test's order.
                Ui.Field<ComboBox>(f, "scbmcz").Text = "车间C";
                Ui.Field<DateTimePicker>(f, "dtxdrqto").Value = DateTime.Today.AddDays(1);
                Ui.Click(f, "Bt_Cz_Click");
                var g = Ui.Field<DataGridView>(f, "listGrid");
                // Rows.Count minus the new row leaves exactly one listed order.
                Assert.Equal(1, g.Rows.Count - 1);
                Select(f, dh);
                Ui.Click(f, "tsbPrint19_Click");
                Form p = null;
                // The last open ReportPreviewForm is kept, matched by type name.
                foreach (Form o in Application.OpenForms) if (o.GetType().Name == "ReportPreviewForm") p = o;
                Assert.NotNull(p);
                p.Close();
            }
        }

        [Fact]
        public void RequisitionAnalysis_GeneratesTheRequisitionSlipFromTheBom()
        {
            int hp = Item("SC-14D");
            int part = Item("PJ-14D");
            // The BOM row says one SC-14D uses 2 of PJ-14D. The 5 ordered below therefore analyses
            // to 5 × 2 = 10.
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_04 (i01,i02,d01) values ({0},{1},2)", hp, part) });
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ProductionOrderForm2())
            {
                f.Show();
                Ui.Click(f, "tsbZJ_Click");
                Ui.Field<ComboBox>(f, "productionDeptBox").Text = "车间D";
                Pick(f, hp, "SC-14D");
                var g = Ui.Field<DataGridView>(f, "detailGrid");
                g["sl", 0].Value = "5";
                Ui.Call(f, "dgvmx_CellEndEdit", g, new DataGridViewCellEventArgs(5, 0));
                Ui.Click(f, "tsbBC_Click");
                string dh = Sub.GetOneStr("select s01 from tb_55 where s04='车间D'");
                Select(f, dh);
                var tc = Ui.Field<TabControl>(f, "mainTabControl");
                // The Selecting handler is called directly with page 1, as when the user switches
                // to the analysis tab; the tab itself is not changed.
                Ui.Call(f, "Tc_Selecting", tc, new TabControlCancelEventArgs(tc.TabPages[1], 1, false, TabControlAction.Selecting));
                var a = Ui.Field<DataGridView>(f, "analysisGrid");
                Assert.Equal(10m, Convert.ToDecimal(a["wlsl_Fx", 0].Value));
                Ui.Click(f, "btn_ckd_Click");
                // btn_ckd writes a tb_05b line of -10 for the part, and the analysis grid's
                // remaining quantity drops from 10 to 0.
                Assert.Equal(-10m, Convert.ToDecimal(Sub.GetOneStr("select d01 from tb_05b where i02=" + part)));
                Assert.Equal(0m, Convert.ToDecimal(a["wlsl_Fx", 0].Value));
            }
        }

        [Fact]
        public void RequisitionAnalysis_BatchAuditInTheList_AnalysesTheTickedOrders()
        {
            int hp = Item("SC-14H");
            int part = Item("PJ-14H");
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_04 (i01,i02,d01) values ({0},{1},2)", hp, part) });
            int sh = BomListBuilder.Int_AutoSh_Scd;
            // With automatic audit at 0, saving alone writes no tb_65c rows; dh[1], saved but not
            // ticked, has none.
            BomListBuilder.Int_AutoSh_Scd = 0;
            try
            {
                using (Ui.AnswerMessageBoxes())
                using (var f = new Inventory.UI.ProductionOrderForm2())
                {
                    f.Show();
                    string[] dh = new string[2];
                    // The two orders go to departments 车间H0 and 车间H1, so each number can be read
                    // back by its department.
                    for (int i = 0; i < 2; i++)
                    {
                        Ui.Click(f, "tsbZJ_Click");
                        Ui.Field<ComboBox>(f, "productionDeptBox").Text = "车间H" + i;
                        Pick(f, hp, "SC-14H");
                        var g = Ui.Field<DataGridView>(f, "detailGrid");
                        g["sl", 0].Value = "5";
                        Ui.Call(f, "dgvmx_CellEndEdit", g, new DataGridViewCellEventArgs(5, 0));
                        Ui.Click(f, "tsbBC_Click");
                        dh[i] = Sub.GetOneStr("select s01 from tb_55 where s04='车间H" + i + "'");
                    }
                    Ui.Field<TabControl>(f, "mainTabControl").SelectedIndex = 0;
                    Tick(f, dh[0], true);
                    Ui.Click(f, "tsbSh_Click");
                    // Only the ticked order is analysed: 5 products × 2 parts = 10 in tb_65c.
                    Assert.Equal(10m, Convert.ToDecimal(Sub.GetOneStr("select d01 from tb_65c where s10='" + dh[0] + "'")));
                    Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_65c where s10='" + dh[1] + "'"));
                }
            }
            finally { BomListBuilder.Int_AutoSh_Scd = sh; }
        }

        [Fact]
        public void ApprovedOrder_IsTrackedForRequisitionAndProcessCompletion()
        {
            int hp = Item("SC-14E");
            int part = Item("PJ-14E");
            // The BOM uses 3 of the part per product, and the tb_33 row gives the product a
            // process 装配.
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_04 (i01,i02,d01) values ({0},{1},3)", hp, part), string.Format("insert into tb_33 (s01,i01,i02,d01,i99) values ('装配',{0},1,2,0)", hp) });
            using (Ui.AnswerMessageBoxes())
            {
                using (var f = new Inventory.UI.ProductionOrderForm())
                {
                    f.Show();
                    string dh = NewOrder(f, hp, "SC-14E", "车间E");
                    Select(f, dh);
                    // The order is audited before the tracking screens are opened.
                    Ui.Click(f, "tsbSh_Click");
                }
                using (var t = new Inventory.UI.MaterialIssueTrackingForm())
                {
                    t.Show();
                    Ui.Field<DateTimePicker>(t, "dtTo").Value = DateTime.Today.AddDays(1);
                    Ui.Click(t, "btSearch_Click");
                    var g = Ui.Field<DataGridView>(t, "Dgv");
                    // The material tracking lists the part with dsl 15, from 5 ordered × 3 per
                    // product.
                    Assert.Contains(g.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["bm"].Value) == "PJ-14E" && Convert.ToDecimal(r.Cells["dsl"].Value) == 15m);
                }
                string sc = Sub.GetOneStr("select s01 from tb_55 where s04='车间E'");
                // A tb_55d row records 2 finished for process 装配 on today's date, which the
                // process tracking then reports as ywcsl 2.
                Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_55d (i01,s10,s07,d01,d03,s05,dt01) values ({0},'{1}','装配',2,4,'工人',{2})", hp, sc, "'" + DateTime.Today.ToString("yyyy-MM-dd") + "'") });
                using (var t = new Inventory.UI.ProcessTrackingForm())
                {
                    t.Show();
                    Ui.Field<DateTimePicker>(t, "dtTo").Value = DateTime.Today.AddDays(1);
                    Ui.Click(t, "btSearch_Click");
                    var g = Ui.Field<DataGridView>(t, "Dgv");
                    Assert.Contains(g.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["gx"].Value) == "装配" && Convert.ToDecimal(r.Cells["ywcsl"].Value) == 2m);
                }
                using (var t = new Inventory.UI.FrmScwgJd())
                {
                    t.Show();
                    Ui.Field<DateTimePicker>(t, "dtTo").Value = DateTime.Today.AddDays(1);
                    Ui.Click(t, "btSearch_Click");
                    // The completion tracking screen lists the finished product of the order.
                    Assert.Contains(Ui.Field<DataGridView>(t, "Dgv").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["bm"].Value) == "SC-14E");
                }
            }
        }

        [Fact]
        public void MaterialIssueTracking_WritingTheDefaultDocumentCaptionKeepsTheColumnCaptions()
        {
            // The same string is used in both halves: stored as s01 in the first, and expected as
            // the s01 the form writes when only s02 is stored in the second.
            const string captions = "自定义一|1|自定义二|1|自定义三|1|自定义四|1|自定义五|1";
            // Earlier rows with key 1901 are removed first, so the form sees exactly one row.
            Sub.ExeSqlNonQuery(new ArrayList { "delete from tb_07 where i99=1901", "insert into tb_07 (s01,i99) values ('" + captions + "',1901)" });
            using (Ui.AnswerMessageBoxes())
            using (var t = new Inventory.UI.MaterialIssueTrackingForm())
                t.Show();
            // Just opening the form writes 自己设置 into the empty s02 and leaves the stored s01
            // unchanged.
            Assert.Equal(captions + "|自己设置", Sub.GetOneStr("select s01 from tb_07 where i99=1901") + "|" + Sub.GetOneStr("select s02 from tb_07 where i99=1901"));
            // 反过来：只存了单据自定义名称，写入默认列标题时也要保留它
            Sub.ExeSqlNonQuery(new ArrayList { "delete from tb_07 where i99=1901", "insert into tb_07 (s02,i99) values ('批次',1901)" });
            using (Ui.AnswerMessageBoxes())
            using (var t = new Inventory.UI.MaterialIssueTrackingForm())
                t.Show();
            Assert.Equal(captions + "|批次", Sub.GetOneStr("select s01 from tb_07 where i99=1901") + "|" + Sub.GetOneStr("select s02 from tb_07 where i99=1901"));
        }

        [Fact]
        public void ProductionPlan_ACancelledDeleteIsNotRunByTheNextBatch()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The plan is inserted with s08 "-". The test expects it to become admin after the
            // batch audit.
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_25 (s01,s02,s03,s04,s06,s07,s08,s09,s11,s12,s13,d01,dt01,dt02,st,i01,i02,i99) values ('JH14G1','','','车间G','','admin','-','','-','-','',3,'{0}','{0}','BJH14G1',0,0,0)", now) });
            using (var f = new MiNiCK.UI.FrmScjh())
            {
                f.Show();
                Ui.Field<DateTimePicker>(f, "dtTo").Value = DateTime.Today.AddDays(1);
                using (Ui.AnswerMessageBoxes()) Ui.Click(f, "Bt_Cz_Click");
                foreach (DataGridViewRow r in Ui.Field<DataGridView>(f, "dgvlb").Rows)
                    if (!r.IsNewRow) r.Cells["chk"].Value = Convert.ToString(r.Cells["scdh"].Value) == "JH14G1";
                using (Ui.AnswerMessageBoxes(cancel: true)) Ui.Click(f, "tsbSC_Click");
                using (Ui.AnswerMessageBoxes()) Ui.Click(f, "tsbSh_Click");
                // s08 reads admin, so the plan was audited by tsbSh after the cancelled delete.
                Assert.Equal("admin", Sub.GetOneStr("select s08 from tb_25 where s01='JH14G1'"));
            }
        }

        [Fact]
        public void ProductionPlans_OfOneDepartmentAreMergedAndPrinted()
        {
            int hp = Item("JH-14F");
            var sql = new ArrayList();
            foreach (string dh in new[] { "JH14F1", "JH14F2" })
            {
                // Both plans are in 车间F, and each gets one line of 3 of the same product.
                sql.Add(string.Format("insert into tb_25 (s01,s02,s03,s04,s06,s07,s08,s09,s11,s12,s13,d01,dt01,dt02,st,i01,i02,i99) values ('{0}','','','车间F','','admin','-','','-','-','',3,'{1}','{1}','B{0}',0,0,0)", dh, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
                sql.Add(string.Format("insert into tb_25b (s10,i01,d01,s09,st,i99) values ('{0}',{1},3,'','B{0}0000',0)", dh, hp));
            }
            Sub.ExeSqlNonQuery(sql);
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmScjh())
            {
                f.Show();
                Ui.Field<DateTimePicker>(f, "dtTo").Value = DateTime.Today.AddDays(1);
                Ui.Click(f, "Bt_Cz_Click");
                var g = Ui.Field<DataGridView>(f, "dgvlb");
                foreach (DataGridViewRow r in g.Rows) if (!r.IsNewRow) r.Cells["chk"].Value = true;
                Ui.Click(f, "tsb_hbScd_Click");
                // After the merge, neither original number remains in tb_25.
                Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_25 where s01 like 'JH14F%'"));
                string dh = Sub.GetOneStr("select s01 from tb_25 where s04='车间F'");
                // The merged plan's line is 3 + 3 = 6.
                Assert.Equal(6m, Convert.ToDecimal(Sub.GetOneStr("select d01 from tb_25b where s10='" + dh + "'")));
                Ui.Click(f, "tsbPrinDanLb01_Click");
                Form p = null;
                // The last open FrmRptPrint is kept as the preview.
                foreach (Form o in Application.OpenForms) if (o is Inventory.UI.FrmRptPrint) p = o;
                Assert.NotNull(p);
                p.Close();
            }
        }

        // 生产单、领料分析、生产计划：两行（数量 3 和 5）的单，明细显示下按数量「大于 4」查，只列出数量 5 的那行
        [Fact]
        public void ItemViewQuantitySearch_TestsTheLineQuantity_OnTheOrderAndPlanScreens()
        {
            int a = Item("SL-14Q1"), b = Item("SL-14Q2");
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var sql = new ArrayList();
            foreach (string t in new[] { "tb_55", "tb_25" })
            {
                // The same templates fill tb_55 and tb_25, so the numbers become Q14tb_55 and
                // Q14tb_25. The header d01 of 8 is 3 + 5.
                sql.Add(string.Format("insert into {0} (s01,s02,s03,s04,s06,s07,s08,s09,s11,s12,s13,d01,dt01,dt02,st,i01,i99) values ('Q14{0}','','','车间Q','','admin','admin','','-','-','',8,'{1}','{1}','BQ14{0}',0,0)", t, now));
                sql.Add(string.Format("insert into {0}b (s10,i01,d01,s09,st,i99) values ('Q14{0}',{1},3,'','BQ14{0}1',0)", t, a));
                sql.Add(string.Format("insert into {0}b (s10,i01,d01,s09,st,i99) values ('Q14{0}',{1},5,'','BQ14{0}2',0)", t, b));
            }
            Sub.ExeSqlNonQuery(sql);
            using (Ui.AnswerMessageBoxes())
                foreach (Form f in new Form[] { new Inventory.UI.ProductionOrderForm(), new Inventory.UI.ProductionOrderForm2(), new MiNiCK.UI.FrmScjh() })
                    using (f)
                    {
                        f.Show();
                        bool plan = f is MiNiCK.UI.FrmScjh;
                        // The to-date control has a different field name on each of the three
                        // forms.
                        Ui.Field<DateTimePicker>(f, plan ? "dtTo" : f is Inventory.UI.ProductionOrderForm ? "dtxdrqto" : "orderDateToPicker").Value = DateTime.Today.AddDays(1);
                        // Unticking chkEasyShow switches the list to item view, so each line gets
                        // its own row with its own scsl.
                        Ui.Field<CheckBox>(f, "chkEasyShow").Checked = false;
                        Ui.Field<ComboBox>(f, "gxfscsl").Text = "大于";
                        Ui.Field<TextBox>(f, "scslcz").Text = "4";
                        Ui.Click(f, "Bt_Cz_Click");
                        string dh = plan ? "Q14tb_25" : "Q14tb_55";
                        var rows = Ui.Field<DataGridView>(f, plan ? "dgvlb" : "listGrid").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && Convert.ToString(r.Cells["scdh"].Value) == dh).ToArray();
                        // Of the two lines, only quantity 5 passes the "大于 4" filter.
                        Assert.Equal(new[] { 5m }, rows.Select(r => Convert.ToDecimal(r.Cells["scsl"].Value)).ToArray());
                    }
        }

        // 表格 g 里列出的 SCJ14J 各单号（不重复）
        static string[] Listed(DataGridView g)
        {
            // Distinct is applied because one order can fill several rows.
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && Convert.ToString(r.Cells["dh"].Value).StartsWith("SCJ14J")).Select(r => Convert.ToString(r.Cells["dh"].Value)).Distinct().ToArray();
        }

        [Fact]
        public void OrderHandlerAndNoteFilters_ListTheMatchingOrder_InMaterialTrackingAndTheRequisitionPicker()
        {
            int hp = Item("JB-14J");
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var sql = new ArrayList();
            for (int i = 1; i <= 2; i++)
            {
                // The two orders differ only in number, s06 (经办1 / 经办2) and s09 (附注1 / 附注2). The
                // st value is built from today's date.
                sql.Add(string.Format("insert into tb_55 (st,i01,s01,s02,s03,s04,s06,s07,s08,s09,s11,s12,s13,dt01,dt02) values ('B{0}090{1}',1,'SCJ14J{1}','','','车间J','经办{1}','admin','admin','附注{1}','-','','','{2}','{2}')", DateTime.Today.ToString("yyyyMMdd"), i, now));
                sql.Add(string.Format("insert into tb_55b (i01,d01,s10) values ({0},5,'SCJ14J{1}')", hp, i));
                sql.Add(string.Format("insert into tb_65c (i01,d01,s10) values ({0},5,'SCJ14J{1}')", hp, i));
            }
            Sub.ExeSqlNonQuery(sql);
            // 两张已审核未结单的生产单（车间J），经办人与单据附注各不同：按经办人、按单据附注各只列出一张
            using (Ui.AnswerMessageBoxes())
                foreach (Form s in new Form[] { new MiNiCK.UI.FrmScd_Ylqk(), new Production.UI.FrmSelectScd_Llqk("车间J") })
                using (var f = s)
                {
                    f.Show();
                    Ui.Field<ComboBox>(f, "gxfjbr").Text = "等于";
                    Ui.Field<ComboBox>(f, "cmbjbr").Text = "经办1";
                    Ui.Click(f, "btSearch_Click");
                    Assert.Equal(new[] { "SCJ14J1" }, Listed(Ui.Field<DataGridView>(f, "Dgv")));
                    // The handler filter is cleared, so the second search filters by note alone.
                    Ui.Field<ComboBox>(f, "cmbjbr").Text = "";
                    Ui.Field<ComboBox>(f, "gxfdjfz").Text = "等于";
                    Ui.Field<ComboBox>(f, "cmbdjfz").Text = "附注2";
                    Ui.Click(f, "btSearch_Click");
                    Assert.Equal(new[] { "SCJ14J2" }, Listed(Ui.Field<DataGridView>(f, "Dgv")));
                }
        }

        [Fact]
        public void RequisitionSlip_ALineDroppedOnTheEmptyLastRow_StaysOnTheSlip()
        {
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmC_scll())
            {
                f.Show();
                Ui.Field<TabControl>(f, "Tc").SelectedTab = Ui.Field<TabPage>(f, "Tp02");
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                // The grid is cleared, then filled with two lines whose codes are set by hand.
                g.Rows.Clear();
                foreach (string bm in new[] { "LL-14K1", "LL-14K2" }) g.Rows[g.Rows.Add()].Cells["bm"].Value = bm;
                // The drop point is the centre of the empty new row, converted to screen
                // coordinates because DragEventArgs takes screen positions.
                Rectangle r = g.RectangleToScreen(g.GetRowDisplayRectangle(g.NewRowIndex, false));
                Ui.Call(f, "dgvDetail_DragDrop", g, new DragEventArgs(new DataObject(g.Rows[0]), 0, r.X + r.Width / 2, r.Y + r.Height / 2, DragDropEffects.Move, DragDropEffects.Move));
                // Both lines are still there, in their original order, after row 0 is dropped on
                // the new row.
                Assert.Equal(new[] { "LL-14K1", "LL-14K2" }, g.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x => Convert.ToString(x.Cells["bm"].Value)).ToArray());
            }
        }

        [Fact]
        public void RequisitionSlip_CustomerOrderPicked_ListsItsLines()
        {
            int hp = Item("LL-14M");
            // Customer order DD-14M for 单位M has one line of quantity 4 for LL-14M.
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_45 (s01,s02,i99) values ('DD-14M','单位M',0)", string.Format("insert into tb_45b (s10,i01,d01,d02,d03,s09,st) values ('DD-14M',{0},4,3,3,'',  'a1')", hp) });
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmC_scll())
            {
                f.Show();
                // 新增状态：明细可编辑、保存按钮显示
                Ui.Call(f, "EditUI");
                Ui.Field<ToolStripButton>(f, "tsbBC").Visible = true;
                Ui.Field<ComboBox>(f, "cmbXgdw").Text = "单位M";
                var o = Ui.Field<ComboBox>(f, "cmbDdhm");
                // The order is added to the box by hand. Setting SelectedIndex raises the
                // selection change that loads its lines.
                o.Items.Add("DD-14M");
                o.SelectedIndex = 0;
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                Assert.Equal(new[] { "LL-14M" }, g.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x => Convert.ToString(x.Cells["bm"].Value)).ToArray());
                // The loaded line's quantity is the order's d01, 4.
                Assert.Equal(4m, BomListBuilder.StrToDecimal(g["sl", 0].Value));
            }
        }

        [Fact]
        public void RequisitionSlipHeader_SavedAsNewUnderAStoredNumber_IsWritten()
        {
            // A header for LL-14N already exists with note 旧附注.
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_05 (s01,s09,i99) values ('LL-14N','旧附注',0)" });
            using (var f = new MiNiCK.UI.FrmC_scll())
            {
                Ui.Field<ComboBox>(f, "txtDanIDys").Tag = "B14N";
                // SaveDanLb is called directly, without showing the form. The tag set above is
                // read during the save.
                f.SaveDanLb("", "LL-14N", "", "新附注", "单位N", "生产领料", "admin", DateTime.Today, Ui.Field<DataGridView>(f, "dgvDetail"), 0, 1m, 0m, 1, f, "");
                // Saving under the stored number replaces the old note with 新附注.
                Assert.Equal("新附注", Sub.GetOneStr("select s09 from tb_05 where s01='LL-14N'"));
            }
        }

        [Fact]
        public void BomTree_NextAndPreviousAfterTheTreeIsLoadedAgain_DoNotCrash()
        {
            int cp = Item("BT-14L");
            int pj = Item("PJ-14L");
            // The part's name is changed to carry its code in brackets. The BOM row links product
            // and part with quantity 2.
            Sub.ExeSqlNonQuery(new ArrayList { "update tb_01 set s02='【PJ-14L】螺丝' where id=" + pj, string.Format("insert into tb_04 (i01,i02,d01) values ({0},{1},2)", cp, pj) });
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmTreeBom())
            {
                f.Show();
                Ui.Field<TextBox>(f, "txtbm").Text = "BT-14L";
                Ui.Click(f, "btFind_Click");
                Ui.Field<TextBox>(f, "txtbm2").Text = "PJ-14L";
                Ui.Click(f, "button1_Click");
                // Searching for PJ-14L finds one match.
                Assert.Equal("共1个", Ui.Field<Label>(f, "lbinfo").Text);
                // 再载入一次（节点键重新生成），然后按下一个、上一个
                Ui.Click(f, "btFind_Click");
                Ui.Click(f, "bthou_Click");
                Ui.Click(f, "btqian_Click");
                // After reloading, next and previous run and the tree still holds two nodes, the
                // product and its part.
                Assert.Equal(2, Ui.Field<TreeView>(f, "tv").GetNodeCount(true));
            }
        }
    }
}
