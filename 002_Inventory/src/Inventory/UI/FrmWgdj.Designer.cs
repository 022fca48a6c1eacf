namespace Inventory.UI
{
    partial class FrmWgdj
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

        private System.Windows.Forms.DataGridViewTextBoxColumn Col(string name, string text, bool ro, int w)
        {
            System.Windows.Forms.DataGridViewTextBoxColumn c = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c.Name = name; c.DataPropertyName = name; c.HeaderText = text; c.ReadOnly = ro; c.Width = w;
            return c;
        }

        private void InitializeComponent()
        {
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbBC = new System.Windows.Forms.ToolStripButton();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbScdh = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtRq = new System.Windows.Forms.DateTimePicker();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.gr = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // TSxm
            // 
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbBC, this.tsbFH });
            this.TSxm.Name = "TSxm";
            this.tsbBC.Name = "tsbBC";
            this.tsbBC.Text = "保存";
            this.tsbBC.Click += new System.EventHandler(this.tsbBC_Click);
            this.tsbFH.Name = "tsbFH";
            this.tsbFH.Text = "退出";
            this.tsbFH.Click += new System.EventHandler(this.tsbFH_Click);
            // 
            // label1 / cmbScdh / label2 / dtRq
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 36);
            this.label1.Text = "生产单号：";
            this.cmbScdh.Location = new System.Drawing.Point(80, 32);
            this.cmbScdh.Name = "cmbScdh";
            this.cmbScdh.Size = new System.Drawing.Size(160, 20);
            this.cmbScdh.SelectedIndexChanged += new System.EventHandler(this.cmbScdh_SelectedIndexChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(256, 36);
            this.label2.Text = "完成日期：";
            this.dtRq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtRq.Location = new System.Drawing.Point(328, 32);
            this.dtRq.Name = "dtRq";
            this.dtRq.Size = new System.Drawing.Size(110, 21);
            // 
            // Dgv
            // 
            this.gr.Name = "gr";
            this.gr.DataPropertyName = "gr";
            this.gr.HeaderText = "工人";
            this.gr.Width = 90;
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgv.AutoGenerateColumns = false;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Col("gx", "工序名称", true, 90), Col("gxbz", "工序备注", true, 80), Col("bm", "货品编码", true, 80), Col("pm", "货品品名", true, 110), Col("gg", "规格型号", true, 80), Col("dw", "单位", true, 40),
            Col("jhsl", "计划工序数", true, 70), Col("ywcsl", "已完成数", true, 70), this.gr, Col("wgsl", "完成数量", false, 70), Col("gxdj", "工序单价", false, 70), Col("bhgsl", "不合格数", false, 70), Col("bz", "备注", false, 120) });
            this.Dgv.Location = new System.Drawing.Point(4, 60);
            this.Dgv.Name = "Dgv";
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.Size = new System.Drawing.Size(892, 410);
            this.Dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Dgv_DataError);
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lbl1 });
            this.ztl.Name = "ztl";
            this.lbl1.Name = "lbl1";
            // 
            // FrmWgdj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.dtRq);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbScdh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.TSxm);
            this.Name = "FrmWgdj";
            this.Text = "【工序完成登记】";
            this.Load += new System.EventHandler(this.FrmWgdj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip TSxm;
        private System.Windows.Forms.ToolStripButton tsbBC;
        private System.Windows.Forms.ToolStripButton tsbFH;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbScdh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtRq;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.DataGridViewComboBoxColumn gr;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel lbl1;
    }
}
