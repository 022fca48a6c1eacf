namespace Inventory.UI
{
    partial class FrmDesktopSet
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.clbTsb = new System.Windows.Forms.CheckedListBox();
            this.btSave = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.clbTsb.Name = "clbTsb";
            this.clbTsb.Location = new System.Drawing.Point(15, 15);
            this.clbTsb.Size = new System.Drawing.Size(230, 310);
            this.clbTsb.CheckOnClick = true;
            this.Controls.Add(this.clbTsb);
            this.btSave.Name = "btSave";
            this.btSave.Location = new System.Drawing.Point(70, 340);
            this.btSave.Size = new System.Drawing.Size(80, 26);
            this.btSave.Text = "保存(&S)";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            this.Controls.Add(this.btSave);
            this.btCancel.Name = "btCancel";
            this.btCancel.Location = new System.Drawing.Point(165, 340);
            this.btCancel.Size = new System.Drawing.Size(80, 26);
            this.btCancel.Text = "取消(&C)";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            this.Controls.Add(this.btCancel);
            this.ClientSize = new System.Drawing.Size(260, 380);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FrmDesktopSet";
            this.Text = "快捷菜单设置";
            this.Load += new System.EventHandler(this.FrmDesktopSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckedListBox clbTsb;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btCancel;
    }
}
