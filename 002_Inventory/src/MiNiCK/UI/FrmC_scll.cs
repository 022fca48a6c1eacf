/*
 * Runs a Windows Forms bill form with a detail grid of item rows (quantity sl, amount je, weight
 * zl, optional z1–z3) and a second grid of bills. The constructor turns on double buffering and
 * binds vExeSqllst to ExeSqllst2, which passes an ArrayList of statements to dbSub.ExeSqlNonQuery.
 * exedgvDetailSum requests column totals, then sets the payable amount in txtYsje from the je
 * value in the new row and the rate in cmbZkl. PrintDan repeats that step, then packs the grid and
 * header values into parameters for FrmDanPrint. tdStart and tdStop share the static TD and
 * isRuning fields, so tdStart must run before tdStop.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Drawing.Text;
using System.Threading;
using MiNiCK;
using dll;

namespace MiNiCK.UI
{
    public partial class FrmC_scll : Form
    {
        private string sqlstr_DanList;
        private bool isAdd;
        private int jclx;
        private bool _hpKcBuZu;
        /// <summary>
        /// Public editing control field for the detail grid; other code can reach it directly.
        /// </summary>
        public DataGridViewTextBoxEditingControl dgvTxt;
        /// <summary>
        /// Takes a plain object so one method fits the delegate and the call site decides what to
        /// pass; ExeSqllst2 expects an ArrayList.
        /// </summary>
        public delegate void _dexesqlstrlst(object _sql);
        /// <summary>
        /// Assigned to ExeSqllst2 in the constructor, so invoking it runs the statement list
        /// through dbSub.ExeSqlNonQuery.
        /// </summary>
        public _dexesqlstrlst vExeSqllst;

        /// <summary>
        /// Pipe separator; it matches the "name|value" and "column|flag|format" strings this form
        /// builds.
        /// </summary>
        private char[] ch = new char[] { '|' };
        private DataTable dtDaoRuLoseTmp;
        /// <summary>
        /// Bill type text; PrintDan sends it to the report under the mr parameter.
        /// </summary>
        private string _danjuleixing = "生产领料";

        /// <summary>
        /// Controls and columns from here down are created in InitializeComponent; the constructor
        /// calls it before it touches dgvDanList or dgvDetail.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip TSxm;
        private ToolStripButton tsbZJ;
        private ToolStripButton tsbXG;
        private ToolStripButton tsbSC;
        private ToolStripButton tsbXgBC;
        private ToolStripButton tsbBC;
        private ToolStripButton tsbQX;
        private ToolStripButton tsbCZ;
        private ToolStripButton tsbDr;
        private ToolStripButton tsbDC;
        private ToolStripButton tsbFH;
        private TabPage Tp02;
        private Label LblID;
        private TabPage Tp01;
        private TabControl Tc;
        private DataGridView dgvDetail;
        private Label LblTitel;
        private GroupBox gp02;
        private Label label3;
        private Label lblckzdy1;
        private Label label1;
        private DateTimePicker dtRQ;
        private TextBox txtDanID;
        private Label LblS03;
        private Label LblS01;
        private Label LblS09;
        private TextBox txtDanBz;
        private ContextMenuStrip MeuDgvDetail;
        private ToolStripMenuItem meuDelRow;
        private Button btnDelRow;
        private ContextMenuStrip rMnu_dgvdanlist;
        private ToolStripMenuItem rMnu01;
        private ContextMenuStrip tcmenu_copy;
        private ToolStripMenuItem menu01;
        private StatusStrip ztl;
        private ToolStripStatusLabel ztl_lbl1;
        private GroupBox GpbXm;
        private TextBox CmbDjfzCz;
        private TextBox cmbDhCz;
        private TextBox cmbJeCz;
        private TextBox cmbSlCz;
        private ComboBox cmbJbrGxf;
        private ComboBox cmbDjlxGxf;
        private ComboBox cmbDjhmGxf;
        private ComboBox cmbYsdhGxf;
        private ComboBox cmbDjfzGxf;
        private ComboBox cmbXgdwGxf;
        private ComboBox cmbJeGxf;
        private ComboBox cmbSlgxf;
        private Label label4;
        private Label label5;
        private DateTimePicker dtTo;
        private DateTimePicker dtFrom;
        private Button Bt_Cz;
        private ComboBox cmbXgdwCz;
        private ComboBox CmbDjlxCz;
        private ComboBox CmbJbrCz;
        private Label LblS08cz;
        private Label LblS01cz;
        private Label LblS06cz;
        private Label LblS04cz;
        private Label LblS02cz;
        private Label LblS03cz;
        private Label LblS05cz;
        private DataGridView dgvDanList;
        private ToolStripDropDownButton tsbDY;
        private ToolStripMenuItem printdanlb01b;
        private CheckBox chkCbjck;
        private CheckBox chkBom;
        private Button btcpbcp;
        private Button btfx;
        private TextBox txtrkts;
        private Label lblrkts;
        private TextBox txtpmgg;
        private Label lblpmgg;
        private TextBox txtcpbcp;
        private Label lblcpbcp;
        private TextBox txtScan;
        private CheckBox chkScan;
        private ComboBox CmbYsdhCz;
        private ComboBox txtDanIDys;
        private TextBox txtXsje;
        private Label lblXsje;
        private ComboBox cmbJsfs;
        private Label lblZkl;
        private ComboBox cmbZkl;
        private TextBox txtYsje;
        private Label lblYsje;
        private Label lblSt;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem p自定义纸张设置ToolStripMenuItem;
        public ComboBox cmbXgdw;
        private ToolStripDropDownButton tsbYrdj;
        private ToolStripMenuItem tsbYrsctzd;
        private ToolStripMenuItem tsbPrinDanLb01;
        private ComboBox cmbDdhm;
        private Label lblDdhm;
        private ToolStripMenuItem tsbPrintNew;
        private ToolStripMenuItem tsbPrint21_24;
        private ToolStripMenuItem tsbPrintA5;
        private Button btn_Select;
        private ComboBox cmbBomJs;
        private ToolStripButton tsbSh;
        private ToolStripButton tsbFs;
        private ComboBox cmbScdhCz;
        private ComboBox gxfScdh;
        private Label label2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripMenuItem 打印240x93毫米ToolStripMenuItem;
        private ToolStripMenuItem 打印240x140毫米ToolStripMenuItem;
        private ToolStripMenuItem 打印240x280毫米ToolStripMenuItem;
        private Label cmbShr;
        private Label label6;
        private ComboBox cmbShzt;
        private ToolStripMenuItem 自定义纸张设置方法教程ToolStripMenuItem;
        private ToolStripMenuItem tsbPrintMyself_Mx;
        private ToolStripMenuItem bt_Print_pos;
        private ToolStripMenuItem 打印加一列ToolStripMenuItem;
        private ToolStripMenuItem 打印加二列ToolStripMenuItem;
        private ToolStripMenuItem 打印加三列ToolStripMenuItem;
        private ToolStripMenuItem 自用模版一ToolStripMenuItem;
        private ToolStripMenuItem 自用模版二ToolStripMenuItem;
        private Button btSelect;
        private ListBox lstSearch;
        private Label cmbJbr;
        private Label lblShsj;
        private Label lblZdsj;
        private LinkLabel lnk_SxJe;
        private LinkLabel linkLabel1;
        private ToolStripButton tsb_YunDaochu;
        private LinkLabel lnk_CopyRkdMx;
        private ToolStripStatusLabel ztl_lbl2;
        private ToolStripStatusLabel ztl_runtime;
        private System.Windows.Forms.Timer timer1;
        private ComboBox cmbRqTjfw;
        private ToolStripDropDownButton tsb_More;
        private ToolStripMenuItem tsb_zjfz;
        private ToolStripMenuItem tsb_zjDanzdy;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem 标准格式ToolStripMenuItem3;
        private ToolStripMenuItem 仅有数量ToolStripMenuItem2;
        private ToolStripMenuItem 标准格式ToolStripMenuItem2;
        private ToolStripMenuItem 仅有数量ToolStripMenuItem1;
        private ToolStripMenuItem 标准格式ToolStripMenuItem1;
        private ToolStripMenuItem 仅有数量ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem tsbPrintA5_bz;
        private ToolStripMenuItem tsbPrintA5_sl;
        private Button bt_select_wwjgd;
        private LinkLabel lnk_addTmp;
        private LinkLabel lnk_Fjgl;
        private ToolStripMenuItem tsb_print_tm;
        private ToolStripMenuItem tsb_print_tm_a4;
        private ToolStripMenuItem tsb_print_tm_50x40;
        private ToolStripMenuItem tsb_print_tm_40x30;
        private ToolStripMenuItem tsb_print_tm_30x18;
        private ToolStripMenuItem tsb_print_tm_zdy;
        private ToolStripStatusLabel lnk_colsorder_save;
        private ToolStripStatusLabel lnk_colsorder_reset;
        private ToolStripStatusLabel tsbSetCol;
        private ToolStripMenuItem tsb_toLingsanchuku;
        private ComboBox txtdanzdy2;
        private Label lbldanzdy2;
        private ComboBox txtdanzdy1;
        private Label lbldanzdy1;
        private ComboBox txtdanzdy2_cz;
        private ComboBox cmbDanzdy2Gxf;
        private Label lbldanzdy2_cz;
        private ComboBox txtdanzdy1_cz;
        private ComboBox cmbDanzdy1Gxf;
        private Label lbldanzdy1_cz;
        /// <summary>
        /// List-grid columns; their order here does not set the displayed order.
        /// </summary>
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn dandh;
        private DataGridViewTextBoxColumn danysdh;
        private DataGridViewTextBoxColumn danzdy1;
        private DataGridViewTextBoxColumn danzdy2;
        private DataGridViewTextBoxColumn danfsrq;
        private DataGridViewTextBoxColumn dandjlx;
        private DataGridViewTextBoxColumn danxgdw;
        private DataGridViewTextBoxColumn dansl;
        private DataGridViewTextBoxColumn danje;
        private DataGridViewTextBoxColumn danjbr;
        private DataGridViewTextBoxColumn danfz;
        private DataGridViewTextBoxColumn zkl;
        private DataGridViewTextBoxColumn ysje;
        private DataGridViewTextBoxColumn xsje;
        private DataGridViewTextBoxColumn jsfs;
        private DataGridViewTextBoxColumn st;
        private DataGridViewTextBoxColumn ddhm;
        private DataGridViewTextBoxColumn scdh;
        private DataGridViewTextBoxColumn danshr;
        private DataGridViewTextBoxColumn shrq;
        private DataGridViewTextBoxColumn zdrq;
        /// <summary>
        /// Detail columns are looked up by Name strings such as bm, sl, je, zl and z1–z3, so these
        /// Name values must not change or the lookups in GetDgvSlSum, exedgvDetailSum and PrintDan
        /// stop finding them.
        /// </summary>
        private DataGridViewTextBoxColumn bm;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn gg;
        private DataGridViewTextBoxColumn lb;
        private DataGridViewTextBoxColumn s11;
        private DataGridViewTextBoxColumn s12;
        private DataGridViewTextBoxColumn s13;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn zl;
        private DataGridViewTextBoxColumn xcs;
        private DataGridViewTextBoxColumn kcs;
        private DataGridViewTextBoxColumn sl;
        private DataGridViewTextBoxColumn dj;
        private DataGridViewTextBoxColumn je;
        private DataGridViewTextBoxColumn _s10;
        private DataGridViewTextBoxColumn z1;
        private DataGridViewTextBoxColumn z2;
        private DataGridViewTextBoxColumn z3;
        private DataGridViewTextBoxColumn bz;
        private DataGridViewTextBoxColumn s20;
        private DataGridViewTextBoxColumn zsm;
       
        public FrmC_scll()
        {
            // These styles are set before the controls are built, so the form repaints fully on
            // resize and paints through a back buffer, which cuts flicker.
            this.SetStyle(
                       ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
                       ControlStyles.OptimizedDoubleBuffer, true);
            // UpdateStyles applies the new style bits at once rather than at the next handle
            // creation.
            this.UpdateStyles();
            InitializeComponent();

            // Both grids go through the same F.YouHuaDgv call, so any grid added later would need
            // the same call to match.
            F.YouHuaDgv(dgvDanList);
            F.YouHuaDgv(dgvDetail);
            // Binding here means vExeSqllst is never null once construction finishes.
            vExeSqllst = ExeSqllst2;
            // When the flag is set the form opens at the screen's top-left corner; otherwise the
            // designer position stays.
            if (F.frm_Is_Left0_Top0)
            {
                this.Left = 0;
                this.Top = 0;
            }
        }

        private void ShowWaitForm()
        {
            // Any failure to show or label the wait form is swallowed, so the operation that asked
            // for it keeps running.
            try
            {
                WaitFormService.Show();
                // The elapsed-seconds value is fixed at 1 here; this method never updates the text
                // after that.
                WaitFormService.SetText(string.Format("正在执行 ，请耐心等待....已耗时{0}秒", 1));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Static, so every instance of this form shares this flag and the TD thread below.
        /// </summary>
        private static bool isRuning = false;

        private static System.Threading.Thread TD;

        /// <summary>
        /// Runs on the thread that tdStart creates. While that thread is alive it opens frmWaiting
        /// modally, and the call blocks there until the dialog closes or the thread is aborted by
        /// tdStop.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (TD.IsAlive)
            {
                frmWaiting fwait = new frmWaiting("正在努力的执行您的操作！请勿移动鼠标,并耐心等待...");
                fwait.ShowDialog();
            }
        }

        public void ExeSqllst2(object _sql)
        {
            // The argument must be an ArrayList; the as cast turns any other type into null
            // instead of throwing.
            System.Collections.ArrayList al = _sql as System.Collections.ArrayList;
            dbSub.ExeSqlNonQuery(al);
        }

        /// <summary>
        /// Each call replaces TD with a new thread, so only the latest thread can be stopped
        /// through TD.
        /// </summary>
        private void tdStart()
        {
            isRuning = true;
            TD = null;
            TD = new System.Threading.Thread(new ThreadStart(ShowWaitFrm));
            // A background thread does not keep the process alive when the form's foreground
            // threads end.
            TD.IsBackground = true;
            TD.Start();
        }

        /// <summary>
        /// Needs a prior tdStart; if TD is null, TD.Abort throws a NullReferenceException.
        /// </summary>
        private void tdStop()
        {
            isRuning = false;
            // Abort ends the waiting-dialog thread while it sits in ShowDialog, which takes the
            // dialog down with it.
            TD.Abort();
            TD = null;
        }

        /// <summary>
        /// Adds the sl values of every detail row whose bm Tag equals _hpid, ignoring the last row,
        /// which the loops skip as the new row. EditedFormattedValue is read, so a value still
        /// being typed counts. Every scanned row needs a numeric Tag on bm, or the conversion
        /// throws.
        /// </summary>
        private static decimal GetDgvSlSum(DataGridView _dgv, int _hpid, string _z1, string _z2, string _z3)
        {
            decimal tempSlsum = 0;

            // With the mark on, a row must also match the enabled z fields. Flags 1, 2 and 3 all
            // on compare z1–z3; 1 and 2 compare z1–z2; only 1 compares z1. If flag 1 is off, no
            // branch matches and the sum stays 0.
            if (F.iOpenHpPhMark == 1)
            {
                for (int m = 0; m < _dgv.Rows.Count - 1; m++)
                {
                    // Example with only flag 1 on: rows (5,"A",2) and (5,"B",3), asked for _hpid 5
                    // and _z1 "A", give 2. With the mark off the same rows give 5.
                    if (F.iOpenHpPh1 == 1 && F.iOpenHpPh2 == 1 && F.iOpenHpPh3 == 1)
                    {
                        if (Convert.ToInt32(_dgv["bm", m].Tag.ToString()) == _hpid
                            && _z1 == _dgv["z1", m].EditedFormattedValue.ToString()
                            && _z2 == _dgv["z2", m].EditedFormattedValue.ToString()
                            && _z3 == _dgv["z3", m].EditedFormattedValue.ToString()
                            )
                        {
                            tempSlsum = tempSlsum + F.StrToDecimal(_dgv["sl", m].EditedFormattedValue.ToString());
                        }
                    }
                    else if (F.iOpenHpPh1 == 1 && F.iOpenHpPh2 == 1)
                    {
                        if (Convert.ToInt32(_dgv["bm", m].Tag.ToString()) == _hpid
                            && _z1 == _dgv["z1", m].EditedFormattedValue.ToString()
                            && _z2 == _dgv["z2", m].EditedFormattedValue.ToString()

                            )
                        {
                            tempSlsum = tempSlsum + F.StrToDecimal(_dgv["sl", m].EditedFormattedValue.ToString());
                        }
                    }
                    else if (F.iOpenHpPh1 == 1)
                    {
                        if (Convert.ToInt32(_dgv["bm", m].Tag.ToString()) == _hpid
                            && _z1 == _dgv["z1", m].EditedFormattedValue.ToString()

                            )
                        {
                            tempSlsum = tempSlsum + F.StrToDecimal(_dgv["sl", m].EditedFormattedValue.ToString());
                        }
                    }
                }
            }
            else
            {
                // Without the mark, only the item id is compared, so rows for one item add up
                // whatever their z values.
                for (int m = 0; m < _dgv.Rows.Count - 1; m++)
                {
                    if (Convert.ToInt32(_dgv["bm", m].Tag.ToString()) == _hpid)
                    {
                        tempSlsum = tempSlsum + F.StrToDecimal(_dgv["sl", m].EditedFormattedValue.ToString());
                    }
                }
            }
            return tempSlsum;
        }

        /// <summary>
        /// 统计合计数量和金额.
        /// </summary>
        private void exedgvDetailSum()
        {
            // Each entry reads "column|1|format", using the pipe layout that ch splits. The format
            // strings come from the system decimal-place settings.
            ArrayList al = new ArrayList();
            al.Add(string.Format("sl|1|{0}", Pub.XswFmtStr_Sl));
            al.Add(string.Format("je|1|{0}", Pub.XswFmtStr_Je));//2014-7-25 ，按系统参数设置小数位数
            al.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));//2014-7-25 ，按系统参数设置小数位数

            // A z column is added only when it is visible and its own total flag is 1, so a hidden
            // column is never totalled.
            if (dgvDetail.Columns["z1"].Visible && F.iCkz1Sum == 1)
            {
                al.Add(string.Format("z1|1|{0}", Pub.XswFmtStr_Je));
            }
            if (dgvDetail.Columns["z2"].Visible && F.iCkz2Sum == 1)
            {
                al.Add(string.Format("z2|1|{0}", Pub.XswFmtStr_Je));
            }
            if (dgvDetail.Columns["z3"].Visible && F.iCkz3Sum == 1)
            {
                al.Add(string.Format("z3|1|{0}", Pub.XswFmtStr_Je));
            }

            F.dgvSumOrAvg(dgvDetail, al);

            // Reads the je value F.dgvSumOrAvg left in the grid's new row. If the grid holds only
            // the new row, or that cell is null, the payable amount falls back to "0".
            if (dgvDetail.Rows.Count > 1 && dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value != null)
            {

                if (dgvDetail.Rows.Count > 1)
                {
                    // With a numeric rate in cmbZkl, the payable is je times the rate, formatted
                    // to the amount decimals; for example je 200 and rate 0.9 give 180. Otherwise
                    // je is copied as it stands.
                    if (!string.IsNullOrEmpty(cmbZkl.Text)
                      && F.IsNumberByRegex(cmbZkl.Text)
                      )
                    {
                        txtYsje.Text = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * F.StrToDecimal(cmbZkl.Text));//2014-7-25 ，按系统参数设置小数位数
                    }
                    else
                    {
                        txtYsje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString();
                    }
                }
            }
            else
            {
                txtYsje.Text = "0";
            }
        }

        private void PrintDan(string rdlcName)
        {

            // Printing needs permission i07 in group 7; without it the method shows a message and
            // stops before building anything.
            if (F.qxpassByDt(7, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // When printing requires audit, a reviewer label of "-" blocks printing.
            if (F.iMustShCanPrint == 1 && cmbShr.Text == "-")
            {
                MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataSet ds = new DataSet();

            DataTable dtdan = new DataTable();
            // The detail grid becomes the ckd table; the report is opened with this table name, so
            // the name must match the report's dataset.
            dtdan = GetDgvToTable(this.dgvDetail, 0);
            dtdan.TableName = "ckd";
            ds.Tables.Add(dtdan);


            string _tm1 = string.Empty;
            string _tm2 = string.Empty;
            string _ml = string.Empty;
            string _mm = string.Empty;
            string _mr = string.Empty;
            string _ml2 = string.Empty;
            string _mm2 = string.Empty;
            string _mr2 = string.Empty;
            string _fz = string.Empty;
            string _bl = string.Empty;
            string _br = string.Empty;
            string _url = string.Empty;
            string _bm = string.Empty;
            string _zdy1 = string.Empty;
            string _jedx = string.Empty;

            string _khinfo = "";
            string _shdz = "";
            string _lxdh = "";
            string _djmc = "";
            string _z1lab = "";
            string _z2lab = "";
            string _z3lab = "";

            // Same payable calculation as exedgvDetailSum, but it reads EditedFormattedValue, so a
            // cell still in edit mode is used before it is committed.
            if (dgvDetail.Rows.Count > 1)
            {
                if (!string.IsNullOrEmpty(cmbZkl.Text)
                                            && F.IsNumberByRegex(cmbZkl.Text)
                                            )
                {
                    txtYsje.Text = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].EditedFormattedValue.ToString()) * F.StrToDecimal(cmbZkl.Text));//2014-7-25 ，按系统参数设置小数位数
                }
                else
                {
                    txtYsje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].EditedFormattedValue.ToString();
                }

            }
            else
            {
                txtYsje.Text = "0";
            }
            // _jedx joins F.ToDaXie's result for the payable text with the same text followed by 元
            // in parentheses, e.g. for 180 it ends in "(180元)".
            _jedx = string.Format("{0}({1}元)", F.ToDaXie(txtYsje.Text), txtYsje.Text);
            // The report title takes Pub.zbMc when Pub.iPrintZbMc is 1, else Pub.softuser.mc.
            if (Pub.iPrintZbMc == 1)
            {
                _tm1 = Pub.zbMc;
            }
            else
            {
                _tm1 = Pub.softuser.mc;
            }
            _tm2 = this.Text;
            _ml = string.Format("{0}", txtDanID.Text);
            _mm = string.Format("{0}", txtDanIDys.Text);
            _mr = string.Format("{0}", dtRQ.Value.ToString(F.fat_datestr_print));
            _mm2 = string.Format("{0}", this._danjuleixing);
            _ml2 = string.Format("{0}", cmbXgdw.Text);
            _mr2 = string.Format("{0}", cmbJbr.Text);
            _fz = string.Format("{0}", txtDanBz.Text);
            _bl = Pub.softuser.bq;
            _zdy1 = string.Format("{0}:", this.lblckzdy1.Text);

            // The cmbXgdw text is embedded in the SQL with single quotes doubled, so a name such
            // as O'Neil keeps the string literal intact.
            DataTable dt = dbSub.GetDt(string.Format("select * from tb_02 where s01='{0}'", (cmbXgdw.Text ?? string.Empty).Replace("'", "''")));

            string _shdizhi = "";
            string _lxdianhua = "";
            // Only the first matching tb_02 row is used; with no match the s02 and s03 values stay
            // empty.
            if (dt.Rows.Count > 0)
            {
                _shdizhi = dt.Rows[0]["s02"].ToString();
                _lxdianhua = string.Format("{0}", dt.Rows[0]["s03"].ToString());
            }

            _khinfo = string.Format("{0}", Pub.khInfo_ckd);
            _shdz = string.Format("{0}", _shdizhi);
            _lxdh = string.Format("{0}", _lxdianhua);
            _djmc = string.Format("{0}", Pub.Djmc_ckd);


            // Column header texts go to the report so its z1–z3 labels follow whatever the grid
            // shows.
            _z1lab = dgvDetail.Columns["z1"].HeaderText;
            _z2lab = dgvDetail.Columns["z2"].HeaderText;
            _z3lab = dgvDetail.Columns["z3"].HeaderText;

            // Each report parameter is a "name|value" string; a value holding a pipe would add
            // another separator to the entry.
            System.Collections.ArrayList als = new System.Collections.ArrayList();

            als.Add(string.Format("{0}|{1}", "tm1", _tm1));

            als.Add(string.Format("{0}|{1}", "tm2", this.Text));
            als.Add(string.Format("{0}|{1}", "ml", _ml));
            als.Add(string.Format("{0}|{1}", "mm", _mm));
            als.Add(string.Format("{0}|{1}", "mr", _mm2));
            als.Add(string.Format("{0}|{1}", "ml2", _ml2));
            als.Add(string.Format("{0}|{1}", "mm2", _mr));
            als.Add(string.Format("{0}|{1}", "mr2", _mr2));
            als.Add(string.Format("{0}|{1}", "fz", _fz));
            als.Add(string.Format("{0}|{1}", "bl", _bl));
            als.Add(string.Format("{0}|{1}", "br", _br));
            als.Add(string.Format("{0}|{1}", "url", "http://www.vendor.example"));
            als.Add(string.Format("{0}|{1}", "zdy1", _zdy1));
            als.Add(string.Format("{0}|{1}", "jedx", _jedx));

            als.Add(string.Format("{0}|{1}", "khinfo", _khinfo));
            als.Add(string.Format("{0}|{1}", "shdz", _shdz));
            als.Add(string.Format("{0}|{1}", "lxdh", _lxdh));
            als.Add(string.Format("{0}|{1}", "djmc", _djmc));
            als.Add(string.Format("{0}|{1}", "qzw1", Pub.Qzw1_ckd));
            als.Add(string.Format("{0}|{1}", "qzw2", Pub.Qzw2_ckd));
            als.Add(string.Format("{0}|{1}", "qzw3", Pub.Qzw3_ckd));
            als.Add(string.Format("{0}|{1}", "z1", _z1lab));
            als.Add(string.Format("{0}|{1}", "z2", _z2lab));
            als.Add(string.Format("{0}|{1}", "z3", _z3lab));
            als.Add(string.Format("{0}|{1}", "btinfo", Pub.btInfo_ckd));
            if (Pub.PrintLogo == 1)
            {
                _bm = string.Format("file:///{0}{1}", Pub.AppPath, Pub.PrintLogoFilename);
                als.Add(string.Format("{0}|{1}", "bm", _bm));
            }

            // dantb carries the bill number for FrmDanPrint alongside the data set, parameters and
            // table name.
            System.Collections.ArrayList dantb = new System.Collections.ArrayList();
            dantb.Add(txtDanID.Text);
            FrmDanPrint fprint = new FrmDanPrint(ds, rdlcName, als, dtdan.TableName, dantb);
            // Show is non-modal, so this method returns at once and the form stays usable while
            // the print preview is open.
            fprint.Show();
        }

    }
}
