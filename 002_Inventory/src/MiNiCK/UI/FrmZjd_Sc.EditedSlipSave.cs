/*
 * Handles saving an edited slip, single and batch deletion of slips, filtering of the slip list,
 * and how the list grid, detail grid and tab pages react to the user. The list grid dgvDanList and
 * the detail grid dgvDetail share state through the current list row, txtDanID.Tag and
 * sqlstr_DanList. Bt_Cz_Click builds the query that ShowDanList runs, and it stores that query in
 * sqlstr_DanList so batch deletion can reload the same list. Saving first checks the slip number
 * against tb_85 and then calls SaveDJ. It then copies the edited header values back into the
 * current list row, so the list matches the saved slip without a reload.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : Form
    {
        /// <summary>
        /// Runs several checks in turn, and any failed check shows a message and returns. On
        /// success it saves through SaveDJ, refreshes the list row and its totals, and may chain
        /// into approval. The cursor is set to WaitCursor before the checks, and the early returns
        /// leave it unchanged.
        /// </summary>
        private void tsbXgBC_Click(object sender, EventArgs e)
        {
            DateTime startTime = DateTime.Now;
            this.Cursor = Cursors.WaitCursor;
            txtDanBz.Focus();
            if (string.IsNullOrEmpty(txtDanID.Text))
            {
                MessageBox.Show(@"单据号码不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtDanID.Focus();
                return;
            }
            // txtDanID.Tag holds the slip number as it was loaded. If the user changed the number,
            // the new one must not exist yet in tb_85.s01. If the number is unchanged, the slip
            // must still exist there. Single quotes are doubled so the typed value stays inside
            // the SQL string literal.
            if (txtDanID.Text != txtDanID.Tag.ToString())
            {
                if (F.Exist(string.Format("select top 1 id from tb_85 where s01='{0}'", txtDanID.Text.Replace("'", "''"))))
                {
                    MessageBox.Show(@"此单据号码已经存在,为避免产生混淆系统不允许同时存在多张单号相同的单据,请重新输入!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDanID.Focus();
                    return;
                }
            }
            else
            {
                if (!F.Exist(string.Format("select top 1 id from tb_85 where s01='{0}'", txtDanID.Text.Replace("'", "''"))))
                {
                    MessageBox.Show(@"系统内没有找到要修改的单据!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDanID.Focus();
                    return;
                }
            }
            if (cmbDanLx.Text.Trim().Length <= 0)
            {
                MessageBox.Show(@"单据类型不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbDanLx.Focus();
                return;
            }
            if (cmbXgdw.Text.Trim().Length <= 0)
            {
                MessageBox.Show(@"相关单位不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbXgdw.Focus();
                return;
            }
            if (cmbJbr.Text.Trim().Length <= 0)
            {
                MessageBox.Show(@"经办人不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbJbr.Focus();
                return;
            }
            // A count above 1 is needed because one grid row is the row at NewRowIndex. That row's
            // sl and je cells are read further down as the slip totals, so a grid with only that
            // row counts as an empty slip.
            if (dgvDetail.Rows.Count > 1)
            {
                ArrayList storedRows = new ArrayList();
                // Reads the stored sort key (st) and the document date (dt01) of the original
                // slip. storedRows[0] holds both values joined by dll.Pub.ch.
                storedRows = dbSub.GetStrLst(string.Format("select st,dt01 from tb_85 where s01='{0}'", txtDanID.Tag.ToString().Replace("'", "''")), 2);
                // The lookup uses txtDanID.Tag, which is the original number, because the row in
                // tb_85 is still stored under that number before the save.
                string sortKey = "";
                string[] sortKeyAndDate = storedRows[0].ToString().Split(dll.Pub.ch);
                DateTime storedDate = Convert.ToDateTime(sortKeyAndDate[1].ToString());
                // Only the calendar day is compared, through yyyyMMdd. If the stored date and dtRQ
                // fall on the same day at different times, the stored st key is kept. If the day
                // changed, F.GetNewDanLstSortStr supplies a new key for the new date.
                if (storedDate.ToString("yyyyMMdd") == dtRQ.Value.ToString("yyyyMMdd"))
                {
                    sortKey = sortKeyAndDate[0].ToString();
                }
                else
                {
                    sortKey = F.GetNewDanLstSortStr(dtRQ.Value, 1);
                }
                // The chosen sort key is placed in txtDanIDys.Tag. Nothing in this method reads it
                // back; it is set before SaveDJ runs.
                txtDanIDys.Tag = sortKey;
                this.Cursor = Cursors.WaitCursor;
                tsbXgBC.Enabled = false;
                // The window title is swapped for a "saving" text while SaveDJ runs, and it is
                // restored from title after the list row has been updated.
                string title = this.Text; this.Text = "正在保存数据，请稍等！";
                // The original number and the new number are both passed, so SaveDJ can handle a
                // renamed slip. The sl and je values from the NewRowIndex row are passed as the
                // quantity and amount totals.
                SaveDJ(txtDanID.Tag.ToString(),//Tag存储原有单号txtDanID.Tag.ToString()
                    txtDanID.Text, //修改后的单号txtDanID.Text
                    txtDanIDys.Text, txtDanBz.Text, cmbXgdw.Text, cmbDanLx.Text, dll.Pub.PubCzy.Name,
                    dtRQ.Value,
                    dgvDetail,//明细表,
                    1,//参数i02
                    F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value), F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value),
                    this
                    , cmbDdhm.Text.Trim()
                    , cmbCgdh.Text.Trim()
                    );
                tsbXgBC.Enabled = true;
                // Once LockUI has run, every cell of the current dgvDanList row is overwritten
                // from the edit controls. The list then shows the saved values without running its
                // query again.
                LockUI();
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value = txtDanID.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danysdh"].Value = txtDanIDys.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfsrq"].Value = dtRQ.Value.ToString(F.fat_datestr_show);
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandjlx"].Value = cmbDanLx.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danxgdw"].Value = cmbXgdw.Text;
                // Quantity-type values use XswFmtStr_Sl and money-type values use XswFmtStr_Je.
                // The sl and je totals are the same values that were passed to SaveDJ.
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dansl"].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danje"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danjbr"].Value = cmbJbr.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfz"].Value = txtDanBz.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["zkl"].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(cmbZkl.Text));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["yfje"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(txtYfje.Text));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["xfje"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(txtXfje.Text));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["jsfs"].Value = cmbJsfs.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["st"].Value = lblSt.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["ddhm"].Value = cmbDdhm.Text.Trim();
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["cgdh"].Value = cmbCgdh.Text.Trim();

                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danshr"].Value = cmbShr.Text;

                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["zdrq"].Value = dtRQ.Value.ToString(F.fat_datestr_show);
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["zh"].Value = cmbZh.Text;
                // Each spec has the form "column|1|format". These are the same four specs used by
                // the RowsAdded and RowsRemoved handlers, so the list footer totals are
                // recalculated after the row edit.
                ArrayList sumColumns = new ArrayList();
                sumColumns.Add(string.Format("dansl|1|{0}", dll.Pub.XswFmtStr_Sl));
                sumColumns.Add(string.Format("danje|1|{0}", dll.Pub.XswFmtStr_Je));
                sumColumns.Add(string.Format("yfje|1|{0}", dll.Pub.XswFmtStr_Je));
                sumColumns.Add(string.Format("xfje|1|{0}", dll.Pub.XswFmtStr_Je));
                F.dgvSumOrAvg(dgvDanList, sumColumns);

                // The Tags are moved to the saved values. A second save then sees the number as
                // unchanged, and the existence check looks for the new number.
                txtDanID.Tag = txtDanID.Text;
                cmbCgdh.Tag = cmbCgdh.Text.Trim();
                cmbDdhm.Tag = cmbDdhm.Text.Trim();
                this.Text = title;
                // When F.iAutoSh_Zjd_sc is 1, the approval handler runs straight after a
                // successful save, with a null EventArgs.
                if (F.iAutoSh_Zjd_sc == 1)
                {
                    tsbSh_Click(tsbSh, null);
                }
                // If tsbXgBC.Tag holds a number, it is used as a row index in dgvDanList, and
                // column 1 of that row becomes the current cell again.
                if (F.IsNumberByRegex(tsbXgBC.Tag.ToString()))
                {
                    dgvDanList.CurrentCell = dgvDanList[1, Convert.ToInt32(tsbXgBC.Tag)];
                }
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show(@"不能保存没有数据的空单据,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.Cursor = Cursors.Default;
            TimeSpan ts2 = DateTime.Now - startTime;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", ts2.TotalSeconds.ToString("F3"));
        }

        /// <summary>
        /// Ignores the header row (-1) and the new row. For any other row it loads the slip the
        /// same way a single click does, then sets Tc.SelectedIndex to 1.
        /// </summary>
        private void dgvDanList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != dgvDanList.NewRowIndex && e.RowIndex != -1)
            {
                dgvDanList_CellClick(sender, e);
                Tc.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Hides both helper buttons on every cell entry and shows them again only where they
        /// apply. Only real detail rows count: index 0 up to, but not including, NewRowIndex.
        /// </summary>
        private void dgvDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            lstSearch.Visible = false;
            btSelect.Visible = false;
            if (e.RowIndex >= 0 && e.RowIndex < dgvDetail.NewRowIndex && e.ColumnIndex >= 0)
            {
                // Entering any one of the five item columns locks all five cells in that row. The
                // row's item identity then stays fixed, and only the other columns remain
                // editable.
                if (dgvDetail.Columns[e.ColumnIndex].Name == "bm" ||
                   dgvDetail.Columns[e.ColumnIndex].Name == "pm" ||
                   dgvDetail.Columns[e.ColumnIndex].Name == "gg" ||
                   dgvDetail.Columns[e.ColumnIndex].Name == "dw" ||
                   dgvDetail.Columns[e.ColumnIndex].Name == "lb"
                   )
                {
                    //如果是真的修改,而且是库存的“编码,品产规单类”就禁止输入。
                    dgvDetail["bm", e.RowIndex].ReadOnly = true;
                    dgvDetail["pm", e.RowIndex].ReadOnly = true;
                    dgvDetail["gg", e.RowIndex].ReadOnly = true;
                    dgvDetail["lb", e.RowIndex].ReadOnly = true;
                    dgvDetail["dw", e.RowIndex].ReadOnly = true;
                }

                // The row buttons are shown only while tsbQX is visible. btnDelRow is placed at
                // the right edge of column 0 and takes that row's top and height.
                if (tsbQX.Visible)
                {
                    //判断是否显示
                    Rectangle rectS2 = dgvDetail.GetCellDisplayRectangle(0, e.RowIndex, false);
                    btnDelRow.Left = rectS2.Right - btnDelRow.Width;
                    btnDelRow.Top = rectS2.Top;
                    btnDelRow.Height = rectS2.Height;
                    btnDelRow.Visible = true;
                    if (F.iOpenHpPh1 == 1)
                    {
                        if (dgvDetail.Columns[e.ColumnIndex].Name == "s11" || dgvDetail.Columns[e.ColumnIndex].Name == "s12" || dgvDetail.Columns[e.ColumnIndex].Name == "s13")
                        {
                            btSelect.Visible = false;
                            // GetCellDisplayRectangle returns coordinates inside the grid. Adding
                            // dgvDetail.Left and Top shifts them into the grid's parent, so
                            // btSelect sits 1 pixel inside the right edge of the current s11, s12
                            // or s13 cell.
                            Rectangle rectS3 = dgvDetail.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            btSelect.Left = rectS3.Right + dgvDetail.Left - btSelect.Width - 1;
                            btSelect.Top = rectS3.Top + dgvDetail.Top;
                            btSelect.Height = rectS3.Height - 1;
                            btSelect.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers the row-id display with F.ShowDgvRowId after detail rows are deleted.
        /// </summary>
        private void dgvDetail_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            F.ShowDgvRowId(sender as DataGridView);
        }

        /// <summary>
        /// Deletes slips from tb_85 and tb_85b and writes a tb_99 log row. The action requires
        /// F.qxpassByDt(61, "i04") and an OK answer. When Tc.SelectedIndex is 1 it deletes the open
        /// slip; on any other index it deletes the ticked, unapproved rows in the list.
        /// </summary>
        private void tsbSC_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(61, "i04"))
            {
                MessageBox.Show(@"您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show(@"单据删除后将不可恢复,您确定真的要删除单据吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            DateTime startTime = DateTime.Now;
            this.Cursor = Cursors.WaitCursor;
            // The whole form is disabled while deleting. Every path past this point, including the
            // "nothing ticked" return, sets Enabled back to true.
            this.Enabled = false;
            ArrayList lst = new ArrayList();
            ArrayList lst1 = new ArrayList();

            if (Tc.SelectedIndex == 1)
            {
                //单张删除
                if (!string.IsNullOrEmpty(txtDanID.Text)&&txtDanID.Text.IndexOf("自动")<0)
                {
                    //如果详情单据号码不为空,即此时的详情单据不是一张空单据.
                    //并且系统生产的第二个连续单号包含‘自动’这俩个字,如果文本框的值跟单据号码那一页没有对应,则使他们对应起来.
                    for (int j = 0; j < dgvDanList.Rows.Count; j++)
                    {
                        // Column 1 is matched against txtDanID.Text, and the first match becomes
                        // the current row. The dandh check that follows then compares the same
                        // slip.
                        if (dgvDanList[1, j].Value != null && dgvDanList[1, j].Value.ToString() == txtDanID.Text)
                        {
                            dgvDanList.CurrentCell = dgvDanList[1, j];
                            break;
                        }
                    }
                }
                // Deletion goes ahead only when the current list row is this slip and cmbShr is
                // blank or "-". A slip that has an approver is not deleted, and no message is
                // shown.
                if (dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value.ToString() == txtDanID.Text)
                {
                            if (cmbShr.Text.Trim().Length <= 0 || cmbShr.Text == "-")
                            {
                                lst.Clear();
                                // The header rows (tb_85) and detail rows (tb_85b) are sent
                                // together in one ExeSqlNonQuery list. The log and UI cleanup run
                                // only when that call returns 1.
                                lst.Add(string.Format("delete from tb_85 where s01='{0}'", txtDanID.Text.Replace("'", "''")));
                                lst.Add(string.Format("delete from tb_85b where s01='{0}'", txtDanID.Text.Replace("'", "''")));

                                int success = dbSub.ExeSqlNonQuery(lst);
                                if (success == 1)
                                {
                                    lst.Clear();
                                    lst.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "删除生产入库质检单", string.Format("{0}", txtDanID.Text).Replace("'", "''"), dll.Pub.PubCzy.Name.Replace("'", "''")));
                                    dbSub.ExeSqlNonQuery(lst);
                                    MessageBox.Show(string.Format(@"单号为:[{0}]的单据已经成功删除!", txtDanID.Text), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // The list row is removed only if it is a real row, not the
                                    // new row. Its removal then triggers dgvDanList_RowsRemoved,
                                    // which refreshes the totals.
                                    if (dgvDanList.CurrentRow.Index != -1 && dgvDanList.CurrentRow.Index != dgvDanList.NewRowIndex)
                                    {
                                        dgvDanList.Rows.RemoveAt(dgvDanList.CurrentRow.Index);
                                    }
                                    // Setting txtDanID.Tag to null matters here. Tc_Selected
                                    // checks it for null before it reloads detail rows, so the
                                    // deleted slip is not shown again.
                                    txtDanID.Text = null;
                                    txtDanID.Tag = null;
                                    txtDanIDys.Text = "";
                                    txtDanBz.Text = "";
                                    cmbDanLx.Text = "";
                                    cmbJbr.Text = "";
                                    cmbXgdw.Text = "";
                                    dgvDetail.Rows.Clear();
                                    Tc.SelectedIndex = 0;
                                }
                            }
                }
            }
            else
            {
                //批量删除
                lst.Clear();
                int deletedCount = 0;
                string danChlDh = "";
                // The check state is read from EditedFormattedValue. A tick the user has just
                // clicked, but not yet committed, still counts.
                foreach (DataGridViewRow dgvr in dgvDanList.Rows)
                {
                    if (dgvr.Index != dgvDanList.NewRowIndex)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                        if ((bool)chk.EditedFormattedValue)
                        {
                                // Checked rows that already have an approver are silently left
                                // out, and deletedCount counts only the rows that qualify.
                                if (dgvr.Cells["danshr"].EditedFormattedValue.ToString().Length <= 0 || dgvr.Cells["danshr"].EditedFormattedValue.ToString() == "-")
                                {
                                    lst1.Add(dgvr.Cells["dandh"].Value.ToString());
                                    deletedCount++;
                                }
                        }
                    }
                }
                if (deletedCount > 0)
                {
                    // Builds the IN list with doubled quotes and drops the trailing comma. For
                    // example, the numbers A1 and B'2 give "'A1','B''2'," and then "'A1','B''2'".
                    // danChlDh keeps the raw numbers for the log.
                    string InStr = "";
                    for (int i = 0; i < lst1.Count; i++)
                    {
                        InStr += string.Format("'{0}',", lst1[i].ToString().Replace("'", "''"));
                        danChlDh += string.Format("{0},", lst1[i].ToString());
                    }
                    if (InStr.Trim().Length > 1)
                    {
                        InStr = InStr.Substring(0, InStr.Length - 1);
                        lst.Add(string.Format("delete from tb_85 where s01 in ({0})", InStr));
                        lst.Add(string.Format("delete from tb_85b where s01 in ({0})", InStr));
                    }


                    // Both deletes run in one call. The tb_99 log row below is inserted before
                    // success is checked, and only the UI refresh waits for a result of 1.
                    int success = dbSub.ExeSqlNonQuery(lst);

                    // The log text is capped. With 15 slips and a 200-character list, the first
                    // 130 characters are kept and "等15张" is appended.
                    if (danChlDh.Length > 130)
                    {
                        danChlDh = danChlDh.Substring(0, 130) + "等" + deletedCount.ToString() + "张";
                    }
                    lst.Clear();
                    lst.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量删除生产入库质检单", danChlDh.Replace("'", "''"), dll.Pub.PubCzy.Name.Replace("'", "''")));
                    dbSub.ExeSqlNonQuery(lst);

                    if (success == 1)
                    {
                        // Reloads the list with the last query saved in sqlstr_DanList, so the
                        // current filter is kept, and clears the detail fields.
                        ShowDanList(dgvDanList, sqlstr_DanList, this);

                        txtDanID.Text = null;
                        txtDanID.Tag = null;
                        txtDanIDys.Text = "";
                        txtDanBz.Text = "";
                        cmbDanLx.Text = "";
                        cmbJbr.Text = "";
                        cmbXgdw.Text = "";
                        dgvDetail.Rows.Clear();

                        MessageBox.Show(string.Format(@"操作完成,共成功删除了{0}张单据!", deletedCount.ToString()), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("请先勾选想要删除，但是还没有审核的数据，再点击上方的[删除]按钮！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            this.Enabled = true;
            this.Cursor = Cursors.Default;
            TimeSpan ts2 = DateTime.Now - startTime;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", ts2.TotalSeconds.ToString("F3"));
        }

        /// <summary>
        /// Recomputes the footer totals for dansl, danje, yfje and xfje whenever rows are added,
        /// including during loads through ShowDanList.
        /// </summary>
        private void dgvDanList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            ArrayList a = new ArrayList();
            a.Add(string.Format("dansl|1|{0}", dll.Pub.XswFmtStr_Sl));
            a.Add(string.Format("danje|1|{0}", dll.Pub.XswFmtStr_Je));
            a.Add(string.Format("yfje|1|{0}", dll.Pub.XswFmtStr_Je));
            a.Add(string.Format("xfje|1|{0}", dll.Pub.XswFmtStr_Je));
            F.dgvSumOrAvg(dgvDanList, a);
        }

        /// <summary>
        /// Uses the same four specs as dgvDanList_RowsAdded, so totals stay right after single or
        /// batch removal.
        /// </summary>
        private void dgvDanList_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            ArrayList a = new ArrayList();
            a.Add(string.Format("dansl|1|{0}", dll.Pub.XswFmtStr_Sl));
            a.Add(string.Format("danje|1|{0}", dll.Pub.XswFmtStr_Je));
            a.Add(string.Format("yfje|1|{0}", dll.Pub.XswFmtStr_Je));
            a.Add(string.Format("xfje|1|{0}", dll.Pub.XswFmtStr_Je));
            F.dgvSumOrAvg(dgvDanList, a);
        }

        /// <summary>
        /// Switches the toolbar between list printing (page 0) and slip printing (page 1). When
        /// PubCzy.NoSeeCbj is set, it hides the print entries listed in its branches.
        /// </summary>
        private void Tc_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPageIndex == 0)
            {
                printdanlb01b.Visible = true;
                tsbPrintNew.Visible = false;
                tsbPrintMyself_Mx.Visible = false;
                tsbPrintZsEwm.Visible = false;
                bt_Print_pos.Visible = false;
                tsb_More.Visible = true;
                if (dll.Pub.PubCzy.NoSeeCbj)
                {
                    printdanlb01b.Visible = false;
                }
            }
            else if (e.TabPageIndex == 1)
            {
                // Reloads detail rows only when a slip is loaded (Tag not null) and the current
                // list row's dandh equals txtDanID.Text. If no slip is loaded or the current row
                // holds another slip, the existing grid content is left as it is.
                if (e.TabPageIndex == 1 && txtDanID.Tag != null && dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value != null && dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() == txtDanID.Text)
                {
                    ShowDanDetailByAddRows(dgvDetail, txtDanID.Text, cmbXgdw.Text);
                }
                if (tsbQX.Visible)
                {
                    //只有制单中才禁止显示空行
                    if (isAdd && dgvDetail.Rows.Count > 0)
                    { dgvDetail.Rows.Clear(); }
                }
                // Both branches write to the last grid row, Rows.Count - 1. gp02.Enabled decides
                // which cells of that row are blanked.
                if (gp02.Enabled)
                {
                    dgvDetail["dw", dgvDetail.Rows.Count - 1].Value = "";
                    dgvDetail["sl", dgvDetail.Rows.Count - 1].Value = "";
                    dgvDetail["je", dgvDetail.Rows.Count - 1].Value = "";
                }
                else
                {
                    dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "";
                }

                tsb_More.Visible = false;
                printdanlb01b.Visible = false;
                tsbPrintNew.Visible = true;
                tsbPrintMyself_Mx.Visible = true;
                if (F.iOpenHpZs == 1)
                {
                    tsbPrintZsEwm.Visible = true;
                }
                if (dll.Pub.softuser.mc.IndexOf("示例机电") != -1 || dll.Pub.IsTrial == 8)
                {
                    bt_Print_pos.Visible = true;
                }

                //定制报表
                if (File.Exists(string.Format("{0}rkdmxz3.frx", dll.Pub.AppPath)))
                {
                    rkdmx_print_zdy3.Visible = true;
                }
                if (File.Exists(string.Format("{0}rkdmxz4.frx", dll.Pub.AppPath)))
                {
                    rkdmx_print_zdy4.Visible = true;
                }
                if (File.Exists(string.Format("{0}rkdmxz5.frx", dll.Pub.AppPath)))
                {
                    rkdmx_print_zdy5.Visible = true;
                }
                if (dll.Pub.PubCzy.NoSeeCbj)
                {
                    tsbPrintMyself_Mx.Visible = false;
                    toolStripMenuItem68.Visible = false;
                    toolStripMenuItem60.Visible = false;
                    tsb_rkmx_240x140.Visible = false;
                    toolStripMenuItem65.Visible = false;
                    toolStripMenuItem56.Visible = false;
                    标准格式ToolStripMenuItem2.Visible = false;
                    标准格式ToolStripMenuItem1.Visible = false;
                    rkdmx_print_zdy2.Visible = false;
                    tsbPrintA5_bz.Visible = false;



                }
                else
                {
                    tsbPrintMyself_Mx.Visible = true;
                    toolStripMenuItem68.Visible = true;
                    toolStripMenuItem60.Visible = true;
                    tsb_rkmx_240x140.Visible = true;
                    toolStripMenuItem65.Visible = true;
                    toolStripMenuItem56.Visible = true;
                    标准格式ToolStripMenuItem2.Visible = true;
                    标准格式ToolStripMenuItem1.Visible = true;
                }
            }

        }

        /// <summary>
        /// Builds the list query from the date range plus optional filters, saves it in
        /// sqlstr_DanList for later reloads, and shows the result.
        /// </summary>
        private void Bt_Cz_Click(object sender, EventArgs e)
        {

            DateTime startTime = DateTime.Now;
            String strWhere = "";

            string strCzTj = "";
            // "未审核" matches s05 equal to "-", and "已审核" matches any other value. Any other cmbShzt
            // text adds no status filter.
            if (cmbShzt.Text == "未审核")
            {
                strCzTj += " and tb_85.s05='-'";
            }
            else if (cmbShzt.Text == "已审核")
            {
                strCzTj += " and tb_85.s05<>'-'";
            }


            // dll.Pub.dateStr wraps both date literals on each side. The times 00:00:00 and
            // 23:59:59 include the whole first and last days. Rows with s01 equal to '-1' are
            // always excluded.
            strWhere = string.Format("select s01,s02,s03,s09,s19,s20,d01,d03,dt01,i03,st,d04,d05,d07,d08,s10,d02,s08,s07,s05,s04,dt02,s11 from tb_85 where s01<>'-1' and dt01 between {0}{1}{0} and {0}{2}{0}", dll.Pub.dateStr, dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo.Value.ToString("yyyy-MM-dd 23:59:59"));

            if (F.SoftLx == "I")
            {
                strCzTj += " and tb_85.s20='生产入库质检单'";
            }

            if (cmbXgdwCz.Text.Trim().Length > 0)
            {
                // A blank operator or "包含" gives LIKE '%value%'. Any other operator text goes
                // through dbSub.Gxf, and its result is placed between the column and the quoted
                // value. The same pattern repeats for s01, s02, s09 and s19.
                if (cmbXgdwGxf.Text.Trim().Length <= 0 || cmbXgdwGxf.Text.Trim() == "包含")
                {
                    strCzTj += string.Format(" and tb_85.s03 like '%{0}%'", cmbXgdwCz.Text.Trim().Replace("'", "''"));
                }
                else
                {
                    strCzTj += string.Format(" and tb_85.s03 {0} '{1}'", dbSub.Gxf(cmbXgdwGxf.Text), cmbXgdwCz.Text.Trim().Replace("'", "''"));
                }
            }
            if (cmbDhCz.Text.Trim().Length > 0)
            {
                if (cmbDjhmGxf.Text.Trim().Length <= 0 || cmbDjhmGxf.Text.Trim() == "包含")
                {
                    strCzTj += string.Format(" and tb_85.s01 like '%{0}%'", cmbDhCz.Text.Trim().Replace("'", "''"));
                }
                else
                {
                    strCzTj += string.Format(" and tb_85.s01 {0} '{1}'", dbSub.Gxf(cmbDjhmGxf.Text), cmbDhCz.Text.Trim().Replace("'", "''"));
                }
            }
            if (CmbYsdhCz.Text.Trim().Length > 0)
            {
                if (cmbYsdhGxf.Text.Trim().Length <= 0 || cmbYsdhGxf.Text.Trim() == "包含")
                {
                    strCzTj += string.Format(" and tb_85.s02 like '%{0}%'", CmbYsdhCz.Text.Trim().Replace("'", "''"));
                }
                else
                {
                    strCzTj += string.Format(" and tb_85.s02 {0} '{1}'", dbSub.Gxf(cmbYsdhGxf.Text), CmbYsdhCz.Text.Trim().Replace("'", "''"));
                }
            }
            if (CmbDjfzCz.Text.Trim().Length > 0)
            {
                if (cmbDjfzGxf.Text.Trim().Length <= 0 || cmbDjfzGxf.Text.Trim() == "包含")
                {
                    strCzTj += string.Format(" and tb_85.s09 like '%{0}%'", CmbDjfzCz.Text.Trim().Replace("'", "''"));
                }
                else
                {
                    strCzTj += string.Format(" and tb_85.s09 {0} '{1}'", dbSub.Gxf(cmbDjfzGxf.Text), CmbDjfzCz.Text.Trim().Replace("'", "''"));
                }
            }
            if (CmbJbrCz.Text.Trim().Length > 0)
            {
                if (cmbJbrGxf.Text.Trim().Length <= 0 || cmbJbrGxf.Text == "包含")
                {
                    strCzTj += string.Format(" and tb_85.s19 like '%{0}%'", CmbJbrCz.Text.Trim().Replace("'", "''"));
                }
                else
                {
                    strCzTj += string.Format(" and tb_85.s19 {0} '{1}'", dbSub.Gxf(cmbJbrGxf.Text), CmbJbrCz.Text.Trim().Replace("'", "''"));
                }
            }
            // A numeric filter needs a value, an operator and IsNumber to pass. The value goes
            // into the SQL unquoted, as the decimal from F.StrToDecimal.
            if (cmbSlCz.Text.Trim().Length > 0 && cmbSlgxf.Text.Trim().Length > 0 && IsNumber(cmbSlCz.Text))
            {
                strCzTj += " and tb_85.d01 " + dbSub.Gxf(cmbSlgxf.Text) + " " + F.StrToDecimal(cmbSlCz.Text.Trim());
            }
            if (cmbJeCz.Text.Trim().Length > 0 && cmbJeGxf.Text.Trim().Length > 0 && IsNumber(cmbJeCz.Text))
            {
                strCzTj += " and tb_85.d03 " + dbSub.Gxf(cmbJeGxf.Text) + " " + F.StrToDecimal(cmbJeCz.Text.Trim());
            }
            if (F.SoftLx == "I")
            {
                if (cmbScdhCz.Visible && cmbScdhCz.Text.Trim().Length > 0)
                {
                    if (gxfScdh.Text.Trim().Length <= 0 || gxfScdh.Text.Trim() == "包含")
                    {
                        // This filter matches slips through their tb_85b detail rows that have
                        // i09=1, i05=1 and a matching s10. DISTINCT is used because one slip can
                        // have several such rows.
                        strCzTj += string.Format(" and tb_85.s01 in (select distinct s01 from tb_85b where i09=1 and i05=1 and s10 like '%{0}%')", cmbScdhCz.Text.Trim().Replace("'", "''"));
                    }
                    else
                    {
                        strCzTj += string.Format(" and tb_85.s01 in (select distinct s01 from tb_85b where i09=1 and i05=1 and s10 {0} '{1}')", dbSub.Gxf(gxfScdh.Text), cmbScdhCz.Text.Trim().Replace("'", "''"));
                    }
                }
            }
            // Every filter begins with " and ", which is 5 characters, so the length check passes
            // as soon as any single filter was added.
            if (strCzTj.Trim().Length > 4)
            {
                strWhere += strCzTj;
            }
            // The list is ordered by st, the sort key that tsbXgBC_Click keeps or renews when the
            // date changes.
            strWhere += " order by tb_85.st";
            sqlstr_DanList = strWhere;
            ShowDanList(dgvDanList, sqlstr_DanList, this);
            if (dgvDanList.Rows.Count > 0)
            {
                if (dgvDanList.CurrentRow != null)
                {
                    // Rows.Count - 1 leaves out the new row. With 11 rows and the current index at
                    // 3, the label reads "第4行/共10行".
                    ztl_lbl1.Text = string.Format("第{0}行/共{1}行", dgvDanList.CurrentRow.Index + 1, dgvDanList.Rows.Count - 1);
                }
                else
                {
                    ztl_lbl1.Text = string.Format("第{0}行/共{1}行", dgvDanList.Rows.Count - 1, Convert.ToString(dgvDanList.Rows.Count - 1));
                }
            }
            dgvDanList.Columns["chk"].HeaderText = "全选";

            TimeSpan ts2 = DateTime.Now - startTime;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", ts2.TotalSeconds.ToString("F3"));
        }
        /// <summary>
        /// Right-click puts the current cell's value into the copy menu text. Ctrl+left-click ticks
        /// chk on all selected rows, and Alt+left-click unticks them. The loops stop before
        /// NewRowIndex, so the new row is never touched.
        /// </summary>
        private void dgvDanList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //显示右键菜单
            if (e.Button == MouseButtons.Right && dgvDanList.CurrentCell != null && dgvDanList.CurrentCell.Value != null && !string.IsNullOrEmpty(dgvDanList.CurrentCell.Value.ToString()))
            {
                rMnu01.Text = "复制[" + dgvDanList.CurrentCell.Value.ToString() + "]";
            }

            DataGridView dgv = dgvDanList;
            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control)
            {
                if (dgv.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < dgv.NewRowIndex; i++)
                    {
                        if (dgv.Rows[i].Selected)
                        {
                            dgv.Rows[i].Cells["chk"].Value = true;
                        }
                    }
                }
            }
            else if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Alt)
            {
                if (dgv.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < dgv.NewRowIndex; i++)
                    {
                        if (dgv.Rows[i].Selected)
                        {
                            dgv.Rows[i].Cells["chk"].Value = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// While tsbQX is visible, switching to page 0 is cancelled, which keeps the user on the
        /// slip page. Any exception raised here is ignored.
        /// </summary>
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                if (tsbQX.Visible && e.TabPageIndex == 0)
                {
                    e.Cancel = true;
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Copies from dgvDanList through F.doCopy_rightKey. The menu text shown was set in
        /// dgvDanList_CellMouseDown.
        /// </summary>
        private void rMnu01_Click(object sender, EventArgs e)
        {
            F.doCopy_rightKey(dgvDanList);
        }
    }
}
