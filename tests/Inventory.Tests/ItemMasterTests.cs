using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppData;
using Inventory.UI;
using Xunit;

namespace Inventory.Tests
{
    // 货品资料库（ProductForm）：按菜单打开（无参构造 + Show），经它的按钮处理方法操作，再读数据库
    [Collection("db")]
    public class ItemMasterTests
    {
        public ItemMasterTests(Database db) { }

        static ProductForm Open()
        {
            AppCore.AppSettings.AppPath = Path.GetTempPath() + "/";
            var f = new ProductForm();
            f.Show();
            Application.DoEvents();
            return f;
        }
        static T Get<T>(Form f, string name) { return (T)typeof(ProductForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); }
        static void Call(Form f, string name, params object[] a) { typeof(ProductForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, a); }
        static void Click(Form f, string handler) { Call(f, handler, null, EventArgs.Empty); }
        static int Id(string code) { return Sub.GetOneInt("select id from tb_01 where s01='" + code + "'"); }

        static void Fill(Form f, string code, string name)
        {
            Get<ComboBox>(f, "CmbBm").Text = code;
            Get<ComboBox>(f, "CmbPm").Text = name;
            Get<ComboBox>(f, "CmbGg").Text = "M6";
            Get<ComboBox>(f, "CmbLb").Text = "整机";
            Get<ComboBox>(f, "CmbDw").Text = "台";
            Get<TextBox>(f, "txtZjckj").Text = "88";
        }
        static void Select(Form f, string code)
        {
            var g = Get<DataGridView>(f, "DgvXm");
            for (int r = 0; r < g.Rows.Count; r++)
                if (Convert.ToString(g["bm", r].Value) == code)
                {
                    g.CurrentCell = g["bm", r];
                    Call(f, "DgvXm_CellClick", g, new DataGridViewCellEventArgs(g.Columns["bm"].Index, r));
                }
        }
        static void Insert(string code, string name) { Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_01 (s01,s02,s05,d05) values ('{0}','{1}','个',2)", code, name) }); }

        [Fact]
        public void AddItem_SavesItToTb01AndLists()
        {
            var f = Open();
            Click(f, "tsbZJ_Click");
            Fill(f, "IM-A1", "电机");
            Click(f, "tsbBC_Click");
            Assert.Equal("电机|M6|整机|台", Sub.GetStrLst("select s02,s03,s04,s05 from tb_01 where s01='IM-A1'", 4)[0]);
            Assert.Equal(88m, Sub.GetOneDecimal("select d10 from tb_01 where s01='IM-A1'"));
            Assert.True(Sub.Exist("select id from tb_03 where s01='整机'"));
            var g = Get<DataGridView>(f, "DgvXm");
            Assert.Contains(g.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["bm"].Value) == "IM-A1");
            f.Close();
        }

        [Fact]
        public void EditItem_UpdatesTheRow()
        {
            Insert("IM-E1", "旧名");
            var f = Open();
            Select(f, "IM-E1");
            Click(f, "tsbXG_Click");
            Get<ComboBox>(f, "CmbPm").Text = "新名";
            Get<TextBox>(f, "txtZdkc").Text = "5";
            Click(f, "tsbXgBC_Click");
            Assert.Equal("新名", Sub.GetOneStr("select s02 from tb_01 where s01='IM-E1'"));
            Assert.Equal(5m, Sub.GetOneDecimal("select d07 from tb_01 where s01='IM-E1'"));
            f.Close();
        }

        [Fact]
        public void DeleteItem_RemovesAnUnusedItem()
        {
            Insert("IM-D1", "待删");
            var f = Open();
            Select(f, "IM-D1");
            Call(f, "ScDB");
            Assert.False(Sub.Exist("select id from tb_01 where s01='IM-D1'"));
            f.Close();
        }

        [Fact]
        public void Search_ListsOnlyMatchingItems()
        {
            Insert("IM-S1", "齿轮箱");
            Insert("IM-S2", "皮带");
            var f = Open();
            Get<TextBox>(f, "txtpmcz").Text = "齿轮箱";
            Click(f, "Bt_Cz_Click");
            var g = Get<DataGridView>(f, "DgvXm");
            Assert.Equal(new[] { "IM-S1" }, g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["bm"].Value)).ToArray());
            f.Close();
        }

        [Fact]
        public void BomLines_AreSavedToTb04()
        {
            Insert("IM-B1", "外壳");
            Insert("IM-B2", "螺丝");
            var f = Open();
            Click(f, "tsbZJ_Click");
            Fill(f, "IM-BP", "整机甲");
            Get<CheckBox>(f, "chkBom").Checked = true;
            Click(f, "chkBom_Click");
            var bom = Get<DataGridView>(f, "dgvBom");
            foreach (string c in new[] { "IM-B1", "IM-B2" })
            {
                bom.CurrentCell = bom[1, bom.NewRowIndex];
                Call(f, "selecthp_MyEvnt", Id(c), c, "", "", "个", 0m, 0m, 0m, 2m, 0m, "", "", "", "");
            }
            bom["pjyl", 1].Value = "4";
            Click(f, "tsbBC_Click");
            int id = Id("IM-BP");
            Assert.Equal(1m, Sub.GetOneDecimal("select d01 from tb_04 where i01=" + id + " and i02=" + Id("IM-B1")));
            Assert.Equal(4m, Sub.GetOneDecimal("select d01 from tb_04 where i01=" + id + " and i02=" + Id("IM-B2")));
            Assert.Equal(1, Sub.GetOneInt("select i05 from tb_01 where id=" + id));
            f.Close();
        }

        [Fact]
        public void ProcessRoute_IsSavedToTb33InOrder()
        {
            var f = Open();
            Click(f, "tsbZJ_Click");
            Fill(f, "IM-G1", "支架");
            Get<CheckBox>(f, "chkHaveGx").Checked = true;
            var gx = Get<DataGridView>(f, "dgvgx");
            foreach (string s in new[] { "切割", "焊接" })
            {
                gx.CurrentCell = gx[1, gx.NewRowIndex];
                Call(f, "selectgx_MyEvnt", s, 1.5m, "");
            }
            Click(f, "tsbBC_Click");
            int id = Id("IM-G1");
            Assert.Equal(new[] { "切割", "焊接" }, Sub.GetStrLst("select s01 from tb_33 where i01=" + id + " order by i02", 1).Cast<object>().Select(o => o.ToString()).ToArray());
            Assert.Equal(1, Sub.GetOneInt("select i06 from tb_01 where id=" + id));
            f.Close();
        }
    }
}
