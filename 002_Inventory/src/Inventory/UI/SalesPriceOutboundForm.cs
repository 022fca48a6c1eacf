/*
 * Holds the sales outbound slip form: a detail grid of products, header fields for the slip,
 * search controls, and toolbar and print menus. The constructor ties a SQL-list delegate to
 * ExecuteSqlList. tdStart and tdStop run a modal wait dialog on a separate thread, using static
 * state shared by every instance of the form. The dialog closes itself once AppSettings.EndTD is
 * set. The two print paths each check the operator's permission and copy dgvDetail into a
 * DataTable. They then build a list of "key|value" strings from the header controls and settings,
 * and hand both to a print or preview form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using AppCore;
using Microsoft.VisualBasic.PowerPacks;


namespace Inventory.UI
{
    public partial class SalesPriceOutboundForm : Form
    {
        /// <summary>
        /// Static, so one wait thread is shared by all open instances of this form. tdStart
        /// replaces it, tdStop aborts it and clears it, and ShowWaitFrm is the code that runs on
        /// it.
        /// </summary>
        private static Thread waitThread;

        /// <summary>
        /// Created in the constructor around ExecuteSqlList, so calling it runs a list of SQL
        /// statements passed in as a plain object.
        /// </summary>
        public SalesPriceOutboundForm._dexesqlstrlst sqlExecutor;

        /// <summary>
        /// Static flag that tdStart sets to true and tdStop sets to false, alongside the wait
        /// thread's lifetime.
        /// </summary>
        private static bool isRuning;
        /// <summary>
        /// The '|' matches the separator used inside the "key|value" print parameters and the
        /// "column|1|format" sum specifications built below.
        /// </summary>
        private readonly char[] pipeSeparator = new char[1] { '|' };

        private string sqlstr_DanList;

        private bool isAdd;

        private int voucherKind;

        public DataGridViewTextBoxEditingControl dgvTxt;

        private IContainer components;
        private ToolStrip toolbarStrip;
        private ToolStripButton tsbZJ;
        private ToolStripButton tsbXG;
        private ToolStripButton tsbSC;
        private ToolStripButton saveEditButton;
        private ToolStripButton saveButton;
        private ToolStripButton cancelButton;
        private ToolStripButton tsbCZ;
        private ToolStripButton tsbDr;
        private ToolStripButton tsbDC;
        private ToolStripButton tsbFH;
        private TabPage tabSearch;
        private Label LblID;
        private TabPage tabDetail;
        private TabControl detailTabs;
        private DataGridView dgvDetail;
        private Label LblTitel;
        private GroupBox groupHeader;
        private ComboBox cmbDanLx;
        private Label label3;
        private Label customTextLabel;
        private Label label1;
        private DateTimePicker documentDate;
        private TextBox txtDanID;
        private Label LblS02;
        private Label LblS03;
        private Label LblS01;
        private Label LblS09;
        private TextBox documentRemark;
        private ContextMenuStrip MeuDgvDetail;
        private ToolStripMenuItem meuDelRow;
        private Button btnDelRow;
        private ContextMenuStrip rMnu_dgvdanlist;
        private ToolStripMenuItem rMnu01;
        private ContextMenuStrip tcmenu_copy;
        private ToolStripMenuItem menu01;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;
        private TextBox txtOperator;
        private GroupBox groupItems;
        private TextBox txtSearchRemark;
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
        private DateTimePicker dateTo;
        private DateTimePicker dtFrom;
        private Button btnSearch;
        private ComboBox cmbXgdwCz;
        private ComboBox cmbSearchKind;
        private ComboBox cmbSearchOperator;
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
        private CheckBox useCostPrice;
        private CheckBox bomCheck;
        private Button btnProductLookup;
        private Button btnAnalyze;
        private TextBox setCountBox;
        private Label lblrkts;
        private TextBox productSpecBox;
        private Label lblpmgg;
        private TextBox productCodeBox;
        private Label lblcpbcp;
        private TextBox txtScan;
        private CheckBox chkScan;
        private ComboBox CmbYsdhCz;
        private ComboBox txtDanIDys;
        private TextBox salesAmountBox;
        private Label lblXsje;
        private ComboBox settlementCombo;
        private Label lblZkl;
        private ComboBox discountCombo;
        private TextBox txtYsje;
        private Label lblYsje;
        private Label lblSt;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem p自定义纸张设置ToolStripMenuItem;
        public ComboBox cmbXgdw;
        private ToolStripDropDownButton tsbYrdj;
        private ToolStripMenuItem tsbYrsctzd;
        private ToolStripMenuItem tsbPrinDanLb01;
        private ComboBox orderNoCombo;
        private Label lblDdhm;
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
        private ShapeContainer shapeContainer1;
        private LineShape lineShape1;
        private Button btn_Select;
        private ComboBox bomLevelCombo;
        private ToolStripButton tsbSh;
        private ToolStripButton tsbFs;
        private ComboBox cmbScdh;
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
        private DataGridViewTextBoxColumn codeColumn;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colSpec;
        private DataGridViewTextBoxColumn categoryColumn;
        private DataGridViewTextBoxColumn colUnit;
        private DataGridViewTextBoxColumn colQuantity;
        private DataGridViewTextBoxColumn colPrice;
        private DataGridViewTextBoxColumn amountColumn;
        private DataGridViewTextBoxColumn colRemark;
        private DataGridViewTextBoxColumn weightColumn;
        private DataGridViewTextBoxColumn extra1Column;
        private DataGridViewTextBoxColumn extra2Column;
        private DataGridViewTextBoxColumn extra3Column;
        private DataGridViewTextBoxColumn colS20;
        private Label cmbShr;
        private Label label6;
        private DataGridViewCheckBoxColumn colCheck;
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
        private DataGridViewTextBoxColumn ysje;
        private DataGridViewTextBoxColumn xsje;
        private DataGridViewTextBoxColumn jsfs;
        private DataGridViewTextBoxColumn colSubtotal;
        private DataGridViewTextBoxColumn colOrderNo;
        private DataGridViewTextBoxColumn colProductionNo;
        private DataGridViewTextBoxColumn danshr;
        private ComboBox cmbShzt;
        private ToolStripMenuItem 自定义纸张设置方法教程ToolStripMenuItem;
        private ToolStripMenuItem tsbPrintMyself_Mx;

        /// <summary>
        /// InitializeComponent must run first so every control exists before any other code touches
        /// the form. The delegate is then bound to this instance's ExecuteSqlList.
        /// </summary>
        public SalesPriceOutboundForm()
        {
            InitializeComponent();
            sqlExecutor = new _dexesqlstrlst(ExecuteSqlList);
        }

        /// <summary>
        /// Runs on waitThread, so IsAlive is true when it is reached through tdStart. It shows the
        /// wait dialog modally and blocks this thread until the dialog closes.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (waitThread.IsAlive)
            {
                frmWaiting frmWaiting = new frmWaiting("正在保存并刷新库存数据！请稍候...");
                // A Forms timer ticks on the thread that pumps the dialog's message loop, which is
                // this wait thread. The Tick handler can therefore close the dialog directly,
                // without marshalling to another thread. The dialog's state is checked every 100
                // ms.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
                // The timer is stopped before Close so it cannot tick again on a closing dialog.
                // Closing ends ShowDialog, and the wait thread then finishes. If EndTD is never
                // set, only tdStop's Abort ends the thread.
                t.Tick += delegate { if (AppCore.AppSettings.EndTD) { t.Stop(); frmWaiting.Close(); } };
                t.Start();
                frmWaiting.ShowDialog();
            }
        }

        /// <summary>
        /// The argument is typed object so it fits the delegate signature. The `as` cast yields
        /// null when the object is not an ArrayList, and that null is what Sub.ExeSqllst then
        /// receives.
        /// </summary>
        public void ExecuteSqlList(object _sql)
        {
            ArrayList sqlLst = _sql as ArrayList;
            Sub.ExeSqllst(sqlLst);
        }

        /// <summary>
        /// Any earlier thread reference is simply overwritten and is not stopped here. Callers pair
        /// each tdStart with a tdStop.
        /// </summary>
        private void tdStart()
        {
            isRuning = true;
            waitThread = null;
            waitThread = new Thread(ShowWaitFrm);
            waitThread.Start();
        }

        /// <summary>
        /// Must follow a tdStart. After an earlier tdStop, or with no tdStart at all, waitThread is
        /// null and the Abort call throws NullReferenceException. Abort ends the wait thread even
        /// if EndTD was never set.
        /// </summary>
        private void tdStop()
        {
            isRuning = false;
            waitThread.Abort();
            waitThread = null;
        }

        /// <summary>
        /// Each entry has the form "column|1|format". For example, "je|1|" plus the amount format
        /// from AppSettings.XswFmtStr_Je. The zl column reuses the quantity format rather than
        /// having its own. BomListBuilder.dgvSumOrAvg applies these entries to dgvDetail.
        /// </summary>
        private void exedgvDetailSum()
        {
            ArrayList sumColumns = new ArrayList();
            sumColumns.Add(string.Format("sl|1|{0}", AppSettings.XswFmtStr_Sl));
            sumColumns.Add(string.Format("je|1|{0}", AppSettings.XswFmtStr_Je));
            sumColumns.Add(string.Format("zl|1|{0}", AppSettings.XswFmtStr_Sl));
            BomListBuilder.dgvSumOrAvg(dgvDetail, sumColumns);
        }

        /// <summary>
        /// Prints the current slip through FrmDanPrint using the report named by rdlcName. The
        /// permission check uses the operator code, 42 and "i07"; when it fails, a message is shown
        /// and nothing is printed. Next, the detail grid becomes a table named "ckd", and header
        /// values are read from the form's controls. The partner's address and phone come from
        /// tb_02. All of these become "key|value" strings that the report reads.
        /// </summary>
        private void PrintDan(string rdlcName)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 42, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet dataSet = new DataSet();
            DataTable dt = new DataTable();
            // The empty DataTable created on the previous line is replaced by the table
            // GetDgvToTable builds from dgvDetail.
            dt = GetDgvToTable(dgvDetail, 0);
            // The table name is what the report's data source refers to. PrintDanNew uses "ckdmx"
            // instead, so each report format expects its own name.
            dt.TableName = "ckd";
            dataSet.Tables.Add(dt);
            string companyName = string.Empty;
            string slipNo = string.Empty;
            string slipType = string.Empty;
            string sourceNo = string.Empty;
            string partner = string.Empty;
            string slipDate = string.Empty;
            string operatorName = string.Empty;
            string remark = string.Empty;
            string footerText = string.Empty;
            string footerRight = string.Empty;
            string logoUrl = string.Empty;
            string customCaption = string.Empty;
            string amountInWords = "";
            string customerInfo = "";
            string deliveryAddress = "";
            string phone = "";
            string slipTitle = "";
            string custom1Caption = "";
            string custom2Caption = "";
            string custom3Caption = "";
            // Combines the value BomListBuilder.ToDaXie returns for the total text with the raw
            // total and 元 in parentheses. For example, a total of "100.00" gives that converted
            // text followed by "(100.00元)".
            amountInWords = $"{BomListBuilder.ToDaXie(txtYsje.Text)}({txtYsje.Text}元)";
            // AppSettings.zbMc is printed only when iPrintZbMc equals 1. Any other value prints
            // softuser.mc.
            companyName = ((AppSettings.iPrintZbMc != 1) ? AppSettings.softuser.mc : AppSettings.zbMc);
            slipNo = $"{txtDanID.Text}";
            sourceNo = $"{txtDanIDys.Text}";
            slipDate = $"{documentDate.Value.ToString("yyyy-MM-dd")}";
            slipType = $"{cmbDanLx.Text}";
            partner = $"{cmbXgdw.Text}";
            operatorName = $"{txtOperator.Text}";
            remark = $"{documentRemark.Text}";
            footerText = AppSettings.softuser.bq;
            customCaption = $"{customTextLabel.Text}:";
            // Single quotes in the partner name are doubled before being placed in the SQL
            // literal. For example, O'Neil becomes O''Neil and still matches the s01 value. Only
            // the first matching row is used. With no match, address and phone stay empty strings.
            DataTable partnerRows = Sub.GetDt($"select * from tb_02 where s01='{cmbXgdw.Text.Replace("'", "''")}'");
            string partnerAddress = "";
            string partnerPhone = "";
            if (partnerRows.Rows.Count > 0)
            {
                partnerAddress = partnerRows.Rows[0]["s02"].ToString();
                partnerPhone = $"{partnerRows.Rows[0]["s03"].ToString()}";
            }
            customerInfo = $"{AppSettings.khInfo_ckd}";
            deliveryAddress = $"{partnerAddress}";
            phone = $"{partnerPhone}";
            slipTitle = $"{AppSettings.Djmc_ckd}";
            // The report captions follow whatever headers the grid's z1, z2 and z3 columns
            // currently show. Those three columns must exist, because a missing column name
            // returns null and reading HeaderText then throws.
            custom1Caption = dgvDetail.Columns["z1"].HeaderText;
            custom2Caption = dgvDetail.Columns["z2"].HeaderText;
            custom3Caption = dgvDetail.Columns["z3"].HeaderText;
            // Each entry is the report parameter name, a '|', and then its value. tm2 carries this
            // form's window caption. br is always empty because footerRight is never assigned.
            ArrayList lstVar = new ArrayList
            {
                $"{"tm1"}|{companyName}",
                $"{"tm2"}|{Text}",
                $"{"ml"}|{slipNo}",
                $"{"mm"}|{sourceNo}",
                $"{"mr"}|{slipType}",
                $"{"ml2"}|{partner}",
                $"{"mm2"}|{slipDate}",
                $"{"mr2"}|{operatorName}",
                $"{"fz"}|{remark}",
                $"{"bl"}|{footerText}",
                $"{"br"}|{footerRight}",
                $"{"url"}|{"http://www.vendor-site.example"}",
                $"{"zdy1"}|{customCaption}",
                $"{"jedx"}|{amountInWords}",
                $"{"khinfo"}|{customerInfo}",
                $"{"shdz"}|{deliveryAddress}",
                $"{"lxdh"}|{phone}",
                $"{"djmc"}|{slipTitle}",
                $"{"qzw1"}|{AppSettings.Qzw1_ckd}",
                $"{"qzw2"}|{AppSettings.Qzw2_ckd}",
                $"{"qzw3"}|{AppSettings.Qzw3_ckd}",
                $"{"z1"}|{custom1Caption}",
                $"{"z2"}|{custom2Caption}",
                $"{"z3"}|{custom3Caption}",
                $"{"btinfo"}|{AppSettings.btInfo_ckd}"
            };
            if (AppSettings.PrintLogo == 1)
            {
                logoUrl = $"file:///{AppSettings.AppPath}{AppSettings.PrintLogoFilename}";
                lstVar.Add($"{"bm"}|{logoUrl}");
            }
            // Shown modelessly, so this method returns while the print window stays open.
            FrmDanPrint frmDanPrint = new FrmDanPrint(dataSet, rdlcName, lstVar, dt.TableName);
            frmDanPrint.Show();
        }
        /// <summary>
        /// Newer print path that feeds ReportPreviewForm with the report file rptFileName. It uses
        /// the same permission check and partner lookup as PrintDan. The table is named "ckdmx",
        /// and the parameters use gsmc, s1, x1 and p1 to p20 instead of PrintDan's keys.
        /// </summary>
        private void PrintDanNew(string rptFileName)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 42, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet dataSet = new DataSet();
            DataTable dt = new DataTable();
            dt = GetDgvToTable(dgvDetail, 0);


            dt.TableName = "ckdmx";
            dataSet.Tables.Add(dt);

            string companyName = string.Empty;
            companyName = ((AppSettings.iPrintZbMc != 1) ? AppSettings.softuser.mc : AppSettings.zbMc);
            DataTable partnerRows = Sub.GetDt($"select * from tb_02 where s01='{cmbXgdw.Text.Replace("'", "''")}'");
            string partnerAddress = "";
            string partnerPhone = "";
            if (partnerRows.Rows.Count > 0)
            {
                partnerAddress = partnerRows.Rows[0]["s02"].ToString();
                partnerPhone = $"{partnerRows.Rows[0]["s03"].ToString()}";
            }
            string deliveryAddress = $"{partnerAddress}";
            string phone = $"{partnerPhone}";
            string custom1Caption = dgvDetail.Columns["z1"].HeaderText;
            string custom2Caption = dgvDetail.Columns["z2"].HeaderText;
            string custom3Caption = dgvDetail.Columns["z3"].HeaderText;
            // x1 shows softuser.bq when IsTrial is 1, and btInfo_ckd otherwise. p4 joins the
            // address and phone with a single space, so an empty address leaves a leading space.
            // p5 ends in a full-width colon, while PrintDan appends an ASCII one.
            ArrayList lstVar = new ArrayList
            {
                $"{"gsmc"}|{companyName}",

                $"{"s1"}|{AppSettings.khInfo_ckd}",
                $"{"x1"}|{(AppSettings.IsTrial == 1 ? AppSettings.softuser.bq : AppSettings.btInfo_ckd)}",

                $"{"p1"}|{AppSettings.Djmc_ckd}",
                $"{"p2"}|{txtDanID.Text}",                
                $"{"p3"}|{cmbXgdw.Text}",
                $"{"p4"}|{deliveryAddress} {phone}",
                $"{"p5"}|{$"{customTextLabel.Text}："}",
                $"{"p6"}|{txtDanIDys.Text}",
                $"{"p7"}|{documentDate.Value.ToString("yyyy-MM-dd")}",
                $"{"p9"}|{cmbDanLx.Text}",
                $"{"p10"}|{documentRemark.Text}",
                $"{"p11"}|{AppSettings.Qzw1_ckd}",
                $"{"p12"}|{AppSettings.Qzw2_ckd}",
                $"{"p13"}|{AppSettings.Qzw3_ckd}",
                $"{"p14"}|{$"金额(大写)：{BomListBuilder.ToDaXie(txtYsje.Text)}({txtYsje.Text}元)"}",

                $"{"p15"}|{custom1Caption}",
                $"{"p16"}|{custom2Caption}",
                $"{"p17"}|{custom3Caption}",
            };

            string a4 = "";
            // Reads d09 from the first tb_05 row whose s01 equals the slip number, with quotes
            // doubled as above. It is formatted with the amount format. For example, with a format
            // of "{0:0.00}" a value of 1234.5 becomes "1234.50" inside the p20 text.
            decimal l = BomListBuilder.GetOneDecimal($"select top 1 d09 from tb_05 where s01='{txtDanID.Text.Replace("'", "''")}'");
            a4 = $"累计欠款：{string.Format(AppSettings.XswFmtStr_Je, l)}元";
            // p19 is always sent as an empty value.
            lstVar.Add($"{"p19"}|{""}");
            lstVar.Add($"{"p20"}|{a4}");

            // p8 carries the production number with its label only while lblScdh is visible.
            // Otherwise it is sent as an empty string, so the key is always present for the
            // report.
            if (lblScdh.Visible)
            {
                lstVar.Add($"{"p8"}|{$"生产单号：{cmbScdh.Text}"}");
            }
            else
            {
                lstVar.Add($"{"p8"}|{""}");
            }
            // Same rule for p18: the order number and its label are sent only while lblDdhm is
            // visible, and an empty value is sent otherwise.
            if (lblDdhm.Visible)
            {
                lstVar.Add($"{"p18"}|{$"订单号码：{orderNoCombo.Text}"}");
            }
            else
            {
                lstVar.Add($"{"p18"}|{""}");
            }

            // The preview form receives the DataTable itself along with the report file and
            // parameter list. It is shown modelessly, like FrmDanPrint.
            ReportPreviewForm frm = new ReportPreviewForm(dt, rptFileName, lstVar);
            frm.Show();
        }
    }
}
