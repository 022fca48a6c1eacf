namespace Inventory.UI
{
    partial class MaterialIssueTrackingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialIssueTrackingForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbDY = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrint01 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint01b = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tcmenu_copy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Showpic = new System.Windows.Forms.ToolStripMenuItem();
            this.gp = new System.Windows.Forms.GroupBox();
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
            this.label5 = new System.Windows.Forms.Label();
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
            this.dh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xgdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.je = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ywc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wwc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMx_s05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztl_lbl1});
            this.ztl.Location = new System.Drawing.Point(0, 545);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(919, 22);
            this.ztl.TabIndex = 0;
            this.ztl.Text = "statusStrip1";
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(904, 17);
            this.ztl_lbl1.Spring = true;
            // 
            // TSxm
            // 
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDY,
            this.tsbDC,
            this.tsbFH,
            this.toolStripLabel1});
            this.TSxm.Location = new System.Drawing.Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new System.Drawing.Size(919, 25);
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
            this.tsbDY.Size = new System.Drawing.Size(76, 22);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new System.EventHandler(this.tsbDY_Click);
            // 
            // tsbPrint01
            // 
            this.tsbPrint01.Name = "tsbPrint01";
            this.tsbPrint01.Size = new System.Drawing.Size(134, 22);
            this.tsbPrint01.Text = "&1.打印报表";
            this.tsbPrint01.Click += new System.EventHandler(this.打印报表仅数量ToolStripMenuItem_Click);
            // 
            // tsbPrint01b
            // 
            this.tsbPrint01b.Name = "tsbPrint01b";
            this.tsbPrint01b.Size = new System.Drawing.Size(134, 22);
            this.tsbPrint01b.Text = "&2.打印报表";
            this.tsbPrint01b.Visible = false;
            this.tsbPrint01b.Click += new System.EventHandler(this.打印报表ToolStripMenuItem_Click);
            // 
            // tsbDC
            // 
            this.tsbDC.Image = ((System.Drawing.Image)(resources.GetObject("tsbDC.Image")));
            this.tsbDC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDC.Name = "tsbDC";
            this.tsbDC.Size = new System.Drawing.Size(70, 22);
            this.tsbDC.Text = "导出(&O)";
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
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(212, 22);
            this.toolStripLabel1.Text = "【本表用生产单的完工进度数据查询】";
            this.toolStripLabel1.Visible = false;
            // 
            // tcmenu_copy
            // 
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
            this.gp.Controls.Add(this.label5);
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
            this.gp.Location = new System.Drawing.Point(6, 30);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(908, 124);
            this.gp.TabIndex = 19;
            this.gp.TabStop = false;
            this.gp.Text = "小贴士：请输入您需要的查询条件，然后点击右侧的查找按钮即可";
            // 
            // chkdt2
            // 
            this.chkdt2.AutoSize = true;
            this.chkdt2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkdt2.Location = new System.Drawing.Point(775, 100);
            this.chkdt2.Name = "chkdt2";
            this.chkdt2.Size = new System.Drawing.Size(15, 14);
            this.chkdt2.TabIndex = 126;
            this.chkdt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkdt2.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(655, 101);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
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
            this.gxfwwgs.Location = new System.Drawing.Point(792, 71);
            this.gxfwwgs.Name = "gxfwwgs";
            this.gxfwwgs.Size = new System.Drawing.Size(62, 20);
            this.gxfwwgs.TabIndex = 121;
            // 
            // txtwwgs
            // 
            this.txtwwgs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtwwgs.FormattingEnabled = true;
            this.txtwwgs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtwwgs.Location = new System.Drawing.Point(856, 71);
            this.txtwwgs.Name = "txtwwgs";
            this.txtwwgs.Size = new System.Drawing.Size(44, 20);
            this.txtwwgs.TabIndex = 120;
            this.txtwwgs.Leave += new System.EventHandler(this.txtwwgs_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(735, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 119;
            this.label10.Text = "未领料数";
            // 
            // dtTo2
            // 
            this.dtTo2.CustomFormat = "yyyy-MM-dd";
            this.dtTo2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtTo2.Location = new System.Drawing.Point(674, 97);
            this.dtTo2.Name = "dtTo2";
            this.dtTo2.Size = new System.Drawing.Size(99, 21);
            this.dtTo2.TabIndex = 124;
            // 
            // dtFrom2
            // 
            this.dtFrom2.CustomFormat = "yyyy-MM-dd";
            this.dtFrom2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtFrom2.Location = new System.Drawing.Point(555, 97);
            this.dtFrom2.Name = "dtFrom2";
            this.dtFrom2.Size = new System.Drawing.Size(99, 21);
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
            this.gxfywgs.Location = new System.Drawing.Point(792, 44);
            this.gxfywgs.Name = "gxfywgs";
            this.gxfywgs.Size = new System.Drawing.Size(62, 20);
            this.gxfywgs.TabIndex = 118;
            // 
            // txtywgs
            // 
            this.txtywgs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtywgs.FormattingEnabled = true;
            this.txtywgs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtywgs.Location = new System.Drawing.Point(856, 44);
            this.txtywgs.Name = "txtywgs";
            this.txtywgs.Size = new System.Drawing.Size(44, 20);
            this.txtywgs.TabIndex = 117;
            this.txtywgs.Leave += new System.EventHandler(this.txtywgs_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(500, 101);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 122;
            this.label12.Text = "预计完成";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(735, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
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
            this.gxfjhs.Location = new System.Drawing.Point(792, 18);
            this.gxfjhs.Name = "gxfjhs";
            this.gxfjhs.Size = new System.Drawing.Size(62, 20);
            this.gxfjhs.TabIndex = 115;
            // 
            // txtjhs
            // 
            this.txtjhs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtjhs.FormattingEnabled = true;
            this.txtjhs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtjhs.Location = new System.Drawing.Point(856, 18);
            this.txtjhs.Name = "txtjhs";
            this.txtjhs.Size = new System.Drawing.Size(44, 20);
            this.txtjhs.TabIndex = 114;
            this.txtjhs.Leave += new System.EventHandler(this.txtjhs_Leave);
            // 
            // lbljhs
            // 
            this.lbljhs.AutoSize = true;
            this.lbljhs.Location = new System.Drawing.Point(735, 22);
            this.lbljhs.Name = "lbljhs";
            this.lbljhs.Size = new System.Drawing.Size(53, 12);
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
            this.gxfdjfz.Location = new System.Drawing.Point(62, 97);
            this.gxfdjfz.Name = "gxfdjfz";
            this.gxfdjfz.Size = new System.Drawing.Size(62, 20);
            this.gxfdjfz.TabIndex = 112;
            // 
            // cmbdjfz
            // 
            this.cmbdjfz.FormattingEnabled = true;
            this.cmbdjfz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdjfz.Location = new System.Drawing.Point(126, 97);
            this.cmbdjfz.Name = "cmbdjfz";
            this.cmbdjfz.Size = new System.Drawing.Size(153, 20);
            this.cmbdjfz.TabIndex = 111;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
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
            this.gxfjbr.Location = new System.Drawing.Point(337, 97);
            this.gxfjbr.Name = "gxfjbr";
            this.gxfjbr.Size = new System.Drawing.Size(62, 20);
            this.gxfjbr.TabIndex = 109;
            // 
            // cmbjbr
            // 
            this.cmbjbr.FormattingEnabled = true;
            this.cmbjbr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbjbr.Location = new System.Drawing.Point(401, 97);
            this.cmbjbr.Name = "cmbjbr";
            this.cmbjbr.Size = new System.Drawing.Size(93, 20);
            this.cmbjbr.TabIndex = 108;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(282, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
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
            this.gxfddhm.Location = new System.Drawing.Point(337, 71);
            this.gxfddhm.Name = "gxfddhm";
            this.gxfddhm.Size = new System.Drawing.Size(62, 20);
            this.gxfddhm.TabIndex = 106;
            this.gxfddhm.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // cmbddhm
            // 
            this.cmbddhm.FormattingEnabled = true;
            this.cmbddhm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbddhm.Location = new System.Drawing.Point(401, 71);
            this.cmbddhm.Name = "cmbddhm";
            this.cmbddhm.Size = new System.Drawing.Size(117, 20);
            this.cmbddhm.TabIndex = 105;
            this.cmbddhm.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(282, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 104;
            this.label6.Text = "订单号码";
            this.label6.Click += new System.EventHandler(this.label6_Click);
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
            this.gxfddkh.Location = new System.Drawing.Point(62, 71);
            this.gxfddkh.Name = "gxfddkh";
            this.gxfddkh.Size = new System.Drawing.Size(62, 20);
            this.gxfddkh.TabIndex = 103;
            // 
            // cmbddkh
            // 
            this.cmbddkh.FormattingEnabled = true;
            this.cmbddkh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbddkh.Location = new System.Drawing.Point(126, 71);
            this.cmbddkh.Name = "cmbddkh";
            this.cmbddkh.Size = new System.Drawing.Size(153, 20);
            this.cmbddkh.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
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
            this.gxfdanzdy1.Location = new System.Drawing.Point(337, 18);
            this.gxfdanzdy1.Name = "gxfdanzdy1";
            this.gxfdanzdy1.Size = new System.Drawing.Size(62, 20);
            this.gxfdanzdy1.TabIndex = 100;
            // 
            // cmbdanzdy1
            // 
            this.cmbdanzdy1.FormattingEnabled = true;
            this.cmbdanzdy1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdanzdy1.Location = new System.Drawing.Point(401, 18);
            this.cmbdanzdy1.Name = "cmbdanzdy1";
            this.cmbdanzdy1.Size = new System.Drawing.Size(117, 20);
            this.cmbdanzdy1.TabIndex = 99;
            // 
            // lbldanzdy1
            // 
            this.lbldanzdy1.AutoSize = true;
            this.lbldanzdy1.Location = new System.Drawing.Point(282, 22);
            this.lbldanzdy1.Name = "lbldanzdy1";
            this.lbldanzdy1.Size = new System.Drawing.Size(53, 12);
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
            this.gxfysdh.Location = new System.Drawing.Point(337, 44);
            this.gxfysdh.Name = "gxfysdh";
            this.gxfysdh.Size = new System.Drawing.Size(62, 20);
            this.gxfysdh.TabIndex = 97;
            // 
            // cmbysdh
            // 
            this.cmbysdh.FormattingEnabled = true;
            this.cmbysdh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbysdh.Location = new System.Drawing.Point(401, 44);
            this.cmbysdh.Name = "cmbysdh";
            this.cmbysdh.Size = new System.Drawing.Size(117, 20);
            this.cmbysdh.TabIndex = 96;
            // 
            // lblDjlx
            // 
            this.lblDjlx.AutoSize = true;
            this.lblDjlx.Location = new System.Drawing.Point(282, 48);
            this.lblDjlx.Name = "lblDjlx";
            this.lblDjlx.Size = new System.Drawing.Size(53, 12);
            this.lblDjlx.TabIndex = 95;
            this.lblDjlx.Text = "生产单号";
            // 
            // txthpbm
            // 
            this.txthpbm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txthpbm.Location = new System.Drawing.Point(639, 18);
            this.txthpbm.Name = "txthpbm";
            this.txthpbm.Size = new System.Drawing.Size(93, 21);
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
            this.Gxfhpbm.Location = new System.Drawing.Point(575, 18);
            this.Gxfhpbm.Name = "Gxfhpbm";
            this.Gxfhpbm.Size = new System.Drawing.Size(62, 20);
            this.Gxfhpbm.TabIndex = 93;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(520, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 92;
            this.label13.Text = "货品编码";
            // 
            // txtpm
            // 
            this.txtpm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtpm.Location = new System.Drawing.Point(639, 44);
            this.txtpm.Name = "txtpm";
            this.txtpm.Size = new System.Drawing.Size(93, 21);
            this.txtpm.TabIndex = 80;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(162, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 58;
            this.label2.Text = "至";
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtTo.Location = new System.Drawing.Point(180, 18);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(99, 21);
            this.dtTo.TabIndex = 57;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtFrom.Location = new System.Drawing.Point(62, 18);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(99, 21);
            this.dtFrom.TabIndex = 56;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 55;
            this.label5.Text = "下单日期";
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btSearch.Location = new System.Drawing.Point(792, 97);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(110, 21);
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
            this.Gxfgg.Location = new System.Drawing.Point(575, 71);
            this.Gxfgg.Name = "Gxfgg";
            this.Gxfgg.Size = new System.Drawing.Size(62, 20);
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
            this.Gxfpm.Location = new System.Drawing.Point(575, 44);
            this.Gxfpm.Name = "Gxfpm";
            this.Gxfpm.Size = new System.Drawing.Size(62, 20);
            this.Gxfpm.TabIndex = 45;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(520, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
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
            this.Gxfxgdw.Location = new System.Drawing.Point(62, 44);
            this.Gxfxgdw.Name = "Gxfxgdw";
            this.Gxfxgdw.Size = new System.Drawing.Size(62, 20);
            this.Gxfxgdw.TabIndex = 42;
            // 
            // cmbxgdw
            // 
            this.cmbxgdw.FormattingEnabled = true;
            this.cmbxgdw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbxgdw.Location = new System.Drawing.Point(126, 44);
            this.cmbxgdw.Name = "cmbxgdw";
            this.cmbxgdw.Size = new System.Drawing.Size(153, 20);
            this.cmbxgdw.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "生产部门";
            // 
            // cmbgg
            // 
            this.cmbgg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbgg.FormattingEnabled = true;
            this.cmbgg.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbgg.Location = new System.Drawing.Point(639, 71);
            this.cmbgg.Name = "cmbgg";
            this.cmbgg.Size = new System.Drawing.Size(93, 20);
            this.cmbgg.TabIndex = 36;
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new System.Drawing.Point(520, 75);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new System.Drawing.Size(53, 12);
            this.LblS07cz.TabIndex = 21;
            this.LblS07cz.Text = "规格型号";
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgv.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.Dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.ColumnHeadersHeight = 25;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dh,
            this.rq,
            this.xgdw,
            this.bm,
            this.pm,
            this.gg,
            this.dw,
            this.dsl,
            this.dj,
            this.je,
            this.ywc,
            this.wwc,
            this.dgvMx_s01,
            this.dgvMx_s02,
            this.dgvMx_s03,
            this.dgvMx_s04,
            this.dgvMx_s05,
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Dgv.Location = new System.Drawing.Point(6, 160);
            this.Dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("Dgv.MergeColumnNames")));
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersWidth = 20;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(906, 382);
            this.Dgv.TabIndex = 20;
            this.Dgv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.Dgv_SortCompare);
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_CellMouseDown);
            this.Dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellClick);
            // 
            // dh
            // 
            this.dh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dh.Frozen = true;
            this.dh.HeaderText = "生产单号";
            this.dh.Name = "dh";
            this.dh.ReadOnly = true;
            this.dh.Width = 78;
            // 
            // rq
            // 
            this.rq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.rq.Frozen = true;
            this.rq.HeaderText = "下单日期";
            this.rq.Name = "rq";
            this.rq.ReadOnly = true;
            this.rq.Width = 78;
            // 
            // xgdw
            // 
            this.xgdw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.xgdw.Frozen = true;
            this.xgdw.HeaderText = "生产部门";
            this.xgdw.MinimumWidth = 80;
            this.xgdw.Name = "xgdw";
            this.xgdw.ReadOnly = true;
            this.xgdw.Width = 80;
            // 
            // bm
            // 
            this.bm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.HeaderText = "货品编码";
            this.bm.MinimumWidth = 80;
            this.bm.Name = "bm";
            this.bm.ReadOnly = true;
            this.bm.Width = 80;
            // 
            // pm
            // 
            this.pm.HeaderText = "货品名称";
            this.pm.MinimumWidth = 80;
            this.pm.Name = "pm";
            this.pm.ReadOnly = true;
            this.pm.Width = 80;
            // 
            // gg
            // 
            this.gg.HeaderText = "规格型号";
            this.gg.MinimumWidth = 80;
            this.gg.Name = "gg";
            this.gg.ReadOnly = true;
            this.gg.Width = 80;
            // 
            // dw
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dataGridViewCellStyle4;
            this.dw.FillWeight = 50F;
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.Width = 54;
            // 
            // dsl
            // 
            this.dsl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dsl.DefaultCellStyle = dataGridViewCellStyle5;
            this.dsl.HeaderText = "计划领料数";
            this.dsl.MinimumWidth = 80;
            this.dsl.Name = "dsl";
            this.dsl.ReadOnly = true;
            this.dsl.Width = 90;
            // 
            // dj
            // 
            this.dj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dj.DefaultCellStyle = dataGridViewCellStyle6;
            this.dj.HeaderText = "单价";
            this.dj.MinimumWidth = 80;
            this.dj.Name = "dj";
            this.dj.ReadOnly = true;
            this.dj.Visible = false;
            this.dj.Width = 80;
            // 
            // je
            // 
            this.je.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.je.DefaultCellStyle = dataGridViewCellStyle7;
            this.je.HeaderText = "金额";
            this.je.MinimumWidth = 80;
            this.je.Name = "je";
            this.je.ReadOnly = true;
            this.je.Visible = false;
            this.je.Width = 80;
            // 
            // ywc
            // 
            this.ywc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ywc.DefaultCellStyle = dataGridViewCellStyle8;
            this.ywc.HeaderText = "已领料";
            this.ywc.Name = "ywc";
            this.ywc.ReadOnly = true;
            this.ywc.Width = 66;
            // 
            // wwc
            // 
            this.wwc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.wwc.DefaultCellStyle = dataGridViewCellStyle9;
            this.wwc.HeaderText = "未领料";
            this.wwc.Name = "wwc";
            this.wwc.ReadOnly = true;
            this.wwc.Width = 66;
            // 
            // dgvMx_s01
            // 
            this.dgvMx_s01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s01.HeaderText = "自定义一";
            this.dgvMx_s01.Name = "dgvMx_s01";
            this.dgvMx_s01.ReadOnly = true;
            this.dgvMx_s01.Visible = false;
            this.dgvMx_s01.Width = 78;
            // 
            // dgvMx_s02
            // 
            this.dgvMx_s02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s02.HeaderText = "自定义二";
            this.dgvMx_s02.Name = "dgvMx_s02";
            this.dgvMx_s02.ReadOnly = true;
            this.dgvMx_s02.Visible = false;
            this.dgvMx_s02.Width = 78;
            // 
            // dgvMx_s03
            // 
            this.dgvMx_s03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s03.HeaderText = "自定义三";
            this.dgvMx_s03.Name = "dgvMx_s03";
            this.dgvMx_s03.ReadOnly = true;
            this.dgvMx_s03.Visible = false;
            this.dgvMx_s03.Width = 78;
            // 
            // dgvMx_s04
            // 
            this.dgvMx_s04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s04.HeaderText = "自定义四";
            this.dgvMx_s04.Name = "dgvMx_s04";
            this.dgvMx_s04.ReadOnly = true;
            this.dgvMx_s04.Visible = false;
            this.dgvMx_s04.Width = 78;
            // 
            // dgvMx_s05
            // 
            this.dgvMx_s05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s05.HeaderText = "自定义五";
            this.dgvMx_s05.Name = "dgvMx_s05";
            this.dgvMx_s05.ReadOnly = true;
            this.dgvMx_s05.Visible = false;
            this.dgvMx_s05.Width = 78;
            // 
            // ysdh
            // 
            this.ysdh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ysdh.HeaderText = "订单号码";
            this.ysdh.Name = "ysdh";
            this.ysdh.ReadOnly = true;
            this.ysdh.Width = 78;
            // 
            // ddkh
            // 
            this.ddkh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ddkh.HeaderText = "订单客户";
            this.ddkh.Name = "ddkh";
            this.ddkh.ReadOnly = true;
            this.ddkh.Width = 78;
            // 
            // danzdy1
            // 
            this.danzdy1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.danzdy1.HeaderText = "自己设置";
            this.danzdy1.Name = "danzdy1";
            this.danzdy1.ReadOnly = true;
            this.danzdy1.Width = 78;
            // 
            // rq2
            // 
            this.rq2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.rq2.HeaderText = "预计完工日期";
            this.rq2.Name = "rq2";
            this.rq2.ReadOnly = true;
            this.rq2.Width = 102;
            // 
            // ry
            // 
            this.ry.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ry.HeaderText = "工序审核人";
            this.ry.Name = "ry";
            this.ry.ReadOnly = true;
            this.ry.Visible = false;
            this.ry.Width = 90;
            // 
            // jbr
            // 
            this.jbr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.jbr.HeaderText = "经办人";
            this.jbr.Name = "jbr";
            this.jbr.ReadOnly = true;
            this.jbr.Width = 66;
            // 
            // zdr
            // 
            this.zdr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdr.HeaderText = "制单人";
            this.zdr.Name = "zdr";
            this.zdr.ReadOnly = true;
            this.zdr.Width = 66;
            // 
            // shr
            // 
            this.shr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.shr.HeaderText = "审核人";
            this.shr.Name = "shr";
            this.shr.ReadOnly = true;
            this.shr.Width = 66;
            // 
            // jdr
            // 
            this.jdr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.jdr.HeaderText = "结单人";
            this.jdr.Name = "jdr";
            this.jdr.ReadOnly = true;
            this.jdr.Width = 66;
            // 
            // djfz
            // 
            this.djfz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.djfz.HeaderText = "单据附注";
            this.djfz.Name = "djfz";
            this.djfz.ReadOnly = true;
            this.djfz.Width = 78;
            // 
            // s20
            // 
            this.s20.HeaderText = "picName";
            this.s20.Name = "s20";
            this.s20.ReadOnly = true;
            this.s20.Visible = false;
            // 
            // MaterialIssueTrackingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 567);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.TSxm);
            this.Controls.Add(this.ztl);
            this.Name = "MaterialIssueTrackingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【领料情况跟踪】";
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

        #endregion

        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStrip TSxm;
        private System.Windows.Forms.ToolStripButton tsbDC;
        private System.Windows.Forms.ToolStripButton tsbFH;
        private System.Windows.Forms.ToolStripStatusLabel ztl_lbl1;
        private System.Windows.Forms.ContextMenuStrip tcmenu_copy;
        private System.Windows.Forms.ToolStripMenuItem menu01;
        private System.Windows.Forms.GroupBox gp;
        private System.Windows.Forms.TextBox txtpm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.ComboBox Gxfgg;
        private System.Windows.Forms.ComboBox Gxfpm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Gxfxgdw;
        private System.Windows.Forms.ComboBox cmbxgdw;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbgg;
        private System.Windows.Forms.Label LblS07cz;
        private RowMergeView Dgv;
        private System.Windows.Forms.TextBox txthpbm;
        private System.Windows.Forms.ComboBox Gxfhpbm;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ComboBox gxfysdh;
        private System.Windows.Forms.ComboBox cmbysdh;
        private System.Windows.Forms.Label lblDjlx;
        private System.Windows.Forms.ToolStripDropDownButton tsbDY;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint01;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint01b;
        private System.Windows.Forms.ComboBox gxfdanzdy1;
        private System.Windows.Forms.ComboBox cmbdanzdy1;
        private System.Windows.Forms.Label lbldanzdy1;
        private System.Windows.Forms.ComboBox gxfddhm;
        private System.Windows.Forms.ComboBox cmbddhm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox gxfddkh;
        private System.Windows.Forms.ComboBox cmbddkh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox gxfdjfz;
        private System.Windows.Forms.ComboBox cmbdjfz;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox gxfjbr;
        private System.Windows.Forms.ComboBox cmbjbr;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox gxfjhs;
        private System.Windows.Forms.ComboBox txtjhs;
        private System.Windows.Forms.Label lbljhs;
        private System.Windows.Forms.ComboBox gxfwwgs;
        private System.Windows.Forms.ComboBox txtwwgs;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox gxfywgs;
        private System.Windows.Forms.ComboBox txtywgs;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtTo2;
        private System.Windows.Forms.DateTimePicker dtFrom2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkdt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dh;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq;
        private System.Windows.Forms.DataGridViewTextBoxColumn xgdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj;
        private System.Windows.Forms.DataGridViewTextBoxColumn je;
        private System.Windows.Forms.DataGridViewTextBoxColumn ywc;
        private System.Windows.Forms.DataGridViewTextBoxColumn wwc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s01;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s02;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s03;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s04;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s05;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddkh;
        private System.Windows.Forms.DataGridViewTextBoxColumn danzdy1;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ry;
        private System.Windows.Forms.DataGridViewTextBoxColumn jbr;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn shr;
        private System.Windows.Forms.DataGridViewTextBoxColumn jdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn djfz;
        private System.Windows.Forms.DataGridViewTextBoxColumn s20;
        private System.Windows.Forms.ToolStripMenuItem menu_Showpic;
    }
}
