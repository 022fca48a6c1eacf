// Stand-in for the FastReport report engine, which is not available here: a report keeps the tables and
// parameter values registered with it and shows them as grids; the .frx template is only named, never read or written.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FastReport.Export;
using FastReport.Preview;

namespace FastReport
{
    public class Report : Component
    {
        internal readonly List<KeyValuePair<string, DataTable>> Data = new List<KeyValuePair<string, DataTable>>();
        internal readonly Dictionary<string, object> Parameters = new Dictionary<string, object>();
        private bool prepared;

        public string FileName { get; set; } = "";
        public PreviewControl Preview { get; set; }

        public void Load(string fileName) { FileName = fileName; prepared = false; }

        public void RegisterData(DataTable data, string name)
        {
            Data.RemoveAll(d => d.Key == name);
            Data.Add(new KeyValuePair<string, DataTable>(name, data));
        }

        public void SetParameterValue(string name, object value) { Parameters[name] = value; }

        public void Prepare() { prepared = true; }

        //有预览控件时显示在控件里, 否则开一个预览窗口
        public void ShowPrepared()
        {
            if (!prepared) Prepare();
            if (Preview != null) { Preview.Display(this); return; }
            var f = new Form { Text = Path.GetFileName(FileName), Size = new Size(900, 600), StartPosition = FormStartPosition.CenterScreen };
            var pc = new PreviewControl { Dock = DockStyle.Fill };
            f.Controls.Add(pc);
            pc.Display(this);
            f.Show();
        }

        public void Show() { Prepare(); ShowPrepared(); }

        /// <summary>
        /// Only shows the data, unlike FastReport, where Design opens the report designer.
        /// </summary>
        public void Design() { Show(); }

        /// <summary>
        /// Draws no report layout. It prints the tab-separated text lines page by page on the
        /// printer's default settings, and does nothing when no valid printer is set. FastReport
        /// prints the laid-out report pages.
        /// </summary>
        public void Print()
        {
            if (!prepared) Prepare();
            string[] lines = ToText("\t", true).Split(new[] { "\r\n" }, System.StringSplitOptions.None);
            int i = 0;
            using (var pd = new PrintDocument { DocumentName = Path.GetFileName(FileName) })
            {
                if (!pd.PrinterSettings.IsValid) return;
                pd.PrintPage += (s, e) =>
                {
                    Font font = SystemFonts.DefaultFont;
                    float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                    for (; i < lines.Length && y + h <= e.MarginBounds.Bottom; y += h)
                        e.Graphics.DrawString(lines[i++], font, Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = i < lines.Length;
                };
                pd.Print();
            }
        }

        public void Export(ExportBase export, string fileName)
        {
            if (!prepared) Prepare();
            File.WriteAllText(fileName, export.Text(this), Encoding.UTF8);
            if (export.OpenAfterExport)
                try { Process.Start(fileName); } catch (System.Exception) { }
        }

        //参数(名 分隔符 值), 然后每个表: 表名, 列名行, 数据行
        internal string ToText(string sep, bool withNames)
        {
            var sb = new StringBuilder();
            if (withNames)
                foreach (var p in Parameters) sb.AppendLine(Cell(p.Key, sep) + sep + Cell(System.Convert.ToString(p.Value), sep));
            foreach (var d in Data)
            {
                if (withNames) sb.AppendLine().AppendLine(d.Key);
                sb.AppendLine(string.Join(sep, d.Value.Columns.Cast<DataColumn>().Select(c => Cell(c.ColumnName, sep))));
                foreach (DataRow r in d.Value.Rows)
                    sb.AppendLine(string.Join(sep, r.ItemArray.Select(v => Cell(System.Convert.ToString(v), sep))));
            }
            return sb.ToString();
        }

        private static string Cell(string v, string sep) =>
            v.Contains(sep) || v.Contains("\"") || v.Contains("\n") ? "\"" + v.Replace("\"", "\"\"") + "\"" : v;
    }
}

namespace FastReport.Utils
{
    //界面文字是固定的, 语言文件不读
    public static class Res
    {
        public static void LoadLocale(string fileName) { }
    }

    public enum UIStyle { VisualStudio2005 }
}
