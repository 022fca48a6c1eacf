/*
 * Holds the shared state, wait-dialog threading, constructor setup, totals logic, print
 * preparation and designer control fields of the FrmR_Wwjg form. exedgvDetailSum passes
 * "column|1|format" specs for the detail grid to F.dgvSumOrAvg, then reads the jgje value at the
 * grid's NewRowIndex to set txtYfje, scaled by cmbZkl when that text is numeric. PrintDan repeats
 * that payable calculation, copies dgvDetail into a DataSet table named "rkd", and gathers
 * "name|value" report parameters from header controls, a tb_02 lookup and dll.Pub settings before
 * opening FrmDanPrint. tdStart and tdStop must be called as a pair, with tdStart first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Web;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System.Management;
using System.Web.Services;
using System.Xml.Serialization;
namespace MiNiCK.UI {
	public partial class FrmR_Wwjg : Form {

	    string sqlstr_DanList;
		private bool isAdd;
		public DataGridViewTextBoxEditingControl dgvTxt = null;
		#region ******************变量***************************

		/// <summary>
		/// Both fields are static, so one flag and one thread reference are shared by every
		/// instance of this form; tdStart overwrites them and tdStop clears them.
		/// </summary>
		private static bool isRuning = false;
		private static Thread TD = null;
		private int jclx = 1;
		/// <summary>
		/// Fixed document-type text, sent to the report as the "mr" parameter through bodyxx01 in
		/// PrintDan.
		/// </summary>
		string _danjuleixing = "委外入库";
		#endregion *******************************
		#region ********************等待窗体****************

		/// <summary>
		/// Runs on the background thread created by tdStart. ShowDialog blocks that thread, not the
		/// UI thread, until the dialog closes or tdStop aborts the thread.
		/// </summary>
		private void ShowWaitFrm() {
            if (TD.IsAlive) {
                frmWaiting wait = new frmWaiting("正在努力的执行您的操作！请勿移动鼠标,并耐心等待...");
                wait.ShowDialog();
            }
		}

		/// <summary>
		/// Each call replaces TD with a new thread. IsBackground is set to true so the waiting
		/// thread does not keep the process alive after the main form exits.
		/// </summary>
		private void tdStart() {
            isRuning = true;
			TD = null;
			TD = new Thread(new ThreadStart(this.ShowWaitFrm));
			TD.IsBackground = true;
			TD.Start();
		}

		/// <summary>
		/// Precondition: tdStart must have run first. Otherwise TD is null and the Abort call
		/// throws. Setting TD to null afterwards makes the next tdStart start from a fresh thread.
		/// </summary>
		private void tdStop() {
            isRuning = false;
			TD.Abort();
			TD = null;
		}
		#endregion **************************************************
		#region ****************构造  析构  初始化***************************

		/// <summary>
		/// SetStyle and UpdateStyles run before InitializeComponent, so double-buffered painting is
		/// in effect before any child controls are built. The F helper calls must come after
		/// InitializeComponent, because dgvDanList and dgvDetail are only created there.
		/// </summary>
		public FrmR_Wwjg() {
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.UpdateStyles();
			InitializeComponent();
			F.YouHuaDgv(dgvDanList);
			F.YouHuaDgv(dgvDetail);
			F.KeepNewRowValues(dgvDanList);
			F.KeepNewRowValues(dgvDetail);
			// When F.frm_Is_Left0_Top0 is set, the form is pinned to the top-left corner of the
			// screen. Otherwise the designer position is kept.
			if (F.frm_Is_Left0_Top0) {
				this.Left = 0;
				this.Top = 0;
			}
		}

		/// <summary>
		/// Each spec is "columnName|1|formatString". Quantity-like columns use the quantity format,
		/// money columns use the amount format, and zl uses F.XswFmtStr_Zl. The list is passed to
		/// F.dgvSumOrAvg, and the jgje result is then read back from the cell at NewRowIndex.
		/// </summary>
		private void exedgvDetailSum() {
			ArrayList dyq_DgvSum = new ArrayList();
            dyq_DgvSum.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
			dyq_DgvSum.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
			dyq_DgvSum.Add(string.Format("jgje|1|{0}", dll.Pub.XswFmtStr_Je));
            dyq_DgvSum.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));
			// Each of the z1, z2 and z3 columns is added to the totals only when the column is
			// visible and its F.iRkzNSum flag equals 1. A hidden column, or any other flag value,
			// leaves it out.
			if (dgvDetail.Columns["z1"].Visible && F.iRkz1Sum == 1) {
				dyq_DgvSum.Add(string.Format("z1|1|{0}", dll.Pub.XswFmtStr_Sl));
			}
			if (dgvDetail.Columns["z2"].Visible && F.iRkz2Sum == 1) {
				dyq_DgvSum.Add(string.Format("z2|1|{0}", dll.Pub.XswFmtStr_Sl));
			}
			if (dgvDetail.Columns["z3"].Visible && F.iRkz3Sum == 1) {
				dyq_DgvSum.Add(string.Format("z3|1|{0}", dll.Pub.XswFmtStr_Sl));
			}
            F.dgvSumOrAvg(dgvDetail, dyq_DgvSum);
			// Rows.Count > 1 means there is at least one row besides the row at NewRowIndex. The
			// guard checks the je cell for null but reads jgje, so both cells are expected to be
			// filled by the summing step.
			if (dgvDetail.Rows.Count > 1 && dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value != null) {
				// A discount is applied only when cmbZkl is non-empty and passes
				// F.IsNumberByRegex. For example, a jgje value of 100 with cmbZkl "0.9" gives 90,
				// formatted with dll.Pub.XswFmtStr_Je.
				if (!string.IsNullOrEmpty(cmbZkl.Text) && F.IsNumberByRegex(cmbZkl.Text)) {
					txtYfje.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["jgje"].Value.ToString()) * F.StrToDecimal(cmbZkl.Text));
				} else {
					// Without a usable discount, the jgje cell's text is copied unchanged, with no
					// reformatting.
					txtYfje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["jgje"].Value.ToString();
				}
			} else {
				// With no detail rows, the payable amount is reset to "0" rather than keeping a
				// stale value.
				txtYfje.Text = "0";
			}
		}
        #endregion *******************************
        #region **********************打印相关代码***************

        /// <summary>
        /// rdlcName is passed through unchanged to FrmDanPrint. Both gates return before any data
        /// is built, so nothing is shown when the operator lacks the right or the print condition
        /// fails.
        /// </summary>
        private void PrintDan(string rdlcName)
        {
            if (!F.qxpassByDt(56, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // When F.iMustShCanPrint is 1, printing is blocked while the cmbShr label still shows
            // "-". Any other flag value allows printing whatever cmbShr shows.
            if ((F.iMustShCanPrint == 1 && cmbShr.Text == "-"))
            {
                MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The detail grid becomes one table named "rkd". The same name is passed to
            // FrmDanPrint as the table argument, so changing one requires changing the other.
            DataSet printDs = new DataSet();
            DataTable dtJh = new DataTable();
            dtJh = this.GetDgvToTable(dgvDetail, 0);
            dtJh.TableName = "rkd";
            printDs.Tables.Add(dtJh);
            //报表参数
            string foot01 = string.Empty;
            string foot02 = string.Empty;
            string bodyxx01 = string.Empty;
            string bodyxx02 = string.Empty;
            string bodyhj01 = string.Empty;
            string bodyhj02 = string.Empty;
            string strPic = string.Empty;
            string zdy1 = string.Empty;
            string foot03 = string.Empty;
            string head02m = string.Empty;
            string fyr = string.Empty;
            string repComName = string.Empty;
            string hj04 = string.Empty;
            string productionOrderText = "";
            string purchaseOrderText = "";
            string cp16 = "";
            string cp17 = "";
            string cp18 = "";
            ArrayList repPara = new ArrayList();
            if (dgvDetail.Rows.Count > 1)
            {
                if (!string.IsNullOrEmpty(cmbZkl.Text) && F.IsNumberByRegex(cmbZkl.Text))
                {
                    // Like exedgvDetailSum, this recomputes the payable amount from the jgje total,
                    // and reads EditedFormattedValue so the displayed, formatted
                    // total is used; the result overwrites txtYfje before it is printed.
                    txtYfje.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["jgje"].EditedFormattedValue.ToString()) * F.StrToDecimal(cmbZkl.Text));
                }
                else
                {
                    txtYfje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["jgje"].EditedFormattedValue.ToString();
                }
            }
            else
            {
                txtYfje.Text = "0";
            }
            // Combines the F.ToDaXie result with the numeric amount. For example, txtYfje "90.00"
            // becomes "<ToDaXie result>(90.00元)", sent as "jedx".
            hj04 = string.Format("{0}({1}元)", F.ToDaXie(txtYfje.Text), txtYfje.Text);
            // Selects the company name shown in the report title. dll.Pub.zbMc is used when
            // iPrintZbMc is 1, and softuser.mc for any other value.
            if (dll.Pub.iPrintZbMc == 1)
            {
                repComName = dll.Pub.zbMc;
            }
            else
            {
                repComName = dll.Pub.softuser.mc;
            }
            // Formatting with "{0}" turns a null value into an empty string. This matters most for
            // the dll.Pub values read further down.
            foot01 = string.Format("{0}", txtDanID.Text);
            foot02 = string.Format("{0}", txtDanIDys.Text);
            foot03 = string.Format("{0}", dtRQ.Value.ToString(F.fat_datestr_print));
            bodyxx01 = string.Format("{0}", _danjuleixing);
            bodyxx02 = string.Format("{0}", cmbXgdw.Text);
            bodyhj01 = string.Format("{0}", cmbJbr.Text);
            bodyhj02 = string.Format("{0}", txtDanBz.Text);
            head02m = dll.Pub.softuser.bq;
            fyr = "";
            zdy1 = string.Format("{0}:", lblrkzdy1.Text);
            // The current header texts of the z1 to z3 grid columns are sent as the "z1" to "z3"
            // parameters, so printed captions follow any renaming of those columns.
            string c1mc = dgvDetail.Columns["z1"].HeaderText;
            string c2mc = dgvDetail.Columns["z2"].HeaderText;
            string c3mc = dgvDetail.Columns["z3"].HeaderText;
            // The order-number lines are filled only when their labels are visible. Otherwise the
            // "scdh" and "cgdh" parameters are sent as empty strings.
            if (lblddhm.Visible)
            {
                productionOrderText = string.Format("{0}：{1}", lblddhm.Text, cmbDdhm.Text);
            }
            if (lblCgdd.Visible)
            {
                purchaseOrderText = string.Format("{0}：{1}", lblCgdd.Text, cmbCgdh.Text);
            }
            // Looks up tb_02 by the cmbXgdw text, with single quotes doubled and a null text
            // treated as empty. Only the first matching row is used. s02 becomes "shdz", and s03
            // plus s04 joined by a space become "lxdh". When no row matches, both stay empty.
            DataTable dtKh = dbSub.GetDt(string.Format("select * from tb_02 where s01='{0}'", (cmbXgdw.Text ?? string.Empty).Replace("'", "''")));
            if (dtKh.Rows.Count > 0)
            {
                cp16 = dtKh.Rows[0]["s02"].ToString();
                cp18 = string.Format("{0} {1}", dtKh.Rows[0]["s03"].ToString(),dtKh.Rows[0]["s04"].ToString());
            }
            cp17 = string.Format("{0}", dll.Pub.khInfo_rkd);
            string bldh = string.Format("{0}", dll.Pub.btInfo_rkd);
            string djmc = string.Format("{0}", dll.Pub.Djmc_rkd);
            string hj01 = string.Format("{0}", dll.Pub.Qzw1_rkd);
            string hj02 = string.Format("{0}", dll.Pub.Qzw2_rkd);
            string ck = string.Format("{0}", dll.Pub.Qzw3_rkd);
            // Parameter names do not follow the variable names. For example, foot01 (txtDanID)
            // goes out as "ml", bodyxx01 as "mr", foot03 (the formatted date) as "mm2", and
            // bodyhj02 (txtDanBz) as "fz".
            repPara.Add(string.Format("{0}|{1}", "tm1", repComName));
            repPara.Add(string.Format("{0}|{1}", "tm2", this.Text));
            repPara.Add(string.Format("{0}|{1}", "ml", foot01));
            repPara.Add(string.Format("{0}|{1}", "mm", foot02));
            repPara.Add(string.Format("{0}|{1}", "mr", bodyxx01));
            repPara.Add(string.Format("{0}|{1}", "ml2", bodyxx02));
            repPara.Add(string.Format("{0}|{1}", "mm2", foot03));
            repPara.Add(string.Format("{0}|{1}", "mr2", bodyhj01));
            repPara.Add(string.Format("{0}|{1}", "fz", bodyhj02));
            repPara.Add(string.Format("{0}|{1}", "bl", head02m));
            repPara.Add(string.Format("{0}|{1}", "br", fyr));
            repPara.Add(string.Format("{0}|{1}", "url", "http://www.softvendor.example"));
            repPara.Add(string.Format("{0}|{1}", "zdy1", zdy1));
            repPara.Add(string.Format("{0}|{1}", "jedx", hj04));
            repPara.Add(string.Format("{0}|{1}", "khinfo", cp17));
            repPara.Add(string.Format("{0}|{1}", "shdz", cp16));
            repPara.Add(string.Format("{0}|{1}", "lxdh", cp18));
            repPara.Add(string.Format("{0}|{1}", "djmc", djmc));
            repPara.Add(string.Format("{0}|{1}", "qzw1", hj01));
            repPara.Add(string.Format("{0}|{1}", "qzw2", hj02));
            repPara.Add(string.Format("{0}|{1}", "qzw3", ck));
            repPara.Add(string.Format("{0}|{1}", "scdh", productionOrderText));
            repPara.Add(string.Format("{0}|{1}", "cgdh", purchaseOrderText));
            repPara.Add(string.Format("{0}|{1}", "z1", c1mc));
            repPara.Add(string.Format("{0}|{1}", "z2", c2mc));
            repPara.Add(string.Format("{0}|{1}", "z3", c3mc));
            repPara.Add(string.Format("{0}|{1}", "btinfo", bldh));
            if (dll.Pub.PrintLogo == 1)
            {
                strPic = string.Format(@"file:///{0}{1}", dll.Pub.AppPath, dll.Pub.PrintLogoFilename);
                repPara.Add(string.Format("{0}|{1}", "bm", strPic));
            }
            // Only the current document number is passed as the selected ID.
            ArrayList selectIds = new ArrayList();
            selectIds.Add(txtDanID.Text);
            FrmDanPrint fr = new FrmDanPrint(printDs, rdlcName, repPara, dtJh.TableName, selectIds);
            // Show is non-modal, so PrintDan returns as soon as the print form opens.
            fr.Show();
        }
        #endregion

		/// <summary>
		/// Designer-declared controls, all created and wired in InitializeComponent.
		/// </summary>
		private IContainer components;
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
		private Label lblrkzdy1;
		private Label label1;
		private DateTimePicker dtRQ;
		private TextBox txtDanID;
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
		/// <summary>
		/// Written by both exedgvDetailSum and PrintDan. Its text is also the amount converted for
		/// the "jedx" report parameter.
		/// </summary>
		private TextBox txtYfje;
		private Label lblYfje;
		/// <summary>
		/// Its text is used as a multiplier only when it passes F.IsNumberByRegex. Any other text
		/// leaves the payable amount equal to the jgje total.
		/// </summary>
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
		private ToolStripMenuItem tsbPrintDanLb01;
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
		private ToolStripMenuItem tsbPrint19;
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
		/// <summary>
		/// Although named like a combo box, cmbShr is a Label. PrintDan compares its text with "-"
		/// for the print gate.
		/// </summary>
		private Label cmbShr;
		private Label label6;
		/// <summary>
		/// Also a Label. Its text is sent to the report as the "mr2" parameter.
		/// </summary>
		private Label cmbJbr;
		private ComboBox cmbShzt;
		private ToolStripMenuItem 自定义纸张设置方法教程ToolStripMenuItem;
		private ToolStripMenuItem tsbPrintMyself_Mx;
		private ToolStripMenuItem bt_Print_pos;
		private ToolStripMenuItem 打印加一列ToolStripMenuItem;
		private ToolStripMenuItem 打印加二列ToolStripMenuItem;
		private ToolStripMenuItem 打印加三列ToolStripMenuItem;
		private ToolStripMenuItem 自用模版一ToolStripMenuItem;
		private ToolStripMenuItem 自用模版二ToolStripMenuItem;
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
		/// <summary>
		/// Fully qualified because System.Threading, which is also imported, declares its own Timer
		/// type, so the bare name would be ambiguous.
		/// </summary>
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
		private ComboBox cmbWwdh;
		private Label label2;
		private ComboBox cmbWwdhCz;
		private Label label7;
		private ComboBox gxfWwdh;
		private ToolStripMenuItem toolStripMenuItem3;
		private Button bt_select_wwjgd;
		private LinkLabel lnk_addTmp;
		private LinkLabel lnk_Fjgl;
		/// <summary>
		/// Code in this file reaches detail columns by name strings such as "sl", "je", "jgje",
		/// "zl" and "z1" to "z3". Renaming these columns breaks exedgvDetailSum and PrintDan.
		/// </summary>
		private DataGridViewTextBoxColumn bm;
		private DataGridViewTextBoxColumn pm;
		private DataGridViewTextBoxColumn gg;
		private DataGridViewTextBoxColumn lb;
		private DataGridViewTextBoxColumn s11;
		private DataGridViewTextBoxColumn s12;
		private DataGridViewTextBoxColumn s13;
		private DataGridViewTextBoxColumn z1;
		private DataGridViewTextBoxColumn z2;
		private DataGridViewTextBoxColumn z3;
		private DataGridViewTextBoxColumn dw;
		private DataGridViewTextBoxColumn zl;
		private DataGridViewTextBoxColumn sl;
		private DataGridViewTextBoxColumn dj;
		private DataGridViewTextBoxColumn je;
		private DataGridViewTextBoxColumn jgdj;
		private DataGridViewTextBoxColumn jgje;
		private DataGridViewTextBoxColumn _s10;
		private DataGridViewTextBoxColumn bz;
		private DataGridViewTextBoxColumn s20;
		private DataGridViewTextBoxColumn zsm;
		private DataGridViewTextBoxColumn zsmst;
		private DataGridViewCheckBoxColumn chk;
		private DataGridViewTextBoxColumn dandh;
		private DataGridViewTextBoxColumn danysdh;
		private DataGridViewTextBoxColumn danfsrq;
		private DataGridViewTextBoxColumn dandjlx;
		private DataGridViewTextBoxColumn wwdh;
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
		private ToolStripMenuItem tsb_print_tm;
		private ToolStripMenuItem tsb_print_tm_a4;
		private ToolStripMenuItem tsb_print_tm_50x40;
		private ToolStripMenuItem tsb_print_tm_40x30;
		private ToolStripMenuItem tsb_print_tm_30x18;
		private ToolStripMenuItem tsb_print_tm_zdy;
		private ToolStripStatusLabel lnk_colsorder_save;
		private ToolStripStatusLabel lnk_colsorder_reset;
		private ToolStripStatusLabel tsbSetCol;
		private ToolStripMenuItem tsb_toLingsanruku;
	}
}
