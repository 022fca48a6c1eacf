/*
 * Resets the form so a new document can be entered, and keeps the numbers in each detail row in
 * step as cells are edited. tsbZJ_Click runs two guards, sets isAdd and Pub.ErrDanID, and restores
 * default header values and combo lists before handing off to EditUI. dgvDetail_RowsAdded fills
 * the first cell of the last row with a prompt and keeps the new row read-only.
 * dgvDetail_CellEndEdit works out quantity, price, amount and weight from one another, refreshes
 * the remaining-stock column and the z1–z3 columns, and then calls exedgvDetailSum to recompute
 * the totals. All text values are written with the shared format strings from Pub and F, so the
 * precision of every cell follows those settings.
 */
namespace MiNiCK.UI
{
    using belbenor;
    using dll;
    using FastReport;
    using MiNiCK;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Windows.Forms;

    public partial class FrmC_scll : Form
    {
        /// <summary>
        /// Runs each time rows are added to the detail grid. It rewrites the first cell of the last
        /// row and locks the new row, so that row acts as a prompt and never as an editable line.
        /// </summary>
        private void dgvDetail_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // While tsbQX is visible, the last row shows the prompt "click here to add goods".
            // Otherwise that cell is blanked, so no prompt appears when the toolbar item is
            // hidden.
            if (this.tsbQX.Visible)
            {
                this.dgvDetail[0, this.dgvDetail.Rows.Count - 1].Value = "点击这里添加货品";
            }
            else
            {
                this.dgvDetail[0, this.dgvDetail.Rows.Count - 1].Value = "";
            }
            // The new row is read-only, so the user cannot type a line into it directly. Goods are
            // added through whatever handles a click on that prompt.
            this.dgvDetail.Rows[this.dgvDetail.NewRowIndex].ReadOnly = true;
            F.ShowDgvRowId((DataGridView) sender);
            // Scrolls the grid so the new row is the first row displayed, which keeps the prompt
            // row in view after each addition.
            this.dgvDetail.FirstDisplayedScrollingRowIndex = this.dgvDetail.NewRowIndex;
        }

