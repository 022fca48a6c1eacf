/*
 * Handlers for the production-plan form's toolbar, menus and grids: approving and unapproving
 * plans, closing and reopening them, exporting, importing, printing, and quantity entry in the
 * detail grid. The state-changing actions work on the checked rows of dgvlb when tab 0 of Tc is
 * selected, and on the single plan whose number is in txtscdh otherwise. TB_25 rows are matched by
 * plan number in s01; s08 and s11 hold an operator name or '-', and i01 is set to 1 on approval
 * and 0 on unapproval. Each action first checks a permission through F.qxpassByDt(24, ...), then
 * fills the shared tmpsqlstrlst, sends it through dbSub.ExeSqlNonQuery into the shared
 * exesqlreturn, and then calls Bt_Cz_Click and dgvlb_CellClick with null arguments.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using System.IO;
using dll;
using NPOI.SS.UserModel; 

namespace MiNiCK.UI
{
    public partial class FrmScjh : Form
    {
        /// <summary>
        /// Approves plans after the i08 permission check. A plan qualifies only if TB_25 still has
        /// s08='-' and s11='-', meaning it is neither approved nor closed. In batch mode, a checked
        /// row whose department cell shows the "请选择生产部门" placeholder is skipped and counted in
        /// neither total. For example, three ticked rows where one is already approved and one has
        /// no department give cgsl 1 and csbsl 0. The qualifying row gets i01=1 and s08 set to the
        /// current operator's name.
        /// </summary>
        private void tsbSh_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(24, "i08"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int cgsl = 0;
            int csbsl = 0;
            string msg = string.Empty;
            if (Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                ArrayList dglist = new ArrayList();
                foreach (DataGridViewRow dr in dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell dataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    // EditedFormattedValue is used so that a tick still being edited in the
                    // checkbox cell is counted before it is committed to Value.
                    if ((bool)dataGridViewCheckBoxCell.EditedFormattedValue && dr.Cells["scbm"].EditedFormattedValue.ToString() != "请选择生产部门")
                    {
                        string s01 = dr.Cells["scdh"].Value.ToString();
                        // Each row costs one query, run before the batch. The department test is
                        // repeated against Value, so a row whose edited and committed department
                        // differ is counted as a failure.
                        if (F.Exist(string.Format("select top 1 id from TB_25 where s08='-' and s11='-' and s01='{0}'", SqlText(s01))) && dr.Cells["scbm"].Value.ToString() != "请选择生产部门")
                        {
                            tmpsqlstrlst.Add(string.Format("update TB_25 set i01=1, s08='{0}' where s01='{1}'", SqlText(dll.Pub.PubCzy.Name), SqlText(s01)));
                            dglist.Add(s01);
                            cgsl = cgsl + 1;
                        }
                        else
                        {
                            csbsl = csbsl + 1;
                        }
                    }
                }
                // The batch list is cleared before the loop, as in the single-plan branch, so only
                // this batch's statements run. The list is sent even when nothing was ticked. The
                // grid is refreshed and the summary shown only when the executor returns 1.
                exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1)
                {
                    // Bt_Cz_Click is called only when at least one statement was queued, so an
                    // approve with no qualifying rows leaves the grid as it is.
                    if (tmpsqlstrlst.Count > 0)
                    {
                        Bt_Cz_Click(null, null);
                    }

                    // msg is set only on this success path. If the executor returns anything other
                    // than 1, the final message box shows an empty text.
                    msg = string.Format("审核操作执行完成！\n审核成功：{0}条数据\n审核失败：{1}条数据！", cgsl.ToString(), csbsl.ToString());
                }
            }
            else
            {
                // Before validating, the list row whose column 1 equals txtscdh is made current. A
                // number containing "自动" is not searched for, and the check below then rejects it
                // unless the current row already matches.
                if (!string.IsNullOrEmpty(txtscdh.Text) && txtscdh.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < dgvlb.Rows.Count; i++)
                    {
                        if (Convert.ToString(dgvlb[1, i].Value) == txtscdh.Text)
                        {
                            dgvlb.CurrentCell = dgvlb[1, i];
                            break;
                        }
                    }
                }
                // Every check must pass: a current row that is not the new-row placeholder, and
                // its scdh equal to txtscdh. This keeps the update from hitting a plan other than
                // the one shown in the detail tab.
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtscdh.Text) || string.IsNullOrEmpty(dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text)
                {
                    MessageBox.Show("要先点击需要审核的行，然后再点击上方的【审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (txtscbm.Text == "请选择生产部门")
                {
                    MessageBox.Show("请先选择好生产部门，然后再点击上方的【审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string dh = txtscdh.Text;
                // The database is checked again, not the grid, so a plan approved or closed
                // elsewhere since loading is refused with the "already approved" message.
                if (F.Exist(string.Format("select top 1 id from TB_25 where s08='-' and s11='-' and s01='{0}'", SqlText(dh))))
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add(string.Format("update TB_25 set i01=1, s08='{0}' where s01='{1}'", SqlText(dll.Pub.PubCzy.Name), SqlText(dh)));
                    // The success text is set before the statement runs, so it is shown even when
                    // the executor does not return 1. Only the grid and label updates below depend
                    // on the result.
                    msg = string.Format("单号为【{0}】的生产计划已经成功审核！", txtscdh.Text);

                    exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                    if (exesqlreturn == 1 && dgvlb.CurrentRow != null)
                    {
                        // Both Value and Tag of the shr cell are updated, together with lblright,
                        // so the list and detail match the database without a reload.
                        dgvlb["shr", dgvlb.CurrentRow.Index].Value = dll.Pub.PubCzy.Name;
                        dgvlb["shr", dgvlb.CurrentRow.Index].Tag = dll.Pub.PubCzy.Name;
                        lblright.Text = string.Format("审核人：{0}", dll.Pub.PubCzy.Name);
                    }
                }
                else
                {
                    msg = string.Format("单据【{0}】已经被审核，不能执行此操作！", dh);
                }
            }
            // Called with null sender and args after both branches, including after a failed
            // execution. Any change to dgvlb_CellClick must keep tolerating nulls.
            dgvlb_CellClick(null, null);
            MessageBox.Show(string.Format("{0}", msg), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// Unapproves plans after the i09 permission check. A plan qualifies only if s08&lt;&gt;'-'
        /// and s11='-', so a closed plan must be reopened before it can be unapproved. Unlike
        /// approval, there is no department check. A qualifying plan gets i01=0 and s08 reset to
        /// '-'.
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(24, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int cgsl = 0;
            int csbsl = 0;
            string msg = string.Empty;
            if (Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dr in dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell dataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    if ((bool)dataGridViewCheckBoxCell.EditedFormattedValue)
                    {
                        string s01 = dr.Cells["scdh"].Value.ToString();
                        if (F.Exist(string.Format("select top 1 id from TB_25 where s08<>'-' and s11='-' and s01='{0}'", SqlText(s01))))
                        {
                            tmpsqlstrlst.Add(string.Format("update TB_25 set i01=0, s08='{0}' where s01='{1}'", "-", SqlText(s01)));
                            cgsl = cgsl + 1;
                        }
                        else
                        {
                            csbsl = csbsl + 1;
                        }
                    }
                }
                // As in approve, the list is cleared first and the batch is sent even when
                // empty. The grid is refreshed whenever the executor returns 1.
                exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1)
                {
                    // Here Bt_Cz_Click runs on every successful execution, even when no row
                    // qualified and the batch was empty.
                    Bt_Cz_Click(null, null);
                    msg = string.Format("反审操作执行完成！\n\n反审核成功：{0}条数据\n\n反审核失败：{1}条数据！\n\n如果单据处于以下几种情况，是不能执行此操作的！\r\n1.未审核 \r\n请仔细检查！", cgsl.ToString(), csbsl.ToString());
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(txtscdh.Text) && txtscdh.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < dgvlb.Rows.Count; i++)
                    {
                        if (Convert.ToString(dgvlb[1, i].Value) == txtscdh.Text)
                        {
                            dgvlb.CurrentCell = dgvlb[1, i];
                            break;
                        }
                    }
                }
                // Same row-matching guard as in approval. There is no department check in this
                // branch.
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtscdh.Text) || string.IsNullOrEmpty(dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text)
                {
                    MessageBox.Show("请先点击需要反审核的行，然后再点击上方的【反审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string dh = txtscdh.Text;
                if (F.Exist(string.Format("select top 1 id from TB_25 where s08<>'-' and s11='-' and s01='{0}'", SqlText(dh))))
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add(string.Format("update TB_25 set i01=0, s08='{0}' where s01='{1}'", "-", SqlText(dh)));
                    // As in approval, the success text is set before execution and only the grid
                    // update depends on the result.
                    msg = string.Format("单号为【{0}】的生产计划已经成功反审核了，您现在可以对它进行修改/删除操作了！", dh);

                    exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                    if (exesqlreturn == 1 && dgvlb.CurrentRow != null)
                    {
                        // Resetting shr and the label to '-' keeps the display consistent with the
                        // '-' written to s08.
                        dgvlb["shr", dgvlb.CurrentRow.Index].Value = "-";
                        dgvlb["shr", dgvlb.CurrentRow.Index].Tag = "-";
                        lblright.Text = string.Format("审核人：{0}", "-");
                    }
                }
                else
                {
                    msg = string.Format("操作失败！\r\n如果单据【{0}】处于以下几种情况，是不能执行此操作的！\r\n1.未审核\r\n请仔细检查！", dh);
                }
            }
            dgvlb_CellClick(null, null);
            MessageBox.Show(msg, "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Asks before closing only when tsbBC is visible and dgvmx holds more than one row, since
        /// the last row is the new-row placeholder. Choosing Cancel sets e.Cancel and keeps the
        /// form open. GC.Collect runs whether or not the close goes ahead.
        /// </summary>
        private void FrmSctzd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tsbBC.Visible && dgvmx.Rows.Count > 1)
            {
                if (MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            GC.Collect();
        }

        /// <summary>
        /// Exports after the i06 permission check. On the list tab the whole dgvlb grid is written
        /// through F.dgvtocsv, under a name ending in a yyyyMMddHHmm timestamp. On the detail tab
        /// dgvmx is written through F.dgvtocsv_dandetail, with five header and footer strings built
        /// from the form fields. rptname4 is passed as an empty string.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(24, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (Tc.SelectedIndex == 0)
            {
                #region 导出生产计划列表
                string rptname = "生产计划列表";
                string rptname2 = DateTime.Now.ToString();
                F.dgvtocsv(dgvlb, "生产计划列表" + DateTime.Now.ToString("yyyyMMddHHmm"), 1, rptname, rptname2);
                #endregion
            }
            else
            {
                #region 以EXCEL形式导出单据
                string rptname = string.Format("生产计划号：{0} 订单号码：{1} 下单日期：{2} 预计完成：{3}", txtscdh.Text, txtysdh.Text, dtxdrq.Value.ToString("yyyy-MM-dd"), dtyjwcrq.Value.ToString("yyyy-MM-dd"));

                string rptname2 = string.Format("订单客户：{0} 生产部门：{1}", txtddkh.Text, txtscbm.Text);
                string rptname3 = string.Format("经办人：{0} {1} {2}", txtjbr.Text, lblleft.Text, lblright.Text);
                string rptname4 = "";
                string rptname5 = string.Format("单据附注：{0}", txtdjfz.Text);

                F.dgvtocsv_dandetail(dgvmx, "生产计划" + txtscdh.Text, 1, rptname, rptname2, rptname3, rptname4, rptname5);
                #endregion
            }
        }

        /// <summary>
        /// Closes plans after the i10 permission check, writing the operator's name into s11. The
        /// decision comes from the grid's jdr cell or the lblJdr label, not from a database query,
        /// so a stale display can queue an update for a plan already closed elsewhere. Approval
        /// state is not checked. The summary text is set whether or not execution succeeded, and it
        /// is shown before dgvlb_CellClick runs.
        /// </summary>
        private void tsbJd_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(24, "i10"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int cgsl = 0;
            int csbsl = 0;
            string msg = string.Empty;
            if (Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dr in dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell dataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    if ((bool)dataGridViewCheckBoxCell.EditedFormattedValue)
                    {
                        string s01 = dr.Cells["scdh"].Value.ToString();
                        // A row counts as open only when its trimmed jdr text is exactly "-". Any
                        // other text is counted as a failure.
                        if (dr.Cells["jdr"].Value.ToString().Trim() == "-")
                        {
                            tmpsqlstrlst.Add(string.Format("update TB_25 set s11='{0}' where s01='{1}'", SqlText(dll.Pub.PubCzy.Name), SqlText(s01)));
                            cgsl = cgsl + 1;
                        }
                        else
                        {
                            csbsl = csbsl + 1;
                        }
                    }
                }
                // Bt_Cz_Click runs only when the executor returns 1. The counts in the message are
                // still shown on failure, so they reflect what was queued, not what was written.
                exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);
                }
                msg = string.Format("结单操作执行完成！\n\n结单成功：{0}条数据\n\n结单失败：{1}条数据！", cgsl.ToString(), csbsl.ToString());
            }
            else
            {
                if (!string.IsNullOrEmpty(txtscdh.Text) && txtscdh.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < dgvlb.Rows.Count; i++)
                    {
                        if (Convert.ToString(dgvlb[1, i].Value) == txtscdh.Text)
                        {
                            dgvlb.CurrentCell = dgvlb[1, i];
                            break;
                        }
                    }
                }
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtscdh.Text) || string.IsNullOrEmpty(dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text)
                {
                    MessageBox.Show("要先点击需要结单的行，然后再点击上方的【结单】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string dh = txtscdh.Text;
                // Exact match on the label text. If the label format built at the end of this
                // branch changes, this test and the one in reopen must change with it.
                if (lblJdr.Text.Trim() == "结单人：-")
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add(string.Format("update TB_25 set s11='{0}' where s01='{1}'", SqlText(dll.Pub.PubCzy.Name), SqlText(dh)));
                    msg = string.Format("单号为【{0}】的生产计划已经成功结单！", txtscdh.Text);
                    exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                    if (exesqlreturn == 1 && dgvlb.CurrentRow != null)
                    {
                        // Value, Tag and lblJdr are all updated so that a second click in the same
                        // session takes the "already closed" path.
                        dgvlb["jdr", dgvlb.CurrentRow.Index].Value = dll.Pub.PubCzy.Name;
                        dgvlb["jdr", dgvlb.CurrentRow.Index].Tag = dll.Pub.PubCzy.Name;
                        lblJdr.Text = string.Format("结单人：{0}", dll.Pub.PubCzy.Name);
                    }
                }
                else
                {
                    msg = string.Format("单据【{0}】已经结单，不需要重复执行此操作！", dh);
                }
            }
            MessageBox.Show(msg, "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);
        }

        /// <summary>
        /// Reopens closed plans after the i11 permission check by writing '-' into s11. It mirrors
        /// the close handler: grid and label decide eligibility, success counts are reported
        /// regardless of the execution result, and the message is shown before dgvlb_CellClick.
        /// </summary>
        private void tsbFjd_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(24, "i11"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int cgsl = 0;
            int csbsl = 0;
            string msg = string.Empty;
            if (Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dr in dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell dataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    if ((bool)dataGridViewCheckBoxCell.EditedFormattedValue)
                    {
                        string s01 = dr.Cells["scdh"].Value.ToString();
                        // A row qualifies when its trimmed jdr is anything other than "-". For
                        // example, a ticked row showing an operator name is queued, and one
                        // showing "-" adds to csbsl.
                        if (dr.Cells["jdr"].Value.ToString().Trim() != "-")
                        {
                            tmpsqlstrlst.Add(string.Format("update TB_25 set s11='{0}' where s01='{1}'", "-", SqlText(s01)));
                            cgsl = cgsl + 1;
                        }
                        else
                        {
                            csbsl = csbsl + 1;
                        }
                    }
                }
                exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);
                }
                msg = string.Format("反结单操作执行完成！\n\n反结单成功：{0}条数据\n\n反结单失败：{1}条数据！", cgsl.ToString(), csbsl.ToString());
            }
            else
            {
                if (!string.IsNullOrEmpty(txtscdh.Text) && txtscdh.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < dgvlb.Rows.Count; i++)
                    {
                        if (Convert.ToString(dgvlb[1, i].Value) == txtscdh.Text)
                        {
                            dgvlb.CurrentCell = dgvlb[1, i];
                            break;
                        }
                    }
                }
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtscdh.Text) || string.IsNullOrEmpty(dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text)
                {
                    MessageBox.Show("要先点击需要反结单的行，然后再点击上方的【反结单】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string dh = txtscdh.Text;
                // The opposite of the close test: any label text other than "结单人：-" counts as
                // closed.
                if (lblJdr.Text.Trim() != "结单人：-")
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add(string.Format("update TB_25 set s11='{0}' where s01='{1}'", "-", SqlText(dh)));
                    msg = string.Format("单号为【{0}】的生产计划已经成功反结单！", txtscdh.Text);

                    exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                    if (exesqlreturn == 1 && dgvlb.CurrentRow != null)
                    {
                        dgvlb["jdr", dgvlb.CurrentRow.Index].Value = "-";
                        dgvlb["jdr", dgvlb.CurrentRow.Index].Tag = "-";
                        lblJdr.Text = string.Format("结单人：{0}", "-");
                    }
                }
                else
                {
                    msg = string.Format("单据【{0}】还没有被结单，不需要执行此操作！", dh);
                }
            }
            MessageBox.Show(msg, "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);
        }

        /// <summary>
        /// Switches the visible print button with the tab: tsbPrinDanLb01 on the list tab,
        /// tsbPrintNew on the detail tab. On entering the detail tab, the bm cell of dgvmx's last
        /// row gets the "点击这里添加货品" prompt when tsbQX is visible, and is blanked otherwise. This
        /// relies on dgvmx always having at least one row.
        /// </summary>
        private void Tc_Selected(object sender, TabControlEventArgs e)
        {
            DataGridView dgvmx = this.dgvmx;
            if (e.TabPageIndex == 0)
            {
                tsbPrinDanLb01.Visible = true;
                tsbPrintNew.Visible = false;
            }
            else if (e.TabPageIndex == 1)
            {
                if (tsbQX.Visible)
                {
                    dgvmx["bm", dgvmx.Rows.Count - 1].Value = "点击这里添加货品";
                }
                else
                {
                    dgvmx["bm", dgvmx.Rows.Count - 1].Value = "";
                }
                tsbPrinDanLb01.Visible = false;
                tsbPrintNew.Visible = true;
            }
        }

        /// <summary>
        /// Normalises a quantity once its cell edit ends. Full-width characters are converted to
        /// half-width. Empty or non-numeric text becomes 1, and anything else is parsed with
        /// F.StrToDecimal. Both results are then formatted with dll.Pub.XswFmtStr_Sl. For example,
        /// "abc" becomes the formatted value of 1, and full-width "２" becomes the formatted value
        /// of 2.
        /// </summary>
        private void dgvmx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "sl")
            {
                string str = Convert.ToString(((DataGridView)sender)["sl", e.RowIndex].EditedFormattedValue).Trim();
                if (F.IsQuanJiao(str))
                {
                    str = F.ToBanJiao(str);
                }
                if (string.IsNullOrEmpty(str) || !F.IsNumberByRegex(str))
                {
                    ((DataGridView)sender)["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    str = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                }
                else
                {
                    ((DataGridView)sender)["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(str));
                }
                // txtslsum is read from the sl cell of the new-row placeholder immediately after
                // F.dgvsum, so it depends on dgvsum writing the column total into that row.
                F.dgvsum(dgv, 5, dll.Pub.XswFmtStr_Sl);
                txtslsum.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();
            }
        }

        /// <summary>
        /// Selects all text on click so typing replaces the value rather than appending to it.
        /// </summary>
        private void scslcz_Click(object sender, EventArgs e)
        {
            TextBox dr;
            dr = (TextBox)sender;
            dr.SelectAll();
            dr.Focus();
        }

        private void txtslsum_Click(object sender, EventArgs e)
        {
            TextBox dr;
            dr = (TextBox)sender;
            dr.SelectAll();
            dr.Focus();
        }

        /// <summary>
        /// Import needs the i05 permission. FrmExcelDan is opened modally with argument 0, and any
        /// rows it produces come back through e_return_hplst into return_hplst, so they are handled
        /// before ShowDialog returns.
        /// </summary>
        private void tsbDr_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(24, "i05"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            FrmExcelDan ff = new FrmExcelDan(0);
            ff.e_return_hplst += new FrmExcelDan.d_return_hplst(this.return_hplst);
            ff.ShowDialog();

        }

        private void tsbDY_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(24, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        private void printdan04b_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b_z5");
        }

        /// <summary>
        /// Prints the plan list after the i07 permission check. The visible dgvlb rows are copied
        /// into a DataTable named "sctzdlb" and passed to FrmRptPrint. Header and footer texts go
        /// as "key|value" strings under the keys tm1, tm2, ml, mm, mr, bl, br and, when PrintLogo
        /// is 1, bm. The first title is zbMc when iPrintZbMc is 1, and softuser.mc otherwise.
        /// </summary>
        private void tsbPrinDanLb01_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(24, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(dgvlb);
            dt.TableName = "sctzdlb";
            ds.Tables.Add(dt);
            string zbmc = string.Empty;
            string biaoti = string.Empty;
            string mulu = string.Empty;
            string maoshu = string.Empty;
            string maowei = string.Empty;
            string bt = string.Empty;
            string br = string.Empty;
            if (dll.Pub.iPrintZbMc == 1)
            {
                zbmc = dll.Pub.zbMc;
            }
            else
            {
                zbmc = dll.Pub.softuser.mc;
            }
            biaoti = this.Text;
            // The date range in the header comes from the filter pickers dtFrom and dtTo, not from
            // the rows actually listed.
            mulu = string.Format("下单日期：{0} 至 {1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            maowei = string.Format("制表人：{0}　　　制表日期：{1}", dll.Pub.PubCzy.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            maoshu = lbldanzdy1.Text;
            bt = dll.Pub.softuser.bq;
            ArrayList arraylist = new ArrayList();
            arraylist.Add(string.Format("{0}|{1}", "tm1", zbmc));
            arraylist.Add(string.Format("{0}|{1}", "tm2", this.Text));
            arraylist.Add(string.Format("{0}|{1}", "ml", mulu));
            arraylist.Add(string.Format("{0}|{1}", "mm", maoshu));
            arraylist.Add(string.Format("{0}|{1}", "mr", maowei));
            arraylist.Add(string.Format("{0}|{1}", "bl", bt));
            arraylist.Add(string.Format("{0}|{1}", "br", br));
            if (dll.Pub.PrintLogo == 1)
            {
                // The logo path is appended directly to AppPath, so AppPath must end with a
                // directory separator, as the PrintSet.exe launch also assumes.
                string myurl = string.Format("file:///{0}{1}", dll.Pub.AppPath, dll.Pub.PrintLogoFilename);
                arraylist.Add(string.Format("{0}|{1}", "bm", myurl));
            }
            FrmRptPrint ff = new FrmRptPrint(ds, "sctzdlb", arraylist, dt.TableName);
            ff.Show();
        }

        private void p自定义纸张设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(string.Format("{0}PrintSet.exe", dll.Pub.AppPath));
        }

        /// <summary>
        /// The eight action buttons are shown or hidden together. Any new toolbar action that
        /// should follow this switch must be added to both branches.
        /// </summary>
        private void chkEasyShow_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEasyShow.Checked)
            {
                tsbZJ.Visible = true;
                tsbXG.Visible = true;
                tsbSC.Visible = true;
                tsbSh.Visible = true;
                tsbFs.Visible = true;
                tsbJd.Visible = true;
                tsbFjd.Visible = true;
                tsbDY.Visible = true;
            }
            else
            {
                tsbZJ.Visible = false;
                tsbXG.Visible = false;
                tsbSC.Visible = false;
                tsbSh.Visible = false;
                tsbFs.Visible = false;
                tsbJd.Visible = false;
                tsbFjd.Visible = false;
                tsbDY.Visible = false;
            }

        }

        /// <summary>
        /// Clicking the header of the chk column hands the whole grid to F.ChekCellAll. Other
        /// headers keep their default behaviour.
        /// </summary>
        private void dgvlb_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "chk")
            {
                F.ChekCellAll(dgv);
            }
        }

        /// <summary>
        /// This and the following menu handlers each pass a fixed template name to PrintDan.
        /// sctzd02b, sctzd03b and sctzd01b are the base names for the 240x140, 240x93 and A4
        /// entries, and the suffixes _z1 to _z5 select the five variants. printdan04b uses the same
        /// name as the 240x140 fifth variant.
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
        /// The newer print path takes a .frx file name. tsbPrint19_Click uses sctzdmx190.frx
        /// instead.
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
        /// The selector is opened with 20 here and 2 in btn_Select2_Click. Each result arrives
        /// through its own handler, s_r_xgdw or s_r_xgdw2, before ShowDialog returns.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw ff = new FrmSelectXgdw(20, "");
            ff.myEvent += new d_r_xgdw(this.s_r_xgdw);
            ff.ShowDialog();
        }


        private void btn_Select2_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw ff = new FrmSelectXgdw(2, "");
            ff.myEvent += new d_r_xgdw(this.s_r_xgdw2);
            ff.ShowDialog();
        }


        /// <summary>
        /// Applies only while an existing plan is being edited, that is, when tsbBC is visible and
        /// isAdd is false. Dates are compared to the day with the value saved in dtxdrq.Tag, so
        /// changing only the time does nothing. Tag must hold a string that Convert.ToDateTime can
        /// parse. Each change to a different day generates a fresh number through
        /// F.GetNewScjhDanID.
        /// </summary>
        private void dtxdrq_ValueChanged(object sender, EventArgs e)
        {
            if (tsbBC.Visible && !isAdd)
            {
                DateTime dt = dtxdrq.Value;
                if (dt.ToString("yyyy-MM-dd") != Convert.ToDateTime(dtxdrq.Tag.ToString()).ToString("yyyy-MM-dd"))
                {
                    MessageBox.Show("请注意：您修改了单据日期，单据号码将会发生改变！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtscdh.Text = F.GetNewScjhDanID(dtxdrq.Value, "JH", 1);
                }
            }

        }

        /// <summary>
        /// On first use, copies sctzdmx.frx to sctzdmxz1.frx so that edits to the personal template
        /// leave the standard one untouched. If neither file exists, or any file operation or print
        /// throws, the method returns without a message.
        /// </summary>
        private void 打印我的专用模版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!File.Exists(string.Format("{0}sctzdmxz1.frx", dll.Pub.AppPath)))
                {
                    if (File.Exists(string.Format("{0}sctzdmx.frx", dll.Pub.AppPath)))
                    {
                        File.Copy(string.Format("{0}sctzdmx.frx", dll.Pub.AppPath), string.Format("{0}sctzdmxz1.frx", dll.Pub.AppPath));
                    }
                    else
                    {
                        return;
                    }
                }

                this.PrintDanNew("sctzdmxz1.frx");
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. A null input stays null, and string.Format then inserts it as empty
        /// text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
