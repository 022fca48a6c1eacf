namespace Inventory.UI
{
    partial class FrmSccbfx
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
            this.cmbScdh = new System.Windows.Forms.ComboBox();
            this.btSearch = new System.Windows.Forms.Button();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 36);
            this.label2.Text = "关键字：";
            this.txtKey.Location = new System.Drawing.Point(264, 32);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(120, 21);
            this.txtKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKey_KeyPress);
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
            // label1 / cmbScdh / btSearch
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 36);
            this.label1.Text = "生产单号：";
            this.cmbScdh.Location = new System.Drawing.Point(76, 32);
            this.cmbScdh.Name = "cmbScdh";
            this.cmbScdh.Size = new System.Drawing.Size(120, 20);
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
            Col("bm", "货品编码", "", 80), Col("pm", "货品品名", "", 110), Col("gg", "规格型号", "", 80), Col("dw", "单位", "", 40), Col("lb", "类别", "", 60), Col("yclcb", "原材料成本", "0.##", 80),
            Col("jgcb", "加工成本", "0.##", 80), Col("shl", "损耗率(%)", "", 70), Col("fd", "上浮比(%)", "", 70), Col("sccb", "生产成本", "0.##", 80), Col("bz", "备注", "", 100), Col("zdy1", "自定义一", "", 70), Col("zdy2", "自定义二", "", 70), Col("zdy3", "自定义三", "", 70) });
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
            // FrmSccbfx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.btSearch);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbScdh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.TSxm);
            this.Name = "FrmSccbfx";
            this.Text = "【产成品生产成本分析】";
            this.Load += new System.EventHandler(this.FrmSccbfx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip TSxm;
        private System.Windows.Forms.ToolStripButton tsbFH;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbScdh;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel lbl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKey;
    }
}
