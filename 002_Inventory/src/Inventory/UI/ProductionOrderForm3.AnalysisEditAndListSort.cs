using System;
using System.Collections;
using System.Data.SqlClient;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Inventory.UI
{
	public partial class ProductionOrderForm3 : Form
	{

		/// <summary>
		/// This acts only after sl_Fx or wlsl_Fx is edited. Each quantity is read as edited text
		/// and changed from full-width to half-width. If the result is blank or not numeric, it
		/// becomes a formatted zero.
		/// </summary>
		private void dgvmx_Fx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// An index of -1 is the header row or the header column, which has no editable data
			// cell.
			if (e.RowIndex != -1 && e.ColumnIndex != -1)
			{
				if (dgvmx_Fx.Columns[e.ColumnIndex].Name == "sl_Fx" || dgvmx_Fx.Columns[e.ColumnIndex].Name == "wlsl_Fx")
				{
					//重量
					string zz = dgvmx_Fx.Rows[e.RowIndex].Cells["zzsl_Fx"].EditedFormattedValue.ToString();
					string yl = dgvmx_Fx.Rows[e.RowIndex].Cells["yl_Fx"].EditedFormattedValue.ToString();

					//用量
					string ylsl = dgvmx_Fx.Rows[e.RowIndex].Cells["ylsl_Fx"].EditedFormattedValue.ToString();
					if (BomListBuilder.IsQuanJiao(ylsl))
					{
						ylsl = BomListBuilder.ToBanJiao(ylsl);
					}
					if (string.IsNullOrEmpty(ylsl) || !BomListBuilder.IsNumberByRegex(ylsl))
					{
						ylsl = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
					}
					//数量出入库量
					string sl = dgvmx_Fx.Rows[e.RowIndex].Cells["sl_Fx"].EditedFormattedValue.ToString();
					if (BomListBuilder.IsQuanJiao(sl))
					{
						sl = BomListBuilder.ToBanJiao(sl);
					}
					if (string.IsNullOrEmpty(sl) || !BomListBuilder.IsNumberByRegex(sl))
					{
						sl = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
					}
					string wlsl = dgvmx_Fx.Rows[e.RowIndex].Cells["wlsl_Fx"].EditedFormattedValue.ToString();
					if (BomListBuilder.IsQuanJiao(wlsl))
					{
						wlsl = BomListBuilder.ToBanJiao(wlsl);
					}
					if (string.IsNullOrEmpty(wlsl) || !BomListBuilder.IsNumberByRegex(wlsl))
					{
						wlsl = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
					}

					ArrayList xsw = new ArrayList();

					if (dgvmx_Fx.Columns[e.ColumnIndex].Name == "sl_Fx")
					{
						dgvmx_Fx.Rows[e.RowIndex].Cells["sl_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, System.Convert.ToDecimal(sl));
						// Editing sl_Fx also recomputes wlsl_Fx as sl minus ylsl; for example, sl
						// 10 and ylsl 3 give wlsl 7. Editing wlsl_Fx only reformats that cell.
						dgvmx_Fx.Rows[e.RowIndex].Cells["wlsl_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, System.Convert.ToDecimal(sl) - System.Convert.ToDecimal(ylsl));

						xsw.Add(string.Format("sl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
						xsw.Add(string.Format("wlsl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
					}
					else if (dgvmx_Fx.Columns[e.ColumnIndex].Name == "wlsl_Fx")
					{
						dgvmx_Fx.Rows[e.RowIndex].Cells["wlsl_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, System.Convert.ToDecimal(wlsl));

						xsw.Add(string.Format("wlsl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
					}
					BomListBuilder.dgvSumOrAvg(dgvmx_Fx, xsw);
				}

			}

		}

		/// <summary>
		/// For scsl, szz1 and szz2, the list sorts by decimal value instead of text, so 9 sorts
		/// before 10. Every other column keeps the default comparison.
		/// </summary>
		private void dgvlb_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
		{
			DataGridView dgv = listGrid;
			if (dgv.Columns[e.Column.Index].Name == "scsl" || dgv.Columns[e.Column.Index].Name == "szz1" || dgv.Columns[e.Column.Index].Name == "szz2")
			{
				try
				{
					// Convert.ToDecimal turns null into 0 but throws on DBNull or non-numeric
					// text. In that case the catch leaves Handled false, and the grid compares
					// that pair in its default way.
					e.SortResult = System.Convert.ToDecimal(e.CellValue1) - System.Convert.ToDecimal(e.CellValue2) > 0 ? 1 : (System.Convert.ToDecimal(e.CellValue1) - System.Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0);
					e.Handled = true;//必须设置为已处理
				}
				catch
				{
				}
			}
		}
	}
}
