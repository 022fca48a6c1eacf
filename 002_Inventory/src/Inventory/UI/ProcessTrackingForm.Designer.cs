namespace Inventory.UI
{
    partial class ProcessTrackingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessTrackingForm));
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
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbDY = new System.Windows.Forms.ToolStripButton();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.gp = new System.Windows.Forms.GroupBox();
            this.btn_Select = new System.Windows.Forms.Button();
            this.cmbgxdj = new System.Windows.Forms.ComboBox();
            this.cmbjjgz = new System.Windows.Forms.ComboBox();
            this.cmbgg = new System.Windows.Forms.ComboBox();
            this.cmbbm = new System.Windows.Forms.ComboBox();
            this.cmbpm = new System.Windows.Forms.ComboBox();
            this.cmbwwcsl = new System.Windows.Forms.ComboBox();
            this.cmbywcsl = new System.Windows.Forms.ComboBox();
            this.cmbjhsl = new System.Windows.Forms.ComboBox();
            this.cmbscdh = new System.Windows.Forms.ComboBox();
            this.cmbdjfz = new System.Windows.Forms.ComboBox();
            this.cmbysdh = new System.Windows.Forms.ComboBox();
            this.gxfwwcsl = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.gxfywcsl = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.gxfjhsl = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.gxfjjgz = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.gxfgxdj = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.gxfjbr = new System.Windows.Forms.ComboBox();
            this.cmbjbr = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.gxfjdr = new System.Windows.Forms.ComboBox();
            this.cmbjdr = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.gxfshr = new System.Windows.Forms.ComboBox();
            this.cmbshr = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.gxfdjfz = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.gxfysdh = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.gxfzdr = new System.Windows.Forms.ComboBox();
            this.cmbzdr = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.gxfgr = new System.Windows.Forms.ComboBox();
            this.cmbgr = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.gxfgx = new System.Windows.Forms.ComboBox();
            this.cmbgx = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.gxfgxshr = new System.Windows.Forms.ComboBox();
            this.cmbgxshr = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.gxfddkh = new System.Windows.Forms.ComboBox();
            this.gxfscdh = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbddkh = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lkgj = new System.Windows.Forms.LinkLabel();
            this.gxfbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gxfdw = new System.Windows.Forms.ComboBox();
            this.cmbdw = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.gxfgg = new System.Windows.Forms.ComboBox();
            this.gxfscbm = new System.Windows.Forms.ComboBox();
            this.gxfpm = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbscbm = new System.Windows.Forms.ComboBox();
            this.LblS08cz = new System.Windows.Forms.Label();
            this.LblS07cz = new System.Windows.Forms.Label();
            this.cmbSearch = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.btSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tcmenu_copy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Showpic = new System.Windows.Forms.ToolStripMenuItem();
            this.Dgv = new Inventory.UI.RowMergeView();
            this.scdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xdrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddkh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gxmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jhsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ywcsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gxdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jjgz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wwcsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bhgsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hgl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jbr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djfz = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDY,
            this.tsbDC,
            this.tsbFH});
            this.TSxm.Location = new System.Drawing.Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new System.Drawing.Size(919, 25);
            this.TSxm.TabIndex = 9;
            // 
            // tsbDY
            // 
            this.tsbDY.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.tsbDY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new System.Drawing.Size(67, 22);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new System.EventHandler(this.tsbDY_Click);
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
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztl_lbl1});
            this.ztl.Location = new System.Drawing.Point(0, 545);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(919, 22);
            this.ztl.TabIndex = 11;
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ztl_lbl1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(904, 17);
            this.ztl_lbl1.Spring = true;
            // 
            // gp
            // 
            this.gp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gp.Controls.Add(this.btn_Select);
            this.gp.Controls.Add(this.cmbgxdj);
            this.gp.Controls.Add(this.cmbjjgz);
            this.gp.Controls.Add(this.cmbgg);
            this.gp.Controls.Add(this.cmbbm);
            this.gp.Controls.Add(this.cmbpm);
            this.gp.Controls.Add(this.cmbwwcsl);
            this.gp.Controls.Add(this.cmbywcsl);
            this.gp.Controls.Add(this.cmbjhsl);
            this.gp.Controls.Add(this.cmbscdh);
            this.gp.Controls.Add(this.cmbdjfz);
            this.gp.Controls.Add(this.cmbysdh);
            this.gp.Controls.Add(this.gxfwwcsl);
            this.gp.Controls.Add(this.label26);
            this.gp.Controls.Add(this.gxfywcsl);
            this.gp.Controls.Add(this.label25);
            this.gp.Controls.Add(this.gxfjhsl);
            this.gp.Controls.Add(this.label24);
            this.gp.Controls.Add(this.gxfjjgz);
            this.gp.Controls.Add(this.label23);
            this.gp.Controls.Add(this.gxfgxdj);
            this.gp.Controls.Add(this.label14);
            this.gp.Controls.Add(this.gxfjbr);
            this.gp.Controls.Add(this.cmbjbr);
            this.gp.Controls.Add(this.label20);
            this.gp.Controls.Add(this.gxfjdr);
            this.gp.Controls.Add(this.cmbjdr);
            this.gp.Controls.Add(this.label19);
            this.gp.Controls.Add(this.gxfshr);
            this.gp.Controls.Add(this.cmbshr);
            this.gp.Controls.Add(this.label18);
            this.gp.Controls.Add(this.gxfdjfz);
            this.gp.Controls.Add(this.label17);
            this.gp.Controls.Add(this.gxfysdh);
            this.gp.Controls.Add(this.label16);
            this.gp.Controls.Add(this.gxfzdr);
            this.gp.Controls.Add(this.cmbzdr);
            this.gp.Controls.Add(this.label15);
            this.gp.Controls.Add(this.gxfgr);
            this.gp.Controls.Add(this.cmbgr);
            this.gp.Controls.Add(this.label12);
            this.gp.Controls.Add(this.gxfgx);
            this.gp.Controls.Add(this.cmbgx);
            this.gp.Controls.Add(this.label13);
            this.gp.Controls.Add(this.gxfgxshr);
            this.gp.Controls.Add(this.cmbgxshr);
            this.gp.Controls.Add(this.label10);
            this.gp.Controls.Add(this.gxfddkh);
            this.gp.Controls.Add(this.gxfscdh);
            this.gp.Controls.Add(this.label8);
            this.gp.Controls.Add(this.cmbddkh);
            this.gp.Controls.Add(this.label9);
            this.gp.Controls.Add(this.lkgj);
            this.gp.Controls.Add(this.gxfbm);
            this.gp.Controls.Add(this.label3);
            this.gp.Controls.Add(this.gxfdw);
            this.gp.Controls.Add(this.cmbdw);
            this.gp.Controls.Add(this.label6);
            this.gp.Controls.Add(this.gxfgg);
            this.gp.Controls.Add(this.gxfscbm);
            this.gp.Controls.Add(this.gxfpm);
            this.gp.Controls.Add(this.label4);
            this.gp.Controls.Add(this.cmbscbm);
            this.gp.Controls.Add(this.LblS08cz);
            this.gp.Controls.Add(this.LblS07cz);
            this.gp.Controls.Add(this.cmbSearch);
            this.gp.Controls.Add(this.label2);
            this.gp.Controls.Add(this.dtTo);
            this.gp.Controls.Add(this.dtFrom);
            this.gp.Controls.Add(this.label5);
            this.gp.Controls.Add(this.btSearch);
            this.gp.Controls.Add(this.label1);
            this.gp.ForeColor = System.Drawing.Color.Black;
            this.gp.Location = new System.Drawing.Point(6, 32);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(906, 204);
            this.gp.TabIndex = 14;
            this.gp.TabStop = false;
            this.gp.Text = "温馨提示：请输入您需要的查询条件，然后点击右侧的查找按钮即可";
            // 
            // btn_Select
            // 
            this.btn_Select.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select.Location = new System.Drawing.Point(392, 46);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(43, 20);
            this.btn_Select.TabIndex = 1006;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // cmbgxdj
            // 
            this.cmbgxdj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbgxdj.FormattingEnabled = true;
            this.cmbgxdj.Location = new System.Drawing.Point(792, 149);
            this.cmbgxdj.Name = "cmbgxdj";
            this.cmbgxdj.Size = new System.Drawing.Size(107, 20);
            this.cmbgxdj.TabIndex = 232;
            // 
            // cmbjjgz
            // 
            this.cmbjjgz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbjjgz.FormattingEnabled = true;
            this.cmbjjgz.Location = new System.Drawing.Point(792, 175);
            this.cmbjjgz.Name = "cmbjjgz";
            this.cmbjjgz.Size = new System.Drawing.Size(107, 20);
            this.cmbjjgz.TabIndex = 231;
            // 
            // cmbgg
            // 
            this.cmbgg.FormattingEnabled = true;
            this.cmbgg.Location = new System.Drawing.Point(792, 46);
            this.cmbgg.Name = "cmbgg";
            this.cmbgg.Size = new System.Drawing.Size(107, 20);
            this.cmbgg.TabIndex = 230;
            // 
            // cmbbm
            // 
            this.cmbbm.FormattingEnabled = true;
            this.cmbbm.Location = new System.Drawing.Point(559, 46);
            this.cmbbm.Name = "cmbbm";
            this.cmbbm.Size = new System.Drawing.Size(107, 20);
            this.cmbbm.TabIndex = 228;
            // 
            // cmbpm
            // 
            this.cmbpm.FormattingEnabled = true;
            this.cmbpm.Location = new System.Drawing.Point(559, 72);
            this.cmbpm.Name = "cmbpm";
            this.cmbpm.Size = new System.Drawing.Size(107, 20);
            this.cmbpm.TabIndex = 227;
            // 
            // cmbwwcsl
            // 
            this.cmbwwcsl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbwwcsl.FormattingEnabled = true;
            this.cmbwwcsl.Location = new System.Drawing.Point(559, 149);
            this.cmbwwcsl.Name = "cmbwwcsl";
            this.cmbwwcsl.Size = new System.Drawing.Size(107, 20);
            this.cmbwwcsl.TabIndex = 226;
            // 
            // cmbywcsl
            // 
            this.cmbywcsl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbywcsl.FormattingEnabled = true;
            this.cmbywcsl.Location = new System.Drawing.Point(559, 124);
            this.cmbywcsl.Name = "cmbywcsl";
            this.cmbywcsl.Size = new System.Drawing.Size(107, 20);
            this.cmbywcsl.TabIndex = 225;
            // 
            // cmbjhsl
            // 
            this.cmbjhsl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbjhsl.FormattingEnabled = true;
            this.cmbjhsl.Location = new System.Drawing.Point(559, 98);
            this.cmbjhsl.Name = "cmbjhsl";
            this.cmbjhsl.Size = new System.Drawing.Size(107, 20);
            this.cmbjhsl.TabIndex = 224;
            // 
            // cmbscdh
            // 
            this.cmbscdh.FormattingEnabled = true;
            this.cmbscdh.Location = new System.Drawing.Point(117, 98);
            this.cmbscdh.Name = "cmbscdh";
            this.cmbscdh.Size = new System.Drawing.Size(138, 20);
            this.cmbscdh.TabIndex = 223;
            // 
            // cmbdjfz
            // 
            this.cmbdjfz.FormattingEnabled = true;
            this.cmbdjfz.Location = new System.Drawing.Point(117, 150);
            this.cmbdjfz.Name = "cmbdjfz";
            this.cmbdjfz.Size = new System.Drawing.Size(138, 20);
            this.cmbdjfz.TabIndex = 222;
            // 
            // cmbysdh
            // 
            this.cmbysdh.FormattingEnabled = true;
            this.cmbysdh.Location = new System.Drawing.Point(117, 124);
            this.cmbysdh.Name = "cmbysdh";
            this.cmbysdh.Size = new System.Drawing.Size(138, 20);
            this.cmbysdh.TabIndex = 221;
            // 
            // gxfwwcsl
            // 
            this.gxfwwcsl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfwwcsl.FormattingEnabled = true;
            this.gxfwwcsl.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfwwcsl.Location = new System.Drawing.Point(494, 149);
            this.gxfwwcsl.Name = "gxfwwcsl";
            this.gxfwwcsl.Size = new System.Drawing.Size(62, 20);
            this.gxfwwcsl.TabIndex = 219;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(438, 153);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 218;
            this.label26.Text = "未完成数";
            // 
            // gxfywcsl
            // 
            this.gxfywcsl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfywcsl.FormattingEnabled = true;
            this.gxfywcsl.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfywcsl.Location = new System.Drawing.Point(494, 123);
            this.gxfywcsl.Name = "gxfywcsl";
            this.gxfywcsl.Size = new System.Drawing.Size(62, 20);
            this.gxfywcsl.TabIndex = 216;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(438, 127);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 215;
            this.label25.Text = "已完成数";
            // 
            // gxfjhsl
            // 
            this.gxfjhsl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfjhsl.FormattingEnabled = true;
            this.gxfjhsl.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfjhsl.Location = new System.Drawing.Point(494, 98);
            this.gxfjhsl.Name = "gxfjhsl";
            this.gxfjhsl.Size = new System.Drawing.Size(62, 20);
            this.gxfjhsl.TabIndex = 213;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(437, 102);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 212;
            this.label24.Text = "计划数量";
            // 
            // gxfjjgz
            // 
            this.gxfjjgz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfjjgz.FormattingEnabled = true;
            this.gxfjjgz.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfjjgz.Location = new System.Drawing.Point(729, 175);
            this.gxfjjgz.Name = "gxfjjgz";
            this.gxfjjgz.Size = new System.Drawing.Size(62, 20);
            this.gxfjjgz.TabIndex = 210;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(672, 179);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 209;
            this.label23.Text = "计件工资";
            // 
            // gxfgxdj
            // 
            this.gxfgxdj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfgxdj.FormattingEnabled = true;
            this.gxfgxdj.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfgxdj.Location = new System.Drawing.Point(729, 149);
            this.gxfgxdj.Name = "gxfgxdj";
            this.gxfgxdj.Size = new System.Drawing.Size(62, 20);
            this.gxfgxdj.TabIndex = 207;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(672, 153);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 206;
            this.label14.Text = "不合格数";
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
            this.gxfjbr.Location = new System.Drawing.Point(299, 99);
            this.gxfjbr.Name = "gxfjbr";
            this.gxfjbr.Size = new System.Drawing.Size(62, 20);
            this.gxfjbr.TabIndex = 200;
            // 
            // cmbjbr
            // 
            this.cmbjbr.FormattingEnabled = true;
            this.cmbjbr.Location = new System.Drawing.Point(363, 99);
            this.cmbjbr.Name = "cmbjbr";
            this.cmbjbr.Size = new System.Drawing.Size(72, 20);
            this.cmbjbr.TabIndex = 199;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(256, 103);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 198;
            this.label20.Text = "经办人";
            // 
            // gxfjdr
            // 
            this.gxfjdr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfjdr.FormattingEnabled = true;
            this.gxfjdr.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfjdr.Location = new System.Drawing.Point(299, 176);
            this.gxfjdr.Name = "gxfjdr";
            this.gxfjdr.Size = new System.Drawing.Size(62, 20);
            this.gxfjdr.TabIndex = 197;
            // 
            // cmbjdr
            // 
            this.cmbjdr.FormattingEnabled = true;
            this.cmbjdr.Location = new System.Drawing.Point(363, 176);
            this.cmbjdr.Name = "cmbjdr";
            this.cmbjdr.Size = new System.Drawing.Size(72, 20);
            this.cmbjdr.TabIndex = 196;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(258, 180);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 195;
            this.label19.Text = "结单人";
            // 
            // gxfshr
            // 
            this.gxfshr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfshr.FormattingEnabled = true;
            this.gxfshr.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfshr.Location = new System.Drawing.Point(299, 151);
            this.gxfshr.Name = "gxfshr";
            this.gxfshr.Size = new System.Drawing.Size(62, 20);
            this.gxfshr.TabIndex = 194;
            // 
            // cmbshr
            // 
            this.cmbshr.FormattingEnabled = true;
            this.cmbshr.Location = new System.Drawing.Point(363, 151);
            this.cmbshr.Name = "cmbshr";
            this.cmbshr.Size = new System.Drawing.Size(72, 20);
            this.cmbshr.TabIndex = 193;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(256, 155);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 192;
            this.label18.Text = "审核人";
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
            this.gxfdjfz.Location = new System.Drawing.Point(55, 150);
            this.gxfdjfz.Name = "gxfdjfz";
            this.gxfdjfz.Size = new System.Drawing.Size(62, 20);
            this.gxfdjfz.TabIndex = 190;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 154);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 189;
            this.label17.Text = "单据附注";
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
            this.gxfysdh.Location = new System.Drawing.Point(55, 124);
            this.gxfysdh.Name = "gxfysdh";
            this.gxfysdh.Size = new System.Drawing.Size(62, 20);
            this.gxfysdh.TabIndex = 187;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 128);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 186;
            this.label16.Text = "原始单号";
            // 
            // gxfzdr
            // 
            this.gxfzdr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfzdr.FormattingEnabled = true;
            this.gxfzdr.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfzdr.Location = new System.Drawing.Point(299, 125);
            this.gxfzdr.Name = "gxfzdr";
            this.gxfzdr.Size = new System.Drawing.Size(62, 20);
            this.gxfzdr.TabIndex = 182;
            // 
            // cmbzdr
            // 
            this.cmbzdr.FormattingEnabled = true;
            this.cmbzdr.Location = new System.Drawing.Point(363, 125);
            this.cmbzdr.Name = "cmbzdr";
            this.cmbzdr.Size = new System.Drawing.Size(72, 20);
            this.cmbzdr.TabIndex = 181;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(256, 129);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 180;
            this.label15.Text = "制单人";
            // 
            // gxfgr
            // 
            this.gxfgr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfgr.FormattingEnabled = true;
            this.gxfgr.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfgr.Location = new System.Drawing.Point(729, 123);
            this.gxfgr.Name = "gxfgr";
            this.gxfgr.Size = new System.Drawing.Size(62, 20);
            this.gxfgr.TabIndex = 179;
            // 
            // cmbgr
            // 
            this.cmbgr.FormattingEnabled = true;
            this.cmbgr.Location = new System.Drawing.Point(793, 123);
            this.cmbgr.Name = "cmbgr";
            this.cmbgr.Size = new System.Drawing.Size(107, 20);
            this.cmbgr.TabIndex = 178;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(672, 127);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 177;
            this.label12.Text = "工人姓名";
            // 
            // gxfgx
            // 
            this.gxfgx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfgx.FormattingEnabled = true;
            this.gxfgx.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfgx.Location = new System.Drawing.Point(729, 97);
            this.gxfgx.Name = "gxfgx";
            this.gxfgx.Size = new System.Drawing.Size(62, 20);
            this.gxfgx.TabIndex = 176;
            // 
            // cmbgx
            // 
            this.cmbgx.FormattingEnabled = true;
            this.cmbgx.Location = new System.Drawing.Point(793, 97);
            this.cmbgx.Name = "cmbgx";
            this.cmbgx.Size = new System.Drawing.Size(107, 20);
            this.cmbgx.TabIndex = 175;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(672, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 174;
            this.label13.Text = "工序名称";
            // 
            // gxfgxshr
            // 
            this.gxfgxshr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfgxshr.FormattingEnabled = true;
            this.gxfgxshr.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfgxshr.Location = new System.Drawing.Point(495, 176);
            this.gxfgxshr.Name = "gxfgxshr";
            this.gxfgxshr.Size = new System.Drawing.Size(62, 20);
            this.gxfgxshr.TabIndex = 170;
            // 
            // cmbgxshr
            // 
            this.cmbgxshr.FormattingEnabled = true;
            this.cmbgxshr.Location = new System.Drawing.Point(559, 176);
            this.cmbgxshr.Name = "cmbgxshr";
            this.cmbgxshr.Size = new System.Drawing.Size(107, 20);
            this.cmbgxshr.TabIndex = 169;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(440, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 168;
            this.label10.Text = "工序审核";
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
            this.gxfddkh.Location = new System.Drawing.Point(55, 46);
            this.gxfddkh.Name = "gxfddkh";
            this.gxfddkh.Size = new System.Drawing.Size(62, 20);
            this.gxfddkh.TabIndex = 165;
            // 
            // gxfscdh
            // 
            this.gxfscdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfscdh.FormattingEnabled = true;
            this.gxfscdh.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfscdh.Location = new System.Drawing.Point(55, 98);
            this.gxfscdh.Name = "gxfscdh";
            this.gxfscdh.Size = new System.Drawing.Size(62, 20);
            this.gxfscdh.TabIndex = 164;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 163;
            this.label8.Text = "生产单号";
            // 
            // cmbddkh
            // 
            this.cmbddkh.FormattingEnabled = true;
            this.cmbddkh.Location = new System.Drawing.Point(117, 46);
            this.cmbddkh.Name = "cmbddkh";
            this.cmbddkh.Size = new System.Drawing.Size(273, 20);
            this.cmbddkh.TabIndex = 162;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 161;
            this.label9.Text = "定单客户";
            // 
            // lkgj
            // 
            this.lkgj.AutoSize = true;
            this.lkgj.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkgj.Location = new System.Drawing.Point(668, 21);
            this.lkgj.Name = "lkgj";
            this.lkgj.Size = new System.Drawing.Size(89, 12);
            this.lkgj.TabIndex = 160;
            this.lkgj.TabStop = true;
            this.lkgj.Text = "【高级模式】↓";
            this.lkgj.Click += new System.EventHandler(this.lkgj_Click);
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
            this.gxfbm.Location = new System.Drawing.Point(494, 46);
            this.gxfbm.Name = "gxfbm";
            this.gxfbm.Size = new System.Drawing.Size(62, 20);
            this.gxfbm.TabIndex = 158;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(438, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 157;
            this.label3.Text = "货品编码";
            // 
            // gxfdw
            // 
            this.gxfdw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfdw.FormattingEnabled = true;
            this.gxfdw.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfdw.Location = new System.Drawing.Point(728, 72);
            this.gxfdw.Name = "gxfdw";
            this.gxfdw.Size = new System.Drawing.Size(62, 20);
            this.gxfdw.TabIndex = 152;
            // 
            // cmbdw
            // 
            this.cmbdw.FormattingEnabled = true;
            this.cmbdw.Location = new System.Drawing.Point(793, 72);
            this.cmbdw.Name = "cmbdw";
            this.cmbdw.Size = new System.Drawing.Size(107, 20);
            this.cmbdw.TabIndex = 151;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(672, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 150;
            this.label6.Text = "计量单位";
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
            this.gxfgg.Location = new System.Drawing.Point(728, 46);
            this.gxfgg.Name = "gxfgg";
            this.gxfgg.Size = new System.Drawing.Size(62, 20);
            this.gxfgg.TabIndex = 148;
            // 
            // gxfscbm
            // 
            this.gxfscbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfscbm.FormattingEnabled = true;
            this.gxfscbm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfscbm.Location = new System.Drawing.Point(55, 72);
            this.gxfscbm.Name = "gxfscbm";
            this.gxfscbm.Size = new System.Drawing.Size(62, 20);
            this.gxfscbm.TabIndex = 147;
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
            this.gxfpm.Location = new System.Drawing.Point(494, 72);
            this.gxfpm.Name = "gxfpm";
            this.gxfpm.Size = new System.Drawing.Size(62, 20);
            this.gxfpm.TabIndex = 146;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(438, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 145;
            this.label4.Text = "货品品名";
            // 
            // cmbscbm
            // 
            this.cmbscbm.FormattingEnabled = true;
            this.cmbscbm.Location = new System.Drawing.Point(117, 72);
            this.cmbscbm.Name = "cmbscbm";
            this.cmbscbm.Size = new System.Drawing.Size(318, 20);
            this.cmbscbm.TabIndex = 144;
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new System.Drawing.Point(672, 50);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new System.Drawing.Size(53, 12);
            this.LblS08cz.TabIndex = 143;
            this.LblS08cz.Text = "规格型号";
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new System.Drawing.Point(4, 76);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new System.Drawing.Size(53, 12);
            this.LblS07cz.TabIndex = 142;
            this.LblS07cz.Text = "生产部门";
            // 
            // cmbSearch
            // 
            this.cmbSearch.Location = new System.Drawing.Point(494, 17);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(172, 21);
            this.cmbSearch.TabIndex = 59;
            this.cmbSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSearch_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(164, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 58;
            this.label2.Text = "至";
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.Location = new System.Drawing.Point(184, 17);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(98, 21);
            this.dtTo.TabIndex = 57;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.Location = new System.Drawing.Point(56, 17);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(98, 21);
            this.dtFrom.TabIndex = 56;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 55;
            this.label5.Text = "下单日期";
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btSearch.Location = new System.Drawing.Point(792, 17);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(107, 21);
            this.btSearch.TabIndex = 0;
            this.btSearch.Text = "←按条件查找(&S)";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(438, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 49;
            this.label1.Text = "关键字";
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
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.ColumnHeadersHeight = 25;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.scdh,
            this.xdrq,
            this.ddkh,
            this.bm,
            this.pm,
            this.gg,
            this.dw,
            this.gx,
            this.gxmc,
            this.jhsl,
            this.ywcsl,
            this.gxdj,
            this.jjgz,
            this.wwcsl,
            this.bhgsl,
            this.hgl,
            this.scbm,
            this.ysdh,
            this.jbr,
            this.djfz,
            this.s20});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv.Location = new System.Drawing.Point(6, 242);
            this.Dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("Dgv.MergeColumnNames")));
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.RowHeadersWidth = 20;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(906, 300);
            this.Dgv.TabIndex = 15;
            this.Dgv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.Dgv_SortCompare);
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_CellMouseDown);
            this.Dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellClick);
            // 
            // scdh
            // 
            this.scdh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.scdh.FillWeight = 90F;
            this.scdh.HeaderText = "生产单号";
            this.scdh.MinimumWidth = 80;
            this.scdh.Name = "scdh";
            this.scdh.ReadOnly = true;
            this.scdh.Width = 80;
            // 
            // xdrq
            // 
            this.xdrq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.xdrq.FillWeight = 80F;
            this.xdrq.HeaderText = "下单日期";
            this.xdrq.MinimumWidth = 70;
            this.xdrq.Name = "xdrq";
            this.xdrq.ReadOnly = true;
            this.xdrq.Width = 78;
            // 
            // ddkh
            // 
            this.ddkh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ddkh.HeaderText = "下单客户";
            this.ddkh.MinimumWidth = 80;
            this.ddkh.Name = "ddkh";
            this.ddkh.ReadOnly = true;
            this.ddkh.Width = 80;
            // 
            // bm
            // 
            this.bm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.HeaderText = "货品编码";
            this.bm.MinimumWidth = 50;
            this.bm.Name = "bm";
            this.bm.ReadOnly = true;
            this.bm.Width = 78;
            // 
            // pm
            // 
            this.pm.HeaderText = "货品品名";
            this.pm.MinimumWidth = 70;
            this.pm.Name = "pm";
            this.pm.ReadOnly = true;
            this.pm.Width = 78;
            // 
            // gg
            // 
            this.gg.HeaderText = "规格型号";
            this.gg.MinimumWidth = 50;
            this.gg.Name = "gg";
            this.gg.ReadOnly = true;
            this.gg.Width = 78;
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
            // gx
            // 
            this.gx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gx.HeaderText = "工序名称";
            this.gx.MinimumWidth = 50;
            this.gx.Name = "gx";
            this.gx.ReadOnly = true;
            this.gx.Width = 78;
            // 
            // gxmc
            // 
            this.gxmc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gxmc.HeaderText = "工序备注";
            this.gxmc.Name = "gxmc";
            this.gxmc.ReadOnly = true;
            this.gxmc.Width = 78;
            // 
            // jhsl
            // 
            this.jhsl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jhsl.DefaultCellStyle = dataGridViewCellStyle5;
            this.jhsl.HeaderText = "计划工序数";
            this.jhsl.MinimumWidth = 60;
            this.jhsl.Name = "jhsl";
            this.jhsl.ReadOnly = true;
            this.jhsl.Width = 90;
            // 
            // ywcsl
            // 
            this.ywcsl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ywcsl.DefaultCellStyle = dataGridViewCellStyle6;
            this.ywcsl.HeaderText = "已完成数";
            this.ywcsl.MinimumWidth = 60;
            this.ywcsl.Name = "ywcsl";
            this.ywcsl.ReadOnly = true;
            this.ywcsl.Width = 78;
            // 
            // gxdj
            // 
            this.gxdj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gxdj.DefaultCellStyle = dataGridViewCellStyle7;
            this.gxdj.HeaderText = "工序单价";
            this.gxdj.MinimumWidth = 60;
            this.gxdj.Name = "gxdj";
            this.gxdj.ReadOnly = true;
            this.gxdj.Width = 78;
            // 
            // jjgz
            // 
            this.jjgz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jjgz.DefaultCellStyle = dataGridViewCellStyle8;
            this.jjgz.HeaderText = "计件工资";
            this.jjgz.MinimumWidth = 60;
            this.jjgz.Name = "jjgz";
            this.jjgz.ReadOnly = true;
            this.jjgz.Width = 78;
            // 
            // wwcsl
            // 
            this.wwcsl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.wwcsl.DefaultCellStyle = dataGridViewCellStyle9;
            this.wwcsl.HeaderText = "未完成数";
            this.wwcsl.MinimumWidth = 60;
            this.wwcsl.Name = "wwcsl";
            this.wwcsl.ReadOnly = true;
            this.wwcsl.Width = 78;
            // 
            // bhgsl
            // 
            this.bhgsl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.bhgsl.DefaultCellStyle = dataGridViewCellStyle10;
            this.bhgsl.HeaderText = "不合格数";
            this.bhgsl.Name = "bhgsl";
            this.bhgsl.ReadOnly = true;
            this.bhgsl.Width = 78;
            // 
            // hgl
            // 
            this.hgl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.hgl.DefaultCellStyle = dataGridViewCellStyle11;
            this.hgl.HeaderText = "合格率(%)";
            this.hgl.Name = "hgl";
            this.hgl.ReadOnly = true;
            this.hgl.Width = 84;
            // 
            // scbm
            // 
            this.scbm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.scbm.HeaderText = "生产部门";
            this.scbm.MinimumWidth = 55;
            this.scbm.Name = "scbm";
            this.scbm.ReadOnly = true;
            this.scbm.Width = 78;
            // 
            // ysdh
            // 
            this.ysdh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ysdh.HeaderText = "原始单号";
            this.ysdh.Name = "ysdh";
            this.ysdh.ReadOnly = true;
            this.ysdh.Width = 78;
            // 
            // jbr
            // 
            this.jbr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.jbr.HeaderText = "经办人";
            this.jbr.Name = "jbr";
            this.jbr.ReadOnly = true;
            this.jbr.Width = 66;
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
            // ProcessTrackingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 567);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.TSxm);
            this.Name = "FrmScjdMx";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【工序完成情况跟踪】";
            this.Load += new System.EventHandler(this.FrmScjdMx_Load);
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

        private System.Windows.Forms.ToolStrip TSxm;
        private System.Windows.Forms.ToolStripButton tsbDY;
        private System.Windows.Forms.ToolStripButton tsbDC;
        private System.Windows.Forms.ToolStripButton tsbFH;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.GroupBox gp;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripStatusLabel ztl_lbl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.Label label5;
        private RowMergeView Dgv;
        private System.Windows.Forms.ContextMenuStrip tcmenu_copy;
        private System.Windows.Forms.ToolStripMenuItem menu01;
        private System.Windows.Forms.TextBox cmbSearch;
        private System.Windows.Forms.LinkLabel lkgj;
        private System.Windows.Forms.ComboBox gxfbm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox gxfdw;
        private System.Windows.Forms.ComboBox cmbdw;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox gxfgg;
        private System.Windows.Forms.ComboBox gxfscbm;
        private System.Windows.Forms.ComboBox gxfpm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbscbm;
        private System.Windows.Forms.Label LblS08cz;
        private System.Windows.Forms.Label LblS07cz;
        private System.Windows.Forms.ComboBox gxfddkh;
        private System.Windows.Forms.ComboBox gxfscdh;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbddkh;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox gxfgxshr;
        private System.Windows.Forms.ComboBox cmbgxshr;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox gxfysdh;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox gxfzdr;
        private System.Windows.Forms.ComboBox cmbzdr;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox gxfgr;
        private System.Windows.Forms.ComboBox cmbgr;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox gxfgx;
        private System.Windows.Forms.ComboBox cmbgx;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox gxfdjfz;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox gxfjdr;
        private System.Windows.Forms.ComboBox cmbjdr;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox gxfshr;
        private System.Windows.Forms.ComboBox cmbshr;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox gxfjbr;
        private System.Windows.Forms.ComboBox cmbjbr;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox gxfwwcsl;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox gxfywcsl;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox gxfjhsl;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox gxfjjgz;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox gxfgxdj;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbgxdj;
        private System.Windows.Forms.ComboBox cmbjjgz;
        private System.Windows.Forms.ComboBox cmbgg;
        private System.Windows.Forms.ComboBox cmbbm;
        private System.Windows.Forms.ComboBox cmbpm;
        private System.Windows.Forms.ComboBox cmbwwcsl;
        private System.Windows.Forms.ComboBox cmbywcsl;
        private System.Windows.Forms.ComboBox cmbjhsl;
        private System.Windows.Forms.ComboBox cmbscdh;
        private System.Windows.Forms.ComboBox cmbdjfz;
        private System.Windows.Forms.ComboBox cmbysdh;
        private System.Windows.Forms.Button btn_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn scdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn xdrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddkh;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn gx;
        private System.Windows.Forms.DataGridViewTextBoxColumn gxmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn jhsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn ywcsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn gxdj;
        private System.Windows.Forms.DataGridViewTextBoxColumn jjgz;
        private System.Windows.Forms.DataGridViewTextBoxColumn wwcsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn bhgsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn hgl;
        private System.Windows.Forms.DataGridViewTextBoxColumn scbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn jbr;
        private System.Windows.Forms.DataGridViewTextBoxColumn djfz;
        private System.Windows.Forms.DataGridViewTextBoxColumn s20;
        private System.Windows.Forms.ToolStripMenuItem menu_Showpic;
    }
}
