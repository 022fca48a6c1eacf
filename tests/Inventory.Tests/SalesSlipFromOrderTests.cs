using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Inventory.UI;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>新销售价出库单选客户后选其已审核的客户订单，带出订单货品；客户订单交货进度随之显示已交货数</summary>
    [Collection("db")]
    public class SalesSlipFromOrderTests
    {
        public SalesSlipFromOrderTests(Database db)
        {
            AppCore.AppSettings.CurrentOperator = new AppCore.AppSettings.OperatorInfo { Code = "001", Name = "admin", Bm = "001" };
            AppCore.AppSettings.SoftTitle = "ERP"; // 程序从 App.config 读入的版本名
        }

        // 客户订单：货品 SO-1 订 4 个；审核与否
        static void Order(string no, int hp, bool approved)
        {
            var g = new DataGridView();
            foreach (string c in "bm,sl,dj,je".Split(',')) g.Columns.Add(c, c);
            g.Rows.Add("SO-1", "4", "8", "32");
            g["bm", 0].Tag = hp.ToString();
            BomListBuilder.SaveKhddDanToDB(true, g, no, "", "", "客户丙", "", "", "", "admin", "-", "", 4m, DateTime.Today, DateTime.Today, 32m);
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
                Assert.Equal("4.00", g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ddhm"].Value.ToString() == "OD-SO1").Cells["wcsl"].Value);
            }
        }
    }
}
