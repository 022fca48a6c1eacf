/*
 * Event handlers for a Windows Forms screen that lists, searches, deletes, exports, prints and
 * imports rows of the plist table. It uses the grid Dgv on tab index 0 of tc and a single-record
 * editor on the other tab. The delete, export, print and import handlers first pass F.qxpassByDt
 * the value 45 when sfkLx is 2, and 46 otherwise, together with an action code, and stop with a
 * message on false. btSearch_Click builds the query from the date pickers and filter controls and
 * hands it to showDb, and the delete handler calls it again to refresh the grid. The sqllst field
 * is a shared batch buffer that the delete handler clears and refills twice, so the order of its
 * clear and add calls matters.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;



namespace MiNiCK.UI
{
    public partial class FrmSz : Form
    {

        /// <summary>
        /// Deletes either every ticked, unaudited row on tab 0 or the single record shown in the
        /// editor on the other tab. Statements are collected in sqllst and run as one batch only
        /// after a Yes confirmation. When that call returns 1, a second batch writes one tb_99 log
        /// row, the grid is reloaded through btSearch_Click and the tab goes back to 0. ds counts
        /// deleted vouchers for the log text and the success message.
        /// </summary>
        private void tsbSC_Click(object sender, EventArgs e)
        {
            // Action code i04 is checked against 45 for sfkLx 2 and against 46 for any other
            // value, and a false result ends the handler before anything is queued.
            if (sfkLx == 2)
            {
                if (!F.qxpassByDt(45, "i04"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                if (!F.qxpassByDt(46, "i04"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            int ds = 0;
            string logStr = "";
            // sqllst is a form field, so statements left over from an earlier call must be
            // discarded before this batch is built.
            sqllst.Clear();

            if (tc.SelectedIndex == 0)
            {
                // List mode visits every grid row but skips the placeholder new row, because it
                // holds no voucher.
                foreach (DataGridViewRow dr in Dgv.Rows)
                {
                    if (dr.Index != Dgv.NewRowIndex)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                        // EditedFormattedValue is read rather than Value, so a checkbox the user
                        // has just clicked, whose edit is not yet committed, still counts as
                        // ticked.
                        if ((bool)chk.EditedFormattedValue)
                        {
                            // Only rows whose shr cell is blank or "-" are queued. Ticked rows
                            // with any other shr text are skipped silently and not counted in ds,
                            // so the success count can be lower than the number of ticks.
                            if (dr.Cells["shr"].Value.ToString().Trim().Length <= 0 || dr.Cells["shr"].Value.ToString() == "-")
                            {
                                // Rows are deleted by matching szbm to the pzhm cell, and
                                // EscapeSqlText doubles any quote in the number before it goes
                                // inside the SQL literal.
                                sqllst.Add(string.Format("delete from plist where szbm='{0}'", EscapeSqlText(dr.Cells["pzhm"].Value.ToString())));
                                // Each number is appended with a leading "|", so two vouchers A1
                                // and A2 give "|A1|A2".
                                logStr += string.Format("|{0}", dr.Cells["pzhm"].Value.ToString());
                                ds++;
                            }
                        }
                    }
                }
            }
            else
            {
                // In editor mode, when txtPzhm holds a number that is not empty and does not
                // contain "自动", the grid's current cell moves to the first row whose column 1
                // equals it, so the check below compares against that row.
                if (!String.IsNullOrEmpty(txtPzhm.Text) && txtPzhm.Text.IndexOf("自动") < 0)
                {
                    for (int ii = 0; ii < Dgv.Rows.Count; ii++)
                    {

                        if (Convert.ToString(Dgv[1, ii].Value) == txtPzhm.Text)
                        {
                            Dgv.CurrentCell = Dgv[1, ii];
                            break;
                        }
                    }
                }

                // The delete goes ahead only when the current row is a real data row and its pzhm
                // equals txtPzhm; otherwise the user is told to pick the row in the list first.
                if (Dgv.CurrentRow == null || Dgv.CurrentRow.Index == Dgv.NewRowIndex || Dgv.Rows[Dgv.CurrentRow.Index].Cells["pzhm"].Value.ToString() != txtPzhm.Text)
                {
                    MessageBox.Show("请先在列表信息中点击选择要删除的数据行，再点击上方的[删除]按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A record whose txtShr holds any text other than "-" is refused, which is the
                // same shr rule that list mode applies.
                if (txtShr.Text.Length >= 1 && txtShr.Text != "-")
                {
                    MessageBox.Show("单据已经被审核了，不可以随便删除！如果确实需要删除，请先反审核单据！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                sqllst.Add(string.Format("delete from plist where szbm='{0}'", EscapeSqlText(Dgv.Rows[Dgv.CurrentRow.Index].Cells["pzhm"].Value.ToString())));
                logStr += string.Format("|{0}", Dgv.Rows[Dgv.CurrentRow.Index].Cells["pzhm"].Value.ToString());
                // Editor mode queues exactly one statement, so ds is set to 1 rather than
                // incremented.
                ds = 1;
            }

            // An empty batch means nothing qualified: either no row was ticked, or every ticked
            // row failed the shr test.
            if (sqllst.Count <= 0)
            {
                MessageBox.Show("请先在列表信息中勾选要删除的数据行，再点击上方的[删除]按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            string msg_path = string.Format("数据删除后将不可恢复，您确定要继续执" + "行此操作吗？");
            if (MessageBox.Show(msg_path, "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The log entry and the refresh happen only when ExeSqlNonQuery returns 1. Any
                // other result leaves the grid and the tabs as they are, with no message.
                if (dbSub.ExeSqlNonQuery(sqllst) == 1)
                {
                    // A long log is cut to its first 100 characters and the count is appended. For
                    // example, 30 numbers of 10 characters each make 30 × 11 = 330 characters,
                    // stored as the first 100 followed by "等30张".
                    if (logStr.Length > 100)
                    {
                        //截取
                        logStr = string.Format("{0}等{1}张", logStr.Substring(0, 100), ds.ToString());
                    }

                    // Clearing here stops the delete statements that have just run from being sent
                    // again along with the log insert.
                    sqllst.Clear();
                    // The s01 text follows the same sfkLx test as the permission check, s02 holds
                    // the "|"-joined voucher list and s03 holds the operator name.
                    if (sfkLx == 2)
                    {
                        sqllst.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')",
                            "删除收款登记", EscapeSqlText(logStr), EscapeSqlText(dll.Pub.PubCzy.Name)));
                    }
                    else
                    {
                        sqllst.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')",
                            "删除付款登记", EscapeSqlText(logStr), EscapeSqlText(dll.Pub.PubCzy.Name)));
                    }
                    dbSub.ExeSqlNonQuery(sqllst);

                    // Reloading through the search handler reuses the filter controls as they
                    // stand, so the deleted rows disappear without resetting the search.
                    btSearch_Click(btSearch, null);

                    // The label shows Rows.Count minus one to leave out the placeholder row, so 6
                    // grid rows show 5. With one row or none, the label keeps its previous text.
                    if (Dgv.Rows.Count > 1)
                    {
                        ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                    }
                    // An editor-mode delete ends back on tab 0, because the voucher the editor
                    // showed has been removed.
                    if (tc.SelectedIndex != 0)
                    {
                        tc.SelectedIndex = 0;
                    }
                    MessageBox.Show(string.Format("删除操作执行成功！\r\n\r\n共成功删除了{0}行数据！", ds),
                        "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
        }

        /// <summary>
        /// Exports the grid as currently shown through F.dgvtocsv, under action code i06.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (sfkLx == 2)
            {
                if (!F.qxpassByDt(45, "i06"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                if (!F.qxpassByDt(46, "i06"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // The name passed is the form caption plus a yyyyMMddHHmm stamp, so exports made in
            // different minutes get distinct names. The header text carries the dtFrom to dtTo
            // range in yyyy-MM-dd form.
            F.dgvtocsv(Dgv, this.Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("统计日期：{0} 至 {1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }


        /// <summary>
        /// Runs before the tab changes. The first branch does not set e.Cancel; it reassigns
        /// SelectedIndex to 1 instead, which keeps the editor tab showing while tsbQX is visible.
        /// </summary>
        private void tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            //如果在新建界面中，不允许切换回列表页。
            if (tsbQX.Visible && e.TabPageIndex == 0)
            {
                tc.SelectedIndex = 1;
                return;
            }

            // Moving to tab 1 with a real current row, meaning neither the placeholder row nor
            // index -1, may reload the editor.
            if (e.TabPageIndex == 1 && Dgv.CurrentRow != null && Dgv.CurrentRow.Index != Dgv.NewRowIndex && Dgv.CurrentRow.Index != -1)
            {
                // While tsbBC is visible the editor is not reloaded. Otherwise showDetail runs
                // only when txtPzhm already equals the current row's pzhm.
                if (!tsbBC.Visible)
                {
                    if (txtPzhm.Text == Dgv.CurrentRow.Cells["pzhm"].Value.ToString())
                    {
                        showDetail(txtPzhm.Text);
                    }
                }
            }

        }


        /// <summary>
        /// Prints through Frmfrpt: tab 0 prints the grid as a list using szlb.frx, and any other
        /// tab prints the record in the editor using szpz.frx. Report values are passed in rptList1
        /// as strings of the form key|value, together with the grid table.
        /// </summary>
        private void tsbDY_Click(Object sender, System.EventArgs e)
        {
            string zbmc = string.Empty;
            string titleStr = string.Empty;
            string voucherWording = "";

            if (sfkLx == 2)
            {
                if (!F.qxpassByDt(45, "i07"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // When F.iMustShCanPrint is 1, a txtShr of "-" blocks printing, and this test
                // reads txtShr even when tab 0 is selected.
                if ((F.iMustShCanPrint == 1) && (txtShr.Text == "-"))
                {
                    MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Tab 0 prints the whole list. Any other tab prints a single voucher, and voucherWording
                // supplies its "received from" or "paid to" wording.
                if (tc.SelectedIndex == 0)
                {
                    titleStr = "日常收入列表";
                }
                else
                {
                    titleStr = "收 款 凭 据";
                    voucherWording = "今收到";
                }
            }
            else
            {
                if (!F.qxpassByDt(46, "i07"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if ((F.iMustShCanPrint == 1) && (txtShr.Text == "-"))
                {
                    MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (tc.SelectedIndex == 0)
                {
                    titleStr = "日常支出列表";
                }
                else
                {
                    titleStr = "付 款 凭 据";
                    voucherWording = "今付给";
                }
            }


            // zbmc defaults to dll.Pub.softuser.mc and is replaced by dll.Pub.zbMc only when
            // dll.Pub.iPrintZbMc is 1. It fills the gsmc key in both layouts.
            zbmc = dll.Pub.softuser.mc;   //总公司名称
            if (dll.Pub.iPrintZbMc == 1)
            {
                zbmc = dll.Pub.zbMc;
            }

            #region 收支列表  ==============================
            if (tc.SelectedIndex == 0)
            {
                DataSet myDS = new DataSet();

                // The grid is converted into a DataTable named sfkdjlb, and that table is what
                // Frmfrpt receives.
                DataTable dt = GetDgvToTable(Dgv);
                dt.TableName = "sfkdjlb";
                myDS.Tables.Add(dt);

                // The local variable names and the report keys differ: key p1 gets the date-range
                // text p4, key p2 gets the maker text p1 and key p3 gets the print-date text p2.
                string p4 = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
                string p2 = string.Format("制表日期：{1}", dll.Pub.PubCzy.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
                string p1 = string.Format("制表人：{0}", dll.Pub.PubCzy.Name);

                ArrayList rptList1 = new ArrayList();
                rptList1.Add(string.Format("{0}|{1}", "gsmc", zbmc));
                rptList1.Add(string.Format("{0}|{1}", "s1", titleStr));
                rptList1.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
                rptList1.Add(string.Format("{0}|{1}", "p1", p4));
                rptList1.Add(string.Format("{0}|{1}", "p2", p1));
                rptList1.Add(string.Format("{0}|{1}", "p3", p2));
                // Keys p4 and p5 carry the current header captions of the xgdw and je columns, so
                // the report prints whatever titles the grid displays. Keys p6 and p10 are passed
                // empty.
                rptList1.Add(string.Format("{0}|{1}", "p4", Dgv.Columns["xgdw"].HeaderText));
                rptList1.Add(string.Format("{0}|{1}", "p5", Dgv.Columns["je"].HeaderText));
                rptList1.Add(string.Format("{0}|{1}", "p6", ""));
                // Keys p7 to p9 pass the texts of lblS1 to lblS3 as they stand at the moment of
                // printing.
                rptList1.Add(string.Format("{0}|{1}", "p7", lblS1.Text));
                rptList1.Add(string.Format("{0}|{1}", "p8", lblS2.Text));
                rptList1.Add(string.Format("{0}|{1}", "p9", lblS3.Text));
                rptList1.Add(string.Format("{0}|{1}", "p10",""));

                // ggg holds a single empty string and is passed as the fourth argument to Frmfrpt.
                ArrayList ggg = new ArrayList();
                ggg.Add("");

                Frmfrpt MFD = new Frmfrpt(dt, "szlb.frx", rptList1, ggg);
                MFD.Show();
                // Returning here keeps the list print from falling through into the voucher
                // layout.
                return;
            }
            #endregion 收支列表 ==============================
            else
            {
                DataSet myDS = new DataSet();

                // The voucher layout still receives the whole grid table, while the record's
                // fields come from the editor controls below.
                DataTable dt = GetDgvToTable(Dgv);
                dt.TableName = "sfkdjlb";
                myDS.Tables.Add(dt);

                ArrayList rptList1 = new ArrayList();
                rptList1.Add(string.Format("{0}|{1}", "gsmc", zbmc));
                rptList1.Add(string.Format("{0}|{1}", "s1", titleStr));

                rptList1.Add(string.Format("{0}|{1}", "x1", ""));
                // The voucher number and the dtFsrq date go into p1 and p2 with their labels
                // already included.
                rptList1.Add(string.Format("{0}|{1}", "p1", string.Format("编号：{0}", txtPzhm.Text)));

                rptList1.Add(string.Format("{0}|{1}", "p2", string.Format("日期：{0}", dtFsrq.Value.ToString("yyyy-MM-dd"))));
                rptList1.Add(string.Format("{0}|{1}", "p3", cmbXgdw.Text));
                // p4 pairs F.ToDaXie of txtJe.Text with the raw amount in parentheses, so an
                // amount text of 12.50 prints as that result followed by "(12.50)".
                rptList1.Add(string.Format("{0}|{1}", "p4", string.Format("{0}({1})", F.ToDaXie(txtJe.Text), txtJe.Text)));
                rptList1.Add(string.Format("{0}|{1}", "p5", txtShr.Text));
                rptList1.Add(string.Format("{0}|{1}", "p6", txtZdr.Text));
                rptList1.Add(string.Format("{0}|{1}", "p7", txtBz.Text));
                // p8 gets voucherWording, which is non-empty only in the voucher branch. Keys p14
                // to p20 are sent empty.
                rptList1.Add(string.Format("{0}|{1}", "p8", voucherWording));

                rptList1.Add(string.Format("{0}|{1}", "p9", cmbSzfl.Text));
                rptList1.Add(string.Format("{0}|{1}", "p10", cmbZh.Text));
                rptList1.Add(string.Format("{0}|{1}", "p11", cmbS1.Text));
                rptList1.Add(string.Format("{0}|{1}", "p12", cmbS2.Text));
                rptList1.Add(string.Format("{0}|{1}", "p13", cmbS3.Text));
                rptList1.Add(string.Format("{0}|{1}", "p14", ""));
                rptList1.Add(string.Format("{0}|{1}", "p15", ""));
                rptList1.Add(string.Format("{0}|{1}", "p16", ""));
                rptList1.Add(string.Format("{0}|{1}", "p17", ""));
                rptList1.Add(string.Format("{0}|{1}", "p18", ""));
                rptList1.Add(string.Format("{0}|{1}", "p19", ""));
                rptList1.Add(string.Format("{0}|{1}", "p20", ""));

                ArrayList ggg = new ArrayList();
                ggg.Add("");

                Frmfrpt MFD = new Frmfrpt(dt, "szpz.frx", rptList1, ggg);
                MFD.Show();
            }

        }

        /// <summary>
        /// Opens FrmExcelDrszMx for szlx_pub under action code i05 and waits for it as a modal
        /// dialog.
        /// </summary>
        private void tsbDr_Click(object sender, EventArgs e)
        {
            if (sfkLx == 2)
            {
                if (!F.qxpassByDt(45, "i05"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                if (!F.qxpassByDt(46, "i05"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            FrmExcelDrszMx MTPX = new FrmExcelDrszMx(szlx_pub);
            // loadDgv is subscribed to the dialog's e_sxyg event before ShowDialog, so any raise
            // of that event during the dialog reloads this grid.
            MTPX.e_sxyg += new FrmExcelDrszMx.d_sxyg(loadDgv);
            MTPX.ShowDialog();
        }

        /// <summary>
        /// On a right mouse press, the copy menu caption shows the value of the grid's current
        /// cell; the cell under the pointer is not read. A null or empty value leaves the caption
        /// from the previous time.
        /// </summary>
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView this_dgv = (DataGridView)(sender);
            if (e.Button == MouseButtons.Right)
            {
                //选中之后
                if (this_dgv.CurrentCell != null && this_dgv.CurrentCell.Value != null && !string.IsNullOrEmpty(this_dgv.CurrentCell.Value.ToString()))
                    menu01.Text = "复制【" + this_dgv.CurrentCell.Value.ToString() + "】";
            }
        }

        private void menu01_Click(object sender, EventArgs e)
        {
            // The copy is handed to F.doCopy_rightKey with the main grid Dgv, while the caption
            // above comes from whichever grid raised the mouse event.
            F.doCopy_rightKey(Dgv);
        }

        /// <summary>
        /// Normalises the amount in txtJe when this Leave handler runs. Empty text becomes "0",
        /// text for which F.IsQuanJiao is true is replaced by the result of F.ToBanJiao, and text
        /// that then fails IsNumber becomes "0".
        /// </summary>
        private void txtjbgz_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtJe.Text))
            {
                txtJe.Text = "0";
            }
            else
            {
                if (F.IsQuanJiao(txtJe.Text))
                {
                    txtJe.Text = F.ToBanJiao(txtJe.Text);
                }
                if (!IsNumber(txtJe.Text))
                {
                    txtJe.Text = "0";
                }
            }
            // The last step always reformats through dll.Pub.XswFmtStr_Je, so an entry such as
            // "abc" ends as that format applied to F.StrToDecimal("0").
            txtJe.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(txtJe.Text));
        }

        private void gp01_Enter(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void txtbz_TextChanged(object sender, EventArgs e)
        {

        }


        //时间改变时，更换凭证编号
        private void dtRq_ValueChanged(object sender, EventArgs e)
        {
            // A new number from F.GetDanIdForSfkdjNew, based on dtFsrq's value, is generated only
            // while tsbQX is visible and txtPzhm is not the text "系统自动生成". The prefix is "SR" when
            // sfkLx is 2 and "ZC" otherwise, and dtFsrq is read whatever the sender is.
            if ((txtPzhm.Text != "系统自动生成") && (tsbQX.Visible))
            {
                if (sfkLx == 2)
                {
                    txtPzhm.Text = F.GetDanIdForSfkdjNew(dtFsrq.Value, "SR", szlx_pub, 1);
                }
                else
                {
                    txtPzhm.Text = F.GetDanIdForSfkdjNew(dtFsrq.Value, "ZC", szlx_pub, 1);
                }
            }
        }

        /// <summary>
        /// Selecting all the text on click lets a newly typed amount replace the old one instead of
        /// being inserted into it.
        /// </summary>
        private void txtJe_Click(object sender, EventArgs e)
        {
            txtJe.SelectAll();
            txtJe.Focus();
        }

        /// <summary>
        /// Builds one SELECT on plist and hands it to showDb together with Dgv. Fixed conditions
        /// drop five szfl categories and keep rows whose szlx equals szlx_pub within the picked
        /// dates. Each filled filter then adds one AND clause, and the result is ordered by fsrq,
        /// st and szbm.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            // Placeholder {3} receives dll.Pub.dateStr and is written on both sides of each date,
            // so the date delimiter comes from that setting.
            string sql_path = "select * from plist where szfl<>'货款' and szfl<>'存款' and szfl<>'取款' and szfl<>'内部转账' and szfl<>'工资' and szlx='{0}' and fsrq between {3}{1}{3} and {3}{2}{3}";
            
            // The lower bound is the start of dtFrom's day and the upper bound is the last second
            // of dtTo's day, so choosing the same day in both pickers selects that whole day.
            sql_path = String.Format(sql_path, szlx_pub, dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo.Value.ToString("yyyy-MM-dd 23:59:59"),dll.Pub.dateStr);




            // A filter applies only when both its value and its operator are non-empty. 等于, 不等于,
            // 包含 and 不包含 map to =, <>, LIKE '%v%' and NOT LIKE '%v%', and any other operator text
            // adds nothing. The same pattern repeats for every text filter below.
            if (!string.IsNullOrEmpty(txtPzhmCz.Text) && !string.IsNullOrEmpty(cmbPzhmGxf.Text))
            {
                switch (cmbPzhmGxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (szbm ='{0}')", EscapeSqlText(txtPzhmCz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (szbm <>'{0}')", EscapeSqlText(txtPzhmCz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (szbm like '%{0}%')", EscapeSqlText(txtPzhmCz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (szbm not like '%{0}%')", EscapeSqlText(txtPzhmCz.Text));
                        break;
                }
            }

            // The cmbXgdw filter is matched against the xgry column, and the account filter that
            // follows compares zhbm.
            if (!string.IsNullOrEmpty(cmbXgdwCz.Text) && !string.IsNullOrEmpty(cmbXgdwGxf.Text))
            {
                switch (cmbXgdwGxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (xgry ='{0}')", EscapeSqlText(cmbXgdwCz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (xgry <>'{0}')", EscapeSqlText(cmbXgdwCz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (xgry like '%{0}%')", EscapeSqlText(cmbXgdwCz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (xgry not like '%{0}%')", EscapeSqlText(cmbXgdwCz.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbZhCz.Text) && !string.IsNullOrEmpty(cmbZhGxf.Text))
            {
                switch (cmbZhGxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (zhbm ='{0}')", EscapeSqlText(cmbZhCz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (zhbm <>'{0}')", EscapeSqlText(cmbZhCz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (zhbm like '%{0}%')", EscapeSqlText(cmbZhCz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (zhbm not like '%{0}%')", EscapeSqlText(cmbZhCz.Text));
                        break;
                }
            }
            if (!string.IsNullOrEmpty(cmbSzflCz.Text) && !string.IsNullOrEmpty(cmbSzflGxf.Text))
            {
                switch (cmbSzflGxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (szfl ='{0}')", EscapeSqlText(cmbSzflCz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (szfl <>'{0}')", EscapeSqlText(cmbSzflCz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (szfl like '%{0}%')", EscapeSqlText(cmbSzflCz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (szfl not like '%{0}%')", EscapeSqlText(cmbSzflCz.Text));
                        break;
                }
            }
            // The cmbZdr filter compares jlr, and the cmbShr filter below compares z2.
            if (!string.IsNullOrEmpty(cmbZdrCz.Text) && !string.IsNullOrEmpty(cmbZdrGxf.Text))
            {
                switch (cmbZdrGxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (jlr ='{0}')", EscapeSqlText(cmbZdrCz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (jlr <>'{0}')", EscapeSqlText(cmbZdrCz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (jlr like '%{0}%')", EscapeSqlText(cmbZdrCz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (jlr not like '%{0}%')", EscapeSqlText(cmbZdrCz.Text));
                        break;
                }
            }
            if (!string.IsNullOrEmpty(cmbShrCz.Text) && !string.IsNullOrEmpty(cmbShrGxf.Text))
            {
                switch (cmbShrGxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (z2 ='{0}')", EscapeSqlText(cmbShrCz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (z2 <>'{0}')", EscapeSqlText(cmbShrCz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (z2 like '%{0}%')", EscapeSqlText(cmbShrCz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (z2 not like '%{0}%')", EscapeSqlText(cmbShrCz.Text));
                        break;
                }
            }

            // txtBzCz is matched against bzxx, and the s1 to s7 filters that follow compare the
            // columns with those same names.
            if (!string.IsNullOrEmpty(txtBzCz.Text) && !string.IsNullOrEmpty(cmbBzGxf.Text))
            {
                switch (cmbBzGxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (bzxx ='{0}')", EscapeSqlText(txtBzCz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (bzxx <>'{0}')", EscapeSqlText(txtBzCz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (bzxx like '%{0}%')", EscapeSqlText(txtBzCz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (bzxx not like '%{0}%')", EscapeSqlText(txtBzCz.Text));
                        break;
                }
            }
            if (!string.IsNullOrEmpty(cmbS1Cz.Text) && !string.IsNullOrEmpty(cmbS1Gxf.Text))
            {
                switch (cmbS1Gxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (s1 ='{0}')", EscapeSqlText(cmbS1Cz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (s1 <>'{0}')", EscapeSqlText(cmbS1Cz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (s1 like '%{0}%')", EscapeSqlText(cmbS1Cz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (s1 not like '%{0}%')", EscapeSqlText(cmbS1Cz.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbS2Cz.Text) && !string.IsNullOrEmpty(cmbS2Gxf.Text))
            {
                switch (cmbS2Gxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (s2 ='{0}')", EscapeSqlText(cmbS2Cz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (s2 <>'{0}')", EscapeSqlText(cmbS2Cz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (s2 like '%{0}%')", EscapeSqlText(cmbS2Cz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (s2 not like '%{0}%')", EscapeSqlText(cmbS2Cz.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbS3Cz.Text) && !string.IsNullOrEmpty(cmbS3Gxf.Text))
            {
                switch (cmbS3Gxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (s3 ='{0}')", EscapeSqlText(cmbS3Cz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (s3 <>'{0}')", EscapeSqlText(cmbS3Cz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (s3 like '%{0}%')", EscapeSqlText(cmbS3Cz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (s3 not like '%{0}%')", EscapeSqlText(cmbS3Cz.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbS4Cz.Text) && !string.IsNullOrEmpty(cmbS4Gxf.Text))
            {
                switch (cmbS4Gxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (s4 ='{0}')", EscapeSqlText(cmbS4Cz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (s4 <>'{0}')", EscapeSqlText(cmbS4Cz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (s4 like '%{0}%')", EscapeSqlText(cmbS4Cz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (s4 not like '%{0}%')", EscapeSqlText(cmbS4Cz.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbS5Cz.Text) && !string.IsNullOrEmpty(cmbS5Gxf.Text))
            {
                switch (cmbS5Gxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (s5 ='{0}')", EscapeSqlText(cmbS5Cz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (s5 <>'{0}')", EscapeSqlText(cmbS5Cz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (s5 like '%{0}%')", EscapeSqlText(cmbS5Cz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (s5 not like '%{0}%')", EscapeSqlText(cmbS5Cz.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbS6Cz.Text) && !string.IsNullOrEmpty(cmbS6Gxf.Text))
            {
                switch (cmbS6Gxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (s6 ='{0}')", EscapeSqlText(cmbS6Cz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (s6 <>'{0}')", EscapeSqlText(cmbS6Cz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (s6 like '%{0}%')", EscapeSqlText(cmbS6Cz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (s6 not like '%{0}%')", EscapeSqlText(cmbS6Cz.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbS7Cz.Text) && !string.IsNullOrEmpty(cmbS7Gxf.Text))
            {
                switch (cmbS7Gxf.Text)
                {
                    case "等于":
                        sql_path += string.Format(" and (s7 ='{0}')", EscapeSqlText(cmbS7Cz.Text));
                        break;
                    case "不等于":
                        sql_path += string.Format(" and (s7 <>'{0}')", EscapeSqlText(cmbS7Cz.Text));
                        break;
                    case "包含":
                        sql_path += string.Format(" and (s7 like '%{0}%')", EscapeSqlText(cmbS7Cz.Text));
                        break;
                    case "不包含":
                        sql_path += string.Format(" and (s7 not like '%{0}%')", EscapeSqlText(cmbS7Cz.Text));
                        break;
                }
            }

            //金额
            if (!string.IsNullOrEmpty(txtJeCz.Text) && !string.IsNullOrEmpty(cmbJeGxf.Text))
            {
                //检查是否是数字
                if (F.IsNumberByRegex(txtJeCz.Text))
                {
                    //是数字
                    if (this.szlx_pub == "收入")
                    {
                        // The amount is inserted unquoted as the value from F.StrToDecimal, and
                        // only after F.IsNumberByRegex accepts the text. A szlx_pub of "收入"
                        // selects column srje, and any other value selects zcje. 大于 and 小于 add >
                        // and <, so 大于 with 100 appends " and (srje > 100)"; the contains
                        // operators add nothing for amounts.
                        switch (cmbJeGxf.Text)
                        {
                            case "等于":
                                sql_path += string.Format(" and (srje ={0})", F.StrToDecimal(txtJeCz.Text));
                                break;
                            case "不等于":
                                sql_path += string.Format(" and (srje <>{0})", F.StrToDecimal(txtJeCz.Text));
                                break;
                            case "大于":
                                sql_path += string.Format(" and (srje > {0})", F.StrToDecimal(txtJeCz.Text));
                                break;
                            case "小于":
                                sql_path += string.Format(" and (srje < {0})", F.StrToDecimal(txtJeCz.Text));
                                break;
                        }
                    }
                    else
                    {
                        switch (cmbJeGxf.Text)
                        {
                            case "等于":
                                sql_path += string.Format(" and (zcje ={0})", F.StrToDecimal(txtJeCz.Text));
                                break;
                            case "不等于":
                                sql_path += string.Format(" and (zcje <>{0})", F.StrToDecimal(txtJeCz.Text));
                                break;
                            case "大于":
                                sql_path += string.Format(" and (zcje > {0})", F.StrToDecimal(txtJeCz.Text));
                                break;
                            case "小于":
                                sql_path += string.Format(" and (zcje < {0})", F.StrToDecimal(txtJeCz.Text));
                                break;
                        }
                    }
                }
            }

            // The ordering is appended last, after every optional AND clause.
            sql_path += " order by fsrq,st,szbm";
            showDb(sql_path, Dgv, this);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so a'b
        /// becomes a''b. A null input is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
