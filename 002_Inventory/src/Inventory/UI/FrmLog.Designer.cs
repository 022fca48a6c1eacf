namespace Inventory.UI
{
    partial class FrmLog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gxfbz = new System.Windows.Forms.ComboBox();
            this.cmbbz = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gxfsq = new System.Windows.Forms.ComboBox();
            this.cmbsq = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbJbrGxf = new System.Windows.Forms.ComboBox();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.Bt_Cz = new System.Windows.Forms.Button();
            this.CmbJbrCz = new System.Windows.Forms.ComboBox();
            this.LblS08cz = new System.Windows.Forms.Label();
            this.LblS07cz = new System.Windows.Forms.Label();
            this.LblS05cz = new System.Windows.Forms.Label();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.mdiztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mdiztl_lbl2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mdiztl_lbl3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mdiztl_lbl4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mdiztl_lbl5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mdiztl_lbl6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgvLog = new RowMergeView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.czy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.ztl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gxfbz);
            this.groupBox1.Controls.Add(this.cmbbz);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.gxfsq);
            this.groupBox1.Controls.Add(this.cmbsq);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbJbrGxf);
            this.groupBox1.Controls.Add(this.dtTo);
            this.groupBox1.Controls.Add(this.dtFrom);
            this.groupBox1.Controls.Add(this.Bt_Cz);
            this.groupBox1.Controls.Add(this.CmbJbrCz);
            this.groupBox1.Controls.Add(this.LblS08cz);
            this.groupBox1.Controls.Add(this.LblS07cz);
            this.groupBox1.Controls.Add(this.LblS05cz);
            this.groupBox1.Location = new System.Drawing.Point(12, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(672, 77);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // gxfbz
            // 
            this.gxfbz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfbz.FormattingEnabled = true;
            this.gxfbz.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.gxfbz.Location = new System.Drawing.Point(66, 47);
            this.gxfbz.Name = "gxfbz";
            this.gxfbz.Size = new System.Drawing.Size(63, 20);
            this.gxfbz.TabIndex = 53;
            // 
            // cmbbz
            // 
            this.cmbbz.FormattingEnabled = true;
            this.cmbbz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbbz.Location = new System.Drawing.Point(130, 47);
            this.cmbbz.Name = "cmbbz";
            this.cmbbz.Size = new System.Drawing.Size(173, 20);
            this.cmbbz.TabIndex = 52;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 54;
            this.label2.Text = "操作详情";
            // 
            // gxfsq
            // 
            this.gxfsq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfsq.FormattingEnabled = true;
            this.gxfsq.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.gxfsq.Location = new System.Drawing.Point(379, 47);
            this.gxfsq.Name = "gxfsq";
            this.gxfsq.Size = new System.Drawing.Size(63, 20);
            this.gxfsq.TabIndex = 50;
            // 
            // cmbsq
            // 
            this.cmbsq.FormattingEnabled = true;
            this.cmbsq.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbsq.Items.AddRange(new object[] {
            "",
            "修改",
            "删除",
            "增加",
            "清除"});
            this.cmbsq.Location = new System.Drawing.Point(443, 47);
            this.cmbsq.Name = "cmbsq";
            this.cmbsq.Size = new System.Drawing.Size(113, 20);
            this.cmbsq.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(320, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "操作事件";
            // 
            // cmbJbrGxf
            // 
            this.cmbJbrGxf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJbrGxf.FormattingEnabled = true;
            this.cmbJbrGxf.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.cmbJbrGxf.Location = new System.Drawing.Point(379, 17);
            this.cmbJbrGxf.Name = "cmbJbrGxf";
            this.cmbJbrGxf.Size = new System.Drawing.Size(63, 20);
            this.cmbJbrGxf.TabIndex = 42;
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.Location = new System.Drawing.Point(199, 17);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(104, 21);
            this.dtTo.TabIndex = 48;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.Location = new System.Drawing.Point(66, 17);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(104, 21);
            this.dtFrom.TabIndex = 47;
            // 
            // Bt_Cz
            // 
            this.Bt_Cz.Location = new System.Drawing.Point(562, 17);
            this.Bt_Cz.Name = "Bt_Cz";
            this.Bt_Cz.Size = new System.Drawing.Size(104, 21);
            this.Bt_Cz.TabIndex = 43;
            this.Bt_Cz.Text = "←按条件查找(&S)";
            this.Bt_Cz.UseVisualStyleBackColor = true;
            this.Bt_Cz.Click += new System.EventHandler(this.Bt_Cz_Click);
            // 
            // CmbJbrCz
            // 
            this.CmbJbrCz.FormattingEnabled = true;
            this.CmbJbrCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CmbJbrCz.Location = new System.Drawing.Point(443, 17);
            this.CmbJbrCz.Name = "CmbJbrCz";
            this.CmbJbrCz.Size = new System.Drawing.Size(113, 20);
            this.CmbJbrCz.TabIndex = 41;
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new System.Drawing.Point(176, 21);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new System.Drawing.Size(17, 12);
            this.LblS08cz.TabIndex = 46;
            this.LblS08cz.Text = "至";
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new System.Drawing.Point(7, 21);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new System.Drawing.Size(53, 12);
            this.LblS07cz.TabIndex = 45;
            this.LblS07cz.Text = "发生日期";
            // 
            // LblS05cz
            // 
            this.LblS05cz.AutoSize = true;
            this.LblS05cz.Location = new System.Drawing.Point(320, 21);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new System.Drawing.Size(53, 12);
            this.LblS05cz.TabIndex = 44;
            this.LblS05cz.Text = "操作人员";
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mdiztl_lbl1,
            this.mdiztl_lbl2,
            this.mdiztl_lbl3,
            this.mdiztl_lbl4,
            this.mdiztl_lbl5,
            this.mdiztl_lbl6});
            this.ztl.Location = new System.Drawing.Point(0, 499);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(698, 22);
            this.ztl.TabIndex = 9;
            // 
            // mdiztl_lbl1
            // 
            this.mdiztl_lbl1.Name = "mdiztl_lbl1";
            this.mdiztl_lbl1.Size = new System.Drawing.Size(133, 17);
            this.mdiztl_lbl1.Spring = true;
            // 
            // mdiztl_lbl2
            // 
            this.mdiztl_lbl2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.mdiztl_lbl2.IsLink = true;
            this.mdiztl_lbl2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.mdiztl_lbl2.Name = "mdiztl_lbl2";
            this.mdiztl_lbl2.Size = new System.Drawing.Size(133, 17);
            this.mdiztl_lbl2.Spring = true;
            // 
            // mdiztl_lbl3
            // 
            this.mdiztl_lbl3.Name = "mdiztl_lbl3";
            this.mdiztl_lbl3.Size = new System.Drawing.Size(133, 17);
            this.mdiztl_lbl3.Spring = true;
            // 
            // mdiztl_lbl4
            // 
            this.mdiztl_lbl4.Name = "mdiztl_lbl4";
            this.mdiztl_lbl4.Size = new System.Drawing.Size(133, 17);
            this.mdiztl_lbl4.Spring = true;
            // 
            // mdiztl_lbl5
            // 
            this.mdiztl_lbl5.Name = "mdiztl_lbl5";
            this.mdiztl_lbl5.Size = new System.Drawing.Size(133, 17);
            this.mdiztl_lbl5.Spring = true;
            // 
            // mdiztl_lbl6
            // 
            this.mdiztl_lbl6.Image = ((System.Drawing.Image)(global::Inventory.UI.Properties.Resources.IconDq01));
            this.mdiztl_lbl6.Name = "mdiztl_lbl6";
            this.mdiztl_lbl6.Size = new System.Drawing.Size(16, 17);
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.BackgroundColor = System.Drawing.Color.White;
            this.dgvLog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvLog.ColumnHeadersHeight = 26;
            this.dgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.sj,
            this.czy,
            this.sq,
            this.bz});
            this.dgvLog.Location = new System.Drawing.Point(12, 84);
            this.dgvLog.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvLog.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvLog.MergeColumnNames")));
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.RowHeadersWidth = 25;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.dgvLog.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLog.RowTemplate.Height = 23;
            this.dgvLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLog.Size = new System.Drawing.Size(672, 408);
            this.dgvLog.TabIndex = 0;
            // 
            // id
            // 
            this.id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.id.DefaultCellStyle = dataGridViewCellStyle2;
            this.id.HeaderText = "序号";
            this.id.Name = "id";
            this.id.Width = 54;
            // 
            // sj
            // 
            this.sj.HeaderText = "操作时间";
            this.sj.Name = "sj";
            this.sj.Width = 130;
            // 
            // czy
            // 
            this.czy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.czy.DefaultCellStyle = dataGridViewCellStyle3;
            this.czy.HeaderText = "操作人员";
            this.czy.Name = "czy";
            this.czy.Width = 78;
            // 
            // sq
            // 
            this.sq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.sq.HeaderText = "操作事件";
            this.sq.Name = "sq";
            this.sq.Width = 78;
            // 
            // bz
            // 
            this.bz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bz.HeaderText = "操作详情";
            this.bz.Name = "bz";
            this.bz.Width = 78;
            // 
            // FrmLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 521);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvLog);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLog";
            this.ShowIcon = false;
            this.Text = "重要操作日志";
            this.Load += new System.EventHandler(this.FrmLog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RowMergeView dgvLog;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel mdiztl_lbl1;
        private System.Windows.Forms.ToolStripStatusLabel mdiztl_lbl2;
        private System.Windows.Forms.ToolStripStatusLabel mdiztl_lbl3;
        private System.Windows.Forms.ToolStripStatusLabel mdiztl_lbl4;
        private System.Windows.Forms.ToolStripStatusLabel mdiztl_lbl5;
        private System.Windows.Forms.ToolStripStatusLabel mdiztl_lbl6;
        private System.Windows.Forms.ComboBox cmbJbrGxf;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.Button Bt_Cz;
        private System.Windows.Forms.ComboBox CmbJbrCz;
        private System.Windows.Forms.Label LblS08cz;
        private System.Windows.Forms.Label LblS07cz;
        private System.Windows.Forms.Label LblS05cz;
        private System.Windows.Forms.ComboBox gxfbz;
        private System.Windows.Forms.ComboBox cmbbz;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox gxfsq;
        private System.Windows.Forms.ComboBox cmbsq;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sj;
        private System.Windows.Forms.DataGridViewTextBoxColumn czy;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq;
        private System.Windows.Forms.DataGridViewTextBoxColumn bz;
    }
}
