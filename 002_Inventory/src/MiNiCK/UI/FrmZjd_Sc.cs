/*
 * A Windows Forms screen with two grids (dgvDanList and dgvDetail) and many designer-created
 * controls. The constructor runs InitializeComponent and then tunes the grids. A typed-search
 * helper fills a list box under a combo box from an SQL query. A static background thread shows a
 * modal waiting dialog between tdStart and tdStop. The detail grid's totals are summed and turned
 * into a payable amount, and PrintDan turns the detail rows plus header fields into a DataSet and
 * "key|value" parameters for FrmDanPrint.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using dll;
using NPOI.HSSF.UserModel;
namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : Form
    {
        private string sqlstr_DanList;
        private bool isAdd;
        public DataGridViewTextBoxEditingControl dgvTxt;
        private int jclx = 1;

        /// <summary>
        /// Designer container; InitializeComponent creates every control field below and lays it
        /// out.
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
        private ComboBox cmbDanLx;
        private Label label3;
        private Label lblrkzdy1;
        private Label label1;
        private DateTimePicker dtRQ;
        private TextBox txtDanID;
        private Label LblS02;
        private Label LblS03;
        private Label LblS01;
        private Label LblS09;
        private TextBox txtDanBz;
        private ComboBox cmbXgdw;
        private ContextMenuStrip MeuDgvDetail;
        private ToolStripMenuItem meuDelRow;
        private Button btnDelRow;
        private ContextMenuStrip rMnu_dgvdanlist;
        private ToolStripMenuItem rMnu01;
        private ContextMenuStrip rMnu_dandetail;
        private ToolStripMenuItem rMnu_dgvdandetail_01;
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
        private TextBox txtpmgg;
        private Label lblpmgg;
        private TextBox txtcpbcp;
        private Label lblcpbcp;
        private Button btfx;
        private TextBox txtrkts;
        private Label lblrkts;
        private Button btcpbcp;
        private CheckBox chkBom;
        private ComboBox CmbYsdhCz;
        private ComboBox txtDanIDys;
        private TextBox txtScan;
        private CheckBox chkScan;
        private TextBox txtYfje;
        private Label lblYfje;
        private ComboBox cmbZkl;
        private Label lblZkl;
        private ComboBox cmbJsfs;
        private TextBox txtXfje;
        private Label lblXfje;
        private Label lblSt;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem p自定义纸张设置工具ToolStripMenuItem;
        private ToolStripDropDownButton tsbYrdj;
        private ToolStripMenuItem tsbYrsctzd;
        private ComboBox cmbDdhm;
        private Label lblddhm;
        private ComboBox cmbCgdh;
        private Label lblCgdd;
        private CheckBox chkAutoCK;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem TsbYrsctzdCp;
        private ToolStripMenuItem tsbPrintNew;
        private ToolStripMenuItem tsbPrint21_24;
        private ToolStripMenuItem tsbPrintA5;
        private ComboBox cmbCgdhCz;
        private ComboBox gxfScdh;
        private ComboBox gxfCgdh;
        private Label lblCgdhcz;
        private Label lblScdhcz;
        private ComboBox cmbScdhCz;
        private Button btn_Select;
        private ComboBox cmbBomJs;
        private ComboBox cmbBomJs2;
        private ToolStripButton tsbSh;
        private ToolStripButton tsbFs;
        private ToolStripLabel toolStripLabel1;
        private ToolStripMenuItem 打印ToolStripMenuItem;
        private ToolStripMenuItem 打印ToolStripMenuItem1;
        private ToolStripMenuItem 打印240x280ToolStripMenuItem;
        private Label cmbShr;
        private Label label6;
        private Label cmbJbr;
        private ComboBox cmbShzt;
        private ToolStripMenuItem 自定义纸张设置方法教程ToolStripMenuItem;
        private ToolStripMenuItem tsbPrintMyself_Mx;
        private ToolStripMenuItem bt_Print_pos;
        private ToolStripMenuItem 打印加一列ToolStripMenuItem;
        private ToolStripMenuItem 打印加二列ToolStripMenuItem;
        private ToolStripMenuItem 打印加三列ToolStripMenuItem;
        private ToolStripMenuItem rkdmx_print_zdy1;
        private ToolStripMenuItem rkdmx_print_zdy2;
        private ListBox lstSearch;
        private Button btSelect;
        private ToolStripMenuItem 标签A4纸ToolStripMenuItem;
        private ToolStripMenuItem x40mm标签ToolStripMenuItem;
        private ToolStripMenuItem 标签ToolStripMenuItem;
        private ToolStripMenuItem 标签30x18MMToolStripMenuItem;
        private ToolStripMenuItem 标签自定义尺寸ToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem 标签自定义尺寸ToolStripMenuItem;
        private ToolStripMenuItem 手工输入打印份数ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem38;
        private ToolStripMenuItem toolStripMenuItem51;
        private ToolStripMenuItem toolStripMenuItem52;
        private ToolStripMenuItem toolStripMenuItem53;
        private ToolStripMenuItem toolStripMenuItem54;
        private ToolStripMenuItem toolStripMenuItem55;
        private ToolStripMenuItem tsbPrintZsEwm;
        private ToolStripMenuItem tsbPrintZsEwm1;
        private ToolStripMenuItem toolStripMenuItem63;
        private ToolStripMenuItem toolStripMenuItem64;
        private ToolStripMenuItem toolStripMenuItem67;
        private ToolStripMenuItem tsbPrintZsEwm2;
        private ToolStripMenuItem toolStripMenuItem57;
        private ToolStripMenuItem toolStripMenuItem58;
        private ToolStripMenuItem toolStripMenuItem61;
        private ToolStripMenuItem rMnu_PrintZsmAutoSl;
        private ToolStripMenuItem rMnu_PrintZsmInputSl;
        private Label lblZdsj;
        private Label lblShsj;
        private ToolStripDropDownButton tsb_More;
        private ToolStripMenuItem tsb_zjfz;
        private ToolStripMenuItem tsb_rkmx_240x140;
        private ToolStripMenuItem tsb_rkmx_240x140_sl;
        private ToolStripMenuItem tsb_zjDanzdy;
        private ToolStripButton tsb_YunDaochu;
        private ToolStripStatusLabel ztl_lbl2;
        private Label lblZh;
        private ComboBox cmbZh;
        private ToolStripStatusLabel ztl_runtime;
        private System.Windows.Forms.Timer timer1;
        private ComboBox cmbRqTjfw;
        private ToolStripMenuItem 标准格式ToolStripMenuItem1;
        private ToolStripMenuItem 仅有数量ToolStripMenuItem;
        private ToolStripMenuItem 标准格式ToolStripMenuItem2;
        private ToolStripMenuItem 仅有数量ToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem56;
        private ToolStripMenuItem toolStripMenuItem59;
        private ToolStripMenuItem toolStripMenuItem60;
        private ToolStripMenuItem toolStripMenuItem62;
        private ToolStripMenuItem toolStripMenuItem65;
        private ToolStripMenuItem toolStripMenuItem66;
        private ToolStripMenuItem toolStripMenuItem68;
        private ToolStripMenuItem toolStripMenuItem69;
        private Button bt_select_cgdd;
        private Button bt_select_scd;
        private ToolStripMenuItem rkdmx_print_zdy3;
        private ToolStripMenuItem rkdmx_print_zdy4;
        private ToolStripMenuItem rkdmx_print_zdy5;
        private ToolStripMenuItem tsbPrintA5_bz;
        private ToolStripMenuItem tsbPrintA5_sl;
        /// <summary>
        /// Grid column fields; the detail grid is read by the column names je, z1, z2 and z3
        /// elsewhere in this form, so renaming a column breaks those lookups.
        /// </summary>
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn dandh;
        private DataGridViewTextBoxColumn danysdh;
        private DataGridViewTextBoxColumn danfsrq;
        private DataGridViewTextBoxColumn dandjlx;
        private DataGridViewTextBoxColumn danxgdw;
        private DataGridViewTextBoxColumn dansl;
        private DataGridViewTextBoxColumn danje;
        private DataGridViewTextBoxColumn danjbr;
        private DataGridViewTextBoxColumn danfz;
        private DataGridViewTextBoxColumn zkl;
        private DataGridViewTextBoxColumn yfje;
        private DataGridViewTextBoxColumn xfje;
        private DataGridViewTextBoxColumn jsfs;
        private DataGridViewTextBoxColumn zh;
        private DataGridViewTextBoxColumn st;
        private DataGridViewTextBoxColumn ddhm;
        private DataGridViewTextBoxColumn cgdh;
        private DataGridViewTextBoxColumn danshr;
        private DataGridViewTextBoxColumn shrq;
        private DataGridViewTextBoxColumn zdrq;
        private DataGridViewTextBoxColumn bm;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn gg;
        private DataGridViewTextBoxColumn lb;
        private DataGridViewTextBoxColumn s11;
        private DataGridViewTextBoxColumn s12;
        private DataGridViewTextBoxColumn s13;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn zl;
        private DataGridViewTextBoxColumn dj;
        private DataGridViewTextBoxColumn sl;
        private DataGridViewTextBoxColumn je;
        private DataGridViewTextBoxColumn _s10;
        private DataGridViewTextBoxColumn z1;
        private DataGridViewTextBoxColumn z2;
        private DataGridViewTextBoxColumn z3;
        private DataGridViewTextBoxColumn bz;
        private DataGridViewTextBoxColumn s20;
        private DataGridViewTextBoxColumn zsm;
        private DataGridViewTextBoxColumn zsmst;
        private LinkLabel lnk_Fjgl;

        public FrmZjd_Sc()
        {
            // The painting styles are set and applied with UpdateStyles before the controls exist,
            // so the form double-buffers from its first paint.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            InitializeComponent();
            // This must come after InitializeComponent, because both grid fields are null until
            // then.
            F.YouHuaDgv(this.dgvDanList);
            F.YouHuaDgv(this.dgvDetail);

            // The global flag F.frm_Is_Left0_Top0 decides whether the form is pinned to the
            // top-left corner instead of keeping its designer position.
            if (F.frm_Is_Left0_Top0)
            {
                this.Left = 0;
                this.Top = 0;
            }
            
        }

        #region 搜索类：搜索框设计和方法

        /// <summary>
        /// Hides the list and refills it through showSearchLst. If it then holds any items, it
        /// shows the list and moves focus and the first selection to the lstSearch field, so
        /// keyboard picking starts at the top entry.
        /// </summary>
        private void cmbSearch(ListBox lst, ComboBox cmb, string sql)
        {
            lst.Visible = false;
            showSearchLst(sql, lst, cmb);
            // Items are cleared only in showSearchLst's focused, non-empty branch. On any other
            // path the earlier items stay, and this count still sees them.
            if (lst.Items.Count > 0)
            {
                lst.Visible = true;
                lstSearch.Focus();
                lstSearch.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Queries only while the combo has text and keyboard focus. An empty or unfocused combo
        /// just hides the list.
        /// </summary>
        private void showSearchLst(string sqlStr, ListBox lst, ComboBox cmb)
        {
            if (!string.IsNullOrEmpty(cmb.Text) && cmb.Focused)
            {
                // Each element of the returned ArrayList becomes one list entry through ToString.
                ArrayList al = dbSub.GetStrLst(sqlStr, 1);
                lst.Items.Clear();
                // With zero results the list is left cleared and its visibility is not changed
                // here.
                if (al.Count > 0)
                {
                    for (int i = 0, j = al.Count; i < j; i++)
                    {
                        lst.Items.Add(al[i].ToString());
                    }
                    // The list takes the combo's width and sits right under it. Left and Top are
                    // relative to the parent, so the list must share the combo's parent to line
                    // up.
                    lst.Width = cmb.Width;
                    lst.Left = cmb.Left;
                    lst.Top = cmb.Top + cmb.Height;
                    // The list keeps the combo it serves in Tag, so one list box can serve several
                    // combos and a handler can tell which one to fill.
                    lst.Tag = cmb;
                    lst.Visible = true;
                }
            }
            else
            {
                lst.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Static, so all instances of this form share one waiting thread. tdStart replaces it and
        /// tdStop ends it.
        /// </summary>
        private static Thread TD;

        /// <summary>
        /// Shows the WaitFormService window with a fixed elapsed time of 1 second in its text. Any
        /// exception from showing it is caught and dropped, so the caller goes on either way.
        /// </summary>
        private void ShowWaitForm()
        {
            try
            {
                WaitFormService.Show();
                WaitFormService.SetText(string.Format("正在执行 ，请耐心等待....已耗时{0}秒", 1));
            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// Set true by tdStart and false by tdStop. It is static like TD.
        /// </summary>
        private static bool isRuning;

        /// <summary>
        /// Runs on TD itself, so IsAlive is true when it starts. ShowDialog then blocks this
        /// background thread until the dialog closes or the thread is ended by tdStop.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (TD.IsAlive)
            {
                frmWaiting Frm = new frmWaiting("正在努力的执行您的操作！请勿移动鼠标,并耐心等待...");
                Frm.ShowDialog();
            }
        }

        /// <summary>
        /// TD is assigned before Start, so ShowWaitFrm can read it from the new thread. As a
        /// background thread it will not keep the process alive after the main window closes.
        /// </summary>
        private void tdStart()  //开启线程
        {
            isRuning = true;
            TD = null;
            TD = new Thread(new ThreadStart(ShowWaitFrm));
            TD.IsBackground = true;
            TD.Start();
        }

        /// <summary>
        /// Needs an earlier tdStart. With TD null, the Abort call throws a NullReferenceException.
        /// Aborting the thread ends the modal dialog it is running.
        /// </summary>
        private void tdStop()  //关闭线程
        {
            isRuning = false;
            TD.Abort();
            TD = null;
        }


        /// <summary>
        /// Builds "column|1|format" specs for F.dgvSumOrAvg. dj, sl and je always take part and zl
        /// uses the weight format. z1, z2 and z3 are added only when that column is visible and its
        /// F.iRkz?Sum flag is 1, so hidden extra columns are never totalled.
        /// </summary>
        private void exedgvDetailSum()
        {
            ArrayList al = new ArrayList();
            al.Add(string.Format("dj|1|{0}", dll.Pub.XswFmtStr_Sl));
            al.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
            al.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Sl));
            al.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));
            if (dgvDetail.Columns["z1"].Visible && F.iRkz1Sum == 1)
            {
                al.Add(string.Format("z1|1|{0}", dll.Pub.XswFmtStr_Je));
            }
            if (dgvDetail.Columns["z2"].Visible && F.iRkz2Sum == 1)
            {
                al.Add(string.Format("z2|1|{0}", dll.Pub.XswFmtStr_Je));
            }
            if (dgvDetail.Columns["z3"].Visible && F.iRkz3Sum == 1)
            {
                al.Add(string.Format("z3|1|{0}", dll.Pub.XswFmtStr_Je));
            }
            F.dgvSumOrAvg(dgvDetail, al);
            //计算应付金额
            if (dgvDetail.Rows.Count > 1 && dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value != null)
            {
                decimal dcmyfje = 0;
                // The rate is applied only when cmbZkl holds numeric text. Example: je total 200
                // and cmbZkl "0.9" give 180, shown with XswFmtStr_Sl. An empty or non-numeric rate
                // makes the payable amount equal the total.
                if (!String.IsNullOrEmpty(cmbZkl.Text) && F.IsNumberByRegex(cmbZkl.Text))
                {
                    dcmyfje = F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * F.StrToDecimal(cmbZkl.Text);
                }
                else
                {
                    dcmyfje = F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString());
                }
                txtYfje.Text = string.Format(dll.Pub.XswFmtStr_Sl, dcmyfje);
            }
        }

        /// <summary>
        /// Permission and review checks come first and return early with a message. Then the detail
        /// rows and header controls are packed into a DataSet and parameter list, and a non-modal
        /// FrmDanPrint is opened with the report name in rdlcName.
        /// </summary>
        private void PrintDan(string rdlcName)
        {
            if (!F.qxpassByDt(61, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // When F.iMustShCanPrint is 1, printing is blocked while the reviewer label still
            // reads "-".
            if (F.iMustShCanPrint == 1 && cmbShr.Text == "-")
            {
                MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet retDs = new DataSet();
            DataTable rowsDt = new DataTable();
            // GetDgvToTable turns the detail grid into a table. Its TableName "rkd" is passed to
            // FrmDanPrint below as the data source name, so the report must use the same name.
            rowsDt = GetDgvToTable(dgvDetail, 0);
            rowsDt.TableName = "rkd";
            retDs.Tables.Add(rowsDt);

            string tm1 = string.Empty;
            string tm2 = string.Empty;
            string ml = string.Empty;
            string mm = string.Empty;
            string mr = string.Empty;
            string ml2 = string.Empty;
            string mm2 = string.Empty;
            string mr2 = string.Empty;
            string fz = string.Empty;
            string bl = string.Empty;
            string br = string.Empty;
            string url = string.Empty;
            string bm = string.Empty;
            string jedx = string.Empty;
            string khinfo = "";
            string lxdh = "";
            string shdz = "";
            string djmc = "";

            string zdy1 = string.Empty;
            string z1 = "";
            string z2 = "";
            string z3 = "";
            string scdh = "";
            string cgdh = "";

            // The payable amount is worked out again here from EditedFormattedValue, so an
            // uncommitted cell edit is included. This uses XswFmtStr_Je where exedgvDetailSum uses
            // XswFmtStr_Sl. With no data rows it becomes "0".
            if (dgvDetail.Rows.Count > 1)
            {
                if (!String.IsNullOrEmpty(cmbZkl.Text) && F.IsNumberByRegex(cmbZkl.Text))
                {
                    txtYfje.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail.Rows[this.dgvDetail.NewRowIndex].Cells["je"].EditedFormattedValue.ToString()) * F.StrToDecimal(cmbZkl.Text));
                }
                else
                {
                    txtYfje.Text = dgvDetail.Rows[this.dgvDetail.NewRowIndex].Cells["je"].EditedFormattedValue.ToString();
                }
            }
            else
            {
                txtYfje.Text = "0";
            }
            // The F.ToDaXie result for the payable text, followed by the text itself in brackets
            // with 元. For example, 180.00 gives "…(180.00元)".
            jedx = string.Format("{0}({1}元)", F.ToDaXie(txtYfje.Text), txtYfje.Text);
            // Dll.Pub.iPrintZbMc chooses the printed title: zbMc when it is 1, otherwise the
            // soft-user name.
            if (dll.Pub.iPrintZbMc == 1)
            {
                tm1 = dll.Pub.zbMc;///租户名称
            }
            else
            {
                tm1 = dll.Pub.softuser.mc;//企业名称
            }
            tm2 = this.Text;///单据名称
            // The string.Format("{0}", …) wrappers turn any null into an empty string, so every
            // parameter value is a string.
            ml = string.Format("{0}", txtDanID.Text);//单据编号
            mm = string.Format("{0}", txtDanIDys.Text);//打印编号
            ml2 = string.Format("{0}", cmbXgdw.Text);//相关单位
            mm2 = string.Format("{0}", dtRQ.Value.ToString("yyyy-MM-dd"));//日期
            mr = string.Format("{0}", cmbDanLx.Text);//单据类型
            mr2 = string.Format("{0}", cmbJbr.Text);//经办人
            fz = string.Format("{0}", txtDanBz.Text);//备注
            bl = dll.Pub.softuser.bq;//版权
            zdy1 = string.Format("{0}:", lblrkzdy1.Text);
            // The extra columns' header texts go to the report so its headings match the grid's
            // captions.
            z1 = dgvDetail.Columns["z1"].HeaderText;
            z2 = dgvDetail.Columns["z2"].HeaderText;
            z3 = dgvDetail.Columns["z3"].HeaderText;

            // The order-number parameters are filled only while their labels are visible on the
            // form. Otherwise they stay empty, and the report gets blank values.
            if (this.lblddhm.Visible)
            {
                scdh = string.Format("{0}：{1}", this.lblddhm.Text, this.cmbDdhm.Text);
            }
            if (this.lblCgdd.Visible)
            {
                cgdh = string.Format("{0}：{1}", this.lblCgdd.Text, this.cmbCgdh.Text);
            }

            //客户信息
            DataTable dt_dw = dbSub.GetDt(string.Format("select * from tb_02 where s01='{0}'", cmbXgdw.Text.Replace("'", "''")));
            string strLxdh = "";
            string strDz = "";
            if (dt_dw.Rows.Count > 0)
            {
                strLxdh = dt_dw.Rows[0]["s02"].ToString();
                // s03 and s04 are joined with one space, so an empty field leaves a leading or
                // trailing space.
                strDz = string.Format("{0} {1}", dt_dw.Rows[0]["s03"].ToString(), dt_dw.Rows[0]["s04"].ToString());
            }
            khinfo = string.Format("{0}", dll.Pub.khInfo_rkd);
            lxdh = string.Format("{0}", strLxdh);
            shdz = string.Format("{0}", strDz);
            djmc = string.Format("{0}", dll.Pub.Djmc_rkd);


            // Every parameter is a "name|value" string that FrmDanPrint receives as is. The names
            // here are the keys the report reads.
            ArrayList pl = new ArrayList();
            pl.Add(string.Format("{0}|{1}", "tm1", tm1));
            pl.Add(string.Format("{0}|{1}", "tm2", tm2));
            pl.Add(string.Format("{0}|{1}", "ml", ml));
            pl.Add(string.Format("{0}|{1}", "mm", mm));
            pl.Add(string.Format("{0}|{1}", "mr", mr));
            pl.Add(string.Format("{0}|{1}", "ml2", ml2));
            pl.Add(string.Format("{0}|{1}", "mm2", mm2));
            pl.Add(string.Format("{0}|{1}", "mr2", mr2));
            pl.Add(string.Format("{0}|{1}", "fz", fz));
            pl.Add(string.Format("{0}|{1}", "bl", bl));
            // Br is still empty at this point, so the "br" key always gets an empty value. The
            // logo path is added later under "bm".
            pl.Add(string.Format("{0}|{1}", "br", br));
            pl.Add(string.Format("{0}|{1}", "url", "http://www.softvendor.example"));
            pl.Add(string.Format("{0}|{1}", "zdy1", zdy1));
            pl.Add(string.Format("{0}|{1}", "jedx", jedx));
            pl.Add(string.Format("{0}|{1}", "khinfo", khinfo));//客户信息 对应地址
            // strLxdh holds the address (s02) and strDz the phone and fax (s03, s04), so the
            // "shdz" key is given lxdh (the address) and "lxdh" is given shdz (the phone).
            pl.Add(string.Format("{0}|{1}", "shdz", lxdh));
            pl.Add(string.Format("{0}|{1}", "lxdh", shdz));
            pl.Add(string.Format("{0}|{1}", "djmc", djmc));//对应单据兼容参数--单据名称
            // The three qzw parameters come straight from dll.Pub settings, with no check here.
            pl.Add(string.Format("{0}|{1}", "qzw1", dll.Pub.Qzw1_rkd));
            pl.Add(string.Format("{0}|{1}", "qzw2", dll.Pub.Qzw2_rkd));
            pl.Add(string.Format("{0}|{1}", "qzw3", dll.Pub.Qzw3_rkd));
            pl.Add(string.Format("{0}|{1}", "scdh", scdh));
            pl.Add(string.Format("{0}|{1}", "cgdh", cgdh));
            pl.Add(string.Format("{0}|{1}", "z1", z1));
            pl.Add(string.Format("{0}|{1}", "z2", z2));
            pl.Add(string.Format("{0}|{1}", "z3", z3));
            pl.Add(string.Format("{0}|{1}", "btinfo", dll.Pub.btInfo_rkd));//左下角备注
            // The logo parameter is added only when PrintLogo is 1. AppPath and the file name are
            // joined with nothing in between, so AppPath must end with a separator for the file
            // URL to resolve.
            if (dll.Pub.PrintLogo == 1)
            {
                br = string.Format("file:///{0}{1}", dll.Pub.AppPath, dll.Pub.PrintLogoFilename);
                pl.Add(string.Format("{0}|{1}", "bm", br));
            }

            // Holds the single document number of this form so FrmDanPrint can identify what is
            // being printed.
            ArrayList ndid_al = new ArrayList();
            ndid_al.Add(txtDanID.Text);
            // Show is non-modal, so PrintDan returns at once while the print preview stays open.
            FrmDanPrint frmDanPrint = new FrmDanPrint(retDs, rdlcName, pl, rowsDt.TableName, ndid_al);          
            frmDanPrint.Show();
        }
    }
}
