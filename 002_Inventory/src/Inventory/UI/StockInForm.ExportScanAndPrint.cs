/*
 * Handles the stock-in form's grid, toolbar and field events: copying a cell, exporting the list
 * or the open document, printing through report templates, filling the detail grid from BOM data
 * or production orders, barcode entry, and the payable and settlement fields. Export, import and
 * list printing each check qxpass first and return early on failure. MainTabs.SelectedIndex
 * chooses between list-tab and document-tab behaviour. BOM analysis, the item picker and
 * production-order import all add rows through selecthp_MyEvnt_Bom, and a new scanned item goes
 * through selecthp_MyEvnt. The payable amount is always read from the je cell of dgvDetail's
 * NewRowIndex row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
	/// <summary>
	/// 描述入库窗体
	/// </summary>
	public partial class StockInForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 右键点击出现复制菜单
		/// </summary>
		private void dgvDetail_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
            // The menu text changes only on a right-click while the current cell holds a non-empty
            // value. Otherwise the item keeps the text it last had. The label comes from
            // CurrentCell, not from the cell under the mouse.
            if (e.Button == System.Windows.Forms.MouseButtons.Right
                && dgvDetail.CurrentCell.Value != null
                && !string.IsNullOrEmpty(dgvDetail.CurrentCell.Value.ToString()))
            {
                // For example, a cell value A100 makes the menu read 复制[A100].
                rMnu_dgvdandetail_01.Text = "复制[" + dgvDetail.CurrentCell.Value.ToString() + "]";
            }
		}
		/// <summary>
		/// 右键弹出复制菜单
		/// </summary>
		private void rMnu_dgvdandetail_01_Click(object sender, System.EventArgs e)
		{
			// Any exception raised while reading the cell or using the clipboard is caught and
			// ignored, so a failed copy shows no message.
			try
			{
				if (dgvDetail.CurrentCell != null
					&& !string.IsNullOrEmpty(dgvDetail.CurrentCell.Value.ToString()))
				{
					Clipboard.Clear();
					Clipboard.SetText(dgvDetail.CurrentCell.Value.ToString());
				}
			}
			catch
			{
				; 
			}
		}
		/// <summary>
		/// 单据表格导出
		/// </summary>
		private void tsbDC_Click(object sender, System.EventArgs e)
        {
            // Export runs only when qxpass accepts the operator code with 5 and "i06". Otherwise a
            // message names the missing permission and nothing is exported.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // excelTopCol5 is used only by the list export. The other header and footer strings
            // are used only by the document export.
            string title, excelTopCol1, excelTopCol2, excelTopCol3, excelTopCol4, excelTopCol5, excelBottomCol1;
			// 
			// 导出列表报表
			// 
			if (MainTabs.SelectedIndex == 0)
			{
				// Tab 0 is the list view. dgvDanList is exported under a file name made of the
				// form text, 列表 and a yyyyMMddHHmm timestamp, with the current time as a header
				// value.
				title = string.Format("{0}列表",
					this.Text);
				excelTopCol5 = DateTime.Now.ToString();
                BomListBuilder.dgvtocsv(dgvDanList, (this.Text + "列表" + System.DateTime.Now.ToString("yyyyMMddHHmm")), 1, title, excelTopCol5);

				// Returning here keeps the list tab from also running the document export below.
				return;
			}
			// 
			// 导出工作表的数据
			// 
			excelTopCol1 = string.Format("{0}：{1} {2}：{3} {4}：{5} {6}：{7} ",
				FieldLabel1.Text,
				txtDanID.Text,
				CustomFieldLabel.Text,
				txtDanIDys.Text,
				FieldLabel2.Text, 
				ReceiptTypeCombo.Text,
				FieldLabel3.Text,
				DocDatePicker.Value.ToString("yyyy-MM-dd"));
			// Each header line joins "label：value" pairs with spaces, taken from the form's
			// controls. The line above holds the document number, custom field, receipt type and
			// date; this one holds the supplier and the handler.
			excelTopCol2 = string.Format("{0}：{1} {2}：{3}",
				label1.Text,
				SupplierCombo.Text,
				label3.Text,
				HandlerLabel.Text);
			excelTopCol3 = string.Format("");
			excelTopCol4 = "";
			// The single footer line carries the document remark.
			excelBottomCol1 = string.Format("单据附注：{0}",
				RemarkText.Text);
			// The document file name is the form text followed directly by the document number.
			// The third argument is 0 here, while the list export passes 1.
			BomListBuilder.dgvtocsv_dandetail(dgvDetail, (this.Text + txtDanID.Text),0, excelTopCol1, excelTopCol2, excelTopCol3, excelTopCol4, excelBottomCol1);

		}
		/// <summary>
		/// dgvDanList 表头点击事件
		/// </summary>
		private void dgvDanList_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			#region 全选
			// Only a click on column 0 does anything. The "chk" header text acts as the toggle
			// state: 全选 sets every box, any other text clears them.
			System.Windows.Forms.DataGridView dgv = dgvDanList;
			if(e.ColumnIndex == 0)
			{
				if (dgv.Columns["chk"].HeaderText == "全选")
				{
					if (dgv.Rows.Count >= 0)
					{
						foreach (DataGridViewRow row in dgv.Rows)
						{
							// The last row is left unchanged in both directions.
							if (row.Index != dgv.Rows.Count - 1)
							{
								DataGridViewCheckBoxCell chkc = (DataGridViewCheckBoxCell)(row.Cells["chk"]);
								chkc.Value = true;
							}
						}
						// Swapping the header text makes the next click do the opposite.
						dgv.Columns["chk"].HeaderText = "反选";
					}
				}
				else
				{
					if (dgv.Rows.Count >= 0)
					{
						foreach (DataGridViewRow row in dgv.Rows)
						{
							if (row.Index != dgv.Rows.Count - 1)
							{
								DataGridViewCheckBoxCell chkc = (DataGridViewCheckBoxCell)(row.Cells["chk"]);
								chkc.Value = false;
							}
						}
						dgv.Columns["chk"].HeaderText = "全选";
					}
				}
				// When there is more than one row, the current cell moves to column 0 of the last
				// row, the row the loops skip.
				if (dgv.Rows.Count > 1)
				{
					dgv.CurrentCell = dgv[0, dgv.Rows.Count - 1];
				}
			}
			#endregion
		}
		/// <summary>
		/// 打印单据报表
		/// </summary>
		private void tsbDY_Click(object sender, System.EventArgs e)
		{
			;
		}
		/// <summary>
		/// 取得新的单号
		/// </summary>
		private void dtRQ_ValueChanged(object sender, System.EventArgs e)
		{
			// A new number is generated from the picked date with prefix RK only while
			// SaveToolButton is visible. Changing the date at any other time leaves txtDanID as it
			// is.
			if (SaveToolButton.Visible)//只有可编辑的时候才改
            {
                txtDanID.Text = Sub.GetNewDanID(DocDatePicker.Value, "RK", 1, 1);
			}
		}
		/// <summary>
		/// 引用单据
		/// </summary>
		private void tsbDr_Click(object sender, System.EventArgs e)
        {
            // Import requires qxpass to accept "i05".
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, "i05"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmExcelDanNew noteForm;
			// On the list tab, FrmExcelDanNew opens modally and sends nothing back. On the
			// document tab, return_hplst is attached to FrmExcelDan's e_return_hplst before
			// ShowDialog, so any rows the dialog returns arrive through that event.
			if (MainTabs.SelectedIndex == 0)
			{
				noteForm = new FrmExcelDanNew(1);
				noteForm.ShowDialog();
				return;
			}
			FrmExcelDan danForm = new FrmExcelDan(1);
			danForm.e_return_hplst += new FrmExcelDan.d_return_hplst(return_hplst);
			danForm.ShowDialog();
		}
		/// <summary>
		/// 打印单据 
		/// </summary>
		private void 打印单据列表ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Printing the document list requires qxpass to accept "i07".
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
			// GetDgvToTable turns dgvDanList (argument 0) into a table named rkdlb. The table is
			// added to ds, but only dt is passed to the preview.
			DataTable dt = GetDgvToTable(dgvDanList,0);
			dt.TableName = "rkdlb";
			ds.Tables.Add(dt);
			

			string com_mc  = string.Empty;//公司名称
			string report_mc = string.Empty;//取得报表名称
			// p1 shows the range from dtFrom to ToDatePicker. p3 prints only today's date, because
			// its format uses index {1}. The operator name appears in p2.
			string p1 = string.Format("统计日期：从 {0} 到 {1} ",dtFrom.Value.ToString("yyyy-MM-dd"),ToDatePicker.Value.ToString("yyyy-MM-dd"));
			string p3 = string.Format("制表日期：{1}",AppSettings.CurrentOperator.Name,DateTime.Now.ToString("yyyy-MM-dd"));
			string p2 = string.Format("制表人：{0}",AppSettings.CurrentOperator.Name);
			// An iPrintZbMc value of 1 uses the configured zbMc as the company name. Any other
			// value uses softuser.mc.
			if (AppSettings.iPrintZbMc == 1)//指定公司名称
			{
				com_mc = AppSettings.zbMc;
			}
			else //注册公司名称
			{
				com_mc = AppSettings.softuser.mc;
			}
			report_mc = "入库单列表";
			// Each parameter is a "name|value" string: gsmc company, s1 title, x1, p1 to p4 with
			// values, and p5 to p10 empty.
			ArrayList arrPara = new ArrayList();
			arrPara.Add(string.Format("{0}|{1}", "gsmc", com_mc));
			arrPara.Add(string.Format("{0}|{1}", "s1", report_mc));
			arrPara.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
			arrPara.Add(string.Format("{0}|{1}", "p1", p1));
			arrPara.Add(string.Format("{0}|{1}", "p2", p2));
			arrPara.Add(string.Format("{0}|{1}", "p3", p3));
			arrPara.Add(string.Format("{0}|{1}", "p4", CustomFieldLabel.Text));
			arrPara.Add(string.Format("{0}|{1}", "p5", ""));
			arrPara.Add(string.Format("{0}|{1}", "p6", ""));
			arrPara.Add(string.Format("{0}|{1}", "p7", ""));
			arrPara.Add(string.Format("{0}|{1}", "p8", ""));
			arrPara.Add(string.Format("{0}|{1}", "p9", ""));
			arrPara.Add(string.Format("{0}|{1}", "p10", ""));
			// The preview is opened with Show, so it is not modal and this handler returns at
			// once.
			ReportPreviewForm frm = new ReportPreviewForm(dt, "rkdlb.frx",arrPara);
			frm.Show();
		}
		/// <summary>
		/// 打印单据
		/// </summary>
		private void 打印单据ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            // Every print menu handler only passes a template name to PrintDan. This item uses
            // rkd02, while printdan02 uses rkd01.
            PrintDan("rkd02");
		}
		/// <summary>
		/// 打印单据
		/// </summary>
		private void printdan02_Click(object sender, System.EventArgs e)
		{
			PrintDan("rkd01");
		}
		/// <summary>
		/// 打印单据
		/// </summary>
		private void printdan03_Click(object sender, System.EventArgs e)
		{
			PrintDan("rkd03");
		}
		/// <summary>
		/// 打印单据
		/// </summary>
		private void printdan04_Click(object sender, System.EventArgs e)
		{
			PrintDan("rkd04");
		}
		/// <summary>
		/// 表单的子件清单是否隐藏或显示
		/// </summary>
		private void chkBom_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// 分析成品/半成品的子件清单
		/// </summary>
		private void btfx_Click(object sender, System.EventArgs e)
		{
            // Analysis runs only when ProductCodeText has text and its Tag holds a number, which
            // is used as the item id. Otherwise a message explains the order of steps.
            if (!string.IsNullOrEmpty(ProductCodeText.Text) && IsNumber(ProductCodeText.Tag.ToString()))
			{
                // The confirmation shows the product name and the set count. Cancel adds nothing.
                if (MessageBox.Show(string.Format("确定要根据货品：【{0}】的BOM表(物料清单)，\r\n\r\n自动将生产组装：【{1}】套该货品所需要的零配件列表添加到下面的表格中吗？", ProductText.Text, SetCountText.Text), "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					string[] bomLine = null;
					int bomDepth = 0;
					// The second character of the multiplier combo's text is read as a single
					// digit and passed on as the number of BOM levels to expand. The text must
					// be at least two characters long, and that character must be a digit, or
					// Convert throws.
					bomDepth = Convert.ToInt32(BomMultiplierCombo.Text.Substring(1,1));
					// The request is "id|setCount", for example item 42 and 10 sets give "42|10",
					// passed with the level count. Each returned string is one component line.
					List<string> bomLines = BomListBuilder.GetHpList_FromBom(string.Format("{0}|{1}",
					                                                     Convert.ToInt32(ProductCodeText.Tag.ToString()),
					                                                     SetCountText.Text), bomDepth);
					for (int i = 0; i < bomLines.Count; i++)
					{
						// Each BOM entry splits into these fields: [0] item id, [1] quantity
						// needed, [2] stock quantity, [3] code, [4] name, [5] spec, [6] unit.
						bomLine = bomLines[i].ToString().Split(SplitChars);
						int itemId = Convert.ToInt32(bomLine[0]);
						// The 8 selected columns map to itemInfo[0..7] in order: rkj, ckj, kcjj, zl, z1,
						// z2, z3, lb. The code reads itemInfoRows[0], so it assumes the item row exists in
						// tb_01.
						ArrayList itemInfoRows = BomListBuilder.GetStrLst(string.Format("select d09 as rkj,d10 as ckj,d05 as kcjj,d03 as zl,s11 as z1,s12 as z2,s13 as z3,s04 as lb from tb_01 where id={0}", itemId), 8);
						// BOM lines are split on SplitChars, while the item-table row is split on
						// AppSettings.ch.
						string[] itemInfo = itemInfoRows[0].ToString().Split(AppSettings.ch);

						string code = bomLine[3];
						string name = bomLine[4];
						string spec = bomLine[5];
						string category = itemInfo[7];
						
						string unit = bomLine[6];
						string custom1 = itemInfo[4];
						string custom2 = itemInfo[5];
						string custom3 = itemInfo[6];

						// Prices and weight come from the item table, while the quantity and stock
						// quantity come from the BOM line.
						decimal inPrice = Convert.ToDecimal(itemInfo[0]);
						decimal outPrice = Convert.ToDecimal(itemInfo[1]);
						decimal stockPrice = Convert.ToDecimal(itemInfo[2]);
						decimal weight = Convert.ToDecimal(itemInfo[3]);
						decimal quantity = Convert.ToDecimal(bomLine[1]);
						decimal stockQty = Convert.ToDecimal(bomLine[2]);
						// The final literal 8 goes to selecthp_MyEvnt_Bom, where production-order
						// import passes 2. All three custom fields here come from the item table.
						selecthp_MyEvnt_Bom(itemId,code,name,spec,unit,inPrice,outPrice,stockQty,stockPrice,quantity,weight,custom1,custom2,custom3,8,category);
					}
				}
			}
			else
			{
				MessageBox.Show("操作失败！请先选择好【成品/半成品】，再录入要生产组装的【套数】，然后点击【←分析所需配件数】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// 添加成半成品
		/// </summary>
		private void btcpbcp_Click(object sender, System.EventArgs e)
		{
			// The picker gets the document date, and each chosen item arrives through MyEvnt in
			// selecthp_MyEvnt_Bom, the same method BOM analysis uses.
			FrmSelectHP noteForm = new FrmSelectHP(DocDatePicker.Value, 1, 1,false,false);
			noteForm.MyEvnt += new delegate_return_hp(selecthp_MyEvnt_Bom);
			noteForm.ShowDialog();
		}
		/// <summary>
		/// 当SetCountText获取光标时，把所有的text选中
		/// </summary>
		private void txtrkts_Click(object sender, System.EventArgs e)
		{
			SetCountText.SelectAll();
		}
		/// <summary>
		/// SetCountText 数量处理
		/// </summary>
		private void txtrkts_Leave(object sender, System.EventArgs e)
		{
			// When IsQuanJiao is true, the text passes through ToBanJiao before the numeric check.
			// Empty or non-numeric input becomes 1 in XswFmtStr_Sl format; for example, "abc"
			// becomes the formatted value 1.
			string setCount = SetCountText.Text;
			if(BomListBuilder.IsQuanJiao(setCount))
			{
				setCount = BomListBuilder.ToBanJiao(setCount);
			}
			if (string.IsNullOrEmpty(setCount) || !IsNumber(setCount))
			{
				SetCountText.Text = string.Format(AppSettings.XswFmtStr_Sl, 1);
			}
			else
			{
				SetCountText.Text = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(setCount));
			}
		}
		/// <summary>
		/// 表单的子件清单是否隐藏或显示
		/// </summary>
		private void chkBom_CheckStateChanged(object sender, System.EventArgs e)
		{
			// Checking sets the group to 103, moves the grid down by 103 − 72 = 31 and shrinks it
			// by 31, so its bottom edge stays put. Unchecking reverses this exactly, so the two
			// branches must stay symmetrical.
			if (BomCheck.Checked)
			{
				DetailGroup.Height = 103;
				dgvDetail.Top = dgvDetail.Top + DetailGroup.Height - 72;
				dgvDetail.Height = dgvDetail.Height - DetailGroup.Height + 72;
			}
			else
			{
				DetailGroup.Height = 72;
				dgvDetail.Top = dgvDetail.Top + DetailGroup.Height - 103;
				dgvDetail.Height = dgvDetail.Height - DetailGroup.Height + 103;
			}
		}
		/// <summary>
		/// 明细区启用状态改变时更新提示行和布局
		/// </summary>
		private void gp02_EnabledChanged(object sender, System.EventArgs e)
		{
			// The prompt text goes into the bm cell of the grid's last row, so at least one row
			// must exist.
			if (DetailGroup.Enabled)
			{
                dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "点击这里添加货品";
			}
			else
			{
				// Unchecking BomCheck can fire the relative layout change above. The fixed values
				// set afterwards then replace whatever that shift produced.
				dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "";
				BomCheck.Checked = false;
				DetailGroup.Height = 72;
				dgvDetail.Top = 112;
				dgvDetail.Height = 328;
			}
		}
		/// <summary>
		/// 是否开启条形码扫描录入
		/// </summary>
		private void chkScan_Click(object sender, System.EventArgs e)
		{
			// When scanning is on, the box shows ready text that is selected and focused, so the
			// first scan overwrites it.
			if (chkScan.Checked)
			{
				txtScan.Text = "可以开始扫描了";
				txtScan.Visible = true;
				txtScan.SelectAll();
				txtScan.Focus();
			}
			else
			{
				txtScan.Text = "";
				txtScan.Visible = false;
			}
		}
		/// <summary>
		/// 条形码键盘事件
		/// </summary>
		private void txtScan_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only Enter completes a scan. Other keys just type into the box.
			if (e.KeyChar == '\r')
			{
				if (!string.IsNullOrEmpty(txtScan.Text))
				{
					string strSql = "";
					// The query takes the first item whose s01 equals the scanned text, with
					// single quotes doubled for the SQL literal.
					strSql = string.Format("SELECT top 1 id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,d03 as zl,s11 as z1,s12 as z2,s13 as z3 FROM TB_01 where s01='{0}'", txtScan.Text.Replace("'", "''"));
					if (!string.IsNullOrEmpty(strSql))
					{
						ArrayList arrLst = BomListBuilder.GetStrLst(strSql, 18);
						if (arrLst.Count > 0)
						{
							string[] g = arrLst[0].ToString().Split(AppSettings.ch);//ID BM PM GG LB DW BZ KCSL KCJJ KCJE ZDKC ZGKC ZJRKJ ZJCKJ ZL Z1 Z2 Z3
							int ID = Convert.ToInt32(g[0]);
							string SBM = g[1];
							string SPM = g[2];
							string SGG = g[3];
							string SLB = g[4];
							string SDW = g[5];
							// Prices are rounded to XswDj places and quantities and weight to
							// XswSl, with midpoints away from zero. For example, 2.345 at two
							// places gives 2.35.
							decimal DRKJ = Math.Round(Convert.ToDecimal(g[12]), AppSettings.XswDj, MidpointRounding.AwayFromZero);
							decimal DCKJ = Math.Round(Convert.ToDecimal(g[13]), AppSettings.XswDj, MidpointRounding.AwayFromZero);
							decimal DKCSL = Math.Round(Convert.ToDecimal(g[7]), AppSettings.XswSl, MidpointRounding.AwayFromZero);
							decimal DKCJJ = Math.Round(Convert.ToDecimal(g[8]), AppSettings.XswDj, MidpointRounding.AwayFromZero);
							decimal DZL = Math.Round(Convert.ToDecimal(g[14]), AppSettings.XswSl, MidpointRounding.AwayFromZero);
							string S11 = g[15];
							string S12 = g[16];
							string S13 = g[17];
							bool yhp = true;
							// Rows are matched on the item id kept in the bm cell's Tag. The last
							// row is not searched.
							for (int row = 0; row < dgvDetail.Rows.Count - 1; row++)
							{
								if ((Convert.ToInt32(dgvDetail["bm", row].Tag.ToString()) == ID))
								{
									// A repeated scan adds 1 to the existing quantity and
									// recomputes the amount. For example, quantity 2 at price 3.50
									// becomes 3 and 10.50. EditedFormattedValue includes any edit
									// still in progress.
									decimal t1 = Convert.ToDecimal(dgvDetail["sl", row].EditedFormattedValue.ToString()) +1 ;
									decimal t2 = Convert.ToDecimal(dgvDetail["dj", row].EditedFormattedValue.ToString());
									dgvDetail["sl", row].Value = string.Format(AppSettings.XswFmtStr_Sl,t1);
									dgvDetail["je", row].Value = string.Format(AppSettings.XswFmtStr_Je,t1 * t2);
									// The sl, je and zl columns are passed to dgvSumOrAvg as
									// "column|1|format" entries, and exedgvDetailSum then runs.
									ArrayList ht = new ArrayList();
									ht.Add(string.Format("sl|1|{0}", AppSettings.XswFmtStr_Sl));
									ht.Add(string.Format("je|1|{0}", AppSettings.XswFmtStr_Je));
									ht.Add(string.Format("zl|1|{0}", AppSettings.XswFmtStr_Sl));
									BomListBuilder.dgvSumOrAvg(dgvDetail, ht); 
									exedgvDetailSum();
									//设置应付等于商品出库的金额
									if (!string.IsNullOrEmpty(DiscountCombo.Text) && BomListBuilder.IsNumberByRegex(DiscountCombo.Text))
									{
										// With a numeric discount, payable = je × discount; for
										// example, 100 × 0.9 = 90. Otherwise the je text is copied
										// unchanged.
										payableAmountBox.Text = string.Format(AppSettings.XswFmtStr_Je,
										                             Convert.ToDecimal(
										                             	dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()
										                             	) 
										                             * Convert.ToDecimal(DiscountCombo.Text));										
									}
									else
									{
										payableAmountBox.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString();
									}
									if (chkScan.Checked)
									{
										txtScan.SelectAll();
										txtScan.Focus();
									}
									// Clearing yhp and breaking means only the first matching row
									// is updated, and no new row is added.
									yhp = false;
									break;
								}
							}
							if (yhp)
							{
								// An item not yet in the grid is added with the rounded values.
								// Its category goes last, although the query returns it fifth.
								selecthp_MyEvnt(
									ID,
									SBM,
									SPM,
									SGG,
									SDW,
									DRKJ,
									DCKJ,
									DKCSL,
									DKCJJ,
									DZL,
									S11,
									S12,
									S13,
									SLB);
							}
						}
						else
						{
							MessageBox.Show(string.Format("系统中没有找到条形码为【{0}】的货品，请先到【基础数据-货品管理】中录入货品信息！", txtScan.Text), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
				else
				{
					MessageBox.Show(string.Format("未扫描到条形码，或条形码为空，请检查！"), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				// After every Enter, the scan box is reselected and focused so the next scan
				// replaces its text.
				txtScan.SelectAll();
				txtScan.Focus();
			}
		}
		/// <summary>
		/// 设置txtScan是否可以获取焦点
		/// </summary>
		private void txtScan_Click(object sender, System.EventArgs e)
		{
			txtScan.SelectAll();
			txtScan.Focus();
		}
		/// <summary>
		/// 选择或录入折扣率点击时选定所有文本
		/// </summary>
		private void cmbZkl_Click(object sender, System.EventArgs e)
		{
			DiscountCombo.SelectAll();
			DiscountCombo.Focus();
		}
		/// <summary>
		/// 录入本次付款额选择所有文本
		/// </summary>
		private void txtXfje_Click(object sender, System.EventArgs e)
		{
			PaidAmountText.SelectAll();
			PaidAmountText.Focus();
		}
		/// <summary>
		/// 应付金额
		/// </summary>
		private void cmbZkl_Leave(object sender, System.EventArgs e)
		{
			// The payable amount is recalculated only while CancelToolButton is visible, the grid
			// has more than one row and the discount is numeric. Otherwise it stays as it was.
			if (CancelToolButton.Visible && dgvDetail.Rows.Count > 1
				&& !string.IsNullOrEmpty(DiscountCombo.Text) && BomListBuilder.IsNumberByRegex(DiscountCombo.Text))
			{
				payableAmountBox.Text = string.Format(AppSettings.XswFmtStr_Je,
				                             Convert.ToDecimal(
				                             	dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()
				                             	) 
				                             * Convert.ToDecimal(DiscountCombo.Text));
			}
		}
		/// <summary>
		/// 付款选择
		/// </summary>
		private void txtXfje_TextChanged(object sender, System.EventArgs e)
		{
			// An empty, non-numeric or zero paid amount offers 全部记入应付款 and 零付款结算. Any other amount
			// offers 余额记入应付款 and 按实付款结算. Every text change rebuilds the list and reselects index
			// 0.
			if (string.IsNullOrEmpty(PaidAmountText.Text) || !BomListBuilder.IsNumberByRegex(PaidAmountText.Text) || Convert.ToDouble(PaidAmountText.Text) == 0)
			{
				SettlementCombo.Items.Clear();
				SettlementCombo.Items.Add("全部记入应付款");
				SettlementCombo.Items.Add("零付款结算");
				SettlementCombo.SelectedIndex = 0;
			}
			else
			{
				SettlementCombo.Items.Clear();
				SettlementCombo.Items.Add("余额记入应付款");
				SettlementCombo.Items.Add("按实付款结算");
				SettlementCombo.SelectedIndex = 0;
			}

		}
		/// <summary>
		/// 打开纸张设置
		/// </summary>
		private void p自定义纸张设置工具ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// PrintSet.exe is appended directly to AppPath, so AppPath must end with a path
			// separator.
			System.Diagnostics.Process.Start(AppSettings.AppPath + "PrintSet.exe");
		}
		/// <summary>
		/// 打印[rkd01b]
		/// </summary>
		private void printdan01b_Click(object sender, System.EventArgs e)
		{
			PrintDan("rkd01b");
		}
		/// <summary>
		/// 打印[rkd02b]
		/// </summary>
		private void printdan02b_Click(object sender, System.EventArgs e)
		{
			PrintDan("rkd02b");
		}
		/// <summary>
		/// 打印[rkd03b]
		/// </summary>
		private void printdan03b_Click(object sender, System.EventArgs e)
		{
			PrintDan("rkd03b");
		}
		/// <summary>
		/// 打印[rkd04b]
		/// </summary>
		private void printdan04b_Click(object sender, System.EventArgs e)
		{
			PrintDan("rkd04b");
		}
		/// <summary>
		/// dgvDetail 成本
		/// </summary>
		private void tsbYrdj_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// 引入生产单
		/// </summary>
		private void tsbYrsctzd_Click(object sender, System.EventArgs e)
		{
			// The feature is refused when SoftTitle contains any of the three listed substrings.
			if (AppSettings.SoftTitle.IndexOf("进销存") != -1 || AppSettings.SoftTitle.IndexOf("销售") != -1 || AppSettings.SoftTitle.IndexOf("手机") != -1)
			{
				MessageBox.Show("对不起，此功能只在生产管理以及更高级版本的软件中才开放使用，如有需要，请联系软件开发商咨询详情！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			string sCk = string.Empty;
			// InputBox returns an empty string on Cancel, so both Cancel and empty input reach the
			// message at the end.
			sCk = Microsoft.VisualBasic.Interaction.InputBox("本功能可以根据生产单上的内容以及其对应的物料清单(BOM表)进行分解分析，自动成生所需原材料清单！\n\n请在下方输入您的生产单号：", "小贴士");                  
			if (!string.IsNullOrEmpty(sCk))
			{
				  // The number must match s10 in tb_55b, with quotes doubled.
				  if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_55b where s10='{0}'",sCk.Replace("'", "''"))))
				{
					MessageBox.Show(string.Format("系统中不存在单号为：【{0}】的生产单，请检查！", sCk), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
				}
				ArrayList arrLst = new ArrayList();
				string[] g = null;
				// Each order line gives i01 as an item id in g[0] and d01 as its quantity in g[1],
				// in st order.
				arrLst = BomListBuilder.GetStrLst(string.Format("select i01,d01 from tb_55b where s10='{0}' order by st",sCk.Replace("'", "''")), 2);
                for (int i = 0; i < arrLst.Count; i++)
				{
					g = arrLst[i].ToString().Split(SplitChars);
					if (!string.IsNullOrEmpty(g[0].ToString()) && IsNumber(g[0].ToString()))
					{
						string strSql = string.Empty;
						ArrayList arr = new ArrayList();
						string[] n = null;
						// An item with rows in tb_04 is expanded into its components, each with
						// quantity tb_04.d01 × the line quantity; for example, 3 per unit × 20
						// gives 60. An item without rows is added itself, with sl 1 × the line
						// quantity.
						if (BomListBuilder.Exist(string.Format("select top 1 id from tb_04 where i01={0}",Convert.ToInt32(g[0].ToString()))))
						{
							strSql = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_04.d01 as sl,tb_01.d03 as dz,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01,tb_04 where (tb_01.id=tb_04.i02 and tb_04.i01={0}) order by tb_01.s02",Convert.ToInt32(g[0].ToString()));
							arr = BomListBuilder.GetStrLst(strSql, 15);
							for (int row = 0; row < arr.Count; row++)
							{
                                n = arr[row].ToString().Split(SplitChars);
								//把BOM列表加载到dgvDetail
								selecthp_MyEvnt_Bom(
									Convert.ToInt32(n[0].ToString()),
									n[1].ToString(),
									n[2].ToString(),
									n[3].ToString(),
									n[4].ToString(),
									Convert.ToDecimal(n[5].ToString()), 
									Convert.ToDecimal(n[6].ToString()),
									Convert.ToDecimal(n[7].ToString()), 
									Convert.ToDecimal(n[8].ToString()),
									Convert.ToDecimal(n[9].ToString()) * Convert.ToDecimal(g[1].ToString()), 
									Convert.ToDecimal(n[10].ToString()), 
									n[11].ToString(),
									"",
									"",
									2,
									n[14].ToString()
									);
							}
						}
						else
						{
							strSql = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,1 as sl,tb_01.d03 as dz,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where (tb_01.id={0}) order by tb_01.s02",Convert.ToInt32(g[0].ToString()));
							arr = BomListBuilder.GetStrLst(strSql, 15);
							for (int row = 0; row < arr.Count; row++)
							{
                                n = arr[row].ToString().Split(SplitChars);
								//把BOM列表加载到dgvDetail
								selecthp_MyEvnt_Bom(
									Convert.ToInt32(n[0].ToString()),
									n[1].ToString(),
									n[2].ToString(),
									n[3].ToString(),
									n[4].ToString(),
									Convert.ToDecimal(n[5].ToString()), 
									Convert.ToDecimal(n[6].ToString()),
									Convert.ToDecimal(n[7].ToString()), 
									Convert.ToDecimal(n[8].ToString()),
									Convert.ToDecimal(n[9].ToString()) * Convert.ToDecimal(g[1].ToString()), 
									Convert.ToDecimal(n[10].ToString()), 
									n[11].ToString(),
									"",
									"",
									2,
									n[14].ToString()
									);
							}
						}
					}
					else
					{
						// A line with a non-numeric id shows this message, and the loop moves on
						// to the next line.
						MessageBox.Show("货品不存在！");
					}
				}
				if (arrLst.Count > 0)
				{
					// The note is added only when the order had lines, and it is appended to the
					// existing remark without a separator.
					RemarkText.Text += string.Format("引入单据：{0}",sCk);//信息带到备注中
				}
			}
			else
			{
				MessageBox.Show("没有单号或操作被取消！");
			}
		}
		/// <summary>
		/// 单据列表打印01b风格
		/// </summary>
		private void tsbPrintDanLb01b_Click(object sender, System.EventArgs e)
        {
            // This handler repeats the list-print handler with the same qxpass check and
            // parameters. Only the template differs.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
			DataTable dt = GetDgvToTable(dgvDanList,0);
			dt.TableName = "rkdlb";
			ds.Tables.Add(dt);
			

			string com_mc  = string.Empty;//公司名称
			string report_mc = string.Empty;//取得报表名称
			string p1 = string.Format("统计日期：从 {0} 到 {1} ",dtFrom.Value.ToString("yyyy-MM-dd"),ToDatePicker.Value.ToString("yyyy-MM-dd"));
			string p3 = string.Format("制表日期：{1}",AppSettings.CurrentOperator.Name,DateTime.Now.ToString("yyyy-MM-dd"));
			string p2 = string.Format("制表人：{0}",AppSettings.CurrentOperator.Name);
			if (AppSettings.iPrintZbMc == 1)//指定公司名称
			{
				com_mc = AppSettings.zbMc;
			}
			else //注册公司名称
			{
				com_mc = AppSettings.softuser.mc;
			}
			report_mc = "入库单列表";
			ArrayList arrPara = new ArrayList();
			arrPara.Add(string.Format("{0}|{1}", "gsmc", com_mc));
			arrPara.Add(string.Format("{0}|{1}", "s1", report_mc));
			arrPara.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
			arrPara.Add(string.Format("{0}|{1}", "p1", p1));
			arrPara.Add(string.Format("{0}|{1}", "p2", p2));
			arrPara.Add(string.Format("{0}|{1}", "p3", p3));
			arrPara.Add(string.Format("{0}|{1}", "p4", CustomFieldLabel.Text));
			arrPara.Add(string.Format("{0}|{1}", "p5", ""));
			arrPara.Add(string.Format("{0}|{1}", "p6", ""));
			arrPara.Add(string.Format("{0}|{1}", "p7", ""));
			arrPara.Add(string.Format("{0}|{1}", "p8", ""));
			arrPara.Add(string.Format("{0}|{1}", "p9", ""));
			arrPara.Add(string.Format("{0}|{1}", "p10", ""));
			// The template here is rkdlbb.frx instead of rkdlb.frx.
			ReportPreviewForm frm = new ReportPreviewForm(dt, "rkdlbb.frx",arrPara);
			frm.Show();
		}
	}
}
