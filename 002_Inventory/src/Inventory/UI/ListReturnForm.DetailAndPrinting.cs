/*
 * Handles the purchase-order list form's toolbar and grid events: reopening closed orders, keeping
 * detail-row numbers consistent, printing, and opening item pictures. Reopening builds UPDATE
 * statements for tb_35 in the shared tmpsqlstrlst list and runs them through
 * AppCore.Sub.ExeSqlNonQuery, which stores its result in exesqlreturn. The form then refreshes
 * through Bt_Cz_Click or dgvlb_CellClick. After each edit in dgvmx, the sl, dj and je cells are
 * normalized and the grid is totalled with BomListBuilder.dgvsum. Printing goes to PrintDan with a
 * template key, to PrintDanNew with a .frx file name, or to FrmRptPrint with a DataSet built from
 * dgvlb. Several actions first check the operator's permission through BomListBuilder.qxpass.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Diagnostics;

namespace Inventory.UI
{
    public partial class ListReturnForm : Form
    {
        /// <summary>
        /// 采购单反结单 解结或者反结单
        /// </summary>
        private void tsbFjd_Click(object sender, EventArgs e)
        {
            // Checks permission for form 35 with key i11. Without it, a message is shown and
            // nothing changes.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 35, "i11"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // i counts checked orders whose update was queued, and j counts checked orders that
            // had no matching closed record. Both numbers appear in the final message.
            int i = 0, j = 0;

            string totalInfo = string.Empty;
            // Tab 0 works on every ticked row of the list. Any other tab works only on the single
            // order shown in txtddhm.
            if (this.Tc.SelectedIndex == 0)
            {
                tmpsqlstrlst.Clear();
                foreach (DataGridViewRow item in this.dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)item.Cells["chk"];
                    // EditedFormattedValue is read so that a tick still being edited in the
                    // current cell also counts.
                    if ((bool)chk.EditedFormattedValue)
                    {
                        string ddhm = item.Cells["ddhm"].Value.ToString();

                        // An order can be reopened only if a tb_35 row with that s01 has s11 other
                        // than '-'. Single quotes are doubled so the number stays inside the SQL
                        // string literal.
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_35 where s11<>'-' and s01='{0}'", ddhm.Replace("'", "''"))))
                        {
                            // When the row's shr cell is '-', i01 is set to 0; otherwise it is set
                            // to 1. In both cases s11 is reset to '-'. For example, a row with shr
                            // "-" produces "update tb_35 set i01=0,s11='-' where s01='…'".
                            if (item.Cells["shr"].Value.ToString().Trim() == "-")
                            {
                                tmpsqlstrlst.Add(string.Format("update tb_35 set i01=0,s11='{0}' where s01='{1}'", "-", ddhm.Replace("'", "''")));
                            }
                            else
                            {
                                tmpsqlstrlst.Add(string.Format("update tb_35 set i01=1,s11='{0}' where s01='{1}'", "-", ddhm.Replace("'", "''")));
                            }

                            // i counts the update as queued here, before the batch has run.
                            i++;
                        }
                        else
                        {
                            j++;
                        }
                    }
                }

                // tmpsqlstrlst is cleared before this batch, as in the single-row branch below,
                // so the batch runs only the updates built above. The grid is reloaded only when
                // the call returns 1.
                exesqlreturn = AppCore.Sub.ExeSqlNonQuery(tmpsqlstrlst);
                if (exesqlreturn == 1)
                {
                    this.Bt_Cz_Click(null, null);
                }

                totalInfo = string.Format("反结单操作执行完成！\n反结单成功：{0}条数据\n反结单失败：{1}条数据\r\n如果单据还没有结单，就会造成反结单失败！", i.ToString(), j.ToString());
            }
            else
            {
                // The current row must be a real data row, and its ddhm must equal txtddhm. This
                // ensures the order being reopened is the one whose details are on screen.
                if (this.dgvlb.CurrentRow == null || this.dgvlb.CurrentRow.Index == -1
                    || this.dgvlb.CurrentRow.Index == this.dgvlb.NewRowIndex
                    || string.IsNullOrEmpty(this.txtddhm.Text)
                    || string.IsNullOrEmpty(this.dgvlb["ddhm", this.dgvlb.CurrentRow.Index].Value.ToString())
                    || this.dgvlb["ddhm", this.dgvlb.CurrentRow.Index].Value.ToString() != this.txtddhm.Text)
                {
                    MessageBox.Show("要先点击需要反结单的行，然后再点击上方的【反结单】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string ddhm = this.txtddhm.Text;
                if (BomListBuilder.Exist(string.Format("select top 1 id from tb_35 where s11<>'-' and s01='{0}'", ddhm.Replace("'", "''"))))
                {
                    // The list is cleared here so that only this order's statement is sent.
                    tmpsqlstrlst.Clear();
                    // The label text "审核人：-" plays the same role as shr being '-' in the batch
                    // branch: it chooses i01=0 rather than 1. Passing the char '-' formats to the
                    // same text as the string "-".
                    if (this.lblright.Text.Trim() == "审核人：-")
                    {
                        tmpsqlstrlst.Add(string.Format("update tb_35 set i01=0,s11='{0}' where s01='{1}'", '-', ddhm.Replace("'", "''")));
                    }
                    else
                    {
                        tmpsqlstrlst.Add(string.Format("update tb_35 set i01=1,s11='{0}' where s01='{1}'", '-', ddhm.Replace("'", "''")));
                    }

                    totalInfo = string.Format("单号为【{0}】的采购单已经成功反结单！", this.txtddhm.Text);

                    exesqlreturn = AppCore.Sub.ExeSqlNonQuery(tmpsqlstrlst);
                    // Only a return value of 1 updates the grid. The jdr cell's value and tag, and
                    // lblJdr, are then set to '-' without reloading the list.
                    if (exesqlreturn == 1 && this.dgvlb.CurrentRow != null)
                    {
                        this.dgvlb["jdr", this.dgvlb.CurrentRow.Index].Value = "-";
                        this.dgvlb["jdr", this.dgvlb.CurrentRow.Index].Tag = "-";
                        this.lblJdr.Text = string.Format("结单人：{0}", "-");
                    }
                }
                else
                {
                    totalInfo = string.Format("单据【{0}】反结单失败！\r\n如果单据还没有结单，就会造成反结单失败！", ddhm);
                }
            }

            // One summary box is shown for both branches. In the batch branch it reports the i and
            // j counts.
            MessageBox.Show(totalInfo, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The list's cell-click handler runs with null sender and arguments after either
            // branch, so that handler must accept nulls.
            this.dgvlb_CellClick(null, null);
        }

        /// <summary>
        /// 切换TabPage
        /// </summary>
        private void Tc_Selected(object sender, TabControlEventArgs e)
        {
            DataGridView dgv = this.dgvmx;
            // Tab 0 shows the list-print button. Tab 1 shows the new-style detail print button.
            if (e.TabPageIndex == 0)
            {
                this.tsbPrinDanLb01.Visible = true;
                this.tsbPrintNew.Visible = false;
            }
            else if (e.TabPageIndex == 1)
            {
                // The last row of dgvmx gets the hint text "点击这里添加货品" only when tsbQX is visible;
                // otherwise the text is blanked. This indexing assumes dgvmx has at least one row.
                if (this.tsbQX.Visible)
                {
                    dgv["bm", dgv.Rows.Count - 1].Value = "点击这里添加货品";
                }
                else
                {
                    dgv["bm", dgv.Rows.Count - 1].Value = "";
                }
                this.tsbPrinDanLb01.Visible = false;
                this.tsbPrintNew.Visible = true;
            }
        }

        /// <summary>
        /// 格式化数据格
        /// </summary>
        private void dgvmx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Each branch rereads the other cells through EditedFormattedValue and runs them
            // through ToBanJiao when IsQuanJiao is true. An empty or non-numeric dj becomes 0, and
            // an empty or non-numeric sl becomes 1. Each result is written back through the
            // XswFmtStr_* format strings.
            DataGridView dgv = (DataGridView)sender;
            // Editing sl keeps dj and recomputes je as sl × dj. For example, sl 3 and dj 2.5 give
            // je 7.5, formatted with XswFmtStr_Je.
            if (dgv.Columns[e.ColumnIndex].Name == "sl")
            {
                string sl = dgv["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                string dj = dgv["dj", e.RowIndex].EditedFormattedValue.ToString().Trim();

                if (BomListBuilder.IsQuanJiao(sl)) { sl = BomListBuilder.ToBanJiao(sl); }
                if (BomListBuilder.IsQuanJiao(dj)) { dj = BomListBuilder.ToBanJiao(dj); }
                // dj is fixed before je is computed, so that Convert.ToDecimal never sees an empty
                // or non-numeric price.
                if (string.IsNullOrEmpty(dj) || !BomListBuilder.IsNumberByRegex(dj))
                {
                    dgv["dj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 0);
                    dj = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 0);
                }

                if (string.IsNullOrEmpty(sl) || !BomListBuilder.IsNumberByRegex(sl))
                {
                    dgv["sl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                    sl = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                }
                else
                {
                    dgv["sl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sl));
                }

                dgv["je", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(sl) * Convert.ToDecimal(dj));
            }
            else if (dgv.Columns[e.ColumnIndex].Name == "dj")
            {
                string dj = dgv["dj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (BomListBuilder.IsQuanJiao(dj)) { dj = BomListBuilder.ToBanJiao(dj); }
                if (string.IsNullOrEmpty(dj) || !BomListBuilder.IsNumberByRegex(dj))
                {
                    dgv["dj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 0);
                    dj = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 0);
                }
                else
                {
                    dgv["dj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(dj));
                }

                string sl = dgv["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (BomListBuilder.IsQuanJiao(sl)) { sl = BomListBuilder.ToBanJiao(sl); }
                if (string.IsNullOrEmpty(sl) || !BomListBuilder.IsNumberByRegex(sl))
                {
                    dgv["sl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                    sl = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                }
                else
                {
                    dgv["sl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sl));
                }
                dgv["je", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(sl) * Convert.ToDecimal(dj));
            }
            else if (dgv.Columns[e.ColumnIndex].Name == "je")
            {
                // Editing je works the other way round. A valid je is kept, and dj is derived as
                // je ÷ sl. An invalid je is rebuilt from sl × dj.
                string je = dgv["je", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (BomListBuilder.IsQuanJiao(je)) { je = BomListBuilder.ToBanJiao(je); }
                if (string.IsNullOrEmpty(je) || !BomListBuilder.IsNumberByRegex(je))
                {
                    string sl = dgv["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                    if (BomListBuilder.IsQuanJiao(sl)) { sl = BomListBuilder.ToBanJiao(sl); }
                    if (string.IsNullOrEmpty(sl) || !BomListBuilder.IsNumberByRegex(sl))
                    {
                        dgv["sl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                        sl = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                    }
                    else
                    {
                        dgv["sl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sl));
                    }

                    string dj = dgv["dj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                    if (BomListBuilder.IsQuanJiao(dj)) { dj = BomListBuilder.ToBanJiao(dj); }
                    if (string.IsNullOrEmpty(dj) || !BomListBuilder.IsNumberByRegex(dj))
                    {
                        dgv["dj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 0);
                        dj = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 0);
                    }
                    else
                    {
                        dgv["dj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(dj));
                    }
                    dgv["je", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(sl) * Convert.ToDecimal(dj));
                    // This early return skips the dgvsum call and the txtslsum update below, so
                    // totals are not recalculated on this path.
                    return;
                }
                else
                {
                    string sl = dgv["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                    if (BomListBuilder.IsQuanJiao(sl)) { sl = BomListBuilder.ToBanJiao(sl); }
                    // In this branch sl is rewritten only when it is invalid; a valid sl keeps its
                    // text as typed.
                    if (string.IsNullOrEmpty(sl) || !BomListBuilder.IsNumberByRegex(sl))
                    {
                        dgv["sl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                        sl = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                    }
                    // This guard avoids dividing by zero. When sl is 0, dj becomes 0 and je keeps
                    // the typed amount.
                    if (Convert.ToDecimal(sl) != 0)
                    {
                        // dj is rounded to XswDj decimals with midpoint values rounded away from
                        // zero. For example, je 10 and sl 3 with XswDj 2 give 3.33, and 0.125
                        // would become 0.13.
                        dgv["dj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Math.Round(Convert.ToDecimal(je) / Convert.ToDecimal(sl), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero));
                    }
                    else
                    {
                        dgv["dj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 0);
                    }

                    dgv["je", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(je));
                }
            }

            // The totals are recalculated over the whole grid, passing 5 with the sl format and 7
            // with the je format.
            BomListBuilder.dgvsum(true, dgv, 5, AppCore.AppSettings.XswFmtStr_Sl, 7, AppCore.AppSettings.XswFmtStr_Je);

            // txtslsum copies the sl cell of the new row after dgvsum has run.
            txtslsum.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();
        }

        /// <summary>
        /// 文本框获得焦点 选择全部内容
        /// </summary>
        private void scslcz_Click(object sender, EventArgs e)
        {
            // The sender is cast to TextBox, so this handler only suits TextBox controls.
            // Selecting before focusing lets the next keystroke replace the whole value.
            TextBox box = (TextBox)sender;
            box.SelectAll();
            box.Focus();
        }

        /// <summary>
        /// 文本框获得焦点 选择全部内容
        /// </summary>
        private void txtslsum_Click(object sender, EventArgs e)
        {
            // This works the same way as scslcz_Click: it selects the box's full text on click.
            TextBox box = (TextBox)sender;
            box.SelectAll();
            box.Focus();
        }

        #region Excle导入
        /// <summary>
        /// Excel导入单据
        /// </summary>
        private void tsbDr_Click(object sender, EventArgs e)
        {
            // Excel import requires permission key i05 on form 35.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 35, "i05"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The handler is attached before the modal ShowDialog. As a result, any item list the
            // import dialog raises through e_return_hplst reaches return_hplst while the dialog is
            // open.
            FrmExcelDan f = new FrmExcelDan(1);
            f.e_return_hplst += new FrmExcelDan.d_return_hplst(return_hplst);
            f.ShowDialog();
        } 
        #endregion


        #region 单据打印
        /// <summary>
        /// 打印权限检查
        /// </summary>
        private void tsbDY_Click(object sender, EventArgs e)
        {
            // Only the permission is checked here; a denied operator gets the message and nothing
            // else happens.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 35, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 采购下单单纸打印
        /// </summary>
        private void printdan01_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each of these four handlers passes a different cgdd template key to PrintDan, which does
        /// the actual printing.
        /// </summary>
        private void printdan01b_Click(object sender, EventArgs e)
        {
            PrintDan("cgdd01b");
        }

        private void printdan02b_Click(object sender, EventArgs e)
        {
            PrintDan("cgdd02b");
        }

        private void printdan03b_Click(object sender, EventArgs e)
        {
            PrintDan("cgdd03b");
        }

        private void printdan04b_Click(object sender, EventArgs e)
        {
            PrintDan("cgdd04b");
        }
        #endregion

        #region 采购下单单列表打印
        /// <summary>
        /// 采购下单单列表打印
        /// </summary>
        private void tsbPrinDanLb01_Click(object sender, EventArgs e)
        {
            // List printing requires permission key i07, the same key used by tsbDY_Click.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 35, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataSet ds = new DataSet();
            // The grid's rows become a table named "cgddlb". The same name is given to FrmRptPrint
            // as both the report name and the table name.
            DataTable dgvtable = GetDgvToTable(this.dgvlb);
            dgvtable.TableName = "cgddlb";
            ds.Tables.Add(dgvtable);

            string tm = string.Empty;
            string tm2 = string.Empty;
            string ml = string.Empty;
            string mm = string.Empty;
            string mr = string.Empty;
            string bl = string.Empty;
            string br = string.Empty;
            string bm = string.Empty;

            // The report title is the account-book name when iPrintZbMc is 1, and the software
            // user's mc otherwise.
            if (AppCore.AppSettings.iPrintZbMc == 1)//使用账本名称
            {
                tm = AppCore.AppSettings.zbMc;
            }
            else//使用软件主账户
            {
                tm = AppCore.AppSettings.softuser.mc;
            }
            tm2 = this.Text;
            ml = string.Format("下单日期：{0} 至 {1}", this.dtxdrqfrom.Value.ToString("yyyy-MM-dd"), this.dtxdrqto.Value.ToString("yyyy-MM-dd"));
            mr = string.Format("制表人：{0}\u3000\u3000\u3000制表日期：{1}", AppCore.AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            bl = AppCore.AppSettings.softuser.bq;

            // Each report parameter is a "name|value" string. mm and br are always sent empty.
            ArrayList reportParams = new ArrayList();
            reportParams.Add(string.Format("{0}|{1}", "tm1", tm));
            reportParams.Add(string.Format("{0}|{1}", "tm2", this.Text));
            reportParams.Add(string.Format("{0}|{1}", "ml", ml));
            reportParams.Add(string.Format("{0}|{1}", "mm", mm));
            reportParams.Add(string.Format("{0}|{1}", "mr", mr));
            reportParams.Add(string.Format("{0}|{1}", "bl", bl));
            reportParams.Add(string.Format("{0}|{1}", "br", br));
            if (AppCore.AppSettings.PrintLogo == 1)
            {
                bm = string.Format("file:///{0}{1}", AppCore.AppSettings.AppPath, AppCore.AppSettings.PrintLogoFilename);
                reportParams.Add(string.Format("{0}|{1}", "bm", bm));
            }

            // Show is non-modal, so the list form stays usable while the preview is open.
            FrmRptPrint f = new FrmRptPrint(ds, "cgddlb", reportParams, dgvtable.TableName);
            f.Show();
        }
        #endregion

        #region 采购单列表点击标题 进行选择或者全选
        /// <summary>
        /// 点击标题 进行选择或者全选
        /// </summary>
        private void dgvlb_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = this.dgvlb;
            // Only clicks on the first column's header toggle the ticks; other header clicks are
            // left to the grid's normal handling.
            if (e.ColumnIndex == 0)
            {
                // The header text holds the toggle state. "全选" ticks every data row, skipping the
                // new row, and changes the header to "反选". Any other header text clears all ticks
                // and restores "全选".
                if (dgv.Columns["chk"].HeaderText == "全选")
                {
                    if (dgv.Rows.Count >= 0)
                    {
                        foreach (DataGridViewRow Dr in dgv.Rows)
                        {
                            if (Dr.Index == dgv.NewRowIndex)
                                continue;
                            DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)Dr.Cells["chk"];
                            chk.Value = true;
                        }
                        dgv.Columns["chk"].HeaderText = "反选";
                    }
                }
                else
                {
                    if (dgv.Rows.Count >= 0)
                    {
                        foreach (DataGridViewRow Dr in dgv.Rows)
                        {
                            DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)Dr.Cells["chk"];
                            chk.Value = false;
                        }
                        dgv.Columns["chk"].HeaderText = "全选";
                    }
                }

                if (dgv.Rows.Count > 1)
                {
                    // Clearing the current cell ends any edit in progress on a tick cell, so the
                    // grid shows the values just set. It also keeps tsbFjd_Click from reading a
                    // stale edited tick.
                    dgv.CurrentCell = null;
                }
            }
        }
        #endregion

        private void dgvmx_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 纸张设置
        /// </summary>
        private void p自定义纸张设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // AppPath is joined directly to the file name, so it must end with a path separator.
            Process.Start(string.Format("{0}PrintSet.exe", AppCore.AppSettings.AppPath));
        }

        #region 单据打印
        private void tsbDY_Click_1(object sender, EventArgs e)
        {
        }
        #endregion

        #region 分页单据打印（21-24模式）报表21
        /// <summary>
        /// 分页单据打印（21-24模式）报表21
        /// </summary>
        private void tsbPrint21_24_Click(object sender, EventArgs e)
        {
            // This prints with the cgddmx.frx layout through PrintDanNew.
            PrintDanNew("cgddmx.frx");
        } 
        #endregion

        #region 分页单据打印（19模式）报表19
        /// <summary>
        /// 分页单据打印（19模式）报表19
        /// </summary>
        private void tsbPrint19_Click(object sender, EventArgs e)
        {
            // This uses the cgddmx190.frx layout instead of cgddmx.frx.
            PrintDanNew("cgddmx190.frx");
        }
        #endregion

        /// <summary>
        /// 其他信息选择
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            // The selector opens with 21 and an empty string. s_r_xgdw is attached before the
            // modal dialog so that it receives the chosen unit.
            FrmSelectXgdw f = new FrmSelectXgdw(21, "");
            f.myEvent += new RelatedUnitSelectedHandler(s_r_xgdw);
            f.ShowDialog();
        }

        private void gplb_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 打印我的专用模版 如果有需要 可以复制此方法继续克隆
        /// </summary>
        private void 打印我的专用模版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The private copy cgddmxz1.frx is made from cgddmx.frx only when it does not
                // exist yet, so later edits to the copy are kept. If neither file exists, nothing
                // is printed.
                if (!File.Exists(string.Format("{0}cgddmxz1.frx", AppCore.AppSettings.AppPath)))
                {
                    if (File.Exists(string.Format("{0}cgddmx.frx", AppCore.AppSettings.AppPath)))
                    {
                        File.Copy(string.Format("{0}cgddmx.frx", AppCore.AppSettings.AppPath), string.Format("{0}cgddmxz1.frx", AppCore.AppSettings.AppPath));
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNew("cgddmxz1.frx");
            }
            catch { }
        }

        /// <summary>
        /// 采购单列表 数值列按数值排序
        /// </summary>
        private void dgvlb_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = this.dgvlb;
            // These four columns sort by decimal value rather than by text. For example, "9" comes
            // before "10" here, while a text sort puts "10" first.
            if (dgv.Columns[e.Column.Index].Name == "dgsl" || dgv.Columns[e.Column.Index].Name == "dje" || dgv.Columns[e.Column.Index].Name == "szz1" || dgv.Columns[e.Column.Index].Name == "szz2")
            {
                try
                {
                    // If either value fails to convert, the exception is caught and Handled stays
                    // false, so the grid falls back to its default comparison for that pair.
                    e.SortResult = Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) > 0 ? 1 : Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    e.Handled = true;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// 采购单的打印 旧版
        /// </summary>
        private void 旧版打印不推荐用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This menu item prints the same template as printdan01b_Click.
            PrintDan("cgdd01b");
        }

        /// <summary>
        /// 查看货品图
        /// </summary>
        private void dgvmx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = this.dgvmx;
            // Double-clicks on the header row or the new row do nothing. CurrentRow is read here
            // without a null check.
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                // With picNameUseHpid set to 1, the picture file is named after the item code
                // under zbDir for CnDbType 0 and under AppPath otherwise. If that file is missing,
                // nothing is shown.
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    string picPath = "";
                    picPath = string.Format(@"{0}货品图片\{1}.jpg", AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppCore.AppSettings.AppPath, dgv["bm", e.RowIndex].Value.ToString());
                    if (File.Exists(picPath))
                    {
                        Process.Start(picPath);
                        return;
                    }
                }
                else
                {
                    string file = "";
                    string pic = "";
                    // The s20 cell holds the picture file name, which is looked up in a 货品图片
                    // folder.
                    pic = dgv.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(pic))
                    {
                        try
                        {
                            if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                // For Access, the folder sits beside the account-book file. For
                                // example, a zbPath ending in \books\a.mdb gives ...\books\货品图片.
                                // If zbPath has no backslash, Substring throws, and the catch
                                // below hides the error.
                                file = string.Format(@"{0}\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf(@"\")));
                            }
                            else
                            {
                                file = string.Format(@"{0}货品图片", AppCore.AppSettings.AppPath);
                            }
                            if (File.Exists(string.Format(@"{0}\{1}", file, pic)))
                            {
                                // Process.Start opens the picture with the application the system
                                // associates with its file type.
                                Process.Start(string.Format(@"{0}\{1}", file, pic));
                                return;
                            }
                            else
                            {
                                MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch
                        { }
                    }
                    else
                    {
                        MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// 240x93毫米纸张打印
        /// </summary>
        private void 打印240x93毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of these three menu items picks a .frx layout named after its paper size in
            // millimetres.
            PrintDanNew("cgddmx240x93.frx");
        }

        /// <summary>
        /// 240x140毫米纸张打印
        /// </summary>
        private void 打印240x140毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("cgddmx240x140.frx");
        }

        /// <summary>
        /// 240x280毫米纸张打印
        /// </summary>
        private void 打印240x280毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("cgddmx240x280.frx");
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. It is disposed only on an explicit
            // Dispose, before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
