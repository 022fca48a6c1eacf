/*
 * Builds a flattened list of the parts needed for one part and quantity. The part's own tb_01 row
 * goes in first. Its tb_04 child links are then expanded through five nested levels, and each
 * child's need is its parent occurrence quantity times the link's d01 amount. Every level repeats
 * the same steps: read the part's tb_01 fields, sum what the list already holds for that id,
 * rewrite or append one '|'-joined entry, then query the part's children when i05 is 1. The list
 * is the only shared state, so a part reached along several paths keeps one entry whose quantity
 * is the sum of all paths.
 */
using AppCore;
using System;
using System.Collections.Generic;
using System.Data;

	public partial class BomListBuilder
	{
		/// <summary>
		/// Returns the list for the part named by hpInfo, whose first AppSettings.ch-separated
		/// field is the tb_01 id and whose second is the required quantity. The id goes through
		/// Convert.ToInt32 before it is put into the query, so a non-numeric first field throws
		/// before any query runs. If no tb_01 row matches, the loop body never runs and an empty
		/// list is returned.
		/// </summary>
		public static List<string> GetHpList(string hpInfo, int lx)
		{
			List<string> grids = new List<string>();
			var hpInfos = hpInfo.Split(AppSettings.ch);
			DataTable pdt = Sub.GetDt(string.Format("select id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,d01 as dgsl,d04 as kcsl,i05 as havebom from tb_01 where id={0}", Convert.ToInt32(hpInfos[0])));
			if (pdt.Rows.Count > 0)
			{
				// The stored d01 value is replaced with the caller's quantity so the root entry
				// reflects what was asked for. When the id exists, hpInfo must carry a second
				// field, or indexing hpInfos[1] throws.
				pdt.Rows[0]["dgsl"] = hpInfos[1];
			}
			for (int i = 0; i < pdt.Rows.Count; i++)
			{
				int phpid = Convert.ToInt32(pdt.Rows[i]["id"]);
				int havebom = Convert.ToInt32(pdt.Rows[i]["havebom"]);
				decimal dgsl = Convert.ToDecimal(pdt.Rows[i]["dgsl"]);
				// Stock from d04 is only stored as the entry's third field; it takes no part in
				// the quantity arithmetic.
				decimal kcsl = Convert.ToDecimal(pdt.Rows[i]["kcsl"]);
				// hcksl collects the quantity already recorded for this id. grids is new on each
				// call, so at the root it stays zero unless the query returns more than one row
				// with that id.
				decimal hcksl = 0;
				decimal csl = 0;
				string php_bm = pdt.Rows[i]["bm"].ToString().Trim();
				string php_pm = pdt.Rows[i]["pm"].ToString().Trim();
				string php_gg = pdt.Rows[i]["gg"].ToString().Trim();
				string php_lb = pdt.Rows[i]["lb"].ToString().Trim();
				string php_dw = pdt.Rows[i]["dw"].ToString().Trim();
				// Each entry is split on AppSettings.ch and read with the id in field zero and the
				// quantity in field one. This relies on that separator matching the '|' used when
				// entries are built below.
				for (int j = 0; j < grids.Count; j++)
				{
					string[] zinfo = grids[j].Trim().Split(AppSettings.ch);
					if (Convert.ToInt32(zinfo[0].Trim()) == phpid)
					{
						hcksl += Convert.ToDecimal(zinfo[1].Trim());
					}
				}
				decimal hpsl = dgsl + hcksl;
				// csl keeps the root total, including anything summed in, as the multiplier for
				// the root's children.
				csl = hpsl;
				bool upd_flag = false;
				// Only the first matching entry is replaced, and an entry is appended only when
				// none matches. The list therefore never holds two entries for one id, and every
				// summing loop reads just that single entry.
				for (int j = 0; j < grids.Count; j++)
				{
					string[] zinfo = grids[j].Trim().Split(AppSettings.ch);
					if (Convert.ToInt32(zinfo[0].Trim()) == phpid)
					{
						// Entry fields are, in order: id, quantity, stock, s01, s02, s03, s05, the
						// i05 flag and s04. The stock and text fields are overwritten with the
						// freshly read values each time.
						grids[j] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", phpid.ToString(), hpsl, kcsl, php_bm, php_pm, php_gg, php_dw, havebom, php_lb);
						upd_flag = true;
						break;
					}
				}
				if (!upd_flag)
				{
					grids.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", phpid.ToString(), hpsl, kcsl, php_bm, php_pm, php_gg, php_dw, havebom, php_lb));
				}
				// i05 equal to 1 means the part has child links in tb_04. In tb_04, i01 holds the
				// parent id and i02 the child id, and the join pulls the child's own tb_01 fields.
				if (havebom == 1)
				{
					DataTable zdt = Sub.GetDt(string.Format(@"select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s04 as lb 
from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", phpid));
					// Children are processed in query order. Because quantities accumulate, a part
					// that appears under several parents ends up with the sum of all of its
					// contributions. Each occurrence passes only its own quantity down to its own
					// children.
					for (int j = 0; j < zdt.Rows.Count; j++)
					{
						int zhpid = Convert.ToInt32(zdt.Rows[j]["id"]);
						int zhavebom = Convert.ToInt32(zdt.Rows[j]["havebom"]);
						decimal zhcksl = 0;
						decimal zhpsl = 0;
						decimal zcsl = 0;
						// The link's d01 amount is multiplied by the parent's occurrence quantity,
						// so a d01 of 0 adds nothing to the child's total but still creates or
						// rewrites its entry.
						decimal zyl = Convert.ToDecimal(zdt.Rows[j]["yl"]);
						decimal zkcsl = Convert.ToDecimal(zdt.Rows[j]["kcsl"]);
						string zhp_bm = zdt.Rows[j]["bm"].ToString().Trim();
						string zhp_pm = zdt.Rows[j]["pm"].ToString().Trim();
						string zhp_gg = zdt.Rows[j]["gg"].ToString().Trim();
						string zhp_lb = zdt.Rows[j]["lb"].ToString().Trim();
						string zhp_dw = zdt.Rows[j]["dw"].ToString().Trim();
						for (int z = 0; z < grids.Count; z++)
						{
							string[] zinfo = grids[z].Trim().Split(AppSettings.ch);
							if (Convert.ToInt32(zinfo[0].Trim()) == zhpid)
							{
								zhcksl += Convert.ToDecimal(zinfo[1].Trim());
							}
						}
						// Example: root quantity 10 and child A with d01 2 give A 20. If a later
						// child B with d01 1 has A under it with d01 4, A's entry becomes 10 * 4 +
						// 20 = 60 rather than 40.
						zhpsl = csl * zyl + zhcksl;
						// zcsl carries this occurrence's own quantity down as the multiplier for
						// its own children.
						zcsl = csl * zyl;
						bool zupd_flag = false;
						for (int z = 0; z < grids.Count; z++)
						{
							string[] zinfo = grids[z].Trim().Split(AppSettings.ch);
							if (Convert.ToInt32(zinfo[0].Trim()) == zhpid)
							{
								grids[z] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", zhpid.ToString(), zhpsl, zkcsl, zhp_bm, zhp_pm, zhp_gg, zhp_dw, zhavebom, zhp_lb);
								zupd_flag = true;
								break;
							}
						}
						if (!zupd_flag)
						{
							grids.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", zhpid.ToString(), zhpsl, zkcsl, zhp_bm, zhp_pm, zhp_gg, zhp_dw, zhavebom, zhp_lb));
						}
						if (zhavebom == 1)
						{
							// The child query is the same at every depth apart from the parent id
							// passed in. One query runs for each part with i05 set, so the number
							// of queries grows with the number of such parts in the tree.
							DataTable zdt2 = Sub.GetDt(string.Format(@"select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s04 as lb 
from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", zhpid));
							for (int z = 0; z < zdt2.Rows.Count; z++)
							{
								int zhpid2 = Convert.ToInt32(zdt2.Rows[z]["id"]);
								int zhavebom2 = Convert.ToInt32(zdt2.Rows[z]["havebom"]);
								decimal zheksl2 = 0;
								decimal zhcksl2 = 0;
								decimal zhpsl2 = 0;
								decimal zcsl2 = 0;
								decimal zyl2 = Convert.ToDecimal(zdt2.Rows[z]["yl"]);
								decimal zkcsl2 = Convert.ToDecimal(zdt2.Rows[z]["kcsl"]);
								string zhp_bm2 = zdt2.Rows[z]["bm"].ToString().Trim();
								string zhp_pm2 = zdt2.Rows[z]["pm"].ToString().Trim();
								string zhp_gg2 = zdt2.Rows[z]["gg"].ToString().Trim();
								string zhp_lb2 = zdt2.Rows[z]["lb"].ToString().Trim();
								string zhp_dw2 = zdt2.Rows[z]["dw"].ToString().Trim();
								for (int x = 0; x < grids.Count; x++)
								{
									string[] zinfo = grids[x].Trim().Split(AppSettings.ch);
									if (Convert.ToInt32(zinfo[0].Trim()) == zhpid2)
									{
										// The summed value is read before this occurrence is
										// written, so the new total is the prior total plus this
										// occurrence, never counted twice.
										zhcksl2 += Convert.ToDecimal(zinfo[1].Trim());
									}
								}
								// Level three uses the same rule, with the level-two occurrence
								// quantity zcsl as the multiplier.
								zhpsl2 = zcsl * zyl2 + zhcksl2;
								zcsl2 = zcsl * zyl2;
								bool zupd_flag2 = false;
								for (int x = 0; x < grids.Count; x++)
								{
									string[] zinfo = grids[x].Trim().Split(AppSettings.ch);
									if (Convert.ToInt32(zinfo[0].Trim()) == zhpid2)
									{
										// zheksl2 only copies the new total for formatting. zkcsl2
										// is formatted through ToString, which yields the same
										// text the format call would produce on its own.
										zheksl2 = zhpsl2;
										grids[x] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", zhpid2.ToString(), zheksl2, zkcsl2.ToString(), zhp_bm2, zhp_pm2, zhp_gg2, zhp_dw2, zhavebom2, zhp_lb2);
										zupd_flag2 = true;
										break;
									}
								}
								if (!zupd_flag2)
								{
									grids.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", zhpid2.ToString(), zhpsl2, zkcsl2.ToString(), zhp_bm2, zhp_pm2, zhp_gg2, zhp_dw2, zhavebom2, zhp_lb2));
								}
								if (zhavebom2 == 1)
								{
									DataTable zdt3 = Sub.GetDt(string.Format(@"select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s04 as lb 
from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", zhpid2));
									for (int x = 0; x < zdt3.Rows.Count; x++)
									{
										int zhpid3 = Convert.ToInt32(zdt3.Rows[x]["id"]);
										int zhavebom3 = Convert.ToInt32(zdt3.Rows[x]["havebom"]);
										decimal zheksl3 = 0;
										decimal zhcksl3 = 0;
										decimal zhpsl3 = 0;
										decimal zcsl3 = 0;
										decimal zyl3 = Convert.ToDecimal(zdt3.Rows[x]["yl"]);
										decimal zkcsl3 = Convert.ToDecimal(zdt3.Rows[x]["kcsl"]);
										string zhp_bm3 = zdt3.Rows[x]["bm"].ToString().Trim();
										string zhp_pm3 = zdt3.Rows[x]["pm"].ToString().Trim();
										string zhp_gg3 = zdt3.Rows[x]["gg"].ToString().Trim();
										string zhp_lb3 = zdt3.Rows[x]["lb"].ToString().Trim();
										string zhp_dw3 = zdt3.Rows[x]["dw"].ToString().Trim();
										for (int y = 0; y < grids.Count; y++)
										{
											string[] zinfo = grids[y].Trim().Split(AppSettings.ch);
											if (Convert.ToInt32(zinfo[0].Trim()) == zhpid3)
											{
												zhcksl3 += Convert.ToDecimal(zinfo[1].Trim());
											}
										}
										// Level four multiplies by the level-three occurrence
										// quantity zcsl2.
										zhpsl3 = zcsl2 * zyl3 + zhcksl3;
										// zcsl3 excludes any quantity already summed for this
										// part, so children inherit only this path's need and not
										// totals from other paths.
										zcsl3 = zcsl2 * zyl3;
										bool zupd_flag3 = false;
										for (int y = 0; y < grids.Count; y++)
										{
											string[] zinfo = grids[y].Trim().Split(AppSettings.ch);
											if (Convert.ToInt32(zinfo[0].Trim()) == zhpid3)
											{
												zheksl3 = zhpsl3;
												grids[y] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", zhpid3.ToString(), zheksl3, zkcsl3.ToString(), zhp_bm3, zhp_pm3, zhp_gg3, zhp_dw3, zhavebom3, zhp_lb3);
												zupd_flag3 = true;
												break;
											}
										}
										if (!zupd_flag3)
										{
											grids.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", zhpid3.ToString(), zhpsl3, zkcsl3.ToString(), zhp_bm3, zhp_pm3, zhp_gg3, zhp_dw3, zhavebom3, zhp_lb3));
										}
										// The nesting ends one level past the next query, so a
										// part whose structure goes deeper, or one that lists
										// itself as a descendant, is expanded only that far and
										// the method never loops indefinitely.
										if (zhavebom3 == 1)
										{
											DataTable zdt4 = Sub.GetDt(string.Format(@"select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s04 as lb 
from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", zhpid3));
											for (int y = 0; y < zdt4.Rows.Count; y++)
											{
												int zhpid4 = Convert.ToInt32(zdt4.Rows[y]["id"]);
												int zhavebom4 = Convert.ToInt32(zdt4.Rows[y]["havebom"]);
												decimal zheksl4 = 0;
												decimal zcheksl4 = 0;
												decimal zhpsl4 = 0;
												decimal zcsl4 = 0;
												decimal zyl4 = Convert.ToDecimal(zdt4.Rows[y]["yl"]);
												decimal zkcsl4 = Convert.ToDecimal(zdt4.Rows[y]["kcsl"]);
												string zhp_bm4 = zdt4.Rows[y]["bm"].ToString().Trim();
												string zhp_pm4 = zdt4.Rows[y]["pm"].ToString().Trim();
												string zhp_gg4 = zdt4.Rows[y]["gg"].ToString().Trim();
												string zhp_lb4 = zdt4.Rows[y]["lb"].ToString().Trim();
												string zhp_dw4 = zdt4.Rows[y]["dw"].ToString().Trim();
												for (int ya = 0; ya < grids.Count; ya++)
												{
													string[] zinfo = grids[ya].Trim().Split(AppSettings.ch);
													if (Convert.ToInt32(zinfo[0].Trim()) == zhpid4)
													{
														zcheksl4 += Convert.ToDecimal(zinfo[1].Trim());
													}
												}
												// Level five's parent total is zcsl3, the occurrence
												// quantity from level four.
												zhpsl4 = zcsl3 * zyl4 + zcheksl4;
												// zcsl4 is the last multiplier computed; the deepest
												// level below uses it but computes no multiplier of
												// its own.
												zcsl4 = zcsl3 * zyl4;
												bool zupd_flag4 = false;
												for (int ya = 0; ya < grids.Count; ya++)
												{
													string[] zinfo = grids[ya].Trim().Split(AppSettings.ch);
													if (Convert.ToInt32(zinfo[0].Trim()) == zhpid4)
													{
														zheksl4 = zhpsl4;
														grids[ya] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", zhpid4.ToString(), zheksl4, zkcsl4.ToString(), zhp_bm4, zhp_pm4, zhp_gg4, zhp_dw4, zhavebom4, zhp_lb4);
														zupd_flag4 = true;
														break;
													}
												}
												if (!zupd_flag4)
												{
													grids.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", zhpid4.ToString(), zhpsl4, zkcsl4.ToString(), zhp_bm4, zhp_pm4, zhp_gg4, zhp_dw4, zhavebom4, zhp_lb4));
												}
												if (zhavebom4 == 1)
												{
													DataTable zdt5 = Sub.GetDt(string.Format(@"select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s04 as lb 
from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", zhpid4));
													for (int ya = 0; ya < zdt5.Rows.Count; ya++)
													{
														int zhpid5 = Convert.ToInt32(zdt5.Rows[ya]["id"]);
														// At the deepest level the part's i05 column is not
														// read. The entry is written with 0 in the flag
														// field, which overwrites a 1 left by an earlier,
														// shallower occurrence of the same id.
														int zhavebom5 = 0;
														decimal zheksl5 = 0;
														decimal zcheksl5 = 0;
														decimal zhpsl5 = 0;
														// zyl5 and zkcsl5 come from the same joined row
														// shape as at every other depth; no child query
														// follows for these parts.
														decimal zyl5 = Convert.ToDecimal(zdt5.Rows[ya]["yl"]);
														decimal zkcsl5 = Convert.ToDecimal(zdt5.Rows[ya]["kcsl"]);
														string zhp_bm5 = zdt5.Rows[ya]["bm"].ToString().Trim();
														string zhp_pm5 = zdt5.Rows[ya]["pm"].ToString().Trim();
														string zhp_gg5 = zdt5.Rows[ya]["gg"].ToString().Trim();
														string zhp_lb5 = zdt5.Rows[ya]["lb"].ToString().Trim();
														string zhp_dw5 = zdt5.Rows[ya]["dw"].ToString().Trim();
														for (int yb = 0; yb < grids.Count; yb++)
														{
															string[] zinfo = grids[yb].Trim().Split(AppSettings.ch);
															if (Convert.ToInt32(zinfo[0].Trim()) == zhpid5)
															{
																zcheksl5 += Convert.ToDecimal(zinfo[1].Trim());
															}
														}
														// The last level uses the same formula as the levels
														// above it, with the level-four occurrence quantity
														// zcsl4 as the multiplier.
														zhpsl5 = zcsl4 * zyl5 + zcheksl5;
														bool zupd_flag5 = false;
														for (int yb = 0; yb < grids.Count; yb++)
														{
															string[] zinfo = grids[yb].Trim().Split(AppSettings.ch);
															if (Convert.ToInt32(zinfo[0].Trim()) == zhpid5)
															{
																zheksl5 = zhpsl5;
																grids[yb] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", zhpid5.ToString(), zheksl5, zkcsl5.ToString(), zhp_bm5, zhp_pm5, zhp_gg5, zhp_dw5, zhavebom5, zhp_lb5);
																zupd_flag5 = true;
																break;
															}
														}
														if (!zupd_flag5)
														{
															// An id first reached at this depth is appended
															// after everything already listed, so its position
															// reflects when it was first seen, not its depth.
															grids.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", zhpid5.ToString(), zhpsl5, zkcsl5.ToString(), zhp_bm5, zhp_pm5, zhp_gg5, zhp_dw5, zhavebom5, zhp_lb5));
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Entries are in first-seen order, depth-first: a part comes before its own children,
			// and a part seen again keeps its original position with an updated quantity.
			return grids;
		}
	}
