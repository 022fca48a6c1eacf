namespace Inventory.UI
{
    partial class FrmJjgzMx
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

        private System.Windows.Forms.DataGridViewTextBoxColumn Col(string name, string text, string fmt, int w)
        {
            System.Windows.Forms.DataGridViewTextBoxColumn c = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c.Name = name; c.DataPropertyName = name; c.HeaderText = text; c.Width = w; c.DefaultCellStyle.Format = fmt;
            return c;
        }

        private void InitializeComponent()
        {
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dtYf = new System.Windows.Forms.DateTimePicker();
            this.btSearch = new System.Windows.Forms.Button();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbGr = new System.Windows.Forms.ComboBox();
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(160, 36);
            this.label2.Text = "工人：";
            this.cmbGr.Location = new System.Drawing.Point(204, 32);
            this.cmbGr.Name = "cmbGr";
            this.cmbGr.Size = new System.Drawing.Size(180, 20);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // TSxm
            // 
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbFH });
            this.TSxm.Name = "TSxm";
            this.tsbFH.Name = "tsbFH";
            this.tsbFH.Text = "退出";
            this.tsbFH.Click += new System.EventHandler(this.tsbFH_Click);
            // 
            // label1 / dtYf / btSearch
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 36);
            this.label1.Text = "月份：";
            this.dtYf.CustomFormat = "yyyy-MM";
            this.dtYf.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtYf.ShowUpDown = true;
            this.dtYf.Location = new System.Drawing.Point(56, 32);
            this.dtYf.Name = "dtYf";
            this.dtYf.Size = new System.Drawing.Size(90, 21);
            this.btSearch.Location = new System.Drawing.Point(400, 31);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(80, 23);
            this.btSearch.Text = "查询(&S)";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgv.AutoGenerateColumns = false;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Col("scdh", "生产单号", "", 90), Col("wgrq", "完工日期", "yyyy-MM-dd", 80), Col("hpbm", "货品编码", "", 80), Col("hppm", "货品品名", "", 110), Col("ggxh", "规格型号", "", 80), Col("jldw", "单位", "", 40),
            Col("gx", "工序名称", "", 90), Col("gr", "工人", "", 80), Col("wgsl", "完成数量", "0.##", 70), Col("gxdj", "工序单价", "0.##", 70), Col("jjgz", "计件工资", "0.##", 80), Col("bhgsl", "不合格数", "0.##", 70), Col("bzxx", "备注", "", 120) });
            this.Dgv.Location = new System.Drawing.Point(4, 60);
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.Size = new System.Drawing.Size(892, 410);
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lbl1 });
            this.ztl.Name = "ztl";
            this.lbl1.Name = "lbl1";
            // 
            // FrmJjgzMx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.btSearch);
            this.Controls.Add(this.cmbGr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtYf);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.TSxm);
            this.Name = "FrmJjgzMx";
            this.Text = "【工资明细表】";
            this.Load += new System.EventHandler(this.FrmJjgzMx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip TSxm;
        private System.Windows.Forms.ToolStripButton tsbFH;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtYf;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel lbl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbGr;
    }
}
