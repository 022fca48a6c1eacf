/*
 * Runs the inventory search: it builds one SQL query from the form's filter controls, streams the
 * matching item rows into InventoryGrid, and adds computed amount columns and a picture-presence
 * marker to each row. A click first clears pending tb_17 rows, then appends clauses in a fixed
 * order: stock-zero hiding, the stock-level filter, either the keyword or the per-field
 * conditions, and the status scope. The Access and SQL Server paths run the same query and build
 * identical rows; only the reader type differs. UI state and the EndTD flag are set before the
 * work and restored in finally.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Management;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
namespace Inventory.UI
{
	public partial class InventoryForm : Form
	{
		
		/// <summary>
		/// Doubles each single quote so user text can sit inside a quoted SQL literal, e.g. a'b
		/// becomes a''b; null stays null. The LIKE wildcards % and _ pass through unchanged, so
		/// text containing them still acts as a pattern.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		
		/// <summary>
		/// Builds and runs the search, then refills InventoryGrid. The grid's cell order here must
		/// match the designer's column order, because later code and the column indexes given to
		/// dgvsum rely on those positions.
		/// </summary>
		private void btSearch_Click(System.Object sender, System.EventArgs e)
		{
// EndTD is cleared before the wait thread starts and set back to true only in finally, so the two
// always bracket the whole search.
AppCore.AppSettings.EndTD = false;
			WaitThread = new Thread(ShowWaitFrm);
			WaitThread.Start();
			
			// Disabling SearchGroup matters because the fill loop calls Application.DoEvents.
			// Without it, the user could click Search again while the grid is still filling and
			// re-enter this handler.
			this.Cursor = Cursors.WaitCursor;
			SearchGroup.Enabled = false;
			// Any exception thrown below still reaches the finally block, so the controls, cursor
			// and EndTD are restored before the exception leaves the handler.
			try
			{
			
			// Query text that each later step extends by appending " AND ..." clauses; every
			// clause assumes the base WHERE is already present.
			string mrows = "";
			
			// The i01 values are read before the delete below, so the list handed to
			// SxJccmxByDataSet still holds the ids of the rows that were just removed.
			ArrayList Alstr = BomListBuilder.GetStrLst("select i01 from tb_17 where i99=0", 1);
			ArrayList AlSql;
			if (Alstr.Count > 0)
			{
				AlSql = new ArrayList();
				// Runs only when at least one matching row exists, so an empty tb_17 costs no
				// delete statement and no follow-up call.
				AlSql.Add("delete from tb_17 where i99=0");
				AppCore.Sub.ExeSqlNonQuery(AlSql);
				BomListBuilder.SxJccmxByDataSet(Alstr);
			}
			
			// Both base queries select the same aliased columns, and the reading loops below look
			// them up by alias. The only difference is the extra d04<>0 condition. Convert.ToInt32
			// throws a FormatException if cmbRowCount does not hold an integer, so the row limit
			// must be numeric.
			if (HideZeroStockCheck.Checked)
			{
				mrows = string.Format("select top {0} id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3,d11 as szz1,d12 as szz2,s20 from tb_01 where id<>-1 and d04<>0", Convert.ToInt32(cmbRowCount.Text));
			}
			else
			{
				mrows = string.Format("select top {0} id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3,d11 as szz1,d12 as szz2,s20 from tb_01 where id<>-1", Convert.ToInt32(cmbRowCount.Text));
			}
			
			// The stock-level bands use strict comparisons, so items that sit exactly on d07 or
			// d08 fall outside cases 1 to 3. Example with d07=10 and d08=50: d04=10 matches none
			// of those cases, d04=30 matches case 1, and d04=60 matches cases 3 and 4. Any other
			// StockFilter value adds no condition.
			switch (StockFilter)
			{
				case 1:
					mrows += " AND (d04 > d07 and d04 < d08)";
					break;
				case 2:
					mrows += " AND (d04 < d07)";
					break;
				case 3:
					mrows += " AND (d04 > d08)";
					break;
				case 4:
					mrows += " AND (d04 < d07 or d04 > d08)";
					break;
				default:
					break;
			}
			
			// When the link shows this exact text, only the single keyword box is applied. Any
			// other link text switches to the per-field conditions in the else branch.
			if (AdvancedModeLink.Text == "【高级模式】↓")
			{
				if (!(string.IsNullOrEmpty(cmbSearch.Text)))
				{
					// The keyword is wrapped on both sides by likeStr rather than by a literal %,
					// and it is tested against every text field and both d11 and d12. An empty box
					// adds no clause.
					mrows += string.Format(" and (s01 like '{0}{1}{0}' or s02 like '{0}{1}{0}' or s03 like '{0}{1}{0}' or s04 like '{0}{1}{0}' or " + "s05 like '{0}{1}{0}' or s09 like '{0}{1}{0}' or s11 like '{0}{1}{0}' or s12 like '{0}{1}{0}' or s13 like '{0}{1}{0}' or " + "d11 like '{0}{1}{0}' or d12 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSql(cmbSearch.Text));
				}
			}
			else
			{
				// A field condition is added only when both the value and its operator text are
				// non-empty. The operators are equals, not equal, contains and not contains. Any
				// other operator text adds nothing.
				if (!(string.IsNullOrEmpty(txtpm.Text)) & !(string.IsNullOrEmpty(gxfpm.Text)))
				{
					switch (gxfpm.Text)
					{
						case "等于":
							mrows += string.Format(" AND (S02 ='{0}')", EscapeSql(txtpm.Text));
							break;
						case "不等于":
							mrows += string.Format(" AND (S02 <>'{0}')", EscapeSql(txtpm.Text));
							break;
						case "包含":
							mrows += string.Format(" AND (S02 like '%{0}%')", EscapeSql(txtpm.Text));
							break;
						case "不包含":
							mrows += string.Format(" AND (S02 not like '%{0}%')", EscapeSql(txtpm.Text));
							break;
						default:
							break;
					}
				}
				
				// Same four-operator pattern as above, applied to S01.
				if (!(string.IsNullOrEmpty(txtbm.Text)) & !(string.IsNullOrEmpty(gxfbm.Text)))
				{
					
					switch (gxfbm.Text)
					{
						case "等于":
							mrows += string.Format(" AND (S01 ='{0}')", EscapeSql(txtbm.Text));
							break;
						case "不等于":
							mrows += string.Format(" AND (S01 <>'{0}')", EscapeSql(txtbm.Text));
							break;
						case "包含":
							mrows += string.Format(" AND (S01 like '%{0}%')", EscapeSql(txtbm.Text));
							break;
						case "不包含":
							mrows += string.Format(" AND (S01 not like '%{0}%')", EscapeSql(txtbm.Text));
							break;
						default:
							break;
					}
				}
				
				// Same pattern, applied to S05, with the value taken from the cmbdw combo box.
				if (!(string.IsNullOrEmpty(cmbdw.Text)) & !(string.IsNullOrEmpty(gxfdw.Text)))
				{
					
					switch (gxfdw.Text)
					{
						case "等于":
							mrows += string.Format(" AND (S05 ='{0}')", EscapeSql(cmbdw.Text));
							break;
						case "不等于":
							mrows += string.Format(" AND (S05 <>'{0}')", EscapeSql(cmbdw.Text));
							break;
						case "包含":
							mrows += string.Format(" AND (S05 like '%{0}%')", EscapeSql(cmbdw.Text));
							break;
						case "不包含":
							mrows += string.Format(" AND (S05 not like '%{0}%')", EscapeSql(cmbdw.Text));
							break;
						default:
							break;
					}
				}
				
				// Same pattern, applied to S04, with the value taken from cmblb.
				if (!(string.IsNullOrEmpty(cmblb.Text)) & !(string.IsNullOrEmpty(gxflb.Text)))
				{
					
					switch (gxflb.Text)
					{
						case "等于":
							mrows += string.Format(" AND (S04 ='{0}')", EscapeSql(cmblb.Text));
							break;
						case "不等于":
							mrows += string.Format(" AND (S04 <>'{0}')", EscapeSql(cmblb.Text));
							break;
						case "包含":
							mrows += string.Format(" AND (S04 like '%{0}%')", EscapeSql(cmblb.Text));
							break;
						case "不包含":
							mrows += string.Format(" AND (S04 not like '%{0}%')", EscapeSql(cmblb.Text));
							break;
						default:
							break;
					}
				}
				
				// Same pattern, applied to S03.
				if (!(string.IsNullOrEmpty(txtgg.Text)) & !(string.IsNullOrEmpty(gxfgg.Text)))
				{
					switch (gxfgg.Text)
					{
						case "等于":
							mrows += string.Format(" AND (S03 ='{0}')", EscapeSql(txtgg.Text));
							break;
						case "不等于":
							mrows += string.Format(" AND (S03 <>'{0}')", EscapeSql(txtgg.Text));
							break;
						case "包含":
							mrows += string.Format(" AND (S03 like '%{0}%')", EscapeSql(txtgg.Text));
							break;
						case "不包含":
							mrows += string.Format(" AND (S03 not like '%{0}%')", EscapeSql(txtgg.Text));
							break;
						default:
							break;
					}
				}
				
				// Same pattern, applied to S09.
				if (!(string.IsNullOrEmpty(txthpbz.Text)) & !(string.IsNullOrEmpty(gxfhpbz.Text)))
				{
					switch (gxfhpbz.Text)
					{
						case "等于":
							mrows += string.Format(" AND (S09 ='{0}')", EscapeSql(txthpbz.Text));
							break;
						case "不等于":
							mrows += string.Format(" AND (S09 <>'{0}')", EscapeSql(txthpbz.Text));
							break;
						case "包含":
							mrows += string.Format(" AND (S09 like '%{0}%')", EscapeSql(txthpbz.Text));
							break;
						case "不包含":
							mrows += string.Format(" AND (S09 not like '%{0}%')", EscapeSql(txthpbz.Text));
							break;
						default:
							break;
					}
				}
				
				// The value is trimmed before both the emptiness test and the insertion, so spaces
				// alone add no clause. SelectedItem is read directly, so gxfzdy1 needs a selection
				// whenever this box has text.
				if (!(string.IsNullOrEmpty(txtzdy1cz.Text.Trim())))
				{
					switch (gxfzdy1.SelectedItem.ToString())
					{
						case "包含":
							mrows += string.Format(" and (s11 like '%{0}%')", EscapeSql(txtzdy1cz.Text.Trim()));
							break;
						case "不包含":
							mrows += string.Format(" and (s11 not like '%{0}%')", EscapeSql(txtzdy1cz.Text.Trim()));
							break;
						case "等于":
							mrows += string.Format(" and (s11 = '{0}')", EscapeSql(txtzdy1cz.Text.Trim()));
							break;
						case "不等于":
							mrows += string.Format(" and (s11 <> '{0}')", EscapeSql(txtzdy1cz.Text.Trim()));
							break;
						default:
							// An unrecognised operator falls back to contains, unlike the fields
							// above, where it adds nothing.
							mrows += string.Format(" and (s11 like '%{0}%')", EscapeSql(txtzdy1cz.Text.Trim()));
							break;
					}
				}
				
				// Same rules as the s11 block: trimmed value, contains as the default, and a
				// selection required in gxfzdy2.
				if (!(string.IsNullOrEmpty(txtzdy2cz.Text.Trim())))
				{
					switch (gxfzdy2.SelectedItem.ToString())
					{
						case "包含":
							mrows += string.Format(" and (s12 like '%{0}%')", EscapeSql(txtzdy2cz.Text.Trim()));
							break;
						case "不包含":
							mrows += string.Format(" and (s12 not like '%{0}%')", EscapeSql(txtzdy2cz.Text.Trim()));
							break;
						case "等于":
							mrows += string.Format(" and (s12 = '{0}')", EscapeSql(txtzdy2cz.Text.Trim()));
							break;
						case "不等于":
							mrows += string.Format(" and (s12 <> '{0}')", EscapeSql(txtzdy2cz.Text.Trim()));
							break;
						default:
							mrows += string.Format(" and (s12 like '%{0}%')", EscapeSql(txtzdy2cz.Text.Trim()));
							break;
					}
				}
				
				// Same rules again, for s13 and gxfzdy3.
				if (!(string.IsNullOrEmpty(txtzdy3cz.Text.Trim())))
				{
					switch (gxfzdy3.SelectedItem.ToString())
					{
						case "包含":
							mrows += string.Format(" and (s13 like '%{0}%')", EscapeSql(txtzdy3cz.Text.Trim()));
							break;
						case "不包含":
							mrows += string.Format(" and (s13 not like '%{0}%')", EscapeSql(txtzdy3cz.Text.Trim()));
							break;
						case "等于":
							mrows += string.Format(" and (s13 = '{0}')", EscapeSql(txtzdy3cz.Text.Trim()));
							break;
						case "不等于":
							mrows += string.Format(" and (s13 <> '{0}')", EscapeSql(txtzdy3cz.Text.Trim()));
							break;
						default:
							mrows += string.Format(" and (s13 like '%{0}%')", EscapeSql(txtzdy3cz.Text.Trim()));
							break;
					}
				}
				
				// Operator precedence makes this read as (value present & operator present) &&
				// IsNumber. The value is written unquoted as a decimal, so the IsNumber check
				// keeps non-numeric text out of the SQL. These numeric fields offer equals, not
				// equal, greater than and less than.
				if (!(string.IsNullOrEmpty(txtkcsl.Text)) & !(string.IsNullOrEmpty(gxfkcsl.Text)) && IsNumber(txtkcsl.Text))
				{
					switch (gxfkcsl.Text)
					{
						case "等于":
							mrows += string.Format(" AND (d04 ={0})", Convert.ToDecimal(txtkcsl.Text));
							break;
						case "不等于":
							mrows += string.Format(" AND (d04 <>{0})", Convert.ToDecimal(txtkcsl.Text));
							break;
						case "大于":
							mrows += string.Format(" AND (d04 > {0})", Convert.ToDecimal(txtkcsl.Text));
							break;
						case "小于":
							mrows += string.Format(" AND (d04 < {0})", Convert.ToDecimal(txtkcsl.Text));
							break;
						default:
							break;
					}
				}
				
				// Same numeric pattern, applied to d05.
				if (!(string.IsNullOrEmpty(txtcbdj.Text)) & !(string.IsNullOrEmpty(gxfcbdj.Text)) && IsNumber(txtcbdj.Text))
				{
					switch (gxfcbdj.Text)
					{
						case "等于":
							mrows += string.Format(" AND (d05 ={0})", Convert.ToDecimal(txtcbdj.Text));
							break;
						case "不等于":
							mrows += string.Format(" AND (d05 <>{0})", Convert.ToDecimal(txtcbdj.Text));
							break;
						case "大于":
							mrows += string.Format(" AND (d05 > {0})", Convert.ToDecimal(txtcbdj.Text));
							break;
						case "小于":
							mrows += string.Format(" AND (d05 < {0})", Convert.ToDecimal(txtcbdj.Text));
							break;
						default:
							break;
					}
				}
				
				// Same numeric pattern, applied to d06.
				if (!(string.IsNullOrEmpty(txtcbje.Text)) & !(string.IsNullOrEmpty(gxfcbje.Text)) && IsNumber(txtcbje.Text))
				{
					switch (gxfcbje.Text)
					{
						case "等于":
							mrows += string.Format(" AND (d06 ={0})", Convert.ToDecimal(txtcbje.Text));
							break;
						case "不等于":
							mrows += string.Format(" AND (d06 <>{0})", Convert.ToDecimal(txtcbje.Text));
							break;
						case "大于":
							mrows += string.Format(" AND (d06 > {0})", Convert.ToDecimal(txtcbje.Text));
							break;
						case "小于":
							mrows += string.Format(" AND (d06 < {0})", Convert.ToDecimal(txtcbje.Text));
							break;
						default:
							break;
					}
				}
				
				// Same numeric pattern, applied to D09.
				if (!(string.IsNullOrEmpty(txtzjrkj.Text)) & !(string.IsNullOrEmpty(gxfzjrkj.Text)) && IsNumber(txtzjrkj.Text))
				{
					switch (gxfzjrkj.Text)
					{
						case "等于":
							mrows += string.Format(" AND (D09 ={0})", Convert.ToDecimal(txtzjrkj.Text));
							break;
						case "不等于":
							mrows += string.Format(" AND (D09 <>{0})", Convert.ToDecimal(txtzjrkj.Text));
							break;
						case "大于":
							mrows += string.Format(" AND (D09 > {0})", Convert.ToDecimal(txtzjrkj.Text));
							break;
						case "小于":
							mrows += string.Format(" AND (D09 < {0})", Convert.ToDecimal(txtzjrkj.Text));
							break;
						default:
							break;
					}
				}
				
				// Same numeric pattern, applied to D10.
				if (!(string.IsNullOrEmpty(txtzjckj.Text)) & !(string.IsNullOrEmpty(gxfzjckj.Text)) && IsNumber(txtzjckj.Text))
				{
					switch (gxfzjckj.Text)
					{
						case "等于":
							mrows += string.Format(" AND (D10 ={0})", Convert.ToDecimal(txtzjckj.Text));
							break;
						case "不等于":
							mrows += string.Format(" AND (D10 <>{0})", Convert.ToDecimal(txtzjckj.Text));
							break;
						case "大于":
							mrows += string.Format(" AND (D10 > {0})", Convert.ToDecimal(txtzjckj.Text));
							break;
						case "小于":
							mrows += string.Format(" AND (D10 < {0})", Convert.ToDecimal(txtzjckj.Text));
							break;
						default:
							break;
					}
				}
			}
			
			// Each scope also fixes i99. Every choice except the last keeps i99=0, and the last
			// keeps only i99=1. When the box is empty, or holds text matching no case, no i99
			// condition is added, so rows with either value appear.
			if (!(string.IsNullOrEmpty(cmbtjfw.Text.Trim())))
			{
				switch (cmbtjfw.Text.Trim())
				{
					case "全部":
						mrows += " and i99=0";
						break;
					case "有BOM表的":
						mrows += " and (i05=1) and i99=0";
						break;
					case "无BOM表的":
						mrows += " and (i05<>1) and i99=0";
						break;
					case "有工序表的":
						mrows += " and (i06=1) and i99=0";
						break;
					case "无工序表的":
						mrows += " and (i06<>1) and i99=0";
						break;
					case "已停用的":
						mrows += " and i99=1";
						break;
				}
			}

		// The grid is hidden while rows are added one by one and shown again at the end.
		InventoryGrid.Rows.Clear();
			InventoryGrid.Visible = false;
			
			// The title is saved so that the progress text written in the loop can be replaced by
			// the original title afterwards.
			string originalTitle = this.Text;
			int rowCount = 0;
			
			if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
			{
				// The reader is disposed when the loop ends or throws. Rows are added as they are
				// read, so the grid fills incrementally instead of buffering a whole result set.
				using (OleDbDataReader mrd = AppCore.Sub.GetOleDbReader(mrows))
				while (mrd.Read())
				{
					decimal zdkc = 0;
					decimal zgkc = 0;
					decimal kcsl = 0;
					decimal kcjj = 0;
					decimal kcje = 0;
					decimal d09 = 0;
					decimal d10 = 0;
					// Each value is rounded to its configured precision before any multiplication
					// below, with midpoints moved away from zero. With XswSl=2, 1.005 becomes
					// 1.01. Convert.ToDecimal throws on DBNull, so these columns must hold values.
					zdkc = System.Math.Round(Convert.ToDecimal(mrd["zdkc"]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
					zgkc = System.Math.Round(Convert.ToDecimal(mrd["zgkc"]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
					kcsl = System.Math.Round(Convert.ToDecimal(mrd["kcsl"]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
					kcjj = System.Math.Round(Convert.ToDecimal(mrd["kcjj"]), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
					kcje = System.Math.Round(Convert.ToDecimal(mrd["kcje"]), AppCore.AppSettings.XswJe, MidpointRounding.AwayFromZero);
					d09 = System.Math.Round(Convert.ToDecimal(mrd["zjrkj"]), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
					d10 = System.Math.Round(Convert.ToDecimal(mrd["zjckj"]), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
					// Empty or null szz1/szz2 values show as "0". DBNull.ToString() yields an
					// empty string, which triggers this default.
					string szz1 = "0";
					string szz2 = "0";
					
					if (!string.IsNullOrEmpty(mrd["szz1"].ToString())) {
						szz1 = mrd["szz1"].ToString();
					}
					if (!string.IsNullOrEmpty(mrd["szz2"].ToString())) {
						szz2 = mrd["szz2"].ToString();
					}
					
					
					DataGridViewRow Row = new DataGridViewRow();
					DataGridViewCell parentRowColumn;
					
					// Cell 0 is an unchecked checkbox; the header of this column later becomes the
					// select-all column.
					parentRowColumn = new DataGridViewCheckBoxCell();
					parentRowColumn.Value = false;
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["bm"].ToString();
					// The item's id from column 0 of the query is stored in the code cell's Tag,
					// not displayed, so code reading the selected rows can find the record.
					parentRowColumn.Tag = mrd.GetInt32(0);
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["pm"].ToString();
					// The name cell is colored orange with a "has picture" tooltip when an image
					// file exists, and black with a "no picture" tooltip otherwise. When
					// picNameUseHpid is not 1, the file name is s20 as stored; when it is 1, the
					// name is the code plus .jpg. The folder base is zbDir for Access and AppPath
					// for SQL Server.
					if (BomListBuilder.picNameUseHpid != 1)
					{
					if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
					{
						if (!File.Exists(string.Format("{0}货品图片\\{1}", BomListBuilder.zbDir, mrd["s20"].ToString())))
						{
							parentRowColumn.Style.ForeColor = Color.Black;
                            parentRowColumn.ToolTipText = "无图片";
						} else {
							parentRowColumn.Style.ForeColor = Color.Orange;
                            parentRowColumn.ToolTipText = "有图片";
						}
					} else {
						if (!File.Exists(string.Format("{0}货品图片\\{1}", AppCore.AppSettings.AppPath, mrd["s20"].ToString())))
						{
							parentRowColumn.Style.ForeColor = Color.Black;
                            parentRowColumn.ToolTipText = "无图片";
						} else {
							parentRowColumn.Style.ForeColor = Color.Orange;
                            parentRowColumn.ToolTipText = "有图片";
						}
					}
					} else {
					if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
					{
						if (!File.Exists(string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, mrd["bm"].ToString())))
						{
							parentRowColumn.Style.ForeColor = Color.Black;
                            parentRowColumn.ToolTipText = "无图片";
						} else {
							parentRowColumn.Style.ForeColor = Color.Orange;
                            parentRowColumn.ToolTipText = "有图片";
						}
					} else {
						if (!File.Exists(string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.AppPath, mrd["bm"].ToString())))
						{
							parentRowColumn.Style.ForeColor = Color.Black;
                            parentRowColumn.ToolTipText = "无图片";
						} else {
							parentRowColumn.Style.ForeColor = Color.Orange;
                            parentRowColumn.ToolTipText = "有图片";
						}
					}
					}
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["gg"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["lb"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["zdy1"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["zdy2"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["zdy3"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["dw"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					// Cells 9 to 11 show quantity, unit cost and amount, each formatted with the
					// format string for its own precision.
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, kcsl);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, kcjj);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, kcje);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, d09);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					// The derived amounts use the rounded values: kcsl*d09, d10, kcsl*d10, the
					// difference of those two products, and kcsl*d10 minus kcje. Example: kcsl=10,
					// d09=2.5, d10=3 and kcje=24 give 25, 3, 30, 5 and 6.
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, kcsl * d09);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, d10);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, kcsl * d10);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, kcsl * d10 - kcsl * d09);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, kcsl * d10 - kcje);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					// Cells 18 and 19 show the d07 and d08 bounds used by the stock-level filter.
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, zdkc);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, zgkc);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["bz"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = szz1;
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = szz2;
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["s20"].ToString();
					
					Row.Cells.Add(parentRowColumn);

					// The finished row is appended whole, so its cells keep the order in which
					// they were added above.
					InventoryGrid.Rows.Add(Row);

					rowCount += 1;
					// The title shows a running row count. DoEvents lets the form repaint during a
					// long fill, which is why SearchGroup is disabled above.
					this.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", originalTitle, rowCount.ToString());
					Application.DoEvents();
				}
			}
			else
			{
				// Same row building as the Access branch, through a SqlDataReader. The picture
				// check inside still tests CnDbType, so this path uses AppPath as the folder base.
				using (SqlDataReader mrd = AppCore.Sub.GetSqlReader(mrows))
				while (mrd.Read())
				{
					decimal zdkc = 0;
					decimal zgkc = 0;
					decimal kcsl = 0;
					decimal kcjj = 0;
					decimal kcje = 0;
					decimal d09 = 0;
					decimal d10 = 0;
					zdkc = System.Math.Round(Convert.ToDecimal(mrd["zdkc"]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
					zgkc = System.Math.Round(Convert.ToDecimal(mrd["zgkc"]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
					kcsl = System.Math.Round(Convert.ToDecimal(mrd["kcsl"]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
					kcjj = System.Math.Round(Convert.ToDecimal(mrd["kcjj"]), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
					kcje = System.Math.Round(Convert.ToDecimal(mrd["kcje"]), AppCore.AppSettings.XswJe, MidpointRounding.AwayFromZero);
					d09 = System.Math.Round(Convert.ToDecimal(mrd["zjrkj"]), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
					d10 = System.Math.Round(Convert.ToDecimal(mrd["zjckj"]), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
					string szz1 = "0";
					string szz2 = "0";
					
					if (!string.IsNullOrEmpty(mrd["szz1"].ToString())) {
						szz1 = mrd["szz1"].ToString();
					}
					if (!string.IsNullOrEmpty(mrd["szz2"].ToString())) {
						szz2 = mrd["szz2"].ToString();
					}
					
					
					DataGridViewRow Row = new DataGridViewRow();
					DataGridViewCell parentRowColumn;
					
					parentRowColumn = new DataGridViewCheckBoxCell();
					parentRowColumn.Value = false;
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["bm"].ToString();
					parentRowColumn.Tag = mrd.GetInt32(0);
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["pm"].ToString();
					if (BomListBuilder.picNameUseHpid != 1)
					{
					if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
					{
						if (!File.Exists(string.Format("{0}货品图片\\{1}", BomListBuilder.zbDir, mrd["s20"].ToString())))
						{
							parentRowColumn.Style.ForeColor = Color.Black;
                            parentRowColumn.ToolTipText = "无图片";
						} else {
							parentRowColumn.Style.ForeColor = Color.Orange;
                            parentRowColumn.ToolTipText = "有图片";
						}
					} else {
						if (!File.Exists(string.Format("{0}货品图片\\{1}", AppCore.AppSettings.AppPath, mrd["s20"].ToString())))
						{
							parentRowColumn.Style.ForeColor = Color.Black;
                            parentRowColumn.ToolTipText = "无图片";
						} else {
							parentRowColumn.Style.ForeColor = Color.Orange;
                            parentRowColumn.ToolTipText = "有图片";
						}
					}
					} else {
					if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
					{
						if (!File.Exists(string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, mrd["bm"].ToString())))
						{
							parentRowColumn.Style.ForeColor = Color.Black;
                            parentRowColumn.ToolTipText = "无图片";
						} else {
							parentRowColumn.Style.ForeColor = Color.Orange;
                            parentRowColumn.ToolTipText = "有图片";
						}
					} else {
						if (!File.Exists(string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.AppPath, mrd["bm"].ToString())))
						{
							parentRowColumn.Style.ForeColor = Color.Black;
                            parentRowColumn.ToolTipText = "无图片";
						} else {
							parentRowColumn.Style.ForeColor = Color.Orange;
                            parentRowColumn.ToolTipText = "有图片";
						}
					}
					}
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["gg"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["lb"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["zdy1"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["zdy2"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["zdy3"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["dw"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, kcsl);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, kcjj);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, kcje);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, d09);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, kcsl * d09);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, d10);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, kcsl * d10);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, kcsl * d10 - kcsl * d09);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, kcsl * d10 - kcje);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, zdkc);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, zgkc);
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["bz"].ToString();
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = szz1;
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = szz2;
					
					Row.Cells.Add(parentRowColumn);
					
					parentRowColumn = new DataGridViewTextBoxCell();
					parentRowColumn.Value = mrd["s20"].ToString();
					
					Row.Cells.Add(parentRowColumn);

					InventoryGrid.Rows.Add(Row);

					rowCount += 1;
					this.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", originalTitle, rowCount.ToString());
					Application.DoEvents();
				}
			}

			// Runs the other handler only after all rows exist, so it acts on the complete result.
			tsbshow_Click(null, null);
			// The indexes point at cell positions built above: 9 is the quantity, and 11, 13, 15,
			// 16 and 17 are the amount cells. Each index is paired with its format string, so
			// reordering the cells would misalign these.
			BomListBuilder.dgvsum(InventoryGrid, 9, AppCore.AppSettings.XswFmtStr_Sl, 11, AppCore.AppSettings.XswFmtStr_Je, 13, AppCore.AppSettings.XswFmtStr_Je, 15, AppCore.AppSettings.XswFmtStr_Je, 16, AppCore.AppSettings.XswFmtStr_Je, 17, AppCore.AppSettings.XswFmtStr_Je);
			// The three custom-field headers are set from the application settings after every
			// search.
			InventoryGrid.Columns["zdy1"].HeaderText = AppCore.AppSettings.HpZdy1;
			InventoryGrid.Columns["zdy2"].HeaderText = AppCore.AppSettings.HpZdy2;
			InventoryGrid.Columns["zdy3"].HeaderText = AppCore.AppSettings.HpZdy3;
			// Rows.Count includes the trailing new-row placeholder that NewRowIndex points to, so
			// one is subtracted. When no rows match, the label is cleared instead of showing 0.
			if (InventoryGrid.Rows.Count > 1) {
				StatusLabel.Text = string.Format("{0}", InventoryGrid.Rows.Count - 1);
			} else {
				StatusLabel.Text = "";
			}
			
			InventoryGrid.Columns["chk"].HeaderText = "全选";
			// The current cell is moved to column 1 of the new-row placeholder, so no data row is
			// left selected after the refresh.
			InventoryGrid.CurrentCell = InventoryGrid[1, InventoryGrid.NewRowIndex];
			InventoryGrid.Visible = true;
			// Restores the title that the loop's progress text replaced.
			this.Text = originalTitle;
			GC.Collect();
			}
			finally
			{
			// These steps run even after an exception, so the form never stays disabled with a
			// wait cursor.
			SearchGroup.Enabled = true;
			this.Cursor = Cursors.Default;
        // Setting EndTD back to true after all UI state is restored signals that the search has
        // finished, also when it failed.
        AppCore.AppSettings.EndTD = true;
			}
        }
	}
}
