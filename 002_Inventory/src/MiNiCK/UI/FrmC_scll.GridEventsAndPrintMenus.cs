/*
 * Handles events for a production material-draw form, with a list grid of documents (dgvDanList)
 * and a detail grid for the open document (dgvDetail), both read and written through dbSub SQL
 * calls. It checks outbound quantities against stock and customer orders, and recomputes list
 * amounts from detail rows. It lets detail rows be reordered by dragging, and merges rows picked
 * from a production-order dialog into the detail grid. Print menus pass a report template to
 * PrintDanNew or printTm. Checked list rows can also be moved in bulk to another document type.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Shared;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.Util;
using MiNiCK;
using Production.UI;
using NPOI.XSSF.Streaming;

namespace MiNiCK.UI
{
	public partial class FrmC_scll : Form
	{
		/// <summary>
		/// Converts the value to text and doubles every single quote so it can sit inside the
		/// quoted SQL literals built below; for example O'Neil becomes O''Neil, and a null object
		/// gives an empty string.
		/// </summary>
		private static string SqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}
		
		/// <summary>
		/// Returns 1 when an outbound quantity rule is broken and 0 otherwise, stopping at the
		/// first failure; it returns 0 at once when AppHelper.iOpenHpPhMark is 1. It first groups
		/// the document's tb_05b rows by i02 into lst_tem, then checks each group.
		/// </summary>
		private int iChk_CksDayuKcs_AndCksDayuDdsl(string _danId,string _ddhm)
		{
			int ireturn=0;
			if(AppHelper.iOpenHpPhMark!=1)
			{
                ArrayList lst_Cp = new ArrayList();  //存原始的出库数的
				ArrayList lst_tem = new ArrayList();  //存可以找得到的出库数的
				Hashtable ht = new Hashtable();
                // d01 is negated in the query, so a stored -5 is read as a quantity of 5.
                lst_Cp = dbSub.GetStrLst(string.Format("select i02,st,-d01 from tb_05b where i99=0 and s01='{0}'",SqlText(_danId)),3);
				for(int i=0;i<lst_Cp.Count;i++)
                {
                    bool ichucunban = false;
                    string[] shuzu_Cp = lst_Cp[i].ToString().Split(Shared.AppSettings.ch);//第0位是I02规格ID，1为批号，2为数量
                    int _cp_i02 = Convert.ToInt32(shuzu_Cp[0]);
                    string _cp_st = shuzu_Cp[1];
                    decimal _cp_sl = AppHelper.StrToDecimal(shuzu_Cp[2]);
                    decimal _kcsl = 0;
                    // When this i02 is already grouped, the row's quantity is added to the group;
                    // the group keeps its first batch and stock value. Rows of 3 and 4 for the
                    // same i02 become one entry of 7.
                    for (int j = 0; j < lst_tem.Count; j++)
                    {
                        string[] shuzu_tem = lst_tem[j].ToString().Split(Shared.AppSettings.ch);//第0位是I02规格ID，1为批号，2为数量，3为库存数
                        if (Convert.ToInt32(shuzu_tem[0]) == _cp_i02)
                        {
                            ichucunban = true;
                            lst_tem[j] = string.Format("{0}|{1}|{2}|{3}", _cp_i02, shuzu_tem[1],_cp_sl + AppHelper.StrToDecimal(shuzu_tem[2]), AppHelper.StrToDecimal(shuzu_tem[3]));
                        }
                    }
                    if (!ichucunban)          //如果不包含此i02则说明要重新填充
                    {
                        // Stock is looked up only once per i02, using the batch of the first row
                        // seen, and taken from element 0 of the returned values.
                        _kcsl = AppHelper.GetKcBySt(_cp_i02,_cp_st, -1)[0];

                        lst_tem.Add(string.Format("{0}|{1}|{2}|{3}", _cp_i02, _cp_st, _cp_sl,_kcsl));
					}
                }
                    //执行判断预操作
                for (int i = 0; i < lst_tem.Count; i++)
                {
                    string[] shuzu_tem = lst_tem[i].ToString().Split(Shared.AppSettings.ch);//第0位是I02规格ID，1为批号，2为数量，3为库存
                    // First rule, active only when INoOut is 1: a grouped quantity of 7 against
                    // stock of 5 returns 1.
                    if (Shared.AppSettings.INoOut == 1 && AppHelper.StrToDecimal(shuzu_tem[2]) > AppHelper.StrToDecimal(shuzu_tem[3]))
                    {
                        ireturn = 1;
                        return ireturn;
                    }
                    if (AppHelper.Int_No_Cks_Dayu_Khdds == 1 && !string.IsNullOrEmpty(_ddhm))
					{
                        // Total ordered quantity of this item on customer order _ddhm. A sum of 0
                        // skips the order check for this item.
                        decimal dSzSlForKhdd = dbSub.GetOneDecimal(string.Format("select sum(d01) from tb_45b where s10='{0}' and i01={1}", SqlText(_ddhm), Convert.ToInt32(shuzu_tem[0])));
                        if (dSzSlForKhdd != 0)
                        {
                            //计算出当前订单中该货品的出库数量之和
                            decimal dCksForKhdd = AppHelper.GetCksByKhdd(_ddhm, Convert.ToInt32(shuzu_tem[0]), "");
                            // The quantity fails if it exceeds what is left on the order. With 10
                            // ordered, 6 already shipped and 5 here, 5 > 4 returns 1.
                            if (AppHelper.StrToDecimal(shuzu_tem[2])> (dSzSlForKhdd - dCksForKhdd))
                            {
                                ireturn = 1;
                                return ireturn;
                            }
                        }
                    }
                }
			}
			return ireturn;
		}
		
		/// <summary>
		/// For each list row except the new-row placeholder, sums d03 of that document's tb_05b
		/// rows where i05=1. When the grid amount is not the negated sum, it queues an update to
		/// tb_05 and fixes the cell at once. A detail sum of -120 makes the header 120. The updates
		/// run as one batch. The label and column totals are refreshed only when the batch returns
		/// 1 and a row changed. The completion message shows in every case.
		/// </summary>
		void lnk_SxJe_Click(object sender, EventArgs e)
		{
			int i =0;
			ArrayList lst_sql = new ArrayList();
			for (int j = 0; j < dgvDanList.NewRowIndex; j++)
			{
				string strDandh = dgvDanList["dandh", j].EditedFormattedValue.ToString();
				decimal dDanje = AppHelper.StrToDecimal(dgvDanList["danje", j].EditedFormattedValue);
				decimal dJeSum = dbSub.GetOneDecimal(string.Format("select sum(d03) from tb_05b where s01='{0}' and i05=1",SqlText(strDandh)));
				if(dDanje!=-dJeSum)
				{
					lst_sql.Add(string.Format("update tb_05 set d03={0} where s01='{1}'",-dJeSum,SqlText(strDandh)));
					dgvDanList["danje", j].Value = string.Format(Shared.AppSettings.XswFmtStr_Je, -dJeSum);
					i++;
				}
				
			}
			if(dbSub.ExeSqlNonQuery(lst_sql)==1)
			{
				if (i > 0)
				{
					DataGridView dgv = dgvDanList;
					if (dgv.Rows.Count > 0)
					{
						if (dgv.CurrentRow != null)
						{
							// Rows.Count - 1 leaves out the trailing new-row placeholder.
							ztl_lbl1.Text = string.Format("{0}/{1}", dgv.CurrentRow.Index + 1, Convert.ToString(dgv.Rows.Count - 1));
						}
						else
						{
							ztl_lbl1.Text = Convert.ToString(dgv.Rows.Count - 1);
						}
					}
					AppHelper.dgvsum(dgv, 6, Shared.AppSettings.XswFmtStr_Sl, 7, Shared.AppSettings.XswFmtStr_Je, 11, Shared.AppSettings.XswFmtStr_Je, 12, Shared.AppSettings.XswFmtStr_Je);
					dgvDanList.Columns["chk"].HeaderText = "全选";
				}
			}
			MessageBox.Show("单据合计金额重新计算完成!", "小提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}
		
		void tsb_YunDaochu_Click(object sender, EventArgs e)
		{
			// The export is refused unless the operator has permission 7/"i06".
			if (!AppHelper.qxpassByDt(7, "i06"))
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			DataGridView dgv = dgvDanList;
			AppHelper.CreateYunRpt(dgv, "内部领用单列表");
		}

		void lnk_CopyRkdMx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string _id = string.Empty;
			// When the prompt is cancelled, InputBox returns an empty string, so nothing is
			// copied.
			_id = Microsoft.VisualBasic.Interaction.InputBox("此功能可以把已经存在的入库单上的货品信息复制过来，添加到下面的表格中，以便为您节省录入时间从而提高录入速度。请在下面输入您想要复制的那张入库单的单据号码：", "小提示", "");
			if(!string.IsNullOrEmpty(_id))
			{
				ShowDanDetailForRkdID(this.dgvDetail,_id,this._danjuleixing);
			}
		}
		
		void timer1_Tick(object sender, EventArgs e)
		{
			// The timer disables itself first, so the list loads only once each time it is
			// enabled. Then it fills the list, the position label and the CmbDjlxCz choices.
			this.timer1.Enabled =false;
			ShowDanList(this.dgvDanList,this.sqlstr_DanList,this);
			
			DataGridView dgv = dgvDanList;
			if(dgv.Rows.Count>0)
			{
				if(dgv.CurrentRow!=null)
				{
					this.ztl_lbl1.Text = string.Format("{0}/{1}",dgv.CurrentRow.Index+1,dgv.Rows.Count-1);
				}
				else
				{
					this.ztl_lbl1.Text = dgv.Rows.Count-1+"";
				}
			}
			AppHelper.setDbtocmb("select s01 from tb_07 where i03=2003 and i01=2 and i99=0 and s02='成本价出库' order by i02", this.CmbDjlxCz);
		}
		
		void dgvDetail_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			AppHelper.ShowDgvRowId((DataGridView)sender);
		}
		
		void dgvDanList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			AppHelper.ChkCell((DataGridView)sender);
		}
        void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            AppHelper.selectRqTjfw(cmbRqTjfw, this.dtFrom, this.dtTo);
        }
		
		void dgvDetail_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}
		
		void dgvDetail_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
		{
			try{
				if(!this.tsbQX.Visible) return;
				// A drag starts only on a single left-button press in the row header (column -1),
				// and only while tsbQX is visible. Errors are swallowed.
				if(e.Clicks<2)
					if(e.Button==MouseButtons.Left)
						if(e.ColumnIndex==-1)
							if(e.RowIndex>-1)
								dgvDetail.DoDragDrop(dgvDetail.Rows[e.RowIndex],DragDropEffects.Move);
			}catch{}
		}
		
		//根据坐标取得所在行的索引

        private int GetRowFromPoint(int x, int y, DataGridView _dgv)
		{
			// x and y are screen coordinates, as given in DragEventArgs, so each row rectangle is
			// converted to screen space. Rows scrolled out of view have an empty display rectangle
			// and cannot match. The method returns -1 when no row contains the point.
			for (int i = 0; i < _dgv.RowCount; i++)
			{
				Rectangle recr = _dgv.GetRowDisplayRectangle(i, false);
				if (_dgv.RectangleToScreen(recr).Contains(x, y))
					return i;
			}
			return -1;
		}
		
		void dgvDetail_DragDrop(object sender, DragEventArgs e)
		{
            try
            {
                int indexCurrent = 0;   //拖动后该行所在的索引
                int indexInsert = GetRowFromPoint(e.X, e.Y, dgvDetail); //拖动到的索引

                // A drop outside any row, or on the new-row placeholder, does nothing.
                if (indexInsert < 0 || indexInsert == dgvDetail.NewRowIndex) return;
                if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
                {
                    DataGridViewRow rw = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow)); //要拖动的该行

                    // The dragged row object is removed before it is re-inserted, because the same
                    // row instance cannot sit in the grid twice.
                    dgvDetail.Rows.Remove(rw);

                    // The target index was found before the removal. Dragging row 2 onto row 5
                    // shifts rows 3–5 up, so the row lands after the old row 5. Dragging upward
                    // puts it before the target row.
                    indexCurrent = indexInsert;
                    dgvDetail.Rows.Insert(indexInsert, rw); //拖动到所需要的那行，把该行插进去

                    if (indexCurrent > -1)
                    {
                        dgvDetail.Rows[indexCurrent].Selected = true;
                        // The moved row becomes selected and current at its first cell.
                        dgvDetail.CurrentCell = dgvDetail.Rows[indexCurrent].Cells[0];
                    }
                }
            }
            catch { }
		}
		
		void cmbXgdw_TextChanged(object sender, EventArgs e)
		{
			// Typed text runs the same handling as a selection change, with null event arguments.
			cmbXgdw_SelectedIndexChanged(this.cmbXgdw, null);
		}
		
		/// <summary>
		/// Each print menu item differs only in the .frx template passed to PrintDanNew; the "_sl"
		/// templates belong to the quantity-only items.
		/// </summary>
		void 标准格式ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmx_add3.frx");
		}

		void 仅有数量ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmx_add3_sl.frx");
		}
		
		void 标准格式ToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmx_add2.frx");
		}
		
		void 仅有数量ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmx_add2_sl.frx");
		}
		
		void 标准格式ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmx_add1.frx");
		}
		
		void 仅有数量ToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmx_add1_sl.frx");
		}
		
		void toolStripMenuItem3_Click_1(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmx240x280.frx");
		}
		
		void toolStripMenuItem4_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmx240x280_sl.frx");
		}
		
		void toolStripMenuItem5_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmx240x140.frx");
		}
		
		void toolStripMenuItem6_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmx240x140_sl.frx");
		}
		
		void toolStripMenuItem7_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmx240x93.frx");
		}
		
		void toolStripMenuItem8_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmx240x93_sl.frx");
		}
		
		void toolStripMenuItem10_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmxA4_sl.frx");
		}
		
		void toolStripMenuItem9_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmxA4.frx");
		}
		
		void dgvDetail_RowStateChanged_1(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			
		}
		
		void tsmprint240x140_Sl_Click(object sender, EventArgs e)
		{
		}
		
		void tsbPrintA5_bz_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmxA5.frx");
		}
		
		void tsbPrintA5_sl_Click(object sender, EventArgs e)
		{
			this.PrintDanNew("ckdmxA5_sl.frx");
		}
		
		void bt_select_wwjgd_Click(object sender, EventArgs e)
		{
			// The picker needs a department. The rows the user picks come back through
			// e_return_select_lst to selecthp_ForScd_Llqk_MyEvnt.
			if(!string.IsNullOrEmpty(this.cmbXgdw.Text))
			{
				FrmSelectScd_Llqk f = new FrmSelectScd_Llqk(this.cmbXgdw.Text);
				f.e_return_select_lst+=new return_select_lst_forSclld_Llqk(selecthp_ForScd_Llqk_MyEvnt);
				f.ShowDialog();
			}
			else
			{
				MessageBox.Show("请先选择好生产部门！","小提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}
		
    	/// <summary>
    	/// Each entry is split into fields read by position: 0 is st, 1 is the numeric bm id, 2–6
    	/// are display texts, 7 is quantity, 8 is price, 9 is unit weight and 19 is stock. The
    	/// detail totals are recomputed after each entry.
    	/// </summary>
    	private void selecthp_ForScd_Llqk_MyEvnt(ArrayList lst )
		{
			if(lst.Count>0)
			{
				for(int i=0;i<lst.Count;i++)
				{
                    string[] shuzu_temp = lst[i].ToString().Split(Shared.AppSettings.ch);
                    if (shuzu_temp.Length > 0)
					{
						string st = shuzu_temp[0];
						int bm = Convert.ToInt32(shuzu_temp[1]);
                        
                        string bm_temp = shuzu_temp[2];
                        string pm_temp = shuzu_temp[3];
                        string gg_temp = shuzu_temp[4];
                        string lb_temp = shuzu_temp[5];
                        string dw_temp = shuzu_temp[6];
						// The amount still to draw is the picked quantity less what was already
						// drawn for this st and bm. For example, 100 - 30 gives 70.
						decimal sl =AppHelper.StrToDecimal(shuzu_temp[7])-AppHelper.dGetyllsl_forScd(st, bm); 
                        decimal dj = AppHelper.StrToDecimal(shuzu_temp[8]);
						decimal kcs = AppHelper.StrToDecimal(shuzu_temp[19]);
						decimal zl = AppHelper.StrToDecimal(shuzu_temp[9]);

						string bz = "";
                        string b_zdy1 = shuzu_temp[11];
                        string b_zdy2 = shuzu_temp[12];
                        string b_zdy3 = shuzu_temp[13];
						decimal b_zdy4 = AppHelper.StrToDecimal(shuzu_temp[14]);
						decimal b_zdy5 = AppHelper.StrToDecimal(shuzu_temp[15]);
                        string b_zdy6 = shuzu_temp[16];
                        bool ichucunban = false;
						for (int j = 0; j < dgvDetail.Rows.Count; j++)
						{
							//存在此规格
							if (Convert.ToInt32(this.dgvDetail["bm", j].Tag) == bm&&this.dgvDetail["_s10",j].EditedFormattedValue.ToString().ToLower()==st.ToLower())
							{
								// Adds the existing row quantity into sl and rewrites the row. 20
								// + 70 gives 90, and at the row's own price of 2.5 the amount
								// becomes 225. Weight is updated only when the unit weight is
								// non-zero.
								sl += AppHelper.StrToDecimal(this.dgvDetail["sl", j].EditedFormattedValue);
								this.dgvDetail["sl", j].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, sl);
								if(AppHelper.StrToDecimal(zl)!=0)
								{
									this.dgvDetail["zl", j].Value = string.Format(AppHelper.XswFmtStr_Zl, sl  * zl);
								}
								dgvDetail["je",j].Value=string.Format(Shared.AppSettings.XswFmtStr_Je,sl*AppHelper.StrToDecimal(dgvDetail["dj",j].EditedFormattedValue));
								ichucunban = true;
							}
						}
						
						if (!ichucunban)	//需要添加行
						{
							this.dgvDetail.Rows.Add();
							// The placeholder row stays last, so the row just added is at
							// NewRowIndex - 1.
							int xh= dgvDetail.NewRowIndex-1;
						
							this.dgvDetail["bm", xh].Value = bm_temp;
							// The numeric id in the Tag is what the matching test above compares.
							this.dgvDetail["bm", xh].Tag = bm;
							//pm
							this.dgvDetail["pm", xh].Value = pm_temp;
							this.dgvDetail["pm", xh].Tag = bm;
							//gg
							this.dgvDetail["gg", xh].Value = gg_temp;
							this.dgvDetail["lb", xh].Value = lb_temp;
							this.dgvDetail["dw", xh].Value = dw_temp;
							this.dgvDetail["sl", xh].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, sl);
                            // The quantity cell's Tag and tooltip keep the stock count for later
                            // reference.
                            this.dgvDetail["sl", xh].Tag = string.Format(Shared.AppSettings.XswFmtStr_Sl, kcs);
                            this.dgvDetail["sl", xh].ToolTipText = string.Format("当前库存数：{0}", string.Format(Shared.AppSettings.XswFmtStr_Sl, kcs));

							this.dgvDetail["zl", xh].Value = string.Format(AppHelper.XswFmtStr_Zl, sl  * zl);
							this.dgvDetail["zl", xh].Tag = string.Format(AppHelper.XswFmtStr_Zl, zl);
							this.dgvDetail["zl", xh].ToolTipText = string.Format("单件重量：{0}",string.Format(AppHelper.XswFmtStr_Zl, zl));
							
							this.dgvDetail["dj", xh].Value =string.Format(Shared.AppSettings.XswFmtStr_Dj, dj);
							this.dgvDetail["je", xh].Value =string.Format(Shared.AppSettings.XswFmtStr_Je, dj * sl);
							this.dgvDetail["_s10",xh].Value=st;
							
							this.dgvDetail["bz", xh].Value = bz;

                            AppHelper.setDefaultCk_ForDgv(dgvDetail, xh, "-", "-", "-", "生产领料");
							this.dgvDetail["kcs", xh].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl,kcs);
                            // Remaining stock after this draw: with stock 50 and quantity 70 it
                            // shows -20.
                            this.dgvDetail["xcs", xh].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, kcs - sl);
						}
						this.exedgvDetailSum();
					}
				}
			}
		}
		void label3_Click(object sender, EventArgs e)
		{
		}
		void lnk_addTmp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// A department must be chosen before the item picker opens. Picked items go to
				// selecthp_MyEvnt2, and any exception is swallowed.
				if (string.IsNullOrEmpty(this.cmbXgdw.Text)) //判断相关部门是否选择了
				{
					MessageBox.Show("请先选择部门名称!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.cmbXgdw.Focus();
					return;
				}
				this.btnDelRow.Visible = false;
				FrmSelectHP f;
				f = new FrmSelectHP(this.dtRQ.Value, 0, 0, true, true,this.cmbXgdw.Text);
				f.MyEvnt += new delegate_return_hp(selecthp_MyEvnt2);
				f.ShowDialog();
			}
			catch
			{ }
		}
		//读取相关文档
		void lnk_Fjgl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				string danid = this.txtDanID.Text;
				string danleixing = "单据号码";
				// Attachments need a saved document number, so an empty number or the placeholder
				// text "系统自动生成" stops here.
				if (string.IsNullOrEmpty(danid) || danid =="系统自动生成")
				{
					MessageBox.Show(string.Format("【{0}】不能为空，请先将信息填写完整并保存后,再执行本操作！", danleixing), "佳智源小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				ArrayList lst_DanJbXinXi = new ArrayList();
				lst_DanJbXinXi.Add("5");
				lst_DanJbXinXi.Add(danid);
				// The form receives "5" followed by the document number.
				AttachmentForm f = new AttachmentForm(lst_DanJbXinXi);
				f.ShowDialog();
			}
			catch
			{ }
		}

        /// <summary>
        /// Builds a one-table DataSet named "ckchtjb" from the detail grid, plus header values as
        /// "key|value" strings. It opens a non-modal viewer with the chosen barcode template.
        /// </summary>
        void printTm(string _frxName)
        {
            DataSet ds_danPrint = new DataSet();
            DataTable dt_danPrint = AppHelper.GetDgvToTableForSl_tm(this.dgvDetail);
            dt_danPrint.TableName = "ckchtjb";
            ds_danPrint.Tables.Add(dt_danPrint);
            string mingcheng = "";
            // When iPrintZbMc is 1 the header name is zbMc; otherwise it is softuser.mc.
            if (Shared.AppSettings.iPrintZbMc == 1)//通讯簿名称
            {
                mingcheng = Shared.AppSettings.zbMc;
            }
            else
            {
                mingcheng = Shared.AppSettings.softuser.mc;
            }
            ArrayList main_lst = new ArrayList(); //表1，给表头赋值用
            main_lst.Add(string.Format("{0}|{1}", "gsmc", mingcheng));
            main_lst.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            main_lst.Add(string.Format("{0}|{1}", "x1",Shared.AppSettings.softuser.bq));
            main_lst.Add(string.Format("{0}|{1}", "p1", ""));
            main_lst.Add(string.Format("{0}|{1}", "p2", ""));
            main_lst.Add(string.Format("{0}|{1}", "p3", ""));
            main_lst.Add(string.Format("{0}|{1}", "p4", "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd")));
            main_lst.Add(string.Format("{0}|{1}", "p5", "制表人：" + Shared.AppSettings.CurrentOperator.Name));
            main_lst.Add(string.Format("{0}|{1}", "p6", ""));
            main_lst.Add(string.Format("{0}|{1}", "p7",""));
            main_lst.Add(string.Format("{0}|{1}", "p8", ""));
            main_lst.Add(string.Format("{0}|{1}", "p9", ""));
            main_lst.Add(string.Format("{0}|{1}", "p10", ""));

            ArrayList lst_sjykxsmc = new ArrayList();
            lst_sjykxsmc.Add("");
            ReportViewerForm f = new ReportViewerForm(dt_danPrint, _frxName, main_lst, lst_sjykxsmc);
            f.Show();
        }
		/// <summary>
		/// The barcode menu items differ only in the template name passed to printTm.
		/// </summary>
		void tsb_print_tm_a4_Click(object sender, EventArgs e)
		{
           this.printTm("hptm210x297.frx");
		}
		
		void tsb_print_tm_50x40_Click(object sender, EventArgs e)
		{
            this.printTm("hptm50x40.frx");
		}
		
		void tsb_print_tm_40x30_Click(object sender, EventArgs e)
		{
            this.printTm("hptm40x30.frx");
		}
		
		void tsb_print_tm_30x18_Click(object sender, EventArgs e)
		{
            this.printTm("hptm30x18.frx");
		}
		
		void tsb_print_tm_zdy_Click(object sender, EventArgs e)
		{
            this.printTm("hptmz1.frx"); 
		}

        void tsbSetCol_Click(object sender, EventArgs e)
        {
            ArrayList lst = new ArrayList();
            // Tab 0 pairs the key "ckd_scll_lb" with the list grid, and any other tab pairs
            // "ckd_scll_mx" with the detail grid. The save and reset handlers below use the same
            // keys.
            if (Tc.SelectedIndex == 0)
            {
                lst.Add("ckd_scll_lb");
				FrmTbSet ftb = new  FrmTbSet(lst,dgvDanList);
				ftb.ShowDialog();
            }
            else
            {
                lst.Add("ckd_scll_mx");
                FrmTbSet ftb = new  FrmTbSet(lst,dgvDetail);
				ftb.ShowDialog();
            }
        }

        void lnk_colsorder_save_Click(object sender, EventArgs e)
        {
            if (Tc.SelectedIndex == 0)
            {
                AppHelper.saveColsOrder("ckd_scll_lb", this.dgvDanList);
            }
            else
            {
                AppHelper.saveColsOrder("ckd_scll_mx", this.dgvDetail);
            }
        }

        void lnk_colsorder_reset_Click(object sender, EventArgs e)
        {
            if (Tc.SelectedIndex == 0)
            {
                AppHelper.resetColsOrder("ckd_scll_lb");
            }
            else
            {
                AppHelper.resetColsOrder("ckd_scll_mx");
            }
        }
		
		void tsb_toLingsanchuku_Click(object sender, EventArgs e)
		{
			// Only an operator whose Bm is "001" may run this. A confirmation follows, and the
			// database backup runs before any change.
			if(!string.Equals(Shared.AppSettings.CurrentOperator.Bm,"001")) 
			{
				MessageBox.Show("此操作比较危险,请更换【001.超级管理员】这个最高权限的账号登录后进行操作！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if(MessageBox.Show("此操作会进行以下操作：\r\n\r\n1.将单据类型由【生产领料】更改为【领用单】,并显示到【内部领用】中。\r\n\r\n2.清除原单据明细中的生产单号,与生产单取消关联。\r\n\r\n单据转移后将不可恢复,您确定真的要操作吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK )
			{
				return ;
			}
			
			AppHelper.autoBakDb();
			DateTime t1 = System.DateTime.Now;
			this.Cursor = Cursors.WaitCursor;
			this.Enabled = false;
			ArrayList lst_del=new ArrayList();
			
			ArrayList lst_more=new ArrayList();
			
			
			ArrayList lst_rk = new ArrayList();    //存放要执行的SQL语句
			lst_rk.Clear();

			int iSum = 0;
			
			ArrayList lst_Old_Del = new ArrayList();
			string czm = "";
			foreach(DataGridViewRow dr in dgvDanList.Rows)
			{
				if(dr.Index!=dgvDanList.NewRowIndex)
				{
					DataGridViewCheckBoxCell ckCell = (DataGridViewCheckBoxCell)dr.Cells["chk"];
					// EditedFormattedValue counts a checkbox edit that has not been committed yet.
					if((bool)ckCell.EditedFormattedValue)
					{
						lst_del.Add(dr.Cells["dandh"].Value.ToString());
						iSum++;
					}
				}
			}


			if(iSum>0)
			{
				string sqldan = "";
				for(int i = 0;i<lst_del.Count;i++)
				{
					sqldan += string.Format("'{0}',", SqlText(lst_del[i]));
					czm +=string.Format("{0},", lst_del[i].ToString());
				}
				// Each number adds "'x',", so two numbers A1 and B2 become 'A1','B2' once the
				// trailing comma is cut.
				if(sqldan.Trim().Length>1)
				{
					sqldan = sqldan.Substring(0,sqldan.Length-1);

					// Marks the headers with the new type and appends a note to s09, then clears
					// s10 on the detail rows.
					lst_rk.Add(string.Format("update tb_05 set s20='领用单',s09=s09+' 由生产-领料单转移' where s01 in ({0})",sqldan));
					
					lst_rk.Add(string.Format("update tb_05b set s10='' where s01 in ({0})",sqldan));

				}
				
				int iok = dbSub.ExeSqlNonQuery(lst_rk);
				// Long logs are cut to 130 characters plus the count, as in "…等12张". The log row
				// is written whatever the update result was.
				if(czm.Length>130)
				{
					czm = string.Format("{0}等{1}张",czm.Substring(0,130),iSum.ToString());
				}
				lst_rk.Clear();
				lst_rk.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')","生产-领料单批量转移到内部领用",SqlText(czm),SqlText(Shared.AppSettings.CurrentOperator.Name)));
				dbSub.ExeSqlNonQuery(lst_rk);

				// Only a batch result of 1 reloads the list through Bt_Cz_Click and reports the
				// count.
				if(iok==1)
				{
					this.Bt_Cz_Click(this.Bt_Cz, null);
					MessageBox.Show(string.Format("操作完成,共成功转移了{0}张单据!",iSum.ToString()), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			else
			{
				// With nothing checked, the cursor is restored and the form is re-enabled before
				// returning.
				this.Cursor = Cursors.Default;
				MessageBox.Show("请先勾选想要转移到【内部领用】的单据，再执行本操作！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Enabled = true;
                this.Cursor = Cursors.Default;
				return;
			}
			
			this.Enabled =true;
			this.Cursor = Cursors.Default;
			TimeSpan t2 = System.DateTime.Now - t1;
			// Shows the elapsed time in seconds with three decimals.
			this.ztl_runtime.Text = string.Format("执行时间：{0}秒",t2.TotalSeconds.ToString("F3"));
			
		}

        void LblS01cz_Click(object sender, EventArgs e)
        {

        }

        void lblckzdy1_Click(object sender, EventArgs e)
        {

        }

        void dgvDanList_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = dgvDanList;
            // Releasing a left click with exactly Ctrl held ticks chk on every selected row; with
            // exactly Alt it clears them. NewRowIndex keeps the placeholder out.
            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control)
            {
                if (dgv.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < dgv.NewRowIndex; i++)
                    {
                        if (dgv.Rows[i].Selected)
                        {
                            dgv.Rows[i].Cells["chk"].Value = true;
                        }
                    }
                }
            }
            else if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Alt)
            {
                if (dgv.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < dgv.NewRowIndex; i++)
                    {
                        if (dgv.Rows[i].Selected)
                        {
                            dgv.Rows[i].Cells["chk"].Value = false;
                        }
                    }
                }
            }
            
        }
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only during explicit disposal, and the base
			// form is disposed in every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
