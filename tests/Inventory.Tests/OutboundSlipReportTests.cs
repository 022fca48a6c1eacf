/*
 * Checks outbound slips against customer orders and reports. Order saves an order through
 * BomListBuilder from a detached grid and can mark it approved. The first test shows that
 * SalesPriceOutboundForm offers only the approved order and that FrmKhddJd then reports the
 * delivered quantity. Total reads a report's totals, so OutboundStatsForm and OutboundSummaryForm
 * can be compared after one saved slip.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Inventory.UI;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>出库单与其报表：新销售价出库单选客户的已审核订单并带出货品，订单交货进度显示已交货数；出库汇总表与出库明细表合计一致</summary>
    [Collection("db")]
    public class OutboundSlipReportTests
    {
        public OutboundSlipReportTests(Database db)
        {
            AppCore.AppSettings.CurrentOperator = new AppCore.AppSettings.OperatorInfo { Code = "001", Name = "admin", Bm = "001" };
            AppCore.AppSettings.SoftTitle = "ERP"; // 程序从 App.config 读入的版本名
        }

        // 客户订单：货品 SO-1 订 4 个；审核与否
        static void Order(string no, int hp, bool approved)
        {
            // The grid is never shown; it only carries one line, item SO-1 at 4 × 8 = 32, with the
            // item id in the bm cell's Tag.
            var g = new DataGridView();
            foreach (string c in "bm,sl,dj,je".Split(',')) g.Columns.Add(c, c);
            g.Rows.Add("SO-1", "4", "8", "32");
            g["bm", 0].Tag = hp.ToString();
            BomListBuilder.SaveKhddDanToDB(true, g, no, "", "", "客户丙", "", "", "", "admin", "-", "", 4m, DateTime.Today, DateTime.Today, 32m);
            // Approval sets i01=1 and s08 on tb_45, and that is what makes the order selectable
            // below.
            if (approved) Sub.ExeSqlNonQuery(new ArrayList { "update tb_45 set i01=1,s08='admin' where s01='" + no + "'" });
        }

        [Fact]
        public void NewSlip_PicksTheCustomersApprovedOrder_AndTheOrderShowsDelivered()
        {
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_01 (s01,s02,s05,d04,d05,d06,d10,i99) values ('SO-1','甲','个',10,5,50,8,0)",
                "insert into tb_02 (s01,i01,i99) values ('客户丙',0,0)",
                "insert into tb_07 (s01,s02,i01,i02,i03,i99) values ('销售出库','销售价出库',2,1,2003,0)" });
            int hp = Sub.GetOneInt("select id from tb_01 where s01='SO-1'");
            Order("OD-SO1", hp, true);
            Order("OD-SO2", hp, false);
            using (Ui.AnswerMessageBoxes())
            using (var f = new SalesPriceOutboundForm())
            {
                f.Show();
                Ui.Click(f, "tsbZJ_Click");
                var c = Ui.Field<ComboBox>(f, "cmbXgdw");
                c.SelectedIndex = c.Items.IndexOf("客户丙");
                var o = Ui.Field<ComboBox>(f, "orderNoCombo");
                // Only OD-SO1 may be listed, because OD-SO2 belongs to the same customer but was
                // not approved.
                Assert.Equal(new[] { "OD-SO1" }, o.Items.Cast<object>().Select(x => x.ToString()).ToArray());
                o.SelectedIndex = 0;
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                Assert.Equal("SO-1 4.00", g["bm", 0].Value + " " + g["sl", 0].Value);
                Ui.Click(f, "tsbBC_Click");
            }
            using (var j = new FrmKhddJd())
            {
                j.Show();
                var g = Ui.Field<DataGridView>(j, "Dgv");
                // The cell value is compared with the string 4.00, which is the quantity delivered
                // by the slip just saved.
                Assert.Equal("4.00", g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ddhm"].Value.ToString() == "OD-SO1").Cells["wcsl"].Value);
            }
        }

        // 报表按默认期间（本月）查询后的合计行：数量 金额
        static string Total(Form r)
        {
            r.Show();
            Ui.Click(r, "btSearch_Click");
            var g = Ui.Field<DataGridView>(r, "Dgv");
            // Totals are read from the row at NewRowIndex. Empty cells give " ", which is why the
            // caller rejects that value before comparing.
            return g["csl", g.NewRowIndex].Value + " " + g["cje", g.NewRowIndex].Value;
        }

        [Fact]
        public void SavedSlip_SummaryShowsTheDetailReportsTotals()
        {
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_01 (s01,s02,s05,d04,d05,d06,d10,i99) values ('SR-1','乙','个',10,5,50,8,0)",
                "insert into tb_02 (s01,i01,i99) values ('二车间',2,0)",
                "insert into tb_07 (s01,s02,i01,i02,i03,i99) values ('领用出库','成本价出库',2,2,2003,0)" });
            using (Ui.AnswerMessageBoxes())
            using (var f = new OutboundOrderForm())
            {
                f.Show();
                Ui.Click(f, "tsbZJ_Click");
                Ui.Field<ComboBox>(f, "PartnerCombo").Text = "二车间";
                // The item is added by calling the picker event's handler directly, with 3 as the
                // quantity argument.
                Ui.Call(f, "selecthp_MyEvnt_Bom2", Sub.GetOneInt("select id from tb_01 where s01='SR-1'"), "SR-1", "乙", "", "个", 5m, 8m, 0m, 5m, 0m, "", "", "", 3m, "");
                Ui.Click(f, "tsbBC_Click");
            }
            using (var d = new OutboundStatsForm())
            using (var s = new OutboundSummaryForm())
            {
                string t = Total(d);
                Assert.NotEqual(" ", t);
                // Both reports, run over the default period, must show the same quantity and
                // amount totals.
                Assert.Equal(t, Total(s));
            }
        }
    }
}
