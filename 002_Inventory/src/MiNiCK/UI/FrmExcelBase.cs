/*
 * Loading the file and importing are separate steps sharing dt and bad. LoadFile fills dt and
 * binds it to the grid. The import button clears bad, calls the overridable Import and reports its
 * count and the bad messages. Subclasses read rows with V and Num, resolve items with Hp and
 * record rejects with Bad.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace MiNiCK.UI
{
    /// <summary>
    /// 从 Excel 导入的各窗体共用：选择 .xls/.xlsx，读第一个工作表（首行为表头，首列为 Excel 行号，全空的行跳过）到表格；
    /// 【导入】交各窗体的 Import 按表头名取列逐行处理，未导入的行及原因列在下方。
    /// </summary>
    public partial class FrmExcelBase : Form
    {
        /// <summary>
        /// Column 0 holds the Excel row number and the other columns are named from the header row.
        /// It stays null until a file is loaded.
        /// </summary>
        protected DataTable dt;
        /// <summary>
        /// Cleared before each import. Entries read "第n行：reason".
        /// </summary>
        protected List<string> bad = new List<string>();

        public FrmExcelBase()
        {
            InitializeComponent();
        }

        /// <summary>处理各行，返回导入的行数</summary>
        protected virtual int Import() { return 0; }

        private void LoadFile()
        {
            IWorkbook wb;
            using (FileStream fs = File.OpenRead(txtFile.Text.Trim())) wb = WorkbookFactory.Create(fs);
            ISheet sh = wb.GetSheetAt(0);
            IRow h = sh.GetRow(sh.FirstRowNum);
            dt = new DataTable();
            dt.Columns.Add("行号");
            for (int c = 0; h != null && c < h.LastCellNum; c++)
            {
                string n = Txt(h.GetCell(c));
                // DataTable needs unique names, so a blank or repeated header gets "#" and its
                // 1-based column. A second "数量" header in column 5 becomes "数量#5".
                dt.Columns.Add(n == "" || dt.Columns.Contains(n) ? n + "#" + (c + 1) : n);
            }
            for (int i = sh.FirstRowNum + 1; i <= sh.LastRowNum; i++)
            {
                IRow r = sh.GetRow(i);
                if (r == null) continue;
                DataRow d = dt.NewRow();
                // i is 0-based, so adding 1 gives the row number as Excel shows it.
                d[0] = i + 1;
                bool any = false;
                // Cell c-1 is read because grid column 0 is the row number. Cells beyond the
                // header width are not read.
                for (int c = 1; c < dt.Columns.Count; c++) { string v = Txt(r.GetCell(c - 1)); d[c] = v; any |= v != ""; }
                if (any) dt.Rows.Add(d);
            }
            dgv.DataSource = dt;
            lblMsg.Text = string.Format("共 {0} 行", dt.Rows.Count);
        }

        static string Txt(ICell c)
        {
            if (c == null) return "";
            CellType t = c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType;
            // Formula cells use their cached result. Numbers go through decimal, so 0.00001 prints
            // as "0.00001", not "1E-05". Date-formatted cells become yyyy-MM-dd. Blank and error
            // cells give "".
            if (t == CellType.Numeric) return DateUtil.IsCellDateFormatted(c) ? ((DateTime?)c.DateCellValue)?.ToString("yyyy-MM-dd") : ((decimal)c.NumericCellValue).ToString();
            return t == CellType.String ? c.StringCellValue.Trim() : t == CellType.Boolean ? c.BooleanCellValue.ToString() : "";
        }

        /// <summary>表头含 keys 之一（按 keys 先后）的第一列的值</summary>
        protected string V(DataRow r, params string[] keys)
        {
            // Keys are tried in the order given, and columns in sheet order. Matching is by
            // substring, so "单价" also matches a column named "折前单价". A missing column reads as "",
            // the same as an empty cell.
            foreach (string k in keys)
                foreach (DataColumn c in dt.Columns)
                    if (c.Ordinal > 0 && c.ColumnName.Contains(k)) return r[c].ToString().Trim();
            return "";
        }

        /// <summary>空文本取 def；不是数字时为 false</summary>
        protected static bool Num(string s, decimal def, out decimal d)
        {
            // "" with def 1 gives true and 1. "abc" gives false, and d is 0.
            d = def;
            return s == "" || decimal.TryParse(s, out d);
        }

        protected void Bad(DataRow r, string why) { bad.Add(string.Format("第{0}行：{1}", r[0], why)); }

        /// <summary>按编码列取货品（tb_01）；编码为空或没有该货品时记为未导入</summary>
        protected DataRow Hp(DataRow r)
        {
            string bm = V(r, "编码");
            // Only the first item with this code is used.
            DataTable h = bm == "" ? null : BomListBuilder.ParamTable("select id,s01,s02,s03,s04,s05,d03,d05,s11,s12,s13 from tb_01 where s01=@p0 and i99=0", bm);
            if (h != null && h.Rows.Count > 0) return h.Rows[0];
            Bad(r, bm == "" ? "编码为空" : "没有编码为 " + bm + " 的货品");
            return null;
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog f = new OpenFileDialog { Filter = "Excel 文件|*.xls;*.xlsx" })
            {
                if (f.ShowDialog() != DialogResult.OK) return;
                txtFile.Text = f.FileName;
            }
            // A load error is shown in the message label instead of being thrown.
            try { LoadFile(); }
            catch (Exception ex) { lblMsg.Text = ex.Message; }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                // If the user typed a path without opening a file, it is loaded here.
                if (dt == null) LoadFile();
                bad.Clear();
                int n = Import();
                // Disabled after a successful run so the same rows are not imported twice. If
                // Import throws, the button stays enabled.
                btOk.Enabled = false;
                lblMsg.Text = string.Format("已导入 {0} 行，{1} 行未导入{2}", n, bad.Count, bad.Count == 0 ? "" : "：" + string.Join("；", bad));
            }
            catch (Exception ex) { lblMsg.Text = ex.Message; }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
