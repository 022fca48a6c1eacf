/*
 * Searches and deletes outsourced-processing orders (委外单 in its messages) on a two-tab form.
 * Bt_Cz_Click builds SQL from the filter controls in one of two shapes, chosen by chkEasyShow: one
 * row per tb_205 header, or one row per tb_206 line joined to tb_205 and tb_01. It then loads
 * dgvlb through F.ShowDanList_wwjgd. tsbSC_Click queues deletes in the shared tmpsqlstrlst, asks
 * for confirmation, runs them with dbSub.ExeSqlNonQuery, and re-queries through Bt_Cz_Click on the
 * list tab. Tc_Selecting and dgvlb_CellDoubleClick move to the detail tab, loading dgvmx for the
 * order in txtscdh.
 */
using System;
using System.Windows.Forms;
using dll;
using System.Collections;
using Microsoft.Reporting.WinForms;
using FastReport;
using System.Drawing.Printing;

namespace MiNiCK.UI
{
    public partial class FrmWwjgd : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example,
        /// O'Neil becomes O''Neil. Null comes back as null, and no other character is changed, so
        /// any LIKE wildcard typed by the user keeps its meaning.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the list grid from the current filters. tmpsql holds the SELECT with its fixed
        /// conditions, and tmpwhere collects clauses that each begin with " and (". The two are
        /// joined before ORDER BY is added, so every new clause must keep that leading " and ".
        /// tsbSC_Click also calls this with null arguments to refresh the list after a delete.
        /// </summary>
        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            // Start time for the elapsed-seconds label written at the end of the method.
            DateTime StartDate = DateTime.Now;
            DataGridView dgvtmplist = dgvlb;

