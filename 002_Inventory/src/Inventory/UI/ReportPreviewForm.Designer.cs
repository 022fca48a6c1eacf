namespace Inventory.UI
{
    partial class ReportPreviewForm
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
            this.tl = new System.Windows.Forms.ToolStrip();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbExport_Image = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExport_Csv = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExport_Pdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsb_moban = new System.Windows.Forms.ToolStripComboBox();
            this.pc = new FastReport.Preview.PreviewControl();
            this.tl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tl
            // 
            this.tl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.tsbExport,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.tsb_moban});
            this.tl.Location = new System.Drawing.Point(0, 0);
            this.tl.Name = "tl";
            this.tl.Size = new System.Drawing.Size(840, 25);
            this.tl.TabIndex = 1;
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::Inventory.UI.Properties.Resources.print;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(67, 22);
            this.tsbPrint.Text = "打印(&P)";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExport_Image,
            this.tsbExport_Csv,
            this.tsbExport_Pdf});
            this.tsbExport.Image = global::Inventory.UI.Properties.Resources.IconDc;
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(76, 22);
            this.tsbExport.Text = "导出(&E)";
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // tsbExport_Image
            // 
            this.tsbExport_Image.Name = "tsbExport_Image";
            this.tsbExport_Image.Size = new System.Drawing.Size(169, 22);
            this.tsbExport_Image.Text = "&1.导出为图片";
            this.tsbExport_Image.Click += new System.EventHandler(this.tsbExport_Image_Click);
            // 
            // tsbExport_Csv
            // 
            this.tsbExport_Csv.Name = "tsbExport_Csv";
            this.tsbExport_Csv.Size = new System.Drawing.Size(169, 22);
            this.tsbExport_Csv.Text = "&2.导出为CSV表格";
            this.tsbExport_Csv.Click += new System.EventHandler(this.tsbExport_Csv_Click);
            // 
            // tsbExport_Pdf
            // 
            this.tsbExport_Pdf.Name = "tsbExport_Pdf";
            this.tsbExport_Pdf.Size = new System.Drawing.Size(169, 22);
            this.tsbExport_Pdf.Text = "&1.导出为PDF文件";
            this.tsbExport_Pdf.Visible = false;
            this.tsbExport_Pdf.Click += new System.EventHandler(this.tsbExport_Pdf_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::Inventory.UI.Properties.Resources.edit;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(69, 22);
            this.toolStripButton2.Text = "设计(&D)";
            this.toolStripButton2.Click += new System.EventHandler(this.tsbDesigner_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::Inventory.UI.Properties.Resources.IconDelete;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(68, 22);
            this.toolStripButton3.Text = "关闭(&C)";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(92, 22);
            this.toolStripLabel1.Text = "模版文件位置：";
            // 
            // tsb_moban
            // 
            this.tsb_moban.Name = "tsb_moban";
            this.tsb_moban.Size = new System.Drawing.Size(400, 25);
            this.tsb_moban.Sorted = true;
            this.tsb_moban.SelectedIndexChanged += new System.EventHandler(this.tsb_moban_SelectedIndexChanged);
            // 
            // pc
            // 
            this.pc.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc.Font = new System.Drawing.Font("宋体", 9F);
            this.pc.Location = new System.Drawing.Point(0, 25);
            this.pc.Name = "pc";
            this.pc.Size = new System.Drawing.Size(840, 611);
            this.pc.TabIndex = 2;
            this.pc.ToolbarVisible = false;
            this.pc.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // ReportPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 636);
            this.Controls.Add(this.pc);
            this.Controls.Add(this.tl);
            this.Name = "Frmfrpt";
            this.ShowIcon = false;
            this.Text = "打印";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frmfrpt_Load);
            this.tl.ResumeLayout(false);
            this.tl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tl;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private FastReport.Preview.PreviewControl pc;
        private System.Windows.Forms.ToolStripDropDownButton tsbExport;
        private System.Windows.Forms.ToolStripMenuItem tsbExport_Pdf;
        private System.Windows.Forms.ToolStripMenuItem tsbExport_Image;
        private System.Windows.Forms.ToolStripMenuItem tsbExport_Csv;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsb_moban;
    }
}
