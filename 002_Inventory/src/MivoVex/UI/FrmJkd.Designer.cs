namespace MivoVex.UI
{
    partial class FrmJkd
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJkd));
            this.gp2 = new System.Windows.Forms.GroupBox();
            this.lblJeDaXie = new System.Windows.Forms.Label();
            this.btn_Select = new System.Windows.Forms.Button();
            this.txtD01 = new System.Windows.Forms.TextBox();
            this.cmbS03 = new System.Windows.Forms.ComboBox();
            this.cmbD02 = new System.Windows.Forms.ComboBox();
            this.dgv = new RowMergeView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbS04 = new System.Windows.Forms.ComboBox();
            this.dt02 = new System.Windows.Forms.DateTimePicker();
            this.dt03 = new System.Windows.Forms.DateTimePicker();
            this.cmbS09 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbS01 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dt01 = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.gp3 = new System.Windows.Forms.GroupBox();
            this.cmbS10 = new System.Windows.Forms.ComboBox();
            this.cmbS11 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbS08 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbS06 = new System.Windows.Forms.ComboBox();
            this.cmbS07 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbS05 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbS13 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbS14 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbS15 = new System.Windows.Forms.ComboBox();
            this.lblz1 = new System.Windows.Forms.Label();
            this.cmbS12 = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.cmbS02 = new System.Windows.Forms.TextBox();
            this.lblSt = new System.Windows.Forms.Label();
            this.btn_Update = new System.Windows.Forms.Button();
            this.gp1 = new System.Windows.Forms.GroupBox();
            this.gp4 = new System.Windows.Forms.GroupBox();
            this.btS = new System.Windows.Forms.PictureBox();
            this.gp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.gp3.SuspendLayout();
            this.gp1.SuspendLayout();
            this.gp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btS)).BeginInit();
            this.SuspendLayout();
            // 
            // gp2
            // 
            this.gp2.Controls.Add(this.lblJeDaXie);
            this.gp2.Controls.Add(this.btn_Select);
            this.gp2.Controls.Add(this.txtD01);
            this.gp2.Controls.Add(this.cmbS03);
            this.gp2.Controls.Add(this.cmbD02);
            this.gp2.Controls.Add(this.dgv);
            this.gp2.Controls.Add(this.cmbS04);
            this.gp2.Controls.Add(this.dt02);
            this.gp2.Controls.Add(this.dt03);
            this.gp2.ForeColor = System.Drawing.Color.Blue;
            this.gp2.Location = new System.Drawing.Point(11, 100);
            this.gp2.Name = "gp2";
            this.gp2.Size = new System.Drawing.Size(682, 102);
            this.gp2.TabIndex = 93;
            this.gp2.TabStop = false;
            this.gp2.Text = "借款信息";
            // 
            // lblJeDaXie
            // 
            this.lblJeDaXie.AutoSize = true;
            this.lblJeDaXie.Location = new System.Drawing.Point(199, 84);
            this.lblJeDaXie.Name = "lblJeDaXie";
            this.lblJeDaXie.Size = new System.Drawing.Size(0, 12);
            this.lblJeDaXie.TabIndex = 130;
            // 
            // btn_Select
            // 
            this.btn_Select.ForeColor = System.Drawing.Color.Green;
            this.btn_Select.Location = new System.Drawing.Point(158, 58);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(38, 20);
            this.btn_Select.TabIndex = 128;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // txtD01
            // 
            this.txtD01.Location = new System.Drawing.Point(197, 58);
            this.txtD01.Name = "txtD01";
            this.txtD01.Size = new System.Drawing.Size(90, 21);
            this.txtD01.TabIndex = 1;
            this.txtD01.Text = "0";
            this.txtD01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtD01.Click += new System.EventHandler(this.txtD01_Click);
            this.txtD01.Leave += new System.EventHandler(this.txtD01_Leave);
            // 
            // cmbS03
            // 
            this.cmbS03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS03.FormattingEnabled = true;
            this.cmbS03.Location = new System.Drawing.Point(9, 58);
            this.cmbS03.Name = "cmbS03";
            this.cmbS03.Size = new System.Drawing.Size(149, 20);
            this.cmbS03.TabIndex = 0;
            // 
            // cmbD02
            // 
            this.cmbD02.FormattingEnabled = true;
            this.cmbD02.Items.AddRange(new object[] {
            "0.01",
            "0.02",
            "0.03",
            "0.04",
            "0.05",
            "0.06",
            "0.07",
            "0.08",
            "0.09",
            "0.001",
            "0.002",
            "0.003",
            "0.004",
            "0.005",
            "0.006",
            "0.007",
            "0.008",
            "0.009",
            "0.006"});
            this.cmbD02.Location = new System.Drawing.Point(397, 58);
            this.cmbD02.Name = "cmbD02";
            this.cmbD02.Size = new System.Drawing.Size(60, 20);
            this.cmbD02.TabIndex = 3;
            this.cmbD02.Text = "0.02";
            this.cmbD02.Leave += new System.EventHandler(this.cmbD02_Leave);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeight = 28;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgv.Location = new System.Drawing.Point(9, 21);
            this.dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgv.MergeColumnNames")));
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(667, 28);
            this.dgv.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "出借人";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 188;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "借款金额";
            this.Column2.MinimumWidth = 100;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "计息方式";
            this.Column3.MinimumWidth = 100;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "利率";
            this.Column4.MinimumWidth = 70;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.Width = 70;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "到账时间";
            this.Column5.MinimumWidth = 110;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 110;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "还款时间";
            this.Column6.MinimumWidth = 100;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // cmbS04
            // 
            this.cmbS04.FormattingEnabled = true;
            this.cmbS04.Items.AddRange(new object[] {
            "按月计息",
            "按日计息"});
            this.cmbS04.Location = new System.Drawing.Point(296, 58);
            this.cmbS04.Name = "cmbS04";
            this.cmbS04.Size = new System.Drawing.Size(90, 20);
            this.cmbS04.TabIndex = 2;
            this.cmbS04.SelectedIndexChanged += new System.EventHandler(this.cmbS04_SelectedIndexChanged);
            // 
            // dt02
            // 
            this.dt02.CustomFormat = "yyyy-MM-dd";
            this.dt02.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt02.Location = new System.Drawing.Point(467, 58);
            this.dt02.Name = "dt02";
            this.dt02.Size = new System.Drawing.Size(100, 21);
            this.dt02.TabIndex = 4;
            // 
            // dt03
            // 
            this.dt03.CustomFormat = "yyyy-MM-dd";
            this.dt03.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt03.Location = new System.Drawing.Point(578, 58);
            this.dt03.Name = "dt03";
            this.dt03.Size = new System.Drawing.Size(98, 21);
            this.dt03.TabIndex = 5;
            // 
            // cmbS09
            // 
            this.cmbS09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS09.FormattingEnabled = true;
            this.cmbS09.Location = new System.Drawing.Point(76, 22);
            this.cmbS09.Name = "cmbS09";
            this.cmbS09.Size = new System.Drawing.Size(364, 20);
            this.cmbS09.TabIndex = 12;
            this.cmbS09.Click += new System.EventHandler(this.cmbS09_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(21, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 33;
            this.label20.Text = "备注：";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(11, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(682, 29);
            this.label7.TabIndex = 94;
            this.label7.Text = "借 款 单";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbS01
            // 
            this.cmbS01.Location = new System.Drawing.Point(76, 19);
            this.cmbS01.Name = "cmbS01";
            this.cmbS01.Size = new System.Drawing.Size(137, 21);
            this.cmbS01.TabIndex = 19;
            this.cmbS01.Click += new System.EventHandler(this.cmbS01_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 95;
            this.label12.Text = "单据号码：";
            // 
            // dt01
            // 
            this.dt01.CustomFormat = "yyyy-MM-dd";
            this.dt01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt01.Location = new System.Drawing.Point(538, 19);
            this.dt01.Name = "dt01";
            this.dt01.Size = new System.Drawing.Size(137, 21);
            this.dt01.TabIndex = 21;
            this.dt01.ValueChanged += new System.EventHandler(this.dt01_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(468, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 97;
            this.label13.Text = "录单日期：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(233, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 99;
            this.label14.Text = "合同编号：";
            // 
            // gp3
            // 
            this.gp3.Controls.Add(this.cmbS10);
            this.gp3.Controls.Add(this.cmbS11);
            this.gp3.Controls.Add(this.label18);
            this.gp3.Controls.Add(this.label19);
            this.gp3.Controls.Add(this.cmbS08);
            this.gp3.Controls.Add(this.label21);
            this.gp3.Controls.Add(this.cmbS06);
            this.gp3.Controls.Add(this.cmbS07);
            this.gp3.Controls.Add(this.label16);
            this.gp3.Controls.Add(this.label1);
            this.gp3.Controls.Add(this.cmbS05);
            this.gp3.Controls.Add(this.label15);
            this.gp3.Location = new System.Drawing.Point(11, 209);
            this.gp3.Name = "gp3";
            this.gp3.Size = new System.Drawing.Size(682, 104);
            this.gp3.TabIndex = 102;
            this.gp3.TabStop = false;
            this.gp3.Text = "收款信息及联系方式";
            // 
            // cmbS10
            // 
            this.cmbS10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS10.FormattingEnabled = true;
            this.cmbS10.Location = new System.Drawing.Point(368, 48);
            this.cmbS10.Name = "cmbS10";
            this.cmbS10.Size = new System.Drawing.Size(307, 20);
            this.cmbS10.TabIndex = 10;
            this.cmbS10.Click += new System.EventHandler(this.cmbS10_Click);
            // 
            // cmbS11
            // 
            this.cmbS11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS11.FormattingEnabled = true;
            this.cmbS11.Location = new System.Drawing.Point(368, 74);
            this.cmbS11.Name = "cmbS11";
            this.cmbS11.Size = new System.Drawing.Size(307, 20);
            this.cmbS11.TabIndex = 11;
            this.cmbS11.Click += new System.EventHandler(this.cmbS11_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(299, 51);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 113;
            this.label18.Text = "联系地址：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(299, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 109;
            this.label19.Text = "证件号码：";
            // 
            // cmbS08
            // 
            this.cmbS08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS08.FormattingEnabled = true;
            this.cmbS08.Location = new System.Drawing.Point(368, 21);
            this.cmbS08.Name = "cmbS08";
            this.cmbS08.Size = new System.Drawing.Size(308, 20);
            this.cmbS08.TabIndex = 9;
            this.cmbS08.Click += new System.EventHandler(this.cmbS08_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(299, 77);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 111;
            this.label21.Text = "联系电话：";
            // 
            // cmbS06
            // 
            this.cmbS06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS06.FormattingEnabled = true;
            this.cmbS06.Location = new System.Drawing.Point(76, 48);
            this.cmbS06.Name = "cmbS06";
            this.cmbS06.Size = new System.Drawing.Size(211, 20);
            this.cmbS06.TabIndex = 7;
            this.cmbS06.Click += new System.EventHandler(this.cmbS06_Click);
            // 
            // cmbS07
            // 
            this.cmbS07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS07.FormattingEnabled = true;
            this.cmbS07.Location = new System.Drawing.Point(76, 74);
            this.cmbS07.Name = "cmbS07";
            this.cmbS07.Size = new System.Drawing.Size(211, 20);
            this.cmbS07.TabIndex = 8;
            this.cmbS07.Click += new System.EventHandler(this.cmbS07_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(21, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 107;
            this.label16.Text = "账号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "户名：";
            // 
            // cmbS05
            // 
            this.cmbS05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS05.FormattingEnabled = true;
            this.cmbS05.Location = new System.Drawing.Point(76, 21);
            this.cmbS05.Name = "cmbS05";
            this.cmbS05.Size = new System.Drawing.Size(211, 20);
            this.cmbS05.TabIndex = 6;
            this.cmbS05.Click += new System.EventHandler(this.cmbS05_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 77);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 105;
            this.label15.Text = "开户行：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(481, 57);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 111;
            this.label23.Text = "经办人：";
            // 
            // cmbS13
            // 
            this.cmbS13.FormattingEnabled = true;
            this.cmbS13.Location = new System.Drawing.Point(539, 53);
            this.cmbS13.Name = "cmbS13";
            this.cmbS13.Size = new System.Drawing.Size(137, 20);
            this.cmbS13.TabIndex = 14;
            this.cmbS13.Click += new System.EventHandler(this.cmbS13_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(9, 57);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 113;
            this.label24.Text = "制单人：";
            // 
            // cmbS14
            // 
            this.cmbS14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS14.Enabled = false;
            this.cmbS14.FormattingEnabled = true;
            this.cmbS14.Location = new System.Drawing.Point(76, 53);
            this.cmbS14.Name = "cmbS14";
            this.cmbS14.Size = new System.Drawing.Size(137, 20);
            this.cmbS14.TabIndex = 114;
            this.cmbS14.Text = "-";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(246, 57);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 115;
            this.label25.Text = "审核人：";
            // 
            // cmbS15
            // 
            this.cmbS15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS15.Enabled = false;
            this.cmbS15.FormattingEnabled = true;
            this.cmbS15.Location = new System.Drawing.Point(304, 53);
            this.cmbS15.Name = "cmbS15";
            this.cmbS15.Size = new System.Drawing.Size(137, 20);
            this.cmbS15.TabIndex = 116;
            this.cmbS15.Text = "-";
            // 
            // lblz1
            // 
            this.lblz1.AutoSize = true;
            this.lblz1.Location = new System.Drawing.Point(469, 26);
            this.lblz1.Name = "lblz1";
            this.lblz1.Size = new System.Drawing.Size(65, 12);
            this.lblz1.TabIndex = 117;
            this.lblz1.Text = "自定义项：";
            // 
            // cmbS12
            // 
            this.cmbS12.FormattingEnabled = true;
            this.cmbS12.Location = new System.Drawing.Point(539, 22);
            this.cmbS12.Name = "cmbS12";
            this.cmbS12.Size = new System.Drawing.Size(137, 20);
            this.cmbS12.TabIndex = 13;
            this.cmbS12.Click += new System.EventHandler(this.cmbS12_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(17, 398);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(670, 10);
            this.groupBox4.TabIndex = 119;
            this.groupBox4.TabStop = false;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_save.Location = new System.Drawing.Point(445, 420);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(111, 23);
            this.btn_save.TabIndex = 15;
            this.btn_save.Text = "保存(&S)";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(575, 420);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(111, 23);
            this.btn_exit.TabIndex = 17;
            this.btn_exit.Text = "关闭(&E)";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_print
            // 
            this.btn_print.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_print.Location = new System.Drawing.Point(22, 420);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(111, 23);
            this.btn_print.TabIndex = 18;
            this.btn_print.Text = "打印(&P)";
            this.btn_print.UseVisualStyleBackColor = true;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // cmbS02
            // 
            this.cmbS02.Location = new System.Drawing.Point(303, 20);
            this.cmbS02.Name = "cmbS02";
            this.cmbS02.Size = new System.Drawing.Size(137, 21);
            this.cmbS02.TabIndex = 20;
            this.cmbS02.Click += new System.EventHandler(this.cmbS02_Click);
            // 
            // lblSt
            // 
            this.lblSt.AutoSize = true;
            this.lblSt.Location = new System.Drawing.Point(327, 506);
            this.lblSt.Name = "lblSt";
            this.lblSt.Size = new System.Drawing.Size(17, 12);
            this.lblSt.TabIndex = 124;
            this.lblSt.Text = "st";
            // 
            // btn_Update
            // 
            this.btn_Update.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_Update.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Update.Location = new System.Drawing.Point(445, 436);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(111, 23);
            this.btn_Update.TabIndex = 16;
            this.btn_Update.Text = "修改(&U)";
            this.btn_Update.UseVisualStyleBackColor = false;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // gp1
            // 
            this.gp1.Controls.Add(this.cmbS02);
            this.gp1.Controls.Add(this.label12);
            this.gp1.Controls.Add(this.cmbS01);
            this.gp1.Controls.Add(this.label13);
            this.gp1.Controls.Add(this.dt01);
            this.gp1.Controls.Add(this.label14);
            this.gp1.Location = new System.Drawing.Point(12, 41);
            this.gp1.Name = "gp1";
            this.gp1.Size = new System.Drawing.Size(681, 53);
            this.gp1.TabIndex = 126;
            this.gp1.TabStop = false;
            // 
            // gp4
            // 
            this.gp4.Controls.Add(this.cmbS15);
            this.gp4.Controls.Add(this.label20);
            this.gp4.Controls.Add(this.cmbS09);
            this.gp4.Controls.Add(this.cmbS13);
            this.gp4.Controls.Add(this.label23);
            this.gp4.Controls.Add(this.cmbS14);
            this.gp4.Controls.Add(this.label24);
            this.gp4.Controls.Add(this.label25);
            this.gp4.Controls.Add(this.lblz1);
            this.gp4.Controls.Add(this.cmbS12);
            this.gp4.Location = new System.Drawing.Point(11, 321);
            this.gp4.Name = "gp4";
            this.gp4.Size = new System.Drawing.Size(682, 88);
            this.gp4.TabIndex = 127;
            this.gp4.TabStop = false;
            // 
            // btS
            // 
            this.btS.Image = global::MivoVex.UI.Properties.Resources._50;
            this.btS.Location = new System.Drawing.Point(247, 506);
            this.btS.Name = "btS";
            this.btS.Size = new System.Drawing.Size(16, 18);
            this.btS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btS.TabIndex = 108;
            this.btS.TabStop = false;
            this.btS.MouseLeave += new System.EventHandler(this.btS_MouseLeave);
            this.btS.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btS_MouseMove);
            // 
            // FrmJkd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(704, 456);
            this.Controls.Add(this.gp4);
            this.Controls.Add(this.btS);
            this.Controls.Add(this.gp1);
            this.Controls.Add(this.btn_Update);
            this.Controls.Add(this.lblSt);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.gp3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.gp2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmJkd";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "借款单";
            this.Load += new System.EventHandler(this.FrmJkd_Load);
            this.gp2.ResumeLayout(false);
            this.gp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.gp3.ResumeLayout(false);
            this.gp3.PerformLayout();
            this.gp1.ResumeLayout(false);
            this.gp1.PerformLayout();
            this.gp4.ResumeLayout(false);
            this.gp4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gp2;
        private System.Windows.Forms.ComboBox cmbS09;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbS03;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox cmbS01;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dt01;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private RowMergeView dgv;
        private System.Windows.Forms.DateTimePicker dt02;
        private System.Windows.Forms.DateTimePicker dt03;
        private System.Windows.Forms.ComboBox cmbS04;
        private System.Windows.Forms.ComboBox cmbD02;
        private System.Windows.Forms.PictureBox btS;
        private System.Windows.Forms.GroupBox gp3;
        private System.Windows.Forms.ComboBox cmbS05;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbS07;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbS06;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbS10;
        private System.Windows.Forms.ComboBox cmbS11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbS08;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbS13;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbS14;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbS15;
        private System.Windows.Forms.Label lblz1;
        private System.Windows.Forms.ComboBox cmbS12;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.TextBox cmbS02;
        private System.Windows.Forms.TextBox txtD01;
        private System.Windows.Forms.Label lblSt;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.GroupBox gp1;
        private System.Windows.Forms.GroupBox gp4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.Button btn_Select;
        private System.Windows.Forms.Label lblJeDaXie;
    }
}
