/*
 * Fills the 领料情况跟踪 grid and exports and prints it. btSearch_Click builds a SQL query from the
 * condition controls in the group box, and ShowDb runs it against Access or SQL Server. For each
 * line, ShowDb looks up the issued quantity and works out the outstanding quantity, applies the
 * three quantity filters, merges records with the same order number and item, and ends with a
 * totals pass over the new row. FrmRkTj_Load fills the condition lists, sets default operators and
 * dates, and loads the custom column captions from tb_07. Unless SoftType is 3 it then runs a
 * first search. Cells are added by position but read back by column name, so the query aliases,
 * ShowDb's cell order and the designer's column order must stay in step.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using System.Data.SqlClient;
using System.Data.OleDb;
using AppCore;
using belbenor;
using FastReport;
using System.Text.RegularExpressions;
namespace Inventory.UI
{
    public partial class MaterialIssueTrackingForm : Form
    {
        /// <summary>
        /// The grid's new row is never removed, and this form treats it as the totals line that
        /// search, status, export and print all see.
        /// </summary>
        public MaterialIssueTrackingForm()
        {
            InitializeComponent();
            // Dgv exists only after InitializeComponent has built it, so this call must follow
            // that one.
            BomListBuilder.KeepNewRowValues(Dgv);
        }

        /// <summary>
        /// datagridview转换成new table
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            
            // Every grid column, hidden ones included, becomes a string DataColumn named after the
            // column's Name, not its HeaderText. Report templates therefore bind to names such as
            // dh, dsl or wwc.
            DataTable dt = new DataTable();
            //列强制转换
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            //循环行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                // Rows.Count includes the new row, because the designer leaves AllowUserToAddRows
                // at its default. The totals line is therefore copied as the table's last ordinary
                // row.
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Convert.ToString turns a null cell Value into an empty string, so blank
                    // cells become "" rather than DBNull. Quantities arrive here as text already
                    // formatted by ShowDb.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        public static void setDbtocmb(string sqlstr, ComboBox cmb)
        {
            // Replaces the combo's items with one string per entry of the list that Sub.GetStrLst
            // returns for sqlstr. The old items are cleared even when the query returns nothing.
            ArrayList lst = new ArrayList();
            lst = Sub.GetStrLst(sqlstr);
            cmb.Items.Clear();
            if (lst.Count > 0)
            {
                for (int i = 0; i < lst.Count; i++)
                {
                    cmb.Items.Add(lst[i].ToString());
                }
            }
            GC.Collect();
        }

        /// <summary>
        /// 通过正则表达式判断是否为数字（允许正负数包含小数）
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        public bool IsNumber(string strNumber)
        {
            // Thousands separators are dropped first, so "1,234.5" is tested as "1234.5" and
            // passes.
            strNumber = strNumber.Replace(",", "");
            // notNumberReg rejects any character other than digits, '.' and '-'. twoPointReg
            // rejects a second decimal point, as in "1.2.3", and twoNegationReg on the next line
            // rejects a second minus sign.
            Regex notNumberReg = new Regex(@"[^0-9.-]"); Regex twoPointReg = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            Regex twoNegationReg = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            string floatNumberReg = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            // The whole string must also match one of two patterns. The first is an optional
            // leading '-', '.' or "-." followed by digits, as in "-0.5" or ".5"; the second is a
            // plain integer such as "-12". "5-3" and a trailing point such as "5." match neither
            // and return false.
            string intNumberReg = @"^([-]|[0-9])[0-9]*$"; Regex isNumberReg = new Regex("(" + floatNumberReg + ")|(" + intNumberReg + ")");
            if (notNumberReg.IsMatch(strNumber) || twoPointReg.IsMatch(strNumber) || twoNegationReg.IsMatch(strNumber) || !isNumberReg.IsMatch(strNumber))
            { return false; }
            else { return true; }
        }

        /// <summary>
        /// datagridview自动计算金额及数量
        /// </summary>
        /// <param name="dgv">datagridview</param>
        /// <param name="rsl">数量列序号</param>
        /// <param name="rje">金额列序号</param>
        public static void SumColumns(RowMergeView dgv, int rsl, int rje)
        {
            // Totals the quantity column rsl and the amount column rje over the data rows and
            // writes the results into the grid's new row. rsl must be at least 2, because the 合计
            // caption goes two columns to its left.
            decimal quantityTotal = 0;
            decimal amountTotal = 0;
            decimal quantity;
            decimal amount;
            // Rows.Count > 1 means at least one data row exists besides the new row. With no data
            // rows, the else branch blanks the three totals cells instead of writing zeros.
            if (dgv.Rows.Count > 1)
            {
                // The loop stops before NewRowIndex so the totals row is never summed into itself.
                // Null or blank cells count as 0, so quantities 3, empty and 4.5 give 7.5.
                for (int rowIndex = 0; rowIndex < dgv.NewRowIndex; rowIndex++)
                {
                    if (dgv[rsl, rowIndex].Value == null || string.IsNullOrEmpty(dgv[rsl, rowIndex].Value.ToString().Trim()))
                    {
                        quantity = 0;
                    }
                    else
                    {
                        // A non-blank cell that Convert.ToDecimal cannot parse throws out of the
                        // method, because nothing here catches it.
                        quantity = Convert.ToDecimal(dgv[rsl, rowIndex].Value);
                    }
                    if (dgv[rje, rowIndex].Value == null || string.IsNullOrEmpty(dgv[rje, rowIndex].Value.ToString().Trim()))
                    {
                        amount = 0;
                    }
                    else
                    {
                        amount = Convert.ToDecimal(dgv[rje, rowIndex].Value);
                    }
                    quantityTotal += quantity;
                    amountTotal += amount;
                }
                dgv[rsl - 2, dgv.NewRowIndex].Value = "合计";
                dgv[rsl - 2, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                // The quantity total is written as plain decimal text, while the amount total uses
                // the AppSettings.XswFmtStr_Je format. All three totals cells are coloured red.
                dgv[rsl, dgv.NewRowIndex].Value = quantityTotal.ToString();
                dgv[rsl, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                dgv[rje, dgv.NewRowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, amountTotal);
                dgv[rje, dgv.NewRowIndex].Style.ForeColor = Color.Red;
            }
            else if (dgv.NewRowIndex != -1)
            {
                // Reached when no data row exists. The NewRowIndex check above keeps the code from
                // indexing row -1 when the grid has no new row.
                dgv[rsl - 2, dgv.NewRowIndex].Value = "";
                dgv[rsl, dgv.NewRowIndex].Value = "";
                dgv[rje, dgv.NewRowIndex].Value = "";
            }
        }

        private static string SqlEscape(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal; "it's"
            // becomes "it''s". Null becomes an empty string. '%' and '_' are left unchanged, so
            // inside the like conditions they still act as wildcards.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 按查询语句读取数据并填充领料情况表格
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="sqlstr"></param>
        /// <param name="frm"></param>
        public static void ShowDb(RowMergeView dgv, string sqlstr,MaterialIssueTrackingForm frm)
        {
            // The grid is cleared and hidden while rows are appended one by one. The form title is
            // saved so progress can be shown in it and restored at the end.
            dgv.Rows.Clear();
            dgv.Visible = false;
            string oldText = frm.Text;
            // rowCount counts only rows actually appended. Records merged into an existing row or
            // dropped by a filter are not counted.
            int rowCount = 0;

            // Only Access and SqlServer are read. For any other CnDbType no rows are added, but
            // the totals and current-cell steps after the branches still run.
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // The using statement disposes the reader when the loop ends, whether the loop
                // finishes or throws.
                using (OleDbDataReader rd = Sub.GetOleDbReader(sqlstr))
                while (rd.Read())
                {
                    // DoEvents repaints the title progress and keeps the window responsive during
                    // long reads. btSearch_Click disables the condition group for that reason, so
                    // a second search cannot start.
                    Application.DoEvents();

                    // ddsl is this record's planned quantity. A DBNull value makes
                    // Convert.ToDecimal throw, which ends the whole fill.
                    decimal   ddsl = Convert.ToDecimal(rd["ddsl"]);
                    // addrow starts true. The merge step and each filter can only clear it, never
                    // set it back.
                    bool addrow = true;

                    decimal issuedQty = 0;
                    decimal outstandingQty = 0;

                    int hpid = Convert.ToInt32(rd["hpid"]);
                    string ysdh = rd["dh"].ToString();
                    // issuedQty sums tb_05b.d01 for this item (i02 = hpid) over the tb_05 headers
                    // whose s06 equals this record's dh. Only lines with i09 = 0 are counted. The
                    // order number is quoted through SqlEscape; the numeric item id is inlined.
                    issuedQty = BomListBuilder.GetOneDecimal("select sum(tb_05b.d01) as sl from tb_05,tb_05b where tb_05.s01=tb_05b.s01 and tb_05b.i09=0 and tb_05b.i02=" + hpid + " and tb_05.s06 = '" + SqlEscape(ysdh) + "'");
                    // The sign of the sum is flipped before use, so a stored total of -30 becomes
                    // an issued quantity of 30.
                    if(issuedQty!=0)
                    {
                        issuedQty = -issuedQty;
                    }
                    // Outstanding is planned minus issued, rounded to AppSettings.XswSl places
                    // with halves away from zero. For example, ddsl 100 and issued 30 give 70. A
                    // negative result means more was issued than planned.
                    outstandingQty = Math.Round(ddsl - issuedQty, AppSettings.XswSl, MidpointRounding.AwayFromZero);

                    // Looks for a row that already shows the same production order (dh) and item
                    // id. The id is read back from the Tag set on the bm cell when that row was
                    // built. Stopping at NewRowIndex skips the totals row.
                    for (int j = 0; j < dgv.NewRowIndex; j++)
                    {
                        int rowItemId = Convert.ToInt32(dgv["bm", j].Tag.ToString());
                        string rh = dgv["dh", j].EditedFormattedValue.ToString();
                        if (ysdh == rh && hpid == rowItemId)
                        {
                            // On a match, this record's planned quantity is added to the row's dsl
                            // and wwc is recomputed, while ywc keeps its value. ywc is unchanged
                            // because issuedQty depends only on order and item. For example, dsl
                            // 100 and ywc 30, plus a record with ddsl 50, give dsl 150 and wwc
                            // 120.
                            decimal wgq = Math.Round(Convert.ToDecimal(dgv["dsl", j].EditedFormattedValue.ToString()), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            decimal ywc1 = Math.Round(Convert.ToDecimal(dgv["ywc", j].EditedFormattedValue.ToString()), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            wgq = wgq + ddsl;
                            decimal wwc1 = Math.Round(wgq - issuedQty, AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            dgv["dsl", j].Value = string.Format(AppSettings.XswFmtStr_Sl, wgq);
                            dgv["ywc", j].Value = string.Format(AppSettings.XswFmtStr_Sl, ywc1);
                            dgv["wwc", j].Value = string.Format(AppSettings.XswFmtStr_Sl, wwc1);
                            // A merged row turns blue once its outstanding quantity is positive,
                            // the same colour new rows get further down.
                            if (wwc1 > 0)
                            {
                                dgv.Rows[j].DefaultCellStyle.ForeColor = Color.Blue;
                            }
                            // The merge runs before the quantity filters. A matching record
                            // therefore always updates the existing row, even if its own numbers
                            // would fail those filters, and it never adds a second row.
                            addrow = false;
                            break;
                        }
                    }

                    // Planned-quantity filter. 大于 keeps only records whose ddsl is above the
                    // entered value, 小于 only those below, 等于 only equal values and 不等于 only
                    // different ones. For example, 大于 10 drops a record with ddsl 10. The test
                    // uses this record's own ddsl, not a merged total.
                    if (!string.IsNullOrEmpty(frm.txtjhs.Text) && !string.IsNullOrEmpty(frm.gxfjhs.Text))
                    {
                        // The Leave handlers leave txtjhs either empty, which skips this block, or
                        // holding a number reformatted in the XswFmtStr_Sl format.
                        decimal hs_js = Convert.ToDecimal(frm.txtjhs.Text);
                        switch (frm.gxfjhs.Text)
                        {
                            case "大于":
                                // 大于 with 10 entered: ddsl 10 gives 10 <= 10, so the record is
                                // excluded; ddsl 10.5 passes.
                                if (ddsl <= hs_js)
                                { addrow = false; }
                                break;

                            case "小于":
                                if (ddsl >= hs_js)
                                { addrow = false; }
                                break;

                            case "等于":
                                if (ddsl != hs_js)
                                { addrow = false; }
                                break;

                            case "不等于":
                                if (ddsl == hs_js)
                                { addrow = false; }
                                break;
                        }
                    }

                    // Issued-quantity filter on issuedQty. It is skipped once the line is already
                    // excluded.
                    if (addrow && !string.IsNullOrEmpty(frm.txtywgs.Text) && !string.IsNullOrEmpty(frm.gxfywgs.Text))
                    {
                        decimal hs_js = Convert.ToDecimal(frm.txtywgs.Text);
                        switch (frm.gxfywgs.Text)
                        {
                            case "大于":
                                if (issuedQty <= hs_js)
                                { addrow = false; }
                                break;

                            case "小于":
                                if (issuedQty >= hs_js)
                                { addrow = false; }
                                break;

                            case "等于":
                                if (issuedQty != hs_js)
                                { addrow = false; }
                                break;

                            case "不等于":
                                if (issuedQty == hs_js)
                                { addrow = false; }
                                break;
                        }
                    }

                    // Outstanding-quantity filter on outstandingQty, the rounded value computed above.
                    if (addrow && !string.IsNullOrEmpty(frm.txtwwgs.Text) && !string.IsNullOrEmpty(frm.gxfwwgs.Text))
                    {
                        decimal hs_js = Convert.ToDecimal(frm.txtwwgs.Text);
                        switch (frm.gxfwwgs.Text)
                        {
                            case "大于":
                                if (outstandingQty <= hs_js)
                                { addrow = false; }
                                break;

                            case "小于":
                                if (outstandingQty >= hs_js)
                                { addrow = false; }
                                break;

                            case "等于":
                                if (outstandingQty != hs_js)
                                { addrow = false; }
                                break;

                            case "不等于":
                                if (outstandingQty == hs_js)
                                { addrow = false; }
                                break;
                        }
                    }
                    if (addrow)
                    {
                        // Cells are added strictly in the designer's column order: dh, rq, xgdw,
                        // bm, pm, gg, dw, dsl, dj, je, ywc, wwc, the five custom columns, ysdh,
                        // ddkh, danzdy1, rq2, ry, jbr, zdr, shr, jdr, djfz, s20. Adding, removing
                        // or reordering a column needs the same change here and in the SqlServer
                        // branch.
                        DataGridViewRow gridRow = new DataGridViewRow();
                        DataGridViewCell gridCell = null;

                        gridCell = new DataGridViewTextBoxCell();
                        // The dh value shown here is also the key the merge loop compares against
                        // later records.
                        gridCell.Value = rd["dh"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        // Dates are parsed from their string form and shown as yyyy-MM-dd. An
                        // empty or DBNull rq makes Convert.ToDateTime throw a FormatException.
                        gridCell.Value = Convert.ToDateTime(rd["rq"].ToString()).ToString("yyyy-MM-dd"); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["xgdw"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        // The item id goes into the bm cell's Tag, where the merge loop reads it
                        // back to recognise the same item on later records.
                        gridCell.Value = rd["bm"].ToString(); gridCell.Tag = rd["hpid"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["pm"].ToString();
                        // The product-name cell is orange with the tooltip 有图片 when an image file
                        // exists, and black with 无图片 otherwise. When picNameUseHpid is 1 the file
                        // is the item code plus .jpg; otherwise it is the s20 file name. The
                        // folder is 货品图片 under BomListBuilder.zbDir for Access, or under
                        // AppSettings.AppPath otherwise.
                        if (BomListBuilder.picNameUseHpid != 1)
                        {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                // File.Exists returns false for a directory path, so an empty s20
                                // marks the item as having no image.
                                if (!File.Exists(string.Format("{0}货品图片\\{1}", BomListBuilder.zbDir, rd["s20"].ToString())))
                                {
                                    gridCell.Style.ForeColor = Color.Black;
                                    gridCell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    gridCell.Style.ForeColor = Color.Orange;
                                    gridCell.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!File.Exists(string.Format("{0}货品图片\\{1}", AppSettings.AppPath, rd["s20"].ToString())))
                                {
                                    gridCell.Style.ForeColor = Color.Black;
                                    gridCell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    gridCell.Style.ForeColor = Color.Orange;
                                    gridCell.ToolTipText = "有图片";
                                }
                            }
                        }
                        else
                        {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, rd["bm"].ToString())))
                                {
                                    gridCell.Style.ForeColor = Color.Black;
                                    gridCell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    gridCell.Style.ForeColor = Color.Orange;
                                    gridCell.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!File.Exists(string.Format("{0}货品图片\\{1}.jpg", AppSettings.AppPath, rd["bm"].ToString())))
                                {
                                    gridCell.Style.ForeColor = Color.Black;
                                    gridCell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    gridCell.Style.ForeColor = Color.Orange;
                                    gridCell.ToolTipText = "有图片";
                                }
                            }
                        }
                        
                        gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["gg"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["dw"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        // Planned quantity uses the XswFmtStr_Sl format. 单价 and 金额 are filled with
                        // formatted zeros because the query selects no price.
                        gridCell.Value = string.Format(AppSettings.XswFmtStr_Sl, ddsl); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = string.Format(AppSettings.XswFmtStr_Dj, 0); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = string.Format(AppSettings.XswFmtStr_Je, 0); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        // ywc and wwc take the issued and outstanding values computed above, so a
                        // single record with ddsl 100 and issued 30 shows 30 and 70.
                        gridCell.Value = string.Format(AppSettings.XswFmtStr_Sl, issuedQty); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = string.Format(AppSettings.XswFmtStr_Sl, outstandingQty); gridRow.Cells.Add(gridCell);
                         
                        gridCell = new DataGridViewTextBoxCell();
                        // zdy1 to zdy5 fill the five custom columns, whose headers and visibility
                        // FrmRkTj_Load sets from tb_07.
                        gridCell.Value = rd["zdy1"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["zdy2"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["zdy3"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["zdy4"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["zdy5"].ToString(); gridRow.Cells.Add(gridCell);

                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["ysdh"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["ddkh"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["danzdy1"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = Convert.ToDateTime(rd["rq2"].ToString()).ToString("yyyy-MM-dd"); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["ry"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["jbr"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["zdr"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["shr"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["jdr"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["djfz"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        // s20 goes into the hidden last column so Dgv_CellDoubleClick can find the
                        // image file name without another query.
                        gridCell.Value = rd["s20"].ToString(); gridRow.Cells.Add(gridCell);

                        // outstandingQty > 0 paints the whole row blue. Fully issued or
                        // over-issued lines keep the default colour.
                        if (outstandingQty > 0)
                        {
                            gridRow.DefaultCellStyle.ForeColor = Color.Blue;
                        }
                        dgv.Rows.Add(gridRow);
                        rowCount++;
                        // The running count in the title is the only progress shown. It repaints
                        // on the next record's DoEvents call.
                        frm.Text = oldText + "-正在生成数据，请稍等【" + rowCount.ToString() + "】";
                    }
                }
            }
            else if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                // Follows the same steps as the Access branch, over a SqlDataReader. Here ddsl and
                // hpid are converted from their string form, so an empty value throws a
                // FormatException instead.
                using (SqlDataReader rd = Sub.GetSqlReader(sqlstr))
                while (rd.Read())
                {
                    Application.DoEvents();

                    decimal ddsl = Convert.ToDecimal(rd["ddsl"].ToString());
                    bool addrow = true;

                    decimal issuedQty = 0;
                    decimal outstandingQty = 0;

                    int hpid = Convert.ToInt32(rd["hpid"].ToString());
                    string ysdh = rd["dh"].ToString();
                    // Same issued-quantity lookup as the Access branch, with identical query text
                    // for both database types.
                    issuedQty = BomListBuilder.GetOneDecimal("select sum(tb_05b.d01) as sl from tb_05,tb_05b where tb_05.s01=tb_05b.s01 and tb_05b.i09=0 and tb_05b.i02=" + hpid + " and tb_05.s06 = '" + SqlEscape(ysdh) + "'");
                    if (issuedQty != 0)
                    {
                        issuedQty = -issuedQty;
                    }
                    outstandingQty = Math.Round(ddsl - issuedQty, AppSettings.XswSl, MidpointRounding.AwayFromZero);
                    
                    // Same merge rule as the Access branch: an existing row with the same dh and
                    // item id absorbs this record's planned quantity, and no new row is added.
                    for (int j = 0; j < dgv.NewRowIndex; j++)
                    {
                        int rowItemId = Convert.ToInt32(dgv["bm", j].Tag.ToString());
                        string rh = dgv["dh", j].EditedFormattedValue.ToString();
                        if (ysdh == rh && hpid == rowItemId)
                        {
                            decimal wgq = Math.Round(Convert.ToDecimal(dgv["dsl", j].EditedFormattedValue.ToString()), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            decimal ywc1 = Math.Round(Convert.ToDecimal(dgv["ywc", j].EditedFormattedValue.ToString()), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            wgq = wgq + ddsl;
                            decimal wwc1 = Math.Round(wgq - issuedQty, AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            dgv["dsl", j].Value = string.Format(AppSettings.XswFmtStr_Sl, wgq);
                            dgv["ywc", j].Value = string.Format(AppSettings.XswFmtStr_Sl, ywc1);
                            dgv["wwc", j].Value = string.Format(AppSettings.XswFmtStr_Sl, wwc1);
                            if (wwc1 > 0)
                            {
                                dgv.Rows[j].DefaultCellStyle.ForeColor = Color.Blue;
                            }
                            addrow = false;
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(frm.txtjhs.Text) && !string.IsNullOrEmpty(frm.gxfjhs.Text))
                    {
                        decimal hs_js = Convert.ToDecimal(frm.txtjhs.Text);
                        switch (frm.gxfjhs.Text)
                        {
                            case "大于":
                                if (ddsl <= hs_js)
                                { addrow = false; }
                                break;

                            case "小于":
                                if (ddsl >= hs_js)
                                { addrow = false; }
                                break;

                            case "等于":
                                if (ddsl != hs_js)
                                { addrow = false; }
                                break;

                            case "不等于":
                                if (ddsl == hs_js)
                                { addrow = false; }
                                break;
                        }
                    }

                    // As in the Access branch, the issued and outstanding filters run only while
                    // the record is still to be added.
                    if (addrow && !string.IsNullOrEmpty(frm.txtywgs.Text) && !string.IsNullOrEmpty(frm.gxfywgs.Text))
                    {
                        decimal hs_js = Convert.ToDecimal(frm.txtywgs.Text);
                        switch (frm.gxfywgs.Text)
                        {
                            case "大于":
                                if (issuedQty <= hs_js)
                                { addrow = false; }
                                break;

                            case "小于":
                                if (issuedQty >= hs_js)
                                { addrow = false; }
                                break;

                            case "等于":
                                if (issuedQty != hs_js)
                                { addrow = false; }
                                break;

                            case "不等于":
                                if (issuedQty == hs_js)
                                { addrow = false; }
                                break;
                        }
                    }

                    if (addrow && !string.IsNullOrEmpty(frm.txtwwgs.Text) && !string.IsNullOrEmpty(frm.gxfwwgs.Text))
                    {
                        decimal hs_js = Convert.ToDecimal(frm.txtwwgs.Text);
                        switch (frm.gxfwwgs.Text)
                        {
                            case "大于":
                                if (outstandingQty <= hs_js)
                                { addrow = false; }
                                break;

                            case "小于":
                                if (outstandingQty >= hs_js)
                                { addrow = false; }
                                break;

                            case "等于":
                                if (outstandingQty != hs_js)
                                { addrow = false; }
                                break;

                            case "不等于":
                                if (outstandingQty == hs_js)
                                { addrow = false; }
                                break;
                        }
                    }
                    if (addrow)
                    {
                        // Cells must be added in the same order as in the Access branch, matching
                        // the designer's columns one for one.
                        DataGridViewRow gridRow = new DataGridViewRow();
                        DataGridViewCell gridCell = null;

                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["dh"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = Convert.ToDateTime(rd["rq"].ToString()).ToString("yyyy-MM-dd"); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["xgdw"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["bm"].ToString(); gridCell.Tag = rd["hpid"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["pm"].ToString();
                        // Inside this SqlServer branch the inner Access checks are always false,
                        // so image lookups use AppSettings.AppPath.
                        if (BomListBuilder.picNameUseHpid != 1)
                        {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}货品图片\\{1}", BomListBuilder.zbDir, rd["s20"].ToString())))
                                {
                                    gridCell.Style.ForeColor = Color.Black;
                                    gridCell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    gridCell.Style.ForeColor = Color.Orange;
                                    gridCell.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!File.Exists(string.Format("{0}货品图片\\{1}", AppSettings.AppPath, rd["s20"].ToString())))
                                {
                                    gridCell.Style.ForeColor = Color.Black;
                                    gridCell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    gridCell.Style.ForeColor = Color.Orange;
                                    gridCell.ToolTipText = "有图片";
                                }
                            }
                        }
                        else
                        {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, rd["bm"].ToString())))
                                {
                                    gridCell.Style.ForeColor = Color.Black;
                                    gridCell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    gridCell.Style.ForeColor = Color.Orange;
                                    gridCell.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!File.Exists(string.Format("{0}货品图片\\{1}.jpg", AppSettings.AppPath, rd["bm"].ToString())))
                                {
                                    gridCell.Style.ForeColor = Color.Black;
                                    gridCell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    gridCell.Style.ForeColor = Color.Orange;
                                    gridCell.ToolTipText = "有图片";
                                }
                            }
                        }

                       
                        gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["gg"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["dw"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = string.Format(AppSettings.XswFmtStr_Sl, ddsl); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = string.Format(AppSettings.XswFmtStr_Dj, 0); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = string.Format(AppSettings.XswFmtStr_Je, 0); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = string.Format(AppSettings.XswFmtStr_Sl, issuedQty); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = string.Format(AppSettings.XswFmtStr_Sl, outstandingQty); gridRow.Cells.Add(gridCell);

                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["zdy1"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["zdy2"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["zdy3"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["zdy4"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["zdy5"].ToString(); gridRow.Cells.Add(gridCell);

                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["ysdh"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["ddkh"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["danzdy1"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = Convert.ToDateTime(rd["rq2"].ToString()).ToString("yyyy-MM-dd"); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["ry"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["jbr"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["zdr"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["shr"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["jdr"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["djfz"].ToString(); gridRow.Cells.Add(gridCell);
                        gridCell = new DataGridViewTextBoxCell();
                        gridCell.Value = rd["s20"].ToString(); gridRow.Cells.Add(gridCell);
                        if (outstandingQty > 0)
                        {
                            gridRow.DefaultCellStyle.ForeColor = Color.Blue;
                        }
                        dgv.Rows.Add(gridRow);
                        rowCount++;
                        frm.Text = oldText + "-正在生成数据，请稍等【" + rowCount.ToString() + "】";
                    }
                }
            }

           
            // dgvsum receives column indexes 7, 10 and 11, each with the quantity format; in the
            // designer's order these are dsl, ywc and wwc. These numbers shift if columns are
            // inserted before them.
            BomListBuilder.dgvsum(true, dgv, 7, AppSettings.XswFmtStr_Sl, 10, AppSettings.XswFmtStr_Sl, 11, AppSettings.XswFmtStr_Sl);
            // Makes column 1 of the new row current, so the grid opens on the totals line. This
            // depends on the grid keeping a new row; otherwise NewRowIndex would be -1.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
            // Restores the title saved at the start, removing the progress count.
            frm.Text = oldText;
            GC.Collect();
        }

        /// <summary>
        /// DataGridView导出数据到csv文件
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="fileName"></param>
        private void DgvToCsv(DataGridView dgv, string fileName,int ix)
        {

            // Writes the grid as tab-separated text under an .xls name, which a spreadsheet
            // program opens as columns. The last ix columns are left out of both the header and
            // the rows. Hidden columns are included.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.Title = "将数据保存为Excel文件";
            saveFileDialog.FileName = fileName;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {

                System.IO.Stream myStream = saveFileDialog.OpenFile();

                // Encoding.GetEncoding(0) selects the platform default encoding rather than a
                // fixed one.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));

                string str = "";

                try
                {
                    //写标题     

                    sw.WriteLine("");


                    // The file starts with an empty line, followed by one header line of
                    // HeaderText values joined by tabs.
                    for (int j = 0; j < dgv.ColumnCount - ix; j++)
                    {
                        if (j > 0)
                        {
                            str += "\t";
                        }
                        str += dgv.Columns[j].HeaderText;
                    }
                    sw.WriteLine(str);

                  
                   
                    // The number of rows written comes from AppSettings.IntZs. When IntZs equals
                    // one decoded constant and AppSettings.IsTrial differs from another, every
                    // grid row is written. Otherwise at most IntZs rows are written, capped at the
                    // grid's row count.
                    int outZs = AppSettings.IntZs;
                    if (outZs == Convert.ToInt32(StringCipher.Decode("omtfwamS7JE=")) && AppSettings.IsTrial != Convert.ToInt32(StringCipher.Decode("f6GWqlISErk=")))
                    {
                        outZs = dgv.Rows.Count;
                    }
                    else if (dgv.Rows.Count < outZs)
                    {
                        outZs = dgv.Rows.Count;
                    }
                    // Rows.Count includes the new row, so when every row is written the totals
                    // line is the file's last line.
                    for (int i = 0; i < outZs; i++)
                    {

                        string tempStr = "";
                        for (int j = 0; j < dgv.Columns.Count - ix; j++)
                        {
                            if (j > 0)
                            {
                                tempStr += "\t";
                            }
                            // Null cells become empty fields. Other values are written trimmed, in
                            // their displayed text form.
                            if (dgv.Rows[i].Cells[j].Value == null)
                            {
                                tempStr = tempStr + "";
                            }
                            else
                            {
                                tempStr += dgv.Rows[i].Cells[j].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(tempStr);

                    }

                    sw.Close();

                    myStream.Close();
                    // The user is offered the file after it is closed. Process.Start opens the
                    // path with whatever program the system associates with .xls.
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    // Any error while writing is shown in full. The finally block then closes the
                    // writer and stream again, and closing an already closed StreamWriter does not
                    // throw.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }
        #region 界面UI



        private void FrmRkTj_Load(object sender, EventArgs e)
        {
            // Moves the form to the screen's top-left corner, overriding the designer's
            // CenterScreen start position.
            this.Left = 0;
            this.Top = 0;


            // Default operators are 等于 for department and customer, 包含 for the other text fields,
            // and 大于 for the three quantity filters. A quantity filter still applies only once a
            // number is entered in its box.
            Gxfxgdw.Text = "等于";
            Gxfgg.Text = "包含";
            Gxfpm.Text = "包含";
            Gxfhpbm.Text = "包含";
            gxfysdh.Text = "包含";
            gxfddkh.Text = "等于";
            gxfddhm.Text = "包含";
            gxfjbr.Text = "包含";
            gxfdjfz.Text = "包含";
            gxfjhs.Text = "大于";
            gxfywgs.Text = "大于";
            gxfwwgs.Text = "大于";

            // now is read once so the month start below and the day used for it come from the same
            // moment.
            DateTime now = DateTime.Now;
            dtTo.Value = DateTime.Now;
            // AddDays(1 - now.Day) gives the first day of the current month; on the 17th it adds
            // -16. The time of day is kept, but btSearch_Click uses only the date part.
            dtFrom.Value = now.AddDays(1 - now.Day);
            // The expected-completion range defaults to BomListBuilder.FirstDay and LastDay of
            // today. It is applied only when chkdt2 is ticked.
            dtFrom2.Value = BomListBuilder.FirstDay(DateTime.Today);
            dtTo2.Value = BomListBuilder.LastDay(DateTime.Today);
          
            
            // Each condition box gets its drop-down list from the query beside it. The lists from
            // tb_65 and tb_45 skip rows whose s08 is '-'.
            BomListBuilder.setDbtocmb("select s01 from tb_65 where s08<>'-' order by s01", cmbysdh, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_45 where s08<>'-' order by s01", cmbddhm, 1);
            // The department list uses the local setDbtocmb (tb_02 rows with i01 = 2). Its text is
            // then cleared so no department condition applies until one is picked.
            setDbtocmb("select s01 from tb_02 where i01=2 order by s01", cmbxgdw);
            cmbxgdw.Text = "";
            BomListBuilder.setDbtocmb("select s13 from tb_65 where s08<>'-' order by s13", cmbdanzdy1, 1);
            BomListBuilder.setDbtocmb("select distinct s06 from tb_65 order by s06", cmbjbr, 1);
            // The customer list comes from tb_02 rows with i01 = 0, the same table as departments
            // but a different i01 value.
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=0 order by s01", cmbddkh, 1);


            // For operators flagged NoSeeCbj, the price column, the amount column and the second
            // print item are set hidden. The designer already starts all three hidden.
            if ( AppSettings.CurrentOperator.NoSeeCbj)
            { Dgv.Columns["dj"].Visible = false; Dgv.Columns["je"].Visible = false;   tsbPrint01b.Visible=false; }


            String customCaptions = "";
            // The tb_07 row with i99 = 1901 holds the custom captions in s01 as alternating text
            // and flag parts, for example 自定义一|1|自定义二|1|…. When s01 is empty, the five-caption
            // default is built and saved: by update if the row exists, by insert otherwise.
            customCaptions = Sub.GetOneStr("select s01 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(customCaptions))
            {
                customCaptions = "自定义一" + '|' + "1" + '|' + "自定义二" + '|' + "1" + '|' + "自定义三" + '|' + "1" + '|' + "自定义四" + '|' + "1" + '|' + "自定义五" + '|' + "1";
                ArrayList strSql = new ArrayList();
                strSql.Add(string.Format(Sub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s01='{0}' where i99=1901" : "insert into tb_07 (s01,i99) values ('{0}',1901)", customCaptions));
                Sub.ExeSqlNonQuery(strSql);
            }
            // The text is split on AppSettings.ch. Parts 0, 2, 4, 6 and 8 become the headers of
            // dgvMx_s01 to dgvMx_s05, and parts 1, 3, 5, 7 and 9 set their visibility, where only
            // "1" shows a column. Fewer than ten parts makes the indexing below throw.
            string[] captionParts = customCaptions.Trim().Split(AppSettings.ch);
            Dgv.Columns["dgvMx_s01"].HeaderText = captionParts[0].Trim();
            Dgv.Columns["dgvMx_s02"].HeaderText = captionParts[2].Trim();
            Dgv.Columns["dgvMx_s03"].HeaderText = captionParts[4].Trim();
            Dgv.Columns["dgvMx_s04"].HeaderText = captionParts[6].Trim();
            Dgv.Columns["dgvMx_s05"].HeaderText = captionParts[8].Trim();
            if (captionParts[1].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s01"].Visible = true;

            }
            else
            {
                Dgv.Columns["dgvMx_s01"].Visible = false;
            }
            if (captionParts[3].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s02"].Visible = true;

            }
            else
            {
                Dgv.Columns["dgvMx_s02"].Visible = false;
            }
            if (captionParts[5].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s03"].Visible = true;

            }
            else
            {
                Dgv.Columns["dgvMx_s03"].Visible = false;
            }
            if (captionParts[7].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s04"].Visible = true;

            }
            else
            {
                Dgv.Columns["dgvMx_s04"].Visible = false;
            }
            if (captionParts[9].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s05"].Visible = true;

            }
            else
            {
                Dgv.Columns["dgvMx_s05"].Visible = false;
            }

            customCaptions = "";
            // s02 of the same tb_07 row holds the caption used for the danzdy1 filter label and
            // grid column. A blank value is replaced by 自己设置 and saved with an update, which works
            // because the row exists by now.
            customCaptions = Sub.GetOneStr("select s02 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(customCaptions))
            {
                customCaptions = "自己设置" ;
                ArrayList strSql = new ArrayList();
                strSql.Add(string.Format("update tb_07 set s02='{0}' where i99=1901", customCaptions));
                Sub.ExeSqlNonQuery(strSql);
            }
            lbldanzdy1.Text = customCaptions;
            // The grid column header copies the label, so both always show the same caption.
            Dgv.Columns["danzdy1"].HeaderText = lbldanzdy1.Text;

            // A first search runs automatically unless AppSettings.SoftType is 3, so the grid
            // opens filled for the current month.
            if (AppSettings.SoftType != 3)
            { btSearch_Click(null, null); }
        }
        private void btSearch_Click(object sender, EventArgs e)
        {
            // The wait cursor and the disabled condition group last for the whole search and are
            // restored in finally, even if the query or the fill throws. Disabling gp also stops
            // ShowDb's DoEvents calls from letting the search button be clicked again.
            this.Cursor = Cursors.WaitCursor;
            gp.Enabled = false;
            try
            {
            string fromKey = string.Empty;
            string toKey = string.Empty;
            // "B" is not a date specifier and is copied literally, so each key is B followed by
            // yyyyMMdd, nine characters in all. This matches the left(tb_55.ST,9) comparisons
            // below. The range is compared as text and includes both ends.
            fromKey = dtFrom.Value.ToString("ByyyyMMdd");
            toKey = dtTo.Value.ToString("ByyyyMMdd");
  
            string querySql;
            // Joins tb_55 to tb_65c on tb_55.s01 = tb_65c.s10 and tb_65c to tb_01 on tb_65c.i01 =
            // tb_01.id, skipping tb_55 rows with i01 = 0. The aliases (dh, ddsl, hpid, s20 and the
            // rest) are the field names ShowDb reads, so renaming one means renaming it there too.
            querySql = string.Format(@"select tb_55.s01 as dh,tb_55.s02 as ysdh,tb_55.s03 as ddkh,tb_55.s04 as xgdw,tb_55.s12 as ry,tb_55.s06 as jbr,tb_55.s07 as zdr,tb_55.s08 as shr,tb_55.s11 as jdr,tb_55.s09 as djfz,tb_55.dt01 as rq,tb_55.dt02 as rq2,tb_01.id as hpid,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_65c.d01 as ddsl,tb_55.s13 as danzdy1,tb_65c.s04 as zdy1,tb_65c.s05 as zdy2,tb_65c.s06 as zdy3,tb_65c.s07 as zdy4,tb_65c.s08 as zdy5,tb_01.s20 as s20 from tb_01,tb_55,tb_65c where tb_55.i01<>0 and tb_55.s01=tb_65c.s10 and tb_65c.i01=tb_01.id and (left(tb_55.ST,9)>='{0}') and (left(tb_55.ST,9)<='{1}')", fromKey, toKey);

            if (chkdt2.Checked)
            {
                // Both ends of the expected-completion range are wrapped in AppSettings.dateStr as
                // the date delimiter. The range runs from 00:00:00 on the first day to 23:59:59 on
                // the last.
                querySql += " AND (tb_55.dt02 between " + AppSettings.dateStr + dtFrom2.Value.ToString("yyyy-MM-dd 00:00:00") + AppSettings.dateStr + " and " + AppSettings.dateStr + dtTo2.Value.ToString("yyyy-MM-dd 23:59:59") + AppSettings.dateStr + ")";
            }
            // Every text condition follows this pattern. It applies only when both the value and
            // the operator are non-empty, and maps 等于 to =, 不等于 to <>, 包含 to like '%value%' and
            // 不包含 to not like '%value%'. For example, 包含 with A1 adds AND (tb_55.s04 like '%A1%').
            if (!string.IsNullOrEmpty(cmbxgdw.Text)&&!string.IsNullOrEmpty(Gxfxgdw.Text))
            {
                switch (Gxfxgdw.Text)
                {
                    case "等于":
                        querySql += " AND (tb_55.s04 ='" + SqlEscape(cmbxgdw.Text) + "')" ;
                        break;

                    case "不等于":
                       querySql += " AND (tb_55.s04 <>'" + SqlEscape(cmbxgdw.Text) + "')" ;
                        break;

                    case "包含":
                       querySql += " AND (tb_55.s04 like '%" + SqlEscape(cmbxgdw.Text) + "%')" ;
                        break;

                    case "不包含":
                        querySql += " AND (tb_55.s04 not like '%" + SqlEscape(cmbxgdw.Text) + "%')" ;
                        break;
                }
            }
            if (!string.IsNullOrEmpty(cmbddkh.Text)&&!string.IsNullOrEmpty(gxfddkh.Text))
            {
                switch (gxfddkh.Text)
                {
                    case "等于":
                        querySql += " AND (tb_55.s03 ='" + SqlEscape(cmbddkh.Text) + "')" ;
                        break;

                    case "不等于":
                       querySql += " AND (tb_55.s03 <>'" + SqlEscape(cmbddkh.Text) + "')" ;
                        break;

                    case "包含":
                       querySql += " AND (tb_55.s03 like '%" + SqlEscape(cmbddkh.Text) + "%')" ;
                        break;

                    case "不包含":
                        querySql += " AND (tb_55.s03 not like '%" + SqlEscape(cmbddkh.Text) + "%')" ;
                        break;
                }
            }
            // The 生产单号 box filters tb_55.s01, the column shown as dh in the grid and used as the
            // merge key.
            if (!string.IsNullOrEmpty(cmbysdh.Text)&&!string.IsNullOrEmpty(gxfysdh.Text))
            {
                switch (gxfysdh.Text)
                {
                    case "等于":
                        querySql += " AND (tb_55.s01 ='" + SqlEscape(cmbysdh.Text) + "')" ;
                        break;

                    case "不等于":
                       querySql += " AND (tb_55.s01 <>'" + SqlEscape(cmbysdh.Text) + "')" ;
                        break;

                    case "包含":
                       querySql += " AND (tb_55.s01 like '%" + SqlEscape(cmbysdh.Text) + "%')" ;
                        break;

                    case "不包含":
                        querySql += " AND (tb_55.s01 not like '%" + SqlEscape(cmbysdh.Text) + "%')" ;
                        break;
                }
            }
            // The 订单号码 box filters tb_55.s02, which the grid shows in the ysdh column.
            if (!string.IsNullOrEmpty(cmbddhm.Text)&&!string.IsNullOrEmpty(gxfddhm.Text))
            {
                switch (gxfddhm.Text)
                {
                    case "等于":
                        querySql += " AND (tb_55.s02 ='" + SqlEscape(cmbddhm.Text) + "')" ;
                        break;

                    case "不等于":
                       querySql += " AND (tb_55.s02 <>'" + SqlEscape(cmbddhm.Text) + "')" ;
                        break;

                    case "包含":
                       querySql += " AND (tb_55.s02 like '%" + SqlEscape(cmbddhm.Text) + "%')" ;
                        break;

                    case "不包含":
                        querySql += " AND (tb_55.s02 not like '%" + SqlEscape(cmbddhm.Text) + "%')" ;
                        break;
                }
            }
            if (!string.IsNullOrEmpty(cmbdanzdy1.Text)&&!string.IsNullOrEmpty(gxfdanzdy1.Text))
            {
                switch (gxfdanzdy1.Text)
                {
                    case "等于":
                        querySql += " AND (tb_55.s13 ='" + SqlEscape(cmbdanzdy1.Text) + "')" ;
                        break;

                    case "不等于":
                       querySql += " AND (tb_55.s13 <>'" + SqlEscape(cmbdanzdy1.Text) + "')" ;
                        break;

                    case "包含":
                       querySql += " AND (tb_55.s13 like '%" + SqlEscape(cmbdanzdy1.Text) + "%')" ;
                        break;

                    case "不包含":
                        querySql += " AND (tb_55.s13 not like '%" + SqlEscape(cmbdanzdy1.Text) + "%')" ;
                        break;
                }
            }
            // Item code and item name read plain text boxes and filter tb_01.S01 and tb_01.S02.
            if (!string.IsNullOrEmpty(txthpbm.Text)&&!string.IsNullOrEmpty(Gxfhpbm.Text))
            {
                switch (Gxfhpbm.Text)
                {
                    case "等于":
                        querySql += " AND (tb_01.S01 ='" + SqlEscape(txthpbm.Text) + "')" ;
                        break;

                    case "不等于":
                       querySql += " AND (tb_01.S01 <>'" + SqlEscape(txthpbm.Text) + "')" ;
                        break;

                    case "包含":
                       querySql += " AND (tb_01.S01 like '%" + SqlEscape(txthpbm.Text) + "%')" ;
                        break;

                    case "不包含":
                        querySql += " AND (tb_01.S01 not like '%" + SqlEscape(txthpbm.Text) + "%')" ;
                        break;
                }
            }
            if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(Gxfpm.Text))
            {
                switch (Gxfpm.Text)
                {
                    case "等于":
                        querySql += " AND (tb_01.S02 ='" + SqlEscape(txtpm.Text) + "')" ;
                        break;

                    case "不等于":
                       querySql += " AND (tb_01.S02 <>'" + SqlEscape(txtpm.Text) + "')" ;
                        break;

                    case "包含":
                       querySql += " AND (tb_01.S02 like '%" + SqlEscape(txtpm.Text) + "%')" ;
                        break;

                    case "不包含":
                        querySql += " AND (tb_01.S02 not like '%" + SqlEscape(txtpm.Text) + "%')" ;
                        break;
                }
            }
            // The 规格型号, 经办人 and 单据附注 conditions are also skipped when their box holds 全部.
            if (!string.IsNullOrEmpty(cmbgg.Text) && !string.IsNullOrEmpty(Gxfgg.Text)&&cmbgg.Text!="全部")
            {
                switch (Gxfgg.Text)
                {
                    case "等于":
                        querySql += " AND (tb_01.s03 ='" + SqlEscape(cmbgg.Text) + "')" ;
                        break;

                    case "不等于":
                       querySql += " AND (tb_01.s03 <>'" + SqlEscape(cmbgg.Text) + "')" ;
                        break;

                    case "包含":
                       querySql += " AND (tb_01.s03 like '%" + SqlEscape(cmbgg.Text) + "%')" ;
                        break;

                    case "不包含":
                        querySql += " AND (tb_01.s03 not like '%" + SqlEscape(cmbgg.Text) + "%')" ;
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbjbr.Text) && !string.IsNullOrEmpty(gxfjbr.Text)&&cmbjbr.Text!="全部")
            {
                switch (gxfjbr.Text)
                {
                    case "等于":
                        querySql += " AND (tb_55.s06 ='" + SqlEscape(cmbjbr.Text) + "')" ;
                        break;

                    case "不等于":
                       querySql += " AND (tb_55.s06 <>'" + SqlEscape(cmbjbr.Text) + "')" ;
                        break;

                    case "包含":
                       querySql += " AND (tb_55.s06 like '%" + SqlEscape(cmbjbr.Text) + "%')" ;
                        break;

                    case "不包含":
                        querySql += " AND (tb_55.s06 not like '%" + SqlEscape(cmbjbr.Text) + "%')" ;
                        break;
                }
            }
            if (!string.IsNullOrEmpty(cmbdjfz.Text)&& !string.IsNullOrEmpty(gxfdjfz.Text) && cmbdjfz.Text!="全部")
            {
                switch (gxfdjfz.Text)
                {
                    case "等于":
                        querySql += " AND (tb_55.s09 ='" + SqlEscape(cmbdjfz.Text) + "')" ;
                        break;

                    case "不等于":
                       querySql += " AND (tb_55.s09 <>'" + SqlEscape(cmbdjfz.Text) + "')" ;
                        break;

                    case "包含":
                       querySql += " AND (tb_55.s09 like '%" + SqlEscape(cmbdjfz.Text) + "%')" ;
                        break;

                    case "不包含":
                        querySql += " AND (tb_55.s09 not like '%" + SqlEscape(cmbdjfz.Text) + "%')" ;
                        break;
                }
            }
 

            // Ordering by tb_65c.st fixes the sequence of records ShowDb sees. When an order and
            // item repeat, the merged row keeps the position of the first record.
            querySql += "  order by tb_65c.st";
            ShowDb(Dgv, querySql, this);
            // Rows.Count includes the totals row, so the status bar shows the number of data rows;
            // 12 grid rows show 11.
            if (Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = (Dgv.Rows.Count - 1).ToString();
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            }
            finally
            {
                gp.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }


        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // A non-blank data cell gets the copy menu as its own ContextMenuStrip. The menu stays
            // on that cell afterwards, so right-clicking it later opens the menu without another
            // left click.
            if (e.RowIndex != -1 && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && dgv.CurrentCell.Value.ToString().Trim().Length > 0)
            {
                dgv.CurrentCell.ContextMenuStrip = tcmenu_copy;
            }
            if (Dgv.CurrentCell != null&&Dgv.Rows.Count >1)
            {
                // The status bar shows position and total for a data row, such as 3/11, and only
                // the total when the totals row is current.
                if (Dgv.CurrentRow.Index != Dgv.NewRowIndex)
                {
                    ztl_lbl1.Text = (Dgv.CurrentRow.Index + 1).ToString() + "/" + (Dgv.Rows.Count - 1).ToString();
                }
                else
                {
                    ztl_lbl1.Text = (Dgv.Rows.Count - 1).ToString();
                }
            }
            else
            {
                ztl_lbl1.Text = "";
            }

        }



        private void tsbDY_Click(object sender, EventArgs e)
        {

        }

      
        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbDC_Click(object sender, EventArgs e)
        {
            // Export requires permission i06 under function 36 for the current operator. The file
            // name is the window title plus a yyyyMMddHHmm stamp, and the order-date range is
            // passed as a caption line.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 36, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            BomListBuilder.dgvtocsv(this.Dgv, this.Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("下单日期：{0}-{1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
            
        }

        #endregion 界面UI

        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Renames the copy item to show the value it will copy. It reads CurrentCell, which a
            // right-click does not move, so it names the last left-clicked cell, the same cell
            // menu01_Click copies.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
            {
                menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
            }
        }

        private void menu01_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Clipboard.Clear runs before SetText. A null Value throws in the check above, and
                // that exception, like any clipboard error, is swallowed by the empty catch.
                if (Dgv.CurrentCell != null && !string.IsNullOrEmpty(Dgv.CurrentCell.Value.ToString()))
                {
                    Clipboard.Clear();
                    System.Windows.Forms.Clipboard.SetText(Dgv.CurrentCell.Value.ToString());
                }
            }
            catch { }

        }
        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r' in KeyPress and runs the same search as the button, with null
            // sender and arguments.
            if (e.KeyChar == '\r')
            {
                btSearch_Click(null, null);
            }
        }

       

        private void 打印报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Requires permission i07 under function 36. The grid, totals row included, becomes
            // the table cktjb_hz and is shown through FrmRptPrint.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 36, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet reportData = new DataSet();
            DataTable gridTable = GetDgvToTable(Dgv);
            gridTable.TableName = "cktjb_hz";
            reportData.Tables.Add(gridTable);

            string gsmc1 = string.Empty;
            string bt = string.Empty;
            string ml = string.Empty;
            string mm = string.Empty;
            string mr = string.Empty;
            string bl = string.Empty;
            string br = string.Empty;
            string bm = string.Empty;

            // The company line comes from zbMc when iPrintZbMc is 1, and from softuser.mc
            // otherwise.
            if (AppSettings.iPrintZbMc == 1)
            {
                gsmc1 = AppSettings.zbMc;
            }
            else
            {
                gsmc1 = AppSettings.softuser.mc;
            }
            bt = this.Text;
            ml = "下单日期：从" + dtFrom.Value.ToString("yyyy-MM-dd") + "到" + dtTo.Value.ToString("yyyy-MM-dd");
            mr = "制表人：" + AppSettings.CurrentOperator.Name + "　　　制表日期：" + DateTime.Now.ToString("yyyy-MM-dd");
            bl = AppSettings.softuser.bq;
            ArrayList reportParams = new ArrayList();
            reportParams.Add(string.Format("{0}|{1}", "tm1", gsmc1));
            reportParams.Add(string.Format("{0}|{1}", "tm2", this.Text));
            reportParams.Add(string.Format("{0}|{1}", "ml", ml));
            reportParams.Add(string.Format("{0}|{1}", "mm", mm));
            reportParams.Add(string.Format("{0}|{1}", "mr", mr));
            reportParams.Add(string.Format("{0}|{1}", "bl", bl));
            reportParams.Add(string.Format("{0}|{1}", "br", br));
            if (AppSettings.PrintLogo == 1)
            {
                bm = "file:///" + AppSettings.AppPath + AppSettings.PrintLogoFilename;

                reportParams.Add(string.Format("{0}|{1}", "bm", bm));
            }

            FrmRptPrint printForm = new FrmRptPrint(reportData, gridTable.TableName, reportParams, gridTable.TableName);
            printForm.Show();


        }

        private void 打印报表仅数量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This print path checks no permission. The grid table is named cpwgjd and rendered
            // with the scd_llqk.frx template through ReportPreviewForm.
            DataSet reportData = new DataSet();
            DataTable gridTable = GetDgvToTable(Dgv);
            gridTable.TableName = "cpwgjd";
            reportData.Tables.Add(gridTable);

            string gsmc1 = string.Empty;
            string bt = string.Empty;
            string bbrq2 = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            // The format string uses only {1}, the current date. The operator name passed as {0}
            // does not appear here; it goes into p2 instead.
            string bbrq = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            string zbr = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);
            if (AppSettings.iPrintZbMc == 1)
            {
                gsmc1 = AppSettings.zbMc;
            }
            else
            {
                gsmc1 = AppSettings.softuser.mc;
            }

            bt = this.Text;
            ArrayList reportParams = new ArrayList();
            reportParams.Add(string.Format("{0}|{1}", "gsmc", gsmc1));
            reportParams.Add(string.Format("{0}|{1}", "s1", bt));
            reportParams.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
            reportParams.Add(string.Format("{0}|{1}", "p1", bbrq2));
            reportParams.Add(string.Format("{0}|{1}", "p2", zbr));
            reportParams.Add(string.Format("{0}|{1}", "p3", bbrq));
            // p4 to p10 are sent as empty values alongside the filled p1 to p3.
            reportParams.Add(string.Format("{0}|{1}", "p4", ""));
            reportParams.Add(string.Format("{0}|{1}", "p5", ""));
            reportParams.Add(string.Format("{0}|{1}", "p6", ""));
            reportParams.Add(string.Format("{0}|{1}", "p7", ""));
            reportParams.Add(string.Format("{0}|{1}", "p8", ""));
            reportParams.Add(string.Format("{0}|{1}", "p9", ""));
            reportParams.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "scd_llqk.frx", reportParams);
            previewForm.Show();
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void txtjhs_Leave(object sender, EventArgs e)
        {
            // The same logic is repeated for the other two quantity boxes, and each handler works
            // on whichever ComboBox raised the event.
            ComboBox combo = (ComboBox)sender;
            if (!string.IsNullOrEmpty(combo.Text))
            {
                // Full-width input is converted to half-width first, so ５０ becomes 50. Text that
                // then fails IsNumberByRegex is cleared, which turns the planned-quantity filter
                // off. A valid number is rewritten in the XswFmtStr_Sl format that ShowDb later
                // reads with Convert.ToDecimal.
                if (BomListBuilder.IsQuanJiao(combo.Text)) { combo.Text = BomListBuilder.ToBanJiao(combo.Text); }
                if (!BomListBuilder.IsNumberByRegex(combo.Text)) { combo.Text = ""; }
                else { combo.Text = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(combo.Text)); }
            }
        }

        private void txtywgs_Leave(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            if (!string.IsNullOrEmpty(combo.Text))
            {
                // Normalises the issued-quantity filter box the same way as txtjhs_Leave:
                // half-width, cleared if not numeric, otherwise reformatted.
                if (BomListBuilder.IsQuanJiao(combo.Text)) { combo.Text = BomListBuilder.ToBanJiao(combo.Text); }
                if (!BomListBuilder.IsNumberByRegex(combo.Text)) { combo.Text = ""; }
                else { combo.Text = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(combo.Text)); }
            }
        }

        private void txtwwgs_Leave(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            if (!string.IsNullOrEmpty(combo.Text))
            {
                // Normalises the outstanding-quantity filter box the same way, so ShowDb's
                // conversion gets either an empty box or a number.
                if (BomListBuilder.IsQuanJiao(combo.Text)) { combo.Text = BomListBuilder.ToBanJiao(combo.Text); }
                if (!BomListBuilder.IsNumberByRegex(combo.Text)) { combo.Text = ""; }
                else { combo.Text = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(combo.Text)); }
            }
        }

        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = this.Dgv;
            // Quantity, price and amount columns sort by numeric value instead of text, so 9 sorts
            // before 10 rather than after it.
            if (dgv.Columns[e.Column.Index].Name == "dsl" || dgv.Columns[e.Column.Index].Name == "dj" || dgv.Columns[e.Column.Index].Name == "je" || dgv.Columns[e.Column.Index].Name == "ywc" || dgv.Columns[e.Column.Index].Name == "wwc" || dgv.Columns[e.Column.Index].Name == "szz1" || dgv.Columns[e.Column.Index].Name == "szz2")
            {
                try
                {
                    // SortResult is the sign of the difference: 1, -1 or 0. If either value fails
                    // to convert, such as a blank cell, the exception is swallowed, Handled stays
                    // false, and the grid uses its default text comparison for that pair.
                    e.SortResult = Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) > 0 ? 1 : Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    e.Handled = true;//处理完成的标志。这个单元格不会再进行显示中的自动排序
                }
                catch { }

            }
        }

        /// <summary>
        /// Opens the row's item image. When picNameUseHpid is 1 the file is the item code plus
        /// ".jpg" under zbDir (AppPath on SQL Server); otherwise it is the s20 file name. The
        /// totals row is ignored.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = this.Dgv;
            // Header double-clicks (row -1) are ignored. The next check uses CurrentRow, which the
            // click has already moved to the clicked row, to skip the totals line.
            if (e.RowIndex != -1)
            {
                if (dgv.CurrentRow.Index != dgv.NewRowIndex)
                {
                    if (BomListBuilder.picNameUseHpid == 1)
                    {
                        string imageFile = "";
                        // In this branch a missing file is ignored without any message.
                        imageFile = string.Format("{0}货品图片\\{1}.jpg", AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppSettings.AppPath, dgv["bm", e.RowIndex].Value.ToString());
                        if (File.Exists(imageFile))
                        { System.Diagnostics.Process.Start(imageFile); }
                    }
                    else
                    {
                        string picFolder = "";
                        string picName = "";
                        // The file name is read from the hidden s20 cell of the current row. An
                        // empty name shows a message pointing to the item setup screen.
                        picName = dgv.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                        if (!string.IsNullOrEmpty(picName))
                        {
                            try
                            {
                                if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                                {
                                    // For Access the folder is the directory part of
                                    // AppSettings.zbPath, so C:\d\a.mdb gives C:\d\货品图片. If zbPath
                                    // contains no backslash, Substring throws and the empty catch
                                    // ends the attempt silently.
                                    picFolder = AppSettings.zbPath.Substring(0, AppSettings.zbPath.LastIndexOf("\\")) + "\\货品图片";
                                }
                                else
                                {
                                    picFolder = string.Format("{0}货品图片", AppSettings.AppPath);
                                }
                                if (File.Exists(picFolder + "\\" + picName))
                                { System.Diagnostics.Process.Start(picFolder + "\\" + picName); }
                                else
                                {
                                    MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                               

                            }
                            catch { }
                        }
                        else
                        {
                            MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }

        }

        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            if (Dgv.CurrentCell != null)
            {
                // Passes the current cell to the double-click handler, so the image lookup and
                // messages match a double-click on that row.
                Dgv_CellDoubleClick(Dgv, new DataGridViewCellEventArgs(Dgv.CurrentCell.ColumnIndex, Dgv.CurrentCell.RowIndex));
            }
        }
    }
}
