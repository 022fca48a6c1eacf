using System;
using System.Collections.Generic;

namespace Inventory.UI
{
    partial class ProductionOrderForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionOrderForm));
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
            this.MeuDgvDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.meuDelRow = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_dgvdanlist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rMnu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_dandetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rMnu_dgvdandetail_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.tsbZJ = new System.Windows.Forms.ToolStripButton();
            this.tsbXG = new System.Windows.Forms.ToolStripButton();
            this.tsbSC = new System.Windows.Forms.ToolStripButton();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.cancelButton = new System.Windows.Forms.ToolStripButton();
            this.auditButton = new System.Windows.Forms.ToolStripButton();
            this.tsbFs = new System.Windows.Forms.ToolStripButton();
            this.tsbJd = new System.Windows.Forms.ToolStripButton();
            this.tsbFjd = new System.Windows.Forms.ToolStripButton();
            this.tsbDY = new System.Windows.Forms.ToolStripDropDownButton();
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
            this.打印我的专用模版ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint21_24 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.打印240x93毫米ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印240x140毫米ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印240x280毫米ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.p自定义纸张设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDr = new System.Windows.Forms.ToolStripButton();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.tsbGb = new System.Windows.Forms.ToolStripButton();
            this.Tp02 = new System.Windows.Forms.TabPage();
            this.lblleft = new System.Windows.Forms.Label();
            this.lblright = new System.Windows.Forms.Label();
            this.gpmx = new System.Windows.Forms.GroupBox();
            this.btn_Select2 = new System.Windows.Forms.Button();
            this.btn_Select = new System.Windows.Forms.Button();
            this.customField1Box = new System.Windows.Forms.ComboBox();
            this.lbldanzdy1 = new System.Windows.Forms.Label();
            this.expectedFinishDatePicker = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.prodDeptBox = new System.Windows.Forms.ComboBox();
            this.orderCustomerBox = new System.Windows.Forms.ComboBox();
            this.closerLabel = new System.Windows.Forms.Label();
            this.processAuditorLabel = new System.Windows.Forms.Label();
            this.quantityTotalBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.operatorBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LblS09 = new System.Windows.Forms.Label();
            this.remarkBox = new System.Windows.Forms.TextBox();
            this.detailGrid = new System.Windows.Forms.DataGridView();
            this.del = new System.Windows.Forms.DataGridViewLinkColumn();
            this.productCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailQuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpz1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpz3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstAmountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondAmountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceOrderBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.orderDatePicker = new System.Windows.Forms.DateTimePicker();
            this.orderNumberBox = new System.Windows.Forms.TextBox();
            this.LblS02 = new System.Windows.Forms.Label();
            this.LblS03 = new System.Windows.Forms.Label();
            this.LblS01 = new System.Windows.Forms.Label();
            this.LblTitel = new System.Windows.Forms.Label();
            this.LblID = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Tp01 = new System.Windows.Forms.TabPage();
            this.gplb = new System.Windows.Forms.GroupBox();
            this.cmbFw = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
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
            this.dtxdrqto = new System.Windows.Forms.DateTimePicker();
            this.dtxdrqfrom = new System.Windows.Forms.DateTimePicker();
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
            this.orderNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceOrderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customField1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expectedFinishColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodDeptColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.operatorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auditorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processAuditorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.closerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarkColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tc = new System.Windows.Forms.TabControl();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.MeuDgvDetail.SuspendLayout();
            this.rMnu_dgvdanlist.SuspendLayout();
            this.rMnu_dandetail.SuspendLayout();
            this.ztl.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.Tp02.SuspendLayout();
            this.gpmx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            this.Tp01.SuspendLayout();
            this.gplb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).BeginInit();
            this.Tc.SuspendLayout();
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
            this.tsbZJ,
            this.tsbXG,
            this.tsbSC,
            this.saveButton,
            this.cancelButton,
            this.auditButton,
            this.tsbFs,
            this.tsbJd,
            this.tsbFjd,
            this.tsbDY,
            this.tsbDr,
            this.tsbDC,
            this.tsbGb});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(929, 25);
            this.toolbar.TabIndex = 9;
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
            this.cancelButton.Image = global::Inventory.UI.Properties.Resources.IconQx;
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
            // tsbFs
            // 
            this.tsbFs.Image = ((System.Drawing.Image)(resources.GetObject("tsbFs.Image")));
            this.tsbFs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFs.Name = "tsbFs";
            this.tsbFs.Size = new System.Drawing.Size(78, 22);
            this.tsbFs.Text = "反审核(&F)";
            this.tsbFs.Click += new System.EventHandler(this.tsbFs_Click);
            // 
            // tsbJd
            // 
            this.tsbJd.Image = ((System.Drawing.Image)(resources.GetObject("tsbJd.Image")));
            this.tsbJd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbJd.Name = "tsbJd";
            this.tsbJd.Size = new System.Drawing.Size(65, 22);
            this.tsbJd.Text = "结单(&J)";
            this.tsbJd.Click += new System.EventHandler(this.tsbJd_Click);
            // 
            // tsbFjd
            // 
            this.tsbFjd.Image = ((System.Drawing.Image)(resources.GetObject("tsbFjd.Image")));
            this.tsbFjd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFjd.Name = "tsbFjd";
            this.tsbFjd.Size = new System.Drawing.Size(80, 22);
            this.tsbFjd.Text = "反结单(&K)";
            this.tsbFjd.Click += new System.EventHandler(this.tsbFjd_Click);
            // 
            // tsbDY
            // 
            this.tsbDY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrinDanLb01,
            this.printdan01b,
            this.printdan02b,
            this.printdan03b,
            this.printdan04b,
            this.tsbPrintNew,
            this.toolStripMenuItem1,
            this.p自定义纸张设置ToolStripMenuItem});
            this.tsbDY.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.tsbDY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new System.Drawing.Size(76, 22);
            this.tsbDY.Text = "打印(&P)";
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
            this.打印我的专用模版ToolStripMenuItem,
            this.tsbPrint21_24,
            this.tsbPrint19,
            this.toolStripMenuItem2,
            this.打印240x93毫米ToolStripMenuItem,
            this.打印240x140毫米ToolStripMenuItem,
            this.打印240x280毫米ToolStripMenuItem});
            this.tsbPrintNew.Name = "tsbPrintNew";
            this.tsbPrintNew.Size = new System.Drawing.Size(226, 22);
            this.tsbPrintNew.Text = "&Z.不分页打印";
            this.tsbPrintNew.Visible = false;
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
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(226, 6);
            // 
            // 打印240x93毫米ToolStripMenuItem
            // 
            this.打印240x93毫米ToolStripMenuItem.Name = "打印240x93毫米ToolStripMenuItem";
            this.打印240x93毫米ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.打印240x93毫米ToolStripMenuItem.Text = "&4.打印（240x93毫米）";
            this.打印240x93毫米ToolStripMenuItem.Click += new System.EventHandler(this.打印240x93毫米ToolStripMenuItem_Click);
            // 
            // 打印240x140毫米ToolStripMenuItem
            // 
            this.打印240x140毫米ToolStripMenuItem.Name = "打印240x140毫米ToolStripMenuItem";
            this.打印240x140毫米ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.打印240x140毫米ToolStripMenuItem.Text = "&5.打印（240x140毫米）";
            this.打印240x140毫米ToolStripMenuItem.Click += new System.EventHandler(this.打印240x140毫米ToolStripMenuItem_Click);
            // 
            // 打印240x280毫米ToolStripMenuItem
            // 
            this.打印240x280毫米ToolStripMenuItem.Name = "打印240x280毫米ToolStripMenuItem";
            this.打印240x280毫米ToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.打印240x280毫米ToolStripMenuItem.Text = "&6.打印（240x280毫米）";
            this.打印240x280毫米ToolStripMenuItem.Click += new System.EventHandler(this.打印240x280毫米ToolStripMenuItem_Click);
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
            this.tsbDr.Size = new System.Drawing.Size(112, 22);
            this.tsbDr.Text = "从EXCEL导入(&I)";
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
            this.gpmx.Controls.Add(this.btn_Select2);
            this.gpmx.Controls.Add(this.btn_Select);
            this.gpmx.Controls.Add(this.customField1Box);
            this.gpmx.Controls.Add(this.lbldanzdy1);
            this.gpmx.Controls.Add(this.expectedFinishDatePicker);
            this.gpmx.Controls.Add(this.label6);
            this.gpmx.Controls.Add(this.prodDeptBox);
            this.gpmx.Controls.Add(this.orderCustomerBox);
            this.gpmx.Controls.Add(this.closerLabel);
            this.gpmx.Controls.Add(this.processAuditorLabel);
            this.gpmx.Controls.Add(this.quantityTotalBox);
            this.gpmx.Controls.Add(this.label7);
            this.gpmx.Controls.Add(this.operatorBox);
            this.gpmx.Controls.Add(this.label3);
            this.gpmx.Controls.Add(this.LblS09);
            this.gpmx.Controls.Add(this.remarkBox);
            this.gpmx.Controls.Add(this.detailGrid);
            this.gpmx.Controls.Add(this.sourceOrderBox);
            this.gpmx.Controls.Add(this.label2);
            this.gpmx.Controls.Add(this.label1);
            this.gpmx.Controls.Add(this.orderDatePicker);
            this.gpmx.Controls.Add(this.orderNumberBox);
            this.gpmx.Controls.Add(this.LblS02);
            this.gpmx.Controls.Add(this.LblS03);
            this.gpmx.Controls.Add(this.LblS01);
            this.gpmx.Location = new System.Drawing.Point(6, 35);
            this.gpmx.Name = "gpmx";
            this.gpmx.Size = new System.Drawing.Size(912, 455);
            this.gpmx.TabIndex = 53;
            this.gpmx.TabStop = false;
            // 
            // btn_Select2
            // 
            this.btn_Select2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select2.Location = new System.Drawing.Point(639, 43);
            this.btn_Select2.Name = "btn_Select2";
            this.btn_Select2.Size = new System.Drawing.Size(43, 20);
            this.btn_Select2.TabIndex = 1007;
            this.btn_Select2.Text = "选择";
            this.btn_Select2.UseVisualStyleBackColor = true;
            this.btn_Select2.Click += new System.EventHandler(this.btn_Select2_Click);
            // 
            // btn_Select
            // 
            this.btn_Select.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select.Location = new System.Drawing.Point(385, 43);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(43, 20);
            this.btn_Select.TabIndex = 1006;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // customField1Box
            // 
            this.customField1Box.FormattingEnabled = true;
            this.customField1Box.Location = new System.Drawing.Point(506, 14);
            this.customField1Box.Name = "txtdanzdy1";
            this.customField1Box.Size = new System.Drawing.Size(176, 20);
            this.customField1Box.TabIndex = 1004;
            // 
            // lbldanzdy1
            // 
            this.lbldanzdy1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbldanzdy1.AutoSize = true;
            this.lbldanzdy1.Location = new System.Drawing.Point(447, 18);
            this.lbldanzdy1.Name = "lbldanzdy1";
            this.lbldanzdy1.Size = new System.Drawing.Size(53, 12);
            this.lbldanzdy1.TabIndex = 1003;
            this.lbldanzdy1.Text = "自己设置";
            // 
            // expectedFinishDatePicker
            // 
            this.expectedFinishDatePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.expectedFinishDatePicker.CustomFormat = "yyyy-MM-dd";
            this.expectedFinishDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.expectedFinishDatePicker.Location = new System.Drawing.Point(783, 43);
            this.expectedFinishDatePicker.Name = "dtyjwcrq";
            this.expectedFinishDatePicker.Size = new System.Drawing.Size(122, 21);
            this.expectedFinishDatePicker.TabIndex = 62;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(700, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 63;
            this.label6.Text = "预计完成日期";
            // 
            // prodDeptBox
            // 
            this.prodDeptBox.FormattingEnabled = true;
            this.prodDeptBox.Location = new System.Drawing.Point(506, 43);
            this.prodDeptBox.Name = "txtscbm";
            this.prodDeptBox.Size = new System.Drawing.Size(131, 20);
            this.prodDeptBox.TabIndex = 1001;
            // 
            // orderCustomerBox
            // 
            this.orderCustomerBox.FormattingEnabled = true;
            this.orderCustomerBox.Location = new System.Drawing.Point(63, 43);
            this.orderCustomerBox.Name = "txtddkh";
            this.orderCustomerBox.Size = new System.Drawing.Size(318, 20);
            this.orderCustomerBox.TabIndex = 1000;
            // 
            // closerLabel
            // 
            this.closerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.closerLabel.AutoSize = true;
            this.closerLabel.ForeColor = System.Drawing.Color.Red;
            this.closerLabel.Location = new System.Drawing.Point(495, 405);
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
            this.processAuditorLabel.Location = new System.Drawing.Point(265, 406);
            this.processAuditorLabel.Name = "lblGxshr";
            this.processAuditorLabel.Size = new System.Drawing.Size(83, 12);
            this.processAuditorLabel.TabIndex = 92;
            this.processAuditorLabel.Text = "工序审核人：-";
            // 
            // quantityTotalBox
            // 
            this.quantityTotalBox.BackColor = System.Drawing.SystemColors.Window;
            this.quantityTotalBox.Location = new System.Drawing.Point(67, 400);
            this.quantityTotalBox.Name = "txtslsum";
            this.quantityTotalBox.ReadOnly = true;
            this.quantityTotalBox.Size = new System.Drawing.Size(142, 21);
            this.quantityTotalBox.TabIndex = 80;
            this.quantityTotalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quantityTotalBox.Click += new System.EventHandler(this.txtslsum_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(3, 405);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 77;
            this.label7.Text = "数量合计";
            // 
            // operatorBox
            // 
            this.operatorBox.Location = new System.Drawing.Point(763, 400);
            this.operatorBox.Name = "txtjbr";
            this.operatorBox.Size = new System.Drawing.Size(142, 21);
            this.operatorBox.TabIndex = 74;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(704, 406);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 73;
            this.label3.Text = "经 办 人";
            // 
            // LblS09
            // 
            this.LblS09.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS09.AutoSize = true;
            this.LblS09.Location = new System.Drawing.Point(3, 428);
            this.LblS09.Name = "LblS09";
            this.LblS09.Size = new System.Drawing.Size(53, 12);
            this.LblS09.TabIndex = 72;
            this.LblS09.Text = "单据附注";
            // 
            // remarkBox
            // 
            this.remarkBox.Location = new System.Drawing.Point(67, 426);
            this.remarkBox.Multiline = true;
            this.remarkBox.Name = "txtdjfz";
            this.remarkBox.Size = new System.Drawing.Size(838, 21);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detailGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.detailGrid.ColumnHeadersHeight = 25;
            this.detailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.del,
            this.productCodeColumn,
            this.pm,
            this.gg,
            this.dw,
            this.detailQuantityColumn,
            this.dgvMx_s01,
            this.dgvMx_s02,
            this.dgvMx_s03,
            this.dgvMx_s04,
            this.dgvMx_s05,
            this.bz,
            this.pictureColumn,
            this.hpz1,
            this.hpz2,
            this.hpz3,
            this.firstAmountColumn,
            this.secondAmountColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.detailGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.detailGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.detailGrid.GridColor = System.Drawing.Color.Lavender;
            this.detailGrid.Location = new System.Drawing.Point(5, 71);
            this.detailGrid.Name = "dgvmx";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detailGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.detailGrid.RowHeadersWidth = 25;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.detailGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.detailGrid.RowTemplate.Height = 23;
            this.detailGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.detailGrid.Size = new System.Drawing.Size(900, 323);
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.del.DefaultCellStyle = dataGridViewCellStyle5;
            this.del.HeaderText = "";
            this.del.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.del.Name = "del";
            this.del.Text = "X";
            this.del.ToolTipText = "删除本行";
            this.del.UseColumnTextForLinkValue = true;
            this.del.Width = 22;
            // 
            // productCodeColumn
            // 
            this.productCodeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.productCodeColumn.HeaderText = "货品编码";
            this.productCodeColumn.MinimumWidth = 150;
            this.productCodeColumn.Name = "bm";
            this.productCodeColumn.ReadOnly = true;
            this.productCodeColumn.Width = 150;
            // 
            // pm
            // 
            this.pm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            this.pm.DefaultCellStyle = dataGridViewCellStyle6;
            this.pm.HeaderText = "货品品名";
            this.pm.MinimumWidth = 150;
            this.pm.Name = "pm";
            this.pm.ReadOnly = true;
            this.pm.Width = 150;
            // 
            // gg
            // 
            this.gg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gg.HeaderText = "规格型号";
            this.gg.MinimumWidth = 150;
            this.gg.Name = "gg";
            this.gg.ReadOnly = true;
            this.gg.Width = 150;
            // 
            // dw
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dataGridViewCellStyle7;
            this.dw.FillWeight = 50F;
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.Width = 54;
            // 
            // detailQuantityColumn
            // 
            this.detailQuantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.detailQuantityColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.detailQuantityColumn.HeaderText = "生产数量";
            this.detailQuantityColumn.MinimumWidth = 100;
            this.detailQuantityColumn.Name = "sl";
            // 
            // dgvMx_s01
            // 
            this.dgvMx_s01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s01.HeaderText = "s01";
            this.dgvMx_s01.Name = "dgvMx_s01";
            this.dgvMx_s01.Width = 48;
            // 
            // dgvMx_s02
            // 
            this.dgvMx_s02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s02.HeaderText = "s02";
            this.dgvMx_s02.Name = "dgvMx_s02";
            this.dgvMx_s02.Width = 48;
            // 
            // dgvMx_s03
            // 
            this.dgvMx_s03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s03.HeaderText = "s03";
            this.dgvMx_s03.Name = "dgvMx_s03";
            this.dgvMx_s03.Width = 48;
            // 
            // dgvMx_s04
            // 
            this.dgvMx_s04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s04.HeaderText = "s04";
            this.dgvMx_s04.Name = "dgvMx_s04";
            this.dgvMx_s04.Width = 48;
            // 
            // dgvMx_s05
            // 
            this.dgvMx_s05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s05.HeaderText = "s05";
            this.dgvMx_s05.Name = "dgvMx_s05";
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
            // pictureColumn
            // 
            this.pictureColumn.HeaderText = "s20";
            this.pictureColumn.Name = "s20";
            this.pictureColumn.Visible = false;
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
            // firstAmountColumn
            // 
            this.firstAmountColumn.HeaderText = "szz1";
            this.firstAmountColumn.Name = "szz1";
            this.firstAmountColumn.Visible = false;
            // 
            // secondAmountColumn
            // 
            this.secondAmountColumn.HeaderText = "szz2";
            this.secondAmountColumn.Name = "szz2";
            this.secondAmountColumn.Visible = false;
            // 
            // sourceOrderBox
            // 
            this.sourceOrderBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sourceOrderBox.Location = new System.Drawing.Point(267, 14);
            this.sourceOrderBox.Name = "txtysdh";
            this.sourceOrderBox.Size = new System.Drawing.Size(161, 21);
            this.sourceOrderBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 18);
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
            this.label1.Location = new System.Drawing.Point(447, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "生产部门";
            // 
            // orderDatePicker
            // 
            this.orderDatePicker.CustomFormat = "yyyy-MM-dd";
            this.orderDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.orderDatePicker.Location = new System.Drawing.Point(783, 14);
            this.orderDatePicker.Name = "dtxdrq";
            this.orderDatePicker.Size = new System.Drawing.Size(122, 21);
            this.orderDatePicker.TabIndex = 2;
            this.orderDatePicker.ValueChanged += new System.EventHandler(this.dtxdrq_ValueChanged);
            // 
            // orderNumberBox
            // 
            this.orderNumberBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.orderNumberBox.Location = new System.Drawing.Point(64, 14);
            this.orderNumberBox.Name = "txtscdh";
            this.orderNumberBox.Size = new System.Drawing.Size(142, 21);
            this.orderNumberBox.TabIndex = 0;
            // 
            // LblS02
            // 
            this.LblS02.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS02.AutoSize = true;
            this.LblS02.ForeColor = System.Drawing.Color.Black;
            this.LblS02.Location = new System.Drawing.Point(4, 47);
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
            this.LblS03.Location = new System.Drawing.Point(724, 18);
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
            this.LblS01.Location = new System.Drawing.Point(3, 18);
            this.LblS01.Name = "LblS01";
            this.LblS01.Size = new System.Drawing.Size(53, 12);
            this.LblS01.TabIndex = 51;
            this.LblS01.Text = "生产单号";
            // 
            // LblTitel
            // 
            this.LblTitel.Font = new System.Drawing.Font("宋体", 11F);
            this.LblTitel.ForeColor = System.Drawing.Color.Blue;
            this.LblTitel.Location = new System.Drawing.Point(166, 3);
            this.LblTitel.Name = "LblTitel";
            this.LblTitel.Size = new System.Drawing.Size(584, 24);
            this.LblTitel.TabIndex = 36;
            this.LblTitel.Text = "生产单";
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
            // gplb
            // 
            this.gplb.Controls.Add(this.cmbFw);
            this.gplb.Controls.Add(this.label15);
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
            this.gplb.Controls.Add(this.dtxdrqto);
            this.gplb.Controls.Add(this.dtxdrqfrom);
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
            // cmbFw
            // 
            this.cmbFw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw.FormattingEnabled = true;
            this.cmbFw.Items.AddRange(new object[] {
            "全部",
            "未审核的",
            "已审核的",
            "未结单的",
            "已结单的"});
            this.cmbFw.Location = new System.Drawing.Point(564, 98);
            this.cmbFw.Name = "cmbFw";
            this.cmbFw.Size = new System.Drawing.Size(143, 20);
            this.cmbFw.TabIndex = 1006;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(520, 102);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 1007;
            this.label15.Text = "统计：";
            // 
            // txtdanzdy1_cz
            // 
            this.txtdanzdy1_cz.FormattingEnabled = true;
            this.txtdanzdy1_cz.Location = new System.Drawing.Point(827, 45);
            this.txtdanzdy1_cz.Name = "txtdanzdy1_cz";
            this.txtdanzdy1_cz.Size = new System.Drawing.Size(84, 20);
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
            this.gxfdanzdy1.Location = new System.Drawing.Point(763, 45);
            this.gxfdanzdy1.Name = "gxfdanzdy1";
            this.gxfdanzdy1.Size = new System.Drawing.Size(63, 20);
            this.gxfdanzdy1.TabIndex = 63;
            // 
            // lbldanzdy1_cz
            // 
            this.lbldanzdy1_cz.AutoSize = true;
            this.lbldanzdy1_cz.Location = new System.Drawing.Point(707, 49);
            this.lbldanzdy1_cz.Name = "lbldanzdy1_cz";
            this.lbldanzdy1_cz.Size = new System.Drawing.Size(53, 12);
            this.lbldanzdy1_cz.TabIndex = 64;
            this.lbldanzdy1_cz.Text = "自己设置";
            // 
            // chkyjwcrq_cz
            // 
            this.chkyjwcrq_cz.AutoSize = true;
            this.chkyjwcrq_cz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkyjwcrq_cz.Location = new System.Drawing.Point(299, 100);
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
            this.chkEasyShow.Location = new System.Drawing.Point(420, 100);
            this.chkEasyShow.Name = "chkEasyShow";
            this.chkEasyShow.Size = new System.Drawing.Size(72, 16);
            this.chkEasyShow.TabIndex = 61;
            this.chkEasyShow.Text = "简单显示";
            this.chkEasyShow.UseVisualStyleBackColor = true;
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
            this.cmbjdr.Size = new System.Drawing.Size(109, 20);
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
            this.gxfshr.Location = new System.Drawing.Point(576, 72);
            this.gxfshr.Name = "gxfshr";
            this.gxfshr.Size = new System.Drawing.Size(63, 20);
            this.gxfshr.TabIndex = 56;
            // 
            // shrcz
            // 
            this.shrcz.FormattingEnabled = true;
            this.shrcz.Location = new System.Drawing.Point(640, 72);
            this.shrcz.Name = "shrcz";
            this.shrcz.Size = new System.Drawing.Size(66, 20);
            this.shrcz.TabIndex = 55;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(532, 76);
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
            this.gxfzdr.Location = new System.Drawing.Point(576, 45);
            this.gxfzdr.Name = "gxfzdr";
            this.gxfzdr.Size = new System.Drawing.Size(63, 20);
            this.gxfzdr.TabIndex = 53;
            // 
            // zdrcz
            // 
            this.zdrcz.FormattingEnabled = true;
            this.zdrcz.Location = new System.Drawing.Point(640, 45);
            this.zdrcz.Name = "zdrcz";
            this.zdrcz.Size = new System.Drawing.Size(66, 20);
            this.zdrcz.TabIndex = 52;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(532, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 54;
            this.label5.Text = "制单人";
            // 
            // dtyjwcrqto
            // 
            this.dtyjwcrqto.CustomFormat = "yyyy-MM-dd";
            this.dtyjwcrqto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtyjwcrqto.Location = new System.Drawing.Point(189, 98);
            this.dtyjwcrqto.Name = "dtyjwcrqto";
            this.dtyjwcrqto.Size = new System.Drawing.Size(108, 21);
            this.dtyjwcrqto.TabIndex = 51;
            // 
            // dtyjwcrqfrom
            // 
            this.dtyjwcrqfrom.CustomFormat = "yyyy-MM-dd";
            this.dtyjwcrqfrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtyjwcrqfrom.Location = new System.Drawing.Point(60, 98);
            this.dtyjwcrqfrom.Name = "dtyjwcrqfrom";
            this.dtyjwcrqfrom.Size = new System.Drawing.Size(108, 21);
            this.dtyjwcrqfrom.TabIndex = 50;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(170, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 49;
            this.label8.Text = "至";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 48;
            this.label9.Text = "预计完成";
            // 
            // djfzcz
            // 
            this.djfzcz.Location = new System.Drawing.Point(827, 72);
            this.djfzcz.Name = "djfzcz";
            this.djfzcz.Size = new System.Drawing.Size(84, 21);
            this.djfzcz.TabIndex = 47;
            // 
            // scslcz
            // 
            this.scslcz.Location = new System.Drawing.Point(827, 18);
            this.scslcz.Name = "scslcz";
            this.scslcz.Size = new System.Drawing.Size(84, 21);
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
            this.gxfjbr.Location = new System.Drawing.Point(576, 18);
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
            this.gxfdjfz.Location = new System.Drawing.Point(763, 72);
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
            this.gxfscsl.Location = new System.Drawing.Point(763, 18);
            this.gxfscsl.Name = "gxfscsl";
            this.gxfscsl.Size = new System.Drawing.Size(63, 20);
            this.gxfscsl.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(707, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 41;
            this.label4.Text = "生产数量";
            // 
            // dtxdrqto
            // 
            this.dtxdrqto.CustomFormat = "yyyy-MM-dd";
            this.dtxdrqto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtxdrqto.Location = new System.Drawing.Point(189, 18);
            this.dtxdrqto.Name = "dtxdrqto";
            this.dtxdrqto.Size = new System.Drawing.Size(108, 21);
            this.dtxdrqto.TabIndex = 40;
            // 
            // dtxdrqfrom
            // 
            this.dtxdrqfrom.CustomFormat = "yyyy-MM-dd";
            this.dtxdrqfrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtxdrqfrom.Location = new System.Drawing.Point(60, 17);
            this.dtxdrqfrom.Name = "dtxdrqfrom";
            this.dtxdrqfrom.Size = new System.Drawing.Size(108, 21);
            this.dtxdrqfrom.TabIndex = 39;
            // 
            // Bt_Cz
            // 
            this.Bt_Cz.BackColor = System.Drawing.Color.PaleTurquoise;
            this.Bt_Cz.Location = new System.Drawing.Point(763, 97);
            this.Bt_Cz.Name = "Bt_Cz";
            this.Bt_Cz.Size = new System.Drawing.Size(148, 22);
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
            this.jbrcz.Location = new System.Drawing.Point(640, 18);
            this.jbrcz.Name = "jbrcz";
            this.jbrcz.Size = new System.Drawing.Size(66, 20);
            this.jbrcz.TabIndex = 7;
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new System.Drawing.Point(171, 22);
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
            this.LblS06cz.Location = new System.Drawing.Point(707, 76);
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
            this.LblS05cz.Location = new System.Drawing.Point(532, 22);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new System.Drawing.Size(41, 12);
            this.LblS05cz.TabIndex = 20;
            this.LblS05cz.Text = "经办人";
            // 
            // scdhcz
            // 
            this.scdhcz.Location = new System.Drawing.Point(420, 18);
            this.scdhcz.Name = "scdhcz";
            this.scdhcz.Size = new System.Drawing.Size(109, 21);
            this.scdhcz.TabIndex = 45;
            // 
            // ysdhcz
            // 
            this.ysdhcz.Location = new System.Drawing.Point(420, 45);
            this.ysdhcz.Name = "ysdhcz";
            this.ysdhcz.Size = new System.Drawing.Size(109, 21);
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
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.listGrid.ColumnHeadersHeight = 25;
            this.listGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.listGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectColumn,
            this.orderNumberColumn,
            this.sourceOrderColumn,
            this.customField1Column,
            this.orderDateColumn,
            this.expectedFinishColumn,
            this.customerColumn,
            this.prodDeptColumn,
            this.quantityColumn,
            this.operatorColumn,
            this.makerColumn,
            this.auditorColumn,
            this.processAuditorColumn,
            this.closerColumn,
            this.remarkColumn,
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.listGrid.DefaultCellStyle = dataGridViewCellStyle10;
            this.listGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.listGrid.GridColor = System.Drawing.Color.Silver;
            this.listGrid.Location = new System.Drawing.Point(5, 135);
            this.listGrid.Name = "dgvlb";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.listGrid.RowHeadersVisible = false;
            this.listGrid.RowHeadersWidth = 40;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.listGrid.RowsDefaultCellStyle = dataGridViewCellStyle12;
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
            // orderNumberColumn
            // 
            this.orderNumberColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.orderNumberColumn.Frozen = true;
            this.orderNumberColumn.HeaderText = "生产单号";
            this.orderNumberColumn.Name = "scdh";
            this.orderNumberColumn.Width = 78;
            // 
            // sourceOrderColumn
            // 
            this.sourceOrderColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.sourceOrderColumn.HeaderText = "订单号码";
            this.sourceOrderColumn.Name = "ysdh";
            this.sourceOrderColumn.Width = 78;
            // 
            // customField1Column
            // 
            this.customField1Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.customField1Column.HeaderText = "自己设置";
            this.customField1Column.Name = "danzdy1";
            this.customField1Column.Width = 78;
            // 
            // orderDateColumn
            // 
            this.orderDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.orderDateColumn.FillWeight = 32.55215F;
            this.orderDateColumn.HeaderText = "下单日期";
            this.orderDateColumn.Name = "xdrq";
            this.orderDateColumn.Width = 78;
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
            // prodDeptColumn
            // 
            this.prodDeptColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.prodDeptColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.prodDeptColumn.HeaderText = "生产部门";
            this.prodDeptColumn.Name = "scbm";
            this.prodDeptColumn.Width = 78;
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
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.quantityColumn.FillWeight = 32.55215F;
            this.quantityColumn.HeaderText = "生产数量";
            this.quantityColumn.Name = "scsl";
            this.quantityColumn.Width = 78;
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
            // operatorColumn
            // 
            this.operatorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.operatorColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.operatorColumn.HeaderText = "经办人";
            this.operatorColumn.Name = "jbr";
            this.operatorColumn.Width = 66;
            // 
            // makerColumn
            // 
            this.makerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.makerColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.makerColumn.FillWeight = 32.55215F;
            this.makerColumn.HeaderText = "制单人";
            this.makerColumn.Name = "zdr";
            this.makerColumn.Width = 66;
            // 
            // auditorColumn
            // 
            this.auditorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.auditorColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.auditorColumn.HeaderText = "审核人";
            this.auditorColumn.Name = "shr";
            this.auditorColumn.Width = 66;
            // 
            // processAuditorColumn
            // 
            this.processAuditorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.processAuditorColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.processAuditorColumn.HeaderText = "工序审核人";
            this.processAuditorColumn.Name = "gxshr";
            this.processAuditorColumn.Width = 90;
            // 
            // closerColumn
            // 
            this.closerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.closerColumn.DefaultCellStyle = dataGridViewCellStyle19;
            this.closerColumn.HeaderText = "结单人";
            this.closerColumn.Name = "jdr";
            this.closerColumn.Width = 66;
            // 
            // remarkColumn
            // 
            this.remarkColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.remarkColumn.HeaderText = "单据附注";
            this.remarkColumn.Name = "djfz";
            this.remarkColumn.Width = 78;
            // 
            // Tc
            // 
            this.Tc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tc.Controls.Add(this.Tp01);
            this.Tc.Controls.Add(this.Tp02);
            this.Tc.Location = new System.Drawing.Point(-1, 27);
            this.Tc.Name = "Tc";
            this.Tc.SelectedIndex = 0;
            this.Tc.Size = new System.Drawing.Size(931, 524);
            this.Tc.TabIndex = 10;
            this.Tc.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.Tc_Selecting);
            this.Tc.Selected += new System.Windows.Forms.TabControlEventHandler(this.Tc_Selected);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::Inventory.UI.Properties.Resources.fileclose;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // ProductionOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 577);
            this.Controls.Add(this.Tc);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.ztl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmScd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【生产单】";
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
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            this.Tp01.ResumeLayout(false);
            this.gplb.ResumeLayout(false);
            this.gplb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).EndInit();
            this.Tc.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
