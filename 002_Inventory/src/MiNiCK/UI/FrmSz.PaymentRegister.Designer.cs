using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiNiCK.UI
{
	public partial class FrmSz
	{
		private void InitializeComponentSfk()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSz));
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.lnk_colsorder_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.lnk_colsorder_reset = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbSetCol = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tc = new System.Windows.Forms.TabControl();
            this.Tp01 = new System.Windows.Forms.TabPage();
            this.gp = new System.Windows.Forms.GroupBox();
            this.cmbRqTjfw = new System.Windows.Forms.ComboBox();
            this.lkgj = new System.Windows.Forms.LinkLabel();
            this.cmbSearch = new System.Windows.Forms.TextBox();
            this.lblmhcz = new System.Windows.Forms.Label();
            this.chkLst = new System.Windows.Forms.CheckedListBox();
            this.cmbS7Gxf = new System.Windows.Forms.ComboBox();
            this.cmbS7Cz = new System.Windows.Forms.ComboBox();
            this.lblS7Cz = new System.Windows.Forms.Label();
            this.chkDtFsrq = new System.Windows.Forms.CheckBox();
            this.chkDt9 = new System.Windows.Forms.CheckBox();
            this.chkDt8 = new System.Windows.Forms.CheckBox();
            this.chkDt7 = new System.Windows.Forms.CheckBox();
            this.lblDt9Cz = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.dt9From = new System.Windows.Forms.DateTimePicker();
            this.dt9To = new System.Windows.Forms.DateTimePicker();
            this.lblDt8Cz = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.dt8From = new System.Windows.Forms.DateTimePicker();
            this.dt8To = new System.Windows.Forms.DateTimePicker();
            this.lblDt7Cz = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.dt7From = new System.Windows.Forms.DateTimePicker();
            this.dt7To = new System.Windows.Forms.DateTimePicker();
            this.cmbS6Gxf = new System.Windows.Forms.ComboBox();
            this.cmbS6Cz = new System.Windows.Forms.ComboBox();
            this.lblS4Cz = new System.Windows.Forms.Label();
            this.lblS6Cz = new System.Windows.Forms.Label();
            this.lblS2Cz = new System.Windows.Forms.Label();
            this.cmbS2Cz = new System.Windows.Forms.ComboBox();
            this.cmbS4Gxf = new System.Windows.Forms.ComboBox();
            this.cmbS4Cz = new System.Windows.Forms.ComboBox();
            this.cmbS2Gxf = new System.Windows.Forms.ComboBox();
            this.cmbSzflCz = new System.Windows.Forms.ComboBox();
            this.cmbSzflGxf = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbZhCz = new System.Windows.Forms.ComboBox();
            this.cmbZhGxf = new System.Windows.Forms.ComboBox();
            this.lblZhCz = new System.Windows.Forms.Label();
            this.cmbShrCz = new System.Windows.Forms.ComboBox();
            this.txtBzCz = new System.Windows.Forms.TextBox();
            this.cmbS5Gxf = new System.Windows.Forms.ComboBox();
            this.LblS05cz = new System.Windows.Forms.Label();
            this.cmbS5Cz = new System.Windows.Forms.ComboBox();
            this.lblS3Cz = new System.Windows.Forms.Label();
            this.lblS5cz = new System.Windows.Forms.Label();
            this.lblS1Cz = new System.Windows.Forms.Label();
            this.cmbS1Cz = new System.Windows.Forms.ComboBox();
            this.lblXgdwCz = new System.Windows.Forms.Label();
            this.txtPzhmCz = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.LblS01cz = new System.Windows.Forms.Label();
            this.txtJeCz = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbZdrGxf = new System.Windows.Forms.ComboBox();
            this.cmbZdrCz = new System.Windows.Forms.ComboBox();
            this.cmbS3Gxf = new System.Windows.Forms.ComboBox();
            this.cmbS3Cz = new System.Windows.Forms.ComboBox();
            this.cmbPzhmGxf = new System.Windows.Forms.ComboBox();
            this.cmbXgdwCz = new System.Windows.Forms.ComboBox();
            this.cmbS1Gxf = new System.Windows.Forms.ComboBox();
            this.btSearch = new System.Windows.Forms.Button();
            this.cmbBzGxf = new System.Windows.Forms.ComboBox();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.cmbXgdwGxf = new System.Windows.Forms.ComboBox();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.cmbShrGxf = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbJeGxf = new System.Windows.Forms.ComboBox();
            this.lblJeCz = new System.Windows.Forms.Label();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pzhm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fsrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xgdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szfl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.je = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yjz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gdzc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xgsj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szlx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.st = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tp02 = new System.Windows.Forms.TabPage();
            this.gp01 = new System.Windows.Forms.GroupBox();
            this.lnk_Fjgl = new System.Windows.Forms.LinkLabel();
            this.lblYe = new System.Windows.Forms.Label();
            this.lblDelPic2 = new System.Windows.Forms.Label();
            this.lblDelPic1 = new System.Windows.Forms.Label();
            this.picBox2 = new System.Windows.Forms.PictureBox();
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.cmbZh = new System.Windows.Forms.ComboBox();
            this.lblZh = new System.Windows.Forms.Label();
            this.lnkPic2 = new System.Windows.Forms.LinkLabel();
            this.lnkPic1 = new System.Windows.Forms.LinkLabel();
            this.chkIsGdzc = new System.Windows.Forms.CheckBox();
            this.chkYjz = new System.Windows.Forms.CheckBox();
            this.lblDt8 = new System.Windows.Forms.Label();
            this.dtDt8 = new System.Windows.Forms.DateTimePicker();
            this.lblDt9 = new System.Windows.Forms.Label();
            this.dtDt9 = new System.Windows.Forms.DateTimePicker();
            this.lblDt7 = new System.Windows.Forms.Label();
            this.dtDt7 = new System.Windows.Forms.DateTimePicker();
            this.cmbS7 = new System.Windows.Forms.ComboBox();
            this.lblS7 = new System.Windows.Forms.Label();
            this.cmbS6 = new System.Windows.Forms.ComboBox();
            this.lblS6 = new System.Windows.Forms.Label();
            this.cmbS5 = new System.Windows.Forms.ComboBox();
            this.lblS5 = new System.Windows.Forms.Label();
            this.cmbS4 = new System.Windows.Forms.ComboBox();
            this.lblS4 = new System.Windows.Forms.Label();
            this.cmbSzfl = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_Select = new System.Windows.Forms.Button();
            this.lblSzlx = new System.Windows.Forms.Label();
            this.lblst = new System.Windows.Forms.Label();
            this.lblXgsj = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbXgdw = new System.Windows.Forms.ComboBox();
            this.cmbS3 = new System.Windows.Forms.ComboBox();
            this.lblS3 = new System.Windows.Forms.Label();
            this.cmbS2 = new System.Windows.Forms.ComboBox();
            this.lblS2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dtFsrq = new System.Windows.Forms.DateTimePicker();
            this.cmbS1 = new System.Windows.Forms.ComboBox();
            this.lblS1 = new System.Windows.Forms.Label();
            this.txtShr = new System.Windows.Forms.TextBox();
            this.txtZdr = new System.Windows.Forms.TextBox();
            this.txtBz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPzhm = new System.Windows.Forms.TextBox();
            this.txtJe = new System.Windows.Forms.TextBox();
            this.lblmc = new System.Windows.Forms.Label();
            this.lblJe = new System.Windows.Forms.Label();
            this.lblXgdw = new System.Windows.Forms.Label();
            this.LblID = new System.Windows.Forms.Label();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.tsbZJ = new System.Windows.Forms.ToolStripButton();
            this.tsbXG = new System.Windows.Forms.ToolStripButton();
            this.tsbSC = new System.Windows.Forms.ToolStripButton();
            this.tsbXgBC = new System.Windows.Forms.ToolStripButton();
            this.tsbBC = new System.Windows.Forms.ToolStripButton();
            this.tsbQX = new System.Windows.Forms.ToolStripButton();
            this.tsbSh = new System.Windows.Forms.ToolStripButton();
            this.tsbFs = new System.Windows.Forms.ToolStripButton();
            this.tsbDY = new System.Windows.Forms.ToolStripButton();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.tsb_YunDaochu = new System.Windows.Forms.ToolStripButton();
            this.tsbCZ = new System.Windows.Forms.ToolStripButton();
            this.tsbDr = new System.Windows.Forms.ToolStripButton();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.tcmenu_copy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.ztl.SuspendLayout();
            this.tc.SuspendLayout();
            this.Tp01.SuspendLayout();
            this.gp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.Tp02.SuspendLayout();
            this.gp01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.toolbar.SuspendLayout();
            this.tcmenu_copy.SuspendLayout();
            this.SuspendLayout();
            // 
            // ztl
            // 
            this.ztl.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lnk_colsorder_save,
            this.lnk_colsorder_reset,
            this.tsbSetCol,
            this.ztl_lbl1});
            this.ztl.Location = new System.Drawing.Point(0, 583);
            this.ztl.Name = "ztl";
            this.ztl.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.ztl.Size = new System.Drawing.Size(1146, 22);
            this.ztl.TabIndex = 0;
            this.ztl.Text = "statusStrip1";
            // 
            // lnk_colsorder_save
            // 
            this.lnk_colsorder_save.ForeColor = System.Drawing.Color.Red;
            this.lnk_colsorder_save.LinkColor = System.Drawing.Color.SteelBlue;
            this.lnk_colsorder_save.Name = "lnk_colsorder_save";
            this.lnk_colsorder_save.Size = new System.Drawing.Size(68, 17);
            this.lnk_colsorder_save.Text = "保存列样式";
            this.lnk_colsorder_save.Click += new System.EventHandler(this.lnk_colsorder_save_Click);
            // 
            // lnk_colsorder_reset
            // 
            this.lnk_colsorder_reset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lnk_colsorder_reset.LinkColor = System.Drawing.Color.Gray;
            this.lnk_colsorder_reset.Name = "lnk_colsorder_reset";
            this.lnk_colsorder_reset.Size = new System.Drawing.Size(68, 17);
            this.lnk_colsorder_reset.Text = "重置列样式";
            this.lnk_colsorder_reset.Click += new System.EventHandler(this.lnk_colsorder_reset_Click);
            // 
            // tsbSetCol
            // 
            this.tsbSetCol.ForeColor = System.Drawing.Color.Blue;
            this.tsbSetCol.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tsbSetCol.Name = "tsbSetCol";
            this.tsbSetCol.Size = new System.Drawing.Size(85, 17);
            this.tsbSetCol.Text = "设置列宽/显隐";
            this.tsbSetCol.Click += new System.EventHandler(this.tsbSetCol_Click);
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(908, 17);
            this.ztl_lbl1.Spring = true;
            // 
            // tc
            // 
            this.tc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tc.Controls.Add(this.Tp01);
            this.tc.Controls.Add(this.Tp02);
            this.tc.Location = new System.Drawing.Point(-1, 40);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(1147, 532);
            this.tc.TabIndex = 6;
            this.tc.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tc_Selecting);
            // 
            // Tp01
            // 
            this.Tp01.BackColor = System.Drawing.SystemColors.Control;
            this.Tp01.Controls.Add(this.gp);
            this.Tp01.Controls.Add(this.Dgv);
            this.Tp01.Location = new System.Drawing.Point(4, 24);
            this.Tp01.Name = "Tp01";
            this.Tp01.Padding = new System.Windows.Forms.Padding(3);
            this.Tp01.Size = new System.Drawing.Size(1139, 504);
            this.Tp01.TabIndex = 0;
            this.Tp01.Text = "列表信息";
            // 
            // gp
            // 
            this.gp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gp.Controls.Add(this.cmbRqTjfw);
            this.gp.Controls.Add(this.lkgj);
            this.gp.Controls.Add(this.cmbSearch);
            this.gp.Controls.Add(this.lblmhcz);
            this.gp.Controls.Add(this.chkLst);
            this.gp.Controls.Add(this.cmbS7Gxf);
            this.gp.Controls.Add(this.cmbS7Cz);
            this.gp.Controls.Add(this.lblS7Cz);
            this.gp.Controls.Add(this.chkDtFsrq);
            this.gp.Controls.Add(this.chkDt9);
            this.gp.Controls.Add(this.chkDt8);
            this.gp.Controls.Add(this.chkDt7);
            this.gp.Controls.Add(this.lblDt9Cz);
            this.gp.Controls.Add(this.label27);
            this.gp.Controls.Add(this.dt9From);
            this.gp.Controls.Add(this.dt9To);
            this.gp.Controls.Add(this.lblDt8Cz);
            this.gp.Controls.Add(this.label25);
            this.gp.Controls.Add(this.dt8From);
            this.gp.Controls.Add(this.dt8To);
            this.gp.Controls.Add(this.lblDt7Cz);
            this.gp.Controls.Add(this.label23);
            this.gp.Controls.Add(this.dt7From);
            this.gp.Controls.Add(this.dt7To);
            this.gp.Controls.Add(this.cmbS6Gxf);
            this.gp.Controls.Add(this.cmbS6Cz);
            this.gp.Controls.Add(this.lblS4Cz);
            this.gp.Controls.Add(this.lblS6Cz);
            this.gp.Controls.Add(this.lblS2Cz);
            this.gp.Controls.Add(this.cmbS2Cz);
            this.gp.Controls.Add(this.cmbS4Gxf);
            this.gp.Controls.Add(this.cmbS4Cz);
            this.gp.Controls.Add(this.cmbS2Gxf);
            this.gp.Controls.Add(this.cmbSzflCz);
            this.gp.Controls.Add(this.cmbSzflGxf);
            this.gp.Controls.Add(this.label18);
            this.gp.Controls.Add(this.cmbZhCz);
            this.gp.Controls.Add(this.cmbZhGxf);
            this.gp.Controls.Add(this.lblZhCz);
            this.gp.Controls.Add(this.cmbShrCz);
            this.gp.Controls.Add(this.txtBzCz);
            this.gp.Controls.Add(this.cmbS5Gxf);
            this.gp.Controls.Add(this.LblS05cz);
            this.gp.Controls.Add(this.cmbS5Cz);
            this.gp.Controls.Add(this.lblS3Cz);
            this.gp.Controls.Add(this.lblS5cz);
            this.gp.Controls.Add(this.lblS1Cz);
            this.gp.Controls.Add(this.cmbS1Cz);
            this.gp.Controls.Add(this.lblXgdwCz);
            this.gp.Controls.Add(this.txtPzhmCz);
            this.gp.Controls.Add(this.label15);
            this.gp.Controls.Add(this.LblS01cz);
            this.gp.Controls.Add(this.txtJeCz);
            this.gp.Controls.Add(this.label14);
            this.gp.Controls.Add(this.cmbZdrGxf);
            this.gp.Controls.Add(this.cmbZdrCz);
            this.gp.Controls.Add(this.cmbS3Gxf);
            this.gp.Controls.Add(this.cmbS3Cz);
            this.gp.Controls.Add(this.cmbPzhmGxf);
            this.gp.Controls.Add(this.cmbXgdwCz);
            this.gp.Controls.Add(this.cmbS1Gxf);
            this.gp.Controls.Add(this.btSearch);
            this.gp.Controls.Add(this.cmbBzGxf);
            this.gp.Controls.Add(this.dtFrom);
            this.gp.Controls.Add(this.cmbXgdwGxf);
            this.gp.Controls.Add(this.dtTo);
            this.gp.Controls.Add(this.cmbShrGxf);
            this.gp.Controls.Add(this.label13);
            this.gp.Controls.Add(this.cmbJeGxf);
            this.gp.Controls.Add(this.lblJeCz);
            this.gp.Location = new System.Drawing.Point(7, 3);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(1123, 50);
            this.gp.TabIndex = 82;
            this.gp.TabStop = false;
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
            this.cmbRqTjfw.Location = new System.Drawing.Point(9, 17);
            this.cmbRqTjfw.Name = "cmbRqTjfw";
            this.cmbRqTjfw.Size = new System.Drawing.Size(60, 22);
            this.cmbRqTjfw.TabIndex = 225;
            this.cmbRqTjfw.Text = "日期：";
            this.cmbRqTjfw.SelectedIndexChanged += new System.EventHandler(this.cmbRqTjfw_SelectedIndexChanged);
            // 
            // lkgj
            // 
            this.lkgj.AutoSize = true;
            this.lkgj.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkgj.Location = new System.Drawing.Point(642, 23);
            this.lkgj.Name = "lkgj";
            this.lkgj.Size = new System.Drawing.Size(105, 14);
            this.lkgj.TabIndex = 121;
            this.lkgj.TabStop = true;
            this.lkgj.Text = "【高级模式】↓";
            this.lkgj.Click += new System.EventHandler(this.lkgj_Click);
            // 
            // cmbSearch
            // 
            this.cmbSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbSearch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSearch.Location = new System.Drawing.Point(419, 17);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(212, 23);
            this.cmbSearch.TabIndex = 120;
            // 
            // lblmhcz
            // 
            this.lblmhcz.AutoSize = true;
            this.lblmhcz.Location = new System.Drawing.Point(336, 22);
            this.lblmhcz.Name = "lblmhcz";
            this.lblmhcz.Size = new System.Drawing.Size(77, 14);
            this.lblmhcz.TabIndex = 119;
            this.lblmhcz.Text = "查找关键字";
            // 
            // chkLst
            // 
            this.chkLst.FormattingEnabled = true;
            this.chkLst.Items.AddRange(new object[] {
            "已审核",
            "已结账",
            "固定资产"});
            this.chkLst.Location = new System.Drawing.Point(884, 51);
            this.chkLst.Name = "chkLst";
            this.chkLst.Size = new System.Drawing.Size(161, 148);
            this.chkLst.TabIndex = 118;
            // 
            // cmbS7Gxf
            // 
            this.cmbS7Gxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS7Gxf.FormattingEnabled = true;
            this.cmbS7Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS7Gxf.Location = new System.Drawing.Point(401, 110);
            this.cmbS7Gxf.Name = "cmbS7Gxf";
            this.cmbS7Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS7Gxf.TabIndex = 116;
            // 
            // cmbS7Cz
            // 
            this.cmbS7Cz.FormattingEnabled = true;
            this.cmbS7Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS7Cz.Location = new System.Drawing.Point(476, 110);
            this.cmbS7Cz.Name = "cmbS7Cz";
            this.cmbS7Cz.Size = new System.Drawing.Size(126, 22);
            this.cmbS7Cz.TabIndex = 115;
            // 
            // lblS7Cz
            // 
            this.lblS7Cz.AutoSize = true;
            this.lblS7Cz.Location = new System.Drawing.Point(336, 114);
            this.lblS7Cz.Name = "lblS7Cz";
            this.lblS7Cz.Size = new System.Drawing.Size(63, 14);
            this.lblS7Cz.TabIndex = 117;
            this.lblS7Cz.Text = "自定义七";
            // 
            // chkDtFsrq
            // 
            this.chkDtFsrq.AutoSize = true;
            this.chkDtFsrq.Location = new System.Drawing.Point(307, 21);
            this.chkDtFsrq.Name = "chkDtFsrq";
            this.chkDtFsrq.Size = new System.Drawing.Size(15, 14);
            this.chkDtFsrq.TabIndex = 114;
            this.chkDtFsrq.UseVisualStyleBackColor = true;
            // 
            // chkDt9
            // 
            this.chkDt9.AutoSize = true;
            this.chkDt9.Location = new System.Drawing.Point(307, 206);
            this.chkDt9.Name = "chkDt9";
            this.chkDt9.Size = new System.Drawing.Size(15, 14);
            this.chkDt9.TabIndex = 113;
            this.chkDt9.UseVisualStyleBackColor = true;
            // 
            // chkDt8
            // 
            this.chkDt8.AutoSize = true;
            this.chkDt8.Location = new System.Drawing.Point(307, 175);
            this.chkDt8.Name = "chkDt8";
            this.chkDt8.Size = new System.Drawing.Size(15, 14);
            this.chkDt8.TabIndex = 112;
            this.chkDt8.UseVisualStyleBackColor = true;
            // 
            // chkDt7
            // 
            this.chkDt7.AutoSize = true;
            this.chkDt7.Location = new System.Drawing.Point(307, 145);
            this.chkDt7.Name = "chkDt7";
            this.chkDt7.Size = new System.Drawing.Size(15, 14);
            this.chkDt7.TabIndex = 111;
            this.chkDt7.UseVisualStyleBackColor = true;
            // 
            // lblDt9Cz
            // 
            this.lblDt9Cz.AutoSize = true;
            this.lblDt9Cz.Location = new System.Drawing.Point(6, 208);
            this.lblDt9Cz.Name = "lblDt9Cz";
            this.lblDt9Cz.Size = new System.Drawing.Size(63, 14);
            this.lblDt9Cz.TabIndex = 107;
            this.lblDt9Cz.Text = "实收日期";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(177, 208);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(21, 14);
            this.label27.TabIndex = 108;
            this.label27.Text = "至";
            // 
            // dt9From
            // 
            this.dt9From.CustomFormat = "yyyy-MM-dd";
            this.dt9From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt9From.Location = new System.Drawing.Point(71, 203);
            this.dt9From.Name = "dt9From";
            this.dt9From.Size = new System.Drawing.Size(102, 23);
            this.dt9From.TabIndex = 109;
            // 
            // dt9To
            // 
            this.dt9To.CustomFormat = "yyyy-MM-dd";
            this.dt9To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt9To.Location = new System.Drawing.Point(201, 203);
            this.dt9To.Name = "dt9To";
            this.dt9To.Size = new System.Drawing.Size(102, 23);
            this.dt9To.TabIndex = 110;
            // 
            // lblDt8Cz
            // 
            this.lblDt8Cz.AutoSize = true;
            this.lblDt8Cz.Location = new System.Drawing.Point(7, 176);
            this.lblDt8Cz.Name = "lblDt8Cz";
            this.lblDt8Cz.Size = new System.Drawing.Size(63, 14);
            this.lblDt8Cz.TabIndex = 103;
            this.lblDt8Cz.Text = "应收日期";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(178, 176);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(21, 14);
            this.label25.TabIndex = 104;
            this.label25.Text = "至";
            // 
            // dt8From
            // 
            this.dt8From.CustomFormat = "yyyy-MM-dd";
            this.dt8From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt8From.Location = new System.Drawing.Point(72, 171);
            this.dt8From.Name = "dt8From";
            this.dt8From.Size = new System.Drawing.Size(102, 23);
            this.dt8From.TabIndex = 105;
            // 
            // dt8To
            // 
            this.dt8To.CustomFormat = "yyyy-MM-dd";
            this.dt8To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt8To.Location = new System.Drawing.Point(202, 171);
            this.dt8To.Name = "dt8To";
            this.dt8To.Size = new System.Drawing.Size(102, 23);
            this.dt8To.TabIndex = 106;
            // 
            // lblDt7Cz
            // 
            this.lblDt7Cz.AutoSize = true;
            this.lblDt7Cz.Location = new System.Drawing.Point(6, 146);
            this.lblDt7Cz.Name = "lblDt7Cz";
            this.lblDt7Cz.Size = new System.Drawing.Size(63, 14);
            this.lblDt7Cz.TabIndex = 99;
            this.lblDt7Cz.Text = "发票日期";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(177, 146);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 14);
            this.label23.TabIndex = 100;
            this.label23.Text = "至";
            // 
            // dt7From
            // 
            this.dt7From.CustomFormat = "yyyy-MM-dd";
            this.dt7From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt7From.Location = new System.Drawing.Point(71, 141);
            this.dt7From.Name = "dt7From";
            this.dt7From.Size = new System.Drawing.Size(102, 23);
            this.dt7From.TabIndex = 101;
            // 
            // dt7To
            // 
            this.dt7To.CustomFormat = "yyyy-MM-dd";
            this.dt7To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt7To.Location = new System.Drawing.Point(201, 141);
            this.dt7To.Name = "dt7To";
            this.dt7To.Size = new System.Drawing.Size(102, 23);
            this.dt7To.TabIndex = 102;
            // 
            // cmbS6Gxf
            // 
            this.cmbS6Gxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS6Gxf.FormattingEnabled = true;
            this.cmbS6Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS6Gxf.Location = new System.Drawing.Point(678, 203);
            this.cmbS6Gxf.Name = "cmbS6Gxf";
            this.cmbS6Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS6Gxf.TabIndex = 97;
            // 
            // cmbS6Cz
            // 
            this.cmbS6Cz.FormattingEnabled = true;
            this.cmbS6Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS6Cz.Location = new System.Drawing.Point(752, 203);
            this.cmbS6Cz.Name = "cmbS6Cz";
            this.cmbS6Cz.Size = new System.Drawing.Size(119, 22);
            this.cmbS6Cz.TabIndex = 96;
            // 
            // lblS4Cz
            // 
            this.lblS4Cz.AutoSize = true;
            this.lblS4Cz.Location = new System.Drawing.Point(612, 177);
            this.lblS4Cz.Name = "lblS4Cz";
            this.lblS4Cz.Size = new System.Drawing.Size(63, 14);
            this.lblS4Cz.TabIndex = 93;
            this.lblS4Cz.Text = "自定义四";
            // 
            // lblS6Cz
            // 
            this.lblS6Cz.AutoSize = true;
            this.lblS6Cz.Location = new System.Drawing.Point(612, 208);
            this.lblS6Cz.Name = "lblS6Cz";
            this.lblS6Cz.Size = new System.Drawing.Size(63, 14);
            this.lblS6Cz.TabIndex = 98;
            this.lblS6Cz.Text = "自定义六";
            // 
            // lblS2Cz
            // 
            this.lblS2Cz.AutoSize = true;
            this.lblS2Cz.Location = new System.Drawing.Point(612, 147);
            this.lblS2Cz.Name = "lblS2Cz";
            this.lblS2Cz.Size = new System.Drawing.Size(63, 14);
            this.lblS2Cz.TabIndex = 94;
            this.lblS2Cz.Text = "自定义二";
            // 
            // cmbS2Cz
            // 
            this.cmbS2Cz.FormattingEnabled = true;
            this.cmbS2Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS2Cz.Location = new System.Drawing.Point(752, 142);
            this.cmbS2Cz.Name = "cmbS2Cz";
            this.cmbS2Cz.Size = new System.Drawing.Size(119, 22);
            this.cmbS2Cz.TabIndex = 95;
            // 
            // cmbS4Gxf
            // 
            this.cmbS4Gxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS4Gxf.FormattingEnabled = true;
            this.cmbS4Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS4Gxf.Location = new System.Drawing.Point(678, 173);
            this.cmbS4Gxf.Name = "cmbS4Gxf";
            this.cmbS4Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS4Gxf.TabIndex = 92;
            // 
            // cmbS4Cz
            // 
            this.cmbS4Cz.FormattingEnabled = true;
            this.cmbS4Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS4Cz.Location = new System.Drawing.Point(752, 173);
            this.cmbS4Cz.Name = "cmbS4Cz";
            this.cmbS4Cz.Size = new System.Drawing.Size(119, 22);
            this.cmbS4Cz.TabIndex = 90;
            // 
            // cmbS2Gxf
            // 
            this.cmbS2Gxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS2Gxf.FormattingEnabled = true;
            this.cmbS2Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS2Gxf.Location = new System.Drawing.Point(678, 142);
            this.cmbS2Gxf.Name = "cmbS2Gxf";
            this.cmbS2Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS2Gxf.TabIndex = 91;
            // 
            // cmbSzflCz
            // 
            this.cmbSzflCz.FormattingEnabled = true;
            this.cmbSzflCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSzflCz.Location = new System.Drawing.Point(476, 80);
            this.cmbSzflCz.Name = "cmbSzflCz";
            this.cmbSzflCz.Size = new System.Drawing.Size(126, 22);
            this.cmbSzflCz.TabIndex = 89;
            this.cmbSzflCz.SelectedIndexChanged += new System.EventHandler(this.cmbKxflCz_SelectedIndexChanged);
            // 
            // cmbSzflGxf
            // 
            this.cmbSzflGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSzflGxf.FormattingEnabled = true;
            this.cmbSzflGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbSzflGxf.Location = new System.Drawing.Point(401, 80);
            this.cmbSzflGxf.Name = "cmbSzflGxf";
            this.cmbSzflGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbSzflGxf.TabIndex = 87;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(336, 85);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 14);
            this.label18.TabIndex = 88;
            this.label18.Text = "收支分类";
            // 
            // cmbZhCz
            // 
            this.cmbZhCz.FormattingEnabled = true;
            this.cmbZhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbZhCz.Location = new System.Drawing.Point(476, 51);
            this.cmbZhCz.Name = "cmbZhCz";
            this.cmbZhCz.Size = new System.Drawing.Size(126, 22);
            this.cmbZhCz.TabIndex = 86;
            // 
            // cmbZhGxf
            // 
            this.cmbZhGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZhGxf.FormattingEnabled = true;
            this.cmbZhGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbZhGxf.Location = new System.Drawing.Point(401, 51);
            this.cmbZhGxf.Name = "cmbZhGxf";
            this.cmbZhGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbZhGxf.TabIndex = 84;
            // 
            // lblZhCz
            // 
            this.lblZhCz.AutoSize = true;
            this.lblZhCz.Location = new System.Drawing.Point(336, 56);
            this.lblZhCz.Name = "lblZhCz";
            this.lblZhCz.Size = new System.Drawing.Size(63, 14);
            this.lblZhCz.TabIndex = 85;
            this.lblZhCz.Text = "收款账户";
            // 
            // cmbShrCz
            // 
            this.cmbShrCz.FormattingEnabled = true;
            this.cmbShrCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbShrCz.Location = new System.Drawing.Point(752, 51);
            this.cmbShrCz.Name = "cmbShrCz";
            this.cmbShrCz.Size = new System.Drawing.Size(119, 22);
            this.cmbShrCz.TabIndex = 82;
            // 
            // txtBzCz
            // 
            this.txtBzCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBzCz.Location = new System.Drawing.Point(147, 110);
            this.txtBzCz.Name = "txtBzCz";
            this.txtBzCz.Size = new System.Drawing.Size(177, 23);
            this.txtBzCz.TabIndex = 77;
            // 
            // cmbS5Gxf
            // 
            this.cmbS5Gxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS5Gxf.FormattingEnabled = true;
            this.cmbS5Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS5Gxf.Location = new System.Drawing.Point(401, 203);
            this.cmbS5Gxf.Name = "cmbS5Gxf";
            this.cmbS5Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS5Gxf.TabIndex = 80;
            // 
            // LblS05cz
            // 
            this.LblS05cz.AutoSize = true;
            this.LblS05cz.Location = new System.Drawing.Point(612, 85);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new System.Drawing.Size(49, 14);
            this.LblS05cz.TabIndex = 64;
            this.LblS05cz.Text = "制单人";
            // 
            // cmbS5Cz
            // 
            this.cmbS5Cz.FormattingEnabled = true;
            this.cmbS5Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS5Cz.Location = new System.Drawing.Point(476, 203);
            this.cmbS5Cz.Name = "cmbS5Cz";
            this.cmbS5Cz.Size = new System.Drawing.Size(126, 22);
            this.cmbS5Cz.TabIndex = 79;
            // 
            // lblS3Cz
            // 
            this.lblS3Cz.AutoSize = true;
            this.lblS3Cz.Location = new System.Drawing.Point(336, 177);
            this.lblS3Cz.Name = "lblS3Cz";
            this.lblS3Cz.Size = new System.Drawing.Size(63, 14);
            this.lblS3Cz.TabIndex = 63;
            this.lblS3Cz.Text = "自定义三";
            // 
            // lblS5cz
            // 
            this.lblS5cz.AutoSize = true;
            this.lblS5cz.Location = new System.Drawing.Point(336, 208);
            this.lblS5cz.Name = "lblS5cz";
            this.lblS5cz.Size = new System.Drawing.Size(63, 14);
            this.lblS5cz.TabIndex = 81;
            this.lblS5cz.Text = "自定义五";
            // 
            // lblS1Cz
            // 
            this.lblS1Cz.AutoSize = true;
            this.lblS1Cz.Location = new System.Drawing.Point(336, 147);
            this.lblS1Cz.Name = "lblS1Cz";
            this.lblS1Cz.Size = new System.Drawing.Size(63, 14);
            this.lblS1Cz.TabIndex = 66;
            this.lblS1Cz.Text = "自定义一";
            // 
            // cmbS1Cz
            // 
            this.cmbS1Cz.FormattingEnabled = true;
            this.cmbS1Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS1Cz.Location = new System.Drawing.Point(476, 142);
            this.cmbS1Cz.Name = "cmbS1Cz";
            this.cmbS1Cz.Size = new System.Drawing.Size(126, 22);
            this.cmbS1Cz.TabIndex = 78;
            // 
            // lblXgdwCz
            // 
            this.lblXgdwCz.AutoSize = true;
            this.lblXgdwCz.Location = new System.Drawing.Point(7, 84);
            this.lblXgdwCz.Name = "lblXgdwCz";
            this.lblXgdwCz.Size = new System.Drawing.Size(63, 14);
            this.lblXgdwCz.TabIndex = 68;
            this.lblXgdwCz.Text = "相关单位";
            // 
            // txtPzhmCz
            // 
            this.txtPzhmCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPzhmCz.Location = new System.Drawing.Point(147, 50);
            this.txtPzhmCz.Name = "txtPzhmCz";
            this.txtPzhmCz.Size = new System.Drawing.Size(177, 23);
            this.txtPzhmCz.TabIndex = 76;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 113);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 14);
            this.label15.TabIndex = 67;
            this.label15.Text = "备注信息";
            // 
            // LblS01cz
            // 
            this.LblS01cz.AutoSize = true;
            this.LblS01cz.Location = new System.Drawing.Point(7, 55);
            this.LblS01cz.Name = "LblS01cz";
            this.LblS01cz.Size = new System.Drawing.Size(63, 14);
            this.LblS01cz.TabIndex = 62;
            this.LblS01cz.Text = "凭证号码";
            // 
            // txtJeCz
            // 
            this.txtJeCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtJeCz.Location = new System.Drawing.Point(752, 110);
            this.txtJeCz.Name = "txtJeCz";
            this.txtJeCz.Size = new System.Drawing.Size(119, 23);
            this.txtJeCz.TabIndex = 74;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(177, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 14);
            this.label14.TabIndex = 69;
            this.label14.Text = "至";
            // 
            // cmbZdrGxf
            // 
            this.cmbZdrGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZdrGxf.FormattingEnabled = true;
            this.cmbZdrGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbZdrGxf.Location = new System.Drawing.Point(678, 80);
            this.cmbZdrGxf.Name = "cmbZdrGxf";
            this.cmbZdrGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbZdrGxf.TabIndex = 60;
            // 
            // cmbZdrCz
            // 
            this.cmbZdrCz.FormattingEnabled = true;
            this.cmbZdrCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbZdrCz.Location = new System.Drawing.Point(752, 80);
            this.cmbZdrCz.Name = "cmbZdrCz";
            this.cmbZdrCz.Size = new System.Drawing.Size(119, 22);
            this.cmbZdrCz.TabIndex = 52;
            // 
            // cmbS3Gxf
            // 
            this.cmbS3Gxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS3Gxf.FormattingEnabled = true;
            this.cmbS3Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS3Gxf.Location = new System.Drawing.Point(401, 173);
            this.cmbS3Gxf.Name = "cmbS3Gxf";
            this.cmbS3Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS3Gxf.TabIndex = 57;
            // 
            // cmbS3Cz
            // 
            this.cmbS3Cz.FormattingEnabled = true;
            this.cmbS3Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS3Cz.Location = new System.Drawing.Point(476, 173);
            this.cmbS3Cz.Name = "cmbS3Cz";
            this.cmbS3Cz.Size = new System.Drawing.Size(126, 22);
            this.cmbS3Cz.TabIndex = 51;
            // 
            // cmbPzhmGxf
            // 
            this.cmbPzhmGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPzhmGxf.FormattingEnabled = true;
            this.cmbPzhmGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbPzhmGxf.Location = new System.Drawing.Point(72, 50);
            this.cmbPzhmGxf.Name = "cmbPzhmGxf";
            this.cmbPzhmGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbPzhmGxf.TabIndex = 55;
            // 
            // cmbXgdwCz
            // 
            this.cmbXgdwCz.FormattingEnabled = true;
            this.cmbXgdwCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbXgdwCz.Location = new System.Drawing.Point(147, 80);
            this.cmbXgdwCz.Name = "cmbXgdwCz";
            this.cmbXgdwCz.Size = new System.Drawing.Size(177, 22);
            this.cmbXgdwCz.TabIndex = 50;
            // 
            // cmbS1Gxf
            // 
            this.cmbS1Gxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS1Gxf.FormattingEnabled = true;
            this.cmbS1Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS1Gxf.Location = new System.Drawing.Point(401, 142);
            this.cmbS1Gxf.Name = "cmbS1Gxf";
            this.cmbS1Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS1Gxf.TabIndex = 56;
            this.cmbS1Gxf.SelectedIndexChanged += new System.EventHandler(this.cmbYsdhGxf_SelectedIndexChanged);
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btSearch.Location = new System.Drawing.Point(751, 16);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(162, 26);
            this.btSearch.TabIndex = 61;
            this.btSearch.Text = "←按条件查找(&S)";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // cmbBzGxf
            // 
            this.cmbBzGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBzGxf.FormattingEnabled = true;
            this.cmbBzGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbBzGxf.Location = new System.Drawing.Point(72, 110);
            this.cmbBzGxf.Name = "cmbBzGxf";
            this.cmbBzGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbBzGxf.TabIndex = 54;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.Location = new System.Drawing.Point(71, 17);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(102, 23);
            this.dtFrom.TabIndex = 70;
            // 
            // cmbXgdwGxf
            // 
            this.cmbXgdwGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXgdwGxf.FormattingEnabled = true;
            this.cmbXgdwGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbXgdwGxf.Location = new System.Drawing.Point(72, 80);
            this.cmbXgdwGxf.Name = "cmbXgdwGxf";
            this.cmbXgdwGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbXgdwGxf.TabIndex = 53;
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.Location = new System.Drawing.Point(201, 17);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(102, 23);
            this.dtTo.TabIndex = 71;
            // 
            // cmbShrGxf
            // 
            this.cmbShrGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShrGxf.FormattingEnabled = true;
            this.cmbShrGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbShrGxf.Location = new System.Drawing.Point(678, 51);
            this.cmbShrGxf.Name = "cmbShrGxf";
            this.cmbShrGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbShrGxf.TabIndex = 59;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(612, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 14);
            this.label13.TabIndex = 73;
            this.label13.Text = "审核人";
            // 
            // cmbJeGxf
            // 
            this.cmbJeGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJeGxf.FormattingEnabled = true;
            this.cmbJeGxf.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.cmbJeGxf.Location = new System.Drawing.Point(678, 110);
            this.cmbJeGxf.Name = "cmbJeGxf";
            this.cmbJeGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbJeGxf.TabIndex = 58;
            // 
            // lblJeCz
            // 
            this.lblJeCz.AutoSize = true;
            this.lblJeCz.Location = new System.Drawing.Point(612, 114);
            this.lblJeCz.Name = "lblJeCz";
            this.lblJeCz.Size = new System.Drawing.Size(63, 14);
            this.lblJeCz.TabIndex = 72;
            this.lblJeCz.Text = "收款金额";
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToOrderColumns = true;
            this.Dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Dgv.ColumnHeadersHeight = 25;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.pzhm,
            this.fsrq,
            this.xgdw,
            this.zh,
            this.szfl,
            this.je,
            this.zdr,
            this.shr,
            this.bz,
            this.zdy1,
            this.zdy2,
            this.zdy3,
            this.zdy4,
            this.zdy5,
            this.zdy6,
            this.zdy7,
            this.dt7,
            this.dt8,
            this.dt9,
            this.yjz,
            this.gdzc,
            this.xgsj,
            this.szlx,
            this.pic1,
            this.pic2,
            this.st});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.Location = new System.Drawing.Point(7, 59);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv.RowHeadersWidth = 20;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(1123, 431);
            this.Dgv.TabIndex = 2;
            this.Dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDown);
            this.Dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.Dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.Dgv_CurrentCellDirtyStateChanged);
            this.Dgv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgv_SortCompare);
            // 
            // chk
            // 
            this.chk.Frozen = true;
            this.chk.HeaderText = "全选";
            this.chk.Name = "chk";
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chk.Width = 36;
            // 
            // pzhm
            // 
            this.pzhm.HeaderText = "凭证号码";
            this.pzhm.MinimumWidth = 80;
            this.pzhm.Name = "pzhm";
            this.pzhm.ReadOnly = true;
            this.pzhm.Width = 80;
            // 
            // fsrq
            // 
            this.fsrq.HeaderText = "发生日期";
            this.fsrq.MinimumWidth = 75;
            this.fsrq.Name = "fsrq";
            this.fsrq.ReadOnly = true;
            this.fsrq.Width = 75;
            // 
            // xgdw
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.xgdw.DefaultCellStyle = dataGridViewCellStyle4;
            this.xgdw.HeaderText = "相关单位";
            this.xgdw.MinimumWidth = 180;
            this.xgdw.Name = "xgdw";
            this.xgdw.ReadOnly = true;
            this.xgdw.Width = 180;
            // 
            // zh
            // 
            this.zh.HeaderText = "账户";
            this.zh.MinimumWidth = 120;
            this.zh.Name = "zh";
            this.zh.Width = 120;
            // 
            // szfl
            // 
            this.szfl.HeaderText = "收支分类";
            this.szfl.MinimumWidth = 80;
            this.szfl.Name = "szfl";
            this.szfl.Width = 80;
            // 
            // je
            // 
            this.je.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = "0";
            this.je.DefaultCellStyle = dataGridViewCellStyle5;
            this.je.HeaderText = "收款金额";
            this.je.Name = "je";
            this.je.ReadOnly = true;
            this.je.Width = 88;
            // 
            // zdr
            // 
            this.zdr.HeaderText = "制单人";
            this.zdr.MinimumWidth = 75;
            this.zdr.Name = "zdr";
            this.zdr.ReadOnly = true;
            this.zdr.Width = 75;
            // 
            // shr
            // 
            this.shr.HeaderText = "审核人";
            this.shr.MinimumWidth = 75;
            this.shr.Name = "shr";
            this.shr.ReadOnly = true;
            this.shr.Width = 75;
            // 
            // bz
            // 
            this.bz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bz.HeaderText = "备注信息";
            this.bz.Name = "bz";
            this.bz.ReadOnly = true;
            this.bz.Width = 88;
            // 
            // zdy1
            // 
            this.zdy1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy1.HeaderText = "自定义一";
            this.zdy1.Name = "zdy1";
            this.zdy1.ReadOnly = true;
            this.zdy1.Width = 88;
            // 
            // zdy2
            // 
            this.zdy2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy2.HeaderText = "自定义二";
            this.zdy2.Name = "zdy2";
            this.zdy2.ReadOnly = true;
            this.zdy2.Width = 88;
            // 
            // zdy3
            // 
            this.zdy3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy3.HeaderText = "自定义三";
            this.zdy3.Name = "zdy3";
            this.zdy3.ReadOnly = true;
            this.zdy3.Width = 88;
            // 
            // zdy4
            // 
            this.zdy4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy4.HeaderText = "自定义四";
            this.zdy4.Name = "zdy4";
            this.zdy4.Visible = false;
            this.zdy4.Width = 78;
            // 
            // zdy5
            // 
            this.zdy5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy5.HeaderText = "自定义五";
            this.zdy5.Name = "zdy5";
            this.zdy5.Visible = false;
            this.zdy5.Width = 78;
            // 
            // zdy6
            // 
            this.zdy6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy6.HeaderText = "自定义六";
            this.zdy6.Name = "zdy6";
            this.zdy6.Visible = false;
            this.zdy6.Width = 78;
            // 
            // zdy7
            // 
            this.zdy7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy7.HeaderText = "自定义七";
            this.zdy7.Name = "zdy7";
            this.zdy7.Visible = false;
            this.zdy7.Width = 78;
            // 
            // dt7
            // 
            this.dt7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dt7.HeaderText = "日期7";
            this.dt7.Name = "dt7";
            this.dt7.Visible = false;
            this.dt7.Width = 60;
            // 
            // dt8
            // 
            this.dt8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dt8.HeaderText = "日期8";
            this.dt8.Name = "dt8";
            this.dt8.Visible = false;
            this.dt8.Width = 60;
            // 
            // dt9
            // 
            this.dt9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dt9.HeaderText = "日期9";
            this.dt9.Name = "dt9";
            this.dt9.Visible = false;
            this.dt9.Width = 60;
            // 
            // yjz
            // 
            this.yjz.HeaderText = "已结账";
            this.yjz.Name = "yjz";
            this.yjz.Visible = false;
            // 
            // gdzc
            // 
            this.gdzc.HeaderText = "固定资产";
            this.gdzc.Name = "gdzc";
            this.gdzc.Visible = false;
            // 
            // xgsj
            // 
            this.xgsj.HeaderText = "修改时间";
            this.xgsj.Name = "xgsj";
            this.xgsj.ReadOnly = true;
            this.xgsj.Visible = false;
            // 
            // szlx
            // 
            this.szlx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.szlx.HeaderText = "收支类型";
            this.szlx.Name = "szlx";
            this.szlx.ReadOnly = true;
            this.szlx.Visible = false;
            this.szlx.Width = 78;
            // 
            // pic1
            // 
            this.pic1.HeaderText = "pic1";
            this.pic1.Name = "pic1";
            this.pic1.Visible = false;
            // 
            // pic2
            // 
            this.pic2.HeaderText = "pic2";
            this.pic2.Name = "pic2";
            this.pic2.Visible = false;
            // 
            // st
            // 
            this.st.HeaderText = "st";
            this.st.Name = "st";
            this.st.Visible = false;
            // 
            // Tp02
            // 
            this.Tp02.BackColor = System.Drawing.SystemColors.Control;
            this.Tp02.Controls.Add(this.gp01);
            this.Tp02.Controls.Add(this.LblID);
            this.Tp02.Location = new System.Drawing.Point(4, 24);
            this.Tp02.Name = "Tp02";
            this.Tp02.Padding = new System.Windows.Forms.Padding(3);
            this.Tp02.Size = new System.Drawing.Size(1139, 504);
            this.Tp02.TabIndex = 1;
            this.Tp02.Text = "详细信息";
            // 
            // gp01
            // 
            this.gp01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gp01.Controls.Add(this.lnk_Fjgl);
            this.gp01.Controls.Add(this.lblYe);
            this.gp01.Controls.Add(this.lblDelPic2);
            this.gp01.Controls.Add(this.lblDelPic1);
            this.gp01.Controls.Add(this.picBox2);
            this.gp01.Controls.Add(this.picBox1);
            this.gp01.Controls.Add(this.button1);
            this.gp01.Controls.Add(this.cmbZh);
            this.gp01.Controls.Add(this.lblZh);
            this.gp01.Controls.Add(this.lnkPic2);
            this.gp01.Controls.Add(this.lnkPic1);
            this.gp01.Controls.Add(this.chkIsGdzc);
            this.gp01.Controls.Add(this.chkYjz);
            this.gp01.Controls.Add(this.lblDt8);
            this.gp01.Controls.Add(this.dtDt8);
            this.gp01.Controls.Add(this.lblDt9);
            this.gp01.Controls.Add(this.dtDt9);
            this.gp01.Controls.Add(this.lblDt7);
            this.gp01.Controls.Add(this.dtDt7);
            this.gp01.Controls.Add(this.cmbS7);
            this.gp01.Controls.Add(this.lblS7);
            this.gp01.Controls.Add(this.cmbS6);
            this.gp01.Controls.Add(this.lblS6);
            this.gp01.Controls.Add(this.cmbS5);
            this.gp01.Controls.Add(this.lblS5);
            this.gp01.Controls.Add(this.cmbS4);
            this.gp01.Controls.Add(this.lblS4);
            this.gp01.Controls.Add(this.cmbSzfl);
            this.gp01.Controls.Add(this.label12);
            this.gp01.Controls.Add(this.groupBox2);
            this.gp01.Controls.Add(this.btn_Select);
            this.gp01.Controls.Add(this.lblSzlx);
            this.gp01.Controls.Add(this.lblst);
            this.gp01.Controls.Add(this.lblXgsj);
            this.gp01.Controls.Add(this.label10);
            this.gp01.Controls.Add(this.cmbXgdw);
            this.gp01.Controls.Add(this.cmbS3);
            this.gp01.Controls.Add(this.lblS3);
            this.gp01.Controls.Add(this.cmbS2);
            this.gp01.Controls.Add(this.lblS2);
            this.gp01.Controls.Add(this.label11);
            this.gp01.Controls.Add(this.dtFsrq);
            this.gp01.Controls.Add(this.cmbS1);
            this.gp01.Controls.Add(this.lblS1);
            this.gp01.Controls.Add(this.txtShr);
            this.gp01.Controls.Add(this.txtZdr);
            this.gp01.Controls.Add(this.txtBz);
            this.gp01.Controls.Add(this.label2);
            this.gp01.Controls.Add(this.label8);
            this.gp01.Controls.Add(this.label9);
            this.gp01.Controls.Add(this.txtPzhm);
            this.gp01.Controls.Add(this.txtJe);
            this.gp01.Controls.Add(this.lblmc);
            this.gp01.Controls.Add(this.lblJe);
            this.gp01.Controls.Add(this.lblXgdw);
            this.gp01.Location = new System.Drawing.Point(8, 7);
            this.gp01.Name = "gp01";
            this.gp01.Size = new System.Drawing.Size(1076, 495);
            this.gp01.TabIndex = 51;
            this.gp01.TabStop = false;
            this.gp01.Text = "基本信息";
            this.gp01.Enter += new System.EventHandler(this.gp01_Enter);
            // 
            // lnk_Fjgl
            // 
            this.lnk_Fjgl.AutoSize = true;
            this.lnk_Fjgl.ForeColor = System.Drawing.Color.SteelBlue;
            this.lnk_Fjgl.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnk_Fjgl.LinkColor = System.Drawing.Color.SteelBlue;
            this.lnk_Fjgl.Location = new System.Drawing.Point(97, 307);
            this.lnk_Fjgl.Name = "lnk_Fjgl";
            this.lnk_Fjgl.Size = new System.Drawing.Size(63, 14);
            this.lnk_Fjgl.TabIndex = 1014;
            this.lnk_Fjgl.TabStop = true;
            this.lnk_Fjgl.Text = "附件管理";
            this.lnk_Fjgl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_Fjgl_LinkClicked);
            // 
            // lblYe
            // 
            this.lblYe.AutoSize = true;
            this.lblYe.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblYe.Location = new System.Drawing.Point(269, 143);
            this.lblYe.Name = "lblYe";
            this.lblYe.Size = new System.Drawing.Size(63, 14);
            this.lblYe.TabIndex = 131;
            this.lblYe.Text = "现有余额";
            this.lblYe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblYe.Visible = false;
            // 
            // lblDelPic2
            // 
            this.lblDelPic2.ForeColor = System.Drawing.Color.Gray;
            this.lblDelPic2.Location = new System.Drawing.Point(791, 208);
            this.lblDelPic2.Name = "lblDelPic2";
            this.lblDelPic2.Size = new System.Drawing.Size(19, 58);
            this.lblDelPic2.TabIndex = 130;
            this.lblDelPic2.Text = "清除图片";
            this.lblDelPic2.Click += new System.EventHandler(this.lblDelPic2_Click);
            // 
            // lblDelPic1
            // 
            this.lblDelPic1.ForeColor = System.Drawing.Color.Gray;
            this.lblDelPic1.Location = new System.Drawing.Point(791, 66);
            this.lblDelPic1.Name = "lblDelPic1";
            this.lblDelPic1.Size = new System.Drawing.Size(19, 58);
            this.lblDelPic1.TabIndex = 129;
            this.lblDelPic1.Text = "清除图片";
            this.lblDelPic1.Click += new System.EventHandler(this.lblDelPic1_Click);
            // 
            // picBox2
            // 
            this.picBox2.Location = new System.Drawing.Point(647, 189);
            this.picBox2.Name = "picBox2";
            this.picBox2.Size = new System.Drawing.Size(136, 99);
            this.picBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox2.TabIndex = 128;
            this.picBox2.TabStop = false;
            // 
            // picBox1
            // 
            this.picBox1.Location = new System.Drawing.Point(647, 45);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(136, 94);
            this.picBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox1.TabIndex = 127;
            this.picBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Location = new System.Drawing.Point(821, 57);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(50, 23);
            this.button1.TabIndex = 126;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // cmbZh
            // 
            this.cmbZh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbZh.FormattingEnabled = true;
            this.cmbZh.Location = new System.Drawing.Point(99, 139);
            this.cmbZh.Name = "cmbZh";
            this.cmbZh.Size = new System.Drawing.Size(164, 22);
            this.cmbZh.TabIndex = 125;
            // 
            // lblZh
            // 
            this.lblZh.ForeColor = System.Drawing.Color.Black;
            this.lblZh.Location = new System.Drawing.Point(7, 141);
            this.lblZh.Name = "lblZh";
            this.lblZh.Size = new System.Drawing.Size(82, 19);
            this.lblZh.TabIndex = 124;
            this.lblZh.Text = "收款账户";
            this.lblZh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lnkPic2
            // 
            this.lnkPic2.AutoSize = true;
            this.lnkPic2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkPic2.Location = new System.Drawing.Point(645, 171);
            this.lnkPic2.Name = "lnkPic2";
            this.lnkPic2.Size = new System.Drawing.Size(140, 14);
            this.lnkPic2.TabIndex = 122;
            this.lnkPic2.TabStop = true;
            this.lnkPic2.Text = "图片附件2(点我设置)";
            this.lnkPic2.Click += new System.EventHandler(this.lnkPic2_Click);
            // 
            // lnkPic1
            // 
            this.lnkPic1.AutoSize = true;
            this.lnkPic1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkPic1.Location = new System.Drawing.Point(645, 28);
            this.lnkPic1.Name = "lnkPic1";
            this.lnkPic1.Size = new System.Drawing.Size(140, 14);
            this.lnkPic1.TabIndex = 121;
            this.lnkPic1.TabStop = true;
            this.lnkPic1.Text = "图片附件1(点我设置)";
            this.lnkPic1.Click += new System.EventHandler(this.lnkPic1_Click);
            // 
            // chkIsGdzc
            // 
            this.chkIsGdzc.AutoSize = true;
            this.chkIsGdzc.ForeColor = System.Drawing.Color.Blue;
            this.chkIsGdzc.Location = new System.Drawing.Point(773, 444);
            this.chkIsGdzc.Name = "chkIsGdzc";
            this.chkIsGdzc.Size = new System.Drawing.Size(110, 18);
            this.chkIsGdzc.TabIndex = 120;
            this.chkIsGdzc.Text = "此为固定资产";
            this.chkIsGdzc.UseVisualStyleBackColor = true;
            this.chkIsGdzc.Visible = false;
            // 
            // chkYjz
            // 
            this.chkYjz.AutoSize = true;
            this.chkYjz.Checked = true;
            this.chkYjz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkYjz.ForeColor = System.Drawing.Color.Blue;
            this.chkYjz.Location = new System.Drawing.Point(773, 419);
            this.chkYjz.Name = "chkYjz";
            this.chkYjz.Size = new System.Drawing.Size(68, 18);
            this.chkYjz.TabIndex = 118;
            this.chkYjz.Text = "已结账";
            this.chkYjz.UseVisualStyleBackColor = true;
            this.chkYjz.Visible = false;
            // 
            // lblDt8
            // 
            this.lblDt8.AutoSize = true;
            this.lblDt8.ForeColor = System.Drawing.Color.Black;
            this.lblDt8.Location = new System.Drawing.Point(55, 456);
            this.lblDt8.Name = "lblDt8";
            this.lblDt8.Size = new System.Drawing.Size(63, 14);
            this.lblDt8.TabIndex = 117;
            this.lblDt8.Text = "应收日期";
            this.lblDt8.Visible = false;
            // 
            // dtDt8
            // 
            this.dtDt8.CustomFormat = "yyyy-MM-dd";
            this.dtDt8.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDt8.Location = new System.Drawing.Point(127, 451);
            this.dtDt8.Name = "dtDt8";
            this.dtDt8.Size = new System.Drawing.Size(217, 23);
            this.dtDt8.TabIndex = 116;
            this.dtDt8.Visible = false;
            // 
            // lblDt9
            // 
            this.lblDt9.AutoSize = true;
            this.lblDt9.ForeColor = System.Drawing.Color.Black;
            this.lblDt9.Location = new System.Drawing.Point(418, 456);
            this.lblDt9.Name = "lblDt9";
            this.lblDt9.Size = new System.Drawing.Size(63, 14);
            this.lblDt9.TabIndex = 115;
            this.lblDt9.Text = "实收日期";
            this.lblDt9.Visible = false;
            // 
            // dtDt9
            // 
            this.dtDt9.CustomFormat = "yyyy-MM-dd";
            this.dtDt9.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDt9.Location = new System.Drawing.Point(492, 451);
            this.dtDt9.Name = "dtDt9";
            this.dtDt9.Size = new System.Drawing.Size(217, 23);
            this.dtDt9.TabIndex = 114;
            this.dtDt9.Visible = false;
            // 
            // lblDt7
            // 
            this.lblDt7.AutoSize = true;
            this.lblDt7.ForeColor = System.Drawing.Color.Black;
            this.lblDt7.Location = new System.Drawing.Point(418, 418);
            this.lblDt7.Name = "lblDt7";
            this.lblDt7.Size = new System.Drawing.Size(63, 14);
            this.lblDt7.TabIndex = 113;
            this.lblDt7.Text = "发票日期";
            this.lblDt7.Visible = false;
            // 
            // dtDt7
            // 
            this.dtDt7.CustomFormat = "yyyy-MM-dd";
            this.dtDt7.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDt7.Location = new System.Drawing.Point(492, 413);
            this.dtDt7.Name = "dtDt7";
            this.dtDt7.Size = new System.Drawing.Size(217, 23);
            this.dtDt7.TabIndex = 112;
            this.dtDt7.Visible = false;
            // 
            // cmbS7
            // 
            this.cmbS7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS7.FormattingEnabled = true;
            this.cmbS7.Location = new System.Drawing.Point(127, 413);
            this.cmbS7.Name = "cmbS7";
            this.cmbS7.Size = new System.Drawing.Size(217, 23);
            this.cmbS7.TabIndex = 111;
            this.cmbS7.Visible = false;
            // 
            // lblS7
            // 
            this.lblS7.AutoSize = true;
            this.lblS7.Location = new System.Drawing.Point(55, 418);
            this.lblS7.Name = "lblS7";
            this.lblS7.Size = new System.Drawing.Size(63, 14);
            this.lblS7.TabIndex = 110;
            this.lblS7.Text = "自定义七";
            this.lblS7.Visible = false;
            // 
            // cmbS6
            // 
            this.cmbS6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS6.FormattingEnabled = true;
            this.cmbS6.Location = new System.Drawing.Point(457, 379);
            this.cmbS6.Name = "cmbS6";
            this.cmbS6.Size = new System.Drawing.Size(164, 23);
            this.cmbS6.TabIndex = 109;
            this.cmbS6.Visible = false;
            // 
            // lblS6
            // 
            this.lblS6.AutoSize = true;
            this.lblS6.Location = new System.Drawing.Point(383, 383);
            this.lblS6.Name = "lblS6";
            this.lblS6.Size = new System.Drawing.Size(63, 14);
            this.lblS6.TabIndex = 108;
            this.lblS6.Text = "自定义六";
            this.lblS6.Visible = false;
            // 
            // cmbS5
            // 
            this.cmbS5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS5.FormattingEnabled = true;
            this.cmbS5.Location = new System.Drawing.Point(127, 379);
            this.cmbS5.Name = "cmbS5";
            this.cmbS5.Size = new System.Drawing.Size(164, 23);
            this.cmbS5.TabIndex = 107;
            this.cmbS5.Visible = false;
            // 
            // lblS5
            // 
            this.lblS5.AutoSize = true;
            this.lblS5.Location = new System.Drawing.Point(55, 383);
            this.lblS5.Name = "lblS5";
            this.lblS5.Size = new System.Drawing.Size(63, 14);
            this.lblS5.TabIndex = 106;
            this.lblS5.Text = "自定义五";
            this.lblS5.Visible = false;
            // 
            // cmbS4
            // 
            this.cmbS4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS4.FormattingEnabled = true;
            this.cmbS4.Location = new System.Drawing.Point(127, 342);
            this.cmbS4.Name = "cmbS4";
            this.cmbS4.Size = new System.Drawing.Size(164, 23);
            this.cmbS4.TabIndex = 105;
            this.cmbS4.Visible = false;
            // 
            // lblS4
            // 
            this.lblS4.AutoSize = true;
            this.lblS4.Location = new System.Drawing.Point(55, 346);
            this.lblS4.Name = "lblS4";
            this.lblS4.Size = new System.Drawing.Size(63, 14);
            this.lblS4.TabIndex = 104;
            this.lblS4.Text = "自定义四";
            this.lblS4.Visible = false;
            // 
            // cmbSzfl
            // 
            this.cmbSzfl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbSzfl.FormattingEnabled = true;
            this.cmbSzfl.Location = new System.Drawing.Point(99, 100);
            this.cmbSzfl.Name = "cmbSzfl";
            this.cmbSzfl.Size = new System.Drawing.Size(164, 22);
            this.cmbSzfl.TabIndex = 103;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(27, 105);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 14);
            this.label12.TabIndex = 102;
            this.label12.Text = "收支分类";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(29, 491);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(678, 12);
            this.groupBox2.TabIndex = 101;
            this.groupBox2.TabStop = false;
            // 
            // btn_Select
            // 
            this.btn_Select.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select.Location = new System.Drawing.Point(821, 87);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(50, 23);
            this.btn_Select.TabIndex = 100;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Visible = false;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // lblSzlx
            // 
            this.lblSzlx.AutoSize = true;
            this.lblSzlx.ForeColor = System.Drawing.Color.Blue;
            this.lblSzlx.Location = new System.Drawing.Point(771, 341);
            this.lblSzlx.Name = "lblSzlx";
            this.lblSzlx.Size = new System.Drawing.Size(63, 14);
            this.lblSzlx.TabIndex = 65;
            this.lblSzlx.Text = "收支类型";
            this.lblSzlx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSzlx.Visible = false;
            // 
            // lblst
            // 
            this.lblst.AutoSize = true;
            this.lblst.ForeColor = System.Drawing.Color.Gray;
            this.lblst.Location = new System.Drawing.Point(420, 541);
            this.lblst.Name = "lblst";
            this.lblst.Size = new System.Drawing.Size(21, 14);
            this.lblst.TabIndex = 64;
            this.lblst.Text = "st";
            this.lblst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblst.Visible = false;
            // 
            // lblXgsj
            // 
            this.lblXgsj.AutoSize = true;
            this.lblXgsj.ForeColor = System.Drawing.Color.Gray;
            this.lblXgsj.Location = new System.Drawing.Point(93, 546);
            this.lblXgsj.Name = "lblXgsj";
            this.lblXgsj.Size = new System.Drawing.Size(0, 14);
            this.lblXgsj.TabIndex = 63;
            this.lblXgsj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(-1, 546);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 14);
            this.label10.TabIndex = 62;
            this.label10.Text = "修改时间";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Visible = false;
            // 
            // cmbXgdw
            // 
            this.cmbXgdw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbXgdw.FormattingEnabled = true;
            this.cmbXgdw.Location = new System.Drawing.Point(99, 62);
            this.cmbXgdw.Name = "cmbXgdw";
            this.cmbXgdw.Size = new System.Drawing.Size(522, 22);
            this.cmbXgdw.TabIndex = 61;
            // 
            // cmbS3
            // 
            this.cmbS3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbS3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS3.FormattingEnabled = true;
            this.cmbS3.Location = new System.Drawing.Point(457, 178);
            this.cmbS3.Name = "cmbS3";
            this.cmbS3.Size = new System.Drawing.Size(164, 23);
            this.cmbS3.TabIndex = 59;
            this.cmbS3.SelectedIndexChanged += new System.EventHandler(this.cmbZdy3_SelectedIndexChanged);
            // 
            // lblS3
            // 
            this.lblS3.AutoSize = true;
            this.lblS3.Location = new System.Drawing.Point(383, 183);
            this.lblS3.Name = "lblS3";
            this.lblS3.Size = new System.Drawing.Size(63, 14);
            this.lblS3.TabIndex = 58;
            this.lblS3.Text = "自定义三";
            // 
            // cmbS2
            // 
            this.cmbS2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbS2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS2.FormattingEnabled = true;
            this.cmbS2.Location = new System.Drawing.Point(456, 139);
            this.cmbS2.Name = "cmbS2";
            this.cmbS2.Size = new System.Drawing.Size(164, 23);
            this.cmbS2.TabIndex = 57;
            // 
            // lblS2
            // 
            this.lblS2.AutoSize = true;
            this.lblS2.Location = new System.Drawing.Point(383, 143);
            this.lblS2.Name = "lblS2";
            this.lblS2.Size = new System.Drawing.Size(63, 14);
            this.lblS2.TabIndex = 56;
            this.lblS2.Text = "自定义二";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(359, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 14);
            this.label11.TabIndex = 55;
            this.label11.Text = "发生日期";
            // 
            // dtFsrq
            // 
            this.dtFsrq.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtFsrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFsrq.Location = new System.Drawing.Point(434, 27);
            this.dtFsrq.Name = "dtFsrq";
            this.dtFsrq.Size = new System.Drawing.Size(187, 23);
            this.dtFsrq.TabIndex = 54;
            this.dtFsrq.ValueChanged += new System.EventHandler(this.dtRq_ValueChanged);
            // 
            // cmbS1
            // 
            this.cmbS1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbS1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS1.FormattingEnabled = true;
            this.cmbS1.Location = new System.Drawing.Point(456, 100);
            this.cmbS1.Name = "cmbS1";
            this.cmbS1.Size = new System.Drawing.Size(164, 23);
            this.cmbS1.TabIndex = 53;
            // 
            // lblS1
            // 
            this.lblS1.AutoSize = true;
            this.lblS1.Location = new System.Drawing.Point(383, 105);
            this.lblS1.Name = "lblS1";
            this.lblS1.Size = new System.Drawing.Size(63, 14);
            this.lblS1.TabIndex = 52;
            this.lblS1.Text = "自定义一";
            // 
            // txtShr
            // 
            this.txtShr.BackColor = System.Drawing.SystemColors.Control;
            this.txtShr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtShr.Enabled = false;
            this.txtShr.Location = new System.Drawing.Point(488, 519);
            this.txtShr.Name = "txtShr";
            this.txtShr.Size = new System.Drawing.Size(218, 16);
            this.txtShr.TabIndex = 46;
            this.txtShr.Text = "-";
            // 
            // txtZdr
            // 
            this.txtZdr.BackColor = System.Drawing.SystemColors.Control;
            this.txtZdr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtZdr.Location = new System.Drawing.Point(96, 519);
            this.txtZdr.Name = "txtZdr";
            this.txtZdr.ReadOnly = true;
            this.txtZdr.Size = new System.Drawing.Size(218, 16);
            this.txtZdr.TabIndex = 47;
            this.txtZdr.Text = "-";
            // 
            // txtBz
            // 
            this.txtBz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBz.Location = new System.Drawing.Point(99, 219);
            this.txtBz.Multiline = true;
            this.txtBz.Name = "txtBz";
            this.txtBz.Size = new System.Drawing.Size(522, 68);
            this.txtBz.TabIndex = 48;
            this.txtBz.TextChanged += new System.EventHandler(this.txtbz_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(414, 520);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 51;
            this.label2.Text = "审核人：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 224);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 50;
            this.label8.Text = "备注信息";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(27, 520);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 49;
            this.label9.Text = "制单人：";
            // 
            // txtPzhm
            // 
            this.txtPzhm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPzhm.ForeColor = System.Drawing.Color.Red;
            this.txtPzhm.Location = new System.Drawing.Point(99, 28);
            this.txtPzhm.Name = "txtPzhm";
            this.txtPzhm.Size = new System.Drawing.Size(164, 23);
            this.txtPzhm.TabIndex = 0;
            // 
            // txtJe
            // 
            this.txtJe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtJe.Location = new System.Drawing.Point(99, 178);
            this.txtJe.Name = "txtJe";
            this.txtJe.Size = new System.Drawing.Size(164, 23);
            this.txtJe.TabIndex = 2;
            this.txtJe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJe.Click += new System.EventHandler(this.txtJe_Click);
            this.txtJe.Leave += new System.EventHandler(this.txtjbgz_Leave);
            // 
            // lblmc
            // 
            this.lblmc.Location = new System.Drawing.Point(9, 33);
            this.lblmc.Name = "lblmc";
            this.lblmc.Size = new System.Drawing.Size(79, 14);
            this.lblmc.TabIndex = 45;
            this.lblmc.Text = "凭证号码";
            this.lblmc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJe
            // 
            this.lblJe.AutoSize = true;
            this.lblJe.Location = new System.Drawing.Point(27, 183);
            this.lblJe.Name = "lblJe";
            this.lblJe.Size = new System.Drawing.Size(63, 14);
            this.lblJe.TabIndex = 44;
            this.lblJe.Text = "收款金额";
            // 
            // lblXgdw
            // 
            this.lblXgdw.ForeColor = System.Drawing.Color.Black;
            this.lblXgdw.Location = new System.Drawing.Point(7, 64);
            this.lblXgdw.Name = "lblXgdw";
            this.lblXgdw.Size = new System.Drawing.Size(82, 19);
            this.lblXgdw.TabIndex = 43;
            this.lblXgdw.Text = "相关单位";
            this.lblXgdw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblID
            // 
            this.LblID.AutoSize = true;
            this.LblID.Location = new System.Drawing.Point(12, 202);
            this.LblID.Name = "LblID";
            this.LblID.Size = new System.Drawing.Size(0, 14);
            this.LblID.TabIndex = 18;
            this.LblID.Visible = false;
            // 
            // toolbar
            // 
            this.toolbar.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolbar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.tsb_YunDaochu,
            this.tsbCZ,
            this.tsbDr,
            this.tsbFH});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(1146, 31);
            this.toolbar.TabIndex = 5;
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
            this.tsbXgBC.Image = ((System.Drawing.Image)(resources.GetObject("tsbXgBC.Image")));
            this.tsbXgBC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXgBC.Name = "tsbXgBC";
            this.tsbXgBC.Size = new System.Drawing.Size(83, 28);
            this.tsbXgBC.Text = "保存(&S)";
            this.tsbXgBC.Click += new System.EventHandler(this.tsbXgBC_Click);
            // 
            // tsbBC
            // 
            this.tsbBC.Image = ((System.Drawing.Image)(resources.GetObject("tsbBC.Image")));
            this.tsbBC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBC.Name = "tsbBC";
            this.tsbBC.Size = new System.Drawing.Size(83, 28);
            this.tsbBC.Text = "保存(&S)";
            this.tsbBC.Click += new System.EventHandler(this.tsbBC_Click);
            // 
            // tsbQX
            // 
            this.tsbQX.Image = ((System.Drawing.Image)(resources.GetObject("tsbQX.Image")));
            this.tsbQX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbQX.Name = "tsbQX";
            this.tsbQX.Size = new System.Drawing.Size(84, 28);
            this.tsbQX.Text = "取消(&C)";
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
            this.tsbDY.Image = global::MiNiCK.UI.Properties.Resources.print;
            this.tsbDY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new System.Drawing.Size(84, 28);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new System.EventHandler(this.tsbDY_Click);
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
            // tsbCZ
            // 
            this.tsbCZ.Image = ((System.Drawing.Image)(resources.GetObject("tsbCZ.Image")));
            this.tsbCZ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCZ.Name = "tsbCZ";
            this.tsbCZ.Size = new System.Drawing.Size(82, 28);
            this.tsbCZ.Text = "查找(&F)";
            this.tsbCZ.Visible = false;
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
            // tsbFH
            // 
            this.tsbFH.Image = ((System.Drawing.Image)(resources.GetObject("tsbFH.Image")));
            this.tsbFH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFH.Name = "tsbFH";
            this.tsbFH.Size = new System.Drawing.Size(83, 28);
            this.tsbFH.Text = "关闭(&E)";
            this.tsbFH.Click += new System.EventHandler(this.tsbFH_Click);
            // 
            // tcmenu_copy
            // 
            this.tcmenu_copy.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tcmenu_copy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu01});
            this.tcmenu_copy.Name = "rMnu_dandetail";
            this.tcmenu_copy.Size = new System.Drawing.Size(101, 26);
            // 
            // menu01
            // 
            this.menu01.Name = "menu01";
            this.menu01.Size = new System.Drawing.Size(100, 22);
            this.menu01.Text = "复制";
            this.menu01.Click += new System.EventHandler(this.menu01_Click);
            // 
            // FrmSfkDengJiNew
            // 
            this.AcceptButton = this.btSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1146, 605);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.ztl);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSfkDengJiNew";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【收付款登记】";
            this.Load += new System.EventHandler(this.FrmSfkDengJiNew_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.tc.ResumeLayout(false);
            this.Tp01.ResumeLayout(false);
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.Tp02.ResumeLayout(false);
            this.Tp02.PerformLayout();
            this.gp01.ResumeLayout(false);
            this.gp01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.tcmenu_copy.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

	}
}
