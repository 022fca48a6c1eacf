using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiNiCK.UI.Properties;
using belbenor;

namespace MiNiCK.UI
{
    public partial class FrmScd_Ylqk : Form
    {
        /// <summary>
        /// Columns are added between BeginInit and EndInit, so the grid initialises once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScd_Ylqk));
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
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.lnk_colsorder_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.lnk_colsorder_reset = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbSetCol = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_runtime = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbDY = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrint01 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint01b = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.tsb_YunDaochu = new System.Windows.Forms.ToolStripButton();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tcmenu_copy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Showpic = new System.Windows.Forms.ToolStripMenuItem();
            this.gp = new System.Windows.Forms.GroupBox();
            this.cmbRqTjfw = new System.Windows.Forms.ComboBox();
            this.chkdt2 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.gxfwwgs = new System.Windows.Forms.ComboBox();
            this.txtwwgs = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dtTo2 = new System.Windows.Forms.DateTimePicker();
            this.dtFrom2 = new System.Windows.Forms.DateTimePicker();
            this.gxfywgs = new System.Windows.Forms.ComboBox();
            this.txtywgs = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gxfjhs = new System.Windows.Forms.ComboBox();
            this.txtjhs = new System.Windows.Forms.ComboBox();
            this.lbljhs = new System.Windows.Forms.Label();
            this.gxfdjfz = new System.Windows.Forms.ComboBox();
            this.cmbdjfz = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gxfjbr = new System.Windows.Forms.ComboBox();
            this.cmbjbr = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gxfddhm = new System.Windows.Forms.ComboBox();
            this.cmbddhm = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.gxfddkh = new System.Windows.Forms.ComboBox();
            this.cmbddkh = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gxfdanzdy1 = new System.Windows.Forms.ComboBox();
            this.cmbdanzdy1 = new System.Windows.Forms.ComboBox();
            this.lbldanzdy1 = new System.Windows.Forms.Label();
            this.gxfysdh = new System.Windows.Forms.ComboBox();
            this.cmbysdh = new System.Windows.Forms.ComboBox();
            this.lblDjlx = new System.Windows.Forms.Label();
            this.txthpbm = new System.Windows.Forms.TextBox();
            this.Gxfhpbm = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtpm = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.btSearch = new System.Windows.Forms.Button();
            this.Gxfgg = new System.Windows.Forms.ComboBox();
            this.Gxfpm = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Gxfxgdw = new System.Windows.Forms.ComboBox();
            this.cmbxgdw = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbgg = new System.Windows.Forms.ComboBox();
            this.LblS07cz = new System.Windows.Forms.Label();
            this.Dgv = new RowMergeView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xgdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpz1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpz3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpz4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpz5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.je = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ywc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wwc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yxh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddkh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danzdy1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rq2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jbr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djfz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ztl.SuspendLayout();
            this.TSxm.SuspendLayout();
            this.tcmenu_copy.SuspendLayout();
            this.gp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // ztl
            // 
            this.ztl.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lnk_colsorder_save,
            this.lnk_colsorder_reset,
            this.tsbSetCol,
            this.ztl_lbl1,
            this.ztl_runtime});
            this.ztl.Location = new System.Drawing.Point(0, 579);
            this.ztl.Name = "ztl";
            this.ztl.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.ztl.Size = new System.Drawing.Size(1099, 26);
            this.ztl.TabIndex = 0;
            this.ztl.Text = "statusStrip1";
            // 
            // lnk_colsorder_save
            // 
            this.lnk_colsorder_save.ForeColor = System.Drawing.Color.Red;
            this.lnk_colsorder_save.LinkColor = System.Drawing.Color.SteelBlue;
            this.lnk_colsorder_save.Name = "lnk_colsorder_save";
            this.lnk_colsorder_save.Size = new System.Drawing.Size(68, 21);
            this.lnk_colsorder_save.Text = "保存列样式";
            this.lnk_colsorder_save.Click += new System.EventHandler(this.lnk_colsorder_save_Click);
            // 
            // lnk_colsorder_reset
            // 
            this.lnk_colsorder_reset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lnk_colsorder_reset.LinkColor = System.Drawing.Color.Gray;
            this.lnk_colsorder_reset.Name = "lnk_colsorder_reset";
            this.lnk_colsorder_reset.Size = new System.Drawing.Size(68, 21);
            this.lnk_colsorder_reset.Text = "重置列样式";
            this.lnk_colsorder_reset.Click += new System.EventHandler(this.lnk_colsorder_reset_Click);
            // 
            // tsbSetCol
            // 
            this.tsbSetCol.ForeColor = System.Drawing.Color.Blue;
            this.tsbSetCol.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tsbSetCol.Name = "tsbSetCol";
            this.tsbSetCol.Size = new System.Drawing.Size(85, 21);
            this.tsbSetCol.Text = "设置列宽/显隐";
            this.tsbSetCol.Click += new System.EventHandler(this.tsbSetCol_Click);
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(761, 21);
            this.ztl_lbl1.Spring = true;
            // 
            // ztl_runtime
            // 
            this.ztl_runtime.AutoSize = false;
            this.ztl_runtime.Name = "ztl_runtime";
            this.ztl_runtime.Size = new System.Drawing.Size(100, 21);
            this.ztl_runtime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TSxm
            // 
            this.TSxm.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TSxm.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDY,
            this.tsbDC,
            this.tsb_YunDaochu,
            this.tsbFH,
            this.toolStripLabel1});
            this.TSxm.Location = new System.Drawing.Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new System.Drawing.Size(1099, 31);
            this.TSxm.TabIndex = 16;
            // 
            // tsbDY
            // 
            this.tsbDY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint01,
            this.tsbPrint01b});
            this.tsbDY.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.tsbDY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new System.Drawing.Size(93, 28);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new System.EventHandler(this.tsbDY_Click);
            // 
            // tsbPrint01
            // 
            this.tsbPrint01.Name = "tsbPrint01";
            this.tsbPrint01.Size = new System.Drawing.Size(145, 24);
            this.tsbPrint01.Text = "&1.打印报表";
            this.tsbPrint01.Click += new System.EventHandler(this.打印报表仅数量ToolStripMenuItem_Click);
            // 
            // tsbPrint01b
            // 
            this.tsbPrint01b.Name = "tsbPrint01b";
            this.tsbPrint01b.Size = new System.Drawing.Size(145, 24);
            this.tsbPrint01b.Text = "&2.打印报表";
            this.tsbPrint01b.Visible = false;
            this.tsbPrint01b.Click += new System.EventHandler(this.打印报表ToolStripMenuItem_Click);
            // 
            // tsbDC
            // 
            this.tsbDC.Image = global::MiNiCK.UI.Properties.Resources.excel6;
            this.tsbDC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDC.Name = "tsbDC";
            this.tsbDC.Size = new System.Drawing.Size(86, 28);
            this.tsbDC.Text = "导出(&O)";
            this.tsbDC.Click += new System.EventHandler(this.tsbDC_Click);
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
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(247, 28);
            this.toolStripLabel1.Text = "【本表用生产单的完工进度数据查询】";
            this.toolStripLabel1.Visible = false;
            // 
            // tcmenu_copy
            // 
            this.tcmenu_copy.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tcmenu_copy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu01,
            this.menu_Showpic});
            this.tcmenu_copy.Name = "rMnu_dandetail";
            this.tcmenu_copy.Size = new System.Drawing.Size(125, 48);
            // 
            // menu01
            // 
            this.menu01.Name = "menu01";
            this.menu01.Size = new System.Drawing.Size(124, 22);
            this.menu01.Text = "复制";
            this.menu01.Click += new System.EventHandler(this.menu01_Click);
            // 
            // menu_Showpic
            // 
            this.menu_Showpic.Name = "menu_Showpic";
            this.menu_Showpic.Size = new System.Drawing.Size(124, 22);
            this.menu_Showpic.Text = "查看图片";
            this.menu_Showpic.Click += new System.EventHandler(this.menu_Showpic_Click);
            // 
            // gp
            // 
            this.gp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gp.Controls.Add(this.cmbRqTjfw);
            this.gp.Controls.Add(this.chkdt2);
            this.gp.Controls.Add(this.label11);
            this.gp.Controls.Add(this.gxfwwgs);
            this.gp.Controls.Add(this.txtwwgs);
            this.gp.Controls.Add(this.label10);
            this.gp.Controls.Add(this.dtTo2);
            this.gp.Controls.Add(this.dtFrom2);
            this.gp.Controls.Add(this.gxfywgs);
            this.gp.Controls.Add(this.txtywgs);
            this.gp.Controls.Add(this.label12);
            this.gp.Controls.Add(this.label9);
            this.gp.Controls.Add(this.gxfjhs);
            this.gp.Controls.Add(this.txtjhs);
            this.gp.Controls.Add(this.lbljhs);
            this.gp.Controls.Add(this.gxfdjfz);
            this.gp.Controls.Add(this.cmbdjfz);
            this.gp.Controls.Add(this.label7);
            this.gp.Controls.Add(this.gxfjbr);
            this.gp.Controls.Add(this.cmbjbr);
            this.gp.Controls.Add(this.label8);
            this.gp.Controls.Add(this.gxfddhm);
            this.gp.Controls.Add(this.cmbddhm);
            this.gp.Controls.Add(this.label6);
            this.gp.Controls.Add(this.gxfddkh);
            this.gp.Controls.Add(this.cmbddkh);
            this.gp.Controls.Add(this.label1);
            this.gp.Controls.Add(this.gxfdanzdy1);
            this.gp.Controls.Add(this.cmbdanzdy1);
            this.gp.Controls.Add(this.lbldanzdy1);
            this.gp.Controls.Add(this.gxfysdh);
            this.gp.Controls.Add(this.cmbysdh);
            this.gp.Controls.Add(this.lblDjlx);
            this.gp.Controls.Add(this.txthpbm);
            this.gp.Controls.Add(this.Gxfhpbm);
            this.gp.Controls.Add(this.label13);
            this.gp.Controls.Add(this.txtpm);
            this.gp.Controls.Add(this.label2);
            this.gp.Controls.Add(this.dtTo);
            this.gp.Controls.Add(this.dtFrom);
            this.gp.Controls.Add(this.btSearch);
            this.gp.Controls.Add(this.Gxfgg);
            this.gp.Controls.Add(this.Gxfpm);
            this.gp.Controls.Add(this.label4);
            this.gp.Controls.Add(this.Gxfxgdw);
            this.gp.Controls.Add(this.cmbxgdw);
            this.gp.Controls.Add(this.label3);
            this.gp.Controls.Add(this.cmbgg);
            this.gp.Controls.Add(this.LblS07cz);
            this.gp.ForeColor = System.Drawing.Color.Black;
            this.gp.Location = new System.Drawing.Point(7, 35);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(1084, 145);
            this.gp.TabIndex = 19;
            this.gp.TabStop = false;
            this.gp.Text = "小贴士：请输入您需要的查询条件，然后点击右侧的查找按钮即可";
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
            this.cmbRqTjfw.Location = new System.Drawing.Point(9, 21);
            this.cmbRqTjfw.Name = "cmbRqTjfw";
            this.cmbRqTjfw.Size = new System.Drawing.Size(60, 22);
            this.cmbRqTjfw.TabIndex = 127;
            this.cmbRqTjfw.Text = "日期：";
            this.cmbRqTjfw.SelectedIndexChanged += new System.EventHandler(this.cmbRqTjfw_SelectedIndexChanged);
            // 
            // chkdt2
            // 
            this.chkdt2.AutoSize = true;
            this.chkdt2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkdt2.Location = new System.Drawing.Point(917, 117);
            this.chkdt2.Name = "chkdt2";
            this.chkdt2.Size = new System.Drawing.Size(15, 14);
            this.chkdt2.TabIndex = 126;
            this.chkdt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkdt2.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(777, 118);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 14);
            this.label11.TabIndex = 125;
            this.label11.Text = "至";
            // 
            // gxfwwgs
            // 
            this.gxfwwgs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfwwgs.FormattingEnabled = true;
            this.gxfwwgs.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfwwgs.Location = new System.Drawing.Point(932, 83);
            this.gxfwwgs.Name = "gxfwwgs";
            this.gxfwwgs.Size = new System.Drawing.Size(72, 22);
            this.gxfwwgs.TabIndex = 121;
            // 
            // txtwwgs
            // 
            this.txtwwgs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtwwgs.FormattingEnabled = true;
            this.txtwwgs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtwwgs.Location = new System.Drawing.Point(1007, 83);
            this.txtwwgs.Name = "txtwwgs";
            this.txtwwgs.Size = new System.Drawing.Size(68, 23);
            this.txtwwgs.TabIndex = 120;
            this.txtwwgs.Leave += new System.EventHandler(this.txtwwgs_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(866, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 119;
            this.label10.Text = "未领料数";
            // 
            // dtTo2
            // 
            this.dtTo2.CustomFormat = "yyyy-MM-dd";
            this.dtTo2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtTo2.Location = new System.Drawing.Point(799, 113);
            this.dtTo2.Name = "dtTo2";
            this.dtTo2.Size = new System.Drawing.Size(115, 23);
            this.dtTo2.TabIndex = 124;
            // 
            // dtFrom2
            // 
            this.dtFrom2.CustomFormat = "yyyy-MM-dd";
            this.dtFrom2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtFrom2.Location = new System.Drawing.Point(660, 113);
            this.dtFrom2.Name = "dtFrom2";
            this.dtFrom2.Size = new System.Drawing.Size(115, 23);
            this.dtFrom2.TabIndex = 123;
            // 
            // gxfywgs
            // 
            this.gxfywgs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfywgs.FormattingEnabled = true;
            this.gxfywgs.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfywgs.Location = new System.Drawing.Point(932, 51);
            this.gxfywgs.Name = "gxfywgs";
            this.gxfywgs.Size = new System.Drawing.Size(72, 22);
            this.gxfywgs.TabIndex = 118;
            // 
            // txtywgs
            // 
            this.txtywgs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtywgs.FormattingEnabled = true;
            this.txtywgs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtywgs.Location = new System.Drawing.Point(1007, 51);
            this.txtywgs.Name = "txtywgs";
            this.txtywgs.Size = new System.Drawing.Size(68, 23);
            this.txtywgs.TabIndex = 117;
            this.txtywgs.Leave += new System.EventHandler(this.txtywgs_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(596, 118);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 14);
            this.label12.TabIndex = 122;
            this.label12.Text = "预计完成";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(866, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 116;
            this.label9.Text = "已领料数";
            // 
            // gxfjhs
            // 
            this.gxfjhs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfjhs.FormattingEnabled = true;
            this.gxfjhs.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfjhs.Location = new System.Drawing.Point(932, 21);
            this.gxfjhs.Name = "gxfjhs";
            this.gxfjhs.Size = new System.Drawing.Size(72, 22);
            this.gxfjhs.TabIndex = 115;
            // 
            // txtjhs
            // 
            this.txtjhs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtjhs.FormattingEnabled = true;
            this.txtjhs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtjhs.Location = new System.Drawing.Point(1007, 21);
            this.txtjhs.Name = "txtjhs";
            this.txtjhs.Size = new System.Drawing.Size(68, 23);
            this.txtjhs.TabIndex = 114;
            this.txtjhs.Leave += new System.EventHandler(this.txtjhs_Leave);
            // 
            // lbljhs
            // 
            this.lbljhs.AutoSize = true;
            this.lbljhs.Location = new System.Drawing.Point(866, 26);
            this.lbljhs.Name = "lbljhs";
            this.lbljhs.Size = new System.Drawing.Size(63, 14);
            this.lbljhs.TabIndex = 113;
            this.lbljhs.Text = "计划数量";
            // 
            // gxfdjfz
            // 
            this.gxfdjfz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfdjfz.FormattingEnabled = true;
            this.gxfdjfz.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfdjfz.Location = new System.Drawing.Point(72, 113);
            this.gxfdjfz.Name = "gxfdjfz";
            this.gxfdjfz.Size = new System.Drawing.Size(72, 22);
            this.gxfdjfz.TabIndex = 112;
            // 
            // cmbdjfz
            // 
            this.cmbdjfz.FormattingEnabled = true;
            this.cmbdjfz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdjfz.Location = new System.Drawing.Point(147, 113);
            this.cmbdjfz.Name = "cmbdjfz";
            this.cmbdjfz.Size = new System.Drawing.Size(178, 22);
            this.cmbdjfz.TabIndex = 111;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 110;
            this.label7.Text = "单据附注";
            // 
            // gxfjbr
            // 
            this.gxfjbr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfjbr.FormattingEnabled = true;
            this.gxfjbr.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfjbr.Location = new System.Drawing.Point(393, 114);
            this.gxfjbr.Name = "gxfjbr";
            this.gxfjbr.Size = new System.Drawing.Size(72, 22);
            this.gxfjbr.TabIndex = 109;
            // 
            // cmbjbr
            // 
            this.cmbjbr.FormattingEnabled = true;
            this.cmbjbr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbjbr.Location = new System.Drawing.Point(468, 114);
            this.cmbjbr.Name = "cmbjbr";
            this.cmbjbr.Size = new System.Drawing.Size(123, 22);
            this.cmbjbr.TabIndex = 108;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(329, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 107;
            this.label8.Text = "经 办 人";
            // 
            // gxfddhm
            // 
            this.gxfddhm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfddhm.FormattingEnabled = true;
            this.gxfddhm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfddhm.Location = new System.Drawing.Point(393, 83);
            this.gxfddhm.Name = "gxfddhm";
            this.gxfddhm.Size = new System.Drawing.Size(72, 22);
            this.gxfddhm.TabIndex = 106;
            // 
            // cmbddhm
            // 
            this.cmbddhm.FormattingEnabled = true;
            this.cmbddhm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbddhm.Location = new System.Drawing.Point(468, 83);
            this.cmbddhm.Name = "cmbddhm";
            this.cmbddhm.Size = new System.Drawing.Size(123, 22);
            this.cmbddhm.TabIndex = 105;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(329, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 104;
            this.label6.Text = "订单号码";
            // 
            // gxfddkh
            // 
            this.gxfddkh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfddkh.FormattingEnabled = true;
            this.gxfddkh.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfddkh.Location = new System.Drawing.Point(72, 83);
            this.gxfddkh.Name = "gxfddkh";
            this.gxfddkh.Size = new System.Drawing.Size(72, 22);
            this.gxfddkh.TabIndex = 103;
            // 
            // cmbddkh
            // 
            this.cmbddkh.FormattingEnabled = true;
            this.cmbddkh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbddkh.Location = new System.Drawing.Point(147, 83);
            this.cmbddkh.Name = "cmbddkh";
            this.cmbddkh.Size = new System.Drawing.Size(178, 22);
            this.cmbddkh.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 101;
            this.label1.Text = "订单客户";
            // 
            // gxfdanzdy1
            // 
            this.gxfdanzdy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfdanzdy1.FormattingEnabled = true;
            this.gxfdanzdy1.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfdanzdy1.Location = new System.Drawing.Point(393, 21);
            this.gxfdanzdy1.Name = "gxfdanzdy1";
            this.gxfdanzdy1.Size = new System.Drawing.Size(72, 22);
            this.gxfdanzdy1.TabIndex = 100;
            // 
            // cmbdanzdy1
            // 
            this.cmbdanzdy1.FormattingEnabled = true;
            this.cmbdanzdy1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdanzdy1.Location = new System.Drawing.Point(468, 21);
            this.cmbdanzdy1.Name = "cmbdanzdy1";
            this.cmbdanzdy1.Size = new System.Drawing.Size(123, 22);
            this.cmbdanzdy1.TabIndex = 99;
            // 
            // lbldanzdy1
            // 
            this.lbldanzdy1.AutoSize = true;
            this.lbldanzdy1.Location = new System.Drawing.Point(329, 26);
            this.lbldanzdy1.Name = "lbldanzdy1";
            this.lbldanzdy1.Size = new System.Drawing.Size(63, 14);
            this.lbldanzdy1.TabIndex = 98;
            this.lbldanzdy1.Text = "自己设置";
            // 
            // gxfysdh
            // 
            this.gxfysdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfysdh.FormattingEnabled = true;
            this.gxfysdh.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfysdh.Location = new System.Drawing.Point(393, 51);
            this.gxfysdh.Name = "gxfysdh";
            this.gxfysdh.Size = new System.Drawing.Size(72, 22);
            this.gxfysdh.TabIndex = 97;
            // 
            // cmbysdh
            // 
            this.cmbysdh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbysdh.FormattingEnabled = true;
            this.cmbysdh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbysdh.Location = new System.Drawing.Point(468, 51);
            this.cmbysdh.Name = "cmbysdh";
            this.cmbysdh.Size = new System.Drawing.Size(123, 22);
            this.cmbysdh.TabIndex = 96;
            // 
            // lblDjlx
            // 
            this.lblDjlx.AutoSize = true;
            this.lblDjlx.ForeColor = System.Drawing.Color.Blue;
            this.lblDjlx.Location = new System.Drawing.Point(329, 56);
            this.lblDjlx.Name = "lblDjlx";
            this.lblDjlx.Size = new System.Drawing.Size(63, 14);
            this.lblDjlx.TabIndex = 95;
            this.lblDjlx.Text = "生产单号";
            // 
            // txthpbm
            // 
            this.txthpbm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txthpbm.Location = new System.Drawing.Point(735, 21);
            this.txthpbm.Name = "txthpbm";
            this.txthpbm.Size = new System.Drawing.Size(123, 23);
            this.txthpbm.TabIndex = 94;
            // 
            // Gxfhpbm
            // 
            this.Gxfhpbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfhpbm.FormattingEnabled = true;
            this.Gxfhpbm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfhpbm.Location = new System.Drawing.Point(660, 21);
            this.Gxfhpbm.Name = "Gxfhpbm";
            this.Gxfhpbm.Size = new System.Drawing.Size(72, 22);
            this.Gxfhpbm.TabIndex = 93;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(597, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 92;
            this.label13.Text = "货品编码";
            // 
            // txtpm
            // 
            this.txtpm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtpm.Location = new System.Drawing.Point(735, 51);
            this.txtpm.Name = "txtpm";
            this.txtpm.Size = new System.Drawing.Size(123, 23);
            this.txtpm.TabIndex = 80;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(189, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 58;
            this.label2.Text = "至";
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtTo.Location = new System.Drawing.Point(210, 21);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(115, 23);
            this.dtTo.TabIndex = 57;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtFrom.Location = new System.Drawing.Point(72, 21);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(115, 23);
            this.dtFrom.TabIndex = 56;
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btSearch.Location = new System.Drawing.Point(937, 112);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(139, 24);
            this.btSearch.TabIndex = 0;
            this.btSearch.Text = "←按条件查找(&S)";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // Gxfgg
            // 
            this.Gxfgg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfgg.FormattingEnabled = true;
            this.Gxfgg.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfgg.Location = new System.Drawing.Point(660, 83);
            this.Gxfgg.Name = "Gxfgg";
            this.Gxfgg.Size = new System.Drawing.Size(72, 22);
            this.Gxfgg.TabIndex = 46;
            // 
            // Gxfpm
            // 
            this.Gxfpm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfpm.FormattingEnabled = true;
            this.Gxfpm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfpm.Location = new System.Drawing.Point(660, 51);
            this.Gxfpm.Name = "Gxfpm";
            this.Gxfpm.Size = new System.Drawing.Size(72, 22);
            this.Gxfpm.TabIndex = 45;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(597, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 43;
            this.label4.Text = "货品品名";
            // 
            // Gxfxgdw
            // 
            this.Gxfxgdw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfxgdw.FormattingEnabled = true;
            this.Gxfxgdw.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfxgdw.Location = new System.Drawing.Point(72, 51);
            this.Gxfxgdw.Name = "Gxfxgdw";
            this.Gxfxgdw.Size = new System.Drawing.Size(72, 22);
            this.Gxfxgdw.TabIndex = 42;
            // 
            // cmbxgdw
            // 
            this.cmbxgdw.FormattingEnabled = true;
            this.cmbxgdw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbxgdw.Location = new System.Drawing.Point(147, 51);
            this.cmbxgdw.Name = "cmbxgdw";
            this.cmbxgdw.Size = new System.Drawing.Size(178, 22);
            this.cmbxgdw.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "生产部门";
            // 
            // cmbgg
            // 
            this.cmbgg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbgg.FormattingEnabled = true;
            this.cmbgg.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbgg.Location = new System.Drawing.Point(735, 83);
            this.cmbgg.Name = "cmbgg";
            this.cmbgg.Size = new System.Drawing.Size(123, 24);
            this.cmbgg.TabIndex = 36;
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new System.Drawing.Point(597, 87);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new System.Drawing.Size(63, 14);
            this.LblS07cz.TabIndex = 21;
            this.LblS07cz.Text = "规格型号";
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToOrderColumns = true;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgv.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.Dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Dgv.ColumnHeadersHeight = 25;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dh,
            this.rq,
            this.xgdw,
            this.bm,
            this.pm,
            this.gg,
            this.hpz1,
            this.hpz2,
            this.hpz3,
            this.hpz4,
            this.hpz5,
            this.dgvMx_s01,
            this.dgvMx_s02,
            this.dgvMx_s03,
            this.dgvMx_s04,
            this.dgvMx_s05,
            this.dw,
            this.dsl,
            this.dj,
            this.je,
            this.ywc,
            this.wwc,
            this.yxh,
            this.yl,
            this.ysdh,
            this.ddkh,
            this.danzdy1,
            this.rq2,
            this.ry,
            this.jbr,
            this.zdr,
            this.shr,
            this.jdr,
            this.djfz,
            this.s20});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = dataGridViewCellStyle13;
            this.Dgv.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Dgv.Location = new System.Drawing.Point(7, 183);
            this.Dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("Dgv.MergeColumnNames")));
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersWidth = 20;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(1084, 393);
            this.Dgv.TabIndex = 20;
            this.Dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellClick);
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_CellMouseDown);
            this.Dgv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.Dgv_SortCompare);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dh
            // 
            this.dh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dh.Frozen = true;
            this.dh.HeaderText = "生产单号";
            this.dh.Name = "dh";
            this.dh.ReadOnly = true;
            this.dh.Width = 88;
            // 
            // rq
            // 
            this.rq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rq.DefaultCellStyle = dataGridViewCellStyle15;
            this.rq.Frozen = true;
            this.rq.HeaderText = "下单日期";
            this.rq.Name = "rq";
            this.rq.ReadOnly = true;
            this.rq.Width = 88;
            // 
            // xgdw
            // 
            this.xgdw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.xgdw.Frozen = true;
            this.xgdw.HeaderText = "生产部门";
            this.xgdw.Name = "xgdw";
            this.xgdw.ReadOnly = true;
            this.xgdw.Width = 88;
            // 
            // bm
            // 
            this.bm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.Frozen = true;
            this.bm.HeaderText = "货品编码";
            this.bm.Name = "bm";
            this.bm.ReadOnly = true;
            this.bm.Width = 88;
            // 
            // pm
            // 
            this.pm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.pm.HeaderText = "货品名称";
            this.pm.Name = "pm";
            this.pm.ReadOnly = true;
            this.pm.Width = 88;
            // 
            // gg
            // 
            this.gg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gg.HeaderText = "规格型号";
            this.gg.Name = "gg";
            this.gg.ReadOnly = true;
            this.gg.Width = 88;
            // 
            // hpz1
            // 
            this.hpz1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.hpz1.HeaderText = "hpz1";
            this.hpz1.Name = "hpz1";
            this.hpz1.ReadOnly = true;
            this.hpz1.Visible = false;
            this.hpz1.Width = 60;
            // 
            // hpz2
            // 
            this.hpz2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.hpz2.HeaderText = "hpz2";
            this.hpz2.Name = "hpz2";
            this.hpz2.ReadOnly = true;
            this.hpz2.Visible = false;
            this.hpz2.Width = 60;
            // 
            // hpz3
            // 
            this.hpz3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.hpz3.HeaderText = "hpz3";
            this.hpz3.Name = "hpz3";
            this.hpz3.ReadOnly = true;
            this.hpz3.Visible = false;
            this.hpz3.Width = 60;
            // 
            // hpz4
            // 
            this.hpz4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.hpz4.DefaultCellStyle = dataGridViewCellStyle16;
            this.hpz4.HeaderText = "hpz4";
            this.hpz4.Name = "hpz4";
            this.hpz4.ReadOnly = true;
            this.hpz4.Visible = false;
            this.hpz4.Width = 60;
            // 
            // hpz5
            // 
            this.hpz5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.hpz5.DefaultCellStyle = dataGridViewCellStyle17;
            this.hpz5.HeaderText = "hpz5";
            this.hpz5.Name = "hpz5";
            this.hpz5.ReadOnly = true;
            this.hpz5.Visible = false;
            this.hpz5.Width = 60;
            // 
            // dgvMx_s01
            // 
            this.dgvMx_s01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s01.HeaderText = "自定义一";
            this.dgvMx_s01.Name = "dgvMx_s01";
            this.dgvMx_s01.ReadOnly = true;
            this.dgvMx_s01.Visible = false;
            this.dgvMx_s01.Width = 88;
            // 
            // dgvMx_s02
            // 
            this.dgvMx_s02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s02.HeaderText = "自定义二";
            this.dgvMx_s02.Name = "dgvMx_s02";
            this.dgvMx_s02.ReadOnly = true;
            this.dgvMx_s02.Visible = false;
            this.dgvMx_s02.Width = 88;
            // 
            // dgvMx_s03
            // 
            this.dgvMx_s03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s03.HeaderText = "自定义三";
            this.dgvMx_s03.Name = "dgvMx_s03";
            this.dgvMx_s03.ReadOnly = true;
            this.dgvMx_s03.Visible = false;
            this.dgvMx_s03.Width = 88;
            // 
            // dgvMx_s04
            // 
            this.dgvMx_s04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s04.HeaderText = "自定义四";
            this.dgvMx_s04.Name = "dgvMx_s04";
            this.dgvMx_s04.ReadOnly = true;
            this.dgvMx_s04.Visible = false;
            this.dgvMx_s04.Width = 88;
            // 
            // dgvMx_s05
            // 
            this.dgvMx_s05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s05.HeaderText = "自定义五";
            this.dgvMx_s05.Name = "dgvMx_s05";
            this.dgvMx_s05.ReadOnly = true;
            this.dgvMx_s05.Visible = false;
            this.dgvMx_s05.Width = 88;
            // 
            // dw
            // 
            this.dw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dataGridViewCellStyle18;
            this.dw.FillWeight = 50F;
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.Width = 60;
            // 
            // dsl
            // 
            this.dsl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dsl.DefaultCellStyle = dataGridViewCellStyle19;
            this.dsl.HeaderText = "计划领料";
            this.dsl.Name = "dsl";
            this.dsl.ReadOnly = true;
            this.dsl.Width = 88;
            // 
            // dj
            // 
            this.dj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dj.DefaultCellStyle = dataGridViewCellStyle20;
            this.dj.HeaderText = "单价";
            this.dj.Name = "dj";
            this.dj.ReadOnly = true;
            this.dj.Visible = false;
            this.dj.Width = 60;
            // 
            // je
            // 
            this.je.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.je.DefaultCellStyle = dataGridViewCellStyle21;
            this.je.HeaderText = "金额";
            this.je.Name = "je";
            this.je.ReadOnly = true;
            this.je.Visible = false;
            this.je.Width = 60;
            // 
            // ywc
            // 
            this.ywc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ywc.DefaultCellStyle = dataGridViewCellStyle22;
            this.ywc.HeaderText = "已领料";
            this.ywc.Name = "ywc";
            this.ywc.ReadOnly = true;
            this.ywc.Width = 74;
            // 
            // wwc
            // 
            this.wwc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.wwc.DefaultCellStyle = dataGridViewCellStyle23;
            this.wwc.HeaderText = "未领料";
            this.wwc.Name = "wwc";
            this.wwc.ReadOnly = true;
            this.wwc.Width = 74;
            // 
            // yxh
            // 
            this.yxh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.yxh.DefaultCellStyle = dataGridViewCellStyle24;
            this.yxh.HeaderText = "已消耗";
            this.yxh.Name = "yxh";
            this.yxh.ReadOnly = true;
            this.yxh.Width = 74;
            // 
            // yl
            // 
            this.yl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.yl.DefaultCellStyle = dataGridViewCellStyle25;
            this.yl.HeaderText = "余料";
            this.yl.Name = "yl";
            this.yl.ReadOnly = true;
            this.yl.Width = 60;
            // 
            // ysdh
            // 
            this.ysdh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ysdh.HeaderText = "订单号码";
            this.ysdh.Name = "ysdh";
            this.ysdh.ReadOnly = true;
            this.ysdh.Width = 88;
            // 
            // ddkh
            // 
            this.ddkh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ddkh.HeaderText = "订单客户";
            this.ddkh.Name = "ddkh";
            this.ddkh.ReadOnly = true;
            this.ddkh.Width = 88;
            // 
            // danzdy1
            // 
            this.danzdy1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.danzdy1.HeaderText = "自己设置";
            this.danzdy1.Name = "danzdy1";
            this.danzdy1.ReadOnly = true;
            this.danzdy1.Width = 88;
            // 
            // rq2
            // 
            this.rq2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rq2.DefaultCellStyle = dataGridViewCellStyle26;
            this.rq2.HeaderText = "预计完成";
            this.rq2.Name = "rq2";
            this.rq2.ReadOnly = true;
            this.rq2.Width = 88;
            // 
            // ry
            // 
            this.ry.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ry.HeaderText = "工序审核";
            this.ry.Name = "ry";
            this.ry.ReadOnly = true;
            this.ry.Visible = false;
            this.ry.Width = 88;
            // 
            // jbr
            // 
            this.jbr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.jbr.HeaderText = "经办人";
            this.jbr.Name = "jbr";
            this.jbr.ReadOnly = true;
            this.jbr.Width = 74;
            // 
            // zdr
            // 
            this.zdr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdr.HeaderText = "制单人";
            this.zdr.Name = "zdr";
            this.zdr.ReadOnly = true;
            this.zdr.Width = 74;
            // 
            // shr
            // 
            this.shr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.shr.HeaderText = "审核人";
            this.shr.Name = "shr";
            this.shr.ReadOnly = true;
            this.shr.Width = 74;
            // 
            // jdr
            // 
            this.jdr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.jdr.HeaderText = "结单人";
            this.jdr.Name = "jdr";
            this.jdr.ReadOnly = true;
            this.jdr.Visible = false;
            this.jdr.Width = 74;
            // 
            // djfz
            // 
            this.djfz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.djfz.HeaderText = "单据附注";
            this.djfz.Name = "djfz";
            this.djfz.ReadOnly = true;
            this.djfz.Width = 88;
            // 
            // s20
            // 
            this.s20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s20.HeaderText = "picName";
            this.s20.Name = "s20";
            this.s20.ReadOnly = true;
            this.s20.Visible = false;
            this.s20.Width = 81;
            // 
            // FrmScd_Ylqk
            // 
            this.AcceptButton = this.btSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 605);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.TSxm);
            this.Controls.Add(this.ztl);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmScd_Ylqk";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【生产单-余料情况跟踪】";
            this.Load += new System.EventHandler(this.FrmRkTj_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.TSxm.ResumeLayout(false);
            this.TSxm.PerformLayout();
            this.tcmenu_copy.ResumeLayout(false);
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
