namespace Inventory.UI
{
    partial class FrmGxfx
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbScdh = new System.Windows.Forms.ComboBox();
            this.btFind = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.hpbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hppm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ggxh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jldw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jhsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ywc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wwc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jjgz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gxbz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.ztl.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 14);
            this.label1.Name = "label1";
            this.label1.Text = "生产单号：";
            // 
            // cmbScdh
            // 
            this.cmbScdh.Location = new System.Drawing.Point(76, 10);
            this.cmbScdh.Name = "cmbScdh";
            this.cmbScdh.Size = new System.Drawing.Size(160, 20);
            this.cmbScdh.TabIndex = 0;
            this.cmbScdh.SelectedIndexChanged += new System.EventHandler(this.btFind_Click);
            this.cmbScdh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbScdh_KeyPress);
            // 
            // btFind
            // 
            this.btFind.Location = new System.Drawing.Point(246, 9);
            this.btFind.Name = "btFind";
            this.btFind.Size = new System.Drawing.Size(86, 23);
            this.btFind.TabIndex = 1;
            this.btFind.Text = "查询(&S)";
            this.btFind.Click += new System.EventHandler(this.btFind_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(340, 9);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(86, 23);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "关闭(&C)";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgv.AutoGenerateColumns = false;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hpbm,
            this.hppm,
            this.ggxh,
            this.jldw,
            this.gx,
            this.jhsl,
            this.ywc,
            this.wwc,
            this.jjgz,
            this.gr,
            this.gxbz});
            this.Dgv.Location = new System.Drawing.Point(4, 40);
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(892, 396);
            this.Dgv.TabIndex = 9;
            this.hpbm.DataPropertyName = "hpbm";
            this.hpbm.HeaderText = "货品编码";
            this.hpbm.Name = "hpbm";
            this.hpbm.Width = 100;
            this.hppm.DataPropertyName = "hppm";
            this.hppm.HeaderText = "货品品名";
            this.hppm.Name = "hppm";
            this.hppm.Width = 120;
            this.ggxh.DataPropertyName = "ggxh";
            this.ggxh.HeaderText = "规格型号";
            this.ggxh.Name = "ggxh";
            this.ggxh.Width = 90;
            this.jldw.DataPropertyName = "jldw";
            this.jldw.HeaderText = "单位";
            this.jldw.Name = "jldw";
            this.jldw.Width = 50;
            this.gx.DataPropertyName = "gx";
            this.gx.HeaderText = "工序名称";
            this.gx.Name = "gx";
            this.gx.Width = 110;
            this.jhsl.DataPropertyName = "jhsl";
            this.jhsl.DefaultCellStyle.Format = "0.####";
            this.jhsl.HeaderText = "计划数量";
            this.jhsl.Name = "jhsl";
            this.jhsl.Width = 70;
            this.ywc.DataPropertyName = "ywc";
            this.ywc.DefaultCellStyle.Format = "0.####";
            this.ywc.HeaderText = "已完成数";
            this.ywc.Name = "ywc";
            this.ywc.Width = 70;
            this.wwc.DataPropertyName = "wwc";
            this.wwc.DefaultCellStyle.Format = "0.####";
            this.wwc.HeaderText = "未完成数";
            this.wwc.Name = "wwc";
            this.wwc.Width = 70;
            this.jjgz.DataPropertyName = "jjgz";
            this.jjgz.DefaultCellStyle.Format = "0.####";
            this.jjgz.HeaderText = "计件工资";
            this.jjgz.Name = "jjgz";
            this.jjgz.Width = 70;
            this.gr.DataPropertyName = "gr";
            this.gr.HeaderText = "工人";
            this.gr.Name = "gr";
            this.gr.Width = 80;
            this.gxbz.DataPropertyName = "gxbz";
            this.gxbz.HeaderText = "工序备注";
            this.gxbz.Name = "gxbz";
            this.gxbz.Width = 120;
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl1});
            this.ztl.Name = "ztl";
            this.lbl1.Name = "lbl1";
            // 
            // FrmGxfx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 462);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbScdh);
            this.Controls.Add(this.btFind);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.ztl);
            this.Name = "FrmGxfx";
            this.ShowInTaskbar = false;
            this.Text = "工序分析";
            this.Load += new System.EventHandler(this.FrmGxfx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbScdh;
        private System.Windows.Forms.Button btFind;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn hppm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ggxh;
        private System.Windows.Forms.DataGridViewTextBoxColumn jldw;
        private System.Windows.Forms.DataGridViewTextBoxColumn gx;
        private System.Windows.Forms.DataGridViewTextBoxColumn jhsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn ywc;
        private System.Windows.Forms.DataGridViewTextBoxColumn wwc;
        private System.Windows.Forms.DataGridViewTextBoxColumn jjgz;
        private System.Windows.Forms.DataGridViewTextBoxColumn gr;
        private System.Windows.Forms.DataGridViewTextBoxColumn gxbz;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel lbl1;
    }
}
