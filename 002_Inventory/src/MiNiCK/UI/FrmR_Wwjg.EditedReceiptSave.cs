/*
 * Handlers on a form for outsourced-processing receipts (委外入库): they save an edited receipt,
 * delete one or many receipts, search the receipt list and switch between the list tab (index 0)
 * and the detail tab (index 1). A receipt is a header row in tb_05 plus line rows in tb_05b, both
 * keyed by s01, and deletions are written to tb_99 together with the operator's name. The handlers
 * share form state. txtDanID.Tag holds the number the open receipt was loaded or last saved under,
 * and the current row of dgvDanList is the list entry that matches it. sqlstr_DanList keeps the
 * last search so that a batch delete can reload the same list, and while tsbQX is visible the form
 * is in edit mode, which locks the list tab and changes how the detail grid behaves.
 */
namespace MiNiCK.UI {
    using dll;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Web;
    using System.Windows.Forms;

    public partial class FrmR_Wwjg : Form {
        /// <summary>
        /// Saves the receipt open in the detail tab. It first runs the header checks, then scans
        /// the detail rows, then calls SaveDJ and copies the saved header values back into the
        /// current list row. Each failed check shows a message and returns before anything is
        /// written.
        /// </summary>
        private void tsbXgBC_Click(object sender, EventArgs e) {
            // Exits silently when dbSub.danout200() equals the integer produced by belbenor.Jm.jie
            // from the fixed string.
            if (dbSub.danout200() == Convert.ToInt32(belbenor.Jm.jie("f6GWqlISErk=")))
            {
                return;
            }
            DateTime now = DateTime.Now;
            this.Cursor = Cursors.WaitCursor;
            // Moving focus to the remark box first lets a pending edit in the grid or another box
            // commit before the values are read.
            this.txtDanBz.Focus();
            if (string.IsNullOrEmpty(this.cmbXgdw.Text)) {
                MessageBox.Show("相关单位不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cmbXgdw.Focus();
            } else {
                if (string.IsNullOrEmpty(this.txtDanID.Text)) {
                    MessageBox.Show("单据号码不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtDanID.Focus();
                    return;
                }
                // The Tag holds the receipt's stored number. If the user changed the number, the
                // new one must not already be in tb_05. If it is unchanged, the receipt must still
                // be there, because it may have been deleted elsewhere.
                if (!this.txtDanID.Text.Equals(this.txtDanID.Tag.ToString())) {
                    if (F.Exist(string.Format("select top 1 id from tb_05 where s01='{0}'", this.txtDanID.Text.Replace("'", "''")))) {
                        MessageBox.Show("此单据号码已经存在,为避免产生混淆系统不允许同时存在多张单号相同的单据,请重新输入!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtDanID.Focus();
                        return;
                    }
                } else if (!F.Exist(string.Format("select top 1 id from tb_05 where s01='{0}'", this.txtDanID.Text.Replace("'", "''")))) {
                    MessageBox.Show("系统内没有找到要修改的单据!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtDanID.Focus();
                    return;
                }
                this._danjuleixing = "委外入库";
                // When F.SoftLx is not "I" and F.iOpenXjyh is 0, the account is forced to 现金
                // (cash). Otherwise, a non-zero cash-paid amount for a counterpart whose
                // F.getXgdwLx type is not 2 needs an account code that exists in zhfl.
                if ((F.SoftLx != "I") && (F.iOpenXjyh == 0)) {
                    this.cmbZh.Text = "现金";
                } else if ((F.StrToDecimal(this.txtXfje.Text) != 0M) && (F.getXgdwLx(this.cmbXgdw.Text.Trim()) != 2) && (string.IsNullOrEmpty(this.cmbZh.Text) || !F.Exist(string.Format("select top 1 id from zhfl where zhbm='{0}'", this.cmbZh.Text.Replace("'", "''"))))) {
                    MessageBox.Show("您有现付款，请正确选择付款账户！", "智能小机器人（肥仔）提示您！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.cmbJbr.Text.Trim().Length <= 0) {
                    MessageBox.Show("经办人不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cmbJbr.Focus();
                    return;
                }
                // Records whether any detail row lacks an outsourcing order number in the _s10
                // cell. The scan never stops early, so every row is checked before the flag is
                // acted on.
                bool missingOrderNo = false;
                int index = 0;
                while (true) {
                    // Rows.Count - 1 leaves out the grid's trailing new row. All later steps run
                    // once, after the last real row has been checked, and then the loop ends with
                    // break.
                    if (index >= (this.dgvDetail.Rows.Count - 1)) {
                        if (missingOrderNo) {
                            MessageBox.Show(string.Format("委外入库的每个货品都必须填写好对应的委外加工单号,请将信息填写完整!", ""), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        } else {
                            // The three batch checks each run only when their F.iOpenHpPh switch
                            // is 1. The first batch column (s11) is checked against stored data
                            // through F.chkPhIsAllExsit, while the second and third (s12, s13)
                            // only have to be non-empty.
                            if ((F.iOpenHpPh1 == 1) && !F.chkPhIsAllExsit(this.dgvDetail, "s11", 1)) {
                                MessageBox.Show(string.Format("{0}不存在或已被停用,请检查!", F.strHpPh1), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            int rowIndex;
                            if (F.iOpenHpPh2 == 1) {
                                bool missingBatch2 = false;
                                rowIndex = 0;
                                // The same full scan as above, this time flagging any row whose
                                // s12 cell is empty.
                                while (true) {
                                    if (rowIndex >= (this.dgvDetail.Rows.Count - 1)) {
                                        if (missingBatch2) {
                                            MessageBox.Show(string.Format("必须选择{0},请将信息填写完整!", F.strHpPh2), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(this.dgvDetail.Rows[rowIndex].Cells["s12"].EditedFormattedValue.ToString())) {
                                        missingBatch2 = true;
                                    }
                                    rowIndex++;
                                }
                            }
                            if (F.iOpenHpPh3 == 1) {
                                bool missingBatch3 = false;
                                rowIndex = 0;
                                // The same full scan, flagging any row whose s13 cell is empty.
                                while (true) {
                                    if (rowIndex >= (this.dgvDetail.Rows.Count - 1)) {
                                        if (missingBatch3) {
                                            MessageBox.Show(string.Format("必须选择{0},请将信息填写完整!", F.strHpPh3), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(this.dgvDetail.Rows[rowIndex].Cells["s13"].EditedFormattedValue.ToString())) {
                                        missingBatch3 = true;
                                    }
                                    rowIndex++;
                                }
                            }
                            // A count of 1 or less means only the new row exists, so there are no
                            // lines to save.
                            if (this.dgvDetail.Rows.Count <= 1) {
                                MessageBox.Show("不能保存没有数据的空单据,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            ArrayList storedRows = new ArrayList();
                            // Reads the stored sort key (st) and date (dt01) by the original
                            // number. The record text is split on Pub.ch into the key followed by
                            // the date.
                            storedRows = dbSub.GetStrLst(string.Format("select st,dt01 from tb_05 where s01='{0}'", this.txtDanID.Tag.ToString().Replace("'", "''")), 2);
                            string sortKey = "";
                            string[] sortKeyAndDate = storedRows[0].ToString().Split(Pub.ch);
                            DateTime storedDate = Convert.ToDateTime(sortKeyAndDate[1].ToString());
                            // If the day in the date picker matches the stored day, the existing
                            // sort key is kept. If the receipt was moved to another day,
                            // F.GetNewDanLstSortStr builds a new key for that date, so the list
                            // keeps receipts ordered by date.
                            if (storedDate.ToString("yyyyMMdd").Equals(this.dtRQ.Value.ToString("yyyyMMdd"))) {
                                sortKey = sortKeyAndDate[0].ToString();
                            } else {
                                sortKey = F.GetNewDanLstSortStr(this.dtRQ.Value, 1);
                            }
                            // The chosen sort key is handed over through txtDanIDys.Tag.
                            this.txtDanIDys.Tag = sortKey;
                            this.Cursor = Cursors.WaitCursor;
                            // Disabling the button and changing the window title during the save
                            // stops a second click from starting another save.
                            this.tsbXgBC.Enabled = false;
                            string title = this.Text;
                            this.Text = "正在保存数据，请稍等！";
                            decimal amount = 0M;
                            decimal processingAmount = 0M;
                            // The totals are taken from the grid's new-row position (NewRowIndex)
                            // and not summed here. These are je for the amount, jgje for the
                            // processing amount and, in the SaveDJ call, sl for the quantity.
                            amount = F.StrToDecimal(this.dgvDetail["je", this.dgvDetail.NewRowIndex].EditedFormattedValue);
                            processingAmount = F.StrToDecimal(this.dgvDetail["jgje", this.dgvDetail.NewRowIndex].EditedFormattedValue);
                            // SaveDJ gets the original number (Tag) and the edited number (Text),
                            // so the stored receipt can be found even when its number changed. The
                            // receipt type is passed twice, as the literal and as _danjuleixing.
                            this.SaveDJ(this.txtDanID.Tag.ToString(), this.txtDanID.Text, this.txtDanIDys.Text, this.txtDanBz.Text, this.cmbXgdw.Text, "委外入库", Pub.PubCzy.Name, this.dtRQ.Value, this.dgvDetail, 1, F.StrToDecimal(this.dgvDetail["sl", this.dgvDetail.NewRowIndex].Value), amount, this, this.cmbDdhm.Text.Trim(), this._danjuleixing, processingAmount);
                            this.tsbXgBC.Enabled = true;
                            // After LockUI, the edited header values are written into the current
                            // list row, so the list shows the change without running the search
                            // again.
                            this.LockUI();
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["dandh"].Value = this.txtDanID.Text;
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danysdh"].Value = this.txtDanIDys.Text;
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danfsrq"].Value = this.dtRQ.Value.ToString(F.fat_datestr_save);
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["dandjlx"].Value = this._danjuleixing;
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["wwdh"].Value = this.cmbWwdh.Text;
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danxgdw"].Value = this.cmbXgdw.Text;
                            // Quantities use Pub.XswFmtStr_Sl and money uses Pub.XswFmtStr_Je, so
                            // the list matches the decimal places used elsewhere.
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["dansl"].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(this.dgvDetail["sl", this.dgvDetail.NewRowIndex].Value));
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danje"].Value = string.Format(Pub.XswFmtStr_Je, amount);
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danjbr"].Value = this.cmbJbr.Text;
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danfz"].Value = this.txtDanBz.Text;
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["zkl"].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(this.cmbZkl.Text));
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["yfje"].Value = string.Format(Pub.XswFmtStr_Je, processingAmount);
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["xfje"].Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(this.txtXfje.Text));
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["jsfs"].Value = this.cmbJsfs.Text;
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["st"].Value = this.lblSt.Text;
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["ddhm"].Value = this.cmbDdhm.Text.Trim();
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["cgdh"].Value = this._danjuleixing;
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["danshr"].Value = this.cmbShr.Text;
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["zdrq"].Value = this.dtRQ.Value.ToString(F.fat_datestr_show);
                            this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["zh"].Value = this.cmbZh.Text;
                            // Recomputes the list's totals after the row values above changed.
                            sumDanLst(this.dgvDanList);
                            // Makes the saved number the new "original". A second save then takes
                            // the unchanged-number branch and checks that this receipt exists.
                            this.txtDanID.Tag = this.txtDanID.Text;
                            this.cmbCgdh.Tag = this._danjuleixing;
                            this.cmbDdhm.Tag = this.cmbDdhm.Text.Trim();
                            this.Text = title;
                            // When auto-audit is switched on, the audit button's handler runs
                            // right after a successful save.
                            if (F.Int_AutoSh_Rkd == 1) {
                                this.tsbSh_Click(this.tsbSh, null);
                            }
                            // The save button's Tag can hold a list row index. Only a numeric Tag
                            // moves the list's current cell to column 1 of that row.
                            if (F.IsNumberByRegex(this.tsbXgBC.Tag.ToString())) {
                                this.dgvDanList.CurrentCell = this.dgvDanList[1, Convert.ToInt32(this.tsbXgBC.Tag)];
                            }
                            this.Cursor = Cursors.Default;
                        }
                        this.Cursor = Cursors.Default;
                        // Elapsed time is shown in seconds to three decimals; 1.23456 s shows as
                        // "1.235".
                        TimeSpan span = (DateTime.Now - now);
                        this.ztl_runtime.Text = string.Format("执行时间：{0}秒", span.TotalSeconds.ToString("F3"));
                        break;
                    }
                    if (string.IsNullOrEmpty(this.dgvDetail.Rows[index].Cells["_s10"].EditedFormattedValue.ToString())) {
                        missingOrderNo = true;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Ignores the header row (-1) and the new row. Otherwise it loads the receipt through the
        /// single-click handler and then opens the detail tab.
        /// </summary>
        private void dgvDanList_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if ((e.RowIndex != this.dgvDanList.NewRowIndex) && (e.RowIndex != -1)) {
                this.dgvDanList_CellClick(sender, e);
                this.Tc.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Hides the search list and the select button on every cell entry, so they never stay
        /// beside a cell the user has left.
        /// </summary>
        private void dgvDetail_CellEnter(object sender, DataGridViewCellEventArgs e) {
            this.lstSearch.Visible = false;
            this.btSelect.Visible = false;
            // Only real rows are handled; rows below NewRowIndex exclude the placeholder row.
            if (((e.RowIndex >= 0) && (e.RowIndex < this.dgvDetail.NewRowIndex)) && (e.ColumnIndex >= 0)) {
                // Entering any goods column (bm, pm, gg, dw, lb) makes all five read-only for that
                // row, so a line's goods cannot be retyped in place.
                if ((((this.dgvDetail.Columns[e.ColumnIndex].Name == "bm") || (this.dgvDetail.Columns[e.ColumnIndex].Name == "pm")) || ((this.dgvDetail.Columns[e.ColumnIndex].Name == "gg") || (this.dgvDetail.Columns[e.ColumnIndex].Name == "dw"))) || (this.dgvDetail.Columns[e.ColumnIndex].Name == "lb")) {
                    this.dgvDetail["bm", e.RowIndex].ReadOnly = true;
                    this.dgvDetail["pm", e.RowIndex].ReadOnly = true;
                    this.dgvDetail["gg", e.RowIndex].ReadOnly = true;
                    this.dgvDetail["lb", e.RowIndex].ReadOnly = true;
                    this.dgvDetail["dw", e.RowIndex].ReadOnly = true;
                }
                // While tsbQX is visible, the delete-row button is laid over the right edge of the
                // row's first cell and matched to its height.
                if (this.tsbQX.Visible) {
                    Rectangle cellDisplayRectangle = this.dgvDetail.GetCellDisplayRectangle(0, e.RowIndex, false);
                    this.btnDelRow.Left = cellDisplayRectangle.Right - this.btnDelRow.Width;
                    this.btnDelRow.Top = cellDisplayRectangle.Top;
                    this.btnDelRow.Height = cellDisplayRectangle.Height;
                    this.btnDelRow.Visible = true;
                    // With the first batch switch on, entering s11, s12 or s13 shows btSelect at
                    // the cell's right edge. Its position adds the grid's Left and Top, unlike
                    // btnDelRow, so it is placed in the coordinates of the grid's container; the
                    // extra -1 keeps it inside the cell border.
                    if (F.iOpenHpPh1 == 1) {
                        if (((this.dgvDetail.Columns[e.ColumnIndex].Name == "s11") || (this.dgvDetail.Columns[e.ColumnIndex].Name == "s12")) || (this.dgvDetail.Columns[e.ColumnIndex].Name == "s13")) {
                            this.btSelect.Visible = false;
                            Rectangle rectangle2 = this.dgvDetail.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            this.btSelect.Left = (rectangle2.Right + this.dgvDetail.Left) - this.btSelect.Width - 1;
                            this.btSelect.Top = rectangle2.Top + this.dgvDetail.Top;
                            this.btSelect.Height = rectangle2.Height - 1;
                            this.btSelect.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes the grid to F.ShowDgvRowId after every row removal.
        /// </summary>
        private void dgvDetail_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
            F.ShowDgvRowId((DataGridView)sender);
        }

        /// <summary>
        /// Deletes receipts. On the detail tab it removes the open receipt; on the list tab it
        /// removes every checked, unaudited row. Audited receipts are never included in either
        /// path.
        /// </summary>
        private void tsbSC_Click(object sender, EventArgs e) {
            // Exits silently when dbSub.danout80() equals the integer produced by belbenor.Jm.jie
            // from the fixed string.
            if (dbSub.danout80() == Convert.ToInt32(belbenor.Jm.jie("97gp+ElzTJw=")))
            {
                return;
            }
            // Needs a pass from F.qxpassByDt(0x38, "i04"), then confirmation; pressing Cancel
            // leaves everything as it was.
            if (!F.qxpassByDt(0x38, "i04")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } else if (MessageBox.Show("单据删除后将不可恢复,您确定真的要删除单据吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.Cancel) {
                DateTime now = DateTime.Now;
                this.Cursor = Cursors.WaitCursor;
                // The whole form is disabled while deleting. Every path below that continues past
                // this point turns it back on.
                this.Enabled = false;
                ArrayList danIds = new ArrayList();
                ArrayList sqls = new ArrayList();
                if (this.Tc.SelectedIndex == 1) {
                    // Numbers containing 自动 skip this step. For other numbers, the list row whose
                    // column 1 equals the open number becomes current, so the check below compares
                    // against the right row.
                    if (!string.IsNullOrEmpty(this.txtDanID.Text) && (this.txtDanID.Text.IndexOf("自动") < 0)) {
                        for (int i = 0; i < this.dgvDanList.Rows.Count; i++) {
                            if ((this.dgvDanList[1, i].Value != null) && (this.dgvDanList[1, i].Value.ToString() == this.txtDanID.Text)) {
                                this.dgvDanList.CurrentCell = this.dgvDanList[1, i];
                                break;
                            }
                        }
                    }
                    // Deletes only if the current list row is this receipt, the auditor box is
                    // empty or "-", and F.iCrkDanIsShenhe returns 0 for the number.
                    if ((this.dgvDanList.Rows[this.dgvDanList.CurrentRow.Index].Cells["dandh"].Value.ToString() == this.txtDanID.Text) && ((this.cmbShr.Text.Trim().Length <= 0) || this.cmbShr.Text.Equals("-")) && (F.iCrkDanIsShenhe(this.txtDanID.Text) == 0)) {
                        sqls.Clear();
                        sqls.Add(string.Format("delete from tb_05 where s01='{0}'", this.txtDanID.Text.Replace("'", "''")));
                        sqls.Add(string.Format("delete from tb_05b where s01='{0}'", this.txtDanID.Text.Replace("'", "''")));
                        // The header and line deletes run as one batch. A return value of 1 is
                        // treated as success, and only then is the log entry written and the
                        // editor cleared.
                        if (dbSub.ExeSqlNonQuery(sqls) == 1) {
                            sqls.Clear();
                            sqls.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "删除委外入库单", string.Format("{0}", this.txtDanID.Text.Replace("'", "''")), Pub.PubCzy.Name));
                            dbSub.ExeSqlNonQuery(sqls);
                            MessageBox.Show(string.Format("单号为:[{0}]的单据已经成功删除!", this.txtDanID.Text), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Removes the list row only when it is a real row, not the new row.
                            if ((this.dgvDanList.CurrentRow.Index != -1) && (this.dgvDanList.CurrentRow.Index != this.dgvDanList.NewRowIndex)) {
                                this.dgvDanList.Rows.RemoveAt(this.dgvDanList.CurrentRow.Index);
                            }
                            this.txtDanID.Text = null;
                            this.txtDanID.Tag = null;
                            this.txtDanIDys.Text = "";
                            this.txtDanBz.Text = "";
                            this._danjuleixing = "";
                            this.cmbJbr.Text = "";
                            this.cmbXgdw.Text = "";
                            this.dgvDetail.Rows.Clear();
                            // Returns to the list tab once the editor has been emptied.
                            this.Tc.SelectedIndex = 0;
                        }
                    }
                } else {
                    string quotedIds;
                    sqls.Clear();
                    int deletedCount = 0;
                    string logText = "";
                    // A row is collected when its check box is ticked and its auditor cell
                    // (danshr) is empty or "-". EditedFormattedValue is used so a tick that is
                    // still being edited counts too.
                    foreach (DataGridViewRow row in this.dgvDanList.Rows) {
                        if (row.Index != this.dgvDanList.NewRowIndex) {
                            DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells["chk"];
                            if (((bool)chk.EditedFormattedValue) && ((row.Cells["danshr"].EditedFormattedValue.ToString().Length <= 0) || row.Cells["danshr"].EditedFormattedValue.ToString().Equals("-"))) {
                                danIds.Add(row.Cells["dandh"].Value.ToString());
                                deletedCount++;
                            }
                        }
                    }
                    // When nothing qualifies, the form is re-enabled before the early return.
                    if (deletedCount <= 0) {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("请先勾选想要删除，但是还没有审核的数据，再点击上方的[删除]按钮！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Enabled = true;
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    quotedIds = "";
                    // Builds a quoted, comma-separated list of receipt numbers. For example, A1
                    // and B'2 give "'A1','B''2'," and the trailing comma is then cut to give
                    // "'A1','B''2'".
                    for (int j = 0; j < danIds.Count; j++) {
                        quotedIds = quotedIds + string.Format("'{0}',", danIds[j].ToString().Replace("'", "''"));
                        logText = logText + string.Format("{0},", danIds[j].ToString());
                    }
                    if (quotedIds.Trim().Length > 1) {
                        quotedIds = quotedIds.Substring(0, quotedIds.Length - 1);
                        sqls.Add(string.Format("delete from tb_05 where s01 in ({0})", quotedIds));
                        sqls.Add(string.Format("delete from tb_05b where s01 in ({0})", quotedIds));
                    }
                    int result = dbSub.ExeSqlNonQuery(sqls);
                    // Log text longer than 130 characters is cut to 130 and given a count suffix,
                    // for example the first 130 characters followed by "等12张".
                    if (logText.Length > 130) {
                        logText = string.Format("{0}等{1}张", logText.Substring(0, 130), deletedCount.ToString());
                    }
                    sqls.Clear();
                    // The batch log entry is written before the result of the delete is checked.
                    sqls.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量删除委外入库单", logText.Replace("'", "''"), Pub.PubCzy.Name));
                    dbSub.ExeSqlNonQuery(sqls);
                    if (result == 1) {
                        // On success the list is reloaded with the last search query in
                        // sqlstr_DanList, so every deleted row disappears at once.
                        ShowDanList(this.dgvDanList, this.sqlstr_DanList);
                        this.txtDanID.Text = null;
                        this.txtDanID.Tag = null;
                        this.txtDanIDys.Text = "";
                        this.txtDanBz.Text = "";
                        this._danjuleixing = "";
                        this.cmbJbr.Text = "";
                        this.cmbXgdw.Text = "";
                        this.dgvDetail.Rows.Clear();
                        MessageBox.Show(string.Format("操作完成,共成功删除了{0}张单据!", deletedCount.ToString()), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                this.Enabled = true;
                this.Cursor = Cursors.Default;
                TimeSpan span = (DateTime.Now - now);
                this.ztl_runtime.Text = string.Format("执行时间：{0}秒", span.TotalSeconds.ToString("F3"));
            }
        }

        /// <summary>
        /// Shows the toolbar buttons for the tab that became active. Tab 0 shows the list-print and
        /// More buttons; tab 1 shows the receipt print buttons.
        /// </summary>
        private void Tc_Selected(object sender, TabControlEventArgs e) {
            if (e.TabPageIndex == 0) {
                this.tsbPrintDanLb01.Visible = true;
                this.printdanlb01b.Visible = true;
                this.tsbPrintNew.Visible = false;
                this.tsbPrintZsEwm.Visible = false;
                this.bt_Print_pos.Visible = false;
                this.tsb_More.Visible = true;
            } else if (e.TabPageIndex == 1) {
                // The detail lines are reloaded only when a receipt has been loaded (Tag set) and
                // it is the one in the current list row.
                if (((e.TabPageIndex == 1) && (this.txtDanID.Tag != null)) && ((this.dgvDanList["dandh", this.dgvDanList.CurrentRow.Index].Value != null) && this.dgvDanList["dandh", this.dgvDanList.CurrentRow.Index].Value.ToString().Equals(this.txtDanID.Text))) {
                    ShowDanDetailByAddRows(this.dgvDetail, this.txtDanID.Text, this.cmbXgdw.Text);
                }
                // In edit mode for a new receipt (isAdd), any leftover lines are cleared.
                if (this.tsbQX.Visible && (this.isAdd && (this.dgvDetail.Rows.Count > 0))) {
                    this.dgvDetail.Rows.Clear();
                }
                // Rows.Count - 1 is the new row. In edit mode it shows the prompt text in bm;
                // otherwise it is blanked.
                if (this.tsbQX.Visible) {
                    this.dgvDetail["bm", this.dgvDetail.Rows.Count - 1].Value = "点击这里添加货品";
                    this.dgvDetail["dw", this.dgvDetail.Rows.Count - 1].Value = "";
                    this.dgvDetail["sl", this.dgvDetail.Rows.Count - 1].Value = "";
                    this.dgvDetail["je", this.dgvDetail.Rows.Count - 1].Value = "";
                } else {
                    this.dgvDetail["bm", this.dgvDetail.Rows.Count - 1].Value = "";
                    // For a saved, audited receipt with at least one line, a first-row dw Tag of 0
                    // together with F.sxDanhp returning 0 asks the user to audit the receipt
                    // again.
                    if ((((!string.IsNullOrEmpty(this.txtDanID.Text) && !string.IsNullOrEmpty(this.cmbShr.Text)) && ((this.cmbShr.Text != "-") && (this.dgvDetail.Rows.Count > 1))) && ((F.StrToDecimal(this.dgvDetail.Rows[0].Cells["dw"].Tag.ToString()) == 0M) && (F.sxDanhp(this.txtDanID.Text) == 0)))) {
                        MessageBox.Show("系统检测到此单据有异常，请重新审核！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                this.tsb_More.Visible = false;
                this.tsbPrintDanLb01.Visible = false;
                this.printdanlb01b.Visible = false;
                this.tsbPrintNew.Visible = true;
                // The extra print button appears only when F.iOpenHpZs is 1.
                if (F.iOpenHpZs == 1) {
                    this.tsbPrintZsEwm.Visible = true;
                }
                // The POS print button appears when the registered user name contains a fixed text
                // or when Pub.IsTrial is 8.
                if ((Pub.softuser.mc.IndexOf("示范商贸") != -1) || (Pub.IsTrial == 8)) {
                    this.bt_Print_pos.Visible = true;
                }
            }
        }

        /// <summary>
        /// Builds the list query from the search boxes, keeps it in sqlstr_DanList for later
        /// reloads, and fills dgvDanList with it.
        /// </summary>
        private void Bt_Cz_Click(object sender, EventArgs e) {
            DateTime now = DateTime.Now;
            string sql = "";
            string filter = "";
            // The base query only returns headers with s01 other than '-1', i99 = 0, type 委外入库 and
            // st ending in '1', whose date falls from 00:00:00 on the start day to 23:59:59 on the
            // end day. Pub.dateStr is written on both sides of each date as its delimiter. The
            // quantity, amount and d07 columns are sums of the tb_05b lines.
            sql = string.Format("select tb_05.s01 as s01,tb_05.s02 as s02,tb_05.s03 as s03,tb_05.s09 as s09,tb_05.s19 as s19,tb_05.s20 as s20,(select sum(d01) from tb_05b where s01=tb_05.s01) as d01,(select sum(d03) from tb_05b where s01=tb_05.s01) as d03,tb_05.dt01 as dt01,tb_05.i03 as i03,tb_05.st as st,tb_05.d04 as d04,tb_05.d05 as d05,(select sum(d09) from tb_05b where s01=tb_05.s01) as d07,tb_05.d08 as d08,tb_05.s10 as s10,tb_05.d02 as d02,tb_05.s08 as s08,tb_05.s07 as s07,tb_05.s05 as s05,tb_05.s04 as s04,tb_05.dt02 as dt02,tb_05.s11 as s11,tb_05.s15 as s15 from tb_05 where tb_05.s01<>'-1' and tb_05.i99=0 and s20='委外入库' and right(tb_05.st,1)='1' and tb_05.dt01 between {0}{1}{0} and {0}{2}{0}", new object[] { Pub.dateStr, this.dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), this.dtTo.Value.ToString("yyyy-MM-dd 23:59:59") });
            // An auditor value of '-' in s05 marks an unaudited receipt.
            if (this.cmbShzt.Text.Equals("未审核")) {
                filter = filter + " and tb_05.s05='-'";
            } else if (this.cmbShzt.Text.Equals("已审核")) {
                filter = filter + " and tb_05.s05<>'-'";
            }
            // Each text filter follows the same rule. An empty operator or 包含 gives LIKE
            // '%value%'; any other operator text goes through dbSub.Gxf and is compared with the
            // quoted value. Quotes are doubled in every case.
            if (this.cmbXgdwCz.Text.Trim().Length > 0) {
                if ((this.cmbXgdwGxf.Text.Trim().Length <= 0) || this.cmbXgdwGxf.Text.Trim().Equals("包含")) {
                    filter = filter + string.Format(" and tb_05.s03 like '%{0}%'", this.cmbXgdwCz.Text.Trim().Replace("'", "''"));
                } else {
                    filter = string.Concat(new object[] { filter, " and tb_05.s03 ", dbSub.Gxf(this.cmbXgdwGxf.Text), " '", this.cmbXgdwCz.Text.Trim().Replace("'", "''"), "'" });
                }
            }
            if (this.cmbDhCz.Text.Trim().Length > 0) {
                if ((this.cmbDjhmGxf.Text.Trim().Length <= 0) || this.cmbDjhmGxf.Text.Trim().Equals("包含")) {
                    filter = filter + string.Format(" and tb_05.s01 like '%{0}%'", this.cmbDhCz.Text.Trim().Replace("'", "''"));
                } else {
                    filter = string.Concat(new object[] { filter, " and tb_05.s01 ", dbSub.Gxf(this.cmbDjhmGxf.Text), " '", this.cmbDhCz.Text.Trim().Replace("'", "''"), "'" });
                }
            }
            if (this.CmbYsdhCz.Text.Trim().Length > 0) {
                if ((this.cmbYsdhGxf.Text.Trim().Length <= 0) || this.cmbYsdhGxf.Text.Trim().Equals("包含")) {
                    filter = filter + string.Format(" and tb_05.s02 like '%{0}%'", this.CmbYsdhCz.Text.Trim().Replace("'", "''"));
                } else {
                    filter = string.Concat(new object[] { filter, " and tb_05.s02 ", dbSub.Gxf(this.cmbYsdhGxf.Text), " '", this.CmbYsdhCz.Text.Trim().Replace("'", "''"), "'" });
                }
            }
            if (this.CmbDjfzCz.Text.Trim().Length > 0) {
                if ((this.cmbDjfzGxf.Text.Trim().Length <= 0) || this.cmbDjfzGxf.Text.Trim().Equals("包含")) {
                    filter = filter + string.Format(" and tb_05.s09 like '%{0}%'", this.CmbDjfzCz.Text.Trim().Replace("'", "''"));
                } else {
                    filter = string.Concat(new object[] { filter, " and tb_05.s09 ", dbSub.Gxf(this.cmbDjfzGxf.Text), " '", this.CmbDjfzCz.Text.Trim().Replace("'", "''"), "'" });
                }
            }
            if (this.CmbDjlxCz.Text.Trim().Length > 0) {
                if ((this.cmbDjlxGxf.Text.Trim().Length <= 0) || this.cmbDjlxGxf.Text.Trim().Equals("包含")) {
                    filter = filter + string.Format(" and tb_05.s20 like '%{0}%'", this.CmbDjlxCz.Text.Trim().Replace("'", "''"));
                } else {
                    filter = string.Concat(new object[] { filter, " and tb_05.s20 ", dbSub.Gxf(this.cmbDjlxGxf.Text), " '", this.CmbDjlxCz.Text.Trim().Replace("'", "''"), "'" });
                }
            }
            if (this.CmbJbrCz.Text.Trim().Length > 0) {
                if ((this.cmbJbrGxf.Text.Trim().Length <= 0) || this.cmbJbrGxf.Text.Equals("包含")) {
                    filter = filter + string.Format(" and tb_05.s19 like '%{0}%'", this.CmbJbrCz.Text.Trim().Replace("'", "''"));
                } else {
                    filter = string.Concat(new object[] { filter, " and tb_05.s19 ", dbSub.Gxf(this.cmbJbrGxf.Text), " '", this.CmbJbrCz.Text.Trim().Replace("'", "''"), "'" });
                }
            }
            // Numeric filters apply only when both a value and an operator are given and the value
            // passes IsNumber. The number is written without quotes.
            if (((this.cmbSlCz.Text.Trim().Length > 0) && (this.cmbSlgxf.Text.Trim().Length > 0)) && this.IsNumber(this.cmbSlCz.Text)) {
                filter = string.Concat(new object[] { filter, " and tb_05.d01 ", dbSub.Gxf(this.cmbSlgxf.Text), " ", F.StrToDecimal(this.cmbSlCz.Text.Trim()) });
            }
            if (((this.cmbJeCz.Text.Trim().Length > 0) && (this.cmbJeGxf.Text.Trim().Length > 0)) && this.IsNumber(this.cmbJeCz.Text)) {
                filter = string.Concat(new object[] { filter, " and tb_05.d03 ", dbSub.Gxf(this.cmbJeGxf.Text), " ", F.StrToDecimal(this.cmbJeCz.Text.Trim()) });
            }
            // The outsourcing-order filter keeps receipts that have at least one line with i09 =
            // 1, i05 = 1 and a matching s10.
            if (this.cmbWwdhCz.Visible && (this.cmbWwdhCz.Text.Trim().Length > 0)) {
                if ((this.gxfWwdh.Text.Trim().Length <= 0) || this.gxfWwdh.Text.Trim().Equals("包含")) {
                    filter = filter + string.Format(" and tb_05.s01 in (select distinct s01 from tb_05b where i09=1 and i05=1 and s10 like '%{0}%')", this.cmbWwdhCz.Text.Trim().Replace("'", "''"));
                } else {
                    filter = string.Concat(new object[] { filter, " and tb_05.s01 in (select distinct s01 from tb_05b where i09=1 and i05=1 and s10 ", dbSub.Gxf(this.gxfWwdh.Text), " '", this.cmbWwdhCz.Text.Trim().Replace("'", "''"), "')" });
                }
            }
            // The filter is appended only when it holds more than a bare separator; every clause
            // starts with " and".
            if (filter.Trim().Length > 4) {
                sql = sql + filter;
            }
            // Sorting by st orders the list by the sort key that the save step keeps in line with
            // the receipt date.
            sql = sql + " order by tb_05.st";
            this.sqlstr_DanList = sql;
            ShowDanList(this.dgvDanList, this.sqlstr_DanList);
            // The count leaves out the new row. With 11 grid rows and the current row at index 3,
            // the text reads 第4行/共10行; with no current row, the last real row number is shown.
            if (this.dgvDanList.Rows.Count > 0) {
                if (this.dgvDanList.CurrentRow == null) {
                    this.ztl_lbl1.Text = string.Format("第{0}行/共{1}行", this.dgvDanList.Rows.Count - 1, Convert.ToString(this.dgvDanList.Rows.Count - 1));
                } else {
                    this.ztl_lbl1.Text = string.Format("第{0}行/共{1}行", this.dgvDanList.CurrentRow.Index + 1, this.dgvDanList.Rows.Count - 1);
                }
            }
            this.dgvDanList.Columns["chk"].HeaderText = "全选";
            TimeSpan span = (DateTime.Now - now);
            this.ztl_runtime.Text = string.Format("执行时间：{0}秒", span.TotalSeconds.ToString("F3"));
        }

        /// <summary>
        /// On a right click, the context menu's copy item is labelled with the current cell's
        /// value. This is the current cell, which is not always the cell under the mouse.
        /// </summary>
        private void dgvDanList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            if (((e.Button == MouseButtons.Right) && (this.dgvDanList.CurrentCell != null)) && ((this.dgvDanList.CurrentCell.Value != null) && !string.IsNullOrEmpty(this.dgvDanList.CurrentCell.Value.ToString()))) {
                this.rMnu01.Text = "复制[" + this.dgvDanList.CurrentCell.Value.ToString() + "]";
            }
        }

        /// <summary>
        /// While in edit mode (tsbQX visible), switching to the list tab is cancelled, so unsaved
        /// edits cannot be left behind. Any exception here is swallowed.
        /// </summary>
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e) {
            try {
                if (this.tsbQX.Visible && (e.TabPageIndex == 0)) {
                    e.Cancel = true;
                }
            } catch {
            }
        }
    }
}
