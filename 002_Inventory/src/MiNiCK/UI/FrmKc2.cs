/*
 * Fills the stock grid Dgv for a fuzzy search. SearchBak builds one SELECT over tb_01 from the
 * form's filter controls and reads it with an OleDb reader for Access or a SqlClient reader
 * otherwise. Each item read becomes one grid row per combination of its tb_05b custom-field values
 * whose current quantity is non-zero; F.GetHpDtSxKcsl_Now_ByDt looks that quantity up in a copy of
 * tb_05b loaded once. Conditions are appended in a fixed order: row limit, zero and range tests,
 * then either the keyword box or the per-field operators, then the i99/i05/i06 scope, and last an
 * ORDER BY chosen by F.iHpOrder. The button caption, mouse cursor and grid visibility are swapped
 * out at the start and put back only after the grid is filled, the totals are summed and the
 * elapsed time is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Collections;

using System.Data.OleDb;

using System.Data.SqlClient;

using Microsoft.VisualBasic.PowerPacks;

using dll;
using NPOI;
using NPOI.HSSF;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.POIFS;
using NPOI.POIFS.FileSystem;
using NPOI.Util;


namespace MiNiCK.UI
{
    public partial class FrmKc2 : Form
    {


        //模糊查询备份
        private void SearchBak()
        {
            // Runtime is reset and started here and stopped near the end. Its Elapsed value is
            // what ztl_runtime shows, so the figure covers query building, reading, row building
            // and totals.
            Runtime.Reset();
            Runtime.Start();

            // The pointer position is saved as an {X, Y} pair. The last lines of the method move
            // the pointer back there after the busy cursor is replaced by Cursors.Default.
            int[] iLocMouseOld = { Cursor.Position.X, Cursor.Position.Y };
            // Image.FromFile throws if the file named by F.sMousePic is missing or is not an
            // image, and that ends the search before any query runs. The bitmap becomes the busy
            // cursor with its hot spot at the top-left corner (0, 0), and the pointer jumps to the
            // fixed coordinates held in F.iMouseNew.
            Bitmap bit = (Bitmap)Image.FromFile(F.sMousePic);
            this.Cursor = F.SetCursor(bit, new Point(0, 0));
            Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);

            // The caption is kept in bak and replaced by a busy message (执行中,请稍等!, meaning please
            // wait). It is restored only after the grid has been filled and summed.
            String bak = btSearch.Text;
            btSearch.Text = "执行中,请稍等!";

            // strSql grows by appending clauses that each begin with a space and AND, so every new
            // piece must follow that form. The ORDER BY has to be the last thing added.
            string strSql = "";
            // When no row limit has been chosen yet, a default index is selected: index 0 for the
            // SoftVersion.pack edition and index 1 for any other. The selected item's text feeds
            // the TOP clause below, so every item in that list must be an integer string, because
            // Convert.ToInt32 throws FormatException on any other text.
            if (cmbRowCount.SelectedIndex == -1)
            {
                if (Pub.SoftType != SoftVersion.pack)
                {
                    cmbRowCount.SelectedIndex = 1;
                }
                else
                {
                    cmbRowCount.SelectedIndex = 0;
                }
            }
            // Both variants select the same twenty columns. id comes first so that it can be read
            // later by ordinal 0, and the aliases (bm, pm, kcsl and so on) are the names the
            // row-reading code asks for. id<>-1 always leaves out the row with id -1, and the
            // checked box also adds d04<>0.
            if (chk_is0.Checked)
            {
                // With 500 as the selected row count the query starts "select top 500 id,...", so
                // at most 500 items are read. Each item can still produce zero, one or many grid
                // rows.
                strSql = string.Format("select top {0} id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3,d11 as szz1,d12 as szz2,s20 from tb_01 where id<>-1 and d04<>0",
                                Convert.ToInt32(cmbRowCount.Text));
            }
            else
            {
                // Without the box, items whose tb_01 d04 is zero remain in the result.
                // Combinations whose looked-up quantity is zero are still dropped later, when rows
                // are built.
                strSql = string.Format("select top {0} id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3,d11 as szz1,d12 as szz2,s20 from tb_01 where id<>-1",
                                Convert.ToInt32(cmbRowCount.Text));
            }
            // Stock range filter. Value 1 keeps d04 > d07 and d04 < d08, 2 keeps d04 < d07, 3 keeps
            // d04 > d08, and 4 keeps d04 < d07 or d04 > d08. Any other value adds no condition.
            if (Tjfw == 1) //全超欠
            {
                strSql += " AND (d04 > d07 and d04 < d08)";
            }
            else if (Tjfw == 2)//欠量
            {
                strSql += " AND (d04 < d07)";
            }
            else if (Tjfw == 3) //超量
            {
                strSql += " AND (d04 > d08)";
            }
            else if (Tjfw == 4) //预警
            {
                strSql += " AND (d04 < d07 or d04 > d08)";
            }


            // The keyword branch runs only while lkgj shows exactly 【高级模式】↓, and any other label
            // text sends control to the per-field branch. The custom-field filters on s11, s12 and
            // s13 appear in both branches. The operator filters on S01–S05, S09, d04–d06, D09 and
            // D10 apply only in the else branch.
            if (lkgj.Text == "【高级模式】↓")
            {
                // The prompt text 请输入货品编码/品名/规格等 is treated like an empty box, so a search box the
                // user has not touched does not filter on the prompt itself.
                if (!string.IsNullOrEmpty(cmbSearch.Text) && cmbSearch.Text != "请输入货品编码/品名/规格等")
                {
                    // {0} is dll.Pub.likeStr placed on both sides of the keyword, and {1} is the
                    // keyword with each single quote doubled, so ab'c becomes ab''c inside the
                    // literal. The eleven LIKE tests are joined by OR within one pair of brackets,
                    // so an item matches when any one of those columns contains the keyword; the
                    // group as a whole is ANDed with the earlier conditions.
                    strSql += string.Format(" and (s01 like '{0}{1}{0}' or s02 like '{0}{1}{0}' or s03 like '{0}{1}{0}' or s04 like '{0}{1}{0}' or s05 like '{0}{1}{0}' or s09 like '{0}{1}{0}' or s11 like '{0}{1}{0}' or s12 like '{0}{1}{0}' or s13 like '{0}{1}{0}' or d11 like '{0}{1}{0}' or d12 like '{0}{1}{0}')", dll.Pub.likeStr, cmbSearch.Text.Replace("'", "''"));
                }
                // This filter is added only when the trimmed text of txtzdy1cz is non-empty.
                // gxfzdy1's selected item picks the operator: 包含 contains, 不包含 does not contain,
                // 等于 equals and 不等于 does not equal. Any other item falls back to contains. The
                // value is trimmed and its single quotes are doubled before it is formatted in.
                if (!string.IsNullOrEmpty(txtzdy1cz.Text.Trim()))
                {
                    switch (gxfzdy1.SelectedItem.ToString())
                    {
                        case "包含":
                            // Example: value A1 with operator 包含 appends " and (s11 like '%A1%')".
                            // With 等于 it appends " and (s11 = 'A1')", an exact match that does not
                            // use wildcards.
                            strSql += string.Format(" and (s11 like '%{0}%')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不包含"://NOT LIKE
                            strSql += string.Format(" and (s11 not like '%{0}%')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "等于": //=
                            strSql += string.Format(" and (s11 = '{0}')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不等于": //<>
                            strSql += string.Format(" and (s11 <> '{0}')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                        default: //包含
                            strSql += string.Format(" and (s11 like '%{0}%')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                    }

                }
                // Same four-operator pattern on column s12, driven by txtzdy2cz and gxfzdy2. The
                // three custom-field blocks are independent, and every one that has a value is
                // ANDed into the query.
                if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                {
                    switch (gxfzdy2.SelectedItem.ToString())
                    {
                        case "包含":
                            strSql += string.Format(" and (s12 like '%{0}%')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不包含"://NOT LIKE
                            strSql += string.Format(" and (s12 not like '%{0}%')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "等于": //=
                            strSql += string.Format(" and (s12 = '{0}')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不等于": //<>
                            strSql += string.Format(" and (s12 <> '{0}')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                        default: //包含
                            strSql += string.Format(" and (s12 like '%{0}%')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                    }

                }
                // Same pattern on column s13, driven by txtzdy3cz and gxfzdy3, with contains again
                // as the fallback for an operator outside the four known ones.
                if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                {
                    switch (gxfzdy3.SelectedItem.ToString())
                    {
                        case "包含":
                            strSql += string.Format(" and (s13 like '%{0}%')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不包含"://NOT LIKE
                            strSql += string.Format(" and (s13 not like '%{0}%')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "等于": //=
                            strSql += string.Format(" and (s13 = '{0}')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不等于": //<>
                            strSql += string.Format(" and (s13 <> '{0}')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                        default: //包含
                            strSql += string.Format(" and (s13 like '%{0}%')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                    }

                }
            }
            else
            {
                // Per-field branch. The same three custom-field filters are repeated here so that
                // they apply whichever text the label shows. The keyword box cmbSearch is not read
                // anywhere in this branch.
                if (!string.IsNullOrEmpty(txtzdy1cz.Text.Trim()))
                {
                    switch (gxfzdy1.SelectedItem.ToString())
                    {
                        case "包含":
                            strSql += string.Format(" and (s11 like '%{0}%')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不包含"://NOT LIKE
                            strSql += string.Format(" and (s11 not like '%{0}%')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "等于": //=
                            strSql += string.Format(" and (s11 = '{0}')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不等于": //<>
                            strSql += string.Format(" and (s11 <> '{0}')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                        default: //包含
                            strSql += string.Format(" and (s11 like '%{0}%')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                    }

                }
                if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                {
                    switch (gxfzdy2.SelectedItem.ToString())
                    {
                        case "包含":
                            strSql += string.Format(" and (s12 like '%{0}%')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不包含"://NOT LIKE
                            strSql += string.Format(" and (s12 not like '%{0}%')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "等于": //=
                            strSql += string.Format(" and (s12 = '{0}')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不等于": //<>
                            strSql += string.Format(" and (s12 <> '{0}')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                        default: //包含
                            strSql += string.Format(" and (s12 like '%{0}%')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                    }

                }
                if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                {
                    switch (gxfzdy3.SelectedItem.ToString())
                    {
                        case "包含":
                            strSql += string.Format(" and (s13 like '%{0}%')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不包含"://NOT LIKE
                            strSql += string.Format(" and (s13 not like '%{0}%')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "等于": //=
                            strSql += string.Format(" and (s13 = '{0}')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不等于": //<>
                            strSql += string.Format(" and (s13 <> '{0}')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                        default: //包含
                            strSql += string.Format(" and (s13 like '%{0}%')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                    }

                }
                // Each text-field filter needs both a value and an operator. Unlike the
                // custom-field blocks, the value is not trimmed, and an operator text outside the
                // four known ones adds no condition at all instead of defaulting to contains.
                if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                {
                    switch (gxfpm.Text)
                    {
                        case "等于":
                            // Example: value ab with 等于 appends " AND (S02 ='ab')". With 不包含 it
                            // appends " AND (S02 not like '%ab%')", which leaves out every item
                            // whose S02 has ab anywhere in it.
                            strSql += string.Format(" AND (S02 ='{0}')", txtpm.Text.Replace("'", "''"));
                            break;
                        case "不等于":
                            strSql += string.Format(" AND (S02 <>'{0}')", txtpm.Text.Replace("'", "''"));
                            break;
                        case "包含":
                            strSql += string.Format(" AND (S02 like '%{0}%')", txtpm.Text.Replace("'", "''"));
                            break;
                        case "不包含":
                            strSql += string.Format(" AND (S02 not like '%{0}%')", txtpm.Text.Replace("'", "''"));
                            break;
                    }
                }
                // Same four-operator pattern on S01, taking its value from txtbm and its operator
                // from gxfbm.
                if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                {
                    switch (gxfbm.Text)
                    {
                        case "等于":
                            strSql += string.Format(" AND (S01 ='{0}')", txtbm.Text.Replace("'", "''"));
                            break;
                        case "不等于":
                            strSql += string.Format(" AND (S01 <>'{0}')", txtbm.Text.Replace("'", "''"));
                            break;
                        case "包含":
                            strSql += string.Format(" AND (S01 like '%{0}%')", txtbm.Text.Replace("'", "''"));
                            break;
                        case "不包含":
                            strSql += string.Format(" AND (S01 not like '%{0}%')", txtbm.Text.Replace("'", "''"));
                            break;
                    }
                }
                // S05 is filtered on cmbdw's Text rather than its selected item, so a value typed
                // into the combo works as well as one picked from its list.
                if (!string.IsNullOrEmpty(cmbdw.Text) && !string.IsNullOrEmpty(gxfdw.Text))
                {
                    switch (gxfdw.Text)
                    {
                        case "等于":
                            strSql += string.Format(" AND (S05 ='{0}')", cmbdw.Text.Replace("'", "''"));
                            break;
                        case "不等于":
                            strSql += string.Format(" AND (S05 <>'{0}')", cmbdw.Text.Replace("'", "''"));
                            break;
                        case "包含":
                            strSql += string.Format(" AND (S05 like '%{0}%')", cmbdw.Text.Replace("'", "''"));
                            break;
                        case "不包含":
                            strSql += string.Format(" AND (S05 not like '%{0}%')", cmbdw.Text.Replace("'", "''"));
                            break;
                    }
                }
                // S04 is filtered on cmblb's Text with gxflb's operator, following the same rules
                // as the other text-field filters.
                if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                {
                    switch (gxflb.Text)
                    {
                        case "等于":
                            strSql += string.Format(" AND (S04 ='{0}')", cmblb.Text.Replace("'", "''"));
                            break;
                        case "不等于":
                            strSql += string.Format(" AND (S04 <>'{0}')", cmblb.Text.Replace("'", "''"));
                            break;
                        case "包含":
                            strSql += string.Format(" AND (S04 like '%{0}%')", cmblb.Text.Replace("'", "''"));
                            break;
                        case "不包含":
                            strSql += string.Format(" AND (S04 not like '%{0}%')", cmblb.Text.Replace("'", "''"));
                            break;
                    }
                }
                // S03 is filtered on txtgg with gxfgg's operator. The value is used untrimmed, so
                // leading or trailing spaces become part of the match.
                if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                {
                    switch (gxfgg.Text)
                    {
                        case "等于":
                            strSql += string.Format(" AND (S03 ='{0}')", txtgg.Text.Replace("'", "''"));
                            break;
                        case "不等于":
                            strSql += string.Format(" AND (S03 <>'{0}')", txtgg.Text.Replace("'", "''"));
                            break;
                        case "包含":
                            strSql += string.Format(" AND (S03 like '%{0}%')", txtgg.Text.Replace("'", "''"));
                            break;
                        case "不包含":
                            strSql += string.Format(" AND (S03 not like '%{0}%')", txtgg.Text.Replace("'", "''"));
                            break;
                    }
                }
                // S09 is filtered on txthpbz with gxfhpbz's operator, using the same four
                // operators.
                if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                {
                    switch (gxfhpbz.Text)
                    {
                        case "等于":
                            strSql += string.Format(" AND (S09 ='{0}')", txthpbz.Text.Replace("'", "''"));
                            break;
                        case "不等于":
                            strSql += string.Format(" AND (S09 <>'{0}')", txthpbz.Text.Replace("'", "''"));
                            break;
                        case "包含":
                            strSql += string.Format(" AND (S09 like '%{0}%')", txthpbz.Text.Replace("'", "''"));
                            break;
                        case "不包含":
                            strSql += string.Format(" AND (S09 not like '%{0}%')", txthpbz.Text.Replace("'", "''"));
                            break;
                    }
                }
                // Numeric filters also need IsNumber to accept the text, so text it rejects drops
                // the condition without reaching SQL. Their operators are 等于, 不等于, 大于 (greater
                // than) and 小于 (less than), with no contains. The value passes through
                // F.StrToDecimal and is written into the SQL without quotes.
                if (!string.IsNullOrEmpty(txtkcsl.Text) && !string.IsNullOrEmpty(gxfkcsl.Text) && IsNumber(txtkcsl.Text))
                {
                    switch (gxfkcsl.Text)
                    {
                        case "等于":
                            // Example: text 10 with 大于 gives " AND (d04 > " followed by the
                            // converted number and a closing bracket. These tests compare tb_01's
                            // d04, not the per-combination quantities computed later.
                            strSql += string.Format(" AND (d04 ={0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                        case "不等于":
                            strSql += string.Format(" AND (d04 <>{0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                        case "大于":
                            strSql += string.Format(" AND (d04 > {0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                        case "小于":
                            strSql += string.Format(" AND (d04 < {0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                    }
                }
                // Same numeric pattern on d05, with the value from txtcbdj and the operator from
                // gxfcbdj.
                if (!string.IsNullOrEmpty(txtcbdj.Text) && !string.IsNullOrEmpty(gxfcbdj.Text) && IsNumber(txtcbdj.Text))
                {
                    switch (gxfcbdj.Text)
                    {
                        case "等于":
                            strSql += string.Format(" AND (d05 ={0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                        case "不等于":
                            strSql += string.Format(" AND (d05 <>{0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                        case "大于":
                            strSql += string.Format(" AND (d05 > {0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                        case "小于":
                            strSql += string.Format(" AND (d05 < {0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                    }
                }
                // Same numeric pattern on d06, with the value from txtcbje and the operator from
                // gxfcbje.
                if (!string.IsNullOrEmpty(txtcbje.Text) && !string.IsNullOrEmpty(gxfcbje.Text) && IsNumber(txtcbje.Text))
                {
                    switch (gxfcbje.Text)
                    {
                        case "等于":
                            strSql += string.Format(" AND (d06 ={0})", F.StrToDecimal(txtcbje.Text));
                            break;
                        case "不等于":
                            strSql += string.Format(" AND (d06 <>{0})", F.StrToDecimal(txtcbje.Text));
                            break;
                        case "大于":
                            strSql += string.Format(" AND (d06 > {0})", F.StrToDecimal(txtcbje.Text));
                            break;
                        case "小于":
                            strSql += string.Format(" AND (d06 < {0})", F.StrToDecimal(txtcbje.Text));
                            break;
                    }
                }
                // Same numeric pattern on D09, with the value from txtzjrkj and the operator from
                // gxfzjrkj.
                if (!string.IsNullOrEmpty(txtzjrkj.Text) && !string.IsNullOrEmpty(gxfzjrkj.Text) && IsNumber(txtzjrkj.Text))
                {
                    switch (gxfzjrkj.Text)
                    {
                        case "等于":
                            strSql += string.Format(" AND (D09 ={0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                        case "不等于":
                            strSql += string.Format(" AND (D09 <>{0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                        case "大于":
                            strSql += string.Format(" AND (D09 > {0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                        case "小于":
                            strSql += string.Format(" AND (D09 < {0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                    }
                }
                // Same numeric pattern on D10, with the value from txtzjckj and the operator from
                // gxfzjckj. This is the last filter in the per-field branch.
                if (!string.IsNullOrEmpty(txtzjckj.Text) && !string.IsNullOrEmpty(gxfzjckj.Text) && IsNumber(txtzjckj.Text))
                {
                    switch (gxfzjckj.Text)
                    {
                        case "等于":
                            strSql += string.Format(" AND (D10 ={0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                        case "不等于":
                            strSql += string.Format(" AND (D10 <>{0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                        case "大于":
                            strSql += string.Format(" AND (D10 > {0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                        case "小于":
                            strSql += string.Format(" AND (D10 < {0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                    }
                }
            }

            // The scope combo applies in both modes. When its trimmed text is empty or matches
            // none of the six cases, no i99 test is added, and items with i99=0 and i99=1 can both
            // be returned.
            if (!string.IsNullOrEmpty(cmbtjfw.Text.Trim()))
            {
                switch (cmbtjfw.Text.Trim())
                {
                    // 全部 (all) still keeps only i99=0 rows. The BOM options test i05=1 or i05<>1,
                    // and the 工序表 (process table) options test i06=1 or i06<>1, each ANDed with
                    // i99=0.
                    case "全部":
                        strSql += " and i99=0";
                        break;
                    case "有BOM表的":
                        strSql += " and (i05=1) and i99=0";
                        break;
                    case "无BOM表的":
                        strSql += " and (i05<>1) and i99=0";
                        break;
                    case "有工序表的":
                        strSql += " and (i06=1) and i99=0";
                        break;
                    case "无工序表的":
                        strSql += " and (i06<>1) and i99=0";
                        break;
                    // 已停用的 (stopped) is the only choice that selects i99=1, and it adds no i05 or
                    // i06 test.
                    case "已停用的":
                        strSql += " and i99=1";
                        break;
                }
            }
            // F.iHpOrder picks the sort keys. 0 sorts by s01, s02, s03; 1 by s02 first; 2 by s03
            // first; any other value by s04, s02, s01. TOP keeps the first N rows in this order,
            // so the sort also decides which items survive the row limit.
            if (F.iHpOrder == 0)
            {
                strSql += " order by s01,s02,s03";
            }
            else if (F.iHpOrder == 1)
            {
                strSql += " order by s02,s01,s03";
            }
            else if (F.iHpOrder == 2)
            {
                strSql += " order by s03,s02,s01";
            }
            else
            {
                strSql += " order by s04,s02,s01";
            }

            // The grid stays hidden while rows are added one at a time and is shown again after
            // the totals and current cell are set. RowCount = 1 discards the rows from an earlier
            // search and leaves a single row, which the status count later leaves out.
            Dgv.Visible = false;
            Dgv.RowCount = 1;
            DataGridViewRow dgvr;
            DataGridViewCell dgvc;

            int iRowCount = 0;

            // All of tb_05b is read into dtHpSxKcSl once, before the main query. The same table is
            // then passed to every F.GetHpDtSxKcsl_Now_ByDt call below rather than being reloaded
            // for each item or combination.
            DataTable dtHpSxKcSl = dbSub.GetDt("select * from tb_05b");

            // The Access and non-Access paths differ only in the reader type: an OleDbDataReader
            // from GetOleDbReader or a SqlDataReader from GetSqlReader. The row-building code
            // inside them is the same, so a change to cells, formulas or filters must be made in
            // both paths.
            if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {

                // Each Read moves to the next tb_01 item in the order set above. The reader stays
                // open while the per-item tb_05b lists are fetched and is closed after the loop.
                OleDbDataReader dr = dbSub.GetOleDbReader(strSql); ;
                while (dr.Read())
                {
                    // The per-item locals are reset on every item. szz1 and szz2 start as the text
                    // 0, so a null or empty database value shows as 0 in the grid.
                    String strBm = "";
                    String strPm = "";
                    String strGg = "";
                    String strLb = "";
                    String strDw = "";
                    String strZdy1 = "";
                    String strZdy2 = "";
                    String strZdy3 = "";
                    String strBz = "";
                    String strPicname = "";
                    String szz1 = "0";
                    String szz2 = "0";
                    int i01 = -1;

                    // i01 is read by ordinal 0, which is id because id comes first in the SELECT.
                    // The other fields are read by alias, and ToString turns a DBNull into an
                    // empty string, so null text columns become empty cells.
                    strBm = dr["bm"].ToString();
                    i01 = dr.GetInt32(0);
                    strPm = dr["pm"].ToString();
                    strGg = dr["gg"].ToString();
                    strLb = dr["lb"].ToString();
                    strDw = dr["dw"].ToString();
                    // strZdy1–3 first hold tb_01's s11–s13. strZdy1 is overwritten in the loop
                    // before any row uses it. strZdy2 and strZdy3 keep these tb_01 values in the
                    // grid when F.iOpenHpPh2 or F.iOpenHpPh3 is not 1.
                    strZdy1 = dr["zdy1"].ToString();
                    strZdy2 = dr["zdy2"].ToString();
                    strZdy3 = dr["zdy3"].ToString();
                    strBz = dr["bz"].ToString();
                    // The s20 text serves twice: it is the picture file name when F.picNameUseHpid
                    // is not 1, and it is the last grid cell.
                    strPicname = dr["s20"].ToString();

                    decimal dZdkc = 0;
                    decimal dZgkc = 0;
                    decimal dKcsl = 0;
                    decimal dKcjj = 0;
                    decimal dKcje = 0;
                    decimal dZjrkj = 0;
                    decimal dZjckj = 0;

                    // dZdkc, dZgkc and dKcsl round to Pub.XswSl places, dKcjj, dZjrkj and dZjckj
                    // to Pub.XswDj, and dKcje to Pub.XswJe. AwayFromZero sends halves outward:
                    // with two places 2.345 becomes 2.35 and -2.345 becomes -2.35, where the
                    // default rounding would give 2.34.
                    dZdkc = Math.Round(F.StrToDecimal(dr["zdkc"]), Pub.XswSl, MidpointRounding.AwayFromZero);
                    dZgkc = Math.Round(F.StrToDecimal(dr["zgkc"]), Pub.XswSl, MidpointRounding.AwayFromZero);
                    // The rounded tb_01 quantity is replaced by each combination's quantity inside
                    // the loop before any row uses it. tb_01's d04 therefore matters only to the
                    // SQL filters.
                    dKcsl = Math.Round(F.StrToDecimal(dr["kcsl"]), Pub.XswSl, MidpointRounding.AwayFromZero);
                    dKcjj = Math.Round(F.StrToDecimal(dr["kcjj"]), Pub.XswDj, MidpointRounding.AwayFromZero);
                    dKcje = Math.Round(F.StrToDecimal(dr["kcje"]), Pub.XswJe, MidpointRounding.AwayFromZero);
                    dZjrkj = Math.Round(F.StrToDecimal(dr["zjrkj"]), Pub.XswDj, MidpointRounding.AwayFromZero);
                    dZjckj = Math.Round(F.StrToDecimal(dr["zjckj"]), Pub.XswDj, MidpointRounding.AwayFromZero);

                    // A value that is null or empty keeps the default 0. Any other text is copied
                    // as it stands, without rounding or formatting.
                    if (!string.IsNullOrEmpty(dr["szz1"].ToString()))
                    {
                        szz1 = dr["szz1"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dr["szz2"].ToString()))
                    {
                        szz2 = dr["szz2"].ToString();
                    }
                    // Each list holds the distinct s11, s12 or s13 values among this item's tb_05b
                    // rows (i02 equals the tb_01 id) that have i05=1 and either i09=1 or s01='-1'.
                    // Because the lists are fetched separately, the loops pair every value with
                    // every other, including pairs that no single row holds. These three queries
                    // run for every item, so 500 items cost 1500 extra queries.
                    ArrayList zdyc1lst = dbSub.GetStrLst(string.Format("select distinct s11 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", i01), 1);
                    ArrayList zdyc2lst = dbSub.GetStrLst(string.Format("select distinct s12 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", i01), 1);
                    ArrayList zdyc3lst = dbSub.GetStrLst(string.Format("select distinct s13 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", i01), 1);

                    // If zdyc1lst is empty, this item adds no rows at all, whatever its tb_01
                    // quantity. Example: 2 s11 values and 3 s12 values with level 3 off give 6
                    // quantity lookups and at most 6 rows for this item.
                    for (int zc1 = 0; zc1 < zdyc1lst.Count; zc1++)
                    {
                        strZdy1 = zdyc1lst[zc1].ToString();

                        // The s12 loop is nested only when F.iOpenHpPh2 is 1. Otherwise the else
                        // branch passes empty strings for s12 and s13, and F.iOpenHpPh3 is never
                        // consulted. With the flag on but zdyc2lst empty, this s11 value adds no
                        // row.
                        if (F.iOpenHpPh2 == 1)
                        {
                            for (int zc2 = 0; zc2 < zdyc2lst.Count; zc2++)
                            {
                                strZdy2 = zdyc2lst[zc2].ToString();
                                if (F.iOpenHpPh3 == 1)
                                {
                                    for (int zc3 = 0; zc3 < zdyc3lst.Count; zc3++)
                                    {
                                        strZdy3 = zdyc3lst[zc3].ToString();

                                        // Only element [0] of the returned array is used, as this
                                        // combination's current quantity. It feeds the quantity
                                        // cell and every product cell of the row.
                                        dKcsl = F.GetHpDtSxKcsl_Now_ByDt(i01, strZdy1, strZdy2, strZdy3, dtHpSxKcSl)[0];

                                        // A combination whose quantity is exactly zero adds no
                                        // row. Negative quantities pass and are shown.
                                        if (dKcsl != 0)
                                        {
                                            // Each row is given 24 cells in the grid's column
                                            // order: 0 check box, 1 s01, 2 s02, 3 s03, 4 s04, 5–7
                                            // custom values, 8 s05, 9 quantity, 10–17 prices,
                                            // products and differences, 18–19 d07 and d08, 20 s09,
                                            // 21–22 szz1 and szz2, 23 s20. F.dgvsum at the end
                                            // sums by these positions.
                                            dgvr = new DataGridViewRow();
                                            dgvc = null;

                                            // The check box of each new row starts unchecked,
                                            // whatever was ticked in an earlier search.
                                            dgvc = new DataGridViewCheckBoxCell(); dgvc.Value = false;
                                            dgvr.Cells.Add(dgvc);

                                            // The tb_01 id goes into the s01 cell's Tag rather
                                            // than a visible column, so the row carries the item's
                                            // id without showing it.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strBm; dgvc.Tag = i01;
                                            dgvr.Cells.Add(dgvc);

                                            // The s02 cell shows whether a picture file exists:
                                            // orange with tooltip 有图片 (has picture) when found,
                                            // black with 无图片 (no picture) otherwise. When
                                            // F.picNameUseHpid is not 1 the file name is s20 as
                                            // stored; when it is 1 the name is s01 plus .jpg.
                                            // Example: s01 A100, flag 1, Access gives F.zbDir +
                                            // pic\A100.jpg.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strPm;
                                            if (F.picNameUseHpid != 1)
                                            {
                                                if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                                {
                                                    // The path is F.zbDir followed by pic\, so F.zbDir
                                                    // must end with a path separator. With an empty s20
                                                    // the path names the pic folder itself, and
                                                    // File.Exists returns false for folders, so such
                                                    // rows show black.
                                                    if (!File.Exists(String.Format(@"{0}pic\{1}", F.zbDir, strPicname)))
                                                    {
                                                        dgvc.Style.ForeColor = Color.Black;
                                                        dgvc.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgvc.Style.ForeColor = Color.Orange;
                                                        dgvc.ToolTipText = "有图片";
                                                    }
                                                }
                                                else
                                                {
                                                    // Non-Access databases look under Pub.AppPath
                                                    // instead of F.zbDir, with the same naming and
                                                    // colour rules. Pub.AppPath also needs a trailing
                                                    // separator.
                                                    if (!File.Exists(String.Format(@"{0}pic\{1}", Pub.AppPath, strPicname)))
                                                    {
                                                        dgvc.Style.ForeColor = Color.Black;
                                                        dgvc.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgvc.Style.ForeColor = Color.Orange;
                                                        dgvc.ToolTipText = "有图片";
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Here the name comes from s01, so an item with a
                                                // stored s20 but no file named s01.jpg still shows
                                                // black.
                                                if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                                {
                                                    if (!File.Exists(String.Format(@"{0}pic\{1}.jpg", F.zbDir, strBm)))
                                                    {
                                                        dgvc.Style.ForeColor = Color.Black;
                                                        dgvc.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgvc.Style.ForeColor = Color.Orange;
                                                        dgvc.ToolTipText = "有图片";
                                                    }
                                                }
                                                else
                                                {
                                                    if (!File.Exists(String.Format(@"{0}pic\{1}.jpg", Pub.AppPath, strBm)))
                                                    {
                                                        dgvc.Style.ForeColor = Color.Black;
                                                        dgvc.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgvc.Style.ForeColor = Color.Orange;
                                                        dgvc.ToolTipText = "有图片";
                                                    }
                                                }
                                            }
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strGg;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strLb;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy1;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy2;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy3;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strDw;
                                            dgvr.Cells.Add(dgvc);

                                            // Values become text through the Pub format strings:
                                            // the XswFmtStr_Sl format for quantities, XswFmtStr_Dj
                                            // for dKcjj, dZjrkj and dZjckj, and XswFmtStr_Je for
                                            // every product. The cells therefore hold strings, not
                                            // decimals, and F.dgvsum receives the same formats for
                                            // its totals.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dKcsl);
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dKcjj);
                                            dgvr.Cells.Add(dgvc);

                                            // Products multiply the rounded combination quantity
                                            // by a rounded value and are not rounded again, so the
                                            // Je format alone decides the places shown. Example: 3
                                            // × 2.50 = 7.50.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dKcjj));
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dZjrkj);
                                            dgvr.Cells.Add(dgvc);

                                            // Quantity times dZjrkj: with quantity 3 and dZjrkj
                                            // 4.00 this cell shows 12.00. Cell 13 is one of the
                                            // summed columns.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjrkj));
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dZjckj);
                                            dgvr.Cells.Add(dgvc);

                                            // Quantity times dZjckj: with quantity 3 and dZjckj
                                            // 5.00 this cell shows 15.00. Cell 15 is summed.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj));
                                            dgvr.Cells.Add(dgvc);

                                            // Difference of the two products: with quantity 3,
                                            // dZjckj 5.00 and dZjrkj 4.00 this gives 15.00 − 12.00
                                            // = 3.00. A negative result is shown as it stands.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj) - (dKcsl * dZjrkj));
                                            dgvr.Cells.Add(dgvc);

                                            // Sale valuation minus the cost amount, both taken
                                            // for this combination. With quantity 3, sale price
                                            // 5.00 and unit cost 2.50, this gives 15.00 − 7.50 =
                                            // 7.50.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj) - (dKcsl * dKcjj));
                                            dgvr.Cells.Add(dgvc);

                                            // d07 and d08 belong to the whole item, so every
                                            // combination row of one item repeats the same pair
                                            // even though its quantity is per combination.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dZdkc);
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dZgkc);
                                            dgvr.Cells.Add(dgvc);

                                            // s09 is shown as read, and an empty string is shown
                                            // for null.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strBz;
                                            dgvr.Cells.Add(dgvc);

                                            // szz1 and szz2 are placed as text, either the
                                            // database string or the default 0, and are not passed
                                            // through any format string.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = szz1;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = szz2;
                                            dgvr.Cells.Add(dgvc);

                                            // Cell 23, the last cell, is the s20 text. It is shown
                                            // even when the picture test above used s01 instead.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strPicname;
                                            dgvr.Cells.Add(dgvc);

                                            // When the grid keeps its new row, Rows.Add places
                                            // each data row above it, so that row stays last and
                                            // the later count can leave it out.
                                            Dgv.Rows.Add(dgvr);
                                            iRowCount++;
                                        }
                                    }
                                }
                                else
                                {
                                    // With level 3 off, the lookup receives an empty string for
                                    // s13, while the s13 cell shows the tb_01 value read earlier.
                                    // Otherwise the row is built exactly as in the three-level
                                    // case.
                                    dKcsl = F.GetHpDtSxKcsl_Now_ByDt(i01, strZdy1, strZdy2, "", dtHpSxKcSl)[0];
                                    // The zero-quantity rule is the same as at the deepest level:
                                    // a quantity of exactly zero adds nothing.
                                    if (dKcsl != 0)
                                    {
                                        dgvr = new DataGridViewRow();
                                        dgvc = null;

                                        dgvc = new DataGridViewCheckBoxCell(); dgvc.Value = false;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strBm; dgvc.Tag = i01;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strPm;
                                        if (F.picNameUseHpid != 1)
                                        {
                                            if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                            {
                                                if (!File.Exists(String.Format(@"{0}pic\{1}", F.zbDir, strPicname)))
                                                {
                                                    dgvc.Style.ForeColor = Color.Black;
                                                    dgvc.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgvc.Style.ForeColor = Color.Orange;
                                                    dgvc.ToolTipText = "有图片";
                                                }
                                            }
                                            else
                                            {
                                                if (!File.Exists(String.Format(@"{0}pic\{1}", Pub.AppPath, strPicname)))
                                                {
                                                    dgvc.Style.ForeColor = Color.Black;
                                                    dgvc.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgvc.Style.ForeColor = Color.Orange;
                                                    dgvc.ToolTipText = "有图片";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                            {
                                                if (!File.Exists(String.Format(@"{0}pic\{1}.jpg", F.zbDir, strBm)))
                                                {
                                                    dgvc.Style.ForeColor = Color.Black;
                                                    dgvc.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgvc.Style.ForeColor = Color.Orange;
                                                    dgvc.ToolTipText = "有图片";
                                                }
                                            }
                                            else
                                            {
                                                if (!File.Exists(String.Format(@"{0}pic\{1}.jpg", Pub.AppPath, strBm)))
                                                {
                                                    dgvc.Style.ForeColor = Color.Black;
                                                    dgvc.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgvc.Style.ForeColor = Color.Orange;
                                                    dgvc.ToolTipText = "有图片";
                                                }
                                            }
                                        }
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strGg;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strLb;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy1;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy2;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy3;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strDw;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dKcsl);
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dKcjj);
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dKcjj));
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dZjrkj);
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjrkj));
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dZjckj);
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj));
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj) - (dKcsl * dZjrkj));
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj) - (dKcsl * dKcjj));
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dZdkc);
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dZgkc);
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strBz;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = szz1;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = szz2;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strPicname;
                                        dgvr.Cells.Add(dgvc);

                                        Dgv.Rows.Add(dgvr);
                                        iRowCount++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Only s11 varies here. s12 and s13 go to the lookup as empty strings,
                            // and their cells show tb_01's values for this item.
                            dKcsl = F.GetHpDtSxKcsl_Now_ByDt(i01, strZdy1, "", "", dtHpSxKcSl)[0];
                            if (dKcsl != 0)
                            {
                                dgvr = new DataGridViewRow();
                                dgvc = null;

                                dgvc = new DataGridViewCheckBoxCell(); dgvc.Value = false;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strBm; dgvc.Tag = i01;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strPm;
                                if (F.picNameUseHpid != 1)
                                {
                                    if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                    {
                                        if (!File.Exists(String.Format(@"{0}pic\{1}", F.zbDir, strPicname)))
                                        {
                                            dgvc.Style.ForeColor = Color.Black;
                                            dgvc.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgvc.Style.ForeColor = Color.Orange;
                                            dgvc.ToolTipText = "有图片";
                                        }
                                    }
                                    else
                                    {
                                        if (!File.Exists(String.Format(@"{0}pic\{1}", Pub.AppPath, strPicname)))
                                        {
                                            dgvc.Style.ForeColor = Color.Black;
                                            dgvc.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgvc.Style.ForeColor = Color.Orange;
                                            dgvc.ToolTipText = "有图片";
                                        }
                                    }
                                }
                                else
                                {
                                    if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                    {
                                        if (!File.Exists(String.Format(@"{0}pic\{1}.jpg", F.zbDir, strBm)))
                                        {
                                            dgvc.Style.ForeColor = Color.Black;
                                            dgvc.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgvc.Style.ForeColor = Color.Orange;
                                            dgvc.ToolTipText = "有图片";
                                        }
                                    }
                                    else
                                    {
                                        if (!File.Exists(String.Format(@"{0}pic\{1}.jpg", Pub.AppPath, strBm)))
                                        {
                                            dgvc.Style.ForeColor = Color.Black;
                                            dgvc.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgvc.Style.ForeColor = Color.Orange;
                                            dgvc.ToolTipText = "有图片";
                                        }
                                    }
                                }
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strGg;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strLb;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy1;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy2;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy3;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strDw;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dKcsl);
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dKcjj);
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dKcjj));
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dZjrkj);
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjrkj));
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dZjckj);
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj));
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj) - (dKcsl * dZjrkj));
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj) - (dKcsl * dKcjj));
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dZdkc);
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dZgkc);
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strBz;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = szz1;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = szz2;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strPicname;
                                dgvr.Cells.Add(dgvc);

                                Dgv.Rows.Add(dgvr);
                                iRowCount++;
                            }
                        }
                    }
                }
                // The reader is closed after the last item. Nothing is added to the grid after
                // this point; the remaining steps summarise and restore the UI.
                dr.Close();
            }
            else
            {
                // Non-Access path: the same per-item logic read through a SqlDataReader. The
                // picture test inside it still checks Pub.CnDbType, and since that type is not
                // Access here, it always looks under Pub.AppPath.
                SqlDataReader dr = dbSub.GetSqlReader(strSql); ;
                while (dr.Read())
                {
                    String strBm = "";
                    String strPm = "";
                    String strGg = "";
                    String strLb = "";
                    String strDw = "";
                    String strZdy1 = "";
                    String strZdy2 = "";
                    String strZdy3 = "";
                    String strBz = "";
                    String strPicname = "";
                    String szz1 = "0";
                    String szz2 = "0";
                    int i01 = -1;

                    // As in the Access path, id is read by ordinal 0 with GetInt32, so the id
                    // column must be an integer type there; the other fields are read by alias
                    // with nulls becoming empty strings.
                    strBm = dr["bm"].ToString();
                    // GetInt32 throws InvalidCastException if the column holds a type other than a
                    // 32-bit integer.
                    i01 = dr.GetInt32(0);
                    strPm = dr["pm"].ToString();
                    strGg = dr["gg"].ToString();
                    strLb = dr["lb"].ToString();
                    strDw = dr["dw"].ToString();
                    strZdy1 = dr["zdy1"].ToString();
                    strZdy2 = dr["zdy2"].ToString();
                    strZdy3 = dr["zdy3"].ToString();
                    strBz = dr["bz"].ToString();
                    strPicname = dr["s20"].ToString();

                    decimal dZdkc = 0;
                    decimal dZgkc = 0;
                    decimal dKcsl = 0;
                    decimal dKcjj = 0;
                    decimal dKcje = 0;
                    decimal dZjrkj = 0;
                    decimal dZjckj = 0;

                    // Same rounding as the Access path: Pub.XswSl places for quantities, Pub.XswDj
                    // for the three unit values and Pub.XswJe for dKcje. Example with two places:
                    // 0.125 becomes 0.13.
                    dZdkc = Math.Round(F.StrToDecimal(dr["zdkc"]), Pub.XswSl, MidpointRounding.AwayFromZero);
                    dZgkc = Math.Round(F.StrToDecimal(dr["zgkc"]), Pub.XswSl, MidpointRounding.AwayFromZero);
                    dKcsl = Math.Round(F.StrToDecimal(dr["kcsl"]), Pub.XswSl, MidpointRounding.AwayFromZero);
                    dKcjj = Math.Round(F.StrToDecimal(dr["kcjj"]), Pub.XswDj, MidpointRounding.AwayFromZero);
                    dKcje = Math.Round(F.StrToDecimal(dr["kcje"]), Pub.XswJe, MidpointRounding.AwayFromZero);
                    dZjrkj = Math.Round(F.StrToDecimal(dr["zjrkj"]), Pub.XswDj, MidpointRounding.AwayFromZero);
                    dZjckj = Math.Round(F.StrToDecimal(dr["zjckj"]), Pub.XswDj, MidpointRounding.AwayFromZero);

                    if (!string.IsNullOrEmpty(dr["szz1"].ToString()))
                    {
                        szz1 = dr["szz1"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dr["szz2"].ToString()))
                    {
                        szz2 = dr["szz2"].ToString();
                    }
                    // Three distinct-value queries for this item, each run against the live
                    // database rather than the dtHpSxKcSl copy, with the same i05, i09 and s01
                    // conditions as in the Access path.
                    ArrayList zdyc1lst = dbSub.GetStrLst(string.Format("select distinct s11 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", i01), 1);
                    ArrayList zdyc2lst = dbSub.GetStrLst(string.Format("select distinct s12 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", i01), 1);
                    ArrayList zdyc3lst = dbSub.GetStrLst(string.Format("select distinct s13 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", i01), 1);

                    // Cartesian loop over the custom values. Example: 2 s11, 2 s12 and 3 s13
                    // values with both flags at 1 give 12 quantity lookups for this item.
                    for (int zc1 = 0; zc1 < zdyc1lst.Count; zc1++)
                    {
                        strZdy1 = zdyc1lst[zc1].ToString();

                        // With F.iOpenHpPh2 not 1, both deeper levels are skipped, and each s11
                        // value yields at most one row.
                        if (F.iOpenHpPh2 == 1)
                        {
                            for (int zc2 = 0; zc2 < zdyc2lst.Count; zc2++)
                            {
                                strZdy2 = zdyc2lst[zc2].ToString();
                                if (F.iOpenHpPh3 == 1)
                                {
                                    for (int zc3 = 0; zc3 < zdyc3lst.Count; zc3++)
                                    {
                                        strZdy3 = zdyc3lst[zc3].ToString();

                                        // The quantity for this s11, s12 and s13 combination
                                        // replaces dKcsl, which was read from tb_01.
                                        dKcsl = F.GetHpDtSxKcsl_Now_ByDt(i01, strZdy1, strZdy2, strZdy3, dtHpSxKcSl)[0];

                                        // Only rows with a non-zero quantity are built, so an item
                                        // whose every combination is zero disappears from the
                                        // grid.
                                        if (dKcsl != 0)
                                        {
                                            // The cell order must stay identical to the Access
                                            // path's rows, since both fill the same columns and
                                            // F.dgvsum sums by index.
                                            dgvr = new DataGridViewRow();
                                            dgvc = null;

                                            dgvc = new DataGridViewCheckBoxCell(); dgvc.Value = false;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strBm; dgvc.Tag = i01;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strPm;
                                            // The if/else on Pub.CnDbType is kept here, but inside
                                            // this branch only its Pub.AppPath arms can run.
                                            if (F.picNameUseHpid != 1)
                                            {
                                                if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                                {
                                                    if (!File.Exists(String.Format(@"{0}pic\{1}", F.zbDir, strPicname)))
                                                    {
                                                        dgvc.Style.ForeColor = Color.Black;
                                                        dgvc.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgvc.Style.ForeColor = Color.Orange;
                                                        dgvc.ToolTipText = "有图片";
                                                    }
                                                }
                                                else
                                                {
                                                    if (!File.Exists(String.Format(@"{0}pic\{1}", Pub.AppPath, strPicname)))
                                                    {
                                                        dgvc.Style.ForeColor = Color.Black;
                                                        dgvc.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgvc.Style.ForeColor = Color.Orange;
                                                        dgvc.ToolTipText = "有图片";
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                                {
                                                    if (!File.Exists(String.Format(@"{0}pic\{1}.jpg", F.zbDir, strBm)))
                                                    {
                                                        dgvc.Style.ForeColor = Color.Black;
                                                        dgvc.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgvc.Style.ForeColor = Color.Orange;
                                                        dgvc.ToolTipText = "有图片";
                                                    }
                                                }
                                                else
                                                {
                                                    if (!File.Exists(String.Format(@"{0}pic\{1}.jpg", Pub.AppPath, strBm)))
                                                    {
                                                        dgvc.Style.ForeColor = Color.Black;
                                                        dgvc.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgvc.Style.ForeColor = Color.Orange;
                                                        dgvc.ToolTipText = "有图片";
                                                    }
                                                }
                                            }
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strGg;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strLb;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy1;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy2;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy3;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strDw;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dKcsl);
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dKcjj);
                                            dgvr.Cells.Add(dgvc);

                                            // Quantity times dKcjj, summed as column 11. Example:
                                            // 4 × 1.25 = 5.00.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dKcjj));
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dZjrkj);
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjrkj));
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dZjckj);
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj));
                                            dgvr.Cells.Add(dgvc);

                                            // dZjckj product minus dZjrkj product. With quantity
                                            // 2, dZjckj 3.00 and dZjrkj 3.50 this gives 6.00 −
                                            // 7.00 = -1.00.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj) - (dKcsl * dZjrkj));
                                            dgvr.Cells.Add(dgvc);

                                            // dZjckj product minus dKcjj product. With quantity 4,
                                            // dZjckj 2.00 and dKcjj 1.25 this gives 8.00 − 5.00 =
                                            // 3.00, summed as column 17.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj) - (dKcsl * dKcjj));
                                            dgvr.Cells.Add(dgvc);

                                            // d07 and d08 for the whole item, repeated on each
                                            // combination row.
                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dZdkc);
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dZgkc);
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strBz;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = szz1;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = szz2;
                                            dgvr.Cells.Add(dgvc);

                                            dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strPicname;
                                            dgvr.Cells.Add(dgvc);

                                            // Adds the row to the grid; iRowCount counts rows
                                            // added by this search.
                                            Dgv.Rows.Add(dgvr);
                                            iRowCount++;
                                        }
                                    }
                                }
                                else
                                {
                                    // Level 3 off: the s13 lookup key is empty, and the displayed
                                    // s13 comes from tb_01.
                                    dKcsl = F.GetHpDtSxKcsl_Now_ByDt(i01, strZdy1, strZdy2, "", dtHpSxKcSl)[0];
                                    if (dKcsl != 0)
                                    {
                                        dgvr = new DataGridViewRow();
                                        dgvc = null;

                                        dgvc = new DataGridViewCheckBoxCell(); dgvc.Value = false;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strBm; dgvc.Tag = i01;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strPm;
                                        if (F.picNameUseHpid != 1)
                                        {
                                            if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                            {
                                                if (!File.Exists(String.Format(@"{0}pic\{1}", F.zbDir, strPicname)))
                                                {
                                                    dgvc.Style.ForeColor = Color.Black;
                                                    dgvc.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgvc.Style.ForeColor = Color.Orange;
                                                    dgvc.ToolTipText = "有图片";
                                                }
                                            }
                                            else
                                            {
                                                if (!File.Exists(String.Format(@"{0}pic\{1}", Pub.AppPath, strPicname)))
                                                {
                                                    dgvc.Style.ForeColor = Color.Black;
                                                    dgvc.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgvc.Style.ForeColor = Color.Orange;
                                                    dgvc.ToolTipText = "有图片";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                            {
                                                if (!File.Exists(String.Format(@"{0}pic\{1}.jpg", F.zbDir, strBm)))
                                                {
                                                    dgvc.Style.ForeColor = Color.Black;
                                                    dgvc.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgvc.Style.ForeColor = Color.Orange;
                                                    dgvc.ToolTipText = "有图片";
                                                }
                                            }
                                            else
                                            {
                                                if (!File.Exists(String.Format(@"{0}pic\{1}.jpg", Pub.AppPath, strBm)))
                                                {
                                                    dgvc.Style.ForeColor = Color.Black;
                                                    dgvc.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgvc.Style.ForeColor = Color.Orange;
                                                    dgvc.ToolTipText = "有图片";
                                                }
                                            }
                                        }
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strGg;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strLb;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy1;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy2;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy3;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strDw;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dKcsl);
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dKcjj);
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dKcjj));
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dZjrkj);
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjrkj));
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dZjckj);
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj));
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj) - (dKcsl * dZjrkj));
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj) - (dKcsl * dKcjj));
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dZdkc);
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dZgkc);
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strBz;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = szz1;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = szz2;
                                        dgvr.Cells.Add(dgvc);

                                        dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strPicname;
                                        dgvr.Cells.Add(dgvc);

                                        Dgv.Rows.Add(dgvr);
                                        iRowCount++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Level 2 off: the lookup keys for s12 and s13 are empty, and the
                            // displayed s12 and s13 come from tb_01.
                            dKcsl = F.GetHpDtSxKcsl_Now_ByDt(i01, strZdy1, "", "", dtHpSxKcSl)[0];
                            if (dKcsl != 0)
                            {
                                dgvr = new DataGridViewRow();
                                dgvc = null;

                                dgvc = new DataGridViewCheckBoxCell(); dgvc.Value = false;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strBm; dgvc.Tag = i01;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strPm;
                                if (F.picNameUseHpid != 1)
                                {
                                    if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                    {
                                        if (!File.Exists(String.Format(@"{0}pic\{1}", F.zbDir, strPicname)))
                                        {
                                            dgvc.Style.ForeColor = Color.Black;
                                            dgvc.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgvc.Style.ForeColor = Color.Orange;
                                            dgvc.ToolTipText = "有图片";
                                        }
                                    }
                                    else
                                    {
                                        if (!File.Exists(String.Format(@"{0}pic\{1}", Pub.AppPath, strPicname)))
                                        {
                                            dgvc.Style.ForeColor = Color.Black;
                                            dgvc.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgvc.Style.ForeColor = Color.Orange;
                                            dgvc.ToolTipText = "有图片";
                                        }
                                    }
                                }
                                else
                                {
                                    if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                    {
                                        if (!File.Exists(String.Format(@"{0}pic\{1}.jpg", F.zbDir, strBm)))
                                        {
                                            dgvc.Style.ForeColor = Color.Black;
                                            dgvc.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgvc.Style.ForeColor = Color.Orange;
                                            dgvc.ToolTipText = "有图片";
                                        }
                                    }
                                    else
                                    {
                                        if (!File.Exists(String.Format(@"{0}pic\{1}.jpg", Pub.AppPath, strBm)))
                                        {
                                            dgvc.Style.ForeColor = Color.Black;
                                            dgvc.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgvc.Style.ForeColor = Color.Orange;
                                            dgvc.ToolTipText = "有图片";
                                        }
                                    }
                                }
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strGg;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strLb;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy1;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy2;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strZdy3;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strDw;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dKcsl);
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dKcjj);
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dKcjj));
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dZjrkj);
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjrkj));
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Dj, dZjckj);
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj));
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj) - (dKcsl * dZjrkj));
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Je, (dKcsl * dZjckj) - (dKcsl * dKcjj));
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dZdkc);
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(Pub.XswFmtStr_Sl, dZgkc);
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strBz;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = szz1;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = szz2;
                                dgvr.Cells.Add(dgvc);

                                dgvc = new DataGridViewTextBoxCell(); dgvc.Value = strPicname;
                                dgvr.Cells.Add(dgvc);

                                Dgv.Rows.Add(dgvr);
                                iRowCount++;
                            }
                        }
                    }
                }
                // Closes the SqlDataReader once the last tb_01 item has been read and its rows
                // added.
                dr.Close();
            }
            // The tsbshow click handler is called directly with null sender and event arguments,
            // after all rows exist and before the totals are computed.
            tsbshow_Click(null, null);

            // Index and format pairs: 9 with the XswFmtStr_Sl format, then 11, 13, 15, 16 and 17
            // with the XswFmtStr_Je format. These are the quantity column and the five product or
            // difference columns, so inserting a cell earlier in the row would shift what gets
            // summed.
            F.dgvsum(Dgv, 9, Pub.XswFmtStr_Sl, 11, Pub.XswFmtStr_Je, 13, Pub.XswFmtStr_Je, 15, Pub.XswFmtStr_Je, 16, Pub.XswFmtStr_Je, 17, Pub.XswFmtStr_Je);

            // The label shows Rows.Count minus one: Rows.Count 6 shows 5. A count of 1 or less
            // clears the label instead of showing 0.
            if (Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            // Puts back the caption saved in bak before the busy message.
            btSearch.Text = bak;

            // The check-box column header is set to 全选 (select all) on every search.
            Dgv.Columns["chk"].HeaderText = "全选";

            // The current cell is set while the grid is still hidden, and the grid is then shown
            // with all rows and totals in place.
            Dgv.CurrentCell = Dgv[1, Dgv.NewRowIndex]; //焦点问题和下面的赋值
            Dgv.Visible = true;

            // Puts back the default cursor and returns the pointer to the position saved at the
            // start.
            this.Cursor = Cursors.Default;
            Cursor.Position = new Point(iLocMouseOld[0], iLocMouseOld[1]);

            // Stops the timer after the grid, totals and cursor are all restored, so the time
            // shown covers the whole search.
            Runtime.Stop();

            // F3 gives three decimals: an elapsed 1.23456 seconds shows as 执行时间：1.235秒 (execution
            // time).
            ztl_runtime.Text = string.Format("执行时间：{0}秒", Runtime.Elapsed.TotalSeconds.ToString("F3"));

        }

    }
}
