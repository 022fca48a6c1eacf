namespace Production.UI
{
    partial class FrmfrptNew
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmfrptNew));
            this.tl = new System.Windows.Forms.ToolStrip();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbExport_Image = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExport_Csv = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExport_Pdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsb_Gsmc = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsb_moban = new System.Windows.Forms.ToolStripComboBox();
            this.pc = new FastReport.Preview.PreviewControl();
            this.tl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tl
            // 
            this.tl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tl.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.tsbExport,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.tsb_Gsmc,
            this.toolStripLabel1,
            this.tsb_moban});
            this.tl.Location = new System.Drawing.Point(0, 0);
            this.tl.Name = "tl";
            this.tl.Size = new System.Drawing.Size(1099, 31);
            this.tl.TabIndex = 1;
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::Production.UI.Properties.Resources.print;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(84, 28);
            this.tsbPrint.Text = "打印(&P)";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExport_Image,
            this.tsbExport_Csv,
            this.tsbExport_Pdf});
            this.tsbExport.Image = global::Production.UI.Properties.Resources.dc;
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(92, 28);
            this.tsbExport.Text = "导出(&E)";
            // 
            // tsbExport_Image
            // 
            this.tsbExport_Image.Name = "tsbExport_Image";
            this.tsbExport_Image.Size = new System.Drawing.Size(186, 24);
            this.tsbExport_Image.Text = "&1.导出为图片";
            this.tsbExport_Image.Click += new System.EventHandler(this.tsbExport_Image_Click);
            // 
            // tsbExport_Csv
            // 
            this.tsbExport_Csv.Name = "tsbExport_Csv";
            this.tsbExport_Csv.Size = new System.Drawing.Size(186, 24);
            this.tsbExport_Csv.Text = "&2.导出为CSV表格";
            this.tsbExport_Csv.Click += new System.EventHandler(this.tsbExport_Csv_Click);
            // 
            // tsbExport_Pdf
            // 
            this.tsbExport_Pdf.Name = "tsbExport_Pdf";
            this.tsbExport_Pdf.Size = new System.Drawing.Size(186, 24);
            this.tsbExport_Pdf.Text = "&1.导出为PDF文件";
            this.tsbExport_Pdf.Visible = false;
            this.tsbExport_Pdf.Click += new System.EventHandler(this.tsbExport_Pdf_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::Production.UI.Properties.Resources.edit;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(86, 28);
            this.toolStripButton2.Text = "设计(&D)";
            this.toolStripButton2.Click += new System.EventHandler(this.tsbDesigner_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::Production.UI.Properties.Resources.del1;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(84, 28);
            this.toolStripButton3.Text = "关闭(&C)";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(65, 28);
            this.toolStripLabel2.Text = "公司抬头";
            // 
            // tsb_Gsmc
            // 
            this.tsb_Gsmc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsb_Gsmc.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_Gsmc.Name = "tsb_Gsmc";
            this.tsb_Gsmc.Size = new System.Drawing.Size(254, 31);
            this.tsb_Gsmc.SelectedIndexChanged += new System.EventHandler(this.tsb_Gsmc_SelectedIndexChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(37, 28);
            this.toolStripLabel1.Text = "模版";
            // 
            // tsb_moban
            // 
            this.tsb_moban.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_moban.Name = "tsb_moban";
            this.tsb_moban.Size = new System.Drawing.Size(254, 31);
            this.tsb_moban.Sorted = true;
            this.tsb_moban.SelectedIndexChanged += new System.EventHandler(this.tsb_moban_SelectedIndexChanged);
            // 
            // pc
            // 
            this.pc.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc.Font = new System.Drawing.Font("宋体", 9F);
            this.pc.Location = new System.Drawing.Point(0, 31);
            this.pc.Margin = new System.Windows.Forms.Padding(5);
            this.pc.Name = "pc";
            this.pc.PageOffset = new System.Drawing.Point(10, 10);
            this.pc.Size = new System.Drawing.Size(1099, 574);
            this.pc.TabIndex = 2;
            this.pc.ToolbarVisible = false;
            this.pc.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // FrmfrptNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 605);
            this.Controls.Add(this.pc);
            this.Controls.Add(this.tl);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmfrptNew";
            this.ShowIcon = false;
            this.Text = "打印";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmfrptNew_Load);
            this.tl.ResumeLayout(false);
            this.tl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
