/*
 * Takes the fields of a picked item and writes them into a row of the dgvDetail grid, then
 * refreshes totals through exedgvDetailSum. The filled cells are code, name, spec, category, unit,
 * quantity, weight, the extra columns z1 to z3, price, amount, remark and s20. selecthp_MyEvntBak
 * either raises the quantity of an existing row for the same item id, appends a new row, or
 * overwrites the row under the current cell, depending on scan mode, the current cell text and
 * dll.Pub.RkdMoreRow. selecthp_MyEvnt_BomBak always appends a row with a caller-given quantity and
 * weight and picks its price by an isSccbj code. Both methods read the document date dtRQ, and for
 * a date before today they use the quantity and price returned by F.GetKcByDt instead of the
 * passed-in stock figures. Each row's bm Tag carries the item id, which the merge search compares
 * against, so every code path that fills a row sets it.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmR_Wwjg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Places one picked item into the grid. Scan mode, or a current cell showing the add-item
        /// prompt text, leads to the add path, which either merges into an existing row or appends
        /// a new one. Any other current cell is overwritten in place. The parameters hpKcsl and
        /// hpKcjj are replaced locally by the dated stock lookup when the document date lies in the
        /// past.
        /// </summary>
        private void selecthp_MyEvntBak(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            // The || short-circuits, so in scan mode the current cell is never read. Outside scan
            // mode, CurrentCell and its Value must both be non-null, or ToString throws.
            if (chkScan.Checked == true || dgvDetail.CurrentCell.Value.ToString() == "点击这里添加货品")
            {
                bool bIsNew = true;
                // Rows for the same item are merged only when this setting equals 1. With any
                // other value, every pick on the add path appends a new row, even for an item
                // already listed.
                if (dll.Pub.RkdMoreRow == 1)
                {
                    // Count - 1 skips the grid's trailing new-row placeholder, which has no bm
                    // Tag. Every other row must carry a bm Tag convertible to int, which the add
                    // and overwrite paths set to hpID.
                    for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                    {
                        if (Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()) == hpID)
                        {
                            // Quantity is read from EditedFormattedValue, so an edit still in
                            // progress in the cell is counted. Example: a row showing quantity 2
                            // and price 3.5 becomes quantity 3 and amount 10.5 before formatting.
                            decimal SlTemp = (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue.ToString())) + 1;
                            decimal DjTemp = F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue.ToString());
                            // Both cells are stored as formatted strings, not decimals, so any
                            // later reader parses them back, as StrToDecimal does here.
                            dgvDetail["sl", i].Value = string.Format(dll.Pub.XswFmtStr_Sl, SlTemp);
                            dgvDetail["je", i].Value = string.Format(dll.Pub.XswFmtStr_Je, SlTemp * DjTemp);

                            // Each entry holds a column name, the flag 1 and a format string, and
                            // the list is handed to F.dgvSumOrAvg together with the grid. The
                            // entries for sl, je and zl are always included.
                            ArrayList alSumOrAvgFieldTemp = new ArrayList();
                            {
                                alSumOrAvgFieldTemp.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
                                alSumOrAvgFieldTemp.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
                                alSumOrAvgFieldTemp.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));
                                // An extra column joins the list only when it is visible and its
                                // matching F.iRkz?Sum setting is 1. Such a column is formatted
                                // with the quantity format.
                                if (dgvDetail.Columns["z1"].Visible == true)
                                {
                                    if (F.iRkz1Sum == 1)
                                    {
                                        alSumOrAvgFieldTemp.Add(string.Format("z1|1|{0}", dll.Pub.XswFmtStr_Sl));
                                    }
                                }
                                if (dgvDetail.Columns["z2"].Visible == true)
                                {
                                    if (F.iRkz2Sum == 1)
                                    {
                                        alSumOrAvgFieldTemp.Add(string.Format("z2|1|{0}", dll.Pub.XswFmtStr_Sl));
                                    }
                                }
                                if (dgvDetail.Columns["z3"].Visible == true)
                                {
                                    if (F.iRkz3Sum == 1)
                                    {
                                        alSumOrAvgFieldTemp.Add(string.Format("z3|1|{0}", dll.Pub.XswFmtStr_Sl));
                                    }
                                }
                                // F.dgvSumOrAvg runs only on this merge path; new and overwritten
                                // rows rely on exedgvDetailSum alone.
                                F.dgvSumOrAvg(dgvDetail, alSumOrAvgFieldTemp);
                            }

                            // Totals are refreshed right after the merge, and the same call at the
                            // end of the method then runs a second time on this path.
                            exedgvDetailSum();
                            if (chkScan.Checked == true)
                            {
                                // Selecting and focusing the scan box lets the next scanned code
                                // replace the previous one.
                                txtScan.SelectAll();
                                txtScan.Focus();
                            }
                            // Clearing the flag stops the append below. The break ends the search
                            // at the first matching row, so at most one row is incremented per
                            // pick.
                            bIsNew = false;
                            break;
                        }
                    }
                }
                // Reached when merging is off, when the item is not yet listed, or when the search
                // found no match.
                if (bIsNew == true)
                {
                    // Rows.Add inserts the row just above the trailing new-row placeholder, so
                    // NewRowIndex - 1 addresses the row just added. This relies on the grid
                    // allowing user-added rows, since NewRowIndex is -1 otherwise.
                    dgvDetail.Rows.Add();
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
                    // Both the bm and pm Tags hold the item id; the merge search compares only the
                    // bm Tag.
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                    dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;
                    dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
                    dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
                    // A fresh row always starts at quantity 1, and zl takes the item's weight
                    // hpDz.
                    dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, hpDz);
                    // An extra column is filled only when it is visible and its copy setting is
                    // on. F.Rz1TbInt picks the source: 0, 1 and 2 take hpz1, hpz2 and hpz3, while
                    // 3 and 4 query d11 or d12 of tb_01 for this id. Any other value leaves the
                    // cell as created. A hidden or switched-off column is set to an empty string.
                    if (dgvDetail.Columns["z1"].Visible == true && dll.Pub.Rkz1Tb == true)
                    {
                        if (F.Rz1TbInt == 0)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz1;
                        }
                        else if (F.Rz1TbInt == 1)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz2;
                        }
                        else if (F.Rz1TbInt == 2)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz3;
                        }
                        else if (F.Rz1TbInt == 3)
                        {
                            // hpID is an int, so it is formatted into the query text as a plain
                            // number.
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz1TbInt == 4)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else
                    {
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = "";
                    }
                    // Same source selection as for z1, driven by dll.Pub.Rkz2Tb and F.Rz2TbInt.
                    if (dgvDetail.Columns["z2"].Visible == true && dll.Pub.Rkz2Tb == true)
                    {
                        if (F.Rz2TbInt == 0)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz1;
                        }
                        else if (F.Rz2TbInt == 1)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz2;
                        }
                        else if (F.Rz2TbInt == 2)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz3;
                        }
                        else if (F.Rz2TbInt == 3)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz2TbInt == 4)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else
                    {
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = "";
                    }
                    // Same source selection for z3, driven by dll.Pub.Rkz3Tb and F.Rz3TbInt.
                    if (dgvDetail.Columns["z3"].Visible == true && dll.Pub.Rkz3Tb == true)
                    {
                        if (F.Rz3TbInt == 0)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz1;
                        }
                        else if (F.Rz3TbInt == 1)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz2;
                        }
                        else if (F.Rz3TbInt == 2)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz3;
                        }
                        else if (F.Rz3TbInt == 3)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz3TbInt == 4)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else
                    {
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = "";
                    }
                    // Dates are compared as yyyyMMdd numbers, so only the calendar day counts and
                    // the time of day is ignored. A document dated today or later uses the
                    // passed-in figures; an earlier one uses the stock as of that date.
                    if (F.StrToDecimal(dtRQ.Value.ToString("yyyyMMdd")) >= F.StrToDecimal(DateTime.Now.ToString("yyyyMMdd")))
                    {
                        // Price source: mrRkj 2, or the given document type in _danjuleixing,
                        // takes F.GetSccbj(hpID). mrRkj 0 takes hpRkj and mrRkj 1 takes the stock
                        // price hpKcjj. Any other mrRkj leaves dj and je unset. Because the
                        // quantity is 1, je equals the price.
                        if (dll.Pub.mrRkj == 2 || _danjuleixing == "生产入库")
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                            // je is parsed back from the formatted dj, so it carries the same
                            // rounding as the displayed price.
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()));
                        }
                        else if (dll.Pub.mrRkj == 0)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj);
                        }
                        else if (dll.Pub.mrRkj == 1)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpKcjj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpKcjj);
                        }
                    }
                    else
                    {
                        // The method uses index 0 of the result as the stock quantity and index 1
                        // as the stock price for the document date.
                        decimal[] arrKcTemp = F.GetKcByDt(hpID, dtRQ.Value);
                        if (dll.Pub.mrRkj == 2 || _danjuleixing == "生产入库")
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()));
                        }
                        else if (dll.Pub.mrRkj == 0)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj);
                        }
                        else if (dll.Pub.mrRkj == 1)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, arrKcTemp[1]);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, arrKcTemp[1]);
                        }
                        // Overwriting the parameters makes the sl Tag below hold the dated stock
                        // quantity rather than the caller's figure.
                        hpKcsl = arrKcTemp[0];
                        hpKcjj = arrKcTemp[1];
                    }
                    // Tags keep hidden data beside the visible cells: the sl Tag holds the stock
                    // quantity and the zl Tag the weight, both as formatted strings.
                    dgvDetail["sl", dgvDetail.NewRowIndex - 1].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = string.Format(F.XswFmtStr_Zl, hpDz);
                    // With F.iRkAutoBz set to 0, the remark starts empty with a null Tag.
                    // Otherwise it is loaded from s09 of tb_01 by item code, and the Tag keeps
                    // that loaded text.
                    if (F.iRkAutoBz == 0)
                    {
                        dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = "";
                        dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
                    }
                    else
                    {
                        // Single quotes are doubled so that a code containing an apostrophe stays
                        // one string literal; a null code becomes an empty string.
                        string strbztemp = dbSub.GetOneStr(string.Format("select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));
                        dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = strbztemp;
                        dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = strbztemp;
                    }
                    // s20 is looked up by id on every add, which is one more database query per
                    // pick.
                    dgvDetail["s20", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                // Overwrite path: the row under the cursor is replaced with this item without any
                // duplicate check, and its index is read from CurrentCell on each access.
                dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Value = hpBM;
                dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Tag = hpID;
                dgvDetail["pm", dgvDetail.CurrentCell.RowIndex].Value = hpPM;
                dgvDetail["pm", dgvDetail.CurrentCell.RowIndex].Tag = hpID;
                dgvDetail["gg", dgvDetail.CurrentCell.RowIndex].Value = hpGG;
                dgvDetail["lb", dgvDetail.CurrentCell.RowIndex].Value = hpLb;
                dgvDetail["dw", dgvDetail.CurrentCell.RowIndex].Value = hpDW;
                dgvDetail["sl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                dgvDetail["zl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(F.XswFmtStr_Zl, hpDz);
                // Same column rules as the add path, applied to the current row. For an unmatched
                // F.Rz1TbInt, the cell keeps its old value.
                if (dgvDetail.Columns["z1"].Visible == true && dll.Pub.Rkz1Tb == true)
                {
                    if (F.Rz1TbInt == 0)
                    {
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                    }
                    else if (F.Rz1TbInt == 1)
                    {
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                    }
                    else if (F.Rz1TbInt == 2)
                    {
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                    }
                    else if (F.Rz1TbInt == 3)
                    {
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    }
                    else if (F.Rz1TbInt == 4)
                    {
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                    }
                }
                else
                {
                    dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = "";
                }
                if (dgvDetail.Columns["z2"].Visible == true && dll.Pub.Rkz2Tb == true)
                {
                    if (F.Rz2TbInt == 0)
                    {
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                    }
                    else if (F.Rz2TbInt == 1)
                    {
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                    }
                    else if (F.Rz2TbInt == 2)
                    {
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                    }
                    else if (F.Rz2TbInt == 3)
                    {
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    }
                    else if (F.Rz2TbInt == 4)
                    {
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                    }
                }
                else
                {
                    dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = "";
                }
                if (dgvDetail.Columns["z3"].Visible == true && dll.Pub.Rkz3Tb == true)
                {
                    if (F.Rz3TbInt == 0)
                    {
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                    }
                    else if (F.Rz3TbInt == 1)
                    {
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                    }
                    else if (F.Rz3TbInt == 2)
                    {
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                    }
                    else if (F.Rz3TbInt == 3)
                    {
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    }
                    else if (F.Rz3TbInt == 4)
                    {
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                    }
                }
                else
                {
                    dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = "";
                }
                // Price rules match the add path: a date of today or later uses the passed-in
                // figures, and an earlier date uses the dated stock from F.GetKcByDt.
                if (F.StrToDecimal(dtRQ.Value.ToString("yyyyMMdd")) >= F.StrToDecimal(DateTime.Now.ToString("yyyyMMdd")))
                {
                    if (dll.Pub.mrRkj == 2 || _danjuleixing == "生产入库")
                    {
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value.ToString()));
                    }
                    else if (dll.Pub.mrRkj == 0)
                    {
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj);
                    }
                    else if (dll.Pub.mrRkj == 1)
                    {
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpKcjj);
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hpKcjj);
                    }
                }
                else
                {
                    decimal[] arrKcTemp = F.GetKcByDt(hpID, dtRQ.Value);
                    if (dll.Pub.mrRkj == 2 || _danjuleixing == "生产入库")
                    {
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value.ToString()));
                    }
                    else if (dll.Pub.mrRkj == 0)
                    {
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj);
                    }
                    else if (dll.Pub.mrRkj == 1)
                    {
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, arrKcTemp[1]);
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, arrKcTemp[1]);
                    }
                    hpKcsl = arrKcTemp[0];
                    hpKcjj = arrKcTemp[1];
                }
                // The stock quantity and the weight go into Tags, as on the add path.
                dgvDetail["sl", dgvDetail.CurrentCell.RowIndex].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
                dgvDetail["zl", dgvDetail.CurrentCell.RowIndex].Tag = string.Format(F.XswFmtStr_Zl, hpDz);
                // The remark is cleared first and refilled from s09 when F.iRkAutoBz is not 0.
                // Unlike the add path, the bz Tag is not touched here and keeps its previous
                // value.
                dgvDetail["bz", dgvDetail.CurrentCell.RowIndex].Value = "";
                if (F.iRkAutoBz == 0)
                {
                    dgvDetail["bz", dgvDetail.CurrentCell.RowIndex].Value = "";
                }
                else
                {
                    string strbztemp = dbSub.GetOneStr(string.Format("select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));
                    dgvDetail["bz", dgvDetail.CurrentCell.RowIndex].Value = strbztemp;
                }
                dgvDetail["s20", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
            }
            // Runs on every path to refresh the totals after the grid changed.
            exedgvDetailSum();
            // In scan mode the scan box is refocused so the next code can be entered at once.
            if (chkScan.Checked == true)
            {
                txtScan.SelectAll();
                txtScan.Focus();
            }
        }

        /// <summary>
        /// Appends one row for an item with the caller-given quantity sl and weight dz, without
        /// checking for an existing row, then refreshes totals. isSccbj picks the price: 8 follows
        /// the mrRkj and document-type rules, 1 takes F.GetSccbj, and 2 takes the stock price.
        /// Other values leave dj and je empty. Amounts are price times sl, and the extra columns
        /// take their text from the z1, z2 and z3 parameters.
        /// </summary>
        private void selecthp_MyEvnt_BomBak(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal sl, decimal dz, string z1, string z2, string z3, int isSccbj, string hpLb)
        {
            // The new row is addressed as NewRowIndex - 1, so the grid must keep its new-row
            // placeholder.
            dgvDetail.Rows.Add();
            dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
            dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;
            dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
            dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;
            dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;
            dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
            dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
            // Quantity comes from the caller instead of being fixed at 1.
            dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl);
            dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, dz); ;
            // Calendar-day comparison as in the other method; a past date switches the stock price
            // to the dated figure.
            if (F.StrToDecimal(dtRQ.Value.ToString("yyyyMMdd")) >= F.StrToDecimal(DateTime.Now.ToString("yyyyMMdd")))
            {
                if (isSccbj == 8)
                {
                    if (dll.Pub.mrRkj == 2 || _danjuleixing == "生产入库")
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        // Example: a price of 2.5 and an sl of 4 give je 10 before formatting. The
                        // price is taken from the formatted dj, so its rounding carries over into
                        // the amount.
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                    }
                    else if (dll.Pub.mrRkj == 0)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj * sl);
                    }
                    else if (dll.Pub.mrRkj == 1)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpKcjj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpKcjj * sl);
                    }
                }
                else if (isSccbj == 1)
                {
                    // Code 1 forces the F.GetSccbj price regardless of mrRkj or the document type.
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                }
                else if (isSccbj == 2)
                {
                    // Code 2 forces the stock price, which is hpKcjj for a date of today or later.
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpKcjj);
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpKcjj * sl);
                }
            }
            else
            {
                // Fetched for every code, so a past date always replaces hpKcsl and hpKcjj below.
                decimal[] arrKcTemp = F.GetKcByDt(hpID, dtRQ.Value);
                if (isSccbj == 8)
                {
                    if (dll.Pub.mrRkj == 2 || _danjuleixing == "生产入库")
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                    }
                    else if (dll.Pub.mrRkj == 0)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj * sl);
                    }
                    else if (dll.Pub.mrRkj == 1)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, arrKcTemp[1]);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, arrKcTemp[1] * sl);
                    }
                }
                else if (isSccbj == 1)
                {
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                }
                else if (isSccbj == 2)
                {
                    // For a past date, code 2 uses the dated stock price instead of hpKcjj.
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, arrKcTemp[1]);
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, arrKcTemp[1] * sl);
                }
                hpKcsl = arrKcTemp[0];
                hpKcjj = arrKcTemp[1];
            }
            // The sl Tag gets the stock quantity, dated when the date is past, and the zl Tag gets
            // the weight.
            dgvDetail["sl", dgvDetail.NewRowIndex - 1].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
            dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = string.Format(F.XswFmtStr_Zl, dz);
            // The remark always starts empty with a null Tag here; this method has no remark
            // lookup.
            dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = "";
            dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
            // Extra columns follow the same visibility, setting and F.Rz?TbInt selection as the
            // other method, but take the z1, z2 and z3 parameters as sources 0 to 2.
            if (dgvDetail.Columns["z1"].Visible == true && dll.Pub.Rkz1Tb == true)
            {
                if (F.Rz1TbInt == 0)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1;
                }
                else if (F.Rz1TbInt == 1)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z2;
                }
                else if (F.Rz1TbInt == 2)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z3;
                }
                else if (F.Rz1TbInt == 3)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz1TbInt == 4)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = "";
            }
            // z2 selection, driven by dll.Pub.Rkz2Tb and F.Rz2TbInt.
            if (dgvDetail.Columns["z2"].Visible == true && dll.Pub.Rkz2Tb == true)
            {
                if (F.Rz2TbInt == 0)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z1;
                }
                else if (F.Rz2TbInt == 1)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z2;
                }
                else if (F.Rz2TbInt == 2)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z3;
                }
                else if (F.Rz2TbInt == 3)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz2TbInt == 4)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = "";
            }
            // z3 selection, driven by dll.Pub.Rkz3Tb and F.Rz3TbInt.
            if (dgvDetail.Columns["z3"].Visible == true && dll.Pub.Rkz3Tb == true)
            {
                if (F.Rz3TbInt == 0)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z1;
                }
                else if (F.Rz3TbInt == 1)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z2;
                }
                else if (F.Rz3TbInt == 2)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z3;
                }
                else if (F.Rz3TbInt == 3)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz3TbInt == 4)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = "";
            }
            // Totals are refreshed once the row is complete; F.dgvSumOrAvg is not called on this
            // path.
            exedgvDetailSum();
        }
    }
}
