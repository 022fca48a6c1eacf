namespace Inventory.UI
{
    partial class FrmYg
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
            this.ts = new System.Windows.Forms.ToolStrip();
            this.tsbZJ = new System.Windows.Forms.ToolStripButton();
            this.tsbSC = new System.Windows.Forms.ToolStripButton();
            this.tsbBC = new System.Windows.Forms.ToolStripButton();
            this.tsbSx = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.s01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i99 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.ts.SuspendLayout();
            this.ztl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbZJ,
            this.tsbSC,
            this.tsbBC,
            this.tsbSx,
            this.tsbClose});
            this.ts.Name = "ts";
            this.tsbZJ.Name = "tsbZJ";
            this.tsbZJ.Text = "增加(&A)";
            this.tsbZJ.Click += new System.EventHandler(this.tsbZJ_Click);
            this.tsbSC.Name = "tsbSC";
            this.tsbSC.Text = "删除(&D)";
            this.tsbSC.Click += new System.EventHandler(this.tsbSC_Click);
            this.tsbBC.Name = "tsbBC";
            this.tsbBC.Text = "保存(&S)";
            this.tsbBC.Click += new System.EventHandler(this.tsbBC_Click);
            this.tsbSx.Name = "tsbSx";
            this.tsbSx.Text = "刷新(&R)";
            this.tsbSx.Click += new System.EventHandler(this.tsbSx_Click);
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Text = "关闭(&C)";
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AutoGenerateColumns = false;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s01,
            this.s10,
            this.s03,
            this.s02,
            this.s04,
            this.s05,
            this.d01,
            this.s09,
            this.s11,
            this.s12,
            this.s13,
            this.i99});
            this.Dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv.Name = "Dgv";
            this.Dgv.TabIndex = 0;
            this.s01.DataPropertyName = "s01";
            this.s01.HeaderText = "姓名";
            this.s01.Name = "s01";
            this.s01.Width = 100;
            this.s10.DataPropertyName = "s10";
            this.s10.HeaderText = "所在班组";
            this.s10.Name = "s10";
            this.s10.Width = 90;
            this.s03.DataPropertyName = "s03";
            this.s03.HeaderText = "性别";
            this.s03.Name = "s03";
            this.s03.Width = 50;
            this.s02.DataPropertyName = "s02";
            this.s02.HeaderText = "身份证号";
            this.s02.Name = "s02";
            this.s02.Width = 140;
            this.s04.DataPropertyName = "s04";
            this.s04.HeaderText = "电话";
            this.s04.Name = "s04";
            this.s04.Width = 100;
            this.s05.DataPropertyName = "s05";
            this.s05.HeaderText = "地址";
            this.s05.Name = "s05";
            this.s05.Width = 160;
            this.d01.DataPropertyName = "d01";
            this.d01.DefaultCellStyle.Format = "0.##";
            this.d01.HeaderText = "基本工资";
            this.d01.Name = "d01";
            this.d01.Width = 80;
            this.s09.DataPropertyName = "s09";
            this.s09.HeaderText = "备注";
            this.s09.Name = "s09";
            this.s09.Width = 140;
            this.s11.DataPropertyName = "s11";
            this.s11.HeaderText = "自定义1";
            this.s11.Name = "s11";
            this.s11.Width = 80;
            this.s12.DataPropertyName = "s12";
            this.s12.HeaderText = "自定义2";
            this.s12.Name = "s12";
            this.s12.Width = 80;
            this.s13.DataPropertyName = "s13";
            this.s13.HeaderText = "自定义3";
            this.s13.Name = "s13";
            this.s13.Width = 80;
            this.i99.DataPropertyName = "ty";
            this.i99.HeaderText = "停用";
            this.i99.Name = "i99";
            this.i99.Width = 40;
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl1});
            this.ztl.Name = "ztl";
            this.lbl1.Name = "lbl1";
            // 
            // FrmYg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 460);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.ts);
            this.Name = "FrmYg";
            this.ShowInTaskbar = false;
            this.Text = "工人管理";
            this.Load += new System.EventHandler(this.FrmYg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripButton tsbZJ;
        private System.Windows.Forms.ToolStripButton tsbSC;
        private System.Windows.Forms.ToolStripButton tsbBC;
        private System.Windows.Forms.ToolStripButton tsbSx;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn s01;
        private System.Windows.Forms.DataGridViewTextBoxColumn s10;
        private System.Windows.Forms.DataGridViewTextBoxColumn s03;
        private System.Windows.Forms.DataGridViewTextBoxColumn s02;
        private System.Windows.Forms.DataGridViewTextBoxColumn s04;
        private System.Windows.Forms.DataGridViewTextBoxColumn s05;
        private System.Windows.Forms.DataGridViewTextBoxColumn d01;
        private System.Windows.Forms.DataGridViewTextBoxColumn s09;
        private System.Windows.Forms.DataGridViewTextBoxColumn s11;
        private System.Windows.Forms.DataGridViewTextBoxColumn s12;
        private System.Windows.Forms.DataGridViewTextBoxColumn s13;
        private System.Windows.Forms.DataGridViewCheckBoxColumn i99;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel lbl1;
    }
}
