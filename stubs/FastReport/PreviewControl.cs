// Stand-in for the FastReport preview control, which is not available here: shows a prepared report's
// registered tables (one grid a table, in tabs), its parameter values and a status line.
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FastReport.Utils;

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        private readonly Label info = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label status = new Label { Dock = DockStyle.Bottom, Height = 20, TextAlign = ContentAlignment.MiddleLeft };
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private DataGridViewAutoSizeColumnsMode sizeMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        private Report report;
        private bool statusbar = true;

        public PreviewControl()
        {
            Controls.Add(tabs);
            Controls.Add(info);
            Controls.Add(status);
        }

        /// <summary>
        /// Stored only and has no effect in this stub, unlike FastReport, where it shows or hides
        /// the preview toolbar.
        /// </summary>
        public bool ToolbarVisible { get; set; } = true;
        public bool StatusbarVisible { get => statusbar; set => status.Visible = statusbar = value; }
        /// <summary>
        /// Stored only. In this stub the look of the control never changes.
        /// </summary>
        public UIStyle UIStyle { get; set; }
        public Point PageOffset
        {
            get => new Point(Padding.Left, Padding.Top);
            set => Padding = new Padding(value.X, value.Y, value.X, value.Y);
        }

        //整页: 列宽铺满
        public void ZoomWholePage()
        {
            sizeMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (TabPage p in tabs.TabPages) ((DataGridView)p.Controls[0]).AutoSizeColumnsMode = sizeMode;
        }

        public void Print() { report?.Print(); }

        internal void Display(Report r)
        {
            report = r;
            while (tabs.TabPages.Count > 0) tabs.TabPages[0].Dispose();
            foreach (var d in r.Data)
            {
                var p = new TabPage(d.Key);
                p.Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Fill, DataSource = d.Value, ReadOnly = true, AllowUserToAddRows = false,
                    AutoSizeColumnsMode = sizeMode, BackgroundColor = Color.White
                });
                tabs.TabPages.Add(p);
            }
            info.Text = string.Join("    ", r.Parameters.Select(p => p.Key + "：" + p.Value));
            status.Text = Path.GetFileName(r.FileName) + "    " + string.Join("    ", r.Data.Select(d => d.Key + "：" + d.Value.Rows.Count));
        }
    }
}
