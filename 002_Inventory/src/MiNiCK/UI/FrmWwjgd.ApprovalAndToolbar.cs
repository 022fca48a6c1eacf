/*
 * Runs the toolbar actions and grid edits of the 委外加工单 form. Approve, reverse approve, close and
 * reopen each work in two modes chosen by Tc.SelectedIndex. At index 0 they loop over the checked
 * rows of dgvlb and queue one tb_205 update per eligible row. Otherwise they act on the single
 * number in txtscdh, and the matching dgvlb row must be current. Every action fills the form-level
 * list tmpsqlstrlst, sends it to dbSub.ExeSqlNonQuery, and treats a return of 1 in exesqlreturn as
 * success; it then calls dgvlb_CellClick(null, null). Other handlers export or import, recalculate
 * amount cells in dgvmx, and show or hide toolbar buttons.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    /// <summary>
    /// 窗体类:委外加工单
    /// </summary>
    public partial class FrmWwjgd : Form
    {
        /// <summary>
        /// Doubles every single quote so that a value can sit inside the '...' literals of the SQL
        /// strings built below. For example, A'1 becomes A''1. Null comes back as null, and
        /// string.Format then writes it as an empty string.
        /// </summary>
        private static string QuoteSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets s08 of tb_205 to dll.Pub.PubCzy.Name, but only for numbers where s08 and s11 are
        /// both still '-'. When F.qxpassByDt(52, "i08") returns false, the method stops after the
        /// message and nothing is queued or run.
        /// </summary>
        private void tsbSh_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!F.qxpassByDt(52, "i08"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // tmpcnt counts checked rows that get an update queued. tmpcnt1 counts checked rows
            // that are refused, and both numbers go into the summary message.
            int tmpcnt = 0;
            int tmpcnt1 = 0;
            string opscinfo = string.Empty;

            // Index 0 is the batch mode over the checkbox column of dgvlb. Any other index takes
            // the single-document path that reads the txt* boxes.
            if (Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                ArrayList ar = new ArrayList();
                foreach (DataGridViewRow dr in dgvlb.Rows)
                {
                    // EditedFormattedValue is read rather than Value so that a box the user
                    // ticked, while that cell is still in edit mode, also counts as checked.
                    DataGridViewCheckBoxCell chkCell = (DataGridViewCheckBoxCell)dr.Cells["chk"];

                    if ((bool)chkCell.EditedFormattedValue == true)
                    {
                        //做一个规则，如果委外部门或加工单位，只要有一个为空的，就不让审核
                        bool isCanSh = true;
                        // A row is refused when scbm or ddkh is empty or still shows its
                        // placeholder prompt. The refused row lands in tmpcnt1 even if the
                        // database check below would pass.
                        if (string.IsNullOrEmpty(dr.Cells["scbm"].EditedFormattedValue.ToString()) || dr.Cells["scbm"].EditedFormattedValue.ToString() == "请选择委外部门")
                        {
                            isCanSh = false;
                        }

                        if (string.IsNullOrEmpty(dr.Cells["ddkh"].EditedFormattedValue.ToString()) || dr.Cells["ddkh"].EditedFormattedValue.ToString() == "请选择加工单位")
                        {
                            isCanSh =  false;
                        }

                        String stdh = dr.Cells["scdh"].Value.ToString();                        
                                                                                            
                        // F.Exist is evaluated before isCanSh is tested, so the query runs for
                        // every checked row. An update is queued only when a tb_205 row with this
                        // s01 has s08 and s11 both '-' and the grid checks passed.
                        if (F.Exist(string.Format("select top 1 id from tb_205 where s08='-' and s11='-' and s01='{0}'", QuoteSqlValue(stdh))) && isCanSh != false)
                        {
                            // Only s08 is written, with the name from dll.Pub.PubCzy. The WHERE on
                            // s01 therefore touches every tb_205 row that carries this number.
                            tmpsqlstrlst.Add(string.Format("update tb_205 set s08='{0}' where s01='{1}'", QuoteSqlValue(dll.Pub.PubCzy.Name), QuoteSqlValue(stdh)));
                            ar.Add(stdh);
                            tmpcnt++;
                        }
                        else
                        {
                            tmpcnt1++;
                        }
                    }
                }

                // All queued updates go to ExeSqlNonQuery as one list, and the grid is reloaded
                // only when it returns 1. tmpsqlstrlst is cleared before the batch loop, so only
                // these updates are sent.
                exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                // Example: five rows are checked and two still show 请选择加工单位, so tmpcnt is 3,
                // tmpcnt1 is 2, and the message with the partial-failure wording is chosen.
                // opscinfo is only filled inside this branch.
                if (exesqlreturn == 1)
                {                    
                    Bt_Cz_Click(null, null);
                    if (tmpcnt1 > 0)
                    {
                        opscinfo = string.Format("审核操作执行完成，但是有部份单据没有审核成功！请检查数据，比如：是否选择好了委外加工单位。\n审核成功：{0}条数据\n审核失败：{1}条数据！\n委外加工单审核后，可以到【发料分析】进行下一步操作了", tmpcnt.ToString(), tmpcnt1.ToString());
                    }
                    else
                    {

                        opscinfo = string.Format("审核操作执行完成！\n审核成功：{0}条数据\n审核失败：{1}条数据！\n委外加工单审核后，可以到【发料分析】进行下一步操作了", tmpcnt.ToString(), tmpcnt1.ToString());
                    }
                }
            }
            else
            {                
                // When txtscdh holds a number without 自动, column 1 of dgvlb is searched for the
                // same text and that cell becomes current. This lets the guard below pass even if
                // the user's selection has moved to another row.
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
                // The single-document action goes ahead only when the current row is a real data
                // row (not the new-row placeholder) and its scdh equals txtscdh exactly. Otherwise
                // the handler returns before anything is queued.
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtscdh.Text) || string.IsNullOrEmpty(dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text)
                {
                    MessageBox.Show("要先点击需要审核的行，然后再点击上方的【审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // In this mode the processing unit and department are checked on the header text
                // boxes, not on grid cells. The empty box gets focus before the return.
                if (string.IsNullOrEmpty(txtddkh.Text) || txtddkh.Text.Trim() == "请选择加工单位")
                {
                    MessageBox.Show("加工单位不能为空,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtddkh.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtscbm.Text) || txtscbm.Text.Trim() == "请选择委外部门")
                {
                    MessageBox.Show("委外部门不能为空,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtscbm.Focus();
                    return;
                }

                string stdh = txtscdh.Text;

                // This is the same database precondition as in batch mode: s08 and s11 must both
                // be '-'. If it fails, the message below covers both the already-approved case and
                // the closed case.
                if (F.Exist(string.Format("select top 1 id from tb_205 where s08='-' and s11='-' and s01='{0}'", QuoteSqlValue(stdh))))
                {
                    // The list is cleared here, not at the top of the branch, so a refused
                    // document sends nothing.
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add(string.Format("update tb_205 set s08='{0}' where s01='{1}'", QuoteSqlValue(dll.Pub.PubCzy.Name), QuoteSqlValue(stdh)));
                    opscinfo = string.Format("单号为【{0}】的委外单已经成功审核！", txtscdh.Text);
                    exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                    if (exesqlreturn == 1)
                    {
                        // On success, the label and the shr cell's Value and Tag are set in place,
                        // without reloading the list. This keeps the current row and its
                        // selection.
                        lblright.Text = string.Format("审核人：{0}", dll.Pub.PubCzy.Name);
                        if (dgvlb.CurrentRow != null)
                        {
                            dgvlb["shr", dgvlb.CurrentRow.Index].Value = dll.Pub.PubCzy.Name;
                            dgvlb["shr", dgvlb.CurrentRow.Index].Tag = dll.Pub.PubCzy.Name;
                        }
                    }
                }
                else
                {
                    opscinfo = string.Format("单据【{0}】已经被审核或已经结单，不能执行此操作！", stdh);
                }
            }
            // This runs after both modes, including the batch mode that has just reloaded through
            // Bt_Cz_Click. The message box appears only after this call.
            dgvlb_CellClick(null, null);
            MessageBox.Show(string.Format("{0}",  opscinfo), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Writes '-' back into s08, and does so only under three conditions. The document must be
        /// approved (s08 not '-'). Both s11 and s12 must still be '-'. And no tb_05 row joined
        /// through tb_05b.s10 may exist with s05 not '-', s20 = 委外发料 and i09 = 0. The permission
        /// key here is "i09".
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!F.qxpassByDt(52, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int tmpcnt = 0;
            int tmpcnt1 = 0;            
            string opscinfo = string.Empty;
            // ops_info collects the affected numbers for the log. In batch mode, checked numbers A
            // and B give "|A|B".
            string ops_info = "";

            if (Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dr in dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell chkCell = (DataGridViewCheckBoxCell)dr.Cells["chk"];

                    if ((bool)chkCell.EditedFormattedValue == true)
                    {
                        string stdh = dr.Cells["scdh"].Value.ToString();
                        // Both checks hit the database for each checked row. The grid's shr column
                        // is not consulted, so a row that looks approved on screen can still be
                        // refused.
                        if (F.Exist(string.Format("select top 1 id from tb_205 where s08<>'-' and s11='-' and s12='-' and s01='{0}'", QuoteSqlValue(stdh)))
                            && !F.Exist(string.Format("select top 1 tb_05.id from tb_05,tb_05b where tb_05.s01=tb_05b.s01 and tb_05.s05<>'-' and tb_05.s20='委外发料' and tb_05.i09=0 and tb_05b.s10='{0}'", QuoteSqlValue(stdh))))
                        {
                            tmpsqlstrlst.Add(string.Format("update tb_205 set s08='{0}' where s01='{1}'", "-", QuoteSqlValue(stdh)));
                            tmpcnt++;
                            ops_info += string.Format("|{0}", stdh);
                        }
                        else
                        {
                            tmpcnt1++;
                        }

                        
                    }
                }

                // An empty list is still passed when no row qualified. The reload, the log entry
                // and the summary text depend only on the return value being 1.
                exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1)
                {
                    // The log is written once per batch with the joined numbers, and only after
                    // the updates reported success.
                    F.doWriteLog("反审核委外加工单", ops_info);
                    Bt_Cz_Click(null, null);
                    opscinfo = string.Format("反审操作执行完成！\n\n反审核成功：{0}条数据\n\n反审核失败：{1}条数据！\n\n如果单据处于以下几种情况，是不能执行此操作的！\r\n1.未审核 2.已结单 3.已经生成了委外发料单（请先删除）\r\n请仔细检查！", tmpcnt.ToString(), tmpcnt1.ToString());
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
                // This is the same current-row guard as in tsbSh_Click, after the same search of
                // column 1 for txtscdh.
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtscdh.Text) || string.IsNullOrEmpty(dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text)
                {
                    MessageBox.Show("请先点击需要反审核的行，然后再点击上方的【反审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string stdh = txtscdh.Text;
                // The precondition is the same as in batch mode. When it fails, the message lists
                // the three refusal cases rather than naming the one that applied.
                if (F.Exist(string.Format("select top 1 id from tb_205 where s08<>'-' and s11='-' and s12='-' and s01='{0}'", QuoteSqlValue(stdh)))
                            && !F.Exist(string.Format("select top 1 tb_05.id from tb_05,tb_05b where tb_05.s01=tb_05b.s01 and tb_05.s05<>'-' and tb_05.s20='委外发料' and tb_05.i09=0 and tb_05b.s10='{0}'", QuoteSqlValue(stdh))))
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add(string.Format("update tb_205 set s08='{0}' where s01='{1}'", "-", QuoteSqlValue(stdh)));
                    opscinfo = string.Format("单号为【{0}】的委外单已经成功反审核了，您现在可以对它进行修改/删除操作了！", stdh);
                    ops_info = stdh;

                    exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                    if (exesqlreturn == 1)
                    {
                        F.doWriteLog("反审核委外加工单", ops_info);

                        // Resetting shr and lblright to '-' mirrors the new s08 value, so the
                        // header and the row stay in step without a reload.
                        if (dgvlb.CurrentRow != null)
                        {
                            dgvlb["shr", dgvlb.CurrentRow.Index].Value = "-";
                            dgvlb["shr", dgvlb.CurrentRow.Index].Tag = "-";
                            lblright.Text = string.Format("审核人：{0}", "-");
                        }
                    }
                }
                else
                {
                    opscinfo = string.Format("操作失败！\r\n如果单据【{0}】处于以下几种情况，是不能执行此操作的！\r\n1.未审核 2.已结单 3.已经做过委外发料单或委外加工入库单!\r\n请仔细检查！", stdh);
                }
            }
            dgvlb_CellClick(null, null);
            MessageBox.Show(opscinfo, "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Asks for confirmation only when tsbBC is visible and dgvmx has more than one row.
        /// Choosing Cancel sets e.Cancel, which keeps the form open. GC.Collect runs whether or not
        /// the close is cancelled.
        /// </summary>
        private void FrmSctzd_FormClosing(object sender, FormClosingEventArgs e)
        {
            //增加一个单据是否保存的检查
            if (tsbBC.Visible == true && dgvmx.Rows.Count > 1)
            {
                if (MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }                
            }
            GC.Collect();
        }

        /// <summary>
        /// Exports through F.dgvtocsv, after the "i06" permission check passes. Index 0 writes the
        /// whole dgvlb grid. Any other index writes dgvmx with header lines built from the
        /// document's text boxes and dates.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!F.qxpassByDt(52, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //导出excel
            if (Tc.SelectedIndex == 0)
            {   
                string ti1, ti2;
                ti1 = "委外单列表";
                ti2 = DateTime.Now.ToString();               
                // The file name carries the current time formatted to the minute, so two exports
                // in the same minute get the same name. The title lines come from ti1 and from
                // ti2, which holds DateTime.Now in the default format.
                F.dgvtocsv(dgvlb, "委外单列表" + DateTime.Now.ToString("yyyyMMddHHmm"), 1,ti1,ti2);
            }
            else
            {
                string t1, t3, t5, t6, t7;                
                // Both dates are formatted as yyyy-MM-dd. t1, t3, t5 and t7 become header lines,
                // and t6 is passed as an empty string.
                t1 = string.Format("委外单号：{0} 订单号码：{1} 下单日期：{2} 预计完成：{3}", txtscdh.Text, txtysdh.Text, dtxdrq.Value.ToString("yyyy-MM-dd"), dtyjwcrq.Value.ToString("yyyy-MM-dd"));
                t3 = string.Format("加工单位：{0} 委外部门：{1}", txtddkh.Text, txtscbm.Text);
                t5 = string.Format("经办人：{0} {1} {2}", txtjbr.Text, lblleft.Text, lblright.Text);
                t6 = "";
                t7 = string.Format("单据附注：{0}", txtdjfz.Text);
                F.dgvtocsv_dandetail(dgvmx, "委外单" + txtscdh.Text, 1, t1, t3, t5, t6, t7);
            }
        }

        /// <summary>
        /// Sets s11 to the operator name. Unlike approval, eligibility is read from the screen: the
        /// grid's jdr cell in batch mode, or the lblJdr text in single mode, and no database query
        /// is made.
        /// </summary>
        private void tsbJd_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!F.qxpassByDt(52, "i10"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int tmpcnt = 0;
            int tmpcnt1 = 0;
            string opscinfo = string.Empty;            

            if (Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dr in dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell chkCell = (DataGridViewCheckBoxCell)dr.Cells["chk"];

                    if ((bool)chkCell.EditedFormattedValue == true)
                    {
                        string stdh = dr.Cells["scdh"].Value.ToString();
                        
                        // Only rows whose jdr cell is exactly "-" after Trim are queued. A row
                        // already closed by anyone counts as a failure.
                        if (dr.Cells["jdr"].Value.ToString().Trim() == "-")
                        {
                            tmpsqlstrlst.Add(string.Format("update tb_205 set s11='{0}' where s01='{1}'", QuoteSqlValue(dll.Pub.PubCzy.Name), QuoteSqlValue(stdh)));
                            tmpcnt++;
                        }
                        else
                        {
                            tmpcnt1++;
                        }
                    }                    
                }

                exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1)
                {                    
                    Bt_Cz_Click(null, null);
                }
                // The summary is built whatever ExeSqlNonQuery returned. The counts therefore
                // reflect the queued updates, not confirmed ones.
                opscinfo = string.Format("结单操作执行完成！\n\n结单成功：{0}条数据\n\n结单失败：{1}条数据！", tmpcnt.ToString(), tmpcnt1.ToString());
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

                    string stdh = txtscdh.Text;

                    // The comparison is against the full label text, prefix included. lblJdr must
                    // be in the 结单人：{name} form that this handler and tsbFjd_Click write.
                    if (lblJdr.Text.Trim() == "结单人：-")
                    {
                        tmpsqlstrlst.Clear();
                        tmpsqlstrlst.Add(string.Format("update tb_205 set s11='{0}' where s01='{1}'", QuoteSqlValue(dll.Pub.PubCzy.Name), QuoteSqlValue(stdh)));
                        opscinfo = string.Format("单号为【{0}】的委外单已经成功结单！", txtscdh.Text);
                        exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                        // The grid cell, its Tag and the label are updated only when the update
                        // succeeded and a current row still exists.
                        if (exesqlreturn ==1 && dgvlb.CurrentRow != null)
                        {
                            dgvlb["jdr", dgvlb.CurrentRow.Index].Value = dll.Pub.PubCzy.Name;
                            dgvlb["jdr", dgvlb.CurrentRow.Index].Tag = dll.Pub.PubCzy.Name;
                            lblJdr.Text = string.Format("结单人：{0}", dll.Pub.PubCzy.Name);
                        }
                    }
                    else
                    {
                        opscinfo = string.Format("单据【{0}】已经结单，不需要重复执行此操作！", stdh);
                    }
                
            }
            // Here, and in tsbFjd_Click, the message comes before dgvlb_CellClick, the reverse of
            // the order in the approval handlers.
            MessageBox.Show(opscinfo, "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);
        }

        /// <summary>
        /// Mirrors tsbJd_Click. It writes '-' into s11 for documents whose jdr or lblJdr shows a
        /// name, and it is gated by the permission key "i11".
        /// </summary>
        private void tsbFjd_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!F.qxpassByDt(52, "i11"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int tmpcnt = 0;
            int tmpcnt1 = 0;
            string opscinfo = string.Empty;            

            if (Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dr in dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell chkCell = (DataGridViewCheckBoxCell)dr.Cells["chk"];

                    if ((bool)chkCell.EditedFormattedValue == true)
                    {
                        string stdh = dr.Cells["scdh"].Value.ToString();
                        // This is the inverse test of tsbJd_Click. Any non-"-" value counts as
                        // closed, and rows still showing "-" are counted as failures.
                        if (dr.Cells["jdr"].Value.ToString().Trim() != "-")
                        {
                            tmpsqlstrlst.Add(string.Format("update tb_205 set s11='{0}' where s01='{1}'", "-", QuoteSqlValue(stdh)));
                            tmpcnt++;
                        }
                        else
                        {
                            tmpcnt1++;
                        }
                    }
                    
                }

                exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1)
                {                    
                    Bt_Cz_Click(null, null);
                }
                opscinfo = string.Format("反结单操作执行完成！\n\n反结单成功：{0}条数据\n\n反结单失败：{1}条数据！", tmpcnt.ToString(), tmpcnt1.ToString());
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

                    string stdh = txtscdh.Text;

                    // This is the label-text test again. Any text other than the exact 结单人：-
                    // string is treated as closed.
                    if (lblJdr.Text.Trim() != "结单人：-")
                    {
                        tmpsqlstrlst.Clear();
                        tmpsqlstrlst.Add(string.Format("update tb_205 set s11='{0}' where s01='{1}'", "-", QuoteSqlValue(stdh)));
                        opscinfo = string.Format("单号为【{0}】的委外单已经成功反结单！", txtscdh.Text);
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
                        opscinfo = string.Format("单据【{0}】还没有被结单，不需要执行此操作！", stdh);
                    }
                
            }
            MessageBox.Show(opscinfo, "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dgvlb_CellClick(null, null);
        }

        /// <summary>
        /// Swaps which print button is visible for each tab. On tab 1, it also puts text into the
        /// bm cell of the last dgvmx row: the add-goods prompt while tsbQX is visible, otherwise an
        /// empty string.
        /// </summary>
        private void Tc_Selected(object sender, TabControlEventArgs e)
        {
            DataGridView dgv = dgvmx;
            if (e.TabPageIndex == 0)
            {
                tsbPrinDanLb01.Visible = true;
                tsbPrintNew.Visible = false;
            }
            else if (e.TabPageIndex == 1)
            {                
                if (tsbQX.Visible)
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

        /// <summary>
        /// Keeps sl (quantity), dj (unit price) and je (amount) consistent in a dgvmx row after any
        /// one of them is edited. It rewrites all three with the dll.Pub format strings, then
        /// refreshes the column totals.
        /// </summary>
        private void dgvmx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            //部份字段进行自动格式化
            if (dgv.Columns[e.ColumnIndex].Name == "sl")
            {
                // Full-width digits are converted to half-width before F.IsNumber is tested. Text
                // still not numeric falls back to a quantity of 1.
                string tmpval = dgv["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                //转换全角数字
                if (F.IsQuanJiao(tmpval))
                {
                    tmpval = F.ToBanJiao(tmpval);
                }
                //原有代码
                if (string.IsNullOrEmpty(tmpval) || !F.IsNumber(tmpval))
                {
                    dgv["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    tmpval = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                }
                else
                {
                    dgv["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(tmpval));
                }
                // Editing sl also re-validates dj, and a blank or invalid price becomes 0, which
                // sets je to 0.
                string tmpdj = dgv["dj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                //转换全角数字
                if (F.IsQuanJiao(tmpdj))
                {
                    tmpdj = F.ToBanJiao(tmpdj);
                }
                //原有代码
                if (string.IsNullOrEmpty(tmpdj) || !F.IsNumber(tmpdj))
                {
                    dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                    dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, 0);
                }
                else
                {
                    dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(tmpdj));
                    // je is computed from the dj value just written back into the cell, so it uses
                    // the formatted price. Example: sl 3 and dj 2.5 give je formatted from 7.5.
                    dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(tmpval) * F.StrToDecimal(dgv["dj", e.RowIndex].Value));
                }
            }
            else if (dgv.Columns[e.ColumnIndex].Name == "dj")
            {
                string tmpval = dgv["dj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                //转换全角数字
                if (F.IsQuanJiao(tmpval))
                {
                    tmpval = F.ToBanJiao(tmpval);
                }
                //原有代码
                if (string.IsNullOrEmpty(tmpval) || !F.IsNumber(tmpval))
                {
                    dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                    tmpval = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                }
                else
                {
                    dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(tmpval));
                }
                // Editing dj re-validates sl with the same default of 1. je is then always
                // recalculated from the two cleaned values.
                string tmpsl = dgv["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                //转换全角数字
                if (F.IsQuanJiao(tmpsl))
                {
                    tmpsl = F.ToBanJiao(tmpsl);
                }
                //原有代码
                if (string.IsNullOrEmpty(tmpsl) || !F.IsNumber(tmpsl))
                {
                    dgv["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    tmpsl = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                }
                else
                {
                    dgv["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(tmpsl));
                }
                dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(tmpsl) * F.StrToDecimal(dgv["dj", e.RowIndex].Value));
            }
            else if (dgv.Columns[e.ColumnIndex].Name == "je")
            {
                // When je is edited, an invalid amount makes the handler recompute je from sl ×
                // dj. A valid amount keeps je and derives dj from it.
                string tmpval = dgv["je", e.RowIndex].EditedFormattedValue.ToString().Trim();
                //转换全角数字
                if (F.IsQuanJiao(tmpval))
                {
                    tmpval = F.ToBanJiao(tmpval);
                }
                //原有代码
                if (string.IsNullOrEmpty(tmpval) || !F.IsNumber(tmpval))
                {
                    string tmpsl = dgv["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                    //转换全角数字
                    if (F.IsQuanJiao(tmpsl))
                    {
                        tmpsl = F.ToBanJiao(tmpsl);
                    }
                    //原有代码
                    if (string.IsNullOrEmpty(tmpsl) || !F.IsNumber(tmpsl))
                    {
                        dgv["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                        tmpsl = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    }
                    else
                    {
                        dgv["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(tmpsl));
                    }
                    string tmpdj = dgv["dj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                    //转换全角数字
                    if (F.IsQuanJiao(tmpdj))
                    {
                        tmpdj = F.ToBanJiao(tmpdj);
                    }
                    //原有代码
                    if (string.IsNullOrEmpty(tmpdj) || !F.IsNumber(tmpdj))
                    {
                        dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                        tmpdj = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                    }
                    else
                    {
                        dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(tmpdj));
                    }
                    dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(tmpsl) * F.StrToDecimal(dgv["dj", e.RowIndex].Value));
                }
                else
                {
                    string tmpsl = dgv["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                    //转换全角数字
                    if (F.IsQuanJiao(tmpsl))
                    {
                        tmpsl = F.ToBanJiao(tmpsl);
                    }
                    //原有代码
                    if (string.IsNullOrEmpty(tmpsl) || !F.IsNumber(tmpsl))
                    {
                        dgv["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                        tmpsl = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    }
                    // Dividing by a quantity of 0 is avoided, and dj becomes 0 instead. A valid sl
                    // is not rewritten in this branch; only an invalid one is reset to 1.
                    if (F.StrToDecimal(tmpsl) != 0)
                    {
                        // The price is rounded to dll.Pub.XswDj places, with halves rounded away
                        // from zero. Example: je 0.25 and sl 2 with XswDj 2 give 0.125, which
                        // rounds to 0.13, not 0.12.
                        dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, Math.Round(F.StrToDecimal(tmpval) / F.StrToDecimal(tmpsl), dll.Pub.XswDj, MidpointRounding.AwayFromZero));
                    }
                    else
                    {
                        dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                    }
                    dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(tmpval));
                }
            }


            // Each entry names a column, the flag 1 and that column's format string, for sl and
            // je. F.dgvSumOrAvg runs after every edit, including edits to columns other than the
            // three above.
            ArrayList al = new ArrayList();
            al.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
            al.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
            F.dgvSumOrAvg(dgv, al);
        }

        /// <summary>
        /// Selecting all of the text before focusing means the next keystroke replaces the whole
        /// value. The cast needs the sender to be a TextBox.
        /// </summary>
        private void scslcz_Click(object sender, EventArgs e)
        {
            TextBox scslbj = (TextBox)sender;
            scslbj.SelectAll();
            scslbj.Focus();
        }

        private void txtslsum_Click(object sender, EventArgs e)
        {
            TextBox scslbj = (TextBox)sender;
            scslbj.SelectAll();
            scslbj.Focus();
        }

        /// <summary>
        /// Opens FrmExcelDan(0) as a modal dialog, but only while tsbQX is visible. return_hplst is
        /// attached to e_return_hplst before ShowDialog, so it is subscribed for the whole time the
        /// dialog is open.
        /// </summary>
        private void tsbDr_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!F.qxpassByDt(52, "i05"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (tsbQX.Visible)
            {
                //读取EXCEL导入窗口
                FrmExcelDan frmed = new FrmExcelDan(0);
                frmed.e_return_hplst += new FrmExcelDan.d_return_hplst(return_hplst);
                frmed.ShowDialog();
            }
            else
            {
                MessageBox.Show("请先点击左上角的【增加】按钮，新增一张单据！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbDY_Click(object sender, EventArgs e)
        {
            //权限检查
            if (!F.qxpassByDt(52, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }      
        }

       
        /// <summary>
        /// Passes the key "sctzd02b_z5" to PrintDan.
        /// </summary>
        private void printdan04b_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b_z5");
        }

       private void tsbPrinDanLb01_Click(object sender, EventArgs e)
       {
           
       }

        private void p自定义纸张设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // AppPath is joined to the file name with no separator, so dll.Pub.AppPath has to end
            // with one for the path to resolve.
            Process.Start(string.Format("{0}PrintSet.exe", dll.Pub.AppPath));
        }

        /// <summary>
        /// Shows or hides eight toolbar buttons together, following chkEasyShow: add, edit, delete,
        /// approve, reverse approve, close, reopen and print. tsbBC, tsbQX, tsbDC and tsbDr are not
        /// touched.
        /// </summary>
        private void chkEasyShow_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEasyShow.Checked==false)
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
            else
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
        }
    }
}
