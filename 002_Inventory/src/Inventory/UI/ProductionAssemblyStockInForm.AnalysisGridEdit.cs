/*
 * Normalizes numeric text typed into the cells of the DetailFxGrid analysis grid when an edit
 * ends, then passes the grid to BomListBuilder.dgvSumOrAvg with a list of column descriptors. Each
 * of the four handled columns goes through the same steps: read the edited text, replace it with
 * ToBanJiao's result when IsQuanJiao reports true, fall back to a formatted zero when it is empty
 * or fails IsNumberByRegex, then write it back formatted. Editing sl_Fx also recomputes wsl_Fx for
 * the same row. Dispose releases the form's designer-created components.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace Inventory.UI
{
    public partial class ProductionAssemblyStockInForm : Form
    {
        /// <summary>
        /// Raised by the grid after a cell edit commits; only the sl_Fx, wsl_Fx, jg1_Fx and jg2_Fx
        /// columns are acted on, and edits to any other column are ignored.
        /// </summary>
        private void dgvmx_Fx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 marks header cells, which hold no value to normalize.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (DetailFxGrid.Columns[e.ColumnIndex].Name == "sl_Fx"
                    || DetailFxGrid.Columns[e.ColumnIndex].Name == "wsl_Fx"
                    || DetailFxGrid.Columns[e.ColumnIndex].Name == "jg1_Fx"
                    || DetailFxGrid.Columns[e.ColumnIndex].Name == "jg2_Fx")
                {
                    // All five values are read up front from EditedFormattedValue, so the sl_Fx
                    // branch can use ysl_Fx from the same row.
                    string ysl = DetailFxGrid.Rows[e.RowIndex].Cells["ysl_Fx"].EditedFormattedValue.ToString();
                    string jg1 = DetailFxGrid.Rows[e.RowIndex].Cells["jg1_Fx"].EditedFormattedValue.ToString();
                    string jg2 = DetailFxGrid.Rows[e.RowIndex].Cells["jg2_Fx"].EditedFormattedValue.ToString();
                    string sl = DetailFxGrid.Rows[e.RowIndex].Cells["sl_Fx"].EditedFormattedValue.ToString();
                    string wsl = DetailFxGrid.Rows[e.RowIndex].Cells["wsl_Fx"].EditedFormattedValue.ToString();
                    // Collects "column|1|format" entries for dgvSumOrAvg; the jg1_Fx and jg2_Fx
                    // branches leave it empty.
                    ArrayList str = new ArrayList();
                    if (DetailFxGrid.Columns[e.ColumnIndex].Name == "jg1_Fx")
                    {
                        if (BomListBuilder.IsQuanJiao(jg1))
                        {
                            jg1 = BomListBuilder.ToBanJiao(jg1);
                        }
                        if (string.IsNullOrEmpty(jg1) || !BomListBuilder.IsNumberByRegex(jg1))
                        {
                            // Empty or invalid input becomes zero formatted with XswFmtStr_Sl,
                            // which is then parsed again and reformatted with XswFmtStr_Dj.
                            jg1 = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
                        }
                        DetailFxGrid.Rows[e.RowIndex].Cells["jg1_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(jg1));

                    }
                    else if (DetailFxGrid.Columns[e.ColumnIndex].Name == "jg2_Fx")
                    {
                        if (BomListBuilder.IsQuanJiao(jg2))
                        {
                            jg2 = BomListBuilder.ToBanJiao(jg2);
                        }
                        if (string.IsNullOrEmpty(jg2) || !BomListBuilder.IsNumberByRegex(jg2))
                        {
                            jg2 = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
                        }
                        DetailFxGrid.Rows[e.RowIndex].Cells["jg2_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(jg2));

                    }
                    else if (DetailFxGrid.Columns[e.ColumnIndex].Name == "sl_Fx")
                    {
                        if (BomListBuilder.IsQuanJiao(sl))
                        {
                            sl = BomListBuilder.ToBanJiao(sl);
                        }
                        if (string.IsNullOrEmpty(sl) || !BomListBuilder.IsNumberByRegex(sl))
                        {
                            sl = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
                        }
                        DetailFxGrid.Rows[e.RowIndex].Cells["sl_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(sl));
                        // wsl_Fx is derived as sl_Fx minus ysl_Fx; for example, sl 10 and ysl 4
                        // write 6 in the XswFmtStr_Sl format.
                        DetailFxGrid.Rows[e.RowIndex].Cells["wsl_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, (Convert.ToDecimal(sl) - Convert.ToDecimal(ysl)));
                        // Both sl_Fx and wsl_Fx are listed because this edit changed both columns.
                        str.Add(string.Format("sl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                        str.Add(string.Format("wsl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                    }
                    else if (DetailFxGrid.Columns[e.ColumnIndex].Name == "wsl_Fx")
                    {
                        if (BomListBuilder.IsQuanJiao(wsl))
                        {
                            wsl = BomListBuilder.ToBanJiao(wsl);
                        }
                        if (string.IsNullOrEmpty(wsl) || !BomListBuilder.IsNumberByRegex(wsl))
                        {
                            wsl = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
                        }
                        DetailFxGrid.Rows[e.RowIndex].Cells["wsl_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(wsl));
                        // Only wsl_Fx is listed, since editing it leaves sl_Fx unchanged.
                        str.Add(string.Format("wsl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                    }
                    // Runs for every handled column, including the price columns, which pass an
                    // empty list.
                    BomListBuilder.dgvSumOrAvg(DetailFxGrid, str);
                }
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on explicit disposal, not during finalization;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
