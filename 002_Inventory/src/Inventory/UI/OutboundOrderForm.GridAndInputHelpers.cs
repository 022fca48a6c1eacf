/*
 * Code behind the outbound-order form's detail grid: filling it from delimited item strings,
 * keystroke filters for numeric entry, checking number text, and copying the grid into a DataTable
 * or a tab-separated file. return_hplst rebuilds the dgvDetail rows, then calls exedgvDetailSum
 * and sets txtYsje from the je cell at the grid's new-row position.
 * dgvDetail_EditingControlShowing keeps the current editor in the EditingTextBox field and hooks
 * Cells_KeyPress, which applies keyPressXS to grid columns 3 to 5. DgvToCsv_Detail writes order
 * header fields, the visible grid columns and the order note to a file the user picks.
 */
using belbenor;
using AppCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class OutboundOrderForm : Form
    {
        #region 豪品_1
        /// <summary>
        /// Each hplst entry must split on SplitChars into at least 13 fields: id, bm, pm, gg, dw,
        /// quantity, then bz at index 8, a per-unit factor at 9, z1 at 10, and two more at 11 and
        /// 12; a shorter entry throws.
        /// </summary>
        private void return_hplst(ArrayList hplst)
        {
            dgvDetail.Rows.Clear();
            #region 豪品回车
            for (int i = 0; i < hplst.Count; i++)
            {
                // Fields 6 and 7 are not read.
                string[] jg = hplst[i].ToString().Split(SplitChars);
                int id = -1;
                string bm = "";
                string pm = "";
                string gg = "";
                string dw = "";
                decimal sl = 1;
                decimal dj = 0;
                decimal je = 0;
                string bz = "";
                decimal dz = 0;
                string z1 = "";
                id = Convert.ToInt32(jg[0].ToString());
                bm = jg[1].ToString();
                pm = jg[2].ToString();
                gg = jg[3].ToString();
                dw = jg[4].ToString();
                sl = Convert.ToDecimal(Convert.ToDouble(jg[5].ToString()));
                // The unit price comes from column d05 of tb_01 for this id, not from the entry,
                // so je is quantity times stored price, e.g. 3 × 2.50 = 7.50.
                dj = BomListBuilder.GetOneDecimal(string.Format("select d05 from tb_01 where id={0}", id));
                je = sl * dj;
                bz = jg[8].ToString();
                // dz scales the quantity into the zl column, e.g. sl 4 and dz 0.5 give zl 2.
                dz = Convert.ToDecimal(Convert.ToDouble(jg[9].ToString()));
                z1 = jg[10].ToString();
                string zl1 = jg[11].ToString();
                string zl2 = jg[12].ToString();
                #region detail
                // The code assumes the grid keeps its new-row placeholder last, so the row just
                // added is always at NewRowIndex - 1.
                dgvDetail.Rows.Add();
                dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = bm;
                // The item id is kept in the Tag of both the bm and pm cells.
                dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = id;
                dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = pm;
                dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = id;
                dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = gg;
                dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = dw;
                dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
                dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, dj);
                dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, je);
                dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = bz;
                dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, sl * dz);
                dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1;
                dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = "";
                dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = "";
                #endregion detail
            }
            exedgvDetailSum();

            // With a numeric discount, e.g. total 200 and discount 0.9, txtYsje shows 180;
            // otherwise it copies the total text unchanged.
            if (!string.IsNullOrEmpty(DiscountBox.Text) && BomListBuilder.IsNumberByRegex(DiscountBox.Text))
            {
                txtYsje.Text = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * Convert.ToDecimal(DiscountBox.Text));
            }
            else
            {
                txtYsje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString();
            }
            GC.Collect();
            #endregion 豪品回车
        }
        #endregion 豪品_1
        #region 导出EXCEL
        /// <summary>
        /// The last cols grid columns and also the last cols rows are left out, e.g. cols 1 on a
        /// 5-column, 4-row grid gives 4 columns and 3 rows; every value is stored as a string, with
        /// null giving an empty string.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv, int cols)
        {
            DataTable dt = new DataTable();
            // 列强制转换
            for (int count = 0; count < dgv.Columns.Count - cols; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            // 循环行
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
        #endregion

        #region 只允许输入数字
        /// <summary>
        /// Accepts ASCII digits, backspace (8) and at most one '.', judged against the text already
        /// in the box; e.g. typing '.' into "3.5" is rejected, while '-' is always rejected.
        /// </summary>
        public static void WriteNum(TextBox tb, KeyPressEventArgs e)
        {
            #region 只允许输入数字
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8 && e.KeyChar != '.')
                { e.Handled = true; return; }
            }
            if (e.KeyChar == 46)
            {
                if (tb.Text.IndexOf('.') > -1) e.Handled = true;
            }
            #endregion 只允许输入数字
        }

        /// <summary>
        /// Same filter as the TextBox overload, checking the combo box's text for an existing '.'.
        /// </summary>
        public static void WriteNum(ComboBox cb, KeyPressEventArgs e)
        {
            #region 只允许输入数字
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8 && e.KeyChar != '.')
                { e.Handled = true; return; }
            }
            if (e.KeyChar == 46)
            {
                if (cb.Text.IndexOf('.') > -1) e.Handled = true;
            }
            #endregion 只允许输入数字
        }
        #endregion
        /// <summary>
        /// Lets through digits, '.', '-' and backspace; rejects '.' into empty text, a second '.'
        /// or a second '-', and a third decimal digit near the end of the text.
        /// </summary>
        public static void keyPressXS(KeyPressEventArgs e, DataGridViewTextBoxEditingControl dgvTxt)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == (char)8)
            {
                e.Handled = false;
                int i_dian = 0, i_jian = 0, sxw = 0;
                bool dian = false;
                if (dgvTxt.Text.Length == 0 && e.KeyChar == '.') e.Handled = true;
                for (int i = 0; i < dgvTxt.Text.Length; i++)
                {
                    if (dgvTxt.Text[i] == '.')
                    {
                        i_dian++;
                        dian = true;
                    }
                    if (dgvTxt.Text[i] == '-') i_jian++;
                    // sxw counts digits after the first '.', so for "12.34" it reaches 2 at the
                    // last digit.
                    if (dian == true && char.IsNumber(dgvTxt.Text[i]) == true && e.KeyChar != (char)8)
                    {
                        sxw++;
                    }
                    if (i_dian >= 1 && e.KeyChar == '.')
                        e.Handled = true;
                    if (i_jian >= 1 && e.KeyChar == '-')
                        e.Handled = true;
                    // With two decimals already present, a digit is refused only when the caret is
                    // within the last two characters and the whole text is not selected; e.g.
                    // caret at the end of "12.34" blocks '5'.
                    if (sxw == 2 && char.IsNumber(dgvTxt.Text[i]) == true && e.KeyChar != (char)8 && e.KeyChar != '-' && dgvTxt.Text.Length - dgvTxt.SelectionStart < 3 && dgvTxt.SelectedText != dgvTxt.Text)
                        e.Handled = true;
                }
            }
            else e.Handled = true;
        }

        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only grid columns at positions 3, 4 and 5 get the decimal filter; other cells accept
            // any key.
            if (dgvDetail.CurrentCellAddress.X == 3 || dgvDetail.CurrentCellAddress.X == 4 || dgvDetail.CurrentCellAddress.X == 5)
            {
                keyPressXS(e, EditingTextBox);
            }
        }

        private void dgvDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // EditingTextBox holds the editor so Cells_KeyPress can check its text; the SelectAll
            // call makes the first key typed replace the old value.
            EditingTextBox = e.Control as DataGridViewTextBoxEditingControl;
            EditingTextBox.SelectAll();
            EditingTextBox.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
        }

        public bool IsNumber(string strNumber)
        {
            // Commas are dropped first, so "1,234.5" is tested as "1234.5" and passes.
            strNumber = strNumber.Replace(",", ""); //去除千分位符号
            Regex noMather = new Regex(@"[^0-9.-]");
            Regex noMather2 = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            Regex noMather3 = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            string one = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string two = @"^[-]?[0-9]+$";
            Regex regexPoint = new Regex("(" + one + ")|(" + two + ")");
            // Any character other than digits, '.' or '-', two dots ("1.2.3") or two minus signs
            // gives false; otherwise the text must fit one of the two anchored patterns, e.g. "-5"
            // fits the second.
            if (noMather.IsMatch(strNumber) || noMather2.IsMatch(strNumber) || noMather3.IsMatch(strNumber) || !regexPoint.IsMatch(strNumber))
            {
                return false;
            }
            else
            { return true; }
        }

        #region 输出EXCEL
        /// <summary>
        /// The output is tab-separated text saved with an .xls name, written in the system's
        /// default ANSI code page via Encoding.GetEncoding(0); the last ix grid columns and any
        /// hidden columns are skipped.
        /// </summary>
        private void DgvToCsv_Detail(DataGridView dgv, string fileName, int ix)
        {
            #region 输出EXCEL
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel文件(*.xls)|*.xls";
            dlg.FilterIndex = 0;
            dlg.Title = "将数据保存为Excel文件";
            dlg.FileName = fileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Stream myStream;
                myStream = dlg.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding(0));
                string str = "";
                try
                {
                    sw.WriteLine("");
                    sw.WriteLine("单据号码：" + this.txtDanID.Text + "    发生日期：" + this.OrderDatePicker.Value.ToString("yyyy-MM-dd HH:mm:ss") + "    原始单号：" + this.txtDanIDys.Text);
                    sw.WriteLine("单据类型：" + this.VoucherTypeBox.Text + "    经 办 人：" + this.HandlerBox.Text + string.Format("    {0}：{1}", OrderNoLabel.Text, OrderNoBox.Text));
                    sw.WriteLine("相关单位：" + this.PartnerCombo.Text);

                    sw.WriteLine("");
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        if (dgv.Columns[i].Visible == true)
                        {
                            // Tabs are placed by column index, so a tab goes before every written
                            // column except column 0.
                            if (i > 0)
                            {
                                str += "\t";
                            }
                            str += dgv.Columns[i].HeaderText;
                        }
                    }
                    sw.WriteLine(str);
                    // The row count starts from AppSettings.IntZs and is lowered to the grid's row
                    // count when smaller; when IntZs and IsTrial compare as shown against the two
                    // decoded values, every grid row is written instead.
                    int Max_rows = AppSettings.IntZs;
                    if (Max_rows == Convert.ToInt32(StringCipher.Decode("omtfwamS7JE=")) && AppSettings.IsTrial != Convert.ToInt32(StringCipher.Decode("f6GWqlISErk=")))
                    { Max_rows = dgv.Rows.Count; }
                    else { if (dgv.Rows.Count < Max_rows) { Max_rows = dgv.Rows.Count; } }
                    for (int j = 0; j < Max_rows; j++)
                    {
                        string tempStr = "";
                        for (int k = 0; k < dgv.Columns.Count - ix; k++)
                        {
                            if (dgv.Columns[k].Visible == true)
                            {
                                if (k > 0)
                                {
                                    tempStr += "\t";
                                }
                                // A null cell adds nothing, leaving an empty field between tabs.
                                if (dgv.Rows[j].Cells[k].Value == null)
                                {
                                    tempStr = tempStr + "";
                                }
                                else
                                {
                                    tempStr += dgv.Rows[j].Cells[k].Value.ToString().Trim();
                                }
                            }
                        }
                        sw.WriteLine(tempStr);
                    }
                    sw.WriteLine("");
                    sw.WriteLine("单据附注：" + this.VoucherNoteBox.Text);
                    sw.Close();
                    myStream.Close();
                    // Asking to open the file comes after both streams are closed, so the file is
                    // complete when Process.Start hands it to the shell.
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(dlg.FileName);
                    }
                }
                catch (Exception ex)
                {
                    // Any error during writing is shown as the full exception text, and the
                    // finally block still closes the writer and stream.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// Only the first entry is used: its text before the first AppSettings.ch separator,
        /// trimmed, becomes the partner combo text; an empty list leaves the combo unchanged.
        /// </summary>
        private void SetRelatedUnit(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] xg = _xgdwlst[0].Trim().Split(AppSettings.ch);
                PartnerCombo.Text = xg[0].Trim();
            }
        }
    }
}
