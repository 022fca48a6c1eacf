/*
 * Shows how far outsourced processing orders have been received into stock, one grid row per order
 * line. The search handler turns the filter panel into a SQL query over the order header, order
 * line and item tables. ShowDb then sums the posted outsourced receipts for each order number and
 * item, keeps or drops each line through the in-memory quantity filters, and fills and colours the
 * grid. The toolbar works on whatever the grid holds: printing and export copy the grid rows, and
 * closing an order writes the operator into tb_205.s11 and then reruns the search. Column order,
 * widths and visibility are saved under the key "wwjgrkjdb" through AppHelper.
 */
namespace Production.UI
{
    using belbenor;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    public class OutsourceEntryProgressForm : Form
    {
        /// <summary>
        /// Set to true by tdStart and to false by tdStop. Because it is static, every instance of
        /// this form shares it, and the same holds for TD.
        /// </summary>
        private static bool isRuning = false;
        /// <summary>
        /// The background thread started by tdStart to host the waiting dialog. It is null before
        /// the first tdStart and again after tdStop, so tdStop must only follow tdStart.
        /// </summary>
        private static Thread TD;
        private IContainer components;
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
        private ComboBox Gxfgg;
        private ComboBox Gxfpm;
        private Label label4;
        private ComboBox Gxfxgdw;
        private ComboBox cmbxgdw;
        private Label label3;
        private ComboBox cmbgg;
        private Label LblS07cz;
        /// <summary>
        /// The result grid. Several methods reach columns by position as well as by name, so they
        /// depend on the column order set in InitializeComponent. Index 1 is dh, and GetDgvToTable
        /// and DgvToCsv copy columns in grid order.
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
        /// <summary>
        /// The jhs, ywgs and wwgs pairs filter on ordered, received and outstanding quantity. They
        /// are never put into SQL. ShowDb reads them from the form and tests each row in memory
        /// after the receipts are totalled.
        /// </summary>
        private ComboBox gxfjhs;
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
        private CheckBox chkdt2;
        private ToolStripMenuItem menu_Showpic;
        private CheckBox chkXdrq_cz;
        private ToolStripButton tsb_YunDaochu;
        private System.Windows.Forms.Timer timer1;
        private ToolStripStatusLabel ztl_runtime;
        private CheckBox chkNoTj_yjd;
        private ToolStripButton tsbJd;
        private ToolStripMenuItem tsb_jd;
        private ComboBox cmbRqTjfw;
        /// <summary>
        /// The check-box column that tsbJd_Click reads to choose which orders to close. Clicking
        /// its header toggles every row through AppHelper.ChekCellAll.
        /// </summary>
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn dh;
        private DataGridViewTextBoxColumn rq;
        private DataGridViewTextBoxColumn rq2;
        private DataGridViewTextBoxColumn ddkh;
        private DataGridViewTextBoxColumn xgdw;
        private DataGridViewTextBoxColumn bm;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn gg;
        private DataGridViewTextBoxColumn hpz1;
        private DataGridViewTextBoxColumn hpz2;
        private DataGridViewTextBoxColumn hpz3;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn dsl;
        private DataGridViewTextBoxColumn dj;
        private DataGridViewTextBoxColumn je;
        private DataGridViewTextBoxColumn ywc;
        private DataGridViewTextBoxColumn wwc;
        private DataGridViewTextBoxColumn bhg;
        private DataGridViewTextBoxColumn lf;
        private DataGridViewTextBoxColumn dgvMx_s01;
        private DataGridViewTextBoxColumn dgvMx_s02;
        private DataGridViewTextBoxColumn dgvMx_s03;
        private DataGridViewTextBoxColumn dgvMx_s04;
        private DataGridViewTextBoxColumn dgvMx_s05;
        private DataGridViewTextBoxColumn danzdy1;
        private DataGridViewTextBoxColumn jbr;
        private DataGridViewTextBoxColumn zdr;
        private DataGridViewTextBoxColumn shr;
        private DataGridViewTextBoxColumn jdr;
        private DataGridViewTextBoxColumn djfz;
        private DataGridViewTextBoxColumn s20;
        private DataGridViewTextBoxColumn ysdh;
        private DataGridViewTextBoxColumn ry;
        private ToolStripStatusLabel lnk_colsorder_save;
        private ToolStripStatusLabel lnk_colsorder_reset;
        private ToolStripStatusLabel tsbSetCol;

        /// <summary>
        /// The control styles are set before InitializeComponent so that the whole form uses
        /// double-buffered painting. AppHelper.YouHuaDgv runs last because the grid only exists
        /// after InitializeComponent.
        /// </summary>
        public OutsourceEntryProgressForm()
        {
            base.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            base.UpdateStyles();
            this.InitializeComponent();
            AppHelper.YouHuaDgv(this.Dgv);
        }

        /// <summary>
        /// Doubles every single quote, so "a'b" becomes "a''b" and stays inside the quoted SQL
        /// literal it is formatted into. A null value comes back as null. Every text value the
        /// search and close-order code puts into SQL passes through here.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Shows the shared wait form with an initial elapsed-time text of 1 second. Any exception
        /// from WaitFormService is swallowed, so a missing wait form never stops the caller.
        /// </summary>
        private void ShowWaitForm()
        {
            try
            {
                WaitFormService.Show();
                WaitFormService.SetText(string.Format("正在执行 ，请耐心等待....已耗时{0}秒", 1));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the thread that tdStart creates and opens frmWaiting modally on that thread. The
        /// dialog is only shown while TD reports it is alive.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (TD.IsAlive)
            {
                frmWaiting waiting = new frmWaiting("正在努力加载中！请稍候...");
                waiting.ShowDialog();
            }
        }

        /// <summary>
        /// Replaces TD with a new background thread running ShowWaitFrm. As a background thread it
        /// does not keep the process alive once the UI thread exits.
        /// </summary>
        private void tdStart()
        {
            isRuning = true;
            TD = null;
            TD = new Thread(new ThreadStart(this.ShowWaitFrm));
            TD.IsBackground = true;
            TD.Start();
        }

        /// <summary>
        /// Ends the thread started by tdStart and clears TD. If TD is already null, the Abort call
        /// throws a NullReferenceException.
        /// </summary>
        private void tdStop()
        {
            isRuning = false;
            TD.Abort();
            TD = null;
        }

        /// <summary>
        /// Clears the combo box before filling it, so a query that returns no strings leaves it
        /// empty rather than keeping old entries. Each value is added with ToString, in the order
        /// dbSub.GetStrLst returns them.
        /// </summary>
        public static void setDbtocmb(string sqlstr, ComboBox cmb)
        {
            ArrayList list = new ArrayList();
            list = dbSub.GetStrLst(sqlstr);
            cmb.Items.Clear();
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    cmb.Items.Add(list[i].ToString());
                }
            }
        }

        /// <summary>
        /// Commas are removed first, so "1,234.5" is tested as "1234.5" and passes. A string is
        /// rejected if it has any character other than digits, '.' or '-', or if it has two dots
        /// ("1.2.3") or two minus signs ("1-2-3"). Whatever is left must match either the
        /// real-number or the integer pattern, each anchored at both ends. "-5" passes the integer
        /// pattern and ".5" passes the real pattern.
        /// </summary>
        public bool IsNumber(string strNumber)
        {
            strNumber = strNumber.Replace(",", "");
            Regex notNumberPattern = new Regex("[^0-9.-]");
            Regex twoDotPattern = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            Regex twoMinusPattern = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
            string validRealPattern = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string validIntegerPattern = "^([-]|[0-9])[0-9]*$";
            Regex numberPattern = new Regex("(" + validRealPattern + ")|(" + validIntegerPattern + ")");
            return !notNumberPattern.IsMatch(strNumber) && !twoDotPattern.IsMatch(strNumber) && !twoMinusPattern.IsMatch(strNumber) && numberPattern.IsMatch(strNumber);
        }

