/*
 * Covers the item master form from adding and editing to deleting, search, BOM lines, process
 * route, disable and export. Each test starts with a fresh form. Because the database is shared by
 * the collection, each test seeds its own IM- codes; Insert gives unit 个 and d05 = 2. Helpers fill
 * the entry fields, pick a list row or tick one item before a handler runs. Refusal tests check
 * that the row or the row count is unchanged afterwards.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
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

        /// <summary>
        /// AppPath points at the temp folder before the form is built, and DoEvents then processes
        /// pending messages once.
        /// </summary>
        static ProductForm Open()
        {
            AppCore.AppSettings.AppPath = Path.GetTempPath() + "/";
            var f = new ProductForm();
            f.Show();
            Application.DoEvents();
            return f;
        }
        static int Id(string code) { return Sub.GetOneInt("select id from tb_01 where s01='" + code + "'"); }

        /// <summary>
        /// Fills the fields a save needs here; the 88 in txtZjckj is what ends up in d10.
        /// </summary>
        static void Fill(Form f, string code, string name)
        {
            Ui.Field<ComboBox>(f, "CmbBm").Text = code;
            Ui.Field<ComboBox>(f, "CmbPm").Text = name;
            Ui.Field<ComboBox>(f, "CmbGg").Text = "M6";
            Ui.Field<ComboBox>(f, "CmbLb").Text = "整机";
            Ui.Field<ComboBox>(f, "CmbDw").Text = "台";
            Ui.Field<TextBox>(f, "txtZjckj").Text = "88";
        }
        /// <summary>
        /// Every row with the code becomes current and gets a CellClick, so with duplicates the
        /// last one wins. With no match, nothing is selected.
        /// </summary>
        static void Select(Form f, string code)
        {
            var g = Ui.Field<DataGridView>(f, "DgvXm");
            for (int r = 0; r < g.Rows.Count; r++)
                if (Convert.ToString(g["bm", r].Value) == code)
                {
                    g.CurrentCell = g["bm", r];
                    Ui.Call(f, "DgvXm_CellClick", g, new DataGridViewCellEventArgs(g.Columns["bm"].Index, r));
                }
        }
        /// <summary>
        /// Ticks the matching rows and clears all others, so a bulk action reaches only that item.
        /// </summary>
        static void Check(Form f, string code)
        {
            foreach (DataGridViewRow r in Ui.Field<DataGridView>(f, "DgvXm").Rows) r.Cells["chk"].Value = Convert.ToString(r.Cells["bm"].Value) == code;
        }
        static void Insert(string code, string name) { Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_01 (s01,s02,s05,d05) values ('{0}','{1}','个',2)", code, name) }); }

        // 新增货品并勾选有BOM，配件从货品选择框依次加入（单价 2）；返回 BOM 表格
        static DataGridView NewBomItem(Form f, string code, string name, params string[] parts)
        {
            Ui.Click(f, "tsbZJ_Click");
            Fill(f, code, name);
            Ui.Field<CheckBox>(f, "chkBom").Checked = true;
            Ui.Click(f, "chkBom_Click");
            var bom = Ui.Field<DataGridView>(f, "dgvBom");
            foreach (string c in parts)
            {
                bom.CurrentCell = bom[1, bom.NewRowIndex];
                // Each call, with the current cell on the new row, adds one BOM line. The 2m is
                // the unit price that the footer test multiplies.
                Ui.Call(f, "selecthp_MyEvnt", Id(c), c, "", "", "个", 0m, 0m, 0m, 2m, 0m, "", "", "", "");
            }
            return bom;
        }

        [Fact]
        public void AddItem_SavesItToTb01AndLists()
        {
            var f = Open();
            Ui.Click(f, "tsbZJ_Click");
            Fill(f, "IM-A1", "电机");
            Ui.Click(f, "tsbBC_Click");
            // GetStrLst joins the four columns with '|'.
            Assert.Equal("电机|M6|整机|台", Sub.GetStrLst("select s02,s03,s04,s05 from tb_01 where s01='IM-A1'", 4)[0]);
            Assert.Equal(88m, Sub.GetOneDecimal("select d10 from tb_01 where s01='IM-A1'"));
            // Saving also records the category text in tb_03.
            Assert.True(Sub.Exist("select id from tb_03 where s01='整机'"));
            var g = Ui.Field<DataGridView>(f, "DgvXm");
            Assert.Contains(g.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["bm"].Value) == "IM-A1");
            f.Close();
        }

        [Fact]
        public void EditItem_UpdatesTheRow()
        {
            Insert("IM-E1", "旧名");
            var f = Open();
            Select(f, "IM-E1");
            Ui.Click(f, "tsbXG_Click");
            Ui.Field<ComboBox>(f, "CmbPm").Text = "新名";
            Ui.Field<TextBox>(f, "txtZdkc").Text = "5";
            Ui.Click(f, "tsbXgBC_Click");
            Assert.Equal("新名", Sub.GetOneStr("select s02 from tb_01 where s01='IM-E1'"));
            // txtZdkc is stored in d07.
            Assert.Equal(5m, Sub.GetOneDecimal("select d07 from tb_01 where s01='IM-E1'"));
            f.Close();
        }

        [Fact]
        public void DeleteItem_RemovesAnUnusedItem()
        {
            Insert("IM-D1", "待删");
            var f = Open();
            Select(f, "IM-D1");
            using (Ui.AnswerMessageBoxes()) Ui.Click(f, "tsbSC_Click");
            Assert.False(Sub.Exist("select id from tb_01 where s01='IM-D1'"));
            f.Close();
        }

        [Fact]
        public void Search_ListsOnlyMatchingItems()
        {
            Insert("IM-S1", "齿轮箱");
            Insert("IM-S2", "皮带");
            var f = Open();
            Ui.Field<TextBox>(f, "txtpmcz").Text = "齿轮箱";
            Ui.Click(f, "Bt_Cz_Click");
            var g = Ui.Field<DataGridView>(f, "DgvXm");
            Assert.Equal(new[] { "IM-S1" }, g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["bm"].Value)).ToArray());
            f.Close();
        }

        [Fact]
        public void BomLines_AreSavedToTb04()
        {
            Insert("IM-B1", "外壳");
            Insert("IM-B2", "螺丝");
            var f = Open();
            var bom = NewBomItem(f, "IM-BP", "整机甲", "IM-B1", "IM-B2");
            // Only the second line's usage changes; the first keeps 1, as the first assertion
            // expects.
            bom["pjyl", 1].Value = "4";
            Ui.Click(f, "tsbBC_Click");
            int id = Id("IM-BP");
            Assert.Equal(1m, Sub.GetOneDecimal("select d01 from tb_04 where i01=" + id + " and i02=" + Id("IM-B1")));
            Assert.Equal(4m, Sub.GetOneDecimal("select d01 from tb_04 where i01=" + id + " and i02=" + Id("IM-B2")));
            // The finished item's i05 is 1 once it has BOM lines.
            Assert.Equal(1, Sub.GetOneInt("select i05 from tb_01 where id=" + id));
            f.Close();
        }

        [Fact]
        public void BomItem_DetailShowsTheStockOnHandOfTheFinishedItem()
        {
            Insert("IM-S1", "底座");
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02,s05,d05,d01,d04,i01,i02,i05) values ('IM-SP','整机丙','台',2,3,7,0,0,1)" });
            Sub.ExeSqlNonQuery(new ArrayList { string.Format("insert into tb_04 (i01,i02,d01) values ({0},{1},1)", Id("IM-SP"), Id("IM-S1")) });
            var f = Open();
            Select(f, "IM-SP");
            Ui.Field<TabControl>(f, "TcXM").SelectedIndex = 1;
            // 期初数量 3，现有库存 7
            Assert.Contains("现有成品库存数为：" + string.Format(AppCore.AppSettings.XswFmtStr_Sl, 7m), Ui.Field<Label>(f, "lblBom").Text);
            f.Close();
        }

        [Fact]
        public void BomFooter_TotalsQuantityAndAmountWhileEditing()
        {
            Insert("IM-F1", "面板");
            Insert("IM-F2", "垫片");
            var f = Open();
            var bom = NewBomItem(f, "IM-FP", "整机乙", "IM-F1", "IM-F2");
            for (int r = 0; r < 2; r++)
            {
                bom["pjyl", r].Value = (r + 2).ToString();
                // CellEndEdit is called after each change, as leaving the cell would, and the
                // totals are then read from the new-row position.
                Ui.Call(f, "dgvBom_CellEndEdit", bom, new DataGridViewCellEventArgs(bom.Columns["pjyl"].Index, r));
            }
            // 合计行：用量 2+3，金额 2×2+3×2；单位、单价下无合计
            Assert.Equal(new[] { "", "5.00", "", "10.00" }, new[] { "pjdw", "pjyl", "dj", "je" }.Select(c => Convert.ToString(bom[c, bom.NewRowIndex].Value)).ToArray());
            f.Close();
        }

        [Fact]
        public void ProcessRoute_IsSavedToTb33InOrder()
        {
            var f = Open();
            Ui.Click(f, "tsbZJ_Click");
            Fill(f, "IM-G1", "支架");
            // Unlike the BOM box, this one is only ticked, with no click handler run, before
            // process lines are added.
            Ui.Field<CheckBox>(f, "chkHaveGx").Checked = true;
            var gx = Ui.Field<DataGridView>(f, "dgvgx");
            foreach (string s in new[] { "切割", "焊接" })
            {
                gx.CurrentCell = gx[1, gx.NewRowIndex];
                // Each call appends one process, priced 1.5, at the current new row.
                Ui.Call(f, "selectgx_MyEvnt", s, 1.5m, "");
            }
            Ui.Click(f, "tsbBC_Click");
            int id = Id("IM-G1");
            // Ordering by i02 must reproduce the order of entry.
            Assert.Equal(new[] { "切割", "焊接" }, Sub.GetStrLst("select s01 from tb_33 where i01=" + id + " order by i02", 1).Cast<object>().Select(o => o.ToString()).ToArray());
            // i06 on the item becomes 1 once it has a route.
            Assert.Equal(1, Sub.GetOneInt("select i06 from tb_01 where id=" + id));
            f.Close();
        }

        [Fact]
        public void DisableAndEnable_SetI99OnCheckedItems()
        {
            Insert("IM-T1", "停用件");
            var f = Open();
            using (Ui.AnswerMessageBoxes())
            {
                Check(f, "IM-T1");
                // The disable menu sets i99 to 1.
                Ui.Click(f, "反审核停用ToolStripMenuItem_Click");
                Assert.Equal(1, Sub.GetOneInt("select i99 from tb_01 where s01='IM-T1'"));
                // The list is reloaded with filter index 5 before ticking again, so the
                // now-disabled item can be found.
                Ui.Field<ComboBox>(f, "cmbtjfw").SelectedIndex = 5;
                Ui.Click(f, "Bt_Cz_Click");
                Check(f, "IM-T1");
                Ui.Click(f, "审核ToolStripMenuItem_Click");
            }
            Assert.Equal(0, Sub.GetOneInt("select i99 from tb_01 where s01='IM-T1'"));
            f.Close();
        }

        [Fact]
        public void DeleteItem_IsRefusedWhenASlipUsesIt()
        {
            Insert("IM-R1", "已用件");
            // A slip detail line that refers to the item makes the delete be refused. The line is
            // removed at the end only if the assertions passed.
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_05b (s01,st,i02,i09,i99) values ('RK-IM1','B20240101000001'," + Id("IM-R1") + ",1,0)" });
            var f = Open();
            Select(f, "IM-R1");
            using (Ui.AnswerMessageBoxes()) Ui.Click(f, "tsbSC_Click");
            Assert.True(Sub.Exist("select id from tb_01 where s01='IM-R1'"));
            f.Close();
            Sub.ExeSqlNonQuery(new ArrayList { "delete from tb_05b where s01='RK-IM1'" });
        }

        [Fact]
        public void AddItem_IsRefusedForADuplicateCode()
        {
            Insert("IM-U1", "原有");
            var f = Open();
            Ui.Click(f, "tsbZJ_Click");
            Fill(f, "IM-U1", "重复");
            // The save with a code already in tb_01 must leave exactly one row for it.
            using (Ui.AnswerMessageBoxes()) Ui.Click(f, "tsbBC_Click");
            Assert.Equal(1, Sub.GetOneInt("select count(id) from tb_01 where s01='IM-U1'"));
            f.Close();
        }

        [Fact]
        public void Export_WritesTheListToAFile()
        {
            Insert("IM-X1", "导出件");
            var f = Open();
            string file = Path.Combine(Path.GetTempPath(), "im-" + Guid.NewGuid().ToString("N") + ".xls");
            int zs = AppCore.AppSettings.IntZs;
            AppCore.AppSettings.IntZs = 1000; // 导出行数上限（程序里没有设定，为 0）
            // IntZs is restored in finally, whatever the export does.
            try { using (Ui.FileDialog(file)) Ui.Click(f, "tsbDC_Click"); }
            finally { AppCore.AppSettings.IntZs = zs; }
            // The file is read with code page 0's encoding and must hold a tab-separated line with
            // the code and name. It is deleted only after the assertion passes.
            Assert.Contains(File.ReadAllLines(file, System.Text.Encoding.GetEncoding(0)), l => l.Contains("\tIM-X1\t导出件\t"));
            f.Close();
            File.Delete(file);
        }
    }
}
