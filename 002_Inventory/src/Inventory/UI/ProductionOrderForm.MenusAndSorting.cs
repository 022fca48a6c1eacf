/*
 * Handles this form's menu and grid events: several print commands pass a report template file
 * name to PrintDanNew, one numeric sort rule for three list columns, and a detail-row double-click
 * that opens a product picture in the shell's default program. File paths are built from
 * AppSettings.AppPath, or from Access-specific folders when the database type is Access.
 */
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using Microsoft.Win32;
using AppCore;
namespace Inventory.UI
{
	public partial class ProductionOrderForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// On first use, copies sctzdmx.frx to sctzdmxz1.frx so the private template starts from
        /// the shared one; if neither file exists it returns without printing, and any exception is
        /// swallowed.
        /// </summary>
        private void 打印我的专用模版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!File.Exists(string.Format("{0}sctzdmxz1.frx", AppSettings.AppPath)))
                {
                    if (File.Exists(string.Format("{0}sctzdmx.frx", AppSettings.AppPath)) )
                    {
                        File.Copy(string.Format("{0}sctzdmx.frx", AppSettings.AppPath), string.Format("{0}sctzdmxz1.frx", AppSettings.AppPath));
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNew("sctzdmxz1.frx");
            }
            catch { }
        }

        /// <summary>
        /// Sorts scsl, szz1 and szz2 by decimal value instead of text, e.g. "10" vs "9" gives
        /// 10-9&gt;0, so 1, where text order would put "10" first; if a value fails to convert,
        /// Handled stays false and the grid's default comparison applies.
        /// </summary>
        private void dgvlb_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView g = listGrid;
            if ((g.Columns[e.Column.Index].Name == "scsl") || (g.Columns[e.Column.Index].Name == "szz1") || (g.Columns[e.Column.Index].Name == "szz2"))
            {
                try
                {
                    e.SortResult = (System.Convert.ToDecimal(e.CellValue1) - System.Convert.ToDecimal(e.CellValue2)) > 0 ? 1 : (System.Convert.ToDecimal(e.CellValue1) - System.Convert.ToDecimal(e.CellValue2)) < 0 ? -1 : 0;
                    e.Handled = true;
                }
                catch { }
            }
        }
        
        private void rMnu01_Click(object sender, EventArgs e)
        {
        }

        private void dgvmx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv1 = detailGrid;
            // Skips header clicks (RowIndex -1) and the new-row placeholder, which has no product
            // data.
            if (((e.RowIndex != -1) && (dgv1.CurrentRow.Index != -1)) && (dgv1.CurrentRow.Index != dgv1.NewRowIndex))
            {
                // In this mode the picture is named after the row's bm value plus ".jpg" and opens
                // only if present, with no message when missing.
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    String fn = "";
                    fn = string.Format("{0}货品图片\\{1}.jpg", AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppSettings.AppPath, dgv1["bm", e.RowIndex].Value.ToString());
                    if (File.Exists(fn))
                        System.Diagnostics.Process.Start(fn);
                }
                else
                {
                    string p = "";
                    string fn = "";
                    // Otherwise the file name comes from the s20 cell as currently shown,
                    // including unsaved edits.
                    fn = dgv1.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(fn))
                    {
                        try
                        {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                // Uses the parent directory of zbPath; a zbPath without a
                                // backslash makes Substring throw, which the catch below absorbs.
                                p = string.Format("{0}\\货品图片", AppSettings.zbPath.Substring(0, AppSettings.zbPath.LastIndexOf("\\")));
                            }
                            else
                            {
                                p = string.Format("{0}货品图片", AppSettings.AppPath);
                            }
                            if (System.IO.File.Exists(string.Format("{0}\\{1}", p, fn)))
                            {
                                System.Diagnostics.Process.Start(string.Format("{0}\\{1}", p, fn));
                            }
                            else
                            {
                                MessageBox.Show("执行完成！\r\n" + "没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        MessageBox.Show("执行完成！\r\n" + "没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Each size entry prints with its own fixed template file.
        /// </summary>
        private void 打印240x93毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx240x93.frx");
        }

        private void 打印240x140毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx240x140.frx");
        }

        private void 打印240x280毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx240x280.frx");
        }
        public delegate void d_return_hplst(ArrayList hplst);
	}
}
