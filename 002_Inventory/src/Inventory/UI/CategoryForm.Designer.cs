namespace Inventory.UI
{
    partial class CategoryForm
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
            this.lstLb = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMc = new System.Windows.Forms.TextBox();
            this.btAdd = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.btDel = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstLb
            // 
            this.lstLb.Location = new System.Drawing.Point(8, 40);
            this.lstLb.Name = "lstLb";
            this.lstLb.Size = new System.Drawing.Size(250, 280);
            this.lstLb.TabIndex = 2;
            this.lstLb.SelectedIndexChanged += new System.EventHandler(this.lstLb_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 14);
            this.label1.Name = "label1";
            this.label1.Text = "类别名称：";
            // 
            // txtMc
            // 
            this.txtMc.Location = new System.Drawing.Point(78, 10);
            this.txtMc.Name = "txtMc";
            this.txtMc.Size = new System.Drawing.Size(180, 21);
            this.txtMc.TabIndex = 0;
            // 
            // btAdd
            // 
            this.btAdd.Location = new System.Drawing.Point(268, 40);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(80, 23);
            this.btAdd.TabIndex = 3;
            this.btAdd.Text = "增加(&A)";
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btEdit
            // 
            this.btEdit.Location = new System.Drawing.Point(268, 72);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(80, 23);
            this.btEdit.TabIndex = 4;
            this.btEdit.Text = "修改(&E)";
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // btDel
            // 
            this.btDel.Location = new System.Drawing.Point(268, 104);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(80, 23);
            this.btDel.TabIndex = 5;
            this.btDel.Text = "删除(&D)";
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(268, 136);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 23);
            this.btClose.TabIndex = 6;
            this.btClose.Text = "关闭(&C)";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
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
            // CategoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 352);
            this.Controls.Add(this.lstLb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMc);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btDel);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.ztl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CategoryForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "货品类别";
            this.Load += new System.EventHandler(this.CategoryForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CategoryForm_FormClosed);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lstLb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMc;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Button btEdit;
        private System.Windows.Forms.Button btDel;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel lbl1;
    }
}
