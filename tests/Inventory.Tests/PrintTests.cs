/*
 * Drives the inventory screens' print paths end to end. The constructor seeds one stock-in slip,
 * P6, with two item lines. Each test opens a form or report, triggers its print handler and finds
 * the preview window that opens. Preview, Shown and Codes then go from that window to the
 * DataTable behind its grid to the non-empty item codes, which are compared with P6-1 and P6-2.
 * Where export is tested, SaveAs answers the save dialog from a timer and returns what was
 * written.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    // 打印经窗体自己的打印处理程序：在 Application.OpenForms 中找预览窗口读它的表格，再从预览导出到文件
    [Collection("db")]
    public class PrintTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so the guard must be static. An instance
        /// field would insert the P6 rows again for each test.
        /// </summary>
        static bool seeded;

        // 入库单 P6（2031-07-05，两行）
        public PrintTests(Database db)
        {
            // This runs before the seeded check, so every instance sets it, not only the one that
            // seeds.
            AppCore.AppSettings.AppPath = Path.GetTempPath() + "/";
            if (seeded) return;
            seeded = true;
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_01 (s01,s02,s05,i99) values ('P6-1',N'轴承',N'个',0)",
                "insert into tb_01 (s01,s02,s05,i99) values ('P6-2',N'轴套',N'个',0)",
                "insert into tb_02 (s01,i01,i99) values (N'P6供应商',1,0)" });
            // The ids of the two items just inserted are read back by code, because each detail
            // line refers to its item by id.
            int a = Sub.GetOneInt("select id from tb_01 where s01='P6-1'"), b = Sub.GetOneInt("select id from tb_01 where s01='P6-2'");
            // This is the template for one slip line: {0} is the line's st, {1} the item id, {2}
            // goes to d01 and {3} to d03, while d02 is fixed at 2. The two calls below pass 3 and
            // 6, then 5 and 10, so in both lines d03 equals d01 times d02.
            string l = "insert into tb_05b (st,s01,i02,i05,i09,i99,d01,d02,d03) values ('{0}','P6',{1},1,1,0,{2},2,{3})";
            // The header's st, B203107050001, is the prefix of both line st values written in this
            // batch.
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_05 (s01,s03,s20,dt01,st,i09,i99,s05) values ('P6',N'P6供应商',N'采购入库','2031-07-05','B203107050001',1,0,'-')",
                string.Format(l, "B20310705000100011", a, 3, 6), string.Format(l, "B20310705000100021", b, 5, 10) });
        }

        /// <summary>
        /// Last picks the newest matching form if an older preview is still open. It throws if none
        /// is open, which fails the test.
        /// </summary>
        static Form Preview() { return Application.OpenForms.Cast<Form>().Last(f => f is Inventory.UI.FrmRptPrint_sjwx || f is Inventory.UI.ReportPreviewForm); }

        /// <summary>
        /// Searches child controls depth-first and returns the DataSource of the first
        /// DataGridView, cast to DataTable. It returns null when no grid exists under c.
        /// </summary>
        static DataTable Shown(Control c)
        {
            if (c is DataGridView g) return (DataTable)g.DataSource;
            return c.Controls.Cast<Control>().Select(Shown).FirstOrDefault(t => t != null);
        }

        /// <summary>
        /// Keeps row order but drops empty bm values, so blank rows in a report table don't take
        /// part in the comparison.
        /// </summary>
        static string[] Codes(DataTable t) { return t.Rows.Cast<DataRow>().Select(r => r["bm"].ToString()).Where(s => s != "").ToArray(); }

        // 导出时在 Mono 的保存文件对话框中填入文件名并按【保存】，返回写出的文件内容
        static string SaveAs(Action export)
        {
            // A fresh GUID name keeps a file from an earlier run from being read.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            // export() blocks inside a modal dialog. A Windows Forms timer still ticks inside that
            // modal loop, so it can fill in the dialog every 200 ms.
            var t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                // Until a visible dialog form appears, each tick returns early and the timer keeps
                // running.
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
                if (d == null) return;
                t.Stop();
                // The dialog form's private owner field holds the dialog object, whose file-name
                // box and save handler are reached through the Ui helpers.
                object dlg = Ui.Field<object>(d, "owner");
                Ui.Field<ComboBox>(dlg, "fileNameComboBox").Text = file;
                Ui.Call(dlg, "OnClickOpenSaveButton", null, EventArgs.Empty);
            };
            t.Start();
            // The finally block stops the timer even when export throws, so it can't fire during
            // later tests. If nothing was saved, ReadAllText throws.
            try { export(); } finally { t.Stop(); }
            return File.ReadAllText(file);
        }

        [Fact]
        public void SavedSlip_PrintedFromStockInForm_PreviewShowsItsLinesAndExportWritesThem()
        {
            var f = new Inventory.UI.StockInForm();
            f.Show();
            Ui.Field<DateTimePicker>(f, "dtFrom").Value = new DateTime(2031, 7, 1);
            Ui.Field<DateTimePicker>(f, "ToDatePicker").Value = new DateTime(2031, 7, 31);
            Ui.Click(f, "Bt_Cz_Click");
            var list = Ui.Field<DataGridView>(f, "dgvDanList");
            // Only rows below NewRowIndex are searched, which skips the empty new row. First
            // throws if P6 is not listed in the July 2031 range.
            int r = Enumerable.Range(0, list.NewRowIndex).First(i => Convert.ToString(list["dandh", i].Value) == "P6");
            // A simulated click on row r's first column makes P6 the slip the print handler acts
            // on.
            Ui.Call(f, "dgvDanList_CellClick", null, new DataGridViewCellEventArgs(0, r));
            Ui.Click(f, "打印单据ToolStripMenuItem_Click");
            Form p = Preview();
            Assert.Equal(new[] { "P6-1", "P6-2" }, Codes(Shown(p)));
            Control viewer = Ui.Field<Control>(p, "rptview");
            // Clicks the item titled 导出 on the viewer's first ToolStrip. That opens the save
            // dialog SaveAs answers.
            string csv = SaveAs(() => viewer.Controls.OfType<ToolStrip>().First().Items.Cast<ToolStripItem>().First(i => i.Text == "导出").PerformClick());
            Assert.Contains("P6-1", csv);
            Assert.Contains("P6-2", csv);
            p.Close();
            using (Ui.AnswerMessageBoxes()) f.Close();
        }

        [Fact]
        public void RptPrintTb_ShowsTheRowsOfTheTableItIsGiven()
        {
            var dt = new DataTable("jccmxb");
            dt.Columns.Add("bm");
            dt.Rows.Add("P6-1");
            dt.Rows.Add("P6-2");
            // The table is passed straight to the form, so no database rows are involved in this
            // test.
            using (var p = new Inventory.UI.FrmRptPrint_Tb(dt, "rpt\\jccmxb", new ArrayList(), "jccmxb"))
            {
                p.Show();
                Assert.Equal(new[] { "P6-1", "P6-2" }, Codes(Shown(p)));
            }
        }

        [Fact]
        public void InboundDetailReport_Printed_PreviewShowsItsRowsAndCsvExportWritesThem()
        {
            var f = new Inventory.UI.InboundDetailForm();
            f.Show();
            Ui.Field<DateTimePicker>(f, "dtFrom").Value = new DateTime(2031, 7, 1);
            Ui.Field<DateTimePicker>(f, "dtTo").Value = new DateTime(2031, 7, 31);
            Ui.Click(f, "btSearch_Click");
            Ui.Click(f, "tsbPrint01_Click");
            Form p = Preview();
            Assert.Equal(new[] { "P6-1", "P6-2" }, Codes(Shown(p)));
            string csv = SaveAs(() => Ui.Click(p, "tsbExport_Csv_Click"));
            Assert.Contains("P6-1", csv);
            Assert.Contains("P6-2", csv);
            p.Close();
            using (Ui.AnswerMessageBoxes()) f.Close();
        }

        [Fact]
        public void PrintDataSet_ItemRowReadsMinimumAndMaximumStockFromTheirOwnColumns()
        {
            // The assertions below check that MinStock reads zdkc and MaxStock reads zgkc on the
            // same row.
            var row = (Inventory.UI.Fprint.GoodsRow)new Inventory.UI.Fprint().hpzl.NewRow();
            row["zdkc"] = "2";
            row["zgkc"] = "50";
            Assert.Equal("2", row.MinStock);
            Assert.Equal("50", row.MaxStock);
        }
    }
}