        /// <summary>
        /// Starts a new document. The first guard shows the F.tipinfo_1 notice and does nothing
        /// else when dbSub.tb05out() equals the value returned by belbenor.Jm.jie. The second guard
        /// stops with a permission message when F.qxpassByDt(7, "i02") fails. Only after both
        /// guards pass is any form state changed.
        /// </summary>
        private void tsbZJ_Click(object sender, EventArgs e)
        {
            if (dbSub.tb05out() == Convert.ToInt32(belbenor.Jm.jie("")))
            {
                MessageBox.Show(belbenor.Jm.jie(F.tipinfo_1), belbenor.Jm.jie(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (!F.qxpassByDt(7, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Puts the form into add mode. isAdd marks the next save as a new document. The
                // plain save button is shown and tsbXgBC is hidden, and the detail rows from any
                // earlier document are cleared.
                Pub.ErrDanID = -1;
                this.isAdd = true;
                this.tsbBC.Visible = true;
                this.tsbXgBC.Visible = false;
                this.dgvDetail.Rows.Clear();
                this.dtRQ.Value = DateTime.Now;
                // The document number is left to the system. The text says it will be generated
                // automatically, and the Tag is cleared so no existing document id stays attached.
                this.txtDanID.Text = "系统自动生成";
                this.txtDanID.Tag = null;
                this.txtDanIDys.Text = "";
                this.txtDanBz.Text = "";
                this.txtDanBz.Tag = "0";
                this.chkCbjck.Checked = true;
                this.txtcpbcp.Text = "";
                this.txtcpbcp.Tag = "";
                this.txtpmgg.Text = "";
                // Header defaults are written through the shared format strings. A count of 1 and
                // a ratio of 1 go through XswFmtStr_Sl, and both amounts show 0 through
                // XswFmtStr_Je. For example, a format with two decimals would show 1.00 and 0.00.
                this.txtrkts.Text = string.Format(Pub.XswFmtStr_Sl, 1);
                // The handler defaults to the current operator, and the reviewer is shown as "-"
                // until the document is reviewed.
                this.cmbJbr.Text = Pub.PubCzy.Name;
                this.cmbShr.Text = "-";
                this.lblShsj.Text = "";
                this.lblZdsj.Text = "";
                this.cmbZkl.Text = string.Format(Pub.XswFmtStr_Sl, 1);
                this.txtYsje.Text = string.Format(Pub.XswFmtStr_Je, 0);
                this.txtXsje.Text = string.Format(Pub.XswFmtStr_Je, 0);
                // The settlement list is rebuilt on every new document with exactly two choices,
                // "record all as receivable" and "zero-payment settlement". The first is selected.
                this.cmbJsfs.Items.Clear();
                this.cmbJsfs.Items.Add("全部记入应收款");
                this.cmbJsfs.Items.Add("零付款结算");
                this.cmbJsfs.SelectedIndex = 0;
                // The lookup lists are reloaded from the database only when F.iNoAutoLoad is 0.
                // Any other value keeps whatever the combos already hold.
                if (F.iNoAutoLoad == 0)
                {
                    // Fills cmbXgdw with s01 from tb_02 rows where i01=2 and i99=0, sorted. The
                    // "stock adjustment" entry and any "please select" entries are left out.
                    F.setDbtocmb("select s01 from tb_02 where i01=2 and i99=0 and s01<>'库存调整' and s01 not like '%请选择%' order by s01", this.cmbXgdw, 1);
                    // Fills the txtDanIDys suggestions with up to 100 distinct s02 values from
                    // tb_05 rows where i09=0 and s20 is "production material requisition".
                    F.setDbtocmb("select distinct top 100 s02 from tb_05 where i09=0 and s20='生产领料' order by s02", this.txtDanIDys, 1);
                }
                // The first entry is selected only when the list is not empty. Setting
                // SelectedIndex 0 on an empty combo would throw.
                if (this.cmbXgdw.Items.Count > 0)
                {
                    this.cmbXgdw.SelectedIndex = 0;
                }
                this.cmbDdhm.Items.Clear();
                this.cmbDdhm.Text = "";
                // EditUI comes last, after every field already holds its new default.
                this.EditUI();
            }
        }

        /// <summary>
        /// Recalculates a detail row after the user leaves a cell in sl, dj, je or zl. Header
        /// cells, the new row and edits to other columns are ignored.
        /// </summary>
        private void dgvDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView) sender;
            if ((e.ColumnIndex >= 0) && ((e.RowIndex >= 0) && (e.RowIndex != grid.NewRowIndex)))
            {
                bool valueColumnEdited = false;
                if ((grid.Columns[e.ColumnIndex].Name == "sl") || (((grid.Columns[e.ColumnIndex].Name == "dj") || (grid.Columns[e.ColumnIndex].Name == "je")) || (grid.Columns[e.ColumnIndex].Name == "zl")))
                {
                    // Each value starts as a formatted zero. It is replaced only when the edited
                    // cell text is non-blank and passes IsNumber after F.ToBanJiao, so unreadable
                    // input counts as 0.
                    string quantityText = string.Format(Pub.XswFmtStr_Sl, 0);
                    // The zl cell's Tag holds the weight of one unit. A missing Tag is set to "0",
                    // which later turns off the weight-to-quantity conversion.
                    if (this.dgvDetail["zl", e.RowIndex].Tag == null)
                    {
                        this.dgvDetail["zl", e.RowIndex].Tag = "0";
                    }
                    string unitWeightText = Conversions.ToString(this.dgvDetail["zl", e.RowIndex].Tag);
                    string priceText = string.Format(Pub.XswFmtStr_Dj, 0);
                    string amountText = string.Format(Pub.XswFmtStr_Je, 0);
                    valueColumnEdited = true;
                    if (!string.IsNullOrEmpty(Conversions.ToString(this.dgvDetail["sl", e.RowIndex].EditedFormattedValue).Trim()))
                    {
                        string typedQuantity = F.ToBanJiao(Conversions.ToString(this.dgvDetail["sl", e.RowIndex].EditedFormattedValue).Trim());
                        if (this.IsNumber(typedQuantity))
                        {
                            quantityText = typedQuantity;
                        }
                    }
                    if (!string.IsNullOrEmpty(Conversions.ToString(this.dgvDetail["dj", e.RowIndex].EditedFormattedValue).Trim()))
                    {
                        string typedPrice = F.ToBanJiao(Conversions.ToString(this.dgvDetail["dj", e.RowIndex].EditedFormattedValue).Trim());
                        if (this.IsNumber(typedPrice))
                        {
                            priceText = typedPrice;
                        }
                    }
                    if (!string.IsNullOrEmpty(Conversions.ToString(this.dgvDetail["je", e.RowIndex].EditedFormattedValue).Trim()))
                    {
                        string typedAmount = F.ToBanJiao(Conversions.ToString(this.dgvDetail["je", e.RowIndex].EditedFormattedValue).Trim());
                        if (this.IsNumber(typedAmount))
                        {
                            amountText = typedAmount;
                        }
                    }
                    // When quantity or price was edited, amount is always recomputed as quantity ×
                    // price, and any typed amount is ignored. For example, sl 3 and dj 2.5 give je
                    // 7.5.
                    if ((grid.Columns[e.ColumnIndex].Name == "sl") || (grid.Columns[e.ColumnIndex].Name == "dj"))
                    {
                        this.dgvDetail["sl", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(quantityText));
                        this.dgvDetail["dj", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(priceText));
                        this.dgvDetail["je", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(quantityText) * F.StrToDecimal(priceText));
                        // Weight is recomputed only when the unit weight is non-zero. For example,
                        // 3 units of 0.4 give a zl of 1.2.
                        if (F.StrToDecimal(unitWeightText) != 0M)
                        {
                            this.dgvDetail["zl", e.RowIndex].Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(quantityText) * F.StrToDecimal(unitWeightText));
                        }
                        // The xcs column holds stock left after this line: kcs minus quantity. For
                        // example, kcs 10 and sl 3 give xcs 7.
                        this.dgvDetail["xcs", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(this.dgvDetail["kcs", e.RowIndex].EditedFormattedValue) - F.StrToDecimal(quantityText));
                    }
                    else if (grid.Columns[e.ColumnIndex].Name == "je")
                    {
                        // When amount was edited, the price is derived as amount ÷ quantity. For
                        // example, je 12 and sl 4 give dj 3. Weight is set to quantity × unit
                        // weight, which gives 0 when the unit weight is 0.
                        if (F.StrToDecimal(quantityText) != 0M)
                        {
                            this.dgvDetail["sl", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(quantityText));
                            this.dgvDetail["je", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(amountText));
                            this.dgvDetail["dj", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(amountText) / F.StrToDecimal(quantityText));
                            this.dgvDetail["zl", e.RowIndex].Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(quantityText) * F.StrToDecimal(unitWeightText));
                        }
                        else
                        {
                            this.dgvDetail["sl", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(0));
                            this.dgvDetail["dj", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(0));
                            this.dgvDetail["je", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(0));
                            this.dgvDetail["zl", e.RowIndex].Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(0));
                        }
                    }
                    else if (grid.Columns[e.ColumnIndex].Name == "zl")
                    {
                        decimal weight = F.StrToDecimal(Conversions.ToString(this.dgvDetail["zl", e.RowIndex].EditedFormattedValue).Trim());
                        decimal unitWeight = F.StrToDecimal(unitWeightText);
                        // With a zero unit weight, quantity and amount are left as they are, and
                        // only the typed weight is reformatted.
                        if (unitWeight != 0M)
                        {
                            decimal quantity = F.StrToDecimal(quantityText);
                            quantity = weight / unitWeight;
                            this.dgvDetail["sl", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Sl, quantity);
                            this.dgvDetail["je", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(F.StrToDecimal(Conversions.ToString(this.dgvDetail["dj", e.RowIndex].EditedFormattedValue).Trim()) * quantity));
                        }
                        this.dgvDetail["zl", e.RowIndex].Value = string.Format(F.XswFmtStr_Zl, weight);
                    }
                    // Fills the optional extra columns z1, z2 and z3. Each one is recalculated
                    // only when both of its Pub flags are on.
                    if (valueColumnEdited)
                    {
                        // The goods id comes from the bm cell's Tag. A null Tag converts to 0.
                        int itemId = Convert.ToInt32(this.dgvDetail["bm", e.RowIndex].Tag);
                        if (Pub.danMxz1Show_ckd && Pub.Ckz1Tb)
                        {
                            // F.Cz1TbInt picks the formula. Values 5–9 multiply the row quantity
                            // by tb_01 column s11, s12, s13, d11 or d12, and values 10–14 multiply
                            // the row amount by the same five columns in that order. Any other
                            // value leaves z1 unchanged. Each branch makes its own database query.
                            if (F.Cz1TbInt == 5)
                            {
                                // The quantity is read back from the cell just written above, so
                                // z1 reflects the recalculated value and not only the typed one.
                                grid["z1", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz1TbInt == 6)
                            {
                                grid["z1", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz1TbInt == 7)
                            {
                                grid["z1", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz1TbInt == 8)
                            {
                                grid["z1", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz1TbInt == 9)
                            {
                                grid["z1", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz1TbInt == 10)
                            {
                                // From this branch on, the base is the amount (je) instead of the
                                // quantity. For example, je 7.5 with an s11 of 0.1 gives z1 0.75.
                                grid["z1", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz1TbInt == 11)
                            {
                                grid["z1", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz1TbInt == 12)
                            {
                                grid["z1", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz1TbInt == 13)
                            {
                                grid["z1", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz1TbInt == 14)
                            {
                                grid["z1", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", itemId))));
                            }
                        }
                        // z2 follows the same 5–14 scheme as z1, but F.Cz2TbInt selects its
                        // formula.
                        if (Pub.danMxz2Show_ckd && Pub.Ckz2Tb)
                        {
                            if (F.Cz2TbInt == 5)
                            {
                                grid["z2", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz2TbInt == 6)
                            {
                                grid["z2", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz2TbInt == 7)
                            {
                                grid["z2", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz2TbInt == 8)
                            {
                                grid["z2", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz2TbInt == 9)
                            {
                                grid["z2", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz2TbInt == 10)
                            {
                                grid["z2", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz2TbInt == 11)
                            {
                                grid["z2", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz2TbInt == 12)
                            {
                                grid["z2", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz2TbInt == 13)
                            {
                                grid["z2", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz2TbInt == 14)
                            {
                                grid["z2", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", itemId))));
                            }
                        }
                        // z3 follows the same 5–14 scheme, selected by F.Cz3TbInt.
                        if (Pub.danMxz3Show_ckd && Pub.Ckz3Tb)
                        {
                            if (F.Cz3TbInt == 5)
                            {
                                grid["z3", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz3TbInt == 6)
                            {
                                grid["z3", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz3TbInt == 7)
                            {
                                grid["z3", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz3TbInt == 8)
                            {
                                grid["z3", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz3TbInt == 9)
                            {
                                grid["z3", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["sl", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz3TbInt == 10)
                            {
                                grid["z3", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz3TbInt == 11)
                            {
                                grid["z3", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz3TbInt == 12)
                            {
                                grid["z3", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz3TbInt == 13)
                            {
                                grid["z3", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", itemId))));
                            }
                            else if (F.Cz3TbInt == 14)
                            {
                                grid["z3", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(grid["je", e.RowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", itemId))));
                            }
                        }
                    }
                    // Totals are recomputed after every edit to one of the four value columns, so
                    // the summary always reflects the row values written above.
                    this.exedgvDetailSum();
                }
            }
        }
    }
}
