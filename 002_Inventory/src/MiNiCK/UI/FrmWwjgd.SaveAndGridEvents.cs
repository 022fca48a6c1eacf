/*
 * Saves an outsourced-processing order and handles clicks and input on its two grids: the detail
 * grid dgvmx (item lines) and the list grid dgvlb (one row per order). Saving validates the header
 * fields and then writes the order through F.SaveWwjgDanToDB. It then mirrors the header into
 * dgvlb, recomputes the list totals, and registers any unknown unit names in tb_02. Finally it
 * reloads the details and leaves edit mode, and it can chain an automatic audit and an automatic
 * material-issue document. Clicking a dgvlb row loads that order's header back into the form, and
 * the header's txtscdh.Tag carries the original order number from load to the next save.
 */
using System;
using System.Collections;
using System.Drawing.Printing;

using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Data.SqlClient;


using dll;

namespace MiNiCK.UI
{
    public partial class FrmWwjgd : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs its checks in a fixed order, from cheapest to most costly, and returns at the first
        /// failure. Only after every check passes is the database written, so a failed check
        /// changes neither the grids nor the tables.
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
            // The detail grid keeps a trailing new row (see dgvmx_RowsAdded), so a count of 1
            // means there are no item lines at all.
            if (dgvmx.Rows.Count <= 1)
            {
                MessageBox.Show("不能保存没有货品的空单据,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(this.txtscdh.Text))
            {
                MessageBox.Show("单据号码不能为空,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtscdh.Focus();
                return;
            }

            // The prompt text shown in an unfilled box counts as empty, as does a blank value.
            if (string.IsNullOrEmpty(this.txtddkh.Text) || this.txtddkh.Text.Trim() == "请选择加工单位")
            {
                MessageBox.Show("加工单位不能为空,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtddkh.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.txtscbm.Text) || this.txtscbm.Text.Trim() == "请选择委外部门")
            {
                MessageBox.Show("委外部门不能为空,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtscbm.Focus();
                return;
            }
            this.txtdjfz.Focus();
            // isAdd selects between inserting a new order and updating the one loaded into the
            // form. The lock check and number generation apply only to new orders.
            if (isAdd)
            {
                // Both the department and the processing unit are checked, and a lock on either
                // one blocks the new order.
                if (F.bNoAddNewDan(txtscbm.Text))
                {
                    MessageBox.Show("此相关单位已经被锁定，禁止新开单据，请检查！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (F.bNoAddNewDan(txtddkh.Text))
                {
                    MessageBox.Show("此相关单位已经被锁定，禁止新开单据，请检查！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The placeholder text is replaced with a number generated from the order date
                // with the prefix "WT".
                if (this.txtscdh.Text.Trim() == "系统自动生成")
                {
                    this.txtscdh.Text = F.GetNewWwjgDanID(dtxdrq.Value, "WT", 1);
                }
                // Full-width characters are converted first, so the duplicate check below tests
                // exactly the text that will be saved.
                if (F.IsQuanJiao(this.txtscdh.Text))
                {
                    this.txtscdh.Text = F.ToBanJiao(this.txtscdh.Text);
                }
                // Only rows with i99=0 count as existing orders. Single quotes in the number are
                // doubled before the number goes into the SQL text.
                if (dbSub.Exist(string.Format("select count(s01) from tb_205 where i99=0 and s01='{0}'", txtscdh.Text.Replace("'", "''"))))
                {
                    MessageBox.Show(string.Format("系统中已经有一张号码为[{0}]的委外单了，单号是不能重复的哦，请重输入一个新的单号！", txtscdh.Text), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtscdh.Focus();
                    return;
                }
                // The Save button stays disabled while the write runs, so a second click cannot
                // start another save of the same order.
                this.tsbBC.Enabled = false;
                // The last detail row is read as the totals row. The delete handler refreshes it
                // through F.dgvSumOrAvg over the same sl and je columns. EditedFormattedValue also
                // picks up a value that is still being edited.
                decimal dsl = F.StrToDecimal(dgvmx.Rows[dgvmx.Rows.Count - 1].Cells["sl"].EditedFormattedValue.ToString());
                decimal djejje = F.StrToDecimal(dgvmx.Rows[dgvmx.Rows.Count - 1].Cells["je"].EditedFormattedValue.ToString());
                // The first argument true marks an insert, and an empty string is passed where the
                // edit branch passes the original number.
                F.SaveWwjgDanToDB(true, dgvmx, this.txtscdh.Text, string.Empty, this.txtysdh.Text, this.txtddkh.Text, this.txtscbm.Text, "", this.txtjbr.Text, dll.Pub.PubCzy.Name, "-", this.txtdjfz.Text, dsl, this.dtxdrq.Value, this.dtyjwcrq.Value, this.txtdanzdy1.Text, djejje);
                this.tsbBC.Enabled = true;
                // The reviewer labels show "-" for a fresh order, matching the "-" cells added to
                // the list row below.
                this.lblGxshr.Text = "工序审核人：-";
                this.lblJdr.Text = "结单人：-";
                // The list grid is only kept in step when chkEasyShow is checked. Otherwise dgvlb
                // is left untouched.
                if (this.chkEasyShow.Checked)
                {
                    // Cells are added by position, so their order must match dgvlb's columns
                    // exactly. There are 26 cells: checkbox, number, custom field, order date, due
                    // date, unit, department, four blanks, quantity, amount, six blanks, handler,
                    // maker, three "-", group and ysdh.
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;
                    dgvc = new DataGridViewCheckBoxCell();
                    dgvc.Value = false;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = this.txtscdh.Text;
                    // The number cell's Tag mirrors its value, as in the edit branch and as
                    // dgvlb_CellClick expects.
                    dgvc.Tag = this.txtscdh.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = this.txtdanzdy1.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = this.dtxdrq.Value.ToString(F.fat_datestr_show);
                    dgvc.Tag = dgvc.Value;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = this.dtyjwcrq.Value.ToString(F.fat_datestr_show);
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = this.txtddkh.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = this.txtscbm.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = "";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = "";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = "";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = "";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(dll.Pub.XswFmtStr_Sl, dsl);
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(dll.Pub.XswFmtStr_Je, djejje);
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = "";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = "";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = "";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = "";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = "";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = "";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = this.txtjbr.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    // This strips the four-character maker prefix that dgvlb_CellClick puts on
                    // lblleft, so "制单人：-" becomes "-".
                    dgvc.Value = lblleft.Text.Substring(4);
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
                    dgvc.Value = "-";
                    dgvc.Tag = "-";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = txtdjfz.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = this.txtysdh.Text;
                    dgvr.Cells.Add(dgvc);
                    // Selecting the appended row makes it CurrentRow, and the position counter
                    // computed below uses CurrentRow.
                    this.dgvlb.Rows.Add(dgvr);
                    // dgvr.Index is the row just appended.
                    dgvlb.CurrentCell = dgvlb[0, dgvr.Index];
                }
            }
            else
            {
                // The Tag holds the number the order was loaded or last saved under (set at load
                // and after each save). It identifies which stored order to update.
                if (string.IsNullOrEmpty(this.txtscdh.Tag.ToString()))
                {
                    MessageBox.Show("单据号码TAG信息不能为空,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // An update is refused if the original number no longer has an i99=0 row in
                // tb_205.
                if (!dbSub.Exist(string.Format("select count(s01) from tb_205 where i99=0 and s01='{0}'", txtscdh.Tag.ToString().Replace("'", "''"))))
                {
                    MessageBox.Show(string.Format("系统里都没有号码为[{0}]的委外单，不能进行修改哦！", txtscdh.Text), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                this.tsbBC.Enabled = false;
                decimal dsl = F.StrToDecimal(dgvmx.Rows[dgvmx.Rows.Count - 1].Cells["sl"].EditedFormattedValue.ToString());
                decimal djejje = F.StrToDecimal(dgvmx.Rows[dgvmx.Rows.Count - 1].Cells["je"].EditedFormattedValue.ToString());
                // false marks an update. The current text and the original Tag are both passed, so
                // the order number itself can be changed.
                F.SaveWwjgDanToDB(false, dgvmx, this.txtscdh.Text, this.txtscdh.Tag.ToString(), this.txtysdh.Text, this.txtddkh.Text, this.txtscbm.Text, "", this.txtjbr.Text, dll.Pub.PubCzy.Name, "-", this.txtdjfz.Text, dsl, this.dtxdrq.Value, this.dtyjwcrq.Value, this.txtdanzdy1.Text, djejje);
                this.tsbBC.Enabled = true;
                // The selected list row is updated in place, including resetting the three
                // reviewer columns to "-", the same value a new row gets.
                if (dgvlb.CurrentRow.Index > -1)
                {
                    this.dgvlb["scdh", this.dgvlb.CurrentRow.Index].Value = this.txtscdh.Text;
                    this.dgvlb["scdh", this.dgvlb.CurrentRow.Index].Tag = this.txtscdh.Text;
                    this.dgvlb["ysdh", this.dgvlb.CurrentRow.Index].Value = this.txtysdh.Text;
                    this.dgvlb["danzdy1", this.dgvlb.CurrentRow.Index].Value = this.txtdanzdy1.Text;
                    this.dgvlb["ddkh", this.dgvlb.CurrentRow.Index].Value = this.txtddkh.Text;
                    this.dgvlb["scbm", this.dgvlb.CurrentRow.Index].Value = this.txtscbm.Text;
                    this.dgvlb["jbr", this.dgvlb.CurrentRow.Index].Value = this.txtjbr.Text;
                    this.dgvlb["zdr", this.dgvlb.CurrentRow.Index].Value = lblleft.Text.Substring(4);
                    this.dgvlb["shr", this.dgvlb.CurrentRow.Index].Value = "-"; this.dgvlb["shr", this.dgvlb.CurrentRow.Index].Tag = "-";
                    this.dgvlb["gxshr", this.dgvlb.CurrentRow.Index].Value = "-"; this.dgvlb["gxshr", this.dgvlb.CurrentRow.Index].Tag = "-";
                    this.dgvlb["jdr", this.dgvlb.CurrentRow.Index].Value = "-"; dgvlb["jdr", this.dgvlb.CurrentRow.Index].Tag = "-";
                    this.dgvlb["djfz", this.dgvlb.CurrentRow.Index].Value = this.txtdjfz.Text;
                    this.dgvlb["scsl", this.dgvlb.CurrentRow.Index].Value = string.Format(dll.Pub.XswFmtStr_Sl, dsl);
                    this.dgvlb["scje", this.dgvlb.CurrentRow.Index].Value = string.Format(dll.Pub.XswFmtStr_Je, djejje);
                    this.dgvlb["xdrq", this.dgvlb.CurrentRow.Index].Value = this.dtxdrq.Value.ToString(F.fat_datestr_show);
                    this.dgvlb["xdrq", this.dgvlb.CurrentRow.Index].Tag = this.dgvlb["xdrq", this.dgvlb.CurrentRow.Index].Value;
                    this.dgvlb["yjwcrq", this.dgvlb.CurrentRow.Index].Value = this.dtyjwcrq.Value.ToString(F.fat_datestr_show);
                }
            }
            // Each entry has the form "column|1|format" and asks F.dgvSumOrAvg to total the
            // quantity and amount columns in dgvlb.
            System.Collections.ArrayList dgvresult = new System.Collections.ArrayList();
            dgvresult.Add(string.Format("scsl|1|{0}", dll.Pub.XswFmtStr_Sl));
            dgvresult.Add(string.Format("scje|1|{0}", dll.Pub.XswFmtStr_Je));
            F.dgvSumOrAvg(dgvlb, dgvresult);
            // The counter shows "current/total" and excludes the new row. For example, with 5 rows
            // including the new row and the third row selected, it shows "3/4". The counter is
            // only refreshed after an insert.
            if (dgvlb.Rows.Count > 0 && isAdd)
            {
                if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                {
                    this.ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1, Convert.ToString(dgvlb.Rows.Count - 1));
                }
                else
                {
                    this.ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                }
            }

            // tmpsqlstrlst is a shared field, so it is cleared before reuse. Any unit name missing
            // from tb_02 is added with i01 0 for the processing unit and i01 2 for the department.
            // The statements then run as one batch, which may be empty.
            tmpsqlstrlst.Clear();
            if (!F.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", txtddkh.Text.Replace("'", "''"))))
            {
                tmpsqlstrlst.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',0)", txtddkh.Text.Replace("'", "''")));
            }
            if (!F.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", txtscbm.Text.Replace("'", "''"))))
            {
                tmpsqlstrlst.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',2)", txtscbm.Text.Replace("'", "''")));
            }
            dbSub.ExeSqlNonQuery(tmpsqlstrlst);

            // The checkbox is read before the reload, the edit-mode exit and the audit below, so
            // the decision reflects the box as it was when Save was clicked.
            var autoink=chkAutoCK.Checked ;

            // The detail grid is reloaded from the stored order under its final number, replacing
            // what was typed.
            F.ShowDanDetail_wwjgd(dgvmx, this.txtscdh.Text);
            this.UnEditUI();
            // After a save the current number becomes the original for the next edit.
            this.txtscdh.Tag = this.txtscdh.Text;
            // With F.Int_AutoSh_Scd set to 1, the audit handler runs immediately, passing tsbSh as
            // the sender.
            if (F.Int_AutoSh_Scd == 1)
            {
                tsbSh_Click(tsbSh, null);
            }


            if (autoink)
            {
                // The issue document gets a new "WF" number dated now. It is built from the
                // reloaded detail grid, and its description names the source order.
                string ckcode = F.GetNewDanID(DateTime.Now, "WF", 0, 1);
                SaveDJnoUI(txtscdh.Text, ckcode, "", string.Format("由委外加工单：{0} 生成",txtscdh.Text), this.txtddkh.Text, "委外发料", dll.Pub.PubCzy.Name, DateTime.Now, dgvmx, 0, F.StrToDecimal(100), F.StrToDecimal(100), 1,txtysdh.Text,cmbBomJs2.Text);
            }
        }

        /// <summary>
        /// Cancel leaves edit mode without saving anything.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        {
            this.UnEditUI();
        }
        private void dgvmx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                // tsbQX is visible only in edit mode. Clicking column 1 then opens the modal item
                // picker, whose picks arrive through selecthp_MyEvnt.
                if (tsbQX.Visible && e.ColumnIndex == 1)
                {
                    FrmSelectHP thp = new FrmSelectHP(dtxdrq.Value, -1, 1, false, true, "");
                    thp.MyEvnt += new delegate_return_hp(selecthp_MyEvnt);
                    thp.ShowDialog();
                    // When the licensed user name equals this one value, setdanz1 refreshes
                    // txtdanzdy1 from the detail grid after a change. The same call follows a
                    // deleted row below.
                    if (dll.Pub.softuser.mc == "示例客户甲")
                        setdanz1(dgvmx, txtdanzdy1);
                }
                // The "del" column removes the clicked row, except the trailing new row. It then
                // recomputes the quantity and amount totals.
                if (dgv.Columns[e.ColumnIndex].Name == "del")
                {
                    if (dgv.CurrentRow.Index != dgv.NewRowIndex)
                    {
                        dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                        ArrayList dgvresult = new ArrayList();
                        dgvresult.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
                        dgvresult.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
                        F.dgvSumOrAvg(dgv, dgvresult);
                        if (dll.Pub.softuser.mc == "示例客户甲")
                            setdanz1(dgvmx, txtdanzdy1);
                    }
                }
            }
        }
        /// <summary>
        /// This handler works only when chkEasyShow is checked. Any exception is swallowed, so
        /// fields already set before the exception keep their new values.
        /// </summary>
        private void dgvlb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!chkEasyShow.Checked)
                {
                    return;
                }
                DataGridView dgv = dgvlb;
                // A real selected row fills the form. No row or the new row clears it.
                if (dgv.CurrentRow != null && dgv.CurrentCell != null && dgv.CurrentRow.Index != dgv.NewRowIndex && dgv.CurrentRow.Index != -1)
                {
                    this.txtscdh.Text = dgv["scdh", dgv.CurrentRow.Index].Value.ToString();
                    // The Tag records the loaded number, and the save edit branch uses it as the
                    // original number.
                    this.txtscdh.Tag = this.txtscdh.Text;
                    this.txtysdh.Text = dgv["ysdh", dgv.CurrentRow.Index].Value.ToString();
                    this.txtddkh.Text = dgv["ddkh", dgv.CurrentRow.Index].Value.ToString();
                    this.txtscbm.Text = dgv["scbm", dgv.CurrentRow.Index].Value.ToString();
                    this.txtjbr.Text = dgv["jbr", dgv.CurrentRow.Index].Value.ToString();
                    this.txtdjfz.Text = dgv["djfz", dgv.CurrentRow.Index].Value.ToString();
                    this.txtslsum.Text = dgv["scsl", dgv.CurrentRow.Index].Value.ToString();
                    // The label prefixes are added back here. Save strips the maker prefix with
                    // Substring(4).
                    this.lblleft.Text = string.Format("制单人：{0}", dgv["zdr", dgv.CurrentRow.Index].Value.ToString());
                    this.lblright.Text = string.Format("审核人：{0}", dgv["shr", dgv.CurrentRow.Index].Value.ToString());
                    this.lblGxshr.Text = string.Format("工序审核人：{0}", dgv["gxshr", dgv.CurrentRow.Index].Value.ToString());
                    this.lblJdr.Text = string.Format("结单人：{0}", dgv["jdr", dgv.CurrentRow.Index].Value.ToString());
                    // The dates are parsed back from their displayed text, which save wrote with
                    // F.fat_datestr_show.
                    this.dtxdrq.Value = Convert.ToDateTime(dgv["xdrq", dgv.CurrentRow.Index].EditedFormattedValue.ToString());
                    // dtxdrq.Tag keeps the order date as it was loaded.
                    this.dtxdrq.Tag = this.dtxdrq.Value;
                    this.dtyjwcrq.Value = Convert.ToDateTime(dgv["yjwcrq", dgv.CurrentRow.Index].EditedFormattedValue.ToString());
                    txtdanzdy1.Text = dgv["danzdy1", dgv.CurrentRow.Index].Value.ToString();
                    // The print count is the number of tb_88 rows carrying this order number.
                    ztl_lbl2.Text = string.Format("已打印 {0} 次 ", dbSub.GetOneInt(string.Format("select count(id) from tb_88 where s01='{0}'", this.txtscdh.Text.Replace("'", "''"))));
                }
                else
                {
                    // The cleared state matches the placeholders used elsewhere: "-" for people
                    // and "0" for quantity.
                    this.txtscdh.Text = "";
                    this.txtscdh.Tag = string.Empty;

                    this.txtysdh.Text = "";
                    this.txtddkh.Text = "";
                    this.txtscbm.Text = "";
                    this.txtjbr.Text = "";
                    this.txtdjfz.Text = "";
                    this.txtslsum.Text = "0";
                    this.lblleft.Text = "制单人：-";
                    this.lblright.Text = "审核人：-";
                    this.lblGxshr.Text = "工序审核人：-";
                    this.lblJdr.Text = "结单人：-";
                    txtdanzdy1.Text = "";
                    ztl_lbl2.Text = "";
                }

                // The counter logic is the same as after a save: the new row is excluded from the
                // total.
                if (dgvlb.Rows.Count > 0)
                {
                    if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                    {
                        this.ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1, Convert.ToString(dgvlb.Rows.Count - 1));
                    }
                    else
                    {
                        this.ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// The bottom row gets the hint text and becomes read-only, so item lines are added only
        /// through the picker opened from column 1.
        /// </summary>
        private void dgvmx_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dgv = dgvmx;
            dgv["bm", dgv.Rows.Count - 1].Value = "点击这里添加货品";
            dgv.Rows[dgv.NewRowIndex].ReadOnly = true;
        }
        private void txtEditBoxByOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGridView dgv = (DataGridView)((TextBox)sender).Parent;
            // Only column 4 is limited to numeric keys through F.OnlyEnterNumber. Other columns
            // accept any key.
            if (dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex == 4)
            {
                F.OnlyEnterNumber(sender, e);
            }
        }

        private void dgvmx_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
        }
    }
}
