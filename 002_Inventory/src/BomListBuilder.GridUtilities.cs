/*
 * Holds static grid, export, form and database helpers for the inventory forms. Totals are written
 * into the grid's new row. Exports turn grid columns and rows into string lines, header first,
 * written either as tab-separated text or as an HTML table. Column layouts are saved to and
 * restored from tb_27 per form key. Database writes go through ExeParamSql, which opens a fresh
 * connection for the current CnDbType and runs a list of @p0-style statements in a single
 * transaction. Several helpers read AppSettings paths and the current operator, so those must be
 * set before use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using belbenor;
using AppCore;

public partial class BomListBuilder
{
    #region 表格合计
    /// <summary>合计写入表格新行：参数为“列序号, 格式”成对出现，格式为空时按数字原样显示</summary>
    public static void dgvsum(DataGridView dgv, params object[] colFmt) { dgvsum(false, dgv, colFmt); }
    /// <summary>同上；bRed 为真时合计格显示为红色</summary>
    public static void dgvsum(bool bRed, DataGridView dgv, params object[] colFmt)
    {
        // Without a new row there is nowhere to put totals, so nothing is summed.
        if (dgv.NewRowIndex < 0) return;
        // Arguments are read in pairs, and a trailing unpaired column index is ignored.
        for (int k = 0; k + 1 < colFmt.Length; k += 2)
        {
            int c = Convert.ToInt32(colFmt[k]);
            decimal s = 0;
            // Rows above NewRowIndex are the data rows; each cell goes through StrToDecimal before
            // it is added.
            for (int i = 0; i < dgv.NewRowIndex; i++) s += StrToDecimal(dgv[c, i].Value);
            SetSum(dgv[c, dgv.NewRowIndex], s, Convert.ToString(colFmt[k + 1]), bRed);
        }
    }
    /// <summary>按“列名|1|格式”（1 合计，2 平均）把结果写入表格新行</summary>
    public static void dgvSumOrAvg(DataGridView dgv, ArrayList lst)
    {
        if (dgv.NewRowIndex < 0) return;
        foreach (object o in lst)
        {
            // The split stops at three parts, so a format that itself contains | stays whole.
            string[] a = o.ToString().Split(new char[] { '|' }, 3);
            decimal s = 0;
            for (int i = 0; i < dgv.NewRowIndex; i++) s += StrToDecimal(dgv[a[0], i].Value);
            // The average divides by the number of data rows, so 10 and 20 over two rows give 15.
            // With no data rows the sum of 0 stays.
            if (a[1] == "2" && dgv.NewRowIndex > 0) s /= dgv.NewRowIndex;
            SetSum(dgv[a[0], dgv.NewRowIndex], s, a.Length > 2 ? a[2] : "", false);
        }
    }
    private static void SetSum(DataGridViewCell cell, decimal s, string fmt, bool bRed)
    {
        cell.Value = string.IsNullOrEmpty(fmt) ? s.ToString() : string.Format(fmt, s);
        if (bRed) cell.Style.ForeColor = Color.Red;
    }
    #endregion

    #region 导出（制表符分隔的文本，存为 .xls）
    /// <summary>导出行数：受 AppSettings.IntZs 限制（判断同各窗体的 DgvToCsv）</summary>
    private static int ExportRowCount(int rows)
    {
        // IntZs is the row limit. When it equals one decrypted constant and IsTrial differs from
        // another, every row is exported. Otherwise at most IntZs rows are exported, so 500 rows
        // with a limit of 100 give 100, and 5 rows give 5.
        int n = AppSettings.IntZs;
        if (n == Convert.ToInt32(StringCipher.jie("omtfwamS7JE=")) && AppSettings.IsTrial != Convert.ToInt32(StringCipher.jie("f6GWqlISErk=")))
        {
            n = rows;
        }
        else if (rows < n)
        {
            n = rows;
        }
        return n;
    }
    /// <summary>表格转为行：第一行为列标题；不含最后 ix 列；bVisible 为真时只取可见列</summary>
    private static List<string[]> GridLines(DataGridView dgv, int ix, bool bVisible)
    {
        List<int> cols = new List<int>();
        // The last ix columns are dropped before the visibility test, so 8 columns with ix 2
        // consider columns 0 to 5.
        for (int i = 0; i < dgv.Columns.Count - ix; i++) if (!bVisible || dgv.Columns[i].Visible) cols.Add(i);
        List<string[]> ret = new List<string[]>();
        ret.Add(cols.ConvertAll(i => dgv.Columns[i].HeaderText).ToArray());
        // Rows.Count includes the new row when the grid has one, so that row and any totals in it
        // can be exported as a line.
        int n = ExportRowCount(dgv.Rows.Count);
        for (int j = 0; j < n; j++)
            ret.Add(cols.ConvertAll(i => dgv.Rows[j].Cells[i].Value == null ? "" : dgv.Rows[j].Cells[i].Value.ToString().Trim()).ToArray());
        return ret;
    }
    private static void SaveXls(string fileName, string[] top, List<string[]> lines, string[] bottom)
    {
        SaveFileDialog dlg = new SaveFileDialog();
        dlg.Filter = "Excel文件(*.xls)|*.xls";
        dlg.FilterIndex = 0;
        dlg.Title = "将数据保存为Excel文件";
        dlg.FileName = fileName;
        if (dlg.ShowDialog() != DialogResult.OK) return;
        try
        {
            // GetEncoding(0) writes with the system's default code page.
            using (StreamWriter sw = new StreamWriter(dlg.OpenFile(), Encoding.GetEncoding(0)))
            {
                sw.WriteLine("");
                foreach (string s in top) sw.WriteLine(s);
                foreach (string[] l in lines) sw.WriteLine(string.Join("\t", l));
                foreach (string s in bottom) sw.WriteLine(s);
            }
            if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Process.Start(dlg.FileName);
            }
        }
        catch (Exception ex)
        {
            // Errors while writing or opening are shown in a message rather than raised to the
            // caller.
            MessageBox.Show(ex.ToString());
        }
    }
    /// <summary>导出列表：top 为表头上方一行（如日期范围），bottom 为表尾一行</summary>
    public static void dgvtocsv(DataGridView dgv, string fileName, int ix, string top, string bottom)
    {
        // Empty top or bottom text adds no line at all.
        SaveXls(fileName, string.IsNullOrEmpty(top) ? new string[0] : new string[] { top }, GridLines(dgv, ix, false),
            string.IsNullOrEmpty(bottom) ? new string[0] : new string[] { bottom });
    }
    /// <summary>导出单据明细：单据信息四行，可见列的明细，单据附注一行</summary>
    public static void dgvtocsv_dandetail(DataGridView dgv, string fileName, int ix, string s1, string s2, string s3, string s4, string bottom)
    {
        // The extra empty strings put a blank line after the four info lines and another before
        // the footer.
        SaveXls(fileName, new string[] { s1, s2, s3, s4, "" }, GridLines(dgv, ix, true), new string[] { "", bottom });
    }
    /// <summary>导出 DataTable（导入失败的数据）；没有数据时不导出</summary>
    public static void datatabletocsv_for_excelLose(DataTable dt, string fileName, int ix, string top, string bottom)
    {
        // With no rows there is no save dialog and nothing is written.
        if (dt.Rows.Count == 0) return;
        List<string[]> lines = new List<string[]>();
        // The last ix columns are dropped, matching the grid export, and no row limit applies
        // here.
        string[] h = new string[dt.Columns.Count - ix];
        for (int i = 0; i < h.Length; i++) h[i] = dt.Columns[i].ColumnName;
        lines.Add(h);
        foreach (DataRow r in dt.Rows)
        {
            string[] l = new string[h.Length];
            for (int i = 0; i < h.Length; i++) l[i] = r[i].ToString().Trim();
            lines.Add(l);
        }
        SaveXls(fileName, new string[] { top }, lines, new string[] { bottom });
    }
    /// <summary>把表格的可见列生成网页报表（程序目录 YunRpt 下）并打开</summary>
    public static void CreateYunRpt(DataGridView dgv, string title)
    {
        StringBuilder sb = new StringBuilder();
        // The title and every cell are HTML-encoded, so markup inside the data shows as text.
        sb.AppendFormat("<html><head><meta charset=\"utf-8\"><title>{0}</title></head><body><h3>{0}</h3><table border=\"1\" cellspacing=\"0\">", WebUtility.HtmlEncode(title));
        foreach (string[] l in GridLines(dgv, 0, true))
        {
            sb.Append("<tr>");
            foreach (string v in l) sb.AppendFormat("<td>{0}</td>", WebUtility.HtmlEncode(v));
            sb.Append("</tr>");
        }
        sb.Append("</table></body></html>");
        string name = title + DateTime.Now.ToString("yyyyMMddHHmmss");
        // Characters not allowed in file names become underscores, so any title can form part of
        // the name.
        foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
        // AppPath is joined directly to YunRpt, so it needs its trailing separator.
        string dir = AppSettings.AppPath + "YunRpt";
        Directory.CreateDirectory(dir);
        string file = string.Format("{0}\\{1}.html", dir, name);
        File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
        // If no program opens the file, the message still gives its path.
        try { Process.Start(file); }
        catch (Exception ex) { MessageBox.Show(string.Format("报表已生成：{0}\r\n{1}", file, ex.Message), "小提示"); }
    }
    #endregion

    #region 表格转 DataTable（打印用）
    /// <summary>表格全部行（含新行）转为 DataTable，列名为表格列名</summary>
    public static DataTable GetDgvToTable(DataGridView dgv)
    {
        DataTable dt = NewDgvTable(dgv);
        for (int j = 0; j < dgv.Rows.Count; j++) AddDgvRow(dt, dgv, j);
        return dt;
    }
    /// <summary>条码打印：每行（不含新行）按 sl 向上取整的件数重复</summary>
    public static DataTable GetDgvToTableForSl_tm(DataGridView dgv)
    {
        DataTable dt = NewDgvTable(dgv);
        // Stopping at Count - 1 leaves out the last row, which is taken to be the new row.
        for (int j = 0; j < dgv.Rows.Count - 1; j++)
        {
            // Copies are the absolute value of sl rounded up, with at least one. So 2.3 gives 3,
            // -2 gives 2, and 0 or blank gives 1.
            int n = Math.Max(1, Math.Abs(Convert.ToInt32(Math.Ceiling(StrToDecimal(dgv.Rows[j].Cells["sl"].Value)))));
            for (int k = 0; k < n; k++) AddDgvRow(dt, dgv, j);
        }
        return dt;
    }
    private static DataTable NewDgvTable(DataGridView dgv)
    {
        DataTable dt = new DataTable();
        // Columns are added by name only, which makes every table column a string column.
        foreach (DataGridViewColumn c in dgv.Columns) dt.Columns.Add(c.Name);
        return dt;
    }
    private static void AddDgvRow(DataTable dt, DataGridView dgv, int j)
    {
        DataRow r = dt.NewRow();
        for (int i = 0; i < dgv.Columns.Count; i++) r[i] = Convert.ToString(dgv.Rows[j].Cells[i].Value);
        dt.Rows.Add(r);
    }
    #endregion

    #region 下拉框、输入框
    /// <summary>用 sql 第一列填充下拉框（先清空）</summary>
    public static void setDbtocmb(string sql, ComboBox cmb)
    {
        cmb.Items.Clear();
        foreach (object o in AppData.Sub.GetStrLst(sql)) cmb.Items.Add(o.ToString());
    }
    public static void setDbtocmb(string sql, ComboBox cmb, int lx) { setDbtocmb(sql, cmb); }
    /// <summary>相关单位下拉框：lx 2 部门，其它为客户（含兼作客户的供应商）；填充后选中第 iSel 项（-1 不选）</summary>
    public static void setDbtocmb_ForXgdw(ComboBox cmb, int iSel, int lx)
    {
        // Type 2 picks departments; any other type picks rows with i01=0, or rows with i01=1 that
        // are flagged i02=1.
        string w = lx == 2 ? "i01=2" : "(i01=0 or (i02=1 and i01=1))";
        // Entries with these fixed names are left out of the list.
        setDbtocmb("select s01 from tb_02 where s01<>'根据不同货品分别选择' and s01<>'请选择供应商' and s01<>'费用支出' and i99=0 and " + w + " order by s01", cmb);
        // An index at or past the item count is ignored, and -1 clears the selection.
        if (iSel < cmb.Items.Count) cmb.SelectedIndex = iSel;
    }
    public static void setDbtocmb_ForXgdw(string sql, ComboBox cmb, int lx, bool bNoSeeOther) { setDbtocmb(sql, cmb); }
    /// <summary>离开时把数字格式化；不是数字时用 mr</summary>
    public static void FormatCmb(ComboBox cmb, int mr, string fmt) { cmb.Text = FmtNum(cmb.Text, mr, fmt); }
    public static void FormatTxt(TextBox txt, int mr, string fmt) { txt.Text = FmtNum(txt.Text, mr, fmt); }
    private static string FmtNum(string s, int mr, string fmt)
    {
        // Commas are removed before the number test, and text that fails the test falls back to
        // mr. For example, 'abc' with mr 0 and format {0:#0.00} gives 0.00.
        s = (s ?? "").Trim().Replace(",", "");
        decimal d = AppData.Sub.IsNumberByRegex(s) ? Convert.ToDecimal(s) : mr;
        return string.IsNullOrEmpty(fmt) ? d.ToString() : string.Format(fmt, d);
    }
    /// <summary>KeyPress：只允许数字、一个小数点、负号和退格</summary>
    public static void OnlyEnterNumber(object sender, KeyPressEventArgs e)
    {
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-' && e.KeyChar != 8) e.Handled = true;
        // A second decimal point is caught by checking the control's current text, which needs
        // sender to be a Control.
        if (e.KeyChar == '.' && sender is Control && ((Control)sender).Text.IndexOf('.') >= 0) e.Handled = true;
    }
    /// <summary>日期范围下拉（本月、上月、近1月 …… 全部）设置起止日期</summary>
    public static void selectRqTjfw(ComboBox cmb, DateTimePicker dtFrom, DateTimePicker dtTo)
    {
        // a and b both start at today, so the recent-period choices end today. m is the first day
        // of the current month.
        DateTime d = DateTime.Today, a = d, b = d, m = new DateTime(d.Year, d.Month, 1);
        switch (Convert.ToString(cmb.SelectedItem ?? cmb.Text))
        {
            case "本月": a = m; b = m.AddMonths(1).AddDays(-1); break;
            // Last month runs from the first day of the previous month to the day before the
            // current month starts.
            case "上月": a = m.AddMonths(-1); b = m.AddDays(-1); break;
            case "近1月": a = d.AddMonths(-1); break;
            case "近2月": a = d.AddMonths(-2); break;
            case "近3月": a = d.AddMonths(-3); break;
            case "近6月": a = d.AddMonths(-6); break;
            case "本年": a = new DateTime(d.Year, 1, 1); b = new DateTime(d.Year, 12, 31); break;
            case "上年": a = new DateTime(d.Year - 1, 1, 1); b = new DateTime(d.Year - 1, 12, 31); break;
            case "近1年": a = d.AddYears(-1); break;
            case "全部": a = new DateTime(1900, 1, 1); break;
            // Any other choice leaves both pickers untouched.
            default: return;
        }
        dtFrom.Value = a;
        dtTo.Value = b;
    }
    #endregion

    #region 表格操作
    /// <summary>双缓冲，减少大表格刷新闪烁</summary>
    public static void YouHuaDgv(DataGridView dgv)
    {
        // DoubleBuffered is protected, so it is set through reflection.
        typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dgv, true, null);
    }
    /// <summary>列宽、显示、顺序存入 tb_27（s02 为窗体键，与列设置窗口相同）</summary>
    public static void saveColsOrder(string key, DataGridView dgv)
    {
        List<KeyValuePair<string, object[]>> lst = new List<KeyValuePair<string, object[]>>();
        // The old rows for the key are deleted in the same transaction as the inserts, so the
        // saved layout is replaced as a whole.
        lst.Add(new KeyValuePair<string, object[]>("delete from tb_27 where s02=@p0", new object[] { key }));
        foreach (DataGridViewColumn c in dgv.Columns)
        {
            lst.Add(new KeyValuePair<string, object[]>("insert into tb_27 (s01,s02,s03,i01,i02,i03) values (@p0,@p1,@p2,@p3,@p4,@p5)",
                new object[] { c.Name.ToLower(), key, c.HeaderText, c.Width, c.Visible ? 1 : 0, c.DisplayIndex }));
        }
        ExeParamSql(lst);
        MessageBox.Show("列顺序保存成功！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
    public static void resetColsOrder(string key)
    {
        ExeParamSql(new List<KeyValuePair<string, object[]>> { new KeyValuePair<string, object[]>("delete from tb_27 where s02=@p0", new object[] { key }) });
        MessageBox.Show("已恢复默认列顺序，重新打开窗口后生效！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
    /// <summary>按 tb_27 中保存的列宽、显示、顺序排列表格</summary>
    public static void showColsOrder(string key, DataGridView dgv)
    {
        // Rows come in ascending saved display index, so earlier positions are set first.
        foreach (DataRow r in ParamDt("select s01,i01,i02,i03 from tb_27 where s02=@p0 order by i03", key).Rows)
        {
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                if (!string.Equals(c.Name, r["s01"].ToString(), StringComparison.OrdinalIgnoreCase)) continue;
                // Saved widths below the column minimum are raised to it, and display indexes past
                // the last column are clamped.
                c.Width = Math.Max(c.MinimumWidth, Convert.ToInt32(r["i01"]));
                c.Visible = Convert.ToInt32(r["i02"]) == 1;
                c.DisplayIndex = Math.Min(Convert.ToInt32(r["i03"]), dgv.Columns.Count - 1);
            }
        }
    }
    private static int ChkCol(DataGridView dgv)
    {
        // A column named chk wins; otherwise the first checkbox column is used, or -1 when there
        // is none.
        if (dgv.Columns.Contains("chk")) return dgv.Columns["chk"].Index;
        foreach (DataGridViewColumn c in dgv.Columns) if (c is DataGridViewCheckBoxColumn) return c.Index;
        return -1;
    }
    private static void SetChk(DataGridView dgv, int c, bool v)
    {
        // EndEdit runs first so that a cell still being edited takes the new value.
        dgv.EndEdit();
        foreach (DataGridViewRow r in dgv.Rows) if (!r.IsNewRow) r.Cells[c].Value = v;
    }
    /// <summary>复选列全选；已全部选中时全不选</summary>
    public static void ChekCellAll(DataGridView dgv)
    {
        int c = -1;
        foreach (DataGridViewColumn x in dgv.Columns) if (x is DataGridViewCheckBoxColumn) { c = x.Index; break; }
        if (c < 0) return;
        dgv.EndEdit();
        bool v = false;
        // If any real row is unchecked, all rows get checked; they are cleared only when every one
        // is already checked.
        foreach (DataGridViewRow r in dgv.Rows) if (!r.IsNewRow && !Convert.ToBoolean(r.Cells[c].Value)) { v = true; break; }
        SetChk(dgv, c, v);
    }
    /// <summary>chk 列全部设为 v</summary>
    public static void ChkAllDgv(DataGridView dgv, bool v)
    {
        int c = ChkCol(dgv);
        if (c >= 0) SetChk(dgv, c, v);
    }
    /// <summary>CurrentCellDirtyStateChanged：复选框单击即提交</summary>
    public static void ChkCell(DataGridView dgv)
    {
        // Committing as soon as the cell is dirty makes the new checkbox value reach
        // CellValueChanged at once, rather than after the cell loses focus.
        if (dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
    }
    /// <summary>行头显示行号（新行不显示）</summary>
    public static void ShowDgvRowId(DataGridView dgv)
    {
        if (dgv == null) return;
        foreach (DataGridViewRow r in dgv.Rows)
        {
            string v = r.IsNewRow ? "" : (r.Index + 1).ToString();
            // The header is assigned only when its text differs.
            if (!v.Equals(r.HeaderCell.Value)) r.HeaderCell.Value = v;
        }
    }
    /// <summary>右键复制当前单元格内容</summary>
    public static void doCopy_rightKey(DataGridView dgv)
    {
        if (dgv.CurrentCell != null && dgv.CurrentCell.Value != null) Clipboard.SetDataObject(dgv.CurrentCell.Value.ToString(), true);
    }
    /// <summary>行的批号（s11、s12、s13）为空时填默认值</summary>
    public static void setDefaultCk_ForDgv(DataGridView dgv, int row, string ph1, string ph2, string ph3, string danlx)
    {
        string[] v = { ph1, ph2, ph3 };
        for (int k = 0; k < 3; k++)
        {
            string n = "s1" + (k + 1);
            // Only existing s11 to s13 columns that are blank get a default, and filled cells keep
            // their values.
            if (dgv.Columns.Contains(n) && string.IsNullOrEmpty(Convert.ToString(dgv[n, row].Value))) dgv[n, row].Value = v[k];
        }
    }
    /// <summary>批号选择：在当前单元格（s11/s12/s13）下方列出该货品已审核的入库（lx=1）或出库（lx=0）批号，lst.Tag 为该单元格</summary>
    public static void selectCk_Ph_Ys(DataGridView dgv, int row, ListBox lst, string ph1, string ph2, string ph3, string danlx, int lx, string xgdw)
    {
        DataGridViewCell cell = dgv.CurrentCell;
        if (cell == null) return;
        string col = dgv.Columns[cell.ColumnIndex].Name;
        // Only the three batch-number columns open the list, and the column name also becomes the
        // selected field in the query.
        if (col != "s11" && col != "s12" && col != "s13") return;
        int hpid = Convert.ToInt32(StrToDecimal(dgv["bm", row].Tag));
        lst.Items.Clear();
        // Rows must be audited (i05=1) and match the in/out flag, or have s01 equal to '-1'. An lx
        // other than 1 counts as 0.
        foreach (DataRow r in ParamDt(string.Format("select distinct {0} from tb_05b where i02=@p0 and i05=1 and (i09=@p1 or s01='-1')", col), hpid, lx == 1 ? 1 : 0).Rows)
        {
            if (r[0].ToString() != "") lst.Items.Add(r[0].ToString());
        }
        Rectangle rc = dgv.GetCellDisplayRectangle(cell.ColumnIndex, row, false);
        // The list is placed just below the cell in the grid's parent coordinates, at least 120
        // pixels wide.
        lst.Left = dgv.Left + rc.Left;
        lst.Top = dgv.Top + rc.Bottom;
        lst.Width = Math.Max(rc.Width, 120);
        lst.Tag = cell;
        lst.Visible = true;
        lst.BringToFront();
        lst.Focus();
    }
    #endregion

    #region 图片、光标、窗体
    /// <summary>窗体打开时是否放到左上角</summary>
    public static bool frm_Is_Left0_Top0 = false;
    /// <summary>报表窗口图标（空则用默认图标）</summary>
    public static Icon PubIcon;
    /// <summary>提示信息密文（由调用处运行时解密）</summary>
    public static string tipinfo_1 = "";
    public static Cursor SetCursor(Bitmap bmp, Point hotPoint) { return new Cursor(bmp.GetHicon()); }
    private static void ShowImage(Image img, string title)
    {
        using (Form f = new Form())
        {
            f.Text = title;
            f.Size = new Size(640, 480);
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Controls.Add(new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Image = img });
            f.ShowDialog();
        }
        // The passed image is disposed once the window closes, so callers hand over a copy.
        img.Dispose();
    }
    /// <summary>显示货品图片：账套（SQL 版为程序）目录下“货品图片”中，按编码.jpg 或 tb_01.s20</summary>
    public static void showPic(string bm)
    {
        // Access keeps pictures under zbDir and SQL Server under AppPath, so both need a trailing
        // separator.
        string dir = (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? zbDir : AppSettings.AppPath) + "货品图片\\";
        string f = bm + ".jpg";
        // Unless picNameUseHpid is 1, the file name comes from tb_01.s20 for the code. An unknown
        // code gives an empty name and the no-picture message.
        if (picNameUseHpid != 1)
        {
            DataTable dt = ParamDt("select s20 from tb_01 where s01=@p0", bm);
            f = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }
        if (f == "" || !File.Exists(dir + f))
        {
            MessageBox.Show("此货品没有图片！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        // The file is copied into a new Bitmap and closed before display, so it is not locked
        // while the window is open.
        using (Image i = Image.FromFile(dir + f)) ShowImage(new Bitmap(i), bm);
    }
    /// <summary>放大显示图片框中的图片</summary>
    public static void ShowPicToPictureBox(PictureBox pic, string fileName, int lx, string title)
    {
        // A copy is passed because ShowImage disposes what it receives, which would otherwise
        // remove the picture box's own image.
        if (pic.Image != null) ShowImage(new Bitmap(pic.Image), string.Format("{0} {1}", title, fileName));
    }
    /// <summary>把图片缩放为 w×h 存为 jpg</summary>
    public static void SmallPic(string src, string dst, int w, int h)
    {
        using (Image s = Image.FromFile(src))
        using (Bitmap b = new Bitmap(w, h))
        {
            // The image is stretched to exactly w by h, without keeping its aspect ratio.
            using (Graphics g = Graphics.FromImage(b)) g.DrawImage(s, 0, 0, w, h);
            b.Save(dst, ImageFormat.Jpeg);
        }
    }
    #endregion

    #region 文件、日志、计时
    private static readonly Stopwatch swRun = new Stopwatch();
    public static void timerStart() { swRun.Reset(); swRun.Start(); }
    public static void timerStop(string msg) { timerStop(msg, "-"); }
    /// <summary>停止计时，把用时写到调试输出</summary>
    public static void timerStop(string msg, string fg)
    {
        swRun.Stop();
        // The first character of fg, or '-' when fg is empty, is repeated 32 times as a divider
        // line. The time is written in milliseconds.
        Debug.WriteLine(string.Format("{0}\r\n {1}：{2}", new string((fg + "-")[0], 32), msg, swRun.Elapsed.TotalMilliseconds));
    }
    /// <summary>写一行文本：bAppend 1 追加、0 覆盖；bJm 1 时加密后写入</summary>
    public static void WriteLine(string path, int bAppend, string text, int bJm)
    {
        // With bJm set to 1, the text goes through StringCipher.jia before it is written in the
        // system code page.
        using (StreamWriter w = new StreamWriter(path, bAppend == 1, Encoding.Default)) w.WriteLine(bJm == 1 ? StringCipher.jia(text) : text);
    }
    /// <summary>文件夹下符合 pattern 的文件（完整路径）</summary>
    public static ArrayList GetFileLst(string dir, string pattern)
    {
        ArrayList ret = new ArrayList();
        // A missing folder gives an empty list; found paths are sorted with the default string
        // comparison.
        if (Directory.Exists(dir)) { string[] f = Directory.GetFiles(dir, pattern); Array.Sort(f); ret.AddRange(f); }
        return ret;
    }
    /// <summary>lx 0 解密，其它加密（StringCipher）</summary>
    public static string jiajiemi(string str, int lx) { return lx == 0 ? StringCipher.jie(str) : StringCipher.jia(str); }
    /// <summary>操作日志写入 tb_99（操作、内容、操作员）</summary>
    public static void doWriteLog(string cz, string nr)
    {
        ExeParamSql(new List<KeyValuePair<string, object[]>> { new KeyValuePair<string, object[]>("insert into tb_99 (s01,s02,s03) values (@p0,@p1,@p2)",
            new object[] { cz, nr, AppSettings.CurrentOperator.Name }) });
    }
    /// <summary>危险操作前备份账套：Access 复制数据库文件到程序目录 dbbak；SQL 版由服务器备份</summary>
    public static void autoBakDb()
    {
        // Only an Access database whose file exists is copied; for SQL Server nothing happens
        // here.
        if (AppSettings.CnDbType != MiNiPb.DataModel.DbType.Access || !File.Exists(AppSettings.zbPath)) return;
        string dir = AppSettings.AppPath + "dbbak";
        Directory.CreateDirectory(dir);
        // The shared connection is closed before the file is copied.
        AppData.Sub.CloseDb();
        // The timestamp keeps each backup name separate, and a file with the same name is
        // overwritten.
        File.Copy(AppSettings.zbPath, string.Format("{0}\\{1}_bak_{2}.7j3", dir, AppSettings.zbMc, DateTime.Now.ToString("yyyyMMddHHmmss")), true);
    }
    /// <summary>Access 数据库压缩需要 JRO 组件，本机没有</summary>
    public static void AccessCompact(string path, string pwd)
    {
        AppData.Sub.CloseDb();
        MessageBox.Show(string.Format("本机没有数据库压缩组件(JRO)，无法压缩：{0}", path), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
    #endregion

    #region 数据库
    /// <summary>表中是否有该列</summary>
    public static bool Exist_Field(string tb, string col)
    {
        // A column counts as present when a one-row select on it runs without error. Any failure,
        // including a missing table, counts as absent.
        try { AppData.Sub.GetDt(string.Format("select top 1 {0} from {1}", col, tb)); return true; }
        catch { return false; }
    }
    public static void Add_Field(string tb, string col, string type)
    {
        // tb, col and type are placed into the statement as text, not as parameters.
        AppData.Sub.ExeSqlNonQuery(new ArrayList { string.Format("alter table {0} add {1} {2}", tb, col, type) });
    }
    public static bool Exist(string sql) { return AppData.Sub.Exist(sql); }
    public static ArrayList GetStrLst(string sql, int n) { return AppData.Sub.GetStrLst(sql, n); }
    public static decimal GetOneDecimal(string sql) { return AppData.Sub.GetOneDecimal(sql); }
    public static void UpdateByDataSet(DataSet ds, string tbName) { UpdateByDataSet(ds, tbName, null); }
    /// <summary>把 ds 中 tbName 表新增、修改的行写回数据库（按 id）；colNames 为要写的列（逗号分隔），空为全部列</summary>
    public static void UpdateByDataSet(DataSet ds, string tbName, string colNames)
    {
        DataTable dt = ds.Tables[tbName];
        List<string> cols = new List<string>();
        if (string.IsNullOrEmpty(colNames)) foreach (DataColumn c in dt.Columns) cols.Add(c.ColumnName);
        else foreach (string c in colNames.Split(',')) cols.Add(c.Trim());
        // id is removed from either list, so it is never set and serves only as the update key.
        cols.RemoveAll(c => c.ToLower() == "id");
        List<KeyValuePair<string, object[]>> lst = new List<KeyValuePair<string, object[]>>();
        foreach (DataRow r in dt.Rows)
        {
            List<string> s = new List<string>();
            List<object> p = new List<object>();
            if (r.RowState == DataRowState.Modified)
            {
                // Parameters are numbered in the order they are added, so id gets the last number;
                // for example, two columns use @p0 and @p1, and id is @p2.
                foreach (string c in cols) { s.Add(c + "=@p" + p.Count); p.Add(r[c]); }
                p.Add(r["id"]);
                lst.Add(new KeyValuePair<string, object[]>(string.Format("update {0} set {1} where id=@p{2}", tbName, string.Join(",", s), p.Count - 1), p.ToArray()));
            }
            else if (r.RowState == DataRowState.Added)
            {
                List<string> v = new List<string>();
                // DBNull values are left out of the insert, so the columns take their database
                // defaults. Deleted and unchanged rows are not written.
                foreach (string c in cols) if (!Convert.IsDBNull(r[c])) { s.Add(c); v.Add("@p" + p.Count); p.Add(r[c]); }
                lst.Add(new KeyValuePair<string, object[]>(string.Format("insert into {0} ({1}) values ({2})", tbName, string.Join(",", s), string.Join(",", v)), p.ToArray()));
            }
        }
        if (lst.Count > 0) ExeParamSql(lst);
        // AcceptChanges is reached only when the batch succeeds; if ExeParamSql throws, the row
        // states stay as they were.
        dt.AcceptChanges();
    }
    /// <summary>带参数（@p0、@p1…）的语句在一个事务中执行，按 CnDbType 走 OleDb 或 SqlClient</summary>
    private static void ExeParamSql(List<KeyValuePair<string, object[]>> lst)
    {
        // Each call opens its own connection from cnStr instead of using the shared connections in
        // AppSettings.
        using (IDbConnection cn = AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? (IDbConnection)new OleDbConnection(AppSettings.cnStr) : new SqlConnection(AppSettings.cnStr))
        {
            cn.Open();
            IDbTransaction tr = cn.BeginTransaction();
            try
            {
                foreach (KeyValuePair<string, object[]> kv in lst)
                {
                    IDbCommand cmd = cn.CreateCommand();
                    cmd.Transaction = tr;
                    cmd.CommandText = kv.Key;
                    for (int i = 0; i < kv.Value.Length; i++)
                    {
                        IDbDataParameter p = cmd.CreateParameter();
                        // OleDb binds parameters by position, not by name, so values are added in
                        // placeholder order.
                        p.ParameterName = "@p" + i;
                        // Null becomes DBNull.Value so that it is sent as SQL NULL.
                        p.Value = kv.Value[i] ?? DBNull.Value;
                        cmd.Parameters.Add(p);
                    }
                    cmd.ExecuteNonQuery();
                }
                tr.Commit();
            }
            catch
            {
                // A failure in any statement rolls back every statement in the list, and the error
                // is passed on to the caller.
                tr.Rollback();
                throw;
            }
        }
    }
    #endregion

    #region 随机数
    /// <summary>igetnumRdmNoRepeat 已取过的数</summary>
    public static ArrayList al_rd = new ArrayList();
    private static readonly Random rdNoRepeat = new Random();
    /// <summary>min..max 之间不与 al_rd 重复的随机数</summary>
    public static int igetnumRdmNoRepeat(int min, int max)
    {
        int n;
        // The draw is retried while the number is already in al_rd and the list holds no more than
        // max - min entries. Past that, a repeat is accepted: for 1 to 3, the fourth call may
        // repeat because the list then holds 3 entries.
        do { n = rdNoRepeat.Next(min, max + 1); } while (al_rd.Contains(n) && al_rd.Count <= max - min);
        // Draws accumulate in al_rd across calls until it is cleared.
        al_rd.Add(n);
        return n;
    }
    #endregion
}
