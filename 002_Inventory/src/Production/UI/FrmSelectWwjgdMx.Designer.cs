namespace Production.UI
{
    partial class FrmSelectWwjgdMx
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectWwjgdMx));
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
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.lnk_colsorder_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.lnk_colsorder_reset = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbSetCol = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_runtime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tcmenu_copy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Showpic = new System.Windows.Forms.ToolStripMenuItem();
            this.gp = new System.Windows.Forms.GroupBox();
            this.txthpz3 = new System.Windows.Forms.TextBox();
            this.gxfhpz3 = new System.Windows.Forms.ComboBox();
            this.lblhpz3 = new System.Windows.Forms.Label();
            this.txthpz2 = new System.Windows.Forms.TextBox();
            this.gxfhpz2 = new System.Windows.Forms.ComboBox();
            this.lblhpz2 = new System.Windows.Forms.Label();
            this.txthpz1 = new System.Windows.Forms.TextBox();
            this.gxfhpz1 = new System.Windows.Forms.ComboBox();
            this.lblhpz1 = new System.Windows.Forms.Label();
            this.bt_add = new System.Windows.Forms.Button();
            this.cmbRqTjfw = new System.Windows.Forms.ComboBox();
            this.chkXdrq_cz = new System.Windows.Forms.CheckBox();
            this.chkdt2 = new System.Windows.Forms.CheckBox();
            this.gxfwwgs = new System.Windows.Forms.ComboBox();
            this.txtwwgs = new System.Windows.Forms.ComboBox();
            this.cmbgg = new System.Windows.Forms.ComboBox();
            this.LblS07cz = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Gxfgg = new System.Windows.Forms.ComboBox();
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
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.btSearch = new System.Windows.Forms.Button();
            this.Gxfpm = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Gxfxgdw = new System.Windows.Forms.ComboBox();
            this.cmbxgdw = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkNoTj_yjd = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Dgv = new RowMergeView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rq2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddkh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.je = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ywc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wwc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bhg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.danzdy1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xgdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jbr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djfz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ztl.SuspendLayout();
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
            this.ztl.Location = new System.Drawing.Point(0, 498);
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
            this.ztl_lbl1.Size = new System.Drawing.Size(661, 21);
            this.ztl_lbl1.Spring = true;
            // 
            // ztl_runtime
            // 
            this.ztl_runtime.AutoSize = false;
            this.ztl_runtime.Name = "ztl_runtime";
            this.ztl_runtime.Size = new System.Drawing.Size(200, 21);
            this.ztl_runtime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.menu_Showpic.Visible = false;
            this.menu_Showpic.Click += new System.EventHandler(this.menu_Showpic_Click);
            // 
            // gp
            // 
            this.gp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gp.Controls.Add(this.txthpz3);
            this.gp.Controls.Add(this.gxfhpz3);
            this.gp.Controls.Add(this.lblhpz3);
            this.gp.Controls.Add(this.txthpz2);
            this.gp.Controls.Add(this.gxfhpz2);
            this.gp.Controls.Add(this.lblhpz2);
            this.gp.Controls.Add(this.txthpz1);
            this.gp.Controls.Add(this.gxfhpz1);
            this.gp.Controls.Add(this.lblhpz1);
            this.gp.Controls.Add(this.bt_add);
            this.gp.Controls.Add(this.cmbRqTjfw);
            this.gp.Controls.Add(this.chkXdrq_cz);
            this.gp.Controls.Add(this.chkdt2);
            this.gp.Controls.Add(this.gxfwwgs);
            this.gp.Controls.Add(this.txtwwgs);
            this.gp.Controls.Add(this.cmbgg);
            this.gp.Controls.Add(this.LblS07cz);
            this.gp.Controls.Add(this.label10);
            this.gp.Controls.Add(this.Gxfgg);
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
            this.gp.Controls.Add(this.dtTo);
            this.gp.Controls.Add(this.dtFrom);
            this.gp.Controls.Add(this.btSearch);
            this.gp.Controls.Add(this.Gxfpm);
            this.gp.Controls.Add(this.label4);
            this.gp.Controls.Add(this.Gxfxgdw);
            this.gp.Controls.Add(this.cmbxgdw);
            this.gp.Controls.Add(this.label3);
            this.gp.Controls.Add(this.label11);
            this.gp.Controls.Add(this.label2);
            this.gp.ForeColor = System.Drawing.Color.Black;
            this.gp.Location = new System.Drawing.Point(7, 5);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(1086, 177);
            this.gp.TabIndex = 19;
            this.gp.TabStop = false;
            this.gp.Text = "小贴士：请输入您需要的查询条件，然后点击右侧的查找按钮即可";
            // 
            // txthpz3
            // 
            this.txthpz3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txthpz3.Location = new System.Drawing.Point(724, 143);
            this.txthpz3.Name = "txthpz3";
            this.txthpz3.Size = new System.Drawing.Size(119, 23);
            this.txthpz3.TabIndex = 1067;
            // 
            // gxfhpz3
            // 
            this.gxfhpz3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfhpz3.FormattingEnabled = true;
            this.gxfhpz3.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfhpz3.Location = new System.Drawing.Point(647, 143);
            this.gxfhpz3.Name = "gxfhpz3";
            this.gxfhpz3.Size = new System.Drawing.Size(73, 22);
            this.gxfhpz3.TabIndex = 1066;
            // 
            // lblhpz3
            // 
            this.lblhpz3.AutoSize = true;
            this.lblhpz3.Location = new System.Drawing.Point(587, 148);
            this.lblhpz3.Name = "lblhpz3";
            this.lblhpz3.Size = new System.Drawing.Size(35, 14);
            this.lblhpz3.TabIndex = 1065;
            this.lblhpz3.Text = "hpz3";
            // 
            // txthpz2
            // 
            this.txthpz2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txthpz2.Location = new System.Drawing.Point(457, 142);
            this.txthpz2.Name = "txthpz2";
            this.txthpz2.Size = new System.Drawing.Size(119, 23);
            this.txthpz2.TabIndex = 1064;
            // 
            // gxfhpz2
            // 
            this.gxfhpz2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfhpz2.FormattingEnabled = true;
            this.gxfhpz2.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfhpz2.Location = new System.Drawing.Point(383, 143);
            this.gxfhpz2.Name = "gxfhpz2";
            this.gxfhpz2.Size = new System.Drawing.Size(72, 22);
            this.gxfhpz2.TabIndex = 1063;
            // 
            // lblhpz2
            // 
            this.lblhpz2.AutoSize = true;
            this.lblhpz2.Location = new System.Drawing.Point(318, 148);
            this.lblhpz2.Name = "lblhpz2";
            this.lblhpz2.Size = new System.Drawing.Size(35, 14);
            this.lblhpz2.TabIndex = 1062;
            this.lblhpz2.Text = "hpz2";
            // 
            // txthpz1
            // 
            this.txthpz1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txthpz1.Location = new System.Drawing.Point(150, 142);
            this.txthpz1.Name = "txthpz1";
            this.txthpz1.Size = new System.Drawing.Size(160, 23);
            this.txthpz1.TabIndex = 1061;
            // 
            // gxfhpz1
            // 
            this.gxfhpz1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfhpz1.FormattingEnabled = true;
            this.gxfhpz1.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfhpz1.Location = new System.Drawing.Point(76, 142);
            this.gxfhpz1.Name = "gxfhpz1";
            this.gxfhpz1.Size = new System.Drawing.Size(72, 22);
            this.gxfhpz1.TabIndex = 1060;
            // 
            // lblhpz1
            // 
            this.lblhpz1.AutoSize = true;
            this.lblhpz1.Location = new System.Drawing.Point(7, 148);
            this.lblhpz1.Name = "lblhpz1";
            this.lblhpz1.Size = new System.Drawing.Size(35, 14);
            this.lblhpz1.TabIndex = 1059;
            this.lblhpz1.Text = "hpz1";
            // 
            // bt_add
            // 
            this.bt_add.BackColor = System.Drawing.Color.PaleTurquoise;
            this.bt_add.Location = new System.Drawing.Point(10, 112);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(301, 27);
            this.bt_add.TabIndex = 1032;
            this.bt_add.Text = "添加下表打勾选中的货品到单据中";
            this.bt_add.UseVisualStyleBackColor = false;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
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
            this.cmbRqTjfw.Location = new System.Drawing.Point(7, 22);
            this.cmbRqTjfw.Name = "cmbRqTjfw";
            this.cmbRqTjfw.Size = new System.Drawing.Size(60, 22);
            this.cmbRqTjfw.TabIndex = 1009;
            this.cmbRqTjfw.Text = "日期：";
            this.cmbRqTjfw.SelectedIndexChanged += new System.EventHandler(this.cmbRqTjfw_SelectedIndexChanged);
            // 
            // chkXdrq_cz
            // 
            this.chkXdrq_cz.AutoSize = true;
            this.chkXdrq_cz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkXdrq_cz.Checked = true;
            this.chkXdrq_cz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkXdrq_cz.Location = new System.Drawing.Point(295, 26);
            this.chkXdrq_cz.Name = "chkXdrq_cz";
            this.chkXdrq_cz.Size = new System.Drawing.Size(15, 14);
            this.chkXdrq_cz.TabIndex = 127;
            this.chkXdrq_cz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkXdrq_cz.UseVisualStyleBackColor = true;
            // 
            // chkdt2
            // 
            this.chkdt2.AutoSize = true;
            this.chkdt2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkdt2.Location = new System.Drawing.Point(295, 56);
            this.chkdt2.Name = "chkdt2";
            this.chkdt2.Size = new System.Drawing.Size(15, 14);
            this.chkdt2.TabIndex = 126;
            this.chkdt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkdt2.UseVisualStyleBackColor = true;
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
            this.gxfwwgs.Location = new System.Drawing.Point(920, 83);
            this.gxfwwgs.Name = "gxfwwgs";
            this.gxfwwgs.Size = new System.Drawing.Size(72, 22);
            this.gxfwwgs.TabIndex = 121;
            this.gxfwwgs.Visible = false;
            // 
            // txtwwgs
            // 
            this.txtwwgs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtwwgs.FormattingEnabled = true;
            this.txtwwgs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtwwgs.Location = new System.Drawing.Point(995, 83);
            this.txtwwgs.Name = "txtwwgs";
            this.txtwwgs.Size = new System.Drawing.Size(67, 23);
            this.txtwwgs.TabIndex = 120;
            this.txtwwgs.Visible = false;
            this.txtwwgs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtwwgs_KeyUp);
            this.txtwwgs.Leave += new System.EventHandler(this.txtwwgs_Leave);
            // 
            // cmbgg
            // 
            this.cmbgg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbgg.FormattingEnabled = true;
            this.cmbgg.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbgg.Location = new System.Drawing.Point(724, 83);
            this.cmbgg.Name = "cmbgg";
            this.cmbgg.Size = new System.Drawing.Size(119, 24);
            this.cmbgg.TabIndex = 36;
            this.cmbgg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbgg_KeyUp);
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new System.Drawing.Point(587, 87);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new System.Drawing.Size(63, 14);
            this.LblS07cz.TabIndex = 21;
            this.LblS07cz.Text = "规格型号";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(853, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 119;
            this.label10.Text = "未入库数";
            this.label10.Visible = false;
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
            this.Gxfgg.Location = new System.Drawing.Point(650, 83);
            this.Gxfgg.Name = "Gxfgg";
            this.Gxfgg.Size = new System.Drawing.Size(72, 22);
            this.Gxfgg.TabIndex = 46;
            // 
            // dtTo2
            // 
            this.dtTo2.CustomFormat = "yyyy-MM-dd";
            this.dtTo2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtTo2.Location = new System.Drawing.Point(195, 52);
            this.dtTo2.Name = "dtTo2";
            this.dtTo2.Size = new System.Drawing.Size(97, 23);
            this.dtTo2.TabIndex = 124;
            // 
            // dtFrom2
            // 
            this.dtFrom2.CustomFormat = "yyyy-MM-dd";
            this.dtFrom2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtFrom2.Location = new System.Drawing.Point(72, 52);
            this.dtFrom2.Name = "dtFrom2";
            this.dtFrom2.Size = new System.Drawing.Size(97, 23);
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
            this.gxfywgs.Location = new System.Drawing.Point(920, 52);
            this.gxfywgs.Name = "gxfywgs";
            this.gxfywgs.Size = new System.Drawing.Size(72, 22);
            this.gxfywgs.TabIndex = 118;
            this.gxfywgs.Visible = false;
            // 
            // txtywgs
            // 
            this.txtywgs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtywgs.FormattingEnabled = true;
            this.txtywgs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtywgs.Location = new System.Drawing.Point(995, 52);
            this.txtywgs.Name = "txtywgs";
            this.txtywgs.Size = new System.Drawing.Size(67, 23);
            this.txtywgs.TabIndex = 117;
            this.txtywgs.Visible = false;
            this.txtywgs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtywgs_KeyUp);
            this.txtywgs.Leave += new System.EventHandler(this.txtywgs_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 57);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 14);
            this.label12.TabIndex = 122;
            this.label12.Text = "预计完成";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(853, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 116;
            this.label9.Text = "已入库数";
            this.label9.Visible = false;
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
            this.gxfjhs.Location = new System.Drawing.Point(920, 22);
            this.gxfjhs.Name = "gxfjhs";
            this.gxfjhs.Size = new System.Drawing.Size(72, 22);
            this.gxfjhs.TabIndex = 115;
            // 
            // txtjhs
            // 
            this.txtjhs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtjhs.FormattingEnabled = true;
            this.txtjhs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtjhs.Location = new System.Drawing.Point(995, 22);
            this.txtjhs.Name = "txtjhs";
            this.txtjhs.Size = new System.Drawing.Size(67, 23);
            this.txtjhs.TabIndex = 114;
            this.txtjhs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtjhs_KeyUp);
            this.txtjhs.Leave += new System.EventHandler(this.txtjhs_Leave);
            // 
            // lbljhs
            // 
            this.lbljhs.AutoSize = true;
            this.lbljhs.Location = new System.Drawing.Point(853, 27);
            this.lbljhs.Name = "lbljhs";
            this.lbljhs.Size = new System.Drawing.Size(63, 14);
            this.lbljhs.TabIndex = 113;
            this.lbljhs.Text = "委外数量";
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
            this.gxfdjfz.Location = new System.Drawing.Point(650, 113);
            this.gxfdjfz.Name = "gxfdjfz";
            this.gxfdjfz.Size = new System.Drawing.Size(72, 22);
            this.gxfdjfz.TabIndex = 112;
            // 
            // cmbdjfz
            // 
            this.cmbdjfz.FormattingEnabled = true;
            this.cmbdjfz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdjfz.Location = new System.Drawing.Point(724, 113);
            this.cmbdjfz.Name = "cmbdjfz";
            this.cmbdjfz.Size = new System.Drawing.Size(119, 22);
            this.cmbdjfz.TabIndex = 111;
            this.cmbdjfz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbdjfz_KeyUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(587, 118);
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
            this.gxfjbr.Location = new System.Drawing.Point(383, 113);
            this.gxfjbr.Name = "gxfjbr";
            this.gxfjbr.Size = new System.Drawing.Size(72, 22);
            this.gxfjbr.TabIndex = 109;
            // 
            // cmbjbr
            // 
            this.cmbjbr.FormattingEnabled = true;
            this.cmbjbr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbjbr.Location = new System.Drawing.Point(457, 113);
            this.cmbjbr.Name = "cmbjbr";
            this.cmbjbr.Size = new System.Drawing.Size(119, 22);
            this.cmbjbr.TabIndex = 108;
            this.cmbjbr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbjbr_KeyUp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(318, 118);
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
            this.gxfddhm.Location = new System.Drawing.Point(383, 83);
            this.gxfddhm.Name = "gxfddhm";
            this.gxfddhm.Size = new System.Drawing.Size(72, 22);
            this.gxfddhm.TabIndex = 106;
            this.gxfddhm.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // cmbddhm
            // 
            this.cmbddhm.FormattingEnabled = true;
            this.cmbddhm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbddhm.Location = new System.Drawing.Point(457, 83);
            this.cmbddhm.Name = "cmbddhm";
            this.cmbddhm.Size = new System.Drawing.Size(119, 22);
            this.cmbddhm.TabIndex = 105;
            this.cmbddhm.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            this.cmbddhm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbddhm_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(318, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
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
            this.gxfddkh.Location = new System.Drawing.Point(76, 113);
            this.gxfddkh.Name = "gxfddkh";
            this.gxfddkh.Size = new System.Drawing.Size(72, 22);
            this.gxfddkh.TabIndex = 103;
            this.gxfddkh.Visible = false;
            // 
            // cmbddkh
            // 
            this.cmbddkh.FormattingEnabled = true;
            this.cmbddkh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbddkh.Location = new System.Drawing.Point(150, 113);
            this.cmbddkh.Name = "cmbddkh";
            this.cmbddkh.Size = new System.Drawing.Size(161, 22);
            this.cmbddkh.TabIndex = 102;
            this.cmbddkh.Visible = false;
            this.cmbddkh.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbddkh_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 101;
            this.label1.Text = "加工单位";
            this.label1.Visible = false;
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
            this.gxfdanzdy1.Location = new System.Drawing.Point(383, 22);
            this.gxfdanzdy1.Name = "gxfdanzdy1";
            this.gxfdanzdy1.Size = new System.Drawing.Size(72, 22);
            this.gxfdanzdy1.TabIndex = 100;
            // 
            // cmbdanzdy1
            // 
            this.cmbdanzdy1.FormattingEnabled = true;
            this.cmbdanzdy1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdanzdy1.Location = new System.Drawing.Point(457, 22);
            this.cmbdanzdy1.Name = "cmbdanzdy1";
            this.cmbdanzdy1.Size = new System.Drawing.Size(119, 22);
            this.cmbdanzdy1.TabIndex = 99;
            this.cmbdanzdy1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbdanzdy1_KeyUp);
            // 
            // lbldanzdy1
            // 
            this.lbldanzdy1.AutoSize = true;
            this.lbldanzdy1.Location = new System.Drawing.Point(318, 27);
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
            this.gxfysdh.Location = new System.Drawing.Point(383, 52);
            this.gxfysdh.Name = "gxfysdh";
            this.gxfysdh.Size = new System.Drawing.Size(72, 22);
            this.gxfysdh.TabIndex = 97;
            // 
            // cmbysdh
            // 
            this.cmbysdh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbysdh.FormattingEnabled = true;
            this.cmbysdh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbysdh.Location = new System.Drawing.Point(457, 52);
            this.cmbysdh.Name = "cmbysdh";
            this.cmbysdh.Size = new System.Drawing.Size(119, 22);
            this.cmbysdh.TabIndex = 96;
            this.cmbysdh.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbysdh_KeyUp);
            // 
            // lblDjlx
            // 
            this.lblDjlx.AutoSize = true;
            this.lblDjlx.ForeColor = System.Drawing.Color.Blue;
            this.lblDjlx.Location = new System.Drawing.Point(318, 57);
            this.lblDjlx.Name = "lblDjlx";
            this.lblDjlx.Size = new System.Drawing.Size(63, 14);
            this.lblDjlx.TabIndex = 95;
            this.lblDjlx.Text = "委外单号";
            // 
            // txthpbm
            // 
            this.txthpbm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txthpbm.Location = new System.Drawing.Point(724, 22);
            this.txthpbm.Name = "txthpbm";
            this.txthpbm.Size = new System.Drawing.Size(119, 23);
            this.txthpbm.TabIndex = 94;
            this.txthpbm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txthpbm_KeyUp);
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
            this.Gxfhpbm.Location = new System.Drawing.Point(650, 22);
            this.Gxfhpbm.Name = "Gxfhpbm";
            this.Gxfhpbm.Size = new System.Drawing.Size(72, 22);
            this.Gxfhpbm.TabIndex = 93;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(587, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 92;
            this.label13.Text = "货品编码";
            // 
            // txtpm
            // 
            this.txtpm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtpm.Location = new System.Drawing.Point(724, 52);
            this.txtpm.Name = "txtpm";
            this.txtpm.Size = new System.Drawing.Size(119, 23);
            this.txtpm.TabIndex = 80;
            this.txtpm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtpm_KeyUp);
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtTo.Location = new System.Drawing.Point(194, 22);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(97, 23);
            this.dtTo.TabIndex = 57;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtFrom.Location = new System.Drawing.Point(73, 22);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(97, 23);
            this.dtFrom.TabIndex = 56;
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btSearch.Location = new System.Drawing.Point(860, 113);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(203, 24);
            this.btSearch.TabIndex = 0;
            this.btSearch.Text = "←按条件查找(&S)";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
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
            this.Gxfpm.Location = new System.Drawing.Point(650, 52);
            this.Gxfpm.Name = "Gxfpm";
            this.Gxfpm.Size = new System.Drawing.Size(72, 22);
            this.Gxfpm.TabIndex = 45;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(587, 57);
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
            this.Gxfxgdw.Location = new System.Drawing.Point(76, 83);
            this.Gxfxgdw.Name = "Gxfxgdw";
            this.Gxfxgdw.Size = new System.Drawing.Size(72, 22);
            this.Gxfxgdw.TabIndex = 42;
            // 
            // cmbxgdw
            // 
            this.cmbxgdw.FormattingEnabled = true;
            this.cmbxgdw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbxgdw.Location = new System.Drawing.Point(150, 83);
            this.cmbxgdw.Name = "cmbxgdw";
            this.cmbxgdw.Size = new System.Drawing.Size(161, 22);
            this.cmbxgdw.TabIndex = 41;
            this.cmbxgdw.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbxgdw_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "委外部门";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(174, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 14);
            this.label11.TabIndex = 125;
            this.label11.Text = "至";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(174, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 58;
            this.label2.Text = "至";
            // 
            // chkNoTj_yjd
            // 
            this.chkNoTj_yjd.AutoSize = true;
            this.chkNoTj_yjd.Checked = true;
            this.chkNoTj_yjd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoTj_yjd.Location = new System.Drawing.Point(561, 232);
            this.chkNoTj_yjd.Name = "chkNoTj_yjd";
            this.chkNoTj_yjd.Size = new System.Drawing.Size(124, 18);
            this.chkNoTj_yjd.TabIndex = 1008;
            this.chkNoTj_yjd.Text = "已结单的不统计";
            this.chkNoTj_yjd.UseVisualStyleBackColor = true;
            this.chkNoTj_yjd.Visible = false;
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
            this.Dgv.ColumnHeadersHeight = 25;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.dh,
            this.rq,
            this.rq2,
            this.ddkh,
            this.bm,
            this.pm,
            this.gg,
            this.lb,
            this.dw,
            this.dsl,
            this.dj,
            this.je,
            this.ywc,
            this.wwc,
            this.bhg,
            this.lf,
            this.kcs,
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
            this.danzdy1,
            this.xgdw,
            this.bz,
            this.jbr,
            this.zdr,
            this.shr,
            this.jdr,
            this.djfz,
            this.s20,
            this.ysdh,
            this.ry,
            this.zl});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Dgv.Location = new System.Drawing.Point(7, 189);
            this.Dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("Dgv.MergeColumnNames")));
            this.Dgv.Name = "Dgv";
            this.Dgv.RowHeadersWidth = 20;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(1086, 303);
            this.Dgv.TabIndex = 20;
            this.Dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellClick);
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_CellMouseDown);
            this.Dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_ColumnHeaderMouseClick);
            this.Dgv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.Dgv_SortCompare);
            // 
            // chk
            // 
            this.chk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.chk.Frozen = true;
            this.chk.HeaderText = "全选";
            this.chk.Name = "chk";
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chk.Width = 60;
            // 
            // dh
            // 
            this.dh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dh.Frozen = true;
            this.dh.HeaderText = "委外单号";
            this.dh.Name = "dh";
            this.dh.ReadOnly = true;
            this.dh.Width = 88;
            // 
            // rq
            // 
            this.rq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rq.DefaultCellStyle = dataGridViewCellStyle3;
            this.rq.Frozen = true;
            this.rq.HeaderText = "下单日期";
            this.rq.Name = "rq";
            this.rq.ReadOnly = true;
            this.rq.Width = 88;
            // 
            // rq2
            // 
            this.rq2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rq2.DefaultCellStyle = dataGridViewCellStyle4;
            this.rq2.Frozen = true;
            this.rq2.HeaderText = "交货日期";
            this.rq2.Name = "rq2";
            this.rq2.ReadOnly = true;
            this.rq2.Width = 88;
            // 
            // ddkh
            // 
            this.ddkh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ddkh.HeaderText = "加工单位";
            this.ddkh.MinimumWidth = 120;
            this.ddkh.Name = "ddkh";
            this.ddkh.ReadOnly = true;
            this.ddkh.Visible = false;
            this.ddkh.Width = 120;
            // 
            // bm
            // 
            this.bm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.Frozen = true;
            this.bm.HeaderText = "货品编码";
            this.bm.MinimumWidth = 80;
            this.bm.Name = "bm";
            this.bm.Width = 88;
            // 
            // pm
            // 
            this.pm.Frozen = true;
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
            // lb
            // 
            this.lb.HeaderText = "类别";
            this.lb.Name = "lb";
            this.lb.Visible = false;
            // 
            // dw
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dataGridViewCellStyle5;
            this.dw.FillWeight = 50F;
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.Width = 54;
            // 
            // dsl
            // 
            this.dsl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dsl.DefaultCellStyle = dataGridViewCellStyle6;
            this.dsl.HeaderText = "委外加工数";
            this.dsl.MinimumWidth = 80;
            this.dsl.Name = "dsl";
            this.dsl.ReadOnly = true;
            this.dsl.Width = 102;
            // 
            // dj
            // 
            this.dj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dj.DefaultCellStyle = dataGridViewCellStyle7;
            this.dj.HeaderText = "单价";
            this.dj.MinimumWidth = 80;
            this.dj.Name = "dj";
            this.dj.Visible = false;
            this.dj.Width = 80;
            // 
            // je
            // 
            this.je.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.je.DefaultCellStyle = dataGridViewCellStyle8;
            this.je.HeaderText = "金额";
            this.je.MinimumWidth = 80;
            this.je.Name = "je";
            this.je.Visible = false;
            this.je.Width = 80;
            // 
            // ywc
            // 
            this.ywc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ywc.DefaultCellStyle = dataGridViewCellStyle9;
            this.ywc.HeaderText = "已入库数";
            this.ywc.Name = "ywc";
            this.ywc.ReadOnly = true;
            this.ywc.Visible = false;
            this.ywc.Width = 78;
            // 
            // wwc
            // 
            this.wwc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.wwc.DefaultCellStyle = dataGridViewCellStyle10;
            this.wwc.HeaderText = "未入库数";
            this.wwc.Name = "wwc";
            this.wwc.ReadOnly = true;
            this.wwc.Visible = false;
            this.wwc.Width = 78;
            // 
            // bhg
            // 
            this.bhg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.bhg.DefaultCellStyle = dataGridViewCellStyle11;
            this.bhg.HeaderText = "不合格";
            this.bhg.Name = "bhg";
            this.bhg.Visible = false;
            this.bhg.Width = 66;
            // 
            // lf
            // 
            this.lf.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.lf.DefaultCellStyle = dataGridViewCellStyle12;
            this.lf.HeaderText = "料废";
            this.lf.Name = "lf";
            this.lf.Visible = false;
            this.lf.Width = 54;
            // 
            // kcs
            // 
            this.kcs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.kcs.DefaultCellStyle = dataGridViewCellStyle13;
            this.kcs.HeaderText = "库存数";
            this.kcs.Name = "kcs";
            this.kcs.Width = 74;
            // 
            // hpz1
            // 
            this.hpz1.HeaderText = "hpz1";
            this.hpz1.MinimumWidth = 80;
            this.hpz1.Name = "hpz1";
            this.hpz1.ReadOnly = true;
            this.hpz1.Width = 80;
            // 
            // hpz2
            // 
            this.hpz2.HeaderText = "hpz2";
            this.hpz2.MinimumWidth = 80;
            this.hpz2.Name = "hpz2";
            this.hpz2.ReadOnly = true;
            this.hpz2.Width = 80;
            // 
            // hpz3
            // 
            this.hpz3.HeaderText = "hpz3";
            this.hpz3.MinimumWidth = 80;
            this.hpz3.Name = "hpz3";
            this.hpz3.ReadOnly = true;
            this.hpz3.Width = 80;
            // 
            // hpz4
            // 
            this.hpz4.HeaderText = "hpz4";
            this.hpz4.Name = "hpz4";
            this.hpz4.Visible = false;
            // 
            // hpz5
            // 
            this.hpz5.HeaderText = "hpz5";
            this.hpz5.Name = "hpz5";
            this.hpz5.Visible = false;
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
            // danzdy1
            // 
            this.danzdy1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.danzdy1.HeaderText = "自己设置";
            this.danzdy1.Name = "danzdy1";
            this.danzdy1.Width = 88;
            // 
            // xgdw
            // 
            this.xgdw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.xgdw.HeaderText = "委外部门";
            this.xgdw.MinimumWidth = 80;
            this.xgdw.Name = "xgdw";
            this.xgdw.Width = 88;
            // 
            // bz
            // 
            this.bz.HeaderText = "备注";
            this.bz.Name = "bz";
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
            this.s20.HeaderText = "picName";
            this.s20.Name = "s20";
            this.s20.Visible = false;
            // 
            // ysdh
            // 
            this.ysdh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ysdh.HeaderText = "订单号码";
            this.ysdh.Name = "ysdh";
            this.ysdh.ReadOnly = true;
            this.ysdh.Visible = false;
            this.ysdh.Width = 78;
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
            // zl
            // 
            this.zl.HeaderText = "重量";
            this.zl.Name = "zl";
            this.zl.Visible = false;
            // 
            // FrmSelectWwjgdMx
            // 
            this.AcceptButton = this.btSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 524);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.chkNoTj_yjd);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSelectWwjgdMx";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择货品";
            this.Load += new System.EventHandler(this.FrmRkTj_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.tcmenu_copy.ResumeLayout(false);
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel ztl_lbl1;
        private System.Windows.Forms.ContextMenuStrip tcmenu_copy;
        private System.Windows.Forms.ToolStripMenuItem menu01;
        private System.Windows.Forms.GroupBox gp;
        private System.Windows.Forms.TextBox txtpm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.DateTimePicker dtFrom;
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
        private System.Windows.Forms.ComboBox gxfysdh;
        private System.Windows.Forms.ComboBox cmbysdh;
        private System.Windows.Forms.Label lblDjlx;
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
        private System.Windows.Forms.ToolStripMenuItem menu_Showpic;
        private System.Windows.Forms.CheckBox chkXdrq_cz;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel ztl_runtime;
        private System.Windows.Forms.CheckBox chkNoTj_yjd;
        private System.Windows.Forms.ComboBox cmbRqTjfw;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dh;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddkh;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gg;
        private System.Windows.Forms.DataGridViewTextBoxColumn lb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj;
        private System.Windows.Forms.DataGridViewTextBoxColumn je;
        private System.Windows.Forms.DataGridViewTextBoxColumn ywc;
        private System.Windows.Forms.DataGridViewTextBoxColumn wwc;
        private System.Windows.Forms.DataGridViewTextBoxColumn bhg;
        private System.Windows.Forms.DataGridViewTextBoxColumn lf;
        private System.Windows.Forms.DataGridViewTextBoxColumn kcs;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz2;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz3;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz4;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s01;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s02;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s03;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s04;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s05;
        private System.Windows.Forms.DataGridViewTextBoxColumn danzdy1;
        private System.Windows.Forms.DataGridViewTextBoxColumn xgdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn bz;
        private System.Windows.Forms.DataGridViewTextBoxColumn jbr;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn shr;
        private System.Windows.Forms.DataGridViewTextBoxColumn jdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn djfz;
        private System.Windows.Forms.DataGridViewTextBoxColumn s20;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn ry;
        private System.Windows.Forms.DataGridViewTextBoxColumn zl;
        private System.Windows.Forms.ToolStripStatusLabel lnk_colsorder_save;
        private System.Windows.Forms.ToolStripStatusLabel lnk_colsorder_reset;
        private System.Windows.Forms.ToolStripStatusLabel tsbSetCol;
        private System.Windows.Forms.TextBox txthpz3;
        private System.Windows.Forms.ComboBox gxfhpz3;
        private System.Windows.Forms.Label lblhpz3;
        private System.Windows.Forms.TextBox txthpz2;
        private System.Windows.Forms.ComboBox gxfhpz2;
        private System.Windows.Forms.Label lblhpz2;
        private System.Windows.Forms.TextBox txthpz1;
        private System.Windows.Forms.ComboBox gxfhpz1;
        private System.Windows.Forms.Label lblhpz1;
    }
}
