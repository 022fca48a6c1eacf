/*
 * Queries production orders joined to their detail lines and products, filters them, and shows
 * each line's progress (plan, inspected, stocked, remaining) in a merged-row grid. btSearch_Click
 * turns the paired operator and value controls into SQL conditions and passes the statement to
 * ShowDb. ShowDb reads through an OleDb or Sql reader depending on the configured database type,
 * sums completed and inspected quantities from two tables it preloads, applies the numeric filters
 * in memory, and appends rows cell by cell in the grid's fixed column order. Totals, status
 * colours and, for one configured customer, defect sums are added afterwards. Load prepares
 * default dates, operators, custom column titles from tb_07 and dropdown contents. Toolbar
 * handlers export, print through two report forms, and mark checked orders closed before rerunning
 * the search.
 */
namespace Inventory.UI
{
    using belbenor;
    using Shared;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;
    using Microsoft.Reporting.WinForms;
    using Microsoft.Win32;
    using System.Data.SqlClient;

    public class FrmScwgJd : Form
    {
        /// <summary>
        /// Static, so it is shared by every open instance of this form; tdStart sets it to true and
        /// tdStop sets it to false.
        /// </summary>
        private static bool isRuning = false;
        /// <summary>
        /// Static handle to the background thread that shows the waiting dialog. tdStart replaces
        /// it and tdStop aborts it and clears it, so tdStop relies on tdStart having run first.
        /// </summary>
        private static Thread TD;

        /// <summary>
        /// Owns the context menu and timer1 created in InitializeComponent; Dispose releases them
        /// through this container.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The column fields below are added to Dgv in this same order, and ShowDb fills new rows
        /// by position rather than by name, so adding, removing or moving a column means changing
        /// both ShowDb branches to match.
        /// </summary>
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn dh;
        private DataGridViewTextBoxColumn rq;
        private DataGridViewTextBoxColumn xgdw;
        private DataGridViewTextBoxColumn bm;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn gg;
        private DataGridViewTextBoxColumn hpz1;
        private DataGridViewTextBoxColumn hpz2;
        private DataGridViewTextBoxColumn hpz3;
        private DataGridViewTextBoxColumn hpz4;
        private DataGridViewTextBoxColumn hpz5;
        private DataGridViewTextBoxColumn dgvMx_s01;
        private DataGridViewTextBoxColumn dgvMx_s02;
        private DataGridViewTextBoxColumn dgvMx_s03;
        private DataGridViewTextBoxColumn dgvMx_s04;
        private DataGridViewTextBoxColumn dgvMx_s05;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn dsl;
        private DataGridViewTextBoxColumn dj;
        private DataGridViewTextBoxColumn je;
        private DataGridViewTextBoxColumn yzj;
        private DataGridViewTextBoxColumn wzj;
        private DataGridViewTextBoxColumn ywc;
        private DataGridViewTextBoxColumn wwc;
        /// <summary>
        /// Holds the inspected quantity minus the stocked quantity, computed per line in ShowDb.
        /// </summary>
        private DataGridViewTextBoxColumn krk;
        /// <summary>
        /// bhg and lf are hidden by default. Load shows them, and ShowDb fills them, only for one
        /// hard-coded customer name.
        /// </summary>
        private DataGridViewTextBoxColumn bhg;
        private DataGridViewTextBoxColumn lf;
        private DataGridViewTextBoxColumn bz;
        private DataGridViewTextBoxColumn ysdh;
        private DataGridViewTextBoxColumn ddkh;
        private DataGridViewTextBoxColumn danzdy1;
        private DataGridViewTextBoxColumn rq2;
        private DataGridViewTextBoxColumn ry;
        private DataGridViewTextBoxColumn jbr;
        private DataGridViewTextBoxColumn zdr;
        private DataGridViewTextBoxColumn shr;
        /// <summary>
        /// A value of "-" marks an open order. ShowDb colours any other value as closed, and
        /// tsbJd_Click only closes rows whose value is empty or "-".
        /// </summary>
        private DataGridViewTextBoxColumn jdr;
        private DataGridViewTextBoxColumn djfz;
        /// <summary>
        /// Hidden column that carries the product's s20 value, selected under the alias s20.
        /// </summary>
        private DataGridViewTextBoxColumn s20;
        private StatusStrip ztl;
        private ToolStrip TSxm;
        private ToolStripButton tsbDC;
        private ToolStripButton tsbFH;
        private ToolStripStatusLabel ztl_lbl1;
        private ContextMenuStrip tcmenu_copy;
        private ToolStripMenuItem menu01;
        private GroupBox gp;
        private TextBox txtpm;
        private Label label2;
        private DateTimePicker dtTo;
        private DateTimePicker dtFrom;
        private Button btSearch;
        /// <summary>
        /// Gxfgg, cmbgg and LblS07cz are created hidden and placed directly on the form, outside
        /// the gp group box, unlike the other filter pairs.
        /// </summary>
        private ComboBox Gxfgg;
        private ComboBox Gxfpm;
        private Label label4;
        private ComboBox Gxfxgdw;
        private ComboBox cmbxgdw;
        private Label label3;
        private ComboBox cmbgg;
        private Label LblS07cz;
        /// <summary>
        /// The grid's new-row position (NewRowIndex) is used as the totals row by SumColumns and
        /// ShowDb, so the grid must keep its add-row line for those indexes to exist.
        /// </summary>
        private RowMergeView Dgv;
        private TextBox txthpbm;
        private ComboBox Gxfhpbm;
        private Label label13;
        private ToolStripLabel toolStripLabel1;
        private ComboBox gxfysdh;
        private ComboBox cmbysdh;
        private Label lblDjlx;
        private ToolStripDropDownButton tsbDY;
        private ToolStripMenuItem tsbPrint01;
        private ToolStripMenuItem tsbPrint01b;
        private ComboBox gxfdanzdy1;
        private ComboBox cmbdanzdy1;
        private Label lbldanzdy1;
        private ComboBox gxfddhm;
        private ComboBox cmbddhm;
        private Label label6;
        private ComboBox gxfddkh;
        private ComboBox cmbddkh;
        private Label label1;
        private ComboBox gxfdjfz;
        private ComboBox cmbdjfz;
        private Label label7;
        private ComboBox gxfjbr;
        private ComboBox cmbjbr;
        private Label label8;
        private ComboBox gxfjhs;
        /// <summary>
        /// A ComboBox in Simple style used as a numeric entry box. txtjhs_Leave normalizes its
        /// text, and ShowDb compares it against each line's plan quantity.
        /// </summary>
        private ComboBox txtjhs;
        private Label lbljhs;
        private ComboBox gxfwwgs;
        private ComboBox txtwwgs;
        private Label label10;
        private ComboBox gxfywgs;
        private ComboBox txtywgs;
        private Label label9;
        private Label label11;
        private DateTimePicker dtTo2;
        private DateTimePicker dtFrom2;
        private Label label12;
        /// <summary>
        /// When checked, btSearch_Click restricts tb_55.dt02 to the dtFrom2–dtTo2 range.
        /// </summary>
        private CheckBox chkdt2;
        private ToolStripMenuItem menu_Showpic;
        /// <summary>
        /// Checked by default; it adds the order-date range condition on tb_55.st using dtFrom and
        /// dtTo.
        /// </summary>
        private CheckBox chkXdrq_cz;
        private ToolStripButton tsb_YunDaochu;
        /// <summary>
        /// Its interval is 1 ms, so once enabled a tick arrives almost at once. timer1_Tick
        /// disables it first, so the dropdowns are refilled only once per enable.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ToolStripStatusLabel ztl_runtime;
        /// <summary>
        /// Checked by default; it excludes orders whose s11 is not "-", which is the field that
        /// closing sets.
        /// </summary>
        private CheckBox chkNoTj_yjd;
        private ToolStripButton tsbJd;
        private ToolStripMenuItem tsb_jd;
        /// <summary>
        /// Preset date ranges; picking one makes AppHelper.selectRqTjfw rewrite dtFrom and dtTo.
        /// </summary>
        private ComboBox cmbRqTjfw;
        /// <summary>
        /// The three status-strip labels act as links for saving, resetting and editing the grid
        /// layout. Each uses the key "scwgjdb".
        /// </summary>
        private ToolStripStatusLabel lnk_colsorder_save;
        private ToolStripStatusLabel lnk_colsorder_reset;
        private ToolStripStatusLabel tsbSetCol;

        /// <summary>
        /// The double-buffering and redraw-on-resize styles are set before the controls are built.
        /// They reduce flicker when the large grid repaints.
        /// </summary>
        public FrmScwgJd()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            this.InitializeComponent();
            // This call must follow InitializeComponent, because Dgv is still null before it.
            AppHelper.YouHuaDgv(Dgv);
        }

