namespace MiNiCK.UI
{
    public partial class FrmGzgl : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FrmGzgl));
            this.ztl = new global::System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.tc = new global::System.Windows.Forms.TabControl();
            this.Tp01 = new global::System.Windows.Forms.TabPage();
            this.gp = new global::System.Windows.Forms.GroupBox();
            this.cmbRqTjfw = new global::System.Windows.Forms.ComboBox();
            this.cmbZhCz = new global::System.Windows.Forms.ComboBox();
            this.lkgj = new System.Windows.Forms.LinkLabel();
            this.cmbSearch = new System.Windows.Forms.TextBox();
            this.lblmhcz = new System.Windows.Forms.Label();
            this.chkLst = new System.Windows.Forms.CheckedListBox();
            this.cmbS7Gxf = new global::System.Windows.Forms.ComboBox();
            this.cmbS7Cz = new global::System.Windows.Forms.ComboBox();
            this.lblS7Cz = new System.Windows.Forms.Label();
            this.chkDtFsrq = new System.Windows.Forms.CheckBox();
            this.chkDt9 = new System.Windows.Forms.CheckBox();
            this.chkDt8 = new System.Windows.Forms.CheckBox();
            this.chkDt7 = new System.Windows.Forms.CheckBox();
            this.lblDt9Cz = new System.Windows.Forms.Label();
            this.label27 = new global::System.Windows.Forms.Label();
            this.dt9From = new global::System.Windows.Forms.DateTimePicker();
            this.dt9To = new global::System.Windows.Forms.DateTimePicker();
            this.lblDt8Cz = new System.Windows.Forms.Label();
            this.label25 = new global::System.Windows.Forms.Label();
            this.dt8From = new global::System.Windows.Forms.DateTimePicker();
            this.dt8To = new global::System.Windows.Forms.DateTimePicker();
            this.lblDt7Cz = new System.Windows.Forms.Label();
            this.label23 = new global::System.Windows.Forms.Label();
            this.dt7From = new global::System.Windows.Forms.DateTimePicker();
            this.dt7To = new global::System.Windows.Forms.DateTimePicker();
            this.cmbS6Gxf = new global::System.Windows.Forms.ComboBox();
            this.cmbS6Cz = new global::System.Windows.Forms.ComboBox();
            this.lblS4Cz = new System.Windows.Forms.Label();
            this.lblS6Cz = new System.Windows.Forms.Label();
            this.lblS2Cz = new System.Windows.Forms.Label();
            this.cmbS2Cz = new global::System.Windows.Forms.ComboBox();
            this.cmbS4Gxf = new global::System.Windows.Forms.ComboBox();
            this.cmbS4Cz = new global::System.Windows.Forms.ComboBox();
            this.cmbS2Gxf = new global::System.Windows.Forms.ComboBox();
            this.cmbSzflCz = new global::System.Windows.Forms.ComboBox();
            this.cmbSzflGxf = new global::System.Windows.Forms.ComboBox();
            this.label18 = new global::System.Windows.Forms.Label();
            this.cmbZhGxf = new global::System.Windows.Forms.ComboBox();
            this.lblZhCz = new System.Windows.Forms.Label();
            this.cmbShrCz = new global::System.Windows.Forms.ComboBox();
            this.txtBzCz = new global::System.Windows.Forms.TextBox();
            this.cmbS5Gxf = new global::System.Windows.Forms.ComboBox();
            this.LblS05cz = new System.Windows.Forms.Label();
            this.cmbS5Cz = new global::System.Windows.Forms.ComboBox();
            this.lblS3Cz = new System.Windows.Forms.Label();
            this.lblS5cz = new System.Windows.Forms.Label();
            this.lblS1Cz = new System.Windows.Forms.Label();
            this.cmbS1Cz = new global::System.Windows.Forms.ComboBox();
            this.lblXgdwCz = new System.Windows.Forms.Label();
            this.txtPzhmCz = new global::System.Windows.Forms.TextBox();
            this.label15 = new global::System.Windows.Forms.Label();
            this.LblS01cz = new System.Windows.Forms.Label();
            this.txtJeCz = new global::System.Windows.Forms.TextBox();
            this.label14 = new global::System.Windows.Forms.Label();
            this.cmbZdrGxf = new global::System.Windows.Forms.ComboBox();
            this.cmbZdrCz = new global::System.Windows.Forms.ComboBox();
            this.cmbS3Gxf = new global::System.Windows.Forms.ComboBox();
            this.cmbS3Cz = new global::System.Windows.Forms.ComboBox();
            this.cmbPzhmGxf = new global::System.Windows.Forms.ComboBox();
            this.cmbXgdwCz = new global::System.Windows.Forms.ComboBox();
            this.cmbS1Gxf = new global::System.Windows.Forms.ComboBox();
            this.btSearch = new global::System.Windows.Forms.Button();
            this.cmbBzGxf = new global::System.Windows.Forms.ComboBox();
            this.dtFrom = new global::System.Windows.Forms.DateTimePicker();
            this.cmbXgdwGxf = new global::System.Windows.Forms.ComboBox();
            this.dtTo = new global::System.Windows.Forms.DateTimePicker();
            this.cmbShrGxf = new global::System.Windows.Forms.ComboBox();
            this.label13 = new global::System.Windows.Forms.Label();
            this.cmbJeGxf = new global::System.Windows.Forms.ComboBox();
            this.lblJeCz = new System.Windows.Forms.Label();
            this.Dgv = new global::System.Windows.Forms.DataGridView();
            this.chk = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pzhm = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fsrq = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xgdw = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zh = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szfl = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.je = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdr = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shr = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy4 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy5 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy6 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy7 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt7 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt8 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt9 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yjz = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gdzc = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xgsj = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szlx = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.st = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tp02 = new global::System.Windows.Forms.TabPage();
            this.gp01 = new global::System.Windows.Forms.GroupBox();
            this.label17 = new global::System.Windows.Forms.Label();
            this.lblDelPic2 = new System.Windows.Forms.Label();
            this.lblDelPic1 = new System.Windows.Forms.Label();
            this.lnkPic2 = new System.Windows.Forms.LinkLabel();
            this.lnkPic1 = new System.Windows.Forms.LinkLabel();
            this.cmbS5 = new global::System.Windows.Forms.TextBox();
            this.cmbS7 = new global::System.Windows.Forms.TextBox();
            this.cmbS6 = new global::System.Windows.Forms.TextBox();
            this.cmbSzbz = new global::System.Windows.Forms.ComboBox();
            this.label20 = new global::System.Windows.Forms.Label();
            this.cmbSsbm = new global::System.Windows.Forms.ComboBox();
            this.label19 = new global::System.Windows.Forms.Label();
            this.lblYe = new global::System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.cmbZh = new global::System.Windows.Forms.ComboBox();
            this.lblZh = new global::System.Windows.Forms.Label();
            this.chkIsGdzc = new global::System.Windows.Forms.CheckBox();
            this.chkYjz = new global::System.Windows.Forms.CheckBox();
            this.lblDt8 = new global::System.Windows.Forms.Label();
            this.dtDt8 = new global::System.Windows.Forms.DateTimePicker();
            this.lblDt9 = new global::System.Windows.Forms.Label();
            this.dtDt9 = new global::System.Windows.Forms.DateTimePicker();
            this.lblDt7 = new global::System.Windows.Forms.Label();
            this.dtDt7 = new global::System.Windows.Forms.DateTimePicker();
            this.lblS7 = new System.Windows.Forms.Label();
            this.lblS6 = new System.Windows.Forms.Label();
            this.lblS5 = new System.Windows.Forms.Label();
            this.cmbS4 = new global::System.Windows.Forms.ComboBox();
            this.lblS4 = new System.Windows.Forms.Label();
            this.cmbSzfl = new global::System.Windows.Forms.ComboBox();
            this.label12 = new global::System.Windows.Forms.Label();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.btn_Select = new global::System.Windows.Forms.Button();
            this.lblSzlx = new System.Windows.Forms.Label();
            this.lblst = new System.Windows.Forms.Label();
            this.lblXgsj = new global::System.Windows.Forms.Label();
            this.label10 = new global::System.Windows.Forms.Label();
            this.cmbXgdw = new global::System.Windows.Forms.ComboBox();
            this.cmbS3 = new global::System.Windows.Forms.ComboBox();
            this.lblS3 = new System.Windows.Forms.Label();
            this.cmbS2 = new global::System.Windows.Forms.ComboBox();
            this.lblS2 = new System.Windows.Forms.Label();
            this.label11 = new global::System.Windows.Forms.Label();
            this.dtFsrq = new global::System.Windows.Forms.DateTimePicker();
            this.cmbS1 = new global::System.Windows.Forms.ComboBox();
            this.lblS1 = new global::System.Windows.Forms.Label();
            this.txtShr = new global::System.Windows.Forms.TextBox();
            this.txtZdr = new global::System.Windows.Forms.TextBox();
            this.txtBz = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label8 = new global::System.Windows.Forms.Label();
            this.label9 = new global::System.Windows.Forms.Label();
            this.txtPzhm = new global::System.Windows.Forms.TextBox();
            this.txtJe = new global::System.Windows.Forms.TextBox();
            this.lblmc = new global::System.Windows.Forms.Label();
            this.lblJe = new global::System.Windows.Forms.Label();
            this.lblXgdw = new global::System.Windows.Forms.Label();
            this.picBox2 = new global::System.Windows.Forms.PictureBox();
            this.picBox1 = new global::System.Windows.Forms.PictureBox();
            this.LblID = new global::System.Windows.Forms.Label();
            this.toolbar = new global::System.Windows.Forms.ToolStrip();
            this.tsbZJ = new global::System.Windows.Forms.ToolStripButton();
            this.tsbXG = new global::System.Windows.Forms.ToolStripButton();
            this.tsbSC = new global::System.Windows.Forms.ToolStripButton();
            this.tsbXgBC = new global::System.Windows.Forms.ToolStripButton();
            this.tsbBC = new global::System.Windows.Forms.ToolStripButton();
            this.tsbQX = new global::System.Windows.Forms.ToolStripButton();
            this.tsbSh = new global::System.Windows.Forms.ToolStripButton();
            this.tsbFs = new global::System.Windows.Forms.ToolStripButton();
            this.tsbDY = new global::System.Windows.Forms.ToolStripDropDownButton();
            this.打印列表ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.打印工资条ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsbDC = new global::System.Windows.Forms.ToolStripButton();
            this.tsbDr = new global::System.Windows.Forms.ToolStripButton();
            this.tsb_YunDaochu = new global::System.Windows.Forms.ToolStripButton();
            this.tsbCZ = new global::System.Windows.Forms.ToolStripButton();
            this.tsbFH = new global::System.Windows.Forms.ToolStripButton();
            this.tcmenu_copy = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu01 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.lnk_colsorder_save = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.lnk_colsorder_reset = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.tsbSetCol = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.ztl.SuspendLayout();
            this.tc.SuspendLayout();
            this.Tp01.SuspendLayout();
            this.gp.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.Tp02.SuspendLayout();
            this.gp01.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.picBox2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.toolbar.SuspendLayout();
            this.tcmenu_copy.SuspendLayout();
            this.SuspendLayout();
            // 
            // ztl
            // 
            this.ztl.ImageScalingSize = new global::System.Drawing.Size(24, 24);
            this.ztl.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.lnk_colsorder_save,
            this.lnk_colsorder_reset,
            this.tsbSetCol,
            this.ztl_lbl1});
            this.ztl.Location = new global::System.Drawing.Point(0, 583);
            this.ztl.Name = "ztl";
            this.ztl.Padding = new global::System.Windows.Forms.Padding(1, 0, 16, 0);
            this.ztl.Size = new global::System.Drawing.Size(1099, 22);
            this.ztl.TabIndex = 0;
            this.ztl.Text = "statusStrip1";
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new global::System.Drawing.Size(830, 17);
            this.ztl_lbl1.Spring = true;
            // 
            // tc
            // 
            this.tc.Anchor = (global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
            | global::System.Windows.Forms.AnchorStyles.Left)
            | global::System.Windows.Forms.AnchorStyles.Right);
            this.tc.Controls.Add(this.Tp01);
            this.tc.Controls.Add(this.Tp02);
            this.tc.Location = new global::System.Drawing.Point(-1, 40);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new global::System.Drawing.Size(1101, 532);
            this.tc.TabIndex = 6;
            this.tc.Selecting += new global::System.Windows.Forms.TabControlCancelEventHandler(this.tc_Selecting);
            // 
            // Tp01
            // 
            this.Tp01.BackColor = global::System.Drawing.SystemColors.Control;
            this.Tp01.Controls.Add(this.gp);
            this.Tp01.Controls.Add(this.Dgv);
            this.Tp01.Location = new global::System.Drawing.Point(4, 24);
            this.Tp01.Name = "Tp01";
            this.Tp01.Padding = new global::System.Windows.Forms.Padding(3);
            this.Tp01.Size = new global::System.Drawing.Size(1093, 504);
            this.Tp01.TabIndex = 0;
            this.Tp01.Text = "列表信息";
            // 
            // gp
            // 
            this.gp.Anchor = (global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
            | global::System.Windows.Forms.AnchorStyles.Right);
            this.gp.Controls.Add(this.cmbRqTjfw);
            this.gp.Controls.Add(this.cmbZhCz);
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
            this.gp.Location = new global::System.Drawing.Point(7, 1);
            this.gp.Name = "gp";
            this.gp.Size = new global::System.Drawing.Size(1078, 142);
            this.gp.TabIndex = 82;
            this.gp.TabStop = false;
            // 
            // cmbRqTjfw
            // 
            this.cmbRqTjfw.ForeColor = global::System.Drawing.Color.Blue;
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
            this.cmbRqTjfw.Location = new global::System.Drawing.Point(9, 17);
            this.cmbRqTjfw.Name = "cmbRqTjfw";
            this.cmbRqTjfw.Size = new global::System.Drawing.Size(60, 22);
            this.cmbRqTjfw.TabIndex = 122;
            this.cmbRqTjfw.Text = "日期：";
            this.cmbRqTjfw.SelectedIndexChanged += new System.EventHandler(this.cmbRqTjfw_SelectedIndexChanged);
            // 
            // cmbZhCz
            // 
            this.cmbZhCz.FormattingEnabled = true;
            this.cmbZhCz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbZhCz.Location = new global::System.Drawing.Point(476, 17);
            this.cmbZhCz.Name = "cmbZhCz";
            this.cmbZhCz.Size = new global::System.Drawing.Size(426, 22);
            this.cmbZhCz.TabIndex = 86;
            // 
            // lkgj
            // 
            this.lkgj.AutoSize = true;
            this.lkgj.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkgj.Location = new global::System.Drawing.Point(701, 212);
            this.lkgj.Name = "lkgj";
            this.lkgj.Size = new global::System.Drawing.Size(105, 14);
            this.lkgj.TabIndex = 121;
            this.lkgj.TabStop = true;
            this.lkgj.Text = "【高级模式】↓";
            this.lkgj.Click += new System.EventHandler(this.lkgj_Click);
            // 
            // cmbSearch
            // 
            this.cmbSearch.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSearch.Location = new global::System.Drawing.Point(280, 323);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new global::System.Drawing.Size(251, 23);
            this.cmbSearch.TabIndex = 120;
            // 
            // lblmhcz
            // 
            this.lblmhcz.AutoSize = true;
            this.lblmhcz.Location = new global::System.Drawing.Point(201, 328);
            this.lblmhcz.Name = "lblmhcz";
            this.lblmhcz.Size = new global::System.Drawing.Size(77, 14);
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
            this.chkLst.Location = new global::System.Drawing.Point(589, 240);
            this.chkLst.Name = "chkLst";
            this.chkLst.Size = new global::System.Drawing.Size(161, 148);
            this.chkLst.TabIndex = 118;
            // 
            // cmbS7Gxf
            // 
            this.cmbS7Gxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS7Gxf.FormattingEnabled = true;
            this.cmbS7Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS7Gxf.Location = new global::System.Drawing.Point(380, 240);
            this.cmbS7Gxf.Name = "cmbS7Gxf";
            this.cmbS7Gxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbS7Gxf.TabIndex = 116;
            // 
            // cmbS7Cz
            // 
            this.cmbS7Cz.FormattingEnabled = true;
            this.cmbS7Cz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS7Cz.Location = new global::System.Drawing.Point(455, 240);
            this.cmbS7Cz.Name = "cmbS7Cz";
            this.cmbS7Cz.Size = new global::System.Drawing.Size(126, 22);
            this.cmbS7Cz.TabIndex = 115;
            // 
            // lblS7Cz
            // 
            this.lblS7Cz.AutoSize = true;
            this.lblS7Cz.Location = new global::System.Drawing.Point(315, 245);
            this.lblS7Cz.Name = "lblS7Cz";
            this.lblS7Cz.Size = new global::System.Drawing.Size(63, 14);
            this.lblS7Cz.TabIndex = 117;
            this.lblS7Cz.Text = "自定义七";
            // 
            // chkDtFsrq
            // 
            this.chkDtFsrq.AutoSize = true;
            this.chkDtFsrq.Location = new global::System.Drawing.Point(338, 170);
            this.chkDtFsrq.Name = "chkDtFsrq";
            this.chkDtFsrq.Size = new global::System.Drawing.Size(15, 14);
            this.chkDtFsrq.TabIndex = 114;
            this.chkDtFsrq.UseVisualStyleBackColor = true;
            // 
            // chkDt9
            // 
            this.chkDt9.AutoSize = true;
            this.chkDt9.Location = new global::System.Drawing.Point(307, 206);
            this.chkDt9.Name = "chkDt9";
            this.chkDt9.Size = new global::System.Drawing.Size(15, 14);
            this.chkDt9.TabIndex = 113;
            this.chkDt9.UseVisualStyleBackColor = true;
            // 
            // chkDt8
            // 
            this.chkDt8.AutoSize = true;
            this.chkDt8.Location = new global::System.Drawing.Point(329, 295);
            this.chkDt8.Name = "chkDt8";
            this.chkDt8.Size = new global::System.Drawing.Size(15, 14);
            this.chkDt8.TabIndex = 112;
            this.chkDt8.UseVisualStyleBackColor = true;
            // 
            // chkDt7
            // 
            this.chkDt7.AutoSize = true;
            this.chkDt7.Location = new global::System.Drawing.Point(307, 264);
            this.chkDt7.Name = "chkDt7";
            this.chkDt7.Size = new global::System.Drawing.Size(15, 14);
            this.chkDt7.TabIndex = 111;
            this.chkDt7.UseVisualStyleBackColor = true;
            // 
            // lblDt9Cz
            // 
            this.lblDt9Cz.AutoSize = true;
            this.lblDt9Cz.Location = new global::System.Drawing.Point(6, 208);
            this.lblDt9Cz.Name = "lblDt9Cz";
            this.lblDt9Cz.Size = new global::System.Drawing.Size(63, 14);
            this.lblDt9Cz.TabIndex = 107;
            this.lblDt9Cz.Text = "实收日期";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new global::System.Drawing.Point(177, 208);
            this.label27.Name = "label27";
            this.label27.Size = new global::System.Drawing.Size(21, 14);
            this.label27.TabIndex = 108;
            this.label27.Text = "至";
            // 
            // dt9From
            // 
            this.dt9From.CustomFormat = "yyyy-MM-dd";
            this.dt9From.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt9From.Location = new global::System.Drawing.Point(71, 203);
            this.dt9From.Name = "dt9From";
            this.dt9From.Size = new global::System.Drawing.Size(102, 23);
            this.dt9From.TabIndex = 109;
            // 
            // dt9To
            // 
            this.dt9To.CustomFormat = "yyyy-MM-dd";
            this.dt9To.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt9To.Location = new global::System.Drawing.Point(201, 203);
            this.dt9To.Name = "dt9To";
            this.dt9To.Size = new global::System.Drawing.Size(102, 23);
            this.dt9To.TabIndex = 110;
            // 
            // lblDt8Cz
            // 
            this.lblDt8Cz.AutoSize = true;
            this.lblDt8Cz.Location = new global::System.Drawing.Point(29, 296);
            this.lblDt8Cz.Name = "lblDt8Cz";
            this.lblDt8Cz.Size = new global::System.Drawing.Size(63, 14);
            this.lblDt8Cz.TabIndex = 103;
            this.lblDt8Cz.Text = "应收日期";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new global::System.Drawing.Point(201, 296);
            this.label25.Name = "label25";
            this.label25.Size = new global::System.Drawing.Size(21, 14);
            this.label25.TabIndex = 104;
            this.label25.Text = "至";
            // 
            // dt8From
            // 
            this.dt8From.CustomFormat = "yyyy-MM-dd";
            this.dt8From.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt8From.Location = new global::System.Drawing.Point(94, 292);
            this.dt8From.Name = "dt8From";
            this.dt8From.Size = new global::System.Drawing.Size(102, 23);
            this.dt8From.TabIndex = 105;
            // 
            // dt8To
            // 
            this.dt8To.CustomFormat = "yyyy-MM-dd";
            this.dt8To.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt8To.Location = new global::System.Drawing.Point(224, 292);
            this.dt8To.Name = "dt8To";
            this.dt8To.Size = new global::System.Drawing.Size(102, 23);
            this.dt8To.TabIndex = 106;
            // 
            // lblDt7Cz
            // 
            this.lblDt7Cz.AutoSize = true;
            this.lblDt7Cz.Location = new global::System.Drawing.Point(6, 265);
            this.lblDt7Cz.Name = "lblDt7Cz";
            this.lblDt7Cz.Size = new global::System.Drawing.Size(63, 14);
            this.lblDt7Cz.TabIndex = 99;
            this.lblDt7Cz.Text = "发票日期";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new global::System.Drawing.Point(177, 265);
            this.label23.Name = "label23";
            this.label23.Size = new global::System.Drawing.Size(21, 14);
            this.label23.TabIndex = 100;
            this.label23.Text = "至";
            // 
            // dt7From
            // 
            this.dt7From.CustomFormat = "yyyy-MM-dd";
            this.dt7From.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt7From.Location = new global::System.Drawing.Point(71, 260);
            this.dt7From.Name = "dt7From";
            this.dt7From.Size = new global::System.Drawing.Size(102, 23);
            this.dt7From.TabIndex = 101;
            // 
            // dt7To
            // 
            this.dt7To.CustomFormat = "yyyy-MM-dd";
            this.dt7To.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt7To.Location = new global::System.Drawing.Point(201, 260);
            this.dt7To.Name = "dt7To";
            this.dt7To.Size = new global::System.Drawing.Size(102, 23);
            this.dt7To.TabIndex = 102;
            // 
            // cmbS6Gxf
            // 
            this.cmbS6Gxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS6Gxf.FormattingEnabled = true;
            this.cmbS6Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS6Gxf.Location = new global::System.Drawing.Point(833, 289);
            this.cmbS6Gxf.Name = "cmbS6Gxf";
            this.cmbS6Gxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbS6Gxf.TabIndex = 97;
            // 
            // cmbS6Cz
            // 
            this.cmbS6Cz.FormattingEnabled = true;
            this.cmbS6Cz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS6Cz.Location = new global::System.Drawing.Point(908, 289);
            this.cmbS6Cz.Name = "cmbS6Cz";
            this.cmbS6Cz.Size = new global::System.Drawing.Size(119, 22);
            this.cmbS6Cz.TabIndex = 96;
            // 
            // lblS4Cz
            // 
            this.lblS4Cz.AutoSize = true;
            this.lblS4Cz.Location = new global::System.Drawing.Point(768, 264);
            this.lblS4Cz.Name = "lblS4Cz";
            this.lblS4Cz.Size = new global::System.Drawing.Size(63, 14);
            this.lblS4Cz.TabIndex = 93;
            this.lblS4Cz.Text = "自定义四";
            // 
            // lblS6Cz
            // 
            this.lblS6Cz.AutoSize = true;
            this.lblS6Cz.Location = new global::System.Drawing.Point(768, 294);
            this.lblS6Cz.Name = "lblS6Cz";
            this.lblS6Cz.Size = new global::System.Drawing.Size(63, 14);
            this.lblS6Cz.TabIndex = 98;
            this.lblS6Cz.Text = "自定义六";
            // 
            // lblS2Cz
            // 
            this.lblS2Cz.AutoSize = true;
            this.lblS2Cz.Location = new global::System.Drawing.Point(336, 115);
            this.lblS2Cz.Name = "lblS2Cz";
            this.lblS2Cz.Size = new global::System.Drawing.Size(63, 14);
            this.lblS2Cz.TabIndex = 94;
            this.lblS2Cz.Text = "自定义二";
            // 
            // cmbS2Cz
            // 
            this.cmbS2Cz.FormattingEnabled = true;
            this.cmbS2Cz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS2Cz.Location = new global::System.Drawing.Point(476, 111);
            this.cmbS2Cz.Name = "cmbS2Cz";
            this.cmbS2Cz.Size = new global::System.Drawing.Size(138, 22);
            this.cmbS2Cz.TabIndex = 95;
            // 
            // cmbS4Gxf
            // 
            this.cmbS4Gxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS4Gxf.FormattingEnabled = true;
            this.cmbS4Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS4Gxf.Location = new global::System.Drawing.Point(833, 259);
            this.cmbS4Gxf.Name = "cmbS4Gxf";
            this.cmbS4Gxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbS4Gxf.TabIndex = 92;
            // 
            // cmbS4Cz
            // 
            this.cmbS4Cz.FormattingEnabled = true;
            this.cmbS4Cz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS4Cz.Location = new global::System.Drawing.Point(908, 259);
            this.cmbS4Cz.Name = "cmbS4Cz";
            this.cmbS4Cz.Size = new global::System.Drawing.Size(119, 22);
            this.cmbS4Cz.TabIndex = 90;
            // 
            // cmbS2Gxf
            // 
            this.cmbS2Gxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS2Gxf.FormattingEnabled = true;
            this.cmbS2Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS2Gxf.Location = new global::System.Drawing.Point(401, 111);
            this.cmbS2Gxf.Name = "cmbS2Gxf";
            this.cmbS2Gxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbS2Gxf.TabIndex = 91;
            // 
            // cmbSzflCz
            // 
            this.cmbSzflCz.FormattingEnabled = true;
            this.cmbSzflCz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSzflCz.Location = new global::System.Drawing.Point(762, 17);
            this.cmbSzflCz.Name = "cmbSzflCz";
            this.cmbSzflCz.Size = new global::System.Drawing.Size(140, 22);
            this.cmbSzflCz.TabIndex = 89;
            this.cmbSzflCz.Visible = false;
            this.cmbSzflCz.SelectedIndexChanged += new System.EventHandler(this.cmbKxflCz_SelectedIndexChanged);
            // 
            // cmbSzflGxf
            // 
            this.cmbSzflGxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSzflGxf.FormattingEnabled = true;
            this.cmbSzflGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbSzflGxf.Location = new global::System.Drawing.Point(687, 17);
            this.cmbSzflGxf.Name = "cmbSzflGxf";
            this.cmbSzflGxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbSzflGxf.TabIndex = 87;
            this.cmbSzflGxf.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new global::System.Drawing.Point(622, 22);
            this.label18.Name = "label18";
            this.label18.Size = new global::System.Drawing.Size(63, 14);
            this.label18.TabIndex = 88;
            this.label18.Text = "收支分类";
            this.label18.Visible = false;
            // 
            // cmbZhGxf
            // 
            this.cmbZhGxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZhGxf.FormattingEnabled = true;
            this.cmbZhGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbZhGxf.Location = new global::System.Drawing.Point(401, 17);
            this.cmbZhGxf.Name = "cmbZhGxf";
            this.cmbZhGxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbZhGxf.TabIndex = 84;
            // 
            // lblZhCz
            // 
            this.lblZhCz.AutoSize = true;
            this.lblZhCz.Location = new global::System.Drawing.Point(336, 22);
            this.lblZhCz.Name = "lblZhCz";
            this.lblZhCz.Size = new global::System.Drawing.Size(63, 14);
            this.lblZhCz.TabIndex = 85;
            this.lblZhCz.Text = "付款账户";
            // 
            // cmbShrCz
            // 
            this.cmbShrCz.FormattingEnabled = true;
            this.cmbShrCz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbShrCz.Location = new global::System.Drawing.Point(476, 50);
            this.cmbShrCz.Name = "cmbShrCz";
            this.cmbShrCz.Size = new global::System.Drawing.Size(138, 22);
            this.cmbShrCz.TabIndex = 82;
            // 
            // txtBzCz
            // 
            this.txtBzCz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBzCz.Location = new global::System.Drawing.Point(762, 80);
            this.txtBzCz.Name = "txtBzCz";
            this.txtBzCz.Size = new global::System.Drawing.Size(140, 23);
            this.txtBzCz.TabIndex = 77;
            // 
            // cmbS5Gxf
            // 
            this.cmbS5Gxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS5Gxf.FormattingEnabled = true;
            this.cmbS5Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS5Gxf.Location = new global::System.Drawing.Point(401, 203);
            this.cmbS5Gxf.Name = "cmbS5Gxf";
            this.cmbS5Gxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbS5Gxf.TabIndex = 80;
            // 
            // LblS05cz
            // 
            this.LblS05cz.AutoSize = true;
            this.LblS05cz.Location = new global::System.Drawing.Point(622, 55);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new global::System.Drawing.Size(63, 14);
            this.LblS05cz.TabIndex = 64;
            this.LblS05cz.Text = "制 单 人";
            // 
            // cmbS5Cz
            // 
            this.cmbS5Cz.FormattingEnabled = true;
            this.cmbS5Cz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS5Cz.Location = new global::System.Drawing.Point(476, 203);
            this.cmbS5Cz.Name = "cmbS5Cz";
            this.cmbS5Cz.Size = new global::System.Drawing.Size(126, 22);
            this.cmbS5Cz.TabIndex = 79;
            // 
            // lblS3Cz
            // 
            this.lblS3Cz.AutoSize = true;
            this.lblS3Cz.Location = new global::System.Drawing.Point(622, 115);
            this.lblS3Cz.Name = "lblS3Cz";
            this.lblS3Cz.Size = new global::System.Drawing.Size(63, 14);
            this.lblS3Cz.TabIndex = 63;
            this.lblS3Cz.Text = "自定义三";
            // 
            // lblS5cz
            // 
            this.lblS5cz.AutoSize = true;
            this.lblS5cz.Location = new global::System.Drawing.Point(336, 208);
            this.lblS5cz.Name = "lblS5cz";
            this.lblS5cz.Size = new global::System.Drawing.Size(63, 14);
            this.lblS5cz.TabIndex = 81;
            this.lblS5cz.Text = "自定义五";
            // 
            // lblS1Cz
            // 
            this.lblS1Cz.AutoSize = true;
            this.lblS1Cz.Location = new global::System.Drawing.Point(7, 115);
            this.lblS1Cz.Name = "lblS1Cz";
            this.lblS1Cz.Size = new global::System.Drawing.Size(63, 14);
            this.lblS1Cz.TabIndex = 66;
            this.lblS1Cz.Text = "自定义一";
            // 
            // cmbS1Cz
            // 
            this.cmbS1Cz.FormattingEnabled = true;
            this.cmbS1Cz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS1Cz.Location = new global::System.Drawing.Point(147, 111);
            this.cmbS1Cz.Name = "cmbS1Cz";
            this.cmbS1Cz.Size = new global::System.Drawing.Size(177, 22);
            this.cmbS1Cz.TabIndex = 78;
            // 
            // lblXgdwCz
            // 
            this.lblXgdwCz.AutoSize = true;
            this.lblXgdwCz.Location = new global::System.Drawing.Point(7, 85);
            this.lblXgdwCz.Name = "lblXgdwCz";
            this.lblXgdwCz.Size = new global::System.Drawing.Size(63, 14);
            this.lblXgdwCz.TabIndex = 68;
            this.lblXgdwCz.Text = "员工姓名";
            // 
            // txtPzhmCz
            // 
            this.txtPzhmCz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPzhmCz.Location = new global::System.Drawing.Point(147, 50);
            this.txtPzhmCz.Name = "txtPzhmCz";
            this.txtPzhmCz.Size = new global::System.Drawing.Size(177, 23);
            this.txtPzhmCz.TabIndex = 76;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new global::System.Drawing.Point(621, 85);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(63, 14);
            this.label15.TabIndex = 67;
            this.label15.Text = "备注信息";
            // 
            // LblS01cz
            // 
            this.LblS01cz.AutoSize = true;
            this.LblS01cz.Location = new global::System.Drawing.Point(7, 55);
            this.LblS01cz.Name = "LblS01cz";
            this.LblS01cz.Size = new global::System.Drawing.Size(63, 14);
            this.LblS01cz.TabIndex = 62;
            this.LblS01cz.Text = "凭证号码";
            // 
            // txtJeCz
            // 
            this.txtJeCz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtJeCz.Location = new global::System.Drawing.Point(476, 80);
            this.txtJeCz.Name = "txtJeCz";
            this.txtJeCz.Size = new global::System.Drawing.Size(138, 23);
            this.txtJeCz.TabIndex = 74;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new global::System.Drawing.Point(188, 22);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(21, 14);
            this.label14.TabIndex = 69;
            this.label14.Text = "至";
            // 
            // cmbZdrGxf
            // 
            this.cmbZdrGxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZdrGxf.FormattingEnabled = true;
            this.cmbZdrGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbZdrGxf.Location = new global::System.Drawing.Point(687, 50);
            this.cmbZdrGxf.Name = "cmbZdrGxf";
            this.cmbZdrGxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbZdrGxf.TabIndex = 60;
            // 
            // cmbZdrCz
            // 
            this.cmbZdrCz.FormattingEnabled = true;
            this.cmbZdrCz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbZdrCz.Location = new global::System.Drawing.Point(762, 50);
            this.cmbZdrCz.Name = "cmbZdrCz";
            this.cmbZdrCz.Size = new global::System.Drawing.Size(140, 22);
            this.cmbZdrCz.TabIndex = 52;
            // 
            // cmbS3Gxf
            // 
            this.cmbS3Gxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS3Gxf.FormattingEnabled = true;
            this.cmbS3Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS3Gxf.Location = new global::System.Drawing.Point(687, 111);
            this.cmbS3Gxf.Name = "cmbS3Gxf";
            this.cmbS3Gxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbS3Gxf.TabIndex = 57;
            // 
            // cmbS3Cz
            // 
            this.cmbS3Cz.FormattingEnabled = true;
            this.cmbS3Cz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS3Cz.Location = new global::System.Drawing.Point(762, 111);
            this.cmbS3Cz.Name = "cmbS3Cz";
            this.cmbS3Cz.Size = new global::System.Drawing.Size(140, 22);
            this.cmbS3Cz.TabIndex = 51;
            // 
            // cmbPzhmGxf
            // 
            this.cmbPzhmGxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPzhmGxf.FormattingEnabled = true;
            this.cmbPzhmGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbPzhmGxf.Location = new global::System.Drawing.Point(72, 50);
            this.cmbPzhmGxf.Name = "cmbPzhmGxf";
            this.cmbPzhmGxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbPzhmGxf.TabIndex = 55;
            // 
            // cmbXgdwCz
            // 
            this.cmbXgdwCz.FormattingEnabled = true;
            this.cmbXgdwCz.ImeMode = global::System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbXgdwCz.Location = new global::System.Drawing.Point(147, 80);
            this.cmbXgdwCz.Name = "cmbXgdwCz";
            this.cmbXgdwCz.Size = new global::System.Drawing.Size(177, 22);
            this.cmbXgdwCz.TabIndex = 50;
            // 
            // cmbS1Gxf
            // 
            this.cmbS1Gxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbS1Gxf.FormattingEnabled = true;
            this.cmbS1Gxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbS1Gxf.Location = new global::System.Drawing.Point(72, 111);
            this.cmbS1Gxf.Name = "cmbS1Gxf";
            this.cmbS1Gxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbS1Gxf.TabIndex = 56;
            this.cmbS1Gxf.SelectedIndexChanged += new System.EventHandler(this.cmbYsdhGxf_SelectedIndexChanged);
            // 
            // btSearch
            // 
            this.btSearch.BackColor = global::System.Drawing.Color.PaleTurquoise;
            this.btSearch.Location = new global::System.Drawing.Point(910, 14);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new global::System.Drawing.Size(146, 26);
            this.btSearch.TabIndex = 61;
            this.btSearch.Text = "←按条件查找(&S)";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // cmbBzGxf
            // 
            this.cmbBzGxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBzGxf.FormattingEnabled = true;
            this.cmbBzGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbBzGxf.Location = new global::System.Drawing.Point(687, 80);
            this.cmbBzGxf.Name = "cmbBzGxf";
            this.cmbBzGxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbBzGxf.TabIndex = 54;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.Location = new global::System.Drawing.Point(71, 17);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new global::System.Drawing.Size(116, 23);
            this.dtFrom.TabIndex = 70;
            // 
            // cmbXgdwGxf
            // 
            this.cmbXgdwGxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXgdwGxf.FormattingEnabled = true;
            this.cmbXgdwGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbXgdwGxf.Location = new global::System.Drawing.Point(72, 80);
            this.cmbXgdwGxf.Name = "cmbXgdwGxf";
            this.cmbXgdwGxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbXgdwGxf.TabIndex = 53;
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.Location = new global::System.Drawing.Point(208, 17);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new global::System.Drawing.Size(116, 23);
            this.dtTo.TabIndex = 71;
            // 
            // cmbShrGxf
            // 
            this.cmbShrGxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShrGxf.FormattingEnabled = true;
            this.cmbShrGxf.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.cmbShrGxf.Location = new global::System.Drawing.Point(401, 50);
            this.cmbShrGxf.Name = "cmbShrGxf";
            this.cmbShrGxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbShrGxf.TabIndex = 59;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new global::System.Drawing.Point(336, 55);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(63, 14);
            this.label13.TabIndex = 73;
            this.label13.Text = "审 核 人";
            // 
            // cmbJeGxf
            // 
            this.cmbJeGxf.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJeGxf.FormattingEnabled = true;
            this.cmbJeGxf.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.cmbJeGxf.Location = new global::System.Drawing.Point(401, 80);
            this.cmbJeGxf.Name = "cmbJeGxf";
            this.cmbJeGxf.Size = new global::System.Drawing.Size(73, 22);
            this.cmbJeGxf.TabIndex = 58;
            // 
            // lblJeCz
            // 
            this.lblJeCz.AutoSize = true;
            this.lblJeCz.Location = new global::System.Drawing.Point(336, 85);
            this.lblJeCz.Name = "lblJeCz";
            this.lblJeCz.Size = new global::System.Drawing.Size(63, 14);
            this.lblJeCz.TabIndex = 72;
            this.lblJeCz.Text = "实发工资";
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToOrderColumns = true;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.Anchor = (global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
            | global::System.Windows.Forms.AnchorStyles.Left)
            | global::System.Windows.Forms.AnchorStyles.Right);
            this.Dgv.BackgroundColor = global::System.Drawing.Color.White;
            this.Dgv.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Dgv.ColumnHeadersHeight = 25;
            this.Dgv.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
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
            dataGridViewCellStyle1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new global::System.Drawing.Font("宋体", 10.5F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.Location = new global::System.Drawing.Point(7, 150);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new global::System.Drawing.Font("宋体", 10.5F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.RowHeadersWidth = 20;
            dataGridViewCellStyle3.ForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.Color.OrangeRed;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new global::System.Drawing.Size(1078, 342);
            this.Dgv.TabIndex = 2;
            this.Dgv.CellClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.Dgv.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDown);
            this.Dgv.ColumnHeaderMouseClick += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.Dgv.CurrentCellDirtyStateChanged += new global::System.EventHandler(this.Dgv_CurrentCellDirtyStateChanged);
            this.Dgv.SortCompare += new global::System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgv_SortCompare);
            // 
            // chk
            // 
            this.chk.Frozen = true;
            this.chk.HeaderText = "全选";
            this.chk.MinimumWidth = 38;
            this.chk.Name = "chk";
            this.chk.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.chk.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chk.Width = 38;
            // 
            // pzhm
            // 
            this.pzhm.HeaderText = "凭证号码";
            this.pzhm.MinimumWidth = 90;
            this.pzhm.Name = "pzhm";
            this.pzhm.ReadOnly = true;
            this.pzhm.Width = 90;
            // 
            // fsrq
            // 
            dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.fsrq.DefaultCellStyle = dataGridViewCellStyle4;
            this.fsrq.HeaderText = "发放日期";
            this.fsrq.MinimumWidth = 90;
            this.fsrq.Name = "fsrq";
            this.fsrq.ReadOnly = true;
            this.fsrq.Width = 90;
            // 
            // xgdw
            // 
            dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.xgdw.DefaultCellStyle = dataGridViewCellStyle5;
            this.xgdw.HeaderText = "员工姓名";
            this.xgdw.MinimumWidth = 120;
            this.xgdw.Name = "xgdw";
            this.xgdw.ReadOnly = true;
            this.xgdw.Width = 120;
            // 
            // zh
            // 
            this.zh.HeaderText = "付款账户";
            this.zh.MinimumWidth = 120;
            this.zh.Name = "zh";
            this.zh.Width = 120;
            // 
            // szfl
            // 
            this.szfl.HeaderText = "收支分类";
            this.szfl.MinimumWidth = 100;
            this.szfl.Name = "szfl";
            this.szfl.Visible = false;
            // 
            // je
            // 
            this.je.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.NullValue = "0";
            this.je.DefaultCellStyle = dataGridViewCellStyle11;
            this.je.HeaderText = "实发工资";
            this.je.MinimumWidth = 100;
            this.je.Name = "je";
            this.je.ReadOnly = true;
            // 
            // zdr
            // 
            this.zdr.HeaderText = "制单人";
            this.zdr.MinimumWidth = 90;
            this.zdr.Name = "zdr";
            this.zdr.ReadOnly = true;
            this.zdr.Width = 90;
            // 
            // shr
            // 
            this.shr.HeaderText = "审核人";
            this.shr.MinimumWidth = 90;
            this.shr.Name = "shr";
            this.shr.ReadOnly = true;
            this.shr.Width = 90;
            // 
            // bz
            // 
            this.bz.FillWeight = 120F;
            this.bz.HeaderText = "备注信息";
            this.bz.MinimumWidth = 120;
            this.bz.Name = "bz";
            this.bz.ReadOnly = true;
            this.bz.Width = 120;
            // 
            // zdy1
            // 
            this.zdy1.HeaderText = "自定义一";
            this.zdy1.MinimumWidth = 100;
            this.zdy1.Name = "zdy1";
            this.zdy1.ReadOnly = true;
            // 
            // zdy2
            // 
            this.zdy2.HeaderText = "自定义二";
            this.zdy2.MinimumWidth = 100;
            this.zdy2.Name = "zdy2";
            this.zdy2.ReadOnly = true;
            // 
            // zdy3
            // 
            this.zdy3.HeaderText = "自定义三";
            this.zdy3.MinimumWidth = 100;
            this.zdy3.Name = "zdy3";
            this.zdy3.ReadOnly = true;
            // 
            // zdy4
            // 
            this.zdy4.HeaderText = "收款账户";
            this.zdy4.MinimumWidth = 100;
            this.zdy4.Name = "zdy4";
            // 
            // zdy5
            // 
            dataGridViewCellStyle12.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.zdy5.DefaultCellStyle = dataGridViewCellStyle12;
            this.zdy5.HeaderText = "基本工资";
            this.zdy5.MinimumWidth = 100;
            this.zdy5.Name = "zdy5";
            // 
            // zdy6
            // 
            dataGridViewCellStyle13.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.zdy6.DefaultCellStyle = dataGridViewCellStyle13;
            this.zdy6.HeaderText = "浮动应发";
            this.zdy6.MinimumWidth = 100;
            this.zdy6.Name = "zdy6";
            // 
            // zdy7
            // 
            dataGridViewCellStyle14.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.zdy7.DefaultCellStyle = dataGridViewCellStyle14;
            this.zdy7.HeaderText = "浮动应扣";
            this.zdy7.MinimumWidth = 100;
            this.zdy7.Name = "zdy7";
            // 
            // dt7
            // 
            this.dt7.HeaderText = "日期7";
            this.dt7.Name = "dt7";
            this.dt7.Visible = false;
            this.dt7.Width = 60;
            // 
            // dt8
            // 
            this.dt8.HeaderText = "日期8";
            this.dt8.Name = "dt8";
            this.dt8.Visible = false;
            this.dt8.Width = 60;
            // 
            // dt9
            // 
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
            this.szlx.HeaderText = "收支类型";
            this.szlx.MinimumWidth = 100;
            this.szlx.Name = "szlx";
            this.szlx.ReadOnly = true;
            this.szlx.Visible = false;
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
            this.Tp02.BackColor = global::System.Drawing.SystemColors.Control;
            this.Tp02.Controls.Add(this.gp01);
            this.Tp02.Controls.Add(this.LblID);
            this.Tp02.Location = new global::System.Drawing.Point(4, 24);
            this.Tp02.Name = "Tp02";
            this.Tp02.Padding = new global::System.Windows.Forms.Padding(3);
            this.Tp02.Size = new global::System.Drawing.Size(1093, 504);
            this.Tp02.TabIndex = 1;
            this.Tp02.Text = "详细信息";
            // 
            // gp01
            // 
            this.gp01.Anchor = (global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
            | global::System.Windows.Forms.AnchorStyles.Left)
            | global::System.Windows.Forms.AnchorStyles.Right);
            this.gp01.Controls.Add(this.label17);
            this.gp01.Controls.Add(this.lblDelPic2);
            this.gp01.Controls.Add(this.lblDelPic1);
            this.gp01.Controls.Add(this.lnkPic2);
            this.gp01.Controls.Add(this.lnkPic1);
            this.gp01.Controls.Add(this.cmbS5);
            this.gp01.Controls.Add(this.cmbS7);
            this.gp01.Controls.Add(this.cmbS6);
            this.gp01.Controls.Add(this.cmbSzbz);
            this.gp01.Controls.Add(this.label20);
            this.gp01.Controls.Add(this.cmbSsbm);
            this.gp01.Controls.Add(this.label19);
            this.gp01.Controls.Add(this.lblYe);
            this.gp01.Controls.Add(this.button1);
            this.gp01.Controls.Add(this.cmbZh);
            this.gp01.Controls.Add(this.lblZh);
            this.gp01.Controls.Add(this.chkIsGdzc);
            this.gp01.Controls.Add(this.chkYjz);
            this.gp01.Controls.Add(this.lblDt8);
            this.gp01.Controls.Add(this.dtDt8);
            this.gp01.Controls.Add(this.lblDt9);
            this.gp01.Controls.Add(this.dtDt9);
            this.gp01.Controls.Add(this.lblDt7);
            this.gp01.Controls.Add(this.dtDt7);
            this.gp01.Controls.Add(this.lblS7);
            this.gp01.Controls.Add(this.lblS6);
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
            this.gp01.Controls.Add(this.picBox2);
            this.gp01.Controls.Add(this.picBox1);
            this.gp01.Location = new global::System.Drawing.Point(8, 7);
            this.gp01.Name = "gp01";
            this.gp01.Size = new global::System.Drawing.Size(1076, 488);
            this.gp01.TabIndex = 51;
            this.gp01.TabStop = false;
            this.gp01.Enter += new System.EventHandler(this.gp01_Enter);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = global::System.Drawing.Color.Transparent;
            this.label17.ForeColor = global::System.Drawing.Color.Gray;
            this.label17.Location = new global::System.Drawing.Point(769, 367);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(273, 14);
            this.label17.TabIndex = 141;
            this.label17.Text = "如有图片，可以鼠标双击图片查看清晰大图";
            // 
            // lblDelPic2
            // 
            this.lblDelPic2.AutoSize = true;
            this.lblDelPic2.ForeColor = global::System.Drawing.Color.Gray;
            this.lblDelPic2.Location = new global::System.Drawing.Point(939, 331);
            this.lblDelPic2.Name = "lblDelPic2";
            this.lblDelPic2.Size = new global::System.Drawing.Size(35, 14);
            this.lblDelPic2.TabIndex = 130;
            this.lblDelPic2.Text = "清除";
            this.lblDelPic2.Click += new System.EventHandler(this.lblDelPic2_Click);
            // 
            // lblDelPic1
            // 
            this.lblDelPic1.AutoSize = true;
            this.lblDelPic1.ForeColor = global::System.Drawing.Color.Gray;
            this.lblDelPic1.Location = new global::System.Drawing.Point(939, 156);
            this.lblDelPic1.Name = "lblDelPic1";
            this.lblDelPic1.Size = new global::System.Drawing.Size(35, 14);
            this.lblDelPic1.TabIndex = 129;
            this.lblDelPic1.Text = "清除";
            this.lblDelPic1.Click += new System.EventHandler(this.lblDelPic1_Click);
            // 
            // lnkPic2
            // 
            this.lnkPic2.AutoSize = true;
            this.lnkPic2.LinkBehavior = global::System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkPic2.Location = new global::System.Drawing.Point(793, 331);
            this.lnkPic2.Name = "lnkPic2";
            this.lnkPic2.Size = new global::System.Drawing.Size(140, 14);
            this.lnkPic2.TabIndex = 122;
            this.lnkPic2.TabStop = true;
            this.lnkPic2.Text = "图片附件2(点我设置)";
            this.lnkPic2.Click += new System.EventHandler(this.lnkPic2_Click);
            // 
            // lnkPic1
            // 
            this.lnkPic1.AutoSize = true;
            this.lnkPic1.LinkBehavior = global::System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkPic1.Location = new global::System.Drawing.Point(793, 156);
            this.lnkPic1.Name = "lnkPic1";
            this.lnkPic1.Size = new global::System.Drawing.Size(140, 14);
            this.lnkPic1.TabIndex = 121;
            this.lnkPic1.TabStop = true;
            this.lnkPic1.Text = "图片附件1(点我设置)";
            this.lnkPic1.Click += new System.EventHandler(this.lnkPic1_Click);
            // 
            // cmbS5
            // 
            this.cmbS5.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbS5.Location = new global::System.Drawing.Point(99, 101);
            this.cmbS5.Name = "cmbS5";
            this.cmbS5.Size = new global::System.Drawing.Size(217, 23);
            this.cmbS5.TabIndex = 140;
            this.cmbS5.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.cmbS5.Click += new System.EventHandler(this.cmbS5_Click);
            this.cmbS5.TextChanged += new System.EventHandler(this.cmbS5_TextChanged);
            this.cmbS5.Leave += new System.EventHandler(this.cmbS5_Leave);
            // 
            // cmbS7
            // 
            this.cmbS7.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbS7.Location = new global::System.Drawing.Point(99, 210);
            this.cmbS7.Name = "cmbS7";
            this.cmbS7.Size = new global::System.Drawing.Size(217, 23);
            this.cmbS7.TabIndex = 139;
            this.cmbS7.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.cmbS7.Click += new System.EventHandler(this.cmbS7_Click);
            this.cmbS7.TextChanged += new System.EventHandler(this.cmbS7_TextChanged);
            this.cmbS7.Leave += new System.EventHandler(this.cmbS7_Leave);
            // 
            // cmbS6
            // 
            this.cmbS6.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbS6.Location = new global::System.Drawing.Point(99, 174);
            this.cmbS6.Name = "cmbS6";
            this.cmbS6.Size = new global::System.Drawing.Size(217, 23);
            this.cmbS6.TabIndex = 138;
            this.cmbS6.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.cmbS6.Click += new System.EventHandler(this.cmbS6_Click);
            this.cmbS6.TextChanged += new System.EventHandler(this.cmbS6_TextChanged);
            this.cmbS6.Leave += new System.EventHandler(this.cmbS6_Leave);
            // 
            // cmbSzbz
            // 
            this.cmbSzbz.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbSzbz.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSzbz.Enabled = false;
            this.cmbSzbz.FormattingEnabled = true;
            this.cmbSzbz.Location = new global::System.Drawing.Point(488, 101);
            this.cmbSzbz.Name = "cmbSzbz";
            this.cmbSzbz.Size = new global::System.Drawing.Size(217, 23);
            this.cmbSzbz.TabIndex = 137;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new global::System.Drawing.Point(415, 106);
            this.label20.Name = "label20";
            this.label20.Size = new global::System.Drawing.Size(63, 14);
            this.label20.TabIndex = 136;
            this.label20.Text = "所在班组";
            // 
            // cmbSsbm
            // 
            this.cmbSsbm.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbSsbm.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSsbm.Enabled = false;
            this.cmbSsbm.FormattingEnabled = true;
            this.cmbSsbm.Location = new global::System.Drawing.Point(488, 65);
            this.cmbSsbm.Name = "cmbSsbm";
            this.cmbSsbm.Size = new global::System.Drawing.Size(217, 23);
            this.cmbSsbm.TabIndex = 135;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new global::System.Drawing.Point(415, 71);
            this.label19.Name = "label19";
            this.label19.Size = new global::System.Drawing.Size(63, 14);
            this.label19.TabIndex = 134;
            this.label19.Text = "所属部门";
            // 
            // lblYe
            // 
            this.lblYe.AutoSize = true;
            this.lblYe.ForeColor = global::System.Drawing.Color.CornflowerBlue;
            this.lblYe.Location = new global::System.Drawing.Point(321, 142);
            this.lblYe.Name = "lblYe";
            this.lblYe.Size = new global::System.Drawing.Size(63, 14);
            this.lblYe.TabIndex = 131;
            this.lblYe.Text = "现有余额";
            this.lblYe.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblYe.Visible = false;
            // 
            // button1
            // 
            this.button1.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
            this.button1.Location = new global::System.Drawing.Point(454, 404);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(50, 23);
            this.button1.TabIndex = 126;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // cmbZh
            // 
            this.cmbZh.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbZh.FormattingEnabled = true;
            this.cmbZh.Location = new global::System.Drawing.Point(99, 138);
            this.cmbZh.Name = "cmbZh";
            this.cmbZh.Size = new global::System.Drawing.Size(217, 22);
            this.cmbZh.TabIndex = 125;
            // 
            // lblZh
            // 
            this.lblZh.ForeColor = global::System.Drawing.Color.Black;
            this.lblZh.Location = new global::System.Drawing.Point(7, 142);
            this.lblZh.Name = "lblZh";
            this.lblZh.Size = new global::System.Drawing.Size(82, 19);
            this.lblZh.TabIndex = 124;
            this.lblZh.Text = "付款账户";
            this.lblZh.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsGdzc
            // 
            this.chkIsGdzc.AutoSize = true;
            this.chkIsGdzc.ForeColor = global::System.Drawing.Color.Blue;
            this.chkIsGdzc.Location = new global::System.Drawing.Point(546, 484);
            this.chkIsGdzc.Name = "chkIsGdzc";
            this.chkIsGdzc.Size = new global::System.Drawing.Size(110, 18);
            this.chkIsGdzc.TabIndex = 120;
            this.chkIsGdzc.Text = "此为固定资产";
            this.chkIsGdzc.UseVisualStyleBackColor = true;
            this.chkIsGdzc.Visible = false;
            // 
            // chkYjz
            // 
            this.chkYjz.AutoSize = true;
            this.chkYjz.Checked = true;
            this.chkYjz.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkYjz.ForeColor = global::System.Drawing.Color.Blue;
            this.chkYjz.Location = new global::System.Drawing.Point(546, 458);
            this.chkYjz.Name = "chkYjz";
            this.chkYjz.Size = new global::System.Drawing.Size(68, 18);
            this.chkYjz.TabIndex = 118;
            this.chkYjz.Text = "已结账";
            this.chkYjz.UseVisualStyleBackColor = true;
            this.chkYjz.Visible = false;
            // 
            // lblDt8
            // 
            this.lblDt8.AutoSize = true;
            this.lblDt8.ForeColor = global::System.Drawing.Color.Black;
            this.lblDt8.Location = new global::System.Drawing.Point(381, 541);
            this.lblDt8.Name = "lblDt8";
            this.lblDt8.Size = new global::System.Drawing.Size(63, 14);
            this.lblDt8.TabIndex = 117;
            this.lblDt8.Text = "应收日期";
            this.lblDt8.Visible = false;
            // 
            // dtDt8
            // 
            this.dtDt8.CustomFormat = "yyyy-MM-dd";
            this.dtDt8.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDt8.Location = new global::System.Drawing.Point(454, 537);
            this.dtDt8.Name = "dtDt8";
            this.dtDt8.Size = new global::System.Drawing.Size(217, 23);
            this.dtDt8.TabIndex = 116;
            this.dtDt8.Visible = false;
            // 
            // lblDt9
            // 
            this.lblDt9.AutoSize = true;
            this.lblDt9.ForeColor = global::System.Drawing.Color.Black;
            this.lblDt9.Location = new global::System.Drawing.Point(744, 541);
            this.lblDt9.Name = "lblDt9";
            this.lblDt9.Size = new global::System.Drawing.Size(63, 14);
            this.lblDt9.TabIndex = 115;
            this.lblDt9.Text = "实收日期";
            this.lblDt9.Visible = false;
            // 
            // dtDt9
            // 
            this.dtDt9.CustomFormat = "yyyy-MM-dd";
            this.dtDt9.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDt9.Location = new global::System.Drawing.Point(819, 537);
            this.dtDt9.Name = "dtDt9";
            this.dtDt9.Size = new global::System.Drawing.Size(217, 23);
            this.dtDt9.TabIndex = 114;
            this.dtDt9.Visible = false;
            // 
            // lblDt7
            // 
            this.lblDt7.AutoSize = true;
            this.lblDt7.ForeColor = global::System.Drawing.Color.Black;
            this.lblDt7.Location = new global::System.Drawing.Point(744, 503);
            this.lblDt7.Name = "lblDt7";
            this.lblDt7.Size = new global::System.Drawing.Size(63, 14);
            this.lblDt7.TabIndex = 113;
            this.lblDt7.Text = "发票日期";
            this.lblDt7.Visible = false;
            // 
            // dtDt7
            // 
            this.dtDt7.CustomFormat = "yyyy-MM-dd";
            this.dtDt7.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDt7.Location = new global::System.Drawing.Point(819, 498);
            this.dtDt7.Name = "dtDt7";
            this.dtDt7.Size = new global::System.Drawing.Size(217, 23);
            this.dtDt7.TabIndex = 112;
            this.dtDt7.Visible = false;
            // 
            // lblS7
            // 
            this.lblS7.AutoSize = true;
            this.lblS7.Location = new global::System.Drawing.Point(27, 216);
            this.lblS7.Name = "lblS7";
            this.lblS7.Size = new global::System.Drawing.Size(63, 14);
            this.lblS7.TabIndex = 110;
            this.lblS7.Text = "浮动应扣";
            // 
            // lblS6
            // 
            this.lblS6.AutoSize = true;
            this.lblS6.Location = new global::System.Drawing.Point(27, 181);
            this.lblS6.Name = "lblS6";
            this.lblS6.Size = new global::System.Drawing.Size(63, 14);
            this.lblS6.TabIndex = 108;
            this.lblS6.Text = "浮动应发";
            // 
            // lblS5
            // 
            this.lblS5.AutoSize = true;
            this.lblS5.Location = new global::System.Drawing.Point(27, 110);
            this.lblS5.Name = "lblS5";
            this.lblS5.Size = new global::System.Drawing.Size(63, 14);
            this.lblS5.TabIndex = 106;
            this.lblS5.Text = "基本工资";
            // 
            // cmbS4
            // 
            this.cmbS4.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbS4.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS4.FormattingEnabled = true;
            this.cmbS4.Location = new global::System.Drawing.Point(488, 138);
            this.cmbS4.Name = "cmbS4";
            this.cmbS4.Size = new global::System.Drawing.Size(217, 23);
            this.cmbS4.TabIndex = 105;
            // 
            // lblS4
            // 
            this.lblS4.AutoSize = true;
            this.lblS4.Location = new global::System.Drawing.Point(415, 142);
            this.lblS4.Name = "lblS4";
            this.lblS4.Size = new global::System.Drawing.Size(63, 14);
            this.lblS4.TabIndex = 104;
            this.lblS4.Text = "收款账户";
            // 
            // cmbSzfl
            // 
            this.cmbSzfl.FormattingEnabled = true;
            this.cmbSzfl.Location = new global::System.Drawing.Point(546, 435);
            this.cmbSzfl.Name = "cmbSzfl";
            this.cmbSzfl.Size = new global::System.Drawing.Size(217, 22);
            this.cmbSzfl.TabIndex = 103;
            this.cmbSzfl.Text = "工资";
            this.cmbSzfl.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new global::System.Drawing.Point(544, 392);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(63, 14);
            this.label12.TabIndex = 102;
            this.label12.Text = "收支分类";
            this.label12.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new global::System.Drawing.Point(29, 484);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(969, 12);
            this.groupBox2.TabIndex = 101;
            this.groupBox2.TabStop = false;
            // 
            // btn_Select
            // 
            this.btn_Select.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select.Location = new global::System.Drawing.Point(454, 434);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new global::System.Drawing.Size(50, 23);
            this.btn_Select.TabIndex = 100;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Visible = false;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // lblSzlx
            // 
            this.lblSzlx.AutoSize = true;
            this.lblSzlx.ForeColor = global::System.Drawing.Color.Blue;
            this.lblSzlx.Location = new global::System.Drawing.Point(544, 418);
            this.lblSzlx.Name = "lblSzlx";
            this.lblSzlx.Size = new global::System.Drawing.Size(63, 14);
            this.lblSzlx.TabIndex = 65;
            this.lblSzlx.Text = "收支类型";
            this.lblSzlx.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSzlx.Visible = false;
            // 
            // lblst
            // 
            this.lblst.AutoSize = true;
            this.lblst.ForeColor = global::System.Drawing.Color.Gray;
            this.lblst.Location = new global::System.Drawing.Point(420, 541);
            this.lblst.Name = "lblst";
            this.lblst.Size = new global::System.Drawing.Size(21, 14);
            this.lblst.TabIndex = 64;
            this.lblst.Text = "st";
            this.lblst.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblst.Visible = false;
            // 
            // lblXgsj
            // 
            this.lblXgsj.AutoSize = true;
            this.lblXgsj.ForeColor = global::System.Drawing.Color.Gray;
            this.lblXgsj.Location = new global::System.Drawing.Point(93, 546);
            this.lblXgsj.Name = "lblXgsj";
            this.lblXgsj.Size = new global::System.Drawing.Size(0, 14);
            this.lblXgsj.TabIndex = 63;
            this.lblXgsj.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.ForeColor = global::System.Drawing.Color.Gray;
            this.label10.Location = new global::System.Drawing.Point(-1, 546);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(87, 14);
            this.label10.TabIndex = 62;
            this.label10.Text = "修改时间";
            this.label10.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Visible = false;
            // 
            // cmbXgdw
            // 
            this.cmbXgdw.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbXgdw.FormattingEnabled = true;
            this.cmbXgdw.Location = new global::System.Drawing.Point(99, 65);
            this.cmbXgdw.Name = "cmbXgdw";
            this.cmbXgdw.Size = new global::System.Drawing.Size(217, 22);
            this.cmbXgdw.TabIndex = 61;
            this.cmbXgdw.SelectedValueChanged += new System.EventHandler(this.cmbXgdw_SelectedValueChanged);
            // 
            // cmbS3
            // 
            this.cmbS3.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbS3.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS3.FormattingEnabled = true;
            this.cmbS3.Location = new global::System.Drawing.Point(490, 246);
            this.cmbS3.Name = "cmbS3";
            this.cmbS3.Size = new global::System.Drawing.Size(217, 23);
            this.cmbS3.TabIndex = 59;
            this.cmbS3.SelectedIndexChanged += new System.EventHandler(this.cmbZdy3_SelectedIndexChanged);
            // 
            // lblS3
            // 
            this.lblS3.AutoSize = true;
            this.lblS3.Location = new global::System.Drawing.Point(415, 251);
            this.lblS3.Name = "lblS3";
            this.lblS3.Size = new global::System.Drawing.Size(63, 14);
            this.lblS3.TabIndex = 58;
            this.lblS3.Text = "自定义三";
            // 
            // cmbS2
            // 
            this.cmbS2.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbS2.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS2.FormattingEnabled = true;
            this.cmbS2.Location = new global::System.Drawing.Point(489, 210);
            this.cmbS2.Name = "cmbS2";
            this.cmbS2.Size = new global::System.Drawing.Size(217, 23);
            this.cmbS2.TabIndex = 57;
            // 
            // lblS2
            // 
            this.lblS2.AutoSize = true;
            this.lblS2.Location = new global::System.Drawing.Point(415, 215);
            this.lblS2.Name = "lblS2";
            this.lblS2.Size = new global::System.Drawing.Size(63, 14);
            this.lblS2.TabIndex = 56;
            this.lblS2.Text = "自定义二";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = global::System.Drawing.Color.Black;
            this.label11.Location = new global::System.Drawing.Point(413, 33);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(63, 14);
            this.label11.TabIndex = 55;
            this.label11.Text = "发放日期";
            // 
            // dtFsrq
            // 
            this.dtFsrq.CustomFormat = "yyyy-MM-dd";
            this.dtFsrq.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFsrq.Location = new global::System.Drawing.Point(488, 28);
            this.dtFsrq.Name = "dtFsrq";
            this.dtFsrq.Size = new global::System.Drawing.Size(217, 23);
            this.dtFsrq.TabIndex = 54;
            this.dtFsrq.ValueChanged += new System.EventHandler(this.dtRq_ValueChanged);
            // 
            // cmbS1
            // 
            this.cmbS1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbS1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS1.FormattingEnabled = true;
            this.cmbS1.Location = new global::System.Drawing.Point(489, 174);
            this.cmbS1.Name = "cmbS1";
            this.cmbS1.Size = new global::System.Drawing.Size(217, 23);
            this.cmbS1.TabIndex = 53;
            // 
            // lblS1
            // 
            this.lblS1.AutoSize = true;
            this.lblS1.Location = new global::System.Drawing.Point(415, 178);
            this.lblS1.Name = "lblS1";
            this.lblS1.Size = new global::System.Drawing.Size(63, 14);
            this.lblS1.TabIndex = 52;
            this.lblS1.Text = "自定义一";
            // 
            // txtShr
            // 
            this.txtShr.BackColor = global::System.Drawing.SystemColors.Control;
            this.txtShr.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.txtShr.Enabled = false;
            this.txtShr.Location = new global::System.Drawing.Point(488, 519);
            this.txtShr.Name = "txtShr";
            this.txtShr.Size = new global::System.Drawing.Size(218, 16);
            this.txtShr.TabIndex = 46;
            this.txtShr.Text = "-";
            // 
            // txtZdr
            // 
            this.txtZdr.BackColor = global::System.Drawing.SystemColors.Control;
            this.txtZdr.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.txtZdr.Location = new global::System.Drawing.Point(96, 519);
            this.txtZdr.Name = "txtZdr";
            this.txtZdr.ReadOnly = true;
            this.txtZdr.Size = new global::System.Drawing.Size(218, 16);
            this.txtZdr.TabIndex = 47;
            this.txtZdr.Text = "-";
            // 
            // txtBz
            // 
            this.txtBz.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBz.Location = new global::System.Drawing.Point(99, 283);
            this.txtBz.Multiline = true;
            this.txtBz.Name = "txtBz";
            this.txtBz.Size = new global::System.Drawing.Size(606, 68);
            this.txtBz.TabIndex = 48;
            this.txtBz.TextChanged += new System.EventHandler(this.txtbz_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = global::System.Drawing.Color.Black;
            this.label2.Location = new global::System.Drawing.Point(414, 520);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(63, 14);
            this.label2.TabIndex = 51;
            this.label2.Text = "审核人：";
            this.label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(27, 288);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(63, 14);
            this.label8.TabIndex = 50;
            this.label8.Text = "备注信息";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = global::System.Drawing.Color.Black;
            this.label9.Location = new global::System.Drawing.Point(27, 520);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(63, 14);
            this.label9.TabIndex = 49;
            this.label9.Text = "制单人：";
            // 
            // txtPzhm
            // 
            this.txtPzhm.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPzhm.ForeColor = global::System.Drawing.Color.Red;
            this.txtPzhm.Location = new global::System.Drawing.Point(99, 28);
            this.txtPzhm.Name = "txtPzhm";
            this.txtPzhm.Size = new global::System.Drawing.Size(217, 23);
            this.txtPzhm.TabIndex = 0;
            // 
            // txtJe
            // 
            this.txtJe.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtJe.Location = new global::System.Drawing.Point(99, 246);
            this.txtJe.Name = "txtJe";
            this.txtJe.Size = new global::System.Drawing.Size(217, 23);
            this.txtJe.TabIndex = 2;
            this.txtJe.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJe.Click += new System.EventHandler(this.txtJe_Click);
            this.txtJe.Leave += new System.EventHandler(this.txtjbgz_Leave);
            // 
            // lblmc
            // 
            this.lblmc.Location = new global::System.Drawing.Point(9, 33);
            this.lblmc.Name = "lblmc";
            this.lblmc.Size = new global::System.Drawing.Size(79, 14);
            this.lblmc.TabIndex = 45;
            this.lblmc.Text = "凭证号码";
            this.lblmc.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJe
            // 
            this.lblJe.AutoSize = true;
            this.lblJe.Location = new global::System.Drawing.Point(27, 251);
            this.lblJe.Name = "lblJe";
            this.lblJe.Size = new global::System.Drawing.Size(63, 14);
            this.lblJe.TabIndex = 44;
            this.lblJe.Text = "实发工资";
            // 
            // lblXgdw
            // 
            this.lblXgdw.ForeColor = global::System.Drawing.Color.Black;
            this.lblXgdw.Location = new global::System.Drawing.Point(7, 68);
            this.lblXgdw.Name = "lblXgdw";
            this.lblXgdw.Size = new global::System.Drawing.Size(82, 19);
            this.lblXgdw.TabIndex = 43;
            this.lblXgdw.Text = "员工姓名";
            this.lblXgdw.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picBox2
            // 
            this.picBox2.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.picBox2.Location = new global::System.Drawing.Point(771, 202);
            this.picBox2.Name = "picBox2";
            this.picBox2.Size = new global::System.Drawing.Size(227, 150);
            this.picBox2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBox2.TabIndex = 128;
            this.picBox2.TabStop = false;
            this.picBox2.DoubleClick += new System.EventHandler(this.picBox2_DoubleClick);
            // 
            // picBox1
            // 
            this.picBox1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.picBox1.Location = new global::System.Drawing.Point(771, 28);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new global::System.Drawing.Size(227, 150);
            this.picBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBox1.TabIndex = 127;
            this.picBox1.TabStop = false;
            this.picBox1.DoubleClick += new System.EventHandler(this.picBox1_DoubleClick);
            // 
            // LblID
            // 
            this.LblID.AutoSize = true;
            this.LblID.Location = new global::System.Drawing.Point(12, 202);
            this.LblID.Name = "LblID";
            this.LblID.Size = new global::System.Drawing.Size(0, 14);
            this.LblID.TabIndex = 18;
            this.LblID.Visible = false;
            // 
            // toolbar
            // 
            this.toolbar.Font = new global::System.Drawing.Font("微软雅黑", 10.5F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolbar.ImageScalingSize = new global::System.Drawing.Size(24, 24);
            this.toolbar.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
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
            this.tsbCZ,
            this.tsbFH});
            this.toolbar.Location = new global::System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new global::System.Drawing.Size(1099, 31);
            this.toolbar.TabIndex = 5;
            // 
            // tsbZJ
            // 
            this.tsbZJ.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbZJ.Image")));
            this.tsbZJ.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbZJ.Name = "tsbZJ";
            this.tsbZJ.Size = new global::System.Drawing.Size(85, 28);
            this.tsbZJ.Text = "增加(&A)";
            this.tsbZJ.Click += new System.EventHandler(this.tsbZJ_Click);
            // 
            // tsbXG
            // 
            this.tsbXG.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbXG.Image")));
            this.tsbXG.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbXG.Name = "tsbXG";
            this.tsbXG.Size = new global::System.Drawing.Size(84, 28);
            this.tsbXG.Text = "修改(&X)";
            this.tsbXG.Click += new System.EventHandler(this.tsbXG_Click);
            // 
            // tsbSC
            // 
            this.tsbSC.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbSC.Image")));
            this.tsbSC.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbSC.Name = "tsbSC";
            this.tsbSC.Size = new global::System.Drawing.Size(86, 28);
            this.tsbSC.Text = "删除(&D)";
            this.tsbSC.Click += new System.EventHandler(this.tsbSC_Click);
            // 
            // tsbXgBC
            // 
            this.tsbXgBC.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbXgBC.Image")));
            this.tsbXgBC.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbXgBC.Name = "tsbXgBC";
            this.tsbXgBC.Size = new global::System.Drawing.Size(83, 28);
            this.tsbXgBC.Text = "保存(&S)";
            this.tsbXgBC.Click += new System.EventHandler(this.tsbXgBC_Click);
            // 
            // tsbBC
            // 
            this.tsbBC.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbBC.Image")));
            this.tsbBC.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbBC.Name = "tsbBC";
            this.tsbBC.Size = new global::System.Drawing.Size(83, 28);
            this.tsbBC.Text = "保存(&S)";
            this.tsbBC.Click += new System.EventHandler(this.tsbBC_Click);
            // 
            // tsbQX
            // 
            this.tsbQX.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbQX.Image")));
            this.tsbQX.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbQX.Name = "tsbQX";
            this.tsbQX.Size = new global::System.Drawing.Size(84, 28);
            this.tsbQX.Text = "取消(&C)";
            this.tsbQX.Click += new System.EventHandler(this.tsbQX_Click);
            // 
            // tsbSh
            // 
            this.tsbSh.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbSh.Image")));
            this.tsbSh.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbSh.Name = "tsbSh";
            this.tsbSh.Size = new global::System.Drawing.Size(86, 28);
            this.tsbSh.Text = "审核(&H)";
            this.tsbSh.Click += new System.EventHandler(this.tsbSh_Click);
            // 
            // tsbFs
            // 
            this.tsbFs.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbFs.Image")));
            this.tsbFs.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbFs.Name = "tsbFs";
            this.tsbFs.Size = new global::System.Drawing.Size(96, 28);
            this.tsbFs.Text = "反审核(&F)";
            this.tsbFs.Click += new System.EventHandler(this.tsbFs_Click);
            // 
            // tsbDY
            // 
            this.tsbDY.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.打印列表ToolStripMenuItem,
            this.打印工资条ToolStripMenuItem});
            this.tsbDY.Image = global::MiNiCK.UI.Properties.Resources.print;
            this.tsbDY.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new global::System.Drawing.Size(93, 28);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new System.EventHandler(this.tsbDY_Click);
            // 
            // 打印列表ToolStripMenuItem
            // 
            this.打印列表ToolStripMenuItem.Name = "打印列表ToolStripMenuItem";
            this.打印列表ToolStripMenuItem.Size = new global::System.Drawing.Size(159, 24);
            this.打印列表ToolStripMenuItem.Text = "&1.打印列表";
            this.打印列表ToolStripMenuItem.Click += new System.EventHandler(this.打印列表ToolStripMenuItem_Click);
            // 
            // 打印工资条ToolStripMenuItem
            // 
            this.打印工资条ToolStripMenuItem.Name = "打印工资条ToolStripMenuItem";
            this.打印工资条ToolStripMenuItem.Size = new global::System.Drawing.Size(159, 24);
            this.打印工资条ToolStripMenuItem.Text = "&2.打印工资条";
            this.打印工资条ToolStripMenuItem.Click += new System.EventHandler(this.打印工资条ToolStripMenuItem_Click);
            // 
            // tsbDC
            // 
            this.tsbDC.Image = global::MiNiCK.UI.Properties.Resources.excel6;
            this.tsbDC.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbDC.Name = "tsbDC";
            this.tsbDC.Size = new global::System.Drawing.Size(86, 28);
            this.tsbDC.Text = "导出(&O)";
            this.tsbDC.Click += new System.EventHandler(this.tsbDC_Click);
            // 
            // tsbDr
            // 
            this.tsbDr.Image = global::MiNiCK.UI.Properties.Resources.excel2;
            this.tsbDr.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbDr.Name = "tsbDr";
            this.tsbDr.Size = new global::System.Drawing.Size(127, 28);
            this.tsbDr.Text = "从Excel导入(&I)";
            this.tsbDr.Visible = false;
            this.tsbDr.Click += new System.EventHandler(this.tsbDr_Click);
            // 
            // tsb_YunDaochu
            // 
            this.tsb_YunDaochu.Image = ((global::System.Drawing.Image)(resources.GetObject("tsb_YunDaochu.Image")));
            this.tsb_YunDaochu.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsb_YunDaochu.Name = "tsb_YunDaochu";
            this.tsb_YunDaochu.Size = new global::System.Drawing.Size(97, 28);
            this.tsb_YunDaochu.Text = "云导出(&Y)";
            this.tsb_YunDaochu.Visible = false;
            this.tsb_YunDaochu.Click += new System.EventHandler(this.tsb_YunDaochu_Click);
            // 
            // tsbCZ
            // 
            this.tsbCZ.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbCZ.Image")));
            this.tsbCZ.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbCZ.Name = "tsbCZ";
            this.tsbCZ.Size = new global::System.Drawing.Size(82, 28);
            this.tsbCZ.Text = "查找(&F)";
            this.tsbCZ.Visible = false;
            // 
            // tsbFH
            // 
            this.tsbFH.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbFH.Image")));
            this.tsbFH.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbFH.Name = "tsbFH";
            this.tsbFH.Size = new global::System.Drawing.Size(83, 28);
            this.tsbFH.Text = "关闭(&E)";
            this.tsbFH.Click += new System.EventHandler(this.tsbFH_Click);
            // 
            // tcmenu_copy
            // 
            this.tcmenu_copy.ImageScalingSize = new global::System.Drawing.Size(24, 24);
            this.tcmenu_copy.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menu01});
            this.tcmenu_copy.Name = "rMnu_dandetail";
            this.tcmenu_copy.Size = new global::System.Drawing.Size(101, 26);
            // 
            // menu01
            // 
            this.menu01.Name = "menu01";
            this.menu01.Size = new global::System.Drawing.Size(100, 22);
            this.menu01.Text = "复制";
            this.menu01.Click += new System.EventHandler(this.menu01_Click);
            // 
            // lnk_colsorder_save
            // 
            this.lnk_colsorder_save.ForeColor = global::System.Drawing.Color.Red;
            this.lnk_colsorder_save.LinkColor = global::System.Drawing.Color.SteelBlue;
            this.lnk_colsorder_save.Name = "lnk_colsorder_save";
            this.lnk_colsorder_save.Size = new global::System.Drawing.Size(68, 17);
            this.lnk_colsorder_save.Text = "保存列样式";
            this.lnk_colsorder_save.Click += new System.EventHandler(this.lnk_colsorder_save_Click);
            // 
            // lnk_colsorder_reset
            // 
            this.lnk_colsorder_reset.ForeColor = global::System.Drawing.Color.FromArgb(0, 192, 0);
            this.lnk_colsorder_reset.LinkColor = global::System.Drawing.Color.Gray;
            this.lnk_colsorder_reset.Name = "lnk_colsorder_reset";
            this.lnk_colsorder_reset.Size = new global::System.Drawing.Size(68, 17);
            this.lnk_colsorder_reset.Text = "重置列样式";
            this.lnk_colsorder_reset.Click += new System.EventHandler(this.lnk_colsorder_reset_Click);
            // 
            // tsbSetCol
            // 
            this.tsbSetCol.ForeColor = global::System.Drawing.Color.Blue;
            this.tsbSetCol.LinkColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.tsbSetCol.Name = "tsbSetCol";
            this.tsbSetCol.Size = new global::System.Drawing.Size(85, 17);
            this.tsbSetCol.Text = "设置列宽/显隐";
            this.tsbSetCol.Click += new System.EventHandler(this.tsbSetCol_Click);
            // 
            // FrmGzgl
            // 
            this.AcceptButton = this.btSearch;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1099, 605);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.ztl);
            this.Font = new global::System.Drawing.Font("宋体", 10.5F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmGzgl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【工资管理】-本功能用来对员工工资发放进行管理！";
            this.Load += new global::System.EventHandler(this.FrmSfkDengJiNew_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.tc.ResumeLayout(false);
            this.Tp01.ResumeLayout(false);
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.Tp02.ResumeLayout(false);
            this.Tp02.PerformLayout();
            this.gp01.ResumeLayout(false);
            this.gp01.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.picBox2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.tcmenu_copy.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
