namespace Inventory.UI
{
    partial class OutboundSummaryForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutboundSummaryForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btn_Select = new System.Windows.Forms.Button();
            this.gxfgg = new System.Windows.Forms.ComboBox();
            this.txtgg = new System.Windows.Forms.ComboBox();
            this.lblgg = new System.Windows.Forms.Label();
            this.gxfz3 = new System.Windows.Forms.ComboBox();
            this.txtz3 = new System.Windows.Forms.ComboBox();
            this.lblz3 = new System.Windows.Forms.Label();
            this.txtz1 = new System.Windows.Forms.TextBox();
            this.gxfz1 = new System.Windows.Forms.ComboBox();
            this.lblz1 = new System.Windows.Forms.Label();
            this.txtz2 = new System.Windows.Forms.TextBox();
            this.gxfz2 = new System.Windows.Forms.ComboBox();
            this.lblz2 = new System.Windows.Forms.Label();
            this.gxfDjlx = new System.Windows.Forms.ComboBox();
            this.cmbDjlxCz = new System.Windows.Forms.ComboBox();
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
            this.Gxflb = new System.Windows.Forms.ComboBox();
            this.Gxfpm = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Gxfxgdw = new System.Windows.Forms.ComboBox();
            this.cmbxgdw = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmblb = new System.Windows.Forms.ComboBox();
            this.LblS07cz = new System.Windows.Forms.Label();
            this.Dgv = new RowMergeView();
            this.xgdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cje = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tsbPrint01.Size = new System.Drawing.Size(178, 22);
            this.tsbPrint01.Text = "&1.打印报表(仅数量)";
            this.tsbPrint01.Click += new System.EventHandler(this.打印报表仅数量ToolStripMenuItem_Click);
            // 
            // tsbPrint01b
            // 
            this.tsbPrint01b.Name = "tsbPrint01b";
            this.tsbPrint01b.Size = new System.Drawing.Size(178, 22);
            this.tsbPrint01b.Text = "&2.打印报表";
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
            this.toolStripLabel1.Size = new System.Drawing.Size(464, 22);
            this.toolStripLabel1.Text = "【本表用于统计某段时间内，与某个客户或者内部部门发生的货品出库合计汇总数据】";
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
            this.gp.Controls.Add(this.btn_Select);
            this.gp.Controls.Add(this.gxfgg);
            this.gp.Controls.Add(this.txtgg);
            this.gp.Controls.Add(this.lblgg);
            this.gp.Controls.Add(this.gxfz3);
            this.gp.Controls.Add(this.txtz3);
            this.gp.Controls.Add(this.lblz3);
            this.gp.Controls.Add(this.txtz1);
            this.gp.Controls.Add(this.gxfz1);
            this.gp.Controls.Add(this.lblz1);
            this.gp.Controls.Add(this.txtz2);
            this.gp.Controls.Add(this.gxfz2);
            this.gp.Controls.Add(this.lblz2);
            this.gp.Controls.Add(this.gxfDjlx);
            this.gp.Controls.Add(this.cmbDjlxCz);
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
            this.gp.Controls.Add(this.Gxflb);
            this.gp.Controls.Add(this.Gxfpm);
            this.gp.Controls.Add(this.label4);
            this.gp.Controls.Add(this.Gxfxgdw);
            this.gp.Controls.Add(this.cmbxgdw);
            this.gp.Controls.Add(this.label3);
            this.gp.Controls.Add(this.cmblb);
            this.gp.Controls.Add(this.LblS07cz);
            this.gp.ForeColor = System.Drawing.Color.Black;
            this.gp.Location = new System.Drawing.Point(6, 30);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(906, 97);
            this.gp.TabIndex = 19;
            this.gp.TabStop = false;
            this.gp.Text = "小贴士：请输入您需要的查询条件，然后点击右侧的查找按钮即可";
            // 
            // btn_Select
            // 
            this.btn_Select.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select.Location = new System.Drawing.Point(690, 17);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(43, 20);
            this.btn_Select.TabIndex = 110;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // gxfgg
            // 
            this.gxfgg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfgg.FormattingEnabled = true;
            this.gxfgg.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfgg.Location = new System.Drawing.Point(745, 70);
            this.gxfgg.Name = "gxfgg";
            this.gxfgg.Size = new System.Drawing.Size(62, 20);
            this.gxfgg.TabIndex = 109;
            // 
            // txtgg
            // 
            this.txtgg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtgg.FormattingEnabled = true;
            this.txtgg.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtgg.Location = new System.Drawing.Point(809, 70);
            this.txtgg.Name = "txtgg";
            this.txtgg.Size = new System.Drawing.Size(90, 20);
            this.txtgg.TabIndex = 108;
            // 
            // lblgg
            // 
            this.lblgg.AutoSize = true;
            this.lblgg.Location = new System.Drawing.Point(688, 74);
            this.lblgg.Name = "lblgg";
            this.lblgg.Size = new System.Drawing.Size(53, 12);
            this.lblgg.TabIndex = 107;
            this.lblgg.Text = "规格型号";
            // 
            // gxfz3
            // 
            this.gxfz3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfz3.FormattingEnabled = true;
            this.gxfz3.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfz3.Location = new System.Drawing.Point(528, 70);
            this.gxfz3.Name = "gxfz3";
            this.gxfz3.Size = new System.Drawing.Size(62, 20);
            this.gxfz3.TabIndex = 106;
            // 
            // txtz3
            // 
            this.txtz3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtz3.FormattingEnabled = true;
            this.txtz3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtz3.Location = new System.Drawing.Point(592, 70);
            this.txtz3.Name = "txtz3";
            this.txtz3.Size = new System.Drawing.Size(90, 20);
            this.txtz3.TabIndex = 105;
            // 
            // lblz3
            // 
            this.lblz3.AutoSize = true;
            this.lblz3.Location = new System.Drawing.Point(471, 74);
            this.lblz3.Name = "lblz3";
            this.lblz3.Size = new System.Drawing.Size(17, 12);
            this.lblz3.TabIndex = 104;
            this.lblz3.Text = "z3";
            // 
            // txtz1
            // 
            this.txtz1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtz1.Location = new System.Drawing.Point(127, 70);
            this.txtz1.Name = "txtz1";
            this.txtz1.Size = new System.Drawing.Size(120, 21);
            this.txtz1.TabIndex = 103;
            // 
            // gxfz1
            // 
            this.gxfz1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfz1.FormattingEnabled = true;
            this.gxfz1.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfz1.Location = new System.Drawing.Point(63, 70);
            this.gxfz1.Name = "gxfz1";
            this.gxfz1.Size = new System.Drawing.Size(62, 20);
            this.gxfz1.TabIndex = 102;
            // 
            // lblz1
            // 
            this.lblz1.AutoSize = true;
            this.lblz1.Location = new System.Drawing.Point(6, 74);
            this.lblz1.Name = "lblz1";
            this.lblz1.Size = new System.Drawing.Size(17, 12);
            this.lblz1.TabIndex = 101;
            this.lblz1.Text = "z1";
            // 
            // txtz2
            // 
            this.txtz2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtz2.Location = new System.Drawing.Point(375, 70);
            this.txtz2.Name = "txtz2";
            this.txtz2.Size = new System.Drawing.Size(90, 21);
            this.txtz2.TabIndex = 100;
            // 
            // gxfz2
            // 
            this.gxfz2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfz2.FormattingEnabled = true;
            this.gxfz2.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfz2.Location = new System.Drawing.Point(311, 70);
            this.gxfz2.Name = "gxfz2";
            this.gxfz2.Size = new System.Drawing.Size(62, 20);
            this.gxfz2.TabIndex = 99;
            // 
            // lblz2
            // 
            this.lblz2.AutoSize = true;
            this.lblz2.Location = new System.Drawing.Point(254, 74);
            this.lblz2.Name = "lblz2";
            this.lblz2.Size = new System.Drawing.Size(17, 12);
            this.lblz2.TabIndex = 98;
            this.lblz2.Text = "z2";
            // 
            // gxfDjlx
            // 
            this.gxfDjlx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfDjlx.FormattingEnabled = true;
            this.gxfDjlx.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfDjlx.Location = new System.Drawing.Point(745, 44);
            this.gxfDjlx.Name = "gxfDjlx";
            this.gxfDjlx.Size = new System.Drawing.Size(62, 20);
            this.gxfDjlx.TabIndex = 97;
            // 
            // cmbDjlxCz
            // 
            this.cmbDjlxCz.FormattingEnabled = true;
            this.cmbDjlxCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbDjlxCz.Location = new System.Drawing.Point(809, 44);
            this.cmbDjlxCz.Name = "cmbDjlxCz";
            this.cmbDjlxCz.Size = new System.Drawing.Size(90, 20);
            this.cmbDjlxCz.TabIndex = 96;
            // 
            // lblDjlx
            // 
            this.lblDjlx.AutoSize = true;
            this.lblDjlx.Location = new System.Drawing.Point(688, 48);
            this.lblDjlx.Name = "lblDjlx";
            this.lblDjlx.Size = new System.Drawing.Size(53, 12);
            this.lblDjlx.TabIndex = 95;
            this.lblDjlx.Text = "单据类型";
            // 
            // txthpbm
            // 
            this.txthpbm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txthpbm.Location = new System.Drawing.Point(127, 44);
            this.txthpbm.Name = "txthpbm";
            this.txthpbm.Size = new System.Drawing.Size(120, 21);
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
            this.Gxfhpbm.Location = new System.Drawing.Point(63, 44);
            this.Gxfhpbm.Name = "Gxfhpbm";
            this.Gxfhpbm.Size = new System.Drawing.Size(62, 20);
            this.Gxfhpbm.TabIndex = 93;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 92;
            this.label13.Text = "货品编码";
            // 
            // txtpm
            // 
            this.txtpm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtpm.Location = new System.Drawing.Point(375, 44);
            this.txtpm.Name = "txtpm";
            this.txtpm.Size = new System.Drawing.Size(90, 21);
            this.txtpm.TabIndex = 80;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(171, 21);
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
            this.dtTo.Location = new System.Drawing.Point(188, 17);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(106, 21);
            this.dtTo.TabIndex = 57;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtFrom.Location = new System.Drawing.Point(64, 17);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(106, 21);
            this.dtFrom.TabIndex = 56;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 55;
            this.label5.Text = "统计日期";
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btSearch.Location = new System.Drawing.Point(745, 16);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(154, 22);
            this.btSearch.TabIndex = 0;
            this.btSearch.Text = "←按条件查找(&S)";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // Gxflb
            // 
            this.Gxflb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxflb.FormattingEnabled = true;
            this.Gxflb.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxflb.Location = new System.Drawing.Point(528, 44);
            this.Gxflb.Name = "Gxflb";
            this.Gxflb.Size = new System.Drawing.Size(62, 20);
            this.Gxflb.TabIndex = 46;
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
            this.Gxfpm.Location = new System.Drawing.Point(311, 44);
            this.Gxfpm.Name = "Gxfpm";
            this.Gxfpm.Size = new System.Drawing.Size(62, 20);
            this.Gxfpm.TabIndex = 45;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(254, 48);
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
            this.Gxfxgdw.Location = new System.Drawing.Point(403, 17);
            this.Gxfxgdw.Name = "Gxfxgdw";
            this.Gxfxgdw.Size = new System.Drawing.Size(62, 20);
            this.Gxfxgdw.TabIndex = 42;
            // 
            // cmbxgdw
            // 
            this.cmbxgdw.FormattingEnabled = true;
            this.cmbxgdw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbxgdw.Location = new System.Drawing.Point(473, 17);
            this.cmbxgdw.Name = "cmbxgdw";
            this.cmbxgdw.Size = new System.Drawing.Size(209, 20);
            this.cmbxgdw.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(346, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "相关单位";
            // 
            // cmblb
            // 
            this.cmblb.FormattingEnabled = true;
            this.cmblb.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmblb.Location = new System.Drawing.Point(592, 44);
            this.cmblb.Name = "cmblb";
            this.cmblb.Size = new System.Drawing.Size(90, 20);
            this.cmblb.TabIndex = 36;
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new System.Drawing.Point(471, 48);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new System.Drawing.Size(53, 12);
            this.LblS07cz.TabIndex = 21;
            this.LblS07cz.Text = "货品类别";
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
            this.xgdw,
            this.bm,
            this.pm,
            this.gg,
            this.lb,
            this.z1,
            this.z2,
            this.z3,
            this.dw,
            this.csl,
            this.cdj,
            this.cje,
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
            this.Dgv.Location = new System.Drawing.Point(6, 133);
            this.Dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("Dgv.MergeColumnNames")));
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersWidth = 20;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(906, 409);
            this.Dgv.TabIndex = 20;
            this.Dgv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.Dgv_SortCompare);
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_CellMouseDown);
            this.Dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellClick);
            // 
            // xgdw
            // 
            this.xgdw.Frozen = true;
            this.xgdw.HeaderText = "相关单位";
            this.xgdw.MinimumWidth = 80;
            this.xgdw.Name = "xgdw";
            this.xgdw.ReadOnly = true;
            this.xgdw.Width = 220;
            // 
            // bm
            // 
            this.bm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.Frozen = true;
            this.bm.HeaderText = "货品编码";
            this.bm.MinimumWidth = 110;
            this.bm.Name = "bm";
            this.bm.ReadOnly = true;
            this.bm.Width = 110;
            // 
            // pm
            // 
            this.pm.Frozen = true;
            this.pm.HeaderText = "货品名称";
            this.pm.MinimumWidth = 110;
            this.pm.Name = "pm";
            this.pm.ReadOnly = true;
            this.pm.Width = 110;
            // 
            // gg
            // 
            this.gg.HeaderText = "规格型号";
            this.gg.MinimumWidth = 110;
            this.gg.Name = "gg";
            this.gg.ReadOnly = true;
            this.gg.Width = 110;
            // 
            // lb
            // 
            this.lb.HeaderText = "所属类别";
            this.lb.MinimumWidth = 100;
            this.lb.Name = "lb";
            this.lb.ReadOnly = true;
            // 
            // z1
            // 
            this.z1.HeaderText = "z1";
            this.z1.MinimumWidth = 100;
            this.z1.Name = "z1";
            this.z1.ReadOnly = true;
            // 
            // z2
            // 
            this.z2.HeaderText = "z2";
            this.z2.MinimumWidth = 100;
            this.z2.Name = "z2";
            this.z2.ReadOnly = true;
            // 
            // z3
            // 
            this.z3.HeaderText = "z3";
            this.z3.MinimumWidth = 100;
            this.z3.Name = "z3";
            this.z3.ReadOnly = true;
            // 
            // dw
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dataGridViewCellStyle4;
            this.dw.FillWeight = 60F;
            this.dw.HeaderText = "单位";
            this.dw.MinimumWidth = 50;
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.Width = 50;
            // 
            // csl
            // 
            this.csl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.csl.DefaultCellStyle = dataGridViewCellStyle5;
            this.csl.HeaderText = "数量";
            this.csl.MinimumWidth = 80;
            this.csl.Name = "csl";
            this.csl.ReadOnly = true;
            this.csl.Width = 80;
            // 
            // cdj
            // 
            this.cdj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cdj.DefaultCellStyle = dataGridViewCellStyle6;
            this.cdj.HeaderText = "平均价";
            this.cdj.MinimumWidth = 80;
            this.cdj.Name = "cdj";
            this.cdj.ReadOnly = true;
            this.cdj.Width = 80;
            // 
            // cje
            // 
            this.cje.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cje.DefaultCellStyle = dataGridViewCellStyle7;
            this.cje.HeaderText = "金额";
            this.cje.MinimumWidth = 80;
            this.cje.Name = "cje";
            this.cje.ReadOnly = true;
            this.cje.Width = 80;
            // 
            // s20
            // 
            this.s20.HeaderText = "picName";
            this.s20.Name = "s20";
            this.s20.ReadOnly = true;
            this.s20.Visible = false;
            // 
            // OutboundSummaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 567);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.TSxm);
            this.Controls.Add(this.ztl);
            this.Name = "OutboundSummaryForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【出库汇总表】";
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
        private System.Windows.Forms.ComboBox Gxflb;
        private System.Windows.Forms.ComboBox Gxfpm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Gxfxgdw;
        private System.Windows.Forms.ComboBox cmbxgdw;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmblb;
        private System.Windows.Forms.Label LblS07cz;
        private RowMergeView Dgv;
        private System.Windows.Forms.TextBox txthpbm;
        private System.Windows.Forms.ComboBox Gxfhpbm;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ComboBox gxfDjlx;
        private System.Windows.Forms.ComboBox cmbDjlxCz;
        private System.Windows.Forms.Label lblDjlx;
        private System.Windows.Forms.ToolStripDropDownButton tsbDY;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint01;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint01b;
        private System.Windows.Forms.ComboBox gxfz3;
        private System.Windows.Forms.ComboBox txtz3;
        private System.Windows.Forms.Label lblz3;
        private System.Windows.Forms.TextBox txtz1;
        private System.Windows.Forms.ComboBox gxfz1;
        private System.Windows.Forms.Label lblz1;
        private System.Windows.Forms.TextBox txtz2;
        private System.Windows.Forms.ComboBox gxfz2;
        private System.Windows.Forms.Label lblz2;
        private System.Windows.Forms.ComboBox gxfgg;
        private System.Windows.Forms.ComboBox txtgg;
        private System.Windows.Forms.Label lblgg;
        private System.Windows.Forms.Button btn_Select;
        private System.Windows.Forms.ToolStripMenuItem menu_Showpic;
        private System.Windows.Forms.DataGridViewTextBoxColumn xgdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gg;
        private System.Windows.Forms.DataGridViewTextBoxColumn lb;
        private System.Windows.Forms.DataGridViewTextBoxColumn z1;
        private System.Windows.Forms.DataGridViewTextBoxColumn z2;
        private System.Windows.Forms.DataGridViewTextBoxColumn z3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn csl;
        private System.Windows.Forms.DataGridViewTextBoxColumn cdj;
        private System.Windows.Forms.DataGridViewTextBoxColumn cje;
        private System.Windows.Forms.DataGridViewTextBoxColumn s20;
    }
}
