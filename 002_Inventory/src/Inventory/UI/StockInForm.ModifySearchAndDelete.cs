/*
 * Saves an edited stock-in document, deletes one document or a batch of checked ones, runs the
 * list query, and manages tab switching and clipboard copy for the document list. Saving checks
 * the header fields and the document number against tb_05, then runs SaveDJ while a wait form runs
 * on its own thread, and writes the saved values back into the current list row. Deleting removes
 * unreviewed documents from tb_05 and tb_05b, writes a line to tb_99, adds marker rows for the
 * affected items and counterparties to tb_17, and then clears the editor. The query handler builds
 * a filtered select on tb_05, keeps it in sqlstr_DanList for later reloads and fills the list
 * through ShowDanList. Form text placed inside quoted SQL or filter literals goes through
 * SqlQuote.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using AppCore;
using belbenor;

namespace Inventory.UI
{
    /// <summary>
    /// 入库单相关的程序
    /// </summary>
    public partial class StockInForm : Form
    {


        #region 保存单据
        /// <summary>
        /// [保存修改的单据]按钮事件
        /// </summary>
        private void tsbXgBC_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Focus moves off the control being edited before any value is read, so an edit still
            // in progress there can finish first.
            RemarkText.Focus();
            // The document number is required. The checks run in screen order and stop at the
            // first missing field, putting focus on it.
            if (System.String.IsNullOrEmpty(txtDanID.Text))
            {
                MessageBox.Show("单据号码不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtDanID.Focus();
                return;
            }
            //判断单据是否重
            if (txtDanID.Text != txtDanID.Tag.ToString())
            {
                // txtDanID.Tag holds the number the document was loaded or last saved under. If
                // the user typed a different number, the new one must not already be used by
                // another tb_05 row.
                if (BomListBuilder.Exist(System.String.Format("select top 1 id from tb_05 where s01='{0}'", SqlQuote(txtDanID.Text))))
                {
                    MessageBox.Show("此单据号码已经存在,为避免产生混淆系统不允许同时存在多张单号相同的单据,请重新输入!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDanID.Focus();
                    return;
                }
            }
            else
            {
                // If the number is unchanged, the document must still exist in tb_05. Otherwise
                // there is no record left to update.
                if (!BomListBuilder.Exist(System.String.Format("select top 1 id from tb_05 where s01='{0}'", SqlQuote(txtDanID.Text))))
                {
                    MessageBox.Show("系统内没有找到要修改的单据!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDanID.Focus();
                    return;
                }
            }
            // The fields are trimmed before this check, so text made only of spaces counts as
            // empty.
            if (ReceiptTypeCombo.Text.Trim().Length <= 0)
            {
                MessageBox.Show("单据类型不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ReceiptTypeCombo.Focus();
                return;
            }
            if (SupplierCombo.Text.Trim().Length <= 0)
            {
                MessageBox.Show("相关单位不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SupplierCombo.Focus();
                return;
            }
            //===============判断相关单位是否是供应商或内部部分，2013-11-02改==============
            int xgdwlx = BomListBuilder.getXgdwLx(SupplierCombo.Text.Trim());
            // getXgdwLx returns 0 for a counterparty that, per the message, is neither a supplier
            // nor an internal department. Any other value passes the check.
            if (xgdwlx == 0)
            {
                MessageBox.Show("入库单所对应的相关单位应该是供应商或者内部部门,请检查，并将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SupplierCombo.Focus();
                return;
            }
            if (HandlerLabel.Text.Trim().Length <= 0)
            {
                MessageBox.Show("经办人不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                HandlerLabel.Focus();
                return;
            }
            // The count includes the trailing new row, whose sl and je cells hold the totals
            // passed to SaveDJ. So more than one row means at least one real item line.
            if (dgvDetail.Rows.Count > 1)
            {
                this.Cursor = Cursors.WaitCursor;
                // EndTD is cleared before the wait-form thread starts and set again after SaveDJ
                // returns or fails.
                AppSettings.EndTD = false;	//未完成操作
                // The wait form starts on a separate thread before the save because the UI thread
                // stays blocked inside SaveDJ until it returns.
                TD = new System.Threading.Thread(new System.Threading.ThreadStart(ShowWaitFrm));
                TD.Start();//FAQ:开启新线程
                // The save button is disabled during the save so a second click cannot start
                // another save.
                SaveToolButton.Enabled = false;
                try
                {
                // Both the number the document was loaded under (Tag) and the number now typed are
                // passed in. The quantity and amount totals are read from the new-row cells of the
                // detail grid.
                SaveDJ(this.txtDanID.Tag.ToString(), txtDanID.Text, txtDanIDys.Text, RemarkText.Text, SupplierCombo.Text, ReceiptTypeCombo.Text
                    , AppSettings.CurrentOperator.Name, DocDatePicker.Value
                    , dgvDetail, 1, Convert.ToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value), Convert.ToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value), this, productionOrderBox.Text.Trim(), purchaseOrderBox.Text.Trim());
                }
                finally
                {
                // This runs even if SaveDJ throws, so the button and the wait-form flag are always
                // restored. The exception still propagates, and the list row is then not updated.
                SaveToolButton.Enabled = true;
                AppSettings.EndTD = true; //已完成操作
                }

                // LockUI runs only after a save that did not throw, so a failed save leaves the
                // editor unlocked.
                LockUI();
                //更新DataGridView显示
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["dandh"].Value = this.txtDanID.Text;
                // The header just saved is copied into the selected list row, so the list matches
                // without a reload. The quantity comes from the detail total row, and both danje
                // and yfje take payableAmountBox.
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danysdh"].Value = this.txtDanIDys.Text;
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danfsrq"].Value = this.DocDatePicker.Value.ToString("yyyy-MM-dd");
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["dandjlx"].Value = this.ReceiptTypeCombo.Text;
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danxgdw"].Value = this.SupplierCombo.Text;
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["dansl"].Value = System.String.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(this.dgvDetail["sl", this.dgvDetail.NewRowIndex].Value));
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danje"].Value = System.String.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(this.payableAmountBox.Text));
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danjbr"].Value = this.HandlerLabel.Text;
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danfz"].Value = this.RemarkText.Text;
                // The discount rate is formatted with the quantity format string, not the amount
                // format string.
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["zkl"].Value = System.String.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(this.DiscountCombo.Text));
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["yfje"].Value = System.String.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(this.payableAmountBox.Text));
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["xfje"].Value = System.String.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(this.PaidAmountText.Text));

                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["jsfs"].Value = this.SettlementCombo.Text;
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["st"].Value = this.lblSt.Text;

                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["ddhm"].Value = this.productionOrderBox.Text.Trim();
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["cgdh"].Value = this.purchaseOrderBox.Text.Trim();
                this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danshr"].Value = cmbShr.Text;
                // The list totals are recalculated because cell edits fire no row-added or
                // row-removed event. Quantity is in column 6 and amount is in column 7.
                BomListBuilder.dgvsum(true, this.dgvDanList, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
                //保存成功后就把数据保存到断点变量中，以便对局部数据进行修改后局部更改例DataGridView，而非全部更改
                this.txtDanID.Tag = this.txtDanID.Text;
                // The two order numbers are recorded as saved along with the document number.
                // Later edits can then be compared against what was last stored.
                this.purchaseOrderBox.Tag = this.purchaseOrderBox.Text.Trim();
                this.productionOrderBox.Tag = this.productionOrderBox.Text.Trim();
                //FAQ:2016-01-11保存后 自动审核
                if (BomListBuilder.Int_AutoSh_Rkd == 1)
                {
                    // When Int_AutoSh_Rkd is 1, the review button handler is called straight away
                    // with null event args, so each save is followed by a review.
                    tsbSh_Click(this.tsbSh, null);
                }
                //2016-03-13新增保存后依然停在原位置
                if (BomListBuilder.IsNumberByRegex(this.SaveToolButton.Tag.ToString()))
                {
                    // SaveToolButton.Tag may hold a list row index. Only a value that passes the
                    // numeric check is used to reselect that row in column 1.
                    dgvDanList.CurrentCell = dgvDanList[1, Convert.ToInt32(this.SaveToolButton.Tag)];  //索引此这样指定为1，是为了兼容启用批量审核按钮，因为启用批量审核后默认列在第0列
                }
                this.Cursor = Cursors.Default;
            }
            else
            {
                // A grid holding only the new row has no items, so nothing is saved.
                MessageBox.Show("不能保存没有数据的空单据,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.Cursor = Cursors.Default;
        }
        #endregion


        /// <summary>
        /// 对DataGridView双击事件
        /// 审核后锁定，不可更改
        /// </summary>
        private void dgvDanList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and the new row are ignored. Otherwise the single-click
            // handler loads the document, then the detail tab opens.
            if (e.RowIndex != this.dgvDanList.NewRowIndex && e.RowIndex != -1)
            {
                dgvDanList_CellClick(sender, e);
                MainTabs.SelectedIndex = 1;
            }
        }


        /// <summary>
        /// 明细表备注信息内进入单元格事件
        /// </summary>
        private void dgvDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only existing item rows are handled; the new row and header row are skipped.
            if (e.RowIndex >= 0 && e.RowIndex < dgvDetail.NewRowIndex)
            {
                if (dgvDetail.Columns[e.ColumnIndex].Name == "bm" || dgvDetail.Columns[e.ColumnIndex].Name == "pm" || dgvDetail.Columns[e.ColumnIndex].Name == "gg" || dgvDetail.Columns[e.ColumnIndex].Name == "dw" || dgvDetail.Columns[e.ColumnIndex].Name == "lb")
                {
                    // Entering any of the five item identity columns makes all five read-only for
                    // that row. The product stays fixed once it is picked, while quantity and the
                    // other columns stay editable.
                    dgvDetail["bm", e.RowIndex].ReadOnly = true;
                    dgvDetail["pm", e.RowIndex].ReadOnly = true;
                    dgvDetail["gg", e.RowIndex].ReadOnly = true;
                    dgvDetail["lb", e.RowIndex].ReadOnly = true;
                    dgvDetail["dw", e.RowIndex].ReadOnly = true;

                }
                // CancelToolButton is visible only while editing. The delete-row button is then
                // placed over the right edge of column 0 on the current row, at that cell's
                // height.
                if (CancelToolButton.Visible)
                {
                    Rectangle rtg = this.dgvDetail.GetCellDisplayRectangle(0, dgvDetail.CurrentRow.Index, false);
                    btnDelRow.Left = rtg.Right - btnDelRow.Width;
                    btnDelRow.Top = rtg.Top;
                    btnDelRow.Height = rtg.Height;
                    btnDelRow.Visible = true;
                }
            }
        }
        /// <summary>
        /// 删除明细行后，重算合计金额，然后显示到控件Lable上
        /// </summary>
        private void dgvDetail_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            //计算入库单的总金额
            exedgvDetailSum();
        }



        /// <summary>
        /// Deletes stock-in documents that have no reviewer. On the detail tab it deletes only the
        /// open document; on the list tab it deletes every checked row. In both cases it then
        /// updates the log and tb_17.
        /// </summary>
        private void tsbSC_Click(object sender, EventArgs e)
        {
            // The operator's code is checked for permission 5 on "i04" before anything else
            // happens.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, "i04"))
            {
                System.Windows.Forms.MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // Only an explicit OK continues. Cancel or closing the dialog leaves the data
            // untouched.
            if (MessageBox.Show("单据删除后将不可恢复,您确定真的要删除单据吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // The whole form is disabled while the delete runs. Every path that reaches the end or
            // the empty-selection return enables it again.
            this.Enabled = false;
            // sqllst first holds the delete statements, then is cleared and reused for the log
            // insert.
            ArrayList sqllst = new ArrayList();

            // goodsIds collects trimmed item ids with no duplicates across all deleted documents.
            // SunXf holds each raw query result.
            ArrayList goodsIds = new ArrayList();
            ArrayList SunXf = new ArrayList();

            // Tab 1 is the detail tab, where only the document currently open can be deleted.
            if (MainTabs.SelectedIndex == 1)
            {
                // The selected list row must be the same document as the editor. If it is not,
                // nothing is deleted and no message is shown.
                if (dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value.ToString() == txtDanID.Text)
                {
                    // An empty reviewer or "-" marks an unreviewed document. Reviewed documents
                    // fall through without being deleted.
                    if (cmbShr.Text.Trim().Length <= 0 || cmbShr.Text == "-")
                    {//已经审核的单据不得删除
                        sqllst.Clear();
                        sqllst.Add(System.String.Format("delete from tb_05 where s01='{0}'", SqlQuote(txtDanID.Text)));
                        sqllst.Add(System.String.Format("delete from tb_05b where s01='{0}'", SqlQuote(txtDanID.Text)));
                        //FAQ:更新库存起效日期表
                        SunXf = AppCore.Sub.GetStrLst(System.String.Format("select distinct i02 from tb_05b where s01='{0}'", SqlQuote(txtDanID.Text)));
                        // Duplicate item ids are skipped, so each item gets at most one tb_17
                        // check.
                        for (int i = 0; i < SunXf.Count; i++)
                        {
                            if (goodsIds.IndexOf(SunXf[i].ToString().Trim()) == -1)
                            {
                                goodsIds.Add(SunXf[i].ToString().Trim());
                            }
                        }
                        // The item ids were read from tb_05b before this call, because once it
                        // runs the detail rows for this number are gone.
                        int deleted = AppCore.Sub.ExeSqlNonQuery(sqllst);
                        //如果成功删除，且之前不是修改过来的临时空白单据,以防一些意外情况导致删除失败还产生日志
                        if (deleted == 1)
                        {
                            // The result is checked against 1 before logging. The log row records
                            // the action name, the document number and the operator name.
                            sqllst.Clear();
                            sqllst.Add(System.String.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "删除入库单", System.String.Format("{0}", SqlQuote(txtDanID.Text)), SqlQuote(AppSettings.CurrentOperator.Name)));
                            AppCore.Sub.ExeSqlNonQuery(sqllst);
                            // tb_17 is loaded only when items were found, or when the same
                            // counterparty has a tb_05 document whose st compares greater than
                            // this one's.
                            if (goodsIds.Count > 0 || BomListBuilder.Exist(System.String.Format("select top 1 id from tb_05 where s03='{0}' and st>'{1}'", SqlQuote(SupplierCombo.Text), SqlQuote(lblSt.Text))))
                            {
                                 //FAQ:更新库存起效日期表
                                DataSet dscm = AppCore.Sub.GetDs("select * from tb_17", "tb_17");
                                if (goodsIds.Count > 0)
                                {
                                    for (int i = 0; i < goodsIds.Count; i++)
                                    {
                                        // An item id gets a new tb_17 row with i99 = 0 only if no
                                        // row with that i01 exists yet. For example, with goods 12
                                        // and 15 and an existing i01 = 12 row, only a row for 15
                                        // is added.
                                        DataRow[] drr = dscm.Tables["tb_17"].Select(System.String.Format("i01={0}", Convert.ToInt32(goodsIds[i].ToString())));
                                        if (drr.Length <= 0)
                                        {
                                            dscm.Tables["tb_17"].Rows.Add();
                                            dscm.Tables["tb_17"].Rows[dscm.Tables["tb_17"].Rows.Count - 1]["i01"] = goodsIds[i];
                                            dscm.Tables["tb_17"].Rows[dscm.Tables["tb_17"].Rows.Count - 1]["i99"] = 0;
                                        }
                                    }
                                }
                                // The later-document lookup runs again here to decide on the
                                // counterparty marker. When it matches and tb_17 has no row with
                                // that s01, a row with i99 = 1 is added.
                                if (BomListBuilder.Exist(System.String.Format("select top 1 id from tb_05 where s03='{0}' and st>'{1}'", SqlQuote(SupplierCombo.Text), SqlQuote(lblSt.Text))))
                                {
                                    DataRow[] drrdpid = dscm.Tables["tb_17"].Select(System.String.Format("s01='{0}'", SqlQuote(SupplierCombo.Text)));
                                    if (drrdpid.Length <= 0)
                                    {
                                        dscm.Tables["tb_17"].Rows.Add();
                                        dscm.Tables["tb_17"].Rows[dscm.Tables["tb_17"].Rows.Count - 1]["s01"] = SupplierCombo.Text;
                                        dscm.Tables["tb_17"].Rows[dscm.Tables["tb_17"].Rows.Count - 1]["i99"] = 1;
                                    }
                                }
                                // UpdateByDataSet is handed the tb_17 table with the rows added
                                // above. Rows that already existed are not changed.
                                BomListBuilder.UpdateByDataSet(dscm, "tb_17");
                            }
                            // The list row is removed directly rather than reloading the list. The
                            // RowsRemoved handler then recalculates the list totals.
                            if (this.dgvDanList.CurrentRow.Index != -1 && this.dgvDanList.CurrentRow.Index != this.dgvDanList.NewRowIndex)
                            {
                                dgvDanList.Rows.RemoveAt(dgvDanList.CurrentRow.Index);
                            }
                            MessageBox.Show(System.String.Format("单号为:[{0}]的单据已经成功删除!", txtDanID.Text), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // The editor is cleared and Tag is set to null, so no document counts
                            // as loaded any more.
                            txtDanID.Text = null;
                            txtDanID.Tag = null;
                            this.txtDanIDys.Text = "";
                            this.RemarkText.Text = "";
                            this.ReceiptTypeCombo.Text = "";
                            this.HandlerLabel.Text = "";
                            this.SupplierCombo.Text = "";
                            this.dgvDetail.Rows.Clear();
                            // The view returns to the list tab after the single delete.
                            MainTabs.SelectedIndex = 0;
                        }
                    }
                }
            }
            else
            {
                // List-tab branch: every checked row is a candidate, and all deletes are sent
                // together in one batch.
                sqllst.Clear();
                int dels = 0;
                ArrayList xgdws = new ArrayList();
                string pubdjhm = "";
                // The new row has no check box value and is skipped.
                foreach (DataGridViewRow row in dgvDanList.Rows)
                {
                    if (row.Index != dgvDanList.NewRowIndex)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells["chk"];
                        // EditedFormattedValue is read so that a tick still being edited in the
                        // check box cell is counted.
                        if ((bool)chk.EditedFormattedValue)
                        {
                            //兼容老版ERP无审核功能的
                            if (row.Cells["danshr"].EditedFormattedValue.ToString().Length <= 0 || row.Cells["danshr"].EditedFormattedValue.ToString() == "-")
                            {
                                //FAQ:查询起效日期的货号 后面用来更新tb_17表的库存起效日期
                                SunXf = AppCore.Sub.GetStrLst(System.String.Format("select distinct i02 from tb_05b where s01='{0}'", SqlQuote(row.Cells["dandh"].Value.ToString())));
                                // Item ids from every deleted document build up in the same
                                // goodsIds list.
                                for (int i = 0; i < SunXf.Count; i++)
                                {
                                    if (goodsIds.IndexOf(SunXf[i].ToString().Trim()) == -1)
                                    {
                                        goodsIds.Add(SunXf[i].ToString().Trim());
                                    }
                                }
                                // xgdws entries have the form "name|st|T" and are compared by
                                // their first part after splitting with AppSettings.ch. Each
                                // counterparty is kept once, with the st of its first deleted row;
                                // for example, rows A, B, A give two entries.
                                bool found = false;
                                for (int c = 0; c < xgdws.Count; c++)
                                {
                                    string[] temp = xgdws[c].ToString().Split(AppSettings.ch);
                                    if (row.Cells["danxgdw"].EditedFormattedValue.ToString() == temp[0].ToString())
                                    {
                                        found = true;
                                        break;
                                    }
                                }
                                if (!found)
                                {
                                    xgdws.Add(System.String.Format("{0}|{1}|{2}", row.Cells["danxgdw"].EditedFormattedValue.ToString(), row.Cells["st"].EditedFormattedValue.ToString(), "T"));
                                }
                                // Each unreviewed checked document adds two deletes and appends
                                // "|number" to pubdjhm, which is used for the log text.
                                dels++;
                                sqllst.Add("delete from tb_05 where s01='" + SqlQuote(row.Cells["dandh"].Value.ToString().Trim()) + "'");
                                sqllst.Add("delete from tb_05b where s01='" + SqlQuote(row.Cells["dandh"].Value.ToString().Trim()) + "'");
                                pubdjhm += "|" + row.Cells["dandh"].Value.ToString();
                            }
                        }
                    }
                }
                // With no unreviewed checked rows, nothing is sent and the user is asked to tick
                // rows first.
                if (dels > 0)
                {
                    // All deletes go out in one ExeSqlNonQuery call, and only a result of 1
                    // continues to logging and tb_17.
                    int result = AppCore.Sub.ExeSqlNonQuery(sqllst);
                    //判断是否删除成功
                    if (result == 1)
                    {
                        // Long log text is shortened. For example, 30 numbers of ten characters
                        // each give 330 characters; the first 240 are kept and "等30张" is appended.
                        if (pubdjhm.Length > 250)
                        {
                            pubdjhm = System.String.Format("{0}等{1}张", pubdjhm.Substring(0, 240), dels.ToString());
                        }
                        sqllst.Clear();
                        sqllst.Add(System.String.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量删除入库单", SqlQuote(pubdjhm), SqlQuote(AppSettings.CurrentOperator.Name)));
                        AppCore.Sub.ExeSqlNonQuery(sqllst);
                        // Unlike the single delete, every collected counterparty gets a marker row
                        // here, without the later-document lookup.
                        if (goodsIds.Count > 0 || xgdws.Count > 0)
                        {
                            //FAQ:更新库存起效日期表
                            DataSet dscm = AppCore.Sub.GetDs("select * from tb_17", "tb_17");
                            if (goodsIds.Count > 0)
                            {
                                for (int i = 0; i < goodsIds.Count; i++)
                                {
                                    DataRow[] drr = dscm.Tables["tb_17"].Select(System.String.Format("i01={0}", Convert.ToInt32(goodsIds[i].ToString())));
                                    if (drr.Length <= 0)
                                    {
                                        dscm.Tables["tb_17"].Rows.Add();
                                        dscm.Tables["tb_17"].Rows[dscm.Tables["tb_17"].Rows.Count - 1]["i01"] = goodsIds[i];
                                        dscm.Tables["tb_17"].Rows[dscm.Tables["tb_17"].Rows.Count - 1]["i99"] = 0;
                                    }
                                }
                            }
                            if (xgdws.Count > 0)
                            {
                                for (int i = 0; i < xgdws.Count; i++)
                                {
                                    // Element 0 of the split entry is the counterparty name used
                                    // for the s01 filter and the new row.
                                    string[] xgdw_xgdm_lx = xgdws[i].ToString().Split(AppSettings.ch);
                                    DataRow[] drr = dscm.Tables["tb_17"].Select(System.String.Format("s01='{0}'", SqlQuote(xgdw_xgdm_lx[0].ToString())));
                                    if (drr.Length <= 0)
                                    {
                                        dscm.Tables["tb_17"].Rows.Add();
                                        dscm.Tables["tb_17"].Rows[dscm.Tables["tb_17"].Rows.Count - 1]["s01"] = xgdw_xgdm_lx[0].ToString();
                                        dscm.Tables["tb_17"].Rows[dscm.Tables["tb_17"].Rows.Count - 1]["i99"] = 1;
                                    }
                                }
                            }
                            BomListBuilder.UpdateByDataSet(dscm, "tb_17");
                        }
                        // The list is reloaded with the last query from sqlstr_DanList, not by
                        // removing rows one at a time.
                        ShowDanList(this.dgvDanList, sqlstr_DanList, this);
                        this.txtDanID.Text = null;
                        this.txtDanID.Tag = null;
                        this.txtDanIDys.Text = "";
                        this.RemarkText.Text = "";
                        this.ReceiptTypeCombo.Text = "";
                        this.HandlerLabel.Text = "";
                        this.SupplierCombo.Text = "";
                        this.dgvDetail.Rows.Clear();
                        System.Windows.Forms.MessageBox.Show(System.String.Format("操作完成,共成功删除了{0}张单据!", dels.ToString()), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // The cursor and form state are restored here because this path returns before
                    // the common reset at the end.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("请先勾选要删除的数据,再点击上方的【删除】按钮!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            // The form is enabled and the cursor reset once the tab-1 branch or the batch path has
            // finished.
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        #region dgvDanList动态加载所有汇总

        /// <summary>
        /// FAQ:用添加行事件动态处理汇总
        /// </summary>
        private void dgvDanList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Each batch of added rows triggers a full recalculation of list columns 6 and 7, so
            // loading the list can recalculate many times.
            BomListBuilder.dgvsum(true, this.dgvDanList, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
        }

        /// <summary>
        /// FAQ:解决dgvlist动态加载汇总问题
        /// </summary>
        private void dgvDanList_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Removing a row, whether from a delete or a reload, recalculates the same two total
            // columns.
            BomListBuilder.dgvsum(true, this.dgvDanList, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
        }
        #endregion


        /// <summary>
        /// 切换Table后处理按钮的显示
        /// </summary>
        private void Tc_Selected(object sender, TabControlEventArgs e)
        {
            //FAQ:2014-08-10切换Table后按钮显示的处理
            if (e.TabPageIndex == 0)
            {
                // The list tab shows only the two list print buttons and hides every detail print
                // option.
                tsbPrintDanLb01.Visible = true; //老版
                printdanlb01b.Visible = true;   //新版
                tsmprintA4.Visible = false;
                tsmprint240x93.Visible = false;
                tsmprint240x140.Visible = false;
                tsmprint240x280.Visible = false;
                tsbPrintNew.Visible = false;
                tsbPrintMyself_Mx.Visible = false;  //持续集成新加入的打印按钮
                return;
            }
            if (e.TabPageIndex == 1)
            {
                //FAQ:用于当不修改时打开DataGridView的显示新行
                if (this.DetailGroup.Enabled)
                {
                    // The last detail row is the new row. Its bm cell shows the add-item hint
                    // while DetailGroup is enabled, and is blanked otherwise.
                    this.dgvDetail["bm", this.dgvDetail.Rows.Count - 1].Value = "点击这里添加货品";
                }
                else //点击[数据列表]时,若DetailGroup.enabled状态，则显示点击这里添加货品,否则强制清空
                {
                    this.dgvDetail["bm", this.dgvDetail.Rows.Count - 1].Value = "";
                }
                tsbPrintDanLb01.Visible = false;//老版
                printdanlb01b.Visible = false;  //新版
                tsmprintA4.Visible = true;
                tsmprint240x93.Visible = true;
                tsmprint240x140.Visible = true;
                tsmprint240x280.Visible = true;
                tsbPrintNew.Visible = true;
                tsbPrintMyself_Mx.Visible = true;
                //FAQ:(权限-打印入库库-开关)
                if (AppSettings.CurrentOperator.NoSeeCbj == true)
                {
                    tsmprintA4_Je.Visible = false;
                    tsmprint240x93_Je.Visible = false;
                    tsmprint240x140_Je.Visible = false;
                    tsmprint240x280_Je.Visible = false;
                }
                else
                {
                    tsmprintA4_Je.Visible = true;
                    tsmprint240x93_Je.Visible = true;
                    tsmprint240x140_Je.Visible = true;
                    tsmprint240x280_Je.Visible = true;
                }
            }
        }

        /// <summary>
        /// 查询 ㊣
        /// </summary>
        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            // SqlJx is the base select and SqlJxWhere collects " and ..." clauses from the filter
            // controls.
            string SqlJx = "";
            string SqlJxWhere = "";
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // Access needs # around date literals; other databases get quoted strings. Both
                // cover the whole days from 00:00:00 to 23:59:59.
                SqlJx = System.String.Format("select s01,s02,s03,s09,s19,s20,d01,d03,dt01,i03,st,d04,d05,d07,d08,s10,d02,s08,s07,s05 from tb_05 where s01<>'-1' and i99=0 and right(st,1)='1' and (dt01 between #{0}# and #{1}#)", dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), ToDatePicker.Value.ToString("yyyy-MM-dd 23:59:59"));
            }
            else
            {
                SqlJx = System.String.Format("select s01,s02,s03,s09,s19,s20,d01,d03,dt01,i03,st,d04,d05,d07,d08,s10,d02,s08,s07,s05 from tb_05 where s01<>'-1' and i99=0 and right(st,1)='1' and dt01 between '{0}' and '{1}'", dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), ToDatePicker.Value.ToString("yyyy-MM-dd 23:59:59"));
            }
            // A review state of "-" in s05 means unreviewed. Any other choice in cmbShzt adds no
            // review filter.
            if (cmbShzt.Text == "未审核")
            {
                //FAQ:也能兼容老版无审核功能的单据
                SqlJxWhere += " and s05='-'";
            }
            else if (cmbShzt.Text == "已审核")
            {
                //FAQ:也能兼容老版无审核功能的单据
                SqlJxWhere += " and s05<>'-'";
            }
            // Each text filter pairs a value combo with a relation combo. An empty relation or
            // "包含" gives like '%value%'; any other relation is turned into an operator by Gxf and
            // compared with the quoted value.
            if (cmbXgdwCz.Text.Trim().Length > 0)
            {
                if (cmbXgdwGxf.Text.Trim().Length <= 0 || cmbXgdwGxf.Text.Trim() == "包含")
                {
                    SqlJxWhere += System.String.Format(" and s03 like '%{0}%'", SqlQuote(cmbXgdwCz.Text.Trim()));
                }
                else
                {
                    SqlJxWhere += System.String.Format(" and s03 {0} '{1}'", AppCore.Sub.Gxf(cmbXgdwGxf.Text), SqlQuote(cmbXgdwCz.Text.Trim()));
                }
            }
            if (cmbDhCz.Text.Trim().Length > 0)
            {
                if (cmbDjhmGxf.Text.Trim().Length <= 0 || cmbDjhmGxf.Text.Trim() == "包含")
                {
                    SqlJxWhere += System.String.Format(" and s01 like '%{0}%'", SqlQuote(cmbDhCz.Text.Trim()));
                }
                else
                {
                    SqlJxWhere += System.String.Format(" and s01 {0} '{1}'", AppCore.Sub.Gxf(cmbDjhmGxf.Text), SqlQuote(cmbDhCz.Text.Trim()));
                }
            }
            if (CmbYsdhCz.Text.Trim().Length > 0)
            {
                if (cmbYsdhGxf.Text.Trim().Length <= 0 || cmbYsdhGxf.Text.Trim() == "包含")
                {
                    SqlJxWhere += System.String.Format(" and s02 like '%{0}%'", SqlQuote(CmbYsdhCz.Text.Trim()));
                }
                else
                {
                    SqlJxWhere += System.String.Format(" and s02 {0} '{1}'", AppCore.Sub.Gxf(cmbYsdhGxf.Text), SqlQuote(CmbYsdhCz.Text.Trim()));
                }
            }
            if (CmbDjfzCz.Text.Trim().Length > 0)
            {
                if (cmbDjfzGxf.Text.Trim().Length <= 0 || cmbDjfzGxf.Text.Trim() == "包含")
                {
                    SqlJxWhere += System.String.Format(" and s09 like '%{0}%'", SqlQuote(CmbDjfzCz.Text.Trim()));
                }
                else
                {
                    SqlJxWhere += System.String.Format(" and s09 {0} '{1}'", AppCore.Sub.Gxf(cmbDjfzGxf.Text), SqlQuote(CmbDjfzCz.Text.Trim()));
                }
            }
            if (CmbDjlxCz.Text.Trim().Length > 0)
            {
                if (cmbDjlxGxf.Text.Trim().Length <= 0 || cmbDjlxGxf.Text.Trim() == "包含")
                {
                    SqlJxWhere += System.String.Format(" and s20 like '%{0}%'", SqlQuote(CmbDjlxCz.Text.Trim()));
                }
                else
                {
                    SqlJxWhere += System.String.Format(" and s20 {0} '{1}'", AppCore.Sub.Gxf(cmbDjlxGxf.Text), SqlQuote(CmbDjlxCz.Text.Trim()));
                }
            }
            if (CmbJbrCz.Text.Trim().Length > 0)
            {
                if (cmbJbrGxf.Text.Trim().Length <= 0 || cmbJbrGxf.Text == "包含")
                {
                    SqlJxWhere += System.String.Format(" and s19 like '%{0}%'", SqlQuote(CmbJbrCz.Text.Trim()));
                }
                else
                {
                    SqlJxWhere += System.String.Format(" and s19 {0} '{1}'", AppCore.Sub.Gxf(cmbJbrGxf.Text), SqlQuote(CmbJbrCz.Text.Trim()));
                }
            }
            // Quantity and amount filters need a relation and a numeric value. The value is added
            // unquoted through Convert.ToDecimal.
            if (cmbSlCz.Text.Trim().Length > 0 && cmbSlgxf.Text.Trim().Length > 0 && IsNumber(cmbSlCz.Text))
            {
                SqlJxWhere += " and D01 " + AppCore.Sub.Gxf(cmbSlgxf.Text) + " " + Convert.ToDecimal(cmbSlCz.Text.Trim());
            }
            if (cmbJeCz.Text.Trim().Length > 0 && cmbJeGxf.Text.Trim().Length > 0 && IsNumber(cmbJeCz.Text))
            {
                SqlJxWhere += " and D02 " + AppCore.Sub.Gxf(cmbJeGxf.Text) + " " + Convert.ToDecimal(cmbJeCz.Text.Trim());
            }
            //FAQ:2015-11-09根据-->是否打开权限控制-->来显示或控制生产单号和采购单号的存在状态。
            if (cmbScdhCz.Visible && cmbScdhCz.Text.Trim().Length > 0)
            {
                // The production and purchase order filters apply only while their combos are
                // visible.
                if (gxfScdh.Text.Trim().Length <= 0 || gxfScdh.Text.Trim() == "包含")
                {
                    SqlJxWhere += System.String.Format(" and s08 like '%{0}%'", SqlQuote(cmbScdhCz.Text.Trim()));
                }
                else
                {
                    SqlJxWhere += System.String.Format(" and s08 {0} '{1}'", AppCore.Sub.Gxf(gxfScdh.Text), SqlQuote(cmbScdhCz.Text.Trim()));
                }
            }
            if (cmbCgdhCz.Visible && cmbCgdhCz.Text.Trim().Length > 0)
            {
                if (gxfCgdh.Text.Trim().Length <= 0 || gxfCgdh.Text.Trim() == "包含")
                {
                    SqlJxWhere += System.String.Format(" and s07 like '%{0}%'", SqlQuote(cmbCgdhCz.Text.Trim()));
                }
                else
                {
                    SqlJxWhere += System.String.Format(" and s07 {0} '{1}'", AppCore.Sub.Gxf(gxfCgdh.Text), SqlQuote(cmbCgdhCz.Text.Trim()));
                }
            }
            // Every clause starts with " and", so any clause at all passes this length check.
            if (SqlJxWhere.Trim().Length > 4)
            {
                SqlJx += SqlJxWhere;
            }
            SqlJx += " order by dt01 DESC";
            // The query is stored so that the batch delete can reload the list with the same
            // filters.
            sqlstr_DanList = SqlJx;
            ShowDanList(this.dgvDanList, sqlstr_DanList, this);

            // The total leaves out the new row. For example, 11 grid rows with the current row at
            // index 2 shows "第3行/共10行".
            if (dgvDanList.Rows.Count > 0)
                if (dgvDanList.CurrentRow == null)
                    this.ztl_lbl1.Text = System.String.Format("第{0}行/共{1}行", dgvDanList.Rows.Count - 1, dgvDanList.Rows.Count - 1);
                else
                    this.ztl_lbl1.Text = System.String.Format("第{0}行/共{1}行", dgvDanList.CurrentRow.Index + 1, dgvDanList.Rows.Count - 1);
            // The check box column header is reset to "全选" after each query.
            this.dgvDanList.Columns["chk"].HeaderText = "全选";
        }

        /// <summary>
        /// DataGridView鼠标右键事件 2014-08-06
        /// </summary>
        private void dgvDanList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click labels the copy menu with the current cell's value, which is the cell
            // that rMnu01_Click later copies.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (dgvDanList.CurrentCell.Value != null && !String.IsNullOrEmpty(dgvDanList.CurrentCell.Value.ToString()))
                {
                    rMnu01.Text = "复制[" + dgvDanList.CurrentCell.Value.ToString() + "]";
                }
            }
        }




        /// <summary>
        /// 切换Table前的处理 2014-08-06
        /// </summary>
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Any exception while switching tabs is caught and ignored, and the switch goes ahead.
            try
            {
                //FAQ:用于【新增修改】状态下，当未保存就切换页时的【弹开警中】 2016-01-05
                if (CancelToolButton.Visible && e.TabPageIndex == 0)
                {
                    // While editing, moving to the list tab is cancelled, so unsaved changes
                    // cannot be left behind by switching tabs.
                    e.Cancel = true;
                }
                else
                {
                    //FAQ:解决 从浏览模式点载入快捷键时打开明细为空的问题
                    if (e.TabPageIndex == 1)
                    {
                        // A non-null Tag means a document is loaded. Its detail is reloaded only
                        // if the selected list row holds the same number.
                        if (txtDanID.Tag != null)
                        {
                            if (dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() == txtDanID.Text)
                            {
                                ShowDanDetail(dgvDetail, txtDanID.Text, this);
                            }
                        }
                    }
                    // This is reached when changing to a tab other than 0 during an unsaved add
                    // (isAdd); the detail rows are then cleared.
                    if (CancelToolButton.Visible && isAdd && dgvDetail.Rows.Count > 0)
                    { //当点击数据列表时，情况明细内容
                        dgvDetail.Rows.Clear();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// DataGridView鼠标右键-Copy 2014-08-06
        /// </summary>
        private void rMnu01_Click(object sender, EventArgs e)
        {
            try
            {
                // A null cell value makes ToString throw, and the empty catch swallows it, so the
                // copy is simply skipped.
                if (dgvDanList.CurrentCell != null && !String.IsNullOrEmpty(dgvDanList.CurrentCell.Value.ToString()))
                {
                    Clipboard.Clear();
                    Clipboard.SetText(dgvDanList.CurrentCell.Value.ToString());
                }
            }
            catch { }
        }

        /// <summary>
        /// 转义SQL及筛选表达式中的单引号
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Null becomes an empty string and each single quote is doubled, for example O'Neil
            // becomes O''Neil. SQL and DataTable.Select filters both read a doubled quote as one
            // literal quote.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
