/*
 * Backs the outbound order window: besides the designer-made controls, it runs a wait dialog on a
 * separate thread, passes SQL batches to AppCore.Sub.ExeSqllst, totals the detail grid and prints
 * the current voucher in two ways. tdStart must run before tdStop, because tdStop aborts and
 * clears the static waitThread that tdStart creates. ShowWaitFrm runs on that thread and closes
 * its dialog once AppCore.AppSettings.EndTD is set. Both print methods check operator permission
 * first, copy dgvDetail into a DataTable, look up the partner in tb_02 for address and phone, and
 * build a list of "key|value" strings from the header controls and AppSettings. PrintDan gives
 * FrmDanPrint a DataSet, while PrintDanNew gives ReportPreviewForm the table itself.
 */
using System;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


using System.Threading;

namespace Inventory.UI
{
    public partial class OutboundOrderForm : Form
    {
        private string sqlstr_DanList;
        private bool isAdd;
        private int voucherKind;
        public DataGridViewTextBoxEditingControl EditingTextBox;
        /// <summary>
        /// Set in the constructor to wrap ExecuteSqlList. The delegate's single object argument is
        /// the value that ExecuteSqlList casts to ArrayList.
        /// </summary>
        public OutboundOrderForm._dexesqlstrlst sqlListHandler;
        /// <summary>
        /// Static, so every instance of this form shares one wait thread. tdStart replaces it,
        /// tdStop aborts it and sets it to null, and ShowWaitFrm checks that it is alive before
        /// building the dialog.
        /// </summary>
        private static Thread waitThread;
        private IContainer components;
        private ToolStrip mainToolStrip;
        private ToolStripButton addButton;
        private ToolStripButton editButton;
        private ToolStripButton deleteButton;
        private ToolStripButton saveEditButton;
        private ToolStripButton saveButton;
        private ToolStripButton PermissionToolButton;
        private ToolStripButton resetButton;
        private ToolStripButton importButton;
        private ToolStripButton exportButton;
        private ToolStripButton returnButton;
        private TabPage detailTabPage;
        private Label idLabel;
        private TabPage mainTabPage;
        private TabControl MainTabs;
        private DataGridView dgvDetail;
        private Label LblTitel;
        private GroupBox optionGroup;
        private ComboBox VoucherTypeBox;
        private Label label3;
        private Label lblckzdy1;
        private Label label1;
        private DateTimePicker OrderDatePicker;
        private TextBox txtDanID;
        private Label LblS02;
        private Label LblS03;
        private Label LblS01;
        private Label LblS09;
        private TextBox VoucherNoteBox;
        private ContextMenuStrip MeuDgvDetail;
        private ToolStripMenuItem meuDelRow;
        private Button btnDelRow;
        private ContextMenuStrip rMnu_dgvdanlist;
        private ToolStripMenuItem rMnu01;
        private ContextMenuStrip tcmenu_copy;
        private ToolStripMenuItem menu01;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;
        private TextBox HandlerBox;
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
        private DateTimePicker EndDatePicker;
        private DateTimePicker dtFrom;
        private Button SearchButton;
        private ComboBox cmbXgdwCz;
        private ComboBox CmbDjlxCz;
        private ComboBox CmbJbrCz;
        private Label LblS08cz;
        private Label LblS01cz;
        private Label LblS06cz;
        private Label LblS07cz;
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
        private TextBox SetCountBox;
        private Label lblrkts;
        private TextBox ProductNameSpecBox;
        private Label lblpmgg;
        private TextBox ProductCodeBox;
        private Label lblcpbcp;
        private TextBox txtScan;
        private CheckBox chkScan;
        private ComboBox CmbYsdhCz;
        private ComboBox txtDanIDys;
        private TextBox txtXsje;
        private Label lblXsje;
        private ComboBox cmbJsfs;
        private Label lblZkl;
        private ComboBox DiscountBox;
        private TextBox txtYsje;
        private Label lblYsje;
        private Label StatusLabel;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem p自定义纸张设置ToolStripMenuItem;
        public ComboBox PartnerCombo;
        private ToolStripDropDownButton tsbYrdj;
        private ToolStripMenuItem tsbYrsctzd;
        private ToolStripMenuItem tsbPrinDanLb01;
        private ComboBox OrderNoBox;
        private Label OrderNoLabel;
        private ToolStripMenuItem tsmprintA4;
        private ToolStripMenuItem tsmprintA4_Je;
        private ToolStripMenuItem 标准格式ToolStripMenuItem;
        private ToolStripMenuItem 加1列ToolStripMenuItem;
        private ToolStripMenuItem 加2列ToolStripMenuItem;
        private ToolStripMenuItem 加3列ToolStripMenuItem;
        private ToolStripMenuItem tsmprintA4_Sl;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem tsmprint240x93;
        private ToolStripMenuItem tsmprint240x93_Je;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem tsmprint240x93_Sl;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem tsmprint240x140;
        private ToolStripMenuItem tsmprint240x140_Je;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripMenuItem toolStripMenuItem32;
        private ToolStripMenuItem tsmprint240x140_Sl;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripMenuItem toolStripMenuItem35;
        private ToolStripMenuItem toolStripMenuItem36;
        private ToolStripMenuItem toolStripMenuItem37;
        private ToolStripMenuItem tsmprint240x280;
        private ToolStripMenuItem tsmprint240x280_Je;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripMenuItem toolStripMenuItem41;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripMenuItem toolStripMenuItem43;
        private ToolStripMenuItem tsmprint240x280_Sl;
        private ToolStripMenuItem toolStripMenuItem45;
        private ToolStripMenuItem toolStripMenuItem46;
        private ToolStripMenuItem toolStripMenuItem47;
        private ToolStripMenuItem toolStripMenuItem48;
        private ToolStripMenuItem tsmprint210x140;
        private ToolStripMenuItem tsmprint210x140_Je;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripMenuItem toolStripMenuItem33;
        private ToolStripMenuItem tsmprint210x140_Sl;
        private ToolStripMenuItem toolStripMenuItem39;
        private ToolStripMenuItem toolStripMenuItem44;
        private ToolStripMenuItem toolStripMenuItem49;
        private ToolStripMenuItem toolStripMenuItem50;
        private ToolStripMenuItem tsbPrintNew;
        private ToolStripMenuItem tsbPrint21_24;
        private ToolStripMenuItem tsbPrint19;
        private ComboBox cmbDdhmCz;
        private ComboBox gxfDdhm;
        private Label lblDdhmCz;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Button btn_Select;
        private ComboBox cmbBomJs;
        private ToolStripButton tsbSh;
        private ToolStripButton tsbFs;
        private ComboBox ProductionNoCombo;
        private Label lblScdh;
        private ComboBox cmbScdhCz;
        private ComboBox gxfScdh;
        private Label label2;
        private ToolStripMenuItem 打印自定义一ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripMenuItem 打印240x93毫米ToolStripMenuItem;
        private ToolStripMenuItem 打印240x140毫米ToolStripMenuItem;
        private ToolStripMenuItem 打印240x280毫米ToolStripMenuItem;
        private DataGridViewTextBoxColumn CodeColumn;
        private DataGridViewTextBoxColumn ItemNameColumn;
        private DataGridViewTextBoxColumn SpecColumn;
        private DataGridViewTextBoxColumn CategoryColumn;
        private DataGridViewTextBoxColumn UnitColumn;
        private DataGridViewTextBoxColumn QuantityColumn;
        private DataGridViewTextBoxColumn PriceColumn;
        private DataGridViewTextBoxColumn AmountColumn;
        private DataGridViewTextBoxColumn RemarkColumn;
        private DataGridViewTextBoxColumn WeightColumn;
        private DataGridViewTextBoxColumn Extra1Column;
        private DataGridViewTextBoxColumn Extra2Column;
        private DataGridViewTextBoxColumn Extra3Column;
        private DataGridViewTextBoxColumn ImageNameColumn;
        private Label ReviewerLabel;
        private Label label6;
        private DataGridViewCheckBoxColumn SelectColumn;
        private DataGridViewTextBoxColumn dandh;
        private DataGridViewTextBoxColumn danysdh;
        private DataGridViewTextBoxColumn danfsrq;
        private DataGridViewTextBoxColumn dandjlx;
        private DataGridViewTextBoxColumn DocPartnerColumn;
        private DataGridViewTextBoxColumn dansl;
        private DataGridViewTextBoxColumn danje;
        private DataGridViewTextBoxColumn danjbr;
        private DataGridViewTextBoxColumn danfz;
        private DataGridViewTextBoxColumn DiscountRateColumn;
        private DataGridViewTextBoxColumn ReceivableAmountColumn;
        private DataGridViewTextBoxColumn SalesAmountColumn;
        private DataGridViewTextBoxColumn jsfs;
        private DataGridViewTextBoxColumn ItemStatusColumn;
        private DataGridViewTextBoxColumn ddhm;
        private DataGridViewTextBoxColumn scdh;
        private DataGridViewTextBoxColumn danshr;
        private ComboBox cmbShzt;
        private ToolStripMenuItem 自定义纸张设置方法教程ToolStripMenuItem;
        private ToolStripMenuItem tsbPrintMyself_Mx;

