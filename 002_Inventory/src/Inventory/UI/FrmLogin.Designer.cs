namespace Inventory.UI
{
    partial class FrmLogin
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCzy = new System.Windows.Forms.ComboBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(30, 28);
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "操作员：";
            this.label2.Location = new System.Drawing.Point(30, 64);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "密  码：";
            this.cmbCzy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCzy.Location = new System.Drawing.Point(95, 25);
            this.cmbCzy.Name = "cmbCzy";
            this.cmbCzy.Size = new System.Drawing.Size(180, 20);
            this.txtPwd.Location = new System.Drawing.Point(95, 61);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(180, 21);
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(30, 92);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(245, 18);
            this.btOk.Location = new System.Drawing.Point(95, 115);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(80, 26);
            this.btOk.Text = "登录(&L)";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancel.Location = new System.Drawing.Point(195, 115);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(80, 26);
            this.btCancel.Text = "退出(&X)";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            this.AcceptButton = this.btOk;
            this.ClientSize = new System.Drawing.Size(310, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbCzy);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "操作员登录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLogin_FormClosing);
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCzy;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Label lblMsg;
    }
}
