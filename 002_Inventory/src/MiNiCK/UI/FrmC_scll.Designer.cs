using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Threading;

namespace MiNiCK.UI {
    public partial class FrmC_scll : Form {

        /// <summary>
        /// Layout is suspended and both grids sit inside BeginInit/EndInit while their properties
        /// are set, so columns, anchors and sizes are applied in one pass. Moving a setting outside
        /// that bracket can trigger early layout or column validation.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmC_scll));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            this.TSxm = new ToolStrip();
            this.tsbZJ = new ToolStripButton();
            this.tsbXG = new ToolStripButton();
            this.tsbSC = new ToolStripButton();
            this.tsbXgBC = new ToolStripButton();
            this.tsbBC = new ToolStripButton();
            this.tsbQX = new ToolStripButton();
            this.tsbDr = new ToolStripButton();
            this.tsbSh = new ToolStripButton();
            this.tsbFs = new ToolStripButton();
            this.tsbDY = new ToolStripDropDownButton();
            this.tsbPrinDanLb01 = new ToolStripMenuItem();
            this.printdanlb01b = new ToolStripMenuItem();
            this.tsbPrintNew = new ToolStripMenuItem();
            this.tsbPrint21_24 = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripMenuItem();
            this.toolStripMenuItem10 = new ToolStripMenuItem();
            this.打印240x93毫米ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.打印240x140毫米ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.打印240x280毫米ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.打印加一列ToolStripMenuItem = new ToolStripMenuItem();
            this.标准格式ToolStripMenuItem3 = new ToolStripMenuItem();
            this.仅有数量ToolStripMenuItem2 = new ToolStripMenuItem();
            this.打印加二列ToolStripMenuItem = new ToolStripMenuItem();
            this.标准格式ToolStripMenuItem2 = new ToolStripMenuItem();
            this.仅有数量ToolStripMenuItem1 = new ToolStripMenuItem();
            this.打印加三列ToolStripMenuItem = new ToolStripMenuItem();
            this.标准格式ToolStripMenuItem1 = new ToolStripMenuItem();
            this.仅有数量ToolStripMenuItem = new ToolStripMenuItem();
            this.tsbPrintA5 = new ToolStripMenuItem();
            this.tsbPrintA5_bz = new ToolStripMenuItem();
            this.tsbPrintA5_sl = new ToolStripMenuItem();
            this.tsb_print_tm = new ToolStripMenuItem();
            this.tsb_print_tm_a4 = new ToolStripMenuItem();
            this.tsb_print_tm_50x40 = new ToolStripMenuItem();
            this.tsb_print_tm_40x30 = new ToolStripMenuItem();
            this.tsb_print_tm_30x18 = new ToolStripMenuItem();
            this.tsb_print_tm_zdy = new ToolStripMenuItem();
            this.tsbPrintMyself_Mx = new ToolStripMenuItem();
            this.自用模版一ToolStripMenuItem = new ToolStripMenuItem();
            this.自用模版二ToolStripMenuItem = new ToolStripMenuItem();
            this.bt_Print_pos = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.p自定义纸张设置ToolStripMenuItem = new ToolStripMenuItem();
            this.自定义纸张设置方法教程ToolStripMenuItem = new ToolStripMenuItem();
            this.tsbDC = new ToolStripButton();
            this.tsbYrdj = new ToolStripDropDownButton();
            this.tsbYrsctzd = new ToolStripMenuItem();
            this.tsb_YunDaochu = new ToolStripButton();
            this.tsbCZ = new ToolStripButton();
            this.tsb_More = new ToolStripDropDownButton();
            this.tsb_zjfz = new ToolStripMenuItem();
            this.tsb_zjDanzdy = new ToolStripMenuItem();
            this.tsb_toLingsanchuku = new ToolStripMenuItem();
            this.tsbFH = new ToolStripButton();
            this.toolStripLabel1 = new ToolStripLabel();
            this.Tp02 = new TabPage();
            this.btSelect = new Button();
            this.dgvDetail = new DataGridView();
            this.bm = new DataGridViewTextBoxColumn();
            this.pm = new DataGridViewTextBoxColumn();
            this.gg = new DataGridViewTextBoxColumn();
            this.lb = new DataGridViewTextBoxColumn();
            this.s11 = new DataGridViewTextBoxColumn();
            this.s12 = new DataGridViewTextBoxColumn();
            this.s13 = new DataGridViewTextBoxColumn();
            this.dw = new DataGridViewTextBoxColumn();
            this.zl = new DataGridViewTextBoxColumn();
            this.xcs = new DataGridViewTextBoxColumn();
            this.kcs = new DataGridViewTextBoxColumn();
            this.sl = new DataGridViewTextBoxColumn();
            this.dj = new DataGridViewTextBoxColumn();
            this.je = new DataGridViewTextBoxColumn();
            this._s10 = new DataGridViewTextBoxColumn();
            this.z1 = new DataGridViewTextBoxColumn();
            this.z2 = new DataGridViewTextBoxColumn();
            this.z3 = new DataGridViewTextBoxColumn();
            this.bz = new DataGridViewTextBoxColumn();
            this.s20 = new DataGridViewTextBoxColumn();
            this.zsm = new DataGridViewTextBoxColumn();
            this.lnk_addTmp = new LinkLabel();
            this.bt_select_wwjgd = new Button();
            this.lblShsj = new Label();
            this.lblZdsj = new Label();
            this.cmbJbr = new Label();
            this.lnk_CopyRkdMx = new LinkLabel();
            this.cmbDdhm = new ComboBox();
            this.lblDdhm = new Label();
            this.lstSearch = new ListBox();
            this.cmbShr = new Label();
            this.label6 = new Label();
            this.label3 = new Label();
            this.lblSt = new Label();
            this.txtYsje = new TextBox();
            this.lblYsje = new Label();
            this.cmbZkl = new ComboBox();
            this.lblZkl = new Label();
            this.cmbJsfs = new ComboBox();
            this.txtXsje = new TextBox();
            this.lblXsje = new Label();
            this.gp02 = new GroupBox();
            this.txtdanzdy2 = new ComboBox();
            this.lbldanzdy2 = new Label();
            this.txtdanzdy1 = new ComboBox();
            this.lbldanzdy1 = new Label();
            this.lnk_Fjgl = new LinkLabel();
            this.cmbBomJs = new ComboBox();
            this.btn_Select = new Button();
            this.txtDanIDys = new ComboBox();
            this.chkBom = new CheckBox();
            this.btcpbcp = new Button();
            this.btfx = new Button();
            this.txtrkts = new TextBox();
            this.lblrkts = new Label();
            this.txtpmgg = new TextBox();
            this.lblpmgg = new Label();
            this.txtcpbcp = new TextBox();
            this.lblcpbcp = new Label();
            this.cmbXgdw = new ComboBox();
            this.lblckzdy1 = new Label();
            this.label1 = new Label();
            this.dtRQ = new DateTimePicker();
            this.txtDanID = new TextBox();
            this.LblS03 = new Label();
            this.LblS01 = new Label();
            this.txtScan = new TextBox();
            this.chkScan = new CheckBox();
            this.chkCbjck = new CheckBox();
            this.LblS09 = new Label();
            this.txtDanBz = new TextBox();
            this.LblTitel = new Label();
            this.LblID = new Label();
            this.btnDelRow = new Button();
            this.Tp01 = new TabPage();
            this.dgvDanList = new DataGridView();
            this.chk = new DataGridViewCheckBoxColumn();
            this.dandh = new DataGridViewTextBoxColumn();
            this.danysdh = new DataGridViewTextBoxColumn();
            this.danzdy1 = new DataGridViewTextBoxColumn();
            this.danzdy2 = new DataGridViewTextBoxColumn();
            this.danfsrq = new DataGridViewTextBoxColumn();
            this.dandjlx = new DataGridViewTextBoxColumn();
            this.danxgdw = new DataGridViewTextBoxColumn();
            this.dansl = new DataGridViewTextBoxColumn();
            this.danje = new DataGridViewTextBoxColumn();
            this.danjbr = new DataGridViewTextBoxColumn();
            this.danfz = new DataGridViewTextBoxColumn();
            this.zkl = new DataGridViewTextBoxColumn();
            this.ysje = new DataGridViewTextBoxColumn();
            this.xsje = new DataGridViewTextBoxColumn();
            this.jsfs = new DataGridViewTextBoxColumn();
            this.st = new DataGridViewTextBoxColumn();
            this.ddhm = new DataGridViewTextBoxColumn();
            this.scdh = new DataGridViewTextBoxColumn();
            this.danshr = new DataGridViewTextBoxColumn();
            this.shrq = new DataGridViewTextBoxColumn();
            this.zdrq = new DataGridViewTextBoxColumn();
            this.GpbXm = new GroupBox();
            this.txtdanzdy2_cz = new ComboBox();
            this.cmbDanzdy2Gxf = new ComboBox();
            this.lbldanzdy2_cz = new Label();
            this.txtdanzdy1_cz = new ComboBox();
            this.cmbDanzdy1Gxf = new ComboBox();
            this.lbldanzdy1_cz = new Label();
            this.cmbRqTjfw = new ComboBox();
            this.lnk_SxJe = new LinkLabel();
            this.cmbShzt = new ComboBox();
            this.cmbScdhCz = new ComboBox();
            this.gxfScdh = new ComboBox();
            this.label2 = new Label();
            this.CmbYsdhCz = new ComboBox();
            this.CmbDjfzCz = new TextBox();
            this.cmbDhCz = new TextBox();
            this.cmbJeCz = new TextBox();
            this.cmbSlCz = new TextBox();
            this.cmbJbrGxf = new ComboBox();
            this.cmbDjhmGxf = new ComboBox();
            this.cmbYsdhGxf = new ComboBox();
            this.cmbDjfzGxf = new ComboBox();
            this.cmbXgdwGxf = new ComboBox();
            this.cmbJeGxf = new ComboBox();
            this.cmbSlgxf = new ComboBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.dtTo = new DateTimePicker();
            this.dtFrom = new DateTimePicker();
            this.Bt_Cz = new Button();
            this.cmbXgdwCz = new ComboBox();
            this.CmbJbrCz = new ComboBox();
            this.LblS08cz = new Label();
            this.LblS01cz = new Label();
            this.LblS06cz = new Label();
            this.LblS04cz = new Label();
            this.LblS02cz = new Label();
            this.LblS05cz = new Label();
            this.CmbDjlxCz = new ComboBox();
            this.LblS03cz = new Label();
            this.cmbDjlxGxf = new ComboBox();
            this.linkLabel1 = new LinkLabel();
            this.Tc = new TabControl();
            this.MeuDgvDetail = new ContextMenuStrip(this.components);
            this.meuDelRow = new ToolStripMenuItem();
            this.rMnu_dgvdanlist = new ContextMenuStrip(this.components);
            this.rMnu01 = new ToolStripMenuItem();
            this.tcmenu_copy = new ContextMenuStrip(this.components);
            this.menu01 = new ToolStripMenuItem();
            this.ztl = new StatusStrip();
            this.lnk_colsorder_save = new ToolStripStatusLabel();
            this.lnk_colsorder_reset = new ToolStripStatusLabel();
            this.tsbSetCol = new ToolStripStatusLabel();
            this.ztl_lbl1 = new ToolStripStatusLabel();
            this.ztl_lbl2 = new ToolStripStatusLabel();
            this.ztl_runtime = new ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.TSxm.SuspendLayout();
            this.Tp02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.gp02.SuspendLayout();
            this.Tp01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanList)).BeginInit();
            this.GpbXm.SuspendLayout();
            this.Tc.SuspendLayout();
            this.MeuDgvDetail.SuspendLayout();
            this.rMnu_dgvdanlist.SuspendLayout();
            this.tcmenu_copy.SuspendLayout();
            this.ztl.SuspendLayout();
            this.SuspendLayout();
            // 
            // TSxm
            // 
            this.TSxm.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TSxm.ImageScalingSize = new Size(24, 24);
            this.TSxm.Items.AddRange(new ToolStripItem[] {
                this.tsbZJ,
                this.tsbXG,
                this.tsbSC,
                this.tsbXgBC,
                this.tsbBC,
                this.tsbQX,
                this.tsbDr,
                this.tsbSh,
                this.tsbFs,
                this.tsbDY,
                this.tsbDC,
                this.tsbYrdj,
                this.tsb_YunDaochu,
                this.tsbCZ,
                this.tsb_More,
                this.tsbFH,
                this.toolStripLabel1});
            this.TSxm.Location = new Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new Size(1099, 31);
            this.TSxm.TabIndex = 5;
            // 
            // tsbZJ
            // 
            this.tsbZJ.Image = ((Image)(resources.GetObject("tsbZJ.Image")));
            this.tsbZJ.ImageTransparentColor = Color.Magenta;
            this.tsbZJ.Name = "tsbZJ";
            this.tsbZJ.Size = new Size(85, 28);
            this.tsbZJ.Text = "增加(&A)";
            this.tsbZJ.Click += new EventHandler(this.tsbZJ_Click);
            // 
            // tsbXG
            // 
            this.tsbXG.Image = ((Image)(resources.GetObject("tsbXG.Image")));
            this.tsbXG.ImageTransparentColor = Color.Magenta;
            this.tsbXG.Name = "tsbXG";
            this.tsbXG.Size = new Size(84, 28);
            this.tsbXG.Text = "修改(&X)";
            this.tsbXG.Click += new EventHandler(this.tsbXG_Click);
            // 
            // tsbSC
            // 
            this.tsbSC.Image = ((Image)(resources.GetObject("tsbSC.Image")));
            this.tsbSC.ImageTransparentColor = Color.Magenta;
            this.tsbSC.Name = "tsbSC";
            this.tsbSC.Size = new Size(86, 28);
            this.tsbSC.Text = "删除(&D)";
            this.tsbSC.Click += new EventHandler(this.tsbSC_Click);
            // 
            // tsbXgBC
            // 
            this.tsbXgBC.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tsbXgBC.ForeColor = Color.Red;
            this.tsbXgBC.Image = ((Image)(resources.GetObject("tsbXgBC.Image")));
            this.tsbXgBC.ImageTransparentColor = Color.Magenta;
            this.tsbXgBC.Name = "tsbXgBC";
            this.tsbXgBC.Size = new Size(111, 28);
            this.tsbXgBC.Text = "保存生效(&S)";
            this.tsbXgBC.Visible = false;
            this.tsbXgBC.Click += new EventHandler(this.tsbXgBC_Click);
            // 
            // tsbBC
            // 
            this.tsbBC.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tsbBC.ForeColor = Color.Red;
            this.tsbBC.Image = ((Image)(resources.GetObject("tsbBC.Image")));
            this.tsbBC.ImageTransparentColor = Color.Magenta;
            this.tsbBC.Name = "tsbBC";
            this.tsbBC.Size = new Size(111, 28);
            this.tsbBC.Text = "保存生效(&S)";
            this.tsbBC.Visible = false;
            this.tsbBC.Click += new EventHandler(this.tsbBC_Click);
            // 
            // tsbQX
            // 
            this.tsbQX.Image = Properties.Resources.qx;
            this.tsbQX.ImageTransparentColor = Color.Magenta;
            this.tsbQX.Name = "tsbQX";
            this.tsbQX.Size = new Size(84, 28);
            this.tsbQX.Text = "取消(&C)";
            this.tsbQX.Visible = false;
            this.tsbQX.Click += new EventHandler(this.tsbQX_Click);
            // 
            // tsbDr
            // 
            this.tsbDr.ForeColor = Color.Green;
            this.tsbDr.Image = Properties.Resources.excel2;
            this.tsbDr.ImageTransparentColor = Color.Magenta;
            this.tsbDr.Name = "tsbDr";
            this.tsbDr.Size = new Size(127, 28);
            this.tsbDr.Text = "从excel导入(&I)";
            this.tsbDr.Click += new EventHandler(this.tsbDr_Click);
            // 
            // tsbSh
            // 
            this.tsbSh.Image = ((Image)(resources.GetObject("tsbSh.Image")));
            this.tsbSh.ImageTransparentColor = Color.Magenta;
            this.tsbSh.Name = "tsbSh";
            this.tsbSh.Size = new Size(86, 28);
            this.tsbSh.Text = "审核(&H)";
            this.tsbSh.Click += new EventHandler(this.tsbSh_Click);
            // 
            // tsbFs
            // 
            this.tsbFs.Image = ((Image)(resources.GetObject("tsbFs.Image")));
            this.tsbFs.ImageTransparentColor = Color.Magenta;
            this.tsbFs.Name = "tsbFs";
            this.tsbFs.Size = new Size(96, 28);
            this.tsbFs.Text = "反审核(&F)";
            this.tsbFs.Click += new EventHandler(this.tsbFs_Click);
            // 
            // tsbDY
            // 
            this.tsbDY.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsbPrinDanLb01,
                this.printdanlb01b,
                this.tsbPrintNew,
                this.tsbPrintMyself_Mx,
                this.bt_Print_pos,
                this.toolStripMenuItem1,
                this.p自定义纸张设置ToolStripMenuItem,
                this.自定义纸张设置方法教程ToolStripMenuItem});
            this.tsbDY.Image = ((Image)(resources.GetObject("tsbDY.Image")));
            this.tsbDY.ImageTransparentColor = Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new Size(93, 28);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new EventHandler(this.tsbDY_Click);
            // 
            // tsbPrinDanLb01
            // 
            this.tsbPrinDanLb01.Name = "tsbPrinDanLb01";
            this.tsbPrinDanLb01.Size = new Size(274, 24);
            this.tsbPrinDanLb01.Text = "&1.打印方案一(A4纸)仅数量";
            this.tsbPrinDanLb01.Click += new EventHandler(this.tsbPrinDanLb01b_Click);
            // 
            // printdanlb01b
            // 
            this.printdanlb01b.Name = "printdanlb01b";
            this.printdanlb01b.Size = new Size(274, 24);
            this.printdanlb01b.Text = "&2.打印方案二(A4纸)";
            this.printdanlb01b.Click += new EventHandler(this.打印单据列表ToolStripMenuItem_Click);
            // 
            // tsbPrintNew
            // 
            this.tsbPrintNew.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsbPrint21_24,
                this.打印240x93毫米ToolStripMenuItem,
                this.打印240x140毫米ToolStripMenuItem,
                this.打印240x280毫米ToolStripMenuItem,
                this.打印加一列ToolStripMenuItem,
                this.打印加二列ToolStripMenuItem,
                this.打印加三列ToolStripMenuItem,
                this.tsbPrintA5,
                this.tsb_print_tm});
            this.tsbPrintNew.ForeColor = Color.Blue;
            this.tsbPrintNew.Name = "tsbPrintNew";
            this.tsbPrintNew.Size = new Size(274, 24);
            this.tsbPrintNew.Text = "&Z.新版打印";
            this.tsbPrintNew.Visible = false;
            // 
            // tsbPrint21_24
            // 
            this.tsbPrint21_24.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem9,
                this.toolStripMenuItem10});
            this.tsbPrint21_24.Name = "tsbPrint21_24";
            this.tsbPrint21_24.Size = new Size(200, 24);
            this.tsbPrint21_24.Text = "&1.打印（A4）";
            this.tsbPrint21_24.Click += new EventHandler(this.tsbPrint21_24_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new Size(145, 24);
            this.toolStripMenuItem9.Text = "&1.标准格式";
            this.toolStripMenuItem9.Click += new EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new Size(145, 24);
            this.toolStripMenuItem10.Text = "&2.仅有数量";
            this.toolStripMenuItem10.Click += new EventHandler(this.toolStripMenuItem10_Click);
            // 
            // 打印240x93毫米ToolStripMenuItem
            // 
            this.打印240x93毫米ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem7,
                this.toolStripMenuItem8});
            this.打印240x93毫米ToolStripMenuItem.Name = "打印240x93毫米ToolStripMenuItem";
            this.打印240x93毫米ToolStripMenuItem.Size = new Size(200, 24);
            this.打印240x93毫米ToolStripMenuItem.Text = "&2.打印（240x93）";
            this.打印240x93毫米ToolStripMenuItem.Click += new EventHandler(this.打印240x93毫米ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new Size(145, 24);
            this.toolStripMenuItem7.Text = "&1.标准格式";
            this.toolStripMenuItem7.Click += new EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new Size(145, 24);
            this.toolStripMenuItem8.Text = "&2.仅有数量";
            this.toolStripMenuItem8.Click += new EventHandler(this.toolStripMenuItem8_Click);
            // 
            // 打印240x140毫米ToolStripMenuItem
            // 
            this.打印240x140毫米ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem5,
                this.toolStripMenuItem6});
            this.打印240x140毫米ToolStripMenuItem.Name = "打印240x140毫米ToolStripMenuItem";
            this.打印240x140毫米ToolStripMenuItem.Size = new Size(200, 24);
            this.打印240x140毫米ToolStripMenuItem.Text = "&3.打印（240x140）";
            this.打印240x140毫米ToolStripMenuItem.Click += new EventHandler(this.打印240x140毫米ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(145, 24);
            this.toolStripMenuItem5.Text = "&1.标准格式";
            this.toolStripMenuItem5.Click += new EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(145, 24);
            this.toolStripMenuItem6.Text = "&2.仅有数量";
            this.toolStripMenuItem6.Click += new EventHandler(this.toolStripMenuItem6_Click);
            // 
            // 打印240x280毫米ToolStripMenuItem
            // 
            this.打印240x280毫米ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem3,
                this.toolStripMenuItem4});
            this.打印240x280毫米ToolStripMenuItem.Name = "打印240x280毫米ToolStripMenuItem";
            this.打印240x280毫米ToolStripMenuItem.Size = new Size(200, 24);
            this.打印240x280毫米ToolStripMenuItem.Text = "&4.打印（240x280）";
            this.打印240x280毫米ToolStripMenuItem.Click += new EventHandler(this.打印240x280毫米ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(145, 24);
            this.toolStripMenuItem3.Text = "&1.标准格式";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click_1);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(145, 24);
            this.toolStripMenuItem4.Text = "&2.仅有数量";
            this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click);
            // 
            // 打印加一列ToolStripMenuItem
            // 
            this.打印加一列ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.标准格式ToolStripMenuItem3,
                this.仅有数量ToolStripMenuItem2});
            this.打印加一列ToolStripMenuItem.Name = "打印加一列ToolStripMenuItem";
            this.打印加一列ToolStripMenuItem.Size = new Size(200, 24);
            this.打印加一列ToolStripMenuItem.Text = "&5.打印（加一列）";
            this.打印加一列ToolStripMenuItem.Click += new EventHandler(this.打印加一列ToolStripMenuItem_Click);
            // 
            // 标准格式ToolStripMenuItem3
            // 
            this.标准格式ToolStripMenuItem3.Name = "标准格式ToolStripMenuItem3";
            this.标准格式ToolStripMenuItem3.Size = new Size(145, 24);
            this.标准格式ToolStripMenuItem3.Text = "&1.标准格式";
            this.标准格式ToolStripMenuItem3.Click += new EventHandler(this.标准格式ToolStripMenuItem3_Click);
            // 
            // 仅有数量ToolStripMenuItem2
            // 
            this.仅有数量ToolStripMenuItem2.Name = "仅有数量ToolStripMenuItem2";
            this.仅有数量ToolStripMenuItem2.Size = new Size(145, 24);
            this.仅有数量ToolStripMenuItem2.Text = "&2.仅有数量";
            this.仅有数量ToolStripMenuItem2.Click += new EventHandler(this.仅有数量ToolStripMenuItem2_Click);
            // 
            // 打印加二列ToolStripMenuItem
            // 
            this.打印加二列ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.标准格式ToolStripMenuItem2,
                this.仅有数量ToolStripMenuItem1});
            this.打印加二列ToolStripMenuItem.Name = "打印加二列ToolStripMenuItem";
            this.打印加二列ToolStripMenuItem.Size = new Size(200, 24);
            this.打印加二列ToolStripMenuItem.Text = "&6.打印（加二列）";
            this.打印加二列ToolStripMenuItem.Click += new EventHandler(this.打印加二列ToolStripMenuItem_Click);
            // 
            // 标准格式ToolStripMenuItem2
            // 
            this.标准格式ToolStripMenuItem2.Name = "标准格式ToolStripMenuItem2";
            this.标准格式ToolStripMenuItem2.Size = new Size(145, 24);
            this.标准格式ToolStripMenuItem2.Text = "&1.标准格式";
            this.标准格式ToolStripMenuItem2.Click += new EventHandler(this.标准格式ToolStripMenuItem2_Click);
            // 
            // 仅有数量ToolStripMenuItem1
            // 
            this.仅有数量ToolStripMenuItem1.Name = "仅有数量ToolStripMenuItem1";
            this.仅有数量ToolStripMenuItem1.Size = new Size(145, 24);
            this.仅有数量ToolStripMenuItem1.Text = "&2.仅有数量";
            this.仅有数量ToolStripMenuItem1.Click += new EventHandler(this.仅有数量ToolStripMenuItem1_Click);
            // 
            // 打印加三列ToolStripMenuItem
            // 
            this.打印加三列ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.标准格式ToolStripMenuItem1,
                this.仅有数量ToolStripMenuItem});
            this.打印加三列ToolStripMenuItem.Name = "打印加三列ToolStripMenuItem";
            this.打印加三列ToolStripMenuItem.Size = new Size(200, 24);
            this.打印加三列ToolStripMenuItem.Text = "&7.打印（加三列）";
            this.打印加三列ToolStripMenuItem.Click += new EventHandler(this.打印加三列ToolStripMenuItem_Click);
            // 
            // 标准格式ToolStripMenuItem1
            // 
            this.标准格式ToolStripMenuItem1.Name = "标准格式ToolStripMenuItem1";
            this.标准格式ToolStripMenuItem1.Size = new Size(145, 24);
            this.标准格式ToolStripMenuItem1.Text = "&1.标准格式";
            this.标准格式ToolStripMenuItem1.Click += new EventHandler(this.标准格式ToolStripMenuItem1_Click);
            // 
            // 仅有数量ToolStripMenuItem
            // 
            this.仅有数量ToolStripMenuItem.Name = "仅有数量ToolStripMenuItem";
            this.仅有数量ToolStripMenuItem.Size = new Size(145, 24);
            this.仅有数量ToolStripMenuItem.Text = "&2.仅有数量";
            this.仅有数量ToolStripMenuItem.Click += new EventHandler(this.仅有数量ToolStripMenuItem_Click);
            // 
            // tsbPrintA5
            // 
            this.tsbPrintA5.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsbPrintA5_bz,
                this.tsbPrintA5_sl});
            this.tsbPrintA5.Name = "tsbPrintA5";
            this.tsbPrintA5.Size = new Size(200, 24);
            this.tsbPrintA5.Text = "&8.打印（A5）";
            this.tsbPrintA5.Click += new EventHandler(this.tsbPrint19_Click);
            // 
            // tsbPrintA5_bz
            // 
            this.tsbPrintA5_bz.Name = "tsbPrintA5_bz";
            this.tsbPrintA5_bz.Size = new Size(145, 24);
            this.tsbPrintA5_bz.Text = "&1.标准格式";
            this.tsbPrintA5_bz.Click += new EventHandler(this.tsbPrintA5_bz_Click);
            // 
            // tsbPrintA5_sl
            // 
            this.tsbPrintA5_sl.Name = "tsbPrintA5_sl";
            this.tsbPrintA5_sl.Size = new Size(145, 24);
            this.tsbPrintA5_sl.Text = "&2.仅有数量";
            this.tsbPrintA5_sl.Click += new EventHandler(this.tsbPrintA5_sl_Click);
            // 
            // tsb_print_tm
            // 
            this.tsb_print_tm.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsb_print_tm_a4,
                this.tsb_print_tm_50x40,
                this.tsb_print_tm_40x30,
                this.tsb_print_tm_30x18,
                this.tsb_print_tm_zdy});
            this.tsb_print_tm.Name = "tsb_print_tm";
            this.tsb_print_tm.Size = new Size(200, 24);
            this.tsb_print_tm.Text = "&9.条形码标签打印";
            // 
            // tsb_print_tm_a4
            // 
            this.tsb_print_tm_a4.Name = "tsb_print_tm_a4";
            this.tsb_print_tm_a4.Size = new Size(204, 24);
            this.tsb_print_tm_a4.Text = "标签：A4纸";
            this.tsb_print_tm_a4.Click += new EventHandler(this.tsb_print_tm_a4_Click);
            // 
            // tsb_print_tm_50x40
            // 
            this.tsb_print_tm_50x40.Name = "tsb_print_tm_50x40";
            this.tsb_print_tm_50x40.Size = new Size(204, 24);
            this.tsb_print_tm_50x40.Text = "标签：50x40MM";
            this.tsb_print_tm_50x40.Click += new EventHandler(this.tsb_print_tm_50x40_Click);
            // 
            // tsb_print_tm_40x30
            // 
            this.tsb_print_tm_40x30.Name = "tsb_print_tm_40x30";
            this.tsb_print_tm_40x30.Size = new Size(204, 24);
            this.tsb_print_tm_40x30.Text = "标签：40x30MM";
            this.tsb_print_tm_40x30.Click += new EventHandler(this.tsb_print_tm_40x30_Click);
            // 
            // tsb_print_tm_30x18
            // 
            this.tsb_print_tm_30x18.Name = "tsb_print_tm_30x18";
            this.tsb_print_tm_30x18.Size = new Size(204, 24);
            this.tsb_print_tm_30x18.Text = "标签：30x18MM";
            this.tsb_print_tm_30x18.Click += new EventHandler(this.tsb_print_tm_30x18_Click);
            // 
            // tsb_print_tm_zdy
            // 
            this.tsb_print_tm_zdy.Name = "tsb_print_tm_zdy";
            this.tsb_print_tm_zdy.Size = new Size(204, 24);
            this.tsb_print_tm_zdy.Text = "标签：我的专用模版";
            this.tsb_print_tm_zdy.Click += new EventHandler(this.tsb_print_tm_zdy_Click);
            // 
            // tsbPrintMyself_Mx
            // 
            this.tsbPrintMyself_Mx.DropDownItems.AddRange(new ToolStripItem[] {
                this.自用模版一ToolStripMenuItem,
                this.自用模版二ToolStripMenuItem});
            this.tsbPrintMyself_Mx.ForeColor = Color.OrangeRed;
            this.tsbPrintMyself_Mx.Name = "tsbPrintMyself_Mx";
            this.tsbPrintMyself_Mx.Size = new Size(274, 24);
            this.tsbPrintMyself_Mx.Text = "&M.打印（我的专用模版）";
            this.tsbPrintMyself_Mx.Visible = false;
            this.tsbPrintMyself_Mx.Click += new EventHandler(this.tsbPrintMyself_Mx_Click);
            // 
            // 自用模版一ToolStripMenuItem
            // 
            this.自用模版一ToolStripMenuItem.Name = "自用模版一ToolStripMenuItem";
            this.自用模版一ToolStripMenuItem.Size = new Size(159, 24);
            this.自用模版一ToolStripMenuItem.Text = "&1.专用模版①";
            this.自用模版一ToolStripMenuItem.Click += new EventHandler(this.自用模版一ToolStripMenuItem_Click);
            // 
            // 自用模版二ToolStripMenuItem
            // 
            this.自用模版二ToolStripMenuItem.Name = "自用模版二ToolStripMenuItem";
            this.自用模版二ToolStripMenuItem.Size = new Size(159, 24);
            this.自用模版二ToolStripMenuItem.Text = "&2.专用模版②";
            this.自用模版二ToolStripMenuItem.Click += new EventHandler(this.自用模版二ToolStripMenuItem_Click);
            // 
            // bt_Print_pos
            // 
            this.bt_Print_pos.Name = "bt_Print_pos";
            this.bt_Print_pos.Size = new Size(274, 24);
            this.bt_Print_pos.Text = "&X.打印（小票）";
            this.bt_Print_pos.Visible = false;
            this.bt_Print_pos.Click += new EventHandler(this.bt_Print_pos_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(271, 6);
            this.toolStripMenuItem1.Visible = false;
            // 
            // p自定义纸张设置ToolStripMenuItem
            // 
            this.p自定义纸张设置ToolStripMenuItem.Name = "p自定义纸张设置ToolStripMenuItem";
            this.p自定义纸张设置ToolStripMenuItem.Size = new Size(274, 24);
            this.p自定义纸张设置ToolStripMenuItem.Text = "&P.自定义纸张设置工具";
            this.p自定义纸张设置ToolStripMenuItem.Visible = false;
            this.p自定义纸张设置ToolStripMenuItem.Click += new EventHandler(this.p自定义纸张设置ToolStripMenuItem_Click);
            // 
            // 自定义纸张设置方法教程ToolStripMenuItem
            // 
            this.自定义纸张设置方法教程ToolStripMenuItem.ForeColor = Color.DodgerBlue;
            this.自定义纸张设置方法教程ToolStripMenuItem.Name = "自定义纸张设置方法教程ToolStripMenuItem";
            this.自定义纸张设置方法教程ToolStripMenuItem.Size = new Size(274, 24);
            this.自定义纸张设置方法教程ToolStripMenuItem.Text = "&H.【自定义纸张设置】方法教程";
            this.自定义纸张设置方法教程ToolStripMenuItem.Visible = false;
            this.自定义纸张设置方法教程ToolStripMenuItem.Click += new EventHandler(this.自定义纸张设置方法教程ToolStripMenuItem_Click);
            // 
            // tsbDC
            // 
            this.tsbDC.Image = Properties.Resources.excel6;
            this.tsbDC.ImageTransparentColor = Color.Magenta;
            this.tsbDC.Name = "tsbDC";
            this.tsbDC.Size = new Size(86, 28);
            this.tsbDC.Text = "导出(&O)";
            this.tsbDC.Visible = false;
            this.tsbDC.Click += new EventHandler(this.tsbDC_Click);
            // 
            // tsbYrdj
            // 
            this.tsbYrdj.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsbYrsctzd});
            this.tsbYrdj.Image = ((Image)(resources.GetObject("tsbYrdj.Image")));
            this.tsbYrdj.ImageTransparentColor = Color.Magenta;
            this.tsbYrdj.Name = "tsbYrdj";
            this.tsbYrdj.Size = new Size(120, 28);
            this.tsbYrdj.Text = "更多操作(&Y)";
            this.tsbYrdj.Visible = false;
            // 
            // tsbYrsctzd
            // 
            this.tsbYrsctzd.Name = "tsbYrsctzd";
            this.tsbYrsctzd.Size = new Size(159, 24);
            this.tsbYrsctzd.Text = "&1.引入生产单";
            this.tsbYrsctzd.Click += new EventHandler(this.tsbYrsctzd_Click);
            // 
            // tsb_YunDaochu
            // 
            this.tsb_YunDaochu.Image = ((Image)(resources.GetObject("tsb_YunDaochu.Image")));
            this.tsb_YunDaochu.ImageTransparentColor = Color.Magenta;
            this.tsb_YunDaochu.Name = "tsb_YunDaochu";
            this.tsb_YunDaochu.Size = new Size(97, 28);
            this.tsb_YunDaochu.Text = "云导出(&Y)";
            this.tsb_YunDaochu.Visible = false;
            this.tsb_YunDaochu.Click += new EventHandler(this.tsb_YunDaochu_Click);
            // 
            // tsbCZ
            // 
            this.tsbCZ.Image = ((Image)(resources.GetObject("tsbCZ.Image")));
            this.tsbCZ.ImageTransparentColor = Color.Magenta;
            this.tsbCZ.Name = "tsbCZ";
            this.tsbCZ.Size = new Size(82, 28);
            this.tsbCZ.Text = "查找(&F)";
            this.tsbCZ.Visible = false;
            // 
            // tsb_More
            // 
            this.tsb_More.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsb_zjfz,
                this.tsb_zjDanzdy,
                this.tsb_toLingsanchuku});
            this.tsb_More.ForeColor = Color.DeepSkyBlue;
            this.tsb_More.Image = Properties.Resources.dc;
            this.tsb_More.ImageTransparentColor = Color.Magenta;
            this.tsb_More.Name = "tsb_More";
            this.tsb_More.Size = new Size(119, 28);
            this.tsb_More.Text = "&M.批量操作";
            // 
            // tsb_zjfz
            // 
            this.tsb_zjfz.Name = "tsb_zjfz";
            this.tsb_zjfz.Size = new Size(203, 24);
            this.tsb_zjfz.Text = "&A.追加单据附注内容";
            this.tsb_zjfz.Click += new EventHandler(this.tsb_zjfz_Click);
            // 
            // tsb_zjDanzdy
            // 
            this.tsb_zjDanzdy.Name = "tsb_zjDanzdy";
            this.tsb_zjDanzdy.Size = new Size(203, 24);
            this.tsb_zjDanzdy.Text = "&B.追加自已设置项";
            this.tsb_zjDanzdy.Click += new EventHandler(this.tsb_zjDanzdy_Click);
            // 
            // tsb_toLingsanchuku
            // 
            this.tsb_toLingsanchuku.Name = "tsb_toLingsanchuku";
            this.tsb_toLingsanchuku.Size = new Size(203, 24);
            this.tsb_toLingsanchuku.Text = "&C.转为【内部领用】";
            this.tsb_toLingsanchuku.Click += new EventHandler(this.tsb_toLingsanchuku_Click);
            // 
            // tsbFH
            // 
            this.tsbFH.Image = ((Image)(resources.GetObject("tsbFH.Image")));
            this.tsbFH.ImageTransparentColor = Color.Magenta;
            this.tsbFH.Name = "tsbFH";
            this.tsbFH.Size = new Size(83, 28);
            this.tsbFH.Text = "关闭(&E)";
            this.tsbFH.Click += new EventHandler(this.tsbFH_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = Color.DodgerBlue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(65, 20);
            this.toolStripLabel1.Text = "操作教程";
            this.toolStripLabel1.Click += new EventHandler(this.toolStripLabel1_Click);
            // 
            // Tp02
            // 
            this.Tp02.BackColor = Color.White;
            this.Tp02.Controls.Add(this.btSelect);
            this.Tp02.Controls.Add(this.dgvDetail);
            this.Tp02.Controls.Add(this.lnk_addTmp);
            this.Tp02.Controls.Add(this.bt_select_wwjgd);
            this.Tp02.Controls.Add(this.lblShsj);
            this.Tp02.Controls.Add(this.lblZdsj);
            this.Tp02.Controls.Add(this.cmbJbr);
            this.Tp02.Controls.Add(this.lnk_CopyRkdMx);
            this.Tp02.Controls.Add(this.cmbDdhm);
            this.Tp02.Controls.Add(this.lblDdhm);
            this.Tp02.Controls.Add(this.lstSearch);
            this.Tp02.Controls.Add(this.cmbShr);
            this.Tp02.Controls.Add(this.label6);
            this.Tp02.Controls.Add(this.label3);
            this.Tp02.Controls.Add(this.lblSt);
            this.Tp02.Controls.Add(this.txtYsje);
            this.Tp02.Controls.Add(this.lblYsje);
            this.Tp02.Controls.Add(this.cmbZkl);
            this.Tp02.Controls.Add(this.lblZkl);
            this.Tp02.Controls.Add(this.cmbJsfs);
            this.Tp02.Controls.Add(this.txtXsje);
            this.Tp02.Controls.Add(this.lblXsje);
            this.Tp02.Controls.Add(this.gp02);
            this.Tp02.Controls.Add(this.txtScan);
            this.Tp02.Controls.Add(this.chkScan);
            this.Tp02.Controls.Add(this.chkCbjck);
            this.Tp02.Controls.Add(this.LblS09);
            this.Tp02.Controls.Add(this.txtDanBz);
            this.Tp02.Controls.Add(this.LblTitel);
            this.Tp02.Controls.Add(this.LblID);
            this.Tp02.Controls.Add(this.btnDelRow);
            this.Tp02.Location = new Point(4, 24);
            this.Tp02.Name = "Tp02";
            this.Tp02.Padding = new Padding(3);
            this.Tp02.Size = new Size(1093, 511);
            this.Tp02.TabIndex = 1;
            this.Tp02.Text = "详细信息";
            // 
            // btSelect
            // 
            this.btSelect.Location = new Point(222, 448);
            this.btSelect.Name = "btSelect";
            this.btSelect.Size = new Size(23, 27);
            this.btSelect.TabIndex = 112;
            this.btSelect.Text = "?";
            this.btSelect.TextAlign = ContentAlignment.MiddleRight;
            this.btSelect.UseVisualStyleBackColor = true;
            this.btSelect.Visible = false;
            this.btSelect.Click += new EventHandler(this.btSelect_Click);
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowDrop = true;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.AllowUserToOrderColumns = true;
            this.dgvDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvDetail.BackgroundColor = Color.White;
            this.dgvDetail.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetail.ColumnHeadersHeight = 25;
            this.dgvDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDetail.Columns.AddRange(new DataGridViewColumn[] {
                this.bm,
                this.pm,
                this.gg,
                this.lb,
                this.s11,
                this.s12,
                this.s13,
                this.dw,
                this.zl,
                this.xcs,
                this.kcs,
                this.sl,
                this.dj,
                this.je,
                this._s10,
                this.z1,
                this.z2,
                this.z3,
                this.bz,
                this.s20,
                this.zsm});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetail.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvDetail.ImeMode = ImeMode.NoControl;
            this.dgvDetail.Location = new Point(7, 126);
            this.dgvDetail.Name = "dgvDetail";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDetail.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new Size(1078, 312);
            this.dgvDetail.TabIndex = 7;
            this.dgvDetail.CellClick += new DataGridViewCellEventHandler(this.dgvDetail_CellClick);
            this.dgvDetail.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDetail_CellDoubleClick);
            this.dgvDetail.CellEndEdit += new DataGridViewCellEventHandler(this.dgvDetail_CellEndEdit);
            this.dgvDetail.CellEnter += new DataGridViewCellEventHandler(this.dgvDetail_CellEnter);
            this.dgvDetail.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvDetail_CellMouseDown);
            this.dgvDetail.CellMouseMove += new DataGridViewCellMouseEventHandler(this.dgvDetail_CellMouseMove);
            this.dgvDetail.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvDetail_RowsAdded);
            this.dgvDetail.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvDetail_RowsRemoved);
            this.dgvDetail.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvDetail_RowStateChanged);
            this.dgvDetail.Scroll += new ScrollEventHandler(this.dgvDetail_Scroll);
            this.dgvDetail.DragDrop += new DragEventHandler(this.dgvDetail_DragDrop);
            this.dgvDetail.DragEnter += new DragEventHandler(this.dgvDetail_DragEnter);
            // 
            // bm
            // 
            this.bm.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.Frozen = true;
            this.bm.HeaderText = "货品编码";
            this.bm.MinimumWidth = 99;
            this.bm.Name = "bm";
            this.bm.Width = 99;
            // 
            // pm
            // 
            this.pm.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.SelectionBackColor = Color.White;
            this.pm.DefaultCellStyle = dataGridViewCellStyle4;
            this.pm.Frozen = true;
            this.pm.HeaderText = "货品名称";
            this.pm.MinimumWidth = 99;
            this.pm.Name = "pm";
            this.pm.Width = 99;
            // 
            // gg
            // 
            this.gg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.gg.HeaderText = "规格型号";
            this.gg.MinimumWidth = 99;
            this.gg.Name = "gg";
            this.gg.Width = 99;
            // 
            // lb
            // 
            this.lb.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.lb.HeaderText = "所属类别";
            this.lb.MinimumWidth = 99;
            this.lb.Name = "lb";
            this.lb.Width = 99;
            // 
            // s11
            // 
            this.s11.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.s11.HeaderText = "s11";
            this.s11.MinimumWidth = 99;
            this.s11.Name = "s11";
            this.s11.Visible = false;
            this.s11.Width = 99;
            // 
            // s12
            // 
            this.s12.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.s12.HeaderText = "s12";
            this.s12.MinimumWidth = 99;
            this.s12.Name = "s12";
            this.s12.Visible = false;
            this.s12.Width = 99;
            // 
            // s13
            // 
            this.s13.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.s13.HeaderText = "s13";
            this.s13.MinimumWidth = 99;
            this.s13.Name = "s13";
            this.s13.Visible = false;
            this.s13.Width = 99;
            // 
            // dw
            // 
            this.dw.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dataGridViewCellStyle5;
            this.dw.HeaderText = "单位";
            this.dw.MinimumWidth = 55;
            this.dw.Name = "dw";
            this.dw.Width = 60;
            // 
            // zl
            // 
            this.zl.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.zl.DefaultCellStyle = dataGridViewCellStyle6;
            this.zl.HeaderText = "重量";
            this.zl.MinimumWidth = 88;
            this.zl.Name = "zl";
            this.zl.Visible = false;
            this.zl.Width = 88;
            // 
            // xcs
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.xcs.DefaultCellStyle = dataGridViewCellStyle7;
            this.xcs.HeaderText = "相差数";
            this.xcs.Name = "xcs";
            this.xcs.Width = 88;
            // 
            // kcs
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.kcs.DefaultCellStyle = dataGridViewCellStyle8;
            this.kcs.HeaderText = "库存数";
            this.kcs.Name = "kcs";
            this.kcs.Width = 88;
            // 
            // sl
            // 
            this.sl.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.sl.DefaultCellStyle = dataGridViewCellStyle9;
            this.sl.HeaderText = "数量";
            this.sl.MinimumWidth = 88;
            this.sl.Name = "sl";
            this.sl.Width = 88;
            // 
            // dj
            // 
            this.dj.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dj.DefaultCellStyle = dataGridViewCellStyle10;
            this.dj.HeaderText = "成本价";
            this.dj.MinimumWidth = 88;
            this.dj.Name = "dj";
            this.dj.ReadOnly = true;
            this.dj.Width = 88;
            // 
            // je
            // 
            this.je.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.je.DefaultCellStyle = dataGridViewCellStyle11;
            this.je.HeaderText = "金额";
            this.je.MinimumWidth = 88;
            this.je.Name = "je";
            this.je.ReadOnly = true;
            this.je.Width = 88;
            // 
            // _s10
            // 
            this._s10.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.ForeColor = Color.Blue;
            this._s10.DefaultCellStyle = dataGridViewCellStyle12;
            this._s10.HeaderText = "生产单号";
            this._s10.MinimumWidth = 99;
            this._s10.Name = "_s10";
            this._s10.Width = 99;
            // 
            // z1
            // 
            this.z1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.z1.DefaultCellStyle = dataGridViewCellStyle13;
            this.z1.HeaderText = "自定义一";
            this.z1.MinimumWidth = 99;
            this.z1.Name = "z1";
            this.z1.Visible = false;
            this.z1.Width = 99;
            // 
            // z2
            // 
            this.z2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.z2.DefaultCellStyle = dataGridViewCellStyle14;
            this.z2.HeaderText = "自定义二";
            this.z2.MinimumWidth = 99;
            this.z2.Name = "z2";
            this.z2.Visible = false;
            this.z2.Width = 99;
            // 
            // z3
            // 
            this.z3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.z3.DefaultCellStyle = dataGridViewCellStyle15;
            this.z3.HeaderText = "自定义三";
            this.z3.MinimumWidth = 99;
            this.z3.Name = "z3";
            this.z3.Visible = false;
            this.z3.Width = 99;
            // 
            // bz
            // 
            this.bz.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.bz.HeaderText = "备注";
            this.bz.MinimumWidth = 99;
            this.bz.Name = "bz";
            this.bz.Width = 99;
            // 
            // s20
            // 
            this.s20.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.s20.HeaderText = "s20";
            this.s20.Name = "s20";
            this.s20.Visible = false;
            this.s20.Width = 53;
            // 
            // zsm
            // 
            this.zsm.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.zsm.HeaderText = "追溯码";
            this.zsm.Name = "zsm";
            this.zsm.Visible = false;
            this.zsm.Width = 74;
            // 
            // lnk_addTmp
            // 
            this.lnk_addTmp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lnk_addTmp.AutoSize = true;
            this.lnk_addTmp.BackColor = Color.SpringGreen;
            this.lnk_addTmp.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lnk_addTmp.ForeColor = Color.Red;
            this.lnk_addTmp.LinkBehavior = LinkBehavior.NeverUnderline;
            this.lnk_addTmp.LinkColor = Color.Red;
            this.lnk_addTmp.Location = new Point(321, 448);
            this.lnk_addTmp.Name = "lnk_addTmp";
            this.lnk_addTmp.Size = new Size(133, 14);
            this.lnk_addTmp.TabIndex = 119;
            this.lnk_addTmp.TabStop = true;
            this.lnk_addTmp.Text = "点这里临时添加货品";
            this.lnk_addTmp.Visible = false;
            this.lnk_addTmp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnk_addTmp_LinkClicked);
            // 
            // bt_select_wwjgd
            // 
            this.bt_select_wwjgd.FlatStyle = FlatStyle.Popup;
            this.bt_select_wwjgd.ForeColor = Color.Navy;
            this.bt_select_wwjgd.Location = new Point(614, 326);
            this.bt_select_wwjgd.Name = "bt_select_wwjgd";
            this.bt_select_wwjgd.Size = new Size(91, 23);
            this.bt_select_wwjgd.TabIndex = 111;
            this.bt_select_wwjgd.Text = "选择(多选)";
            this.bt_select_wwjgd.UseVisualStyleBackColor = true;
            this.bt_select_wwjgd.Visible = false;
            this.bt_select_wwjgd.Click += new EventHandler(this.bt_select_wwjgd_Click);
            // 
            // lblShsj
            // 
            this.lblShsj.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblShsj.AutoSize = true;
            this.lblShsj.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblShsj.Location = new Point(160, 477);
            this.lblShsj.Name = "lblShsj";
            this.lblShsj.Size = new Size(0, 14);
            this.lblShsj.TabIndex = 118;
            // 
            // lblZdsj
            // 
            this.lblZdsj.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblZdsj.AutoSize = true;
            this.lblZdsj.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblZdsj.Location = new Point(160, 448);
            this.lblZdsj.Name = "lblZdsj";
            this.lblZdsj.Size = new Size(0, 14);
            this.lblZdsj.TabIndex = 117;
            // 
            // cmbJbr
            // 
            this.cmbJbr.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmbJbr.AutoSize = true;
            this.cmbJbr.Location = new Point(57, 448);
            this.cmbJbr.Name = "cmbJbr";
            this.cmbJbr.Size = new Size(14, 14);
            this.cmbJbr.TabIndex = 113;
            this.cmbJbr.Text = "-";
            this.cmbJbr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lnk_CopyRkdMx
            // 
            this.lnk_CopyRkdMx.AutoSize = true;
            this.lnk_CopyRkdMx.ForeColor = Color.SteelBlue;
            this.lnk_CopyRkdMx.LinkBehavior = LinkBehavior.NeverUnderline;
            this.lnk_CopyRkdMx.LinkColor = Color.SteelBlue;
            this.lnk_CopyRkdMx.Location = new Point(824, 224);
            this.lnk_CopyRkdMx.Name = "lnk_CopyRkdMx";
            this.lnk_CopyRkdMx.Size = new Size(105, 14);
            this.lnk_CopyRkdMx.TabIndex = 105;
            this.lnk_CopyRkdMx.TabStop = true;
            this.lnk_CopyRkdMx.Text = "复制入库单数据";
            this.lnk_CopyRkdMx.Visible = false;
            this.lnk_CopyRkdMx.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnk_CopyRkdMx_LinkClicked);
            // 
            // cmbDdhm
            // 
            this.cmbDdhm.BackColor = Color.FromArgb(192, 255, 255);
            this.cmbDdhm.ForeColor = Color.Gray;
            this.cmbDdhm.FormattingEnabled = true;
            this.cmbDdhm.ImeMode = ImeMode.KatakanaHalf;
            this.cmbDdhm.Location = new Point(518, 326);
            this.cmbDdhm.Name = "cmbDdhm";
            this.cmbDdhm.Size = new Size(187, 22);
            this.cmbDdhm.TabIndex = 83;
            this.cmbDdhm.Visible = false;
            this.cmbDdhm.SelectedIndexChanged += new EventHandler(this.cmbDdhm_SelectedIndexChanged);
            // 
            // lblDdhm
            // 
            this.lblDdhm.AutoSize = true;
            this.lblDdhm.ForeColor = Color.Gray;
            this.lblDdhm.Location = new Point(455, 330);
            this.lblDdhm.Name = "lblDdhm";
            this.lblDdhm.Size = new Size(63, 14);
            this.lblDdhm.TabIndex = 82;
            this.lblDdhm.Text = "生产单号";
            this.lblDdhm.Visible = false;
            // 
            // lstSearch
            // 
            this.lstSearch.FormattingEnabled = true;
            this.lstSearch.ItemHeight = 14;
            this.lstSearch.Location = new Point(381, 230);
            this.lstSearch.Name = "lstSearch";
            this.lstSearch.ScrollAlwaysVisible = true;
            this.lstSearch.Size = new Size(173, 60);
            this.lstSearch.Sorted = true;
            this.lstSearch.TabIndex = 111;
            this.lstSearch.Visible = false;
            this.lstSearch.Click += new EventHandler(this.lstSearch_Click);
            this.lstSearch.DoubleClick += new EventHandler(this.lstSearch_DoubleClick);
            this.lstSearch.KeyUp += new KeyEventHandler(this.lstSearch_KeyUp);
            this.lstSearch.Leave += new EventHandler(this.lstSearch_Leave);
            // 
            // cmbShr
            // 
            this.cmbShr.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmbShr.AutoSize = true;
            this.cmbShr.Location = new Point(57, 477);
            this.cmbShr.Name = "cmbShr";
            this.cmbShr.Size = new Size(14, 14);
            this.cmbShr.TabIndex = 106;
            this.cmbShr.Text = "-";
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new Point(15, 477);
            this.label6.Name = "label6";
            this.label6.Size = new Size(49, 14);
            this.label6.TabIndex = 105;
            this.label6.Text = "审核：";
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(15, 448);
            this.label3.Name = "label3";
            this.label3.Size = new Size(49, 14);
            this.label3.TabIndex = 60;
            this.label3.Text = "制单：";
            this.label3.Click += new EventHandler(this.label3_Click);
            // 
            // lblSt
            // 
            this.lblSt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblSt.AutoSize = true;
            this.lblSt.ForeColor = Color.Black;
            this.lblSt.Location = new Point(308, 448);
            this.lblSt.Name = "lblSt";
            this.lblSt.Size = new Size(21, 14);
            this.lblSt.TabIndex = 87;
            this.lblSt.Text = "st";
            this.lblSt.Visible = false;
            // 
            // txtYsje
            // 
            this.txtYsje.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtYsje.BackColor = Color.FromArgb(192, 255, 255);
            this.txtYsje.ForeColor = SystemColors.WindowText;
            this.txtYsje.ImeMode = ImeMode.KatakanaHalf;
            this.txtYsje.Location = new Point(549, 444);
            this.txtYsje.Name = "txtYsje";
            this.txtYsje.Size = new Size(117, 23);
            this.txtYsje.TabIndex = 85;
            this.txtYsje.TextAlign = HorizontalAlignment.Right;
            this.txtYsje.Visible = false;
            // 
            // lblYsje
            // 
            this.lblYsje.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblYsje.AutoSize = true;
            this.lblYsje.ForeColor = Color.Black;
            this.lblYsje.Location = new Point(482, 448);
            this.lblYsje.Name = "lblYsje";
            this.lblYsje.Size = new Size(63, 14);
            this.lblYsje.TabIndex = 86;
            this.lblYsje.Text = "合计金额";
            this.lblYsje.Visible = false;
            // 
            // cmbZkl
            // 
            this.cmbZkl.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmbZkl.DropDownStyle = ComboBoxStyle.Simple;
            this.cmbZkl.FormattingEnabled = true;
            this.cmbZkl.ImeMode = ImeMode.KatakanaHalf;
            this.cmbZkl.Location = new Point(386, 444);
            this.cmbZkl.Name = "cmbZkl";
            this.cmbZkl.Size = new Size(89, 24);
            this.cmbZkl.TabIndex = 84;
            this.cmbZkl.Text = "1";
            this.cmbZkl.Visible = false;
            this.cmbZkl.Click += new EventHandler(this.cmbZkl_Click);
            this.cmbZkl.Leave += new EventHandler(this.cmbZkl_Leave);
            // 
            // lblZkl
            // 
            this.lblZkl.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblZkl.AutoSize = true;
            this.lblZkl.ForeColor = Color.Black;
            this.lblZkl.Location = new Point(335, 448);
            this.lblZkl.Name = "lblZkl";
            this.lblZkl.Size = new Size(49, 14);
            this.lblZkl.TabIndex = 83;
            this.lblZkl.Text = "折扣率";
            this.lblZkl.Visible = false;
            // 
            // cmbJsfs
            // 
            this.cmbJsfs.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmbJsfs.BackColor = Color.FromArgb(192, 255, 255);
            this.cmbJsfs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbJsfs.FormattingEnabled = true;
            this.cmbJsfs.ImeMode = ImeMode.KatakanaHalf;
            this.cmbJsfs.Items.AddRange(new object[] {
                "全部记入应收款",
                "零付款结算"});
            this.cmbJsfs.Location = new Point(860, 444);
            this.cmbJsfs.Name = "cmbJsfs";
            this.cmbJsfs.Size = new Size(215, 22);
            this.cmbJsfs.TabIndex = 82;
            this.cmbJsfs.Visible = false;
            // 
            // txtXsje
            // 
            this.txtXsje.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtXsje.BackColor = Color.FromArgb(192, 255, 255);
            this.txtXsje.ForeColor = SystemColors.WindowText;
            this.txtXsje.ImeMode = ImeMode.KatakanaHalf;
            this.txtXsje.Location = new Point(742, 444);
            this.txtXsje.Name = "txtXsje";
            this.txtXsje.Size = new Size(109, 23);
            this.txtXsje.TabIndex = 68;
            this.txtXsje.TextAlign = HorizontalAlignment.Right;
            this.txtXsje.Visible = false;
            this.txtXsje.Click += new EventHandler(this.txtXsje_Click);
            this.txtXsje.TextChanged += new EventHandler(this.txtXsje_TextChanged);
            this.txtXsje.Leave += new EventHandler(this.txtSsje_Leave);
            // 
            // lblXsje
            // 
            this.lblXsje.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblXsje.AutoSize = true;
            this.lblXsje.ForeColor = Color.Black;
            this.lblXsje.Location = new Point(673, 448);
            this.lblXsje.Name = "lblXsje";
            this.lblXsje.Size = new Size(63, 14);
            this.lblXsje.TabIndex = 69;
            this.lblXsje.Text = "现收金额";
            this.lblXsje.Visible = false;
            // 
            // gp02
            // 
            this.gp02.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gp02.Controls.Add(this.txtdanzdy2);
            this.gp02.Controls.Add(this.lbldanzdy2);
            this.gp02.Controls.Add(this.txtdanzdy1);
            this.gp02.Controls.Add(this.lbldanzdy1);
            this.gp02.Controls.Add(this.lnk_Fjgl);
            this.gp02.Controls.Add(this.cmbBomJs);
            this.gp02.Controls.Add(this.btn_Select);
            this.gp02.Controls.Add(this.txtDanIDys);
            this.gp02.Controls.Add(this.chkBom);
            this.gp02.Controls.Add(this.btcpbcp);
            this.gp02.Controls.Add(this.btfx);
            this.gp02.Controls.Add(this.txtrkts);
            this.gp02.Controls.Add(this.lblrkts);
            this.gp02.Controls.Add(this.txtpmgg);
            this.gp02.Controls.Add(this.lblpmgg);
            this.gp02.Controls.Add(this.txtcpbcp);
            this.gp02.Controls.Add(this.lblcpbcp);
            this.gp02.Controls.Add(this.cmbXgdw);
            this.gp02.Controls.Add(this.lblckzdy1);
            this.gp02.Controls.Add(this.label1);
            this.gp02.Controls.Add(this.dtRQ);
            this.gp02.Controls.Add(this.txtDanID);
            this.gp02.Controls.Add(this.LblS03);
            this.gp02.Controls.Add(this.LblS01);
            this.gp02.Location = new Point(7, 40);
            this.gp02.Name = "gp02";
            this.gp02.Size = new Size(1078, 80);
            this.gp02.TabIndex = 53;
            this.gp02.TabStop = false;
            this.gp02.EnabledChanged += new EventHandler(this.gp02_EnabledChanged);
            // 
            // txtdanzdy2
            // 
            this.txtdanzdy2.BackColor = Color.FromArgb(192, 255, 255);
            this.txtdanzdy2.FormattingEnabled = true;
            this.txtdanzdy2.Location = new Point(853, 49);
            this.txtdanzdy2.Name = "txtdanzdy2";
            this.txtdanzdy2.Size = new Size(215, 22);
            this.txtdanzdy2.TabIndex = 1018;
            // 
            // lbldanzdy2
            // 
            this.lbldanzdy2.AutoSize = true;
            this.lbldanzdy2.Location = new Point(787, 53);
            this.lbldanzdy2.Name = "lbldanzdy2";
            this.lbldanzdy2.Size = new Size(63, 14);
            this.lbldanzdy2.TabIndex = 1017;
            this.lbldanzdy2.Text = "自己设置";
            // 
            // txtdanzdy1
            // 
            this.txtdanzdy1.BackColor = Color.FromArgb(192, 255, 255);
            this.txtdanzdy1.FormattingEnabled = true;
            this.txtdanzdy1.Location = new Point(562, 49);
            this.txtdanzdy1.Name = "txtdanzdy1";
            this.txtdanzdy1.Size = new Size(179, 22);
            this.txtdanzdy1.TabIndex = 1016;
            // 
            // lbldanzdy1
            // 
            this.lbldanzdy1.AutoSize = true;
            this.lbldanzdy1.Location = new Point(497, 53);
            this.lbldanzdy1.Name = "lbldanzdy1";
            this.lbldanzdy1.Size = new Size(63, 14);
            this.lbldanzdy1.TabIndex = 1015;
            this.lbldanzdy1.Text = "自己设置";
            // 
            // lnk_Fjgl
            // 
            this.lnk_Fjgl.AutoSize = true;
            this.lnk_Fjgl.ForeColor = Color.SteelBlue;
            this.lnk_Fjgl.LinkBehavior = LinkBehavior.NeverUnderline;
            this.lnk_Fjgl.LinkColor = Color.SteelBlue;
            this.lnk_Fjgl.Location = new Point(787, 23);
            this.lnk_Fjgl.Name = "lnk_Fjgl";
            this.lnk_Fjgl.Size = new Size(63, 14);
            this.lnk_Fjgl.TabIndex = 1013;
            this.lnk_Fjgl.TabStop = true;
            this.lnk_Fjgl.Text = "附件管理";
            this.lnk_Fjgl.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnk_Fjgl_LinkClicked);
            // 
            // cmbBomJs
            // 
            this.cmbBomJs.BackColor = Color.FromArgb(192, 255, 255);
            this.cmbBomJs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBomJs.FormattingEnabled = true;
            this.cmbBomJs.Items.AddRange(new object[] {
                "按1层BOM分析",
                "按2层BOM分析",
                "按3层BOM分析",
                "按4层BOM分析",
                "按5层BOM分析"});
            this.cmbBomJs.Location = new Point(804, 86);
            this.cmbBomJs.Name = "cmbBomJs";
            this.cmbBomJs.Size = new Size(118, 22);
            this.cmbBomJs.TabIndex = 101;
            // 
            // btn_Select
            // 
            this.btn_Select.FlatStyle = FlatStyle.Popup;
            this.btn_Select.Location = new Point(405, 49);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new Size(50, 23);
            this.btn_Select.TabIndex = 84;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new EventHandler(this.btn_Select_Click);
            // 
            // txtDanIDys
            // 
            this.txtDanIDys.BackColor = Color.FromArgb(192, 255, 255);
            this.txtDanIDys.FormattingEnabled = true;
            this.txtDanIDys.ImeMode = ImeMode.KatakanaHalf;
            this.txtDanIDys.Location = new Point(307, 19);
            this.txtDanIDys.Name = "txtDanIDys";
            this.txtDanIDys.Size = new Size(147, 22);
            this.txtDanIDys.TabIndex = 81;
            // 
            // chkBom
            // 
            this.chkBom.AutoSize = true;
            this.chkBom.ForeColor = Color.SteelBlue;
            this.chkBom.Location = new Point(871, 21);
            this.chkBom.Name = "chkBom";
            this.chkBom.Size = new Size(201, 18);
            this.chkBom.TabIndex = 80;
            this.chkBom.Text = "根据【BOM表】自动列出配件";
            this.chkBom.UseVisualStyleBackColor = true;
            this.chkBom.Visible = false;
            this.chkBom.CheckedChanged += new EventHandler(this.chkBom_CheckedChanged);
            // 
            // btcpbcp
            // 
            this.btcpbcp.FlatStyle = FlatStyle.Popup;
            this.btcpbcp.ForeColor = Color.Gray;
            this.btcpbcp.Location = new Point(215, 86);
            this.btcpbcp.Name = "btcpbcp";
            this.btcpbcp.Size = new Size(49, 23);
            this.btcpbcp.TabIndex = 79;
            this.btcpbcp.Text = "选择";
            this.btcpbcp.UseVisualStyleBackColor = true;
            this.btcpbcp.Click += new EventHandler(this.btcpbcp_Click);
            // 
            // btfx
            // 
            this.btfx.BackColor = Color.PaleTurquoise;
            this.btfx.Location = new Point(927, 85);
            this.btfx.Name = "btfx";
            this.btfx.Size = new Size(141, 26);
            this.btfx.TabIndex = 78;
            this.btfx.Text = "←分析所需配件数";
            this.btfx.UseVisualStyleBackColor = false;
            this.btfx.Click += new EventHandler(this.btfx_Click);
            // 
            // txtrkts
            // 
            this.txtrkts.BackColor = Color.FromArgb(192, 255, 255);
            this.txtrkts.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtrkts.ImeMode = ImeMode.KatakanaHalf;
            this.txtrkts.Location = new Point(738, 86);
            this.txtrkts.Name = "txtrkts";
            this.txtrkts.Size = new Size(61, 21);
            this.txtrkts.TabIndex = 76;
            this.txtrkts.Text = "1";
            this.txtrkts.TextAlign = HorizontalAlignment.Right;
            this.txtrkts.Leave += new EventHandler(this.txtrkts_Leave);
            // 
            // lblrkts
            // 
            this.lblrkts.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblrkts.AutoSize = true;
            this.lblrkts.ForeColor = Color.Red;
            this.lblrkts.Location = new Point(700, 91);
            this.lblrkts.Name = "lblrkts";
            this.lblrkts.Size = new Size(35, 14);
            this.lblrkts.TabIndex = 77;
            this.lblrkts.Text = "套数";
            // 
            // txtpmgg
            // 
            this.txtpmgg.BackColor = Color.FromArgb(192, 255, 255);
            this.txtpmgg.Enabled = false;
            this.txtpmgg.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtpmgg.ImeMode = ImeMode.KatakanaHalf;
            this.txtpmgg.Location = new Point(377, 86);
            this.txtpmgg.Name = "txtpmgg";
            this.txtpmgg.ReadOnly = true;
            this.txtpmgg.Size = new Size(304, 21);
            this.txtpmgg.TabIndex = 73;
            // 
            // lblpmgg
            // 
            this.lblpmgg.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblpmgg.AutoSize = true;
            this.lblpmgg.ForeColor = Color.Red;
            this.lblpmgg.Location = new Point(273, 91);
            this.lblpmgg.Name = "lblpmgg";
            this.lblpmgg.Size = new Size(98, 14);
            this.lblpmgg.TabIndex = 75;
            this.lblpmgg.Text = "产品品名/规格";
            // 
            // txtcpbcp
            // 
            this.txtcpbcp.BackColor = Color.FromArgb(192, 255, 255);
            this.txtcpbcp.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtcpbcp.ImeMode = ImeMode.KatakanaHalf;
            this.txtcpbcp.Location = new Point(97, 86);
            this.txtcpbcp.Name = "txtcpbcp";
            this.txtcpbcp.Size = new Size(115, 21);
            this.txtcpbcp.TabIndex = 72;
            // 
            // lblcpbcp
            // 
            this.lblcpbcp.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblcpbcp.AutoSize = true;
            this.lblcpbcp.ForeColor = Color.Red;
            this.lblcpbcp.Location = new Point(7, 91);
            this.lblcpbcp.Name = "lblcpbcp";
            this.lblcpbcp.Size = new Size(84, 14);
            this.lblcpbcp.TabIndex = 74;
            this.lblcpbcp.Text = "成品/半成品";
            // 
            // cmbXgdw
            // 
            this.cmbXgdw.BackColor = Color.FromArgb(192, 255, 255);
            this.cmbXgdw.FormattingEnabled = true;
            this.cmbXgdw.ImeMode = ImeMode.KatakanaHalf;
            this.cmbXgdw.Location = new Point(75, 49);
            this.cmbXgdw.Name = "cmbXgdw";
            this.cmbXgdw.Size = new Size(322, 22);
            this.cmbXgdw.TabIndex = 4;
            this.cmbXgdw.SelectedIndexChanged += new EventHandler(this.cmbXgdw_SelectedIndexChanged);
            this.cmbXgdw.TextChanged += new EventHandler(this.cmbXgdw_TextChanged);
            // 
            // lblckzdy1
            // 
            this.lblckzdy1.AutoSize = true;
            this.lblckzdy1.Location = new Point(243, 23);
            this.lblckzdy1.Name = "lblckzdy1";
            this.lblckzdy1.Size = new Size(63, 14);
            this.lblckzdy1.TabIndex = 58;
            this.lblckzdy1.Text = "原始单号";
            this.lblckzdy1.Click += new EventHandler(this.lblckzdy1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(6, 53);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 14);
            this.label1.TabIndex = 56;
            this.label1.Text = "生产部门";
            // 
            // dtRQ
            // 
            this.dtRQ.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtRQ.Format = DateTimePickerFormat.Custom;
            this.dtRQ.ImeMode = ImeMode.KatakanaHalf;
            this.dtRQ.Location = new Point(562, 19);
            this.dtRQ.Name = "dtRQ";
            this.dtRQ.Size = new Size(179, 23);
            this.dtRQ.TabIndex = 2;
            this.dtRQ.ValueChanged += new EventHandler(this.dtRQ_ValueChanged);
            // 
            // txtDanID
            // 
            this.txtDanID.BackColor = Color.FromArgb(192, 255, 255);
            this.txtDanID.ForeColor = SystemColors.WindowText;
            this.txtDanID.ImeMode = ImeMode.KatakanaHalf;
            this.txtDanID.Location = new Point(75, 19);
            this.txtDanID.MaxLength = 12;
            this.txtDanID.Name = "txtDanID";
            this.txtDanID.Size = new Size(147, 23);
            this.txtDanID.TabIndex = 0;
            // 
            // LblS03
            // 
            this.LblS03.AutoSize = true;
            this.LblS03.ForeColor = Color.Black;
            this.LblS03.Location = new Point(497, 23);
            this.LblS03.Name = "LblS03";
            this.LblS03.Size = new Size(63, 14);
            this.LblS03.TabIndex = 52;
            this.LblS03.Text = "单据日期";
            // 
            // LblS01
            // 
            this.LblS01.AutoSize = true;
            this.LblS01.ForeColor = Color.Black;
            this.LblS01.Location = new Point(6, 23);
            this.LblS01.Name = "LblS01";
            this.LblS01.Size = new Size(63, 14);
            this.LblS01.TabIndex = 51;
            this.LblS01.Text = "单据号码";
            // 
            // txtScan
            // 
            this.txtScan.BackColor = Color.FromArgb(192, 255, 255);
            this.txtScan.Font = new Font("宋体", 10.5F, FontStyle.Bold);
            this.txtScan.ForeColor = SystemColors.WindowText;
            this.txtScan.ImeMode = ImeMode.Disable;
            this.txtScan.Location = new Point(127, 14);
            this.txtScan.Name = "txtScan";
            this.txtScan.Size = new Size(277, 23);
            this.txtScan.TabIndex = 67;
            this.txtScan.Visible = false;
            this.txtScan.Click += new EventHandler(this.txtScan_Click);
            this.txtScan.KeyPress += new KeyPressEventHandler(this.txtScan_KeyPress);
            // 
            // chkScan
            // 
            this.chkScan.AutoSize = true;
            this.chkScan.Location = new Point(17, 17);
            this.chkScan.Name = "chkScan";
            this.chkScan.Size = new Size(110, 18);
            this.chkScan.TabIndex = 66;
            this.chkScan.Text = "条码扫描录入";
            this.chkScan.UseVisualStyleBackColor = true;
            this.chkScan.Click += new EventHandler(this.chkScan_Click);
            // 
            // chkCbjck
            // 
            this.chkCbjck.AutoSize = true;
            this.chkCbjck.Checked = true;
            this.chkCbjck.CheckState = CheckState.Checked;
            this.chkCbjck.Enabled = false;
            this.chkCbjck.ForeColor = Color.FromArgb(64, 64, 64);
            this.chkCbjck.Location = new Point(874, 17);
            this.chkCbjck.Name = "chkCbjck";
            this.chkCbjck.Size = new Size(208, 18);
            this.chkCbjck.TabIndex = 62;
            this.chkCbjck.Text = "成本价出库(出库价自动更新)";
            this.chkCbjck.UseVisualStyleBackColor = true;
            this.chkCbjck.Visible = false;
            this.chkCbjck.Click += new EventHandler(this.chkCbjck_Click);
            // 
            // LblS09
            // 
            this.LblS09.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.LblS09.AutoSize = true;
            this.LblS09.Location = new Point(321, 477);
            this.LblS09.Name = "LblS09";
            this.LblS09.Size = new Size(63, 14);
            this.LblS09.TabIndex = 52;
            this.LblS09.Text = "单据附注";
            this.LblS09.Click += new EventHandler(this.LblS09_Click);
            // 
            // txtDanBz
            // 
            this.txtDanBz.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtDanBz.BackColor = Color.FromArgb(192, 255, 255);
            this.txtDanBz.ImeMode = ImeMode.KatakanaHalf;
            this.txtDanBz.Location = new Point(387, 474);
            this.txtDanBz.Multiline = true;
            this.txtDanBz.Name = "txtDanBz";
            this.txtDanBz.Size = new Size(688, 24);
            this.txtDanBz.TabIndex = 6;
            // 
            // LblTitel
            // 
            this.LblTitel.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.LblTitel.ForeColor = Color.Blue;
            this.LblTitel.Location = new Point(258, 13);
            this.LblTitel.Name = "LblTitel";
            this.LblTitel.Size = new Size(547, 28);
            this.LblTitel.TabIndex = 36;
            this.LblTitel.Text = "【生产领料单】";
            this.LblTitel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblID
            // 
            this.LblID.AutoSize = true;
            this.LblID.Location = new Point(0, 210);
            this.LblID.Name = "LblID";
            this.LblID.Size = new Size(0, 14);
            this.LblID.TabIndex = 18;
            this.LblID.Visible = false;
            // 
            // btnDelRow
            // 
            this.btnDelRow.FlatStyle = FlatStyle.Flat;
            this.btnDelRow.Image = Properties.Resources.del1;
            this.btnDelRow.Location = new Point(1025, 224);
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.Size = new Size(30, 27);
            this.btnDelRow.TabIndex = 65;
            this.btnDelRow.UseVisualStyleBackColor = true;
            this.btnDelRow.Click += new EventHandler(this.btnDelRow_Click);
            // 
            // Tp01
            // 
            this.Tp01.Controls.Add(this.dgvDanList);
            this.Tp01.Controls.Add(this.GpbXm);
            this.Tp01.Controls.Add(this.CmbDjlxCz);
            this.Tp01.Controls.Add(this.LblS03cz);
            this.Tp01.Controls.Add(this.cmbDjlxGxf);
            this.Tp01.Controls.Add(this.linkLabel1);
            this.Tp01.Location = new Point(4, 24);
            this.Tp01.Name = "Tp01";
            this.Tp01.Padding = new Padding(3);
            this.Tp01.Size = new Size(1093, 511);
            this.Tp01.TabIndex = 0;
            this.Tp01.Text = "列表信息";
            this.Tp01.UseVisualStyleBackColor = true;
            // 
            // dgvDanList
            // 
            this.dgvDanList.AllowUserToDeleteRows = false;
            this.dgvDanList.AllowUserToOrderColumns = true;
            this.dgvDanList.AllowUserToResizeRows = false;
            this.dgvDanList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvDanList.BackgroundColor = Color.White;
            this.dgvDanList.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle16.BackColor = SystemColors.Control;
            dataGridViewCellStyle16.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            this.dgvDanList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvDanList.ColumnHeadersHeight = 25;
            this.dgvDanList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDanList.Columns.AddRange(new DataGridViewColumn[] {
                this.chk,
                this.dandh,
                this.danysdh,
                this.danzdy1,
                this.danzdy2,
                this.danfsrq,
                this.dandjlx,
                this.danxgdw,
                this.dansl,
                this.danje,
                this.danjbr,
                this.danfz,
                this.zkl,
                this.ysje,
                this.xsje,
                this.jsfs,
                this.st,
                this.ddhm,
                this.scdh,
                this.danshr,
                this.shrq,
                this.zdrq});
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = SystemColors.Window;
            dataGridViewCellStyle17.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = SystemColors.InactiveCaptionText;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.False;
            this.dgvDanList.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvDanList.Location = new Point(6, 125);
            this.dgvDanList.Name = "dgvDanList";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = SystemColors.Control;
            dataGridViewCellStyle18.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = Color.Black;
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.InactiveCaptionText;
            dataGridViewCellStyle18.SelectionForeColor = Color.Black;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            this.dgvDanList.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvDanList.RowHeadersVisible = false;
            this.dgvDanList.RowHeadersWidth = 25;
            dataGridViewCellStyle19.ForeColor = Color.Black;
            dataGridViewCellStyle19.SelectionBackColor = Color.Lavender;
            dataGridViewCellStyle19.SelectionForeColor = Color.OrangeRed;
            this.dgvDanList.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvDanList.RowTemplate.Height = 23;
            this.dgvDanList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanList.Size = new Size(1079, 376);
            this.dgvDanList.TabIndex = 8;
            this.dgvDanList.CellClick += new DataGridViewCellEventHandler(this.dgvDanList_CellClick);
            this.dgvDanList.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDanList_CellDoubleClick);
            this.dgvDanList.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvDanList_CellMouseDown);
            this.dgvDanList.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgvDanList_CellMouseUp);
            this.dgvDanList.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvDanList_ColumnHeaderMouseClick);
            this.dgvDanList.CurrentCellDirtyStateChanged += new EventHandler(this.dgvDanList_CurrentCellDirtyStateChanged);
            this.dgvDanList.SortCompare += new DataGridViewSortCompareEventHandler(this.dgvDanList_SortCompare);
            // 
            // chk
            // 
            this.chk.FillWeight = 30F;
            this.chk.Frozen = true;
            this.chk.HeaderText = "全选";
            this.chk.Name = "chk";
            this.chk.Width = 40;
            // 
            // dandh
            // 
            this.dandh.FillWeight = 80F;
            this.dandh.Frozen = true;
            this.dandh.HeaderText = "单据号码";
            this.dandh.Name = "dandh";
            this.dandh.ReadOnly = true;
            // 
            // danysdh
            // 
            this.danysdh.HeaderText = "原始单号";
            this.danysdh.Name = "danysdh";
            this.danysdh.ReadOnly = true;
            this.danysdh.Width = 120;
            // 
            // danzdy1
            // 
            this.danzdy1.HeaderText = "自己设置";
            this.danzdy1.Name = "danzdy1";
            // 
            // danzdy2
            // 
            this.danzdy2.HeaderText = "自己设置";
            this.danzdy2.Name = "danzdy2";
            // 
            // danfsrq
            // 
            this.danfsrq.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.danfsrq.HeaderText = "发生日期";
            this.danfsrq.Name = "danfsrq";
            this.danfsrq.ReadOnly = true;
            this.danfsrq.Width = 88;
            // 
            // dandjlx
            // 
            this.dandjlx.HeaderText = "单据类型";
            this.dandjlx.Name = "dandjlx";
            this.dandjlx.ReadOnly = true;
            this.dandjlx.Visible = false;
            this.dandjlx.Width = 80;
            // 
            // danxgdw
            // 
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.danxgdw.DefaultCellStyle = dataGridViewCellStyle20;
            this.danxgdw.HeaderText = "生产部门";
            this.danxgdw.Name = "danxgdw";
            this.danxgdw.ReadOnly = true;
            this.danxgdw.Width = 180;
            // 
            // dansl
            // 
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dansl.DefaultCellStyle = dataGridViewCellStyle21;
            this.dansl.HeaderText = "数量";
            this.dansl.Name = "dansl";
            this.dansl.ReadOnly = true;
            this.dansl.Width = 80;
            // 
            // danje
            // 
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.danje.DefaultCellStyle = dataGridViewCellStyle22;
            this.danje.HeaderText = "金额";
            this.danje.Name = "danje";
            this.danje.ReadOnly = true;
            this.danje.Width = 80;
            // 
            // danjbr
            // 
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
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.zkl.DefaultCellStyle = dataGridViewCellStyle23;
            this.zkl.HeaderText = "折扣";
            this.zkl.Name = "zkl";
            this.zkl.Visible = false;
            this.zkl.Width = 80;
            // 
            // ysje
            // 
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ysje.DefaultCellStyle = dataGridViewCellStyle24;
            this.ysje.HeaderText = "应收金额";
            this.ysje.Name = "ysje";
            this.ysje.Visible = false;
            // 
            // xsje
            // 
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.xsje.DefaultCellStyle = dataGridViewCellStyle25;
            this.xsje.HeaderText = "现收金额";
            this.xsje.Name = "xsje";
            this.xsje.Visible = false;
            this.xsje.Width = 80;
            // 
            // jsfs
            // 
            this.jsfs.HeaderText = "结算方式";
            this.jsfs.Name = "jsfs";
            this.jsfs.Visible = false;
            // 
            // st
            // 
            this.st.HeaderText = "st";
            this.st.Name = "st";
            this.st.Visible = false;
            // 
            // ddhm
            // 
            this.ddhm.HeaderText = "生产单号";
            this.ddhm.Name = "ddhm";
            this.ddhm.Visible = false;
            this.ddhm.Width = 80;
            // 
            // scdh
            // 
            this.scdh.HeaderText = "生产单号";
            this.scdh.Name = "scdh";
            this.scdh.Visible = false;
            // 
            // danshr
            // 
            this.danshr.HeaderText = "审核人";
            this.danshr.Name = "danshr";
            // 
            // shrq
            // 
            this.shrq.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.shrq.HeaderText = "审核日期";
            this.shrq.Name = "shrq";
            this.shrq.Width = 88;
            // 
            // zdrq
            // 
            this.zdrq.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.zdrq.HeaderText = "制单日期";
            this.zdrq.Name = "zdrq";
            this.zdrq.Width = 88;
            // 
            // GpbXm
            // 
            this.GpbXm.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GpbXm.Controls.Add(this.txtdanzdy2_cz);
            this.GpbXm.Controls.Add(this.cmbDanzdy2Gxf);
            this.GpbXm.Controls.Add(this.lbldanzdy2_cz);
            this.GpbXm.Controls.Add(this.txtdanzdy1_cz);
            this.GpbXm.Controls.Add(this.cmbDanzdy1Gxf);
            this.GpbXm.Controls.Add(this.lbldanzdy1_cz);
            this.GpbXm.Controls.Add(this.cmbRqTjfw);
            this.GpbXm.Controls.Add(this.lnk_SxJe);
            this.GpbXm.Controls.Add(this.cmbShzt);
            this.GpbXm.Controls.Add(this.cmbScdhCz);
            this.GpbXm.Controls.Add(this.gxfScdh);
            this.GpbXm.Controls.Add(this.label2);
            this.GpbXm.Controls.Add(this.CmbYsdhCz);
            this.GpbXm.Controls.Add(this.CmbDjfzCz);
            this.GpbXm.Controls.Add(this.cmbDhCz);
            this.GpbXm.Controls.Add(this.cmbJeCz);
            this.GpbXm.Controls.Add(this.cmbSlCz);
            this.GpbXm.Controls.Add(this.cmbJbrGxf);
            this.GpbXm.Controls.Add(this.cmbDjhmGxf);
            this.GpbXm.Controls.Add(this.cmbYsdhGxf);
            this.GpbXm.Controls.Add(this.cmbDjfzGxf);
            this.GpbXm.Controls.Add(this.cmbXgdwGxf);
            this.GpbXm.Controls.Add(this.cmbJeGxf);
            this.GpbXm.Controls.Add(this.cmbSlgxf);
            this.GpbXm.Controls.Add(this.label4);
            this.GpbXm.Controls.Add(this.label5);
            this.GpbXm.Controls.Add(this.dtTo);
            this.GpbXm.Controls.Add(this.dtFrom);
            this.GpbXm.Controls.Add(this.Bt_Cz);
            this.GpbXm.Controls.Add(this.cmbXgdwCz);
            this.GpbXm.Controls.Add(this.CmbJbrCz);
            this.GpbXm.Controls.Add(this.LblS08cz);
            this.GpbXm.Controls.Add(this.LblS01cz);
            this.GpbXm.Controls.Add(this.LblS06cz);
            this.GpbXm.Controls.Add(this.LblS04cz);
            this.GpbXm.Controls.Add(this.LblS02cz);
            this.GpbXm.Controls.Add(this.LblS05cz);
            this.GpbXm.ForeColor = Color.Gray;
            this.GpbXm.Location = new Point(7, 7);
            this.GpbXm.Name = "GpbXm";
            this.GpbXm.Size = new Size(1079, 111);
            this.GpbXm.TabIndex = 9;
            this.GpbXm.TabStop = false;
            this.GpbXm.Text = "操作步骤： ①输入查找条件 ②选择关系符 ③点击查找按钮";
            // 
            // txtdanzdy2_cz
            // 
            this.txtdanzdy2_cz.FormattingEnabled = true;
            this.txtdanzdy2_cz.ImeMode = ImeMode.KatakanaHalf;
            this.txtdanzdy2_cz.Location = new Point(960, 50);
            this.txtdanzdy2_cz.Name = "txtdanzdy2_cz";
            this.txtdanzdy2_cz.Size = new Size(115, 22);
            this.txtdanzdy2_cz.TabIndex = 67;
            // 
            // cmbDanzdy2Gxf
            // 
            this.cmbDanzdy2Gxf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDanzdy2Gxf.FormattingEnabled = true;
            this.cmbDanzdy2Gxf.Items.AddRange(new object[] {
                "",
                "包含",
                "等于",
                "不等于"});
            this.cmbDanzdy2Gxf.Location = new Point(886, 50);
            this.cmbDanzdy2Gxf.Name = "cmbDanzdy2Gxf";
            this.cmbDanzdy2Gxf.Size = new Size(73, 22);
            this.cmbDanzdy2Gxf.TabIndex = 65;
            // 
            // lbldanzdy2_cz
            // 
            this.lbldanzdy2_cz.AutoSize = true;
            this.lbldanzdy2_cz.Location = new Point(821, 54);
            this.lbldanzdy2_cz.Name = "lbldanzdy2_cz";
            this.lbldanzdy2_cz.Size = new Size(63, 14);
            this.lbldanzdy2_cz.TabIndex = 66;
            this.lbldanzdy2_cz.Text = "自己设置";
            // 
            // txtdanzdy1_cz
            // 
            this.txtdanzdy1_cz.FormattingEnabled = true;
            this.txtdanzdy1_cz.ImeMode = ImeMode.KatakanaHalf;
            this.txtdanzdy1_cz.Location = new Point(960, 21);
            this.txtdanzdy1_cz.Name = "txtdanzdy1_cz";
            this.txtdanzdy1_cz.Size = new Size(115, 22);
            this.txtdanzdy1_cz.TabIndex = 64;
            // 
            // cmbDanzdy1Gxf
            // 
            this.cmbDanzdy1Gxf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDanzdy1Gxf.FormattingEnabled = true;
            this.cmbDanzdy1Gxf.Items.AddRange(new object[] {
                "",
                "包含",
                "等于",
                "不等于"});
            this.cmbDanzdy1Gxf.Location = new Point(886, 21);
            this.cmbDanzdy1Gxf.Name = "cmbDanzdy1Gxf";
            this.cmbDanzdy1Gxf.Size = new Size(73, 22);
            this.cmbDanzdy1Gxf.TabIndex = 62;
            // 
            // lbldanzdy1_cz
            // 
            this.lbldanzdy1_cz.AutoSize = true;
            this.lbldanzdy1_cz.Location = new Point(821, 25);
            this.lbldanzdy1_cz.Name = "lbldanzdy1_cz";
            this.lbldanzdy1_cz.Size = new Size(63, 14);
            this.lbldanzdy1_cz.TabIndex = 63;
            this.lbldanzdy1_cz.Text = "自己设置";
            // 
            // cmbRqTjfw
            // 
            this.cmbRqTjfw.ForeColor = Color.Blue;
            this.cmbRqTjfw.FormattingEnabled = true;
            this.cmbRqTjfw.Items.AddRange(new object[] {
                "日期：",
                "本月",
                "上月",
                "近1月",
                "近2月",
                "近3月",
                "近6月",
                "本年",
                "上年",
                "近1年",
                "全部"});
            this.cmbRqTjfw.Location = new Point(5, 21);
            this.cmbRqTjfw.Name = "cmbRqTjfw";
            this.cmbRqTjfw.Size = new Size(60, 22);
            this.cmbRqTjfw.TabIndex = 61;
            this.cmbRqTjfw.Text = "日期：";
            this.cmbRqTjfw.SelectedIndexChanged += new EventHandler(this.cmbRqTjfw_SelectedIndexChanged);
            // 
            // lnk_SxJe
            // 
            this.lnk_SxJe.AutoSize = true;
            this.lnk_SxJe.LinkColor = Color.FromArgb(128, 128, 255);
            this.lnk_SxJe.Location = new Point(694, 127);
            this.lnk_SxJe.Name = "lnk_SxJe";
            this.lnk_SxJe.Size = new Size(133, 14);
            this.lnk_SxJe.TabIndex = 60;
            this.lnk_SxJe.TabStop = true;
            this.lnk_SxJe.Text = "金额不对?点我刷新!";
            this.lnk_SxJe.Click += new EventHandler(this.lnk_SxJe_Click);
            // 
            // cmbShzt
            // 
            this.cmbShzt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbShzt.FormattingEnabled = true;
            this.cmbShzt.ImeMode = ImeMode.KatakanaHalf;
            this.cmbShzt.Items.AddRange(new object[] {
                "未审核",
                "已审核",
                "全部"});
            this.cmbShzt.Location = new Point(824, 79);
            this.cmbShzt.Name = "cmbShzt";
            this.cmbShzt.Size = new Size(122, 22);
            this.cmbShzt.TabIndex = 58;
            // 
            // cmbScdhCz
            // 
            this.cmbScdhCz.FormattingEnabled = true;
            this.cmbScdhCz.ImeMode = ImeMode.KatakanaHalf;
            this.cmbScdhCz.Location = new Point(467, 79);
            this.cmbScdhCz.Name = "cmbScdhCz";
            this.cmbScdhCz.Size = new Size(128, 22);
            this.cmbScdhCz.TabIndex = 54;
            // 
            // gxfScdh
            // 
            this.gxfScdh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfScdh.FormattingEnabled = true;
            this.gxfScdh.Items.AddRange(new object[] {
                "",
                "包含",
                "等于"});
            this.gxfScdh.Location = new Point(393, 79);
            this.gxfScdh.Name = "gxfScdh";
            this.gxfScdh.Size = new Size(73, 22);
            this.gxfScdh.TabIndex = 52;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(328, 83);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 14);
            this.label2.TabIndex = 53;
            this.label2.Text = "生产单号";
            // 
            // CmbYsdhCz
            // 
            this.CmbYsdhCz.FormattingEnabled = true;
            this.CmbYsdhCz.ImeMode = ImeMode.KatakanaHalf;
            this.CmbYsdhCz.Location = new Point(467, 50);
            this.CmbYsdhCz.Name = "CmbYsdhCz";
            this.CmbYsdhCz.Size = new Size(128, 22);
            this.CmbYsdhCz.TabIndex = 48;
            // 
            // CmbDjfzCz
            // 
            this.CmbDjfzCz.ImeMode = ImeMode.KatakanaHalf;
            this.CmbDjfzCz.Location = new Point(141, 79);
            this.CmbDjfzCz.Name = "CmbDjfzCz";
            this.CmbDjfzCz.Size = new Size(179, 23);
            this.CmbDjfzCz.TabIndex = 47;
            // 
            // cmbDhCz
            // 
            this.cmbDhCz.BackColor = Color.FromArgb(192, 255, 255);
            this.cmbDhCz.ImeMode = ImeMode.KatakanaHalf;
            this.cmbDhCz.Location = new Point(467, 21);
            this.cmbDhCz.Name = "cmbDhCz";
            this.cmbDhCz.Size = new Size(128, 23);
            this.cmbDhCz.TabIndex = 45;
            // 
            // cmbJeCz
            // 
            this.cmbJeCz.ImeMode = ImeMode.KatakanaHalf;
            this.cmbJeCz.Location = new Point(729, 50);
            this.cmbJeCz.Name = "cmbJeCz";
            this.cmbJeCz.Size = new Size(86, 23);
            this.cmbJeCz.TabIndex = 44;
            // 
            // cmbSlCz
            // 
            this.cmbSlCz.ImeMode = ImeMode.KatakanaHalf;
            this.cmbSlCz.Location = new Point(729, 21);
            this.cmbSlCz.Name = "cmbSlCz";
            this.cmbSlCz.Size = new Size(86, 23);
            this.cmbSlCz.TabIndex = 43;
            // 
            // cmbJbrGxf
            // 
            this.cmbJbrGxf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbJbrGxf.FormattingEnabled = true;
            this.cmbJbrGxf.Items.AddRange(new object[] {
                "",
                "包含",
                "等于",
                "不等于"});
            this.cmbJbrGxf.Location = new Point(655, 79);
            this.cmbJbrGxf.Name = "cmbJbrGxf";
            this.cmbJbrGxf.Size = new Size(73, 22);
            this.cmbJbrGxf.TabIndex = 15;
            // 
            // cmbDjhmGxf
            // 
            this.cmbDjhmGxf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDjhmGxf.FormattingEnabled = true;
            this.cmbDjhmGxf.Items.AddRange(new object[] {
                "",
                "包含",
                "等于",
                "不等于"});
            this.cmbDjhmGxf.Location = new Point(393, 21);
            this.cmbDjhmGxf.Name = "cmbDjhmGxf";
            this.cmbDjhmGxf.Size = new Size(73, 22);
            this.cmbDjhmGxf.TabIndex = 10;
            // 
            // cmbYsdhGxf
            // 
            this.cmbYsdhGxf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbYsdhGxf.FormattingEnabled = true;
            this.cmbYsdhGxf.Items.AddRange(new object[] {
                "",
                "包含",
                "等于",
                "不等于"});
            this.cmbYsdhGxf.Location = new Point(393, 50);
            this.cmbYsdhGxf.Name = "cmbYsdhGxf";
            this.cmbYsdhGxf.Size = new Size(73, 22);
            this.cmbYsdhGxf.TabIndex = 11;
            // 
            // cmbDjfzGxf
            // 
            this.cmbDjfzGxf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDjfzGxf.FormattingEnabled = true;
            this.cmbDjfzGxf.Items.AddRange(new object[] {
                "",
                "包含",
                "等于",
                "不等于"});
            this.cmbDjfzGxf.Location = new Point(66, 79);
            this.cmbDjfzGxf.Name = "cmbDjfzGxf";
            this.cmbDjfzGxf.Size = new Size(73, 22);
            this.cmbDjfzGxf.TabIndex = 9;
            // 
            // cmbXgdwGxf
            // 
            this.cmbXgdwGxf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbXgdwGxf.FormattingEnabled = true;
            this.cmbXgdwGxf.Items.AddRange(new object[] {
                "",
                "包含",
                "等于",
                "不等于"});
            this.cmbXgdwGxf.Location = new Point(66, 50);
            this.cmbXgdwGxf.Name = "cmbXgdwGxf";
            this.cmbXgdwGxf.Size = new Size(73, 22);
            this.cmbXgdwGxf.TabIndex = 8;
            // 
            // cmbJeGxf
            // 
            this.cmbJeGxf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbJeGxf.FormattingEnabled = true;
            this.cmbJeGxf.Items.AddRange(new object[] {
                "",
                "大于",
                "小于",
                "等于",
                "不等于"});
            this.cmbJeGxf.Location = new Point(655, 50);
            this.cmbJeGxf.Name = "cmbJeGxf";
            this.cmbJeGxf.Size = new Size(73, 22);
            this.cmbJeGxf.TabIndex = 14;
            // 
            // cmbSlgxf
            // 
            this.cmbSlgxf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSlgxf.FormattingEnabled = true;
            this.cmbSlgxf.Items.AddRange(new object[] {
                "",
                "大于",
                "小于",
                "等于",
                "不等于"});
            this.cmbSlgxf.Location = new Point(655, 21);
            this.cmbSlgxf.Name = "cmbSlgxf";
            this.cmbSlgxf.Size = new Size(73, 22);
            this.cmbSlgxf.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(605, 25);
            this.label4.Name = "label4";
            this.label4.Size = new Size(35, 14);
            this.label4.TabIndex = 41;
            this.label4.Text = "数量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(605, 54);
            this.label5.Name = "label5";
            this.label5.Size = new Size(35, 14);
            this.label5.TabIndex = 42;
            this.label5.Text = "金额";
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = DateTimePickerFormat.Custom;
            this.dtTo.Location = new Point(205, 21);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new Size(115, 23);
            this.dtTo.TabIndex = 40;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = DateTimePickerFormat.Custom;
            this.dtFrom.Location = new Point(66, 21);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new Size(115, 23);
            this.dtFrom.TabIndex = 39;
            // 
            // Bt_Cz
            // 
            this.Bt_Cz.BackColor = Color.PaleTurquoise;
            this.Bt_Cz.ForeColor = Color.Black;
            this.Bt_Cz.Location = new Point(947, 77);
            this.Bt_Cz.Name = "Bt_Cz";
            this.Bt_Cz.Size = new Size(128, 26);
            this.Bt_Cz.TabIndex = 16;
            this.Bt_Cz.Text = "←按条件查找(&S)";
            this.Bt_Cz.UseVisualStyleBackColor = false;
            this.Bt_Cz.Click += new EventHandler(this.Bt_Cz_Click);
            // 
            // cmbXgdwCz
            // 
            this.cmbXgdwCz.FormattingEnabled = true;
            this.cmbXgdwCz.ImeMode = ImeMode.KatakanaHalf;
            this.cmbXgdwCz.Location = new Point(141, 50);
            this.cmbXgdwCz.Name = "cmbXgdwCz";
            this.cmbXgdwCz.Size = new Size(179, 22);
            this.cmbXgdwCz.TabIndex = 0;
            // 
            // CmbJbrCz
            // 
            this.CmbJbrCz.FormattingEnabled = true;
            this.CmbJbrCz.ImeMode = ImeMode.KatakanaHalf;
            this.CmbJbrCz.Location = new Point(729, 79);
            this.CmbJbrCz.Name = "CmbJbrCz";
            this.CmbJbrCz.Size = new Size(86, 22);
            this.CmbJbrCz.TabIndex = 7;
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new Point(184, 25);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new Size(21, 14);
            this.LblS08cz.TabIndex = 26;
            this.LblS08cz.Text = "至";
            // 
            // LblS01cz
            // 
            this.LblS01cz.AutoSize = true;
            this.LblS01cz.Location = new Point(328, 25);
            this.LblS01cz.Name = "LblS01cz";
            this.LblS01cz.Size = new Size(63, 14);
            this.LblS01cz.TabIndex = 18;
            this.LblS01cz.Text = "单据号码";
            this.LblS01cz.Click += new EventHandler(this.LblS01cz_Click);
            // 
            // LblS06cz
            // 
            this.LblS06cz.AutoSize = true;
            this.LblS06cz.Location = new Point(5, 83);
            this.LblS06cz.Name = "LblS06cz";
            this.LblS06cz.Size = new Size(63, 14);
            this.LblS06cz.TabIndex = 24;
            this.LblS06cz.Text = "单据附注";
            // 
            // LblS04cz
            // 
            this.LblS04cz.AutoSize = true;
            this.LblS04cz.Location = new Point(5, 54);
            this.LblS04cz.Name = "LblS04cz";
            this.LblS04cz.Size = new Size(63, 14);
            this.LblS04cz.TabIndex = 25;
            this.LblS04cz.Text = "生产部门";
            // 
            // LblS02cz
            // 
            this.LblS02cz.AutoSize = true;
            this.LblS02cz.Location = new Point(328, 54);
            this.LblS02cz.Name = "LblS02cz";
            this.LblS02cz.Size = new Size(63, 14);
            this.LblS02cz.TabIndex = 23;
            this.LblS02cz.Text = "原始单号";
            // 
            // LblS05cz
            // 
            this.LblS05cz.AutoSize = true;
            this.LblS05cz.Location = new Point(605, 83);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new Size(49, 14);
            this.LblS05cz.TabIndex = 20;
            this.LblS05cz.Text = "制单人";
            // 
            // CmbDjlxCz
            // 
            this.CmbDjlxCz.FormattingEnabled = true;
            this.CmbDjlxCz.ImeMode = ImeMode.KatakanaHalf;
            this.CmbDjlxCz.Location = new Point(482, 278);
            this.CmbDjlxCz.Name = "CmbDjlxCz";
            this.CmbDjlxCz.Size = new Size(86, 22);
            this.CmbDjlxCz.TabIndex = 4;
            this.CmbDjlxCz.Visible = false;
            // 
            // LblS03cz
            // 
            this.LblS03cz.AutoSize = true;
            this.LblS03cz.Location = new Point(347, 283);
            this.LblS03cz.Name = "LblS03cz";
            this.LblS03cz.Size = new Size(63, 14);
            this.LblS03cz.TabIndex = 19;
            this.LblS03cz.Text = "单据类型";
            this.LblS03cz.Visible = false;
            // 
            // cmbDjlxGxf
            // 
            this.cmbDjlxGxf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDjlxGxf.FormattingEnabled = true;
            this.cmbDjlxGxf.Items.AddRange(new object[] {
                "",
                "包含",
                "等于",
                "不等于"});
            this.cmbDjlxGxf.Location = new Point(407, 278);
            this.cmbDjlxGxf.Name = "cmbDjlxGxf";
            this.cmbDjlxGxf.Size = new Size(73, 22);
            this.cmbDjlxGxf.TabIndex = 12;
            this.cmbDjlxGxf.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new Point(778, 235);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(0, 14);
            this.linkLabel1.TabIndex = 59;
            // 
            // Tc
            // 
            this.Tc.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Tc.Controls.Add(this.Tp01);
            this.Tc.Controls.Add(this.Tp02);
            this.Tc.Location = new Point(0, 33);
            this.Tc.Name = "Tc";
            this.Tc.SelectedIndex = 0;
            this.Tc.Size = new Size(1101, 539);
            this.Tc.TabIndex = 6;
            this.Tc.Selecting += new TabControlCancelEventHandler(this.Tc_Selecting);
            this.Tc.Selected += new TabControlEventHandler(this.Tc_Selected);
            // 
            // MeuDgvDetail
            // 
            this.MeuDgvDetail.ImageScalingSize = new Size(24, 24);
            this.MeuDgvDetail.Items.AddRange(new ToolStripItem[] {
                this.meuDelRow});
            this.MeuDgvDetail.Name = "MeuDgvDetail";
            this.MeuDgvDetail.Size = new Size(113, 26);
            // 
            // meuDelRow
            // 
            this.meuDelRow.Name = "meuDelRow";
            this.meuDelRow.Size = new Size(112, 22);
            this.meuDelRow.Text = "删除行";
            // 
            // rMnu_dgvdanlist
            // 
            this.rMnu_dgvdanlist.ImageScalingSize = new Size(24, 24);
            this.rMnu_dgvdanlist.Items.AddRange(new ToolStripItem[] {
                this.rMnu01});
            this.rMnu_dgvdanlist.Name = "rMnu";
            this.rMnu_dgvdanlist.Size = new Size(161, 26);
            // 
            // rMnu01
            // 
            this.rMnu01.Name = "rMnu01";
            this.rMnu01.Size = new Size(160, 22);
            this.rMnu01.Text = "复制单元格内容";
            this.rMnu01.Click += new EventHandler(this.rMnu01_Click);
            // 
            // tcmenu_copy
            // 
            this.tcmenu_copy.ImageScalingSize = new Size(24, 24);
            this.tcmenu_copy.Items.AddRange(new ToolStripItem[] {
                this.menu01});
            this.tcmenu_copy.Name = "rMnu_dandetail";
            this.tcmenu_copy.Size = new Size(101, 26);
            // 
            // menu01
            // 
            this.menu01.Name = "menu01";
            this.menu01.Size = new Size(100, 22);
            this.menu01.Text = "复制";
            this.menu01.Click += new EventHandler(this.rMnu_dgvdandetail_01_Click);
            // 
            // ztl
            // 
            this.ztl.ImageScalingSize = new Size(24, 24);
            this.ztl.Items.AddRange(new ToolStripItem[] {
                this.lnk_colsorder_save,
                this.lnk_colsorder_reset,
                this.tsbSetCol,
                this.ztl_lbl1,
                this.ztl_lbl2,
                this.ztl_runtime});
            this.ztl.Location = new Point(0, 579);
            this.ztl.Name = "ztl";
            this.ztl.Padding = new Padding(1, 0, 16, 0);
            this.ztl.Size = new Size(1099, 26);
            this.ztl.TabIndex = 7;
            this.ztl.Text = "statusStrip1";
            // 
            // lnk_colsorder_save
            // 
            this.lnk_colsorder_save.ForeColor = Color.Red;
            this.lnk_colsorder_save.LinkColor = Color.SteelBlue;
            this.lnk_colsorder_save.Name = "lnk_colsorder_save";
            this.lnk_colsorder_save.Size = new Size(68, 21);
            this.lnk_colsorder_save.Text = "保存列样式";
            this.lnk_colsorder_save.Click += new EventHandler(this.lnk_colsorder_save_Click);
            // 
            // lnk_colsorder_reset
            // 
            this.lnk_colsorder_reset.ForeColor = Color.FromArgb(0, 192, 0);
            this.lnk_colsorder_reset.LinkColor = Color.Gray;
            this.lnk_colsorder_reset.Name = "lnk_colsorder_reset";
            this.lnk_colsorder_reset.Size = new Size(68, 21);
            this.lnk_colsorder_reset.Text = "重置列样式";
            this.lnk_colsorder_reset.Click += new EventHandler(this.lnk_colsorder_reset_Click);
            // 
            // tsbSetCol
            // 
            this.tsbSetCol.ForeColor = Color.Blue;
            this.tsbSetCol.LinkColor = Color.FromArgb(255, 128, 0);
            this.tsbSetCol.Name = "tsbSetCol";
            this.tsbSetCol.Size = new Size(85, 21);
            this.tsbSetCol.Text = "设置列宽/显隐";
            this.tsbSetCol.Click += new EventHandler(this.tsbSetCol_Click);
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new Size(561, 21);
            this.ztl_lbl1.Spring = true;
            // 
            // ztl_lbl2
            // 
            this.ztl_lbl2.AutoSize = false;
            this.ztl_lbl2.ForeColor = Color.FromArgb(128, 128, 255);
            this.ztl_lbl2.Name = "ztl_lbl2";
            this.ztl_lbl2.Size = new Size(100, 21);
            this.ztl_lbl2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ztl_runtime
            // 
            this.ztl_runtime.AutoSize = false;
            this.ztl_runtime.Name = "ztl_runtime";
            this.ztl_runtime.Size = new Size(200, 21);
            this.ztl_runtime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // FrmC_scll
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1099, 605);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.Tc);
            this.Controls.Add(this.TSxm);
            this.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmC_scll";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【生产领料单】←(主要用于根据生产单进行领料、退料等操作)";
            this.FormClosing += new FormClosingEventHandler(this.FrmC_scll_FormClosing);
            this.Load += new EventHandler(this.FrmC_scll_Load);
            this.TSxm.ResumeLayout(false);
            this.TSxm.PerformLayout();
            this.Tp02.ResumeLayout(false);
            this.Tp02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.gp02.ResumeLayout(false);
            this.gp02.PerformLayout();
            this.Tp01.ResumeLayout(false);
            this.Tp01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanList)).EndInit();
            this.GpbXm.ResumeLayout(false);
            this.GpbXm.PerformLayout();
            this.Tc.ResumeLayout(false);
            this.MeuDgvDetail.ResumeLayout(false);
            this.rMnu_dgvdanlist.ResumeLayout(false);
            this.tcmenu_copy.ResumeLayout(false);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
