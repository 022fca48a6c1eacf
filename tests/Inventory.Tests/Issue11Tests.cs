using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using AppData;
using Inventory.UI;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class Issue11Tests
    {
        public Issue11Tests(Database db) { }

        const BindingFlags BF = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        static void Call(Form f, string name, params object[] a)
        {
            foreach (MethodInfo m in f.GetType().GetMethods(BF))
                if (m.Name == name && m.GetParameters().Length == a.Length) { m.Invoke(f, a); return; }
        }

        // 新开出库单，加两行（货品 code1×3、code2×4），保存；审核时弹出的提示框自动关掉
        static Timer Last;
        static Form NewSlip(Form f, string code1, string code2, string partnerField, string partner)
        {
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format("insert into tb_01 (s01,s02,s05,d04,d05,d06,d10,i99) values ('{0}','甲','个',10,5,50,8,0)", code1),
                string.Format("insert into tb_01 (s01,s02,s05,d04,d05,d06,d10,i99) values ('{0}','乙','个',20,2,40,3,0)", code2),
                string.Format("insert into tb_05b (s01,i02,i09,d01,d02,d03,d04,d05,d06,st,i05,i99) select 'RK-{0}',id,1,d04,d05,d06,d04,d05,d06,'B20240101'+s01,1,0 from tb_01 where s01 in ('{0}','{1}')", code1, code2) });
            var t = new Timer { Interval = 200 };
            t.Tick += delegate { foreach (Form x in Application.OpenForms) if (x.GetType().Name.Contains("MessageBox")) { x.Close(); break; } };
            t.Start();
            Last = t;
            f.Show();
            Call(f, "tsbZJ_Click", null, EventArgs.Empty);
            ((ComboBox)f.GetType().GetField(partnerField, BF).GetValue(f)).Text = partner;
            foreach (string c in new[] { code1, code2 })
            {
                int id = Sub.GetOneInt(string.Format("select id from tb_01 where s01='{0}'", c));
                Call(f, "selecthp_MyEvnt_ForDan", id, c, "", "", "个", 0m, 8m, 100m, c == code1 ? 5m : 2m, 0m, "", "", "", c == code1 ? 3m : 4m, "", 0, "");
            }
            Call(f, "tsbBC_Click", null, EventArgs.Empty);
            return f;
        }

        [Fact]
        public void CostPriceSlip_SavesLinesStockFallsAndApprovalPostsAndUndoes()
        {
            BomListBuilder.Int_AutoSh_Ckd_Cbj = 0;
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_02 (s01,i01,i99) values ('装配车间',2,0)", "insert into tb_07 (s01,s02,i01,i02,i03,i99) values ('领用出库','成本价出库',2,1,2003,0)" });
            Form f = NewSlip(new OutboundOrderForm(), "CB-1", "CB-2", "PartnerCombo", "装配车间");
            string dan = Sub.GetOneStr("select s01 from tb_05 where s03='装配车间'");
            Assert.Equal(2, Sub.GetOneInt(string.Format("select count(*) from tb_05b where s01='{0}' and d01<0", dan)));
            Assert.Equal(7m, Convert.ToDecimal(Sub.GetOneStr("select d04 from tb_01 where s01='CB-1'")));
            Assert.Equal(23m, Convert.ToDecimal(Sub.GetOneStr(string.Format("select d03 from tb_05 where s01='{0}'", dan))));

            ((TabControl)f.GetType().GetField("MainTabs", BF).GetValue(f)).SelectedIndex = 1;
            Call(f, "tsbSh_Click", null, EventArgs.Empty);
            Assert.Equal("admin", Sub.GetOneStr(string.Format("select s05 from tb_05 where s01='{0}'", dan)));
            Assert.Equal(2, Sub.GetOneInt(string.Format("select count(*) from tb_05b where s01='{0}' and i05=1", dan)));
            Call(f, "tsbFs_Click", null, EventArgs.Empty);
            Assert.Equal("-", Sub.GetOneStr(string.Format("select s05 from tb_05 where s01='{0}'", dan)));
            f.Close(); Last.Stop();
        }

        [Fact]
        public void SalesPriceSlip_SavesReceivableAndApprovalPostsItToTheCustomer()
        {
            BomListBuilder.Int_AutoSh_Ckd_Xsj = 0;
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_02 (s01,i01,i99) values ('客户乙',0,0)", "insert into tb_07 (s01,s02,i01,i02,i03,i99) values ('销售出库','销售价出库',2,1,2003,0)" });
            Form f = NewSlip(new SalesPriceOutboundForm(), "XS-1", "XS-2", "cmbXgdw", "客户乙");
            string dan = Sub.GetOneStr("select s01 from tb_05 where s03='客户乙'");
            Assert.Equal(56m, Convert.ToDecimal(Sub.GetOneStr(string.Format("select d07 from tb_05 where s01='{0}'", dan))));
            Assert.Equal(16m, Convert.ToDecimal(Sub.GetOneStr("select d04 from tb_01 where s01='XS-2'")));

            ((TabControl)f.GetType().GetField("detailTabs", BF).GetValue(f)).SelectedIndex = 1;
            Call(f, "tsbSh_Click", null, EventArgs.Empty);
            Assert.Equal(56m, Convert.ToDecimal(Sub.GetOneStr("select d02 from tb_02 where s01='客户乙'")));
            f.Close(); Last.Stop();
        }
    }
}
