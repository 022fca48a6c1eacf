/*
 * Handles mouse and key events for the two grids on this form and builds the search that fills the
 * list grid. Bt_Cz_Click loads dgvlb with either one row per order (when chkEasyShow is checked)
 * or one row per order item. In the per-order view, clicking a row copies its header fields into
 * the edit controls, and double-clicking also switches Tc to tab 1. Tc_Selecting then loads the
 * item grids for the order number in txtscdh, but only when that number still matches the selected
 * list row. In dgvmx the placeholder new row is kept read-only, and the quantity total in column 5
 * is recomputed with F.dgvsum after rows are added or removed.
 */
using System;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    partial class FrmWwjgd_Fx_Bom
    {
        #region 表格行单击事件
        /// <summary>
        /// 加工单列表激活当前单元格事件
        /// </summary>
        private void dgvmx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The sender is cast rather than naming dgvmx, so the code acts on whichever grid
            // raised the event.
            DataGridView dgv = (DataGridView)sender;
            // Product selection runs only while tsbQX is visible. A click on column 1 of any row
            // opens FrmSelectHP, and this includes the read-only placeholder row, since only the
            // header row (-1) is excluded.
            if (tsbQX.Visible)
            {
                if (e.RowIndex != -1 && e.ColumnIndex == 1)
                {
                    // The selector receives the order date from dtxdrq; the remaining arguments
                    // are literal values.
                    FrmSelectHP f = new FrmSelectHP(dtxdrq.Value, -1, 1, false, true, "");
                    f.MyEvnt += new delegate_return_hp(selecthp_MyEvnt);
                    // ShowDialog blocks, so the delete check below runs only after the selector
                    // closes. The chosen product comes back through selecthp_MyEvnt.
                    f.ShowDialog();
                }
            }

            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                // Column lookup by name needs a real column index, and a header click has no row
                // to delete, so clicks on minus one are filtered out first.
                if (dgv.Columns[e.ColumnIndex].Name == "del")
                {
                    //判断是否为最后一行
                    if (dgv.CurrentRow.Index == dgv.NewRowIndex)
                        return;

                    // The row removed is CurrentRow, not e.RowIndex. Removing it also raises
                    // RowsRemoved, whose handler runs the same F.dgvsum over column 5.
                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);

                    //计算合计
                    F.dgvsum(dgv, 5, dll.Pub.XswFmtStr_Sl);
                }
            }
        }

        /// <summary>
        /// datagridview列表激活当前单元格事件
        /// </summary>
        private void dgvlb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception in the body is caught and ignored, for example from ToString on a cell
            // whose Value is null. In that case the controls can be left partly filled.
            try
            {
                // In the item view this handler returns at once, so header fields are copied only
                // from per-order rows.
                if (chkEasyShow.Checked == false)
                {
                    return;
                }

                DataGridView dgv = dgvlb;
                // Cells are read only when a current row and cell exist and the row is not the
                // placeholder new row.
                if (dgv.CurrentRow != null && dgv.CurrentCell != null && dgv.CurrentRow.Index != dgv.NewRowIndex && dgv.CurrentRow.Index != -1)
                {
                    txtscdh.Text = dgv["scdh", dgv.CurrentRow.Index].Value.ToString();
                    // Tag keeps the order number as it was loaded, separate from the editable
                    // Text.
                    txtscdh.Tag = txtscdh.Text;
                    txtysdh.Text = dgv["ysdh", dgv.CurrentRow.Index].Value.ToString();
                    txtddkh.Text = dgv["ddkh", dgv.CurrentRow.Index].Value.ToString();
                    txtscbm.Text = dgv["scbm", dgv.CurrentRow.Index].Value.ToString();
                    txtjbr.Text = dgv["jbr", dgv.CurrentRow.Index].Value.ToString();
                    txtdjfz.Text = dgv["djfz", dgv.CurrentRow.Index].Value.ToString();
                    // In the per-order query, scsl is the sum of tb_206.d01 over the order's
                    // items, so txtslsum shows the order total.
                    txtslsum.Text = dgv["scsl", dgv.CurrentRow.Index].Value.ToString();
                    lblleft.Text = string.Format("制单人：{0}", dgv["zdr", dgv.CurrentRow.Index].Value.ToString());
                    lblright.Text = string.Format("审核人：{0}", dgv["shr", dgv.CurrentRow.Index].Value.ToString());
                    lblGxshr.Text = string.Format("工序审核人：{0}", dgv["gxshr", dgv.CurrentRow.Index].Value.ToString());
                    lblJdr.Text = string.Format("结单人：{0}", dgv["jdr", dgv.CurrentRow.Index].Value.ToString());
                    // Dates are taken from EditedFormattedValue, the text the grid displays.
                    // Convert.ToDateTime parses that text back under the current culture.
                    dtxdrq.Value = Convert.ToDateTime(dgv["xdrq", dgv.CurrentRow.Index].EditedFormattedValue.ToString());
                    // As with txtscdh, Tag keeps the loaded order date.
                    dtxdrq.Tag = dtxdrq.Value;
                    dtyjwcrq.Value = Convert.ToDateTime(dgv["yjwcrq", dgv.CurrentRow.Index].EditedFormattedValue.ToString());
                    txtdanzdy1.Text = dgv["danzdy1", dgv.CurrentRow.Index].Value.ToString();
                }
                else
                {
                    // With no usable row the header controls are reset, and the date pickers keep
                    // their previous values.
                    txtscdh.Text = "";
                    txtscdh.Tag = string.Empty;
                    txtysdh.Text = "";
                    txtddkh.Text = "";
                    txtscbm.Text = "";
                    txtjbr.Text = "";
                    txtdjfz.Text = "";
                    // The quantity total shows "0" and the four people labels show "-" instead of
                    // being left empty.
                    txtslsum.Text = "0"; 
                    lblleft.Text = "制单人：-";
                    lblright.Text = "审核人：-";
                    lblGxshr.Text = "工序审核人：-";
                    lblJdr.Text = "结单人：-";
                    txtdanzdy1.Text = "";
                }

                // The status label shows position over count, where the count leaves out the
                // placeholder new row. With 5 grid rows and the third row current it reads "3/4";
                // when the placeholder is current, only "4" is shown.
                if (dgvlb.Rows.Count > 0)
                {
                    if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                    {
                        ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1,
                            Convert.ToString(dgvlb.Rows.Count - 1));
                    }
                    else
                    {
                        ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 加工单列表添加行事件
        /// </summary>
        private void dgvmx_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Runs for every addition, including the placeholder row the grid creates on its own.
            DataGridView dgv = dgvmx;
            // Rows.Count - 1 is the last row, normally the placeholder, and it gets the prompt
            // text in column bm.
            dgv["bm", dgv.Rows.Count - 1].Value = "点击这里添加货品";
            // A read-only placeholder cannot be typed into, so new items enter through the
            // column-1 product selector in dgvmx_CellClick.
            dgv.Rows[dgv.NewRowIndex].ReadOnly = true;
            F.dgvsum(dgv, 5, dll.Pub.XswFmtStr_Sl);
            // txtslsum copies the sl cell of the placeholder row as it stands right after F.dgvsum
            // has run over column 5.
            txtslsum.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();
        }
        /// <summary>
        /// 加工单列表编辑框事件
        /// </summary>
        private void txtEditBoxByOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The handler is meant for the text box the grid uses while a cell is being edited,
            // and it reaches the grid through that box's Parent.
            TextBox txt = (TextBox)sender;
            DataGridView dgv = (DataGridView)txt.Parent;
            //只允许输入数字键
            if (dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex == 4)
            {
                F.OnlyEnterNumber(sender, e);
            }
        }
        /// <summary>
        /// 加工单列表数据删除事件
        /// </summary>
        private void dgvmx_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Keeps the column 5 total current after any removal, whether it came from the del
            // column or elsewhere.
            DataGridView dgv = dgvmx;
            F.dgvsum(dgv, 5, dll.Pub.XswFmtStr_Sl);
        }
        #endregion

        #region 功能事件
        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        private static string SqlText(string s)
        {
            // Doubles every single quote so the text can sit inside a '...' literal: O'Neil
            // becomes O''Neil. A null input is returned as null, which string.Format then inserts
            // as empty text.
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// 执行按钮单击事件
        /// </summary>
        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            // s01 collects the extra conditions and is appended after the fixed WHERE of
            // strsearch. That is why every condition begins with " and".
            DataGridView dgv = dgvlb;
            string s01 = string.Empty;
            string strsearch = string.Empty;
            // In the per-order view each row is one tb_205 record. Its scsl and scje are sums of
            // d01 and d03 over the tb_206 rows whose s10 equals the order's s01.
            if (chkEasyShow.Checked)
            {
                // The s20 range covers whole days, from dtFrom's day at 00:00:00 to dtTo's day at
                // 23:59:59, so both end days are included. Records with i99 other than 0, or with
                // s08 equal to '-', are left out.
                strsearch = string.Format(@"select tb_205.s01 as scdh,tb_205.s02 as ysdh,tb_205.s03 as ddkh,tb_205.s04 as scbm,tb_205.s06 as jbr,tb_205.s07 as zdr,tb_205.s08 as shr,tb_205.s09 as djfz,tb_205.s20 as xdrq,tb_205.s19 as yjwcrq,(select sum(d01) from tb_206 where s10=tb_205.s01) as scsl,(select sum(d03) from tb_206 where s10=tb_205.s01) as scje,tb_205.st as st,tb_205.s11 as jdr,tb_205.s12 as gxshr,tb_205.s13 as danzdy1,tb_205.s14 as danzdy2,tb_205.s15 as danzdy3 from tb_205 where tb_205.i99=0 and tb_205.s08<>'-' and (tb_205.s20 between '{0}' and '{1}')"
                                                 , dtFrom.Value.ToString("yyyy-MM-dd 00:00:00")
                                                 , dtTo.Value.ToString("yyyy-MM-dd 23:59:59"));
                // The expected-completion range on s19 is added only when chkyjwcrq_cz is checked,
                // and only in this view.
                if (chkyjwcrq_cz.Checked)
                {
                    s01 += string.Format(" and (tb_205.s19 between '{0}' and '{1}')"
                                                 , dtyjwcrqfrom.Value.ToString("yyyy-MM-dd 00:00:00")
                                                 , dtyjwcrqto.Value.ToString("yyyy-MM-dd 23:59:59"));
                }

                //生产单号
                if (!string.IsNullOrEmpty(scdhcz.Text))
                {
                    // Each text field below follows the same pattern. An empty box adds nothing.
                    // An empty or 包含 operator gives LIKE with dll.Pub.likeStr on both sides, 不包含
                    // gives NOT LIKE, 等于 gives =, 不等于 gives <>, and any other operator text adds
                    // nothing. For example, the box text A'1 with operator 等于 appends " and
                    // (tb_205.s01 = 'A''1')".
                    if (string.IsNullOrEmpty(gxfscdh.Text) || gxfscdh.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s01 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s01 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s01 = '{0}')", SqlText(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s01 <> '{0}')", SqlText(scdhcz.Text));
                    }
                }
                //业务单号
                if (!string.IsNullOrEmpty(ysdhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfysdh.Text) || gxfysdh.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s02 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s02 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s02 = '{0}')", SqlText(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s02 <> '{0}')", SqlText(ysdhcz.Text));
                    }
                }
                //订货客户
                if (!string.IsNullOrEmpty(ddkhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfddkh.Text) || gxfddkh.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s03 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s03 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s03 = '{0}')", SqlText(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s03 <> '{0}')", SqlText(ddkhcz.Text));
                    }
                }
                //生产部门
                if (!string.IsNullOrEmpty(scbmcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfscbm.Text) || gxfscbm.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s04 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s04 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s04 = '{0}')", SqlText(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s04 <> '{0}')", SqlText(scbmcz.Text));
                    }
                }
                //经办人
                if (!string.IsNullOrEmpty(jbrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfjbr.Text) || gxfjbr.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s06 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s06 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s06 = '{0}')", SqlText(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s06 <> '{0}')", SqlText(jbrcz.Text));
                    }
                }
                //制单人
                if (!string.IsNullOrEmpty(zdrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfzdr.Text) || gxfzdr.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s07 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s07 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s07 = '{0}')", SqlText(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s07 <> '{0}')", SqlText(zdrcz.Text));
                    }
                }
                //审核人
                if (!string.IsNullOrEmpty(shrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfshr.Text) || gxfshr.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s08 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s08 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(shrcz.Text));
                    }
                    else if (gxfshr.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s08 = '{0}')", SqlText(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s08 <> '{0}')", SqlText(shrcz.Text));
                    }
                }
                //结单人
                if (!string.IsNullOrEmpty(cmbjdr.Text))
                {
                    // The 结单人 value comes from the cmbjdr combo box rather than from a text box.
                    if (string.IsNullOrEmpty(gxfjdr.Text) || gxfjdr.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s11 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s11 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s11 = '{0}')", SqlText(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s11 <> '{0}')", SqlText(cmbjdr.Text));
                    }
                }
                //单据负责
                if (!string.IsNullOrEmpty(djfzcz.Text))
                {
                    // 单据负责 filters on column s09, which the query returns as djfz.
                    if (string.IsNullOrEmpty(gxfdjfz.Text) || gxfdjfz.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s09 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s09 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s09 = '{0}')", SqlText(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s09 <> '{0}')", SqlText(djfzcz.Text));
                    }
                }
                //单注释1
                if (!string.IsNullOrEmpty(txtdanzdy1_cz.Text))
                {
                    // The danzdy1 filter on s13 exists only in the per-order view.
                    if (string.IsNullOrEmpty(gxfdanzdy1.Text) || gxfdanzdy1.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s13 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s13 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s13 = '{0}')", SqlText(txtdanzdy1_cz.Text));
                    }
                    else if (gxfdanzdy1.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s13 <> '{0}')", SqlText(txtdanzdy1_cz.Text));
                    }
                }
                //生产数量
                if (!string.IsNullOrEmpty(scslcz.Text) && F.IsNumberByRegex(scslcz.Text))
                {
                    // The quantity filter applies only when scslcz passes F.IsNumberByRegex. The
                    // value from F.StrToDecimal is written unquoted and compared with the order's
                    // summed d01. Unlike the text fields, an empty operator adds nothing here.
                    if (gxfscsl.Text == "大于")
                    {
                        s01 += string.Format(" and ((select sum(d01) from tb_206 where s10=tb_205.s01) > {0})", F.StrToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "小于")
                    {
                        s01 += string.Format(" and ((select sum(d01) from tb_206 where s10=tb_205.s01) < {0})", F.StrToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "等于")
                    {
                        s01 += string.Format(" and ((select sum(d01) from tb_206 where s10=tb_205.s01) = {0})", F.StrToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "不等于")
                    {
                        s01 += string.Format(" and ((select sum(d01) from tb_206 where s10=tb_205.s01) <> {0})", F.StrToDecimal(scslcz.Text));
                    }
                }
                else
                {
                    // Empty or non-numeric input is cleared from the box, so the screen matches
                    // the search that actually ran.
                    scslcz.Text = "";
                }

                strsearch += s01;
                // Results are sorted by tb_205.st. The last argument to F.ShowDanList_wwjgd is 1
                // for this view and 0 for the item view.
                strsearch += " order by tb_205.st";
                F.ShowDanList_wwjgd(dgv, strsearch, 1);

                //列信息
                dgv.Columns["dgvlb_hpbm"].Visible = false;
                // Item-level columns are hidden because the per-order query returns none of them.
                dgv.Columns["dgvlb_hppm"].Visible = false;
                dgv.Columns["dgvlb_ggxh"].Visible = false;
                dgv.Columns["dgvlb_dw"].Visible = false;
                dgv.Columns["dgvlb_zdy1"].Visible = false;
                dgv.Columns["dgvlb_zdy2"].Visible = false;
                dgv.Columns["dgvlb_zdy3"].Visible = false;
                dgv.Columns["dgvlb_zdy4"].Visible = false;
                dgv.Columns["dgvlb_zdy5"].Visible = false;
                dgv.Columns["dgvlb_hpbz"].Visible = false;
            }
            else
            {
                // In the item view each row is one tb_206 item. It is joined to its order through
                // tb_205.s01 = tb_206.s10 and to tb_01 through tb_206.d10 = tb_01.id. Here i99=0
                // is tested on tb_206, and there is no s08 condition, no s19 range and no danzdy1
                // filter.
                strsearch = string.Format(@"select tb_205.s01 as scdh,tb_205.s02 as ysdh,tb_205.s03 as ddkh,tb_205.s04 as scbm,tb_205.s06 as jbr,tb_205.s07 as zdr,tb_205.s08 as shr,tb_205.s09 as djfz,tb_205.s13 as danzdy1,tb_205.st as st,tb_205.i01 as sczt,tb_205.s20 as xdrq,tb_205.s19 as yjwcrq,tb_205.s11 as jdr,tb_205.s12 as gxshr,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as dw,tb_206.d01 as scsl,tb_206.s04 as zdy1,tb_206.s05 as zdy2,tb_206.s06 as zdy3,tb_206.s07 as zdy4,tb_206.s08 as zdy5,tb_206.s09 as hpbz from tb_01,tb_205,tb_206 where tb_206.i99=0 and (tb_205.s20 between '{0}' and '{1}') and tb_205.s01=tb_206.s10 and tb_206.d10=tb_01.id"
                                                 , dtFrom.Value.ToString("yyyy-MM-dd 00:00:00")
                                                 , dtTo.Value.ToString("yyyy-MM-dd 23:59:59"));
                //生产单号
                if (!string.IsNullOrEmpty(scdhcz.Text))
                {
                    // The text-field pattern is the same as in the per-order view.
                    if (string.IsNullOrEmpty(gxfscdh.Text) || gxfscdh.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s01 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s01 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s01 = '{0}')", SqlText(scdhcz.Text));
                    }
                    else if (gxfscdh.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s01 <> '{0}')", SqlText(scdhcz.Text));
                    }
                }
                //业务单号
                if (!string.IsNullOrEmpty(ysdhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfysdh.Text) || gxfysdh.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s02 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s02 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s02 = '{0}')", SqlText(ysdhcz.Text));
                    }
                    else if (gxfysdh.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s02 <> '{0}')", SqlText(ysdhcz.Text));
                    }
                }
                //订货客户
                if (!string.IsNullOrEmpty(ddkhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfddkh.Text) || gxfddkh.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s03 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s03 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s03 = '{0}')", SqlText(ddkhcz.Text));
                    }
                    else if (gxfddkh.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s03 <> '{0}')", SqlText(ddkhcz.Text));
                    }
                }
                //生产部门
                if (!string.IsNullOrEmpty(scbmcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfscbm.Text) || gxfscbm.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s04 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s04 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s04 = '{0}')", SqlText(scbmcz.Text));
                    }
                    else if (gxfscbm.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s04 <> '{0}')", SqlText(scbmcz.Text));
                    }
                }
                //经办人
                if (!string.IsNullOrEmpty(jbrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfjbr.Text) || gxfjbr.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s06 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s06 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s06 = '{0}')", SqlText(jbrcz.Text));
                    }
                    else if (gxfjbr.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s06 <> '{0}')", SqlText(jbrcz.Text));
                    }
                }
                //制单人
                if (!string.IsNullOrEmpty(zdrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfzdr.Text) || gxfzdr.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s07 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s07 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s07 = '{0}')", SqlText(zdrcz.Text));
                    }
                    else if (gxfzdr.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s07 <> '{0}')", SqlText(zdrcz.Text));
                    }
                }
                //审核人
                if (!string.IsNullOrEmpty(shrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfshr.Text) || gxfshr.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s08 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s08 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(shrcz.Text));
                    }
                    else if (gxfshr.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s08 = '{0}')", SqlText(shrcz.Text));
                    }
                    else if (gxfshr.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s08 <> '{0}')", SqlText(shrcz.Text));
                    }
                }
                //结单人
                if (!string.IsNullOrEmpty(cmbjdr.Text))
                {
                    if (string.IsNullOrEmpty(gxfjdr.Text) || gxfjdr.Text == "包含")
                    {
                        s01 += string.Format(" and (s11 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不包含")
                    {
                        s01 += string.Format(" and (s11 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "等于")
                    {
                        s01 += string.Format(" and (s11 = '{0}')", SqlText(cmbjdr.Text));
                    }
                    else if (gxfjdr.Text == "不等于")
                    {
                        s01 += string.Format(" and (s11 <> '{0}')", SqlText(cmbjdr.Text));
                    }
                }
                //单据负责
                if (!string.IsNullOrEmpty(djfzcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfdjfz.Text) || gxfdjfz.Text == "包含")
                    {
                        s01 += string.Format(" and (tb_205.s09 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不包含")
                    {
                        s01 += string.Format(" and (tb_205.s09 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_205.s09 = '{0}')", SqlText(djfzcz.Text));
                    }
                    else if (gxfdjfz.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_205.s09 <> '{0}')", SqlText(djfzcz.Text));
                    }
                }
                //生产数量
                if (!string.IsNullOrEmpty(scslcz.Text) && F.IsNumberByRegex(scslcz.Text))
                {
                    if (gxfscsl.Text == "大于")
                    {
                        // In item-level view the quantity filter is applied to the item quantity
                        // shown in the grid.
                        s01 += string.Format(" and (tb_206.d01 > {0})", F.StrToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "小于")
                    {
                        s01 += string.Format(" and (tb_206.d01 < {0})", F.StrToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "等于")
                    {
                        s01 += string.Format(" and (tb_206.d01 = {0})", F.StrToDecimal(scslcz.Text));
                    }
                    else if (gxfscsl.Text == "不等于")
                    {
                        s01 += string.Format(" and (tb_206.d01 <> {0})", F.StrToDecimal(scslcz.Text));
                    }
                }
                else
                {
                    scslcz.Text = "";
                }

                strsearch += s01;
                // Newest orders come first, ordered by the order date s20.
                strsearch += " order by tb_205.s20 DESC";
                F.ShowDanList_wwjgd(dgv, strsearch, 0);

                //列信息
                dgv.Columns["dgvlb_hpbm"].Visible = true;
                // The fixed item columns, product code, name, spec, unit and remark, are always
                // shown in this view.
                dgv.Columns["dgvlb_hppm"].Visible = true;
                dgv.Columns["dgvlb_ggxh"].Visible = true;
                dgv.Columns["dgvlb_dw"].Visible = true;
                // The five custom columns copy the visibility of dgvmx's s01 to s05 columns, so
                // the list shows the same custom fields as the item grid.
                dgv.Columns["dgvlb_zdy1"].Visible = dgvmx.Columns["dgvMx_s01"].Visible;
                dgv.Columns["dgvlb_zdy2"].Visible = dgvmx.Columns["dgvMx_s02"].Visible;
                dgv.Columns["dgvlb_zdy3"].Visible = dgvmx.Columns["dgvMx_s03"].Visible;
                dgv.Columns["dgvlb_zdy4"].Visible = dgvmx.Columns["dgvMx_s04"].Visible;
                dgv.Columns["dgvlb_zdy5"].Visible = dgvmx.Columns["dgvMx_s05"].Visible;
                dgv.Columns["dgvlb_hpbz"].Visible = true;
            }

            // The position/count text from dgvlb_CellClick is refreshed here, since reloading can
            // move the current row.
            if (dgvlb.Rows.Count > 0)
            {
                if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                {
                    ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1,
                        Convert.ToString(dgvlb.Rows.Count - 1));
                }
                else
                {
                    // With the placeholder current, or no current row, only the count is shown.
                    ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                }
            }
        }
        #endregion

        #region 其它事件
        /// <summary>
        /// Acts only when tab 1 is being selected; other tabs pass through unchanged.
        /// </summary>
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            DataGridView dgv = dgvmx;
            if (e.TabPageIndex == 1)
            {
                // In add mode the item grid is emptied only when it holds more than the
                // placeholder row.
                if(isAdd)
                {
                    if(dgv.Rows.Count > 1)
                        dgv.Rows.Clear();
                }
                else
                {
                    // Items are reloaded only when the selected list row is a real row whose scdh
                    // equals txtscdh, that is, when the header on screen came from that row.
                    // Otherwise both item grids keep their current contents.
                    if (dgvlb.CurrentCell != null && dgvlb.CurrentCell.RowIndex > -1 && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex && dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() == txtscdh.Text)
                    {
                        // dgvmx and dgvmx_Fx are both filled for the same order number.
                        F.ShowDanDetail_wwjgd(dgvmx, txtscdh.Text);
                        F.ShowDanDetail_wwjgd_Fx(dgvmx_Fx, txtscdh.Text);
                    }
                }
            }
        }
        /// <summary>
        /// 转到详细信息
        /// </summary>
        private void dgvlb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Like the single click, this works only in the per-order view.
            if (chkEasyShow.Checked == false)
            {
                return;
            }
            // e.RowIndex != -1 ignores double-clicks on the column header.
            if (e.RowIndex != -1 && dgvlb.CurrentCell != null && dgvlb.CurrentCell.RowIndex > -1 && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
            {
                // The click handler runs first so txtscdh holds this row's order number. Switching
                // Tc to index 1 then raises Tc_Selecting, whose match check passes and loads the
                // items unless isAdd is set.
                dgvlb_CellClick(sender, e);
                Tc.SelectedIndex = 1;
            }
        }
        #endregion
    }
}
