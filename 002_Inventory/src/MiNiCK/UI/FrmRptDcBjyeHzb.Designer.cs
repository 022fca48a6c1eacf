namespace MiNiCK.UI
{
    partial class FrmRptDcBjyeHzb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRptDcBjyeHzb));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gpFind = new System.Windows.Forms.GroupBox();
            this.cmbs01 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gxfs01 = new System.Windows.Forms.ComboBox();
            this.cmbs07 = new System.Windows.Forms.ComboBox();
            this.cmbs04 = new System.Windows.Forms.ComboBox();
            this.cmbs14 = new System.Windows.Forms.ComboBox();
            this.cmbs11 = new System.Windows.Forms.ComboBox();
            this.cmbs06 = new System.Windows.Forms.ComboBox();
            this.lblz1 = new System.Windows.Forms.Label();
            this.cmbs03 = new System.Windows.Forms.ComboBox();
            this.gxfs11 = new System.Windows.Forms.ComboBox();
            this.lblz5 = new System.Windows.Forms.Label();
            this.cmbs05 = new System.Windows.Forms.ComboBox();
            this.gxfs15 = new System.Windows.Forms.ComboBox();
            this.cmbs02 = new System.Windows.Forms.ComboBox();
            this.cmbs15 = new System.Windows.Forms.ComboBox();
            this.lblz2 = new System.Windows.Forms.Label();
            this.gxfs07 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbs13 = new System.Windows.Forms.ComboBox();
            this.gxfs06 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.gxfs12 = new System.Windows.Forms.ComboBox();
            this.cmbs09 = new System.Windows.Forms.ComboBox();
            this.cmbs12 = new System.Windows.Forms.ComboBox();
            this.gxfs05 = new System.Windows.Forms.ComboBox();
            this.lblz3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.gxfs13 = new System.Windows.Forms.ComboBox();
            this.gxfs09 = new System.Windows.Forms.ComboBox();
            this.gxfs04 = new System.Windows.Forms.ComboBox();
            this.lblz4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.gxfs14 = new System.Windows.Forms.ComboBox();
            this.gxfs03 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.gxfs02 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lkgj = new System.Windows.Forms.LinkLabel();
            this.btn_search = new System.Windows.Forms.Button();
            this.txtKeywords = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbDc = new System.Windows.Forms.ToolStripButton();
            this.tsbDY = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrinDanLb01 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdanlb01b = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan01 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan01b = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan02 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan02b = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan03 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan03b = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan04 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan04b = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan05 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan05b = new System.Windows.Forms.ToolStripMenuItem();
            this.printdanZ1 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdanZ2 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdanZ3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.p自定义纸张设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztlLbl01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztlLbl02 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztlLbl03 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztlLbl04 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztlLbl05 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgv = new RowMergeView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.s01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpFind.SuspendLayout();
            this.TSxm.SuspendLayout();
            this.ztl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // gpFind
            // 
            this.gpFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpFind.Controls.Add(this.cmbs01);
            this.gpFind.Controls.Add(this.label2);
            this.gpFind.Controls.Add(this.gxfs01);
            this.gpFind.Controls.Add(this.cmbs07);
            this.gpFind.Controls.Add(this.cmbs04);
            this.gpFind.Controls.Add(this.cmbs14);
            this.gpFind.Controls.Add(this.cmbs11);
            this.gpFind.Controls.Add(this.cmbs06);
            this.gpFind.Controls.Add(this.lblz1);
            this.gpFind.Controls.Add(this.cmbs03);
            this.gpFind.Controls.Add(this.gxfs11);
            this.gpFind.Controls.Add(this.lblz5);
            this.gpFind.Controls.Add(this.cmbs05);
            this.gpFind.Controls.Add(this.gxfs15);
            this.gpFind.Controls.Add(this.cmbs02);
            this.gpFind.Controls.Add(this.cmbs15);
            this.gpFind.Controls.Add(this.lblz2);
            this.gpFind.Controls.Add(this.gxfs07);
            this.gpFind.Controls.Add(this.label18);
            this.gpFind.Controls.Add(this.cmbs13);
            this.gpFind.Controls.Add(this.gxfs06);
            this.gpFind.Controls.Add(this.label19);
            this.gpFind.Controls.Add(this.gxfs12);
            this.gpFind.Controls.Add(this.cmbs09);
            this.gpFind.Controls.Add(this.cmbs12);
            this.gpFind.Controls.Add(this.gxfs05);
            this.gpFind.Controls.Add(this.lblz3);
            this.gpFind.Controls.Add(this.label11);
            this.gpFind.Controls.Add(this.label20);
            this.gpFind.Controls.Add(this.gxfs13);
            this.gpFind.Controls.Add(this.gxfs09);
            this.gpFind.Controls.Add(this.gxfs04);
            this.gpFind.Controls.Add(this.lblz4);
            this.gpFind.Controls.Add(this.label14);
            this.gpFind.Controls.Add(this.gxfs14);
            this.gpFind.Controls.Add(this.gxfs03);
            this.gpFind.Controls.Add(this.label15);
            this.gpFind.Controls.Add(this.gxfs02);
            this.gpFind.Controls.Add(this.label16);
            this.gpFind.Controls.Add(this.lkgj);
            this.gpFind.Controls.Add(this.btn_search);
            this.gpFind.Controls.Add(this.txtKeywords);
            this.gpFind.Controls.Add(this.lblSearch);
            this.gpFind.Location = new System.Drawing.Point(7, 26);
            this.gpFind.Name = "gpFind";
            this.gpFind.Size = new System.Drawing.Size(909, 130);
            this.gpFind.TabIndex = 12;
            this.gpFind.TabStop = false;
            // 
            // cmbs01
            // 
            this.cmbs01.FormattingEnabled = true;
            this.cmbs01.Location = new System.Drawing.Point(145, 17);
            this.cmbs01.Name = "cmbs01";
            this.cmbs01.Size = new System.Drawing.Size(213, 20);
            this.cmbs01.Sorted = true;
            this.cmbs01.TabIndex = 212;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 210;
            this.label2.Text = "客户名称：";
            // 
            // gxfs01
            // 
            this.gxfs01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs01.FormattingEnabled = true;
            this.gxfs01.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs01.Location = new System.Drawing.Point(78, 17);
            this.gxfs01.Name = "gxfs01";
            this.gxfs01.Size = new System.Drawing.Size(58, 20);
            this.gxfs01.TabIndex = 211;
            // 
            // cmbs07
            // 
            this.cmbs07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs07.FormattingEnabled = true;
            this.cmbs07.Location = new System.Drawing.Point(580, 74);
            this.cmbs07.Name = "cmbs07";
            this.cmbs07.Size = new System.Drawing.Size(98, 20);
            this.cmbs07.TabIndex = 209;
            // 
            // cmbs04
            // 
            this.cmbs04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs04.FormattingEnabled = true;
            this.cmbs04.Location = new System.Drawing.Point(580, 47);
            this.cmbs04.Name = "cmbs04";
            this.cmbs04.Size = new System.Drawing.Size(98, 20);
            this.cmbs04.TabIndex = 208;
            // 
            // cmbs14
            // 
            this.cmbs14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs14.FormattingEnabled = true;
            this.cmbs14.Location = new System.Drawing.Point(580, 101);
            this.cmbs14.Name = "cmbs14";
            this.cmbs14.Size = new System.Drawing.Size(98, 20);
            this.cmbs14.TabIndex = 207;
            // 
            // cmbs11
            // 
            this.cmbs11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs11.FormattingEnabled = true;
            this.cmbs11.Location = new System.Drawing.Point(803, 74);
            this.cmbs11.Name = "cmbs11";
            this.cmbs11.Size = new System.Drawing.Size(98, 20);
            this.cmbs11.TabIndex = 206;
            // 
            // cmbs06
            // 
            this.cmbs06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs06.FormattingEnabled = true;
            this.cmbs06.Location = new System.Drawing.Point(359, 74);
            this.cmbs06.Name = "cmbs06";
            this.cmbs06.Size = new System.Drawing.Size(98, 20);
            this.cmbs06.TabIndex = 205;
            // 
            // lblz1
            // 
            this.lblz1.AutoSize = true;
            this.lblz1.Location = new System.Drawing.Point(690, 78);
            this.lblz1.Name = "lblz1";
            this.lblz1.Size = new System.Drawing.Size(53, 12);
            this.lblz1.TabIndex = 182;
            this.lblz1.Text = "自定义一";
            // 
            // cmbs03
            // 
            this.cmbs03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs03.FormattingEnabled = true;
            this.cmbs03.Location = new System.Drawing.Point(359, 47);
            this.cmbs03.Name = "cmbs03";
            this.cmbs03.Size = new System.Drawing.Size(98, 20);
            this.cmbs03.TabIndex = 204;
            // 
            // gxfs11
            // 
            this.gxfs11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs11.FormattingEnabled = true;
            this.gxfs11.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs11.Location = new System.Drawing.Point(744, 74);
            this.gxfs11.Name = "gxfs11";
            this.gxfs11.Size = new System.Drawing.Size(58, 20);
            this.gxfs11.TabIndex = 183;
            // 
            // lblz5
            // 
            this.lblz5.AutoSize = true;
            this.lblz5.Location = new System.Drawing.Point(690, 105);
            this.lblz5.Name = "lblz5";
            this.lblz5.Size = new System.Drawing.Size(53, 12);
            this.lblz5.TabIndex = 174;
            this.lblz5.Text = "自定义五";
            // 
            // cmbs05
            // 
            this.cmbs05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs05.FormattingEnabled = true;
            this.cmbs05.Location = new System.Drawing.Point(137, 74);
            this.cmbs05.Name = "cmbs05";
            this.cmbs05.Size = new System.Drawing.Size(98, 20);
            this.cmbs05.TabIndex = 201;
            // 
            // gxfs15
            // 
            this.gxfs15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs15.FormattingEnabled = true;
            this.gxfs15.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs15.Location = new System.Drawing.Point(744, 101);
            this.gxfs15.Name = "gxfs15";
            this.gxfs15.Size = new System.Drawing.Size(58, 20);
            this.gxfs15.TabIndex = 175;
            // 
            // cmbs02
            // 
            this.cmbs02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs02.FormattingEnabled = true;
            this.cmbs02.Location = new System.Drawing.Point(137, 47);
            this.cmbs02.Name = "cmbs02";
            this.cmbs02.Size = new System.Drawing.Size(98, 20);
            this.cmbs02.TabIndex = 200;
            // 
            // cmbs15
            // 
            this.cmbs15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs15.FormattingEnabled = true;
            this.cmbs15.Location = new System.Drawing.Point(803, 101);
            this.cmbs15.Name = "cmbs15";
            this.cmbs15.Size = new System.Drawing.Size(98, 20);
            this.cmbs15.TabIndex = 198;
            // 
            // lblz2
            // 
            this.lblz2.AutoSize = true;
            this.lblz2.Location = new System.Drawing.Point(10, 105);
            this.lblz2.Name = "lblz2";
            this.lblz2.Size = new System.Drawing.Size(53, 12);
            this.lblz2.TabIndex = 176;
            this.lblz2.Text = "自定义二";
            // 
            // gxfs07
            // 
            this.gxfs07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs07.FormattingEnabled = true;
            this.gxfs07.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs07.Location = new System.Drawing.Point(521, 74);
            this.gxfs07.Name = "gxfs07";
            this.gxfs07.Size = new System.Drawing.Size(58, 20);
            this.gxfs07.TabIndex = 197;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(467, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 196;
            this.label18.Text = "开 户 行";
            // 
            // cmbs13
            // 
            this.cmbs13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs13.FormattingEnabled = true;
            this.cmbs13.Location = new System.Drawing.Point(359, 101);
            this.cmbs13.Name = "cmbs13";
            this.cmbs13.Size = new System.Drawing.Size(98, 20);
            this.cmbs13.TabIndex = 203;
            // 
            // gxfs06
            // 
            this.gxfs06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs06.FormattingEnabled = true;
            this.gxfs06.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs06.Location = new System.Drawing.Point(300, 74);
            this.gxfs06.Name = "gxfs06";
            this.gxfs06.Size = new System.Drawing.Size(58, 20);
            this.gxfs06.TabIndex = 195;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(246, 78);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 12);
            this.label19.TabIndex = 194;
            this.label19.Text = "账 号";
            // 
            // gxfs12
            // 
            this.gxfs12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs12.FormattingEnabled = true;
            this.gxfs12.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs12.Location = new System.Drawing.Point(78, 101);
            this.gxfs12.Name = "gxfs12";
            this.gxfs12.Size = new System.Drawing.Size(58, 20);
            this.gxfs12.TabIndex = 177;
            // 
            // cmbs09
            // 
            this.cmbs09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs09.FormattingEnabled = true;
            this.cmbs09.Location = new System.Drawing.Point(803, 47);
            this.cmbs09.Name = "cmbs09";
            this.cmbs09.Size = new System.Drawing.Size(98, 20);
            this.cmbs09.TabIndex = 202;
            // 
            // cmbs12
            // 
            this.cmbs12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs12.FormattingEnabled = true;
            this.cmbs12.Location = new System.Drawing.Point(137, 101);
            this.cmbs12.Name = "cmbs12";
            this.cmbs12.Size = new System.Drawing.Size(98, 20);
            this.cmbs12.TabIndex = 199;
            // 
            // gxfs05
            // 
            this.gxfs05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs05.FormattingEnabled = true;
            this.gxfs05.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs05.Location = new System.Drawing.Point(78, 74);
            this.gxfs05.Name = "gxfs05";
            this.gxfs05.Size = new System.Drawing.Size(58, 20);
            this.gxfs05.TabIndex = 193;
            // 
            // lblz3
            // 
            this.lblz3.AutoSize = true;
            this.lblz3.Location = new System.Drawing.Point(246, 105);
            this.lblz3.Name = "lblz3";
            this.lblz3.Size = new System.Drawing.Size(53, 12);
            this.lblz3.TabIndex = 180;
            this.lblz3.Text = "自定义三";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(690, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 178;
            this.label11.Text = "备注";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 78);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 12);
            this.label20.TabIndex = 192;
            this.label20.Text = "户 名";
            // 
            // gxfs13
            // 
            this.gxfs13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs13.FormattingEnabled = true;
            this.gxfs13.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs13.Location = new System.Drawing.Point(300, 101);
            this.gxfs13.Name = "gxfs13";
            this.gxfs13.Size = new System.Drawing.Size(58, 20);
            this.gxfs13.TabIndex = 181;
            // 
            // gxfs09
            // 
            this.gxfs09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs09.FormattingEnabled = true;
            this.gxfs09.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs09.Location = new System.Drawing.Point(744, 47);
            this.gxfs09.Name = "gxfs09";
            this.gxfs09.Size = new System.Drawing.Size(58, 20);
            this.gxfs09.TabIndex = 179;
            // 
            // gxfs04
            // 
            this.gxfs04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs04.FormattingEnabled = true;
            this.gxfs04.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs04.Location = new System.Drawing.Point(521, 47);
            this.gxfs04.Name = "gxfs04";
            this.gxfs04.Size = new System.Drawing.Size(58, 20);
            this.gxfs04.TabIndex = 191;
            // 
            // lblz4
            // 
            this.lblz4.AutoSize = true;
            this.lblz4.Location = new System.Drawing.Point(467, 105);
            this.lblz4.Name = "lblz4";
            this.lblz4.Size = new System.Drawing.Size(53, 12);
            this.lblz4.TabIndex = 184;
            this.lblz4.Text = "自定义四";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(467, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 190;
            this.label14.Text = "联系电话";
            // 
            // gxfs14
            // 
            this.gxfs14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs14.FormattingEnabled = true;
            this.gxfs14.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs14.Location = new System.Drawing.Point(521, 101);
            this.gxfs14.Name = "gxfs14";
            this.gxfs14.Size = new System.Drawing.Size(58, 20);
            this.gxfs14.TabIndex = 185;
            // 
            // gxfs03
            // 
            this.gxfs03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs03.FormattingEnabled = true;
            this.gxfs03.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs03.Location = new System.Drawing.Point(300, 47);
            this.gxfs03.Name = "gxfs03";
            this.gxfs03.Size = new System.Drawing.Size(58, 20);
            this.gxfs03.TabIndex = 189;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(246, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 188;
            this.label15.Text = "联系地址";
            // 
            // gxfs02
            // 
            this.gxfs02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs02.FormattingEnabled = true;
            this.gxfs02.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs02.Location = new System.Drawing.Point(78, 47);
            this.gxfs02.Name = "gxfs02";
            this.gxfs02.Size = new System.Drawing.Size(58, 20);
            this.gxfs02.TabIndex = 187;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 186;
            this.label16.Text = "证件号码";
            // 
            // lkgj
            // 
            this.lkgj.AutoSize = true;
            this.lkgj.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkgj.Location = new System.Drawing.Point(687, 22);
            this.lkgj.Name = "lkgj";
            this.lkgj.Size = new System.Drawing.Size(89, 12);
            this.lkgj.TabIndex = 162;
            this.lkgj.TabStop = true;
            this.lkgj.Text = "【高级查找】↓";
            this.lkgj.Click += new System.EventHandler(this.lkgj_Click);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_search.Location = new System.Drawing.Point(786, 17);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(114, 23);
            this.btn_search.TabIndex = 2;
            this.btn_search.Text = "←按条件查询(&S)";
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtKeywords
            // 
            this.txtKeywords.Location = new System.Drawing.Point(441, 18);
            this.txtKeywords.Name = "txtKeywords";
            this.txtKeywords.Size = new System.Drawing.Size(237, 21);
            this.txtKeywords.TabIndex = 1;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(363, 22);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(77, 12);
            this.lblSearch.TabIndex = 4;
            this.lblSearch.Text = "查询关键字：";
            // 
            // TSxm
            // 
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDc,
            this.tsbDY,
            this.tsbExit});
            this.TSxm.Location = new System.Drawing.Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new System.Drawing.Size(924, 25);
            this.TSxm.TabIndex = 11;
            // 
            // tsbDc
            // 
            this.tsbDc.Image = ((System.Drawing.Image)(resources.GetObject("tsbDc.Image")));
            this.tsbDc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDc.Name = "tsbDc";
            this.tsbDc.Size = new System.Drawing.Size(67, 22);
            this.tsbDc.Text = "导出(&E)";
            this.tsbDc.Click += new System.EventHandler(this.tsbDc_Click);
            // 
            // tsbDY
            // 
            this.tsbDY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrinDanLb01,
            this.printdanlb01b,
            this.printdan01,
            this.printdan01b,
            this.printdan02,
            this.printdan02b,
            this.printdan03,
            this.printdan03b,
            this.printdan04,
            this.printdan04b,
            this.printdan05,
            this.printdan05b,
            this.printdanZ1,
            this.printdanZ2,
            this.printdanZ3,
            this.toolStripMenuItem1,
            this.p自定义纸张设置ToolStripMenuItem});
            this.tsbDY.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.tsbDY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new System.Drawing.Size(100, 22);
            this.tsbDY.Text = "打印单据(&P)";
            this.tsbDY.Visible = false;
            // 
            // tsbPrinDanLb01
            // 
            this.tsbPrinDanLb01.Name = "tsbPrinDanLb01";
            this.tsbPrinDanLb01.Size = new System.Drawing.Size(263, 22);
            this.tsbPrinDanLb01.Text = "&1.打印方案一(A4纸)仅数量";
            // 
            // printdanlb01b
            // 
            this.printdanlb01b.Name = "printdanlb01b";
            this.printdanlb01b.Size = new System.Drawing.Size(263, 22);
            this.printdanlb01b.Text = "&2.打印方案二(A4纸)";
            // 
            // printdan01
            // 
            this.printdan01.Name = "printdan01";
            this.printdan01.Size = new System.Drawing.Size(263, 22);
            this.printdan01.Text = "&1.打印方案一(A4纸)";
            this.printdan01.Visible = false;
            // 
            // printdan01b
            // 
            this.printdan01b.Name = "printdan01b";
            this.printdan01b.Size = new System.Drawing.Size(263, 22);
            this.printdan01b.Text = "&2.打印方案二(A4纸)仅数量";
            this.printdan01b.Visible = false;
            // 
            // printdan02
            // 
            this.printdan02.Name = "printdan02";
            this.printdan02.Size = new System.Drawing.Size(263, 22);
            this.printdan02.Text = "&3.打印方案三(240x140毫米)";
            this.printdan02.Visible = false;
            // 
            // printdan02b
            // 
            this.printdan02b.Name = "printdan02b";
            this.printdan02b.Size = new System.Drawing.Size(263, 22);
            this.printdan02b.Text = "&4.打印方案四(240x140毫米)仅数量";
            this.printdan02b.Visible = false;
            // 
            // printdan03
            // 
            this.printdan03.Name = "printdan03";
            this.printdan03.Size = new System.Drawing.Size(263, 22);
            this.printdan03.Text = "&5.打印方案五(240x93毫米)";
            this.printdan03.Visible = false;
            // 
            // printdan03b
            // 
            this.printdan03b.Name = "printdan03b";
            this.printdan03b.Size = new System.Drawing.Size(263, 22);
            this.printdan03b.Text = "&6.打印方案六(240x93毫米)仅数量";
            this.printdan03b.Visible = false;
            // 
            // printdan04
            // 
            this.printdan04.Name = "printdan04";
            this.printdan04.Size = new System.Drawing.Size(263, 22);
            this.printdan04.Text = "&7.打印方案七(240x280毫米)";
            this.printdan04.Visible = false;
            // 
            // printdan04b
            // 
            this.printdan04b.Name = "printdan04b";
            this.printdan04b.Size = new System.Drawing.Size(263, 22);
            this.printdan04b.Text = "&8.打印方案八(240x280毫米)仅数量";
            this.printdan04b.Visible = false;
            // 
            // printdan05
            // 
            this.printdan05.Name = "printdan05";
            this.printdan05.Size = new System.Drawing.Size(263, 22);
            this.printdan05.Text = "&9.打印方案九(210x140毫米)";
            this.printdan05.Visible = false;
            // 
            // printdan05b
            // 
            this.printdan05b.Name = "printdan05b";
            this.printdan05b.Size = new System.Drawing.Size(263, 22);
            this.printdan05b.Text = "&B.打印方案十(210x140毫米)仅数量";
            this.printdan05b.Visible = false;
            // 
            // printdanZ1
            // 
            this.printdanZ1.Name = "printdanZ1";
            this.printdanZ1.Size = new System.Drawing.Size(263, 22);
            this.printdanZ1.Text = "&X.打印方案一(自定义)";
            this.printdanZ1.Visible = false;
            // 
            // printdanZ2
            // 
            this.printdanZ2.Name = "printdanZ2";
            this.printdanZ2.Size = new System.Drawing.Size(263, 22);
            this.printdanZ2.Text = "&Y.打印方案二(自定义)";
            this.printdanZ2.Visible = false;
            // 
            // printdanZ3
            // 
            this.printdanZ3.Name = "printdanZ3";
            this.printdanZ3.Size = new System.Drawing.Size(263, 22);
            this.printdanZ3.Text = "&Z.打印方案三(自定义)";
            this.printdanZ3.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(260, 6);
            // 
            // p自定义纸张设置ToolStripMenuItem
            // 
            this.p自定义纸张设置ToolStripMenuItem.Name = "p自定义纸张设置ToolStripMenuItem";
            this.p自定义纸张设置ToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.p自定义纸张设置ToolStripMenuItem.Text = "&P.自定义纸张设置工具";
            // 
            // tsbExit
            // 
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(68, 22);
            this.tsbExit.Text = "关闭(&X)";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztlLbl01,
            this.ztlLbl02,
            this.ztlLbl03,
            this.ztlLbl04,
            this.ztlLbl05});
            this.ztl.Location = new System.Drawing.Point(0, 440);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(924, 22);
            this.ztl.TabIndex = 14;
            // 
            // ztlLbl01
            // 
            this.ztlLbl01.Name = "ztlLbl01";
            this.ztlLbl01.Size = new System.Drawing.Size(454, 17);
            this.ztlLbl01.Spring = true;
            this.ztlLbl01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ztlLbl02
            // 
            this.ztlLbl02.Name = "ztlLbl02";
            this.ztlLbl02.Size = new System.Drawing.Size(454, 17);
            this.ztlLbl02.Spring = true;
            // 
            // ztlLbl03
            // 
            this.ztlLbl03.Name = "ztlLbl03";
            this.ztlLbl03.Size = new System.Drawing.Size(0, 17);
            // 
            // ztlLbl04
            // 
            this.ztlLbl04.Name = "ztlLbl04";
            this.ztlLbl04.Size = new System.Drawing.Size(0, 17);
            // 
            // ztlLbl05
            // 
            this.ztlLbl05.Name = "ztlLbl05";
            this.ztlLbl05.Size = new System.Drawing.Size(0, 17);
            // 
            // dgv
            // 
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.s01,
            this.d01,
            this.s02,
            this.s03,
            this.s04,
            this.s05,
            this.s06,
            this.s07,
            this.s08,
            this.s10,
            this.s11,
            this.s12,
            this.s13,
            this.s14,
            this.s15,
            this.s09});
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new System.Drawing.Point(7, 161);
            this.dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgv.MergeColumnNames")));
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 30;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(909, 273);
            this.dgv.TabIndex = 13;
            this.dgv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgv_SortCompare);
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.dgv.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgv_RowsAdded);
            // 
            // chk
            // 
            this.chk.HeaderText = "全选";
            this.chk.Name = "chk";
            this.chk.Width = 38;
            // 
            // s01
            // 
            this.s01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s01.HeaderText = "客户名称";
            this.s01.MinimumWidth = 120;
            this.s01.Name = "s01";
            this.s01.ReadOnly = true;
            this.s01.Width = 120;
            // 
            // d01
            // 
            this.d01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.d01.DefaultCellStyle = dataGridViewCellStyle3;
            this.d01.HeaderText = "本金余额";
            this.d01.Name = "d01";
            this.d01.ReadOnly = true;
            this.d01.Width = 78;
            // 
            // s02
            // 
            this.s02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s02.HeaderText = "证件号码";
            this.s02.MinimumWidth = 120;
            this.s02.Name = "s02";
            this.s02.ReadOnly = true;
            this.s02.Width = 120;
            // 
            // s03
            // 
            this.s03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s03.HeaderText = "联系地址";
            this.s03.Name = "s03";
            this.s03.ReadOnly = true;
            this.s03.Width = 78;
            // 
            // s04
            // 
            this.s04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.s04.DefaultCellStyle = dataGridViewCellStyle4;
            this.s04.HeaderText = "联系电话";
            this.s04.Name = "s04";
            this.s04.ReadOnly = true;
            this.s04.Width = 78;
            // 
            // s05
            // 
            this.s05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s05.HeaderText = "户名";
            this.s05.Name = "s05";
            this.s05.ReadOnly = true;
            this.s05.Width = 54;
            // 
            // s06
            // 
            this.s06.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s06.HeaderText = "账号";
            this.s06.Name = "s06";
            this.s06.ReadOnly = true;
            this.s06.Width = 54;
            // 
            // s07
            // 
            this.s07.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s07.HeaderText = "开户行";
            this.s07.Name = "s07";
            this.s07.ReadOnly = true;
            this.s07.Width = 66;
            // 
            // s08
            // 
            this.s08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.s08.DefaultCellStyle = dataGridViewCellStyle5;
            this.s08.HeaderText = "s08";
            this.s08.Name = "s08";
            this.s08.Visible = false;
            this.s08.Width = 48;
            // 
            // s10
            // 
            this.s10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s10.HeaderText = "s10";
            this.s10.Name = "s10";
            this.s10.ReadOnly = true;
            this.s10.Visible = false;
            this.s10.Width = 48;
            // 
            // s11
            // 
            this.s11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s11.HeaderText = "自定义一";
            this.s11.Name = "s11";
            this.s11.ReadOnly = true;
            this.s11.Width = 78;
            // 
            // s12
            // 
            this.s12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s12.HeaderText = "自定义二";
            this.s12.Name = "s12";
            this.s12.ReadOnly = true;
            this.s12.Width = 78;
            // 
            // s13
            // 
            this.s13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s13.HeaderText = "自定义三";
            this.s13.Name = "s13";
            this.s13.ReadOnly = true;
            this.s13.Width = 78;
            // 
            // s14
            // 
            this.s14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s14.HeaderText = "自定义四";
            this.s14.Name = "s14";
            this.s14.ReadOnly = true;
            this.s14.Width = 78;
            // 
            // s15
            // 
            this.s15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s15.HeaderText = "自定义五";
            this.s15.Name = "s15";
            this.s15.ReadOnly = true;
            this.s15.Width = 78;
            // 
            // s09
            // 
            this.s09.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.s09.DefaultCellStyle = dataGridViewCellStyle6;
            this.s09.HeaderText = "备注信息";
            this.s09.Name = "s09";
            this.s09.ReadOnly = true;
            this.s09.Width = 78;
            // 
            // FrmRptDcBjyeHzb
            // 
            this.AcceptButton = this.btn_search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 462);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.gpFind);
            this.Controls.Add(this.TSxm);
            this.Name = "FrmRptDcBjyeHzb";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "贷出本金余额查询";
            this.Load += new System.EventHandler(this.FrmRptDcBjyeHzb_Load);
            this.gpFind.ResumeLayout(false);
            this.gpFind.PerformLayout();
            this.TSxm.ResumeLayout(false);
            this.TSxm.PerformLayout();
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gpFind;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.TextBox txtKeywords;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.ToolStrip TSxm;
        private System.Windows.Forms.ToolStripDropDownButton tsbDY;
        private System.Windows.Forms.ToolStripMenuItem tsbPrinDanLb01;
        private System.Windows.Forms.ToolStripMenuItem printdanlb01b;
        private System.Windows.Forms.ToolStripMenuItem printdan01;
        private System.Windows.Forms.ToolStripMenuItem printdan01b;
        private System.Windows.Forms.ToolStripMenuItem printdan02;
        private System.Windows.Forms.ToolStripMenuItem printdan02b;
        private System.Windows.Forms.ToolStripMenuItem printdan03;
        private System.Windows.Forms.ToolStripMenuItem printdan03b;
        private System.Windows.Forms.ToolStripMenuItem printdan04;
        private System.Windows.Forms.ToolStripMenuItem printdan04b;
        private System.Windows.Forms.ToolStripMenuItem printdan05;
        private System.Windows.Forms.ToolStripMenuItem printdan05b;
        private System.Windows.Forms.ToolStripMenuItem printdanZ1;
        private System.Windows.Forms.ToolStripMenuItem printdanZ2;
        private System.Windows.Forms.ToolStripMenuItem printdanZ3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem p自定义纸张设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private RowMergeView dgv;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel ztlLbl01;
        private System.Windows.Forms.ToolStripStatusLabel ztlLbl02;
        private System.Windows.Forms.ToolStripStatusLabel ztlLbl03;
        private System.Windows.Forms.ToolStripStatusLabel ztlLbl04;
        private System.Windows.Forms.ToolStripStatusLabel ztlLbl05;
        private System.Windows.Forms.ToolStripButton tsbDc;
        private System.Windows.Forms.LinkLabel lkgj;
        private System.Windows.Forms.ComboBox cmbs07;
        private System.Windows.Forms.ComboBox cmbs04;
        private System.Windows.Forms.ComboBox cmbs06;
        private System.Windows.Forms.ComboBox cmbs03;
        private System.Windows.Forms.ComboBox cmbs05;
        private System.Windows.Forms.ComboBox cmbs02;
        private System.Windows.Forms.ComboBox gxfs07;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox gxfs06;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox gxfs05;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox gxfs04;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox gxfs03;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox gxfs02;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbs14;
        private System.Windows.Forms.ComboBox cmbs11;
        private System.Windows.Forms.ComboBox cmbs13;
        private System.Windows.Forms.ComboBox cmbs09;
        private System.Windows.Forms.ComboBox cmbs12;
        private System.Windows.Forms.ComboBox cmbs15;
        private System.Windows.Forms.ComboBox gxfs14;
        private System.Windows.Forms.Label lblz4;
        private System.Windows.Forms.ComboBox gxfs11;
        private System.Windows.Forms.Label lblz1;
        private System.Windows.Forms.ComboBox gxfs13;
        private System.Windows.Forms.Label lblz3;
        private System.Windows.Forms.ComboBox gxfs09;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox gxfs12;
        private System.Windows.Forms.Label lblz2;
        private System.Windows.Forms.ComboBox gxfs15;
        private System.Windows.Forms.Label lblz5;
        private System.Windows.Forms.ComboBox cmbs01;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox gxfs01;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn s01;
        private System.Windows.Forms.DataGridViewTextBoxColumn d01;
        private System.Windows.Forms.DataGridViewTextBoxColumn s02;
        private System.Windows.Forms.DataGridViewTextBoxColumn s03;
        private System.Windows.Forms.DataGridViewTextBoxColumn s04;
        private System.Windows.Forms.DataGridViewTextBoxColumn s05;
        private System.Windows.Forms.DataGridViewTextBoxColumn s06;
        private System.Windows.Forms.DataGridViewTextBoxColumn s07;
        private System.Windows.Forms.DataGridViewTextBoxColumn s08;
        private System.Windows.Forms.DataGridViewTextBoxColumn s10;
        private System.Windows.Forms.DataGridViewTextBoxColumn s11;
        private System.Windows.Forms.DataGridViewTextBoxColumn s12;
        private System.Windows.Forms.DataGridViewTextBoxColumn s13;
        private System.Windows.Forms.DataGridViewTextBoxColumn s14;
        private System.Windows.Forms.DataGridViewTextBoxColumn s15;
        private System.Windows.Forms.DataGridViewTextBoxColumn s09;
    }
}