        /// <summary>
        /// Shows the shared wait service with a fixed message. Any exception from the service is
        /// swallowed, so the caller carries on even if the message cannot be shown.
        /// </summary>
        private void ShowWaitForm()
        {
            try
            {
                WaitFormService.Show();
                // The elapsed-seconds figure in the message is the constant 1; nothing here
                // updates it.
                WaitFormService.SetText("正在执行 ，请耐心等待....已耗时" + 1 + "秒");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the thread that tdStart creates. ShowDialog blocks that thread until the dialog
        /// is closed or tdStop aborts the thread.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (TD.IsAlive)
            {
                frmWaiting fw = new frmWaiting("正在努力加载中！请稍候...");
                fw.ShowDialog();
            }
        }

        /// <summary>
        /// Starts a fresh wait-dialog thread and overwrites any earlier TD reference. IsBackground
        /// means a still-running dialog thread does not keep the process alive.
        /// </summary>
        private void tdStart()
        {
            isRuning = true;
            TD = null;
            TD = new Thread(ShowWaitFrm);
            TD.IsBackground = true;
            TD.Start();
        }

        /// <summary>
        /// Must follow tdStart: if TD is null here, the Abort call throws NullReferenceException.
        /// After Abort the reference is cleared, so a second tdStop without a new tdStart throws.
        /// </summary>
        private void tdStop()
        {
            isRuning = false;
            TD.Abort();
            TD = null;
        }

        /// <summary>
        /// Copies the grid into a DataTable with all-string columns, which both print handlers use
        /// as their report data. The loop runs to Rows.Count, so the totals row at NewRowIndex is
        /// included. For example, 3 data rows plus the totals row give 4 DataRows of 40 values
        /// each.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            //初始化数据表
            DataTable dt = new DataTable();
            //数据列
            DataColumn dc;
            //列索引
            int columnIndex = 0;

            //创建数据列
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                // Columns are named after each grid column's Name, not its HeaderText, so report
                // fields bind to names such as dh or dsl.
                dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            //创建数据行,把DataGridView里的数据转到DataTable中
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                //数据行
                DataRow dr = dt.NewRow();

                //开始转数据
                for (columnIndex = 0; columnIndex < dgv.Columns.Count; columnIndex++)
                {
                    // Convert.ToString turns a null cell value into an empty string, so no DataRow
                    // field is left as DBNull.
                    dr[columnIndex] = Convert.ToString(dgv.Rows[count].Cells[columnIndex].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 执行数据库语句，并且将语句第一列结果显示到combobox中
        /// </summary>
        /// <param name="sqlstr">数据库执行语句</param>
        /// <param name="cmb">显示使用的combobox</param>
        /// <returns></returns>
        public static void setDbtocmb(string sqlstr, ComboBox cmb)
        {
            // This initial list is discarded as soon as dbSub.GetStrLst returns its own list.
            ArrayList lst = new ArrayList();
            //执行数据库语句
            lst = dbSub.GetStrLst(sqlstr);

            //清空combobox
            cmb.Items.Clear();

            //如果有结果则将其显示到下拉框
            if (lst.Count > 0)
            {
                for (int i = 0; i < lst.Count; i++)
                {
                    cmb.Items.Add(lst[i].ToString());
                }
            }
        }

        /*********************************
         *功能:判断是不是数字,包括小数
         *返回值:bool类型
         * ********************************/
        public bool IsNumber(String strNumber)
        {
            strNumber = strNumber.Replace(",", "");
            Regex notNumberRe = new Regex(@"[^0-9.-]");
            Regex twoDot = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");//两个小数点
            Regex twoNegativeSign = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");//两个负号
            string realNumberString = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";//带小数正则表达式
            string intNumberSting = @"^([-]|[0-9])[0-9]*$";		//匹配整数的正则表达式
            Regex rn = new Regex("(" + realNumberString + ")|(" + intNumberSting + ")");
            return !notNumberRe.IsMatch(strNumber) &&
                !twoDot.IsMatch(strNumber) &&
                !twoNegativeSign.IsMatch(strNumber) &&
                rn.IsMatch(strNumber);
        }


        #region 公用函数

        //转义SQL文本中的单引号
        private static string SqlStr(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        //计算***********************
        public static void SumColumns(RowMergeView dgv, int rsl, int rje)
        {
            decimal dsl = 0;
            decimal dje = 0;
            decimal fsl = 0;
            decimal fje = 0;

            // More than one row means at least one data row exists alongside the new-row line.
            if (dgv.Rows.Count > 1)
            {
                //遍历dgv
                for (int i = 0; i < dgv.NewRowIndex; i++)
                {
                    //数量，检查是否为null，是否为空
                    if (dgv[rsl, i].Value == null || string.IsNullOrEmpty((dgv[rsl, i].Value.ToString()).Trim()))
                    {
                        fsl = 0;
                    }
                    else
                    {
                        fsl = AppHelper.StrToDecimal(dgv[rsl, i].Value);
                    }

                    //金额，检查是否为null，是否为空
                    if (dgv[rje, i].Value == null || string.IsNullOrEmpty((dgv[rje, i].Value.ToString()).Trim()))
                    {
                        fje = 0;
                    }
                    else
                    {
                        fje = AppHelper.StrToDecimal(dgv[rje, i].Value);
                    }

                    dsl += fsl;
                    dje += fje;

                }

                //填充合计行//合计文本
                dgv[rsl - 2, dgv.NewRowIndex].Value = "合计";
                dgv[rsl - 2, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                //合计数量
                dgv[rsl, dgv.NewRowIndex].Value = dsl.ToString();
                dgv[rsl, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                //合计金额
                dgv[rje, dgv.NewRowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, dje);
                dgv[rje, dgv.NewRowIndex].Style.ForeColor = Color.Red;
            }
            else
            {
                // With no data rows, the totals cells are blanked instead. The NewRowIndex check
                // skips this when the grid has no add-row line.
                if (dgv.NewRowIndex != -1)
                {
                    dgv[rsl - 2, dgv.NewRowIndex].Value = "";
                    dgv[rsl, dgv.NewRowIndex].Value = "";
                    dgv[rje, dgv.NewRowIndex].Value = "";
                }
            }

        }

        //要显示的数据库语句
        public static void ShowDb(RowMergeView dgv, string sqlstr, FrmScwgJd frm)
        {
            // Hiding the grid while thousands of rows may be added avoids a repaint per row; it is
            // made visible again near the end.
            dgv.Visible = false;
            dgv.Rows.Clear();

            string title = frm.Text;

            Int32 xh = 0;

            // Loads every stock-in detail line (tb_05b) that has an order number in s10, whose
            // header has i09=1 and s05 not "-". The columns are aliased dh, hpid and sl so that
            // DataTable.Compute can filter and sum them per order line below.
            string sqlywc = "select tb_05b.s10 as dh,tb_05b.i02 as hpid,tb_05b.d01 as sl,tb_05b.d02 as dj,tb_05b.d03 as je from tb_05,tb_05b where (tb_05b.s10<>null or tb_05b.s10<>'') and tb_05.i09=1 and tb_05.s01=tb_05b.s01 and tb_05.s05<>'-'"; //已完成状态的数据
            // Loads the inspection detail lines from tb_85 headers whose s20 equals the inspection
            // document type, keeping only detail lines with i05=1. Both tables are read once per
            // search rather than once per grid row.
            string sqlywczj = "select tb_85b.s10 as dh,tb_85b.i02 as hpid,tb_85b.d01 as sl,tb_85b.d02 as dj,tb_85b.d03 as je from tb_85,tb_85b where (tb_85b.s10<>null or tb_85b.s10<>'') and tb_85.s20='生产入库质检单' and tb_85.s01=tb_85b.s01 and tb_85b.i05=1"; //检验完成的数据


            DataTable dtywczj = dbSub.GetDt(sqlywczj);
            DataTable dtywc = dbSub.GetDt(sqlywc);

            #region 分数据源查询
            // The Access and SQL Server branches differ only in the reader type. Every
            // calculation, filter and cell below is duplicated, so any change must be made in
            // both.
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)//access数据库
            {
                // The using statement has no braces; its body is the whole while loop, so the
                // reader is disposed after the last row.
                using (OleDbDataReader dr = dbSub.GetOleDbReader(sqlstr))

                while (dr.Read())
                {
                    // The plan quantity comes from the ddsl alias, which is tb_55b.d01 in the
                    // query built by btSearch_Click.
                    decimal ddsl = AppHelper.StrToDecimal(dr["ddsl"].ToString()); //订单数
                    bool fl = true;//用于筛选，符合所有条件的为true

                    decimal ywcsl = new decimal(0);//存放已完成的总数量
                    decimal wwcsl = new decimal(0);//存放未完成的总数量
                    decimal ywczj = new decimal(0);//存放检验已完成的总数量
                    decimal wwczj = new decimal(0);//存放检验未完成的总数量

                    // Sums the stocked quantity for this product id and order number from the
                    // preloaded table. When no row matches, Compute returns DBNull, and its
                    // ToString is an empty string.
                    string ystr = dtywc.Compute("sum(sl)", "hpid=" + Convert.ToInt32(dr["hpid"].ToString()) + " and dh='" + dr["dh"].ToString() + "'").ToString();
                    ywcsl = AppHelper.StrToDecimal(ystr);
                    // The remaining quantity is plan minus stocked, rounded to AppSettings.XswSl
                    // decimals with halves rounded away from zero. For example, plan 100 and
                    // stocked 37.5 with XswSl = 0 gives 62.5, which rounds to 63. Over-stocking
                    // gives a negative value.
                    wwcsl = Math.Round(ddsl - ywcsl, AppSettings.XswSl, MidpointRounding.AwayFromZero);

                    string ystrzj = dtywczj.Compute("sum(sl)", "hpid=" + Convert.ToInt32(dr["hpid"].ToString()) + " and dh='" + dr["dh"].ToString() + "'").ToString();
                    ywczj = AppHelper.StrToDecimal(ystrzj);
                    // Same calculation against the inspected total, giving the quantity not yet
                    // inspected.
                    wwczj = Math.Round(ddsl - ywczj, AppSettings.XswSl, MidpointRounding.AwayFromZero);


                    #region 筛选条件
                    //计划数************************
                    if (!string.IsNullOrEmpty(frm.txtjhs.Text) && !string.IsNullOrEmpty(frm.gxfjhs.Text))
                    {

                        // Each numeric filter applies only when both its value box and its
                        // operator box have text, and it can only clear fl. An operator text
                        // outside the four cases leaves fl unchanged. For example, "大于" with 100
                        // drops a line whose plan is exactly 100.
                        decimal jhs = AppHelper.StrToDecimal(frm.txtjhs.Text);
                        switch (frm.gxfjhs.Text)
                        {
                            case "大于":
                                if (ddsl > jhs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "小于":
                                if (ddsl < jhs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "等于":
                                if (ddsl == jhs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "不等于":
                                if (ddsl != jhs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                        }
                    }

                    //已完工************************
                    if (fl == true && !string.IsNullOrEmpty(frm.txtywgs.Text) && !string.IsNullOrEmpty(frm.gxfywgs.Text))
                    {
                        // Runs only while fl is still true. It compares the stocked total (ywcsl)
                        // against the value in txtywgs.
                        decimal ywgs = AppHelper.StrToDecimal(frm.txtywgs.Text);
                        switch (frm.gxfywgs.Text)
                        {
                            case "大于":
                                if (ywcsl > ywgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "小于":
                                if (ywcsl < ywgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "等于":
                                if (ywcsl == ywgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "不等于":
                                if (ywcsl != ywgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                        }
                    }

                    //在产数************************
                    if (fl == true && !string.IsNullOrEmpty(frm.txtwwgs.Text) && !string.IsNullOrEmpty(frm.gxfwwgs.Text))
                    {
                        // Compares the remaining quantity (wwcsl, plan minus stocked) against the
                        // value in txtwwgs; a negative remainder counts as less than zero.
                        decimal wwgs = AppHelper.StrToDecimal(frm.txtwwgs.Text);
                        switch (frm.gxfwwgs.Text)
                        {
                            case "大于":
                                if (wwcsl > wwgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "小于":
                                if (wwcsl < wwgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "等于":
                                if (wwcsl == wwgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "不等于":
                                if (wwcsl != wwgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                        }
                    }

                    #endregion

                    if (fl == true)
                    {
                        // A DataGridViewRow created this way has no cells, so each cell is added
                        // by hand. The 40 cells must follow the Dgv column order from
                        // InitializeComponent.
                        DataGridViewRow dvr = new DataGridViewRow();
                        DataGridViewCell dc = null;


                        // Every row starts unchecked; tsbJd_Click reads this checkbox to decide
                        // which orders to close.
                        dc = new DataGridViewCheckBoxCell();
                        dc.Value = false;
                        dvr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["dh"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        // The date is read as a string, parsed and reformatted as yyyy-MM-dd,
                        // which drops the time part.
                        dc.Value = Convert.ToDateTime(dr["rq"].ToString()).ToString("yyyy-MM-dd"); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["xgdw"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        // The bm cell's Tag stores the product id as a string. The defect-sum
                        // section below reads it back through dgv["bm", i].Tag.
                        dc.Value = dr["bm"].ToString(); dc.Tag = dr["hpid"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["pm"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["gg"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["hpz1"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["hpz2"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["hpz3"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["hpz4"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["hpz5"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        // zdy1–zdy5 fill the dgvMx_s01–s05 columns, whose headers and visibility
                        // Load takes from tb_07.
                        dc.Value = dr["zdy1"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["zdy2"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["zdy3"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["zdy4"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["zdy5"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["dw"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, ddsl); dvr.Cells.Add(dc);//计划数
                        dc = new DataGridViewTextBoxCell();
                        // Price and amount are always written as formatted zeros here.
                        dc.Value = string.Format(AppSettings.XswFmtStr_Dj, 0); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Je, 0); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        // Inspected and not-yet-inspected quantities, both from the tb_85 sums.
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, ywczj); dvr.Cells.Add(dc);//已质检
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, wwczj); dvr.Cells.Add(dc);//未质检
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, ywcsl); dvr.Cells.Add(dc);//已入库
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, wwcsl); dvr.Cells.Add(dc);//未入库
                        dc = new DataGridViewTextBoxCell();
                        // Quantity available to stock is inspected minus stocked, with no
                        // rounding. For example, 80 inspected and 50 stocked gives 30.
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, (ywczj - ywcsl)); dvr.Cells.Add(dc);//可入库数
                        dc = new DataGridViewTextBoxCell();
                        // The defect and scrap cells start at zero. Only the hard-coded customer
                        // section later overwrites them.
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, 0); dvr.Cells.Add(dc);//不合格
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, 0); dvr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["bz"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["ysdh"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["ddkh"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["danzdy1"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = Convert.ToDateTime(dr["rq2"].ToString()).ToString("yyyy-MM-dd"); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["ry"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["jbr"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["zdr"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["shr"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["jdr"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["djfz"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["s20"].ToString(); dvr.Cells.Add(dc);

                        // Rows.Add places the row before the new-row line, so NewRowIndex stays
                        // last and keeps serving as the totals row.
                        dgv.Rows.Add(dvr);
                        xh = xh + 1;

                    }
                }
            }
            else
            {
                // SQL Server counterpart of the Access loop above; the reader here is a
                // SqlDataReader but the row handling is line-for-line the same.
                using (SqlDataReader dr = dbSub.GetSqlReader(sqlstr))

                while (dr.Read())
                {
                    decimal ddsl = AppHelper.StrToDecimal(dr["ddsl"].ToString()); //订单数
                    bool fl = true;//用于筛选，符合所有条件的为true

                    decimal ywcsl = new decimal(0);//存放已完成的总数量
                    decimal wwcsl = new decimal(0);//存放未完成的总数量

                    decimal ywczj = new decimal(0);//存放检验已完成的总数量
                    decimal wwczj = new decimal(0);//存放检验未完成的总数量


                    string ystr = dtywc.Compute("sum(sl)", "hpid=" + Convert.ToInt32(dr["hpid"].ToString()) + " and dh='" + dr["dh"].ToString() + "'").ToString();
                    ywcsl = AppHelper.StrToDecimal(ystr);
                    wwcsl = Math.Round(ddsl - ywcsl, AppSettings.XswSl, MidpointRounding.AwayFromZero);

                    string ystrzj = dtywczj.Compute("sum(sl)", "hpid=" + Convert.ToInt32(dr["hpid"].ToString()) + " and dh='" + dr["dh"].ToString() + "'").ToString();
                    ywczj = AppHelper.StrToDecimal(ystrzj);
                    wwczj = Math.Round(ddsl - ywczj, AppSettings.XswSl, MidpointRounding.AwayFromZero);


                    #region 筛选条件
                    //计划数************************
                    if (!string.IsNullOrEmpty(frm.txtjhs.Text) && !string.IsNullOrEmpty(frm.gxfjhs.Text))
                    {

                        decimal jhs = AppHelper.StrToDecimal(frm.txtjhs.Text);
                        switch (frm.gxfjhs.Text)
                        {
                            case "大于":
                                if (ddsl > jhs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "小于":
                                if (ddsl < jhs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "等于":
                                if (ddsl == jhs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "不等于":
                                if (ddsl != jhs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                        }
                    }

                    //已完工************************
                    if (fl == true && !string.IsNullOrEmpty(frm.txtywgs.Text) && !string.IsNullOrEmpty(frm.gxfywgs.Text))
                    {
                        decimal ywgs = AppHelper.StrToDecimal(frm.txtywgs.Text);
                        switch (frm.gxfywgs.Text)
                        {
                            case "大于":
                                if (ywcsl > ywgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "小于":
                                if (ywcsl < ywgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "等于":
                                if (ywcsl == ywgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "不等于":
                                if (ywcsl != ywgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                        }
                    }

                    //在产数************************
                    if (fl == true && !string.IsNullOrEmpty(frm.txtwwgs.Text) && !string.IsNullOrEmpty(frm.gxfwwgs.Text))
                    {
                        decimal wwgs = AppHelper.StrToDecimal(frm.txtwwgs.Text);
                        switch (frm.gxfwwgs.Text)
                        {
                            case "大于":
                                if (wwcsl > wwgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "小于":
                                if (wwcsl < wwgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "等于":
                                if (wwcsl == wwgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                            case "不等于":
                                if (wwcsl != wwgs)
                                {

                                }
                                else
                                {
                                    fl = false;
                                }
                                break;
                        }
                    }

                    #endregion

                    if (fl == true)
                    {
                        DataGridViewRow dvr = new DataGridViewRow();
                        DataGridViewCell dc = null;


                        dc = new DataGridViewCheckBoxCell();
                        dc.Value = false;
                        dvr.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["dh"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = Convert.ToDateTime(dr["rq"].ToString()).ToString("yyyy-MM-dd"); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["xgdw"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["bm"].ToString(); dc.Tag = dr["hpid"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["pm"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["gg"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["hpz1"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["hpz2"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["hpz3"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["hpz4"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["hpz5"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["zdy1"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["zdy2"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["zdy3"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["zdy4"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["zdy5"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["dw"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, ddsl); dvr.Cells.Add(dc);//计划数
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Dj, 0); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Je, 0); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, ywczj); dvr.Cells.Add(dc);//已质检
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, wwczj); dvr.Cells.Add(dc);//未质检
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, ywcsl); dvr.Cells.Add(dc);//已入库
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, wwcsl); dvr.Cells.Add(dc);//未入库
                        dc = new DataGridViewTextBoxCell();
                        // Same inspected-minus-stocked value as the Access branch, so the two
                        // kinds of database show identical numbers.
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, (ywczj - ywcsl)); dvr.Cells.Add(dc);//可入库
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, 0); dvr.Cells.Add(dc);//不合格
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = string.Format(AppSettings.XswFmtStr_Sl, 0); dvr.Cells.Add(dc);


                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["bz"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["ysdh"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["ddkh"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["danzdy1"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = Convert.ToDateTime(dr["rq2"].ToString()).ToString("yyyy-MM-dd"); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["ry"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["jbr"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["zdr"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["shr"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["jdr"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["djfz"].ToString(); dvr.Cells.Add(dc);
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dr["s20"].ToString(); dvr.Cells.Add(dc);

                        dgv.Rows.Add(dvr);
                        xh = xh + 1;

                    }
                }

            }
            #endregion

            #region 设置底色
            // NewRowIndex equals the number of data rows, so this loop visits every data row and
            // skips the totals line.
            int cnt = dgv.NewRowIndex;
            for (int i = 0; i < cnt; i++)
            {
                // Plan, stocked and remaining cells get the highlight colour on every row before
                // the status checks.
                dgv.Rows[i].Cells["dsl"].Style.BackColor = AppHelper.color_Xingmu;
                dgv.Rows[i].Cells["ywc"].Style.BackColor = AppHelper.color_Xingmu;
                dgv.Rows[i].Cells["wwc"].Style.BackColor = AppHelper.color_Xingmu;

                // Reads the displayed remaining value. Zero or less means the order line is fully
                // stocked; for example, plan 100 and stocked 100 gives "0", and the order number
                // and remainder turn the completed colour.
                if (AppHelper.StrToDecimal(dgv.Rows[i].Cells["wwc"].EditedFormattedValue) <= 0)
                {
                    dgv.Rows[i].Cells["dh"].Style.BackColor = AppHelper.color_YiWanCheng;
                    dgv.Rows[i].Cells["wwc"].Style.BackColor = AppHelper.color_YiWanCheng;

                    dgv.Rows[i].Cells["dh"].ToolTipText = "本单已完成";
                    dgv.Rows[i].Cells["wwc"].ToolTipText = "本单已完成";
                }

                // Any value other than "-", including an empty one, marks the row as closed with
                // its own colour and tooltip.
                if (dgv.Rows[i].Cells["jdr"].EditedFormattedValue.ToString() != "-")
                {
                    dgv.Rows[i].Cells["jdr"].Style.BackColor = AppHelper.color_YiJieDan;
                    dgv.Rows[i].Cells["jdr"].ToolTipText = "本单已结单";
                }
            }
            #endregion

            // Each entry has the form "column|1|format" and tells AppHelper.dgvSumOrAvg which
            // columns to total and how to format them. Defect and scrap are added below only in
            // the customer-specific case.
            ArrayList lst_title = new ArrayList();

            lst_title.Add(string.Format("dsl|1|{0}", AppSettings.XswFmtStr_Sl));

            lst_title.Add(string.Format("ywc|1|{0}", AppSettings.XswFmtStr_Sl));
            lst_title.Add(string.Format("wwc|1|{0}", AppSettings.XswFmtStr_Sl));

            lst_title.Add(string.Format("yzj|1|{0}", AppSettings.XswFmtStr_Sl));
            lst_title.Add(string.Format("wzj|1|{0}", AppSettings.XswFmtStr_Sl));
            lst_title.Add(string.Format("krk|1|{0}", AppSettings.XswFmtStr_Sl));

            #region 计算合格数
            // Runs only for the one hard-coded customer name that Load also checks, and only when
            // at least one data row exists.
            if (AppSettings.softuser.mc == "示例五金制品公司" && dgv.Rows.Count > 1)
            {
                for (int i = 0; i < dgv.NewRowIndex; i++)
                {
                    decimal dbhg = new decimal(0);
                    decimal dlfs = new decimal(0);

                    // Sums d04 and d05 from tb_55d for this order number and the product id taken
                    // from the bm cell's Tag, ignoring rows with s05 = "-". The order number is
                    // escaped with SqlStr.
                    var rks = dbSub.GetStrLst(string.Format("select sum(d04),sum(d05) from tb_55d where s10='{0}' and i01={1} and s05<>'-'", SqlStr(dgv["dh", i].Value.ToString()), Convert.ToInt32(dgv["bm", i].Tag.ToString())), 2);
                    // The result is one string that is split on AppSettings.ch into the two sums.
                    // Without exactly one result row, both stay zero.
                    if (rks.Count == 1)
                    {
                        string[] sums = rks[0].ToString().Split(AppSettings.ch);
                        // A part left empty by a SUM over no rows is skipped, so that figure stays
                        // zero.
                        if (!string.IsNullOrEmpty(sums[0]))
                        {
                            dbhg = AppHelper.StrToDecimal(sums[0]);
                        }

                        if (!string.IsNullOrEmpty(sums[1]))
                        {
                            dlfs = AppHelper.StrToDecimal(sums[1]);
                        }
                    }
                    dgv["bhg", i].Value = string.Format(AppSettings.XswFmtStr_Sl, dbhg);
                    dgv["lf", i].Value = string.Format(AppSettings.XswFmtStr_Sl, dlfs);

                    // Defect and scrap turn red when together they reach the remaining quantity.
                    // For example, remaining 10, defective 6 and scrap 4 gives 10 ≥ 10, so both
                    // are shown in red.
                    if (dbhg + dlfs >= AppHelper.StrToDecimal(dgv["wwc", i].Value.ToString()))
                    {
                        dgv["bhg", i].Style.ForeColor = Color.Red;
                        dgv["lf", i].Style.ForeColor = Color.Red;

                    }
                }
                lst_title.Add(string.Format("bhg|1|{0}", AppSettings.XswFmtStr_Sl));
                lst_title.Add(string.Format("lf|1|{0}", AppSettings.XswFmtStr_Sl));

            }
            #endregion



            // Totals are written only after every row and the defect sums are in place, so they
            // include those values.
            AppHelper.dgvSumOrAvg(dgv, lst_title);



            // The totals row's checkbox is made read-only so it cannot be ticked, and the header
            // is set back to "全选".
            dgv["chk", dgv.NewRowIndex].ReadOnly = true;
            dgv.Columns["chk"].HeaderText = "全选";


            // Moves the current cell onto the totals line (column 1), so no data row is left
            // selected after a reload.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];

            dgv.Visible = true;



            frm.Text = title;
        }

        /// <summary>
        /// Asks for a file name, then writes tab-separated text with a leading blank line, a header
        /// row and the grid rows, even though the filter says .xls. The last ix columns are left
        /// out. The row count is limited by AppSettings.IntZs unless the condition below lifts the
        /// limit.
        /// </summary>
        private void DgvToCsv(DataGridView dgv, string fileName, int ix)
        {
            #region 保存数据到Excel文件
            SaveFileDialog myDlg = new SaveFileDialog();
            myDlg.Filter = "Excel文件(*.xls)|*.xls";
            myDlg.FilterIndex = 0;
            myDlg.Title = "将数据保存为Excel文件";
            myDlg.FileName = fileName;

            if (myDlg.ShowDialog() == DialogResult.OK)
            {
                System.IO.Stream myStream;
                myStream = myDlg.OpenFile();
                // Encoding.GetEncoding(0) uses the system's default code page, not UTF-8.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string headerLine = "";
                try
                {
                    //写标题   
                    sw.WriteLine("");

                    // ix counts columns dropped from the right; with ix = 0 every column is
                    // written.
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        if (i > 0)
                        {
                            headerLine += "\t";
                        }
                        headerLine += dgv.Columns[i].HeaderText;
                    }
                    sw.WriteLine(headerLine);

                    //写内容   
                    int ii = AppSettings.IntZs;

                    // ii starts at AppSettings.IntZs. When IntZs and IsTrial meet the two
                    // comparisons against StringCipher.jie values, every grid row is written.
                    // Otherwise the count is the smaller of IntZs and Rows.Count.
                    if (ii == Convert.ToInt32(StringCipher.jie("omtfwamS7JE=")) && AppSettings.IsTrial != Convert.ToInt32(StringCipher.jie("f6GWqlISErk=")))
                        ii = dgv.Rows.Count;
                    else
                        if (dgv.Rows.Count < ii)
                        ii = dgv.Rows.Count;


                    for (int j = 0; j < ii; j++)
                    {
                        string tempStr = "";
                        for (int k = 0; k < dgv.Columns.Count - ix; k++)
                        {
                            if (k > 0)
                            {
                                tempStr += "\t";

                            }

                            if (dgv.Rows[j].Cells[k].Value == null)
                            {
                                // Appending null adds nothing, so a null cell becomes an empty
                                // field between two tabs.
                                tempStr += null;
                            }
                            else
                            {
                                tempStr += dgv.Rows[j].Cells[k].Value.ToString().Trim();
                            }

                        }
                        sw.WriteLine(tempStr);
                    }
                    // The file is closed before the prompt so its contents are flushed before the
                    // user opens it. The second Close in finally has no further effect.
                    sw.Close();
                    myStream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Opens the saved file with whatever program the shell associates with its
                        // extension.
                        System.Diagnostics.Process.Start(myDlg.FileName);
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
            #endregion
        }


        #endregion


        #region 载入
        /// <summary>
        /// Sets up the form before first display. It places the form, sets default dates and
        /// operators, applies column layout and visibility rules, loads the custom titles from
        /// tb_07, and optionally fills the filter dropdowns.
        /// </summary>
        private void FrmRkTj_Load(object sender, EventArgs e)
        {
            if (AppHelper.frm_Is_Left0_Top0)
            {
                this.Left = 0;
                this.Top = 0;
            }

            #region 日期

            DateTime dTime = DateTime.Now;

            dtTo.Value = DateTime.Now;
            // Goes back to the first day of the current month by subtracting Day − 1 days; for
            // example, on the 17th it subtracts 16 days. The time of day is kept.
            dtFrom.Value = dTime.AddDays(1 - dTime.Day);
            dtFrom2.Value = AppHelper.FirstDay(DateTime.Now);
            dtTo2.Value = AppHelper.LastDay(DateTime.Now);


            #endregion

            // The default operator strings must match the case labels in btSearch_Click and ShowDb
            // exactly; any other text makes that filter add nothing. The operator combos are
            // DropDownList style, so the text must also be one of their items.
            Gxfxgdw.Text = "等于";

            #region 新增控件

            Gxfgg.Text = "包含";
            Gxfpm.Text = "包含";
            Gxfhpbm.Text = "包含";
            gxfysdh.Text = "包含";
            gxfddkh.Text = "等于";
            gxfddhm.Text = "包含";
            gxfjbr.Text = "包含";
            gxfdjfz.Text = "包含";

            // The numeric filters default to "大于" but stay inactive until a number is entered in
            // the matching box.
            gxfjhs.Text = "大于";
            gxfywgs.Text = "大于";
            gxfwwgs.Text = "大于";

            gxfdanzdy1.Text = "包含";


            #endregion


            // Restores the saved column layout under the key "scwgjdb", the same key used by the
            // save, reset and column-setting handlers.
            AppHelper.showColsOrder("scwgjdb", Dgv);




            // Operators flagged NoSeeCbj lose the price and amount columns and the second print
            // option, which prints every grid column.
            if (AppSettings.CurrentOperator.NoSeeCbj)
            {
                Dgv.Columns["dj"].Visible = Dgv.Columns["je"].Visible = tsbPrint01b.Visible = false;
            }


            // Uses the same hard-coded customer name as ShowDb to show the defect and scrap
            // columns that ShowDb fills.
            if (AppSettings.softuser.mc == "示例五金制品公司")
            {
                Dgv.Columns["bhg"].Visible = true;
                Dgv.Columns["lf"].Visible = true;
            } 


            #region 自定义栏

            // Row i99 = 1901 of tb_07 stores five title and visibility pairs in s01. When the
            // value is empty, a default is written with "|" separators, yet the value is split on
            // AppSettings.ch, so the two must agree.
            string zdyMc = "";

            //载入自定义标题
            zdyMc = dbSub.GetOneStr("select s01 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(zdyMc))
            {
                zdyMc = "自定义一|1|自定义二|1|自定义三|1|自定义四|1|自定义五|1";
                ArrayList sqls = new ArrayList();
                // Updates the existing row or inserts a new one, depending on whether a row with
                // i99 = 1901 already exists.
                sqls.Add(string.Format(dbSub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s01='{0}' where i99=1901" : "insert into tb_07 (s01,i99) values ('{0}',1901)", zdyMc));
                dbSub.ExeSqlNonQuery(sqls);
            }
            // Even indexes hold column titles and odd indexes hold "1" to show the column; for
            // example, the default gives five visible columns titled 自定义一 to 自定义五. The stored
            // value must have at least ten parts, or the indexing below throws.
            string[] zdy = zdyMc.Trim().Split(AppSettings.ch);


            Dgv.Columns["dgvMx_s01"].HeaderText = zdy[0].Trim();
            Dgv.Columns["dgvMx_s02"].HeaderText = zdy[2].Trim();
            Dgv.Columns["dgvMx_s03"].HeaderText = zdy[4].Trim();
            Dgv.Columns["dgvMx_s04"].HeaderText = zdy[6].Trim();
            Dgv.Columns["dgvMx_s05"].HeaderText = zdy[8].Trim();

            if (zdy[1].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s01"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s01"].Visible = false;
            }

            if (zdy[3].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s02"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s02"].Visible = false;
            }

            if (zdy[5].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s03"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s03"].Visible = false;
            }

            if (zdy[7].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s04"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s04"].Visible = false;
            }

            if (zdy[9].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s05"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s05"].Visible = false;
            }

            //自定义单据栏标题
            zdyMc = dbSub.GetOneStr("select s02 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(zdyMc))
            {
                zdyMc = "自己设置";
                ArrayList sqls = new ArrayList();
                sqls.Add(string.Format(dbSub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s02='{0}' where i99=1901" : "insert into tb_07 (s02,i99) values ('{0}',1901)", zdyMc));
                dbSub.ExeSqlNonQuery(sqls);
            }
            lbldanzdy1.Text = zdyMc;
            Dgv.Columns["danzdy1"].HeaderText = lbldanzdy1.Text;


            // Headers for the five product fields come from settings, and each column's visibility
            // comes from a separate AppHelper flag.
            Dgv.Columns["hpz1"].HeaderText = AppSettings.HpZdy1;
            Dgv.Columns["hpz2"].HeaderText = AppSettings.HpZdy2;
            Dgv.Columns["hpz3"].HeaderText = AppSettings.HpZdy3;
            Dgv.Columns["hpz4"].HeaderText = AppHelper.HpZdy4;
            Dgv.Columns["hpz5"].HeaderText = AppHelper.HpZdy5;
            Dgv.Columns["hpz1"].Visible = Convert.ToBoolean(AppHelper.iScd_ShowHpz1);
            Dgv.Columns["hpz2"].Visible = Convert.ToBoolean(AppHelper.iScd_ShowHpz2);
            Dgv.Columns["hpz3"].Visible = Convert.ToBoolean(AppHelper.iScd_ShowHpz3);
            Dgv.Columns["hpz4"].Visible = Convert.ToBoolean(AppHelper.iScd_ShowSzz1);
            Dgv.Columns["hpz5"].Visible = Convert.ToBoolean(AppHelper.iScd_ShowSzz2);


            #endregion


            // Reads d12 from the tb_06 row for the operator's department. When it equals 1, the
            // customer column and its filter controls are hidden, and the cmbddkh dropdown fill
            // below is guarded by that combo's visibility.
            int iNoAutoDdkh = dbSub.GetOneInt("select d12 from tb_06 where s04='" + SqlStr(AppSettings.CurrentOperator.Bm) + "'");
            if (iNoAutoDdkh == 1)
            {
                Dgv.Columns["ddkh"].Visible = false;
                this.label1.Visible = false;
                this.gxfddkh.Visible = false;
                this.cmbddkh.Visible = false;
            }

            // The inspection columns (yzj, wzj, krk) stay visible only when SoftLx is "I" and
            // iNoRkslDayuZjsl is 1; in every other case they are hidden.
            if (AppHelper.SoftLx != "I" || (AppHelper.SoftLx == "I" && AppHelper.iNoRkslDayuZjsl != 1))
            {
                Dgv.Columns["wzj"].Visible = Dgv.Columns["yzj"].Visible = Dgv.Columns["krk"].Visible =false;
            }


            // The dropdowns are filled only when iNoAutoLoad is 0. timer1_Tick runs the same
            // fills, plus the customer list without the visibility guard.
            if (AppHelper.iNoAutoLoad == 0)
            {
                #region 无

                if (cmbddkh.Visible)
                {
                    AppHelper.setDbtocmb("select s01 from tb_02 where i01=0 order by s01", cmbddkh, 1);
                }

                // Candidate order numbers are tb_55 orders whose s08 is not "-".
                AppHelper.setDbtocmb("select s01 from tb_55 where s08<>'-' order by s01", cmbysdh, 1);
                AppHelper.setDbtocmb("select s01 from tb_45 where s08<>'-' order by s01", cmbddhm, 1);
                setDbtocmb("select s01 from tb_02 where i01=2 order by s01", cmbxgdw);
                // The text is cleared after filling, so no department condition is active until
                // the user picks one.
                cmbxgdw.Text = "";

                AppHelper.setDbtocmb("select s13 from tb_55 where s08<>'-' order by s13", cmbdanzdy1, 1);

                AppHelper.setDbtocmb("select distinct s06 from tb_55 order by s06", cmbjbr, 1);
                #endregion
            }


        }

        #endregion

        /// <summary>
        /// Runs one search. It swaps in a busy cursor and button text, builds the SQL from the
        /// filter controls, calls ShowDb, updates the row count, and restores the UI. The group box
        /// is disabled during the run so the filters cannot change mid-query.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {

            DateTime st = DateTime.Now;

            int[] _nowPoint = new int[2] { Cursor.Position.X, Cursor.Position.Y };
            // The busy cursor image is read from the file path in AppHelper.sMousePic on each
            // click, and the mouse is moved to AppHelper.iMouseNew. Both are undone at the end
            // using the saved position.
            Bitmap _bmp = (Bitmap)Image.FromFile(AppHelper.sMousePic);
            this.Cursor = AppHelper.SetCursor(_bmp, new Point(0, 0));
            Cursor.Position = new Point(AppHelper.iMouseNew[0], AppHelper.iMouseNew[1]);
            // DoEvents lets the new cursor and button text paint before the long synchronous query
            // blocks the UI thread.
            Application.DoEvents();

            string title = this.Text;

            // The button's Tag keeps its caption so that it can be restored once the search
            // finishes.
            this.btSearch.Tag = this.btSearch.Text;
            this.btSearch.Text = "执行中,请稍等!";

            gp.Enabled = false;
            //开始：过滤条件************************************
            string strdt = string.Empty;
            string strdt2 = string.Empty;
            // "B" is not a date format specifier and is copied literally, giving "B" followed by
            // the eight-digit date. These nine characters are compared against LEFT(TB_55.ST, 9)
            // below.
            strdt = dtFrom.Value.ToString("ByyyyMMdd");
            strdt2 = dtTo.Value.ToString("ByyyyMMdd");

            // Base query joining orders (tb_55), their lines (tb_55b) and products (tb_01),
            // excluding orders with i01 = 0. Every alias here must match a field name that ShowDb
            // reads, and every later filter is appended with AND.
            string dbs = "select tb_55.s01 as dh,tb_55.s02 as ysdh,tb_55.s03 as ddkh,tb_55.s04 as xgdw,tb_55.s12 as ry,tb_55.s06 as jbr,tb_55.s07 as zdr,tb_55.s08 as shr,tb_55.s11 as jdr,tb_55.s09 as djfz,tb_55.dt01 as rq,tb_55.dt02 as rq2,tb_01.id as hpid,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_55b.d01 as ddsl,tb_55.s13 as danzdy1,tb_55b.s04 as zdy1,tb_55b.s05 as zdy2,tb_55b.s06 as zdy3,tb_55b.s07 as zdy4,tb_55b.s08 as zdy5,tb_01.s20 as s20,tb_01.s11 as hpz1,tb_01.s12 as hpz2,tb_01.s13 as hpz3,tb_01.d11 as hpz4,tb_01.d12 as hpz5,tb_55b.s09 as bz from tb_01,tb_55,tb_55b where tb_55.i01<>0 and tb_55.s01=tb_55b.s10 and tb_55b.i01=tb_01.id";

            if (chkNoTj_yjd.Checked)
            {
                // Keeps only orders whose s11 is "-", which is the open state that tsbJd_Click
                // replaces with the operator's name.
                dbs += " and tb_55.s11='-'";  //已结单的不统计
            }

            // Both ends of the range are inclusive. The fixed-width strings compare in date order.
            if (chkXdrq_cz.Checked)
                dbs = dbs + String.Format(" AND (LEFT(TB_55.ST,9)>='{0}') AND (LEFT(TB_55.ST,9)<='{1}')", strdt, strdt2);

            if (chkdt2.Checked)//预计完成
            {
                // AppSettings.dateStr supplies the date-literal delimiter for the active database.
                // The times 00:00:00 and 23:59:59 make the range cover both end days in full.
                dbs = dbs + String.Format(" AND (tb_55.dt02 between {0}{1}{0} and {0}{2}{0})"
                        , AppSettings.dateStr, dtFrom2.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo2.Value.ToString("yyyy-MM-dd 23:59:59"));
            }



            //生产部门
            if (!string.IsNullOrEmpty(cmbxgdw.Text) && !string.IsNullOrEmpty(Gxfxgdw.Text))
            {
                // Each text filter follows the same pattern. It applies only when both the value
                // and the operator have text, the value is escaped with SqlStr, and the contains
                // cases wrap it in %. For example, "包含" with A1 adds AND (tb_55.s04 like '%A1%').
                switch (Gxfxgdw.Text)
                {
                    case "等于":
                        dbs = dbs + string.Format(" AND (tb_55.s04 ='{0}')", SqlStr(cmbxgdw.Text));
                        break;
                    case "不等于":
                        dbs = dbs + string.Format(" AND (tb_55.s04 <>'{0}')", SqlStr(cmbxgdw.Text));
                        break;
                    case "包含":
                        dbs = dbs + string.Format(" AND (tb_55.s04 like '%{0}%')", SqlStr(cmbxgdw.Text));
                        break;
                    case "不包含":
                        dbs = dbs + string.Format(" AND (tb_55.s04 not like '%{0}%')", SqlStr(cmbxgdw.Text));
                        break;
                }
            }

            //订单客户
            if (!string.IsNullOrEmpty(cmbddkh.Text) && !string.IsNullOrEmpty(gxfddkh.Text))
            {
                // Filters on the order customer, tb_55.s03.
                switch (gxfddkh.Text)
                {
                    case "等于":
                        dbs = dbs + string.Format(" AND (tb_55.s03 ='{0}')", SqlStr(cmbddkh.Text));
                        break;
                    case "不等于":
                        dbs = dbs + string.Format(" AND (tb_55.s03 <>'{0}')", SqlStr(cmbddkh.Text));
                        break;
                    case "包含":
                        dbs = dbs + string.Format(" AND (tb_55.s03 like '%{0}%')", SqlStr(cmbddkh.Text));
                        break;
                    case "不包含":
                        dbs = dbs + string.Format(" AND (tb_55.s03 not like '%{0}%')", SqlStr(cmbddkh.Text));
                        break;
                }
            }

            // 生产单号
            if (!string.IsNullOrEmpty(cmbysdh.Text) && !string.IsNullOrEmpty(gxfysdh.Text))
            {
                // Filters on tb_55.s01, the same field that ShowDb shows in the dh column.
                switch (gxfysdh.Text)
                {
                    case "等于":
                        dbs = dbs + string.Format(" AND (tb_55.s01 ='{0}')", SqlStr(cmbysdh.Text));
                        break;
                    case "不等于":
                        dbs = dbs + string.Format(" AND (tb_55.s01 <>'{0}')", SqlStr(cmbysdh.Text));
                        break;
                    case "包含":
                        dbs = dbs + string.Format(" AND (tb_55.s01 like '%{0}%')", SqlStr(cmbysdh.Text));
                        break;
                    case "不包含":
                        dbs = dbs + string.Format(" AND (tb_55.s01 not like '%{0}%')", SqlStr(cmbysdh.Text));
                        break;
                }
            }

            //订单号码
            if (!string.IsNullOrEmpty(cmbddhm.Text) && !string.IsNullOrEmpty(gxfddhm.Text))
            {
                // Filters on tb_55.s02, which ShowDb shows in the ysdh column.
                switch (gxfddhm.Text)
                {
                    case "等于":
                        dbs = dbs + string.Format(" AND (tb_55.s02 ='{0}')", SqlStr(cmbddhm.Text));
                        break;
                    case "不等于":
                        dbs = dbs + string.Format(" AND (tb_55.s02 <>'{0}')", SqlStr(cmbddhm.Text));
                        break;
                    case "包含":
                        dbs = dbs + string.Format(" AND (tb_55.s02 like '%{0}%')", SqlStr(cmbddhm.Text));
                        break;
                    case "不包含":
                        dbs = dbs + string.Format(" AND (tb_55.s02 not like '%{0}%')", SqlStr(cmbddhm.Text));
                        break;
                }
            }

            //自己设置
            if (!string.IsNullOrEmpty(cmbdanzdy1.Text) && !string.IsNullOrEmpty(gxfdanzdy1.Text))
            {
                // Filters on the order-level custom field tb_55.s13 that Load labels from tb_07.
                switch (gxfdanzdy1.Text)
                {
                    case "等于":
                        dbs = dbs + string.Format(" AND (tb_55.s13 ='{0}')", SqlStr(cmbdanzdy1.Text));
                        break;
                    case "不等于":
                        dbs = dbs + string.Format(" AND (tb_55.s13 <>'{0}')", SqlStr(cmbdanzdy1.Text));
                        break;
                    case "包含":
                        dbs = dbs + string.Format(" AND (tb_55.s13 like '%{0}%')", SqlStr(cmbdanzdy1.Text));
                        break;
                    case "不包含":
                        dbs = dbs + string.Format(" AND (tb_55.s13 not like '%{0}%')", SqlStr(cmbdanzdy1.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(txthpbm.Text) && !string.IsNullOrEmpty(Gxfhpbm.Text))
            {
                // Product-code filter on tb_01.S01; the value comes from a plain text box instead
                // of a dropdown.
                switch (Gxfhpbm.Text)
                {
                    case "等于":
                        dbs = dbs + string.Format(" AND (tb_01.S01 ='{0}')", SqlStr(txthpbm.Text));
                        break;
                    case "不等于":
                        dbs = dbs + string.Format(" AND (tb_01.S01 <>'{0}')", SqlStr(txthpbm.Text));
                        break;
                    case "包含":
                        dbs = dbs + string.Format(" AND (tb_01.S01 like '%{0}%')", SqlStr(txthpbm.Text));
                        break;
                    case "不包含":
                        dbs = dbs + string.Format(" AND (tb_01.S01 not like '%{0}%')", SqlStr(txthpbm.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(Gxfpm.Text))
            {
                switch (Gxfpm.Text)
                {
                    case "等于":
                        dbs = dbs + string.Format(" AND (tb_01.S02 ='{0}')", SqlStr(txtpm.Text));
                        break;
                    case "不等于":
                        dbs = dbs + string.Format(" AND (tb_01.S02 <>'{0}')", SqlStr(txtpm.Text));
                        break;
                    case "包含":
                        dbs = dbs + string.Format(" AND (tb_01.S02 like '%{0}%')", SqlStr(txtpm.Text));
                        break;
                    case "不包含":
                        dbs = dbs + string.Format(" AND (tb_01.S02 not like '%{0}%')", SqlStr(txtpm.Text));
                        break;
                }
            }

            // A value of "全部" counts as no filter, as it does for the handler and note filters
            // below.
            if (!string.IsNullOrEmpty(cmbgg.Text) && cmbgg.Text != "全部" && !string.IsNullOrEmpty(Gxfgg.Text))
            {
                switch (Gxfgg.Text)
                {
                    case "等于":
                        dbs = dbs + string.Format(" AND (tb_01.s03 ='{0}')", SqlStr(cmbgg.Text));
                        break;
                    case "不等于":
                        dbs = dbs + string.Format(" AND (tb_01.s03 <>'{0}')", SqlStr(cmbgg.Text));
                        break;
                    case "包含":
                        dbs = dbs + string.Format(" AND (tb_01.s03 like '%{0}%')", SqlStr(cmbgg.Text));
                        break;
                    case "不包含":
                        dbs = dbs + string.Format(" AND (tb_01.s03 not like '%{0}%')", SqlStr(cmbgg.Text));
                        break;
                }
            }

            //经办人
            if (!string.IsNullOrEmpty(cmbjbr.Text) && !string.IsNullOrEmpty(gxfjbr.Text) && cmbjbr.Text != "全部")
            {
                // Filters on the handler, tb_55.s06.
                switch (gxfjbr.Text)
                {
                    case "等于":
                        dbs = dbs + string.Format(" AND (tb_55.s06 ='{0}')", SqlStr(cmbjbr.Text));
                        break;
                    case "不等于":
                        dbs = dbs + string.Format(" AND (tb_55.s06 <>'{0}')", SqlStr(cmbjbr.Text));
                        break;
                    case "包含":
                        dbs = dbs + string.Format(" AND (tb_55.s06 like '%{0}%')", SqlStr(cmbjbr.Text));
                        break;
                    case "不包含":
                        dbs = dbs + string.Format(" AND (tb_55.s06 not like '%{0}%')", SqlStr(cmbjbr.Text));
                        break;
                }
            }

            //单据附注
            if (!string.IsNullOrEmpty(cmbdjfz.Text) && !string.IsNullOrEmpty(gxfdjfz.Text) && cmbdjfz.Text != "全部")
            {
                // Filters on the document note, tb_55.s09.
                switch (gxfdjfz.Text)
                {
                    case "等于":
                        dbs = dbs + string.Format(" AND (tb_55.s09 ='{0}')", SqlStr(cmbdjfz.Text));
                        break;
                    case "不等于":
                        dbs = dbs + string.Format(" AND (tb_55.s09 <>'{0}')", SqlStr(cmbdjfz.Text));
                        break;
                    case "包含":
                        dbs = dbs + string.Format(" AND (tb_55.s09 like '%{0}%')", SqlStr(cmbdjfz.Text));
                        break;
                    case "不包含":
                        dbs = dbs + string.Format(" AND (tb_55.s09 not like '%{0}%')", SqlStr(cmbdjfz.Text));
                        break;
                }
            }

            // Sorting by tb_55b.st sets the row order in the grid, since ShowDb appends rows in
            // reader order.
            dbs = dbs + "  order by tb_55b.st";
            // ShowDb also reads this form's numeric filter boxes, so those filters are applied
            // after the SQL filters.
            ShowDb(Dgv, dbs, this);


            // The count leaves out the totals line at NewRowIndex.
            if (Dgv.Rows.Count > 1)
            {
                this.ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
            }
            else
            {
                this.ztl_lbl1.Text = "";
            }

            gp.Enabled = true;
            this.btSearch.Text = this.btSearch.Tag.ToString();
            this.Text = title;

            this.Cursor = Cursors.Default;
            Cursor.Position = new Point(_nowPoint[0], _nowPoint[1]);

            // The elapsed time covers the whole search, including the query and grid filling,
            // shown with three decimals.
            TimeSpan runTime = DateTime.Now - st;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", runTime.TotalSeconds.ToString("F3"));
        }

        #region 表格内容

        /// <summary>
        /// Attaches the copy menu to a non-empty clicked cell and shows the position in the status
        /// bar. For example, the 5th of 10 data rows shows "5/10", and the totals line shows just
        /// "10".
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            //右键菜单复制
            if (e.RowIndex != -1 && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && dgv.CurrentCell.Value.ToString().Trim().Length > 0)
            {
                // The menu is set per cell, so cells that have never held text when clicked have
                // no context menu.
                dgv.CurrentCell.ContextMenuStrip = this.tcmenu_copy;
            }

            if (Dgv.CurrentCell != null && Dgv.Rows.Count > 1)
            {
                if (Dgv.CurrentRow.Index != Dgv.NewRowIndex)
                {
                    this.ztl_lbl1.Text = string.Format("{0}/{1}", Dgv.CurrentRow.Index + 1, Dgv.Rows.Count - 1);
                }
                else
                {
                    this.ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                }
            }
            else
            {
                this.ztl_lbl1.Text = "";
            }
        }

        #endregion

        #region 工具栏

        private void tsbDY_Click(object sender, EventArgs e)
        {

        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Export requires the i06 right on module 27. The file name is the window title plus a
        /// timestamp to the minute, and the order-date range is passed as a subtitle.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (AppHelper.qxpassByDt(27, "i06") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            AppHelper.dgvtocsv(Dgv, this.Text + System.DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("下单日期：{0}-{1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }

        #endregion

        /// <summary>
        /// On a right button press, the copy item's caption shows the current cell's value before
        /// the menu opens.
        /// </summary>
        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.Button == MouseButtons.Right)//右键
            {
                if (dgv.CurrentCell != null && dgv.CurrentCell.Value != null && !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
                {
                    this.menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
                }
            }
        }

        private void menu01_Click(object sender, EventArgs e)
        {
            AppHelper.doCopy_rightKey(Dgv);
        }

        /// <summary>
        /// Key code 13 is Enter; it runs the search with null sender and arguments.
        /// </summary>
        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.btSearch_Click(null, null);
            }
        }

        private void 打印报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AppHelper.qxpassByDt(27, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet dsPrint = new DataSet();
            DataTable dtPrint = GetDgvToTable(this.Dgv);

            dtPrint.TableName = "cktjb_hz";
            dsPrint.Tables.Add(dtPrint);

            string gsmc = string.Empty;
            string _biaoti = string.Empty;
            string _main = string.Empty;
            string _main2 = string.Empty;
            string _bottom = string.Empty;
            string _pic = string.Empty;
            string _bottom1 = string.Empty;
            string _bottom2 = string.Empty;

            // The report header uses zbMc when iPrintZbMc is 1 and the registered user name
            // otherwise; the quantity-only print makes the same choice.
            if (AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppSettings.zbMc;
            }
            else
            {
                gsmc = AppSettings.softuser.mc;
            }
            _biaoti = this.Text;

            _main = string.Format("下单日期：从{0}到{1}", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));
            _main2 = string.Empty;

            _bottom = string.Format("制表人：{0}　　　制表日期：{1}", AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));

            _bottom1 = AppSettings.softuser.bq;


            ArrayList alCs = new ArrayList();
            alCs.Add(string.Format("{0}|{1}", "tm1", gsmc));
            alCs.Add(string.Format("{0}|{1}", "tm2", this.Text));
            alCs.Add(string.Format("{0}|{1}", "ml", _main));
            alCs.Add(string.Format("{0}|{1}", "mm", _main2));
            alCs.Add(string.Format("{0}|{1}", "mr", _bottom));
            alCs.Add(string.Format("{0}|{1}", "bl", _bottom1));
            alCs.Add(string.Format("{0}|{1}", "br", _bottom2));
            if (AppSettings.PrintLogo == 1)
            {
                _pic = string.Format("file:///{0}{1}", AppSettings.AppPath, AppSettings.PrintLogoFilename);
                alCs.Add(string.Format("{0}|{1}", "bm", _pic));
            }

            FrmRptPrint fr = new FrmRptPrint(dsPrint, dtPrint.TableName, alCs, dtPrint.TableName);
            fr.Show();
        }

        /// <summary>
        /// Prints through the "cpwgjd.frx" report with the grid table named "cpwgjd". Parameters p4
        /// to p10 are sent empty, and the value list holds a single empty string.
        /// </summary>
        private void 打印报表仅数量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AppHelper.qxpassByDt(27, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet dsPrint = new DataSet();
            DataTable dtPrint = GetDgvToTable(this.Dgv);

            dtPrint.TableName = "cpwgjd";
            dsPrint.Tables.Add(dtPrint);

            string gsmc = string.Empty;
            string _biaoti = string.Empty;
            string _main1 = string.Format("统计日期：从 {0} 到 {1} ", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));
            // Only placeholder {1} appears in the format, so the operator name argument is ignored
            // and only today's date is printed.
            string _bottom1 = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string _bottom2 = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);

            if (AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppSettings.zbMc;
            }
            else
            {
                gsmc = AppSettings.softuser.mc;
            }
            _biaoti = this.Text;


            ArrayList alCs = new ArrayList();
            alCs.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            alCs.Add(string.Format("{0}|{1}", "s1", _biaoti));

            alCs.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));

            alCs.Add(string.Format("{0}|{1}", "p1", _main1));
            alCs.Add(string.Format("{0}|{1}", "p2", _bottom2));
            alCs.Add(string.Format("{0}|{1}", "p3", _bottom1));
            alCs.Add(string.Format("{0}|{1}", "p4", ""));
            alCs.Add(string.Format("{0}|{1}", "p5", ""));
            alCs.Add(string.Format("{0}|{1}", "p6", ""));
            alCs.Add(string.Format("{0}|{1}", "p7", ""));
            alCs.Add(string.Format("{0}|{1}", "p8", ""));
            alCs.Add(string.Format("{0}|{1}", "p9", ""));
            alCs.Add(string.Format("{0}|{1}", "p10", ""));

            ArrayList alVs = new ArrayList();
            alVs.Add("");

            Production.UI.ReportViewerForm fr = new Production.UI.ReportViewerForm(dtPrint, "cpwgjd.frx", alCs, alVs);
            fr.Show();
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

        /// <summary>
        /// On leaving the box, full-width characters are converted to half-width, non-numbers are
        /// cleared, and numbers are reformatted with XswFmtStr_Sl. For example, a full-width "１２"
        /// becomes "12", formatted by that setting. The two handlers below do the same for the
        /// other numeric boxes.
        /// </summary>
        private void txtjhs_Leave(object sender, EventArgs e)
        {
            ComboBox txt = (ComboBox)sender;
            if (!string.IsNullOrEmpty(txt.Text))
            {
                if (AppHelper.IsQuanJiao(txt.Text))
                {
                    txt.Text = AppHelper.ToBanJiao(txt.Text);
                }

                if (!AppHelper.IsNumberByRegex(txt.Text))
                {
                    txt.Text = "";
                }
                else
                {
                    txt.Text = string.Format(AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(txt.Text));
                }
            }
        }

        private void txtywgs_Leave(object sender, EventArgs e)
        {
            ComboBox txt = (ComboBox)sender;
            if (!string.IsNullOrEmpty(txt.Text))
            {
                if (AppHelper.IsQuanJiao(txt.Text))
                {
                    txt.Text = AppHelper.ToBanJiao(txt.Text);
                }

                if (!AppHelper.IsNumberByRegex(txt.Text))
                {
                    txt.Text = "";
                }
                else
                {
                    txt.Text = string.Format(AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(txt.Text));
                }
            }
        }

        private void txtwwgs_Leave(object sender, EventArgs e)
        {
            ComboBox txt = (ComboBox)sender;
            if (!string.IsNullOrEmpty(txt.Text))
            {
                if (AppHelper.IsQuanJiao(txt.Text))
                {
                    txt.Text = AppHelper.ToBanJiao(txt.Text);
                }

                if (!AppHelper.IsNumberByRegex(txt.Text))
                {
                    txt.Text = "";
                }
                else
                {
                    txt.Text = string.Format(AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(txt.Text));
                }
            }
        }

        /// <summary>
        /// Shows the picture for the clicked row's product code. Header clicks (row −1) and the
        /// totals line are ignored.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = Dgv;
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                AppHelper.showPic(dgv["bm", e.RowIndex].Value.ToString());
            }
        }

        /// <summary>
        /// Sorts the listed numeric columns by value instead of by text; for example, "9" comes
        /// before "10" rather than after it. If conversion throws, Handled stays false and the grid
        /// falls back to its default comparison.
        /// </summary>
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = Dgv;

            if (dgv.Columns[e.Column.Index].Name == "dsl" || dgv.Columns[e.Column.Index].Name == "dj"
                || dgv.Columns[e.Column.Index].Name == "je" || dgv.Columns[e.Column.Index].Name == "ywc"
                || dgv.Columns[e.Column.Index].Name == "wwc" || dgv.Columns[e.Column.Index].Name == "szz1"
                || dgv.Columns[e.Column.Index].Name == "szz2")
            {
                try
                {
                    e.SortResult = (AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2)) > 0 ? 1 : (AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2)) < 0 ? -1 : 0;

                    e.Handled = true;
                }
                catch { }
            }
        }

        /// <summary>
        /// Reuses the double-click handler by building event arguments from the current cell's
        /// position.
        /// </summary>
        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            if (Dgv.CurrentCell != null)
            {
                Dgv_CellDoubleClick(Dgv, new DataGridViewCellEventArgs(Dgv.CurrentCell.ColumnIndex, Dgv.CurrentCell.RowIndex));
            }
        }

        /// <summary>
        /// Enter in any filter box runs the same search as the button. The handlers below repeat
        /// this for each box.
        /// </summary>
        private void cmbdanzdy1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }

        private void txthpbm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }

        /// <summary>
        /// When Enter is pressed the box still has focus, so txtjhs_Leave has not yet normalized
        /// the text and the raw input reaches the search.
        /// </summary>
        private void txtjhs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }

        private void cmbysdh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }

        private void txtpm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }

        private void txtywgs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }

        private void cmbxgdw_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }

        private void cmbddhm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }



        private void cmbgg_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }

        private void txtwwgs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }

        private void cmbddkh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }

        private void cmbjbr_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }

        private void cmbdjfz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btSearch_Click(btSearch, e);
            }
        }

        /// <summary>
        /// Cloud export requires the same i06 right on module 27 as the file export and uses a
        /// fixed report title.
        /// </summary>
        private void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            if (AppHelper.qxpassByDt(27, "i06") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            AppHelper.CreateYunRpt(Dgv, "产成品生产完工入库情况跟踪");
        }

        /// <summary>
        /// Turns itself off first so the refill runs once. It reloads the same dropdowns as Load,
        /// including the customer list, without checking its visibility.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            AppHelper.setDbtocmb("select s01 from tb_55 where s08<>'-' order by s01", cmbysdh, 1);
            AppHelper.setDbtocmb("select s01 from tb_45 where s08<>'-' order by s01", cmbddhm, 1);
            setDbtocmb("select s01 from tb_02 where i01=2 order by s01", cmbxgdw);
            cmbxgdw.Text = "";

            AppHelper.setDbtocmb("select s13 from tb_55 where s08<>'-' order by s13", cmbdanzdy1, 1);

            AppHelper.setDbtocmb("select distinct s06 from tb_55 order by s06", cmbjbr, 1);
            AppHelper.setDbtocmb("select s01 from tb_02 where i01=0 order by s01", cmbddkh, 1);
        }

        /// <summary>
        /// Closes the checked orders. It needs the i10 right on module 24 and a Yes in the
        /// confirmation box. Each checked data row with an order number whose jdr is empty or "-"
        /// produces an update setting i01 = 3 and s11 to the operator's name. An order with several
        /// checked lines yields one identical update per line.
        /// </summary>
        private void tsbJd_Click(object sender, EventArgs e)
        {
            if (AppHelper.qxpassByDt(24, "i10") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult result = MessageBox.Show("结单：是用来标记这张单据已经全部完成了！或者由于某些原因导致虽然没有完成，但是不再继续做了的！\r\n\r\n当单据结单之后，软件里其它只要有显示这个单号的地方都将不再显示这个单号了！\r\n\r\n点击【是】继续执行结单操作，点击【否】退出操作！", "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
            {
                return;
            }


            DataGridView dgv = Dgv;

            ArrayList lst_cmd = new ArrayList();
            foreach (DataGridViewRow dvrow in dgv.Rows)
            {
                if (dvrow.Index != dgv.NewRowIndex)
                {
                    DataGridViewCheckBoxCell cbc = (DataGridViewCheckBoxCell)dvrow.Cells["chk"];

                    // EditedFormattedValue picks up a tick the user has just made but not yet
                    // committed to the cell.
                    if ((bool)cbc.EditedFormattedValue && !string.IsNullOrEmpty(dvrow.Cells["dh"].Value.ToString()))
                    {
                        if ((dvrow.Cells["jdr"].EditedFormattedValue.ToString().Length <= 0) || (dvrow.Cells["jdr"].EditedFormattedValue.ToString() == "-"))
                        {
                            lst_cmd.Add(string.Format("update tb_55 set i01=3, s11='{1}' where s01='{0}'", SqlStr(dvrow.Cells["dh"].Value.ToString()), SqlStr(AppSettings.CurrentOperator.Name)));
                        }
                    }
                }
            }



            if (lst_cmd.Count > 0)
            {
                // A return value of 1 is treated as success. The search is then rerun, so with
                // chkNoTj_yjd checked the newly closed orders drop out of the grid.
                if (dbSub.ExeSqlNonQuery(lst_cmd) == 1)
                {
                    btSearch_Click(btSearch, null);
                    MessageBox.Show("【结单】操作执行完毕，并且已经重新加载数据！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("【结单】操作执行失败！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("请先点击选中需要结单的行，然后再点击上方的【结单】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The context-menu entry forwards to the toolbar handler, so the permission check and
        /// confirmation still apply.
        /// </summary>
        private void tsb_jd_Click(object sender, EventArgs e)
        {
            tsbJd_Click(tsbJd, null);
        }

        /// <summary>
        /// Rewrites dtFrom and dtTo for the chosen preset; the new range takes effect on the next
        /// search.
        /// </summary>
        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            AppHelper.selectRqTjfw(cmbRqTjfw, dtFrom, dtTo);
        }

        /// <summary>
        /// Clicking the checkbox column header toggles every row's checkbox through
        /// AppHelper.ChekCellAll.
        /// </summary>
        private void Dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "chk")
            {
                AppHelper.ChekCellAll(dgv);
            }
        }

        #region 表格列-移动/显示隐藏/保存列宽/重置列宽

        /// <summary>
        /// Opens the column-settings dialog modally for Dgv, passing a list that holds only the
        /// layout key "scwgjdb".
        /// </summary>
        private void tsbSetCol_Click(object sender, EventArgs e)
        {
            //显示 表格列设置 窗口
            ArrayList al = new ArrayList();
            al.Add("scwgjdb");
            FrmTbSet frm = new FrmTbSet(al, Dgv);
            frm.ShowDialog();
        }

        /// <summary>
        /// Saves the current column order under the layout key that Load restores from.
        /// </summary>
        private void lnk_colsorder_save_Click(object sender, EventArgs e)
        {
            AppHelper.saveColsOrder("scwgjdb", Dgv);
        }

        /// <summary>
        /// Resets the saved layout for "scwgjdb". Only the key is passed, not Dgv, so the open grid
        /// keeps its current columns.
        /// </summary>
        private void lnk_colsorder_reset_Click(object sender, EventArgs e)
        {
            AppHelper.resetColsOrder("scwgjdb");
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the context menu and timer, before the base
        /// form disposes its controls.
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
        /// Builds every control and wires its events. The order of Dgv.Columns.AddRange here is the
        /// positional order ShowDb relies on. btSearch is the AcceptButton, so Enter in the form
        /// can also trigger a search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScwgJd));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            this.ztl = new StatusStrip();
            this.lnk_colsorder_save = new ToolStripStatusLabel();
            this.lnk_colsorder_reset = new ToolStripStatusLabel();
            this.tsbSetCol = new ToolStripStatusLabel();
            this.ztl_lbl1 = new ToolStripStatusLabel();
            this.ztl_runtime = new ToolStripStatusLabel();
            this.TSxm = new ToolStrip();
            this.tsbDY = new ToolStripDropDownButton();
            this.tsbPrint01 = new ToolStripMenuItem();
            this.tsbPrint01b = new ToolStripMenuItem();
            this.tsbDC = new ToolStripButton();
            this.tsb_YunDaochu = new ToolStripButton();
            this.tsbJd = new ToolStripButton();
            this.tsbFH = new ToolStripButton();
            this.toolStripLabel1 = new ToolStripLabel();
            this.tcmenu_copy = new ContextMenuStrip(this.components);
            this.menu01 = new ToolStripMenuItem();
            this.menu_Showpic = new ToolStripMenuItem();
            this.tsb_jd = new ToolStripMenuItem();
            this.gp = new GroupBox();
            this.cmbRqTjfw = new ComboBox();
            this.chkNoTj_yjd = new CheckBox();
            this.chkXdrq_cz = new CheckBox();
            this.chkdt2 = new CheckBox();
            this.gxfwwgs = new ComboBox();
            this.txtwwgs = new ComboBox();
            this.label10 = new Label();
            this.dtTo2 = new DateTimePicker();
            this.dtFrom2 = new DateTimePicker();
            this.gxfywgs = new ComboBox();
            this.txtywgs = new ComboBox();
            this.label12 = new Label();
            this.label9 = new Label();
            this.gxfjhs = new ComboBox();
            this.txtjhs = new ComboBox();
            this.lbljhs = new Label();
            this.gxfdjfz = new ComboBox();
            this.cmbdjfz = new ComboBox();
            this.label7 = new Label();
            this.gxfjbr = new ComboBox();
            this.cmbjbr = new ComboBox();
            this.label8 = new Label();
            this.gxfddhm = new ComboBox();
            this.cmbddhm = new ComboBox();
            this.label6 = new Label();
            this.gxfddkh = new ComboBox();
            this.cmbddkh = new ComboBox();
            this.label1 = new Label();
            this.gxfdanzdy1 = new ComboBox();
            this.cmbdanzdy1 = new ComboBox();
            this.lbldanzdy1 = new Label();
            this.gxfysdh = new ComboBox();
            this.cmbysdh = new ComboBox();
            this.lblDjlx = new Label();
            this.txthpbm = new TextBox();
            this.Gxfhpbm = new ComboBox();
            this.label13 = new Label();
            this.txtpm = new TextBox();
            this.dtTo = new DateTimePicker();
            this.dtFrom = new DateTimePicker();
            this.btSearch = new Button();
            this.Gxfpm = new ComboBox();
            this.label4 = new Label();
            this.Gxfxgdw = new ComboBox();
            this.cmbxgdw = new ComboBox();
            this.label3 = new Label();
            this.label11 = new Label();
            this.label2 = new Label();
            this.Gxfgg = new ComboBox();
            this.cmbgg = new ComboBox();
            this.LblS07cz = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Dgv = new RowMergeView();
            this.chk = new DataGridViewCheckBoxColumn();
            this.dh = new DataGridViewTextBoxColumn();
            this.rq = new DataGridViewTextBoxColumn();
            this.xgdw = new DataGridViewTextBoxColumn();
            this.bm = new DataGridViewTextBoxColumn();
            this.pm = new DataGridViewTextBoxColumn();
            this.gg = new DataGridViewTextBoxColumn();
            this.hpz1 = new DataGridViewTextBoxColumn();
            this.hpz2 = new DataGridViewTextBoxColumn();
            this.hpz3 = new DataGridViewTextBoxColumn();
            this.hpz4 = new DataGridViewTextBoxColumn();
            this.hpz5 = new DataGridViewTextBoxColumn();
            this.dgvMx_s01 = new DataGridViewTextBoxColumn();
            this.dgvMx_s02 = new DataGridViewTextBoxColumn();
            this.dgvMx_s03 = new DataGridViewTextBoxColumn();
            this.dgvMx_s04 = new DataGridViewTextBoxColumn();
            this.dgvMx_s05 = new DataGridViewTextBoxColumn();
            this.dw = new DataGridViewTextBoxColumn();
            this.dsl = new DataGridViewTextBoxColumn();
            this.dj = new DataGridViewTextBoxColumn();
            this.je = new DataGridViewTextBoxColumn();
            this.yzj = new DataGridViewTextBoxColumn();
            this.wzj = new DataGridViewTextBoxColumn();
            this.ywc = new DataGridViewTextBoxColumn();
            this.wwc = new DataGridViewTextBoxColumn();
            this.krk = new DataGridViewTextBoxColumn();
            this.bhg = new DataGridViewTextBoxColumn();
            this.lf = new DataGridViewTextBoxColumn();
            this.bz = new DataGridViewTextBoxColumn();
            this.ysdh = new DataGridViewTextBoxColumn();
            this.ddkh = new DataGridViewTextBoxColumn();
            this.danzdy1 = new DataGridViewTextBoxColumn();
            this.rq2 = new DataGridViewTextBoxColumn();
            this.ry = new DataGridViewTextBoxColumn();
            this.jbr = new DataGridViewTextBoxColumn();
            this.zdr = new DataGridViewTextBoxColumn();
            this.shr = new DataGridViewTextBoxColumn();
            this.jdr = new DataGridViewTextBoxColumn();
            this.djfz = new DataGridViewTextBoxColumn();
            this.s20 = new DataGridViewTextBoxColumn();
            this.ztl.SuspendLayout();
            this.TSxm.SuspendLayout();
            this.tcmenu_copy.SuspendLayout();
            this.gp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // ztl
            // 
            this.ztl.ImageScalingSize = new Size(24, 24);
            this.ztl.Items.AddRange(new ToolStripItem[] {
            this.lnk_colsorder_save,
            this.lnk_colsorder_reset,
            this.tsbSetCol,
            this.ztl_lbl1,
            this.ztl_runtime});
            this.ztl.Location = new Point(0, 579);
            this.ztl.Name = "ztl";
            this.ztl.Padding = new Padding(1, 0, 16, 0);
            this.ztl.Size = new Size(1099, 26);
            this.ztl.TabIndex = 0;
            this.ztl.Text = "statusStrip1";
            // 
            // lnk_colsorder_save
            // 
            this.lnk_colsorder_save.ForeColor = Color.Red;
            this.lnk_colsorder_save.LinkColor = Color.SteelBlue;
            this.lnk_colsorder_save.Name = "lnk_colsorder_save";
            this.lnk_colsorder_save.Size = new Size(68, 21);
            this.lnk_colsorder_save.Text = "保存列样式";
            this.lnk_colsorder_save.Click += new EventHandler(this.lnk_colsorder_save_Click);
            // 
            // lnk_colsorder_reset
            // 
            this.lnk_colsorder_reset.ForeColor = Color.FromArgb(0, 192, 0);
            this.lnk_colsorder_reset.LinkColor = Color.Gray;
            this.lnk_colsorder_reset.Name = "lnk_colsorder_reset";
            this.lnk_colsorder_reset.Size = new Size(68, 21);
            this.lnk_colsorder_reset.Text = "重置列样式";
            this.lnk_colsorder_reset.Click += new EventHandler(this.lnk_colsorder_reset_Click);
            // 
            // tsbSetCol
            // 
            this.tsbSetCol.ForeColor = Color.Blue;
            this.tsbSetCol.LinkColor = Color.FromArgb(255, 128, 0);
            this.tsbSetCol.Name = "tsbSetCol";
            this.tsbSetCol.Size = new Size(85, 21);
            this.tsbSetCol.Text = "设置列宽/显隐";
            this.tsbSetCol.Click += new EventHandler(this.tsbSetCol_Click);
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new Size(661, 21);
            this.ztl_lbl1.Spring = true;
            // 
            // ztl_runtime
            // 
            this.ztl_runtime.AutoSize = false;
            this.ztl_runtime.Name = "ztl_runtime";
            this.ztl_runtime.Size = new Size(200, 21);
            this.ztl_runtime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TSxm
            // 
            this.TSxm.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TSxm.ImageScalingSize = new Size(24, 24);
            this.TSxm.Items.AddRange(new ToolStripItem[] {
            this.tsbDY,
            this.tsbDC,
            this.tsb_YunDaochu,
            this.tsbJd,
            this.tsbFH,
            this.toolStripLabel1});
            this.TSxm.Location = new Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new Size(1099, 31);
            this.TSxm.TabIndex = 16;
            // 
            // tsbDY
            // 
            this.tsbDY.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsbPrint01,
            this.tsbPrint01b});
            this.tsbDY.Image = ((Image)(resources.GetObject("tsbDY.Image")));
            this.tsbDY.ImageTransparentColor = Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new Size(93, 28);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new EventHandler(this.tsbDY_Click);
            // 
            // tsbPrint01
            // 
            this.tsbPrint01.Name = "tsbPrint01";
            this.tsbPrint01.Size = new Size(145, 24);
            this.tsbPrint01.Text = "&1.打印报表";
            this.tsbPrint01.Click += new EventHandler(this.打印报表仅数量ToolStripMenuItem_Click);
            // 
            // tsbPrint01b
            // 
            this.tsbPrint01b.Name = "tsbPrint01b";
            this.tsbPrint01b.Size = new Size(145, 24);
            this.tsbPrint01b.Text = "&2.打印报表";
            this.tsbPrint01b.Visible = false;
            this.tsbPrint01b.Click += new EventHandler(this.打印报表ToolStripMenuItem_Click);
            // 
            // tsbDC
            // 
            this.tsbDC.Image = global::Production.UI.Properties.Resources.excel6;
            this.tsbDC.ImageTransparentColor = Color.Magenta;
            this.tsbDC.Name = "tsbDC";
            this.tsbDC.Size = new Size(86, 28);
            this.tsbDC.Text = "导出(&O)";
            this.tsbDC.Click += new EventHandler(this.tsbDC_Click);
            // 
            // tsb_YunDaochu
            // 
            this.tsb_YunDaochu.Image = ((Image)(resources.GetObject("tsb_YunDaochu.Image")));
            this.tsb_YunDaochu.ImageTransparentColor = Color.Magenta;
            this.tsb_YunDaochu.Name = "tsb_YunDaochu";
            this.tsb_YunDaochu.Size = new Size(97, 28);
            this.tsb_YunDaochu.Text = "云导出(&Y)";
            this.tsb_YunDaochu.Click += new EventHandler(this.tsb_YunDaochu_Click);
            // 
            // tsbJd
            // 
            this.tsbJd.Image = ((Image)(resources.GetObject("tsbJd.Image")));
            this.tsbJd.ImageTransparentColor = Color.Magenta;
            this.tsbJd.Name = "tsbJd";
            this.tsbJd.Size = new Size(81, 28);
            this.tsbJd.Text = "结单(&J)";
            this.tsbJd.Click += new EventHandler(this.tsbJd_Click);
            // 
            // tsbFH
            // 
            this.tsbFH.Image = ((Image)(resources.GetObject("tsbFH.Image")));
            this.tsbFH.ImageTransparentColor = Color.Magenta;
            this.tsbFH.Name = "tsbFH";
            this.tsbFH.Size = new Size(83, 28);
            this.tsbFH.Text = "关闭(&E)";
            this.tsbFH.Click += new EventHandler(this.tsbFH_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = Color.Blue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(289, 28);
            this.toolStripLabel1.Text = "【本表用于生产单的完工入库进度数据查询】";
            this.toolStripLabel1.Visible = false;
            // 
            // tcmenu_copy
            // 
            this.tcmenu_copy.ImageScalingSize = new Size(24, 24);
            this.tcmenu_copy.Items.AddRange(new ToolStripItem[] {
            this.menu01,
            this.menu_Showpic,
            this.tsb_jd});
            this.tcmenu_copy.Name = "rMnu_dandetail";
            this.tcmenu_copy.Size = new Size(125, 70);
            // 
            // menu01
            // 
            this.menu01.Name = "menu01";
            this.menu01.Size = new Size(124, 22);
            this.menu01.Text = "复制";
            this.menu01.Click += new EventHandler(this.menu01_Click);
            // 
            // menu_Showpic
            // 
            this.menu_Showpic.Name = "menu_Showpic";
            this.menu_Showpic.Size = new Size(124, 22);
            this.menu_Showpic.Text = "查看图片";
            this.menu_Showpic.Click += new EventHandler(this.menu_Showpic_Click);
            // 
            // tsb_jd
            // 
            this.tsb_jd.Name = "tsb_jd";
            this.tsb_jd.Size = new Size(124, 22);
            this.tsb_jd.Text = "结单";
            this.tsb_jd.Click += new EventHandler(this.tsb_jd_Click);
            // 
            // gp
            // 
            this.gp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gp.Controls.Add(this.cmbRqTjfw);
            this.gp.Controls.Add(this.chkNoTj_yjd);
            this.gp.Controls.Add(this.chkXdrq_cz);
            this.gp.Controls.Add(this.chkdt2);
            this.gp.Controls.Add(this.gxfwwgs);
            this.gp.Controls.Add(this.txtwwgs);
            this.gp.Controls.Add(this.label10);
            this.gp.Controls.Add(this.dtTo2);
            this.gp.Controls.Add(this.dtFrom2);
            this.gp.Controls.Add(this.gxfywgs);
            this.gp.Controls.Add(this.txtywgs);
            this.gp.Controls.Add(this.label12);
            this.gp.Controls.Add(this.label9);
            this.gp.Controls.Add(this.gxfjhs);
            this.gp.Controls.Add(this.txtjhs);
            this.gp.Controls.Add(this.lbljhs);
            this.gp.Controls.Add(this.gxfdjfz);
            this.gp.Controls.Add(this.cmbdjfz);
            this.gp.Controls.Add(this.label7);
            this.gp.Controls.Add(this.gxfjbr);
            this.gp.Controls.Add(this.cmbjbr);
            this.gp.Controls.Add(this.label8);
            this.gp.Controls.Add(this.gxfddhm);
            this.gp.Controls.Add(this.cmbddhm);
            this.gp.Controls.Add(this.label6);
            this.gp.Controls.Add(this.gxfddkh);
            this.gp.Controls.Add(this.cmbddkh);
            this.gp.Controls.Add(this.label1);
            this.gp.Controls.Add(this.gxfdanzdy1);
            this.gp.Controls.Add(this.cmbdanzdy1);
            this.gp.Controls.Add(this.lbldanzdy1);
            this.gp.Controls.Add(this.gxfysdh);
            this.gp.Controls.Add(this.cmbysdh);
            this.gp.Controls.Add(this.lblDjlx);
            this.gp.Controls.Add(this.txthpbm);
            this.gp.Controls.Add(this.Gxfhpbm);
            this.gp.Controls.Add(this.label13);
            this.gp.Controls.Add(this.txtpm);
            this.gp.Controls.Add(this.dtTo);
            this.gp.Controls.Add(this.dtFrom);
            this.gp.Controls.Add(this.btSearch);
            this.gp.Controls.Add(this.Gxfpm);
            this.gp.Controls.Add(this.label4);
            this.gp.Controls.Add(this.Gxfxgdw);
            this.gp.Controls.Add(this.cmbxgdw);
            this.gp.Controls.Add(this.label3);
            this.gp.Controls.Add(this.label11);
            this.gp.Controls.Add(this.label2);
            this.gp.ForeColor = Color.Black;
            this.gp.Location = new Point(7, 35);
            this.gp.Name = "gp";
            this.gp.Size = new Size(1086, 146);
            this.gp.TabIndex = 19;
            this.gp.TabStop = false;
            this.gp.Text = "小贴士：请输入您需要的查询条件，然后点击右侧的查找按钮即可";
            // 
            // cmbRqTjfw
            // 
            this.cmbRqTjfw.ForeColor = Color.Blue;
            this.cmbRqTjfw.FormattingEnabled = true;
            this.cmbRqTjfw.Items.AddRange(new object[] {
            "日期：",
            "本月",
            "上月",
            "近1月",
            "近2月",
            "近3月",
            "近6月",
            "本年",
            "上年",
            "近1年",
            "全部"});
            this.cmbRqTjfw.Location = new Point(9, 22);
            this.cmbRqTjfw.Name = "cmbRqTjfw";
            this.cmbRqTjfw.Size = new Size(60, 22);
            this.cmbRqTjfw.TabIndex = 1009;
            this.cmbRqTjfw.Text = "日期：";
            this.cmbRqTjfw.SelectedIndexChanged += new EventHandler(this.cmbRqTjfw_SelectedIndexChanged);
            // 
            // chkNoTj_yjd
            // 
            this.chkNoTj_yjd.AutoSize = true;
            this.chkNoTj_yjd.Checked = true;
            this.chkNoTj_yjd.CheckState = CheckState.Checked;
            this.chkNoTj_yjd.Location = new Point(659, 117);
            this.chkNoTj_yjd.Name = "chkNoTj_yjd";
            this.chkNoTj_yjd.Size = new Size(124, 18);
            this.chkNoTj_yjd.TabIndex = 1008;
            this.chkNoTj_yjd.Text = "已结单的不统计";
            this.chkNoTj_yjd.UseVisualStyleBackColor = true;
            // 
            // chkXdrq_cz
            // 
            this.chkXdrq_cz.AutoSize = true;
            this.chkXdrq_cz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkXdrq_cz.Checked = true;
            this.chkXdrq_cz.CheckState = CheckState.Checked;
            this.chkXdrq_cz.Location = new Point(289, 26);
            this.chkXdrq_cz.Name = "chkXdrq_cz";
            this.chkXdrq_cz.Size = new Size(15, 14);
            this.chkXdrq_cz.TabIndex = 127;
            this.chkXdrq_cz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkXdrq_cz.UseVisualStyleBackColor = true;
            // 
            // chkdt2
            // 
            this.chkdt2.AutoSize = true;
            this.chkdt2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkdt2.Location = new Point(289, 56);
            this.chkdt2.Name = "chkdt2";
            this.chkdt2.Size = new Size(15, 14);
            this.chkdt2.TabIndex = 126;
            this.chkdt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkdt2.UseVisualStyleBackColor = true;
            // 
            // gxfwwgs
            // 
            this.gxfwwgs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfwwgs.FormattingEnabled = true;
            this.gxfwwgs.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfwwgs.Location = new Point(930, 83);
            this.gxfwwgs.Name = "gxfwwgs";
            this.gxfwwgs.Size = new Size(72, 22);
            this.gxfwwgs.TabIndex = 121;
            // 
            // txtwwgs
            // 
            this.txtwwgs.DropDownStyle = ComboBoxStyle.Simple;
            this.txtwwgs.FormattingEnabled = true;
            this.txtwwgs.ImeMode = ImeMode.KatakanaHalf;
            this.txtwwgs.Location = new Point(1004, 83);
            this.txtwwgs.Name = "txtwwgs";
            this.txtwwgs.Size = new Size(70, 23);
            this.txtwwgs.TabIndex = 120;
            this.txtwwgs.KeyUp += new KeyEventHandler(this.txtwwgs_KeyUp);
            this.txtwwgs.Leave += new EventHandler(this.txtwwgs_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(876, 87);
            this.label10.Name = "label10";
            this.label10.Size = new Size(49, 14);
            this.label10.TabIndex = 119;
            this.label10.Text = "在产数";
            // 
            // dtTo2
            // 
            this.dtTo2.CustomFormat = "yyyy-MM-dd";
            this.dtTo2.Format = DateTimePickerFormat.Custom;
            this.dtTo2.ImeMode = ImeMode.KatakanaHalf;
            this.dtTo2.Location = new Point(190, 52);
            this.dtTo2.Name = "dtTo2";
            this.dtTo2.Size = new Size(96, 23);
            this.dtTo2.TabIndex = 124;
            // 
            // dtFrom2
            // 
            this.dtFrom2.CustomFormat = "yyyy-MM-dd";
            this.dtFrom2.Format = DateTimePickerFormat.Custom;
            this.dtFrom2.ImeMode = ImeMode.KatakanaHalf;
            this.dtFrom2.Location = new Point(72, 52);
            this.dtFrom2.Name = "dtFrom2";
            this.dtFrom2.Size = new Size(96, 23);
            this.dtFrom2.TabIndex = 123;
            // 
            // gxfywgs
            // 
            this.gxfywgs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfywgs.FormattingEnabled = true;
            this.gxfywgs.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfywgs.Location = new Point(930, 52);
            this.gxfywgs.Name = "gxfywgs";
            this.gxfywgs.Size = new Size(72, 22);
            this.gxfywgs.TabIndex = 118;
            // 
            // txtywgs
            // 
            this.txtywgs.DropDownStyle = ComboBoxStyle.Simple;
            this.txtywgs.FormattingEnabled = true;
            this.txtywgs.ImeMode = ImeMode.KatakanaHalf;
            this.txtywgs.Location = new Point(1004, 52);
            this.txtywgs.Name = "txtywgs";
            this.txtywgs.Size = new Size(70, 23);
            this.txtywgs.TabIndex = 117;
            this.txtywgs.KeyUp += new KeyEventHandler(this.txtywgs_KeyUp);
            this.txtywgs.Leave += new EventHandler(this.txtywgs_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(8, 57);
            this.label12.Name = "label12";
            this.label12.Size = new Size(63, 14);
            this.label12.TabIndex = 122;
            this.label12.Text = "预计完成";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(876, 57);
            this.label9.Name = "label9";
            this.label9.Size = new Size(49, 14);
            this.label9.TabIndex = 116;
            this.label9.Text = "已入库";
            // 
            // gxfjhs
            // 
            this.gxfjhs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfjhs.FormattingEnabled = true;
            this.gxfjhs.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfjhs.Location = new Point(930, 22);
            this.gxfjhs.Name = "gxfjhs";
            this.gxfjhs.Size = new Size(72, 22);
            this.gxfjhs.TabIndex = 115;
            // 
            // txtjhs
            // 
            this.txtjhs.DropDownStyle = ComboBoxStyle.Simple;
            this.txtjhs.FormattingEnabled = true;
            this.txtjhs.ImeMode = ImeMode.KatakanaHalf;
            this.txtjhs.Location = new Point(1004, 22);
            this.txtjhs.Name = "txtjhs";
            this.txtjhs.Size = new Size(70, 23);
            this.txtjhs.TabIndex = 114;
            this.txtjhs.KeyUp += new KeyEventHandler(this.txtjhs_KeyUp);
            this.txtjhs.Leave += new EventHandler(this.txtjhs_Leave);
            // 
            // lbljhs
            // 
            this.lbljhs.AutoSize = true;
            this.lbljhs.Location = new Point(876, 27);
            this.lbljhs.Name = "lbljhs";
            this.lbljhs.Size = new Size(49, 14);
            this.lbljhs.TabIndex = 113;
            this.lbljhs.Text = "计划数";
            // 
            // gxfdjfz
            // 
            this.gxfdjfz.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfdjfz.FormattingEnabled = true;
            this.gxfdjfz.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfdjfz.Location = new Point(659, 84);
            this.gxfdjfz.Name = "gxfdjfz";
            this.gxfdjfz.Size = new Size(72, 22);
            this.gxfdjfz.TabIndex = 112;
            // 
            // cmbdjfz
            // 
            this.cmbdjfz.FormattingEnabled = true;
            this.cmbdjfz.ImeMode = ImeMode.KatakanaHalf;
            this.cmbdjfz.Location = new Point(734, 84);
            this.cmbdjfz.Name = "cmbdjfz";
            this.cmbdjfz.Size = new Size(135, 22);
            this.cmbdjfz.TabIndex = 111;
            this.cmbdjfz.KeyUp += new KeyEventHandler(this.cmbdjfz_KeyUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(594, 89);
            this.label7.Name = "label7";
            this.label7.Size = new Size(63, 14);
            this.label7.TabIndex = 110;
            this.label7.Text = "单据附注";
            // 
            // gxfjbr
            // 
            this.gxfjbr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfjbr.FormattingEnabled = true;
            this.gxfjbr.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfjbr.Location = new Point(377, 113);
            this.gxfjbr.Name = "gxfjbr";
            this.gxfjbr.Size = new Size(72, 22);
            this.gxfjbr.TabIndex = 109;
            // 
            // cmbjbr
            // 
            this.cmbjbr.FormattingEnabled = true;
            this.cmbjbr.ImeMode = ImeMode.KatakanaHalf;
            this.cmbjbr.Location = new Point(451, 113);
            this.cmbjbr.Name = "cmbjbr";
            this.cmbjbr.Size = new Size(135, 22);
            this.cmbjbr.TabIndex = 108;
            this.cmbjbr.KeyUp += new KeyEventHandler(this.cmbjbr_KeyUp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(313, 118);
            this.label8.Name = "label8";
            this.label8.Size = new Size(63, 14);
            this.label8.TabIndex = 107;
            this.label8.Text = "经 办 人";
            // 
            // gxfddhm
            // 
            this.gxfddhm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfddhm.FormattingEnabled = true;
            this.gxfddhm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfddhm.Location = new Point(377, 83);
            this.gxfddhm.Name = "gxfddhm";
            this.gxfddhm.Size = new Size(72, 22);
            this.gxfddhm.TabIndex = 106;
            this.gxfddhm.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // cmbddhm
            // 
            this.cmbddhm.FormattingEnabled = true;
            this.cmbddhm.ImeMode = ImeMode.KatakanaHalf;
            this.cmbddhm.Location = new Point(451, 83);
            this.cmbddhm.Name = "cmbddhm";
            this.cmbddhm.Size = new Size(135, 22);
            this.cmbddhm.TabIndex = 105;
            this.cmbddhm.SelectedIndexChanged += new EventHandler(this.comboBox4_SelectedIndexChanged);
            this.cmbddhm.KeyUp += new KeyEventHandler(this.cmbddhm_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(313, 87);
            this.label6.Name = "label6";
            this.label6.Size = new Size(63, 14);
            this.label6.TabIndex = 104;
            this.label6.Text = "订单号码";
            this.label6.Click += new EventHandler(this.label6_Click);
            // 
            // gxfddkh
            // 
            this.gxfddkh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfddkh.FormattingEnabled = true;
            this.gxfddkh.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfddkh.Location = new Point(76, 113);
            this.gxfddkh.Name = "gxfddkh";
            this.gxfddkh.Size = new Size(72, 22);
            this.gxfddkh.TabIndex = 103;
            // 
            // cmbddkh
            // 
            this.cmbddkh.FormattingEnabled = true;
            this.cmbddkh.ImeMode = ImeMode.KatakanaHalf;
            this.cmbddkh.Location = new Point(150, 113);
            this.cmbddkh.Name = "cmbddkh";
            this.cmbddkh.Size = new Size(157, 22);
            this.cmbddkh.TabIndex = 102;
            this.cmbddkh.KeyUp += new KeyEventHandler(this.cmbddkh_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 118);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 14);
            this.label1.TabIndex = 101;
            this.label1.Text = "订单客户";
            // 
            // gxfdanzdy1
            // 
            this.gxfdanzdy1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfdanzdy1.FormattingEnabled = true;
            this.gxfdanzdy1.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfdanzdy1.Location = new Point(377, 22);
            this.gxfdanzdy1.Name = "gxfdanzdy1";
            this.gxfdanzdy1.Size = new Size(72, 22);
            this.gxfdanzdy1.TabIndex = 100;
            // 
            // cmbdanzdy1
            // 
            this.cmbdanzdy1.FormattingEnabled = true;
            this.cmbdanzdy1.ImeMode = ImeMode.KatakanaHalf;
            this.cmbdanzdy1.Location = new Point(451, 22);
            this.cmbdanzdy1.Name = "cmbdanzdy1";
            this.cmbdanzdy1.Size = new Size(135, 22);
            this.cmbdanzdy1.TabIndex = 99;
            this.cmbdanzdy1.KeyUp += new KeyEventHandler(this.cmbdanzdy1_KeyUp);
            // 
            // lbldanzdy1
            // 
            this.lbldanzdy1.AutoSize = true;
            this.lbldanzdy1.Location = new Point(313, 27);
            this.lbldanzdy1.Name = "lbldanzdy1";
            this.lbldanzdy1.Size = new Size(63, 14);
            this.lbldanzdy1.TabIndex = 98;
            this.lbldanzdy1.Text = "自己设置";
            // 
            // gxfysdh
            // 
            this.gxfysdh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfysdh.FormattingEnabled = true;
            this.gxfysdh.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfysdh.Location = new Point(377, 52);
            this.gxfysdh.Name = "gxfysdh";
            this.gxfysdh.Size = new Size(72, 22);
            this.gxfysdh.TabIndex = 97;
            // 
            // cmbysdh
            // 
            this.cmbysdh.BackColor = Color.FromArgb(192, 255, 255);
            this.cmbysdh.FormattingEnabled = true;
            this.cmbysdh.ImeMode = ImeMode.KatakanaHalf;
            this.cmbysdh.Location = new Point(451, 52);
            this.cmbysdh.Name = "cmbysdh";
            this.cmbysdh.Size = new Size(135, 22);
            this.cmbysdh.TabIndex = 96;
            this.cmbysdh.KeyUp += new KeyEventHandler(this.cmbysdh_KeyUp);
            // 
            // lblDjlx
            // 
            this.lblDjlx.AutoSize = true;
            this.lblDjlx.Location = new Point(313, 57);
            this.lblDjlx.Name = "lblDjlx";
            this.lblDjlx.Size = new Size(63, 14);
            this.lblDjlx.TabIndex = 95;
            this.lblDjlx.Text = "生产单号";
            // 
            // txthpbm
            // 
            this.txthpbm.ImeMode = ImeMode.KatakanaHalf;
            this.txthpbm.Location = new Point(734, 22);
            this.txthpbm.Name = "txthpbm";
            this.txthpbm.Size = new Size(135, 23);
            this.txthpbm.TabIndex = 94;
            this.txthpbm.KeyUp += new KeyEventHandler(this.txthpbm_KeyUp);
            // 
            // Gxfhpbm
            // 
            this.Gxfhpbm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gxfhpbm.FormattingEnabled = true;
            this.Gxfhpbm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfhpbm.Location = new Point(659, 22);
            this.Gxfhpbm.Name = "Gxfhpbm";
            this.Gxfhpbm.Size = new Size(72, 22);
            this.Gxfhpbm.TabIndex = 93;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(594, 27);
            this.label13.Name = "label13";
            this.label13.Size = new Size(63, 14);
            this.label13.TabIndex = 92;
            this.label13.Text = "货品编码";
            // 
            // txtpm
            // 
            this.txtpm.ImeMode = ImeMode.KatakanaHalf;
            this.txtpm.Location = new Point(734, 52);
            this.txtpm.Name = "txtpm";
            this.txtpm.Size = new Size(135, 23);
            this.txtpm.TabIndex = 80;
            this.txtpm.KeyUp += new KeyEventHandler(this.txtpm_KeyUp);
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = DateTimePickerFormat.Custom;
            this.dtTo.ImeMode = ImeMode.KatakanaHalf;
            this.dtTo.Location = new Point(190, 22);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new Size(96, 23);
            this.dtTo.TabIndex = 57;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = DateTimePickerFormat.Custom;
            this.dtFrom.ImeMode = ImeMode.KatakanaHalf;
            this.dtFrom.Location = new Point(73, 22);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new Size(96, 23);
            this.dtFrom.TabIndex = 56;
            // 
            // btSearch
            // 
            this.btSearch.BackColor = Color.PaleTurquoise;
            this.btSearch.Location = new Point(869, 113);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new Size(206, 24);
            this.btSearch.TabIndex = 0;
            this.btSearch.Text = "←按条件查找(&S)";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new EventHandler(this.btSearch_Click);
            // 
            // Gxfpm
            // 
            this.Gxfpm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gxfpm.FormattingEnabled = true;
            this.Gxfpm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfpm.Location = new Point(659, 52);
            this.Gxfpm.Name = "Gxfpm";
            this.Gxfpm.Size = new Size(72, 22);
            this.Gxfpm.TabIndex = 45;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(594, 57);
            this.label4.Name = "label4";
            this.label4.Size = new Size(63, 14);
            this.label4.TabIndex = 43;
            this.label4.Text = "货品品名";
            // 
            // Gxfxgdw
            // 
            this.Gxfxgdw.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gxfxgdw.FormattingEnabled = true;
            this.Gxfxgdw.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfxgdw.Location = new Point(76, 83);
            this.Gxfxgdw.Name = "Gxfxgdw";
            this.Gxfxgdw.Size = new Size(72, 22);
            this.Gxfxgdw.TabIndex = 42;
            // 
            // cmbxgdw
            // 
            this.cmbxgdw.FormattingEnabled = true;
            this.cmbxgdw.ImeMode = ImeMode.KatakanaHalf;
            this.cmbxgdw.Location = new Point(150, 83);
            this.cmbxgdw.Name = "cmbxgdw";
            this.cmbxgdw.Size = new Size(157, 22);
            this.cmbxgdw.TabIndex = 41;
            this.cmbxgdw.KeyUp += new KeyEventHandler(this.cmbxgdw_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(8, 87);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "生产部门";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(171, 57);
            this.label11.Name = "label11";
            this.label11.Size = new Size(21, 14);
            this.label11.TabIndex = 125;
            this.label11.Text = "至";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(171, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(21, 14);
            this.label2.TabIndex = 58;
            this.label2.Text = "至";
            // 
            // Gxfgg
            // 
            this.Gxfgg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gxfgg.FormattingEnabled = true;
            this.Gxfgg.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfgg.Location = new Point(681, 283);
            this.Gxfgg.Name = "Gxfgg";
            this.Gxfgg.Size = new Size(72, 22);
            this.Gxfgg.TabIndex = 46;
            this.Gxfgg.Visible = false;
            // 
            // cmbgg
            // 
            this.cmbgg.DropDownStyle = ComboBoxStyle.Simple;
            this.cmbgg.FormattingEnabled = true;
            this.cmbgg.ImeMode = ImeMode.KatakanaHalf;
            this.cmbgg.Location = new Point(756, 283);
            this.cmbgg.Name = "cmbgg";
            this.cmbgg.Size = new Size(108, 23);
            this.cmbgg.TabIndex = 36;
            this.cmbgg.Visible = false;
            this.cmbgg.KeyUp += new KeyEventHandler(this.cmbgg_KeyUp);
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new Point(617, 288);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new Size(63, 14);
            this.LblS07cz.TabIndex = 21;
            this.LblS07cz.Text = "规格型号";
            this.LblS07cz.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Dgv.BackgroundColor = Color.WhiteSmoke;
            this.Dgv.BorderStyle = BorderStyle.Fixed3D;
            this.Dgv.ColumnHeadersHeight = 25;
            this.Dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.chk,
            this.dh,
            this.rq,
            this.xgdw,
            this.bm,
            this.pm,
            this.gg,
            this.hpz1,
            this.hpz2,
            this.hpz3,
            this.hpz4,
            this.hpz5,
            this.dgvMx_s01,
            this.dgvMx_s02,
            this.dgvMx_s03,
            this.dgvMx_s04,
            this.dgvMx_s05,
            this.dw,
            this.dsl,
            this.dj,
            this.je,
            this.yzj,
            this.wzj,
            this.ywc,
            this.wwc,
            this.krk,
            this.bhg,
            this.lf,
            this.bz,
            this.ysdh,
            this.ddkh,
            this.danzdy1,
            this.rq2,
            this.ry,
            this.jbr,
            this.zdr,
            this.shr,
            this.jdr,
            this.djfz,
            this.s20});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.InactiveCaptionText;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.ImeMode = ImeMode.KatakanaHalf;
            this.Dgv.Location = new Point(7, 184);
            this.Dgv.MergeColumnHeaderBackColor = SystemColors.Control;
            this.Dgv.MergeColumnNames = ((List<string>)(resources.GetObject("Dgv.MergeColumnNames")));
            this.Dgv.Name = "Dgv";
            this.Dgv.RowHeadersWidth = 20;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new Size(1086, 391);
            this.Dgv.TabIndex = 20;
            this.Dgv.CellClick += new DataGridViewCellEventHandler(this.Dgv_CellClick);
            this.Dgv.CellDoubleClick += new DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new DataGridViewCellMouseEventHandler(this.Dgv_CellMouseDown);
            this.Dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.Dgv_ColumnHeaderMouseClick);
            this.Dgv.SortCompare += new DataGridViewSortCompareEventHandler(this.Dgv_SortCompare);
            // 
            // chk
            // 
            this.chk.Frozen = true;
            this.chk.HeaderText = "全选";
            this.chk.Name = "chk";
            this.chk.Width = 45;
            // 
            // dh
            // 
            this.dh.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dh.Frozen = true;
            this.dh.HeaderText = "生产单号";
            this.dh.Name = "dh";
            this.dh.Width = 88;
            // 
            // rq
            // 
            this.rq.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.rq.Frozen = true;
            this.rq.HeaderText = "下单日期";
            this.rq.Name = "rq";
            this.rq.Width = 88;
            // 
            // xgdw
            // 
            this.xgdw.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.xgdw.Frozen = true;
            this.xgdw.HeaderText = "生产部门";
            this.xgdw.Name = "xgdw";
            this.xgdw.Width = 88;
            // 
            // bm
            // 
            this.bm.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.Frozen = true;
            this.bm.HeaderText = "货品编码";
            this.bm.Name = "bm";
            this.bm.Width = 88;
            // 
            // pm
            // 
            this.pm.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.pm.HeaderText = "货品名称";
            this.pm.Name = "pm";
            this.pm.Width = 88;
            // 
            // gg
            // 
            this.gg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.gg.HeaderText = "规格型号";
            this.gg.Name = "gg";
            this.gg.Width = 88;
            // 
            // hpz1
            // 
            this.hpz1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.hpz1.HeaderText = "hpz1";
            this.hpz1.Name = "hpz1";
            this.hpz1.Visible = false;
            this.hpz1.Width = 60;
            // 
            // hpz2
            // 
            this.hpz2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.hpz2.HeaderText = "hpz2";
            this.hpz2.Name = "hpz2";
            this.hpz2.Visible = false;
            this.hpz2.Width = 60;
            // 
            // hpz3
            // 
            this.hpz3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.hpz3.HeaderText = "hpz3";
            this.hpz3.Name = "hpz3";
            this.hpz3.Visible = false;
            this.hpz3.Width = 60;
            // 
            // hpz4
            // 
            this.hpz4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.hpz4.HeaderText = "hpz4";
            this.hpz4.Name = "hpz4";
            this.hpz4.Visible = false;
            this.hpz4.Width = 60;
            // 
            // hpz5
            // 
            this.hpz5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.hpz5.HeaderText = "hpz5";
            this.hpz5.Name = "hpz5";
            this.hpz5.Visible = false;
            this.hpz5.Width = 60;
            // 
            // dgvMx_s01
            // 
            this.dgvMx_s01.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s01.HeaderText = "自定义一";
            this.dgvMx_s01.Name = "dgvMx_s01";
            this.dgvMx_s01.Visible = false;
            this.dgvMx_s01.Width = 88;
            // 
            // dgvMx_s02
            // 
            this.dgvMx_s02.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s02.HeaderText = "自定义二";
            this.dgvMx_s02.Name = "dgvMx_s02";
            this.dgvMx_s02.Visible = false;
            this.dgvMx_s02.Width = 88;
            // 
            // dgvMx_s03
            // 
            this.dgvMx_s03.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s03.HeaderText = "自定义三";
            this.dgvMx_s03.Name = "dgvMx_s03";
            this.dgvMx_s03.Visible = false;
            this.dgvMx_s03.Width = 88;
            // 
            // dgvMx_s04
            // 
            this.dgvMx_s04.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s04.HeaderText = "自定义四";
            this.dgvMx_s04.Name = "dgvMx_s04";
            this.dgvMx_s04.Visible = false;
            this.dgvMx_s04.Width = 88;
            // 
            // dgvMx_s05
            // 
            this.dgvMx_s05.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s05.HeaderText = "自定义五";
            this.dgvMx_s05.Name = "dgvMx_s05";
            this.dgvMx_s05.Visible = false;
            this.dgvMx_s05.Width = 88;
            // 
            // dw
            // 
            this.dw.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dataGridViewCellStyle3;
            this.dw.FillWeight = 50F;
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.Width = 60;
            // 
            // dsl
            // 
            this.dsl.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dsl.DefaultCellStyle = dataGridViewCellStyle4;
            this.dsl.HeaderText = "计划数";
            this.dsl.Name = "dsl";
            this.dsl.Width = 74;
            // 
            // dj
            // 
            this.dj.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dj.DefaultCellStyle = dataGridViewCellStyle5;
            this.dj.HeaderText = "单价";
            this.dj.Name = "dj";
            this.dj.Visible = false;
            this.dj.Width = 60;
            // 
            // je
            // 
            this.je.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.je.DefaultCellStyle = dataGridViewCellStyle6;
            this.je.HeaderText = "金额";
            this.je.Name = "je";
            this.je.Visible = false;
            this.je.Width = 60;
            // 
            // yzj
            // 
            this.yzj.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.yzj.DefaultCellStyle = dataGridViewCellStyle7;
            this.yzj.HeaderText = "已质检";
            this.yzj.Name = "yzj";
            this.yzj.Width = 74;
            // 
            // wzj
            // 
            this.wzj.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.wzj.DefaultCellStyle = dataGridViewCellStyle8;
            this.wzj.HeaderText = "未质检";
            this.wzj.Name = "wzj";
            this.wzj.Width = 74;
            // 
            // ywc
            // 
            this.ywc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ywc.DefaultCellStyle = dataGridViewCellStyle9;
            this.ywc.HeaderText = "已入库";
            this.ywc.Name = "ywc";
            this.ywc.Width = 74;
            // 
            // wwc
            // 
            this.wwc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.wwc.DefaultCellStyle = dataGridViewCellStyle10;
            this.wwc.HeaderText = "在产数";
            this.wwc.Name = "wwc";
            this.wwc.Width = 74;
            // 
            // krk
            // 
            this.krk.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.krk.DefaultCellStyle = dataGridViewCellStyle11;
            this.krk.HeaderText = "可入库";
            this.krk.Name = "krk";
            this.krk.Width = 74;
            // 
            // bhg
            // 
            this.bhg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.bhg.DefaultCellStyle = dataGridViewCellStyle12;
            this.bhg.HeaderText = "不合格";
            this.bhg.Name = "bhg";
            this.bhg.Visible = false;
            this.bhg.Width = 74;
            // 
            // lf
            // 
            this.lf.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.lf.DefaultCellStyle = dataGridViewCellStyle13;
            this.lf.HeaderText = "料废";
            this.lf.Name = "lf";
            this.lf.Visible = false;
            this.lf.Width = 60;
            // 
            // bz
            // 
            this.bz.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.bz.HeaderText = "备注";
            this.bz.Name = "bz";
            this.bz.Width = 60;
            // 
            // ysdh
            // 
            this.ysdh.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ysdh.HeaderText = "订单号码";
            this.ysdh.Name = "ysdh";
            this.ysdh.Width = 88;
            // 
            // ddkh
            // 
            this.ddkh.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ddkh.HeaderText = "订单客户";
            this.ddkh.Name = "ddkh";
            this.ddkh.Width = 88;
            // 
            // danzdy1
            // 
            this.danzdy1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.danzdy1.HeaderText = "自己设置";
            this.danzdy1.Name = "danzdy1";
            this.danzdy1.Width = 88;
            // 
            // rq2
            // 
            this.rq2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.rq2.HeaderText = "预计完成";
            this.rq2.Name = "rq2";
            this.rq2.Width = 88;
            // 
            // ry
            // 
            this.ry.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ry.HeaderText = "工序审核";
            this.ry.Name = "ry";
            this.ry.Visible = false;
            this.ry.Width = 88;
            // 
            // jbr
            // 
            this.jbr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.jbr.HeaderText = "经办人";
            this.jbr.Name = "jbr";
            this.jbr.Width = 74;
            // 
            // zdr
            // 
            this.zdr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.zdr.HeaderText = "制单人";
            this.zdr.Name = "zdr";
            this.zdr.Width = 74;
            // 
            // shr
            // 
            this.shr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.shr.HeaderText = "审核人";
            this.shr.Name = "shr";
            this.shr.Width = 74;
            // 
            // jdr
            // 
            this.jdr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.jdr.HeaderText = "结单人";
            this.jdr.Name = "jdr";
            this.jdr.Width = 74;
            // 
            // djfz
            // 
            this.djfz.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.djfz.HeaderText = "单据附注";
            this.djfz.Name = "djfz";
            this.djfz.Width = 88;
            // 
            // s20
            // 
            this.s20.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.s20.HeaderText = "picName";
            this.s20.Name = "s20";
            this.s20.Visible = false;
            this.s20.Width = 81;
            // 
            // ProductionCompletionProgressForm
            // 
            this.AcceptButton = this.btSearch;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1099, 605);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.TSxm);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.cmbgg);
            this.Controls.Add(this.LblS07cz);
            this.Controls.Add(this.Gxfgg);
            this.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductionCompletionProgressForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【生产完成入库进度跟踪表】";
            this.Load += new EventHandler(this.FrmRkTj_Load);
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

    }
}
