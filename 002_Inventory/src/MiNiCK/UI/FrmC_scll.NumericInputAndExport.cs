/*
 * Restricts typing in a combo box and in detail-grid cell editors to decimal input, checks whether
 * a string is numeric, exports the detail grid with the document header to a tab-separated file,
 * and applies a department from a list. When a grid cell enters edit mode, the editing control is
 * stored in dgvTxt and gets a key handler, which applies keyPressXS only in columns 3, 4 and 5.
 * The export reads form fields and AppSettings, and caps the row count by AppSettings values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using belbenor;
using System.IO;
using System.Text;
using Shared;


namespace MiNiCK.UI
{
    public partial class FrmC_scll : Form
    {
        /// <summary>
        /// Allows digits, backspace (8) and '.', and blocks a second '.' when the combo text
        /// already contains one.
        /// </summary>
        public static void WriteNum(ComboBox cb, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || ((e.KeyChar == 8)||(e.KeyChar=='.')))
            {
            }
            else
            {
                e.Handled = true;
            }
            if ((e.KeyChar == '.') && (cb.Text.IndexOf('.') > -1))
                e.Handled = true;
        }
        /// <summary>
        /// Lets digits, '.', '-' and backspace through, then blocks a keystroke that would add a
        /// second '.' or '-', start with '.', or add a third decimal digit. For example, with
        /// "12.34" and the caret at the end (Length 5 minus SelectionStart 5 is 0, under 3), typing
        /// '5' is blocked; with the caret at position 0 (5 minus 0 is 5), it is allowed.
        /// </summary>
        public static void keyPressXS(KeyPressEventArgs e, DataGridViewTextBoxEditingControl dgvTxt)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == 8)
            {
                e.Handled = false;
                int n = 0;//统计点数
                int kg = 0;//统计减号

                // m counts digits seen after the first '.', and bl marks that a '.' has been
                // passed.
                int m = 0;
                bool bl = false;


                if (dgvTxt.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int i = 0; i < dgvTxt.Text.Length; i++)
                {
                    if (dgvTxt.Text[i] == '.')
                    {
                        n++;
                        bl = true;
                    }
                    if (dgvTxt.Text[i] == '-')
                    {
                        kg++;
                    }
                    if (bl && char.IsNumber(dgvTxt.Text[i]) && e.KeyChar != 8)
                    {
                        m++;
                    }
                    if (n >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    if (kg >= 1 && e.KeyChar == '-')
                    {
                        e.Handled = true;
                    }

                    // Two decimals already typed only block digits placed near the end of the
                    // text. Replacing the whole text is always allowed.
                    if (m == 2 && char.IsNumber(dgvTxt.Text[i]) && e.KeyChar != 8 && e.KeyChar != '-' && dgvTxt.Text.Length - dgvTxt.SelectionStart < 3 && dgvTxt.SelectedText != dgvTxt.Text)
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
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvDetail.CurrentCellAddress.X == 3 || dgvDetail.CurrentCellAddress.X == 4 || dgvDetail.CurrentCellAddress.X == 5)
                keyPressXS(e, dgvTxt);

        }

        private void dgvDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is kept so that Cells_KeyPress can read its text and caret
            // position.
            dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
            dgvTxt.SelectAll();
            dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
        }

        /// <summary>
        /// Commas are stripped first, so "1,234.5" passes. The text is rejected if it contains any
        /// character other than digits, '.' or '-', or two dots or two minus signs. It must then
        /// fit the real or the integer pattern: "-.5" passes, "1-2" and "" fail. A null argument
        /// throws at Replace.
        /// </summary>
        public bool IsNumber(string strNumber)
        {
            strNumber = strNumber.Replace(",", "");
            System.Text.RegularExpressions.Regex notNumberRegex = new System.Text.RegularExpressions.Regex("[^0-9.-]");
            System.Text.RegularExpressions.Regex twoDotRegex = new System.Text.RegularExpressions.Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            System.Text.RegularExpressions.Regex twoMinusRegex = new System.Text.RegularExpressions.Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            // The first character may be '-', '.' or a digit, and the text must end in at least
            // one digit.
            string realNumStr = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string intNumStr = @"^[-]?[0-9]+$";
            System.Text.RegularExpressions.Regex numberRegex = new System.Text.RegularExpressions.Regex("(" + realNumStr + ")|(" + intNumStr + ")");
            return !notNumberRegex.IsMatch(strNumber)
              && !twoDotRegex.IsMatch(strNumber)
              && !twoMinusRegex.IsMatch(strNumber)
              && numberRegex.IsMatch(strNumber);
        }
        /// <summary>
        /// Writes a header block of document fields, a tab-joined title line of the visible
        /// columns, and one line per row, all leaving out the last ix columns. The text goes into
        /// the chosen file whatever its extension.
        /// </summary>
        private void DgvToCsv_Detail(DataGridView dgv, string fileName, int ix)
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
                // GetEncoding(0) takes the system's default code page.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string columnTitle = "";
                try
                {
                    sw.WriteLine("");
                    sw.WriteLine("单据号码：" + txtDanID.Text + "    发生日期：" + dtRQ.Value.ToString("yyyy-MM-dd HH:mm:ss") + "    原始单号：" + txtDanIDys.Text);
                    sw.WriteLine("单据类型：" + _danjuleixing + "    经 办 人：" + cmbJbr.Text + string.Format("    {0}：{1}", lblDdhm.Text, cmbDdhm.Text));
                    sw.WriteLine("生产部门：" + cmbXgdw.Text);
                    sw.WriteLine("");
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        if (dgv.Columns[i].Visible == true)
                        {
                            if (i > 0)
                            {
                                columnTitle += "\t";
                            }
                            columnTitle += dgv.Columns[i].HeaderText;
                        }
                    }
                    sw.WriteLine(columnTitle);
                    // Starts from AppSettings.IntZs as the row limit. If IntZs and IsTrial meet
                    // the two decoded comparisons, every row is written. Otherwise the limit is
                    // min(IntZs, row count): with IntZs 20 and 50 rows, 20 rows are written.
                    int j = AppSettings.IntZs;
                    if (j == Convert.ToInt32(StringCipher.jie("omtfwamS7JE=")) && AppSettings.IsTrial != Convert.ToInt32(StringCipher.jie("f6GWqlISErk=")))
                    {
                        j = dgv.Rows.Count;
                    }
                    else if (dgv.Rows.Count < j)
                    {
                        j = dgv.Rows.Count;
                    }
                    for (int m = 0; m < j; m++)
                    {
                        string columnValue = "";
                        for (int n = 0; n < dgv.Columns.Count - ix; n++)
                        {
                            if (dgv.Columns[n].Visible == true)
                            {
                                if (n > 0)
                                {
                                    columnValue += "\t";
                                }

                                // A null cell becomes an empty field, so the columns stay aligned.
                                if (dgv.Rows[m].Cells[n].Value == null)
                                {
                                    columnValue += "";
                                }
                                else
                                {
                                    columnValue += dgv.Rows[m].Cells[n].Value.ToString().Trim();
                                }
                            }
                        }
                        sw.WriteLine(columnValue);
                    }
                    sw.WriteLine("");
                    sw.WriteLine("单据附注：" + txtDanBz.Text);
                    sw.Close();
                    myStream.Close();
                    // The file is closed before it is offered for opening, so the opening program
                    // finds it written.
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(dlg.FileName);
                    }
                }
                catch (Exception err)
                {
                    // Any failure is only reported in a message box. The finally block still
                    // closes both streams.
                    MessageBox.Show(err.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// An empty list leaves the department unchanged. Otherwise only the first entry is used,
        /// and its first field, split on AppSettings.ch, becomes the combo text.
        /// </summary>
        private void ApplyDepartment(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] zu = _xgdwlst[0].Trim().Split(AppSettings.ch);
                cmbXgdw.Text = zu[0].Trim();
                // Calls the selection handler directly with null arguments so that whatever it
                // updates follows the new text.
                cmbXgdw_SelectedIndexChanged(cmbXgdw, null);
            }
        }
    }
}
