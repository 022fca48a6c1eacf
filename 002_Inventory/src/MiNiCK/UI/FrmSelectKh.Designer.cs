namespace MiNiCK.UI
{
    partial class FrmSelectKh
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectKh));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_close = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbD10 = new System.Windows.Forms.ComboBox();
            this.btn_search = new System.Windows.Forms.Button();
            this.txtKeywords = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgv = new RowMergeView();
            this.cmd = new System.Windows.Forms.DataGridViewButtonColumn();
            this.d10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.ztl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_close);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmbD10);
            this.groupBox1.Controls.Add(this.btn_search);
            this.groupBox1.Controls.Add(this.txtKeywords);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(670, 47);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(572, 15);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(91, 23);
            this.btn_close.TabIndex = 3;
            this.btn_close.Text = "关闭(&C)";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 133;
            this.label8.Text = "客户类型：";
            // 
            // cmbD10
            // 
            this.cmbD10.FormattingEnabled = true;
            this.cmbD10.Items.AddRange(new object[] {
            "借款客户",
            "贷款客户",
            "全部"});
            this.cmbD10.Location = new System.Drawing.Point(77, 16);
            this.cmbD10.Name = "cmbD10";
            this.cmbD10.Size = new System.Drawing.Size(117, 20);
            this.cmbD10.TabIndex = 0;
            this.cmbD10.Text = "全部";
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_search.Location = new System.Drawing.Point(455, 15);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(111, 23);
            this.btn_search.TabIndex = 2;
            this.btn_search.Text = "←按条件查询(&S)";
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtKeywords
            // 
            this.txtKeywords.Location = new System.Drawing.Point(283, 16);
            this.txtKeywords.Name = "txtKeywords";
            this.txtKeywords.Size = new System.Drawing.Size(159, 21);
            this.txtKeywords.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(204, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "查询关键字：";
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztl_lbl1});
            this.ztl.Location = new System.Drawing.Point(0, 412);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(680, 22);
            this.ztl.TabIndex = 16;
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(665, 17);
            this.ztl_lbl1.Spring = true;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AllowUserToResizeRows = false;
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
            this.cmd,
            this.d10,
            this.s01,
            this.s02,
            this.s03,
            this.s04,
            this.s05,
            this.s06,
            this.s07,
            this.s08,
            this.s10,
            this.d02,
            this.d01,
            this.s11,
            this.s12,
            this.s13,
            this.s14,
            this.s15,
            this.s09});
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new System.Drawing.Point(5, 56);
            this.dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgv.MergeColumnNames")));
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 30;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(670, 351);
            this.dgv.TabIndex = 15;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            // 
            // cmd
            // 
            this.cmd.HeaderText = "";
            this.cmd.Name = "cmd";
            this.cmd.ReadOnly = true;
            this.cmd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cmd.Width = 38;
            // 
            // d10
            // 
            this.d10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.d10.HeaderText = "客户类型";
            this.d10.Name = "d10";
            this.d10.ReadOnly = true;
            this.d10.Visible = false;
            this.d10.Width = 78;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.s04.DefaultCellStyle = dataGridViewCellStyle3;
            this.s04.HeaderText = "联系电话";
            this.s04.Name = "s04";
            this.s04.ReadOnly = true;
            this.s04.Width = 78;
            // 
            // s05
            // 
            this.s05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s05.HeaderText = "账户名称";
            this.s05.Name = "s05";
            this.s05.ReadOnly = true;
            this.s05.Width = 78;
            // 
            // s06
            // 
            this.s06.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s06.HeaderText = "银行账号";
            this.s06.Name = "s06";
            this.s06.ReadOnly = true;
            this.s06.Width = 78;
            // 
            // s07
            // 
            this.s07.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s07.HeaderText = "开户银行";
            this.s07.Name = "s07";
            this.s07.ReadOnly = true;
            this.s07.Width = 78;
            // 
            // s08
            // 
            this.s08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.s08.DefaultCellStyle = dataGridViewCellStyle4;
            this.s08.HeaderText = "s08";
            this.s08.Name = "s08";
            this.s08.ReadOnly = true;
            this.s08.Visible = false;
            this.s08.Width = 48;
            // 
            // s10
            // 
            this.s10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s10.HeaderText = "计息方式";
            this.s10.Name = "s10";
            this.s10.ReadOnly = true;
            this.s10.Width = 78;
            // 
            // d02
            // 
            this.d02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.d02.DefaultCellStyle = dataGridViewCellStyle5;
            this.d02.HeaderText = "利率";
            this.d02.Name = "d02";
            this.d02.ReadOnly = true;
            this.d02.Width = 54;
            // 
            // d01
            // 
            this.d01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.d01.DefaultCellStyle = dataGridViewCellStyle6;
            this.d01.HeaderText = "本金";
            this.d01.Name = "d01";
            this.d01.ReadOnly = true;
            this.d01.Visible = false;
            this.d01.Width = 54;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.s09.DefaultCellStyle = dataGridViewCellStyle7;
            this.s09.HeaderText = "备注信息";
            this.s09.Name = "s09";
            this.s09.ReadOnly = true;
            this.s09.Width = 78;
            // 
            // FrmSelectKh
            // 
            this.AcceptButton = this.btn_search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 434);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectKh";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择客户(操作方法：点击【选定】按钮或鼠标双击客户所在行即可)";
            this.Load += new System.EventHandler(this.FrmSelectKh_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private RowMergeView dgv;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbD10;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.TextBox txtKeywords;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel ztl_lbl1;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.DataGridViewButtonColumn cmd;
        private System.Windows.Forms.DataGridViewTextBoxColumn d10;
        private System.Windows.Forms.DataGridViewTextBoxColumn s01;
        private System.Windows.Forms.DataGridViewTextBoxColumn s02;
        private System.Windows.Forms.DataGridViewTextBoxColumn s03;
        private System.Windows.Forms.DataGridViewTextBoxColumn s04;
        private System.Windows.Forms.DataGridViewTextBoxColumn s05;
        private System.Windows.Forms.DataGridViewTextBoxColumn s06;
        private System.Windows.Forms.DataGridViewTextBoxColumn s07;
        private System.Windows.Forms.DataGridViewTextBoxColumn s08;
        private System.Windows.Forms.DataGridViewTextBoxColumn s10;
        private System.Windows.Forms.DataGridViewTextBoxColumn d02;
        private System.Windows.Forms.DataGridViewTextBoxColumn d01;
        private System.Windows.Forms.DataGridViewTextBoxColumn s11;
        private System.Windows.Forms.DataGridViewTextBoxColumn s12;
        private System.Windows.Forms.DataGridViewTextBoxColumn s13;
        private System.Windows.Forms.DataGridViewTextBoxColumn s14;
        private System.Windows.Forms.DataGridViewTextBoxColumn s15;
        private System.Windows.Forms.DataGridViewTextBoxColumn s09;
    }
}
