/*
 * Event handlers for the production order form's material analysis grid (analysisGrid) and its
 * neighbours, listGrid and detailGrid. They recompute quantities after a cell edit and re-total
 * after a row is deleted. They also create an outbound document from the analysis, export it to
 * CSV, print it through a personal template, sort list columns as numbers and open item pictures
 * on double-click. All of them share the form's grids and header text boxes and read their
 * formats, paths and the current operator from AppCore.AppSettings. In analysisGrid the row at
 * NewRowIndex holds the totals: BomListBuilder.dgvSumOrAvg is called after every change,
 * btn_ckd_Click reads the sl_Fx total from that row, and deleting the last data row blanks it.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace Inventory.UI
{
    public partial class ProductionOrderForm2 : Form
    {
        /// <summary>
        /// Runs after an analysis cell is edited; only edits to sl_Fx or wlsl_Fx trigger any work.
        /// </summary>
        private void dgvmx_Fx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 marks a header cell, which has no row data to recompute.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (analysisGrid.Columns[e.ColumnIndex].Name == "sl_Fx"
                    || analysisGrid.Columns[e.ColumnIndex].Name == "wlsl_Fx")
                {
                    string szz = analysisGrid.Rows[e.RowIndex].Cells["zzsl_Fx"].EditedFormattedValue.ToString();
                    string syl = analysisGrid.Rows[e.RowIndex].Cells["yl_Fx"].EditedFormattedValue.ToString();

                    // ylsl_Fx is the amount subtracted from sl_Fx when wlsl_Fx is derived below.
                    string yl = analysisGrid.Rows[e.RowIndex].Cells["ylsl_Fx"].EditedFormattedValue.ToString();
                    // Full-width digits are converted to half-width first, so input typed in a
                    // full-width mode still passes the numeric check.
                    if (BomListBuilder.IsQuanJiao(yl))
                    {
                        yl = BomListBuilder.ToBanJiao(yl);
                    }
                    // Empty or non-numeric text becomes zero in the quantity format, so the
                    // Convert.ToDecimal calls below receive a number rather than raw text.
                    if ((string.IsNullOrEmpty(yl)) || !BomListBuilder.IsNumberByRegex(yl))
                    {
                        yl = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
                    }

                    string sl = analysisGrid.Rows[e.RowIndex].Cells["sl_Fx"].EditedFormattedValue.ToString();
                    if (BomListBuilder.IsQuanJiao(sl))
                    {
                        sl = BomListBuilder.ToBanJiao(sl);
                    }
                    if ((string.IsNullOrEmpty(sl)) || !BomListBuilder.IsNumberByRegex(sl))
                    {
                        sl = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
                    }
                    string wl = analysisGrid.Rows[e.RowIndex].Cells["wlsl_Fx"].EditedFormattedValue.ToString();
                    if (BomListBuilder.IsQuanJiao(wl))
                    {
                        wl = BomListBuilder.ToBanJiao(wl);
                    }
                    if ((string.IsNullOrEmpty(wl)) || !BomListBuilder.IsNumberByRegex(wl))
                    {
                        wl = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
                    }

                    // Each entry has the form "column|1|format" and names a column for dgvSumOrAvg
                    // to recompute and format after this edit.
                    ArrayList al_FmtStr = new ArrayList();

                    if (analysisGrid.Columns[e.ColumnIndex].Name == "sl_Fx")
                    {
                        // The edited sl_Fx is rewritten in the configured quantity format, and
                        // wlsl_Fx is derived as sl_Fx minus ylsl_Fx. For example, sl 10 and ylsl 3
                        // give wlsl 7, and sl 2 with ylsl 5 gives -3, since nothing clamps the
                        // result.
                        analysisGrid.Rows[e.RowIndex].Cells["sl_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sl));
                        analysisGrid.Rows[e.RowIndex].Cells["wlsl_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sl) - Convert.ToDecimal(yl));
                        al_FmtStr.Add(string.Format("sl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                        al_FmtStr.Add(string.Format("wlsl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                    }
                    else if (analysisGrid.Columns[e.ColumnIndex].Name == "wlsl_Fx")
                    {
                        // A direct edit of wlsl_Fx is only normalised and reformatted; sl_Fx is
                        // left unchanged.
                        analysisGrid.Rows[e.RowIndex].Cells["wlsl_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(wl));
                        al_FmtStr.Add(string.Format("wlsl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                    }
                    BomListBuilder.dgvSumOrAvg(analysisGrid, al_FmtStr);
                }
            }
        }

        /// <summary>
        /// Creates an outbound document from the analysis grid and then reloads the grid for this
        /// production number.
        /// </summary>
        private void btn_ckd_Click(object sender, EventArgs e)
        {
            // A count of 1 means only the totals row exists, so there is nothing to save.
            if (analysisGrid.Rows.Count <= 1)
            {
                MessageBox.Show("没有可供操作的数据，请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 7, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The new document id is taken with the "CK" prefix and the current time before
            // anything is saved.
            string danid = AppCore.Sub.GetNewDanID(System.DateTime.Now, "CK", 0, 1);
            // The total quantity argument is read from sl_Fx in the totals row (NewRowIndex). The
            // remark records the source production number, and the type text is "生产领料".
            BomListBuilder.SaveCkd_FromZzdFx(productionNoTextBox.Text, danid, "", string.Format("由生产单：{0} 生成", productionNoTextBox.Text), productionDeptBox.Text, "生产领料", "", System.DateTime.Now, analysisGrid, 0, Convert.ToDecimal(analysisGrid.Rows[analysisGrid.NewRowIndex].Cells["sl_Fx"].Value.ToString()), 0, 1, "");
            // Reloading afterwards lets the grid reflect what the save changed.
            BomListBuilder.ShowDanDetail_sczzd_Fx(analysisGrid, productionNoTextBox.Text);
        }

        /// <summary>
        /// Sorts the scsl, szz1 and szz2 columns of listGrid by numeric value instead of as text,
        /// so "9" comes before "10".
        /// </summary>
        private void dgvlb_SortCompare(Object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = listGrid;
            if (dgv.Columns[e.Column.Index].Name == "scsl"
                        || dgv.Columns[e.Column.Index].Name == "szz1"
                        || dgv.Columns[e.Column.Index].Name == "szz2")
            {
                // If either value is not a decimal, the exception is swallowed and e.Handled stays
                // false, so the grid falls back to its default comparison for that pair.
                try
                {
                    e.SortResult = (Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2)) > 0 ? 1 : (Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2)) < 0 ? -1 : 0; ;
                    e.Handled = true;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Exports the analysis grid to a CSV file named after the production number, with the
        /// header, customer, operator and remark lines written along with the rows.
        /// </summary>
        private void link_dc_fx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 43, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // With only the totals row present, the handler returns without exporting and without
            // any message.
            if (analysisGrid.Rows.Count > 1)
            {
                string headerLine = string.Format("生产单号：{0} 订单号码：{1} 下单日期：{2} 预计完成日期：{3}", productionNoTextBox.Text, orderNoTextBox.Text, orderDatePicker.Value.ToString("yyyy-MM-dd"), expectedFinishDatePicker.Value.ToString("yyyy-MM-dd"));
                string customerLine = string.Format("订单客户：{0} 生产部门：{1}", customerBox.Text, productionDeptBox.Text);
                string operatorLine = string.Format("经办人：{0} {1} {2}", operatorBox.Text, lblleft.Text, lblright.Text);
                string fileName = "生产领料分析" + productionNoTextBox.Text;
                string extraLine = "";
                string remarkLine = string.Format("单据附注：{0}", remarkBox.Text);
                BomListBuilder.dgvtocsv_dandetail(analysisGrid, fileName, 1, headerLine, customerLine, operatorLine, extraLine, remarkLine);
            }
        }

        /// <summary>
        /// Deletes a row when its del_Fx cell is clicked, then re-totals the grid.
        /// </summary>
        private void dgvmx_Fx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // The totals row (NewRowIndex) cannot be deleted. The row removed is CurrentRow, not
            // the row at e.RowIndex.
            if ((e.RowIndex != -1) && (e.ColumnIndex != -1) && dgv.Columns[e.ColumnIndex].Name == "del_Fx" && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                // While data rows remain, all six quantity columns are recomputed, not only the
                // one that changed.
                if (dgv.Rows.Count > 1)
                {
                    ArrayList al_FmtStr = new ArrayList();
                    al_FmtStr.Add(string.Format("zzsl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                    al_FmtStr.Add(string.Format("yl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                    al_FmtStr.Add(string.Format("sl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                    al_FmtStr.Add(string.Format("ylsl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                    al_FmtStr.Add(string.Format("wlsl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                    al_FmtStr.Add(string.Format("kcs_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                    BomListBuilder.dgvSumOrAvg(dgv, al_FmtStr);
                }
                else
                {
                    // When only the totals row is left, its cells are blanked from the second
                    // column up to but not including the last. With 10 columns, i runs from 1 to
                    // 8.
                    for (int i = 1; i < dgv.Columns.Count - 1; i++)
                    {
                        dgv.Rows[dgv.NewRowIndex].Cells[i].Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// Prints through a personal template file under AppPath. On first use it is created as a
        /// copy of the shared llfxmx.frx, so later edits to it leave the shared file untouched.
        /// </summary>
        private void 我的专用模版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!File.Exists(string.Format("{0}llfxmxz1.frx", AppCore.AppSettings.AppPath)))
                {
                    if (File.Exists(string.Format("{0}llfxmx.frx", AppCore.AppSettings.AppPath)))
                    {
                        File.Copy(string.Format("{0}llfxmx.frx", AppCore.AppSettings.AppPath), string.Format("{0}llfxmxz1.frx", AppCore.AppSettings.AppPath));

                    }
                    else
                    {
                        // With neither template present, the handler returns silently without
                        // printing.
                        return;
                    }
                }

                PrintDanNew("llfxmxz1.frx");
            }
            catch { }
        }
        /// <summary>
        /// Opens the picture of the double-clicked detail row in the program registered for that
        /// file type. The totals row and header row are ignored.
        /// </summary>
        private void dgvmx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg_mx = detailGrid;
            if (e.RowIndex != -1 && dg_mx.CurrentRow.Index != -1 && dg_mx.CurrentRow.Index != dg_mx.NewRowIndex)
            {
                // In this mode the picture file name is the item code plus ".jpg" under zbDir
                // (AppPath on SQL Server), and a missing file is ignored with no message.
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    string picPath = "";
                    picPath = string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppCore.AppSettings.AppPath, dg_mx["bm", e.RowIndex].Value.ToString());
                    if (File.Exists(picPath))
                    {
                        Process.Start(picPath);
                    }
                }
                else
                {
                    // In this mode the file name comes from the row's s20 cell, and each failure
                    // case shows a message instead of being ignored.
                    string dirPath = string.Empty;
                    string fileName = dg_mx.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        try
                        {
                            // With an Access database, the picture folder sits beside the file
                            // named by zbPath. For zbPath "a\b\c", the folder is "a\b\货品图片".
                            // Otherwise the folder is under AppPath.
                            if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                dirPath = string.Format("{0}\\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf("\\")));
                            }
                            else
                            {
                                dirPath = string.Format("{0}货品图片", AppCore.AppSettings.AppPath);
                            }

                            if (File.Exists(string.Format("{0}\\{1}", dirPath, fileName)))
                            {
                                Process.Start(string.Format("{0}\\{1}", dirPath, fileName));
                            }
                            else
                            {
                                MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }

        }
        /// <summary>
        /// Same picture lookup as the detail grid handler, but for analysisGrid, reading the item
        /// code from bm_Fx and the file name from s20_Fx.
        /// </summary>
        private void dgvmx_Fx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg_mx = analysisGrid;
            if (e.RowIndex != -1 && dg_mx.CurrentRow.Index != -1 && dg_mx.CurrentRow.Index != dg_mx.NewRowIndex)
            {
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    string picPath = "";
                    picPath = string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppCore.AppSettings.AppPath, dg_mx["bm_Fx", e.RowIndex].Value.ToString());
                    if (File.Exists(picPath))
                    {
                        Process.Start(picPath);
                    }
                }
                else
                {
                    string dirPath = string.Empty;
                    string fileName = dg_mx.CurrentRow.Cells["s20_Fx"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        try
                        {
                            if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                dirPath = string.Format("{0}\\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf("\\")));
                            }
                            else
                            {
                                dirPath = string.Format("{0}货品图片", AppCore.AppSettings.AppPath);
                            }

                            if (File.Exists(string.Format("{0}\\{1}", dirPath, fileName)))
                            {
                                Process.Start(string.Format("{0}\\{1}", dirPath, fileName));
                            }
                            else
                            {
                                MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }

        }
        /// <summary>
        /// 释放资源
        /// </summary>        
        protected override void Dispose(bool disposing)
        {
            // Only the form's own components container is disposed here; base.Dispose then
            // releases the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
