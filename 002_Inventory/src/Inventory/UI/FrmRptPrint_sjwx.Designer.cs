namespace Inventory.UI
{
    partial class FrmRptPrint_sjwx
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
            this.rptview = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rptview
            // 
            this.rptview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptview.LocalReport.EnableExternalImages = true;
            this.rptview.Location = new System.Drawing.Point(0, 0);
            this.rptview.Name = "rptview";
            this.rptview.Size = new System.Drawing.Size(823, 470);
            this.rptview.TabIndex = 0;
            this.rptview.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            // 
            // FrmRptPrint_sjwx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 470);
            this.Controls.Add(this.rptview);
            this.Name = "FrmRptPrint_sjwx";
            this.Text = "打印";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmRptPrint_sjwx_Load);
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer rptview;
    }
}
