/*
 * Drives the customer-order, purchase-order, purchase-request, order-analysis and progress screens
 * through their private handlers and checks the rows they leave in the database. Each test first
 * seeds a goods row with Item, then either clicks through a form with the Ui helpers or saves
 * orders directly with BomListBuilder before opening an analysis or progress form. Message boxes
 * are answered automatically inside Ui.AnswerMessageBoxes. Every test uses its own goods code and
 * partner name, so lookups such as "where s03=..." find only that test's rows in the shared data.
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
    public class CustomerAndPurchaseOrderTests
    {
        /// <summary>
        /// The Database argument ties the class to the "db" collection; the body keeps nothing from
        /// it, because every query goes through the static Sub.
        /// </summary>
        public CustomerAndPurchaseOrderTests(Database db) { }

        /// <summary>
        /// Inserts a goods row with code bm and stock kc in d04, then returns its id by looking the
        /// code up again, so each caller must pass a code no other test uses.
        /// </summary>
        static int Item(string bm, decimal kc)
        {
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_01 (s01,s02,s05,d04,d05,d06,i05,i06) values ('{0}','件','个',{1},30,50,0,1)", bm, kc) });
            return Sub.GetOneInt("select id from tb_01 where s01='" + bm + "'");
        }

        /// <summary>
        /// Raises the form's item-picked handler as if the user chose the item: id, code, unit text
        /// and the price in three slots. No quantity is passed; the purchase-request test shows the
        /// saved line then has quantity 1.
        /// </summary>
        static void Pick(Form f, int id, string bm, decimal price)
        {
            Ui.Call(f, "selecthp_MyEvnt", id, bm, "件", "", "个", price, price, 0m, price, 0m, "", "", "", "");
        }

        /// <summary>
        /// Saving with only a customer and no lines must store nothing. With one line of 4 at 50
        /// the saved line amount is 200; approval sets i01 to 1, and closing sets i01 to 3 with s11
        /// = admin.
        /// </summary>
        [Fact]
        public void CustomerOrder_IsRefusedWithoutLines_SavedWithLines_ApprovedAndClosed()
        {
            int hp = Item("KH-13", 0);
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.FrmKhdd())
            {
                f.Show();
                Ui.Click(f, "tsbZJ_Click");
                Ui.Field<ComboBox>(f, "cmbddkh").Text = "客户十三";
                Ui.Click(f, "tsbBC_Click");
                // The save with no lines was refused, so no header exists yet for this customer.
                Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_45 where s03='客户十三'"));
                Pick(f, hp, "KH-13", 50m);
                var g = Ui.Field<DataGridView>(f, "dgvmx");
                g["sl", 0].Value = "4";
                // Firing CellEndEdit makes the form recompute the line: 4 × 50 = 200, checked
                // below in tb_45b.d03.
                Ui.Call(f, "dgvmx_CellEndEdit", g, new DataGridViewCellEventArgs(5, 0));
                Ui.Click(f, "tsbBC_Click");
                string dh = Sub.GetOneStr("select s01 from tb_45 where s03='客户十三'");
                Assert.Equal(200m, Convert.ToDecimal(Sub.GetOneStr("select d03 from tb_45b where s10='" + dh + "'")));
                Ui.Click(f, "tsbSh_Click");
                Assert.Equal(1, Sub.GetOneInt("select i01 from tb_45 where s01='" + dh + "'"));
                Ui.Click(f, "tsbJd_Click");
                // Both columns are joined into one string, so a single assert checks status and
                // closer together.
                Assert.Equal("3|admin", Sub.GetOneStr("select i01 from tb_45 where s01='" + dh + "'") + "|" + Sub.GetOneStr("select s11 from tb_45 where s01='" + dh + "'"));
            }
        }

        /// <summary>
        /// Stock 2 against an order of 10 leaves a shortfall of 8. That shortfall must appear in a
        /// purchase order (tb_35b), a production order (tb_55) and a purchase plan (tb_75b), each
        /// linked back through s02 = OD13.
        /// </summary>
        [Fact]
        public void OrderAnalysis_TurnsTheShortfallIntoPurchaseOrderProductionOrderAndPurchasePlan()
        {
            int hp = Item("MRP-13", 2);
            var g = new DataGridView();
            foreach (string c in "bm,sl,dj,je".Split(',')) g.Columns.Add(c, c);
            g.Rows.Add("MRP-13", "10", "5", "50");
            g["bm", 0].Tag = hp.ToString();
            BomListBuilder.SaveKhddDanToDB(true, g, "OD13", "", "", "客户MRP", "", "", "", "admin", "-", "", 10m, DateTime.Today, DateTime.Today, 50m);
            // Puts the order in the approved state (i01=1, approver s08) directly, bypassing the
            // order form.
            Sub.ExeSqlNonQuery(new ArrayList { "update tb_45 set i01=1,s08='admin' where s01='OD13'" });
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.CustomerOrderAnalysisForm())
            {
                f.Show();
                // Only OD13 is ticked, so orders left by other tests do not change the totals.
                foreach (DataGridViewRow r in Ui.Field<DataGridView>(f, "ListGrid").Rows)
                    if (!r.IsNewRow) r.Cells["chk"].Value = Convert.ToString(r.Cells["ddhm"].Value) == "OD13";
                Ui.Field<TabControl>(f, "tabControl").SelectedIndex = 1;
                Ui.Click(f, "生成采购单ToolStripMenuItem_Click");
                Ui.Click(f, "生成生产单ToolStripMenuItem_Click");
                // Index 1 of the analysis type, then analyse and generate, produce the purchase
                // plan checked in tb_75.
                Ui.Field<ComboBox>(f, "AnalysisTypeComboBox").SelectedIndex = 1;
                Ui.Click(f, "btFx_cp_Click");
                Ui.Click(f, "btSc_cp_Click");
            }
            // 10 ordered − 2 in stock = 8, stored with six decimals.
            Assert.Equal("8.000000", Sub.GetOneStr("select tb_35b.d01 from tb_35,tb_35b where tb_35.s02='OD13' and tb_35b.s10=tb_35.s01 and tb_35b.i01=" + hp));
            Assert.Equal("8.000000", Sub.GetOneStr("select d01 from tb_55 where s02='OD13'"));
            Assert.Equal("8.000000", Sub.GetOneStr("select tb_75b.d01 from tb_75,tb_75b where tb_75.s02='OD13' and tb_75b.s10=tb_75.s01 and tb_75b.i01=" + hp));
        }

        /// <summary>
        /// Stock 65 against two orders of 50 and 10 for the same item: the combined 60 is covered,
        /// so the shortfall must stay 0. This holds both for the grid the form loads and after
        /// ShowDanDetail_KhddFxByDt refills it.
        /// </summary>
        [Fact]
        public void OrderAnalysis_KeepsTheShortfallAtZeroWhenStockStillCoversAnItemRepeatedInAnotherOrder()
        {
            int hp = Item("MRP-2X", 65);
            var g = new DataGridView();
            foreach (string c in "bm,sl,dj,je".Split(',')) g.Columns.Add(c, c);
            g.Rows.Add("MRP-2X", "50", "1", "50");
            g["bm", 0].Tag = hp.ToString();
            BomListBuilder.SaveKhddDanToDB(true, g, "OD2X1", "", "", "客户2X", "", "", "", "admin", "-", "", 50m, DateTime.Today, DateTime.Today, 50m);
            // The second order reuses the same grid row with its quantity changed to 10.
            g["sl", 0].Value = "10";
            BomListBuilder.SaveKhddDanToDB(true, g, "OD2X2", "", "", "客户2X", "", "", "", "admin", "-", "", 10m, DateTime.Today, DateTime.Today, 10m);
            Sub.ExeSqlNonQuery(new ArrayList { "update tb_45 set i01=1,s08='admin' where s01 in ('OD2X1','OD2X2')" });
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.CustomerOrderAnalysisForm())
            {
                f.Show();
                foreach (DataGridViewRow r in Ui.Field<DataGridView>(f, "ListGrid").Rows)
                    if (!r.IsNewRow) r.Cells["chk"].Value = Convert.ToString(r.Cells["ddhm"].Value).StartsWith("OD2X");
                Ui.Field<TabControl>(f, "tabControl").SelectedIndex = 1;
                var d = Ui.Field<DataGridView>(f, "OrderDetailGrid");
                // Read before the recompute, because ShowDanDetail_KhddFxByDt rewrites the same
                // grid.
                decimal[] byReader = { Convert.ToDecimal(d["sl", 0].Value), Convert.ToDecimal(d["xcs", 0].Value) };
                BomListBuilder.ShowDanDetail_KhddFxByDt(d, new System.Collections.Generic.List<string> { "OD2X1", "OD2X2" });
                Assert.Equal(new[] { 60m, 0m, 60m, 0m }, new[] { byReader[0], byReader[1], Convert.ToDecimal(d["sl", 0].Value), Convert.ToDecimal(d["xcs", 0].Value) });
            }
        }

        /// <summary>
        /// A purchase order of one item at 12 is saved, previewed, approved and closed. A second,
        /// unapproved order is then deleted together with the first; only the unapproved one may
        /// disappear.
        /// </summary>
        [Fact]
        public void PurchaseOrder_IsSavedPrintedApprovedClosed_AndAnUnapprovedOneDeleted()
        {
            int hp = Item("CG-13", 0);
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ListReturnForm())
            {
                f.Show();
                Ui.Click(f, "tsbZJ_Click");
                Ui.Field<TextBox>(f, "txtddkh").Text = "供应商十三";
                Pick(f, hp, "CG-13", 12m);
                Ui.Click(f, "tsbBC_Click");
                string dh = Sub.GetOneStr("select s01 from tb_35 where s03='供应商十三'");
                // One line at 12 with the default quantity gives a header total d03 of 12.
                Assert.Equal("12.000000", Sub.GetOneStr("select d03 from tb_35 where s01='" + dh + "'"));
                Ui.Click(f, "tsbPrint21_24_Click");
                Form p = null;
                // The print click opens a ReportPreviewForm; it is found among the open forms and
                // closed so it does not outlive the test.
                foreach (Form x in Application.OpenForms) if (x is Inventory.UI.ReportPreviewForm) p = x;
                Assert.NotNull(p);
                p.Close();
                Ui.Click(f, "tsbSh_Click");
                Assert.Equal(1, Sub.GetOneInt("select i01 from tb_35 where s01='" + dh + "'"));
                Ui.Click(f, "tsbJd_Click");
                Assert.Equal("3|admin", Sub.GetOneStr("select i01 from tb_35 where s01='" + dh + "'") + "|" + Sub.GetOneStr("select s11 from tb_35 where s01='" + dh + "'"));
                Ui.Click(f, "tsbZJ_Click");
                Ui.Field<TextBox>(f, "txtddkh").Text = "供应商删除";
                Pick(f, hp, "CG-13", 3m);
                Ui.Click(f, "tsbBC_Click");
                string dh2 = Sub.GetOneStr("select s01 from tb_35 where s03='供应商删除'");
                // Both the closed order and the new one are ticked on purpose.
                foreach (DataGridViewRow r in Ui.Field<DataGridView>(f, "dgvlb").Rows)
                    if (!r.IsNewRow) r.Cells["chk"].Value = Convert.ToString(r.Cells["ddhm"].Value) == dh2 || Convert.ToString(r.Cells["ddhm"].Value) == dh;
                Ui.Field<TabControl>(f, "Tc").SelectedIndex = 0;
                Ui.Click(f, "tsbSC_Click");
                // "0|0|1": the new order's header and lines are gone, while the closed order's
                // header remains.
                Assert.Equal("0|0|1", Sub.GetOneInt("select count(*) from tb_35 where s01='" + dh2 + "'") + "|" + Sub.GetOneInt("select count(*) from tb_35b where s10='" + dh2 + "'") + "|" + Sub.GetOneInt("select count(*) from tb_35 where s01='" + dh + "'"));
            }
        }

        /// <summary>
        /// A purchase order inserted without an expected delivery date must still be listed when
        /// its s01 date lies inside the search range, with the expected-date column (index 4) left
        /// blank.
        /// </summary>
        [Fact]
        public void PurchaseOrderList_ShowsAnOrderWithoutExpectedDeliveryDate()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_35 (s01,s03,s06,s07,s08,s11,i01,dt01,d01,d03,st,i99) values ('CG-ND13','供应商无交期','admin','admin','-','-',0,'2024-05-02',4,40,'B2024050200011',0)" });
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.ListReturnForm())
            {
                f.Show();
                Ui.Field<DateTimePicker>(f, "dtxdrqfrom").Value = new DateTime(2024, 5, 1);
                Ui.Field<DateTimePicker>(f, "dtxdrqto").Value = new DateTime(2024, 5, 3);
                Ui.Click(f, "Bt_Cz_Click");
                var g = Ui.Field<DataGridView>(f, "dgvlb");
                Assert.Equal("CG-ND13|", Convert.ToString(g["ddhm", 0].Value) + "|" + Convert.ToString(g[4, 0].Value));
            }
        }

        /// <summary>
        /// Editing a line quantity to 5 must update the quantity total box. A delete whose
        /// confirmation is cancelled must leave nothing pending, so the approval that follows runs
        /// alone and the order and its line survive.
        /// </summary>
        [Fact]
        public void PurchaseOrder_QuantityTotalFollowsTheEdit_AndACancelledDeleteIsNotRunByTheNextBatch()
        {
            int hp = Item("CG-13C", 0);
            // Message boxes are not answered for the whole form here, so each click can choose its
            // own answer.
            using (var f = new Inventory.UI.ListReturnForm())
            {
                f.Show();
                Ui.Click(f, "tsbZJ_Click");
                Ui.Field<TextBox>(f, "txtddkh").Text = "供应商取消";
                Pick(f, hp, "CG-13C", 2m);
                var g = Ui.Field<DataGridView>(f, "dgvmx");
                g["sl", 0].Value = "5";
                Ui.Call(f, "dgvmx_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["sl"].Index, 0));
                Assert.Equal(5m, Convert.ToDecimal(Ui.Field<TextBox>(f, "txtslsum").Text));
                using (Ui.AnswerMessageBoxes()) Ui.Click(f, "tsbBC_Click");
                string dh = Sub.GetOneStr("select s01 from tb_35 where s03='供应商取消'");
                foreach (DataGridViewRow r in Ui.Field<DataGridView>(f, "dgvlb").Rows)
                    if (!r.IsNewRow) r.Cells["chk"].Value = Convert.ToString(r.Cells["ddhm"].Value) == dh;
                Ui.Field<TabControl>(f, "Tc").SelectedIndex = 0;
                // cancel: true answers the delete confirmation with cancel.
                using (Ui.AnswerMessageBoxes(cancel: true)) Ui.Click(f, "tsbSC_Click");
                using (Ui.AnswerMessageBoxes()) Ui.Click(f, "tsbSh_Click");
                Assert.Equal(1, Sub.GetOneInt("select i01 from tb_35 where s01='" + dh + "'"));
                // The line still exists, so the cancelled delete was not carried into the
                // approval.
                Assert.Equal(1, Sub.GetOneInt("select count(*) from tb_35b where s10='" + dh + "'"));
            }
        }

        /// <summary>
        /// A department purchase request is saved into tb_65 with a number starting "SQ" and
        /// approved; its line holds quantity 1, because no quantity was entered.
        /// </summary>
        [Fact]
        public void DepartmentPurchaseRequest_IsSavedAndApproved()
        {
            int hp = Item("SQ-13", 0);
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.FrmCgsqd())
            {
                f.Show();
                Ui.Click(f, "tsbZJ_Click");
                Ui.Field<ComboBox>(f, "cmbddkh").Text = "车间十三";
                Pick(f, hp, "SQ-13", 0m);
                Ui.Click(f, "tsbBC_Click");
                Ui.Click(f, "tsbSh_Click");
            }
            Assert.Equal("1|1.000000", Sub.GetOneStr("select i01 from tb_65 where s03='车间十三' and s01 like 'SQ%'") + "|" + Sub.GetOneStr("select tb_65b.d01 from tb_65,tb_65b where tb_65.s03='车间十三' and tb_65b.s10=tb_65.s01 and tb_65b.i01=" + hp));
        }

        /// <summary>
        /// Orders of 10 are saved for one customer and one supplier. An outbound slip of −3 is
        /// linked to the customer order through s08, and an inbound slip of 6 to the purchase order
        /// through s07. Each progress screen must show done and remaining: 3 and 7 for delivery, 6
        /// and 4 for receipt.
        /// </summary>
        [Fact]
        public void ProgressScreens_ShowWhatWasDeliveredAndReceivedAgainstTheOrders()
        {
            int hp = Item("JD-13", 0);
            var g = new DataGridView();
            foreach (string c in "bm,sl,dj,je".Split(',')) g.Columns.Add(c, c);
            g.Rows.Add("JD-13", "10", "1", "10");
            g["bm", 0].Tag = hp.ToString();
            BomListBuilder.SaveKhddDanToDB(true, g, "ODJD13", "", "", "客户进度", "", "", "", "admin", "-", "", 10m, DateTime.Today, DateTime.Today, 10m);
            BomListBuilder.SaveCgddDanToDB(true, g, "CGJD13", "", "", "供应商进度", "", "", "", "admin", "-", "", 10m, DateTime.Today, DateTime.Today, 10m);
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_05 (s01,s08,i09,i99) values ('CKJD13','ODJD13',0,0)", "insert into tb_05b (s01,i02,i09,d01,i99) values ('CKJD13'," + hp + ",0,-3,0)",
                "insert into tb_05 (s01,s07,i09,i99) values ('RKJD13','CGJD13',1,0)", "insert into tb_05b (s01,i02,i09,d01,i99) values ('RKJD13'," + hp + ",1,6,0)" });
            // Both screens run the same steps; the expected pair is chosen by form type.
            foreach (var f in new Form[] { new Inventory.UI.FrmKhddJd(), new Inventory.UI.FrmCgddJd() })
                using (f)
                {
                    f.Show();
                    var d = Ui.Field<DataGridView>(f, "Dgv");
                    DataGridViewRow r = null;
                    foreach (DataGridViewRow x in d.Rows) if (Convert.ToString(x.Cells["bm"].Value) == "JD-13") r = x;
                    Assert.Equal(f is Inventory.UI.FrmKhddJd ? new[] { 3m, 7m } : new[] { 6m, 4m }, new[] { Convert.ToDecimal(r.Cells["wcsl"].Value), Convert.ToDecimal(r.Cells["wwcsl"].Value) });
                }
        }
    }
}
