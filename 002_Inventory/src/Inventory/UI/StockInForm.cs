/*
 * Loads delimited item strings into the stock-in detail grid, copies grid content into a
 * DataTable, limits keystrokes to numeric input in text boxes, combo boxes and grid cells, checks
 * numeric strings, and exports the grid as tab-separated text under a .xls name. return_hplst
 * replaces every detail row, calls exedgvDetailSum, then reads the amount cell of the row at
 * NewRowIndex to fill payableAmountBox, scaling it by DiscountCombo when that text is numeric. The
 * two export methods write the same header and data rows; the detail variant adds document header
 * and remark lines around them. Both cap exported rows by AppSettings.IntZs unless a condition on
 * that value and AppSettings.IsTrial holds.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using belbenor;
using AppCore;


namespace Inventory.UI
{
    public partial class StockInForm : Form
    {
        /// <summary>
        /// Each hplst entry is split on SplitChars and must yield at least 13 fields: id, code,
        /// name, spec, unit, quantity, price, amount, remark, weight, stage code and two more. A
        /// missing field throws IndexOutOfRangeException, and a non-numeric id, quantity, price,
        /// amount or weight throws FormatException from Convert.
        /// </summary>
        private void return_hplst(ArrayList hplst)
        {
            // The grid is cleared first, so the list replaces the shown rows rather than adding to
            // them.
            dgvDetail.Rows.Clear();
            for (int i = 0; i < hplst.Count; i++)
            {
                String[] strs = hplst[i].ToString().Split(SplitChars);
                int    ii =  -1;
                String str_bm = "";
                String str_pm = "";
                String str_gg = "";
                String str_dw = "";
                String str_bz = "";
                decimal dec_sl = 1;
                decimal dec_dj = 0;
                decimal dec_je = 0;
                decimal dec_zl = 0;
                String stage_code = "";
                // The numeric id in field 0 is kept as the Tag of both the code and name cells,
                // not as a visible value.
                ii = Convert.ToInt32(strs[0]);
                str_bm =             strs[1].ToString();
                str_pm =             strs[2].ToString();
                str_gg =             strs[3].ToString();
                str_dw =             strs[4].ToString();
                dec_sl = Convert.ToDecimal(strs[5]);
                dec_dj = Convert.ToDecimal(strs[6]);
                dec_je = Convert.ToDecimal(strs[7]);
                str_bz =             strs[8].ToString();
                dec_zl = Convert.ToDecimal(strs[9]);
                stage_code = strs[10].ToString();
                // Fields 11 and 12 are read and their values discarded, yet they must exist or
                // these lines throw.
                strs[11].ToString();
                strs[12].ToString();

                // Every cell below is addressed as NewRowIndex - 1, the row just before the grid's
                // new-row placeholder, which is the row Rows.Add has just appended.
                dgvDetail.Rows.Add();
         
                dgvDetail[codeColumn.Name, dgvDetail.NewRowIndex - 1].Value = str_bm;
                dgvDetail[codeColumn.Name, dgvDetail.NewRowIndex - 1].Tag = ii;

                dgvDetail[nameColumn.Name, dgvDetail.NewRowIndex - 1].Value = str_pm;
                dgvDetail[nameColumn.Name, dgvDetail.NewRowIndex - 1].Tag = ii;

                dgvDetail[specColumn.Name, dgvDetail.NewRowIndex - 1].Value = str_gg;
                dgvDetail[unitColumn.Name, dgvDetail.NewRowIndex - 1].Value = str_dw;

                // Quantity and weight share the XswFmtStr_Sl format, while price and amount use
                // XswFmtStr_Dj and XswFmtStr_Je.
                dgvDetail[quantityColumn.Name, dgvDetail.NewRowIndex - 1].Value = String.Format(AppSettings.XswFmtStr_Sl, dec_sl);
                dgvDetail[PriceColumn.Name, dgvDetail.NewRowIndex - 1].Value = String.Format(AppSettings.XswFmtStr_Dj, dec_dj);
                dgvDetail[amountColumn.Name, dgvDetail.NewRowIndex - 1].Value = String.Format(AppSettings.XswFmtStr_Je, dec_je);
                dgvDetail[RemarkColumn.Name, dgvDetail.NewRowIndex - 1].Value = str_bz;

                dgvDetail[RemarkColumn.Name, dgvDetail.NewRowIndex - 1].Tag = null;

                dgvDetail[weightColumn.Name, dgvDetail.NewRowIndex - 1].Value = String.Format(AppSettings.XswFmtStr_Sl, dec_zl);
                dgvDetail[weightColumn.Name, dgvDetail.NewRowIndex - 1].Value = String.Format(AppSettings.XswFmtStr_Sl, dec_zl);

                // Only ExtraColumn1 gets data, the stage code; ExtraColumn2 and ExtraColumn3 are
                // blanked on every row.
                dgvDetail[ExtraColumn1.Name, dgvDetail.NewRowIndex - 1].Value = stage_code;
                dgvDetail[ExtraColumn2.Name, dgvDetail.NewRowIndex - 1].Value = "";
                dgvDetail[ExtraColumn3.Name, dgvDetail.NewRowIndex - 1].Value = "";
            }

            exedgvDetailSum();//合计

            // The payable amount is read from the amount cell of the row at NewRowIndex, after the
            // summing call. If DiscountCombo holds a number per BomListBuilder.IsNumberByRegex it
            // acts as a multiplier: amount 200 with discount 0.9 gives 180, formatted by
            // XswFmtStr_Je. Otherwise the cell text is copied as is. A null value in that cell
            // throws NullReferenceException.
            if (!String.IsNullOrEmpty(DiscountCombo.Text) && BomListBuilder.IsNumberByRegex(DiscountCombo.Text))
            {
                payableAmountBox.Text = String.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells[amountColumn.Name].Value.ToString())*Convert.ToDecimal(DiscountCombo.Text));
            }
            else
            {
                payableAmountBox.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells[amountColumn.Name].Value.ToString();
            }
           
        }

        /// <summary>
        /// 将DataGridView里的内容转为DataTable
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        public DataTable GetDgvToTable(DataGridView dgv,int cols)
        {
            // cols is subtracted from both the column count and the row count, so the last cols
            // columns and the last cols rows are dropped. With 10 columns, 5 rows and cols = 1,
            // the table gets 9 columns and 4 rows.
            DataTable dt = new DataTable();
            // 列强制转换 
            for (int count = 0; count < dgv.Columns.Count - cols; count++)
            {
                // Columns are named after the grid's column Name, and every cell is stored as a
                // string; a null cell value becomes an empty string through Convert.ToString.
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            //循环行 
            for (int count = 0; count < dgv.Rows.Count - cols; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count - cols; countsub++)
                {
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }

            return dt;
        }

        //处理文本框里输入的内容
        public static void WriteNum(TextBox tb, KeyPressEventArgs e)
        {
            // Digits, backspace (8) and '.' pass; any other key is marked handled so the box
            // ignores it. '-' is not let through, so only unsigned values can be typed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            //对于.的判断
            if (e.KeyChar == '.' && tb.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        //处理下拉列表里输入的内容
        public static void WriteNum(ComboBox cb, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            //对于.的判断
            if (e.KeyChar == '.' && cb.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Filters a key typed into a grid cell editor: digits (char.IsNumber), '.', '-' and
        /// backspace are candidates. The loop below scans the current text and can still refuse
        /// them. Every other key is refused.
        /// </summary>
        public static void keyPressXS(KeyPressEventArgs e, DataGridViewTextBoxEditingControl dgvTxt)
        {
            //只允许数字、小数点以及退格键的输入
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == '\b')
            {
                e.Handled = false;

                // ptemp counts dots, mtemp counts minus signs, tmep counts digits that follow the
                // first dot, and bxs turns true once a dot has been seen.
                int ptemp = 0;
                int mtemp = 0;
                int tmep = 0;
                bool bxs = false;
                // A dot is refused as the first character of an empty cell.
                if ((dgvTxt.Text.Length == 0) && (e.KeyChar == '.'))
                {
                    e.Handled = true;
                }
                for (int i = 0; i < dgvTxt.Text.Length; i++)
                {
                    if (dgvTxt.Text[i] == '.')
                    {
                        ptemp += 1;
                        bxs = true;
                    }
                    if (dgvTxt.Text[i] == '-')
                    {
                        mtemp += 1;
                    }
                    if (bxs && char.IsNumber(dgvTxt.Text[i]) && e.KeyChar != '\b')
                    {
                        tmep++;
                    }
                    // A second dot or a second minus sign is refused once one already appears
                    // anywhere in the text; the position of '-' is not checked.
                    if (ptemp >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    if (mtemp >= 1 && e.KeyChar == '-')
                    {
                        e.Handled = true;
                    }
                    // Caps the typed value at two decimals. For "12.34" with the caret at the end
                    // (SelectionStart 5), the second decimal digit makes tmep 2 and 5 - 5 = 0 < 3,
                    // so a third decimal is refused. With the caret at position 0 the distance is
                    // 5, so digits before the dot are still accepted. Selecting the whole text
                    // lifts the limit.
                    if (tmep == 2 && char.IsNumber(dgvTxt.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '-' && (dgvTxt.Text.Length - dgvTxt.SelectionStart) < 3 && dgvTxt.SelectedText != dgvTxt.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 单元格中按键激发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only cells whose column index is 3, 4 or 5 are filtered, through the dgvTxt editing
            // control; keys in other columns pass unchanged.
            if (dgvDetail.CurrentCellAddress.X == 3 || dgvDetail.CurrentCellAddress.X == 4 || dgvDetail.CurrentCellAddress.X == 5)
            {

                keyPressXS(e, dgvTxt);
            }
        }

        /// <summary>
		/// 判断字符串是否为数值型
		/// </summary>
		/// <param name="strNumber">验证的字符串</param>
		/// <returns></returns>
        public bool IsNumber(String strNumber)
        {
            // Commas are removed first, so "1,234.50" is checked as "1234.50" and returns true. A
            // null argument throws on Replace.
            strNumber = strNumber.Replace(",", "");//过滤掉字符串内的"," 
            // The three guard patterns reject any character other than digits, '.' and '-', two
            // dots anywhere, and two minus signs anywhere.
            Regex notNumberRegex = new Regex(@"[^0-9.-]");
            Regex twoDotRegex = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            Regex twoMinusRegex = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            string ff = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";// -0. -. .0 0. 最多可能有一个小数点和负号，不包含-
            string gg = @"^[-]?[0-9]+$"; //负整数 正整数

            // The value must also match one of the two anchored patterns. The first requires a
            // final digit, so "5." fails and "-.5" passes; the second accepts a signed whole
            // number such as "-12". "1-2" fails both, and an empty string returns false.
            Regex regex = new Regex("(" + ff + ")|(" + gg + ")");

            if (!notNumberRegex.IsMatch(strNumber) && !twoDotRegex.IsMatch(strNumber) &&
                !twoMinusRegex.IsMatch(strNumber) && regex.IsMatch(strNumber))
            {

                return true;
            }

            return false;
        }

        /// <summary>
        /// 导出数据到Excel
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="fileName"></param>
        private void DgvToCsv(DataGridView dgv, String fileName,int ix)
        {
            // The file gets an .xls filter and name but holds tab-separated text lines.
            // Encoding.GetEncoding(0) selects the system's default code page.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel文件(*.xls)|*.xls";
            dlg.FilterIndex = 0;
            dlg.Title = "将数据保存为Excel文件";
            dlg.FileName = fileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Stream myStream;
                myStream = dlg.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                String stroutput = "";
                try
                {
                    // A blank line comes first, then a header row with the HeaderText of all
                    // columns except the last ix.
                    sw.WriteLine("");
                    for (int j = 0; j < dgv.ColumnCount - ix; j++)
                    {
                        if (j > 0)
                        {
                            stroutput += "\t";
                        }
                        stroutput += dgv.Columns[j].HeaderText;
                    }
                    sw.WriteLine(stroutput);
                    // rowcount starts at AppSettings.IntZs. When it equals one decoded constant
                    // and IsTrial differs from another, every grid row is written. Otherwise the
                    // count is the smaller of IntZs and the grid's rows: with IntZs 20, a 50-row
                    // grid exports 20 rows and an 8-row grid exports 8.
                    int rowcount = AppSettings.IntZs;
                    if (rowcount == Convert.ToInt32(StringCipher.Decode("omtfwamS7JE=")) && (AppSettings.IsTrial != Convert.ToInt32(StringCipher.Decode("f6GWqlISErk="))))
                    {
                        rowcount = dgv.Rows.Count;
                    }
                    else if (dgv.Rows.Count<rowcount)
                    {
                        rowcount = dgv.Rows.Count;
                    }                                                      
                    for (int i = 0; i < rowcount; i++)
                    {
                        String stroutput_mx = "";
                        for (int j = 0; j < dgv.Columns.Count - ix; j++)
                        {
                            if (j > 0)
                            {
                                stroutput_mx += "\t";
                            }
                            // A null cell becomes an empty field; other values are trimmed and
                            // joined with tabs, one output line per grid row.
                            if (dgv.Rows[i].Cells[j].Value == null)
                            {
                                stroutput_mx += "";
                            }else
                            {
                                stroutput_mx += dgv.Rows[i].Cells[j].Value.ToString().Trim();
                            }                            
                        }
                        sw.WriteLine(stroutput_mx);
                    }
                    // The writer and stream are closed before the prompt, so the file is fully
                    // written when Process.Start hands it to the program registered for .xls.
                    sw.Close();
                    myStream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(dlg.FileName);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while writing or opening is shown to the user as the full
                    // exception text and is not rethrown.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// Writes the same tab-separated grid as DgvToCsv, but frames it with document lines:
        /// number, date as yyyy-MM-dd HH:mm:ss and original number, then receipt type, handler and
        /// related unit, and finally the document remark.
        /// </summary>
        private void DgvToCsv_Detail(DataGridView dgv, String fileName, int ix)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel文件(*.xls)|*.xls";
            dlg.FilterIndex = 0;
            dlg.Title = "将数据保存为Excel文件";
            dlg.FileName = fileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Stream myStream;
                myStream = dlg.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                String stroutput = "";
                try
                {
                    sw.WriteLine("");
                    sw.WriteLine("单据号码：" + txtDanID.Text + "    发生日期：" 
                               + DocDatePicker.Value.ToString("yyyy-MM-dd HH:mm:ss") + "    原始单号：" + txtDanIDys.Text );
                    sw.WriteLine("单据类型：" + ReceiptTypeCombo.Text + "    经 办 人：" + HandlerLabel.Text);
                    sw.WriteLine("相关单位：" + SupplierCombo.Text);
                    sw.WriteLine("");
                    for (int j = 0; j < dgv.ColumnCount - ix; j++)
                    {
                        if (j > 0)
                        {
                            stroutput += "\t";
                        }
                        stroutput += dgv.Columns[j].HeaderText;
                    }
                    sw.WriteLine(stroutput);
                    // Same row limit as in DgvToCsv, driven by AppSettings.IntZs and
                    // AppSettings.IsTrial.
                    int rowcount = AppSettings.IntZs;
                    if (rowcount == Convert.ToInt32(StringCipher.Decode("omtfwamS7JE=")) && (AppSettings.IsTrial != Convert.ToInt32(StringCipher.Decode("f6GWqlISErk="))))
                    {
                        rowcount = dgv.Rows.Count;
                    }
                    else if (dgv.Rows.Count<rowcount)
                    {
                        rowcount = dgv.Rows.Count;
                    }                      
                    for (int i = 0; i < rowcount; i++)
                    {
                        String stroutput_mx = "";
                        for (int j = 0; j < dgv.Columns.Count - ix; j++)
                        {
                            if (j > 0)
                            {
                                stroutput_mx += "\t";
                            }
                            if (dgv.Rows[i].Cells[j].Value == null)
                            {
                                stroutput_mx += "";
                            }
                            else
                            {
                                stroutput_mx += dgv.Rows[i].Cells[j].Value.ToString().Trim();
                            }
                            
                        }
                        sw.WriteLine(stroutput_mx);
                    }
                    sw.WriteLine("");
                    // The remark line follows a blank line after the data rows, so it sits apart
                    // from the table when the text is opened as a sheet.
                    sw.WriteLine("单据附注：" + RemarkText.Text);
                    sw.Close();
                    myStream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(dlg.FileName);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// 往来单位
        /// </summary>
        private void SetRelatedUnit(List<string> _xgdwlst)
        {
            // Only the first list entry is used: it is split on AppSettings.ch and its first
            // field, trimmed, becomes the supplier text. An empty list leaves SupplierCombo
            // unchanged.
            if (_xgdwlst.Count > 0)
            {
                String[] xgdw = _xgdwlst[0].Trim().Split(AppSettings.ch);
                SupplierCombo.Text = xgdw[0].Trim();
            }
        }
        
        
    }
}
