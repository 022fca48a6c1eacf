/*
 * Saves a production assembly order and keeps the form's two grids in step with the header fields.
 * The header fields describe one order, detailGrid holds its item lines and listGrid lists orders.
 * tsbBC_Click checks the header, inserts or updates the order through
 * BomListBuilder.SaveSczzDanToDB, then updates the matching listGrid row and reloads detailGrid
 * from the database. orderNoBox.Tag carries the order number as last loaded or saved, and edit
 * mode uses it to find the stored record. The detailGrid and listGrid events keep column totals,
 * the quantity box and the selection counter current, and a listGrid click loads a row back into
 * the header.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Security.Cryptography;

using Microsoft.Reporting.WinForms;
using FastReport;

#endregion

namespace Inventory.UI
{
    public partial class ProductionOrderForm3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the save button. Each failed check shows a tip and returns before any database
        /// write. Any exception thrown during saving is caught at the end and shown as an error
        /// message.
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid's trailing new row always counts, so a count of 1 or less means there
                // are no item lines.
                if (detailGrid.Rows.Count <= 1)
                {
                    MessageBox.Show("不能保存没有货品的空单据,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (string.IsNullOrEmpty(orderNoBox.Text))
                {
                    MessageBox.Show("单据号码不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    orderNoBox.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(customerBox.Text))
                {
                    MessageBox.Show("定单客户不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    customerBox.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(deptCombo.Text))
                {
                    MessageBox.Show("生产部门不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    deptCombo.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(quantityBox.Text))
                {
                    MessageBox.Show("数量不能为空且必须为数字,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    quantityBox.Focus();
                    return;
                }

                // Moving focus to branchBox takes it off whichever control was being edited, so
                // that control's edit ends before the values below are read.
                branchBox.Focus();

                // isAdd picks between inserting a new order and updating the one loaded from
                // listGrid.
                if (isAdd)
                {
                    // While the box still shows the placeholder text, a real number is asked for
                    // from GetNewSczzDanID, using the order date, "ZZ" and 30.
                    if (orderNoBox.Text.Trim() == "系统自动生成")
                    {
                        orderNoBox.Text = AppCore.Sub.GetNewSczzDanID(orderDatePicker.Value, "ZZ", 30);
                    }

                    // Full-width characters are turned into half-width before the duplicate check,
                    // so both spellings of a number are treated as the same.
                    if (BomListBuilder.IsQuanJiao(orderNoBox.Text))
                    {
                        orderNoBox.Text = BomListBuilder.ToBanJiao(orderNoBox.Text);
                    }

                    // Doubling each single quote lets the number sit inside the quoted SQL
                    // literal. Only rows with i99=0 count as existing orders.
                    if (AppCore.Sub.Exist(string.Format("select count(s01) from tb_55 where i99=0 and s01='{0}'", orderNoBox.Text.Replace("'", "''"))))
                    {
                        MessageBox.Show(string.Format("系统中已经有一张号码为[{0}]的生产组装单了，单号是不能重复的哦，请重输入一个新的单号！", orderNoBox.Text),
                            "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        orderNoBox.Focus();
                        return;
                    }

                    BomListBuilder.SaveSczzDanToDB(true, detailGrid, orderNoBox.Text, string.Empty, refNoBox.Text, customerBox.Text, deptCombo.Text, "", handlerBox.Text, AppCore.AppSettings.CurrentOperator.Name, "-", branchBox.Text, Convert.ToDecimal(quantityBox.Text), orderDatePicker.Value
                        , expectedDatePicker.Value,  customCombo1.Text);

                    processAuditorLabel.Text = "工序审核人：-";
                    closerLabel.Text = "结单人：-";

                    // In the easy-show list a matching row is added by hand. Its 14 cells must
                    // follow listGrid's column order, with quantity at index 7 because the
                    // listGrid total below sums column 7.
                    if (chkEasyShow.Checked)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cell = null;

                        cell = new DataGridViewCheckBoxCell();
                        cell.Value = false;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = orderNoBox.Text;
                        cell.Tag = orderNoBox.Text;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = refNoBox.Text;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = orderDatePicker.Value.ToString("yyyy-MM-dd");
                        cell.Tag = cell.Value;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = expectedDatePicker.Value.ToString("yyyy-MM-dd");
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = customerBox.Text;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = deptCombo.Text;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = quantityBox.Text;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = handlerBox.Text;
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        // The label reads as a 4-character prefix followed by a name (see the
                        // format in dgvlb_CellClick), so Substring(4) keeps only the name. For
                        // example, "制单人：X" gives "X".
                        cell.Value = lblleft.Text.Substring(4);
                        row.Cells.Add(cell);

                        // New orders have no auditor, process auditor or closer yet, so these
                        // three cells get "-" as both Value and Tag.
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "-";
                        cell.Tag = "-";
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "-";
                        cell.Tag = "-";
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "-";
                        cell.Tag = "-";
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = branchBox.Text;
                        row.Cells.Add(cell);

                        listGrid.Rows.Add(row);
                    }

                    // Selects the row just added, which sits directly above the new row.
                    if (listGrid.NewRowIndex > 0)
                    {
                        listGrid.CurrentCell = listGrid[0, listGrid.NewRowIndex - 1];
                    }
                }
                else
                {
                    // In edit mode Tag holds the number the order was loaded under. Both that
                    // number and the possibly changed Text go to the save, so the stored order can
                    // be renumbered.
                    if (string.IsNullOrEmpty(orderNoBox.Tag.ToString()))
                    {
                        MessageBox.Show("单据号码TAG信息不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (!AppCore.Sub.Exist(string.Format("select count(s01) from tb_55 where i99=0 and s01='{0}'", orderNoBox.Tag.ToString().Replace("'", "''"))))
                    {
                        MessageBox.Show(string.Format("系统里都没有号码为[{0}]的生产组装单，不能进行修改哦！", orderNoBox.Text),
                           "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    BomListBuilder.SaveSczzDanToDB(false, detailGrid, orderNoBox.Text,orderNoBox.Tag.ToString(), refNoBox.Text, customerBox.Text, deptCombo.Text, "", handlerBox.Text, AppCore.AppSettings.CurrentOperator.Name, "-", branchBox.Text, Convert.ToDecimal(quantityBox.Text), orderDatePicker.Value
                        , expectedDatePicker.Value, customCombo1.Text);

                    // Writes the saved values back into the selected listGrid row and clears the
                    // three approval columns to "-" again.
                    if (listGrid.CurrentRow.Index > -1)
                    {
                        listGrid["scdh", listGrid.CurrentRow.Index].Value = orderNoBox.Text;
                        listGrid["scdh", listGrid.CurrentRow.Index].Tag = orderNoBox.Text;
                        listGrid["ysdh", listGrid.CurrentRow.Index].Value = refNoBox.Text;
                        listGrid["ddkh", listGrid.CurrentRow.Index].Value = customerBox.Text;
                        listGrid["scbm", listGrid.CurrentRow.Index].Value = deptCombo.Text;
                        listGrid["jbr", listGrid.CurrentRow.Index].Value = handlerBox.Text;
                        listGrid["zdr", listGrid.CurrentRow.Index].Value = lblleft.Text.Substring(4);
                        listGrid["shr", listGrid.CurrentRow.Index].Value = "-";
                        listGrid["shr", listGrid.CurrentRow.Index].Tag = "-";
                        listGrid["gxshr", listGrid.CurrentRow.Index].Value = "-";
                        listGrid["gxshr", listGrid.CurrentRow.Index].Tag = "-";
                        listGrid["jdr", listGrid.CurrentRow.Index].Value = "-";
                        listGrid["jdr", listGrid.CurrentRow.Index].Tag = "-";
                        listGrid["djfz", listGrid.CurrentRow.Index].Value = branchBox.Text;
                        listGrid["scsl", listGrid.CurrentRow.Index].Value = quantityBox.Text;
                        listGrid["xdrq", listGrid.CurrentRow.Index].Value = orderDatePicker.Value.ToString("yyyy-MM-dd");
                        listGrid["xdrq", listGrid.CurrentRow.Index].Tag = listGrid["xdrq", listGrid.CurrentRow.Index].Value;
                        listGrid["yjwcrq", listGrid.CurrentRow.Index].Value = expectedDatePicker.Value.ToString("yyyy-MM-dd");
                    }
                }

                // Resets the form through the reset button's handler, then sums listGrid column 7,
                // the quantity column.
                Bt_Cz_Click(resetButton, null);
                BomListBuilder.dgvsum(listGrid, 7, AppCore.AppSettings.XswFmtStr_Sl);
                if (listGrid.Rows.Count > 0 && isAdd)
                {
                    if (listGrid.CurrentRow != null && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                    {
                        // Rows.Count includes the new row, hence the -1. With 5 rows and the third
                        // selected, the label reads "3/4".
                        statusLabel.Text = string.Format("{0}/{1}", listGrid.CurrentRow.Index + 1, Convert.ToString(listGrid.Rows.Count - 1));
                    }
                    else
                    {
                        statusLabel.Text = Convert.ToString(listGrid.Rows.Count - 1);
                    }
                }
                // Adds the customer (i01 0) and the department (i01 2) to tb_02 when they are not
                // yet there. The inserts are sent together in a single ExeSqlNonQuery call.
                pendingSqlList.Clear();
                if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", customerBox.Text.Replace("'", "''"))))
                {
                    pendingSqlList.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',0)", customerBox.Text.Replace("'", "''")));
                }
                if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", deptCombo.Text.Replace("'", "''"))))
                {
                    pendingSqlList.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',2)", deptCombo.Text.Replace("'", "''")));
                }
                AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
                // Reloads the item lines from the database by order number. Adding those rows sets
                // the placeholder text in the last row, and the next step blanks it again.
                BomListBuilder.ShowDanDetail_sczzd(detailGrid, orderNoBox.Text);
                if (detailGrid["bm", detailGrid.Rows.Count - 1] != null && detailGrid["bm", detailGrid.Rows.Count - 1].Value.ToString() == "点击这里添加货品")
                {
                    detailGrid["bm", detailGrid.Rows.Count - 1].Value = "";
                }
                UnEditUI();

                // Keeps Tag equal to the saved number, so a later edit-mode save finds the record
                // under that number.
                orderNoBox.Tag = orderNoBox.Text;

                // Saving does not make the order take effect. Choosing OK runs the audit handler
                // at once.
                if (MessageBox.Show("生产组装单保存后还需要进行【审核】操作才会正式生效！点击【确定】审核单据，点击【取消】暂时不审核单据！", "小贴士",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    tsbSh_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Cancel leaves editing without saving.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        {
            UnEditUI();
        }

        private void dgvmx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Here cancelButton being visible stands for edit mode. Clicking column 1 of a data
            // row opens the item picker as a modal dialog, and the chosen item comes back through
            // selecthp_MyEvnt.
            if (cancelButton.Visible && e.RowIndex != -1 && e.ColumnIndex == 1) //选择货品
            {
                FrmSelectHP frmSelectHP = new FrmSelectHP(orderDatePicker.Value, 0, 0, false, true);
                frmSelectHP.MyEvnt += new delegate_return_hp(selecthp_MyEvnt);
                frmSelectHP.ShowDialog();
            }
            // Clicking the "del" column removes the current row. The new row is excluded because
            // it cannot be removed. Column 5 totals are then recomputed.
            if (e.ColumnIndex != -1 && e.RowIndex != -1 && dgv.Columns[e.ColumnIndex].Name == "del" && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                BomListBuilder.dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
            }
        }

        private void dgvlb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Rows are loaded into the header only when the easy-show list is on.
                if (!chkEasyShow.Checked)
                {
                    return;
                }

                DataGridView dgv = listGrid;

                // A real data row is selected, so its cells are copied into the header controls.
                // Tag gets the order number so that an edit-mode save can locate the record.
                if (dgv.CurrentRow != null && dgv.CurrentCell != null && dgv.CurrentRow.Index != dgv.NewRowIndex && dgv.CurrentRow.Index != -1)
                {

                    orderNoBox.Text = dgv["scdh", dgv.CurrentRow.Index].Value.ToString();
                    orderNoBox.Tag = orderNoBox.Text;
                    refNoBox.Text = dgv["ysdh", dgv.CurrentRow.Index].Value.ToString();
                    customerBox.Text = dgv["ddkh", dgv.CurrentRow.Index].Value.ToString();
                    deptCombo.Text = dgv["scbm", dgv.CurrentRow.Index].Value.ToString();
                    handlerBox.Text = dgv["jbr", dgv.CurrentRow.Index].Value.ToString();
                    branchBox.Text = dgv["djfz", dgv.CurrentRow.Index].Value.ToString();
                    quantityBox.Text = dgv["scsl", dgv.CurrentRow.Index].Value.ToString();

                    lblleft.Text = string.Format("制单人：{0}",
                        dgv["zdr", dgv.CurrentRow.Index].Value.ToString());
                    lblright.Text = string.Format("审核人：{0}",
                        dgv["shr", dgv.CurrentRow.Index].Value.ToString());
                    processAuditorLabel.Text = string.Format("工序审核人：{0}", dgv["gxshr", dgv.CurrentRow.Index].Value.ToString());
                    closerLabel.Text = string.Format("结单人：{0}", dgv["jdr", dgv.CurrentRow.Index].Value.ToString());

                    // The date cells hold "yyyy-MM-dd" text, so their formatted values are parsed
                    // back into DateTime. orderDatePicker.Tag keeps the loaded date.
                    orderDatePicker.Value = Convert.ToDateTime(dgv["xdrq", dgv.CurrentRow.Index].EditedFormattedValue.ToString());
                    orderDatePicker.Tag = orderDatePicker.Value;
                    expectedDatePicker.Value = Convert.ToDateTime(dgv["yjwcrq", dgv.CurrentRow.Index].EditedFormattedValue.ToString());

                    customCombo1.Text = dgv["danzdy1", dgv.CurrentRow.Index].Value.ToString();

                    // Each click flips the clicked row's chk box. A null value is first treated as
                    // false.
                    DataGridViewCheckBoxCell checkBox = (DataGridViewCheckBoxCell)dgv.Rows[e.RowIndex].Cells["chk"];
                    if (checkBox.EditedFormattedValue == null)
                    {
                        checkBox.Value = false;
                    }
                    if ((bool)checkBox.EditedFormattedValue)
                    {
                        checkBox.Value = false;
                    }
                    else
                    {
                        checkBox.Value = true;
                    }

                }
                else
                {
                    // With no data row selected, the header is cleared and the quantity is set to
                    // "0".
                    orderNoBox.Text = "";
                    orderNoBox.Tag = string.Empty;
                    refNoBox.Text = "";
                    customerBox.Text = "";
                    deptCombo.Text = "";
                    handlerBox.Text = "";
                    branchBox.Text = "";
                    quantityBox.Text = "0";
                    lblleft.Text = "制单人：-";
                    lblright.Text = "审核人：-";
                    processAuditorLabel.Text = "工序审核人：-";
                    closerLabel.Text = "结单人：-";
                    customCombo1.Text = "";
                }

                if (listGrid.Rows.Count > 0)
                {
                    if (listGrid.CurrentRow != null && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                    {
                        statusLabel.Text = string.Format("{0}/{1}", listGrid.CurrentRow.Index + 1, Convert.ToString(listGrid.Rows.Count - 1));
                    }
                    else
                    {
                        statusLabel.Text = Convert.ToString(listGrid.Rows.Count - 1);
                    }
                }
            }
            catch
            {

            }


        }
        /// <summary>
        /// Whenever rows are added, the last row gets the placeholder text and the new row is made
        /// read-only, so entry starts only from the item picker. After the column 5 totals are
        /// updated, the new row's sl value becomes the order quantity.
        /// </summary>
        private void dgvmx_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dgv = detailGrid;
            dgv["bm", dgv.Rows.Count - 1].Value = "点击这里添加货品";
            dgv.Rows[dgv.NewRowIndex].ReadOnly = true;
            BomListBuilder.dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
            quantityBox.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();
        }

        /// <summary>
        /// Only column 4 of the grid being edited is limited to numeric key input, through
        /// OnlyEnterNumber. The cast assumes the editing TextBox's parent is the grid.
        /// </summary>
        private void txtEditBoxByOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGridView dgv = (DataGridView)((TextBox)sender).Parent;
            if (dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex == 4)
            {
                BomListBuilder.OnlyEnterNumber(sender, e);
            }
        }

        /// <summary>
        /// Recomputes the column 5 totals after rows are removed, matching the recomputation done
        /// when rows are added.
        /// </summary>
        private void dgvmx_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            DataGridView dgv = detailGrid;
            BomListBuilder.dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
        }
    }
}
