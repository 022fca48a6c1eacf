namespace Inventory.UI
{
    partial class FrmZbbfhf
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblZb = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDir = new System.Windows.Forms.TextBox();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btSave = new System.Windows.Forms.Button();
            this.btBf = new System.Windows.Forms.Button();
            this.btHf = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblZb.Name = "lblZb";
            this.lblZb.Location = new System.Drawing.Point(20, 15);
            this.lblZb.Size = new System.Drawing.Size(480, 20);
            this.Controls.Add(this.lblZb);
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(20, 48);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "备份文件夹：";
            this.Controls.Add(this.label1);
            this.txtDir.Name = "txtDir";
            this.txtDir.Location = new System.Drawing.Point(100, 45);
            this.txtDir.Size = new System.Drawing.Size(400, 21);
            this.Controls.Add(this.txtDir);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Location = new System.Drawing.Point(100, 75);
            this.chkAuto.Size = new System.Drawing.Size(250, 20);
            this.chkAuto.Text = "退出软件时自动备份账本";
            this.Controls.Add(this.chkAuto);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Location = new System.Drawing.Point(20, 105);
            this.lblMsg.Size = new System.Drawing.Size(480, 20);
            this.Controls.Add(this.lblMsg);
            this.btSave.Name = "btSave";
            this.btSave.Location = new System.Drawing.Point(20, 140);
            this.btSave.Size = new System.Drawing.Size(90, 26);
            this.btSave.Text = "保存设置(&S)";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            this.Controls.Add(this.btSave);
            this.btBf.Name = "btBf";
            this.btBf.Location = new System.Drawing.Point(130, 140);
            this.btBf.Size = new System.Drawing.Size(90, 26);
            this.btBf.Text = "立即备份(&B)";
            this.btBf.Click += new System.EventHandler(this.btBf_Click);
            this.Controls.Add(this.btBf);
            this.btHf.Name = "btHf";
            this.btHf.Location = new System.Drawing.Point(240, 140);
            this.btHf.Size = new System.Drawing.Size(90, 26);
            this.btHf.Text = "恢复账本(&R)";
            this.btHf.Click += new System.EventHandler(this.btHf_Click);
            this.Controls.Add(this.btHf);
            this.btClose.Name = "btClose";
            this.btClose.Location = new System.Drawing.Point(410, 140);
            this.btClose.Size = new System.Drawing.Size(90, 26);
            this.btClose.Text = "关闭(&C)";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            this.Controls.Add(this.btClose);
            this.ClientSize = new System.Drawing.Size(520, 190);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FrmZbbfhf";
            this.Text = "账本备份与恢复";
            this.Load += new System.EventHandler(this.FrmZbbfhf_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblZb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDir;
        private System.Windows.Forms.CheckBox chkAuto;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btBf;
        private System.Windows.Forms.Button btHf;
        private System.Windows.Forms.Button btClose;
    }
}
