namespace Production.UI
{
    partial class FrmSzhzForFl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSzhzForFl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.tsbDY = new System.Windows.Forms.ToolStripButton();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.tsb_YunDaochu = new System.Windows.Forms.ToolStripButton();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.tcmenu_copy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.zh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bqsr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bqzc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gp = new System.Windows.Forms.GroupBox();
            this.cmbTjfw = new System.Windows.Forms.ComboBox();
            this.cmbRqTjfw = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSzlx = new System.Windows.Forms.ComboBox();
            this.txtZcjeCz = new System.Windows.Forms.TextBox();
            this.cmbZcjeGxf = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lkgj = new System.Windows.Forms.LinkLabel();
            this.cmbSearch = new System.Windows.Forms.TextBox();
            this.lblmhcz = new System.Windows.Forms.Label();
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
            this.txtSrjeCz = new System.Windows.Forms.TextBox();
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
            this.cmbSrjeGxf = new System.Windows.Forms.ComboBox();
            this.lblJeCz = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lnk_colsorder_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.lnk_colsorder_reset = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbSetCol = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.tcmenu_copy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.gp.SuspendLayout();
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
            this.ztl.Size = new System.Drawing.Size(1099, 22);
            this.ztl.TabIndex = 0;
            this.ztl.Text = "statusStrip1";
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(830, 17);
            this.ztl_lbl1.Spring = true;
            // 
            // toolbar
            // 
            this.toolbar.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolbar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDY,
            this.tsbDC,
            this.tsb_YunDaochu,
            this.tsbFH});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(1099, 31);
            this.toolbar.TabIndex = 5;
            // 
            // tsbDY
            // 
            this.tsbDY.Image = global::Production.UI.Properties.Resources.print;
            this.tsbDY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new System.Drawing.Size(84, 28);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new System.EventHandler(this.tsbDY_Click);
            // 
            // tsbDC
            // 
            this.tsbDC.Image = global::Production.UI.Properties.Resources.excel6;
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
            // Dgv
            // 
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToOrderColumns = true;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Dgv.ColumnHeadersHeight = 25;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zh,
            this.qc,
            this.bqsr,
            this.bqzc,
            this.qm});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.Location = new System.Drawing.Point(3, 86);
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
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.RowHeadersWidth = 20;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(1090, 488);
            this.Dgv.TabIndex = 2;
            this.Dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDown);
            this.Dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.Dgv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgv_SortCompare);
            // 
            // zh
            // 
            this.zh.HeaderText = "收支分类";
            this.zh.MinimumWidth = 250;
            this.zh.Name = "zh";
            this.zh.Width = 398;
            // 
            // qc
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = "0";
            this.qc.DefaultCellStyle = dataGridViewCellStyle4;
            this.qc.HeaderText = "期初金额";
            this.qc.MinimumWidth = 150;
            this.qc.Name = "qc";
            this.qc.Visible = false;
            this.qc.Width = 150;
            // 
            // bqsr
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = "0";
            this.bqsr.DefaultCellStyle = dataGridViewCellStyle5;
            this.bqsr.HeaderText = "收入金额";
            this.bqsr.MinimumWidth = 150;
            this.bqsr.Name = "bqsr";
            this.bqsr.ReadOnly = true;
            this.bqsr.Width = 150;
            // 
            // bqzc
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.NullValue = "0";
            this.bqzc.DefaultCellStyle = dataGridViewCellStyle6;
            this.bqzc.HeaderText = "支出金额";
            this.bqzc.MinimumWidth = 150;
            this.bqzc.Name = "bqzc";
            this.bqzc.Width = 150;
            // 
            // qm
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = "0";
            this.qm.DefaultCellStyle = dataGridViewCellStyle7;
            this.qm.HeaderText = "差额";
            this.qm.MinimumWidth = 150;
            this.qm.Name = "qm";
            this.qm.Width = 150;
            // 
            // gp
            // 
            this.gp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gp.Controls.Add(this.cmbTjfw);
            this.gp.Controls.Add(this.cmbRqTjfw);
            this.gp.Controls.Add(this.label14);
            this.gp.Controls.Add(this.label2);
            this.gp.Controls.Add(this.cmbSzlx);
            this.gp.Controls.Add(this.txtZcjeCz);
            this.gp.Controls.Add(this.cmbZcjeGxf);
            this.gp.Controls.Add(this.label1);
            this.gp.Controls.Add(this.lkgj);
            this.gp.Controls.Add(this.cmbSearch);
            this.gp.Controls.Add(this.lblmhcz);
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
            this.gp.Controls.Add(this.txtSrjeCz);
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
            this.gp.Controls.Add(this.cmbSrjeGxf);
            this.gp.Controls.Add(this.lblJeCz);
            this.gp.Controls.Add(this.label3);
            this.gp.Location = new System.Drawing.Point(3, 33);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(1090, 49);
            this.gp.TabIndex = 82;
            this.gp.TabStop = false;
            this.gp.Enter += new System.EventHandler(this.gp_Enter);
            // 
            // cmbTjfw
            // 
            this.cmbTjfw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTjfw.FormattingEnabled = true;
            this.cmbTjfw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbTjfw.Items.AddRange(new object[] {
            "全部",
            "收入",
            "支出"});
            this.cmbTjfw.Location = new System.Drawing.Point(694, 17);
            this.cmbTjfw.Name = "cmbTjfw";
            this.cmbTjfw.Size = new System.Drawing.Size(116, 22);
            this.cmbTjfw.TabIndex = 128;
            this.cmbTjfw.SelectedIndexChanged += new System.EventHandler(this.cmbTjfw_SelectedIndexChanged);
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
            this.cmbRqTjfw.Location = new System.Drawing.Point(10, 17);
            this.cmbRqTjfw.Name = "cmbRqTjfw";
            this.cmbRqTjfw.Size = new System.Drawing.Size(60, 22);
            this.cmbRqTjfw.TabIndex = 127;
            this.cmbRqTjfw.Text = "日期：";
            this.cmbRqTjfw.SelectedIndexChanged += new System.EventHandler(this.cmbRqTjfw_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(189, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 14);
            this.label14.TabIndex = 69;
            this.label14.Text = "至";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(379, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 126;
            this.label2.Text = "统计范围";
            // 
            // cmbSzlx
            // 
            this.cmbSzlx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSzlx.FormattingEnabled = true;
            this.cmbSzlx.Items.AddRange(new object[] {
            "全部",
            "收入",
            "支出"});
            this.cmbSzlx.Location = new System.Drawing.Point(444, 110);
            this.cmbSzlx.Name = "cmbSzlx";
            this.cmbSzlx.Size = new System.Drawing.Size(273, 22);
            this.cmbSzlx.TabIndex = 125;
            this.cmbSzlx.SelectedIndexChanged += new System.EventHandler(this.cmbSzlx_SelectedIndexChanged);
            // 
            // txtZcjeCz
            // 
            this.txtZcjeCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtZcjeCz.Location = new System.Drawing.Point(507, 110);
            this.txtZcjeCz.Name = "txtZcjeCz";
            this.txtZcjeCz.Size = new System.Drawing.Size(199, 23);
            this.txtZcjeCz.TabIndex = 124;
            // 
            // cmbZcjeGxf
            // 
            this.cmbZcjeGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZcjeGxf.FormattingEnabled = true;
            this.cmbZcjeGxf.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.cmbZcjeGxf.Location = new System.Drawing.Point(433, 110);
            this.cmbZcjeGxf.Name = "cmbZcjeGxf";
            this.cmbZcjeGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbZcjeGxf.TabIndex = 122;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(367, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 123;
            this.label1.Text = "支出金额";
            // 
            // lkgj
            // 
            this.lkgj.AutoSize = true;
            this.lkgj.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkgj.Location = new System.Drawing.Point(726, 113);
            this.lkgj.Name = "lkgj";
            this.lkgj.Size = new System.Drawing.Size(105, 14);
            this.lkgj.TabIndex = 121;
            this.lkgj.TabStop = true;
            this.lkgj.Text = "【高级模式】↓";
            this.lkgj.Visible = false;
            this.lkgj.Click += new System.EventHandler(this.lkgj_Click);
            // 
            // cmbSearch
            // 
            this.cmbSearch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSearch.Location = new System.Drawing.Point(778, 86);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(152, 23);
            this.cmbSearch.TabIndex = 120;
            this.cmbSearch.Visible = false;
            // 
            // lblmhcz
            // 
            this.lblmhcz.AutoSize = true;
            this.lblmhcz.Location = new System.Drawing.Point(527, 114);
            this.lblmhcz.Name = "lblmhcz";
            this.lblmhcz.Size = new System.Drawing.Size(77, 14);
            this.lblmhcz.TabIndex = 119;
            this.lblmhcz.Text = "查找关键字";
            this.lblmhcz.Visible = false;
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
            this.cmbS7Gxf.Location = new System.Drawing.Point(401, 308);
            this.cmbS7Gxf.Name = "cmbS7Gxf";
            this.cmbS7Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS7Gxf.TabIndex = 116;
            // 
            // cmbS7Cz
            // 
            this.cmbS7Cz.FormattingEnabled = true;
            this.cmbS7Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS7Cz.Location = new System.Drawing.Point(476, 308);
            this.cmbS7Cz.Name = "cmbS7Cz";
            this.cmbS7Cz.Size = new System.Drawing.Size(126, 22);
            this.cmbS7Cz.TabIndex = 115;
            // 
            // lblS7Cz
            // 
            this.lblS7Cz.AutoSize = true;
            this.lblS7Cz.Location = new System.Drawing.Point(336, 313);
            this.lblS7Cz.Name = "lblS7Cz";
            this.lblS7Cz.Size = new System.Drawing.Size(63, 14);
            this.lblS7Cz.TabIndex = 117;
            this.lblS7Cz.Text = "自定义七";
            // 
            // chkDtFsrq
            // 
            this.chkDtFsrq.AutoSize = true;
            this.chkDtFsrq.Checked = true;
            this.chkDtFsrq.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDtFsrq.Location = new System.Drawing.Point(331, 20);
            this.chkDtFsrq.Name = "chkDtFsrq";
            this.chkDtFsrq.Size = new System.Drawing.Size(15, 14);
            this.chkDtFsrq.TabIndex = 114;
            this.chkDtFsrq.UseVisualStyleBackColor = true;
            this.chkDtFsrq.Visible = false;
            // 
            // chkDt9
            // 
            this.chkDt9.AutoSize = true;
            this.chkDt9.Location = new System.Drawing.Point(307, 281);
            this.chkDt9.Name = "chkDt9";
            this.chkDt9.Size = new System.Drawing.Size(15, 14);
            this.chkDt9.TabIndex = 113;
            this.chkDt9.UseVisualStyleBackColor = true;
            // 
            // chkDt8
            // 
            this.chkDt8.AutoSize = true;
            this.chkDt8.Location = new System.Drawing.Point(307, 250);
            this.chkDt8.Name = "chkDt8";
            this.chkDt8.Size = new System.Drawing.Size(15, 14);
            this.chkDt8.TabIndex = 112;
            this.chkDt8.UseVisualStyleBackColor = true;
            // 
            // chkDt7
            // 
            this.chkDt7.AutoSize = true;
            this.chkDt7.Location = new System.Drawing.Point(307, 219);
            this.chkDt7.Name = "chkDt7";
            this.chkDt7.Size = new System.Drawing.Size(15, 14);
            this.chkDt7.TabIndex = 111;
            this.chkDt7.UseVisualStyleBackColor = true;
            // 
            // lblDt9Cz
            // 
            this.lblDt9Cz.AutoSize = true;
            this.lblDt9Cz.Location = new System.Drawing.Point(6, 282);
            this.lblDt9Cz.Name = "lblDt9Cz";
            this.lblDt9Cz.Size = new System.Drawing.Size(63, 14);
            this.lblDt9Cz.TabIndex = 107;
            this.lblDt9Cz.Text = "实收日期";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(177, 282);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(21, 14);
            this.label27.TabIndex = 108;
            this.label27.Text = "至";
            // 
            // dt9From
            // 
            this.dt9From.CustomFormat = "yyyy-MM-dd";
            this.dt9From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt9From.Location = new System.Drawing.Point(71, 278);
            this.dt9From.Name = "dt9From";
            this.dt9From.Size = new System.Drawing.Size(102, 23);
            this.dt9From.TabIndex = 109;
            // 
            // dt9To
            // 
            this.dt9To.CustomFormat = "yyyy-MM-dd";
            this.dt9To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt9To.Location = new System.Drawing.Point(201, 278);
            this.dt9To.Name = "dt9To";
            this.dt9To.Size = new System.Drawing.Size(102, 23);
            this.dt9To.TabIndex = 110;
            // 
            // lblDt8Cz
            // 
            this.lblDt8Cz.AutoSize = true;
            this.lblDt8Cz.Location = new System.Drawing.Point(7, 251);
            this.lblDt8Cz.Name = "lblDt8Cz";
            this.lblDt8Cz.Size = new System.Drawing.Size(63, 14);
            this.lblDt8Cz.TabIndex = 103;
            this.lblDt8Cz.Text = "应收日期";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(178, 251);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(21, 14);
            this.label25.TabIndex = 104;
            this.label25.Text = "至";
            // 
            // dt8From
            // 
            this.dt8From.CustomFormat = "yyyy-MM-dd";
            this.dt8From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt8From.Location = new System.Drawing.Point(72, 246);
            this.dt8From.Name = "dt8From";
            this.dt8From.Size = new System.Drawing.Size(102, 23);
            this.dt8From.TabIndex = 105;
            // 
            // dt8To
            // 
            this.dt8To.CustomFormat = "yyyy-MM-dd";
            this.dt8To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt8To.Location = new System.Drawing.Point(202, 246);
            this.dt8To.Name = "dt8To";
            this.dt8To.Size = new System.Drawing.Size(102, 23);
            this.dt8To.TabIndex = 106;
            // 
            // lblDt7Cz
            // 
            this.lblDt7Cz.AutoSize = true;
            this.lblDt7Cz.Location = new System.Drawing.Point(6, 220);
            this.lblDt7Cz.Name = "lblDt7Cz";
            this.lblDt7Cz.Size = new System.Drawing.Size(63, 14);
            this.lblDt7Cz.TabIndex = 99;
            this.lblDt7Cz.Text = "发票日期";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(177, 220);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 14);
            this.label23.TabIndex = 100;
            this.label23.Text = "至";
            // 
            // dt7From
            // 
            this.dt7From.CustomFormat = "yyyy-MM-dd";
            this.dt7From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt7From.Location = new System.Drawing.Point(71, 216);
            this.dt7From.Name = "dt7From";
            this.dt7From.Size = new System.Drawing.Size(102, 23);
            this.dt7From.TabIndex = 101;
            // 
            // dt7To
            // 
            this.dt7To.CustomFormat = "yyyy-MM-dd";
            this.dt7To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt7To.Location = new System.Drawing.Point(201, 216);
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
            this.cmbS6Gxf.Location = new System.Drawing.Point(692, 308);
            this.cmbS6Gxf.Name = "cmbS6Gxf";
            this.cmbS6Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS6Gxf.TabIndex = 97;
            // 
            // cmbS6Cz
            // 
            this.cmbS6Cz.FormattingEnabled = true;
            this.cmbS6Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS6Cz.Location = new System.Drawing.Point(766, 308);
            this.cmbS6Cz.Name = "cmbS6Cz";
            this.cmbS6Cz.Size = new System.Drawing.Size(119, 22);
            this.cmbS6Cz.TabIndex = 96;
            // 
            // lblS4Cz
            // 
            this.lblS4Cz.AutoSize = true;
            this.lblS4Cz.Location = new System.Drawing.Point(626, 282);
            this.lblS4Cz.Name = "lblS4Cz";
            this.lblS4Cz.Size = new System.Drawing.Size(63, 14);
            this.lblS4Cz.TabIndex = 93;
            this.lblS4Cz.Text = "自定义四";
            // 
            // lblS6Cz
            // 
            this.lblS6Cz.AutoSize = true;
            this.lblS6Cz.Location = new System.Drawing.Point(626, 313);
            this.lblS6Cz.Name = "lblS6Cz";
            this.lblS6Cz.Size = new System.Drawing.Size(63, 14);
            this.lblS6Cz.TabIndex = 98;
            this.lblS6Cz.Text = "自定义六";
            // 
            // lblS2Cz
            // 
            this.lblS2Cz.AutoSize = true;
            this.lblS2Cz.Location = new System.Drawing.Point(367, 146);
            this.lblS2Cz.Name = "lblS2Cz";
            this.lblS2Cz.Size = new System.Drawing.Size(63, 14);
            this.lblS2Cz.TabIndex = 94;
            this.lblS2Cz.Text = "自定义二";
            // 
            // cmbS2Cz
            // 
            this.cmbS2Cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS2Cz.FormattingEnabled = true;
            this.cmbS2Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS2Cz.Location = new System.Drawing.Point(507, 141);
            this.cmbS2Cz.Name = "cmbS2Cz";
            this.cmbS2Cz.Size = new System.Drawing.Size(199, 23);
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
            this.cmbS4Gxf.Location = new System.Drawing.Point(692, 278);
            this.cmbS4Gxf.Name = "cmbS4Gxf";
            this.cmbS4Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS4Gxf.TabIndex = 92;
            // 
            // cmbS4Cz
            // 
            this.cmbS4Cz.FormattingEnabled = true;
            this.cmbS4Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS4Cz.Location = new System.Drawing.Point(766, 278);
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
            this.cmbS2Gxf.Location = new System.Drawing.Point(433, 141);
            this.cmbS2Gxf.Name = "cmbS2Gxf";
            this.cmbS2Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS2Gxf.TabIndex = 91;
            // 
            // cmbSzflCz
            // 
            this.cmbSzflCz.FormattingEnabled = true;
            this.cmbSzflCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSzflCz.Location = new System.Drawing.Point(671, 80);
            this.cmbSzflCz.Name = "cmbSzflCz";
            this.cmbSzflCz.Size = new System.Drawing.Size(139, 22);
            this.cmbSzflCz.TabIndex = 89;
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
            this.cmbSzflGxf.Location = new System.Drawing.Point(596, 80);
            this.cmbSzflGxf.Name = "cmbSzflGxf";
            this.cmbSzflGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbSzflGxf.TabIndex = 87;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(531, 85);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 14);
            this.label18.TabIndex = 88;
            this.label18.Text = "收支分类";
            // 
            // cmbZhCz
            // 
            this.cmbZhCz.FormattingEnabled = true;
            this.cmbZhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbZhCz.Location = new System.Drawing.Point(497, 17);
            this.cmbZhCz.Name = "cmbZhCz";
            this.cmbZhCz.Size = new System.Drawing.Size(119, 22);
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
            this.cmbZhGxf.Location = new System.Drawing.Point(422, 17);
            this.cmbZhGxf.Name = "cmbZhGxf";
            this.cmbZhGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbZhGxf.TabIndex = 84;
            // 
            // lblZhCz
            // 
            this.lblZhCz.AutoSize = true;
            this.lblZhCz.Location = new System.Drawing.Point(358, 20);
            this.lblZhCz.Name = "lblZhCz";
            this.lblZhCz.Size = new System.Drawing.Size(63, 14);
            this.lblZhCz.TabIndex = 85;
            this.lblZhCz.Text = "收支分类";
            // 
            // cmbShrCz
            // 
            this.cmbShrCz.FormattingEnabled = true;
            this.cmbShrCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbShrCz.Location = new System.Drawing.Point(866, 51);
            this.cmbShrCz.Name = "cmbShrCz";
            this.cmbShrCz.Size = new System.Drawing.Size(199, 22);
            this.cmbShrCz.TabIndex = 82;
            // 
            // txtBzCz
            // 
            this.txtBzCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBzCz.Location = new System.Drawing.Point(147, 110);
            this.txtBzCz.Name = "txtBzCz";
            this.txtBzCz.Size = new System.Drawing.Size(199, 23);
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
            this.cmbS5Gxf.Location = new System.Drawing.Point(401, 278);
            this.cmbS5Gxf.Name = "cmbS5Gxf";
            this.cmbS5Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS5Gxf.TabIndex = 80;
            // 
            // LblS05cz
            // 
            this.LblS05cz.AutoSize = true;
            this.LblS05cz.Location = new System.Drawing.Point(726, 85);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new System.Drawing.Size(63, 14);
            this.LblS05cz.TabIndex = 64;
            this.LblS05cz.Text = "制 单 人";
            // 
            // cmbS5Cz
            // 
            this.cmbS5Cz.FormattingEnabled = true;
            this.cmbS5Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS5Cz.Location = new System.Drawing.Point(476, 278);
            this.cmbS5Cz.Name = "cmbS5Cz";
            this.cmbS5Cz.Size = new System.Drawing.Size(126, 22);
            this.cmbS5Cz.TabIndex = 79;
            // 
            // lblS3Cz
            // 
            this.lblS3Cz.AutoSize = true;
            this.lblS3Cz.Location = new System.Drawing.Point(726, 146);
            this.lblS3Cz.Name = "lblS3Cz";
            this.lblS3Cz.Size = new System.Drawing.Size(63, 14);
            this.lblS3Cz.TabIndex = 63;
            this.lblS3Cz.Text = "自定义三";
            // 
            // lblS5cz
            // 
            this.lblS5cz.AutoSize = true;
            this.lblS5cz.Location = new System.Drawing.Point(336, 282);
            this.lblS5cz.Name = "lblS5cz";
            this.lblS5cz.Size = new System.Drawing.Size(63, 14);
            this.lblS5cz.TabIndex = 81;
            this.lblS5cz.Text = "自定义五";
            // 
            // lblS1Cz
            // 
            this.lblS1Cz.AutoSize = true;
            this.lblS1Cz.Location = new System.Drawing.Point(7, 146);
            this.lblS1Cz.Name = "lblS1Cz";
            this.lblS1Cz.Size = new System.Drawing.Size(63, 14);
            this.lblS1Cz.TabIndex = 66;
            this.lblS1Cz.Text = "自定义一";
            // 
            // cmbS1Cz
            // 
            this.cmbS1Cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS1Cz.FormattingEnabled = true;
            this.cmbS1Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS1Cz.Location = new System.Drawing.Point(147, 141);
            this.cmbS1Cz.Name = "cmbS1Cz";
            this.cmbS1Cz.Size = new System.Drawing.Size(199, 23);
            this.cmbS1Cz.TabIndex = 78;
            // 
            // lblXgdwCz
            // 
            this.lblXgdwCz.AutoSize = true;
            this.lblXgdwCz.Location = new System.Drawing.Point(7, 85);
            this.lblXgdwCz.Name = "lblXgdwCz";
            this.lblXgdwCz.Size = new System.Drawing.Size(63, 14);
            this.lblXgdwCz.TabIndex = 68;
            this.lblXgdwCz.Text = "对方单位";
            // 
            // txtPzhmCz
            // 
            this.txtPzhmCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPzhmCz.Location = new System.Drawing.Point(147, 51);
            this.txtPzhmCz.Name = "txtPzhmCz";
            this.txtPzhmCz.Size = new System.Drawing.Size(199, 23);
            this.txtPzhmCz.TabIndex = 76;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 114);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 14);
            this.label15.TabIndex = 67;
            this.label15.Text = "备注信息";
            // 
            // LblS01cz
            // 
            this.LblS01cz.AutoSize = true;
            this.LblS01cz.Location = new System.Drawing.Point(7, 56);
            this.LblS01cz.Name = "LblS01cz";
            this.LblS01cz.Size = new System.Drawing.Size(63, 14);
            this.LblS01cz.TabIndex = 62;
            this.LblS01cz.Text = "凭证号码";
            // 
            // txtSrjeCz
            // 
            this.txtSrjeCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSrjeCz.Location = new System.Drawing.Point(866, 110);
            this.txtSrjeCz.Name = "txtSrjeCz";
            this.txtSrjeCz.Size = new System.Drawing.Size(199, 23);
            this.txtSrjeCz.TabIndex = 74;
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
            this.cmbZdrGxf.Location = new System.Drawing.Point(791, 80);
            this.cmbZdrGxf.Name = "cmbZdrGxf";
            this.cmbZdrGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbZdrGxf.TabIndex = 60;
            // 
            // cmbZdrCz
            // 
            this.cmbZdrCz.FormattingEnabled = true;
            this.cmbZdrCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbZdrCz.Location = new System.Drawing.Point(866, 80);
            this.cmbZdrCz.Name = "cmbZdrCz";
            this.cmbZdrCz.Size = new System.Drawing.Size(199, 22);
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
            this.cmbS3Gxf.Location = new System.Drawing.Point(791, 141);
            this.cmbS3Gxf.Name = "cmbS3Gxf";
            this.cmbS3Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS3Gxf.TabIndex = 57;
            // 
            // cmbS3Cz
            // 
            this.cmbS3Cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS3Cz.FormattingEnabled = true;
            this.cmbS3Cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbS3Cz.Location = new System.Drawing.Point(866, 141);
            this.cmbS3Cz.Name = "cmbS3Cz";
            this.cmbS3Cz.Size = new System.Drawing.Size(199, 23);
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
            this.cmbPzhmGxf.Location = new System.Drawing.Point(72, 51);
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
            this.cmbXgdwCz.Size = new System.Drawing.Size(199, 22);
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
            this.cmbS1Gxf.Location = new System.Drawing.Point(72, 141);
            this.cmbS1Gxf.Name = "cmbS1Gxf";
            this.cmbS1Gxf.Size = new System.Drawing.Size(73, 22);
            this.cmbS1Gxf.TabIndex = 56;
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btSearch.Location = new System.Drawing.Point(818, 15);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(132, 26);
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
            this.dtFrom.Location = new System.Drawing.Point(72, 16);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(114, 23);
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
            this.dtTo.Location = new System.Drawing.Point(212, 16);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(114, 23);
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
            this.cmbShrGxf.Location = new System.Drawing.Point(791, 51);
            this.cmbShrGxf.Name = "cmbShrGxf";
            this.cmbShrGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbShrGxf.TabIndex = 59;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(726, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 73;
            this.label13.Text = "审 核 人";
            // 
            // cmbSrjeGxf
            // 
            this.cmbSrjeGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSrjeGxf.FormattingEnabled = true;
            this.cmbSrjeGxf.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.cmbSrjeGxf.Location = new System.Drawing.Point(791, 110);
            this.cmbSrjeGxf.Name = "cmbSrjeGxf";
            this.cmbSrjeGxf.Size = new System.Drawing.Size(73, 22);
            this.cmbSrjeGxf.TabIndex = 58;
            // 
            // lblJeCz
            // 
            this.lblJeCz.AutoSize = true;
            this.lblJeCz.Location = new System.Drawing.Point(726, 114);
            this.lblJeCz.Name = "lblJeCz";
            this.lblJeCz.Size = new System.Drawing.Size(63, 14);
            this.lblJeCz.TabIndex = 72;
            this.lblJeCz.Text = "收入金额";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(631, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 129;
            this.label3.Text = "统计范围";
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
            this.lnk_colsorder_reset.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lnk_colsorder_reset.LinkColor = System.Drawing.Color.Gray;
            this.lnk_colsorder_reset.Name = "lnk_colsorder_reset";
            this.lnk_colsorder_reset.Size = new System.Drawing.Size(68, 17);
            this.lnk_colsorder_reset.Text = "重置列样式";
            this.lnk_colsorder_reset.Click += new System.EventHandler(this.lnk_colsorder_reset_Click);
            // 
            // tsbSetCol
            // 
            this.tsbSetCol.ForeColor = System.Drawing.Color.Blue;
            this.tsbSetCol.LinkColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.tsbSetCol.Name = "tsbSetCol";
            this.tsbSetCol.Size = new System.Drawing.Size(85, 17);
            this.tsbSetCol.Text = "设置列宽/显隐";
            this.tsbSetCol.Click += new System.EventHandler(this.tsbSetCol_Click);
            // 
            // FrmSzhzForFl
            // 
            this.AcceptButton = this.btSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 605);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.ztl);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSzhzForFl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【现金银行-收支分类汇总表】";
            this.Load += new System.EventHandler(this.FrmSfkDengJiNew_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.tcmenu_copy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel ztl_lbl1;
        private System.Windows.Forms.ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton tsbDY;
        private System.Windows.Forms.ToolStripButton tsbDC;
        private System.Windows.Forms.ToolStripButton tsbFH;
        private System.Windows.Forms.ContextMenuStrip tcmenu_copy;
        private System.Windows.Forms.ToolStripMenuItem menu01;
        private System.Windows.Forms.ToolStripButton tsb_YunDaochu;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.GroupBox gp;
        private System.Windows.Forms.LinkLabel lkgj;
        private System.Windows.Forms.TextBox cmbSearch;
        private System.Windows.Forms.Label lblmhcz;
        private System.Windows.Forms.ComboBox cmbS7Gxf;
        private System.Windows.Forms.ComboBox cmbS7Cz;
        private System.Windows.Forms.Label lblS7Cz;
        private System.Windows.Forms.CheckBox chkDtFsrq;
        private System.Windows.Forms.CheckBox chkDt9;
        private System.Windows.Forms.CheckBox chkDt8;
        private System.Windows.Forms.CheckBox chkDt7;
        private System.Windows.Forms.Label lblDt9Cz;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DateTimePicker dt9From;
        private System.Windows.Forms.DateTimePicker dt9To;
        private System.Windows.Forms.Label lblDt8Cz;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker dt8From;
        private System.Windows.Forms.DateTimePicker dt8To;
        private System.Windows.Forms.Label lblDt7Cz;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker dt7From;
        private System.Windows.Forms.DateTimePicker dt7To;
        private System.Windows.Forms.ComboBox cmbS6Gxf;
        private System.Windows.Forms.ComboBox cmbS6Cz;
        private System.Windows.Forms.Label lblS4Cz;
        private System.Windows.Forms.Label lblS6Cz;
        private System.Windows.Forms.Label lblS2Cz;
        private System.Windows.Forms.ComboBox cmbS2Cz;
        private System.Windows.Forms.ComboBox cmbS4Gxf;
        private System.Windows.Forms.ComboBox cmbS4Cz;
        private System.Windows.Forms.ComboBox cmbS2Gxf;
        private System.Windows.Forms.ComboBox cmbZhCz;
        private System.Windows.Forms.ComboBox cmbZhGxf;
        private System.Windows.Forms.Label lblZhCz;
        private System.Windows.Forms.ComboBox cmbShrCz;
        private System.Windows.Forms.TextBox txtBzCz;
        private System.Windows.Forms.ComboBox cmbS5Gxf;
        private System.Windows.Forms.Label LblS05cz;
        private System.Windows.Forms.ComboBox cmbS5Cz;
        private System.Windows.Forms.Label lblS3Cz;
        private System.Windows.Forms.Label lblS5cz;
        private System.Windows.Forms.Label lblS1Cz;
        private System.Windows.Forms.ComboBox cmbS1Cz;
        private System.Windows.Forms.Label lblXgdwCz;
        private System.Windows.Forms.TextBox txtPzhmCz;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label LblS01cz;
        private System.Windows.Forms.TextBox txtSrjeCz;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbZdrGxf;
        private System.Windows.Forms.ComboBox cmbZdrCz;
        private System.Windows.Forms.ComboBox cmbS3Gxf;
        private System.Windows.Forms.ComboBox cmbS3Cz;
        private System.Windows.Forms.ComboBox cmbPzhmGxf;
        private System.Windows.Forms.ComboBox cmbXgdwCz;
        private System.Windows.Forms.ComboBox cmbS1Gxf;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.ComboBox cmbBzGxf;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.ComboBox cmbXgdwGxf;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.ComboBox cmbShrGxf;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbSrjeGxf;
        private System.Windows.Forms.Label lblJeCz;
        private System.Windows.Forms.TextBox txtZcjeCz;
        private System.Windows.Forms.ComboBox cmbZcjeGxf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSzlx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbSzflCz;
        private System.Windows.Forms.ComboBox cmbSzflGxf;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbRqTjfw;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbTjfw;
        private System.Windows.Forms.DataGridViewTextBoxColumn zh;
        private System.Windows.Forms.DataGridViewTextBoxColumn qc;
        private System.Windows.Forms.DataGridViewTextBoxColumn bqsr;
        private System.Windows.Forms.DataGridViewTextBoxColumn bqzc;
        private System.Windows.Forms.DataGridViewTextBoxColumn qm;
        private System.Windows.Forms.ToolStripStatusLabel lnk_colsorder_save;
        private System.Windows.Forms.ToolStripStatusLabel lnk_colsorder_reset;
        private System.Windows.Forms.ToolStripStatusLabel tsbSetCol;
    }
}
