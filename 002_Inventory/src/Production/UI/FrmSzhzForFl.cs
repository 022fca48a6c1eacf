/*
 * Builds a per-category income and expense summary grid for a chosen date range, and offers
 * export, print and cloud export of what is shown. On load the form sets the range from the first
 * day of the month to today, restores the saved column layout and runs btSearch_Click. That search
 * builds one "from plist where ..." clause from the dates, the scope combo cmbTjfw and the
 * category filter. It uses the clause twice: once to load all amounts into a DataTable, and once
 * to list the distinct categories. Each category row is then summed with DataTable.Compute, and
 * AppHelper.dgvSumOrAvg writes the column totals into the grid's new-row slot. Export, print and
 * column-layout actions read the grid as it stands, and the layout is stored under the key
 * "szhzflb".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Production.UI
{
    public partial class FrmSzhzForFl : Form
    {
        /// <summary>
        /// Sets the painting styles before InitializeComponent, then hands the finished grid to
        /// AppHelper.YouHuaDgv.
        /// </summary>
        public FrmSzhzForFl()
        {
            // ResizeRedraw repaints the whole form on resize instead of only the newly exposed
            // strip.
            this.SetStyle(ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);//双缓冲,不会闪动
            // UpdateStyles applies the style bits just set to the existing window.
            this.UpdateStyles();

            InitializeComponent();            

            // Must come after InitializeComponent, because Dgv is null until the designer code has
            // created it.
            AppHelper.YouHuaDgv(Dgv);
        }

        /// <summary>
        /// Copies every grid row, including the trailing new row that holds the totals, into an
        /// untyped DataTable. Hidden columns such as qc are copied too. Each value is stored as a
        /// string.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable returnTable = new DataTable();

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                // Table columns take the grid column Name (zh, qc, bqsr, bqzc, qm), not the header
                // text, so report fields must use these names.
                DataColumn dc = new DataColumn(dgv.Columns[i].Name.ToString());
                returnTable.Columns.Add(dc);
            }

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow dr = returnTable.NewRow();
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Convert.ToString turns a null cell into an empty string, so the table never
                    // holds DBNull.
                    dr[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
                returnTable.Rows.Add(dr);
            }
            return returnTable;
        }

        /// <summary>
        /// Returns true only if all four regex tests agree; strNumber must not be null, since
        /// Replace is called on it. Example: "1,234.5" becomes "1234.5", which has only legal
        /// characters, one dot and no second minus sign, and matches decimalregex.
        /// </summary>
        public bool IsNumber(string strNumber)
        {
            // Thousands separators are removed first, so "1,000" is checked as "1000".
            strNumber = strNumber.Replace(",", "");
            // Matches any character other than a digit, a dot or a minus sign; one hit rejects the
            // string.
            System.Text.RegularExpressions.Regex digit = new System.Text.RegularExpressions.Regex("[^0-9.-]");
            // Matches two dots anywhere, so "1.2.3" is rejected.
            System.Text.RegularExpressions.Regex point = new
                System.Text.RegularExpressions.Regex("[0-9]*[.][0-9]*[.][0-9]*");
            // Matches two minus signs, so "1-2-3" is rejected.
            System.Text.RegularExpressions.Regex subt = new
                System.Text.RegularExpressions.Regex("[0-9]*[-][0-9]*[-][0-9]*");
            // decimalregex needs at least two characters, because its first group and the final
            // [0-9]+ each take one. A single digit such as "5" therefore passes through intregex
            // instead.
            string decimalregex = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string intregex = "^([-]|[0-9])[0-9]*$";
            System.Text.RegularExpressions.Regex digitOrInt = new
                System.Text.RegularExpressions.Regex("(" + decimalregex + ")|(" + intregex + ")");

            // The string must pass all three negative tests and the combined positive pattern.
            return !digit.IsMatch(strNumber) && !point.IsMatch(strNumber)
                && !subt.IsMatch(strNumber) && digitOrInt.IsMatch(strNumber);
        }


        //显示单据数据到DataGridView中
        public void showDb(string sqlstr, DataGridView dgv, FrmSzhzForFl frm)
        {
            // Hides the grid while rows are added so it is not repainted once per row.
            this.Cursor = Cursors.WaitCursor;
            dgv.Visible = false;
            dgv.Rows.Clear();

            int i = 0;

            // The reader type depends on Shared.AppSettings.CnDbType; for any other type neither
            // branch runs and the grid stays empty.
            if (Shared.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                //连接本地access数据库
                using (System.Data.OleDb.OleDbDataReader reader = dbSub.GetOleDbReader(sqlstr))
                while (reader.Read())
                {
                    // Each record becomes one row of 28 cells added in a fixed order, so the grid
                    // passed in must have columns in that same order.
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;

                    //全选
                    dgvc = new DataGridViewCheckBoxCell();
                    // The selection checkbox starts unchecked for every record.
                    dgvc.Value = false;
                    dgvr.Cells.Add(dgvc);

                    //cells[1]
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["szbm"].ToString();
                    // Tag keeps a copy of the key value alongside the displayed text.
                    dgvc.Tag = dgvc.Value;
                    dgvr.Cells.Add(dgvc);

                    //收支日期
                    dgvc = new DataGridViewTextBoxCell();
                    // Convert.ToDateTime throws on DBNull, so fsrq, dt7, dt8, dt9 and xgsj must be
                    // non-null in every returned record.
                    dgvc.Value = Convert.ToDateTime(reader["fsrq"]).ToString(AppHelper.fat_datestr_show);
                    dgvr.Cells.Add(dgvc);

                    //制单人
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["xgry"].ToString();
                    dgvr.Cells.Add(dgvc);

                    //账户
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["zhbm"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //收支分类
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["szlx"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //结算类型
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["szfl"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //收入金额
                    dgvc = new DataGridViewTextBoxCell();
                    // The income amount is shown only for rows whose szlx is 收入; any other row
                    // gets an empty string. Example: a 支出 record with zcje 50 shows "" here and
                    // the formatted 50 in the next cell.
                    if (reader["szlx"].ToString() == "收入")
                    {
                        dgvc.Value = string.Format(Shared.AppSettings.XswFmtStr_Je, AppHelper.StrToDecimal(reader["srje"]));
                    }
                    else
                    {
                        dgvc.Value = "";
                    }

                    // Tag holds the same formatted text as the value.
                    dgvc.Tag = dgvc.Value;
                    dgvr.Cells.Add(dgvc);
                    //支出金额
                    dgvc = new DataGridViewTextBoxCell();
                    // Mirrors the income cell: only 支出 rows show zcje, and all other rows get an
                    // empty string.
                    if (reader["szlx"].ToString() == "支出")
                    {
                        dgvc.Value = string.Format(Shared.AppSettings.XswFmtStr_Je, AppHelper.StrToDecimal(reader["zcje"]));
                    }
                    else
                    {
                        dgvc.Value = "";
                    }

                    dgvc.Tag = dgvc.Value;
                    dgvr.Cells.Add(dgvc);
                    //经办人
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["jlr"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //凭证
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["z2"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //备注说明
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["bzxx"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //单位
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s1"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s2"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s3"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s4"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s5"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s6"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s7"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    // The three extra dates use the same display format as fsrq.
                    dgvc.Value = Convert.ToDateTime(reader["dt7"]).ToString(AppHelper.fat_datestr_show);
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = Convert.ToDateTime(reader["dt8"]).ToString(AppHelper.fat_datestr_show);
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = Convert.ToDateTime(reader["dt9"]).ToString(AppHelper.fat_datestr_show);
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["z1"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["z3"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    // xgsj keeps hours, minutes and seconds, unlike the other dates, which use
                    // AppHelper.fat_datestr_show.
                    dgvc.Value = Convert.ToDateTime(reader["xgsj"]).ToString("yyyy-MM-dd HH:mm:ss");
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s9"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s8"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["st"].ToString();
                    dgvr.Cells.Add(dgvc);


                    
                    // The row is appended only after all its cells exist, so the cell order stays
                    // fixed.
                    dgv.Rows.Add(dgvr);

                    i++;
                }
            }
            else if (Shared.AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                //连接远程sql数据库
                using (System.Data.SqlClient.SqlDataReader reader = dbSub.GetSqlReader(sqlstr))
                while (reader.Read())
                {
                    // Same row layout as the Access branch, read through a SqlDataReader instead.
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;

                    //全选
                    dgvc = new DataGridViewCheckBoxCell();
                    dgvc.Value = false;
                    dgvr.Cells.Add(dgvc);

                    //cells[1]
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["szbm"].ToString();
                    dgvc.Tag = dgvc.Value;
                    dgvr.Cells.Add(dgvc);

                    //收支日期
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = Convert.ToDateTime(reader["fsrq"]).ToString(AppHelper.fat_datestr_show);
                    dgvr.Cells.Add(dgvc);

                    //制单人
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["xgry"].ToString();
                    dgvr.Cells.Add(dgvc);

                    //账户
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["zhbm"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //收支分类
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["szlx"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //结算类型
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["szfl"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //收入金额
                    dgvc = new DataGridViewTextBoxCell();
                    // Same 收入 rule as the Access branch: only income rows show srje.
                    if (reader["szlx"].ToString() == "收入")
                    {
                        dgvc.Value = string.Format(Shared.AppSettings.XswFmtStr_Je, AppHelper.StrToDecimal(reader["srje"]));
                    }
                    else
                    {
                        dgvc.Value = "";
                    }

                    dgvc.Tag = dgvc.Value;
                    dgvr.Cells.Add(dgvc);
                    //支出金额
                    dgvc = new DataGridViewTextBoxCell();
                    // Same 支出 rule: only expense rows show zcje.
                    if (reader["szlx"].ToString() == "支出")
                    {
                        dgvc.Value = string.Format(Shared.AppSettings.XswFmtStr_Je, AppHelper.StrToDecimal(reader["zcje"]));
                    }
                    else
                    {
                        dgvc.Value = "";
                    }
                    dgvc.Tag = dgvc.Value;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["jlr"].ToString();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["z2"].ToString();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["bzxx"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s1"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s2"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s3"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s4"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s5"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s6"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s7"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = Convert.ToDateTime(reader["dt7"]).ToString(AppHelper.fat_datestr_show);
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = Convert.ToDateTime(reader["dt8"]).ToString(AppHelper.fat_datestr_show);
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = Convert.ToDateTime(reader["dt9"]).ToString(AppHelper.fat_datestr_show);
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["z1"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["z3"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = Convert.ToDateTime(reader["xgsj"]).ToString("yyyy-MM-dd HH:mm:ss");
                    dgvr.Cells.Add(dgvc);


                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s9"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["s8"].ToString();
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = reader["st"].ToString();
                    dgvr.Cells.Add(dgvc);

                    // Appended after all 28 cells, as in the Access branch.
                    dgv.Rows.Add(dgvr);

                    i++;
                }
            }            

            // A count above 1 means there is at least one data row besides the new row. The status
            // label subtracts that new row, so 5 records show "5".
            if (dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text=string.Format("{0}", dgv.Rows.Count - 1);

                //计算列合计
                System.Collections.ArrayList lstStr = new System.Collections.ArrayList();
                // Each entry is "column|1|format" for AppHelper.dgvSumOrAvg, with the amount
                // format from Shared.AppSettings.XswFmtStr_Je.
                lstStr.Add(string.Format("srje|1|{0}", Shared.AppSettings.XswFmtStr_Je));//合计
                lstStr.Add(string.Format("zcje|1|{0}", Shared.AppSettings.XswFmtStr_Je));//合计
                AppHelper.dgvSumOrAvg(dgv, lstStr);

                // Only when cmbSzlx is on 全部 does the totals row also get the net figure. Example:
                // income total 1000 and expense total 300 give 700.
                if (cmbSzlx.SelectedIndex == 0)
                {
                    dgv["zdr", dgv.NewRowIndex].Value = "  收支差额→";
                    dgv["shr", dgv.NewRowIndex].Value = string.Format(Shared.AppSettings.XswFmtStr_Je, AppHelper.StrToDecimal(dgv["srje", dgv.NewRowIndex].Value) - AppHelper.StrToDecimal(dgv["zcje", dgv.NewRowIndex].Value));
                }

            }

            dgv[0, dgv.NewRowIndex].ReadOnly = true;//合计行的CheckBox不能选中

            // Moves the current cell to the totals row, so no data row is left as the current one.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];

            dgv.Visible = true;
            // Restores the normal cursor after the wait cursor set at the start.
            this.Cursor = Cursors.Default;
        }

        //将dgv数据导出为csv文件
        private void DgvToCsv(DataGridView dgv, string fileName, int ix)
        {
            // Writes tab-separated text in the system default ANSI code page
            // (Encoding.GetEncoding(0)) under an .xls name. The file starts with an empty line,
            // then a header line, then one line per row.
            SaveFileDialog frm_save = new SaveFileDialog();
            frm_save.Filter = "Excel文件(*.xls)|*.xls";
            frm_save.FilterIndex = 0;
            frm_save.Title = "将数据保存为Excel文件";
            frm_save.FileName = fileName;
            if (frm_save.ShowDialog() == DialogResult.OK)
            {
                System.IO.Stream myStream = frm_save.OpenFile();
                System.IO.StreamWriter sw = new System.IO.StreamWriter(myStream, Encoding.GetEncoding(0));
                string tableHead = "";

                sw.WriteLine("");//第一行为空行
                // The loop stops at ColumnCount - ix, so the last ix columns are left out of both
                // the header and the rows.
                for (int i = 0; i < dgv.ColumnCount - ix; i++)//一般去掉首列（ix=1即可，若首列为隐藏列则ix=2）
                {
                    if (i > 0)
                        tableHead += "\t";

                    tableHead += dgv.Columns[i].HeaderText;
                }
                sw.WriteLine(tableHead);

                //write data

                /*只导出前showCount行*/
                int showCount = Shared.AppSettings.IntZs;
                // The row cap starts at Shared.AppSettings.IntZs. If IntZs and IsTrial match the
                // values returned by belbenor.StringCipher.jie, every row is written; otherwise
                // the cap is the smaller of IntZs and the row count.
                if (showCount == Convert.ToInt32(belbenor.StringCipher.jie("omtfwamS7JE=")) && Shared.AppSettings.IsTrial != Convert.ToInt32(belbenor.StringCipher.jie("f6GWqlISErk=")))
                {
                    showCount = dgv.Rows.Count;//当试用专版时,不按指定记录显示
                }
                else if (dgv.Rows.Count < showCount)
                {
                    showCount = dgv.Rows.Count;//当需显示的记录小于预定义个数时，以总记录为准
                }
                for (int j = 0; j < showCount; j++)
                {
                    string rowStr = "";
                    for (int k = 0; k < dgv.Columns.Count - ix; k++)
                    {
                        if (k > 0)
                            rowStr += "\t";

                        // A null cell becomes an empty field; every other value is trimmed before
                        // it is written.
                        if (dgv.Rows[j].Cells[k].Value == null)
                        {
                            rowStr = rowStr + "";
                        }
                        else
                        {
                            rowStr += dgv.Rows[j].Cells[k].Value.ToString().Trim();
                        }
                    }
                    sw.WriteLine(rowStr);
                }

                // The writer is closed before the stream so its buffered text reaches the file.
                sw.Close();
                myStream.Close();

                // Process.Start opens the saved file with whatever program is associated with its
                // extension.
                if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //打开excel文件
                    System.Diagnostics.Process.Start(frm_save.FileName);
                }
            }
        }

        #region 窗体和按钮事件
        //窗体加载
        private void FrmSfkDengJiNew_Load(object sender, EventArgs e)
        {
            /*窗体居左上角*/
            if (AppHelper.frm_Is_Left0_Top0)
            {
                // Only applies when AppHelper.frm_Is_Left0_Top0 is set; otherwise the form keeps
                // its default position.
                this.Left = 0;
                this.Top = 0;
            }

            DateTime dtDef = System.DateTime.Now;
            dtTo.Value = DateTime.Now;
            // Subtracting Day - 1 days lands on the 1st. Example: on the 17th, AddDays(-16). The
            // time of day is kept, but the search formats only the date.
            dtFrom.Value = dtDef.AddDays(1 - dtDef.Day);//当月第1日

            chkDtFsrq.Checked = true;



            // The combo starts at -1, so setting 0 fires cmbTjfw_SelectedIndexChanged. That fills
            // cmbZhCz and shows all three amount columns before the first search.
            cmbTjfw.SelectedIndex = 0;
            // Defaults the category filter to 包含; while cmbZhCz is empty the filter is skipped in
            // the search.
            cmbZhGxf.SelectedIndex = 0;

            // The saved column layout is restored before the first search fills the grid.
            AppHelper.showColsOrder("szhzflb", Dgv);

            // Runs the first search directly; btSearch_Click does not read its EventArgs, so null
            // is fine.
            btSearch_Click(btSearch, null);

            
            
        }


        //导出tsbDaochu
        private void tsbDC_Click(object sender, EventArgs e)
        {
            // Export needs permission code "i06" in group 50, the same code the cloud export
            // checks.
            if (!AppHelper.qxpassByDt(50, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The file name is the form title plus a yyyyMMddHHmm timestamp; the date range is
            // passed in as a subtitle line.
            AppHelper.dgvtocsv(Dgv, this.Text + DateTime.Now.ToString("yyyyMMddHHmm"),0
               , string.Format("统计日期：{0} 至 {1}", dtFrom.Value.ToString("yyyy-MM-dd") , dtTo.Value.ToString("yyyy-MM-dd"))
                , "");
        }

        //打印tsbDaYin
        private void tsbDY_Click(object sender, EventArgs e)
        {
            // Printing is checked against its own code "i07".
            if (!AppHelper.qxpassByDt(50, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }           
            
            string gsmc = string.Empty;
            string pr_bt = string.Empty;

            //表头
            pr_bt = string.Format("收支分类汇总表");

            //页眉
            if (Shared.AppSettings.iPrintZbMc == 1)
            {
                // iPrintZbMc == 1 selects Shared.AppSettings.zbMc as the header name; any other
                // value uses the registered user's name.
                gsmc = Shared.AppSettings.zbMc;
            }
            else
            {
                gsmc = Shared.AppSettings.softuser.mc;
            }

            //dgv数据
            DataSet ds = new DataSet();
            // The report data is the grid as shown, including the totals row, in a table named
            // sfkdjlb.
            DataTable dt = GetDgvToTable(Dgv);
            dt.TableName = "sfkdjlb";
            ds.Tables.Add(dt);

            //参数
            string pr_rqfw = string.Format("统计日期：从 {0} 到 {1} "
                , dtFrom.Value.ToString("yyyy-MM-dd")
                , dtTo.Value.ToString("yyyy-MM-dd")
                );
            // The format uses only {1}, so this line shows just today's date; the operator name
            // appears through pr_shr.
            string pr_zdr = string.Format("制表日期：{1}", Shared.AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            string pr_shr = string.Format("制表人：{0}", Shared.AppSettings.CurrentOperator.Name);
            System.Collections.ArrayList lstStr = new System.Collections.ArrayList();
            // Each report parameter is a "key|value" string; p4 to p10 are sent empty.
            lstStr.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            lstStr.Add(string.Format("{0}|{1}", "s1", pr_bt));
            lstStr.Add(string.Format("{0}|{1}", "x1", Shared.AppSettings.softuser.bq));
            lstStr.Add(string.Format("{0}|{1}", "p1", pr_rqfw));
            lstStr.Add(string.Format("{0}|{1}", "p2", pr_shr));
            lstStr.Add(string.Format("{0}|{1}", "p3", pr_zdr));
            lstStr.Add(string.Format("{0}|{1}", "p4", ""));
            lstStr.Add(string.Format("{0}|{1}", "p5", ""));
            lstStr.Add(string.Format("{0}|{1}", "p6", ""));
            lstStr.Add(string.Format("{0}|{1}", "p7", ""));
            lstStr.Add(string.Format("{0}|{1}", "p8", ""));
            lstStr.Add(string.Format("{0}|{1}", "p9", ""));
            lstStr.Add(string.Format("{0}|{1}", "p10", ""));
            System.Collections.ArrayList rlstStr = new System.Collections.ArrayList();
            // The second parameter list holds a single empty string.
            rlstStr.Add("");

            // Scope index 1 picks the income-only template, 2 the expense-only one, and anything
            // else the combined one.
            string frxName = "szflhzb.frx";

            if (cmbTjfw.SelectedIndex == 1)
            {
                frxName = "szflhzbsr.frx";
            }
            else if (cmbTjfw.SelectedIndex == 2)
            {
                frxName = "szflhzbzc.frx";
            }

            // The viewer is opened modeless, so this form stays usable while it is shown.
            ReportViewerForm frm = new ReportViewerForm(dt, frxName, lstStr, rlstStr);
            frm.Show();
        }

        //导入tsbDaoRu
        private void tsbDr_Click(object sender, EventArgs e)
        {
        }

        //forDgv数据表格第行表头上单击鼠标右键执行的方法
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // On a right click the copy menu text is set from CurrentCell, not from the cell under
            // the pointer, because e.RowIndex and e.ColumnIndex are not read. Empty or null cells
            // leave the text unchanged.
            DataGridView dgvsender = (DataGridView)sender;//
            if (e.Button == MouseButtons.Right)
            {
                if (dgvsender.CurrentCell != null && dgvsender.CurrentCell.Value != null && !string.IsNullOrEmpty(dgvsender.CurrentCell.Value.ToString()))
                {
                    menu01.Text = "复制【" + dgvsender.CurrentCell.Value.ToString() + "】";
                }
            }
        }

        private void menu01_Click(object sender, EventArgs e)
        {
            // The copy itself is done by AppHelper.doCopy_rightKey on Dgv.
            AppHelper.doCopy_rightKey(Dgv);
        }

        //按条件查找
        private void btSearch_Click(object sender, EventArgs e)
        {

            // The grid is hidden and cleared first, so rows from an earlier search never mix with
            // new ones.
            Dgv.Visible = false;
            Dgv.Rows.Clear();

            // The time parts cover whole days: the range runs from 00:00:00 on the first day to
            // 23:59:59 on the last.
            string startDate = dtFrom.Value.ToString("yyyy-MM-dd 00:00:00");
            string endDate = dtTo.Value.ToString("yyyy-MM-dd 23:59:59");


            // Shared.AppSettings.dateStr is placed on both sides of each date literal. The clause
            // has no select list, so the same filter can feed both queries below. Rows whose z2 is
            // '-' are left out.
            string sqlstr = string.Format("from plist where z2<>'-' and (fsrq between {0}{1}{0} and {0}{2}{0})", Shared.AppSettings.dateStr, startDate, endDate);
            // Scope 1 keeps only 收入 rows and scope 2 only 支出 rows; scope 0 adds no type filter.
            if (cmbTjfw.SelectedIndex == 1) { sqlstr = sqlstr + " and szlx='收入'"; }
            else if (cmbTjfw.SelectedIndex == 2) { sqlstr = sqlstr + " and szlx='支出'"; }

            // The category filter applies only when both the operator and the value are filled.
            // Single quotes are doubled, so A'B is sent as A''B.
            if (!string.IsNullOrEmpty(cmbZhCz.Text) && !string.IsNullOrEmpty(cmbZhGxf.Text))
            {
                if(cmbZhGxf.Text == "等于")
                {
                    sqlstr = sqlstr + string.Format(" and (szfl ='{0}')", cmbZhCz.Text.Replace("'", "''"));
                }
                if (cmbZhGxf.Text == "不等于")
                {
                    sqlstr = sqlstr + string.Format(" and (szfl <>'{0}')", cmbZhCz.Text.Replace("'", "''"));
                }
                if (cmbZhGxf.Text == "包含")
                {
                    // In the LIKE forms, any % or _ typed by the user also acts as a wildcard.
                    sqlstr = sqlstr + string.Format(" and (szfl like '%{0}%')", cmbZhCz.Text.Replace("'", "''"));
                }
                if (cmbZhGxf.Text == "不包含")
                {
                    sqlstr = sqlstr + string.Format(" and (szfl not like '%{0}%')", cmbZhCz.Text.Replace("'", "''"));
                }
            }

            // One query loads every matching amount row; the per-category sums are then computed
            // in memory instead of by one query per category.
            DataTable dt = dbSub.GetDt(string.Format("select szlx,szfl,srje,zcje {0}", sqlstr));

            

            // The category list uses the same filter, so every category has at least one row in
            // dt.
            System.Collections.ArrayList categories = dbSub.GetStrLst(string.Format("select distinct szfl {0} order by szfl", sqlstr),1);

            // With no categories no rows are added; Rows.Count then stays at 1 and the totals step
            // is skipped.
            if (categories != null && categories.Count > 0)
            {
                for (int i = 0, n = categories.Count; i < n; i++)
                {
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;
                    //收支分类
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = categories[i].ToString();
                    dgvr.Cells.Add(dgvc);
                    //期初金额
                    dgvc = new DataGridViewTextBoxCell();
                    // The opening-amount column is always zero; that column is hidden in the
                    // designer.
                    dgvc.Value = string.Format(Shared.AppSettings.XswFmtStr_Je, decimal.Zero);

                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();

                    // Compute sums srje over the rows of this category, with quotes doubled for
                    // the filter expression. When there is nothing to sum it returns DBNull, whose
                    // text is empty, so "0" is used instead.
                    object sqzr = dt.Compute("sum(srje)", string.Format("szfl='{0}'", categories[i].ToString().Replace("'", "''")));
                    if(string.IsNullOrEmpty(sqzr.ToString())) { sqzr = "0"; }
                    decimal sum1 = AppHelper.StrToDecimal(sqzr);

                    dgvc.Value = string.Format(Shared.AppSettings.XswFmtStr_Je, sum1);
                    dgvr.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    // The same per-category Compute over zcje, with the same empty-result fallback
                    // to "0".
                    object sqzc = dt.Compute("sum(zcje)", string.Format("szfl='{0}'", categories[i].ToString().Replace("'", "''")));
                    if (string.IsNullOrEmpty(sqzc.ToString())) { sqzc = "0"; }


                    decimal sum2 = AppHelper.StrToDecimal(sqzc);

                    dgvc.Value = string.Format(Shared.AppSettings.XswFmtStr_Je, sum2);
                    dgvr.Cells.Add(dgvc);


                    dgvc = new DataGridViewTextBoxCell();                   

                    // The difference is income minus expense for the category, highlighted with
                    // AppHelper.color_Xingmu. Example: 1200 income and 450 expense give 750.
                    dgvc.Value = string.Format(Shared.AppSettings.XswFmtStr_Je, sum1-sum2);
                    dgvc.Style.BackColor = AppHelper.color_Xingmu;
                    dgvr.Cells.Add(dgvc);

                    Dgv.Rows.Add(dgvr);

                    
                }
            }


            // Totals for all four amount columns go into the trailing new row.
            if (Dgv.Rows.Count > 1)
            {
                //计算列合计
                System.Collections.ArrayList lstStr = new System.Collections.ArrayList();
                lstStr.Add(string.Format("qc|1|{0}", Shared.AppSettings.XswFmtStr_Je));//合计
                lstStr.Add(string.Format("bqsr|1|{0}", Shared.AppSettings.XswFmtStr_Je));//合计
                lstStr.Add(string.Format("bqzc|1|{0}", Shared.AppSettings.XswFmtStr_Je));//合计
                lstStr.Add(string.Format("qm|1|{0}", Shared.AppSettings.XswFmtStr_Je));//合计
                AppHelper.dgvSumOrAvg(Dgv, lstStr);
            }

            // Moves the current cell to the totals row's first column before the grid is shown
            // again.
            Dgv.CurrentCell = Dgv[0, Dgv.NewRowIndex];
            Dgv.Visible = true;

        }


        //点击列头全选
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the first column's header toggles selection. The header text acts as the state,
            // switching between 全选 and 反选. The new row is skipped in both directions.
            if (e.ColumnIndex == 0)
            {
                //全选
                if (Dgv.Columns["chk"].HeaderText == "全选")
                {
                    if (Dgv.Rows.Count >= 0)
                    {
                        foreach (DataGridViewRow dgvr in Dgv.Rows)
                        {
                            if (dgvr.Index == Dgv.NewRowIndex) continue;

                            DataGridViewCheckBoxCell dgvck = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                            dgvck.Value = true;
                        }
                        //修改列标题
                        Dgv.Columns["chk"].HeaderText = "反选";
                    }
                }
                else//反选
                {
                    if (Dgv.Rows.Count >= 0)
                    {
                        foreach (DataGridViewRow dgvr in Dgv.Rows)
                        {
                            if (dgvr.Index == Dgv.NewRowIndex) continue;

                            DataGridViewCheckBoxCell dgvck = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                            dgvck.Value = false;
                        }
                        //修改列标题
                        Dgv.Columns["chk"].HeaderText = "全选";
                    }
                }

                // After toggling, the current cell is moved to the new row when the grid has data
                // rows.
                if (Dgv.Rows.Count > 1)//本地数据库
                {
                    Dgv.CurrentCell = Dgv[0, Dgv.NewRowIndex];
                }
            }
        }


        /// <summary>
        /// For a column named "je", values are compared as decimals, not as text, so "950" sorts
        /// below "1200". Any exception leaves e.Handled false and the default comparison is used.
        /// </summary>
        private void dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = Dgv;

            if (dgv.Columns[e.Column.Index].Name == "je")
            {
                try
                {
                    e.SortResult = (AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2)) > 0 ?
                        1 :
                        ((AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2)) < 0 ? -1 : 0);
                    e.Handled = true;
                }
                catch
                {
                }

            }
        }

        #endregion

        private void lkgj_Click(object sender, EventArgs e)
        {
            // Toggles between heights 42 and 148; the grid moves by 106 (148 - 42) so it stays
            // directly below the group box. Any other height, including the designer's 49, takes
            // the else branch.
            if (gp.Height == 42)
            {
                gp.Height =148;
                
                Dgv.Height -= 106;
                Dgv.Top += 106;

                lkgj.Text = "【简单模式】↑";
                // In the expanded mode the quick search box and its label are hidden; in the
                // compact mode they are shown.
                cmbSearch.Visible = false;
                lblmhcz.Visible=cmbSearch.Visible;
            }
            else
            {

                gp.Height =42;

                Dgv.Height += 106;
                Dgv.Top -= 106;


                lkgj.Text = "【高级模式】↓";
                cmbSearch.Visible = true;
                lblmhcz.Visible = cmbSearch.Visible;
            }
        }

        
        /// <summary>
        /// Cloud export uses the same "i06" permission as file export and sends the grid as shown.
        /// </summary>
        private void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            if (!AppHelper.qxpassByDt(50, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataGridView dgv = Dgv;
            AppHelper.CreateYunRpt(dgv, "现金银行-收支汇总表");
        }
        private void tsbFH_Click(object sender, EventArgs e)
        {
            // Closes this form only.
            Close();
        }

        /// <summary>
        /// Refills the category and cmbXgdwCz pick lists from plist, restricted to the chosen type.
        /// The cmbXgdwCz list is filled from xgry values. Rows whose szbm is '-1' are left out.
        /// </summary>
        private void cmbSzlx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSzlx.SelectedIndex == 0)
            {
                AppHelper.setDbtocmb("select distinct szfl from plist where szbm<>'-1' order by szfl", cmbSzflCz, 1); 
                AppHelper.setDbtocmb("select distinct xgry from plist where szbm<>'-1' order by xgry", cmbXgdwCz, 1);
            }else if (cmbSzlx.SelectedIndex == 1)
            {
                AppHelper.setDbtocmb("select distinct szfl from plist where szbm<>'-1' and szlx='收入' order by szfl", cmbSzflCz, 1);
                AppHelper.setDbtocmb("select distinct xgry from plist where szbm<>'-1' and szlx='收入' order by xgry", cmbXgdwCz, 1);
            }
            else if (cmbSzlx.SelectedIndex == 2)
            {
                AppHelper.setDbtocmb("select distinct szfl from plist where szbm<>'-1' and szlx='支出' order by szfl", cmbSzflCz, 1);
                AppHelper.setDbtocmb("select distinct xgry from plist where szbm<>'-1' and szlx='支出' order by xgry", cmbXgdwCz, 1);
            }
        }

        private void gp_Enter(object sender, EventArgs e)
        {

        }

        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // AppHelper.selectRqTjfw sets dtFrom and dtTo from the chosen preset; the search is
            // not rerun until the user asks.
            AppHelper.selectRqTjfw(cmbRqTjfw, dtFrom, dtTo);
        }

        private void cmbTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each scope refills cmbZhCz from rows with z2 other than '-' and sets which amount
            // columns show. The 差额 column is shown only for 全部.
            if(cmbTjfw.SelectedIndex==0)
            {
                AppHelper.setDbtocmb(string.Format("select distinct szfl from plist where z2<>'-' and szbm<>'-1' order by szfl"), cmbZhCz, 1);
                    Dgv.Columns["bqsr"].Visible = true;
                    Dgv.Columns["bqzc"].Visible = true;
                    Dgv.Columns["qm"].Visible = true;
            }
            else if (cmbTjfw.SelectedIndex == 1)
            {
                AppHelper.setDbtocmb(string.Format("select distinct szfl from plist where z2<>'-' and szbm<>'-1' and szlx='收入' order by szfl"), cmbZhCz, 1);
                Dgv.Columns["bqsr"].Visible = true;
                Dgv.Columns["bqzc"].Visible = false;
                Dgv.Columns["qm"].Visible = false;
            }
            else if (cmbTjfw.SelectedIndex == 2)
            {
                AppHelper.setDbtocmb(string.Format("select distinct szfl from plist where z2<>'-' and szbm<>'-1' and szlx='支出' order by szfl"), cmbZhCz, 1);
                Dgv.Columns["bqsr"].Visible =false;
                Dgv.Columns["bqzc"].Visible = true;
                Dgv.Columns["qm"].Visible = false;
            }
        }

        private void tsbSetCol_Click(object sender, EventArgs e)
        {
            // FrmTbSet gets the layout key and the grid and runs modally, so changes apply before
            // this form continues.
            System.Collections.ArrayList ay_lstname = new System.Collections.ArrayList();//存放列的英文名
            ay_lstname.Add("szhzflb");
            FrmTbSet frm = new FrmTbSet(ay_lstname, Dgv);
            frm.ShowDialog();
        }

        private void lnk_colsorder_save_Click(object sender, EventArgs e)
        {
            // Stores the current column order and widths under "szhzflb", the same key Load
            // restores from.
            AppHelper.saveColsOrder("szhzflb", Dgv);
        }

        private void lnk_colsorder_reset_Click(object sender, EventArgs e)
        {
            // Only the key is passed here; the grid on screen is not re-laid out by this call.
            AppHelper.resetColsOrder("szhzflb");
        }



    }
}
