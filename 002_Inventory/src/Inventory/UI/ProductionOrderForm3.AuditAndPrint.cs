/*
 * Event handlers for a production-assembly order form that audit and unaudit orders, close and
 * reopen them, export them to CSV, print them and create an outbound document from one. The status
 * actions work in two modes chosen by tabControl.SelectedIndex. On tab 0 they run a batch over
 * every checked row of listGrid. On any other tab they act on the single order shown in
 * orderNoBox, which must match listGrid's current row. Each status change builds UPDATE statements
 * against tb_55 in the shared pendingSqlList field and runs them through
 * AppCore.Sub.ExeSqlNonQuery, whose return value is kept in exesqlreturn. The grid and labels are
 * then refreshed through Bt_Cz_Click and dgvlb_CellClick.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using System.Drawing.Imaging;
using System.Diagnostics;
using System.Drawing.Printing;
using AppCore;
using FastReport;
using FastReport.Export;
using FastReport.Export.Pdf;

namespace Inventory.UI
{
    public partial class ProductionOrderForm3 : Form
    {

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each apostrophe, so
        /// "a'b" becomes "a''b". Null gives an empty string, which keeps the string.Format calls
        /// below from failing on a missing operator name or order number.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Audits orders by setting i01=1 and writing the current operator's name into s08 of tb_55
        /// for the matching s01 order number. It needs permission "i08" under QxCode.生产单管理.
        /// </summary>
        private void tsbSh_Click(object sender, EventArgs e)
        {


            // When the permission check fails, the handler shows a refusal message and returns
            // before any SQL is built.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i08"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            // sum1 counts the rows queued for update and sum2 counts the checked rows that were
            // skipped; both appear only in the batch result message.
            int sum1 = 0;
            int sum2 = 0;
            string resultmsg = string.Empty;


            // Tab 0 is the list view, where the batch path runs; any other tab index uses the
            // single-order path in the else branch.
            if (tabControl.SelectedIndex == 0)
            {

                pendingSqlList.Clear();
                foreach (DataGridViewRow myrow in listGrid.Rows)
                {
                    DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)myrow.Cells["chk"];
                    // EditedFormattedValue is read instead of Value so that a checkbox the user
                    // just clicked, still in edit mode, is counted as checked.
                    if (Convert.ToBoolean(checkCell.EditedFormattedValue) == true)
                    {

                        string mydh = myrow.Cells["scdh"].Value.ToString();

                        // A row is queued only if its shr cell holds "-" and a department other
                        // than the placeholder "请选择生产部门" is set. For example, with three checked
                        // rows of which one already has an auditor name, sum1 is 2, sum2 is 1, and
                        // two UPDATE statements are queued.
                        if (myrow.Cells["shr"].Value.ToString().Trim() == "-" && myrow.Cells["scbm"].Value.ToString() != "请选择生产部门")
                        {
                            // pendingSqlList is a form field and is cleared before the loop, so
                            // only this batch runs.
                            pendingSqlList.Add(string.Format("update tb_55 set i01=1, s08='{0}' where s01='{1}'", SqlText(AppCore.AppSettings.CurrentOperator.Name), SqlText(mydh)));

                            sum1 += 1;

                        }
                        else { sum2 += 1; }

                    }
                }


                // The whole queued list is passed in one call. The code reloads the list through
                // Bt_Cz_Click only when the call returns 1, so the list keeps its old values after
                // any other result.
                exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
                if (exesqlreturn == 1) { Bt_Cz_Click(null, null); }


                // The result counts come from the loop above, not from the database, so they
                // appear even when exesqlreturn is not 1.
                resultmsg = string.Format("审核操作执行完成！\n\n审核成功：{0}条数据\n\n审核失败：{1}条数据！", sum1.ToString(), sum2.ToString());


            }
            else
            {
                // The single-order path requires a real current row that is not the new-row
                // placeholder and whose scdh cell equals orderNoBox. This stops an edit from being
                // applied to an order other than the one on screen.
                if (listGrid.CurrentRow == null ||
                    listGrid.CurrentRow.Index == -1 ||
                    listGrid.CurrentRow.Index == listGrid.NewRowIndex ||
                    string.IsNullOrEmpty(orderNoBox.Text) ||
                    string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) ||
                    listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != orderNoBox.Text
                     )
                {
                    MessageBox.Show("要先点击需要审核的行，然后再点击上方的【审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The placeholder department text counts as no department, the same rule the batch
                // path applies to the scbm cell.
                if (deptCombo.Text == "请选择生产部门")
                {
                    MessageBox.Show("请先选择好生产部门，然后再点击上方的【审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }

                string mydh = orderNoBox.Text;

                // On this path the audit state is read from the lblright label rather than from
                // the database; "审核人：-" with no name after it counts as not audited.
                if (lblright.Text.Trim() == "审核人：-")
                {
                    pendingSqlList.Clear();
                    pendingSqlList.Add(string.Format("update tb_55 set i01=1, s08='{0}' where s01='{1}'", SqlText(AppCore.AppSettings.CurrentOperator.Name), SqlText(mydh)));


                    resultmsg = string.Format("单号为【{0}】的生产组装单已经成功审核！", orderNoBox.Text);


                    exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);

                    // After a return of 1, the current row's shr cell (Value and Tag) and the
                    // label are updated in place, so no full reload is needed.
                    if (exesqlreturn == 1 && listGrid.CurrentRow != null)
                    {

                        listGrid["shr", listGrid.CurrentRow.Index].Value = AppCore.AppSettings.CurrentOperator.Name;
                        listGrid["shr", listGrid.CurrentRow.Index].Tag = AppCore.AppSettings.CurrentOperator.Name;


                        lblright.Text = string.Format("审核人：{0}", AppCore.AppSettings.CurrentOperator.Name);


                    }

                }
                else
                {
                    resultmsg = string.Format("单据【{0}】已经被审核，不需要重复执行此操作！", mydh);
                }


            }



            // dgvlb_CellClick is called with null arguments to refresh the form from the current
            // selection before the result is shown.
            dgvlb_CellClick(null, null);
            System.Windows.Forms.MessageBox.Show(string.Format("{0}", resultmsg), "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);


        }

        /// <summary>
        /// Reverses an audit by setting i01=0 and s08 back to "-". It needs permission "i09". An
        /// order is eligible only while its gxshr value is still "-".
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e)
        {

            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            int sum1 = 0;
            int sum2 = 0;
            string resultmsg = string.Empty;


            if (tabControl.SelectedIndex == 0)
            {
                pendingSqlList.Clear();
                foreach (DataGridViewRow myrow in listGrid.Rows)
                {
                    DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)myrow.Cells["chk"];
                    if (Convert.ToBoolean(checkCell.EditedFormattedValue) == true)
                    {
                        string mydh = myrow.Cells["scdh"].Value.ToString();
                        // Eligible rows have a non-"-" shr and a gxshr of exactly "-"; every other
                        // checked row adds to sum2.
                        if (myrow.Cells["shr"].Value.ToString().Trim() != "-" && myrow.Cells["gxshr"].Value.ToString().Trim() == "-")
                        {
                            pendingSqlList.Add(string.Format("update tb_55 set i01=0, s08='{0}' where s01='{1}'", "-", SqlText(mydh)));
                            sum1 += 1;
                        }
                        else
                        {
                            sum2 += 1;
                        }
                    }
                }

                // As in the audit handler, pendingSqlList is cleared before the batch is
                // added.
                exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
                // resultmsg is set only when ExeSqlNonQuery returns 1, so any other return leaves
                // it empty and the final message box shows no text.
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);
                    resultmsg = string.Format("反审操作执行完成！\n\n反审核成功：{0}条数据\n\n反审核失败：{1}条数据！\n\n审核失败的原因一般是单据没有被审核！", sum1.ToString(), sum2.ToString());

                }

            }
            else
            {
                // This uses the same current-row and order-number match guard as the audit
                // handler.
                if (listGrid.CurrentRow == null ||
                    listGrid.CurrentRow.Index == -1 ||
                    listGrid.CurrentRow.Index == listGrid.NewRowIndex ||
                    string.IsNullOrEmpty(orderNoBox.Text) ||
                    string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) ||
                    listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != orderNoBox.Text
                    )
                {
                    MessageBox.Show("要先点击需要反审的行，然后再点击上方的【反审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string mydh = orderNoBox.Text;


                // Any label text other than "审核人：-" counts as audited. As on the list path, the
                // gxshr column must still hold "-".
                if (lblright.Text.Trim() != "审核人：-" && listGrid["gxshr", listGrid.CurrentRow.Index].Value.ToString().Trim() == "-")
                {
                    pendingSqlList.Clear();
                    pendingSqlList.Add(string.Format("update tb_55 set i01=0, s08='{0}' where s01='{1}'", "-", SqlText(mydh)));

                    resultmsg = string.Format("单号为【{0}】的生产组装单已经成功反审核了，您现在可以对它进行修改/删除操作了！", mydh);

                    // The result text is composed before the update runs, so it reports success
                    // whatever ExeSqlNonQuery returns; only the in-place grid and label changes
                    // depend on a return of 1.
                    exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);

                    if (exesqlreturn == 1 && listGrid.CurrentRow != null)
                    {
                        // The shr cell and the label are reset to "-" so that later audit checks
                        // on this form see the order as unaudited without a reload.
                        listGrid["shr", listGrid.CurrentRow.Index].Value = "-";
                        listGrid["shr", listGrid.CurrentRow.Index].Tag = "-";
                        lblright.Text = string.Format("审核人：{0}", "-");
                    }


                }
                else
                {
                    resultmsg = string.Format("操作失败！\r\n单据【{0}】还没有被审核，不能执行此操作！", mydh);
                }

            }

            // This refresh runs before the message box, as in the audit handler.
            dgvlb_CellClick(null, null);
            System.Windows.Forms.MessageBox.Show(resultmsg, "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// Asks for confirmation before closing while an order is being edited. A visible
        /// saveButton marks edit mode, and more than one row means the detail grid has at least one
        /// line besides the new row.
        /// </summary>
        private void FrmSczzd_Fx_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (saveButton.Visible && detailGrid.Rows.Count > 1)
            {
                if (MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                {
                    // Setting Cancel keeps the form open; choosing OK lets the close go ahead
                    // without saving.
                    e.Cancel = true;
                }

            }

            // GC.Collect runs on every closing attempt, including one the user has just cancelled.
            GC.Collect();

        }

        /// <summary>
        /// Exports to CSV through BomListBuilder after checking permission "i06". On the list tab
        /// it exports listGrid; on the other tab it exports detailGrid with the order header fields
        /// written as title lines.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {

            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            if (tabControl.SelectedIndex == 0)
            {

                string tt1 = "生产组装单列表";
                string tt2 = DateTime.Now.ToString();

                // The file name is "生产组装单列表" followed by a yyyyMMddHHmm timestamp, so two exports
                // in the same minute get the same name.
                BomListBuilder.dgvtocsv(listGrid, "生产组装单列表" + DateTime.Now.ToString("yyyyMMddHHmm"), 1, tt1, tt2);

            }
            else
            {


                // Dates are fixed to yyyy-MM-dd so that the title lines do not depend on the
                // machine's culture settings.
                string headerLine = string.Format("生产单号：{0} 订单号码：{1} 下单日期：{2} 预计完成日期：{3}", orderNoBox.Text, refNoBox.Text, orderDatePicker.Value.ToString("yyyy-MM-dd"), expectedDatePicker.Value.ToString("yyyy-MM-dd"));
                string customerLine = string.Format("订单客户：{0} 生产部门：{1}", customerBox.Text, deptCombo.Text);
                string operatorLine = string.Format("经办人：{0} {1} {2}", handlerBox.Text, lblleft.Text, lblright.Text);
                // extraLine is left empty and passed as a blank title line in its position.
                string extraLine = "";
                string remarkLine = string.Format("单据附注：{0}", branchBox.Text);

                // The file name is "生产组装单" followed by the order number, and the five title lines
                // are passed in this order after the grid and the flag.
                BomListBuilder.dgvtocsv_dandetail(detailGrid, "生产组装单" + orderNoBox.Text, 1, headerLine, customerLine, operatorLine, extraLine, remarkLine);

            }


        }

        /// <summary>
        /// Closes orders by writing the current operator's name into s11 of tb_55. It needs
        /// permission "i10". Unlike auditing, it does not check the department or the audit state.
        /// </summary>
        private void tsbJd_Click(object sender, EventArgs e)
        {

            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i10"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            int sum1 = 0;
            int sum2 = 0;
            string resultmsg = string.Empty;


            if (tabControl.SelectedIndex == 0)
            {

                pendingSqlList.Clear();
                foreach (DataGridViewRow myrow in listGrid.Rows)
                {
                    DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)myrow.Cells["chk"];
                    if (Convert.ToBoolean(checkCell.EditedFormattedValue) == true)
                    {
                        string mydh = myrow.Cells["scdh"].Value.ToString();

                        // A row counts as open when its jdr cell is "-"; checked rows that already
                        // have a name add to sum2.
                        if (myrow.Cells["jdr"].Value.ToString().Trim() == "-")
                        {
                            pendingSqlList.Add(string.Format("update tb_55 set s11='{0}' where s01='{1}'", SqlText(AppCore.AppSettings.CurrentOperator.Name), SqlText(mydh)));
                            sum1 += 1;

                        }
                        else
                        {
                            sum2 += 1;
                        }

                    }
                }

                // pendingSqlList is cleared on the batch path, so only this batch runs.
                exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);

                // A return of 1 triggers the reload; the counts are reported either way.
                if (exesqlreturn == 1) { Bt_Cz_Click(null, null); }

                resultmsg = string.Format("结单操作执行完成！\n\n结单成功：{0}条数据\n\n结单失败：{1}条数据！", sum1.ToString(), sum2.ToString());

            }
            else
            {
                // This uses the same current-row and order-number match guard as the other
                // single-order actions.
                if (listGrid.CurrentRow == null ||
                    listGrid.CurrentRow.Index == -1 ||
                    listGrid.CurrentRow.Index == listGrid.NewRowIndex ||
                    string.IsNullOrEmpty(orderNoBox.Text) ||
                    string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) ||
                    listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != orderNoBox.Text
                     )
                {
                    MessageBox.Show("要先点击需要结单的行，然后再点击上方的【结单】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string mydh = orderNoBox.Text;

                // The close state on this path comes from closerLabel; "结单人：-" means the order is
                // not closed.
                if (closerLabel.Text.Trim() == "结单人：-")
                {
                    pendingSqlList.Clear();
                    pendingSqlList.Add(string.Format("update tb_55 set s11='{0}' where s01='{1}'", SqlText(AppCore.AppSettings.CurrentOperator.Name), SqlText(mydh)));


                    resultmsg = string.Format("单号为【{0}】的生产组装单已经成功结单！", orderNoBox.Text);


                    exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);

                    if (exesqlreturn == 1 && listGrid.CurrentRow != null)
                    {

                        listGrid["jdr", listGrid.CurrentRow.Index].Value = AppCore.AppSettings.CurrentOperator.Name;
                        listGrid["jdr", listGrid.CurrentRow.Index].Tag = AppCore.AppSettings.CurrentOperator.Name;


                        closerLabel.Text = string.Format("结单人：{0}", AppCore.AppSettings.CurrentOperator.Name);


                    }

                }
                else
                {
                    resultmsg = string.Format("单据【{0}】已经结单，不需要重复执行此操作！", mydh);
                }

            }


            // Unlike the audit handlers, this one shows the message first and calls
            // dgvlb_CellClick only after the user dismisses it.
            System.Windows.Forms.MessageBox.Show(resultmsg, "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);

        }

        /// <summary>
        /// Reopens closed orders by resetting s11 to "-". It needs permission "i11" and mirrors the
        /// close handler with the conditions inverted.
        /// </summary>
        private void tsbFjd_Click(object sender, EventArgs e)
        {

            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i11"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            int sum1 = 0;
            int sum2 = 0;
            string resultmsg = string.Empty;


            if (tabControl.SelectedIndex == 0)
            {

                pendingSqlList.Clear();
                foreach (DataGridViewRow myrow in listGrid.Rows)
                {
                    DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)myrow.Cells["chk"];
                    if (Convert.ToBoolean(checkCell.EditedFormattedValue) == true)
                    {

                        string mydh = myrow.Cells["scdh"].Value.ToString();

                        // Any jdr value other than "-" counts as closed and is queued for reset.
                        if (myrow.Cells["jdr"].Value.ToString().Trim() != "-")
                        {
                            pendingSqlList.Add(string.Format("update tb_55 set s11='{0}' where s01='{1}'", "-", SqlText(mydh)));
                            sum1 += 1;

                        }
                        else
                        {
                            sum2 += 1;
                        }

                    }
                }

                exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);

                if (exesqlreturn == 1) { Bt_Cz_Click(null, null); }

                resultmsg = string.Format("反结单操作执行完成！\n\n反结单成功：{0}条数据\n\n反结单失败：{1}条数据！", sum1.ToString(), sum2.ToString());

            }
            else
            {
                if (listGrid.CurrentRow == null ||
                    listGrid.CurrentRow.Index == -1 ||
                    listGrid.CurrentRow.Index == listGrid.NewRowIndex ||
                    string.IsNullOrEmpty(orderNoBox.Text) ||
                    string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) ||
                    listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != orderNoBox.Text
                     )
                {
                    MessageBox.Show("要先点击需要反结单的行，然后再点击上方的【反结单】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string mydh = orderNoBox.Text;

                // Any label text other than "结单人：-" counts as closed. On success, the jdr cell and
                // the label are set back to "-".
                if (closerLabel.Text.Trim() != "结单人：-")
                {
                    pendingSqlList.Clear();
                    pendingSqlList.Add(string.Format("update tb_55 set s11='{0}' where s01='{1}'", "-", SqlText(mydh)));

                    resultmsg = string.Format("单号为【{0}】的生产组装单已经成功反结单！", orderNoBox.Text);


                    exesqlreturn = AppCore.Sub.ExeSqlNonQuery(pendingSqlList);

                    if (exesqlreturn == 1 && listGrid.CurrentRow != null)
                    {
                        listGrid["jdr", listGrid.CurrentRow.Index].Value = "-";
                        listGrid["jdr", listGrid.CurrentRow.Index].Tag = "-";
                        closerLabel.Text = string.Format("结单人：{0}", "-");
                    }

                }
                else
                {
                    resultmsg = string.Format("单据【{0}】还没有被结单，不需要执行此操作！", mydh);
                }


            }

            // As in the close handler, the message appears before the refresh.
            System.Windows.Forms.MessageBox.Show(resultmsg, "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);

        }


        /// <summary>
        /// Switches which print buttons are visible for the tab just selected. Tab 0 shows only the
        /// list print button; tab 1 shows the four detail print buttons and tsbPrintNew.
        /// </summary>
        private void Tc_Selected(object sender, TabControlEventArgs e)
        {

            DataGridView myDgv = detailGrid;

            if (e.TabPageIndex == 0)
            {
                tsbPrinDanLb01.Visible = true;

                printdan01b.Visible = false;
                printdan02b.Visible = false;
                printdan03b.Visible = false;
                printdan04b.Visible = false;
                tsbPrintNew.Visible = false;



            }
            else if (e.TabPageIndex == 1)
            {
                // Rows.Count - 1 is the last row of detailGrid, so this line expects the grid to
                // hold at least one row. While cancelButton is visible, that row's bm cell shows
                // the "点击这里添加货品" prompt; otherwise the cell is blanked.
                if (cancelButton.Visible)
                {
                    myDgv["bm", (myDgv.Rows.Count - 1)].Value = "点击这里添加货品";
                }
                else
                {
                    myDgv["bm", (myDgv.Rows.Count - 1)].Value = "";
                }


                tsbPrinDanLb01.Visible = false;

                printdan01b.Visible = true;
                printdan02b.Visible = true;
                printdan03b.Visible = true;
                printdan04b.Visible = true;
                tsbPrintNew.Visible = true;
            }

        }



        /// <summary>
        /// Checks and reformats a quantity after the user edits a cell in the sl column of the
        /// detail grid, then refreshes the totals.
        /// </summary>
        private void dgvmx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            DataGridView myDgv = (DataGridView)sender;

            if (myDgv.Columns[e.ColumnIndex].Name == "sl")
            {
                string sshuliang = myDgv["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                // Full-width characters are converted to half-width before validation, so "１２"
                // becomes "12" and passes the number check.
                if (BomListBuilder.IsQuanJiao(sshuliang))
                {
                    sshuliang = BomListBuilder.ToBanJiao(sshuliang);
                }


                // Empty or non-numeric input, such as "abc", is replaced with 1 formatted by
                // XswFmtStr_Sl, so the cell never keeps text that cannot be parsed.
                if (string.IsNullOrEmpty(sshuliang) || !BomListBuilder.IsNumberByRegex(sshuliang))
                {
                    myDgv["sl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                    sshuliang = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);

                }
                else
                {
                    // Valid input is parsed as decimal and rewritten with the configured format.
                    // For example, "3" is stored in the form that XswFmtStr_Sl gives for 3.
                    myDgv["sl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sshuliang));


                }

                // The grid is summed with column index 5 and the same quantity format.
                BomListBuilder.dgvsum(myDgv, 5, AppCore.AppSettings.XswFmtStr_Sl);

                // quantityBox takes its value from the sl cell of the new row, which the code uses
                // as the total row after the dgvsum call.
                quantityBox.Text = myDgv["sl", myDgv.NewRowIndex].Value.ToString();

            }

        }

        /// <summary>
        /// Selects all text in the clicked TextBox, so typing replaces the whole value.
        /// </summary>
        private void scslcz_Click(object sender, EventArgs e)
        {
            TextBox mytxt = (TextBox)sender;
            mytxt.SelectAll();
            mytxt.Focus();
        }


        private void txtslsum_Click(object sender, EventArgs e)
        {
            TextBox mytxt = (TextBox)sender;
            mytxt.SelectAll();
            mytxt.Focus();
        }

        /// <summary>
        /// Runs the "i05" permission check and shows the refusal message when it fails.
        /// </summary>
        private void tsbDr_Click(object sender, System.EventArgs e)
        {

            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i05"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


        }

        /// <summary>
        /// Runs the "i07" permission check, the same one the list print uses, and shows the refusal
        /// message when it fails.
        /// </summary>
        private void tsbDY_Click(object sender, EventArgs e)
        {


            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

        }

        private void printdan01_Click(object sender, EventArgs e)
        {

        }

        private void printdan01b_Click(object sender, System.EventArgs e)
        {
        }

        private void printdan02b_Click(object sender, System.EventArgs e)
        {
        }



        private void printdan03b_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Passes the same template name as the 自五240x140 menu item.
        /// </summary>
        private void printdan04b_Click(object sender, System.EventArgs e)
        {
            PrintDan("sctzd02b_z5");
        }


        /// <summary>
        /// Prints the order list. It copies listGrid into a DataTable named "sctzdlb" and opens
        /// FrmRptPrint with key|value pairs that fill the report's title, middle and footer text.
        /// </summary>
        private void tsbPrinDanLb01_Click(object sender, EventArgs e)
        {

            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The table name must stay "sctzdlb" because the same name is passed to FrmRptPrint as
            // the report name and as the data table name.
            DataSet mydataset = new DataSet();
            DataTable mytable = GetDgvToTable(listGrid);

            mytable.TableName = "sctzdlb";
            mydataset.Tables.Add(mytable);


            string s1 = string.Empty;
            string s2 = this.Text;
            string s3 = string.Empty;
            string s4 = string.Empty;
            string s5 = string.Empty;
            string s6 = string.Empty;

            string bmfilename = string.Empty;
            //标题
            if (AppCore.AppSettings.iPrintZbMc == 1) { s1 = AppCore.AppSettings.zbMc; } else { s1 = AppCore.AppSettings.softuser.mc; }

            // The middle-left line shows the filter range from the two order-date pickers,
            // formatted yyyy-MM-dd.
            s3 = string.Format("下单日期：{0} 至 {1}", orderDateFromPicker.Value.ToString("yyyy-MM-dd"), orderDateToPicker.Value.ToString("yyyy-MM-dd"));
            s4 = string.Format("制表人：{0}　　　制表日期：{1}", AppCore.AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            s5 = customLabel1.Text;
            s6 = AppCore.AppSettings.softuser.bq;


            // Each entry is a string of the form "key|value". The keys tm1, tm2, ml, mm, mr, bl
            // and br are always added, and bm is added only when a logo is configured.
            System.Collections.ArrayList strLst = new System.Collections.ArrayList();
            strLst.Add(string.Format("{0}|{1}", "tm1", s1));
            strLst.Add(string.Format("{0}|{1}", "tm2", this.Text));
            strLst.Add(string.Format("{0}|{1}", "ml", s3));
            strLst.Add(string.Format("{0}|{1}", "mm", s5));
            strLst.Add(string.Format("{0}|{1}", "mr", s4));


            strLst.Add(string.Format("{0}|{1}", "bl", s6));
            strLst.Add(string.Format("{0}|{1}", "br", string.Empty));

            //logo
            if (AppCore.AppSettings.PrintLogo == 1)
            {

                bmfilename = string.Format("file:///{0}{1}", AppCore.AppSettings.AppPath, AppCore.AppSettings.PrintLogoFilename);
                strLst.Add(string.Format("{0}|{1}", "bm", bmfilename));

            }


            // The print window is opened with Show, not ShowDialog, so this form stays usable
            // while it is open.
            FrmRptPrint wp = new FrmRptPrint(mydataset, "sctzdlb", strLst, mytable.TableName);
            wp.Show();

        }

        /// <summary>
        /// Launches PrintSet.exe from AppPath, which is joined to the file name with no separator
        /// added.
        /// </summary>
        private void p自定义纸张设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            System.Diagnostics.Process.Start(string.Format("{0}PrintSet.exe", AppCore.AppSettings.AppPath));


        }


        /// <summary>
        /// Shows or hides the eight toolbar actions (add, edit, delete, audit, send, close, reopen
        /// and print), depending on the checkbox.
        /// </summary>
        private void chkEasyShow_CheckedChanged(object sender, System.EventArgs e)
        {


            if (chkEasyShow.Checked == true)
            {
                addButton.Visible = true;
                editButton.Visible = true;
                deleteButton.Visible = true;
                auditButton.Visible = true;
                sendButton.Visible = true;
                closeOrderButton.Visible = true;
                reopenOrderButton.Visible = true;
                printDropDown.Visible = true;
            }
            else
            {
                addButton.Visible = false;
                editButton.Visible = false;
                deleteButton.Visible = false;
                auditButton.Visible = false;
                sendButton.Visible = false;
                closeOrderButton.Visible = false;
                reopenOrderButton.Visible = false;
                printDropDown.Visible = false;
            }



        }

        /// <summary>
        /// Clicking the header of column 0 toggles all checkboxes. The header text is both the
        /// state and the label: "全选" checks every row and changes the text to "反选", and any other
        /// text unchecks every row and changes it back.
        /// </summary>
        private void dgvlb_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView mydgv = listGrid;
            if (e.ColumnIndex == 0)
            {
                if (mydgv.Columns["chk"].HeaderText == "全选")
                {

                    if (mydgv.Rows.Count >= 0)
                    {

                        foreach (DataGridViewRow myrow in mydgv.Rows)
                        {
                            // The new-row placeholder is skipped when checking, so it is never
                            // selected for batch actions.
                            if (myrow.Index != mydgv.NewRowIndex)
                            {

                                DataGridViewCheckBoxCell checkcell = (DataGridViewCheckBoxCell)myrow.Cells["chk"];
                                checkcell.Value = true;
                            }

                        }

                        mydgv.Columns["chk"].HeaderText = "反选";
                    }

                }
                else
                {


                    // Unchecking sets false on every row, including the new row.
                    if (mydgv.Rows.Count >= 0)
                    {
                        foreach (DataGridViewRow myrow in mydgv.Rows)
                        {
                            DataGridViewCheckBoxCell checkcell = (DataGridViewCheckBoxCell)myrow.Cells["chk"];
                            checkcell.Value = false;
                        }
                        mydgv.Columns["chk"].HeaderText = "全选";
                    }

                }


                // Clearing CurrentCell moves focus off any cell once the list has more than one
                // row.
                if (mydgv.Rows.Count > 1)
                {
                    mydgv.CurrentCell = null;
                }


            }


        }


        /// <summary>
        /// Each print menu item passes a report template name to PrintDan: sctzd02b for the 240x140
        /// layouts, sctzd03b for 240x93 and sctzd01b for A4, with the _z1 to _z5 suffixes for the
        /// custom variants.
        /// </summary>
        private void 标准240x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b");
        }

        private void 自一240x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b_z1");
        }

        private void 自二240x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b_z2");
        }

        private void 自三240x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b_z3");
        }

        private void 自四240x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b_z4");
        }

        private void 自五240x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b_z5");
        }

        private void 标准240x93ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd03b");
        }

        private void 自一240xToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd03b_z1");
        }

        private void 自二240x93ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd03b_z2");
        }

        private void 自三240x93ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd03b_z3");
        }

        private void 自四240x93ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd03b_z4");
        }

        private void 自五240x93ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd03b_z5");
        }

        private void 标准A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd01b");
        }

        private void 自一A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd01b_z1");
        }

        private void 自二A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd01b_z2");
        }

        private void 自三A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd01b_z3");
        }

        private void 自四A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd01b_z4");
        }

        private void 自五A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd01b_z5");
        }

        /// <summary>
        /// The new-style print buttons pass .frx report file names to PrintDanNew instead.
        /// </summary>
        private void tsbPrint21_24_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx.frx");
        }

        private void tsbPrint19_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx190.frx");
        }

        /// <summary>
        /// Opens FrmSelectXgdw with mode 20 and sends its selection to SetOrderFromList. The
        /// handler is attached before ShowDialog so that a selection made while the dialog is open
        /// reaches it.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw myWindow = new FrmSelectXgdw(20, "");
            myWindow.myEvent += new RelatedUnitSelectedHandler(SetOrderFromList);
            myWindow.ShowDialog();
        }
        /// <summary>
        /// Uses the same pattern with mode 2, sending the selection to SetDeptFromList.
        /// </summary>
        private void btn_Select2_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw myWindow = new FrmSelectXgdw(2, "");
            myWindow.myEvent += new RelatedUnitSelectedHandler(SetDeptFromList);
            myWindow.ShowDialog();
        }

        /// <summary>
        /// Warns and renumbers the order when its date is changed while an existing order is being
        /// edited.
        /// </summary>
        private void dtxdrq_ValueChanged(object sender, EventArgs e)
        {



            // This runs only in edit mode (saveButton visible) for an existing order (isAdd
            // false); new orders are left alone here.
            if (saveButton.Visible == true && isAdd == false)
            {

                DateTime czdan = orderDatePicker.Value;

                // Only the date parts are compared. orderDatePicker.Tag must hold a string that
                // Convert.ToDateTime can parse, or this line throws.
                if (czdan.ToString("yyyy-MM-dd") != Convert.ToDateTime(orderDatePicker.Tag.ToString()).ToString("yyyy-MM-dd"))
                {
                    MessageBox.Show("请注意：您修改了单据日期，单据号码将会发生改变！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // A new number is generated from the new date with prefix "ZZ" and argument
                    // 30, replacing the number shown in orderNoBox.
                    orderNoBox.Text = AppCore.Sub.GetNewSczzDanID(orderDatePicker.Value, "ZZ", 30);
                }

            }

        }

        private void dgvmx_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Creates an outbound document from the current assembly order, then reloads the dgvmx_Fx
        /// grid for that order.
        /// </summary>
        private void btn_ckd_Click(object sender, EventArgs e)
        {
            // The new document number is generated for the current time with prefix "CK".
            string danjuhao = AppCore.Sub.GetNewDanID(DateTime.Now, "CK", 0, 1);
            // The quantity comes from the sl_Fx cell of dgvmx_Fx's new row; it must parse as
            // decimal or this call throws before anything is saved. The current department, the
            // type "生产领料" and a note naming the source order are passed along.
            BomListBuilder.SaveCkd_FromZzdFx(orderNoBox.Text, danjuhao, "", string.Format("由组装单：{0} 生成", orderNoBox.Text), deptCombo.Text, "生产领料", "", DateTime.Now, dgvmx_Fx, 0, Convert.ToDecimal(dgvmx_Fx.Rows[dgvmx_Fx.NewRowIndex].Cells["sl_Fx"].Value.ToString()), 0m, 1, "");
            // Reloading dgvmx_Fx after the save makes the grid show the order's stored state.
            BomListBuilder.ShowDanDetail_sczzd_Fx(dgvmx_Fx, orderNoBox.Text);
        }
    }
}
