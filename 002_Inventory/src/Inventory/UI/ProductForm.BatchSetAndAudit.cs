/*
 * Handles the product form's process-step grid reordering, numeric text-box cleanup, label and BOM
 * printing, batch field updates and status switching for products. The batch and status handlers
 * share one pattern: collect the DgvXm rows whose "chk" cell is ticked, build SQL strings into an
 * ArrayList, and send the whole list to AppCore.Sub.ExeSqlNonQuery. A return of 1 counts as
 * success, and in that case Bt_Cz_Click is called. The print handlers turn a grid into a table
 * with GetDgvToTable, build "name|value" parameter strings, and pass both with a .frx file name to
 * ReportPreviewForm. Access is gated either by BomListBuilder.qxpass with a code such as "i07",
 * or, for the batch edits, by requiring operator code "001".
 */
using AppCore;
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using FastReport;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.Management;


namespace Inventory.UI
{
    public partial class ProductForm : Form
    {

        /// <summary>
        /// Keeps both step-move buttons visible exactly when dgvgx is visible, so they can't be
        /// clicked while the grid is hidden.
        /// </summary>
        private void dgvgx_VisibleChanged(object sender, EventArgs e)
        {
            this.btn_gxUp.Visible = this.dgvgx.Visible;
            this.btn_gxDn.Visible = this.dgvgx.Visible;
        }

