using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class ProductionOrderForm2 : Form
    {
        /// <summary>
        /// Designer layout; Name strings differ from fields, lookups by Name use them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionOrderForm2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MeuDgvDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.meuDelRow = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_dgvdanlist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rMnu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_dandetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rMnu_dgvdandetail_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.addButton = new System.Windows.Forms.ToolStripButton();
            this.editButton = new System.Windows.Forms.ToolStripButton();
            this.deleteButton = new System.Windows.Forms.ToolStripButton();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.cancelButton = new System.Windows.Forms.ToolStripButton();
            this.auditButton = new System.Windows.Forms.ToolStripButton();
            this.unauditButton = new System.Windows.Forms.ToolStripButton();
            this.closeOrderButton = new System.Windows.Forms.ToolStripButton();
            this.reopenOrderButton = new System.Windows.Forms.ToolStripButton();
            this.printDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrinDanLb01 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan01b = new System.Windows.Forms.ToolStripMenuItem();
            this.标准A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自一A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自二A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自三A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自四A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自五A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan02b = new System.Windows.Forms.ToolStripMenuItem();
            this.标准240x140ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自一240x140ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自二240x140ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自三240x140ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自四240x140ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自五240x140ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan03b = new System.Windows.Forms.ToolStripMenuItem();
            this.标准240x93ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自一240xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自二240x93ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自三240x93ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自四240x93ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自五240x93ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan04b = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint21_24 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint19 = new System.Windows.Forms.ToolStripMenuItem();
            this.我的专用模版ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.p自定义纸张设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDr = new System.Windows.Forms.ToolStripButton();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.tsbGb = new System.Windows.Forms.ToolStripButton();
            this.Tp02 = new System.Windows.Forms.TabPage();
            this.lblleft = new System.Windows.Forms.Label();
            this.lblright = new System.Windows.Forms.Label();
            this.gpmx = new System.Windows.Forms.GroupBox();
            this.link_dc_fx = new System.Windows.Forms.LinkLabel();
            this.btn_ckd = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.analysisGrid = new System.Windows.Forms.DataGridView();
            this.del_Fx = new System.Windows.Forms.DataGridViewLinkColumn();
            this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manufactureQtyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usedQtyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.materialQtyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z1_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z2_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z3_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z4_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z5_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.analysisPictureColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_Select2 = new System.Windows.Forms.Button();
            this.btn_Select = new System.Windows.Forms.Button();
            this.txtdanzdy1 = new System.Windows.Forms.ComboBox();
            this.orderPrintStatusLabel = new System.Windows.Forms.Label();
            this.expectedFinishDatePicker = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.productionDeptBox = new System.Windows.Forms.ComboBox();
            this.customerBox = new System.Windows.Forms.ComboBox();
            this.closerLabel = new System.Windows.Forms.Label();
            this.lblGxshr = new System.Windows.Forms.Label();
            this.quantitySumBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.operatorBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LblS09 = new System.Windows.Forms.Label();
            this.remarkBox = new System.Windows.Forms.TextBox();
            this.detailGrid = new System.Windows.Forms.DataGridView();
            this.del = new System.Windows.Forms.DataGridViewLinkColumn();
            this.detailCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailPictureColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpz1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpz3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderNoTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.orderDatePicker = new System.Windows.Forms.DateTimePicker();
            this.productionNoTextBox = new System.Windows.Forms.TextBox();
            this.LblS02 = new System.Windows.Forms.Label();
            this.LblS03 = new System.Windows.Forms.Label();
            this.LblS01 = new System.Windows.Forms.Label();
            this.LblTitel = new System.Windows.Forms.Label();
            this.LblID = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Tp01 = new System.Windows.Forms.TabPage();
            this.cmbFw = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.gplb = new System.Windows.Forms.GroupBox();
            this.txtdanzdy1_cz = new System.Windows.Forms.ComboBox();
            this.gxfdanzdy1 = new System.Windows.Forms.ComboBox();
            this.lbldanzdy1_cz = new System.Windows.Forms.Label();
            this.chkyjwcrq_cz = new System.Windows.Forms.CheckBox();
            this.chkEasyShow = new System.Windows.Forms.CheckBox();
            this.gxfjdr = new System.Windows.Forms.ComboBox();
            this.cmbjdr = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.gxfshr = new System.Windows.Forms.ComboBox();
            this.shrcz = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.gxfzdr = new System.Windows.Forms.ComboBox();
            this.zdrcz = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtyjwcrqto = new System.Windows.Forms.DateTimePicker();
            this.dtyjwcrqfrom = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.djfzcz = new System.Windows.Forms.TextBox();
            this.scslcz = new System.Windows.Forms.TextBox();
            this.gxfjbr = new System.Windows.Forms.ComboBox();
            this.gxfscbm = new System.Windows.Forms.ComboBox();
            this.gxfscdh = new System.Windows.Forms.ComboBox();
            this.gxfysdh = new System.Windows.Forms.ComboBox();
            this.gxfdjfz = new System.Windows.Forms.ComboBox();
            this.gxfddkh = new System.Windows.Forms.ComboBox();
            this.gxfscsl = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.orderDateToPicker = new System.Windows.Forms.DateTimePicker();
            this.orderDateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.Bt_Cz = new System.Windows.Forms.Button();
            this.ddkhcz = new System.Windows.Forms.ComboBox();
            this.scbmcz = new System.Windows.Forms.ComboBox();
            this.jbrcz = new System.Windows.Forms.ComboBox();
            this.LblS08cz = new System.Windows.Forms.Label();
            this.LblS01cz = new System.Windows.Forms.Label();
            this.LblS06cz = new System.Windows.Forms.Label();
            this.LblS07cz = new System.Windows.Forms.Label();
            this.LblS04cz = new System.Windows.Forms.Label();
            this.LblS02cz = new System.Windows.Forms.Label();
            this.LblS03cz = new System.Windows.Forms.Label();
            this.LblS05cz = new System.Windows.Forms.Label();
            this.scdhcz = new System.Windows.Forms.TextBox();
            this.ysdhcz = new System.Windows.Forms.TextBox();
            this.listGrid = new System.Windows.Forms.DataGridView();
            this.selectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.orderNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danzdy1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xdrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yjwcrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddkh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_hpbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_hppm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_ggxh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productionQtyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_zdy1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_zdy2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_zdy3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_zdy4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_zdy5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_hpbz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jbr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auditorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processAuditorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.closerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djfz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.MeuDgvDetail.SuspendLayout();
            this.rMnu_dgvdanlist.SuspendLayout();
            this.rMnu_dandetail.SuspendLayout();
            this.ztl.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.Tp02.SuspendLayout();
            this.gpmx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analysisGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            this.Tp01.SuspendLayout();
            this.gplb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.SuspendLayout();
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
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztl_lbl1});
            this.ztl.Location = new System.Drawing.Point(0, 555);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(929, 22);
            this.ztl.TabIndex = 8;
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(914, 17);
            this.ztl_lbl1.Spring = true;
            // 
            // toolbar
            // 
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addButton,
            this.editButton,
            this.deleteButton,
            this.saveButton,
            this.cancelButton,
            this.auditButton,
            this.unauditButton,
            this.closeOrderButton,
            this.reopenOrderButton,
            this.printDropDownButton,
            this.tsbDr,
            this.tsbDC,
            this.tsbGb});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(929, 25);
            this.toolbar.TabIndex = 9;
            // 
            // addButton
            // 
            this.addButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbZJ.Image")));
            this.addButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addButton.Name = "tsbZJ";
            this.addButton.Size = new System.Drawing.Size(68, 22);
            this.addButton.Text = "增加(&A)";
            this.addButton.Visible = false;
            this.addButton.Click += new System.EventHandler(this.tsbZJ_Click);
            // 
            // editButton
            // 
            this.editButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbXG.Image")));
            this.editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editButton.Name = "tsbXG";
            this.editButton.Size = new System.Drawing.Size(68, 22);
            this.editButton.Text = "修改(&X)";
            this.editButton.Visible = false;
            this.editButton.Click += new System.EventHandler(this.tsbXG_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbSC.Image")));
            this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteButton.Name = "tsbSC";
            this.deleteButton.Size = new System.Drawing.Size(69, 22);
            this.deleteButton.Text = "删除(&D)";
            this.deleteButton.Visible = false;
            this.deleteButton.Click += new System.EventHandler(this.tsbSC_Click);
            // 
            // saveButton
            // 
            this.saveButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.saveButton.ForeColor = System.Drawing.Color.Red;
            this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbBC.Image")));
            this.saveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveButton.Name = "tsbBC";
            this.saveButton.Size = new System.Drawing.Size(69, 22);
            this.saveButton.Text = "保存(&S)";
            this.saveButton.Visible = false;
            this.saveButton.Click += new System.EventHandler(this.tsbBC_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbQX.Image")));
            this.cancelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cancelButton.Name = "tsbQX";
            this.cancelButton.Size = new System.Drawing.Size(68, 22);
            this.cancelButton.Text = "取消(&C)";
            this.cancelButton.Visible = false;
            this.cancelButton.Click += new System.EventHandler(this.tsbQX_Click);
            // 
            // auditButton
            // 
            this.auditButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbSh.Image")));
            this.auditButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.auditButton.Name = "tsbSh";
            this.auditButton.Size = new System.Drawing.Size(69, 22);
            this.auditButton.Text = "审核(&H)";
            this.auditButton.Visible = false;
            this.auditButton.Click += new System.EventHandler(this.tsbSh_Click);
            // 
            // unauditButton
            // 
            this.unauditButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbFs.Image")));
            this.unauditButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.unauditButton.Name = "tsbFs";
            this.unauditButton.Size = new System.Drawing.Size(78, 22);
            this.unauditButton.Text = "反审核(&F)";
            this.unauditButton.Visible = false;
            this.unauditButton.Click += new System.EventHandler(this.tsbFs_Click);
            // 
            // closeOrderButton
            // 
            this.closeOrderButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbJd.Image")));
            this.closeOrderButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.closeOrderButton.Name = "tsbJd";
            this.closeOrderButton.Size = new System.Drawing.Size(65, 22);
            this.closeOrderButton.Text = "结单(&J)";
            this.closeOrderButton.Click += new System.EventHandler(this.tsbJd_Click);
            // 
            // reopenOrderButton
            // 
            this.reopenOrderButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbFjd.Image")));
            this.reopenOrderButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reopenOrderButton.Name = "tsbFjd";
            this.reopenOrderButton.Size = new System.Drawing.Size(80, 22);
            this.reopenOrderButton.Text = "反结单(&K)";
            this.reopenOrderButton.Click += new System.EventHandler(this.tsbFjd_Click);
            // 
            // printDropDownButton
            // 
            this.printDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrinDanLb01,
            this.printdan01b,
            this.printdan02b,
            this.printdan03b,
            this.printdan04b,
            this.tsbPrintNew,
            this.toolStripMenuItem1,
            this.p自定义纸张设置ToolStripMenuItem});
            this.printDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.printDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printDropDownButton.Name = "tsbDY";
            this.printDropDownButton.Size = new System.Drawing.Size(76, 22);
            this.printDropDownButton.Text = "打印(&P)";
            this.printDropDownButton.Visible = false;
            // 
            // tsbPrinDanLb01
            // 
            this.tsbPrinDanLb01.Name = "tsbPrinDanLb01";
            this.tsbPrinDanLb01.Size = new System.Drawing.Size(226, 22);
            this.tsbPrinDanLb01.Text = "&1.打印单据列表(A4纸)";
            this.tsbPrinDanLb01.Click += new System.EventHandler(this.tsbPrinDanLb01_Click);
            // 
            // printdan01b
            // 
            this.printdan01b.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准A4ToolStripMenuItem,
            this.自一A4ToolStripMenuItem,
            this.自二A4ToolStripMenuItem,
            this.自三A4ToolStripMenuItem,
            this.自四A4ToolStripMenuItem,
            this.自五A4ToolStripMenuItem});
            this.printdan01b.Name = "printdan01b";
            this.printdan01b.Size = new System.Drawing.Size(226, 22);
            this.printdan01b.Text = "&1.打印方案一(A4纸)";
            this.printdan01b.Visible = false;
            this.printdan01b.Click += new System.EventHandler(this.printdan01b_Click);
            // 
            // 标准A4ToolStripMenuItem
            // 
            this.标准A4ToolStripMenuItem.Name = "标准A4ToolStripMenuItem";
            this.标准A4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.标准A4ToolStripMenuItem.Text = "&1.标准A4";
            this.标准A4ToolStripMenuItem.Click += new System.EventHandler(this.标准A4ToolStripMenuItem_Click);
            // 
            // 自一A4ToolStripMenuItem
            // 
            this.自一A4ToolStripMenuItem.Name = "自一A4ToolStripMenuItem";
            this.自一A4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.自一A4ToolStripMenuItem.Text = "&2.自一A4";
            this.自一A4ToolStripMenuItem.Click += new System.EventHandler(this.自一A4ToolStripMenuItem_Click);
            // 
            // 自二A4ToolStripMenuItem
            // 
            this.自二A4ToolStripMenuItem.Name = "自二A4ToolStripMenuItem";
            this.自二A4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.自二A4ToolStripMenuItem.Text = "&3.自二A4";
            this.自二A4ToolStripMenuItem.Click += new System.EventHandler(this.自二A4ToolStripMenuItem_Click);
            // 
            // 自三A4ToolStripMenuItem
            // 
            this.自三A4ToolStripMenuItem.Name = "自三A4ToolStripMenuItem";
            this.自三A4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.自三A4ToolStripMenuItem.Text = "&4.自三A4";
            this.自三A4ToolStripMenuItem.Click += new System.EventHandler(this.自三A4ToolStripMenuItem_Click);
            // 
            // 自四A4ToolStripMenuItem
            // 
            this.自四A4ToolStripMenuItem.Name = "自四A4ToolStripMenuItem";
            this.自四A4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.自四A4ToolStripMenuItem.Text = "&5.自四A4";
            this.自四A4ToolStripMenuItem.Click += new System.EventHandler(this.自四A4ToolStripMenuItem_Click);
            // 
            // 自五A4ToolStripMenuItem
            // 
            this.自五A4ToolStripMenuItem.Name = "自五A4ToolStripMenuItem";
            this.自五A4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.自五A4ToolStripMenuItem.Text = "&6.自五A4";
            this.自五A4ToolStripMenuItem.Click += new System.EventHandler(this.自五A4ToolStripMenuItem_Click);
            // 
            // printdan02b
            // 
            this.printdan02b.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准240x140ToolStripMenuItem,
            this.自一240x140ToolStripMenuItem,
            this.自二240x140ToolStripMenuItem,
            this.自三240x140ToolStripMenuItem,
            this.自四240x140ToolStripMenuItem,
            this.自五240x140ToolStripMenuItem});
            this.printdan02b.Name = "printdan02b";
            this.printdan02b.Size = new System.Drawing.Size(226, 22);
            this.printdan02b.Text = "&2.打印方案二(240x140毫米)";
            this.printdan02b.Visible = false;
            this.printdan02b.Click += new System.EventHandler(this.printdan02b_Click);
            // 
            // 标准240x140ToolStripMenuItem
            // 
            this.标准240x140ToolStripMenuItem.Name = "标准240x140ToolStripMenuItem";
            this.标准240x140ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.标准240x140ToolStripMenuItem.Text = "&1.标准240x140";
            this.标准240x140ToolStripMenuItem.Click += new System.EventHandler(this.标准240x140ToolStripMenuItem_Click);
            // 
            // 自一240x140ToolStripMenuItem
            // 
            this.自一240x140ToolStripMenuItem.Name = "自一240x140ToolStripMenuItem";
            this.自一240x140ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.自一240x140ToolStripMenuItem.Text = "&2.自一240x140";
            this.自一240x140ToolStripMenuItem.Click += new System.EventHandler(this.自一240x140ToolStripMenuItem_Click);
            // 
            // 自二240x140ToolStripMenuItem
            // 
            this.自二240x140ToolStripMenuItem.Name = "自二240x140ToolStripMenuItem";
            this.自二240x140ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.自二240x140ToolStripMenuItem.Text = "&3.自二240x140";
            this.自二240x140ToolStripMenuItem.Click += new System.EventHandler(this.自二240x140ToolStripMenuItem_Click);
            // 
            // 自三240x140ToolStripMenuItem
            // 
            this.自三240x140ToolStripMenuItem.Name = "自三240x140ToolStripMenuItem";
            this.自三240x140ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.自三240x140ToolStripMenuItem.Text = "&4.自三240x140";
            this.自三240x140ToolStripMenuItem.Click += new System.EventHandler(this.自三240x140ToolStripMenuItem_Click);
            // 
            // 自四240x140ToolStripMenuItem
            // 
            this.自四240x140ToolStripMenuItem.Name = "自四240x140ToolStripMenuItem";
            this.自四240x140ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.自四240x140ToolStripMenuItem.Text = "&5.自四240x140";
            this.自四240x140ToolStripMenuItem.Click += new System.EventHandler(this.自四240x140ToolStripMenuItem_Click);
            // 
            // 自五240x140ToolStripMenuItem
            // 
            this.自五240x140ToolStripMenuItem.Name = "自五240x140ToolStripMenuItem";
            this.自五240x140ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.自五240x140ToolStripMenuItem.Text = "&6.自五240x140";
            this.自五240x140ToolStripMenuItem.Click += new System.EventHandler(this.自五240x140ToolStripMenuItem_Click);
            // 
            // printdan03b
            // 
            this.printdan03b.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准240x93ToolStripMenuItem,
            this.自一240xToolStripMenuItem,
            this.自二240x93ToolStripMenuItem,
            this.自三240x93ToolStripMenuItem,
            this.自四240x93ToolStripMenuItem,
            this.自五240x93ToolStripMenuItem});
            this.printdan03b.Name = "printdan03b";
            this.printdan03b.Size = new System.Drawing.Size(226, 22);
            this.printdan03b.Text = "&3.打印方案三(240x93毫米)";
            this.printdan03b.Visible = false;
            this.printdan03b.Click += new System.EventHandler(this.printdan03b_Click);
            // 
            // 标准240x93ToolStripMenuItem
            // 
            this.标准240x93ToolStripMenuItem.Name = "标准240x93ToolStripMenuItem";
            this.标准240x93ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.标准240x93ToolStripMenuItem.Text = "&1.标准240x93";
            this.标准240x93ToolStripMenuItem.Click += new System.EventHandler(this.标准240x93ToolStripMenuItem_Click);
            // 
            // 自一240xToolStripMenuItem
            // 
            this.自一240xToolStripMenuItem.Name = "自一240xToolStripMenuItem";
            this.自一240xToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.自一240xToolStripMenuItem.Text = "&2.自一240x93";
            this.自一240xToolStripMenuItem.Click += new System.EventHandler(this.自一240xToolStripMenuItem_Click);
            // 
            // 自二240x93ToolStripMenuItem
            // 
            this.自二240x93ToolStripMenuItem.Name = "自二240x93ToolStripMenuItem";
            this.自二240x93ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.自二240x93ToolStripMenuItem.Text = "&3.自二240x93";
            this.自二240x93ToolStripMenuItem.Click += new System.EventHandler(this.自二240x93ToolStripMenuItem_Click);
            // 
            // 自三240x93ToolStripMenuItem
            // 
            this.自三240x93ToolStripMenuItem.Name = "自三240x93ToolStripMenuItem";
            this.自三240x93ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.自三240x93ToolStripMenuItem.Text = "&4.自三240x93";
            this.自三240x93ToolStripMenuItem.Click += new System.EventHandler(this.自三240x93ToolStripMenuItem_Click);
            // 
            // 自四240x93ToolStripMenuItem
            // 
            this.自四240x93ToolStripMenuItem.Name = "自四240x93ToolStripMenuItem";
            this.自四240x93ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.自四240x93ToolStripMenuItem.Text = "&5.自四240x93";
            this.自四240x93ToolStripMenuItem.Click += new System.EventHandler(this.自四240x93ToolStripMenuItem_Click);
            // 
            // 自五240x93ToolStripMenuItem
            // 
            this.自五240x93ToolStripMenuItem.Name = "自五240x93ToolStripMenuItem";
            this.自五240x93ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.自五240x93ToolStripMenuItem.Text = "&6.自五240x93";
            this.自五240x93ToolStripMenuItem.Click += new System.EventHandler(this.自五240x93ToolStripMenuItem_Click);
            // 
            // printdan04b
            // 
            this.printdan04b.Name = "printdan04b";
            this.printdan04b.Size = new System.Drawing.Size(226, 22);
            this.printdan04b.Text = "&4.打印方案四(240x280毫米)";
            this.printdan04b.Visible = false;
            this.printdan04b.Click += new System.EventHandler(this.printdan04b_Click);
            // 
            // tsbPrintNew
            // 
            this.tsbPrintNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint21_24,
            this.tsbPrint19,
            this.我的专用模版ToolStripMenuItem});
            this.tsbPrintNew.Name = "tsbPrintNew";
            this.tsbPrintNew.Size = new System.Drawing.Size(226, 22);
            this.tsbPrintNew.Text = "&Z.不分页打印";
            this.tsbPrintNew.Visible = false;
            // 
            // tsbPrint21_24
            // 
            this.tsbPrint21_24.Name = "tsbPrint21_24";
            this.tsbPrint21_24.Size = new System.Drawing.Size(199, 22);
            this.tsbPrint21_24.Text = "&1.打印(宽度21-24厘米)";
            this.tsbPrint21_24.Click += new System.EventHandler(this.tsbPrint21_24_Click);
            // 
            // tsbPrint19
            // 
            this.tsbPrint19.Name = "tsbPrint19";
            this.tsbPrint19.Size = new System.Drawing.Size(199, 22);
            this.tsbPrint19.Text = "&2.打印(宽度19厘米)";
            this.tsbPrint19.Visible = false;
            this.tsbPrint19.Click += new System.EventHandler(this.tsbPrint19_Click);
            // 
            // 我的专用模版ToolStripMenuItem
            // 
            this.我的专用模版ToolStripMenuItem.Name = "我的专用模版ToolStripMenuItem";
            this.我的专用模版ToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.我的专用模版ToolStripMenuItem.Text = "&2.我的专用模版";
            this.我的专用模版ToolStripMenuItem.Click += new System.EventHandler(this.我的专用模版ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(223, 6);
            // 
            // p自定义纸张设置ToolStripMenuItem
            // 
            this.p自定义纸张设置ToolStripMenuItem.Name = "p自定义纸张设置ToolStripMenuItem";
            this.p自定义纸张设置ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.p自定义纸张设置ToolStripMenuItem.Text = "&P.自定义纸张设置工具";
            this.p自定义纸张设置ToolStripMenuItem.Click += new System.EventHandler(this.p自定义纸张设置ToolStripMenuItem_Click);
            // 
            // tsbDr
            // 
            this.tsbDr.Image = ((System.Drawing.Image)(resources.GetObject("tsbDr.Image")));
            this.tsbDr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDr.Name = "tsbDr";
            this.tsbDr.Size = new System.Drawing.Size(64, 22);
            this.tsbDr.Text = "导入(&I)";
            this.tsbDr.Visible = false;
            this.tsbDr.Click += new System.EventHandler(this.tsbDr_Click);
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
            // tsbGb
            // 
            this.tsbGb.Image = ((System.Drawing.Image)(resources.GetObject("tsbGb.Image")));
            this.tsbGb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGb.Name = "tsbGb";
            this.tsbGb.Size = new System.Drawing.Size(67, 22);
            this.tsbGb.Text = "关闭(&E)";
            this.tsbGb.Click += new System.EventHandler(this.tsbGb_Click);
            // 
            // Tp02
            // 
            this.Tp02.BackColor = System.Drawing.Color.White;
            this.Tp02.Controls.Add(this.lblleft);
            this.Tp02.Controls.Add(this.lblright);
            this.Tp02.Controls.Add(this.gpmx);
            this.Tp02.Controls.Add(this.LblTitel);
            this.Tp02.Controls.Add(this.LblID);
            this.Tp02.Controls.Add(this.shapeContainer1);
            this.Tp02.ForeColor = System.Drawing.Color.Black;
            this.Tp02.Location = new System.Drawing.Point(4, 22);
            this.Tp02.Name = "Tp02";
            this.Tp02.Padding = new System.Windows.Forms.Padding(3);
            this.Tp02.Size = new System.Drawing.Size(923, 498);
            this.Tp02.TabIndex = 1;
            this.Tp02.Text = "详细信息";
            // 
            // lblleft
            // 
            this.lblleft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblleft.ForeColor = System.Drawing.Color.Black;
            this.lblleft.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblleft.Location = new System.Drawing.Point(6, 3);
            this.lblleft.Name = "lblleft";
            this.lblleft.Size = new System.Drawing.Size(173, 24);
            this.lblleft.TabIndex = 58;
            this.lblleft.Text = "制单人：-";
            this.lblleft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblright
            // 
            this.lblright.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblright.ForeColor = System.Drawing.Color.Black;
            this.lblright.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblright.Location = new System.Drawing.Point(669, 3);
            this.lblright.Name = "lblright";
            this.lblright.Size = new System.Drawing.Size(248, 24);
            this.lblright.TabIndex = 57;
            this.lblright.Text = "审核人：-";
            this.lblright.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpmx
            // 
            this.gpmx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpmx.Controls.Add(this.link_dc_fx);
            this.gpmx.Controls.Add(this.btn_ckd);
            this.gpmx.Controls.Add(this.label12);
            this.gpmx.Controls.Add(this.analysisGrid);
            this.gpmx.Controls.Add(this.btn_Select2);
            this.gpmx.Controls.Add(this.btn_Select);
            this.gpmx.Controls.Add(this.txtdanzdy1);
            this.gpmx.Controls.Add(this.orderPrintStatusLabel);
            this.gpmx.Controls.Add(this.expectedFinishDatePicker);
            this.gpmx.Controls.Add(this.label6);
            this.gpmx.Controls.Add(this.productionDeptBox);
            this.gpmx.Controls.Add(this.customerBox);
            this.gpmx.Controls.Add(this.closerLabel);
            this.gpmx.Controls.Add(this.lblGxshr);
            this.gpmx.Controls.Add(this.quantitySumBox);
            this.gpmx.Controls.Add(this.label7);
            this.gpmx.Controls.Add(this.operatorBox);
            this.gpmx.Controls.Add(this.label3);
            this.gpmx.Controls.Add(this.LblS09);
            this.gpmx.Controls.Add(this.remarkBox);
            this.gpmx.Controls.Add(this.detailGrid);
            this.gpmx.Controls.Add(this.orderNoTextBox);
            this.gpmx.Controls.Add(this.label2);
            this.gpmx.Controls.Add(this.label1);
            this.gpmx.Controls.Add(this.orderDatePicker);
            this.gpmx.Controls.Add(this.productionNoTextBox);
            this.gpmx.Controls.Add(this.LblS02);
            this.gpmx.Controls.Add(this.LblS03);
            this.gpmx.Controls.Add(this.LblS01);
            this.gpmx.Location = new System.Drawing.Point(6, 30);
            this.gpmx.Name = "gpmx";
            this.gpmx.Size = new System.Drawing.Size(912, 467);
            this.gpmx.TabIndex = 53;
            this.gpmx.TabStop = false;
            // 
            // link_dc_fx
            // 
            this.link_dc_fx.AutoSize = true;
            this.link_dc_fx.Location = new System.Drawing.Point(841, 254);
            this.link_dc_fx.Name = "link_dc_fx";
            this.link_dc_fx.Size = new System.Drawing.Size(65, 12);
            this.link_dc_fx.TabIndex = 1017;
            this.link_dc_fx.TabStop = true;
            this.link_dc_fx.Text = "导出下表↓";
            this.link_dc_fx.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_dc_fx_LinkClicked);
            // 
            // btn_ckd
            // 
            this.btn_ckd.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_ckd.Location = new System.Drawing.Point(631, 249);
            this.btn_ckd.Name = "btn_ckd";
            this.btn_ckd.Size = new System.Drawing.Size(194, 23);
            this.btn_ckd.TabIndex = 1016;
            this.btn_ckd.Text = "根据<未领料数>生成【领料单】↓";
            this.btn_ckd.UseVisualStyleBackColor = false;
            this.btn_ckd.Click += new System.EventHandler(this.btn_ckd_Click);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(7, 254);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(581, 12);
            this.label12.TabIndex = 1015;
            this.label12.Text = "生产所需要的零配件数量及领料情况动态分析如下(总需求数、未领料数可手工修改，以便按需生成领料单)：";
            // 
            // analysisGrid
            // 
            this.analysisGrid.AllowUserToDeleteRows = false;
            this.analysisGrid.AllowUserToResizeRows = false;
            this.analysisGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.analysisGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.analysisGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.analysisGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.analysisGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.analysisGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.analysisGrid.ColumnHeadersHeight = 25;
            this.analysisGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.analysisGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.del_Fx,
            this.codeColumn,
            this.pm_Fx,
            this.gg_Fx,
            this.dw_Fx,
            this.usageColumn,
            this.manufactureQtyColumn,
            this.quantityColumn2,
            this.usedQtyColumn,
            this.materialQtyColumn,
            this.stockColumn,
            this.z1_Fx,
            this.z2_Fx,
            this.z3_Fx,
            this.z4_Fx,
            this.z5_Fx,
            this.bz_Fx,
            this.analysisPictureColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.analysisGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.analysisGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.analysisGrid.GridColor = System.Drawing.Color.Lavender;
            this.analysisGrid.Location = new System.Drawing.Point(6, 275);
            this.analysisGrid.Name = "dgvmx_Fx";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.analysisGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.analysisGrid.RowHeadersWidth = 25;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.analysisGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.analysisGrid.RowTemplate.Height = 23;
            this.analysisGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.analysisGrid.Size = new System.Drawing.Size(900, 186);
            this.analysisGrid.TabIndex = 1014;
            this.analysisGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmx_Fx_CellDoubleClick);
            this.analysisGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmx_Fx_CellEndEdit);
            this.analysisGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmx_Fx_CellClick);
            // 
            // del_Fx
            // 
            this.del_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.del_Fx.DefaultCellStyle = dataGridViewCellStyle5;
            this.del_Fx.HeaderText = "";
            this.del_Fx.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.del_Fx.Name = "del_Fx";
            this.del_Fx.Text = "X";
            this.del_Fx.ToolTipText = "删除本行";
            this.del_Fx.UseColumnTextForLinkValue = true;
            this.del_Fx.Width = 22;
            // 
            // codeColumn
            // 
            this.codeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.codeColumn.HeaderText = "编码";
            this.codeColumn.MinimumWidth = 110;
            this.codeColumn.Name = "bm_Fx";
            this.codeColumn.ReadOnly = true;
            this.codeColumn.Width = 110;
            // 
            // pm_Fx
            // 
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            this.pm_Fx.DefaultCellStyle = dataGridViewCellStyle6;
            this.pm_Fx.HeaderText = "品名";
            this.pm_Fx.MinimumWidth = 110;
            this.pm_Fx.Name = "pm_Fx";
            this.pm_Fx.ReadOnly = true;
            this.pm_Fx.Width = 110;
            // 
            // gg_Fx
            // 
            this.gg_Fx.HeaderText = "规格型号";
            this.gg_Fx.MinimumWidth = 110;
            this.gg_Fx.Name = "gg_Fx";
            this.gg_Fx.ReadOnly = true;
            this.gg_Fx.Width = 110;
            // 
            // dw_Fx
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw_Fx.DefaultCellStyle = dataGridViewCellStyle7;
            this.dw_Fx.FillWeight = 40F;
            this.dw_Fx.HeaderText = "单位";
            this.dw_Fx.MinimumWidth = 50;
            this.dw_Fx.Name = "dw_Fx";
            this.dw_Fx.ReadOnly = true;
            this.dw_Fx.Width = 50;
            // 
            // usageColumn
            // 
            this.usageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.usageColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.usageColumn.FillWeight = 75F;
            this.usageColumn.HeaderText = "BOM表用量";
            this.usageColumn.MinimumWidth = 75;
            this.usageColumn.Name = "yl_Fx";
            this.usageColumn.ReadOnly = true;
            this.usageColumn.Width = 84;
            // 
            // manufactureQtyColumn
            // 
            this.manufactureQtyColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.manufactureQtyColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.manufactureQtyColumn.FillWeight = 75F;
            this.manufactureQtyColumn.HeaderText = "组装数";
            this.manufactureQtyColumn.MinimumWidth = 75;
            this.manufactureQtyColumn.Name = "zzsl_Fx";
            this.manufactureQtyColumn.ReadOnly = true;
            this.manufactureQtyColumn.Width = 75;
            // 
            // quantityColumn2
            // 
            this.quantityColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityColumn2.DefaultCellStyle = dataGridViewCellStyle10;
            this.quantityColumn2.FillWeight = 75F;
            this.quantityColumn2.HeaderText = "总需求数";
            this.quantityColumn2.MinimumWidth = 75;
            this.quantityColumn2.Name = "sl_Fx";
            this.quantityColumn2.Width = 78;
            // 
            // usedQtyColumn
            // 
            this.usedQtyColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.usedQtyColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.usedQtyColumn.FillWeight = 75F;
            this.usedQtyColumn.HeaderText = "已领料数";
            this.usedQtyColumn.MinimumWidth = 75;
            this.usedQtyColumn.Name = "ylsl_Fx";
            this.usedQtyColumn.ReadOnly = true;
            this.usedQtyColumn.Width = 78;
            // 
            // materialQtyColumn
            // 
            this.materialQtyColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.materialQtyColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.materialQtyColumn.FillWeight = 75F;
            this.materialQtyColumn.HeaderText = "未领料数";
            this.materialQtyColumn.MinimumWidth = 75;
            this.materialQtyColumn.Name = "wlsl_Fx";
            this.materialQtyColumn.Width = 78;
            // 
            // stockColumn
            // 
            this.stockColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.stockColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.stockColumn.FillWeight = 75F;
            this.stockColumn.HeaderText = "库存数";
            this.stockColumn.MinimumWidth = 75;
            this.stockColumn.Name = "kcs_Fx";
            this.stockColumn.ReadOnly = true;
            this.stockColumn.Width = 75;
            // 
            // z1_Fx
            // 
            this.z1_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z1_Fx.HeaderText = "s01";
            this.z1_Fx.Name = "z1_Fx";
            this.z1_Fx.Visible = false;
            this.z1_Fx.Width = 48;
            // 
            // z2_Fx
            // 
            this.z2_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z2_Fx.HeaderText = "s02";
            this.z2_Fx.Name = "z2_Fx";
            this.z2_Fx.Visible = false;
            this.z2_Fx.Width = 48;
            // 
            // z3_Fx
            // 
            this.z3_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z3_Fx.HeaderText = "s03";
            this.z3_Fx.Name = "z3_Fx";
            this.z3_Fx.Visible = false;
            this.z3_Fx.Width = 48;
            // 
            // z4_Fx
            // 
            this.z4_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z4_Fx.HeaderText = "s04";
            this.z4_Fx.Name = "z4_Fx";
            this.z4_Fx.Visible = false;
            this.z4_Fx.Width = 48;
            // 
            // z5_Fx
            // 
            this.z5_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z5_Fx.HeaderText = "s05";
            this.z5_Fx.Name = "z5_Fx";
            this.z5_Fx.Visible = false;
            this.z5_Fx.Width = 48;
            // 
            // bz_Fx
            // 
            this.bz_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bz_Fx.FillWeight = 75F;
            this.bz_Fx.HeaderText = "备注";
            this.bz_Fx.MinimumWidth = 75;
            this.bz_Fx.Name = "bz_Fx";
            this.bz_Fx.Width = 75;
            // 
            // analysisPictureColumn
            // 
            this.analysisPictureColumn.HeaderText = "s20_Fx";
            this.analysisPictureColumn.Name = "s20_Fx";
            this.analysisPictureColumn.Visible = false;
            // 
            // btn_Select2
            // 
            this.btn_Select2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select2.Location = new System.Drawing.Point(485, 150);
            this.btn_Select2.Name = "btn_Select2";
            this.btn_Select2.Size = new System.Drawing.Size(43, 20);
            this.btn_Select2.TabIndex = 1007;
            this.btn_Select2.Text = "选择";
            this.btn_Select2.UseVisualStyleBackColor = true;
            this.btn_Select2.Visible = false;
            this.btn_Select2.Click += new System.EventHandler(this.btn_Select2_Click);
            // 
            // btn_Select
            // 
            this.btn_Select.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select.Location = new System.Drawing.Point(225, 150);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(43, 20);
            this.btn_Select.TabIndex = 1006;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Visible = false;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // txtdanzdy1
            // 
            this.txtdanzdy1.FormattingEnabled = true;
            this.txtdanzdy1.Location = new System.Drawing.Point(631, 38);
            this.txtdanzdy1.Name = "txtdanzdy1";
            this.txtdanzdy1.Size = new System.Drawing.Size(98, 20);
            this.txtdanzdy1.TabIndex = 1004;
            // 
            // orderPrintStatusLabel
            // 
            this.orderPrintStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.orderPrintStatusLabel.AutoSize = true;
            this.orderPrintStatusLabel.Location = new System.Drawing.Point(572, 42);
            this.orderPrintStatusLabel.Name = "lbldanzdy1";
            this.orderPrintStatusLabel.Size = new System.Drawing.Size(53, 12);
            this.orderPrintStatusLabel.TabIndex = 1003;
            this.orderPrintStatusLabel.Text = "自己设置";
            // 
            // expectedFinishDatePicker
            // 
            this.expectedFinishDatePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.expectedFinishDatePicker.CustomFormat = "yyyy-MM-dd";
            this.expectedFinishDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.expectedFinishDatePicker.Location = new System.Drawing.Point(631, 13);
            this.expectedFinishDatePicker.Name = "dtyjwcrq";
            this.expectedFinishDatePicker.Size = new System.Drawing.Size(98, 21);
            this.expectedFinishDatePicker.TabIndex = 62;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(548, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 63;
            this.label6.Text = "预计完成日期";
            // 
            // productionDeptBox
            // 
            this.productionDeptBox.FormattingEnabled = true;
            this.productionDeptBox.Location = new System.Drawing.Point(425, 38);
            this.productionDeptBox.Name = "txtscbm";
            this.productionDeptBox.Size = new System.Drawing.Size(117, 20);
            this.productionDeptBox.TabIndex = 1001;
            // 
            // customerBox
            // 
            this.customerBox.FormattingEnabled = true;
            this.customerBox.Location = new System.Drawing.Point(63, 38);
            this.customerBox.Name = "txtddkh";
            this.customerBox.Size = new System.Drawing.Size(300, 20);
            this.customerBox.TabIndex = 1000;
            // 
            // closerLabel
            // 
            this.closerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.closerLabel.AutoSize = true;
            this.closerLabel.ForeColor = System.Drawing.Color.Red;
            this.closerLabel.Location = new System.Drawing.Point(750, 42);
            this.closerLabel.Name = "lblJdr";
            this.closerLabel.Size = new System.Drawing.Size(59, 12);
            this.closerLabel.TabIndex = 93;
            this.closerLabel.Text = "结单人：-";
            // 
            // lblGxshr
            // 
            this.lblGxshr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGxshr.AutoSize = true;
            this.lblGxshr.ForeColor = System.Drawing.Color.Red;
            this.lblGxshr.Location = new System.Drawing.Point(548, 150);
            this.lblGxshr.Name = "lblGxshr";
            this.lblGxshr.Size = new System.Drawing.Size(83, 12);
            this.lblGxshr.TabIndex = 92;
            this.lblGxshr.Text = "工序审核人：-";
            this.lblGxshr.Visible = false;
            // 
            // quantitySumBox
            // 
            this.quantitySumBox.BackColor = System.Drawing.SystemColors.Window;
            this.quantitySumBox.Location = new System.Drawing.Point(350, 144);
            this.quantitySumBox.Name = "txtslsum";
            this.quantitySumBox.ReadOnly = true;
            this.quantitySumBox.Size = new System.Drawing.Size(109, 21);
            this.quantitySumBox.TabIndex = 80;
            this.quantitySumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quantitySumBox.Visible = false;
            this.quantitySumBox.Click += new System.EventHandler(this.txtslsum_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(286, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 77;
            this.label7.Text = "数量合计";
            this.label7.Visible = false;
            // 
            // operatorBox
            // 
            this.operatorBox.Location = new System.Drawing.Point(797, 13);
            this.operatorBox.Name = "txtjbr";
            this.operatorBox.Size = new System.Drawing.Size(109, 21);
            this.operatorBox.TabIndex = 74;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(750, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 73;
            this.label3.Text = "经办人：";
            // 
            // LblS09
            // 
            this.LblS09.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS09.AutoSize = true;
            this.LblS09.Location = new System.Drawing.Point(4, 65);
            this.LblS09.Name = "LblS09";
            this.LblS09.Size = new System.Drawing.Size(53, 12);
            this.LblS09.TabIndex = 72;
            this.LblS09.Text = "单据附注";
            // 
            // remarkBox
            // 
            this.remarkBox.Location = new System.Drawing.Point(64, 62);
            this.remarkBox.Multiline = true;
            this.remarkBox.Name = "txtdjfz";
            this.remarkBox.Size = new System.Drawing.Size(842, 21);
            this.remarkBox.TabIndex = 70;
            // 
            // detailGrid
            // 
            this.detailGrid.AllowUserToDeleteRows = false;
            this.detailGrid.AllowUserToResizeRows = false;
            this.detailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.detailGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.detailGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.detailGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.detailGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detailGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.detailGrid.ColumnHeadersHeight = 25;
            this.detailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.del,
            this.detailCodeColumn,
            this.pm,
            this.gg,
            this.dw,
            this.quantityColumn,
            this.dgvMx_s01,
            this.dgvMx_s02,
            this.dgvMx_s03,
            this.dgvMx_s04,
            this.dgvMx_s05,
            this.bz,
            this.detailPictureColumn,
            this.hpz1,
            this.hpz2,
            this.hpz3,
            this.numericColumn1,
            this.numericColumn2});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.detailGrid.DefaultCellStyle = dataGridViewCellStyle15;
            this.detailGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.detailGrid.GridColor = System.Drawing.Color.Lavender;
            this.detailGrid.Location = new System.Drawing.Point(6, 86);
            this.detailGrid.Name = "dgvmx";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detailGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.detailGrid.RowHeadersWidth = 25;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.detailGrid.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.detailGrid.RowTemplate.Height = 23;
            this.detailGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.detailGrid.Size = new System.Drawing.Size(900, 160);
            this.detailGrid.TabIndex = 10;
            this.detailGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmx_CellDoubleClick);
            this.detailGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvmx_RowsAdded);
            this.detailGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmx_CellEndEdit);
            this.detailGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmx_CellClick);
            this.detailGrid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvmx_RowsRemoved);
            // 
            // del
            // 
            this.del.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.del.DefaultCellStyle = dataGridViewCellStyle18;
            this.del.HeaderText = "";
            this.del.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.del.Name = "del";
            this.del.Text = "X";
            this.del.ToolTipText = "删除本行";
            this.del.UseColumnTextForLinkValue = true;
            this.del.Width = 22;
            // 
            // detailCodeColumn
            // 
            this.detailCodeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.detailCodeColumn.HeaderText = "货品编码";
            this.detailCodeColumn.MinimumWidth = 150;
            this.detailCodeColumn.Name = "bm";
            this.detailCodeColumn.ReadOnly = true;
            this.detailCodeColumn.Width = 150;
            // 
            // pm
            // 
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.White;
            this.pm.DefaultCellStyle = dataGridViewCellStyle19;
            this.pm.HeaderText = "货品品名";
            this.pm.MinimumWidth = 150;
            this.pm.Name = "pm";
            this.pm.ReadOnly = true;
            this.pm.Width = 150;
            // 
            // gg
            // 
            this.gg.HeaderText = "规格型号";
            this.gg.MinimumWidth = 150;
            this.gg.Name = "gg";
            this.gg.ReadOnly = true;
            this.gg.Width = 150;
            // 
            // dw
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dataGridViewCellStyle20;
            this.dw.FillWeight = 50F;
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.Width = 54;
            // 
            // quantityColumn
            // 
            this.quantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityColumn.DefaultCellStyle = dataGridViewCellStyle21;
            this.quantityColumn.HeaderText = "生产数量";
            this.quantityColumn.MinimumWidth = 100;
            this.quantityColumn.Name = "sl";
            // 
            // dgvMx_s01
            // 
            this.dgvMx_s01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s01.HeaderText = "s01";
            this.dgvMx_s01.Name = "dgvMx_s01";
            this.dgvMx_s01.Visible = false;
            this.dgvMx_s01.Width = 48;
            // 
            // dgvMx_s02
            // 
            this.dgvMx_s02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s02.HeaderText = "s02";
            this.dgvMx_s02.Name = "dgvMx_s02";
            this.dgvMx_s02.Visible = false;
            this.dgvMx_s02.Width = 48;
            // 
            // dgvMx_s03
            // 
            this.dgvMx_s03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s03.HeaderText = "s03";
            this.dgvMx_s03.Name = "dgvMx_s03";
            this.dgvMx_s03.Visible = false;
            this.dgvMx_s03.Width = 48;
            // 
            // dgvMx_s04
            // 
            this.dgvMx_s04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s04.HeaderText = "s04";
            this.dgvMx_s04.Name = "dgvMx_s04";
            this.dgvMx_s04.Visible = false;
            this.dgvMx_s04.Width = 48;
            // 
            // dgvMx_s05
            // 
            this.dgvMx_s05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s05.HeaderText = "s05";
            this.dgvMx_s05.Name = "dgvMx_s05";
            this.dgvMx_s05.Visible = false;
            this.dgvMx_s05.Width = 48;
            // 
            // bz
            // 
            this.bz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bz.HeaderText = "备注";
            this.bz.MinimumWidth = 120;
            this.bz.Name = "bz";
            this.bz.Width = 120;
            // 
            // detailPictureColumn
            // 
            this.detailPictureColumn.HeaderText = "s20";
            this.detailPictureColumn.Name = "s20";
            this.detailPictureColumn.Visible = false;
            // 
            // hpz1
            // 
            this.hpz1.HeaderText = "hpz1";
            this.hpz1.Name = "hpz1";
            this.hpz1.Visible = false;
            // 
            // hpz2
            // 
            this.hpz2.HeaderText = "hpz2";
            this.hpz2.Name = "hpz2";
            this.hpz2.Visible = false;
            // 
            // hpz3
            // 
            this.hpz3.HeaderText = "hpz3";
            this.hpz3.Name = "hpz3";
            this.hpz3.Visible = false;
            // 
            // numericColumn1
            // 
            this.numericColumn1.HeaderText = "szz1";
            this.numericColumn1.Name = "szz1";
            this.numericColumn1.Visible = false;
            // 
            // numericColumn2
            // 
            this.numericColumn2.HeaderText = "szz2";
            this.numericColumn2.Name = "szz2";
            this.numericColumn2.Visible = false;
            // 
            // orderNoTextBox
            // 
            this.orderNoTextBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.orderNoTextBox.Location = new System.Drawing.Point(239, 13);
            this.orderNoTextBox.Name = "txtysdh";
            this.orderNoTextBox.Size = new System.Drawing.Size(124, 21);
            this.orderNoTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 58;
            this.label2.Text = "订单号码";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(366, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "生产部门";
            // 
            // orderDatePicker
            // 
            this.orderDatePicker.CustomFormat = "yyyy-MM-dd";
            this.orderDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.orderDatePicker.Location = new System.Drawing.Point(425, 13);
            this.orderDatePicker.Name = "dtxdrq";
            this.orderDatePicker.Size = new System.Drawing.Size(117, 21);
            this.orderDatePicker.TabIndex = 2;
            this.orderDatePicker.ValueChanged += new System.EventHandler(this.dtxdrq_ValueChanged);
            // 
            // productionNoTextBox
            // 
            this.productionNoTextBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.productionNoTextBox.Location = new System.Drawing.Point(64, 13);
            this.productionNoTextBox.Name = "txtscdh";
            this.productionNoTextBox.Size = new System.Drawing.Size(109, 21);
            this.productionNoTextBox.TabIndex = 0;
            // 
            // LblS02
            // 
            this.LblS02.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS02.AutoSize = true;
            this.LblS02.ForeColor = System.Drawing.Color.Black;
            this.LblS02.Location = new System.Drawing.Point(4, 42);
            this.LblS02.Name = "LblS02";
            this.LblS02.Size = new System.Drawing.Size(53, 12);
            this.LblS02.TabIndex = 53;
            this.LblS02.Text = "订单客户";
            // 
            // LblS03
            // 
            this.LblS03.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS03.AutoSize = true;
            this.LblS03.ForeColor = System.Drawing.Color.Black;
            this.LblS03.Location = new System.Drawing.Point(366, 17);
            this.LblS03.Name = "LblS03";
            this.LblS03.Size = new System.Drawing.Size(53, 12);
            this.LblS03.TabIndex = 52;
            this.LblS03.Text = "下单日期";
            // 
            // LblS01
            // 
            this.LblS01.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS01.AutoSize = true;
            this.LblS01.ForeColor = System.Drawing.Color.Black;
            this.LblS01.Location = new System.Drawing.Point(4, 17);
            this.LblS01.Name = "LblS01";
            this.LblS01.Size = new System.Drawing.Size(53, 12);
            this.LblS01.TabIndex = 51;
            this.LblS01.Text = "生产单号";
            // 
            // LblTitel
            // 
            this.LblTitel.Font = new System.Drawing.Font("宋体", 11F);
            this.LblTitel.ForeColor = System.Drawing.Color.Blue;
            this.LblTitel.Location = new System.Drawing.Point(166, 2);
            this.LblTitel.Name = "LblTitel";
            this.LblTitel.Size = new System.Drawing.Size(584, 24);
            this.LblTitel.TabIndex = 36;
            this.LblTitel.Text = "领料分析";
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
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(3, 3);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(917, 492);
            this.shapeContainer1.TabIndex = 39;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 4;
            this.lineShape1.X2 = 948;
            this.lineShape1.Y1 = 26;
            this.lineShape1.Y2 = 26;
            // 
            // Tp01
            // 
            this.Tp01.Controls.Add(this.cmbFw);
            this.Tp01.Controls.Add(this.label15);
            this.Tp01.Controls.Add(this.gplb);
            this.Tp01.Controls.Add(this.listGrid);
            this.Tp01.Location = new System.Drawing.Point(4, 22);
            this.Tp01.Name = "Tp01";
            this.Tp01.Padding = new System.Windows.Forms.Padding(3);
            this.Tp01.Size = new System.Drawing.Size(923, 498);
            this.Tp01.TabIndex = 0;
            this.Tp01.Text = "列表信息";
            this.Tp01.UseVisualStyleBackColor = true;
            // 
            // cmbFw
            // 
            this.cmbFw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw.FormattingEnabled = true;
            this.cmbFw.Items.AddRange(new object[] {
            "全部",
            "未结单的",
            "已结单的"});
            this.cmbFw.Location = new System.Drawing.Point(548, 223);
            this.cmbFw.Name = "cmbFw";
            this.cmbFw.Size = new System.Drawing.Size(146, 20);
            this.cmbFw.TabIndex = 1008;
            this.cmbFw.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(504, 227);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 1009;
            this.label15.Text = "统计：";
            this.label15.Visible = false;
            // 
            // gplb
            // 
            this.gplb.Controls.Add(this.txtdanzdy1_cz);
            this.gplb.Controls.Add(this.gxfdanzdy1);
            this.gplb.Controls.Add(this.lbldanzdy1_cz);
            this.gplb.Controls.Add(this.chkyjwcrq_cz);
            this.gplb.Controls.Add(this.chkEasyShow);
            this.gplb.Controls.Add(this.gxfjdr);
            this.gplb.Controls.Add(this.cmbjdr);
            this.gplb.Controls.Add(this.label11);
            this.gplb.Controls.Add(this.gxfshr);
            this.gplb.Controls.Add(this.shrcz);
            this.gplb.Controls.Add(this.label10);
            this.gplb.Controls.Add(this.gxfzdr);
            this.gplb.Controls.Add(this.zdrcz);
            this.gplb.Controls.Add(this.label5);
            this.gplb.Controls.Add(this.dtyjwcrqto);
            this.gplb.Controls.Add(this.dtyjwcrqfrom);
            this.gplb.Controls.Add(this.label8);
            this.gplb.Controls.Add(this.label9);
            this.gplb.Controls.Add(this.djfzcz);
            this.gplb.Controls.Add(this.scslcz);
            this.gplb.Controls.Add(this.gxfjbr);
            this.gplb.Controls.Add(this.gxfscbm);
            this.gplb.Controls.Add(this.gxfscdh);
            this.gplb.Controls.Add(this.gxfysdh);
            this.gplb.Controls.Add(this.gxfdjfz);
            this.gplb.Controls.Add(this.gxfddkh);
            this.gplb.Controls.Add(this.gxfscsl);
            this.gplb.Controls.Add(this.label4);
            this.gplb.Controls.Add(this.orderDateToPicker);
            this.gplb.Controls.Add(this.orderDateFromPicker);
            this.gplb.Controls.Add(this.Bt_Cz);
            this.gplb.Controls.Add(this.ddkhcz);
            this.gplb.Controls.Add(this.scbmcz);
            this.gplb.Controls.Add(this.jbrcz);
            this.gplb.Controls.Add(this.LblS08cz);
            this.gplb.Controls.Add(this.LblS01cz);
            this.gplb.Controls.Add(this.LblS06cz);
            this.gplb.Controls.Add(this.LblS07cz);
            this.gplb.Controls.Add(this.LblS04cz);
            this.gplb.Controls.Add(this.LblS02cz);
            this.gplb.Controls.Add(this.LblS03cz);
            this.gplb.Controls.Add(this.LblS05cz);
            this.gplb.Controls.Add(this.scdhcz);
            this.gplb.Controls.Add(this.ysdhcz);
            this.gplb.ForeColor = System.Drawing.Color.Black;
            this.gplb.Location = new System.Drawing.Point(5, 6);
            this.gplb.Name = "gplb";
            this.gplb.Size = new System.Drawing.Size(915, 123);
            this.gplb.TabIndex = 9;
            this.gplb.TabStop = false;
            this.gplb.Text = "操作步骤： ①输入查找条件 ②选择关系符 ③点击查找按钮";
            // 
            // txtdanzdy1_cz
            // 
            this.txtdanzdy1_cz.FormattingEnabled = true;
            this.txtdanzdy1_cz.Location = new System.Drawing.Point(828, 45);
            this.txtdanzdy1_cz.Name = "txtdanzdy1_cz";
            this.txtdanzdy1_cz.Size = new System.Drawing.Size(82, 20);
            this.txtdanzdy1_cz.TabIndex = 1005;
            // 
            // gxfdanzdy1
            // 
            this.gxfdanzdy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfdanzdy1.FormattingEnabled = true;
            this.gxfdanzdy1.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfdanzdy1.Location = new System.Drawing.Point(764, 45);
            this.gxfdanzdy1.Name = "gxfdanzdy1";
            this.gxfdanzdy1.Size = new System.Drawing.Size(63, 20);
            this.gxfdanzdy1.TabIndex = 63;
            // 
            // lbldanzdy1_cz
            // 
            this.lbldanzdy1_cz.AutoSize = true;
            this.lbldanzdy1_cz.Location = new System.Drawing.Point(708, 49);
            this.lbldanzdy1_cz.Name = "lbldanzdy1_cz";
            this.lbldanzdy1_cz.Size = new System.Drawing.Size(53, 12);
            this.lbldanzdy1_cz.TabIndex = 64;
            this.lbldanzdy1_cz.Text = "自己设置";
            // 
            // chkyjwcrq_cz
            // 
            this.chkyjwcrq_cz.AutoSize = true;
            this.chkyjwcrq_cz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkyjwcrq_cz.Location = new System.Drawing.Point(299, 99);
            this.chkyjwcrq_cz.Name = "chkyjwcrq_cz";
            this.chkyjwcrq_cz.Size = new System.Drawing.Size(60, 16);
            this.chkyjwcrq_cz.TabIndex = 62;
            this.chkyjwcrq_cz.Text = "←统计";
            this.chkyjwcrq_cz.UseVisualStyleBackColor = true;
            // 
            // chkEasyShow
            // 
            this.chkEasyShow.AutoSize = true;
            this.chkEasyShow.Checked = true;
            this.chkEasyShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEasyShow.Location = new System.Drawing.Point(575, 100);
            this.chkEasyShow.Name = "chkEasyShow";
            this.chkEasyShow.Size = new System.Drawing.Size(72, 16);
            this.chkEasyShow.TabIndex = 61;
            this.chkEasyShow.Text = "简单显示";
            this.chkEasyShow.UseVisualStyleBackColor = true;
            this.chkEasyShow.Visible = false;
            this.chkEasyShow.CheckedChanged += new System.EventHandler(this.chkEasyShow_CheckedChanged);
            // 
            // gxfjdr
            // 
            this.gxfjdr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfjdr.FormattingEnabled = true;
            this.gxfjdr.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfjdr.Location = new System.Drawing.Point(356, 71);
            this.gxfjdr.Name = "gxfjdr";
            this.gxfjdr.Size = new System.Drawing.Size(63, 20);
            this.gxfjdr.TabIndex = 59;
            // 
            // cmbjdr
            // 
            this.cmbjdr.FormattingEnabled = true;
            this.cmbjdr.Location = new System.Drawing.Point(420, 71);
            this.cmbjdr.Name = "cmbjdr";
            this.cmbjdr.Size = new System.Drawing.Size(110, 20);
            this.cmbjdr.TabIndex = 58;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(300, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 60;
            this.label11.Text = "结 单 人";
            // 
            // gxfshr
            // 
            this.gxfshr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfshr.FormattingEnabled = true;
            this.gxfshr.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfshr.Location = new System.Drawing.Point(575, 72);
            this.gxfshr.Name = "gxfshr";
            this.gxfshr.Size = new System.Drawing.Size(63, 20);
            this.gxfshr.TabIndex = 56;
            // 
            // shrcz
            // 
            this.shrcz.FormattingEnabled = true;
            this.shrcz.Location = new System.Drawing.Point(639, 72);
            this.shrcz.Name = "shrcz";
            this.shrcz.Size = new System.Drawing.Size(68, 20);
            this.shrcz.TabIndex = 55;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(531, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 57;
            this.label10.Text = "审核人";
            // 
            // gxfzdr
            // 
            this.gxfzdr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfzdr.FormattingEnabled = true;
            this.gxfzdr.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfzdr.Location = new System.Drawing.Point(575, 45);
            this.gxfzdr.Name = "gxfzdr";
            this.gxfzdr.Size = new System.Drawing.Size(63, 20);
            this.gxfzdr.TabIndex = 53;
            // 
            // zdrcz
            // 
            this.zdrcz.FormattingEnabled = true;
            this.zdrcz.Location = new System.Drawing.Point(639, 45);
            this.zdrcz.Name = "zdrcz";
            this.zdrcz.Size = new System.Drawing.Size(68, 20);
            this.zdrcz.TabIndex = 52;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(531, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 54;
            this.label5.Text = "制单人";
            // 
            // dtyjwcrqto
            // 
            this.dtyjwcrqto.CustomFormat = "yyyy-MM-dd";
            this.dtyjwcrqto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtyjwcrqto.Location = new System.Drawing.Point(188, 97);
            this.dtyjwcrqto.Name = "dtyjwcrqto";
            this.dtyjwcrqto.Size = new System.Drawing.Size(109, 21);
            this.dtyjwcrqto.TabIndex = 51;
            // 
            // dtyjwcrqfrom
            // 
            this.dtyjwcrqfrom.CustomFormat = "yyyy-MM-dd";
            this.dtyjwcrqfrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtyjwcrqfrom.Location = new System.Drawing.Point(60, 97);
            this.dtyjwcrqfrom.Name = "dtyjwcrqfrom";
            this.dtyjwcrqfrom.Size = new System.Drawing.Size(109, 21);
            this.dtyjwcrqfrom.TabIndex = 50;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(170, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 49;
            this.label8.Text = "至";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 48;
            this.label9.Text = "预计完成";
            // 
            // djfzcz
            // 
            this.djfzcz.Location = new System.Drawing.Point(828, 72);
            this.djfzcz.Name = "djfzcz";
            this.djfzcz.Size = new System.Drawing.Size(82, 21);
            this.djfzcz.TabIndex = 47;
            // 
            // scslcz
            // 
            this.scslcz.Location = new System.Drawing.Point(828, 18);
            this.scslcz.Name = "scslcz";
            this.scslcz.Size = new System.Drawing.Size(82, 21);
            this.scslcz.TabIndex = 43;
            this.scslcz.Click += new System.EventHandler(this.scslcz_Click);
            // 
            // gxfjbr
            // 
            this.gxfjbr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfjbr.FormattingEnabled = true;
            this.gxfjbr.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfjbr.Location = new System.Drawing.Point(575, 18);
            this.gxfjbr.Name = "gxfjbr";
            this.gxfjbr.Size = new System.Drawing.Size(63, 20);
            this.gxfjbr.TabIndex = 15;
            // 
            // gxfscbm
            // 
            this.gxfscbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfscbm.FormattingEnabled = true;
            this.gxfscbm.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfscbm.Location = new System.Drawing.Point(60, 71);
            this.gxfscbm.Name = "gxfscbm";
            this.gxfscbm.Size = new System.Drawing.Size(63, 20);
            this.gxfscbm.TabIndex = 12;
            // 
            // gxfscdh
            // 
            this.gxfscdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfscdh.FormattingEnabled = true;
            this.gxfscdh.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfscdh.Location = new System.Drawing.Point(356, 18);
            this.gxfscdh.Name = "gxfscdh";
            this.gxfscdh.Size = new System.Drawing.Size(63, 20);
            this.gxfscdh.TabIndex = 10;
            // 
            // gxfysdh
            // 
            this.gxfysdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfysdh.FormattingEnabled = true;
            this.gxfysdh.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfysdh.Location = new System.Drawing.Point(356, 45);
            this.gxfysdh.Name = "gxfysdh";
            this.gxfysdh.Size = new System.Drawing.Size(63, 20);
            this.gxfysdh.TabIndex = 11;
            // 
            // gxfdjfz
            // 
            this.gxfdjfz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfdjfz.FormattingEnabled = true;
            this.gxfdjfz.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfdjfz.Location = new System.Drawing.Point(764, 72);
            this.gxfdjfz.Name = "gxfdjfz";
            this.gxfdjfz.Size = new System.Drawing.Size(63, 20);
            this.gxfdjfz.TabIndex = 9;
            // 
            // gxfddkh
            // 
            this.gxfddkh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfddkh.FormattingEnabled = true;
            this.gxfddkh.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfddkh.Location = new System.Drawing.Point(60, 45);
            this.gxfddkh.Name = "gxfddkh";
            this.gxfddkh.Size = new System.Drawing.Size(63, 20);
            this.gxfddkh.TabIndex = 8;
            // 
            // gxfscsl
            // 
            this.gxfscsl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfscsl.FormattingEnabled = true;
            this.gxfscsl.Items.AddRange(new object[] {
            "",
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfscsl.Location = new System.Drawing.Point(764, 18);
            this.gxfscsl.Name = "gxfscsl";
            this.gxfscsl.Size = new System.Drawing.Size(63, 20);
            this.gxfscsl.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(708, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 41;
            this.label4.Text = "生产数量";
            // 
            // orderDateToPicker
            // 
            this.orderDateToPicker.CustomFormat = "yyyy-MM-dd";
            this.orderDateToPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.orderDateToPicker.Location = new System.Drawing.Point(188, 18);
            this.orderDateToPicker.Name = "dtxdrqto";
            this.orderDateToPicker.Size = new System.Drawing.Size(109, 21);
            this.orderDateToPicker.TabIndex = 40;
            // 
            // orderDateFromPicker
            // 
            this.orderDateFromPicker.CustomFormat = "yyyy-MM-dd";
            this.orderDateFromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.orderDateFromPicker.Location = new System.Drawing.Point(60, 17);
            this.orderDateFromPicker.Name = "dtxdrqfrom";
            this.orderDateFromPicker.Size = new System.Drawing.Size(109, 21);
            this.orderDateFromPicker.TabIndex = 39;
            // 
            // Bt_Cz
            // 
            this.Bt_Cz.BackColor = System.Drawing.Color.PaleTurquoise;
            this.Bt_Cz.Location = new System.Drawing.Point(764, 96);
            this.Bt_Cz.Name = "Bt_Cz";
            this.Bt_Cz.Size = new System.Drawing.Size(146, 22);
            this.Bt_Cz.TabIndex = 16;
            this.Bt_Cz.Text = "←按条件查找(&S)";
            this.Bt_Cz.UseVisualStyleBackColor = false;
            this.Bt_Cz.Click += new System.EventHandler(this.Bt_Cz_Click);
            // 
            // ddkhcz
            // 
            this.ddkhcz.FormattingEnabled = true;
            this.ddkhcz.Location = new System.Drawing.Point(124, 45);
            this.ddkhcz.Name = "ddkhcz";
            this.ddkhcz.Size = new System.Drawing.Size(173, 20);
            this.ddkhcz.TabIndex = 0;
            // 
            // scbmcz
            // 
            this.scbmcz.FormattingEnabled = true;
            this.scbmcz.Location = new System.Drawing.Point(124, 71);
            this.scbmcz.Name = "scbmcz";
            this.scbmcz.Size = new System.Drawing.Size(173, 20);
            this.scbmcz.TabIndex = 4;
            // 
            // jbrcz
            // 
            this.jbrcz.FormattingEnabled = true;
            this.jbrcz.Location = new System.Drawing.Point(639, 18);
            this.jbrcz.Name = "jbrcz";
            this.jbrcz.Size = new System.Drawing.Size(68, 20);
            this.jbrcz.TabIndex = 7;
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new System.Drawing.Point(170, 22);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new System.Drawing.Size(17, 12);
            this.LblS08cz.TabIndex = 26;
            this.LblS08cz.Text = "至";
            // 
            // LblS01cz
            // 
            this.LblS01cz.AutoSize = true;
            this.LblS01cz.Location = new System.Drawing.Point(300, 22);
            this.LblS01cz.Name = "LblS01cz";
            this.LblS01cz.Size = new System.Drawing.Size(53, 12);
            this.LblS01cz.TabIndex = 18;
            this.LblS01cz.Text = "生产单号";
            // 
            // LblS06cz
            // 
            this.LblS06cz.AutoSize = true;
            this.LblS06cz.Location = new System.Drawing.Point(708, 76);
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
            this.LblS07cz.Text = "下单日期";
            // 
            // LblS04cz
            // 
            this.LblS04cz.AutoSize = true;
            this.LblS04cz.Location = new System.Drawing.Point(4, 49);
            this.LblS04cz.Name = "LblS04cz";
            this.LblS04cz.Size = new System.Drawing.Size(53, 12);
            this.LblS04cz.TabIndex = 25;
            this.LblS04cz.Text = "订单客户";
            // 
            // LblS02cz
            // 
            this.LblS02cz.AutoSize = true;
            this.LblS02cz.Location = new System.Drawing.Point(300, 49);
            this.LblS02cz.Name = "LblS02cz";
            this.LblS02cz.Size = new System.Drawing.Size(53, 12);
            this.LblS02cz.TabIndex = 23;
            this.LblS02cz.Text = "订单号码";
            // 
            // LblS03cz
            // 
            this.LblS03cz.AutoSize = true;
            this.LblS03cz.Location = new System.Drawing.Point(4, 75);
            this.LblS03cz.Name = "LblS03cz";
            this.LblS03cz.Size = new System.Drawing.Size(53, 12);
            this.LblS03cz.TabIndex = 19;
            this.LblS03cz.Text = "生产部门";
            // 
            // LblS05cz
            // 
            this.LblS05cz.AutoSize = true;
            this.LblS05cz.Location = new System.Drawing.Point(531, 22);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new System.Drawing.Size(41, 12);
            this.LblS05cz.TabIndex = 20;
            this.LblS05cz.Text = "经办人";
            // 
            // scdhcz
            // 
            this.scdhcz.Location = new System.Drawing.Point(420, 18);
            this.scdhcz.Name = "scdhcz";
            this.scdhcz.Size = new System.Drawing.Size(110, 21);
            this.scdhcz.TabIndex = 45;
            // 
            // ysdhcz
            // 
            this.ysdhcz.Location = new System.Drawing.Point(420, 45);
            this.ysdhcz.Name = "ysdhcz";
            this.ysdhcz.Size = new System.Drawing.Size(110, 21);
            this.ysdhcz.TabIndex = 46;
            // 
            // listGrid
            // 
            this.listGrid.AllowUserToDeleteRows = false;
            this.listGrid.AllowUserToOrderColumns = true;
            this.listGrid.AllowUserToResizeRows = false;
            this.listGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.listGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.listGrid.ColumnHeadersHeight = 25;
            this.listGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.listGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectColumn,
            this.orderNoColumn,
            this.ysdh,
            this.danzdy1,
            this.xdrq,
            this.yjwcrq,
            this.ddkh,
            this.scbm,
            this.productionQtyColumn,
            this.jbr,
            this.zdr,
            this.auditorColumn,
            this.processAuditorColumn,
            this.closerColumn,
            this.djfz,
            this.dgvlb_hpbm,
            this.dgvlb_hppm,
            this.dgvlb_ggxh,
            this.dgvlb_dw,
            this.dgvlb_zdy1,
            this.dgvlb_zdy2,
            this.dgvlb_zdy3,
            this.dgvlb_zdy4,
            this.dgvlb_zdy5,
            this.dgvlb_hpbz});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.listGrid.DefaultCellStyle = dataGridViewCellStyle23;
            this.listGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.listGrid.GridColor = System.Drawing.Color.Silver;
            this.listGrid.Location = new System.Drawing.Point(5, 135);
            this.listGrid.Name = "dgvlb";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.listGrid.RowHeadersVisible = false;
            this.listGrid.RowHeadersWidth = 40;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.listGrid.RowsDefaultCellStyle = dataGridViewCellStyle25;
            this.listGrid.RowTemplate.Height = 23;
            this.listGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listGrid.Size = new System.Drawing.Size(913, 362);
            this.listGrid.TabIndex = 8;
            this.listGrid.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvlb_SortCompare);
            this.listGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvlb_CellDoubleClick);
            this.listGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvlb_ColumnHeaderMouseClick);
            this.listGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvlb_CellClick);
            // 
            // selectColumn
            // 
            this.selectColumn.FillWeight = 35F;
            this.selectColumn.Frozen = true;
            this.selectColumn.HeaderText = "全选";
            this.selectColumn.MinimumWidth = 35;
            this.selectColumn.Name = "chk";
            this.selectColumn.Width = 40;
            // 
            // orderNoColumn
            // 
            this.orderNoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.orderNoColumn.Frozen = true;
            this.orderNoColumn.HeaderText = "生产单号";
            this.orderNoColumn.Name = "scdh";
            this.orderNoColumn.Width = 78;
            // 
            // ysdh
            // 
            this.ysdh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ysdh.HeaderText = "订单号码";
            this.ysdh.Name = "ysdh";
            this.ysdh.Width = 78;
            // 
            // danzdy1
            // 
            this.danzdy1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.danzdy1.HeaderText = "自己设置";
            this.danzdy1.Name = "danzdy1";
            this.danzdy1.Width = 78;
            // 
            // xdrq
            // 
            this.xdrq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.xdrq.FillWeight = 32.55215F;
            this.xdrq.HeaderText = "下单日期";
            this.xdrq.Name = "xdrq";
            this.xdrq.Width = 78;
            // 
            // yjwcrq
            // 
            this.yjwcrq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.yjwcrq.FillWeight = 26.04172F;
            this.yjwcrq.HeaderText = "预计完成日期";
            this.yjwcrq.Name = "yjwcrq";
            this.yjwcrq.Width = 102;
            // 
            // ddkh
            // 
            this.ddkh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ddkh.HeaderText = "订单客户";
            this.ddkh.Name = "ddkh";
            this.ddkh.Width = 78;
            // 
            // scbm
            // 
            this.scbm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.scbm.DefaultCellStyle = dataGridViewCellStyle26;
            this.scbm.HeaderText = "生产部门";
            this.scbm.Name = "scbm";
            this.scbm.Width = 78;
            // 
            // dgvlb_hpbm
            // 
            this.dgvlb_hpbm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_hpbm.HeaderText = "货品编码";
            this.dgvlb_hpbm.Name = "dgvlb_hpbm";
            this.dgvlb_hpbm.Width = 78;
            // 
            // dgvlb_hppm
            // 
            this.dgvlb_hppm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_hppm.HeaderText = "货品品名";
            this.dgvlb_hppm.Name = "dgvlb_hppm";
            this.dgvlb_hppm.Width = 78;
            // 
            // dgvlb_ggxh
            // 
            this.dgvlb_ggxh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_ggxh.HeaderText = "规格型号";
            this.dgvlb_ggxh.Name = "dgvlb_ggxh";
            this.dgvlb_ggxh.Width = 78;
            // 
            // dgvlb_dw
            // 
            this.dgvlb_dw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_dw.HeaderText = "单位";
            this.dgvlb_dw.Name = "dgvlb_dw";
            this.dgvlb_dw.Width = 54;
            // 
            // productionQtyColumn
            // 
            this.productionQtyColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.productionQtyColumn.DefaultCellStyle = dataGridViewCellStyle27;
            this.productionQtyColumn.FillWeight = 32.55215F;
            this.productionQtyColumn.HeaderText = "生产数量";
            this.productionQtyColumn.Name = "scsl";
            this.productionQtyColumn.Width = 78;
            // 
            // dgvlb_zdy1
            // 
            this.dgvlb_zdy1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_zdy1.HeaderText = "自定义一";
            this.dgvlb_zdy1.Name = "dgvlb_zdy1";
            this.dgvlb_zdy1.Width = 78;
            // 
            // dgvlb_zdy2
            // 
            this.dgvlb_zdy2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_zdy2.HeaderText = "自定义二";
            this.dgvlb_zdy2.Name = "dgvlb_zdy2";
            this.dgvlb_zdy2.Width = 78;
            // 
            // dgvlb_zdy3
            // 
            this.dgvlb_zdy3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_zdy3.HeaderText = "自定义三";
            this.dgvlb_zdy3.Name = "dgvlb_zdy3";
            this.dgvlb_zdy3.Width = 78;
            // 
            // dgvlb_zdy4
            // 
            this.dgvlb_zdy4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_zdy4.HeaderText = "自定义四";
            this.dgvlb_zdy4.Name = "dgvlb_zdy4";
            this.dgvlb_zdy4.Width = 78;
            // 
            // dgvlb_zdy5
            // 
            this.dgvlb_zdy5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_zdy5.HeaderText = "自定义五";
            this.dgvlb_zdy5.Name = "dgvlb_zdy5";
            this.dgvlb_zdy5.Width = 78;
            // 
            // dgvlb_hpbz
            // 
            this.dgvlb_hpbz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_hpbz.HeaderText = "备注";
            this.dgvlb_hpbz.Name = "dgvlb_hpbz";
            this.dgvlb_hpbz.Width = 54;
            // 
            // jbr
            // 
            this.jbr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.jbr.DefaultCellStyle = dataGridViewCellStyle28;
            this.jbr.HeaderText = "经办人";
            this.jbr.Name = "jbr";
            this.jbr.Width = 66;
            // 
            // zdr
            // 
            this.zdr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.zdr.DefaultCellStyle = dataGridViewCellStyle29;
            this.zdr.FillWeight = 32.55215F;
            this.zdr.HeaderText = "制单人";
            this.zdr.Name = "zdr";
            this.zdr.Width = 66;
            // 
            // auditorColumn
            // 
            this.auditorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.auditorColumn.DefaultCellStyle = dataGridViewCellStyle30;
            this.auditorColumn.HeaderText = "审核人";
            this.auditorColumn.Name = "shr";
            this.auditorColumn.Width = 66;
            // 
            // processAuditorColumn
            // 
            this.processAuditorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.processAuditorColumn.DefaultCellStyle = dataGridViewCellStyle31;
            this.processAuditorColumn.HeaderText = "工序审核人";
            this.processAuditorColumn.Name = "gxshr";
            this.processAuditorColumn.Width = 90;
            // 
            // closerColumn
            // 
            this.closerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.closerColumn.DefaultCellStyle = dataGridViewCellStyle32;
            this.closerColumn.HeaderText = "结单人";
            this.closerColumn.Name = "jdr";
            this.closerColumn.Width = 66;
            // 
            // djfz
            // 
            this.djfz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.djfz.HeaderText = "单据附注";
            this.djfz.Name = "djfz";
            this.djfz.Width = 78;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTabControl.Controls.Add(this.Tp01);
            this.mainTabControl.Controls.Add(this.Tp02);
            this.mainTabControl.Location = new System.Drawing.Point(-1, 27);
            this.mainTabControl.Name = "Tc";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(931, 524);
            this.mainTabControl.TabIndex = 10;
            this.mainTabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.Tc_Selecting);
            this.mainTabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.Tc_Selected);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::Inventory.UI.Properties.Resources.fileclose;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // ProductionOrderForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 577);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.ztl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmScd_Fx_Bom";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【生产单-领料分析】";
            this.Load += new System.EventHandler(this.FrmSctzd_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSctzd_FormClosing);
            this.MeuDgvDetail.ResumeLayout(false);
            this.rMnu_dgvdanlist.ResumeLayout(false);
            this.rMnu_dandetail.ResumeLayout(false);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.Tp02.ResumeLayout(false);
            this.Tp02.PerformLayout();
            this.gpmx.ResumeLayout(false);
            this.gpmx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analysisGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            this.Tp01.ResumeLayout(false);
            this.Tp01.PerformLayout();
            this.gplb.ResumeLayout(false);
            this.gplb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
