/*
 * Opens an item's picture from the inventory grid and sorts certain grid columns by numeric value.
 * Double-clicking a data row, or the picture menu item, resolves a picture path from the app
 * settings and the row's cells, then opens the file with the system's default program. If there is
 * no file name or no file, the user gets a hint.
 */
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;
using AppCore;
using belbenor;

namespace Inventory.UI
{
    public partial class InventoryForm : Form
    {
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg = InventoryGrid;
            // RowIndex -1 is the header row. NewRowIndex is the blank entry row, which has no item
            // to show.
            if (e.RowIndex != -1 && dg.CurrentRow.Index != -1 && dg.CurrentRow.Index != dg.NewRowIndex)    
            {
                // When picNameUseHpid is 1, the file is named after the row's "bm" value plus
                // ".jpg". Its base folder is zbDir for Access and AppPath otherwise. A missing
                // file is silently ignored here.
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    string s = "";
                    s = string.Format("{0}货品图片\\{1}.jpg", AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppSettings.AppPath, dg["bm", e.RowIndex].Value.ToString());
                    if (System.IO.File.Exists(s))
                    {
                        Process.Start(s);
                    }
                }
                else
                {
                    string PicPath = "";
                    string hptpmc = "";
                    // The file name comes from the current row's "s20" cell. EditedFormattedValue
                    // includes an edit that has not been committed yet.
                    hptpmc = dg.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(hptpmc))
                    {
                        try
                        {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                // This drops everything after the last backslash of zbPath. For
                                // example, "D:\data\zb.mdb" gives "D:\data" plus the picture
                                // folder.
                                PicPath = string.Format("{0}\\货品图片", AppSettings.zbPath.Substring(0,AppSettings.zbPath.LastIndexOf("\\")));
                            }
                            else
                            {
                                PicPath = string.Format("{0}货品图片", AppSettings.AppPath);
                            }
                            if (System.IO.File.Exists(string.Format("{0}\\{1}", PicPath, hptpmc)))
                            {
                                Process.Start(string.Format("{0}\\{1}", PicPath, hptpmc));
                            }
                            else
                            {
                                MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Only the listed columns are compared as decimals. Other columns, and values that fail to
        /// convert, leave Handled false, so the grid's default comparison is used.
        /// </summary>
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dg = InventoryGrid;
            if (dg.Columns[e.Column.Index].Name == "bm" ||
                dg.Columns[e.Column.Index].Name == "kcsl" ||
                dg.Columns[e.Column.Index].Name == "kcjj" ||
                dg.Columns[e.Column.Index].Name == "kcje" ||
                dg.Columns[e.Column.Index].Name == "zjrkj" ||
                dg.Columns[e.Column.Index].Name == "zjckj" ||
                dg.Columns[e.Column.Index].Name == "zdkc" ||
                dg.Columns[e.Column.Index].Name == "zgkc" ||
                dg.Columns[e.Column.Index].Name == "szz1" ||
                dg.Columns[e.Column.Index].Name == "szz2" ||
                dg.Columns[e.Column.Index].Name == "sccbje" ||
                dg.Columns[e.Column.Index].Name == "scxsje" ||
                dg.Columns[e.Column.Index].Name == "scmlr" ||
                dg.Columns[e.Column.Index].Name == "zsmlr")
            {
                try
                {
                    // This compares numerically, so 10 versus 9 yields 1, whereas text comparison
                    // would put "10" before "9".
                    e.SortResult = Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) > 0 ? 1
                                    : Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1
                                    : 0;
                    e.Handled = true;
                }
                catch
                { }
            }
        }

        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            if (InventoryGrid.CurrentRow == null)
            {
                return;
            }
            // The double-click handler is reused for the current row. Column 0 is only a
            // placeholder, since that handler reads just the row index.
            Dgv_CellDoubleClick(InventoryGrid, new DataGridViewCellEventArgs(0, InventoryGrid.CurrentRow.Index));
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the designer-created components, so disposing it
            // releases them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
