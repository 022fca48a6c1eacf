using System;
using System.Windows.Forms;
using System.Management;


namespace Inventory.UI
{
    public partial class ProductionOrderForm : Form
    {
        /// <summary>
        /// Doubles every single quote so user text stays inside one quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null input is returned as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        //查询
        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            // dgv_lb is the same grid object as listGrid, so setting column visibility through it
            // changes the list grid itself.
            DataGridView dgv_lb = listGrid;
            
            // Every condition added below starts with " and ". The base query must therefore
            // already end inside a where clause with at least one condition, which the i99 and
            // date tests provide in both views.
            string sqlclause_czwhere = string.Empty;

            string querySql = string.Empty;
            // The summary box chooses between one row per order from the header table and one row
            // per order line from the joined tables.
            if (chkEasyShow.Checked)
            {
                // The summary view reads only the header table, giving one row per order with i99
                // = 0. The dates are wrapped in AppSettings.dateStr so the same text works with
                // whichever date delimiter the configured database needs; like the detail query,
                // the end date runs to 23:59:59.
                querySql = string.Format("select s01 as scdh,s02 as ysdh,s03 as ddkh,s04 as scbm,s06 as jbr,s07 as zdr,s08 as shr,s09 as djfz,i01 as sczt,dt01 as xdrq,dt02 as yjwcrq,d01 as scsl,st,s11 as jdr,s12 as gxshr,s13 as danzdy1 from tb_55 where i99=0 and (dt01 between {0}{1}{0} and {0}{2}{0})", AppCore.AppSettings.dateStr, dtxdrqfrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtxdrqto.Value.ToString("yyyy-MM-dd 23:59:59"));
                // Unlike the order-date range, both bounds here are plain dates with no time part.
                // The condition is added only while its box is ticked.
                if (chkyjwcrq_cz.Checked)
                {
                    sqlclause_czwhere += string.Format(" and (dt02 between {0}{1}{0} and {0}{2}{0})", AppCore.AppSettings.dateStr, dtyjwcrqfrom.Value.ToString("yyyy-MM-dd"), dtyjwcrqto.Value.ToString("yyyy-MM-dd"));
                }

                // An empty choice or "全部" applies no status filter. The other choices test whether
                // the audit column (s08) or the close column (s11) still holds the '-'
                // placeholder.
                if (!string.IsNullOrEmpty(cmbFw.Text) && cmbFw.Text != "全部")
                {
                    // Only these four exact texts add a condition. Any other non-empty text adds
                    // none, just like 全部.
                    if (cmbFw.Text == "未审核的")
                    {
                        sqlclause_czwhere += " and (s08 = '-')";
                    }
                    else if (cmbFw.Text == "已审核的")
                    {
                        sqlclause_czwhere += " and (s08 <> '-')";
                    }
                    else if (cmbFw.Text == "未结单的")
                    {
                        sqlclause_czwhere += " and (s11 = '-')";
                    }
                    else if (cmbFw.Text == "已结单的")
                    {
                        sqlclause_czwhere += " and (s11 <> '-')";
                    }
                }
                if (!string.IsNullOrEmpty(scdhcz.Text))
                {
        
                    // An empty operator box behaves like "包含". Any operator text not listed here
                    // adds no condition, so the field is ignored.
                    if (string.IsNullOrEmpty(gxfscdh.Text) || gxfscdh.Text == "包含")
                    {
                        // likeStr goes on both sides of the escaped text, which turns the match
                        // into a contains search.
                        sqlclause_czwhere += string.Format(" and (s01 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不包含")
                    {
                        // This negates the contains match, so it keeps only rows whose s01 does
                        // not hold the text anywhere.
                        sqlclause_czwhere += string.Format(" and (s01 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "等于")
                    {
                        // Equality leaves out likeStr, so the column must match the whole escaped
                        // text exactly. For example, A01 does not match A010.
                        sqlclause_czwhere += string.Format(" and (s01 = '{0}')", EscapeSqlLiteral(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s01 <> '{0}')", EscapeSqlLiteral(scdhcz.Text));
                    }
                }

                // The remaining text filters follow the same pattern as s01. An empty operator
                // acts as 包含, an unknown operator adds nothing, and the user text is always
                // escaped before it is placed inside quotes.
                if (!string.IsNullOrEmpty(ysdhcz.Text))
                {
                    
                    if (string.IsNullOrEmpty(gxfysdh.Text) || gxfysdh.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s02 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s02 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s02 = '{0}')", EscapeSqlLiteral(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s02 <> '{0}')", EscapeSqlLiteral(ysdhcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(ddkhcz.Text))
                {
                    
                    if (string.IsNullOrEmpty(gxfddkh.Text) || gxfddkh.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s03 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s03 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s03 = '{0}')", EscapeSqlLiteral(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s03 <> '{0}')", EscapeSqlLiteral(ddkhcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(scbmcz.Text))
                {
                    
                    if (string.IsNullOrEmpty(gxfscbm.Text) || gxfscbm.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s04 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s04 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s04 = '{0}')", EscapeSqlLiteral(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s04 <> '{0}')", EscapeSqlLiteral(scbmcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(jbrcz.Text))
                {
                    
                    if (string.IsNullOrEmpty(gxfjbr.Text) || gxfjbr.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s06 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s06 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s06 = '{0}')", EscapeSqlLiteral(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s06 <> '{0}')", EscapeSqlLiteral(jbrcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(zdrcz.Text))
                {
                    
                    if (string.IsNullOrEmpty(gxfzdr.Text) || gxfzdr.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s07 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s07 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s07 = '{0}')", EscapeSqlLiteral(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s07 <> '{0}')", EscapeSqlLiteral(zdrcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(shrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfshr.Text) || gxfshr.Text == "包含")
                    {
                        // This text filter and the status choice both test s08, and they are
                        // joined with and. For example, 未审核的 needs s08 = '-', so together with a
                        // name here the two conditions must both hold.
                        sqlclause_czwhere += string.Format(" and (s08 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s08 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(shrcz.Text));
                    }
                    else if (gxfshr.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s08 = '{0}')", EscapeSqlLiteral(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s08 <> '{0}')", EscapeSqlLiteral(shrcz.Text));
                    }
                }
                // cmbjdr filters s11, the same column the 未结单的 and 已结单的 choices test. Both
                // conditions are joined with and, so they must both hold.
                if (!string.IsNullOrEmpty(cmbjdr.Text))
                {
                    if (string.IsNullOrEmpty(gxfjdr.Text) || gxfjdr.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s11 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s11 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s11 = '{0}')", EscapeSqlLiteral(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s11 <> '{0}')", EscapeSqlLiteral(cmbjdr.Text));
                    }
                }
                if (!string.IsNullOrEmpty(djfzcz.Text))
                {
                    
                    if (string.IsNullOrEmpty(gxfdjfz.Text) || gxfdjfz.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s09 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s09 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s09 = '{0}')", EscapeSqlLiteral(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s09 <> '{0}')", EscapeSqlLiteral(djfzcz.Text));
                    }
                }
                // s13 is the custom header field danzdy1, searched with the same operator rules as
                // the other text fields.
                if (!string.IsNullOrEmpty(txtdanzdy1_cz.Text))
                {
                    if (string.IsNullOrEmpty(gxfdanzdy1.Text) || gxfdanzdy1.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s13 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s13 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s13 = '{0}')", EscapeSqlLiteral(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s13 <> '{0}')", EscapeSqlLiteral(txtdanzdy1_cz.Text));
                    }
                }
                // The quantity filter applies only when the text passes the numeric check.
                // Otherwise the box is cleared, so the screen shows that no quantity condition was
                // used. The value is written into the SQL as a decimal, not a quoted string.
                if (!string.IsNullOrEmpty(scslcz.Text) &&  BomListBuilder.IsNumberByRegex(scslcz.Text))
                {
                    // Unlike the text filters, an empty operator adds no quantity condition here,
                    // because no branch treats an empty operator as a default.
                    if (gxfscsl.Text == "大于")
                    {
                        // The parsed decimal goes into the SQL rather than the raw text. Only text
                        // that passed the numeric check reaches the statement, and it is unquoted
                        // so the database compares it as a number.
                        sqlclause_czwhere += string.Format(" and (d01 > {0})",Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "小于")
                    {
                        sqlclause_czwhere += string.Format(" and (d01 < {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (d01 = {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (d01 <> {0})", Convert.ToDecimal(scslcz.Text));
                    }
                }
                else
                {
                    // Clearing the box here also removes stray text the next time a search runs.
                    scslcz.Text = "";
                }

                // The where conditions must be appended before order by, because SQL requires the
                // ordering clause to come last.
                querySql += sqlclause_czwhere;
                // Newest orders come first, by order date.
                querySql += " order by dt01 DESC";
                // The last argument tells the list loader which layout to fill: 1 for the summary,
                // 0 for the per-line view.
                BomListBuilder.ShowDanList_sctzd(listGrid, querySql, 1);
                // Item and line columns have no data in the summary query, so they are hidden.
                dgv_lb.Columns["dgvlb_hpbm"].Visible = false;
                dgv_lb.Columns["dgvlb_hppm"].Visible = false;
                dgv_lb.Columns["dgvlb_ggxh"].Visible = false;
                dgv_lb.Columns["dgvlb_dw"].Visible = false;
                dgv_lb.Columns["dgvlb_zdy1"].Visible = false;
                dgv_lb.Columns["dgvlb_zdy2"].Visible = false;
                dgv_lb.Columns["dgvlb_zdy3"].Visible = false;
                dgv_lb.Columns["dgvlb_zdy4"].Visible = false;
                dgv_lb.Columns["dgvlb_zdy5"].Visible = false;
                dgv_lb.Columns["dgvlb_hpbz"].Visible = false;
            }
            else
            {
                // The detail query is built in two dialects. When CnDbType is 0, dates are wrapped
                // in # marks; otherwise they are quoted strings. Both forms stretch the end date
                // to 23:59:59 so orders placed on the last chosen day are still included.
                if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    // Gives one row per order line. Each header is joined to its lines through
                    // tb_55.s01 = tb_55b.s10, and each line is joined to its item through
                    // tb_55b.i01 = tb_01.id. Only lines with i99 = 0 are returned.
                    querySql = string.Format("select tb_55.s01 as scdh,tb_55.s02 as ysdh,tb_55.s03 as ddkh,tb_55.s04 as scbm,tb_55.s06 as jbr,tb_55.s07 as zdr,tb_55.s08 as shr,tb_55.s09 as djfz,tb_55.s13 as danzdy1,tb_55.st as st,tb_55.i01 as sczt,tb_55.dt01 as xdrq,tb_55.dt02 as yjwcrq,tb_55.s11 as jdr,tb_55.s12 as gxshr,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as dw,tb_55b.d01 as scsl,tb_55b.s04 as zdy1,tb_55b.s05 as zdy2,tb_55b.s06 as zdy3,tb_55b.s07 as zdy4,tb_55b.s08 as zdy5,tb_55b.s09 as hpbz from tb_01,tb_55,tb_55b where tb_55b.i99=0 and (tb_55.dt01 between #{0}# and #{1}#) and tb_55.s01=tb_55b.s10 and tb_55b.i01=tb_01.id", dtxdrqfrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtxdrqto.Value.ToString("yyyy-MM-dd 23:59:59"));
                }
                else
                {
                    // The select list and joins match the Access query exactly, and only the date
                    // quoting differs. The list loader gets the same column aliases for either
                    // database.
                    querySql = string.Format("select tb_55.s01 as scdh,tb_55.s02 as ysdh,tb_55.s03 as ddkh,tb_55.s04 as scbm,tb_55.s06 as jbr,tb_55.s07 as zdr,tb_55.s08 as shr,tb_55.s09 as djfz,tb_55.s13 as danzdy1,tb_55.st as st,tb_55.i01 as sczt,tb_55.dt01 as xdrq,tb_55.dt02 as yjwcrq,tb_55.s11 as jdr,tb_55.s12 as gxshr,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as dw,tb_55b.d01 as scsl,tb_55b.s04 as zdy1,tb_55b.s05 as zdy2,tb_55b.s06 as zdy3,tb_55b.s07 as zdy4,tb_55b.s08 as zdy5,tb_55b.s09 as hpbz from tb_01,tb_55,tb_55b where tb_55b.i99=0 and (tb_55.dt01 between '{0}' and '{1}') and tb_55.s01=tb_55b.s10 and tb_55b.i01=tb_01.id", dtxdrqfrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtxdrqto.Value.ToString("yyyy-MM-dd 23:59:59"));
                }
                // Every column here is prefixed with tb_55 because tb_01 and tb_55b have columns
                // with the same names (tb_01.s01 to s05, tb_55b.s04 to s10). A bare name would be
                // ambiguous in this three-table join, or could bind to the wrong table.
                if (!string.IsNullOrEmpty(scdhcz.Text))
                {

                    if (string.IsNullOrEmpty(gxfscdh.Text) || gxfscdh.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s01 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s01 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s01 = '{0}')", EscapeSqlLiteral(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s01 <> '{0}')", EscapeSqlLiteral(scdhcz.Text));
                    }
                }

