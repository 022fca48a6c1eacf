/*
 * Shows current stock in a grid and lets the user overwrite one item's stock quantity. The toolbar
 * button and the popup menu item both run the adjustment. It checks permission, reads the selected
 * row, asks for a new value with an InputBox, saves through AppHelper.savePandiandan_dck and, when
 * that returns 1, writes the value back into the grid. A link switches the search panel between
 * two heights and shows or hides the simple search box.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Shared;

namespace Production.UI
{
    /// <summary>
    /// 现有存货
    /// </summary>
	public partial class StockAdjustForm : System.Windows.Forms.Form
	{
		void Dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			// Runs as soon as a cell becomes dirty, before the edit is committed.
			AppHelper.ChkCell((DataGridView)sender);

		}
		void cmbSearch_Click(object sender, EventArgs e)
		{
			TextBox txb = (TextBox)sender;
			txb.SelectAll();
			txb.Focus();
		}
		
		void label1_Click(object sender, EventArgs e)
		{
			this.Search();
		}
		
		void lkgj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// A panel height of 80 means simple mode; any other height is treated as expanded. For
			// example, 80 becomes 175, and the grid moves down and shrinks by 95, so its bottom
			// edge stays where it was.
			if (gp.Height==80) {
				gp.Height=gp.Height+95;
				this.Dgv.Top=gp.Top+gp.Height+5;
				this.Dgv.Height=this.Dgv.Height-95;
				this.lkgj.Text="【简单模式】↑";
				this.cmbSearch.Visible=false;
				// label1 runs Search when clicked, so it is shown or hidden together with the
				// search box.
				this.label1.Visible=cmbSearch.Visible;
			}
			else{
				gp.Height=gp.Height-95;
				this.Dgv.Top=gp.Top+gp.Height+5;
				this.Dgv.Height=this.Dgv.Height+95;
				this.lkgj.Text="【高级模式】↓";
				this.cmbSearch.Visible=true;
				this.label1.Visible=cmbSearch.Visible;
			}
		}
		
		
		
		void popMnu_tiaozhengkc_Click(object sender, EventArgs e)
		{
			// Passes the toolbar button as sender; the handler never reads the null event args.
			tsb_KcTiaozhen_Click(this.tsb_KcTiaozhen,null);

		}

		void tsb_KcTiaozhen_Click(object sender, EventArgs e)
		{

            #region 权限检查
            if (!AppHelper.qxpassByDt(9, "i03"))
            {
                MessageBox.Show(
                                "本操作需要登录用户具有【现有存货查询】的<修改>权限！",
                                "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information
                               );
                return;
            }
            #endregion

            //检查
			if (Dgv.CurrentRow==null||Dgv.CurrentRow.IsNewRow) {
				MessageBox.Show(
					"请先点击选中要进行库存调整的货品！",
					"小提示",MessageBoxButtons.OK,MessageBoxIcon.Information
				);
				return;
			}
			
			//取数
			int bm=Convert.ToInt32(Dgv.CurrentRow.Cells["bm"].Tag.ToString());
			// A hidden or missing custom column is sent as "-". zdy1 is read whenever the column
			// exists, even if it is hidden, unlike zdy2 and zdy3.
			string zdy1="-",zdy2="-",zdy3="-";
			if (Dgv.Columns.Contains("zdy1")) {
				zdy1=Dgv.CurrentRow.Cells["zdy1"].EditedFormattedValue.ToString();
			}
			if (Dgv.Columns.Contains("zdy2")&&Dgv.Columns["zdy2"].Visible) {
				zdy2=Dgv.CurrentRow.Cells["zdy2"].EditedFormattedValue.ToString();
			}
			if (Dgv.Columns.Contains("zdy3")&&Dgv.Columns["zdy3"].Visible) {
				zdy3=Dgv.CurrentRow.Cells["zdy3"].EditedFormattedValue.ToString();
			}
			
			// The old quantity is taken as the displayed formatted text.
			string kcsl=Dgv.CurrentRow.Cells["kcsl"].EditedFormattedValue.ToString();
			string msg=string.Format(
				"货品：{0} {1} {2}\r\n\r\n现在的库存数量是：{3} {4}\r\n\r\n请输入新库存数量：",
				Dgv.CurrentRow.Cells["bm"].EditedFormattedValue.ToString(),
				Dgv.CurrentRow.Cells["pm"].EditedFormattedValue.ToString(),
				Dgv.CurrentRow.Cells["gg"].EditedFormattedValue.ToString(),
				kcsl,
				Dgv.CurrentRow.Cells["dw"].EditedFormattedValue.ToString());
			
			string li_newVal=Interaction.InputBox(msg,"正在进行：库存数据调整","");
			// Cancelling the InputBox or leaving it blank saves nothing.
			if (string.IsNullOrEmpty(li_newVal)) {
				return;
			}
			if (!AppHelper.IsNumber(li_newVal)) {
				MessageBox.Show(
					"库存数量必须为数字，请检查并重新操作！",
					"小提示",MessageBoxButtons.OK,MessageBoxIcon.Information
				);
				return;
			}
			
			//执行
			ArrayList list=new ArrayList();
			// The values are added in a fixed order: item code, old quantity, new quantity, then
			// zdy1 to zdy3.
			list.Add(bm);
			list.Add(kcsl);
			list.Add(li_newVal);
			list.Add(zdy1);
			list.Add(zdy2);
			list.Add(zdy3);

			if (AppHelper.savePandiandan_dck(list)==1) {
				// Only this cell is refreshed, using the quantity format; the grid is not
				// reloaded.
				Dgv.CurrentRow.Cells["kcsl"].Value=string.Format(AppSettings.XswFmtStr_Sl,AppHelper.StrToDecimal(li_newVal));
				MessageBox.Show(
					"库存调整成功！",
					"小提示",MessageBoxButtons.OK,MessageBoxIcon.Information
				);
			}
			else{
				MessageBox.Show(
					"库存调整失败！",
					"小提示",MessageBoxButtons.OK,MessageBoxIcon.Information
				);
			}

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
