/*
 * Lists and filters purchase orders stored in tb_35 and runs delete, audit, unaudit, close and
 * export on them, with order lines kept in tb_35b. Each action handler first checks an operator
 * permission through BomListBuilder.qxpass and then branches on Tc.SelectedIndex: at 0 it works on
 * every checked row of dgvlb, otherwise on the single order whose number is in txtddhm and must
 * match the current dgvlb row. Actions queue SQL strings in the shared tmpsqlstrlst, run them
 * through Sub.ExeSqlNonQuery, treat a return of 1 as success and then either re-run the filter
 * (Bt_Cz_Click) or patch the affected grid cells directly. Values typed by the user or read from
 * the grid pass through SqlValue before being placed inside quoted SQL literals.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using AppCore;
using belbenor;

namespace Inventory.UI
{
    /// <summary>
    /// 采购单窗口
    /// </summary>
    public partial class ListReturnForm : Form
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlValue(string value)
        {
            // Doubling each single quote keeps a quote inside the value from ending the SQL string
            // literal, for example a'1 becomes a''1; null yields an empty string, so callers never
            // get null back.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 筛选
        /// </summary>
        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            // Any exception while building or running the query is caught and discarded, so the
            // grid and count label keep their previous contents.
            try
            {
                //筛选条件字符串
                string StrWhere = string.Empty;
                //重新查询数据
                string sqlStr = string.Empty;
                // Access needs date literals wrapped in # while the other database type takes
                // quoted strings; both branches share the same column list and always restrict to
                // i99=0 and the dt01 range from the two date pickers.
                if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    // Both dates are formatted as yyyy-MM-dd without a time part, and BETWEEN
                    // includes both ends of the range.
                    sqlStr = string.Format("select s01 as ddhm,s02 as ysdh,s03 as ddkh,s04 as ywry,s06 as jbr,s07 as zdr,s08 as shr,s09 as djfz,i01 as sczt,dt01 as xdrq,dt02 as yjjhrq,d01 as dgsl,d03 as dje,st,s11 as jdr,s12 as z1 from tb_35 where i99=0 and (dt01 between #{0}# and #{1}#)", dtxdrqfrom.Value.ToString("yyyy-MM-dd"), dtxdrqto.Value.ToString("yyyy-MM-dd"));
                }
                else
                {
                    sqlStr = string.Format("select s01 as ddhm,s02 as ysdh,s03 as ddkh,s04 as ywry,s06 as jbr,s07 as zdr,s08 as shr,s09 as djfz,i01 as sczt,dt01 as xdrq,dt02 as yjjhrq,d01 as dgsl,d03 as dje,st,s11 as jdr,s12 as z1 from tb_35 where i99=0 and (dt01 between '{0}' and '{1}')", dtxdrqfrom.Value.ToString("yyyy-MM-dd"), dtxdrqto.Value.ToString("yyyy-MM-dd"));
                }

                // The status box maps each label to a test of s08 or s11 against '-', the marker
                // that column holds when no auditor or closer is recorded; an empty box, 全部, or
                // any other text adds no condition.
                if (!string.IsNullOrEmpty(cmbFw.Text) && cmbFw.Text != "全部")
                {
                    if (cmbFw.Text == "未审核的") StrWhere += " and (s08 = '-')";
                    else if (cmbFw.Text == "已审核的") StrWhere += " and (s08 <> '-')";
                    else if (cmbFw.Text == "未结单的") StrWhere += " and (s11 = '-')";
                    else if (cmbFw.Text == "已结单的") StrWhere += " and (s11 <> '-')";
                }
                // Each text filter below pairs a value box with an operator box; an empty value
                // box adds nothing, an empty operator falls back to a LIKE containment test, and
                // an operator text that matches none of the four labels also adds nothing.
                if (!string.IsNullOrEmpty(ddhmcz.Text))
                {
                    // For example value A'1 with an empty operator appends " and (s01 like
                    // '%A''1%')".
                    if (string.IsNullOrEmpty(gxfddhm.Text) || gxfddhm.Text == "包含") StrWhere += string.Format(" and (s01 like '%{0}%')", SqlValue(ddhmcz.Text));
                    else if (gxfddhm.Text == "不包含") StrWhere += string.Format(" and (s01 not like '%{0}%')", SqlValue(ddhmcz.Text));
                    else if (gxfddhm.Text == "等于") StrWhere += string.Format(" and (s01 = '{0}')", SqlValue(ddhmcz.Text));
                    else if (gxfddhm.Text == "不等于") StrWhere += string.Format(" and (s01 <> '{0}')", SqlValue(ddhmcz.Text));
                }
                if (!string.IsNullOrEmpty(ysdhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfysdh.Text) || gxfysdh.Text == "包含") StrWhere += string.Format(" and (s02 like '%{0}%')", SqlValue(ysdhcz.Text));
                    else if (gxfysdh.Text == "不包含") StrWhere += string.Format(" and (s02 not like '%{0}%')", SqlValue(ysdhcz.Text));
                    else if (gxfysdh.Text == "等于") StrWhere += string.Format(" and (s02 = '{0}')", SqlValue(ysdhcz.Text));
                    else if (gxfysdh.Text == "不等于") StrWhere += string.Format(" and (s02 <> '{0}')", SqlValue(ysdhcz.Text));
                }
                if (!string.IsNullOrEmpty(ddkhcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfddkh.Text) || gxfddkh.Text == "包含") StrWhere += string.Format(" and (s03 like '%{0}%')", SqlValue(ddkhcz.Text));
                    else if (gxfddkh.Text == "不包含") StrWhere += string.Format(" and (s03 not like '%{0}%')", SqlValue(ddkhcz.Text));
                    else if (gxfddkh.Text == "等于") StrWhere += string.Format(" and (s03 = '{0}')", SqlValue(ddkhcz.Text));
                    else if (gxfddkh.Text == "不等于") StrWhere += string.Format(" and (s03 <> '{0}')", SqlValue(ddkhcz.Text));
                }
                if (!string.IsNullOrEmpty(scbmcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfscbm.Text) || gxfscbm.Text == "包含") StrWhere += string.Format(" and (s04 like '%{0}%')", SqlValue(scbmcz.Text));
                    else if (gxfscbm.Text == "不包含") StrWhere += string.Format(" and (s04 not like '%{0}%')", SqlValue(scbmcz.Text));
                    else if (gxfscbm.Text == "等于") StrWhere += string.Format(" and (s04 = '{0}')", SqlValue(scbmcz.Text));
                    else if (gxfscbm.Text == "不等于") StrWhere += string.Format(" and (s04 <> '{0}')", SqlValue(scbmcz.Text));
                }
                if (!string.IsNullOrEmpty(jbrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfjbr.Text) || gxfjbr.Text == "包含") StrWhere += string.Format(" and (s06 like '%{0}%')", SqlValue(jbrcz.Text));
                    else if (gxfjbr.Text == "不包含") StrWhere += string.Format(" and (s06 not like '%{0}%')", SqlValue(jbrcz.Text));
                    else if (gxfjbr.Text == "等于") StrWhere += string.Format(" and (s06 = '{0}')", SqlValue(jbrcz.Text));
                    else if (gxfjbr.Text == "不等于") StrWhere += string.Format(" and (s06 <> '{0}')", SqlValue(jbrcz.Text));
                }
                if (!string.IsNullOrEmpty(zdrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfzdr.Text) || gxfzdr.Text == "包含") StrWhere += string.Format(" and (s07 like '%{0}%')", SqlValue(zdrcz.Text));
                    else if (gxfzdr.Text == "不包含") StrWhere += string.Format(" and (s07 not like '%{0}%')", SqlValue(zdrcz.Text));
                    else if (gxfzdr.Text == "等于") StrWhere += string.Format(" and (s07 = '{0}')", SqlValue(zdrcz.Text));
                    else if (gxfzdr.Text == "不等于") StrWhere += string.Format(" and (s07 <> '{0}')", SqlValue(zdrcz.Text));
                }
                if (!string.IsNullOrEmpty(shrcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfshr.Text) || gxfshr.Text == "包含") StrWhere += string.Format(" and (s08 like '%{0}%')", SqlValue(shrcz.Text));
                    else if (gxfshr.Text == "不包含") StrWhere += string.Format(" and (s08 not like '%{0}%')", SqlValue(shrcz.Text));
                    else if (gxfshr.Text == "等于") StrWhere += string.Format(" and (s08 = '{0}')", SqlValue(shrcz.Text));
                    else if (gxfshr.Text == "不等于") StrWhere += string.Format(" and (s08 <> '{0}')", SqlValue(shrcz.Text));
                }
                if (!string.IsNullOrEmpty(cmbjdr.Text))
                {
                    if (string.IsNullOrEmpty(gxfjdr.Text) || gxfjdr.Text == "包含") StrWhere += string.Format(" and (s11 like '%{0}%')", SqlValue(cmbjdr.Text));
                    else if (gxfjdr.Text == "不包含") StrWhere += string.Format(" and (s11 not like '%{0}%')", SqlValue(cmbjdr.Text));
                    else if (gxfjdr.Text == "等于") StrWhere += string.Format(" and (s11 = '{0}')", SqlValue(cmbjdr.Text));
                    else if (gxfjdr.Text == "不等于") StrWhere += string.Format(" and (s11 <> '{0}')", SqlValue(cmbjdr.Text));
                }
                if (!string.IsNullOrEmpty(djfzcz.Text))
                {
                    if (string.IsNullOrEmpty(gxfdjfz.Text) || gxfdjfz.Text == "包含") StrWhere += string.Format(" and (s09 like '%{0}%')", SqlValue(djfzcz.Text));
                    else if (gxfdjfz.Text == "不包含") StrWhere += string.Format(" and (s09 not like '%{0}%')", SqlValue(djfzcz.Text));
                    else if (gxfdjfz.Text == "等于") StrWhere += string.Format(" and (s09 = '{0}')", SqlValue(djfzcz.Text));
                    else if (gxfdjfz.Text == "不等于") StrWhere += string.Format(" and (s09 <> '{0}')", SqlValue(djfzcz.Text));
                }
                // The numeric filter on d01 only applies when the text passes IsNumberByRegex;
                // unlike the text filters there is no default operator, so a number with an
                // unrecognised operator adds no condition.
                if (!string.IsNullOrEmpty(scslcz.Text) && BomListBuilder.IsNumberByRegex(scslcz.Text))
                {
                    // Convert.ToDecimal is placed unquoted into the SQL, so the clause compares
                    // numerically, e.g. 50 with 大于 gives " and (d01 > 50)".
                    if (gxfscsl.Text == "大于") StrWhere += string.Format(" and (d01 > {0})", Convert.ToDecimal(scslcz.Text));
                    else if (gxfscsl.Text == "小于") StrWhere += string.Format(" and (d01 < {0})", Convert.ToDecimal(scslcz.Text));
                    else if (gxfscsl.Text == "等于") StrWhere += string.Format(" and (d01 = {0})", Convert.ToDecimal(scslcz.Text));
                    else if (gxfscsl.Text == "不等于") StrWhere += string.Format(" and (d01 <> {0})", Convert.ToDecimal(scslcz.Text));
                }
                else
                {
                    // Any text that fails the number check, including an empty box, is cleared so
                    // the box does not show a value that was not applied.
                    scslcz.Text = "";
                }

                // The accumulated conditions all start with " and", so they attach directly after
                // the base WHERE clause.
                sqlStr += StrWhere;
                sqlStr += " order by dt01 DESC";
                //查询满足条件的数据
                BomListBuilder.ShowDanList_Cgdd(dgvlb, sqlStr);
                //显示记录条数
                if (dgvlb.Rows.Count > 0)
                {
                    // Counts subtract one for the trailing new-row placeholder; with 11 rows and
                    // the current row at index 4 the label reads 5/10.
                    if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                        ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1, Convert.ToString(dgvlb.Rows.Count - 1));
                    else
                        ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                }
                // The chk column must exist after ShowDanList_Cgdd fills the grid; a missing
                // column throws and is swallowed by the catch.
                dgvlb.Columns["chk"].HeaderText = "全选";
            }
            catch
            {
            }
        }

        /// <summary>
        /// 切换选项卡
        /// </summary>
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Exceptions here are swallowed, so a failure leaves the tab switch unaffected and the
            // detail grid unchanged.
            try
            {
                DataGridView DgvMxT = dgvmx;
                // Only the move to index 1 does any work; moving back to index 0 leaves dgvmx as
                // it is.
                if (e.TabPageIndex == 1)
                {
                    // When isAdd is set the detail grid is emptied for a new entry; the Count > 1
                    // test skips the clear when only the placeholder row is present.
                    if (isAdd)
                    {
                        if (DgvMxT.Rows.Count > 1)
                        {
                            // Otherwise details are loaded only if the current list row's ddhm
                            // equals txtddhm, so dgvmx never shows lines of a different order than
                            // the header fields.
                            DgvMxT.Rows.Clear();
                        }
                    }
                    else
                    {
                        //在DgvMx中填充处单据内容
                        if (dgvlb.CurrentCell != null && dgvlb.CurrentCell.RowIndex > -1 && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex && dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString() == txtddhm.Text) BomListBuilder.ShowDanDetail_Cgdd(dgvmx, txtddhm.Text);
                    }
                }
            }
            catch
            {
            }
        }

        private void dgvlb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores double-clicks on the header (RowIndex -1) and on the new-row placeholder.
            if (e.RowIndex != -1 && dgvlb.CurrentCell != null && dgvlb.CurrentCell.RowIndex > -1 && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
            {
                // The click handler runs before SelectedIndex changes, so Tc_Selecting's
                // comparison against txtddhm sees the state that handler left behind.
                dgvlb_CellClick(sender, e);
                Tc.SelectedIndex = 1;
            }
        }

        #region 按钮事件
        /// <summary>
        /// 删除
        /// </summary>
        private void tsbSC_Click(object sender, EventArgs e)
        {
            // Permission is looked up for the operator code with 35 and "i04"; without it the
            // method stops before touching any SQL.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 35, "i04"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int doneCount = 0;
            int refusedCount = 0;
            string message = string.Empty;
            // At index 0 the delete applies to all checked rows; at any other index it applies to
            // the order shown in txtddhm.
            if (Tc.SelectedIndex == 0)
            {
                // The shared list is cleared so statements from an earlier action are not executed
                // again.
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dgvr in dgvlb.Rows)
                {
                    //单元格支持数据提交，未选择也会提交。  
                    DataGridViewCheckBoxCell Chk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                    // EditedFormattedValue is read instead of Value so a box ticked but not yet
                    // committed by the grid still counts.
                    if ((bool)Chk.EditedFormattedValue)
                    {
                        string ddhm = dgvr.Cells["ddhm"].Value.ToString();
                        // Only orders with i01=0 can be deleted; any other i01 value counts as
                        // refused, which the message text explains as already audited.
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_35 where i01=0 and s01='{0}'", SqlValue(ddhm))))
                        {
                            // Each accepted order queues two statements: the header row in tb_35
                            // keyed by s01 and its lines in tb_35b keyed by s10.
                            tmpsqlstrlst.Add(string.Format("delete from tb_35 where s01='{0}'", SqlValue(ddhm)));
                            tmpsqlstrlst.Add(string.Format("delete from tb_35b where s10='{0}'", SqlValue(ddhm)));
                            doneCount++;

                        }
                        else
                        {
                            refusedCount++;
                        }
                    }
                }
                // doneCount counts the orders queued for deletion and refusedCount counts the ones refused.
                message = string.Format("删除操作执行完成！\n删除成功【{0}】条数据\n删除失败【{1}】条数据\n失败原因：单据已经被审核，不允许随意删除！\r\n如果一定要执行此操作，请先反审核单据！", doneCount.ToString(), refusedCount.ToString());
            }
            else
            {
                // The single-order path requires a real current row whose ddhm is non-empty and
                // equals txtddhm; otherwise the user is told to click a row first.
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtddhm.Text) || string.IsNullOrEmpty(dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString() != txtddhm.Text)
                {
                    MessageBox.Show("要先点击需要删除的行，然后再点击上方的【删除】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string ddhmx = txtddhm.Text;
                // Same i01=0 rule as the batch path; a refused order shows its own message and
                // returns before the confirmation prompt.
                if (BomListBuilder.Exist(string.Format("select top 1 id from tb_35 where i01=0 and s01='{0}'", SqlValue(ddhmx))))
                {
                    //清空sql语句
                    tmpsqlstrlst.Clear();

                    tmpsqlstrlst.Add(string.Format("delete from tb_35 where s01='{0}'", SqlValue(ddhmx)));
                    tmpsqlstrlst.Add(string.Format("delete from tb_35b where s10='{0}'", SqlValue(ddhmx)));
                    message = string.Format("单号为【{0}】的采购单已经成功删除了！", ddhmx);
                    if (dgvlb.CurrentRow != null)
                        dgvlb.Rows.RemoveAt(dgvlb.CurrentRow.Index);
                }
                else
                {
                    message = string.Format("单号【{0}】删除失败！\n失败原因：单据已经被审核，不允许随意删除！\r\n如果一定要执行此操作，请先反审核单据！", ddhmx);
                    MessageBox.Show(message, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            //询问
            if (MessageBox.Show("单据删除后将不可恢复，您确定真的要删除吗？", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                tmpsqlstrlst.Clear();
                return;
            }
            exesqlreturn = Sub.ExeSqlNonQuery(tmpsqlstrlst);
            // A return value of 1 is treated as success; in batch mode the list is re-queried so
            // deleted rows disappear.
            if (exesqlreturn == 1)
            {
                if (Tc.SelectedIndex == 0) Bt_Cz_Click(null, null);
                MessageBox.Show(string.Format(message, doneCount.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(string.Format("【删除】操作执行失败！请联系软件开发商进行检查！", doneCount.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Column totals are recomputed on dgvlb after either outcome.
            BomListBuilder.dgvsum(dgvlb, 7, string.Empty);
            //显示记录条数
            if (dgvlb.Rows.Count > 0)
            {
                // Same record-count display as after filtering, subtracting the new-row
                // placeholder.
                if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                    ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1, Convert.ToString(dgvlb.Rows.Count - 1));
                else
                    ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
            }
            // After a single-order delete the view returns to index 0 because the order shown in
            // the detail fields no longer exists.
            if (Tc.SelectedIndex == 1)
            {
                Tc.SelectedIndex = 0;
            }
            dgvlb_CellClick(null, null);
        }
        /// <summary>
        /// 审核
        /// </summary>
        private void tsbSh_Click(object sender, EventArgs e)
        {
            // Audit needs the "i08" permission for code 35.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 35, "i08"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int doneCount = 0;
            int refusedCount = 0;
            string message = string.Empty;
            if (Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dgvr in dgvlb.Rows)
                {
                    //单元格支持数据提交，未选择也会提交。  
                    DataGridViewCheckBoxCell Chk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                    // Ticked but uncommitted checkboxes are included because EditedFormattedValue
                    // is read.
                    if ((bool)Chk.EditedFormattedValue)
                    {
                        string ddhm = dgvr.Cells["ddhm"].Value.ToString();
                        //条件：有供应商 && 没有审核 && 没有结单的
                        if (dgvr.Cells["ddkh"].Value.ToString() != "请选择供应商" && BomListBuilder.Exist(string.Format("select top 1 id from tb_35 where s08='-' and s11='-' and s01='{0}'", SqlValue(ddhm))))
                        {
                            // Audit sets i01 to 1 and records the operator name in s08, which the
                            // status filter then treats as audited.
                            tmpsqlstrlst.Add(string.Format("update tb_35 set i01=1, s08='{0}' where s01='{1}'", SqlValue(AppSettings.CurrentOperator.Name), SqlValue(ddhm)));
                            doneCount++;

                        }
                        else
                        {
                            refusedCount++;
                        }
                    }
                }
                // Batch audit runs without a confirmation prompt; the list is re-queried only when
                // the call returns 1, but the summary message is built either way.
                exesqlreturn = Sub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1) Bt_Cz_Click(null, null);

                message = string.Format("审核操作执行完成！\n审核成功：{0}条数据\n审核失败：{1}条数据\r\n有以下情况的数据不能被审核：\r\n1.已经审核的 2.已经结单的\r\n请仔细检查相关数据！", doneCount.ToString(), refusedCount.ToString());
            }
            else
            {
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtddhm.Text) || string.IsNullOrEmpty(dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString() != txtddhm.Text)
                {
                    MessageBox.Show("要先点击需要审核的行，然后再点击上方的【审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The single-order path checks the supplier in txtddkh on screen rather than the
                // grid cell used by the batch path.
                if (txtddkh.Text == "请选择供应商")
                {
                    MessageBox.Show("请先选择好供应商，然后再点击上方的【审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string ddhmx = txtddhm.Text;
                if (BomListBuilder.Exist(string.Format("select top 1 id from tb_35 where s08='-' and s11='-' and s01='{0}'", SqlValue(ddhmx))))
                {
                    //清空sql语句
                    tmpsqlstrlst.Clear();

                    tmpsqlstrlst.Add(string.Format("update tb_35 set i01=1, s08='{0}' where s01='{1}'", SqlValue(AppSettings.CurrentOperator.Name), SqlValue(ddhmx)));
                    message = string.Format("单号为【{0}】的采购单已经成功审核！", txtddhm.Text);
                    exesqlreturn = Sub.ExeSqlNonQuery(tmpsqlstrlst);
                    // On success the grid cell and its Tag are set to the operator name and the
                    // label updated, so the screen reflects the audit without re-running the
                    // query.
                    if (exesqlreturn == 1 && dgvlb.CurrentRow != null)
                    {
                        dgvlb["shr", dgvlb.CurrentRow.Index].Value = AppSettings.CurrentOperator.Name;
                        dgvlb["shr", dgvlb.CurrentRow.Index].Tag = AppSettings.CurrentOperator.Name;
                        lblright.Text = string.Format("审核人：{0}", AppSettings.CurrentOperator.Name);
                    }
                }
                else
                {
                    message = string.Format("单据【{0}】审核操作执行失败！\r\n有以下情况的数据不能被审核：\r\n1.已经审核的 2.已经结单的\r\n请仔细检查相关数据！", ddhmx);
                }
            }
            MessageBox.Show(message, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);
        }
        /// <summary>
        /// 反审核
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e)
        {
            // Unaudit needs the "i09" permission for code 35.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 35, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int doneCount = 0;
            int refusedCount = 0;
            string message = string.Empty;
            if (Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dgvr in dgvlb.Rows)
                {
                    //单元格支持数据提交，未选择也会提交。  
                    DataGridViewCheckBoxCell Chk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                    if ((bool)Chk.EditedFormattedValue)
                    {
                        string ddhm = dgvr.Cells["ddhm"].Value.ToString();
                        // An order qualifies only when it has an auditor (s08 not '-') and is not
                        // closed (s11 is '-'), so closed orders cannot be unaudited.
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_35 where s08<>'-' and s11='-' and s01='{0}'", SqlValue(ddhm))))
                        {
                            // Unaudit restores i01 to 0 and s08 to '-', which makes the order
                            // deletable again under the i01=0 rule in tsbSC_Click.
                            tmpsqlstrlst.Add(string.Format("update tb_35 set i01={0},s08='-' where s01='{1}'", 0, SqlValue(ddhm)));
                            doneCount++;

                        }
                        else
                        {
                            refusedCount++;
                        }
                    }
                }
                exesqlreturn = Sub.ExeSqlNonQuery(tmpsqlstrlst);
                // message is set only on success. On failure the message box shows an empty message.
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);
                    message = string.Format("反审操作执行完成！\n反审核成功：{0}条数据\n反审核失败：{1}条数据\r\n有以下情况的数据不能被反审核：\r\n1.还没有审核的 2.已经结单的\r\n请仔细检查相关数据！", doneCount.ToString(), refusedCount.ToString());
                }
            }
            else
            {
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtddhm.Text) || string.IsNullOrEmpty(dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString() != txtddhm.Text)
                {
                    MessageBox.Show("要先点击需要反审的行，然后再点击上方的【反审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string ddhmx = txtddhm.Text;
                // Same audited-and-not-closed condition as the batch path, checked against the
                // database rather than the grid.
                if (BomListBuilder.Exist(string.Format("select top 1 id from tb_35 where s08<>'-' and s11='-' and s01='{0}'", SqlValue(ddhmx))))
                {
                    //清空sql语句
                    tmpsqlstrlst.Clear();

                    tmpsqlstrlst.Add(string.Format("update tb_35 set i01={0},s08='-' where s01='{1}'", 0, SqlValue(ddhmx)));
                    message = string.Format("单号为【{0}】的采购单已经成功反审核了，您现在可以对它进行修改/删除等操作了！", ddhmx);
                    exesqlreturn = Sub.ExeSqlNonQuery(tmpsqlstrlst);
                    // On success the shr cell, its Tag and the auditor label are reset to '-' to
                    // match the database.
                    if (exesqlreturn == 1 && dgvlb.CurrentRow != null)
                    {
                        dgvlb["shr", dgvlb.CurrentRow.Index].Value = "-";
                        dgvlb["shr", dgvlb.CurrentRow.Index].Tag = "-";
                        lblright.Text = string.Format("审核人：{0}", "-");
                    }
                }
                else
                {
                    message = string.Format("单据【{0}】反审核失败！\r\n有以下情况的数据不能被反审核：\r\n1.还没有审核的 2.已经结单的\r\n请仔细检查相关数据！", ddhmx);
                }
            }
            MessageBox.Show(message, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);
        }

        private void FrmCgdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is held back only when tsbBC is visible and dgvmx has rows beyond the
            // placeholder, and the user chooses Cancel at the prompt.
            if (tsbBC.Visible && dgvmx.Rows.Count > 1 && MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            // A full garbage collection is requested on every closing attempt, including one that
            // was cancelled above.
            System.GC.Collect();
        }

        private void tsbDC_Click(object sender, EventArgs e)
        {
            // Export needs the "i06" permission for code 35.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 35, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Tc.SelectedIndex == 0)
            {
                // At index 0 the whole list grid is exported; the file name appends the current
                // time in yyyyMMddHHmm form, twelve digits from year to minute, and the current
                // time string is also passed as the last argument.
                string title = string.Format("{0}列表", this.Text);
                string sqlstr = DateTime.Now.ToString();
                BomListBuilder.dgvtocsv(dgvlb, title + DateTime.Now.ToString("yyyyMMddHHmm"), 1, title, sqlstr);
            }
            else
            {
                // At any other index the detail grid is exported with five header lines built from
                // the on-screen fields; p4 is passed empty.
                string p1 = string.Format("采购单号：{0} 订单号码：{1} 下单日期：{2} 预计到货日期：{3}", txtddhm.Text, txtysdh.Text, dtxdrq.Value.ToString("yyyy-MM-dd"), dtyjjhrq.Value.ToString("yyyy-MM-dd"));
                string p2 = string.Format("供应商：{0} 采购人员：{1}", txtddkh.Text, txtscbm.Text);
                string p3 = string.Format("经办人：{0} {1} {2}", txtjbr.Text, lblleft.Text, lblright.Text);
                string p4 = "";
                string p5 = string.Format("单据附注：{0}", txtdjfz.Text);
                BomListBuilder.dgvtocsv_dandetail(dgvmx, this.Text + txtddhm.Text, 0, p1, p2, p3, p4, p5);
            }
        }

        private void tsbJd_Click(object sender, EventArgs e)
        {
            // Closing an order needs the "i10" permission for code 35.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 35, "i10"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int doneCount = 0;
            int refusedCount = 0;
            string message = string.Empty;
            if (Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dgvr in dgvlb.Rows)
                {
                    //单元格支持数据提交，未选择也会提交。  
                    DataGridViewCheckBoxCell Chk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                    if ((bool)Chk.EditedFormattedValue)
                    {
                        string ddhm = dgvr.Cells["ddhm"].Value.ToString();
                        // The only condition for closing is s11='-', so unaudited orders can be
                        // closed as well; an order already closed counts as refused.
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_35 where s11='-' and s01='{0}'", SqlValue(ddhm))))
                        {
                            // Closing sets i01 to 3 and stores the operator name in s11, which the
                            // status filter then treats as closed.
                            tmpsqlstrlst.Add(string.Format("update tb_35 set i01=3, s11='{0}' where s01='{1}'", SqlValue(AppSettings.CurrentOperator.Name), SqlValue(ddhm)));
                            doneCount++;

                        }
                        else
                        {
                            refusedCount++;
                        }
                    }
                }
                // As with batch audit there is no confirmation; the list is re-queried only on a
                // return of 1 while the summary is shown regardless.
                exesqlreturn = Sub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);
                }
                message = string.Format("结单操作执行完成！\n结单成功：{0}条数据\n结单失败：{1}条数据\r\n如果单据已经结单了，就会造成结单失败！", doneCount.ToString(), refusedCount.ToString());
            }
            else
            {
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtddhm.Text) || string.IsNullOrEmpty(dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["ddhm", dgvlb.CurrentRow.Index].Value.ToString() != txtddhm.Text)
                {
                    MessageBox.Show("要先点击需要结单的行，然后再点击上方的【结单】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string ddhmx = txtddhm.Text;
                // Same s11='-' condition as the batch path, checked in the database for the order
                // in txtddhm.
                if (BomListBuilder.Exist(string.Format("select top 1 id from tb_35 where s11='-' and s01='{0}'", SqlValue(ddhmx))))
                {
                    //清空sql语句
                    tmpsqlstrlst.Clear();

                    tmpsqlstrlst.Add(string.Format("update tb_35 set i01=3, s11='{0}' where s01='{1}'", SqlValue(AppSettings.CurrentOperator.Name), SqlValue(ddhmx)));
                    message = string.Format("单号为【{0}】的采购单已经成功结单！", txtddhm.Text);
                    exesqlreturn = Sub.ExeSqlNonQuery(tmpsqlstrlst);
                    // On success the jdr cell, its Tag and the closer label are updated in place
                    // instead of re-querying the list.
                    if (exesqlreturn == 1 && dgvlb.CurrentRow != null)
                    {
                        dgvlb["jdr", dgvlb.CurrentRow.Index].Value = AppSettings.CurrentOperator.Name;
                        dgvlb["jdr", dgvlb.CurrentRow.Index].Tag = AppSettings.CurrentOperator.Name;
                        lblJdr.Text = string.Format("结单人：{0}", AppSettings.CurrentOperator.Name);
                    }
                }
                else
                {
                    message = string.Format("单据【{0}】结单失败！\r\n如果单据已经结单了，就会造成结单失败！", ddhmx);
                }
            }
            MessageBox.Show(message, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);
        }
        #endregion

    }
}
