// Stand-in for the FastReport export filters, which are not available here: each writes the report's
// registered data as text (CSV with its separator; the others tab-separated .txt) to a file the user picks.
using System.IO;
using System.Windows.Forms;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        public bool OpenAfterExport { get; set; }
        internal virtual string Extension => "txt";
        internal virtual string Text(Report report) => report.ToText("\t", true);

        public void Export(Report report)
        {
            using (var d = new SaveFileDialog { Filter = $"*.{Extension}|*.{Extension}", FileName = Path.GetFileNameWithoutExtension(report.FileName) })
                if (d.ShowDialog() == DialogResult.OK) report.Export(this, d.FileName);
        }
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase { }
}

namespace FastReport.Export.Image
{
    public class ImageExport : ExportBase { }
}

namespace FastReport.Export.Csv
{
    public class CSVExport : ExportBase
    {
        public string Separator { get; set; } = ",";
        internal override string Extension => "csv";
        internal override string Text(Report report) => report.ToText(Separator, false);
    }
}
