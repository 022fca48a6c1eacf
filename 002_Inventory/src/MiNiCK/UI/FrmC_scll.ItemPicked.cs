/*
 * Handles an item chosen for the requisition grid dgvDetail, either by scanning into txtScan or by
 * picking from the prompt row, and either merges it into an existing row or appends a new one.
 * Items are matched against rows by the integer ID stored in each bm cell's Tag, which the append
 * path writes, so both paths depend on that Tag. When merging is on through dll.Pub.CkdMoreRow and
 * scan mode is active, the matching row's quantity and amount go up by one and the z1 to z3 cells
 * that depend on them are recomputed. Otherwise a new row is filled from the passed item fields, a
 * price chosen by dll.Pub.mrCkj or chkCbjck, and lookups on tb_01 and tb_66 through dbSub. Both
 * paths finish with exedgvDetailSum and, in scan mode, return focus to txtScan.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using FastReport;

using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic.PowerPacks;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;

using System.Management;

using dll;

namespace MiNiCK.UI
{
	public partial class FrmC_scll : System.Windows.Forms.Form
	{
        /// <summary>
        /// hpID identifies the item both for row matching and for every tb_01 lookup, hpBM is shown
        /// in the bm column and keys the remark lookup, and hpCkj, hpKcjj and hpRkj are the
        /// candidate unit prices chosen among below.
        /// </summary>
        private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {

            // Running total of the sl column over every row already holding this item; it stays 0
            // when the item is not listed.
            decimal listedQty = 0;
            // Index of the last matching row, or -1 when no row holds the item; -1 later sends
            // control to the append path.
            int itemRowIndex = -1;
            // Stopping at Count - 1 leaves out the last row, the grid's new-row placeholder, so
            // only real item rows are compared.
            for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
            {
                // Matching uses the integer stored in the bm cell's Tag, written when a row is
                // appended below, not the displayed code, so two rows showing the same code but
                // carrying different IDs count as different items.
                if (Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()) == hpID)
                {
                    // This sums the quantity over every row with the same item, and itemRowIndex
                    // ends on the last such row. With rows of 2 and 3 for one item, a scan writes
                    // 6 into the later row and leaves the earlier row at 2.
                    listedQty += F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue.ToString());
                    itemRowIndex = i;
                }
            }

            // Work happens only in scan mode or when the current cell still shows the add-item
            // prompt text; any other call, such as a pick while an ordinary cell is current,
            // changes nothing at all.
            if (chkScan.Checked || (dgvDetail.CurrentCell.Value != null && dgvDetail.CurrentCell.Value.ToString() == "点击这里添加货品"))
            {
                // The merge path needs both the merge setting equal to 1 and an existing row for
                // the item; with any other setting every pick appends a new row, even for an item
                // already listed.
                if (dll.Pub.CkdMoreRow == 1 && itemRowIndex != -1)
                {
                    // The unit price comes from the matched row's dj cell; EditedFormattedValue
                    // includes text still being edited in that cell, so a price typed but not yet
                    // committed is the one used.
                    decimal myCkj = F.StrToDecimal(dgvDetail["dj", itemRowIndex].EditedFormattedValue.ToString());

                    // Outside scan mode the merge path changes no cell and goes straight to the
                    // return below, so picking an already listed item from the prompt row adds
                    // nothing.
                    if (chkScan.Checked)
                    {
                        dgvDetail["sl", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, listedQty + 1);
                        // The amount is the new quantity times the row's price, computed before
                        // formatting; a single row of 4 at price 2.5 becomes sl 5 and je 12.5,
                        // each then shaped by its own format string.
                        dgvDetail["je", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, (listedQty + 1) * myCkj);

                        //1 更新差异金额
                        bool hasCysl = true;
                        if (hasCysl)
                        {
                            //差异金额
                            if (dll.Pub.danMxz1Show_ckd && dll.Pub.Ckz1Tb)
                            {
                                // Settings 5 to 9 multiply the row's new sl by the tb_01 field
                                // s11, s12, s13, d11 or d12 of this item, and 10 to 14 multiply je
                                // by the same fields in the same order. Settings 0 to 4 are not
                                // matched here, so those cells keep the text written when the row
                                // was appended. Example: setting 6 with sl 5 and s12 of 0.4 gives
                                // z1 of 2 in the price format.
                                if (F.Cz1TbInt == 5) { dgvDetail["z1", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz1TbInt == 6) { dgvDetail["z1", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz1TbInt == 7) { dgvDetail["z1", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz1TbInt == 8) { dgvDetail["z1", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz1TbInt == 9) { dgvDetail["z1", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz1TbInt == 10) { dgvDetail["z1", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz1TbInt == 11) { dgvDetail["z1", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz1TbInt == 12) { dgvDetail["z1", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz1TbInt == 13) { dgvDetail["z1", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz1TbInt == 14) { dgvDetail["z1", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))); }
                            }
                            // Same mapping as z1 for the z2 column, but gated by
                            // dll.Pub.danMxz2Show_ckd rather than by the column's Visible
                            // property, which the append path checks instead.
                            if (dll.Pub.danMxz2Show_ckd && dll.Pub.Ckz2Tb)
                            {
                                if (F.Cz2TbInt == 5) { dgvDetail["z2", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz2TbInt == 6) { dgvDetail["z2", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz2TbInt == 7) { dgvDetail["z2", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz2TbInt == 8) { dgvDetail["z2", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz2TbInt == 9) { dgvDetail["z2", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz2TbInt == 10) { dgvDetail["z2", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz2TbInt == 11) { dgvDetail["z2", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz2TbInt == 12) { dgvDetail["z2", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz2TbInt == 13) { dgvDetail["z2", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz2TbInt == 14) { dgvDetail["z2", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))); }
                            }
                            // Same mapping again for z3, gated by dll.Pub.danMxz3Show_ckd and
                            // Ckz3Tb.
                            if (dll.Pub.danMxz3Show_ckd && dll.Pub.Ckz3Tb)
                            {
                                if (F.Cz3TbInt == 5) { dgvDetail["z3", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz3TbInt == 6) { dgvDetail["z3", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz3TbInt == 7) { dgvDetail["z3", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz3TbInt == 8) { dgvDetail["z3", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz3TbInt == 9) { dgvDetail["z3", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz3TbInt == 10) { dgvDetail["z3", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz3TbInt == 11) { dgvDetail["z3", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz3TbInt == 12) { dgvDetail["z3", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz3TbInt == 13) { dgvDetail["z3", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))); }
                                else if (F.Cz3TbInt == 14) { dgvDetail["z3", itemRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", itemRowIndex].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))); }
                            }
                        }
                        // Called only after sl, je and the z cells of the merged row are
                        // rewritten, so it works on the new values.
                        exedgvDetailSum();

                        // Selecting the scan box's text and focusing it lets the next scanned code
                        // replace the previous one instead of being appended to it.
                        txtScan.SelectAll();
                        txtScan.Focus();
                    }
                    // This return ends every merge-path call, in scan mode or not, so control
                    // never falls through to add a second row for the same item.
                    return;
                }
                // Rows.Add inserts before the new-row placeholder, so afterwards NewRowIndex - 1
                // is the row just added; every write below relies on the grid keeping that
                // placeholder at the end.
                dgvDetail.Rows.Add();
                //----货品编码---------------------------
                dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
                // This Tag holds the ID that the matching loop above reads on later picks; the pm
                // cell gets the same ID.
                dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
                dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;
                dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
                dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
                // A new row always starts at quantity 1, which is why the price branches below can
                // write the unit price as the amount as well.
                dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                F.setDefaultCk_ForDgv(dgvDetail, dgvDetail.NewRowIndex - 1, "-", "-", "-", "生产领料");
                // The hpDz argument is kept only as text in the zl cell's Tag; this method does
                // not set that cell's Value.
                dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = hpDz.ToString();
                //=====
                if (dll.Pub.mrCkj == 0 && !chkCbjck.Checked)
                {
                    // mrCkj 0 uses hpCkj only while chkCbjck is unchecked; the next branch catches
                    // a checked chkCbjck for every mrCkj value, so the box overrides settings 0,
                    // 2, 3 and 4. Any mrCkj outside 0 to 4 with the box unchecked leaves dj and je
                    // unset.
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpCkj);
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpCkj);
                }
                else if (dll.Pub.mrCkj == 1 || chkCbjck.Checked)
                {
                    // Reached for mrCkj 1 or whenever chkCbjck is checked; hpKcjj fills both price
                    // and amount since the quantity is 1.
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpKcjj);
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpKcjj);
                }
                else if (dll.Pub.mrCkj == 2)
                {
                    // mrCkj 2 takes hpRkj for both price and amount.
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj);
                }
                else if (dll.Pub.mrCkj == 3)
                {
                    // mrCkj 3 replaces hpCkj with d01 from tb_66 for this item and the text of
                    // cmbXgdw; single quotes are doubled so the text stays one SQL string literal,
                    // while hpID, an int, goes in unquoted. Reusing hpCkj means the passed value
                    // is gone for the rest of the call.
                    hpCkj = dbSub.GetOneDecimal(string.Format("select d01 from tb_66 where i01={0} and s01='{1}'", hpID, (cmbXgdw.Text ?? "").Replace("'", "''")));
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpCkj);
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpCkj);
                }
                else if (dll.Pub.mrCkj == 4)
                {
                    // mrCkj 4 takes the price from F.GetSccbj for this item.
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                    // The amount is parsed back from the dj cell's formatted text, so it carries
                    // any rounding XswFmtStr_Dj applied rather than the raw price.
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()));
                }

                //使用默认 和 最近使用的 备注
                if (F.iCkAutoBz == 0)
                {
                    // When F.iCkAutoBz is 0 the remark starts blank and its Tag is cleared.
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = "";
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
                }
                else
                {
                    // Otherwise the remark is field s09 of tb_01, found by item code rather than
                    // by ID, with quotes in the code doubled; the same text goes into both Value
                    // and Tag, so the Tag keeps the looked-up remark even after the user edits the
                    // cell.
                    string zjbz = dbSub.GetOneStr(string.Format("select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = zjbz;
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = zjbz;
                }
                //差异质量
                if (dgvDetail.Columns["z1"].Visible && dll.Pub.Ckz1Tb)
                {
                    // Settings 0 to 4 copy the tb_01 field s11, s12, s13, d11 or d12 as raw text;
                    // 5 to 9 multiply sl by those fields and 10 to 14 multiply je by them. On a
                    // new row sl is 1, so 5 to 9 give the field itself in the price format, and
                    // with price 8, setting 10 and s11 of 2.5 the cell gets 20. A setting outside
                    // 0 to 14 leaves the cell unset, while a hidden column or a cleared Ckz1Tb
                    // writes an empty string.
                    if (F.Cz1TbInt == 0) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz1TbInt == 1) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz1TbInt == 2) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz1TbInt == 3) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz1TbInt == 4) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz1TbInt == 5) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz1TbInt == 6) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz1TbInt == 7) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz1TbInt == 8) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz1TbInt == 9) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz1TbInt == 10) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz1TbInt == 11) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz1TbInt == 12) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz1TbInt == 13) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz1TbInt == 14) { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))); }
                }
                else { dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = ""; }
                //差异数量
                if (dgvDetail.Columns["z2"].Visible && dll.Pub.Ckz2Tb)
                {
                    // z2 follows the same mapping driven by F.Cz2TbInt and Ckz2Tb; unlike the
                    // merge path, it checks the column's Visible property, not a dll.Pub display
                    // flag.
                    if (F.Cz2TbInt == 0) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz2TbInt == 1) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz2TbInt == 2) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz2TbInt == 3) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz2TbInt == 4) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz2TbInt == 5) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz2TbInt == 6) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz2TbInt == 7) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz2TbInt == 8) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz2TbInt == 9) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz2TbInt == 10) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz2TbInt == 11) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz2TbInt == 12) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz2TbInt == 13) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz2TbInt == 14) { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))); }
                }
                else { dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = ""; }
                //差异数量
                if (dgvDetail.Columns["z3"].Visible && dll.Pub.Ckz3Tb)
                {
                    // z3 follows the same mapping driven by F.Cz3TbInt and Ckz3Tb, with the same
                    // Visible check and the same empty string when it fails.
                    if (F.Cz3TbInt == 0) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz3TbInt == 1) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz3TbInt == 2) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz3TbInt == 3) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz3TbInt == 4) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)); }
                    else if (F.Cz3TbInt == 5) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz3TbInt == 6) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz3TbInt == 7) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz3TbInt == 8) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz3TbInt == 9) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz3TbInt == 10) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz3TbInt == 11) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz3TbInt == 12) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz3TbInt == 13) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))); }
                    else if (F.Cz3TbInt == 14) { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))); }
                }
                else { dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = ""; }

                // Field s20 of tb_01 is copied into every new row, with no setting gating it.
                dgvDetail["s20", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));

                // Runs once the new row is complete, so its price, amount and z cells are all in
                // place when the grid is processed.
                exedgvDetailSum();
                if (chkScan.Checked) //启动扫描时，光标回到输入框
                {
                    txtScan.SelectAll();
                    txtScan.Focus();
                }
            }
        }
	}
}
