/*
 * Builds the rows of the outsourced-processing receipt form's grids. The two pick handlers fill
 * the form's own controls: one adds a picked item as a new dgvDetail row, priced from cost data
 * and from the outsourcing order, and the other sets the finished-product fields from a BOM pick.
 * The two static methods take any grid, rebuild it from a query, and then add a totals line
 * through sumDanLst or F.dgvSumOrAvg. Both static methods hide the grid while they fill it and
 * show it again at the end. ShowDanDetailByAddRows also checks the recomputed totals against the
 * header row in tb_05 and writes them back when they differ.
 */
#region 引用命名空间
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.ComponentModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using System.Security.AccessControl;
using System.Security;
using System.IO.Compression;
#endregion //引用命名空间

namespace MiNiCK.UI
{
	public partial class FrmR_Wwjg : Form
	{
		#region 快捷键选择货品
		/// <summary>
		/// Handles an item picked for the detail grid. If a row with the same item id already
		/// exists, it returns and changes nothing. Otherwise it appends one row whose quantity is
		/// the amount still outstanding for that item on outsourcing order wwdh, then recomputes
		/// the grid totals.
		/// </summary>
		private void selecthp_MyEvnt_Wwjgd(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal sl, decimal dz, string z1, string z2, string z3, int lx, string hpLb, string hpBz,string wwdh)
		{
			bool idIsNull = true;
			int idx=0;
			// The loop stops before Rows.Count - 1 so it skips the grid's new-row placeholder.
			// Every other row must carry the numeric item id in the Tag of its bm cell, or the
			// conversion throws.
			for (idx = 0; idx < dgvDetail.Rows.Count - 1; idx++)
			{
				if (Convert.ToInt32(dgvDetail["bm",idx].Tag.ToString()) == hpID)
				{
					idIsNull = false;
					break;
				}
			}
			if (!idIsNull) return;
			decimal wwdd=0;//货品的委外需求数量
			decimal yrkhj=0;//已入库货品数量
			decimal scbcbj=0;
			decimal wwdj=0;//委外采购价
			scbcbj = F.GetSccbj(hpID);
			// The order number has its single quotes doubled before it goes into the SQL text.
			// hpID is an int and is inserted as is. The query sums d01 over every tb_206 row for
			// this order and item.
			wwdd = dbSub.GetOneDecimal(string.Format("select sum(d01) from tb_206 where s10='{0}' and d10={1}", (wwdh ?? "").Replace("'", "''"), hpID));
			wwdj = dbSub.GetOneDecimal(string.Format("select d02 from tb_206 where s10='{0}' and d10={1}", (wwdh ?? "").Replace("'", "''"), hpID));
			// The quantity already received is looked up by the order number shown in cmbWwdh, not
			// by the wwdh argument.
			yrkhj = F.GetRksByWwjgd(cmbWwdh.Text, hpID, "");
			// The incoming sl argument is replaced by the outstanding quantity, ordered minus
			// received. For example, 100 ordered and 30 received gives 70. The result is negative
			// when more was received than ordered.
			sl=wwdd-yrkhj;
			int currIdx = -1;
			// The unit cost falls back in order: the F.GetSccbj result, then the stock average
			// price hpKcjj, then the purchase price hpRkj. The first one above zero is used. For
			// example, 0 and 0 and 12.5 gives 12.5.
			if (scbcbj <= 0)
			{
				scbcbj = hpKcjj;
				if (scbcbj <= 0)
				{
				scbcbj=hpRkj;
				}
			}
			
			dgvDetail.Rows.Add();
			// Rows.Add places the row just above the new-row placeholder, so its index is
			// NewRowIndex - 1.
			currIdx = dgvDetail.NewRowIndex - 1;
			dgvDetail["bm", currIdx].Value = hpBM;
			dgvDetail["bm", currIdx].Tag = hpID;
			dgvDetail["pm", currIdx].Value = hpPM;
			dgvDetail["pm", currIdx].Tag = hpID;
			dgvDetail["gg", currIdx].Value = hpGG;
			dgvDetail["lb", currIdx].Value = hpLb;
			dgvDetail["dw", currIdx].Value = hpDW;
			// The row weight is the outstanding quantity times the unit weight dz, for example 70
			// × 0.5 = 35. The Tag keeps the unit weight itself.
			dgvDetail["zl", currIdx].Value = string.Format(F.XswFmtStr_Zl, sl * dz);
			dgvDetail["zl", currIdx].Tag = string.Format(F.XswFmtStr_Zl, dz);
			dgvDetail["zl", currIdx].ToolTipText = string.Format("单件重量：{0}", (string.Format(F.XswFmtStr_Zl, dz)));
			dgvDetail["sl", currIdx].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl);
			dgvDetail["sl", currIdx].Tag = string.Format(dll.Pub.XswFmtStr_Sl,wwdd);
			dgvDetail["sl", currIdx].ToolTipText = string.Format("当前库存数：{0}", (string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl)));
			hpRkj=scbcbj<=0?hpRkj:scbcbj;
			dgvDetail["dj", currIdx].Value = string.Format(dll.Pub.XswFmtStr_Dj, scbcbj);
			// Both amounts are the unit price times the outstanding quantity. For example, a cost
			// of 12.5 × 70 gives 875. The jgje column does the same with the outsourcing price
			// from tb_206.
			dgvDetail["je", currIdx].Value = string.Format(dll.Pub.XswFmtStr_Je, scbcbj * sl);
			dgvDetail["jgdj", currIdx].Value = string.Format(dll.Pub.XswFmtStr_Dj, wwdj);
			dgvDetail["jgje", currIdx].Value = string.Format(dll.Pub.XswFmtStr_Je, wwdj * sl);
			// This replaces the ordered quantity stored in the sl Tag above, so from here on the
			// Tag holds the current stock hpKcsl.
			dgvDetail["sl", currIdx].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
			dgvDetail["zl", currIdx].Tag = string.Format(F.XswFmtStr_Zl, dz);
			dgvDetail["_s10", currIdx].Value = wwdh;
			dgvDetail["bz", currIdx].Value = hpBz;
			dgvDetail["bz", currIdx].Tag = null;
			F.setDefaultCk_ForDgv(dgvDetail, currIdx, "-", "-", "-", "委外入库");
			// Each of the z1, z2 and z3 cells is filled only when its column is visible and its
			// dll.Pub flag is on. The F.Rz?TbInt setting picks the source: 0, 1 and 2 copy the z1,
			// z2 and z3 arguments, while 3 and 4 read d11 or d12 of the item from tb_01. Any other
			// value leaves the cell unset. When the condition fails, the cell is cleared to an
			// empty string.
			if (dgvDetail.Columns["z1"].Visible && dll.Pub.Rkz1Tb)
			{
				if (F.Rz1TbInt == 0)
				{
					dgvDetail["z1", currIdx].Value = z1;
				}
				if (F.Rz1TbInt == 1)
				{
					dgvDetail["z1", currIdx].Value = z2;
				}
				if (F.Rz1TbInt == 2)
				{
					dgvDetail["z1", currIdx].Value = z3;
				}
				if (F.Rz1TbInt == 3)
				{
					dgvDetail["z1", currIdx].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
				}
				if (F.Rz1TbInt == 4)
				{
					dgvDetail["z1", currIdx].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
				}
			}
			else
			{
				dgvDetail["z1", currIdx].Value = "";
			}
			// The same source rule as for z1, driven by F.Rz2TbInt.
			if (dgvDetail.Columns["z2"].Visible && dll.Pub.Rkz2Tb)
			{
				if (F.Rz2TbInt == 0)
				{
					dgvDetail["z2", currIdx].Value = z1;
				}
				if (F.Rz2TbInt == 1)
				{
					dgvDetail["z2", currIdx].Value = z2;
				}
				if (F.Rz2TbInt == 2)
				{
					dgvDetail["z2", currIdx].Value = z3;
				}
				if (F.Rz2TbInt == 3)
				{
					dgvDetail["z2", currIdx].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
				}
				if (F.Rz2TbInt == 4)
				{
					dgvDetail["z2", currIdx].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
				}
			}
			else
			{
				dgvDetail["z2", currIdx].Value = "";
			}
			// The same source rule as for z1, driven by F.Rz3TbInt.
			if (dgvDetail.Columns["z3"].Visible && dll.Pub.Rkz3Tb)
			{
				if (F.Rz3TbInt == 0)
				{
					dgvDetail["z3", currIdx].Value = z1;
				}
				if (F.Rz3TbInt == 1)
				{
					dgvDetail["z3", currIdx].Value = z2;
				}
				if (F.Rz3TbInt == 2)
				{
					dgvDetail["z3", currIdx].Value = z3;
				}
				if (F.Rz3TbInt == 3)
				{
					dgvDetail["z3", currIdx].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
				}
				if (F.Rz3TbInt == 4)
				{
					dgvDetail["z3", currIdx].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
				}
			}
			else
			{
				dgvDetail["z3", currIdx].Value = "";
			}
			dgvDetail["s20", currIdx].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
			// The totals are recomputed only after every cell of the new row has been written.
			exedgvDetailSum();
		}
		/// <summary>
		/// Handles a BOM pick. It puts the item id in the Tag of txtcpbcp and the item code in its
		/// text, shows "name/spec" in txtpmgg, and sets the count to 1 in the quantity format. Any
		/// exception is shown in a message box instead of being thrown.
		/// </summary>
		private void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
		{
			try
			{
				txtcpbcp.Tag = hpID.ToString();
				txtcpbcp.Text = hpBM;
				txtpmgg.Text = string.Format("{0}/{1}", hpPM, hpGG);
				txtrkts.Text = string.Format(dll.Pub.XswFmtStr_Sl, 1);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		#endregion //快捷键选择货品
		/// <summary>
		/// 显示单据列表
		/// </summary>
		/// <param name="dgv">要显示在的dgv</param>
		/// <param name="sqlstr">获取单据列表的SQL文</param>
		public static void ShowDanList(DataGridView dgv, string sqlstr)
		{
			dgv.Visible = false;
			dgv.Rows.Clear();
			// The caller's SQL runs as given. Its result must contain every column read below,
			// including dt01, dt02, S04, st and s01 to s20.
			DataTable dt = dbSub.GetDt(sqlstr);
			if (dt.Rows.Count > 0)
			{
				string redatetime = "";
				string savedatetime = "";
				string date = "";
				decimal d01 = 0;
				decimal d04 = 0;
				decimal d05 = 1;
				decimal d07 = 0;
				decimal d02 = 0;
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					dgv.Rows.Add();

					// The values are reset for each row so that nothing from the previous record
					// carries over when a field is empty.
					redatetime = "";
					savedatetime = "";
					date = "";
					d01 = 0;
					d04 = 0;
					d05 = 1;
					d07 = 0;
					d02 = 0;


					date = Convert.ToDateTime(dt.Rows[i]["dt01"]).ToString(F.fat_datestr_show);
					d01 = F.StrToDecimal(dt.Rows[i]["d01"]);
					d04 = F.StrToDecimal(dt.Rows[i]["d04"]);
					// The danje column shows the record's d03 column, which goes through the
					// variable d05.
					d05 = F.StrToDecimal(dt.Rows[i]["d03"]);
					d07 = F.StrToDecimal(dt.Rows[i]["d07"]);
					d02 = F.StrToDecimal(dt.Rows[i]["d02"]);
					// An empty S04 leaves the review date blank. An empty dt02 falls back to the
					// document date dt01.
					if (!string.IsNullOrEmpty(dt.Rows[i]["S04"].ToString()))
					{
						redatetime = Convert.ToDateTime(dt.Rows[i]["S04"]).ToString(F.fat_datestr_show);
					}
					if (string.IsNullOrEmpty(dt.Rows[i]["dt02"].ToString()))
					{
						savedatetime = date;
					}
					else
					{
						savedatetime = Convert.ToDateTime(dt.Rows[i]["dt02"]).ToString(F.fat_datestr_show);
					}

					dgv.Rows[i].Cells["dandh"].Value = dt.Rows[i]["s01"].ToString();
					dgv.Rows[i].Cells["danysdh"].Value = dt.Rows[i]["s02"].ToString();
					dgv.Rows[i].Cells["danfsrq"].Value = date;
					dgv.Rows[i].Cells["dandjlx"].Value = dt.Rows[i]["s20"].ToString();
					dgv.Rows[i].Cells["wwdh"].Value = dt.Rows[i]["s15"].ToString();
					dgv.Rows[i].Cells["danxgdw"].Value = dt.Rows[i]["s03"].ToString();
					dgv.Rows[i].Cells["dansl"].Value = string.Format(dll.Pub.XswFmtStr_Sl, d01);
					dgv.Rows[i].Cells["danje"].Value = string.Format(dll.Pub.XswFmtStr_Je, d05);
					dgv.Rows[i].Cells["danjbr"].Value = dt.Rows[i]["s19"].ToString();
					dgv.Rows[i].Cells["danfz"].Value = dt.Rows[i]["s09"].ToString();
					dgv.Rows[i].Cells["zkl"].Value = string.Format(F.XswFmtStr_zkl, d04);
					dgv.Rows[i].Cells["yfje"].Value = string.Format(dll.Pub.XswFmtStr_Je, d07);
					dgv.Rows[i].Cells["xfje"].Value = string.Format(dll.Pub.XswFmtStr_Je, d02);
					dgv.Rows[i].Cells["jsfs"].Value = dt.Rows[i]["s10"].ToString();
					dgv.Rows[i].Cells["zh"].Value = dt.Rows[i]["s11"].ToString();
					dgv.Rows[i].Cells["st"].Value = dt.Rows[i]["st"].ToString();
					dgv.Rows[i].Cells["ddhm"].Value = dt.Rows[i]["s08"].ToString();
					dgv.Rows[i].Cells["cgdh"].Value = dt.Rows[i]["s07"].ToString();
					dgv.Rows[i].Cells["danshr"].Value = dt.Rows[i]["s05"].ToString();
					// A document counts as unreviewed when s05 is empty or "-". Its number and
					// reviewer cells then get the pending colour and a 未审核 tooltip.
					if (string.IsNullOrEmpty(dt.Rows[i]["s05"].ToString()) || dt.Rows[i]["s05"].ToString() == "-")
					{
						dgv.Rows[i].Cells["dandh"].Style.BackColor = F.color_daiShenhe;
						dgv.Rows[i].Cells["danshr"].Style.BackColor = F.color_daiShenhe;
						dgv.Rows[i].Cells["dandh"].ToolTipText = "未审核";
						dgv.Rows[i].Cells["danshr"].ToolTipText = "未审核";
					}
					dgv.Rows[i].Cells["shrq"].Value = redatetime;
					dgv.Rows[i].Cells["zdrq"].Value = savedatetime;
					// A negative quantity or amount is marked with F.color_YiJieDan.
					if (d01 < 0)
					{
						dgv.Rows[i].Cells["dansl"].Style.BackColor = F.color_YiJieDan;
					}
					if (d05 < 0)
					{
						dgv.Rows[i].Cells["danje"].Style.BackColor = F.color_YiJieDan;
					}
				}
			}

			sumDanLst(dgv);
			// The chk cell of the new-row placeholder is locked, and the cursor is moved to column
			// 1 of that row.
			dgv["chk", dgv.NewRowIndex].ReadOnly = true;
			dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
			dgv.Visible = true;
		}
		/// <summary>
		/// 显示单据明细（根据指定的dgv将单据明细履行到列表后，然后Sum行）
		/// </summary>
		/// <param name="dgv">要显示到的dgv（主要是要显示商品编码、商品品名、等各列）</param>
		/// <param name="DanID">主表Id</param>
		public static void ShowDanDetailByAddRows(DataGridView dgv, string DanID, string _xgdwmc)
		{
			dgv.Visible = false;
			dgv.Rows.Clear();
			// Joins items in tb_01 with the document lines in tb_05b for document DanID, leaving
			// out lines where i99 is 1.
			string sqlstr = string.Format(@"select hp.id as id,hp.s01 as bm,hp.s02 as pm,hp.s03 as gg,hp.s04 as lb,hp.s05 as dw,dan.d01 as sl,dan.d02 as dj,dan.d03 as je,dan.s09 as bz,dan.st as st,hp.d03 as dz,
				dan.s06 as z1,dan.s07 as z2,dan.s08 as z3,hp.s20 as s20,dan.s02 as s02,dan.s11 as s11,dan.s12 as s12,dan.s13 as s13,dan.d08 as jgdj,dan.d09 as jgje,dan.s10 as _s10,hp.d04 as kcs,dan.d15 as zl,dan.i05 as ishenhe 
				from tb_01 as hp inner join tb_05b as dan on hp.id=dan.i02 where dan.s01='{0}' and dan.i99<>1", (DanID ?? "").Replace("'", "''"));
			// F.iHpOrder_rkd chooses the sort: 0 by line st, 1 by item code s01, 2 by s02, 3 by
			// s03. Any other value adds no ORDER BY.
			if (F.iHpOrder_rkd == 0)
			{
				sqlstr += "  order by dan.st";
			}
			else if (F.iHpOrder_rkd == 1)
			{
				sqlstr += " order by hp.s01";
			}
			else if (F.iHpOrder_rkd == 2)
			{
				sqlstr += " order by hp.s02";
			}
			else if (F.iHpOrder_rkd == 3)
			{
				sqlstr += " order by hp.s03";
			}

			DataTable dt = dbSub.GetDt(sqlstr);
			if (dt.Rows.Count > 0)
			{
				// _xgdwflg stays 1 only when every line has the same ishenhe value as the first
				// line. It is stored in the Tag of the first row's dw cell, and only when at least
				// one line exists.
				int _xgdwflg = 1;
				int _tmp = -1;
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					dgv.Rows.Add();
					if (i == 0)
					{
						_tmp = Convert.ToInt32(dt.Rows[i]["ishenhe"]);
					}
					else if (Convert.ToInt32(dt.Rows[i]["ishenhe"]) != _tmp)
					{
						//本单有待审核的货品则更新此值为0
						_xgdwflg = 0;
					}
					dgv["bm", i].Value = dt.Rows[i]["bm"].ToString();
					dgv["pm", i].Value = dt.Rows[i]["pm"].ToString();
					dgv["gg", i].Value = dt.Rows[i]["gg"].ToString();
					dgv["lb", i].Value = dt.Rows[i]["lb"].ToString();
					dgv["dw", i].Value = dt.Rows[i]["dw"].ToString();
					dgv["z1", i].Value = dt.Rows[i]["z1"].ToString();
					dgv["z2", i].Value = dt.Rows[i]["z2"].ToString();
					dgv["z3", i].Value = dt.Rows[i]["z3"].ToString();
					dgv["_s10", i].Value = dt.Rows[i]["_s10"].ToString();
					dgv["s11", i].Value = dt.Rows[i]["s11"].ToString();
					dgv["s12", i].Value = dt.Rows[i]["s12"].ToString();
					dgv["s13", i].Value = dt.Rows[i]["s13"].ToString();
					dgv["bz", i].Value = dt.Rows[i]["bz"].ToString();
					dgv["s20", i].Value = dt.Rows[i]["s20"].ToString();
					dgv["zsm", i].Value = dt.Rows[i]["s02"].ToString();
					dgv["zl", i].Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(dt.Rows[i]["zl"]));
					dgv["zl", i].Tag = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(dt.Rows[i]["dz"]));
					dgv["zl", i].ToolTipText = string.Format("单件重量：{0}", (string.Format(F.XswFmtStr_Zl, F.StrToDecimal(dt.Rows[i]["dz"]))));
					dgv["sl", i].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[i]["sl"]));
					dgv["sl", i].Tag = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[i]["kcs"]));
					dgv["sl", i].ToolTipText = string.Format("当前库存数：{0}", (string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[i]["kcs"]))));
					dgv["dj", i].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dt.Rows[i]["dj"]));
					dgv["je", i].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dt.Rows[i]["je"]));
					dgv["jgdj", i].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dt.Rows[i]["jgdj"]));
					dgv["jgje", i].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dt.Rows[i]["jgje"]));
					dgv["zsmst", i].Value = dt.Rows[i]["st"].ToString();

					// The bm Tag holds the item id, the same key the pick handler checks for
					// duplicates. The bz Tag holds the line's st value.
					dgv["bm", i].Tag = dt.Rows[i]["id"];
					dgv["bz", i].Tag = dt.Rows[i]["st"];
				}
				dgv["dw", 0].Tag = _xgdwflg;
			}

			// Each rule is "column|1|format". The z columns are added only when visible and when
			// their F.iCkz?Sum setting is 1.
			ArrayList rules = new ArrayList();
			rules.Add(string.Format(@"sl|1|{0}", dll.Pub.XswFmtStr_Sl));
			rules.Add(string.Format(@"je|1|{0}", dll.Pub.XswFmtStr_Je));
			rules.Add(string.Format(@"jgje|1|{0}", dll.Pub.XswFmtStr_Je));
			rules.Add(string.Format(@"zl|1|{0}", F.XswFmtStr_Zl));
			if (dgv.Columns["z1"].Visible && F.iCkz1Sum == 1)
			{
				rules.Add(string.Format(@"z1|1|{0}", dll.Pub.XswFmtStr_Sl));
			}
			if (dgv.Columns["z2"].Visible && F.iCkz2Sum == 1)
			{
				rules.Add(string.Format(@"z2|1|{0}", dll.Pub.XswFmtStr_Sl));
			}
			if (dgv.Columns["z3"].Visible && F.iCkz3Sum == 1)
			{
				rules.Add(string.Format(@"z3|1|{0}", dll.Pub.XswFmtStr_Sl));
			}
			F.dgvSumOrAvg(dgv, rules);

			dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
			dgv.Visible = true;
			// The totals are read back from the new-row placeholder and rounded away from zero to
			// the quantity and amount decimal places. This only works after the rules have been
			// applied by dgvSumOrAvg.
			decimal dansl = Math.Round(F.StrToDecimal(dgv["sl", dgv.NewRowIndex].EditedFormattedValue), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
			decimal danje = Math.Round(F.StrToDecimal(dgv["je", dgv.NewRowIndex].EditedFormattedValue), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
			decimal danjgje = Math.Round(F.StrToDecimal(dgv["jgje", dgv.NewRowIndex].EditedFormattedValue), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
			// Reads d01, d03, d04 and d07 of the header row as one string split by dll.Pub.ch, in
			// that order.
			ArrayList arr = dbSub.GetDecimalStrLst(string.Format("select d01,d03,d04,d07 from tb_05 where s01='{0}'", (DanID ?? "").Replace("'", "''")), 4);
			if (arr.Count > 0)
			{
				string[] spl = arr[0].ToString().Split(dll.Pub.ch);
				decimal masdansl = Math.Round(F.StrToDecimal(spl[0]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
				decimal masdanje = Math.Round(F.StrToDecimal(spl[1]), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
				decimal masdanzkl = Math.Round(F.StrToDecimal(spl[2]), F.Xsw_zkl, MidpointRounding.AwayFromZero);
				decimal masdanjszkje = Math.Round(F.StrToDecimal(spl[3]), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
				// The header is rewritten when its quantity or amount differs from the grid
				// totals, or when d07 differs from the total amount times the d04 rate. For
				// example, 1000 × 0.95 expects 950. The update writes d01, d03, and d07 set to the
				// total processing amount.
				if (masdanje != danje || masdansl != dansl || masdanjszkje != (danje * masdanzkl))
				{
					ArrayList sqlStrArr = new ArrayList();
					decimal zkje = danje * masdanzkl;
					if (F.getXgdwLx(_xgdwmc) == 0)
					{
						zkje = -zkje;
					}
					sqlStrArr.Add(string.Format(@"update tb_05 set d01={0},d03={1},d07={2} where s01='{3}'", dansl, danje, danjgje, (DanID ?? "").Replace("'", "''")));
					// Only when exactly one statement result is reported does it look up
					// counterparty s03 of the document. It then passes "counterparty||T" to
					// F.SxKuanByDgv.
					if (dbSub.ExeSqlNonQuery(sqlStrArr) == 1)
					{
						ArrayList arrXgdwCh = new System.Collections.ArrayList();
						arrXgdwCh.Add(string.Format("{0}|{1}|{2}", dbSub.GetOneStr(string.Format("select s03 from tb_05 where s01='{0}'", (DanID ?? "").Replace("'", "''"))),"","T"));
						if (arrXgdwCh.Count > 0)
						{ F.SxKuanByDgv(arrXgdwCh); }
					}
				}
			}
		}
	}
}
