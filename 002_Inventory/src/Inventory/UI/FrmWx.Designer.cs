namespace Inventory.UI
{
    partial class FrmWx
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picWx = new System.Windows.Forms.PictureBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.picWx.Name = "picWx";
            this.picWx.Location = new System.Drawing.Point(20, 15);
            this.picWx.Size = new System.Drawing.Size(260, 260);
            this.picWx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Controls.Add(this.picWx);
            this.lblTel.Name = "lblTel";
            this.lblTel.Location = new System.Drawing.Point(20, 290);
            this.lblTel.Size = new System.Drawing.Size(260, 20);
            this.Controls.Add(this.lblTel);
            this.ClientSize = new System.Drawing.Size(300, 330);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FrmWx";
            this.Text = "客服微信";
            this.Load += new System.EventHandler(this.FrmWx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picWx;
        private System.Windows.Forms.Label lblTel;
    }
}
