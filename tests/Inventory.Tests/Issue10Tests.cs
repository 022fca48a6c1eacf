using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>入库单（StockInForm）：表单按菜单的方式创建，经其按钮处理程序操作，再读数据库</summary>
    [Collection("db")]
    public class Issue10Tests
    {
        public Issue10Tests(Database db) { AppCore.AppSettings.CurrentOperator = new AppCore.AppSettings.OperatorInfo { Code = "001", Name = "admin", Bm = "001" }; }

        static T Field<T>(object f, string n)
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                var x = t.GetField(n, BindingFlags.NonPublic | BindingFlags.Instance);
                if (x != null) return (T)x.GetValue(f);
            }
            return default(T);
        }
        static void Click(object f, string n, EventArgs e = null)
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(n, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) { m.Invoke(f, new object[] { null, e ?? EventArgs.Empty }); return; }
            }
        }
        static decimal Dec(string sql, params object[] p) { return BomListBuilder.StrToDecimal(BomListBuilder.GetDtByParam(sql, p).Rows[0][0]); }

        // 模态框：货品选择框里选中编码以 pick 开头的货品后确定，其它提示框按“确定”
        static Timer Dialogs(string pick)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    if (f is MiNiCK.UI.FrmSelectHP)
                    {
                        foreach (DataGridViewRow r in Field<DataGridView>(f, "Dgv").Rows) r.Selected = r.Cells["bm"].Value.ToString().StartsWith(pick);
                        Click(f, "btOk_Click");
                    }
                    else f.DialogResult = DialogResult.OK;
                }
            };
            t.Start();
            return t;
        }

        // 两个货品、一个供应商、一个入库类型
        static void Seed(string p)
        {
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format("insert into tb_01 (s01,s02,s05,d09,i99) values ('{0}-1','螺丝','个',2,0)", p),
                string.Format("insert into tb_01 (s01,s02,s05,d09,i99) values ('{0}-2','螺母','个',1,0)", p),
                string.Format("insert into tb_02 (s01,i01,i99) values ('{0}供应商',1,0)", p),
                "insert into tb_07 (s01,i01,i02,i03,i99) values ('采购入库',1,1,2003,0)" });
        }

        // 新开入库单，从货品选择框加入两行，第一行数量改为 5
        static Inventory.UI.StockInForm NewSlip(string p)
        {
            Seed(p);
            var f = new Inventory.UI.StockInForm();
            f.Show();
            Click(f, "tsbZJ_Click");
            Application.DoEvents();
            Field<ComboBox>(f, "SupplierCombo").Text = p + "供应商";
            var g = Field<DataGridView>(f, "dgvDetail");
            g.CurrentCell = g["bm", g.NewRowIndex];
            Click(f, "dgvDetail_CellClick", new DataGridViewCellEventArgs(g.Columns["bm"].Index, g.NewRowIndex));
            g["sl", 0].Value = "5";
            Click(f, "dgvDetail_CellEndEdit", new DataGridViewCellEventArgs(g.Columns["sl"].Index, 0));
            return f;
        }
        static int Hp(string bm) { return Sub.GetOneInt("select id from tb_01 where s01='" + bm + "'"); }

        [Fact]
        public void NewSlip_LinesFromPicker_SavedWithNewNumberAndStockRises()
        {
            var t = Dialogs("RK1-");
            var f = NewSlip("RK1");
            string no = Field<TextBox>(f, "txtDanID").Text;
            Click(f, "tsbBC_Click");
            Assert.StartsWith("RK" + DateTime.Now.ToString("yyMMdd"), no);
            Assert.Equal(2m, Dec("select count(*) from tb_05b where s01=@p0", no));
            Assert.Equal(6m, Dec("select d01 from tb_05 where s01=@p0", no));
            Assert.Equal(5m, Dec("select d04 from tb_05b where s01=@p0 and i02=@p1", no, Hp("RK1-1")));
            Assert.Equal(5m, Dec("select d04 from tb_01 where s01='RK1-1'"));
            Assert.Equal(10m, Dec("select d06 from tb_01 where s01='RK1-1'"));
            f.Close();
            t.Stop();
        }

        [Fact]
        public void SavedSlip_EditedAndResaved_ReplacesLinesAndStock()
        {
            var t = Dialogs("RK2-");
            var f = NewSlip("RK2");
            string no = Field<TextBox>(f, "txtDanID").Text;
            Click(f, "tsbBC_Click");
            Click(f, "tsbFs_Click");
            Click(f, "tsbXG_Click");
            var g = Field<DataGridView>(f, "dgvDetail");
            g["sl", 1].Value = "3";
            Click(f, "dgvDetail_CellEndEdit", new DataGridViewCellEventArgs(g.Columns["sl"].Index, 1));
            Click(f, "tsbXgBC_Click");
            Assert.Equal(1m, Dec("select count(*) from tb_05 where s01=@p0", no));
            Assert.Equal(8m, Dec("select d01 from tb_05 where s01=@p0", no));
            Assert.Equal(3m, Dec("select d01 from tb_05b where s01=@p0 and i02=@p1", no, Hp("RK2-2")));
            Assert.Equal(3m, Dec("select d04 from tb_01 where s01='RK2-2'"));
            f.Close();
            t.Stop();
        }

        [Fact]
        public void SavedSlip_UnapprovedAndApproved_SetsApproverAndLineFlags()
        {
            var t = Dialogs("RK3-");
            var f = NewSlip("RK3");
            string no = Field<TextBox>(f, "txtDanID").Text;
            Click(f, "tsbBC_Click");
            Click(f, "tsbFs_Click");
            Assert.Equal("-", BomListBuilder.GetDtByParam("select s05 from tb_05 where s01=@p0", no).Rows[0][0]);
            Assert.Equal(0m, Dec("select sum(i05) from tb_05b where s01=@p0", no));
            Click(f, "tsbSh_Click");
            Assert.Equal("admin", BomListBuilder.GetDtByParam("select s05 from tb_05 where s01=@p0", no).Rows[0][0]);
            Assert.Equal(2m, Dec("select sum(i05) from tb_05b where s01=@p0", no));
            f.Close();
            t.Stop();
        }

        [Fact]
        public void UnapprovedSlip_Deleted_RemovesItAndQueuesItsItemsForRecalculation()
        {
            var t = Dialogs("RK4-");
            var f = NewSlip("RK4");
            string no = Field<TextBox>(f, "txtDanID").Text;
            Click(f, "tsbBC_Click");
            Click(f, "tsbFs_Click");
            Click(f, "tsbSC_Click");
            Assert.Equal(0m, Dec("select count(*) from tb_05 where s01=@p0", no));
            Assert.Equal(0m, Dec("select count(*) from tb_05b where s01=@p0", no));
            Assert.Equal(1m, Dec("select count(*) from tb_17 where i01=@p0 and i99=0", Hp("RK4-1")));
            f.Close();
            t.Stop();
        }

        [Fact]
        public void NewSlip_WithoutSupplier_IsRefused()
        {
            var t = Dialogs("RK5-");
            var f = NewSlip("RK5");
            string no = Field<TextBox>(f, "txtDanID").Text;
            Field<ComboBox>(f, "SupplierCombo").Text = "";
            Click(f, "tsbBC_Click");
            Assert.Equal(0m, Dec("select count(*) from tb_05 where s01=@p0", no));
            f.Close();
            t.Stop();
        }

        [Fact]
        public void NewSlip_FromPurchaseOrder_TakesTheOpenQuantitiesAndPrices()
        {
            var t = Dialogs("none");
            Seed("RK6");
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_35 (s01,s03,i99) values ('CG-RK6','RK6供应商',0)",
                string.Format("insert into tb_35b (s10,i01,d01,d02,d03,st) values ('CG-RK6',{0},10,2.5,25,'a1')", Hp("RK6-1")) });
            var f = new Inventory.UI.StockInForm();
            f.Show();
            Click(f, "tsbZJ_Click");
            Application.DoEvents();
            Field<ComboBox>(f, "SupplierCombo").Text = "RK6供应商";
            Field<ComboBox>(f, "purchaseOrderBox").SelectedItem = "CG-RK6";
            string no = Field<TextBox>(f, "txtDanID").Text;
            Click(f, "tsbBC_Click");
            Assert.Equal(10m, Dec("select d01 from tb_05b where s01=@p0 and i02=@p1", no, Hp("RK6-1")));
            Assert.Equal(2.5m, Dec("select d08 from tb_05b where s01=@p0", no));
            Assert.Equal("CG-RK6", BomListBuilder.GetDtByParam("select s07 from tb_05 where s01=@p0", no).Rows[0][0]);
            f.Close();
            t.Stop();
        }
            [Fact]
        public void NewSlip_FromProductionOrder_TakesTheOpenQuantityAtProductionCost()
        {
            var t = Dialogs("none");
            Seed("RK7");
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_55 (s01,s08,s11,i99) values ('SC-RK7','admin','-',0)",
                string.Format("insert into tb_55b (s10,i01,d01,st) values ('SC-RK7',{0},6,'b1')", Hp("RK7-1")) });
            var f = new Inventory.UI.StockInForm();
            f.Show();
            Click(f, "tsbZJ_Click");
            Application.DoEvents();
            Field<ComboBox>(f, "SupplierCombo").Text = "RK7供应商";
            Field<ComboBox>(f, "productionOrderBox").SelectedItem = "SC-RK7";
            string no = Field<TextBox>(f, "txtDanID").Text;
            Click(f, "tsbBC_Click");
            Assert.Equal(6m, Dec("select d01 from tb_05b where s01=@p0 and i02=@p1", no, Hp("RK7-1")));
            Assert.Equal("SC-RK7", BomListBuilder.GetDtByParam("select s08 from tb_05 where s01=@p0", no).Rows[0][0]);
            f.Close();
            t.Stop();
        }

        [Fact]
        public void SlipList_SearchedByUnit_ShowsOnlyThatUnitsSlips()
        {
            var t = Dialogs("RK8-");
            var f = NewSlip("RK8");
            string no = Field<TextBox>(f, "txtDanID").Text;
            Click(f, "tsbBC_Click");
            Field<ComboBox>(f, "cmbXgdwCz").Text = "RK8供应商";
            Click(f, "Bt_Cz_Click");
            var l = Field<DataGridView>(f, "dgvDanList");
            Assert.Equal(new[] { no }, l.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["dandh"].Value.ToString()).ToArray());
            f.Close();
            t.Stop();
        }
    }
}
