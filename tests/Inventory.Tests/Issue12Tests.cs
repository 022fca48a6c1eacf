using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class Issue12Tests
    {
        const BindingFlags B = BindingFlags.NonPublic | BindingFlags.Instance;
        static bool seeded;

        // 两个货品；2031-05-10 入库单 R12（供应商甲），2031-06-20 出库单 C12（客户乙）
        public Issue12Tests(Database db)
        {
            if (seeded) return;
            seeded = true;
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_01 (s01,s02,s04,s05,d04,d05,d06,d07,d08,i99) values ('I12-1',N'螺丝',N'五金',N'个',6,5,30,8,100,0)",
                "insert into tb_01 (s01,s02,s04,s05,d04,d05,d06,d07,d08,i99) values ('I12-2',N'垫片',N'五金',N'片',20,1,20,1,10,0)" });
            int a = Sub.GetOneInt("select id from tb_01 where s01='I12-1'"), b = Sub.GetOneInt("select id from tb_01 where s01='I12-2'");
            string h = "insert into tb_05 (s01,s03,s20,dt01,st,i09,i99) values ('{0}',N'{1}',N'{2}','{3}','{4}',{5},0)";
            string l = "insert into tb_05b (st,s01,i02,i05,i09,i99,d01,d02,d03,d07,d08,d09) values ('{0}','{1}',{2},1,{3},0,{4},{5},{6},{7},{8},{9})";
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format(h, "R12", "供应商甲", "采购入库", "2031-05-10", "B203105100001", 1),
                string.Format(l, "B20310510000100011", "R12", a, 1, 10, 5, 50, 10, 5, 50),
                string.Format(l, "B20310510000100021", "R12", b, 1, 20, 1, 20, 20, 1, 20),
                string.Format(h, "C12", "客户乙", "销售出库", "2031-06-20", "B203106200001", 0),
                string.Format(l, "B20310620000100010", "C12", a, 0, -4, 5, -20, 4, 8, 32) });
        }

        static T Field<T>(object f, string n)
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(n, B | BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(f);
            }
            return default(T);
        }
        static void Click(object f, string n)
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(n, B | BindingFlags.DeclaredOnly, null, new[] { typeof(object), typeof(EventArgs) }, null);
                if (m != null) { m.Invoke(f, new object[] { null, EventArgs.Empty }); return; }
            }
            throw new MissingMethodException(n);
        }

        // 菜单打开报表，查 2031-05-01..06-30，返回表格中 I12 货品行的“编码:列值”
        static ArrayList Report(Form f, string col, string customer = null)
        {
            f.Show();
            Field<DateTimePicker>(f, "dtFrom").Value = new DateTime(2031, 5, 1);
            Field<DateTimePicker>(f, "dtTo").Value = new DateTime(2031, 6, 30);
            if (customer != null) Field<Control>(f, "cmbxgdw").Text = customer;
            Click(f, "btSearch_Click");
            ArrayList got = new ArrayList();
            DataGridView g = Field<DataGridView>(f, "Dgv");
            for (int i = 0; i < g.NewRowIndex; i++)
                if (Convert.ToString(g["bm", i].Value).StartsWith("I12")) got.Add(g["bm", i].Value + ":" + g[col, i].Value);
            f.Dispose();
            return got;
        }

        [Fact]
        public void InventoryForm_Search_ListsItemsWithTheirStock()
        {
            var f = new Inventory.UI.InventoryForm();
            f.Show();
            Click(f, "btSearch_Click");
            DataGridView g = Field<DataGridView>(f, "InventoryGrid");
            ArrayList got = new ArrayList();
            for (int i = 0; i < g.NewRowIndex; i++)
                if (Convert.ToString(g["bm", i].Value).StartsWith("I12")) got.Add(g["bm", i].Value + ":" + g["kcsl", i].Value + ":" + g["kcje", i].Value);
            f.Dispose();
            Assert.Equal(new[] { "I12-1:6.00:30.00", "I12-2:20.00:20.00" }, got.ToArray());
        }

        [Fact]
        public void InboundDetailForm_ListsTheStockInLinesOfTheRange()
        {
            Assert.Equal(new[] { "I12-1:10.00", "I12-2:20.00" }, Report(new Inventory.UI.InboundDetailForm(), "rsl").ToArray());
        }

        [Fact]
        public void StockInSummaryForm_SumsTheStockInOfTheRange()
        {
            Assert.Equal(new[] { "I12-1:50.00", "I12-2:20.00" }, Report(new Inventory.UI.StockInSummaryForm(), "rje").ToArray());
        }

        [Fact]
        public void OutboundStatsForm_ListsTheStockOutLinesOfTheRange()
        {
            Assert.Equal(new[] { "I12-1:4.00" }, Report(new Inventory.UI.OutboundStatsForm(), "csl").ToArray());
        }

        [Fact]
        public void OutboundSummaryForm_SumsTheStockOutOfTheRange()
        {
            Assert.Equal(new[] { "I12-1:32.00" }, Report(new Inventory.UI.OutboundSummaryForm(), "cje").ToArray());
        }

        [Fact]
        public void CustomerSummaryForm_SumsTheCustomersStockOut()
        {
            Assert.Equal(new[] { "I12-1:4.00" }, Report(new Inventory.UI.CustomerSummaryForm(), "csl", "客户乙").ToArray());
        }

        [Fact]
        public void FrmJccMx_ListsEachMovementWithItsRunningBalance()
        {
            Assert.Equal(new[] { "I12-1:0.00", "I12-1:10.00", "I12-1:6.00", "I12-2:0.00", "I12-2:20.00" }, Report(new Inventory.UI.FrmJccMx(), "jcsl").ToArray());
        }

        [Fact]
        public void FrmDzmx_Kh_ListsTheCustomersStockOutLines()
        {
            Assert.Equal(new[] { "I12-1:32.00" }, Report(new Inventory.UI.FrmDzmx_Kh(), "cje", "客户乙").ToArray());
        }

        [Fact]
        public void FrmJccHz_ShowsOpeningInOutAndClosingFromPro_jcchz()
        {
            // 程序目录下的忙光标图片（占位）
            string app = AppCore.AppSettings.AppPath;
            AppCore.AppSettings.AppPath = System.IO.Path.GetTempPath();
            using (var bmp = new System.Drawing.Bitmap(16, 16)) bmp.Save(AppCore.AppSettings.AppPath + "mouse.png");
            var f = new Inventory.UI.FrmJccHz();
            f.Show();
            Field<DateTimePicker>(f, "dtFrom").Value = new DateTime(2031, 6, 1);
            Field<DateTimePicker>(f, "dtTo").Value = new DateTime(2031, 6, 30);
            Click(f, "btSearch_Click");
            DataGridView g = Field<DataGridView>(f, "Dgv");
            int r = 0;
            while (Convert.ToString(g["bm", r].Value) != "I12-1") r++;
            string got = "";
            foreach (string c in "sqsl,sqje,rsl,rje,csl,cje,jcsl,jcje".Split(',')) got += g[c, r].Value + " ";
            f.Dispose();
            AppCore.AppSettings.AppPath = app;
            Assert.Equal("10.00 50.00 0.00 0.00 4.00 20.00 6.00 30.00 ", got);
        }

        [Fact]
        public void InventoryForm_Print_OpensThePreviewWithTheRows()
        {
            var f = new Inventory.UI.InventoryForm();
            f.Show();
            Click(f, "btSearch_Click");
            Click(f, "tsbPrinKc01_Click");
            Form p = null;
            foreach (Form o in Application.OpenForms) if (o is Inventory.UI.ReportPreviewForm) p = o;
            DataTable dt = Field<DataTable>(p, "rptDt");
            p.Dispose();
            f.Dispose();
            Assert.Equal("ckchtjb", dt.TableName);
            Assert.Contains(dt.Rows.Cast<DataRow>(), r => (string)r["bm"] == "I12-1" && (string)r["kcsl"] == "6.00");
        }
    }
}
