/*
 * Turns the rows of InventoryGrid into printable reports and barcode labels, and lets a click on
 * the first column header tick or untick every row. Each print handler runs the same steps: check
 * BomListBuilder.qxpass for the current operator, copy the grid into a DataTable named "ckchtjb",
 * and build a list of "key|value" header strings. It then opens a ReportPreviewForm with that
 * table, one .frx template name and the header list. Two kinds of label handler share each
 * template: one sends GetDgvToTableForKcsl output as is, and the other first asks for a copy count
 * and passes it to GetDgvToTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;
using System.Collections;
using Microsoft.VisualBasic;
using System.IO;
using System.Management;
namespace Inventory.UI
{
    public partial class InventoryForm : Form
    {
        #region 详细库存
        /// <summary>
        /// Builds the stock-detail report from the grid's current contents using template
        /// "ckchtjbb.frx". Unlike the label handlers, it fills p1–p3 with the search scope, the
        /// operator and the date, and moves the three custom label texts to p4–p6.
        /// </summary>
        private void tsbPrinKc01B_Click(object sender, EventArgs e)
        {
            // This check passes 9 as the second argument, where every label handler passes 4. When
            // qxpass returns false, an information box is shown and nothing is built or previewed.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 9, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet reportData = new DataSet();
            // The table is taken from whatever InventoryGrid shows right now, so the current
            // search filter decides which rows are printed. It is renamed "ckchtjb" before it goes
            // to the preview.
            DataTable gridTable = GetDgvToTable(InventoryGrid); gridTable.TableName = "ckchtjb"; reportData.Tables.Add(gridTable);
            string companyName = "", reportTitle = "", rptCond = "", rptjg = "", rptzbr = "", rptkf = "", rptgm = "", rptfp = "";
            reportTitle = this.Text;
            // The scope text follows cmbSearch: empty text gives the fixed all-goods line, and
            // otherwise the keyword is put in brackets. For example, typing bolt yields
            // "统计范围：按模糊查询关键字[bolt]统计".
            if (String.IsNullOrEmpty(cmbSearch.Text))
            {
                rptCond = "统计范围:全部货品";
            }
            else
            {
                rptCond = string.Format("统计范围：按模糊查询关键字[{0}]统计", cmbSearch.Text);
            }
            rptkf = AppCore.AppSettings.softuser.bq;
            // Only placeholder {1} is used, so the output is the prefix plus today's date as
            // four-digit year, two-digit month and two-digit day; the operator name passed as {0}
            // does not show up in this string.
            rptjg = string.Format("制表日期：{1}", AppCore.AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            rptzbr = string.Format("制表人：{0}", AppCore.AppSettings.CurrentOperator.Name);
            // Only the exact value 1 picks zbMc. Any other value, such as 0 or 2, falls through to
            // softuser.mc.
            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                companyName = AppCore.AppSettings.zbMc;
            }
            else
            {
                companyName = AppCore.AppSettings.softuser.mc;
            }
           // Each entry is the key and its value joined by one "|", for example "p2|制表人：" followed
           // by the operator name. A value that itself holds "|" goes into the string unchanged.
           ArrayList headerParams = new ArrayList();
                headerParams.Add(string.Format("{0}|{1}", "gsmc", companyName));
                headerParams.Add(string.Format("{0}|{1}", "s1", reportTitle));
                headerParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
                headerParams.Add(string.Format("{0}|{1}", "p1", rptCond));
                headerParams.Add(string.Format("{0}|{1}", "p2", rptzbr));
                headerParams.Add(string.Format("{0}|{1}", "p3", rptjg));
                headerParams.Add(string.Format("{0}|{1}", "p4", Custom1Label.Text));
                headerParams.Add(string.Format("{0}|{1}", "p5", Custom2Label.Text));
                headerParams.Add(string.Format("{0}|{1}", "p6", Custom3Label.Text));
                // Slots p7 to p10 are sent as empty strings, so the list always carries thirteen
                // entries.
                headerParams.Add(string.Format("{0}|{1}", "p7", ""));
                headerParams.Add(string.Format("{0}|{1}", "p8", ""));
                headerParams.Add(string.Format("{0}|{1}", "p9", ""));
                headerParams.Add(string.Format("{0}|{1}", "p10", ""));
                // Show opens the preview without blocking. The handler returns at once, and each
                // click opens one more preview window.
                ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "ckchtjbb.frx", headerParams);
                previewForm.Show();
        }
        private void 手工输入打印份数ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        #endregion
        #region 标签打印
        //标签打印
       




        private void Dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Uses the header text of the "chk" column as its only toggle state. "全选" means the
            // next click ticks every row and "反选" means it unticks them, and the header text flips
            // after each pass.
            DataGridView dgv = this.InventoryGrid;
            // Clicks on any header other than column 0 do nothing. The code assumes that column 0
            // is the "chk" checkbox column, because it casts cells from "chk" to
            // DataGridViewCheckBoxCell.
            if (e.ColumnIndex == 0)
            {
                if (dgv.Columns["chk"].HeaderText == "全选")
                {
                    // When the grid has no rows, neither the checkboxes nor the header text
                    // change, so the toggle state stays as it was.
                    if (dgv.Rows.Count >= 1)
                    {
                        foreach (DataGridViewRow row in dgv.Rows) //遍历行
                        {
                            // The new-row placeholder is skipped. Writing a value into it could
                            // start a new row, and the cast and assignment apply only to real data
                            // rows.
                            if (row.Index != dgv.NewRowIndex) //移除空行
                            {
                                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells["chk"];
                                cell.Value = true;
                            }
                        }
                        dgv.Columns["chk"].HeaderText = "反选";
                    }
                }
                else
                {
                    if (dgv.Rows.Count >= 1)
                    {
                        foreach (DataGridViewRow row in dgv.Rows) //遍历行
                        {
                            if (row.Index != dgv.NewRowIndex) //移除空行
                            {
                                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells["chk"];
                                cell.Value = false;
                            }
                        }
                        dgv.Columns["chk"].HeaderText = "全选";
                    }
                }
                // Setting CurrentCell to null leaves no cell current, which also ends any edit in
                // progress. This runs only when the grid has more than one row.
                if (dgv.Rows.Count > 1)
                {
                    dgv.CurrentCell = null;
                }


            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints labels on the custom-size template "hptmz1.frx" after asking how many copies are
        /// wanted. If that template is missing, this handler first tries to create it from
        /// "hptm.frx".
        /// </summary>
        private void 标签自定义尺寸ToolStripMenuItem1_Click(object sender, EventArgs e)
        {


            // AppPath is joined to the file name by plain concatenation, so it must already end
            // with a directory separator. Any exception from File.Exists or File.Copy is caught
            // and ignored, and the handler then carries on to the qxpass check as if the copy had
            // worked.
            try
            {
                if (!File.Exists(AppCore.AppSettings.AppPath + "hptmz1.frx"))
                {
                    if (File.Exists(AppCore.AppSettings.AppPath + "hptm.frx"))
                    {
                        File.Copy(AppCore.AppSettings.AppPath + "hptm.frx", AppCore.AppSettings.AppPath + "hptmz1.frx");
                    }
                    else
                    {
                        // With neither template on disk, the handler ends without any message to
                        // the user.
                        return;
                    }
                }
            }
            catch
            {
            }
            // This check comes after the template step, so a click from an operator who fails
            // qxpass can still create "hptmz1.frx".
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string zbcs = "";
            // Interaction.InputBox returns an empty string when the user cancels, which the next
            // check treats like bad input.
            zbcs = Interaction.InputBox("请输入要打印的份数：", "小贴士", "1", -1, -1);
            // Empty text, or text that IsNumberByRegex rejects, becomes "1". For example, "abc" or
            // a cancelled box both lead to one copy.
            if (String.IsNullOrEmpty(zbcs) || !BomListBuilder.IsNumberByRegex(zbcs))
            {
                zbcs = "1";
            }
            // A numeric string too large for Int32 would make Convert.ToInt32 throw here if
            // IsNumberByRegex accepts it, because nothing catches the exception.
            Int32 sl = Convert.ToInt32(zbcs);
            // Values below one are raised to one. For example, "0" gives a count of 1, and so
            // would "-5" if it passes the regex.
            if (sl < 1)
            {
                sl = 1;
            }
            DataSet reportData = new DataSet();
            // The copy count sl goes to GetDgvToTable as its third argument with false as its
            // second, so the table handed to the template depends on that count.
            DataTable gridTable = GetDgvToTable(InventoryGrid, false, sl); gridTable.TableName = "ckchtjb"; reportData.Tables.Add(gridTable);
            string companyName = "";


            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                companyName = AppCore.AppSettings.zbMc;
            }
            else
            {
                companyName = AppCore.AppSettings.softuser.mc;
            }
            // The label templates read a different slot layout from the detail report. s1 is the
            // fixed barcode title, p1–p3 are the custom label texts, p4 is the date and p5 is the
            // operator.
            ArrayList headerParams = new ArrayList();
            headerParams.Add(string.Format("{0}|{1}", "gsmc", companyName));
            headerParams.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            headerParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            headerParams.Add(string.Format("{0}|{1}", "p1", Custom1Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p2", Custom2Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p3", Custom3Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p4", "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd")));
            headerParams.Add(string.Format("{0}|{1}", "p5", "制表人：" + AppCore.AppSettings.CurrentOperator.Name));
            headerParams.Add(string.Format("{0}|{1}", "p6", ""));
            headerParams.Add(string.Format("{0}|{1}", "p7", ""));
            headerParams.Add(string.Format("{0}|{1}", "p8", ""));
            headerParams.Add(string.Format("{0}|{1}", "p9", ""));
            headerParams.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "hptmz1.frx", headerParams);
            previewForm.Show();
        }

        /// <summary>
        /// Opens "hptmz1.frx" without asking for a copy count. Unlike the handler above, it does
        /// not try to create the template from "hptm.frx".
        /// </summary>
        private void 标签自定义尺寸ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the custom template is absent, the click is ignored silently, even before qxpass
            // is checked.
            if (!File.Exists(AppCore.AppSettings.AppPath + "hptmz1.frx"))
            {
                return;
            }
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataSet reportData = new DataSet();
            // GetDgvToTableForKcsl replaces the prompted copy count used by the other handler for
            // the same template.
            DataTable gridTable = GetDgvToTableForKcsl(InventoryGrid); gridTable.TableName = "ckchtjb"; reportData.Tables.Add(gridTable);
            string companyName = "";


            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                companyName = AppCore.AppSettings.zbMc;
            }
            else
            {
                companyName = AppCore.AppSettings.softuser.mc;
            }
            ArrayList headerParams = new ArrayList();
            headerParams.Add(string.Format("{0}|{1}", "gsmc", companyName));
            headerParams.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            headerParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            headerParams.Add(string.Format("{0}|{1}", "p1", Custom1Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p2", Custom2Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p3", Custom3Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p4", "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd")));
            headerParams.Add(string.Format("{0}|{1}", "p5", "制表人：" + AppCore.AppSettings.CurrentOperator.Name));
            headerParams.Add(string.Format("{0}|{1}", "p6", ""));
            headerParams.Add(string.Format("{0}|{1}", "p7", ""));
            headerParams.Add(string.Format("{0}|{1}", "p8", ""));
            headerParams.Add(string.Format("{0}|{1}", "p9", ""));
            headerParams.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "hptmz1.frx", headerParams);
            previewForm.Show();
        }

        /// <summary>
        /// Prints onto "hptm210x297.frx" from GetDgvToTableForKcsl data, with no copy prompt.
        /// 标签A4纸ToolStripMenuItem_Click is the version of this template that asks for a copy count.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataSet reportData = new DataSet();
            DataTable gridTable = GetDgvToTableForKcsl(InventoryGrid); gridTable.TableName = "ckchtjb"; reportData.Tables.Add(gridTable);
            string companyName = "";


            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                companyName = AppCore.AppSettings.zbMc;
            }
            else
            {
                companyName = AppCore.AppSettings.softuser.mc;
            }
            ArrayList headerParams = new ArrayList();
            headerParams.Add(string.Format("{0}|{1}", "gsmc", companyName));
            headerParams.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            headerParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            headerParams.Add(string.Format("{0}|{1}", "p1", Custom1Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p2", Custom2Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p3", Custom3Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p4", "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd")));
            headerParams.Add(string.Format("{0}|{1}", "p5", "制表人：" + AppCore.AppSettings.CurrentOperator.Name));
            headerParams.Add(string.Format("{0}|{1}", "p6", ""));
            headerParams.Add(string.Format("{0}|{1}", "p7", ""));
            headerParams.Add(string.Format("{0}|{1}", "p8", ""));
            headerParams.Add(string.Format("{0}|{1}", "p9", ""));
            headerParams.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "hptm210x297.frx", headerParams);
            previewForm.Show();


        }

        /// <summary>
        /// Prints onto "hptm50x40.frx" from GetDgvToTableForKcsl data.
        /// x40mm标签ToolStripMenuItem_Click is the copy-count version for the same template.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataSet reportData = new DataSet();
            DataTable gridTable = GetDgvToTableForKcsl(InventoryGrid); gridTable.TableName = "ckchtjb"; reportData.Tables.Add(gridTable);
            string companyName = "";


            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                companyName = AppCore.AppSettings.zbMc;
            }
            else
            {
                companyName = AppCore.AppSettings.softuser.mc;
            }
            ArrayList headerParams = new ArrayList();
            headerParams.Add(string.Format("{0}|{1}", "gsmc", companyName));
            headerParams.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            headerParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            headerParams.Add(string.Format("{0}|{1}", "p1", Custom1Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p2", Custom2Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p3", Custom3Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p4", "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd")));
            headerParams.Add(string.Format("{0}|{1}", "p5", "制表人：" + AppCore.AppSettings.CurrentOperator.Name));
            headerParams.Add(string.Format("{0}|{1}", "p6", ""));
            headerParams.Add(string.Format("{0}|{1}", "p7", ""));
            headerParams.Add(string.Format("{0}|{1}", "p8", ""));
            headerParams.Add(string.Format("{0}|{1}", "p9", ""));
            headerParams.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "hptm50x40.frx", headerParams);
            previewForm.Show();
        }

        /// <summary>
        /// Prints onto "hptm40x30.frx" from GetDgvToTableForKcsl data. 标签ToolStripMenuItem_Click is
        /// the copy-count version for the same template.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataSet reportData = new DataSet();
            DataTable gridTable = GetDgvToTableForKcsl(InventoryGrid); gridTable.TableName = "ckchtjb"; reportData.Tables.Add(gridTable);
            string companyName = "";


            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                companyName = AppCore.AppSettings.zbMc;
            }
            else
            {
                companyName = AppCore.AppSettings.softuser.mc;
            }
            ArrayList headerParams = new ArrayList();
            headerParams.Add(string.Format("{0}|{1}", "gsmc", companyName));
            headerParams.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            headerParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            headerParams.Add(string.Format("{0}|{1}", "p1", Custom1Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p2", Custom2Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p3", Custom3Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p4", "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd")));
            headerParams.Add(string.Format("{0}|{1}", "p5", "制表人：" + AppCore.AppSettings.CurrentOperator.Name));
            headerParams.Add(string.Format("{0}|{1}", "p6", ""));
            headerParams.Add(string.Format("{0}|{1}", "p7", ""));
            headerParams.Add(string.Format("{0}|{1}", "p8", ""));
            headerParams.Add(string.Format("{0}|{1}", "p9", ""));
            headerParams.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "hptm40x30.frx", headerParams);
            previewForm.Show();
        }
        /// <summary>
        /// Prints onto "hptm30x18.frx" from GetDgvToTableForKcsl data.
        /// 标签30x18MMToolStripMenuItem_Click is the copy-count version for the same template.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataSet reportData = new DataSet();
            DataTable gridTable = GetDgvToTableForKcsl(InventoryGrid); gridTable.TableName = "ckchtjb"; reportData.Tables.Add(gridTable);
            string companyName = "";


            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                companyName = AppCore.AppSettings.zbMc;
            }
            else
            {
                companyName = AppCore.AppSettings.softuser.mc;
            }
            ArrayList headerParams = new ArrayList();
            headerParams.Add(string.Format("{0}|{1}", "gsmc", companyName));
            headerParams.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            headerParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            headerParams.Add(string.Format("{0}|{1}", "p1", Custom1Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p2", Custom2Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p3", Custom3Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p4", "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd")));
            headerParams.Add(string.Format("{0}|{1}", "p5", "制表人：" + AppCore.AppSettings.CurrentOperator.Name));
            headerParams.Add(string.Format("{0}|{1}", "p6", ""));
            headerParams.Add(string.Format("{0}|{1}", "p7", ""));
            headerParams.Add(string.Format("{0}|{1}", "p8", ""));
            headerParams.Add(string.Format("{0}|{1}", "p9", ""));
            headerParams.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "hptm30x18.frx", headerParams);
            previewForm.Show();
        }

        /// <summary>
        /// Asks for a copy count, clamps it to at least one, and prints onto "hptm210x297.frx"
        /// using the same steps as the custom-size handler. The only difference is the template
        /// name.
        /// </summary>
        private void 标签A4纸ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string zbcs = "";
            zbcs = Interaction.InputBox("请输入要打印的份数：", "小贴士", "1", -1, -1);
            if (String.IsNullOrEmpty(zbcs) || !BomListBuilder.IsNumberByRegex(zbcs))
            {
                zbcs = "1";
            }
            Int32 sl = Convert.ToInt32(zbcs);
            if (sl < 1)
            {
                sl = 1;
            }
            DataSet reportData = new DataSet();
            DataTable gridTable = GetDgvToTable(InventoryGrid, false, sl); gridTable.TableName = "ckchtjb"; reportData.Tables.Add(gridTable);
            string companyName = "";


            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                companyName = AppCore.AppSettings.zbMc;
            }
            else
            {
                companyName = AppCore.AppSettings.softuser.mc;
            }
            ArrayList headerParams = new ArrayList();
            headerParams.Add(string.Format("{0}|{1}", "gsmc", companyName));
            headerParams.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            headerParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            headerParams.Add(string.Format("{0}|{1}", "p1", Custom1Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p2", Custom2Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p3", Custom3Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p4", "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd")));
            headerParams.Add(string.Format("{0}|{1}", "p5", "制表人：" + AppCore.AppSettings.CurrentOperator.Name));
            headerParams.Add(string.Format("{0}|{1}", "p6", ""));
            headerParams.Add(string.Format("{0}|{1}", "p7", ""));
            headerParams.Add(string.Format("{0}|{1}", "p8", ""));
            headerParams.Add(string.Format("{0}|{1}", "p9", ""));
            headerParams.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "hptm210x297.frx", headerParams);
            previewForm.Show();
        }

        /// <summary>
        /// Same prompted-count path as the other copy-count handlers, targeting "hptm50x40.frx". A
        /// changed header layout must also be applied to its sibling toolStripMenuItem6_Click.
        /// </summary>
        private void x40mm标签ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string zbcs = "";
            zbcs = Interaction.InputBox("请输入要打印的份数：", "小贴士", "1", -1, -1);
            if (String.IsNullOrEmpty(zbcs) || !BomListBuilder.IsNumberByRegex(zbcs))
            {
                zbcs = "1";
            }
            Int32 sl = Convert.ToInt32(zbcs);
            if (sl < 1)
            {
                sl = 1;
            }
            DataSet reportData = new DataSet();
            DataTable gridTable = GetDgvToTable(InventoryGrid, false, sl); gridTable.TableName = "ckchtjb"; reportData.Tables.Add(gridTable);
            string companyName = "";


            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                companyName = AppCore.AppSettings.zbMc;
            }
            else
            {
                companyName = AppCore.AppSettings.softuser.mc;
            }
            ArrayList headerParams = new ArrayList();
            headerParams.Add(string.Format("{0}|{1}", "gsmc", companyName));
            headerParams.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            headerParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            headerParams.Add(string.Format("{0}|{1}", "p1", Custom1Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p2", Custom2Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p3", Custom3Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p4", "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd")));
            headerParams.Add(string.Format("{0}|{1}", "p5", "制表人：" + AppCore.AppSettings.CurrentOperator.Name));
            headerParams.Add(string.Format("{0}|{1}", "p6", ""));
            headerParams.Add(string.Format("{0}|{1}", "p7", ""));
            headerParams.Add(string.Format("{0}|{1}", "p8", ""));
            headerParams.Add(string.Format("{0}|{1}", "p9", ""));
            headerParams.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "hptm50x40.frx", headerParams);
            previewForm.Show();
        }

        /// <summary>
        /// Same prompted-count path, targeting "hptm40x30.frx". A changed header layout must also
        /// be applied to toolStripMenuItem5_Click, which uses the same template.
        /// </summary>
        private void 标签ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string zbcs = "";
            zbcs = Interaction.InputBox("请输入要打印的份数：", "小贴士", "1", -1, -1);
            if (String.IsNullOrEmpty(zbcs) || !BomListBuilder.IsNumberByRegex(zbcs))
            {
                zbcs = "1";
            }
            Int32 sl = Convert.ToInt32(zbcs);
            if (sl < 1)
            {
                sl = 1;
            }
            DataSet reportData = new DataSet();
            DataTable gridTable = GetDgvToTable(InventoryGrid, false, sl); gridTable.TableName = "ckchtjb"; reportData.Tables.Add(gridTable);
            string companyName = "";


            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                companyName = AppCore.AppSettings.zbMc;
            }
            else
            {
                companyName = AppCore.AppSettings.softuser.mc;
            }
            ArrayList headerParams = new ArrayList();
            headerParams.Add(string.Format("{0}|{1}", "gsmc", companyName));
            headerParams.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            headerParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            headerParams.Add(string.Format("{0}|{1}", "p1", Custom1Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p2", Custom2Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p3", Custom3Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p4", "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd")));
            headerParams.Add(string.Format("{0}|{1}", "p5", "制表人：" + AppCore.AppSettings.CurrentOperator.Name));
            headerParams.Add(string.Format("{0}|{1}", "p6", ""));
            headerParams.Add(string.Format("{0}|{1}", "p7", ""));
            headerParams.Add(string.Format("{0}|{1}", "p8", ""));
            headerParams.Add(string.Format("{0}|{1}", "p9", ""));
            headerParams.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "hptm40x30.frx", headerParams);
            previewForm.Show();
        }

        /// <summary>
        /// Same prompted-count path, targeting "hptm30x18.frx". A changed header layout must also
        /// be applied to toolStripMenuItem3_Click, which uses the same template.
        /// </summary>
        private void 标签30x18MMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string zbcs = "";
            zbcs = Interaction.InputBox("请输入要打印的份数：", "小贴士", "1", -1, -1);
            if (String.IsNullOrEmpty(zbcs) || !BomListBuilder.IsNumberByRegex(zbcs))
            {
                zbcs = "1";
            }
            Int32 sl = Convert.ToInt32(zbcs);
            if (sl < 1)
            {
                sl = 1;
            }
            DataSet reportData = new DataSet();
            DataTable gridTable = GetDgvToTable(InventoryGrid, false, sl); gridTable.TableName = "ckchtjb"; reportData.Tables.Add(gridTable);
            string companyName = "";
            

            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                companyName = AppCore.AppSettings.zbMc;
            }
            else
            {
                companyName = AppCore.AppSettings.softuser.mc;
            }
            ArrayList headerParams = new ArrayList();
            headerParams.Add(string.Format("{0}|{1}", "gsmc", companyName));
            headerParams.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            headerParams.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            headerParams.Add(string.Format("{0}|{1}", "p1", Custom1Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p2", Custom2Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p3", Custom3Label.Text));
            headerParams.Add(string.Format("{0}|{1}", "p4", "制表日期：" + DateTime.Now.ToString("yyyy-MM-dd")));
            headerParams.Add(string.Format("{0}|{1}", "p5", "制表人：" + AppCore.AppSettings.CurrentOperator.Name));
            headerParams.Add(string.Format("{0}|{1}", "p6", ""));
            headerParams.Add(string.Format("{0}|{1}", "p7", ""));
            headerParams.Add(string.Format("{0}|{1}", "p8", ""));
            headerParams.Add(string.Format("{0}|{1}", "p9", ""));
            headerParams.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "hptm30x18.frx", headerParams);
            previewForm.Show();
        }
        #endregion
    }
}
