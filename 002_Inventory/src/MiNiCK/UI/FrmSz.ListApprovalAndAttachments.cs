/*
 * Holds the list-side handlers of the FrmSz receipts/payments form: permission-checked approval
 * and reverse approval of plist rows, Excel-style helpers for the grid, the simple/advanced filter
 * panel toggle, picking and clearing two voucher pictures, and opening attachments and
 * column-layout settings. The value of sfkLx chooses the permission set: 45 when it is 2 and 46
 * otherwise. It also chooses the export title and the column-settings key. Approval state is kept
 * in three places that the handlers keep in step: the plist columns x2/z1/z2, the grid cells
 * shr/yjz, and txtShr. Empty or "-" in these means not yet approved.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Shared;

using belbenor;
namespace MiNiCK.UI
{
    public partial class FrmSz : Form
    {
        /// <summary>
        /// 收支摘要代号
        /// </summary>
        private void cmbYsdhGxf_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 列表表头单击排序复选框全选或反选
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Only the checkbox column "chk" reacts to a header click; clicks on any other header
            // are left to the grid's normal sorting.
            if (dgv.Columns[e.ColumnIndex].Name == "chk")
            {
                AppHelper.ChekCellAll(dgv);
            }
        }
        /// <summary>
        /// 人选择器
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw frm;
            // When sfkLx is 2 the selector opens in mode 0, otherwise in mode 1; the empty second
            // argument is passed the same way in both cases.
            if (sfkLx == 2)
            {
                frm = new FrmSelectXgdw(0, "");//公司/银行
            }
            else
            {
                frm = new FrmSelectXgdw(1, "");//公司/银行
            }
            // The handler is attached before ShowDialog, so it is already in place when the modal
            // selector reports a chosen unit.
            frm.myEvent += new UnitSelectedHandler(s_r_xgdw);
            frm.ShowDialog();
        }
        /// <summary>
        /// 重新设置排序方式，主要是将金额按数值排序
        /// </summary>
        private void dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = this.Dgv;
            // Only the "je" column gets a custom comparison; every other column falls through and
            // keeps the grid's default text ordering.
            switch (dgv.Columns[e.Column.Index].Name)
            {
                case "je":
                    try
                    {
                        // Compares the amounts as decimals rather than text, so "9" sorts before
                        // "10" (9 − 10 < 0 gives −1), whereas a text comparison would put "10"
                        // first.
                        e.SortResult = AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2) > 0 ? 1 : AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2) < 0 ? -1 : 0;
                        // Handled is set only after the comparison succeeds; if the conversion
                        // throws, the empty catch leaves Handled false and the grid's default
                        // comparison is used for that pair.
                        e.Handled = true;
                    }
                    catch
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// SQL 字符串常量转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so that the value can sit inside a '…' SQL literal, for
            // example O'Neil becomes O''Neil; null stays null, and string.Format then writes it as
            // an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
        
        private void tsbSh_Click(object sender, EventArgs e)
        {
            if (dbSub.plistout80() == Convert.ToInt32(StringCipher.jie("")))
            {
                return;
            }
            // The permission check comes first, so a user without right i08 for table 45 or 46 is
            // stopped before any row is located or any SQL is built.
            if (sfkLx == 2)
            {
                if(!AppHelper.qxpassByDt(45,"i08"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return; 
                }
            }
            else//支出
            {
                if(!AppHelper.qxpassByDt(46,"i08"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return; 
                }
            }           
            ArrayList sql = new ArrayList();
            // Tab index 1 approves the single record shown in the detail fields; the other tabs
            // approve every ticked grid row in one batch.
            if (tc.SelectedIndex == 1)
            {
                // Moves the grid's current cell to the row whose cell in column index 1 equals
                // txtPzhm. The search is skipped when the number is empty or contains 自动, as the
                // 系统自动生成 text does.
                if(!string.IsNullOrEmpty(txtPzhm.Text)&&txtPzhm.Text.IndexOf("自动")<0)
                {
                    for(int i=0;i<Dgv.Rows.Count;i++)
                    {
                        if(Convert.ToString(Dgv[1,i].Value)==txtPzhm.Text)
                        {
                            Dgv.CurrentCell =Dgv[1, i];
                            break;
                        }
                    }
                }

                // The checks run left to right and stop at the first true one, so CurrentRow is
                // tested for null before its Index or cells are read; the row's pzhm must match
                // txtPzhm so that the update and the grid refresh hit the same record.
                if (Dgv.CurrentRow == null|| Dgv.CurrentRow.Index==-1||Dgv.CurrentRow.Index == Dgv.NewRowIndex || string.IsNullOrEmpty(txtPzhm.Text) || string.IsNullOrEmpty(Dgv["pzhm", Dgv.CurrentRow.Index].Value.ToString()) || Dgv["pzhm", Dgv.CurrentRow.Index].Value.ToString() != txtPzhm.Text)
                {
                    MessageBox.Show("请先点击需要审核的行，然后再点击上方的【审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A record counts as already approved when txtShr holds any text other than "-".
                if (txtShr.Text.Length >= 1 && txtShr.Text != "-")
                {
                    MessageBox.Show("单据已经审核过了，不需要重复执行此操作！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Approval sets x2 to 2, z1 to 已结账 and z2 to the current operator's name for the
                // plist row whose szbm equals the voucher number.
                sql.Add(string.Format("update plist set x2=2,z1='已结账',z2='{0}' where szbm='{1}'", SqlText(AppSettings.CurrentOperator.Name), SqlText(txtPzhm.Text)));
                // The grid and text box are updated only when ExeSqlNonQuery returns 1; on any
                // other result nothing is shown.
                if (dbSub.ExeSqlNonQuery(sql) == 1)
                {
                    
                    txtShr.Text = AppSettings.CurrentOperator.Name;
                    Dgv.CurrentRow.Cells["shr"].Value = AppSettings.CurrentOperator.Name;
                    Dgv.CurrentRow.Cells["yjz"].Value = "已结账";
                    MessageBox.Show("数据审核完成！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else//其他方式都用这种方法审核
            {
                int j = 0;
                bool isChecked;
                DataGridViewCheckBoxCell ck;
                foreach (DataGridViewRow dr in Dgv.Rows)
                {
                    if (dr.Index != Dgv.NewRowIndex)
                    {
                        ck = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                        // EditedFormattedValue is read instead of Value, so a tick the user has
                        // just made but not yet committed still counts.
                        isChecked = (bool)ck.EditedFormattedValue;
                        if (isChecked)
                        {
                            // Ticked rows that already carry an approver are skipped, so
                            // re-running approval never overwrites z2 on them; j counts only the
                            // rows queued here.
                            if (dr.Cells["shr"].EditedFormattedValue.ToString().Length == 0 || dr.Cells["shr"].EditedFormattedValue.ToString() == "-")
                            {
                                sql.Add(string.Format("update plist set x2=2,z1='已结账',z2='{0}' where szbm='{1}'", SqlText(AppSettings.CurrentOperator.Name), SqlText(dr.Cells["pzhm"].EditedFormattedValue.ToString())));
                                j++;
                            }
                        }
                    }
                }
                if (dbSub.ExeSqlNonQuery(sql) == 1)
                {
                    // On success the whole list is reloaded through the search handler instead of
                    // patching individual rows.
                    btSearch_Click(btSearch, null);
                }
                // The count reports the rows queued in this pass, for example 3 ticked rows of
                // which 1 is already approved gives 2.
                MessageBox.Show(string.Format("操作执行完成！\r\n\r\n共成功审核了{0}行数据！", j.ToString()), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// Mirrors tsbSh_Click with right i09. It undoes approval by setting x2 to 1, z1 to null
        /// and z2 to "-", and it acts only on records that already show an approver.
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e)
        {
            if (sfkLx == 2)
            {
                if (!AppHelper.qxpassByDt(45, "i09"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else//支出
            {
                if (!AppHelper.qxpassByDt(46, "i09"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            ArrayList sql = new ArrayList();
            if (tc.SelectedIndex == 1)
            {
                if (!string.IsNullOrEmpty(txtPzhm.Text) && txtPzhm.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < Dgv.Rows.Count; i++)
                    {
                        if (Convert.ToString(Dgv[1, i].Value) == txtPzhm.Text)
                        {
                            Dgv.CurrentCell = Dgv[1, i];
                            break;
                        }
                    }
                }
                if (Dgv.CurrentRow == null|| Dgv.CurrentRow.Index ==-1|| Dgv.CurrentRow.Index == Dgv.NewRowIndex || string.IsNullOrEmpty(txtPzhm.Text) 
                    || string.IsNullOrEmpty(Dgv["pzhm", Dgv.CurrentRow.Index].Value.ToString()) || Dgv["pzhm", Dgv.CurrentRow.Index].Value.ToString() != txtPzhm.Text)
                {
                    MessageBox.Show("请先点击需要操作的行，然后再点击上方的【反审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The opposite test to approval: an empty txtShr or "-" means there is nothing to
                // undo.
                if (string.IsNullOrEmpty(txtShr.Text) || txtShr.Text == "-")
                {
                    MessageBox.Show("该单据还没有审核，不需要进行此操作！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                sql.Add(string.Format("update plist set x2=1,z1=null,z2='-' where szbm='{0}'", SqlText(txtPzhm.Text)));

                if (dbSub.ExeSqlNonQuery(sql) == 1)
                {
                    // The grid and text box are reset to the same "-" and empty markers that the
                    // approval checks read, so the record can be approved again without reloading.
                    txtShr.Text = "-";
                    Dgv.CurrentRow.Cells["shr"].Value = "-";
                    Dgv.CurrentRow.Cells["yjz"].Value = "";
                    MessageBox.Show("数据反审核完成！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else//其他方式都用这种方法反审核
            {
                int j = 0;
                bool isChecked;
                DataGridViewCheckBoxCell ck;
                foreach (DataGridViewRow dr in Dgv.Rows)
                {
                    if (dr.Index != Dgv.NewRowIndex)
                    {
                        ck = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                        isChecked = (bool)ck.EditedFormattedValue;
                        // Only ticked rows with a real approver are queued, so unapproved rows are
                        // left untouched and are not counted in j.
                        if (isChecked && !string.IsNullOrEmpty(dr.Cells["shr"].EditedFormattedValue.ToString()) && dr.Cells["shr"].EditedFormattedValue.ToString() != "-")
                        {
                            sql.Add(string.Format(@"update plist set x2=1,z1=null,z2='-' where szbm='{0}'", SqlText(dr.Cells["pzhm"].EditedFormattedValue.ToString())));
                            j++;
                        }
                    }
                }
                if (dbSub.ExeSqlNonQuery(sql) == 1)
                {
                    btSearch_Click(btSearch, null);
                }
                MessageBox.Show(string.Format("操作执行完成！\r\n\r\n共成功反审核了{0}行数据！", j.ToString()), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 收支类型改变
        /// </summary>
        private void cmbZdy3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 高级
        /// </summary>
        private void lkgj_Click(object sender, EventArgs e)
        {
            // The panel expands only when its height is exactly 42; any other height collapses it
            // back to 42.
            if (gp.Height == 42)
            {
                gp.Height = 200;
                // The grid shrinks by 158, which is 200 − 42, and moves down by the same amount,
                // so its bottom edge stays where it was while the taller panel takes the space
                // above it.
                Dgv.Height = Dgv.Height - 158;
                Dgv.Top = Dgv.Top + 158;
                lkgj.Text = "【简单模式】↑";
                // The quick-search combo and its label are hidden in advanced mode and shown again
                // in simple mode, always together.
                cmbSearch.Visible = false;
                lblmhcz.Visible = cmbSearch.Visible;
            }
            else
            {
                gp.Height = 42;
                Dgv.Height = Dgv.Height + 158;
                Dgv.Top = Dgv.Top - 158;
                lkgj.Text = "【高级模式】↓";
                cmbSearch.Visible = true;
                lblmhcz.Visible = cmbSearch.Visible;
            }
        }

        /// <summary>
        /// 点击选择图片
        /// </summary>
        private void lnkPic1_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Title = "选择图片文件(如果是局域网版的软件请将图片放到服务器上的共享文件夹中)";
                dialog.Filter = "图片文件|*.jpg;*.png;*.bmp;*.gif";
                dialog.FilterIndex = 1;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Keeps only the part after the last backslash, for example C:\img\a.jpg gives
                    // a.jpg.
                    string fn = dialog.FileName.Substring(dialog.FileName.LastIndexOf("\\") + 1);
                    picBox1.Image = Image.FromFile(dialog.FileName);
                    // The picture box Tag holds the full path and the link Tag holds only the file
                    // name; picBox1_DoubleClick later reads the link Tag.
                    picBox1.Tag = dialog.FileName;
                    lnkPic1.Tag = string.Format(@"{0}", fn);
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so a file that cannot be loaded as an image
                // still reaches the caller.
                throw;
            }
        }

        /// <summary>
        /// 点击选择图片
        /// </summary>
        private void lnkPic2_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Title = "选择图片文件(如果是局域网版的软件请将图片放到服务器上的共享文件夹中)";
                dialog.Filter = "图片文件|*.jpg;*.png;*.bmp;*.gif";
                dialog.FilterIndex = 1;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Same handling as lnkPic1_Click, applied to the second picture box and link.
                    string fn = dialog.FileName.Substring(dialog.FileName.LastIndexOf("\\") + 1);
                    picBox2.Image = Image.FromFile(dialog.FileName);
                    picBox2.Tag = dialog.FileName;
                    lnkPic2.Tag = string.Format(@"{0}", fn);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 删除本地路径凭证
        /// </summary>
        private void lblDelPic1_Click(object sender, EventArgs e)
        {
            // The Tags are set to empty strings rather than null, so the later
            // lnkPic1.Tag.ToString() in the double-click handler still has a value to read.
            picBox1.Image = null;
            picBox1.Tag = "";
            lnkPic1.Tag = "";
        }

        /// <summary>
        /// 删除本地路径凭证
        /// </summary>
        private void lblDelPic2_Click(object sender, EventArgs e)
        {
            picBox2.Image = null;
            picBox2.Tag = "";
            lnkPic2.Tag = "";
        }

        private void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            DataGridView dgvTemp;
            // Both branches export the same grid; they differ only in the permission table and in
            // the title, which names the income list when sfkLx is 2 and the expenditure list
            // otherwise.
            if (sfkLx == 2)
            {
                if (!AppHelper.qxpassByDt(45, "i06"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                dgvTemp = this.Dgv;
                AppHelper.CreateYunRpt(dgvTemp, "现金银行-日常收入列表");
            }
            else
            {
                if (!AppHelper.qxpassByDt(46, "i06"))
                {
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                dgvTemp = this.Dgv;
                AppHelper.CreateYunRpt(dgvTemp, "现金银行-日常支出列表");

            }     

        }

        private void cmbKxflCz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void picBox1_DoubleClick(object sender, EventArgs e)
        {
            // The first picture uses the voucher number itself as its name argument, while picBox2
            // appends "B", which keeps the two pictures of one voucher apart.
            AppHelper.ShowPicToPictureBox(this.picBox1, lnkPic1.Tag.ToString (), 0,string.Format ("{0}",txtPzhm.Text));
        }

        private void picBox2_DoubleClick(object sender, EventArgs e)
        {
            AppHelper.ShowPicToPictureBox(this.picBox2, lnkPic2.Tag.ToString(), 0, string.Format("{0}B", txtPzhm.Text));

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 复选框需要单击一次才能选滚关键得加上这一句话
        /// </summary>
        private void Dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)//复选框需要单击一次才能选滚关键得加上这一句话
        {
            AppHelper.ChkCell((DataGridView)sender);
        }

        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hands the range combo and both date pickers to the helper, which works out the
            // From/To dates from the chosen range.
            AppHelper.selectRqTjfw(cmbRqTjfw, dtFrom, dtTo);
        }

        private void lnk_Fjgl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string bm = txtPzhm.Text;
                string ms = "凭证号码";
                // Attachments need a saved voucher, so an empty number or the 系统自动生成 text stops
                // here with a prompt.
                if (string.IsNullOrEmpty(bm) ||bm =="系统自动生成")
                {
                    MessageBox.Show(string.Format("【{0}】不能为空，请先将信息填写完整并保存后,再执行本操作！", ms), "示例软件小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                ArrayList arr = new ArrayList();
                // The attachment form receives a two-item list: the code "5" first, then the
                // voucher number.
                arr.Add("5");
                arr.Add(bm);
                AttachmentForm frm = new AttachmentForm(arr);
                frm.ShowDialog();
            }
            catch
            {
            }
        }

        private void tsbSetCol_Click(object sender, EventArgs e)
        {
            ArrayList arr=new ArrayList ();
            // The layout key is "szlb" followed by sfkLx, for example szlb2. The save and reset
            // handlers below build the same key, so all three act on one stored layout per form
            // type.
            arr.Add(string.Format("szlb{0}", sfkLx.ToString()));
            FrmTbSet frm = new FrmTbSet(arr,Dgv);
            frm.ShowDialog();
        }
        private void lnk_colsorder_save_Click(object sender, EventArgs e)
        {
            AppHelper.saveColsOrder(string.Format("szlb{0}",sfkLx.ToString()),Dgv);
        }

        private void lnk_colsorder_reset_Click(object sender, EventArgs e)
        {
            AppHelper.resetColsOrder(string.Format("szlb{0}", sfkLx.ToString()));
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose call,
            // not during finalization, and the base form is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
