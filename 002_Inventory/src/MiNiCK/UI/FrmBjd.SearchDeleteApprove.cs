/*
 * Implements the list and detail tabs of the FrmBjd form for documents keyed by ddhm, which is
 * tb_207.s01. Bt_Cz_Click builds a filtered query over tb_207, with per-document sums taken from
 * tb_208, and fills dgvlb. Clicking a dgvlb row copies that row into the header controls, and
 * switching to tab 1 loads the matching lines into dgvmx. Delete and approve work either on the
 * checked rows of the list tab or on the one document named in txtddhm on the detail tab. They
 * queue statements in tmpsqlstrlst, run them as one batch, then refresh the position label and the
 * header by calling dgvlb_CellClick(null, null).
 */
using System;
using System.Windows.Forms;
using System.Collections;

using System.Data.OleDb;

namespace MiNiCK.UI
{
    public partial class FrmBjd : Form
    {
        //转义SQL字符串中的单引号
        private static string SqlSafe(string value)
        {
            // Doubles each single quote so the value fits inside a '...' SQL literal, so a'b
            // becomes a''b. A null value is returned unchanged, and string.Format then writes it
            // as an empty literal.
            return value == null ? value : value.Replace("'", "''");
        }
       private void dgvmx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Clicks on a row header or column header arrive with index -1 and are ignored.
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                #region 货品选择
                // The product picker opens only while tsbQX is visible and column 1 is clicked. It
                // also needs a customer in txtddkh, and items chosen in the dialog come back
                // through selecthp_MyEvnt.
                if (tsbQX.Visible && e.ColumnIndex == 1)
                {
                    if (!string.IsNullOrEmpty(txtddkh.Text))
                    {
                        FrmSelectHP fm = new FrmSelectHP(dtxdrq.Value, -1, 0, true, true, "");
                        fm.MyEvnt +=new delegate_return_hp(selecthp_MyEvnt);
                        fm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("为了能够自动调出最近交易价格，请先选择客户名称，再添加货品！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                #endregion
                #region 删除列
                // The del column removes its row. The grid's placeholder new row is excluded,
                // because RemoveAt on it would throw InvalidOperationException.
                if (dgv.Columns[e.ColumnIndex].Name == "del")
                {
                    if (dgv.CurrentRow.Index != dgv.NewRowIndex)
                    {
                        // Removing the row also raises dgvmx_RowsRemoved, which repeats the same
                        // totals step for dgvmx.
                        dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                        ArrayList arrSum = new ArrayList();
                        // Each entry is a column name, then 1, then a display format string taken
                        // from dll.Pub.
                        arrSum.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
                        arrSum.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
                        F.dgvSumOrAvg(dgv, arrSum);//求和
                        // The totals are read from the new-row cells of sl and je through
                        // EditedFormattedValue, so the header boxes show the formatted text rather
                        // than the raw value.
                        txtslsum.Text = dgvmx.Rows[dgvmx.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString();//设置
                        txtjesum.Text = dgvmx.Rows[dgvmx.NewRowIndex].Cells["je"].EditedFormattedValue.ToString();//求和                        
                        if (dgvmx.Rows.Count > 0)
                        {
                            // Puts the prompt text back on the placeholder row so it stays the
                            // visible place to click when adding products.
                            dgvmx.Rows[dgvmx.NewRowIndex].Cells["bm"].Value = "点击这里添加货品";
                        }
                    }
                }
                #endregion
            }
        }
       private void dgvlb_CellClick(object sender, DataGridViewCellEventArgs e)
       {
           try
           {
               // Works on dgvlb directly rather than on sender, so other methods can call this
               // handler with null arguments to refresh the header.
               DataGridView dgv = dgvlb;
               // The header is filled only for a real data row; no selection or the placeholder
               // row falls through to the reset branch.
               if (dgv.CurrentCell != null && dgv.CurrentRow.Index != dgv.NewRowIndex && dgv.CurrentRow.Index != -1)
               {
                   // A null cell Value makes ToString throw here; the empty catch at the end then
                   // ends the method with only the earlier fields updated.
                   txtddhm.Text = dgv["ddhm", dgv.CurrentRow.Index].Value.ToString();
                   // Tag keeps a copy of the number as loaded, so it can be told apart from later
                   // edits to the Text.
                   txtddhm.Tag = txtddhm.Text;
                   txtysdh.Text = dgv["ysdh", dgv.CurrentRow.Index].Value.ToString();
                   txtddkh.Text = dgv["ddkh", dgv.CurrentRow.Index].Value.ToString();
                   txtscbm.Text = dgv["ywry", dgv.CurrentRow.Index].Value.ToString();
                   txtjbr.Text = dgv["jbr", dgv.CurrentRow.Index].Value.ToString();
                   txtdjfz.Text = dgv["djfz", dgv.CurrentRow.Index].Value.ToString();
                   // The dgsl and dgje columns are the tb_208 sums computed in the list query, so
                   // the header totals match the list without a separate query.
                   txtslsum.Text = dgv["dgsl", dgv.CurrentRow.Index].Value.ToString();
                   txtjesum.Text = dgv["dgje", dgv.CurrentRow.Index].Value.ToString();//合计栏
                   lblleft.Text = string.Format("制单人：{0}", dgv["zdr", dgv.CurrentRow.Index].Value.ToString());
                   lblright.Text = string.Format("审核人：{0}", dgv["shr", dgv.CurrentRow.Index].Value.ToString());
                   lblJdr.Text = string.Format("结单人：{0}", dgv["jdr", dgv.CurrentRow.Index].Value.ToString());
                   lblGxshr.Text = string.Format("工序审核人：{0}", dgv["z1", dgv.CurrentRow.Index].Value.ToString());//工序审核人
                   // The dates are parsed from the cell's displayed text, so that display format
                   // must be one Convert.ToDateTime accepts under the current culture.
                   dtxdrq.Value = Convert.ToDateTime(dgv["xdrq", dgv.CurrentRow.Index].EditedFormattedValue.ToString());//设置第一个主控件的数值 
                   dtyjjhrq.Value = Convert.ToDateTime(dgv["yjjhrq", dgv.CurrentRow.Index].EditedFormattedValue.ToString());//设置第一个主控件的数值 
                   // The print count is the number of tb_88 rows whose s01 equals the loaded
                   // document number.
                   ztl_lbl2.Text = string.Format("已打印 {0} 次 ", dbSub.GetOneInt(string.Format("select count(id) from tb_88 where s01='{0}'", SqlSafe(txtddhm.Text))));
               }
               else
               {
                   // With no usable row, the header is blanked: totals become "0", the name labels
                   // show "-", and both dates become the current time.
                   txtddhm.Text = "";
                   txtddhm.Tag = string.Empty;
                   txtysdh.Text = "";
                   txtddkh.Text = "";
                   txtscbm.Text = "";
                   txtjbr.Text = "";
                   txtdjfz.Text = "";
                   txtslsum.Text = "0";
                   txtjesum.Text = "0";
                   lblleft.Text = "制单人：-";
                   lblright.Text = "审核人：-";
                   lblJdr.Text = "结单人：-";
                   lblGxshr.Text = "工序审核人：-";//工序审核人
                   dtxdrq.Value = DateTime.Now;
                   dtyjjhrq.Value = DateTime.Now;
                   ztl_lbl2.Text = string.Empty;

               }
               // The position label shows the 1-based current row over Rows.Count - 1, which
               // leaves out the placeholder row. For example, with 5 rows and the current index at
               // 2, the label reads "3/4".
               if (dgvlb.Rows.Count > 0)
               {
                   if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                   {
                       ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1, Convert.ToString(dgvlb.Rows.Count - 1));
                   }
                   else
                   {
                       // When the placeholder row is current, only the count of data rows is
                       // shown.
                       ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                   }

               }
           }
           catch 
           {
               
           }
       }
        //自行控制添加时定位光标
       private void dgvmx_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
       {
           DataGridView dgv = dgvmx;
           // The last row is the one just added at the end, and it gets the prompt text shown in
           // the bm column.
           dgv["bm", dgv.Rows.Count - 1].Value = "点击这里添加货品";
           // Making the placeholder row read-only stops typing into it, so dgvmx_CellClick stays
           // the way new lines are started.
           dgv.Rows[dgv.NewRowIndex].ReadOnly = true;

       }
        private void txtEditBoxByOne_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            DataGridView dgv = (DataGridView)((TextBox)sender).Parent;
            // The key filter applies only while the current cell is in column index 4; other
            // columns accept any key.
            if (dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex == 4)
            {
                F.OnlyEnterNumber(sender, e);
            }
        }
        //在dgvmx中删除行的时候更新合计
        private void dgvmx_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            DataGridView dgv = dgvmx;
            // NewRowIndex is -1 when the grid has no placeholder row. Returning here avoids
            // indexing row -1 below, where the totals are read.
            if (dgv.NewRowIndex < 0) return;
            ArrayList arrSum = new ArrayList();
            arrSum.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
            arrSum.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
            F.dgvSumOrAvg(dgv, arrSum);//求和
            txtslsum.Text = dgv["sl", dgv.NewRowIndex].EditedFormattedValue.ToString();//设置
            txtjesum.Text = dgv["je", dgv.NewRowIndex].EditedFormattedValue.ToString();//求和
        }
       private void Bt_Cz_Click(object sender, EventArgs e)
       {
           //记时
           DateTime dtstart = DateTime.Now; 
           // sqlstr holds the base query and the salesperson restriction, while sqlwhere collects
           // the user's filters. Every piece begins with " and " because the base query already
           // ends in a WHERE clause.
           string sqlwhere = string.Empty;
           string sqlstr = string.Empty;
            // Only tb_207 rows with i99=0 are listed. dgsl and dgje are correlated sums of d01 and
            // d03 over the tb_208 rows whose s10 equals the header's s01, and they come back as
            // NULL when a document has no lines.
            sqlstr = "select tb_207.s01 as ddhm,tb_207.s02 as ysdh,tb_207.s03 as ddkh,tb_207.s04 as ywry,tb_207.s06 as jbr,tb_207.s07 as zdr,tb_207.s08 as shr,tb_207.s09 as djfz,tb_207.s20 as xdrq,tb_207.s19 as yjjhrq,(select sum(d01) from tb_208 where s10=tb_207.s01) as dgsl,tb_207.st,tb_207.s11 as jdr,tb_207.s12 as z1,(select sum(d03) from tb_208 where s10=tb_207.s01) as dgje from tb_207 where tb_207.i99=0";

           // For operators whose department makes NoSeeOtherYwy true, the list is limited to
           // documents whose s04 equals the operator's own name.
           if (F.NoSeeOtherYwy(dll.Pub.PubCzy.Bm))
           {
               sqlstr += string.Format(" and (tb_207.s04='{0}')",  SqlSafe(dll.Pub.PubCzy.Name));
           }            
            #region 日期筛选
            if (chkXdrq.Checked)
           {
               // The bounds run from 00:00:00 on the start day to 23:59:59 on the end day, so both
               // chosen days are included whole.
               sqlwhere += string.Format(" and (tb_207.s20 >= '{0}' and tb_207.s20 <= '{1}')", dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo.Value.ToString("yyyy-MM-dd 23:59:59"));
           }
           if (chkYjjhrq.Checked)
           {
               sqlwhere += string.Format(" and (tb_207.s19 >= '{0}' and tb_207.s19 <= '{1}')", dtyjjhrqfrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtyjjhrqto.Value.ToString("yyyy-MM-dd 23:59:59"));
           }
            #endregion

           #region 附属条件

            // '-' in s08 or s11 marks an empty approver or closer, which is the same marker that
            // delete and approve check. "全部", an empty choice, or any text not listed here adds no
            // condition.
            if (!string.IsNullOrEmpty(cmbFw.Text) && cmbFw.Text != "全部")
            {
                if (cmbFw.Text == "未审核的")
                {
                    sqlwhere += " and (tb_207.s08 = '-')";
                }
                else if (cmbFw.Text == "已审核的")
                {
                    sqlwhere += " and (tb_207.s08 <> '-')";
                }
                else if (cmbFw.Text == "未结单的")
                {
                    sqlwhere += " and (tb_207.s11 = '-')";
                }
                else if (cmbFw.Text == "已结单的")
                {
                    sqlwhere += " and (tb_207.s11 <> '-')";
                }
            }
            #endregion

           #region 订单号码
           // Each text filter follows one pattern: an empty or "包含" comparator becomes like
           // '%text%', the other three map to not like, = and <>, and an unknown comparator adds
           // nothing.
           if (!string.IsNullOrEmpty(ddhmcz.Text))
           {
               if (string.IsNullOrEmpty(gxfddhm.Text) || gxfddhm.Text == "包含")
               {
                   sqlwhere += string.Format(" and (tb_207.s01 like '%{0}%')", SqlSafe(ddhmcz.Text));
               }
               else if (gxfddhm.Text == "不包含")
               {
                   sqlwhere += string.Format(" and (tb_207.s01 not like '%{0}%')", SqlSafe(ddhmcz.Text));
               }
               else if (gxfddhm.Text == "等于")
               {
                   sqlwhere += string.Format(" and (tb_207.s01 = '{0}')", SqlSafe(ddhmcz.Text));
               }
               else if (gxfddhm.Text == "不等于")
               {
                   sqlwhere += string.Format(" and (tb_207.s01 <> '{0}')", SqlSafe(ddhmcz.Text));
               }
           }
           #endregion

           #region 原始单号
           // Same pattern, applied to s02, which the list shows as ysdh.
           if (!string.IsNullOrEmpty(ysdhcz.Text))
            {
                if (string.IsNullOrEmpty(gxfysdh.Text) || gxfysdh.Text == "包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s02 like '%{0}%')", SqlSafe(ysdhcz.Text));
                }
                else if (gxfysdh.Text == "不包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s02 not like '%{0}%')", SqlSafe(ysdhcz.Text));
                }
                else if (gxfysdh.Text == "等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s02 = '{0}')", SqlSafe(ysdhcz.Text));
                }
                else if (gxfysdh.Text == "不等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s02 <> '{0}')", SqlSafe(ysdhcz.Text));
                }
            }
            #endregion

           #region 订单客户
            // Same pattern, applied to s03, which the list shows as ddkh.
            if (!string.IsNullOrEmpty(ddkhcz.Text))
            {
                if (string.IsNullOrEmpty(gxfddkh.Text) || gxfddkh.Text == "包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s03 like '%{0}%')", SqlSafe(ddkhcz.Text));
                }
                else if (gxfddkh.Text == "不包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s03 not like '%{0}%')", SqlSafe(ddkhcz.Text));
                }
                else if (gxfddkh.Text == "等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s03 = '{0}')", SqlSafe(ddkhcz.Text));
                }
                else if (gxfddkh.Text == "不等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s03 <> '{0}')", SqlSafe(ddkhcz.Text));
                }
            }
            #endregion

           #region 业务人员
            // Same pattern, applied to s04, which the list shows as ywry. It can narrow the
            // salesperson restriction added earlier further.
            if (!string.IsNullOrEmpty(scbmcz.Text))
            {
                if (string.IsNullOrEmpty(gxfscbm.Text) || gxfscbm.Text == "包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s04 like '%{0}%')", SqlSafe(scbmcz.Text));
                }
                else if (gxfscbm.Text == "不包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s04 not like '%{0}%')", SqlSafe(scbmcz.Text));
                }
                else if (gxfscbm.Text == "等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s04 = '{0}')", SqlSafe(scbmcz.Text));
                }
                else if (gxfscbm.Text == "不等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s04 <> '{0}')", SqlSafe(scbmcz.Text));
                }
            } 
            #endregion

           #region 经办人
            // Same pattern, applied to s06, which the list shows as jbr.
            if (!string.IsNullOrEmpty(jbrcz.Text))
            {
                if (string.IsNullOrEmpty(gxfjbr.Text) || gxfjbr.Text == "包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s06 like '%{0}%')", SqlSafe(jbrcz.Text));
                }
                else if (gxfjbr.Text == "不包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s06 not like '%{0}%')", SqlSafe(jbrcz.Text));
                }
                else if (gxfjbr.Text == "等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s06 = '{0}')", SqlSafe(jbrcz.Text));
                }
                else if (gxfjbr.Text == "不等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s06 <> '{0}')", SqlSafe(jbrcz.Text));
                }
            }
            #endregion

           #region 制单人
            // Same pattern, applied to s07, which the list shows as zdr.
            if (!string.IsNullOrEmpty(zdrcz.Text))
            {
                if (string.IsNullOrEmpty(gxfzdr.Text) || gxfzdr.Text == "包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s07 like '%{0}%')", SqlSafe(zdrcz.Text));
                }
                else if (gxfzdr.Text == "不包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s07 not like '%{0}%')", SqlSafe(zdrcz.Text));
                }
                else if (gxfzdr.Text == "等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s07 = '{0}')", SqlSafe(zdrcz.Text));
                }
                else if (gxfzdr.Text == "不等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s07 <> '{0}')", SqlSafe(zdrcz.Text));
                }
            }
            #endregion

           #region 审核人
            // Same pattern, applied to s08, which the list shows as shr.
            if (!string.IsNullOrEmpty(shrcz.Text))
            {
                if (string.IsNullOrEmpty(gxfshr.Text) || gxfshr.Text == "包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s08 like '%{0}%')", SqlSafe(shrcz.Text));
                }
                else if (gxfshr.Text == "不包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s08 not like '%{0}%')", SqlSafe(shrcz.Text));
                }
                else if (gxfshr.Text == "等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s08 = '{0}')", SqlSafe(shrcz.Text));
                }
                else if (gxfshr.Text == "不等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s08 <> '{0}')", SqlSafe(shrcz.Text));
                }
            }
            #endregion

           #region 结单人
            // Same pattern, applied to s11, which the list shows as jdr, using the text of the
            // cmbjdr combo box.
            if (!string.IsNullOrEmpty(cmbjdr.Text))
            {
                if (string.IsNullOrEmpty(gxfjdr.Text) || gxfjdr.Text == "包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s11 like '%{0}%')", SqlSafe(cmbjdr.Text));
                }
                else if (gxfjdr.Text == "不包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s11 not like '%{0}%')", SqlSafe(cmbjdr.Text));
                }
                else if (gxfjdr.Text == "等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s11 = '{0}')", SqlSafe(cmbjdr.Text));
                }
                else if (gxfjdr.Text == "不等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s11 <> '{0}')", SqlSafe(cmbjdr.Text));
                }
            }
            #endregion

           #region 单据付注
            // Same pattern, applied to s09, which the list shows as djfz.
            if (!string.IsNullOrEmpty(djfzcz.Text))
            {
                if (string.IsNullOrEmpty(gxfdjfz.Text) || gxfdjfz.Text == "包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s09 like '%{0}%')", SqlSafe(djfzcz.Text));
                }
                else if (gxfdjfz.Text == "不包含")
                {
                    sqlwhere += string.Format(" and (tb_207.s09 not like '%{0}%')", SqlSafe(djfzcz.Text));
                }
                else if (gxfdjfz.Text == "等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s09 = '{0}')", SqlSafe(djfzcz.Text));
                }
                else if (gxfdjfz.Text == "不等于")
                {
                    sqlwhere += string.Format(" and (tb_207.s09 <> '{0}')", SqlSafe(djfzcz.Text));
                }
            } 
            #endregion

           #region 下单数量
            // The quantity filter repeats the d01 subquery, because a column alias cannot be used
            // in WHERE. For example, text 100 with "大于" adds "> 100", and an empty comparator adds
            // nothing.
            if (!string.IsNullOrEmpty(scslcz.Text) && F.IsNumberByRegex(scslcz.Text))
            {
                if (gxfscsl.Text == "大于")
                {
                    sqlwhere += string.Format(" and ((select sum(d01) from tb_208 where s10=tb_207.s01) > {0})", F.StrToDecimal(scslcz.Text));
                }
                else if (gxfscsl.Text == "小于")
                {
                    sqlwhere += string.Format(" and ((select sum(d01) from tb_208 where s10=tb_207.s01) < {0})", F.StrToDecimal(scslcz.Text));
                }
                else if (gxfscsl.Text == "等于")
                {
                    sqlwhere += string.Format(" and ((select sum(d01) from tb_208 where s10=tb_207.s01) = {0})", F.StrToDecimal(scslcz.Text));
                }
                else if (gxfscsl.Text == "不等于")
                {
                    sqlwhere += string.Format(" and ((select sum(d01) from tb_208 where s10=tb_207.s01) <> {0})", F.StrToDecimal(scslcz.Text));
                }
            }
            else
            {
                // Text that is empty or fails the number check is cleared from the box, so the
                // screen matches the filters actually applied.
                scslcz.Text = "";
            }
            #endregion

           #region 单号金额
            // The amount filter works the same way on the d03 sum.
            if (!string.IsNullOrEmpty(dgjecz.Text) && F.IsNumberByRegex(dgjecz.Text))
            {
                if (gxfdgje.Text == "大于")
                {
                    sqlwhere += string.Format(" and ((select sum(d03) from tb_208 where s10=tb_207.s01) > {0})", F.StrToDecimal(dgjecz.Text));
                }
                else if (gxfdgje.Text == "小于")
                {
                    sqlwhere += string.Format(" and ((select sum(d03) from tb_208 where s10=tb_207.s01) < {0})", F.StrToDecimal(dgjecz.Text));
                }
                else if (gxfdgje.Text == "等于")
                {
                    sqlwhere += string.Format(" and ((select sum(d03) from tb_208 where s10=tb_207.s01) = {0})", F.StrToDecimal(dgjecz.Text));
                }
                else if (gxfdgje.Text == "不等于")
                {
                    sqlwhere += string.Format(" and ((select sum(d03) from tb_208 where s10=tb_207.s01) <> {0})", F.StrToDecimal(dgjecz.Text));
                }
            }
            else
            {
                dgjecz.Text = "";
            }           
            #endregion 
            
           sqlstr += sqlwhere;
           // Results are ordered by st. This ordering is also what dgvlb's row positions, and so
           // the position label, follow.
           sqlstr += " order by tb_207.st";
           F.ShowDanList_Bjd(dgvlb, sqlstr);

           ArrayList arrSum = new ArrayList();           
           arrSum.Add(string.Format("dgsl|1|{0}", dll.Pub.XswFmtStr_Sl));
           arrSum.Add(string.Format("dgje|1|{0}", dll.Pub.XswFmtStr_Je));
           // Totals are requested for the dgsl and dgje columns of the list.
           F.dgvSumOrAvg(dgvlb, arrSum);//求和
           //设置控件最后负载
                if (dgvlb.Rows.Count > 0)
                {
                    // Same position label as in dgvlb_CellClick, recomputed after the grid is
                    // refilled.
                    if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                    {
                        ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1, Convert.ToString(dgvlb.Rows.Count - 1));
                    }
                    else
                    {
                        ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                    }
                    
                }
            // The chk header text is set again after every query, so it survives the grid being
            // refilled.
            dgvlb.Columns["chk"].HeaderText = "全选";
            TimeSpan ts2 = DateTime.Now - dtstart;
            // Elapsed time is shown in seconds to three decimals, so 0.25 s reads "0.250".
            ztl_runtime.Text = string.Format("执行时间：{0}秒", ts2.TotalSeconds.ToString("F3"));
       }
       private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
       {
           try
           {
               DataGridView dgv = dgvmx;
               // Only a switch to tab 1, the detail tab, loads or clears dgvmx.
               if (e.TabPageIndex == 1)
               {
                   // In add mode, any lines beyond the placeholder row are cleared; Count > 1
                   // means at least one real line exists.
                   if (isAdd)
                   {
                       if (dgv.Rows.Count > 1)
                       {
                           dgv.Rows.Clear();                          
                       }
                   }
                   else if (dgvlb.CurrentCell != null && dgvlb.CurrentCell.RowIndex > -1 && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex && dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString() == txtddhm.Text)
                   {
                       F.ShowDanDetail_BjdByDt(dgv, txtddhm.Text);
                   }
                   else if (dgv.Rows.Count > 1)
                   {
                       dgv.Rows.Clear();
                   }

               }
           }
           catch
           {
             
           }
       }
        private void dgvlb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a column header (RowIndex -1) or the placeholder row does nothing.
            if (e.RowIndex != -1 && dgvlb.CurrentCell != null && dgvlb.CurrentCell.RowIndex > -1 && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
            {
                // Fills the header first, so the tab switch below finds txtddhm matching the
                // current row.
                dgvlb_CellClick(sender,e);
                // Setting SelectedIndex raises Tc_Selecting, which loads the lines into dgvmx.
                Tc.SelectedIndex = 1;
            }
        }
        private void tsbSC_Click(object sender, EventArgs e)
        {
            // Delete needs a permission check passed with 51 and "i04"; without it the method
            // shows a message and stops.
            if (!F.qxpassByDt(51, "i04"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int istz=0;
            int isNotTz = 0;
            string strmsg = string.Empty;
            // The queue is emptied first, so a cancelled or failed earlier action leaves nothing
            // behind to run.
            tmpsqlstrlst.Clear();
            if (Tc.SelectedIndex == 0)
            {
                foreach (DataGridViewRow dr in dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell chk =(DataGridViewCheckBoxCell)dr.Cells["chk"];
                    // EditedFormattedValue counts a tick that is still being edited and not yet
                    // committed to the cell.
                    if ((bool)chk.EditedFormattedValue)
                    {
                        string orderid = dr.Cells["ddhm"].Value.ToString();                        
                        // Whether a document can be deleted is checked against the database, not
                        // the grid: only rows whose s08 is still '-' are queued.
                        if (F.Exist(string.Format("select top 1 id from tb_207 where s01='{0}' and s08='-'", SqlSafe(orderid))))
                        {
                            // The header row and all of its lines are removed together, with lines
                            // matched by s10.
                            tmpsqlstrlst.Add(string.Format("delete from tb_207 where s01='{0}'",SqlSafe(orderid)));
                            tmpsqlstrlst.Add(string.Format("delete from tb_208 where s10='{0}'",SqlSafe(orderid))); 
                            istz++;
                        }
                        else
                        {
                            isNotTz++;
                        }
                    }
                }
                // The message reports the queued count and the skipped count; it is built before
                // the user confirms.
                strmsg = string.Format("删除操作执行完成！\n\n删除成功【{0}】条数据\n\n删除失败【{1}】条数据！\n\n失败原因：报价单已经被审核，不能随意删除！", istz.ToString(), isNotTz.ToString()); 
            } 
            else
            {
                // On the detail tab, dgvlb's current cell is first moved to the row whose column 1
                // equals txtddhm. The lookup is skipped when the number contains "自动".
                if (!string.IsNullOrEmpty(txtddhm.Text) && txtddhm.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < dgvlb.Rows.Count; i++)
                    {
                        if (Convert.ToString(dgvlb[1, i].Value) == txtddhm.Text)
                        {
                            dgvlb.CurrentCell = dgvlb[1, i];
                            break;
                        }
                    }
                }
                // Nothing is deleted unless the current list row exists, is not the placeholder,
                // and has the same non-empty ddhm as txtddhm.
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtddhm.Text) || string.IsNullOrEmpty(dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString() != txtddhm.Text)
                {
                    MessageBox.Show("要先点击需要删除的行，然后再点击上方的【删除】按钮！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string orderid = txtddhm.Text;
                // The database check repeats the list tab's rule that only an unapproved document
                // can be deleted.
                if (F.Exist(string.Format("select top 1 id from tb_207 where s01='{0}' and s08='-'", SqlSafe(orderid))))
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add(string.Format("delete from tb_207 where s01='{0}'", SqlSafe(orderid)));
                    tmpsqlstrlst.Add(string.Format("delete from tb_208 where s10='{0}'", SqlSafe(orderid)));
                    strmsg = string.Format("单号为【{0}】的报价单已经成功删除了！", orderid);
                    if (dgvlb.CurrentRow != null)
                    {
                        dgvlb.Rows.RemoveAt(dgvlb.CurrentRow.Index);
                    }
                }
                else
                {
                    strmsg = string.Format("单号为【{0}】的单据处于已审核或者已结单状态，不可以删除！", orderid);
                }
            }
            // Cancelling returns with the statements still queued; they are cleared at the start
            // of the next delete.
            if (MessageBox.Show("单据删除后将不可恢复，您确定真的要删除吗？", "智能小机器人(肥仔)提示您", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            
            // Deletion runs as one batch from tmpsqlstrlst, and a return value of 1 is taken as
            // success. The list is cleared before anything above is queued, so only this
            // action's statements run.
            exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
            if (exesqlreturn == 1)
            {
                if (Tc.SelectedIndex == 0)
                {
                    // On the list tab, the query is rerun so the deleted documents disappear and
                    // the totals are recalculated.
                    Bt_Cz_Click(null, null);
                }
                MessageBox.Show(string.Format(strmsg, istz.ToString()), "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(string.Format("【删除】操作执行失败！请联系软件开发商进行检查！", istz.ToString()), "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The position label is recomputed from whatever row is current after the delete.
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
            // Moving back to tab 0 lets the final call reload the header from the list's current
            // row.
            if (Tc.SelectedIndex == 1)
            {
                Tc.SelectedIndex = 0;
            }
            // Refreshes the header from dgvlb's current row, or blanks it when none is usable.
            dgvlb_CellClick(null, null);
        }

        private void tsbSh_Click(object sender, EventArgs e)
        {
            // Approval needs a permission check passed with 51 and "i08".
            if (!F.qxpassByDt(51, "i08"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int istz = 0;
            int isNotTz = 0;
            string strmsg = string.Empty;
            if (Tc.SelectedIndex == 0)
            {
                // Only the list-tab path clears the queue here; the detail-tab path clears it at
                // its own update.
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dr in dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    if ((bool)chk.EditedFormattedValue)
                    {
                        string orderid = dr.Cells["ddhm"].Value.ToString();  
                        // Approval state is read from the grid's shr cell, which is the loaded
                        // value, rather than rechecked in the database as delete does.
                        if (dr.Cells["shr"].Value.ToString().Trim() == "-")
                        {
                            // Approving sets s08 to the current operator's name, which replaces
                            // the '-' marker.
                            tmpsqlstrlst.Add(string.Format("update tb_207 set s08='{0}' where s01='{1}'", SqlSafe(dll.Pub.PubCzy.Name),SqlSafe(orderid)));                            
                            istz++;
                        }
                        else
                        {
                            isNotTz++;
                        }
                    }
                }
                // The batch runs without a confirmation prompt, and the list is reloaded only when
                // the result is 1.
                exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);
                }
                // The counts are reported whether or not the batch succeeded.
                strmsg = string.Format("审核操作执行完成！\n\n审核成功：{0}条数据\n\n审核失败：{1}条数据（如果单据已经被审核，则无需重复执行此操作）！", istz.ToString(), isNotTz.ToString()); 
            }
            else
            {
                // The same row resynchronisation as in delete, so the checks below look at the
                // document shown in the header.
                if (!string.IsNullOrEmpty(txtddhm.Text) && txtddhm.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < dgvlb.Rows.Count; i++)
                    {
                        if (Convert.ToString(dgvlb[1, i].Value) == txtddhm.Text)
                        {
                            dgvlb.CurrentCell = dgvlb[1, i];
                            break;
                        }
                    }
                }
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtddhm.Text) || string.IsNullOrEmpty(dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString() != txtddhm.Text)
                {
                    MessageBox.Show("要先点击需要审核的行，然后再点击上方的【审核】按钮！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string orderid = txtddhm.Text;
                // On the detail tab, approval state comes from the header label, which
                // dgvlb_CellClick filled from the shr cell.
                if (lblright.Text.Trim() == "审核人：-")
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add(string.Format("update tb_207 set s08='{0}' where s01='{1}'", SqlSafe(dll.Pub.PubCzy.Name), SqlSafe(orderid)));
                    strmsg = string.Format("单号为【{0}】的报价单已经成功审核！", txtddhm.Text);
                    exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                    // Only on success are the grid cell (both Value and Tag), the header label and
                    // btn_khdd updated. The message text above was set before the batch ran.
                    if (exesqlreturn == 1 && dgvlb.CurrentRow != null)
                    {
                        dgvlb["shr", dgvlb.CurrentRow.Index].Value = dll.Pub.PubCzy.Name;
                        dgvlb["shr", dgvlb.CurrentRow.Index].Tag = dll.Pub.PubCzy.Name;
                        lblright.Text = string.Format("审核人：{0}", dll.Pub.PubCzy.Name);
                        this.btn_khdd.Visible = true;
                    }
                }
                else
                {
                    strmsg = string.Format("单据【{0}】已经被审核，无需重复执行此操作！", orderid);
                }
            }
            // One message covers both tabs; it is shown even when no row is checked.
            MessageBox.Show(strmsg, "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Reloads the header so it reflects the new approver from the current list row.
            dgvlb_CellClick(null, null);
        }
    }
}
