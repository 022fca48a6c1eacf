namespace MiNiCK.UI
{
    partial class FrmExcelBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btOpen = new System.Windows.Forms.Button();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.lblMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.btOpen, this.txtFile, this.btOk, this.btClose });
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 36;
            this.btOpen.Location = new System.Drawing.Point(6, 6);
            this.btOpen.Size = new System.Drawing.Size(90, 24);
            this.btOpen.Text = "选择文件...";
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            this.txtFile.Location = new System.Drawing.Point(102, 8);
            this.txtFile.Size = new System.Drawing.Size(420, 21);
            this.btOk.Location = new System.Drawing.Point(530, 6);
            this.btOk.Size = new System.Drawing.Size(75, 24);
            this.btOk.Text = "导入";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btClose.Location = new System.Drawing.Point(611, 6);
            this.btClose.Size = new System.Drawing.Size(75, 24);
            this.btClose.Text = "关闭";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.ReadOnly = true;
            this.dgv.AllowUserToAddRows = false;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMsg.Height = 48;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.pnlTop);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label lblMsg;
    }
}
