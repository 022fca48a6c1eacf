/*
 * Shows a print preview of an RDLC report built from one DataTable. The caller passes the table, a
 * report file name relative to the application path, a list of "name|value" parameter strings and
 * a dataset key, and the constructor only stores them. When the form loads, the key picks the
 * window title and names the report data source. The report file is then loaded, the table bound
 * and each parameter set. Finally the toolbar is shown or hidden from an application setting, and
 * the report is rendered in print layout.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using belbenor;

namespace Inventory.UI
{
    public class FrmRptPrint_Tb : Form
    {
        DataTable Dt;
        private System.ComponentModel.IContainer components;
        private ReportViewer rptview;
        private string rptfilename = string.Empty;
        private ArrayList cslst = new ArrayList();   //参数列表
        private string DsName = string.Empty;        //数据集名称
        /// <summary>
        /// Leaves Dt null, so the report gets no data. Use the four-argument constructor to show
        /// a report.
        /// </summary>
        public FrmRptPrint_Tb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the arguments, which are read later by the Load handler. mycslst must not be
        /// null, because Load reads its Count even when there are no parameters.
        /// </summary>
        public FrmRptPrint_Tb(DataTable mydt,string myrptfilename,ArrayList mycslst,string dsName)
        {
            InitializeComponent();
            Dt = mydt;
            rptfilename = myrptfilename;
            cslst = mycslst;
            DsName = dsName;
        }
        //加载设计好的报表
        private void FrmRptPrint_Tb_Load(object sender, EventArgs e)
        {
            string[] nameValue;
            char[] separator = { '|' };
            // The key only chooses the window title here. An unknown or empty key falls back to
            // the plain 打印 title.
            switch (DsName)
            {
                case "jccmxb":
                    this.Text = "打印-进出存明细表";
                    break;
                case "jcchzb":
                    this.Text = "打印-进出存汇总表";
                    break;
                case "ckchtjb":
                    this.Text = "打印-仓库存货统计表";
                    break;
                case "hpzl":
                    this.Text = "打印-货品资料";
                    break;
                case "xgdwzl":
                    this.Text = "打印-相关单位资料";
                    break;
                case "rktjb":
                    this.Text = "打印-入库统计表";
                    break;
                case "rktjb_hz":
                    this.Text = "打印-入库汇总表";
                    break;
                case "cktjb":
                    this.Text = "打印-出库统计表";
                    break;
                case "cktjb_hz":
                    this.Text = "打印-出库汇总表";
                    break;
                case "ckdlb":
                    this.Text = "打印-出库单列表";
                    break;
                case "rkdlb":
                    this.Text = "打印-入库单列表";
                    break;
                case "sctzdlb":
                    this.Text = "打印-生产单列表";
                    break;
                case "khddlb":
                    this.Text = "打印-客户订单列表";
                    break;
                case "cgddlb":
                    this.Text = "打印-采购单列表";
                    break;
                case "hplr":
                    this.Text = "打印-货品利润表";
                    break;
                case "jjgz_mxb":
                    this.Text = "打印";
                    break;
                case "jjgz_hzb":
                    this.Text = "打印-工资汇总表";
                    break;
                case "khddjd":
                    this.Text = "打印-订单交货进度";
                    break;
                case "cgddjd":
                    this.Text = "打印-采购到货进度";
                    break;
                case "scwgjd":
                    this.Text = "打印-生产完工进度";
                    break;
                case "sccbfx":
                    this.Text = "打印-生产成本分析";
                    break;
                default:
                    this.Text = "打印";
                    break;

            }
           
            // The path is built by plain concatenation with no separator added. For example,
            // AppPath "C:\App\" and rptfilename "rpt\hpzl" give "C:\App\rpt\hpzl.rdlc", so AppPath
            // must end with a separator.
            rptview.LocalReport.ReportPath = AppCore.AppSettings.AppPath + rptfilename + ".rdlc";
            //绑定数据
            ReportDataSource myreportsource = new ReportDataSource(string.Format("printds_{0}", DsName), Dt);
            // The data source is named "printds_" plus DsName, so "hpzl" gives "printds_hpzl", and
            // the .rdlc must declare a dataset of that name for Dt to bind. Clearing first leaves
            // this as the only source.
            rptview.LocalReport.DataSources.Clear();
            rptview.LocalReport.DataSources.Add(myreportsource);
            //传参
            for (int i = 0; i < cslst.Count; i++)
            {
                // Each entry must look like "name|value". For example, "title|Stock" gives name
                // "title" and value "Stock". An entry with no '|' has no second element, and
                // reading nameValue[1] then throws. Anything after a second '|' is ignored.
                nameValue = cslst[i].ToString().Split(separator);
                ReportParameter parameter = new ReportParameter(nameValue[0], nameValue[1]);
                rptview.LocalReport.SetParameters(new ReportParameter[] { parameter });
            }
            // The export and print buttons and the whole toolbar are hidden when
            // AppSettings.IsTrial equals the integer decoded from this fixed string. Any other
            // value shows all three.
            if (AppCore.AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("f6GWqlISErk=")))
            {
                rptview.ShowExportButton = false;
                rptview.ShowPrintButton = false;
                rptview.ShowToolBar = false;
            }
            else
            {
                rptview.ShowExportButton = true;
                rptview.ShowPrintButton = true;
                rptview.ShowToolBar = true;
            }
            // Print layout shows pages as they will print rather than the continuous interactive
            // view.
            this.rptview.SetDisplayMode(DisplayMode.PrintLayout);
            this.rptview.RefreshReport();
            this.rptview.RefreshReport();
        }

        /// <summary>
        /// Disposes the component container only when called with disposing true and the container
        /// exists, then lets Form dispose its child controls, including the report viewer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the Load handler, so report setup waits until the form is first shown. The
        /// viewer fills the maximized window.
        /// </summary>
        private void InitializeComponent()
        {
            this.rptview = new ReportViewer();
            this.SuspendLayout();
            // 
            // rptview
            // 
            this.rptview.Dock = DockStyle.Fill;
            this.rptview.LocalReport.EnableExternalImages = true;
            this.rptview.Location = new Point(0, 0);
            this.rptview.Name = "rptview";
            this.rptview.Size = new Size(823, 470);
            this.rptview.TabIndex = 0;
            this.rptview.ZoomMode = ZoomMode.Percent;
            // 
            // FrmRptPrint_Tb
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(823, 470);
            this.Controls.Add(this.rptview);
            this.Name = "FrmRptPrint_Tb";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【打印】";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmRptPrint_Tb_Load);
            this.ResumeLayout(false);
        }
    }
}
