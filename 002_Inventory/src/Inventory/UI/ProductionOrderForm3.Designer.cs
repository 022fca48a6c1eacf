using System;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class ProductionOrderForm3 : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionOrderForm3));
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
            this.MeuDgvDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.meuDelRow = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_dgvdanlist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rMnu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_dandetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rMnu_dgvdandetail_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.addButton = new System.Windows.Forms.ToolStripButton();
            this.editButton = new System.Windows.Forms.ToolStripButton();
            this.deleteButton = new System.Windows.Forms.ToolStripButton();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.cancelButton = new System.Windows.Forms.ToolStripButton();
            this.auditButton = new System.Windows.Forms.ToolStripButton();
            this.sendButton = new System.Windows.Forms.ToolStripButton();
            this.closeOrderButton = new System.Windows.Forms.ToolStripButton();
            this.reopenOrderButton = new System.Windows.Forms.ToolStripButton();
            this.printDropDown = new System.Windows.Forms.ToolStripDropDownButton();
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
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.p自定义纸张设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDr = new System.Windows.Forms.ToolStripButton();
            this.exportButton = new System.Windows.Forms.ToolStripButton();
            this.tsbGb = new System.Windows.Forms.ToolStripButton();
            this.Tp02 = new System.Windows.Forms.TabPage();
            this.lblleft = new System.Windows.Forms.Label();
            this.lblright = new System.Windows.Forms.Label();
            this.gpmx = new System.Windows.Forms.GroupBox();
            this.btn_ckd = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.dgvmx_Fx = new System.Windows.Forms.DataGridView();
            this.del_Fx = new System.Windows.Forms.DataGridViewLinkColumn();
            this.bm_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yl_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zzsl_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sl_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ylsl_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wlsl_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z1_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z2_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z3_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z4_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z5_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz_Fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_Select2 = new System.Windows.Forms.Button();
            this.btn_Select = new System.Windows.Forms.Button();
            this.customCombo1 = new System.Windows.Forms.ComboBox();
            this.customLabel1 = new System.Windows.Forms.Label();
            this.expectedDatePicker = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.deptCombo = new System.Windows.Forms.ComboBox();
            this.customerBox = new System.Windows.Forms.ComboBox();
            this.closerLabel = new System.Windows.Forms.Label();
            this.processAuditorLabel = new System.Windows.Forms.Label();
            this.quantityBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.handlerBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LblS09 = new System.Windows.Forms.Label();
            this.branchBox = new System.Windows.Forms.TextBox();
            this.detailGrid = new System.Windows.Forms.DataGridView();
            this.del = new System.Windows.Forms.DataGridViewLinkColumn();
            this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemQuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarkColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productAttr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productAttr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productAttr3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szz1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refNoBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.orderDatePicker = new System.Windows.Forms.DateTimePicker();
            this.orderNoBox = new System.Windows.Forms.TextBox();
            this.LblS02 = new System.Windows.Forms.Label();
            this.LblS03 = new System.Windows.Forms.Label();
            this.LblS01 = new System.Windows.Forms.Label();
            this.LblTitel = new System.Windows.Forms.Label();
            this.LblID = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Tp01 = new System.Windows.Forms.TabPage();
            this.listGroup = new System.Windows.Forms.GroupBox();
            this.customSearchCombo1 = new System.Windows.Forms.ComboBox();
            this.customFilter1 = new System.Windows.Forms.ComboBox();
            this.customLabel1Text = new System.Windows.Forms.Label();
            this.chkyjwcrq_cz = new System.Windows.Forms.CheckBox();
            this.chkEasyShow = new System.Windows.Forms.CheckBox();
            this.processCloserFilter = new System.Windows.Forms.ComboBox();
            this.closerCombo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.processAuditorFilter = new System.Windows.Forms.ComboBox();
            this.auditorCombo = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.processMakerFilter = new System.Windows.Forms.ComboBox();
            this.makerCombo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.expectedToPicker = new System.Windows.Forms.DateTimePicker();
            this.expectedFromPicker = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.djfzcz = new System.Windows.Forms.TextBox();
            this.scslcz = new System.Windows.Forms.TextBox();
            this.processHandlerFilter = new System.Windows.Forms.ComboBox();
            this.processDeptFilter = new System.Windows.Forms.ComboBox();
            this.processOrderNoFilter = new System.Windows.Forms.ComboBox();
            this.processRefNoFilter = new System.Windows.Forms.ComboBox();
            this.processBranchFilter = new System.Windows.Forms.ComboBox();
            this.processOrderFilter = new System.Windows.Forms.ComboBox();
            this.gxfscsl = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.orderDateToPicker = new System.Windows.Forms.DateTimePicker();
            this.orderDateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.resetButton = new System.Windows.Forms.Button();
            this.orderSearchCombo = new System.Windows.Forms.ComboBox();
            this.deptSearchCombo = new System.Windows.Forms.ComboBox();
            this.handlerSearchCombo = new System.Windows.Forms.ComboBox();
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
            this.sourceOrderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.requestDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expectedFinishColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productionDeptColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_hpbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_hppm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_ggxh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_zdy1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_zdy2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_zdy3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_zdy4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_zdy5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvlb_hpbz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.handlerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auditorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processAuditorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.closerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.MeuDgvDetail.SuspendLayout();
            this.rMnu_dgvdanlist.SuspendLayout();
            this.rMnu_dandetail.SuspendLayout();
            this.ztl.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.Tp02.SuspendLayout();
            this.gpmx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmx_Fx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            this.Tp01.SuspendLayout();
            this.listGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).BeginInit();
            this.tabControl.SuspendLayout();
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
            this.statusLabel});
            this.ztl.Location = new System.Drawing.Point(0, 555);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(929, 22);
            this.ztl.TabIndex = 8;
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.statusLabel.Name = "ztl_lbl1";
            this.statusLabel.Size = new System.Drawing.Size(914, 17);
            this.statusLabel.Spring = true;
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
            this.sendButton,
            this.closeOrderButton,
            this.reopenOrderButton,
            this.printDropDown,
            this.tsbDr,
            this.exportButton,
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
            this.addButton.Click += new System.EventHandler(this.tsbZJ_Click);
            // 
            // editButton
            // 
            this.editButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbXG.Image")));
            this.editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editButton.Name = "tsbXG";
            this.editButton.Size = new System.Drawing.Size(68, 22);
            this.editButton.Text = "修改(&X)";
            this.editButton.Click += new System.EventHandler(this.tsbXG_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbSC.Image")));
            this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteButton.Name = "tsbSC";
            this.deleteButton.Size = new System.Drawing.Size(69, 22);
            this.deleteButton.Text = "删除(&D)";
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
            this.saveButton.Click += new System.EventHandler(this.tsbBC_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbQX.Image")));
            this.cancelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cancelButton.Name = "tsbQX";
            this.cancelButton.Size = new System.Drawing.Size(68, 22);
            this.cancelButton.Text = "取消(&C)";
            this.cancelButton.Click += new System.EventHandler(this.tsbQX_Click);
            // 
            // auditButton
            // 
            this.auditButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbSh.Image")));
            this.auditButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.auditButton.Name = "tsbSh";
            this.auditButton.Size = new System.Drawing.Size(69, 22);
            this.auditButton.Text = "审核(&H)";
            this.auditButton.Click += new System.EventHandler(this.tsbSh_Click);
            // 
            // sendButton
            // 
            this.sendButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbFs.Image")));
            this.sendButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sendButton.Name = "tsbFs";
            this.sendButton.Size = new System.Drawing.Size(78, 22);
            this.sendButton.Text = "反审核(&F)";
            this.sendButton.Click += new System.EventHandler(this.tsbFs_Click);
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
            // printDropDown
            // 
            this.printDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrinDanLb01,
            this.printdan01b,
            this.printdan02b,
            this.printdan03b,
            this.printdan04b,
            this.tsbPrintNew,
            this.toolStripMenuItem1,
            this.p自定义纸张设置ToolStripMenuItem});
            this.printDropDown.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.printDropDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printDropDown.Name = "tsbDY";
            this.printDropDown.Size = new System.Drawing.Size(76, 22);
            this.printDropDown.Text = "打印(&P)";
            this.printDropDown.Visible = false;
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
            this.tsbPrint19});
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
            this.tsbPrint19.Click += new System.EventHandler(this.tsbPrint19_Click);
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
            // exportButton
            // 
            this.exportButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbDC.Image")));
            this.exportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportButton.Name = "tsbDC";
            this.exportButton.Size = new System.Drawing.Size(70, 22);
            this.exportButton.Text = "导出(&O)";
            this.exportButton.Visible = false;
            this.exportButton.Click += new System.EventHandler(this.tsbDC_Click);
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
            this.gpmx.Controls.Add(this.btn_ckd);
            this.gpmx.Controls.Add(this.label12);
            this.gpmx.Controls.Add(this.dgvmx_Fx);
            this.gpmx.Controls.Add(this.btn_Select2);
            this.gpmx.Controls.Add(this.btn_Select);
            this.gpmx.Controls.Add(this.customCombo1);
            this.gpmx.Controls.Add(this.customLabel1);
            this.gpmx.Controls.Add(this.expectedDatePicker);
            this.gpmx.Controls.Add(this.label6);
            this.gpmx.Controls.Add(this.deptCombo);
            this.gpmx.Controls.Add(this.customerBox);
            this.gpmx.Controls.Add(this.closerLabel);
            this.gpmx.Controls.Add(this.processAuditorLabel);
            this.gpmx.Controls.Add(this.quantityBox);
            this.gpmx.Controls.Add(this.label7);
            this.gpmx.Controls.Add(this.handlerBox);
            this.gpmx.Controls.Add(this.label3);
            this.gpmx.Controls.Add(this.LblS09);
            this.gpmx.Controls.Add(this.branchBox);
            this.gpmx.Controls.Add(this.detailGrid);
            this.gpmx.Controls.Add(this.refNoBox);
            this.gpmx.Controls.Add(this.label2);
            this.gpmx.Controls.Add(this.label1);
            this.gpmx.Controls.Add(this.orderDatePicker);
            this.gpmx.Controls.Add(this.orderNoBox);
            this.gpmx.Controls.Add(this.LblS02);
            this.gpmx.Controls.Add(this.LblS03);
            this.gpmx.Controls.Add(this.LblS01);
            this.gpmx.Location = new System.Drawing.Point(6, 33);
            this.gpmx.Name = "gpmx";
            this.gpmx.Size = new System.Drawing.Size(912, 464);
            this.gpmx.TabIndex = 53;
            this.gpmx.TabStop = false;
            // 
            // btn_ckd
            // 
            this.btn_ckd.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_ckd.Location = new System.Drawing.Point(652, 248);
            this.btn_ckd.Name = "btn_ckd";
            this.btn_ckd.Size = new System.Drawing.Size(253, 23);
            this.btn_ckd.TabIndex = 1013;
            this.btn_ckd.Text = "根据下表中的<未领料数>生成【领料单】↓";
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
            this.label12.Location = new System.Drawing.Point(6, 253);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(335, 12);
            this.label12.TabIndex = 1009;
            this.label12.Text = "组装上面的成品/半成品所需要的零配件数量及领料情况如下：";
            // 
            // dgvmx_Fx
            // 
            this.dgvmx_Fx.AllowUserToDeleteRows = false;
            this.dgvmx_Fx.AllowUserToResizeRows = false;
            this.dgvmx_Fx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvmx_Fx.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvmx_Fx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvmx_Fx.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvmx_Fx.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvmx_Fx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvmx_Fx.ColumnHeadersHeight = 25;
            this.dgvmx_Fx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvmx_Fx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.del_Fx,
            this.bm_Fx,
            this.pm_Fx,
            this.gg_Fx,
            this.dw_Fx,
            this.yl_Fx,
            this.zzsl_Fx,
            this.sl_Fx,
            this.ylsl_Fx,
            this.wlsl_Fx,
            this.z1_Fx,
            this.z2_Fx,
            this.z3_Fx,
            this.z4_Fx,
            this.z5_Fx,
            this.bz_Fx});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvmx_Fx.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvmx_Fx.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvmx_Fx.GridColor = System.Drawing.Color.Lavender;
            this.dgvmx_Fx.Location = new System.Drawing.Point(5, 274);
            this.dgvmx_Fx.Name = "dgvmx_Fx";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvmx_Fx.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvmx_Fx.RowHeadersWidth = 25;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.dgvmx_Fx.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvmx_Fx.RowTemplate.Height = 23;
            this.dgvmx_Fx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvmx_Fx.Size = new System.Drawing.Size(900, 186);
            this.dgvmx_Fx.TabIndex = 1008;
            this.dgvmx_Fx.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmx_Fx_CellEndEdit);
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
            this.del_Fx.Visible = false;
            this.del_Fx.Width = 5;
            // 
            // bm_Fx
            // 
            this.bm_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bm_Fx.HeaderText = "编码";
            this.bm_Fx.MinimumWidth = 110;
            this.bm_Fx.Name = "bm_Fx";
            this.bm_Fx.ReadOnly = true;
            this.bm_Fx.Width = 110;
            // 
            // pm_Fx
            // 
            this.pm_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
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
            this.gg_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gg_Fx.HeaderText = "规格型号";
            this.gg_Fx.MinimumWidth = 110;
            this.gg_Fx.Name = "gg_Fx";
            this.gg_Fx.ReadOnly = true;
            this.gg_Fx.Width = 110;
            // 
            // dw_Fx
            // 
            this.dw_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw_Fx.DefaultCellStyle = dataGridViewCellStyle7;
            this.dw_Fx.FillWeight = 40F;
            this.dw_Fx.HeaderText = "单位";
            this.dw_Fx.MinimumWidth = 40;
            this.dw_Fx.Name = "dw_Fx";
            this.dw_Fx.ReadOnly = true;
            this.dw_Fx.Width = 54;
            // 
            // yl_Fx
            // 
            this.yl_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.yl_Fx.DefaultCellStyle = dataGridViewCellStyle8;
            this.yl_Fx.FillWeight = 80F;
            this.yl_Fx.HeaderText = "BOM表用量";
            this.yl_Fx.MinimumWidth = 80;
            this.yl_Fx.Name = "yl_Fx";
            this.yl_Fx.ReadOnly = true;
            this.yl_Fx.Width = 84;
            // 
            // zzsl_Fx
            // 
            this.zzsl_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.zzsl_Fx.DefaultCellStyle = dataGridViewCellStyle9;
            this.zzsl_Fx.FillWeight = 80F;
            this.zzsl_Fx.HeaderText = "组装数";
            this.zzsl_Fx.MinimumWidth = 80;
            this.zzsl_Fx.Name = "zzsl_Fx";
            this.zzsl_Fx.ReadOnly = true;
            this.zzsl_Fx.Width = 80;
            // 
            // sl_Fx
            // 
            this.sl_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sl_Fx.DefaultCellStyle = dataGridViewCellStyle10;
            this.sl_Fx.FillWeight = 80F;
            this.sl_Fx.HeaderText = "总需求数";
            this.sl_Fx.MinimumWidth = 80;
            this.sl_Fx.Name = "sl_Fx";
            this.sl_Fx.Width = 80;
            // 
            // ylsl_Fx
            // 
            this.ylsl_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ylsl_Fx.DefaultCellStyle = dataGridViewCellStyle11;
            this.ylsl_Fx.FillWeight = 80F;
            this.ylsl_Fx.HeaderText = "已领料数";
            this.ylsl_Fx.MinimumWidth = 80;
            this.ylsl_Fx.Name = "ylsl_Fx";
            this.ylsl_Fx.ReadOnly = true;
            this.ylsl_Fx.Width = 80;
            // 
            // wlsl_Fx
            // 
            this.wlsl_Fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.wlsl_Fx.DefaultCellStyle = dataGridViewCellStyle12;
            this.wlsl_Fx.FillWeight = 80F;
            this.wlsl_Fx.HeaderText = "未领料数";
            this.wlsl_Fx.MinimumWidth = 80;
            this.wlsl_Fx.Name = "wlsl_Fx";
            this.wlsl_Fx.Width = 80;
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
            // btn_Select2
            // 
            this.btn_Select2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select2.Location = new System.Drawing.Point(537, 179);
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
            this.btn_Select.Location = new System.Drawing.Point(294, 178);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(43, 20);
            this.btn_Select.TabIndex = 1006;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Visible = false;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // customCombo1
            // 
            this.customCombo1.FormattingEnabled = true;
            this.customCombo1.Location = new System.Drawing.Point(633, 37);
            this.customCombo1.Name = "txtdanzdy1";
            this.customCombo1.Size = new System.Drawing.Size(120, 20);
            this.customCombo1.TabIndex = 1004;
            // 
            // customLabel1
            // 
            this.customLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customLabel1.AutoSize = true;
            this.customLabel1.Location = new System.Drawing.Point(574, 41);
            this.customLabel1.Name = "lbldanzdy1";
            this.customLabel1.Size = new System.Drawing.Size(53, 12);
            this.customLabel1.TabIndex = 1003;
            this.customLabel1.Text = "自己设置";
            // 
            // expectedDatePicker
            // 
            this.expectedDatePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.expectedDatePicker.CustomFormat = "yyyy-MM-dd";
            this.expectedDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.expectedDatePicker.Location = new System.Drawing.Point(633, 13);
            this.expectedDatePicker.Name = "dtyjwcrq";
            this.expectedDatePicker.Size = new System.Drawing.Size(120, 21);
            this.expectedDatePicker.TabIndex = 62;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(550, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 63;
            this.label6.Text = "预计完成日期";
            // 
            // deptCombo
            // 
            this.deptCombo.FormattingEnabled = true;
            this.deptCombo.Location = new System.Drawing.Point(423, 37);
            this.deptCombo.Name = "txtscbm";
            this.deptCombo.Size = new System.Drawing.Size(124, 20);
            this.deptCombo.TabIndex = 1001;
            // 
            // customerBox
            // 
            this.customerBox.FormattingEnabled = true;
            this.customerBox.Location = new System.Drawing.Point(67, 37);
            this.customerBox.Name = "txtddkh";
            this.customerBox.Size = new System.Drawing.Size(296, 20);
            this.customerBox.TabIndex = 1000;
            // 
            // closerLabel
            // 
            this.closerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.closerLabel.AutoSize = true;
            this.closerLabel.ForeColor = System.Drawing.Color.Red;
            this.closerLabel.Location = new System.Drawing.Point(757, 41);
            this.closerLabel.Name = "lblJdr";
            this.closerLabel.Size = new System.Drawing.Size(59, 12);
            this.closerLabel.TabIndex = 93;
            this.closerLabel.Text = "结单人：-";
            // 
            // processAuditorLabel
            // 
            this.processAuditorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.processAuditorLabel.AutoSize = true;
            this.processAuditorLabel.ForeColor = System.Drawing.Color.Red;
            this.processAuditorLabel.Location = new System.Drawing.Point(443, 157);
            this.processAuditorLabel.Name = "lblGxshr";
            this.processAuditorLabel.Size = new System.Drawing.Size(83, 12);
            this.processAuditorLabel.TabIndex = 92;
            this.processAuditorLabel.Text = "工序审核人：-";
            this.processAuditorLabel.Visible = false;
            // 
            // quantityBox
            // 
            this.quantityBox.BackColor = System.Drawing.SystemColors.Window;
            this.quantityBox.Location = new System.Drawing.Point(245, 151);
            this.quantityBox.Name = "txtslsum";
            this.quantityBox.ReadOnly = true;
            this.quantityBox.Size = new System.Drawing.Size(142, 21);
            this.quantityBox.TabIndex = 80;
            this.quantityBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quantityBox.Visible = false;
            this.quantityBox.Click += new System.EventHandler(this.txtslsum_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(181, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 77;
            this.label7.Text = "数量合计";
            this.label7.Visible = false;
            // 
            // handlerBox
            // 
            this.handlerBox.Location = new System.Drawing.Point(806, 13);
            this.handlerBox.Name = "txtjbr";
            this.handlerBox.Size = new System.Drawing.Size(99, 21);
            this.handlerBox.TabIndex = 74;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(757, 17);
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
            this.LblS09.Location = new System.Drawing.Point(7, 65);
            this.LblS09.Name = "LblS09";
            this.LblS09.Size = new System.Drawing.Size(53, 12);
            this.LblS09.TabIndex = 72;
            this.LblS09.Text = "单据附注";
            // 
            // branchBox
            // 
            this.branchBox.Location = new System.Drawing.Point(67, 61);
            this.branchBox.Multiline = true;
            this.branchBox.Name = "txtdjfz";
            this.branchBox.Size = new System.Drawing.Size(838, 21);
            this.branchBox.TabIndex = 70;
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
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detailGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.detailGrid.ColumnHeadersHeight = 25;
            this.detailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.del,
            this.codeColumn,
            this.nameColumn,
            this.specColumn,
            this.unitColumn,
            this.itemQuantityColumn,
            this.extraColumn1,
            this.extraColumn2,
            this.extraColumn3,
            this.extraColumn4,
            this.extraColumn5,
            this.remarkColumn,
            this.productAttr1,
            this.productAttr2,
            this.productAttr3,
            this.szz1,
            this.szz2});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.detailGrid.DefaultCellStyle = dataGridViewCellStyle14;
            this.detailGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.detailGrid.GridColor = System.Drawing.Color.Lavender;
            this.detailGrid.Location = new System.Drawing.Point(5, 86);
            this.detailGrid.Name = "dgvmx";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detailGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.detailGrid.RowHeadersWidth = 25;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.detailGrid.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.detailGrid.RowTemplate.Height = 23;
            this.detailGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.detailGrid.Size = new System.Drawing.Size(900, 159);
            this.detailGrid.TabIndex = 10;
            this.detailGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvmx_RowsAdded);
            this.detailGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmx_CellEndEdit);
            this.detailGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmx_CellClick);
            this.detailGrid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvmx_RowsRemoved);
            this.detailGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmx_CellContentClick);
            // 
            // del
            // 
            this.del.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.del.DefaultCellStyle = dataGridViewCellStyle17;
            this.del.HeaderText = "";
            this.del.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.del.Name = "del";
            this.del.Text = "X";
            this.del.ToolTipText = "删除本行";
            this.del.UseColumnTextForLinkValue = true;
            this.del.Width = 22;
            // 
            // codeColumn
            // 
            this.codeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.codeColumn.HeaderText = "货品编码";
            this.codeColumn.MinimumWidth = 150;
            this.codeColumn.Name = "bm";
            this.codeColumn.ReadOnly = true;
            this.codeColumn.Width = 150;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.White;
            this.nameColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.nameColumn.HeaderText = "货品品名";
            this.nameColumn.MinimumWidth = 150;
            this.nameColumn.Name = "pm";
            this.nameColumn.ReadOnly = true;
            this.nameColumn.Width = 150;
            // 
            // specColumn
            // 
            this.specColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.specColumn.HeaderText = "规格型号";
            this.specColumn.MinimumWidth = 150;
            this.specColumn.Name = "gg";
            this.specColumn.ReadOnly = true;
            this.specColumn.Width = 150;
            // 
            // unitColumn
            // 
            this.unitColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unitColumn.DefaultCellStyle = dataGridViewCellStyle19;
            this.unitColumn.FillWeight = 50F;
            this.unitColumn.HeaderText = "单位";
            this.unitColumn.MinimumWidth = 50;
            this.unitColumn.Name = "dw";
            this.unitColumn.ReadOnly = true;
            this.unitColumn.Width = 54;
            // 
            // itemQuantityColumn
            // 
            this.itemQuantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.itemQuantityColumn.DefaultCellStyle = dataGridViewCellStyle20;
            this.itemQuantityColumn.FillWeight = 80F;
            this.itemQuantityColumn.HeaderText = "组装数量";
            this.itemQuantityColumn.MinimumWidth = 100;
            this.itemQuantityColumn.Name = "sl";
            // 
            // extraColumn1
            // 
            this.extraColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.extraColumn1.HeaderText = "s01";
            this.extraColumn1.Name = "dgvMx_s01";
            this.extraColumn1.Visible = false;
            this.extraColumn1.Width = 48;
            // 
            // extraColumn2
            // 
            this.extraColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.extraColumn2.HeaderText = "s02";
            this.extraColumn2.Name = "dgvMx_s02";
            this.extraColumn2.Visible = false;
            this.extraColumn2.Width = 48;
            // 
            // extraColumn3
            // 
            this.extraColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.extraColumn3.HeaderText = "s03";
            this.extraColumn3.Name = "dgvMx_s03";
            this.extraColumn3.Visible = false;
            this.extraColumn3.Width = 48;
            // 
            // extraColumn4
            // 
            this.extraColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.extraColumn4.HeaderText = "s04";
            this.extraColumn4.Name = "dgvMx_s04";
            this.extraColumn4.Visible = false;
            this.extraColumn4.Width = 48;
            // 
            // extraColumn5
            // 
            this.extraColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.extraColumn5.HeaderText = "s05";
            this.extraColumn5.Name = "dgvMx_s05";
            this.extraColumn5.Visible = false;
            this.extraColumn5.Width = 48;
            // 
            // remarkColumn
            // 
            this.remarkColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.remarkColumn.HeaderText = "备注";
            this.remarkColumn.MinimumWidth = 120;
            this.remarkColumn.Name = "bz";
            // 
            // productAttr1
            // 
            this.productAttr1.HeaderText = "hpz1";
            this.productAttr1.Name = "hpz1";
            this.productAttr1.Visible = false;
            // 
            // productAttr2
            // 
            this.productAttr2.HeaderText = "hpz2";
            this.productAttr2.Name = "hpz2";
            this.productAttr2.Visible = false;
            // 
            // productAttr3
            // 
            this.productAttr3.HeaderText = "hpz3";
            this.productAttr3.Name = "hpz3";
            this.productAttr3.Visible = false;
            // 
            // szz1
            // 
            this.szz1.HeaderText = "szz1";
            this.szz1.Name = "szz1";
            this.szz1.Visible = false;
            // 
            // szz2
            // 
            this.szz2.HeaderText = "szz2";
            this.szz2.Name = "szz2";
            this.szz2.Visible = false;
            // 
            // refNoBox
            // 
            this.refNoBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.refNoBox.Location = new System.Drawing.Point(234, 13);
            this.refNoBox.Name = "txtysdh";
            this.refNoBox.Size = new System.Drawing.Size(129, 21);
            this.refNoBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(167, 17);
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
            this.label1.Location = new System.Drawing.Point(364, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "生产部门";
            // 
            // orderDatePicker
            // 
            this.orderDatePicker.CustomFormat = "yyyy-MM-dd";
            this.orderDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.orderDatePicker.Location = new System.Drawing.Point(423, 13);
            this.orderDatePicker.Name = "dtxdrq";
            this.orderDatePicker.Size = new System.Drawing.Size(124, 21);
            this.orderDatePicker.TabIndex = 2;
            this.orderDatePicker.ValueChanged += new System.EventHandler(this.dtxdrq_ValueChanged);
            // 
            // orderNoBox
            // 
            this.orderNoBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.orderNoBox.Location = new System.Drawing.Point(68, 13);
            this.orderNoBox.Name = "txtscdh";
            this.orderNoBox.Size = new System.Drawing.Size(96, 21);
            this.orderNoBox.TabIndex = 0;
            // 
            // LblS02
            // 
            this.LblS02.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS02.AutoSize = true;
            this.LblS02.ForeColor = System.Drawing.Color.Black;
            this.LblS02.Location = new System.Drawing.Point(7, 41);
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
            this.LblS03.Location = new System.Drawing.Point(364, 17);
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
            this.LblS01.Location = new System.Drawing.Point(7, 17);
            this.LblS01.Name = "LblS01";
            this.LblS01.Size = new System.Drawing.Size(53, 12);
            this.LblS01.TabIndex = 51;
            this.LblS01.Text = "组装单号";
            // 
            // LblTitel
            // 
            this.LblTitel.Font = new System.Drawing.Font("宋体", 11F);
            this.LblTitel.ForeColor = System.Drawing.Color.Blue;
            this.LblTitel.Location = new System.Drawing.Point(166, 2);
            this.LblTitel.Name = "LblTitel";
            this.LblTitel.Size = new System.Drawing.Size(584, 25);
            this.LblTitel.TabIndex = 36;
            this.LblTitel.Text = "组装配件分析及领料单生成";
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
            this.lineShape1.Y1 = 25;
            this.lineShape1.Y2 = 25;
            // 
            // Tp01
            // 
            this.Tp01.Controls.Add(this.listGroup);
            this.Tp01.Controls.Add(this.listGrid);
            this.Tp01.Location = new System.Drawing.Point(4, 22);
            this.Tp01.Name = "Tp01";
            this.Tp01.Padding = new System.Windows.Forms.Padding(3);
            this.Tp01.Size = new System.Drawing.Size(923, 498);
            this.Tp01.TabIndex = 0;
            this.Tp01.Text = "列表信息";
            this.Tp01.UseVisualStyleBackColor = true;
            // 
            // listGroup
            // 
            this.listGroup.Controls.Add(this.customSearchCombo1);
            this.listGroup.Controls.Add(this.customFilter1);
            this.listGroup.Controls.Add(this.customLabel1Text);
            this.listGroup.Controls.Add(this.chkyjwcrq_cz);
            this.listGroup.Controls.Add(this.chkEasyShow);
            this.listGroup.Controls.Add(this.processCloserFilter);
            this.listGroup.Controls.Add(this.closerCombo);
            this.listGroup.Controls.Add(this.label11);
            this.listGroup.Controls.Add(this.processAuditorFilter);
            this.listGroup.Controls.Add(this.auditorCombo);
            this.listGroup.Controls.Add(this.label10);
            this.listGroup.Controls.Add(this.processMakerFilter);
            this.listGroup.Controls.Add(this.makerCombo);
            this.listGroup.Controls.Add(this.label5);
            this.listGroup.Controls.Add(this.expectedToPicker);
            this.listGroup.Controls.Add(this.expectedFromPicker);
            this.listGroup.Controls.Add(this.label8);
            this.listGroup.Controls.Add(this.label9);
            this.listGroup.Controls.Add(this.djfzcz);
            this.listGroup.Controls.Add(this.scslcz);
            this.listGroup.Controls.Add(this.processHandlerFilter);
            this.listGroup.Controls.Add(this.processDeptFilter);
            this.listGroup.Controls.Add(this.processOrderNoFilter);
            this.listGroup.Controls.Add(this.processRefNoFilter);
            this.listGroup.Controls.Add(this.processBranchFilter);
            this.listGroup.Controls.Add(this.processOrderFilter);
            this.listGroup.Controls.Add(this.gxfscsl);
            this.listGroup.Controls.Add(this.label4);
            this.listGroup.Controls.Add(this.orderDateToPicker);
            this.listGroup.Controls.Add(this.orderDateFromPicker);
            this.listGroup.Controls.Add(this.resetButton);
            this.listGroup.Controls.Add(this.orderSearchCombo);
            this.listGroup.Controls.Add(this.deptSearchCombo);
            this.listGroup.Controls.Add(this.handlerSearchCombo);
            this.listGroup.Controls.Add(this.LblS08cz);
            this.listGroup.Controls.Add(this.LblS01cz);
            this.listGroup.Controls.Add(this.LblS06cz);
            this.listGroup.Controls.Add(this.LblS07cz);
            this.listGroup.Controls.Add(this.LblS04cz);
            this.listGroup.Controls.Add(this.LblS02cz);
            this.listGroup.Controls.Add(this.LblS03cz);
            this.listGroup.Controls.Add(this.LblS05cz);
            this.listGroup.Controls.Add(this.scdhcz);
            this.listGroup.Controls.Add(this.ysdhcz);
            this.listGroup.ForeColor = System.Drawing.Color.Black;
            this.listGroup.Location = new System.Drawing.Point(5, 6);
            this.listGroup.Name = "gplb";
            this.listGroup.Size = new System.Drawing.Size(915, 123);
            this.listGroup.TabIndex = 9;
            this.listGroup.TabStop = false;
            this.listGroup.Text = "操作步骤： ①输入查找条件 ②选择关系符 ③点击查找按钮";
            // 
            // customSearchCombo1
            // 
            this.customSearchCombo1.FormattingEnabled = true;
            this.customSearchCombo1.Location = new System.Drawing.Point(814, 45);
            this.customSearchCombo1.Name = "txtdanzdy1_cz";
            this.customSearchCombo1.Size = new System.Drawing.Size(95, 20);
            this.customSearchCombo1.TabIndex = 1005;
            // 
            // customFilter1
            // 
            this.customFilter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.customFilter1.FormattingEnabled = true;
            this.customFilter1.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.customFilter1.Location = new System.Drawing.Point(750, 45);
            this.customFilter1.Name = "gxfdanzdy1";
            this.customFilter1.Size = new System.Drawing.Size(63, 20);
            this.customFilter1.TabIndex = 63;
            // 
            // customLabel1Text
            // 
            this.customLabel1Text.AutoSize = true;
            this.customLabel1Text.Location = new System.Drawing.Point(694, 49);
            this.customLabel1Text.Name = "lbldanzdy1_cz";
            this.customLabel1Text.Size = new System.Drawing.Size(53, 12);
            this.customLabel1Text.TabIndex = 64;
            this.customLabel1Text.Text = "自己设置";
            // 
            // chkyjwcrq_cz
            // 
            this.chkyjwcrq_cz.AutoSize = true;
            this.chkyjwcrq_cz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkyjwcrq_cz.Location = new System.Drawing.Point(243, 99);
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
            this.chkEasyShow.Location = new System.Drawing.Point(622, 99);
            this.chkEasyShow.Name = "chkEasyShow";
            this.chkEasyShow.Size = new System.Drawing.Size(72, 16);
            this.chkEasyShow.TabIndex = 61;
            this.chkEasyShow.Text = "简单显示";
            this.chkEasyShow.UseVisualStyleBackColor = true;
            this.chkEasyShow.Visible = false;
            this.chkEasyShow.CheckedChanged += new System.EventHandler(this.chkEasyShow_CheckedChanged);
            // 
            // processCloserFilter
            // 
            this.processCloserFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.processCloserFilter.FormattingEnabled = true;
            this.processCloserFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.processCloserFilter.Location = new System.Drawing.Point(300, 71);
            this.processCloserFilter.Name = "gxfjdr";
            this.processCloserFilter.Size = new System.Drawing.Size(63, 20);
            this.processCloserFilter.TabIndex = 59;
            // 
            // closerCombo
            // 
            this.closerCombo.FormattingEnabled = true;
            this.closerCombo.Location = new System.Drawing.Point(364, 71);
            this.closerCombo.Name = "cmbjdr";
            this.closerCombo.Size = new System.Drawing.Size(149, 20);
            this.closerCombo.TabIndex = 58;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(244, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 60;
            this.label11.Text = "结 单 人";
            // 
            // processAuditorFilter
            // 
            this.processAuditorFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.processAuditorFilter.FormattingEnabled = true;
            this.processAuditorFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.processAuditorFilter.Location = new System.Drawing.Point(558, 72);
            this.processAuditorFilter.Name = "gxfshr";
            this.processAuditorFilter.Size = new System.Drawing.Size(63, 20);
            this.processAuditorFilter.TabIndex = 56;
            // 
            // auditorCombo
            // 
            this.auditorCombo.FormattingEnabled = true;
            this.auditorCombo.Location = new System.Drawing.Point(622, 72);
            this.auditorCombo.Name = "shrcz";
            this.auditorCombo.Size = new System.Drawing.Size(72, 20);
            this.auditorCombo.TabIndex = 55;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(514, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 57;
            this.label10.Text = "审核人";
            // 
            // processMakerFilter
            // 
            this.processMakerFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.processMakerFilter.FormattingEnabled = true;
            this.processMakerFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.processMakerFilter.Location = new System.Drawing.Point(558, 45);
            this.processMakerFilter.Name = "gxfzdr";
            this.processMakerFilter.Size = new System.Drawing.Size(63, 20);
            this.processMakerFilter.TabIndex = 53;
            // 
            // makerCombo
            // 
            this.makerCombo.FormattingEnabled = true;
            this.makerCombo.Location = new System.Drawing.Point(622, 45);
            this.makerCombo.Name = "zdrcz";
            this.makerCombo.Size = new System.Drawing.Size(72, 20);
            this.makerCombo.TabIndex = 52;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(514, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 54;
            this.label5.Text = "制单人";
            // 
            // expectedToPicker
            // 
            this.expectedToPicker.CustomFormat = "yyyy-MM-dd";
            this.expectedToPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.expectedToPicker.Location = new System.Drawing.Point(161, 97);
            this.expectedToPicker.Name = "dtyjwcrqto";
            this.expectedToPicker.Size = new System.Drawing.Size(79, 21);
            this.expectedToPicker.TabIndex = 51;
            // 
            // expectedFromPicker
            // 
            this.expectedFromPicker.CustomFormat = "yyyy-MM-dd";
            this.expectedFromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.expectedFromPicker.Location = new System.Drawing.Point(61, 97);
            this.expectedFromPicker.Name = "dtyjwcrqfrom";
            this.expectedFromPicker.Size = new System.Drawing.Size(79, 21);
            this.expectedFromPicker.TabIndex = 50;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(142, 101);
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
            this.djfzcz.Location = new System.Drawing.Point(814, 72);
            this.djfzcz.Name = "djfzcz";
            this.djfzcz.Size = new System.Drawing.Size(95, 21);
            this.djfzcz.TabIndex = 47;
            // 
            // scslcz
            // 
            this.scslcz.Location = new System.Drawing.Point(814, 18);
            this.scslcz.Name = "scslcz";
            this.scslcz.Size = new System.Drawing.Size(95, 21);
            this.scslcz.TabIndex = 43;
            this.scslcz.Click += new System.EventHandler(this.scslcz_Click);
            // 
            // processHandlerFilter
            // 
            this.processHandlerFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.processHandlerFilter.FormattingEnabled = true;
            this.processHandlerFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.processHandlerFilter.Location = new System.Drawing.Point(558, 18);
            this.processHandlerFilter.Name = "gxfjbr";
            this.processHandlerFilter.Size = new System.Drawing.Size(63, 20);
            this.processHandlerFilter.TabIndex = 15;
            // 
            // processDeptFilter
            // 
            this.processDeptFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.processDeptFilter.FormattingEnabled = true;
            this.processDeptFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.processDeptFilter.Location = new System.Drawing.Point(60, 71);
            this.processDeptFilter.Name = "gxfscbm";
            this.processDeptFilter.Size = new System.Drawing.Size(63, 20);
            this.processDeptFilter.TabIndex = 12;
            // 
            // processOrderNoFilter
            // 
            this.processOrderNoFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.processOrderNoFilter.FormattingEnabled = true;
            this.processOrderNoFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.processOrderNoFilter.Location = new System.Drawing.Point(300, 18);
            this.processOrderNoFilter.Name = "gxfscdh";
            this.processOrderNoFilter.Size = new System.Drawing.Size(63, 20);
            this.processOrderNoFilter.TabIndex = 10;
            // 
            // processRefNoFilter
            // 
            this.processRefNoFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.processRefNoFilter.FormattingEnabled = true;
            this.processRefNoFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.processRefNoFilter.Location = new System.Drawing.Point(300, 45);
            this.processRefNoFilter.Name = "gxfysdh";
            this.processRefNoFilter.Size = new System.Drawing.Size(63, 20);
            this.processRefNoFilter.TabIndex = 11;
            // 
            // processBranchFilter
            // 
            this.processBranchFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.processBranchFilter.FormattingEnabled = true;
            this.processBranchFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.processBranchFilter.Location = new System.Drawing.Point(750, 72);
            this.processBranchFilter.Name = "gxfdjfz";
            this.processBranchFilter.Size = new System.Drawing.Size(63, 20);
            this.processBranchFilter.TabIndex = 9;
            // 
            // processOrderFilter
            // 
            this.processOrderFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.processOrderFilter.FormattingEnabled = true;
            this.processOrderFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.processOrderFilter.Location = new System.Drawing.Point(60, 45);
            this.processOrderFilter.Name = "gxfddkh";
            this.processOrderFilter.Size = new System.Drawing.Size(63, 20);
            this.processOrderFilter.TabIndex = 8;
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
            this.gxfscsl.Location = new System.Drawing.Point(750, 18);
            this.gxfscsl.Name = "gxfscsl";
            this.gxfscsl.Size = new System.Drawing.Size(63, 20);
            this.gxfscsl.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(694, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 41;
            this.label4.Text = "组装数量";
            // 
            // orderDateToPicker
            // 
            this.orderDateToPicker.CustomFormat = "yyyy-MM-dd";
            this.orderDateToPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.orderDateToPicker.Location = new System.Drawing.Point(161, 18);
            this.orderDateToPicker.Name = "dtxdrqto";
            this.orderDateToPicker.Size = new System.Drawing.Size(80, 21);
            this.orderDateToPicker.TabIndex = 40;
            // 
            // orderDateFromPicker
            // 
            this.orderDateFromPicker.CustomFormat = "yyyy-MM-dd";
            this.orderDateFromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.orderDateFromPicker.Location = new System.Drawing.Point(60, 18);
            this.orderDateFromPicker.Name = "dtxdrqfrom";
            this.orderDateFromPicker.Size = new System.Drawing.Size(80, 21);
            this.orderDateFromPicker.TabIndex = 39;
            // 
            // resetButton
            // 
            this.resetButton.BackColor = System.Drawing.Color.PaleTurquoise;
            this.resetButton.Location = new System.Drawing.Point(750, 97);
            this.resetButton.Name = "Bt_Cz";
            this.resetButton.Size = new System.Drawing.Size(159, 21);
            this.resetButton.TabIndex = 16;
            this.resetButton.Text = "←按条件查找(&S)";
            this.resetButton.UseVisualStyleBackColor = false;
            this.resetButton.Click += new System.EventHandler(this.Bt_Cz_Click);
            // 
            // orderSearchCombo
            // 
            this.orderSearchCombo.FormattingEnabled = true;
            this.orderSearchCombo.Location = new System.Drawing.Point(124, 45);
            this.orderSearchCombo.Name = "ddkhcz";
            this.orderSearchCombo.Size = new System.Drawing.Size(117, 20);
            this.orderSearchCombo.TabIndex = 0;
            // 
            // deptSearchCombo
            // 
            this.deptSearchCombo.FormattingEnabled = true;
            this.deptSearchCombo.Location = new System.Drawing.Point(124, 71);
            this.deptSearchCombo.Name = "scbmcz";
            this.deptSearchCombo.Size = new System.Drawing.Size(117, 20);
            this.deptSearchCombo.TabIndex = 4;
            // 
            // handlerSearchCombo
            // 
            this.handlerSearchCombo.FormattingEnabled = true;
            this.handlerSearchCombo.Location = new System.Drawing.Point(622, 18);
            this.handlerSearchCombo.Name = "jbrcz";
            this.handlerSearchCombo.Size = new System.Drawing.Size(72, 20);
            this.handlerSearchCombo.TabIndex = 7;
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new System.Drawing.Point(142, 22);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new System.Drawing.Size(17, 12);
            this.LblS08cz.TabIndex = 26;
            this.LblS08cz.Text = "至";
            // 
            // LblS01cz
            // 
            this.LblS01cz.AutoSize = true;
            this.LblS01cz.Location = new System.Drawing.Point(244, 22);
            this.LblS01cz.Name = "LblS01cz";
            this.LblS01cz.Size = new System.Drawing.Size(53, 12);
            this.LblS01cz.TabIndex = 18;
            this.LblS01cz.Text = "组装单号";
            // 
            // LblS06cz
            // 
            this.LblS06cz.AutoSize = true;
            this.LblS06cz.Location = new System.Drawing.Point(694, 76);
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
            this.LblS02cz.Location = new System.Drawing.Point(244, 49);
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
            this.LblS05cz.Location = new System.Drawing.Point(514, 22);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new System.Drawing.Size(41, 12);
            this.LblS05cz.TabIndex = 20;
            this.LblS05cz.Text = "经办人";
            // 
            // scdhcz
            // 
            this.scdhcz.Location = new System.Drawing.Point(364, 18);
            this.scdhcz.Name = "scdhcz";
            this.scdhcz.Size = new System.Drawing.Size(149, 21);
            this.scdhcz.TabIndex = 45;
            // 
            // ysdhcz
            // 
            this.ysdhcz.Location = new System.Drawing.Point(364, 45);
            this.ysdhcz.Name = "ysdhcz";
            this.ysdhcz.Size = new System.Drawing.Size(149, 21);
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
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.listGrid.ColumnHeadersHeight = 25;
            this.listGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.listGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectColumn,
            this.orderNoColumn,
            this.sourceOrderColumn,
            this.customColumn1,
            this.requestDateColumn,
            this.expectedFinishColumn,
            this.customerColumn,
            this.productionDeptColumn,
            this.dgvlb_hpbm,
            this.dgvlb_hppm,
            this.dgvlb_ggxh,
            this.dgvlb_dw,
            this.quantityColumn,
            this.dgvlb_zdy1,
            this.dgvlb_zdy2,
            this.dgvlb_zdy3,
            this.dgvlb_zdy4,
            this.dgvlb_zdy5,
            this.dgvlb_hpbz,
            this.handlerColumn,
            this.makerColumn,
            this.auditorColumn,
            this.processAuditorColumn,
            this.closerColumn,
            this.noteColumn});
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.listGrid.DefaultCellStyle = dataGridViewCellStyle22;
            this.listGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.listGrid.GridColor = System.Drawing.Color.Silver;
            this.listGrid.Location = new System.Drawing.Point(5, 135);
            this.listGrid.Name = "dgvlb";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.listGrid.RowHeadersVisible = false;
            this.listGrid.RowHeadersWidth = 40;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.listGrid.RowsDefaultCellStyle = dataGridViewCellStyle24;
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
            this.orderNoColumn.HeaderText = "组装单号";
            this.orderNoColumn.Name = "scdh";
            this.orderNoColumn.Width = 78;
            // 
            // sourceOrderColumn
            // 
            this.sourceOrderColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.sourceOrderColumn.HeaderText = "订单号码";
            this.sourceOrderColumn.Name = "ysdh";
            this.sourceOrderColumn.Width = 78;
            // 
            // customColumn1
            // 
            this.customColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.customColumn1.HeaderText = "自己设置";
            this.customColumn1.Name = "danzdy1";
            this.customColumn1.Width = 78;
            // 
            // requestDateColumn
            // 
            this.requestDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.requestDateColumn.FillWeight = 32.55215F;
            this.requestDateColumn.HeaderText = "下单日期";
            this.requestDateColumn.Name = "xdrq";
            this.requestDateColumn.Width = 78;
            // 
            // expectedFinishColumn
            // 
            this.expectedFinishColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.expectedFinishColumn.FillWeight = 26.04172F;
            this.expectedFinishColumn.HeaderText = "预计完成日期";
            this.expectedFinishColumn.Name = "yjwcrq";
            this.expectedFinishColumn.Width = 102;
            // 
            // customerColumn
            // 
            this.customerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.customerColumn.HeaderText = "订单客户";
            this.customerColumn.Name = "ddkh";
            this.customerColumn.Width = 78;
            // 
            // productionDeptColumn
            // 
            this.productionDeptColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.productionDeptColumn.DefaultCellStyle = dataGridViewCellStyle25;
            this.productionDeptColumn.HeaderText = "生产部门";
            this.productionDeptColumn.Name = "scbm";
            this.productionDeptColumn.Width = 78;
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
            // quantityColumn
            // 
            this.quantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityColumn.DefaultCellStyle = dataGridViewCellStyle26;
            this.quantityColumn.FillWeight = 32.55215F;
            this.quantityColumn.HeaderText = "组装数量";
            this.quantityColumn.Name = "scsl";
            this.quantityColumn.Width = 78;
            // 
            // dgvlb_zdy1
            // 
            this.dgvlb_zdy1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_zdy1.HeaderText = "自定义一";
            this.dgvlb_zdy1.Name = "dgvlb_zdy1";
            this.dgvlb_zdy1.Visible = false;
            this.dgvlb_zdy1.Width = 78;
            // 
            // dgvlb_zdy2
            // 
            this.dgvlb_zdy2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_zdy2.HeaderText = "自定义二";
            this.dgvlb_zdy2.Name = "dgvlb_zdy2";
            this.dgvlb_zdy2.Visible = false;
            this.dgvlb_zdy2.Width = 78;
            // 
            // dgvlb_zdy3
            // 
            this.dgvlb_zdy3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_zdy3.HeaderText = "自定义三";
            this.dgvlb_zdy3.Name = "dgvlb_zdy3";
            this.dgvlb_zdy3.Visible = false;
            this.dgvlb_zdy3.Width = 78;
            // 
            // dgvlb_zdy4
            // 
            this.dgvlb_zdy4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_zdy4.HeaderText = "自定义四";
            this.dgvlb_zdy4.Name = "dgvlb_zdy4";
            this.dgvlb_zdy4.Visible = false;
            this.dgvlb_zdy4.Width = 78;
            // 
            // dgvlb_zdy5
            // 
            this.dgvlb_zdy5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_zdy5.HeaderText = "自定义五";
            this.dgvlb_zdy5.Name = "dgvlb_zdy5";
            this.dgvlb_zdy5.Visible = false;
            this.dgvlb_zdy5.Width = 78;
            // 
            // dgvlb_hpbz
            // 
            this.dgvlb_hpbz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvlb_hpbz.HeaderText = "备注";
            this.dgvlb_hpbz.Name = "dgvlb_hpbz";
            this.dgvlb_hpbz.Width = 54;
            // 
            // handlerColumn
            // 
            this.handlerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.handlerColumn.DefaultCellStyle = dataGridViewCellStyle27;
            this.handlerColumn.HeaderText = "经办人";
            this.handlerColumn.Name = "jbr";
            this.handlerColumn.Width = 66;
            // 
            // makerColumn
            // 
            this.makerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.makerColumn.DefaultCellStyle = dataGridViewCellStyle28;
            this.makerColumn.FillWeight = 32.55215F;
            this.makerColumn.HeaderText = "制单人";
            this.makerColumn.Name = "zdr";
            this.makerColumn.Width = 66;
            // 
            // auditorColumn
            // 
            this.auditorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.auditorColumn.DefaultCellStyle = dataGridViewCellStyle29;
            this.auditorColumn.HeaderText = "审核人";
            this.auditorColumn.Name = "shr";
            this.auditorColumn.Width = 66;
            // 
            // processAuditorColumn
            // 
            this.processAuditorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.processAuditorColumn.DefaultCellStyle = dataGridViewCellStyle30;
            this.processAuditorColumn.HeaderText = "工序审核人";
            this.processAuditorColumn.Name = "gxshr";
            this.processAuditorColumn.Visible = false;
            this.processAuditorColumn.Width = 90;
            // 
            // closerColumn
            // 
            this.closerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.closerColumn.DefaultCellStyle = dataGridViewCellStyle31;
            this.closerColumn.HeaderText = "结单人";
            this.closerColumn.Name = "jdr";
            this.closerColumn.Width = 66;
            // 
            // noteColumn
            // 
            this.noteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.noteColumn.HeaderText = "单据附注";
            this.noteColumn.Name = "djfz";
            this.noteColumn.Width = 78;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.Tp01);
            this.tabControl.Controls.Add(this.Tp02);
            this.tabControl.Location = new System.Drawing.Point(-1, 27);
            this.tabControl.Name = "Tc";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(931, 524);
            this.tabControl.TabIndex = 10;
            this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.Tc_Selecting);
            this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.Tc_Selected);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::Inventory.UI.Properties.Resources.fileclose;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // ProductionOrderForm3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 577);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.ztl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmScd_Fx_ll";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【生产单→领料分析】";
            this.Load += new System.EventHandler(this.FrmSczzd_Fx_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSczzd_Fx_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvmx_Fx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            this.Tp01.ResumeLayout(false);
            this.listGroup.ResumeLayout(false);
            this.listGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



    }
}
