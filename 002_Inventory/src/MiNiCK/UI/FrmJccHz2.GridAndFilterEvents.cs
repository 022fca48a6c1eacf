/*
 * Event handlers for a stock in, out and balance summary form, covering the filter panel, the grid
 * and the toolbar. The grid runs in virtual mode: Dgv_CellValueNeeded reads each cell from the
 * dtDb table by row index, formats quantity and amount columns, and stores each row's id in the
 * Tag of its "bm" cell. menu_cs_Click later reads that Tag to refresh one item's stock. Print and
 * export actions first check the operator's permission, then hand the grid's contents to report
 * helpers. Enter in any filter box runs the same search as the search button.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using dll;

namespace MiNiCK.UI
{
    /// <summary>
    /// 进出存汇总表
    /// </summary>
    public partial class FrmJccHz2 : Form
    {
        /// <summary>
        /// Toggles the filter panel between a 45-pixel simple mode and a 126-pixel advanced mode.
        /// The grid shrinks and moves down by the difference, 126 - 45 = 81, so it stays directly
        /// below the panel. The quick-search box and its label are shown only in simple mode.
        /// </summary>
        private void lkgj_Click(object sender, EventArgs e)
        {
            if (this.gp.Height == 45)
            {
                this.gp.Height = 126;
                this.Dgv.Height -= 81;
                this.Dgv.Top += 81;
                this.lkgj.Text = "【简单模式】↑";
                this.cmbSearch.Visible = false;
                this.label5.Visible = this.cmbSearch.Visible;
                // When _bLoaded is false, opening advanced mode fills the category and three
                // custom-field drop-downs with the distinct values of those columns.
                if (!this._bLoaded)
                {
                    F.setDbtocmb("select distinct s01 from tb_03 order by s01", this.cmblb);
                    F.setDbtocmb("select distinct s11 from tb_01 order by s11", this.txtzdy1cz);
                    F.setDbtocmb("select distinct s12 from tb_01 order by s12", this.txtzdy2cz);
                    F.setDbtocmb("select distinct s13 from tb_01 order by s13", this.txtzdy3cz);
                    return;
                }
            }
            else
            {
                this.gp.Height = 45;
                this.Dgv.Height += 81;
                this.Dgv.Top -= 81;
                this.lkgj.Text = "【高级模式】↓";
                this.cmbSearch.Visible = true;
                this.label5.Visible = this.cmbSearch.Visible;
            }
        }

        /// <summary>
        /// The grid merges header cells, so the header is redrawn after each scroll to keep the
        /// merged cells aligned.
        /// </summary>
        private void Dgv_Scroll(object sender, ScrollEventArgs e)
        {
            RowMergeView dgv = this.Dgv;
            dgv.ReDrawHead();
        }

        /// <summary>
        /// Prints the grid with the "jcchzbb.frx" layout. It matches tsbPrint01b_Click except for
        /// the layout file. Permission "i07" in group 11 is required.
        /// </summary>
        private void tsbPrint01_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(11, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet dataSet = new DataSet();
            // The report reads a snapshot of the grid, so column order and the filter currently
            // applied carry into the printout.
            DataTable gridTable = this.GetDgvToTable(this.Dgv);
            gridTable.TableName = "jcchzb";
            dataSet.Tables.Add(gridTable);
            string zbMc = string.Empty;
            string twbt = string.Empty;
            string dateRangeText = string.Format("统计日期：从 {0} 到 {1} ", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));
            string printDateText = string.Format("制表日期：{1}", Pub.PubCzy.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            string makerText = string.Format("制表人：{0}", Pub.PubCzy.Name);
            // Pub.iPrintZbMc == 1 selects a configured letterhead name; any other value prints the
            // registered user's name.
            if (Pub.iPrintZbMc == 1)
            {
                zbMc = Pub.zbMc;
            }
            else
            {
                zbMc = Pub.softuser.mc;
            }
            twbt = this.Text;
            // Each report parameter is a "name|value" string. p4 to p10 are passed with empty
            // values.
            ArrayList rptParams = new ArrayList();
            rptParams.Add(string.Format("{0}|{1}", "gsmc", zbMc));
            rptParams.Add(string.Format("{0}|{1}", "s1", twbt));
            rptParams.Add(string.Format("{0}|{1}", "x1", Pub.softuser.bq));
            rptParams.Add(string.Format("{0}|{1}", "p1", dateRangeText));
            rptParams.Add(string.Format("{0}|{1}", "p2", makerText));
            rptParams.Add(string.Format("{0}|{1}", "p3", printDateText));
            rptParams.Add(string.Format("{0}|{1}", "p4", ""));
            rptParams.Add(string.Format("{0}|{1}", "p5", ""));
            rptParams.Add(string.Format("{0}|{1}", "p6", ""));
            rptParams.Add(string.Format("{0}|{1}", "p7", ""));
            rptParams.Add(string.Format("{0}|{1}", "p8", ""));
            rptParams.Add(string.Format("{0}|{1}", "p9", ""));
            rptParams.Add(string.Format("{0}|{1}", "p10", ""));
            // rptLists holds a single empty entry.
            ArrayList rptLists = new ArrayList();
            rptLists.Add("");
            new Frmfrpt(gridTable, "jcchzbb.frx", rptParams, rptLists).Show();
        }

        /// <summary>
        /// Same flow as tsbPrint01_Click but opens the "jcchzb.frx" layout.
        /// </summary>
        private void tsbPrint01b_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(11, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet dataSet = new DataSet();
            DataTable gridTable = this.GetDgvToTable(this.Dgv);
            gridTable.TableName = "jcchzb";
            dataSet.Tables.Add(gridTable);

            string zbMc = string.Empty;
            string twbt = string.Empty;
            string dateRangeText = string.Format("统计日期：从 {0} 到 {1} ", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));
            string printDateText = string.Format("制表日期：{1}", Pub.PubCzy.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            string makerText = string.Format("制表人：{0}", Pub.PubCzy.Name);
            if (Pub.iPrintZbMc == 1)
            {
                zbMc = Pub.zbMc;
            }
            else
            {
                zbMc = Pub.softuser.mc;
            }
            twbt = this.Text;
            ArrayList rptParams = new ArrayList();
            rptParams.Add(string.Format("{0}|{1}", "gsmc", zbMc));
            rptParams.Add(string.Format("{0}|{1}", "s1", twbt));
            rptParams.Add(string.Format("{0}|{1}", "x1", Pub.softuser.bq));
            rptParams.Add(string.Format("{0}|{1}", "p1", dateRangeText));
            rptParams.Add(string.Format("{0}|{1}", "p2", makerText));
            rptParams.Add(string.Format("{0}|{1}", "p3", printDateText));
            rptParams.Add(string.Format("{0}|{1}", "p4", ""));
            rptParams.Add(string.Format("{0}|{1}", "p5", ""));
            rptParams.Add(string.Format("{0}|{1}", "p6", ""));
            rptParams.Add(string.Format("{0}|{1}", "p7", ""));
            rptParams.Add(string.Format("{0}|{1}", "p8", ""));
            rptParams.Add(string.Format("{0}|{1}", "p9", ""));
            rptParams.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList rptLists = new ArrayList();
            rptLists.Add("");
            new Frmfrpt(gridTable, "jcchzb.frx", rptParams, rptLists).Show();
        }

        /// <summary>
        /// "Show all" and the four "hide when zero" filters exclude each other. Checking "show all"
        /// clears and hides the four, and unchecking it shows them again without re-checking them.
        /// </summary>
        private void chkAll0_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkAll0.Checked)
            {
                this.chkRkis0NoShow.Checked = false;
                this.chkRkis0NoShow.Visible = false;
                this.chkCkis0NoShow.Checked = false;
                this.chkCkis0NoShow.Visible = false;
                this.chkSqis0NoShow.Checked = false;
                this.chkSqis0NoShow.Visible = false;
                this.chkQmis0NoShow.Checked = false;
                this.chkQmis0NoShow.Visible = false;
                return;
            }
            this.chkRkis0NoShow.Visible = true;
            this.chkCkis0NoShow.Visible = true;
            this.chkSqis0NoShow.Visible = true;
            this.chkQmis0NoShow.Visible = true;
        }

        /// <summary>
        /// Checking any hide-when-zero box clears "show all". The same rule is repeated in the
        /// three handlers below.
        /// </summary>
        private void chkRkis0NoShow_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.chkAll0.Checked = false;
            }
        }

        private void chkQmis0NoShow_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.chkAll0.Checked = false;
            }
        }

        private void chkSqis0NoShow_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.chkAll0.Checked = false;
            }
        }

        private void chkCkis0NoShow_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                this.chkAll0.Checked = false;
            }
        }

        /// <summary>
        /// Shows the picture of the current row's item, keyed by its "hpbm" cell. e may be null
        /// when menu_Showpic_Click calls this with no cell. Otherwise a click on the header row
        /// (RowIndex -1) is ignored. The new-row placeholder is skipped as well.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = this.Dgv;
            if ((e == null || e.RowIndex != -1) && grid.CurrentRow != null && grid.CurrentRow.Index != -1 && grid.CurrentRow.Index != grid.NewRowIndex)
            {
                F.showPic(grid["hpbm", grid.CurrentRow.Index].Value.ToString());
            }
        }

        /// <summary>
        /// Sorts the code, quantity, amount and two custom numeric columns by number rather than as
        /// text. For example, for 10 and 9, 10 - 9 = 1 &gt; 0 gives 1, so 10 sorts after 9.
        /// </summary>
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView grid = this.Dgv;
            if (grid.Columns[e.Column.Index].Name == "bm" || grid.Columns[e.Column.Index].Name == "sqsl" || grid.Columns[e.Column.Index].Name == "sqje" || grid.Columns[e.Column.Index].Name == "rsl" || grid.Columns[e.Column.Index].Name == "rje" || grid.Columns[e.Column.Index].Name == "csl" || grid.Columns[e.Column.Index].Name == "cje" || grid.Columns[e.Column.Index].Name == "jcsl" || grid.Columns[e.Column.Index].Name == "jcje" || grid.Columns[e.Column.Index].Name == "szz1" || grid.Columns[e.Column.Index].Name == "szz2")
            {
                // If a value cannot be converted and an exception is thrown, Handled stays false
                // and the grid falls back to its default comparison for that pair.
                try
                {
                    e.SortResult = ((F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2) > 0m) ? 1 : ((!(F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2) < 0m)) ? 0 : (-1)));
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reuses the double-click path; the null event args bypass the header-row check.
        /// </summary>
        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            this.Dgv_CellDoubleClick(this.Dgv, null);
        }

        /// <summary>
        /// Rebuilds the stored stock figures for the current item only. Its id comes from the "bm"
        /// cell's Tag, which Dgv_CellValueNeeded sets. A row whose "bm" cell has not been painted
        /// yet has no Tag, so nothing happens.
        /// </summary>
        private void menu_cs_Click(object sender, EventArgs e)
        {
            if (this.Dgv.CurrentRow != null && this.Dgv.CurrentRow.Cells["bm"].Tag != null)
            {
                ArrayList itemIds = new ArrayList();
                itemIds.Add(this.Dgv.CurrentRow.Cells["bm"].Tag.ToString());
                F.SxJccmxByDataSet(itemIds);
                // The grid is not reloaded here, so the user is told to run the search again to
                // see the new figures.
                MessageBox.Show(string.Format("货品【{0}】的库存数据刷新成功了！请重新点击[按条件查找]按钮进行显示！", this.Dgv.CurrentRow.Cells["pm"].Value.ToString()), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Pressing Enter in this box runs the search button's handler. The filter boxes below
        /// follow the same pattern.
        /// </summary>
        private void cmbSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void txtpm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void txtbm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void txthpbz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void cmblb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void txtzdy1cz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void txtzdy3cz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void txtgg_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        private void txtzdy2cz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch_Click(this.btSearch, e);
            }
        }

        /// <summary>
        /// Sends the grid to F.CreateYunRpt under the report title. This requires permission "i06"
        /// in group 11, which differs from the "i07" the print buttons check.
        /// </summary>
        private void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(11, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            F.CreateYunRpt(this.Dgv, "进出存汇总表");
        }

        /// <summary>
        /// Runs btSearchBak_Click, passing btSearch as the sender.
        /// </summary>
        private void LblS08cz_Click(object sender, EventArgs e)
        {
            this.btSearchBak_Click(this.btSearch, e);
        }

        private void lblzdy1cz_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same action as LblS08cz_Click.
        /// </summary>
        private void LblS08cz_Click_1(object sender, EventArgs e)
        {
            this.btSearchBak_Click(this.btSearch, e);
        }

        /// <summary>
        /// Disables the timer on its first tick, so each time it is enabled it fires only once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
        }

        /// <summary>
        /// Passes the chosen date-range option and both date pickers to F.selectRqTjfw.
        /// </summary>
        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            F.selectRqTjfw(this.cmbRqTjfw, this.dtFrom, this.dtTo);
        }

        private void LblS07cz_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Supplies cell values in virtual mode. Grid row i maps to dtDb row i, so dtDb must keep
        /// the same rows and order as the grid's row count.
        /// </summary>
        private void Dgv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            DataGridView grid = this.Dgv;
            // Returns with no value for a row index equal to RowCount, or when the grid has only
            // one row.
            if (e.RowIndex == grid.RowCount || grid.Rows.Count == 1)
            {
                return;
            }
            string columnName = "";
            columnName = grid.Columns[e.ColumnIndex].Name;
            if (this.dtDb.Rows[e.RowIndex] != null && !string.IsNullOrEmpty(columnName))
            {
                // Quantity columns use the quantity decimal format and amount columns use the
                // amount format. Values pass through F.StrToDecimal first, so formatting applies
                // to numbers rather than raw cell objects.
                if (columnName == "sqsl" || columnName == "rsl" || columnName == "csl" || columnName == "jcsl")
                {
                    e.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(this.dtDb.Rows[e.RowIndex][columnName]));
                }
                else if (columnName == "sqje" || columnName == "rje" || columnName == "cje" || columnName == "jcje")
                {
                    e.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(this.dtDb.Rows[e.RowIndex][columnName]));
                }
                else
                {
                    e.Value = this.dtDb.Rows[e.RowIndex][columnName];
                    // The row's "id" is kept in the Tag of its "bm" cell for menu_cs_Click. The
                    // Tag is set only when that cell's value is requested.
                    if (columnName == "bm")
                    {
                        grid[e.ColumnIndex, e.RowIndex].Tag = this.dtDb.Rows[e.RowIndex]["id"];
                    }
                }
            }
        }
    }
}
