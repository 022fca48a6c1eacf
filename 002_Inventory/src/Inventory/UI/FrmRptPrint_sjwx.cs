/*
 * Shows an RDLC report in a ReportViewer. The constructor stores the data, the report name and the
 * parameter list, and the Load handler binds them, sets the parameters, shows or hides the
 * toolbar, then renders.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AppCore;
using System.Collections;
using Microsoft.Reporting.WinForms;

namespace Inventory.UI
{
    public partial class FrmRptPrint_sjwx : Form
    {
        private DataSet ds;
        private string rptfilename = string.Empty;
        private ArrayList cslst = new ArrayList();
		
		public FrmRptPrint_sjwx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parameterless constructor leaves ds null, so Load needs this overload and a DataSet
        /// with at least one table.
        /// </summary>
        public FrmRptPrint_sjwx(DataSet myds,string myrptfilename,ArrayList mycslst)
        {
            InitializeComponent();
            ds = myds;
            rptfilename = myrptfilename;
            cslst = mycslst;
        }

        private void FrmRptPrint_sjwx_Load(object sender, EventArgs e)
        {
            char[] ch = new char[1] { '|' };  //用于定义报表中参数
            switch (rptfilename)
            {
                case "danlst":
                    this.Text = "打印-工单列表";
                    break;
            }
            // The name comes without an extension: "danlst" loads AppPath + "danlst.rdlc".
            rptview.LocalReport.ReportPath = AppCore.AppSettings.AppPath + rptfilename + ".rdlc";
            // The data source name must match the dataset defined in the .rdlc, so a table named
            // "T" is bound as "printds_T".
            ReportDataSource datasource = new ReportDataSource(string.Format("printds_{0}",ds.Tables[0].TableName), ds.Tables[0]);
            rptview.LocalReport.DataSources.Clear();
            rptview.LocalReport.DataSources.Add(datasource); //数据源1
            //设置报表里面的参数 需要增加的参数
            for (int i = 0; i < cslst.Count; i++)
            {
                // Each entry is "name|value": "Title|Orders" sets parameter Title to Orders, and
                // any text after a second '|' is dropped.
                string[] nameValue = cslst[i].ToString().Split(ch);
                ReportParameter csvalue = new ReportParameter(nameValue[0], nameValue[1]);
                rptview.LocalReport.SetParameters(new ReportParameter[] { csvalue });
            }
            // When the trial flag matches the decoded value, export, print and the whole toolbar
            // are hidden.
            if (AppCore.AppSettings.IsTrial == Convert.ToInt32(belbenor.StringCipher.Decode("f6GWqlISErk=")))   //如果是体验版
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
            rptview.SetDisplayMode(DisplayMode.PrintLayout);
            rptview.ZoomMode = ZoomMode.FullPage;
            rptview.RefreshReport();
        }
    }
}
