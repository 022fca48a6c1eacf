/*
 * Fills the FrmKc2 stock grid from one search: find turns the form's filter controls into a single
 * SELECT over tb_01, appending one clause per filled-in control, and then picks a sort order. It
 * reads the result through an OleDb reader when dll.Pub.CnDbType is Access and through a
 * SqlDataReader otherwise, and both branches build identical rows. Each item is expanded into
 * every combination of the distinct s06, s07 and s08 values stored for it in tb_05b. A row is
 * added only where F.GetHpDtSxKcsl_Now_ByDt gives a nonzero quantity for that combination.
 * Afterwards F.dgvsum adds the totals, the count label is set, and the cursor, button caption and
 * pointer position are put back.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using dll;
using System.Drawing.Printing;
using System.Collections;
using belbenor;
using System.Linq;
using System.Web.Services.Description;



namespace MiNiCK.UI
{
    /// <summary>
    /// 商品库存列表
    /// </summary>
    public partial class FrmKc2 : System.Windows.Forms.Form
    {

        /// <summary>
        /// 执行查询
        /// </summary>
        private void find()
        {
            // Saves the pointer's screen position so the end of find can move it back once the
            // grid is filled.
            int[] OldMousePoint = new int[] { Cursor.Position.X, Cursor.Position.Y };
            Bitmap image;
            // Loads the wait-cursor picture from the path in F.sMousePic; FromFile throws on a
            // missing file, and that happens before the button, the filters or the grid are
            // touched.
            image = (Bitmap)Bitmap.FromFile(F.sMousePic);
            // F.SetCursor turns the bitmap into the form's cursor with its hotspot at the image's
            // top-left corner (0, 0); the end of find sets Cursors.Default again.
            this.Cursor = F.SetCursor(image, new Point(0, 0));
            // Moves the pointer to the coordinates held in F.iMouseNew, with index 0 as X and
            // index 1 as Y.
            Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);

            int i;
            string m_hp, s_hpname, s_hpcode1, s_hpcode, s_danwei, s_bz, picFileNm, s_ZdySxyj1, s_ZdySxyj2;
            string Temp;
            // Holds the tb_05b rows that every per-combination quantity lookup reads from.
            System.Data.DataTable DtHtCode = null;
            int varHpCodeID;
            OleDbDataReader rd;
            // kcsl starts as the item's d04 value, but inside the combination loops it is
            // overwritten with the quantity of one combination; the other values keep the
            // item-level figures for every row of that item.
            decimal kcsl, kcjj, kcje, zjrkj, zjckj, zdkc, zgkc;

            string s_zdy1, s_zdy2, s_zdy3;
            // Distinct s06, s07 and s08 values of one item; the sizes of the three lists multiply
            // into the number of combinations tried.
            ArrayList lstZdy1, lstZdy2, lstZdy3;
            int index1, index2, index3;

            // Keeps the button caption so it can be restored after the run. Meanwhile the button
            // shows a please-wait text and the gp container is disabled, so the filters can't be
            // changed mid-search.
            string str_buttontext = btSearch.Text;
            btSearch.Text = "执行中,请稍等!";
            gp.Enabled = false;
            // Temp accumulates the whole SQL text. Each later step appends to it, so the order of
            // the appends is the order of the clauses, with ORDER BY last.
            Temp = "";

            // With no row-count choice made, item 1 is selected, or item 0 when dll.Pub.SoftType
            // is 3; the chosen item's text then supplies the TOP limit.
            if (cmbRowCount.SelectedIndex == -1)
            {
                if (dll.Pub.SoftType != 3) { cmbRowCount.SelectedIndex = 1; } else { cmbRowCount.SelectedIndex = 0; }
            }
            // Both SELECT forms list id first, which the readers rely on when they call
            // GetInt32(0). They also alias the columns to the names the row-building code reads.
            // Checking chk_is0 adds d04<>0, so items whose d04 is zero are left out.
            // cmbRowCount.Text must parse as an integer, or Convert.ToInt32 throws.
            if (chk_is0.Checked)
            {
                Temp = string.Format("select top {0} id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3,d11 as szz1,d12 as szz2,s20 from tb_01 where id<>-1 and d04<>0", Convert.ToInt32(cmbRowCount.Text));
            }
            else
            {
                Temp = string.Format("select top {0} id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3,d11 as szz1,d12 as szz2,s20 from tb_01 where id<>-1", Convert.ToInt32(cmbRowCount.Text));
            }
            //设置查询上下限范围
            if (Tjfw == 1)
            {
                // Tjfw 1 keeps items whose d04 lies strictly between d07 and d08. Values 2 and 3
                // compare d04 with one bound only, 4 keeps items outside either bound, and any
                // other value adds no range clause. With d07 10 and d08 50, a d04 of 30 passes 1,
                // and a d04 of 5 passes 2 and 4.
                Temp = Temp + string.Format(" AND (d04 > d07 and d04 < d08)");//超限
            }
            else if (Tjfw == 2)
            {
                Temp = Temp + string.Format(" AND (d04 < d07)");//低限
            }
            else if (Tjfw == 3)
            {
                Temp = Temp + string.Format(" AND (d04 > d08)");//高限
            }
            else if (Tjfw == 4)
            {
                Temp = Temp + string.Format(" AND (d04 < d07 or d04 > d08)");//非正常
            }
            // The link caption selects the mode. When it reads 【高级模式】↓, only the single search box
            // is applied; otherwise each field filter below is applied and the search box is
            // ignored.
            if (lkgj.Text == "【高级模式】↓")
            {
                if (!string.IsNullOrEmpty(cmbSearch.Text))
                {
                    // Tests the search text against eleven columns joined by OR, with
                    // dll.Pub.likeStr placed on both sides of the text. A likeStr of % and a
                    // search of ab, for example, give s01 like '%ab%' and so on for each column.
                    // Doubling single quotes keeps a quote inside the SQL literal, so O'Neil is
                    // written as O''Neil.
                    Temp = Temp + string.Format(" and (s01 like '{0}{1}{0}' or s02 like '{0}{1}{0}' or s03 like '{0}{1}{0}' " +
                        "or s04 like '{0}{1}{0}' or s05 like '{0}{1}{0}' or s09 like '{0}{1}{0}' or s11 like '{0}{1}{0}' or " +
                        "s12 like '{0}{1}{0}' or s13 like '{0}{1}{0}' or d11 like '{0}{1}{0}' or d12 like '{0}{1}{0}')",
                    dll.Pub.likeStr, cmbSearch.Text.Replace("'", "''"));
                }
            }
            else
            {
                // Each field filter needs both a value and an operator. The four operator texts
                // map to =, <>, like '%…%' and not like '%…%', and any other operator text adds
                // nothing for that field. For example, ab with 包含 appends AND (S02 like '%ab%').
                if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                {
                    switch (gxfpm.Text)
                    {
                        case "等于":
                            Temp = Temp + string.Format(" AND (S02 ='{0}')", txtpm.Text.Replace("'", "''"));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" AND (S02 <>'{0}')", txtpm.Text.Replace("'", "''"));
                            break;
                        case "包含":
                            Temp = Temp + string.Format(" AND (S02 like '%{0}%')", txtpm.Text.Replace("'", "''"));
                            break;
                        case "不包含":
                            Temp = Temp + string.Format(" AND (S02 not like '%{0}%')", txtpm.Text.Replace("'", "''"));
                            break;
                    }
                }
                // Same pattern on S01 with txtbm and gxfbm. The value is not trimmed, so leading
                // or trailing spaces become part of the comparison.
                if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                {
                    switch (gxfbm.Text)
                    {
                        case "等于":
                            Temp = Temp + string.Format(" AND (S01 ='{0}')", txtbm.Text.Replace("'", "''"));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" AND (S01 <>'{0}')", txtbm.Text.Replace("'", "''"));
                            break;
                        case "包含":
                            Temp = Temp + string.Format(" AND (S01 like '%{0}%')", txtbm.Text.Replace("'", "''"));
                            break;
                        case "不包含":
                            Temp = Temp + string.Format(" AND (S01 not like '%{0}%')", txtbm.Text.Replace("'", "''"));
                            break;
                    }
                }
                // Applies the same four operators to S05. The value comes from the cmbdw combo's
                // text, which covers typed as well as selected entries.
                if (!string.IsNullOrEmpty(cmbdw.Text) && !string.IsNullOrEmpty(gxfdw.Text))
                {
                    switch (gxfdw.Text)
                    {
                        case "等于":
                            Temp = Temp + string.Format(" AND (S05 ='{0}')", cmbdw.Text.Replace("'", "''"));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" AND (S05 <>'{0}')", cmbdw.Text.Replace("'", "''"));
                            break;
                        case "包含":
                            Temp = Temp + string.Format(" AND (S05 like '%{0}%')", cmbdw.Text.Replace("'", "''"));
                            break;
                        case "不包含":
                            Temp = Temp + string.Format(" AND (S05 not like '%{0}%')", cmbdw.Text.Replace("'", "''"));
                            break;
                    }
                }
                // Same four operators on S04, with the value from cmblb's text; S04 is also the
                // column the last sort option leads with.
                if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                {
                    switch (gxflb.Text)
                    {
                        case "等于":
                            Temp = Temp + string.Format(" AND (S04 ='{0}')", cmblb.Text.Replace("'", "''"));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" AND (S04 <>'{0}')", cmblb.Text.Replace("'", "''"));
                            break;
                        case "包含":
                            Temp = Temp + string.Format(" AND (S04 like '%{0}%')", cmblb.Text.Replace("'", "''"));
                            break;
                        case "不包含":
                            Temp = Temp + string.Format(" AND (S04 not like '%{0}%')", cmblb.Text.Replace("'", "''"));
                            break;
                    }
                }
                // Same pattern on S03 from txtgg and gxfgg.
                if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                {
                    switch (gxfgg.Text)
                    {
                        case "等于":
                            Temp = Temp + string.Format(" AND (S03 ='{0}')", txtgg.Text.Replace("'", "''"));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" AND (S03 <>'{0}')", txtgg.Text.Replace("'", "''"));
                            break;
                        case "包含":
                            Temp = Temp + string.Format(" AND (S03 like '%{0}%')", txtgg.Text.Replace("'", "''"));
                            break;
                        case "不包含":
                            Temp = Temp + string.Format(" AND (S03 not like '%{0}%')", txtgg.Text.Replace("'", "''"));
                            break;
                    }
                }
                // Same pattern on S09 from txthpbz and gxfhpbz.
                if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                {
                    switch (gxfhpbz.Text)
                    {
                        case "等于":
                            Temp = Temp + string.Format(" AND (S09 ='{0}')", txthpbz.Text.Replace("'", "''"));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" AND (S09 <>'{0}')", txthpbz.Text.Replace("'", "''"));
                            break;
                        case "包含":
                            Temp = Temp + string.Format(" AND (S09 like '%{0}%')", txthpbz.Text.Replace("'", "''"));
                            break;
                        case "不包含":
                            Temp = Temp + string.Format(" AND (S09 not like '%{0}%')", txthpbz.Text.Replace("'", "''"));
                            break;
                    }
                }
                // The three custom-field filters differ from the ones above. The value is trimmed
                // before the empty test, so an entry of only spaces adds no clause. The operator
                // has no emptiness test, and an unmatched operator falls to the default, which
                // behaves like 包含. gxfzdy1 must have a selected item, because
                // SelectedItem.ToString() is called on it.
                if (!string.IsNullOrEmpty(txtzdy1cz.Text.Trim()))
                {
                    switch (gxfzdy1.SelectedItem.ToString())
                    {
                        case "包含":
                            // Every custom-field operator uses the trimmed text with single quotes
                            // doubled, so a value of x'y is matched as x'y inside the literal.
                            Temp = Temp + string.Format(" and (s11 like '%{0}%')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不包含":
                            Temp = Temp + string.Format(" and (s11 not like '%{0}%')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "等于":
                            Temp = Temp + string.Format(" and (s11 = '{0}')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" and (s11 <> '{0}')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                        default:
                            Temp = Temp + string.Format(" and (s11 like '%{0}%')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                            break;
                    }
                }
                // Second custom filter, on s12, with the same trimming and default-to-contains
                // rules; gxfzdy2 needs a selected item.
                if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                {
                    switch (gxfzdy2.SelectedItem.ToString())
                    {
                        case "包含":
                            Temp = Temp + string.Format(" and (s12 like '%{0}%')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不包含":
                            Temp = Temp + string.Format(" and (s12 not like '%{0}%')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "等于":
                            Temp = Temp + string.Format(" and (s12 = '{0}')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" and (s12 <> '{0}')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                        default:
                            Temp = Temp + string.Format(" and (s12 like '%{0}%')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                            break;
                    }
                }
                // Third custom filter, on s13, with the same rules; gxfzdy3 needs a selected item.
                if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                {
                    switch (gxfzdy3.SelectedItem.ToString())
                    {
                        case "包含":
                            Temp = Temp + string.Format(" and (s13 like '%{0}%')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不包含":
                            Temp = Temp + string.Format(" and (s13 not like '%{0}%')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "等于":
                            Temp = Temp + string.Format(" and (s13 = '{0}')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" and (s13 <> '{0}')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                        default:
                            Temp = Temp + string.Format(" and (s13 like '%{0}%')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                            break;
                    }
                }

                // Numeric filters run only when IsNumber accepts the text. The value passes
                // through F.StrToDecimal and is written into the SQL as a bare number, so 5 with
                // 大于 appends AND (d04 > 5). The four operators are =, <>, > and <, and any other
                // text adds nothing.
                if (!string.IsNullOrEmpty(txtkcsl.Text) && !string.IsNullOrEmpty(gxfkcsl.Text) && IsNumber(txtkcsl.Text))
                {
                    switch (gxfkcsl.Text)
                    {
                        case "等于":
                            Temp = Temp + string.Format(" AND (d04 ={0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" AND (d04 <>{0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                        case "大于":
                            Temp = Temp + string.Format(" AND (d04 > {0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                        case "小于":
                            Temp = Temp + string.Format(" AND (d04 < {0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                    }
                }
                // Same numeric pattern on d05, from txtcbdj and gxfcbdj.
                if (!string.IsNullOrEmpty(txtcbdj.Text) && !string.IsNullOrEmpty(gxfcbdj.Text) && IsNumber(txtcbdj.Text))
                {
                    switch (gxfcbdj.Text)
                    {
                        case "等于":
                            Temp = Temp + string.Format(" AND (d05 ={0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" AND (d05 <>{0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                        case "大于":
                            Temp = Temp + string.Format(" AND (d05 > {0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                        case "小于":
                            Temp = Temp + string.Format(" AND (d05 < {0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                    }
                }
                // Same numeric pattern on d06, from txtcbje and gxfcbje.
                if (!string.IsNullOrEmpty(txtcbje.Text) && !string.IsNullOrEmpty(gxfcbje.Text) && IsNumber(txtcbje.Text))
                {
                    switch (gxfcbje.Text)
                    {
                        case "等于":
                            Temp = Temp + string.Format(" AND (d06 ={0})", F.StrToDecimal(txtcbje.Text));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" AND (d06 <>{0})", F.StrToDecimal(txtcbje.Text));
                            break;
                        case "大于":
                            Temp = Temp + string.Format(" AND (d06 > {0})", F.StrToDecimal(txtcbje.Text));
                            break;
                        case "小于":
                            Temp = Temp + string.Format(" AND (d06 < {0})", F.StrToDecimal(txtcbje.Text));
                            break;
                    }
                }
                // Same numeric pattern on D09, the column read back as zjrkj in each row.
                if (!string.IsNullOrEmpty(txtzjrkj.Text) && !string.IsNullOrEmpty(gxfzjrkj.Text) && IsNumber(txtzjrkj.Text))
                {
                    switch (gxfzjrkj.Text)
                    {
                        case "等于":
                            Temp = Temp + string.Format(" AND (D09 ={0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" AND (D09 <>{0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                        case "大于":
                            Temp = Temp + string.Format(" AND (D09 > {0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                        case "小于":
                            Temp = Temp + string.Format(" AND (D09 < {0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                    }
                }
                // Same numeric pattern on D10, the column read back as zjckj in each row.
                if (!string.IsNullOrEmpty(txtzjckj.Text) && !string.IsNullOrEmpty(gxfzjckj.Text) && IsNumber(txtzjckj.Text))
                {
                    switch (gxfzjckj.Text)
                    {
                        case "等于":
                            Temp = Temp + string.Format(" AND (D10 ={0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                        case "不等于":
                            Temp = Temp + string.Format(" AND (D10 <>{0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                        case "大于":
                            Temp = Temp + string.Format(" AND (D10 > {0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                        case "小于":
                            Temp = Temp + string.Format(" AND (D10 < {0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                    }
                }
            }

            // Applied in both modes. Every listed option except 已停用的 also requires i99=0, so items
            // with i99=1 appear only under that option. The two BOM options test i05 against 1,
            // and the two process options test i06 against 1. Empty text or an unlisted option
            // adds no i99 test, so both i99 values come back.
            if (!string.IsNullOrEmpty(cmbtjfw.Text.Trim()))
            {
                switch (cmbtjfw.Text.Trim())
                {
                    case "全部":
                        Temp = Temp + string.Format(" and i99=0");
                        break;
                    case "有BOM表的":
                        Temp = Temp + string.Format(" and (i05=1) and i99=0");
                        break;
                    case "无BOM表的":
                        Temp = Temp + string.Format(" and (i05<>1) and i99=0");
                        break;
                    case "有工序表的":
                        Temp = Temp + string.Format(" and (i06=1) and i99=0");
                        break;
                    case "无工序表的":
                        Temp = Temp + string.Format(" and (i06<>1) and i99=0");
                        break;
                    case "已停用的":
                        Temp = Temp + string.Format(" and i99=1");
                        break;
                }
            }

            // F.iHpOrder picks the ORDER BY, which has to be the last clause appended. 0 leads
            // with s01, 1 with s02 and 2 with s03, and any other value leads with s04; each adds
            // two tie-breaking columns.
            if (F.iHpOrder == 0)
            {
                Temp = Temp + string.Format(" order by s01,s02,s03");
            }
            else if (F.iHpOrder == 1)
            {
                Temp = Temp + string.Format(" order by s02,s01,s03");
            }
            else if (F.iHpOrder == 2)
            {
                Temp = Temp + string.Format(" order by s03,s02,s01");
            }
            else
            {
                Temp = Temp + string.Format(" order by s04,s02,s01");
            }

            // Hides the grid while it is emptied and refilled. It is shown again only after the
            // totals and the current cell are set.
            Dgv.Visible = false;
            Dgv.Rows.Clear();
            i = 0;

            // Read once, before either reader is opened. The same DataTable is then passed
            // unchanged to every quantity lookup, so tb_05b is loaded a single time however many
            // combinations follow.
            DtHtCode = dbSub.GetDt("select * from tb_05b");
            // Access connections read through OleDb and any other database type through SqlClient;
            // the two loops that follow do the same work on different reader types.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                rd = dbSub.GetOleDbReader(Temp);
                while (rd.Read())
                {
                    // Resets every per-record field first, so nothing from the previous record
                    // carries over. s_ZdySxyj1 and s_ZdySxyj2 start at "0", and that value stays
                    // when szz1 or szz2 is empty.
                    m_hp = "";
                    s_hpname = "";
                    s_hpcode1 = "";
                    s_hpcode = "";
                    s_danwei = "";
                    s_zdy1 = "";
                    s_zdy2 = "";
                    s_zdy3 = "";
                    s_bz = "";
                    picFileNm = "";
                    s_ZdySxyj1 = "0";
                    s_ZdySxyj2 = "0";
                    varHpCodeID = -1;

                    m_hp = rd["bm"].ToString();

                    // Ordinal 0 is id, which is why both SELECT texts list id first; GetInt32
                    // needs a non-null integer there.
                    varHpCodeID = rd.GetInt32(0);

                    s_hpname = rd["pm"].ToString();
                    s_hpcode1 = rd["gg"].ToString();
                    s_hpcode = rd["lb"].ToString();
                    s_danwei = rd["dw"].ToString();
                    // zdy1 to zdy3 are read here, but the combination loops overwrite s_zdy1 to
                    // s_zdy3 before any row is added. The grid therefore always shows the tb_05b
                    // values, never s11 to s13.
                    s_zdy1 = rd["zdy1"].ToString();
                    s_zdy2 = rd["zdy2"].ToString();
                    s_zdy3 = rd["zdy3"].ToString();
                    s_bz = rd["bz"].ToString();
                    picFileNm = rd["s20"].ToString();
                    zdkc = 0;
                    zgkc = 0;
                    kcsl = 0;
                    kcjj = 0;
                    kcje = 0;
                    zjrkj = 0;
                    zjckj = 0;
                    // Each number is rounded half away from zero to the configured decimals:
                    // dll.Pub.XswSl for quantities, XswDj for prices and XswJe for amounts. With
                    // XswSl at 2, 1.225 becomes 1.23, where the default banker's rounding would
                    // give 1.22.
                    zdkc = Math.Round(F.StrToDecimal(rd["zdkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    zgkc = Math.Round(F.StrToDecimal(rd["zgkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    kcsl = Math.Round(F.StrToDecimal(rd["kcsl"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    kcjj = Math.Round(F.StrToDecimal(rd["kcjj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    kcje = Math.Round(F.StrToDecimal(rd["kcje"]), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                    zjrkj = Math.Round(F.StrToDecimal(rd["zjrkj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    zjckj = Math.Round(F.StrToDecimal(rd["zjckj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    // szz1 and szz2 replace the "0" default only when their text is non-empty; a
                    // DBNull converts to an empty string, so a null column shows as 0.
                    if (!string.IsNullOrEmpty(rd["szz1"].ToString()))
                    {
                        s_ZdySxyj1 = rd["szz1"].ToString();
                    }
                    if (!string.IsNullOrEmpty(rd["szz2"].ToString()))
                    {
                        s_ZdySxyj2 = rd["szz2"].ToString();
                    }
                    //读取此货品当前规格存储代码总和
                    lstZdy1 = dbSub.GetStrLst(string.Format("select distinct s06 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", varHpCodeID), 1);
                    // Together with the s06 list, these collect each distinct s07 and s08 value
                    // stored for this id in tb_05b rows with i05=1 and either i09=1 or s01='-1'.
                    // If any of the three lists is empty, the loops below run zero times and the
                    // item gets no row at all.
                    lstZdy2 = dbSub.GetStrLst(string.Format("select distinct s07 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", varHpCodeID), 1);
                    lstZdy3 = dbSub.GetStrLst(string.Format("select distinct s08 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", varHpCodeID), 1);
                    // Tries every combination of the three lists. With 2 s06 values, 3 s07 values
                    // and 1 s08 value, that is 2 × 3 × 1 = 6 quantity lookups for this item.
                    for (index1 = 0; index1 < lstZdy1.Count; index1++)
                    {
                        s_zdy1 = lstZdy1[index1].ToString();
                        for (index2 = 0; index2 < lstZdy2.Count; index2++)
                        {
                            s_zdy2 = lstZdy2[index2].ToString();
                            for (index3 = 0; index3 < lstZdy3.Count; index3++)
                            {
                                s_zdy3 = lstZdy3[index3].ToString();
                                // Replaces the item-level kcsl with the quantity for this one
                                // combination, taken as element 0 of the array the lookup returns
                                // from the preloaded DtHtCode. The prices and limits stay at the
                                // item's values.
                                kcsl = F.GetHpDtSxKcsl_Now_ByDt(varHpCodeID, s_zdy1, s_zdy2, s_zdy3, DtHtCode)[0];
                                // Only nonzero combinations become rows. A combination with zero
                                // stock is skipped even when chk_is0 is unchecked, while negative
                                // quantities are kept.
                                if (kcsl != 0)
                                {
                                    // Cells are added in column order, and later index-based code
                                    // depends on it. 0 is the check box, 1 m_hp, 2 the name, 3 and
                                    // 4 the s03 and s04 values, 5 to 7 the combination, 8 s05, 9
                                    // the quantity and 10 to 17 prices and amounts. After those
                                    // come 18 and 19 d07 and d08, 20 s09, 21 and 22 szz1 and szz2,
                                    // and 23 the picture file name.
                                    DataGridViewRow dgr = new DataGridViewRow();

                                    DataGridViewCell dgc = null;
                                    dgc = new DataGridViewCheckBoxCell();
                                    // The check box starts unticked on every new row.
                                    dgc.Value = false;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = m_hp;
                                    // Stores the item id in column 1's Tag, next to the displayed
                                    // m_hp, so each combination row of one item carries the same
                                    // id.
                                    dgc.Tag = varHpCodeID;
                                    dgr.Cells.Add(dgc);

                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_hpname;
                                    // Colours the name orange with a 有图片 tooltip when a picture
                                    // file exists, and black with 无图片 otherwise. When
                                    // F.picNameUseHpid is 1, the file is pic\ plus m_hp plus .jpg,
                                    // so m_hp A01 gives pic\A01.jpg under the folder prefix;
                                    // otherwise it is pic\ plus the s20 name as stored. The check
                                    // repeats for every combination row of the same item.
                                    if (F.picNameUseHpid == 1)
                                    {
                                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                        {
                                            // For Access, the prefix is F.zbDir, joined without a
                                            // separator, so it must already end with one for the
                                            // path to resolve.
                                            if (!File.Exists(@String.Format("{0}pic\\{1}.jpg", F.zbDir, m_hp)))
                                            {
                                                dgc.Style.ForeColor = Color.Black;
                                                dgc.ToolTipText = "无图片";
                                            }
                                            else
                                            {
                                                dgc.Style.ForeColor = Color.Orange;
                                                dgc.ToolTipText = "有图片";
                                            }
                                        }
                                        else
                                        {
                                            // Other database types look under dll.Pub.AppPath
                                            // instead, which is joined the same way.
                                            if (!File.Exists(@String.Format("{0}pic\\{1}.jpg", dll.Pub.AppPath, m_hp)))
                                            {
                                                dgc.Style.ForeColor = Color.Black;
                                                dgc.ToolTipText = "无图片";
                                            }
                                            else
                                            {
                                                dgc.Style.ForeColor = Color.Orange;
                                                dgc.ToolTipText = "有图片";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                        {
                                            // When s20 is empty, the path is just the pic folder.
                                            // File.Exists returns false for a directory, so the
                                            // name shows black.
                                            if (!File.Exists(@String.Format("{0}pic\\{1}", F.zbDir, picFileNm)))
                                            {
                                                dgc.Style.ForeColor = Color.Black;
                                                dgc.ToolTipText = "无图片";
                                            }
                                            else
                                            {
                                                dgc.Style.ForeColor = Color.Orange;
                                                dgc.ToolTipText = "有图片";
                                            }
                                        }
                                        else
                                        {
                                            if (!File.Exists(@String.Format("{0}pic\\{1}", dll.Pub.AppPath, picFileNm)))
                                            {
                                                dgc.Style.ForeColor = Color.Black;
                                                dgc.ToolTipText = "无图片";
                                            }
                                            else
                                            {
                                                dgc.Style.ForeColor = Color.Orange;
                                                dgc.ToolTipText = "有图片";
                                            }
                                        }
                                    }
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_hpcode1;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_hpcode;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_zdy1;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_zdy2;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_zdy3;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_danwei;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    // Quantity, price and amount cells hold text formatted with
                                    // dll.Pub.XswFmtStr_Sl, _Dj and _Je, not numbers.
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Sl, kcsl);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Dj, kcjj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    // Amounts are recomputed from the combination quantity instead
                                    // of using the d06 value read into kcje. With kcsl 4 and kcjj
                                    // 2.5, this cell holds 10 in the amount format.
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * kcjj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjrkj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    // Quantity times zjrkj, the D09 value; with kcsl 4 and zjrkj 2
                                    // it is 8.
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjrkj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjckj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    // Quantity times zjckj, the D10 value; with kcsl 4 and zjckj 3
                                    // it is 12.
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    // Difference of the two amounts before it, kcsl × zjckj minus
                                    // kcsl × zjrkj. With kcsl 4, zjckj 3 and zjrkj 2, it is 12 − 8
                                    // = 4.
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj - kcsl * zjrkj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    // This profit subtracts the combination's cost amount, its
                                    // quantity times the cost price, from the combination's sale
                                    // amount.
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj - kcsl * kcjj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    // The d07 and d08 limits use the quantity format and are
                                    // item-level, so they repeat unchanged on each combination row
                                    // of the item.
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Sl, zdkc);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Sl, zgkc);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_bz;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    // Shows "0" when szz1 was empty, because of the default set at
                                    // the start of the record.
                                    dgc.Value = s_ZdySxyj1;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_ZdySxyj2;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    // The last cell keeps the raw s20 file name, whether or not
                                    // the name cell found a picture.
                                    dgc.Value = picFileNm;
                                    dgr.Cells.Add(dgc);
                                    Dgv.Rows.Add(dgr);
                                    i = i + 1;
                                }
                            }
                        }
                    }
                }
                // Closed once the last record is read. The GetStrLst calls for each item are made
                // while this reader is still open.
                rd.Close();
            }
            else
            {
                // Same record handling as the Access branch, through a SqlDataReader. A change to
                // the columns, rounding or cell order has to be made in both loops, or the grid
                // will differ by database type.
                SqlDataReader drs = dbSub.GetSqlReader(Temp);
                while (drs.Read())
                {
                    // Per-record reset, with the same "0" defaults for the two szz values.
                    m_hp = "";
                    s_hpname = "";
                    s_hpcode1 = "";
                    s_hpcode = "";
                    s_danwei = "";
                    s_zdy1 = "";
                    s_zdy2 = "";
                    s_zdy3 = "";
                    s_bz = "";
                    picFileNm = "";
                    s_ZdySxyj1 = "0";
                    s_ZdySxyj2 = "0";
                    varHpCodeID = -1;

                    m_hp = drs["bm"].ToString();

                    // id sits at ordinal 0 in this branch too, so the SELECT column order matters
                    // here as well.
                    varHpCodeID = drs.GetInt32(0);

                    s_hpname = drs["pm"].ToString();
                    s_hpcode1 = drs["gg"].ToString();
                    s_hpcode = drs["lb"].ToString();
                    s_danwei = drs["dw"].ToString();
                    s_zdy1 = drs["zdy1"].ToString();
                    s_zdy2 = drs["zdy2"].ToString();
                    s_zdy3 = drs["zdy3"].ToString();
                    s_bz = drs["bz"].ToString();
                    picFileNm = drs["s20"].ToString();
                    zdkc = 0;
                    zgkc = 0;
                    kcsl = 0;
                    kcjj = 0;
                    kcje = 0;
                    zjrkj = 0;
                    zjckj = 0;
                    // Same rounding, half away from zero, to XswSl, XswDj and XswJe decimals.
                    zdkc = Math.Round(F.StrToDecimal(drs["zdkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    zgkc = Math.Round(F.StrToDecimal(drs["zgkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    kcsl = Math.Round(F.StrToDecimal(drs["kcsl"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    kcjj = Math.Round(F.StrToDecimal(drs["kcjj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    kcje = Math.Round(F.StrToDecimal(drs["kcje"]), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                    zjrkj = Math.Round(F.StrToDecimal(drs["zjrkj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    zjckj = Math.Round(F.StrToDecimal(drs["zjckj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    if (!string.IsNullOrEmpty(drs["szz1"].ToString()))
                    {
                        s_ZdySxyj1 = drs["szz1"].ToString();
                    }
                    if (!string.IsNullOrEmpty(drs["szz2"].ToString()))
                    {
                        s_ZdySxyj2 = drs["szz2"].ToString();
                    }
                    //读取此货品当前规格存储代码总和
                    lstZdy1 = dbSub.GetStrLst(string.Format("select distinct s06 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", varHpCodeID), 1);
                    // Distinct s07 values for this id, under the same tb_05b conditions as the s06
                    // and s08 lists.
                    lstZdy2 = dbSub.GetStrLst(string.Format("select distinct s07 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", varHpCodeID), 1);
                    lstZdy3 = dbSub.GetStrLst(string.Format("select distinct s08 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", varHpCodeID), 1);
                    // Nested loops over the three lists; there are zero combinations if any list
                    // is empty.
                    for (index1 = 0; index1 < lstZdy1.Count; index1++)
                    {
                        s_zdy1 = lstZdy1[index1].ToString();
                        for (index2 = 0; index2 < lstZdy2.Count; index2++)
                        {
                            s_zdy2 = lstZdy2[index2].ToString();
                            for (index3 = 0; index3 < lstZdy3.Count; index3++)
                            {
                                s_zdy3 = lstZdy3[index3].ToString();
                                // Per-combination quantity from DtHtCode, element 0 of the
                                // returned array, replacing the item's d04 value.
                                kcsl = F.GetHpDtSxKcsl_Now_ByDt(varHpCodeID, s_zdy1, s_zdy2, s_zdy3, DtHtCode)[0];
                                // Zero-quantity combinations produce no row.
                                if (kcsl != 0)
                                {
                                    // Builds the same 24 cells, in the same order, as the Access
                                    // branch.
                                    DataGridViewRow dgr = new DataGridViewRow();

                                    DataGridViewCell dgc = null;
                                    dgc = new DataGridViewCheckBoxCell();
                                    dgc.Value = false;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = m_hp;
                                    dgc.Tag = varHpCodeID;
                                    dgr.Cells.Add(dgc);

                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_hpname;
                                    // Chooses the picture file name by F.picNameUseHpid and the
                                    // folder by database type, exactly as in the Access branch.
                                    if (F.picNameUseHpid == 1)
                                    {
                                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                        {
                                            if (!File.Exists(@String.Format("{0}pic\\{1}.jpg", F.zbDir, m_hp)))
                                            {
                                                dgc.Style.ForeColor = Color.Black;
                                                dgc.ToolTipText = "无图片";
                                            }
                                            else
                                            {
                                                dgc.Style.ForeColor = Color.Orange;
                                                dgc.ToolTipText = "有图片";
                                            }
                                        }
                                        else
                                        {
                                            if (!File.Exists(@String.Format("{0}pic\\{1}.jpg", dll.Pub.AppPath, m_hp)))
                                            {
                                                dgc.Style.ForeColor = Color.Black;
                                                dgc.ToolTipText = "无图片";
                                            }
                                            else
                                            {
                                                dgc.Style.ForeColor = Color.Orange;
                                                dgc.ToolTipText = "有图片";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                        {
                                            if (!File.Exists(@String.Format("{0}pic\\{1}", F.zbDir, picFileNm)))
                                            {
                                                dgc.Style.ForeColor = Color.Black;
                                                dgc.ToolTipText = "无图片";
                                            }
                                            else
                                            {
                                                dgc.Style.ForeColor = Color.Orange;
                                                dgc.ToolTipText = "有图片";
                                            }
                                        }
                                        else
                                        {
                                            if (!File.Exists(@String.Format("{0}pic\\{1}", dll.Pub.AppPath, picFileNm)))
                                            {
                                                dgc.Style.ForeColor = Color.Black;
                                                dgc.ToolTipText = "无图片";
                                            }
                                            else
                                            {
                                                dgc.Style.ForeColor = Color.Orange;
                                                dgc.ToolTipText = "有图片";
                                            }
                                        }
                                    }
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_hpcode1;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_hpcode;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_zdy1;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_zdy2;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_zdy3;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_danwei;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Sl, kcsl);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Dj, kcjj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * kcjj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjrkj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjrkj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Dj, zjckj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj - kcsl * zjrkj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    // Sale amount minus the cost amount kcsl × kcjj. With kcsl 4,
                                    // zjckj 3 and kcjj 2.5, it is 12 − 10 = 2.
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Je, kcsl * zjckj - kcsl * kcjj);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Sl, zdkc);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = string.Format(dll.Pub.XswFmtStr_Sl, zgkc);
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_bz;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_ZdySxyj1;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = s_ZdySxyj2;
                                    dgr.Cells.Add(dgc);
                                    dgc = new DataGridViewTextBoxCell();
                                    dgc.Value = picFileNm;
                                    dgr.Cells.Add(dgc);
                                    Dgv.Rows.Add(dgr);
                                    i = i + 1;
                                }
                            }
                        }
                    }
                }
                // Closes the SQL reader after the last record.
                drs.Close();
            }
            // Calls the tsbshow click handler directly, with null sender and event args, after
            // every row is in place and before the totals are added.
            tsbshow_Click(null, null);
            // F.dgvsum takes column and format pairs: column 9 with the quantity format, and 11,
            // 13, 15, 16 and 17 with the amount format. These are the quantity column and every
            // amount column built above. Columns 10, 12 and 14 hold prices and are not totalled.
            // Reordering the cells means changing these indexes.
            F.dgvsum(Dgv, 9, dll.Pub.XswFmtStr_Sl, 11, dll.Pub.XswFmtStr_Je, 13, dll.Pub.XswFmtStr_Je, 15, dll.Pub.XswFmtStr_Je, 16, dll.Pub.XswFmtStr_Je, 17, dll.Pub.XswFmtStr_Je);
            // Shows the grid's row count minus one as the result count; one row or none leaves the
            // label empty.
            if (Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            // Re-enables the filters and restores the caption saved at the start.
            gp.Enabled = true;
            btSearch.Text = str_buttontext;
            // Resets the chk column's header text to 全选.
            Dgv.Columns["chk"].HeaderText = "全选";
            // Puts the current cell in column 1 of the grid's new row. This needs the grid to have
            // one, since NewRowIndex is -1 otherwise.
            Dgv.CurrentCell = Dgv[1, Dgv.NewRowIndex];
            Dgv.Visible = true;
            // Sets the default cursor again and moves the pointer back to the position saved at
            // the start.
            this.Cursor = Cursors.Default;
            Cursor.Position = new Point(OldMousePoint[0], OldMousePoint[1]);
        }
    }
}
