/*
 * Previews a FastReport .frx template in the embedded PreviewControl and offers printing, export
 * and the designer from a toolbar. The constructor stores the table, the template name and the
 * parameter entries, and decides whether the toolbar is visible. Load fills the template list and
 * calls loadRpt, which loads the file, applies the parameters, registers the table and renders
 * into pc. The export and designer handlers all act on the same rpt1 once it has been prepared.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using AppCore;
using DataTable = System.Data.DataTable;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class ReportPreviewForm : Form
    {
        private DataTable rptDt = new DataTable();
        private string rptFileName = "";
        private ArrayList cslst = new ArrayList();
        /// <summary>
        /// This one report instance is shared by loadRpt, the export handlers and the designer.
        /// </summary>
        private FastReport.Report rpt1 = new FastReport.Report();
        public ReportPreviewForm(DataTable _rptDt, string _rptFileName,ArrayList _cslst)
        {
            //加载中文化摸版.必须放置到此处 进行初始化
            FastReport.Utils.Res.LoadLocale(string.Format("{0}ChineseS.frl", AppCore.AppSettings.AppPath));
            InitializeComponent();
            rptDt = _rptDt;
            rptFileName = _rptFileName;
            cslst = _cslst;
            // Trial mode hides the toolbar and the preview status bar, so the report can only be
            // viewed.
            if (AppCore.AppSettings.IsTrial == Convert.ToInt32(belbenor.StringCipher.Decode("f6GWqlISErk=")))   //如果是体验版
            {
                tl.Visible = false;
                pc.StatusbarVisible = false;
            }
            else
            {
                tl.Visible = true;
                pc.StatusbarVisible = true;
            }
            // For the label template the toolbar starts hidden. It is shown only when IsTrial is
            // not 1, tm.bat exists in AppPath, and the first line of tm.bat equals the encoded
            // name of the current user. This check runs after the trial check, so it overrides
            // that result for this template.
            if(rptFileName== "hptm.frx")   //标签需要进行权限判断  安装目录下面有tm.bat文件的 才允许操作
            {
                tl.Visible = false;
                if (AppCore.AppSettings.IsTrial != 1 && File.Exists(string.Format("{0}tm.bat", AppCore.AppSettings.AppPath)))
                {
                    string[] qxarr = File.ReadAllLines(string.Format("{0}tm.bat", AppCore.AppSettings.AppPath));
                    if (qxarr.Length > 0 && belbenor.StringCipher.Encode(AppCore.AppSettings.softuser.mc) == qxarr[0]) //用户名加密验证码
                    {
                        tl.Visible = true;
                    }
                }
            }
           
        }

        private void loadRpt()
        {
            // Setting Preview to pc before ShowPrepared makes the pages render inside this form's
            // control.
            rpt1.Preview = pc;
            // Here rptFileName includes its extension: "hptm.frx" loads AppPath + "hptm.frx".
            rpt1.Load(string.Format("{0}{1}", AppCore.AppSettings.AppPath,rptFileName));
            for (int i = 0; i < cslst.Count; i++)  //参数注册
            {
                // Each entry is trimmed and split on AppSettings.ch. An entry without the
                // separator yields one element and is skipped rather than failing.
                string[] tmcls = cslst[i].ToString().Trim().Split(AppCore.AppSettings.ch);
                if(tmcls.Length>1)
                {
                    rpt1.SetParameterValue(tmcls[0].ToString(), tmcls[1].ToString());
                }
            }
            // The template looks up its data by this name, so the table name must match the one
            // the .frx expects.
            rpt1.RegisterData(rptDt, rptDt.TableName);
            rpt1.Prepare();
            rpt1.ShowPrepared();
            pc.ZoomWholePage();
        }

        private void Frmfrpt_Load(object sender, EventArgs e)
        {
            ArrayList lst=BomListBuilder.GetFileLst(AppCore.AppSettings.AppPath, "*.frx");
            for (int i = 0; i < lst.Count; i++)
            {
                tsb_moban.Items.Add(lst[i].ToString().Trim());
            }
            // This shows the full path as text without selecting any list item.
            tsb_moban.Text = string.Format("{0}{1}", AppCore.AppSettings.AppPath, rptFileName);
            loadRpt();
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            pc.Print();
        }

        private void tsbExport_Click(object sender, EventArgs e)
        {

        }

        private void tsbDesigner_Click(object sender, EventArgs e)
        {
            if(File.Exists(rpt1.FileName))
            {
                // File.Copy without overwrite fails when the target exists, so a backup with the
                // same "FileName_yyyyMMddHHmmss.bak" name is removed first.
                if(File.Exists(string.Format("{0}_{1}.bak", rpt1.FileName, DateTime.Now.ToString("yyyyMMddHHmmss"))))
                {
                    File.Delete(string.Format("{0}_{1}.bak", rpt1.FileName, DateTime.Now.ToString("yyyyMMddHHmmss")));
                }
                File.Copy(rpt1.FileName, string.Format("{0}_{1}.bak", rpt1.FileName, DateTime.Now.ToString("yyyyMMddHHmmss")));
            }
            // The designer edits rpt1 itself, which is the report already loaded from the
            // template.
            FrmDesigner f = new FrmDesigner(rpt1);
            f.ShowDialog();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbExport_Pdf_Click(object sender, EventArgs e)
        {
            FastReport.Export.Pdf.PDFExport export = new FastReport.Export.Pdf.PDFExport();
            export.OpenAfterExport = true;
            export.Export(rpt1);
        }

        private void tsbExport_Image_Click(object sender, EventArgs e)
        {
            FastReport.Export.Image.ImageExport export = new FastReport.Export.Image.ImageExport();
            export.OpenAfterExport = true;
            export.Export(rpt1);
        }

        private void tsbExport_Csv_Click(object sender, EventArgs e)
        {
            FastReport.Export.Csv.CSVExport export = new FastReport.Export.Csv.CSVExport();
            // Columns are separated by commas, and each export opens its file once it is written.
            export.Separator = ",";
            export.OpenAfterExport = true;
            export.Export(rpt1);
        }

        private void tsb_moban_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
    }
}
