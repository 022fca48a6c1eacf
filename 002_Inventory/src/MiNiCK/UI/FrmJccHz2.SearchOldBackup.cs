/*
 * Fills the grid with one row per matching goods record from tb_01, each carrying eight quantity
 * and amount figures for the chosen date range, then adds a total row and a timing. The click
 * handler builds a filter from either one keyword (advanced mode) or per-field operator pickers
 * (simple mode), and it builds that filter in two forms: a plain query for Access, and a quoted
 * string literal passed to the pro_jcchz procedure in the other branch. On Access, dbSub.GetJccHz
 * is called once per goods id and its '|'-separated result supplies the figures. Otherwise the
 * procedure runs first, and its tmpTb_jcchz table is joined with tb_01 in a second query. Both
 * branches share the eight running totals, the zero-row hiding checkboxes, and the cursor and
 * caption state that is saved at the start and restored at both return points.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmJccHz2 : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. it's
        /// becomes it''s; a null value gives an empty string, so callers can pass control text
        /// without a null check.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs the search for the dates in dtFrom and dtTo and rebuilds the grid; the work is
        /// timed twice, by Runtime for the optional log line and by DateTime.Now for the status
        /// label.
        /// </summary>
        private void btSearcholdBak_Click(object sender, EventArgs e)
        {
            // Reset comes before Start so that the Elapsed value read for the log at the end
            // covers only this click.
            Runtime.Reset();
            Runtime.Start();

            // The pointer position is saved here so it can be put back at both return points after
            // the pointer is moved below.
            int[] iPoint = new int[] { System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y };
            // A custom cursor is built from the picture file at F.sMousePic, and the pointer is
            // moved to F.iMouseNew while the search runs.
            Bitmap bitmapNew = (Bitmap)Bitmap.FromFile(F.sMousePic);
            Cursor = F.SetCursor(bitmapNew, new Point(0, 0));
            Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);

            // The form's Text is saved and written back at both return points.
            string sOldText;
            sOldText = Text;
            // btSearch's caption is kept in its Tag so the two restore points can read it back
            // after the busy caption below replaces it.
            btSearch.Tag = btSearch.Text;

            // The busy caption means "running, please wait"; gp is disabled until one of the two
            // restore points runs.
            btSearch.Text = "执行中,请稍等!";
            gp.Enabled = false;

            // Start time for the seconds shown in ztl_runtime at the end.
            DateTime d1 = DateTime.Now;

            // Running totals of the eight figure columns. They grow only for rows actually added
            // to the grid and end up in the trailing total row. Both database branches add to them
            // in the same column order.
            decimal jc_sl1 = 0;
            decimal jc_je1 = 0;
            decimal yfh_sl1 = 0;
            decimal yfh_je1 = 0;
            decimal ghch_sl1 = 0;
            decimal ghch_je1 = 0;
            decimal fh_sl1 = 0;
            decimal fh_je1 = 0;

            // Assigned only in the Access branch; the other branch reads dtFrom and dtTo directly.
            DateTime sFrom;
            DateTime sTo;

            string hpsql;
            // Access builds one filtered tb_01 query and asks dbSub.GetJccHz for each row's
            // figures; every other database type goes to the else branch, which runs the pro_jcchz
            // procedure first.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                sFrom = dtFrom.Value;
                sTo = dtTo.Value;
                hpsql = "";
                // With chk_noJc ticked, only goods ids that appear in tb_05b rows with i05=1, S01
                // not '-1' and an st prefix inside the date range are listed; otherwise every
                // tb_01 row with i99=0 except id -1 is taken.
                if (chk_noJc.Checked)
                {
                    // Each bound is "B" plus the eight-digit yyyyMMdd date, nine characters in
                    // all, which matches the left(st,9) prefix it is compared with as text; both
                    // ends are inclusive.
                    hpsql = string.Format("select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20 from tb_01 where i99=0 and id in (select distinct i02 from tb_05b where i05=1 and S01<>'-1' and left(st,9)>='{0}' and left(st,9)<='{1}')", string.Format("B{0}", sFrom.ToString("yyyyMMdd")), string.Format("B{0}", sTo.ToString("yyyyMMdd")));
                }
                else
                {
                    hpsql = "select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20 from tb_01 where id<>-1 and i99=0";
                }

                // cs is the separator used to split GetJccHz's result, and cha holds that result
                // for the current row.
                string hpid = string.Empty;
                char[] cs = new char[] { '|' };
                string cha = string.Empty;

                // The link text decides the mode. In advanced mode only the cmbSearch keyword
                // filters; any other link text takes the per-field path in the region below.
                if (lkgj.Text == "【高级模式】↓")
                {
                    if (!string.IsNullOrEmpty(cmbSearch.Text))
                    {
                        // One keyword is matched with LIKE against nine columns joined by OR, so a
                        // row passes when any of them contains it.
                        hpsql += string.Format(" and (s01 like '%{0}%' or s02 like '%{0}%' or s03 like '%{0}%' or s04 like '%{0}%' or s05 like '%{0}%' or s09 like '%{0}%' or s11 like '%{0}%' or s12 like '%{0}%' or s13 like '%{0}%')", EscapeSqlText(cmbSearch.Text));
                    }
                }
                else
                {
                    #region 普通查询
                    // Each field adds a clause only when both its value and its operator text are
                    // filled in. The four cases are equals (等于), not equals (不等于), contains (包含)
                    // and does not contain (不包含), and any other operator text adds nothing.
                    // Clauses are joined with AND, so every filled-in field must match.
                    if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                    {
                        switch (gxfpm.Text)
                        {
                            case "等于":
                                hpsql += string.Format(" AND (TB_01.S02 ='{0}')", EscapeSqlText(txtpm.Text));
                                break;

                            case "不等于":
                                hpsql += string.Format(" AND (TB_01.S02 <>'{0}')", EscapeSqlText(txtpm.Text));
                                break;

                            case "包含":
                                hpsql += string.Format(" AND (TB_01.S02 like '%{0}%')", EscapeSqlText(txtpm.Text));
                                break;

                            case "不包含":
                                hpsql += string.Format(" AND (TB_01.S02 not like '%{0}%')", EscapeSqlText(txtpm.Text));
                                break;
                        }
                    }
                    if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                    {
                        switch (gxfbm.Text)
                        {
                            case "等于":
                                hpsql += string.Format(" AND (TB_01.S01 ='{0}')", EscapeSqlText(txtbm.Text));
                                break;

                            case "不等于":
                                hpsql += string.Format(" AND (TB_01.S01 <>'{0}')", EscapeSqlText(txtbm.Text));
                                break;

                            case "包含":
                                hpsql += string.Format(" AND (TB_01.S01 like '%{0}%')", EscapeSqlText(txtbm.Text));
                                break;

                            case "不包含":
                                hpsql += string.Format(" AND (TB_01.S01 not like '%{0}%')", EscapeSqlText(txtbm.Text));
                                break;
                        }
                    }
                    // cmblb is read through its Text, so typed text filters against S04 in the
                    // same way as a picked entry.
                    if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                    {
                        switch (gxflb.Text)
                        {
                            case "等于":
                                hpsql += string.Format(" AND (TB_01.S04 ='{0}')", EscapeSqlText(cmblb.Text));
                                break;

                            case "不等于":
                                hpsql += string.Format(" AND (TB_01.S04 <>'{0}')", EscapeSqlText(cmblb.Text));
                                break;

                            case "包含":
                                hpsql += string.Format(" AND (TB_01.S04 like '%{0}%')", EscapeSqlText(cmblb.Text));
                                break;

                            case "不包含":
                                hpsql += string.Format(" AND (TB_01.S04 not like '%{0}%')", EscapeSqlText(cmblb.Text));
                                break;
                        }
                    }
                    if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                    {
                        switch (gxfgg.Text)
                        {
                            case "等于":
                                hpsql += string.Format(" AND (TB_01.S03 ='{0}')", EscapeSqlText(txtgg.Text));
                                break;

                            case "不等于":
                                hpsql += string.Format(" AND (TB_01.S03 <>'{0}')", EscapeSqlText(txtgg.Text));
                                break;

                            case "包含":
                                hpsql += string.Format(" AND (TB_01.S03 like '%{0}%')", EscapeSqlText(txtgg.Text));
                                break;

                            case "不包含":
                                hpsql += string.Format(" AND (TB_01.S03 not like '%{0}%')", EscapeSqlText(txtgg.Text));
                                break;
                        }
                    }
                    if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                    {
                        switch (gxfhpbz.Text)
                        {
                            case "等于":
                                hpsql += string.Format(" AND (TB_01.S09 ='{0}')", EscapeSqlText(txthpbz.Text));
                                break;

                            case "不等于":
                                hpsql += string.Format(" AND (TB_01.S09 <>'{0}')", EscapeSqlText(txthpbz.Text));
                                break;

                            case "包含":
                                hpsql += string.Format(" AND (TB_01.S09 like '%{0}%')", EscapeSqlText(txthpbz.Text));
                                break;

                            case "不包含":
                                hpsql += string.Format(" AND (TB_01.S09 not like '%{0}%')", EscapeSqlText(txthpbz.Text));
                                break;
                        }
                    }
                    // Unlike the fields above, txtzdy2cz is trimmed before the empty check and
                    // before use, and an unknown operator falls back to contains. gxfzdy2 must
                    // have a selected item here, because its SelectedItem is read with ToString.
                    if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                    {
                        switch (gxfzdy2.SelectedItem.ToString())
                        {
                            case "包含":
                                hpsql += string.Format(" and (tb_01.s12 like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim()));
                                break;

                            case "不包含":
                                hpsql += string.Format(" and (tb_01.s12 not like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim()));
                                break;

                            case "等于":
                                hpsql += string.Format(" and (tb_01.s12 = '{0}')", EscapeSqlText(txtzdy2cz.Text.Trim()));
                                break;

                            case "不等于":
                                hpsql += string.Format(" and (tb_01.s12 <> '{0}')", EscapeSqlText(txtzdy2cz.Text.Trim()));
                                break;

                            default:
                                hpsql += string.Format(" and (tb_01.s12 like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim()));
                                break;
                        }
                    }
                    // The same rules apply to txtzdy3cz against s13; gxfzdy3 then needs a selected
                    // item.
                    if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                    {
                        switch (gxfzdy3.SelectedItem.ToString())
                        {
                            case "包含":
                                hpsql += string.Format(" and (tb_01.s13 like '%{0}%')", EscapeSqlText(txtzdy3cz.Text.Trim()));
                                break;

                            case "不包含":
                                hpsql += string.Format(" and (tb_01.s13 not like '%{0}%')", EscapeSqlText(txtzdy3cz.Text.Trim()));
                                break;

                            case "等于":
                                hpsql += string.Format(" and (tb_01.s13 = '{0}')", EscapeSqlText(txtzdy3cz.Text.Trim()));
                                break;

                            case "不等于":
                                hpsql += string.Format(" and (tb_01.s13 <> '{0}')", EscapeSqlText(txtzdy3cz.Text.Trim()));
                                break;

                            default:
                                hpsql += string.Format(" and (tb_01.s13 like '%{0}%')", EscapeSqlText(txtzdy3cz.Text.Trim()));
                                break;
                        }
                    }
                    #endregion 普通查询
                }

                // The grid is hidden while rows are added and cut back to a single row. Later code
                // writes the totals into the row at NewRowIndex, so that remaining row is expected
                // to be the grid's new-row at the end.
                Dgv.Visible = false;
                Dgv.RowCount = 1;
                // F.iHpOrder picks the sort: 0 sorts by s01, 1 by s02, 2 by s03, and any other
                // value by s04, each followed by two tie-breaker columns.
                if (F.iHpOrder == 0)
                {
                    hpsql += string.Format(" order by s01,s02,s03");
                }
                else if (F.iHpOrder == 1)
                {
                    hpsql += string.Format(" order by s02,s01,s03");
                }
                else if (F.iHpOrder == 2)
                {
                    hpsql += string.Format(" order by s03,s02,s01");
                }
                else
                {
                    hpsql += string.Format(" order by s04,s02,s01");
                }

                int index = 0;
                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    // Rows arrive in the sort order chosen above, and each becomes at most one
                    // grid row, so the grid keeps that order.
                    OleDbDataReader reader = dbSub.GetOleDbReader(hpsql);
                    while (reader.Read())
                    {
                        // hpid is the id column as text; it is both the key passed to GetJccHz and
                        // the first cell's Tag.
                        hpid = reader["id"].ToString();
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewTextBoxCell cell = null;
                        #region 查询excel

                        // One call is made per goods id with the same date range. The
                        // '|'-separated result holds the figures at indices 1 to 8, which are read
                        // below as four quantity and amount pairs; index 0 is not read in this
                        // method.
                        cha = dbSub.GetJccHz(sFrom, sTo, hpid);
                        bool bPd1 = true;//是否显示
                        bool bPd2 = false;//是否显示0行
                        // An empty result hides the row. Split then still returns a one-element
                        // array, but every later index read is guarded by bPd1 with &&
                        // short-circuiting, so indices 1 to 8 are never touched for that row.
                        if (string.IsNullOrEmpty(cha))
                        {
                            bPd1 = false;
                        }

                        // Split on a char array keeps empty entries, so an empty figure between
                        // two separators still holds its index and the later fields do not shift.
                        string[] _array = cha.Split(cs);

                        // The four single-figure checkboxes act only when the link reads 【简单模式】↑
                        // (simple mode). Each one hides the row when its figure is zero:
                        // chkQmis0NoShow looks at index 7, chkSqis0NoShow at 1, chkRkis0NoShow at
                        // 3 and chkCkis0NoShow at 5. One hit is enough.
                        if (bPd1 && lkgj.Text == "【简单模式】↑")
                        {
                            if (chkQmis0NoShow.Checked && F.StrToDecimal(_array[7].ToString()) == 0)
                            {
                                bPd1 = false;
                            }

                            if (chkSqis0NoShow.Checked && F.StrToDecimal(_array[1].ToString()) == 0)
                            {
                                bPd1 = false;
                            }

                            if (chkRkis0NoShow.Checked && F.StrToDecimal(_array[3].ToString()) == 0)
                            {
                                bPd1 = false;
                            }

                            if (chkCkis0NoShow.Checked && F.StrToDecimal(_array[5].ToString()) == 0)
                            {
                                bPd1 = false;
                            }
                        }

                        // chkAll0 applies in both modes and hides the row only when all four
                        // quantity figures (indices 1, 3, 5, 7) are zero. For example, quantities
                        // 0, 0, 2, 0 still show because index 5 is 2. Amounts are not checked, so
                        // zero quantities with nonzero amounts are still hidden.
                        if (bPd1 && chkAll0.Checked)
                        {
                            if (F.StrToDecimal(_array[1].ToString()) == 0 && F.StrToDecimal(_array[3].ToString()) == 0 && F.StrToDecimal(_array[5].ToString()) == 0 && F.StrToDecimal(_array[7].ToString()) == 0)
                            {
                                bPd2 = true;
                            }
                        }

                        // Cells are added in grid column order: bm, pm, gg, lb, dw, the eight
                        // figures, bz, zdy1, zdy2, zdy3 and s20, eighteen in all. The total row
                        // later writes to columns 5 to 12 on the strength of this order.
                        if (bPd1 && !bPd2)
                        {
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["bm"].ToString();
                            // The first cell shows bm but carries the tb_01 id in its Tag.
                            cell.Tag = hpid;
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["pm"].ToString();
                            // The pm cell turns orange with a "has picture" (有图片) tooltip when the
                            // picture file exists, and black with "no picture" (无图片) otherwise.
                            // When F.picNameUseHpid is not 1 the file name is the row's s20 value
                            // as stored; when it is 1 the name is bm plus .jpg.
                            if (F.picNameUseHpid != 1)
                            {
                                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                {
                                    // F.zbDir is joined to pic\ with no separator added, so it
                                    // must end with one; the same holds for dll.Pub.AppPath
                                    // wherever it is used this way.
                                    if (!File.Exists(string.Format("{0}pic\\{1}", F.zbDir, reader["s20"].ToString())))
                                    {
                                        cell.Style.ForeColor = System.Drawing.Color.Black;
                                        cell.ToolTipText = "无图片";
                                    }
                                    else
                                    {
                                        cell.Style.ForeColor = System.Drawing.Color.Orange;
                                        cell.ToolTipText = "有图片";
                                    }
                                }
                                else
                                {
                                    if (!File.Exists(string.Format("{0}pic\\{1}", dll.Pub.AppPath, reader["s20"].ToString())))
                                    {
                                        cell.Style.ForeColor = System.Drawing.Color.Black;
                                        cell.ToolTipText = "无图片";
                                    }
                                    else
                                    {
                                        cell.Style.ForeColor = System.Drawing.Color.Orange;
                                        cell.ToolTipText = "有图片";
                                    }
                                }
                            }
                            else
                            {
                                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                {
                                    if (!File.Exists(string.Format("{0}pic\\{1}.jpg", F.zbDir, reader["bm"].ToString())))
                                    {
                                        cell.Style.ForeColor = System.Drawing.Color.Black;
                                        cell.ToolTipText = "无图片";
                                    }
                                    else
                                    {
                                        cell.Style.ForeColor = System.Drawing.Color.Orange;
                                        cell.ToolTipText = "有图片";
                                    }
                                }
                                else
                                {
                                    if (!File.Exists(string.Format("{0}pic\\{1}.jpg", dll.Pub.AppPath, reader["bm"].ToString())))
                                    {
                                        cell.Style.ForeColor = System.Drawing.Color.Black;
                                        cell.ToolTipText = "无图片";
                                    }
                                    else
                                    {
                                        cell.Style.ForeColor = System.Drawing.Color.Orange;
                                        cell.ToolTipText = "有图片";
                                    }
                                }
                            }

                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["gg"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["lb"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["dw"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            // Each figure goes through F.StrToDecimal and is formatted with
                            // dll.Pub.XswFmtStr_Sl for quantities (odd indices) or XswFmtStr_Je
                            // for amounts (even indices). The same value is added to its running
                            // total.
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(_array[1].ToString()));
                            row.Cells.Add(cell);
                            jc_sl1 += F.StrToDecimal(_array[1].ToString());

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(_array[2].ToString()));
                            row.Cells.Add(cell);
                            jc_je1 += F.StrToDecimal(_array[2].ToString());

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(_array[3].ToString()));
                            row.Cells.Add(cell);
                            yfh_sl1 += F.StrToDecimal(_array[3].ToString());

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(_array[4].ToString()));
                            row.Cells.Add(cell);
                            yfh_je1 += F.StrToDecimal(_array[4].ToString());

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(_array[5].ToString()));
                            row.Cells.Add(cell);
                            ghch_sl1 += F.StrToDecimal(_array[5].ToString());

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(_array[6].ToString()));
                            row.Cells.Add(cell);
                            ghch_je1 += F.StrToDecimal(_array[6].ToString());

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(_array[7].ToString()));
                            row.Cells.Add(cell);
                            fh_sl1 += F.StrToDecimal(_array[7].ToString());

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(_array[8].ToString()));
                            row.Cells.Add(cell);
                            fh_je1 += F.StrToDecimal(_array[8].ToString());

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["bz"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["zdy1"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["zdy2"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["zdy3"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            // The raw s20 value is kept as the last cell.
                            cell.Value = reader["s20"].ToString();
                            row.Cells.Add(cell);

                            Dgv.Rows.Add(row);
                            index++;
                        }
                        #endregion 查询excel
                    }
                    reader.Close();
                }
            }
            else
            {
                // sqlAL collects the statements handed to dbSub.ExeSqlNonQuery; one is added
                // below.
                ArrayList sqlAL = new ArrayList();
                string sql = "";

                #region 声明变量

                // hpid is set per row; in this branch it is used only for the first cell's Tag.
                int index = 0;
                string hpid = string.Empty;
                #endregion 声明变量

                #region 统计进销存
                {
                    // Here sql is not a query to run. It is a complete SQL string literal, with
                    // its quote marks, passed as the last argument of pro_jcchz, so every quote
                    // inside it is written doubled.
                    if (chk_noJc.Checked)
                    {
                        // "ByyyyMMdd" yields "B" plus eight digits, because B is not a .NET date
                        // format specifier and is copied as it stands. This gives the same
                        // nine-character prefix comparison on left(tb_05b.st,9), here with i99=0
                        // also required on tb_05b.
                        sql = string.Format("'select distinct tb_01.id as hpid from tb_05b,tb_01 where tb_01.id=tb_05b.i02 and tb_05b.i05=1 and tb_05b.i99=0 and tb_05b.s01<>''-1'' and left(tb_05b.st,9)>=''{0}'' and left(tb_05b.st,9)<=''{1}'''", dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd"));
                    }
                    else
                    {
                        sql = "'select distinct tb_01.id as hpid from tb_01 where tb_01.i99=0'";
                    }

                    if (lkgj.Text == "【高级模式】↓")
                    {
                        if (!string.IsNullOrEmpty(cmbSearch.Text))
                        {
                            // Each clause first drops the literal's closing quote and then appends
                            // text that ends with a new one, so sql stays one literal; e.g.
                            // '...i99=0' becomes '...i99=0 AND (TB_01.S02 =''x'')'.
                            sql = sql.Substring(0, sql.Length - 1);
                            // Quotes in user text are doubled twice, once for the outer literal
                            // and once for the statement the procedure runs. For example, it's
                            // becomes it''''s here, reads as it''s inside the literal, and reaches
                            // the inner query as it's.
                            sql += string.Format(" and (tb_01.s01 like ''%{0}%'' or tb_01.s02 like ''%{0}%'' or tb_01.s03 like ''%{0}%'' or tb_01.s04 like ''%{0}%'' or tb_01.s05 like ''%{0}%'' or tb_01.s09 like ''%{0}%'' or tb_01.s11 like ''%{0}%'' or tb_01.s12 like ''%{0}%'' or tb_01.s13 like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(cmbSearch.Text)));
                        }
                    }
                    else
                    {
                        #region 普通查询
                        // The per-field rules match the Access branch: both value and operator are
                        // needed, an unknown operator adds nothing, and the two custom fields are
                        // trimmed and default to contains.
                        if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                        {
                            switch (gxfpm.Text)
                            {
                                case "等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S02 =''{0}'')'", EscapeSqlText(EscapeSqlText(txtpm.Text)));
                                    break;

                                case "不等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S02 <>''{0}'')'", EscapeSqlText(EscapeSqlText(txtpm.Text)));
                                    break;

                                case "包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S02 like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txtpm.Text)));
                                    break;

                                case "不包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S02 not like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txtpm.Text)));
                                    break;
                            }
                        }
                        if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                        {
                            switch (gxfbm.Text)
                            {
                                case "等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S01 =''{0}'')'", EscapeSqlText(EscapeSqlText(txtbm.Text)));
                                    break;

                                case "不等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S01 <>''{0}'')'", EscapeSqlText(EscapeSqlText(txtbm.Text)));
                                    break;

                                case "包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S01 like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txtbm.Text)));
                                    break;

                                case "不包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S01 not like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txtbm.Text)));
                                    break;
                            }
                        }
                        if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                        {
                            switch (gxflb.Text)
                            {
                                case "等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S04 =''{0}'')'", EscapeSqlText(EscapeSqlText(cmblb.Text)));
                                    break;

                                case "不等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S04 <>''{0}'')'", EscapeSqlText(EscapeSqlText(cmblb.Text)));
                                    break;

                                case "包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S04 like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(cmblb.Text)));
                                    break;

                                case "不包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S04 not like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(cmblb.Text)));
                                    break;
                            }
                        }
                        if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                        {
                            switch (gxfgg.Text)
                            {
                                case "等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S03 =''{0}'')'", EscapeSqlText(EscapeSqlText(txtgg.Text)));
                                    break;

                                case "不等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S03 <>''{0}'')'", EscapeSqlText(EscapeSqlText(txtgg.Text)));
                                    break;

                                case "包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S03 like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txtgg.Text)));
                                    break;

                                case "不包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S03 not like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txtgg.Text)));
                                    break;
                            }
                        }

                        if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                        {
                            switch (gxfhpbz.Text)
                            {
                                case "等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S09 =''{0}'')'", EscapeSqlText(EscapeSqlText(txthpbz.Text)));
                                    break;

                                case "不等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S09 <>''{0}'')'", EscapeSqlText(EscapeSqlText(txthpbz.Text)));
                                    break;

                                case "包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S09 like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txthpbz.Text)));
                                    break;

                                case "不包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" AND (TB_01.S09 not like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txthpbz.Text)));
                                    break;
                            }
                        }

                        if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                        {
                            switch (gxfzdy2.SelectedItem.ToString())
                            {
                                case "包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" and (tb_01.s12 like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txtzdy2cz.Text.Trim())));
                                    break;

                                case "不包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" and (tb_01.s12 not like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txtzdy2cz.Text.Trim())));
                                    break;

                                case "等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" and (tb_01.s12 = ''{0}'')'", EscapeSqlText(EscapeSqlText(txtzdy2cz.Text.Trim())));
                                    break;

                                case "不等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" and (tb_01.s12 <> ''{0}'')'", EscapeSqlText(EscapeSqlText(txtzdy2cz.Text.Trim())));
                                    break;

                                default:
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" and (tb_01.s12 like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txtzdy2cz.Text.Trim())));
                                    break;
                            }
                        }
                        if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                        {
                            switch (gxfzdy3.SelectedItem.ToString())
                            {
                                case "包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" and (tb_01.s13 like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txtzdy3cz.Text.Trim())));
                                    break;

                                case "不包含":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" and (tb_01.s13 not like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txtzdy3cz.Text.Trim())));
                                    break;

                                case "等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" and (tb_01.s13 = ''{0}'')'", EscapeSqlText(EscapeSqlText(txtzdy3cz.Text.Trim())));
                                    break;

                                case "不等于":
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" and (tb_01.s13 <> ''{0}'')'", EscapeSqlText(EscapeSqlText(txtzdy3cz.Text.Trim())));
                                    break;

                                default:
                                    sql = sql.Substring(0, sql.Length - 1);
                                    sql += string.Format(" and (tb_01.s13 like ''%{0}%'')'", EscapeSqlText(EscapeSqlText(txtzdy3cz.Text.Trim())));
                                    break;
                            }
                        }
                        #endregion 普通查询
                    }

                    if (chk_noJc.Checked)
                    {
                        // pro_jcchz receives the mode flag (1 with chk_noJc, 0 without), both date
                        // bounds in the B-prefixed form, dll.Pub.XswSl and dll.Pub.XswJe, and the
                        // quoted id selection as {4}.
                        sqlAL.Add(string.Format("pro_jcchz 1,{0},{1},{2},{3},{4}", dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd"), dll.Pub.XswSl, dll.Pub.XswJe, sql, dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd")));
                    }
                    else
                    {
                        sqlAL.Add(string.Format("pro_jcchz 0,{0},{1},{2},{3},{4}", dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd"), dll.Pub.XswSl, dll.Pub.XswJe, sql));
                    }
                    // Anything other than 1 stops the handler at this point, after the panel,
                    // caption and cursor are put back. The grid-filling steps below then do not run.
                    if (dbSub.ExeSqlNonQuery(sqlAL) != 1)
                    {
                        gp.Enabled = true;
                        btSearch.Text = btSearch.Tag.ToString();
                        Text = sOldText;
                        Cursor = System.Windows.Forms.Cursors.Default;
                        Cursor.Position = new Point(iPoint[0], iPoint[1]);
                        return;
                    }
                }
                #endregion 统计进销存

                #region 查询商品信息
                // This query sees only what the procedure left in tmpTb_jcchz, so the procedure
                // call above must succeed first; goods with no tmpTb_jcchz row of the same id do
                // not appear.
                index = 0;
                // d01 to d08 come from tmpTb_jcchz and take the places of the eight '|'-separated
                // figures used in the Access branch.
                sql = string.Format(@"select tb_01.id,tb_01.s01 as bm, tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s04 as lb,tb_01.s05 as dw,tb_01.s09 as bz,tb_01.s11 as zdy1,tb_01.s12 as zdy2,tb_01.s13 as zdy3,tb_01.s20 as s20,tmpTb_jcchz.d01 as d01,tmpTb_jcchz.d02 as d02,tmpTb_jcchz.d03 as d03,tmpTb_jcchz.d04 as d04,tmpTb_jcchz.d05 as d05,tmpTb_jcchz.d06 as d06,tmpTb_jcchz.d07 as d07,tmpTb_jcchz.d08 as d08 from tb_01,tmpTb_jcchz where tmpTb_jcchz.id=tb_01.id");

                // The grid is cleared only now, so an early return above leaves the previous
                // results in place.
                Dgv.Visible = false;
                Dgv.RowCount = 1;

                if (F.iHpOrder == 0)
                {
                    sql += string.Format(" order by s01,s02,s03");
                }
                else if (F.iHpOrder == 1)
                {
                    sql += string.Format(" order by s02,s01,s03");
                }
                else if (F.iHpOrder == 2)
                {
                    sql += string.Format(" order by s03,s02,s01");
                }
                else
                {
                    sql += string.Format(" order by s04,s02,s01");
                }

                // Rows are read only when the connection type is SqlServer; for any other
                // non-Access type the grid keeps just its single remaining row.
                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
                {
                    SqlDataReader reader = dbSub.GetSqlReader(sql);
                    while (reader.Read())
                    {
                        bool bPd1 = true;//是否显示
                        bool bPd2 = false;//是否显示0行
                        hpid = reader["id"].ToString();
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewTextBoxCell cell = null;

                        // The eight figures are read once per row into named locals in d01 to d08
                        // order, then reused for the checks, the cells and the totals.
                        decimal SqSl = F.StrToDecimal(reader["d01"]);
                        decimal SqJe = F.StrToDecimal(reader["d02"]);
                        decimal JcSl = F.StrToDecimal(reader["d03"]);
                        decimal JcJe = F.StrToDecimal(reader["d04"]);
                        decimal RkSl = F.StrToDecimal(reader["d05"]);
                        decimal RkJe = F.StrToDecimal(reader["d06"]);
                        decimal CkSl = F.StrToDecimal(reader["d07"]);
                        decimal CkJe = F.StrToDecimal(reader["d08"]);

                        // In simple mode each checkbox hides the row when its figure is zero:
                        // chkQmis0NoShow tests CkSl (d07), chkSqis0NoShow tests SqSl (d01),
                        // chkRkis0NoShow tests JcSl (d03) and chkCkis0NoShow tests RkSl (d05).
                        if (lkgj.Text == "【简单模式】↑")
                        {
                            if (chkQmis0NoShow.Checked && CkSl == 0)
                            {
                                bPd1 = false;
                            }

                            if (chkSqis0NoShow.Checked && SqSl == 0)
                            {
                                bPd1 = false;
                            }

                            if (chkRkis0NoShow.Checked && JcSl == 0)
                            {
                                bPd1 = false;
                            }

                            if (chkCkis0NoShow.Checked && RkSl == 0)
                            {
                                bPd1 = false;
                            }
                        }

                        // This check runs even when bPd1 is already false, which changes nothing
                        // because the row shows only when both flags allow it; it hides the row
                        // when SqSl, JcSl, RkSl and CkSl are all zero.
                        if (chkAll0.Checked)
                        {
                            if (SqSl == 0 && JcSl == 0 && RkSl == 0 && CkSl == 0)
                            {
                                bPd2 = true;
                            }
                        }

                        // Same eighteen-cell order as the Access branch: SqSl through CkJe fill
                        // columns 5 to 12 and feed jc_sl1 through fh_je1 in that order.
                        if (bPd1 && !bPd2)
                        {
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["bm"].ToString();
                            cell.Tag = hpid;
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["pm"].ToString();
                            // In this branch pictures are looked up only under dll.Pub.AppPath,
                            // with the same s20 or bm.jpg naming rule.
                            if (F.picNameUseHpid != 1)
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}", dll.Pub.AppPath, reader["s20"].ToString())))
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}.jpg", dll.Pub.AppPath, reader["bm"].ToString())))
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }

                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["gg"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["lb"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["dw"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, SqSl);
                            row.Cells.Add(cell);
                            jc_sl1 += SqSl;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, SqJe);
                            row.Cells.Add(cell);
                            jc_je1 += SqJe;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, JcSl);
                            row.Cells.Add(cell);
                            yfh_sl1 += JcSl;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, JcJe);
                            row.Cells.Add(cell);
                            yfh_je1 += JcJe;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, RkSl);
                            row.Cells.Add(cell);
                            ghch_sl1 += RkSl;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, RkJe);
                            row.Cells.Add(cell);
                            ghch_je1 += RkJe;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, CkSl);
                            row.Cells.Add(cell);
                            fh_sl1 += CkSl;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, CkJe);
                            row.Cells.Add(cell);
                            fh_je1 += CkJe;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["bz"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["zdy1"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["zdy2"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["zdy3"].ToString();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["s20"].ToString();
                            row.Cells.Add(cell);

                            Dgv.Rows.Add(row);
                            index++;
                        }
                    }
                    reader.Close();
                }
                #endregion 查询商品信息
            }

            // More than one row means at least one data row was added besides the trailing row at
            // NewRowIndex. That trailing row then becomes the total row: 合计 (total) goes under
            // column 3 and the eight totals go in columns 5 to 12, with the column 6 total shown
            // in red.
            if (Dgv.Rows.Count > 1)
            {
                Dgv[3, Dgv.NewRowIndex].Value = "合计";
                Dgv[5, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, jc_sl1);
                Dgv[6, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, jc_je1);
                Dgv[6, Dgv.NewRowIndex].Style.ForeColor = System.Drawing.Color.Red;
                Dgv[7, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, yfh_sl1);
                Dgv[8, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, yfh_je1);
                Dgv[9, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, ghch_sl1);
                Dgv[10, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, ghch_je1);
                Dgv[11, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, fh_sl1);
                Dgv[12, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, fh_je1);
            }

            // The count label shows the rows minus the trailing one; e.g. with 4 goods rows plus
            // the total row, Rows.Count is 5 and the label reads 4.
            if (Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                Dgv.CurrentCell = Dgv.Rows[Dgv.NewRowIndex].Cells["bm"];
            }
            else
            {
                // With no results the label is cleared, and row 0's cells are blanked from column
                // 1 up to, but not including, the last column, so earlier totals disappear. Column
                // 0 and the last column keep their values.
                ztl_lbl1.Text = "";
                for (int j = 1; j < Dgv.Columns.Count - 1; j++)
                    Dgv.Rows[0].Cells[j].Value = "";
            }

            // These restore steps mirror the early-return path and also show the grid again. The
            // current cell ends on column 1 of the trailing row, which replaces the bm cell chosen
            // above when there were results.
            gp.Enabled = true;
            Dgv.CurrentCell = Dgv[1, Dgv.NewRowIndex];
            Dgv.Visible = true;
            btSearch.Text = btSearch.Tag.ToString();
            Text = sOldText;
            Cursor = System.Windows.Forms.Cursors.Default;
            Cursor.Position = new Point(iPoint[0], iPoint[1]);

            // Elapsed wall time since d1, shown in seconds with three decimals, e.g. half a second
            // reads 0.500.
            TimeSpan d2 = DateTime.Now - d1;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", d2.TotalSeconds.ToString("F3"));

            // Stopped before the log line reads Elapsed, so the logged milliseconds do not include
            // the logging itself.
            Runtime.Stop();

            // When bWriteLog is set, a separator line and the Runtime milliseconds labelled "old"
            // are passed to F.WriteLine, together with runtime.txt under dll.Pub.AppPath.
            if (bWriteLog)
            {
                F.WriteLine(string.Format("{0}runtime.txt", dll.Pub.AppPath), 1, string.Format("--------------------------------\r\n {0}：{1}", "old", Runtime.Elapsed.TotalMilliseconds), 0);
            }
        }
    }
}
