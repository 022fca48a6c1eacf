/*
 * Shows outbound stock lines for a date range. A SQL SELECT joins TB_05B lines to their TB_05
 * header and their TB_01 item, and one AND clause is added for each filled filter control. The
 * grid is then filled row by row from an OleDb or SQL Server reader, chosen by
 * AppCore.AppSettings.CnDbType. The Load handler lays out the panel, fills the dropdowns, applies
 * column visibility from settings and operator rights, and usually runs the first search itself.
 * Export, the two print previews, copy and the picture viewer all read the filled grid, whose
 * column order must match the order in which ShowDb adds cells.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using System.Diagnostics;
using System.IO;
using belbenor;
namespace Inventory.UI
{
    /// <summary>
    /// Each form instance owns the controls declared at the end of the class. The two static fields
    /// below are shared by every instance, so two open copies of this form share one wait-thread
    /// reference.
    /// </summary>
    public class OutboundStatsForm : Form
    {
        /// <summary>
        /// InitializeComponent has to run first so that Dgv exists before it is handed to
        /// BomListBuilder.KeepNewRowValues.
        /// </summary>
        public OutboundStatsForm()
        {
            InitializeComponent();
            BomListBuilder.KeepNewRowValues(Dgv);
        }
        /// <summary>
        /// tdStart sets this flag and tdStop clears it. Because it is static, it reflects the last
        /// such call from any instance.
        /// </summary>
        private static Boolean isRuning = false;
        /// <summary>
        /// Thread that shows the wait dialog. It is static and replaced on every search, so only
        /// the most recently started thread can be reached through it.
        /// </summary>
        private static Thread TD;
        /// <summary>
        /// Runs on TD, not on the UI thread. TD.IsAlive is read from inside TD itself, so it is
        /// true here and the dialog opens. ShowDialog runs its own message loop on this thread and
        /// blocks it until the dialog closes.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (TD.IsAlive)
            {
                frmWaiting frm = new frmWaiting("正在努力加载中！请稍候...");
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// A Thread object cannot be started twice, so a new one running ShowWaitFrm is built and
        /// started on each call.
        /// </summary>
        private void tdStart()
        {
            isRuning = true;
            TD = null;
            TD = new Thread(new ThreadStart(ShowWaitFrm));
            TD.Start();
        }

        /// <summary>
        /// Clears the flag, aborts the thread and drops the reference. TD must be non-null on entry
        /// because Abort is called on it directly.
        /// </summary>
        private void tdStop()
        {
            isRuning = false;
            TD.Abort();
            TD = null;
        }
        /// <summary>
        /// Handler for FrmSelectXgdw.myEvent. Only the first entry is used: it is trimmed, split on
        /// AppCore.AppSettings.ch, and its first trimmed part becomes the related-unit text. With
        /// ch as '|', an entry "A | B" sets the text to "A". An empty list leaves the box
        /// unchanged.
        /// </summary>
        private void s_r_xgdw(List<String> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] sxh = _xgdwlst[0].Trim().Split(AppCore.AppSettings.ch);
                cmbxgdw.Text = sxh[0].Trim();
            }
        }

        /// <summary>
        /// Doubles every single quote so a typed value stays inside the quoted SQL literal it is
        /// formatted into; for example ab'c becomes ab''c. Null becomes an empty string. Numeric
        /// filters do not pass through here because they are converted to decimal first.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Copies the grid into a DataTable for the report previews. DataTable columns are named
        /// after the grid column Names (dh, rq, csl and so on), not their header texts. Each cell
        /// goes through Convert.ToString, so null cells become empty strings and numbers keep the
        /// text ShowDb already formatted. Rows.Count includes the grid's new-row placeholder, so
        /// that row is copied as well.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            // 列
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            // 循环行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Fills a combo box with one item per string that AppCore.Sub.GetStrLst returns for the
        /// query. Items are cleared first so repeated calls do not stack duplicates, and an empty
        /// result leaves the box empty.
        /// </summary>
        public static void setDbtocmb(String sqlstr, ComboBox cmb)
        {
            ArrayList values = new ArrayList();
            values = AppCore.Sub.GetStrLst(sqlstr);

            cmb.Items.Clear();
            if (values.Count > 0)
            {
                for (int i = 0; i <= values.Count - 1; i++)
                {
                    cmb.Items.Add(values[i].ToString());
                }

            }
            GC.Collect();
        }

        /// <summary>
        /// Accepts plain integers and decimals with an optional sign after thousands commas are
        /// removed. A value is rejected if it has any character other than digits, '.' and '-', or
        /// two dots or two hyphens with only digits between them, or if neither the real nor the
        /// integer pattern matches the whole string. Examples: "1,234.5" becomes "1234.5" and
        /// passes; "5" passes through the integer pattern; "1.2.3" fails on the two dots; "12-3"
        /// and a lone "-" fail both patterns.
        /// </summary>
        public bool IsNumber(String strNumber)
        {
            strNumber = strNumber.Replace(",", "");
            Regex strRex = new Regex("[^0-9.-]");

            Regex NumRex1 = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            Regex NumRex2 = new Regex("[0-9]*[-][0-9]*[-][0-9]*");

            // 验证实数： 
            String realPattern = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            // 验证整数： 
            String integerPattern = @"^[-]?[0-9]+$";
            // Each alternative carries its own ^ and $, so the combined expression still has to
            // match the whole string.
            Regex NumRex = new Regex(@"(" + realPattern + @")|(" + integerPattern + @")");

            if (strRex.IsMatch(strNumber) || NumRex1.IsMatch(strNumber) || NumRex2.IsMatch(strNumber) || !(NumRex.IsMatch(strNumber)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sums quantity column rsl and amount column rje over every row above the new-row
        /// placeholder. The totals go into that placeholder row in red, with the caption 合计 two
        /// columns left of rsl, so rsl must be at least 2. Blank or null cells count as 0, while a
        /// non-numeric cell makes Convert.ToDecimal throw. Example: quantities 2, blank and 3 give
        /// 5.
        /// </summary>
        public static void SumGridTotals(RowMergeView dgv, Int32 rsl, Int32 rje)
        {
            decimal hjsl = 0;
            decimal hjje = 0;
            decimal rowQty = 0;
            decimal rowAmount = 0;
            // More than one row means at least one data row besides the placeholder. When there is
            // none, the else branch clears the caption and both total cells.
            if (dgv.Rows.Count > 1)
            {
                for (int i = 0; i < dgv.NewRowIndex; i++)
                {
                    if (dgv[rsl, i].Value == null || String.IsNullOrEmpty(dgv[rsl, i].Value.ToString().Trim()))
                    {
                        rowQty = 0;
                    }
                    else
                    {
                        rowQty = Convert.ToDecimal(dgv[rsl, i].Value);
                    }

                    if (dgv[rje, i].Value == null || String.IsNullOrEmpty(dgv[rje, i].Value.ToString().Trim()))
                    {
                        rowAmount = 0;
                    }
                    else
                    {
                        rowAmount = Convert.ToDecimal(dgv[rje, i].Value);
                    }
                    hjsl = hjsl + rowQty;
                    hjje = hjje + rowAmount;
                }
                // With rsl 13 in this grid's layout (csl), the caption would land in column 11,
                // lb.
                dgv[rsl - 2, dgv.NewRowIndex].Value = "合计";
                dgv[rsl - 2, dgv.NewRowIndex].Style.ForeColor = System.Drawing.Color.Red;
                dgv[rsl, dgv.NewRowIndex].Value = hjsl.ToString();
                dgv[rsl, dgv.NewRowIndex].Style.ForeColor = System.Drawing.Color.Red;
                // The amount total uses the amount format string from settings; the quantity total
                // is written with plain decimal ToString.
                dgv[rje, dgv.NewRowIndex].Value = String.Format(AppCore.AppSettings.XswFmtStr_Je, hjje);
                dgv[rje, dgv.NewRowIndex].Style.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                if (dgv.NewRowIndex != -1)
                {
                    dgv[rsl - 2, dgv.NewRowIndex].Value = "";
                    dgv[rsl, dgv.NewRowIndex].Value = "";
                    dgv[rje, dgv.NewRowIndex].Value = "";

                }
            }
        }
        /// <summary>
        /// Static, so it works only through its parameters: dgv receives the rows and frm's title
        /// shows progress. The grid is hidden and all previous rows are removed first, then it is
        /// shown again at the end. One of two matching reader loops runs depending on CnDbType. Any
        /// other database type adds no rows but still runs the totals and the final steps.
        /// </summary>
        public static void ShowDb(RowMergeView dgv, string sqlstr, OutboundStatsForm frm)
        {
            dgv.Visible = false;
            dgv.Rows.Clear();
            // The title is saved here so the per-row progress text can be replaced by the original
            // at the end.
            string tempFromStr = frm.Text;
            Int32 RowNum = 0;
            if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // Cells are added in exactly the grid's column order, 24 in all from DH to s20.
                // Adding, removing or reordering a designer column needs the same change here and
                // in the SqlServer loop.
                OleDbDataReader dr = AppCore.Sub.GetOleDbReader(sqlstr);
                while (dr.Read())
                {
                    DataGridViewRow tr = new DataGridViewRow();
                    DataGridViewCell tc = null;
                    tc = new DataGridViewTextBoxCell();
                    // Values are read by alias, so these names must stay equal to the AS names in
                    // the SELECT built by btSearch_Click.
                    tc.Value = (dr)["DH"].ToString();
                    tr.Cells.Add(tc);
                    tc = new DataGridViewTextBoxCell();
                    // The date is read by ordinal 1, which is RQ (TB_05.DT01), the second column
                    // of the SELECT. Moving it would change what this reads. The yyyy-MM-dd text
                    // sorts in date order.
                    tc.Value = dr.GetDateTime(1).ToString("yyyy-MM-dd");
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["YSDH"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["DJLX"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["SCDH"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["DDHM"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["XGDW"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["DJFZ"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["BM"].ToString();
                    tr.Cells.Add(tc);

                    // The item name cell is coloured by whether a picture file exists: orange with
                    // tooltip 有图片 when found, black with 无图片 otherwise.
                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["PM"].ToString();
                    // When picNameUseHpid is not 1, the file name is the stored s20 value as it
                    // is; when it is 1, the file is the item code plus .jpg. The folder is 货品图片
                    // under BomListBuilder.zbDir for Access and under AppPath otherwise, joined
                    // with no separator, so the base must end with a backslash. Inside this Access
                    // loop, the zbDir paths are the ones that apply.
                    if (BomListBuilder.picNameUseHpid != 1)
                    {
                        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!System.IO.File.Exists(String.Format("{0}货品图片\\{1}", BomListBuilder.zbDir, dr["s20"].ToString())))
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Black;
                                tc.ToolTipText = "无图片";
                            }
                            else
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Orange; tc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!System.IO.File.Exists(String.Format("{0}货品图片\\{1}", AppCore.AppSettings.AppPath, dr["s20"].ToString())))
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Black;
                                tc.ToolTipText = "无图片";
                            }
                            else
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Orange; tc.ToolTipText = "有图片";
                            }
                        }
                    }
                    else
                    {
                        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!System.IO.File.Exists(String.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, dr["bm"].ToString())))
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Black;
                                tc.ToolTipText = "无图片";
                            }
                            else
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Orange; tc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!System.IO.File.Exists(String.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.AppPath, dr["bm"].ToString())))
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Black;
                                tc.ToolTipText = "无图片";
                            }
                            else
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Orange; tc.ToolTipText = "有图片";
                            }
                        }
                    }
                    tr.Cells.Add(tc);
                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["GG"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["LB"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["DW"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    // Quantity, price and amount use their own format strings from settings. A
                    // NULL in any of these fields makes Convert.ToDecimal throw, because DBNull
                    // cannot be converted.
                    tc.Value = String.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dr["SL"]));
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = String.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(dr["DJ"]));
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = String.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(dr["JE"]));
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["HPBZ"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["z1"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["z2"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["z3"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["zdy1"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["zdy2"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["zdy3"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["s20"].ToString();
                    tr.Cells.Add(tc);

                    // RowNum counts the rows added so far and is shown in the title.
                    // Application.DoEvents lets the window repaint and handle input between rows,
                    // since this loop runs on the UI thread.
                    dgv.Rows.Add(tr);
                    RowNum = RowNum + 1;
                    frm.Text = String.Format("{0}-正在生成数据，请稍等【{1}】", tempFromStr, RowNum.ToString());
                    Application.DoEvents();
                }
                dr.Close();
            }
            else if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                // Builds rows in the same sequence as the Access loop but reads from a
                // SqlDataReader; the two loops must change together.
                SqlDataReader dr = AppCore.Sub.GetSqlReader(sqlstr);
                while (dr.Read())
                {
                    DataGridViewRow tr = new DataGridViewRow();
                    DataGridViewCell tc = null;
                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["DH"].ToString();
                    tr.Cells.Add(tc);
                    tc = new DataGridViewTextBoxCell();
                    tc.Value = dr.GetDateTime(1).ToString("yyyy-MM-dd");
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["YSDH"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["DJLX"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["SCDH"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["DDHM"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["XGDW"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["DJFZ"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["BM"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["PM"].ToString();
                    // In this SqlServer loop the nested Access tests are false, so the
                    // AppPath-based picture paths are the ones used.
                    if (BomListBuilder.picNameUseHpid != 1)
                    {
                        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!System.IO.File.Exists(String.Format("{0}货品图片\\{1}", BomListBuilder.zbDir, dr["s20"].ToString())))
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Black;
                                tc.ToolTipText = "无图片";
                            }
                            else
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Orange; tc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!System.IO.File.Exists(String.Format("{0}货品图片\\{1}", AppCore.AppSettings.AppPath, dr["s20"].ToString())))
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Black;
                                tc.ToolTipText = "无图片";
                            }
                            else
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Orange; tc.ToolTipText = "有图片";
                            }
                        }

                    }
                    else
                    {
                        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!System.IO.File.Exists(String.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, dr["bm"].ToString())))
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Black;
                                tc.ToolTipText = "无图片";
                            }
                            else
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Orange; tc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!System.IO.File.Exists(String.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.AppPath, dr["bm"].ToString())))
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Black;
                                tc.ToolTipText = "无图片";
                            }
                            else
                            {
                                tc.Style.ForeColor = System.Drawing.Color.Orange; tc.ToolTipText = "有图片";
                            }
                        }
                    }
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["GG"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["LB"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["DW"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = String.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dr["SL"]));
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = String.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(dr["DJ"]));
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = String.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(dr["JE"]));
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["HPBZ"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["z1"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["z2"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["z3"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["zdy1"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["zdy2"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["zdy3"].ToString();
                    tr.Cells.Add(tc);

                    tc = new DataGridViewTextBoxCell();
                    tc.Value = (dr)["s20"].ToString();
                    tr.Cells.Add(tc);

                    dgv.Rows.Add(tr);
                    RowNum = RowNum + 1;
                    frm.Text = String.Format("{0}-正在生成数据，请稍等【{1}】", tempFromStr, RowNum.ToString());
                    Application.DoEvents();
                }
                dr.Close();
            }
            // Indexes 13 and 15 are csl and cje in designer column order. The flag and the two
            // format strings are passed to BomListBuilder.dgvsum as given.
            BomListBuilder.dgvsum(true, dgv, 13, AppCore.AppSettings.XswFmtStr_Sl, 15, AppCore.AppSettings.XswFmtStr_Je);
            // Moves the current cell to column 1 of the placeholder row. This needs the
            // placeholder to exist; if NewRowIndex were -1, the indexer would throw.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
            frm.Text = tempFromStr;
            // Forces a collection once the reader and all the temporary cell objects are released.
            GC.Collect();
        }
        /// <summary>
        /// Asks for a file name and writes the grid as tab-separated text under an .xls filter. The
        /// file holds a blank line, then a header line of HeaderText values, then one line per
        /// exported row. The last ix columns are left out of both header and data. Null cells
        /// become empty fields and other values are trimmed. Exceptions are shown in a message box.
        /// </summary>
        private void DgvToCsv(DataGridView dgv, String fileName, Int32 ix)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel文件(*.xls)|*.xls";
            dlg.FilterIndex = 0;
            dlg.Title = "将数据保存为Excel文件";
            dlg.FileName = fileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Stream myStream;
                myStream = dlg.OpenFile();
                // Encoding.GetEncoding(0) is the system default ANSI code page, so the Chinese
                // headers are stored in that code page rather than UTF-8.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string str = "";
                try
                {
                    // This empty first line makes the header the second line of the file.
                    sw.WriteLine("");
                    //写标题
                    for (int i = 0; i < (dgv.ColumnCount - ix); i++)
                    {
                        // Tabs separate fields, with none before the first field or after the
                        // last; data rows follow the same rule.
                        if (i > 0)
                        {
                            str += "\t";
                        }
                        str += dgv.Columns[i].HeaderText;
                    }
                    sw.WriteLine(str);
                    //写内容
                    int dmin = AppCore.AppSettings.IntZs;
                    // The exported row count starts as AppCore.AppSettings.IntZs. If IntZs equals
                    // the first decoded constant and IsTrial differs from the second, every row is
                    // written. Otherwise the count is the smaller of IntZs and Rows.Count.
                    // Example: IntZs 50 with 20 grid rows writes 20; with 200 grid rows it writes
                    // 50.
                    if (dmin == Convert.ToInt32(StringCipher.Decode("omtfwamS7JE=")) && AppCore.AppSettings.IsTrial != Convert.ToInt32(StringCipher.Decode("f6GWqlISErk=")))
                    {
                        dmin = dgv.Rows.Count;
                    }
                    else
                        if (dgv.Rows.Count < dmin)
                        {
                            dmin = dgv.Rows.Count;
                        }
                    // Rows.Count includes the placeholder row, so that row can be among the
                    // written lines when the cap does not cut it off.
                    for (int j = 0; j < dmin; j++)
                    {
                        string tempStr = "";
                        for (int k = 0; k <( dgv.Columns.Count - ix); k++)
                        {
                            if (k > 0)
                            {
                                tempStr += "\t";
                            }
                            if (dgv.Rows[j].Cells[k].Value == null)
                            {
                                tempStr = tempStr + "";
                            }
                            else
                            {
                                tempStr += dgv.Rows[j].Cells[k].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(tempStr);
                    }
                    sw.Close();
                    myStream.Close();

                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens the file in the program associated
                        // with its extension.
                        Process.Start(dlg.FileName);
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
        /// Runs once at load and prepares every control before the first search. The grid height is
        /// derived from the form height minus the toolbar, panel and status bar heights, less a
        /// further 50 pixels. The panel starts at height 44, the collapsed state that lkgj_Click
        /// toggles.
        /// </summary>
        private void FrmRkTj_Load(object sender, EventArgs e)
        {
            // Moves the form to the top-left corner, overriding the centred start position set in
            // the designer.
            this.Left = 0;
            this.Top = 0;
            gp.Top = 30;
            gp.Height = 44;
            Dgv.Top = gp.Top + gp.Height + 5;
            Dgv.Height = this.Height - TSxm.Height - gp.Height - ztl.Height - 50; ;
            // Default operator texts. Each is one of the items listed for its box, so the switch
            // statements in btSearch_Click recognise them.
            Gxfdh.Text = "包含";
            Gxfdjlx.Text = "等于";
            Gxfxgdw.Text = "等于";
            Gxfdjfz.Text = "包含";
            Gxflb.Text = "等于";
            Gxfpm.Text = "包含";
            Gxfgg.Text = "包含";
            Gxfdw.Text = "包含";
            Gxfhpbz.Text = "包含";
            Gxfysdh.Text = "包含";
            Gxfhpbm.Text = "包含";
            gxfScdh.Text="包含";
            gxfDdhm.Text = "包含";
            // The original-number label takes its caption from DanCkZdy1. btSearch_Click later
            // copies this label text into the ysdh column header.
            lblckzdy1.Text = AppCore.AppSettings.DanCkZdy1;
            System.DateTime dd = System.DateTime.Now;
            dtTo.Value = System.DateTime.Now;
            // AddDays(1 - Day) moves back to the first day of the current month; on day 17 that is
            // 1 - 17 = -16 days. The range therefore defaults to the month so far.
            dtFrom.Value = dd.AddDays((double)(1 - dd.Day));
            // Index 2 is 等于, given the item order 包含, 不包含, 等于, 不等于.
            Gxfdjlx.SelectedIndex = 2;

            // These boxes must hold a selected item, because btSearch_Click calls
            // SelectedItem.ToString on them without a null check.
            gxfzdy1.SelectedIndex = 0;//包含
            gxfzdy2.SelectedIndex = 0;
            gxfzdy3.SelectedIndex = 0;
            gxfz1.SelectedIndex = 0;//包含
            gxfz2.SelectedIndex = 0;
            gxfz3.SelectedIndex = 0;
            // Custom item field captions from settings are used for both the filter labels and the
            // grid headers, so a filter and its column show the same name.
            lblzdy1cz.Text = AppCore.AppSettings.HpZdy1;//自定义栏目
            lblzdy2cz.Text = AppCore.AppSettings.HpZdy2;
            lblzdy3cz.Text = AppCore.AppSettings.HpZdy3;
            Dgv.Columns["zdy1"].HeaderText = AppCore.AppSettings.HpZdy1;
            Dgv.Columns["zdy2"].HeaderText = AppCore.AppSettings.HpZdy2;
            Dgv.Columns["zdy3"].HeaderText = AppCore.AppSettings.HpZdy3;
            lblz1.Text = AppCore.AppSettings.danMxz1Str_ckd;
            lblz2.Text = AppCore.AppSettings.danMxz2Str_ckd;
            lblz3.Text = AppCore.AppSettings.danMxz3Str_ckd;
            Dgv.Columns["z1"].HeaderText = AppCore.AppSettings.danMxz1Str_ckd;
            Dgv.Columns["z2"].HeaderText = AppCore.AppSettings.danMxz2Str_ckd;
            Dgv.Columns["z3"].HeaderText = AppCore.AppSettings.danMxz3Str_ckd;
            // The z columns and their filter controls start hidden in the designer. Each block
            // only ever turns them on, when the matching show setting is true.
            if (AppCore.AppSettings.danMxz1Show_ckd)
            {
                Dgv.Columns["z1"].Visible = AppCore.AppSettings.danMxz1Show_ckd;
                lblz1.Visible = AppCore.AppSettings.danMxz1Show_ckd;
                gxfz1.Visible = AppCore.AppSettings.danMxz1Show_ckd;
                txtz1.Visible = AppCore.AppSettings.danMxz1Show_ckd;
            }
            if (AppCore.AppSettings.danMxz2Show_ckd)
            {
                Dgv.Columns["z2"].Visible = AppCore.AppSettings.danMxz2Show_ckd;
                lblz2.Visible = AppCore.AppSettings.danMxz2Show_ckd;
                gxfz2.Visible = AppCore.AppSettings.danMxz2Show_ckd;
                txtz2.Visible = AppCore.AppSettings.danMxz2Show_ckd;
            }
            if (AppCore.AppSettings.danMxz3Show_ckd)
            {
                Dgv.Columns["z3"].Visible = AppCore.AppSettings.danMxz3Show_ckd;
                lblz3.Visible = AppCore.AppSettings.danMxz3Show_ckd;
                gxfz3.Visible = AppCore.AppSettings.danMxz3Show_ckd;
                txtz3.Visible = AppCore.AppSettings.danMxz3Show_ckd;
            }
            
            // Fills the dropdowns for document type, unit, category, related unit, original number
            // and the three item custom fields. These calls go to BomListBuilder.setDbtocmb, not
            // to the local method of the same name.
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i03=2003 and i01=2 and i99=0 order by i02", cmbdjlx);
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i01=3  and i99=0 order by s01", cmbdw);
            BomListBuilder.setDbtocmb("select distinct s01 from tb_03 order by s01", cmblb);
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", cmbxgdw);
            BomListBuilder.setDbtocmb("select distinct s02 from tb_05 where i09=0 order by s02", txtysdh);
            BomListBuilder.setDbtocmb("select distinct s11 from tb_01 order by s11", txtzdy1cz);
            BomListBuilder.setDbtocmb("select distinct s12 from tb_01 order by s12", txtzdy2cz);
            BomListBuilder.setDbtocmb("select distinct s13 from tb_01 order by s13", txtzdy3cz);


            Boolean temp;
            // Operators barred from cost (NoSeeCbj) or, per BomListBuilder.NoSeeXsj, from sales
            // price lose several items. These are the price and amount columns, their filters, and
            // the full print entry, which leaves only the quantity-only report.
            if ((AppCore.AppSettings.CurrentOperator.NoSeeCbj ) || BomListBuilder.NoSeeXsj(AppCore.AppSettings.CurrentOperator.Code))
            {
                temp = false;
                Dgv.Columns["cdj"].Visible = temp;
                Dgv.Columns["cje"].Visible = temp;
                label9.Visible = temp;
                Gxfdj.Visible = temp;
                txtdj.Visible = temp;
                label10.Visible = temp;
                Gxfje.Visible = temp;
                txtje.Visible = temp;
                tsbPrint01b.Visible = temp;
            }
            //查询是否存在“此表自定义栏目显示值”
            string customFieldSetting = AppCore.Sub.GetOneStr("select s02 from tb_07 where i99=1501");
            DataGridView dgvTemp = Dgv;
            if (!String.IsNullOrEmpty(customFieldSetting))
            {
                string[] showFlags = customFieldSetting.Split(AppCore.AppSettings.ch);
                if (showFlags.Length > 1)
                {
                    Boolean zdy1vis = true;
                    Boolean zdy2vis = true;
                    Boolean zdy3vis = true;
                    // A part equal to 0 hides the field and any other integer keeps it visible. A
                    // non-integer part makes Int32.Parse throw.
                    if (Int32.Parse(showFlags[0]) == 0)
                    {
                        zdy1vis = false;
                    }
                    if (Int32.Parse(showFlags[1]) == 0)
                    {
                        zdy2vis = false;
                    }
                    if (Int32.Parse(showFlags[2]) == 0)
                    {
                        zdy3vis = false;
                    }
                    Int32.Parse(showFlags[3]);
                    Int32.Parse(showFlags[4]);
                    dgvTemp.Columns["zdy1"].Visible = zdy1vis;
                    lblzdy1cz.Visible = zdy1vis;
                    gxfzdy1.Visible = zdy1vis;
                    txtzdy1cz.Visible = zdy1vis;

                    dgvTemp.Columns["zdy2"].Visible = zdy2vis;
                    lblzdy2cz.Visible = zdy2vis;
                    gxfzdy2.Visible = zdy2vis;
                    txtzdy2cz.Visible = zdy2vis;

                    dgvTemp.Columns["zdy3"].Visible = zdy3vis;
                    lblzdy3cz.Visible = zdy3vis;
                    gxfzdy3.Visible = zdy3vis;
                    txtzdy3cz.Visible = zdy3vis;
                }
            }
            else
            {
                // With no stored setting, an UPDATE writes the all-visible default 1|1|1|1|1.
                // Being an UPDATE, it changes nothing unless a tb_07 row with i99=1501 already
                // exists. For this load, the three custom fields stay visible as designed.
                ArrayList cmdtemp = new ArrayList();
                cmdtemp.Add(String.Format("update tb_07 set s02='{0}' where i99=1501", "1|1|1|1|1"));
                AppCore.Sub.ExeSqlNonQuery(cmdtemp);
            }
            // A SoftTitle containing ERP turns on the production order and order number filters
            // and columns, filling their dropdowns from tb_55 and tb_45. btSearch_Click applies
            // these two filters only while lblScdh and lblDdhm are visible.
            if (AppCore.AppSettings.SoftTitle.IndexOf("ERP") != -1)
            {
                
                BomListBuilder.setDbtocmb("select s01 from tb_55 where s08<>'-' and s11='-' order by s01", cmbScdhCz, 1);
                lblScdh.Visible = true;
                gxfScdh.Visible = true;
                cmbScdhCz.Visible = true;
                Dgv.Columns["scdh"].Visible = true;

                BomListBuilder.setDbtocmb("select s01 from tb_45 where s08<>'-' and s11='-' order by s01", cmbDdhmCz, 1);
                lblDdhm.Visible = true;
                gxfDdhm.Visible = true;
                cmbDdhmCz.Visible = true;
                Dgv.Columns["ddhm"].Visible = true;
            }
            // Runs the first search automatically unless SoftType is 3.
            if (AppCore.AppSettings.SoftType != 3)
                btSearch_Click(null, null);
        }

        /// <summary>
        /// Builds the report query from the panel and loads the result into the grid through
        /// ShowDb. The wait thread starts first, and the cursor and title show that work is under
        /// way. The panel stays disabled until the grid is filled; then the title, cursor and EndTD
        /// are restored.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            // EndTD is cleared before the wait thread starts and set back to true as the last step
            // of this handler. A new TD is created on each search, replacing the static reference.
            AppCore.AppSettings.EndTD = false;
            TD = new Thread(new ThreadStart(ShowWaitFrm));
            TD.Start();
            this.Cursor = Cursors.WaitCursor;
            this.Text = "正在为您计算并生成报表,根据数据量的多少所需要时间也略有不同,计算过程中请勿做任何操作,耐心等待...";
            // The panel stays disabled while ShowDb runs, because ShowDb calls
            // Application.DoEvents and an enabled panel would accept clicks that start another
            // search.
            gp.Enabled = false;
            
            string beginKey = string.Empty;
            string endKey = string.Empty;
            // B is not a date format specifier, so it is copied literally: each key is B followed
            // by eight digits of year, month and day. That makes nine characters, matching
            // LEFT(TB_05B.ST,9). Fixed-width digits make the string comparison follow date order,
            // and both ends of the range are inclusive.
            beginKey = dtFrom.Value.ToString("ByyyyMMdd");
            endKey = dtTo.Value.ToString("ByyyyMMdd");

            // Base query: document lines (TB_05B) joined to their header (TB_05) on S01 and to the
            // item (TB_01) on I02 = ID. It keeps only lines with I99 = 0, I09 = 0 and S01 other
            // than '-1', within the date window. The aliases are the names ShowDb reads, and RQ
            // must stay second because ShowDb reads it by ordinal.
            string sqlstr = String.Format("SELECT TB_05.S01 AS DH, TB_05.DT01 AS RQ,TB_05.S02 AS YSDH, TB_05.S20 AS DJLX, TB_05.S03 AS XGDW, tb_05.s06 as SCDH,TB_05.S08 AS DDHM,TB_05.S09 AS DJFZ,TB_01.S01 AS BM,TB_01.S02 AS PM, TB_01.S03 AS GG, TB_01.S04 AS LB, TB_01.S05 AS DW, TB_05B.D07 AS SL, TB_05B.D08 AS DJ, TB_05B.D09 AS JE,TB_05B.S09 AS HPBZ,tb_01.s11 as zdy1,tb_01.s12 as zdy2,tb_01.s13 as zdy3,tb_05b.s06 as z1,tb_05b.s07 as z2,tb_05b.s08 as z3,tb_01.s20 as s20 FROM TB_05B, TB_05, TB_01 WHERE (TB_05B.I02=TB_01.ID) And (TB_05B.S01=TB_05.S01) AND (TB_05B.I99=0) AND (TB_05B.I09=0) AND (TB_05B.S01<>'-1') AND (LEFT(TB_05B.ST,9)>='{0}') AND (LEFT(TB_05B.ST,9)<='{1}')", beginKey, endKey);
            // The link shows 【高级模式】↓ while the panel is collapsed, so this branch is simple mode:
            // only the keyword box and the document type filter apply. The else branch runs when
            // the panel is expanded; it applies the per-field filters and ignores the keyword box.
            if (lkgj.Text == "【高级模式】↓")
            {
                if (!string.IsNullOrEmpty(cmbSearch.Text))
                {
                    // The keyword is matched with LIKE against 17 item, header and line columns
                    // joined by OR, so a line qualifies when any one of them contains it.
                    sqlstr += String.Format(" AND (TB_01.S01 LIKE '%{0}%' OR TB_01.S02 LIKE '%{0}%' OR TB_01.S03 LIKE '%{0}%' OR TB_01.S04 LIKE '%{0}%' OR TB_01.S05 LIKE '%{0}%' OR TB_01.S09 LIKE '%{0}%' OR TB_05.S01 LIKE '%{0}%' OR TB_05.S02 LIKE '%{0}%' OR TB_05.S03 LIKE '%{0}%' OR TB_05.S09 LIKE '%{0}%' OR TB_05B.S09 LIKE '%{0}%' OR TB_01.S11 LIKE '%{0}%' OR TB_01.S12 LIKE '%{0}%' OR TB_01.S13 LIKE '%{0}%' OR TB_05b.S06 LIKE '%{0}%' OR TB_05b.S07 LIKE '%{0}%' OR TB_05b.S08 LIKE '%{0}%')", SqlText(cmbSearch.Text));
                }
                if (!string.IsNullOrEmpty(cmbdjlx.Text) )
                {
                    // The type filter uses LIKE when no operator is selected, when the selection
                    // is empty, or when it is 包含. The other three operators map to NOT LIKE, = and
                    // <>.
                    if (Gxfdjlx.SelectedItem == null || String.IsNullOrEmpty(Gxfdjlx.SelectedItem.ToString()) || Gxfdjlx.SelectedItem.ToString() == "包含")
                        sqlstr += String.Format(" AND (TB_05.S20 LIKE '%{0}%')", SqlText(cmbdjlx.Text));
                    else if (Gxfdjlx.SelectedItem.ToString() == "不包含")
                        sqlstr += String.Format(" AND (TB_05.S20 NOT LIKE '%{0}%')", SqlText(cmbdjlx.Text));
                    else if (Gxfdjlx.SelectedItem.ToString() == "等于")
                        sqlstr += String.Format(" AND (TB_05.S20 = '{0}')", SqlText(cmbdjlx.Text));
                    else if (Gxfdjlx.SelectedItem.ToString() == "不等于")
                        sqlstr += String.Format(" AND (TB_05.S20 <> '{0}')", SqlText(cmbdjlx.Text));
                }
            }
            else
            {
                // Each pair adds one AND clause only when both the value and the operator text are
                // non-empty. An operator text outside the four cases adds nothing. 包含 and 不包含 wrap
                // the value in % for a substring match.
                if (!string.IsNullOrEmpty(cmbdh.Text) && !string.IsNullOrEmpty(Gxfdh.Text))
                {
                    switch (Gxfdh.Text) {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S01 ='{0}')", SqlText(cmbdh.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S01 <>'{0}')", SqlText(cmbdh.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S01 like '%{0}%')", SqlText(cmbdh.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S01 not like '%{0}%')", SqlText(cmbdh.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(txtysdh.Text) && !string.IsNullOrEmpty(Gxfysdh.Text))
                {
                    switch (Gxfysdh.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S02 ='{0}')", SqlText(txtysdh.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S02 <>'{0}')", SqlText(txtysdh.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S02 like '%{0}%')", SqlText(txtysdh.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S02 not like '%{0}%')", SqlText(txtysdh.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbxgdw.Text) && !string.IsNullOrEmpty(Gxfxgdw.Text))
                {
                    switch (Gxfxgdw.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S03 ='{0}')", SqlText(cmbxgdw.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S03 <>'{0}')", SqlText(cmbxgdw.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S03 like '%{0}%')", SqlText(cmbxgdw.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S03 not like '%{0}%')", SqlText(cmbxgdw.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbdjlx.Text) && !string.IsNullOrEmpty(Gxfdjlx.Text))
                {
                    switch (Gxfdjlx.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S20 ='{0}')", SqlText(cmbdjlx.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S20 <>'{0}')", SqlText(cmbdjlx.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S20 like '%{0}%')", SqlText(cmbdjlx.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S20 not like '%{0}%')", SqlText(cmbdjlx.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbdjfz.Text) && !string.IsNullOrEmpty(Gxfdjfz.Text))
                {
                    switch (Gxfdjfz.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S09 ='{0}')", SqlText(cmbdjfz.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S09 <>'{0}')", SqlText(cmbdjfz.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S09 like '%{0}%')", SqlText(cmbdjfz.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S09 not like '%{0}%')", SqlText(cmbdjfz.Text));
                            break;
                    }
                }
                // The production order and order number filters apply only while the ERP check in
                // the Load handler has made their controls visible.
                if (lblScdh.Visible && !string.IsNullOrEmpty(cmbScdhCz.Text) && !string.IsNullOrEmpty(gxfScdh.Text))
                {
                    switch (gxfScdh.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S06 ='{0}')", SqlText(cmbScdhCz.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S06 <>'{0}')", SqlText(cmbScdhCz.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S06 like '%{0}%')", SqlText(cmbScdhCz.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S06 not like '%{0}%')", SqlText(cmbScdhCz.Text));
                            break;
                    }
                }
                if (lblDdhm.Visible && !string.IsNullOrEmpty(cmbDdhmCz.Text) && !string.IsNullOrEmpty(gxfDdhm.Text))
                {
                    switch (gxfDdhm.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S08 ='{0}')", SqlText(cmbDdhmCz.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S08 <>'{0}')", SqlText(cmbDdhmCz.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S08 like '%{0}%')", SqlText(cmbDdhmCz.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05.S08 not like '%{0}%')", SqlText(cmbDdhmCz.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(txthpbm.Text) && !string.IsNullOrEmpty(Gxfhpbm.Text))
                {
                    switch (Gxfhpbm.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S01 ='{0}')", SqlText(txthpbm.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S01 <>'{0}')", SqlText(txthpbm.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S01 like '%{0}%')", SqlText(txthpbm.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S01 not like '%{0}%')", SqlText(txthpbm.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(Gxfpm.Text))
                {
                    switch (Gxfpm.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S02 ='{0}')", SqlText(txtpm.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S02 <>'{0}')", SqlText(txtpm.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S02 like '%{0}%')", SqlText(txtpm.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S02 not like '%{0}%')", SqlText(txtpm.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(Gxfgg.Text))
                {
                    switch (Gxfgg.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S03 ='{0}')", SqlText(txtgg.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S03 <>'{0}')", SqlText(txtgg.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S03 like '%{0}%')", SqlText(txtgg.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S03 not like '%{0}%')", SqlText(txtgg.Text));
                            break;
                    }
                }
                // The value 全部 in the category or unit box means no filter for that field.
                if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(Gxflb.Text) && cmblb.Text != "全部")
                {
                    switch (Gxflb.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S04 ='{0}')", SqlText(cmblb.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S04 <>'{0}')", SqlText(cmblb.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S04 like '%{0}%')", SqlText(cmblb.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S04 not like '%{0}%')", SqlText(cmblb.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbdw.Text) && !string.IsNullOrEmpty(Gxfdw.Text) && cmbdw.Text != "全部")
                {
                    switch (Gxfdw.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S05 ='{0}')", SqlText(cmbdw.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S05 <>'{0}')", SqlText(cmbdw.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S05 like '%{0}%')", SqlText(cmbdw.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_01.S05 not like '%{0}%')", SqlText(cmbdw.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(Gxfhpbz.Text))
                {
                    switch (Gxfhpbz.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.S09 ='{0}')", SqlText(txthpbz.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.S09 <>'{0}')", SqlText(txthpbz.Text));
                            break;
                        case "包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.S09 like '%{0}%')", SqlText(txthpbz.Text));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.S09 not like '%{0}%')", SqlText(txthpbz.Text));
                            break;
                    }
                }
                // Custom-field filters trim the input and fall back to a contains match for any
                // other operator text. They read SelectedItem, which the Load handler set to index
                // 0.
                if (!string.IsNullOrEmpty(txtzdy1cz.Text.Trim()))
                {
                    switch (gxfzdy1.SelectedItem.ToString())
                    {
                        case "包含":
                            sqlstr = sqlstr + String.Format(" and (tb_01.s11 like '%{0}%')", SqlText(txtzdy1cz.Text.Trim()));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" and (tb_01.s11 not like '%{0}%')", SqlText(txtzdy1cz.Text.Trim()));
                            break;
                        case "等于":
                            sqlstr = sqlstr + String.Format(" and (tb_01.s11 = '{0}')", SqlText(txtzdy1cz.Text.Trim()));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" and (tb_01.s11 <> '{0}')", SqlText(txtzdy1cz.Text.Trim()));
                            break;
                        default:
                            sqlstr = sqlstr + String.Format(" and (tb_01.s11 like '%{0}%')", SqlText(txtzdy1cz.Text.Trim()));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                {
                    switch (gxfzdy2.SelectedItem.ToString())
                    {
                        case "包含":
                            sqlstr = sqlstr + String.Format(" and (tb_01.s12 like '%{0}%')", SqlText(txtzdy2cz.Text.Trim()));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" and (tb_01.s12 not like '%{0}%')", SqlText(txtzdy2cz.Text.Trim()));
                            break;
                        case "等于":
                            sqlstr = sqlstr + String.Format(" and (tb_01.s12 = '{0}')", SqlText(txtzdy2cz.Text.Trim()));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" and (tb_01.s12 <> '{0}')", SqlText(txtzdy2cz.Text.Trim()));
                            break;
                        default:
                            sqlstr = sqlstr + String.Format(" and (tb_01.s12 like '%{0}%')", SqlText(txtzdy2cz.Text.Trim()));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                {
                    switch (gxfzdy3.SelectedItem.ToString())
                    {
                        case "包含":
                            sqlstr = sqlstr + String.Format(" and (tb_01.s13 like '%{0}%')", SqlText(txtzdy3cz.Text.Trim()));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" and (tb_01.s13 not like '%{0}%')", SqlText(txtzdy3cz.Text.Trim()));
                            break;
                        case "等于":
                            sqlstr = sqlstr + String.Format(" and (tb_01.s13 = '{0}')", SqlText(txtzdy3cz.Text.Trim()));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" and (tb_01.s13 <> '{0}')", SqlText(txtzdy3cz.Text.Trim()));
                            break;
                        default:
                            sqlstr = sqlstr + String.Format(" and (tb_01.s13 like '%{0}%')", SqlText(txtzdy3cz.Text.Trim()));
                            break;
                    }
                }
                // z1 to z3 filter the line fields TB_05B.S06 to S08. The condition checks only the
                // text, not whether the controls are visible.
                if (!string.IsNullOrEmpty(txtz1.Text.Trim()))
                {
                    switch (gxfz1.SelectedItem.ToString())
                    {
                        case "包含":
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s06 like '%{0}%')", SqlText(txtz1.Text.Trim()));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s06 not like '%{0}%')", SqlText(txtz1.Text.Trim()));
                            break;
                        case "等于":
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s06 = '{0}')", SqlText(txtz1.Text.Trim()));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s06 <> '{0}')", SqlText(txtz1.Text.Trim()));
                            break;
                        default:
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s06 like '%{0}%')", SqlText(txtz1.Text.Trim()));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(txtz2.Text.Trim()))
                {
                    switch (gxfz2.SelectedItem.ToString())
                    {
                        case "包含":
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s07 like '%{0}%')", SqlText(txtz2.Text.Trim()));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s07 not like '%{0}%')", SqlText(txtz2.Text.Trim()));
                            break;
                        case "等于":
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s07 = '{0}')", SqlText(txtz2.Text.Trim()));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s07 <> '{0}')", SqlText(txtz2.Text.Trim()));
                            break;
                        default:
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s07 like '%{0}%')", SqlText(txtz2.Text.Trim()));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(txtz3.Text.Trim()))
                {
                    switch (gxfz3.SelectedItem.ToString())
                    {
                        case "包含":
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s08 like '%{0}%')", SqlText(txtz3.Text.Trim()));
                            break;
                        case "不包含":
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s08 not like '%{0}%')", SqlText(txtz3.Text.Trim()));
                            break;
                        case "等于":
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s08 = '{0}')", SqlText(txtz3.Text.Trim()));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s08 <> '{0}')", SqlText(txtz3.Text.Trim()));
                            break;
                        default:
                            sqlstr = sqlstr + String.Format(" and (tb_05b.s08 like '%{0}%')", SqlText(txtz3.Text.Trim()));
                            break;
                    }
                }
                // A numeric filter needs text that passes IsNumber. The value is converted to
                // decimal and placed unquoted in the SQL. The operator list starts with an empty
                // item, which matches no case and adds nothing. Example: 大于 with 100 adds AND
                // (TB_05B.D07 > 100).
                if (!string.IsNullOrEmpty(txtsl.Text) && !string.IsNullOrEmpty(Gxfsl.Text) && IsNumber(txtsl.Text))
                {
                    switch (Gxfsl.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.D07 ={0})", Convert.ToDecimal(txtsl.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.D07 <>{0})", Convert.ToDecimal(txtsl.Text));
                            break;
                        case "大于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.D07 > {0})", Convert.ToDecimal(txtsl.Text));
                            break;
                        case "小于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.D07 < {0})", Convert.ToDecimal(txtsl.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(txtdj.Text) && !string.IsNullOrEmpty(Gxfdj.Text) && IsNumber(txtdj.Text))
                {
                    switch (Gxfdj.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.D08 ={0})", Convert.ToDecimal(txtdj.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.D08 <>{0})", Convert.ToDecimal(txtdj.Text));
                            break;
                        case "大于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.D08 > {0})", Convert.ToDecimal(txtdj.Text));
                            break;
                        case "小于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.D08 < {0})", Convert.ToDecimal(txtdj.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(txtje.Text) && !string.IsNullOrEmpty(Gxfje.Text) && IsNumber(txtje.Text))
                {
                    switch (Gxfje.Text)
                    {
                        case "等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.D09 ={0})", Convert.ToDecimal(txtje.Text));
                            break;
                        case "不等于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.D09 <>{0})", Convert.ToDecimal(txtje.Text));
                            break;
                        case "大于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.D09 > {0})", Convert.ToDecimal(txtje.Text));
                            break;
                        case "小于":
                            sqlstr = sqlstr + String.Format(" AND (TB_05B.D09 < {0})", Convert.ToDecimal(txtje.Text));
                            break;
                    }
                }
            }
            // The grid starts in TB_05B.ST order, the same field whose first nine characters bound
            // the date window.
            sqlstr = sqlstr + " ORDER BY TB_05B.ST";
            ShowDb(Dgv, sqlstr, this);
            // The original-number column header follows the label text that the Load handler set
            // from DanCkZdy1.
            Dgv.Columns["ysdh"].HeaderText = lblckzdy1.Text;
            // Rows.Count includes the placeholder row, so 11 rows show a count of 10. With only
            // the placeholder, the status text is cleared.
            if (this.Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = String.Format("{0}", (Dgv.Rows.Count - 1).ToString());
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            

            gp.Enabled = true;
            this.Text = "出库明细表";
            this.Cursor = Cursors.Default;
            AppCore.AppSettings.EndTD = true;
        }

        /// <summary>
        /// Attaches the copy menu to a clicked cell only when it holds non-blank text. It also
        /// shows the position as current/total in the status bar, with both counts leaving out the
        /// placeholder row. Example: the third of 10 data rows shows 3/10, and clicking the
        /// placeholder shows 10.
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView thisdgv = (DataGridView)sender;
            if (e.RowIndex != -1)
            {
                if (thisdgv.CurrentCell != null)
                {
                    if (thisdgv.CurrentCell.Value != null && thisdgv.CurrentCell.Value.ToString().Trim().Length > 0)
                    {
                        thisdgv.CurrentCell.ContextMenuStrip = tcmenu_copy;
                    }
                }
            }
            if (Dgv.CurrentCell != null && Dgv.Rows.Count > 1)
            {
                if (Dgv.CurrentRow.Index != Dgv.NewRowIndex)
                {
                    ztl_lbl1.Text = String.Format("{0}/{1}", (Dgv.CurrentRow.Index + 1).ToString(), (Dgv.Rows.Count - 1).ToString());
                }
                else 
                {
                    ztl_lbl1.Text =String.Format("{0}",  (Dgv.Rows.Count - 1).ToString());
                }
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            
        }

        /// <summary>
        /// Clicking the drop-down button itself does nothing; the two print entries under it have
        /// their own handlers.
        /// </summary>
        private void tsbDY_Click(object sender, EventArgs e)
        {
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Export is allowed only when qxpass approves module 8, right i06; a refusal shows a
        /// message and returns before anything is written. The file name is the form title plus a
        /// yyyyMMddHHmm timestamp, and a date-range caption is passed along.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 8, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            BomListBuilder.dgvtocsv(Dgv, this.Text + System.DateTime.Now.ToString("yyyyMMddHHmm"), 0,String.Format("统计日期：{0}-{1}",dtFrom.Value.ToString("yyyy-MM-dd"),dtTo.Value.ToString("yyyy-MM-dd")),string.Empty);
        }

        /// <summary>
        /// On a right-button press, the copy entry's text is set to include the current cell's
        /// value, so the menu shows what will be copied.
        /// </summary>
        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.Button == MouseButtons.Right)
            {
                if (dgv.CurrentCell != null)
                {
                    if (dgv.CurrentCell.Value != null && !String.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
                        menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
                }
            }

        }

        /// <summary>
        /// Toggles the panel between 44 and 172 pixels, and the grid gives up or regains the
        /// 128-pixel difference while moving by the same amount. The keyword box shows only when
        /// collapsed, matching the branch btSearch_Click picks from the link text.
        /// </summary>
        private void lkgj_Click(object sender, EventArgs e)
        {
            if (gp.Height == 44)
            {
                gp.Height = 172;
                Dgv.Height = Dgv.Height - 128;
                Dgv.Top = Dgv.Top + 128;
                lkgj.Text = "【简单模式】↑";
                cmbSearch.Visible = false;
                lblmhcz.Visible = cmbSearch.Visible;
            }
            else
            {
                gp.Height = 44;
                Dgv.Height = Dgv.Height + 128;
                Dgv.Top = Dgv.Top - 128;
                lkgj.Text = "【高级模式】↓";
                cmbSearch.Visible = true;
                lblmhcz.Visible = cmbSearch.Visible;
            }
        }

        /// <summary>
        /// Copies the current cell's text to the clipboard. Any exception, such as a null cell
        /// value or a clipboard held by another program, is swallowed and nothing is copied.
        /// </summary>
        private void menu01_Click(object sender, EventArgs e)
        {
            try
            {
                if (Dgv.CurrentCell != null )
                {
                    if (!String.IsNullOrEmpty(Dgv.CurrentCell.Value.ToString()))
                    {
                        Clipboard.Clear();
                        Clipboard.SetText(Dgv.CurrentCell.Value.ToString());
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Key code 13 is Enter, so pressing Enter in the keyword box runs the search.
        /// </summary>
        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Selecting all on click lets a typed number replace the old one in one step. txtdj and
        /// txtje use the same code.
        /// </summary>
        private void txtsl_Click(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        private void txtdj_Click(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        private void txtje_Click(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        /// <summary>
        /// Full report. It needs qxpass approval for module 8, right i07, then turns the grid into
        /// a DataTable named ckmxb and opens template ckmxb.frx. Parameters are name|value strings:
        /// s1 is the form title, x1 is softuser.bq, and p1 to p4 are the date range, maker, print
        /// date and original-number label. p5 to p10 are empty.
        /// </summary>
        private void tsbPrint01b_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 8, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(Dgv);
            dt.TableName = "ckmxb";
            ds.Tables.Add(dt);
            string zbname = string.Empty;
            string ReportName = string.Empty;//报表标题名称
            //报表条件参数集
            string dateRange = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            // The format uses only placeholder {1}, so this line shows today's date.
            string madeOnLine = string.Format("制表日期：{1}", AppCore.AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string makerLine = string.Format("制表人：{0}", AppCore.AppSettings.CurrentOperator.Name);
            // The company line is zbMc when iPrintZbMc is 1, and softuser.mc otherwise.
            if (AppCore.AppSettings.iPrintZbMc == 1)
                zbname = AppCore.AppSettings.zbMc;
            else
                zbname = AppCore.AppSettings.softuser.mc;
            // The report title is whatever the form title is at print time; btSearch_Click sets it
            // to 出库明细表.
            ReportName = this.Text;
            ArrayList checklist = new ArrayList();
            checklist.Add(String.Format("{0}|{1}", "gsmc", zbname));
            checklist.Add(String.Format("{0}|{1}", "s1", ReportName));
            checklist.Add(String.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            checklist.Add(String.Format("{0}|{1}", "p1", dateRange));
            checklist.Add(String.Format("{0}|{1}", "p2", makerLine));
            checklist.Add(String.Format("{0}|{1}", "p3", madeOnLine));
            checklist.Add(String.Format("{0}|{1}", "p4", lblckzdy1.Text) );
            checklist.Add(String.Format("{0}|{1}", "p5", ""));
            checklist.Add(String.Format("{0}|{1}", "p6", ""));
            checklist.Add(String.Format("{0}|{1}", "p7", ""));
            checklist.Add(String.Format("{0}|{1}", "p8", ""));
            checklist.Add(String.Format("{0}|{1}", "p9", ""));
            checklist.Add(String.Format("{0}|{1}", "p10", ""));
            // Show opens the preview modeless, so several previews can be open while this form
            // stays usable.
            ReportPreviewForm fm = new ReportPreviewForm(dt, "ckmxb.frx", checklist);
            fm.Show();
        }

        /// <summary>
        /// Same as the full report except for template ckmxbb.frx, the quantity-only entry. It
        /// stays available when the price columns are hidden.
        /// </summary>
        private void tsbPrint01_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 8, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(Dgv);
            dt.TableName = "ckmxb";
            ds.Tables.Add(dt);
            string zbname = string.Empty;
            string ReportName = string.Empty;//报表标题名称
            //报表条件参数集
            string dateRange = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));

            string madeOnLine = string.Format("制表日期：{1}", AppCore.AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string makerLine = string.Format("制表人：{0}", AppCore.AppSettings.CurrentOperator.Name);
            if (AppCore.AppSettings.iPrintZbMc == 1)
                zbname = AppCore.AppSettings.zbMc;
            else
                zbname = AppCore.AppSettings.softuser.mc;
            ReportName = this.Text;
            ArrayList checklist = new ArrayList();
            checklist.Add(String.Format("{0}|{1}", "gsmc", zbname));
            checklist.Add(String.Format("{0}|{1}", "s1", ReportName));
            checklist.Add(String.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            checklist.Add(String.Format("{0}|{1}", "p1", dateRange));
            checklist.Add(String.Format("{0}|{1}", "p2", makerLine));
            checklist.Add(String.Format("{0}|{1}", "p3", madeOnLine));
            checklist.Add(String.Format("{0}|{1}", "p4", lblckzdy1.Text));
            checklist.Add(String.Format("{0}|{1}", "p5", ""));
            checklist.Add(String.Format("{0}|{1}", "p6", ""));
            checklist.Add(String.Format("{0}|{1}", "p7", ""));
            checklist.Add(String.Format("{0}|{1}", "p8", ""));
            checklist.Add(String.Format("{0}|{1}", "p9", ""));
            checklist.Add(String.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm fm = new ReportPreviewForm(dt, "ckmxbb.frx", checklist);
            fm.Show();
        }

        /// <summary>
        /// Opens the unit picker modally; its myEvent passes the chosen entries to s_r_xgdw, which
        /// fills the related-unit box.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw f = new FrmSelectXgdw(20, "");//20为选择单位
            f.myEvent += new RelatedUnitSelectedHandler(s_r_xgdw);
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the item picture of a data row in the program associated with the file. With
        /// picNameUseHpid 1, the file is the clicked row's item code plus .jpg, and nothing happens
        /// if it is absent. Otherwise the current row's s20 name is used, and a message explains an
        /// empty name or a file that is not found.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = Dgv;
            // Skips header clicks, a current row index of -1 and the placeholder row.
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    string PicPath = "";
                    // Access uses BomListBuilder.zbDir as the base folder and other databases use
                    // AppPath. The base is joined with no separator, so it must end with a
                    // backslash.
                    PicPath = String.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppCore.AppSettings.AppPath, dgv["bm", e.RowIndex].Value.ToString());
                    
                    if (File.Exists(PicPath))
                    {
                        Process.Start(PicPath);
                    }
                }
                else
                {
                    string PicPath = "";
                    string picName = "";
                    // The name comes from the hidden s20 column of the current row.
                    picName = dgv.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(picName) )
                    {
                        // Any exception while building the path or starting the viewer is
                        // swallowed. This includes Substring throwing when zbPath has no
                        // backslash, since LastIndexOf then returns -1.
                        try
                        {
                            if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                // For Access, the base is zbPath cut before its last backslash,
                                // with \货品图片 added. A zbPath ending in \data\inv.mdb gives
                                // ...\data\货品图片.
                                PicPath = String.Format("{0}\\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf("\\")));
                            }
                            else
                            {

                                PicPath = String.Format("{0}货品图片", AppCore.AppSettings.AppPath);
                            }
                            if (File.Exists(String.Format("{0}\\{1}", PicPath, picName)))
                            {
                                Process.Start(String.Format("{0}\\{1}", PicPath, picName));
                            }
                            else
                                MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch
                        {
                        }
                    }
                    else
                        MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Sorts the numeric columns by value instead of text: the sign of the decimal difference
        /// gives 1, -1 or 0, so 9 sorts before 10, which text order would reverse. If either value
        /// fails to convert, Handled stays false and the grid's default comparison applies.
        /// </summary>
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dg = this.Dgv;
            if (dg.Columns[e.Column.Index].Name == "csl" || dg.Columns[e.Column.Index].Name == "cdj" || dg.Columns[e.Column.Index].Name == "cje" || dg.Columns[e.Column.Index].Name == "szz1" || dg.Columns[e.Column.Index].Name == "szz2")
            {
                try
                {
                    e.SortResult = Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) > 0 ? 1 : Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    e.Handled = true;
                }
                catch { }
            }
        }

        /// <summary>
        /// Reuses the double-click logic with the current cell's coordinates, so the menu entry and
        /// a double-click open the same picture.
        /// </summary>
        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            if (Dgv.CurrentCell != null)
                Dgv_CellDoubleClick(Dgv, new DataGridViewCellEventArgs(Dgv.CurrentCell.ColumnIndex, Dgv.CurrentCell.RowIndex));
        }

        /// <summary>
        /// components owns the context menu created with it, and base.Dispose releases the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the toolbar, status bar, filter panel and grid. The grid's column order here is
        /// the order ShowDb adds cells in, with csl at 13, cje at 15 and s20 last. Text operator
        /// boxes list 包含, 不包含, 等于, 不等于; the numeric ones start with an empty item followed by 大于,
        /// 小于, 等于, 不等于. The production order, order number and z controls start hidden, and Load is
        /// wired to FrmRkTj_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutboundStatsForm));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dwCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cslCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cdjCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cjeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbDY = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrint01 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint01b = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tcmenu_copy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Showpic = new System.Windows.Forms.ToolStripMenuItem();
            this.gp = new System.Windows.Forms.GroupBox();
            this.cmbScdhCz = new System.Windows.Forms.ComboBox();
            this.gxfScdh = new System.Windows.Forms.ComboBox();
            this.lblScdh = new System.Windows.Forms.Label();
            this.cmbDdhmCz = new System.Windows.Forms.ComboBox();
            this.gxfDdhm = new System.Windows.Forms.ComboBox();
            this.lblDdhm = new System.Windows.Forms.Label();
            this.btn_Select = new System.Windows.Forms.Button();
            this.txtz3 = new System.Windows.Forms.ComboBox();
            this.txtz2 = new System.Windows.Forms.ComboBox();
            this.txtz1 = new System.Windows.Forms.ComboBox();
            this.gxfz1 = new System.Windows.Forms.ComboBox();
            this.lblz1 = new System.Windows.Forms.Label();
            this.gxfz3 = new System.Windows.Forms.ComboBox();
            this.lblz3 = new System.Windows.Forms.Label();
            this.gxfz2 = new System.Windows.Forms.ComboBox();
            this.lblz2 = new System.Windows.Forms.Label();
            this.txtysdh = new System.Windows.Forms.ComboBox();
            this.txtzdy3cz = new System.Windows.Forms.ComboBox();
            this.txtzdy2cz = new System.Windows.Forms.ComboBox();
            this.txtzdy1cz = new System.Windows.Forms.ComboBox();
            this.gxfzdy1 = new System.Windows.Forms.ComboBox();
            this.lblzdy1cz = new System.Windows.Forms.Label();
            this.gxfzdy3 = new System.Windows.Forms.ComboBox();
            this.lblzdy3cz = new System.Windows.Forms.Label();
            this.gxfzdy2 = new System.Windows.Forms.ComboBox();
            this.lblzdy2cz = new System.Windows.Forms.Label();
            this.txthpbm = new System.Windows.Forms.TextBox();
            this.Gxfhpbm = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Gxfysdh = new System.Windows.Forms.ComboBox();
            this.lblckzdy1 = new System.Windows.Forms.Label();
            this.cmbdjfz = new System.Windows.Forms.TextBox();
            this.Gxfdjfz = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txthpbz = new System.Windows.Forms.TextBox();
            this.txtje = new System.Windows.Forms.TextBox();
            this.txtdj = new System.Windows.Forms.TextBox();
            this.txtsl = new System.Windows.Forms.TextBox();
            this.cmbdh = new System.Windows.Forms.TextBox();
            this.txtpm = new System.Windows.Forms.TextBox();
            this.txtgg = new System.Windows.Forms.TextBox();
            this.cmbSearch = new System.Windows.Forms.TextBox();
            this.lkgj = new System.Windows.Forms.LinkLabel();
            this.Gxfdh = new System.Windows.Forms.ComboBox();
            this.Gxfje = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Gxfdj = new System.Windows.Forms.ComboBox();
            this.Gxfsl = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Gxfhpbz = new System.Windows.Forms.ComboBox();
            this.Gxfdw = new System.Windows.Forms.ComboBox();
            this.cmbdw = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.btSearch = new System.Windows.Forms.Button();
            this.lblmhcz = new System.Windows.Forms.Label();
            this.Gxfgg = new System.Windows.Forms.ComboBox();
            this.Gxflb = new System.Windows.Forms.ComboBox();
            this.Gxfpm = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Gxfxgdw = new System.Windows.Forms.ComboBox();
            this.cmbxgdw = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Gxfdjlx = new System.Windows.Forms.ComboBox();
            this.cmblb = new System.Windows.Forms.ComboBox();
            this.cmbdjlx = new System.Windows.Forms.ComboBox();
            this.LblS08cz = new System.Windows.Forms.Label();
            this.LblS06cz = new System.Windows.Forms.Label();
            this.LblS07cz = new System.Windows.Forms.Label();
            this.Dgv = new RowMergeView();
            this.dh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djlx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddhm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xgdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djfz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpbz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ztl.SuspendLayout();
            this.TSxm.SuspendLayout();
            this.tcmenu_copy.SuspendLayout();
            this.gp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztl_lbl1});
            this.ztl.Location = new System.Drawing.Point(0, 545);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(1131, 22);
            this.ztl.TabIndex = 0;
            this.ztl.Text = "statusStrip1";
            this.ztl_lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(1116, 17);
            this.ztl_lbl1.Spring = true;
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDY,
            this.tsbDC,
            this.tsbFH,
            this.toolStripLabel1});
            this.TSxm.Location = new System.Drawing.Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new System.Drawing.Size(1131, 25);
            this.TSxm.TabIndex = 16;
            this.tsbDY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint01,
            this.tsbPrint01b});
            this.tsbDY.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.tsbDY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new System.Drawing.Size(76, 22);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new System.EventHandler(this.tsbDY_Click);
            this.tsbPrint01.Name = "tsbPrint01";
            this.tsbPrint01.Size = new System.Drawing.Size(178, 22);
            this.tsbPrint01.Text = "&1.打印报表(仅数量)";
            this.tsbPrint01.Click += new System.EventHandler(this.tsbPrint01_Click);
            this.tsbPrint01b.Name = "tsbPrint01b";
            this.tsbPrint01b.Size = new System.Drawing.Size(178, 22);
            this.tsbPrint01b.Text = "&2.打印报表";
            this.tsbPrint01b.Click += new System.EventHandler(this.tsbPrint01b_Click);
            this.tsbDC.Image = ((System.Drawing.Image)(resources.GetObject("tsbDC.Image")));
            this.tsbDC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDC.Name = "tsbDC";
            this.tsbDC.Size = new System.Drawing.Size(70, 22);
            this.tsbDC.Text = "导出(&O)";
            this.tsbDC.Click += new System.EventHandler(this.tsbDC_Click);
            this.tsbFH.Image = ((System.Drawing.Image)(resources.GetObject("tsbFH.Image")));
            this.tsbFH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFH.Name = "tsbFH";
            this.tsbFH.Size = new System.Drawing.Size(67, 22);
            this.tsbFH.Text = "关闭(&E)";
            this.tsbFH.Click += new System.EventHandler(this.tsbFH_Click);
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(440, 22);
            this.toolStripLabel1.Text = "【本表用于统计某段时间内，与某个客户或者内部部门发生的货品出库明细数据】";
            this.tcmenu_copy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu01,
            this.menu_Showpic});
            this.tcmenu_copy.Name = "rMnu_dandetail";
            this.tcmenu_copy.Size = new System.Drawing.Size(125, 48);
            this.menu01.Name = "menu01";
            this.menu01.Size = new System.Drawing.Size(124, 22);
            this.menu01.Text = "复制";
            this.menu01.Click += new System.EventHandler(this.menu01_Click);
            this.menu_Showpic.Name = "menu_Showpic";
            this.menu_Showpic.Size = new System.Drawing.Size(124, 22);
            this.menu_Showpic.Text = "查看图片";
            this.menu_Showpic.Click += new System.EventHandler(this.menu_Showpic_Click);
            this.gp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gp.Controls.Add(this.cmbScdhCz);
            this.gp.Controls.Add(this.gxfScdh);
            this.gp.Controls.Add(this.lblScdh);
            this.gp.Controls.Add(this.cmbDdhmCz);
            this.gp.Controls.Add(this.gxfDdhm);
            this.gp.Controls.Add(this.lblDdhm);
            this.gp.Controls.Add(this.btn_Select);
            this.gp.Controls.Add(this.txtz3);
            this.gp.Controls.Add(this.txtz2);
            this.gp.Controls.Add(this.txtz1);
            this.gp.Controls.Add(this.gxfz1);
            this.gp.Controls.Add(this.lblz1);
            this.gp.Controls.Add(this.gxfz3);
            this.gp.Controls.Add(this.lblz3);
            this.gp.Controls.Add(this.gxfz2);
            this.gp.Controls.Add(this.lblz2);
            this.gp.Controls.Add(this.txtysdh);
            this.gp.Controls.Add(this.txtzdy3cz);
            this.gp.Controls.Add(this.txtzdy2cz);
            this.gp.Controls.Add(this.txtzdy1cz);
            this.gp.Controls.Add(this.gxfzdy1);
            this.gp.Controls.Add(this.lblzdy1cz);
            this.gp.Controls.Add(this.gxfzdy3);
            this.gp.Controls.Add(this.lblzdy3cz);
            this.gp.Controls.Add(this.gxfzdy2);
            this.gp.Controls.Add(this.lblzdy2cz);
            this.gp.Controls.Add(this.txthpbm);
            this.gp.Controls.Add(this.Gxfhpbm);
            this.gp.Controls.Add(this.label13);
            this.gp.Controls.Add(this.Gxfysdh);
            this.gp.Controls.Add(this.lblckzdy1);
            this.gp.Controls.Add(this.cmbdjfz);
            this.gp.Controls.Add(this.Gxfdjfz);
            this.gp.Controls.Add(this.label1);
            this.gp.Controls.Add(this.txthpbz);
            this.gp.Controls.Add(this.txtje);
            this.gp.Controls.Add(this.txtdj);
            this.gp.Controls.Add(this.txtsl);
            this.gp.Controls.Add(this.cmbdh);
            this.gp.Controls.Add(this.txtpm);
            this.gp.Controls.Add(this.txtgg);
            this.gp.Controls.Add(this.cmbSearch);
            this.gp.Controls.Add(this.lkgj);
            this.gp.Controls.Add(this.Gxfdh);
            this.gp.Controls.Add(this.Gxfje);
            this.gp.Controls.Add(this.label10);
            this.gp.Controls.Add(this.label11);
            this.gp.Controls.Add(this.Gxfdj);
            this.gp.Controls.Add(this.Gxfsl);
            this.gp.Controls.Add(this.label8);
            this.gp.Controls.Add(this.label9);
            this.gp.Controls.Add(this.Gxfhpbz);
            this.gp.Controls.Add(this.Gxfdw);
            this.gp.Controls.Add(this.cmbdw);
            this.gp.Controls.Add(this.label6);
            this.gp.Controls.Add(this.label7);
            this.gp.Controls.Add(this.label2);
            this.gp.Controls.Add(this.dtTo);
            this.gp.Controls.Add(this.dtFrom);
            this.gp.Controls.Add(this.label5);
            this.gp.Controls.Add(this.btSearch);
            this.gp.Controls.Add(this.lblmhcz);
            this.gp.Controls.Add(this.Gxfgg);
            this.gp.Controls.Add(this.Gxflb);
            this.gp.Controls.Add(this.Gxfpm);
            this.gp.Controls.Add(this.label4);
            this.gp.Controls.Add(this.Gxfxgdw);
            this.gp.Controls.Add(this.cmbxgdw);
            this.gp.Controls.Add(this.label3);
            this.gp.Controls.Add(this.Gxfdjlx);
            this.gp.Controls.Add(this.cmblb);
            this.gp.Controls.Add(this.cmbdjlx);
            this.gp.Controls.Add(this.LblS08cz);
            this.gp.Controls.Add(this.LblS06cz);
            this.gp.Controls.Add(this.LblS07cz);
            this.gp.ForeColor = System.Drawing.Color.Black;
            this.gp.Location = new System.Drawing.Point(6, 30);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(1118, 172);
            this.gp.TabIndex = 19;
            this.gp.TabStop = false;
            this.gp.Text = "小贴士：请输入您需要的查询条件，然后点击右侧的查找按钮即可";
            this.cmbScdhCz.FormattingEnabled = true;
            this.cmbScdhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbScdhCz.Location = new System.Drawing.Point(976, 46);
            this.cmbScdhCz.Name = "cmbScdhCz";
            this.cmbScdhCz.Size = new System.Drawing.Size(137, 20);
            this.cmbScdhCz.TabIndex = 222;
            this.cmbScdhCz.Visible = false;
            this.gxfScdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfScdh.FormattingEnabled = true;
            this.gxfScdh.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfScdh.Location = new System.Drawing.Point(912, 46);
            this.gxfScdh.Name = "gxfScdh";
            this.gxfScdh.Size = new System.Drawing.Size(63, 20);
            this.gxfScdh.TabIndex = 220;
            this.gxfScdh.Visible = false;
            this.lblScdh.AutoSize = true;
            this.lblScdh.Location = new System.Drawing.Point(856, 50);
            this.lblScdh.Name = "lblScdh";
            this.lblScdh.Size = new System.Drawing.Size(53, 12);
            this.lblScdh.TabIndex = 221;
            this.lblScdh.Text = "生产单号";
            this.lblScdh.Visible = false;
            this.cmbDdhmCz.FormattingEnabled = true;
            this.cmbDdhmCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbDdhmCz.Location = new System.Drawing.Point(976, 71);
            this.cmbDdhmCz.Name = "cmbDdhmCz";
            this.cmbDdhmCz.Size = new System.Drawing.Size(137, 20);
            this.cmbDdhmCz.TabIndex = 219;
            this.cmbDdhmCz.Visible = false;
            this.gxfDdhm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfDdhm.FormattingEnabled = true;
            this.gxfDdhm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfDdhm.Location = new System.Drawing.Point(912, 71);
            this.gxfDdhm.Name = "gxfDdhm";
            this.gxfDdhm.Size = new System.Drawing.Size(63, 20);
            this.gxfDdhm.TabIndex = 217;
            this.gxfDdhm.Visible = false;
            this.lblDdhm.AutoSize = true;
            this.lblDdhm.Location = new System.Drawing.Point(856, 75);
            this.lblDdhm.Name = "lblDdhm";
            this.lblDdhm.Size = new System.Drawing.Size(53, 12);
            this.lblDdhm.TabIndex = 218;
            this.lblDdhm.Text = "订单号码";
            this.lblDdhm.Visible = false;
            this.btn_Select.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select.Location = new System.Drawing.Point(405, 47);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(43, 20);
            this.btn_Select.TabIndex = 216;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            this.txtz3.FormattingEnabled = true;
            this.txtz3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtz3.Location = new System.Drawing.Point(796, 144);
            this.txtz3.Name = "txtz3";
            this.txtz3.Size = new System.Drawing.Size(317, 20);
            this.txtz3.TabIndex = 215;
            this.txtz3.Visible = false;
            this.txtz2.FormattingEnabled = true;
            this.txtz2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtz2.Location = new System.Drawing.Point(573, 144);
            this.txtz2.Name = "txtz2";
            this.txtz2.Size = new System.Drawing.Size(96, 20);
            this.txtz2.TabIndex = 214;
            this.txtz2.Visible = false;
            this.txtz1.FormattingEnabled = true;
            this.txtz1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtz1.Location = new System.Drawing.Point(353, 144);
            this.txtz1.Name = "txtz1";
            this.txtz1.Size = new System.Drawing.Size(96, 20);
            this.txtz1.TabIndex = 213;
            this.txtz1.Visible = false;
            this.gxfz1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfz1.FormattingEnabled = true;
            this.gxfz1.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfz1.Location = new System.Drawing.Point(288, 144);
            this.gxfz1.Name = "gxfz1";
            this.gxfz1.Size = new System.Drawing.Size(62, 20);
            this.gxfz1.TabIndex = 212;
            this.gxfz1.Visible = false;
            this.lblz1.AutoSize = true;
            this.lblz1.Location = new System.Drawing.Point(231, 148);
            this.lblz1.Name = "lblz1";
            this.lblz1.Size = new System.Drawing.Size(53, 12);
            this.lblz1.TabIndex = 211;
            this.lblz1.Text = "自定义一";
            this.lblz1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblz1.Visible = false;
            this.gxfz3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfz3.FormattingEnabled = true;
            this.gxfz3.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfz3.Location = new System.Drawing.Point(732, 144);
            this.gxfz3.Name = "gxfz3";
            this.gxfz3.Size = new System.Drawing.Size(62, 20);
            this.gxfz3.TabIndex = 210;
            this.gxfz3.Visible = false;
            this.lblz3.AutoSize = true;
            this.lblz3.Location = new System.Drawing.Point(674, 148);
            this.lblz3.Name = "lblz3";
            this.lblz3.Size = new System.Drawing.Size(53, 12);
            this.lblz3.TabIndex = 209;
            this.lblz3.Text = "自定义三";
            this.lblz3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblz3.Visible = false;
            this.gxfz2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfz2.FormattingEnabled = true;
            this.gxfz2.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfz2.Location = new System.Drawing.Point(509, 144);
            this.gxfz2.Name = "gxfz2";
            this.gxfz2.Size = new System.Drawing.Size(62, 20);
            this.gxfz2.TabIndex = 208;
            this.gxfz2.Visible = false;
            this.lblz2.AutoSize = true;
            this.lblz2.Location = new System.Drawing.Point(452, 148);
            this.lblz2.Name = "lblz2";
            this.lblz2.Size = new System.Drawing.Size(53, 12);
            this.lblz2.TabIndex = 207;
            this.lblz2.Text = "自定义二";
            this.lblz2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblz2.Visible = false;
            this.txtysdh.FormattingEnabled = true;
            this.txtysdh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtysdh.Location = new System.Drawing.Point(128, 95);
            this.txtysdh.Name = "txtysdh";
            this.txtysdh.Size = new System.Drawing.Size(96, 20);
            this.txtysdh.TabIndex = 206;
            this.txtzdy3cz.FormattingEnabled = true;
            this.txtzdy3cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtzdy3cz.Location = new System.Drawing.Point(796, 119);
            this.txtzdy3cz.Name = "txtzdy3cz";
            this.txtzdy3cz.Size = new System.Drawing.Size(317, 20);
            this.txtzdy3cz.TabIndex = 205;
            this.txtzdy2cz.FormattingEnabled = true;
            this.txtzdy2cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtzdy2cz.Location = new System.Drawing.Point(573, 119);
            this.txtzdy2cz.Name = "txtzdy2cz";
            this.txtzdy2cz.Size = new System.Drawing.Size(96, 20);
            this.txtzdy2cz.TabIndex = 204;
            this.txtzdy1cz.FormattingEnabled = true;
            this.txtzdy1cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtzdy1cz.Location = new System.Drawing.Point(353, 119);
            this.txtzdy1cz.Name = "txtzdy1cz";
            this.txtzdy1cz.Size = new System.Drawing.Size(96, 20);
            this.txtzdy1cz.TabIndex = 203;
            this.gxfzdy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfzdy1.FormattingEnabled = true;
            this.gxfzdy1.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfzdy1.Location = new System.Drawing.Point(288, 119);
            this.gxfzdy1.Name = "gxfzdy1";
            this.gxfzdy1.Size = new System.Drawing.Size(62, 20);
            this.gxfzdy1.TabIndex = 202;
            this.lblzdy1cz.AutoSize = true;
            this.lblzdy1cz.Location = new System.Drawing.Point(231, 123);
            this.lblzdy1cz.Name = "lblzdy1cz";
            this.lblzdy1cz.Size = new System.Drawing.Size(53, 12);
            this.lblzdy1cz.TabIndex = 201;
            this.lblzdy1cz.Text = "自定义一";
            this.lblzdy1cz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gxfzdy3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfzdy3.FormattingEnabled = true;
            this.gxfzdy3.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfzdy3.Location = new System.Drawing.Point(732, 119);
            this.gxfzdy3.Name = "gxfzdy3";
            this.gxfzdy3.Size = new System.Drawing.Size(62, 20);
            this.gxfzdy3.TabIndex = 200;
            this.lblzdy3cz.AutoSize = true;
            this.lblzdy3cz.Location = new System.Drawing.Point(674, 123);
            this.lblzdy3cz.Name = "lblzdy3cz";
            this.lblzdy3cz.Size = new System.Drawing.Size(53, 12);
            this.lblzdy3cz.TabIndex = 199;
            this.lblzdy3cz.Text = "自定义三";
            this.lblzdy3cz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gxfzdy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfzdy2.FormattingEnabled = true;
            this.gxfzdy2.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfzdy2.Location = new System.Drawing.Point(509, 119);
            this.gxfzdy2.Name = "gxfzdy2";
            this.gxfzdy2.Size = new System.Drawing.Size(62, 20);
            this.gxfzdy2.TabIndex = 198;
            this.lblzdy2cz.AutoSize = true;
            this.lblzdy2cz.Location = new System.Drawing.Point(452, 123);
            this.lblzdy2cz.Name = "lblzdy2cz";
            this.lblzdy2cz.Size = new System.Drawing.Size(53, 12);
            this.lblzdy2cz.TabIndex = 197;
            this.lblzdy2cz.Text = "自定义二";
            this.lblzdy2cz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txthpbm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txthpbm.Location = new System.Drawing.Point(352, 71);
            this.txthpbm.Name = "txthpbm";
            this.txthpbm.Size = new System.Drawing.Size(96, 21);
            this.txthpbm.TabIndex = 94;
            this.Gxfhpbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfhpbm.FormattingEnabled = true;
            this.Gxfhpbm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfhpbm.Location = new System.Drawing.Point(288, 71);
            this.Gxfhpbm.Name = "Gxfhpbm";
            this.Gxfhpbm.Size = new System.Drawing.Size(62, 20);
            this.Gxfhpbm.TabIndex = 93;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(231, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 92;
            this.label13.Text = "货品编码";
            this.Gxfysdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfysdh.FormattingEnabled = true;
            this.Gxfysdh.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfysdh.Location = new System.Drawing.Point(64, 95);
            this.Gxfysdh.Name = "Gxfysdh";
            this.Gxfysdh.Size = new System.Drawing.Size(62, 20);
            this.Gxfysdh.TabIndex = 90;
            this.lblckzdy1.AutoSize = true;
            this.lblckzdy1.Location = new System.Drawing.Point(7, 99);
            this.lblckzdy1.Name = "lblckzdy1";
            this.lblckzdy1.Size = new System.Drawing.Size(53, 12);
            this.lblckzdy1.TabIndex = 89;
            this.lblckzdy1.Text = "原始单号";
            this.cmbdjfz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdjfz.Location = new System.Drawing.Point(128, 119);
            this.cmbdjfz.Name = "cmbdjfz";
            this.cmbdjfz.Size = new System.Drawing.Size(96, 21);
            this.cmbdjfz.TabIndex = 88;
            this.Gxfdjfz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfdjfz.FormattingEnabled = true;
            this.Gxfdjfz.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfdjfz.Location = new System.Drawing.Point(63, 119);
            this.Gxfdjfz.Name = "Gxfdjfz";
            this.Gxfdjfz.Size = new System.Drawing.Size(62, 20);
            this.Gxfdjfz.TabIndex = 87;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 86;
            this.label1.Text = "单据附注";
            this.txthpbz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txthpbz.Location = new System.Drawing.Point(127, 144);
            this.txthpbz.Name = "txthpbz";
            this.txthpbz.Size = new System.Drawing.Size(96, 21);
            this.txthpbz.TabIndex = 85;
            this.txtje.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtje.Location = new System.Drawing.Point(796, 95);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(179, 21);
            this.txtje.TabIndex = 84;
            this.txtje.Click += new System.EventHandler(this.txtje_Click);
            this.txtdj.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtdj.Location = new System.Drawing.Point(796, 71);
            this.txtdj.Name = "txtdj";
            this.txtdj.Size = new System.Drawing.Size(58, 21);
            this.txtdj.TabIndex = 83;
            this.txtdj.Click += new System.EventHandler(this.txtdj_Click);
            this.txtsl.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtsl.Location = new System.Drawing.Point(796, 47);
            this.txtsl.Name = "txtsl";
            this.txtsl.Size = new System.Drawing.Size(58, 21);
            this.txtsl.TabIndex = 82;
            this.txtsl.Click += new System.EventHandler(this.txtsl_Click);
            this.cmbdh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdh.Location = new System.Drawing.Point(128, 71);
            this.cmbdh.Name = "cmbdh";
            this.cmbdh.Size = new System.Drawing.Size(96, 21);
            this.cmbdh.TabIndex = 81;
            this.txtpm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtpm.Location = new System.Drawing.Point(352, 95);
            this.txtpm.Name = "txtpm";
            this.txtpm.Size = new System.Drawing.Size(96, 21);
            this.txtpm.TabIndex = 80;
            this.txtgg.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtgg.Location = new System.Drawing.Point(574, 71);
            this.txtgg.Name = "txtgg";
            this.txtgg.Size = new System.Drawing.Size(96, 21);
            this.txtgg.TabIndex = 79;
            this.cmbSearch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSearch.Location = new System.Drawing.Point(550, 17);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(91, 21);
            this.cmbSearch.TabIndex = 78;
            this.cmbSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSearch_KeyPress);
            this.lkgj.AutoSize = true;
            this.lkgj.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkgj.Location = new System.Drawing.Point(643, 21);
            this.lkgj.Name = "lkgj";
            this.lkgj.Size = new System.Drawing.Size(89, 12);
            this.lkgj.TabIndex = 77;
            this.lkgj.TabStop = true;
            this.lkgj.Text = "【高级模式】↓";
            this.lkgj.Click += new System.EventHandler(this.lkgj_Click);
            this.Gxfdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfdh.FormattingEnabled = true;
            this.Gxfdh.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfdh.Location = new System.Drawing.Point(64, 71);
            this.Gxfdh.Name = "Gxfdh";
            this.Gxfdh.Size = new System.Drawing.Size(62, 20);
            this.Gxfdh.TabIndex = 76;
            this.Gxfje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfje.FormattingEnabled = true;
            this.Gxfje.Items.AddRange(new object[] {
            "",
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.Gxfje.Location = new System.Drawing.Point(732, 95);
            this.Gxfje.Name = "Gxfje";
            this.Gxfje.Size = new System.Drawing.Size(62, 20);
            this.Gxfje.TabIndex = 75;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(699, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 73;
            this.label10.Text = "金额";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 71;
            this.label11.Text = "单据号码";
            this.Gxfdj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfdj.FormattingEnabled = true;
            this.Gxfdj.Items.AddRange(new object[] {
            "",
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.Gxfdj.Location = new System.Drawing.Point(732, 71);
            this.Gxfdj.Name = "Gxfdj";
            this.Gxfdj.Size = new System.Drawing.Size(62, 20);
            this.Gxfdj.TabIndex = 70;
            this.Gxfsl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfsl.FormattingEnabled = true;
            this.Gxfsl.Items.AddRange(new object[] {
            "",
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.Gxfsl.Location = new System.Drawing.Point(732, 47);
            this.Gxfsl.Name = "Gxfsl";
            this.Gxfsl.Size = new System.Drawing.Size(62, 20);
            this.Gxfsl.TabIndex = 69;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(699, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 67;
            this.label8.Text = "数量";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(699, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 65;
            this.label9.Text = "单价";
            this.Gxfhpbz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfhpbz.FormattingEnabled = true;
            this.Gxfhpbz.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfhpbz.Location = new System.Drawing.Point(63, 144);
            this.Gxfhpbz.Name = "Gxfhpbz";
            this.Gxfhpbz.Size = new System.Drawing.Size(62, 20);
            this.Gxfhpbz.TabIndex = 64;
            this.Gxfdw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfdw.FormattingEnabled = true;
            this.Gxfdw.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfdw.Location = new System.Drawing.Point(510, 95);
            this.Gxfdw.Name = "Gxfdw";
            this.Gxfdw.Size = new System.Drawing.Size(62, 20);
            this.Gxfdw.TabIndex = 63;
            this.cmbdw.FormattingEnabled = true;
            this.cmbdw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdw.Location = new System.Drawing.Point(574, 95);
            this.cmbdw.Name = "cmbdw";
            this.cmbdw.Size = new System.Drawing.Size(96, 20);
            this.cmbdw.TabIndex = 62;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(453, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 61;
            this.label6.Text = "计量单位";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 59;
            this.label7.Text = "货品备注";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(161, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 58;
            this.label2.Text = "至";
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtTo.Location = new System.Drawing.Point(179, 17);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(97, 21);
            this.dtTo.TabIndex = 57;
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtFrom.Location = new System.Drawing.Point(64, 17);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(97, 21);
            this.dtFrom.TabIndex = 56;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 55;
            this.label5.Text = "统计日期";
            this.btSearch.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btSearch.Location = new System.Drawing.Point(732, 16);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(162, 22);
            this.btSearch.TabIndex = 0;
            this.btSearch.Text = "←按条件查找(&S)";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            this.lblmhcz.AutoSize = true;
            this.lblmhcz.Location = new System.Drawing.Point(506, 21);
            this.lblmhcz.Name = "lblmhcz";
            this.lblmhcz.Size = new System.Drawing.Size(41, 12);
            this.lblmhcz.TabIndex = 49;
            this.lblmhcz.Text = "关键字";
            this.Gxfgg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfgg.FormattingEnabled = true;
            this.Gxfgg.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfgg.Location = new System.Drawing.Point(509, 71);
            this.Gxfgg.Name = "Gxfgg";
            this.Gxfgg.Size = new System.Drawing.Size(62, 20);
            this.Gxfgg.TabIndex = 47;
            this.Gxflb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxflb.FormattingEnabled = true;
            this.Gxflb.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxflb.Location = new System.Drawing.Point(510, 47);
            this.Gxflb.Name = "Gxflb";
            this.Gxflb.Size = new System.Drawing.Size(62, 20);
            this.Gxflb.TabIndex = 46;
            this.Gxfpm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfpm.FormattingEnabled = true;
            this.Gxfpm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfpm.Location = new System.Drawing.Point(288, 95);
            this.Gxfpm.Name = "Gxfpm";
            this.Gxfpm.Size = new System.Drawing.Size(62, 20);
            this.Gxfpm.TabIndex = 45;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(231, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 43;
            this.label4.Text = "货品品名";
            this.Gxfxgdw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfxgdw.FormattingEnabled = true;
            this.Gxfxgdw.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfxgdw.Location = new System.Drawing.Point(64, 47);
            this.Gxfxgdw.Name = "Gxfxgdw";
            this.Gxfxgdw.Size = new System.Drawing.Size(62, 20);
            this.Gxfxgdw.TabIndex = 42;
            this.cmbxgdw.FormattingEnabled = true;
            this.cmbxgdw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbxgdw.Location = new System.Drawing.Point(128, 47);
            this.cmbxgdw.Name = "cmbxgdw";
            this.cmbxgdw.Size = new System.Drawing.Size(275, 20);
            this.cmbxgdw.TabIndex = 41;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "相关单位";
            this.Gxfdjlx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfdjlx.FormattingEnabled = true;
            this.Gxfdjlx.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfdjlx.Location = new System.Drawing.Point(340, 17);
            this.Gxfdjlx.Name = "Gxfdjlx";
            this.Gxfdjlx.Size = new System.Drawing.Size(62, 20);
            this.Gxfdjlx.TabIndex = 39;
            this.cmblb.FormattingEnabled = true;
            this.cmblb.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmblb.Location = new System.Drawing.Point(574, 47);
            this.cmblb.Name = "cmblb";
            this.cmblb.Size = new System.Drawing.Size(96, 20);
            this.cmblb.TabIndex = 36;
            this.cmbdjlx.FormattingEnabled = true;
            this.cmbdjlx.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdjlx.Location = new System.Drawing.Point(404, 17);
            this.cmbdjlx.Name = "cmbdjlx";
            this.cmbdjlx.Size = new System.Drawing.Size(91, 20);
            this.cmbdjlx.TabIndex = 32;
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new System.Drawing.Point(453, 75);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new System.Drawing.Size(53, 12);
            this.LblS08cz.TabIndex = 26;
            this.LblS08cz.Text = "规格型号";
            this.LblS06cz.AutoSize = true;
            this.LblS06cz.Location = new System.Drawing.Point(283, 21);
            this.LblS06cz.Name = "LblS06cz";
            this.LblS06cz.Size = new System.Drawing.Size(53, 12);
            this.LblS06cz.TabIndex = 24;
            this.LblS06cz.Text = "单据类型";
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new System.Drawing.Point(453, 51);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new System.Drawing.Size(53, 12);
            this.LblS07cz.TabIndex = 21;
            this.LblS07cz.Text = "货品类别";
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgv.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.Dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.Dgv.ColumnHeadersHeight = 25;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dh,
            this.rq,
            this.ysdh,
            this.djlx,
            this.scdh,
            this.ddhm,
            this.xgdw,
            this.djfz,
            this.bm,
            this.pm,
            this.gg,
            this.lb,
            this.dw,
            this.csl,
            this.cdj,
            this.cje,
            this.hpbz,
            this.z1,
            this.z2,
            this.z3,
            this.zdy1,
            this.zdy2,
            this.zdy3,
            this.s20});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = defaultCellStyle;
            this.Dgv.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Dgv.Location = new System.Drawing.Point(6, 208);
            this.Dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("Dgv.MergeColumnNames")));
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersWidth = 20;
            rowsCellStyle.BackColor = System.Drawing.Color.White;
            rowsCellStyle.ForeColor = System.Drawing.Color.Black;
            rowsCellStyle.SelectionBackColor = System.Drawing.Color.Lavender;
            rowsCellStyle.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.Dgv.RowsDefaultCellStyle = rowsCellStyle;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(1118, 334);
            this.Dgv.TabIndex = 20;
            this.Dgv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.Dgv_SortCompare);
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_CellMouseDown);
            this.Dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellClick);
            this.dh.Frozen = true;
            this.dh.HeaderText = "单据号码";
            this.dh.MinimumWidth = 80;
            this.dh.Name = "dh";
            this.dh.ReadOnly = true;
            this.dh.Width = 80;
            this.rq.FillWeight = 90F;
            this.rq.Frozen = true;
            this.rq.HeaderText = "单据日期";
            this.rq.MinimumWidth = 80;
            this.rq.Name = "rq";
            this.rq.ReadOnly = true;
            this.rq.Width = 80;
            this.ysdh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ysdh.HeaderText = "原始单号";
            this.ysdh.MinimumWidth = 70;
            this.ysdh.Name = "ysdh";
            this.ysdh.ReadOnly = true;
            this.ysdh.Width = 78;
            this.djlx.HeaderText = "单据类型";
            this.djlx.MinimumWidth = 60;
            this.djlx.Name = "djlx";
            this.djlx.ReadOnly = true;
            this.djlx.Width = 78;
            this.scdh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.scdh.HeaderText = "生产单号";
            this.scdh.Name = "scdh";
            this.scdh.ReadOnly = true;
            this.scdh.Visible = false;
            this.scdh.Width = 78;
            this.ddhm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ddhm.HeaderText = "订单号码";
            this.ddhm.Name = "ddhm";
            this.ddhm.ReadOnly = true;
            this.ddhm.Visible = false;
            this.ddhm.Width = 78;
            this.xgdw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.xgdw.HeaderText = "相关单位";
            this.xgdw.MinimumWidth = 80;
            this.xgdw.Name = "xgdw";
            this.xgdw.ReadOnly = true;
            this.xgdw.Width = 80;
            this.djfz.HeaderText = "单据附注";
            this.djfz.MinimumWidth = 60;
            this.djfz.Name = "djfz";
            this.djfz.ReadOnly = true;
            this.djfz.Width = 60;
            this.bm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.HeaderText = "货品编码";
            this.bm.MinimumWidth = 80;
            this.bm.Name = "bm";
            this.bm.ReadOnly = true;
            this.bm.Width = 80;
            this.pm.HeaderText = "货品名称";
            this.pm.MinimumWidth = 80;
            this.pm.Name = "pm";
            this.pm.ReadOnly = true;
            this.pm.Width = 80;
            this.gg.HeaderText = "规格型号";
            this.gg.MinimumWidth = 80;
            this.gg.Name = "gg";
            this.gg.ReadOnly = true;
            this.gg.Width = 80;
            this.lb.HeaderText = "所属类别";
            this.lb.MinimumWidth = 60;
            this.lb.Name = "lb";
            this.lb.ReadOnly = true;
            this.lb.Width = 78;
            dwCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dwCellStyle;
            this.dw.FillWeight = 60F;
            this.dw.HeaderText = "单位";
            this.dw.MinimumWidth = 50;
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.Width = 50;
            this.csl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cslCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.csl.DefaultCellStyle = cslCellStyle;
            this.csl.HeaderText = "出库数量";
            this.csl.MinimumWidth = 66;
            this.csl.Name = "csl";
            this.csl.ReadOnly = true;
            this.csl.Width = 78;
            this.cdj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cdjCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cdj.DefaultCellStyle = cdjCellStyle;
            this.cdj.HeaderText = "出库单价";
            this.cdj.MinimumWidth = 66;
            this.cdj.Name = "cdj";
            this.cdj.ReadOnly = true;
            this.cdj.Width = 78;
            this.cje.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cjeCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cje.DefaultCellStyle = cjeCellStyle;
            this.cje.HeaderText = "小计金额";
            this.cje.MinimumWidth = 77;
            this.cje.Name = "cje";
            this.cje.ReadOnly = true;
            this.cje.Width = 78;
            this.hpbz.HeaderText = "备注信息";
            this.hpbz.MinimumWidth = 60;
            this.hpbz.Name = "hpbz";
            this.hpbz.ReadOnly = true;
            this.hpbz.Width = 60;
            this.z1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z1.HeaderText = "自一";
            this.z1.Name = "z1";
            this.z1.ReadOnly = true;
            this.z1.Visible = false;
            this.z1.Width = 54;
            this.z2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z2.HeaderText = "自二";
            this.z2.Name = "z2";
            this.z2.ReadOnly = true;
            this.z2.Visible = false;
            this.z2.Width = 54;
            this.z3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z3.HeaderText = "自三";
            this.z3.Name = "z3";
            this.z3.ReadOnly = true;
            this.z3.Visible = false;
            this.z3.Width = 54;
            this.zdy1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy1.HeaderText = "自定义一";
            this.zdy1.Name = "zdy1";
            this.zdy1.ReadOnly = true;
            this.zdy1.Width = 78;
            this.zdy2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy2.HeaderText = "自定义二";
            this.zdy2.Name = "zdy2";
            this.zdy2.ReadOnly = true;
            this.zdy2.Width = 78;
            this.zdy3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy3.HeaderText = "自定义三";
            this.zdy3.Name = "zdy3";
            this.zdy3.ReadOnly = true;
            this.zdy3.Width = 78;
            this.s20.HeaderText = "picName";
            this.s20.Name = "s20";
            this.s20.ReadOnly = true;
            this.s20.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 567);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.TSxm);
            this.Controls.Add(this.ztl);
            this.Name = "OutboundStatsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【出库明细表】";
            this.Load += new System.EventHandler(this.FrmRkTj_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.TSxm.ResumeLayout(false);
            this.TSxm.PerformLayout();
            this.tcmenu_copy.ResumeLayout(false);
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds non-control components such as the context menu and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStrip TSxm;
        private System.Windows.Forms.ToolStripButton tsbDC;
        private System.Windows.Forms.ToolStripButton tsbFH;
        /// <summary>
        /// Status label showing the row count or the current/total position.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel ztl_lbl1;
        /// <summary>
        /// Context menu with the copy and view-picture entries, attached per cell by Dgv_CellClick.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip tcmenu_copy;
        private System.Windows.Forms.ToolStripMenuItem menu01;
        /// <summary>
        /// Filter panel whose height, 44 or 172, marks collapsed or expanded mode.
        /// </summary>
        private System.Windows.Forms.GroupBox gp;
        /// <summary>
        /// Text box whose value filters TB_05.S09.
        /// </summary>
        private System.Windows.Forms.TextBox cmbdjfz;
        private System.Windows.Forms.ComboBox Gxfdjfz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txthpbz;
        private System.Windows.Forms.TextBox txtje;
        private System.Windows.Forms.TextBox txtdj;
        private System.Windows.Forms.TextBox txtsl;
        /// <summary>
        /// Text box whose value filters the document number TB_05.S01.
        /// </summary>
        private System.Windows.Forms.TextBox cmbdh;
        private System.Windows.Forms.TextBox txtpm;
        private System.Windows.Forms.TextBox txtgg;
        /// <summary>
        /// Keyword box, applied only in collapsed mode; Enter in it starts a search.
        /// </summary>
        private System.Windows.Forms.TextBox cmbSearch;
        /// <summary>
        /// Link whose text records the panel mode and is compared literally in btSearch_Click.
        /// </summary>
        private System.Windows.Forms.LinkLabel lkgj;
        private System.Windows.Forms.ComboBox Gxfdh;
        private System.Windows.Forms.ComboBox Gxfje;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox Gxfdj;
        private System.Windows.Forms.ComboBox Gxfsl;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox Gxfhpbz;
        private System.Windows.Forms.ComboBox Gxfdw;
        private System.Windows.Forms.ComboBox cmbdw;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.Label lblmhcz;
        private System.Windows.Forms.ComboBox Gxfgg;
        private System.Windows.Forms.ComboBox Gxflb;
        private System.Windows.Forms.ComboBox Gxfpm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Gxfxgdw;
        private System.Windows.Forms.ComboBox cmbxgdw;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Gxfdjlx;
        private System.Windows.Forms.ComboBox cmblb;
        private System.Windows.Forms.ComboBox cmbdjlx;
        private System.Windows.Forms.Label LblS08cz;
        private System.Windows.Forms.Label LblS06cz;
        private System.Windows.Forms.Label LblS07cz;
        /// <summary>
        /// Report grid; its column order must match the cell order built in ShowDb.
        /// </summary>
        private RowMergeView Dgv;
        private System.Windows.Forms.ComboBox Gxfysdh;
        private System.Windows.Forms.Label lblckzdy1;
        private System.Windows.Forms.TextBox txthpbm;
        private System.Windows.Forms.ComboBox Gxfhpbm;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ComboBox txtzdy3cz;
        private System.Windows.Forms.ComboBox txtzdy2cz;
        private System.Windows.Forms.ComboBox txtzdy1cz;
        private System.Windows.Forms.ComboBox gxfzdy1;
        private System.Windows.Forms.Label lblzdy1cz;
        private System.Windows.Forms.ComboBox gxfzdy3;
        private System.Windows.Forms.Label lblzdy3cz;
        private System.Windows.Forms.ComboBox gxfzdy2;
        private System.Windows.Forms.Label lblzdy2cz;
        private System.Windows.Forms.ComboBox txtysdh;
        private System.Windows.Forms.ToolStripDropDownButton tsbDY;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint01;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint01b;
        private System.Windows.Forms.ComboBox txtz3;
        private System.Windows.Forms.ComboBox txtz2;
        private System.Windows.Forms.ComboBox txtz1;
        private System.Windows.Forms.ComboBox gxfz1;
        private System.Windows.Forms.Label lblz1;
        private System.Windows.Forms.ComboBox gxfz3;
        private System.Windows.Forms.Label lblz3;
        private System.Windows.Forms.ComboBox gxfz2;
        private System.Windows.Forms.Label lblz2;
        private System.Windows.Forms.Button btn_Select;
        private System.Windows.Forms.ComboBox cmbScdhCz;
        private System.Windows.Forms.ComboBox gxfScdh;
        private System.Windows.Forms.Label lblScdh;
        private System.Windows.Forms.ComboBox cmbDdhmCz;
        private System.Windows.Forms.ComboBox gxfDdhm;
        private System.Windows.Forms.Label lblDdhm;
        private System.Windows.Forms.ToolStripMenuItem menu_Showpic;
        private System.Windows.Forms.DataGridViewTextBoxColumn dh;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn djlx;
        private System.Windows.Forms.DataGridViewTextBoxColumn scdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddhm;
        private System.Windows.Forms.DataGridViewTextBoxColumn xgdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn djfz;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gg;
        private System.Windows.Forms.DataGridViewTextBoxColumn lb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        /// <summary>
        /// Quantity column, index 13, the first total in ShowDb.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn csl;
        /// <summary>
        /// Unit price column, hidden together with cje for operators without price rights.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cdj;
        /// <summary>
        /// Amount column, index 15, the second total in ShowDb.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cje;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpbz;
        private System.Windows.Forms.DataGridViewTextBoxColumn z1;
        private System.Windows.Forms.DataGridViewTextBoxColumn z2;
        private System.Windows.Forms.DataGridViewTextBoxColumn z3;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy1;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy2;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy3;
        /// <summary>
        /// Hidden column holding TB_01.S20, the picture file name used when picNameUseHpid is not
        /// 1.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn s20;
    }
}
