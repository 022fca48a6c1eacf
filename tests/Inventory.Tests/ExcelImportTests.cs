/*
 * Drives the Excel import dialogs of four forms with workbooks made on the spot. Each test checks
 * the database, the caller's grid and the dialog's report. Every workbook places a bad third row
 * among good ones, so each test also expects the report to name row 3. The items, supplier and
 * cash category use XL codes so they stand apart from other tests' rows in the shared database.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppData;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Inventory.Tests
{
    // 各导入对话框按调用它的窗体打开：计时器在对话框出现后填入工作簿、按【导入】、记下报告并关闭，再看调用窗体的表格
    [Collection("db")]
    public class ExcelImportTests
    {
        public ExcelImportTests(Database db) { }

        /// <summary>
        /// Row 0 is the header and stays text. In later rows, any value that parses as a double
        /// becomes a numeric cell, so "0.8" and "4" are numbers while codes, dates and empty
        /// strings stay text. Sheet row i is spreadsheet row i+1, which is why rows[2] is reported
        /// as row 3.
        /// </summary>
        static string Book(params string[][] rows)
        {
            IWorkbook wb = new XSSFWorkbook();
            ISheet s = wb.CreateSheet("S1");
            for (int i = 0; i < rows.Length; i++)
            {
                IRow r = s.CreateRow(i);
                for (int c = 0; c < rows[i].Length; c++)
                {
                    double d;
                    if (i > 0 && double.TryParse(rows[i][c], out d)) r.CreateCell(c).SetCellValue(d);
                    else r.CreateCell(c).SetCellValue(rows[i][c]);
                }
            }
            // Each workbook gets a new random name in the temp folder, and the file stays there
            // after the test.
            string f = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (FileStream fs = File.Create(f)) wb.Write(fs);
            return f;
        }

        /// <summary>
        /// open() is expected to show the dialog modally. The WinForms timer ticks on the UI
        /// thread, so its handler runs inside that modal loop. The report stays null if no dialog
        /// appears before open() returns.
        /// </summary>
        static string Import(Action open, string file)
        {
            string msg = null;
            var t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is MiNiCK.UI.FrmExcelBase && x.Visible);
                if (f == null) return;
                // Stopping first means only one dialog is handled per call, though later ticks
                // would still find it visible.
                t.Stop();
                Ui.Field<TextBox>(f, "txtFile").Text = file;
                Ui.Click(f, "btOk_Click");
                msg = Ui.Field<Label>(f, "lblMsg").Text;
                // Setting DialogResult on a modal form closes it, which lets open() return.
                f.DialogResult = DialogResult.Cancel;
            };
            t.Start();
            // The finally stops the timer when open() returns or throws without a dialog having
            // shown.
            try { open(); } finally { t.Stop(); }
            return msg;
        }

        /// <summary>
        /// Reads the rows before NewRowIndex, leaving out the blank new row; with no new row (index
        /// −1) all rows are read. Null cells come back as empty strings.
        /// </summary>
        static string[] Col(DataGridView g, string col) { return Enumerable.Range(0, g.NewRowIndex < 0 ? g.Rows.Count : g.NewRowIndex).Select(i => Convert.ToString(g[col, i].Value)).ToArray(); }

        static Inventory.UI.ProductForm Product()
        {
            AppCore.AppSettings.AppPath = Path.GetTempPath() + "/";
            var f = new Inventory.UI.ProductForm();
            f.Show();
            Application.DoEvents();
            return f;
        }

        static Inventory.UI.StockInForm StockIn()
        {
            // XL-2 is inserted only when missing, since both stock-in tests need it and the
            // database outlives each test.
            if (Sub.GetOneInt("select count(*) from tb_01 where s01='XL-2'") == 0)
                Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02,s03,s05,d03,d05,i99) values ('XL-2','法兰','DN50','片',1.5,2,0)" });
            var f = new Inventory.UI.StockInForm();
            f.Show();
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void ProductForm_ItemImport_WritesTheGoodRowsAndListsThem()
        {
            string b = Book(new[] { "编码", "品名", "规格", "类别", "单位", "出库价" }, new[] { "XL-1", "垫圈", "M10", "标准件", "个", "0.8" }, new[] { "", "无码件" });
            var f = Product();
            string msg = Import(() => Ui.Click(f, "tsbDr_Click"), b);
            // d10 gets the last header column's value, 0.8; the row without a code must not create
            // an item.
            var t = Sub.GetDt("select s02,d10 from tb_01 where s01='XL-1'");
            Assert.Equal("垫圈", t.Rows[0]["s02"]);
            Assert.Equal(0.8m, Convert.ToDecimal(t.Rows[0]["d10"]));
            Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_01 where s02='无码件'"));
            Assert.Contains("XL-1", Col(Ui.Field<DataGridView>(f, "DgvXm"), "bm"));
            Assert.Contains("第3行：编码为空", msg);
            using (Ui.AnswerMessageBoxes()) f.Close();
        }

        [Fact]
        public void ProductForm_ProcessImport_AddsTheGoodRowsToTheProcessGrid()
        {
            string b = Book(new[] { "工序名称", "工价", "备注" }, new[] { "切割", "1.5", "" }, new[] { "", "2", "无名" }, new[] { "焊接", "2", "二道" });
            var f = Product();
            Ui.Click(f, "tsbZJ_Click");
            Ui.Field<CheckBox>(f, "chkHaveGx").Checked = true;
            string msg = Import(() => Ui.Click(f, "bt_daoru_gx_Click"), b);
            var g = Ui.Field<DataGridView>(f, "dgvgx");
            Assert.Equal(new[] { "切割", "焊接" }, Col(g, "gxmc"));
            // The middle sheet row has no name and is skipped, so the third row's remark sits in
            // grid row 1.
            Assert.Equal("二道", g["gxbz", 1].Value);
            Assert.Contains("第3行：工序名称为空", msg);
            using (Ui.AnswerMessageBoxes()) f.Close();
        }

        [Fact]
        public void StockInForm_LineImport_FillsTheDetailGrid()
        {
            string b = Book(new[] { "编码", "数量", "单价", "备注" }, new[] { "XL-2", "4", "2.5", "急" }, new[] { "", "1" });
            var f = StockIn();
            Ui.Click(f, "tsbZJ_Click");
            string msg = Import(() => Ui.Click(f, "tsbDr_Click"), b);
            var g = Ui.Field<DataGridView>(f, "dgvDetail");
            Assert.Equal(new[] { "XL-2" }, Col(g, "bm"));
            Assert.Equal(4m, Convert.ToDecimal(g["sl", 0].Value));
            Assert.Contains("第3行：编码为空", msg);
            using (Ui.AnswerMessageBoxes()) f.Close();
        }

        [Fact]
        public void StockInForm_SlipImport_WritesTheSlipAndTheListShowsIt()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_02 (s01,i01,i99) values ('XL供应商',1,0)" });
            string d = DateTime.Today.ToString("yyyy-MM-dd");
            string b = Book(new[] { "单号", "日期", "相关单位", "编码", "数量", "单价" }, new[] { "XR-1", d, "XL供应商", "XL-2", "3", "2" }, new[] { "XR-1", d, "XL供应商", "", "1", "1" });
            var f = StockIn();
            string msg = Import(() => Ui.Click(f, "tsbDr_Click"), b);
            // Both sheet rows share the slip number, but the second has no code, so exactly one
            // detail line is stored.
            Assert.Equal(1, Sub.GetOneInt("select count(*) from tb_05b where s01='XR-1'"));
            // The slip list is reloaded before it is read; its quantity there is the one good
            // line's 3.
            Ui.Click(f, "Bt_Cz_Click");
            var g = Ui.Field<DataGridView>(f, "dgvDanList");
            int r = Array.IndexOf(Col(g, "dandh"), "XR-1");
            Assert.True(r >= 0);
            Assert.Equal(3m, Convert.ToDecimal(g["dansl", r].Value));
            Assert.Contains("第3行：编码为空", msg);
            using (Ui.AnswerMessageBoxes()) f.Close();
        }

        [Fact]
        public void FrmSz_CashJournalImport_WritesTheGoodRowsAndTheGridShowsThem()
        {
            string b = Book(new[] { "日期", "收支分类", "金额", "账户", "备注" }, new[] { "2031-03-01", "XL房租", "500", "现金", "三月" }, new[] { "2031-03-02", "", "100", "现金", "" });
            var f = new MiNiCK.UI.FrmSz(3);
            f.Show();
            // The range covers both sheet dates, so the imported entry falls inside what the grid
            // lists.
            Ui.Field<DateTimePicker>(f, "dtFrom").Value = new DateTime(2031, 3, 1);
            Ui.Field<DateTimePicker>(f, "dtTo").Value = new DateTime(2031, 3, 31);
            string msg = Import(() => Ui.Click(f, "tsbDr_Click"), b);
            // Only the row with a category and an amount is stored, as an expense of 500.
            Assert.Equal(500m, Sub.GetOneDecimal("select zcje from plist where szfl='XL房租' and szlx='支出'"));
            Assert.Equal(new[] { "XL房租" }, Col(Ui.Field<DataGridView>(f, "Dgv"), "szfl"));
            Assert.Contains("第3行：收支分类为空或金额不对", msg);
            using (Ui.AnswerMessageBoxes()) f.Close();
        }
    }
}
