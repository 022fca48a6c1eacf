namespace Inventory.UI
{
    partial class FrmDesigner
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
            this.pc = new FastReport.Preview.PreviewControl();
            this.SuspendLayout();
            // 
            // pc
            // 
            this.pc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc.Name = "pc";
            this.pc.TabIndex = 0;
            // 
            // FrmDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 636);
            this.Controls.Add(this.pc);
            this.Name = "FrmDesigner";
            this.ShowIcon = false;
            this.Text = "设计";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmDesigner_Load);
            this.ResumeLayout(false);
        }

        private FastReport.Preview.PreviewControl pc;
    }
}
