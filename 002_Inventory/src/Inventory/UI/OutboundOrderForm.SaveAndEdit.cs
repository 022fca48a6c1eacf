/*
 * Saves and edits 出库 documents on a form with a list grid, dgvDanList, and a line grid, dgvDetail.
 * tsbZJ_Click and tsbXG_Click put the form into edit mode through EditUI and show either
 * saveButton or saveEditButton. tsbBC_Click and tsbXgBC_Click validate the header and run SaveDJ
 * while a wait form runs on its own thread. They then write the saved header straight into the
 * list grid and call LockUI to return to read-only mode. txtDanID.Tag holds the number of the
 * document last loaded or saved, and the Tags of several header controls keep the list row's
 * values so modify can restore them. Every line from the item picker passes through
 * selecthp_MyEvnt_ForDan, which checks stock and chooses the price.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using AppCore;

namespace Inventory.UI
{
    public partial class OutboundOrderForm : Form
    {
        private void tsbBC_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The new row carries the quantity and amount totals, which is why the count must
            // exceed 1 and why the totals below are read from NewRowIndex.
            if (dgvDetail.Rows.Count > 1)
            {
                VoucherNoteBox.Focus();
                // The placeholder set by tsbZJ_Click is swapped for a number generated from the
                // order date with prefix CK.
                if (txtDanID.Text == "系统自动生成")
                {
                    txtDanID.Text = Sub.GetNewDanID(OrderDatePicker.Value, "CK", 0, 1);
                }
                if (string.IsNullOrEmpty(txtDanID.Text))
                {
                    MessageBox.Show("单据号码不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDanID.Focus();
                    return;
                }
                else
                {
                    // A new document may not take a number already in tb_05, whether it was
                    // generated or typed.
                    if (BomListBuilder.ParamTable("select top 1 id from tb_05 where s01=@p0", txtDanID.Text).Rows.Count > 0)
                    {
                        MessageBox.Show("此单据号码已经存在,为避免产生混淆系统不允许同时存在多张单号相同的单据,请重新输入!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtDanID.Focus();
                        return;
                    }
                }
                if (string.IsNullOrEmpty(VoucherTypeBox.Text))
                {
                    MessageBox.Show("单据类型不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    VoucherTypeBox.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(PartnerCombo.Text))
                {
                    MessageBox.Show("相关单位不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    PartnerCombo.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(HandlerBox.Text))
                {
                    MessageBox.Show("经办人不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    HandlerBox.Focus();
                    return;
                }
                // fz is always 1 on this path. It goes to SaveDJ as isCbjck and into the note
                // cell's Tag, which dgvDanList_CellClick later reads to tick chkCbjck.
                int fz = 1;
                // The order-quantity check runs only when an order number is filled in and
                // Int_No_Cks_Dayu_Khdds is 1.
                if (!string.IsNullOrEmpty(OrderNoBox.Text) && BomListBuilder.Int_No_Cks_Dayu_Khdds == 1)
                {
                    // Collects each product id from the bm cells' Tags once, in first-seen order,
                    // skipping the new row.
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

                        ddsl = BomListBuilder.ParamDecimal("select sum(d01) from tb_45b where s10=@p0 and i01=@p1", OrderNoBox.Text, Convert.ToInt32(pmid[i]));
                        cksl = BomListBuilder.GetCksByKhdd(OrderNoBox.Text, Convert.ToInt32(pmid[i]), "");
                        if (sldb > (ddsl - cksl))
                        {
                            errinfo = errinfo + string.Format("货品：{0} 您填写的出库数：{1} 大于了 {2}-{3}={4} \r\n", pmday, sldb, ddsl, cksl, ddsl - cksl);
                        }
                    }

                    // Every product over its limit is listed in one message, and nothing is saved.
                    if (!string.IsNullOrEmpty(errinfo))
                    {
                        MessageBox.Show(errinfo, "禁止出库-出库数禁止大于客户订单数", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                this.Cursor = Cursors.WaitCursor;
                // EndTD is false for the length of the save; it and the save button are reset in
                // the finally block even when SaveDJ throws. The wait form's thread starts after
                // the flag is cleared.
                AppSettings.EndTD = false;
                waitThread = new System.Threading.Thread(ShowWaitFrm);
                waitThread.Start();
                saveButton.Enabled = false;
                try
                {
                // An empty old number tells SaveDJ this is a new document; the totals come from
                // the new row and fz is passed as isCbjck.
                SaveDJ("",
                    txtDanID.Text,
                    txtDanIDys.Text,
                    VoucherNoteBox.Text,
                    PartnerCombo.Text,
                    VoucherTypeBox.Text,
                    AppSettings.CurrentOperator.Name,
                    OrderDatePicker.Value,
                    dgvDetail,
                    voucherKind,
                Convert.ToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value),
                Convert.ToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value),
                    fz,
                    this, OrderNoBox.Text.Trim()
                    );
                }
                finally
                {
                saveButton.Enabled = true;
                AppSettings.EndTD = true;
                }
                // Instead of searching again, the saved header is appended to the list grid as a
                // row built cell by cell. The Tags set along the way on type, partner, handler,
                // note and order number are what tsbXG_Click later restores from. The third cell's
                // Tag takes the value SaveDJ stored in txtDanIDys.Tag.
                DataGridViewRow RowX = new DataGridViewRow();
                DataGridViewCell CellX = null;
                CellX = new DataGridViewCheckBoxCell(); RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = txtDanID.Text; RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = txtDanIDys.Text; CellX.Tag=txtDanIDys.Tag; RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = OrderDatePicker.Value.ToString("yyyy-MM-dd"); RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = VoucherTypeBox.Text; RowX.Cells.Add(CellX); VoucherTypeBox.Tag = VoucherTypeBox.Text;
                CellX = new DataGridViewTextBoxCell(); CellX.Value = PartnerCombo.Text; RowX.Cells.Add(CellX); PartnerCombo.Tag = PartnerCombo.Text;
                CellX = new DataGridViewTextBoxCell(); CellX.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value)); RowX.Cells.Add(CellX);
                // The amount shown in the list is the receivable from txtYsje, not the line total.
                CellX = new DataGridViewTextBoxCell(); CellX.Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(txtYsje.Text)); RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = HandlerBox.Text; RowX.Cells.Add(CellX); HandlerBox.Tag = HandlerBox.Text;
                CellX = new DataGridViewTextBoxCell(); CellX.Value = VoucherNoteBox.Text; CellX.Tag = fz.ToString(); RowX.Cells.Add(CellX); VoucherNoteBox.Tag = VoucherNoteBox.Text;
                CellX = new DataGridViewTextBoxCell(); CellX.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(DiscountBox.Text)); RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(txtYsje.Text)); RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(txtXsje.Text)); RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = cmbJsfs.Text; RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = StatusLabel.Text; RowX.Cells.Add(CellX);
                CellX = new DataGridViewTextBoxCell(); CellX.Value = OrderNoBox.Text.Trim(); RowX.Cells.Add(CellX); OrderNoBox.Tag = OrderNoBox.Text.Trim();
                CellX = new DataGridViewTextBoxCell(); CellX.Value = "-"; RowX.Cells.Add(CellX);
                dgvDanList.Rows.Add(RowX);
                // Makes the appended row current; it sits just above the new row.
                dgvDanList.CurrentCell = dgvDanList[0, dgvDanList.NewRowIndex - 1];
                // Recomputes the list totals over columns 6 and 7, the quantity and amount
                // positions in ShowDanList's row layout.
                BomListBuilder.dgvsum(true, dgvDanList, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
                // Marking the saved number as current lets tsbXG_Click accept this row for
                // modification without another click.
                txtDanID.Tag = txtDanID.Text;
                LockUI();
                if (dgvDanList.Rows.Count > 1)
                {
                    dgvDanList.CurrentCell = dgvDanList[1, dgvDanList.NewRowIndex - 1];
                }
                // When the auto-review setting is 1, review runs at once on the saved document.
                if (BomListBuilder.Int_AutoSh_Ckd_Cbj == 1)
                {
                    tsbSh_Click(tsbSh, null);
                }
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("不能保存空单据，请将信息录入完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Enters modification mode for the selected document after checking the right, the
        /// selection and the review state.
        /// </summary>
        private void tsbXG_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 7, "i03") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The header must show the current list row: there must be a data row, txtDanID.Tag
            // must be set, and the header number must equal the row's dandh.
            if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex || txtDanID.Tag == null || this.txtDanID.Text != dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value.ToString())
            {
                MessageBox.Show("请先点击选中想要修改的行,然后再点击上方的[修改]按钮!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A reviewer value other than empty or '-' marks the document as reviewed, and it must
            // be unreviewed before it can change.
            if (dgvDanList.CurrentRow.Cells["danshr"].EditedFormattedValue.ToString().Length >= 1 && dgvDanList.CurrentRow.Cells["danshr"].EditedFormattedValue.ToString() != "-")
            {
                MessageBox.Show("单据已经被审核了，已经正式生效了，不允许随便修改！\r\n如果确实是录入错误了，可以先反审核单据，再进行修改！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The date is set before edit mode, so dtRQ_ValueChanged keeps the order number.
            OrderDatePicker.Value = Convert.ToDateTime(this.dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfsrq"].EditedFormattedValue);
            // EditUI opens the detail tab and unlocks editing; saveEditButton then replaces
            // saveButton, so saving goes through tsbXgBC_Click.
            EditUI();
            this.saveEditButton.Visible = true;
            this.saveButton.Visible = false;

            txtDanID.Text = this.dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].EditedFormattedValue.ToString();
            txtDanID.Tag = txtDanID.Text;
            // The txtDanIDys list is refilled from tb_05 before its text is set back to the row's
            // value.
            BomListBuilder.setDbtocmb("select distinct s02 from tb_05 where i09=0 order by s02", txtDanIDys, 1);
            txtDanIDys.Text = this.dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danysdh"].EditedFormattedValue.ToString();
            VoucherNoteBox.Text = this.dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfz"].EditedFormattedValue.ToString();
            // The handler becomes the operator doing the modification.
            HandlerBox.Text = AppSettings.CurrentOperator.Name;
            // The row index is kept in the button's Tag so tsbXgBC_Click can reselect this row
            // after saving.
            saveEditButton.Tag = dgvDanList.CurrentRow.Index;
            // chkCbjck is kept across the refill of the type list and set back afterwards, so
            // nothing the refill triggers can leave it changed.
            bool chkCbjckbz = chkCbjck.Checked;
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i03=2003 and i01=2 and i99=0 and s02='成本价出库' order by i02", VoucherTypeBox, 0);
            // Type and partner are restored from the Tags the list click stored; with no Tag the
            // field is left empty.
            if (VoucherTypeBox.Tag != null)
            {
                VoucherTypeBox.Text = VoucherTypeBox.Tag.ToString();
            }
            else
            {
                VoucherTypeBox.Text = "";
            }
            chkCbjck.Checked = chkCbjckbz;
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", PartnerCombo);
            if (PartnerCombo.Tag != null)
            {
                PartnerCombo.Text = PartnerCombo.Tag.ToString();
            }
            else
            {
                PartnerCombo.Text = "";
            }
            // Only when the title contains ERP are order numbers offered: those in tb_45 for this
            // partner whose s08 is not '-' and s11 is '-'. The saved order number is then restored
            // from OrderNoBox.Tag.
            if (AppSettings.SoftTitle.IndexOf("ERP") != -1)
            {
                OrderNoBox.Items.Clear();
                foreach (DataRow r in BomListBuilder.ParamTable("select s01 from tb_45 where s08<>'-' and s11='-' and s03=@p0 order by s01", PartnerCombo.Text).Rows) OrderNoBox.Items.Add(r[0].ToString());
                if (OrderNoBox.Tag != null)
                {
                    OrderNoBox.Text = OrderNoBox.Tag.ToString();
                }
                else
                {
                    OrderNoBox.Text = "";
                }
            }
            else
            {
                OrderNoBox.Items.Clear();
                ProductionNoCombo.Items.Clear();
            }

            // Clears the fields used to pick an assembly and resets its count to 1.
            ProductCodeBox.Text = "";
            ProductCodeBox.Tag = "";
            ProductNameSpecBox.Text = "";
            SetCountBox.Text = string.Format(AppSettings.XswFmtStr_Sl, 1);

            // The cmbJsfs choices depend on whether txtXsje is zero, and the old choice carries
            // over by position. Either 记入应收款 option maps to the first item and anything else to
            // the second. Example: 零付款结算 with a non-zero txtXsje becomes 按实付款结算.
            string cmbJsfsStr = cmbJsfs.Text;
            if (Convert.ToDouble(txtXsje.Text.Trim()) == 0)
            {
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add("全部记入应收款");
                cmbJsfs.Items.Add("零付款结算");
            }
            else
            {
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add("余额记入应收款");
                cmbJsfs.Items.Add("按实付款结算");
            }
            if (cmbJsfsStr == "全部记入应收款" || cmbJsfsStr == "余额记入应收款")
            {
                cmbJsfs.SelectedIndex = 0;
            }
            else
            {
                cmbJsfs.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Leaves edit mode without saving and returns to the list tab.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        {
            LockUI();
            MainTabs.SelectedIndex = 0;
        }

        private void LblS09_Click(object sender, EventArgs e)
        {
            exedgvDetailSum();
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvDanList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // A click on the new row clears the header and txtDanID.Tag, so no document counts
                // as selected, and returns before the status text is updated.
                if (e.RowIndex == this.dgvDanList.NewRowIndex)
                {
                    txtDanID.Text = null;
                    txtDanID.Tag = null;
                    txtDanIDys.Text = "";
                    VoucherNoteBox.Text = "";
                    VoucherTypeBox.Text = "";
                    HandlerBox.Text = "";
                    PartnerCombo.Text = "";
                    OrderNoBox.Text = "";
                    ProductionNoCombo.Text = "";
                    chkCbjck.Checked = false;
                    return;
                }
                // Only cells with text get the list's context menu.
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
                // Each combo gets a single item holding the row's value, and that item is
                // selected, so the combos show exactly the stored values. tsbXG_Click later
                // refills them from the database and restores the values from the Tags set here.
                VoucherTypeBox.Items.Clear();
                VoucherTypeBox.Items.Add(this.dgvDanList.Rows[e.RowIndex].Cells["dandjlx"].EditedFormattedValue.ToString());
                VoucherTypeBox.SelectedIndex = 0;
                VoucherTypeBox.Tag = this.VoucherTypeBox.Text;
                PartnerCombo.Text = this.dgvDanList.Rows[e.RowIndex].Cells["danxgdw"].EditedFormattedValue.ToString(); PartnerCombo.Tag = dgvDanList.Rows[e.RowIndex].Cells["danxgdw"].Value;
                HandlerBox.Text = this.dgvDanList.Rows[e.RowIndex].Cells["danjbr"].EditedFormattedValue.ToString(); HandlerBox.Tag = HandlerBox.Text;
                OrderDatePicker.Value = Convert.ToDateTime(this.dgvDanList.Rows[e.RowIndex].Cells["danfsrq"].EditedFormattedValue);
                VoucherNoteBox.Text = this.dgvDanList.Rows[e.RowIndex].Cells["danfz"].EditedFormattedValue.ToString();
                DiscountBox.Text = this.dgvDanList.CurrentRow.Cells["zkl"].EditedFormattedValue.ToString();
                txtYsje.Text = this.dgvDanList.CurrentRow.Cells["ysje"].EditedFormattedValue.ToString();
                txtXsje.Text = this.dgvDanList.CurrentRow.Cells["xsje"].EditedFormattedValue.ToString();
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add(this.dgvDanList.CurrentRow.Cells["jsfs"].EditedFormattedValue.ToString());
                cmbJsfs.SelectedIndex = 0;
                StatusLabel.Text = this.dgvDanList.CurrentRow.Cells["st"].EditedFormattedValue.ToString();
                OrderNoBox.Items.Clear();
                OrderNoBox.Items.Add(this.dgvDanList.CurrentRow.Cells["ddhm"].EditedFormattedValue.ToString());
                OrderNoBox.Tag = this.dgvDanList.CurrentRow.Cells["ddhm"].EditedFormattedValue.ToString();
                OrderNoBox.SelectedIndex = 0;
                ProductionNoCombo.Items.Clear();
                ProductionNoCombo.Items.Add(this.dgvDanList.CurrentRow.Cells["scdh"].EditedFormattedValue.ToString());
                ProductionNoCombo.Tag = this.dgvDanList.CurrentRow.Cells["scdh"].EditedFormattedValue.ToString();
                ProductionNoCombo.SelectedIndex = 0;
                ReviewerLabel.Text = this.dgvDanList.Rows[e.RowIndex].Cells["danshr"].EditedFormattedValue.ToString(); ReviewerLabel.Tag = ReviewerLabel.Text;
                // The danfz cell's Tag decides chkCbjck: 1 ticks it and any other number clears
                // it. That Tag is i03 from the query, or fz after a save.
                if (Convert.ToInt32(this.dgvDanList.Rows[e.RowIndex].Cells["danfz"].Tag.ToString()) == 1)
                {
                    chkCbjck.Checked = true;
                }
                else
                {
                    chkCbjck.Checked = false;
                }
                // Every click on a data row flips its check box, whichever column was clicked; an
                // unset value is first made false.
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
            // The status shows position and count of data rows without the new row: the 3rd of 10
            // documents shows 3/10, and with no data row current it shows only 10.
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
        /// Removes the current line unless it is the new row, then hides the delete button and
        /// recomputes the sums.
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
        /// Saves a modified document; txtDanID.Tag holds the number it had when modify began.
        /// </summary>
        private void tsbXgBC_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dgvDetail.Rows.Count > 1)
            {
                VoucherNoteBox.Focus();
                if (string.IsNullOrEmpty(txtDanID.Text))
                {
                    MessageBox.Show("单据号码不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDanID.Focus();
                    return;
                }
                else
                {
                    // A changed number must not already exist in tb_05. An unchanged one must
                    // still exist, otherwise the save stops with a not-found message.
                    if (txtDanID.Text != txtDanID.Tag.ToString())
                    {
                        if (BomListBuilder.ParamTable("select top 1 id from tb_05 where s01=@p0", txtDanID.Text).Rows.Count > 0)
                        {
                            MessageBox.Show("此单据号码已经存在,为避免产生混淆系统不允许同时存在多张单号相同的单据,请重新输入!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtDanID.Focus();
                            return;
                        }
                    }
                    else
                    {
                        if (BomListBuilder.ParamTable("select top 1 id from tb_05 where s01=@p0", txtDanID.Text).Rows.Count == 0)
                        {
                            MessageBox.Show("系统内没有找到要修改的单据!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtDanID.Focus();
                            return;
                        }
                    }
                }
                if (VoucherTypeBox.Text.Trim().Length <= 0)
                {
                    MessageBox.Show("单据类型不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    VoucherTypeBox.Focus();
                    return;
                }
                if (PartnerCombo.Text.Trim().Length <= 0)
                {
                    MessageBox.Show("相关单位不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    PartnerCombo.Focus();
                    return;
                }
                if (HandlerBox.Text.Trim().Length <= 0)
                {
                    MessageBox.Show("经办人不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    HandlerBox.Focus();
                    return;
                }
                // fz is 1 here too, so the list row's danfz Tag is set to 1 below.
                int fz = 1;

                this.Cursor = Cursors.WaitCursor;
                AppSettings.EndTD = false;
                waitThread = new System.Threading.Thread(ShowWaitFrm);
                waitThread.Start();

                saveEditButton.Enabled = false;
                try
                {

                // The old number goes first, so SaveDJ replaces that document even when its number
                // was changed.
                SaveDJ(
                    txtDanID.Tag.ToString(),
                    txtDanID.Text,
                    txtDanIDys.Text,
                    VoucherNoteBox.Text,
                    PartnerCombo.Text,
                    VoucherTypeBox.Text,
                    AppSettings.CurrentOperator.Name,
                    OrderDatePicker.Value,
                    dgvDetail,
                    voucherKind,
                Convert.ToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value),
                Convert.ToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value),
                    fz,
                    this, OrderNoBox.Text.Trim()
                    );

                }
                finally
                {
                saveEditButton.Enabled = true;
                AppSettings.EndTD = true;
                }
                // The list grid was disabled during editing, so its current row is still the one
                // being modified when it is written back below.
                LockUI();

                // Writes the saved header into the current list row in place; as on the add path,
                // danje takes the receivable from txtYsje.
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value = txtDanID.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danysdh"].Value = txtDanIDys.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danysdh"].Tag = txtDanIDys.Tag;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfsrq"].Value = OrderDatePicker.Value.ToString("yyyy-MM-dd");
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandjlx"].Value = VoucherTypeBox.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danxgdw"].Value = PartnerCombo.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dansl"].Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danje"].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(txtYsje.Text));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danjbr"].Value = HandlerBox.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfz"].Value = VoucherNoteBox.Text; dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfz"].Tag = fz.ToString();
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["zkl"].Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(DiscountBox.Text));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["ysje"].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(txtYsje.Text));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["xsje"].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(txtXsje.Text));
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["jsfs"].Value = cmbJsfs.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["st"].Value = StatusLabel.Text;
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["ddhm"].Value = OrderNoBox.Text.Trim();
                dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danshr"].Value = ReviewerLabel.Text;
                // Re-totals the list's quantity and amount columns after the row changed.
                BomListBuilder.dgvsum(true, dgvDanList, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
                // The saved number and order number become the reference values for any further
                // modification.
                txtDanID.Tag = txtDanID.Text;
                OrderNoBox.Tag = OrderNoBox.Text.Trim();

                if (BomListBuilder.Int_AutoSh_Ckd_Cbj == 1)
                {
                    tsbSh_Click(tsbSh, null);
                }

                // Returns the selection to the row recorded by tsbXG_Click, after checking that
                // the Tag is numeric.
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

        private void dgvDanList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the row as a single click does, which also toggles its check box, and then
            // opens the detail tab.
            if (e.RowIndex != this.dgvDanList.NewRowIndex && e.RowIndex != -1)
            {
                dgvDanList_CellClick(sender, e);
                MainTabs.SelectedIndex = 1;
            }
        }
    
        private void FrmC_Load(object sender, EventArgs e)
        {
            // Sets the start date to the first of the current month: on the 17th, AddDays(1 - 17)
            // goes back 16 days.
            dtFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            cmbShzt.SelectedIndex = 2;
            dgvDetail.EditingControlShowing += dgvDetail_EditingControlShowing;
            BomListBuilder.KeepNewRowValues(dgvDetail);
            BomListBuilder.KeepNewRowValues(dgvDanList);
            // Starts in read-only mode and fills the list by running the search handler.
            LockUI();
            Bt_Cz_Click(SearchButton, null);
        }

        /// <summary>
        /// Starts a new document: after the right check it enters edit mode, clears the lines and
        /// sets header defaults.
        /// </summary>
        private void tsbZJ_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 7, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            EditUI();
            // isAdd is set after EditUI; LockUI resets it to false.
            isAdd = true;
            saveButton.Visible = true;
            saveEditButton.Visible = false;
            dgvDetail.Rows.Clear();
            OrderDatePicker.Value = DateTime.Now;
            // The placeholder makes tsbBC_Click generate a real number at save; a null Tag means
            // no stored document is selected.
            txtDanID.Text = "系统自动生成";
            txtDanID.Tag = null;
            txtDanIDys.Text = "";
            txtDanIDys.Tag = "";
            VoucherNoteBox.Text = "";
            // New documents start with chkCbjck ticked, so picked lines are priced at hpKcjj.
            chkCbjck.Checked = true;
            HandlerBox.Text = AppSettings.CurrentOperator.Name;
            ReviewerLabel.Text = "-";
            StatusLabel.Text = "";
            ProductCodeBox.Text = ""; ProductCodeBox.Tag = ""; ProductNameSpecBox.Text = "";
            SetCountBox.Text = string.Format(AppSettings.XswFmtStr_Sl, 1);
            // A discount of 1 and zero amounts match the zero-payment cmbJsfs choices added next.
            DiscountBox.Text = string.Format(AppSettings.XswFmtStr_Sl, 1);
            txtYsje.Text = string.Format(AppSettings.XswFmtStr_Je, 0);
            txtXsje.Text = string.Format(AppSettings.XswFmtStr_Je, 0);
            cmbJsfs.Items.Clear();
            cmbJsfs.Items.Add("全部记入应收款");
            cmbJsfs.Items.Add("零付款结算");
            cmbJsfs.SelectedIndex = 0;
            // Type and partner lists are refilled from the database, and their first entry is
            // chosen when there is one.
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i03=2003 and i01=2 and i99=0 and s02='成本价出库' order by i02", VoucherTypeBox, 0);
            if (VoucherTypeBox.Items.Count > 0) VoucherTypeBox.SelectedIndex = 0;
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", PartnerCombo);
            if (PartnerCombo.Items.Count > 0) PartnerCombo.SelectedIndex = 0;
            OrderNoBox.Items.Clear(); OrderNoBox.Text = "";
            ProductionNoCombo.Items.Clear(); ProductionNoCombo.Text = "";
        }

        /// <summary>
        /// Read-only mode: the option group is disabled, every line column is read-only and the
        /// list is usable. The save, delete-row and PermissionToolButton buttons are hidden. The
        /// line-grid handlers test PermissionToolButton's visibility to detect edit mode.
        /// </summary>
        private void LockUI()
        {
            isAdd = false;
            optionGroup.Enabled = false;
            foreach (DataGridViewColumn c in dgvDetail.Columns) c.ReadOnly = true;
            GpbXm.Enabled = dgvDanList.Enabled = true;
            addButton.Visible = editButton.Visible = deleteButton.Visible = tsbDY.Visible = tsbSh.Visible = tsbFs.Visible = true;
            saveButton.Visible = saveEditButton.Visible = PermissionToolButton.Visible = btnDelRow.Visible = false;
        }

        /// <summary>
        /// Edit mode: only sl, dj, je, bz and z1 to z3 accept typing. Discount and txtXsje are
        /// enabled only when zkCk and skCk are 1. The list grid is disabled, so its current row
        /// cannot change while a document is edited.
        /// </summary>
        private void EditUI()
        {
            MainTabs.SelectedIndex = 1;
            optionGroup.Enabled = true;
            DiscountBox.Enabled = AppSettings.zkCk == 1;
            txtXsje.Enabled = AppSettings.skCk == 1;
            foreach (DataGridViewColumn c in dgvDetail.Columns) c.ReadOnly = !(c.Name == "sl" || c.Name == "dj" || c.Name == "je" || c.Name == "bz" || c.Name == "z1" || c.Name == "z2" || c.Name == "z3");
            GpbXm.Enabled = dgvDanList.Enabled = false;
            addButton.Visible = editButton.Visible = deleteButton.Visible = tsbDY.Visible = tsbSh.Visible = tsbFs.Visible = false;
            PermissionToolButton.Visible = true;
            if (dgvDetail.NewRowIndex >= 0) dgvDetail["bm", dgvDetail.NewRowIndex].Value = "点击这里添加货品";
        }

        /// <summary>保存：明细写入 tb_05b（出库数量、金额记负），表头写入 tb_05，并重算库存；修改时先删去原单</summary>
        private void SaveDJ(string OldDanID, string danID, string danIDys, string danBZ, string xgdw, string danLX, string jbr, DateTime danRQ, DataGridView dgv, int jclx, decimal zSl, decimal zJe, int isCbjck, OutboundOrderForm frm, string ddhm)
        {
            // Builds one array per real line from the bm Tag's product id, quantity, price, note,
            // z1 to z3 and three empty strings. Only quantity and price are passed, not the line
            // amount. The new row and any line without a product Tag are skipped.
            List<object[]> rows = new List<object[]>();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.Index == dgv.NewRowIndex || r.Cells["bm"].Tag == null) continue;
                rows.Add(new object[] { Convert.ToInt32(r.Cells["bm"].Tag), BomListBuilder.StrToDecimal(r.Cells["sl"].EditedFormattedValue), BomListBuilder.StrToDecimal(r.Cells["dj"].EditedFormattedValue), r.Cells["bz"].EditedFormattedValue.ToString(), r.Cells["z1"].EditedFormattedValue.ToString(), r.Cells["z2"].EditedFormattedValue.ToString(), r.Cells["z3"].EditedFormattedValue.ToString(), "", "", "" });
            }
            // SaveCkDan's result is shown in StatusLabel and kept in txtDanIDys.Tag, from where
            // tsbBC_Click copies it into the list row.
            StatusLabel.Text = BomListBuilder.SaveCkDan(OldDanID, danID, jclx, danIDys, xgdw, danLX, jbr, danBZ, danRQ, ProductionNoCombo.Text, ddhm, isCbjck, rows,
                BomListBuilder.StrToDecimal(DiscountBox.Text), BomListBuilder.StrToDecimal(txtYsje.Text), BomListBuilder.StrToDecimal(txtXsje.Text), cmbJsfs.Text);
            txtDanIDys.Tag = StatusLabel.Text;
        }

        /// <summary>
        /// Fills the list grid from a query, one row per document. danfz's Tag takes i03, read
        /// later for chkCbjck, and danysdh's Tag takes st. Quantity and amount are totalled over
        /// columns 6 and 7.
        /// </summary>
        private void ShowDanList(DataGridView dgv, string sqlstr, OutboundOrderForm frm)
        {
            dgv.Rows.Clear();
            foreach (DataRow r in Sub.GetDt(sqlstr).Rows)
            {
                int i = dgv.Rows.Add(false, r["s01"], r["s02"], Convert.ToDateTime(r["dt01"]).ToString("yyyy-MM-dd"), r["s20"], r["s03"], string.Format(AppSettings.XswFmtStr_Sl, BomListBuilder.StrToDecimal(r["d01"])), string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(r["d03"])), r["s19"], r["s09"],
                    string.Format(AppSettings.XswFmtStr_Sl, BomListBuilder.StrToDecimal(r["d04"])), string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(r["d07"])), string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(r["d02"])), r["s10"], r["st"], r["s08"], r["s06"], r["s05"]);
                dgv["danfz", i].Tag = r["i03"].ToString();
                dgv["danysdh", i].Tag = r["st"].ToString();
            }
            BomListBuilder.dgvsum(true, dgv, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
        }

        private void ShowDanDetail(DataGridView dgv, string DanID, OutboundOrderForm frm)
        {
            dgv.Rows.Clear();
            // Joins products in tb_01 with the document's lines in tb_05b on the product id,
            // ordered by st; a null number is sent as an empty string.
            DataTable dt = BomListBuilder.ParamTable("select hp.id as id,hp.s01 as bm,hp.s02 as pm,hp.s03 as gg,hp.s04 as lb,hp.s05 as dw,dan.d07 as sl,dan.d08 as dj,dan.d09 as je,dan.s09 as bz,dan.st as st,hp.d03 as dz,dan.s06 as z1,dan.s07 as z2,dan.s08 as z3,hp.s20 as s20 from tb_01 as hp inner join tb_05b as dan on hp.id=dan.i02 where dan.s01=@p0 order by dan.st", DanID ?? "");
            foreach (DataRow r in dt.Rows)
            {
                decimal sl = BomListBuilder.StrToDecimal(r["sl"]);
                int i = dgv.Rows.Add();
                // Product ids go into the bm and pm Tags; the stock check, the order check and
                // SaveDJ read the bm Tag back.
                dgv["bm", i].Value = r["bm"]; dgv["bm", i].Tag = r["id"].ToString();
                dgv["pm", i].Value = r["pm"]; dgv["pm", i].Tag = r["id"].ToString();
                dgv["gg", i].Value = r["gg"]; dgv["lb", i].Value = r["lb"]; dgv["dw", i].Value = r["dw"];
                dgv["sl", i].Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
                dgv["dj", i].Value = string.Format(AppSettings.XswFmtStr_Dj, BomListBuilder.StrToDecimal(r["dj"]));
                dgv["je", i].Value = string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(r["je"]));
                dgv["bz", i].Value = r["bz"]; dgv["bz", i].Tag = r["st"].ToString();
                // zl is quantity times the product's dz, and dz is kept in the zl Tag so later
                // edits can recompute it: 4 at 2.5 gives 10.
                dgv["zl", i].Value = string.Format(AppSettings.XswFmtStr_Sl, sl * BomListBuilder.StrToDecimal(r["dz"])); dgv["zl", i].Tag = r["dz"].ToString();
                dgv["z1", i].Value = r["z1"]; dgv["z2", i].Value = r["z2"]; dgv["z3", i].Value = r["z3"]; dgv["s20", i].Value = r["s20"];
            }
            exedgvDetailSum();
        }

        private void dgvDetail_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (dgvDetail.NewRowIndex < 0) return;
            // After every add the new row gets the prompt text in edit mode and no text otherwise.
            // It is made read-only, so items enter only through the picker.
            dgvDetail["bm", dgvDetail.NewRowIndex].Value = PermissionToolButton.Visible ? "点击这里添加货品" : "";
            dgvDetail.Rows[dgvDetail.NewRowIndex].ReadOnly = true;
        }

        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks are ignored. In edit mode the delete button is shown for data rows,
            // and a click on the new row opens the item picker.
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;
            btnDelRow.Visible = PermissionToolButton.Visible && e.RowIndex != dgvDetail.NewRowIndex;
            if (PermissionToolButton.Visible && e.RowIndex == dgvDetail.NewRowIndex)
            {
                FrmSelectHP f = new FrmSelectHP(OrderDatePicker.Value, 0, 0, true, true);
                // The lambda adapts the picker's fourteen-value event to selecthp_MyEvnt_ForDan
                // with quantity 1, lx 0 and an empty note.
                f.MyEvnt += (id, bm, pm, gg, dw, rkj, ckj, kcsl, kcjj, dz, z1, z2, z3, lb) => selecthp_MyEvnt_ForDan(id, bm, pm, gg, dw, rkj, ckj, kcsl, kcjj, dz, z1, z2, z3, 1, lb, 0, "");
                f.ShowDialog();
            }
        }

        private void dgvDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex == dgvDetail.NewRowIndex) return;
            string c = dgvDetail.Columns[e.ColumnIndex].Name;
            // Quantity and price come from the edited text. When the amount was edited and the
            // quantity is not zero, the price is derived from it: amount 10 on quantity 4 gives
            // price 2.5.
            decimal sl = BomListBuilder.StrToDecimal(dgvDetail["sl", e.RowIndex].EditedFormattedValue), dj = BomListBuilder.StrToDecimal(dgvDetail["dj", e.RowIndex].EditedFormattedValue);
            if (c == "je" && sl != 0) dj = BomListBuilder.StrToDecimal(dgvDetail["je", e.RowIndex].EditedFormattedValue) / sl;
            // Edits outside sl, dj and je end here without any recalculation.
            if (c != "sl" && c != "dj" && c != "je") return;
            dgvDetail["sl", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
            dgvDetail["dj", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Dj, dj);
            // The amount is recomputed from the unrounded price, so 10 on quantity 3 stays 10
            // while the price shows rounded by XswFmtStr_Dj. With quantity 0 the amount becomes 0
            // and the price is kept.
            dgvDetail["je", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, sl * dj);
            // zl uses the dz stored in the zl cell's Tag.
            dgvDetail["zl", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, sl * BomListBuilder.StrToDecimal(dgvDetail["zl", e.RowIndex].Tag));
            exedgvDetailSum();
            SetYsje();
        }

        //应收金额 = 明细金额合计 × 折扣率
        private void SetYsje()
        {
            decimal je = 0;
            // The new row is skipped so its totals are not added, and a discount that is not a
            // number counts as 1: line amounts of 200 with discount 0.9 give 180.
            for (int i = 0; i < dgvDetail.Rows.Count; i++) if (i != dgvDetail.NewRowIndex) je += BomListBuilder.StrToDecimal(dgvDetail["je", i].Value);
            txtYsje.Text = string.Format(AppSettings.XswFmtStr_Je, je * (BomListBuilder.IsNumberByRegex(DiscountBox.Text) ? Convert.ToDecimal(DiscountBox.Text) : 1));
        }

        //选择组合件（BOM 分析用）
        private void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            // Stores the picked assembly's id, code and name/spec in the product fields and resets
            // the count to 1; no line is added.
            ProductCodeBox.Tag = hpID.ToString();
            ProductCodeBox.Text = hpBM;
            ProductNameSpecBox.Text = string.Format("{0}/{1}", hpPM, hpGG);
            SetCountBox.Text = string.Format(AppSettings.XswFmtStr_Sl, 1);
        }

        private void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, decimal sl, string hpLb)
        {
            // Adds the item with the given quantity, checked against the stock passed in.
            selecthp_MyEvnt_ForDan(hpID, hpBM, hpPM, hpGG, hpDW, hpRkj, hpCkj, hpKcsl, hpKcjj, hpDz, hpz1, hpz2, hpz3, sl, hpLb, 0, "");
        }

        private void selecthp_MyEvnt_Bom2(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, decimal sl, string hpLb)
        {
            // Adds the item, but checks it against the first value GetKcByDt returns for the order
            // date instead of the stock passed in.
            selecthp_MyEvnt_ForDan(hpID, hpBM, hpPM, hpGG, hpDW, hpRkj, hpCkj, BomListBuilder.GetKcByDt(hpID, OrderDatePicker.Value)[0], hpKcjj, hpDz, hpz1, hpz2, hpz3, sl, hpLb, 0, "");
        }

        //按数量添加一行（BOM、订单、生产单带出）
        private void selecthp_MyEvnt_ForDan(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, decimal sl, string hpLb, int lx, string hpBz)
        {
            // The quantity being added is combined with every existing line for the same product;
            // the loop stops before the last row, the new row. If INoOut is 1 and the sum exceeds
            // stock, nothing is added: stock 10 with 6 already listed refuses another 5.
            decimal zsl = sl;
            for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                if (Convert.ToInt32(dgvDetail["bm", i].Tag) == hpID) zsl += BomListBuilder.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue);
            if (AppSettings.INoOut == 1 && zsl > hpKcsl)
            {
                MessageBox.Show(string.Format("货品：【{0}】在【{1}】日的库存数量为：【{2}】\r\n\r\n此出库单上的出库数量合计为：【{3}】\r\n\r\n所以不允许出库此货品！", hpBM, OrderDatePicker.Value.ToString("yyyy-MM-dd"), hpKcsl, zsl), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // With chkCbjck ticked the line is priced at hpKcjj, otherwise at hpCkj.
            decimal dj = chkCbjck.Checked ? hpKcjj : hpCkj;
            int r = dgvDetail.Rows.Add();
            // Here the Tag holds the id as an int, while ShowDanDetail stores a string; the
            // readers use Convert.ToInt32, which accepts both.
            dgvDetail["bm", r].Value = hpBM; dgvDetail["bm", r].Tag = hpID;
            dgvDetail["pm", r].Value = hpPM; dgvDetail["pm", r].Tag = hpID;
            dgvDetail["gg", r].Value = hpGG; dgvDetail["lb", r].Value = hpLb; dgvDetail["dw", r].Value = hpDW;
            dgvDetail["sl", r].Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
            dgvDetail["dj", r].Value = string.Format(AppSettings.XswFmtStr_Dj, dj);
            dgvDetail["je", r].Value = string.Format(AppSettings.XswFmtStr_Je, sl * dj);
            // zl and its per-unit dz Tag are set as in ShowDanDetail, so CellEndEdit can recompute
            // zl.
            dgvDetail["zl", r].Value = string.Format(AppSettings.XswFmtStr_Sl, sl * hpDz); dgvDetail["zl", r].Tag = hpDz.ToString();
            dgvDetail["z1", r].Value = hpz1; dgvDetail["z2", r].Value = hpz2; dgvDetail["z3", r].Value = hpz3; dgvDetail["bz", r].Value = hpBz;
            // The line totals are refreshed first, then the receivable.
            exedgvDetailSum();
            SetYsje();
        }
    }
}
