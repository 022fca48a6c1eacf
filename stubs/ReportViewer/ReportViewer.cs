// Stand-in for the RDLC report viewer (Microsoft.Reporting.WinForms), which is not available here: the viewer
// shows its data sources as grids (one tab a table) under a line with the layout's name and the parameters;
// its toolbar prints that text or writes it to a CSV file. The .rdlc layout is only named, never read or written.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        public string Name { get; }
        public string Value { get; }
    }

    //value 为 DataTable 时显示; 其它(如数据源名称字符串)只记下
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
    }

    public class LocalReport
    {
        internal readonly Dictionary<string, string> Parameters = new Dictionary<string, string>();
        public string ReportPath { get; set; }
        /// <summary>
        /// Stored only. No layout is read, so nothing depends on it.
        /// </summary>
        public bool EnableExternalImages { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var p in parameters) Parameters[p.Name] = p.Value;
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly ToolStrip bar = new ToolStrip();
        private readonly ToolStripButton print = new ToolStripButton("打印"), export = new ToolStripButton("导出");
        private readonly Label info = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private bool showBar = true;
        private ZoomMode zoom = ZoomMode.PageWidth;
        private DisplayMode mode = DisplayMode.Normal;

        public ReportViewer()
        {
            bar.Items.AddRange(new ToolStripItem[] { print, export });
            print.Click += (s, e) => Print();
            export.Click += (s, e) => Export();
            Controls.Add(tabs);
            Controls.Add(info);
            Controls.Add(bar);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        public bool ShowToolBar { get => showBar; set => bar.Visible = showBar = value; }
        /// <summary>
        /// Hiding a button only removes it from the stub's toolbar. The toolbar offers only these
        /// two buttons, unlike the full ReportViewer toolbar.
        /// </summary>
        public bool ShowPrintButton { get => print.Available; set => print.Available = value; }
        public bool ShowExportButton { get => export.Available; set => export.Available = value; }
        public ZoomMode ZoomMode { get => zoom; set { zoom = value; ApplyZoom(); } }

        public void SetDisplayMode(DisplayMode displayMode) { mode = displayMode; ApplyZoom(); }

        public void RefreshReport()
        {
            while (tabs.TabPages.Count > 0) tabs.TabPages[0].Dispose();
            foreach (var s in LocalReport.DataSources)
                if (s.Value is DataTable t)
                {
                    var p = new TabPage(s.Name);
                    p.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = t, ReadOnly = true, AllowUserToAddRows = false });
                    tabs.TabPages.Add(p);
                }
            info.Text = Path.GetFileNameWithoutExtension(LocalReport.ReportPath) + "    " +
                string.Join("    ", LocalReport.Parameters.Select(p => p.Key + "：" + p.Value));
            ApplyZoom();
        }

        private IEnumerable<DataGridView> Grids => tabs.TabPages.Cast<TabPage>().Select(p => (DataGridView)p.Controls[0]);

        //整页/页宽: 列宽铺满; 百分比: 按内容; 打印布局: 白底
        private void ApplyZoom()
        {
            foreach (var g in Grids)
            {
                g.AutoSizeColumnsMode = zoom == ZoomMode.Percent ? DataGridViewAutoSizeColumnsMode.DisplayedCells : DataGridViewAutoSizeColumnsMode.Fill;
                g.BackgroundColor = mode == DisplayMode.PrintLayout ? Color.White : SystemColors.AppWorkspace;
            }
        }

        private List<string> Lines(string sep)
        {
            var lines = new List<string> { info.Text };
            foreach (TabPage p in tabs.TabPages)
            {
                var t = (DataTable)((DataGridView)p.Controls[0]).DataSource;
                lines.Add(p.Text);
                lines.Add(string.Join(sep, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                lines.AddRange(t.Rows.Cast<DataRow>().Select(r => string.Join(sep, r.ItemArray.Select(v => System.Convert.ToString(v).Replace(sep, " ")))));
            }
            return lines;
        }

        /// <summary>
        /// Shows no print dialog. It prints the header line and each table as plain tab-separated
        /// text on the printer's default settings, and silently does nothing when no valid printer
        /// is set.
        /// </summary>
        private void Print()
        {
            var lines = Lines("\t");
            int i = 0;
            using (var pd = new PrintDocument { DocumentName = info.Text })
            {
                if (!pd.PrinterSettings.IsValid) return;
                pd.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, h = Font.GetHeight(e.Graphics);
                    for (; i < lines.Count && y + h <= e.MarginBounds.Bottom; y += h)
                        e.Graphics.DrawString(lines[i++], Font, Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = i < lines.Count;
                };
                pd.Print();
            }
        }

        /// <summary>
        /// Offers only CSV. A comma inside a value is replaced by a space, not quoted. The real
        /// viewer exports the rendered report to formats such as Excel, PDF or Word.
        /// </summary>
        private void Export()
        {
            using (var d = new SaveFileDialog { Filter = "*.csv|*.csv", FileName = Path.GetFileNameWithoutExtension(LocalReport.ReportPath) })
                if (d.ShowDialog() == DialogResult.OK) File.WriteAllLines(d.FileName, Lines(","), Encoding.UTF8);
        }
    }
}
