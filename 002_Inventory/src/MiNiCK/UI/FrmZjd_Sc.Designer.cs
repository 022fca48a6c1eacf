using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using Microsoft.VisualBasic;
using belbenor;
using System.Web;
using System.Management;

namespace MiNiCK.UI
{
    /// <summary>
    /// 窗体：质检单
    /// </summary>
    public partial class FrmZjd_Sc : Form
    {
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 初始化设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZjd_Sc));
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
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbZJ = new System.Windows.Forms.ToolStripButton();
            this.tsbXG = new System.Windows.Forms.ToolStripButton();
            this.tsbSC = new System.Windows.Forms.ToolStripButton();
            this.tsbXgBC = new System.Windows.Forms.ToolStripButton();
            this.tsbBC = new System.Windows.Forms.ToolStripButton();
            this.tsbQX = new System.Windows.Forms.ToolStripButton();
            this.tsbSh = new System.Windows.Forms.ToolStripButton();
            this.tsbFs = new System.Windows.Forms.ToolStripButton();
            this.tsbDY = new System.Windows.Forms.ToolStripDropDownButton();
            this.printdanlb01b = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint21_24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem68 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem69 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem60 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem62 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_rkmx_240x140 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_rkmx_240x140_sl = new System.Windows.Forms.ToolStripMenuItem();
            this.打印240x280ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem65 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem66 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印加一列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem56 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem59 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印加二列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标准格式ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.仅有数量ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印加三列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标准格式ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.仅有数量ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintA5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintA5_bz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintA5_sl = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintMyself_Mx = new System.Windows.Forms.ToolStripMenuItem();
            this.rkdmx_print_zdy1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rkdmx_print_zdy2 = new System.Windows.Forms.ToolStripMenuItem();
            this.rkdmx_print_zdy3 = new System.Windows.Forms.ToolStripMenuItem();
            this.rkdmx_print_zdy4 = new System.Windows.Forms.ToolStripMenuItem();
            this.rkdmx_print_zdy5 = new System.Windows.Forms.ToolStripMenuItem();
            this.bt_Print_pos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintZsEwm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintZsEwm1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem63 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem64 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem67 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintZsEwm2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem57 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem58 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem61 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.p自定义纸张设置工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义纸张设置方法教程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.tsbDr = new System.Windows.Forms.ToolStripButton();
            this.tsb_YunDaochu = new System.Windows.Forms.ToolStripButton();
            this.tsb_More = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsb_zjfz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_zjDanzdy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbYrdj = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbYrsctzd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.TsbYrsctzdCp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbCZ = new System.Windows.Forms.ToolStripButton();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.Tp02 = new System.Windows.Forms.TabPage();
            this.bt_select_cgdd = new System.Windows.Forms.Button();
            this.lblShsj = new System.Windows.Forms.Label();
            this.lblZdsj = new System.Windows.Forms.Label();
            this.btSelect = new System.Windows.Forms.Button();
            this.cmbDanLx = new System.Windows.Forms.ComboBox();
            this.LblS02 = new System.Windows.Forms.Label();
            this.lstSearch = new System.Windows.Forms.ListBox();
            this.cmbJbr = new System.Windows.Forms.Label();
            this.cmbShr = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbBomJs2 = new System.Windows.Forms.ComboBox();
            this.cmbCgdh = new System.Windows.Forms.ComboBox();
            this.lblCgdd = new System.Windows.Forms.Label();
            this.chkAutoCK = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtScan = new System.Windows.Forms.TextBox();
            this.chkScan = new System.Windows.Forms.CheckBox();
            this.gp02 = new System.Windows.Forms.GroupBox();
            this.lnk_Fjgl = new System.Windows.Forms.LinkLabel();
            this.bt_select_scd = new System.Windows.Forms.Button();
            this.txtDanIDys = new System.Windows.Forms.ComboBox();
            this.lblrkzdy1 = new System.Windows.Forms.Label();
            this.cmbBomJs = new System.Windows.Forms.ComboBox();
            this.btn_Select = new System.Windows.Forms.Button();
            this.chkBom = new System.Windows.Forms.CheckBox();
            this.cmbDdhm = new System.Windows.Forms.ComboBox();
            this.lblddhm = new System.Windows.Forms.Label();
            this.btcpbcp = new System.Windows.Forms.Button();
            this.btfx = new System.Windows.Forms.Button();
            this.txtrkts = new System.Windows.Forms.TextBox();
            this.lblrkts = new System.Windows.Forms.Label();
            this.txtpmgg = new System.Windows.Forms.TextBox();
            this.lblpmgg = new System.Windows.Forms.Label();
            this.txtcpbcp = new System.Windows.Forms.TextBox();
            this.lblcpbcp = new System.Windows.Forms.Label();
            this.cmbXgdw = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtRQ = new System.Windows.Forms.DateTimePicker();
            this.txtDanID = new System.Windows.Forms.TextBox();
            this.LblS03 = new System.Windows.Forms.Label();
            this.LblS01 = new System.Windows.Forms.Label();
            this.LblS09 = new System.Windows.Forms.Label();
            this.txtDanBz = new System.Windows.Forms.TextBox();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.je = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._s10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zsm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zsmst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblID = new System.Windows.Forms.Label();
            this.lblZh = new System.Windows.Forms.Label();
            this.cmbZh = new System.Windows.Forms.ComboBox();
            this.btnDelRow = new System.Windows.Forms.Button();
            this.LblTitel = new System.Windows.Forms.Label();
            this.txtYfje = new System.Windows.Forms.TextBox();
            this.lblYfje = new System.Windows.Forms.Label();
            this.cmbZkl = new System.Windows.Forms.ComboBox();
            this.lblZkl = new System.Windows.Forms.Label();
            this.cmbJsfs = new System.Windows.Forms.ComboBox();
            this.txtXfje = new System.Windows.Forms.TextBox();
            this.lblXfje = new System.Windows.Forms.Label();
            this.lblSt = new System.Windows.Forms.Label();
            this.Tp01 = new System.Windows.Forms.TabPage();
            this.GpbXm = new System.Windows.Forms.GroupBox();
            this.cmbRqTjfw = new System.Windows.Forms.ComboBox();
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
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.Bt_Cz = new System.Windows.Forms.Button();
            this.cmbXgdwCz = new System.Windows.Forms.ComboBox();
            this.CmbDjlxCz = new System.Windows.Forms.ComboBox();
            this.CmbJbrCz = new System.Windows.Forms.ComboBox();
            this.LblS08cz = new System.Windows.Forms.Label();
            this.LblS01cz = new System.Windows.Forms.Label();
            this.LblS06cz = new System.Windows.Forms.Label();
            this.LblS04cz = new System.Windows.Forms.Label();
            this.LblS02cz = new System.Windows.Forms.Label();
            this.LblS03cz = new System.Windows.Forms.Label();
            this.LblS05cz = new System.Windows.Forms.Label();
            this.dgvDanList = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.zh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.st = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddhm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cgdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danshr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tc = new System.Windows.Forms.TabControl();
            this.MeuDgvDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.meuDelRow = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_dgvdanlist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rMnu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_dandetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rMnu_dgvdandetail_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_PrintZsmAutoSl = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_PrintZsmInputSl = new System.Windows.Forms.ToolStripMenuItem();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_lbl2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_runtime = new System.Windows.Forms.ToolStripStatusLabel();
            this.标签A4纸ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x40mm标签ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签30x18MMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签自定义尺寸ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.标签自定义尺寸ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手工输入打印份数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem51 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem52 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem53 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem54 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem55 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.TSxm.SuspendLayout();
            this.Tp02.SuspendLayout();
            this.gp02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.Tp01.SuspendLayout();
            this.GpbXm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanList)).BeginInit();
            this.Tc.SuspendLayout();
            this.MeuDgvDetail.SuspendLayout();
            this.rMnu_dgvdanlist.SuspendLayout();
            this.rMnu_dandetail.SuspendLayout();
            this.ztl.SuspendLayout();
            this.SuspendLayout();
            // 
            // TSxm
            // 
            this.TSxm.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TSxm.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbZJ,
            this.tsbXG,
            this.tsbSC,
            this.tsbXgBC,
            this.tsbBC,
            this.tsbQX,
            this.tsbSh,
            this.tsbFs,
            this.tsbDY,
            this.tsbDC,
            this.tsbDr,
            this.tsb_YunDaochu,
            this.tsb_More,
            this.tsbYrdj,
            this.tsbCZ,
            this.tsbFH,
            this.toolStripLabel1});
            this.TSxm.Location = new System.Drawing.Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new System.Drawing.Size(1099, 31);
            this.TSxm.TabIndex = 5;
            // 
            // tsbZJ
            // 
            this.tsbZJ.Image = ((System.Drawing.Image)(resources.GetObject("tsbZJ.Image")));
            this.tsbZJ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZJ.Name = "tsbZJ";
            this.tsbZJ.Size = new System.Drawing.Size(85, 28);
            this.tsbZJ.Text = "增加(&A)";
            this.tsbZJ.Click += new System.EventHandler(this.tsbZJ_Click);
            // 
            // tsbXG
            // 
            this.tsbXG.Image = ((System.Drawing.Image)(resources.GetObject("tsbXG.Image")));
            this.tsbXG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXG.Name = "tsbXG";
            this.tsbXG.Size = new System.Drawing.Size(84, 28);
            this.tsbXG.Text = "修改(&X)";
            this.tsbXG.Click += new System.EventHandler(this.tsbXG_Click);
            // 
            // tsbSC
            // 
            this.tsbSC.Image = ((System.Drawing.Image)(resources.GetObject("tsbSC.Image")));
            this.tsbSC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSC.Name = "tsbSC";
            this.tsbSC.Size = new System.Drawing.Size(86, 28);
            this.tsbSC.Text = "删除(&D)";
            this.tsbSC.Click += new System.EventHandler(this.tsbSC_Click);
            // 
            // tsbXgBC
            // 
            this.tsbXgBC.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tsbXgBC.ForeColor = System.Drawing.Color.Red;
            this.tsbXgBC.Image = ((System.Drawing.Image)(resources.GetObject("tsbXgBC.Image")));
            this.tsbXgBC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXgBC.Name = "tsbXgBC";
            this.tsbXgBC.Size = new System.Drawing.Size(111, 28);
            this.tsbXgBC.Text = "保存生效(&S)";
            this.tsbXgBC.Visible = false;
            this.tsbXgBC.Click += new System.EventHandler(this.tsbXgBC_Click);
            // 
            // tsbBC
            // 
            this.tsbBC.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tsbBC.ForeColor = System.Drawing.Color.Red;
            this.tsbBC.Image = ((System.Drawing.Image)(resources.GetObject("tsbBC.Image")));
            this.tsbBC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBC.Name = "tsbBC";
            this.tsbBC.Size = new System.Drawing.Size(111, 28);
            this.tsbBC.Text = "保存生效(&S)";
            this.tsbBC.Visible = false;
            this.tsbBC.Click += new System.EventHandler(this.tsbBC_Click);
            // 
            // tsbQX
            // 
            this.tsbQX.Image = global::MiNiCK.UI.Properties.Resources.qx;
            this.tsbQX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbQX.Name = "tsbQX";
            this.tsbQX.Size = new System.Drawing.Size(84, 28);
            this.tsbQX.Text = "取消(&C)";
            this.tsbQX.Visible = false;
            this.tsbQX.Click += new System.EventHandler(this.tsbQX_Click);
            // 
            // tsbSh
            // 
            this.tsbSh.Image = ((System.Drawing.Image)(resources.GetObject("tsbSh.Image")));
            this.tsbSh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSh.Name = "tsbSh";
            this.tsbSh.Size = new System.Drawing.Size(86, 28);
            this.tsbSh.Text = "审核(&H)";
            this.tsbSh.Click += new System.EventHandler(this.tsbSh_Click);
            // 
            // tsbFs
            // 
            this.tsbFs.Image = ((System.Drawing.Image)(resources.GetObject("tsbFs.Image")));
            this.tsbFs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFs.Name = "tsbFs";
            this.tsbFs.Size = new System.Drawing.Size(96, 28);
            this.tsbFs.Text = "反审核(&F)";
            this.tsbFs.Click += new System.EventHandler(this.tsbFs_Click);
            // 
            // tsbDY
            // 
            this.tsbDY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printdanlb01b,
            this.tsbPrintNew,
            this.tsbPrintMyself_Mx,
            this.bt_Print_pos,
            this.tsbPrintZsEwm,
            this.toolStripMenuItem1,
            this.p自定义纸张设置工具ToolStripMenuItem,
            this.自定义纸张设置方法教程ToolStripMenuItem});
            this.tsbDY.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.tsbDY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new System.Drawing.Size(93, 28);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new System.EventHandler(this.tsbDY_Click);
            // 
            // printdanlb01b
            // 
            this.printdanlb01b.Name = "printdanlb01b";
            this.printdanlb01b.Size = new System.Drawing.Size(274, 24);
            this.printdanlb01b.Text = "&1.打印方案二(A4纸)";
            this.printdanlb01b.Click += new System.EventHandler(this.打印单据列表ToolStripMenuItem_Click);
            // 
            // tsbPrintNew
            // 
            this.tsbPrintNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint21_24,
            this.打印ToolStripMenuItem,
            this.打印ToolStripMenuItem1,
            this.打印240x280ToolStripMenuItem,
            this.打印加一列ToolStripMenuItem,
            this.打印加二列ToolStripMenuItem,
            this.打印加三列ToolStripMenuItem,
            this.tsbPrintA5});
            this.tsbPrintNew.ForeColor = System.Drawing.Color.Blue;
            this.tsbPrintNew.Name = "tsbPrintNew";
            this.tsbPrintNew.Size = new System.Drawing.Size(274, 24);
            this.tsbPrintNew.Text = "&Z.新版打印";
            this.tsbPrintNew.Visible = false;
            this.tsbPrintNew.Click += new System.EventHandler(this.tESTToolStripMenuItem_Click);
            // 
            // tsbPrint21_24
            // 
            this.tsbPrint21_24.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem68,
            this.toolStripMenuItem69});
            this.tsbPrint21_24.Name = "tsbPrint21_24";
            this.tsbPrint21_24.Size = new System.Drawing.Size(200, 24);
            this.tsbPrint21_24.Text = "&1.打印（A4）";
            this.tsbPrint21_24.Click += new System.EventHandler(this.tsbPrint21_24_Click);
            // 
            // toolStripMenuItem68
            // 
            this.toolStripMenuItem68.Name = "toolStripMenuItem68";
            this.toolStripMenuItem68.Size = new System.Drawing.Size(145, 24);
            this.toolStripMenuItem68.Text = "&1.标准格式";
            this.toolStripMenuItem68.Click += new System.EventHandler(this.toolStripMenuItem68_Click);
            // 
            // toolStripMenuItem69
            // 
            this.toolStripMenuItem69.Name = "toolStripMenuItem69";
            this.toolStripMenuItem69.Size = new System.Drawing.Size(145, 24);
            this.toolStripMenuItem69.Text = "&2.仅有数量";
            this.toolStripMenuItem69.Visible = false;
            this.toolStripMenuItem69.Click += new System.EventHandler(this.toolStripMenuItem69_Click);
            // 
            // 打印ToolStripMenuItem
            // 
            this.打印ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem60,
            this.toolStripMenuItem62});
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.打印ToolStripMenuItem.Text = "&2.打印（240x93）";
            this.打印ToolStripMenuItem.Click += new System.EventHandler(this.打印ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem60
            // 
            this.toolStripMenuItem60.Name = "toolStripMenuItem60";
            this.toolStripMenuItem60.Size = new System.Drawing.Size(145, 24);
            this.toolStripMenuItem60.Text = "&1.标准格式";
            this.toolStripMenuItem60.Click += new System.EventHandler(this.toolStripMenuItem60_Click);
            // 
            // toolStripMenuItem62
            // 
            this.toolStripMenuItem62.Name = "toolStripMenuItem62";
            this.toolStripMenuItem62.Size = new System.Drawing.Size(145, 24);
            this.toolStripMenuItem62.Text = "&2.仅有数量";
            this.toolStripMenuItem62.Visible = false;
            this.toolStripMenuItem62.Click += new System.EventHandler(this.toolStripMenuItem62_Click);
            // 
            // 打印ToolStripMenuItem1
            // 
            this.打印ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_rkmx_240x140,
            this.tsb_rkmx_240x140_sl});
            this.打印ToolStripMenuItem1.Name = "打印ToolStripMenuItem1";
            this.打印ToolStripMenuItem1.Size = new System.Drawing.Size(200, 24);
            this.打印ToolStripMenuItem1.Text = "&3.打印（240x140）";
            this.打印ToolStripMenuItem1.Click += new System.EventHandler(this.打印ToolStripMenuItem1_Click);
            // 
            // tsb_rkmx_240x140
            // 
            this.tsb_rkmx_240x140.Name = "tsb_rkmx_240x140";
            this.tsb_rkmx_240x140.Size = new System.Drawing.Size(145, 24);
            this.tsb_rkmx_240x140.Text = "&1.标准格式";
            this.tsb_rkmx_240x140.Click += new System.EventHandler(this.tsb_rkmx_240x140_Click);
            // 
            // tsb_rkmx_240x140_sl
            // 
            this.tsb_rkmx_240x140_sl.Name = "tsb_rkmx_240x140_sl";
            this.tsb_rkmx_240x140_sl.Size = new System.Drawing.Size(145, 24);
            this.tsb_rkmx_240x140_sl.Text = "&2.仅有数量";
            this.tsb_rkmx_240x140_sl.Visible = false;
            this.tsb_rkmx_240x140_sl.Click += new System.EventHandler(this.tsb_rkmx_240x140_sl_Click);
            // 
            // 打印240x280ToolStripMenuItem
            // 
            this.打印240x280ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem65,
            this.toolStripMenuItem66});
            this.打印240x280ToolStripMenuItem.Name = "打印240x280ToolStripMenuItem";
            this.打印240x280ToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.打印240x280ToolStripMenuItem.Text = "&4.打印（240x280）";
            this.打印240x280ToolStripMenuItem.Click += new System.EventHandler(this.打印240x280ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem65
            // 
            this.toolStripMenuItem65.Name = "toolStripMenuItem65";
            this.toolStripMenuItem65.Size = new System.Drawing.Size(145, 24);
            this.toolStripMenuItem65.Text = "&1.标准格式";
            this.toolStripMenuItem65.Click += new System.EventHandler(this.toolStripMenuItem65_Click);
            // 
            // toolStripMenuItem66
            // 
            this.toolStripMenuItem66.Name = "toolStripMenuItem66";
            this.toolStripMenuItem66.Size = new System.Drawing.Size(145, 24);
            this.toolStripMenuItem66.Text = "&2.仅有数量";
            this.toolStripMenuItem66.Visible = false;
            this.toolStripMenuItem66.Click += new System.EventHandler(this.toolStripMenuItem66_Click);
            // 
            // 打印加一列ToolStripMenuItem
            // 
            this.打印加一列ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem56,
            this.toolStripMenuItem59});
            this.打印加一列ToolStripMenuItem.Name = "打印加一列ToolStripMenuItem";
            this.打印加一列ToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.打印加一列ToolStripMenuItem.Text = "&5.打印（加一列）";
            this.打印加一列ToolStripMenuItem.Click += new System.EventHandler(this.打印加一列ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem56
            // 
            this.toolStripMenuItem56.Name = "toolStripMenuItem56";
            this.toolStripMenuItem56.Size = new System.Drawing.Size(145, 24);
            this.toolStripMenuItem56.Text = "&1.标准格式";
            this.toolStripMenuItem56.Click += new System.EventHandler(this.toolStripMenuItem56_Click);
            // 
            // toolStripMenuItem59
            // 
            this.toolStripMenuItem59.Name = "toolStripMenuItem59";
            this.toolStripMenuItem59.Size = new System.Drawing.Size(145, 24);
            this.toolStripMenuItem59.Text = "&2.仅有数量";
            this.toolStripMenuItem59.Visible = false;
            this.toolStripMenuItem59.Click += new System.EventHandler(this.toolStripMenuItem59_Click);
            // 
            // 打印加二列ToolStripMenuItem
            // 
            this.打印加二列ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准格式ToolStripMenuItem2,
            this.仅有数量ToolStripMenuItem1});
            this.打印加二列ToolStripMenuItem.Name = "打印加二列ToolStripMenuItem";
            this.打印加二列ToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.打印加二列ToolStripMenuItem.Text = "&6.打印（加二列）";
            this.打印加二列ToolStripMenuItem.Click += new System.EventHandler(this.打印加二列ToolStripMenuItem_Click);
            // 
            // 标准格式ToolStripMenuItem2
            // 
            this.标准格式ToolStripMenuItem2.Name = "标准格式ToolStripMenuItem2";
            this.标准格式ToolStripMenuItem2.Size = new System.Drawing.Size(145, 24);
            this.标准格式ToolStripMenuItem2.Text = "&1.标准格式";
            this.标准格式ToolStripMenuItem2.Click += new System.EventHandler(this.标准格式ToolStripMenuItem2_Click);
            // 
            // 仅有数量ToolStripMenuItem1
            // 
            this.仅有数量ToolStripMenuItem1.Name = "仅有数量ToolStripMenuItem1";
            this.仅有数量ToolStripMenuItem1.Size = new System.Drawing.Size(145, 24);
            this.仅有数量ToolStripMenuItem1.Text = "&2.仅有数量";
            this.仅有数量ToolStripMenuItem1.Visible = false;
            this.仅有数量ToolStripMenuItem1.Click += new System.EventHandler(this.仅有数量ToolStripMenuItem1_Click);
            // 
            // 打印加三列ToolStripMenuItem
            // 
            this.打印加三列ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准格式ToolStripMenuItem1,
            this.仅有数量ToolStripMenuItem});
            this.打印加三列ToolStripMenuItem.Name = "打印加三列ToolStripMenuItem";
            this.打印加三列ToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.打印加三列ToolStripMenuItem.Text = "&7.打印（加三列）";
            this.打印加三列ToolStripMenuItem.Click += new System.EventHandler(this.打印加三列ToolStripMenuItem_Click);
            // 
            // 标准格式ToolStripMenuItem1
            // 
            this.标准格式ToolStripMenuItem1.Name = "标准格式ToolStripMenuItem1";
            this.标准格式ToolStripMenuItem1.Size = new System.Drawing.Size(145, 24);
            this.标准格式ToolStripMenuItem1.Text = "&1.标准格式";
            this.标准格式ToolStripMenuItem1.Click += new System.EventHandler(this.标准格式ToolStripMenuItem1_Click_2);
            // 
            // 仅有数量ToolStripMenuItem
            // 
            this.仅有数量ToolStripMenuItem.Name = "仅有数量ToolStripMenuItem";
            this.仅有数量ToolStripMenuItem.Size = new System.Drawing.Size(145, 24);
            this.仅有数量ToolStripMenuItem.Text = "&2.仅有数量";
            this.仅有数量ToolStripMenuItem.Visible = false;
            this.仅有数量ToolStripMenuItem.Click += new System.EventHandler(this.仅有数量ToolStripMenuItem_Click);
            // 
            // tsbPrintA5
            // 
            this.tsbPrintA5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrintA5_bz,
            this.tsbPrintA5_sl});
            this.tsbPrintA5.Name = "tsbPrintA5";
            this.tsbPrintA5.Size = new System.Drawing.Size(200, 24);
            this.tsbPrintA5.Text = "&8.打印（A5）";
            this.tsbPrintA5.Click += new System.EventHandler(this.tsbPrint19_Click);
            // 
            // tsbPrintA5_bz
            // 
            this.tsbPrintA5_bz.Name = "tsbPrintA5_bz";
            this.tsbPrintA5_bz.Size = new System.Drawing.Size(145, 24);
            this.tsbPrintA5_bz.Text = "&1.标准格式";
            this.tsbPrintA5_bz.Click += new System.EventHandler(this.tsbPrintA5_bz_Click);
            // 
            // tsbPrintA5_sl
            // 
            this.tsbPrintA5_sl.Name = "tsbPrintA5_sl";
            this.tsbPrintA5_sl.Size = new System.Drawing.Size(145, 24);
            this.tsbPrintA5_sl.Text = "&2.仅有数量";
            this.tsbPrintA5_sl.Visible = false;
            this.tsbPrintA5_sl.Click += new System.EventHandler(this.tsbPrintA5_sl_Click);
            // 
            // tsbPrintMyself_Mx
            // 
            this.tsbPrintMyself_Mx.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rkdmx_print_zdy1,
            this.rkdmx_print_zdy2,
            this.rkdmx_print_zdy3,
            this.rkdmx_print_zdy4,
            this.rkdmx_print_zdy5});
            this.tsbPrintMyself_Mx.ForeColor = System.Drawing.Color.OrangeRed;
            this.tsbPrintMyself_Mx.Name = "tsbPrintMyself_Mx";
            this.tsbPrintMyself_Mx.Size = new System.Drawing.Size(274, 24);
            this.tsbPrintMyself_Mx.Text = "&M.打印（我的专用模版）";
            this.tsbPrintMyself_Mx.Visible = false;
            this.tsbPrintMyself_Mx.Click += new System.EventHandler(this.tsbPrintMyself_Mx_Click);
            // 
            // rkdmx_print_zdy1
            // 
            this.rkdmx_print_zdy1.Name = "rkdmx_print_zdy1";
            this.rkdmx_print_zdy1.Size = new System.Drawing.Size(153, 24);
            this.rkdmx_print_zdy1.Text = "&1.专用模版1";
            this.rkdmx_print_zdy1.Click += new System.EventHandler(this.自用模版一ToolStripMenuItem_Click);
            // 
            // rkdmx_print_zdy2
            // 
            this.rkdmx_print_zdy2.Name = "rkdmx_print_zdy2";
            this.rkdmx_print_zdy2.Size = new System.Drawing.Size(153, 24);
            this.rkdmx_print_zdy2.Text = "&2.专用模版2";
            this.rkdmx_print_zdy2.Click += new System.EventHandler(this.自用模版二ToolStripMenuItem_Click);
            // 
            // rkdmx_print_zdy3
            // 
            this.rkdmx_print_zdy3.Name = "rkdmx_print_zdy3";
            this.rkdmx_print_zdy3.Size = new System.Drawing.Size(153, 24);
            this.rkdmx_print_zdy3.Text = "&3.专用模版3";
            // 
            // rkdmx_print_zdy4
            // 
            this.rkdmx_print_zdy4.Name = "rkdmx_print_zdy4";
            this.rkdmx_print_zdy4.Size = new System.Drawing.Size(153, 24);
            this.rkdmx_print_zdy4.Text = "&4.专用模版4";
            this.rkdmx_print_zdy4.Click += new System.EventHandler(this.rkdmx_print_zdy4_Click);
            // 
            // rkdmx_print_zdy5
            // 
            this.rkdmx_print_zdy5.Name = "rkdmx_print_zdy5";
            this.rkdmx_print_zdy5.Size = new System.Drawing.Size(153, 24);
            this.rkdmx_print_zdy5.Text = "&5.专用模版5";
            this.rkdmx_print_zdy5.Click += new System.EventHandler(this.rkdmx_print_zdy5_Click);
            // 
            // bt_Print_pos
            // 
            this.bt_Print_pos.Name = "bt_Print_pos";
            this.bt_Print_pos.Size = new System.Drawing.Size(274, 24);
            this.bt_Print_pos.Text = "&X.打印（小票）";
            this.bt_Print_pos.Visible = false;
            this.bt_Print_pos.Click += new System.EventHandler(this.bt_Print_pos_Click);
            // 
            // tsbPrintZsEwm
            // 
            this.tsbPrintZsEwm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrintZsEwm1,
            this.tsbPrintZsEwm2});
            this.tsbPrintZsEwm.Name = "tsbPrintZsEwm";
            this.tsbPrintZsEwm.Size = new System.Drawing.Size(274, 24);
            this.tsbPrintZsEwm.Text = "&Z.打印追溯二维码";
            this.tsbPrintZsEwm.Visible = false;
            // 
            // tsbPrintZsEwm1
            // 
            this.tsbPrintZsEwm1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem63,
            this.toolStripMenuItem64,
            this.toolStripMenuItem67});
            this.tsbPrintZsEwm1.Name = "tsbPrintZsEwm1";
            this.tsbPrintZsEwm1.Size = new System.Drawing.Size(243, 24);
            this.tsbPrintZsEwm1.Text = "&1.按单据上的数量进行打印";
            // 
            // toolStripMenuItem63
            // 
            this.toolStripMenuItem63.Name = "toolStripMenuItem63";
            this.toolStripMenuItem63.Size = new System.Drawing.Size(204, 24);
            this.toolStripMenuItem63.Text = "标签：A4纸";
            this.toolStripMenuItem63.Click += new System.EventHandler(this.toolStripMenuItem63_Click);
            // 
            // toolStripMenuItem64
            // 
            this.toolStripMenuItem64.Name = "toolStripMenuItem64";
            this.toolStripMenuItem64.Size = new System.Drawing.Size(204, 24);
            this.toolStripMenuItem64.Text = "标签：50x40MM";
            this.toolStripMenuItem64.Click += new System.EventHandler(this.toolStripMenuItem64_Click);
            // 
            // toolStripMenuItem67
            // 
            this.toolStripMenuItem67.Name = "toolStripMenuItem67";
            this.toolStripMenuItem67.Size = new System.Drawing.Size(204, 24);
            this.toolStripMenuItem67.Text = "标签：我的专用模版";
            this.toolStripMenuItem67.Click += new System.EventHandler(this.toolStripMenuItem67_Click);
            // 
            // tsbPrintZsEwm2
            // 
            this.tsbPrintZsEwm2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem57,
            this.toolStripMenuItem58,
            this.toolStripMenuItem61});
            this.tsbPrintZsEwm2.Name = "tsbPrintZsEwm2";
            this.tsbPrintZsEwm2.Size = new System.Drawing.Size(243, 24);
            this.tsbPrintZsEwm2.Text = "&2.手工输入数量进行打印";
            // 
            // toolStripMenuItem57
            // 
            this.toolStripMenuItem57.Name = "toolStripMenuItem57";
            this.toolStripMenuItem57.Size = new System.Drawing.Size(204, 24);
            this.toolStripMenuItem57.Text = "标签：A4纸";
            this.toolStripMenuItem57.Click += new System.EventHandler(this.toolStripMenuItem57_Click);
            // 
            // toolStripMenuItem58
            // 
            this.toolStripMenuItem58.Name = "toolStripMenuItem58";
            this.toolStripMenuItem58.Size = new System.Drawing.Size(204, 24);
            this.toolStripMenuItem58.Text = "标签：50x40MM";
            this.toolStripMenuItem58.Click += new System.EventHandler(this.toolStripMenuItem58_Click);
            // 
            // toolStripMenuItem61
            // 
            this.toolStripMenuItem61.Name = "toolStripMenuItem61";
            this.toolStripMenuItem61.Size = new System.Drawing.Size(204, 24);
            this.toolStripMenuItem61.Text = "标签：我的专用模版";
            this.toolStripMenuItem61.Click += new System.EventHandler(this.toolStripMenuItem61_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(271, 6);
            this.toolStripMenuItem1.Visible = false;
            // 
            // p自定义纸张设置工具ToolStripMenuItem
            // 
            this.p自定义纸张设置工具ToolStripMenuItem.Name = "p自定义纸张设置工具ToolStripMenuItem";
            this.p自定义纸张设置工具ToolStripMenuItem.Size = new System.Drawing.Size(274, 24);
            this.p自定义纸张设置工具ToolStripMenuItem.Text = "&P.自定义纸张设置工具";
            this.p自定义纸张设置工具ToolStripMenuItem.Visible = false;
            this.p自定义纸张设置工具ToolStripMenuItem.Click += new System.EventHandler(this.p自定义纸张设置工具ToolStripMenuItem_Click);
            // 
            // 自定义纸张设置方法教程ToolStripMenuItem
            // 
            this.自定义纸张设置方法教程ToolStripMenuItem.ForeColor = System.Drawing.Color.DodgerBlue;
            this.自定义纸张设置方法教程ToolStripMenuItem.Name = "自定义纸张设置方法教程ToolStripMenuItem";
            this.自定义纸张设置方法教程ToolStripMenuItem.Size = new System.Drawing.Size(274, 24);
            this.自定义纸张设置方法教程ToolStripMenuItem.Text = "&H.【自定义纸张设置】方法教程";
            this.自定义纸张设置方法教程ToolStripMenuItem.Visible = false;
            this.自定义纸张设置方法教程ToolStripMenuItem.Click += new System.EventHandler(this.自定义纸张设置方法教程ToolStripMenuItem_Click);
            // 
            // tsbDC
            // 
            this.tsbDC.Image = global::MiNiCK.UI.Properties.Resources.excel6;
            this.tsbDC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDC.Name = "tsbDC";
            this.tsbDC.Size = new System.Drawing.Size(86, 28);
            this.tsbDC.Text = "导出(&O)";
            this.tsbDC.Visible = false;
            this.tsbDC.Click += new System.EventHandler(this.tsbDC_Click);
            // 
            // tsbDr
            // 
            this.tsbDr.ForeColor = System.Drawing.Color.Green;
            this.tsbDr.Image = global::MiNiCK.UI.Properties.Resources.excel2;
            this.tsbDr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDr.Name = "tsbDr";
            this.tsbDr.Size = new System.Drawing.Size(127, 28);
            this.tsbDr.Text = "从excel导入(&I)";
            this.tsbDr.Visible = false;
            this.tsbDr.Click += new System.EventHandler(this.tsbDr_Click);
            // 
            // tsb_YunDaochu
            // 
            this.tsb_YunDaochu.Image = ((System.Drawing.Image)(resources.GetObject("tsb_YunDaochu.Image")));
            this.tsb_YunDaochu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_YunDaochu.Name = "tsb_YunDaochu";
            this.tsb_YunDaochu.Size = new System.Drawing.Size(97, 28);
            this.tsb_YunDaochu.Text = "云导出(&Y)";
            this.tsb_YunDaochu.Visible = false;
            this.tsb_YunDaochu.Click += new System.EventHandler(this.tsb_YunDaochu_Click);
            // 
            // tsb_More
            // 
            this.tsb_More.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_zjfz,
            this.tsb_zjDanzdy});
            this.tsb_More.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.tsb_More.Image = global::MiNiCK.UI.Properties.Resources.dc;
            this.tsb_More.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_More.Name = "tsb_More";
            this.tsb_More.Size = new System.Drawing.Size(119, 28);
            this.tsb_More.Text = "&M.批量操作";
            // 
            // tsb_zjfz
            // 
            this.tsb_zjfz.Name = "tsb_zjfz";
            this.tsb_zjfz.Size = new System.Drawing.Size(203, 24);
            this.tsb_zjfz.Text = "&A.追加单据附注内容";
            this.tsb_zjfz.Click += new System.EventHandler(this.tsb_zjfz_Click);
            // 
            // tsb_zjDanzdy
            // 
            this.tsb_zjDanzdy.Name = "tsb_zjDanzdy";
            this.tsb_zjDanzdy.Size = new System.Drawing.Size(203, 24);
            this.tsb_zjDanzdy.Text = "&B.追加自已设置项";
            this.tsb_zjDanzdy.Click += new System.EventHandler(this.tsb_zjDanzdy_Click);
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
            this.tsbYrdj.Size = new System.Drawing.Size(120, 28);
            this.tsbYrdj.Text = "更多操作(&Y)";
            this.tsbYrdj.Visible = false;
            // 
            // tsbYrsctzd
            // 
            this.tsbYrsctzd.Name = "tsbYrsctzd";
            this.tsbYrsctzd.Size = new System.Drawing.Size(257, 24);
            this.tsbYrsctzd.Text = "&1.根据生产单入库【原材料】";
            this.tsbYrsctzd.Click += new System.EventHandler(this.tsbYrsctzd_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(254, 6);
            // 
            // TsbYrsctzdCp
            // 
            this.TsbYrsctzdCp.Name = "TsbYrsctzdCp";
            this.TsbYrsctzdCp.Size = new System.Drawing.Size(257, 24);
            this.TsbYrsctzdCp.Text = "&2.根据生产单入库【产成品】";
            this.TsbYrsctzdCp.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(257, 24);
            this.toolStripMenuItem4.Text = "&2.将单价更新为生产成本价";
            this.toolStripMenuItem4.Visible = false;
            // 
            // tsbCZ
            // 
            this.tsbCZ.Image = ((System.Drawing.Image)(resources.GetObject("tsbCZ.Image")));
            this.tsbCZ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCZ.Name = "tsbCZ";
            this.tsbCZ.Size = new System.Drawing.Size(82, 28);
            this.tsbCZ.Text = "查找(&F)";
            this.tsbCZ.Visible = false;
            // 
            // tsbFH
            // 
            this.tsbFH.Image = ((System.Drawing.Image)(resources.GetObject("tsbFH.Image")));
            this.tsbFH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFH.Name = "tsbFH";
            this.tsbFH.Size = new System.Drawing.Size(83, 28);
            this.tsbFH.Text = "关闭(&E)";
            this.tsbFH.Click += new System.EventHandler(this.tsbFH_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(65, 28);
            this.toolStripLabel1.Text = "操作教程";
            this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // Tp02
            // 
            this.Tp02.BackColor = System.Drawing.Color.White;
            this.Tp02.Controls.Add(this.bt_select_cgdd);
            this.Tp02.Controls.Add(this.lblShsj);
            this.Tp02.Controls.Add(this.lblZdsj);
            this.Tp02.Controls.Add(this.btSelect);
            this.Tp02.Controls.Add(this.cmbDanLx);
            this.Tp02.Controls.Add(this.LblS02);
            this.Tp02.Controls.Add(this.lstSearch);
            this.Tp02.Controls.Add(this.cmbJbr);
            this.Tp02.Controls.Add(this.cmbShr);
            this.Tp02.Controls.Add(this.label6);
            this.Tp02.Controls.Add(this.cmbBomJs2);
            this.Tp02.Controls.Add(this.cmbCgdh);
            this.Tp02.Controls.Add(this.lblCgdd);
            this.Tp02.Controls.Add(this.chkAutoCK);
            this.Tp02.Controls.Add(this.label3);
            this.Tp02.Controls.Add(this.txtScan);
            this.Tp02.Controls.Add(this.chkScan);
            this.Tp02.Controls.Add(this.gp02);
            this.Tp02.Controls.Add(this.LblS09);
            this.Tp02.Controls.Add(this.txtDanBz);
            this.Tp02.Controls.Add(this.dgvDetail);
            this.Tp02.Controls.Add(this.LblID);
            this.Tp02.Controls.Add(this.lblZh);
            this.Tp02.Controls.Add(this.cmbZh);
            this.Tp02.Controls.Add(this.btnDelRow);
            this.Tp02.Controls.Add(this.LblTitel);
            this.Tp02.Controls.Add(this.txtYfje);
            this.Tp02.Controls.Add(this.lblYfje);
            this.Tp02.Controls.Add(this.cmbZkl);
            this.Tp02.Controls.Add(this.lblZkl);
            this.Tp02.Controls.Add(this.cmbJsfs);
            this.Tp02.Controls.Add(this.txtXfje);
            this.Tp02.Controls.Add(this.lblXfje);
            this.Tp02.Controls.Add(this.lblSt);
            this.Tp02.Location = new System.Drawing.Point(4, 24);
            this.Tp02.Name = "Tp02";
            this.Tp02.Padding = new System.Windows.Forms.Padding(3);
            this.Tp02.Size = new System.Drawing.Size(1091, 511);
            this.Tp02.TabIndex = 1;
            this.Tp02.Text = "详细信息";
            this.Tp02.Click += new System.EventHandler(this.Tp02_Click);
            // 
            // bt_select_cgdd
            // 
            this.bt_select_cgdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_select_cgdd.ForeColor = System.Drawing.Color.Gray;
            this.bt_select_cgdd.Location = new System.Drawing.Point(876, 297);
            this.bt_select_cgdd.Name = "bt_select_cgdd";
            this.bt_select_cgdd.Size = new System.Drawing.Size(50, 23);
            this.bt_select_cgdd.TabIndex = 109;
            this.bt_select_cgdd.Text = "选择";
            this.bt_select_cgdd.UseVisualStyleBackColor = true;
            this.bt_select_cgdd.Visible = false;
            this.bt_select_cgdd.Click += new System.EventHandler(this.bt_select_cgdd_Click);
            // 
            // lblShsj
            // 
            this.lblShsj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblShsj.AutoSize = true;
            this.lblShsj.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblShsj.Location = new System.Drawing.Point(418, 448);
            this.lblShsj.Name = "lblShsj";
            this.lblShsj.Size = new System.Drawing.Size(0, 14);
            this.lblShsj.TabIndex = 109;
            // 
            // lblZdsj
            // 
            this.lblZdsj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblZdsj.AutoSize = true;
            this.lblZdsj.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblZdsj.Location = new System.Drawing.Point(132, 448);
            this.lblZdsj.Name = "lblZdsj";
            this.lblZdsj.Size = new System.Drawing.Size(0, 14);
            this.lblZdsj.TabIndex = 108;
            // 
            // btSelect
            // 
            this.btSelect.Location = new System.Drawing.Point(699, 255);
            this.btSelect.Name = "btSelect";
            this.btSelect.Size = new System.Drawing.Size(23, 27);
            this.btSelect.TabIndex = 107;
            this.btSelect.Text = "?";
            this.btSelect.UseVisualStyleBackColor = true;
            this.btSelect.Visible = false;
            this.btSelect.Click += new System.EventHandler(this.btSelect_Click);
            // 
            // cmbDanLx
            // 
            this.cmbDanLx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDanLx.FormattingEnabled = true;
            this.cmbDanLx.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbDanLx.Location = new System.Drawing.Point(699, 212);
            this.cmbDanLx.Name = "cmbDanLx";
            this.cmbDanLx.Size = new System.Drawing.Size(91, 22);
            this.cmbDanLx.TabIndex = 3;
            this.cmbDanLx.Visible = false;
            this.cmbDanLx.SelectedIndexChanged += new System.EventHandler(this.cmbDanLx_SelectedIndexChanged);
            // 
            // LblS02
            // 
            this.LblS02.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS02.AutoSize = true;
            this.LblS02.ForeColor = System.Drawing.Color.Black;
            this.LblS02.Location = new System.Drawing.Point(632, 217);
            this.LblS02.Name = "LblS02";
            this.LblS02.Size = new System.Drawing.Size(63, 14);
            this.LblS02.TabIndex = 53;
            this.LblS02.Text = "单据类型";
            this.LblS02.Visible = false;
            // 
            // lstSearch
            // 
            this.lstSearch.FormattingEnabled = true;
            this.lstSearch.ItemHeight = 14;
            this.lstSearch.Location = new System.Drawing.Point(476, 238);
            this.lstSearch.Name = "lstSearch";
            this.lstSearch.ScrollAlwaysVisible = true;
            this.lstSearch.Size = new System.Drawing.Size(173, 60);
            this.lstSearch.Sorted = true;
            this.lstSearch.TabIndex = 106;
            this.lstSearch.Visible = false;
            this.lstSearch.Click += new System.EventHandler(this.lstSearch_Click);
            this.lstSearch.DoubleClick += new System.EventHandler(this.lstSearch_DoubleClick);
            this.lstSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstSearch_KeyUp);
            this.lstSearch.Leave += new System.EventHandler(this.lstSearch_Leave);
            // 
            // cmbJbr
            // 
            this.cmbJbr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbJbr.AutoSize = true;
            this.cmbJbr.Location = new System.Drawing.Point(54, 448);
            this.cmbJbr.Name = "cmbJbr";
            this.cmbJbr.Size = new System.Drawing.Size(14, 14);
            this.cmbJbr.TabIndex = 105;
            this.cmbJbr.Text = "-";
            // 
            // cmbShr
            // 
            this.cmbShr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbShr.AutoSize = true;
            this.cmbShr.Location = new System.Drawing.Point(339, 448);
            this.cmbShr.Name = "cmbShr";
            this.cmbShr.Size = new System.Drawing.Size(14, 14);
            this.cmbShr.TabIndex = 104;
            this.cmbShr.Text = "-";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(299, 448);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 102;
            this.label6.Text = "审核：";
            // 
            // cmbBomJs2
            // 
            this.cmbBomJs2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbBomJs2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBomJs2.FormattingEnabled = true;
            this.cmbBomJs2.Items.AddRange(new object[] {
            "按1层BOM分析",
            "按2层BOM分析",
            "按3层BOM分析",
            "按4层BOM分析",
            "按5层BOM分析"});
            this.cmbBomJs2.Location = new System.Drawing.Point(621, 17);
            this.cmbBomJs2.Name = "cmbBomJs2";
            this.cmbBomJs2.Size = new System.Drawing.Size(143, 22);
            this.cmbBomJs2.TabIndex = 101;
            this.cmbBomJs2.Visible = false;
            // 
            // cmbCgdh
            // 
            this.cmbCgdh.ForeColor = System.Drawing.Color.Gray;
            this.cmbCgdh.FormattingEnabled = true;
            this.cmbCgdh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCgdh.Location = new System.Drawing.Point(752, 297);
            this.cmbCgdh.Name = "cmbCgdh";
            this.cmbCgdh.Size = new System.Drawing.Size(118, 22);
            this.cmbCgdh.TabIndex = 98;
            this.cmbCgdh.Visible = false;
            this.cmbCgdh.SelectedIndexChanged += new System.EventHandler(this.cmbCgdh_SelectedIndexChanged);
            this.cmbCgdh.VisibleChanged += new System.EventHandler(this.cmbCgdh_VisibleChanged);
            // 
            // lblCgdd
            // 
            this.lblCgdd.AutoSize = true;
            this.lblCgdd.ForeColor = System.Drawing.Color.Gray;
            this.lblCgdd.Location = new System.Drawing.Point(691, 302);
            this.lblCgdd.Name = "lblCgdd";
            this.lblCgdd.Size = new System.Drawing.Size(63, 14);
            this.lblCgdd.TabIndex = 97;
            this.lblCgdd.Text = "采购单号";
            this.lblCgdd.Visible = false;
            // 
            // chkAutoCK
            // 
            this.chkAutoCK.AutoSize = true;
            this.chkAutoCK.ForeColor = System.Drawing.Color.SteelBlue;
            this.chkAutoCK.Location = new System.Drawing.Point(768, 19);
            this.chkAutoCK.Name = "chkAutoCK";
            this.chkAutoCK.Size = new System.Drawing.Size(313, 18);
            this.chkAutoCK.TabIndex = 99;
            this.chkAutoCK.Text = "根据入库货品的【BOM表】自动生成【领料单】";
            this.chkAutoCK.UseVisualStyleBackColor = true;
            this.chkAutoCK.Visible = false;
            this.chkAutoCK.CheckedChanged += new System.EventHandler(this.chkAutoCK_CheckedChanged);
            this.chkAutoCK.Click += new System.EventHandler(this.chkAutoCK_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(13, 448);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 60;
            this.label3.Text = "制单：";
            // 
            // txtScan
            // 
            this.txtScan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtScan.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtScan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtScan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtScan.Location = new System.Drawing.Point(122, 15);
            this.txtScan.Name = "txtScan";
            this.txtScan.Size = new System.Drawing.Size(217, 23);
            this.txtScan.TabIndex = 69;
            this.txtScan.Visible = false;
            this.txtScan.Click += new System.EventHandler(this.txtScan_Click);
            this.txtScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScan_KeyPress);
            // 
            // chkScan
            // 
            this.chkScan.AutoSize = true;
            this.chkScan.Location = new System.Drawing.Point(15, 19);
            this.chkScan.Name = "chkScan";
            this.chkScan.Size = new System.Drawing.Size(110, 18);
            this.chkScan.TabIndex = 68;
            this.chkScan.Text = "条码扫描录入";
            this.chkScan.UseVisualStyleBackColor = true;
            this.chkScan.Visible = false;
            this.chkScan.Click += new System.EventHandler(this.chkScan_Click);
            // 
            // gp02
            // 
            this.gp02.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gp02.Controls.Add(this.lnk_Fjgl);
            this.gp02.Controls.Add(this.bt_select_scd);
            this.gp02.Controls.Add(this.txtDanIDys);
            this.gp02.Controls.Add(this.lblrkzdy1);
            this.gp02.Controls.Add(this.cmbBomJs);
            this.gp02.Controls.Add(this.btn_Select);
            this.gp02.Controls.Add(this.chkBom);
            this.gp02.Controls.Add(this.cmbDdhm);
            this.gp02.Controls.Add(this.lblddhm);
            this.gp02.Controls.Add(this.btcpbcp);
            this.gp02.Controls.Add(this.btfx);
            this.gp02.Controls.Add(this.txtrkts);
            this.gp02.Controls.Add(this.lblrkts);
            this.gp02.Controls.Add(this.txtpmgg);
            this.gp02.Controls.Add(this.lblpmgg);
            this.gp02.Controls.Add(this.txtcpbcp);
            this.gp02.Controls.Add(this.lblcpbcp);
            this.gp02.Controls.Add(this.cmbXgdw);
            this.gp02.Controls.Add(this.label1);
            this.gp02.Controls.Add(this.dtRQ);
            this.gp02.Controls.Add(this.txtDanID);
            this.gp02.Controls.Add(this.LblS03);
            this.gp02.Controls.Add(this.LblS01);
            this.gp02.Location = new System.Drawing.Point(7, 42);
            this.gp02.Name = "gp02";
            this.gp02.Size = new System.Drawing.Size(1076, 80);
            this.gp02.TabIndex = 53;
            this.gp02.TabStop = false;
            this.gp02.EnabledChanged += new System.EventHandler(this.gp02_EnabledChanged);
            this.gp02.Enter += new System.EventHandler(this.gp02_Enter);
            // 
            // lnk_Fjgl
            // 
            this.lnk_Fjgl.AutoSize = true;
            this.lnk_Fjgl.ForeColor = System.Drawing.Color.SteelBlue;
            this.lnk_Fjgl.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnk_Fjgl.LinkColor = System.Drawing.Color.SteelBlue;
            this.lnk_Fjgl.Location = new System.Drawing.Point(999, 22);
            this.lnk_Fjgl.Name = "lnk_Fjgl";
            this.lnk_Fjgl.Size = new System.Drawing.Size(63, 14);
            this.lnk_Fjgl.TabIndex = 1014;
            this.lnk_Fjgl.TabStop = true;
            this.lnk_Fjgl.Text = "附件管理";
            this.lnk_Fjgl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_Fjgl_LinkClicked);
            // 
            // bt_select_scd
            // 
            this.bt_select_scd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_select_scd.ForeColor = System.Drawing.Color.Navy;
            this.bt_select_scd.Location = new System.Drawing.Point(726, 49);
            this.bt_select_scd.Name = "bt_select_scd";
            this.bt_select_scd.Size = new System.Drawing.Size(93, 23);
            this.bt_select_scd.TabIndex = 108;
            this.bt_select_scd.Text = "选择(多选)";
            this.bt_select_scd.UseVisualStyleBackColor = true;
            this.bt_select_scd.Click += new System.EventHandler(this.bt_select_scd_Click);
            // 
            // txtDanIDys
            // 
            this.txtDanIDys.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDanIDys.FormattingEnabled = true;
            this.txtDanIDys.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDanIDys.Location = new System.Drawing.Point(303, 19);
            this.txtDanIDys.Name = "txtDanIDys";
            this.txtDanIDys.Size = new System.Drawing.Size(156, 22);
            this.txtDanIDys.TabIndex = 82;
            // 
            // lblrkzdy1
            // 
            this.lblrkzdy1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblrkzdy1.AutoSize = true;
            this.lblrkzdy1.Location = new System.Drawing.Point(243, 23);
            this.lblrkzdy1.Name = "lblrkzdy1";
            this.lblrkzdy1.Size = new System.Drawing.Size(63, 14);
            this.lblrkzdy1.TabIndex = 58;
            this.lblrkzdy1.Text = "原始单号";
            // 
            // cmbBomJs
            // 
            this.cmbBomJs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbBomJs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBomJs.FormattingEnabled = true;
            this.cmbBomJs.Items.AddRange(new object[] {
            "按1层BOM分析",
            "按2层BOM分析",
            "按3层BOM分析",
            "按4层BOM分析",
            "按5层BOM分析"});
            this.cmbBomJs.Location = new System.Drawing.Point(791, 85);
            this.cmbBomJs.Name = "cmbBomJs";
            this.cmbBomJs.Size = new System.Drawing.Size(126, 22);
            this.cmbBomJs.TabIndex = 100;
            // 
            // btn_Select
            // 
            this.btn_Select.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select.Location = new System.Drawing.Point(409, 49);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(50, 23);
            this.btn_Select.TabIndex = 99;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // chkBom
            // 
            this.chkBom.AutoSize = true;
            this.chkBom.ForeColor = System.Drawing.Color.SteelBlue;
            this.chkBom.Location = new System.Drawing.Point(867, 51);
            this.chkBom.Name = "chkBom";
            this.chkBom.Size = new System.Drawing.Size(201, 18);
            this.chkBom.TabIndex = 71;
            this.chkBom.Text = "根据【BOM表】自动列出配件";
            this.chkBom.UseVisualStyleBackColor = true;
            this.chkBom.Visible = false;
            this.chkBom.CheckStateChanged += new System.EventHandler(this.chkBom_CheckStateChanged);
            // 
            // cmbDdhm
            // 
            this.cmbDdhm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbDdhm.ForeColor = System.Drawing.Color.Gray;
            this.cmbDdhm.FormattingEnabled = true;
            this.cmbDdhm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbDdhm.Location = new System.Drawing.Point(532, 49);
            this.cmbDdhm.Name = "cmbDdhm";
            this.cmbDdhm.Size = new System.Drawing.Size(187, 22);
            this.cmbDdhm.TabIndex = 96;
            this.cmbDdhm.SelectedIndexChanged += new System.EventHandler(this.cmbDdhm_SelectedIndexChanged);
            this.cmbDdhm.VisibleChanged += new System.EventHandler(this.cmbDdhm_VisibleChanged);
            // 
            // lblddhm
            // 
            this.lblddhm.AutoSize = true;
            this.lblddhm.ForeColor = System.Drawing.Color.Gray;
            this.lblddhm.Location = new System.Drawing.Point(470, 54);
            this.lblddhm.Name = "lblddhm";
            this.lblddhm.Size = new System.Drawing.Size(63, 14);
            this.lblddhm.TabIndex = 95;
            this.lblddhm.Text = "生产单号";
            // 
            // btcpbcp
            // 
            this.btcpbcp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btcpbcp.Location = new System.Drawing.Point(216, 85);
            this.btcpbcp.Name = "btcpbcp";
            this.btcpbcp.Size = new System.Drawing.Size(49, 23);
            this.btcpbcp.TabIndex = 70;
            this.btcpbcp.Text = "选择";
            this.btcpbcp.UseVisualStyleBackColor = true;
            this.btcpbcp.Click += new System.EventHandler(this.btcpbcp_Click);
            // 
            // btfx
            // 
            this.btfx.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btfx.Location = new System.Drawing.Point(925, 84);
            this.btfx.Name = "btfx";
            this.btfx.Size = new System.Drawing.Size(145, 26);
            this.btfx.TabIndex = 69;
            this.btfx.Text = "←分析所需配件数";
            this.btfx.UseVisualStyleBackColor = false;
            this.btfx.Click += new System.EventHandler(this.btfx_Click);
            // 
            // txtrkts
            // 
            this.txtrkts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtrkts.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtrkts.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtrkts.Location = new System.Drawing.Point(727, 85);
            this.txtrkts.Name = "txtrkts";
            this.txtrkts.Size = new System.Drawing.Size(59, 21);
            this.txtrkts.TabIndex = 67;
            this.txtrkts.Text = "1";
            this.txtrkts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtrkts.Click += new System.EventHandler(this.txtrkts_Click);
            this.txtrkts.Leave += new System.EventHandler(this.txtrkts_Leave);
            // 
            // lblrkts
            // 
            this.lblrkts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblrkts.AutoSize = true;
            this.lblrkts.ForeColor = System.Drawing.Color.Red;
            this.lblrkts.Location = new System.Drawing.Point(686, 90);
            this.lblrkts.Name = "lblrkts";
            this.lblrkts.Size = new System.Drawing.Size(35, 14);
            this.lblrkts.TabIndex = 68;
            this.lblrkts.Text = "套数";
            // 
            // txtpmgg
            // 
            this.txtpmgg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtpmgg.Enabled = false;
            this.txtpmgg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpmgg.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtpmgg.Location = new System.Drawing.Point(374, 85);
            this.txtpmgg.Name = "txtpmgg";
            this.txtpmgg.ReadOnly = true;
            this.txtpmgg.Size = new System.Drawing.Size(304, 21);
            this.txtpmgg.TabIndex = 64;
            // 
            // lblpmgg
            // 
            this.lblpmgg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblpmgg.AutoSize = true;
            this.lblpmgg.ForeColor = System.Drawing.Color.Red;
            this.lblpmgg.Location = new System.Drawing.Point(274, 90);
            this.lblpmgg.Name = "lblpmgg";
            this.lblpmgg.Size = new System.Drawing.Size(98, 14);
            this.lblpmgg.TabIndex = 66;
            this.lblpmgg.Text = "产品品名/规格";
            // 
            // txtcpbcp
            // 
            this.txtcpbcp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtcpbcp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcpbcp.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtcpbcp.Location = new System.Drawing.Point(98, 85);
            this.txtcpbcp.Name = "txtcpbcp";
            this.txtcpbcp.Size = new System.Drawing.Size(115, 21);
            this.txtcpbcp.TabIndex = 63;
            // 
            // lblcpbcp
            // 
            this.lblcpbcp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblcpbcp.AutoSize = true;
            this.lblcpbcp.ForeColor = System.Drawing.Color.Red;
            this.lblcpbcp.Location = new System.Drawing.Point(8, 90);
            this.lblcpbcp.Name = "lblcpbcp";
            this.lblcpbcp.Size = new System.Drawing.Size(84, 14);
            this.lblcpbcp.TabIndex = 65;
            this.lblcpbcp.Text = "成品/半成品";
            // 
            // cmbXgdw
            // 
            this.cmbXgdw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbXgdw.FormattingEnabled = true;
            this.cmbXgdw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbXgdw.Location = new System.Drawing.Point(76, 49);
            this.cmbXgdw.Name = "cmbXgdw";
            this.cmbXgdw.Size = new System.Drawing.Size(326, 22);
            this.cmbXgdw.TabIndex = 4;
            this.cmbXgdw.SelectedIndexChanged += new System.EventHandler(this.cmbXgdw_SelectedIndexChanged);
            this.cmbXgdw.TextChanged += new System.EventHandler(this.cmbXgdw_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(7, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 56;
            this.label1.Text = "生产部门";
            // 
            // dtRQ
            // 
            this.dtRQ.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtRQ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRQ.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtRQ.Location = new System.Drawing.Point(532, 19);
            this.dtRQ.Name = "dtRQ";
            this.dtRQ.Size = new System.Drawing.Size(187, 23);
            this.dtRQ.TabIndex = 2;
            this.dtRQ.ValueChanged += new System.EventHandler(this.dtRQ_ValueChanged);
            // 
            // txtDanID
            // 
            this.txtDanID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDanID.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDanID.Location = new System.Drawing.Point(76, 18);
            this.txtDanID.MaxLength = 12;
            this.txtDanID.Name = "txtDanID";
            this.txtDanID.Size = new System.Drawing.Size(156, 23);
            this.txtDanID.TabIndex = 0;
            // 
            // LblS03
            // 
            this.LblS03.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS03.AutoSize = true;
            this.LblS03.ForeColor = System.Drawing.Color.Black;
            this.LblS03.Location = new System.Drawing.Point(470, 23);
            this.LblS03.Name = "LblS03";
            this.LblS03.Size = new System.Drawing.Size(63, 14);
            this.LblS03.TabIndex = 52;
            this.LblS03.Text = "单据日期";
            // 
            // LblS01
            // 
            this.LblS01.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS01.AutoSize = true;
            this.LblS01.ForeColor = System.Drawing.Color.Black;
            this.LblS01.Location = new System.Drawing.Point(7, 23);
            this.LblS01.Name = "LblS01";
            this.LblS01.Size = new System.Drawing.Size(63, 14);
            this.LblS01.TabIndex = 51;
            this.LblS01.Text = "单据号码";
            // 
            // LblS09
            // 
            this.LblS09.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblS09.AutoSize = true;
            this.LblS09.Location = new System.Drawing.Point(14, 479);
            this.LblS09.Name = "LblS09";
            this.LblS09.Size = new System.Drawing.Size(63, 14);
            this.LblS09.TabIndex = 52;
            this.LblS09.Text = "单据附注";
            this.LblS09.Click += new System.EventHandler(this.LblS09_Click);
            // 
            // txtDanBz
            // 
            this.txtDanBz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDanBz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDanBz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDanBz.Location = new System.Drawing.Point(83, 475);
            this.txtDanBz.Multiline = true;
            this.txtDanBz.Name = "txtDanBz";
            this.txtDanBz.Size = new System.Drawing.Size(999, 24);
            this.txtDanBz.TabIndex = 6;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowDrop = true;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetail.ColumnHeadersHeight = 25;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bm,
            this.pm,
            this.gg,
            this.lb,
            this.s11,
            this.s12,
            this.s13,
            this.dw,
            this.zl,
            this.dj,
            this.sl,
            this.je,
            this._s10,
            this.z1,
            this.z2,
            this.z3,
            this.bz,
            this.s20,
            this.zsm,
            this.zsmst});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetail.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDetail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvDetail.Location = new System.Drawing.Point(7, 127);
            this.dgvDetail.Name = "dgvDetail";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDetail.RowHeadersWidth = 55;
            this.dgvDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(1076, 310);
            this.dgvDetail.TabIndex = 7;
            this.dgvDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellClick);
            this.dgvDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellContentClick);
            this.dgvDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellDoubleClick);
            this.dgvDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellEndEdit);
            this.dgvDetail.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellEnter);
            this.dgvDetail.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDetail_CellMouseDown);
            this.dgvDetail.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDetail_CellMouseMove);
            this.dgvDetail.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvDetail_RowsAdded);
            this.dgvDetail.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvDetail_RowsRemoved);
            this.dgvDetail.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvDetail_Scroll);
            this.dgvDetail.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvDetail_DragDrop);
            this.dgvDetail.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvDetail_DragEnter);
            // 
            // bm
            // 
            this.bm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.Frozen = true;
            this.bm.HeaderText = "货品编码";
            this.bm.MinimumWidth = 99;
            this.bm.Name = "bm";
            this.bm.Width = 99;
            // 
            // pm
            // 
            this.pm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            this.pm.DefaultCellStyle = dataGridViewCellStyle4;
            this.pm.Frozen = true;
            this.pm.HeaderText = "货品名称";
            this.pm.MinimumWidth = 99;
            this.pm.Name = "pm";
            this.pm.ReadOnly = true;
            this.pm.Width = 99;
            // 
            // gg
            // 
            this.gg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gg.Frozen = true;
            this.gg.HeaderText = "规格型号";
            this.gg.MinimumWidth = 99;
            this.gg.Name = "gg";
            this.gg.ReadOnly = true;
            this.gg.Width = 99;
            // 
            // lb
            // 
            this.lb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.lb.HeaderText = "所属类别";
            this.lb.MinimumWidth = 99;
            this.lb.Name = "lb";
            this.lb.Width = 99;
            // 
            // s11
            // 
            this.s11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s11.HeaderText = "s11";
            this.s11.MinimumWidth = 99;
            this.s11.Name = "s11";
            this.s11.Visible = false;
            this.s11.Width = 99;
            // 
            // s12
            // 
            this.s12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s12.HeaderText = "s12";
            this.s12.MinimumWidth = 99;
            this.s12.Name = "s12";
            this.s12.Visible = false;
            this.s12.Width = 99;
            // 
            // s13
            // 
            this.s13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s13.HeaderText = "s13";
            this.s13.MinimumWidth = 99;
            this.s13.Name = "s13";
            this.s13.Visible = false;
            this.s13.Width = 99;
            // 
            // dw
            // 
            this.dw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dataGridViewCellStyle5;
            this.dw.HeaderText = "单位";
            this.dw.MinimumWidth = 59;
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.Width = 60;
            // 
            // zl
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.zl.DefaultCellStyle = dataGridViewCellStyle6;
            this.zl.HeaderText = "重量";
            this.zl.MinimumWidth = 59;
            this.zl.Name = "zl";
            this.zl.ReadOnly = true;
            this.zl.Visible = false;
            this.zl.Width = 90;
            // 
            // dj
            // 
            this.dj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dj.DefaultCellStyle = dataGridViewCellStyle7;
            this.dj.HeaderText = "送检数";
            this.dj.MinimumWidth = 88;
            this.dj.Name = "dj";
            this.dj.Width = 88;
            // 
            // sl
            // 
            this.sl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sl.DefaultCellStyle = dataGridViewCellStyle8;
            this.sl.HeaderText = "合格数";
            this.sl.MinimumWidth = 88;
            this.sl.Name = "sl";
            this.sl.Width = 88;
            // 
            // je
            // 
            this.je.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.je.DefaultCellStyle = dataGridViewCellStyle9;
            this.je.HeaderText = "不合格数";
            this.je.MinimumWidth = 88;
            this.je.Name = "je";
            this.je.Width = 88;
            // 
            // _s10
            // 
            this._s10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this._s10.HeaderText = "关联单号";
            this._s10.MinimumWidth = 99;
            this._s10.Name = "_s10";
            this._s10.Width = 99;
            // 
            // z1
            // 
            this.z1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.z1.DefaultCellStyle = dataGridViewCellStyle10;
            this.z1.HeaderText = "自定义一";
            this.z1.MinimumWidth = 99;
            this.z1.Name = "z1";
            this.z1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.z1.Visible = false;
            this.z1.Width = 99;
            // 
            // z2
            // 
            this.z2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.z2.DefaultCellStyle = dataGridViewCellStyle11;
            this.z2.HeaderText = "自定义二";
            this.z2.MinimumWidth = 99;
            this.z2.Name = "z2";
            this.z2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.z2.Visible = false;
            this.z2.Width = 99;
            // 
            // z3
            // 
            this.z3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.z3.DefaultCellStyle = dataGridViewCellStyle12;
            this.z3.HeaderText = "自定义三";
            this.z3.MinimumWidth = 99;
            this.z3.Name = "z3";
            this.z3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.z3.Visible = false;
            this.z3.Width = 99;
            // 
            // bz
            // 
            this.bz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bz.HeaderText = "质检说明";
            this.bz.MinimumWidth = 120;
            this.bz.Name = "bz";
            this.bz.Width = 120;
            // 
            // s20
            // 
            this.s20.HeaderText = "s20";
            this.s20.Name = "s20";
            this.s20.Visible = false;
            // 
            // zsm
            // 
            this.zsm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zsm.HeaderText = "追溯码";
            this.zsm.Name = "zsm";
            this.zsm.Visible = false;
            this.zsm.Width = 74;
            // 
            // zsmst
            // 
            this.zsmst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zsmst.HeaderText = "zsmst";
            this.zsmst.Name = "zsmst";
            this.zsmst.Visible = false;
            this.zsmst.Width = 67;
            // 
            // LblID
            // 
            this.LblID.AutoSize = true;
            this.LblID.Location = new System.Drawing.Point(12, 210);
            this.LblID.Name = "LblID";
            this.LblID.Size = new System.Drawing.Size(0, 14);
            this.LblID.TabIndex = 18;
            this.LblID.Visible = false;
            // 
            // lblZh
            // 
            this.lblZh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblZh.AutoSize = true;
            this.lblZh.ForeColor = System.Drawing.Color.Black;
            this.lblZh.Location = new System.Drawing.Point(680, 479);
            this.lblZh.Name = "lblZh";
            this.lblZh.Size = new System.Drawing.Size(63, 14);
            this.lblZh.TabIndex = 120;
            this.lblZh.Text = "付款账户";
            this.lblZh.Visible = false;
            // 
            // cmbZh
            // 
            this.cmbZh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbZh.FormattingEnabled = true;
            this.cmbZh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbZh.Location = new System.Drawing.Point(748, 475);
            this.cmbZh.Name = "cmbZh";
            this.cmbZh.Size = new System.Drawing.Size(158, 22);
            this.cmbZh.TabIndex = 119;
            this.cmbZh.Visible = false;
            // 
            // btnDelRow
            // 
            this.btnDelRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelRow.Image = global::MiNiCK.UI.Properties.Resources.del1;
            this.btnDelRow.Location = new System.Drawing.Point(841, 210);
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.Size = new System.Drawing.Size(30, 27);
            this.btnDelRow.TabIndex = 65;
            this.btnDelRow.UseVisualStyleBackColor = true;
            this.btnDelRow.Click += new System.EventHandler(this.btnDelRow_Click);
            // 
            // LblTitel
            // 
            this.LblTitel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblTitel.ForeColor = System.Drawing.Color.Blue;
            this.LblTitel.Location = new System.Drawing.Point(363, 12);
            this.LblTitel.Name = "LblTitel";
            this.LblTitel.Size = new System.Drawing.Size(250, 31);
            this.LblTitel.TabIndex = 36;
            this.LblTitel.Text = "【生产-质检单】";
            this.LblTitel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtYfje
            // 
            this.txtYfje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtYfje.BackColor = System.Drawing.Color.White;
            this.txtYfje.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtYfje.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtYfje.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtYfje.Location = new System.Drawing.Point(516, 351);
            this.txtYfje.Name = "txtYfje";
            this.txtYfje.Size = new System.Drawing.Size(107, 21);
            this.txtYfje.TabIndex = 92;
            this.txtYfje.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtYfje.Visible = false;
            this.txtYfje.TextChanged += new System.EventHandler(this.txtYfje_TextChanged);
            this.txtYfje.Leave += new System.EventHandler(this.txtYfje_Leave);
            // 
            // lblYfje
            // 
            this.lblYfje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblYfje.AutoSize = true;
            this.lblYfje.ForeColor = System.Drawing.Color.Black;
            this.lblYfje.Location = new System.Drawing.Point(446, 356);
            this.lblYfje.Name = "lblYfje";
            this.lblYfje.Size = new System.Drawing.Size(63, 14);
            this.lblYfje.TabIndex = 93;
            this.lblYfje.Text = "应付金额";
            this.lblYfje.Visible = false;
            // 
            // cmbZkl
            // 
            this.cmbZkl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbZkl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbZkl.FormattingEnabled = true;
            this.cmbZkl.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbZkl.Location = new System.Drawing.Point(288, 351);
            this.cmbZkl.Name = "cmbZkl";
            this.cmbZkl.Size = new System.Drawing.Size(108, 24);
            this.cmbZkl.TabIndex = 91;
            this.cmbZkl.Text = "1";
            this.cmbZkl.Visible = false;
            this.cmbZkl.Click += new System.EventHandler(this.cmbZkl_Click);
            this.cmbZkl.Leave += new System.EventHandler(this.cmbZkl_Leave);
            // 
            // lblZkl
            // 
            this.lblZkl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblZkl.ForeColor = System.Drawing.Color.Black;
            this.lblZkl.Location = new System.Drawing.Point(192, 355);
            this.lblZkl.Name = "lblZkl";
            this.lblZkl.Size = new System.Drawing.Size(87, 14);
            this.lblZkl.TabIndex = 90;
            this.lblZkl.Text = "折扣率";
            this.lblZkl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblZkl.Visible = false;
            // 
            // cmbJsfs
            // 
            this.cmbJsfs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbJsfs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJsfs.FormattingEnabled = true;
            this.cmbJsfs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbJsfs.Items.AddRange(new object[] {
            "全部记入应付款",
            "零付款结算"});
            this.cmbJsfs.Location = new System.Drawing.Point(808, 351);
            this.cmbJsfs.Name = "cmbJsfs";
            this.cmbJsfs.Size = new System.Drawing.Size(159, 22);
            this.cmbJsfs.TabIndex = 89;
            this.cmbJsfs.Visible = false;
            // 
            // txtXfje
            // 
            this.txtXfje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtXfje.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXfje.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtXfje.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtXfje.Location = new System.Drawing.Point(698, 351);
            this.txtXfje.Name = "txtXfje";
            this.txtXfje.Size = new System.Drawing.Size(105, 21);
            this.txtXfje.TabIndex = 87;
            this.txtXfje.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtXfje.Visible = false;
            this.txtXfje.Click += new System.EventHandler(this.txtXfje_Click);
            this.txtXfje.TextChanged += new System.EventHandler(this.txtXfje_TextChanged);
            this.txtXfje.Leave += new System.EventHandler(this.txtXfje_Leave);
            // 
            // lblXfje
            // 
            this.lblXfje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblXfje.AutoSize = true;
            this.lblXfje.ForeColor = System.Drawing.Color.Black;
            this.lblXfje.Location = new System.Drawing.Point(631, 356);
            this.lblXfje.Name = "lblXfje";
            this.lblXfje.Size = new System.Drawing.Size(63, 14);
            this.lblXfje.TabIndex = 88;
            this.lblXfje.Text = "现付金额";
            this.lblXfje.Visible = false;
            // 
            // lblSt
            // 
            this.lblSt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSt.AutoSize = true;
            this.lblSt.ForeColor = System.Drawing.Color.Black;
            this.lblSt.Location = new System.Drawing.Point(321, 307);
            this.lblSt.Name = "lblSt";
            this.lblSt.Size = new System.Drawing.Size(21, 14);
            this.lblSt.TabIndex = 94;
            this.lblSt.Text = "st";
            this.lblSt.Visible = false;
            // 
            // Tp01
            // 
            this.Tp01.Controls.Add(this.GpbXm);
            this.Tp01.Controls.Add(this.dgvDanList);
            this.Tp01.Location = new System.Drawing.Point(4, 24);
            this.Tp01.Name = "Tp01";
            this.Tp01.Padding = new System.Windows.Forms.Padding(3);
            this.Tp01.Size = new System.Drawing.Size(1091, 511);
            this.Tp01.TabIndex = 0;
            this.Tp01.Text = "列表信息";
            this.Tp01.UseVisualStyleBackColor = true;
            // 
            // GpbXm
            // 
            this.GpbXm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GpbXm.Controls.Add(this.cmbRqTjfw);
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
            this.GpbXm.Controls.Add(this.dtTo);
            this.GpbXm.Controls.Add(this.dtFrom);
            this.GpbXm.Controls.Add(this.Bt_Cz);
            this.GpbXm.Controls.Add(this.cmbXgdwCz);
            this.GpbXm.Controls.Add(this.CmbDjlxCz);
            this.GpbXm.Controls.Add(this.CmbJbrCz);
            this.GpbXm.Controls.Add(this.LblS08cz);
            this.GpbXm.Controls.Add(this.LblS01cz);
            this.GpbXm.Controls.Add(this.LblS06cz);
            this.GpbXm.Controls.Add(this.LblS04cz);
            this.GpbXm.Controls.Add(this.LblS02cz);
            this.GpbXm.Controls.Add(this.LblS03cz);
            this.GpbXm.Controls.Add(this.LblS05cz);
            this.GpbXm.ForeColor = System.Drawing.Color.Gray;
            this.GpbXm.Location = new System.Drawing.Point(6, 7);
            this.GpbXm.Name = "GpbXm";
            this.GpbXm.Size = new System.Drawing.Size(1079, 110);
            this.GpbXm.TabIndex = 8;
            this.GpbXm.TabStop = false;
            this.GpbXm.Text = "操作步骤： ①输入查找条件 ②选择关系符 ③点击查找按钮";
            // 
            // cmbRqTjfw
            // 
            this.cmbRqTjfw.ForeColor = System.Drawing.Color.Blue;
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
            this.cmbRqTjfw.Location = new System.Drawing.Point(6, 20);
            this.cmbRqTjfw.Name = "cmbRqTjfw";
            this.cmbRqTjfw.Size = new System.Drawing.Size(60, 22);
            this.cmbRqTjfw.TabIndex = 60;
            this.cmbRqTjfw.Text = "日期：";
            this.cmbRqTjfw.SelectedIndexChanged += new System.EventHandler(this.cmbRqTjfw_SelectedIndexChanged);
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
            this.cmbShzt.Location = new System.Drawing.Point(805, 78);
            this.cmbShzt.Name = "cmbShzt";
            this.cmbShzt.Size = new System.Drawing.Size(109, 22);
            this.cmbShzt.TabIndex = 57;
            // 
            // cmbScdhCz
            // 
            this.cmbScdhCz.FormattingEnabled = true;
            this.cmbScdhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbScdhCz.Location = new System.Drawing.Point(943, 20);
            this.cmbScdhCz.Name = "cmbScdhCz";
            this.cmbScdhCz.Size = new System.Drawing.Size(129, 22);
            this.cmbScdhCz.TabIndex = 56;
            // 
            // cmbCgdhCz
            // 
            this.cmbCgdhCz.FormattingEnabled = true;
            this.cmbCgdhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCgdhCz.Location = new System.Drawing.Point(943, 49);
            this.cmbCgdhCz.Name = "cmbCgdhCz";
            this.cmbCgdhCz.Size = new System.Drawing.Size(129, 22);
            this.cmbCgdhCz.TabIndex = 55;
            this.cmbCgdhCz.Visible = false;
            // 
            // CmbYsdhCz
            // 
            this.CmbYsdhCz.FormattingEnabled = true;
            this.CmbYsdhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CmbYsdhCz.Location = new System.Drawing.Point(465, 49);
            this.CmbYsdhCz.Name = "CmbYsdhCz";
            this.CmbYsdhCz.Size = new System.Drawing.Size(119, 22);
            this.CmbYsdhCz.TabIndex = 49;
            // 
            // lblCgdhcz
            // 
            this.lblCgdhcz.AutoSize = true;
            this.lblCgdhcz.Location = new System.Drawing.Point(803, 54);
            this.lblCgdhcz.Name = "lblCgdhcz";
            this.lblCgdhcz.Size = new System.Drawing.Size(63, 14);
            this.lblCgdhcz.TabIndex = 53;
            this.lblCgdhcz.Text = "采购单号";
            this.lblCgdhcz.Visible = false;
            // 
            // CmbDjfzCz
            // 
            this.CmbDjfzCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CmbDjfzCz.Location = new System.Drawing.Point(148, 78);
            this.CmbDjfzCz.Name = "CmbDjfzCz";
            this.CmbDjfzCz.Size = new System.Drawing.Size(437, 23);
            this.CmbDjfzCz.TabIndex = 47;
            // 
            // cmbDhCz
            // 
            this.cmbDhCz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbDhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbDhCz.Location = new System.Drawing.Point(465, 20);
            this.cmbDhCz.Name = "cmbDhCz";
            this.cmbDhCz.Size = new System.Drawing.Size(119, 23);
            this.cmbDhCz.TabIndex = 45;
            // 
            // lblScdhcz
            // 
            this.lblScdhcz.AutoSize = true;
            this.lblScdhcz.Location = new System.Drawing.Point(803, 24);
            this.lblScdhcz.Name = "lblScdhcz";
            this.lblScdhcz.Size = new System.Drawing.Size(63, 14);
            this.lblScdhcz.TabIndex = 52;
            this.lblScdhcz.Text = "生产单号";
            // 
            // cmbJeCz
            // 
            this.cmbJeCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbJeCz.Location = new System.Drawing.Point(720, 49);
            this.cmbJeCz.Name = "cmbJeCz";
            this.cmbJeCz.Size = new System.Drawing.Size(77, 23);
            this.cmbJeCz.TabIndex = 44;
            this.cmbJeCz.Visible = false;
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
            this.gxfCgdh.Location = new System.Drawing.Point(868, 49);
            this.gxfCgdh.Name = "gxfCgdh";
            this.gxfCgdh.Size = new System.Drawing.Size(73, 22);
            this.gxfCgdh.TabIndex = 51;
            this.gxfCgdh.Visible = false;
            // 
            // cmbSlCz
            // 
            this.cmbSlCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSlCz.Location = new System.Drawing.Point(720, 20);
            this.cmbSlCz.Name = "cmbSlCz";
            this.cmbSlCz.Size = new System.Drawing.Size(77, 23);
            this.cmbSlCz.TabIndex = 43;
            // 
            // gxfScdh
            // 
            this.gxfScdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfScdh.FormattingEnabled = true;
            this.gxfScdh.Items.AddRange(new object[] {
            "",
            "包含",
            "等于"});
            this.gxfScdh.Location = new System.Drawing.Point(868, 20);
            this.gxfScdh.Name = "gxfScdh";
            this.gxfScdh.Size = new System.Drawing.Size(73, 22);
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
            this.cmbJbrGxf.Location = new System.Drawing.Point(645, 78);
            this.cmbJbrGxf.Name = "cmbJbrGxf";
            this.cmbJbrGxf.Size = new System.Drawing.Size(73, 22);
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
            this.cmbDjlxGxf.Location = new System.Drawing.Point(391, 78);
            this.cmbDjlxGxf.Name = "cmbDjlxGxf";
            this.cmbDjlxGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbDjlxGxf.TabIndex = 12;
            this.cmbDjlxGxf.Visible = false;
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
            this.cmbDjhmGxf.Location = new System.Drawing.Point(391, 20);
            this.cmbDjhmGxf.Name = "cmbDjhmGxf";
            this.cmbDjhmGxf.Size = new System.Drawing.Size(73, 22);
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
            this.cmbYsdhGxf.Location = new System.Drawing.Point(391, 49);
            this.cmbYsdhGxf.Name = "cmbYsdhGxf";
            this.cmbYsdhGxf.Size = new System.Drawing.Size(73, 22);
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
            this.cmbDjfzGxf.Location = new System.Drawing.Point(73, 78);
            this.cmbDjfzGxf.Name = "cmbDjfzGxf";
            this.cmbDjfzGxf.Size = new System.Drawing.Size(73, 22);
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
            this.cmbXgdwGxf.Location = new System.Drawing.Point(73, 49);
            this.cmbXgdwGxf.Name = "cmbXgdwGxf";
            this.cmbXgdwGxf.Size = new System.Drawing.Size(73, 22);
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
            this.cmbJeGxf.Location = new System.Drawing.Point(645, 49);
            this.cmbJeGxf.Name = "cmbJeGxf";
            this.cmbJeGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbJeGxf.TabIndex = 14;
            this.cmbJeGxf.Visible = false;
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
            this.cmbSlgxf.Location = new System.Drawing.Point(645, 20);
            this.cmbSlgxf.Name = "cmbSlgxf";
            this.cmbSlgxf.Size = new System.Drawing.Size(73, 22);
            this.cmbSlgxf.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(593, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 14);
            this.label4.TabIndex = 41;
            this.label4.Text = "数 量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(593, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 14);
            this.label5.TabIndex = 42;
            this.label5.Text = "金 额";
            this.label5.Visible = false;
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.Location = new System.Drawing.Point(208, 20);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(115, 23);
            this.dtTo.TabIndex = 40;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.Location = new System.Drawing.Point(73, 20);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(115, 23);
            this.dtFrom.TabIndex = 39;
            // 
            // Bt_Cz
            // 
            this.Bt_Cz.BackColor = System.Drawing.Color.PaleTurquoise;
            this.Bt_Cz.ForeColor = System.Drawing.Color.Black;
            this.Bt_Cz.Location = new System.Drawing.Point(922, 77);
            this.Bt_Cz.Name = "Bt_Cz";
            this.Bt_Cz.Size = new System.Drawing.Size(150, 26);
            this.Bt_Cz.TabIndex = 16;
            this.Bt_Cz.Text = "←按条件查找(&S)";
            this.Bt_Cz.UseVisualStyleBackColor = false;
            this.Bt_Cz.Click += new System.EventHandler(this.Bt_Cz_Click);
            // 
            // cmbXgdwCz
            // 
            this.cmbXgdwCz.FormattingEnabled = true;
            this.cmbXgdwCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbXgdwCz.Location = new System.Drawing.Point(148, 49);
            this.cmbXgdwCz.Name = "cmbXgdwCz";
            this.cmbXgdwCz.Size = new System.Drawing.Size(173, 22);
            this.cmbXgdwCz.TabIndex = 0;
            // 
            // CmbDjlxCz
            // 
            this.CmbDjlxCz.FormattingEnabled = true;
            this.CmbDjlxCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CmbDjlxCz.Location = new System.Drawing.Point(465, 78);
            this.CmbDjlxCz.Name = "CmbDjlxCz";
            this.CmbDjlxCz.Size = new System.Drawing.Size(119, 22);
            this.CmbDjlxCz.TabIndex = 4;
            this.CmbDjlxCz.Visible = false;
            // 
            // CmbJbrCz
            // 
            this.CmbJbrCz.FormattingEnabled = true;
            this.CmbJbrCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CmbJbrCz.Location = new System.Drawing.Point(720, 78);
            this.CmbJbrCz.Name = "CmbJbrCz";
            this.CmbJbrCz.Size = new System.Drawing.Size(77, 22);
            this.CmbJbrCz.TabIndex = 7;
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new System.Drawing.Point(189, 24);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new System.Drawing.Size(21, 14);
            this.LblS08cz.TabIndex = 26;
            this.LblS08cz.Text = "至";
            // 
            // LblS01cz
            // 
            this.LblS01cz.AutoSize = true;
            this.LblS01cz.Location = new System.Drawing.Point(327, 24);
            this.LblS01cz.Name = "LblS01cz";
            this.LblS01cz.Size = new System.Drawing.Size(63, 14);
            this.LblS01cz.TabIndex = 18;
            this.LblS01cz.Text = "单据号码";
            // 
            // LblS06cz
            // 
            this.LblS06cz.AutoSize = true;
            this.LblS06cz.Location = new System.Drawing.Point(5, 83);
            this.LblS06cz.Name = "LblS06cz";
            this.LblS06cz.Size = new System.Drawing.Size(63, 14);
            this.LblS06cz.TabIndex = 24;
            this.LblS06cz.Text = "单据附注";
            // 
            // LblS04cz
            // 
            this.LblS04cz.AutoSize = true;
            this.LblS04cz.Location = new System.Drawing.Point(5, 54);
            this.LblS04cz.Name = "LblS04cz";
            this.LblS04cz.Size = new System.Drawing.Size(63, 14);
            this.LblS04cz.TabIndex = 25;
            this.LblS04cz.Text = "生产部门";
            this.LblS04cz.Click += new System.EventHandler(this.LblS04cz_Click);
            // 
            // LblS02cz
            // 
            this.LblS02cz.AutoSize = true;
            this.LblS02cz.Location = new System.Drawing.Point(327, 54);
            this.LblS02cz.Name = "LblS02cz";
            this.LblS02cz.Size = new System.Drawing.Size(63, 14);
            this.LblS02cz.TabIndex = 23;
            this.LblS02cz.Text = "原始单号";
            // 
            // LblS03cz
            // 
            this.LblS03cz.AutoSize = true;
            this.LblS03cz.Location = new System.Drawing.Point(327, 83);
            this.LblS03cz.Name = "LblS03cz";
            this.LblS03cz.Size = new System.Drawing.Size(63, 14);
            this.LblS03cz.TabIndex = 19;
            this.LblS03cz.Text = "单据类型";
            this.LblS03cz.Visible = false;
            // 
            // LblS05cz
            // 
            this.LblS05cz.AutoSize = true;
            this.LblS05cz.Location = new System.Drawing.Point(593, 83);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new System.Drawing.Size(49, 14);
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
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvDanList.ColumnHeadersHeight = 25;
            this.dgvDanList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDanList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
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
            this.zh,
            this.st,
            this.ddhm,
            this.cgdh,
            this.danshr,
            this.shrq,
            this.zdrq});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDanList.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvDanList.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvDanList.Location = new System.Drawing.Point(6, 124);
            this.dgvDanList.Name = "dgvDanList";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanList.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvDanList.RowHeadersVisible = false;
            this.dgvDanList.RowHeadersWidth = 25;
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.dgvDanList.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvDanList.RowTemplate.Height = 23;
            this.dgvDanList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanList.Size = new System.Drawing.Size(1079, 377);
            this.dgvDanList.TabIndex = 7;
            this.dgvDanList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDanList_CellClick);
            this.dgvDanList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDanList_CellDoubleClick);
            this.dgvDanList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDanList_CellMouseDown);
            this.dgvDanList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDanList_ColumnHeaderMouseClick);
            this.dgvDanList.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvDanList_CurrentCellDirtyStateChanged);
            this.dgvDanList.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvDanList_SortCompare);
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
            this.danysdh.Width = 180;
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
            this.dandjlx.Visible = false;
            this.dandjlx.Width = 80;
            // 
            // danxgdw
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.danxgdw.DefaultCellStyle = dataGridViewCellStyle17;
            this.danxgdw.HeaderText = "生产部门";
            this.danxgdw.Name = "danxgdw";
            this.danxgdw.ReadOnly = true;
            this.danxgdw.Width = 180;
            // 
            // dansl
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dansl.DefaultCellStyle = dataGridViewCellStyle18;
            this.dansl.FillWeight = 32.55215F;
            this.dansl.HeaderText = "合格数";
            this.dansl.Name = "dansl";
            this.dansl.ReadOnly = true;
            this.dansl.Width = 80;
            // 
            // danje
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.danje.DefaultCellStyle = dataGridViewCellStyle19;
            this.danje.FillWeight = 32.55215F;
            this.danje.HeaderText = "金额";
            this.danje.Name = "danje";
            this.danje.ReadOnly = true;
            this.danje.Visible = false;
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
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.zkl.DefaultCellStyle = dataGridViewCellStyle20;
            this.zkl.HeaderText = "折扣";
            this.zkl.Name = "zkl";
            this.zkl.Visible = false;
            this.zkl.Width = 80;
            // 
            // yfje
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.yfje.DefaultCellStyle = dataGridViewCellStyle21;
            this.yfje.HeaderText = "应付金额";
            this.yfje.Name = "yfje";
            this.yfje.Visible = false;
            // 
            // xfje
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.xfje.DefaultCellStyle = dataGridViewCellStyle22;
            this.xfje.HeaderText = "现付金额";
            this.xfje.Name = "xfje";
            this.xfje.Visible = false;
            this.xfje.Width = 80;
            // 
            // jsfs
            // 
            this.jsfs.HeaderText = "结算方式";
            this.jsfs.Name = "jsfs";
            this.jsfs.Visible = false;
            // 
            // zh
            // 
            this.zh.HeaderText = "账户";
            this.zh.Name = "zh";
            this.zh.Visible = false;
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
            // 
            // cgdh
            // 
            this.cgdh.HeaderText = "采购单号";
            this.cgdh.Name = "cgdh";
            this.cgdh.Visible = false;
            // 
            // danshr
            // 
            this.danshr.HeaderText = "审核人";
            this.danshr.Name = "danshr";
            this.danshr.Width = 80;
            // 
            // shrq
            // 
            this.shrq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.shrq.HeaderText = "审核日期";
            this.shrq.Name = "shrq";
            this.shrq.Width = 88;
            // 
            // zdrq
            // 
            this.zdrq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdrq.HeaderText = "制单日期";
            this.zdrq.Name = "zdrq";
            this.zdrq.Width = 88;
            // 
            // Tc
            // 
            this.Tc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tc.Controls.Add(this.Tp01);
            this.Tc.Controls.Add(this.Tp02);
            this.Tc.Location = new System.Drawing.Point(0, 33);
            this.Tc.Name = "Tc";
            this.Tc.SelectedIndex = 0;
            this.Tc.Size = new System.Drawing.Size(1099, 539);
            this.Tc.TabIndex = 6;
            this.Tc.SelectedIndexChanged += new System.EventHandler(this.Tc_SelectedIndexChanged);
            this.Tc.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.Tc_Selecting);
            this.Tc.Selected += new System.Windows.Forms.TabControlEventHandler(this.Tc_Selected);
            // 
            // MeuDgvDetail
            // 
            this.MeuDgvDetail.ImageScalingSize = new System.Drawing.Size(24, 24);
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
            this.rMnu_dgvdanlist.ImageScalingSize = new System.Drawing.Size(24, 24);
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
            this.rMnu_dandetail.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.rMnu_dandetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rMnu_dgvdandetail_01,
            this.rMnu_PrintZsmAutoSl,
            this.rMnu_PrintZsmInputSl});
            this.rMnu_dandetail.Name = "rMnu_dandetail";
            this.rMnu_dandetail.Size = new System.Drawing.Size(265, 70);
            // 
            // rMnu_dgvdandetail_01
            // 
            this.rMnu_dgvdandetail_01.Name = "rMnu_dgvdandetail_01";
            this.rMnu_dgvdandetail_01.Size = new System.Drawing.Size(264, 22);
            this.rMnu_dgvdandetail_01.Text = "复制";
            this.rMnu_dgvdandetail_01.Click += new System.EventHandler(this.rMnu_dgvdandetail_01_Click);
            // 
            // rMnu_PrintZsmAutoSl
            // 
            this.rMnu_PrintZsmAutoSl.Name = "rMnu_PrintZsmAutoSl";
            this.rMnu_PrintZsmAutoSl.Size = new System.Drawing.Size(264, 22);
            this.rMnu_PrintZsmAutoSl.Text = "打印该行货品追溯二维码(自动份数)";
            this.rMnu_PrintZsmAutoSl.Click += new System.EventHandler(this.rMnu_PrintZsmAutoSl_Click);
            // 
            // rMnu_PrintZsmInputSl
            // 
            this.rMnu_PrintZsmInputSl.Name = "rMnu_PrintZsmInputSl";
            this.rMnu_PrintZsmInputSl.Size = new System.Drawing.Size(264, 22);
            this.rMnu_PrintZsmInputSl.Text = "打印该行货品追溯二维码(手动份数)";
            this.rMnu_PrintZsmInputSl.Click += new System.EventHandler(this.rMnu_PrintZsmInputSl_Click);
            // 
            // ztl
            // 
            this.ztl.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztl_lbl1,
            this.ztl_lbl2,
            this.ztl_runtime});
            this.ztl.Location = new System.Drawing.Point(0, 579);
            this.ztl.Name = "ztl";
            this.ztl.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.ztl.Size = new System.Drawing.Size(1099, 26);
            this.ztl.TabIndex = 8;
            this.ztl.Text = "statusStrip1";
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(782, 21);
            this.ztl_lbl1.Spring = true;
            // 
            // ztl_lbl2
            // 
            this.ztl_lbl2.AutoSize = false;
            this.ztl_lbl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.ztl_lbl2.Name = "ztl_lbl2";
            this.ztl_lbl2.Size = new System.Drawing.Size(100, 21);
            this.ztl_lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ztl_runtime
            // 
            this.ztl_runtime.AutoSize = false;
            this.ztl_runtime.Name = "ztl_runtime";
            this.ztl_runtime.Size = new System.Drawing.Size(200, 21);
            this.ztl_runtime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // 标签A4纸ToolStripMenuItem
            // 
            this.标签A4纸ToolStripMenuItem.Name = "标签A4纸ToolStripMenuItem";
            this.标签A4纸ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.标签A4纸ToolStripMenuItem.Text = "标签：A4纸";
            // 
            // x40mm标签ToolStripMenuItem
            // 
            this.x40mm标签ToolStripMenuItem.Name = "x40mm标签ToolStripMenuItem";
            this.x40mm标签ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.x40mm标签ToolStripMenuItem.Text = "标签：50x40MM";
            // 
            // 标签ToolStripMenuItem
            // 
            this.标签ToolStripMenuItem.Name = "标签ToolStripMenuItem";
            this.标签ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.标签ToolStripMenuItem.Text = "标签：40x30MM";
            // 
            // 标签30x18MMToolStripMenuItem
            // 
            this.标签30x18MMToolStripMenuItem.Name = "标签30x18MMToolStripMenuItem";
            this.标签30x18MMToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.标签30x18MMToolStripMenuItem.Text = "标签：30x18MM";
            // 
            // 标签自定义尺寸ToolStripMenuItem1
            // 
            this.标签自定义尺寸ToolStripMenuItem1.Name = "标签自定义尺寸ToolStripMenuItem1";
            this.标签自定义尺寸ToolStripMenuItem1.Size = new System.Drawing.Size(184, 22);
            this.标签自定义尺寸ToolStripMenuItem1.Text = "标签：我的专用模版";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem7.Text = "标签：A4纸";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem6.Text = "标签：50x40MM";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem8.Text = "标签：40x30MM";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem9.Text = "标签：30x18MM";
            // 
            // 标签自定义尺寸ToolStripMenuItem
            // 
            this.标签自定义尺寸ToolStripMenuItem.Name = "标签自定义尺寸ToolStripMenuItem";
            this.标签自定义尺寸ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.标签自定义尺寸ToolStripMenuItem.Text = "标签：我的专用模版";
            // 
            // 手工输入打印份数ToolStripMenuItem
            // 
            this.手工输入打印份数ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17});
            this.手工输入打印份数ToolStripMenuItem.Name = "手工输入打印份数ToolStripMenuItem";
            this.手工输入打印份数ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.手工输入打印份数ToolStripMenuItem.Text = "&1.自己手工输入打印份数进行打印";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem5.Text = "标签：A4纸";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem10.Text = "标签：50x40MM";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem11.Text = "标签：40x30MM";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem16.Text = "标签：30x18MM";
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem17.Text = "标签：我的专用模版";
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem51,
            this.toolStripMenuItem52,
            this.toolStripMenuItem53,
            this.toolStripMenuItem54,
            this.toolStripMenuItem55});
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            this.toolStripMenuItem38.Size = new System.Drawing.Size(254, 22);
            this.toolStripMenuItem38.Text = "&2.库存数量做为打印份数进行打印";
            // 
            // toolStripMenuItem51
            // 
            this.toolStripMenuItem51.Name = "toolStripMenuItem51";
            this.toolStripMenuItem51.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem51.Text = "标签：A4纸";
            // 
            // toolStripMenuItem52
            // 
            this.toolStripMenuItem52.Name = "toolStripMenuItem52";
            this.toolStripMenuItem52.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem52.Text = "标签：50x40MM";
            // 
            // toolStripMenuItem53
            // 
            this.toolStripMenuItem53.Name = "toolStripMenuItem53";
            this.toolStripMenuItem53.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem53.Text = "标签：40x30MM";
            // 
            // toolStripMenuItem54
            // 
            this.toolStripMenuItem54.Name = "toolStripMenuItem54";
            this.toolStripMenuItem54.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem54.Text = "标签：30x18MM";
            // 
            // toolStripMenuItem55
            // 
            this.toolStripMenuItem55.Name = "toolStripMenuItem55";
            this.toolStripMenuItem55.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem55.Text = "标签：我的专用模版";
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmZjd_Sc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 605);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.Tc);
            this.Controls.Add(this.TSxm);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZjd_Sc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【质检单】←(主要用于生产的产品入库前的质检操作)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmZjd_Sc_FormClosing);
            this.Load += new System.EventHandler(this.FrmZjd_Sc_Load);
            this.TSxm.ResumeLayout(false);
            this.TSxm.PerformLayout();
            this.Tp02.ResumeLayout(false);
            this.Tp02.PerformLayout();
            this.gp02.ResumeLayout(false);
            this.gp02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.Tp01.ResumeLayout(false);
            this.GpbXm.ResumeLayout(false);
            this.GpbXm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanList)).EndInit();
            this.Tc.ResumeLayout(false);
            this.MeuDgvDetail.ResumeLayout(false);
            this.rMnu_dgvdanlist.ResumeLayout(false);
            this.rMnu_dandetail.ResumeLayout(false);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
