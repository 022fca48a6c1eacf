/*
 * Checks the stock report screens end to end against a small seeded data set: two items, one
 * stock-in slip in May 2031 and one stock-out slip in June 2031. Each test opens a form and drives
 * its filters and search through Ui reflection calls. It then reads the grid rows whose code
 * starts with I12, checks the totals row, prints and exports, and checks that both outputs carry
 * the same items. Report bundles that sequence for the forms that share it, and the seed is
 * written once per run through the static flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>
    /// Sharing the db collection keeps these tests from running in parallel with other classes in
    /// it, so the seeded rows and the global settings changed here are not raced.
    /// </summary>
    [Collection("db")]
    public class StockReportTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this static flag is what limits the
        /// inserts to the first test constructed.
        /// </summary>
        static bool seeded;

        // 两个货品；2031-05-10 入库单 R12（供应商甲），2031-06-20 出库单 C12（客户乙）
        public StockReportTests(Database db)
        {
            if (seeded) return;
            seeded = true;
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_01 (s01,s02,s04,s05,d04,d05,d06,d07,d08,i99) values ('I12-1',N'螺丝',N'五金',N'个',6,5,30,8,100,0)",
                "insert into tb_01 (s01,s02,s04,s05,d04,d05,d06,d07,d08,i99) values ('I12-2',N'垫片',N'五金',N'片',20,1,20,1,10,0)" });
            // The item ids are looked up by code so that the slip lines can reference them in i02.
            int a = Sub.GetOneInt("select id from tb_01 where s01='I12-1'"), b = Sub.GetOneInt("select id from tb_01 where s01='I12-2'");
            string h = "insert into tb_05 (s01,s03,s20,dt01,st,i09,i99) values ('{0}',N'{1}',N'{2}','{3}','{4}',{5},0)";
            // Line keys follow the layout pinned in SubRuleTests: the slip key, a four-digit row
            // number, then 1 on the R12 lines and 0 on the C12 line, matching their i09 values.
            string l = "insert into tb_05b (st,s01,i02,i05,i09,i99,d01,d02,d03,d07,d08,d09) values ('{0}','{1}',{2},1,{3},0,{4},{5},{6},{7},{8},{9})";
            // The expected report values trace to these numbers. The R12 line for I12-1 has d01 10
            // and d03 50. The C12 line has d01 -4, d03 -20, d07 4 and d09 32.
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format(h, "R12", "供应商甲", "采购入库", "2031-05-10", "B203105100001", 1),
                string.Format(l, "B20310510000100011", "R12", a, 1, 10, 5, 50, 10, 5, 50),
                string.Format(l, "B20310510000100021", "R12", b, 1, 20, 1, 20, 20, 1, 20),
                string.Format(h, "C12", "客户乙", "销售出库", "2031-06-20", "B203106200001", 0),
                string.Format(l, "B20310620000100010", "C12", a, 0, -4, 5, -20, 4, 8, 32) });
        }

        // 表格中 I12 货品行的“编码:列值…”
        static string[] Rows(DataGridView g, params string[] cols)
        {
            var got = new List<string>();
            // The loop stops before NewRowIndex because that row holds the totals, and the I12
            // prefix filter ignores rows that other tests may have added.
            for (int i = 0; i < g.NewRowIndex; i++)
                if (Convert.ToString(g["bm", i].Value).StartsWith("I12")) got.Add(g["bm", i].Value + ":" + string.Join(":", cols.Select(c => Convert.ToString(g[c, i].Value))));
            return got.ToArray();
        }

        // 合计行（表格新行）等于各行之和
        static void AssertTotal(DataGridView g, string col)
        {
            decimal s = 0;
            // Every data row is summed, not only the I12 ones, since the totals row covers the
            // whole grid.
            for (int i = 0; i < g.NewRowIndex; i++) s += Convert.ToDecimal(g[col, i].Value);
            Assert.Equal(s, Convert.ToDecimal(g[col, g.NewRowIndex].Value));
        }

        // 打印：预览窗体收到的数据
        static DataTable Print(Form f, string handler)
        {
            Ui.Click(f, handler);
            // Takes the most recently opened preview, which is the one the click just raised, and
            // reads the table it was given before disposing it.
            var p = Application.OpenForms.OfType<Inventory.UI.ReportPreviewForm>().Last();
            DataTable dt = Ui.Field<DataTable>(p, "rptDt");
            p.Dispose();
            return dt;
        }

        // 导出：保存对话框里填文件名并保存，“是否打开该文件”答否；返回文件各行的各格
        static string[][] Export(Form f)
        {
            // A fresh GUID name keeps runs from colliding on the temp file.
            string file = Path.Combine(Path.GetTempPath(), "i12-" + Guid.NewGuid().ToString("N") + ".xls");
            int zs = AppCore.AppSettings.IntZs;
            AppCore.AppSettings.IntZs = 1000; // 导出行数上限（程序里没有设定，为 0）
            // The finally block puts the limit back even if the export click throws. FileDialog
            // fills the save dialog and answers the open-file prompt that follows with No.
            try { using (Ui.FileDialog(file)) Ui.Click(f, "tsbDC_Click"); }
            finally { AppCore.AppSettings.IntZs = zs; }
            // Cells are tab-separated, so each line splits into its cells, and the file is removed
            // once it has been read.
            string[][] s = File.ReadAllLines(file, Encoding.GetEncoding(0)).Select(l => l.Split('\t')).ToArray();
            File.Delete(file);
            return s;
        }

        static DataGridView Search(Form f, DateTime from, DateTime to)
        {
            Ui.Field<DateTimePicker>(f, "dtFrom").Value = from;
            Ui.Field<DateTimePicker>(f, "dtTo").Value = to;
            Ui.Click(f, "btSearch_Click");
            return Ui.Field<DataGridView>(f, "Dgv");
        }

        // 菜单打开报表：空的日期范围没有行；2031-05-01..06-30 两个月的行（“编码:列值”）与合计行；打印、导出含这些行
        static string[] Report(Form f, string col, string print, string customer = null, string sum = null)
        {
            f.Show();
            if (customer != null) Ui.Field<Control>(f, "cmbxgdw").Text = customer;
            // A range in 2001 precedes all the seeded slips, so no I12 row may appear.
            Assert.Empty(Rows(Search(f, new DateTime(2001, 1, 1), new DateTime(2001, 1, 31)), col));
            DataGridView g = Search(f, new DateTime(2031, 5, 1), new DateTime(2031, 6, 30));
            string[] got = Rows(g, col);
            // Forms whose listed column is not additive pass another column to total.
            AssertTotal(g, sum ?? col);
            DataTable dt = Print(f, print);
            string[][] xls = Export(f);
            f.Dispose();
            // Each grid item code must appear in some cell of some printed row.
            foreach (string r in got) Assert.Contains(dt.Rows.Cast<DataRow>(), x => x.ItemArray.Select(Convert.ToString).Contains(r.Split(':')[0]));
            // The export must list the same I12 codes in the same order as the grid, and lines
            // with no I12 cell are skipped.
            Assert.Equal(got.Select(r => r.Split(':')[0]), xls.Select(l => l.FirstOrDefault(c => c.StartsWith("I12"))).Where(c => c != null));
            return got;
        }

        [Fact]
        public void InventoryForm_StockByItemAndCategory_AlarmRows_PrintAndExport()
        {
            var f = new Inventory.UI.InventoryForm();
            f.Show();
            DataGridView g = Ui.Field<DataGridView>(f, "InventoryGrid");
            Ui.Field<ComboBox>(f, "cmbSearch").Text = "I12-1";
            Ui.Click(f, "btSearch_Click");
            // I12-1 was seeded with d04 6 and d06 30, which the grid shows as kcsl and kcje.
            Assert.Equal(new[] { "I12-1:6.00:30.00" }, Rows(g, "kcsl", "kcje"));
            AssertTotal(g, "kcsl");
            Ui.Click(f, "lkgj_Click"); // 高级模式：按类别
            Ui.Field<ComboBox>(f, "cmblb").Text = "五金";
            Ui.Field<ComboBox>(f, "gxflb").Text = "等于";
            Ui.Click(f, "btSearch_Click");
            Assert.Equal(new[] { "I12-1:五金", "I12-2:五金" }, Rows(g, "lb"));
            // Every listed row, not just the seeded ones, must be in the chosen category.
            Assert.All(g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow), r => Assert.Equal("五金", r.Cells["lb"].Value));
            var k = Ui.Field<ComboBox>(f, "StockRangeCombo");
            k.Text = "高于最低库存并且低于最高库存的"; // 两个货品都不在最低与最高之间
            Ui.Click(f, "cmbKcbj_SelectedIndexChanged");
            Ui.Click(f, "btSearch_Click");
            Assert.Empty(Rows(g, "kcsl"));
            k.Text = "低于最低库存的";
            Ui.Click(f, "cmbKcbj_SelectedIndexChanged");
            Ui.Click(f, "btSearch_Click");
            // I12-1 has stock 6, below its d07 minimum of 8. I12-2 has stock 20, above its d08
            // maximum of 10. So each alarm filter returns exactly one item.
            Assert.Equal(new[] { "I12-1:6.00:8.00" }, Rows(g, "kcsl", "zdkc"));
            k.Text = "高于最高库存的";
            Ui.Click(f, "cmbKcbj_SelectedIndexChanged");
            Ui.Click(f, "btSearch_Click");
            Assert.Equal(new[] { "I12-2:20.00:10.00" }, Rows(g, "kcsl", "zgkc"));
            // Print and export run on the above-maximum result, so only I12-2 may appear in the
            // file.
            DataTable dt = Print(f, "tsbPrinKc01_Click");
            string[][] xls = Export(f);
            f.Dispose();
            Assert.Equal("ckchtjb", dt.TableName);
            Assert.Contains(dt.Rows.Cast<DataRow>(), r => (string)r["bm"] == "I12-2" && (string)r["kcsl"] == "20.00");
            Assert.Contains(xls, l => l.Contains("I12-2") && l.Contains("20.00"));
            Assert.DoesNotContain(xls, l => l.Contains("I12-1"));
        }

        [Fact]
        public void InboundDetailForm_ListsTheStockInLinesOfTheRange()
        {
            // The expected 10.00 and 20.00 are the d01 values of the two R12 lines, and the June
            // stock-out is not listed.
            Assert.Equal(new[] { "I12-1:10.00", "I12-2:20.00" }, Report(new Inventory.UI.InboundDetailForm(), "rsl", "tsbPrint01b_Click"));
        }

        // 高级模式：数量框只填“-”不是数字，数量条件不加，照常列出
        [Fact]
        public void InboundDetailForm_LoneMinusInTheQuantityFilterIsIgnored()
        {
            using (var f = new Inventory.UI.InboundDetailForm())
            {
                f.Show();
                Ui.Click(f, "lkgj_Click");
                Ui.Field<TextBox>(f, "txtsl").Text = "-";
                Ui.Field<ComboBox>(f, "Gxfsl").Text = "大于";
                // "-" fails Sub.IsNumber, as SubRuleTests checks, so both stock-in lines still
                // come back.
                Assert.Equal(new[] { "I12-1:10.00", "I12-2:20.00" }, Rows(Search(f, new DateTime(2031, 5, 1), new DateTime(2031, 6, 30)), "rsl"));
            }
        }

        [Fact]
        public void StockInSummaryForm_SumsTheStockInOfTheRange()
        {
            // The expected 50.00 and 20.00 are the d03 amounts of the R12 lines.
            Assert.Equal(new[] { "I12-1:50.00", "I12-2:20.00" }, Report(new Inventory.UI.StockInSummaryForm(), "rje", "tsbPrint01b_Click"));
        }

        [Fact]
        public void OutboundStatsForm_ListsTheStockOutLinesOfTheRange()
        {
            // Only I12-1 was shipped, and 4.00 is the C12 line's d07.
            Assert.Equal(new[] { "I12-1:4.00" }, Report(new Inventory.UI.OutboundStatsForm(), "csl", "tsbPrint01b_Click"));
        }

        [Fact]
        public void OutboundSummaryForm_SumsTheStockOutOfTheRange()
        {
            // The expected 32.00 is the C12 line's d09 amount.
            Assert.Equal(new[] { "I12-1:32.00" }, Report(new Inventory.UI.OutboundSummaryForm(), "cje", "打印报表ToolStripMenuItem_Click"));
        }

        [Fact]
        public void CustomerSummaryForm_SumsTheCustomersStockOut()
        {
            // The customer box is set to the C12 slip's customer before searching.
            Assert.Equal(new[] { "I12-1:4.00" }, Report(new Inventory.UI.CustomerSummaryForm(), "csl", "打印报表ToolStripMenuItem_Click", "客户乙"));
        }

        [Fact]
        public void FrmJccMx_ListsEachMovementWithItsRunningBalance()
        {
            // I12-1 runs 0 before any movement, 10 after the stock-in and 6 after the stock-out,
            // while I12-2 runs 0 and then 20. A running balance is not summable, so rsl is the
            // column checked against the totals row.
            Assert.Equal(new[] { "I12-1:0.00", "I12-1:10.00", "I12-1:6.00", "I12-2:0.00", "I12-2:20.00" }, Report(new Inventory.UI.FrmJccMx(), "jcsl", "tsbPrint01_Click", null, "rsl"));
        }

        [Fact]
        public void FrmDzmx_Kh_ListsTheCustomersStockOutLines()
        {
            Assert.Equal(new[] { "I12-1:32.00" }, Report(new Inventory.UI.FrmDzmx_Kh(), "cje", "tsbPrint01_Click", "客户乙"));
        }

        [Fact]
        public void FrmJccHz_ShowsOpeningInOutAndClosingFromPro_jcchz()
        {
            // 程序目录下的忙光标图片（占位）
            string app = AppCore.AppSettings.AppPath;
            // A blank 16x16 mouse.png is written under AppPath, which now points at the temp
            // folder, before the form is created. The old path is restored after the form is
            // disposed.
            AppCore.AppSettings.AppPath = Path.GetTempPath();
            using (var bmp = new System.Drawing.Bitmap(16, 16)) bmp.Save(AppCore.AppSettings.AppPath + "mouse.png");
            var f = new Inventory.UI.FrmJccHz();
            f.Show();
            // This form is checked through NewRowIndex 0, so no row at all may appear for 2001.
            Assert.Equal(0, Search(f, new DateTime(2001, 1, 1), new DateTime(2001, 1, 31)).NewRowIndex);
            // Searching June only turns May's stock-in into the opening balance: opening 10 and
            // 50, no June receipts, an issue of 4 at 20, and closing 10-4=6 and 50-20=30. The
            // issue amount of 20 is the negated d03 of the C12 line, not its d09 of 32.
            DataGridView g = Search(f, new DateTime(2031, 6, 1), new DateTime(2031, 6, 30));
            string[] got = Rows(g, "sqsl", "sqje", "rsl", "rje", "csl", "cje", "jcsl", "jcje");
            // Only the quantity columns are checked against the totals row.
            foreach (string c in "sqsl,rsl,csl,jcsl".Split(',')) AssertTotal(g, c);
            DataTable dt = Print(f, "tsbPrint01b_Click");
            string[][] xls = Export(f);
            f.Dispose();
            AppCore.AppSettings.AppPath = app;
            Assert.Contains("I12-1:10.00:50.00:0.00:0.00:4.00:20.00:6.00:30.00", got);
            Assert.Contains(dt.Rows.Cast<DataRow>(), r => (string)r["bm"] == "I12-1");
            Assert.Contains(xls, l => l.Contains("I12-1") && l.Contains("6.00"));
        }

        [Fact]
        public void FrmJccHz_FiltersByItemNote()
        {
            string app = AppCore.AppSettings.AppPath;
            AppCore.AppSettings.AppPath = Path.GetTempPath();
            using (var bmp = new System.Drawing.Bitmap(16, 16)) bmp.Save(AppCore.AppSettings.AppPath + "mouse.png");
            // Gives I12-1 a note while I12-2 has none, so an equals filter on the note must return
            // only I12-1.
            Sub.ExeSqlNonQuery(new ArrayList { "update tb_01 set s09=N'镀锌' where s01='I12-1'" });
            var f = new Inventory.UI.FrmJccHz();
            f.Show();
            Ui.Click(f, "lkgj_Click"); // 高级模式：按货品备注
            Ui.Field<TextBox>(f, "txthpbz").Text = "镀锌";
            Ui.Field<ComboBox>(f, "gxfhpbz").Text = "等于";
            string[] got = Rows(Search(f, new DateTime(2031, 6, 1), new DateTime(2031, 6, 30)), "bz");
            f.Dispose();
            AppCore.AppSettings.AppPath = app;
            Assert.Equal(new[] { "I12-1:镀锌" }, got);
        }
    }
}
