/*
 * Runs the audit, unaudit, close and reopen actions for production orders, plus export, printing
 * and a few small input and display helpers. On the list tab (mainTabControl index 0) the actions
 * apply to every checked row of listGrid; on any other tab they apply only to the order shown in
 * the detail view. Database changes are queued as SQL text in the shared pendingSqlList and sent
 * in one Sub.ExeSqlNonQuery call, with the result kept in exesqlreturn; follow-up work runs only
 * when that result is 1. Order state is read from "-" in grid cells and from label text such as
 * lblright and closerLabel. Most actions end by calling dgvlb_CellClick with null arguments.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    public partial class ProductionOrderForm2 : Form
    {
        //SQL文本中的单引号转义
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' literal in the
            // statements built below; for example O'Neil becomes O''Neil. A null value comes back
            // as null, which string.Format then writes as nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        #region  审核反审/结单反结  用户操作处理
        #region  审核  按钮操作处理
        /// <summary>
        /// Audits production orders. Both paths queue update statements in pendingSqlList and run
        /// them through Sub.ExeSqlNonQuery. Only when that returns 1 does the code call
        /// BomListBuilder.pass_scd with the order numbers. The grid or labels are refreshed only
        /// when pass_scd also reports success.
        /// </summary>
        private void tsbSh_Click(object sender, EventArgs e)
        {
            //权限
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 43, "i08"))
            {
                // qxpass is called with the operator code, 43 and the flag name i08; a false
                // answer ends the handler here, before pendingSqlList or any grid state is
                // touched.
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int sh_ok_count = 0;
            int sh_false_count = 0;
            string str_msg = string.Empty;

            if (mainTabControl.SelectedIndex == 0)//批量审核
            {
                // pendingSqlList is shared with the other handlers, so it is cleared first to drop
                // statements left from an earlier action.
                pendingSqlList.Clear();
                // mylist collects only the numbers whose update was queued, so pass_scd sees
                // exactly the orders audited in this pass.
                System.Collections.ArrayList mylist = new System.Collections.ArrayList();
                foreach (DataGridViewRow row in listGrid.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells["chk"];
                    // EditedFormattedValue reflects a checkbox the user is still editing, so a box
                    // ticked just before clicking the button still counts even though the cell has
                    // not been committed.
                    if ((bool)chk.EditedFormattedValue)
                    {
                        string scd = row.Cells["scdh"].Value.ToString();
                        // A "-" in shr means the order is not audited. An order whose
                        // department is still the placeholder is counted as a failure.
                        if (row.Cells["shr"].Value.ToString().Trim() == "-" && row.Cells["scbm"].Value.ToString() != "请选择生产部门")//没有被审核且不是空白单据
                        {
                            // Sets i01 to 1 and s08 to the current operator name on the tb_55 row
                            // whose s01 equals the order number, with both values passed through
                            // SqlText.
                            pendingSqlList.Add(string.Format("update tb_55 set i01=1, s08='{0}' where s01='{1}'", SqlText(AppSettings.CurrentOperator.Name), SqlText(scd)));
                            mylist.Add(scd);
                            sh_ok_count++;
                        }
                        else
                        {
                            sh_false_count++;
                        }
                    }
                }
                // All queued statements go in one call. The counts below describe how rows were
                // sorted before this call, not its return value. If no row was checked, the list
                // is empty and both counts stay 0.
                exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
                if (exesqlreturn == 1)
                {

                    // pass_scd runs only after the updates return 1, and Bt_Cz_Click runs only if
                    // pass_scd then returns true.
                    bool issuccess = BomListBuilder.pass_scd(mylist);
                    if (issuccess)
                    {
                        Bt_Cz_Click(null, null);
                    }
                }
                // Example: three checked rows, one of them already audited, give a success count
                // of 2 and a failure count of 1.
                str_msg = string.Format("审核操作执行完成！\n\n审核成功：{0}条数据\n\n审核失败：{1}条数据！", sh_ok_count.ToString(), sh_false_count.ToString());
            }
            else//单独审核
            {
                // The single-order path needs a real selected row, not the new row, whose scdh
                // matches the number in productionNoTextBox. This way the statement targets the
                // order the detail tab actually shows. A row that was clicked but not loaded
                // leaves the two values different and stops here.
                if (listGrid.CurrentRow == null || listGrid.CurrentRow.Index == -1 || listGrid.CurrentRow.Index== listGrid.NewRowIndex || string.IsNullOrEmpty(productionNoTextBox.Text) || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != productionNoTextBox.Text)
                {
                    MessageBox.Show("要先点击需要审核的行，然后再点击上方的【审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The department box still holding its placeholder text means no department was
                // chosen; the batch path counts such rows as failures instead of showing this
                // prompt.
                if (productionDeptBox.Text == "请选择生产部门")
                {
                    MessageBox.Show("请先选择好生产部门，然后再点击上方的【审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string scd = productionNoTextBox.Text;
                // lblright reading exactly "审核人：-" after trimming is taken as not audited; any
                // other text means an auditor is already recorded.
                if (lblright.Text.Trim() == "审核人：-")
                {
                    pendingSqlList.Clear();
                    pendingSqlList.Add(string.Format("update tb_55 set i01=1, s08='{0}' where s01='{1}'", SqlText(AppSettings.CurrentOperator.Name), SqlText(scd)));
                    // The success text is assigned before the statement runs, so it is what the
                    // closing box shows whatever ExeSqlNonQuery returns.
                    str_msg = string.Format("单号为【{0}】的生产单已经成功审核！", productionNoTextBox.Text);
                    exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
                    if (exesqlreturn == 1)
                    {
                        System.Collections.ArrayList mylist = new System.Collections.ArrayList();
                        mylist.Add(productionNoTextBox.Text);

                        bool issuccess = BomListBuilder.pass_scd(mylist);
                        // After success, the shr cell's Value and Tag and the lblright label are
                        // all set to the operator name, so the grid and the detail view agree
                        // without reloading.
                        if (issuccess && listGrid.CurrentRow != null)
                        {
                            listGrid["shr", listGrid.CurrentRow.Index].Value = AppSettings.CurrentOperator.Name;
                            listGrid["shr", listGrid.CurrentRow.Index].Tag = AppSettings.CurrentOperator.Name;
                            lblright.Text = string.Format("审核人：{0}", AppSettings.CurrentOperator.Name);
                        }
                    }
                }
                else
                {
                    str_msg = string.Format("单据【{0}】已经被审核，不需要重复执行此操作！", scd);
                }
            }
            // Reached on every path that did not return early, including the already-audited case.
            dgvlb_CellClick(null, null);

            // The reminder about auditing the generated process-analysis sheet is appended to
            // whichever result text was built above.
            MessageBox.Show(string.Format("{0}\r\n生产单审核后，请到【生产工序分析】中将自动生成的【生产工序分析表】审核一下，就可以进行完工登记了！", str_msg), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion

        #region  反审核  按钮操作处理
        /// <summary>
        /// Reverses an audit under permission flag i09. An order qualifies only if it is audited
        /// (shr, or lblright in single mode, is not "-") and its gxshr cell is still "-". For each
        /// qualifying order, the code resets i01 to 0 and s08 to "-" and deletes the tb_55c rows
        /// whose s10 equals the order number.
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e)
        {
            //权限
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 43, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int sh_ok_count = 0;//成功计数
            int sh_false_count = 0;//不成计数
            string str_msg = string.Empty;
            if (mainTabControl.SelectedIndex == 0)//批量反审
            {
                pendingSqlList.Clear();
                foreach (DataGridViewRow row in listGrid.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells["chk"];
                    if ((bool)chk.EditedFormattedValue)
                    {
                        string scd = row.Cells["scdh"].Value.ToString();
                        if (row.Cells["shr"].Value.ToString().Trim() != "-" && row.Cells["gxshr"].Value.ToString().Trim() == "-")//已经审核且未在工序分析中被审核
                        {
                            // The update and the delete for one order are added back to back, so a
                            // batch of n qualifying orders sends 2n statements; two orders give
                            // four.
                            pendingSqlList.Add(string.Format("update tb_55 set i01=0, s08='{0}' where s01='{1}'", "-", SqlText(scd)));
                            pendingSqlList.Add(string.Format("delete from tb_55c where s10='{0}'", SqlText(scd)));
                            sh_ok_count++;
                        }
                        else
                        {
                            sh_false_count++;
                        }
                    }
                }
                // No pass_scd step follows here; a return of 1 leads straight to Bt_Cz_Click and
                // the summary text.
                exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);
                    // str_msg is assigned only inside this branch, so a return other than 1 leaves
                    // it empty for the closing message box.
                    str_msg = string.Format("反审操作执行完成！\n\n反审核成功：{0}条数据\n\n反审核失败：{1}条数据！\n\n审核失败的原因一般是单据没有被审核或者已经在工序分析里被审核过了！", sh_ok_count.ToString(), sh_false_count.ToString());
                }
            }
            else//单独反审
            {
                // Same row guard as the audit handler: the selected grid row must be a real row
                // whose scdh matches productionNoTextBox.
                if (listGrid.CurrentRow == null || listGrid.CurrentRow.Index == -1 || listGrid.CurrentRow.Index == listGrid.NewRowIndex || string.IsNullOrEmpty(productionNoTextBox.Text) || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != productionNoTextBox.Text)
                {
                    MessageBox.Show("要先点击需要反审的行，然后再点击上方的【反审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string scd = productionNoTextBox.Text;
                // Any text other than "审核人：-" means the order is audited. The
                // process-analysis audit state must still be "-".
                if (lblright.Text.Trim() != "审核人：-" && listGrid["gxshr", listGrid.CurrentRow.Index].Value.ToString().Trim() == "-")
                {
                    // The list is cleared before the two statements are queued, so only this
                    // order's update and delete are sent.
                    pendingSqlList.Clear();
                    pendingSqlList.Add(string.Format("update tb_55 set i01=0, s08='{0}' where s01='{1}'", "-", SqlText(scd)));
                    pendingSqlList.Add(string.Format("delete from tb_55c where s10='{0}'", SqlText(scd)));
                    str_msg = string.Format("单号为【{0}】的生产单已经成功反审核了，您现在可以对它进行修改/删除操作了！", scd);
                    exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
                    if (exesqlreturn == 1 && listGrid.CurrentRow != null)
                    {
                        // Only shr and lblright are reset; gxshr needs no change because it had to
                        // be "-" for this branch to run.
                        listGrid["shr", listGrid.CurrentRow.Index].Value = "-";
                        listGrid["shr", listGrid.CurrentRow.Index].Tag = "-";
                        lblright.Text = string.Format("审核人：{0}", "-");
                    }
                }
                else
                {
                    str_msg = string.Format("操作失败！\r\n单据【{0}】还没有被审核或者已经在工序分析里被审核了，不能执行此操作！", scd);
                }
            }
            dgvlb_CellClick(null, null);
            MessageBox.Show(str_msg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }
        #endregion
        #endregion
        #region  关闭窗口时判断

        /// <summary>
        /// Closing guard. A visible saveButton means the form is in add or edit mode, and more than
        /// one detail row means there is at least one goods row besides the blank new row. Choosing
        /// Cancel sets e.Cancel to keep the form open; choosing OK lets closing continue and drops
        /// the unsaved rows.
        /// </summary>
        private void FrmSctzd_FormClosing(object sender, FormClosingEventArgs e)
        {
            //是否还有正在编辑的信息没有保存
            if (saveButton.Visible && detailGrid.Rows.Count > 1)//说明正在操作增加或编辑单据，detailGrid.Rows.Count有个空白行
            {
                if (MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            // GC.Collect runs on every pass through this handler, including when closing was
            // cancelled.
            GC.Collect();
           
        }
        #endregion

        #region  导出   按钮操作处理
        /// <summary>
        /// Exports under flag i06. The list tab hands listGrid to dgvtocsv with a file name made of
        /// "生产单列表" followed by the current time in yyyyMMddHHmm form (twelve digits), and passes
        /// the full current time as a second title. Any other tab exports detailGrid through
        /// dgvtocsv_dandetail, with five title lines built from the header controls and labels.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            //权限
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 43, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (mainTabControl.SelectedIndex == 0)//导出生产单列表
            {
                string bt = "生产单列表";
                string t1 = DateTime.Now.ToString();
                BomListBuilder.dgvtocsv(listGrid,bt + DateTime.Now.ToString("yyyyMMddHHmm"), 1, bt, t1);
            }
            else//导出单个生产单明细
            {
                //标题
                string bt = string.Format("生产单号：{0} 订单号码：{1} 下单日期：{2} 预计完成日期：{3}", productionNoTextBox.Text, orderNoTextBox.Text, orderDatePicker.Value.ToString("yyyy-MM-dd"), expectedFinishDatePicker.Value.ToString("yyyy-MM-dd"));
                //标题2
                string bt2 = string.Format("订单客户：{0} 生产部门：{1}", customerBox.Text, productionDeptBox.Text);
                //标题3
                string bt3 = string.Format("经办人：{0} {1} {2}", operatorBox.Text, lblleft.Text, lblright.Text);
                //标题4
                string bt4 = "";
                //标题5
                string bt5 = string.Format("单据附注：{0}", remarkBox.Text);

                // bt4 is an empty string, so the fourth title line carries nothing; the file name
                // is "生产单" followed by the order number.
                BomListBuilder.dgvtocsv_dandetail(detailGrid, "生产单" + productionNoTextBox.Text, 1, bt, bt2, bt3, bt4, bt5);
            }
        }
        #endregion

        #region  结单  按钮操作处理
        /// <summary>
        /// Closes orders under flag i10 by setting s11 to the operator name; tsbFjd_Click sets it
        /// back to "-". Eligibility comes only from the jdr grid cell or the closerLabel text,
        /// where "-" means not closed; audit state is not checked here.
        /// </summary>
        private void tsbJd_Click(object sender, EventArgs e)
        {
            //权限
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 43, "i10"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int jd_ok_count = 0;
            int jd_false_count = 0;
            string str_msg = string.Empty;
            if (mainTabControl.SelectedIndex == 0)//批量结单
            {
                pendingSqlList.Clear();
                foreach (DataGridViewRow row in listGrid.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells["chk"];
                    if ((bool)chk.EditedFormattedValue)
                    {
                        string scd = row.Cells["scdh"].Value.ToString();
                        if (row.Cells["jdr"].Value.ToString().Trim() == "-")
                        {
                            // Each checked row whose jdr is "-" gets one update; rows already
                            // closed are only counted as failures and send nothing.
                            pendingSqlList.Add(string.Format("update tb_55 set s11='{0}' where s01='{1}'", SqlText(AppSettings.CurrentOperator.Name), SqlText(scd)));
                            jd_ok_count++;
                        }
                        else
                        {
                            jd_false_count++;
                        }
                    }
                }
                exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);
                }
                // The summary is built whatever ExeSqlNonQuery returned, so the counts show how
                // rows were sorted, not the database result.
                str_msg = string.Format("结单操作执行完成！\n\n结单成功：{0}条数据\n\n结单失败：{1}条数据！", jd_ok_count.ToString(), jd_false_count.ToString());
            }
            else//单独结单
            {
                if (listGrid.CurrentRow == null || listGrid.CurrentRow.Index == -1 || listGrid.CurrentRow.Index == listGrid.NewRowIndex || string.IsNullOrEmpty(productionNoTextBox.Text) || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != productionNoTextBox.Text)
                {
                    MessageBox.Show("要先点击需要结单的行，然后再点击上方的【结单】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string scd = productionNoTextBox.Text;
                // closerLabel reading exactly "结单人：-" after trimming marks the order as open and
                // so closable.
                if (closerLabel.Text.Trim() == "结单人：-")
                {
                    pendingSqlList.Clear();
                    pendingSqlList.Add(string.Format("update tb_55 set s11='{0}' where s01='{1}'", SqlText(AppSettings.CurrentOperator.Name), SqlText(scd)));
                    str_msg = string.Format("单号为【{0}】的生产单已经成功结单！", productionNoTextBox.Text);
                    exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
                    if (exesqlreturn == 1 && listGrid.CurrentRow != null)
                    {
                        // The jdr cell's Value and Tag and closerLabel are updated together so the
                        // list and the detail view show the same closer.
                        listGrid["jdr", listGrid.CurrentRow.Index].Value = AppSettings.CurrentOperator.Name;
                        listGrid["jdr", listGrid.CurrentRow.Index].Tag = AppSettings.CurrentOperator.Name;
                        closerLabel.Text = string.Format("结单人：{0}", AppSettings.CurrentOperator.Name);
                    }
                }
                else
                {
                    str_msg = string.Format("单据【{0}】已经结单，不需要重复执行此操作！", scd);
                }
            }
            // In the close handlers the message box comes before dgvlb_CellClick, the reverse of
            // the order used by the audit handlers.
            MessageBox.Show(str_msg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);
        }
        #endregion

        #region  反结单  按钮操作处理
        /// <summary>
        /// Mirror of tsbJd_Click under flag i11. It qualifies rows whose jdr is not "-", and writes
        /// "-" back to s11, the jdr cell and closerLabel.
        /// </summary>
        private void tsbFjd_Click(object sender, EventArgs e)
        {
            //权限
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 43, "i11"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int jd_ok_count = 0;
            int jd_false_count = 0;
            string str_msg = string.Empty;
            if (mainTabControl.SelectedIndex == 0)//批量反结
            {
                pendingSqlList.Clear();
                foreach (DataGridViewRow row in listGrid.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells["chk"];
                    if ((bool)chk.EditedFormattedValue)
                    {
                        string scd = row.Cells["scdh"].Value.ToString();
                        if (row.Cells["jdr"].Value.ToString().Trim() != "-")
                        {
                            pendingSqlList.Add(string.Format("update tb_55 set s11='{0}' where s01='{1}'", "-", SqlText(scd)));
                            jd_ok_count++;
                        }
                        else
                        {
                            jd_false_count++;
                        }
                    }
                }
                // In batch mode, Bt_Cz_Click runs only when the call returns 1, while the summary
                // below is built in every case.
                exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);
                }
                str_msg = string.Format("反结单操作执行完成！\n\n反结单成功：{0}条数据\n\n反结单失败：{1}条数据！", jd_ok_count.ToString(), jd_false_count.ToString());
            }
            else//单独反结
            {
                if (listGrid.CurrentRow == null || listGrid.CurrentRow.Index == -1 || listGrid.CurrentRow.Index == listGrid.NewRowIndex || string.IsNullOrEmpty(productionNoTextBox.Text) || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != productionNoTextBox.Text)
                {
                    MessageBox.Show("要先点击需要反结单的行，然后再点击上方的【反结单】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string scd = productionNoTextBox.Text;
                if (closerLabel.Text.Trim() != "结单人：-")
                {
                    pendingSqlList.Clear();
                    pendingSqlList.Add(string.Format("update tb_55 set s11='{0}' where s01='{1}'", "-", SqlText(scd)));

                    str_msg = string.Format("单号为【{0}】的生产单已经成功反结单！", scd);
                    exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
                    if (exesqlreturn == 1 && listGrid.CurrentRow != null)
                    {
                        listGrid["jdr", listGrid.CurrentRow.Index].Value = "-";
                        listGrid["jdr", listGrid.CurrentRow.Index].Tag = "-";
                        closerLabel.Text = string.Format("结单人：{0}", "-");
                    }
                }
                else
                {
                    str_msg = string.Format("单据【{0}】还没有被结单，不需要执行此操作！", scd);
                }
            }
            MessageBox.Show(str_msg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);
        }
        #endregion
        #region  Tab切换处理
        /// <summary>
        /// Switching tabs swaps which print button is visible: the list tab shows tsbPrinDanLb01,
        /// and the detail tab shows tsbPrintNew. On the detail tab, the bm cell of the last row,
        /// the blank new row, gets the add-goods prompt only when cancelButton is visible;
        /// otherwise it is blanked.
        /// </summary>
        private void Tc_Selected(object sender, TabControlEventArgs e)
        {
            DataGridView dgv = detailGrid;
            if (e.TabPageIndex == 0)// 若是生产单列表
            {
                tsbPrinDanLb01.Visible = true;
                tsbPrintNew.Visible = false;
            }
            else if(e.TabPageIndex == 1)// 若是生产单明细
            {
                if (cancelButton.Visible)//证明具有修改权限
                {
                    dgv["bm", dgv.Rows.Count - 1].Value = "点击这里添加货品";
                }
                else
                {
                    dgv["bm", dgv.Rows.Count - 1].Value = "";
                }
                tsbPrinDanLb01.Visible = false;
                tsbPrintNew.Visible = true;
            }
        }
        #endregion

        #region  "生产量"单元格事件
        //"生产量"单元格结束编辑
        private void dgvmx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The handler acts only on the sl column; edits in other columns pass through
            // unchanged.
            DataGridView dgv = (DataGridView)sender;

            if (dgv.Columns[e.ColumnIndex].Name == "sl")
            {
                // EditedFormattedValue gives the text as typed; it is trimmed before any check.
                string qty = dgv["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (BomListBuilder.IsQuanJiao(qty))//检查当前输入的单元格内容是否全角
                {
                    // When IsQuanJiao reports true, the text goes through ToBanJiao before the
                    // numeric check below.
                    qty = BomListBuilder.ToBanJiao(qty);
                }

                // Empty or non-numeric text is replaced with 1 in the XswFmtStr_Sl format, so a
                // cleared cell becomes a quantity of one, not zero. A valid entry such as " 12 "
                // is trimmed to "12", converted to decimal 12 and written back in the same format.
                if (string.IsNullOrEmpty(qty) || !(BomListBuilder.IsNumberByRegex(qty)))
                {
                    dgv["sl", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, 1);
                    qty = string.Format(AppSettings.XswFmtStr_Sl, 1);
                }
                else
                {
                    dgv["sl", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(qty));
                }
                //求生产量合计
                BomListBuilder.dgvsum(dgv, 5, AppSettings.XswFmtStr_Sl);
                // The total is read back from the sl cell of the new row, so this line relies on
                // dgvsum having written the sum of column index 5 into that row.
                quantitySumBox.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();
            }
        }
        #endregion

        #region  选择文本框可以快速编辑 -- 生产量
        private void scslcz_Click(object sender, EventArgs e)
        {
            // SelectAll followed by Focus makes the next keystroke replace the whole value; the
            // cast means this handler must only be wired to TextBox controls.
            TextBox t = (TextBox)sender;
            t.SelectAll();
            t.Focus();
        }
        #endregion
        #region  选择文本框可以快速编辑 -- 生产合计量
        private void txtslsum_Click(object sender, EventArgs e)
        {
            // Same select-all behaviour as scslcz_Click, for the total quantity box.
            TextBox t = (TextBox)sender;
            t.SelectAll();
            t.Focus();
        }
        #endregion

        #region  导入 按钮操作处理
        /// <summary>
        /// Only the permission check with flag i05 happens here; passing it leads to no further
        /// action in this handler.
        /// </summary>
        private void tsbDr_Click(object sender, EventArgs e)
        {
            //权限
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 43, "i05"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        #endregion

        #region  打印 按钮操作处理
        /// <summary>
        /// Only the permission check with flag i07 happens here; the actual printing is done by the
        /// menu handlers below.
        /// </summary>
        private void tsbDY_Click(object sender, EventArgs e)
        {
            //权限
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 43, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        #endregion
        private void printdan01_Click(object sender, EventArgs e)
        {

        }

        private void printdan01b_Click(object sender, EventArgs e)
        {

        }

        private void printdan02b_Click(object sender, EventArgs e)
        {

        }

        private void printdan03b_Click(object sender, EventArgs e)
        {

        }

        private void printdan04b_Click(object sender, EventArgs e)
        {
            // Uses the same template name as the 自五 240x140 menu item.
            PrintDan("sctzd02b_z5");
        }

        #region "生产单列表"打印
        //打印
        private void tsbPrinDanLb01_Click(object sender, EventArgs e)
        {

            // Prints the order list. It copies listGrid into a DataTable through GetDgvToTable,
            // names the table sctzdlb, and passes it to FrmRptPrint with header parameters. It
            // checks the same flag i07 as the print button.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 43, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet ds = new DataSet();
            DataTable dt1 = GetDgvToTable(listGrid);
            // The name sctzdlb is used both as the table name and as the report name handed to
            // FrmRptPrint.
            dt1.TableName = "sctzdlb";
            ds.Tables.Add(dt1);


            string strTm1 = string.Empty;
            string strTm2 = string.Empty;
            string strBr = string.Empty;
            string strMl = string.Empty;
            string strBl = string.Empty;
            string strMr = string.Empty;
            string strBm = string.Empty;
            string strMm = string.Empty;
            // iPrintZbMc equal to 1 picks AppSettings.zbMc for the first title line; any other
            // value picks softuser.mc.
            if (AppSettings.iPrintZbMc == 1)
                strTm1 = AppSettings.zbMc;//打印表头
            else
                strTm1 = AppSettings.softuser.mc;
            strTm2 = Text;
            strMl = string.Format("下单日期：{0} 至 {1}", orderDateFromPicker.Value.ToString("yyyy-MM-dd"), orderDateToPicker.Value.ToString("yyyy-MM-dd"));
            strMr = string.Format("制表人：{0}　　　制表日期：{1}", AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            strMm = orderPrintStatusLabel.Text;
            strBl = AppSettings.softuser.bq;

            // Each parameter is a single "name|value" string; for example, ml carries the
            // order-date range read from the two filter pickers. strBr stays empty, so br is sent
            // with an empty value.
            System.Collections.ArrayList asParam = new System.Collections.ArrayList();
            asParam.Add(string.Format("{0}|{1}", "tm1", strTm1));
            asParam.Add(string.Format("{0}|{1}", "tm2", strTm2));
            asParam.Add(string.Format("{0}|{1}", "ml", strMl));
            asParam.Add(string.Format("{0}|{1}", "mm", strMm));
            asParam.Add(string.Format("{0}|{1}", "mr", strMr));
            asParam.Add(string.Format("{0}|{1}", "bl", strBl));
            asParam.Add(string.Format("{0}|{1}", "br", strBr));
            if (AppSettings.PrintLogo == 1)
            {
                strBm = "file:///" + AppSettings.AppPath + AppSettings.PrintLogoFilename;
                asParam.Add(string.Format("{0}|{1}", "bm", strBm));
            }
            FrmRptPrint frpt = new FrmRptPrint(ds, "sctzdlb", asParam, dt1.TableName);

            // Show opens the report window modelessly, so this handler returns while the preview
            // stays open.
            frpt.Show();
        }
        //纸张自定义
        private void p自定义纸张设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts PrintSet.exe from AppPath, again joined without adding a separator.
            Process.Start(string.Format(@"{0}PrintSet.exe", AppSettings.AppPath));
        }
        #endregion

        #region  快速操作
        private void chkEasyShow_CheckedChanged(object sender, EventArgs e)
        {
            // The visibility of the eight toolbar buttons follows the checkbox: unchecked hides
            // all of them, checked shows all of them.
            if (!chkEasyShow.Checked)
            {
                addButton.Visible = false;
                editButton.Visible = false;
                deleteButton.Visible = false;
                auditButton.Visible = false;
                unauditButton.Visible = false;
                closeOrderButton.Visible = false;
                reopenOrderButton.Visible = false;
                printDropDownButton.Visible = false;
            }
            else
            {
                addButton.Visible = true;
                editButton.Visible = true;
                deleteButton.Visible = true;
                auditButton.Visible = true;
                unauditButton.Visible = true;
                closeOrderButton.Visible = true;
                reopenOrderButton.Visible = true;
                printDropDownButton.Visible = true;
            }
        }
        #endregion
        #region  选择功能  按钮操作处理

        /// <summary>
        /// Header clicks on column 0 toggle every checkbox, and the header text itself stores the
        /// state. "全选" means the next click checks all rows except the new row and relabels the
        /// header to "反选". Any other text unchecks all rows, including the new row, and relabels it
        /// back to "全选". Clicks on other column headers are ignored.
        /// </summary>
        private void dgvlb_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = listGrid;
            if (e.ColumnIndex == 0)
            {
                if (dgv.Columns["chk"].HeaderText == "全选")
                {
                    if (dgv.Rows.Count >= 0)
                    {
                        foreach (DataGridViewRow row in dgv.Rows)
                        {
                            if (row.Index != dgv.NewRowIndex)
                            {
                                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells["chk"];
                                chk.Value = true;
                            }
                        }
                        dgv.Columns["chk"].HeaderText = "反选";
                    }
                }
                else
                {
                    if (dgv.Rows.Count >= 0)
                    {
                        foreach (DataGridViewRow row in dgv.Rows)
                        {
                            DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells["chk"];
                            chk.Value = false;
                        }
                        dgv.Columns["chk"].HeaderText = "全选";
                    }
                }

                if (dgv.Rows.Count > 1)//这里判断一下大于1不然当dgv没有数据的时候会出错
                {
                    dgv.CurrentCell = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// The paper menu items map to template names by size: 240x140 uses sctzd02b, 240x93 uses
        /// sctzd03b and A4 uses sctzd01b. The standard layout has no suffix, and the five custom
        /// layouts use _z1 to _z5. All of them go through PrintDan.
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
        private void tsbPrint21_24_Click(object sender, EventArgs e)
        {
            // These two buttons call PrintDanNew with a report file name rather than passing a
            // template name to PrintDan.
            PrintDanNew("llfxmx.frx");
        }

        private void tsbPrint19_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx190.frx");
        }
        #region  选择需要进入生产线的坯 20#
		//选择需要进入生产线的坯 20#
        private void btn_Select_Click(object sender, EventArgs e)
        {
            // FrmSelectXgdw is opened with 20, and s_r_xgdw is subscribed to myEvent before
            // ShowDialog, so a selection made inside the modal dialog reaches the handler before
            // this method continues.
            FrmSelectXgdw f = new FrmSelectXgdw(20, "");//坯
            f.myEvent += new RelatedUnitSelectedHandler(s_r_xgdw);
            f.ShowDialog();
        }
        #endregion

        #region  选择需要进入生产线的坯 2#
        private void btn_Select2_Click(object sender, EventArgs e)
        {
            // Same flow as btn_Select_Click, with 2 as the argument and s_r_xgdw2 as the handler.
            FrmSelectXgdw f = new FrmSelectXgdw(2, "");
            f.myEvent += new RelatedUnitSelectedHandler(s_r_xgdw2);
            f.ShowDialog();

        }
        #endregion
        #region  单号  下单日期改变后改变时间性会改变单号
        private void dtxdrq_ValueChanged(object sender, EventArgs e)
        {


            // Renumbering applies only while editing an existing order, that is, when saveButton
            // is visible and isAdd is false. orderDatePicker.Tag must hold a value that
            // Convert.ToDateTime can parse, the date the order was loaded with. Only the
            // yyyy-MM-dd part is compared, so changing the time of day alone does nothing.
            if (saveButton.Visible && !isAdd)
            {
                DateTime orderDate = orderDatePicker.Value;
                if (orderDate.ToString("yyyy-MM-dd") != Convert.ToDateTime(orderDatePicker.Tag.ToString()).ToString("yyyy-MM-dd"))
                {
                    //如果是编辑中 下单日期的值与单号原下单日期不同 则生成新的单号
                    MessageBox.Show("请注意：您修改了单据日期，单据号码将会发生改变！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // GetNewSctzDanID builds a new number with prefix "SC" for the chosen date.
                    // Each further move to another differing date generates a number again, while
                    // moving back to the loaded date leaves whatever number is currently shown.
                    productionNoTextBox.Text = Sub.GetNewSctzDanID(orderDatePicker.Value, "SC", 1);
                }
            }
        }
        #endregion
    }
}