        /// <summary>
        /// Writes totals into the grid's new-row slot, which therefore must exist. Rows 0 to
        /// NewRowIndex-1 are summed, and blank or null cells count as 0. For example, with rsl=13
        /// and two rows holding "5" and "", the quantity total is "5". The label goes two columns
        /// to the left of rsl, so rsl must be at least 2. When the grid holds only the new row, the
        /// three cells are cleared instead.
        /// </summary>
        public static void sumGridRows(RowMergeView dgv, int rsl, int rje)
        {
            decimal sumSl = 0M;
            decimal sumJe = 0M;
            decimal sl = 0M;
            decimal je = 0M;
            if (dgv.Rows.Count > 1)
            {
                for (int i = 0; i < dgv.NewRowIndex; i++)
                {
                    // Checks for null first, so ToString is never called on a null value.
                    // Whitespace-only text also counts as zero.
                    if ((dgv[rsl, i].Value == null) || string.IsNullOrEmpty(dgv[rsl, i].Value.ToString().Trim()))
                    {
                        sl = 0M;
                    }
                    else
                    {
                        sl = AppHelper.StrToDecimal(dgv[rsl, i].Value);
                    }
                    if ((dgv[rje, i].Value == null) || string.IsNullOrEmpty(dgv[rje, i].Value.ToString().Trim()))
                    {
                        je = 0M;
                    }
                    else
                    {
                        je = AppHelper.StrToDecimal(dgv[rje, i].Value);
                    }
                    sumSl += sl;
                    sumJe += je;
                }
                dgv[rsl - 2, dgv.NewRowIndex].Value = "合计";
                dgv[rsl - 2, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                dgv[rsl, dgv.NewRowIndex].Value = sumSl.ToString();
                dgv[rsl, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                // The amount total uses the amount format setting, but the quantity total written
                // just above uses plain decimal ToString.
                dgv[rje, dgv.NewRowIndex].Value = string.Format(Shared.AppSettings.XswFmtStr_Je, sumJe);
                dgv[rje, dgv.NewRowIndex].Style.ForeColor = Color.Red;
            }
            else if (dgv.NewRowIndex != -1)
            {
                dgv[rsl - 2, dgv.NewRowIndex].Value = "";
                dgv[rsl, dgv.NewRowIndex].Value = "";
                dgv[rje, dgv.NewRowIndex].Value = "";
            }
        }

        /// <summary>
        /// Builds the search SQL from the filter panel and hands it to ShowDb, which runs it and
        /// fills the grid. The cursor image, button text and disabled filter group show that work
        /// is in progress. They are all restored at the end, and the elapsed time is written to the
        /// status bar.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = DateTime.Now;
            // The current pointer position is saved here so that it can be put back after the
            // pointer is moved to AppHelper.iMouseNew.
            int[] mousePos = new int[2] { Cursor.Position.X, Cursor.Position.Y };
            Bitmap cursor = (Bitmap)Image.FromFile(AppHelper.sMousePic);
            base.Cursor = AppHelper.SetCursor(cursor, new Point(0, 0));
            Cursor.Position = new Point(AppHelper.iMouseNew[0], AppHelper.iMouseNew[1]);
            // Lets the form process pending messages so that the new cursor and button text are
            // painted before the long query blocks the UI thread.
            Application.DoEvents();
            string caption = this.Text;
            // The original button caption is kept in Tag and restored from there after the search.
            this.btSearch.Tag = this.btSearch.Text;
            this.btSearch.Text = "执行中,请稍等!";
            this.gp.Enabled = false;
            string fromSt = string.Empty;
            string toSt = string.Empty;
            string sqlstr = string.Empty;
            DateTime day = this.dtFrom.Value;
            // 'B' is not a .NET date format specifier, so it is copied literally. The result is
            // "B" followed by eight digits, which is compared later with the first nine characters
            // of tb_205.ST.
            fromSt = day.ToString("ByyyyMMdd");
            day = this.dtTo.Value;
            toSt = day.ToString("ByyyyMMdd");
            // Joins the order header (tb_205) to its lines (tb_206) and to the item table (tb_01).
            // Rows whose tb_205.s08 is '-' are left out. The aliases are the column names that
            // ShowDb reads back from the result table.
            sqlstr = "select tb_205.s01 as dh,tb_205.s02 as ysdh,tb_205.s03 as ddkh,tb_205.s04 as xgdw,tb_205.s12 as ry,tb_205.s06 as jbr,tb_205.s07 as zdr,tb_205.s08 as shr,tb_205.s11 as jdr,tb_205.s09 as djfz,tb_205.s20 as rq,tb_205.s19 as rq2,tb_01.id as hpid,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_206.d01 as ddsl,tb_205.s13 as danzdy1,tb_206.s04 as zdy1,tb_206.s05 as zdy2,tb_206.s06 as zdy3,tb_206.s07 as zdy4,tb_206.s08 as zdy5,tb_01.s20 as s20,tb_01.s11 as hpz1,tb_01.s12 as hpz2,tb_01.s13 as hpz3 from tb_01,tb_205,tb_206 where tb_205.s08<>'-' and tb_205.s01=tb_206.s10 and tb_206.d10=tb_01.id";
            // An s11 of '-' marks an order that has not been closed. Closing an order writes the
            // operator's name into this column.
            if (this.chkNoTj_yjd.Checked)
            {
                sqlstr = sqlstr + " and tb_205.s11='-'";
            }
            if (this.chkXdrq_cz.Checked)
            {
                // Both ends are inclusive and compare text, which matches date order only because
                // both sides have the same fixed-width "B" plus yyyyMMdd layout.
                sqlstr = sqlstr + string.Format(" AND (LEFT(TB_205.ST,9)>='{0}') AND (LEFT(TB_205.ST,9)<='{1}')", fromSt, toSt);
            }
            if (this.chkdt2.Checked)
            {
                // The second date range covers whole days: the start is taken at 00:00:00 and the
                // end at 23:59:59 of the chosen dates.
                sqlstr = sqlstr + string.Format(" AND (tb_205.s19 between '{0}' and '{1}')", this.dtFrom2.Value.ToString("yyyy-MM-dd 00:00:00"), this.dtTo2.Value.ToString("yyyy-MM-dd 23:59:59"));
            }
            // Each text filter below follows the same pattern. It applies only when both the value
            // and its operator are non-empty. The operator picks =, <>, LIKE '%v%' or NOT LIKE
            // '%v%', and any other operator text adds nothing. Every clause is joined with AND.
            if (!string.IsNullOrEmpty(this.cmbxgdw.Text) && !string.IsNullOrEmpty(this.Gxfxgdw.Text))
            {
                string op = this.Gxfxgdw.Text;
                if (op != null)
                {
                    if (!(op == "等于"))
                    {
                        if (op == "不等于")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s04 <>'{0}')", SqlEscape(this.cmbxgdw.Text));
                        }
                        else if (op == "包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s04 like '%{0}%')", SqlEscape(this.cmbxgdw.Text));
                        }
                        else if (op == "不包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s04 not like '%{0}%')", SqlEscape(this.cmbxgdw.Text));
                        }
                    }
                    else
                    {
                        sqlstr = sqlstr + string.Format(" AND (tb_205.s04 ='{0}')", SqlEscape(this.cmbxgdw.Text));
                    }
                }
            }
            if (!string.IsNullOrEmpty(this.cmbddkh.Text) && !string.IsNullOrEmpty(this.gxfddkh.Text))
            {
                string op = this.gxfddkh.Text;
                if (op != null)
                {
                    if (!(op == "等于"))
                    {
                        if (op == "不等于")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s03 <>'{0}')", SqlEscape(this.cmbddkh.Text));
                        }
                        else if (op == "包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s03 like '%{0}%')", SqlEscape(this.cmbddkh.Text));
                        }
                        else if (op == "不包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s03 not like '%{0}%')", SqlEscape(this.cmbddkh.Text));
                        }
                    }
                    else
                    {
                        sqlstr = sqlstr + string.Format(" AND (tb_205.s03 ='{0}')", SqlEscape(this.cmbddkh.Text));
                    }
                }
            }
            if (!string.IsNullOrEmpty(this.cmbysdh.Text) && !string.IsNullOrEmpty(this.gxfysdh.Text))
            {
                string op = this.gxfysdh.Text;
                if (op != null)
                {
                    if (!(op == "等于"))
                    {
                        if (op == "不等于")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s01 <>'{0}')", SqlEscape(this.cmbysdh.Text));
                        }
                        else if (op == "包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s01 like '%{0}%')", SqlEscape(this.cmbysdh.Text));
                        }
                        else if (op == "不包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s01 not like '%{0}%')", SqlEscape(this.cmbysdh.Text));
                        }
                    }
                    else
                    {
                        sqlstr = sqlstr + string.Format(" AND (tb_205.s01 ='{0}')", SqlEscape(this.cmbysdh.Text));
                    }
                }
            }
            if (!string.IsNullOrEmpty(this.cmbddhm.Text) && !string.IsNullOrEmpty(this.gxfddhm.Text))
            {
                string op = this.gxfddhm.Text;
                if (op != null)
                {
                    if (!(op == "等于"))
                    {
                        if (op == "不等于")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s02 <>'{0}')", SqlEscape(this.cmbddhm.Text));
                        }
                        else if (op == "包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s02 like '%{0}%')", SqlEscape(this.cmbddhm.Text));
                        }
                        else if (op == "不包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s02 not like '%{0}%')", SqlEscape(this.cmbddhm.Text));
                        }
                    }
                    else
                    {
                        sqlstr = sqlstr + string.Format(" AND (tb_205.s02 ='{0}')", SqlEscape(this.cmbddhm.Text));
                    }
                }
            }
            if (!string.IsNullOrEmpty(this.cmbdanzdy1.Text) && !string.IsNullOrEmpty(this.gxfdanzdy1.Text))
            {
                string op = this.gxfdanzdy1.Text;
                if (op != null)
                {
                    if (!(op == "等于"))
                    {
                        if (op == "不等于")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s13 <>'{0}')", SqlEscape(this.cmbdanzdy1.Text));
                        }
                        else if (op == "包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s13 like '%{0}%')", SqlEscape(this.cmbdanzdy1.Text));
                        }
                        else if (op == "不包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s13 not like '%{0}%')", SqlEscape(this.cmbdanzdy1.Text));
                        }
                    }
                    else
                    {
                        sqlstr = sqlstr + string.Format(" AND (tb_205.s13 ='{0}')", SqlEscape(this.cmbdanzdy1.Text));
                    }
                }
            }
            if (!string.IsNullOrEmpty(this.txthpbm.Text) && !string.IsNullOrEmpty(this.Gxfhpbm.Text))
            {
                string op = this.Gxfhpbm.Text;
                if (op != null)
                {
                    if (!(op == "等于"))
                    {
                        if (op == "不等于")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_01.S01 <>'{0}')", SqlEscape(this.txthpbm.Text));
                        }
                        else if (op == "包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_01.S01 like '%{0}%')", SqlEscape(this.txthpbm.Text));
                        }
                        else if (op == "不包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_01.S01 not like '%{0}%')", SqlEscape(this.txthpbm.Text));
                        }
                    }
                    else
                    {
                        sqlstr = sqlstr + string.Format(" AND (tb_01.S01 ='{0}')", SqlEscape(this.txthpbm.Text));
                    }
                }
            }
            if (!string.IsNullOrEmpty(this.txtpm.Text) && !string.IsNullOrEmpty(this.Gxfpm.Text))
            {
                string op = this.Gxfpm.Text;
                if (op != null)
                {
                    if (!(op == "等于"))
                    {
                        if (op == "不等于")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_01.S02 <>'{0}')", SqlEscape(this.txtpm.Text));
                        }
                        else if (op == "包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_01.S02 like '%{0}%')", SqlEscape(this.txtpm.Text));
                        }
                        else if (op == "不包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_01.S02 not like '%{0}%')", SqlEscape(this.txtpm.Text));
                        }
                    }
                    else
                    {
                        sqlstr = sqlstr + string.Format(" AND (tb_01.S02 ='{0}')", SqlEscape(this.txtpm.Text));
                    }
                }
            }
            // The spec, handler and remark filters are also skipped when the value is "全部", so
            // choosing that entry means no filter at all.
            if ((!string.IsNullOrEmpty(this.cmbgg.Text) && !string.IsNullOrEmpty(this.Gxfgg.Text)) && (this.cmbgg.Text != "全部"))
            {
                string op = this.Gxfgg.Text;
                if (op != null)
                {
                    if (!(op == "等于"))
                    {
                        if (op == "不等于")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_01.s03 <>'{0}')", SqlEscape(this.cmbgg.Text));
                        }
                        else if (op == "包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_01.s03 like '%{0}%')", SqlEscape(this.cmbgg.Text));
                        }
                        else if (op == "不包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_01.s03 not like '%{0}%')", SqlEscape(this.cmbgg.Text));
                        }
                    }
                    else
                    {
                        sqlstr = sqlstr + string.Format(" AND (tb_01.s03 ='{0}')", SqlEscape(this.cmbgg.Text));
                    }
                }
            }
            if ((!string.IsNullOrEmpty(this.cmbjbr.Text) && !string.IsNullOrEmpty(this.gxfjbr.Text)) && (this.cmbjbr.Text != "全部"))
            {
                string op = this.gxfjbr.Text;
                if (op != null)
                {
                    if (!(op == "等于"))
                    {
                        if (op == "不等于")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s06 <>'{0}')", SqlEscape(this.cmbjbr.Text));
                        }
                        else if (op == "包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s06 like '%{0}%')", SqlEscape(this.cmbjbr.Text));
                        }
                        else if (op == "不包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s06 not like '%{0}%')", SqlEscape(this.cmbjbr.Text));
                        }
                    }
                    else
                    {
                        sqlstr = sqlstr + string.Format(" AND (tb_205.s06 ='{0}')", SqlEscape(this.cmbjbr.Text));
                    }
                }
            }
            if ((!string.IsNullOrEmpty(this.cmbdjfz.Text) && !string.IsNullOrEmpty(this.gxfdjfz.Text)) && (this.cmbdjfz.Text != "全部"))
            {
                string op = this.gxfdjfz.Text;
                if (op != null)
                {
                    if (!(op == "等于"))
                    {
                        if (op == "不等于")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s09 <>'{0}')", SqlEscape(this.cmbdjfz.Text));
                        }
                        else if (op == "包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s09 like '%{0}%')", SqlEscape(this.cmbdjfz.Text));
                        }
                        else if (op == "不包含")
                        {
                            sqlstr = sqlstr + string.Format(" AND (tb_205.s09 not like '%{0}%')", SqlEscape(this.cmbdjfz.Text));
                        }
                    }
                    else
                    {
                        sqlstr = sqlstr + string.Format(" AND (tb_205.s09 ='{0}')", SqlEscape(this.cmbdjfz.Text));
                    }
                }
            }
            // Ordering by the line's ST column fixes the grid's initial row order, which the user
            // can then re-sort by clicking column headers.
            sqlstr = sqlstr + "  order by tb_206.st";
            ShowDb(this.Dgv, sqlstr, this);
            // Rows.Count includes the empty new row, so the count shown is Rows.Count - 1. When
            // only the new row is present, the label is cleared.
            if (this.Dgv.Rows.Count > 1)
            {
                this.ztl_lbl1.Text = string.Format("{0}", this.Dgv.Rows.Count - 1);
            }
            else
            {
                this.ztl_lbl1.Text = "";
            }
            this.gp.Enabled = true;
            this.btSearch.Text = this.btSearch.Tag.ToString();
            this.Text = caption;
            base.Cursor = Cursors.Default;
            Cursor.Position = new Point(mousePos[0], mousePos[1]);
            TimeSpan span = DateTime.Now - startTime;
            this.ztl_runtime.Text = string.Format("执行时间：{0}秒", span.TotalSeconds.ToString("F3"));
        }

        /// <summary>
        /// This handler and the other KeyUp handlers that call btSearch_Click let Enter in a filter
        /// box start the search.
        /// </summary>
        private void cmbdanzdy1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void cmbddhm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void cmbddkh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void cmbdjfz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void cmbgg_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void cmbjbr_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        /// <summary>
        /// Changing the preset period lets AppHelper.selectRqTjfw move both order-date pickers to
        /// match.
        /// </summary>
        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            AppHelper.selectRqTjfw(this.cmbRqTjfw, this.dtFrom, this.dtTo);
        }

        /// <summary>
        /// Passes null for both arguments. btSearch_Click never reads them, so this is safe.
        /// </summary>
        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btSearch_Click(null, null);
            }
        }

        private void cmbxgdw_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void cmbysdh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes the grid as tab-separated text under an .xls name. The file starts with an empty
        /// line, then the headers of the first ColumnCount - ix columns, then one line per row with
        /// null cells written as empty text. Encoding.GetEncoding(0) picks the system's default
        /// code page.
        /// </summary>
        private void DgvToCsv(DataGridView dgv, string fileName, int ix)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel文件(*.xls)|*.xls";
            dialog.FilterIndex = 0;
            dialog.Title = "将数据保存为Excel文件";
            dialog.FileName = fileName;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Stream stream = dialog.OpenFile();
                StreamWriter sw = new StreamWriter(stream, Encoding.GetEncoding(0));
                string header = "";
                try
                {
                    sw.WriteLine("");
                    for (int i = 0; i < (dgv.ColumnCount - ix); i++)
                    {
                        if (i > 0)
                        {
                            header = header + "\t";
                        }
                        header = header + dgv.Columns[i].HeaderText;
                    }
                    sw.WriteLine(header);
                    // The row limit starts at Shared.AppSettings.IntZs. All grid rows are written
                    // only when IntZs and IsTrial satisfy the two comparisons with values from
                    // StringCipher.jie. Otherwise the row count is capped at IntZs. Rows.Count
                    // includes the new row, so the last line written can be empty.
                    int rowCount = Shared.AppSettings.IntZs;
                    if ((rowCount == Convert.ToInt32(StringCipher.jie("omtfwamS7JE="))) && (Shared.AppSettings.IsTrial != Convert.ToInt32(StringCipher.jie("f6GWqlISErk="))))
                    {
                        rowCount = dgv.Rows.Count;
                    }
                    else if (dgv.Rows.Count < rowCount)
                    {
                        rowCount = dgv.Rows.Count;
                    }
                    for (int i = 0; i < rowCount; i++)
                    {
                        string line = "";
                        for (int j = 0; j < (dgv.Columns.Count - ix); j++)
                        {
                            if (j > 0)
                            {
                                line = line + "\t";
                            }
                            if (dgv.Rows[i].Cells[j].Value == null)
                            {
                                line = line + "";
                            }
                            else
                            {
                                line = line + dgv.Rows[i].Cells[j].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(line);
                    }
                    sw.Close();
                    stream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Opens the saved file with whatever program the shell associates with its
                        // extension.
                        Process.Start(dialog.FileName);
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                }
                finally
                {
                    sw.Close();
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// The copy menu is attached only to a cell that holds non-blank text, so right-clicking an
        /// empty cell shows no menu. The status label shows position and total, for example "3/10"
        /// for the third of ten data rows. On the new row it shows just the total.
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView view = (DataGridView)sender;
            if (((e.RowIndex != -1) && (view.CurrentCell != null)) && ((view.CurrentCell.Value != null) && (view.CurrentCell.Value.ToString().Trim().Length > 0)))
            {
                view.CurrentCell.ContextMenuStrip = this.tcmenu_copy;
            }
            if ((this.Dgv.CurrentCell != null) && (this.Dgv.Rows.Count > 1))
            {
                if (this.Dgv.CurrentRow.Index != this.Dgv.NewRowIndex)
                {
                    this.ztl_lbl1.Text = string.Format("{0}/{1}", this.Dgv.CurrentRow.Index + 1, this.Dgv.Rows.Count - 1);
                }
                else
                {
                    this.ztl_lbl1.Text = string.Format("{0}", this.Dgv.Rows.Count - 1);
                }
            }
            else
            {
                this.ztl_lbl1.Text = "";
            }
        }

        /// <summary>
        /// Shows the picture for the clicked row's item code from the bm column. The header row and
        /// the new row are excluded.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = this.Dgv;
            if ((e.RowIndex != -1) && ((dgv.CurrentRow.Index != -1) && (dgv.CurrentRow.Index != dgv.NewRowIndex)))
            {
                AppHelper.showPic(dgv["bm", e.RowIndex].Value.ToString());
            }
        }

        /// <summary>
        /// Puts the value into the copy menu's caption. A right click on cell text "A1" shows
        /// "复制【A1】".
        /// </summary>
        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView view = (DataGridView)sender;
            if (((e.Button == MouseButtons.Right) && (view.CurrentCell != null)) && ((view.CurrentCell.Value != null) && !string.IsNullOrEmpty(view.CurrentCell.Value.ToString())))
            {
                this.menu01.Text = "复制【" + view.CurrentCell.Value.ToString() + "】";
            }
        }

        private void Dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView view = (DataGridView)sender;
            if (view.Columns[e.ColumnIndex].Name == "chk")
            {
                AppHelper.ChekCellAll(view);
            }
        }

        /// <summary>
        /// The quantity and amount columns hold formatted text, so they are compared as decimals.
        /// Otherwise "10" would sort before "9". The difference is reduced to 1, -1 or 0. If a
        /// conversion throws, Handled stays false and the grid falls back to its default
        /// comparison.
        /// </summary>
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = this.Dgv;
            if ((((dgv.Columns[e.Column.Index].Name == "dsl") || (dgv.Columns[e.Column.Index].Name == "dj")) || ((dgv.Columns[e.Column.Index].Name == "je") || (dgv.Columns[e.Column.Index].Name == "ywc"))) || (((dgv.Columns[e.Column.Index].Name == "wwc") || (dgv.Columns[e.Column.Index].Name == "szz1")) || (dgv.Columns[e.Column.Index].Name == "szz2")))
            {
                try
                {
                    e.SortResult = ((AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2)) > 0M) ? 1 : (((AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2)) < 0M) ? -1 : 0);
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Hides the grid while it is refilled to avoid repeated repainting. Static, so it takes
        /// the form to read the quantity filters. Runs the main query, then loads all posted
        /// outsourced receipt lines once and totals them per row in memory. Totals and the current
        /// cell are set even when the query returns no rows.
        /// </summary>
        public static void ShowDb(RowMergeView dgv, string sqlstr, OutsourceEntryProgressForm frm)
        {
            dgv.Visible = false;
            dgv.Rows.Clear();
            DataTable table = dbSub.GetDt(sqlstr);
            if (table.Rows.Count > 0)
            {
                // Receipt lines come from tb_05/tb_05b where tb_05.s20 names outsourced receipts
                // and tb_05.i09 is 1. Each line carries its order number (dh) and item id (hpid),
                // which are the keys used to match order lines below.
                string receiptSql = "select tb_05b.s10 as dh,tb_05b.i02 as hpid,tb_05b.d01 as sl,tb_05b.d02 as dj,tb_05b.d03 as je from tb_05,tb_05b where tb_05.s20='委外入库' and (tb_05b.s10<>null or tb_05b.s10<>'') and tb_05.i09=1 and tb_05.s01=tb_05b.s01 and tb_05.s05<>'-'";
                DataTable receiptLines = dbSub.GetDt(receiptSql);
                decimal orderedQty = 0M;
                decimal receivedQty = 0M;
                decimal outstandingQty = 0M;
                bool matches = true;
                int hpid = -1;
                // Grid rows and table rows stay aligned by index. A matching row adds one grid row
                // at position i. A non-matching row is removed from the table and i is
                // decremented, so the next row moves into index i. This is why dgv.Rows[i] and
                // table.Rows[i] always refer to the same order line.
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    hpid = Convert.ToInt32(table.Rows[i]["hpid"].ToString());
                    orderedQty = AppHelper.StrToDecimal(table.Rows[i]["ddsl"].ToString());
                    matches = true;
                    receivedQty = 0M;
                    outstandingQty = 0M;
                    // DataTable.Compute returns DBNull when no receipt matches, and its ToString
                    // is empty. That case, and any non-numeric result, becomes "0".
                    string receivedText = receiptLines.Compute("sum(sl)", string.Format("hpid={0} and dh='{1}'", hpid, table.Rows[i]["dh"].ToString())).ToString();
                    if (string.IsNullOrEmpty(receivedText) || !AppHelper.IsNumber(receivedText))
                    {
                        receivedText = "0";
                    }
                    receivedQty = AppHelper.StrToDecimal(receivedText);
                    // Rounded to the configured number of quantity decimals, with halves rounded
                    // away from zero. With 2 decimals, ordered 10 and received 3.333 give 6.667,
                    // which becomes 6.67.
                    outstandingQty = Math.Round(orderedQty - receivedQty, Shared.AppSettings.XswSl, MidpointRounding.AwayFromZero);
                    // Quantity filters run in memory after the SQL filters, in the order ordered,
                    // received, outstanding. Each later test runs only while matches is still true,
                    // so they combine as AND. An empty value or operator skips that test, and an
                    // operator outside the four listed leaves matches unchanged.
                    if (!(string.IsNullOrEmpty(frm.txtjhs.Text) || string.IsNullOrEmpty(frm.gxfjhs.Text)))
                    {
                        decimal orderedLimit = AppHelper.StrToDecimal(frm.txtjhs.Text);
                        string op = frm.gxfjhs.Text;
                        if (op != null)
                        {
                            if (!(op == "大于"))
                            {
                                if (op == "小于")
                                {
                                    matches = orderedQty < orderedLimit;
                                }
                                else if (op == "等于")
                                {
                                    matches = orderedQty == orderedLimit;
                                }
                                else if (op == "不等于")
                                {
                                    matches = orderedQty != orderedLimit;
                                }
                            }
                            else
                            {
                                matches = orderedQty > orderedLimit;
                            }
                        }
                    }
                    if ((matches && !string.IsNullOrEmpty(frm.txtywgs.Text)) && !string.IsNullOrEmpty(frm.gxfywgs.Text))
                    {
                        decimal receivedLimit = AppHelper.StrToDecimal(frm.txtywgs.Text);
                        string op = frm.gxfywgs.Text;
                        if (op != null)
                        {
                            if (!(op == "大于"))
                            {
                                if (op == "小于")
                                {
                                    matches = receivedQty < receivedLimit;
                                }
                                else if (op == "等于")
                                {
                                    matches = receivedQty == receivedLimit;
                                }
                                else if (op == "不等于")
                                {
                                    matches = receivedQty != receivedLimit;
                                }
                            }
                            else
                            {
                                matches = receivedQty > receivedLimit;
                            }
                        }
                    }
                    if ((matches && !string.IsNullOrEmpty(frm.txtwwgs.Text)) && !string.IsNullOrEmpty(frm.gxfwwgs.Text))
                    {
                        decimal outstandingLimit = AppHelper.StrToDecimal(frm.txtwwgs.Text);
                        string op = frm.gxfwwgs.Text;
                        if (op != null)
                        {
                            if (!(op == "大于"))
                            {
                                if (op == "小于")
                                {
                                    matches = outstandingQty < outstandingLimit;
                                }
                                else if (op == "等于")
                                {
                                    matches = outstandingQty == outstandingLimit;
                                }
                                else if (op == "不等于")
                                {
                                    matches = outstandingQty != outstandingLimit;
                                }
                            }
                            else
                            {
                                matches = outstandingQty > outstandingLimit;
                            }
                        }
                    }
                    if (matches)
                    {
                        dgv.Rows.Add();
                        // The check box starts cleared on every loaded row. tsbJd_Click reads it
                        // to decide which orders to close.
                        dgv.Rows[i].Cells["chk"].Value = false;
                        dgv.Rows[i].Cells["dh"].Value = table.Rows[i]["dh"].ToString();
                        // A line with nothing or less than nothing outstanding is marked finished
                        // on both the order number and outstanding cells. A line still open gets
                        // the highlight colour on the outstanding cell only.
                        if (outstandingQty <= 0M)
                        {
                            dgv.Rows[i].Cells["dh"].Style.BackColor = AppHelper.color_YiWanCheng;
                            dgv.Rows[i].Cells["dh"].ToolTipText = "本单已完成";
                            dgv.Rows[i].Cells["wwc"].Style.BackColor = AppHelper.color_YiWanCheng;
                            dgv.Rows[i].Cells["wwc"].ToolTipText = "本单已完成";
                        }
                        else
                        {
                            dgv.Rows[i].Cells["wwc"].Style.BackColor = AppHelper.color_Xingmu;
                        }
                        dgv.Rows[i].Cells["rq"].Value = Convert.ToDateTime(table.Rows[i]["rq"]).ToString("yyyy-MM-dd");
                        dgv.Rows[i].Cells["xgdw"].Value = table.Rows[i]["xgdw"].ToString();
                        dgv.Rows[i].Cells["bm"].Value = table.Rows[i]["bm"].ToString();
                        // The item id is kept in the cell's Tag, while the cell shows the item
                        // code.
                        dgv.Rows[i].Cells["bm"].Tag = hpid;
                        dgv.Rows[i].Cells["pm"].Value = table.Rows[i]["pm"].ToString();
                        dgv.Rows[i].Cells["gg"].Value = table.Rows[i]["gg"].ToString();
                        dgv.Rows[i].Cells["hpz1"].Value = table.Rows[i]["hpz1"].ToString();
                        dgv.Rows[i].Cells["hpz2"].Value = table.Rows[i]["hpz2"].ToString();
                        dgv.Rows[i].Cells["hpz3"].Value = table.Rows[i]["hpz3"].ToString();
                        dgv.Rows[i].Cells["dw"].Value = table.Rows[i]["dw"].ToString();
                        dgv.Rows[i].Cells["dsl"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, orderedQty);
                        // Unit price, amount and the reject column are always set to "0" here.
                        // They are not filled from the query.
                        dgv.Rows[i].Cells["dj"].Value = "0";
                        dgv.Rows[i].Cells["je"].Value = "0";
                        dgv.Rows[i].Cells["ywc"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, receivedQty);
                        dgv.Rows[i].Cells["wwc"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, outstandingQty);
                        dgv.Rows[i].Cells["bhg"].Value = "0";
                        dgv.Rows[i].Cells["dgvMx_s01"].Value = table.Rows[i]["zdy1"].ToString();
                        dgv.Rows[i].Cells["dgvMx_s02"].Value = table.Rows[i]["zdy2"].ToString();
                        dgv.Rows[i].Cells["dgvMx_s03"].Value = table.Rows[i]["zdy3"].ToString();
                        dgv.Rows[i].Cells["dgvMx_s04"].Value = table.Rows[i]["zdy4"].ToString();
                        dgv.Rows[i].Cells["dgvMx_s05"].Value = table.Rows[i]["zdy5"].ToString();
                        dgv.Rows[i].Cells["ysdh"].Value = table.Rows[i]["ysdh"].ToString();
                        dgv.Rows[i].Cells["ddkh"].Value = table.Rows[i]["ddkh"].ToString();
                        dgv.Rows[i].Cells["danzdy1"].Value = table.Rows[i]["danzdy1"].ToString();
                        dgv.Rows[i].Cells["rq2"].Value = Convert.ToDateTime(table.Rows[i]["rq2"]).ToString("yyyy-MM-dd");
                        dgv.Rows[i].Cells["ry"].Value = table.Rows[i]["ry"].ToString();
                        dgv.Rows[i].Cells["jbr"].Value = table.Rows[i]["jbr"].ToString();
                        dgv.Rows[i].Cells["zdr"].Value = table.Rows[i]["zdr"].ToString();
                        dgv.Rows[i].Cells["shr"].Value = table.Rows[i]["shr"].ToString();
                        dgv.Rows[i].Cells["jdr"].Value = table.Rows[i]["jdr"].ToString();
                        dgv.Rows[i].Cells["djfz"].Value = table.Rows[i]["djfz"].ToString();
                        dgv.Rows[i].Cells["s20"].Value = table.Rows[i]["s20"].ToString();
                        dgv.Rows[i].Cells["dsl"].Style.BackColor = AppHelper.color_Xingmu;
                        dgv.Rows[i].Cells["ywc"].Style.BackColor = AppHelper.color_Xingmu;
                        // Reads the value just written to jdr. Any closer other than '-' marks the
                        // line as closed.
                        if (dgv.Rows[i].Cells["jdr"].EditedFormattedValue.ToString() != "-")
                        {
                            dgv.Rows[i].Cells["jdr"].Style.BackColor = AppHelper.color_YiJieDan;
                            dgv.Rows[i].Cells["jdr"].ToolTipText = "本单已结单";
                        }
                    }
                    else
                    {
                        table.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
            // Each entry names a quantity column plus the quantity format string, passed to
            // AppHelper.dgvSumOrAvg for the grid's totals.
            ArrayList que = new ArrayList
		        {
		            string.Format("dsl|1|{0}", Shared.AppSettings.XswFmtStr_Sl),
		            string.Format("ywc|1|{0}", Shared.AppSettings.XswFmtStr_Sl),
		            string.Format("wwc|1|{0}", Shared.AppSettings.XswFmtStr_Sl)
		        };
            AppHelper.dgvSumOrAvg(dgv, que);
            // The check box on the new row is made read-only so that it cannot be ticked as an
            // order. Making index 1 (dh) current on that row selects no data row.
            dgv["chk", dgv.NewRowIndex].ReadOnly = true;
            dgv.Columns["chk"].HeaderText = "全选";
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
        }

        /// <summary>
        /// Sets default filter values, restores the saved column layout, applies the custom-column
        /// setup and the field captions, and fills the lookup lists. The order-date range defaults
        /// to the first day of the current month through today: AddDays(1 - Day) on day 17 moves
        /// back 16 days to day 1.
        /// </summary>
        private void FrmRkTj_Load(object sender, EventArgs e)
        {
            if (AppHelper.frm_Is_Left0_Top0)
            {
                base.Left = 0;
                base.Top = 0;
            }
            DateTime now = DateTime.Now;
            this.dtTo.Value = DateTime.Now;
            this.dtFrom.Value = now.AddDays(1 - now.Day);
            this.dtFrom2.Value = AppHelper.FirstDay(DateTime.Now);
            this.dtTo2.Value = AppHelper.LastDay(DateTime.Now);
            this.Gxfxgdw.Text = "等于";
            this.Gxfgg.Text = "包含";
            this.Gxfpm.Text = "包含";
            this.Gxfhpbm.Text = "包含";
            this.gxfysdh.Text = "包含";
            this.gxfddkh.Text = "等于";
            this.gxfddhm.Text = "包含";
            this.gxfjbr.Text = "包含";
            this.gxfdjfz.Text = "包含";
            this.gxfjhs.Text = "大于";
            this.gxfywgs.Text = "大于";
            this.gxfwwgs.Text = "大于";
            this.gxfdanzdy1.Text = "包含";
            AppHelper.showColsOrder("wwjgrkjdb", this.Dgv);
            // Operators who may not see cost have the unit-price and amount columns hidden, along
            // with the second print option.
            if (Shared.AppSettings.CurrentOperator.NoSeeCbj)
            {
                this.Dgv.Columns["dj"].Visible = false;
                this.Dgv.Columns["je"].Visible = false;
                this.tsbPrint01b.Visible = false;
            }
            string columnSetup = "";
            // The custom-column setup lives in tb_07 where i99 is 1901. When it is missing, a
            // default is written into s01, into a new row only when there is none.
            columnSetup = dbSub.GetOneStr("select s01 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(columnSetup))
            {
                columnSetup = "自定义一|1|自定义二|1|自定义三|1|自定义四|1|自定义五|1";
                ArrayList sqllist = new ArrayList
				        {
				            string.Format(dbSub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s01='{0}' where i99=1901" : "insert into tb_07 (s01,i99) values ('{0}',1901)", columnSetup)
				        };
                dbSub.ExeSqlNonQuery(sqllist);
            }
            // The setup is read as alternating name and flag fields split on
            // Shared.AppSettings.ch. Even indices are header texts, and a flag of "1" at the
            // following odd index makes that column visible. For example, "A|1|B|0|..." with '|'
            // as the separator gives dgvMx_s01 the header A and shows it, and gives dgvMx_s02 the
            // header B and hides it. Fewer than ten fields throws IndexOutOfRangeException.
            string[] columnFields = columnSetup.Trim().Split(Shared.AppSettings.ch);
            this.Dgv.Columns["dgvMx_s01"].HeaderText = columnFields[0].Trim();
            this.Dgv.Columns["dgvMx_s02"].HeaderText = columnFields[2].Trim();
            this.Dgv.Columns["dgvMx_s03"].HeaderText = columnFields[4].Trim();
            this.Dgv.Columns["dgvMx_s04"].HeaderText = columnFields[6].Trim();
            this.Dgv.Columns["dgvMx_s05"].HeaderText = columnFields[8].Trim();
            if (columnFields[1].Trim() == "1")
            {
                this.Dgv.Columns["dgvMx_s01"].Visible = true;
            }
            else
            {
                this.Dgv.Columns["dgvMx_s01"].Visible = false;
            }
            if (columnFields[3].Trim() == "1")
            {
                this.Dgv.Columns["dgvMx_s02"].Visible = true;
            }
            else
            {
                this.Dgv.Columns["dgvMx_s02"].Visible = false;
            }
            if (columnFields[5].Trim() == "1")
            {
                this.Dgv.Columns["dgvMx_s03"].Visible = true;
            }
            else
            {
                this.Dgv.Columns["dgvMx_s03"].Visible = false;
            }
            if (columnFields[7].Trim() == "1")
            {
                this.Dgv.Columns["dgvMx_s04"].Visible = true;
            }
            else
            {
                this.Dgv.Columns["dgvMx_s04"].Visible = false;
            }
            if (columnFields[9].Trim() == "1")
            {
                this.Dgv.Columns["dgvMx_s05"].Visible = true;
            }
            else
            {
                this.Dgv.Columns["dgvMx_s05"].Visible = false;
            }
            this.lbldanzdy1.Text = AppHelper.WwjgdZdy1;
            this.Dgv.Columns["danzdy1"].HeaderText = AppHelper.WwjgdZdy1;
            this.Dgv.Columns["hpz1"].HeaderText = Shared.AppSettings.HpZdy1;
            this.Dgv.Columns["hpz2"].HeaderText = Shared.AppSettings.HpZdy2;
            this.Dgv.Columns["hpz3"].HeaderText = Shared.AppSettings.HpZdy3;
            this.Dgv.Columns["hpz1"].Visible = AppHelper.HpZdy1Show;
            this.Dgv.Columns["hpz2"].Visible = AppHelper.HpZdy2Show;
            this.Dgv.Columns["hpz3"].Visible = AppHelper.HpZdy3Show;
            // The lookup lists are filled only when AppHelper.iNoAutoLoad is 0. Otherwise the
            // combo boxes start without suggestions and the filters still accept typed text.
            if (AppHelper.iNoAutoLoad == 0)
            {
                AppHelper.setDbtocmb("select s01 from tb_205 where s08<>'-' order by s01", this.cmbysdh, 1);
                AppHelper.setDbtocmb("select s01 from tb_45 where s08<>'-' order by s01", this.cmbddhm, 1);
                AppHelper.setDbtocmb_ForXgdw(this.cmbxgdw, 0, 2);
                this.cmbxgdw.Text = "";
                AppHelper.setDbtocmb("select s13 from tb_205 where s08<>'-' order by s13", this.cmbdanzdy1, 1);
                AppHelper.setDbtocmb("select distinct s06 from tb_205 order by s06", this.cmbjbr, 1);
                AppHelper.setDbtocmb_ForXgdw(this.cmbddkh, 0, 101);
            }
        }

        /// <summary>
        /// Copies the grid into a DataTable whose columns are named after the grid columns' Name
        /// values, not their headers. Every cell becomes a string, with null becoming "". Every
        /// grid row is copied, including hidden columns and the new row.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable table = new DataTable();
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn column = new DataColumn(dgv.Columns[i].Name.ToString());
                table.Columns.Add(column);
            }
            for (int j = 0; j < dgv.Rows.Count; j++)
            {
                DataRow row = table.NewRow();
                for (int m = 0; m < dgv.Columns.Count; m++)
                {
                    row[m] = Convert.ToString(dgv.Rows[j].Cells[m].Value);
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Creates and lays out all controls and wires their events. The order of the grid's
        /// AddRange sets column positions, which code elsewhere relies on by index: index 1 is dh.
        /// The form's AcceptButton is the search button, so Enter anywhere on the form also starts
        /// a search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(OutsourceEntryProgressForm));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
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
            this.label2 = new Label();
            this.label11 = new Label();
            this.Gxfgg = new ComboBox();
            this.cmbgg = new ComboBox();
            this.LblS07cz = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Dgv = new RowMergeView();
            this.chk = new DataGridViewCheckBoxColumn();
            this.dh = new DataGridViewTextBoxColumn();
            this.rq = new DataGridViewTextBoxColumn();
            this.rq2 = new DataGridViewTextBoxColumn();
            this.ddkh = new DataGridViewTextBoxColumn();
            this.xgdw = new DataGridViewTextBoxColumn();
            this.bm = new DataGridViewTextBoxColumn();
            this.pm = new DataGridViewTextBoxColumn();
            this.gg = new DataGridViewTextBoxColumn();
            this.hpz1 = new DataGridViewTextBoxColumn();
            this.hpz2 = new DataGridViewTextBoxColumn();
            this.hpz3 = new DataGridViewTextBoxColumn();
            this.dw = new DataGridViewTextBoxColumn();
            this.dsl = new DataGridViewTextBoxColumn();
            this.dj = new DataGridViewTextBoxColumn();
            this.je = new DataGridViewTextBoxColumn();
            this.ywc = new DataGridViewTextBoxColumn();
            this.wwc = new DataGridViewTextBoxColumn();
            this.bhg = new DataGridViewTextBoxColumn();
            this.lf = new DataGridViewTextBoxColumn();
            this.dgvMx_s01 = new DataGridViewTextBoxColumn();
            this.dgvMx_s02 = new DataGridViewTextBoxColumn();
            this.dgvMx_s03 = new DataGridViewTextBoxColumn();
            this.dgvMx_s04 = new DataGridViewTextBoxColumn();
            this.dgvMx_s05 = new DataGridViewTextBoxColumn();
            this.danzdy1 = new DataGridViewTextBoxColumn();
            this.jbr = new DataGridViewTextBoxColumn();
            this.zdr = new DataGridViewTextBoxColumn();
            this.shr = new DataGridViewTextBoxColumn();
            this.jdr = new DataGridViewTextBoxColumn();
            this.djfz = new DataGridViewTextBoxColumn();
            this.s20 = new DataGridViewTextBoxColumn();
            this.ysdh = new DataGridViewTextBoxColumn();
            this.ry = new DataGridViewTextBoxColumn();
            this.ztl.SuspendLayout();
            this.TSxm.SuspendLayout();
            this.tcmenu_copy.SuspendLayout();
            this.gp.SuspendLayout();
            ((ISupportInitialize)this.Dgv).BeginInit();
            base.SuspendLayout();
            this.ztl.ImageScalingSize = new Size(0x18, 0x18);
            ToolStripItemCollection items = this.ztl.Items;
            ToolStripItem[] toolStripItemArray1 = new ToolStripItem[] { this.lnk_colsorder_save, this.lnk_colsorder_reset, this.tsbSetCol, this.ztl_lbl1, this.ztl_runtime };
            items.AddRange(toolStripItemArray1);
            this.ztl.Location = new Point(0, 0x243);
            this.ztl.Name = "ztl";
            this.ztl.Padding = new Padding(1, 0, 0x10, 0);
            this.ztl.Size = new Size(0x44b, 0x1a);
            this.ztl.TabIndex = 0;
            this.ztl.Text = "statusStrip1";
            this.lnk_colsorder_save.ForeColor = Color.Red;
            this.lnk_colsorder_save.LinkColor = Color.SteelBlue;
            this.lnk_colsorder_save.Name = "lnk_colsorder_save";
            this.lnk_colsorder_save.Size = new Size(0x44, 0x15);
            this.lnk_colsorder_save.Text = "保存列样式";
            this.lnk_colsorder_save.Click += new EventHandler(this.lnk_colsorder_save_Click);
            this.lnk_colsorder_reset.ForeColor = Color.FromArgb(0, 0xc0, 0);
            this.lnk_colsorder_reset.LinkColor = Color.Gray;
            this.lnk_colsorder_reset.Name = "lnk_colsorder_reset";
            this.lnk_colsorder_reset.Size = new Size(0x44, 0x15);
            this.lnk_colsorder_reset.Text = "重置列样式";
            this.lnk_colsorder_reset.Click += new EventHandler(this.lnk_colsorder_reset_Click);
            this.tsbSetCol.ForeColor = Color.Blue;
            this.tsbSetCol.LinkColor = Color.FromArgb(0xff, 0x80, 0);
            this.tsbSetCol.Name = "tsbSetCol";
            this.tsbSetCol.Size = new Size(0x55, 0x15);
            this.tsbSetCol.Text = "设置列宽/显隐";
            this.tsbSetCol.Click += new EventHandler(this.tsbSetCol_Click);
            this.ztl_lbl1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new Size(0x295, 0x15);
            this.ztl_lbl1.Spring = true;
            this.ztl_runtime.AutoSize = false;
            this.ztl_runtime.Name = "ztl_runtime";
            this.ztl_runtime.Size = new Size(200, 0x15);
            this.ztl_runtime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TSxm.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.TSxm.ImageScalingSize = new Size(0x18, 0x18);
            ToolStripItemCollection toolStripItemCollection = this.TSxm.Items;
            ToolStripItem[] toolStripItemArray2 = new ToolStripItem[] { this.tsbDY, this.tsbDC, this.tsb_YunDaochu, this.tsbJd, this.tsbFH, this.toolStripLabel1 };
            toolStripItemCollection.AddRange(toolStripItemArray2);
            this.TSxm.Location = new Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new Size(0x44b, 0x1f);
            this.TSxm.TabIndex = 0x10;
            ToolStripItemCollection dropDownItems = this.tsbDY.DropDownItems;
            ToolStripItem[] toolStripItemArray3 = new ToolStripItem[] { this.tsbPrint01, this.tsbPrint01b };
            dropDownItems.AddRange(toolStripItemArray3);
            this.tsbDY.Image = (Image)manager.GetObject("tsbDY.Image");
            this.tsbDY.ImageTransparentColor = Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new Size(0x5d, 0x1c);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new EventHandler(this.tsbDY_Click);
            this.tsbPrint01.Name = "tsbPrint01";
            this.tsbPrint01.Size = new Size(0x91, 0x18);
            this.tsbPrint01.Text = "&1.打印报表";
            this.tsbPrint01.Click += new EventHandler(this.打印报表仅数量ToolStripMenuItem_Click);
            this.tsbPrint01b.Name = "tsbPrint01b";
            this.tsbPrint01b.Size = new Size(0x91, 0x18);
            this.tsbPrint01b.Text = "&2.打印报表";
            this.tsbPrint01b.Visible = false;
            this.tsbPrint01b.Click += new EventHandler(this.打印报表ToolStripMenuItem_Click);
            this.tsbDC.Image = Properties.Resources.excel6;
            this.tsbDC.ImageTransparentColor = Color.Magenta;
            this.tsbDC.Name = "tsbDC";
            this.tsbDC.Size = new Size(0x56, 0x1c);
            this.tsbDC.Text = "导出(&O)";
            this.tsbDC.Click += new EventHandler(this.tsbDC_Click);
            this.tsb_YunDaochu.Image = (Image)manager.GetObject("tsb_YunDaochu.Image");
            this.tsb_YunDaochu.ImageTransparentColor = Color.Magenta;
            this.tsb_YunDaochu.Name = "tsb_YunDaochu";
            this.tsb_YunDaochu.Size = new Size(0x61, 0x1c);
            this.tsb_YunDaochu.Text = "云导出(&Y)";
            this.tsb_YunDaochu.Visible = false;
            this.tsb_YunDaochu.Click += new EventHandler(this.tsb_YunDaochu_Click);
            this.tsbJd.Image = (Image)manager.GetObject("tsbJd.Image");
            this.tsbJd.ImageTransparentColor = Color.Magenta;
            this.tsbJd.Name = "tsbJd";
            this.tsbJd.Size = new Size(0x51, 0x1c);
            this.tsbJd.Text = "结单(&J)";
            this.tsbJd.Click += new EventHandler(this.tsbJd_Click);
            this.tsbFH.Image = (Image)manager.GetObject("tsbFH.Image");
            this.tsbFH.ImageTransparentColor = Color.Magenta;
            this.tsbFH.Name = "tsbFH";
            this.tsbFH.Size = new Size(0x53, 0x1c);
            this.tsbFH.Text = "关闭(&E)";
            this.tsbFH.Click += new EventHandler(this.tsbFH_Click);
            this.toolStripLabel1.ForeColor = Color.Blue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(0x159, 0x1c);
            this.toolStripLabel1.Text = "【本表用于委外加工单的产品完成入库进度情况查询】";
            this.toolStripLabel1.Visible = false;
            this.tcmenu_copy.ImageScalingSize = new Size(0x18, 0x18);
            ToolStripItemCollection tsbPrint = this.tcmenu_copy.Items;
            ToolStripItem[] toolStripItemArray4 = new ToolStripItem[] { this.menu01, this.menu_Showpic, this.tsb_jd };
            tsbPrint.AddRange(toolStripItemArray4);
            this.tcmenu_copy.Name = "rMnu_dandetail";
            this.tcmenu_copy.Size = new Size(0x7d, 70);
            this.menu01.Name = "menu01";
            this.menu01.Size = new Size(0x7c, 0x16);
            this.menu01.Text = "复制";
            this.menu01.Click += new EventHandler(this.menu01_Click);
            this.menu_Showpic.Name = "menu_Showpic";
            this.menu_Showpic.Size = new Size(0x7c, 0x16);
            this.menu_Showpic.Text = "查看图片";
            this.menu_Showpic.Click += new EventHandler(this.menu_Showpic_Click);
            this.tsb_jd.Name = "tsb_jd";
            this.tsb_jd.Size = new Size(0x7c, 0x16);
            this.tsb_jd.Text = "结单";
            this.tsb_jd.Click += new EventHandler(this.tsb_jd_Click);
            this.gp.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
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
            this.gp.Controls.Add(this.label2);
            this.gp.Controls.Add(this.label11);
            this.gp.ForeColor = Color.Black;
            this.gp.Location = new Point(7, 0x23);
            this.gp.Name = "gp";
            this.gp.Size = new Size(0x43e, 0x92);
            this.gp.TabIndex = 0x13;
            this.gp.TabStop = false;
            this.gp.Text = "小贴士：请输入您需要的查询条件，然后点击右侧的查找按钮即可";
            this.cmbRqTjfw.ForeColor = Color.Blue;
            this.cmbRqTjfw.FormattingEnabled = true;
            object[] objArray1 = new object[] { "日期：", "本月", "上月", "近1月", "近2月", "近3月", "近6月", "本年", "上年", "近1年", "全部" };
            this.cmbRqTjfw.Items.AddRange(objArray1);
            this.cmbRqTjfw.Location = new Point(9, 0x16);
            this.cmbRqTjfw.Name = "cmbRqTjfw";
            this.cmbRqTjfw.Size = new Size(60, 0x16);
            this.cmbRqTjfw.TabIndex = 0x3f1;
            this.cmbRqTjfw.Text = "日期：";
            this.cmbRqTjfw.SelectedIndexChanged += new EventHandler(this.cmbRqTjfw_SelectedIndexChanged);
            this.chkNoTj_yjd.AutoSize = true;
            this.chkNoTj_yjd.Checked = true;
            this.chkNoTj_yjd.CheckState = CheckState.Checked;
            this.chkNoTj_yjd.Location = new Point(0x2b5, 0x72);
            this.chkNoTj_yjd.Name = "chkNoTj_yjd";
            this.chkNoTj_yjd.Size = new Size(0x7c, 0x12);
            this.chkNoTj_yjd.TabIndex = 0x3f0;
            this.chkNoTj_yjd.Text = "已结单的不统计";
            this.chkNoTj_yjd.UseVisualStyleBackColor = true;
            this.chkXdrq_cz.AutoSize = true;
            this.chkXdrq_cz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkXdrq_cz.Checked = true;
            this.chkXdrq_cz.CheckState = CheckState.Checked;
            this.chkXdrq_cz.Location = new Point(0x144, 0x1a);
            this.chkXdrq_cz.Name = "chkXdrq_cz";
            this.chkXdrq_cz.Size = new Size(15, 14);
            this.chkXdrq_cz.TabIndex = 0x7f;
            this.chkXdrq_cz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkXdrq_cz.UseVisualStyleBackColor = true;
            this.chkdt2.AutoSize = true;
            this.chkdt2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkdt2.Location = new Point(0x144, 0x38);
            this.chkdt2.Name = "chkdt2";
            this.chkdt2.Size = new Size(15, 14);
            this.chkdt2.TabIndex = 0x7e;
            this.chkdt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkdt2.UseVisualStyleBackColor = true;
            this.gxfwwgs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfwwgs.FormattingEnabled = true;
            object[] objArray2 = new object[] { "大于", "小于", "等于", "不等于" };
            this.gxfwwgs.Items.AddRange(objArray2);
            this.gxfwwgs.Location = new Point(0x3b6, 0x53);
            this.gxfwwgs.Name = "gxfwwgs";
            this.gxfwwgs.Size = new Size(0x48, 0x16);
            this.gxfwwgs.TabIndex = 0x79;
            this.txtwwgs.DropDownStyle = ComboBoxStyle.Simple;
            this.txtwwgs.FormattingEnabled = true;
            this.txtwwgs.ImeMode = ImeMode.KatakanaHalf;
            this.txtwwgs.Location = new Point(0x400, 0x53);
            this.txtwwgs.Name = "txtwwgs";
            this.txtwwgs.Size = new Size(0x34, 0x17);
            this.txtwwgs.TabIndex = 120;
            this.txtwwgs.KeyUp += new KeyEventHandler(this.txtwwgs_KeyUp);
            this.txtwwgs.Leave += new EventHandler(this.txtwwgs_Leave);
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0x373, 0x57);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x3f, 14);
            this.label10.TabIndex = 0x77;
            this.label10.Text = "未入库数";
            this.dtTo2.CustomFormat = "yyyy-MM-dd";
            this.dtTo2.Format = DateTimePickerFormat.Custom;
            this.dtTo2.ImeMode = ImeMode.KatakanaHalf;
            this.dtTo2.Location = new Point(0xd0, 0x34);
            this.dtTo2.Name = "dtTo2";
            this.dtTo2.Size = new Size(0x72, 0x17);
            this.dtTo2.TabIndex = 0x7c;
            this.dtFrom2.CustomFormat = "yyyy-MM-dd";
            this.dtFrom2.Format = DateTimePickerFormat.Custom;
            this.dtFrom2.ImeMode = ImeMode.KatakanaHalf;
            this.dtFrom2.Location = new Point(0x48, 0x34);
            this.dtFrom2.Name = "dtFrom2";
            this.dtFrom2.Size = new Size(0x74, 0x17);
            this.dtFrom2.TabIndex = 0x7b;
            this.gxfywgs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfywgs.FormattingEnabled = true;
            object[] objArray3 = new object[] { "大于", "小于", "等于", "不等于" };
            this.gxfywgs.Items.AddRange(objArray3);
            this.gxfywgs.Location = new Point(0x3b6, 0x34);
            this.gxfywgs.Name = "gxfywgs";
            this.gxfywgs.Size = new Size(0x48, 0x16);
            this.gxfywgs.TabIndex = 0x76;
            this.txtywgs.DropDownStyle = ComboBoxStyle.Simple;
            this.txtywgs.FormattingEnabled = true;
            this.txtywgs.ImeMode = ImeMode.KatakanaHalf;
            this.txtywgs.Location = new Point(0x400, 0x34);
            this.txtywgs.Name = "txtywgs";
            this.txtywgs.Size = new Size(0x34, 0x17);
            this.txtywgs.TabIndex = 0x75;
            this.txtywgs.KeyUp += new KeyEventHandler(this.txtywgs_KeyUp);
            this.txtywgs.Leave += new EventHandler(this.txtywgs_Leave);
            this.label12.AutoSize = true;
            this.label12.Location = new Point(8, 0x39);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x3f, 14);
            this.label12.TabIndex = 0x7a;
            this.label12.Text = "预计完成";
            this.label9.AutoSize = true;
            this.label9.Location = new Point(0x373, 0x39);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x3f, 14);
            this.label9.TabIndex = 0x74;
            this.label9.Text = "已入库数";
            this.gxfjhs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfjhs.FormattingEnabled = true;
            object[] objArray4 = new object[] { "大于", "小于", "等于", "不等于" };
            this.gxfjhs.Items.AddRange(objArray4);
            this.gxfjhs.Location = new Point(0x3b6, 0x16);
            this.gxfjhs.Name = "gxfjhs";
            this.gxfjhs.Size = new Size(0x48, 0x16);
            this.gxfjhs.TabIndex = 0x73;
            this.txtjhs.DropDownStyle = ComboBoxStyle.Simple;
            this.txtjhs.FormattingEnabled = true;
            this.txtjhs.ImeMode = ImeMode.KatakanaHalf;
            this.txtjhs.Location = new Point(0x400, 0x16);
            this.txtjhs.Name = "txtjhs";
            this.txtjhs.Size = new Size(0x34, 0x17);
            this.txtjhs.TabIndex = 0x72;
            this.txtjhs.KeyUp += new KeyEventHandler(this.txtjhs_KeyUp);
            this.txtjhs.Leave += new EventHandler(this.txtjhs_Leave);
            this.lbljhs.AutoSize = true;
            this.lbljhs.Location = new Point(0x373, 0x1b);
            this.lbljhs.Name = "lbljhs";
            this.lbljhs.Size = new Size(0x3f, 14);
            this.lbljhs.TabIndex = 0x71;
            this.lbljhs.Text = "委外数量";
            this.gxfdjfz.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfdjfz.FormattingEnabled = true;
            object[] objArray5 = new object[] { "包含", "不包含", "等于", "不等于" };
            this.gxfdjfz.Items.AddRange(objArray5);
            this.gxfdjfz.Location = new Point(0x2b5, 0x54);
            this.gxfdjfz.Name = "gxfdjfz";
            this.gxfdjfz.Size = new Size(0x48, 0x16);
            this.gxfdjfz.TabIndex = 0x70;
            this.cmbdjfz.FormattingEnabled = true;
            this.cmbdjfz.ImeMode = ImeMode.KatakanaHalf;
            this.cmbdjfz.Location = new Point(0x300, 0x54);
            this.cmbdjfz.Name = "cmbdjfz";
            this.cmbdjfz.Size = new Size(0x6c, 0x16);
            this.cmbdjfz.TabIndex = 0x6f;
            this.cmbdjfz.KeyUp += new KeyEventHandler(this.cmbdjfz_KeyUp);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x275, 0x59);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x3f, 14);
            this.label7.TabIndex = 110;
            this.label7.Text = "单据附注";
            this.gxfjbr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfjbr.FormattingEnabled = true;
            object[] objArray6 = new object[] { "包含", "不包含", "等于", "不等于" };
            this.gxfjbr.Items.AddRange(objArray6);
            this.gxfjbr.Location = new Point(0x19e, 0x70);
            this.gxfjbr.Name = "gxfjbr";
            this.gxfjbr.Size = new Size(0x48, 0x16);
            this.gxfjbr.TabIndex = 0x6d;
            this.cmbjbr.FormattingEnabled = true;
            this.cmbjbr.ImeMode = ImeMode.KatakanaHalf;
            this.cmbjbr.Location = new Point(0x1e9, 0x70);
            this.cmbjbr.Name = "cmbjbr";
            this.cmbjbr.Size = new Size(0x84, 0x16);
            this.cmbjbr.TabIndex = 0x6c;
            this.cmbjbr.KeyUp += new KeyEventHandler(this.cmbjbr_KeyUp);
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(350, 0x75);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x3f, 14);
            this.label8.TabIndex = 0x6b;
            this.label8.Text = "经 办 人";
            this.gxfddhm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfddhm.FormattingEnabled = true;
            object[] objArray7 = new object[] { "包含", "不包含", "等于", "不等于" };
            this.gxfddhm.Items.AddRange(objArray7);
            this.gxfddhm.Location = new Point(0x19e, 0x53);
            this.gxfddhm.Name = "gxfddhm";
            this.gxfddhm.Size = new Size(0x48, 0x16);
            this.gxfddhm.TabIndex = 0x6a;
            this.gxfddhm.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            this.cmbddhm.FormattingEnabled = true;
            this.cmbddhm.ImeMode = ImeMode.KatakanaHalf;
            this.cmbddhm.Location = new Point(0x1e9, 0x53);
            this.cmbddhm.Name = "cmbddhm";
            this.cmbddhm.Size = new Size(0x84, 0x16);
            this.cmbddhm.TabIndex = 0x69;
            this.cmbddhm.SelectedIndexChanged += new EventHandler(this.comboBox4_SelectedIndexChanged);
            this.cmbddhm.KeyUp += new KeyEventHandler(this.cmbddhm_KeyUp);
            this.label6.AutoSize = true;
            this.label6.Location = new Point(350, 0x57);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x3f, 14);
            this.label6.TabIndex = 0x68;
            this.label6.Text = "订单号码";
            this.label6.Click += new EventHandler(this.label6_Click);
            this.gxfddkh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfddkh.FormattingEnabled = true;
            object[] objArray8 = new object[] { "包含", "不包含", "等于", "不等于" };
            this.gxfddkh.Items.AddRange(objArray8);
            this.gxfddkh.Location = new Point(0x4c, 0x70);
            this.gxfddkh.Name = "gxfddkh";
            this.gxfddkh.Size = new Size(0x48, 0x16);
            this.gxfddkh.TabIndex = 0x67;
            this.cmbddkh.FormattingEnabled = true;
            this.cmbddkh.ImeMode = ImeMode.KatakanaHalf;
            this.cmbddkh.Location = new Point(150, 0x70);
            this.cmbddkh.Name = "cmbddkh";
            this.cmbddkh.Size = new Size(0xbf, 0x16);
            this.cmbddkh.TabIndex = 0x66;
            this.cmbddkh.KeyUp += new KeyEventHandler(this.cmbddkh_KeyUp);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 0x75);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3f, 14);
            this.label1.TabIndex = 0x65;
            this.label1.Text = "加工单位";
            this.gxfdanzdy1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfdanzdy1.FormattingEnabled = true;
            object[] objArray9 = new object[] { "包含", "不包含", "等于", "不等于" };
            this.gxfdanzdy1.Items.AddRange(objArray9);
            this.gxfdanzdy1.Location = new Point(0x19e, 0x16);
            this.gxfdanzdy1.Name = "gxfdanzdy1";
            this.gxfdanzdy1.Size = new Size(0x48, 0x16);
            this.gxfdanzdy1.TabIndex = 100;
            this.cmbdanzdy1.FormattingEnabled = true;
            this.cmbdanzdy1.ImeMode = ImeMode.KatakanaHalf;
            this.cmbdanzdy1.Location = new Point(0x1e9, 0x16);
            this.cmbdanzdy1.Name = "cmbdanzdy1";
            this.cmbdanzdy1.Size = new Size(0x84, 0x16);
            this.cmbdanzdy1.TabIndex = 0x63;
            this.cmbdanzdy1.KeyUp += new KeyEventHandler(this.cmbdanzdy1_KeyUp);
            this.lbldanzdy1.AutoSize = true;
            this.lbldanzdy1.Location = new Point(350, 0x1b);
            this.lbldanzdy1.Name = "lbldanzdy1";
            this.lbldanzdy1.Size = new Size(0x3f, 14);
            this.lbldanzdy1.TabIndex = 0x62;
            this.lbldanzdy1.Text = "自己设置";
            this.gxfysdh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfysdh.FormattingEnabled = true;
            object[] objArray10 = new object[] { "包含", "不包含", "等于", "不等于" };
            this.gxfysdh.Items.AddRange(objArray10);
            this.gxfysdh.Location = new Point(0x19e, 0x34);
            this.gxfysdh.Name = "gxfysdh";
            this.gxfysdh.Size = new Size(0x48, 0x16);
            this.gxfysdh.TabIndex = 0x61;
            this.cmbysdh.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.cmbysdh.FormattingEnabled = true;
            this.cmbysdh.ImeMode = ImeMode.KatakanaHalf;
            this.cmbysdh.Location = new Point(0x1e9, 0x34);
            this.cmbysdh.Name = "cmbysdh";
            this.cmbysdh.Size = new Size(0x84, 0x16);
            this.cmbysdh.TabIndex = 0x60;
            this.cmbysdh.KeyUp += new KeyEventHandler(this.cmbysdh_KeyUp);
            this.lblDjlx.AutoSize = true;
            this.lblDjlx.Location = new Point(350, 0x39);
            this.lblDjlx.Name = "lblDjlx";
            this.lblDjlx.Size = new Size(0x3f, 14);
            this.lblDjlx.TabIndex = 0x5f;
            this.lblDjlx.Text = "委外单号";
            this.txthpbm.ImeMode = ImeMode.KatakanaHalf;
            this.txthpbm.Location = new Point(0x300, 0x16);
            this.txthpbm.Name = "txthpbm";
            this.txthpbm.Size = new Size(0x6c, 0x17);
            this.txthpbm.TabIndex = 0x5e;
            this.txthpbm.KeyUp += new KeyEventHandler(this.txthpbm_KeyUp);
            this.Gxfhpbm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gxfhpbm.FormattingEnabled = true;
            object[] objArray11 = new object[] { "包含", "不包含", "等于", "不等于" };
            this.Gxfhpbm.Items.AddRange(objArray11);
            this.Gxfhpbm.Location = new Point(0x2b5, 0x16);
            this.Gxfhpbm.Name = "Gxfhpbm";
            this.Gxfhpbm.Size = new Size(0x48, 0x16);
            this.Gxfhpbm.TabIndex = 0x5d;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(0x275, 0x1b);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x3f, 14);
            this.label13.TabIndex = 0x5c;
            this.label13.Text = "货品编码";
            this.txtpm.ImeMode = ImeMode.KatakanaHalf;
            this.txtpm.Location = new Point(0x300, 0x34);
            this.txtpm.Name = "txtpm";
            this.txtpm.Size = new Size(0x6c, 0x17);
            this.txtpm.TabIndex = 80;
            this.txtpm.KeyUp += new KeyEventHandler(this.txtpm_KeyUp);
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = DateTimePickerFormat.Custom;
            this.dtTo.ImeMode = ImeMode.KatakanaHalf;
            this.dtTo.Location = new Point(0xce, 0x16);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new Size(0x73, 0x17);
            this.dtTo.TabIndex = 0x39;
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = DateTimePickerFormat.Custom;
            this.dtFrom.ImeMode = ImeMode.KatakanaHalf;
            this.dtFrom.Location = new Point(0x49, 0x16);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new Size(0x73, 0x17);
            this.dtFrom.TabIndex = 0x38;
            this.btSearch.BackColor = Color.PaleTurquoise;
            this.btSearch.Location = new Point(0x375, 0x70);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new Size(0xbf, 0x18);
            this.btSearch.TabIndex = 0;
            this.btSearch.Text = "←按条件查找(&S)";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new EventHandler(this.btSearch_Click);
            this.Gxfpm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gxfpm.FormattingEnabled = true;
            object[] objArray12 = new object[] { "包含", "不包含", "等于", "不等于" };
            this.Gxfpm.Items.AddRange(objArray12);
            this.Gxfpm.Location = new Point(0x2b5, 0x34);
            this.Gxfpm.Name = "Gxfpm";
            this.Gxfpm.Size = new Size(0x48, 0x16);
            this.Gxfpm.TabIndex = 0x2d;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x275, 0x39);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x3f, 14);
            this.label4.TabIndex = 0x2b;
            this.label4.Text = "货品品名";
            this.Gxfxgdw.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gxfxgdw.FormattingEnabled = true;
            object[] objArray13 = new object[] { "包含", "不包含", "等于", "不等于" };
            this.Gxfxgdw.Items.AddRange(objArray13);
            this.Gxfxgdw.Location = new Point(0x4c, 0x53);
            this.Gxfxgdw.Name = "Gxfxgdw";
            this.Gxfxgdw.Size = new Size(0x48, 0x16);
            this.Gxfxgdw.TabIndex = 0x2a;
            this.cmbxgdw.FormattingEnabled = true;
            this.cmbxgdw.ImeMode = ImeMode.KatakanaHalf;
            this.cmbxgdw.Location = new Point(150, 0x53);
            this.cmbxgdw.Name = "cmbxgdw";
            this.cmbxgdw.Size = new Size(0xbf, 0x16);
            this.cmbxgdw.TabIndex = 0x29;
            this.cmbxgdw.KeyUp += new KeyEventHandler(this.cmbxgdw_KeyUp);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(8, 0x57);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3f, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "委外部门";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xbd, 0x1b);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x15, 14);
            this.label2.TabIndex = 0x3a;
            this.label2.Text = "至";
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0xbd, 0x39);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x15, 14);
            this.label11.TabIndex = 0x7d;
            this.label11.Text = "至";
            this.Gxfgg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gxfgg.FormattingEnabled = true;
            object[] objArray14 = new object[] { "包含", "不包含", "等于", "不等于" };
            this.Gxfgg.Items.AddRange(objArray14);
            this.Gxfgg.Location = new Point(0x2a9, 0x11b);
            this.Gxfgg.Name = "Gxfgg";
            this.Gxfgg.Size = new Size(0x48, 0x16);
            this.Gxfgg.TabIndex = 0x2e;
            this.Gxfgg.Visible = false;
            this.cmbgg.DropDownStyle = ComboBoxStyle.Simple;
            this.cmbgg.FormattingEnabled = true;
            this.cmbgg.ImeMode = ImeMode.KatakanaHalf;
            this.cmbgg.Location = new Point(0x2f4, 0x11b);
            this.cmbgg.Name = "cmbgg";
            this.cmbgg.Size = new Size(0x6c, 0x17);
            this.cmbgg.TabIndex = 0x24;
            this.cmbgg.Visible = false;
            this.cmbgg.KeyUp += new KeyEventHandler(this.cmbgg_KeyUp);
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new Point(0x269, 0x120);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new Size(0x3f, 14);
            this.LblS07cz.TabIndex = 0x15;
            this.LblS07cz.Text = "规格型号";
            this.LblS07cz.Visible = false;
            this.timer1.Interval = 1;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToOrderColumns = true;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Dgv.BackgroundColor = Color.WhiteSmoke;
            this.Dgv.BorderStyle = BorderStyle.Fixed3D;
            this.Dgv.ColumnHeadersHeight = 0x19;
            this.Dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DataGridViewColumnCollection columns = this.Dgv.Columns;
            DataGridViewColumn[] dataGridViewColumns = new DataGridViewColumn[] { 
					this.chk, this.dh, this.rq, this.rq2, this.ddkh, this.xgdw, this.bm, this.pm, this.gg, this.hpz1, this.hpz2, this.hpz3, this.dw, this.dsl, this.dj, this.je, 
					this.ywc, this.wwc, this.bhg, this.lf, this.dgvMx_s01, this.dgvMx_s02, this.dgvMx_s03, this.dgvMx_s04, this.dgvMx_s05, this.danzdy1, this.jbr, this.zdr, this.shr, this.jdr, this.djfz, this.s20, 
					this.ysdh, this.ry
				 };
            columns.AddRange(dataGridViewColumns);
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.InactiveCaptionText;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = style;
            this.Dgv.ImeMode = ImeMode.KatakanaHalf;
            this.Dgv.Location = new Point(7, 0xb9);
            this.Dgv.MergeColumnHeaderBackColor = SystemColors.Control;
            this.Dgv.MergeColumnNames = (List<string>)manager.GetObject("Dgv.MergeColumnNames");
            this.Dgv.Name = "Dgv";
            this.Dgv.RowHeadersWidth = 20;
            style2.BackColor = Color.White;
            style2.ForeColor = Color.Black;
            style2.SelectionBackColor = Color.Lavender;
            style2.SelectionForeColor = Color.Black;
            this.Dgv.RowsDefaultCellStyle = style2;
            this.Dgv.RowTemplate.Height = 0x17;
            this.Dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new Size(0x43e, 390);
            this.Dgv.TabIndex = 20;
            this.Dgv.CellClick += new DataGridViewCellEventHandler(this.Dgv_CellClick);
            this.Dgv.CellDoubleClick += new DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new DataGridViewCellMouseEventHandler(this.Dgv_CellMouseDown);
            this.Dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.Dgv_ColumnHeaderMouseClick);
            this.Dgv.SortCompare += new DataGridViewSortCompareEventHandler(this.Dgv_SortCompare);
            this.chk.HeaderText = "全选";
            this.chk.Name = "chk";
            this.chk.Resizable = DataGridViewTriState.True;
            this.chk.SortMode = DataGridViewColumnSortMode.Automatic;
            this.chk.Width = 0x2d;
            this.dh.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dh.HeaderText = "委外单号";
            this.dh.Name = "dh";
            this.dh.Width = 0x58;
            this.rq.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.rq.DefaultCellStyle = style3;
            this.rq.HeaderText = "下单日期";
            this.rq.Name = "rq";
            this.rq.Width = 0x58;
            this.rq2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.rq2.DefaultCellStyle = style4;
            this.rq2.HeaderText = "交货日期";
            this.rq2.Name = "rq2";
            this.rq2.Width = 0x58;
            this.ddkh.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ddkh.HeaderText = "加工单位";
            this.ddkh.MinimumWidth = 120;
            this.ddkh.Name = "ddkh";
            this.ddkh.Width = 120;
            this.xgdw.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.xgdw.HeaderText = "委外部门";
            this.xgdw.MinimumWidth = 80;
            this.xgdw.Name = "xgdw";
            this.xgdw.Width = 0x58;
            this.bm.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.HeaderText = "货品编码";
            this.bm.MinimumWidth = 80;
            this.bm.Name = "bm";
            this.bm.Width = 0x58;
            this.pm.HeaderText = "货品名称";
            this.pm.MinimumWidth = 80;
            this.pm.Name = "pm";
            this.pm.Width = 80;
            this.gg.HeaderText = "规格型号";
            this.gg.MinimumWidth = 80;
            this.gg.Name = "gg";
            this.gg.Width = 80;
            this.hpz1.HeaderText = "hpz1";
            this.hpz1.MinimumWidth = 80;
            this.hpz1.Name = "hpz1";
            this.hpz1.Width = 80;
            this.hpz2.HeaderText = "hpz2";
            this.hpz2.MinimumWidth = 80;
            this.hpz2.Name = "hpz2";
            this.hpz2.Width = 80;
            this.hpz3.HeaderText = "hpz3";
            this.hpz3.MinimumWidth = 80;
            this.hpz3.Name = "hpz3";
            this.hpz3.Width = 80;
            style5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = style5;
            this.dw.FillWeight = 50f;
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.Width = 0x36;
            this.dsl.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dsl.DefaultCellStyle = style6;
            this.dsl.HeaderText = "委外加工数";
            this.dsl.MinimumWidth = 80;
            this.dsl.Name = "dsl";
            this.dsl.Width = 0x66;
            this.dj.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dj.DefaultCellStyle = style7;
            this.dj.HeaderText = "单价";
            this.dj.MinimumWidth = 80;
            this.dj.Name = "dj";
            this.dj.Visible = false;
            this.dj.Width = 80;
            this.je.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.je.DefaultCellStyle = style8;
            this.je.HeaderText = "金额";
            this.je.MinimumWidth = 80;
            this.je.Name = "je";
            this.je.Visible = false;
            this.je.Width = 80;
            this.ywc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ywc.DefaultCellStyle = style9;
            this.ywc.HeaderText = "已入库数";
            this.ywc.Name = "ywc";
            this.ywc.Width = 0x58;
            this.wwc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.wwc.DefaultCellStyle = style10;
            this.wwc.HeaderText = "未入库数";
            this.wwc.Name = "wwc";
            this.wwc.Width = 0x58;
            this.bhg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.bhg.DefaultCellStyle = style11;
            this.bhg.HeaderText = "不合格";
            this.bhg.Name = "bhg";
            this.bhg.Visible = false;
            this.bhg.Width = 0x42;
            this.lf.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.lf.DefaultCellStyle = style12;
            this.lf.HeaderText = "料废";
            this.lf.Name = "lf";
            this.lf.Visible = false;
            this.lf.Width = 0x36;
            this.dgvMx_s01.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s01.HeaderText = "自定义一";
            this.dgvMx_s01.Name = "dgvMx_s01";
            this.dgvMx_s01.Visible = false;
            this.dgvMx_s01.Width = 0x4e;
            this.dgvMx_s02.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s02.HeaderText = "自定义二";
            this.dgvMx_s02.Name = "dgvMx_s02";
            this.dgvMx_s02.Visible = false;
            this.dgvMx_s02.Width = 0x4e;
            this.dgvMx_s03.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s03.HeaderText = "自定义三";
            this.dgvMx_s03.Name = "dgvMx_s03";
            this.dgvMx_s03.Visible = false;
            this.dgvMx_s03.Width = 0x4e;
            this.dgvMx_s04.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s04.HeaderText = "自定义四";
            this.dgvMx_s04.Name = "dgvMx_s04";
            this.dgvMx_s04.Visible = false;
            this.dgvMx_s04.Width = 0x4e;
            this.dgvMx_s05.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s05.HeaderText = "自定义五";
            this.dgvMx_s05.Name = "dgvMx_s05";
            this.dgvMx_s05.Visible = false;
            this.dgvMx_s05.Width = 0x4e;
            this.danzdy1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.danzdy1.HeaderText = "自己设置";
            this.danzdy1.Name = "danzdy1";
            this.danzdy1.Width = 0x58;
            this.jbr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.jbr.HeaderText = "经办人";
            this.jbr.Name = "jbr";
            this.jbr.Width = 0x4a;
            this.zdr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.zdr.HeaderText = "制单人";
            this.zdr.Name = "zdr";
            this.zdr.Width = 0x4a;
            this.shr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.shr.HeaderText = "审核人";
            this.shr.Name = "shr";
            this.shr.Width = 0x4a;
            this.jdr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.jdr.HeaderText = "结单人";
            this.jdr.Name = "jdr";
            this.jdr.Width = 0x4a;
            this.djfz.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.djfz.HeaderText = "单据附注";
            this.djfz.Name = "djfz";
            this.djfz.Width = 0x58;
            this.s20.HeaderText = "picName";
            this.s20.Name = "s20";
            this.s20.Visible = false;
            this.ysdh.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ysdh.HeaderText = "订单号码";
            this.ysdh.Name = "ysdh";
            this.ysdh.Visible = false;
            this.ysdh.Width = 0x4e;
            this.ry.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ry.HeaderText = "工序审核人";
            this.ry.Name = "ry";
            this.ry.Visible = false;
            this.ry.Width = 90;
            base.AcceptButton = this.btSearch;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x44b, 0x25d);
            base.Controls.Add(this.gp);
            base.Controls.Add(this.TSxm);
            base.Controls.Add(this.ztl);
            base.Controls.Add(this.Dgv);
            base.Controls.Add(this.cmbgg);
            base.Controls.Add(this.LblS07cz);
            base.Controls.Add(this.Gxfgg);
            base.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "OutsourceEntryProgressForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "【委外加工入库进度跟踪表】";
            base.Load += new EventHandler(this.FrmRkTj_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.TSxm.ResumeLayout(false);
            this.TSxm.PerformLayout();
            this.tcmenu_copy.ResumeLayout(false);
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            ((ISupportInitialize)this.Dgv).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void label6_Click(object sender, EventArgs e)
        {
        }

        private void menu01_Click(object sender, EventArgs e)
        {
            // Copying is delegated to AppHelper.doCopy_rightKey on the grid. The menu was attached
            // to the cell by Dgv_CellClick.
            AppHelper.doCopy_rightKey(this.Dgv);
        }

        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            // Reuses the double-click handler. CurrentCellAddress gives X as the column and Y as
            // the row, which is the argument order DataGridViewCellEventArgs expects.
            this.Dgv_CellDoubleClick(this.Dgv, new DataGridViewCellEventArgs(this.Dgv.CurrentCellAddress.X, this.Dgv.CurrentCellAddress.Y));
        }

        /// <summary>
        /// Needs the i07 right on module 57. The grid is copied into table "cktjb_hz" and passed
        /// with a list of "key|value" strings for the report's text fields. The company name comes
        /// from zbMc when iPrintZbMc is 1, otherwise from the licensed user's name. A "bm" entry
        /// pointing at the logo file is added only when PrintLogo is 1.
        /// </summary>
        private void 打印报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!AppHelper.qxpassByDt(57, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataSet dsPrint = new DataSet();
                DataTable dgvToTable = this.GetDgvToTable(this.Dgv);
                dgvToTable.TableName = "cktjb_hz";
                dsPrint.Tables.Add(dgvToTable);
                string companyName = string.Empty;
                string title = string.Empty;
                string dateLine = string.Empty;
                string makerLine = string.Empty;
                string bottomLeft = string.Empty;
                string logoUri = string.Empty;
                string middleText = string.Empty;
                string bottomRight = string.Empty;
                if (Shared.AppSettings.iPrintZbMc == 1)
                {
                    companyName = Shared.AppSettings.zbMc;
                }
                else
                {
                    companyName = Shared.AppSettings.softuser.mc;
                }
                title = this.Text;
                dateLine = string.Format("下单日期：从{0}到{1}", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));
                makerLine = string.Format("制表人：{0}　　　制表日期：{1}", Shared.AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
                bottomLeft = Shared.AppSettings.softuser.bq;
                ArrayList list = new ArrayList();
                list.Add(string.Format("{0}|{1}", "tm1", companyName));
                list.Add(string.Format("{0}|{1}", "tm2", this.Text));
                list.Add(string.Format("{0}|{1}", "ml", dateLine));
                list.Add(string.Format("{0}|{1}", "mm", middleText));
                list.Add(string.Format("{0}|{1}", "mr", makerLine));
                list.Add(string.Format("{0}|{1}", "bl", bottomLeft));
                list.Add(string.Format("{0}|{1}", "br", bottomRight));
                if (Shared.AppSettings.PrintLogo == 1)
                {
                    logoUri = string.Format("file:///{0}{1}", Shared.AppSettings.AppPath, Shared.AppSettings.PrintLogoFilename);
                    list.Add(string.Format("{0}|{1}", "bm", logoUri));
                }
                new FrmRptPrint(dsPrint, dgvToTable.TableName, list, dgvToTable.TableName).Show();
            }
        }

        /// <summary>
        /// Same right as the other print option. It prints the grid as table "cpwgjd" through the
        /// "wwjg_cpwcjd_sl.frx" template. Fields p4 to p10 are sent empty. stlYjfwRgb holds a
        /// single empty string.
        /// </summary>
        private void 打印报表仅数量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!AppHelper.qxpassByDt(57, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataSet printSet = new DataSet();
                DataTable dgvToTable = this.GetDgvToTable(this.Dgv);
                dgvToTable.TableName = "cpwgjd";
                printSet.Tables.Add(dgvToTable);
                string companyName = string.Empty;
                string title = string.Empty;
                string dateLine = string.Format("统计日期：从 {0} 到 {1} ", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));
                string madeDateLine = string.Format("制表日期：{1}", Shared.AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
                string makerLine = string.Format("制表人：{0}", Shared.AppSettings.CurrentOperator.Name);
                if (Shared.AppSettings.iPrintZbMc == 1)
                {
                    companyName = Shared.AppSettings.zbMc;
                }
                else
                {
                    companyName = Shared.AppSettings.softuser.mc;
                }
                title = this.Text;
                ArrayList list = new ArrayList();
                list.Add(string.Format("{0}|{1}", "gsmc", companyName));
                list.Add(string.Format("{0}|{1}", "s1", title));
                list.Add(string.Format("{0}|{1}", "x1", Shared.AppSettings.softuser.bq));
                list.Add(string.Format("{0}|{1}", "p1", dateLine));
                list.Add(string.Format("{0}|{1}", "p2", makerLine));
                list.Add(string.Format("{0}|{1}", "p3", madeDateLine));
                list.Add(string.Format("{0}|{1}", "p4", ""));
                list.Add(string.Format("{0}|{1}", "p5", ""));
                list.Add(string.Format("{0}|{1}", "p6", ""));
                list.Add(string.Format("{0}|{1}", "p7", ""));
                list.Add(string.Format("{0}|{1}", "p8", ""));
                list.Add(string.Format("{0}|{1}", "p9", ""));
                list.Add(string.Format("{0}|{1}", "p10", ""));
                ArrayList stlYjfwRgb = new ArrayList();
                stlYjfwRgb.Add("");
                ReportViewerForm rpt = new ReportViewerForm(printSet.Tables[0], "wwjg_cpwcjd_sl.frx", list, stlYjfwRgb);
                rpt.Show();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void tsb_jd_Click(object sender, EventArgs e)
        {
            this.tsbJd_Click(this.tsbJd, null);
        }

        /// <summary>
        /// Needs the i06 export right on module 57 and hands the grid with the form's title to
        /// AppHelper.CreateYunRpt.
        /// </summary>
        private void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            if (!AppHelper.qxpassByDt(57, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataGridView dgv = this.Dgv;
                AppHelper.CreateYunRpt(dgv, this.Text);
            }
        }

        /// <summary>
        /// Needs the same export right as the cloud export. The file name is the form title
        /// followed by a yyyyMMddHHmm timestamp, and the order-date range is passed as an extra
        /// line above the data.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (!AppHelper.qxpassByDt(57, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string fileName = this.Text + DateTime.Now.ToString("yyyyMMddHHmm");
                string extendinfotop = string.Format("下单日期：{0}-{1}", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));
                AppHelper.dgvtocsv(this.Dgv, fileName, 0, extendinfotop, string.Empty);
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
        /// Closes the checked orders by writing the current operator's name into tb_205.s11 for
        /// each checked order number. Rows whose closer is already set, anything other than empty
        /// or "-", are skipped. Several checked lines of one order produce the same update more
        /// than once. A return of 1 from ExeSqlNonQuery counts as success. The search then reruns,
        /// and with chkNoTj_yjd on, the newly closed orders drop out of the grid.
        /// </summary>
        private void tsbJd_Click(object sender, EventArgs e)
        {
            if (!AppHelper.qxpassByDt((int)QxCode.生产单管理, "i10"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (MessageBox.Show("结单：是用来标记这张单据已经全部完成了！或者由于某些原因导致虽然没有完成，但是不再继续做了的！\r\n\r\n当单据结单之后，软件里其它只要有显示这个单号的地方都将不再显示这个单号了！\r\n\r\n点击【是】继续执行结单操作，点击【否】退出操作！", "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataGridView dgv = this.Dgv;
                ArrayList sqllist = new ArrayList();
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.Index != dgv.NewRowIndex)
                    {
                        // EditedFormattedValue is read so that a tick still being edited in the
                        // check-box cell counts as checked.
                        if (((bool)(((DataGridViewCheckBoxCell)row.Cells["chk"]).EditedFormattedValue)) && !string.IsNullOrEmpty(row.Cells["dh"].Value.ToString()))
                        {
                            if ((row.Cells["jdr"].EditedFormattedValue.ToString().Length <= 0) || (row.Cells["jdr"].EditedFormattedValue.ToString() == "-"))
                            {
                                sqllist.Add(string.Format("update tb_205 set s11='{0}' where s01='{1}'", SqlEscape(Shared.AppSettings.CurrentOperator.Name), SqlEscape(row.Cells["dh"].Value.ToString())));
                            }
                        }
                    }
                }
                if (sqllist.Count > 0)
                {
                    if (dbSub.ExeSqlNonQuery(sqllist) == 1)
                    {
                        this.btSearch_Click(this.btSearch, null);
                        MessageBox.Show("【结单】操作执行完毕，并且已经重新加载数据！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("【结单】操作执行失败！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("请先点击选中需要结单的行，然后再点击上方的【结单】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void txtjhs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        /// <summary>
        /// Used when leaving the ordered-quantity box. Full-width characters are converted to
        /// half-width first, so "１２" becomes "12". Text that is not a number is cleared, and a
        /// number is reformatted with the quantity format. ShowDb therefore always reads either an
        /// empty box or a well-formed number. The two other Leave handlers below do the same for
        /// their boxes.
        /// </summary>
        private void txtjhs_Leave(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            if (!string.IsNullOrEmpty(box.Text))
            {
                if (AppHelper.IsQuanJiao(box.Text))
                {
                    box.Text = AppHelper.ToBanJiao(box.Text);
                }
                if (!AppHelper.IsNumberByRegex(box.Text))
                {
                    box.Text = "";
                }
                else
                {
                    box.Text = string.Format(Shared.AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(box.Text));
                }
            }
        }

        private void txtpm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void txtwwgs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void txtwwgs_Leave(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            if (!string.IsNullOrEmpty(box.Text))
            {
                if (AppHelper.IsQuanJiao(box.Text))
                {
                    box.Text = AppHelper.ToBanJiao(box.Text);
                }
                if (!AppHelper.IsNumberByRegex(box.Text))
                {
                    box.Text = "";
                }
                else
                {
                    box.Text = string.Format(Shared.AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(box.Text));
                }
            }
        }

        private void txthpbm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void txtywgs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void txtywgs_Leave(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            if (!string.IsNullOrEmpty(box.Text))
            {
                if (AppHelper.IsQuanJiao(box.Text))
                {
                    box.Text = AppHelper.ToBanJiao(box.Text);
                }
                if (!AppHelper.IsNumberByRegex(box.Text))
                {
                    box.Text = "";
                }
                else
                {
                    box.Text = string.Format(Shared.AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(box.Text));
                }
            }
        }

        /// <summary>
        /// Saves the current column order and widths under "wwjgrkjdb", the key FrmRkTj_Load reads
        /// back through showColsOrder.
        /// </summary>
        private void lnk_colsorder_save_Click(object sender, EventArgs e)
        {
            AppHelper.saveColsOrder("wwjgrkjdb", this.Dgv);
        }

        private void lnk_colsorder_reset_Click(object sender, EventArgs e)
        {
            // Resets the layout stored under the same key. The grid as shown is not changed here.
            AppHelper.resetColsOrder("wwjgrkjdb");
        }

        /// <summary>
        /// Opens the column width and visibility dialog modally for this grid, again identified by
        /// the "wwjgrkjdb" key.
        /// </summary>
        private void tsbSetCol_Click(object sender, EventArgs e)
        {
            var cs = new ArrayList();
            cs.Add("wwjgrkjdb");
            var frm=new FrmTbSet(cs, Dgv);
            frm.ShowDialog();
        }
    }
}