        /// <summary>
        /// Pipe separator, the same character placed between key and value in the report parameter
        /// strings and between the parts of each column spec in exedgvDetailSum.
        /// </summary>
        private char[] SplitChars = new char[] { '|' };//字典分割

        public OutboundOrderForm()
        {
            InitializeComponent();
            // Creating the delegate here means sqlListHandler is set from the moment the form is
            // constructed.
            this.sqlListHandler = new _dexesqlstrlst(this.ExecuteSqlList);

        }

        /// <summary>
        /// Runs on waitThread, not the UI thread, and shows a modal wait dialog on that thread.
        /// A timer on that thread closes the dialog once AppSettings.EndTD is set.
        /// </summary>
        private void ShowWaitFrm()
        {
            // This reads the static field, so it checks whichever thread tdStart stored most
            // recently, which is normally the thread running this method.
            if (waitThread.IsAlive)
            {
                frmWaiting a = new frmWaiting("正在保存并刷新库存数据！请稍候...");
                // A System.Windows.Forms.Timer ticks only through the message loop of the thread
                // that created it. ShowDialog below supplies that loop on waitThread, so the timer
                // and the dialog share one thread.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
                // The tick polls the shared EndTD flag every 100 ms, and the timer is stopped
                // before the dialog closes so it can't fire again. If EndTD turns true 250 ms
                // after Start, the dialog closes on the third tick, about 300 ms in.
                t.Tick += delegate { if (AppCore.AppSettings.EndTD) { t.Stop(); a.Close(); } };
                t.Start();
                // ShowDialog blocks waitThread until the tick handler closes the dialog or tdStop
                // aborts the thread.
                a.ShowDialog();
            }
        }
        /// <summary>
        /// Its signature takes a plain object so that it fits the _dexesqlstrlst delegate held in
        /// sqlListHandler. It adds no checks of its own before forwarding.
        /// </summary>
        public void ExecuteSqlList(Object _sql)
        {
            // The "as" cast gives null instead of throwing when the argument is not an ArrayList,
            // and ExeSqllst then receives that null.
            ArrayList frrr = _sql as ArrayList;
            AppCore.Sub.ExeSqllst(frrr);
        }
        private void tdStart()
        {
            // isRuning is set before the thread starts, so the busy state holds even before the
            // dialog appears.
            isRuning = true;
            waitThread = null;
            // A new Thread is made on each call because a started thread can't be restarted.
            // ShowWaitFrm is its entry point.
            waitThread = new Thread(new ThreadStart(ShowWaitFrm));
            waitThread.Start();
        }
        private void tdStop()
        {
            isRuning = false;
            // Abort ends the dialog thread even if EndTD was never set. waitThread must be
            // non-null here, so tdStop depends on an earlier tdStart.
            waitThread.Abort();
            waitThread = null;
        }

