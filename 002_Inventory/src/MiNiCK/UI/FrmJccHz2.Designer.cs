namespace MiNiCK.UI
{
    partial class FrmJccHz2
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Windows 窗体设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJccHz2));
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
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbDY = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrint01 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint01b = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.tsb_YunDaochu = new System.Windows.Forms.ToolStripButton();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.txt = new System.Windows.Forms.ToolStripLabel();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_runtime = new System.Windows.Forms.ToolStripStatusLabel();
            this.gp = new System.Windows.Forms.GroupBox();
            this.cmbRqTjfw = new System.Windows.Forms.ComboBox();
            this.chkAll0 = new System.Windows.Forms.CheckBox();
            this.chkCkis0NoShow = new System.Windows.Forms.CheckBox();
            this.chkRkis0NoShow = new System.Windows.Forms.CheckBox();
            this.chkQmis0NoShow = new System.Windows.Forms.CheckBox();
            this.chkSqis0NoShow = new System.Windows.Forms.CheckBox();
            this.txtzdy3cz = new System.Windows.Forms.ComboBox();
            this.txtzdy2cz = new System.Windows.Forms.ComboBox();
            this.txtzdy1cz = new System.Windows.Forms.ComboBox();
            this.gxfzdy1 = new System.Windows.Forms.ComboBox();
            this.lblzdy1cz = new System.Windows.Forms.Label();
            this.gxfzdy3 = new System.Windows.Forms.ComboBox();
            this.lblzdy3cz = new System.Windows.Forms.Label();
            this.gxfzdy2 = new System.Windows.Forms.ComboBox();
            this.lblzdy2cz = new System.Windows.Forms.Label();
            this.lkgj = new System.Windows.Forms.LinkLabel();
            this.txtbm = new System.Windows.Forms.TextBox();
            this.gxfbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txthpbz = new System.Windows.Forms.TextBox();
            this.txtpm = new System.Windows.Forms.TextBox();
            this.txtgg = new System.Windows.Forms.TextBox();
            this.gxfhpbz = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gxfgg = new System.Windows.Forms.ComboBox();
            this.gxflb = new System.Windows.Forms.ComboBox();
            this.gxfpm = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmblb = new System.Windows.Forms.ComboBox();
            this.LblS08cz = new System.Windows.Forms.Label();
            this.LblS07cz = new System.Windows.Forms.Label();
            this.cmbSearch = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chk_noJc = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.btSearch = new System.Windows.Forms.Button();
            this.tcmenu_copy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_cs = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Showpic = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Dgv = new MiNiCK.UI.RowMergeView();
            this.bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sqsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sqje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jcsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jcje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TSxm.SuspendLayout();
            this.ztl.SuspendLayout();
            this.gp.SuspendLayout();
            this.tcmenu_copy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // TSxm
            // 
            this.TSxm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDY,
            this.tsbDC,
            this.tsb_YunDaochu,
            this.tsbFH,
            this.txt});
            this.TSxm.Location = new System.Drawing.Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new System.Drawing.Size(942, 25);
            this.TSxm.TabIndex = 9;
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
            // 
            // tsbPrint01
            // 
            this.tsbPrint01.Name = "tsbPrint01";
            this.tsbPrint01.Size = new System.Drawing.Size(178, 22);
            this.tsbPrint01.Text = "&1.打印报表(仅数量)";
            this.tsbPrint01.Click += new System.EventHandler(this.tsbPrint01_Click);
            // 
            // tsbPrint01b
            // 
            this.tsbPrint01b.Name = "tsbPrint01b";
            this.tsbPrint01b.Size = new System.Drawing.Size(178, 22);
            this.tsbPrint01b.Text = "&2.打印报表";
            this.tsbPrint01b.Click += new System.EventHandler(this.tsbPrint01b_Click);
            // 
            // tsbDC
            // 
            this.tsbDC.Image = global::MiNiCK.UI.Properties.Resources.excel6;
            this.tsbDC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDC.Name = "tsbDC";
            this.tsbDC.Size = new System.Drawing.Size(70, 22);
            this.tsbDC.Text = "导出(&O)";
            this.tsbDC.Click += new System.EventHandler(this.tsbDC_Click);
            // 
            // tsb_YunDaochu
            // 
            this.tsb_YunDaochu.Image = ((System.Drawing.Image)(resources.GetObject("tsb_YunDaochu.Image")));
            this.tsb_YunDaochu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_YunDaochu.Name = "tsb_YunDaochu";
            this.tsb_YunDaochu.Size = new System.Drawing.Size(79, 22);
            this.tsb_YunDaochu.Text = "云导出(&Y)";
            this.tsb_YunDaochu.Visible = false;
            this.tsb_YunDaochu.Click += new System.EventHandler(this.tsb_YunDaochu_Click);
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
            // txt
            // 
            this.txt.ForeColor = System.Drawing.Color.Blue;
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(0, 22);
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztl_lbl1,
            this.ztl_runtime});
            this.ztl.Location = new System.Drawing.Point(0, 497);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(942, 22);
            this.ztl.TabIndex = 11;
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(727, 17);
            this.ztl_lbl1.Spring = true;
            // 
            // ztl_runtime
            // 
            this.ztl_runtime.AutoSize = false;
            this.ztl_runtime.Name = "ztl_runtime";
            this.ztl_runtime.Size = new System.Drawing.Size(200, 17);
            this.ztl_runtime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gp
            // 
            this.gp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gp.Controls.Add(this.cmbRqTjfw);
            this.gp.Controls.Add(this.chkAll0);
            this.gp.Controls.Add(this.chkCkis0NoShow);
            this.gp.Controls.Add(this.chkRkis0NoShow);
            this.gp.Controls.Add(this.chkQmis0NoShow);
            this.gp.Controls.Add(this.chkSqis0NoShow);
            this.gp.Controls.Add(this.txtzdy3cz);
            this.gp.Controls.Add(this.txtzdy2cz);
            this.gp.Controls.Add(this.txtzdy1cz);
            this.gp.Controls.Add(this.gxfzdy1);
            this.gp.Controls.Add(this.lblzdy1cz);
            this.gp.Controls.Add(this.gxfzdy3);
            this.gp.Controls.Add(this.lblzdy3cz);
            this.gp.Controls.Add(this.gxfzdy2);
            this.gp.Controls.Add(this.lblzdy2cz);
            this.gp.Controls.Add(this.lkgj);
            this.gp.Controls.Add(this.txtbm);
            this.gp.Controls.Add(this.gxfbm);
            this.gp.Controls.Add(this.label3);
            this.gp.Controls.Add(this.txthpbz);
            this.gp.Controls.Add(this.txtpm);
            this.gp.Controls.Add(this.txtgg);
            this.gp.Controls.Add(this.gxfhpbz);
            this.gp.Controls.Add(this.label7);
            this.gp.Controls.Add(this.gxfgg);
            this.gp.Controls.Add(this.gxflb);
            this.gp.Controls.Add(this.gxfpm);
            this.gp.Controls.Add(this.label4);
            this.gp.Controls.Add(this.cmblb);
            this.gp.Controls.Add(this.LblS08cz);
            this.gp.Controls.Add(this.LblS07cz);
            this.gp.Controls.Add(this.cmbSearch);
            this.gp.Controls.Add(this.label5);
            this.gp.Controls.Add(this.chk_noJc);
            this.gp.Controls.Add(this.label2);
            this.gp.Controls.Add(this.dtTo);
            this.gp.Controls.Add(this.dtFrom);
            this.gp.Controls.Add(this.btSearch);
            this.gp.ForeColor = System.Drawing.Color.Black;
            this.gp.Location = new System.Drawing.Point(6, 32);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(931, 126);
            this.gp.TabIndex = 14;
            this.gp.TabStop = false;
            this.gp.Text = "温馨提示：请输入您需要的查询条件，然后点击右侧的查找按钮即可(请注意：如果库存数量不准确，请用鼠标右键点击货品所在的行，然后进行库存" +
    "刷新！)";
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
            this.cmbRqTjfw.Location = new System.Drawing.Point(6, 18);
            this.cmbRqTjfw.Name = "cmbRqTjfw";
            this.cmbRqTjfw.Size = new System.Drawing.Size(52, 20);
            this.cmbRqTjfw.TabIndex = 202;
            this.cmbRqTjfw.Text = "日期：";
            this.cmbRqTjfw.SelectedIndexChanged += new System.EventHandler(this.cmbRqTjfw_SelectedIndexChanged);
            // 
            // chkAll0
            // 
            this.chkAll0.AutoSize = true;
            this.chkAll0.Checked = true;
            this.chkAll0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll0.Location = new System.Drawing.Point(554, 19);
            this.chkAll0.Name = "chkAll0";
            this.chkAll0.Size = new System.Drawing.Size(138, 16);
            this.chkAll0.TabIndex = 201;
            this.chkAll0.Text = "数量全部为0的不统计";
            this.chkAll0.UseVisualStyleBackColor = true;
            this.chkAll0.CheckedChanged += new System.EventHandler(this.chkAll0_CheckedChanged);
            // 
            // chkCkis0NoShow
            // 
            this.chkCkis0NoShow.AutoSize = true;
            this.chkCkis0NoShow.Location = new System.Drawing.Point(752, 100);
            this.chkCkis0NoShow.Name = "chkCkis0NoShow";
            this.chkCkis0NoShow.Size = new System.Drawing.Size(150, 16);
            this.chkCkis0NoShow.TabIndex = 200;
            this.chkCkis0NoShow.Text = "【本期出库】为0不显示";
            this.chkCkis0NoShow.UseVisualStyleBackColor = true;
            this.chkCkis0NoShow.CheckedChanged += new System.EventHandler(this.chkCkis0NoShow_CheckedChanged);
            // 
            // chkRkis0NoShow
            // 
            this.chkRkis0NoShow.AutoSize = true;
            this.chkRkis0NoShow.Location = new System.Drawing.Point(597, 101);
            this.chkRkis0NoShow.Name = "chkRkis0NoShow";
            this.chkRkis0NoShow.Size = new System.Drawing.Size(150, 16);
            this.chkRkis0NoShow.TabIndex = 199;
            this.chkRkis0NoShow.Text = "【本期入库】为0不显示";
            this.chkRkis0NoShow.UseVisualStyleBackColor = true;
            this.chkRkis0NoShow.CheckedChanged += new System.EventHandler(this.chkRkis0NoShow_CheckedChanged);
            // 
            // chkQmis0NoShow
            // 
            this.chkQmis0NoShow.AutoSize = true;
            this.chkQmis0NoShow.Location = new System.Drawing.Point(752, 50);
            this.chkQmis0NoShow.Name = "chkQmis0NoShow";
            this.chkQmis0NoShow.Size = new System.Drawing.Size(150, 16);
            this.chkQmis0NoShow.TabIndex = 198;
            this.chkQmis0NoShow.Text = "【期末结存】为0不显示";
            this.chkQmis0NoShow.UseVisualStyleBackColor = true;
            this.chkQmis0NoShow.CheckedChanged += new System.EventHandler(this.chkQmis0NoShow_CheckedChanged);
            // 
            // chkSqis0NoShow
            // 
            this.chkSqis0NoShow.AutoSize = true;
            this.chkSqis0NoShow.Location = new System.Drawing.Point(752, 75);
            this.chkSqis0NoShow.Name = "chkSqis0NoShow";
            this.chkSqis0NoShow.Size = new System.Drawing.Size(150, 16);
            this.chkSqis0NoShow.TabIndex = 197;
            this.chkSqis0NoShow.Text = "【上期结存】为0不显示";
            this.chkSqis0NoShow.UseVisualStyleBackColor = true;
            this.chkSqis0NoShow.CheckedChanged += new System.EventHandler(this.chkSqis0NoShow_CheckedChanged);
            // 
            // txtzdy3cz
            // 
            this.txtzdy3cz.FormattingEnabled = true;
            this.txtzdy3cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtzdy3cz.Location = new System.Drawing.Point(372, 98);
            this.txtzdy3cz.Name = "txtzdy3cz";
            this.txtzdy3cz.Size = new System.Drawing.Size(120, 20);
            this.txtzdy3cz.TabIndex = 196;
            this.txtzdy3cz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtzdy3cz_KeyUp);
            // 
            // txtzdy2cz
            // 
            this.txtzdy2cz.FormattingEnabled = true;
            this.txtzdy2cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtzdy2cz.Location = new System.Drawing.Point(618, 73);
            this.txtzdy2cz.Name = "txtzdy2cz";
            this.txtzdy2cz.Size = new System.Drawing.Size(129, 20);
            this.txtzdy2cz.TabIndex = 195;
            this.txtzdy2cz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtzdy2cz_KeyUp);
            // 
            // txtzdy1cz
            // 
            this.txtzdy1cz.FormattingEnabled = true;
            this.txtzdy1cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtzdy1cz.Location = new System.Drawing.Point(372, 73);
            this.txtzdy1cz.Name = "txtzdy1cz";
            this.txtzdy1cz.Size = new System.Drawing.Size(120, 20);
            this.txtzdy1cz.TabIndex = 194;
            this.txtzdy1cz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtzdy1cz_KeyUp);
            // 
            // gxfzdy1
            // 
            this.gxfzdy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfzdy1.FormattingEnabled = true;
            this.gxfzdy1.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfzdy1.Location = new System.Drawing.Point(307, 73);
            this.gxfzdy1.Name = "gxfzdy1";
            this.gxfzdy1.Size = new System.Drawing.Size(62, 20);
            this.gxfzdy1.TabIndex = 193;
            // 
            // lblzdy1cz
            // 
            this.lblzdy1cz.AutoSize = true;
            this.lblzdy1cz.Location = new System.Drawing.Point(250, 77);
            this.lblzdy1cz.Name = "lblzdy1cz";
            this.lblzdy1cz.Size = new System.Drawing.Size(53, 12);
            this.lblzdy1cz.TabIndex = 192;
            this.lblzdy1cz.Text = "自定义一";
            this.lblzdy1cz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gxfzdy3
            // 
            this.gxfzdy3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfzdy3.FormattingEnabled = true;
            this.gxfzdy3.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfzdy3.Location = new System.Drawing.Point(308, 98);
            this.gxfzdy3.Name = "gxfzdy3";
            this.gxfzdy3.Size = new System.Drawing.Size(62, 20);
            this.gxfzdy3.TabIndex = 191;
            // 
            // lblzdy3cz
            // 
            this.lblzdy3cz.AutoSize = true;
            this.lblzdy3cz.Location = new System.Drawing.Point(250, 102);
            this.lblzdy3cz.Name = "lblzdy3cz";
            this.lblzdy3cz.Size = new System.Drawing.Size(53, 12);
            this.lblzdy3cz.TabIndex = 190;
            this.lblzdy3cz.Text = "自定义三";
            this.lblzdy3cz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gxfzdy2
            // 
            this.gxfzdy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfzdy2.FormattingEnabled = true;
            this.gxfzdy2.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfzdy2.Location = new System.Drawing.Point(553, 73);
            this.gxfzdy2.Name = "gxfzdy2";
            this.gxfzdy2.Size = new System.Drawing.Size(62, 20);
            this.gxfzdy2.TabIndex = 189;
            // 
            // lblzdy2cz
            // 
            this.lblzdy2cz.AutoSize = true;
            this.lblzdy2cz.Location = new System.Drawing.Point(496, 77);
            this.lblzdy2cz.Name = "lblzdy2cz";
            this.lblzdy2cz.Size = new System.Drawing.Size(53, 12);
            this.lblzdy2cz.TabIndex = 188;
            this.lblzdy2cz.Text = "自定义二";
            this.lblzdy2cz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkgj
            // 
            this.lkgj.AutoSize = true;
            this.lkgj.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkgj.Location = new System.Drawing.Point(692, 21);
            this.lkgj.Name = "lkgj";
            this.lkgj.Size = new System.Drawing.Size(89, 12);
            this.lkgj.TabIndex = 141;
            this.lkgj.TabStop = true;
            this.lkgj.Text = "【高级模式】↓";
            this.lkgj.Click += new System.EventHandler(this.lkgj_Click);
            // 
            // txtbm
            // 
            this.txtbm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtbm.Location = new System.Drawing.Point(125, 73);
            this.txtbm.Name = "txtbm";
            this.txtbm.Size = new System.Drawing.Size(122, 21);
            this.txtbm.TabIndex = 140;
            this.txtbm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtbm_KeyUp);
            // 
            // gxfbm
            // 
            this.gxfbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfbm.FormattingEnabled = true;
            this.gxfbm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfbm.Location = new System.Drawing.Point(60, 73);
            this.gxfbm.Name = "gxfbm";
            this.gxfbm.Size = new System.Drawing.Size(62, 20);
            this.gxfbm.TabIndex = 139;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 138;
            this.label3.Text = "货品编码";
            // 
            // txthpbz
            // 
            this.txthpbz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txthpbz.Location = new System.Drawing.Point(125, 98);
            this.txthpbz.Name = "txthpbz";
            this.txthpbz.Size = new System.Drawing.Size(122, 21);
            this.txthpbz.TabIndex = 137;
            this.txthpbz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txthpbz_KeyUp);
            // 
            // txtpm
            // 
            this.txtpm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtpm.Location = new System.Drawing.Point(125, 48);
            this.txtpm.Name = "txtpm";
            this.txtpm.Size = new System.Drawing.Size(122, 21);
            this.txtpm.TabIndex = 136;
            this.txtpm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtpm_KeyUp);
            // 
            // txtgg
            // 
            this.txtgg.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtgg.Location = new System.Drawing.Point(618, 48);
            this.txtgg.Name = "txtgg";
            this.txtgg.Size = new System.Drawing.Size(129, 21);
            this.txtgg.TabIndex = 135;
            this.txtgg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtgg_KeyUp);
            // 
            // gxfhpbz
            // 
            this.gxfhpbz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfhpbz.FormattingEnabled = true;
            this.gxfhpbz.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfhpbz.Location = new System.Drawing.Point(60, 98);
            this.gxfhpbz.Name = "gxfhpbz";
            this.gxfhpbz.Size = new System.Drawing.Size(62, 20);
            this.gxfhpbz.TabIndex = 134;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 130;
            this.label7.Text = "货品备注";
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
            this.gxfgg.Location = new System.Drawing.Point(553, 48);
            this.gxfgg.Name = "gxfgg";
            this.gxfgg.Size = new System.Drawing.Size(62, 20);
            this.gxfgg.TabIndex = 129;
            // 
            // gxflb
            // 
            this.gxflb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxflb.FormattingEnabled = true;
            this.gxflb.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxflb.Location = new System.Drawing.Point(307, 48);
            this.gxflb.Name = "gxflb";
            this.gxflb.Size = new System.Drawing.Size(62, 20);
            this.gxflb.TabIndex = 128;
            // 
            // gxfpm
            // 
            this.gxfpm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfpm.FormattingEnabled = true;
            this.gxfpm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfpm.Location = new System.Drawing.Point(60, 48);
            this.gxfpm.Name = "gxfpm";
            this.gxfpm.Size = new System.Drawing.Size(62, 20);
            this.gxfpm.TabIndex = 127;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 126;
            this.label4.Text = "货品品名";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // cmblb
            // 
            this.cmblb.FormattingEnabled = true;
            this.cmblb.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmblb.Location = new System.Drawing.Point(372, 48);
            this.cmblb.Name = "cmblb";
            this.cmblb.Size = new System.Drawing.Size(121, 20);
            this.cmblb.TabIndex = 125;
            this.cmblb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmblb_KeyUp);
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new System.Drawing.Point(496, 52);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new System.Drawing.Size(53, 12);
            this.LblS08cz.TabIndex = 124;
            this.LblS08cz.Text = "规格型号";
            this.LblS08cz.Click += new System.EventHandler(this.LblS08cz_Click_1);
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new System.Drawing.Point(250, 52);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new System.Drawing.Size(53, 12);
            this.LblS07cz.TabIndex = 123;
            this.LblS07cz.Text = "货品类别";
            this.LblS07cz.Click += new System.EventHandler(this.btSearchNew_Click);
            // 
            // cmbSearch
            // 
            this.cmbSearch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSearch.Location = new System.Drawing.Point(333, 17);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(63, 21);
            this.cmbSearch.TabIndex = 57;
            this.cmbSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbSearch_KeyUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(282, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 56;
            this.label5.Text = "关键字：";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // chk_noJc
            // 
            this.chk_noJc.AutoSize = true;
            this.chk_noJc.Checked = true;
            this.chk_noJc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_noJc.Location = new System.Drawing.Point(404, 19);
            this.chk_noJc.Name = "chk_noJc";
            this.chk_noJc.Size = new System.Drawing.Size(144, 16);
            this.chk_noJc.TabIndex = 55;
            this.chk_noJc.Text = "本期无出入库的不统计";
            this.chk_noJc.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 54;
            this.label2.Text = "至";
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtTo.Location = new System.Drawing.Point(178, 17);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(97, 21);
            this.dtTo.TabIndex = 53;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtFrom.Location = new System.Drawing.Point(60, 17);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(97, 21);
            this.dtFrom.TabIndex = 52;
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btSearch.Location = new System.Drawing.Point(784, 15);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(119, 22);
            this.btSearch.TabIndex = 0;
            this.btSearch.Text = "←按条件查找(&S)";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // tcmenu_copy
            // 
            this.tcmenu_copy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu01,
            this.menu_cs,
            this.menu_Showpic});
            this.tcmenu_copy.Name = "rMnu_dandetail";
            this.tcmenu_copy.Size = new System.Drawing.Size(149, 70);
            // 
            // menu01
            // 
            this.menu01.Name = "menu01";
            this.menu01.Size = new System.Drawing.Size(148, 22);
            this.menu01.Text = "复制";
            this.menu01.Click += new System.EventHandler(this.menu01_Click);
            // 
            // menu_cs
            // 
            this.menu_cs.Name = "menu_cs";
            this.menu_cs.Size = new System.Drawing.Size(148, 22);
            this.menu_cs.Text = "刷新库存数据";
            this.menu_cs.Click += new System.EventHandler(this.menu_cs_Click);
            // 
            // menu_Showpic
            // 
            this.menu_Showpic.Name = "menu_Showpic";
            this.menu_Showpic.Size = new System.Drawing.Size(148, 22);
            this.menu_Showpic.Text = "查看图片";
            this.menu_Showpic.Click += new System.EventHandler(this.menu_Showpic_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.ColumnHeadersHeight = 46;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bm,
            this.pm,
            this.gg,
            this.lb,
            this.dw,
            this.sqsl,
            this.sqje,
            this.rsl,
            this.rje,
            this.csl,
            this.cje,
            this.jcsl,
            this.jcje,
            this.bz,
            this.zdy1,
            this.zdy2,
            this.zdy3,
            this.s20});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Dgv.Location = new System.Drawing.Point(6, 164);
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
            this.Dgv.Size = new System.Drawing.Size(931, 329);
            this.Dgv.TabIndex = 16;
            this.Dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellClick);
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_CellMouseDown);
            this.Dgv.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.Dgv_CellValueNeeded);
            this.Dgv.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Dgv_Scroll);
            this.Dgv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.Dgv_SortCompare);
            // 
            // bm
            // 
            this.bm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.Frozen = true;
            this.bm.HeaderText = "编码";
            this.bm.MinimumWidth = 100;
            this.bm.Name = "bm";
            this.bm.ReadOnly = true;
            // 
            // pm
            // 
            this.pm.Frozen = true;
            this.pm.HeaderText = "品名";
            this.pm.MinimumWidth = 100;
            this.pm.Name = "pm";
            this.pm.ReadOnly = true;
            // 
            // gg
            // 
            this.gg.HeaderText = "规格";
            this.gg.MinimumWidth = 100;
            this.gg.Name = "gg";
            this.gg.ReadOnly = true;
            // 
            // lb
            // 
            this.lb.HeaderText = "类别";
            this.lb.MinimumWidth = 100;
            this.lb.Name = "lb";
            this.lb.ReadOnly = true;
            // 
            // dw
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dataGridViewCellStyle4;
            this.dw.FillWeight = 80F;
            this.dw.HeaderText = "单位";
            this.dw.MinimumWidth = 50;
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.Width = 50;
            // 
            // sqsl
            // 
            this.sqsl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sqsl.DefaultCellStyle = dataGridViewCellStyle5;
            this.sqsl.HeaderText = "数量";
            this.sqsl.MinimumWidth = 50;
            this.sqsl.Name = "sqsl";
            this.sqsl.ReadOnly = true;
            this.sqsl.Width = 51;
            // 
            // sqje
            // 
            this.sqje.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sqje.DefaultCellStyle = dataGridViewCellStyle6;
            this.sqje.HeaderText = "金额";
            this.sqje.MinimumWidth = 50;
            this.sqje.Name = "sqje";
            this.sqje.ReadOnly = true;
            this.sqje.Width = 51;
            // 
            // rsl
            // 
            this.rsl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rsl.DefaultCellStyle = dataGridViewCellStyle7;
            this.rsl.HeaderText = "数量";
            this.rsl.MinimumWidth = 50;
            this.rsl.Name = "rsl";
            this.rsl.ReadOnly = true;
            this.rsl.Width = 51;
            // 
            // rje
            // 
            this.rje.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rje.DefaultCellStyle = dataGridViewCellStyle8;
            this.rje.HeaderText = "金额";
            this.rje.MinimumWidth = 55;
            this.rje.Name = "rje";
            this.rje.ReadOnly = true;
            this.rje.Width = 55;
            // 
            // csl
            // 
            this.csl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.csl.DefaultCellStyle = dataGridViewCellStyle9;
            this.csl.HeaderText = "数量";
            this.csl.MinimumWidth = 50;
            this.csl.Name = "csl";
            this.csl.ReadOnly = true;
            this.csl.Width = 51;
            // 
            // cje
            // 
            this.cje.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cje.DefaultCellStyle = dataGridViewCellStyle10;
            this.cje.HeaderText = "金额";
            this.cje.MinimumWidth = 55;
            this.cje.Name = "cje";
            this.cje.ReadOnly = true;
            this.cje.Width = 55;
            // 
            // jcsl
            // 
            this.jcsl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jcsl.DefaultCellStyle = dataGridViewCellStyle11;
            this.jcsl.HeaderText = "数量";
            this.jcsl.MinimumWidth = 50;
            this.jcsl.Name = "jcsl";
            this.jcsl.ReadOnly = true;
            this.jcsl.Width = 51;
            // 
            // jcje
            // 
            this.jcje.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jcje.DefaultCellStyle = dataGridViewCellStyle12;
            this.jcje.HeaderText = "金额";
            this.jcje.MinimumWidth = 55;
            this.jcje.Name = "jcje";
            this.jcje.ReadOnly = true;
            this.jcje.Width = 55;
            // 
            // bz
            // 
            this.bz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bz.HeaderText = "备注信息";
            this.bz.Name = "bz";
            this.bz.ReadOnly = true;
            this.bz.Width = 61;
            // 
            // zdy1
            // 
            this.zdy1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy1.HeaderText = "自定义一";
            this.zdy1.Name = "zdy1";
            this.zdy1.ReadOnly = true;
            this.zdy1.Width = 61;
            // 
            // zdy2
            // 
            this.zdy2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy2.HeaderText = "自定义二";
            this.zdy2.Name = "zdy2";
            this.zdy2.ReadOnly = true;
            this.zdy2.Width = 61;
            // 
            // zdy3
            // 
            this.zdy3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy3.HeaderText = "自定义三";
            this.zdy3.Name = "zdy3";
            this.zdy3.ReadOnly = true;
            this.zdy3.Width = 61;
            // 
            // s20
            // 
            this.s20.HeaderText = "picName";
            this.s20.Name = "s20";
            this.s20.ReadOnly = true;
            this.s20.Visible = false;
            // 
            // FrmJccHz2
            // 
            this.AcceptButton = this.btSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 519);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.TSxm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmJccHz2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "【进出存汇总表】";
            this.Load += new System.EventHandler(this.FrmJccMx_Load);
            this.TSxm.ResumeLayout(false);
            this.TSxm.PerformLayout();
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            this.tcmenu_copy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        

    }
}
