/*
 * Adds an item the user picked or scanned to the stock-in detail grid dgvDetail, filling code,
 * name, spec, category, unit, quantity, weight, three extra text fields, unit price and amount.
 * selecthp_MyEvnt handles single picks: it either adds to an existing line for the same item,
 * appends a new row, or overwrites the row under the cursor, then refreshes the totals and the
 * payable amount. selecthp_MyEvnt_Bom always appends a row with a given quantity, weight and extra
 * texts and chooses its price source from a passed code. Both methods pick the unit price from
 * AppSettings.mrRkj or from stock data. When the document date is before today, that stock data is
 * taken as of the document date through BomListBuilder.GetKcByDt. Each cell's Tag carries hidden
 * data that other code reads back: the item id on bm and pm, and the stock quantity and weight on
 * sl and zl.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    public partial class StockInForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handler for one picked item; hpID is the database id used both to match grid lines and
        /// in the lookup queries, and hpKcsl/hpKcjj are stock quantity and stock unit price that
        /// may be replaced by values as of the document date. hpCkj is accepted but not read here.
        /// The method ends by recomputing the grid sums and the payable amount in every path except
        /// the merge path, which does the same work itself and returns early.
        /// </summary>
        private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            // Stays true unless an existing line for the same item is found and incremented; when
            // it turns false the method returns before any new row is added.
            bool find = true;
            // A new line is appended when scan mode is on, or when the current cell still holds
            // the prompt literal. Otherwise the else branch overwrites the row under the cursor.
            // CurrentCell must not be null here, and its Value must not be null, or ToString
            // throws.
            if (chkScan.Checked || dgvDetail.CurrentCell.Value.ToString() == "点击这里添加货品")
            {
                // With RkdMoreRow equal to 1, picking an item already in the grid raises that
                // line's quantity by one instead of adding a duplicate line.
                if (AppCore.AppSettings.RkdMoreRow == 1)
                {

                    // Count - 1 skips the grid's last row, the uncommitted new row, which has no
                    // item id in its bm Tag.
                    for (int i = 0; i < this.dgvDetail.Rows.Count - 1; i++)
                    {
                        // Rows are matched by the item id kept in the bm cell's Tag, not by the
                        // displayed code. A row whose bm Tag is null would throw here.
                        if (Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()) == hpID)
                        {
                            // EditedFormattedValue includes an edit still in progress in the cell,
                            // so a quantity the user is typing is counted. Example: sl shows 2 and
                            // dj shows 3.50, so sl becomes 3 and je becomes 10.50.
                            decimal sl = Convert.ToDecimal(dgvDetail["sl", i].EditedFormattedValue.ToString()) + 1;
                            decimal dj = Convert.ToDecimal(dgvDetail["dj", i].EditedFormattedValue.ToString());
                            // Quantity and amount are written back as strings formatted with the
                            // configured decimal-place patterns, which is why every read converts
                            // from text.
                            dgvDetail["sl", i].Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
                            dgvDetail["je", i].Value = string.Format(AppSettings.XswFmtStr_Je, sl * dj);
                            // Each entry names a grid column (sl, je, zl) together with its format
                            // string. dgvSumOrAvg uses this list to recompute those columns.
                            ArrayList records = new ArrayList();
                            records.Add(string.Format("sl|1|{0}", AppSettings.XswFmtStr_Sl));
                            records.Add(string.Format("je|1|{0}", AppSettings.XswFmtStr_Je));
                            records.Add(string.Format("zl|1|{0}", AppSettings.XswFmtStr_Sl));
                            BomListBuilder.dgvSumOrAvg(dgvDetail, records);
                            // Recomputes the document totals after the changed line, the same call
                            // the other paths make at the end of the method.
                            this.exedgvDetailSum();
                            // The discount is applied only when the combo text is non-empty and
                            // passes IsNumberByRegex; otherwise the undiscounted amount is copied
                            // across.
                            if (!string.IsNullOrEmpty(DiscountCombo.Text) && BomListBuilder.IsNumberByRegex(DiscountCombo.Text))
                            {
                                // The amount is read from the je cell of the row at NewRowIndex,
                                // the grid's trailing row, which the summing calls above leave
                                // holding the total. Example: total 100.00 with discount 0.9 gives
                                // a payable amount of 90.00.
                                payableAmountBox.Text = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * Convert.ToDecimal(DiscountCombo.Text));
                            }
                            else
                            {
                                payableAmountBox.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString();
                            }
                            // In scan mode the scan box gets its text selected and regains focus,
                            // so the next scanned code replaces the previous one.
                            if (chkScan.Checked)
                            {
                                txtScan.SelectAll();
                                txtScan.Focus();
                            }
                            // Marks the item as handled; break stops the search at the first
                            // matching line.
                            find = false;
                            break;
                        }
                    }
                }

                if (!find)
                {
                    return;
                }

                // Rows.Add inserts the row just above the new-row placeholder, so after the call
                // the added row is at NewRowIndex - 1. Example: with 3 data rows, NewRowIndex goes
                // from 3 to 4 and the item is written to row 3.
                this.dgvDetail.Rows.Add();
                // The item id goes into the Tag of both bm and pm, so later lookups and the
                // duplicate check above can find it without parsing display text.
                dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
                dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
                dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;
                dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
                dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
                // A freshly added line always starts at a quantity of one.
                dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, 1);

                // Weight uses the quantity format string, both for the value here and for the Tag
                // copy below.
                dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, hpDz);

                // When Rkz1Tb is on, Rz1TbInt chooses the source of z1: 0, 1 and 2 take the passed
                // hpz1, hpz2 and hpz3, and 3 and 4 read d11 or d12 of the item from tb_01. Any
                // other value leaves the cell untouched.
                if (AppCore.AppSettings.Rkz1Tb)
                {
                    if (BomListBuilder.Rz1TbInt == 0)
                    {
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz1;
                    }
                    else if (BomListBuilder.Rz1TbInt == 1)
                    {
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz2;
                    }
                    else if (BomListBuilder.Rz1TbInt == 2)
                    {
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz3;
                    }
                    else if (BomListBuilder.Rz1TbInt == 3)
                    {
                        // GetOneStr runs one query per item and returns a single string; the id is
                        // formatted straight into the SQL text.
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    }
                    else if (BomListBuilder.Rz1TbInt == 4)
                    {
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                    }
                }
                else
                {
                    // With the setting off, the field is cleared so the row carries no text in z1.
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = "";
                }

                // Same selection as z1, driven by Rkz2Tb and Rz2TbInt.
                if (AppCore.AppSettings.Rkz2Tb)
                {
                    if (BomListBuilder.Rz2TbInt == 0)
                    {
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz1;
                    }
                    else if (BomListBuilder.Rz2TbInt == 1)
                    {
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz2;
                    }
                    else if (BomListBuilder.Rz2TbInt == 2)
                    {
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz3;
                    }
                    else if (BomListBuilder.Rz2TbInt == 3)
                    {
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    }
                    else if (BomListBuilder.Rz2TbInt == 4)
                    {
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                    }
                }
                else
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = "";
                }

                // Same selection as z1, driven by Rkz3Tb and Rz3TbInt.
                if (AppCore.AppSettings.Rkz3Tb)
                {
                    if (BomListBuilder.Rz3TbInt == 0)
                    {
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz1;
                    }
                    else if (BomListBuilder.Rz3TbInt == 1)
                    {
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz2;
                    }
                    else if (BomListBuilder.Rz3TbInt == 2)
                    {
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz3;
                    }
                    else if (BomListBuilder.Rz3TbInt == 3)
                    {
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    }
                    else if (BomListBuilder.Rz3TbInt == 4)
                    {
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                    }
                }
                else
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = "";
                }

                // Both dates are turned into yyyyMMdd numbers. Because the digits run from year to
                // day, a larger number is always a later day, and the time of day is ignored. A
                // document dated today or later uses the prices passed in.
                if (Convert.ToDecimal(DocDatePicker.Value.ToString("yyyyMMdd")) >= Convert.ToDecimal(DateTime.Now.ToString("yyyyMMdd")))
                {
                    // mrRkj picks the default price: 0 uses the passed price hpRkj, 1 the passed
                    // stock unit price hpKcjj, and 2 the value of GetSccbj for the item. Any other
                    // value leaves dj and je unset.
                    if (AppSettings.mrRkj == 0)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, hpRkj);
                        // Because quantity is one, the amount equals the unit price.
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, hpRkj);
                    }
                    else if (AppSettings.mrRkj == 1)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, hpKcjj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, hpKcjj);
                    }
                    else if (AppSettings.mrRkj == 2)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                        // The amount is parsed back from the already formatted dj text, so it uses
                        // the price rounded to the dj pattern.
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()));
                    }
                }
                else
                {
                    // For a back-dated document, stock is taken as of the document date: kc[0] is
                    // used as the stock quantity and kc[1] as the stock unit price.
                    decimal[] kc = BomListBuilder.GetKcByDt(hpID, DocDatePicker.Value);
                    if (AppSettings.mrRkj == 0)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, hpRkj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, hpRkj);
                    }
                    else if (AppSettings.mrRkj == 1)
                    {
                        // Mode 1 uses the stock unit price as of the document date instead of the
                        // passed hpKcjj.
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, kc[1]);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, kc[1]);
                    }
                    else if (AppSettings.mrRkj == 2)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()));
                    }
                    // The parameters are overwritten so that the Tag written below records the
                    // stock quantity as of the document date.
                    hpKcsl = kc[0];
                    hpKcjj = kc[1];
                }
                // The sl Tag keeps the stock quantity and the zl Tag keeps the weight, both as
                // formatted text, apart from the visible cell values.
                dgvDetail["sl", dgvDetail.NewRowIndex - 1].Tag = string.Format(AppSettings.XswFmtStr_Sl, hpKcsl);
                dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = string.Format(AppSettings.XswFmtStr_Sl, hpDz);
                // The remark starts empty, and its Tag is cleared so no data from an earlier line
                // carries into this row.
                dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = "";
                dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
                // s20 is read from tb_01 for the item with one query per pick.
                dgvDetail["s20", dgvDetail.NewRowIndex - 1].Value = Sub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
            }
            else
            {
                // Overwrite path: the row under the cursor is refilled in place rather than
                // appended, resetting its quantity to one and its price and amount.
                dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Value = hpBM;
                dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Tag = hpID;
                dgvDetail["pm", dgvDetail.CurrentCell.RowIndex].Value = hpPM;
                dgvDetail["pm", dgvDetail.CurrentCell.RowIndex].Tag = hpID;
                dgvDetail["gg", dgvDetail.CurrentCell.RowIndex].Value = hpGG;
                dgvDetail["lb", dgvDetail.CurrentCell.RowIndex].Value = hpLb;
                dgvDetail["dw", dgvDetail.CurrentCell.RowIndex].Value = hpDW;
                dgvDetail["sl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, 1);
                dgvDetail["zl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, hpDz);

                // Same z1 selection as in the append path, applied to the current row.
                if (AppCore.AppSettings.Rkz1Tb)
                {
                    if (BomListBuilder.Rz1TbInt == 0)
                    {
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                    }
                    else if (BomListBuilder.Rz1TbInt == 1)
                    {
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                    }
                    else if (BomListBuilder.Rz1TbInt == 2)
                    {
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                    }
                    else if (BomListBuilder.Rz1TbInt == 3)
                    {
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    }
                    else if (BomListBuilder.Rz1TbInt == 4)
                    {
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                    }
                }
                else
                {
                    dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = "";
                }

                if (AppCore.AppSettings.Rkz2Tb)
                {
                    if (BomListBuilder.Rz2TbInt == 0)
                    {
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                    }
                    else if (BomListBuilder.Rz2TbInt == 1)
                    {
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                    }
                    else if (BomListBuilder.Rz2TbInt == 2)
                    {
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                    }
                    else if (BomListBuilder.Rz2TbInt == 3)
                    {
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    }
                    else if (BomListBuilder.Rz2TbInt == 4)
                    {
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                    }
                }
                else
                {
                    dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = "";
                }

                if (AppCore.AppSettings.Rkz3Tb)
                {
                    if (BomListBuilder.Rz3TbInt == 0)
                    {
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                    }
                    else if (BomListBuilder.Rz3TbInt == 1)
                    {
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                    }
                    else if (BomListBuilder.Rz3TbInt == 2)
                    {
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                    }
                    else if (BomListBuilder.Rz3TbInt == 3)
                    {
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    }
                    else if (BomListBuilder.Rz3TbInt == 4)
                    {
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                    }
                }
                else
                {
                    dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = "";
                }

                // Same date rule as the append path: a document dated today or later prices from
                // the passed values.
                if (Convert.ToDecimal(DocDatePicker.Value.ToString("yyyyMMdd")) >= Convert.ToDecimal(DateTime.Now.ToString("yyyyMMdd")))
                {
                    if (AppSettings.mrRkj == 0)
                    {
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Dj, hpRkj);
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, hpRkj);
                    }
                    else if (AppSettings.mrRkj == 1)
                    {
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Dj, hpKcjj);
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, hpKcjj);
                    }
                    else if (AppSettings.mrRkj == 2)
                    {
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value.ToString()));
                    }
                }
                else
                {
                    // Back-dated document: stock as of the document date replaces the passed stock
                    // values for this row.
                    decimal[] kc = BomListBuilder.GetKcByDt(hpID, DocDatePicker.Value);
                    if (AppSettings.mrRkj == 0)
                    {
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Dj, hpRkj);
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, hpRkj);
                    }
                    else if (AppSettings.mrRkj == 1)
                    {
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Dj, kc[1]);
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, kc[1]);
                    }
                    else if (AppSettings.mrRkj == 2)
                    {
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value.ToString()));
                    }
                    // Replaces the passed stock values so the sl Tag below reflects the document
                    // date.
                    hpKcsl = kc[0];
                    hpKcjj = kc[1];
                }

                // Hidden stock quantity and weight are stored on the current row for later reads.
                dgvDetail["sl", dgvDetail.CurrentCell.RowIndex].Tag = string.Format(AppSettings.XswFmtStr_Sl, hpKcsl);
                dgvDetail["zl", dgvDetail.CurrentCell.RowIndex].Tag = string.Format(AppSettings.XswFmtStr_Sl, hpDz);
                dgvDetail["bz", dgvDetail.CurrentCell.RowIndex].Value = "";
                dgvDetail["s20", dgvDetail.CurrentCell.RowIndex].Value = Sub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
            }
            // Recomputes totals after an appended or overwritten line; the merge path made its own
            // call and returned before reaching this.
            exedgvDetailSum();

            // Same discount rule as the merge path, reading the total from the row at NewRowIndex.
            if (!string.IsNullOrEmpty(DiscountCombo.Text) && BomListBuilder.IsNumberByRegex(DiscountCombo.Text))
            {
                payableAmountBox.Text = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * Convert.ToDecimal(DiscountCombo.Text));
            }
            else
            {
                payableAmountBox.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString();
            }
            // Returns focus to the scan box in scan mode so scanning can continue.
            if (chkScan.Checked)
            {
                txtScan.SelectAll();
                txtScan.Focus();
            }
        }

        /// <summary>
        /// Appends one line with a caller-given quantity sl, weight dz and extra texts z1-z3, with
        /// no merge into an existing line. isSccbj picks the price source: 8 follows the mrRkj
        /// setting, 1 uses GetSccbj, and 2 uses the stock unit price. Other codes leave dj and je
        /// unset. The amount is the price times sl, for example a price of 2.50 and a quantity of 4
        /// give 10.00. Totals are recomputed, but the payable amount and scan focus are not updated
        /// here.
        /// </summary>
        private void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal sl, decimal dz, string z1, string z2, string z3, int isSccbj, string hpLb)
        {
            // As in selecthp_MyEvnt, the added row ends up at NewRowIndex - 1, just above the
            // placeholder row.
            this.dgvDetail.Rows.Add();
            dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
            dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;
            dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
            dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;
            dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;
            dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
            dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
            // The quantity comes from the caller instead of starting at one.
            dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
            dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, dz);


            // Dates are compared as yyyyMMdd numbers; a document dated today or later prices from
            // the passed values.
            if (Convert.ToDecimal(DocDatePicker.Value.ToString("yyyyMMdd")) >= Convert.ToDecimal(DateTime.Now.ToString("yyyyMMdd")))
            {
                // Code 8 defers to the default price setting mrRkj, using the same three modes as
                // single picks but multiplying by sl.
                if (isSccbj == 8)
                {
                    if (AppSettings.mrRkj == 0)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, hpRkj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, hpRkj * sl);
                    }
                    else if (AppSettings.mrRkj == 1)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, hpKcjj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, hpKcjj * sl);
                    }
                    else if (AppSettings.mrRkj == 2)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                    }
                }
                else if (isSccbj == 1)
                {
                    // Code 1 always uses GetSccbj regardless of mrRkj. The amount is computed from
                    // the formatted dj text, so the rounded price is multiplied by sl.
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                }
                else if (isSccbj == 2)
                {
                    // Code 2 uses the passed stock unit price.
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, hpKcjj);
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, hpKcjj * sl);
                }
            }
            else
            {
                // For a back-dated document, stock as of the document date is fetched once and
                // used by every code that needs the stock unit price.
                decimal[] kc = BomListBuilder.GetKcByDt(hpID, DocDatePicker.Value);
                if (isSccbj == 8)
                {
                    if (AppSettings.mrRkj == 0)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, hpRkj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, hpRkj * sl);
                    }
                    else if (AppSettings.mrRkj == 1)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, kc[1]);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, kc[1] * sl);
                    }
                    else if (AppSettings.mrRkj == 2)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                    }
                }
                else if (isSccbj == 1)
                {
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                }
                else if (isSccbj == 2)
                {
                    // Code 2 on a back-dated document uses the stock unit price as of that date.
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, kc[1]);
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, kc[1] * sl);
                }
                // Overwrites the passed stock values so the sl Tag below records stock as of the
                // document date.
                hpKcsl = kc[0];
                hpKcjj = kc[1];
            }
            // Stores the stock quantity and the passed weight as hidden formatted text on the row.
            dgvDetail["sl", dgvDetail.NewRowIndex - 1].Tag = string.Format(AppSettings.XswFmtStr_Sl, hpKcsl);
            dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = string.Format(AppSettings.XswFmtStr_Sl, dz);
            dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = "";
            dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
            // The extra texts are written directly from the arguments, with none of the Rkz*Tb
            // selection used for single picks.
            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1;
            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z2;
            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z3;
            // Recomputes document totals after the line is appended.
            exedgvDetailSum();
        }
    }
}
