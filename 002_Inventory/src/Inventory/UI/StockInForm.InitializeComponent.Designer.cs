using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Inventory.UI//命名空间
{

    /// <summary>
    /// 入库
    /// </summary>
    public partial class StockInForm : Form
    {
        /// <summary>
        /// Builds the receipt list and editor tabs; runtime lookups use the Name values set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockInForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbZJ = new System.Windows.Forms.ToolStripButton();
            this.tsbXG = new System.Windows.Forms.ToolStripButton();
            this.tsbSC = new System.Windows.Forms.ToolStripButton();
            this.SaveToolButton = new System.Windows.Forms.ToolStripButton();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.CancelToolButton = new System.Windows.Forms.ToolStripButton();
            this.tsbSh = new System.Windows.Forms.ToolStripButton();
            this.tsbFs = new System.Windows.Forms.ToolStripButton();
            this.tsbDr = new System.Windows.Forms.ToolStripButton();
            this.tsbDY = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrintDanLb01 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdanlb01b = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprintA4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprintA4_Je = new System.Windows.Forms.ToolStripMenuItem();
            this.标准格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.加1列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.加2列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.加3列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprintA4_Sl = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprint240x93 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprint240x93_Je = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprint240x93_Sl = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprint240x140 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprint240x140_Je = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprint240x140_Sl = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprint240x280 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprint240x280_Je = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprint240x280_Sl = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem45 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem46 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem47 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem48 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprint210x140 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprint210x140_Je = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmprint210x140_Sl = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem44 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem49 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem50 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintNew = new System.Windows.Forms.ToolStripMenuItem();
            this.打印我的专用模版ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint21_24 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印240x280ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.p自定义纸张设置工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义纸张设置方法教程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbYrdj = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbYrsctzd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.TsbYrsctzdCp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbCZ = new System.Windows.Forms.ToolStripButton();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.Tp02 = new System.Windows.Forms.TabPage();
            this.HandlerLabel = new System.Windows.Forms.Label();
            this.cmbShr = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.bomCalcModeBox = new System.Windows.Forms.ComboBox();
            this.chkAutoCK = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSt = new System.Windows.Forms.Label();
            this.payableAmountBox = new System.Windows.Forms.TextBox();
            this.lblYfje = new System.Windows.Forms.Label();
            this.DiscountCombo = new System.Windows.Forms.ComboBox();
            this.lblZkl = new System.Windows.Forms.Label();
            this.SettlementCombo = new System.Windows.Forms.ComboBox();
            this.PaidAmountText = new System.Windows.Forms.TextBox();
            this.lblXfje = new System.Windows.Forms.Label();
            this.txtScan = new System.Windows.Forms.TextBox();
            this.chkScan = new System.Windows.Forms.CheckBox();
            this.DetailGroup = new System.Windows.Forms.GroupBox();
            this.txtDanIDys = new System.Windows.Forms.ComboBox();
            this.CustomFieldLabel = new System.Windows.Forms.Label();
            this.BomMultiplierCombo = new System.Windows.Forms.ComboBox();
            this.ReceiptTypeCombo = new System.Windows.Forms.ComboBox();
            this.FieldLabel2 = new System.Windows.Forms.Label();
            this.btn_Select = new System.Windows.Forms.Button();
            this.purchaseOrderBox = new System.Windows.Forms.ComboBox();
            this.lblCgdd = new System.Windows.Forms.Label();
            this.BomCheck = new System.Windows.Forms.CheckBox();
            this.productionOrderBox = new System.Windows.Forms.ComboBox();
            this.lblddhm = new System.Windows.Forms.Label();
            this.btcpbcp = new System.Windows.Forms.Button();
            this.btfx = new System.Windows.Forms.Button();
            this.SetCountText = new System.Windows.Forms.TextBox();
            this.lblrkts = new System.Windows.Forms.Label();
            this.ProductText = new System.Windows.Forms.TextBox();
            this.lblpmgg = new System.Windows.Forms.Label();
            this.ProductCodeText = new System.Windows.Forms.TextBox();
            this.lblcpbcp = new System.Windows.Forms.Label();
            this.SupplierCombo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DocDatePicker = new System.Windows.Forms.DateTimePicker();
            this.txtDanID = new System.Windows.Forms.TextBox();
            this.FieldLabel3 = new System.Windows.Forms.Label();
            this.FieldLabel1 = new System.Windows.Forms.Label();
            this.LblS09 = new System.Windows.Forms.Label();
            this.RemarkText = new System.Windows.Forms.TextBox();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemarkColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customField20Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblTitel = new System.Windows.Forms.Label();
            this.LblID = new System.Windows.Forms.Label();
            this.btnDelRow = new System.Windows.Forms.Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Tp01 = new System.Windows.Forms.TabPage();
            this.GpbXm = new System.Windows.Forms.GroupBox();
            this.cmbShzt = new System.Windows.Forms.ComboBox();
            this.cmbScdhCz = new System.Windows.Forms.ComboBox();
            this.cmbCgdhCz = new System.Windows.Forms.ComboBox();
            this.CmbYsdhCz = new System.Windows.Forms.ComboBox();
            this.lblCgdhcz = new System.Windows.Forms.Label();
            this.CmbDjfzCz = new System.Windows.Forms.TextBox();
            this.cmbDhCz = new System.Windows.Forms.TextBox();
            this.lblScdhcz = new System.Windows.Forms.Label();
            this.cmbJeCz = new System.Windows.Forms.TextBox();
            this.gxfCgdh = new System.Windows.Forms.ComboBox();
            this.cmbSlCz = new System.Windows.Forms.TextBox();
            this.gxfScdh = new System.Windows.Forms.ComboBox();
            this.cmbJbrGxf = new System.Windows.Forms.ComboBox();
            this.cmbDjlxGxf = new System.Windows.Forms.ComboBox();
            this.cmbDjhmGxf = new System.Windows.Forms.ComboBox();
            this.cmbYsdhGxf = new System.Windows.Forms.ComboBox();
            this.cmbDjfzGxf = new System.Windows.Forms.ComboBox();
            this.cmbXgdwGxf = new System.Windows.Forms.ComboBox();
            this.cmbJeGxf = new System.Windows.Forms.ComboBox();
            this.cmbSlgxf = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ToDatePicker = new System.Windows.Forms.DateTimePicker();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.Bt_Cz = new System.Windows.Forms.Button();
            this.cmbXgdwCz = new System.Windows.Forms.ComboBox();
            this.CmbDjlxCz = new System.Windows.Forms.ComboBox();
            this.CmbJbrCz = new System.Windows.Forms.ComboBox();
            this.LblS08cz = new System.Windows.Forms.Label();
            this.LblS01cz = new System.Windows.Forms.Label();
            this.LblS06cz = new System.Windows.Forms.Label();
            this.LblS07cz = new System.Windows.Forms.Label();
            this.LblS04cz = new System.Windows.Forms.Label();
            this.LblS02cz = new System.Windows.Forms.Label();
            this.LblS03cz = new System.Windows.Forms.Label();
            this.LblS05cz = new System.Windows.Forms.Label();
            this.dgvDanList = new System.Windows.Forms.DataGridView();
            this.SelectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dandh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danysdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danfsrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dandjlx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danxgdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dansl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danjbr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danfz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zkl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yfje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xfje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsfs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SortColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddhm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cgdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danshr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainTabs = new System.Windows.Forms.TabControl();
            this.MeuDgvDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.meuDelRow = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_dgvdanlist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rMnu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_dandetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rMnu_dgvdandetail_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbPrintMyself_Mx = new System.Windows.Forms.ToolStripMenuItem();
            this.TSxm.SuspendLayout();
            this.Tp02.SuspendLayout();
            this.DetailGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.Tp01.SuspendLayout();
            this.GpbXm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanList)).BeginInit();
            this.MainTabs.SuspendLayout();
            this.MeuDgvDetail.SuspendLayout();
            this.rMnu_dgvdanlist.SuspendLayout();
            this.rMnu_dandetail.SuspendLayout();
            this.ztl.SuspendLayout();
            this.SuspendLayout();
            // 
            // TSxm
            // 
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbZJ,
            this.tsbXG,
            this.tsbSC,
            this.SaveToolButton,
            this.saveButton,
            this.CancelToolButton,
            this.tsbSh,
            this.tsbFs,
            this.tsbDr,
            this.tsbDY,
            this.tsbYrdj,
            this.tsbCZ,
            this.tsbDC,
            this.tsbFH,
            this.toolStripLabel1});
            this.TSxm.Location = new System.Drawing.Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new System.Drawing.Size(929, 25);
            this.TSxm.TabIndex = 5;
            // 
            // tsbZJ
            // 
            this.tsbZJ.Image = ((System.Drawing.Image)(resources.GetObject("tsbZJ.Image")));
            this.tsbZJ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZJ.Name = "tsbZJ";
            this.tsbZJ.Size = new System.Drawing.Size(68, 22);
            this.tsbZJ.Text = "增加(&A)";
            this.tsbZJ.Click += new System.EventHandler(this.tsbZJ_Click);
            // 
            // tsbXG
            // 
            this.tsbXG.Image = ((System.Drawing.Image)(resources.GetObject("tsbXG.Image")));
            this.tsbXG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXG.Name = "tsbXG";
            this.tsbXG.Size = new System.Drawing.Size(68, 22);
            this.tsbXG.Text = "修改(&X)";
            this.tsbXG.Click += new System.EventHandler(this.tsbXG_Click);
            // 
            // tsbSC
            // 
            this.tsbSC.Image = ((System.Drawing.Image)(resources.GetObject("tsbSC.Image")));
            this.tsbSC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSC.Name = "tsbSC";
            this.tsbSC.Size = new System.Drawing.Size(69, 22);
            this.tsbSC.Text = "删除(&D)";
            this.tsbSC.Click += new System.EventHandler(this.tsbSC_Click);
            // 
            // SaveToolButton
            // 
            this.SaveToolButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SaveToolButton.ForeColor = System.Drawing.Color.Red;
            this.SaveToolButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbXgBC.Image")));
            this.SaveToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveToolButton.Name = "tsbXgBC";
            this.SaveToolButton.Size = new System.Drawing.Size(93, 22);
            this.SaveToolButton.Text = "保存生效(&S)";
            this.SaveToolButton.Click += new System.EventHandler(this.tsbXgBC_Click);
            // 
            // saveButton
            // 
            this.saveButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.saveButton.ForeColor = System.Drawing.Color.Red;
            this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbBC.Image")));
            this.saveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveButton.Name = "tsbBC";
            this.saveButton.Size = new System.Drawing.Size(93, 22);
            this.saveButton.Text = "保存生效(&S)";
            this.saveButton.Click += new System.EventHandler(this.tsbBC_Click);
            // 
            // CancelToolButton
            // 
            this.CancelToolButton.Image = global::Inventory.UI.Properties.Resources.IconQx;
            this.CancelToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CancelToolButton.Name = "tsbQX";
            this.CancelToolButton.Size = new System.Drawing.Size(68, 22);
            this.CancelToolButton.Text = "取消(&C)";
            this.CancelToolButton.Click += new System.EventHandler(this.tsbQX_Click);
            // 
            // tsbSh
            // 
            this.tsbSh.Image = ((System.Drawing.Image)(resources.GetObject("tsbSh.Image")));
            this.tsbSh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSh.Name = "tsbSh";
            this.tsbSh.Size = new System.Drawing.Size(69, 22);
            this.tsbSh.Text = "审核(&H)";
            this.tsbSh.Click += new System.EventHandler(this.tsbSh_Click);
            // 
            // tsbFs
            // 
            this.tsbFs.Image = ((System.Drawing.Image)(resources.GetObject("tsbFs.Image")));
            this.tsbFs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFs.Name = "tsbFs";
            this.tsbFs.Size = new System.Drawing.Size(78, 22);
            this.tsbFs.Text = "反审核(&F)";
            this.tsbFs.Click += new System.EventHandler(this.tsbFs_Click);
            // 
            // tsbDr
            // 
            this.tsbDr.Image = ((System.Drawing.Image)(resources.GetObject("tsbDr.Image")));
            this.tsbDr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDr.Name = "tsbDr";
            this.tsbDr.Size = new System.Drawing.Size(112, 22);
            this.tsbDr.Text = "从EXCEL导入(&I)";
            this.tsbDr.Click += new System.EventHandler(this.tsbDr_Click);
            // 
            // tsbDY
            // 
            this.tsbDY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrintDanLb01,
            this.printdanlb01b,
            this.tsmprintA4,
            this.tsmprint240x93,
            this.tsmprint240x140,
            this.tsmprint240x280,
            this.tsmprint210x140,
            this.tsbPrintNew,
            this.tsbPrintMyself_Mx,
            this.toolStripMenuItem1,
            this.p自定义纸张设置工具ToolStripMenuItem,
            this.自定义纸张设置方法教程ToolStripMenuItem});
            this.tsbDY.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.tsbDY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new System.Drawing.Size(76, 22);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new System.EventHandler(this.tsbDY_Click);
            // 
            // tsbPrintDanLb01
            // 
            this.tsbPrintDanLb01.Name = "tsbPrintDanLb01";
            this.tsbPrintDanLb01.Size = new System.Drawing.Size(244, 22);
            this.tsbPrintDanLb01.Text = "&1.打印方案一(A4纸)仅数量";
            this.tsbPrintDanLb01.Click += new System.EventHandler(this.tsbPrintDanLb01b_Click);
            // 
            // printdanlb01b
            // 
            this.printdanlb01b.Name = "printdanlb01b";
            this.printdanlb01b.Size = new System.Drawing.Size(244, 22);
            this.printdanlb01b.Text = "&2.打印方案二(A4纸)";
            this.printdanlb01b.Click += new System.EventHandler(this.打印单据列表ToolStripMenuItem_Click);
            // 
            // tsmprintA4
            // 
            this.tsmprintA4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmprintA4_Je,
            this.tsmprintA4_Sl});
            this.tsmprintA4.Name = "tsmprintA4";
            this.tsmprintA4.Size = new System.Drawing.Size(244, 22);
            this.tsmprintA4.Text = "&A.打印纸（A4）";
            this.tsmprintA4.Visible = false;
            this.tsmprintA4.Click += new System.EventHandler(this.tsmprintA4_Click);
            // 
            // tsmprintA4_Je
            // 
            this.tsmprintA4_Je.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准格式ToolStripMenuItem,
            this.加1列ToolStripMenuItem,
            this.加2列ToolStripMenuItem,
            this.加3列ToolStripMenuItem});
            this.tsmprintA4_Je.Name = "tsmprintA4_Je";
            this.tsmprintA4_Je.Size = new System.Drawing.Size(159, 22);
            this.tsmprintA4_Je.Text = "&A.打印单价金额";
            // 
            // 标准格式ToolStripMenuItem
            // 
            this.标准格式ToolStripMenuItem.Name = "标准格式ToolStripMenuItem";
            this.标准格式ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.标准格式ToolStripMenuItem.Text = "&A.标准格式";
            this.标准格式ToolStripMenuItem.Click += new System.EventHandler(this.标准格式ToolStripMenuItem_Click);
            // 
            // 加1列ToolStripMenuItem
            // 
            this.加1列ToolStripMenuItem.Name = "加1列ToolStripMenuItem";
            this.加1列ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.加1列ToolStripMenuItem.Text = "&B.加一列";
            this.加1列ToolStripMenuItem.Click += new System.EventHandler(this.加1列ToolStripMenuItem_Click);
            // 
            // 加2列ToolStripMenuItem
            // 
            this.加2列ToolStripMenuItem.Name = "加2列ToolStripMenuItem";
            this.加2列ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.加2列ToolStripMenuItem.Text = "&C.加二列";
            this.加2列ToolStripMenuItem.Click += new System.EventHandler(this.加2列ToolStripMenuItem_Click);
            // 
            // 加3列ToolStripMenuItem
            // 
            this.加3列ToolStripMenuItem.Name = "加3列ToolStripMenuItem";
            this.加3列ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.加3列ToolStripMenuItem.Text = "&D.加三列";
            this.加3列ToolStripMenuItem.Click += new System.EventHandler(this.加3列ToolStripMenuItem_Click);
            // 
            // tsmprintA4_Sl
            // 
            this.tsmprintA4_Sl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15});
            this.tsmprintA4_Sl.Name = "tsmprintA4_Sl";
            this.tsmprintA4_Sl.Size = new System.Drawing.Size(159, 22);
            this.tsmprintA4_Sl.Text = "&B.只打印数量";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem12.Text = "&A.标准格式";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem13.Text = "&B.加一列";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem14.Text = "&C.加二列";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem15.Text = "&D.加三列";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // tsmprint240x93
            // 
            this.tsmprint240x93.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmprint240x93_Je,
            this.tsmprint240x93_Sl});
            this.tsmprint240x93.Name = "tsmprint240x93";
            this.tsmprint240x93.Size = new System.Drawing.Size(244, 22);
            this.tsmprint240x93.Text = "&B.打印纸（240x93毫米）";
            this.tsmprint240x93.Visible = false;
            // 
            // tsmprint240x93_Je
            // 
            this.tsmprint240x93_Je.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem18,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21});
            this.tsmprint240x93_Je.Name = "tsmprint240x93_Je";
            this.tsmprint240x93_Je.Size = new System.Drawing.Size(159, 22);
            this.tsmprint240x93_Je.Text = "&A.打印单价金额";
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem18.Text = "&A.标准格式";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem19.Text = "&B.加一列";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem20.Text = "&C.加二列";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem21.Text = "&D.加三列";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // tsmprint240x93_Sl
            // 
            this.tsmprint240x93_Sl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem23,
            this.toolStripMenuItem24,
            this.toolStripMenuItem25,
            this.toolStripMenuItem26});
            this.tsmprint240x93_Sl.Name = "tsmprint240x93_Sl";
            this.tsmprint240x93_Sl.Size = new System.Drawing.Size(159, 22);
            this.tsmprint240x93_Sl.Text = "&B.只打印数量";
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem23.Text = "&A.标准格式";
            this.toolStripMenuItem23.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem24.Text = "&B.加一列";
            this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem25.Text = "&C.加二列";
            this.toolStripMenuItem25.Click += new System.EventHandler(this.toolStripMenuItem25_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem26.Text = "&D.加三列";
            this.toolStripMenuItem26.Click += new System.EventHandler(this.toolStripMenuItem26_Click);
            // 
            // tsmprint240x140
            // 
            this.tsmprint240x140.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmprint240x140_Je,
            this.tsmprint240x140_Sl});
            this.tsmprint240x140.Name = "tsmprint240x140";
            this.tsmprint240x140.Size = new System.Drawing.Size(244, 22);
            this.tsmprint240x140.Text = "&C.打印纸（240x140毫米）";
            this.tsmprint240x140.Visible = false;
            // 
            // tsmprint240x140_Je
            // 
            this.tsmprint240x140_Je.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem29,
            this.toolStripMenuItem30,
            this.toolStripMenuItem31,
            this.toolStripMenuItem32});
            this.tsmprint240x140_Je.Name = "tsmprint240x140_Je";
            this.tsmprint240x140_Je.Size = new System.Drawing.Size(159, 22);
            this.tsmprint240x140_Je.Text = "&A.打印单价金额";
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem29.Text = "&A.标准格式";
            this.toolStripMenuItem29.Click += new System.EventHandler(this.toolStripMenuItem29_Click);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem30.Text = "&B.加一列";
            this.toolStripMenuItem30.Click += new System.EventHandler(this.toolStripMenuItem30_Click);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem31.Text = "&C.加二列";
            this.toolStripMenuItem31.Click += new System.EventHandler(this.toolStripMenuItem31_Click);
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem32.Text = "&D.加三列";
            this.toolStripMenuItem32.Click += new System.EventHandler(this.toolStripMenuItem32_Click);
            // 
            // tsmprint240x140_Sl
            // 
            this.tsmprint240x140_Sl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem34,
            this.toolStripMenuItem35,
            this.toolStripMenuItem36,
            this.toolStripMenuItem37});
            this.tsmprint240x140_Sl.Name = "tsmprint240x140_Sl";
            this.tsmprint240x140_Sl.Size = new System.Drawing.Size(159, 22);
            this.tsmprint240x140_Sl.Text = "&B.只打印数量";
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            this.toolStripMenuItem34.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem34.Text = "&A.标准格式";
            this.toolStripMenuItem34.Click += new System.EventHandler(this.toolStripMenuItem34_Click);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem35.Text = "&B.加一列";
            this.toolStripMenuItem35.Click += new System.EventHandler(this.toolStripMenuItem35_Click);
            // 
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            this.toolStripMenuItem36.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem36.Text = "&C.加二列";
            this.toolStripMenuItem36.Click += new System.EventHandler(this.toolStripMenuItem36_Click);
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            this.toolStripMenuItem37.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem37.Text = "&D.加三列";
            this.toolStripMenuItem37.Click += new System.EventHandler(this.toolStripMenuItem37_Click);
            // 
            // tsmprint240x280
            // 
            this.tsmprint240x280.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmprint240x280_Je,
            this.tsmprint240x280_Sl});
            this.tsmprint240x280.Name = "tsmprint240x280";
            this.tsmprint240x280.Size = new System.Drawing.Size(244, 22);
            this.tsmprint240x280.Text = "&D.打印纸（240x280毫米）";
            this.tsmprint240x280.Visible = false;
            // 
            // tsmprint240x280_Je
            // 
            this.tsmprint240x280_Je.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem40,
            this.toolStripMenuItem41,
            this.toolStripMenuItem42,
            this.toolStripMenuItem43});
            this.tsmprint240x280_Je.Name = "tsmprint240x280_Je";
            this.tsmprint240x280_Je.Size = new System.Drawing.Size(159, 22);
            this.tsmprint240x280_Je.Text = "&A.打印单价金额";
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            this.toolStripMenuItem40.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem40.Text = "&A.标准格式";
            this.toolStripMenuItem40.Click += new System.EventHandler(this.toolStripMenuItem40_Click);
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            this.toolStripMenuItem41.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem41.Text = "&B.加一列";
            this.toolStripMenuItem41.Click += new System.EventHandler(this.toolStripMenuItem41_Click);
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            this.toolStripMenuItem42.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem42.Text = "&C.加二列";
            this.toolStripMenuItem42.Click += new System.EventHandler(this.toolStripMenuItem42_Click);
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            this.toolStripMenuItem43.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem43.Text = "&D.加三列";
            this.toolStripMenuItem43.Click += new System.EventHandler(this.toolStripMenuItem43_Click);
            // 
            // tsmprint240x280_Sl
            // 
            this.tsmprint240x280_Sl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem45,
            this.toolStripMenuItem46,
            this.toolStripMenuItem47,
            this.toolStripMenuItem48});
            this.tsmprint240x280_Sl.Name = "tsmprint240x280_Sl";
            this.tsmprint240x280_Sl.Size = new System.Drawing.Size(159, 22);
            this.tsmprint240x280_Sl.Text = "&B.只打印数量";
            // 
            // toolStripMenuItem45
            // 
            this.toolStripMenuItem45.Name = "toolStripMenuItem45";
            this.toolStripMenuItem45.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem45.Text = "&A.标准格式";
            this.toolStripMenuItem45.Click += new System.EventHandler(this.toolStripMenuItem45_Click);
            // 
            // toolStripMenuItem46
            // 
            this.toolStripMenuItem46.Name = "toolStripMenuItem46";
            this.toolStripMenuItem46.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem46.Text = "&B.加一列";
            this.toolStripMenuItem46.Click += new System.EventHandler(this.toolStripMenuItem46_Click);
            // 
            // toolStripMenuItem47
            // 
            this.toolStripMenuItem47.Name = "toolStripMenuItem47";
            this.toolStripMenuItem47.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem47.Text = "&C.加二列";
            this.toolStripMenuItem47.Click += new System.EventHandler(this.toolStripMenuItem47_Click);
            // 
            // toolStripMenuItem48
            // 
            this.toolStripMenuItem48.Name = "toolStripMenuItem48";
            this.toolStripMenuItem48.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem48.Text = "&D.加三列";
            this.toolStripMenuItem48.Click += new System.EventHandler(this.toolStripMenuItem48_Click);
            // 
            // tsmprint210x140
            // 
            this.tsmprint210x140.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmprint210x140_Je,
            this.tsmprint210x140_Sl});
            this.tsmprint210x140.Name = "tsmprint210x140";
            this.tsmprint210x140.Size = new System.Drawing.Size(244, 22);
            this.tsmprint210x140.Text = "&E.打印纸（210x140毫米）";
            this.tsmprint210x140.Visible = false;
            // 
            // tsmprint210x140_Je
            // 
            this.tsmprint210x140_Je.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem22,
            this.toolStripMenuItem27,
            this.toolStripMenuItem28,
            this.toolStripMenuItem33});
            this.tsmprint210x140_Je.Name = "tsmprint210x140_Je";
            this.tsmprint210x140_Je.Size = new System.Drawing.Size(159, 22);
            this.tsmprint210x140_Je.Text = "&A.打印单价金额";
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem22.Text = "&A.标准格式";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem27.Text = "&B.加一列";
            this.toolStripMenuItem27.Click += new System.EventHandler(this.toolStripMenuItem27_Click);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem28.Text = "&C.加二列";
            this.toolStripMenuItem28.Click += new System.EventHandler(this.toolStripMenuItem28_Click);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem33.Text = "&D.加三列";
            this.toolStripMenuItem33.Click += new System.EventHandler(this.toolStripMenuItem33_Click);
            // 
            // tsmprint210x140_Sl
            // 
            this.tsmprint210x140_Sl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem39,
            this.toolStripMenuItem44,
            this.toolStripMenuItem49,
            this.toolStripMenuItem50});
            this.tsmprint210x140_Sl.Name = "tsmprint210x140_Sl";
            this.tsmprint210x140_Sl.Size = new System.Drawing.Size(159, 22);
            this.tsmprint210x140_Sl.Text = "&B.只打印数量";
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem39.Text = "&A.标准格式";
            this.toolStripMenuItem39.Click += new System.EventHandler(this.toolStripMenuItem39_Click);
            // 
            // toolStripMenuItem44
            // 
            this.toolStripMenuItem44.Name = "toolStripMenuItem44";
            this.toolStripMenuItem44.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem44.Text = "&B.加一列";
            this.toolStripMenuItem44.Click += new System.EventHandler(this.toolStripMenuItem44_Click);
            // 
            // toolStripMenuItem49
            // 
            this.toolStripMenuItem49.Name = "toolStripMenuItem49";
            this.toolStripMenuItem49.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem49.Text = "&C.加二列";
            this.toolStripMenuItem49.Click += new System.EventHandler(this.toolStripMenuItem49_Click);
            // 
            // toolStripMenuItem50
            // 
            this.toolStripMenuItem50.Name = "toolStripMenuItem50";
            this.toolStripMenuItem50.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem50.Text = "&D.加三列";
            this.toolStripMenuItem50.Click += new System.EventHandler(this.toolStripMenuItem50_Click);
            // 
            // tsbPrintNew
            // 
            this.tsbPrintNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打印我的专用模版ToolStripMenuItem,
            this.tsbPrint21_24,
            this.tsbPrint19,
            this.toolStripMenuItem3,
            this.打印ToolStripMenuItem,
            this.打印ToolStripMenuItem1,
            this.打印240x280ToolStripMenuItem});
            this.tsbPrintNew.Name = "tsbPrintNew";
            this.tsbPrintNew.Size = new System.Drawing.Size(244, 22);
            this.tsbPrintNew.Text = "&Z.不分页打印";
            this.tsbPrintNew.Visible = false;
            this.tsbPrintNew.Click += new System.EventHandler(this.tESTToolStripMenuItem_Click);
            // 
            // 打印我的专用模版ToolStripMenuItem
            // 
            this.打印我的专用模版ToolStripMenuItem.Name = "打印我的专用模版ToolStripMenuItem";
            this.打印我的专用模版ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.打印我的专用模版ToolStripMenuItem.Text = "&1.打印（我的专用模版）";
            this.打印我的专用模版ToolStripMenuItem.Click += new System.EventHandler(this.打印我的专用模版ToolStripMenuItem_Click);
            // 
            // tsbPrint21_24
            // 
            this.tsbPrint21_24.Name = "tsbPrint21_24";
            this.tsbPrint21_24.Size = new System.Drawing.Size(229, 22);
            this.tsbPrint21_24.Text = "&2.打印（宽度210-240毫米）";
            this.tsbPrint21_24.Click += new System.EventHandler(this.tsbPrint21_24_Click);
            // 
            // tsbPrint19
            // 
            this.tsbPrint19.Name = "tsbPrint19";
            this.tsbPrint19.Size = new System.Drawing.Size(229, 22);
            this.tsbPrint19.Text = "&3.打印（宽度190毫米）";
            this.tsbPrint19.Click += new System.EventHandler(this.tsbPrint19_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(226, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.打印ToolStripMenuItem.Text = "&4.打印（240x93毫米）";
            this.打印ToolStripMenuItem.Click += new System.EventHandler(this.打印ToolStripMenuItem_Click);
            // 
            // 打印ToolStripMenuItem1
            // 
            this.打印ToolStripMenuItem1.Name = "打印ToolStripMenuItem1";
            this.打印ToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
            this.打印ToolStripMenuItem1.Text = "&5.打印（240x140毫米）";
            this.打印ToolStripMenuItem1.Click += new System.EventHandler(this.打印ToolStripMenuItem1_Click);
            // 
            // 打印240x280ToolStripMenuItem
            // 
            this.打印240x280ToolStripMenuItem.Name = "打印240x280ToolStripMenuItem";
            this.打印240x280ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.打印240x280ToolStripMenuItem.Text = "&6.打印（240x280毫米）";
            this.打印240x280ToolStripMenuItem.Click += new System.EventHandler(this.打印240x280ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(241, 6);
            // 
            // p自定义纸张设置工具ToolStripMenuItem
            // 
            this.p自定义纸张设置工具ToolStripMenuItem.Name = "p自定义纸张设置工具ToolStripMenuItem";
            this.p自定义纸张设置工具ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.p自定义纸张设置工具ToolStripMenuItem.Text = "&P.自定义纸张设置工具";
            this.p自定义纸张设置工具ToolStripMenuItem.Click += new System.EventHandler(this.p自定义纸张设置工具ToolStripMenuItem_Click);
            // 
            // 自定义纸张设置方法教程ToolStripMenuItem
            // 
            this.自定义纸张设置方法教程ToolStripMenuItem.ForeColor = System.Drawing.Color.DodgerBlue;
            this.自定义纸张设置方法教程ToolStripMenuItem.Name = "自定义纸张设置方法教程ToolStripMenuItem";
            this.自定义纸张设置方法教程ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.自定义纸张设置方法教程ToolStripMenuItem.Text = "&H.【自定义纸张设置】方法教程";
            this.自定义纸张设置方法教程ToolStripMenuItem.Visible = false;
            this.自定义纸张设置方法教程ToolStripMenuItem.Click += new System.EventHandler(this.自定义纸张设置方法教程ToolStripMenuItem_Click);
            // 
            // tsbYrdj
            // 
            this.tsbYrdj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbYrsctzd,
            this.toolStripMenuItem2,
            this.TsbYrsctzdCp,
            this.toolStripMenuItem4});
            this.tsbYrdj.Image = ((System.Drawing.Image)(resources.GetObject("tsbYrdj.Image")));
            this.tsbYrdj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbYrdj.Name = "tsbYrdj";
            this.tsbYrdj.Size = new System.Drawing.Size(100, 22);
            this.tsbYrdj.Text = "更多操作(&Y)";
            this.tsbYrdj.Visible = false;
            // 
            // tsbYrsctzd
            // 
            this.tsbYrsctzd.Name = "tsbYrsctzd";
            this.tsbYrsctzd.Size = new System.Drawing.Size(230, 22);
            this.tsbYrsctzd.Text = "&1.根据生产单入库【原材料】";
            this.tsbYrsctzd.Click += new System.EventHandler(this.tsbYrsctzd_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(227, 6);
            // 
            // TsbYrsctzdCp
            // 
            this.TsbYrsctzdCp.Name = "TsbYrsctzdCp";
            this.TsbYrsctzdCp.Size = new System.Drawing.Size(230, 22);
            this.TsbYrsctzdCp.Text = "&2.根据生产单入库【产成品】";
            this.TsbYrsctzdCp.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItem4.Text = "&2.将单价更新为生产成本价";
            this.toolStripMenuItem4.Visible = false;
            // 
            // tsbCZ
            // 
            this.tsbCZ.Image = ((System.Drawing.Image)(resources.GetObject("tsbCZ.Image")));
            this.tsbCZ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCZ.Name = "tsbCZ";
            this.tsbCZ.Size = new System.Drawing.Size(66, 22);
            this.tsbCZ.Text = "查找(&F)";
            this.tsbCZ.Visible = false;
            // 
            // tsbDC
            // 
            this.tsbDC.Image = ((System.Drawing.Image)(resources.GetObject("tsbDC.Image")));
            this.tsbDC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDC.Name = "tsbDC";
            this.tsbDC.Size = new System.Drawing.Size(70, 22);
            this.tsbDC.Text = "导出(&O)";
            this.tsbDC.Visible = false;
            this.tsbDC.Click += new System.EventHandler(this.tsbDC_Click);
            // 
            // tsbFH
            // 
            this.tsbFH.Image = ((System.Drawing.Image)(resources.GetObject("tsbFH.Image")));
            this.tsbFH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFH.Name = "tsbFH";
            this.tsbFH.Size = new System.Drawing.Size(67, 22);
            this.tsbFH.Text = "关闭(&E)";
            this.tsbFH.Click += new System.EventHandler(this.tsbFH_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel1.Text = "操作教程";
            this.toolStripLabel1.Visible = false;
            this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // Tp02
            // 
            this.Tp02.BackColor = System.Drawing.Color.White;
            this.Tp02.Controls.Add(this.HandlerLabel);
            this.Tp02.Controls.Add(this.cmbShr);
            this.Tp02.Controls.Add(this.label6);
            this.Tp02.Controls.Add(this.bomCalcModeBox);
            this.Tp02.Controls.Add(this.chkAutoCK);
            this.Tp02.Controls.Add(this.label3);
            this.Tp02.Controls.Add(this.lblSt);
            this.Tp02.Controls.Add(this.payableAmountBox);
            this.Tp02.Controls.Add(this.lblYfje);
            this.Tp02.Controls.Add(this.DiscountCombo);
            this.Tp02.Controls.Add(this.lblZkl);
            this.Tp02.Controls.Add(this.SettlementCombo);
            this.Tp02.Controls.Add(this.PaidAmountText);
            this.Tp02.Controls.Add(this.lblXfje);
            this.Tp02.Controls.Add(this.txtScan);
            this.Tp02.Controls.Add(this.chkScan);
            this.Tp02.Controls.Add(this.DetailGroup);
            this.Tp02.Controls.Add(this.LblS09);
            this.Tp02.Controls.Add(this.RemarkText);
            this.Tp02.Controls.Add(this.dgvDetail);
            this.Tp02.Controls.Add(this.LblTitel);
            this.Tp02.Controls.Add(this.LblID);
            this.Tp02.Controls.Add(this.btnDelRow);
            this.Tp02.Controls.Add(this.shapeContainer1);
            this.Tp02.Location = new System.Drawing.Point(4, 22);
            this.Tp02.Name = "Tp02";
            this.Tp02.Padding = new System.Windows.Forms.Padding(3);
            this.Tp02.Size = new System.Drawing.Size(923, 497);
            this.Tp02.TabIndex = 1;
            this.Tp02.Text = "详细信息";
            // 
            // HandlerLabel
            // 
            this.HandlerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HandlerLabel.AutoSize = true;
            this.HandlerLabel.Location = new System.Drawing.Point(71, 447);
            this.HandlerLabel.Name = "cmbJbr";
            this.HandlerLabel.Size = new System.Drawing.Size(11, 12);
            this.HandlerLabel.TabIndex = 105;
            this.HandlerLabel.Text = "-";
            // 
            // cmbShr
            // 
            this.cmbShr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbShr.AutoSize = true;
            this.cmbShr.Location = new System.Drawing.Point(229, 447);
            this.cmbShr.Name = "cmbShr";
            this.cmbShr.Size = new System.Drawing.Size(11, 12);
            this.cmbShr.TabIndex = 104;
            this.cmbShr.Text = "-";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(169, 447);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 102;
            this.label6.Text = "审核人：";
            // 
            // bomCalcModeBox
            // 
            this.bomCalcModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bomCalcModeBox.FormattingEnabled = true;
            this.bomCalcModeBox.Items.AddRange(new object[] {
            "按1层BOM分析",
            "按2层BOM分析",
            "按3层BOM分析",
            "按4层BOM分析",
            "按5层BOM分析"});
            this.bomCalcModeBox.Location = new System.Drawing.Point(786, 7);
            this.bomCalcModeBox.Name = "cmbBomJs2";
            this.bomCalcModeBox.Size = new System.Drawing.Size(120, 20);
            this.bomCalcModeBox.TabIndex = 101;
            this.bomCalcModeBox.Visible = false;
            // 
            // chkAutoCK
            // 
            this.chkAutoCK.AutoSize = true;
            this.chkAutoCK.ForeColor = System.Drawing.Color.Blue;
            this.chkAutoCK.Location = new System.Drawing.Point(533, 9);
            this.chkAutoCK.Name = "chkAutoCK";
            this.chkAutoCK.Size = new System.Drawing.Size(258, 16);
            this.chkAutoCK.TabIndex = 99;
            this.chkAutoCK.Text = "根据入库货品【BOM表】自动生成【领料单】";
            this.chkAutoCK.UseVisualStyleBackColor = true;
            this.chkAutoCK.Click += new System.EventHandler(this.chkAutoCK_Click);
            this.chkAutoCK.CheckedChanged += new System.EventHandler(this.chkAutoCK_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(11, 447);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 60;
            this.label3.Text = "制单人：";
            // 
            // lblSt
            // 
            this.lblSt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSt.AutoSize = true;
            this.lblSt.ForeColor = System.Drawing.Color.Black;
            this.lblSt.Location = new System.Drawing.Point(325, 447);
            this.lblSt.Name = "lblSt";
            this.lblSt.Size = new System.Drawing.Size(17, 12);
            this.lblSt.TabIndex = 94;
            this.lblSt.Text = "st";
            this.lblSt.Visible = false;
            // 
            // payableAmountBox
            // 
            this.payableAmountBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.payableAmountBox.BackColor = System.Drawing.Color.White;
            this.payableAmountBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.payableAmountBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.payableAmountBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.payableAmountBox.Location = new System.Drawing.Point(548, 443);
            this.payableAmountBox.Name = "txtYfje";
            this.payableAmountBox.Size = new System.Drawing.Size(92, 21);
            this.payableAmountBox.TabIndex = 92;
            this.payableAmountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.payableAmountBox.TextChanged += new System.EventHandler(this.txtYfje_TextChanged);
            this.payableAmountBox.Leave += new System.EventHandler(this.txtYfje_Leave);
            // 
            // lblYfje
            // 
            this.lblYfje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblYfje.AutoSize = true;
            this.lblYfje.ForeColor = System.Drawing.Color.Black;
            this.lblYfje.Location = new System.Drawing.Point(488, 447);
            this.lblYfje.Name = "lblYfje";
            this.lblYfje.Size = new System.Drawing.Size(53, 12);
            this.lblYfje.TabIndex = 93;
            this.lblYfje.Text = "应付金额";
            // 
            // DiscountCombo
            // 
            this.DiscountCombo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DiscountCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.DiscountCombo.FormattingEnabled = true;
            this.DiscountCombo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.DiscountCombo.Location = new System.Drawing.Point(450, 443);
            this.DiscountCombo.Name = "cmbZkl";
            this.DiscountCombo.Size = new System.Drawing.Size(30, 21);
            this.DiscountCombo.TabIndex = 91;
            this.DiscountCombo.Text = "1";
            this.DiscountCombo.Leave += new System.EventHandler(this.cmbZkl_Leave);
            this.DiscountCombo.Click += new System.EventHandler(this.cmbZkl_Click);
            // 
            // lblZkl
            // 
            this.lblZkl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblZkl.AutoSize = true;
            this.lblZkl.ForeColor = System.Drawing.Color.Black;
            this.lblZkl.Location = new System.Drawing.Point(406, 447);
            this.lblZkl.Name = "lblZkl";
            this.lblZkl.Size = new System.Drawing.Size(41, 12);
            this.lblZkl.TabIndex = 90;
            this.lblZkl.Text = "折扣率";
            // 
            // SettlementCombo
            // 
            this.SettlementCombo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SettlementCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SettlementCombo.FormattingEnabled = true;
            this.SettlementCombo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.SettlementCombo.Items.AddRange(new object[] {
            "全部记入应付款",
            "零付款结算"});
            this.SettlementCombo.Location = new System.Drawing.Point(799, 443);
            this.SettlementCombo.Name = "cmbJsfs";
            this.SettlementCombo.Size = new System.Drawing.Size(117, 20);
            this.SettlementCombo.TabIndex = 89;
            // 
            // PaidAmountText
            // 
            this.PaidAmountText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PaidAmountText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PaidAmountText.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PaidAmountText.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.PaidAmountText.Location = new System.Drawing.Point(704, 443);
            this.PaidAmountText.Name = "txtXfje";
            this.PaidAmountText.Size = new System.Drawing.Size(91, 21);
            this.PaidAmountText.TabIndex = 87;
            this.PaidAmountText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PaidAmountText.TextChanged += new System.EventHandler(this.txtXfje_TextChanged);
            this.PaidAmountText.Click += new System.EventHandler(this.txtXfje_Click);
            this.PaidAmountText.Leave += new System.EventHandler(this.txtXfje_Leave);
            // 
            // lblXfje
            // 
            this.lblXfje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblXfje.AutoSize = true;
            this.lblXfje.ForeColor = System.Drawing.Color.Black;
            this.lblXfje.Location = new System.Drawing.Point(647, 447);
            this.lblXfje.Name = "lblXfje";
            this.lblXfje.Size = new System.Drawing.Size(53, 12);
            this.lblXfje.TabIndex = 88;
            this.lblXfje.Text = "现付金额";
            // 
            // txtScan
            // 
            this.txtScan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.txtScan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtScan.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtScan.Location = new System.Drawing.Point(105, 7);
            this.txtScan.Name = "txtScan";
            this.txtScan.Size = new System.Drawing.Size(126, 21);
            this.txtScan.TabIndex = 69;
            this.txtScan.Visible = false;
            this.txtScan.Click += new System.EventHandler(this.txtScan_Click);
            this.txtScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScan_KeyPress);
            // 
            // chkScan
            // 
            this.chkScan.AutoSize = true;
            this.chkScan.Location = new System.Drawing.Point(13, 9);
            this.chkScan.Name = "chkScan";
            this.chkScan.Size = new System.Drawing.Size(96, 16);
            this.chkScan.TabIndex = 68;
            this.chkScan.Text = "条码扫描录入";
            this.chkScan.UseVisualStyleBackColor = true;
            this.chkScan.Click += new System.EventHandler(this.chkScan_Click);
            // 
            // DetailGroup
            // 
            this.DetailGroup.Controls.Add(this.txtDanIDys);
            this.DetailGroup.Controls.Add(this.CustomFieldLabel);
            this.DetailGroup.Controls.Add(this.BomMultiplierCombo);
            this.DetailGroup.Controls.Add(this.ReceiptTypeCombo);
            this.DetailGroup.Controls.Add(this.FieldLabel2);
            this.DetailGroup.Controls.Add(this.btn_Select);
            this.DetailGroup.Controls.Add(this.purchaseOrderBox);
            this.DetailGroup.Controls.Add(this.lblCgdd);
            this.DetailGroup.Controls.Add(this.BomCheck);
            this.DetailGroup.Controls.Add(this.productionOrderBox);
            this.DetailGroup.Controls.Add(this.lblddhm);
            this.DetailGroup.Controls.Add(this.btcpbcp);
            this.DetailGroup.Controls.Add(this.btfx);
            this.DetailGroup.Controls.Add(this.SetCountText);
            this.DetailGroup.Controls.Add(this.lblrkts);
            this.DetailGroup.Controls.Add(this.ProductText);
            this.DetailGroup.Controls.Add(this.lblpmgg);
            this.DetailGroup.Controls.Add(this.ProductCodeText);
            this.DetailGroup.Controls.Add(this.lblcpbcp);
            this.DetailGroup.Controls.Add(this.SupplierCombo);
            this.DetailGroup.Controls.Add(this.label1);
            this.DetailGroup.Controls.Add(this.DocDatePicker);
            this.DetailGroup.Controls.Add(this.txtDanID);
            this.DetailGroup.Controls.Add(this.FieldLabel3);
            this.DetailGroup.Controls.Add(this.FieldLabel1);
            this.DetailGroup.Location = new System.Drawing.Point(4, 34);
            this.DetailGroup.Name = "gp02";
            this.DetailGroup.Size = new System.Drawing.Size(916, 101);
            this.DetailGroup.TabIndex = 53;
            this.DetailGroup.TabStop = false;
            this.DetailGroup.Enter += new System.EventHandler(this.gp02_Enter);
            this.DetailGroup.EnabledChanged += new System.EventHandler(this.gp02_EnabledChanged);
            // 
            // txtDanIDys
            // 
            this.txtDanIDys.FormattingEnabled = true;
            this.txtDanIDys.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDanIDys.Location = new System.Drawing.Point(265, 16);
            this.txtDanIDys.Name = "txtDanIDys";
            this.txtDanIDys.Size = new System.Drawing.Size(112, 20);
            this.txtDanIDys.TabIndex = 82;
            // 
            // CustomFieldLabel
            // 
            this.CustomFieldLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomFieldLabel.AutoSize = true;
            this.CustomFieldLabel.Location = new System.Drawing.Point(206, 20);
            this.CustomFieldLabel.Name = "lblrkzdy1";
            this.CustomFieldLabel.Size = new System.Drawing.Size(53, 12);
            this.CustomFieldLabel.TabIndex = 58;
            this.CustomFieldLabel.Text = "原始单号";
            // 
            // BomMultiplierCombo
            // 
            this.BomMultiplierCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BomMultiplierCombo.FormattingEnabled = true;
            this.BomMultiplierCombo.Items.AddRange(new object[] {
            "按1层BOM分析",
            "按2层BOM分析",
            "按3层BOM分析",
            "按4层BOM分析",
            "按5层BOM分析"});
            this.BomMultiplierCombo.Location = new System.Drawing.Point(605, 73);
            this.BomMultiplierCombo.Name = "cmbBomJs";
            this.BomMultiplierCombo.Size = new System.Drawing.Size(107, 20);
            this.BomMultiplierCombo.TabIndex = 100;
            // 
            // ReceiptTypeCombo
            // 
            this.ReceiptTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReceiptTypeCombo.FormattingEnabled = true;
            this.ReceiptTypeCombo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ReceiptTypeCombo.Location = new System.Drawing.Point(605, 16);
            this.ReceiptTypeCombo.Name = "cmbDanLx";
            this.ReceiptTypeCombo.Size = new System.Drawing.Size(107, 20);
            this.ReceiptTypeCombo.TabIndex = 3;
            // 
            // FieldLabel2
            // 
            this.FieldLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FieldLabel2.AutoSize = true;
            this.FieldLabel2.ForeColor = System.Drawing.Color.Black;
            this.FieldLabel2.Location = new System.Drawing.Point(549, 20);
            this.FieldLabel2.Name = "LblS02";
            this.FieldLabel2.Size = new System.Drawing.Size(53, 12);
            this.FieldLabel2.TabIndex = 53;
            this.FieldLabel2.Text = "单据类型";
            // 
            // btn_Select
            // 
            this.btn_Select.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select.Location = new System.Drawing.Point(388, 45);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(43, 20);
            this.btn_Select.TabIndex = 99;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // purchaseOrderBox
            // 
            this.purchaseOrderBox.FormattingEnabled = true;
            this.purchaseOrderBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.purchaseOrderBox.Location = new System.Drawing.Point(768, 45);
            this.purchaseOrderBox.Name = "cmbCgdh";
            this.purchaseOrderBox.Size = new System.Drawing.Size(142, 20);
            this.purchaseOrderBox.TabIndex = 98;
            this.purchaseOrderBox.SelectedIndexChanged += new System.EventHandler(this.cmbCgdh_SelectedIndexChanged);
            // 
            // lblCgdd
            // 
            this.lblCgdd.AutoSize = true;
            this.lblCgdd.Location = new System.Drawing.Point(715, 49);
            this.lblCgdd.Name = "lblCgdd";
            this.lblCgdd.Size = new System.Drawing.Size(53, 12);
            this.lblCgdd.TabIndex = 97;
            this.lblCgdd.Text = "采购单号";
            // 
            // BomCheck
            // 
            this.BomCheck.AutoSize = true;
            this.BomCheck.ForeColor = System.Drawing.Color.Blue;
            this.BomCheck.Location = new System.Drawing.Point(551, 47);
            this.BomCheck.Name = "chkBom";
            this.BomCheck.Size = new System.Drawing.Size(150, 16);
            this.BomCheck.TabIndex = 71;
            this.BomCheck.Text = "根据【BOM表】自动入库";
            this.BomCheck.UseVisualStyleBackColor = true;
            this.BomCheck.CheckStateChanged += new System.EventHandler(this.chkBom_CheckStateChanged);
            // 
            // productionOrderBox
            // 
            this.productionOrderBox.FormattingEnabled = true;
            this.productionOrderBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.productionOrderBox.Location = new System.Drawing.Point(768, 17);
            this.productionOrderBox.Name = "cmbDdhm";
            this.productionOrderBox.Size = new System.Drawing.Size(142, 20);
            this.productionOrderBox.TabIndex = 96;
            this.productionOrderBox.SelectedIndexChanged += new System.EventHandler(this.cmbDdhm_SelectedIndexChanged);
            // 
            // lblddhm
            // 
            this.lblddhm.AutoSize = true;
            this.lblddhm.Location = new System.Drawing.Point(715, 20);
            this.lblddhm.Name = "lblddhm";
            this.lblddhm.Size = new System.Drawing.Size(53, 12);
            this.lblddhm.TabIndex = 95;
            this.lblddhm.Text = "生产单号";
            // 
            // btcpbcp
            // 
            this.btcpbcp.Location = new System.Drawing.Point(185, 73);
            this.btcpbcp.Name = "btcpbcp";
            this.btcpbcp.Size = new System.Drawing.Size(42, 20);
            this.btcpbcp.TabIndex = 70;
            this.btcpbcp.Text = "选择";
            this.btcpbcp.UseVisualStyleBackColor = true;
            this.btcpbcp.Click += new System.EventHandler(this.btcpbcp_Click);
            // 
            // btfx
            // 
            this.btfx.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btfx.Location = new System.Drawing.Point(768, 72);
            this.btfx.Name = "btfx";
            this.btfx.Size = new System.Drawing.Size(142, 22);
            this.btfx.TabIndex = 69;
            this.btfx.Text = "←分析所需配件数";
            this.btfx.UseVisualStyleBackColor = false;
            this.btfx.Click += new System.EventHandler(this.btfx_Click);
            // 
            // SetCountText
            // 
            this.SetCountText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SetCountText.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.SetCountText.Location = new System.Drawing.Point(523, 73);
            this.SetCountText.Name = "txtrkts";
            this.SetCountText.Size = new System.Drawing.Size(79, 21);
            this.SetCountText.TabIndex = 67;
            this.SetCountText.Text = "1";
            this.SetCountText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SetCountText.Click += new System.EventHandler(this.txtrkts_Click);
            this.SetCountText.Leave += new System.EventHandler(this.txtrkts_Leave);
            // 
            // lblrkts
            // 
            this.lblrkts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblrkts.AutoSize = true;
            this.lblrkts.ForeColor = System.Drawing.Color.Red;
            this.lblrkts.Location = new System.Drawing.Point(493, 77);
            this.lblrkts.Name = "lblrkts";
            this.lblrkts.Size = new System.Drawing.Size(29, 12);
            this.lblrkts.TabIndex = 68;
            this.lblrkts.Text = "套数";
            // 
            // ProductText
            // 
            this.ProductText.BackColor = System.Drawing.Color.White;
            this.ProductText.Enabled = false;
            this.ProductText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ProductText.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ProductText.Location = new System.Drawing.Point(321, 73);
            this.ProductText.Name = "txtpmgg";
            this.ProductText.ReadOnly = true;
            this.ProductText.Size = new System.Drawing.Size(164, 21);
            this.ProductText.TabIndex = 64;
            // 
            // lblpmgg
            // 
            this.lblpmgg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblpmgg.AutoSize = true;
            this.lblpmgg.ForeColor = System.Drawing.Color.Red;
            this.lblpmgg.Location = new System.Drawing.Point(235, 77);
            this.lblpmgg.Name = "lblpmgg";
            this.lblpmgg.Size = new System.Drawing.Size(83, 12);
            this.lblpmgg.TabIndex = 66;
            this.lblpmgg.Text = "产品品名/规格";
            // 
            // ProductCodeText
            // 
            this.ProductCodeText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ProductCodeText.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ProductCodeText.Location = new System.Drawing.Point(84, 73);
            this.ProductCodeText.Name = "txtcpbcp";
            this.ProductCodeText.Size = new System.Drawing.Size(99, 21);
            this.ProductCodeText.TabIndex = 63;
            // 
            // lblcpbcp
            // 
            this.lblcpbcp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblcpbcp.AutoSize = true;
            this.lblcpbcp.ForeColor = System.Drawing.Color.Red;
            this.lblcpbcp.Location = new System.Drawing.Point(7, 77);
            this.lblcpbcp.Name = "lblcpbcp";
            this.lblcpbcp.Size = new System.Drawing.Size(71, 12);
            this.lblcpbcp.TabIndex = 65;
            this.lblcpbcp.Text = "成品/半成品";
            // 
            // SupplierCombo
            // 
            this.SupplierCombo.FormattingEnabled = true;
            this.SupplierCombo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.SupplierCombo.Location = new System.Drawing.Point(84, 45);
            this.SupplierCombo.Name = "cmbXgdw";
            this.SupplierCombo.Size = new System.Drawing.Size(293, 20);
            this.SupplierCombo.TabIndex = 4;
            this.SupplierCombo.SelectedIndexChanged += new System.EventHandler(this.cmbXgdw_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(25, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "相关单位";
            // 
            // DocDatePicker
            // 
            this.DocDatePicker.CustomFormat = "yyyy-MM-dd";
            this.DocDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DocDatePicker.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.DocDatePicker.Location = new System.Drawing.Point(448, 16);
            this.DocDatePicker.Name = "dtRQ";
            this.DocDatePicker.Size = new System.Drawing.Size(98, 21);
            this.DocDatePicker.TabIndex = 2;
            this.DocDatePicker.ValueChanged += new System.EventHandler(this.dtRQ_ValueChanged);
            // 
            // txtDanID
            // 
            this.txtDanID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDanID.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDanID.Location = new System.Drawing.Point(84, 16);
            this.txtDanID.MaxLength = 12;
            this.txtDanID.Name = "txtDanID";
            this.txtDanID.Size = new System.Drawing.Size(112, 21);
            this.txtDanID.TabIndex = 0;
            // 
            // FieldLabel3
            // 
            this.FieldLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FieldLabel3.AutoSize = true;
            this.FieldLabel3.ForeColor = System.Drawing.Color.Black;
            this.FieldLabel3.Location = new System.Drawing.Point(389, 20);
            this.FieldLabel3.Name = "LblS03";
            this.FieldLabel3.Size = new System.Drawing.Size(53, 12);
            this.FieldLabel3.TabIndex = 52;
            this.FieldLabel3.Text = "单据日期";
            // 
            // FieldLabel1
            // 
            this.FieldLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FieldLabel1.AutoSize = true;
            this.FieldLabel1.ForeColor = System.Drawing.Color.Black;
            this.FieldLabel1.Location = new System.Drawing.Point(25, 20);
            this.FieldLabel1.Name = "LblS01";
            this.FieldLabel1.Size = new System.Drawing.Size(53, 12);
            this.FieldLabel1.TabIndex = 51;
            this.FieldLabel1.Text = "单据号码";
            // 
            // LblS09
            // 
            this.LblS09.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS09.AutoSize = true;
            this.LblS09.Location = new System.Drawing.Point(10, 474);
            this.LblS09.Name = "LblS09";
            this.LblS09.Size = new System.Drawing.Size(53, 12);
            this.LblS09.TabIndex = 52;
            this.LblS09.Text = "单据附注";
            this.LblS09.Click += new System.EventHandler(this.LblS09_Click);
            // 
            // RemarkText
            // 
            this.RemarkText.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.RemarkText.Location = new System.Drawing.Point(69, 471);
            this.RemarkText.Multiline = true;
            this.RemarkText.Name = "txtDanBz";
            this.RemarkText.Size = new System.Drawing.Size(848, 21);
            this.RemarkText.TabIndex = 6;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDetail.ColumnHeadersHeight = 25;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeColumn,
            this.nameColumn,
            this.specColumn,
            this.categoryColumn,
            this.unitColumn,
            this.quantityColumn,
            this.PriceColumn,
            this.amountColumn,
            this.RemarkColumn,
            this.weightColumn,
            this.ExtraColumn1,
            this.ExtraColumn2,
            this.ExtraColumn3,
            this.customField20Column});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvDetail.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDetail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvDetail.Location = new System.Drawing.Point(4, 141);
            this.dgvDetail.Name = "dgvDetail";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDetail.RowHeadersWidth = 30;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(916, 296);
            this.dgvDetail.TabIndex = 7;
            this.dgvDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellDoubleClick);
            this.dgvDetail.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDetail_CellMouseDown);
            this.dgvDetail.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvDetail_RowsAdded);
            this.dgvDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellEndEdit);
            this.dgvDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellClick);
            this.dgvDetail.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellEnter);
            // 
            // codeColumn
            // 
            this.codeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.codeColumn.Frozen = true;
            this.codeColumn.HeaderText = "货品编码";
            this.codeColumn.Name = "bm";
            this.codeColumn.Width = 78;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.White;
            this.nameColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.nameColumn.Frozen = true;
            this.nameColumn.HeaderText = "货品名称";
            this.nameColumn.Name = "pm";
            this.nameColumn.ReadOnly = true;
            this.nameColumn.Width = 78;
            // 
            // specColumn
            // 
            this.specColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.specColumn.HeaderText = "规格型号";
            this.specColumn.Name = "gg";
            this.specColumn.ReadOnly = true;
            this.specColumn.Width = 78;
            // 
            // categoryColumn
            // 
            this.categoryColumn.HeaderText = "所属类别";
            this.categoryColumn.Name = "lb";
            // 
            // unitColumn
            // 
            this.unitColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unitColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.unitColumn.FillWeight = 50F;
            this.unitColumn.HeaderText = "单位";
            this.unitColumn.Name = "dw";
            this.unitColumn.ReadOnly = true;
            this.unitColumn.Width = 54;
            // 
            // quantityColumn
            // 
            this.quantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.quantityColumn.FillWeight = 80F;
            this.quantityColumn.HeaderText = "数量";
            this.quantityColumn.Name = "sl";
            this.quantityColumn.Width = 54;
            // 
            // PriceColumn
            // 
            this.PriceColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PriceColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.PriceColumn.HeaderText = "单价";
            this.PriceColumn.Name = "dj";
            this.PriceColumn.Width = 54;
            // 
            // amountColumn
            // 
            this.amountColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amountColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.amountColumn.HeaderText = "金额";
            this.amountColumn.Name = "je";
            this.amountColumn.Width = 54;
            // 
            // RemarkColumn
            // 
            this.RemarkColumn.HeaderText = "备注";
            this.RemarkColumn.Name = "bz";
            // 
            // weightColumn
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.weightColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.weightColumn.FillWeight = 80F;
            this.weightColumn.HeaderText = "重量";
            this.weightColumn.Name = "zl";
            this.weightColumn.ReadOnly = true;
            this.weightColumn.Width = 90;
            // 
            // ExtraColumn1
            // 
            this.ExtraColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ExtraColumn1.HeaderText = "自定义一";
            this.ExtraColumn1.Name = "z1";
            this.ExtraColumn1.Width = 78;
            // 
            // ExtraColumn2
            // 
            this.ExtraColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ExtraColumn2.HeaderText = "自定义二";
            this.ExtraColumn2.Name = "z2";
            this.ExtraColumn2.Width = 78;
            // 
            // ExtraColumn3
            // 
            this.ExtraColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ExtraColumn3.HeaderText = "自定义三";
            this.ExtraColumn3.Name = "z3";
            this.ExtraColumn3.Width = 78;
            // 
            // customField20Column
            // 
            this.customField20Column.HeaderText = "s20";
            this.customField20Column.Name = "s20";
            this.customField20Column.Visible = false;
            // 
            // LblTitel
            // 
            this.LblTitel.Font = new System.Drawing.Font("宋体", 12F);
            this.LblTitel.ForeColor = System.Drawing.Color.Blue;
            this.LblTitel.Location = new System.Drawing.Point(4, 9);
            this.LblTitel.Name = "LblTitel";
            this.LblTitel.Size = new System.Drawing.Size(781, 16);
            this.LblTitel.TabIndex = 36;
            this.LblTitel.Text = "【入库单】";
            this.LblTitel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblID
            // 
            this.LblID.AutoSize = true;
            this.LblID.Location = new System.Drawing.Point(10, 180);
            this.LblID.Name = "LblID";
            this.LblID.Size = new System.Drawing.Size(0, 12);
            this.LblID.TabIndex = 18;
            this.LblID.Visible = false;
            // 
            // btnDelRow
            // 
            this.btnDelRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelRow.Image = global::Inventory.UI.Properties.Resources.IconDelete;
            this.btnDelRow.Location = new System.Drawing.Point(711, 169);
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.Size = new System.Drawing.Size(26, 23);
            this.btnDelRow.TabIndex = 65;
            this.btnDelRow.UseVisualStyleBackColor = true;
            this.btnDelRow.Click += new System.EventHandler(this.btnDelRow_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(3, 3);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(917, 491);
            this.shapeContainer1.TabIndex = 100;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 2;
            this.lineShape1.X2 = 1220;
            this.lineShape1.Y1 = 36;
            this.lineShape1.Y2 = 34;
            // 
            // Tp01
            // 
            this.Tp01.Controls.Add(this.GpbXm);
            this.Tp01.Controls.Add(this.dgvDanList);
            this.Tp01.Location = new System.Drawing.Point(4, 22);
            this.Tp01.Name = "Tp01";
            this.Tp01.Padding = new System.Windows.Forms.Padding(3);
            this.Tp01.Size = new System.Drawing.Size(923, 497);
            this.Tp01.TabIndex = 0;
            this.Tp01.Text = "列表信息";
            this.Tp01.UseVisualStyleBackColor = true;
            // 
            // GpbXm
            // 
            this.GpbXm.Controls.Add(this.cmbShzt);
            this.GpbXm.Controls.Add(this.cmbScdhCz);
            this.GpbXm.Controls.Add(this.cmbCgdhCz);
            this.GpbXm.Controls.Add(this.CmbYsdhCz);
            this.GpbXm.Controls.Add(this.lblCgdhcz);
            this.GpbXm.Controls.Add(this.CmbDjfzCz);
            this.GpbXm.Controls.Add(this.cmbDhCz);
            this.GpbXm.Controls.Add(this.lblScdhcz);
            this.GpbXm.Controls.Add(this.cmbJeCz);
            this.GpbXm.Controls.Add(this.gxfCgdh);
            this.GpbXm.Controls.Add(this.cmbSlCz);
            this.GpbXm.Controls.Add(this.gxfScdh);
            this.GpbXm.Controls.Add(this.cmbJbrGxf);
            this.GpbXm.Controls.Add(this.cmbDjlxGxf);
            this.GpbXm.Controls.Add(this.cmbDjhmGxf);
            this.GpbXm.Controls.Add(this.cmbYsdhGxf);
            this.GpbXm.Controls.Add(this.cmbDjfzGxf);
            this.GpbXm.Controls.Add(this.cmbXgdwGxf);
            this.GpbXm.Controls.Add(this.cmbJeGxf);
            this.GpbXm.Controls.Add(this.cmbSlgxf);
            this.GpbXm.Controls.Add(this.label4);
            this.GpbXm.Controls.Add(this.label5);
            this.GpbXm.Controls.Add(this.ToDatePicker);
            this.GpbXm.Controls.Add(this.dtFrom);
            this.GpbXm.Controls.Add(this.Bt_Cz);
            this.GpbXm.Controls.Add(this.cmbXgdwCz);
            this.GpbXm.Controls.Add(this.CmbDjlxCz);
            this.GpbXm.Controls.Add(this.CmbJbrCz);
            this.GpbXm.Controls.Add(this.LblS08cz);
            this.GpbXm.Controls.Add(this.LblS01cz);
            this.GpbXm.Controls.Add(this.LblS06cz);
            this.GpbXm.Controls.Add(this.LblS07cz);
            this.GpbXm.Controls.Add(this.LblS04cz);
            this.GpbXm.Controls.Add(this.LblS02cz);
            this.GpbXm.Controls.Add(this.LblS03cz);
            this.GpbXm.Controls.Add(this.LblS05cz);
            this.GpbXm.ForeColor = System.Drawing.Color.Gray;
            this.GpbXm.Location = new System.Drawing.Point(5, 6);
            this.GpbXm.Name = "GpbXm";
            this.GpbXm.Size = new System.Drawing.Size(915, 94);
            this.GpbXm.TabIndex = 8;
            this.GpbXm.TabStop = false;
            this.GpbXm.Text = "操作步骤： ①输入查找条件 ②选择关系符 ③点击查找按钮";
            // 
            // cmbShzt
            // 
            this.cmbShzt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShzt.FormattingEnabled = true;
            this.cmbShzt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbShzt.Items.AddRange(new object[] {
            "未审核",
            "已审核",
            "全部"});
            this.cmbShzt.Location = new System.Drawing.Point(698, 68);
            this.cmbShzt.Name = "cmbShzt";
            this.cmbShzt.Size = new System.Drawing.Size(88, 20);
            this.cmbShzt.TabIndex = 57;
            // 
            // cmbScdhCz
            // 
            this.cmbScdhCz.FormattingEnabled = true;
            this.cmbScdhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbScdhCz.Location = new System.Drawing.Point(787, 17);
            this.cmbScdhCz.Name = "cmbScdhCz";
            this.cmbScdhCz.Size = new System.Drawing.Size(123, 20);
            this.cmbScdhCz.TabIndex = 56;
            // 
            // cmbCgdhCz
            // 
            this.cmbCgdhCz.FormattingEnabled = true;
            this.cmbCgdhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCgdhCz.Location = new System.Drawing.Point(787, 43);
            this.cmbCgdhCz.Name = "cmbCgdhCz";
            this.cmbCgdhCz.Size = new System.Drawing.Size(123, 20);
            this.cmbCgdhCz.TabIndex = 55;
            // 
            // CmbYsdhCz
            // 
            this.CmbYsdhCz.FormattingEnabled = true;
            this.CmbYsdhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CmbYsdhCz.Location = new System.Drawing.Point(399, 43);
            this.CmbYsdhCz.Name = "CmbYsdhCz";
            this.CmbYsdhCz.Size = new System.Drawing.Size(93, 20);
            this.CmbYsdhCz.TabIndex = 49;
            // 
            // lblCgdhcz
            // 
            this.lblCgdhcz.AutoSize = true;
            this.lblCgdhcz.Location = new System.Drawing.Point(667, 47);
            this.lblCgdhcz.Name = "lblCgdhcz";
            this.lblCgdhcz.Size = new System.Drawing.Size(53, 12);
            this.lblCgdhcz.TabIndex = 53;
            this.lblCgdhcz.Text = "采购单号";
            // 
            // CmbDjfzCz
            // 
            this.CmbDjfzCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CmbDjfzCz.Location = new System.Drawing.Point(127, 68);
            this.CmbDjfzCz.Name = "CmbDjfzCz";
            this.CmbDjfzCz.Size = new System.Drawing.Size(149, 21);
            this.CmbDjfzCz.TabIndex = 47;
            // 
            // cmbDhCz
            // 
            this.cmbDhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbDhCz.Location = new System.Drawing.Point(399, 18);
            this.cmbDhCz.Name = "cmbDhCz";
            this.cmbDhCz.Size = new System.Drawing.Size(93, 21);
            this.cmbDhCz.TabIndex = 45;
            // 
            // lblScdhcz
            // 
            this.lblScdhcz.AutoSize = true;
            this.lblScdhcz.Location = new System.Drawing.Point(667, 22);
            this.lblScdhcz.Name = "lblScdhcz";
            this.lblScdhcz.Size = new System.Drawing.Size(53, 12);
            this.lblScdhcz.TabIndex = 52;
            this.lblScdhcz.Text = "生产单号";
            // 
            // cmbJeCz
            // 
            this.cmbJeCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbJeCz.Location = new System.Drawing.Point(603, 43);
            this.cmbJeCz.Name = "cmbJeCz";
            this.cmbJeCz.Size = new System.Drawing.Size(61, 21);
            this.cmbJeCz.TabIndex = 44;
            // 
            // gxfCgdh
            // 
            this.gxfCgdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfCgdh.FormattingEnabled = true;
            this.gxfCgdh.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.gxfCgdh.Location = new System.Drawing.Point(723, 43);
            this.gxfCgdh.Name = "gxfCgdh";
            this.gxfCgdh.Size = new System.Drawing.Size(63, 20);
            this.gxfCgdh.TabIndex = 51;
            // 
            // cmbSlCz
            // 
            this.cmbSlCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSlCz.Location = new System.Drawing.Point(603, 19);
            this.cmbSlCz.Name = "cmbSlCz";
            this.cmbSlCz.Size = new System.Drawing.Size(61, 21);
            this.cmbSlCz.TabIndex = 43;
            // 
            // gxfScdh
            // 
            this.gxfScdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfScdh.FormattingEnabled = true;
            this.gxfScdh.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.gxfScdh.Location = new System.Drawing.Point(723, 18);
            this.gxfScdh.Name = "gxfScdh";
            this.gxfScdh.Size = new System.Drawing.Size(63, 20);
            this.gxfScdh.TabIndex = 50;
            // 
            // cmbJbrGxf
            // 
            this.cmbJbrGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJbrGxf.FormattingEnabled = true;
            this.cmbJbrGxf.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.cmbJbrGxf.Location = new System.Drawing.Point(539, 68);
            this.cmbJbrGxf.Name = "cmbJbrGxf";
            this.cmbJbrGxf.Size = new System.Drawing.Size(63, 20);
            this.cmbJbrGxf.TabIndex = 15;
            // 
            // cmbDjlxGxf
            // 
            this.cmbDjlxGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDjlxGxf.FormattingEnabled = true;
            this.cmbDjlxGxf.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.cmbDjlxGxf.Location = new System.Drawing.Point(335, 68);
            this.cmbDjlxGxf.Name = "cmbDjlxGxf";
            this.cmbDjlxGxf.Size = new System.Drawing.Size(63, 20);
            this.cmbDjlxGxf.TabIndex = 12;
            // 
            // cmbDjhmGxf
            // 
            this.cmbDjhmGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDjhmGxf.FormattingEnabled = true;
            this.cmbDjhmGxf.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.cmbDjhmGxf.Location = new System.Drawing.Point(335, 18);
            this.cmbDjhmGxf.Name = "cmbDjhmGxf";
            this.cmbDjhmGxf.Size = new System.Drawing.Size(63, 20);
            this.cmbDjhmGxf.TabIndex = 10;
            // 
            // cmbYsdhGxf
            // 
            this.cmbYsdhGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYsdhGxf.FormattingEnabled = true;
            this.cmbYsdhGxf.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.cmbYsdhGxf.Location = new System.Drawing.Point(335, 43);
            this.cmbYsdhGxf.Name = "cmbYsdhGxf";
            this.cmbYsdhGxf.Size = new System.Drawing.Size(63, 20);
            this.cmbYsdhGxf.TabIndex = 11;
            // 
            // cmbDjfzGxf
            // 
            this.cmbDjfzGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDjfzGxf.FormattingEnabled = true;
            this.cmbDjfzGxf.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.cmbDjfzGxf.Location = new System.Drawing.Point(63, 68);
            this.cmbDjfzGxf.Name = "cmbDjfzGxf";
            this.cmbDjfzGxf.Size = new System.Drawing.Size(63, 20);
            this.cmbDjfzGxf.TabIndex = 9;
            // 
            // cmbXgdwGxf
            // 
            this.cmbXgdwGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXgdwGxf.FormattingEnabled = true;
            this.cmbXgdwGxf.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.cmbXgdwGxf.Location = new System.Drawing.Point(63, 43);
            this.cmbXgdwGxf.Name = "cmbXgdwGxf";
            this.cmbXgdwGxf.Size = new System.Drawing.Size(63, 20);
            this.cmbXgdwGxf.TabIndex = 8;
            // 
            // cmbJeGxf
            // 
            this.cmbJeGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJeGxf.FormattingEnabled = true;
            this.cmbJeGxf.Items.AddRange(new object[] {
            "",
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.cmbJeGxf.Location = new System.Drawing.Point(539, 44);
            this.cmbJeGxf.Name = "cmbJeGxf";
            this.cmbJeGxf.Size = new System.Drawing.Size(63, 20);
            this.cmbJeGxf.TabIndex = 14;
            // 
            // cmbSlgxf
            // 
            this.cmbSlgxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlgxf.FormattingEnabled = true;
            this.cmbSlgxf.Items.AddRange(new object[] {
            "",
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.cmbSlgxf.Location = new System.Drawing.Point(539, 19);
            this.cmbSlgxf.Name = "cmbSlgxf";
            this.cmbSlgxf.Size = new System.Drawing.Size(63, 20);
            this.cmbSlgxf.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(495, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 41;
            this.label4.Text = "数 量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(495, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 42;
            this.label5.Text = "金 额";
            // 
            // ToDatePicker
            // 
            this.ToDatePicker.CustomFormat = "yyyy-MM-dd";
            this.ToDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToDatePicker.Location = new System.Drawing.Point(178, 18);
            this.ToDatePicker.Name = "dtTo";
            this.ToDatePicker.Size = new System.Drawing.Size(99, 21);
            this.ToDatePicker.TabIndex = 40;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.Location = new System.Drawing.Point(63, 17);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(99, 21);
            this.dtFrom.TabIndex = 39;
            // 
            // Bt_Cz
            // 
            this.Bt_Cz.BackColor = System.Drawing.Color.PaleTurquoise;
            this.Bt_Cz.ForeColor = System.Drawing.Color.Black;
            this.Bt_Cz.Location = new System.Drawing.Point(787, 68);
            this.Bt_Cz.Name = "Bt_Cz";
            this.Bt_Cz.Size = new System.Drawing.Size(123, 22);
            this.Bt_Cz.TabIndex = 16;
            this.Bt_Cz.Text = "←按条件查找(&S)";
            this.Bt_Cz.UseVisualStyleBackColor = false;
            this.Bt_Cz.Click += new System.EventHandler(this.Bt_Cz_Click);
            // 
            // cmbXgdwCz
            // 
            this.cmbXgdwCz.FormattingEnabled = true;
            this.cmbXgdwCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbXgdwCz.Location = new System.Drawing.Point(127, 43);
            this.cmbXgdwCz.Name = "cmbXgdwCz";
            this.cmbXgdwCz.Size = new System.Drawing.Size(149, 20);
            this.cmbXgdwCz.TabIndex = 0;
            // 
            // CmbDjlxCz
            // 
            this.CmbDjlxCz.FormattingEnabled = true;
            this.CmbDjlxCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CmbDjlxCz.Location = new System.Drawing.Point(399, 68);
            this.CmbDjlxCz.Name = "CmbDjlxCz";
            this.CmbDjlxCz.Size = new System.Drawing.Size(93, 20);
            this.CmbDjlxCz.TabIndex = 4;
            // 
            // CmbJbrCz
            // 
            this.CmbJbrCz.FormattingEnabled = true;
            this.CmbJbrCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CmbJbrCz.Location = new System.Drawing.Point(603, 68);
            this.CmbJbrCz.Name = "CmbJbrCz";
            this.CmbJbrCz.Size = new System.Drawing.Size(88, 20);
            this.CmbJbrCz.TabIndex = 7;
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new System.Drawing.Point(162, 22);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new System.Drawing.Size(17, 12);
            this.LblS08cz.TabIndex = 26;
            this.LblS08cz.Text = "至";
            // 
            // LblS01cz
            // 
            this.LblS01cz.AutoSize = true;
            this.LblS01cz.Location = new System.Drawing.Point(280, 22);
            this.LblS01cz.Name = "LblS01cz";
            this.LblS01cz.Size = new System.Drawing.Size(53, 12);
            this.LblS01cz.TabIndex = 18;
            this.LblS01cz.Text = "单据号码";
            // 
            // LblS06cz
            // 
            this.LblS06cz.AutoSize = true;
            this.LblS06cz.Location = new System.Drawing.Point(4, 72);
            this.LblS06cz.Name = "LblS06cz";
            this.LblS06cz.Size = new System.Drawing.Size(53, 12);
            this.LblS06cz.TabIndex = 24;
            this.LblS06cz.Text = "单据附注";
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new System.Drawing.Point(4, 22);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new System.Drawing.Size(53, 12);
            this.LblS07cz.TabIndex = 21;
            this.LblS07cz.Text = "发生日期";
            // 
            // LblS04cz
            // 
            this.LblS04cz.AutoSize = true;
            this.LblS04cz.Location = new System.Drawing.Point(4, 47);
            this.LblS04cz.Name = "LblS04cz";
            this.LblS04cz.Size = new System.Drawing.Size(53, 12);
            this.LblS04cz.TabIndex = 25;
            this.LblS04cz.Text = "相关单位";
            // 
            // LblS02cz
            // 
            this.LblS02cz.AutoSize = true;
            this.LblS02cz.Location = new System.Drawing.Point(280, 47);
            this.LblS02cz.Name = "LblS02cz";
            this.LblS02cz.Size = new System.Drawing.Size(53, 12);
            this.LblS02cz.TabIndex = 23;
            this.LblS02cz.Text = "原始单号";
            // 
            // LblS03cz
            // 
            this.LblS03cz.AutoSize = true;
            this.LblS03cz.Location = new System.Drawing.Point(280, 72);
            this.LblS03cz.Name = "LblS03cz";
            this.LblS03cz.Size = new System.Drawing.Size(53, 12);
            this.LblS03cz.TabIndex = 19;
            this.LblS03cz.Text = "单据类型";
            // 
            // LblS05cz
            // 
            this.LblS05cz.AutoSize = true;
            this.LblS05cz.Location = new System.Drawing.Point(495, 72);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new System.Drawing.Size(41, 12);
            this.LblS05cz.TabIndex = 20;
            this.LblS05cz.Text = "制单人";
            // 
            // dgvDanList
            // 
            this.dgvDanList.AllowUserToDeleteRows = false;
            this.dgvDanList.AllowUserToOrderColumns = true;
            this.dgvDanList.AllowUserToResizeRows = false;
            this.dgvDanList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanList.BackgroundColor = System.Drawing.Color.White;
            this.dgvDanList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvDanList.ColumnHeadersHeight = 25;
            this.dgvDanList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDanList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectColumn,
            this.dandh,
            this.danysdh,
            this.danfsrq,
            this.dandjlx,
            this.danxgdw,
            this.dansl,
            this.danje,
            this.danjbr,
            this.danfz,
            this.zkl,
            this.yfje,
            this.xfje,
            this.jsfs,
            this.SortColumn,
            this.ddhm,
            this.cgdh,
            this.danshr});
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDanList.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvDanList.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvDanList.Location = new System.Drawing.Point(5, 106);
            this.dgvDanList.Name = "dgvDanList";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanList.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvDanList.RowHeadersVisible = false;
            this.dgvDanList.RowHeadersWidth = 25;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.dgvDanList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDanList.RowTemplate.Height = 23;
            this.dgvDanList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanList.Size = new System.Drawing.Size(914, 386);
            this.dgvDanList.TabIndex = 7;
            this.dgvDanList.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvDanList_SortCompare);
            this.dgvDanList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDanList_CellDoubleClick);
            this.dgvDanList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDanList_ColumnHeaderMouseClick);
            this.dgvDanList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDanList_CellMouseDown);
            this.dgvDanList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDanList_CellClick);
            // 
            // SelectColumn
            // 
            this.SelectColumn.FillWeight = 30F;
            this.SelectColumn.Frozen = true;
            this.SelectColumn.HeaderText = "全选";
            this.SelectColumn.Name = "chk";
            this.SelectColumn.Width = 40;
            // 
            // dandh
            // 
            this.dandh.Frozen = true;
            this.dandh.HeaderText = "单据号码";
            this.dandh.Name = "dandh";
            this.dandh.ReadOnly = true;
            // 
            // danysdh
            // 
            this.danysdh.FillWeight = 26.04172F;
            this.danysdh.HeaderText = "原始单号";
            this.danysdh.Name = "danysdh";
            this.danysdh.ReadOnly = true;
            // 
            // danfsrq
            // 
            this.danfsrq.FillWeight = 32.55215F;
            this.danfsrq.HeaderText = "发生日期";
            this.danfsrq.Name = "danfsrq";
            this.danfsrq.ReadOnly = true;
            this.danfsrq.Width = 80;
            // 
            // dandjlx
            // 
            this.dandjlx.FillWeight = 32.55215F;
            this.dandjlx.HeaderText = "单据类型";
            this.dandjlx.Name = "dandjlx";
            this.dandjlx.ReadOnly = true;
            this.dandjlx.Width = 80;
            // 
            // danxgdw
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.danxgdw.DefaultCellStyle = dataGridViewCellStyle10;
            this.danxgdw.HeaderText = "相关单位";
            this.danxgdw.Name = "danxgdw";
            this.danxgdw.ReadOnly = true;
            this.danxgdw.Width = 180;
            // 
            // dansl
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dansl.DefaultCellStyle = dataGridViewCellStyle19;
            this.dansl.FillWeight = 32.55215F;
            this.dansl.HeaderText = "数量";
            this.dansl.Name = "dansl";
            this.dansl.ReadOnly = true;
            this.dansl.Width = 80;
            // 
            // danje
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.danje.DefaultCellStyle = dataGridViewCellStyle20;
            this.danje.FillWeight = 32.55215F;
            this.danje.HeaderText = "金额";
            this.danje.Name = "danje";
            this.danje.ReadOnly = true;
            this.danje.Width = 80;
            // 
            // danjbr
            // 
            this.danjbr.FillWeight = 32.55215F;
            this.danjbr.HeaderText = "制单人";
            this.danjbr.Name = "danjbr";
            this.danjbr.ReadOnly = true;
            this.danjbr.Width = 80;
            // 
            // danfz
            // 
            this.danfz.HeaderText = "附注";
            this.danfz.Name = "danfz";
            this.danfz.ReadOnly = true;
            this.danfz.Width = 120;
            // 
            // zkl
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.zkl.DefaultCellStyle = dataGridViewCellStyle9;
            this.zkl.HeaderText = "折扣率";
            this.zkl.Name = "zkl";
            this.zkl.Width = 80;
            // 
            // yfje
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.yfje.DefaultCellStyle = dataGridViewCellStyle16;
            this.yfje.HeaderText = "应付金额";
            this.yfje.Name = "yfje";
            this.yfje.Visible = false;
            // 
            // xfje
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.xfje.DefaultCellStyle = dataGridViewCellStyle12;
            this.xfje.HeaderText = "现付金额";
            this.xfje.Name = "xfje";
            this.xfje.Width = 80;
            // 
            // jsfs
            // 
            this.jsfs.HeaderText = "结算方式";
            this.jsfs.Name = "jsfs";
            this.jsfs.Visible = false;
            // 
            // SortColumn
            // 
            this.SortColumn.HeaderText = "st";
            this.SortColumn.Name = "st";
            this.SortColumn.Visible = false;
            // 
            // ddhm
            // 
            this.ddhm.HeaderText = "生产单号";
            this.ddhm.Name = "ddhm";
            // 
            // cgdh
            // 
            this.cgdh.HeaderText = "采购单号";
            this.cgdh.Name = "cgdh";
            // 
            // danshr
            // 
            this.danshr.HeaderText = "审核人";
            this.danshr.Name = "danshr";
            this.danshr.Width = 80;
            // 
            // MainTabs
            // 
            this.MainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabs.Controls.Add(this.Tp01);
            this.MainTabs.Controls.Add(this.Tp02);
            this.MainTabs.Location = new System.Drawing.Point(0, 28);
            this.MainTabs.Name = "Tc";
            this.MainTabs.SelectedIndex = 0;
            this.MainTabs.Size = new System.Drawing.Size(931, 523);
            this.MainTabs.TabIndex = 6;
            this.MainTabs.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.Tc_Selecting);
            this.MainTabs.Selected += new System.Windows.Forms.TabControlEventHandler(this.Tc_Selected);
            // 
            // MeuDgvDetail
            // 
            this.MeuDgvDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meuDelRow});
            this.MeuDgvDetail.Name = "MeuDgvDetail";
            this.MeuDgvDetail.Size = new System.Drawing.Size(113, 26);
            // 
            // meuDelRow
            // 
            this.meuDelRow.Name = "meuDelRow";
            this.meuDelRow.Size = new System.Drawing.Size(112, 22);
            this.meuDelRow.Text = "删除行";
            // 
            // rMnu_dgvdanlist
            // 
            this.rMnu_dgvdanlist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rMnu01});
            this.rMnu_dgvdanlist.Name = "rMnu";
            this.rMnu_dgvdanlist.Size = new System.Drawing.Size(161, 26);
            // 
            // rMnu01
            // 
            this.rMnu01.Name = "rMnu01";
            this.rMnu01.Size = new System.Drawing.Size(160, 22);
            this.rMnu01.Text = "复制单元格内容";
            this.rMnu01.Click += new System.EventHandler(this.rMnu01_Click);
            // 
            // rMnu_dandetail
            // 
            this.rMnu_dandetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rMnu_dgvdandetail_01});
            this.rMnu_dandetail.Name = "rMnu_dandetail";
            this.rMnu_dandetail.Size = new System.Drawing.Size(101, 26);
            // 
            // rMnu_dgvdandetail_01
            // 
            this.rMnu_dgvdandetail_01.Name = "rMnu_dgvdandetail_01";
            this.rMnu_dgvdandetail_01.Size = new System.Drawing.Size(100, 22);
            this.rMnu_dgvdandetail_01.Text = "复制";
            this.rMnu_dgvdandetail_01.Click += new System.EventHandler(this.rMnu_dgvdandetail_01_Click);
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztl_lbl1});
            this.ztl.Location = new System.Drawing.Point(0, 555);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(929, 22);
            this.ztl.TabIndex = 8;
            this.ztl.Text = "statusStrip1";
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(914, 17);
            this.ztl_lbl1.Spring = true;
            // 
            // tsbPrintMyself_Mx
            // 
            this.tsbPrintMyself_Mx.ForeColor = System.Drawing.Color.OrangeRed;
            this.tsbPrintMyself_Mx.Name = "tsbPrintMyself_Mx";
            this.tsbPrintMyself_Mx.Size = new System.Drawing.Size(244, 22);
            this.tsbPrintMyself_Mx.Text = "&M.打印（我的专用模版）";
            this.tsbPrintMyself_Mx.Visible = false;
            this.tsbPrintMyself_Mx.Click += new System.EventHandler(this.tsbPrintMyself_Mx_Click);
            // 
            // StockInForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 577);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.MainTabs);
            this.Controls.Add(this.TSxm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmR";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【入库单】";
            this.Load += new System.EventHandler(this.FrmR_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmR_FormClosing);
            this.TSxm.ResumeLayout(false);
            this.TSxm.PerformLayout();
            this.Tp02.ResumeLayout(false);
            this.Tp02.PerformLayout();
            this.DetailGroup.ResumeLayout(false);
            this.DetailGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.Tp01.ResumeLayout(false);
            this.GpbXm.ResumeLayout(false);
            this.GpbXm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanList)).EndInit();
            this.MainTabs.ResumeLayout(false);
            this.MeuDgvDetail.ResumeLayout(false);
            this.rMnu_dgvdanlist.ResumeLayout(false);
            this.rMnu_dandetail.ResumeLayout(false);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
