namespace Inventory.UI
{
    partial class Frmsjwh
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblSm = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblSm.Name = "lblSm";
            this.lblSm.Location = new System.Drawing.Point(20, 20);
            this.lblSm.Size = new System.Drawing.Size(380, 60);
            this.Controls.Add(this.lblSm);
            this.btOk.Name = "btOk";
            this.btOk.Location = new System.Drawing.Point(220, 100);
            this.btOk.Size = new System.Drawing.Size(80, 26);
            this.btOk.Text = "执行(&O)";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.Controls.Add(this.btOk);
            this.btCancel.Name = "btCancel";
            this.btCancel.Location = new System.Drawing.Point(310, 100);
            this.btCancel.Size = new System.Drawing.Size(80, 26);
            this.btCancel.Text = "关闭(&C)";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            this.Controls.Add(this.btCancel);
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "Frmsjwh";
            this.Text = "数据维护";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSm;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
    }
}
