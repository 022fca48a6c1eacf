/*
 * Runs the stock-detail search for FrmKc2. It turns the form's filter controls into SQL text and
 * loads up to the chosen number of tb_01 rows. It then fills Dgv with one row for each product and
 * each combination of distinct tb_05b s11, s12 and s13 values whose quantity is not zero. Two
 * strings carry the filters: sWhere_zdy holds tb_05b conditions, and sWhere holds tb_01 conditions
 * plus a closing ORDER BY. Both feed the product query and a single detail query on tb_05b joined
 * to tb_01, whose result dtJccMx is passed to every quantity lookup. While the work runs, the grid
 * is hidden and the button caption and cursor are swapped; all three are put back in the closing
 * steps, followed by column totals, counts and timing output.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.VisualBasic;


namespace MiNiCK.UI
{
	/// <summary>
    /// 库存明细
    /// </summary>
	public partial class FrmKc2 : System.Windows.Forms.Form
	{
        #region 查询

        /// <summary>
        /// Takes no arguments and returns nothing; all its input comes from form controls and F or
        /// dll.Pub settings, and all its output goes to Dgv, the status labels and, when bWriteLog
        /// is set, runtime.txt. It runs start to finish on the calling thread, issuing one product
        /// query, one detail query and then one to three value queries per product, so its cost
        /// grows with both the row limit and the number of distinct s11, s12 and s13 values each
        /// product has.
        /// </summary>
        private void SearchNew()
        {
            // Runtime spans the whole search and its seconds end up in ztl_runtime. Runtime2 is
            // stopped, optionally logged, then reset and restarted at every phase boundary, so
            // each logged figure covers one phase only. Both are reset before starting so time
            // from an earlier search does not carry into Elapsed.
            Runtime.Reset();
            Runtime.Start();

            Runtime2.Reset();
            Runtime2.Start();

            // The pointer position is captured before the cursor is swapped and moved to
            // F.iMouseNew, so the closing lines can put the pointer back where the user left it;
            // index 0 holds X and index 1 holds Y.
            int[] myArray = new int[2] { Cursor.Position.X, Cursor.Position.Y };
            // Bitmap.FromFile throws if the file named by F.sMousePic is missing or is not an
            // image, which stops the search before the caption, the grid or any SQL is touched.
            // The loaded bitmap becomes the form cursor through F.SetCursor with Point(0, 0).
            System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)System.Drawing.Bitmap.FromFile(F.sMousePic);
            this.Cursor = F.SetCursor(bmp, new Point(0, 0));
            Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);
            DateTime dtbegin;
            dtbegin = System.DateTime.Now;

            string btmssg;

            // The original caption is kept in btmssg and written back only after the grid is
            // filled; until then the button shows the busy text.
            btmssg = btSearch.Text;
            btSearch.Text = "执行中,请稍等!";

            string sql1, sql2, sql3;
            sql1 = string.Empty; sql2 = string.Empty; sql3 = string.Empty;

            string sWhere;
            string dtSql;
            string dtSql2;


            dtSql = "";

            // With nothing selected the row limit defaults by dll.Pub.SoftType: 3 selects item 0
            // and any other value selects item 1. The selected item's text then becomes the TOP
            // value below, so the items in cmbRowCount must be whole-number text.
            if (cmbRowCount.SelectedIndex == -1)
            {
                if (dll.Pub.SoftType != 3)
                {
                    cmbRowCount.SelectedIndex = 1;
                }
                else
                {
                    cmbRowCount.SelectedIndex = 0;
                }
            }

            // tb_01.id<>-1 gives the statement a WHERE clause, so every later filter can simply
            // begin with and. Convert.ToInt32 parses cmbRowCount.Text: 500 yields select top 500,
            // while non-numeric text in the box throws FormatException. zdy1 to zdy3 are selected
            // as empty strings because the loop supplies the real values per combination.
            dtSql = string.Format("select top {0} tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s04 as lb,tb_01.s05 as dw,tb_01.s09 as bz,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d06 as kcje,tb_01.d07 as zdkc,tb_01.d08 as zgkc,tb_01.d09 as zjrkj,tb_01.d10 as zjckj,'' as zdy1,'' as zdy2,'' as zdy3,tb_01.d11 as szz1,tb_01.d12 as szz2,tb_01.s20 as s20 from tb_01 where tb_01.id<>-1", Convert.ToInt32(cmbRowCount.Text));
            // dtSql2 gets the same TOP value and every filter appended to dtSql, but selects only
            // tb_01.id.
            dtSql2 = string.Format("select top {0} tb_01.id as id from tb_01 where tb_01.id<>-1", Convert.ToInt32(cmbRowCount.Text));

            sWhere = "";

            // sWhere_zdy gathers conditions on tb_05b.s11, s12 and s13 only. It is kept apart from
            // sWhere because those columns exist inside the IN subquery on tb_05b and in strMx,
            // where tb_05b is joined, but not in the plain tb_01 select.
            string sWhere_zdy;
            sWhere_zdy = "";

            // With chk_z1_Hz checked, the s11 and s12 conditions are skipped here. The s13
            // condition below sits outside this block and still applies, and the s11 text is still
            // applied later in each product's own s11 query.
            if (chk_z1_Hz.Checked == false)
            {
                // Each operator word maps to SQL: 包含 to LIKE '%text%', 不包含 to NOT LIKE, 等于 to =,
                // 不等于 to <>, and any other item falls back to LIKE. The text is trimmed and its
                // quotes are doubled, so A1 with 等于 adds and (tb_05b.s11 = 'A1'). If gxfzdy1 has
                // no selected item, SelectedItem is null and the ToString call throws.
                if (F.iOpenHpPh1 == 1 && string.IsNullOrEmpty(txtzdy1cz.Text.Trim()) == false)
                {
                    switch (gxfzdy1.SelectedItem.ToString())
                    {
                        case "包含": sWhere_zdy += string.Format(" and (tb_05b.s11 like '%{0}%')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                        case "不包含": sWhere_zdy += string.Format(" and (tb_05b.s11 not like '%{0}%')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                        case "等于": sWhere_zdy += string.Format(" and (tb_05b.s11 = '{0}')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                        case "不等于": sWhere_zdy += string.Format(" and (tb_05b.s11 <> '{0}')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                        default: sWhere_zdy += string.Format(" and (tb_05b.s11 like '%{0}%')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                    }
                }

                // The s12 condition uses the same mapping, gated by F.iOpenHpPh2 equal to 1. Every
                // built condition is ANDed onto sWhere_zdy, so all of them have to hold on the
                // same tb_05b row.
                if (F.iOpenHpPh2 == 1 && string.IsNullOrEmpty(txtzdy2cz.Text.Trim()) == false)
                {
                    switch (gxfzdy2.SelectedItem.ToString())
                    {
                        case "包含": sWhere_zdy += string.Format(" and (tb_05b.s12 like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                        case "不包含": sWhere_zdy += string.Format(" and (tb_05b.s12 not like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                        case "等于": sWhere_zdy += string.Format(" and (tb_05b.s12 = '{0}')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                        case "不等于": sWhere_zdy += string.Format(" and (tb_05b.s12 <> '{0}')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                        default: sWhere_zdy += string.Format(" and (tb_05b.s12 like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                    }
                }
            }

            // The s13 condition is gated only by F.iOpenHpPh3 equal to 1 and a non-empty trimmed
            // text, so it narrows the results in both the checked and the unchecked chk_z1_Hz
            // modes.
            if (F.iOpenHpPh3 == 1 && string.IsNullOrEmpty(txtzdy3cz.Text.Trim()) == false)
            {
                switch (gxfzdy3.SelectedItem.ToString())
                {
                    case "包含": sWhere_zdy += string.Format(" and (tb_05b.s13 like '%{0}%')", EscapeSqlText(txtzdy3cz.Text.Trim())); break;
                    case "不包含": sWhere_zdy += string.Format(" and (tb_05b.s13 not like '%{0}%')", EscapeSqlText(txtzdy3cz.Text.Trim())); break;
                    case "等于": sWhere_zdy += string.Format(" and (tb_05b.s13 = '{0}')", EscapeSqlText(txtzdy3cz.Text.Trim())); break;
                    case "不等于": sWhere_zdy += string.Format(" and (tb_05b.s13 <> '{0}')", EscapeSqlText(txtzdy3cz.Text.Trim())); break;
                    default: sWhere_zdy += string.Format(" and (tb_05b.s13 like '%{0}%')", EscapeSqlText(txtzdy3cz.Text.Trim())); break;
                }
            }


            // Every fragment begins with and ( plus a column name, so its length is always above 5
            // and this test means at least one condition was built. The IN subquery keeps only
            // tb_01 ids that own a tb_05b row with i05=1 meeting all the conditions at once: s11
            // containing X and s12 equal to Y must both be true on one row. The clause goes in
            // before sWhere, whose trailing ORDER BY has to stay last.
            if (sWhere_zdy.Length > 5)
            {
                dtSql += string.Format(" and tb_01.id in (select distinct i02 from tb_05b where i05=1 {0})", sWhere_zdy);
                dtSql2 += string.Format(" and tb_01.id in (select distinct i02 from tb_05b where i05=1 {0})", sWhere_zdy);
            }


            // The text of lkgj chooses the filter set. When it reads 【高级模式】↓, only the single
            // cmbSearch box is used and every per-field box is ignored; any other text uses the
            // per-field boxes instead. The placeholder text and an empty box add nothing, and the
            // search text is not trimmed, so spaces become part of the pattern.
            if (lkgj.Text == "【高级模式】↓")
            {
                if (!string.IsNullOrEmpty(cmbSearch.Text) && cmbSearch.Text != "请输入货品编码/品名/规格等")
                {
                    // The text is wrapped on both sides with dll.Pub.likeStr, placeholder 0 in the
                    // format, and ORed across s01, s02, s03, s04, s05 and s09, so a match in any
                    // one of them keeps the row. The OR group is parenthesised so it stays a
                    // single condition next to the scope and zdy conditions ANDed around it.
                    sWhere += string.Format(" and (tb_01.s01 like '{0}{1}{0}' or tb_01.s02 like '{0}{1}{0}' or tb_01.s03 like '{0}{1}{0}' or tb_01.s04 like '{0}{1}{0}' or tb_01.s05 like '{0}{1}{0}' or tb_01.s09 like '{0}{1}{0}')", dll.Pub.likeStr, EscapeSqlText(cmbSearch.Text));
                }
            }
            else
            {
                #region 品名
                // A per-field condition is added only when both the value box and its operator box
                // hold text. These values are not trimmed, and an operator outside the four listed
                // adds nothing, unlike the tb_05b switches above, which fall back to LIKE. Every
                // added condition is ANDed, so filling both name and code with 包含 requires both to
                // match.
                if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                {
                    switch (gxfpm.Text)
                    {
                        case "等于": sWhere += string.Format(" AND (tb_01.S02 ='{0}')", EscapeSqlText(txtpm.Text)); break;
                        case "不等于": sWhere += string.Format(" AND (tb_01.S02 <>'{0}')", EscapeSqlText(txtpm.Text)); break;
                        case "包含": sWhere += string.Format(" AND (tb_01.S02 like '%{0}%')", EscapeSqlText(txtpm.Text)); break;
                        case "不包含": sWhere += string.Format(" AND (tb_01.S02 not like '%{0}%')", EscapeSqlText(txtpm.Text)); break;
                        default: break;
                    }
                }
                #endregion

                #region 编码
                // Same pattern on tb_01.S01: code A1 with 不等于 adds AND (tb_01.S01 <>'A1').
                if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                {
                    switch (gxfbm.Text)
                    {
                        case "等于": sWhere += string.Format(" AND (tb_01.S01 ='{0}')", EscapeSqlText(txtbm.Text)); break;
                        case "不等于": sWhere += string.Format(" AND (tb_01.S01 <>'{0}')", EscapeSqlText(txtbm.Text)); break;
                        case "包含": sWhere += string.Format(" AND (tb_01.S01 like '%{0}%')", EscapeSqlText(txtbm.Text)); break;
                        case "不包含": sWhere += string.Format(" AND (tb_01.S01 not like '%{0}%')", EscapeSqlText(txtbm.Text)); break;
                        default: break;
                    }
                }
                #endregion

                #region 单位
                // Same pattern on tb_01.S05, read from cmbdw.Text: 包含 with kg adds AND (tb_01.S05
                // like '%kg%').
                if (!string.IsNullOrEmpty(cmbdw.Text) && !string.IsNullOrEmpty(gxfdw.Text))
                {
                    switch (gxfdw.Text)
                    {
                        case "等于": sWhere += string.Format(" AND (tb_01.S05 ='{0}')", EscapeSqlText(cmbdw.Text)); break;
                        case "不等于": sWhere += string.Format(" AND (tb_01.S05 <>'{0}')", EscapeSqlText(cmbdw.Text)); break;
                        case "包含": sWhere += string.Format(" AND (tb_01.S05 like '%{0}%')", EscapeSqlText(cmbdw.Text)); break;
                        case "不包含": sWhere += string.Format(" AND (tb_01.S05 not like '%{0}%')", EscapeSqlText(cmbdw.Text)); break;
                        default: break;
                    }
                }
                #endregion

                #region 类别
                // Same pattern on tb_01.S04 from cmblb.Text. In SQL, NOT LIKE and <> are unknown
                // for a NULL column, so 不包含 and 不等于 also drop rows whose S04 is NULL.
                if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                {
                    switch (gxflb.Text)
                    {
                        case "等于": sWhere += string.Format(" AND (tb_01.S04 ='{0}')", EscapeSqlText(cmblb.Text)); break;
                        case "不等于": sWhere += string.Format(" AND (tb_01.S04 <>'{0}')", EscapeSqlText(cmblb.Text)); break;
                        case "包含": sWhere += string.Format(" AND (tb_01.S04 like '%{0}%')", EscapeSqlText(cmblb.Text)); break;
                        case "不包含": sWhere += string.Format(" AND (tb_01.S04 not like '%{0}%')", EscapeSqlText(cmblb.Text)); break;
                        default: break;
                    }
                }
                #endregion

                #region 规格
                // Same pattern on tb_01.S03 from txtgg.Text. Quotes in the text are doubled, but %
                // and _ pass through unchanged and act as LIKE wildcards in the 包含 and 不包含 forms.
                if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                {
                    switch (gxfgg.Text)
                    {
                        case "等于": sWhere += string.Format(" AND (tb_01.S03 ='{0}')", EscapeSqlText(txtgg.Text)); break;
                        case "不等于": sWhere += string.Format(" AND (tb_01.S03 <>'{0}')", EscapeSqlText(txtgg.Text)); break;
                        case "包含": sWhere += string.Format(" AND (tb_01.S03 like '%{0}%')", EscapeSqlText(txtgg.Text)); break;
                        case "不包含": sWhere += string.Format(" AND (tb_01.S03 not like '%{0}%')", EscapeSqlText(txtgg.Text)); break;
                        default: break;
                    }
                }
                #endregion

                #region 备注
                // Same pattern on tb_01.S09 from txthpbz.Text.
                if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                {
                    switch (gxfhpbz.Text)
                    {
                        case "等于": sWhere += string.Format(" AND (tb_01.S09 ='{0}')", EscapeSqlText(txthpbz.Text)); break;
                        case "不等于": sWhere += string.Format(" AND (tb_01.S09 <>'{0}')", EscapeSqlText(txthpbz.Text)); break;
                        case "包含": sWhere += string.Format(" AND (tb_01.S09 like '%{0}%')", EscapeSqlText(txthpbz.Text)); break;
                        case "不包含": sWhere += string.Format(" AND (tb_01.S09 not like '%{0}%')", EscapeSqlText(txthpbz.Text)); break;
                        default: break;
                    }
                }
                #endregion

                #region 最后入库价
                // A numeric filter applies only when IsNumber accepts the text; otherwise the box
                // is ignored and no message is shown. The value from F.StrToDecimal goes into the
                // SQL unquoted, and the operators are 等于, 不等于, 大于 for > and 小于 for <, with no LIKE
                // forms. For example 12.5 with 大于 adds AND (tb_01.D09 > 12.5).
                if (!string.IsNullOrEmpty(txtzjrkj.Text) && !string.IsNullOrEmpty(gxfzjrkj.Text) && IsNumber(txtzjrkj.Text))
                {
                    switch (gxfzjrkj.Text)
                    {
                        case "等于": sWhere += string.Format(" AND (tb_01.D09 ={0})", F.StrToDecimal(txtzjrkj.Text)); break;
                        case "不等于": sWhere += string.Format(" AND (tb_01.D09 <>{0})", F.StrToDecimal(txtzjrkj.Text)); break;
                        case "大于": sWhere += string.Format(" AND (tb_01.D09 > {0})", F.StrToDecimal(txtzjrkj.Text)); break;
                        case "小于": sWhere += string.Format(" AND (tb_01.D09 < {0})", F.StrToDecimal(txtzjrkj.Text)); break;
                        default: break;
                    }
                }
                #endregion

                #region 最后出库价
                // Same numeric pattern on tb_01.D10; when both the D09 and the D10 filters are
                // filled they are ANDed together.
                if (!string.IsNullOrEmpty(txtzjckj.Text) && !string.IsNullOrEmpty(gxfzjckj.Text) && IsNumber(txtzjckj.Text))
                {
                    switch (gxfzjckj.Text)
                    {
                        case "等于": sWhere += string.Format(" AND (tb_01.D10 ={0})", F.StrToDecimal(txtzjckj.Text)); break;
                        case "不等于": sWhere += string.Format(" AND (tb_01.D10 <>{0})", F.StrToDecimal(txtzjckj.Text)); break;
                        case "大于": sWhere += string.Format(" AND (tb_01.D10 > {0})", F.StrToDecimal(txtzjckj.Text)); break;
                        case "小于": sWhere += string.Format(" AND (tb_01.D10 < {0})", F.StrToDecimal(txtzjckj.Text)); break;
                        default: break;
                    }
                }
                #endregion
            }

            #region 统计范围
            // The scope box sets the i99, i05 and i06 conditions. Every listed choice except 已停用的
            // adds i99=0, while 已停用的 adds i99=1. 有BOM表的 adds i05=1 and 无BOM表的 adds i05<>1, and the
            // 工序 pair does the same with i06. An empty box or an unlisted value adds no i99
            // condition, so rows with either i99 value are returned.
            if (!string.IsNullOrEmpty(cmbtjfw.Text.Trim()))
            {
                switch (cmbtjfw.Text.Trim())
                {
                    case "全部": sWhere += " and tb_01.i99=0"; break;
                    case "有BOM表的": sWhere += " and (tb_01.i05=1) and tb_01.i99=0"; break;
                    case "无BOM表的": sWhere += " and (tb_01.i05<>1) and tb_01.i99=0"; break;
                    case "有工序表的": sWhere += " and (tb_01.i06=1) and tb_01.i99=0"; break;
                    case "无工序表的": sWhere += " and (tb_01.i06<>1) and tb_01.i99=0"; break;
                    case "已停用的": sWhere += " and tb_01.i99=1"; break;
                    default: break;
                }
            }
            #endregion

            // ORDER BY is appended to sWhere itself, so sWhere must be the last piece added to any
            // statement it extends. F.iHpOrder 0 sorts by s01,s02,s03; 1 by s02,s01,s03; 2 by
            // s03,s02,s01; any other value, negatives included, by s04,s02,s01. Because TOP picks
            // the first rows in this order, the sort also decides which products survive the row
            // limit.
            if (F.iHpOrder == 0)
            {
                sWhere += " order by tb_01.s01,tb_01.s02,tb_01.s03";
            }
            else if (F.iHpOrder == 1)
            {
                sWhere += " order by tb_01.s02,tb_01.s01,tb_01.s03";
            }
            else if (F.iHpOrder == 2)
            {
                sWhere += " order by tb_01.s03,tb_01.s02,tb_01.s01";
            }
            else
            {
                sWhere += " order by tb_01.s04,tb_01.s02,tb_01.s01";
            }

            // sWhere always ends with an ORDER BY at this point, so it is appended to both
            // statements.
            if (!string.IsNullOrEmpty(sWhere))
            {
                dtSql += sWhere;
                dtSql2 += sWhere;
            }

            // The grid stays hidden while the rows below are added and is shown again at the end.
            // RowCount = 1 discards the previous results and leaves a single row, which the
            // closing code relies on when it subtracts one from Rows.Count and selects a cell in
            // NewRowIndex.
            Dgv.Visible = false;
            Dgv.RowCount = 1;

            int iRecord;

            iRecord = 0;

            // With chk_z1_Hz checked only the zdy1 column is shown, matching the single s11 level
            // that mode builds. Otherwise each column follows its F.iOpenHpPh flag through
            // Convert.ToBoolean, which is true for any non-zero value, so a flag of 2 shows the
            // column even though the filter and expansion code only test for 1.
            if (chk_z1_Hz.Checked == true)
            {
                Dgv.Columns["zdy1"].Visible = true;
                Dgv.Columns["zdy2"].Visible = false;
                Dgv.Columns["zdy3"].Visible = false;
            }
            else
            {
                Dgv.Columns["zdy1"].Visible = Convert.ToBoolean(F.iOpenHpPh1);
                Dgv.Columns["zdy2"].Visible = Convert.ToBoolean(F.iOpenHpPh2);
                Dgv.Columns["zdy3"].Visible = Convert.ToBoolean(F.iOpenHpPh3);
            }

            // The first logged phase covers SQL building and grid setup. Every log line goes to
            // runtime.txt under dll.Pub.AppPath, with a separator, a phase label and elapsed
            // milliseconds, and the first line also carries the current time.
            Runtime2.Stop();
            if (bWriteLog)
            {
                F.WriteLine(string.Format("{0}runtime.txt", dll.Pub.AppPath), 1, string.Format("---------------库存明细查询NEW-----------------\r\n 生成SQL及一些初始化 ：{0} 开始时间：{1}", Runtime2.Elapsed.TotalMilliseconds, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), 0);
            }
            // Runtime2 restarts so that the next figure covers only the product query.
            Runtime2.Reset();
            Runtime2.Start();


            // dtTb_Hp holds at most the TOP count of tb_01 rows in ORDER BY order. The loop below
            // walks it in that order, so the grid's rows come out grouped by product in the same
            // sort.
            DataTable dtTb_Hp = dbSub.GetDt(dtSql);


            Runtime2.Stop();
            if (bWriteLog)
            {
                F.WriteLine(string.Format("{0}runtime.txt", dll.Pub.AppPath), 1, string.Format("--------------------------------\r\n 生成tbHp ：{0} 货品行数：{1}", Runtime2.Elapsed.TotalMilliseconds, dtTb_Hp.Rows.Count.ToString()), 0);
            }
            Runtime2.Reset();
            Runtime2.Start();

            string strMx;
            // strMx pulls tb_05b rows with i05=1 for every tb_01 row passing the filters and has
            // no TOP, so it can hold rows for products beyond the row limit. It is loaded once and
            // passed to every quantity lookup in the loop. d01 is selected twice, under the
            // aliases d01 and d03.
            strMx = "select tb_05b.i02 as i02,tb_05b.i05 as i05,tb_05b.d01 as d01,tb_05b.d01 as d03,tb_05b.s01 as s01,tb_05b.s11 as s11,tb_05b.s12 as s12,tb_05b.s13 as s13 from tb_05b,tb_01 where tb_01.id=tb_05b.i02 and tb_05b.i05=1";

            // sWhere_zdy is appended before sWhere because sWhere ends with ORDER BY; in the other
            // order the tb_05b conditions would follow the ORDER BY and the statement would not
            // parse.
            if (string.IsNullOrEmpty(sWhere_zdy) == false)
            {
                strMx += sWhere_zdy;
            }

            if (string.IsNullOrEmpty(sWhere) == false)
            {
                strMx += sWhere;
            }

            DataTable dtJccMx = dbSub.GetDt(strMx);

            Runtime2.Stop();
            if (bWriteLog)
            {
                F.WriteLine(string.Format("{0}runtime.txt", dll.Pub.AppPath), 1, string.Format("--------------------------------\r\n 生成tbHpJccMx ：{0} 进出存明细行数：{1}", Runtime2.Elapsed.TotalMilliseconds, dtJccMx.Rows.Count.ToString()), 0);
            }
            Runtime2.Reset();
            Runtime2.Start();


            // iRecord2 counts grid rows added, while iRecord, declared earlier, counts products
            // that produced at least one row. A product with three non-zero combinations adds 3 to
            // iRecord2 and 1 to iRecord.
            int iRecord2 = 0;      

            // These lists live outside the product loop and are replaced per product. For every
            // flag setting, each list the nesting reads is refetched for the current product
            // first: alzdy2 is read only when F.iOpenHpPh2 is 1 and is fetched when either that
            // flag or F.iOpenHpPh3 is 1, and alzdy3 is read only when both are 1 and is fetched
            // whenever F.iOpenHpPh3 is 1.
            ArrayList alzdy1 = new ArrayList();
            ArrayList alzdy2 = new ArrayList();
            ArrayList alzdy3 = new ArrayList();

            for (int i = 0; i < dtTb_Hp.Rows.Count; i++)
            {
                // These locals are declared and reset for each product, so a branch that never
                // sets dtzdy2 or dtzdy3 writes empty cells rather than values from the previous
                // product.
                string dtbm, dtpm, dtgg, dtlb, dtwldw, dtzdy1, dtzdy2, dtzdy3, dtbz, spic, szz1, szz2;
                decimal kcsl, zdkc, zgkc, zjrkj, zjckj, kcjj, kcje;
                int hpid;

                bool bHave;

                dtbm = "";
                dtpm = "";
                dtgg = "";
                dtlb = "";
                dtwldw = "";
                dtzdy1 = "";
                dtzdy2 = "";
                dtzdy3 = "";
                dtbz = "";
                // szz1 and szz2 are written to the grid as the literal 0 on every row. spic starts
                // as 0 and is replaced just below by the row's s20 value.
                spic = "0";
                szz1 = "0";
                szz2 = "0";
                hpid = -1;

                bHave = false;

                dtbm = dtTb_Hp.Rows[i]["bm"].ToString();
                // hpid is formatted into this product's tb_05b value queries, passed to the
                // quantity lookups and stored on the code cell's Tag.
                hpid = Convert.ToInt32(dtTb_Hp.Rows[i]["id"].ToString());
                dtpm = dtTb_Hp.Rows[i]["pm"].ToString();
                dtgg = dtTb_Hp.Rows[i]["gg"].ToString();
                dtlb = dtTb_Hp.Rows[i]["lb"].ToString();
                dtwldw = dtTb_Hp.Rows[i]["dw"].ToString();
                dtzdy1 = "";
                dtzdy2 = "";
                dtzdy3 = "";
                dtbz = dtTb_Hp.Rows[i]["bz"].ToString();
                spic = dtTb_Hp.Rows[i]["s20"].ToString();

                // kcsl, kcjj and kcje start from the literal 0 rounded to their decimal places.
                // kcsl is replaced for each combination, while kcjj and kcje keep this value for
                // the whole product instead of taking the kcjj and kcje columns of dtTb_Hp.
                kcsl = 0;
                kcjj = 0;
                kcje = 0;

                zdkc = 0;
                zgkc = 0;

                // MidpointRounding.AwayFromZero rounds halves away from zero: with dll.Pub.XswSl
                // at 2, 2.345 becomes 2.35 and -2.345 becomes -2.35, where the default to-even
                // rounding would give 2.34 and -2.34.
                zdkc = Math.Round(F.StrToDecimal(dtTb_Hp.Rows[i]["zdkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                zgkc = Math.Round(F.StrToDecimal(dtTb_Hp.Rows[i]["zgkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);

                kcsl = Math.Round(F.StrToDecimal(0), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                kcjj = Math.Round(F.StrToDecimal(0), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                kcje = Math.Round(F.StrToDecimal(0), dll.Pub.XswJe, MidpointRounding.AwayFromZero);

                // The prices are rounded to dll.Pub.XswDj places before the multiplications below,
                // so the amounts use the rounded price: with 2 places 3.456 becomes 3.46, and a
                // quantity of 10 gives 34.60.
                zjrkj = Math.Round(F.StrToDecimal(dtTb_Hp.Rows[i]["zjrkj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                zjckj = Math.Round(F.StrToDecimal(dtTb_Hp.Rows[i]["zjckj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);

                // Unchecked mode expands each product into s11, then s12, then s13 values, as far
                // as the F.iOpenHpPh flags allow. Checked mode, in the else branch, stops at s11
                // and uses a different quantity lookup.
                if (chk_z1_Hz.Checked == false)
                {
                    // 1级自定义
                    string strZdy1;
                    // The distinct non-empty s11 values of this product's i05=1 rows are fetched
                    // even when F.iOpenHpPh1 is not 1, and the s11 text filter is applied here
                    // with the same operator mapping as the top-level one. If no value survives,
                    // the product adds no grid rows and is not counted in iRecord.
                    strZdy1 = string.Format("select distinct s11 from tb_05b where i02={0} and i05=1 and len(s11)>0", hpid);
                    if (string.IsNullOrEmpty(txtzdy1cz.Text.Trim()) == false)
                    {
                        switch (gxfzdy1.SelectedItem.ToString())
                        {
                            case "包含": strZdy1 += string.Format(" and (s11 like '%{0}%')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                            case "不包含": strZdy1 += string.Format(" and (s11 not like '%{0}%')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                            case "等于": strZdy1 += string.Format(" and (s11 = '{0}')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                            case "不等于": strZdy1 += string.Format(" and (s11 <> '{0}')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                            default: strZdy1 += string.Format(" and (s11 like '%{0}%')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                        }
                    }
                    alzdy1 = dbSub.GetStrLst(strZdy1, 1);
                    // With F.iOpenHpPh3 equal to 1 both the s12 and the s13 lists are fetched;
                    // otherwise F.iOpenHpPh2 equal to 1 fetches s12 only. If F.iOpenHpPh3 is 1
                    // while F.iOpenHpPh2 is not, both lists are fetched, but the nesting below
                    // stays at the s11 level because it descends only when F.iOpenHpPh2 is 1.
                    if (F.iOpenHpPh3 == 1)
                    {
                        // 2级自定义
                        string strZdy2;
                        // The s12 list is narrowed by the s12 text filter whether or not
                        // F.iOpenHpPh2 is 1, so text left in txtzdy2cz still affects which values
                        // are combined.
                        strZdy2 = string.Format("select distinct s12 from tb_05b where i02={0} and i05=1 and len(s12)>0", hpid);
                        if (string.IsNullOrEmpty(txtzdy2cz.Text.Trim()) == false)
                        {
                            switch (gxfzdy2.SelectedItem.ToString())
                            {
                                case "包含": strZdy2 += string.Format(" and (s12 like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                                case "不包含": strZdy2 += string.Format(" and (s12 not like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                                case "等于": strZdy2 += string.Format(" and (s12 = '{0}')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                                case "不等于": strZdy2 += string.Format(" and (s12 <> '{0}')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                                default: strZdy2 += string.Format(" and (s12 like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                            }
                        }
                        alzdy2 = dbSub.GetStrLst(strZdy2, 1);
                        // 3级自定义
                        string strZdy3;
                        // The s13 list is fetched for the whole product, not for each s12 value,
                        // so every s11, s12 and s13 value gets paired with every other.
                        strZdy3 = string.Format("select distinct s13 from tb_05b where i02={0} and i05=1 and len(s13)>0", hpid);
                        if (string.IsNullOrEmpty(txtzdy3cz.Text.Trim()) == false)
                        {
                            switch (gxfzdy3.SelectedItem.ToString())
                            {
                                case "包含": strZdy3 += string.Format(" and (s13 like '%{0}%')", EscapeSqlText(txtzdy3cz.Text.Trim())); break;
                                case "不包含": strZdy3 += string.Format(" and (s13 not like '%{0}%')", EscapeSqlText(txtzdy3cz.Text.Trim())); break;
                                case "等于": strZdy3 += string.Format(" and (s13 = '{0}')", EscapeSqlText(txtzdy3cz.Text.Trim())); break;
                                case "不等于": strZdy3 += string.Format(" and (s13 <> '{0}')", EscapeSqlText(txtzdy3cz.Text.Trim())); break;
                                default: strZdy3 += string.Format(" and (s13 like '%{0}%')", EscapeSqlText(txtzdy3cz.Text.Trim())); break;
                            }
                        }
                        alzdy3 = dbSub.GetStrLst(strZdy3, 1);
                    }
                    else if (F.iOpenHpPh2 == 1)
                    {
                        // 2级自定义
                        string strZdy2;
                        // Only s12 is needed here: with F.iOpenHpPh3 not 1, the nesting never
                        // reads alzdy3.
                        strZdy2 = string.Format("select distinct s12 from tb_05b where i02={0} and i05=1 and len(s12)>0", hpid);
                        if (string.IsNullOrEmpty(txtzdy2cz.Text.Trim()) == false)
                        {
                            switch (gxfzdy2.SelectedItem.ToString())
                            {
                                case "包含": strZdy2 += string.Format(" and (s12 like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                                case "不包含": strZdy2 += string.Format(" and (s12 not like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                                case "等于": strZdy2+= string.Format(" and (s12 = '{0}')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                                case "不等于": strZdy2 += string.Format(" and (s12 <> '{0}')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                                default: strZdy2 += string.Format(" and (s12 like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim())); break;
                            }
                        }
                        alzdy2 = dbSub.GetStrLst(strZdy2, 1);
                    }

                    // The loops form the cross product of the lists: 2 s11 values, 3 s12 values
                    // and 2 s13 values give 2 × 3 × 2 = 12 quantity lookups for this product.
                    // Pairings with no stock are dropped by the non-zero test, not by the lists.
                    for (int j = 0; j < alzdy1.Count; j++)
                    {
                        dtzdy1 = alzdy1[j].ToString();
                        if (F.iOpenHpPh2 == 1)
                        {
                            for (int k = 0; k < alzdy2.Count; k++)
                            {
                                dtzdy2 = alzdy2[k].ToString();
                                if (F.iOpenHpPh3 == 1)
                                {
                                    for (int l = 0; l < alzdy3.Count; l++)
                                    {
                                        dtzdy3 = alzdy3[l].ToString();

                                        // The quantity for this combination is element 0 of what
                                        // F.GetHpDtSxKcsl_Now_ByDt returns for hpid, the three
                                        // values and dtJccMx. Only zero is skipped, so a negative
                                        // quantity still produces a row.
                                        kcsl = F.GetHpDtSxKcsl_Now_ByDt(hpid, dtzdy1, dtzdy2, dtzdy3, dtJccMx)[0];

                                        if (kcsl != 0)
                                        {
                                            // Cells are added by position, so their order must
                                            // match Dgv's column order: checkbox, code, name,
                                            // spec, category, zdy1 to zdy3, unit, the quantity,
                                            // price and amount cells, zdkc, zgkc, remark, szz1,
                                            // szz2 and the picture name. The same layout is built
                                            // in four blocks, and a column change has to be made
                                            // in every one of them.
                                            DataGridViewRow dr = new DataGridViewRow();
                                            DataGridViewCell myCell = null;

                                            // The selection checkbox starts unchecked on every new
                                            // row.
                                            myCell = new DataGridViewCheckBoxCell();
                                            myCell.Value = false;
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = dtbm;
                                            // hpid rides on the code cell's Tag, so the product id
                                            // travels with the row without needing a visible
                                            // column.
                                            myCell.Tag = hpid;
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = dtpm;
                                            //增加图片按钮颜色判断
                                            if (F.picNameUseHpid != 1)
                                            {
                                                // The picture folder depends on the database type:
                                                // F.zbDir for an Access database and dll.Pub.AppPath
                                                // otherwise, each with pic\\ appended. With
                                                // F.picNameUseHpid not 1 the file name is the row's
                                                // s20 value. An empty s20 makes the path the folder
                                                // itself, for which File.Exists returns false, so
                                                // the name shows black with the 无图片 tip.
                                                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                                {
                                                    if (!System.IO.File.Exists(F.zbDir + "pic\\" + spic))
                                                    {
                                                        myCell.Style.ForeColor = System.Drawing.Color.Black;
                                                        myCell.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                                        myCell.ToolTipText = "有图片";
                                                    }
                                                }
                                                else
                                                {
                                                    if (!System.IO.File.Exists(dll.Pub.AppPath + "pic\\" + spic))
                                                    {
                                                        myCell.Style.ForeColor = System.Drawing.Color.Black;
                                                        myCell.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                                        myCell.ToolTipText = "有图片";
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                                {

                                                    // With F.picNameUseHpid equal to 1 the file name is
                                                    // the product code plus .jpg, so code A1 is looked
                                                    // up as pic\\A1.jpg in the same folder choice; an
                                                    // existing file turns the name orange with the 有图片
                                                    // tip.
                                                    if (!System.IO.File.Exists(F.zbDir + "pic\\" + dtbm + ".jpg"))
                                                    {
                                                        myCell.Style.ForeColor = System.Drawing.Color.Black;
                                                        myCell.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                                        myCell.ToolTipText = "有图片";
                                                    }
                                                }
                                                else
                                                {
                                                    if (!System.IO.File.Exists(dll.Pub.AppPath + "pic\\" + dtbm + ".jpg"))
                                                    {
                                                        myCell.Style.ForeColor = System.Drawing.Color.Black;
                                                        myCell.ToolTipText = "无图片";
                                                    }
                                                    else
                                                    {
                                                        myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                                        myCell.ToolTipText = "有图片";
                                                    }
                                                }
                                            }
                                            // The name cell is added only after its colour and
                                            // tooltip are set, so it carries the picture status
                                            // into the row.
                                            dr.Cells.Add(myCell);


                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = dtgg;
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = dtlb;
                                            dr.Cells.Add(myCell);

                                            
                                            // The zdy cells carry the combination being shown; in
                                            // this innermost block all three values come from the
                                            // lists.
                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = dtzdy1;
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = dtzdy2;
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = dtzdy3;
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = dtwldw;
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, kcsl);
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, kcjj);
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            // Each amount is computed from the rounded values and
                                            // then formatted, so the cell holds a string rather
                                            // than a number.
                                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * kcjj);
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjrkj);
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            // Quantity times last inbound price: 10 × 3.50 gives
                                            // 35.00 before formatting.
                                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjrkj);
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjckj);
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            // Quantity times last outbound price: 10 × 5.00 gives
                                            // 50.00.
                                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj);
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            // Difference of the two amounts above, 50.00 - 35.00 =
                                            // 15.00; it turns negative when zjrkj exceeds zjckj
                                            // and kcsl is positive.
                                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj - kcsl * zjrkj);
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            // Outbound amount less kcje, which keeps the
                                            // product-level value set before the combination
                                            // loops.
                                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj - kcje);
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            // zdkc and zgkc were rounded to quantity places when
                                            // the product was read, so they are the same on every
                                            // row of that product.
                                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, zdkc);
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, zgkc);
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = dtbz;
                                            dr.Cells.Add(myCell);

                                            // szz1, szz2 and spic close the row; spic holds the
                                            // raw s20 value even when the picture check used the
                                            // code instead.
                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = szz1;
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = szz2;
                                            dr.Cells.Add(myCell);

                                            myCell = new DataGridViewTextBoxCell();
                                            myCell.Value = spic;
                                            dr.Cells.Add(myCell);



                                            // Each row goes straight into Dgv.Rows while the grid
                                            // is hidden.
                                            Dgv.Rows.Add(dr);

                                            iRecord2++;

                                            // bHave records that this product produced a row, so
                                            // iRecord can count it once after the product's loops
                                            // end.
                                            bHave = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // Two-level branch: the s13 argument is an empty string, and
                                    // dtzdy3 stays empty in the row.
                                    kcsl = F.GetHpDtSxKcsl_Now_ByDt(hpid, dtzdy1, dtzdy2, "", dtJccMx)[0];

                                    if (kcsl != 0)
                                    {
                                        // Second copy of the row layout; it differs from the first
                                        // only in the dtzdy3 value it writes.
                                        DataGridViewRow dr = new DataGridViewRow();
                                        DataGridViewCell myCell = null;

                                        myCell = new DataGridViewCheckBoxCell();
                                        myCell.Value = false;
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = dtbm;
                                        myCell.Tag = hpid;
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = dtpm;
                                        //增加图片按钮颜色判断
                                        if (F.picNameUseHpid != 1)
                                        {
                                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                            {
                                                if (!System.IO.File.Exists(F.zbDir + "pic\\" + spic))
                                                {
                                                    myCell.Style.ForeColor = System.Drawing.Color.Black;
                                                    myCell.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                                    myCell.ToolTipText = "有图片";
                                                }
                                            }
                                            else
                                            {
                                                if (!System.IO.File.Exists(dll.Pub.AppPath + "pic\\" + spic))
                                                {
                                                    myCell.Style.ForeColor = System.Drawing.Color.Black;
                                                    myCell.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                                    myCell.ToolTipText = "有图片";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                            {

                                                if (!System.IO.File.Exists(F.zbDir + "pic\\" + dtbm + ".jpg"))
                                                {
                                                    myCell.Style.ForeColor = System.Drawing.Color.Black;
                                                    myCell.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                                    myCell.ToolTipText = "有图片";
                                                }
                                            }
                                            else
                                            {
                                                if (!System.IO.File.Exists(dll.Pub.AppPath + "pic\\" + dtbm + ".jpg"))
                                                {
                                                    myCell.Style.ForeColor = System.Drawing.Color.Black;
                                                    myCell.ToolTipText = "无图片";
                                                }
                                                else
                                                {
                                                    myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                                    myCell.ToolTipText = "有图片";
                                                }
                                            }
                                        }
                                        dr.Cells.Add(myCell);


                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = dtgg;
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = dtlb;
                                        dr.Cells.Add(myCell);

                                        
                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = dtzdy1;
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = dtzdy2;
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = dtzdy3;
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = dtwldw;
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, kcsl);
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, kcjj);
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * kcjj);
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjrkj);
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjrkj);
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjckj);
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj);
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj - kcsl * zjrkj);
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj - kcje);
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, zdkc);
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, zgkc);
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = dtbz;
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = szz1;
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = szz2;
                                        dr.Cells.Add(myCell);

                                        myCell = new DataGridViewTextBoxCell();
                                        myCell.Value = spic;
                                        dr.Cells.Add(myCell);


                                        Dgv.Rows.Add(dr);

                                        iRecord2++;

                                        bHave = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // One-level branch, taken when F.iOpenHpPh2 is not 1: only the s11
                            // value is passed, both other arguments are empty strings, and dtzdy2
                            // and dtzdy3 show empty.
                            kcsl = F.GetHpDtSxKcsl_Now_ByDt(hpid, dtzdy1, "", "", dtJccMx)[0];

                            if (kcsl != 0)
                            {
                                // Third copy of the row layout, writing the empty zdy2 and zdy3
                                // values.
                                DataGridViewRow dr = new DataGridViewRow();
                                DataGridViewCell myCell = null;

                                myCell = new DataGridViewCheckBoxCell();
                                myCell.Value = false;
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = dtbm;
                                myCell.Tag = hpid;
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = dtpm;
                                //增加图片按钮颜色判断
                                if (F.picNameUseHpid != 1)
                                {
                                    if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                    {
                                        if (!System.IO.File.Exists(F.zbDir + "pic\\" + spic))
                                        {
                                            myCell.Style.ForeColor = System.Drawing.Color.Black;
                                            myCell.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                            myCell.ToolTipText = "有图片";
                                        }
                                    }
                                    else
                                    {
                                        if (!System.IO.File.Exists(dll.Pub.AppPath + "pic\\" + spic))
                                        {
                                            myCell.Style.ForeColor = System.Drawing.Color.Black;
                                            myCell.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                            myCell.ToolTipText = "有图片";
                                        }
                                    }
                                }
                                else
                                {
                                    if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                    {

                                        if (!System.IO.File.Exists(F.zbDir + "pic\\" + dtbm + ".jpg"))
                                        {
                                            myCell.Style.ForeColor = System.Drawing.Color.Black;
                                            myCell.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                            myCell.ToolTipText = "有图片";
                                        }
                                    }
                                    else
                                    {
                                        if (!System.IO.File.Exists(dll.Pub.AppPath + "pic\\" + dtbm + ".jpg"))
                                        {
                                            myCell.Style.ForeColor = System.Drawing.Color.Black;
                                            myCell.ToolTipText = "无图片";
                                        }
                                        else
                                        {
                                            myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                            myCell.ToolTipText = "有图片";
                                        }
                                    }
                                }
                                dr.Cells.Add(myCell);


                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = dtgg;
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = dtlb;
                                dr.Cells.Add(myCell);

                                
                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = dtzdy1;
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = dtzdy2;
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = dtzdy3;
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = dtwldw;
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, kcsl);
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, kcjj);
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * kcjj);
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjrkj);
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjrkj);
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjckj);
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj);
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj - kcsl * zjrkj);
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj - kcje);
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, zdkc);
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, zgkc);
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = dtbz;
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = szz1;
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = szz2;
                                dr.Cells.Add(myCell);

                                myCell = new DataGridViewTextBoxCell();
                                myCell.Value = spic;
                                dr.Cells.Add(myCell);

                                Dgv.Rows.Add(dr);

                                iRecord2++;

                                bHave = true;
                            }
                        }
                    }
                }
                else
                {
                    // 1级自定义
                    string strZdy1;
                    // Checked mode expands to s11 only. The top-level s11 and s12 conditions were
                    // skipped for this mode, yet the s11 text still narrows this list, and an s13
                    // condition, if one was built, has already narrowed dtTb_Hp and dtJccMx.
                    strZdy1 = string.Format("select distinct s11 from tb_05b where i02={0} and i05=1 and len(s11)>0", hpid);
                    if (string.IsNullOrEmpty(txtzdy1cz.Text.Trim()) == false)
                    {
                        switch (gxfzdy1.SelectedItem.ToString())
                        {
                            case "包含": strZdy1 += string.Format(" and (s11 like '%{0}%')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                            case "不包含": strZdy1 += string.Format(" and (s11 not like '%{0}%')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                            case "等于": strZdy1 += string.Format(" and (s11 = '{0}')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                            case "不等于": strZdy1 += string.Format(" and (s11 <> '{0}')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                            default: strZdy1 += string.Format(" and (s11 like '%{0}%')", EscapeSqlText(txtzdy1cz.Text.Trim())); break;
                        }
                    }
                    alzdy1 = dbSub.GetStrLst(strZdy1, 1);

                    for (int j = 0; j < alzdy1.Count; j++)
                    {
                        dtzdy1 = alzdy1[j].ToString();

                        // The quantity here is element 0 of what F.GetHpPhKcsl returns for hpid,
                        // the column name s11, the value and dtJccMx, rather than the three-value
                        // lookup used in unchecked mode.
                        kcsl = F.GetHpPhKcsl(hpid, "s11", dtzdy1, dtJccMx)[0];

                        if (kcsl != 0)
                        {
                            // Fourth copy of the row layout, with zdy2 and zdy3 empty.
                            DataGridViewRow dr = new DataGridViewRow();
                            DataGridViewCell myCell = null;

                            myCell = new DataGridViewCheckBoxCell();
                            myCell.Value = false;
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = dtbm;
                            myCell.Tag = hpid;
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = dtpm;
                            //增加图片按钮颜色判断
                            if (F.picNameUseHpid != 1)
                            {
                                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                {
                                    if (!System.IO.File.Exists(F.zbDir + "pic\\" + spic))
                                    {
                                        myCell.Style.ForeColor = System.Drawing.Color.Black;
                                        myCell.ToolTipText = "无图片";
                                    }
                                    else
                                    {
                                        myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                        myCell.ToolTipText = "有图片";
                                    }
                                }
                                else
                                {
                                    if (!System.IO.File.Exists(dll.Pub.AppPath + "pic\\" + spic))
                                    {
                                        myCell.Style.ForeColor = System.Drawing.Color.Black;
                                        myCell.ToolTipText = "无图片";
                                    }
                                    else
                                    {
                                        myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                        myCell.ToolTipText = "有图片";
                                    }
                                }
                            }
                            else
                            {
                                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                {

                                    if (!System.IO.File.Exists(F.zbDir + "pic\\" + dtbm + ".jpg"))
                                    {
                                        myCell.Style.ForeColor = System.Drawing.Color.Black;
                                        myCell.ToolTipText = "无图片";
                                    }
                                    else
                                    {
                                        myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                        myCell.ToolTipText = "有图片";
                                    }
                                }
                                else
                                {
                                    if (!System.IO.File.Exists(dll.Pub.AppPath + "pic\\" + dtbm + ".jpg"))
                                    {
                                        myCell.Style.ForeColor = System.Drawing.Color.Black;
                                        myCell.ToolTipText = "无图片";
                                    }
                                    else
                                    {
                                        myCell.Style.ForeColor = System.Drawing.Color.Orange;
                                        myCell.ToolTipText = "有图片";
                                    }
                                }
                            }
                            dr.Cells.Add(myCell);


                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = dtgg;
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = dtlb;
                            dr.Cells.Add(myCell);

                            
                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = dtzdy1;
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = dtzdy2;
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = dtzdy3;
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = dtwldw;
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, kcsl);
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, kcjj);
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * kcjj);
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjrkj);
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjrkj);
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjckj);
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj);
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj - kcsl * zjrkj);
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj - kcje);
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, zdkc);
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, zgkc);
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = dtbz;
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = szz1;
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = szz2;
                            dr.Cells.Add(myCell);

                            myCell = new DataGridViewTextBoxCell();
                            myCell.Value = spic;
                            dr.Cells.Add(myCell);



                            Dgv.Rows.Add(dr);

                            iRecord2++;

                            bHave = true;

                        }
                    }
                }

                // A product counts once in iRecord no matter how many rows it added.
                if (bHave) { iRecord++; }
            }

            // This phase covers the per-product value queries, the quantity lookups and the row
            // building.
            Runtime2.Stop();
            if (bWriteLog)
            {
                F.WriteLine(string.Format("{0}runtime.txt", dll.Pub.AppPath), 1, string.Format("--------------------------------\r\n 显示货品 ：{0}", Runtime2.Elapsed.TotalMilliseconds), 0);
            }
            Runtime2.Reset();
            Runtime2.Start();

            // tsbshow_Click is called directly with a null sender and null event args, so that
            // handler has to work without either.
            tsbshow_Click(null, null);

            // Each entry names a grid column, then 1, then its display format, separated by |, and
            // the list is handed to F.dgvSumOrAvg. The names must match Dgv column names, so
            // renaming one of these columns means updating its entry here too.
            ArrayList aldgvtj = new ArrayList();

            aldgvtj.Add(string.Format("kcsl|1|{0}", dll.Pub.XswFmtStr_Sl));

            aldgvtj.Add(string.Format("kcje|1|{0}", dll.Pub.XswFmtStr_Je));
            aldgvtj.Add(string.Format("sccbje|1|{0}", dll.Pub.XswFmtStr_Je));
            aldgvtj.Add(string.Format("scxsje|1|{0}", dll.Pub.XswFmtStr_Je));
            aldgvtj.Add(string.Format("scmlr|1|{0}", dll.Pub.XswFmtStr_Je));

            aldgvtj.Add(string.Format("zsmlr|1|{0}", dll.Pub.XswFmtStr_Je));

            F.dgvSumOrAvg(Dgv, aldgvtj);

            // One row is left out of the count because RowCount = 1 kept an extra row: if nothing
            // else adds rows, 12 added rows give Rows.Count 13 and a displayed 12. When the grid
            // holds only that one row, both labels are cleared.
            if (Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                ztl_hp.Text = iRecord.ToString();
            }
            else
            {
                ztl_lbl1.Text = "";
                ztl_hp.Text = "";
            }
            // The caption, grid visibility and cursor changed at the start are put back only on
            // this path through the method.
            btSearch.Text = btmssg;
            // The chk column header is set to 全选 after every search.
            Dgv.Columns["chk"].HeaderText = "全选";
            // Column 1, the code column, of the new row becomes current. This needs the grid's new
            // row, since NewRowIndex is -1 without it and the indexer would throw.
            Dgv.CurrentCell = Dgv[1, Dgv.NewRowIndex];
            Dgv.Visible = true;
            this.Cursor = Cursors.Default;
            // The pointer returns to the position saved in myArray at the start.
            Cursor.Position = new Point(myArray[0], myArray[1]);
            TimeSpan dtcost;
            dtcost = System.DateTime.Now - dtbegin;

            Runtime2.Stop();
            if (bWriteLog)
            {
                F.WriteLine(string.Format("{0}runtime.txt", dll.Pub.AppPath), 1, string.Format("--------------------------------\r\n 后续处理 ：{0}", Runtime2.Elapsed.TotalMilliseconds), 0);
            }

            // Runtime stops only after the last phase is logged, so the displayed total includes
            // the logging time.
            Runtime.Stop();

            // TotalSeconds is shown with three decimals, so half a second reads 0.500.
            ztl_runtime.Text = string.Format("执行时间：{0}秒", Runtime.Elapsed.TotalSeconds.ToString("F3"));
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal; every
        /// user-entered string above goes through it before formatting. Only the quote changes, so
        /// % and _ keep their LIKE meaning.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Null comes back as null, and a'b becomes a''b, which SQL reads back as the single
            // value a'b.
            return value == null ? value : value.Replace("'", "''");
        }

        #endregion
    }
}