        /// <summary>
        /// Moves the current step up by swapping the gxmc, gj and gxbz cell values with the row
        /// above. The rows themselves stay in place, so any other column is not swapped.
        /// </summary>
        private void btn_gxUp_Click(object sender, EventArgs e)
        {
            // Reordering only acts while tsbQX is visible; otherwise the click does nothing.
            if (tsbQX.Visible)
            {
                // With a single row or none there is nothing to swap with.
                if (this.dgvgx.Rows.Count <= 1 )
                {
                    return;
                }
                if (this.dgvgx.CurrentRow.Index == -1)
                {
                    return;
                }

                // Row 0 has no row above it, so the user is told it is already the first step.
                if (this.dgvgx.CurrentRow.Index == 0)
                {
                    MessageBox.Show("已经是第一道工序了！不能再往上移了！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                int n = 0;
                n = dgvgx.CurrentRow.Index - 1;


                string gxmc = "";
                string gj = "";
                string gxbz = "";


                string gxmc2 = "";
                string gj2 = "";
                string gxbz2 = "";

                // EditedFormattedValue is read instead of Value so that text still being typed in
                // a cell is swapped too. The values written back are these display strings.
                gxmc = dgvgx.Rows[n].Cells["gxmc"].EditedFormattedValue.ToString();
                gj = dgvgx.Rows[n].Cells["gj"].EditedFormattedValue.ToString();
                gxbz = dgvgx.Rows[n].Cells["gxbz"].EditedFormattedValue.ToString();

                gxmc2 = dgvgx.CurrentRow.Cells["gxmc"].EditedFormattedValue.ToString();
                gj2 = dgvgx.CurrentRow.Cells["gj"].EditedFormattedValue.ToString();
                gxbz2 = dgvgx.CurrentRow.Cells["gxbz"].EditedFormattedValue.ToString();

                dgvgx.CurrentRow.Cells["gxmc"].Value = gxmc;
                dgvgx.CurrentRow.Cells["gj"].Value = gj;
                dgvgx.CurrentRow.Cells["gxbz"].Value = gxbz;

                dgvgx.Rows[n].Cells["gxmc"].Value = gxmc2;
                dgvgx.Rows[n].Cells["gj"].Value = gj2;
                dgvgx.Rows[n].Cells["gxbz"].Value = gxbz2;

                // Moving the current cell to row n keeps the selection on the moved step, so
                // repeated clicks keep moving the same step. Example: with the current row at 3, n
                // is 2; after the swap that step sits on row 2 and is still selected.
                dgvgx.CurrentCell = dgvgx["gxmc", n];

            }
        }

        /// <summary>
        /// Mirror of btn_gxUp_Click: swaps the three step cells with the row below.
        /// </summary>
        private void btn_gxDn_Click(object sender, EventArgs e)
        {
            if (tsbQX.Visible)
            {
                if (this.dgvgx.Rows.Count <= 1 )
                {
                    return;
                }
                if (this.dgvgx.CurrentRow.Index == -1)
                {
                    return;
                }

                // The next row must exist and must not be the new-row placeholder. Example: with
                // three data rows and the placeholder at index 3, current row 2 gives 2+1 ==
                // NewRowIndex, so the last-step message is shown instead of swapping into the
                // empty row.
                if (this.dgvgx.CurrentRow.Index + 1 >= this.dgvgx.Rows.Count || this.dgvgx.CurrentRow.Index + 1 == this.dgvgx.NewRowIndex)
                {
                    MessageBox.Show("已经是最后一道工序了！不能再往下移了！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                int n = 0;
                n = dgvgx.CurrentRow.Index + 1;


                string gxmc = "";
                string gj = "";
                string gxbz = "";


                string gxmc2 = "";
                string gj2 = "";
                string gxbz2 = "";

                gxmc = dgvgx.Rows[n].Cells["gxmc"].EditedFormattedValue.ToString();
                gj = dgvgx.Rows[n].Cells["gj"].EditedFormattedValue.ToString();
                gxbz = dgvgx.Rows[n].Cells["gxbz"].EditedFormattedValue.ToString();

                gxmc2 = dgvgx.CurrentRow.Cells["gxmc"].EditedFormattedValue.ToString();
                gj2 = dgvgx.CurrentRow.Cells["gj"].EditedFormattedValue.ToString();
                gxbz2 = dgvgx.CurrentRow.Cells["gxbz"].EditedFormattedValue.ToString();

                dgvgx.CurrentRow.Cells["gxmc"].Value = gxmc;
                dgvgx.CurrentRow.Cells["gj"].Value = gj;
                dgvgx.CurrentRow.Cells["gxbz"].Value = gxbz;

                dgvgx.Rows[n].Cells["gxmc"].Value = gxmc2;
                dgvgx.Rows[n].Cells["gj"].Value = gj2;
                dgvgx.Rows[n].Cells["gxbz"].Value = gxbz2;

                // Selection follows the moved step down to row n.
                dgvgx.CurrentCell = dgvgx["gxmc", n];

            }
        }

        /// <summary>
        /// Prints barcode labels for DgvXm after a permission check with code "i07" and a prompt
        /// for the number of copies.
        /// </summary>
        private void 手工输入打印份数ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // This notice is shown on every run, before the copy count is asked for.
            MessageBox.Show("条形码标签尺寸大小不一，不管是收费版还是免费版用户，都需要根据每个客户的标签尺寸另外收费进行定制修改方可使用！\r\n请与我司客服人员联系咨询相关事宜！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


            string p = "";
            p = Interaction.InputBox("请输入要打印的份数：", "小贴士", "1", -1, -1);

            // Empty input (including a cancelled InputBox, which returns an empty string) or
            // non-numeric input falls back to one copy.
            if (string.IsNullOrEmpty(p) || !BomListBuilder.IsNumberByRegex(p))
            {
                p = "1";
            }


            int a = Convert.ToInt32(p);
            // A numeric but non-positive entry such as "0" is also raised to 1.
            if (a < 1)
            {
                a = 1;
            }

            DataSet ds = new DataSet();
            // The copy count a is passed to GetDgvToTable together with the grid, and the returned
            // table is named "hpzl".
            DataTable dtmas = GetDgvToTable(this.DgvXm, false, a);
            dtmas.TableName = "hpzl";
            ds.Tables.Add(dtmas);


            string gsmc = "";
            // iPrintZbMc equal to 1 selects zbMc as the printed company name; any other value uses
            // softuser.mc. btPrintBom_Click applies the same rule.
            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppCore.AppSettings.zbMc;
            }
            else
            {
                gsmc = AppCore.AppSettings.softuser.mc;
            }

            // Each report parameter is one "name|value" string. Here p6 to p10 are sent as empty
            // values.
            ArrayList pars = new ArrayList();
            pars.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            pars.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            pars.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            pars.Add(string.Format("{0}|{1}", "p1", txtZdy1.Text));
            pars.Add(string.Format("{0}|{1}", "p2", txtZdy2.Text));
            pars.Add(string.Format("{0}|{1}", "p3", txtZdy3.Text));
            // The label shows the date only, while the BOM print also includes the time.
            pars.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", System.DateTime.Now.ToString("yyyy-MM-dd"))));
            pars.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", AppCore.AppSettings.CurrentOperator.Name)));
            pars.Add(string.Format("{0}|{1}", "p6", ""));
            pars.Add(string.Format("{0}|{1}", "p7", ""));
            pars.Add(string.Format("{0}|{1}", "p8", ""));
            pars.Add(string.Format("{0}|{1}", "p9", ""));
            pars.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm f2 = new ReportPreviewForm(dtmas, "hptm.frx", pars);
            f2.Show();

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        private void label6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On leaving the box, full-width characters are converted to half-width first, so an entry
        /// like "１２" becomes "12" and can pass IsNumber. Anything still not numeric is replaced by
        /// "0".
        /// </summary>
        private void txtCd_Leave(object sender, EventArgs e)
        {

            TextBox b = (TextBox)sender;

            if (BomListBuilder.IsQuanJiao(b.Text))
            {
                b.Text = BomListBuilder.ToBanJiao(b.Text);
            }

            if (!this.IsNumber(b.Text))
            {
                b.Text = "0";
            }
        }

        /// <summary>
        /// Same cleanup as txtCd_Leave: convert to half-width, then reset non-numeric text to "0".
        /// </summary>
        private void txtKd_Leave(object sender, EventArgs e)
        {
            TextBox b = (TextBox)sender;

            if (BomListBuilder.IsQuanJiao(b.Text))
            {
                b.Text = BomListBuilder.ToBanJiao(b.Text);
            }

            if (!this.IsNumber(b.Text))
            {
                b.Text = "0";
            }
        }

        /// <summary>
        /// Clicking selects the whole content, so typing replaces the old value instead of
        /// inserting into it.
        /// </summary>
        private void txtszz1_Click(object sender, EventArgs e)
        {
            TextBox b = (TextBox)sender;
            b.SelectAll();
            b.Focus();
        }

        /// <summary>
        /// Same select-all behaviour as txtszz1_Click.
        /// </summary>
        private void txtszz2_Click(object sender, EventArgs e)
        {
            TextBox b = (TextBox)sender;
            b.SelectAll();
            b.Focus();
        }

        /// <summary>
        /// Same select-all behaviour as txtszz1_Click.
        /// </summary>
        private void txtShl_Click(object sender, EventArgs e)
        {
            TextBox b = (TextBox)sender;
            b.SelectAll();
            b.Focus();
        }

        /// <summary>
        /// Same select-all behaviour as txtszz1_Click.
        /// </summary>
        private void txtFd_Click(object sender, EventArgs e)
        {
            TextBox b = (TextBox)sender;
            b.SelectAll();
            b.Focus();
        }

        /// <summary>
        /// Same select-all behaviour as txtszz1_Click.
        /// </summary>
        private void txtSccbj_Click(object sender, EventArgs e)
        {
            TextBox b = (TextBox)sender;
            b.SelectAll();
            b.Focus();
        }

        /// <summary>
        /// For the listed numeric columns, rows are ordered by decimal value instead of text, so
        /// "9" sorts before "10". For any other column Handled stays false and the grid's default
        /// comparison applies.
        /// </summary>
        private void DgvXm_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView d = this.DgvXm;
            if (d.Columns[e.Column.Index].Name == "bm" || d.Columns[e.Column.Index].Name == "cssl" 
                || d.Columns[e.Column.Index].Name == "csje" || d.Columns[e.Column.Index].Name == "kcjj" 
                || d.Columns[e.Column.Index].Name == "zjrkj" || d.Columns[e.Column.Index].Name == "zjckj"
                || d.Columns[e.Column.Index].Name == "zdkc" || d.Columns[e.Column.Index].Name == "zgkc"
                || d.Columns[e.Column.Index].Name == "szz1" || d.Columns[e.Column.Index].Name == "szz2"
                )
            {
                try
                {
                    // The difference is mapped to 1, -1 or 0. Example: "10" and "9.5" give 0.5,
                    // which is greater than 0, so SortResult is 1. If either value can't be
                    // converted (for example an empty string or DBNull), the exception is
                    // swallowed and Handled stays false, so that pair falls back to the default
                    // comparison.
                    e.SortResult = (Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2)) > 0m ? 1 : (Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2)) < 0m ? -1 : 0;
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets d07 on every ticked product to one entered value. tsb_zgkc, tsb_zjrkj and tsb_zjckj
        /// follow the same steps on another column.
        /// </summary>
        private void tsb_zdkc_Click(object sender, EventArgs e)
        {

            // Acts only when the first tab of TcXM is selected.
            if (TcXM.SelectedIndex == 0)
            {
                // Only operator code "001" may run this batch edit; qxpass is not consulted here.
                if (AppCore.AppSettings.CurrentOperator.Code != "001")
                {
                    MessageBox.Show("此操作会对数据进行批量修改，存在一定危险性，请用[001.超级管理员]这个帐号登录软件进行操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string xx = "";
                xx = Interaction.InputBox("请先勾选要修改的货品，然后输入需要的最低库存数，最后点击[确定]按钮即可：", "小贴士", "", -1, -1);

                if (!string.IsNullOrEmpty(xx))
                {
                    // The input is converted to half-width before both the regex check and the
                    // conversion, so full-width digits are accepted. Input that fails the check
                    // makes the handler end without any message.
                    if (BomListBuilder.IsNumberByRegex(BomListBuilder.ToBanJiao(xx)))
                    {
                        // The value is rounded to XswSl decimals with midpoints away from zero.
                        // With XswSl of 2, "3.145" becomes 3.15 and "-3.145" becomes -3.15.
                        decimal a = Math.Round(Convert.ToDecimal(BomListBuilder.ToBanJiao(xx)), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);

                        System.Collections.ArrayList v = new System.Collections.ArrayList();
                        foreach (DataGridViewRow r in this.DgvXm.Rows)
                        {

                            // EditedFormattedValue reflects a tick the user has just made even if
                            // that cell edit is not yet committed.
                            DataGridViewCheckBoxCell d = (DataGridViewCheckBoxCell)r.Cells["chk"];
                            if ((bool)d.EditedFormattedValue)
                            {
                                // One update is built per ticked row, keyed by that row's id cell.
                                v.Add(string.Format("update tb_01 set d07={0} where id={1}", a, Convert.ToInt32(r.Cells["id"].Value)));
                            }
                        }

                        if (v.Count > 0)
                        {
                            // j is taken before the tb_99 log insert is appended, so it counts
                            // only product updates. The log row stores the action text, the count
                            // text and the operator name with single quotes doubled (a null name
                            // becomes empty).
                            int j = v.Count;
                            v.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量设置最低库存", string.Format("共{0}条", j), (AppCore.AppSettings.CurrentOperator.Name ?? "").Replace("'", "''")));
                            // The updates and the log row go to ExeSqlNonQuery as one list. Only a
                            // return of 1 shows the count and calls Bt_Cz_Click; any other result
                            // ends silently.
                            if (AppCore.Sub.ExeSqlNonQuery(v) == 1)
                            {
                                MessageBox.Show(string.Format("执行完成！共成功设置了{0}个货品的最低库存数！", j), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Bt_Cz_Click(this.Bt_Cz, null);
                            }
                        }

                    }
                }

            }

        }

        /// <summary>
        /// Same steps as tsb_zdkc_Click, but writes d08 and logs its own action text.
        /// </summary>
        private void tsb_zgkc_Click(object sender, EventArgs e)
        {

            if (TcXM.SelectedIndex == 0)
            {
                if (AppCore.AppSettings.CurrentOperator.Code != "001")
                {
                    MessageBox.Show("此操作会对数据进行批量修改，存在一定危险性，请用[001.超级管理员]这个帐号登录软件进行操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string xx = "";
                xx = Interaction.InputBox("请先勾选要修改的货品，然后输入需要的最高库存数，最后点击[确定]按钮即可：", "小贴士", "", -1, -1);

                if (!string.IsNullOrEmpty(xx))
                {
                    if (BomListBuilder.IsNumberByRegex(BomListBuilder.ToBanJiao(xx)))
                    {
                        // Rounded to XswSl decimals with midpoints away from zero, as in
                        // tsb_zdkc_Click.
                        decimal a = Math.Round(Convert.ToDecimal(BomListBuilder.ToBanJiao(xx)), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);

                        System.Collections.ArrayList v = new System.Collections.ArrayList();
                        foreach (DataGridViewRow r in this.DgvXm.Rows)
                        {

                            DataGridViewCheckBoxCell d = (DataGridViewCheckBoxCell)r.Cells["chk"];
                            if ((bool)d.EditedFormattedValue)
                            {
                                v.Add(string.Format("update tb_01 set d08={0} where id={1}", a, Convert.ToInt32(r.Cells["id"].Value)));
                            }
                        }

                        if (v.Count > 0)
                        {
                            int j = v.Count;
                            v.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量设置最高库存", string.Format("共{0}条", j), (AppCore.AppSettings.CurrentOperator.Name ?? "").Replace("'", "''")));
                            if (AppCore.Sub.ExeSqlNonQuery(v) == 1)
                            {
                                MessageBox.Show(string.Format("执行完成！共成功设置了{0}个货品的最高库存数！", j), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Bt_Cz_Click(this.Bt_Cz, null);
                            }
                        }

                    }
                }

            }

        }

        /// <summary>
        /// Same steps as tsb_zdkc_Click, but writes d09 and rounds to XswDj instead of XswSl.
        /// </summary>
        private void tsb_zjrkj_Click(object sender, EventArgs e)
        {

            if (TcXM.SelectedIndex == 0)
            {
                if (AppCore.AppSettings.CurrentOperator.Code != "001")
                {
                    MessageBox.Show("此操作会对数据进行批量修改，存在一定危险性，请用[001.超级管理员]这个帐号登录软件进行操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string xx = "";
                xx = Interaction.InputBox("请先勾选要修改的货品，然后输入需要的最近入库价，最后点击[确定]按钮即可：", "小贴士", "", -1, -1);

                if (!string.IsNullOrEmpty(xx))
                {
                    if (BomListBuilder.IsNumberByRegex(BomListBuilder.ToBanJiao(xx)))
                    {
                        // Example: with XswDj of 3, "2.0005" rounds away from zero to 2.001.
                        decimal a = Math.Round(Convert.ToDecimal(BomListBuilder.ToBanJiao(xx)), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);

                        System.Collections.ArrayList v = new System.Collections.ArrayList();
                        foreach (DataGridViewRow r in this.DgvXm.Rows)
                        {

                            DataGridViewCheckBoxCell d = (DataGridViewCheckBoxCell)r.Cells["chk"];
                            if ((bool)d.EditedFormattedValue)
                            {
                                v.Add(string.Format("update tb_01 set d09={0} where id={1}", a, Convert.ToInt32(r.Cells["id"].Value)));
                            }
                        }

                        if (v.Count > 0)
                        {
                            int j = v.Count;
                            v.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量设置最近入库价", string.Format("共{0}条", j), (AppCore.AppSettings.CurrentOperator.Name ?? "").Replace("'", "''")));
                            if (AppCore.Sub.ExeSqlNonQuery(v) == 1)
                            {
                                MessageBox.Show(string.Format("执行完成！共成功设置了{0}个货品的最近入库价！", j), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Bt_Cz_Click(this.Bt_Cz, null);
                            }
                        }

                    }
                }

            }

        }

        /// <summary>
        /// Same steps as tsb_zjrkj_Click, writing d10 with XswDj rounding.
        /// </summary>
        private void tsb_zjckj_Click(object sender, EventArgs e)
        {

            if (TcXM.SelectedIndex == 0)
            {
                if (AppCore.AppSettings.CurrentOperator.Code != "001")
                {
                    MessageBox.Show("此操作会对数据进行批量修改，存在一定危险性，请用[001.超级管理员]这个帐号登录软件进行操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string xx = "";
                xx = Interaction.InputBox("请先勾选要修改的货品，然后输入需要的最近出库价，最后点击[确定]按钮即可：", "小贴士", "", -1, -1);

                if (!string.IsNullOrEmpty(xx))
                {
                    if (BomListBuilder.IsNumberByRegex(BomListBuilder.ToBanJiao(xx)))
                    {
                        decimal a = Math.Round(Convert.ToDecimal(BomListBuilder.ToBanJiao(xx)), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);

                        System.Collections.ArrayList v = new System.Collections.ArrayList();
                        foreach (DataGridViewRow r in this.DgvXm.Rows)
                        {

                            DataGridViewCheckBoxCell d = (DataGridViewCheckBoxCell)r.Cells["chk"];
                            if ((bool)d.EditedFormattedValue)
                            {
                                v.Add(string.Format("update tb_01 set d10={0} where id={1}", a, Convert.ToInt32(r.Cells["id"].Value)));
                            }
                        }

                        if (v.Count > 0)
                        {
                            int j = v.Count;
                            v.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量设置最近出库价", string.Format("共{0}条", j), (AppCore.AppSettings.CurrentOperator.Name ?? "").Replace("'", "''")));
                            if (AppCore.Sub.ExeSqlNonQuery(v) == 1)
                            {
                                MessageBox.Show(string.Format("执行完成！共成功设置了{0}个货品的最近出库价！", j), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Bt_Cz_Click(this.Bt_Cz, null);
                            }
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Writes the entered text into s09 of every ticked product. There is no numeric check: any
        /// non-empty text is accepted, with single quotes doubled.
        /// </summary>
        private void tsb_bz_Click(object sender, EventArgs e)
        {
            if (TcXM.SelectedIndex == 0)
            {
                if (AppCore.AppSettings.CurrentOperator.Code != "001")
                {
                    MessageBox.Show("此操作会对数据进行批量修改，存在一定危险性，请用[001.超级管理员]这个帐号登录软件进行操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string xx = "";
                xx = Interaction.InputBox("请先勾选要修改的货品，然后输入需要的备注信息，最后点击[确定]按钮即可：", "小贴士", "", -1, -1);

                if (!string.IsNullOrEmpty(xx))
                {

                    System.Collections.ArrayList v = new System.Collections.ArrayList();
                    foreach (DataGridViewRow r in this.DgvXm.Rows)
                    {

                        DataGridViewCheckBoxCell d = (DataGridViewCheckBoxCell)r.Cells["chk"];
                        if ((bool)d.EditedFormattedValue)
                        {
                            v.Add(string.Format("update tb_01 set s09='{0}' where id={1}", xx.Replace("'", "''"), Convert.ToInt32(r.Cells["id"].Value)));
                        }
                    }

                    if (v.Count > 0)
                    {
                        // The count in the log text is read before the Add, so it equals the
                        // number of updates. After the log row is appended, the success message
                        // subtracts 1. Example: three ticked products give "共3条" in the log and 3
                        // in the message.
                        v.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量设置货品备注", string.Format("共{0}条", v.Count), (AppCore.AppSettings.CurrentOperator.Name ?? "").Replace("'", "''")));
                        if (AppCore.Sub.ExeSqlNonQuery(v) == 1)
                        {
                            MessageBox.Show(string.Format("执行完成！共成功设置了{0}个货品的备注信息！", v.Count -1), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Bt_Cz_Click(this.Bt_Cz, null);
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Opens a help page through Process.Start with the form's Text appended as the query
        /// string. The two label handlers below do the same for other pages.
        /// </summary>
        private void tsbczjc_Click(object sender, EventArgs e)
        {
            Process.Start(string.Format("http://help.example/hpsx.html?{0}", this.Text));
        }

        private void label6_Click_1(object sender, EventArgs e)
        {
            Process.Start(string.Format("http://help.example/bom.html?{0}", this.Text));

        }

        private void label7_Click(object sender, EventArgs e)
        {
            Process.Start(string.Format("http://help.example/zdyzg.html?{0}", this.Text));

        }

        /// <summary>
        /// The BOM print button follows the visibility of the BOM export button.
        /// </summary>
        private void btDaochuBom_VisibleChanged(object sender, EventArgs e)
        {
            this.btPrintBom.Visible = this.btDaochuBom.Visible;
        }

        private void btDaoChuGx_VisibleChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Prints the BOM grid dgvBom after the "i07" permission check, passing header fields from
        /// the form's labels, combo boxes and text boxes as p1 to p20.
        /// </summary>
        private void btPrintBom_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            DataSet ds = new DataSet();
            DataTable dtmas = GetDgvToTable(this.dgvBom);
            dtmas.TableName = "hpzlbom";
            ds.Tables.Add(dtmas);


            string gsmc = "";
            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppCore.AppSettings.zbMc;
            }
            else
            {
                gsmc = AppCore.AppSettings.softuser.mc;
            }

            ArrayList pars = new ArrayList();
            pars.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            pars.Add(string.Format("{0}|{1}", "s1", "产品物料清单(BOM表)"));
            pars.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            pars.Add(string.Format("{0}|{1}", "p1", this.lblzdy1.Text));
            pars.Add(string.Format("{0}|{1}", "p2", this.lblzdy2.Text));
            pars.Add(string.Format("{0}|{1}", "p3", this.lblzdy3.Text));
            // The BOM print stamps both date and time.
            pars.Add(string.Format("{0}|{1}", "p4", string.Format("制表时间：{0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))));
            pars.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", AppCore.AppSettings.CurrentOperator.Name)));
            pars.Add(string.Format("{0}|{1}", "p6", this.lbl_szz1.Text));
            pars.Add(string.Format("{0}|{1}", "p7", this.lbl_szz2.Text));
            pars.Add(string.Format("{0}|{1}", "p8", ""));
            pars.Add(string.Format("{0}|{1}", "p9", this.lblBom.Text));
            pars.Add(string.Format("{0}|{1}", "p10", this.CmbBm.Text));
            pars.Add(string.Format("{0}|{1}", "p11", this.CmbPm.Text));
            pars.Add(string.Format("{0}|{1}", "p12", this.CmbGg.Text));
            pars.Add(string.Format("{0}|{1}", "p13", this.CmbLb.Text));
            pars.Add(string.Format("{0}|{1}", "p14", this.CmbDw.Text));
            pars.Add(string.Format("{0}|{1}", "p15", txtZdy1.Text));
            pars.Add(string.Format("{0}|{1}", "p16", txtZdy2.Text));
            pars.Add(string.Format("{0}|{1}", "p17", txtZdy3.Text));
            pars.Add(string.Format("{0}|{1}", "p18", this.txtszz1.Text));
            pars.Add(string.Format("{0}|{1}", "p19", this.txtszz2.Text));
            pars.Add(string.Format("{0}|{1}", "p20", this.TxtBz.Text));
            // Operators with NoSeeCbj get hpzlbom_2.frx; all others get hpzlbom.frx. Both receive
            // the same table and parameters.
            if (AppCore.AppSettings.CurrentOperator.NoSeeCbj)
            {
                ReportPreviewForm f = new ReportPreviewForm(dtmas, "hpzlbom_2.frx", pars);
                f.Show();
            }
            else
            {

                ReportPreviewForm f = new ReportPreviewForm(dtmas, "hpzlbom.frx", pars);
                f.Show();
            }
        }

        /// <summary>
        /// Needs permission "i08". Switches i99 from 1 to 0 for each ticked product, and the result
        /// message calls these products enabled.
        /// </summary>
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i08"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            System.Collections.ArrayList v = new System.Collections.ArrayList();
            int id = -1;
            foreach (DataGridViewRow r in DgvXm.Rows)
            {
                DataGridViewCheckBoxCell d = (DataGridViewCheckBoxCell)r.Cells["chk"];
                if ((bool)d.EditedFormattedValue)
                {
                    // The id is parsed from the cell text and stored as a string, then converted
                    // back to int when each query is built.
                    id = Convert.ToInt32(r.Cells["id"].Value.ToString());
                    v.Add(id.ToString());
                }

            }
            int n = 0;
            int m = 0;
            System.Collections.ArrayList vv = new System.Collections.ArrayList();
            for (int i = 0; i < v.Count; i++)
            {
                // Each id is checked with its own query. Ids with no row where i99=1 are counted
                // in m and skipped. Example: five ticked products, two of them already at 0, give
                // n = 3 and m = 2.
                if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_01 where id ={0} and i99=1", Convert.ToInt32(v[i]))))
                {
                    m = m + 1;
                    continue;
                }

                vv.Add(string.Format("update tb_01 set i99=0 where id={0}", Convert.ToInt32(v[i])));
                n = n + 1;
            }

            // vv is sent even when no id qualified. On success, Bt_Cz_Click(null, null) runs
            // before the counts n and m are reported.
            if (AppCore.Sub.ExeSqlNonQuery(vv) == 1)
            {
                Bt_Cz_Click(null, null);
                MessageBox.Show(string.Format("操作执行完成！执行结果如下：\r\n成功启用了：{0}条数据\r\n启用失败了：{1}条！\r\n启用失败的原因有可能是：货品已经是启用状态，或者货品不存在！", n.ToString(), m.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("执行操作失败，请联系软件开发商检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


        }

        /// <summary>
        /// Inverse of 审核ToolStripMenuItem_Click: needs "i09" and switches i99 from 0 to 1; the
        /// message calls these products disabled.
        /// </summary>
        private void 反审核停用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            System.Collections.ArrayList v = new System.Collections.ArrayList();
            int id = -1;
            foreach (DataGridViewRow r in DgvXm.Rows)
            {
                DataGridViewCheckBoxCell d = (DataGridViewCheckBoxCell)r.Cells["chk"];
                if ((bool)d.EditedFormattedValue)
                {
                    id = Convert.ToInt32(r.Cells["id"].Value.ToString());
                    v.Add(id.ToString());
                }

            }
            int n = 0;
            int m = 0;
            System.Collections.ArrayList vv = new System.Collections.ArrayList();
            for (int i = 0; i < v.Count; i++)
            {
                // Ids with no row where i99=0 are counted as failures and skipped.
                if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_01 where id ={0} and i99=0", Convert.ToInt32(v[i]))))
                {
                    m = m + 1;
                    continue;
                }

                vv.Add(string.Format("update tb_01 set i99=1 where id={0}", Convert.ToInt32(v[i])));
                n = n + 1;
            }

            // On a return of 1, Bt_Cz_Click runs and the disabled and failed counts are shown; any
            // other return shows a general failure message.
            if (AppCore.Sub.ExeSqlNonQuery(vv) == 1)
            {
                Bt_Cz_Click(null, null);
                MessageBox.Show(string.Format("操作执行完成！执行结果如下：\r\n成功停用了：{0}条数据\r\n停用失败了：{1}条！\r\n停用失败的原因有可能是：货品已经是停用状态，或者货品不存在！", n.ToString(), m.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("执行操作失败，请联系软件开发商检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


        }

    }
}
