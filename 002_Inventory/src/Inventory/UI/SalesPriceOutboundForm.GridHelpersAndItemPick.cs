/*
 * Fills, edits and exports the detail grid of a sales-price outbound document, and switches the
 * form between browsing and editing. Items arrive either as pipe-separated text lines
 * (return_hplst) or as picker events that all end in selecthp_MyEvnt_ForDan, which checks stock
 * and adds one priced row. Editing a quantity, price or amount cell recomputes that row, then
 * exedgvDetailSum refreshes the totals and SetYsje recomputes the receivable from the row amounts
 * and the discount. LockUI and EditUI set the shared mode, and the visibility of cancelButton is
 * what later handlers test to tell whether the document is being edited.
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
    public partial class SalesPriceOutboundForm : Form
    {
        #region 豪品_1
        /// <summary>
        /// Replaces every detail row with items parsed from hplst. Each entry must split on
        /// pipeSeparator into at least 13 fields, or indexing throws. Fields 0–5 and 8–12 are read
        /// and fields 6 and 7 are skipped. The unit price is not taken from the text: it is
        /// reloaded from column d05 of tb_01 for the item id.
        /// </summary>
        private void return_hplst(ArrayList hplst)
        {
            dgvDetail.Rows.Clear();
            #region 豪品回车
            for (int i = 0; i < hplst.Count; i++)
            {
                string[] jg = hplst[i].ToString().Split(pipeSeparator);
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
                // The item id is also stored in the Tag of the bm and pm cells, and SaveDJ later
                // reads that Tag to identify the item.
                id = Convert.ToInt32(jg[0].ToString());
                bm = jg[1].ToString();
                pm = jg[2].ToString();
                gg = jg[3].ToString();
                dw = jg[4].ToString();
                // Quantity and unit weight are parsed through double before being converted to
                // decimal.
                sl = Convert.ToDecimal(Convert.ToDouble(jg[5].ToString()));
                dj = BomListBuilder.ParamDecimal("select d05 from tb_01 where id=@p0", id);
                // Amount is quantity × price, for example 2 × 10.5 = 21. Weight (zl) is quantity ×
                // unit weight, for example 2 × 0.75 = 1.5.
                je = sl * dj;
                bz = jg[8].ToString();
                dz = Convert.ToDecimal(Convert.ToDouble(jg[9].ToString()));
                z1 = jg[10].ToString();
                string zl1 = jg[11].ToString();
                string zl2 = jg[12].ToString();
                #region detail
                dgvDetail.Rows.Add();
                // Rows.Add puts the row just above the new row, so NewRowIndex - 1 is the row that
                // was just added.
                dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = bm;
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
            // Totals must be refreshed first, because the next lines read the summed amount from
            // the je cell of the new row.
            exedgvDetailSum();

            // A numeric discount multiplies the total: a total of 200 with a discount of 0.9 gives
            // 180. Otherwise the total is copied as it is.
            if (!string.IsNullOrEmpty(discountCombo.Text) && BomListBuilder.IsNumberByRegex(discountCombo.Text))
            {
                txtYsje.Text = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * Convert.ToDecimal(discountCombo.Text));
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
        /// Copies the grid into a string-only DataTable. It leaves out the last cols columns, and
        /// the row loop also stops cols rows before the end: with 5 rows and cols = 1, rows 0–3 are
        /// copied. Null cells become empty strings through Convert.ToString.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv, int cols)
        {
            DataTable dt = new DataTable();
            for (int count = 0; count < dgv.Columns.Count - cols; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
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
        /// KeyPress filter that accepts only digits 0–9, backspace and one decimal point. Any other
        /// key is marked Handled so that it is discarded.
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
                // A second '.' is refused once the text already contains one.
                if (tb.Text.IndexOf('.') > -1) e.Handled = true;
            }
            #endregion 只允许输入数字
        }

        /// <summary>
        /// Same filter as the TextBox overload, but it checks the ComboBox's text for an existing
        /// point.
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
        /// Restricts a grid edit box to a signed decimal with at most two fractional digits. Only
        /// digits, '.', '-' and backspace get through, a leading '.' in empty text is refused, and
        /// a second '.' or '-' is refused. char.IsNumber also accepts non-ASCII Unicode digits.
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
                    // sxw counts the digits after the first point, but only when the key is not
                    // backspace.
                    if (dian == true && char.IsNumber(dgvTxt.Text[i]) == true && e.KeyChar != (char)8)
                    {
                        sxw++;
                    }
                    if (i_dian >= 1 && e.KeyChar == '.')
                        e.Handled = true;
                    if (i_jian >= 1 && e.KeyChar == '-')
                        e.Handled = true;
                    // The two-decimal cap applies only when the caret is within the last two
                    // characters and the whole text is not selected. In "12.34" with the caret at
                    // the end, typing 5 is refused. With the caret at position 0, 5 - 0 = 5 is not
                    // below 3, so a leading digit is still allowed.
                    if (sxw == 2 && char.IsNumber(dgvTxt.Text[i]) == true && e.KeyChar != (char)8 && e.KeyChar != '-' && dgvTxt.Text.Length - dgvTxt.SelectionStart < 3 && dgvTxt.SelectedText != dgvTxt.Text)
                        e.Handled = true;
                }
            }
            else e.Handled = true;
        }

        /// <summary>
        /// Applies the decimal filter only while the current cell is in column index 3, 4 or 5. The
        /// test is by position, not by column name.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvDetail.CurrentCellAddress.X == 3 || dgvDetail.CurrentCellAddress.X == 4 || dgvDetail.CurrentCellAddress.X == 5)
            {
                keyPressXS(e, dgvTxt);
            }
        }

        private void dgvDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Keeps the current editing control in the form-level dgvTxt, which Cells_KeyPress
            // passes to keyPressXS. The handler is attached on each EditingControlShowing.
            dgvTxt = e.Control as DataGridViewTextBoxEditingControl;
            dgvTxt.SelectAll();
            dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
        }

        /// <summary>
        /// Checks whether text is a plain number after removing thousands commas. It fails on any
        /// character other than a digit, '.' or '-', and on two points or two minus signs. The text
        /// must then match one of the two patterns: "1,234.5" passes, "-5" passes, while "5-" and
        /// "1.2.3" fail.
        /// </summary>
        public bool IsNumber(string strNumber)
        {
            strNumber = strNumber.Replace(",", ""); //去除千分位符号
            Regex noMather = new Regex(@"[^0-9.-]");
            Regex noMather2 = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            Regex noMather3 = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            string one = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string two = @"^[-]?[0-9]+$";
            Regex regexPoint = new Regex("(" + one + ")|(" + two + ")");
            if (noMather.IsMatch(strNumber) || noMather2.IsMatch(strNumber) || noMather3.IsMatch(strNumber) || !regexPoint.IsMatch(strNumber))
            {
                return false;
            }
            else
            { return true; }
        }

        #region 输出EXCEL
        /// <summary>
        /// Writes the open document to the chosen file as tab-separated text with an .xls name, in
        /// the system default ANSI code page (Encoding.GetEncoding(0)). The file holds three header
        /// lines from the form fields, the column headers, the rows and the remark. Only visible
        /// columns among the first ColumnCount - ix are written.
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
                    sw.WriteLine("单据号码：" + this.txtDanID.Text + "    发生日期：" + this.documentDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "    原始单号：" + this.txtDanIDys.Text);
                    sw.WriteLine("单据类型：" + this.cmbDanLx.Text + "    经 办 人：" + this.txtOperator.Text + string.Format("    {0}：{1}", lblDdhm.Text, orderNoCombo.Text));
                    sw.WriteLine("相关单位：" + this.cmbXgdw.Text);

                    sw.WriteLine("");
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        if (dgv.Columns[i].Visible == true)
                        {
                            // A tab goes before every visible column except index 0, so the header
                            // line and the data lines are built the same way and stay aligned.
                            if (i > 0)
                            {
                                str += "\t";
                            }
                            str += dgv.Columns[i].HeaderText;
                        }
                    }
                    sw.WriteLine(str);
                    // The number of rows written is capped at AppSettings.IntZs. When IntZs and
                    // IsTrial satisfy the decoded comparison, all rows are written instead, and in
                    // every case the cap never exceeds the row count.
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
                    sw.WriteLine("单据附注：" + this.documentRemark.Text);
                    sw.Close();
                    myStream.Close();
                    // The user can open the file right away; Process.Start hands the path to the
                    // shell.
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
            #endregion
        }

        #endregion

        /// <summary>
        /// Takes the first entry of the list, splits it on AppSettings.ch and puts the first part
        /// into the related-unit combo. An empty list leaves the combo unchanged.
        /// </summary>
        private void s_r_xgdw(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] xg = _xgdwlst[0].Trim().Split(AppSettings.ch);
                cmbXgdw.Text = xg[0].Trim();
            }
        }
    
        /// <summary>
        /// Sets the start-date filter to the first day of the current month: on day 17, AddDays(1 -
        /// 17) goes back 16 days to day 1. It then wires the grid editing handler, starts in browse
        /// mode and runs an initial search.
        /// </summary>
        private void FrmC_Load(object sender, EventArgs e)
        {
            dtFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            cmbShzt.SelectedIndex = 2;
            dgvDetail.EditingControlShowing += dgvDetail_EditingControlShowing;
            BomListBuilder.KeepNewRowValues(dgvDetail);
            BomListBuilder.KeepNewRowValues(dgvDanList);
            LockUI();
            Bt_Cz_Click(btnSearch, null);
        }

        /// <summary>
        /// Starts a new document. The operator must pass permission check 42/"i02", or nothing
        /// changes. EditUI runs before isAdd is set, so the flags end up in the add state.
        /// </summary>
        private void tsbZJ_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 42, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            EditUI();
            isAdd = true;
            saveButton.Visible = true;
            saveEditButton.Visible = false;
            dgvDetail.Rows.Clear();
            documentDate.Value = DateTime.Now;
            // The placeholder number and null Tag show that the document has not been saved yet.
            txtDanID.Text = "系统自动生成";
            txtDanID.Tag = null;
            txtDanIDys.Text = "";
            txtDanIDys.Tag = "";
            documentRemark.Text = "";
            useCostPrice.Checked = false;
            txtOperator.Text = AppSettings.CurrentOperator.Name;
            cmbShr.Text = "-";
            lblSt.Text = "";
            productCodeBox.Text = ""; productCodeBox.Tag = ""; productSpecBox.Text = "";
            setCountBox.Text = string.Format(AppSettings.XswFmtStr_Sl, 1);
            discountCombo.Text = string.Format(AppSettings.XswFmtStr_Sl, 1);
            txtYsje.Text = string.Format(AppSettings.XswFmtStr_Je, 0);
            salesAmountBox.Text = string.Format(AppSettings.XswFmtStr_Je, 0);
            settlementCombo.Items.Clear();
            settlementCombo.Items.Add("全部记入应收款");
            settlementCombo.Items.Add("零付款结算");
            settlementCombo.SelectedIndex = 0;
            // Loads the document types for this form from tb_07 and selects the first one if any
            // exist.
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i03=2003 and i01=2 and i99=0 and s02='销售价出库' order by i02", cmbDanLx, 0);
            if (cmbDanLx.Items.Count > 0) cmbDanLx.SelectedIndex = 0;
            orderNoCombo.Items.Clear(); orderNoCombo.Text = "";
            cmbScdh.Items.Clear(); cmbScdh.Text = "";
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=0 order by s01", cmbXgdw);
            if (cmbXgdw.Items.Count > 0) cmbXgdw.SelectedIndex = 0;
        }

        /// <summary>
        /// Browse mode: the header and detail grid are locked, the list and the toolbar are
        /// enabled, and the save, cancel and delete-row buttons are hidden. isAdd is cleared here,
        /// so callers that add must set it again after this.
        /// </summary>
        private void LockUI()
        {
            isAdd = false;
            groupHeader.Enabled = false;
            foreach (DataGridViewColumn c in dgvDetail.Columns) c.ReadOnly = true;
            groupItems.Enabled = dgvDanList.Enabled = true;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbDY.Visible = tsbSh.Visible = tsbFs.Visible = true;
            saveButton.Visible = saveEditButton.Visible = cancelButton.Visible = btnDelRow.Visible = false;
        }

        /// <summary>
        /// Edit mode. The discount and the amount received become editable only when zkCk and skCk
        /// are 1. In the grid, only quantity, price, amount, note and z1–z3 can be edited. The new
        /// row shows a prompt that CellClick turns into the item picker.
        /// </summary>
        private void EditUI()
        {
            detailTabs.SelectedIndex = 1;
            groupHeader.Enabled = true;
            discountCombo.Enabled = AppSettings.zkCk == 1;
            salesAmountBox.Enabled = AppSettings.skCk == 1;
            foreach (DataGridViewColumn c in dgvDetail.Columns) c.ReadOnly = !(c.Name == "sl" || c.Name == "dj" || c.Name == "je" || c.Name == "bz" || c.Name == "z1" || c.Name == "z2" || c.Name == "z3");
            groupItems.Enabled = dgvDanList.Enabled = false;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbDY.Visible = tsbSh.Visible = tsbFs.Visible = false;
            cancelButton.Visible = true;
            if (dgvDetail.NewRowIndex >= 0) dgvDetail["bm", dgvDetail.NewRowIndex].Value = "点击这里添加货品";
        }

        /// <summary>
        /// Saves the grid as a document. The new row and rows without an item id in the bm Tag are
        /// skipped. Each line becomes a 10-element array: id, quantity, price, bz, z1–z3 and three
        /// empty strings. EditedFormattedValue is read so that a cell still being edited is saved
        /// with its typed text.
        /// </summary>
        private void SaveDJ(string OldDanID, string danID, string danIDys, string danBZ, string xgdw, string danLX, string jbr, DateTime danRQ, DataGridView dgv, int jclx, decimal zSl, decimal zJe, int isCbjck, SalesPriceOutboundForm frm, string colOrderNo)
        {
            List<object[]> rows = new List<object[]>();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.Index == dgv.NewRowIndex || r.Cells["bm"].Tag == null) continue;
                rows.Add(new object[] { Convert.ToInt32(r.Cells["bm"].Tag), BomListBuilder.StrToDecimal(r.Cells["sl"].EditedFormattedValue), BomListBuilder.StrToDecimal(r.Cells["dj"].EditedFormattedValue), r.Cells["bz"].EditedFormattedValue.ToString(), r.Cells["z1"].EditedFormattedValue.ToString(), r.Cells["z2"].EditedFormattedValue.ToString(), r.Cells["z3"].EditedFormattedValue.ToString(), "", "", "" });
            }
            // SaveCkDan's result is shown in lblSt and also kept in txtDanIDys.Tag.
            lblSt.Text = BomListBuilder.SaveCkDan(OldDanID, danID, jclx, danIDys, xgdw, danLX, jbr, danBZ, danRQ, cmbScdh.Text, colOrderNo, isCbjck, rows,
                BomListBuilder.StrToDecimal(discountCombo.Text), BomListBuilder.StrToDecimal(txtYsje.Text), BomListBuilder.StrToDecimal(salesAmountBox.Text), settlementCombo.Text);
            txtDanIDys.Tag = lblSt.Text;
        }

        /// <summary>
        /// Refills the document list from the query. Values are added by position, so their order
        /// must match the grid's column order. Columns 6 (quantity) and 7 (amount) are then summed
        /// by dgvsum.
        /// </summary>
        private void ShowDanList(DataGridView dgv, string sqlstr, SalesPriceOutboundForm frm)
        {
            dgv.Rows.Clear();
            foreach (DataRow r in Sub.GetDt(sqlstr).Rows)
            {
                int i = dgv.Rows.Add(false, r["s01"], r["s02"], Convert.ToDateTime(r["dt01"]).ToString("yyyy-MM-dd"), r["s20"], r["s03"], string.Format(AppSettings.XswFmtStr_Sl, BomListBuilder.StrToDecimal(r["d01"])), string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(r["d03"])), r["s19"], r["s09"],
                    string.Format(AppSettings.XswFmtStr_Sl, BomListBuilder.StrToDecimal(r["d04"])), string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(r["d07"])), string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(r["d02"])), r["s10"], r["st"], r["s08"], r["s06"], r["s05"]);
                // Extra keys are kept in Tags: i03 on the remark column and st on the
                // original-number column.
                dgv["danfz", i].Tag = r["i03"].ToString();
                dgv["danysdh", i].Tag = r["st"].ToString();
            }
            BomListBuilder.dgvsum(true, dgv, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
        }

        /// <summary>
        /// Loads one document's lines by joining items (tb_01) with document lines (tb_05b) on s01,
        /// ordered by st. A null DanID is queried as an empty string.
        /// </summary>
        private void ShowDanDetail(DataGridView dgv, string DanID, SalesPriceOutboundForm frm)
        {
            dgv.Rows.Clear();
            DataTable dt = BomListBuilder.ParamTable("select hp.id as id,hp.s01 as bm,hp.s02 as pm,hp.s03 as gg,hp.s04 as lb,hp.s05 as dw,dan.d07 as sl,dan.d08 as dj,dan.d09 as je,dan.s09 as bz,dan.st as st,hp.d03 as dz,dan.s06 as z1,dan.s07 as z2,dan.s08 as z3,hp.s20 as s20 from tb_01 as hp inner join tb_05b as dan on hp.id=dan.i02 where dan.s01=@p0 order by dan.st", DanID ?? "");
            foreach (DataRow r in dt.Rows)
            {
                decimal sl = BomListBuilder.StrToDecimal(r["sl"]);
                int i = dgv.Rows.Add();
                dgv["bm", i].Value = r["bm"]; dgv["bm", i].Tag = r["id"].ToString();
                dgv["pm", i].Value = r["pm"]; dgv["pm", i].Tag = r["id"].ToString();
                dgv["gg", i].Value = r["gg"]; dgv["lb", i].Value = r["lb"]; dgv["dw", i].Value = r["dw"];
                dgv["sl", i].Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
                dgv["dj", i].Value = string.Format(AppSettings.XswFmtStr_Dj, BomListBuilder.StrToDecimal(r["dj"]));
                dgv["je", i].Value = string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(r["je"]));
                dgv["bz", i].Value = r["bz"]; dgv["bz", i].Tag = r["st"].ToString();
                // Unit weight is kept in the zl Tag so that CellEndEdit can recompute the weight
                // after the quantity changes.
                dgv["zl", i].Value = string.Format(AppSettings.XswFmtStr_Sl, sl * BomListBuilder.StrToDecimal(r["dz"])); dgv["zl", i].Tag = r["dz"].ToString();
                dgv["z1", i].Value = r["z1"]; dgv["z2", i].Value = r["z2"]; dgv["z3", i].Value = r["z3"]; dgv["s20", i].Value = r["s20"];
            }
            exedgvDetailSum();
        }

        /// <summary>
        /// Each time rows are added, the new row is made read-only so that clicking it opens the
        /// picker instead of accepting typing. The prompt text appears only while cancelButton is
        /// visible, that is, in edit mode.
        /// </summary>
        private void dgvDetail_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (dgvDetail.NewRowIndex < 0) return;
            dgvDetail["bm", dgvDetail.NewRowIndex].Value = cancelButton.Visible ? "点击这里添加货品" : "";
            dgvDetail.Rows[dgvDetail.NewRowIndex].ReadOnly = true;
        }

        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have index -1 and are ignored.
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;
            btnDelRow.Visible = cancelButton.Visible && e.RowIndex != dgvDetail.NewRowIndex;
            // In edit mode, clicking the new row opens the item picker at the document date. Each
            // pick is added with quantity 1.
            if (cancelButton.Visible && e.RowIndex == dgvDetail.NewRowIndex)
            {
                FrmSelectHP f = new FrmSelectHP(documentDate.Value, 0, 0, true, true);
                f.MyEvnt += (id, bm, pm, gg, dw, rkj, ckj, kcsl, kcjj, dz, z1, z2, z3, lb) => selecthp_MyEvnt_ForDan(id, bm, pm, gg, dw, rkj, ckj, kcsl, kcjj, dz, z1, z2, z3, 1, lb, 0, "");
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Recomputes a row after its quantity, price or amount is edited. When the amount is the
        /// edited cell and the quantity is not 0, the price becomes amount ÷ quantity: quantity 4
        /// with amount 50 gives price 12.5 and amount 4 × 12.5 = 50. With quantity 0 the price is
        /// left as it is and the amount becomes 0.
        /// </summary>
        private void dgvDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex == dgvDetail.NewRowIndex) return;
            string c = dgvDetail.Columns[e.ColumnIndex].Name;
            decimal sl = BomListBuilder.StrToDecimal(dgvDetail["sl", e.RowIndex].EditedFormattedValue), dj = BomListBuilder.StrToDecimal(dgvDetail["dj", e.RowIndex].EditedFormattedValue);
            if (c == "je" && sl != 0) dj = BomListBuilder.StrToDecimal(dgvDetail["je", e.RowIndex].EditedFormattedValue) / sl;
            // The price is derived before this check, but it is applied only when one of the three
            // value columns was edited.
            if (c != "sl" && c != "dj" && c != "je") return;
            dgvDetail["sl", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
            dgvDetail["dj", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Dj, dj);
            dgvDetail["je", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, sl * dj);
            // Weight is quantity × the unit weight kept in the zl Tag.
            dgvDetail["zl", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, sl * BomListBuilder.StrToDecimal(dgvDetail["zl", e.RowIndex].Tag));
            exedgvDetailSum();
            SetYsje();
        }

        /// <summary>
        /// Recomputes the receivable as the sum of every row's amount except the new row, times the
        /// discount when it is numeric, or times 1 otherwise. A sum of 100 with a discount of 0.9
        /// gives 90.
        /// </summary>
        private void SetYsje()
        {
            decimal je = 0;
            for (int i = 0; i < dgvDetail.Rows.Count; i++) if (i != dgvDetail.NewRowIndex) je += BomListBuilder.StrToDecimal(dgvDetail["je", i].Value);
            txtYsje.Text = string.Format(AppSettings.XswFmtStr_Je, je * (BomListBuilder.IsNumberByRegex(discountCombo.Text) ? Convert.ToDecimal(discountCombo.Text) : 1));
        }

        /// <summary>
        /// Picker handler that only fills the product code, the name/spec boxes and a set count of
        /// 1. It adds no row to the grid.
        /// </summary>
        private void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            productCodeBox.Tag = hpID.ToString();
            productCodeBox.Text = hpBM;
            productSpecBox.Text = string.Format("{0}/{1}", hpPM, hpGG);
            setCountBox.Text = string.Format(AppSettings.XswFmtStr_Sl, 1);
        }

        /// <summary>
        /// Adds a row with the quantity supplied by the picker.
        /// </summary>
        private void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, decimal sl, string hpLb)
        {
            selecthp_MyEvnt_ForDan(hpID, hpBM, hpPM, hpGG, hpDW, hpRkj, hpCkj, hpKcsl, hpKcjj, hpDz, hpz1, hpz2, hpz3, sl, hpLb, 0, "");
        }

        /// <summary>
        /// Like the overload above, but the stock limit is replaced by element 0 of GetKcByDt for
        /// the item at the document date.
        /// </summary>
        private void selecthp_MyEvnt_Bom2(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, decimal sl, string hpLb)
        {
            selecthp_MyEvnt_ForDan(hpID, hpBM, hpPM, hpGG, hpDW, hpRkj, hpCkj, BomListBuilder.GetKcByDt(hpID, documentDate.Value)[0], hpKcjj, hpDz, hpz1, hpz2, hpz3, sl, hpLb, 0, "");
        }

        /// <summary>
        /// Adds one row for the picked item. A pick of an item that is already listed still adds a
        /// separate row. When INoOut is 1, the new quantity plus the quantities of existing rows
        /// with the same id must not exceed the stock, or nothing is added: with 3 already listed,
        /// 2 more and a stock of 4, the total of 5 is refused.
        /// </summary>
        private void selecthp_MyEvnt_ForDan(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, decimal sl, string hpLb, int lx, string hpBz)
        {
            decimal zsl = sl;
            // Count - 1 leaves out the last row.
            for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                if (Convert.ToInt32(dgvDetail["bm", i].Tag) == hpID) zsl += BomListBuilder.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue);
            if (AppSettings.INoOut == 1 && zsl > hpKcsl)
            {
                MessageBox.Show(string.Format("货品：【{0}】在【{1}】日的库存数量为：【{2}】\r\n\r\n此出库单上的出库数量合计为：【{3}】\r\n\r\n所以不允许出库此货品！", hpBM, documentDate.Value.ToString("yyyy-MM-dd"), hpKcsl, zsl), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The price is the stock cost price when useCostPrice is checked, otherwise the item's
            // outbound price.
            decimal dj = useCostPrice.Checked ? hpKcjj : hpCkj;
            int r = dgvDetail.Rows.Add();
            dgvDetail["bm", r].Value = hpBM; dgvDetail["bm", r].Tag = hpID;
            dgvDetail["pm", r].Value = hpPM; dgvDetail["pm", r].Tag = hpID;
            dgvDetail["gg", r].Value = hpGG; dgvDetail["lb", r].Value = hpLb; dgvDetail["dw", r].Value = hpDW;
            dgvDetail["sl", r].Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
            dgvDetail["dj", r].Value = string.Format(AppSettings.XswFmtStr_Dj, dj);
            dgvDetail["je", r].Value = string.Format(AppSettings.XswFmtStr_Je, sl * dj);
            dgvDetail["zl", r].Value = string.Format(AppSettings.XswFmtStr_Sl, sl * hpDz); dgvDetail["zl", r].Tag = hpDz.ToString();
            dgvDetail["z1", r].Value = hpz1; dgvDetail["z2", r].Value = hpz2; dgvDetail["z3", r].Value = hpz3; dgvDetail["bz", r].Value = hpBz;
            // Totals and receivable are refreshed right away so that they include the new row.
            exedgvDetailSum();
            SetYsje();
        }

        //选择货品（扫描等，一次一件）
        private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            // Forwards with quantity 1, no extra type and an empty note.
            selecthp_MyEvnt_ForDan(hpID, hpBM, hpPM, hpGG, hpDW, hpRkj, hpCkj, hpKcsl, hpKcjj, hpDz, hpz1, hpz2, hpz3, 1, hpLb, 0, "");
        }
    }
}
