/*
 * Drives the stock-in form and both outbound slip forms through create, approve, edit, unapprove
 * and delete, checking tb_05, tb_05b and item stock in tb_01. Seed gives each test its own item,
 * partners and opening detail row. Saved and Add create a slip through the form's item handler,
 * and Pick selects a slip in the list before a list action. The constructor resets static approval
 * flags for every test, because some tests clear them.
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
    /// <summary>出入库单：新库自带的单据类型，出库审核按本单之前的库存校验，修改不换单号，从列表反审核并删除</summary>
    [Collection("db")]
    public class OutboundSlipTests
    {
        public OutboundSlipTests(Database db)
        {
            AppCore.AppSettings.CurrentOperator = new AppCore.AppSettings.OperatorInfo { Code = "001", Name = "admin", Bm = "001" };
            AppCore.AppSettings.INoOut = 1; // 新库主窗口的设定：出库数量不得大于库存
            // xUnit builds a new instance for each test, so these static auto-approval flags are
            // set back to 1 before every test, even after one has cleared them.
            BomListBuilder.Int_AutoSh_Rkd = BomListBuilder.Int_AutoSh_Ckd_Cbj = BomListBuilder.Int_AutoSh_Ckd_Xsj = 1;
        }

        static string No(Form f) { return Ui.Field<TextBox>(f, "txtDanID").Text; }
        static string Str(string sql, params object[] a) { return Convert.ToString(BomListBuilder.GetDtByParam(sql, a).Rows[0][0]); }
        static decimal Dec(string sql, params object[] a) { return BomListBuilder.StrToDecimal(BomListBuilder.GetDtByParam(sql, a).Rows[0][0]); }
        static int Hp(string bm) { return Sub.GetOneInt("select id from tb_01 where s01='" + bm + "'"); }

        // 货品 p（库存 n，期初入库行）与客户、部门、供应商各一个
        static void Seed(string p, int n)
        {
            // The item gets stock n, unit cost 2 and amount 2n; for Seed("T1", 6) that is 6, 2 and
            // 12. These values are copied into both value groups of an opening detail row with
            // i09=1.
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format("insert into tb_01 (s01,s02,s05,d04,d05,d06,d10,i99) values ('{0}','甲','个',{1},2,{2},3,0)", p, n, 2 * n),
                string.Format("insert into tb_05b (s01,i02,i09,d01,d02,d03,d04,d05,d06,st,i05,i99) select 'RK-{0}',id,1,d04,d05,d06,d04,d05,d06,'B20240101'+s01,1,0 from tb_01 where s01='{0}'", p),
                string.Format("insert into tb_02 (s01,i01,i99) values ('{0}客户',0,0)", p),
                string.Format("insert into tb_02 (s01,i01,i99) values ('{0}部门',2,0)", p),
                string.Format("insert into tb_02 (s01,i01,i99) values ('{0}供应商',1,0)", p) });
        }

        // 按菜单打开出库单，新增一张：单位选 p 的客户或部门，货品 p 出 sl 个，保存
        static Form Saved(bool sales, string p, decimal sl)
        {
            Form f = sales ? (Form)new SalesPriceOutboundForm() : new OutboundOrderForm();
            f.Show();
            Add(f, p, sl);
            return f;
        }
        static void Add(Form f, string p, decimal sl)
        {
            bool sales = f is SalesPriceOutboundForm;
            Ui.Click(f, "tsbZJ_Click");
            // The partner combo differs per form, and the name follows Seed's naming: p plus 客户
            // for the sales form, p plus 部门 otherwise.
            Ui.Field<ComboBox>(f, sales ? "cmbXgdw" : "PartnerCombo").Text = p + (sales ? "客户" : "部门");
            // sl is passed as the fourteenth argument of the item handler.
            Ui.Call(f, "selecthp_MyEvnt_Bom2", Hp(p), p, "甲", "", "个", 2m, 3m, 0m, 2m, 0m, "", "", "", sl, "");
            Ui.Click(f, "tsbBC_Click");
        }

        // 在单据列表里点中单号 no 那一行（点击同时勾选它）
        static void Pick(Form f, string no)
        {
            Ui.Field<TabControl>(f, f is SalesPriceOutboundForm ? "detailTabs" : "MainTabs").SelectedIndex = 0;
            var l = Ui.Field<DataGridView>(f, "dgvDanList");
            int i = l.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow && r.Cells["dandh"].Value.ToString() == no).Index;
            l.CurrentCell = l[1, i];
            Ui.Call(f, "dgvDanList_CellClick", l, new DataGridViewCellEventArgs(1, i));
        }

        [Fact]
        public void NewDatabase_InAndBothOutSlipsSaveWithTheShippedTypes()
        {
            Seed("T1", 6);
            using (Ui.AnswerMessageBoxes())
            using (var f = new StockInForm())
            using (Form c = Saved(false, "T1", 1m))
            using (Form s = Saved(true, "T1", 1m))
            {
                f.Show();
                Ui.Click(f, "tsbZJ_Click");
                Ui.Field<ComboBox>(f, "SupplierCombo").Text = "T1供应商";
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                // The current cell moves to the new row's bm cell before the item is added, and a
                // different handler is called than the one the outbound forms use in Add.
                g.CurrentCell = g["bm", g.NewRowIndex];
                Ui.Call(f, "selecthp_MyEvnt", Hp("T1"), "T1", "甲", "", "个", 2m, 3m, 0m, 2m, 0m, "", "", "", "");
                Ui.Click(f, "tsbBC_Click");
                // The test seeds no tb_07 rows, so each s20 type name must come from the types the
                // database already holds.
                Assert.Equal("采购入库", Str("select s20 from tb_05 where s01=@p0", No(f)));
                Assert.Equal("领用出库", Str("select s20 from tb_05 where s01=@p0", No(c)));
                Assert.Equal("销售出库", Str("select s20 from tb_05 where s01=@p0", No(s)));
            }
        }

        // 5/6 在明细页随保存自动审核；最后 1 个关掉自动审核，存后在列表里勾选审核
        [Theory, InlineData(false), InlineData(true)]
        public void SlipTakingFiveOfSix_ThenTheLastUnit_IsApproved(bool sales)
        {
            string p = sales ? "A2" : "A1";
            Seed(p, 6);
            using (Ui.AnswerMessageBoxes())
            using (Form f = Saved(sales, p, 5m))
            {
                Assert.Equal("admin", Str("select s05 from tb_05 where s01=@p0", No(f)));
                // With automatic approval on, saving 5 of 6 approves the slip at once and leaves a
                // stock of 1.
                Assert.Equal(1m, Dec("select d04 from tb_01 where s01=@p0", p));
                // With approval turned off, the next slip stays unapproved until tsbSh_Click acts
                // on its list row; stock then drops from 1 to 0.
                BomListBuilder.Int_AutoSh_Ckd_Cbj = BomListBuilder.Int_AutoSh_Ckd_Xsj = 0;
                Add(f, p, 1m);
                string no = No(f);
                Pick(f, no);
                Ui.Click(f, "tsbSh_Click");
                Assert.Equal("admin", Str("select s05 from tb_05 where s01=@p0", no));
                Assert.Equal(0m, Dec("select d04 from tb_01 where s01=@p0", p));
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void SavedSlip_Edited_KeepsItsNumber(bool sales)
        {
            string p = sales ? "E2" : "E1";
            Seed(p, 6);
            BomListBuilder.Int_AutoSh_Ckd_Cbj = BomListBuilder.Int_AutoSh_Ckd_Xsj = 0;
            using (Ui.AnswerMessageBoxes())
            using (Form f = Saved(sales, p, 2m))
            {
                string no = No(f);
                Ui.Click(f, "tsbXG_Click");
                Assert.Equal(no, No(f));
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                g["sl", 0].Value = "3";
                // The end-edit handler is called after the cell is set, so the form takes in the
                // new quantity before the edit is saved.
                Ui.Call(f, "dgvDetail_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["sl"].Index, 0));
                Ui.Click(f, "tsbXgBC_Click");
                // The edited quantity 3 is stored as negative in d01 for the outbound line, under
                // the same slip number.
                Assert.Equal(-3m, Dec("select d01 from tb_05b where s01=@p0", no));
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void ApprovedSlip_UnapprovedAndDeletedFromTheList(bool sales)
        {
            string p = sales ? "D2" : "D1";
            Seed(p, 6);
            using (Ui.AnswerMessageBoxes())
            using (Form f = Saved(sales, p, 2m))
            {
                string no = No(f);
                Assert.Equal("admin", Str("select s05 from tb_05 where s01=@p0", no));
                Pick(f, no);
                Ui.Click(f, "tsbFs_Click");
                // Unapproving resets s05 to -.
                Assert.Equal("-", Str("select s05 from tb_05 where s01=@p0", no));
                Pick(f, no);
                Ui.Click(f, "tsbSC_Click");
                // Deleting removes both the header in tb_05 and its lines in tb_05b.
                Assert.Equal(0m, Dec("select count(*) from tb_05 where s01=@p0", no));
                Assert.Equal(0m, Dec("select count(*) from tb_05b where s01=@p0", no));
            }
        }
    }
}
