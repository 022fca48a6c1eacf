/*
 * Shows a FastReport preview of a two-table dataset and lets the user print or export it. The
 * constructor stores the dataset, the report file name and the parameter list. Load fills the
 * template and company combos, rewrites the first parameter with the chosen company and calls
 * loadRpt. loadRpt rebuilds rpt1 from the file, parameters and data, so any change to cslst or
 * rptDs takes effect only through another loadRpt call. Print and the exports act on rpt1 after
 * their gate checks pass.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Preview;
using FastReport.Export.Image;
using FastReport.Export.Csv;
using FastReport.Export.Pdf;
namespace Production.UI
{
	public partial class FrmfrptNew : System.Windows.Forms.Form
	{
		private string rptFileName="";
		private System.Windows.Forms.ToolStrip tl;
		private System.Windows.Forms.ToolStripButton tsbPrint;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private FastReport.Preview.PreviewControl pc;
		private System.Windows.Forms.ToolStripDropDownButton tsbExport;
		private System.Windows.Forms.ToolStripMenuItem tsbExport_Pdf;
		private System.Windows.Forms.ToolStripMenuItem tsbExport_Image;
		private System.Windows.Forms.ToolStripMenuItem tsbExport_Csv;
		private ToolStripSeparator toolStripSeparator1;
		private ArrayList cslst=new ArrayList();
		private ToolStripComboBox tsb_moban;
		private FastReport.Report rpt1=new Report();
		private DataSet  rptDs=new DataSet();
		private ToolStripLabel toolStripLabel2;
		private ToolStripComboBox tsb_Gsmc;
		private ToolStripLabel toolStripLabel1;
		private string _Gsmc="";
		public FrmfrptNew(System.Data.DataSet _rptDs,string _rptFileName,System.Collections.ArrayList _cslst)
		{
			try
			{
				this.Icon= AppHelper.PubIcon;

				// The locale file is loaded before InitializeComponent, so the preview control is
				// created with these UI strings.
				FastReport.Utils.Res.LoadLocale(String.Format("{0}ChineseS.frl",Shared.AppSettings.AppPath));
			

				InitializeComponent();
            
				rptDs=_rptDs;
				rptFileName=_rptFileName;
				cslst=_cslst;

				// The toolbar and status bar are hidden only when IsTrial equals the decoded
				// value; otherwise both are shown.
				if( Shared.AppSettings.IsTrial==Convert.ToInt32(belbenor.StringCipher.jie("f6GWqlISErk=")))
				{
					tl.Visible=false;
					pc.StatusbarVisible=false;
				}else
				{
					tl.Visible=true;
					pc.StatusbarVisible=true;
				}

			}
			catch
			{
			}
		}
		/// <summary>
		/// The template file is loaded again on each call, so parameters and data are set from
		/// scratch each time rather than added to a previous run.
		/// </summary>
		private void loadRpt()
		{
			try
			{
				
				rpt1.Preview =pc;     
				rpt1.Load(string.Format("{0}{1}",Shared.AppSettings.AppPath,rptFileName));     
        
				for(int i=0;i<cslst.Count;i++)
				{
					// Each entry is trimmed and split on Shared.AppSettings.ch. The first part is
					// the parameter name and the second is its value, and entries with no
					// separator are skipped.
					string[] s=cslst[i].ToString().Trim().Split(Shared.AppSettings.ch);
					if(s.Length>1)
					{
						rpt1.SetParameterValue(s[0].ToString(), s[1].ToString());
					}
				}
				// rptDs must hold at least two tables, registered under the names the template
				// uses. A missing table throws, the empty catch swallows it, and the preview stays
				// blank.
				rpt1.RegisterData(rptDs.Tables[0],"llfxmx");
				rpt1.RegisterData(rptDs.Tables[1],"sctzdmx");
				// prepare the report
				rpt1.Prepare();
        
          
				// show the report
				
				rpt1.ShowPrepared();
				pc.ZoomWholePage();
			}
			catch
			{
			}
		}

		
		private void FrmfrptNew_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.Icon= AppHelper.PubIcon;
				
				ArrayList f=AppHelper.GetFileLst(Shared.AppSettings.AppPath,"*.frx");
				foreach(string _f in f)
				{
					tsb_moban.Items.Add(_f.ToString().Trim());
				}

				tsb_moban.Text =String.Format("{0}{1}",Shared.AppSettings.AppPath,rptFileName);

				// The first parameter carries the company header. If its value contains "~", it is
				// split with AppHelper.ch_gsmc into several combo items; otherwise it becomes the
				// only item.
				if( cslst.Count>0)
				{
					string[] s=cslst[0].ToString().Trim().Split(Shared.AppSettings.ch);
					if(s.Length>1)
					{
						
						if(s[1].IndexOf("~")!=-1)
						{
							string[] companyNames=s[1].Split(AppHelper.ch_gsmc);

							foreach(string companyName in companyNames)
							{
								tsb_Gsmc.Items.Add(companyName);
							}
						}
						else
						{
							tsb_Gsmc.Items.Add(s[1]);
						}
						
						// Moving the selection from -1 to 0 raises SelectedIndexChanged, which
						// already runs loadRpt. The call at the end of Load then builds the report
						// a second time.
						tsb_Gsmc.SelectedIndex=0;
						_Gsmc=tsb_Gsmc.Text;
						// The full name list is replaced with the single selected name, so the
						// report receives one company, not the "~"-joined list.
						cslst[0]=string.Format("{0}|{1}","gsmc",_Gsmc);
					}
				}
              
				
			
				loadRpt();
			}
			catch
			{
			}
		}

		private void tsbPrint_Click(object sender, System.EventArgs e)
		{
			// Printing is skipped silently when any of these three gate conditions holds.
			if (dbSub.timets2().Equals("cY6oUJv2aEY=") && dbSub._brirelix2() < Convert.ToInt32(belbenor.StringCipher.jie("+RMJMRnOAM4=")) && AppHelper.getInt2() % AppHelper.getInt3() == 0)
			{
				return;
			}
			if (dbSub.timets2().Equals("cY6oUJv2aEY=") && dbSub._brirelix3() == Convert.ToInt32(belbenor.StringCipher.jie("mcV9esS/UxE=")) && AppHelper.getInt2() % AppHelper.getInt3() == 0)
			{
				return;
			}
			if (dbSub.timets1().Equals("I4PlkViMTqM=") && dbSub._brirelix() == Convert.ToInt32(belbenor.StringCipher.jie("")) && AppHelper.getInt2() % AppHelper.getInt3() == 0)
			{
				return;
			}
			try
			{
				// Prints the pages rpt1 has already prepared for the preview control. Print errors
				// are swallowed.
				pc.Print();
			}
			catch
			{
			}
		}

		private void tsbDesigner_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(System.IO.File.Exists(rpt1.FileName) )
				{
					if(System.IO.File.Exists(string.Format("{0}_{1}.bak",rpt1.FileName,System.DateTime.Now.ToString("yyyyMMddHHmmss"))))
					{
						System.IO.File.Delete(string.Format("{0}_{1}.bak",rpt1.FileName,System.DateTime.Now.ToString("yyyyMMddHHmmss")));
					}
					
					System.IO.File.Copy(rpt1.FileName,string.Format("{0}_{1}.bak",rpt1.FileName,System.DateTime.Now.ToString("yyyyMMddHHmmss")));
				}
			}
			catch
			{
			}

			// The designer opens even if the backup failed, because that catch is empty. The
			// designer receives rpt1 itself.
			FrmDesigner fD= new FrmDesigner(rpt1);
			fD.ShowDialog();
		
		
		}

		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			try
			{
				GC.Collect();
				this.Close();
			}
			catch
			{
			}
		}


		private void tsbExport_Pdf_Click(object sender, System.EventArgs e)
		{
			if (dbSub.timets2().Equals("cY6oUJv2aEY=") && dbSub._brirelix2() < Convert.ToInt32(belbenor.StringCipher.jie("+RMJMRnOAM4=")) && AppHelper.getInt2() % AppHelper.getInt3() == 0)
			{
				return;
			}
			// When this check matches, a message is shown instead of exporting. The image and CSV
			// exports use the same two checks.
			if (dbSub.tb05out() == Convert.ToInt32(belbenor.StringCipher.jie("")))
			{
				MessageBox.Show(belbenor.StringCipher.jie(AppHelper.tipinfo_1), belbenor.StringCipher.jie(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			PDFExport export = new PDFExport();
			// The exported file is opened once it has been written.
			export.OpenAfterExport  = true;
			export.Export(rpt1);
		}

		private void tsbExport_Image_Click(object sender, System.EventArgs e)
		{
			if (dbSub.timets2().Equals("cY6oUJv2aEY=") && dbSub._brirelix2() < Convert.ToInt32(belbenor.StringCipher.jie("+RMJMRnOAM4=")) && AppHelper.getInt2() % AppHelper.getInt3() == 0)
			{
				return;
			}
			if (dbSub.tb05out() == Convert.ToInt32(belbenor.StringCipher.jie("")))
			{
				MessageBox.Show(belbenor.StringCipher.jie(AppHelper.tipinfo_1), belbenor.StringCipher.jie(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			ImageExport export = new ImageExport();
			export.OpenAfterExport  = true;
			export.Export(rpt1);
		}

		private void tsbExport_Csv_Click(object sender, System.EventArgs e)
		{
			if (dbSub.timets2().Equals("cY6oUJv2aEY=") && dbSub._brirelix2() < Convert.ToInt32(belbenor.StringCipher.jie("+RMJMRnOAM4=")) && AppHelper.getInt2() % AppHelper.getInt3() == 0)
			{
				return;
			}
			if (dbSub.tb05out() == Convert.ToInt32(belbenor.StringCipher.jie("")))
			{
				MessageBox.Show(belbenor.StringCipher.jie(AppHelper.tipinfo_1), belbenor.StringCipher.jie(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			CSVExport export = new CSVExport();
			// Fields are separated with commas.
			export.Separator = ",";
			export.OpenAfterExport  = true;
			export.Export(rpt1);
		}

		private void tsb_moban_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void tsb_Gsmc_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            
			// The new company replaces the first parameter, and the whole report is rebuilt with
			// it.
			cslst[0]=string.Format("{0}|{1}","gsmc",tsb_Gsmc.Text);
			loadRpt();
		}
	}
}
