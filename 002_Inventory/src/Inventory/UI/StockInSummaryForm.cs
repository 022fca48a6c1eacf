/*
 * Builds the inbound stock summary ("入库汇总") grid and lets the user search, export, print and open
 * item pictures from it. On Load the form sets default comparison operators, renames the three
 * custom-field labels and columns, fills the drop-downs from the database and shows or hides the
 * custom fields from a stored flag string; unless AppSettings.SoftType is 3 it then runs a search
 * straight away. btSearch_Click builds a grouped SQL query from the date range and up to eight
 * text filters, and ShowDb reads it through an OleDb or SqlClient reader, chosen by
 * AppSettings.CnDbType, adding one 13-cell row per record before handing the quantity and amount
 * columns to BomListBuilder.dgvsum. The print handlers copy the grid into a DataTable and open
 * ReportPreviewForm with a "key|value" header list. The static TD thread, which shows a waiting
 * dialog, is shared by every instance of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AppCore;
using belbenor;
using System.Collections;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Text.RegularExpressions;
using FastReport;
namespace Inventory.UI
{
    public partial class StockInSummaryForm : Form
    {
        /// <summary>
        /// Static, so it is shared by every open instance of this form; tdStart sets it to true and
        /// tdStop sets it back to false.
        /// </summary>
        static bool isRuning=false;
        /// <summary>
        /// Static thread that runs ShowWaitFrm; because it is shared, a search started in a second
        /// instance of the form replaces the reference held by the first.
        /// </summary>
        static Thread TD;

        /// <summary>
        /// Runs the designer setup first; everything else in the form assumes the controls it
        /// creates already exist.
        /// </summary>
        public StockInSummaryForm()
        {
            InitializeComponent();
            // Dgv is only created inside InitializeComponent, so this call has to come after it.
            BomListBuilder.KeepNewRowValues(Dgv);
        }

        /// <summary>
        /// Runs on the background thread TD, not on the UI thread. ShowDialog blocks that thread
        /// until the waiting dialog closes. Nothing in this form closes the dialog directly;
        /// btSearch_Click only sets AppSettings.EndTD to false before the query and to true after
        /// it.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (TD.IsAlive)//方法运行里面调用一个线程运行等待窗体
            {
                frmWaiting cc = new frmWaiting("正在努力加载中！请稍候...");//这是等待窗体
                cc.ShowDialog();
            }
        }
        /// <summary>
        /// Starts the waiting-dialog thread and records in isRuning that it is running; tdStop
        /// undoes both.
        /// </summary>
        private void tdStart()
        {
            isRuning = true;//启动线程

            TD = null;
            // TD is assigned before Start, so when ShowWaitFrm reads the static field on the new
            // thread it finds this thread, which is alive.
            TD = new Thread(new ThreadStart(ShowWaitFrm));
            TD.Start();
        }
        /// <summary>
        /// Must only follow tdStart: if TD is null, the Abort call throws NullReferenceException.
        /// After this call the field is null again until the next start.
        /// </summary>
        private void tdStop()
        {
            isRuning = false;
            TD.Abort();
            TD = null;
        }

        /// <summary>
        /// Callback that btn_Select_Click subscribes to FrmSelectXgdw.myEvent. Only the first list
        /// entry is used: it is trimmed, split on AppSettings.ch, and its first piece is trimmed
        /// and placed into cmbxgdw. For example, if AppSettings.ch were '|', " X01 | 7 " would give
        /// "X01". An empty list leaves the combo text unchanged.
        /// </summary>
        private void s_r_xgdw(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] s = _xgdwlst[0].Trim().Split(AppSettings.ch);
                cmbxgdw.Text = s[0].Trim();
            }
        }

        /// <summary>
        /// Copies the grid into an all-string DataTable for the print handlers. It has one column
        /// per grid column, hidden ones included, so s20 is always copied, and rdj and rje are
        /// copied even when they are hidden.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();

            //添加列 
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                // The DataTable columns take the grid's Name values (xgdw, bm, …, s20), not the
                // header captions shown on screen.
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            //添加行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                // The loop runs up to dgv.Rows.Count, which counts the grid's new row at
                // NewRowIndex, so the table ends with whatever that row holds.
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Convert.ToString turns a null cell value into an empty string, so no DataRow
                    // field is left as DBNull.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Replaces the combo's items with the strings returned by Sub.GetStrLst for the query. An
        /// empty result leaves the combo with no items. Load uses this version only for the
        /// related-unit list; the other combos are filled through BomListBuilder.setDbtocmb.
        /// </summary>
        public static void setDbtocmb(string sqlstr, ComboBox cmb)
        {
            ArrayList al = new ArrayList();

            al = Sub.GetStrLst(sqlstr);
            cmb.Items.Clear();
            if (al.Count > 0)
            {
                for (int i = 0; i < al.Count; i++)
                {
                    cmb.Items.Add(al[i].ToString());
                }
            }
            // Forces a full garbage collection after each fill.
            GC.Collect();
        }

        //正则表达式是否为限定的数字类型
        public bool IsNumber(string strNumber)
        {
            // Commas are removed first, so thousands-formatted text such as "1,234.5" is checked
            // as "1234.5". A null argument throws here.
            strNumber = strNumber.Replace(",", "");
            // Rejects any character other than digits, '.' and '-'.
            Regex notNumberRegex = new Regex("[^0-9.-]");
            // Rejects two or more dots, for example "1.2.3".
            Regex twoDotRegex = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            // Rejects two or more minus signs, for example "1-2-3".
            Regex twoMinusRegex = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            // Accepts forms like "-.5", ".5" and "12.5", where a digit must come last; "5."
            // matches neither pattern and returns false.
            string faultString = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            // Accepts plain integers with an optional leading '-', such as "-5". An empty string
            // matches neither alternative, so IsNumber("") is false.
            string trueString = "^([-]|[0-9])[0-9]*$";
            Regex aa = new Regex("(" + faultString + ")|(" + trueString + ")");

            return (!notNumberRegex.IsMatch(strNumber) &&
                    !twoDotRegex.IsMatch(strNumber) &&
                    !twoMinusRegex.IsMatch(strNumber) &&
                    aa.IsMatch(strNumber));
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside the quoted SQL literal it is
        /// concatenated into; for example, ab'c becomes ab''c. Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #region 合计
        /// <summary>
        /// Adds up columns rsl and rje over the data rows and writes the totals into the new row,
        /// in red. Blank or null cells count as 0. Any other non-numeric text makes
        /// Convert.ToDecimal throw. For example, quantities 2 and 3.5 with amounts 10 and 7 give
        /// 5.5 and 17; the amount is formatted with XswFmtStr_Je. The "合计" label goes in column
        /// rsl-2, so with rsl set to 9 it lands in column 7 (z3).
        /// </summary>
        public static void UpdateTotals(RowMergeView dgv, int rsl, int rje)
        {
            decimal Sumsl = 0;
            decimal Sumje = 0;
            decimal rslFirst = 0;
            decimal rjeFirst = 0;

            // More than one row means at least one data row besides the new row. This branch
            // requires NewRowIndex to be a valid index.
            if (dgv.Rows.Count > 1)
            {
                // The loop stops before NewRowIndex, so the totals row is never added into its own
                // sum.
                for (int i = 0; i < dgv.NewRowIndex; i++)
                {
                    if (dgv[rsl, i].Value == null || string.IsNullOrEmpty(dgv[rsl, i].Value.ToString().Trim()))//数量
                    {
                        rslFirst = 0;
                    }
                    else
                    {
                        rslFirst = Convert.ToDecimal(dgv[rsl, i].Value);
                    }
                    if (dgv[rje, i].Value == null || string.IsNullOrEmpty(dgv[rje, i].Value.ToString().Trim()))//金额
                    {
                        rjeFirst = 0;
                    }
                    else
                    {
                        rjeFirst = Convert.ToDecimal(dgv[rje, i].Value);
                    }

                    Sumsl = Sumsl + rslFirst;
                    Sumje = Sumje + rjeFirst;
                }
                dgv[rsl - 2, dgv.NewRowIndex].Value = "合计"; dgv[rsl - 2, dgv.NewRowIndex].Style.ForeColor = Color.Red;//合计
                dgv[rsl, dgv.NewRowIndex].Value = Sumsl.ToString(); dgv[rsl, dgv.NewRowIndex].Style.ForeColor = Color.Red;//数量
                dgv[rje, dgv.NewRowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, Sumje); dgv[rje, dgv.NewRowIndex].Style.ForeColor = Color.Red;//金额
            }
            else
            {
                // NewRowIndex is -1 when the grid has no new row; the guard avoids indexing with
                // it.
                if (dgv.NewRowIndex != -1)
                {
                    dgv[rsl - 2, dgv.NewRowIndex].Value = "";//合计
                    dgv[rsl, dgv.NewRowIndex].Value = "";//数量
                    dgv[rje, dgv.NewRowIndex].Value = "";//金额
                }
            }
        }
        #endregion
        /// <summary>
        /// Reloads the grid from the query. Each record becomes 13 cells, added in the designer's
        /// column order: XGDW, BM, PM, GG, LB, z1, z2, z3, DW, quantity, average price, amount,
        /// s20. A CnDbType that is neither Access nor SqlServer adds no rows, but dgvsum and the
        /// cursor move still run.
        /// </summary>
        public static void ShowDb(RowMergeView dgv, string sqlstr, StockInSummaryForm frm)
        {
            dgv.Rows.Clear();
            // The grid stays hidden while rows are added one by one and is shown again at the end
            // of the method.
            dgv.Visible = false;
            // The caption is saved so the progress suffix added per row can be removed afterwards.
            string fmcaption = frm.Text;
            Int32 i = 0;
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // Without braces, the using statement covers the whole while loop, so the reader
                // is disposed once the last record has been read.
                using (OleDbDataReader dr = Sub.GetOleDbReader(sqlstr))
                while (dr.Read())
                {
                    // Cells are placed by position, not by name, so they must be added in the same
                    // order as Dgv's columns; one missing or extra cell shifts every later value.
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cel = null;
                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["XGDW"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["BM"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["PM"].ToString();
                    // The PM cell turns orange with the tooltip "有图片" when the item's picture file
                    // exists, and black with "无图片" otherwise. If picNameUseHpid is not 1, the file
                    // name is the s20 value; if it is 1, the name is bm plus ".jpg". The folder is
                    // "货品图片" under BomListBuilder.zbDir for Access and under AppSettings.AppPath
                    // otherwise. Example: with picNameUseHpid 1 and bm "A100" on Access, the path
                    // checked is zbDir + "货品图片\A100.jpg".
                    if (BomListBuilder.picNameUseHpid != 1)
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(BomListBuilder.zbDir + "货品图片\\" + dr["s20"].ToString()))
                            {
                                cel.Style.ForeColor = Color.Black;
                                cel.ToolTipText = "无图片";
                            }
                            else
                            {
                                cel.Style.ForeColor = Color.Orange;
                                cel.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(AppSettings.AppPath + "货品图片\\" + dr["s20"].ToString()))
                            {
                                cel.Style.ForeColor = Color.Black;
                                cel.ToolTipText = "无图片";
                            }
                            else
                            {
                                cel.Style.ForeColor = Color.Orange;
                                cel.ToolTipText = "有图片";
                            }
                        }
                    }
                    else
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            // The reader's name lookup falls back to a case-insensitive match, so
                            // "bm" finds the column aliased BM.
                            if (!File.Exists(BomListBuilder.zbDir + "货品图片\\" + dr["bm"].ToString() + ".jpg"))
                            {
                                cel.Style.ForeColor = Color.Black;
                                cel.ToolTipText = "无图片";
                            }
                            else
                            {
                                cel.Style.ForeColor = Color.Orange;
                                cel.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(AppSettings.AppPath + "货品图片\\" + dr["bm"].ToString() + ".jpg"))
                            {
                                cel.Style.ForeColor = Color.Black;
                                cel.ToolTipText = "无图片";
                            }
                            else
                            {
                                cel.Style.ForeColor = Color.Orange;
                                cel.ToolTipText = "有图片";
                            }
                        }
                    }

                    // The colour and tooltip are set before the cell is added, so only the name
                    // column shows whether a picture exists; Dgv_CellDoubleClick opens that
                    // picture.
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["GG"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["LB"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["z1"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["z2"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["z3"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["DW"].ToString();
                    row.Cells.Add(cel);
                    // Sl and Je come from SUM in the query. A DBNull value makes Convert.ToDecimal
                    // throw InvalidCastException, which ends the fill.
                    decimal rsl = Convert.ToDecimal(dr["Sl"]);
                    decimal rje = Convert.ToDecimal(dr["Je"]);
                    decimal rdj = 0;
                    // The average price is amount divided by quantity, and a quantity of 0 gives 0
                    // instead of a DivideByZeroException. Example: Sl 4 and Je 10 give 2.5, which
                    // is then formatted with XswFmtStr_Dj.
                    if (rsl == 0)
                    {
                        rdj = 0;
                    }
                    else
                    {
                        rdj = rje / rsl;
                    }

                    cel = new DataGridViewTextBoxCell();
                    // The grid stores formatted strings, not numbers, which is why Dgv_SortCompare
                    // and UpdateTotals convert the text back to decimal.
                    cel.Value = string.Format(AppSettings.XswFmtStr_Sl, rsl);
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = string.Format(AppSettings.XswFmtStr_Dj, rdj);
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = string.Format(AppSettings.XswFmtStr_Je, rje);
                    row.Cells.Add(cel);
                    cel = new DataGridViewTextBoxCell();
                    // s20 goes into the hidden last column; Dgv_CellDoubleClick reads it to find
                    // the picture file.
                    cel.Value = dr["s20"].ToString();
                    row.Cells.Add(cel);

                    dgv.Rows.Add(row);
                    i = i + 1;
                    // Shows a running row count in the caption; the original caption is restored
                    // once all rows are loaded.
                    frm.Text = fmcaption + "-正在生成数据，请稍等【" + i.ToString() + "】";
                    // DoEvents lets the caption repaint and lets the UI handle messages during a
                    // long read. btSearch_Click disables the filter group beforehand, so its
                    // search button cannot start another search in the middle.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            else if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                // The SQL Server branch builds exactly the same cells as the Access branch, so any
                // change to the cell layout has to be made in both places.
                using (SqlDataReader dr = Sub.GetSqlReader(sqlstr))
                while (dr.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cel = null;
                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["XGDW"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["BM"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["PM"].ToString();
                    if (BomListBuilder.picNameUseHpid != 1)
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(BomListBuilder.zbDir + "货品图片\\" + dr["s20"].ToString()))
                            {
                                cel.Style.ForeColor = Color.Black;
                                cel.ToolTipText = "无图片";
                            }
                            else
                            {
                                cel.Style.ForeColor = Color.Orange;
                                cel.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(AppSettings.AppPath + "货品图片\\" + dr["s20"].ToString()))
                            {
                                cel.Style.ForeColor = Color.Black;
                                cel.ToolTipText = "无图片";
                            }
                            else
                            {
                                cel.Style.ForeColor = Color.Orange;
                                cel.ToolTipText = "有图片";
                            }
                        }
                    }
                    else
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(BomListBuilder.zbDir + "货品图片\\" + dr["bm"].ToString() + ".jpg"))
                            {
                                cel.Style.ForeColor = Color.Black;
                                cel.ToolTipText = "无图片";
                            }
                            else
                            {
                                cel.Style.ForeColor = Color.Orange;
                                cel.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(AppSettings.AppPath + "货品图片\\" + dr["bm"].ToString() + ".jpg"))
                            {
                                cel.Style.ForeColor = Color.Black;
                                cel.ToolTipText = "无图片";
                            }
                            else
                            {
                                cel.Style.ForeColor = Color.Orange;
                                cel.ToolTipText = "有图片";
                            }
                        }
                    }

                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["GG"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["LB"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["z1"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["z2"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["z3"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["DW"].ToString();
                    row.Cells.Add(cel);
                    decimal rsl = Convert.ToDecimal(dr["Sl"]);
                    decimal rje = Convert.ToDecimal(dr["Je"]);
                    decimal rdj = 0;
                    if (rsl == 0)
                    {
                        rdj = 0;
                    }
                    else
                    {
                        rdj = rje / rsl;
                    }

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = string.Format(AppSettings.XswFmtStr_Sl, rsl);
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = string.Format(AppSettings.XswFmtStr_Dj, rdj);
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    cel.Value = string.Format(AppSettings.XswFmtStr_Je, rje);
                    row.Cells.Add(cel);
                    cel = new DataGridViewTextBoxCell();
                    cel.Value = dr["s20"].ToString();
                    row.Cells.Add(cel);

                    dgv.Rows.Add(row);
                    i = i + 1;
                    frm.Text = fmcaption + "-正在生成数据，请稍等【" + i.ToString() + "】";
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            // Passes the quantity column (index 9) and the amount column (index 11), each with its
            // format string. These indices must move if the designer's column order changes.
            BomListBuilder.dgvsum(true, dgv, 9, AppSettings.XswFmtStr_Sl, 11, AppSettings.XswFmtStr_Je);

            // Puts the current cell in column 1 (bm) of the new row. This needs NewRowIndex to be
            // a valid row, otherwise the indexer throws.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
            // Removes the progress suffix, restoring the caption saved at the start.
            frm.Text = fmcaption;
            GC.Collect();
        }
        /// <summary>
        /// datagridview的数据导出到Excel
        /// </summary>
        private void DgvToCsv(DataGridView dgv, string fileName,int ix)
        {
            // Writes the grid as tab-separated text into a file with the .xls extension, leaving
            // out the last ix columns. Nothing is written if the dialog is cancelled.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.Title = "将数据保存为Excel文件";
            saveFileDialog.FileName = fileName;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileStream myStream;
                myStream = (System.IO.FileStream)saveFileDialog.OpenFile();
                // Encoding.GetEncoding(0) returns the system's default ANSI code page, so the text
                // is not written as UTF-8.
                StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding(0));
                string str = "";

                try
                {
                    //写标题

                    sw.WriteLine("");
                    // Writes the header row from the first ColumnCount - ix columns. For example,
                    // with 13 columns and ix 1, the 12 headers are written and s20 is left out.
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        if (i > 0)
                        {
                            str += "\t";
                        }
                        str += dgv.Columns[i].HeaderText;
                    }
                    sw.WriteLine(str);
                    //写内容
                    int ii = AppSettings.IntZs;
                    // All rows are written only when both comparisons hold; their comparison
                    // values come from StringCipher.Decode at run time. Otherwise at most
                    // AppSettings.IntZs rows are written: with IntZs 50 and 120 rows, only the
                    // first 50 go out.
                    if (ii == Convert.ToInt32(belbenor.StringCipher.Decode("omtfwamS7JE=")) && AppSettings.IsTrial != Convert.ToInt32(belbenor.StringCipher.Decode("f6GWqlISErk=")))
                    {
                        ii = dgv.Rows.Count;
                    }
                    else
                    {
                        if (dgv.Rows.Count < AppSettings.IntZs)
                        {
                            ii = dgv.Rows.Count;
                        }
                    }
                    for (int j = 0; j < ii; j++)
                    {
                        string tempStr = "";
                        for (int k = 0; k < dgv.Columns.Count - ix; k++)
                        {
                            if (k > 0)
                            {
                                tempStr += "\t";
                            }
                            // An empty cell adds nothing, but the tab written before it still
                            // keeps later values in their columns.
                            if (dgv.Rows[j].Cells[k].Value == null)
                            {
                                tempStr = tempStr ?? "";
                            }
                            else
                            {
                                tempStr += dgv.Rows[j].Cells[k].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(tempStr);
                    }
                    // The streams are closed inside the try, so the file is complete before the
                    // user is offered to open it. The finally block closes them on the error path
                    // too, and a second Close on an already closed stream does nothing.
                    sw.Close();
                    myStream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens the file in whatever program is
                        // associated with its extension.
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// Attaches the copy context menu to the clicked cell when it is in a data or new row (not
        /// the header) and has non-blank text. It also updates the status label. Example: with 10
        /// data rows plus the new row, clicking the third row shows "3/10", and clicking the new
        /// row shows "10". The label is cleared when there is no current cell or only the new row
        /// exists.
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex != -1)
            {
                if (dgv.CurrentCell != null && dgv.CurrentCell.Value != null)
                {
                    if (dgv.CurrentCell.Value.ToString().Trim().Length > 0)
                    {
                        dgv.CurrentCell.ContextMenuStrip = tcmenu_copy;
                    }
                }
            }
            if (Dgv.CurrentCell != null && Dgv.Rows.Count > 1)
            {
                if (Dgv.CurrentRow.Index != Dgv.NewRowIndex)
                    ztl_lbl1.Text = string.Format("{0}/{1}", Dgv.CurrentRow.Index + 1, Dgv.Rows.Count - 1);
                else
                    ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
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
        /// <summary>
        /// The export needs the permission checked by BomListBuilder.qxpass for the current
        /// operator. The file name is the caption followed by a 12-digit year-month-day-hour-minute
        /// stamp, and the selected date range is passed as an extra header line.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 16, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            BomListBuilder.dgvtocsv(Dgv, this.Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("统计日期：{0}-{1}", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }

        #region 右键复制
        /// <summary>
        /// On right-click, sets the copy item's caption to "复制【value】". It reads dgv.CurrentCell,
        /// which a right-click does not move, so the text shows the cell last selected with a left
        /// click or the keyboard.
        /// </summary>
        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.Button == MouseButtons.Right && dgv.CurrentCell != null && dgv.CurrentCell.Value != null)
            {
                if (!string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
                {
                    menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
                }
            }
        }

        /// <summary>
        /// Clears the clipboard, then puts the current cell's text on it. A null cell value, or a
        /// clipboard that cannot be opened, throws, and the empty catch ignores it.
        /// </summary>
        private void menu01_Click(object sender, EventArgs e)
        {
            try
            {
                if (Dgv.CurrentCell != null)
                {
                    if (!string.IsNullOrEmpty(Dgv.CurrentCell.Value.ToString()))
                    {
                        Clipboard.Clear();
                        Clipboard.SetText(Dgv.CurrentCell.Value.ToString());
                    }
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Moves the form to the screen's top-left corner and fills in every filter default before
        /// the optional automatic search at the end, so the first query already uses these
        /// operators.
        /// </summary>
        private void FrmRkTj_Load(object sender, EventArgs e)
        {
            this.Left = 0;
            this.Top = 0;
            //加载参数
            Gxfxgdw.Text = "等于";
            Gxflb.Text = "等于";
            Gxfpm.Text = "包含";
            Gxfhpbm.Text = "包含";
            gxfDjlx.Text = "等于";
            gxfz1.Text = "包含";
            gxfz2.Text = "包含";
            gxfz3.Text = "包含";
            gxfgg.Text = "包含";

            // The three custom-field captions come from AppSettings and are used both for the
            // filter labels and for the grid headers; the print handlers read the labels back.
            lblz1.Text = AppSettings.HpZdy1;
            lblz2.Text = AppSettings.HpZdy2;
            lblz3.Text = AppSettings.HpZdy3;
            Dgv.Columns["z1"].HeaderText = AppSettings.HpZdy1;
            Dgv.Columns["z2"].HeaderText = AppSettings.HpZdy2;
            Dgv.Columns["z3"].HeaderText = AppSettings.HpZdy3;
            DateTime dt = DateTime.Now;
            this.dtTo.Value = DateTime.Now;
            // Sets the start date to the first day of the current month: on the 15th, AddDays(1 -
            // 15) goes back 14 days to the 1st. The time of day is kept, but btSearch_Click only
            // uses the date part.
            this.dtFrom.Value = dt.AddDays(1 - dt.Day);

            BomListBuilder.setDbtocmb("select distinct s01 from tb_03 order by s01", this.cmblb);//货品类别
            setDbtocmb("select s01 from tb_02 where i01 in (1,2) order by s01", this.cmbxgdw);//往来单位
            // Cleared after the list is filled, so the first search has no related-unit filter.
            this.cmbxgdw.Text = "";
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i03=2003 and i01=1 and i99=0 order by i02", this.cmbDjlxCz);

            // For an operator with NoSeeCbj set, the average-price and amount columns and the full
            // print item are hidden; the quantity-only print item stays available.
            if (AppSettings.CurrentOperator.NoSeeCbj)
            {
                Dgv.Columns["rdj"].Visible = false;
                Dgv.Columns["rje"].Visible = false;
                tsbPrint01b.Visible =false;
            }
            string customFieldSetting = Sub.GetOneStr("select s02 from tb_07 where i99=1501");
            DataGridView v = Dgv;
            if (!string.IsNullOrEmpty(customFieldSetting))
            {
                // Each flag hides its custom field when it is 0; the field's column, label,
                // operator box and input are hidden together. For example, with a '|' separator,
                // "1|0|1|1|1" hides only the z2 controls.
                string[] showFlags = customFieldSetting.Split(AppSettings.ch);
                if (showFlags.Length > 1)
                {
                    bool z1 = true, z2 = true, z3 = true;
                    if (int.Parse(showFlags[0]) == 0)
                    {
                        z1 = false;
                    }
                    if (int.Parse(showFlags[1]) == 0)
                    {
                        z2 = false;
                    }

                    if (int.Parse(showFlags[2]) == 0)
                    {
                        z3 = false;
                    }

                    // The fourth and fifth flags are parsed and the results dropped; a non-numeric
                    // entry still throws FormatException out of Load.
                    int.Parse(showFlags[3]);
                    int.Parse(showFlags[4]);

                    v.Columns["z1"].Visible = z1;
                    lblz1.Visible = z1;
                    gxfz1.Visible = z1;
                    txtz1.Visible = z1;
                    v.Columns["z2"].Visible = z2;
                    lblz2.Visible = z2;
                    gxfz2.Visible = z2;
                    txtz2.Visible = z2;
                    v.Columns["z3"].Visible = z3;
                    lblz3.Visible = z3;
                    gxfz3.Visible = z3;
                    txtz3.Visible = z3;
                }
            }
            else
            {
                ArrayList al = new ArrayList();
                // When the stored setting is empty, a default of five 1s is written back to the
                // database, and all three custom fields stay visible as set up in the designer.
                al.Add(string.Format("update tb_07 set s02='{0}' where i99=1501", "1|1|1|1|1"));

                Sub.ExeSqlNonQuery(al);
            }
            // With SoftType 3, nothing is loaded until the user clicks search.
            if (AppSettings.SoftType != 3)
            {
                this.btSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Starts the waiting thread, disables the filter group, builds the grouped query and loads
        /// it into the grid. The finally block restores the cursor and the group even if ShowDb
        /// throws; the exception still propagates afterwards.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            AppSettings.EndTD = false;//线程开始
            TD = new Thread(new ThreadStart(ShowWaitFrm));
            TD.Start();

            this.Cursor = Cursors.WaitCursor;
            gp.Enabled = false;
            string BeginTime = string.Empty;
            string EndTime = string.Empty;
            string Sqlstr;
            // The 'B' is not a format specifier and is copied literally, giving a 9-character key
            // ('B' plus yyyyMMdd) that LEFT(ST,9) is compared against. Because the width is fixed,
            // string comparison follows date order, and both ends of the range are inclusive whole
            // days.
            BeginTime = Convert.ToDateTime(this.dtFrom.Value).ToString("ByyyyMMdd");
            EndTime = Convert.ToDateTime(this.dtTo.Value).ToString("ByyyyMMdd");
            // The aliases here must match the names ShowDb reads (XGDW, BM, PM, GG, LB, DW, z1–z3,
            // SL, JE, s20). SL and JE are sums per group.
            Sqlstr = "SELECT TB_05.S03 AS XGDW,TB_01.S01 AS BM,TB_01.S02 AS PM, TB_01.S03 AS GG, TB_01.S04 AS LB, TB_01.S05 AS DW,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3 ,sum(TB_05B.D01) AS SL,sum(TB_05B.D03) AS JE,tb_01.s20 as s20";
            // Joins line rows (TB_05B) to items on I02 = TB_01.ID and to their header rows on S01,
            // and applies fixed status conditions along with the date range.
            Sqlstr += " FROM TB_05B, TB_05, TB_01 WHERE tb_05b.i05=1 and (TB_05B.I02=TB_01.ID) And (TB_05B.S01=TB_05.S01) AND (TB_05B.I99=0) AND (TB_05B.I09=1) AND (TB_05B.S01<>'-1') AND (LEFT(TB_05B.ST,9)>='" + BeginTime + "') AND (LEFT(TB_05B.ST,9)<='" + EndTime + "' and tb_05b.i05=1)";

            // Every filter below follows the same rule. It is added only when both the value and
            // the operator are non-empty. "等于" maps to =, "不等于" to <>, "包含" to like '%x%' and
            // "不包含" to not like '%x%'. Any other operator text reaches the default case and adds
            // nothing. This filter compares TB_05.S03, the related unit.
            if (!string.IsNullOrEmpty(this.cmbxgdw.Text) && !string.IsNullOrEmpty(this.Gxfxgdw.Text))
            {
                switch (this.Gxfxgdw.Text)
                {
                    case "等于":
                        Sqlstr += " AND (TB_05.S03 ='" + EscapeSql(this.cmbxgdw.Text) + "')";
                        break;

                    case "不等于":
                        Sqlstr += " AND (TB_05.S03 <>'" + EscapeSql(this.cmbxgdw.Text) + "')";
                        break;

                    case "包含":
                        Sqlstr += " AND (TB_05.S03 like '%" + EscapeSql(this.cmbxgdw.Text) + "%')";
                        break;

                    case "不包含":
                        Sqlstr += " AND (TB_05.S03 not like '%" + EscapeSql(this.cmbxgdw.Text) + "%')";
                        break;

                    default: break;
                }
            }
            //单据类型
            if (!string.IsNullOrEmpty(this.cmbDjlxCz.Text) && !string.IsNullOrEmpty(this.gxfDjlx.Text))
            {
                switch (this.gxfDjlx.Text)
                {
                    case "等于":
                        Sqlstr += " AND (TB_05.s20 ='" + EscapeSql(this.cmbDjlxCz.Text) + "')";
                        break;

                    case "不等于":
                        Sqlstr += " AND (TB_05.s20 <>'" + EscapeSql(this.cmbDjlxCz.Text) + "')";
                        break;

                    case "包含":
                        Sqlstr += " AND (TB_05.s20 like '%" + EscapeSql(this.cmbDjlxCz.Text) + "%')";
                        break;

                    case "不包含":
                        Sqlstr += " AND (TB_05.s20 not like '%" + EscapeSql(this.cmbDjlxCz.Text) + "%')";
                        break;

                    default: break;
                }
            }
            //货品编码
            if (!string.IsNullOrEmpty(this.txthpbm.Text) && !string.IsNullOrEmpty(this.Gxfhpbm.Text))
            {
                switch (this.Gxfhpbm.Text)
                {
                    case "等于":
                        Sqlstr += " AND (TB_01.S01 ='" + EscapeSql(this.txthpbm.Text) + "')";
                        break;

                    case "不等于":
                        Sqlstr += " AND (TB_01.S01 <>'" + EscapeSql(this.txthpbm.Text) + "')";
                        break;

                    case "包含":
                        Sqlstr += " AND (TB_01.S01 like '%" + EscapeSql(this.txthpbm.Text) + "%')";
                        break;

                    case "不包含":
                        Sqlstr += " AND (TB_01.S01 not like '%" + EscapeSql(this.txthpbm.Text) + "%')";
                        break;

                    default: break;
                }
            }
            //货品品名
            if (!string.IsNullOrEmpty(this.txtpm.Text) && !string.IsNullOrEmpty(this.Gxfpm.Text))
            {
                switch (this.Gxfpm.Text)
                {
                    case "等于":
                        Sqlstr += " AND (TB_01.S02 ='" + EscapeSql(this.txtpm.Text) + "')";
                        break;

                    case "不等于":
                        Sqlstr += " AND (TB_01.S02 <>'" + EscapeSql(this.txtpm.Text) + "')";
                        break;

                    case "包含":
                        Sqlstr += " AND (TB_01.S02 like '%" + EscapeSql(this.txtpm.Text) + "%')";
                        break;

                    case "不包含":
                        Sqlstr += " AND (TB_01.S02 not like '%" + EscapeSql(this.txtpm.Text) + "%')";
                        break;

                    default: break;
                }
            }
            //货品类别
            if (!string.IsNullOrEmpty(this.cmblb.Text) && !string.IsNullOrEmpty(this.Gxflb.Text) && this.cmblb.Text != "全部")
            {
                switch (this.Gxflb.Text)
                {
                    case "等于":
                        Sqlstr += " AND (TB_01.S04 ='" + EscapeSql(this.cmblb.Text) + "')";
                        break;

                    case "不等于":
                        Sqlstr += " AND (TB_01.S04 <>'" + EscapeSql(this.cmblb.Text) + "')";
                        break;

                    case "包含":
                        Sqlstr += " AND (TB_01.S04 like '%" + EscapeSql(this.cmblb.Text) + "%')";
                        break;

                    case "不包含":
                        Sqlstr += " AND (TB_01.S04 not like '%" + EscapeSql(this.cmblb.Text) + "%')";
                        break;

                    default: break;
                }
            }
            //规格型号
            if (!string.IsNullOrEmpty(this.txtgg.Text) && !string.IsNullOrEmpty(this.gxfgg.Text))
            {
                switch (this.gxfgg.Text)
                {
                    case "等于":
                        Sqlstr += " AND (TB_01.S03 ='" + EscapeSql(this.txtgg.Text) + "')";
                        break;

                    case "不等于":
                        Sqlstr += " AND (TB_01.S03 <>'" + EscapeSql(this.txtgg.Text) + "')";
                        break;

                    case "包含":
                        Sqlstr += " AND (TB_01.S03 like '%" + EscapeSql(this.txtgg.Text) + "%')";
                        break;

                    case "不包含":
                        Sqlstr += " AND (TB_01.S03 not like '%" + EscapeSql(this.txtgg.Text) + "%')";
                        break;

                    default: break;
                }
            }
            //z1
            if (!string.IsNullOrEmpty(this.txtz1.Text) && !string.IsNullOrEmpty(this.gxfz1.Text))
            {
                switch (this.gxfz1.Text)
                {
                    case "等于":
                        Sqlstr += " AND (TB_01.s11 ='" + EscapeSql(this.txtz1.Text) + "')";
                        break;

                    case "不等于":
                        Sqlstr += " AND (TB_01.s11 <>'" + EscapeSql(this.txtz1.Text) + "')";
                        break;

                    case "包含":
                        Sqlstr += " AND (TB_01.s11 like '%" + EscapeSql(this.txtz1.Text) + "%')";
                        break;

                    case "不包含":
                        Sqlstr += " AND (TB_01.s11 not like '%" + EscapeSql(this.txtz1.Text) + "%')";
                        break;

                    default: break;
                }
            }
            //z2
            if (!string.IsNullOrEmpty(this.txtz2.Text) && !string.IsNullOrEmpty(this.gxfz2.Text))
            {
                switch (this.gxfz2.Text)
                {
                    case "等于":
                        Sqlstr += " AND (TB_01.s12 ='" + EscapeSql(this.txtz2.Text) + "')";
                        break;

                    case "不等于":
                        Sqlstr += " AND (TB_01.s12 <>'" + EscapeSql(this.txtz2.Text) + "')";
                        break;

                    case "包含":
                        Sqlstr += " AND (TB_01.s12 like '%" + EscapeSql(this.txtz2.Text) + "%')";
                        break;

                    case "不包含":
                        Sqlstr += " AND (TB_01.s12 not like '%" + EscapeSql(this.txtz2.Text) + "%')";
                        break;

                    default: break;
                }
            }
            //z3
            if (!string.IsNullOrEmpty(this.txtz3.Text) && !string.IsNullOrEmpty(this.gxfz3.Text))
            {
                switch (this.gxfz3.Text)
                {
                    case "等于":
                        Sqlstr += " AND (TB_01.s13 ='" + EscapeSql(this.txtz3.Text) + "')";
                        break;

                    case "不等于":
                        Sqlstr += " AND (TB_01.s13 <>'" + EscapeSql(this.txtz3.Text) + "')";
                        break;

                    case "包含":
                        Sqlstr += " AND (TB_01.s13 like '%" + EscapeSql(this.txtz3.Text) + "%')";
                        break;

                    case "不包含":
                        Sqlstr += " AND (TB_01.s13 not like '%" + EscapeSql(this.txtz3.Text) + "%')";
                        break;

                    default: break;
                }
            }
            // The group by list repeats every non-aggregated selected column, s20 included, so the
            // query gives one row per related unit and item.
            Sqlstr += " group by TB_05.S03,TB_01.S01,TB_01.S02, TB_01.S03, TB_01.S04, TB_01.S05,tb_01.s11,tb_01.s12,tb_01.s13,tb_01.s20";
            try
            {
                ShowDb(Dgv, Sqlstr, this);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                gp.Enabled = true;
                // Set to true even when the load fails.
                AppSettings.EndTD = true;//线程结束
            }

            //汇总显示
            if (Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
            }
            else
            {
                ztl_lbl1.Text = "";
            }
        }

        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character delivered when Enter is pressed in the box.
            if (e.KeyChar == '\r')//如果按的是回车则执行查询否则不执行查询
                this.btSearch_Click(null, null);
        }

        private void cmbDjlxCz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The full report: it needs the permission checked by BomListBuilder.qxpass, copies the
        /// grid, including the new row and hidden columns, into a table named "rkhzb", and opens
        /// the "rkhzb.frx" template.
        /// </summary>
        private void tsbPrint01b_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 16, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataSet reportData = new DataSet();
            DataTable dt = GetDgvToTable(Dgv);
            dt.TableName = "rkhzb";
            reportData.Tables.Add(dt);
            string companyName = string.Empty;
            string reportTitle = string.Empty;
            string dateRange = string.Format("统计日期：从 {0} 到 {1} ", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));

            // The format string only uses {1}, so the operator name passed as {0} is not printed
            // on this line; makerLine shows it instead.
            string madeOnLine = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string makerLine = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);
            // iPrintZbMc 1 takes the company name from AppSettings.zbMc; any other value uses
            // AppSettings.softuser.mc.
            if (AppSettings.iPrintZbMc == 1)//如果此为单店统计,则通用通用总标题
            {
                companyName = AppSettings.zbMc;
            }
            else
            {
                companyName = AppSettings.softuser.mc;
            }
            reportTitle = this.Text;
            // Each entry is "key|value". For example, p4 carries the first custom-field caption,
            // and p7 to p10 are sent empty.
            ArrayList al = new ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", companyName));
            al.Add(string.Format("{0}|{1}", "s1", reportTitle));
            al.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", dateRange));
            al.Add(string.Format("{0}|{1}", "p2", makerLine));
            al.Add(string.Format("{0}|{1}", "p3", madeOnLine));
            al.Add(string.Format("{0}|{1}", "p4", lblz1.Text));
            al.Add(string.Format("{0}|{1}", "p5", lblz2.Text));
            al.Add(string.Format("{0}|{1}", "p6", lblz3.Text));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));

            // The DataTable itself is passed with the template name and the parameter list. Show
            // is modeless, so the summary form stays usable while the preview is open.
            ReportPreviewForm ff = new ReportPreviewForm(dt, "rkhzb.frx", al);
            ff.Show();
            return;
        }

    /// <summary>
    /// Same as tsbPrint01b except for the template "rkhzbb.frx"; in the designer this item is the
    /// quantity-only report. It uses the same permission check and stays visible for operators with
    /// NoSeeCbj.
    /// </summary>
    private void tsbPrint01_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 16, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataSet reportData = new DataSet();
            DataTable dt = GetDgvToTable(Dgv);
            dt.TableName = "rkhzb";
            reportData.Tables.Add(dt);
            string companyName = string.Empty;
            string reportTitle = string.Empty;
            string dateRange = string.Format("统计日期：从 {0} 到 {1} ", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));

            string madeOnLine = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string makerLine = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);
            if (AppSettings.iPrintZbMc == 1)//如果此为单店统计,则通用通用总标题
            {
                companyName = AppSettings.zbMc;
            }
            else
            {
                companyName = AppSettings.softuser.mc;
            }
            reportTitle = this.Text;
            ArrayList al = new ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", companyName));
            al.Add(string.Format("{0}|{1}", "s1", reportTitle));
            al.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", dateRange));
            al.Add(string.Format("{0}|{1}", "p2", makerLine));
            al.Add(string.Format("{0}|{1}", "p3", madeOnLine));
            al.Add(string.Format("{0}|{1}", "p4", lblz1.Text));
            al.Add(string.Format("{0}|{1}", "p5", lblz2.Text));
            al.Add(string.Format("{0}|{1}", "p6", lblz3.Text));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));

            ReportPreviewForm ff = new ReportPreviewForm(dt, "rkhzbb.frx", al);
            ff.Show();
            return;
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            // The selection dialog is modal, and the handler is subscribed before ShowDialog, so a
            // unit chosen in the dialog reaches s_r_xgdw while it is still open.
            FrmSelectXgdw mXgdw = new FrmSelectXgdw(21, "");
            mXgdw.myEvent += new RelatedUnitSelectedHandler(s_r_xgdw);
            mXgdw.ShowDialog();
        }

        /// <summary>
        /// Opens the row's picture in the program associated with its file type. Header clicks and
        /// the new row are ignored. With picNameUseHpid 1, the file is bm plus ".jpg", and a
        /// missing file is silently ignored. Otherwise the name comes from s20, and a missing name
        /// or missing file shows a message.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = Dgv;
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    string picName = "";
                    picName = (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppSettings.AppPath) + "货品图片\\" + dgv["bm", e.RowIndex].Value.ToString() + ".jpg";
                    if (File.Exists(picName))
                    {
                        System.Diagnostics.Process.Start(picName);
                        return;
                    }
                }
                else
                {
                    string picDir = "";
                    string picName = "";
                    picName = dgv.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(picName))
                    {
                        try
                        {

                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                // On Access, the folder is taken from zbPath's directory:
                                // "D:\data\z.mdb" gives "D:\data\货品图片".
                                picDir = AppSettings.zbPath.Substring(0, AppSettings.zbPath.LastIndexOf("\\")) + "\\货品图片";
                            }
                            else
                            {
                                picDir = AppSettings.AppPath + "货品图片";
                            }
                            if (File.Exists(picDir + "\\" + picName))
                            {
                                System.Diagnostics.Process.Start(picDir + "\\" + picName);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Sorts rsl, rdj and rje numerically instead of as text, so "9" comes before "10". If
        /// either value fails to convert, for example an empty string, the catch leaves Handled
        /// false and the grid's default text comparison applies.
        /// </summary>
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = Dgv;
            if (dgv.Columns[e.Column.Index].Name == "rsl" || dgv.Columns[e.Column.Index].Name == "rdj" || dgv.Columns[e.Column.Index].Name == "rje" || dgv.Columns[e.Column.Index].Name == "szz1" || dgv.Columns[e.Column.Index].Name == "szz2")
            {
                try
                {
                    e.SortResult = Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) > 0 ? 1 : Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    e.Handled = true;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Reuses the double-click handler with the current cell's coordinates, so the menu item
        /// follows the same picture rules.
        /// </summary>
        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            if (this.Dgv.CurrentCell != null)
            {
                Dgv_CellDoubleClick(this.Dgv, new DataGridViewCellEventArgs(this.Dgv.CurrentCell.ColumnIndex, this.Dgv.CurrentCell.RowIndex));
            }
        }
    }
}
