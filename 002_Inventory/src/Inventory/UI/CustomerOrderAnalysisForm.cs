/*
 * Customer order list and editor logic: a filter panel builds a SQL query over tb_45 and fills
 * ListGrid, and a header-plus-detail editor inserts or updates one order through
 * BomListBuilder.SaveKhddDanToDB. tsbXG_Click checks permission and selection, sets isAdd to false
 * and opens the editor. tsbBC_Click validates, writes to the database, mirrors the saved values
 * into ListGrid and leaves edit mode, while tsbQX_Click leaves edit mode without saving.
 * OrderNumberTextBox.Tag carries the number last saved so that an update can find the stored row.
 * ListGrid's check boxes feed Tc_Selecting, which gathers the checked, reviewed and unclosed order
 * numbers and loads their details for analysis. SQL text is assembled with string.Format, and text
 * values pass through EscapeSql first.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Inventory.UI
{
	public partial class CustomerOrderAnalysisForm : Form
    {
        #region EscapeSql
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: it's
            // becomes it''s. A null value yields an empty string, so a null text produces '' in
            // the query instead of an exception.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        #endregion

        #region tsbXG_Click
        /// <summary>
        /// Enters edit mode for the order selected in ListGrid. Three guards run in order, and each
        /// one returns after a message: operator permission, a valid selected row whose ddhm
        /// matches the order loaded in the editor, and the order not being closed.
        /// </summary>
        private void tsbXG_Click(object sender, EventArgs e)
        {
            // qxpass is called with the current operator's code and fixed arguments; a false
            // result stops before any UI state changes.
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 33, "i03") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The || chain short-circuits, so CurrentRow is known to be non-null before Index is
            // read, and the editor text is known to be non-empty before the comparison. The last
            // test makes sure the clicked row is the same order whose details are in the editor.
            if (ListGrid.CurrentRow == null || ListGrid.CurrentRow.Index == -1 || ListGrid.CurrentRow.Index == ListGrid.NewRowIndex
                || string.IsNullOrEmpty(OrderNumberTextBox.Text) || string.IsNullOrEmpty(ListGrid["ddhm", ListGrid.CurrentRow.Index].Value.ToString())
                || ListGrid["ddhm", ListGrid.CurrentRow.Index].Value.ToString() != OrderNumberTextBox.Text)
            {
                MessageBox.Show("要先点击需要修改的货品所在的行，然后再点击上方的【修改】按钮！", "小贴士",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // jdr holds "-" until an order is closed; any other value blocks editing.
            if (ListGrid["jdr", ListGrid.CurrentRow.Index].Value.ToString() != "-")
            {
                MessageBox.Show("该客户订单已经被结单，不能进行修改操作！", "小贴士",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // With isAdd false, the next save in tsbBC_Click takes the update branch, which looks
            // the order up by OrderNumberTextBox.Tag.
            isAdd = false;
            EditUI();
            // The header fields are disabled after EditUI runs, so whatever EditUI enables, the
            // header stays fixed; locking the order number keeps Text from drifting away from the
            // Tag used for the update lookup.
            OrderNumberTextBox.Enabled = false;
            refNoBox.Enabled = false;
            CustomerComboBox.Enabled = false;
            deptCombo.Enabled = false;
            OrderDatePicker.Enabled = false;
            ExpectedDeliveryPicker.Enabled = false;
            OperatorTextBox.Enabled = false;
            RemarkTextBox.Enabled = false;
            OrderDetailGrid.Columns["sl"].ReadOnly = false;
            // Hiding the edit button stops this handler from being re-entered while editing;
            // tsbBC_Click and tsbQX_Click show it again.
            editButton.Visible = false;
            if (OrderDetailGrid.Rows.Count > 0)
            {
                // The last detail row gets placeholder text in its bm cell; tsbBC_Click clears
                // that exact text after saving.
                OrderDetailGrid.CurrentCell = OrderDetailGrid["bm", OrderDetailGrid.Rows.Count - 1];
                OrderDetailGrid.CurrentCell.Value = "点击这里添加货品";
            }
        }
        #endregion

        #region tsbBC_Click
        /// <summary>
        /// Saves the editor. Validation runs first, and each failure returns with the form still in
        /// edit mode. The method then inserts a new order (isAdd) or updates the loaded one,
        /// mirrors the values into ListGrid, adds an unknown customer to tb_02, and finally leaves
        /// edit mode.
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
            // The last detail row is the entry row that receives the add-goods placeholder, so a
            // count of 1 means there are no goods lines.
            if (OrderDetailGrid.Rows.Count <= 1)
            {
                MessageBox.Show("不能保存没有货品的空单据,请将信息填写完整!", "小贴士",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(OrderNumberTextBox.Text))
            {
                MessageBox.Show("单据号码不能为空,请将信息填写完整!", "小贴士",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                OrderNumberTextBox.Focus();
                return;
            }
            if (string.IsNullOrEmpty(CustomerComboBox.Text))
            {
                MessageBox.Show("订单客户不能为空,请将信息填写完整!", "小贴士",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                CustomerComboBox.Focus();
                return;
            }
            // Only emptiness is tested here; both branches later parse this box and amountTotalBox
            // with Convert.ToDecimal.
            if (string.IsNullOrEmpty(quantityTotalBox.Text))
            {
                MessageBox.Show("数量不能为空且必须为数字,请将信息填写完整!", "小贴士",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                quantityTotalBox.Focus();
                return;
            }
            // This ensures that the last typed quantity is committed before SaveKhddDanToDB reads
            // OrderDetailGrid.
            RemarkTextBox.Focus();//去掉编辑框焦点

            if (isAdd)//增加
            {
                // In add mode the typed number is replaced by one generated from the order date
                // with the prefix OD; the third argument is passed as is.
                OrderNumberTextBox.Text = AppCore.Sub.GetNewKhddDanID(OrderDatePicker.Value,"OD",30);
                //判断重名
                if (AppCore.Sub.Exist(string.Format("select count(s01) from tb_45 where i99=0 and s01='{0}'", EscapeSql(OrderNumberTextBox.Text))))
                {
                    // Reached only if the generated number already exists among tb_45 rows with
                    // i99=0; nothing has been saved yet and the form stays in edit mode.
                    MessageBox.Show(string.Format("系统中已经有一张号码为[{0}]的客户订单了，单号是不能重复的哦，请重输入一个新的单号！", OrderNumberTextBox.Text),
                        "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // true selects the insert; the empty string sits where the update call passes the
                // previous number from Tag, and the other literals match the update call's
                // positions.
                BomListBuilder.SaveKhddDanToDB(true, OrderDetailGrid, OrderNumberTextBox.Text, string.Empty, refNoBox.Text, CustomerComboBox.Text, deptCombo.Text, "", OperatorTextBox.Text, AppCore.AppSettings.CurrentOperator.Name, "-",
                    RemarkTextBox.Text, Convert.ToDecimal(quantityTotalBox.Text), OrderDatePicker.Value, ExpectedDeliveryPicker.Value, Convert.ToDecimal(amountTotalBox.Text));

                // The header labels show the new order as unreviewed and unclosed, matching the
                // "-" placed in the list row below.
                reviewerLabel.Text = "工序审核人：-";
                closerLabel.Text = "结单人：-";
                //增加到dgv
                DataGridViewRow row = new DataGridViewRow();
                // The row is built by hand and added whole, so its cells map to ListGrid columns
                // by position and must follow ListGrid's column order: check box, ddhm, ysdh,
                // xdrq, yjjhrq, ddkh, ywry, dgsl, dgje, jbr, zdr, shr, z1, jdr, djfz. Reordering
                // these blocks shifts values into the wrong columns.
                DataGridViewCell cell = null;
                cell = new DataGridViewCheckBoxCell();
                // The check box starts cleared, so Tc_Selecting does not pick up the new order
                // until the user ticks it.
                cell.Value = false;
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();                   //单号
                cell.Value = OrderNumberTextBox.Text;
                cell.Tag = OrderNumberTextBox.Text;
                row.Cells.Add(cell);
                
                cell = new DataGridViewTextBoxCell();
                cell.Value = refNoBox.Text;
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();                   //下单日期
                cell.Value = OrderDatePicker.Value.ToString("yyyy-MM-dd");
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();                   //预计交货日期
                cell.Value = ExpectedDeliveryPicker.Value.ToString("yyyy-MM-dd");
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();          //订单客户
                cell.Value = CustomerComboBox.Text;
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();          //业务人员
                cell.Value = deptCombo.Text;
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();                   //订货数量
                cell.Value = quantityTotalBox.Text;
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();                   //订货金额
                cell.Value = amountTotalBox.Text;
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();                   //经办人
                cell.Value = OperatorTextBox.Text;
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();                   //制单人
                // Substring(4) drops the first four characters of lblleft's text and keeps the
                // rest as the maker name; the label text must be at least four characters long.
                cell.Value = lblleft.Text.Substring(4);
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();                   //审核人
                // "-" is the not-yet-done marker for reviewer, status and closer; the scope filter
                // in Bt_Cz_Click and the check in Tc_Selecting compare against this same text.
                cell.Value = "-";
                cell.Tag = "-";
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();                   //状态
                cell.Value = "-";
                cell.Tag = "-";
                row.Cells.Add(cell);
                
                cell = new DataGridViewTextBoxCell();                   //结单人
                cell.Value = "-";
                cell.Tag = "-";
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();                   //单据分组
                // RemarkTextBox's text goes into the grouping column, the same column the update
                // branch sets by the name djfz.
                cell.Value = RemarkTextBox.Text;
                row.Cells.Add(cell);

                ListGrid.Rows.Add(row);
                // DoEvents runs pending window messages before the current cell is moved.
                Application.DoEvents();
                // NewRowIndex - 1 is the row just added, because Rows.Add places it directly above
                // the new-row entry. With 5 data rows, the new-row index is 5 and the selection
                // lands on index 4.
                ListGrid.CurrentCell = ListGrid[0, ListGrid.NewRowIndex - 1];//新增
            }
            else //修改
            {
                // Tag holds the number last saved, which the end of this method sets;
                // Tag.ToString() needs Tag to be non-null.
                if (string.IsNullOrEmpty(OrderNumberTextBox.Tag.ToString()))
                {
                    MessageBox.Show("单据号码TAG信息不能为空,请将信息填写完整!", "小贴士",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The existence check uses Tag rather than Text because the stored row is found by
                // its saved number; the message shows Text.
                if (AppCore.Sub.Exist(string.Format("select count(s01) from tb_45 where i99=0 and s01='{0}'", EscapeSql(OrderNumberTextBox.Tag.ToString()))) == false)
                {
                    MessageBox.Show(string.Format("系统里都没有号码为[{0}]的客户订单，不能进行修改哦！", OrderNumberTextBox.Text),
                        "小贴士",  MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // false selects the update; Tag is passed where the insert call passes an empty
                // string.
                BomListBuilder.SaveKhddDanToDB(false, OrderDetailGrid, OrderNumberTextBox.Text, OrderNumberTextBox.Tag.ToString(), refNoBox.Text, CustomerComboBox.Text, deptCombo.Text, "", OperatorTextBox.Text, AppCore.AppSettings.CurrentOperator.Name, "-",
                    RemarkTextBox.Text, Convert.ToDecimal(quantityTotalBox.Text), OrderDatePicker.Value, ExpectedDeliveryPicker.Value, Convert.ToDecimal(amountTotalBox.Text));
                
                //更新显示列表
                if (ListGrid.CurrentRow.Index > -1)
                {
                    // The selected ListGrid row is rewritten by column name with the saved values,
                    // so the list matches the database without a reload. CurrentRow is whichever
                    // list row is selected at save time.
                    ListGrid["ddhm", ListGrid.CurrentRow.Index].Value = OrderNumberTextBox.Text;
                    ListGrid["ddhm", ListGrid.CurrentRow.Index].Tag = OrderNumberTextBox.Text;
                    ListGrid["ysdh", ListGrid.CurrentRow.Index].Value = refNoBox.Text;
                    ListGrid["ddkh", ListGrid.CurrentRow.Index].Value = CustomerComboBox.Text;
                    ListGrid["ywry", ListGrid.CurrentRow.Index].Value = deptCombo.Text;
                    ListGrid["jbr", ListGrid.CurrentRow.Index].Value = OperatorTextBox.Text;
                    ListGrid["zdr", ListGrid.CurrentRow.Index].Value = lblleft.Text.Substring(4);
                    // Reviewer, status and closer are reset to "-" in the list, so an edited order
                    // shows as unreviewed and unclosed again.
                    ListGrid["shr", ListGrid.CurrentRow.Index].Value = "-";
                    ListGrid["shr", ListGrid.CurrentRow.Index].Tag = "-";
                    ListGrid["z1", ListGrid.CurrentRow.Index].Value = "-";
                    ListGrid["z1", ListGrid.CurrentRow.Index].Tag = "-";
                    ListGrid["jdr", ListGrid.CurrentRow.Index].Value = "-";
                    ListGrid["jdr", ListGrid.CurrentRow.Index].Tag = "-";
                    ListGrid["djfz", ListGrid.CurrentRow.Index].Value = RemarkTextBox.Text;
                    ListGrid["dgsl", ListGrid.CurrentRow.Index].Value = quantityTotalBox.Text;
                    ListGrid["dgje", ListGrid.CurrentRow.Index].Value = amountTotalBox.Text;
                    ListGrid["xdrq", ListGrid.CurrentRow.Index].Value = OrderDatePicker.Value.ToString("yyyy-MM-dd");
                    ListGrid["yjjhrq", ListGrid.CurrentRow.Index].Value = ExpectedDeliveryPicker.Value.ToString("yyyy-MM-dd");
                }
            }

            // Column index 7 is the quantity position in the hand-built row layout above (check
            // box at 0, ddhm at 1, through dgsl at 7); it is passed together with the quantity
            // format string.
            BomListBuilder.dgvsum(ListGrid, 7, AppCore.AppSettings.XswFmtStr_Sl);

            // The position label is refreshed only after an insert. Rows.Count - 1 leaves out the
            // new-row entry: with 10 rows and the current row at index 2, the label reads 3/9.
            if (ListGrid.Rows.Count > 0 && true == isAdd)
            {
                if (ListGrid.CurrentRow != null && ListGrid.CurrentRow.Index != ListGrid.NewRowIndex)
                {
                    this.statusLabel.Text = string.Format("{0}/{1}", ListGrid.CurrentRow.Index + 1, Convert.ToString(ListGrid.Rows.Count - 1));
                }
                else
                {
                    this.statusLabel.Text = Convert.ToString(ListGrid.Rows.Count - 1);
                }
            }

            // pendingSqlList serves as a batch buffer: it is cleared, filled with at most one
            // insert, and then run by ExeSqlNonQuery even when empty.
            this.pendingSqlList.Clear();
            // A customer name not yet in tb_02 is added with i01 = 0. This step runs after the
            // order itself has been saved.
            if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", EscapeSql(CustomerComboBox.Text))))
            {
                this.pendingSqlList.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',0)",
                    EscapeSql(CustomerComboBox.Text)));//添加
            }
            AppCore.Sub.ExeSqlNonQuery(this.pendingSqlList);
            
            // Clears the placeholder text set when editing started, so it is not left in the entry
            // row after leaving edit mode.
            if (OrderDetailGrid["bm", OrderDetailGrid.Rows.Count - 1] != null && OrderDetailGrid["bm", OrderDetailGrid.Rows.Count - 1].Value.ToString() == "点击这里添加货品")
            {
                OrderDetailGrid["bm", OrderDetailGrid.Rows.Count - 1].Value = "";//置空
            }
            UnEditUI();
            // Storing the saved number in Tag gives the next update its lookup key.
            OrderNumberTextBox.Tag = OrderNumberTextBox.Text;
            editButton.Visible = true;
        }
        #endregion

        #region tsbQX_Click
        /// <summary>
        /// Cancel leaves edit mode through the same UnEditUI call that the save path ends with, but
        /// none of tsbBC_Click's validation or database steps run, and the bm placeholder text is
        /// not cleared here.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        {
            UnEditUI();
            editButton.Visible = true;
        }
        #endregion

        #region dgvmx_CellClick
        /// <summary>
        /// Handles clicks in the detail grid: column 1 opens the product picker while editing, and
        /// a column named del removes the clicked row.
        /// </summary>
        private void dgvmx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // cancelButton's visibility serves as the edit-mode test, so the picker opens only
            // while editing; header clicks (row -1) are ignored.
            if (this.cancelButton.Visible == true && e.RowIndex != -1 && e.ColumnIndex == 1)//选择货品
            {
                // The picker is modal, and the chosen goods come back through selecthp_MyEvnt.
                // That handler is subscribed before ShowDialog so that events raised while the
                // dialog is open are received.
                FrmSelectHP selecthp = new FrmSelectHP(this.OrderDatePicker.Value, 0, 0, true, true);
                selecthp.MyEvnt += new delegate_return_hp(this.selecthp_MyEvnt);
                selecthp.ShowDialog();
            }

            // Unlike the picker, this check does not look at edit mode; the entry row at
            // NewRowIndex is never removed.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && dgv.Columns[e.ColumnIndex].Name == "del")//删除货品
            {
                if (dgv.CurrentRow.Index != dgv.NewRowIndex)
                {
                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                    // After a removal, the totals are recomputed over column index 5 of the detail
                    // grid with the quantity format.
                    BomListBuilder.dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);//汇总
                }
            }
        }
        #endregion

        #region dgvlb_CellClick
        /// <summary>
        /// Works on ListGrid directly rather than on sender, so dgvlb_CellDoubleClick can reuse it.
        /// Any valid row click copies that row's customer into CustomerComboBox, and a click on chk
        /// also flips the box.
        /// </summary>
        private void dgvlb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = this.ListGrid;
            if (dgv.CurrentCell != null && dgv.CurrentRow.Index != dgv.NewRowIndex && dgv.CurrentRow.Index != -1 && e != null && e.RowIndex != -1)
            {
                this.CustomerComboBox.Text = dgv["ddkh", dgv.CurrentRow.Index].Value.ToString(); 

                if (e.ColumnIndex != -1 && dgv.Columns[e.ColumnIndex].Name == "chk") //选中
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)this.ListGrid.Rows[e.RowIndex].Cells["chk"];
                    // EditedFormattedValue includes an uncommitted edit, so the box is read as the
                    // user currently sees it and then set to the opposite: ticked becomes false
                    // and unticked becomes true.
                    if ((bool)chk.EditedFormattedValue)
                    {
                        chk.Value = false;
                    }
                    else
                    {
                        chk.Value = true;
                    }
                }
            }
        }
        #endregion

        #region dgvmx_RowsAdded
        private void dgvmx_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }
        #endregion

        #region txtEditBoxByOne_KeyPress
        private void txtEditBoxByOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The sender is expected to be an editing TextBox whose Parent is a DataGridView; a
            // TextBox placed anywhere else makes the cast throw InvalidCastException.
            TextBox txt = (TextBox)sender;
            DataGridView dgv = (DataGridView)txt.Parent;
            // Only column index 4 filters keys through OnlyEnterNumber; other columns accept any
            // key.
            if (dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex == 4)//数量
            {
                BomListBuilder.OnlyEnterNumber(sender, e);
            }
        }
        #endregion

        #region dgvmx_RowsRemoved
        private void dgvmx_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {

        }

        #endregion

        #region Bt_Cz_Click
        /// <summary>
        /// 查找筛选
        /// </summary>
        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            // Builds one SELECT over tb_45 from the date range plus each filled-in filter, all
            // joined with AND, loads the result into ListGrid and refreshes the position label.
            // The catch below swallows every exception, so a failing query shows no message.
            try
            {
                string wherestr = string.Empty;
                string sqlstr = string.Empty;
                //查找语句
                if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    // Access needs #date# literals, while other database types get the same dates
                    // as quoted strings. Both use yyyy-MM-dd, and BETWEEN includes both ends. The
                    // column aliases are the names by which this form reads ListGrid cells (ddhm,
                    // shr, jdr and so on). Rows with i01 = 0 are excluded from the results.
                    sqlstr = string.Format(
"select s01 as ddhm,s02 as ysdh,s03 as ddkh,s04 as ywry,s06 as jbr,s07 as zdr,s08 as shr,s09 as djfz,i01 as sczt,dt01 as xdrq,dt02 as yjjhrq,d01 as dgsl,st,s11 as jdr,s12 as z1,d03 as dgje from tb_45 where i01<>0 and (dt01 between #{0}# and #{1}#)",
orderDateFromPicker.Value.ToString("yyyy-MM-dd"),
orderDateToPicker.Value.ToString("yyyy-MM-dd"));
                }
                else
                {
                    sqlstr = string.Format(
"select s01 as ddhm,s02 as ysdh,s03 as ddkh,s04 as ywry,s06 as jbr,s07 as zdr,s08 as shr,s09 as djfz,i01 as sczt,dt01 as xdrq,dt02 as yjjhrq,d01 as dgsl,st,s11 as jdr,s12 as z1,d03 as dgje from tb_45 where i01<>0 and (dt01 between '{0}' and '{1}')",
orderDateFromPicker.Value.ToString("yyyy-MM-dd"),
orderDateToPicker.Value.ToString("yyyy-MM-dd"));
                }
                //条件语句
                if (!string.IsNullOrEmpty(this.scopeCombo.Text) && this.scopeCombo.Text != "全部")
                {
                    // "-" marks an unreviewed (s08) or unclosed (s11) order; a scope text other
                    // than the four handled here adds no condition.
                    if (this.scopeCombo.Text == "未审核的")
                    {
                        wherestr += " and (s08 = '-')";
                    }
                    else if (this.scopeCombo.Text == "已审核的")
                    {
                        wherestr += " and (s08 <> '-')";
                    }
                    else if (this.scopeCombo.Text == "未结单的")
                    {
                        wherestr += " and (s11 = '-')";
                    }
                    else if (this.scopeCombo.Text == "已结单的")
                    {
                        wherestr += " and (s11 <> '-')";
                    }
                }

                if (!string.IsNullOrEmpty(this.orderNoFilterText.Text))
                {
                    // Each text filter follows the same pattern. An empty operator or 包含 gives
                    // LIKE '%text%', and 不包含, 等于 and 不等于 give NOT LIKE, = and <>; any other
                    // operator text adds nothing. Only quotes are escaped, so % and _ typed into a
                    // filter still act as LIKE wildcards.
                    if (string.IsNullOrEmpty(this.orderNoFilterCombo.Text) || this.orderNoFilterCombo.Text == "包含")
                    {
                        wherestr += string.Format(" and (s01 like '%{0}%')", EscapeSql(this.orderNoFilterText.Text));
                    }
                    else if (this.orderNoFilterCombo.Text == "不包含")
                    {
                        wherestr += string.Format(" and (s01 not like '%{0}%')", EscapeSql(this.orderNoFilterText.Text));
                    }
                    else if (this.orderNoFilterCombo.Text == "等于")
                    {
                        wherestr += string.Format(" and (s01 = '{0}')", EscapeSql(this.orderNoFilterText.Text));
                    }
                    else if (this.orderNoFilterCombo.Text == "不等于")
                    {
                        wherestr += string.Format(" and (s01 <> '{0}')", EscapeSql(this.orderNoFilterText.Text));
                    }
                }

                // Same pattern applied to s02, the column aliased ysdh.
                if (!string.IsNullOrEmpty(this.refNoFilterText.Text))
                {
                    if (string.IsNullOrEmpty(this.refNoFilterCombo.Text) || this.refNoFilterCombo.Text == "包含")
                    {
                        wherestr += string.Format(" and (s02 like '%{0}%')", EscapeSql(this.refNoFilterText.Text));
                    }
                    else if (this.refNoFilterCombo.Text == "不包含")
                    {
                        wherestr += string.Format(" and (s02 not like '%{0}%')", EscapeSql(this.refNoFilterText.Text));
                    }
                    else if (this.refNoFilterCombo.Text == "等于")
                    {
                        wherestr += string.Format(" and (s02 = '{0}')", EscapeSql(this.refNoFilterText.Text));
                    }
                    else if (this.refNoFilterCombo.Text == "不等于")
                    {
                        wherestr += string.Format(" and (s02 <> '{0}')", EscapeSql(this.refNoFilterText.Text));
                    }
                }

                // Same pattern applied to s03, the customer column aliased ddkh.
                if (!string.IsNullOrEmpty(this.customerFilterText.Text))
                {

                    if (string.IsNullOrEmpty(this.customerFilterCombo.Text) || this.customerFilterCombo.Text == "包含")
                    {
                        wherestr += string.Format(" and (s03 like '%{0}%')", EscapeSql(this.customerFilterText.Text));
                    }
                    else if (this.customerFilterCombo.Text == "不包含")
                    {
                        wherestr += string.Format(" and (s03 not like '%{0}%')", EscapeSql(this.customerFilterText.Text));
                    }
                    else if (this.customerFilterCombo.Text == "等于")
                    {
                        wherestr += string.Format(" and (s03 = '{0}')", EscapeSql(this.customerFilterText.Text));
                    }
                    else if (this.customerFilterCombo.Text == "不等于")
                    {
                        wherestr += string.Format(" and (s03 <> '{0}')", EscapeSql(this.customerFilterText.Text));
                    }
                }

                // Same pattern applied to s04, aliased ywry.
                if (!string.IsNullOrEmpty(this.deptFilterText.Text))
                {
                    if (string.IsNullOrEmpty(this.deptFilterCombo.Text) || this.deptFilterCombo.Text == "包含")
                    {
                        wherestr += string.Format(" and (s04 like '%{0}%')", EscapeSql(this.deptFilterText.Text));
                    }
                    else if (this.deptFilterCombo.Text == "不包含")
                    {
                        wherestr += string.Format(" and (s04 not like '%{0}%')", EscapeSql(this.deptFilterText.Text));
                    }
                    else if (this.deptFilterCombo.Text == "等于")
                    {
                        wherestr += string.Format(" and (s04 = '{0}')", EscapeSql(this.deptFilterText.Text));
                    }
                    else if (this.deptFilterCombo.Text == "不等于")
                    {
                        wherestr += string.Format(" and (s04 <> '{0}')", EscapeSql(this.deptFilterText.Text));
                    }
                }

                // Same pattern applied to s06, aliased jbr.
                if (!string.IsNullOrEmpty(this.handlerFilterText.Text))
                {
                    if (string.IsNullOrEmpty(this.handlerFilterCombo.Text) || this.handlerFilterCombo.Text == "包含")
                    {
                        wherestr += string.Format(" and (s06 like '%{0}%')", EscapeSql(this.handlerFilterText.Text));
                    }
                    else if (this.handlerFilterCombo.Text == "不包含")
                    {
                        wherestr += string.Format(" and (s06 not like '%{0}%')", EscapeSql(this.handlerFilterText.Text));
                    }
                    else if (this.handlerFilterCombo.Text == "等于")
                    {
                        wherestr += string.Format(" and (s06 = '{0}')", EscapeSql(this.handlerFilterText.Text));
                    }
                    else if (this.handlerFilterCombo.Text == "不等于")
                    {
                        wherestr += string.Format(" and (s06 <> '{0}')", EscapeSql(this.handlerFilterText.Text));
                    }
                }

                // Same pattern applied to s07, aliased zdr.
                if (!string.IsNullOrEmpty(this.makerFilterText.Text))
                {
                    if (string.IsNullOrEmpty(this.makerFilterCombo.Text) || this.makerFilterCombo.Text == "包含")
                    {
                        wherestr += string.Format(" and (s07 like '%{0}%')", EscapeSql(this.makerFilterText.Text));
                    }
                    else if (this.makerFilterCombo.Text == "不包含")
                    {
                        wherestr += string.Format(" and (s07 not like '%{0}%')", EscapeSql(this.makerFilterText.Text));
                    }
                    else if (this.makerFilterCombo.Text == "等于")
                    {
                        wherestr += string.Format(" and (s07 = '{0}')", EscapeSql(this.makerFilterText.Text));
                    }
                    else if (this.makerFilterCombo.Text == "不等于")
                    {
                        wherestr += string.Format(" and (s07 <> '{0}')", EscapeSql(this.makerFilterText.Text));
                    }
                }

                // Same pattern applied to s08, and it combines with the scope filter: scope 未审核的
                // plus reviewer text x yields s08 = '-' and s08 like '%x%'.
                if (!string.IsNullOrEmpty(this.reviewerFilterText.Text))
                {
                    if (string.IsNullOrEmpty(this.reviewerFilterCombo.Text) || this.reviewerFilterCombo.Text == "包含")
                    {
                        wherestr += string.Format(" and (s08 like '%{0}%')", EscapeSql(this.reviewerFilterText.Text));
                    }
                    else if (this.reviewerFilterCombo.Text == "不包含")
                    {
                        wherestr += string.Format(" and (s08 not like '%{0}%')", EscapeSql(this.reviewerFilterText.Text));
                    }
                    else if (this.reviewerFilterCombo.Text == "等于")
                    {
                        wherestr += string.Format(" and (s08 = '{0}')", EscapeSql(this.reviewerFilterText.Text));
                    }
                    else if (this.reviewerFilterCombo.Text == "不等于")
                    {
                        wherestr += string.Format(" and (s08 <> '{0}')", EscapeSql(this.reviewerFilterText.Text));
                    }
                }

                // The closer filter reads its value from closerCombo rather than a text box and
                // applies it to s11.
                if (!string.IsNullOrEmpty(this.closerCombo.Text))
                {
                    if (string.IsNullOrEmpty(this.closerFilterCombo.Text) || this.closerFilterCombo.Text == "包含")
                    {
                        wherestr += string.Format(" and (s11 like '%{0}%')", EscapeSql(this.closerCombo.Text));
                    }
                    else if (this.closerFilterCombo.Text == "不包含")
                    {
                        wherestr += string.Format(" and (s11 not like '%{0}%')", EscapeSql(this.closerCombo.Text));
                    }
                    else if (this.closerFilterCombo.Text == "等于")
                    {
                        wherestr += string.Format(" and (s11 = '{0}')", EscapeSql(this.closerCombo.Text));
                    }
                    else if (this.closerFilterCombo.Text == "不等于")
                    {
                        wherestr += string.Format(" and (s11 <> '{0}')", EscapeSql(this.closerCombo.Text));
                    }
                }

                // Same pattern applied to s09, aliased djfz.
                if (!string.IsNullOrEmpty(this.groupFilterText.Text))
                {
                    if (string.IsNullOrEmpty(this.groupFilterCombo.Text) || this.groupFilterCombo.Text == "包含")
                    {
                        wherestr += string.Format(" and (s09 like '%{0}%')", EscapeSql(this.groupFilterText.Text));
                    }
                    else if (this.groupFilterCombo.Text == "不包含")
                    {
                        wherestr += string.Format(" and (s09 not like '%{0}%')", EscapeSql(this.groupFilterText.Text));
                    }
                    else if (this.groupFilterCombo.Text == "等于")
                    {
                        wherestr += string.Format(" and (s09 = '{0}')", EscapeSql(this.groupFilterText.Text));
                    }
                    else if (this.groupFilterCombo.Text == "不等于")
                    {
                        wherestr += string.Format(" and (s09 <> '{0}')", EscapeSql(this.groupFilterText.Text));
                    }
                }

                // The quantity filter applies only when the text passes IsNumberByRegex, and the
                // number goes in unquoted after Convert.ToDecimal. An empty or unrecognised
                // operator adds no condition, even when the number is valid.
                if (!string.IsNullOrEmpty(this.quantityFilterText.Text) && BomListBuilder.IsNumberByRegex(this.quantityFilterText.Text) == true)
                {
                    if (this.quantityFilterCombo.Text == "大于")
                    {
                        wherestr += string.Format(" and (d01 > {0})", Convert.ToDecimal(this.quantityFilterText.Text));
                    }
                    else if (this.quantityFilterCombo.Text == "小于")
                    {
                        wherestr += string.Format(" and (d01 < {0})", Convert.ToDecimal(this.quantityFilterText.Text));
                    }
                    else if (this.quantityFilterCombo.Text == "等于")
                    {
                        wherestr += string.Format(" and (d01 = {0})", Convert.ToDecimal(this.quantityFilterText.Text));
                    }
                    else if (this.quantityFilterCombo.Text == "不等于")
                    {
                        wherestr += string.Format(" and (d01 <> {0})", Convert.ToDecimal(this.quantityFilterText.Text));
                    }
                }
                else
                {
                    // Empty or non-numeric text is cleared, so the box does not show a filter that
                    // was not applied.
                    this.quantityFilterText.Text = "";
                }

                sqlstr += wherestr;
                // The most recent order dates come first.
                sqlstr += " order by dt01 DESC";
                BomListBuilder.ShowDanList_Khdd(ListGrid, sqlstr);
                if (ListGrid.Rows.Count > 0)
                {
                    if (ListGrid.CurrentRow != null && ListGrid.CurrentRow.Index != ListGrid.NewRowIndex)
                    {
                        // Same position format as after an insert: the current index plus one over
                        // the row count without the new-row entry.
                        this.statusLabel.Text = string.Format("{0}/{1}", ListGrid.CurrentRow.Index + 1, Convert.ToString(ListGrid.Rows.Count - 1));
                    }
                    else
                    {
                        this.statusLabel.Text = Convert.ToString(ListGrid.Rows.Count - 1);
                    }
                }
                // The check-box column header is relabelled after every load.
                ListGrid.Columns["chk"].HeaderText = "全选";
            }
            catch
            {
            }
        }
        #endregion

        #region Tc_Selecting
        /// <summary>
        /// Runs when a tab is being selected; only index 1, the analysis tab, does any work. The
        /// tab change is never cancelled, even when no order qualifies.
        /// </summary>
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                DataGridView dgv = this.OrderDetailGrid;
                if (e.TabPageIndex == 1)//报告
                {
                    // Both grids, the order number box and ddhmList are reset first, so the
                    // analysis always reflects the current check marks and never builds on an
                    // earlier visit.
                    this.AnalysisGrid.Rows.Clear();
                    dgv.Rows.Clear();
                    this.OrderNumberTextBox.Text = "";
                    this.ddhmList.Clear();
                    foreach (DataGridViewRow row in this.ListGrid.Rows)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells["chk"];
                        // An order qualifies only when it is ticked, reviewed (shr is not "-") and
                        // not closed (jdr is "-"); ticked orders that are unreviewed or closed are
                        // skipped without a message. EditedFormattedValue also picks up a tick
                        // that is still being edited.
                        if ((bool)chk.EditedFormattedValue && row.Cells["shr"].EditedFormattedValue.ToString().Trim() != "-"
                            && row.Cells["jdr"].EditedFormattedValue.ToString().Trim() == "-")
                        {
                            string ddhm = row.Cells["ddhm"].Value.ToString();
                            this.ddhmList.Add(ddhm);
                        }
                    }
                    if (this.ddhmList.Count > 0)
                    {
                        for (int i = 0; i < this.ddhmList.Count; i++)
                        {
                            // Numbers are joined with | and the trailing one is trimmed next: A
                            // and B give A|B| and then A|B.
                            this.OrderNumberTextBox.Text += string.Format("{0}|", this.ddhmList[i].Trim());
                        }
                        if (this.OrderNumberTextBox.Text.Length > 1)
                        {
                            this.OrderNumberTextBox.Text = this.OrderNumberTextBox.Text.Substring(0, this.OrderNumberTextBox.Text.Length - 1);
                        }
                        this.orderCountLabel.Text = string.Format("共{0}张订单（以下数据动态生成，不保存，可手工修改↓）", this.ddhmList.Count.ToString());
                        // Details for every qualifying order in ddhmList are loaded into
                        // OrderDetailGrid.
                        BomListBuilder.ShowDanDetail_KhddFxByRs(dgv, this.ddhmList);
                        // Each time the analysis is rebuilt, the analysis type resets to its first
                        // entry and two action buttons are hidden.
                        this.AnalysisTypeComboBox.SelectedIndex = 0;
                        this.btn_scd.Visible = false;
                        this.PurchaseOrderButton.Visible = false;
                    }
                    else
                    {
                        this.orderCountLabel.Text = "请先勾选要分析的订单！";
                    }
                }

            }
            catch
            {
            }
        }
        #endregion

        #region dgvlb_CellDoubleClick
        /// <summary>
        /// Double-clicking a list row is a shortcut to the analysis for that row.
        /// </summary>
        private void dgvlb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && this.ListGrid.CurrentCell != null && this.ListGrid.CurrentCell.RowIndex > -1 && this.ListGrid.CurrentRow.Index != this.ListGrid.NewRowIndex)
            {
                // Reusing the click handler copies the row's customer. On the chk column it also
                // toggles the box, which the next lines override by forcing it ticked.
                this.dgvlb_CellClick(sender, e);
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)this.ListGrid.Rows[e.RowIndex].Cells["chk"];
                chk.Value = true;
                // Index 1 is the tab that Tc_Selecting treats as the analysis tab; rows ticked
                // earlier stay ticked and are analysed too if they qualify.
                this.tabControl.SelectedIndex = 1;
            }
        }
        #endregion
    }
}
