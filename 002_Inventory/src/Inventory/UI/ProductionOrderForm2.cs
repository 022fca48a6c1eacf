/*
 * Holds the query, tab-switch and delete handlers of a production-order form that reads tables
 * tb_55, tb_55b and tb_01. Bt_Cz_Click builds a SQL query from the filter boxes and their operator
 * combos and hands it to BomListBuilder to fill listGrid. In compact mode that query reads tb_55
 * alone; in detail mode it joins tb_55, tb_55b and tb_01. Selecting the second tab, or
 * double-clicking a compact-mode row, loads the chosen order into detailGrid and analysisGrid.
 * Deleting checks permission and each order's status, queues statements in the shared
 * pendingSqlList field, asks for confirmation, and runs them in one ExeSqlNonQuery call. Every
 * typed text value and order number put into these SQL strings passes through EscapeSql first.
 */
using System;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    public partial class ProductionOrderForm2 : Form
    {
        /// <summary>
        /// Rebuilds the list query from nothing on each call, so earlier filters never carry over.
        /// Filter fragments gather in sczendsql and are appended to the base select at the end.
        /// tsbSC_Click also calls this with null arguments to reload the list after a delete, and
        /// neither argument is read.
        /// </summary>
        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            // Another name for listGrid, used only when toggling column visibility after the load.
            DataGridView mydgvlb = listGrid;
            // Collects the " and (...)" fragments. When every filter box is blank it stays empty,
            // and the base query with its date range runs alone.
            string sczendsql = string.Empty;
            // Holds the base select, then the filters and the ordering. The finished string goes
            // to BomListBuilder.ShowDanList_sctzd.
            string lbshowsql = string.Empty;
            // Compact mode gives one row per order from tb_55. The else branch joins the line
            // table and gives one row per order line.
            if (chkEasyShow.Checked)
            {//简洁模式
                // An s08 value of '-' is what the delete check treats as "not audited", so this
                // compact list leaves out those orders. The dates are written as yyyy-MM-dd
                // between AppSettings.dateStr delimiters, with 00:00:00 on the start date and
                // 23:59:59 on the end date.
                lbshowsql = string.Format("select s01 as scdh,s02 as ysdh,s03 as ddkh,s04 as scbm,s06 as jbr,s07 as zdr,s08 as shr,s09 as djfz,i01 as sczt,dt01 as xdrq,dt02 as yjwcrq,d01 as scsl,st,s11 as jdr,s12 as gxshr,s13 as danzdy1 from tb_55 where i99=0 and s08<>'-' and (dt01 between {0}{1}{0} and {0}{2}{0})", AppSettings.dateStr, orderDateFromPicker.Value.ToString("yyyy-MM-dd 00:00:00"), orderDateToPicker.Value.ToString("yyyy-MM-dd 23:59:59"));
                // The due-date range is only applied when its checkbox is ticked. Both bounds are
                // formatted as yyyy-MM-dd with no time part, unlike the order-date range in the
                // base query, which adds 00:00:00 and 23:59:59.
                if (chkyjwcrq_cz.Checked)
                {
                    sczendsql += string.Format(" and (dt02 between {0}{1}{0} and {0}{2}{0})", AppSettings.dateStr, dtyjwcrqfrom.Value.ToString("yyyy-MM-dd"), dtyjwcrqto.Value.ToString("yyyy-MM-dd"));
                }
                // Each text filter follows the same pattern. It is skipped while its box is empty.
                // An empty operator combo or 包含 (contains) gives LIKE with likeStr on both sides,
                // 不包含 gives NOT LIKE, 等于 gives equality and 不等于 gives inequality. Any other
                // operator text adds no clause, so the box is silently ignored.
                if (!string.IsNullOrEmpty(scdhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfscdh.Text) || gxfscdh.Text == "包含")
                    {
                        // Example: with the box holding A1 and the operator left blank, this
                        // appends " and (s01 like '" + likeStr + "A1" + likeStr + "')", which
                        // matches A1 anywhere in s01.
                        sczendsql += string.Format(" and (s01 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (s01 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "等于")
                    {
                        // Exact comparisons leave out likeStr, so only the whole value matches.
                        sczendsql += string.Format(" and (s01 = '{0}')", EscapeSql(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (s01 <> '{0}')", EscapeSql(scdhcz.Text));
                    }
                }
                // Same four-way operator pattern applied to s02, with its own text box and
                // operator combo.
                if (!string.IsNullOrEmpty(ysdhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfysdh.Text) || gxfysdh.Text == "包含")
                    {
                        sczendsql += string.Format(" and (s02 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (s02 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "等于")
                    {
                        sczendsql += string.Format(" and (s02 = '{0}')", EscapeSql(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (s02 <> '{0}')", EscapeSql(ysdhcz.Text));
                    }
                }
                // Same pattern for s03. An operator combo left blank still defaults to a contains
                // match.
                if (!string.IsNullOrEmpty(ddkhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfddkh.Text) || gxfddkh.Text == "包含")
                    {
                        sczendsql += string.Format(" and (s03 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (s03 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "等于")
                    {
                        sczendsql += string.Format(" and (s03 = '{0}')", EscapeSql(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (s03 <> '{0}')", EscapeSql(ddkhcz.Text));
                    }
                }
                // Same pattern for s04. NOT LIKE keeps rows whose s04 lacks the text anywhere.
                if (!string.IsNullOrEmpty(scbmcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfscbm.Text) || gxfscbm.Text == "包含")
                    {
                        sczendsql += string.Format(" and (s04 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (s04 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "等于")
                    {
                        sczendsql += string.Format(" and (s04 = '{0}')", EscapeSql(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (s04 <> '{0}')", EscapeSql(scbmcz.Text));
                    }
                }
                // Same pattern for s06, driven by jbrcz and gxfjbr.
                if (!string.IsNullOrEmpty(jbrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfjbr.Text) || gxfjbr.Text == "包含")
                    {
                        sczendsql += string.Format(" and (s06 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (s06 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "等于")
                    {
                        sczendsql += string.Format(" and (s06 = '{0}')", EscapeSql(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (s06 <> '{0}')", EscapeSql(jbrcz.Text));
                    }
                }
                // Same pattern for s07, driven by zdrcz and gxfzdr.
                if (!string.IsNullOrEmpty(zdrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfzdr.Text) || gxfzdr.Text == "包含")
                    {
                        sczendsql += string.Format(" and (s07 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (s07 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "等于")
                    {
                        sczendsql += string.Format(" and (s07 = '{0}')", EscapeSql(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (s07 <> '{0}')", EscapeSql(zdrcz.Text));
                    }
                }
                // The s08 filter is combined with the base condition s08<>'-'. So choosing 等于 with
                // the value - returns no rows in compact mode.
                if (!string.IsNullOrEmpty(shrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfshr.Text) || gxfshr.Text == "包含")
                    {
                        sczendsql += string.Format(" and (s08 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (s08 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(shrcz.Text));
                    }
                    else if (gxfshr.Text == "等于")
                    {
                        sczendsql += string.Format(" and (s08 = '{0}')", EscapeSql(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (s08 <> '{0}')", EscapeSql(shrcz.Text));
                    }
                }
                // Same pattern for s11, read from the cmbjdr combo's text. A value picked from the
                // list or typed in is handled the same way.
                if (!string.IsNullOrEmpty(cmbjdr.Text))
                {
                    if (string.IsNullOrEmpty(gxfjdr.Text) || gxfjdr.Text == "包含")
                    {
                        sczendsql += string.Format(" and (s11 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (s11 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "等于")
                    {
                        sczendsql += string.Format(" and (s11 = '{0}')", EscapeSql(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (s11 <> '{0}')", EscapeSql(cmbjdr.Text));
                    }
                }
                // Same pattern for s09, driven by djfzcz and gxfdjfz.
                if (!string.IsNullOrEmpty(djfzcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfdjfz.Text) || gxfdjfz.Text == "包含")
                    {
                        sczendsql += string.Format(" and (s09 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (s09 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "等于")
                    {
                        sczendsql += string.Format(" and (s09 = '{0}')", EscapeSql(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (s09 <> '{0}')", EscapeSql(djfzcz.Text));
                    }
                }
                // Same pattern for s13, the column this query returns under the alias danzdy1.
                if (!string.IsNullOrEmpty(txtdanzdy1_cz.Text))
                {
                    if (string.IsNullOrEmpty(gxfdanzdy1.Text) || gxfdanzdy1.Text == "包含")
                    {
                        sczendsql += string.Format(" and (s13 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (s13 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "等于")
                    {
                        sczendsql += string.Format(" and (s13 = '{0}')", EscapeSql(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (s13 <> '{0}')", EscapeSql(txtdanzdy1_cz.Text));
                    }
                }
                // The quantity filter runs only when the box is non-empty and
                // BomListBuilder.IsNumberByRegex accepts it. Unlike the text filters it has no
                // default operator, so a blank gxfscsl adds no clause. The value is converted with
                // Convert.ToDecimal and written unquoted into the SQL.
                if (!string.IsNullOrEmpty(scslcz.Text) && BomListBuilder.IsNumberByRegex(scslcz.Text))
                {
                    if (gxfscsl.Text == "大于")
                    {
                        // Example: the box holds 100 and the operator is 大于 (greater than), which
                        // appends " and (d01 > 100)". 小于 gives <, 等于 gives = and 不等于 gives <>.
                        sczendsql += string.Format(" and (d01 > {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "小于")
                    {
                        sczendsql += string.Format(" and (d01 < {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "等于")
                    {
                        sczendsql += string.Format(" and (d01 = {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (d01 <> {0})", Convert.ToDecimal(scslcz.Text));
                    }
                }
                else
                {
                    // Reached when the box is empty or not numeric. Clearing it shows the user
                    // that the entry was not used as a filter.
                    scslcz.Text = "";
                }
                // Filters go after the base WHERE conditions, since each fragment starts with "
                // and".
                lbshowsql += sczendsql;
                // Newest order date first. This has to come after all the filters, because SQL
                // needs ORDER BY after WHERE.
                lbshowsql += " order by dt01 DESC";
                // The last argument is 1 here and 0 in detail mode. That flag is the only
                // difference in how the two modes' results are passed to the loader.
                BomListBuilder.ShowDanList_sctzd(listGrid, lbshowsql, 1);
                //隐藏部份明细列
                mydgvlb.Columns["dgvlb_hpbm"].Visible = false;
                mydgvlb.Columns["dgvlb_hppm"].Visible = false;
                mydgvlb.Columns["dgvlb_ggxh"].Visible = false;
                mydgvlb.Columns["dgvlb_dw"].Visible = false;
                mydgvlb.Columns["dgvlb_zdy1"].Visible = false;
                mydgvlb.Columns["dgvlb_zdy2"].Visible = false;
                mydgvlb.Columns["dgvlb_zdy3"].Visible = false;
                mydgvlb.Columns["dgvlb_zdy4"].Visible = false;
                mydgvlb.Columns["dgvlb_zdy5"].Visible = false;
                mydgvlb.Columns["dgvlb_hpbz"].Visible = false;
            }
            else
            {//非简洁模式
                // The two detail-mode selects differ only in how the date literals are delimited:
                // # for Access and single quotes otherwise. Rows join tb_55 to tb_55b through
                // tb_55.s01=tb_55b.s10 and tb_55b to tb_01 through tb_55b.i01=tb_01.id. The i99=0
                // check here is on tb_55b, and there is no s08<>'-' condition as in compact mode.
                if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    lbshowsql = string.Format("select tb_55.s01 as scdh,tb_55.s02 as ysdh,tb_55.s03 as ddkh,tb_55.s04 as scbm,tb_55.s06 as jbr,tb_55.s07 as zdr,tb_55.s08 as shr,tb_55.s09 as djfz,tb_55.s13 as danzdy1,tb_55.st as st,tb_55.i01 as sczt,tb_55.dt01 as xdrq,tb_55.dt02 as yjwcrq,tb_55.s11 as jdr,tb_55.s12 as gxshr,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as dw,tb_55b.d01 as scsl,tb_55b.s04 as zdy1,tb_55b.s05 as zdy2,tb_55b.s06 as zdy3,tb_55b.s07 as zdy4,tb_55b.s08 as zdy5,tb_55b.s09 as hpbz from tb_01,tb_55,tb_55b where tb_55b.i99=0 and (tb_55.dt01 between #{0}# and #{1}#) and tb_55.s01=tb_55b.s10 and tb_55b.i01=tb_01.id", orderDateFromPicker.Value.ToString("yyyy-MM-dd 00:00:00"), orderDateToPicker.Value.ToString("yyyy-MM-dd 23:59:59"));//明细模式
                }
                else
                {
                    // Same select as the Access branch, but with quoted date strings. That gives
                    // one row per tb_55b line joined to its order header and its tb_01 record.
                    lbshowsql = string.Format("select tb_55.s01 as scdh,tb_55.s02 as ysdh,tb_55.s03 as ddkh,tb_55.s04 as scbm,tb_55.s06 as jbr,tb_55.s07 as zdr,tb_55.s08 as shr,tb_55.s09 as djfz,tb_55.s13 as danzdy1,tb_55.st as st,tb_55.i01 as sczt,tb_55.dt01 as xdrq,tb_55.dt02 as yjwcrq,tb_55.s11 as jdr,tb_55.s12 as gxshr,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as dw,tb_55b.d01 as scsl,tb_55b.s04 as zdy1,tb_55b.s05 as zdy2,tb_55b.s06 as zdy3,tb_55b.s07 as zdy4,tb_55b.s08 as zdy5,tb_55b.s09 as hpbz from tb_01,tb_55,tb_55b where tb_55b.i99=0 and (tb_55.dt01 between '{0}' and '{1}') and tb_55.s01=tb_55b.s10 and tb_55b.i01=tb_01.id", orderDateFromPicker.Value.ToString("yyyy-MM-dd 00:00:00"), orderDateToPicker.Value.ToString("yyyy-MM-dd 23:59:59"));//明细模式
                }

                // The detail-mode filters repeat the compact ones with a tb_55 prefix. Names such
                // as s01 and s04 also exist in the joined tables tb_01 and tb_55b, so they need
                // the prefix to be clear.
                if (!string.IsNullOrEmpty(scdhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfscdh.Text) || gxfscdh.Text == "包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s01 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s01 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s01 = '{0}')", EscapeSql(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s01 <> '{0}')", EscapeSql(scdhcz.Text));
                    }
                }
                // Same four-way operator pattern on tb_55.s02.
                if (!string.IsNullOrEmpty(ysdhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfysdh.Text) || gxfysdh.Text == "包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s02 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s02 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s02 = '{0}')", EscapeSql(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s02 <> '{0}')", EscapeSql(ysdhcz.Text));
                    }
                }
                // Same pattern on tb_55.s03.
                if (!string.IsNullOrEmpty(ddkhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfddkh.Text) || gxfddkh.Text == "包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s03 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s03 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s03 = '{0}')", EscapeSql(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s03 <> '{0}')", EscapeSql(ddkhcz.Text));
                    }
                }
                // Same pattern on tb_55.s04. The prefix keeps this apart from tb_55b.s04, which
                // the select returns as zdy1.
                if (!string.IsNullOrEmpty(scbmcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfscbm.Text) || gxfscbm.Text == "包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s04 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s04 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s04 = '{0}')", EscapeSql(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s04 <> '{0}')", EscapeSql(scbmcz.Text));
                    }
                }
                // Same pattern on tb_55.s06.
                if (!string.IsNullOrEmpty(jbrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfjbr.Text) || gxfjbr.Text == "包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s06 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s06 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s06 = '{0}')", EscapeSql(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s06 <> '{0}')", EscapeSql(jbrcz.Text));
                    }
                }
                // Same pattern on tb_55.s07.
                if (!string.IsNullOrEmpty(zdrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfzdr.Text) || gxfzdr.Text == "包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s07 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s07 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s07 = '{0}')", EscapeSql(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s07 <> '{0}')", EscapeSql(zdrcz.Text));
                    }
                }
                // Same pattern on tb_55.s08. Here orders whose s08 is - are also in the result
                // set, so 等于 with - can match them.
                if (!string.IsNullOrEmpty(shrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfshr.Text) || gxfshr.Text == "包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s08 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s08 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(shrcz.Text));
                    }
                    else if (gxfshr.Text == "等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s08 = '{0}')", EscapeSql(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s08 <> '{0}')", EscapeSql(shrcz.Text));
                    }
                }
                // Same pattern on s11. Unlike the neighbouring filters, this one has no table
                // prefix.
                if (!string.IsNullOrEmpty(cmbjdr.Text))
                {
                    if (string.IsNullOrEmpty(gxfjdr.Text) || gxfjdr.Text == "包含")
                    {
                        sczendsql += string.Format(" and (s11 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (s11 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "等于")
                    {
                        sczendsql += string.Format(" and (s11 = '{0}')", EscapeSql(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (s11 <> '{0}')", EscapeSql(cmbjdr.Text));
                    }
                }
                // Same pattern on tb_55.s09.
                if (!string.IsNullOrEmpty(djfzcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfdjfz.Text) || gxfdjfz.Text == "包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s09 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s09 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s09 = '{0}')", EscapeSql(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s09 <> '{0}')", EscapeSql(djfzcz.Text));
                    }
                }
                // The due-date clause sits after the s09 filter here but before the text filters
                // in compact mode. Since all clauses are joined with AND, their order does not
                // change the result.
                if (chkyjwcrq_cz.Checked)
                {
                    sczendsql += string.Format(" and (tb_55.dt02 between {0}{1}{0} and {0}{2}{0})", AppSettings.dateStr, dtyjwcrqfrom.Value.ToString("yyyy-MM-dd"), dtyjwcrqto.Value.ToString("yyyy-MM-dd"));
                }
                // Same pattern on tb_55.s13.
                if (!string.IsNullOrEmpty(txtdanzdy1_cz.Text))
                {
                    if (string.IsNullOrEmpty(gxfdanzdy1.Text) || gxfdanzdy1.Text == "包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s13 like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "不包含")
                    {
                        sczendsql += string.Format(" and (tb_55.s13 not like '{0}{1}{0}')", AppSettings.likeStr, EscapeSql(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s13 = '{0}')", EscapeSql(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (tb_55.s13 <> '{0}')", EscapeSql(txtdanzdy1_cz.Text));
                    }
                }
                // In detail mode the quantity comes from tb_55b.d01, so the comparison is made per
                // order line rather than on tb_55.d01 as in compact mode. Invalid or empty input
                // is cleared the same way.
                if (!string.IsNullOrEmpty(scslcz.Text) && BomListBuilder.IsNumberByRegex(scslcz.Text))
                {
                    if (gxfscsl.Text == "大于")
                    {
                        sczendsql += string.Format(" and (tb_55b.d01 > {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "小于")
                    {
                        sczendsql += string.Format(" and (tb_55b.d01 < {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "等于")
                    {
                        sczendsql += string.Format(" and (tb_55b.d01 = {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "不等于")
                    {
                        sczendsql += string.Format(" and (tb_55b.d01 <> {0})", Convert.ToDecimal(scslcz.Text));
                    }
                }
                else
                {
                    scslcz.Text = "";
                }

                // Assembled the same way as in compact mode: base, then filters, then ordering by
                // the header's order date, newest first.
                lbshowsql += sczendsql;
                lbshowsql += " order by tb_55.dt01 DESC";
                BomListBuilder.ShowDanList_sctzd(listGrid, lbshowsql, 0);
                // Detail rows do carry the product and line columns, so the ones hidden in compact
                // mode are shown again here.
                mydgvlb.Columns["dgvlb_hpbm"].Visible = true;
                mydgvlb.Columns["dgvlb_hppm"].Visible = true;
                mydgvlb.Columns["dgvlb_ggxh"].Visible = true;
                mydgvlb.Columns["dgvlb_dw"].Visible = true;
                // The five zdy columns follow the visibility of detailGrid's dgvMx_s01 to
                // dgvMx_s05 columns. A custom field hidden on the document tab stays hidden in the
                // list too.
                mydgvlb.Columns["dgvlb_zdy1"].Visible = detailGrid.Columns["dgvMx_s01"].Visible;
                mydgvlb.Columns["dgvlb_zdy2"].Visible = detailGrid.Columns["dgvMx_s02"].Visible;
                mydgvlb.Columns["dgvlb_zdy3"].Visible = detailGrid.Columns["dgvMx_s03"].Visible;
                mydgvlb.Columns["dgvlb_zdy4"].Visible = detailGrid.Columns["dgvMx_s04"].Visible;
                mydgvlb.Columns["dgvlb_zdy5"].Visible = detailGrid.Columns["dgvMx_s05"].Visible;
                mydgvlb.Columns["dgvlb_hpbz"].Visible = true;
            }

            //显示记录条数
            if (listGrid.Rows.Count > 0)
            {
                // The counter shows "current/total" when a real row is current, and only the total
                // otherwise. The total is Rows.Count - 1, leaving out the last row. Example: 11
                // rows with index 2 current gives "3/10". With no rows at all, the label keeps its
                // old text.
                if (listGrid.CurrentRow != null && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                {
                    ztl_lbl1.Text = string.Format("{0}/{1}", listGrid.CurrentRow.Index + 1, Convert.ToString(listGrid.Rows.Count - 1));
                }
                else
                {
                    ztl_lbl1.Text = Convert.ToString(listGrid.Rows.Count - 1);
                }
            }
        }

        /// <summary>
        /// Only a switch to the tab at index 1 does anything. On an add, leftover detail rows are
        /// cleared. Otherwise the selected order's lines and analysis are loaded.
        /// </summary>
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            DataGridView mygridData = detailGrid;
            // Selecting index 0, or any other index, leaves both grids as they are.
            if (e.TabPageIndex == 1)
            {
                if (isAdd)
                {
                    // The clear happens only when the grid has more than one row. A grid with one
                    // row or none is left as it is.
                    if (mygridData.Rows.Count > 1)
                    {//清除明细表格
                        mygridData.Rows.Clear();
                    }
                }
                else
                {
                    // The checks run left to right and each depends on the one before. CurrentCell
                    // must be non-null before CurrentRow is used, and the new row is ruled out
                    // before its scdh cell is read. Loading happens only when the list row's scdh
                    // equals productionNoTextBox.Text, so a document tab that shows some other
                    // number is not overwritten.
                    if (listGrid.CurrentCell != null && listGrid.CurrentCell.RowIndex > -1 && listGrid.CurrentRow.Index != listGrid.NewRowIndex && listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() == productionNoTextBox.Text)
                    {//明细表未加载进来的情况，当前的单号是列表选中的单号
                        // Detail lines and analysis data are both loaded by order number, so the
                        // two grids always show the same order.
                        BomListBuilder.ShowDanDetail_scd(mygridData, productionNoTextBox.Text);
                        BomListBuilder.ShowDanDetail_sczzd_Fx(analysisGrid, productionNoTextBox.Text);
                    }
                }
            }
        }

        private void dgvlb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header, so double-clicking a header does nothing. In
            // detail mode this handler does nothing at all.
            if (chkEasyShow.Checked && e.RowIndex != -1 && listGrid.CurrentCell != null && listGrid.CurrentCell.RowIndex > -1 && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
            {
                // Runs the single-click handler first, so the selected row is loaded before the
                // tab changes.
                this.dgvlb_CellClick(sender, e);//简洁模式下，双击时，相当于明细模式下的点击一次
                // Changing SelectedIndex moves the user to the document tab for the row just
                // loaded.
                mainTabControl.SelectedIndex = 1;//仅在简单模式下需要双击实现转到明细，在明细模式下点击一次会自动显示
            }
        }

        private void tsbSC_Click(object sender, EventArgs e)
        {
            // The permission check runs before anything is queued, so an operator without the
            // right sees only the message and nothing changes. The arguments 43 and "i04" are
            // passed to BomListBuilder.qxpass as given.
            if (!(BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 43, "i04")))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // pendingSqlList is a shared field. Clearing it here keeps statements left over from
            // an earlier delete from running again.
            pendingSqlList.Clear();
            // i counts orders queued for deletion and k counts checked orders refused because of
            // their status. Both are used only on the list tab.
            int i = 0;
            int k = 0;
            string resultstr = string.Empty;
            if (mainTabControl.SelectedIndex == 0)
            {//当前是列表界面
                // On the list tab every checked row is a candidate, whatever the current row is.
                foreach (DataGridViewRow dr in listGrid.Rows)
                {
                    DataGridViewCheckBoxCell dcc2 = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    // EditedFormattedValue reads the checkbox state currently being edited, so a
                    // box ticked just before clicking delete is counted even though the edit has
                    // not been committed.
                    if ((Boolean)dcc2.EditedFormattedValue == true)
                    {
                        string djh = dr.Cells["scdh"].Value.ToString();
                        // An order may be deleted only while s08, s11 and s12 are all '-'. A
                        // non-dash value in any one of them, or an order number no longer in
                        // tb_55, sends the row to the refusal count.
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_55 where s08='-' and s11='-' and s12='-' and s01='{0}'", EscapeSql(djh))))
                        {//没有被审核、没有被结单和改选，可以删除
                            // Each deletable order queues two statements: the header in tb_55 by
                            // s01, and its lines in tb_55b by s10. This is the same link the
                            // detail-mode join uses.
                            pendingSqlList.Add(string.Format("delete from tb_55 where s01='{0}'", EscapeSql(djh)));
                            pendingSqlList.Add(string.Format("delete from tb_55b where s10='{0}'", EscapeSql(djh)));
                            ++i;
                        }
                        else
                        {//已经被审核、已经被结单或已经被改选
                            ++k;
                        }
                    }
                }
                // Example: five rows checked, three with all three fields '-' and two not, gives
                // success 3 and failure 2. This text is only shown if the batch later runs
                // successfully.
                resultstr = string.Format("删除操作执行完成！\n\n删除成功【{0}】条数据\n\n删除失败【{1}】条数据！\n\n失败原因：生产单已经被审核，不能随意删除！", i.ToString(), k.ToString());
            }
            else
            {//当前是单据界面
                // On the document tab, deletion needs a real current list row whose non-empty scdh
                // matches productionNoTextBox.Text. This keeps the list row and the number shown
                // on the tab pointing at the same order.
                if (listGrid.CurrentRow != null && listGrid.CurrentRow.Index != -1 && listGrid.CurrentRow.Index != listGrid.NewRowIndex && !string.IsNullOrEmpty(productionNoTextBox.Text) && !string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) && listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() == productionNoTextBox.Text)
                {//存在单据，当前选择行是单号
                    string djh = productionNoTextBox.Text;
                    // Same status check as on the list tab, but for one order, so the result is
                    // either two queued statements or none.
                    if (BomListBuilder.Exist(string.Format("select top 1 id from tb_55 where s08='-' and s11='-' and s12='-' and s01='{0}'", EscapeSql(djh))))
                    {//没有被审核、没有被结单和改选，可以删除
                        pendingSqlList.Clear();
                        pendingSqlList.Add(string.Format("delete from tb_55 where s01='{0}'", EscapeSql(djh)));
                        pendingSqlList.Add(string.Format("delete from tb_55b where s10='{0}'", EscapeSql(djh)));
                        resultstr = string.Format("单号为【{0}】的生产单已经成功删除了！", djh);
                    }
                    else
                    {//已经被审核、已经被结单
                        // Nothing is queued in this case, but the confirmation and execution steps
                        // below still run with an empty list.
                        resultstr = string.Format("单号为【{0}】的单据处于已审核或者已结单状态，不可以删除！", djh);
                    }
                }
                else
                {//没有数据的状态下删除
                    // Returns before the confirmation, so nothing is queued or run.
                    MessageBox.Show("要先点击需要删除的行，然后再点击上方的【删除】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // The confirmation comes after the status checks and before any statement runs.
            // Cancelling leaves the database unchanged, and the queued statements stay in
            // pendingSqlList until the next clear.
            if (MessageBox.Show("单据删除后将不可恢复，您确定真的要删除吗？", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // The whole queue goes to AppCore.Sub.ExeSqlNonQuery in a single call. Its return
            // value is stored in the exesqlreturn field, and only the value 1 is treated as
            // success.
            exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
            if (exesqlreturn == 1)
            {
                if (mainTabControl.SelectedIndex == 0)
                {//当前是列表界面
                    // Several rows may have been deleted on the list tab, so the query is rerun
                    // instead of removing rows one by one.
                    Bt_Cz_Click(null, null);//重新执行查询
                }
                else if (pendingSqlList.Count > 0 && listGrid.CurrentRow != null)
                {
                    // The deleted order's row is dropped from the grid directly, so the list
                    // does not have to be reloaded from the database.
                    listGrid.Rows.RemoveAt(listGrid.CurrentRow.Index); //将当前选以初的移走，节约大量的数据重新加载时间
                }
                // resultstr was fully built earlier, so formatting it again with i changes nothing
                // in the text shown.
                MessageBox.Show(string.Format(resultstr, i.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Any return value other than 1 leads here. The grid is not reloaded and the rows
                // stay as they were.
                MessageBox.Show(string.Format("【删除】操作执行失败！请联系软件开发商进行检查！", i.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // BomListBuilder.dgvsum runs on the list after every execution, whether it succeeded
            // or not, with the arguments 7 and an empty string.
            BomListBuilder.dgvsum(listGrid, 7, string.Empty);

            // Recomputes the record counter the same way as at the end of Bt_Cz_Click, since rows
            // may have been removed or reloaded.
            if (listGrid.Rows.Count > 0)
            {
                if (listGrid.CurrentRow != null && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                {
                    ztl_lbl1.Text = string.Format("{0}/{1}", listGrid.CurrentRow.Index + 1, Convert.ToString(listGrid.Rows.Count - 1));
                }
                else
                {
                    ztl_lbl1.Text = Convert.ToString(listGrid.Rows.Count - 1);
                }
            }

            // After a delete from the document tab the view goes back to the list, because the
            // order just shown may no longer exist.
            if (mainTabControl.SelectedIndex == 1)
            {
                mainTabControl.SelectedIndex = 0;
            }
            // Called with null sender and arguments to refresh the current-row state after the
            // list changed.
            dgvlb_CellClick(null, null);
        }

        /// <summary>
        /// Returns null or empty input unchanged. Otherwise it doubles each single quote so the
        /// text stays inside its SQL string literal. Example: O'Brien becomes O''Brien. LIKE
        /// wildcard characters in the input are left as typed.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            string escaped = value.Replace("'", "''");
            // For every backend other than Access, backslashes are doubled as well. Example: a\b
            // becomes a\\b there but stays a\b on Access. Quotes are doubled first, so the two
            // replacements do not affect each other.
            if (AppSettings.CnDbType != MiNiPb.DataModel.DbType.Access)
            {
                escaped = escaped.Replace("\\", "\\\\");
            }
            return escaped;
        }
    }
}
