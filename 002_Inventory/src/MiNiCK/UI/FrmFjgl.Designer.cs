namespace MiNiCK.UI
{
    partial class FrmFjgl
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
            this.lstFile = new System.Windows.Forms.ListBox();
            this.od = new System.Windows.Forms.OpenFileDialog();
            this.btAdd = new System.Windows.Forms.Button();
            this.btOpen = new System.Windows.Forms.Button();
            this.btDel = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstFile
            // 
            this.lstFile.Location = new System.Drawing.Point(8, 10);
            this.lstFile.Name = "lstFile";
            this.lstFile.Size = new System.Drawing.Size(250, 310);
            this.lstFile.TabIndex = 2;
            this.lstFile.DoubleClick += new System.EventHandler(this.btOpen_Click);
            // 
            // od
            // 
            this.od.Multiselect = true;
            // 
            // btAdd
            // 
            this.btAdd.Location = new System.Drawing.Point(268, 10);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(80, 23);
            this.btAdd.TabIndex = 3;
            this.btAdd.Text = "添加(&A)";
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btOpen
            // 
            this.btOpen.Location = new System.Drawing.Point(268, 42);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(80, 23);
            this.btOpen.TabIndex = 4;
            this.btOpen.Text = "打开(&O)";
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // btDel
            // 
            this.btDel.Location = new System.Drawing.Point(268, 74);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(80, 23);
            this.btDel.TabIndex = 5;
            this.btDel.Text = "删除(&D)";
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(268, 106);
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
            // FrmFjgl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 352);
            this.Controls.Add(this.lstFile);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.btOpen);
            this.Controls.Add(this.btDel);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.ztl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFjgl";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "附件管理";
            this.Load += new System.EventHandler(this.FrmFjgl_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lstFile;
        private System.Windows.Forms.OpenFileDialog od;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Button btDel;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel lbl1;
    }
}
