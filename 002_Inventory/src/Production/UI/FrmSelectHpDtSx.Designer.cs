namespace Production.UI
{
    partial class FrmSelectHpDtSx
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_runtime = new System.Windows.Forms.ToolStripStatusLabel();
            this.gp = new System.Windows.Forms.GroupBox();
            this.cmbKey = new System.Windows.Forms.TextBox();
            this.btFind = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.GxfD03 = new System.Windows.Forms.ComboBox();
            this.GxfD02 = new System.Windows.Forms.ComboBox();
            this.GxfD05 = new System.Windows.Forms.ComboBox();
            this.CmbD05cz = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.GxfD04 = new System.Windows.Forms.ComboBox();
            this.CmbD04cz = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.GxfD01 = new System.Windows.Forms.ComboBox();
            this.Bt_Cz = new System.Windows.Forms.Button();
            this.CmbD02cz = new System.Windows.Forms.ComboBox();
            this.CmbS04cz = new System.Windows.Forms.ComboBox();
            this.CmbS03cz = new System.Windows.Forms.ComboBox();
            this.CmbS09cz = new System.Windows.Forms.ComboBox();
            this.CmbD01cz = new System.Windows.Forms.ComboBox();
            this.CmbD03cz = new System.Windows.Forms.ComboBox();
            this.CmbS05cz = new System.Windows.Forms.ComboBox();
            this.CmbS02cz = new System.Windows.Forms.ComboBox();
            this.CmbS01cz = new System.Windows.Forms.ComboBox();
            this.LblS09cz = new System.Windows.Forms.Label();
            this.LblS08cz = new System.Windows.Forms.Label();
            this.LblS01cz = new System.Windows.Forms.Label();
            this.LblS06cz = new System.Windows.Forms.Label();
            this.LblS07cz = new System.Windows.Forms.Label();
            this.LblS04cz = new System.Windows.Forms.Label();
            this.LblS02cz = new System.Windows.Forms.Label();
            this.LblS03cz = new System.Windows.Forms.Label();
            this.LblS05cz = new System.Windows.Forms.Label();
            this.chk_is0_noShow = new System.Windows.Forms.CheckBox();
            this.btClose = new System.Windows.Forms.Button();
            this.dgvHpDtSx = new System.Windows.Forms.DataGridView();
            this.z1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAdd = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lblInfo = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ztl.SuspendLayout();
            this.gp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHpDtSx)).BeginInit();
            this.SuspendLayout();
            // 
            // ztl
            // 
            this.ztl.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztl_runtime});
            this.ztl.Location = new System.Drawing.Point(0, 295);
            this.ztl.Name = "ztl";
            this.ztl.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.ztl.Size = new System.Drawing.Size(460, 22);
            this.ztl.TabIndex = 10;
            this.ztl.Text = "statusStrip1";
            // 
            // ztl_runtime
            // 
            this.ztl_runtime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ztl_runtime.Name = "ztl_runtime";
            this.ztl_runtime.Size = new System.Drawing.Size(443, 17);
            this.ztl_runtime.Spring = true;
            // 
            // gp
            // 
            this.gp.Controls.Add(this.cmbKey);
            this.gp.Controls.Add(this.btFind);
            this.gp.Controls.Add(this.label1);
            this.gp.Controls.Add(this.GxfD03);
            this.gp.Controls.Add(this.GxfD02);
            this.gp.Controls.Add(this.GxfD05);
            this.gp.Controls.Add(this.CmbD05cz);
            this.gp.Controls.Add(this.label4);
            this.gp.Controls.Add(this.GxfD04);
            this.gp.Controls.Add(this.CmbD04cz);
            this.gp.Controls.Add(this.label3);
            this.gp.Controls.Add(this.GxfD01);
            this.gp.Controls.Add(this.Bt_Cz);
            this.gp.Controls.Add(this.CmbD02cz);
            this.gp.Controls.Add(this.CmbS04cz);
            this.gp.Controls.Add(this.CmbS03cz);
            this.gp.Controls.Add(this.CmbS09cz);
            this.gp.Controls.Add(this.CmbD01cz);
            this.gp.Controls.Add(this.CmbD03cz);
            this.gp.Controls.Add(this.CmbS05cz);
            this.gp.Controls.Add(this.CmbS02cz);
            this.gp.Controls.Add(this.CmbS01cz);
            this.gp.Controls.Add(this.LblS09cz);
            this.gp.Controls.Add(this.LblS08cz);
            this.gp.Controls.Add(this.LblS01cz);
            this.gp.Controls.Add(this.LblS06cz);
            this.gp.Controls.Add(this.LblS07cz);
            this.gp.Controls.Add(this.LblS04cz);
            this.gp.Controls.Add(this.LblS02cz);
            this.gp.Controls.Add(this.LblS03cz);
            this.gp.Controls.Add(this.LblS05cz);
            this.gp.ForeColor = System.Drawing.Color.Black;
            this.gp.Location = new System.Drawing.Point(5, 8);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(453, 51);
            this.gp.TabIndex = 9;
            this.gp.TabStop = false;
            this.gp.Text = "输入需要查询的关键字之后按【回车键】，或点击【模糊查找】即可";
            // 
            // cmbKey
            // 
            this.cmbKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbKey.Location = new System.Drawing.Point(86, 21);
            this.cmbKey.Name = "cmbKey";
            this.cmbKey.Size = new System.Drawing.Size(223, 23);
            this.cmbKey.TabIndex = 57;
            // 
            // btFind
            // 
            this.btFind.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btFind.Location = new System.Drawing.Point(317, 19);
            this.btFind.Name = "btFind";
            this.btFind.Size = new System.Drawing.Size(129, 26);
            this.btFind.TabIndex = 50;
            this.btFind.Text = "←模糊查找(&S)";
            this.btFind.UseVisualStyleBackColor = false;
            this.btFind.Click += new System.EventHandler(this.btFind_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 48;
            this.label1.Text = "查找关键字";
            // 
            // GxfD03
            // 
            this.GxfD03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GxfD03.FormattingEnabled = true;
            this.GxfD03.Items.AddRange(new object[] {
            "",
            ">=",
            "<=",
            "=",
            "<>"});
            this.GxfD03.Location = new System.Drawing.Point(646, 135);
            this.GxfD03.Name = "GxfD03";
            this.GxfD03.Size = new System.Drawing.Size(46, 22);
            this.GxfD03.TabIndex = 47;
            // 
            // GxfD02
            // 
            this.GxfD02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GxfD02.FormattingEnabled = true;
            this.GxfD02.Items.AddRange(new object[] {
            "",
            ">=",
            "<=",
            "=",
            "<>"});
            this.GxfD02.Location = new System.Drawing.Point(457, 101);
            this.GxfD02.Name = "GxfD02";
            this.GxfD02.Size = new System.Drawing.Size(46, 22);
            this.GxfD02.TabIndex = 46;
            // 
            // GxfD05
            // 
            this.GxfD05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GxfD05.FormattingEnabled = true;
            this.GxfD05.Items.AddRange(new object[] {
            "",
            ">=",
            "<=",
            "=",
            "<>"});
            this.GxfD05.Location = new System.Drawing.Point(646, 101);
            this.GxfD05.Name = "GxfD05";
            this.GxfD05.Size = new System.Drawing.Size(46, 22);
            this.GxfD05.TabIndex = 45;
            // 
            // CmbD05cz
            // 
            this.CmbD05cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CmbD05cz.FormattingEnabled = true;
            this.CmbD05cz.Location = new System.Drawing.Point(693, 101);
            this.CmbD05cz.Name = "CmbD05cz";
            this.CmbD05cz.Size = new System.Drawing.Size(61, 23);
            this.CmbD05cz.TabIndex = 44;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(580, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 43;
            this.label4.Text = "最高库存";
            // 
            // GxfD04
            // 
            this.GxfD04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GxfD04.FormattingEnabled = true;
            this.GxfD04.Items.AddRange(new object[] {
            "",
            ">=",
            "<=",
            "=",
            "<>"});
            this.GxfD04.Location = new System.Drawing.Point(646, 68);
            this.GxfD04.Name = "GxfD04";
            this.GxfD04.Size = new System.Drawing.Size(46, 22);
            this.GxfD04.TabIndex = 42;
            // 
            // CmbD04cz
            // 
            this.CmbD04cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CmbD04cz.FormattingEnabled = true;
            this.CmbD04cz.Location = new System.Drawing.Point(693, 68);
            this.CmbD04cz.Name = "CmbD04cz";
            this.CmbD04cz.Size = new System.Drawing.Size(61, 23);
            this.CmbD04cz.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(580, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "最低库存";
            // 
            // GxfD01
            // 
            this.GxfD01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GxfD01.FormattingEnabled = true;
            this.GxfD01.Items.AddRange(new object[] {
            "",
            ">=",
            "<=",
            "=",
            "<>"});
            this.GxfD01.Location = new System.Drawing.Point(457, 68);
            this.GxfD01.Name = "GxfD01";
            this.GxfD01.Size = new System.Drawing.Size(46, 22);
            this.GxfD01.TabIndex = 39;
            // 
            // Bt_Cz
            // 
            this.Bt_Cz.Location = new System.Drawing.Point(647, 166);
            this.Bt_Cz.Name = "Bt_Cz";
            this.Bt_Cz.Size = new System.Drawing.Size(108, 23);
            this.Bt_Cz.TabIndex = 37;
            this.Bt_Cz.Text = "精确查找(&F)";
            this.Bt_Cz.UseVisualStyleBackColor = true;
            // 
            // CmbD02cz
            // 
            this.CmbD02cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CmbD02cz.FormattingEnabled = true;
            this.CmbD02cz.Location = new System.Drawing.Point(504, 101);
            this.CmbD02cz.Name = "CmbD02cz";
            this.CmbD02cz.Size = new System.Drawing.Size(61, 23);
            this.CmbD02cz.TabIndex = 36;
            // 
            // CmbS04cz
            // 
            this.CmbS04cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CmbS04cz.FormattingEnabled = true;
            this.CmbS04cz.Location = new System.Drawing.Point(75, 101);
            this.CmbS04cz.Name = "CmbS04cz";
            this.CmbS04cz.Size = new System.Drawing.Size(108, 23);
            this.CmbS04cz.TabIndex = 35;
            // 
            // CmbS03cz
            // 
            this.CmbS03cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CmbS03cz.FormattingEnabled = true;
            this.CmbS03cz.Location = new System.Drawing.Point(75, 135);
            this.CmbS03cz.Name = "CmbS03cz";
            this.CmbS03cz.Size = new System.Drawing.Size(108, 23);
            this.CmbS03cz.TabIndex = 34;
            // 
            // CmbS09cz
            // 
            this.CmbS09cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CmbS09cz.FormattingEnabled = true;
            this.CmbS09cz.Location = new System.Drawing.Point(262, 135);
            this.CmbS09cz.Name = "CmbS09cz";
            this.CmbS09cz.Size = new System.Drawing.Size(303, 23);
            this.CmbS09cz.TabIndex = 33;
            // 
            // CmbD01cz
            // 
            this.CmbD01cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CmbD01cz.FormattingEnabled = true;
            this.CmbD01cz.Location = new System.Drawing.Point(504, 68);
            this.CmbD01cz.Name = "CmbD01cz";
            this.CmbD01cz.Size = new System.Drawing.Size(61, 23);
            this.CmbD01cz.TabIndex = 32;
            // 
            // CmbD03cz
            // 
            this.CmbD03cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CmbD03cz.FormattingEnabled = true;
            this.CmbD03cz.Location = new System.Drawing.Point(693, 135);
            this.CmbD03cz.Name = "CmbD03cz";
            this.CmbD03cz.Size = new System.Drawing.Size(61, 23);
            this.CmbD03cz.TabIndex = 30;
            // 
            // CmbS05cz
            // 
            this.CmbS05cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CmbS05cz.FormattingEnabled = true;
            this.CmbS05cz.Location = new System.Drawing.Point(262, 101);
            this.CmbS05cz.Name = "CmbS05cz";
            this.CmbS05cz.Size = new System.Drawing.Size(108, 23);
            this.CmbS05cz.TabIndex = 29;
            // 
            // CmbS02cz
            // 
            this.CmbS02cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CmbS02cz.FormattingEnabled = true;
            this.CmbS02cz.Location = new System.Drawing.Point(262, 68);
            this.CmbS02cz.Name = "CmbS02cz";
            this.CmbS02cz.Size = new System.Drawing.Size(108, 23);
            this.CmbS02cz.TabIndex = 28;
            // 
            // CmbS01cz
            // 
            this.CmbS01cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CmbS01cz.FormattingEnabled = true;
            this.CmbS01cz.Location = new System.Drawing.Point(75, 68);
            this.CmbS01cz.Name = "CmbS01cz";
            this.CmbS01cz.Size = new System.Drawing.Size(108, 23);
            this.CmbS01cz.TabIndex = 27;
            // 
            // LblS09cz
            // 
            this.LblS09cz.AutoSize = true;
            this.LblS09cz.Location = new System.Drawing.Point(196, 140);
            this.LblS09cz.Name = "LblS09cz";
            this.LblS09cz.Size = new System.Drawing.Size(63, 14);
            this.LblS09cz.TabIndex = 22;
            this.LblS09cz.Text = "备注信息";
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new System.Drawing.Point(580, 140);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new System.Drawing.Size(63, 14);
            this.LblS08cz.TabIndex = 26;
            this.LblS08cz.Text = "库存均价";
            // 
            // LblS01cz
            // 
            this.LblS01cz.AutoSize = true;
            this.LblS01cz.Location = new System.Drawing.Point(14, 72);
            this.LblS01cz.Name = "LblS01cz";
            this.LblS01cz.Size = new System.Drawing.Size(35, 14);
            this.LblS01cz.TabIndex = 18;
            this.LblS01cz.Text = "编码";
            // 
            // LblS06cz
            // 
            this.LblS06cz.AutoSize = true;
            this.LblS06cz.Location = new System.Drawing.Point(391, 72);
            this.LblS06cz.Name = "LblS06cz";
            this.LblS06cz.Size = new System.Drawing.Size(63, 14);
            this.LblS06cz.TabIndex = 24;
            this.LblS06cz.Text = "初始数量";
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new System.Drawing.Point(392, 106);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new System.Drawing.Size(63, 14);
            this.LblS07cz.TabIndex = 21;
            this.LblS07cz.Text = "初始金额";
            // 
            // LblS04cz
            // 
            this.LblS04cz.AutoSize = true;
            this.LblS04cz.Location = new System.Drawing.Point(14, 106);
            this.LblS04cz.Name = "LblS04cz";
            this.LblS04cz.Size = new System.Drawing.Size(35, 14);
            this.LblS04cz.TabIndex = 25;
            this.LblS04cz.Text = "类别";
            // 
            // LblS02cz
            // 
            this.LblS02cz.AutoSize = true;
            this.LblS02cz.Location = new System.Drawing.Point(197, 72);
            this.LblS02cz.Name = "LblS02cz";
            this.LblS02cz.Size = new System.Drawing.Size(35, 14);
            this.LblS02cz.TabIndex = 23;
            this.LblS02cz.Text = "品名";
            // 
            // LblS03cz
            // 
            this.LblS03cz.AutoSize = true;
            this.LblS03cz.Location = new System.Drawing.Point(13, 140);
            this.LblS03cz.Name = "LblS03cz";
            this.LblS03cz.Size = new System.Drawing.Size(63, 14);
            this.LblS03cz.TabIndex = 19;
            this.LblS03cz.Text = "规格型号";
            // 
            // LblS05cz
            // 
            this.LblS05cz.AutoSize = true;
            this.LblS05cz.Location = new System.Drawing.Point(197, 106);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new System.Drawing.Size(35, 14);
            this.LblS05cz.TabIndex = 20;
            this.LblS05cz.Text = "单位";
            // 
            // chk_is0_noShow
            // 
            this.chk_is0_noShow.AutoSize = true;
            this.chk_is0_noShow.Checked = true;
            this.chk_is0_noShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_is0_noShow.Location = new System.Drawing.Point(225, 294);
            this.chk_is0_noShow.Name = "chk_is0_noShow";
            this.chk_is0_noShow.Size = new System.Drawing.Size(131, 18);
            this.chk_is0_noShow.TabIndex = 58;
            this.chk_is0_noShow.Text = "数量为0的不显示";
            this.chk_is0_noShow.UseVisualStyleBackColor = true;
            this.chk_is0_noShow.Visible = false;
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(302, 336);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(103, 26);
            this.btClose.TabIndex = 54;
            this.btClose.Text = "返回(&C)";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // dgvHpDtSx
            // 
            this.dgvHpDtSx.AllowUserToAddRows = false;
            this.dgvHpDtSx.AllowUserToDeleteRows = false;
            this.dgvHpDtSx.AllowUserToOrderColumns = true;
            this.dgvHpDtSx.AllowUserToResizeRows = false;
            this.dgvHpDtSx.BackgroundColor = System.Drawing.Color.White;
            this.dgvHpDtSx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvHpDtSx.ColumnHeadersHeight = 25;
            this.dgvHpDtSx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHpDtSx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.z1,
            this.z2,
            this.z3,
            this.sl,
            this.cmdAdd});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHpDtSx.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHpDtSx.Location = new System.Drawing.Point(5, 61);
            this.dgvHpDtSx.MultiSelect = false;
            this.dgvHpDtSx.Name = "dgvHpDtSx";
            this.dgvHpDtSx.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHpDtSx.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHpDtSx.RowHeadersVisible = false;
            this.dgvHpDtSx.RowHeadersWidth = 30;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Lavender;
            this.dgvHpDtSx.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHpDtSx.RowTemplate.Height = 23;
            this.dgvHpDtSx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHpDtSx.Size = new System.Drawing.Size(449, 226);
            this.dgvHpDtSx.TabIndex = 8;
            this.dgvHpDtSx.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHpDtSx_CellClick);
            this.dgvHpDtSx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHpDtSx_CellDoubleClick);
            // 
            // z1
            // 
            this.z1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z1.HeaderText = "批号";
            this.z1.MinimumWidth = 50;
            this.z1.Name = "z1";
            this.z1.ReadOnly = true;
            this.z1.Width = 60;
            // 
            // z2
            // 
            this.z2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z2.HeaderText = "货位";
            this.z2.MinimumWidth = 50;
            this.z2.Name = "z2";
            this.z2.ReadOnly = true;
            this.z2.Visible = false;
            this.z2.Width = 54;
            // 
            // z3
            // 
            this.z3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z3.HeaderText = "颜色";
            this.z3.MinimumWidth = 50;
            this.z3.Name = "z3";
            this.z3.ReadOnly = true;
            this.z3.Visible = false;
            this.z3.Width = 54;
            // 
            // sl
            // 
            this.sl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sl.DefaultCellStyle = dataGridViewCellStyle4;
            this.sl.HeaderText = "库存数";
            this.sl.MinimumWidth = 50;
            this.sl.Name = "sl";
            this.sl.ReadOnly = true;
            this.sl.Width = 74;
            // 
            // cmdAdd
            // 
            this.cmdAdd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cmdAdd.HeaderText = "";
            this.cmdAdd.MinimumWidth = 40;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.ReadOnly = true;
            this.cmdAdd.Text = "添加";
            this.cmdAdd.Width = 40;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(14, 128);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(391, 28);
            this.lblInfo.TabIndex = 11;
            this.lblInfo.Text = "提示信息";
            this.lblInfo.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmSelectHpDtSx
            // 
            this.AcceptButton = this.btFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 317);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.dgvHpDtSx);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.chk_is0_noShow);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectHpDtSx";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择批号(点击【添加】按钮或鼠标双击货品所在行即可！)";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmSelectHpDtSx_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHpDtSx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel ztl_runtime;
        private System.Windows.Forms.GroupBox gp;
        private System.Windows.Forms.TextBox cmbKey;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btFind;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox GxfD03;
        private System.Windows.Forms.ComboBox GxfD02;
        private System.Windows.Forms.ComboBox GxfD05;
        private System.Windows.Forms.ComboBox CmbD05cz;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox GxfD04;
        private System.Windows.Forms.ComboBox CmbD04cz;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox GxfD01;
        private System.Windows.Forms.Button Bt_Cz;
        private System.Windows.Forms.ComboBox CmbD02cz;
        private System.Windows.Forms.ComboBox CmbS04cz;
        private System.Windows.Forms.ComboBox CmbS03cz;
        private System.Windows.Forms.ComboBox CmbS09cz;
        private System.Windows.Forms.ComboBox CmbD01cz;
        private System.Windows.Forms.ComboBox CmbD03cz;
        private System.Windows.Forms.ComboBox CmbS05cz;
        private System.Windows.Forms.ComboBox CmbS02cz;
        private System.Windows.Forms.ComboBox CmbS01cz;
        private System.Windows.Forms.Label LblS09cz;
        private System.Windows.Forms.Label LblS08cz;
        private System.Windows.Forms.Label LblS01cz;
        private System.Windows.Forms.Label LblS06cz;
        private System.Windows.Forms.Label LblS07cz;
        private System.Windows.Forms.Label LblS04cz;
        private System.Windows.Forms.Label LblS02cz;
        private System.Windows.Forms.Label LblS03cz;
        private System.Windows.Forms.Label LblS05cz;
        private System.Windows.Forms.DataGridView dgvHpDtSx;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox chk_is0_noShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn z1;
        private System.Windows.Forms.DataGridViewTextBoxColumn z2;
        private System.Windows.Forms.DataGridViewTextBoxColumn z3;
        private System.Windows.Forms.DataGridViewTextBoxColumn sl;
        private System.Windows.Forms.DataGridViewButtonColumn cmdAdd;
    }
}
