/*
 * Handles the edit, save and cancel toolbar actions and the grid events of a production-order
 * form. Edit checks permission, confirms the header matches the selected list row and refuses
 * orders whose stored status columns are no longer "-", then switches to edit mode. Save validates
 * the header, then either inserts a new order or updates the one whose original number is held in
 * orderNumberBox.Tag, chosen by isAdd, and writes through BomListBuilder.SaveSctzDanToDB. It then
 * mirrors the result into listGrid, re-sums quantities, registers unknown customer and department
 * names in tb_02, reloads the detail grid and leaves edit mode. Detail-grid events keep a
 * read-only placeholder row at the bottom and keep quantityTotalBox in step with the summed
 * quantity.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    public partial class ProductionOrderForm : Form
    {
        /// <summary>
        /// 工具条里的【修改】按钮
        /// </summary>
        private void tsbXG_Click(object sender, EventArgs e)
        {
            // Permission gate using the current operator code, the 生产单管理 code and "i03"; a false
            // result stops before any form state changes.
            if (BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i03") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //先点击需要编辑的工单
            if (listGrid.CurrentRow == null || listGrid.CurrentRow.Index == -1 || listGrid.CurrentRow.Index == listGrid.NewRowIndex || string.IsNullOrEmpty(orderNumberBox.Text) || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != orderNumberBox.Text)
            {
                // Reached unless a real row (not the new-row placeholder) is selected and its scdh
                // value equals orderNumberBox, so the header being edited is the one for the
                // selected row; dgvlb_CellClick is what copies a row into the header.
                MessageBox.Show("要先点击需要修改的货品所在的行，然后再点击上方的【修改】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Looks for any tb_55 row of this order where s08, s11 or s12 differs from "-"; the
            // message treats that as audited or closed. Single quotes are doubled before
            // embedding, so a number O'1 is written as 'O''1'.
            String s_sqlstr = String.Format("select top 1 id from tb_55 where (s08<>'{0}' or s11<>'{0}' or s12<>'{0}') and s01='{1}'", "-", orderNumberBox.Text.Replace("'", "''"));
            if (BomListBuilder.Exist(s_sqlstr))
            {
                MessageBox.Show("单据已经被审核或者已经被结单，不允许修改！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // isAdd false sends the next save down the update branch, which keys the update on
            // orderNumberBox.Tag rather than the possibly edited text.
            this.isAdd = false;             //表示修改工单
            EditUI();

            // setDbtocmb refills the combo, so the current text is parked in Tag first and written
            // back afterwards, keeping the loaded order's value. The same pattern is used for the
            // next two combos.
            orderCustomerBox.Tag = orderCustomerBox.Text;
            // Customer list takes tb_02 names with i01 of 0 or 2, the same i01 values the save
            // inserts for new customers (0) and departments (2).
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", orderCustomerBox);
            orderCustomerBox.Text = orderCustomerBox.Tag.ToString();

            prodDeptBox.Tag = prodDeptBox.Text;
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", prodDeptBox);
            prodDeptBox.Text = prodDeptBox.Tag.ToString();

            customField1Box.Tag = customField1Box.Text;
            BomListBuilder.setDbtocmb("select s13 from tb_55 where i99=0 order by s13", customField1Box, 1);
            customField1Box.Text = customField1Box.Tag.ToString();

            if (detailGrid.Rows.Count > 0)
            {
                // Selects the bottom detail row and writes the same placeholder text that
                // dgvmx_RowsAdded puts there.
                detailGrid.CurrentCell = detailGrid["bm", detailGrid.Rows.Count - 1];
                detailGrid.CurrentCell.Value = "点击这里添加货品";
            }
        }



        /// <summary>
        /// 工具条里的【保存】按钮
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
            // The count includes the trailing placeholder row, so a count of 1 means no product
            // rows have been entered.
            if (detailGrid.Rows.Count <= 1)
            {
                MessageBox.Show("不能保存没有货品的空单据,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(orderNumberBox.Text))
            {
                MessageBox.Show("单据号码不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                orderNumberBox.Focus();
                return;
            }
            if (string.IsNullOrEmpty(prodDeptBox.Text))
            {
                MessageBox.Show("生产部门不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                prodDeptBox.Focus();
                return;
            }
            // Only emptiness is checked here; the text is later passed to Convert.ToDecimal.
            if (string.IsNullOrEmpty(quantityTotalBox.Text))
            {
                MessageBox.Show("数量不能为空且必须为数字,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                quantityTotalBox.Focus();
                return;
            }
            //切换焦点，使CurrentCell产生更变
            remarkBox.Focus();
            String s_sqlstr = String.Empty;
            if (isAdd == true)
            {
                // The placeholder text is replaced by a number from Sub.GetNewSctzDanID, built
                // from the order date, "SC" and 1.
                if (orderNumberBox.Text.Trim() == "系统自动生成")
                {
                    orderNumberBox.Text = Sub.GetNewSctzDanID(orderDatePicker.Value, "SC", 1);
                }
                // Full-width characters are turned into half-width before the duplicate check, so
                // the check and the stored number use the same form.
                if (BomListBuilder.IsQuanJiao(orderNumberBox.Text))
                {
                    orderNumberBox.Text = BomListBuilder.ToBanJiao(orderNumberBox.Text);
                }
                //验证单号是否有重复的
                s_sqlstr = String.Format("select count(s01) from tb_55 where i99=0 and s01='{0}'", orderNumberBox.Text.Replace("'", "''"));
                // Duplicates are counted only among tb_55 rows with i99=0.
                if (Sub.Exist(s_sqlstr))
                {
                    MessageBox.Show(String.Format("系统中已经有一张号码为[{0}]的生产单了，单号是不能重复的哦，请重输入一个新的单号！", orderNumberBox.Text), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    orderNumberBox.Focus();
                    return;
                }
                // The button stays disabled for the duration of the write and is re-enabled
                // afterwards.
                saveButton.Enabled = false;
                // true selects an insert; the slot for the original number is empty because the
                // order does not exist yet.
                BomListBuilder.SaveSctzDanToDB(true,detailGrid,orderNumberBox.Text,"",sourceOrderBox.Text,orderCustomerBox.Text,prodDeptBox.Text,"",operatorBox.Text,AppSettings.CurrentOperator.Name,"-",remarkBox.Text,Convert.ToDecimal(quantityTotalBox.Text),orderDatePicker.Value,expectedFinishDatePicker.Value,customField1Box.Text);
                saveButton.Enabled = true;

                // A new order has no process auditor or closer, so both labels are reset to "-".
                processAuditorLabel.Text = "工序审核人：-";
                closerLabel.Text="结单人：-";

                //动态生成Row
                if (chkEasyShow.Checked)
                {
                    // In chkEasyShow mode the new order is appended to listGrid as a hand-built
                    // row. Cells are added by position, so their order must follow listGrid's
                    // column order; the values match what the update branch writes by column name.
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;
                    dgvc = new DataGridViewCheckBoxCell();
                    dgvc.Value = false;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = orderNumberBox.Text;
                    dgvc.Tag = orderNumberBox.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = sourceOrderBox.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = customField1Box.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = orderDatePicker.Value.ToString("yyyy-MM-dd");
                    dgvc.Tag = dgvc.Value;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = expectedFinishDatePicker.Value.ToString("yyyy-MM-dd");
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = orderCustomerBox.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = prodDeptBox.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = quantityTotalBox.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = operatorBox.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    // Substring(4) strips the four-character prefix "制单人：" that dgvlb_CellClick
                    // puts on lblleft, so "制单人：X" gives "X".
                    dgvc.Value = lblleft.Text.Substring(4);
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    // The three trailing status cells start as "-" in both Value and Tag, matching
                    // the "-" passed to the save.
                    dgvc.Value = "-";
                    dgvc.Tag = "-";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = "-";
                    dgvc.Tag = "-";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = "-";
                    dgvc.Tag = "-";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = remarkBox.Text;
                    dgvr.Cells.Add(dgvc);
                    listGrid.Rows.Add(dgvr);
                    // Processes pending window messages so the added row is laid out before the
                    // selection below moves to it.
                    System.Windows.Forms.Application.DoEvents();
                }
                // Selects the last row above the placeholder, which is the row just appended.
                if (listGrid.NewRowIndex > 0)
                {
                    listGrid.CurrentCell = listGrid[0, listGrid.NewRowIndex - 1];
                }

            }
            else        //修改
            {
                // Tag holds the order number as loaded (set in dgvlb_CellClick and at the end of a
                // save), so it identifies the stored order even if the user changed the number
                // text.
                if (string.IsNullOrEmpty(orderNumberBox.Tag.ToString()))
                {
                    MessageBox.Show("单据号码TAG信息不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                s_sqlstr = String.Format("select count(s01) from tb_55 where i99=0 and s01='{0}'", orderNumberBox.Tag.ToString().Replace("'", "''"));
                if (Sub.Exist(s_sqlstr) == false)
                {
                    MessageBox.Show(String.Format("系统里都没有号码为[{0}]的生产单，不能进行修改哦！", orderNumberBox.Text), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                saveButton.Enabled = false;
                // false selects an update; both the new number and the original number from Tag
                // are passed.
                BomListBuilder.SaveSctzDanToDB(false, detailGrid, orderNumberBox.Text, orderNumberBox.Tag.ToString(), sourceOrderBox.Text, orderCustomerBox.Text, prodDeptBox.Text, "", operatorBox.Text, AppSettings.CurrentOperator.Name, "-", remarkBox.Text, Convert.ToDecimal(quantityTotalBox.Text), orderDatePicker.Value, expectedFinishDatePicker.Value,customField1Box.Text);
                saveButton.Enabled = true;

                //更新大表
                if (listGrid.CurrentRow.Index > -1)
                {
                    // Writes the saved header back into the selected list row by column name. The
                    // audit columns are reset to "-" in both Value and Tag, matching the "-" sent
                    // to the save.
                    listGrid["scdh", listGrid.CurrentRow.Index].Value = orderNumberBox.Text;
                    listGrid["scdh", listGrid.CurrentRow.Index].Tag = orderNumberBox.Text;
                    listGrid["ysdh", listGrid.CurrentRow.Index].Value = sourceOrderBox.Text;
                    listGrid["danzdy1", listGrid.CurrentRow.Index].Value = customField1Box.Text;
                    listGrid["ddkh", listGrid.CurrentRow.Index].Value = orderCustomerBox.Text;
                    listGrid["scbm", listGrid.CurrentRow.Index].Value = prodDeptBox.Text;
                    listGrid["jbr", listGrid.CurrentRow.Index].Value = operatorBox.Text;
                    listGrid["zdr", listGrid.CurrentRow.Index].Value = lblleft.Text.Substring(4);
                    listGrid["shr", listGrid.CurrentRow.Index].Value = "-";
                    listGrid["shr", listGrid.CurrentRow.Index].Tag = "-";
                    listGrid["gxshr", listGrid.CurrentRow.Index].Value = "-";
                    listGrid["gxshr", listGrid.CurrentRow.Index].Tag = "-";
                    listGrid["jdr", listGrid.CurrentRow.Index].Value = "-";
                    listGrid["jdr", listGrid.CurrentRow.Index].Tag = "-";
                    listGrid["djfz", listGrid.CurrentRow.Index].Value = remarkBox.Text;
                    listGrid["scsl", listGrid.CurrentRow.Index].Value = quantityTotalBox.Text;
                    listGrid["xdrq", listGrid.CurrentRow.Index].Value = orderDatePicker.Value.ToString("yyyy-MM-dd");
                    listGrid["xdrq", listGrid.CurrentRow.Index].Tag = listGrid["xdrq", listGrid.CurrentRow.Index].Value;
                    listGrid["yjwcrq", listGrid.CurrentRow.Index].Value = expectedFinishDatePicker.Value.ToString("yyyy-MM-dd");
                }
            }

            //生产数量求和（统计）
            ArrayList al = new ArrayList();
            // Builds a pipe-separated spec for dgvSumOrAvg: column scsl, 1, and the quantity
            // display format.
            al.Add("scsl" + "|" + "1" + "|" + AppSettings.XswFmtStr_Sl);
            BomListBuilder.dgvSumOrAvg(listGrid, al);

            //统计记录数
            if (listGrid.Rows.Count > 0 && isAdd)
            {
                // Shows "current/total", with the placeholder row left out of the total. For
                // example, the 3rd row of 11 grid rows shows "3/10". The label is refreshed here
                // only after an insert.
                if (listGrid.CurrentRow !=null && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                {
                    this.statusLabel.Text = String.Format("{0}/{1}", listGrid.CurrentRow.Index + 1, (Convert.ToString(listGrid.Rows.Count - 1)));
                }
                else
                {
                    this.statusLabel.Text = Convert.ToString(listGrid.Rows.Count - 1);
                }
            }

            //对不存在货品表中的进行添加
            pendingSqlList.Clear();
            //添加到度货基础资料表
            if (BomListBuilder.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", this.orderCustomerBox.Text.Replace("'", "''"))) == false)
            {
                // A customer name missing from tb_02 is inserted with i01=0 and a department with
                // i01=2. The existence checks match on s01 alone. The list is cleared first so
                // only this save's statements are run by Sub.ExeSqlNonQuery.
                pendingSqlList.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',0)", this.orderCustomerBox.Text.Replace("'", "''")));
            }
            //添加到生产资料表
            if (BomListBuilder.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", this.prodDeptBox.Text.Replace("'", "''"))) == false)
            {
                pendingSqlList.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',2)", this.prodDeptBox.Text.Replace("'", "''")));
            }
            Sub.ExeSqlNonQuery(pendingSqlList);


            //显示详细资料
            BomListBuilder.ShowDanDetail_scd(detailGrid, this.orderNumberBox.Text);

            //编辑状态切换为非编辑状态
            UnEditUI();

            // Tag now holds the saved number, so a following modify is keyed on it.
            orderNumberBox.Tag=orderNumberBox.Text;

            //2013.8.28自动审核
            if (BomListBuilder.Int_AutoSh_Scd == 1)
            {//如果设置了自动审核，则自动审核
                // When Int_AutoSh_Scd is 1 the audit handler runs right after saving, with
                // auditButton as sender and null event args.
                tsbSh_Click(this.auditButton, null);
            }
        }

        /// <summary>
        /// 工具条里的【取消】按钮
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        {
            // Cancel only leaves edit mode; the header fields are not restored here.
            UnEditUI();
        }

        /// <summary>
        /// 货品明细-单击
        /// </summary>
        private void dgvmx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgvmx0 = (DataGridView)sender;
            // While cancelButton is visible, a click on column 1 opens the product picker; the
            // chosen product comes back through selecthp_MyEvnt.
            if (cancelButton.Visible && e.RowIndex != -1 && e.ColumnIndex == 1)
            {//商品名称
                FrmSelectHP frmSelecthp = new FrmSelectHP(orderDatePicker.Value, 0, 3, false, true);
                frmSelecthp.MyEvnt += new delegate_return_hp(selecthp_MyEvnt);
                frmSelecthp.ShowDialog();
            }
            // A click in the del column removes that row unless it is the placeholder, then column
            // 5 is re-summed; dgvmx_RowsRemoved also re-sums after the removal.
            if (e.ColumnIndex != -1 && e.RowIndex != -1 && dgvmx0.Columns[e.ColumnIndex].Name == "del" && dgvmx0.CurrentRow.Index != dgvmx0.NewRowIndex)
            {
                dgvmx0.Rows.RemoveAt(dgvmx0.CurrentRow.Index);
                BomListBuilder.dgvsum(dgvmx0, 5, AppSettings.XswFmtStr_Sl);
            }
        }


        /// <summary>
        /// Copies the clicked list row into the header fields, only in chkEasyShow mode, and sets
        /// orderNumberBox.Tag to the row's number. That Tag is what the edit guard and the update
        /// branch rely on.
        /// </summary>
        private void dgvlb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!chkEasyShow.Checked)
            {
                return;
            }
            // Any exception ends the handler silently, which can leave the header partly filled.
            try
            {
                DataGridView dgvlb0 = listGrid;
                if (dgvlb0.CurrentRow != null && dgvlb0.CurrentCell != null && dgvlb0.CurrentRow.Index != dgvlb0.NewRowIndex && dgvlb0.CurrentRow.Index != -1)
                {
                    orderNumberBox.Text = dgvlb0["scdh", dgvlb0.CurrentRow.Index].Value.ToString();
                    orderNumberBox.Tag = this.orderNumberBox.Text;
                    sourceOrderBox.Text = dgvlb0["ysdh", dgvlb0.CurrentRow.Index].Value.ToString();
                    orderCustomerBox.Text = dgvlb0["ddkh", dgvlb0.CurrentRow.Index].Value.ToString();
                    prodDeptBox.Text = dgvlb0["scbm", dgvlb0.CurrentRow.Index].Value.ToString();
                    operatorBox.Text = dgvlb0["jbr", dgvlb0.CurrentRow.Index].Value.ToString();
                    remarkBox.Text = dgvlb0["djfz", dgvlb0.CurrentRow.Index].Value.ToString();
                    quantityTotalBox.Text = dgvlb0["scsl", dgvlb0.CurrentRow.Index].Value.ToString();

                    lblleft.Text = String.Format("制单人：{0}", dgvlb0["zdr", dgvlb0.CurrentRow.Index].Value.ToString());
                    lblright.Text = String.Format("审核人：{0}", dgvlb0["shr", dgvlb0.CurrentRow.Index].Value.ToString());
                    processAuditorLabel.Text = String.Format("工序审核人：{0}", dgvlb0["gxshr", dgvlb0.CurrentRow.Index].Value.ToString()); ;
                    closerLabel.Text = String.Format("结单人：{0}", dgvlb0["jdr", dgvlb0.CurrentRow.Index].Value.ToString()); ;

                    // Dates are parsed from the cell's displayed text. orderDatePicker.Tag keeps
                    // the loaded order date.
                    orderDatePicker.Value = Convert.ToDateTime(dgvlb0["xdrq", dgvlb0.CurrentRow.Index].EditedFormattedValue.ToString());
                    this.orderDatePicker.Tag = orderDatePicker.Value;
                    expectedFinishDatePicker.Value = Convert.ToDateTime(dgvlb0["yjwcrq", dgvlb0.CurrentRow.Index].EditedFormattedValue.ToString());
                    customField1Box.Text = dgvlb0["danzdy1", dgvlb0.CurrentRow.Index].Value.ToString();

                    // Each click toggles the row's chk box; a null displayed value is first set to
                    // false.
                    DataGridViewCheckBoxCell dgvchk = (DataGridViewCheckBoxCell)dgvlb0.Rows[e.RowIndex].Cells["chk"];
                    if (dgvchk.EditedFormattedValue == null)
                    {
                        dgvchk.Value = false;
                    }
                    if ((bool)dgvchk.EditedFormattedValue)
                    {
                        dgvchk.Value = false;
                    }
                    else
                    {
                        dgvchk.Value = true;
                    }
                }
                else
                {
                    // With no valid row selected, the header is cleared, quantity is set to "0"
                    // and Tag is emptied.
                    orderNumberBox.Text = "";
                    orderNumberBox.Tag = string.Empty;
                    sourceOrderBox.Text = "";
                    orderCustomerBox.Text = "";
                    prodDeptBox.Text = "";
                    operatorBox.Text = "";
                    remarkBox.Text = "";
                    quantityTotalBox.Text = "0";

                    lblleft.Text = "制单人：-";
                    lblright.Text = "审核人：-";
                    processAuditorLabel.Text = "工序审核人：-";
                    closerLabel.Text = "结单人：-";
                    this.customField1Box.Text = "";
                }
                //统计记录数
                if (listGrid.Rows.Count > 0)
                {
                    // Same "current/total" display as after an insert, with the placeholder row
                    // excluded from the total.
                    if (listGrid.CurrentRow != null && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                    {
                        this.statusLabel.Text = String.Format("{0}/{1}", listGrid.CurrentRow.Index + 1, (Convert.ToString(listGrid.Rows.Count - 1)));
                    }
                    else
                    {
                        this.statusLabel.Text = Convert.ToString(listGrid.Rows.Count - 1);
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// 加载了一行记录
        /// </summary>
        private void dgvmx_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dgvmx0 = detailGrid;
            // Keeps the bottom row as a read-only placeholder carrying the prompt text. After
            // dgvsum runs over column 5, quantityTotalBox takes the value from that row's sl cell.
            dgvmx0["bm", dgvmx0.Rows.Count - 1].Value = "点击这里添加货品";
            dgvmx0.Rows[dgvmx0.NewRowIndex].ReadOnly = true;//设置为只读
            BomListBuilder.dgvsum(dgvmx0, 5, AppSettings.XswFmtStr_Sl);
            quantityTotalBox.Text = dgvmx0["sl", dgvmx0.NewRowIndex].Value.ToString();
        }


        /// <summary>
        /// 货品明细-键盘按下
        /// </summary>
        private void txtEditBoxByOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The editing TextBox's parent is the grid; only column 4, quantity, is limited to
            // numeric input.
            DataGridView dgv = (DataGridView)((TextBox)sender).Parent;
            if (dgv.CurrentCell != null&& dgv.CurrentCell.ColumnIndex == 4)//数量
            {
                BomListBuilder.OnlyEnterNumber(sender, e);
            }
        }

        /// <summary>
        /// 已移除了行
        /// </summary>
        private void dgvmx_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            DataGridView dgvmx0 = detailGrid;
            // Re-sums column 5 after any removal so the total stays in step with the remaining
            // rows.
            BomListBuilder.dgvsum(dgvmx0, 5, AppSettings.XswFmtStr_Sl);
        }







    }//end class
}//end namespace
