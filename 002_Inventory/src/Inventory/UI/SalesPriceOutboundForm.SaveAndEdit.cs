/*
 * Runs the save, edit, cancel and list-selection handlers of a sales-price outbound document form.
 * A new save (tsbBC_Click) and an edit save (tsbXgBC_Click) check the header fields and detail
 * rows in much the same order. Each then starts a wait window on a separate thread, calls SaveDJ,
 * and adds or rewrites the matching summary row in dgvDanList, which holds one row per saved
 * document. tsbXG_Click has to run before an edit save: it needs a selected row that has no
 * reviewer, and it records that row's index in saveEditButton.Tag. The Tag properties of the
 * header controls carry the last saved or selected values between these handlers, and
 * dgvDanList_CellClick loads them back from the list.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using AppCore;

namespace Inventory.UI
{
    public partial class SalesPriceOutboundForm : Form
    {
        /// <summary>
        /// Saves a new document. The outer check is Count &gt; 1 because the grid's new-row
        /// placeholder is counted as a row, so a count of 1 means there are no detail lines. The
        /// totals passed to SaveDJ and shown in the list come from the sl and je cells of that
        /// placeholder row, so those cells must already hold the detail totals.
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dgvDetail.Rows.Count > 1)
            {
                // Moving focus off the detail grid ends any cell edit still in progress, so the
                // values read below include it.
                documentRemark.Focus();
                // While the number box still shows the placeholder text, a number is generated
                // from the document date. Text the user typed is kept and goes through the
                // duplicate check.
                if (txtDanID.Text == "系统自动生成")
                {
                    txtDanID.Text = Sub.GetNewDanID(documentDate.Value, "CK", 0, 1);
                }
                if (string.IsNullOrEmpty(txtDanID.Text))
                {
                    MessageBox.Show("单据号码不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDanID.Focus();
                    return;
                }
                else
                {
                    // Single quotes are doubled before the number is put into the SQL literal, so
                    // O'Neil becomes O''Neil. A match on any tb_05 row with that s01 stops the
                    // save.
                    if (BomListBuilder.Exist(string.Format("select top 1 id from tb_05 where s01='{0}'", txtDanID.Text.Replace("'", "''"))))
                    {
                        MessageBox.Show("此单据号码已经存在,为避免产生混淆系统不允许同时存在多张单号相同的单据,请重新输入!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtDanID.Focus();
                        return;
                    }
                }
                if (string.IsNullOrEmpty(cmbDanLx.Text))
                {
                    MessageBox.Show("单据类型不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbDanLx.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(cmbXgdw.Text))
                {
                    MessageBox.Show("相关单位不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbXgdw.Focus();
                    return;
                }
                else
                {
                    // Only the return values 0 and -1 from getXgdwLx pass on their own. Any other
                    // value is rejected unless the cost-price box is checked.
                    int xgdwlx = BomListBuilder.getXgdwLx(cmbXgdw.Text.Trim());
                    if (xgdwlx != 0 && xgdwlx != -1)
                    {
                        if (!useCostPrice.Checked)
                        {
                            MessageBox.Show("销售价出库单所对应的相关单位应该是客户,请先到【基础数据-客户管理】里把资料建好!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbXgdw.Focus();
                            return;
                        }
                    }
                }
                if (string.IsNullOrEmpty(txtOperator.Text))
                {
                    MessageBox.Show("经办人不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtOperator.Focus();
                    return;
                }
                // fz is 1 when the cost-price box is checked and 0 otherwise. It goes to SaveDJ
                // and is also stored as text in the Tag of the list row's remark cell, where
                // dgvDanList_CellClick reads it back to restore the check box.
                int fz = 0;
                if (useCostPrice.Checked)
                {
                    fz = 1;
                }

                // When the INoOutDj setting is 1, each detail row's unit price (dj) is compared
                // with GetSccbj for the item id held in the bm cell's Tag. A cost of 0 is skipped.
                // For example, a cost of 12 against a price of 10 is counted, and any nonzero
                // count blocks the save.
                if (AppSettings.INoOutDj == 1)
                {
                    if (dgvDetail.Rows.Count > 1)
                    {
                        int c = 0;
                        // The bound Count - 1 leaves out the placeholder row, which has no item
                        // Tag.
                        for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                        {
                            decimal pmsccbj = BomListBuilder.GetSccbj(Convert.ToInt32(dgvDetail.Rows[i].Cells["bm"].Tag.ToString()));
                            if (pmsccbj != 0 && pmsccbj > Convert.ToDecimal(dgvDetail.Rows[i].Cells["dj"].Value.ToString()))
                            {
                                c++;
                            }
                        }

                        if (c > 0)
                        {
                            MessageBox.Show(string.Format("有{0}个货品的出库单价低于了该货品的生产成本价，禁止出库！", c), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                }

                // This runs only when an order number is entered and the Int_No_Cks_Dayu_Khdds
                // setting is 1. It compares the quantities on this document with what remains on
                // that order.
                if (!string.IsNullOrEmpty(orderNoCombo.Text) && BomListBuilder.Int_No_Cks_Dayu_Khdds == 1)
                {
                    // Builds the distinct item ids in first-seen order with a linear scan, so an
                    // item spread over several rows is checked once with its combined quantity.
                    ArrayList pmid = new ArrayList();
                    foreach (DataGridViewRow row in dgvDetail.Rows)
                    {
                        if (row.Index != dgvDetail.NewRowIndex)
                        {
                            bool alreadyListed = false;
                            int itemId = Convert.ToInt32(row.Cells["bm"].Tag);
                            for (int i = 0; i < pmid.Count; i++)
                            {
                                if (Convert.ToInt32(pmid[i]) == itemId)
                                {
                                    alreadyListed = true;
                                    break;
                                }
                            }
                            if (alreadyListed == false)
                            {
                                pmid.Add(itemId);
                            }
                        }
                    }

                    string errinfo = "";
                    for (int i = 0; i < pmid.Count; i++)
                    {
                        // For one item, sldb sums the sl values of all its rows. pmday keeps the
                        // bm display text of the first matching row for the message.
                        decimal sldb = 0;
                        decimal ddsl = 0;
                        decimal cksl = 0;
                        string pmday = "";
                        foreach (DataGridViewRow row in dgvDetail.Rows)
                        {
                            if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == Convert.ToInt32(pmid[i]))
                            {
                                sldb = sldb + Convert.ToDecimal(row.Cells["sl"].EditedFormattedValue);
                                if (string.IsNullOrEmpty(pmday))
                                {
                                    pmday = row.Cells["bm"].EditedFormattedValue.ToString();
                                }
                            }
                        }

                        // ddsl is the sum of d01 over the tb_45b rows for this order and item, and
                        // cksl is the amount GetCksByKhdd returns for them. For example, with 100
                        // ordered, 70 already out and rows of 20 and 15, the total of 35 is more
                        // than 100-70=30, so a line is added.
                        ddsl = BomListBuilder.GetOneDecimal(string.Format("select sum(d01) from tb_45b where s10='{0}' and i01={1}", orderNoCombo.Text.Replace("'", "''"), Convert.ToInt32(pmid[i])));
                        cksl = BomListBuilder.GetCksByKhdd(orderNoCombo.Text, Convert.ToInt32(pmid[i]), "");
                        if (sldb > (ddsl - cksl))
                        {
                            errinfo = errinfo + string.Format("货品：{0} 您填写的出库数：{1} 大于了 {2}-{3}={4} \r\n", pmday, sldb, ddsl, cksl, ddsl - cksl);
                        }
                    }

                    // Every failing item goes into one message, and the save is refused if any
                    // line was written.
                    if (!string.IsNullOrEmpty(errinfo))
                    {
                        MessageBox.Show(errinfo, "禁止出库-出库数禁止大于客户订单数", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // EndTD is cleared before the ShowWaitFrm thread starts, and the finally block
                // sets it again. The wait window is told to end even when SaveDJ throws, and in
                // that case the exception skips the list update below.
                this.Cursor = Cursors.WaitCursor;
                //以下开始以线程方式启动进度条
                AppSettings.EndTD = false;
                waitThread = new System.Threading.Thread(ShowWaitFrm);
                waitThread.Start();
                // The save button stays disabled while SaveDJ runs, so a second click cannot start
                // another save.
                saveButton.Enabled = false;
                // The empty first argument marks a new document. The edit path passes the number
                // the document had when editing began.
                try
                {
                //===============
                SaveDJ("",
                    txtDanID.Text,
                    txtDanIDys.Text,
                    documentRemark.Text,
                    cmbXgdw.Text,
                    cmbDanLx.Text,
                    AppSettings.CurrentOperator.Name,
                    documentDate.Value,
                    dgvDetail,
                    voucherKind,
                Convert.ToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value),
                Convert.ToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value),
                    fz,
                    this, orderNoCombo.Text.Trim()
                    );
                }
                finally
                {
                // Re-enabling and signalling the end sit in finally so that a failed save does not
                // leave the form blocked.
                saveButton.Enabled = true;
                //以下结束进度条的进程
                AppSettings.EndTD = true;
                }
                //===============
                //增加DataGridView显示单据信息
                DataGridViewRow RowX = new DataGridViewRow();
                // Cells are added by position, so their order must match the column order of
                // dgvDanList. The edit path writes the same values by column name: chk, dandh,
                // danysdh, danfsrq, dandjlx, danxgdw, dansl, danje, danjbr, danfz, zkl, ysje,
                // xsje, jsfs, st, ddhm, danshr.
                DataGridViewCell CellX = null;
                // The selection check box starts unset. dgvDanList_CellClick toggles it on each
                // click.
                CellX = new DataGridViewCheckBoxCell(); RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = txtDanID.Text; RowX.Cells.Add(CellX);
                // The original-number cell keeps txtDanIDys.Tag as well as its text, and CellClick
                // copies that Tag back.
                CellX = new DataGridViewTextBoxCell(); CellX.Value = txtDanIDys.Text; CellX.Tag=txtDanIDys.Tag; RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = documentDate.Value.ToString("yyyy-MM-dd"); RowX.Cells.Add(CellX);
                // The header Tags are updated to the saved values here. tsbXG_Click reloads these
                // combo lists and restores their text from the Tags.
                CellX = new DataGridViewTextBoxCell(); CellX.Value = cmbDanLx.Text; RowX.Cells.Add(CellX); cmbDanLx.Tag = cmbDanLx.Text;
                CellX = new DataGridViewTextBoxCell(); CellX.Value = cmbXgdw.Text; RowX.Cells.Add(CellX); cmbXgdw.Tag = cmbXgdw.Text;
                CellX = new DataGridViewTextBoxCell(); CellX.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value)); RowX.Cells.Add(CellX);
                // The amount column shows txtYsje, the same value as the ysje cell, not the je
                // total passed to SaveDJ.
                CellX = new DataGridViewTextBoxCell(); CellX.Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(txtYsje.Text)); RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = txtOperator.Text; RowX.Cells.Add(CellX); txtOperator.Tag = txtOperator.Text;
                // fz is stored as a string because CellClick parses it with Convert.ToInt32.
                CellX = new DataGridViewTextBoxCell(); CellX.Value = documentRemark.Text; CellX.Tag = fz.ToString(); RowX.Cells.Add(CellX); documentRemark.Tag = documentRemark.Text;
                //新增
                CellX = new DataGridViewTextBoxCell(); CellX.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(discountCombo.Text)); RowX.Cells.Add(CellX);
                // The ysje, xsje and zkl cells are formatted with the same format strings used
                // when the edit path rewrites them.
                CellX = new DataGridViewTextBoxCell(); CellX.Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(txtYsje.Text)); RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(salesAmountBox.Text)); RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = settlementCombo.Text; RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = lblSt.Text; RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = orderNoCombo.Text.Trim(); RowX.Cells.Add(CellX); orderNoCombo.Tag = orderNoCombo.Text.Trim();
                // A dash as the reviewer value marks the document as unreviewed. tsbXG_Click
                // allows editing only when this cell is empty or a dash.
                CellX = new DataGridViewTextBoxCell(); CellX.Value = "-"; RowX.Cells.Add(CellX);
                dgvDanList.Rows.Add(RowX);
                // NewRowIndex - 1 is the last real row, which is the one just added.
                dgvDanList.CurrentCell = dgvDanList[0, dgvDanList.NewRowIndex - 1];
                // The totals use column indexes 6 and 7, which are the quantity and amount cells
                // in the order above.
                BomListBuilder.dgvsum(true, dgvDanList, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
                // txtDanID.Tag holds the saved number. tsbXG_Click refuses to edit while the Tag
                // is null or differs from the selected row.
                txtDanID.Tag = txtDanID.Text;
                LockUI();
                // After LockUI, the current cell moves to column 1 of the last row, so the
                // selection sits on the number cell rather than the check box.
                if (dgvDanList.Rows.Count > 1)
                {
                    dgvDanList.CurrentCell = dgvDanList[1, dgvDanList.NewRowIndex - 1];
                }
                // When automatic review is enabled, the review handler runs immediately on the
                // document just saved, with a null event argument.
                if (BomListBuilder.Int_AutoSh_Ckd_Xsj == 1)
                {
                    tsbSh_Click(tsbSh, null);
                }
                this.Cursor = Cursors.Default;
            }
            else
            {
                // With only the placeholder row in the grid, nothing is saved.
                MessageBox.Show("不能保存空单据，请将信息录入完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Switches the form into edit mode for the selected list row. It needs the permission
        /// check, a selected real row whose number matches txtDanID, and an empty or dash reviewer
        /// cell.
        /// </summary>
        private void tsbXG_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 42, "i03") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The number comparison makes sure the header fields belong to the selected row, since
            // they are filled only by CellClick or a save.
            if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex || txtDanID.Tag == null || this.txtDanID.Text != dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value.ToString())
            {
                MessageBox.Show("请先点击选中想要修改的行,然后再点击上方的[修改]按钮!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (dgvDanList.CurrentRow.Cells["danshr"].EditedFormattedValue.ToString().Length >= 1 && dgvDanList.CurrentRow.Cells["danshr"].EditedFormattedValue.ToString() != "-")
            {
                MessageBox.Show("单据已经被审核了，已经正式生效了，不允许随便修改！\r\n如果确实是录入错误了，可以先反审核单据，再进行修改！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The date is set before edit mode, so dtRQ_ValueChanged keeps the voucher number.
            documentDate.Value = Convert.ToDateTime(this.dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfsrq"].EditedFormattedValue);
            //先刷新UI
            EditUI();
            // Swapping the visible buttons sends the next save through tsbXgBC_Click instead of
            // tsbBC_Click.
            this.saveEditButton.Visible = true;
            this.saveButton.Visible = false;

            txtDanID.Text = this.dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].EditedFormattedValue.ToString();
            txtDanID.Tag = txtDanID.Text;
            // Reloading a combo list can replace its text, so each text value is set again right
            // after its list is reloaded.
            BomListBuilder.setDbtocmb("select distinct s02 from tb_05 where i09=0 order by s02", txtDanIDys, 1);
            txtDanIDys.Text = this.dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danysdh"].EditedFormattedValue.ToString();
            documentRemark.Text = this.dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfz"].EditedFormattedValue.ToString();
            txtOperator.Text = AppSettings.CurrentOperator.Name;
            // The row index is kept so that tsbXgBC_Click can select this row again after saving.
            saveEditButton.Tag = dgvDanList.CurrentRow.Index;
            // The cost-price check state is saved before cmbDanLx is reloaded and put back
            // afterwards. Any change to it while the list and text are replaced is therefore
            // undone.
            bool chkCbjckbz = useCostPrice.Checked;
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i03=2003 and i01=2 and i99=0 and s02='销售价出库' order by i02", cmbDanLx, 0);
            // The Tag holds the value from the last save or list selection, which CellClick had
            // shown as a single-item list.
            if (cmbDanLx.Tag != null)
            {
                cmbDanLx.Text = cmbDanLx.Tag.ToString();
            }
            else
            {
                cmbDanLx.Text = "";
            }
            useCostPrice.Checked = chkCbjckbz;
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=0 order by s01", cmbXgdw);
            if (cmbXgdw.Tag != null)
            {
                cmbXgdw.Text = cmbXgdw.Tag.ToString();
            }
            else
            {
                cmbXgdw.Text = "";
            }
            // The order list is loaded only when SoftTitle contains "ERP", filtered by the
            // selected related unit. Otherwise the order and cmbScdh lists are emptied.
            if (AppSettings.SoftTitle.IndexOf("ERP") != -1)
            {
                BomListBuilder.setDbtocmb(string.Format("select s01 from tb_45 where s08<>'-' and s11='-' and s03='{0}' order by s01", cmbXgdw.Text.Replace("'", "''")), orderNoCombo, 1);
                if (orderNoCombo.Tag != null)
                {
                    orderNoCombo.Text = orderNoCombo.Tag.ToString();
                }
                else
                {
                    orderNoCombo.Text = "";
                }
            }
            else
            {
                orderNoCombo.Items.Clear();
                cmbScdh.Items.Clear();
            }

            // Clears the product entry fields and resets the set count to 1 for adding detail
            // rows.
            productCodeBox.Text = "";
            productCodeBox.Tag = "";
            productSpecBox.Text = "";
            setCountBox.Text = string.Format(AppSettings.XswFmtStr_Sl, 1);

            // The two settlement options depend on whether the sales amount is zero, and index 0
            // is the receivable option in both sets. For example, an earlier "全部记入应收款" with a
            // nonzero amount selects index 0, which is "余额记入应收款".
            string cmbJsfsStr = settlementCombo.Text;
            if (Convert.ToDouble(salesAmountBox.Text.Trim()) == 0)
            {
                settlementCombo.Items.Clear();
                settlementCombo.Items.Add("全部记入应收款");
                settlementCombo.Items.Add("零付款结算");
            }
            else
            {
                settlementCombo.Items.Clear();
                settlementCombo.Items.Add("余额记入应收款");
                settlementCombo.Items.Add("按实付款结算");
            }
            //修改时如果原来结算方式为记入应收款则让结算方式继续保持不变 
            if (cmbJsfsStr == "全部记入应收款" || cmbJsfsStr == "余额记入应收款")
            {
                settlementCombo.SelectedIndex = 0;
            }
            else
            {
                settlementCombo.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Cancelling only locks the UI and returns to the first tab. Header fields keep whatever
        /// was typed until another row is clicked.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        {
            LockUI();
            detailTabs.SelectedIndex = 0;
        }

        private void LblS09_Click(object sender, EventArgs e)
        {
            //重新计算合计
            exedgvDetailSum();
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the clicked list row into the header controls and their Tags. Header clicks (row
        /// -1) load nothing, and the placeholder row clears the fields instead.
        /// </summary>
        private void dgvDanList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // Clearing txtDanID.Tag here is what makes tsbXG_Click refuse to edit until a real
                // row is chosen.
                if (e.RowIndex == this.dgvDanList.NewRowIndex)
                {
                    txtDanID.Text = null;
                    txtDanID.Tag = null;
                    txtDanIDys.Text = "";
                    documentRemark.Text = "";
                    cmbDanLx.Text = "";
                    txtOperator.Text = "";
                    cmbXgdw.Text = "";
                    orderNoCombo.Text = "";
                    cmbScdh.Text = "";
                    useCostPrice.Checked = false;
                    return;
                }
                // The context menu is attached only to cells with non-blank text.
                if (dgvDanList.CurrentCell.Value != null && dgvDanList.CurrentCell.Value.ToString().Trim().Length > 0)
                {
                    this.dgvDanList.CurrentCell.ContextMenuStrip = rMnu_dgvdanlist;
                }
            }
            if (e.RowIndex != this.dgvDanList.NewRowIndex && e.RowIndex != -1)
            {
                txtDanID.Text = this.dgvDanList.Rows[e.RowIndex].Cells["dandh"].EditedFormattedValue.ToString();
                txtDanID.Tag = txtDanID.Text;
                txtDanIDys.Text = dgvDanList.Rows[e.RowIndex].Cells["danysdh"].EditedFormattedValue.ToString();
                txtDanIDys.Tag = dgvDanList.Rows[e.RowIndex].Cells["danysdh"].Tag;
                // Each combo list is replaced by one item holding the saved value, so the display
                // shows it exactly. tsbXG_Click reloads the full lists when editing starts.
                cmbDanLx.Items.Clear();
                cmbDanLx.Items.Add(this.dgvDanList.Rows[e.RowIndex].Cells["dandjlx"].EditedFormattedValue.ToString());
                cmbDanLx.SelectedIndex = 0;
                cmbDanLx.Tag = this.cmbDanLx.Text;
                cmbXgdw.Text = this.dgvDanList.Rows[e.RowIndex].Cells["danxgdw"].EditedFormattedValue.ToString(); cmbXgdw.Tag = dgvDanList.Rows[e.RowIndex].Cells["danxgdw"].Value;
                txtOperator.Text = this.dgvDanList.Rows[e.RowIndex].Cells["danjbr"].EditedFormattedValue.ToString(); txtOperator.Tag = txtOperator.Text;
                documentDate.Value = Convert.ToDateTime(this.dgvDanList.Rows[e.RowIndex].Cells["danfsrq"].EditedFormattedValue);
                documentRemark.Text = this.dgvDanList.Rows[e.RowIndex].Cells["danfz"].EditedFormattedValue.ToString();
                //新增
                discountCombo.Text = this.dgvDanList.CurrentRow.Cells["zkl"].EditedFormattedValue.ToString();
                // These fields are read from CurrentRow rather than e.RowIndex, which assumes the
                // click has already made that row current.
                txtYsje.Text = this.dgvDanList.CurrentRow.Cells["ysje"].EditedFormattedValue.ToString();
                salesAmountBox.Text = this.dgvDanList.CurrentRow.Cells["xsje"].EditedFormattedValue.ToString();
                settlementCombo.Items.Clear();
                settlementCombo.Items.Add(this.dgvDanList.CurrentRow.Cells["jsfs"].EditedFormattedValue.ToString());
                settlementCombo.SelectedIndex = 0;
                lblSt.Text = this.dgvDanList.CurrentRow.Cells["st"].EditedFormattedValue.ToString();
                orderNoCombo.Items.Clear();
                orderNoCombo.Items.Add(this.dgvDanList.CurrentRow.Cells["ddhm"].EditedFormattedValue.ToString());
                orderNoCombo.Tag = this.dgvDanList.CurrentRow.Cells["ddhm"].EditedFormattedValue.ToString();
                orderNoCombo.SelectedIndex = 0;
                cmbScdh.Items.Clear();
                cmbScdh.Items.Add(this.dgvDanList.CurrentRow.Cells["scdh"].EditedFormattedValue.ToString());
                cmbScdh.Tag = this.dgvDanList.CurrentRow.Cells["scdh"].EditedFormattedValue.ToString();
                cmbScdh.SelectedIndex = 0;
                cmbShr.Text = this.dgvDanList.Rows[e.RowIndex].Cells["danshr"].EditedFormattedValue.ToString(); cmbShr.Tag = cmbShr.Text;
                // The remark cell's Tag holds the fz value written at save time, and 1 means
                // cost-price mode.
                if (Convert.ToInt32(this.dgvDanList.Rows[e.RowIndex].Cells["danfz"].Tag.ToString()) == 1)
                {
                    useCostPrice.Checked = true;
                }
                else
                {
                    useCostPrice.Checked = false;
                }
                // Each click on a row flips its check box. A null value is first set to false.
                DataGridViewCheckBoxCell CheckCell = (DataGridViewCheckBoxCell)dgvDanList.Rows[e.RowIndex].Cells["chk"];
                if (CheckCell.EditedFormattedValue == null)
                {
                    CheckCell.Value = false;
                }
                if ((bool)CheckCell.EditedFormattedValue == true)
                {
                    CheckCell.Value = false;
                }
                else
                {
                    CheckCell.Value = true;
                }
            }
            // Shows the position as current/total, where the total leaves out the placeholder row.
            // For example, the third of five documents shows "3/5", and with no real row selected
            // only the total is shown.
            if (dgvDanList.Rows.Count > 0)
            {
                if (dgvDanList.CurrentRow != null && dgvDanList.CurrentRow.Index != dgvDanList.NewRowIndex)
                {
                    statusLabel.Text = string.Format("{0}/{1}", (dgvDanList.CurrentRow.Index + 1), Convert.ToString(dgvDanList.Rows.Count - 1));
                }
                else
                {
                    statusLabel.Text = Convert.ToString(dgvDanList.Rows.Count - 1);
                }
            }
        }
        /// <summary>
        /// Removes the current detail row unless it is the placeholder, then recalculates the
        /// totals held in the placeholder row.
        /// </summary>
        private void btnDelRow_Click(object sender, EventArgs e)
        {
            if (this.dgvDetail.CurrentRow.Index != this.dgvDetail.NewRowIndex)
            {
                dgvDetail.Rows.RemoveAt(dgvDetail.CurrentRow.Index);

                this.btnDelRow.Visible = false;
                exedgvDetailSum();
            }
        }
        /// <summary>
        /// Saves changes to the document selected by tsbXG_Click, with the same field and
        /// cost-price checks as a new save. The number check depends on txtDanID.Tag, which holds
        /// the number the document had when editing began.
        /// </summary>
        private void tsbXgBC_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dgvDetail.Rows.Count > 1)
            {
                documentRemark.Focus();
                if (string.IsNullOrEmpty(txtDanID.Text))
                {
                    MessageBox.Show("单据号码不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDanID.Focus();
                    return;
                }
                else
                {
                    // A changed number must not exist yet. An unchanged number must still exist,
                    // otherwise there is nothing to update.
                    if (txtDanID.Text != txtDanID.Tag.ToString())
                    {
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_05 where s01='{0}'", txtDanID.Text.Replace("'", "''"))))
                        {
                            MessageBox.Show("此单据号码已经存在,为避免产生混淆系统不允许同时存在多张单号相同的单据,请重新输入!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtDanID.Focus();
                            return;
                        }
                    }
                    else
                    {
                        if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_05 where s01='{0}'", txtDanID.Text.Replace("'", "''"))))
                        {
                            MessageBox.Show("系统内没有找到要修改的单据!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtDanID.Focus();
                            return;
                        }
                    }
                }
                if (cmbDanLx.Text.Trim().Length <= 0)
                {
                    MessageBox.Show("单据类型不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbDanLx.Focus();
                    return;
                }
                if (cmbXgdw.Text.Trim().Length <= 0)
                {
                    MessageBox.Show("相关单位不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbXgdw.Focus();
                    return;
                }
                else
                {
                    int xgdwlx = BomListBuilder.getXgdwLx(cmbXgdw.Text.Trim());
                    if (xgdwlx != 0 && xgdwlx != -1)
                    {
                        if (!useCostPrice.Checked)
                        {
                            MessageBox.Show("销售价出库单所对应的相关单位应该是客户,请先到【基础数据-客户管理】里把资料建好!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbXgdw.Focus();
                            return;
                        }
                    }
                }
                if (txtOperator.Text.Trim().Length <= 0)
                {
                    MessageBox.Show("经办人不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtOperator.Focus();
                    return;
                }
                int fz = 0;
                if (useCostPrice.Checked)
                {
                    fz = 1;
                }

                if (AppSettings.INoOutDj == 1)
                {
                    if (dgvDetail.Rows.Count > 1)
                    {
                        int c = 0;
                        for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                        {
                            decimal pmsccbj = BomListBuilder.GetSccbj(Convert.ToInt32(dgvDetail.Rows[i].Cells["bm"].Tag.ToString()));
                            if (pmsccbj != 0 && pmsccbj > Convert.ToDecimal(dgvDetail.Rows[i].Cells["dj"].Value.ToString()))
                            {
                                c++;
                            }
                        }

                        if (c > 0)
                        {
                            MessageBox.Show(string.Format("有{0}个货品的出库单价低于了该货品的生产成本价，禁止出库！", c), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                }

                // Same wait-window handling as a new save: EndTD is cleared before the thread
                // starts and set again in finally.
                this.Cursor = Cursors.WaitCursor;
                //以下开始以线程方式启动进度条
                AppSettings.EndTD = false;
                waitThread = new System.Threading.Thread(ShowWaitFrm);
                waitThread.Start();

                // The first SaveDJ argument is the original number taken from the Tag, and the
                // second is the possibly changed number now in the text box.
                saveEditButton.Enabled = false;
                try
                {
                //===============

                SaveDJ(
                    txtDanID.Tag.ToString(),
                    txtDanID.Text,
                    txtDanIDys.Text,
                    documentRemark.Text,
                    cmbXgdw.Text,
                    cmbDanLx.Text,
                    AppSettings.CurrentOperator.Name,
                    documentDate.Value,
                    dgvDetail,
                    voucherKind,
                Convert.ToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value),
                Convert.ToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value),
                    fz,
                    this, orderNoCombo.Text.Trim()
                    );

                }
                finally
                {
                // The list update below runs only if SaveDJ returned without throwing.
                saveEditButton.Enabled = true;
                //以下结束进度条的进程
                AppSettings.EndTD = true;
                }
                //修改后开始
                LockUI();

                //更新DataGridView显示单据信息
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value = txtDanID.Text;
                // The same row is updated by column name, so it stays consistent with the
                // positional build in tsbBC_Click.
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danysdh"].Value = txtDanIDys.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danysdh"].Tag = txtDanIDys.Tag;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfsrq"].Value = documentDate.Value.ToString("yyyy-MM-dd");
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandjlx"].Value = cmbDanLx.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danxgdw"].Value = cmbXgdw.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dansl"].Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danje"].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(txtYsje.Text));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danjbr"].Value = txtOperator.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfz"].Value = documentRemark.Text; dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfz"].Tag = fz.ToString();
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["zkl"].Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(discountCombo.Text));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["ysje"].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(txtYsje.Text));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["xsje"].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(salesAmountBox.Text));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["jsfs"].Value = settlementCombo.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["st"].Value = lblSt.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["ddhm"].Value = orderNoCombo.Text.Trim();
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danshr"].Value = cmbShr.Text;
                // Totals over columns 6 and 7 are recomputed because the quantity and amount of
                // this row may have changed.
                BomListBuilder.dgvsum(true, dgvDanList, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
                txtDanID.Tag = txtDanID.Text;
                orderNoCombo.Tag = orderNoCombo.Text.Trim();

                if (BomListBuilder.Int_AutoSh_Ckd_Xsj == 1)
                {
                    tsbSh_Click(tsbSh, null);
                }

                // saveEditButton.Tag holds the row index saved by tsbXG_Click. The numeric check
                // guards the conversion before that row is selected again.
                if (BomListBuilder.IsNumberByRegex(saveEditButton.Tag.ToString()))
                {
                    dgvDanList.CurrentCell = dgvDanList[1, Convert.ToInt32(saveEditButton.Tag)];
                }
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("不能保存没有数据的空单据,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A double-click on a real row loads it like a single click and then switches to the
        /// second tab. Because CellClick runs again, the row's check box flips once more.
        /// </summary>
        private void dgvDanList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != this.dgvDanList.NewRowIndex && e.RowIndex != -1)
            {
                dgvDanList_CellClick(sender, e);
                detailTabs.SelectedIndex = 1;
            }
        }
    }
}
