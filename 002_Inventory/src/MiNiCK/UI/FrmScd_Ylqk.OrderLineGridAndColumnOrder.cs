/*
 * Fills the order-line grid with one row per order line from a reader over the caller's SQL and
 * shows planned, completed and outstanding quantities. It also handles the form's timer,
 * date-range and column-layout events. In ShowDb3 the Access path merges lines with the same order
 * number and item into one grid row, applies the three quantity filters and adds the rows. The SQL
 * Server path adds every record unfiltered, with completed and outstanding set to zero. A final
 * pass over all grid rows then recomputes completed and outstanding from tb_05/tb_05b. Cell
 * positions must match the column order, because the totals call addresses columns 7, 10 and 11 by
 * index.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Shared;

namespace MiNiCK.UI
{
    public partial class FrmScd_Ylqk : Form
    {
        /// <summary>
        /// Rebuilds dgv from sqlstr. The reader must supply every field read below (dh, rq, xgdw,
        /// bm, hpid, pm, gg, dw, ddsl, zdy1–zdy5, ysdh, ddkh, danzdy1, rq2, ry, jbr, zdr, shr, jdr,
        /// djfz, s20). Cells are added by position, so the grid's columns must run dh, date, xgdw,
        /// bm, pm, gg, dw, dsl, price, amount, ywc, wwc and so on.
        /// </summary>
        private void ShowDb3(RowMergeView dgv, string sqlstr)
        {
            // The grid stays hidden while its rows are cleared and rebuilt. It is made visible
            // again only at the end of the method.
            dgv.Visible = false;
            dgv.Rows.Clear();

            int dgv_zs = 0;       //筛选后的记录

            // Only the Access path runs the per-row completion query, the merge and the filters.
            // The SQL Server path below leaves all of this to the final recompute pass.
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                using (OleDbDataReader dr = dbSub.GetOleDbReader(sqlstr))
                while (dr.Read())
                {
                    decimal ddsl = AppHelper.StrToDecimal(dr["ddsl"]);
                    bool blnShow = true;        //是否显示
                    decimal yws = 0;              //已完数量
                    decimal wws = 0;              //未完数量
                    int hpid = Convert.ToInt32(dr["hpid"]);
                    string dh = dr["dh"].ToString();

                    // Completed quantity is the sum of d01 over tb_05b detail lines with i09=0 for
                    // this item, joined to tb_05 headers whose s06 equals this order number.
                    // Single quotes in dh are doubled so the value stays inside one SQL string
                    // literal.
                    yws = dbSub.GetOneDecimal("select sum(tb_05b.d01) as sl from tb_05,tb_05b where tb_05.s01=tb_05b.s01 and tb_05b.i09=0 and tb_05b.i02=" + hpid + " and tb_05.s06 = '" + dh.Replace("'", "''") + "'");
                    // The stored sum is negative, so it is flipped to give a positive completed
                    // figure. For example, a sum of -30 becomes 30.
                    if (yws != 0) yws = -yws;       //出成正
                    // Outstanding = ordered − completed, rounded to XswSl decimals with halves
                    // away from zero. With ddsl 100 and yws 30, wws is 70; with XswSl 2, a result
                    // of 12.345 becomes 12.35.
                    wws = System.Math.Round(ddsl - yws, AppSettings.XswSl, MidpointRounding.AwayFromZero);

                    // Scans only the data rows already added, stopping before the new-row
                    // placeholder, for a row with the same order number and item id. A second
                    // record for the same pair is folded into that row instead of getting a row of
                    // its own.
                    for (int hh = 0; hh < dgv.NewRowIndex; hh++)
                    {
                        // The item id is read back from the Tag set on the bm cell when the row
                        // was built, not from the displayed code.
                        int tmp_hpid = Convert.ToInt32(dgv["bm", hh].Tag.ToString());
                        string tmp_dh = dgv["dh", hh].EditedFormattedValue.ToString();

                        //如果单号和 货品不变,是同一单的多颜色尺码
                        if (dh == tmp_dh && hpid == tmp_hpid)
                        {
                            decimal tmp_ddsl = System.Math.Round(AppHelper.StrToDecimal(dgv["dsl", hh].EditedFormattedValue.ToString()), AppSettings.XswSl, MidpointRounding.AwayFromZero);

                            // The existing completed figure is read back only to be rounded and
                            // written out again. It is not recomputed here.
                            decimal tmp_yws = System.Math.Round(AppHelper.StrToDecimal(dgv["ywc", hh].EditedFormattedValue.ToString()), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            // Merging adds this record's quantity to the row's running total.
                            // Existing dsl 60 plus ddsl 40 gives 100.
                            tmp_ddsl = tmp_ddsl + ddsl;

                            // Outstanding for the merged row uses the new total minus yws from
                            // this record's query. Because dh and hpid match, that query covers
                            // the same detail lines as the existing row. Total 100 minus 30 gives
                            // 70.
                            decimal tmp_wws = System.Math.Round(tmp_ddsl - yws, AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            dgv["dsl", hh].Value = string.Format(AppSettings.XswFmtStr_Sl, tmp_ddsl);
                            dgv["ywc", hh].Value = string.Format(AppSettings.XswFmtStr_Sl, tmp_yws);
                            dgv["wwc", hh].Value = string.Format(AppSettings.XswFmtStr_Sl, tmp_wws);
                            // The merged record must not also appear as a row of its own, so it is
                            // hidden and the scan stops at the first match.
                            blnShow = false;
                            break;
                        }
                    }
                    // The planned-quantity filter applies only when both the value box and the
                    // operator box are non-empty. It tests this record's own ddsl, not a merged
                    // total. It can only hide a record, so running it after a merge changes
                    // nothing.
                    if (!string.IsNullOrEmpty(txtjhs.Text) && !string.IsNullOrEmpty(gxfjhs.Text))
                    {
                        decimal tmp_jhs = AppHelper.StrToDecimal(txtjhs.Text);
                        // The operator text picks the relation the value must satisfy to stay
                        // visible: greater than, less than, equal or not equal. Any other text
                        // leaves the record shown. For example, with "大于" and 50, a ddsl of 50 is
                        // hidden and 51 is kept.
                        switch (gxfjhs.Text)
                        {
                            case "大于": if (ddsl <= tmp_jhs) blnShow = false; break;
                            case "小于": if (ddsl >= tmp_jhs) blnShow = false; break;
                            case "等于": if (ddsl != tmp_jhs) blnShow = false; break;
                            case "不等于": if (ddsl == tmp_jhs) blnShow = false; break;
                            default: break;
                        }
                    }

                    //如果已完数
                    if (blnShow && !string.IsNullOrEmpty(txtywgs.Text) && !string.IsNullOrEmpty(gxfywgs.Text))
                    {
                        // Same operator rule as above, applied to the completed quantity. It is
                        // skipped once the record is already hidden.
                        decimal tmp_ywgs = AppHelper.StrToDecimal(txtywgs.Text);
                        switch (gxfywgs.Text)
                        {
                            case "大于": if (yws <= tmp_ywgs) blnShow = false; break;
                            case "小于": if (yws >= tmp_ywgs) blnShow = false; break;
                            case "等于": if (yws != tmp_ywgs) blnShow = false; break;
                            case "不等于": if (yws == tmp_ywgs) blnShow = false; break;
                            default: break;
                        }
                    }

                    //如果未完数
                    if (blnShow && !string.IsNullOrEmpty(txtwwgs.Text) && !string.IsNullOrEmpty(gxfwwgs.Text))
                    {
                        // Same operator rule, applied to the outstanding quantity.
                        decimal tmp_wwgs = AppHelper.StrToDecimal(txtwwgs.Text);
                        switch (gxfwwgs.Text)
                        {
                            case "大于": if (wws <= tmp_wwgs) blnShow = false; break;
                            case "小于": if (wws >= tmp_wwgs) blnShow = false; break;
                            case "等于": if (wws != tmp_wwgs) blnShow = false; break;
                            case "不等于": if (wws == tmp_wwgs) blnShow = false; break;
                            default: break;
                        }
                    }

                    //调整完成
                    if (blnShow)
                    {
                        //如果在计划数量里未查询到则新建这一行
                        DataGridViewRow r = new DataGridViewRow();
                        // A single cell variable is reused. Each new DataGridViewTextBoxCell is
                        // appended in column order, so inserting or reordering a column here
                        // shifts every later index, including 7, 10 and 11 used for the totals.
                        DataGridViewTextBoxCell c = null;

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["dh"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        // The rq field is converted through its string form to a DateTime and
                        // shown in the application's display date format. A value that cannot be
                        // parsed throws.
                        c.Value = Convert.ToDateTime(dr["rq"].ToString()).ToString(AppHelper.fat_datestr_show);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["xgdw"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["bm"].ToString();
                        // The Tag keeps the item id as a string. The merge scan and the recompute
                        // pass both read it back with Convert.ToInt32.
                        c.Tag = dr["hpid"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["pm"].ToString();
                        // The product-name cell is coloured orange with a "has picture" tooltip
                        // when a picture file exists, and black otherwise. With picNameUseHpid
                        // equal to 1, the file name is the item code plus ".jpg". Otherwise it is
                        // the s20 field used as a full file name.
                        if (AppHelper.picNameUseHpid == 1)
                        {
                            // Access databases look under zbDir; other database types look under
                            // AppPath. Inside this Access branch the test always holds, so the
                            // zbDir path is the one taken.
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}.jpg", AppHelper.zbDir, dr["bm"].ToString())))
                                {
                                    c.Style.ForeColor = Color.Black;
                                    c.ToolTipText = "无图片";
                                }
                                else
                                {
                                    c.Style.ForeColor = Color.Orange;
                                    c.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}.jpg", AppSettings.AppPath, dr["bm"].ToString())))
                                {
                                    c.Style.ForeColor = Color.Black;
                                    c.ToolTipText = "无图片";
                                }
                                else
                                {
                                    c.Style.ForeColor = Color.Orange;
                                    c.ToolTipText = "有图片";
                                }
                            }
                        }
                        else
                        {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}", AppHelper.zbDir, dr["s20"].ToString())))
                                {
                                    c.Style.ForeColor = Color.Black;
                                    c.ToolTipText = "无图片";
                                }
                                else
                                {
                                    c.Style.ForeColor = Color.Orange;
                                    c.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}", AppSettings.AppPath, dr["s20"].ToString())))
                                {
                                    c.Style.ForeColor = Color.Black;
                                    c.ToolTipText = "无图片";
                                }
                                else
                                {
                                    c.Style.ForeColor = Color.Orange;
                                    c.ToolTipText = "有图片";
                                }
                            }
                        }
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["gg"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["dw"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        // Planned quantity uses the quantity format. Column 7 is summed by the
                        // totals call at the end.
                        c.Value = string.Format(AppSettings.XswFmtStr_Sl, ddsl);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        // Price and amount are always written as zero in the price and amount
                        // formats. Nothing in this method fills them in.
                        c.Value = string.Format(AppSettings.XswFmtStr_Dj, (decimal)0);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = string.Format(AppSettings.XswFmtStr_Je, (decimal)0);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        // Completed (column 10) and outstanding (column 11) are stored as
                        // formatted text. Later code parses them back with StrToDecimal.
                        c.Value = string.Format(AppSettings.XswFmtStr_Sl, yws);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = string.Format(AppSettings.XswFmtStr_Sl, wws);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["zdy1"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["zdy2"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["zdy3"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["zdy4"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["zdy5"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["ysdh"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["ddkh"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["danzdy1"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = Convert.ToDateTime(dr["rq2"].ToString()).ToString(AppHelper.fat_datestr_show);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["ry"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["jbr"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["zdr"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["shr"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["jdr"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["djfz"].ToString();
                        r.Cells.Add(c);

                        //照片路径s20
                        c = new DataGridViewTextBoxCell();
                        // s20 is kept in the last column as well as being used for the picture
                        // check.
                        c.Value = dr["s20"].ToString();
                        r.Cells.Add(c);

                        // A row with work still outstanding is shown in blue. The recompute pass
                        // sets this again, so rows merged after creation are coloured too.
                        if (wws > 0) r.DefaultCellStyle.ForeColor = Color.Blue;       //未完成图标变颜色

                        // The row is added only after every cell exists, so it goes in with the
                        // full column layout.
                        dgv.Rows.Add(r);
                        dgv_zs++;
                    }
                }
            }
            else if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                // Every record from the SQL Server reader becomes its own grid row. There is no
                // merge scan and no quantity filter on this path.
                using (SqlDataReader dr = dbSub.GetSqlReader(sqlstr))
                while (dr.Read())
                {
                    decimal ddsl = AppHelper.StrToDecimal(dr["ddsl"].ToString());

                    bool blnShow = true;        //是否显示
                    // Completed and outstanding start at zero here. They are written as zero and
                    // overwritten by the recompute pass below.
                    decimal yws = 0;              //已完数量
                    decimal wws = 0;              //未完数量
                    int hpid = Convert.ToInt32(dr["hpid"].ToString());
                    string dh = dr["dh"].ToString();

                    //如果在计划数量里未查询到则新建这一行
                    if (blnShow)
                    {
                        DataGridViewRow r = new DataGridViewRow();
                        DataGridViewTextBoxCell c = null;

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["dh"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = Convert.ToDateTime(dr["rq"].ToString()).ToString(AppHelper.fat_datestr_show);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["xgdw"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["bm"].ToString();
                        c.Tag = dr["hpid"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["pm"].ToString();
                        if (AppHelper.picNameUseHpid == 1)
                        {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}.jpg", AppHelper.zbDir, dr["bm"].ToString())))
                                {
                                    c.Style.ForeColor = Color.Black;
                                    c.ToolTipText = "无图片";
                                }
                                else
                                {
                                    c.Style.ForeColor = Color.Orange;
                                    c.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}.jpg", AppSettings.AppPath, dr["bm"].ToString())))
                                {
                                    c.Style.ForeColor = Color.Black;
                                    c.ToolTipText = "无图片";
                                }
                                else
                                {
                                    c.Style.ForeColor = Color.Orange;
                                    c.ToolTipText = "有图片";
                                }
                            }
                        }
                        else
                        {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}", AppHelper.zbDir, dr["s20"].ToString())))
                                {
                                    c.Style.ForeColor = Color.Black;
                                    c.ToolTipText = "无图片";
                                }
                                else
                                {
                                    c.Style.ForeColor = Color.Orange;
                                    c.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}", AppSettings.AppPath, dr["s20"].ToString())))
                                {
                                    c.Style.ForeColor = Color.Black;
                                    c.ToolTipText = "无图片";
                                }
                                else
                                {
                                    c.Style.ForeColor = Color.Orange;
                                    c.ToolTipText = "有图片";
                                }
                            }
                        }
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["gg"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["dw"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = string.Format(AppSettings.XswFmtStr_Sl, ddsl);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = string.Format(AppSettings.XswFmtStr_Dj, (decimal)0);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = string.Format(AppSettings.XswFmtStr_Je, (decimal)0);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = string.Format(AppSettings.XswFmtStr_Sl, yws);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = string.Format(AppSettings.XswFmtStr_Sl, wws);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["zdy1"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["zdy2"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["zdy3"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["zdy4"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["zdy5"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["ysdh"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["ddkh"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["danzdy1"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = Convert.ToDateTime(dr["rq2"].ToString()).ToString(AppHelper.fat_datestr_show);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["ry"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["jbr"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["zdr"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["shr"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["jdr"].ToString();
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["djfz"].ToString();
                        r.Cells.Add(c);

                        //照片路径s20
                        c = new DataGridViewTextBoxCell();
                        c.Value = dr["s20"].ToString();
                        r.Cells.Add(c);

                        // With wws still zero at this point, the blue colour is never set here. It
                        // comes only from the recompute pass.
                        if (wws > 0) r.DefaultCellStyle.ForeColor = Color.Blue;     //未完成颜色变蓝

                        dgv.Rows.Add(r);
                        dgv_zs++;
                    }
                }
            }

            //重新计算出成数
            if (dgv.Rows.Count > 1)
            {
                // Rows.Count includes the new-row placeholder, so the loop stops one short. A
                // count of 1 means the grid holds no data rows and the pass is skipped.
                for (int hh = 0; hh < dgv.Rows.Count - 1; hh++)
                {
                    // The planned quantity is read from the grid cell, so a merged row uses its
                    // accumulated total rather than any single record.
                    decimal ddsl = AppHelper.StrToDecimal(dgv["dsl", hh].EditedFormattedValue);

                    decimal yws = 0;              //已完数量
                    decimal wws = 0;              //未完数量
                    int hpid = Convert.ToInt32(dgv["bm", hh].Tag);
                    string dh = dgv["dh", hh].EditedFormattedValue.ToString();

                    // Same completion query as above, rerun for each grid row. This fills the
                    // zeros left by the SQL Server path and refreshes the Access values after
                    // merges.
                    yws = dbSub.GetOneDecimal("select sum(tb_05b.d01) as sl from tb_05,tb_05b where tb_05.s01=tb_05b.s01 and tb_05b.i09=0 and tb_05b.i02=" + hpid + " and tb_05.s06 = '" + dh.Replace("'", "''") + "'");
                    if (yws != 0) yws = -yws;       //出成正

                    // Example: dsl 100 and a tb_05b sum of -30 give ywc 30 and wwc 70, so the row
                    // turns blue. A dsl of 30 would give wwc 0 and the colour is left unchanged.
                    wws = System.Math.Round(ddsl - yws, AppSettings.XswSl, MidpointRounding.AwayFromZero);
                    dgv["ywc", hh].Value = string.Format(AppSettings.XswFmtStr_Sl, yws);
                    dgv["wwc", hh].Value = string.Format(AppSettings.XswFmtStr_Sl, wws);
                    if (wws > 0)//未完成图标变颜色
                    {
                        dgv.Rows[hh].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                }
            }

            // Totals are shown for the columns at positions 7 (planned), 10 (completed) and 11
            // (outstanding), each in the quantity format. These positions depend on the cell order
            // used when the rows were built.
            AppHelper.dgvsum(true, dgv, 7, AppSettings.XswFmtStr_Sl, 10, AppSettings.XswFmtStr_Sl, 11, AppSettings.XswFmtStr_Sl);

            // The current cell moves to column 1 of the new-row placeholder, after the last data
            // row.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;

        }

        /// <summary>
        /// The timer is used once, to fill the filter combo boxes from the database after the form
        /// starts.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so the combo lists are loaded only once, even though the
            // timer would otherwise keep firing.
            timer1.Enabled = false;
            // No combo box is filled when SoftType is 3.
            if (AppSettings.SoftType != 3)
            {
                AppHelper.setDbtocmb("select s01 from tb_65 where s08<>'-' order by s01", cmbysdh, 1);
                AppHelper.setDbtocmb("select s01 from tb_45 where s08<>'-' order by s01", cmbddhm, 1);
                // The counterpart-unit list uses the form's own setDbtocmb rather than AppHelper's
                // version. Its text is then cleared so no unit filter is selected by default.
                setDbtocmb("select s01 from tb_02 where i01=2 order by s01", cmbxgdw);
                cmbxgdw.Text = "";
                AppHelper.setDbtocmb("select s13 from tb_65 where s08<>'-' order by s13", cmbdanzdy1, 1);
                AppHelper.setDbtocmb("select distinct s06 from tb_65 order by s06", cmbjbr, 1);
                AppHelper.setDbtocmb("select s01 from tb_02 where i01=0 order by s01", cmbddkh, 1);

            }
        }

        /// <summary>
        /// Changing the date-range preset lets AppHelper set dtFrom and dtTo to match the selected
        /// range.
        /// </summary>
        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            AppHelper.selectRqTjfw(cmbRqTjfw, dtFrom, dtTo);
        }

        /// <summary>
        /// Opens the column settings dialog for the grid, modally, under the table key scd_ylqk.
        /// </summary>
        private void tsbSetCol_Click(object sender, EventArgs e)
        {
            ArrayList alSetTb = new ArrayList();
            alSetTb.Add("scd_ylqk");
            // The dialog receives Dgv itself, so settings made there act on this form's grid.
            FrmTbSet frmSetCol = new FrmTbSet(alSetTb, Dgv);
            frmSetCol.ShowDialog();
        }

        /// <summary>
        /// Saves the grid's current column order under scd_ylqk. Reset and the settings dialog use
        /// the same key, so changing the string in one place would separate them.
        /// </summary>
        private void lnk_colsorder_save_Click(object sender, EventArgs e)
        {
            AppHelper.saveColsOrder("scd_ylqk", Dgv);
        }

        /// <summary>
        /// Resets the saved column order for scd_ylqk. The grid passed in is not involved, so any
        /// change in its on-screen order comes from AppHelper, not from this handler.
        /// </summary>
        private void lnk_colsorder_reset_Click(object sender, EventArgs e)
        {
            AppHelper.resetColsOrder("scd_ylqk");
        }

    }
}