                if (!string.IsNullOrEmpty(ysdhcz.Text))
                {

                    if (string.IsNullOrEmpty(gxfysdh.Text) || gxfysdh.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s02 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s02 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s02 = '{0}')", EscapeSqlLiteral(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s02 <> '{0}')", EscapeSqlLiteral(ysdhcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(ddkhcz.Text))
                {
                    
                    if (string.IsNullOrEmpty(gxfddkh.Text) || gxfddkh.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s03 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s03 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s03 = '{0}')", EscapeSqlLiteral(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s03 <> '{0}')", EscapeSqlLiteral(ddkhcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(scbmcz.Text))
                {
                    
                    if (string.IsNullOrEmpty(gxfscbm.Text) || gxfscbm.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s04 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s04 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s04 = '{0}')", EscapeSqlLiteral(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s04 <> '{0}')", EscapeSqlLiteral(scbmcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(jbrcz.Text))
                {
                    
                    if (string.IsNullOrEmpty(gxfjbr.Text) || gxfjbr.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s06 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s06 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s06 = '{0}')", EscapeSqlLiteral(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s06 <> '{0}')", EscapeSqlLiteral(jbrcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(zdrcz.Text))
                {
                    
                    if (string.IsNullOrEmpty(gxfzdr.Text) || gxfzdr.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s07 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s07 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s07 = '{0}')", EscapeSqlLiteral(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s07 <> '{0}')", EscapeSqlLiteral(zdrcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(shrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfshr.Text) || gxfshr.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s08 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s08 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(shrcz.Text));
                    }
                    else if (gxfshr.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s08 = '{0}')", EscapeSqlLiteral(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s08 <> '{0}')", EscapeSqlLiteral(shrcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(cmbjdr.Text))
                {
                    if (string.IsNullOrEmpty(gxfjdr.Text) || gxfjdr.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s11 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (s11 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s11 = '{0}')", EscapeSqlLiteral(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (s11 <> '{0}')", EscapeSqlLiteral(cmbjdr.Text));
                    }
                }
                if (!string.IsNullOrEmpty(djfzcz.Text))
                {

                    if (string.IsNullOrEmpty(gxfdjfz.Text) || gxfdjfz.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s09 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s09 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s09 = '{0}')", EscapeSqlLiteral(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s09 <> '{0}')", EscapeSqlLiteral(djfzcz.Text));
                    }
                }
                // This is the same expected-completion filter as in the summary view, qualified
                // with tb_55. All conditions are joined with and, so its place in the list does
                // not change the result.
                if (chkyjwcrq_cz.Checked)
                {
                    sqlclause_czwhere += string.Format(" and (tb_55.dt02 between {0}{1}{0} and {0}{2}{0})", AppCore.AppSettings.dateStr, dtyjwcrqfrom.Value.ToString("yyyy-MM-dd"), dtyjwcrqto.Value.ToString("yyyy-MM-dd"));
                }
                if (!string.IsNullOrEmpty(txtdanzdy1_cz.Text))
                {
                    if (string.IsNullOrEmpty(gxfdanzdy1.Text) || gxfdanzdy1.Text == "包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s13 like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "不包含")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s13 not like '{0}{1}{0}')", AppCore.AppSettings.likeStr, EscapeSqlLiteral(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s13 = '{0}')", EscapeSqlLiteral(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55.s13 <> '{0}')", EscapeSqlLiteral(txtdanzdy1_cz.Text));
                    }
                }
                // In this view the quantity test runs on the line quantity tb_55b.d01, not on a
                // header total. An order with several lines can therefore show only the lines that
                // pass, while its other lines drop out of the list.
                if (!string.IsNullOrEmpty(scslcz.Text) &&  BomListBuilder.IsNumberByRegex(scslcz.Text))
                {
                    if (gxfscsl.Text == "大于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55b.d01 > {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "小于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55b.d01 < {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55b.d01 = {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "不等于")
                    {
                        sqlclause_czwhere += string.Format(" and (tb_55b.d01 <> {0})", Convert.ToDecimal(scslcz.Text));
                    }
                }
                else
                {
                    scslcz.Text = "";
                }
                querySql += sqlclause_czwhere;
                querySql += " order by tb_55.dt01 DESC";
                // Passing 0 selects the per-line layout. It must match the detail query above,
                // which supplies the item and line columns.
                BomListBuilder.ShowDanList_sctzd(listGrid, querySql, 0);
                // The detail query returns the item fields under these aliases, so their columns
                // are shown again after a summary search hid them.
                dgv_lb.Columns["dgvlb_hpbm"].Visible = true;
                dgv_lb.Columns["dgvlb_hppm"].Visible = true;
                dgv_lb.Columns["dgvlb_ggxh"].Visible = true;
                // Unit is a per-item field, shown together with the other item columns.
                dgv_lb.Columns["dgvlb_dw"].Visible = true;
                // The custom line columns are shown only when the matching columns are visible in
                // the detail grid, so both grids show the same custom fields.
                dgv_lb.Columns["dgvlb_zdy1"].Visible = detailGrid.Columns["dgvMx_s01"].Visible;
                dgv_lb.Columns["dgvlb_zdy2"].Visible = detailGrid.Columns["dgvMx_s02"].Visible;
                dgv_lb.Columns["dgvlb_zdy3"].Visible = detailGrid.Columns["dgvMx_s03"].Visible;
                dgv_lb.Columns["dgvlb_zdy4"].Visible = detailGrid.Columns["dgvMx_s04"].Visible;
                dgv_lb.Columns["dgvlb_zdy5"].Visible = detailGrid.Columns["dgvMx_s05"].Visible;
                // The line remark column is always shown in this view, whatever the detail grid's
                // settings.
                dgv_lb.Columns["dgvlb_hpbz"].Visible = true;

            }
            // Rows.Count includes the new-row placeholder, so one is taken off. For example, 11
            // rows with the cursor on index 2 shows "3/10".
            if (listGrid.Rows.Count > 0)
            {
                // The current row can be the new-row placeholder. In that case only the total is
                // shown, with no position.
                if (listGrid.CurrentRow != null && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                {
                    statusLabel.Text = string.Format("{0}/{1}", listGrid.CurrentRow.Index + 1, Convert.ToString(listGrid.Rows.Count - 1));
                }
                else
                {
                    // With no real current row, the label shows just the number of data rows,
                    // without the new-row placeholder.
                    statusLabel.Text = Convert.ToString(listGrid.Rows.Count - 1);
                }
            }
           
        }

        //选项卡切换
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Any failure while switching tabs is swallowed, and the tab change still goes ahead.
            try
            {
                // dgv_mx is the detail grid itself, so clearing or loading through it changes
                // detailGrid.
                DataGridView dgv_mx = detailGrid;
                // Index 1 is the detail tab. Switching to any other tab does nothing here.
                if (e.TabPageIndex == 1)
                {
                    //新录入状态
                    if (isAdd)
                    {
                        // A count of 1 is only the new-row placeholder, so the grid is cleared
                        // only when real lines remain from an earlier order.
                        if (dgv_mx.Rows.Count>1)
                        {
                            // Clearing the grid keeps lines from a previously viewed order out of
                            // a new, empty order.
                            dgv_mx.Rows.Clear();
                        }
                    }
                    else if (listGrid.CurrentCell != null && listGrid.CurrentCell.RowIndex > -1 && listGrid.CurrentRow.Index != listGrid.NewRowIndex && listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() == orderNumberBox.Text)
                    {
                        // The lines are loaded only when the current list row's order number
                        // equals the one in the header box. Otherwise the detail grid keeps what
                        // it held, so lines from one order are not shown under another order's
                        // header.
                        BomListBuilder.ShowDanDetail_scd(dgv_mx,orderNumberBox.Text);
                    }
                }
            }
            catch
            {
            }
        }

