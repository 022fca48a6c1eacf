namespace Inventory.UI
{
    partial class FrmGxfp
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
            this.btGr = new System.Windows.Forms.Button();
            this.btBc = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.hpbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hppm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ggxh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jhsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // btGr
            // 
            this.btGr.Location = new System.Drawing.Point(340, 9);
            this.btGr.Name = "btGr";
            this.btGr.Size = new System.Drawing.Size(86, 23);
            this.btGr.TabIndex = 2;
            this.btGr.Text = "选择工人(&G)";
            this.btGr.Click += new System.EventHandler(this.btGr_Click);
            // 
            // btBc
            // 
            this.btBc.Location = new System.Drawing.Point(434, 9);
            this.btBc.Name = "btBc";
            this.btBc.Size = new System.Drawing.Size(86, 23);
            this.btBc.TabIndex = 3;
            this.btBc.Text = "保存(&B)";
            this.btBc.Click += new System.EventHandler(this.btBc_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(528, 9);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(86, 23);
            this.btClose.TabIndex = 4;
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
            this.gx,
            this.jhsl,
            this.gr,
            this.gxbz});
            this.Dgv.Location = new System.Drawing.Point(4, 40);
            this.Dgv.Name = "Dgv";
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(892, 396);
            this.Dgv.TabIndex = 9;
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.hpbm.DataPropertyName = "hpbm";
            this.hpbm.HeaderText = "货品编码";
            this.hpbm.Name = "hpbm";
            this.hpbm.ReadOnly = true;
            this.hpbm.Width = 100;
            this.hppm.DataPropertyName = "hppm";
            this.hppm.HeaderText = "货品品名";
            this.hppm.Name = "hppm";
            this.hppm.ReadOnly = true;
            this.hppm.Width = 120;
            this.ggxh.DataPropertyName = "ggxh";
            this.ggxh.HeaderText = "规格型号";
            this.ggxh.Name = "ggxh";
            this.ggxh.ReadOnly = true;
            this.ggxh.Width = 90;
            this.gx.DataPropertyName = "gx";
            this.gx.HeaderText = "工序名称";
            this.gx.Name = "gx";
            this.gx.ReadOnly = true;
            this.gx.Width = 120;
            this.jhsl.DataPropertyName = "jhsl";
            this.jhsl.DefaultCellStyle.Format = "0.####";
            this.jhsl.HeaderText = "计划数量";
            this.jhsl.Name = "jhsl";
            this.jhsl.ReadOnly = true;
            this.jhsl.Width = 70;
            this.gr.DataPropertyName = "s08";
            this.gr.HeaderText = "工人";
            this.gr.Name = "gr";
            this.gr.Width = 100;
            this.gxbz.DataPropertyName = "gxbz";
            this.gxbz.HeaderText = "工序备注";
            this.gxbz.Name = "gxbz";
            this.gxbz.ReadOnly = true;
            this.gxbz.Width = 160;
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl1});
            this.ztl.Name = "ztl";
            this.lbl1.Name = "lbl1";
            // 
            // FrmGxfp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 462);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbScdh);
            this.Controls.Add(this.btFind);
            this.Controls.Add(this.btGr);
            this.Controls.Add(this.btBc);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.ztl);
            this.Name = "FrmGxfp";
            this.ShowInTaskbar = false;
            this.Text = "工人分配";
            this.Load += new System.EventHandler(this.FrmGxfp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbScdh;
        private System.Windows.Forms.Button btFind;
        private System.Windows.Forms.Button btGr;
        private System.Windows.Forms.Button btBc;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn hppm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ggxh;
        private System.Windows.Forms.DataGridViewTextBoxColumn gx;
        private System.Windows.Forms.DataGridViewTextBoxColumn jhsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn gr;
        private System.Windows.Forms.DataGridViewTextBoxColumn gxbz;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel lbl1;
    }
}
