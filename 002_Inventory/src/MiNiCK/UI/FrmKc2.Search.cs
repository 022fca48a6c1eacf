/*
 * Searches stock items and fills the Dgv grid with one row for each item and custom-attribute
 * combination. Search reads the filter controls and appends conditions to a single select on
 * tb_01, then reads the result through an OleDb reader for Access or a SqlClient reader otherwise.
 * For each item it fetches the distinct attribute values from tb_05b. It asks
 * F.GetHpDtSxKcsl_Now_ByDt, over a copy of tb_05b loaded once, for each combination's quantity,
 * and adds a row only when that quantity is nonzero. SqlEsc prepares user text before it is
 * spliced into the SQL. Once the grid is filled, totals, a row count and the elapsed time are
 * shown, and the pointer and button caption are put back.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Management;
using System.IO;
using DataTable = System.Data.DataTable;
using Hashtable = System.Collections.Hashtable;
using System.Drawing.Imaging;

using Label=System.Windows.Forms.Label;
using System.Collections;

namespace MiNiCK.UI
{
    public partial class FrmKc2 : Form
    {
        /// <summary>
        /// Doubles every single quote so that user text can sit inside a quoted SQL literal. For
        /// example, O'Neil becomes O''Neil, and the database reads the literal back as O'Neil. A
        /// null input is returned as null, and string.Format then writes it as an empty string.
        /// Only quotes change; every other character passes through as typed, including characters
        /// a LIKE pattern treats specially.
        /// </summary>
        private static string SqlEsc(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Runs one whole search and replaces the contents of Dgv, reading many form controls along
        /// the way, so it must run on the UI thread. The order of the steps matters. The filters
        /// build sSql first, then the grid is cleared and filled from the reader, and only after
        /// that are the totals, the row count and the current cell set, because those read the
        /// finished rows.
        /// </summary>
        private void Search()
        {

            // Runtime is reset before it is started so that the time shown at the end covers this
            // search alone and not time left over from earlier calls.
            Runtime.Reset();  // first reset
            Runtime.Start();  // start!
            // The pointer's screen position is saved here and restored just before the timer
            // stops. The next lines swap in a custom cursor image and move the pointer to
            // F.iMouseNew, and the user would otherwise be left with the pointer in that spot.
            int[] iMouse = new int[] { System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y };
            // Loads the cursor image from the path in F.sMousePic. Image.FromFile throws if the
            // file is missing or is not a readable image, and that would end the search before any
            // query runs or any control changes.
            Bitmap myBitmap1 = (Bitmap)Image.FromFile(F.sMousePic);
            Cursor = F.SetCursor(myBitmap1, new Point(0, 0));//自定义鼠标的样式              

            System.Windows.Forms.Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);
            // The button caption is kept so it can be put back once the grid is filled. While the
            // search runs, the button reads 执行中,请稍等! (running, please wait).
            string sBtSaveCaption = btSearch.Text;
            btSearch.Text = "执行中,请稍等!";
            string sSql;

            //查询
            sSql = "";
            // When no row-limit item is selected, one is chosen so that cmbRowCount.Text holds a
            // value for the top clause. The code picks index 0 when dll.Pub.SoftType is 3 and
            // index 1 otherwise. Setting SelectedIndex updates Text before the format call below
            // reads it.
            if ( cmbRowCount.SelectedIndex == -1)
            {
                if (dll.Pub.SoftType != 3)
                {
                   cmbRowCount .SelectedIndex  = 1;
                }
                else
                {
                    cmbRowCount.SelectedIndex = 0;
                }
            }
            // The selects in both branches list the same columns under the same aliases, and the
            // checkbox only adds d04<>0. The id column stays first because the reader takes it
            // with GetInt32(0). cmbRowCount.Text must convert with Convert.ToInt32; for example,
            // 500 produces select top 500. Text that does not convert makes the call throw before
            // any query runs.
            if(chk_is0.Checked)
            {
                // The aliases matter. Both reader branches look up bm, pm, gg, lb, dw, bz, kcsl,
                // kcjj, kcje, zdkc, zgkc, zjrkj, zjckj, zdy1 to zdy3, szz1, szz2 and s20 by name,
                // so renaming any alias here breaks those lookups in both places.
                sSql = string.Format(@"select top {0} id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3,d11 as szz1,d12 as szz2,s20 from tb_01 where id<>-1 and d04<>0"
                    , Convert.ToInt32(cmbRowCount.Text ));
            }
            else
            {
                // Without the checkbox, items with a zero d04 are read as well. Whether they show
                // up still depends on the per-combination quantities computed later, not on d04
                // itself.
                sSql = string.Format(@"select top {0} id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3,d11 as szz1,d12 as szz2,s20 from tb_01 where id<>-1"
                    , Convert.ToInt32(cmbRowCount.Text));
            }

                  
            // Tjfw chooses at most one range condition comparing d04 with d07 and d08: 2 keeps
            // rows below d07, 3 keeps rows above d08, 4 keeps rows outside either bound, and any
            // other value adds nothing. With d07=10 and d08=50, a d04 of 5 passes 2 and 4, 60
            // passes 3 and 4, and 30 passes only 1. The bounds themselves, 10 and 50, pass none of
            // the four because every test is strict.
            if (Tjfw == 1)
            {
                // Range 1 keeps rows where d04 is greater than d07 and less than d08.
                sSql += " AND (d04 > d07 and d04 < d08)";
            }
            else if(Tjfw==2)
            {
                sSql += " AND (d04 < d07)";
            }
            else if (Tjfw == 3)
            {
                sSql += " AND (d04 > d08)";
            }
            else if (Tjfw == 4)
            {
                sSql += " AND (d04 < d07 or d04 > d08)";
            }
            // The branch depends on the exact link caption 【高级模式】↓. While the link shows that
            // text, the single keyword box and the three custom-attribute filters apply. Otherwise
            // the three custom filters apply together with the per-field filters further down.
            // Changing the caption text elsewhere silently changes which branch runs.
            if (lkgj.Text == "【高级模式】↓")
            {
                // An empty box, or the placeholder prompt text, adds no keyword condition.
                // Otherwise the escaped keyword, wrapped on both sides by dll.Pub.likeStr, is
                // tested against s01 to s05, s09, s11 to s13, d11 and d12. The tests are joined
                // with or, so a match in any one column keeps the row.
                if (cmbSearch.Text != "" && cmbSearch.Text != "请输入货品编码/品名/规格等")
                {
                    sSql += string.Format(" and (s01 like '{0}{1}{0}' or s02 like '{0}{1}{0}' or s03 like '{0}{1}{0}' or s04 like '{0}{1}{0}' or s05 like '{0}{1}{0}' or s09 like '{0}{1}{0}' or s11 like '{0}{1}{0}' or s12 like '{0}{1}{0}' or s13 like '{0}{1}{0}' or d11 like '{0}{1}{0}' or d12 like '{0}{1}{0}')", dll.Pub.likeStr, SqlEsc(cmbSearch.Text));
                }
                // Each custom filter applies only when its box is non-blank after Trim, and the
                // trimmed text is what gets escaped and used. gxfzdy1 must have a selected item
                // whenever its box has text, because SelectedItem.ToString() is called on it here.
                if (txtzdy1cz.Text .Trim ()!= "")
                {
                    // The selected relation text picks the operator: 包含 means contains, 不包含 means
                    // does not contain, 等于 means equals, and 不等于 means not equal. Any other item
                    // text falls to default and is handled as contains, so input abc gives and
                    // (s11 like '%abc%').
                    switch (gxfzdy1.SelectedItem.ToString())
                    {
                        case "包含":
                            sSql += string.Format(" and (s11 like '%{0}%')", SqlEsc(txtzdy1cz.Text.Trim()));
                            break;
                        case "不包含":
                            sSql += string.Format(" and (s11 not like '%{0}%')", SqlEsc(txtzdy1cz.Text.Trim()));
                            break;
                        case "等于":
                            sSql += string.Format(" and (s11 = '{0}')", SqlEsc(txtzdy1cz.Text.Trim()));
                            break;
                        case "不等于":
                            sSql += string.Format(" and (s11 <> '{0}')", SqlEsc(txtzdy1cz.Text.Trim()));
                            break;
                        default:
                            sSql += string.Format(" and (s11 like '%{0}%')", SqlEsc(txtzdy1cz.Text.Trim()));
                            break;
                    }
                }
                // Follows the same rule as the first custom filter, but tests s12 using gxfzdy2.
                // Every condition is joined with and, so each filled box narrows the result
                // further.
                if (txtzdy2cz.Text.Trim() != "")
                {
                    switch (gxfzdy2.SelectedItem.ToString())
                    {
                        case "包含":
                            sSql += string.Format(" and (s12 like '%{0}%')", SqlEsc(txtzdy2cz.Text.Trim()));
                            break;
                        case "不包含":
                            sSql += string.Format(" and (s12 not like '%{0}%')", SqlEsc(txtzdy2cz.Text.Trim()));
                            break;
                        case "等于":
                            sSql += string.Format(" and (s12 = '{0}')", SqlEsc(txtzdy2cz.Text.Trim()));
                            break;
                        case "不等于":
                            sSql += string.Format(" and (s12 <> '{0}')", SqlEsc(txtzdy2cz.Text.Trim()));
                            break;
                        default:
                            sSql += string.Format(" and (s12 like '%{0}%')", SqlEsc(txtzdy2cz.Text.Trim()));
                            break;
                    }
                }
                // The third custom filter tests s13 through gxfzdy3. Like the other two, it needs
                // a selected relation item as soon as its box has text.
                if (txtzdy3cz.Text.Trim() != "")
                {
                    switch (gxfzdy3.SelectedItem.ToString())
                    {
                        case "包含":
                            sSql += string.Format(" and (s13 like '%{0}%')", SqlEsc(txtzdy3cz.Text.Trim()));
                            break;
                        case "不包含":
                            sSql += string.Format(" and (s13 not like '%{0}%')", SqlEsc(txtzdy3cz.Text.Trim()));
                            break;
                        case "等于":
                            sSql += string.Format(" and (s13 = '{0}')", SqlEsc(txtzdy3cz.Text.Trim()));
                            break;
                        case "不等于":
                            sSql += string.Format(" and (s13 <> '{0}')", SqlEsc(txtzdy3cz.Text.Trim()));
                            break;
                        default:
                            sSql += string.Format(" and (s13 like '%{0}%')", SqlEsc(txtzdy3cz.Text.Trim()));
                            break;
                    }
                }
            }
            else
            {
                // Outside the advanced caption, the three custom-attribute filters are built
                // exactly as in the branch above, followed by the per-field filters. No keyword
                // condition is added in this branch.
                if (txtzdy1cz.Text.Trim() != "")
                {
                    switch (gxfzdy1.SelectedItem.ToString())
                    {
                        case "包含":
                            sSql += string.Format(" and (s11 like '%{0}%')", SqlEsc(txtzdy1cz.Text.Trim()));
                            break;
                        case "不包含":
                            sSql += string.Format(" and (s11 not like '%{0}%')", SqlEsc(txtzdy1cz.Text.Trim()));
                            break;
                        case "等于":
                            sSql += string.Format(" and (s11 = '{0}')", SqlEsc(txtzdy1cz.Text.Trim()));
                            break;
                        case "不等于":
                            sSql += string.Format(" and (s11 <> '{0}')", SqlEsc(txtzdy1cz.Text.Trim()));
                            break;
                        default:
                            sSql += string.Format(" and (s11 like '%{0}%')", SqlEsc(txtzdy1cz.Text.Trim()));
                            break;
                    }
                }
                if (txtzdy2cz.Text.Trim() != "")
                {
                    switch (gxfzdy2.SelectedItem.ToString())
                    {
                        case "包含":
                            sSql += string.Format(" and (s12 like '%{0}%')", SqlEsc(txtzdy2cz.Text.Trim()));
                            break;
                        case "不包含":
                            sSql += string.Format(" and (s12 not like '%{0}%')", SqlEsc(txtzdy2cz.Text.Trim()));
                            break;
                        case "等于":
                            sSql += string.Format(" and (s12 = '{0}')", SqlEsc(txtzdy2cz.Text.Trim()));
                            break;
                        case "不等于":
                            sSql += string.Format(" and (s12 <> '{0}')", SqlEsc(txtzdy2cz.Text.Trim()));
                            break;
                        default:
                            sSql += string.Format(" and (s12 like '%{0}%')", SqlEsc(txtzdy2cz.Text.Trim()));
                            break;
                    }
                }
                if (txtzdy3cz.Text.Trim() != "")
                {
                    switch (gxfzdy3.SelectedItem.ToString())
                    {
                        case "包含":
                            sSql += string.Format(" and (s13 like '%{0}%')", SqlEsc(txtzdy3cz.Text.Trim()));
                            break;
                        case "不包含":
                            sSql += string.Format(" and (s13 not like '%{0}%')", SqlEsc(txtzdy3cz.Text.Trim()));
                            break;
                        case "等于":
                            sSql += string.Format(" and (s13 = '{0}')", SqlEsc(txtzdy3cz.Text.Trim()));
                            break;
                        case "不等于":
                            sSql += string.Format(" and (s13 <> '{0}')", SqlEsc(txtzdy3cz.Text.Trim()));
                            break;
                        default:
                            sSql += string.Format(" and (s13 like '%{0}%')", SqlEsc(txtzdy3cz.Text.Trim()));
                            break;
                    }
                }

                // Each per-field text filter needs both a value and a relation text. Unlike the
                // custom filters, the value is not trimmed, and the switch has no default, so any
                // relation text other than the four listed adds nothing. For txtpm=abc with 包含,
                // the clause is AND (S02 like '%abc%').
                if (txtpm.Text != "" && gxfpm.Text != "")
                {
                    switch (gxfpm.Text)
                    {
                        case "等于":
                            sSql += string.Format(" AND (S02 ='{0}')", SqlEsc(txtpm.Text));
                            break;
                        case "不等于":
                            sSql += string.Format(" AND (S02 <>'{0}')", SqlEsc(txtpm.Text));
                            break;
                        case "包含":
                            sSql += string.Format(" AND (S02 like '%{0}%')", SqlEsc(txtpm.Text));
                            break;
                        case "不包含":
                            sSql += string.Format(" AND (S02 not like '%{0}%')", SqlEsc(txtpm.Text));
                            break;
                    }
                }
                // The S01 filter takes its value from txtbm and its relation from gxfbm, and
                // supports the same four relations as the S02 filter above it.
                if (txtbm.Text != "" && gxfbm.Text != "")
                {
                    switch (gxfbm.Text)
                    {
                        case "等于":
                            sSql += string.Format(" AND (S01 ='{0}')", SqlEsc(txtbm.Text));
                            break;
                        case "不等于":
                            sSql += string.Format(" AND (S01 <>'{0}')", SqlEsc(txtbm.Text));
                            break;
                        case "包含":
                            sSql += string.Format(" AND (S01 like '%{0}%')", SqlEsc(txtbm.Text));
                            break;
                        case "不包含":
                            sSql += string.Format(" AND (S01 not like '%{0}%')", SqlEsc(txtbm.Text));
                            break;
                    }
                }
                // The S05 filter reads cmbdw.Text rather than a selected item, so a value typed
                // into the combo box that is not in its list is still applied.
                if (cmbdw.Text != "" && gxfdw.Text != "")
                {
                    switch (gxfdw.Text)
                    {
                        case "等于":
                            sSql += string.Format(" AND (S05 ='{0}')", SqlEsc(cmbdw.Text));
                            break;
                        case "不等于":
                            sSql += string.Format(" AND (S05 <>'{0}')", SqlEsc(cmbdw.Text));
                            break;
                        case "包含":
                            sSql += string.Format(" AND (S05 like '%{0}%')", SqlEsc(cmbdw.Text));
                            break;
                        case "不包含":
                            sSql += string.Format(" AND (S05 not like '%{0}%')", SqlEsc(cmbdw.Text));
                            break;
                    }
                }
                // The S04 filter reads cmblb.Text. An empty combo text skips the filter even when
                // a relation has been chosen.
                if (cmblb.Text != "" && gxflb.Text != "")
                {
                    switch (gxflb.Text)
                    {
                        case "等于":
                            sSql += string.Format(" AND (S04 ='{0}')", SqlEsc(cmblb.Text));
                            break;
                        case "不等于":
                            sSql += string.Format(" AND (S04 <>'{0}')", SqlEsc(cmblb.Text));
                            break;
                        case "包含":
                            sSql += string.Format(" AND (S04 like '%{0}%')", SqlEsc(cmblb.Text));
                            break;
                        case "不包含":
                            sSql += string.Format(" AND (S04 not like '%{0}%')", SqlEsc(cmblb.Text));
                            break;
                    }

                }
                // The S03 filter pairs txtgg with gxfgg and follows the same rules as the other
                // text filters.
                if (txtgg.Text != "" && gxfgg.Text != "")
                {
    
                    switch (gxfgg.Text)
                    {
                        case "等于":
                            sSql += string.Format(" AND (S03 ='{0}')", SqlEsc(txtgg.Text));
                            break;
                        case "不等于":
                            sSql += string.Format(" AND (S03 <>'{0}')", SqlEsc(txtgg.Text));
                            break;
                        case "包含":
                            sSql += string.Format(" AND (S03 like '%{0}%')", SqlEsc(txtgg.Text));
                            break;
                        case "不包含":
                            sSql += string.Format(" AND (S03 not like '%{0}%')", SqlEsc(txtgg.Text));
                            break;
                    }
                }
                // The S09 filter pairs txthpbz with gxfhpbz. S09 is also the column shown in grid
                // column 20.
                if (txthpbz.Text != "" && gxfhpbz.Text != "")
                {
                    switch (gxfhpbz.Text)
                    {
                        case "等于":
                            sSql += string.Format(" AND (S09 ='{0}')", SqlEsc(txthpbz.Text));
                            break;
                        case "不等于":
                            sSql += string.Format(" AND (S09 <>'{0}')", SqlEsc(txthpbz.Text));
                            break;
                        case "包含":
                            sSql += string.Format(" AND (S09 like '%{0}%')", SqlEsc(txthpbz.Text));
                            break;
                        case "不包含":
                            sSql += string.Format(" AND (S09 not like '%{0}%')", SqlEsc(txthpbz.Text));
                            break;
                    }
                }
     
                // Numeric filters also require IsNumber on the text, so input that fails that
                // check adds no condition at all. The value goes through F.StrToDecimal and is
                // written without quotes. The relations here are 等于, 不等于, 大于 (greater) and 小于
                // (less). For 100 with 大于, the clause is AND (d04 > 100).
                if (txtkcsl.Text != "" && gxfkcsl.Text != "" && IsNumber(txtkcsl.Text))
                {
                    switch (gxfkcsl.Text)
                    {
                        case "等于":
                            sSql += string.Format(" AND (d04 ={0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                        case "不等于":
                            sSql += string.Format(" AND (d04 <>{0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                        case "大于":
                            sSql += string.Format(" AND (d04 > {0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                        case "小于":
                            sSql += string.Format(" AND (d04 < {0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                    }
                }
                // Filters on d05, the column the select aliases as kcjj and that later becomes
                // kcjj1 in each row.
                if (txtcbdj.Text != "" && gxfcbdj.Text != "" && IsNumber(txtcbdj.Text))
                {
                    switch (gxfcbdj.Text)
                    {
                        case "等于":
                            sSql += string.Format(" AND (d05 ={0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                        case "不等于":
                            sSql += string.Format(" AND (d05 <>{0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                        case "大于":
                            sSql += string.Format(" AND (d05 > {0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                        case "小于":
                            sSql += string.Format(" AND (d05 < {0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                    }
                }
                // Filters on d06, the column the select aliases as kcje.
                if (txtcbje.Text != "" && gxfcbje.Text != "" && IsNumber(txtcbje.Text))
                {
                    switch (gxfcbje.Text)
                    {
                        case "等于":
                            sSql += string.Format(" AND (d06 ={0})", F.StrToDecimal(txtcbje.Text));
                            break;
                        case "不等于":
                            sSql += string.Format(" AND (d06 <>{0})", F.StrToDecimal(txtcbje.Text));
                            break;
                        case "大于":
                            sSql += string.Format(" AND (d06 > {0})", F.StrToDecimal(txtcbje.Text));
                            break;
                        case "小于":
                            sSql += string.Format(" AND (d06 < {0})", F.StrToDecimal(txtcbje.Text));
                            break;
                    }
                }
                // Filters on D09, which the select aliases as zjrkj. That price feeds columns 12,
                // 13 and 16 of each row.
                if (txtzjrkj.Text != "" && gxfzjrkj.Text != "" && IsNumber(txtzjrkj.Text))
                {
                    switch (gxfzjrkj.Text)
                    {
                        case "等于":
                            sSql += string.Format(" AND (D09 ={0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                        case "不等于":
                            sSql += string.Format(" AND (D09 <>{0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                        case "大于":
                            sSql += string.Format(" AND (D09 > {0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                        case "小于":
                            sSql += string.Format(" AND (D09 < {0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                    }
                }
                // Filters on D10, which the select aliases as zjckj. That price feeds columns 14
                // to 17 of each row.
                if (txtzjckj.Text != "" && gxfzjckj.Text != "" && IsNumber(txtzjckj.Text))
                {
                    switch (gxfzjckj.Text)
                    {
                        case "等于":
                            sSql += string.Format(" AND (D10 ={0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                        case "不等于":
                            sSql += string.Format(" AND (D10 <>{0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                        case "大于":
                            sSql += string.Format(" AND (D10 > {0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                        case "小于":
                            sSql += string.Format(" AND (D10 < {0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                    }
                }
            }

            // Runs in both branches and controls i99 together with the i05 and i06 flags. Every
            // option except 已停用的 requires i99=0, and 已停用的 requires i99=1. The four flag options
            // also compare i05 or i06 with 1. Any text outside these six options adds no i99
            // condition, so items with either value of i99 are returned.
            switch (cmbtjfw.Text.Trim())
            { 
                case "全部":
                    sSql += " and i99=0";
                    break;
                case "有BOM表的":
                    sSql = sSql + " and (i05=1) and i99=0";
                    break;
                case "无BOM表的":
                    sSql = sSql + " and (i05<>1) and i99=0";
                    break;

                case "有工序表的":
                    sSql = sSql + " and (i06=1) and i99=0";
                    break;
                case "无工序表的":
                    sSql = sSql + " and (i06<>1) and i99=0";
                    break;
                case "已停用的":
                    sSql = sSql + " and i99=1";
                    break;
            }

            // F.iHpOrder picks the sort: 0 sorts by s01, 1 by s02, 2 by s03, and any other value
            // by s04, each followed by two tie-breaking columns. The order by clause has to come
            // after every where condition, which is why it is appended last.
            if (F.iHpOrder == 0)
            {
                sSql = sSql + " order by s01,s02,s03";
            }
            else if (F.iHpOrder == 1)
            {
                sSql = sSql + " order by s02,s01,s03";
            }
            else if (F.iHpOrder == 2)
            {
                sSql = sSql + " order by s03,s02,s01";
            }
            else
            {
                sSql = sSql + " order by s04,s02,s01";
            }

            // The grid stays hidden while rows are added and is shown again only at the end.
            // RowCount = 1 clears the previous results down to one row, and the count shown at the
            // end subtracts that row.
            Dgv.Visible = false;
            Dgv.RowCount = 1;
            int count = 0;
            // All of tb_05b is read once into dt5 and handed to every quantity lookup below, so
            // the lookups do not query per combination. The distinct-value lists are still queried
            // once per item.
            DataTable dt5 = dbSub.GetDt("select * from tb_05b");
            // The Access and SQL Server branches differ only in the reader type and are otherwise
            // line for line the same. Any change to columns, formulas or filters on rows must be
            // made in both.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // The reader is forward-only and stays open across the whole loop. The per-item
                // distinct-value queries through dbSub therefore run while it is still reading.
                OleDbDataReader dr = dbSub.GetOleDbReader(sSql);
                while (dr.Read())
                {
                    // kcsl and kcjj start as the text 0 and are replaced only when szz1 or szz2 is
                    // non-empty. Every other string here is overwritten from the current row
                    // before it is used.
                    string bm = "", pm = "", gg = "", lb = "", dw = "", zdy1 = "", zdy2 = "", zdy3 = "", bz = "", hppic = "", kcsl = "0", kcjj = "0";
                    int id = -1;

                    bm = dr["bm"].ToString();
                    // Ordinal 0 holds id because the select lists id first. GetInt32 needs that
                    // column to be a 32-bit integer. The value is also used in the tb_05b queries
                    // and stored in each row's Tag.
                    id = dr.GetInt32(0);
                    pm = dr["pm"].ToString();
                    gg = dr["gg"].ToString();
                    lb = dr["lb"].ToString();
                    dw = dr["dw"].ToString();
                    zdy1 = dr["zdy1"].ToString();
                    zdy2 = dr["zdy2"].ToString();
                    zdy3 = dr["zdy3"].ToString();
                    bz = dr["bz"].ToString();
                    // s20 holds a stored picture file name. It is used for the picture check when
                    // F.picNameUseHpid is not 1, and it also fills the last grid column.
                    hppic = dr["s20"].ToString();

                    decimal hpzdkc = 0;
                    decimal hpzgkc = 0;
                    decimal kcsl1 = 0;
                    decimal kcjj1 = 0;
                    decimal kcje1 = 0;
                    decimal zjrkj = 0;
                    decimal zjckj = 0;

                    // Decimal places come from dll.Pub: XswSl for quantities, XswDj for unit
                    // prices, and XswJe for amounts. Each value is rounded away from zero, so
                    // 2.345 at two places becomes 2.35 rather than the banker's 2.34.
                    hpzdkc = Math.Round(F.StrToDecimal(dr["zdkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    hpzgkc = Math.Round(F.StrToDecimal(dr["zgkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    kcsl1 = Math.Round(F.StrToDecimal(dr["kcsl"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    kcjj1 = Math.Round(F.StrToDecimal(dr["kcjj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    kcje1 = Math.Round(F.StrToDecimal(dr["kcje"]), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                    zjrkj = Math.Round(F.StrToDecimal(dr["zjrkj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    zjckj = Math.Round(F.StrToDecimal(dr["zjckj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);

                    // ToString on a database null gives an empty string, so a null or empty szz1
                    // keeps the default text 0. The same holds for szz2 below.
                    if (dr["szz1"].ToString() != "")
                    {
                        kcsl = dr["szz1"].ToString();
                    }
                    if (dr["szz2"].ToString() != "")
                    {
                        kcjj = dr["szz2"].ToString();
                    }

                    // These three lists hold the distinct values of each custom attribute found in
                    // tb_05b for this item. If zdy1Values is empty the item adds no rows at all, whatever
                    // its stored stock.
                    ArrayList zdy1Values = dbSub.GetStrLst(string.Format("select distinct s11 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", id), 1);
                    // zdy2Values is walked only when F.iOpenHpPh2 is 1, and zdy3Values only when
                    // F.iOpenHpPh3 is 1 as well, but both lists are queried for every item either
                    // way.
                    ArrayList zdy2Values = dbSub.GetStrLst(string.Format("select distinct s12 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", id), 1);
                    ArrayList zdy3Values = dbSub.GetStrLst(string.Format("select distinct s13 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", id), 1);


                    // Rows are built for each attribute combination, not for each item. With both
                    // flags at 1 and value lists {A,B}, {X} and {P,Q}, four lookups run: A-X-P,
                    // A-X-Q, B-X-P and B-X-Q. If an inner list that is walked turns out to be
                    // empty, no lookup runs and the item adds no row.
                    for (int i = 0; i < zdy1Values.Count; i++)
                    {
                        zdy1 = zdy1Values[i].ToString();
                        // F.iOpenHpPh2 and F.iOpenHpPh3 set how many attribute levels are
                        // combined. If iOpenHpPh2 is not 1, only one level is used. If only
                        // iOpenHpPh2 is 1, two levels are used. If both are 1, three levels are
                        // used.
                        if (F.iOpenHpPh2 == 1)
                        {
                            for (int i1 = 0; i1 < zdy2Values.Count; i1++)
                            {
                                zdy2 = zdy2Values[i1].ToString();
                                if (F.iOpenHpPh3 == 1)
                                {
                                    for (int i2 = 0; i2 < zdy3Values.Count; i2++)
                                    {
                                        zdy3 = zdy3Values[i2].ToString();
                                        // Element 0 of the lookup result becomes kcsl1, the
                                        // quantity for this combination, in place of the d04 value
                                        // read with the item. A result of zero adds no row, so
                                        // combinations without stock never appear. A negative
                                        // result still adds a row.
                                        kcsl1 = F.GetHpDtSxKcsl_Now_ByDt(id, zdy1, zdy2, zdy3, dt5)[0];
                                        if (kcsl1 != 0)
                                        {
                                            // Cells are added in a fixed order that has to match
                                            // Dgv's columns. That order is: 0 checkbox, 1 s01 with
                                            // the id in its Tag, 2 s02, 3 s03, 4 s04, 5 to 7 the
                                            // attributes, 8 s05, 9 to 17 quantities, prices and
                                            // amounts, 18 and 19 d07 and d08, 20 s09, 21 and 22
                                            // szz1 and szz2, and 23 the picture name.
                                            DataGridViewRow dgr1 = new DataGridViewRow();
                                            DataGridViewCell dgc1 = null;

                                            dgc1 = new DataGridViewCheckBoxCell();
                                            dgc1.Value = false;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = bm;
                                            // The item id is carried in the Tag of column 1 rather
                                            // than in a visible cell, so any code that needs a
                                            // row's id has to read it from that Tag.
                                            dgc1.Tag = id;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = pm;

                                            // The colour of the s02 cell shows whether a picture
                                            // exists on disk. It is orange with tooltip 有图片 (has
                                            // picture) when the file exists, and black with 无图片
                                            // (no picture) otherwise. F.picNameUseHpid of 1 looks
                                            // for the s01 value plus .jpg; any other value looks
                                            // for the s20 name. Inside this Access branch, the
                                            // inner Access test is always true, so the file is
                                            // looked for under F.zbDir plus pic.
                                            if (F.picNameUseHpid != 1)
                                            {
                                                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                                {
                                                    // When s20 is empty, the path names the pic folder
                                                    // itself. File.Exists returns false for a directory,
                                                    // so such an item's cell stays black.
                                                    if (File.Exists(F.zbDir + "pic\\" + hppic) == false)
                                                    {
                                                        dgc1.Style.ForeColor = Color.Black;
                                                        dgc1.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgc1.Style.ForeColor = Color.Orange;
                                                        dgc1.ToolTipText = "有图片";
                                                    }
                                                }
                                                else
                                                {
                                                    if (File.Exists(dll.Pub.AppPath + "pic\\" + hppic) == false)
                                                    {
                                                        dgc1.Style.ForeColor = Color.Black;
                                                        dgc1.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgc1.Style.ForeColor = Color.Orange;
                                                        dgc1.ToolTipText = "有图片";
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                                {
                                                    if (File.Exists(F.zbDir + "pic\\" + bm + ".jpg") == false)
                                                    {
                                                        dgc1.Style.ForeColor = Color.Black;
                                                        dgc1.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgc1.Style.ForeColor = Color.Orange;
                                                        dgc1.ToolTipText = "有图片";
                                                    }
                                                }
                                                else
                                                {
                                                    if (File.Exists(dll.Pub.AppPath + "pic\\" + bm + ".jpg") == false)
                                                    {
                                                        dgc1.Style.ForeColor = Color.Black;
                                                        dgc1.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgc1.Style.ForeColor = Color.Orange;
                                                        dgc1.ToolTipText = "有图片";
                                                    }
                                                }
                                            }
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = gg;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = lb;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = zdy1;
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = zdy2;
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = zdy3;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = dw;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            // Columns 9 to 17 hold strings produced with the
                                            // dll.Pub format strings, not numeric values. The
                                            // amounts are multiplied from kcsl1 and the rounded
                                            // prices before formatting. With kcsl1=10 and
                                            // kcjj1=2.5, column 11 shows 25 in the amount format.
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, kcsl1);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, kcjj1);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * kcjj1);
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            // Columns 12 to 16 pair each price with its amount.
                                            // With kcsl1=10, zjrkj=3 and zjckj=4, column 13 is 30,
                                            // column 15 is 40, and column 16, their difference, is
                                            // 10.
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjrkj);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjrkj);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjckj);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj - kcsl1 * zjrkj);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            // This margin subtracts the combination amount in
                                            // column 11, not kcje1, the item-level stock amount
                                            // read from the query.
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj - kcsl1 * kcjj1);
                                            dgr1.Cells.Add(dgc1);

                                            // With the same numbers and kcjj1=2.5, the margin in
                                            // column 17 is 40 - 25 = 15. Columns 18 and 19 then
                                            // show d07 and d08 using the quantity format.
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, hpzdkc);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, hpzgkc);
                                            dgr1.Cells.Add(dgc1);


                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = bz;
                                            dgr1.Cells.Add(dgc1);

                                            // Columns 21 and 22 take the raw szz1 and szz2 text
                                            // with no formatting, or the text 0 when those are
                                            // empty.
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = kcsl;
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = kcjj;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = hppic;
                                            dgr1.Cells.Add(dgc1);

                                            // Each combination with a nonzero quantity appends one
                                            // finished row. The row's cells are complete before it
                                            // is added, so the grid never holds a row that is half
                                            // built.
                                            Dgv.Rows.Add(dgr1);
                                            count++;
                                        }
                                    }
                                }
                                else
                                {
                                    // In the two-level case, zdy3 goes to the lookup as an empty
                                    // string, and the zdy3 cell shows the s13 value read with the
                                    // item rather than a value from tb_05b.
                                    kcsl1 = F.GetHpDtSxKcsl_Now_ByDt(id, zdy1, zdy2, "", dt5)[0];
                                    if (kcsl1 != 0)
                                    {
                                        DataGridViewRow dgr1 = new DataGridViewRow();
                                        DataGridViewCell dgc1 = null;

                                        dgc1 = new DataGridViewCheckBoxCell();
                                        dgc1.Value = false;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = bm;
                                        dgc1.Tag = id;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = pm;

                                        // Uses the same picture rule as the three-level block:
                                        // within the Access branch, the file is looked up under
                                        // F.zbDir, named either by s20 or by s01 plus .jpg.
                                        if (F.picNameUseHpid != 1)
                                        {
                                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                            {
                                                if (File.Exists(F.zbDir + "pic\\" + hppic) == false)
                                                {
                                                    dgc1.Style.ForeColor = Color.Black;
                                                    dgc1.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgc1.Style.ForeColor = Color.Orange;
                                                    dgc1.ToolTipText = "有图片";
                                                }
                                            }
                                            else
                                            {
                                                if (File.Exists(dll.Pub.AppPath + "pic\\" + hppic) == false)
                                                {
                                                    dgc1.Style.ForeColor = Color.Black;
                                                    dgc1.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgc1.Style.ForeColor = Color.Orange;
                                                    dgc1.ToolTipText = "有图片";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                            {
                                                if (File.Exists(F.zbDir + "pic\\" + bm + ".jpg") == false)
                                                {
                                                    dgc1.Style.ForeColor = Color.Black;
                                                    dgc1.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgc1.Style.ForeColor = Color.Orange;
                                                    dgc1.ToolTipText = "有图片";
                                                }
                                            }
                                            else
                                            {
                                                if (File.Exists(dll.Pub.AppPath + "pic\\" + bm + ".jpg") == false)
                                                {
                                                    dgc1.Style.ForeColor = Color.Black;
                                                    dgc1.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgc1.Style.ForeColor = Color.Orange;
                                                    dgc1.ToolTipText = "有图片";
                                                }
                                            }
                                        }
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = gg;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = lb;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = zdy1;
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = zdy2;
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = zdy3;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = dw;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, kcsl1);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, kcjj1);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * kcjj1);
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjrkj);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjrkj);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjckj);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj - kcsl1 * zjrkj);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj - kcsl1 * kcjj1);
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, hpzdkc);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, hpzgkc);
                                        dgr1.Cells.Add(dgc1);


                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = bz;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = kcsl;
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = kcjj;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = hppic;
                                        dgr1.Cells.Add(dgc1);

                                        Dgv.Rows.Add(dgr1);
                                        count++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In the one-level case, both zdy2 and zdy3 go to the lookup as empty
                            // strings, and their cells show the item's own s12 and s13 values from
                            // tb_01.
                            kcsl1 = F.GetHpDtSxKcsl_Now_ByDt(id, zdy1, "", "", dt5)[0];
                            if (kcsl1 != 0)
                            {
                                DataGridViewRow dgr1 = new DataGridViewRow();
                                DataGridViewCell dgc1 = null;

                                dgc1 = new DataGridViewCheckBoxCell();
                                dgc1.Value = false;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = bm;
                                dgc1.Tag = id;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = pm;

                                if (F.picNameUseHpid != 1)
                                {
                                    if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                    {
                                        if (File.Exists(F.zbDir + "pic\\" + hppic) == false)
                                        {
                                            dgc1.Style.ForeColor = Color.Black;
                                            dgc1.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgc1.Style.ForeColor = Color.Orange;
                                            dgc1.ToolTipText = "有图片";
                                        }
                                    }
                                    else
                                    {
                                        if (File.Exists(dll.Pub.AppPath + "pic\\" + hppic) == false)
                                        {
                                            dgc1.Style.ForeColor = Color.Black;
                                            dgc1.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgc1.Style.ForeColor = Color.Orange;
                                            dgc1.ToolTipText = "有图片";
                                        }
                                    }
                                }
                                else
                                {
                                    if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                    {
                                        if (File.Exists(F.zbDir + "pic\\" + bm + ".jpg") == false)
                                        {
                                            dgc1.Style.ForeColor = Color.Black;
                                            dgc1.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgc1.Style.ForeColor = Color.Orange;
                                            dgc1.ToolTipText = "有图片";
                                        }
                                    }
                                    else
                                    {
                                        if (File.Exists(dll.Pub.AppPath + "pic\\" + bm + ".jpg") == false)
                                        {
                                            dgc1.Style.ForeColor = Color.Black;
                                            dgc1.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgc1.Style.ForeColor = Color.Orange;
                                            dgc1.ToolTipText = "有图片";
                                        }
                                    }
                                }
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = gg;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = lb;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = zdy1;
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = zdy2;
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = zdy3;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = dw;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, kcsl1);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, kcjj1);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * kcjj1);
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjrkj);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjrkj);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjckj);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj - kcsl1 * zjrkj);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj - kcsl1 * kcjj1);
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, hpzdkc);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, hpzgkc);
                                dgr1.Cells.Add(dgc1);


                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = bz;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = kcsl;
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = kcjj;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = hppic;
                                dgr1.Cells.Add(dgc1);

                                Dgv.Rows.Add(dgr1);
                                count++;
                            }
                        }
                    }
                   
                }
                // The reader is closed only after every item has been expanded into rows.
                dr.Close();
            }
            else
            {
                // Runs whenever dll.Pub.CnDbType is not Access. SqlDataReader reads the same
                // aliased columns, and rows are built exactly as in the Access branch, so both
                // must be kept in step.
                SqlDataReader dr = dbSub.GetSqlReader(sSql);
                while (dr.Read())
                {
                    // As in the Access branch, kcsl and kcjj default to the text 0 so that columns
                    // 21 and 22 never show an empty cell when szz1 and szz2 are missing.
                    string bm = "", pm = "", gg = "", lb = "", dw = "", zdy1 = "", zdy2 = "", zdy3 = "", bz = "", hppic = "", kcsl = "0", kcjj = "0";
                    int id = -1;

                    bm = dr["bm"].ToString();
                    // Reads id from ordinal 0, just as the Access branch does. Moving id out of
                    // first place in the select would make GetInt32 read the wrong column or fail
                    // on its type.
                    id= dr.GetInt32(0);
                    pm = dr["pm"].ToString();
                    gg = dr["gg"].ToString();
                    lb = dr["lb"].ToString();
                    dw = dr["dw"].ToString();
                    zdy1 = dr["zdy1"].ToString();
                    zdy2 = dr["zdy2"].ToString();
                    zdy3 = dr["zdy3"].ToString();
                    bz = dr["bz"].ToString();
                    hppic = dr["s20"].ToString();

                    decimal hpzdkc = 0;
                    decimal hpzgkc = 0;
                    decimal kcsl1 = 0;
                    decimal kcjj1 = 0;
                    decimal kcje1 = 0;
                    decimal zjrkj = 0;
                    decimal zjckj = 0;

                    // Rounds with the same dll.Pub place counts as the Access branch, so both
                    // database types show identical figures for the same data.
                    hpzdkc = Math.Round(F.StrToDecimal(dr["zdkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    hpzgkc = Math.Round(F.StrToDecimal(dr["zgkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    kcsl1 = Math.Round(F.StrToDecimal(dr["kcsl"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    kcjj1 = Math.Round(F.StrToDecimal(dr["kcjj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    kcje1 = Math.Round(F.StrToDecimal(dr["kcje"]), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                    zjrkj = Math.Round(F.StrToDecimal(dr["zjrkj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    zjckj = Math.Round(F.StrToDecimal(dr["zjckj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);

                    // A database null in szz1 or szz2 gives an empty string here too, which leaves
                    // the default 0 in place.
                    if (dr["szz1"].ToString() != "")
                    {
                        kcsl = dr["szz1"].ToString();
                    }
                    if (dr["szz2"].ToString() != "")
                    {
                        kcjj = dr["szz2"].ToString();
                    }

                    // Three queries run for each item read, one per attribute column. Each keeps
                    // tb_05b rows with i02 equal to this id, i05=1, and either i09=1 or s01='-1'.
                    // The id is an integer, so it is formatted straight into the SQL text.
                    ArrayList zdy1Values = dbSub.GetStrLst(string.Format("select distinct s11 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", id), 1);
                    ArrayList zdy2Values = dbSub.GetStrLst(string.Format("select distinct s12 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", id), 1);
                    ArrayList zdy3Values = dbSub.GetStrLst(string.Format("select distinct s13 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", id), 1);


                    // If zdy1Values is empty, the loop body never runs, and the item adds no row
                    // whatever its d04 stock.
                    for (int i = 0; i < zdy1Values.Count; i++)
                    {
                        zdy1 = zdy1Values[i].ToString();
                        if (F.iOpenHpPh2 == 1)
                        {
                            for (int i1 = 0; i1 < zdy2Values.Count; i1++)
                            {
                                zdy2 = zdy2Values[i1].ToString();
                                if (F.iOpenHpPh3 == 1)
                                {
                                    for (int i2 = 0; i2 < zdy3Values.Count; i2++)
                                    {
                                        zdy3 = zdy3Values[i2].ToString();
                                        // The lookup receives the same dt5 table for every
                                        // combination. Element 0 of its result becomes kcsl1, and
                                        // a result of zero skips the row.
                                        kcsl1 = F.GetHpDtSxKcsl_Now_ByDt(id, zdy1, zdy2, zdy3, dt5)[0];
                                        if (kcsl1 != 0)
                                        {
                                            DataGridViewRow dgr1 = new DataGridViewRow();
                                            DataGridViewCell dgc1 = null;

                                            dgc1 = new DataGridViewCheckBoxCell();
                                            dgc1.Value = false;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = bm;
                                            dgc1.Tag = id;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = pm;

                                            // Inside this non-Access branch, the inner Access test
                                            // is always false, so picture files are looked for
                                            // under dll.Pub.AppPath plus pic, named either by s20
                                            // or by s01 plus .jpg.
                                            if (F.picNameUseHpid != 1)
                                            {
                                                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                                {
                                                    if (File.Exists(F.zbDir + "pic\\" + hppic) == false)
                                                    {
                                                        dgc1.Style.ForeColor = Color.Black;
                                                        dgc1.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgc1.Style.ForeColor = Color.Orange;
                                                        dgc1.ToolTipText = "有图片";
                                                    }
                                                }
                                                else
                                                {
                                                    if (File.Exists(dll.Pub.AppPath + "pic\\" + hppic) == false)
                                                    {
                                                        dgc1.Style.ForeColor = Color.Black;
                                                        dgc1.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgc1.Style.ForeColor = Color.Orange;
                                                        dgc1.ToolTipText = "有图片";
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                                {
                                                    if (File.Exists(F.zbDir + "pic\\" + bm + ".jpg") == false)
                                                    {
                                                        dgc1.Style.ForeColor = Color.Black;
                                                        dgc1.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgc1.Style.ForeColor = Color.Orange;
                                                        dgc1.ToolTipText = "有图片";
                                                    }
                                                }
                                                else
                                                {
                                                    if (File.Exists(dll.Pub.AppPath + "pic\\" + bm + ".jpg") == false)
                                                    {
                                                        dgc1.Style.ForeColor = Color.Black;
                                                        dgc1.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        dgc1.Style.ForeColor = Color.Orange;
                                                        dgc1.ToolTipText = "有图片";
                                                    }
                                                }
                                            }
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = gg;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = lb;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = zdy1;
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = zdy2;
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = zdy3;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = dw;
                                            dgr1.Cells.Add(dgc1);

                                            // The figures in columns 9 to 17 use the same formulas
                                            // as in the Access branch: amount equals quantity
                                            // times price, and the two margins subtract the
                                            // inbound amount and the stock amount from the
                                            // outbound amount.
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, kcsl1);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, kcjj1);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * kcjj1);
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjrkj);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjrkj);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjckj);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj - kcsl1 * zjrkj);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj - kcsl1 * kcjj1);
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, hpzdkc);
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, hpzgkc);
                                            dgr1.Cells.Add(dgc1);


                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = bz;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = kcsl;
                                            dgr1.Cells.Add(dgc1);
                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = kcjj;
                                            dgr1.Cells.Add(dgc1);

                                            dgc1 = new DataGridViewTextBoxCell();
                                            dgc1.Value = hppic;
                                            dgr1.Cells.Add(dgc1);

                                            // Each nonzero combination appends one finished row,
                                            // in the same cell order the totals call at the end
                                            // relies on.
                                            Dgv.Rows.Add(dgr1);
                                            count++;
                                        }
                                    }
                                }
                                else
                                {
                                    // The two-level lookup passes an empty string for zdy3,
                                    // matching the Access branch.
                                    kcsl1 = F.GetHpDtSxKcsl_Now_ByDt(id, zdy1, zdy2, "", dt5)[0];
                                    if (kcsl1 != 0)
                                    {
                                        DataGridViewRow dgr1 = new DataGridViewRow();
                                        DataGridViewCell dgc1 = null;

                                        dgc1 = new DataGridViewCheckBoxCell();
                                        dgc1.Value = false;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = bm;
                                        dgc1.Tag = id;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = pm;

                                        // Within this branch the name cell's colour check always
                                        // resolves to the dll.Pub.AppPath side.
                                        if (F.picNameUseHpid != 1)
                                        {
                                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                            {
                                                if (File.Exists(F.zbDir + "pic\\" + hppic) == false)
                                                {
                                                    dgc1.Style.ForeColor = Color.Black;
                                                    dgc1.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgc1.Style.ForeColor = Color.Orange;
                                                    dgc1.ToolTipText = "有图片";
                                                }
                                            }
                                            else
                                            {
                                                if (File.Exists(dll.Pub.AppPath + "pic\\" + hppic) == false)
                                                {
                                                    dgc1.Style.ForeColor = Color.Black;
                                                    dgc1.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgc1.Style.ForeColor = Color.Orange;
                                                    dgc1.ToolTipText = "有图片";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                            {
                                                if (File.Exists(F.zbDir + "pic\\" + bm + ".jpg") == false)
                                                {
                                                    dgc1.Style.ForeColor = Color.Black;
                                                    dgc1.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgc1.Style.ForeColor = Color.Orange;
                                                    dgc1.ToolTipText = "有图片";
                                                }
                                            }
                                            else
                                            {
                                                if (File.Exists(dll.Pub.AppPath + "pic\\" + bm + ".jpg") == false)
                                                {
                                                    dgc1.Style.ForeColor = Color.Black;
                                                    dgc1.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    dgc1.Style.ForeColor = Color.Orange;
                                                    dgc1.ToolTipText = "有图片";
                                                }
                                            }
                                        }
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = gg;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = lb;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = zdy1;
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = zdy2;
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = zdy3;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = dw;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, kcsl1);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, kcjj1);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * kcjj1);
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjrkj);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjrkj);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjckj);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj - kcsl1 * zjrkj);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj - kcsl1 * kcjj1);
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, hpzdkc);
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, hpzgkc);
                                        dgr1.Cells.Add(dgc1);


                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = bz;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = kcsl;
                                        dgr1.Cells.Add(dgc1);
                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = kcjj;
                                        dgr1.Cells.Add(dgc1);

                                        dgc1 = new DataGridViewTextBoxCell();
                                        dgc1.Value = hppic;
                                        dgr1.Cells.Add(dgc1);

                                        Dgv.Rows.Add(dgr1);
                                        count++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The one-level lookup passes empty strings for zdy2 and zdy3, and the
                            // row then shows the item's own s12 and s13 values.
                            kcsl1 = F.GetHpDtSxKcsl_Now_ByDt(id, zdy1, "", "", dt5)[0];
                            if (kcsl1 != 0)
                            {
                                DataGridViewRow dgr1 = new DataGridViewRow();
                                DataGridViewCell dgc1 = null;

                                dgc1 = new DataGridViewCheckBoxCell();
                                dgc1.Value = false;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = bm;
                                dgc1.Tag = id;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = pm;

                                // Picture lookup for the one-level row uses the same rule as the
                                // deeper levels of this branch.
                                if (F.picNameUseHpid != 1)
                                {
                                    if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                    {
                                        if (File.Exists(F.zbDir + "pic\\" + hppic) == false)
                                        {
                                            dgc1.Style.ForeColor = Color.Black;
                                            dgc1.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgc1.Style.ForeColor = Color.Orange;
                                            dgc1.ToolTipText = "有图片";
                                        }
                                    }
                                    else
                                    {
                                        if (File.Exists(dll.Pub.AppPath + "pic\\" + hppic) == false)
                                        {
                                            dgc1.Style.ForeColor = Color.Black;
                                            dgc1.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgc1.Style.ForeColor = Color.Orange;
                                            dgc1.ToolTipText = "有图片";
                                        }
                                    }
                                }
                                else
                                {
                                    if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                    {
                                        if (File.Exists(F.zbDir + "pic\\" + bm + ".jpg") == false)
                                        {
                                            dgc1.Style.ForeColor = Color.Black;
                                            dgc1.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgc1.Style.ForeColor = Color.Orange;
                                            dgc1.ToolTipText = "有图片";
                                        }
                                    }
                                    else
                                    {
                                        if (File.Exists(dll.Pub.AppPath + "pic\\" + bm + ".jpg") == false)
                                        {
                                            dgc1.Style.ForeColor = Color.Black;
                                            dgc1.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            dgc1.Style.ForeColor = Color.Orange;
                                            dgc1.ToolTipText = "有图片";
                                        }
                                    }
                                }
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = gg;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = lb;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = zdy1;
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = zdy2;
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = zdy3;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = dw;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, kcsl1);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, kcjj1);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * kcjj1);
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjrkj);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjrkj);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjckj);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj - kcsl1 * zjrkj);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl1 * zjckj - kcsl1 * kcjj1);
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, hpzdkc);
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = string.Format(dll.Pub.XswFmtStr_Sl, hpzgkc);
                                dgr1.Cells.Add(dgc1);


                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = bz;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = kcsl;
                                dgr1.Cells.Add(dgc1);
                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = kcjj;
                                dgr1.Cells.Add(dgc1);

                                dgc1 = new DataGridViewTextBoxCell();
                                dgc1.Value = hppic;
                                dgr1.Cells.Add(dgc1);

                                // The last of the row-building blocks. Its column order is
                                // identical to the others.
                                Dgv.Rows.Add(dgr1);
                                count++;
                            }
                        }
                    }
                    
                }
                // Closes the SqlDataReader once every item has been processed.
                dr.Close();
            }
          
            // tsbshow_Click is called directly with a null sender and null arguments once the rows
            // exist, so that handler must not depend on either argument.
            tsbshow_Click(null, null);
            // F.dgvsum gets Dgv together with pairs of a column index and a format string. Column
            // 9 gets the quantity format, and columns 11, 13, 15, 16 and 17 get the amount format:
            // the stock amount, the inbound and outbound amounts, and the two margins. Moving
            // cells in the row-building code changes what these indices refer to.
            F.dgvsum(Dgv, 9, dll.Pub.XswFmtStr_Sl, 11, dll.Pub.XswFmtStr_Je, 13, dll.Pub.XswFmtStr_Je, 15, dll.Pub.XswFmtStr_Je, 16, dll.Pub.XswFmtStr_Je, 17, dll.Pub.XswFmtStr_Je);

            //库存查询结果条数
            if (Dgv.Rows.Count > 1)
            {
                // Rows.Count includes the one row kept by RowCount = 1, so 1 is subtracted. When
                // no result rows exist, the label is cleared instead of showing 0.
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            // Puts back the caption saved before the search. This restore and the cursor restore
            // below happen only when the method reaches this point.
            this.btSearch.Text = sBtSaveCaption;
            // The chk column header is set back to 全选 (select all) after every search.
            Dgv.Columns["chk"].HeaderText = "全选";

            // Moves the current cell to column 1 of the new row, away from the result rows. This
            // needs Dgv.NewRowIndex to point to a real row, which holds when the grid allows
            // adding rows.
            Dgv.CurrentCell = Dgv[1, Dgv.NewRowIndex];

            // Showing the grid only now means it is painted once with all rows in place, after the
            // totals and current cell are set.
            Dgv.Visible = true;
            Cursor = System.Windows.Forms.Cursors.Default;
            // Returns the pointer to the screen position saved at the start of the method.
            System.Windows.Forms.Cursor.Position = new Point(iMouse[0], iMouse[1]);
            Runtime.Stop();  // stop!
            // Elapsed seconds are printed with three decimals, so 1.23456 seconds shows as
            // 执行时间：1.235秒 (execution time).
            ztl_runtime.Text = string.Format("执行时间：{0}秒", Runtime.Elapsed.TotalSeconds.ToString("F3"));
        }
    }
}
