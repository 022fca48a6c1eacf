/*
 * Builds a per-customer outbound summary: for one related unit and a date window it totals
 * quantity and amount per goods item from detail rows and shows an average price for each.
 * btSearch_Click assembles an SQL string from paired operator and value controls, then ShowDb
 * streams the result into the merge grid and passes the quantity and amount columns to
 * BomListBuilder.dgvsum. The filled grid then drives copying, picture viewing, numeric sorting,
 * export and two report previews, which rebuild a table from the grid's cell text. During a search
 * a static thread shows a waiting dialog while the shared EndTD setting is cleared and then set
 * again. Operator permissions hide the price columns and gate export and printing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Threading;
using belbenor;


namespace Inventory.UI
{
    public partial class CustomerSummaryForm : System.Windows.Forms.Form
    {
        #region 类内变量
        #endregion
        #region 等待加载画面
        private static bool isRuning = false;
        /// <summary>
        /// Static, so one wait-thread reference is shared by every open instance of this form;
        /// btSearch_Click overwrites it with a new thread at each search.
        /// </summary>
        static System.Threading.Thread TD;
        /// <summary>
        /// Runs as the body of TD: ShowDialog blocks this background thread, not the UI thread,
        /// until the waiting form closes, so the grid can be filled meanwhile. The waiting form is
        /// created on this thread and belongs to it.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (TD.IsAlive)
            {
                frmWaiting f = new frmWaiting("正在努力加载中！请稍候...");
                f.ShowDialog();
            }
        }
        private void tdStart()
        {
            isRuning = true;
            TD = null;
            TD = new System.Threading.Thread(new System.Threading.ThreadStart(ShowWaitFrm));
            TD.Start();
        }
        private void tdStop()
        {
            isRuning = false;
            TD.Abort();
            TD = null;
        }
        #endregion
        #region 窗体回调函数区
        //回调函数：查询相关单位
        void s_r_xgdw(List<string> _xgdwlst)
        {
            // An empty list from the selection dialog leaves the current customer text unchanged.
            if (_xgdwlst.Count > 0)
            {
                // Only the first selected entry is used: it is split on the configured separator,
                // and its first field becomes the customer value that btSearch_Click matches
                // against TB_05.S03.
                string[] stmp = _xgdwlst[0].Trim().Split(AppCore.AppSettings.ch);
                cmbxgdw.Text = stmp[0].Trim();
            }
        }
        #endregion
        #region 窗体函数区域
        public CustomerSummaryForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since Dgv only exists after it.
            BomListBuilder.KeepNewRowValues(Dgv);
        }

        /// <summary>
        /// Copies the grid into an all-string DataTable for the report preview. There is one column
        /// per grid column, named by the column's Name (xgdw, bm, … s20), so report fields bind to
        /// those names. Every grid row is copied, including the last row at NewRowIndex, and hidden
        /// columns are included too. Convert.ToString turns a null cell into an empty string.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {

            DataTable dt = new DataTable();

            // 列强制转换 

            for (int count = 0; count < dgv.Columns.Count; count++)
            {

                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());

                dt.Columns.Add(dc);

            }

            for (int count = 0; count < dgv.Rows.Count; count++)
            {

                DataRow dr = dt.NewRow();

                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {

                    // Cells are indexed by position, so the row's cell order must match the column
                    // order added above.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);

                }

                dt.Rows.Add(dr);

            }


            // 返回转换后的table 
            return dt;
        }

        /// <summary>
        /// 设置combox类控件的下拉值
        /// </summary>
        public static void setDbtocmb(string sqlstr, System.Windows.Forms.ComboBox cmb)
        {
            // 设置combox类控件的下拉值
            System.Collections.ArrayList items = new System.Collections.ArrayList();
            // Replaces the item list rather than appending to it, using the strings returned for
            // sqlstr; an empty result leaves the box with no items. The box's Text is set
            // separately, which is why FrmRkTj_Load clears it afterwards.
            items = AppCore.Sub.GetStrLst(sqlstr);
            cmb.Items.Clear();
            if (items.Count > 0)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    cmb.Items.Add(items[i].ToString());
                }
            }
            GC.Collect();
        }


        /// <summary>
        /// 判断数值数据
        /// </summary>
        /// <param name="strNumber">要判断数据</param>
        /// <returns></returns>
        public bool IsNumber(string strNumber)
        {
            strNumber = strNumber.Replace(",", "");
            Regex notNumberRegex = new Regex(@"[^0-9.-]");

            Regex twoDot = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            Regex twoMinus = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");

            string faterm = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string term = @"^([-]|[0-9])[0-9]*$";

            Regex getWay = new Regex("(" + faterm + ")|(" + term + ")");

            return (!notNumberRegex.IsMatch(strNumber) && !twoDot.IsMatch(strNumber) && !twoMinus.IsMatch(strNumber) && getWay.IsMatch(strNumber));
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so that a value stays inside the quoted SQL literal it is
            // formatted into; e.g. A'B becomes A''B, and null becomes an empty string. No other
            // character is changed.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 带合并单元格的DataGridView合计用
        /// </summary>
        /// <param name="dgv">要统计的DataGridView</param>
        /// <param name="rsl">数量列号</param>
        /// <param name="rje">金额列号</param>
        public static void SumRows(RowMergeView dgv, int rsl, int rje)
        {
            decimal ddSl = new decimal(0);//记录总数量
            decimal ddJe = new decimal(0);//记录总金额
            decimal csl = new decimal(0);//用于插值
            decimal cje = new decimal(0);//用于插值
            if (dgv.Rows.Count > 1)
            {
                for (int i = 0; i < dgv.NewRowIndex; i++)
                {
                    if (dgv[rsl, i].Value == null || string.IsNullOrEmpty(dgv[rsl, i].Value.ToString().Trim()))
                    {
                        csl = 0;
                    }
                    else
                    {
                        csl = Convert.ToDecimal(dgv[rsl, i].Value);
                    }
                    if (dgv[rje, i].Value == null || string.IsNullOrEmpty(dgv[rje, i].Value.ToString().Trim()))
                    {
                        cje = 0;
                    }
                    else
                    {
                        cje = Convert.ToDecimal(dgv[rje, i].Value);
                    }
                    ddSl += csl;
                    ddJe += cje;
                }
                dgv[rsl - 2, dgv.NewRowIndex].Value = "合计";
                dgv[rsl - 2, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                dgv[rsl, dgv.NewRowIndex].Value = ddSl.ToString();
                dgv[rsl, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                dgv[rje, dgv.NewRowIndex].Value =string.Format(AppCore.AppSettings.XswFmtStr_Je,ddJe);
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
        /// Fills the grid from sqlstr one row at a time. The reader type is picked by the
        /// configured database type, and both loops build the same thirteen cells in the designer's
        /// column order (xgdw, bm, pm, gg, lb, z1, z2, z3, dw, csl, cdj, cje, s20). Positions 9 and
        /// 11 are therefore quantity and amount. The form title shows a running count during the
        /// fill and is restored at the end.
        /// </summary>
        public static void ShowDb(RowMergeView dgv, string sqlstr, CustomerSummaryForm frm)
        {
            // Clearing first means each search replaces the previous result instead of adding to
            // it.
            dgv.Rows.Clear();
            // The grid is hidden while rows are added one at a time, so it is not repainted after
            // every Rows.Add; it is shown again once the totals are written.
            dgv.Visible = false;

            //标题
            string originalTitle = frm.Text;
            int rowCount = 0;
            if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // The using covers only the while loop that follows, so the reader is disposed
                // once all rows have been read.
                using (OleDbDataReader dr = AppCore.Sub.GetOleDbReader(sqlstr))
                //取值并绑定数据
                //加载数据
                while (dr.Read())
                {
                    System.Windows.Forms.DataGridViewRow gridRow = new System.Windows.Forms.DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["XGDW"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["BM"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["PM"].ToString();
                    // The pm cell is coloured by whether a picture file exists. With
                    // picNameUseHpid equal to 1 the file is the item code plus .jpg; otherwise it
                    // is the name stored in s20. The folder is BomListBuilder.zbDir for Access and
                    // AppPath otherwise, followed directly by 货品图片, so that base path must end
                    // with a separator.
                    if (BomListBuilder.picNameUseHpid != 1)
                    {
                        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format("{0}货品图片\\{1}", BomListBuilder.zbDir, dr["s20"].ToString())))
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.ToolTipText = "无图片";
                            }
                            else
                            {
                                // Orange text with the 有图片 tooltip marks the rows where
                                // Dgv_CellDoubleClick can open a picture.
                                cell.Style.ForeColor = Color.Orange;
                                cell.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format("{0}货品图片\\{1}", AppCore.AppSettings.AppPath, dr["s20"].ToString())))
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.ToolTipText = "无图片";
                            }
                            else
                            {
                                cell.Style.ForeColor = Color.Orange;
                                cell.ToolTipText = "有图片";
                            }
                        }
                    }
                    else
                    {
                        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, dr["bm"].ToString())))
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.ToolTipText = "无图片";
                            }
                            else
                            {
                                cell.Style.ForeColor = Color.Orange;
                                cell.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.AppPath, dr["bm"].ToString())))
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.ToolTipText = "无图片";
                            }
                            else
                            {
                                cell.Style.ForeColor = Color.Orange;
                                cell.ToolTipText = "有图片";
                            }
                        }
                    }

                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["GG"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["LB"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["z1"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["z2"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["z3"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["DW"].ToString();
                    gridRow.Cells.Add(cell);
                    //增加平均价格

                    decimal dsl = Convert.ToDecimal(dr["SL"]);
                    decimal dje = Convert.ToDecimal(dr["JE"]);
                    decimal ddj = new decimal(0);
                    // The average price is JE divided by SL; e.g. SL 4 and JE 10 give 2.5. A zero
                    // quantity yields 0 instead of raising DivideByZeroException.
                    if (dsl == 0)
                    {
                        ddj = new decimal(0);
                    }
                    else
                    {
                        ddj = dje / dsl;
                    }

                    cell = new DataGridViewTextBoxCell();
                    // Numbers are stored as strings built from the configured format strings,
                    // which is why Dgv_SortCompare converts them back to decimal when sorting.
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, dsl);
                    gridRow.Cells.Add(cell);
                    //显示当前客户对此货品的平均单价
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, ddj);
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, dje);
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // s20 goes into the hidden last column, where Dgv_CellDoubleClick reads it to
                    // find the picture file.
                    cell.Value = dr["s20"].ToString();
                    gridRow.Cells.Add(cell);
                    dgv.Rows.Add(gridRow);
                    rowCount++;
                    // The title shows the original title plus the number of rows loaded so far.
                    // DoEvents lets the window repaint and process input during long loads;
                    // btSearch_Click disables the filter group meanwhile, so its search button
                    // cannot be clicked again.
                    frm.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", originalTitle, rowCount.ToString());
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            else if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                // Same cell layout as the Access branch; only the reader type differs. With any
                // other database type nothing is read, and the grid holds only its last row.
                using (SqlDataReader dr = AppCore.Sub.GetSqlReader(sqlstr))
                //取值并绑定数据
                while (dr.Read())
                {
                    System.Windows.Forms.DataGridViewRow gridRow = new System.Windows.Forms.DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["XGDW"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["BM"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["PM"].ToString();
                    if (BomListBuilder.picNameUseHpid != 1)
                    {
                        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format("{0}货品图片\\{1}", BomListBuilder.zbDir, dr["s20"].ToString())))
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.ToolTipText = "无图片";
                            }
                            else
                            {
                                cell.Style.ForeColor = Color.Orange;
                                cell.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format("{0}货品图片\\{1}", AppCore.AppSettings.AppPath, dr["s20"].ToString())))
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.ToolTipText = "无图片";
                            }
                            else
                            {
                                cell.Style.ForeColor = Color.Orange;
                                cell.ToolTipText = "有图片";
                            }
                        }
                    }
                    else
                    {
                        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, dr["bm"].ToString())))
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.ToolTipText = "无图片";
                            }
                            else
                            {
                                cell.Style.ForeColor = Color.Orange;
                                cell.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.AppPath, dr["bm"].ToString())))
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.ToolTipText = "无图片";
                            }
                            else
                            {
                                cell.Style.ForeColor = Color.Orange;
                                cell.ToolTipText = "有图片";
                            }
                        }
                    }
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["GG"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["LB"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["z1"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["z2"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["z3"].ToString();
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["DW"].ToString();
                    gridRow.Cells.Add(cell);
                    //增加平均价格

                    decimal dsl = Convert.ToDecimal(dr["SL"]);
                    decimal dje = Convert.ToDecimal(dr["JE"]);
                    decimal ddj = new decimal(0);
                    if (dsl == new decimal(0))
                    {
                        ddj = new decimal(0);
                    }
                    else
                    {
                        ddj = dje / dsl;
                    }
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, dsl);
                    gridRow.Cells.Add(cell);
                    //显示当前客户对此货品的平均单价
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, ddj);
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, dje);
                    gridRow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s20"].ToString();
                    gridRow.Cells.Add(cell);
                    dgv.Rows.Add(gridRow);
                    rowCount++;
                    frm.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", originalTitle, rowCount.ToString());
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            // Columns 9 (csl) and 11 (cje) are passed with their format strings. These indexes
            // depend on the cell order built above, so adding or moving a grid column means
            // updating them.
            BomListBuilder.dgvsum(true, dgv, 9, AppCore.AppSettings.XswFmtStr_Sl, 11, AppCore.AppSettings.XswFmtStr_Je);
            // Selects column 1 (bm) of the last row at NewRowIndex after the fill; this runs even
            // when no data row was read.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
            frm.Text = originalTitle;
            // Forces a full collection after the many cell objects created during the fill.
            GC.Collect();
        }

        private void DgvToCsv(System.Windows.Forms.DataGridView dgv, string fileName, int ix)
        {
            //处理表格数据到excel文件里
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel文件(*.xls)|*.xls";
            fileDialog.FilterIndex = 0;
            fileDialog.Title = "将数据保存为Excel文件";
            fileDialog.FileName = fileName;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                Stream myStream;
                myStream = fileDialog.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding(0));
                string str = "";
                try
                {
                    //写标题
                    sw.WriteLine("");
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
                    int DaYin = AppCore.AppSettings.IntZs;
                    if (DaYin == Convert.ToInt32(StringCipher.Decode("omtfwamS7JE=")) && AppCore.AppSettings.IsTrial != Convert.ToInt32(StringCipher.Decode("f6GWqlISErk=")))
                    {
                        DaYin = dgv.Rows.Count;
                    }
                    else if (dgv.Rows.Count < DaYin)
                    {
                        DaYin = dgv.Rows.Count;
                    }
                    for (int j = 0; j < DaYin; j++)
                    {
                        string tmpStr = "";
                        for (int i = 0; i < dgv.Columns.Count - ix; i++)
                        {
                            if (i > 0)
                            {
                                tmpStr += "\t";
                            }
                            if (dgv.Rows[j].Cells[i].Value == null)
                            {
                                tmpStr = tmpStr ?? "";
                            }
                            else
                            {
                                tmpStr += dgv.Rows[j].Cells[i].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(tmpStr);
                    }
                    sw.Close();
                    myStream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(fileDialog.FileName);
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

        #endregion
        #region 窗体事件区域
        /// <summary>
        /// 窗体加载函数
        /// </summary>
        private void FrmRkTj_Load(object sender, EventArgs e)
        {
            // The designer sets StartPosition to CenterScreen, but these assignments run on Load
            // and move the window to position 0,0.
            this.Left = 0;
            this.Top = 0;
            // Default operators are exact match for customer, category and document type, and
            // substring match for the text fields. btSearch_Click appends a clause only when both
            // the operator and its value are non-empty, so these defaults let a typed value take
            // effect without choosing an operator first.
            Gxfxgdw.Text = "等于";
            Gxflb.Text = "等于";
            Gxfpm.Text = "包含";
            Gxfhpbm.Text = "包含";
            gxfDjlx.Text = "等于";
            gxfz1.Text = "包含";
            gxfz2.Text = "包含";
            gxfz3.Text = "包含";
            gxfgg.Text = "包含";
            //回填自定义货品信息
            lblz1.Text = AppCore.AppSettings.HpZdy1;
            lblz2.Text = AppCore.AppSettings.HpZdy2;
            lblz3.Text = AppCore.AppSettings.HpZdy3;
            this.Dgv.Columns["z1"].HeaderText = AppCore.AppSettings.HpZdy1;
            this.Dgv.Columns["z2"].HeaderText = AppCore.AppSettings.HpZdy2;
            this.Dgv.Columns["z3"].HeaderText = AppCore.AppSettings.HpZdy3;

            System.DateTime now = System.DateTime.Now;
            dtTo.Value = System.DateTime.Now;
            // Sets the first day of the current month through AddDays(1 - Day); e.g. on day 17
            // this adds -16. The time of day is kept, but btSearch_Click uses only the date part
            // through its key format.
            dtFrom.Value = now.AddDays(1 - now.Day);
            // Fills the customer list from tb_02 rows with i01 = 0, sorted by s01. s01 is the
            // value matched against TB_05.S03 and looked up again by the print handlers.
            setDbtocmb("select s01 from tb_02 where i01=0 order by s01", cmbxgdw);
            // Starts with no customer chosen, so a search needs the user to pick or type one.
            cmbxgdw.Text = "";
            // Operators flagged NoSeeCbj, or matched by NoSeeXsj, lose the average price and
            // amount columns and the full report item; the quantity-only report stays available to
            // them.
            if (AppCore.AppSettings.CurrentOperator.NoSeeCbj ||
                BomListBuilder.NoSeeXsj(AppCore.AppSettings.CurrentOperator.Code))
            {
                bool visible = false;//无查看成本权限
                this.Dgv.Columns["cdj"].Visible = visible;
                this.Dgv.Columns["cje"].Visible = visible;
                tsbPrint01b.Visible = visible;
            }
            //回填显示设置
            string sqlstr = AppCore.Sub.GetOneStr("select s02 from tb_07 where i99=1501");
            DataGridView dgv = this.Dgv;
            // Display settings are kept in tb_07 row i99 = 1501 as one string split on
            // AppSettings.ch. Fields 0 to 2 are flags for z1 to z3: 0 hides that custom field's
            // grid column, label, operator box and value box, and any other integer shows them.
            if (!string.IsNullOrEmpty(sqlstr))
            {
                string[] sarr = sqlstr.Split(AppCore.AppSettings.ch);
                if (sarr.Length > 1)
                {
                    bool showCustom1 = true;
                    bool showCustom2 = true;
                    bool showCustom3 = true;
                    // int.Parse throws on non-numeric text, and indexes up to 4 are read, so the
                    // stored value must hold at least five numeric fields.
                    if (int.Parse(sarr[0]) == 0)
                    {
                        showCustom1 = false;
                    }
                    if (int.Parse(sarr[1]) == 0)
                    {
                        showCustom2 = false;
                    }
                    if (int.Parse(sarr[2]) == 0)
                    {
                        showCustom3 = false;
                    }
                    int xx = int.Parse(sarr[3]);
                    int xj = int.Parse(sarr[4]);
                    dgv.Columns["z1"].Visible = showCustom1;
                    this.lblz1.Visible = showCustom1;
                    this.gxfz1.Visible = showCustom1;
                    this.txtz1.Visible = showCustom1;
                    dgv.Columns["z2"].Visible = showCustom2;
                    this.lblz2.Visible = showCustom2;
                    this.gxfz2.Visible = showCustom2;
                    this.txtz2.Visible = showCustom2;
                    dgv.Columns["z3"].Visible = showCustom3;
                    this.lblz3.Visible = showCustom3;
                    this.gxfz3.Visible = showCustom3;
                    this.txtz3.Visible = showCustom3;
                }
            }
            else
            {
                // When the setting is empty, a default of five 1 fields is written through an
                // UPDATE, which only takes effect if the i99 = 1501 row already exists. This load
                // keeps the designer's visible state.
                ArrayList List = new ArrayList();
                List.Add(string.Format("update tb_07 set s02='{0}' where i99=1501", "1|1|1|1|1"));
                AppCore.Sub.ExeSqlNonQuery(List);
            }
        }
        /// <summary>
        /// 按条件查询
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            // The customer is required, because the report covers one customer and the print
            // handlers look up its details from this same text.
            if (string.IsNullOrEmpty(this.cmbxgdw.Text))
            {
                MessageBox.Show("客户名称不能为空，请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            AppCore.AppSettings.EndTD = false;
            // A new thread is created at each search and stored in the static TD, replacing any
            // earlier reference. The waiting dialog it shows runs on that thread while this
            // handler keeps the UI thread busy.
            TD = new System.Threading.Thread(new System.Threading.ThreadStart(ShowWaitFrm));
            TD.Start();
            Cursor = Cursors.WaitCursor;
            // Disabling the filter group blocks new searches and filter edits while ShowDb calls
            // DoEvents; the finally block enables it again even when the query throws.
            this.gp.Enabled = false;
            try
            {
            string fromKey = string.Empty;
            string toKey = string.Empty;
            // Each key is a literal B followed by eight date digits; 'B' is not a DateTime format
            // specifier, so it is copied as is. LEFT(ST,9) of each detail row is compared to these
            // keys as text, which orders like dates because every key has the same fixed width.
            // Both ends are inclusive, so the whole of dtTo's day is counted.
            fromKey = dtFrom.Value.ToString("ByyyyMMdd");
            toKey = dtTo.Value.ToString("ByyyyMMdd");
            // Joins detail rows (TB_05B) to goods (TB_01) on I02 = ID and to their header (TB_05)
            // on S01. It keeps rows with I99 = 0, I09 = 0, i05 = 1 and an S01 other than '-1', and
            // sums D07 as SL and D09 as JE. Filters are appended to this WHERE clause and the
            // GROUP BY comes last, so the order of these concatenations matters.
            string sqlstr = string.Format("SELECT TB_05.S03 AS XGDW,TB_01.S01 AS BM,TB_01.S02 AS PM, TB_01.S03 AS GG, TB_01.S04 AS LB, TB_01.S05 AS DW,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3 ,"
                  + "sum(TB_05B.D07) AS SL,sum(TB_05B.D09) AS JE,tb_01.s20 as s20 "
                  + "FROM TB_05B, TB_05, TB_01 "
                  + "WHERE (TB_05B.I02=TB_01.ID) And (TB_05B.S01=TB_05.S01) AND (TB_05B.I99=0) AND (TB_05B.I09=0) "
                  + "AND (TB_05B.S01<>'-1') AND (LEFT(TB_05B.ST,9)>='{0}') "
                  + "AND (LEFT(TB_05B.ST,9)<='{1}') and tb_05b.i05=1", fromKey, toKey);

            // Filters the customer on the header's S03. Gxfxgdw is a drop-down list offering only
            // 等于, so the other cases apply only if its items change.
            if (!string.IsNullOrEmpty(cmbxgdw.Text) && !string.IsNullOrEmpty(Gxfxgdw.Text))
            {
                // The operator text picks the clause: 等于 and 不等于 compare exactly, while 包含 and 不包含
                // wrap the value in % for a substring LIKE; any other text adds nothing. EscapeSql
                // doubles only quotes, so a % or _ in the value still acts as a LIKE wildcard.
                switch (Gxfxgdw.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_05.S03 ='{0}')", EscapeSql(cmbxgdw.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_05.S03 <>'{0}')", EscapeSql(cmbxgdw.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_05.S03 like '%{0}%')", EscapeSql(cmbxgdw.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_05.S03 not like '%{0}%')", EscapeSql(cmbxgdw.Text));
                        break;
                }
            }

            // Filters the document type on TB_05.s20. cmbDjlxCz is given no items in the designer,
            // so its value is whatever is typed.
            if (!string.IsNullOrEmpty(cmbDjlxCz.Text) && !string.IsNullOrEmpty(gxfDjlx.Text))
            {
                switch (gxfDjlx.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_05.s20 ='{0}')", EscapeSql(cmbDjlxCz.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_05.s20 <>'{0}')", EscapeSql(cmbDjlxCz.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_05.s20 like '%{0}%')", EscapeSql(cmbDjlxCz.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_05.s20 not like '%{0}%')", EscapeSql(cmbDjlxCz.Text));
                        break;
                }
            }

            // Filters the item code on TB_01.S01, the same column that ShowDb puts in the bm grid
            // column.
            if (!string.IsNullOrEmpty(txthpbm.Text) && !string.IsNullOrEmpty(Gxfhpbm.Text))
            {
                switch (Gxfhpbm.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.S01 ='{0}')", EscapeSql(txthpbm.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.S01 <>'{0}')", EscapeSql(txthpbm.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.S01 like '%{0}%')", EscapeSql(txthpbm.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.S01 not like '%{0}%')", EscapeSql(txthpbm.Text));
                        break;
                }
            }

            // Filters the item name on TB_01.S02.
            if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(Gxfpm.Text))
            {
                switch (Gxfpm.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.S02 ='{0}')", EscapeSql(txtpm.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.S02 <>'{0}')", EscapeSql(txtpm.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.S02 like '%{0}%')", EscapeSql(txtpm.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.S02 not like '%{0}%')", EscapeSql(txtpm.Text));
                        break;
                }
            }            
            
            
            // Filters the specification on TB_01.S03. txtgg is a Simple-style combo box and is
            // read through Text like the text boxes.
            if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
            {
                switch (gxfgg.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.S03 ='{0}')", EscapeSql(txtgg.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.S03 <>'{0}')", EscapeSql(txtgg.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.S03 like '%{0}%')", EscapeSql(txtgg.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.S03 not like '%{0}%')", EscapeSql(txtgg.Text));
                        break;
                }
            }

            // The three custom-field filters target TB_01.s11, s12 and s13, the columns selected
            // as z1, z2 and z3. Only Text is checked, so a filter hidden by FrmRkTj_Load still
            // applies if its box holds text.
            if (!string.IsNullOrEmpty(txtz1.Text) && !string.IsNullOrEmpty(gxfz1.Text))
            {
                switch (gxfz1.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.s11 ='{0}')", EscapeSql(txtz1.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.s11 <>'{0}')", EscapeSql(txtz1.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.s11 like '%{0}%')", EscapeSql(txtz1.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.s11 not like '%{0}%')", EscapeSql(txtz1.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(txtz2.Text) && !string.IsNullOrEmpty(gxfz2.Text))
            {
                switch (gxfz2.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.s12 ='{0}')", EscapeSql(txtz2.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.s12 <>'{0}')", EscapeSql(txtz2.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.s12 like '%{0}%')", EscapeSql(txtz2.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.s12 not like '%{0}%')", EscapeSql(txtz2.Text));
                        break;
                }
            }
            if (!string.IsNullOrEmpty(txtz3.Text) && !string.IsNullOrEmpty(gxfz3.Text))
            {
                switch (gxfz3.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.s13 ='{0}')", EscapeSql(txtz3.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.s13 <>'{0}')", EscapeSql(txtz3.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.s13 like '%{0}%')", EscapeSql(txtz3.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.s13 not like '%{0}%')", EscapeSql(txtz3.Text));
                        break;
                }
            }
            // Filters the category on TB_01.S04, and the value 全部 counts as no filter. cmblb gets
            // no items in the code shown, so its value is typed.
            if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(Gxflb.Text) && cmblb.Text != "全部")
            {
                switch (Gxflb.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" AND (TB_01.S04 ='{0}')", EscapeSql(cmblb.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" AND (TB_01.S04 <>'{0}')", EscapeSql(cmblb.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(" AND (TB_01.S04 like '%{0}%')", EscapeSql(cmblb.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" AND (TB_01.S04 not like '%{0}%')", EscapeSql(cmblb.Text));
                        break;
                }
            }

            // Grouping by every selected non-aggregate column gives one row per customer and item
            // with its attributes, so SL and JE are totals over all matching detail rows in the
            // window.
            sqlstr += " group by TB_05.S03,TB_01.S01,TB_01.S02, TB_01.S03, TB_01.S04, TB_01.S05,tb_01.s11,tb_01.s12,tb_01.s13,tb_01.s20";
            // Runs on the UI thread, so the handler returns only after every row has been loaded.
            ShowDb(Dgv, sqlstr, this);
            // Rows.Count includes the last row at NewRowIndex, so one is subtracted; e.g. 3 result
            // rows give Rows.Count 4 and a status of 3.
            if (Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            }
            finally
            {
                this.gp.Enabled = true;
                this.Cursor = Cursors.Default;
                // EndTD is cleared before the wait thread starts and set again once the search
                // ends, also when it failed.
                AppCore.AppSettings.EndTD = true;
            }
        }
        /// <summary>
        /// Each click does two things: it attaches the copy menu and updates the position shown in
        /// the status bar.
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //允许复制
            DataGridView dgv = (DataGridView)sender;
            // The copy menu is attached to a cell only when the cell has non-blank text. Once
            // attached it stays on that cell until the next search clears the rows.
            if (e.RowIndex != -1 && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && dgv.CurrentCell.Value.ToString().Trim().Length > 0)
            {
                dgv.CurrentCell.ContextMenuStrip = tcmenu_copy;
            }
            //显示当前数
            if (Dgv.CurrentCell != null && Dgv.Rows.Count > 1)
            {
                // On a data row the status shows position/count, e.g. 3/10 for the third of 10
                // rows; on the last row at NewRowIndex it shows only the count.
                if (Dgv.CurrentRow.Index != Dgv.NewRowIndex)
                {
                    this.ztl_lbl1.Text = string.Format("{0}/{1}", Dgv.CurrentRow.Index + 1, Dgv.Rows.Count - 1);
                }
                else
                {
                    ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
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

        /// <summary>
        /// Export needs permission i06 under code 17, while printing checks i07. The file name is
        /// the form title plus a yyyyMMddHHmm timestamp, and a line with the date range goes to the
        /// export header. BomListBuilder.dgvtocsv does the writing.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            //导出数据
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 17, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            BomListBuilder.dgvtocsv(this.Dgv, this.Text + System.DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("统计日期：{0}-{1}", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }
        /// <summary>
        /// A right-click only updates the menu caption to show the value. It reads CurrentCell, not
        /// the cell under the pointer (e.RowIndex, e.ColumnIndex), so the caption and the copied
        /// text both follow the selected cell.
        /// </summary>
        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Right
                && dgv.CurrentCell != null
                && dgv.CurrentCell.Value != null
                && !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
            {
                menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
            }
        }

        private void menu01_Click(object sender, EventArgs e)
        {

            try
            {
                // Copies the selected cell's text, calling Clear first so the clipboard holds only
                // this text. Any exception, such as from a null cell value or a busy clipboard, is
                // swallowed and nothing is copied.
                if (Dgv.CurrentCell != null && !string.IsNullOrEmpty(Dgv.CurrentCell.Value.ToString()))
                {
                    Clipboard.Clear();
                    Clipboard.SetText(Dgv.CurrentCell.Value.ToString());
                }
            }
            catch { }
        }

        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Full report: needs permission i07 under code 17, and FrmRkTj_Load hides this item from
        /// operators who may not see prices. The grid is copied with GetDgvToTable, so the report
        /// gets exactly the cell text shown, including the last row, as table ckhzb.
        /// </summary>
        private void 打印报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 17, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(this.Dgv);
            dt.TableName = "ckhzb";
            ds.Tables.Add(dt);
            string gsmc = string.Empty;
            string s1 = string.Empty;
            // p1 to p3 are the header texts for the date range, today's date and the operator
            // name.
            string p1 = string.Format("统计日期：从 {0} 到 {1} ", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));
            string p3 = string.Format("制表日期：{1}", AppCore.AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string p2 = string.Format("制表人：{0}", AppCore.AppSettings.CurrentOperator.Name);
            //公司名称
            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppCore.AppSettings.zbMc;
            }
            else
            {
                gsmc = AppCore.AppSettings.softuser.mc;
            }
            // s1 is the current title, which ShowDb has already restored to the original after
            // loading.
            s1 = this.Text;



            // Looks up the customer's tb_02 row by the text now in the customer box, which may
            // differ from the last search if it was edited since. When no row matches, p7 to p10
            // print empty.
            DataTable tb = AppCore.Sub.GetDt(string.Format("select * from tb_02 where s01='{0}'", EscapeSql(cmbxgdw.Text)));
            string xgmc = "";
            string lxr = "";
            string dh = "";
            string dz = "";
            string czhm = "";
            if (tb.Rows.Count > 0)
            {
                xgmc = tb.Rows[0]["s02"].ToString();
                lxr = tb.Rows[0]["s05"].ToString();
                dz = tb.Rows[0]["s06"].ToString();
                dh = tb.Rows[0]["s03"].ToString();
                czhm = tb.Rows[0]["s04"].ToString();
            }

            // Parameters are passed as name|value strings. p8 joins s05 and s06 with a space, p11
            // is the customer value itself and p12 is always empty.
            ArrayList reportParams = new ArrayList();
            reportParams.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            reportParams.Add(string.Format("{0}|{1}", "s1", s1));
            reportParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            reportParams.Add(string.Format("{0}|{1}", "p1", p1));
            reportParams.Add(string.Format("{0}|{1}", "p2", p2));
            reportParams.Add(string.Format("{0}|{1}", "p3", p3));
            reportParams.Add(string.Format("{0}|{1}", "p4",lblz1.Text));
            reportParams.Add(string.Format("{0}|{1}", "p5",lblz2.Text));
            reportParams.Add(string.Format("{0}|{1}", "p6",lblz3.Text));
            reportParams.Add(string.Format("{0}|{1}", "p7", xgmc));
            reportParams.Add(string.Format("{0}|{1}", "p8", string.Format("{0} {1}", lxr, dz)));
            reportParams.Add(string.Format("{0}|{1}", "p9", dh));
            reportParams.Add(string.Format("{0}|{1}", "p10", czhm));
            reportParams.Add(string.Format("{0}|{1}", "p11", cmbxgdw.Text));
            reportParams.Add(string.Format("{0}|{1}", "p12", ""));//客户备注未
            ReportPreviewForm frm = new ReportPreviewForm(dt, "ckdzhzb_kh.frx", reportParams);
            frm.Show();
        }

        /// <summary>
        /// Same steps as the full report but with the ckdzhzbb_kh.frx layout; this item stays
        /// visible for operators whose price columns are hidden.
        /// </summary>
        private void 打印报表仅数量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 17, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(this.Dgv);
            dt.TableName = "ckhzb";
            ds.Tables.Add(dt);
            string gsmc = string.Empty;
            string s1 = string.Empty;
            string p1 = string.Format("统计日期：从 {0} 到 {1} ", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));
            string p3 = string.Format("制表日期：{1}", AppCore.AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string p2 = string.Format("制表人：{0}", AppCore.AppSettings.CurrentOperator.Name);
            //公司名称
            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppCore.AppSettings.zbMc;
            }
            else
            {
                gsmc = AppCore.AppSettings.softuser.mc;
            }
            s1 = this.Text;


            DataTable tb = AppCore.Sub.GetDt(string.Format("select * from tb_02 where s01='{0}'", EscapeSql(cmbxgdw.Text)));
            string xgmc = "";
            string lxr = "";
            string dh = "";
            string dz = "";
            string czhm = "";
            if (tb.Rows.Count > 0)
            {
                xgmc = tb.Rows[0]["s02"].ToString();
                lxr = tb.Rows[0]["s05"].ToString();
                dz = tb.Rows[0]["s06"].ToString();
                dh = tb.Rows[0]["s03"].ToString();
                czhm = tb.Rows[0]["s04"].ToString();
            }

            ArrayList reportParams = new ArrayList();
            reportParams.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            reportParams.Add(string.Format("{0}|{1}", "s1", s1));
            reportParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            reportParams.Add(string.Format("{0}|{1}", "p1", p1));
            reportParams.Add(string.Format("{0}|{1}", "p2", p2));
            reportParams.Add(string.Format("{0}|{1}", "p3", p3));
            reportParams.Add(string.Format("{0}|{1}", "p4", lblz1.Text));
            reportParams.Add(string.Format("{0}|{1}", "p5", lblz2.Text));
            reportParams.Add(string.Format("{0}|{1}", "p6", lblz3.Text));
            reportParams.Add(string.Format("{0}|{1}", "p7", xgmc));
            reportParams.Add(string.Format("{0}|{1}", "p8", string.Format("{0} {1}", lxr, dz)));
            reportParams.Add(string.Format("{0}|{1}", "p9", dh));
            reportParams.Add(string.Format("{0}|{1}", "p10", czhm));
            reportParams.Add(string.Format("{0}|{1}", "p11", cmbxgdw.Text));
            reportParams.Add(string.Format("{0}|{1}", "p12", ""));//客户备注未
            ReportPreviewForm frm = new ReportPreviewForm(dt, "ckdzhzbb_kh.frx", reportParams);
            frm.Show();
        }
        /// <summary>
        /// Opens the related-unit picker modally with the arguments 0 and an empty string. Its
        /// myEvent passes the chosen entries to s_r_xgdw, which fills the customer box. A new
        /// dialog is created each time, so the handler is never attached twice to the same dialog.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw f = new FrmSelectXgdw(0, "");
            f.myEvent += new RelatedUnitSelectedHandler(s_r_xgdw);
            f.ShowDialog();
        }
        /// <summary>
        /// Opens the row's picture with the program associated with its file type, and ignores
        /// header clicks and the last row at NewRowIndex. The file is found as in ShowDb's
        /// colouring of the pm cell: the item code plus .jpg when picNameUseHpid is 1, otherwise
        /// the name in the hidden s20 column.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = this.Dgv;
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    string pz = "";
                    // With item-code names, a missing file does nothing and shows no message.
                    pz = string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppCore.AppSettings.AppPath, dgv["bm", e.RowIndex].Value.ToString());
                    if (File.Exists(pz))
                    {
                        System.Diagnostics.Process.Start(pz);
                    }
                }
                else
                {
                    string pz = "";
                    string picName = "";
                    // This branch uses CurrentRow, not e.RowIndex. menu_Showpic_Click passes the
                    // current cell, so the two agree when called from there.
                    picName = dgv.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(picName))
                    {

                        try
                        {

                            if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                // For Access the folder comes from zbPath with everything after
                                // its last backslash removed, then \货品图片 is appended; e.g.
                                // X\data.mdb gives X\货品图片. ShowDb uses BomListBuilder.zbDir
                                // instead, so the orange marking and this lookup agree only when
                                // both name the same folder. Any exception here is swallowed by
                                // the empty catch.
                                pz = string.Format("{0}\\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf("\\")));
                            }
                            else
                            {
                                pz = string.Format("{0}货品图片", AppCore.AppSettings.AppPath);
                            }
                            if (File.Exists(string.Format("{0}\\{1}", pz, picName)))
                            {
                                System.Diagnostics.Process.Start(string.Format("{0}\\{1}", pz, picName));
                            }
                            else
                            {
                                MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch
                        { }

                    }
                    else
                    {
                        // An empty s20 means no picture name is recorded for the item.
                        MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Grid values are formatted strings, so a plain text sort would put 10 before 9. For the
        /// numeric columns, both values are converted to decimal and compared instead.
        /// </summary>
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = this.Dgv;
            if (dgv.Columns[e.Column.Index].Name == "csl"
                || dgv.Columns[e.Column.Index].Name == "cdj"
                || dgv.Columns[e.Column.Index].Name == "cje"
                || dgv.Columns[e.Column.Index].Name == "szz1"
                || dgv.Columns[e.Column.Index].Name == "szz2")
            {
                try
                {
                    // Gives 1, -1 or 0 from the decimal comparison. If a value is not numeric
                    // text, the exception is swallowed and Handled stays false, so the default
                    // text comparison decides that pair.
                    e.SortResult = Convert.ToDecimal(e.CellValue1) > Convert.ToDecimal(e.CellValue2) ? 1 : Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    e.Handled = true;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Reuses the double-click handler for the selected cell, so the same row checks and file
        /// lookup apply. A current cell never has row index -1.
        /// </summary>
        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            if (this.Dgv.CurrentCell != null)
            {
                Dgv_CellDoubleClick(this.Dgv, new DataGridViewCellEventArgs(this.Dgv.CurrentCell.ColumnIndex, this.Dgv.CurrentCell.RowIndex));
            }
        }
        #endregion

    }
}
