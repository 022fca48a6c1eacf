/*
 * Runs the quote form's status actions, export, import and print launches, and recalculates a
 * detail line after it is edited. Un-review, close and reopen each check a permission through
 * F.qxpassByDt before doing anything. On tab 0 they work in batch over the ticked rows of the list
 * grid dgvlb; on the other tab they work only on the document shown in txtddhm. Each one builds
 * UPDATE statements for tb_207 in the shared list tmpsqlstrlst and runs them through
 * dbSub.ExeSqlNonQuery. In the shr and jdr columns and in their labels, "-" means the status is
 * not set. Every status action ends by calling dgvlb_CellClick with null arguments.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using dll;

namespace MiNiCK.UI
{
    public partial class FrmBjd : Form
    {
        /// <summary>
        /// 反审审核
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e)
        {
            // The permission test comes first, so a refused operator changes nothing and no SQL is
            // built.
            if (!F.qxpassByDt(51, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // sh_1_0 counts the ticked rows that get an UPDATE, and sh_0_1 counts the ticked rows
            // skipped because they are already unreviewed. Both feed only the summary message.
            int sh_1_0 = 0;
            int sh_0_1 = 0;
            string sendstr = string.Empty;
            if (this.Tc.SelectedIndex == 0)//s08=‘-’时，为未审核状态；s08=‘一位数字’，一位数字表示某一行修改的次数！
            {
                // tmpsqlstrlst is a form field shared by every action, so it is cleared first.
                // Without this, statements left from an earlier action would run again.
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dr in this.dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell ck = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    // EditedFormattedValue includes a tick that has not been committed yet, so a
                    // box ticked just before pressing the button still counts.
                    if ((bool)ck.EditedFormattedValue)
                    {
                        string str_ddhm = dr.Cells["ddhm"].Value.ToString();
                        // Only rows whose reviewer is not "-" are reset. For example, three ticked
                        // rows, two reviewed and one "-", give two statements, sh_1_0 = 2 and
                        // sh_0_1 = 1.
                        if (dr.Cells["shr"].Value.ToString().Trim() != "-")
                        {
                            // Doubling each single quote keeps the order number inside the SQL
                            // string literal.
                            tmpsqlstrlst.Add(string.Format("update tb_207 set s08='-' where s01='{0}'", str_ddhm.Replace("'", "''")));
                            sh_1_0 = sh_1_0 + 1;
                        }
                        else
                        {
                            sh_0_1 = sh_0_1 + 1;
                        }
                    }
                }

                //sh_1_0反审核操作
                exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                // Only a return value of 1 counts as success. Otherwise the list is not refreshed,
                // and sendstr stays empty for the message at the end.
                if (exesqlreturn == 1)
                {
                    // Bt_Cz_Click is called with null sender and args after the batch update, so
                    // that handler must accept nulls.
                    Bt_Cz_Click(null, null);

                    sendstr = string.Format("反审操作执行完成！\n\n反审核成功：{0}条数据\n\n反审核失败：{1}条数据（未审核，所以无需执行此操作）！", sh_1_0.ToString(), sh_0_1.ToString());
                }
            }
            else
            {
                // On the detail tab, the code first tries to make the list row for the on-screen
                // order current. It skips this when the number is empty or contains "自动".
                if (!string.IsNullOrEmpty(this.txtddhm.Text) && this.txtddhm.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < dgvlb.Rows.Count; i += 1)
                    {
                        // The search compares by column position 1, while the guard below reads
                        // the column named ddhm. Both must be the same column for a found row to
                        // pass the guard.
                        if (Convert.ToString(dgvlb[1, i].Value) == this.txtddhm.Text)
                        {
                            dgvlb.CurrentCell = dgvlb[1, i];
                            break;
                        }
                    }
                }

                // The update may only proceed for a real data row (not the new-row line) whose
                // ddhm equals txtddhm. This ties the UPDATE to the document on screen.
                if (this.dgvlb.CurrentRow == null || this.dgvlb.CurrentRow.Index == -1 || this.dgvlb.CurrentRow.Index == this.dgvlb.NewRowIndex
                    || string.IsNullOrEmpty(this.txtddhm.Text) || string.IsNullOrEmpty(this.dgvlb["ddhm", this.dgvlb.CurrentRow.Index].Value.ToString()) || this.dgvlb["ddhm", this.dgvlb.CurrentRow.Index].Value.ToString() != this.txtddhm.Text)
                {
                    MessageBox.Show("要先点击需要反审的行，然后再点击上方的【反审核】按钮！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string str_ddhm_b = txtddhm.Text;
                // Here the review state is read from the label text, not from the grid cell.
                // "审核人：-" means the document is not reviewed.
                if (this.lblright.Text.Trim() != "审核人：-")
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add(string.Format("update tb_207 set s08='-' where s01='{0}'", str_ddhm_b.Replace("'", "''")));
                    sendstr = string.Format("单号为【{0}】的报价单已经成功反审核了，您现在可以对它进行修改/删除操作了！", str_ddhm_b);

                    //反审核操作
                    exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                    // On success, the grid cell's Value and Tag and the label are patched in place
                    // instead of reloading. btn_khdd is hidden because Tc_Selected shows it only
                    // for reviewed documents.
                    if (exesqlreturn == 1 && this.dgvlb.CurrentRow != null)
                    {
                        this.dgvlb["shr", this.dgvlb.CurrentRow.Index].Value = "-";
                        this.dgvlb["shr", this.dgvlb.CurrentRow.Index].Tag = "-";
                        this.lblright.Text = string.Format("审核人：{0}", "-");
                        this.btn_khdd.Visible = false;
                    }
                }
                else
                {
                    sendstr = string.Format("单据【{0}】还未审核，不需要执行此操作！", str_ddhm_b);
                }
            }

            // The message is shown for every branch that reaches this point. The list click
            // handler is then re-run with null arguments to resync the form.
            MessageBox.Show(sendstr, "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.dgvlb_CellClick(null, null);
        }

        /// <summary>
        /// Edits count as unsaved when tsbBC is visible and dgvmx has at least one line besides the
        /// trailing new-row line. Choosing Cancel in the prompt keeps the form open.
        /// </summary>
        private void FrmBjd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.tsbBC.Visible && this.dgvmx.Rows.Count > 1 && MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            // The collection runs even when the close was cancelled.
            GC.Collect();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            // Export has its own permission key, checked the same way as the status actions.
            if (!F.qxpassByDt(51, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //列表
            if (this.Tc.SelectedIndex == 0)
            {
                // The whole list grid goes to CSV. The file name is the form title plus "列表" plus
                // a 12-digit timestamp down to the minute, and the current time is passed
                // separately as the export time.
                string filename = string.Format("{0}列表", this.Text);
                string exportTime = DateTime.Now.ToString();
                F.dgvtocsv(this.dgvlb, filename + DateTime.Now.ToString("yyyyMMddHHmm"), 1, filename, exportTime);
            }
            else//明细           
            {
                // The detail export writes four header lines built from the form fields. An empty
                // string fills one extra header slot of F.dgvtocsv_dandetail.
                string hjheji, hj1, hj2, hj3;
                string fmtstr_je = "报价单号：{0} 原始单号：{1} 报价日期：{2} 预计交货：{3}";
                hjheji = string.Format(fmtstr_je, this.txtddhm.Text, this.txtysdh.Text, this.dtxdrq.Value.ToString("yyyy-MM-dd"), this.dtyjjhrq.Value.ToString("yyyy-MM-dd"));
                string fmtstr = "客户名称：{0} 业务人员：{1}";
                hj1 = string.Format(fmtstr, this.txtddkh.Text, this.txtscbm.Text);
                string fmtstr_e = "经办人：{0} {1} {2}";
                hj2 = string.Format(fmtstr_e, this.txtjbr.Text, this.lblleft.Text, this.lblright.Text);
                string fmtstr_b = "";
                hj3 = string.Format("单据附注：{0}", this.txtdjfz.Text);

                // The file name is the form title followed by the order number.
                F.dgvtocsv_dandetail(this.dgvmx, this.Text + this.txtddhm.Text, 0, hjheji, hj1, hj2, fmtstr_b, hj3);
            }
        }

        private void tsbJd_Click(object sender, EventArgs e)
        {
            // Closing a document uses its own permission key; the method follows the same two-mode
            // pattern as un-review.
            if (!F.qxpassByDt(51, "i10"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int sh_1_0 = 0;
            int sh_0_1 = 0;
            string sendstr = string.Empty;
            if (this.Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dr in this.dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell ck = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    if ((bool)ck.EditedFormattedValue)
                    {
                        string str_ddhm = dr.Cells["ddhm"].Value.ToString();
                        // Only rows with closer "-" get s11 set to the current operator's name.
                        // Rows already closed are counted in sh_0_1 and left as they are.
                        if (dr.Cells["jdr"].Value.ToString().Trim() == "-")
                        {
                            tmpsqlstrlst.Add(string.Format("update tb_207 set s11='{0}' where s01='{1}'", dll.Pub.PubCzy.Name, str_ddhm.Replace("'", "''")));
                            sh_1_0 = sh_1_0 + 1;
                        }
                        else
                        {
                            sh_0_1 = sh_0_1 + 1;
                        }
                    }
                }

                //执行操作
                exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);
                }
                // Unlike un-review, the summary is built whether or not the UPDATE returned 1.
                sendstr = string.Format("结单操作执行完成！\n\n结单成功：{0}条数据\n\n结单失败：{1}条数据（如果已经结单，则无需重复执行此操作）！", sh_1_0.ToString(), sh_0_1.ToString());
            }
            else
            {
                if (!string.IsNullOrEmpty(this.txtddhm.Text) && this.txtddhm.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < dgvlb.Rows.Count; i += 1)
                    {
                        if (Convert.ToString(dgvlb[1, i].Value) == this.txtddhm.Text)
                        {
                            dgvlb.CurrentCell = dgvlb[1, i];
                            break;
                        }
                    }
                }

                if (this.dgvlb.CurrentRow == null || this.dgvlb.CurrentRow.Index == -1 || this.dgvlb.CurrentRow.Index == this.dgvlb.NewRowIndex
                    || string.IsNullOrEmpty(this.txtddhm.Text) || string.IsNullOrEmpty(this.dgvlb["ddhm", this.dgvlb.CurrentRow.Index].Value.ToString()) || this.dgvlb["ddhm", this.dgvlb.CurrentRow.Index].Value.ToString() != this.txtddhm.Text)
                {
                    MessageBox.Show("要先点击需要结单的行，然后再点击上方的【结单】按钮！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string str_ddhm_b = txtddhm.Text;
                // The closed state is read from the lblJdr text; "结单人：-" means the document is
                // still open.
                if (this.lblJdr.Text.Trim() == "结单人：-")
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add(string.Format("update tb_207 set s11='{0}' where s01='{1}'", dll.Pub.PubCzy.Name, str_ddhm_b.Replace("'", "''")));
                    sendstr = string.Format("单号为【{0}】的报价单已经成功结单！", this.txtddhm.Text);
                    exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                    if (exesqlreturn == 1 && this.dgvlb.CurrentRow != null)
                    {
                        // After success, the current row and the label show the operator's name
                        // without reloading the list.
                        this.dgvlb["jdr", this.dgvlb.CurrentRow.Index].Value = dll.Pub.PubCzy.Name;
                        this.dgvlb["jdr", this.dgvlb.CurrentRow.Index].Tag = dll.Pub.PubCzy.Name;
                        this.lblJdr.Text = string.Format("结单人：{0}", dll.Pub.PubCzy.Name);
                    }
                }
                else
                {
                    sendstr = string.Format("单据【{0}】已经结单，不需要重复执行本操作！", str_ddhm_b);
                }
            }

            MessageBox.Show(sendstr, "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.dgvlb_CellClick(null, null);
        }

        private void tsbFjd_Click(object sender, EventArgs e)
        {
            // Reopening is the reverse of closing: it resets s11 to "-" for closed documents.
            if (!F.qxpassByDt(51, "i11"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int sh_1_0 = 0;
            int sh_0_1 = 0;
            string sendstr = string.Empty;
            if (this.Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow dr in this.dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell ck = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    if ((bool)ck.EditedFormattedValue)
                    {
                        string str_ddhm = dr.Cells["ddhm"].Value.ToString();
                        // Only closed rows are reopened. Whatever the review state, s11 becomes
                        // '-' and s08 is not touched, so the review status survives reopening.
                        if (dr.Cells["jdr"].Value.ToString().Trim() != "-")
                        {
                            if (dr.Cells["shr"].Value.ToString().Trim() == "-")//反审核为-，反结单为-
                            {
                                tmpsqlstrlst.Add(string.Format("update tb_207 set s11='{0}' where s01='{1}'", "-", str_ddhm.Replace("'", "''")));
                            }
                            else//反审核为-，反结单为-
                            {
                                tmpsqlstrlst.Add(string.Format("update tb_207 set s11='{0}' where s01='{1}'", "-", str_ddhm.Replace("'", "''")));
                            }

                            sh_1_0 = sh_1_0 + 1;
                        }
                        else
                        {
                            sh_0_1 = sh_0_1 + 1;
                        }
                    }
                }

                //执行操作
                exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1)
                {
                    Bt_Cz_Click(null, null);
                }
                sendstr = string.Format("反结单操作执行完成！\n\n反结单成功：{0}条数据\n\n反结单失败：{1}条数据！（如果还未结单，则无需执行此操作）", sh_1_0.ToString(), sh_0_1.ToString());
            }
            else
            {
                if (!string.IsNullOrEmpty(this.txtddhm.Text) && this.txtddhm.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < dgvlb.Rows.Count; i += 1)
                    {
                        if (Convert.ToString(dgvlb[1, i].Value) == this.txtddhm.Text)
                        {
                            dgvlb.CurrentCell = dgvlb[1, i];
                            break;
                        }
                    }
                }

                if (this.dgvlb.CurrentRow == null || this.dgvlb.CurrentRow.Index == -1 || this.dgvlb.CurrentRow.Index == this.dgvlb.NewRowIndex
                    || string.IsNullOrEmpty(this.txtddhm.Text) || string.IsNullOrEmpty(this.dgvlb["ddhm", this.dgvlb.CurrentRow.Index].Value.ToString()) || this.dgvlb["ddhm", this.dgvlb.CurrentRow.Index].Value.ToString() != this.txtddhm.Text)
                {
                    MessageBox.Show("要先点击需要反结单的行，然后再点击上方的【反结单】按钮！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string str_ddhm_b = txtddhm.Text;
                if (this.lblJdr.Text.Trim() != "结单人：-")
                {
                    tmpsqlstrlst.Clear();
                    if (this.lblright.Text.Trim() == "审核人：-")
                    {
                        // '-' is a char here, but it formats into the SQL exactly as "-" does.
                        tmpsqlstrlst.Add(string.Format("update tb_207 set s11='{0}' where s01='{1}'", '-', str_ddhm_b.Replace("'", "''")));
                    }
                    else
                    {
                        tmpsqlstrlst.Add(string.Format("update tb_207 set s11='{0}' where s01='{1}'", '-', str_ddhm_b.Replace("'", "''")));
                    }
                    sendstr = string.Format("单号为【{0}】的报价单已经成功反结单！", this.txtddhm.Text);
                    exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);
                    if (exesqlreturn == 1 && this.dgvlb.CurrentRow != null)
                    {
                        // The cell's Value and Tag and the label go back to "-", matching the new
                        // database state.
                        this.dgvlb["jdr", this.dgvlb.CurrentRow.Index].Value = "-";
                        this.dgvlb["jdr", this.dgvlb.CurrentRow.Index].Tag = "-";
                        this.lblJdr.Text = string.Format("结单人：{0}", "-");
                    }
                }
                else
                {
                    sendstr = string.Format("单据【{0}】还没有被结单，不需要执行此操作！", str_ddhm_b);
                }
            }

            MessageBox.Show(sendstr, "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.dgvlb_CellClick(null, null);
        }

        private void Tc_Selected(object sender, TabControlEventArgs e)
        {
            // Switching tabs toggles which print button is shown. Tab 0 shows the list print
            // button and the detail tab shows the new print button.
            DataGridView dgv = this.dgvmx;
            if (e.TabPageIndex == 0)
            {
                this.tsbPrinDanLb01.Visible = true;
                this.tsbPrintNew.Visible = false;
            }
            else if (e.TabPageIndex == 1)
            {
                //新增时，为真
                if (this.tsbQX.Visible)
                {
                    // When tsbQX is visible, the last row of dgvmx gets prompt text in bm. This
                    // line assumes the grid has at least one row, which is the new-row line.
                    dgv["bm", dgv.Rows.Count - 1].Value = "点击这里添加货品";
                }
                else
                {
                    dgv["bm", dgv.Rows.Count - 1].Value = "";

                    // Outside add mode, btn_khdd appears only for a document that is reviewed and
                    // still open. This mirrors the label checks in the status actions.
                    if (this.lblJdr.Text == "结单人：-" && this.lblright.Text != "审核人：-")
                    {
                        this.btn_khdd.Visible = true;
                    }
                    else
                    {
                        this.btn_khdd.Visible = false;
                    }
                }

                this.tsbPrinDanLb01.Visible = false;
                this.tsbPrintNew.Visible = true;
            }
        }

        private void dgvmx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // When the discount switch F.iOpenZk is 1, the detail line keeps these relations: je =
            // sl × dj, je_zq = sl × dj_zq and zk = dj ÷ dj_zq. In every mode, zl = sl × the
            // per-unit factor held in the zl cell's Tag. Editing one column rewrites the others
            // from it.
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "sl" || dgv.Columns[e.ColumnIndex].Name == "dj" || dgv.Columns[e.ColumnIndex].Name == "je" || dgv.Columns[e.ColumnIndex].Name == "zk" || dgv.Columns[e.ColumnIndex].Name == "dj_zq" || dgv.Columns[e.ColumnIndex].Name == "je_zq"
                || dgv.Columns[e.ColumnIndex].Name == "zl")
            {
                // The per-unit factor comes from the zl cell's Tag, so that Tag must be set for
                // every line or ToString fails. Each cell value passes through F.ToBanJiao and
                // then F.StrToDecimal.
                decimal hj_zl_cs = F.StrToDecimal(F.ToBanJiao(dgv["zl", e.RowIndex].Tag.ToString()));
                decimal hj_sl = F.StrToDecimal(F.ToBanJiao(dgv["sl", e.RowIndex].EditedFormattedValue.ToString()));
                decimal hj_dj = F.StrToDecimal(F.ToBanJiao(dgv["dj", e.RowIndex].EditedFormattedValue.ToString()));
                decimal hj_je = F.StrToDecimal(F.ToBanJiao(dgv["je", e.RowIndex].EditedFormattedValue.ToString()));
                decimal hj_zkl = F.StrToDecimal(F.ToBanJiao(dgv["zk", e.RowIndex].EditedFormattedValue.ToString()));
                decimal hj_dj_zq = F.StrToDecimal(F.ToBanJiao(dgv["dj_zq", e.RowIndex].EditedFormattedValue.ToString()));
                decimal hj_je_zq = F.StrToDecimal(F.ToBanJiao(dgv["je_zq", e.RowIndex].EditedFormattedValue.ToString()));

                //sl不能为0
                if (hj_sl == 0)
                {
                    // A zero quantity resets the whole line to zeros with zk 1. Footer totals are
                    // not recomputed in this branch because the summing code sits in the else
                    // part.
                    MessageBox.Show("数量不能为0，请检查并填写正确！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dgv["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(0));
                    dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(0));
                    dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(0));
                    dgv["dj_zq", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(0));
                    dgv["je_zq", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(0));
                    dgv["zk", e.RowIndex].Value = string.Format(F.XswFmtStr_zkl, F.StrToDecimal(1));
                }
                else
                {
                    decimal zl_2;
                    if (dgv.Columns[e.ColumnIndex].Name == "sl")
                    {
                        // For example, sl 5 with dj 12 gives je 60. With discounts on and dj_zq
                        // 15, je_zq becomes 75. A Tag factor of 0.5 makes zl 2.5.
                        dgv["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, hj_sl);

                        if (F.iOpenZk == 1)
                        {
                            dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hj_sl * F.StrToDecimal(dgv["dj", e.RowIndex].EditedFormattedValue));
                            dgv["je_zq", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hj_sl * F.StrToDecimal(dgv["dj_zq", e.RowIndex].EditedFormattedValue));
                        }
                        else
                        {
                            // With discounts off, zk is forced to 1 and only je follows the new
                            // quantity; je_zq is left unchanged.
                            dgv["zk", e.RowIndex].Value = string.Format(F.XswFmtStr_zkl, 1);
                            dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hj_sl * F.StrToDecimal(dgv["dj", e.RowIndex].EditedFormattedValue));
                        }

                        if (hj_zl_cs != 0)
                        {
                            dgv["zl", e.RowIndex].Value = string.Format(F.XswFmtStr_Zl, hj_sl * hj_zl_cs);
                        }
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name == "dj")
                    {
                        // The discount is derived from the two prices: dj 12 against dj_zq 15
                        // gives zk 0.8. A list price of 0 sets zk to 1 instead, which avoids
                        // dividing by zero.
                        dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, hj_dj);
                        if (F.iOpenZk == 1)
                        {
                            //zkl=dj/dj_zq
                            if (F.StrToDecimal(dgv["dj_zq", e.RowIndex].EditedFormattedValue) == 0)
                            {
                                dgv["zk", e.RowIndex].Value = string.Format(F.XswFmtStr_zkl, 1);
                            }
                            else
                            {
                                dgv["zk", e.RowIndex].Value = string.Format(F.XswFmtStr_zkl, F.StrToDecimal(dgv["dj", e.RowIndex].EditedFormattedValue) / F.StrToDecimal(dgv["dj_zq", e.RowIndex].EditedFormattedValue));
                            }
                            dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hj_sl * F.StrToDecimal(dgv["dj", e.RowIndex].EditedFormattedValue));
                        }
                        else
                        {
                            dgv["zk", e.RowIndex].Value = string.Format(F.XswFmtStr_zkl, 1);
                            dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hj_sl * F.StrToDecimal(dgv["dj", e.RowIndex].EditedFormattedValue));
                        }
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name == "je")
                    {
                        dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hj_je);

                        if (F.iOpenZk == 1)
                        {
                            if (hj_sl != 0)
                            {
                                // The unit price is derived from the amount just written back, so
                                // it is based on the formatted amount. For example, je 90 with sl
                                // 6 gives dj 15.
                                dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgv["je", e.RowIndex].EditedFormattedValue) / hj_sl);
                                // With a list price of zero, the discount cell is set to 1,
                                // not to a ratio.
                                if (F.StrToDecimal(dgv["dj_zq", e.RowIndex].EditedFormattedValue) == 0)
                                {
                                    dgv["zk", e.RowIndex].Value = string.Format(F.XswFmtStr_zkl, 1);
                                }
                                else
                                {
                                    dgv["zk", e.RowIndex].Value = string.Format(F.XswFmtStr_zkl, F.StrToDecimal(dgv["dj", e.RowIndex].EditedFormattedValue) / F.StrToDecimal(dgv["dj_zq", e.RowIndex].EditedFormattedValue));
                                }
                            }
                            else
                            {
                                dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                                dgv["zk", e.RowIndex].Value = string.Format(F.XswFmtStr_zkl, 1);
                            }
                        }
                        else
                        {
                            if (hj_sl != 0)
                            {
                                dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgv["je", e.RowIndex].EditedFormattedValue) / hj_sl);
                            }
                            else
                            {
                                dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                            }
                            dgv["zk", e.RowIndex].Value = string.Format(F.XswFmtStr_zkl, 1);
                        }
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name == "zk")
                    {
                        // This branch runs even when discounts are off. With dj_zq 20 and zk 0.9,
                        // dj becomes 18, and with sl 3, je becomes 54.
                        dgv["zk", e.RowIndex].Value = string.Format(F.XswFmtStr_zkl, hj_zkl);

                        // je=dj*zkl*sl
                        dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgv["dj_zq", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dgv["zk", e.RowIndex].EditedFormattedValue));
                        dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hj_sl * F.StrToDecimal(dgv["dj", e.RowIndex].EditedFormattedValue));
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name == "dj_zq")
                    {
                        // A new list price keeps the existing discount. With dj_zq 10, zk 0.8 and
                        // sl 4, the results are dj 8, je 32 and je_zq 40.
                        dgv["dj_zq", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, hj_dj_zq);

                        //je_zk需要重新计算
                        dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgv["dj_zq", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dgv["zk", e.RowIndex].EditedFormattedValue));
                        dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hj_sl * F.StrToDecimal(dgv["dj", e.RowIndex].EditedFormattedValue));

                        //je_zq需要重新计算
                        dgv["je_zq", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hj_sl * F.StrToDecimal(dgv["dj_zq", e.RowIndex].EditedFormattedValue));
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name == "je_zq")
                    {
                        //sl不能为0
                        if (hj_sl == 0)
                        {
                            dgv["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(0));
                            dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(0));
                            dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(0));
                            dgv["dj_zq", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(0));
                            dgv["je_zq", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(0));
                            dgv["zk", e.RowIndex].Value = string.Format(F.XswFmtStr_zkl, F.StrToDecimal(1));
                            dgv["zl", e.RowIndex].Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(0));
                        }
                        else
                        {
                            dgv["je_zq", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hj_je_zq);
                            // The list price is derived back from the list amount. With je_zq 100
                            // and sl 4, dj_zq becomes 25, and then dj = 25 × zk and je follow.
                            dgv["dj_zq", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgv["je_zq", e.RowIndex].EditedFormattedValue) / hj_sl);

                            //je_zk需要重新计算
                            dgv["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgv["dj_zq", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dgv["zk", e.RowIndex].EditedFormattedValue));
                            dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hj_sl * F.StrToDecimal(dgv["dj", e.RowIndex].EditedFormattedValue));
                        }
                    }
                    else if (dgv.Columns[e.ColumnIndex].Name == "zl")
                    {
                        // Editing weight drives the quantity. With zl 12 and a factor of 1.5, sl
                        // becomes 8 and je = dj × 8. With a factor of 0, only zl is reformatted.
                        zl_2 = F.StrToDecimal(dgv["zl", e.RowIndex].EditedFormattedValue.ToString().Trim());
                        if (hj_zl_cs != 0)
                        {
                            hj_sl = zl_2 / hj_zl_cs;
                            dgv["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, hj_sl);
                            dgv["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(F.StrToDecimal(dgv["dj", e.RowIndex].EditedFormattedValue.ToString().Trim()) * hj_sl));
                        }
                        dgv["zl", e.RowIndex].Value = string.Format(F.XswFmtStr_Zl, zl_2);
                    }

                    // Each entry has the form "column|1|format" and is passed to F.dgvSumOrAvg.
                    // The totals are read back below from the new-row line.
                    ArrayList arrlst = new ArrayList();
                    arrlst.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));
                    arrlst.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
                    arrlst.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
                    arrlst.Add(string.Format("je_zq|1|{0}", dll.Pub.XswFmtStr_Je));
                    F.dgvSumOrAvg(dgv, arrlst);

                    // The footer boxes copy the quantity and amount totals from the new-row line's
                    // cells.
                    this.txtslsum.Text = dgv["sl", dgv.NewRowIndex].EditedFormattedValue.ToString();
                    this.txtjesum.Text = dgv["je", dgv.NewRowIndex].EditedFormattedValue.ToString();
                }
            }
        }

        private void scslcz_Click(object sender, EventArgs e)
        {
            // Clicking the box selects all its text. The handler casts sender, so it must be
            // attached only to TextBox controls.
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        private void txtslsum_Click(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        private void tsbDr_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(51, "i05"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Import works only while a new document is being added (tsbQX visible). Rows chosen
            // in FrmExcelDan come back through e_return_hplst to return_hplst.
            if (this.tsbQX.Visible)
            {
                FrmExcelDan f12 = new FrmExcelDan(1);
                f12.e_return_hplst += new FrmExcelDan.d_return_hplst(return_hplst);
                f12.ShowDialog();
            }
            else
            {
                MessageBox.Show("请先点击左上角的【增加】按钮，新增一张单据！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tsbDY_Click(object sender, EventArgs e)
        {
            // Printing from this button does nothing beyond the permission check.
            if (!F.qxpassByDt(51, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void printdan01_Click(object sender, EventArgs e)
        {

        }

        private void printdan01b_Click(object sender, EventArgs e)
        {
            // Each print menu item passes its template key to PrintDan.
            PrintDan("khdd01b");
        }

        private void printdan02b_Click(object sender, EventArgs e)
        {
            PrintDan("khdd02b");
        }

        private void printdan03b_Click(object sender, EventArgs e)
        {
            PrintDan("khdd03b");
        }

        private void printdan04b_Click(object sender, EventArgs e)
        {
            PrintDan("khdd04b");
        }

        private void tsbPrinDanLb01_Click(object sender, EventArgs e)
        {

        }

        //列表双击列头全选或全不选复选列
        private void dgvlb_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // Only a header click on the chk column toggles the ticks, through F.ChekCellAll.
            if (dgv.Columns[e.ColumnIndex].Name == "chk")
            {
                F.ChekCellAll(dgv);
            }
        }

        private void p自定义纸张设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The path is AppPath joined directly to the exe name, so AppPath must end with a path
            // separator.
            System.Diagnostics.Process.Start(string.Format("{0}PrintSet.exe", dll.Pub.AppPath));
        }

        private void tsbPrint21_24_Click(object sender, EventArgs e)
        {

        }

        private void tsbPrint19_Click(object sender, EventArgs e)
        {
            // This print item passes a template file name to PrintDanNew rather than a key to
            // PrintDan.
            PrintDanNew("khddmx190.frx");
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            // The unit picker opens modally with arguments 0 and "". Its choice is passed back
            // through myEvent to s_r_xgdw.
            FrmSelectXgdw f14 = new FrmSelectXgdw(0, "");
            f14.myEvent += new d_r_xgdw(s_r_xgdw);
            f14.ShowDialog();
        }

        private void 打印我的专用模版ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


    }
}
