namespace Inventory.UI
{
    partial class FrmSelectGx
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
            this.txtKey = new System.Windows.Forms.TextBox();
            this.btFind = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.s01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label1.Text = "查询关键字：";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(90, 10);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(180, 21);
            this.txtKey.TabIndex = 0;
            this.txtKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKey_KeyPress);
            // 
            // btFind
            // 
            this.btFind.Location = new System.Drawing.Point(280, 9);
            this.btFind.Name = "btFind";
            this.btFind.Size = new System.Drawing.Size(80, 23);
            this.btFind.TabIndex = 1;
            this.btFind.Text = "查询(&S)";
            this.btFind.Click += new System.EventHandler(this.btFind_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(370, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(80, 23);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(460, 9);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 23);
            this.btClose.TabIndex = 3;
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
            this.s01,
            this.d01,
            this.s09});
            this.Dgv.Location = new System.Drawing.Point(4, 40);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(552, 340);
            this.Dgv.TabIndex = 4;
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            // 
            // s01
            // 
            this.s01.DataPropertyName = "s01";
            this.s01.HeaderText = "工序名称";
            this.s01.Name = "s01";
            this.s01.Width = 200;
            // 
            // d01
            // 
            this.d01.DataPropertyName = "d01";
            this.d01.DefaultCellStyle.Format = "0.####";
            this.d01.HeaderText = "工价";
            this.d01.Name = "d01";
            this.d01.Width = 80;
            // 
            // s09
            // 
            this.s09.DataPropertyName = "s09";
            this.s09.HeaderText = "备注";
            this.s09.Name = "s09";
            this.s09.Width = 240;
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl1});
            this.ztl.Name = "ztl";
            // 
            // lbl1
            // 
            this.lbl1.Name = "lbl1";
            // 
            // FrmSelectGx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 406);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.btFind);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.ztl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectGx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择工序";
            this.Load += new System.EventHandler(this.FrmSelectGx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btFind;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn s01;
        private System.Windows.Forms.DataGridViewTextBoxColumn d01;
        private System.Windows.Forms.DataGridViewTextBoxColumn s09;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel lbl1;
    }
}
