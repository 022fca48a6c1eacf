/*
 * Saves a production assembly document from the header controls and DetailGrid, and keeps
 * ListGrid, the status label and the quantity totals in step with it. tsbBC_Click validates the
 * header, then either inserts a new document or updates the stored one identified by
 * OrderNoBox.Tag. After saving, it refreshes the list, adds missing customer and workshop names to
 * tb_02, reloads the detail and leaves edit mode. OrderNoBox.Tag is shared state: it is set when a
 * list row is clicked and after each save, and it names the record that an edit overwrites. The
 * DetailGrid handlers keep a prompt row at the bottom and recompute the column 5 total whenever
 * rows are added or removed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    public partial class ProductionAssemblyForm : Form
    {

        #region 保存

        /// <summary>
        /// 保存按钮单击事件
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
            // DetailGrid has a new-row placeholder that dgvmx_RowsAdded labels and makes
            // read-only, so a count of 1 means no product rows were entered.
            if (DetailGrid.Rows.Count <= 1)
            {
                MessageBox.Show("不能保存没有货品的空单据,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(OrderNoBox.Text))
            {
                MessageBox.Show("单据号码不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                OrderNoBox.Focus();
                return;
            }
            if (string.IsNullOrEmpty(SalesOrderBox.Text))
            {
                MessageBox.Show("定单客户不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                SalesOrderBox.Focus();
                return;
            }
            if (string.IsNullOrEmpty(WorkshopBox.Text))
            {
                MessageBox.Show("生产部门不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                WorkshopBox.Focus();
                return;
            }
            // Only emptiness is tested here. The text is parsed later by Convert.ToDecimal inside
            // the save call.
            if (string.IsNullOrEmpty(TotalQtyBox.Text))
            {
                MessageBox.Show("数量不能为空且必须为数字,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                TotalQtyBox.Focus();
                return;
            }
            // Focus moves to BranchBox before any values are read, which takes focus away from the
            // control being edited.
            BranchBox.Focus();
            //当保存时重新自动生成单据号码，如果是手动的话刚不变
            if (isAdd)
            {
                // The placeholder text "系统自动生成" is replaced by a generated number built from the
                // document date, the prefix "ZZ" and 1. A number the user typed is kept as
                // entered.
                if (OrderNoBox.Text.Trim() == "系统自动生成")
                {
                    OrderNoBox.Text = AppCore.Sub.GetNewSczzDanID(DocDatePicker.Value, "ZZ", 1);
                }
                // The conversion runs before the duplicate check, so the check and the save both
                // use the converted number.
                if (BomListBuilder.IsQuanJiao(OrderNoBox.Text))
                {
                    OrderNoBox.Text = BomListBuilder.ToBanJiao(OrderNoBox.Text);
                }
                // A new number must not match any tb_65 row where i99 is 0. SqlText doubles
                // quotes, so a number such as A'1 is queried as 'A''1'.
                if (AppCore.Sub.Exist(string.Format("select count(s01) from tb_65 where i99=0 and s01='{0}'", SqlText(OrderNoBox.Text))))
                {
                    MessageBox.Show(string.Format("系统中已经有一张号码为[{0}]的生产组装单了，单号是不能重复的哦，请重输入一个新的单号！", OrderNoBox.Text), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrderNoBox.Focus();
                    return;
                }
                // The first argument true selects insert, and the old-number argument is empty
                // because there is no previous record. The current operator's name is passed with
                // the other header values.
                BomListBuilder.SaveSczzDanToDB(true, DetailGrid, OrderNoBox.Text, string.Empty, RefNoBox.Text, SalesOrderBox.Text, WorkshopBox.Text, "", HandlerBox.Text, AppSettings.CurrentOperator.Name, "-", BranchBox.Text, Convert.ToDecimal(TotalQtyBox.Text), DocDatePicker.Value, ExpectedFinishDate.Value, CustomFieldBox.Text);
                // A freshly saved document has had no process audit and no closing, so both labels
                // are reset to "-".
                AuditorLabel.Text = "工序审核人：-";
                CloserLabel.Text = "结单人：-";
                if (chkEasyShow.Checked)
                {
                    // The row is built cell by cell, and each cell lands in ListGrid's columns by
                    // position. The order must match the grid: TotalQtyBox fills column 7, which
                    // dgvsum totals after the save.
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell newcell = null;
                    newcell = new DataGridViewCheckBoxCell();
                    newcell.Value = false;
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    newcell.Value = OrderNoBox.Text;
                    newcell.Tag = OrderNoBox.Text;
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    newcell.Value = RefNoBox.Text;
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    newcell.Value = DocDatePicker.Value.ToString("yyyy-MM-dd");
                    newcell.Tag = newcell.Value;
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    newcell.Value = ExpectedFinishDate.Value.ToString("yyyy-MM-dd");
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    newcell.Value = SalesOrderBox.Text;
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    newcell.Value = WorkshopBox.Text;
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    newcell.Value = TotalQtyBox.Text;
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    newcell.Value = HandlerBox.Text;
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    // Substring(4) strips the four-character prefix "制单人：" that lblleft is given
                    // elsewhere in this file. For example, "制单人：-" yields "-".
                    newcell.Value = lblleft.Text.Substring(4);
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    newcell.Value = "-";
                    newcell.Tag = "-";
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    newcell.Value = "-";
                    newcell.Tag = "-";
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    newcell.Value = "-";
                    newcell.Tag = "-";
                    row.Cells.Add(newcell);
                    newcell = new DataGridViewTextBoxCell();
                    newcell.Value = BranchBox.Text;
                    row.Cells.Add(newcell);
                    ListGrid.Rows.Add(row);
                }
                // The appended row sits just above the placeholder, so NewRowIndex 6 selects row
                // 5. The status label below and a later edit then work on the new row.
                if (chkEasyShow.Checked)
                    ListGrid.CurrentCell = ListGrid[0, ListGrid.NewRowIndex - 1];
            }
            else
            {
                // In edit mode, the Tag holds the number as it was loaded or last saved, set by
                // dgvlb_CellClick or at the end of this method.
                if (string.IsNullOrEmpty(OrderNoBox.Tag.ToString()))
                {
                    MessageBox.Show("单据号码TAG信息不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The check uses the Tag rather than the text, so a document whose number was
                // changed in the box is still found under its stored number.
                if (!AppCore.Sub.Exist(string.Format("select count(s01) from tb_65 where i99=0 and s01='{0}'", SqlText(OrderNoBox.Tag.ToString()))))
                {
                    MessageBox.Show(string.Format("系统里都没有号码为[{0}]的生产组装单，不能进行修改哦！", OrderNoBox.Text), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // false selects update. Both the new text and the old Tag are passed, so the
                // stored document can be renumbered.
                BomListBuilder.SaveSczzDanToDB(false, DetailGrid, OrderNoBox.Text, OrderNoBox.Tag.ToString(), RefNoBox.Text, SalesOrderBox.Text, WorkshopBox.Text, "", HandlerBox.Text, AppSettings.CurrentOperator.Name, "-", BranchBox.Text, Convert.ToDecimal(TotalQtyBox.Text), DocDatePicker.Value, ExpectedFinishDate.Value, CustomFieldBox.Text);
                // The list row is updated by column name to match the saved header. The auditor,
                // process auditor and closer columns are reset to "-", with their Tags reset as
                // well.
                if (ListGrid.CurrentRow.Index > -1)
                {
                    ListGrid["scdh", ListGrid.CurrentRow.Index].Value = OrderNoBox.Text;
                    ListGrid["scdh", ListGrid.CurrentRow.Index].Tag = OrderNoBox.Text;
                    ListGrid["ysdh", ListGrid.CurrentRow.Index].Value = RefNoBox.Text;
                    ListGrid["ddkh", ListGrid.CurrentRow.Index].Value = SalesOrderBox.Text;
                    ListGrid["scbm", ListGrid.CurrentRow.Index].Value = WorkshopBox.Text;
                    ListGrid["jbr", ListGrid.CurrentRow.Index].Value = HandlerBox.Text;
                    ListGrid["zdr", ListGrid.CurrentRow.Index].Value = lblleft.Text.Substring(4);
                    ListGrid["shr", ListGrid.CurrentRow.Index].Value = "-";
                    ListGrid["shr", ListGrid.CurrentRow.Index].Tag = "-";
                    ListGrid["gxshr", ListGrid.CurrentRow.Index].Value = "-";
                    ListGrid["gxshr", ListGrid.CurrentRow.Index].Tag = "-";
                    ListGrid["jdr", ListGrid.CurrentRow.Index].Value = "-";
                    ListGrid["jdr", ListGrid.CurrentRow.Index].Tag = "-";
                    ListGrid["djfz", ListGrid.CurrentRow.Index].Value = BranchBox.Text;
                    ListGrid["scsl", ListGrid.CurrentRow.Index].Value = TotalQtyBox.Text;
                    ListGrid["xdrq", ListGrid.CurrentRow.Index].Value = DocDatePicker.Value.ToString("yyyy-MM-dd");
                    ListGrid["xdrq", ListGrid.CurrentRow.Index].Tag = ListGrid["xdrq", ListGrid.CurrentRow.Index].Value;
                    ListGrid["yjwcrq", ListGrid.CurrentRow.Index].Value = ExpectedFinishDate.Value.ToString("yyyy-MM-dd");
                }
            }
            // Calls the search button's click handler directly to refresh the list after the save.
            Bt_Cz_Click(SearchButton, null);
            BomListBuilder.dgvsum(ListGrid, 7, AppSettings.XswFmtStr_Sl);
            if (ListGrid.Rows.Count > 0 && isAdd)
            {
                if (ListGrid.CurrentRow != null && ListGrid.CurrentRow.Index != ListGrid.NewRowIndex)
                {
                    // Rows.Count includes the placeholder row, hence the minus one. With 5 rows
                    // and the current index at 2, the label reads "3/4".
                    StatusLabel.Text = string.Format("{0}/{1}", ListGrid.CurrentRow.Index + 1, Convert.ToString(ListGrid.Rows.Count - 1));
                }
                else
                {
                    StatusLabel.Text = Convert.ToString(ListGrid.Rows.Count - 1);
                }
            }
            // pendingSqlList is a shared field, so it is cleared first to keep earlier statements
            // from running again.
            pendingSqlList.Clear();
            // A customer name missing from tb_02 is inserted with i01 = 0. The workshop name below
            // is inserted with i01 = 2. Each insert happens only when no row has that s01.
            if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", SqlText(SalesOrderBox.Text))))
            {
                pendingSqlList.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',0)", SqlText(SalesOrderBox.Text)));
            }
            if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", SqlText(WorkshopBox.Text))))
            {
                pendingSqlList.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',2)", SqlText(WorkshopBox.Text)));
            }
            // Runs the collected inserts together. The list is empty when both names already
            // exist.
            AppCore.Sub.ExeSqlNonQuery(pendingSqlList);
            // Reloads DetailGrid from the saved document, so the grid shows what was stored under
            // the current number.
            BomListBuilder.ShowDanDetail_sczzd(DetailGrid, OrderNoBox.Text);
            // Rows added by the reload pass through dgvmx_RowsAdded, which writes the prompt into
            // the last row. The prompt is blanked here before the form leaves edit mode.
            if (DetailGrid["bm", DetailGrid.Rows.Count - 1] != null && DetailGrid["bm", DetailGrid.Rows.Count - 1].Value.ToString() == "点击这里添加货品")
                DetailGrid["bm", DetailGrid.Rows.Count - 1].Value = "";
            UnEditUI();
            // Keeps the Tag equal to the saved number, so the next edit targets this record even
            // if it was renumbered.
            OrderNoBox.Tag = OrderNoBox.Text;
        }

        /// <summary>
        /// Doubles every single quote for use inside a quoted SQL literal, and turns null into an
        /// empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        #endregion

        #region 取消按钮单击事件

        /// <summary>
        /// Leaves edit mode through UnEditUI without resetting the header fields or the grids here.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        {
            UnEditUI();
        }
        #endregion

        #region 明细表单击事件

        private void dgvmx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // A visible CancelButton marks edit mode. Clicking column 1 of any row opens
            // FrmSelectHP for the document date, and the choice comes back through
            // selecthp_MyEvnt.
            if (CancelButton.Visible && e.RowIndex != -1 && e.ColumnIndex == 1)
            {
                FrmSelectHP fi = new FrmSelectHP(DocDatePicker.Value, 0, 1, false, true);
                fi.MyEvnt += new delegate_return_hp(selecthp_MyEvnt);
                fi.ShowDialog();
            }
            // The del column removes the clicked row but never the placeholder, then the column 5
            // quantity total is recomputed.
            if (e.ColumnIndex != -1 && e.RowIndex != -1 && dgv.Columns[e.ColumnIndex].Name == "del" && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                BomListBuilder.dgvsum(dgv, 5, AppSettings.XswFmtStr_Sl);
            }
        }
        #endregion

        #region 列表单击事件

        private void dgvlb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The list only drives the header fields while chkEasyShow is checked.
                if (!chkEasyShow.Checked)
                {
                    return;
                }

                DataGridView dgv = ListGrid;
                if (dgv.CurrentRow != null && dgv.CurrentCell != null && dgv.CurrentRow.Index != dgv.NewRowIndex && dgv.CurrentRow.Index != -1)
                {
                    // Copies the clicked row into the header controls by column name, and sets the
                    // Tag so a later save updates this stored number.
                    OrderNoBox.Text = dgv["scdh", dgv.CurrentRow.Index].Value.ToString();
                    OrderNoBox.Tag = OrderNoBox.Text;
                    RefNoBox.Text = dgv["ysdh", dgv.CurrentRow.Index].Value.ToString();
                    SalesOrderBox.Text = dgv["ddkh", dgv.CurrentRow.Index].Value.ToString();
                    WorkshopBox.Text = dgv["scbm", dgv.CurrentRow.Index].Value.ToString();
                    HandlerBox.Text = dgv["jbr", dgv.CurrentRow.Index].Value.ToString();
                    BranchBox.Text = dgv["djfz", dgv.CurrentRow.Index].Value.ToString();
                    TotalQtyBox.Text = dgv["scsl", dgv.CurrentRow.Index].Value.ToString();
                    lblleft.Text = string.Format("制单人：{0}", dgv["zdr", dgv.CurrentRow.Index].Value.ToString());
                    lblright.Text = string.Format("审核人：{0}", dgv["shr", dgv.CurrentRow.Index].Value.ToString());
                    AuditorLabel.Text = string.Format("工序审核人：{0}", dgv["gxshr", dgv.CurrentRow.Index].Value.ToString());
                    CloserLabel.Text = string.Format("结单人：{0}", dgv["jdr", dgv.CurrentRow.Index].Value.ToString());
                    // The dates are parsed from the cell's displayed text, which the save path
                    // writes as "yyyy-MM-dd". DocDatePicker.Tag records the loaded date.
                    DocDatePicker.Value = Convert.ToDateTime(dgv["xdrq", dgv.CurrentRow.Index].EditedFormattedValue.ToString());
                    DocDatePicker.Tag = DocDatePicker.Value;
                    ExpectedFinishDate.Value = Convert.ToDateTime(dgv["yjwcrq", dgv.CurrentRow.Index].EditedFormattedValue.ToString());
                    CustomFieldBox.Text = dgv["danzdy1", dgv.CurrentRow.Index].Value.ToString();
                    // Each click flips the row's check box. A null edited value is set to false
                    // first.
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgv.Rows[e.RowIndex].Cells["chk"];
                    if (chk.EditedFormattedValue == null)
                    {
                        chk.Value = false;
                    }
                    if ((bool)(chk.EditedFormattedValue))
                    {
                        chk.Value = false;
                    }
                    else
                    {
                        chk.Value = true;
                    }
                }
                else
                {
                    // Clicking the placeholder or an invalid row clears the header. The Tag is
                    // emptied and the quantity is reset to "0".
                    OrderNoBox.Text = "";
                    OrderNoBox.Tag = string.Empty;
                    RefNoBox.Text = "";
                    SalesOrderBox.Text = "";
                    WorkshopBox.Text = "";
                    HandlerBox.Text = "";
                    BranchBox.Text = "";
                    TotalQtyBox.Text = "0";
                    lblleft.Text = "制单人：-";
                    lblright.Text = "审核人：-";
                    AuditorLabel.Text = "工序审核人：-";
                    CloserLabel.Text = "结单人：-";
                    CustomFieldBox.Text = "";
                }
                // Same status format as after a save: the current position over the row count
                // without the placeholder.
                if (ListGrid.Rows.Count > 0)
                {
                    if (ListGrid.CurrentRow != null && ListGrid.CurrentRow.Index != ListGrid.NewRowIndex)
                    {
                        StatusLabel.Text = string.Format("{0}/{1}", ListGrid.CurrentRow.Index + 1, Convert.ToString(ListGrid.Rows.Count - 1));
                    }
                    else
                    {
                        StatusLabel.Text = Convert.ToString(ListGrid.Rows.Count - 1);
                    }
                }
            }
            catch
            { }
        }
        #endregion

        #region DataGridView行添加事件

        private void dgvmx_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dgv = DetailGrid;
            // The prompt text goes into the last row's bm cell, and the placeholder is made
            // read-only so it cannot be typed into directly. Clicking it opens the product
            // selector.
            dgv["bm", dgv.Rows.Count - 1].Value = "点击这里添加货品";
            dgv.Rows[dgv.NewRowIndex].ReadOnly = true;
            // After the column 5 total is recomputed, TotalQtyBox is set from the placeholder
            // row's sl cell.
            BomListBuilder.dgvsum(dgv, 5, AppSettings.XswFmtStr_Sl);
            TotalQtyBox.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();
        }

        #endregion

        #region 按键事件

        /// <summary>
        /// Typing is filtered by OnlyEnterNumber only when the current cell is in column 5 of the
        /// grid taken as the TextBox's Parent.
        /// </summary>
        private void txtEditBoxByOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGridView dgv = (DataGridView)((TextBox)sender).Parent;
            // Only the quantity column (index 5) limits typing to numbers.
            if (dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex == 5) //数量
                BomListBuilder.OnlyEnterNumber(sender, e);
        }

        #endregion

        /// <summary>
        /// Recomputes the column 5 total after any removal. Together with RowsAdded and the del
        /// click, this keeps the total matched to the rows shown.
        /// </summary>
        private void dgvmx_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            DataGridView dgv = DetailGrid;
            BomListBuilder.dgvsum(dgv, 5, AppSettings.XswFmtStr_Sl);
        }
    }
}
