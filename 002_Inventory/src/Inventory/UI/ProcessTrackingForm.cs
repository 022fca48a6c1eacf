/*
 * Builds the 工序完成情况跟踪 report: for each order/product/process row in the chosen date range, it
 * shows planned quantity, completed quantity, piece wage, derived unit price, unfinished and
 * defective quantities and pass rate. On load, the filter combo boxes are filled from lookup
 * queries and the operator boxes are set to their first choice. btSearch_Click builds one SQL
 * statement from the date range plus either the keyword box (simple mode) or the per-field
 * conditions (advanced mode). It loads the matching tb_55d detail records once into a DataTable,
 * then aggregates them per reader row with DataTable.Compute. Rows that fail the in-memory numeric
 * filters are dropped, and the grid's new row then receives totals and an overall pass rate. The
 * remaining handlers read that grid to copy a cell, open a product picture, sort numerically,
 * export a tab-separated file or feed the print preview, and lkgj_Click switches modes by resizing
 * the filter group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FastReport;
using Microsoft.Reporting.WinForms;

using AppCore;
namespace Inventory.UI
{
    /// <summary>
    /// 报表 -> 《生产进度跟踪》显示界面
    /// </summary>
    public partial class ProcessTrackingForm : Form
    {
        /// <summary>
        /// The designer controls must exist before the grid can be handed to BomListBuilder, so
        /// InitializeComponent has to run first.
        /// </summary>
        public ProcessTrackingForm()
        {
            InitializeComponent();
            // Passes Dgv, which InitializeComponent has just created, to a BomListBuilder helper;
            // moving this above InitializeComponent would pass a null grid.
            BomListBuilder.KeepNewRowValues(Dgv);
        }

        #region 订单详情->关联定单处理事件
        /// <summary>
        /// s_r_xgdw : 处理关联定单处理事件
        /// </summary>
        /// <param name="_xgdwlst"></param>
        private void s_r_xgdw(System.Collections.Generic.List<string> _xgdwlst)
        {
            // Callback that btn_Select_Click attaches to the selector dialog's myEvent; an empty
            // list leaves the customer box unchanged, otherwise only the first entry is used.
            if (_xgdwlst.Count > 0)
            {
                // Split on AppSettings.ch always yields at least one element, even when the
                // separator is absent, so index 0 is safe; for an entry whose first field is "X",
                // cmbddkh.Text becomes "X" after trimming.
                string[] xgdw_arr = _xgdwlst[0].Trim().Split(AppSettings.ch);
                cmbddkh.Text = xgdw_arr[0].Trim();
            }
        }
        #endregion
        #region 根据查询语句及明细数据表及所要载入的GridView生成数据
        /// <summary>
        /// Fills dgv from sqlstr, choosing an OleDb or SqlClient reader by AppSettings.CnDbType,
        /// and aggregates detail rows from dt for each record; frm only receives progress text in
        /// its caption and count is only used in that text. Unlike btSearch_Click, it adds no
        /// process remark, defect, pass-rate or picture cells.
        /// </summary>
        private void ShowScjdMx(DataGridView dgv, string sqlstr, DataTable dt, ProcessTrackingForm frm, int count)
        {
            // Hiding the grid while thousands of rows are appended avoids a repaint per row; it is
            // shown again after the totals are computed below.
            dgv.Visible = false;
            // A database type that is neither Access nor SqlServer skips both branches, so the
            // grid keeps its old rows and only the totals step runs.
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access) //access
            {
                //根据查询语句生成数据表
                OleDbDataReader sqldr = null;
                sqldr = Sub.GetOleDbReader(sqlstr);
                // Old rows are cleared only once a reader has been obtained, so a failing query
                // leaves the previous result visible.
                dgv.Rows.Clear();

                // Progress counter starts at 1 so the caption reads "1/count" for the first record
                // rather than "0/count".
                int jlts = 1;
                while (sqldr.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();

                    //显示正在执行第几条数据
                    frm.Text = string.Format("请在为您进行计算【{0}/{1}】,请耐心等待...", jlts.ToString(),count.ToString());
                    DataGridViewTextBoxCell dgvtc = null;

                    // hpid is read as text and parsed; a NULL column would give an empty string
                    // here, and Convert.ToInt32("") throws FormatException.
                    int iHpId = Convert.ToInt32(sqldr["hpid"].ToString());
                    string dsScdh = sqldr["scdh"].ToString();
                    string dsGx = sqldr["gx"].ToString();
                    string sGxJhsl = sqldr["jhsl"].ToString();

                    // Sums d01 over the detail rows whose i01, s10 and s07 match this record's
                    // product id, order number and process name; e.g. two matching rows with d01 3
                    // and 5 give "8".
                    string sywc_sl = dt.Compute("sum(d01)", string.Format("i01={0} and s10='{1}' and s07='{2}'", iHpId, dsScdh, dsGx)).ToString();
                    // Compute returns DBNull when no detail row matches, and DBNull.ToString() is
                    // empty, so that case is turned into zero before any decimal conversion.
                    if (string.IsNullOrEmpty(sywc_sl)) sywc_sl = "0";
                    // Unfinished = planned minus completed, which goes negative when completed
                    // exceeds plan: plan 10 with 8 done gives 2, with 12 done gives -2.
                    decimal dwwc_sl = Convert.ToDecimal(sGxJhsl) - Convert.ToDecimal(sywc_sl);
                    string swwc_sl = dwwc_sl.ToString(); //未完成数
                    // Same filter as the completed sum, but over d03, giving the piece-wage total
                    // for this order/product/process.
                    string sjjgz = dt.Compute("sum(d03)", string.Format("i01={0} and s10='{1}' and s07='{2}'", iHpId, dsScdh, dsGx)).ToString();
                    if (string.IsNullOrEmpty(sjjgz)) sjjgz = "0";
                    string sGxdj = "0";
                    // Guards the division below; with nothing completed the unit price stays "0"
                    // instead of throwing DivideByZeroException.
                    if (Convert.ToDecimal(sywc_sl) != 0)
                    {
                        // Unit price is wage divided by completed quantity, rounded half away from
                        // zero to AppSettings.XswDj places: wage 25 over 8 done is 3.125, which
                        // becomes 3.13 with two places.
                        decimal dGxdj = decimal.Round(Convert.ToDecimal(sjjgz) / Convert.ToDecimal(sywc_sl), AppSettings.XswDj, MidpointRounding.AwayFromZero);
                        sGxdj = dGxdj.ToString(); //工序单价
                    }
                    // Cells are appended strictly in column order, so each new
                    // DataGridViewTextBoxCell lands in the next grid column; inserting or skipping
                    // one shifts every later value.
                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["scdh"].ToString();  //生产单号
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    // The date is parsed from its string form with the current culture and
                    // re-emitted as yyyy-MM-dd so every row shows the same layout.
                    dgvtc.Value = Convert.ToDateTime(sqldr["xdrq"].ToString()).ToString("yyyy-MM-dd");  //下单日期
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["ddkh"].ToString();  //下单客户
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["hpbm"].ToString();  //货品编码
                    // The product id travels in the code cell's Tag, so code working from a grid
                    // row can recover the numeric id without the reader.
                    dgvtc.Tag = sqldr["hpid"].ToString();
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["hppm"].ToString();  //货品品名
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["ggxh"].ToString();  //规格型号
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["jldw"].ToString();  //计量单位
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["gx"].ToString();  //工序名称
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    // AppSettings.XswFmtStr_Sl is used as a composite format with a {0} slot, so
                    // quantities share the configured number of decimals.
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sqldr["jhsl"]));  //计划数量
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sywc_sl));  //已完成数
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Dj, Convert.ToDecimal(sGxdj));  //工序单价
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(sjjgz));  //计件工资
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(swwc_sl));  //未完成数
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["scbm"].ToString();  //生产部门
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["ysdh"].ToString();  //原始单号
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["jbr"].ToString();  //经办人
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["djfz"].ToString();  //单据附注
                    row.Cells.Add(dgvtc);

                    // The row is added unconditionally here; this method applies none of the
                    // numeric filters that btSearch_Click uses.
                    dgv.Rows.Add(row);
                    jlts++;

                    // DoEvents pumps pending window messages so the caption change above is
                    // painted during the loop; it also lets other queued user input run before the
                    // loop continues.
                    System.Windows.Forms.Application.DoEvents();  //显示当前进度需要，不然TEXT无法及时显示          
                }
                // Closing the reader releases it for the next query; this is skipped if an
                // exception escapes the loop.
                sqldr.Close();
            }
            else if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer) //sqlserver
            {
                //根据查询语句生成数据表
                SqlDataReader sqldr = null;
                // Same flow as the Access branch, but through a SqlDataReader from
                // Sub.GetSqlReader; the per-row calculations are repeated line for line.
                sqldr = Sub.GetSqlReader(sqlstr);
                dgv.Rows.Clear();

                int jlts = 1;
                while (sqldr.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();

                    //显示正在执行第几条数据
                    frm.Text = string.Format("请在为您进行计算【{0}/{1}】,请耐心等待...", jlts.ToString(), count.ToString());
                    DataGridViewTextBoxCell dgvtc = null;

                    int iHpId = Convert.ToInt32(sqldr["hpid"].ToString());
                    string dsScdh = sqldr["scdh"].ToString();
                    string dsGx = sqldr["gx"].ToString();
                    string sGxJhsl = sqldr["jhsl"].ToString();

                    // Sums d01 for matching product id, order number and process, exactly as the
                    // Access branch does.
                    string sywc_sl = dt.Compute("sum(d01)", string.Format("i01={0} and s10='{1}' and s07='{2}'", iHpId, dsScdh, dsGx)).ToString();
                    if (string.IsNullOrEmpty(sywc_sl)) sywc_sl = "0";
                    decimal dwwc_sl = Convert.ToDecimal(sGxJhsl) - Convert.ToDecimal(sywc_sl);
                    string swwc_sl = dwwc_sl.ToString(); //未完成数
                    string sjjgz = dt.Compute("sum(d03)", string.Format("i01={0} and s10='{1}' and s07='{2}'", iHpId, dsScdh, dsGx)).ToString();
                    if (string.IsNullOrEmpty(sjjgz)) sjjgz = "0";
                    string sGxdj = "0";
                    if (Convert.ToDecimal(sywc_sl) != 0)
                    {
                        // Same half-away-from-zero rounding to AppSettings.XswDj places, e.g. 10
                        // over 3 done becomes 3.33 with two places.
                        sGxdj = decimal.Round(Convert.ToDecimal(sjjgz) / Convert.ToDecimal(sywc_sl), AppSettings.XswDj, MidpointRounding.AwayFromZero).ToString();//工序单价
                    }

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["scdh"].ToString();
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = Convert.ToDateTime(sqldr["xdrq"].ToString()).ToString("yyyy-MM-dd");
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["ddkh"].ToString();
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["hpbm"].ToString();
                    dgvtc.Tag = sqldr["hpid"].ToString();
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["hppm"].ToString();
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["ggxh"].ToString(); ;
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["jldw"].ToString();
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["gx"].ToString();
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    // Planned quantity is read as text before conversion here, where the Access
                    // branch passes the raw field to Convert.ToDecimal.
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sqldr["jhsl"].ToString()));
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sywc_sl));
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Dj, Convert.ToDecimal(sGxdj));
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(sjjgz));
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(swwc_sl)); 
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["scbm"].ToString();
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["ysdh"].ToString();
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["jbr"].ToString();
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["djfz"].ToString();
                    row.Cells.Add(dgvtc);

                    // Rows go in unfiltered, in reader order.
                    dgv.Rows.Add(row);
                    jlts++;

                    System.Windows.Forms.Application.DoEvents();  //显示当前进度需要，不然TEXT无法及时显示          
                }
                // The reader is closed once every record has been turned into a grid row.
                sqldr.Close();
            }

            //计算DataGRidView的合计行并显示
            BomListBuilder.dgvsum(dgv, 9, AppSettings.XswFmtStr_Sl, 10, AppSettings.XswFmtStr_Sl, 12, AppSettings.XswFmtStr_Je, 13, AppSettings.XswFmtStr_Sl);

            // Turned back on only after the totals call, so the user never sees the grid half
            // filled; an exception earlier in the method leaves it hidden.
            dgv.Visible = true;
            //强制系统进行垃圾回收
            System.GC.Collect();
        }
        #endregion

        /// <summary>
        /// GetDgvToTable : GRidView转DataTable
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            //用 DataTable 来暂放dataGridView中存储的数据
            DataTable dt = new DataTable();
            //向 DataTable 中添加列
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                // Columns are named after the grid's column Name (scdh, jhsl, ...), not its header
                // text, and are untyped, so every value in the table is a string.
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            //向 DataTable 中添加数据
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Convert.ToString returns an empty string for a null cell value, so empty
                    // cells become "" instead of DBNull; every grid row is copied, including the
                    // row at NewRowIndex where btSearch_Click writes the overall pass rate.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            // The returned table has one row per grid row and one string column per grid column,
            // in the same order.
            return dt;
        }

        #region 从数据库写入查询条件类控件

        /// <summary>
        /// setDbtocmb : 添加数据到控件
        /// </summary>
        /// <param name="sqlstr">查询语句</param>
        /// <param name="cmb">控件</param>
        public static void setDbtocmb(string sqlstr, ComboBox cmb)
        {
            // Replaces the box's items with the strings returned by Sub.GetStrLst for sqlstr; each
            // entry is added as its ToString form.
            ArrayList sColList = new ArrayList();
            sColList = AppCore.Sub.GetStrLst(sqlstr);
            // Clearing first means calling this again for the same box replaces the list instead
            // of appending duplicates.
            cmb.Items.Clear();

            // An empty result leaves the box with no items but does not touch its Text.
            if (sColList.Count > 0)
            {
                for (int i = 0; i < sColList.Count; i++)
                {
                    cmb.Items.Add(sColList[i].ToString());
                }
            }

            //强制系统进行垃圾回收
            System.GC.Collect();
        }

        #endregion

        #region IsNumber : 判断输入是否是数字
        /// <summary>
        /// IsNumber : 判断输入是否是数字
        /// </summary>
        /// <param name="strNumber">输入值</param>
        /// <returns></returns>
        public static bool IsNumber(String strNumber)
        {
            // Thousands separators are dropped first, so "1,234.5" is tested as "1234.5"; a null
            // argument throws NullReferenceException here.
            strNumber = strNumber.Replace(",", "");
            //特殊字符
            Regex notNumberRegex = new Regex("[^0-9.-]");
            // Matches any string holding two dots anywhere, e.g. "1.2.3", which is rejected below.
            Regex twoDotRegex = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            // Same idea for minus signs: "1-2-3" or "--5" contain two and are rejected.
            Regex twoMinusRegex = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            //验证字符串是小数或负数
            String realNumberString = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            //验证字符串全是负数
            String minusNumberString = "^([-]|[0-9])[0-9]*$";
            // A value is accepted only if it matches one of the two patterns: a signed or unsigned
            // decimal such as "-3.5" or ".5", or a plain signed integer such as "-12".
            Regex realNumberRegex = new Regex("(" + realNumberString + ")|(" + minusNumberString + ")");

            // All four checks must pass: "12a" fails the character test, "1.2.3" the double-dot
            // test, and an empty string fails the final pattern, so each returns false.
            if (notNumberRegex.IsMatch(strNumber) || twoDotRegex.IsMatch(strNumber) || twoMinusRegex.IsMatch(strNumber) || !realNumberRegex.IsMatch(strNumber))
            {
                // Any single failing check is enough to report the text as not a number.
                return false;
            }
            // Reached only when the text contains nothing but digits, dots and minus signs in an
            // accepted layout.
            return true;
        }
        #endregion

        /// <summary>
        /// EscapeSql : 转义查询条件中的单引号
        /// </summary>
        /// <param name="value">输入值</param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so a value can sit inside a '...' SQL literal, e.g. ab'c
            // becomes ab''c; null becomes an empty string. Every text condition built in
            // btSearch_Click passes its input through here.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #region DGV转换成csv格式的excel文件
        /// <summary>
        /// 将DataGridView中的数据转换成csv格式的excel文件
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="fileName">文件名</param>
        /// <param name="ix">不导出前几列</param>
        private void DgvToCsv(DataGridView dgv,string fileName,int ix)
        {
            // Writes the grid as tab-separated text under an .xls filter, which spreadsheet
            // programs open as a sheet; ix removes that many columns from the end (the loops stop
            // at ColumnCount - ix), and the only caller passes 0.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Only one filter is offered, so the default file name gets the .xls extension.
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            // The dialog title tells the user the data is being saved as an Excel file.
            saveFileDialog.Title = "将数据保存为Excel文件";
            saveFileDialog.FileName = fileName;

            // Cancelling the dialog writes nothing and returns.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Stream myStream;
                // SaveFileDialog.OpenFile creates the chosen file, replacing an existing one.
                myStream = saveFileDialog.OpenFile();

                // Encoding.GetEncoding(0) is the system default ANSI code page on .NET Framework,
                // which keeps the Chinese headers readable in spreadsheet programs that assume
                // that code page.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string columnItem = "";
                try
                {
                    // The file starts with an empty line before the header row.
                    sw.WriteLine("");

                    //写各定义列（列明）
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        // A tab goes before every field but the first, so no line ends with a
                        // trailing separator.
                        if (i > 0)
                        {
                            columnItem += "\t";
                        }
                        // Header text (the visible Chinese captions) is written, not the column
                        // names used by GetDgvToTable.
                        columnItem += dgv.Columns[i].HeaderText;
                    }

                    // The header line is written once, before any data row.
                    sw.WriteLine(columnItem);
                    // Starts from AppSettings.IntZs as a cap on how many rows are written.
                    int jlts = AppSettings.IntZs;

                    // When IntZs and AppSettings.IsTrial both satisfy these comparisons against
                    // decoded constants, the cap is lifted and every row is written.
                    if (jlts == Convert.ToInt32(belbenor.StringCipher.Decode("omtfwamS7JE=")) && AppSettings.IsTrial != Convert.ToInt32(belbenor.StringCipher.Decode("f6GWqlISErk=")))
                    {
                        // Uncapped export: every grid row, including the row at NewRowIndex.
                        jlts = dgv.Rows.Count; ;
                    }
                    else
                    {
                        // Capped export takes the smaller of IntZs and the row count; e.g. a cap
                        // of 50 with 200 rows writes 50, with 30 rows writes 30.
                        if (dgv.Rows.Count < jlts)
                        {
                            jlts = dgv.Rows.Count;
                        }
                    }

                    //逐笔填入数据
                    for (int index = 0; index < jlts; index++)
                    {
                        // Each row is built as one tab-joined line; hidden columns such as s20 are
                        // included, since Visible is not checked.
                        string colItem = "";
                        for (int i = 0; i < dgv.Columns.Count - ix; i++)
                        {
                            if (i > 0)
                            {
                                colItem += "\t";
                            }
                            // A null cell still gets its tab separator, so later fields stay in
                            // their columns.
                            if (dgv.Rows[index].Cells[i].Value == null)
                            {
                                colItem = colItem + "";
                            }
                            else
                            {
                                // Values are trimmed; formatted numbers are written exactly as
                                // displayed, with their configured decimals.
                                colItem += dgv.Rows[index].Cells[i].Value.ToString().Trim();
                            }

                        }
                        // One grid row becomes one line of the file.
                        sw.WriteLine(colItem);
                    }
                    // The file is closed before the prompt so the program that opens it does not
                    // find it still locked.
                    sw.Close();
                    myStream.Close();

                    // The user is asked whether to open the saved file now.
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens it with whatever program the shell
                        // associates with .xls.
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while writing is shown as the full exception text; the file may
                    // then be partly written.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    // Closing an already closed writer or stream does nothing, so these calls only
                    // matter when the try block failed before its own Close calls.
                    sw.Close();
                    myStream.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets up the window in simple mode: the filter group is collapsed to 44 pixels, which
        /// lkgj_Click later treats as the simple-mode flag, and the grid is moved up beneath it.
        /// </summary>
        private void FrmScjdMx_Load(object sender, EventArgs e)
        {
            // The form is pinned to the screen's top-left corner, overriding the designer's
            // CenterScreen start position.
            this.Top = 0;
            this.Left = 0;

            gp.Top = 32;
            gp.Height = 44;
            Dgv.Top = gp.Top + gp.Height + 6;
            // The grid fills the height left over: with gp at 44, ztl at 22 and TSxm at 25, the
            // grid is the form height minus 146.
            Dgv.Height = this.Height - gp.Height - ztl.Height - TSxm.Height - 55;

            // Each operator box starts on its first item (包含 for text fields, 大于 for numeric
            // ones); an empty operator would make btSearch_Click skip that field's condition.
            gxfddkh.SelectedIndex = 0;
            gxfscbm.SelectedIndex = 0;
            gxfscdh.SelectedIndex = 0;
            gxfysdh.SelectedIndex = 0;
            gxfgxshr.SelectedIndex = 0;
            gxfdjfz.SelectedIndex = 0;
            gxfjbr.SelectedIndex = 0;
            gxfzdr.SelectedIndex = 0;
            gxfshr.SelectedIndex = 0;
            gxfjdr.SelectedIndex = 0;
            gxfbm.SelectedIndex = 0;
            gxfpm.SelectedIndex = 0;
            gxfgg.SelectedIndex = 0;
            gxfdw.SelectedIndex = 0;
            gxfgx.SelectedIndex = 0;
            gxfgr.SelectedIndex = 0;
            gxfgxdj.SelectedIndex = 0;
            gxfjjgz.SelectedIndex = 0;
            gxfjhsl.SelectedIndex = 0;
            gxfywcsl.SelectedIndex = 0;
            gxfwwcsl.SelectedIndex = 0;

            //订单客户
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=0 order by s01", cmbddkh);
            // Cleared after filling so no customer is preselected; a non-empty text here would add
            // a condition at the next search.
            cmbddkh.Text = "";

            //生产部门
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", cmbscbm);
            // Departments come from tb_02 rows with i01=2, customers from those with i01=0; the
            // box is cleared again so no department is applied by default.
            cmbscbm.Text = "";

            //人员
            BomListBuilder.setDbtocmb("select distinct s06 from tb_55 order by s06", cmbjbr);
            // Handler names are the distinct tb_55.s06 values, the same column the 经办人 condition
            // in btSearch_Click tests.
            cmbjbr.Text = "";

            BomListBuilder.setDbtocmb("select distinct s07 from tb_55 order by s07", cmbzdr);
            // Filled from tb_55.s07, the column the 制单人 condition compares against.
            cmbzdr.Text = "";

            BomListBuilder.setDbtocmb("select distinct s08 from tb_55 order by s08", cmbshr);
            // Filled from tb_55.s08, matching the 审核人 condition on TB_55.S08.
            cmbshr.Text = "";

            // Filled from tb_55.s11, the column the 结单人 condition tests.
            BomListBuilder.setDbtocmb("select distinct s11 from tb_55 order by s11", cmbjdr);
            cmbjdr.Text = "";
            BomListBuilder.setDbtocmb("select distinct s12 from tb_55 order by s12", cmbjdr);
            cmbjdr.Text = "";

            BomListBuilder.setDbtocmb("select s01 from tb_07 where i01=3 order by s01", cmbdw);
            // Units come from tb_07 rows with i01=3 and feed the TB_01.S05 condition.
            cmbdw.Text = "";

            //工序
            BomListBuilder.setDbtocmb("select s01 from tb_44 order by s01", cmbgx);
            // Process names come from tb_44 and feed the condition on tb_55c.s07, the same field
            // shown in the 工序名称 column.
            cmbgx.Text = "";
            //工人
            BomListBuilder.setDbtocmb("select s01 from tb_22 where i99=0 order by s01", cmbgr);
            // Only tb_22 rows with i99=0 are offered as worker names, matched against tb_55c.s08.
            cmbgr.Text = "";


            // The default range runs from BomListBuilder.FirstDay of today to today, so a search
            // right after opening covers that span.
            dtFrom.Value = BomListBuilder.FirstDay(System.DateTime.Today);
            dtTo.Value = System.DateTime.Today;
        }
        /// <summary>
        /// Builds the query, loads the detail records, computes per-row figures, filters, totals
        /// and restores the caption; Enter in cmbSearch and btR_Click also call it, with null
        /// arguments, which it never reads.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            // The caption is overwritten with progress text inside the loop, so the original is
            // saved here and put back at the end.
            String frmName = this.Text;//保存窗体标题

            string sksrq = string.Empty;
            string sjsrq = string.Empty;

            string Xj = string.Empty;
            // Dates are cut to yyyy-MM-dd so they can be embedded as literals in either database
            // dialect.
            sksrq = dtFrom.Value.ToString("yyyy-MM-dd");
            sjsrq = dtTo.Value.ToString("yyyy-MM-dd");

            string sqlstr = string.Empty;

            // Access takes #date# literals, SQL Server quoted strings; the select lists are
            // otherwise identical and alias every field (scdh, hpid, jhsl, ...) so the reader
            // loops can use the same names for both.
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)  //ACCESS数据库
            {
                //生成查询语句
                sqlstr = string.Format("select tb_55.s01 as scdh,tb_55.s02 as ysdh,tb_55.s03 as ddkh,tb_55.s04 as scbm,tb_55.s06 as jbr,tb_55.s09 as djfz,tb_55.dt01 as xdrq,tb_01.id as hpid,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as jldw,tb_55c.s07 as gx,tb_55c.d03 as jhsl,tb_55c.s09 as gxbz,tb_01.s20 as s20 from tb_01,tb_55,tb_55c where (tb_55.s01=tb_55c.s10 and tb_55c.i01=tb_01.id) and (tb_55.dt01 between #{0}# and #{1}#)", sksrq, sjsrq);
                // Loads tb_55d rows with s05 other than '-', whose order number s10 belongs to an
                // order dated in range and whose own dt01 is also in range; these are summed per
                // row below instead of querying once per grid row.
                Xj = string.Format("select * from tb_55d where s05<>'-' and s10 in (select distinct s01 from tb_55 where dt01 between #{0}# and #{1}#) and dt01 between #{0}# and #{1}#",sksrq, sjsrq);
            }
            else
            {
                //生成查询语句
                sqlstr = string.Format("select tb_55.s01 as scdh,tb_55.s02 as ysdh,tb_55.s03 as ddkh,tb_55.s04 as scbm,tb_55.s06 as jbr,tb_55.s09 as djfz,tb_55.dt01 as xdrq,tb_01.id as hpid,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as jldw,tb_55c.s07 as gx,tb_55c.d03 as jhsl,tb_55c.s09 as gxbz,tb_01.s20 as s20 from tb_01,tb_55,tb_55c where (tb_55.s01=tb_55c.s10 and tb_55c.i01=tb_01.id) and (tb_55.dt01 between '{0}' and '{1}')", sksrq, sjsrq);
                // SQL Server form of the same detail query, with the dates as quoted string
                // literals.
                Xj = string.Format("select * from tb_55d where s05<>'-' and s10 in (select distinct s01 from tb_55 where dt01 between '{0}' and '{1}') and dt01 between '{0}' and '{1}'", sksrq, sjsrq);
            }
            // Loaded once per search; every Compute call below filters this in-memory table.
            DataTable dtXj = AppCore.Sub.GetDt(Xj);
            //生成查询条件语句
            string swhere = string.Empty;

            //生成其他查询条件语句
            //生成查询条件语句
            if (lkgj.Text == "【高级模式】↓")
            {
                // This branch runs while the link still offers 高级模式, i.e. the group is collapsed;
                // then only the keyword box is used and all per-field boxes are ignored even if
                // they hold text.
                if (!string.IsNullOrEmpty(cmbSearch.Text))
                {
                    // One OR group over 17 text columns of tb_55, tb_01 and tb_55c; the escaped
                    // keyword fills every slot, so "A1" adds " AND (TB_55.S01 like '%A1%' or ...
                    // or tb_55c.s09 like '%A1%')".
                    swhere = swhere + string.Format(" AND (TB_55.S01 like '%{0}%' or TB_55.S02 like '%{1}%' or TB_55.S03 like '%{2}%' or TB_55.S04 like '%{3}%' or TB_55.S06 like '%{4}%' or TB_55.S07 like '%{5}%' or TB_55.S08 like '%{6}%' or TB_55.S09 like '%{7}%' or TB_55.S10 like '%{8}%' or TB_55.S11 like '%{9}%' or TB_55.S12 like '%{10}%' or TB_01.S01 like '%{11}%' or TB_01.S02 like '%{12}%' or TB_01.S03 like '%{13}%' or TB_01.S05 like '%{14}%' or tb_55c.s07 like '%{15}%' or tb_55c.s09 like '%{16}%')", EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text), EscapeSql(cmbSearch.Text));
                }
            }
            else
            {
                // Advanced mode: each field adds a condition only when both its value box and
                // operator box have text, and every fragment begins with " AND " so it can follow
                // the fixed join and date clause.
                if (!string.IsNullOrEmpty(cmbscdh.Text) && !string.IsNullOrEmpty(gxfscdh.Text))
                {
                    switch (gxfscdh.Text)
                    {
                        case "等于":
                            // E.g. order number SC01 with 等于 adds " AND (TB_55.S01 ='SC01')".
                            swhere = swhere + string.Format(" AND (TB_55.S01 ='{0}')",EscapeSql(cmbscdh.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_55.S01 <>'{0}')", EscapeSql(cmbscdh.Text));
                            break;
                        case "包含":
                            // 包含 wraps the value in % wildcards, so SC0 matches SC01 and SC02.
                            swhere = swhere + string.Format(" AND (TB_55.S01 like '%{0}%')",EscapeSql(cmbscdh.Text));
                            break;
                        case "不包含":
                            // 不包含 is the negated LIKE, excluding any order number containing the
                            // text.
                            swhere = swhere + string.Format(" AND (TB_55.S01 not like '%{0}%')", EscapeSql(cmbscdh.Text));
                            break;
                        // An operator text outside the four cases adds nothing for this field.
                        default:
                            break;
                    }
                }
                // Original document number is filtered on TB_55.S02 with the same four operators.
                if (!string.IsNullOrEmpty(cmbysdh.Text) && !string.IsNullOrEmpty(gxfysdh.Text))
                {
                    switch (gxfysdh.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_55.S02 ='{0}')" ,EscapeSql(cmbysdh.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_55.S02 <>'{0}')", EscapeSql(cmbysdh.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_55.S02 like '%{0}%')", EscapeSql(cmbysdh.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_55.S02 not like '%{0}%')", EscapeSql(cmbysdh.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Customer is filtered on TB_55.S03; a customer picked through btn_Select lands in
                // cmbddkh and is applied here.
                if (!string.IsNullOrEmpty(cmbddkh.Text) && !string.IsNullOrEmpty(gxfddkh.Text))
                {
                    switch (gxfddkh.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_55.S03 ='{0}')", EscapeSql(cmbddkh.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_55.S03 <>'{0}')", EscapeSql(cmbddkh.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_55.S03 like '%{0}%')", EscapeSql(cmbddkh.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_55.S03 not like '%{0}%')", EscapeSql(cmbddkh.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Production department is tested against TB_55.S04.
                if (!string.IsNullOrEmpty(cmbscbm.Text) && !string.IsNullOrEmpty(gxfscbm.Text))
                {
                    switch (gxfscbm.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_55.S04 ='{0}')", EscapeSql(cmbscbm.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_55.S04 <>'{0}')", EscapeSql(cmbscbm.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_55.S04 like '%{0}%')", EscapeSql(cmbscbm.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_55.S04 not like '%{0}%')", EscapeSql(cmbscbm.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Handler is tested against TB_55.S06.
                if (!string.IsNullOrEmpty(cmbjbr.Text) && !string.IsNullOrEmpty(gxfjbr.Text))
                {
                    switch (gxfjbr.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_55.S06 ='{0}')" ,EscapeSql(cmbjbr.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_55.S06 <>'{0}')", EscapeSql(cmbjbr.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_55.S06 like '%{0}%')" ,EscapeSql(cmbjbr.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_55.S06 not like '%{0}%')", EscapeSql(cmbjbr.Text));
                            break;
                        default:
                            break;
                    }
                }
                // This block tests TB_55.S07 with the value from cmbzdr.
                if (!string.IsNullOrEmpty(cmbzdr.Text) && !string.IsNullOrEmpty(gxfzdr.Text))
                {
                    switch (gxfzdr.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_55.S07 ='{0}')", EscapeSql(cmbzdr.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_55.S07 <>'{0}')", EscapeSql(cmbzdr.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_55.S07 like '%{0}%')" ,EscapeSql(cmbzdr.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_55.S07 not like '%{0}%')", EscapeSql(cmbzdr.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Reviewer is tested against TB_55.S08.
                if (!string.IsNullOrEmpty(cmbshr.Text) && !string.IsNullOrEmpty(gxfshr.Text))
                {
                    switch (gxfshr.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_55.S08 ='{0}')", EscapeSql(cmbshr.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_55.S08 <>'{0}')", EscapeSql(cmbshr.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_55.S08 like '%{0}%')", EscapeSql(cmbshr.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_55.S08 not like '%{0}%')", EscapeSql(cmbshr.Text));
                            break;
                        default:
                            break;
                    }
                }
                // This block tests TB_55.S11 with the value from cmbjdr.
                if (!string.IsNullOrEmpty(cmbjdr.Text) && !string.IsNullOrEmpty(gxfjdr.Text))
                {
                    switch (gxfjdr.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_55.S11 ='{0}')", EscapeSql(cmbjdr.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_55.S11 <>'{0}')", EscapeSql(cmbjdr.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_55.S11 like '%{0}%')", EscapeSql(cmbjdr.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_55.S11 not like '%{0}%')", EscapeSql(cmbjdr.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbgxshr.Text) && !string.IsNullOrEmpty(gxfgxshr.Text))
                {
                    switch (gxfgxshr.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_55.S07 ='{0}')", EscapeSql(cmbgxshr.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_55.S07 <>'{0}')", EscapeSql(cmbgxshr.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_55.S07 like '%{0}%')",EscapeSql(cmbgxshr.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_55.S07 not like '%{0}%')", EscapeSql(cmbgxshr.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Document note is tested against TB_55.S09.
                if (!string.IsNullOrEmpty(cmbdjfz.Text) && !string.IsNullOrEmpty(gxfdjfz.Text))
                {
                    switch (gxfdjfz.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_55.S09 ='{0}')", EscapeSql(cmbdjfz.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_55.S09 <>'{0}')", EscapeSql(cmbdjfz.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_55.S09 like '%{0}%')", EscapeSql(cmbdjfz.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_55.S09 not like '%{0}%')", EscapeSql(cmbdjfz.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Product code is tested against TB_01.S01, the column shown as 货品编码.
                if (!string.IsNullOrEmpty(cmbbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                {
                    switch (gxfbm.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_01.S01 ='{0}')" ,EscapeSql(cmbbm.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_01.S01 <>'{0}')", EscapeSql(cmbbm.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_01.S01 like '%{0}%')", EscapeSql(cmbbm.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_01.S01 not like '%{0}%')", EscapeSql(cmbbm.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Product name is tested against TB_01.S02.
                if (!string.IsNullOrEmpty(cmbpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                {
                    switch (gxfpm.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_01.S02 ='{0}')", EscapeSql(cmbpm.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_01.S02 <>'{0}')", EscapeSql(cmbpm.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_01.S02 like '%{0}%')", EscapeSql(cmbpm.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_01.S02 not like '%{0}%')", EscapeSql(cmbpm.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Specification is tested against TB_01.S03.
                if (!string.IsNullOrEmpty(cmbgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                {
                    switch (gxfgg.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_01.S03 ='{0}')", EscapeSql(cmbgg.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_01.S03 <>'{0}')", EscapeSql(cmbgg.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_01.S03 like '%{0}%')", EscapeSql(cmbgg.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_01.S03 not like '%{0}%')", EscapeSql(cmbgg.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Unit is tested against TB_01.S05.
                if (!string.IsNullOrEmpty(cmbdw.Text) && !string.IsNullOrEmpty(gxfdw.Text))
                {
                    switch (gxfdw.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (TB_01.S05 ='{0}')", EscapeSql(cmbdw.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (TB_01.S05 <>'{0}')", EscapeSql(cmbdw.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (TB_01.S05 like '%{0}%')", EscapeSql(cmbdw.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (TB_01.S05 not like '%{0}%')", EscapeSql(cmbdw.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbgx.Text) && !string.IsNullOrEmpty(cmbgx.Text))
                {
                    // The operator comes from gxfgx; if it is empty, the switch falls to default
                    // and nothing is added even when a process name was typed.
                    switch (gxfgx.Text)
                    {
                        case "等于":
                            // Process conditions go on tb_55c.s07, the process column of the
                            // process table, rather than on tb_55.
                            swhere = swhere + string.Format(" AND (tb_55c.s07 ='{0}')", EscapeSql(cmbgx.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (tb_55c.s07 <>'{0}')", EscapeSql(cmbgx.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (tb_55c.s07 like '%{0}%')", EscapeSql(cmbgx.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (tb_55c.s07 not like '%{0}%')", EscapeSql(cmbgx.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbgr.Text) && !string.IsNullOrEmpty(cmbgr.Text))
                {
                    // Worker conditions use tb_55c.s08 with the operator from gxfgr; an empty
                    // operator adds nothing.
                    switch (gxfgr.Text)
                    {
                        case "等于":
                            swhere = swhere + string.Format(" AND (tb_55c.s08 ='{0}')", EscapeSql(cmbgr.Text));
                            break;
                        case "不等于":
                            swhere = swhere + string.Format(" AND (tb_55c.s08 <>'{0}')", EscapeSql(cmbgr.Text));
                            break;
                        case "包含":
                            swhere = swhere + string.Format(" AND (tb_55c.s08 like '%{0}%')", EscapeSql(cmbgr.Text));
                            break;
                        case "不包含":
                            swhere = swhere + string.Format(" AND (tb_55c.s08 not like '%{0}%')", EscapeSql(cmbgr.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Planned quantity is the only numeric field filtered in SQL, because it is a
                // stored column (tb_55c.d03); the others are computed per row and filtered in
                // memory further down.
                if (!string.IsNullOrEmpty(cmbjhsl.Text) && !string.IsNullOrEmpty(gxfjhsl.Text))
                {
                    // Non-numeric text is silently ignored, so a typo adds no condition rather
                    // than breaking the query.
                    if (BomListBuilder.IsNumberByRegex(cmbjhsl.Text))
                    {
                        switch (gxfjhsl.Text)
                        {
                            case "等于":
                                // The value is inserted unquoted as a number, e.g. 等于 with 100
                                // adds " AND (tb_55c.d03 = 100)".
                                swhere = swhere + string.Format(" AND (tb_55c.d03 = {0})", Convert.ToDecimal(cmbjhsl.Text));
                                break;
                            case "不等于":
                                swhere = swhere + string.Format(" AND (tb_55c.d03 <> {0})", Convert.ToDecimal(cmbjhsl.Text));
                                break;
                            case "大于":
                                // E.g. 大于 with 50 keeps only processes planned for more than 50.
                                swhere = swhere + string.Format(" AND (tb_55c.d03 > {0})", Convert.ToDecimal(cmbjhsl.Text));
                                break;
                            case "小于":
                                swhere = swhere + string.Format(" AND (tb_55c.d03 < {0})", Convert.ToDecimal(cmbjhsl.Text));
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            //组合查询语句
            sqlstr = sqlstr + swhere;
            // The WHERE fragments are appended before this ORDER BY, which sorts by tb_55c.st,
            // then product code, then process name; adding any clause after this line would
            // produce invalid SQL.
            sqlstr = sqlstr + " order by tb_55c.st,tb_01.s01,tb_55c.s07";

            // Local alias for the grid; all row work below goes through it.
            DataGridView dgvEdit = Dgv;

            //根据查询语句生成数据表
            dgvEdit.Visible = false;
            // Previous results are removed before reading, so an empty result leaves an empty
            // grid.
            dgvEdit.Rows.Clear();
            // Counts every record read, including ones dropped by the numeric filters, so the
            // progress caption can exceed the final row count.
            int jlts = 0;
            // Access path; the SQL Server branch below repeats the same per-row logic with a
            // SqlDataReader.
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)  //ACCESS数据库
            {
                OleDbDataReader sqldr = null;
                sqldr = Sub.GetOleDbReader(sqlstr);
                while (sqldr.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewTextBoxCell dgvtc = null;

                    // These four values key the detail lookups and supply the plan for the
                    // unfinished figure.
                    int iHpId = Convert.ToInt32(sqldr["hpid"].ToString());
                    string dsScdh = sqldr["scdh"].ToString();
                    string dsGx = sqldr["gx"].ToString();
                    string sGxJhsl = sqldr["jhsl"].ToString();

                    // Completed quantity is the sum of d01 over detail rows for this product id,
                    // order number and process; no match gives an empty string, handled on the
                    // next line.
                    string sywc_sl = dtXj.Compute("sum(d01)", string.Format("i01={0} and s10='{1}' and s07='{2}'",iHpId, dsScdh,dsGx)).ToString();
                    if (string.IsNullOrEmpty(sywc_sl)) sywc_sl = "0";
                    // Unfinished = planned minus completed, e.g. 100 planned and 60 done gives 40;
                    // over-completion gives a negative number.
                    string swwc_sl=(Convert.ToDecimal(sGxJhsl) - Convert.ToDecimal(sywc_sl)).ToString(); //未完成数
                    if (string.IsNullOrEmpty(swwc_sl)) swwc_sl = "0";
                    // Piece wage is the sum of d03 over the same matching detail rows.
                    string sjjgz = dtXj.Compute("sum(d03)", string.Format("i01={0} and s10='{1}' and s07='{2}'", iHpId, dsScdh, dsGx)).ToString();
                    if (string.IsNullOrEmpty(sjjgz)) sjjgz = "0";
                    string sGxdj = "0";
                    // With zero completed the unit price stays "0" and no division happens.
                    if (Convert.ToDecimal(sywc_sl) != 0)
                    {
                        // Unit price = wage / completed, rounded half away from zero to XswDj
                        // places: 100 over 60 is 1.6666..., shown as 1.67 with two places.
                        sGxdj = decimal.Round(Convert.ToDecimal(sjjgz) / Convert.ToDecimal(sywc_sl), AppSettings.XswDj, MidpointRounding.AwayFromZero).ToString(); //工序单价
                    }
                    // Defective quantity is the sum of d04 over the same matching detail rows.
                    string sbhgsl = dtXj.Compute("sum(d04)", string.Format("i01={0} and s10='{1}' and s07='{2}'", iHpId, dsScdh, dsGx)).ToString();
                    if (string.IsNullOrEmpty(sbhgsl)) sbhgsl = "0";
                    decimal hgchg1 = 0, hgchg2 = 0;
                    // Pass rate defaults to 100 for the case where nothing was completed or
                    // rejected.
                    decimal dhgl = 100; //合格率
                    // Completed and defective amounts are rounded to the quantity precision XswSl
                    // before the rate is derived, so the rate agrees with the numbers displayed.
                    hgchg1 = decimal.Round(Convert.ToDecimal(sywc_sl), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                    hgchg2 = decimal.Round(Convert.ToDecimal(sbhgsl), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                    if ((hgchg1 + hgchg2) != 0)
                    {
                        // Rate = completed / (completed + defective) * 100: 95 good and 5
                        // defective give 95; 8 and 1 give 88.888..., shown as 88.89 with two
                        // places.
                        dhgl = decimal.Round(Convert.ToDecimal((hgchg1 / (hgchg1 + hgchg2)) * 100), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                    }

                    // From here, each cell is appended in the designer's column order, scdh
                    // through s20; the count must stay equal to the grid's column count, or rows
                    // will not line up with their headers.
                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["scdh"].ToString();  //生产单号
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = Convert.ToDateTime(sqldr["xdrq"].ToString()).ToString("yyyy-MM-dd");  //下单日期
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["ddkh"].ToString();  //下单客户
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["hpbm"].ToString();  //货品编码
                    // Tag carries the product id alongside the visible code.
                    dgvtc.Tag = sqldr["hpid"].ToString();
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["hppm"].ToString();  //货品品名
                    // Chooses how the picture file is located: when picNameUseHpid is 1, by
                    // product code plus ".jpg"; otherwise by the stored file name in s20. Either
                    // way, the name text turns orange with the tooltip 有图片 when the file exists.
                    if (BomListBuilder.picNameUseHpid == 1)
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            // Folder and name are concatenated directly, so BomListBuilder.zbDir
                            // must end with a path separator; the existence check hits the disk
                            // once per row.
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, sqldr["hpbm"].ToString())))
                            {
                                dgvtc.Style.ForeColor = Color.Orange;
                                dgvtc.ToolTipText = "有图片";
                            }
                            else
                            {
                                dgvtc.Style.ForeColor = Color.Black;
                                dgvtc.ToolTipText = "无图片";
                            }
                        }
                        else
                        {
                            // Non-Access setups look under AppSettings.AppPath instead of zbDir,
                            // with the same code-plus-.jpg name.
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.AppPath, sqldr["hpbm"].ToString())))
                            {
                                dgvtc.Style.ForeColor = Color.Orange;
                                dgvtc.ToolTipText = "有图片";
                            }
                            else
                            {
                                dgvtc.Style.ForeColor = Color.Black;
                                dgvtc.ToolTipText = "无图片";
                            }
                        }
                    }
                    else
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            // In this mode s20 already includes its extension, so none is
                            // appended.
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}", BomListBuilder.zbDir, sqldr["s20"].ToString())))
                            {
                                dgvtc.Style.ForeColor = Color.Orange;
                                dgvtc.ToolTipText = "有图片";
                            }
                            else
                            {
                                dgvtc.Style.ForeColor = Color.Black;
                                dgvtc.ToolTipText = "无图片";
                            }
                        }
                        else
                        {
                            // Same lookup of the stored file name, but under AppPath.
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}", AppCore.AppSettings.AppPath, sqldr["s20"].ToString())))
                            {
                                dgvtc.Style.ForeColor = Color.Orange;
                                dgvtc.ToolTipText = "有图片";
                            }
                            else
                            {
                                dgvtc.Style.ForeColor = Color.Black;
                                dgvtc.ToolTipText = "无图片";
                            }
                        }

                    }
                    // The name cell is added only after its colour and tooltip are set.
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["ggxh"].ToString();  //规格型号
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["jldw"].ToString();  //计量单位
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["gx"].ToString();  //工序名称
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    // Process remark from tb_55c.s09 fills the 工序备注 column.
                    dgvtc.Value = sqldr["gxbz"].ToString();  //工序备注
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sqldr["jhsl"].ToString()));  //计划数量
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sywc_sl));  //已完成数
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Dj, Convert.ToDecimal(sGxdj));  //工序单价
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(sjjgz));  //计件工资
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(swwc_sl));  //未完成数
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sbhgsl));  //不合格数
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    // dhgl is already a rounded decimal, so it goes straight into the format
                    // without another conversion.
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, dhgl);  //合格率
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["scbm"].ToString();  //生产部门
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["ysdh"].ToString();  //原始单号
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["jbr"].ToString();  //经办人
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["djfz"].ToString();  //单据附注
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    // The picture file name goes into the hidden s20 column, where
                    // Dgv_CellDoubleClick reads it.
                    dgvtc.Value = sqldr["s20"].ToString();  //图片名称
                    row.Cells.Add(dgvtc);

                    // In-memory filters on computed figures: each active one can only clear
                    // blAddRow, so all of them must pass for the row to be kept.
                    bool blAddRow;
                    blAddRow = true;
                    // An empty box or non-numeric text disables this filter; e.g. 大于 with 5 drops
                    // every row whose completed quantity is 5 or less.
                    if (!string.IsNullOrEmpty(cmbywcsl.Text))
                    {
                        if (BomListBuilder.IsNumberByRegex(cmbywcsl.Text))
                        {
                            if (gxfywcsl.Text == "大于")
                            {
                                if (Convert.ToDecimal(sywc_sl) <= Convert.ToDecimal(cmbywcsl.Text)) blAddRow = false;
                            }
                            else if (gxfywcsl.Text == "小于")
                            {
                                if (Convert.ToDecimal(sywc_sl) >= Convert.ToDecimal(cmbywcsl.Text)) blAddRow = false;
                            }
                            else if (gxfywcsl.Text == "等于")
                            {
                                if (Convert.ToDecimal(sywc_sl) != Convert.ToDecimal(cmbywcsl.Text)) blAddRow = false;
                            }
                            else if (gxfywcsl.Text == "不等于")
                            {
                                if (Convert.ToDecimal(sywc_sl) == Convert.ToDecimal(cmbywcsl.Text)) blAddRow = false;
                            }
                        }
                    }
                    // Same four comparisons applied to the unfinished quantity, e.g. 等于 with 0
                    // keeps only fully completed processes.
                    if (!string.IsNullOrEmpty(cmbwwcsl.Text))
                    {
                        if (BomListBuilder.IsNumberByRegex(cmbwwcsl.Text))
                        {
                            if (gxfwwcsl.Text == "大于")
                            {
                                if (Convert.ToDecimal(swwc_sl) <= Convert.ToDecimal(cmbwwcsl.Text)) blAddRow = false;
                            }
                            else if (gxfwwcsl.Text == "小于")
                            {
                                if (Convert.ToDecimal(swwc_sl) >= Convert.ToDecimal(cmbwwcsl.Text)) blAddRow = false;
                            }
                            else if (gxfwwcsl.Text == "等于")
                            {
                                if (Convert.ToDecimal(swwc_sl) != Convert.ToDecimal(cmbwwcsl.Text)) blAddRow = false;
                            }
                            else if (gxfwwcsl.Text == "不等于")
                            {
                                if (Convert.ToDecimal(swwc_sl) == Convert.ToDecimal(cmbwwcsl.Text)) blAddRow = false;
                            }
                        }
                    }

                    // cmbgxdj and gxfgxdj sit beside the 不合格数 label in the designer, and this
                    // block compares the defect sum sbhgsl against them, not the unit price.
                    if (!string.IsNullOrEmpty(cmbgxdj.Text))
                    {
                        if (BomListBuilder.IsNumberByRegex(cmbgxdj.Text))
                        {
                            if (gxfgxdj.Text == "大于")
                            {
                                if (Convert.ToDecimal(sbhgsl) <= Convert.ToDecimal(cmbgxdj.Text)) blAddRow = false;
                            }
                            else if (gxfgxdj.Text == "小于")
                            {
                                if (Convert.ToDecimal(sbhgsl) >= Convert.ToDecimal(cmbgxdj.Text)) blAddRow = false;
                            }
                            else if (gxfgxdj.Text == "等于")
                            {
                                if (Convert.ToDecimal(sbhgsl) != Convert.ToDecimal(cmbgxdj.Text)) blAddRow = false;
                            }
                            else if (gxfgxdj.Text == "不等于")
                            {
                                if (Convert.ToDecimal(sbhgsl) == Convert.ToDecimal(cmbgxdj.Text)) blAddRow = false;
                            }
                        }
                    }
                    // Piece-wage filter; e.g. 小于 with 200 keeps rows whose summed wage is below
                    // 200.
                    if (!string.IsNullOrEmpty(cmbjjgz.Text))
                    {
                        if (BomListBuilder.IsNumberByRegex(cmbjjgz.Text))
                        {
                            if (gxfjjgz.Text == "大于")
                            {
                                if (Convert.ToDecimal(sjjgz) <= Convert.ToDecimal(cmbjjgz.Text)) blAddRow = false;
                            }
                            else if (gxfjjgz.Text == "小于")
                            {
                                if (Convert.ToDecimal(sjjgz) >= Convert.ToDecimal(cmbjjgz.Text)) blAddRow = false;
                            }
                            else if (gxfjjgz.Text == "等于")
                            {
                                if (Convert.ToDecimal(sjjgz) != Convert.ToDecimal(cmbjjgz.Text)) blAddRow = false;
                            }
                            else if (gxfjjgz.Text == "不等于")
                            {
                                if (Convert.ToDecimal(sjjgz) == Convert.ToDecimal(cmbjjgz.Text)) blAddRow = false;
                            }
                        }
                    }

                    // Rejected rows are built but never added, so they do not appear in the grid
                    // or in the totals.
                    if (blAddRow) dgvEdit.Rows.Add(row);
                    jlts++;
                    // Progress caption shows the saved title plus the number of records read so
                    // far.
                    this.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", frmName, jlts.ToString());//显示任务进度
                    // DoEvents repaints the caption between records and also processes any other
                    // pending input while the search is still running.
                    System.Windows.Forms.Application.DoEvents();  //显示当前进度需要，不然TEXT无法及时显示          

                }
                // The reader is released once all records are processed.
                sqldr.Close();
            }
            else
            {
                // SQL Server path; the calculations, picture check, cell order and filters match
                // the Access branch above.
                SqlDataReader sqldr = null;
                sqldr = Sub.GetSqlReader(sqlstr);
                while (sqldr.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewTextBoxCell dgvtc = null;

                    int iHpId = Convert.ToInt32(sqldr["hpid"].ToString());
                    string dsScdh = sqldr["scdh"].ToString();
                    string dsGx = sqldr["gx"].ToString();
                    string sGxJhsl = sqldr["jhsl"].ToString();

                    // Completed quantity for this product/order/process from the preloaded detail
                    // table.
                    string sywc_sl = dtXj.Compute("sum(d01)", string.Format("i01={0} and s10='{1}' and s07='{2}'", iHpId, dsScdh, dsGx)).ToString();
                    if (string.IsNullOrEmpty(sywc_sl)) sywc_sl = "0";
                    string swwc_sl = (Convert.ToDecimal(sGxJhsl) - Convert.ToDecimal(sywc_sl)).ToString(); //未完成数
                    if (string.IsNullOrEmpty(swwc_sl)) swwc_sl = "0";
                    string sjjgz = dtXj.Compute("sum(d03)", string.Format("i01={0} and s10='{1}' and s07='{2}'", iHpId, dsScdh, dsGx)).ToString();
                    if (string.IsNullOrEmpty(sjjgz)) sjjgz = "0";
                    string sGxdj = "0";
                    if (Convert.ToDecimal(sywc_sl) != 0)
                    {
                        // Unit price rounded to XswDj places, half away from zero, only when
                        // something was completed.
                        sGxdj = decimal.Round(Convert.ToDecimal(sjjgz) / Convert.ToDecimal(sywc_sl), AppSettings.XswDj, MidpointRounding.AwayFromZero).ToString(); //工序单价
                    }
                    string sbhgsl = dtXj.Compute("sum(d04)", string.Format("i01={0} and s10='{1}' and s07='{2}'", iHpId, dsScdh, dsGx)).ToString();
                    if (string.IsNullOrEmpty(sbhgsl)) sbhgsl = "0";
                    decimal hgchg1 = 0, hgchg2 = 0;
                    decimal dhgl = 100; //合格率
                    hgchg1 = decimal.Round(Convert.ToDecimal(sywc_sl), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                    hgchg2 = decimal.Round(Convert.ToDecimal(sbhgsl), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                    if ((hgchg1 + hgchg2) != 0)
                    {
                        // Pass rate from the rounded completed and defective sums, 100 when both
                        // are zero.
                        dhgl = decimal.Round(Convert.ToDecimal((hgchg1 / (hgchg1 + hgchg2)) * 100), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                    }

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["scdh"].ToString();  //生产单号
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = Convert.ToDateTime(sqldr["xdrq"].ToString()).ToString("yyyy-MM-dd");  //下单日期
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["ddkh"].ToString();  //下单客户
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["hpbm"].ToString();  //货品编码
                    dgvtc.Tag = sqldr["hpid"].ToString();
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["hppm"].ToString();  //货品品名
                    // Same picture lookup rules: the product code plus .jpg when picNameUseHpid is
                    // 1, otherwise the s20 file name.
                    if (BomListBuilder.picNameUseHpid == 1)
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, sqldr["hpbm"].ToString())))
                            {
                                dgvtc.Style.ForeColor = Color.Orange;
                                dgvtc.ToolTipText = "有图片";
                            }
                            else
                            {
                                dgvtc.Style.ForeColor = Color.Black;
                                dgvtc.ToolTipText = "无图片";
                            }
                        }
                        else
                        {
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.AppPath, sqldr["hpbm"].ToString())))
                            {
                                dgvtc.Style.ForeColor = Color.Orange;
                                dgvtc.ToolTipText = "有图片";
                            }
                            else
                            {
                                dgvtc.Style.ForeColor = Color.Black;
                                dgvtc.ToolTipText = "无图片";
                            }
                        }
                    }
                    else
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}", BomListBuilder.zbDir, sqldr["s20"].ToString())))
                            {
                                dgvtc.Style.ForeColor = Color.Orange;
                                dgvtc.ToolTipText = "有图片";
                            }
                            else
                            {
                                dgvtc.Style.ForeColor = Color.Black;
                                dgvtc.ToolTipText = "无图片";
                            }
                        }
                        else
                        {
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}", AppCore.AppSettings.AppPath, sqldr["s20"].ToString())))
                            {
                                dgvtc.Style.ForeColor = Color.Orange;
                                dgvtc.ToolTipText = "有图片";
                            }
                            else
                            {
                                dgvtc.Style.ForeColor = Color.Black;
                                dgvtc.ToolTipText = "无图片";
                            }
                        }

                    }
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["ggxh"].ToString();  //规格型号
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["jldw"].ToString();  //计量单位
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["gx"].ToString();  //工序名称
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["gxbz"].ToString();  //工序备注
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sqldr["jhsl"].ToString()));  //计划数量
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sywc_sl));  //已完成数
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Dj, Convert.ToDecimal(sGxdj));  //工序单价
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(sjjgz));  //计件工资
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(swwc_sl));  //未完成数
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sbhgsl));  //不合格数
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = string.Format(AppSettings.XswFmtStr_Sl, dhgl);  //合格率
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["scbm"].ToString();  //生产部门
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["ysdh"].ToString();  //原始单号
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["jbr"].ToString();  //经办人
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    dgvtc.Value = sqldr["djfz"].ToString();  //单据附注
                    row.Cells.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxCell();
                    // Hidden picture name used later by the double-click viewer.
                    dgvtc.Value = sqldr["s20"].ToString();  //图片名称
                    row.Cells.Add(dgvtc);

                    // Same in-memory filters as the Access branch; any failing one excludes the
                    // row.
                    bool blAddRow;
                    blAddRow = true;
                    if (!string.IsNullOrEmpty(cmbywcsl.Text))
                    {
                        if (BomListBuilder.IsNumberByRegex(cmbywcsl.Text))
                        {
                            if (gxfywcsl.Text == "大于")
                            {
                                if (Convert.ToDecimal(sywc_sl) <= Convert.ToDecimal(cmbywcsl.Text)) blAddRow = false;
                            }
                            else if (gxfywcsl.Text == "小于")
                            {
                                if (Convert.ToDecimal(sywc_sl) >= Convert.ToDecimal(cmbywcsl.Text)) blAddRow = false;
                            }
                            else if (gxfywcsl.Text == "等于")
                            {
                                if (Convert.ToDecimal(sywc_sl) != Convert.ToDecimal(cmbywcsl.Text)) blAddRow = false;
                            }
                            else if (gxfywcsl.Text == "不等于")
                            {
                                if (Convert.ToDecimal(sywc_sl) == Convert.ToDecimal(cmbywcsl.Text)) blAddRow = false;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(cmbwwcsl.Text))
                    {
                        if (BomListBuilder.IsNumberByRegex(cmbwwcsl.Text))
                        {
                            if (gxfwwcsl.Text == "大于")
                            {
                                if (Convert.ToDecimal(swwc_sl) <= Convert.ToDecimal(cmbwwcsl.Text)) blAddRow = false;
                            }
                            else if (gxfwwcsl.Text == "小于")
                            {
                                if (Convert.ToDecimal(swwc_sl) >= Convert.ToDecimal(cmbwwcsl.Text)) blAddRow = false;
                            }
                            else if (gxfwwcsl.Text == "等于")
                            {
                                if (Convert.ToDecimal(swwc_sl) != Convert.ToDecimal(cmbwwcsl.Text)) blAddRow = false;
                            }
                            else if (gxfwwcsl.Text == "不等于")
                            {
                                if (Convert.ToDecimal(swwc_sl) == Convert.ToDecimal(cmbwwcsl.Text)) blAddRow = false;
                            }
                        }
                    }

                    // Again the 不合格数 filter: the defect sum is compared with the value in cmbgxdj.
                    if (!string.IsNullOrEmpty(cmbgxdj.Text))
                    {
                        if (BomListBuilder.IsNumberByRegex(cmbgxdj.Text))
                        {
                            if (gxfgxdj.Text == "大于")
                            {
                                if (Convert.ToDecimal(sbhgsl) <= Convert.ToDecimal(cmbgxdj.Text)) blAddRow = false;
                            }
                            else if (gxfgxdj.Text == "小于")
                            {
                                if (Convert.ToDecimal(sbhgsl) >= Convert.ToDecimal(cmbgxdj.Text)) blAddRow = false;
                            }
                            else if (gxfgxdj.Text == "等于")
                            {
                                if (Convert.ToDecimal(sbhgsl) != Convert.ToDecimal(cmbgxdj.Text)) blAddRow = false;
                            }
                            else if (gxfgxdj.Text == "不等于")
                            {
                                if (Convert.ToDecimal(sbhgsl) == Convert.ToDecimal(cmbgxdj.Text)) blAddRow = false;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(cmbjjgz.Text))
                    {
                        if (BomListBuilder.IsNumberByRegex(cmbjjgz.Text))
                        {
                            if (gxfjjgz.Text == "大于")
                            {
                                if (Convert.ToDecimal(sjjgz) <= Convert.ToDecimal(cmbjjgz.Text)) blAddRow = false;
                            }
                            else if (gxfjjgz.Text == "小于")
                            {
                                if (Convert.ToDecimal(sjjgz) >= Convert.ToDecimal(cmbjjgz.Text)) blAddRow = false;
                            }
                            else if (gxfjjgz.Text == "等于")
                            {
                                if (Convert.ToDecimal(sjjgz) != Convert.ToDecimal(cmbjjgz.Text)) blAddRow = false;
                            }
                            else if (gxfjjgz.Text == "不等于")
                            {
                                if (Convert.ToDecimal(sjjgz) == Convert.ToDecimal(cmbjjgz.Text)) blAddRow = false;
                            }
                        }
                    }

                    // Only rows that passed every filter reach the grid.
                    if (blAddRow) dgvEdit.Rows.Add(row);
                    jlts++;
                    this.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", frmName, jlts.ToString());//显示任务进度
                    System.Windows.Forms.Application.DoEvents();  //显示当前进度需要，不然TEXT无法及时显示          

                }
                // Reader closed after the last record.
                sqldr.Close();
            }

            // Each entry is "column name|1|format" for BomListBuilder.dgvSumOrAvg; gxdj and hgl
            // are not listed, and the overall pass rate is computed from the totals further down.
            ArrayList listdgvsum = new ArrayList();
            listdgvsum.Add(string.Format("jhsl|1|{0}", AppSettings.XswFmtStr_Sl));
            listdgvsum.Add(string.Format("ywcsl|1|{0}", AppSettings.XswFmtStr_Sl));
            listdgvsum.Add(string.Format("jjgz|1|{0}", AppSettings.XswFmtStr_Je));
            listdgvsum.Add(string.Format("wwcsl|1|{0}", AppSettings.XswFmtStr_Sl));
            listdgvsum.Add(string.Format("bhgsl|1|{0}", AppSettings.XswFmtStr_Sl));
            // Writes the summary values into the grid's row at NewRowIndex, which the code below
            // reads back as totals.
            BomListBuilder.dgvSumOrAvg(dgvEdit, listdgvsum);

            // The designer leaves AllowUserToAddRows at its default, so the new row exists even
            // with no data; moving the current cell there selects the totals row after each
            // search.
            dgvEdit.CurrentCell = dgvEdit[1, dgvEdit.NewRowIndex];
            dgvEdit.Visible = true;
            System.GC.Collect();
            //计算合格率
            if (Dgv.Rows.Count > 1)
            {
                // The status bar shows the number of data rows, excluding the totals row.
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);

                decimal hgchg1 = 0;
                decimal hgchg2 = 0;
                // Reads the summed completed and defective quantities back from the totals row.
                hgchg1 =Convert.ToDecimal(Dgv["ywcsl", Dgv.NewRowIndex].Value.ToString());
                hgchg2= Convert.ToDecimal(Dgv["bhgsl", Dgv.NewRowIndex].Value.ToString());
                // The overall rate uses the totals, not the average of row rates: 9 good/1
                // defective and 1 good/0 defective give 10/11, shown as 90.91, where averaging the
                // rows would give 95.
                if ((hgchg1 + hgchg2) != 0)
                {
                    Dgv["hgl", Dgv.NewRowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, ((hgchg1 / (hgchg1 + hgchg2)) * 100));
                }
                else
                {
                    // With nothing completed or rejected in total, the overall rate is shown as
                    // 100, as for single rows.
                    Dgv["hgl", Dgv.NewRowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, 100);
                }
            }
            else
            {
                // With only the totals row present, the status text is cleared.
                ztl_lbl1.Text = "";
            }
            // Restores the caption saved at the start, replacing the progress text.
            this.Text = frmName;
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            // Closes this report form.
            this.Close();
        }

        private void tsbDC_Click(object sender, EventArgs e)
        {
            // The file name gets a yyyyMMddHHmm timestamp so repeated exports default to different
            // names; ix 0 exports every column, including the hidden s20.
            DgvToCsv(Dgv,"生产进度明细查询"+System.DateTime.Now.ToString("yyyyMMddHHmm"),0);
        }

        private void tsbDY_Click(object sender, EventArgs e)
        {
            // Printing requires the operator permission that BomListBuilder.qxpass checks with
            // index 27 and field i07; without it the user sees a message and nothing is printed.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 27, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            DataSet ds = new DataSet();
            // The report gets the grid contents as string columns named after the grid columns, so
            // field names in gxwgjd.frx must match those names.
            DataTable dt = GetDgvToTable(Dgv);
            dt.TableName = "gxwgjd";
            ds.Tables.Add(dt);

            string gsmc = string.Empty;
            string tjrq = string.Empty;
            // Header line with the date range taken from the pickers at print time, which may
            // differ from the range of the last search.
            string zbrq = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"),dtTo.Value.ToString("yyyy-MM-dd"));
            // The format only references {1}, the date, so the operator name passed as {0} does
            // not appear here; it appears in czy below.
            string zbr = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            string czy = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);

            // Company name source: the configured zbMc when iPrintZbMc is 1, otherwise
            // softuser.mc.
            if (AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppSettings.zbMc;
            }
            else
            {
                gsmc = AppSettings.softuser.mc;
            }

            // The report title is the form caption, which btSearch_Click has restored after any
            // search.
            string dybt = this.Text;

            // Parameters are passed as "name|value" strings; p4 to p10 are sent empty.
            ArrayList zhi = new ArrayList();

            zhi.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            zhi.Add(string.Format("{0}|{1}", "s1", dybt));
            zhi.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
            zhi.Add(string.Format("{0}|{1}", "p1", zbrq));
            zhi.Add(string.Format("{0}|{1}", "p2", czy));
            zhi.Add(string.Format("{0}|{1}", "p3", zbr));
            zhi.Add(string.Format("{0}|{1}", "p4", ""));
            zhi.Add(string.Format("{0}|{1}", "p5", ""));
            zhi.Add(string.Format("{0}|{1}", "p6", ""));
            zhi.Add(string.Format("{0}|{1}", "p7", ""));
            zhi.Add(string.Format("{0}|{1}", "p8", ""));
            zhi.Add(string.Format("{0}|{1}", "p9", ""));
            zhi.Add(string.Format("{0}|{1}", "p10", ""));

            // Opened non-modally, so the user can keep working in this form while the preview is
            // open.
            ReportPreviewForm frm = new ReportPreviewForm(dt, "gxwgjd.frx", zhi);
            frm.Show();
        }

        private void Dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// Attaches the copy/picture menu to a clicked non-empty data cell and shows the row
        /// position in the status bar.
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Header clicks (RowIndex -1) and blank cells get no menu; once attached, the menu
            // stays on that cell.
            if (e.RowIndex != -1 && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && dgv.CurrentCell.Value.ToString().Trim().Length > 0)
            {
                dgv.CurrentCell.ContextMenuStrip = tcmenu_copy;
            }

            //到行赋值
            if (Dgv.CurrentCell != null && Dgv.Rows.Count > 1)
            {
                // Clicking a data row shows "position/count": the third of 10 data rows shows
                // "3/10", while the totals row shows just "10".
                if (Dgv.CurrentRow.Index != Dgv.NewRowIndex)
                {
                    ztl_lbl1.Text = string.Format("{0}/{1}", Dgv.CurrentRow.Index + 1, Dgv.Rows.Count - 1);
                }
                else
                {
                    ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                }
            }
            else
            {
                // No current cell or no data rows clears the status text.
                ztl_lbl1.Text = "";
            }
        }

        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Updates the copy item's caption before the right-click menu opens.
            DataGridView dgv = (DataGridView)sender;
            //获取鼠标右键菜单
            if (e.Button == System.Windows.Forms.MouseButtons.Right && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
            {
                // The caption includes the current cell's value, e.g. SC01 gives 复制【SC01】.
                menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
                
            }
        }

        private void menu01_Click(object sender, EventArgs e)//菜单复制
        {
            // A cell whose Value is null throws inside the try, as can a busy clipboard; both are
            // swallowed, so the copy silently does nothing.
            try
            {
                if (Dgv.CurrentCell != null && !string.IsNullOrEmpty(Dgv.CurrentCell.Value.ToString()))
                {
                    Clipboard.Clear();
                    // The current cell's text is placed on the clipboard, replacing what was
                    // there.
                    Clipboard.SetText(Dgv.CurrentCell.Value.ToString());
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Toggles between simple and advanced mode, using a group height of exactly 44 as the
        /// simple-mode marker set in FrmScjdMx_Load.
        /// </summary>
        private void lkgj_Click(object sender, EventArgs e)
        {
            if (gp.Height == 44)
            {
                // Expanding by 160 gives 204, the designer height that shows every advanced field;
                // the grid shrinks and moves down by the same amount, so its bottom edge stays
                // put.
                gp.Height = gp.Height + 160;
                Dgv.Height = Dgv.Height - 160;
                Dgv.Top = Dgv.Top + 160;
                // The link text is what btSearch_Click checks, so changing it here also switches
                // which conditions the next search uses.
                lkgj.Text = "【简单模式】↑";
                // The keyword box is hidden in advanced mode because btSearch_Click ignores it
                // there; its label follows.
                cmbSearch.Visible = false;
                label1.Visible = cmbSearch.Visible;
            }
            else
            {
                // Collapsing restores the 44-pixel marker and gives the 160 pixels back to the
                // grid.
                gp.Height = 44;
                Dgv.Height = Dgv.Height + 160;
                Dgv.Top = Dgv.Top - 160;
                lkgj.Text = "【高级模式】↓";
                // The keyword box and its label return, and the next search uses only the keyword.
                cmbSearch.Visible = true;
                label1.Visible = cmbSearch.Visible;
            }
        }

        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the keyword box runs the search directly; btSearch_Click does not use its
            // sender or event arguments, so nulls are fine.
            if (e.KeyChar == '\r')
            {
                btSearch_Click(null, null);
            }
        }

        private void btR_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before recalculating stock data for all products; Cancel does
            // nothing.
            if (MessageBox.Show("【数据刷新】功能是来让程序将软件里的所有货品的入库，出库，库存数据重新计算一遍，不会影响您已录入的单据数据。\n\n一般是在您觉得货品的库存数量，单价，金额或统计报表【不准确】的时候才使用此功能，平时不需要频繁使用。\n\n根据系统内数据量的多少不同，数据刷新所需要的时间也不同，刷新过程中请勿做其它任何操作，刷新完成后会有提示信息，请耐心等待...\n\n按【确定】按钮进行数据刷新，按【取消】按钮关闭本窗口。", "小贴士", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                String frmName = this.Text;//保存窗体标题
                // The caption is replaced with a wait message during the recalculation and
                // restored afterwards.
                this.Text = "正在对所有货品的库存信息进行刷新,请稍候...为保证您的数据完整性,刷新过程中请勿做任何操作,谢谢!";
                // Disabling the form blocks user input while the recalculation runs.
                this.Enabled = false;
                //第一个参数是物料ID，第二个参数判断此物料在进销存程序里有没有改变，
                //第三个参数是期初年份，在此界面传进去的是-1，也就是说所有货品的计算期初都是从程序的启用日期开始。
                ArrayList alWlId = Sub.GetStrLst("select id from tb_01");
                // Recalculation for every tb_01 id, with the arguments described in the comments
                // above.
                AppCore.Sub.SxJccmx(alWlId, true, -1);//清除不存在的，更新已有的，增加新的
                this.Enabled = true;
                this.Text = frmName;//还原窗体标题
                // The search is rerun so the grid reflects the recalculated data before the
                // completion message appears.
                btSearch_Click(null, null);//刷新结束后查询
                MessageBox.Show("刷新完成，现在已经的已经是您目前最新的库存信息了！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Each of these key handlers passes its sender and event unchanged to
        /// BomListBuilder.OnlyEnterNumber.
        /// </summary>
        private void txtywcsl_KeyPress(object sender, KeyPressEventArgs e)
        {
            BomListBuilder.OnlyEnterNumber(sender,e);
        }

        private void txtwwcsl_KeyPress(object sender, KeyPressEventArgs e)
        {
            BomListBuilder.OnlyEnterNumber(sender, e);
        }

        private void txtjhsl_KeyPress(object sender, KeyPressEventArgs e)
        {
            BomListBuilder.OnlyEnterNumber(sender, e);
        }

        private void txtdcgj_KeyPress(object sender, KeyPressEventArgs e)
        {
            BomListBuilder.OnlyEnterNumber(sender, e);
        }

        private void txtjjgz_KeyPress(object sender, KeyPressEventArgs e)
        {
            BomListBuilder.OnlyEnterNumber(sender, e);
        }

        private void txtwwcsl_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the selector dialog modally; the chosen entry reaches s_r_xgdw through myEvent and
        /// fills the customer box.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw frm = new FrmSelectXgdw(20,"");  //参数为对应选择器的类型
            // Subscribes before ShowDialog so a selection made in the dialog is delivered while it
            // is open.
            frm.myEvent += new RelatedUnitSelectedHandler(s_r_xgdw);
            frm.ShowDialog();
        }

        /// <summary>
        /// Numeric columns are compared as decimals, so 9.00 sorts before 10.00 instead of after it
        /// as text would.
        /// </summary>
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView tmpdgv = Dgv;
            // Only the listed column names get numeric comparison; every other column keeps the
            // grid's default text comparison.
            if (tmpdgv.Columns[e.Column.Index].Name == "jhsl" || tmpdgv.Columns[e.Column.Index].Name == "ywcsl" || tmpdgv.Columns[e.Column.Index].Name == "gxdj" || tmpdgv.Columns[e.Column.Index].Name == "jjgz" || tmpdgv.Columns[e.Column.Index].Name == "wwcsl" || tmpdgv.Columns[e.Column.Index].Name == "bhgsl" || tmpdgv.Columns[e.Column.Index].Name == "hgl" || tmpdgv.Columns[e.Column.Index].Name == "szz1" || tmpdgv.Columns[e.Column.Index].Name == "szz2")
            {
                try//数值类型显示排序可能会报错
                {
                    // The sign of the difference becomes -1, 0 or 1: 3 against 10 gives -1.
                    e.SortResult = Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) > 0 ? 1 : Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    // Handled is set only after a successful comparison; text that
                    // Convert.ToDecimal rejects, such as an empty string, throws and the grid
                    // falls back to its default comparison.
                    e.Handled = true;
                }
                catch
                { 
                
                }
            }
        }
        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            // The menu item reuses the double-click handler; passing null for the event is
            // accepted by that handler's guard.
            Dgv_CellDoubleClick(Dgv,null);
        }
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)//双击查看货品图片
        {
            DataGridView dgvEdit = Dgv;
            // Opens only for a real data row: header double-clicks and the totals row at
            // NewRowIndex are excluded.
            if ((e == null || e.RowIndex != -1) && dgvEdit.CurrentRow != null && dgvEdit.CurrentRow.Index != -1 && dgvEdit.CurrentRow.Index != dgvEdit.NewRowIndex)
            {
                string sPicPath = "";
                string sPicName = "";
                // The picture file name is read from the hidden s20 column, whatever the
                // picNameUseHpid setting used for colouring.
                sPicName = dgvEdit.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                if (!string.IsNullOrEmpty(sPicName))
                {
                    try
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            // For Access, the folder sits beside the file in zbPath: everything up
                            // to the last backslash plus \货品图片, so X\Y\file gives X\Y\货品图片; a path
                            // without a backslash throws and the empty catch ignores it.
                            sPicPath = string.Format("{0}\\货品图片", AppSettings.zbPath.Substring(0, AppSettings.zbPath.LastIndexOf("\\")));
                        }
                        else
                        {
                            // Otherwise the folder is 货品图片 under AppPath, concatenated directly,
                            // so AppPath must end with a separator.
                            sPicPath = string.Format("{0}货品图片", AppCore.AppSettings.AppPath);
                        }
                        if (System.IO.File.Exists(string.Format("{0}\\{1}", sPicPath, sPicName)))
                        {
                            // Process.Start on the file path opens it in the program associated
                            // with its extension.
                            System.Diagnostics.Process.Start(string.Format("{0}\\{1}", sPicPath, sPicName));
                        }
                        else
                        {
                            // The stored name does not resolve to an existing file, so the user is
                            // told it may be unset, moved or deleted.
                            MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                    }
                    catch
                    { 
                    }
                }
                else
                {
                    // An empty s20 means no picture is recorded for the product, and the message
                    // points the user to product setup.
                    MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }
    }
}
