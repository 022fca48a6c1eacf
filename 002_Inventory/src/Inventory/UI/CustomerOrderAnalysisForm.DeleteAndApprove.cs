/*
 * Runs the toolbar actions of a customer order analysis form: delete, approve, reverse approve,
 * close and reverse close orders, plus export, print and a purchase order built from the
 * shortfall. Each state-changing handler first passes a permission check, then reads rows from
 * ListGrid on tab 0 or the single order in OrderNumberTextBox on tab 1. It queries tb_45 for the
 * status each order must be in, queues SQL text in the shared pendingSqlList, and runs the queue
 * as one batch through ExeSqlNonQuery. A return of 1 counts as success and leads to a grid refresh
 * or an in-place update of the current row. The detail grid's quantity edits are normalised here
 * and the remaining need (xcs) is recomputed from them.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.Collections;
using AppCore;
using FastReport;
using System.Diagnostics;
namespace Inventory.UI
{
    public partial class CustomerOrderAnalysisForm : Form
    {
        //拼接到SQL语句中的文本值，单引号需要转义
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // AB'12 becomes AB''12; null is passed back as null.
            return value == null ? value : value.Replace("'", "''");
        }

        #region [删除]按钮的修改

        /// <summary>
        /// Deletes orders whose tb_45 status i01 is 0, together with their tb_45b lines; on the
        /// list tab it works on every ticked row, on the detail tab only on the order shown.
        /// </summary>
        private void tsbSC_Click(object sender, EventArgs e)
        {
            //权限检查
            if(!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i04"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // okCount and failCount count ticked orders that did and did not pass the status
            // check; they feed only the result message.
            int okCount = 0, failCount = 0;
            string ResultMsg = string.Empty;
            // pendingSqlList is a form field shared by all handlers, so it is cleared before use
            // to drop statements left by an earlier action.
            pendingSqlList.Clear();

            if (tabControl.SelectedIndex == 0)
            {
                //在列表工作表中，对勾选的单据生成删除语句
                foreach (DataGridViewRow dgvr in ListGrid.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                    // EditedFormattedValue is read instead of Value so that a tick the user has
                    // just clicked, and not yet committed, still counts.
                    if ((bool)chk.EditedFormattedValue)
                    {
                        string DanHao = dgvr.Cells["ddhm"].Value.ToString();

                        // An order qualifies only while a tb_45 row with i01=0 exists for it; any
                        // other status is counted as a failure and nothing is queued for it.
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_45 where i01=0 and s01='{0}'", EscapeSqlValue(DanHao))))
                        {
                            // The header rows are matched on s01 and the line rows on s10; both
                            // statements go into the same batch so header and lines are removed
                            // together.
                            pendingSqlList.Add(string.Format("delete from tb_45 where s01='{0}'", EscapeSqlValue(DanHao)));
                            pendingSqlList.Add(string.Format("delete from tb_45b where s10='{0}'", EscapeSqlValue(DanHao)));

                            okCount++;
                        }
                        else
                        {
                            failCount++;
                        }
                    }
                }
                // The counts are written into the message now, before the user confirms, so they
                // show what was queued.
                ResultMsg = string.Format("删除操作执行完成！\n\n删除成功【{0}】条数据\n\n删除失败【{1}】条数据！" + "\n\n失败原因：客户订单已经被审核，不能随意删除！", okCount.ToString(), failCount.ToString());
            }
            else
            {
                //详情工作表中删除当前订单，当前行必须与详情中的单号一致
                if (ListGrid.CurrentRow == null || ListGrid.CurrentRow.Index == -1 || ListGrid.CurrentRow.Index == ListGrid.NewRowIndex || string.IsNullOrEmpty(OrderNumberTextBox.Text) || string.IsNullOrEmpty(ListGrid["ddhm", ListGrid.CurrentRow.Index].Value.ToString()) || ListGrid["ddhm", ListGrid.CurrentRow.Index].Value.ToString() != OrderNumberTextBox.Text)
                {
                    // Reached when there is no usable current row, it is the new-row placeholder,
                    // the order box is empty, or the row's ddhm differs from the order box, so the
                    // grid and the detail view could refer to different orders.
                    MessageBox.Show("要先点击需要删除的行，然后再点击上方的【删除】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string danho = OrderNumberTextBox.Text;
                if (BomListBuilder.Exist(string.Format("select top 1 id from tb_45 where i01=0 and s01='{0}'", EscapeSqlValue(danho))))
                {
                    // The list is cleared again so that only this one order's two statements are
                    // run.
                    pendingSqlList.Clear();
                    pendingSqlList.Add(string.Format("delete from tb_45 where s01='{0}'", EscapeSqlValue(danho)));
                    pendingSqlList.Add(string.Format("delete from tb_45b where s10='{0}'", EscapeSqlValue(danho)));
                    ResultMsg = string.Format("单号为【{0}】的客户订单已经成功删除了！", danho);
                }
                else
                {
                    ResultMsg = string.Format("单号为【{0}】的单据处于已审核或者已结单状态，不可以删除！", danho);
                    MessageBox.Show(ResultMsg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }
            // Confirmation comes after the statements are built; cancelling returns with the queue
            // filled but never executed.
            if (MessageBox.Show("单据删除后将不可恢复，您确定真的要删除吗？", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // All queued statements run in one call; only a return of 1 is treated as success.
            exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
            if (exesqlreturn == 1)
            {
                // On the list tab several rows may be gone, so the whole list is reloaded through
                // Bt_Cz_Click; on the detail tab only the current row is removed locally.
                if (tabControl.SelectedIndex == 0)
                {
                    //工作表0，整体删除后刷新列表
                    Bt_Cz_Click(null, null);
                }
                else
                {
                    //工作表1，从列表里删除当前行
                    if (ListGrid.CurrentRow != null)
                    {
                        ListGrid.Rows.RemoveAt(ListGrid.CurrentRow.Index);
                    }
                }
                MessageBox.Show(string.Format(ResultMsg, okCount.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(string.Format("【删除】操作执行失败！请联系软件开发商进行检查！", okCount.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Totals on ListGrid are recomputed after rows were removed or reloaded.
            BomListBuilder.dgvsum(ListGrid, 7, string.Empty);
            if (ListGrid.Rows.Count > 0)
            {
                if (ListGrid.CurrentRow != null && ListGrid.CurrentRow.Index != ListGrid.NewRowIndex)
                {
                    // Rows.Count includes the new-row placeholder, hence the minus one: the third
                    // row of a grid with 10 rows shows "3/9".
                    statusLabel.Text = string.Format("{0}/{1}", ListGrid.CurrentRow.Index + 1, Convert.ToString(ListGrid.Rows.Count - 1));
                }
                else
                {
                    statusLabel.Text = Convert.ToString(ListGrid.Rows.Count - 1);
                }
            }
            // After deleting from the detail tab the form returns to the list, since the order
            // shown no longer exists.
            if (tabControl.SelectedIndex == 1)
            {
                //删除后回到列表工作表
                tabControl.SelectedIndex = 0;
            }
            // Called directly with null arguments to reload the view for whatever row is current
            // after the change.
            dgvlb_CellClick(null, null);
        }
        #endregion
        #region [审核]按钮

        /// <summary>
        /// Approves orders by moving tb_45.i01 from 0 to 1 and storing the current operator's name
        /// in s08; unlike delete it runs without a confirmation prompt.
        /// </summary>
        private void tsbSh_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i08"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int okCount = 0, failCount = 0;
            string ResultMsg = string.Empty;
            pendingSqlList.Clear();

            if (tabControl.SelectedIndex == 0)
            {
                //多选审核，在工作表0，先根据选中的生成SQL，然后统一执行
                foreach (DataGridViewRow dgvr in ListGrid.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                    if ((bool)chk.EditedFormattedValue)
                    {
                        string DanHao = dgvr.Cells["ddhm"].Value.ToString();

                        // Only orders still at i01=0 can be approved; orders already approved or
                        // closed add to failCount.
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_45 where i01=0 and s01='{0}'", EscapeSqlValue(DanHao))))
                        {
                            pendingSqlList.Add(string.Format("update tb_45 set i01=1, s08='{0}' where s01='{1}'", EscapeSqlValue(AppCore.AppSettings.CurrentOperator.Name), EscapeSqlValue(DanHao)));

                            okCount++;
                        }
                        else
                        {
                            failCount++;
                        }
                    }
                }
                // The batch runs even if no row qualified; the list is reloaded only when the call
                // returns 1.
                exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);//刷新整体                
                }

                // The message is shown whatever the batch result, with the counts taken before
                // execution.
                ResultMsg = string.Format("审核操作执行完成！" + "\n\n审核成功：{0}条数据\n\n审核失败：{1}条数据！" + "\n\n不允许审核的原因：客户订单已经被审核或已经被结单！", okCount.ToString(), failCount.ToString());
            }
            else
            {
                //单个审核，没有选中时提醒
                if (ListGrid.CurrentRow == null || ListGrid.CurrentRow.Index == -1 || ListGrid.CurrentRow.Index == ListGrid.NewRowIndex || string.IsNullOrEmpty(OrderNumberTextBox.Text) || string.IsNullOrEmpty(ListGrid["ddhm", ListGrid.CurrentRow.Index].Value.ToString()) || ListGrid["ddhm", ListGrid.CurrentRow.Index].Value.ToString() != OrderNumberTextBox.Text)
                {
                    MessageBox.Show("要先点击需要审核的行，然后再点击上方的【审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string danho = OrderNumberTextBox.Text;
                // The same i01=0 test as in the list branch decides whether this single order may
                // be approved.
                if (BomListBuilder.Exist(string.Format("select top 1 id from tb_45 where i01=0 and s01='{0}'", EscapeSqlValue(danho))))
                {
                    pendingSqlList.Clear();
                    pendingSqlList.Add(string.Format("update tb_45 set i01=1, s08='{0}' where s01='{1}'", EscapeSqlValue(AppCore.AppSettings.CurrentOperator.Name), EscapeSqlValue(danho)));
                    ResultMsg = string.Format("单号为【{0}】的客户订单已经成功审核！", OrderNumberTextBox.Text);
                    exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
                    if (exesqlreturn == 1)
                    {
                        if (ListGrid.CurrentRow != null)
                        {
                            // On success the current row's shr cell gets the operator name in both
                            // Value and Tag, and the label mirrors it, so the grid matches the
                            // database without a reload.
                            ListGrid["shr", ListGrid.CurrentRow.Index].Value = AppCore.AppSettings.CurrentOperator.Name;
                            ListGrid["shr", ListGrid.CurrentRow.Index].Tag = AppCore.AppSettings.CurrentOperator.Name;
                            lblright.Text = string.Format("审核人：{0}", AppCore.AppSettings.CurrentOperator.Name);
                        }
                    }
                }
                else
                {
                    // Used when the order is not at i01=0; no SQL is run in this case.
                    ResultMsg = string.Format("单据【{0}】处于以下：1.已经被审核 2.已经被结单 中的任意状态时，将不能进行审核操作！", danho);
                }
            }
            MessageBox.Show(ResultMsg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);
        }
        #endregion
        #region [反审]按钮

        /// <summary>
        /// Reverses approval: orders at i01=1 go back to i01=0 and their approver field s08 is
        /// reset to "-".
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int okCount = 0, failCount = 0;
            string ResultMsg = string.Empty;
            pendingSqlList.Clear();

            if (tabControl.SelectedIndex == 0)
            {
                //在工作表0时，多选反审核，先根据选中的生成SQL，然后统一执行
                foreach (DataGridViewRow dgvr in ListGrid.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                    if ((bool)chk.EditedFormattedValue)
                    {
                        string DanHao = dgvr.Cells["ddhm"].Value.ToString();

                        //只有已审核的单据才允许反审核
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_45 where i01=1 and s01='{0}'", EscapeSqlValue(DanHao))))
                        {
                            // Orders not at i01=1, including closed ones at i01=3, fail the status
                            // query above and never reach this statement.
                            pendingSqlList.Add(string.Format("update tb_45 set i01={0},s08='-' where s01='{1}'", 0, EscapeSqlValue(DanHao)));
                            okCount++;
                        }
                        else
                        {
                            failCount++;
                        }
                    }
                }
                // The list is reloaded and the result message built only when the batch returns 1.
                exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);//刷新整体
                    ResultMsg = string.Format("反审操作执行完成！" + "\n\n反审核成功：{0}条数据\n\n反审核失败：{1}条数据！" + "\n\n不允许反审核的情况：客户订单未审核、工序已经审核、已经结单！", okCount.ToString(), failCount.ToString());
                }
            }
            else
            {
                //在工作表1时，反审核，先前没有选中时提醒
                if (ListGrid.CurrentRow == null || ListGrid.CurrentRow.Index == -1 || ListGrid.CurrentRow.Index == ListGrid.NewRowIndex || string.IsNullOrEmpty(OrderNumberTextBox.Text) || string.IsNullOrEmpty(ListGrid["ddhm", ListGrid.CurrentRow.Index].Value.ToString()) || ListGrid["ddhm", ListGrid.CurrentRow.Index].Value.ToString() != OrderNumberTextBox.Text)
                {
                    MessageBox.Show("要先点击需要反审的行，然后再点击上方的【反审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string danho = OrderNumberTextBox.Text;
                //只有已审核的单据才允许反审核
                if (BomListBuilder.Exist(string.Format("select top 1 id from tb_45 where i01=1 and s01='{0}'", EscapeSqlValue(danho))))
                {
                    pendingSqlList.Clear();
                    pendingSqlList.Add(string.Format("update tb_45 set i01={0},s08='-' where s01='{1}'", 0, EscapeSqlValue(danho)));
                    ResultMsg = string.Format("单号为【{0}】的客户订单已经成功反审核了，您现在可以对它进行修改/删除操作了！", danho);
                    exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
                    if (exesqlreturn == 1)
                    {
                        if (ListGrid.CurrentRow != null)
                        {
                            // "-" is the value written for "no approver", matching what the SQL
                            // stored in s08.
                            ListGrid["shr", ListGrid.CurrentRow.Index].Value = "-";
                            ListGrid["shr", ListGrid.CurrentRow.Index].Tag = "-";
                            lblright.Text = string.Format("审核人：{0}", "-");
                        }

                    }
                }
                else
                {
                    ResultMsg = string.Format("操作失败！\r\n单据【{0}】处于以下：1.还没有被审核 2.已经被结单 3.已经在工序分析中被审核了 中的任意状态时，不允许进行反审核操作！", danho);
                }
            }
            MessageBox.Show(ResultMsg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);
        }
        #endregion

        /// <summary>
        /// Forces a garbage collection when the form is closing.
        /// </summary>
        private void FrmKhddFx_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
        }
        #region [导出]按钮
        /// <summary>
        /// Exports the visible grid via dgvtocsv: the list grid on tab 0, the detail grid on tab 1.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {            //权限检查
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 33, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string gzbmc, mlstr, filename;

            if (tabControl.SelectedIndex == 0)
            {
                // The list export is titled from the form caption and carries the current time as
                // its subtitle.
                gzbmc = this.Text + "列表";
                mlstr = DateTime.Now.ToString();
                // The file name ends with a minute-resolution timestamp, so two exports in the
                // same minute get the same name.
                filename = gzbmc + DateTime.Now.ToString("yyyyMMddHHmm");

                BomListBuilder.dgvtocsv(ListGrid, filename, 1, gzbmc, mlstr);
            }
            else
            {
                // The detail export is titled with the order number and has an empty subtitle.
                gzbmc = "订单号码：" + OrderNumberTextBox.Text;

                mlstr = "";
                filename = "订单分析" + DateTime.Now.ToString("yyyyMMddHHmm");
                BomListBuilder.dgvtocsv(OrderDetailGrid, filename, 1, gzbmc, mlstr);
            }


        }
        #endregion
        #region [结单]按钮
        /// <summary>
        /// Closes approved orders: rows at i01=1 move to i01=3 and the operator's name is stored in
        /// s11.
        /// </summary>
        private void tsbJd_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 33, "i10"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int okCount = 0, failCount = 0;
            string ResultMsg = string.Empty;
            pendingSqlList.Clear();

            if (tabControl.SelectedIndex == 0)
            {
                //多选结单，在工作表0，先根据选中的生成SQL，然后统一执行
                foreach (DataGridViewRow dgvr in ListGrid.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                    if ((bool)chk.EditedFormattedValue)
                    {
                        string DanHao = dgvr.Cells["ddhm"].Value.ToString();
                        // Only approved orders (i01=1) can be closed; unapproved or already closed
                        // ones are counted as failures.
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_45 where i01=1 and s01='{0}'", EscapeSqlValue(DanHao))))
                        {
                            pendingSqlList.Add(string.Format("update tb_45 set i01=3, s11='{0}' where s01='{1}'", EscapeSqlValue(AppCore.AppSettings.CurrentOperator.Name), EscapeSqlValue(DanHao)));
                            okCount++;
                        }
                        else
                        {
                            failCount++;
                        }
                    }
                }
            }
            else
            {
                // On the detail tab the order box may hold several order numbers; text of one
                // character or less after trimming is skipped entirely, leaving the queue empty.
                if (OrderNumberTextBox.Text.Trim().Length > 1)
                {
                    // The text is split on AppSettings.ch and each trimmed piece is checked and
                    // queued on its own.
                    foreach (string str in OrderNumberTextBox.Text.Trim().Split(AppCore.AppSettings.ch))
                    {
                        string DanHao = str.Trim();
                        if (string.IsNullOrEmpty(DanHao))
                        {
                            // An empty piece, such as one between two adjacent separators, ends
                            // the loop, so numbers after it are not processed.
                            break;
                        }
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_45 where i01=1 and s01='{0}'", EscapeSqlValue(DanHao))))
                        {
                            pendingSqlList.Add(string.Format("update tb_45 set i01=3, s11='{0}' where s01='{1}'", EscapeSqlValue(AppCore.AppSettings.CurrentOperator.Name), EscapeSqlValue(DanHao)));
                            okCount++;
                        }
                        else
                        {
                            failCount++;
                        }
                    }
                }
            }
            // Both tabs share this single execution; a successful batch reloads the list.
            exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
            if (exesqlreturn == 1)
            {
                Bt_Cz_Click(null, null);
            }
            // The counts are reported even when the batch did not return 1.
            ResultMsg = string.Format("结单操作执行完成！" + "\n\n结单成功：{0}条数据\n\n结单失败：{1}条数据！" + "\n\n结单失败原因：客户订单如果还没有审核或者已经结单，则无法执行本操作！", okCount.ToString(), failCount.ToString());
            MessageBox.Show(ResultMsg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion
        #region [反结单]按钮
        /// <summary>
        /// Reopens closed orders from the ticked list rows only, whatever tab is active; the state
        /// is decided from the grid's jdr and shr cells, not by querying tb_45.
        /// </summary>
        private void tsbFjd_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 33, "i11"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int okCount = 0, failCount = 0;
            string ResultMsg = string.Empty;
            pendingSqlList.Clear();

            //多选反结单
            foreach (DataGridViewRow dgvr in ListGrid.Rows)
            {
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                if ((bool)chk.EditedFormattedValue)
                {
                    string DanHao = dgvr.Cells["ddhm"].Value.ToString();
                    // An empty order number stops the loop, so later ticked rows are not examined.
                    if (string.IsNullOrEmpty(DanHao))
                    {
                        break;
                    }
                    // A jdr cell other than "-" marks the row as closed; rows showing "-" are
                    // counted as failures.
                    if (dgvr.Cells["jdr"].Value.ToString().Trim() != "-")
                    {
                        // With no approver ("-") the order returns to i01=0, otherwise to i01=1,
                        // so it goes back to the state it had before closing; s11 is reset to "-"
                        // in both cases.
                        if (dgvr.Cells["shr"].Value.ToString().Trim() == "-")
                        {
                            pendingSqlList.Add(string.Format("update tb_45 set i01=0,s11='{0}' where s01='{1}'", "-", EscapeSqlValue(DanHao)));

                        }
                        else
                        {
                            pendingSqlList.Add(string.Format("update tb_45 set i01=1,s11='{0}' where s01='{1}'", "-", EscapeSqlValue(DanHao)));
                        }
                        okCount++;
                    }
                    else
                    {
                        failCount++;
                    }
                }

            }

            exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
            if (exesqlreturn == 1)
            {
                Bt_Cz_Click(null, null);
            }
            ResultMsg = string.Format("反结单操作执行完成！" + "\n\n反结单成功：{0}条数据\n\n反结单失败：{1}条数据！" + "\n\n反结单失败原因：客户订单如果还没有被结单，则无需执行本操作！", okCount.ToString(), failCount.ToString());
            MessageBox.Show(ResultMsg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion
        #region 工作栏切换时触发的过程处理
        /// <summary>
        /// Switches print buttons to the tab shown: the list print button on tab 0, the four detail
        /// print buttons on tab 1.
        /// </summary>
        private void Tc_Selected(object sender, TabControlEventArgs e)
        {
            DataGridView dgv = OrderDetailGrid;
            #region 工作表
            if (e.TabPageIndex == 0)
            {
                tsbPrinDanLb01.Visible = true;
                printdan01b.Visible = false;
                printdan02b.Visible = false;
                printdan03b.Visible = false;
                printdan04b.Visible = false;
            }
            #endregion
            #region 详情表
            if (e.TabPageIndex == 1)
            {
                // On tab 1 the last row of the detail grid gets a hint text in its bm cell while
                // cancelButton is visible, and is blanked otherwise.
                if (cancelButton.Visible)
                {
                    dgv["bm", dgv.Rows.Count - 1].Value = "点击这里添加货品";
                }
                else
                {
                    dgv["bm", dgv.Rows.Count - 1].Value = "";
                }
                tsbPrinDanLb01.Visible = false;
                printdan01b.Visible = true;
                printdan02b.Visible = true;
                printdan03b.Visible = true;
                printdan04b.Visible = true;
            }

            #endregion

        }
        #endregion

        #region 各种数量的编辑结束后的处理

        //[订单数量]、[已领合数]、[库存数]、[在工数]、[在仓数]
        //以及[需采购数]发生改变后的全局改变处理
        private void dgvmx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Handles an edit to one of the six quantity columns of the detail grid: it normalises
            // the edited cell, recomputes xcs for the row, then refreshes the column totals.
            DataGridView dgv = (System.Windows.Forms.DataGridView)sender;
            System.Collections.ArrayList mingcheng = new System.Collections.ArrayList();
            // Edits to any other column leave values and totals untouched.
            if (dgv.Columns[e.ColumnIndex].Name == "sl" || dgv.Columns[e.ColumnIndex].Name == "yjhs"
                || dgv.Columns[e.ColumnIndex].Name == "kcs" || dgv.Columns[e.ColumnIndex].Name == "zgs"
                || dgv.Columns[e.ColumnIndex].Name == "zcs" || dgv.Columns[e.ColumnIndex].Name == "xcs")
            {
                // EditedFormattedValue is read because during CellEndEdit it holds the text the
                // user typed.
                string s = dgv[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ToString();

                // Full-width characters are converted to half-width first, so full-width digits
                // typed with an East Asian input method still pass the number check.
                if (BomListBuilder.IsQuanJiao(s))
                {
                    s = BomListBuilder.ToBanJiao(s);
                }
                if (string.IsNullOrEmpty(s) == false)
                {
                    if (BomListBuilder.IsNumberByRegex(s))
                    {
                        // A valid number is rewritten with the quantity format XswFmtStr_Sl; empty
                        // or non-numeric text is replaced by a formatted zero.
                        dgv[e.ColumnIndex, e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(s));
                    }
                    else
                    {
                        dgv[e.ColumnIndex, e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
                    }
                }
                else
                {
                    dgv[e.ColumnIndex, e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
                }

                // Each of the five inputs is read back from its cell; empty or non-numeric cells
                // count as 0.
                decimal sl = 0, yjhs = 0, kcs = 0, zgs = 0, zcs = 0;
                s = dgv["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (string.IsNullOrEmpty(s) == false)
                {
                    if (BomListBuilder.IsNumberByRegex(s))
                    {
                        sl = Convert.ToDecimal(dgv["sl", e.RowIndex].EditedFormattedValue);
                    }
                }
                s = dgv["yjhs", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (string.IsNullOrEmpty(s) == false)
                {
                    if (BomListBuilder.IsNumberByRegex(s))
                    {
                        yjhs = Convert.ToDecimal(dgv["yjhs", e.RowIndex].EditedFormattedValue);
                    }
                }
                s = dgv["kcs", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (string.IsNullOrEmpty(s) == false)
                {
                    if (BomListBuilder.IsNumberByRegex(s))
                    {
                        kcs = Convert.ToDecimal(dgv["kcs", e.RowIndex].EditedFormattedValue);
                    }
                }
                s = dgv["zgs", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (string.IsNullOrEmpty(s) == false)
                {
                    if (BomListBuilder.IsNumberByRegex(s))
                    {
                        zgs = Convert.ToDecimal(dgv["zgs", e.RowIndex].EditedFormattedValue);
                    }
                }
                s = dgv["zcs", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (string.IsNullOrEmpty(s) == false)
                {
                    if (BomListBuilder.IsNumberByRegex(s))
                    {
                        zcs = Convert.ToDecimal(dgv["zcs", e.RowIndex].EditedFormattedValue);
                    }
                }
                // xcs = sl - yjhs - kcs - zgs - zcs, floored at zero: 100-20-30-10-5 gives 35,
                // while 100-20-80-10-5 gives -15 and so writes 0.
                if ((sl - yjhs - kcs - zgs - zcs) < 0)
                {
                    // Because xcs is always recomputed here, a value typed directly into xcs is
                    // overwritten.
                    dgv["xcs", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
                }
                else
                {
                    dgv["xcs", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, (sl - yjhs - kcs - zgs - zcs));
                }

                // Each entry is "column|1|format" and names one column that dgvSumOrAvg is to
                // total with the quantity format.
                mingcheng.Add(string.Format("sl|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                mingcheng.Add(string.Format("yjhs|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                mingcheng.Add(string.Format("kcs|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                mingcheng.Add(string.Format("zgs|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                mingcheng.Add(string.Format("zcs|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                mingcheng.Add(string.Format("xcs|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                BomListBuilder.dgvSumOrAvg(dgv, mingcheng);
            }

        }

        private void scslcz_Click(object sender, EventArgs e)
        {
            // Selects the whole text on click so typing replaces the old value instead of
            // appending to it.
            TextBox tb = (TextBox)sender;
            tb.SelectAll();
            tb.Focus();
        }
        private void txtslsum_Click(object sender, EventArgs e)
        {
            // Same select-all-on-click behaviour as scslcz_Click, for another text box.
            TextBox tb = (TextBox)sender;
            tb.SelectAll();
            tb.Focus();
        }
        #endregion

        /// <summary>
        /// Only runs the permission check and shows the refusal message when it fails.
        /// </summary>
        private void tsbDr_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i05"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void tsbDY_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #region 各种打印

        private void printdan01_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each detail print button passes its own template name to PrintDan.
        /// </summary>
        private void printdan01b_Click(object sender, EventArgs e)
        {
            PrintDan("khddfx01b");
        }
        private void printdan02b_Click(object sender, EventArgs e)
        {
            PrintDan("khddfx02b");
        }
        private void printdan03b_Click(object sender, EventArgs e)
        {
            PrintDan("khddfx03b");
        }
        private void printdan04b_Click(object sender, EventArgs e)
        {
            PrintDan("khddfx04b");
        }

        /// <summary>
        /// Prints the list grid: its contents become a DataSet table named khddlb, and header and
        /// footer texts are passed as "name|value" strings to the FrmRptPrint window.
        /// </summary>
        private void tsbPrinDanLb01_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 33, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataSet ads = new DataSet();
            // GetDgvToTable copies the grid into a DataTable; the table name is set so the report
            // and the data name passed to FrmRptPrint agree.
            DataTable dtb = GetDgvToTable(ListGrid);
            dtb.TableName = "khddlb";
            ads.Tables.Add(dtb);
            string tm1str = string.Empty;
            string tm2str = string.Empty;
            string mlstr = string.Empty;
            string mmstr = string.Empty;
            string mrstr = string.Empty;
            string blstr = string.Empty;
            string brstr = string.Empty;
            // The first title is zbMc when iPrintZbMc is 1, otherwise softuser.mc.
            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                tm1str = AppCore.AppSettings.zbMc;
            }
            else
            {
                tm1str = AppCore.AppSettings.softuser.mc;
            }
            tm2str = this.Text;
            // The left subtitle shows the order-date filter range as yyyy-MM-dd to yyyy-MM-dd.
            mlstr = $"下单日期：{orderDateFromPicker.Value.ToString("yyyy-MM-dd")} 至 {orderDateToPicker.Value.ToString("yyyy-MM-dd")}";

            mrstr = string.Format("制表人：{0}　　　制表日期：{1}", AppCore.AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            blstr = AppCore.AppSettings.softuser.bq;
            string ph = string.Empty;
            System.Collections.ArrayList reportParams = new System.Collections.ArrayList();
            // mm and br stay empty strings but are still passed, so every parameter name is always
            // present.
            reportParams.Add(string.Format("{0}|{1}", "tm1", tm1str));
            reportParams.Add(string.Format("{0}|{1}", "tm2", tm2str));
            reportParams.Add(string.Format("{0}|{1}", "ml", mlstr));
            reportParams.Add(string.Format("{0}|{1}", "mm", mmstr));
            reportParams.Add(string.Format("{0}|{1}", "mr", mrstr));
            reportParams.Add(string.Format("{0}|{1}", "bl", blstr));
            reportParams.Add(string.Format("{0}|{1}", "br", brstr));
            #region logo

            if (AppCore.AppSettings.PrintLogo == 1)
            {
                ph = $"file:///{AppCore.AppSettings.AppPath}{AppCore.AppSettings.PrintLogoFilename}";
                reportParams.Add(string.Format("{0}|{1}", "bm", ph));
            }

            #endregion
            // The report window is shown modelessly, so the form stays usable while it is open.
            FrmRptPrint dan = new FrmRptPrint(ads, "khddlb", reportParams, dtb.TableName);
            dan.Show();
        }
        #endregion

        /// <summary>
        /// A click on the first column's header toggles every row's check box, using the header
        /// text itself as the toggle state.
        /// </summary>
        private void dgvlb_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = ListGrid;
            //选中和反选操作
            if (e.ColumnIndex == 0)
            {
                // "全选" means the next click ticks all rows and switches the header to "反选"; the
                // reverse branch unticks all rows and switches back.
                if (dgv.Columns["chk"].HeaderText == "全选")
                {
                    if (dgv.Rows.Count >= 0)
                    {
                        foreach (DataGridViewRow dgvr in dgv.Rows)
                        {
                            // The new-row placeholder is not ticked, so it is never picked up by
                            // the batch actions.
                            if (dgvr.Index != dgv.NewRowIndex)
                            {
                                DataGridViewCheckBoxCell dgvchk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                                dgvchk.Value = true;
                            }
                        }
                        dgv.Columns["chk"].HeaderText = "反选";
                    }
                }
                else
                {
                    if (dgv.Rows.Count >= 0)
                    {
                        foreach (DataGridViewRow dgvr in dgv.Rows)
                        {
                            // Unticking does not skip the placeholder; setting false there leaves
                            // it unticked.
                            DataGridViewCheckBoxCell dgvchk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                            dgvchk.Value = false;
                        }
                        dgv.Columns["chk"].HeaderText = "全选";
                    }
                }
                // Clearing the current cell ends any edit in the check box column, so the new tick
                // values are not overwritten by an open editor.
                if (dgv.Rows.Count > 1)
                {
                    dgv.CurrentCell = null;//当前单元格设置为空
                }
            }

        }
        #region 生成采购订单
        /// <summary>
        /// After confirmation, turns the order's remaining need (xcs) into a new purchase order
        /// saved through SaveCgddDanToDB_FromKhddFx.
        /// </summary>
        private void 生成采购单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("本操作会将【需采购数】转换为自动生成的采购单中的【采购数量】。\r\n请确认是否要生成采购单？", "小贴士", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // xcs is read from the row at NewRowIndex; a blank or non-positive value means
                // there is nothing to buy and the method stops.
                if (string.IsNullOrEmpty(OrderDetailGrid["xcs", OrderDetailGrid.NewRowIndex].Value.ToString()) || Convert.ToDecimal(OrderDetailGrid["xcs", OrderDetailGrid.NewRowIndex].Value.ToString()) <= 0)
                {
                    MessageBox.Show("当前库存数量大于或者等于客户的订购数量，不需要进行采购。", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A new purchase order number is requested with the "CG" prefix for the current
                // time.
                string filenumber = AppCore.Sub.GetNewCgddDanID(System.DateTime.Now, "CG", 30);
                // The order is saved with the placeholder supplier text "请选择供应商", a zero price,
                // today as order date and delivery ten days later, carrying over the customer
                // order number, operator and remark.
                BomListBuilder.SaveCgddDanToDB_FromKhddFx(true, OrderDetailGrid, filenumber, string.Empty, OrderNumberTextBox.Text, "请选择供应商", "", "", OperatorTextBox.Text, AppCore.AppSettings.CurrentOperator.Name, "-", RemarkTextBox.Text, Convert.ToDecimal(OrderDetailGrid["xcs", OrderDetailGrid.NewRowIndex].Value.ToString()), DateTime.Today, DateTime.Today.AddDays(10), Convert.ToDecimal(0));

                MessageBox.Show("采购单已经成功生成！请到【采购管理-采购单】中进一步修改录入供应商及采购单价等信息！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #region 纸张管理
        private void p自定义纸张设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts PrintSet.exe from the application folder; AppPath is joined with no
            // separator, so it must end with one.
            Process.Start($"{AppCore.AppSettings.AppPath}PrintSet.exe");
        }
        #endregion


    }
}