        //生产单列表双实现简易浏览明细
        private void dgvlb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click opens the detail tab only in the summary view and only on a real data
            // row, not the header or the new row. It first runs the single-click handler so the
            // header fields are filled before the tab switch triggers the line load.
            if (chkEasyShow.Checked && e.RowIndex != -1 && listGrid.CurrentCell != null && listGrid.CurrentCell.RowIndex > -1 && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
            {
                dgvlb_CellClick(sender, e);
                Tc.SelectedIndex = 1;
            }

        }

        //生产单单据删除,删除单据必须先点击本单据然后在点击删除按钮，删除操作前务必先判断本操作员删除权限，和本单据是否被审核过
        private void tsbSC_Click(object sender, EventArgs e)
        {
            // The permission check on the "i04" right runs before any row is examined or any
            // statement is queued.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code,(int)QxCode.生产单管理, "i04"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // cgcount counts ticked orders queued for deletion. cgcount0 counts ticked orders
            // refused because they are audited or closed.
            int cgcount = 0;
            int cgcount0 = 0;
            // infostr holds the result message for whichever tab ran, and it is shown only after a
            // successful database call.
            string infostr = string.Empty;
            
            // On the list tab, every ticked row is handled. On the detail tab, only the order
            // currently open is handled.
            pendingSqlList.Clear();
            // Index 0 is the list tab, where deletion works on the ticked boxes rather than on the
            // current row.
            if (Tc.SelectedIndex==0)
            {
                foreach (DataGridViewRow dgvx in listGrid.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgvx.Cells["chk"];
                    // EditedFormattedValue is read instead of Value so a box the user has just
                    // ticked counts before the cell edit is committed.
                    if ((bool)chk.EditedFormattedValue == true)
                    {
                        // The order number comes from the grid row, and it is escaped before it is
                        // used in each statement below.
                        string scdh = dgvx.Cells["scdh"].Value.ToString();
                        // An order can be deleted only while s08, s11 and s12 all still hold the
                        // placeholder '-'. The same test is used on both tabs, so the two delete
                        // paths agree on what counts as audited or closed.
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_55 where s08='-' and s11='-' and s12='-' and s01='{0}'", EscapeSqlLiteral(scdh))))
                        {
                            // The header row in tb_55 and its lines in tb_55b, linked by s10, are
                            // queued together so an order is never left half removed.
                            pendingSqlList.Add(string.Format("delete from tb_55 where s01='{0}'", EscapeSqlLiteral(scdh)));
                            pendingSqlList.Add(string.Format("delete from tb_55b where s10='{0}'", EscapeSqlLiteral(scdh)));
                            cgcount++;
                        }
                        else
                        {
                            cgcount0++;
                        }
                    }
                }
                // The message is built before the confirmation, so it reports the counts of what
                // was queued, not of what the database later confirms.
                infostr = string.Format("删除操作执行完成！\n\n删除成功【{0}】条数据\n\n删除失败【{1}】条数据！\n\n失败原因：生产单已经被审核，不能随意删除！", cgcount.ToString(), cgcount0.ToString());
            }
            else
            {
                // Deleting from the detail tab needs a selected real row whose order number
                // matches the one shown in the form. Otherwise the user is asked to pick the row
                // first.
                if (listGrid.CurrentRow == null || listGrid.CurrentRow.Index == -1 || listGrid.CurrentRow.Index == listGrid.NewRowIndex || string.IsNullOrEmpty(orderNumberBox.Text) || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != orderNumberBox.Text)
                {
                    MessageBox.Show("要先点击需要删除的行，然后再点击上方的【删除】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The check above has already confirmed that this header number equals the current
                // list row's order number.
                string scdh = orderNumberBox.Text;
                if (BomListBuilder.Exist(string.Format("select top 1 id from tb_55 where s08='-' and s11='-' and s12='-' and s01='{0}'", EscapeSqlLiteral(scdh))))
                {
                    // The single-order path starts from an empty queue, so it sends only this
                    // order's two statements.
                    pendingSqlList.Clear();
                    pendingSqlList.Add(string.Format("delete from tb_55 where s01='{0}'", EscapeSqlLiteral(scdh)));
                    pendingSqlList.Add(string.Format("delete from tb_55b where s10='{0}'", EscapeSqlLiteral(scdh)));
                    infostr = string.Format("单号为【{0}】的生产单已经成功删除了！", scdh);
                }
                else
                {
                    // Nothing is queued for an audited or closed order; only the message text is
                    // set.
                    infostr = string.Format("单号为【{0}】的单据处于已审核或者已结单状态，不可以删除！", scdh);
                }
            }

            // The confirmation comes only after the statements are queued and the counts are
            // known. Cancelling returns before anything is sent to the database.
            if (MessageBox.Show("单据删除后将不可恢复，您确定真的要删除吗？", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // All queued statements go to the database in one call. A return of 1 is the only
            // value treated as success.
            exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
            if (exesqlreturn == 1)
            {
                // Success is handled differently per tab. The list tab reloads, and the detail tab
                // removes a single row.
                if (Tc.SelectedIndex == 0)
                {
                    // The list tab is reloaded from the database so deleted orders vanish and the
                    // row count is rebuilt.
                    Bt_Cz_Click(null, null);
                }
                else if (pendingSqlList.Count > 0 && listGrid.CurrentRow != null)
                {
                    // After a detail-tab delete, only the current list row is removed, with no
                    // reload. The Count check keeps the row when nothing was queued, so an audited
                    // or closed order stays in the list.
                    listGrid.Rows.RemoveAt(listGrid.CurrentRow.Index);
                }
                MessageBox.Show(string.Format(infostr, cgcount.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
            else
            {
                MessageBox.Show(string.Format("【删除】操作执行失败！请联系软件开发商进行检查！", cgcount.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Recomputes the list totals after the rows change; 7 is the column index passed to
            // dgvsum.
            BomListBuilder.dgvsum(listGrid, 7, string.Empty);
            // This uses the same position and count rule as after a search, with one taken off for
            // the new-row placeholder.
            if (listGrid.Rows.Count > 0)
            {
                if (listGrid.CurrentRow != null && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                {
                    statusLabel.Text = string.Format("{0}/{1}", listGrid.CurrentRow.Index + 1, Convert.ToString(listGrid.Rows.Count - 1));
                }
                else
                {
                    statusLabel.Text = Convert.ToString(listGrid.Rows.Count - 1);
                }
            }
            // After a delete from the detail tab, the form returns to the list because the order
            // it showed is gone.
            if (Tc.SelectedIndex == 1)
            {
                // Setting SelectedIndex raises Tc_Selecting with index 0, which does no loading.
                Tc.SelectedIndex = 0;
            }
            // The click handler is called with null arguments to refresh the header fields from
            // whatever row is now current.
            dgvlb_CellClick(null, null);
        }
    }
}
