/*
 * Runs the production-order search, loads an order's details when the user moves to the detail
 * tab, and deletes orders. Bt_Cz_Click builds one SQL string from the date pickers and each pair
 * of filter text box and operator box. It uses a header-only query or a join of headers, lines and
 * items, depending on chkEasyShow, and passes the query to BomListBuilder.ShowDanList_sczzd to
 * fill listGrid. Double-clicking a summary row calls the list click handler and then opens tab 1,
 * where Tc_Selecting loads the detail grids only if that row's scdh matches orderNoBox.
 * tsbSC_Click puts delete statements in the shared pendingSqlList, asks for confirmation, runs
 * them in one call and refreshes the list, and QuoteSqlText escapes the user text placed inside
 * quoted literals.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using AppCore;
using System.Data.Odbc;
using System.Management;
using FastReport;

namespace Inventory.UI
{
    public partial class ProductionOrderForm3 : System.Windows.Forms.Form
    {
        #region 查询按钮
        /// <summary>
        /// Search handler. It is also called directly with null arguments after a batch delete,
        /// which works because sender and e are never read. Access connections get #...# date
        /// literals and all others get quoted strings. Every filter is ANDed onto a WHERE clause
        /// that the base query already opens, and the result is always sorted with the newest order
        /// date first.
        /// </summary>
        private void Bt_Cz_Click(System.Object sender, System.EventArgs e)
        {
            // dgv is only a second reference to listGrid; the column-visibility changes at the end
            // of each branch go through it.
            DataGridView dgv = listGrid;

            // strSql holds the base SELECT and strWhere collects the condition fragments. Each
            // fragment must start with " and " because the base query already has WHERE
            // conditions; the two strings are joined only after all filters have been read.
            string strSql = string.Empty, strWhere = string.Empty;

            /////////
            //说明：为提高数据查询搜索速度，所有查询条件一起查，查询结果一起显示
            /////////
            if (chkEasyShow.Checked == true)
            {
                //只显示必要条目的查询语句
                if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    // Summary mode returns one row per order from tb_55, limited to i99=0 and
                    // i01=1. The order-date bounds cover whole days: with both pickers on the same
                    // day they become that day at 00:00:00 and at 23:59:59, so an order placed at
                    // any time that day matches.
                    strSql = string.Format(@"select s01 as scdh,s02 as ysdh,s03 as ddkh,s04 as scbm,s06 as jbr,s07 as zdr,s08 as shr,s09 as djfz,i01 as sczt,dt01 as xdrq,dt02 as yjwcrq,d01 as scsl,st,s11 as jdr,s12 as gxshr,s13 as danzdy1 from tb_55 where i99=0 and i01=1 and (dt01 between #{0}# and #{1}#)", orderDateFromPicker.Value.ToString("yyyy-MM-dd 00:00:00"), orderDateToPicker.Value.ToString("yyyy-MM-dd 23:59:59"));
                }
                else
                {
                    // Same summary query for non-Access connections. The bounds are quoted strings
                    // in yyyy-MM-dd HH:mm:ss form, and the database does the conversion.
                    strSql = string.Format(@"select s01 as scdh,s02 as ysdh,s03 as ddkh,s04 as scbm,s06 as jbr,s07 as zdr,s08 as shr,s09 as djfz,i01 as sczt,dt01 as xdrq,dt02 as yjwcrq,d01 as scsl,st,s11 as jdr,s12 as gxshr,s13 as danzdy1 from tb_55 where i99=0 and i01=1 and (dt01 between '{0}' and '{1}')", orderDateFromPicker.Value.ToString("yyyy-MM-dd 00:00:00"), orderDateToPicker.Value.ToString("yyyy-MM-dd 23:59:59"));
                }
                //预计完成日期
                if (chkyjwcrq_cz.Checked == true)
                {
                    // The expected-completion range is applied only while chkyjwcrq_cz is ticked;
                    // otherwise the two expected-date pickers are ignored.
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        // Unlike the order-date range, these bounds have no time part and are
                        // plain yyyy-MM-dd values. How a stored time on the end day compares with
                        // them depends on the database.
                        strWhere += string.Format(" and (dt02 between #{0}# and #{1}#)", expectedFromPicker.Value.ToString("yyyy-MM-dd"), expectedToPicker.Value.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        strWhere += string.Format(" and (dt02 between '{0}' and '{1}')", expectedFromPicker.Value.ToString("yyyy-MM-dd"), expectedToPicker.Value.ToString("yyyy-MM-dd"));
                    }
                }

                //根据条件进行搜索
                #region 生产单号
                if (!string.IsNullOrEmpty(scdhcz.Text))
                {
                    // Each text filter pairs an input box with an operator box. An empty operator
                    // or "包含" (contains) gives LIKE '%text%', and "不包含", "等于" and "不等于" give NOT
                    // LIKE, = and <>. Any other operator text adds no condition, so that field is
                    // ignored. The same pattern repeats for every text field below.
                    if (string.IsNullOrEmpty(processOrderNoFilter.Text) || processOrderNoFilter.Text == "包含")
                    {
                        // QuoteSqlText doubles embedded single quotes so the value stays inside
                        // its literal. % and _ are not escaped and still work as LIKE wildcards.
                        // Example: input A'1 becomes (s01 like '%A''1%').
                        strWhere += string.Format(" and (s01 like '%{0}%')", QuoteSqlText(scdhcz.Text));
                    }
                    else if (processOrderNoFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (s01 not like '%{0}%')", QuoteSqlText(scdhcz.Text));
                    }
                    else if (processOrderNoFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (s01 = '{0}')", QuoteSqlText(scdhcz.Text));
                    }
                    else if (processOrderNoFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (s01 <> '{0}')", QuoteSqlText(scdhcz.Text));
                    }
                }
                #endregion

                #region 原申购单号
                // Filters s02 by ysdhcz, with processRefNoFilter as the operator box and the same
                // operator rules as s01.
                if (!string.IsNullOrEmpty(ysdhcz.Text))
                {
                    if (string.IsNullOrEmpty(processRefNoFilter.Text) || processRefNoFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (s02 like '%{0}%')", QuoteSqlText(ysdhcz.Text));
                    }
                    else if (processRefNoFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (s02 not like '%{0}%')", QuoteSqlText(ysdhcz.Text));
                    }
                    else if (processRefNoFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (s02 = '{0}')", QuoteSqlText(ysdhcz.Text));
                    }
                    else if (processRefNoFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (s02 <> '{0}')", QuoteSqlText(ysdhcz.Text));
                    }
                }
                #endregion

                #region 订单客户
                // The text typed into or selected in orderSearchCombo filters s03, using the
                // operator in processOrderFilter.
                if (!string.IsNullOrEmpty(orderSearchCombo.Text))
                {
                    if (string.IsNullOrEmpty(processOrderFilter.Text) || processOrderFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (s03 like '%{0}%')", QuoteSqlText(orderSearchCombo.Text));
                    }
                    else if (processOrderFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (s03 not like '%{0}%')", QuoteSqlText(orderSearchCombo.Text));
                    }
                    else if (processOrderFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (s03 = '{0}')", QuoteSqlText(orderSearchCombo.Text));
                    }
                    else if (processOrderFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (s03 <> '{0}')", QuoteSqlText(orderSearchCombo.Text));
                    }
                }
                #endregion

                #region 生产部门
                // Filters s04 by deptSearchCombo, with processDeptFilter choosing the comparison.
                if (!string.IsNullOrEmpty(deptSearchCombo.Text))
                {
                    if (string.IsNullOrEmpty(processDeptFilter.Text) || processDeptFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (s04 like '%{0}%')", QuoteSqlText(deptSearchCombo.Text));
                    }
                    else if (processDeptFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (s04 not like '%{0}%')", QuoteSqlText(deptSearchCombo.Text));
                    }
                    else if (processDeptFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (s04 = '{0}')", QuoteSqlText(deptSearchCombo.Text));
                    }
                    else if (processDeptFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (s04 <> '{0}')", QuoteSqlText(deptSearchCombo.Text));
                    }
                }
                #endregion

                #region 经办人
                // Filters s06 by handlerSearchCombo, with processHandlerFilter choosing the
                // comparison.
                if (!string.IsNullOrEmpty(handlerSearchCombo.Text))
                {
                    if (string.IsNullOrEmpty(processHandlerFilter.Text) || processHandlerFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (s06 like '%{0}%')", QuoteSqlText(handlerSearchCombo.Text));
                    }
                    else if (processHandlerFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (s06 not like '%{0}%')", QuoteSqlText(handlerSearchCombo.Text));
                    }
                    else if (processHandlerFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (s06 = '{0}')", QuoteSqlText(handlerSearchCombo.Text));
                    }
                    else if (processHandlerFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (s06 <> '{0}')", QuoteSqlText(handlerSearchCombo.Text));
                    }
                }
                #endregion

                #region 制单人
                // Filters s07 by makerCombo, with processMakerFilter choosing the comparison.
                if (!string.IsNullOrEmpty(makerCombo.Text))
                {
                    if (string.IsNullOrEmpty(processMakerFilter.Text) || processMakerFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (s07 like '%{0}%')", QuoteSqlText(makerCombo.Text));
                    }
                    else if (processMakerFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (s07 not like '%{0}%')", QuoteSqlText(makerCombo.Text));
                    }
                    else if (processMakerFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (s07 = '{0}')", QuoteSqlText(makerCombo.Text));
                    }
                    else if (processMakerFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (s07 <> '{0}')", QuoteSqlText(makerCombo.Text));
                    }
                }
                #endregion

                #region 审核人
                // Filters s08 by auditorCombo. s08 is one of the three columns that the delete
                // handler requires to equal '-', so "等于" with '-' narrows the list to orders that
                // pass that one delete condition.
                if (!string.IsNullOrEmpty(auditorCombo.Text))
                {
                    if (string.IsNullOrEmpty(processAuditorFilter.Text) || processAuditorFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (s08 like '%{0}%')", QuoteSqlText(auditorCombo.Text));
                    }
                    else if (processAuditorFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (s08 not like '%{0}%')", QuoteSqlText(auditorCombo.Text));
                    }
                    else if (processAuditorFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (s08 = '{0}')", QuoteSqlText(auditorCombo.Text));
                    }
                    else if (processAuditorFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (s08 <> '{0}')", QuoteSqlText(auditorCombo.Text));
                    }
                }
                #endregion

                //结单人
                #region 结单人
                if (!string.IsNullOrEmpty(closerCombo.Text))
                {
                    // Filters s11 by closerCombo. s11 is another column checked for '-' before a
                    // delete.
                    if (string.IsNullOrEmpty(processCloserFilter.Text) || processCloserFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (s11 like '%{0}%')", QuoteSqlText(closerCombo.Text));
                    }
                    else if (processCloserFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (s11 not like '%{0}%')", QuoteSqlText(closerCombo.Text));
                    }
                    else if (processCloserFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (s11 = '{0}')", QuoteSqlText(closerCombo.Text));
                    }
                    else if (processCloserFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (s11 <> '{0}')", QuoteSqlText(closerCombo.Text));
                    }
                }
                #endregion

                #region 单据辅助
                if (!string.IsNullOrEmpty(djfzcz.Text))
                {
                    // Filters s09 by djfzcz, with processBranchFilter as the operator box.
                    if (string.IsNullOrEmpty(processBranchFilter.Text) || processBranchFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (s09 like '%{0}%')", QuoteSqlText(djfzcz.Text));
                    }
                    else if (processBranchFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (s09 not like '%{0}%')", QuoteSqlText(djfzcz.Text));
                    }
                    else if (processBranchFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (s09 = '{0}')", QuoteSqlText(djfzcz.Text));
                    }
                    else if (processBranchFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (s09 <> '{0}')", QuoteSqlText(djfzcz.Text));
                    }
                }
                #endregion

                #region 单据自定义1
                if (!string.IsNullOrEmpty(customSearchCombo1.Text))
                {
                    // Filters s13, returned as danzdy1, by customSearchCombo1, with customFilter1
                    // as the operator box.
                    if (string.IsNullOrEmpty(customFilter1.Text) || customFilter1.Text == "包含")
                    {
                        strWhere += string.Format(" and (s13 like '%{0}%')", QuoteSqlText(customSearchCombo1.Text));
                    }
                    else if (customFilter1.Text == "不包含")
                    {
                        strWhere += string.Format(" and (s13 not like '%{0}%')", QuoteSqlText(customSearchCombo1.Text));
                    }
                    else if (customFilter1.Text == "等于")
                    {
                        strWhere += string.Format(" and (s13 = '{0}')", QuoteSqlText(customSearchCombo1.Text));
                    }
                    else if (customFilter1.Text == "不等于")
                    {
                        strWhere += string.Format(" and (s13 <> '{0}')", QuoteSqlText(customSearchCombo1.Text));
                    }
                }
                #endregion

                #region 条目数量
                // The quantity filter runs only when the box is non-empty and
                // BomListBuilder.IsNumberByRegex accepts its text; otherwise the box is cleared,
                // so rejected text is gone after the search. Unlike the text filters, an empty or
                // unknown operator in gxfscsl adds no condition.
                if (!(string.IsNullOrEmpty(scslcz.Text)) && BomListBuilder.IsNumberByRegex(scslcz.Text))
                {
                    if (gxfscsl.Text == "大于")
                    {
                        // The decimal goes into the SQL unquoted, as a numeric comparison.
                        // Example: text 5 with "大于" (greater than) appends " and (d01 > 5)"; "小于"
                        // gives <.
                        strWhere += string.Format(" and (d01 > {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "小于")
                    {
                        strWhere += string.Format(" and (d01 < {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "等于")
                    {
                        strWhere += string.Format(" and (d01 = {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "不等于")
                    {
                        strWhere += string.Format(" and (d01 <> {0})", Convert.ToDecimal(scslcz.Text));
                    }
                }
                else
                {
                    // An empty box is also reset here; that changes nothing visible.
                    scslcz.Text = "";
                }
                #endregion

                // The conditions are appended only now, and the sort after them. Adding the sort
                // earlier would put ORDER BY in front of some WHERE conditions.
                strSql += strWhere;
                //最末尾增加按下单日期排序的代码
                strSql += " order by dt01 DESC";

                // Fills listGrid from the finished query. The summary path passes 1 as the third
                // argument and the detail path passes 0.
                BomListBuilder.ShowDanList_sczzd(listGrid, strSql, 1);

                //隐藏明细数据
                dgv.Columns["dgvlb_hpbm"].Visible = false;
                // The summary query selects no tb_01 or tb_55b fields, so the item columns get no
                // data from it. They are hidden here and shown again by the detail branch.
                dgv.Columns["dgvlb_hppm"].Visible = false;
                dgv.Columns["dgvlb_ggxh"].Visible = false;
                dgv.Columns["dgvlb_dw"].Visible = false;
                // The five custom line columns are hidden in every case here, while the detail
                // branch shows each of them only if detailGrid shows its counterpart.
                dgv.Columns["dgvlb_zdy1"].Visible = false;
                dgv.Columns["dgvlb_zdy2"].Visible = false;
                dgv.Columns["dgvlb_zdy3"].Visible = false;
                dgv.Columns["dgvlb_zdy4"].Visible = false;
                dgv.Columns["dgvlb_zdy5"].Visible = false;
                // The line remark column hpbz follows the item columns: hidden here, always shown
                // in detail mode.
                dgv.Columns["dgvlb_hpbz"].Visible = false;
            }
            else
            {
                //显示明细条目的查询语句
                if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    // The detail query uses full-day bounds (00:00:00 to 23:59:59), so orders
                    // placed at any time on the last day are included. The summary query uses
                    // the same bounds.
                    strSql = string.Format(@"select tb_55.s01 as scdh,tb_55.s02 as ysdh,tb_55.s03 as ddkh,tb_55.s04 as scbm,tb_55.s06 as jbr,tb_55.s07 as zdr,tb_55.s08 as shr,tb_55.s09 as djfz,tb_55.s13 as danzdy1,tb_55.st as st,tb_55.i01 as sczt,tb_55.dt01 as xdrq,tb_55.dt02 as yjwcrq,tb_55.s11 as jdr,tb_55.s12 as gxshr,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as dw,tb_55b.d01 as scsl,tb_55b.s04 as zdy1,tb_55b.s05 as zdy2,tb_55b.s06 as zdy3,tb_55b.s07 as zdy4,tb_55b.s08 as zdy5,tb_55b.s09 as hpbz from tb_01,tb_55,tb_55b where tb_55b.i99=0 and (tb_55.dt01 between #{0}# and #{1}#) and tb_55.s01=tb_55b.s10 and tb_55b.i01=tb_01.id", orderDateFromPicker.Value.ToString("yyyy-MM-dd 00:00:00"), orderDateToPicker.Value.ToString("yyyy-MM-dd 23:59:59"));
                }
                else
                {
                    // The detail query joins tb_55 headers to tb_55b lines (tb_55b.s10 equals the
                    // order number) and to tb_01 items (tb_55b.i01 = tb_01.id). It returns one row
                    // per order line, so an order appears once for each line. Orders with no
                    // lines, and lines whose item is not in tb_01, drop out. Only tb_55b.i99=0 is
                    // required; there is no i01 condition on the header as in the summary query.
                    strSql = string.Format(@"select tb_55.s01 as scdh,tb_55.s02 as ysdh,tb_55.s03 as ddkh,tb_55.s04 as scbm,tb_55.s06 as jbr,tb_55.s07 as zdr,tb_55.s08 as shr,tb_55.s09 as djfz,tb_55.s13 as danzdy1,tb_55.st as st,tb_55.i01 as sczt,tb_55.dt01 as xdrq,tb_55.dt02 as yjwcrq,tb_55.s11 as jdr,tb_55.s12 as gxshr,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as dw,tb_55b.d01 as scsl,tb_55b.s04 as zdy1,tb_55b.s05 as zdy2,tb_55b.s06 as zdy3,tb_55b.s07 as zdy4,tb_55b.s08 as zdy5,tb_55b.s09 as hpbz from tb_01,tb_55,tb_55b where tb_55b.i99=0 and (tb_55.dt01 between '{0}' and '{1}') and tb_55.s01=tb_55b.s10 and tb_55b.i01=tb_01.id", orderDateFromPicker.Value.ToString("yyyy-MM-dd 00:00:00"), orderDateToPicker.Value.ToString("yyyy-MM-dd 23:59:59"));
                }

                //根据条件进行搜索
                #region 生产单号
                if (!string.IsNullOrEmpty(scdhcz.Text))
                {
                    // Same filters as the summary branch, but each column is qualified with tb_55.
                    // tb_01 and tb_55b also have s01, s02 and so on, so an unqualified name would
                    // be ambiguous in the join.
                    if (string.IsNullOrEmpty(processOrderNoFilter.Text) || processOrderNoFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (tb_55.s01 like '%{0}%')", QuoteSqlText(scdhcz.Text));
                    }
                    else if (processOrderNoFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (tb_55.s01 not like '%{0}%')", QuoteSqlText(scdhcz.Text));
                    }
                    else if (processOrderNoFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (tb_55.s01 = '{0}')", QuoteSqlText(scdhcz.Text));
                    }
                    else if (processOrderNoFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (tb_55.s01 <> '{0}')", QuoteSqlText(scdhcz.Text));
                    }
                }
                #endregion

                #region 原申购单号
                // Reference-number filter on the header's s02, with the same operator rules as
                // above.
                if (!string.IsNullOrEmpty(ysdhcz.Text))
                {
                    if (string.IsNullOrEmpty(processRefNoFilter.Text) || processRefNoFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (tb_55.s02 like '%{0}%')", QuoteSqlText(ysdhcz.Text));
                    }
                    else if (processRefNoFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (tb_55.s02 not like '%{0}%')", QuoteSqlText(ysdhcz.Text));
                    }
                    else if (processRefNoFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (tb_55.s02 = '{0}')", QuoteSqlText(ysdhcz.Text));
                    }
                    else if (processRefNoFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (tb_55.s02 <> '{0}')", QuoteSqlText(ysdhcz.Text));
                    }
                }
                #endregion

                #region 订单客户
                // Filter on tb_55.s03 by orderSearchCombo.
                if (!string.IsNullOrEmpty(orderSearchCombo.Text))
                {
                    if (string.IsNullOrEmpty(processOrderFilter.Text) || processOrderFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (tb_55.s03 like '%{0}%')", QuoteSqlText(orderSearchCombo.Text));
                    }
                    else if (processOrderFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (tb_55.s03 not like '%{0}%')", QuoteSqlText(orderSearchCombo.Text));
                    }
                    else if (processOrderFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (tb_55.s03 = '{0}')", QuoteSqlText(orderSearchCombo.Text));
                    }
                    else if (processOrderFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (tb_55.s03 <> '{0}')", QuoteSqlText(orderSearchCombo.Text));
                    }
                }
                #endregion

                #region 生产部门
                // Filter on tb_55.s04 by deptSearchCombo.
                if (!string.IsNullOrEmpty(deptSearchCombo.Text))
                {
                    if (string.IsNullOrEmpty(processDeptFilter.Text) || processDeptFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (tb_55.s04 like '%{0}%')", QuoteSqlText(deptSearchCombo.Text));
                    }
                    else if (processDeptFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (tb_55.s04 not like '%{0}%')", QuoteSqlText(deptSearchCombo.Text));
                    }
                    else if (processDeptFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (tb_55.s04 = '{0}')", QuoteSqlText(deptSearchCombo.Text));
                    }
                    else if (processDeptFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (tb_55.s04 <> '{0}')", QuoteSqlText(deptSearchCombo.Text));
                    }
                }
                #endregion

                #region 经办人
                // Filter on tb_55.s06 by handlerSearchCombo.
                if (!string.IsNullOrEmpty(handlerSearchCombo.Text))
                {
                    if (string.IsNullOrEmpty(processHandlerFilter.Text) || processHandlerFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (tb_55.s06 like '%{0}%')", QuoteSqlText(handlerSearchCombo.Text));
                    }
                    else if (processHandlerFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (tb_55.s06 not like '%{0}%')", QuoteSqlText(handlerSearchCombo.Text));
                    }
                    else if (processHandlerFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (tb_55.s06 = '{0}')", QuoteSqlText(handlerSearchCombo.Text));
                    }
                    else if (processHandlerFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (tb_55.s06 <> '{0}')", QuoteSqlText(handlerSearchCombo.Text));
                    }
                }
                #endregion

                #region 制单人
                // Filter on tb_55.s07 by makerCombo.
                if (!string.IsNullOrEmpty(makerCombo.Text))
                {
                    if (string.IsNullOrEmpty(processMakerFilter.Text) || processMakerFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (tb_55.s07 like '%{0}%')", QuoteSqlText(makerCombo.Text));
                    }
                    else if (processMakerFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (tb_55.s07 not like '%{0}%')", QuoteSqlText(makerCombo.Text));
                    }
                    else if (processMakerFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (tb_55.s07 = '{0}')", QuoteSqlText(makerCombo.Text));
                    }
                    else if (processMakerFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (tb_55.s07 <> '{0}')", QuoteSqlText(makerCombo.Text));
                    }
                }
                #endregion

                #region 审核人
                // Filter on tb_55.s08 by auditorCombo.
                if (!string.IsNullOrEmpty(auditorCombo.Text))
                {
                    if (string.IsNullOrEmpty(processAuditorFilter.Text) || processAuditorFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (tb_55.s08 like '%{0}%')", QuoteSqlText(auditorCombo.Text));
                    }
                    else if (processAuditorFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (tb_55.s08 not like '%{0}%')", QuoteSqlText(auditorCombo.Text));
                    }
                    else if (processAuditorFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (tb_55.s08 = '{0}')", QuoteSqlText(auditorCombo.Text));
                    }
                    else if (processAuditorFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (tb_55.s08 <> '{0}')", QuoteSqlText(auditorCombo.Text));
                    }
                }
                #endregion

                //结单人
                #region 结单人
                if (!string.IsNullOrEmpty(closerCombo.Text))
                {
                    // Filter on tb_55.s11 by closerCombo.
                    if (string.IsNullOrEmpty(processCloserFilter.Text) || processCloserFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (tb_55.s11 like '%{0}%')", QuoteSqlText(closerCombo.Text));
                    }
                    else if (processCloserFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (tb_55.s11 not like '%{0}%')", QuoteSqlText(closerCombo.Text));
                    }
                    else if (processCloserFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (tb_55.s11 = '{0}')", QuoteSqlText(closerCombo.Text));
                    }
                    else if (processCloserFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (tb_55.s11 <> '{0}')", QuoteSqlText(closerCombo.Text));
                    }
                }
                #endregion

                #region 单据辅助
                if (!string.IsNullOrEmpty(djfzcz.Text))
                {
                    // Filter on tb_55.s09 by djfzcz.
                    if (string.IsNullOrEmpty(processBranchFilter.Text) || processBranchFilter.Text == "包含")
                    {
                        strWhere += string.Format(" and (tb_55.s09 like '%{0}%')", QuoteSqlText(djfzcz.Text));
                    }
                    else if (processBranchFilter.Text == "不包含")
                    {
                        strWhere += string.Format(" and (tb_55.s09 not like '%{0}%')", QuoteSqlText(djfzcz.Text));
                    }
                    else if (processBranchFilter.Text == "等于")
                    {
                        strWhere += string.Format(" and (tb_55.s09 = '{0}')", QuoteSqlText(djfzcz.Text));
                    }
                    else if (processBranchFilter.Text == "不等于")
                    {
                        strWhere += string.Format(" and (tb_55.s09 <> '{0}')", QuoteSqlText(djfzcz.Text));
                    }
                }
                #endregion

                #region 单据自定义1
                if (!string.IsNullOrEmpty(customSearchCombo1.Text))
                {
                    // Filter on tb_55.s13 by customSearchCombo1.
                    if (string.IsNullOrEmpty(customFilter1.Text) || customFilter1.Text == "包含")
                    {
                        strWhere += string.Format(" and (tb_55.s13 like '%{0}%')", QuoteSqlText(customSearchCombo1.Text));
                    }
                    else if (customFilter1.Text == "不包含")
                    {
                        strWhere += string.Format(" and (tb_55.s13 not like '%{0}%')", QuoteSqlText(customSearchCombo1.Text));
                    }
                    else if (customFilter1.Text == "等于")
                    {
                        strWhere += string.Format(" and (tb_55.s13 = '{0}')", QuoteSqlText(customSearchCombo1.Text));
                    }
                    else if (customFilter1.Text == "不等于")
                    {
                        strWhere += string.Format(" and (tb_55.s13 <> '{0}')", QuoteSqlText(customSearchCombo1.Text));
                    }
                }
                #endregion

                //预计完成日期
                if (chkyjwcrq_cz.Checked == true)
                {
                    // Here the expected-date condition comes after the text filters instead of
                    // first. All fragments are ANDed, so the order does not change the result.
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        strWhere += string.Format(" and (tb_55.dt02 between #{0}# and #{1}#)", expectedFromPicker.Value.ToString("yyyy-MM-dd"), expectedToPicker.Value.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        strWhere += string.Format(" and (tb_55.dt02 between '{0}' and '{1}')", expectedFromPicker.Value.ToString("yyyy-MM-dd"), expectedToPicker.Value.ToString("yyyy-MM-dd"));
                    }
                }

                #region 条目数量
                // Same validation and box-clearing rule for the quantity as in summary mode.
                if (!(string.IsNullOrEmpty(scslcz.Text)) && BomListBuilder.IsNumberByRegex(scslcz.Text))
                {
                    if (gxfscsl.Text == "大于")
                    {
                        // Compares the line quantity tb_55b.d01, not the header's d01 used in
                        // summary mode. In detail mode the filter therefore keeps individual lines
                        // that meet the condition, not whole orders.
                        strWhere += string.Format(" and (tb_55b.d01 > {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "小于")
                    {
                        strWhere += string.Format(" and (tb_55b.d01 < {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "等于")
                    {
                        strWhere += string.Format(" and (tb_55b.d01 = {0})", Convert.ToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "不等于")
                    {
                        strWhere += string.Format(" and (tb_55b.d01 <> {0})", Convert.ToDecimal(scslcz.Text));
                    }
                }
                else
                {
                    scslcz.Text = "";
                }
                #endregion

                // The conditions go after the join and its conditions, as in the summary branch.
                strSql += strWhere;
                // The sort key is qualified because d01 and other names exist in more than one
                // joined table.
                strSql += " order by tb_55.dt01 DESC";

                // The detail path passes 0 as the third argument to the shared list loader.
                BomListBuilder.ShowDanList_sczzd(listGrid, strSql, 0);

                //显示明细数据
                dgv.Columns["dgvlb_hpbm"].Visible = true;
                dgv.Columns["dgvlb_hppm"].Visible = true;
                dgv.Columns["dgvlb_ggxh"].Visible = true;
                dgv.Columns["dgvlb_dw"].Visible = true;
                // The five custom line columns show only if the matching dgvMx_s01 to dgvMx_s05
                // column is visible in detailGrid, so the list follows the detail grid's column
                // setup.
                dgv.Columns["dgvlb_zdy1"].Visible = detailGrid.Columns["dgvMx_s01"].Visible;
                dgv.Columns["dgvlb_zdy2"].Visible = detailGrid.Columns["dgvMx_s02"].Visible;
                dgv.Columns["dgvlb_zdy3"].Visible = detailGrid.Columns["dgvMx_s03"].Visible;
                dgv.Columns["dgvlb_zdy4"].Visible = detailGrid.Columns["dgvMx_s04"].Visible;
                dgv.Columns["dgvlb_zdy5"].Visible = detailGrid.Columns["dgvMx_s05"].Visible;
                dgv.Columns["dgvlb_hpbz"].Visible = true;
            }

            //-------------------显示查询到的总记录数----------------
            if (listGrid.Rows.Count > 0)
            {
                // Rows.Count includes the grid's new-row placeholder, hence the minus one.
                // Example: 11 grid rows with the current row at index 2 shows "3/10"; with no
                // usable current row only "10" is shown. When the grid has no rows at all, the
                // label keeps its old text.
                if (listGrid.CurrentRow != null && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                {
                    statusLabel.Text = string.Format("{0}/{1}", (listGrid.CurrentRow.Index + 1), Convert.ToString(listGrid.Rows.Count - 1));
                }
                else
                {
                    statusLabel.Text = Convert.ToString(listGrid.Rows.Count - 1);
                }
            }


        }
        #endregion

        /// <summary>
        /// Runs before the tab changes and never cancels the change. Only a move to tab 1 does
        /// anything. In add mode (isAdd) the detail grid is emptied; otherwise details load only
        /// when the list's current row has the same scdh as orderNoBox, and a mismatch leaves the
        /// detail grids as they were.
        /// </summary>
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            DataGridView dgv = detailGrid;
            if (e.TabPageIndex == 1)
            {
                if (isAdd)
                {
                    // More than one row means at least one real row besides the new-row
                    // placeholder; a grid with only the placeholder is left as it is.
                    if (dgv.Rows.Count > 1)
                    {
                        dgv.Rows.Clear();
                    }
                }
                else
                {
                    // The guard excludes a missing current cell, a header index and the new-row
                    // placeholder. Any of these would break the scdh lookup below or read an empty
                    // row.
                    if (listGrid.CurrentCell != null && listGrid.CurrentCell.RowIndex > -1 && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                    {
                        // Precondition: the current row's scdh cell holds a value, since ToString
                        // is called on it directly.
                        if (listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() == orderNoBox.Text)
                        {
                            // The detail grid and dgvmx_Fx are both loaded from the same order
                            // number, so the two views always show one order.
                            BomListBuilder.ShowDanDetail_scd(detailGrid, orderNoBox.Text);
					        BomListBuilder.ShowDanDetail_sczzd_Fx(dgvmx_Fx,orderNoBox.Text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens an order from the list on double-click, but only in summary mode and not on the
        /// header row (RowIndex -1). In detail mode a double-click does nothing.
        /// </summary>
        private void dgvlb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (chkEasyShow.Checked == true && e.RowIndex != -1)
            {
                if (listGrid.CurrentCell != null && listGrid.CurrentCell.RowIndex > -1 && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                {
                    // The click handler runs first and the tab change second. Setting
                    // SelectedIndex raises Tc_Selecting, which loads details only if orderNoBox by
                    // then equals the row's scdh.
                    dgvlb_CellClick(sender, e);
                    tabControl.SelectedIndex = 1;
                }
            }
        }

        #region 删除此条数据
        /// <summary>
        /// Deletes production orders: on tab 0 every ticked row, on tab 1 only the order shown in
        /// orderNoBox. An order qualifies only when its s08, s11 and s12 are all '-'. Each
        /// qualifying order adds two statements, header then lines, to pendingSqlList, and the list
        /// goes to AppCore.Sub.ExeSqlNonQuery in one call after confirmation.
        /// </summary>
        private void tsbSC_Click(System.Object sender, System.EventArgs e)
        {
            //权限控制
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i04") == false)
            {
                // Without the "i04" right for this module the handler stops here, before any
                // statement is queued or run.
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // x1 counts orders queued for deletion and x2 counts ticked orders refused by the
            // eligibility check. Both stay 0 in single mode.
            int x1 = 0, x2 = 0;
            string kstrSql = string.Empty;

            //先清理删除列表
            pendingSqlList.Clear();

            /////////
            //批量删除单据
            /////////
            if (tabControl.SelectedIndex == 0)
            {
                // EditedFormattedValue is read instead of Value, so a box ticked but still in edit
                // mode counts as ticked.
                foreach (DataGridViewRow dr in listGrid.Rows)
                {
                    //可删除的判断
                    DataGridViewCheckBoxCell ck = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    if ((bool)ck.EditedFormattedValue == true)
                    {
                        string ks01z = dr.Cells["scdh"].Value.ToString();

                        // The Exist query is the eligibility test: a header with this order number
                        // must have s08, s11 and s12 all equal to '-'. An order that fails is
                        // counted in x2 and nothing is queued for it.
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_55 where s08='-' and s11='-' and s12='-' and s01='{0}'", QuoteSqlText(ks01z))) == true)
                        {
                            // The header is deleted by s01 and its lines from tb_55b by s10, the
                            // same key the detail query joins on. Example: three ticked rows of
                            // which two pass give four statements, x1 = 2 and x2 = 1.
                            pendingSqlList.Add(string.Format("delete from tb_55 where s01='{0}'", QuoteSqlText(ks01z)));
                            pendingSqlList.Add(string.Format("delete from tb_55b where s10='{0}'", QuoteSqlText(ks01z)));

                            x1++;
                        }
                        else
                        {
                            x2++;
                        }
                    }
                }
                // The batch message reports both counts and gives the audited state as the reason
                // for every refusal.
                kstrSql = string.Format("删除操作执行完成！\n\n删除成功【{0}】条数据\n\n删除失败【{1}】条数据！\n\n失败原因：生产组装单已经被审核，不能随意删除！", x1.ToString(), x2.ToString());
            }
            else
            {
                //单张删除单据
                if (listGrid.CurrentRow == null || listGrid.CurrentRow.Index == -1 || listGrid.CurrentRow.Index == listGrid.NewRowIndex || string.IsNullOrEmpty(orderNoBox.Text) || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != orderNoBox.Text)
                {
                    // Single mode needs a current row that is not the placeholder and whose scdh
                    // equals a non-empty orderNoBox, so the order on the detail tab is the one
                    // selected in the list. Otherwise it stops before anything is queued.
                    MessageBox.Show("要先点击需要删除的行，然后再点击上方的【删除】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string ks01z = orderNoBox.Text;

                //可删除的判断
                if (BomListBuilder.Exist(string.Format("select top 1 id from tb_55 where s08='-' and s11='-' and s12='-' and s01='{0}'", QuoteSqlText(ks01z))) == true)
                {
                    //先清理删除列表
                    pendingSqlList.Clear();

                    // The second clear just above leaves only this order's two statements in the
                    // list, header first, then lines.
                    pendingSqlList.Add(string.Format("delete from tb_55 where s01='{0}'", QuoteSqlText(ks01z)));
                    pendingSqlList.Add(string.Format("delete from tb_55b where s10='{0}'", QuoteSqlText(ks01z)));

                    // The success text is set before the confirmation and the execution, but it is
                    // shown only if the execution reports 1.
                    kstrSql = string.Format("单号为【{0}】的生产组装单已经成功删除了！", ks01z);
                }
                else
                {
                    // A refused order still reaches the confirmation below, with pendingSqlList
                    // empty.
                    kstrSql = string.Format("单号为【{0}】的单据处于已审核或者已结单状态，不可以删除！", ks01z);
                }
            }

            // Confirmation is asked after the eligibility checks, so the counts in kstrSql already
            // reflect which orders qualified. If the user cancels, pendingSqlList keeps the queued
            // statements until the next delete or batch action clears it.
            if (MessageBox.Show("单据删除后将不可恢复，您确定真的要删除吗？", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            //执行删除操作
            exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);//执行语句和参数

            // A return value of 1 is treated as success; any other value leads to the failure
            // message.
            if (exesqlreturn == 1)
            {
                //刷新单据
                if (tabControl.SelectedIndex == 0)
                {
                    // Only the list tab reloads from the database. In single mode the deleted
                    // order's row is removed locally.
                    Bt_Cz_Click(null, null);
                }
                ///单张删除时直接删除
                else if (pendingSqlList.Count > 0 && listGrid.CurrentRow != null)
                {
                    // The pendingSqlList.Count > 0 check keeps the row when the order was refused
                    // and nothing was queued.
                    listGrid.Rows.RemoveAt(listGrid.CurrentRow.Index);
                }

                // kstrSql already holds the batch or single-order text built above.
                MessageBox.Show(string.Format(kstrSql, x1.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(string.Format("【删除】操作执行失败！请联系软件开发商进行检查！", x1.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Runs after both success and failure, as does the status update below, so the list
            // totals are recomputed either way.
            BomListBuilder.dgvsum(listGrid, 7, string.Empty);

            //重新计算统计的数量
            if (listGrid.Rows.Count > 0)
            {
                if (listGrid.CurrentRow != null && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                {
                    // Same count rule as after a search: the placeholder row is excluded and the
                    // position is one-based.
                    statusLabel.Text = string.Format("{0}/{1}", listGrid.CurrentRow.Index + 1, Convert.ToString(listGrid.Rows.Count - 1));
                }
                else
                {
                    statusLabel.Text = Convert.ToString(listGrid.Rows.Count - 1);
                }
            }

            if (tabControl.SelectedIndex == 1)
            {
                // Going back to tab 0 raises Tc_Selecting with index 0, which does nothing.
                tabControl.SelectedIndex = 0;
            }

            // Calls the list click handler directly with null sender and arguments, after the
            // reload or row removal, so it runs against the grid's new current row.
            dgvlb_CellClick(null, null);
        }
        #endregion

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each quote, e.g. A'B becomes
        /// A''B. Null comes back as null, which string.Format writes as an empty string. It is used
        /// only inside quotes; the numeric quantity is not passed through it.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