            string tmpwhere = string.Empty, tmpsql = string.Empty;
            if (chkEasyShow.Checked)
            {
                // Summary mode gives one row per tb_205 header with i99=0. scsl and scje are
                // correlated subqueries that sum tb_206.d01 and d03 over the lines whose s10
                // equals the header's s01. For an order with lines of 3 and 5, scsl is 8; SUM over
                // an order with no lines yields NULL.
                tmpsql = "select tb_205.s01 as scdh,tb_205.s02 as ysdh,tb_205.s03 as ddkh,tb_205.s04 as scbm,tb_205.s06 as jbr,tb_205.s07 as zdr,tb_205.s08 as shr,tb_205.s09 as djfz,tb_205.s20 as xdrq,tb_205.s19 as yjwcrq,(select sum(d01) from tb_206 where s10=tb_205.s01) as scsl,(select sum(d03) from tb_206 where s10=tb_205.s01) as scje,tb_205.st as st,tb_205.s11 as jdr,tb_205.s12 as gxshr,tb_205.s13 as danzdy1 from tb_205 where tb_205.i99=0";

                if (chkXdrq_cz.Checked)
                {
                    // Whole-day range: the picker's day is printed with a literal 00:00:00 start
                    // and a literal 23:59:59 end. Both chosen days are therefore included in full,
                    // whatever time of day the pickers hold.
                    tmpwhere += string.Format(" and (tb_205.s20 between '{0}' and '{1}')", dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo.Value.ToString("yyyy-MM-dd 23:59:59"));
                }

                if (chkyjwcrq_cz.Checked)
                {
                    // Same whole-day range, applied to s19 and only when chkyjwcrq_cz is ticked.
                    tmpwhere += string.Format(" and (tb_205.s19 between '{0}' and '{1}')", dtyjwcrqfrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtyjwcrqto.Value.ToString("yyyy-MM-dd 23:59:59"));
                }

                // Status filter. An empty combo or 全部 (all) adds nothing. 未审核的 and 已审核的 test
                // whether s08 is '-' or not, and 未结单的 and 已结单的 do the same on s11. Any other text
                // adds no clause.
                if (!string.IsNullOrEmpty(cmbFw.Text) && cmbFw.Text != "全部")
                {
                    if (cmbFw.Text == "未审核的")
                    {
                        tmpwhere += " and (tb_205.s08 = '-')";
                    }
                    else if (cmbFw.Text == "已审核的")
                    {
                        tmpwhere += " and (tb_205.s08 <> '-')";
                    }
                    else if (cmbFw.Text == "未结单的")
                    {
                        tmpwhere += " and (tb_205.s11 = '-')";
                    }
                    else if (cmbFw.Text == "已结单的")
                    {
                        tmpwhere += " and (tb_205.s11 <> '-')";
                    }
                }

                // Every text filter follows one pattern. Empty input adds nothing. An empty
                // operator or 包含 becomes LIKE with Pub.likeStr on both sides of the escaped text,
                // and 不包含 becomes NOT LIKE. 等于 and 不等于 compare exactly, and an operator outside
                // these four adds no clause. Here scdhcz is applied to s01.
                if (!string.IsNullOrEmpty(scdhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfscdh.Text) || gxfscdh.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s01 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s01 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s01 = '{0}')", EscapeSqlText(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s01 <> '{0}')", EscapeSqlText(scdhcz.Text));
                    }
                }

                // ysdhcz against s02, with the same operator pattern.
                if (!string.IsNullOrEmpty(ysdhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfysdh.Text) || gxfysdh.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s02 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s02 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s02 = '{0}')", EscapeSqlText(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s02 <> '{0}')", EscapeSqlText(ysdhcz.Text));
                    }
                }

                // ddkhcz against s03, with the same operator pattern.
                if (!string.IsNullOrEmpty(ddkhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfddkh.Text) || gxfddkh.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s03 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s03 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s03 = '{0}')", EscapeSqlText(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s03 <> '{0}')", EscapeSqlText(ddkhcz.Text));
                    }
                }

                // scbmcz against s04, with the same operator pattern.
                if (!string.IsNullOrEmpty(scbmcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfscbm.Text) || gxfscbm.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s04 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s04 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s04 = '{0}')", EscapeSqlText(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s04 <> '{0}')", EscapeSqlText(scbmcz.Text));
                    }
                }

                // jbrcz against s06, with the same operator pattern.
                if (!string.IsNullOrEmpty(jbrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfjbr.Text) || gxfjbr.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s06 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s06 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s06 = '{0}')", EscapeSqlText(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s06 <> '{0}')", EscapeSqlText(jbrcz.Text));
                    }
                }
                // zdrcz against s07, with the same operator pattern.
                if (!string.IsNullOrEmpty(zdrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfzdr.Text) || gxfzdr.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s07 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s07 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s07 = '{0}')", EscapeSqlText(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s07 <> '{0}')", EscapeSqlText(zdrcz.Text));
                    }
                }

                // shrcz against s08. The status filter above tests the same column for '-', so
                // both clauses can narrow it together.
                if (!string.IsNullOrEmpty(shrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfshr.Text) || gxfshr.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s08 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s08 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(shrcz.Text));
                    }
                    else if (gxfshr.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s08 = '{0}')", EscapeSqlText(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s08 <> '{0}')", EscapeSqlText(shrcz.Text));
                    }
                }

                // The text of the cmbjdr combo, typed or picked, filters s11 with the same
                // pattern; this can stack with the 结单 status clause on that column.
                if (!string.IsNullOrEmpty(cmbjdr.Text))
                {
                    if (string.IsNullOrEmpty(gxfjdr.Text) || gxfjdr.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s11 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s11 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s11 = '{0}')", EscapeSqlText(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s11 <> '{0}')", EscapeSqlText(cmbjdr.Text));
                    }
                }

                // djfzcz against s09, with the same operator pattern.
                if (!string.IsNullOrEmpty(djfzcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfdjfz.Text) || gxfdjfz.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s09 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s09 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s09 = '{0}')", EscapeSqlText(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s09 <> '{0}')", EscapeSqlText(djfzcz.Text));
                    }
                }

                // txtdanzdy1_cz against s13. The detail branch below has no filter on this column.
                if (!string.IsNullOrEmpty(txtdanzdy1_cz.Text))
                {
                    if (string.IsNullOrEmpty(gxfdanzdy1.Text) || gxfdanzdy1.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s13 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s13 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s13 = '{0}')", EscapeSqlText(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s13 <> '{0}')", EscapeSqlText(txtdanzdy1_cz.Text));
                    }
                }

                // Numeric filter on the summed quantity. It applies only when scslcz is non-empty
                // and passes F.IsNumberByRegex, and the F.StrToDecimal value goes into the SQL
                // unquoted. Unlike the text filters, an empty gxfscsl adds nothing, because only
                // 大于, 小于, 等于 and 不等于 produce a clause.
                if (!string.IsNullOrEmpty(scslcz.Text) && F.IsNumberByRegex(scslcz.Text))
                {
                    if (gxfscsl.Text == "大于")
                    {
                        // The clause repeats the scsl subquery, so it compares the order total.
                        // Lines of 4 and 6 give 10, which passes 大于 8 even though no single line
                        // is above 8.
                        tmpwhere += string.Format(" and ((select sum(d01) from tb_206 where s10=tb_205.s01) > {0})", F.StrToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "小于")
                    {
                        tmpwhere += string.Format(" and ((select sum(d01) from tb_206 where s10=tb_205.s01) < {0})", F.StrToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "等于")
                    {
                        tmpwhere += string.Format(" and ((select sum(d01) from tb_206 where s10=tb_205.s01) = {0})", F.StrToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and ((select sum(d01) from tb_206 where s10=tb_205.s01) <> {0})", F.StrToDecimal(scslcz.Text));
                    }
                }
                else
                {
                    // Empty or non-numeric input is wiped from the box, so the screen agrees with
                    // a query that carries no quantity clause.
                    scslcz.Text = "";
                }

                // The filters are appended after the fixed WHERE part, then the rows are ordered
                // by st.
                tmpsql += tmpwhere;
                tmpsql += " order by tb_205.st";

                // Loads dgvlb with the summary query; detail mode passes 0 instead of 1 as the
                // last argument.
                F.ShowDanList_wwjgd(dgvlb, tmpsql, 1);

                // The item and line columns have no source in the summary SELECT, so they are
                // hidden in this mode.
                dgvtmplist.Columns["dgvlb_hpbm"].Visible = false;
                dgvtmplist.Columns["dgvlb_hppm"].Visible = false;
                dgvtmplist.Columns["dgvlb_ggxh"].Visible = false;
                dgvtmplist.Columns["dgvlb_dw"].Visible = false;
                dgvtmplist.Columns["dgvlb_zdy1"].Visible = false;
                dgvtmplist.Columns["dgvlb_zdy2"].Visible = false;
                dgvtmplist.Columns["dgvlb_zdy3"].Visible = false;
                dgvtmplist.Columns["dgvlb_zdy4"].Visible = false;
                dgvtmplist.Columns["dgvlb_zdy5"].Visible = false;
                dgvtmplist.Columns["dgvlb_hpbz"].Visible = false;
            }
            else
            {
                // Detail mode is an implicit join on tb_205.s01 = tb_206.s10 and tb_206.d10 =
                // tb_01.id. It gives one row per tb_206 line with i99=0, so an order with three
                // lines appears three times and an order with no lines does not appear. The s20
                // range is always applied here. chkXdrq_cz, chkyjwcrq_cz, cmbFw and the danzdy1
                // filter are not read in this branch.
                tmpsql = string.Format("select tb_205.s01 as scdh,tb_205.s02 as ysdh,tb_205.s03 as ddkh,tb_205.s04 as scbm,tb_205.s06 as jbr,tb_205.s07 as zdr,tb_205.s08 as shr,tb_205.s09 as djfz,tb_205.s13 as danzdy1,tb_205.st as st,tb_205.s20 as xdrq,tb_205.s19 as yjwcrq,tb_205.s11 as jdr,tb_205.s12 as gxshr,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as dw,tb_206.d01 as scsl,tb_206.d03 as scje,tb_206.s04 as zdy1,tb_206.s05 as zdy2,tb_206.s06 as zdy3,tb_206.s07 as zdy4,tb_206.s08 as zdy5,tb_206.s09 as hpbz from tb_01,tb_205,tb_206 where tb_206.i99=0 and (tb_205.s20 between '{0}' and '{1}') and tb_205.s01=tb_206.s10 and tb_206.d10=tb_01.id",
                    dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo.Value.ToString("yyyy-MM-dd 23:59:59"));

                // The text filters repeat the summary pattern on the same tb_205 columns, so each
                // clause keeps or drops all the lines of a header together.
                if (!string.IsNullOrEmpty(scdhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfscdh.Text) || gxfscdh.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s01 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s01 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s01 = '{0}')", EscapeSqlText(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s01 <> '{0}')", EscapeSqlText(scdhcz.Text));
                    }
                }

                // ysdhcz against s02.
                if (!string.IsNullOrEmpty(ysdhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfysdh.Text) || gxfysdh.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s02 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s02 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s02 = '{0}')", EscapeSqlText(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s02 <> '{0}')", EscapeSqlText(ysdhcz.Text));
                    }
                }

                // ddkhcz against s03.
                if (!string.IsNullOrEmpty(ddkhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfddkh.Text) || gxfddkh.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s03 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s03 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s03 = '{0}')", EscapeSqlText(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s03 <> '{0}')", EscapeSqlText(ddkhcz.Text));
                    }
                }

                // scbmcz against s04.
                if (!string.IsNullOrEmpty(scbmcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfscbm.Text) || gxfscbm.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s04 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s04 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s04 = '{0}')", EscapeSqlText(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s04 <> '{0}')", EscapeSqlText(scbmcz.Text));
                    }
                }

                // jbrcz against s06.
                if (!string.IsNullOrEmpty(jbrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfjbr.Text) || gxfjbr.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s06 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s06 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s06 = '{0}')", EscapeSqlText(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s06 <> '{0}')", EscapeSqlText(jbrcz.Text));
                    }
                }

                // zdrcz against s07.
                if (!string.IsNullOrEmpty(zdrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfzdr.Text) || gxfzdr.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s07 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s07 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s07 = '{0}')", EscapeSqlText(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s07 <> '{0}')", EscapeSqlText(zdrcz.Text));
                    }
                }

                // shrcz against s08.
                if (!string.IsNullOrEmpty(shrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfshr.Text) || gxfshr.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s08 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s08 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(shrcz.Text));
                    }
                    else if (gxfshr.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s08 = '{0}')", EscapeSqlText(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s08 <> '{0}')", EscapeSqlText(shrcz.Text));
                    }
                }

                // cmbjdr against s11, with the same four operators.
                if (!string.IsNullOrEmpty(cmbjdr.Text))
                {
                    if (string.IsNullOrEmpty(gxfjdr.Text) || gxfjdr.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (s11 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (s11 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (s11 = '{0}')", EscapeSqlText(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (s11 <> '{0}')", EscapeSqlText(cmbjdr.Text));
                    }
                }

                // djfzcz against s09.
                if (!string.IsNullOrEmpty(djfzcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfdjfz.Text) || gxfdjfz.Text == "包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s09 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不包含")
                    {
                        tmpwhere += string.Format(" and (tb_205.s09 not like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s09 = '{0}')", EscapeSqlText(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_205.s09 <> '{0}')", EscapeSqlText(djfzcz.Text));
                    }
                }

                // Same gate as summary mode: empty or non-numeric input adds no clause and clears
                // the box. Here the comparison is made per line instead of per order total.
                if (!string.IsNullOrEmpty(scslcz.Text) && F.IsNumberByRegex(scslcz.Text))
                {
                    if (gxfscsl.Text == "大于")
                    {
                        // In detail mode the quantity test reads the line quantity tb_206.d01
                        // shown as scsl, not the order total used in summary mode.
                        tmpwhere += string.Format(" and (tb_206.d01 > {0})", F.StrToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "小于")
                    {
                        tmpwhere += string.Format(" and (tb_206.d01 < {0})", F.StrToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "等于")
                    {
                        tmpwhere += string.Format(" and (tb_206.d01 = {0})", F.StrToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "不等于")
                    {
                        tmpwhere += string.Format(" and (tb_206.d01 <> {0})", F.StrToDecimal(scslcz.Text));
                    }
                }
                else
                {
                    scslcz.Text = "";
                }


                tmpsql += tmpwhere;
                // As in summary mode, the rows are ordered by st, so the lines of one order are
                // not guaranteed to be adjacent unless their st values group them.
                tmpsql += " order by tb_205.st";

                // Loads dgvlb with the line-level rows.
                F.ShowDanList_wwjgd(dgvlb, tmpsql, 0);

                // The tb_01 item columns and the line note hpbz are filled in this mode, so they
                // are shown.
                dgvtmplist.Columns["dgvlb_hpbm"].Visible = true;
                dgvtmplist.Columns["dgvlb_hppm"].Visible = true;
                dgvtmplist.Columns["dgvlb_ggxh"].Visible = true;
                dgvtmplist.Columns["dgvlb_dw"].Visible = true;
                // Each zdy column follows the visibility of the matching dgvMx_s0n column in
                // dgvmx, so a line field hidden in the detail grid stays hidden in the list too.
                dgvtmplist.Columns["dgvlb_zdy1"].Visible = dgvmx.Columns["dgvMx_s01"].Visible;
                dgvtmplist.Columns["dgvlb_zdy2"].Visible = dgvmx.Columns["dgvMx_s02"].Visible;
                dgvtmplist.Columns["dgvlb_zdy3"].Visible = dgvmx.Columns["dgvMx_s03"].Visible;
                dgvtmplist.Columns["dgvlb_zdy4"].Visible = dgvmx.Columns["dgvMx_s04"].Visible;
                dgvtmplist.Columns["dgvlb_zdy5"].Visible = dgvmx.Columns["dgvMx_s05"].Visible;
                dgvtmplist.Columns["dgvlb_hpbz"].Visible = true;
            }

            // Status label: it shows "current/total" when a real row is current, otherwise just
            // the total. The total is Rows.Count minus one for the row at NewRowIndex. With 11
            // rows and the third one current, it reads 3/10.
            if (dgvlb.Rows.Count > 0)
            {

                if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                {
                    ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1, Convert.ToString(dgvlb.Rows.Count - 1));
                }
                else
                {
                    ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                }

            }

            // The elapsed time covers query building, grid loading and column setup, shown to
            // three decimals; for example, 0.25 s becomes 执行时间：0.250秒.
            TimeSpan exetimer = DateTime.Now - StartDate;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", exetimer.TotalSeconds.ToString("F3"));
        }

        /// <summary>
        /// Runs before the tab changes, and acts only when moving to tab 1. In add mode (isAdd) it
        /// empties dgvmx. Otherwise it reloads dgvmx from the database only when the current list
        /// row's scdh equals txtscdh, so lines are loaded only for the order already shown in the
        /// header fields.
        /// </summary>
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            DataGridView dgvtmplist = dgvmx;
            if (e.TabPageIndex == 1)
            {
                if (isAdd)
                {
                    // The grid is cleared only when it has more than one row.
                    if (dgvtmplist.Rows.Count > 1)
                    {
                        dgvtmplist.Rows.Clear();
                    }
                }
                else if (dgvlb.CurrentCell != null && dgvlb.CurrentCell.RowIndex > -1 && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex &&
                    dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() == txtscdh.Text)
                {
                    F.ShowDanDetail_wwjgd(dgvmx, txtscdh.Text);
                }
            }
        }

        /// <summary>
        /// A double-click opens an order only in summary mode, where each row is one whole order.
        /// It runs the single-click handler first, so the header fields are set before tab 1 is
        /// selected.
        /// </summary>
        private void dgvlb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (chkEasyShow.Checked && e.RowIndex != -1 && dgvlb.CurrentCell != null && dgvlb.CurrentCell.RowIndex > -1 && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
            {
                dgvlb_CellClick(sender, e);
                Tc.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Deletes orders. On the list tab, every ticked row is a candidate; on the detail tab,
        /// only the order in txtscdh. An order is accepted only if F.Exist finds its tb_205 row
        /// with s08, s11 and s12 all '-'. Statements are queued first and run together only after
        /// the OK/Cancel prompt below.
        /// </summary>
        private void tsbSC_Click(object sender, EventArgs e)
        {
            // Permission gate through F.qxpassByDt; without permission the method returns before
            // anything is queued.
            if (!F.qxpassByDt(52, "i04"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！",
                    "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // cgcount and sbcount count accepted and refused orders on the list tab. cgdh collects
            // the accepted numbers for the log entry.
            int cgcount = 0, sbcount = 0;
            string strmsg = string.Empty, cgdh = "";

            // The shared list is emptied so statements from an earlier call are not run again.
            tmpsqlstrlst.Clear();
            if (Tc.SelectedIndex == 0)
            {
                foreach (DataGridViewRow dr in dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    // EditedFormattedValue reads the tick as displayed, including a checkbox whose
                    // edit is not yet committed to Value.
                    if ((bool)chk.EditedFormattedValue)
                    {
                        string dhstr = dr.Cells["scdh"].Value.ToString();

                        // A row that fails this status test counts as a refusal and queues
                        // nothing.
                        if (F.Exist(string.Format("select top 1 id from tb_205 where s08='-' and s11='-' and s12='-' and s01='{0}'", EscapeSqlText(dhstr))))
                        {
                            // Each accepted order queues two deletes: the header row in tb_205 and
                            // its lines in tb_206, which are linked by s10 = s01. Both go to
                            // ExeSqlNonQuery in one list, which is cleared before the tabs are
                            // looked at.
                            tmpsqlstrlst.Add(string.Format("delete from tb_205 where s01='{0}'", EscapeSqlText(dhstr)));
                            tmpsqlstrlst.Add(string.Format("delete from tb_206 where s10='{0}'", EscapeSqlText(dhstr)));
                            cgcount += 1;
                            // Numbers are joined with a leading bar, so orders A1 and A2 give
                            // |A1|A2.
                            cgdh += string.Format("|{0}", dhstr);
                        }
                        else
                        {
                            sbcount += 1;
                        }
                    }
                }
                // The message reports both counts; the refusal reason it gives is that the order
                // has already been reviewed.
                strmsg = string.Format("删除操作执行完成！\n\n删除成功【{0}】条数据\n\n删除失败【{1}】条数据！\n\n失败原因：委外单已经被审核，不能随意删除！", cgcount.ToString(), sbcount.ToString());
            }
            else
            {
                // When txtscdh holds a number without 自动, the list row whose column 1 equals it is
                // made current, so the check below can match it.
                if (!string.IsNullOrEmpty(txtscdh.Text) && txtscdh.Text.IndexOf("自动") < 0)
                {
                    for (int j = 0; j < dgvlb.Rows.Count; j++)
                    {
                        if (Convert.ToString(dgvlb[1, j].Value) == txtscdh.Text)
                        {
                            dgvlb.CurrentCell = dgvlb[1, j];
                            break;
                        }
                    }
                }

                // The delete is refused unless a real list row is current and its scdh equals a
                // non-empty txtscdh.
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex ||
                    string.IsNullOrEmpty(txtscdh.Text) || string.IsNullOrEmpty(dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString()) ||
                    dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text)
                {
                    MessageBox.Show("要先点击需要删除的行，然后再点击上方的【删除】按钮！",
                        "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string tmpnum = txtscdh.Text;

                // Same status test as on the list tab: s08, s11 and s12 must all be '-'.
                if (F.Exist(string.Format("select top 1 id from tb_205 where s08='-' and s11='-' and s12='-' and s01='{0}'", EscapeSqlText(tmpnum))))
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add(string.Format("delete from tb_205 where s01='{0}'", EscapeSqlText(tmpnum)));
                    tmpsqlstrlst.Add(string.Format("delete from tb_206 where s10='{0}'", EscapeSqlText(tmpnum)));

                    strmsg = string.Format("单号为【{0}】的委外单已经成功删除了！", tmpnum);
                    cgdh = tmpnum;

                    // The detail tab does not re-query the list after running, so the row is taken
                    // out of dgvlb here.
                    if (dgvlb.CurrentRow != null)
                    {
                        dgvlb.Rows.RemoveAt(dgvlb.CurrentRow.Index);
                    }
                }
                else
                {
                    // A refused order queues nothing; only this message is prepared.
                    strmsg = string.Format("单号为【{0}】的单据处于已审核或者已结单状态，不可以删除！", tmpnum);
                }
            }

            //以下为操作主体部分：

            if (MessageBox.Show("单据删除后将不可恢复，您确定真的要删除吗？",
                    "小提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // All queued statements go to dbSub.ExeSqlNonQuery in one call. A return of 1 is
            // treated as success and any other value as failure.
            exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);

            if (exesqlreturn == 1)
            {
                // The log gets cgdh: the bar-joined numbers from the list tab, or the single
                // number from the detail tab.
                F.doWriteLog(string.Format("删除委外加工单"), cgdh);
                if (Tc.SelectedIndex == 0)
                {
                    // On the list tab the grid is reloaded with the current filters, so the
                    // deleted orders drop out.
                    Bt_Cz_Click(null, null);
                }
                MessageBox.Show(string.Format(strmsg, cgcount.ToString()), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(string.Format("【删除】操作执行失败！请联系软件开发商进行检查！", cgcount.ToString()), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Same counter logic as at the end of Bt_Cz_Click, run again because rows may have
            // been removed or reloaded.
            if (dgvlb.Rows.Count > 0)
            {
                if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                {
                    ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1, Convert.ToString(dgvlb.Rows.Count - 1));
                }
                else
                {
                    ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                }
            }

            // After a delete from the detail tab, the form returns to the list tab.
            if (Tc.SelectedIndex == 1)
            {
                Tc.SelectedIndex = 0;
            }

            {

                // Footer totals for the quantity and amount columns. Each entry is a column name,
                // a middle field and a number format from Pub, separated by bars, and is read by
                // F.dgvSumOrAvg.
                ArrayList tmpaa = new ArrayList();
                tmpaa.Add(string.Format("scsl|1|{0}", Pub.XswFmtStr_Sl));
                tmpaa.Add(string.Format("scje|1|{0}", Pub.XswFmtStr_Je));
                F.dgvSumOrAvg(dgvlb, tmpaa);
                // Runs the click handler with null arguments to refresh whatever follows the
                // current list row after the grid changed.
                dgvlb_CellClick(null, null);
            }
        }
    }


}
