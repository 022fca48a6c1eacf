namespace MiNiCK.UI
{
    partial class FrmSelectCgddMx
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
            this.dh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dh,
            this.bm,
            this.pm,
            this.gg,
            this.lb,
            this.dw,
            this.sl,
            this.dj,
            this.bz});
            this.Dgv.Location = new System.Drawing.Point(4, 40);
            this.Dgv.MultiSelect = true;
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(712, 340);
            this.Dgv.TabIndex = 4;
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            // 
            // dh
            // 
            this.dh.DataPropertyName = "dh";
            this.dh.HeaderText = "采购单号";
            this.dh.Name = "dh";
            this.dh.Width = 90;
            // 
            // bm
            // 
            this.bm.DataPropertyName = "bm";
            this.bm.HeaderText = "编码";
            this.bm.Name = "bm";
            this.bm.Width = 80;
            // 
            // pm
            // 
            this.pm.DataPropertyName = "pm";
            this.pm.HeaderText = "品名";
            this.pm.Name = "pm";
            this.pm.Width = 110;
            // 
            // gg
            // 
            this.gg.DataPropertyName = "gg";
            this.gg.HeaderText = "规格";
            this.gg.Name = "gg";
            this.gg.Width = 90;
            // 
            // lb
            // 
            this.lb.DataPropertyName = "lb";
            this.lb.HeaderText = "类别";
            this.lb.Name = "lb";
            this.lb.Width = 60;
            // 
            // dw
            // 
            this.dw.DataPropertyName = "dw";
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.Width = 40;
            // 
            // sl
            // 
            this.sl.DataPropertyName = "sl";
            this.sl.DefaultCellStyle.Format = "0.####";
            this.sl.HeaderText = "数量";
            this.sl.Name = "sl";
            this.sl.Width = 60;
            // 
            // dj
            // 
            this.dj.DataPropertyName = "dj";
            this.dj.DefaultCellStyle.Format = "0.####";
            this.dj.HeaderText = "单价";
            this.dj.Name = "dj";
            this.dj.Width = 60;
            // 
            // bz
            // 
            this.bz.DataPropertyName = "bz";
            this.bz.HeaderText = "备注";
            this.bz.Name = "bz";
            this.bz.Width = 100;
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
            // FrmSelectCgddMx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 406);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.btFind);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.ztl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectCgddMx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择采购订单明细";
            this.Load += new System.EventHandler(this.FrmSelectCgddMx_Load);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn dh;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gg;
        private System.Windows.Forms.DataGridViewTextBoxColumn lb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj;
        private System.Windows.Forms.DataGridViewTextBoxColumn bz;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel lbl1;
    }
}
