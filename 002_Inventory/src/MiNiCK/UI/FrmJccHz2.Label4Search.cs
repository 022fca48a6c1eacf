/*
 * Builds a per-item summary grid for the date range in dtFrom/dtTo, with eight totals per item
 * plus a totals row. There are two paths, chosen by Pub.CnDbType. On Access, it filters and sorts
 * tb_01 items, then F.GetJccHzByDt turns each item into a '|'-separated string of figures, read
 * against one preloaded tb_05b table. Otherwise it builds a quoted item-id select, passes it to
 * pro_jcchz, and reads tb_01 joined with tmpTb_jcchz. Both paths fill rows with the same cell
 * layout, share the zs1..zs8 running sums, and end by writing the totals row and restoring the
 * cursor, caption and panel.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dll;

namespace MiNiCK.UI
{
    /// <summary>
    /// 进出存汇总表
    /// </summary>
    public partial class FrmJccHz2 : Form
    {
        /// <summary>
        /// Search handler that rebuilds the grid from scratch on each click. The UI is locked while
        /// it runs and unlocked on the SQL Server early return and at the normal end.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {
            // Runtime is reset before Start so Elapsed covers only this search. Its value is
            // written to runtime.txt at the end when bWriteLog is set.
            Runtime.Reset();
            Runtime.Start();
            // Saves the pointer position so it can be put back once the search ends, on either
            // exit path.
            int[] CurPos = new int[] { Cursor.Position.X, Cursor.Position.Y };
            // Loads the busy cursor image from the F.sMousePic path and makes it the form's
            // cursor, with its hotspot at 0,0.
            Bitmap myCursor = (Bitmap)Image.FromFile(F.sMousePic);
            this.Cursor = F.SetCursor(myCursor, new Point(0, 0));
            // Moves the pointer to the fixed screen point held in F.iMouseNew[0] and
            // F.iMouseNew[1].
            Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);

            // Keeps the form caption so it can be restored on both exit paths.
            string tt = this.Text;
            // The button's own caption is parked in its Tag while the busy text shows, and read
            // back from Tag on exit. gp is disabled so no filter can change mid-run.
            btSearch.Tag = btSearch.Text; btSearch.Text = "执行中,请稍等!"; gp.Enabled = false;

            // Wall-clock start for the elapsed seconds shown in ztl_runtime. It is kept apart from
            // Runtime, which feeds only the log file.
            DateTime StartTime = DateTime.Now;
            //计数用
            decimal zs1 = 0, zs2 = 0, zs3 = 0, zs4 = 0, zs5 = 0, zs6 = 0, zs7 = 0, zs8 = 0;

            //日期条件
            DateTime dt1 = dtFrom.Value, dt2 = dtTo.Value;


            // Holds the item select on the Access path. On the SQL Server path it is reused for
            // the tb_01/tmpTb_jcchz join.
            string sql = "";
            // The grid is hidden while rows are added one by one. Setting RowCount to 1 drops old
            // rows and leaves the single row addressed through NewRowIndex, which later takes the
            // totals.
            Dgv.Visible = false;
            Dgv.RowCount = 1;
            #region 组查询语句

            #region 总基础表

            // Access builds everything in this method. Any other type goes to the stored-procedure
            // path below.
            if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // With chk_noJc checked, only items with at least one tb_05b row (i05=1,
                // S01<>'-1') whose first nine st characters fall in the range are listed.
                // Otherwise every item with i99=0 except id -1 is listed.
                if (chk_noJc.Checked)
                {
                    // The bounds are "B" plus yyyyMMdd, nine characters, so they line up with
                    // left(st,9) for a text comparison. Both ends are inclusive because of >= and
                    // <=.
                    sql = string.Format("select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20 from tb_01"
                   + " where i99=0 and id in (select distinct i02 from tb_05b where i05=1"
                   + " and S01<>'-1'"
                   + " and left(st,9)>='{0}'"
                   + " and left(st,9)<='{1}'"
                   + ")", "B" + dt1.ToString("yyyyMMdd"), "B" + dt2.ToString("yyyyMMdd"));
                }
                else
                {
                    // The base query already ends in a where clause, so every filter below can
                    // simply append " and ...".
                    sql = "select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20 from tb_01"
                   + " where id<>-1 and i99=0";
                }

                #region 查询条件组装
                {
                    // When the link reads 【高级模式】↓, only the single cmbSearch box applies.
                    // Otherwise the per-field operator/value pairs below are used.
                    if (lkgj.Text == "【高级模式】↓")
                    {
                        if (!string.IsNullOrEmpty(cmbSearch.Text))
                        {
                            // One LIKE term is repeated across nine text columns with OR, so a
                            // match in any of them keeps the item. The parentheses keep the ORs
                            // from escaping the outer AND chain.
                            sql += string.Format(" and (s01 like '%{0}%' or s02 like '%{0}%' or s03 like '%{0}%' or s04 like '%{0}%' or s05 like '%{0}%' or s09 like '%{0}%' or s11 like '%{0}%' or s12 like '%{0}%' or s13 like '%{0}%')", SqlText(cmbSearch.Text));
                        }
                    }
                    else
                    {
                        #region 高级模式
                        // Each field filter needs both a value and an operator text. The operators
                        // 等于, 不等于, 包含 and 不包含 map to =, <>, like '%v%' and not like '%v%'. Any
                        // other operator text adds nothing, and the filters combine with AND.
                        if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                            switch (gxfpm.Text)
                            {
                                case "等于":
                                    sql += string.Format(" AND (TB_01.S02 ='{0}')", SqlText(txtpm.Text));
                                    break;
                                case "不等于":
                                    sql += string.Format(" AND (TB_01.S02 <>'{0}')", SqlText(txtpm.Text));
                                    break;
                                case "包含":
                                    sql += string.Format(" AND (TB_01.S02 like '%{0}%')", SqlText(txtpm.Text));
                                    break;
                                case "不包含":
                                    sql += string.Format(" AND (TB_01.S02 not like '%{0}%')", SqlText(txtpm.Text));
                                    break;
                                default:
                                    break;
                            }

                        // Same operator mapping as above, applied to S01.
                        if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                            switch (gxfbm.Text)
                            {
                                case "等于":
                                    sql += string.Format(" AND (TB_01.S01 ='{0}')", SqlText(txtbm.Text));
                                    break;
                                case "不等于":
                                    sql += string.Format(" AND (TB_01.S01 <>'{0}')", SqlText(txtbm.Text));
                                    break;
                                case "包含":
                                    sql += string.Format(" AND (TB_01.S01 like '%{0}%')", SqlText(txtbm.Text));
                                    break;
                                case "不包含":
                                    sql += string.Format(" AND (TB_01.S01 not like '%{0}%')", SqlText(txtbm.Text));
                                    break;
                                default:
                                    break;
                            }

                        // Same operator mapping, applied to S04 using the cmblb combo text.
                        if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                            switch (gxflb.Text)
                            {
                                case "等于":
                                    sql += string.Format(" AND (TB_01.S04 ='{0}')", SqlText(cmblb.Text));
                                    break;
                                case "不等于":
                                    sql += string.Format(" AND (TB_01.S04 <>'{0}')", SqlText(cmblb.Text));
                                    break;
                                case "包含":
                                    sql += string.Format(" AND (TB_01.S04 like '%{0}%')", SqlText(cmblb.Text));
                                    break;
                                case "不包含":
                                    sql += string.Format(" AND (TB_01.S04 not like '%{0}%')", SqlText(cmblb.Text));
                                    break;
                                default:
                                    break;
                            }

                        // Same operator mapping, applied to S03.
                        if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                            switch (gxfgg.Text)
                            {
                                case "等于":
                                    sql += string.Format(" AND (TB_01.S03 ='{0}')", SqlText(txtgg.Text));
                                    break;
                                case "不等于":
                                    sql += string.Format(" AND (TB_01.S03 <>'{0}')", SqlText(txtgg.Text));
                                    break;
                                case "包含":
                                    sql += string.Format(" AND (TB_01.S03 like '%{0}%')", SqlText(txtgg.Text));
                                    break;
                                case "不包含":
                                    sql += string.Format(" AND (TB_01.S03 not like '%{0}%')", SqlText(txtgg.Text));
                                    break;
                                default:
                                    break;
                            }

                        // Same operator mapping, applied to S09.
                        if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                            switch (gxfhpbz.Text)
                            {
                                case "等于":
                                    sql += string.Format(" AND (TB_01.S09 ='{0}')", SqlText(txthpbz.Text));
                                    break;
                                case "不等于":
                                    sql += string.Format(" AND (TB_01.S09 <>'{0}')", SqlText(txthpbz.Text));
                                    break;
                                case "包含":
                                    sql += string.Format(" AND (TB_01.S09 like '%{0}%')", SqlText(txthpbz.Text));
                                    break;
                                case "不包含":
                                    sql += string.Format(" AND (TB_01.S09 not like '%{0}%')", SqlText(txthpbz.Text));
                                    break;
                                default:
                                    break;
                            }

                        // Unlike the fields above, the value is trimmed and the operator comes
                        // from SelectedItem, so an item must be selected whenever text is present.
                        // An unmatched operator falls back to like '%v%'.
                        if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                        {
                            switch (gxfzdy2.SelectedItem.ToString())
                            {
                                case "包含":
                                    sql += string.Format(" and (tb_01.s12 like '%{0}%')", SqlText(txtzdy2cz.Text.Trim()));
                                    break;
                                case "不包含":
                                    sql += string.Format(" and (tb_01.s12 not like '%{0}%')", SqlText(txtzdy2cz.Text.Trim()));
                                    break;
                                case "等于":
                                    sql += string.Format(" and (tb_01.s12 = '{0}')", SqlText(txtzdy2cz.Text.Trim()));
                                    break;
                                case "不等于":
                                    sql += string.Format(" and (tb_01.s12 <> '{0}')", SqlText(txtzdy2cz.Text.Trim()));
                                    break;
                                default:
                                    sql += string.Format(" and (tb_01.s12 like '%{0}%')", SqlText(txtzdy2cz.Text.Trim()));
                                    break;
                            }
                        }

                        // Same rule as the s12 filter, applied to s13 with txtzdy3cz and gxfzdy3.
                        if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                        {
                            switch (gxfzdy3.SelectedItem.ToString())
                            {
                                case "包含":
                                    sql += string.Format(" and (tb_01.s13 like '%{0}%')", SqlText(txtzdy3cz.Text.Trim()));
                                    break;
                                case "不包含":
                                    sql += string.Format(" and (tb_01.s13 not like '%{0}%')", SqlText(txtzdy3cz.Text.Trim()));
                                    break;
                                case "等于":
                                    sql += string.Format(" and (tb_01.s13 = '{0}')", SqlText(txtzdy3cz.Text.Trim()));
                                    break;
                                case "不等于":
                                    sql += string.Format(" and (tb_01.s13 <> '{0}')", SqlText(txtzdy3cz.Text.Trim()));
                                    break;
                                default:
                                    sql += string.Format(" and (tb_01.s13 like '%{0}%')", SqlText(txtzdy3cz.Text.Trim()));
                                    break;
                            }
                        }
                        #endregion
                    }
                }
                #endregion
                #region 排序
                // F.iHpOrder picks the sort. 0 sorts by s01,s02,s03; 1 by s02,s01,s03; 2 by
                // s03,s02,s01; any other value by s04,s02,s01. It must be appended after all
                // filters because ORDER BY has to close the statement.
                if (F.iHpOrder == 0)
                {
                    sql += " order by s01,s02,s03";
                }
                else if (F.iHpOrder == 1)
                {
                    sql += " order by s02,s01,s03";
                }
                else if (F.iHpOrder == 2)
                {
                    sql += " order by s03,s02,s01";
                }
                else
                {
                    sql += " order by s04,s02,s01";
                }
                #endregion
                #endregion

                int JxcRowCount = 0;
                #region 进销存统计数据查询
                if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    // The item reader stays open for the whole loop and is closed after it.
                    OleDbDataReader ogjQuery = dbSub.GetOleDbReader(sql);
                    // All tb_05b rows with i05=1 and i99=0 are loaded once, before the loop. The
                    // same table is passed to every GetJccHzByDt call instead of querying per
                    // item.
                    DataTable dtJxcTj = dbSub.GetDt(string.Format("select d01,d03,i02,i09,st from tb_05b where i05=1 and i99=0"));
                    // One pass per item in sort order, so the grid keeps the order chosen by
                    // F.iHpOrder.
                    while (ogjQuery.Read())
                    {
                        DataGridViewRow rMain = new DataGridViewRow();

                        var hpid = ogjQuery["id"].ToString();
                        // Returns a '|'-separated string for this item and date range. The code
                        // reads fields 1 to 8; fields 1, 3, 5, 7 are formatted with XswFmtStr_Sl
                        // and 2, 4, 6, 8 with XswFmtStr_Je.
                        var cc = F.GetJccHzByDt(dt1, dt2, hpid, dtJxcTj);

                        bool bAdd = true;
                        DataGridViewTextBoxCell c = null;
                        // A null or empty result means the item gets no row at all. continue skips
                        // straight to the next item.
                        if (string.IsNullOrEmpty(cc))
                        {
                            bAdd = false;
                            continue;
                        }

                        bool IsDelChkAll0 = false;
                        char[] CharToSplit = new Char[] { '|' };
                        // Splitting on '|' puts field 0 in ResultStr[0]. The string must have at
                        // least nine fields, or the index reads below fail.
                        string[] ResultStr = cc.Split(CharToSplit);
                        // These four zero filters apply only when the link reads 【简单模式】↑. Each
                        // hides an item when its own field is zero: 7 for chkQmis0NoShow, 1 for
                        // chkSqis0NoShow, 3 for chkRkis0NoShow, 5 for chkCkis0NoShow.
                        if (lkgj.Text == "【简单模式】↑")
                        {
                            if (chkQmis0NoShow.Checked && F.StrToDecimal(ResultStr[7].ToString()) == 0)
                            {
                                bAdd = false; continue;
                            }

                            if (chkSqis0NoShow.Checked && F.StrToDecimal(ResultStr[1].ToString()) == 0)
                            {
                                bAdd = false; continue;
                            }

                            if (chkRkis0NoShow.Checked && F.StrToDecimal(ResultStr[3].ToString()) == 0)
                            {
                                bAdd = false; continue;
                            }

                            if (chkCkis0NoShow.Checked && F.StrToDecimal(ResultStr[5].ToString()) == 0)
                            {
                                bAdd = false; continue;
                            }
                        }

                        // chkAll0 applies in either mode and hides an item only when fields 1, 3,
                        // 5 and 7 are all zero. For example, 0|0|0|4|…|0 stays visible because
                        // field 3 is 4.
                        if (chkAll0.Checked && F.StrToDecimal(ResultStr[1].ToString()) == 0 && F.StrToDecimal(ResultStr[3].ToString()) == 0 && F.StrToDecimal(ResultStr[5].ToString()) == 0 && F.StrToDecimal(ResultStr[7].ToString()) == 0)
                        {
                            IsDelChkAll0 = true;
                        }

                        // Only items that pass every filter reach the grid and the zs sums. Hidden
                        // items never affect the totals row.
                        if (bAdd && !IsDelChkAll0)
                        {
                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["bm"].ToString();
                            // The first cell's Tag carries the tb_01 id, so later code can find
                            // the item from a grid row without re-querying.
                            c.Tag = hpid;
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["pm"].ToString();
                            // The second cell is colored by whether a picture file exists. With
                            // F.picNameUseHpid other than 1, the file name is s20 under a pic
                            // folder. With 1, it is bm plus ".jpg". Orange with 有图片 means found;
                            // black with 无图片 means missing.
                            if (F.picNameUseHpid != 1)
                            {
                                if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                {
                                    // On Access the pic folder sits under F.zbDir; the SQL Server
                                    // path uses Pub.AppPath.
                                    if (!System.IO.File.Exists(string.Format("{0}pic\\{1}", F.zbDir, ogjQuery["s20"].ToString())))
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
                                    if (!System.IO.File.Exists(string.Format("{0}pic\\{1}", Pub.AppPath, ogjQuery["s20"].ToString())))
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
                                if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                {
                                    if (!System.IO.File.Exists(string.Format("{0}pic\\{1}.jpg", F.zbDir, ogjQuery["bm"].ToString())))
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
                                    if (!System.IO.File.Exists(string.Format("{0}pic\\{1}.jpg", Pub.AppPath, ogjQuery["bm"].ToString())))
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

                            rMain.Cells.Add(c);

                            // The cell order is fixed: bm, pm, gg, lb, dw, then the eight figures,
                            // then bz, zdy1, zdy2, zdy3 and s20. The totals row relies on this,
                            // writing columns 5 to 12.
                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["gg"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["lb"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["dw"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            // Each figure is parsed with F.StrToDecimal, formatted for display,
                            // and added to its matching zs sum. zs1 collects field 1, zs2 field 2,
                            // and so on up to zs8 from field 8.
                            c.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(ResultStr[1].ToString()));
                            rMain.Cells.Add(c);
                            zs1 += F.StrToDecimal(ResultStr[1].ToString());
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(ResultStr[2].ToString()));
                            rMain.Cells.Add(c);
                            zs2 += F.StrToDecimal(ResultStr[2].ToString());
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(ResultStr[3].ToString()));
                            rMain.Cells.Add(c);
                            zs3 += F.StrToDecimal(ResultStr[3].ToString());
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(ResultStr[4].ToString()));
                            rMain.Cells.Add(c);
                            zs4 += F.StrToDecimal(ResultStr[4].ToString());
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(ResultStr[5].ToString()));
                            rMain.Cells.Add(c);
                            zs5 += F.StrToDecimal(ResultStr[5].ToString());
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(ResultStr[6].ToString()));
                            rMain.Cells.Add(c);
                            zs6 += F.StrToDecimal(ResultStr[6].ToString());
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(ResultStr[7].ToString()));
                            rMain.Cells.Add(c);
                            zs7 += F.StrToDecimal(ResultStr[7].ToString());
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(ResultStr[8].ToString()));
                            rMain.Cells.Add(c);
                            zs8 += F.StrToDecimal(ResultStr[8].ToString());

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["bz"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["zdy1"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["zdy2"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["zdy3"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["s20"].ToString();
                            rMain.Cells.Add(c);

                            // The row is added only after all 18 cells are filled, so each row
                            // matches the grid's column count.
                            Dgv.Rows.Add(rMain);
                            JxcRowCount += 1;
                        }
                    }
                    // Closes the Access reader once every item has been read.
                    ogjQuery.Close();
                }
                #endregion
            }
            else
            {
                // The procedure call goes into a list because dbSub.ExeSqlNonQuery takes an
                // ArrayList of statements.
                ArrayList al = new ArrayList();
                string hpidsql = "";
                // hpidsql is itself a quoted T-SQL string literal, starting and ending with a
                // single quote, with inner quotes doubled. It is passed whole as one procedure
                // argument.
                if (chk_noJc.Checked)
                {
                    // Same range rule as the Access path, written as a join. "ByyyyMMdd" yields B
                    // plus the eight date digits, because B is not a date format specifier and is
                    // copied as is.
                    hpidsql = string.Format("'select distinct tb_01.id as hpid from tb_05b,tb_01 where tb_01.id=tb_05b.i02 and tb_05b.i05=1 and tb_05b.i99=0 and tb_05b.s01<>''-1'' and left(tb_05b.st,9)>=''{0}'' and left(tb_05b.st,9)<=''{1}'''",dtFrom.Value.ToString("ByyyyMMdd"),dtTo.Value.ToString("ByyyyMMdd"));
                }
                else
                {
                    // With chk_noJc unchecked, every item with i99=0 is eligible.
                    hpidsql = string.Format("'select distinct tb_01.id as hpid from tb_01 where tb_01.i99=0'");
                }

                #region 高级模式查询条件
                {
                    // The mode test matches the Access path: with this link text only cmbSearch
                    // applies.
                    if (lkgj.Text == "【高级模式】↓")
                    {
                        if (!string.IsNullOrEmpty(cmbSearch.Text))
                        {
                            // Each condition strips the literal's closing quote with Substring(0,
                            // Length - 1), appends the clause with doubled quotes, and closes it
                            // again with a quote. Any number of conditions can be chained this
                            // way. SqlText is applied twice because the value sits inside this
                            // nested literal.
                            hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" and (tb_01.s01 like ''%{0}%'' or tb_01.s02 like ''%{0}%'' or tb_01.s03 like ''%{0}%'' or tb_01.s04 like ''%{0}%'' or tb_01.s05 like ''%{0}%'' or tb_01.s09 like ''%{0}%'' or tb_01.s11 like ''%{0}%'' or tb_01.s12 like ''%{0}%'' or tb_01.s13 like ''%{0}%'')'",SqlText(SqlText(cmbSearch.Text)));
                        }
                    }
                    else
                    {
                        // Same operator mapping as the Access filters, written with the
                        // strip-and-reclose pattern on hpidsql.
                        if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                        {
                            switch (gxfpm.Text)
                            {
                                case "等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S02 =''{0}'')'", SqlText(SqlText(txtpm.Text)));
                                    break;
                                case "不等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S02 <>''{0}'')'", SqlText(SqlText(txtpm.Text)));
                                    break;
                                case "包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S02 like ''%{0}%'')'", SqlText(SqlText(txtpm.Text)));
                                    break;
                                case "不包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S02 not like ''%{0}%'')'", SqlText(SqlText(txtpm.Text)));
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Same strip-and-reclose pattern, applied to S01.
                        if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                        {
                            switch (gxfbm.Text)
                            {
                                case "等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S01 =''{0}'')'", SqlText(SqlText(txtbm.Text)));
                                    break;
                                case "不等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S01 <>''{0}'')'", SqlText(SqlText(txtbm.Text)));
                                    break;
                                case "包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S01 like ''%{0}%'')'", SqlText(SqlText(txtbm.Text)));
                                    break;
                                case "不包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S01 not like ''%{0}%'')'", SqlText(SqlText(txtbm.Text)));
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Same strip-and-reclose pattern, applied to S04 with the cmblb text.
                        if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                        {
                            switch (gxflb.Text)
                            {
                                case "等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S04 =''{0}'')'", SqlText(SqlText(cmblb.Text)));
                                    break;
                                case "不等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S04 <>''{0}'')'", SqlText(SqlText(cmblb.Text)));
                                    break;
                                case "包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S04 like ''%{0}%'')'", SqlText(SqlText(cmblb.Text)));
                                    break;
                                case "不包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S04 not like ''%{0}%'')'", SqlText(SqlText(cmblb.Text)));
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Same strip-and-reclose pattern, applied to S03.
                        if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                        {
                            switch (gxfgg.Text)
                            {
                                case "等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S03 =''{0}'')'", SqlText(SqlText(txtgg.Text)));
                                    break;
                                case "不等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S03 <>''{0}'')'", SqlText(SqlText(txtgg.Text)));
                                    break;
                                case "包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S03 like ''%{0}%'')'", SqlText(SqlText(txtgg.Text)));
                                    break;
                                case "不包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S03 not like ''%{0}%'')'", SqlText(SqlText(txtgg.Text)));
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Same strip-and-reclose pattern, applied to S09.
                        if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                        {
                            switch (gxfhpbz.Text)
                            {
                                case "等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S09 =''{0}'')'", SqlText(SqlText(txthpbz.Text)));
                                    break;
                                case "不等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S09 <>''{0}'')'", SqlText(SqlText(txthpbz.Text)));
                                    break;
                                case "包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S09 like ''%{0}%'')'", SqlText(SqlText(txthpbz.Text)));
                                    break;
                                case "不包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" AND (TB_01.S09 not like ''%{0}%'')'", SqlText(SqlText(txthpbz.Text)));
                                    break;
                                default:
                                    break;
                            }
                        }

                        // As on the Access path, an item must be selected in gxfzdy2 when the text
                        // is not blank. Unmatched operators fall back to like.
                        if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                        {
                            switch (gxfzdy2.SelectedItem.ToString())
                            {
                                case "包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" and (tb_01.s12 like ''%{0}%'')'", SqlText(SqlText(txtzdy2cz.Text.Trim())));
                                    break;
                                case "不包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" and (tb_01.s12 not like ''%{0}%'')'", SqlText(SqlText(txtzdy2cz.Text.Trim())));
                                    break;
                                case "等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" and (tb_01.s12 = ''{0}'')'", SqlText(SqlText(txtzdy2cz.Text.Trim())));
                                    break;
                                case "不等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" and (tb_01.s12 <> ''{0}'')'", SqlText(SqlText(txtzdy2cz.Text.Trim())));
                                    break;
                                default:
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" and (tb_01.s12 like ''%{0}%'')'", SqlText(SqlText(txtzdy2cz.Text.Trim())));
                                    break;
                            }
                        }

                        // Same handling for s13 with txtzdy3cz and gxfzdy3.
                        if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                        {
                            switch (gxfzdy3.SelectedItem.ToString())
                            {
                                case "包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" and (tb_01.s13 like ''%{0}%'')'", SqlText(SqlText(txtzdy3cz.Text.Trim())));
                                    break;
                                case "不包含":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" and (tb_01.s13 not like ''%{0}%'')'", SqlText(SqlText(txtzdy3cz.Text.Trim())));
                                    break;
                                case "等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" and (tb_01.s13 = ''{0}'')'", SqlText(SqlText(txtzdy3cz.Text.Trim())));
                                    break;
                                case "不等于":
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" and (tb_01.s13 <> ''{0}'')'", SqlText(SqlText(txtzdy3cz.Text.Trim())));
                                    break;
                                default:
                                    hpidsql = hpidsql.Substring(0, hpidsql.Length - 1) + string.Format(" and (tb_01.s13 like ''%{0}%'')'", SqlText(SqlText(txtzdy3cz.Text.Trim())));
                                    break;
                            }
                        }
                    }
                }

                #endregion

                // The first procedure argument is 1 or 0, following chk_noJc. It is followed by
                // both B-prefixed dates, Pub.XswSl, Pub.XswJe and the quoted item select.
                if (chk_noJc.Checked)
                {
                    al.Add(string.Format("pro_jcchz 1,{0},{1},{2},{3},{4}", dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd"), Pub.XswSl, Pub.XswJe, hpidsql, dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd")));
                }
                else
                {
                    al.Add(string.Format("pro_jcchz 0,{0},{1},{2},{3},{4}", dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd"), Pub.XswSl, Pub.XswJe, hpidsql));
                }
                // Any result other than 1 counts as failure. The method then re-enables gp, shows
                // the grid, restores the button caption, form caption, cursor and pointer, stops
                // Runtime, and returns without a totals row.
                if (dbSub.ExeSqlNonQuery(al) != 1)
                {
                    gp.Enabled = true; Dgv.Visible = true; btSearch.Text = btSearch.Tag.ToString(); this.Text = tt;
                    this.Cursor = Cursors.Default; Cursor.Position = new Point(CurPos[0], CurPos[1]); Runtime.Stop();
                    return;
                }
                // Reassigned to each row's tb_01 id inside the read loop and copied into the first
                // cell's Tag.
                var jccHpId = string.Empty;

                #region 商品条件
                // Joins every item with its tmpTb_jcchz row by id. The eight columns d01 to d08
                // take the place of the eight '|' fields used on the Access path.
                sql = string.Format("select tb_01.id,tb_01.s01 as bm, tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s04 as lb,tb_01.s05 as dw,tb_01.s09 as bz,tb_01.s11 as zdy1,tb_01.s12 as zdy2,tb_01.s13 as zdy3,tb_01.s20 as s20"
               + ",tmpTb_jcchz.d01 as d01,tmpTb_jcchz.d02 as d02,tmpTb_jcchz.d03 as d03,tmpTb_jcchz.d04 as d04,tmpTb_jcchz.d05 as d05,tmpTb_jcchz.d06 as d06,tmpTb_jcchz.d07 as d07,tmpTb_jcchz.d08 as d08"
               + " from tb_01,tmpTb_jcchz where tmpTb_jcchz.id=tb_01.id");
                #endregion
                #region 排序
                // The grid is hidden and cut back to its single row once more before this path
                // fills it.
                Dgv.Visible = false;
                Dgv.RowCount = 1;
                int JxcRowCount = 0;
                // Same F.iHpOrder sort mapping as the Access path.
                if (F.iHpOrder == 0)
                {
                    sql += " order by s01,s02,s03";
                }
                else if (F.iHpOrder == 1)
                {
                    sql += " order by s02,s01,s03";
                }
                else if (F.iHpOrder == 2)
                {
                    sql += " order by s03,s02,s01";
                }
                else
                {
                    sql += " order by s04,s02,s01";
                }
                #endregion

                #region JCC用到的查询
                // Rows are read only when the type is SqlServer. Any other non-Access type leaves
                // the grid empty.
                if (Pub.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
                {
                    SqlDataReader ogjQuery = dbSub.GetSqlReader(sql);
                    while (ogjQuery.Read())
                    {
                        bool bAdd = true;
                        bool IsDelChkAll0 = false;
                        jccHpId = ogjQuery["id"].ToString();
                        DataGridViewRow rMain = new DataGridViewRow();

                        // d1 to d8 play the roles of fields 1 to 8 on the Access path, so the
                        // filters, formats and zs sums below line up with it.
                        decimal d1 = F.StrToDecimal(ogjQuery["d01"]), d2 = F.StrToDecimal(ogjQuery["d02"]), d3 = F.StrToDecimal(ogjQuery["d03"]), d4 = F.StrToDecimal(ogjQuery["d04"]), d5 = F.StrToDecimal(ogjQuery["d05"]), d6 = F.StrToDecimal(ogjQuery["d06"]), d7 = F.StrToDecimal(ogjQuery["d07"]), d8 = F.StrToDecimal(ogjQuery["d08"]);

                        DataGridViewTextBoxCell c = null;

                        // The four per-field zero filters apply only when the link reads 【简单模式】↑.
                        // Each continue skips the item before any cell is built.
                        if (lkgj.Text == "【简单模式】↑")
                        {
                            if (chkQmis0NoShow.Checked && d7 == 0)
                            {
                                bAdd = false;
                                continue;
                            }

                            if (chkSqis0NoShow.Checked && d1 == 0)
                            {
                                bAdd = false;
                                continue;
                            }

                            if (chkRkis0NoShow.Checked && d3 == 0)
                            {
                                bAdd = false;
                                continue;
                            }

                            if (chkCkis0NoShow.Checked && d5 == 0)
                            {
                                bAdd = false;
                                continue;
                            }
                        }

                        // As on the Access path, the item is hidden only when d1, d3, d5 and d7
                        // are all zero.
                        if (chkAll0.Checked && d1 == 0 && d3 == 0 && d5 == 0 && d7 == 0)
                        {
                            IsDelChkAll0 = true;
                        }

                        if (bAdd && !IsDelChkAll0)
                        {
                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["bm"].ToString();
                            // Same Tag use as the Access path: the tb_01 id rides on the first
                            // cell.
                            c.Tag = jccHpId;
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["pm"].ToString();
                            // Same picture rule as the Access path, always looked up under
                            // Pub.AppPath.
                            if (F.picNameUseHpid != 1)
                            {
                                if (!System.IO.File.Exists(string.Format("{0}pic\\{1}", Pub.AppPath, ogjQuery["s20"].ToString())))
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
                                if (!System.IO.File.Exists(string.Format("{0}pic\\{1}.jpg", Pub.AppPath, ogjQuery["bm"].ToString())))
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

                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["gg"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["lb"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["dw"].ToString();
                            rMain.Cells.Add(c);

                            // Same cell order and formats as the Access path. The display strings
                            // use the Sl and Je formats, and the unformatted decimals go into zs1
                            // to zs8.
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Sl, d1);
                            rMain.Cells.Add(c);
                            zs1 += d1;
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Je, d2);
                            rMain.Cells.Add(c);
                            zs2 += d2;
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Sl, d3);
                            rMain.Cells.Add(c);
                            zs3 += d3;
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Je, d4);
                            rMain.Cells.Add(c);
                            zs4 += d4;
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Sl, d5);
                            rMain.Cells.Add(c);
                            zs5 += d5;
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Je, d6);
                            rMain.Cells.Add(c);
                            zs6 += d6;
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Sl, d7);
                            rMain.Cells.Add(c);
                            zs7 += d7;
                            c = new DataGridViewTextBoxCell();
                            c.Value = string.Format(Pub.XswFmtStr_Je, d8);
                            rMain.Cells.Add(c);
                            zs8 += d8;

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["bz"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["zdy1"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["zdy2"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["zdy3"].ToString();
                            rMain.Cells.Add(c);

                            c = new DataGridViewTextBoxCell();
                            c.Value = ogjQuery["s20"].ToString();
                            rMain.Cells.Add(c);

                            // The row and its zs contributions exist only for items that passed
                            // every filter.
                            Dgv.Rows.Add(rMain);
                            JxcRowCount += 1;
                        }
                    }
                    // Closes the SQL Server reader after the last row.
                    ogjQuery.Close();
                }
                #endregion
            }
            #endregion

            // Count above 1 means at least one data row besides the NewRowIndex row, so totals are
            // written only when something was listed.
            if (Dgv.Rows.Count > 1)
            {
                // Columns match the row layout: 合计 in column 3 (lb), then zs1 to zs8 in columns 5
                // to 12. Column 6 (zs2) is shown in red.
                Dgv[3, Dgv.NewRowIndex].Value = "合计";
                Dgv[5, Dgv.NewRowIndex].Value = string.Format(Pub.XswFmtStr_Sl, zs1);
                Dgv[6, Dgv.NewRowIndex].Value = string.Format(Pub.XswFmtStr_Je, zs2);
                Dgv[6, Dgv.NewRowIndex].Style.ForeColor = Color.Red;
                Dgv[7, Dgv.NewRowIndex].Value = string.Format(Pub.XswFmtStr_Sl, zs3);
                Dgv[8, Dgv.NewRowIndex].Value = string.Format(Pub.XswFmtStr_Je, zs4);
                Dgv[9, Dgv.NewRowIndex].Value = string.Format(Pub.XswFmtStr_Sl, zs5);
                Dgv[10, Dgv.NewRowIndex].Value = string.Format(Pub.XswFmtStr_Je, zs6);
                Dgv[11, Dgv.NewRowIndex].Value = string.Format(Pub.XswFmtStr_Sl, zs7);
                Dgv[12, Dgv.NewRowIndex].Value = string.Format(Pub.XswFmtStr_Je, zs8);
            }
            if (Dgv.Rows.Count > 1)
            {
                // The NewRowIndex row is not an item, so it is left out of the count. Three listed
                // items give Count 4 and display 3.
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                Dgv.CurrentCell = Dgv.Rows[Dgv.NewRowIndex].Cells["bm"];
            }
            else
            {
                ztl_lbl1.Text = "";
            }

            gp.Enabled = true;
            // Runs whether or not rows were added. Selection ends on column 1 of the NewRowIndex
            // row, which holds the totals when any items were listed.
            Dgv.CurrentCell = Dgv[1, Dgv.NewRowIndex];

            Dgv.Visible = true;
            btSearch.Text = btSearch.Tag.ToString();
            this.Text = tt;
            this.Cursor = Cursors.Default;
            Cursor.Position = new Point(CurPos[0], CurPos[1]);
            // Elapsed wall time since the click, shown to three decimals, for example 1.234
            // seconds.
            TimeSpan t = DateTime.Now - StartTime;

            ztl_runtime.Text = string.Format("执行时间：{0}秒", t.TotalSeconds.ToString("F3"));
            Runtime.Stop();
            // When bWriteLog is set, a separator line and Runtime's elapsed milliseconds are
            // written to runtime.txt under Pub.AppPath.
            if (bWriteLog)
            {
                F.WriteLine(string.Format("{0}runtime.txt", Pub.AppPath), 1, string.Format("--------------------------------\r\n test3：{0}", Runtime.Elapsed.TotalMilliseconds), 0);
            }

        }

    }
}