        private void exedgvDetailSum()
        {
            // Each entry has the form "column|1|format": a dgvDetail column name, a fixed 1 passed
            // through to dgvSumOrAvg, and a format string from AppSettings. zl reuses XswFmtStr_Sl
            // and has no format of its own.
            ArrayList sumColumns = new ArrayList();
            sumColumns.Add(string.Format("sl|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
            sumColumns.Add(string.Format("je|1|{0}", AppCore.AppSettings.XswFmtStr_Je));
            sumColumns.Add(string.Format("zl|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));

            // Hands the grid and the three specs to BomListBuilder.dgvSumOrAvg, which works on the
            // grid's current rows.
            BomListBuilder.dgvSumOrAvg(dgvDetail, sumColumns);
        }

        /// <summary>
        /// 打印标准格式单据
        /// </summary>
        private void PrintDan(string rdlcName)
        {
            // The operator code, 7 and "i07" go to BomListBuilder.qxpass. When it returns false,
            // the method stops after the message box, before any data is read or any window is
            // opened.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 7, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataSet ds = new DataSet();
            DataTable dtCK = new DataTable();

            // Copies the detail grid's rows into a DataTable; 0 is passed to GetDgvToTable
            // unchanged. The result replaces the empty table created just above.
            dtCK = GetDgvToTable(dgvDetail, 0);
            // FrmDanPrint receives this table name alongside the DataSet, so renaming it changes
            // what the print form is told to look for.
            dtCK.TableName = "ckd";

            ds.Tables.Add(dtCK);

            string tm1 = string.Empty;
            string tm2 = string.Empty;
            string ml = string.Empty;
            string mm = string.Empty;
            string mr = string.Empty;
            string ml2 = string.Empty;
            string mm2 = string.Empty;
            string mr2 = string.Empty;
            string fz = string.Empty;
            string bl = string.Empty;//LOGO图像
            string br = string.Empty;
            string jedx = string.Empty;

            string khinfo = "";
            string shdz = "";
            string lxdh = "";
            string djmc = "";

            string z1 = "";
            string z2 = "";
            string z3 = "";


            // The receivable amount text appears twice, first converted by BomListBuilder.ToDaXie
            // and then as entered. For txtYsje "120.50", the value is the ToDaXie result followed
            // by "(120.50元)".
            jedx = string.Format("{0}({1}元)", BomListBuilder.ToDaXie(txtYsje.Text), txtYsje.Text);
            // An iPrintZbMc of 1 selects zbMc as the title; any other value uses softuser.mc.
            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                tm1 = AppCore.AppSettings.zbMc;
            }
            else
            {
                tm1 = AppCore.AppSettings.softuser.mc;
            }
            tm2 = this.Text;
            ml = string.Format("{0}", txtDanID.Text);
            mm = string.Format("{0}", txtDanIDys.Text);
            mr = string.Format("{0}", OrderDatePicker.Value.ToString("yyyy-MM-dd")); ;
            mm2 = string.Format("{0}", VoucherTypeBox.Text);//业务类型
            ml2 = string.Format("{0}", PartnerCombo.Text);
            mr2 = string.Format("{0}", HandlerBox.Text);
            fz = string.Format("{0}", VoucherNoteBox.Text);
            br = AppCore.AppSettings.softuser.bq;

            string z1Info = string.Format("{0}:", lblckzdy1.Text);
            // The partner name is put into the SQL literal with each single quote doubled, so
            // "A'B" becomes "A''B" inside the query.
            DataTable dttemp = AppCore.Sub.GetDt(string.Format("select * from tb_02 where s01='{0}'", PartnerCombo.Text.Replace("'", "''")));
            string dz_temp = "";
            string tel_temp = "";
            // Only the first matching tb_02 row is used: s02 becomes the address and s03 the
            // phone. With no match, both stay empty strings.
            if (dttemp.Rows.Count > 0)
            {
                dz_temp = dttemp.Rows[0]["s02"].ToString();

                tel_temp = string.Format("{0}", dttemp.Rows[0]["s03"].ToString());
            }
            khinfo = string.Format("{0}", AppCore.AppSettings.khInfo_ckd);
            shdz = string.Format("{0}", dz_temp);
            lxdh = string.Format("{0}", tel_temp);
            djmc = string.Format("{0}", AppCore.AppSettings.Djmc_ckd);
            // The header texts of the z1, z2 and z3 grid columns become report values, so changing
            // those headers changes the printed labels.
            z1 = dgvDetail.Columns["z1"].HeaderText;
            z2 = dgvDetail.Columns["z2"].HeaderText;
            z3 = dgvDetail.Columns["z3"].HeaderText;

            // Each report parameter is one "key|value" string. A value that itself contains '|'
            // leaves more than one separator in its entry.
            ArrayList frrr = new ArrayList();
            frrr.Add(string.Format("{0}|{1}", "tm1", tm1));
            frrr.Add(string.Format("{0}|{1}", "tm2", tm2));
            frrr.Add(string.Format("{0}|{1}", "ml", ml));
            frrr.Add(string.Format("{0}|{1}", "mm", mm));
            // Key mr carries the voucher type (mm2), and key mm2 two lines below carries the
            // formatted date (mr).
            frrr.Add(string.Format("{0}|{1}", "mr", mm2));
            frrr.Add(string.Format("{0}|{1}", "ml2", ml2));
            frrr.Add(string.Format("{0}|{1}", "mm2", mr));
            frrr.Add(string.Format("{0}|{1}", "mr2", mr2));
            frrr.Add(string.Format("{0}|{1}", "fz", fz));
            // Key bl carries softuser.bq and key br is sent empty. The bl variable is reused below
            // for the logo path under key bm.
            frrr.Add(string.Format("{0}|{1}", "bl", br));
            frrr.Add(string.Format("{0}|{1}", "br", ""));
            frrr.Add(string.Format("{0}|{1}", "url", "http://www.vendor-site.example"));
            frrr.Add(string.Format("{0}|{1}", "zdy1", z1Info));
            frrr.Add(string.Format("{0}|{1}", "jedx", jedx));
            frrr.Add(string.Format("{0}|{1}", "khinfo", khinfo));
            frrr.Add(string.Format("{0}|{1}", "shdz", shdz));
            frrr.Add(string.Format("{0}|{1}", "lxdh", lxdh));
            frrr.Add(string.Format("{0}|{1}", "djmc", djmc));
            frrr.Add(string.Format("{0}|{1}", "qzw1", AppCore.AppSettings.Qzw1_ckd));
            frrr.Add(string.Format("{0}|{1}", "qzw2", AppCore.AppSettings.Qzw2_ckd));
            frrr.Add(string.Format("{0}|{1}", "qzw3", AppCore.AppSettings.Qzw3_ckd));
            frrr.Add(string.Format("{0}|{1}", "z1", z1));
            frrr.Add(string.Format("{0}|{1}", "z2", z2));
            frrr.Add(string.Format("{0}|{1}", "z3", z3));

            frrr.Add(string.Format("{0}|{1}", "btinfo", AppCore.AppSettings.btInfo_ckd));
            // The bm entry is added only when PrintLogo is 1; otherwise the list has no bm key at
            // all.
            if (AppCore.AppSettings.PrintLogo == 1)
            {
                bl = string.Format("file:///{0}{1}", AppCore.AppSettings.AppPath, AppCore.AppSettings.PrintLogoFilename);
                frrr.Add(string.Format("{0}|{1}", "bm", bl));
            }


            // Show opens the print window without blocking, so this method returns while the
            // window stays open.
            FrmDanPrint f1 = new FrmDanPrint(ds, rdlcName, frrr, dtCK.TableName);
            f1.Show();
        }


        /// <summary>
        /// 打印标准格式单据
        /// </summary>
        private void PrintDanNew(string rptFileName)
        {
            // Same permission gate as PrintDan: qxpass with 7 and "i07", returning before any data
            // is built.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 7, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataSet ds = new DataSet();
            DataTable dtCK = new DataTable();

            dtCK = GetDgvToTable(dgvDetail, 0);
            // This path names the table "ckdmx" rather than "ckd", and ReportPreviewForm below
            // receives the table itself rather than the DataSet.
            dtCK.TableName = "ckdmx";

            ds.Tables.Add(dtCK);

            string gsmc = string.Empty;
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
            string jedx = string.Empty;

            string khinfo = "";
            string shdz = "";
            string lxdh = "";
            string djmc = "";

            string z1 = "";
            string z2 = "";
            string z3 = "";


            jedx = string.Format("{0}({1}元)", BomListBuilder.ToDaXie(txtYsje.Text), txtYsje.Text);
            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppCore.AppSettings.zbMc;
            }
            else
            {
                gsmc = AppCore.AppSettings.softuser.mc;
            }
            tm2 = this.Text;
            tm1 = string.Format("{0}", txtDanID.Text);
            tm2 = string.Format("{0}", txtDanIDys.Text);
            mr = string.Format("{0}", OrderDatePicker.Value.ToString("yyyy-MM-dd")); ;
            mm2 = string.Format("{0}", VoucherTypeBox.Text);//业务类型
            bl = string.Format("{0}", PartnerCombo.Text);
            mr2 = string.Format("{0}", HandlerBox.Text);
            fz = string.Format("{0}", VoucherNoteBox.Text);
            br = AppCore.AppSettings.softuser.bq;

            string z1Info = string.Format("{0}:", lblckzdy1.Text);
            // Same tb_02 lookup as PrintDan, with single quotes doubled. A partner with no row
            // leaves address and phone empty.
            DataTable dttemp = AppCore.Sub.GetDt(string.Format("select * from tb_02 where s01='{0}'", PartnerCombo.Text.Replace("'", "''")));
            string dz_temp = "";
            string tel_temp = "";
            if (dttemp.Rows.Count > 0)
            {
                dz_temp = dttemp.Rows[0]["s02"].ToString();
                tel_temp = string.Format("{0}", dttemp.Rows[0]["s03"].ToString());
            }
            khinfo = string.Format("{0}", AppCore.AppSettings.khInfo_ckd);
            shdz = string.Format("{0}", dz_temp);
            lxdh = string.Format("{0}", tel_temp);
            djmc = string.Format("{0}", AppCore.AppSettings.Djmc_ckd);
            z1 = dgvDetail.Columns["z1"].HeaderText;
            z2 = dgvDetail.Columns["z2"].HeaderText;
            z3 = dgvDetail.Columns["z3"].HeaderText;

            ArrayList frrr = new ArrayList();
            // gsmc holds the company name chosen above by iPrintZbMc.
            frrr.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            frrr.Add(string.Format("{0}|{1}", "s1", AppCore.AppSettings.khInfo_ckd));
            // x1 depends on IsTrial: a value of 1 prints softuser.bq, and any other value prints
            // btInfo_ckd.
            if (AppCore.AppSettings.IsTrial == 1)
            {
                frrr.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            }
            else
            {
                frrr.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.btInfo_ckd));
            }
            frrr.Add(string.Format("{0}|{1}", "p1", AppCore.AppSettings.Djmc_ckd));
            frrr.Add(string.Format("{0}|{1}", "p2", txtDanID.Text));
            frrr.Add(string.Format("{0}|{1}", "p3", PartnerCombo.Text));
            // Address and phone are joined by one space, so address "A" and phone "B" give "A B".
            // With no tb_02 match, the value is a single space.
            frrr.Add(string.Format("{0}|{1}", "p4", string.Format("{0} {1}", shdz, lxdh)));
            // This label suffix is a full-width colon, while z1Info above ends in an ASCII colon.
            frrr.Add(string.Format("{0}|{1}", "p5", string.Format("{0}：", lblckzdy1.Text)));
            frrr.Add(string.Format("{0}|{1}", "p6", txtDanIDys.Text));
            frrr.Add(string.Format("{0}|{1}", "p7", OrderDatePicker.Value.ToString("yyyy-MM-dd")));
            frrr.Add(string.Format("{0}|{1}", "p9", VoucherTypeBox.Text));
            frrr.Add(string.Format("{0}|{1}", "p10", VoucherNoteBox.Text));
            frrr.Add(string.Format("{0}|{1}", "p11", AppCore.AppSettings.Qzw1_ckd));
            frrr.Add(string.Format("{0}|{1}", "p12", AppCore.AppSettings.Qzw2_ckd));
            frrr.Add(string.Format("{0}|{1}", "p13", AppCore.AppSettings.Qzw3_ckd));
            // p14 is the same ToDaXie-plus-number text that jedx holds, with a fixed caption in
            // front.
            frrr.Add(string.Format("{0}|{1}", "p14", string.Format("金额(大写)：{0}({1}元)", BomListBuilder.ToDaXie(txtYsje.Text), txtYsje.Text)));
            frrr.Add(string.Format("{0}|{1}", "p15", z1));
            frrr.Add(string.Format("{0}|{1}", "p16", z2));
            frrr.Add(string.Format("{0}|{1}", "p17", z3));

            // p19 and p20 are both added on every call, and both are empty strings.
            string 整单备注="";
            frrr.Add(string.Format("{0}|{1}", "p19", ""));
            frrr.Add(string.Format("{0}|{1}", "p20", 整单备注));

            // p8 follows the visibility of lblScdh. When it is shown, the ProductionNoCombo text
            // is printed after a caption; otherwise p8 is still added, but empty.
            if (lblScdh.Visible)
            {
                frrr.Add(string.Format("{0}|{1}", "p8", string.Format("生产单号：{0}", ProductionNoCombo.Text)));
            }
            else
            {
                frrr.Add(string.Format("{0}|{1}", "p8", ""));
            }

            // p18 works the same way for OrderNoLabel and OrderNoBox, so the key is present
            // whether or not the order number is shown.
            if (OrderNoLabel.Visible)
            {
                frrr.Add(string.Format("{0}|{1}", "p18", string.Format("订单号码：{0}", OrderNoBox.Text)));
            }
            else
            {
                frrr.Add(string.Format("{0}|{1}", "p18", ""));
            }

            // ReportPreviewForm receives the detail table, the report file name and the key|value
            // list. p8 and p18 were added last, so the list is not in key order.
            ReportPreviewForm f1 = new ReportPreviewForm(dtCK, rptFileName, frrr);
            f1.Show();

        }
    }
}
