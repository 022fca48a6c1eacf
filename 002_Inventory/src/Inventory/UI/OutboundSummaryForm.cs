/*
 * Builds an outbound totals report. The user sets a date range and optional text filters;
 * btSearch_Click turns them into one grouped SQL query over TB_05B joined to TB_05 and TB_01.
 * ShowDb streams the query's rows into the merge grid, works out an average price for each row and
 * colours item names that have a picture file. The load handler sets filter defaults, fills the
 * drop-downs from the database, hides price columns for restricted operators and shows or hides
 * the three custom fields z1 to z3 from a stored setting. Export and the two print items check
 * permission first, then pass the grid's contents on as a DataTable or file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using AppCore;

namespace Inventory.UI
{
    public partial class OutboundSummaryForm : Form
    {
        /// <summary>
        /// Static, so one flag is shared by every open instance of this form; only tdStart and
        /// tdStop change it.
        /// </summary>
        private static Boolean isRuning = false;
        /// <summary>
        /// Static worker thread whose start method is ShowWaitFrm. It is shared across instances
        /// and replaced each time a search or tdStart begins, so only the latest thread stays
        /// reachable through it.
        /// </summary>
        private static Thread TD;

        //关于窗体基本方法GO
        #region 关于窗体基本方法
        public OutboundSummaryForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because Dgv only exists once the designer code has
            // created it.
            BomListBuilder.KeepNewRowValues(Dgv);
        }
        #endregion
        /// <summary>
        /// Runs as TD's start method, so IsAlive is true while TD still refers to this thread. The
        /// modal wait dialog then opens on, and blocks, that worker thread rather than the UI
        /// thread, which stays free to run the search.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (TD.IsAlive)
            {
                frmWaiting wa = new frmWaiting("正在努力加载中！请稍候...");
                wa.ShowDialog();
            }
            else
                return;
        }
        /// <summary>
        /// Clears the old reference before starting a fresh wait thread, and raises isRuning for
        /// the duration.
        /// </summary>
        private void tdStart()
        {
            isRuning = true;
            TD = null;
            TD = new Thread(new ThreadStart(ShowWaitFrm));
            TD.Start();
        }
        /// <summary>
        /// Must follow tdStart, because TD is dereferenced here and set to null afterwards.
        /// </summary>
        private void tdStop()
        {
            isRuning = false;
            TD.Abort();
            TD = null;
        }

        /// <summary>
        /// Handler for FrmSelectXgdw's myEvent. Only the first selected entry is used: it is
        /// trimmed, split on AppSettings.ch, and its first part becomes the unit filter text. An
        /// empty list leaves cmbxgdw unchanged.
        /// </summary>
        private void s_r_xgdw(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] iar = _xgdwlst[0].Trim().Split(AppCore.AppSettings.ch);
                cmbxgdw.Text = iar[0].Trim();
            }
        }

        /// <summary>
        /// Copies the grid into an untyped table for the report previews. Table columns take the
        /// grid column Names (xgdw, bm and so on, through s20), and every value is stored as a
        /// string, with null cells becoming "" through Convert.ToString.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                System.Data.DataColumn myDataColumn = new System.Data.DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(myDataColumn);
            }
            // Rows.Count includes the row at NewRowIndex, so whatever that row holds is copied as
            // the last table row.
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                System.Data.DataRow myDataRow = dt.NewRow();
                for (int count1 = 0; count1 < dgv.Columns.Count; count1++)
                { myDataRow[count1] = Convert.ToString(dgv.Rows[count].Cells[count1].Value); }
                dt.Rows.Add(myDataRow);
            }
            return dt;
        }
        /// <summary>
        /// Always empties the combo first. A query that returns nothing therefore leaves the list
        /// blank rather than keeping the old items.
        /// </summary>
        public static void setDbtocmb(string sqlstr, ComboBox cmb)
        {
            ArrayList values = new ArrayList();
            values = AppCore.Sub.GetStrLst(sqlstr);
            cmb.Items.Clear();
            if (values.Count > 0)
            {
                for (int i = 0; i < values.Count; i++)
                { cmb.Items.Add(values[i].ToString()); }
            }
            GC.Collect();
        }
        /// <summary>
        /// Accepts plain or signed decimals once commas are removed, so "1,234.5" is tested as
        /// "1234.5" and passes. A value fails if it has any other character, two dots as in
        /// "1.2.3", two minus signs as in "--5", or no final digit: "5." fails both patterns, while
        /// "-.5" matches the first.
        /// </summary>
        public bool IsNumber(string strNumber)
        {
            strNumber = strNumber.Replace(",", "");
            Regex notNumberRegex = new Regex("[^0-9.-]");
            Regex twoDotRegex = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            Regex twoMinusRegex = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            string fatern = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string faterntwo = @"^([-]|[0-9])[0-9]*$";
            Regex rNumber = new Regex("(" + fatern + ")|(" + faterntwo + ")");

            return !notNumberRegex.IsMatch(strNumber) &&
                   !twoDotRegex.IsMatch(strNumber) &&
                   !twoMinusRegex.IsMatch(strNumber) &&
                   rNumber.IsMatch(strNumber);
        }
        /// <summary>
        /// Totals the quantity and amount columns over the data rows only, from 0 up to
        /// NewRowIndex, and writes the sums into the new row in red. Null or blank cells count as
        /// 0. The "合计" label goes two columns left of rsl, so with rsl 9 it lands in column 7.
        /// </summary>
        public static void SumColumns(RowMergeView dgv, int rsl, int rje)
        {
            decimal zsl = 0;
            decimal zje = 0;
            decimal sl = 0;
            decimal je = 0;

            // More than one row means at least one data row plus the new row. Otherwise the totals
            // cells of the new row are cleared, but only when a new row exists.
            if (dgv.Rows.Count > 1)
            {
                for (int i = 0; i < dgv.NewRowIndex; i++)
                {
                    if (dgv[rsl, i].Value == null || String.IsNullOrEmpty(dgv[rsl, i].Value.ToString().Trim()))
                    { sl = 0; }
                    else
                    { sl = Convert.ToDecimal(dgv[rsl, i].Value); }

                    if (dgv[rje, i].Value == null || String.IsNullOrEmpty(dgv[rje, i].Value.ToString().Trim()))
                    { je = 0; }
                    else
                    { je = Convert.ToDecimal(dgv[rje, i].Value); }

                    zsl = zsl + sl;
                    zje = zje + je;
                }
                dgv[rsl - 2, dgv.NewRowIndex].Value = "合计";
                dgv[rsl - 2, dgv.NewRowIndex].Style.ForeColor = Color.Red;

                dgv[rsl, dgv.NewRowIndex].Value = zsl.ToString();
                dgv[rsl, dgv.NewRowIndex].Style.ForeColor = Color.Red;

                dgv[rje, dgv.NewRowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, zje);
                dgv[rje, dgv.NewRowIndex].Style.ForeColor = Color.Red;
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
        /// Hides the grid while it is refilled and restores the window title at the end. Each row's
        /// cells are added in the designer column order (xgdw, bm, pm, gg, lb, z1, z2, z3, dw, csl,
        /// cdj, cje, s20), so the reader fields and the grid columns must stay in step.
        /// </summary>
        public static void ShowDb(RowMergeView dgv, string sqlstr, OutboundSummaryForm frm)
        {
            dgv.Rows.Clear();
            dgv.Visible = false;

            string strBak = frm.Text;
            int iRow = 0;

            // An Access connection reads through OleDb and a SqlServer connection through
            // SqlDataReader. Any other database type adds no rows, but totals and the current cell
            // are still set below.
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                //OleDb连接
                OleDbDataReader objOdbcReader = AppCore.Sub.GetOleDbReader(sqlstr);
                while (objOdbcReader.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell objCell = null;

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objOdbcReader["XGDW"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objOdbcReader["BM"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objOdbcReader["PM"].ToString();
                    // Sets the name cell's colour and tooltip by whether a picture file exists.
                    // When picNameUseHpid is not 1, the file name comes from s20; otherwise it is
                    // the item code plus ".jpg". Access looks under BomListBuilder.zbDir and other
                    // types under AppPath, each in the 货品图片 folder.
                    if (BomListBuilder.picNameUseHpid != 1)
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}", BomListBuilder.zbDir, objOdbcReader["s20"].ToString())))
                            {
                                objCell.Style.ForeColor = Color.Orange; objCell.ToolTipText = "有图片";
                            }
                            else { objCell.Style.ForeColor = Color.Black; objCell.ToolTipText = "无图片"; }
                        }
                        else
                        {
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}", AppSettings.AppPath, objOdbcReader["s20"].ToString())))
                            {
                                objCell.Style.ForeColor = Color.Orange; objCell.ToolTipText = "有图片";
                            }
                            else { objCell.Style.ForeColor = Color.Black; objCell.ToolTipText = "无图片"; }
                        }
                    }
                    else
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, objOdbcReader["bm"].ToString())))
                            {
                                objCell.Style.ForeColor = Color.Orange; objCell.ToolTipText = "有图片";
                            }
                            else { objCell.Style.ForeColor = Color.Black; objCell.ToolTipText = "无图片"; }
                        }
                        else
                        {
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}.jpg", AppSettings.AppPath, objOdbcReader["bm"].ToString())))
                            {
                                objCell.Style.ForeColor = Color.Orange; objCell.ToolTipText = "有图片";
                            }
                            else { objCell.Style.ForeColor = Color.Black; objCell.ToolTipText = "无图片"; }
                        }
                    }
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objOdbcReader["GG"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objOdbcReader["LB"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objOdbcReader["z1"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objOdbcReader["z2"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objOdbcReader["z3"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objOdbcReader["DW"].ToString();
                    row.Cells.Add(objCell);

                    // SL and JE are the grouped sums from the query and are converted directly, so
                    // both must hold numeric values.
                    decimal sl = Convert.ToDecimal(objOdbcReader["SL"]);
                    decimal je = Convert.ToDecimal(objOdbcReader["JE"]);
                    decimal dj = 0;

                    // Average price is amount divided by quantity, with a zero guard: SL 4 and JE
                    // 10 give 2.5, while SL 0 gives 0 rather than a division error.
                    if (sl == 0) dj = 0; else dj = je / sl;
                    objCell = new DataGridViewTextBoxCell();
                    // Numbers go in as formatted text using the AppSettings format strings, which
                    // is why Dgv_SortCompare converts them back to decimals for sorting.
                    objCell.Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = string.Format(AppSettings.XswFmtStr_Dj, dj);
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = string.Format(AppSettings.XswFmtStr_Je, je);
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objOdbcReader["s20"].ToString();
                    row.Cells.Add(objCell);

                    dgv.Rows.Add(row);
                    iRow = iRow + 1;

                    // Shows a running row count in the title, restored to strBak once loading
                    // ends.
                    frm.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", strBak, iRow.ToString());
                    // Lets the form repaint and handle messages during a long read. This is also
                    // why btSearch_Click disables the filter group, so no second search can start
                    // mid-load.
                    System.Windows.Forms.Application.DoEvents();
                }
                objOdbcReader.Close();
            }
            else if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                //SQL连接
                SqlDataReader objSqlReader = AppCore.Sub.GetSqlReader(sqlstr);
                while (objSqlReader.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell objCell = null;

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objSqlReader["XGDW"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objSqlReader["BM"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objSqlReader["PM"].ToString();
                    if (BomListBuilder.picNameUseHpid != 1)
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}", BomListBuilder.zbDir, objSqlReader["s20"].ToString())))
                            {
                                objCell.Style.ForeColor = Color.Orange; objCell.ToolTipText = "有图片";
                            }
                            else { objCell.Style.ForeColor = Color.Black; objCell.ToolTipText = "无图片"; }
                        }
                        else
                        {
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}", AppSettings.AppPath, objSqlReader["s20"].ToString())))
                            {
                                objCell.Style.ForeColor = Color.Orange; objCell.ToolTipText = "有图片";
                            }
                            else { objCell.Style.ForeColor = Color.Black; objCell.ToolTipText = "无图片"; }
                        }
                    }
                    else
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, objSqlReader["bm"].ToString())))
                            {
                                objCell.Style.ForeColor = Color.Orange; objCell.ToolTipText = "有图片";
                            }
                            else { objCell.Style.ForeColor = Color.Black; objCell.ToolTipText = "无图片"; }
                        }
                        else
                        {
                            if (System.IO.File.Exists(string.Format("{0}货品图片\\{1}.jpg", AppSettings.AppPath, objSqlReader["bm"].ToString())))
                            {
                                objCell.Style.ForeColor = Color.Orange; objCell.ToolTipText = "有图片";
                            }
                            else { objCell.Style.ForeColor = Color.Black; objCell.ToolTipText = "无图片"; }
                        }
                    }
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objSqlReader["GG"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objSqlReader["LB"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objSqlReader["z1"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objSqlReader["z2"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objSqlReader["z3"].ToString();
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objSqlReader["DW"].ToString();
                    row.Cells.Add(objCell);

                    decimal sl = Convert.ToDecimal(objSqlReader["SL"]);
                    decimal je = Convert.ToDecimal(objSqlReader["JE"]);
                    decimal dj = 0;

                    if (sl == 0) dj = 0;
                    else dj = je / sl;
                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = string.Format(AppSettings.XswFmtStr_Dj, dj);
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = string.Format(AppSettings.XswFmtStr_Je, je);
                    row.Cells.Add(objCell);

                    objCell = new DataGridViewTextBoxCell();
                    objCell.Value = objSqlReader["s20"].ToString();
                    row.Cells.Add(objCell);

                    dgv.Rows.Add(row);
                    iRow = iRow + 1;

                    frm.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", strBak, iRow.ToString());
                    System.Windows.Forms.Application.DoEvents();
                }
                objSqlReader.Close();
            }
            // Column indexes 9 and 11 are csl and cje in the designer order. Moving or adding grid
            // columns means changing these numbers.
            BomListBuilder.dgvsum(true, dgv, 9, AppSettings.XswFmtStr_Sl, 11, AppSettings.XswFmtStr_Je);
            // Puts the current cell on the new row, which ShowDb relies on the grid always having,
            // even when the query returned nothing.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
            frm.Text = strBak;
            GC.Collect();
        }
        /// <summary>
        /// Writes tab-separated text under an .xls name, which the spreadsheet program opens as
        /// columns. The first line is blank, then the headers, then the rows; ix drops that many
        /// trailing columns from both. GetEncoding(0) selects the system's default code page.
        /// </summary>
        private void DgvToCsv(DataGridView dgv, string fileName, int ix)
        {
            SaveFileDialog objDlg = new SaveFileDialog();
            objDlg.Filter = "Excel文件(*.xls)|*.xls";
            objDlg.FilterIndex = 0;
            objDlg.Title = "将数据保存为Excel文件";
            objDlg.FileName = fileName;
            if (objDlg.ShowDialog() == DialogResult.OK)
            {
                System.IO.Stream dlgStream = objDlg.OpenFile();
                System.IO.StreamWriter objWriter = new System.IO.StreamWriter(dlgStream, System.Text.Encoding.GetEncoding(0));
                String strLine = "";
                try
                {
                    objWriter.WriteLine("");

                    //columns
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        if (i > 0) { strLine = strLine + "\t"; }
                        strLine = strLine + dgv.Columns[i].HeaderText;
                    }
                    objWriter.WriteLine(strLine);

                    //rows
                    int iRow = AppSettings.IntZs;
                    if (iRow == Convert.ToInt32(belbenor.StringCipher.Decode("omtfwamS7JE=")) && AppSettings.IsTrial != Convert.ToInt32(belbenor.StringCipher.Decode("f6GWqlISErk=")))
                    { iRow = dgv.Rows.Count; }
                    else
                    {
                        if (dgv.Rows.Count < iRow)//行数比打印限量小时，按实际计算
                        {
                            iRow = dgv.Rows.Count;
                        }
                    }
                    for (int i = 0; i < iRow; i++)   //创建行
                    {
                        String strValue = "";
                        for (int c = 0; c < dgv.Columns.Count - ix; c++) //创建列
                        {
                            if (c > 0) { strValue = strValue + "\t"; }
                            // Null cells become empty fields and other values are trimmed. Tabs
                            // inside values are written as-is.
                            if (dgv.Rows[i].Cells[c].Value == null) { strValue = strValue + ""; }
                            else
                            {
                                strValue = strValue + dgv.Rows[i].Cells[c].Value.ToString().Trim();
                            }
                        }
                        objWriter.WriteLine(strValue);
                    }
                    objWriter.Close();
                    dlgStream.Close();
                    // After a successful save the user may open the file, which Process.Start
                    // hands to whatever program the system associates with .xls.
                    if (System.Windows.Forms.MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(objDlg.FileName);
                    }
                }
                catch (Exception ex)
                { System.Windows.Forms.MessageBox.Show(ex.ToString()); }
                finally { objWriter.Close(); dlgStream.Close(); }
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL string literal: "a'b" becomes
        /// "a''b", and null becomes "". Percent and underscore are left alone, so they keep their
        /// LIKE meaning in the contains filters.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void FrmRkTj_Load(object sender, EventArgs e)
        {
            // Opens at the top-left corner of the screen.
            this.Left = 0;
            this.Top = 0;
            //设置查找框的默认条件
            this.Gxfxgdw.Text = "等于";
            this.Gxflb.Text = "等于";
            this.Gxfpm.Text = "包含";
            this.Gxfhpbm.Text = "包含";
            this.gxfDjlx.Text = "等于";
            this.gxfz1.Text = "包含";
            this.gxfz2.Text = "包含";
            this.gxfz3.Text = "包含";
            this.gxfgg.Text = "包含";
            // Custom field captions come from settings and are applied to both the filter labels
            // and the grid headers, so the printouts, which read lblz1 to lblz3, show the same
            // names.
            this.lblz1.Text = AppCore.AppSettings.HpZdy1;
            this.lblz2.Text = AppCore.AppSettings.HpZdy2;
            this.lblz3.Text = AppCore.AppSettings.HpZdy3;
            this.Dgv.Columns["z1"].HeaderText = AppCore.AppSettings.HpZdy1;
            this.Dgv.Columns["z2"].HeaderText = AppCore.AppSettings.HpZdy2;
            this.Dgv.Columns["z3"].HeaderText = AppCore.AppSettings.HpZdy3;
            //设置Datetimepicker的值为当月
            DateTime dt = DateTime.Now;
            this.dtTo.Value = DateTime.Now;
            // Start of the current month: on the 17th, AddDays(1 - 17) moves back 16 days to day
            // 1. The end date is today.
            this.dtFrom.Value = dt.AddDays(1 - dt.Day);
            BomListBuilder.setDbtocmb("select distinct s01 from tb_03 order by s01", cmblb);
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i03=2003 and i01=2 and i99=0 order by i02", cmbDjlxCz);
            // The unit list is filled from tb_02 rows with i01 of 0 or 2, then its text is cleared
            // so no unit filter applies until the user picks one.
            setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", cmbxgdw);
            cmbxgdw.Text = "";

            // Operators who may not see cost or sale prices lose the average price and amount
            // columns and the full print item. The quantity-only print stays available.
            if (AppCore.AppSettings.CurrentOperator.NoSeeCbj || BomListBuilder.NoSeeXsj(AppCore.AppSettings.CurrentOperator.Code))
            {
                bool isVisible = false;
                //表格中不可见
                Dgv.Columns["cdj"].Visible = isVisible;
                Dgv.Columns["cje"].Visible = isVisible;

                tsbPrint01b.Visible = isVisible;//不可打印
                //表格不可见 
            }

            // The stored setting is split on AppSettings.ch, and its first three parts switch the
            // z1, z2 and z3 fields. A value of 0 hides the grid column, label, operator box and
            // input together. The default written below, "1|1|1|1|1", shows all three when ch is
            // '|'.
            string strHzdy = AppCore.Sub.GetOneStr("select s02 from tb_07 where i99=1501");
            if (!string.IsNullOrEmpty(strHzdy))
            {
                string[] ihzdyArray = strHzdy.Split(AppCore.AppSettings.ch);
                if (ihzdyArray.Length > 1)
                {
                    int iyz1 = int.Parse(ihzdyArray[0]);
                    int iyz2 = int.Parse(ihzdyArray[1]);
                    int iyz3 = int.Parse(ihzdyArray[2]);
                    int iFlg1 = int.Parse(ihzdyArray[3]);
                    int iFlg2 = int.Parse(ihzdyArray[4]);

                    bool isVisible1 = true;
                    bool isVisible2 = true;
                    bool isVisible3 = true;
                    if (iyz1 == 0) isVisible1 = false;
                    if (iyz2 == 0) isVisible2 = false;
                    if (iyz3 == 0) isVisible3 = false;

                    Dgv.Columns["z1"].Visible = isVisible1;//表格可见
                    lblz1.Visible = isVisible1; 
                    gxfz1.Visible = isVisible1;
                    txtz1.Visible = isVisible1;

                    Dgv.Columns["z2"].Visible = isVisible2;//表格可见
                    lblz2.Visible = isVisible2;
                    gxfz2.Visible = isVisible2;
                    txtz2.Visible = isVisible2;

                    Dgv.Columns["z3"].Visible = isVisible3;//表格可见
                    lblz3.Visible = isVisible3;
                    gxfz3.Visible = isVisible3;
                    txtz3.Visible = isVisible3;
                }
            }
            else
            {
                // When no setting is stored, a default is written. This load then keeps the
                // designer's visibility, where all three fields are shown.
                ArrayList list = new ArrayList();
                list.Add(string.Format("update tb_07 set s02='{0}' where i99=1501", "1|1|1|1|1"));
                AppCore.Sub.ExeSqlNonQuery(list);
            }
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // The flag is cleared before the wait thread starts and set again once the grid is
            // filled.
            AppSettings.EndTD = false;
            TD = new Thread(new ThreadStart(ShowWaitFrm));
            TD.Start();

            this.Cursor = Cursors.WaitCursor;
            // Disables every filter control so the DoEvents calls inside ShowDb cannot start an
            // overlapping search.
            gp.Enabled = false;
            string beginstr = string.Empty;
            string endstr = string.Empty;
            string sqlstr = string.Empty;
            // Both bounds must use the same format, or the string comparison on ST will not line
            // up.
            beginstr = dtFrom.Value.ToString("ByyyyMMdd");
            // 'B' is not a format specifier, so it is copied as a literal: each bound is 'B'
            // followed by eight date digits, nine characters in all, matching LEFT(ST,9). Both
            // ends are inclusive string comparisons.
            endstr = dtTo.Value.ToString("ByyyyMMdd");
            // Sums quantity (D07) and amount (D09) from the detail rows. Only rows with I99 and
            // I09 equal to 0 and a document number other than '-1' are included, joined to their
            // header for the unit and to TB_01 for item data.
            sqlstr = string.Format("SELECT TB_05.S03 AS XGDW,TB_01.S01 AS BM,TB_01.S02 AS PM, TB_01.S03 AS GG, TB_01.S04 AS LB, TB_01.S05 AS DW,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3 ,sum(TB_05B.D07) AS SL,sum(TB_05B.D09) AS JE,tb_01.s20 as s20 FROM TB_05B, TB_05, TB_01 WHERE (TB_05B.I02=TB_01.ID) And (TB_05B.S01=TB_05.S01) AND (TB_05B.I99=0) AND (TB_05B.I09=0) AND (TB_05B.S01<>'-1') AND (LEFT(TB_05B.ST,9)>='{0}') AND (LEFT(TB_05B.ST,9)<='{1}')", beginstr, endstr);
            // Each filter is added only when both the value and the operator are non-empty. The
            // four operators map to =, <>, LIKE '%v%' and NOT LIKE '%v%', and any other operator
            // text adds nothing.
            if (!(string.IsNullOrEmpty(cmbxgdw.Text) || String.IsNullOrEmpty(Gxfxgdw.Text.Trim())))
            {
                switch (Gxfxgdw.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_05.S03 ='{0}')", SqlValue(cmbxgdw.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_05.S03 <>'{0}')", SqlValue(cmbxgdw.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_05.S03 like '%{0}%')", SqlValue(cmbxgdw.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_05.S03 not like '%{0}%')", SqlValue(cmbxgdw.Text));
                        break;
                    default:
                        break;
                }
            }
            // Document type filter applied to the header column TB_05.s20.
            if (!(string.IsNullOrEmpty(cmbDjlxCz.Text) || String.IsNullOrEmpty(gxfDjlx.Text.Trim())))
            {
                switch (gxfDjlx.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_05.s20 ='{0}')", SqlValue(cmbDjlxCz.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_05.s20 <>'{0}')", SqlValue(cmbDjlxCz.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_05.s20 like '%{0}%')", SqlValue(cmbDjlxCz.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_05.s20 not like '%{0}%')", SqlValue(cmbDjlxCz.Text));
                        break;
                    default:
                        break;
                }
            }
            // Item code filter on TB_01.S01.
            if (!(string.IsNullOrEmpty(txthpbm.Text) || String.IsNullOrEmpty(Gxfhpbm.Text.Trim())))
            {
                switch (Gxfhpbm.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.S01 ='{0}')", SqlValue(txthpbm.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.S01 <>'{0}')", SqlValue(txthpbm.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.S01 like '%{0}%')", SqlValue(txthpbm.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.S01 not like '%{0}%')", SqlValue(txthpbm.Text));
                        break;
                    default:
                        break;
                }
            }
            // Item name filter on TB_01.S02.
            if (!(string.IsNullOrEmpty(txtpm.Text) || String.IsNullOrEmpty(Gxfpm.Text.Trim())))
            {
                switch (Gxfpm.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.S02 ='{0}')", SqlValue(txtpm.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.S02 <>'{0}')", SqlValue(txtpm.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.S02 like '%{0}%')", SqlValue(txtpm.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.S02 not like '%{0}%')", SqlValue(txtpm.Text));
                        break;
                    default:
                        break;
                }
            }
            // Specification filter on TB_01.S03.
            if (!(string.IsNullOrEmpty(txtgg.Text) || String.IsNullOrEmpty(gxfgg.Text.Trim())))
            {
                switch (gxfgg.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.S03 ='{0}')", SqlValue(txtgg.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.S03 <>'{0}')", SqlValue(txtgg.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.S03 like '%{0}%')", SqlValue(txtgg.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.S03 not like '%{0}%')", SqlValue(txtgg.Text));
                        break;
                    default:
                        break;
                }
            }
            // Custom field filters on s11, s12 and s13, which match the z1, z2 and z3 grid
            // columns. A hidden field's text box still applies if it holds text.
            if (!(string.IsNullOrEmpty(txtz1.Text) || String.IsNullOrEmpty(gxfz1.Text.Trim())))
            {
                switch (gxfz1.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.s11 ='{0}')", SqlValue(txtz1.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.s11 <>'{0}')", SqlValue(txtz1.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.s11 like '%{0}%')", SqlValue(txtz1.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.s11 not like '%{0}%')", SqlValue(txtz1.Text));
                        break;
                    default:
                        break;
                }
            }
            if (!(string.IsNullOrEmpty(txtz2.Text) || String.IsNullOrEmpty(gxfz2.Text.Trim())))
            {
                switch (gxfz2.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.s12 ='{0}')", SqlValue(txtz2.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.s12 <>'{0}')", SqlValue(txtz2.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.s12 like '%{0}%')", SqlValue(txtz2.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.s12 not like '%{0}%')", SqlValue(txtz2.Text));
                        break;
                    default:
                        break;
                }
            }
            if (!(string.IsNullOrEmpty(txtz3.Text) || String.IsNullOrEmpty(gxfz3.Text.Trim())))
            {
                switch (gxfz3.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.s13 ='{0}')", SqlValue(txtz3.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.s13 <>'{0}')", SqlValue(txtz3.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.s13 like '%{0}%')", SqlValue(txtz3.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.s13 not like '%{0}%')", SqlValue(txtz3.Text));
                        break;
                    default:
                        break;
                }
            }
            // Category filter on TB_01.S04; the entry "全部" is treated as no filter.
            if (!(string.IsNullOrEmpty(cmblb.Text) || String.IsNullOrEmpty(Gxflb.Text.Trim()) || cmblb.Text == "全部"))
            {
                switch (Gxflb.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.S04 ='{0}')", SqlValue(cmblb.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.S04 <>'{0}')", SqlValue(cmblb.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.S04 like '%{0}%')", SqlValue(cmblb.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.S04 not like '%{0}%')", SqlValue(cmblb.Text));
                        break;
                    default:
                        break;
                }
            } 
            // Every non-aggregated column in the SELECT is listed here, so each result row is one
            // unit plus one item. A column added to the SELECT must be added here as well.
            sqlstr += " group by TB_05.S03,TB_01.S01,TB_01.S02, TB_01.S03, TB_01.S04, TB_01.S05,tb_01.s11,tb_01.s12,tb_01.s13,tb_01.s20";

            ShowDb(Dgv, sqlstr, this);

            // One row is the new row holding totals, so the displayed count excludes it.
            if (Dgv.Rows.Count > 1)
            { ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1); }
            else
            { ztl_lbl1.Text = ""; }
            gp.Enabled = true;
            this.Cursor = Cursors.Default;

            AppSettings.EndTD = true;
        }

        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // The copy menu is attached only to a cell with visible text, so empty cells get no
            // context menu.
            if (e.RowIndex != -1 && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && dgv.CurrentCell.Value.ToString().Trim().Length > 0)
            { dgv.CurrentCell.ContextMenuStrip = tcmenu_copy; }

            // The status bar shows the position among data rows, such as "3/20". On the totals row
            // it shows only the count.
            if (Dgv.CurrentCell != null && Dgv.Rows.Count > 1)
            {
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
            { ztl_lbl1.Text = ""; }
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
            // Export requires permission "i06" in area 17 for the current operator.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 17, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //对导出Excel文件进行赋值
            BomListBuilder.dgvtocsv(Dgv, this.Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("统计日期：{0}-{1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }

        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // On right-click the copy item's caption previews the value that will be copied.
            if (e.Button == MouseButtons.Right && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
            {
                menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
            }
        }

        private void menu01_Click(object sender, EventArgs e)
        {
            // Any clipboard or null-value error is swallowed, so a failed copy does nothing
            // visible.
            try
            {
                if (Dgv.CurrentCell != null && !string.IsNullOrEmpty(Dgv.CurrentCell.Value.ToString()))
                {
                    Clipboard.Clear();
                    Clipboard.SetText(Dgv.CurrentCell.Value.ToString());
                }
            }
            catch
            { }
        }

        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. The search handler ignores its arguments, so passing nulls is
            // allowed.
            if (e.KeyChar == 13)
            { btSearch_Click(null, null); }
        }

        private void 打印报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both print items require permission "i07" in area 17.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 17, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataSet ds = new DataSet();
            // The table is named "ckhzb", and its columns carry the grid column names, totals row
            // included.
            DataTable dt01 = GetDgvToTable(Dgv);
            dt01.TableName = "ckhzb";
            ds.Tables.Add(dt01);

            string companyName = String.Empty;
            string reportKind = String.Empty;

            string dateRange = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            // The format uses only index {1}, so the line shows just today's date and the operator
            // name argument is not placed.
            string madeOnLine = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            string makerLine = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);
            // The header company name comes from zbMc when iPrintZbMc is 1, otherwise from
            // softuser.mc.
            if (AppSettings.iPrintZbMc == 1)
            { companyName = AppSettings.zbMc; }
            else
            { companyName = AppSettings.softuser.mc; }

            reportKind = this.Text;
            // Report parameters are passed as "name|value" strings: company, title, a caption from
            // softuser.bq, date range, maker, date, the three custom field captions and four empty
            // slots p7 to p10.
            ArrayList list = new ArrayList();
            list.Add(string.Format("{0}|{1}", "gsmc", companyName));
            list.Add(string.Format("{0}|{1}", "s1", reportKind));
            list.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            list.Add(string.Format("{0}|{1}", "p1", dateRange));
            list.Add(string.Format("{0}|{1}", "p2", makerLine));
            list.Add(string.Format("{0}|{1}", "p3", madeOnLine));

            list.Add(string.Format("{0}|{1}", "p4", lblz1.Text));
            list.Add(string.Format("{0}|{1}", "p5", lblz2.Text));
            list.Add(string.Format("{0}|{1}", "p6", lblz3.Text));

            list.Add(string.Format("{0}|{1}", "p7", ""));
            list.Add(string.Format("{0}|{1}", "p8", ""));
            list.Add(string.Format("{0}|{1}", "p9", ""));
            list.Add(string.Format("{0}|{1}", "p10", ""));
            // The data table is named "ckhzb", the name this template and ckhzbb.frx expect for
            // their data source.
            ReportPreviewForm frm = new ReportPreviewForm(dt01, "ckhzb.frx", list);
            frm.Show();
        }

        private void 打印报表仅数量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 17, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet ds = new DataSet();

            DataTable dt01 = GetDgvToTable(Dgv);
            dt01.TableName = "ckhzb";
            ds.Tables.Add(dt01);


            string companyName = String.Empty;
            string reportKind = String.Empty;

            string dateRange = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            string madeOnLine = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            string makerLine = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);
            if (AppSettings.iPrintZbMc == 1)
            { companyName = AppSettings.zbMc; }
            else
            { companyName = AppSettings.softuser.mc; }

            reportKind = this.Text;
            ArrayList list = new ArrayList();
            list.Add(string.Format("{0}|{1}", "gsmc", companyName));
            list.Add(string.Format("{0}|{1}", "s1", reportKind));
            list.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            list.Add(string.Format("{0}|{1}", "p1", dateRange));
            list.Add(string.Format("{0}|{1}", "p2", makerLine));
            list.Add(string.Format("{0}|{1}", "p3", madeOnLine));

            list.Add(string.Format("{0}|{1}", "p4", lblz1.Text));
            list.Add(string.Format("{0}|{1}", "p5", lblz2.Text));
            list.Add(string.Format("{0}|{1}", "p6", lblz3.Text));

            list.Add(string.Format("{0}|{1}", "p7", ""));
            list.Add(string.Format("{0}|{1}", "p8", ""));
            list.Add(string.Format("{0}|{1}", "p9", ""));
            list.Add(string.Format("{0}|{1}", "p10", ""));
            // Same table and parameters as the full print, but uses the quantity-only template.
            ReportPreviewForm frm = new ReportPreviewForm(dt01, "ckhzbb.frx", list);
            frm.Show();
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            // The handler is attached before the modal dialog opens, so the selection reaches
            // s_r_xgdw while the dialog is still shown.
            FrmSelectXgdw frmxsc = new FrmSelectXgdw(20, "");
            frmxsc.myEvent += new RelatedUnitSelectedHandler(s_r_xgdw);
            frmxsc.ShowDialog();
        }

        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView objDgv = Dgv;
            // Ignores the header row and the new (totals) row, which have no item behind them.
            if (e.RowIndex != -1 && objDgv.CurrentRow.Index != -1 && objDgv.CurrentRow.Index != objDgv.NewRowIndex)
            {
                // When pictures are named by item code, the file is code plus ".jpg", opened with
                // its associated program; nothing happens if it is missing.
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    string strPicPath = "";
                    strPicPath = string.Format("{0}货品图片\\{1}.jpg", AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppSettings.AppPath, objDgv["bm", e.RowIndex].Value.ToString());
                    if (System.IO.File.Exists(strPicPath))
                    {
                        System.Diagnostics.Process.Start(strPicPath);
                    }
                }
                else
                {
                    string strPath = "";
                    string iPicName = "";
                    // EditedFormattedValue reads the hidden s20 column, which holds the picture
                    // file name.
                    iPicName = objDgv.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(iPicName))
                    {
                        try
                        {
                            // For Access the folder sits beside the data file: a zbPath of
                            // C:\a\b.mdb gives C:\a\货品图片.
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            { strPath = string.Format(@"{0}\货品图片", AppSettings.zbPath.Substring(0, AppSettings.zbPath.LastIndexOf("\\"))); }
                            else
                            { strPath = string.Format(@"{0}货品图片", AppSettings.AppPath); }

                            if (System.IO.File.Exists(string.Format(@"{0}\{1}", strPath, iPicName)))
                            {
                                System.Diagnostics.Process.Start(string.Format(@"{0}\{1}", strPath, iPicName));
                            }
                            else MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch
                        { }
                    }
                    else
                    {
                        MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
        }

        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView objDgv = Dgv;
            // Numeric columns are compared as decimals, so "9" sorts before "10" rather than after
            // it as plain text would. If a value will not convert, the exception is swallowed and
            // Handled stays false, so the grid falls back to its own text comparison for that
            // pair.
            if (objDgv.Columns[e.Column.Index].Name == "csl" || objDgv.Columns[e.Column.Index].Name == "cdj" || objDgv.Columns[e.Column.Index].Name == "cje"
                || objDgv.Columns[e.Column.Index].Name == "szz1" || objDgv.Columns[e.Column.Index].Name == "szz2")
            {
                try
                {
                    e.SortResult = Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) > 0 ? 1 : Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    e.Handled = true;
                }
                catch
                { }
            }
        }

        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            // Reuses the double-click handler with the current cell's indexes, so the picture
            // rules are the same as for a double-click.
            if (Dgv.CurrentCell != null)
            {
                Dgv_CellDoubleClick(Dgv, new DataGridViewCellEventArgs(Dgv.CurrentCell.ColumnIndex, Dgv.CurrentCell.RowIndex));
            }
        }


    }
}
