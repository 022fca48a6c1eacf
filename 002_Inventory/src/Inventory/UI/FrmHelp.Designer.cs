namespace Inventory.UI
{
    partial class FrmHelp
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.btClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.Location = new System.Drawing.Point(10, 10);
            this.txtHelp.Size = new System.Drawing.Size(440, 240);
            this.txtHelp.Multiline = true;
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Controls.Add(this.txtHelp);
            this.btClose.Name = "btClose";
            this.btClose.Location = new System.Drawing.Point(370, 260);
            this.btClose.Size = new System.Drawing.Size(80, 26);
            this.btClose.Text = "关闭(&C)";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            this.Controls.Add(this.btClose);
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FrmHelp";
            this.Text = "小贴士";
            this.Load += new System.EventHandler(this.FrmHelp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtHelp;
        private System.Windows.Forms.Button btClose;
    }
}
