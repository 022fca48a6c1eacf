/*
 * Fills rows of the detail grid dgvDetail when goods are picked. The first handler does one of
 * three things: it adds one to the quantity of a row that already holds the same goods id,
 * overwrites the row under the cursor, or appends a new row. The second handler always appends a
 * row with a given quantity. Both fill code, name, spec, category, unit, quantity, weight, the
 * extra columns z1–z3, unit price dj and amount je, and keep stock quantity and unit weight in the
 * Tags of the sl and zl cells. Prices depend on the document date in dtRQ: today or later uses the
 * values passed in, and an earlier date uses that day's stock figures from F.GetKcByDt. Every path
 * calls exedgvDetailSum so the totals follow the grid.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : Form
    {
        /// <summary>
        /// 选货窗体事件
        /// </summary>
        private void selecthp_MyEvntBak(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            // The add-or-merge path runs when scanning is on or when the current cell still shows
            // the placeholder text for adding goods. Otherwise the picked goods overwrite the row
            // the cursor is on, and in that case no check is made for another row with the same
            // goods id. Because of the short-circuit, CurrentCell is only read when scanning is
            // off, and then the grid must have a current cell with a value.
            if (chkScan.Checked || dgvDetail.CurrentCell.Value.ToString() == "点击这里添加货品")
            {
                // Despite its name, this flag stays true while a new row still has to be appended.
                // It is set to false once an existing row has absorbed the pick, which makes the
                // method return early.
                bool IsSjHavedHp = true;//实际是否订单中是否已有该货品


                // Merging is only tried when the RkdMoreRow setting is 1. With any other value,
                // every pick appends its own row, even for goods already listed.
                if (dll.Pub.RkdMoreRow == 1)
                {//允许一个货品重复相加，在DGV中只显示为一行。
                    // The loop stops one short of Rows.Count, skipping the last row, which this
                    // code treats as the grid's new-row line. The goods id is compared with the
                    // Tag of the bm cell, which the append path below sets to hpID.
                    for (int i = 0; i < this.dgvDetail.Rows.Count - 1; i++)
                    {
                        if (Convert.ToInt32(this.dgvDetail["bm", i].Tag.ToString()) == hpID)
                        {
                            // Quantity and price are read from EditedFormattedValue, so a value
                            // still being edited in the cell is counted. Each pick adds exactly
                            // one. Example: sl 3 and dj 2.50 become sl 4 and je 10.00, both
                            // written through the configured quantity and amount formats.
                            decimal sl = F.StrToDecimal(this.dgvDetail["sl", i].EditedFormattedValue.ToString()) + 1;
                            decimal dj = F.StrToDecimal(this.dgvDetail["dj", i].EditedFormattedValue.ToString());

                            this.dgvDetail["sl", i].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl);
                            this.dgvDetail["je", i].Value = string.Format(dll.Pub.XswFmtStr_Je, sl * dj);


                            // Each entry has the form "column|1|format" and is handed to
                            // F.dgvSumOrAvg. The sl, je and zl columns are always listed. z1–z3
                            // are added only when the column is visible and its
                            // Rkz1Sum/Rkz2Sum/Rkz3Sum flag is 1, and they use the amount format.
                            ArrayList myal = new ArrayList();

                            myal.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
                            myal.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
                            myal.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));
                            if (this.dgvDetail.Columns["z1"].Visible && F.iRkz1Sum == 1) myal.Add(string.Format("z1|1|{0}", dll.Pub.XswFmtStr_Je));
                            if (this.dgvDetail.Columns["z2"].Visible && F.iRkz2Sum == 1) myal.Add(string.Format("z2|1|{0}", dll.Pub.XswFmtStr_Je));
                            if (this.dgvDetail.Columns["z3"].Visible && F.iRkz3Sum == 1) myal.Add(string.Format("z3|1|{0}", dll.Pub.XswFmtStr_Je));
                            // The list is processed after the row has been updated, so the new
                            // quantity and amount are included.
                            F.dgvSumOrAvg(this.dgvDetail, myal);

                            // Totals are recomputed here because the early return below skips the
                            // call at the end of the method.
                            exedgvDetailSum();

                            // In scan mode the scan box gets its text selected and the focus back,
                            // so the next scanned code replaces the previous one.
                            if (chkScan.Checked)
                            {
                                txtScan.SelectAll();
                                txtScan.Focus();
                            }
                            IsSjHavedHp = false;
                            break;
                        }
                    }
                }

                // Merged picks leave here; totals and scan focus were already handled inside the
                // loop.
                if (!IsSjHavedHp)
                    return;


                // The grid keeps its new-row line last, so the appended row sits at NewRowIndex -
                // 1, and every write below addresses it that way. Both bm and pm carry the goods
                // id in their Tag, which the merge loop above relies on. Quantity starts at 1.
                dgvDetail.Rows.Add();
                this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Value = hpBM;
                this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
                this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Value = hpPM;
                this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
                this.dgvDetail["gg", this.dgvDetail.NewRowIndex - 1].Value = hpGG;
                this.dgvDetail["lb", this.dgvDetail.NewRowIndex - 1].Value = hpLb;
                this.dgvDetail["dw", this.dgvDetail.NewRowIndex - 1].Value = hpDW;
                this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                // The zl cell shows the unit weight hpDz, which is also the row weight while the
                // quantity is 1.
                this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, hpDz);


                // Each of z1–z3 is filled only when its column is visible and its
                // Rkz1Tb/Rkz2Tb/Rkz3Tb flag is on. The Rz1TbInt setting then picks the source: 0,
                // 1 or 2 take hpz1, hpz2 or hpz3, and 3 or 4 read d11 or d12 of the goods record
                // in tb_01 by id. Any other setting leaves the cell unset.
                if (this.dgvDetail.Columns["z1"].Visible && dll.Pub.Rkz1Tb)
                {
                    if (F.Rz1TbInt == 0) this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = hpz1;
                    else if (F.Rz1TbInt == 1) this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = hpz2;
                    else if (F.Rz1TbInt == 2) this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = hpz3;
                    else if (F.Rz1TbInt == 3) this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr("select d11 from tb_01 where id=" + hpID);
                    else if (F.Rz1TbInt == 4) this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr("select d12 from tb_01 where id=" + hpID);
                }
                else
                {
                    // A hidden column or an off flag gets an empty string, not null.
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = "";
                }

                // Same source rules as z1, driven by Rz2TbInt and the Rkz2Tb flag.
                if (this.dgvDetail.Columns["z2"].Visible && dll.Pub.Rkz2Tb)
                {
                    if (F.Rz2TbInt == 0) this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = hpz1;
                    else if (F.Rz2TbInt == 1) this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = hpz2;
                    else if (F.Rz2TbInt == 2) this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = hpz3;
                    else if (F.Rz2TbInt == 3) this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr("select d11 from tb_01 where id=" + hpID);
                    else if (F.Rz2TbInt == 4) this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr("select d12 from tb_01 where id=" + hpID);
                }
                else
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = "";

                }

                // Same source rules as z1, driven by Rz3TbInt and the Rkz3Tb flag.
                if (this.dgvDetail.Columns["z3"].Visible && dll.Pub.Rkz3Tb)
                {
                    if (F.Rz3TbInt == 0) this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = hpz1;
                    else if (F.Rz3TbInt == 1) this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = hpz2;
                    else if (F.Rz3TbInt == 2) this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = hpz3;
                    else if (F.Rz3TbInt == 3) this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr("select d11 from tb_01 where id=" + hpID);
                    else if (F.Rz3TbInt == 4) this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr("select d12 from tb_01 where id=" + hpID);
                }
                else
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = "";

                }

                // Both dates are turned into yyyyMMdd numbers, so the test compares calendar days
                // and ignores the time of day. A document dated today or later counts as current
                // and takes its prices from the values passed in by the picker.
                if (F.StrToDecimal(dtRQ.Value.ToString("yyyyMMdd")) >= F.StrToDecimal(DateTime.Now.ToString("yyyyMMdd")))
                {//如果大于等于当天，直接使用
                    // Price source: mrRkj 2, or any document of type 生产入库, uses F.GetSccbj for the
                    // goods. mrRkj 0 uses hpRkj and mrRkj 1 uses hpKcjj. The document-type test
                    // wins over mrRkj 0 and 1. Any other mrRkj leaves dj and je unset. Since
                    // quantity is 1, je equals dj in each case.
                    if (dll.Pub.mrRkj == 2 || cmbDanLx.Text == "生产入库")
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        // je is parsed back from the formatted dj text, so if the price format
                        // rounds, the amount uses the rounded price.
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()));
                    }
                    else if (dll.Pub.mrRkj == 0)
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj);
                    }
                    else if (dll.Pub.mrRkj == 1)
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpKcjj);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpKcjj);
                    }
                }
                else
                {//如果小于当天，使用该日库存
                    // For an earlier date, that day's stock figures are fetched. Element 0 serves
                    // as the stock quantity and element 1 as the price for mrRkj 1. They are
                    // fetched even when the price comes from elsewhere, because both overwrite
                    // hpKcsl and hpKcjj below.
                    decimal[] dt = F.GetKcByDt(hpID, dtRQ.Value);

                    if (dll.Pub.mrRkj == 2 || cmbDanLx.Text == "生产入库")
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()));
                    }
                    else if (dll.Pub.mrRkj == 0)
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj);
                    }
                    else if (dll.Pub.mrRkj == 1)
                    {
                        // For mrRkj 1 the price is the day's figure dt[1] instead of the passed
                        // hpKcjj, and je again equals it because quantity is 1.
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, dt[1]);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, dt[1]);
                    }

                    // Overwriting the parameters makes the Tag writes after this block use the
                    // figures as of the document date, not the current ones.
                    hpKcsl = dt[0];
                    hpKcjj = dt[1];
                }



                // The sl cell's Tag keeps the stock quantity and the zl cell's Tag the unit
                // weight, both stored as formatted text, not numbers.
                this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
                this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Tag = string.Format(F.XswFmtStr_Zl, hpDz);
                // With F.iRkAutoBz 0 the remark is cleared and its Tag set to null. Otherwise the
                // remark is read as column s09 of tb_01 by goods code s01, with single quotes
                // doubled so the code stays inside the SQL string literal, and copied to both
                // Value and Tag.
                if (F.iRkAutoBz == 0)
                {
                    this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Value = "";
                    this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Tag = null;
                }
                else
                {
                    string bz = dbSub.GetOneStr(string.Format("select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));
                    this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Value = bz;
                    this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Tag = bz;
                }
                // Column s20 of the goods record is copied by id on every append, whatever the
                // settings.
                this.dgvDetail["s20", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
            }
            else
            {
                // Overwrite path: the current row's cells are replaced in place with the same
                // column rules as the append path. Only the row index differs, taken from
                // CurrentCell.RowIndex. Quantity is reset to 1 and the weight to the unit weight.
                this.dgvDetail["bm", this.dgvDetail.CurrentCell.RowIndex].Value = hpBM;
                this.dgvDetail["bm", this.dgvDetail.CurrentCell.RowIndex].Tag = hpID;
                this.dgvDetail["pm", this.dgvDetail.CurrentCell.RowIndex].Value = hpPM;
                this.dgvDetail["pm", this.dgvDetail.CurrentCell.RowIndex].Tag = hpID;
                this.dgvDetail["gg", this.dgvDetail.CurrentCell.RowIndex].Value = hpGG;
                this.dgvDetail["lb", this.dgvDetail.CurrentCell.RowIndex].Value = hpLb;
                this.dgvDetail["dw", this.dgvDetail.CurrentCell.RowIndex].Value = hpDW;
                this.dgvDetail["sl", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                this.dgvDetail["zl", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(F.XswFmtStr_Zl, hpDz);

                if (this.dgvDetail.Columns["z1"].Visible && dll.Pub.Rkz1Tb)
                {
                    if (F.Rz1TbInt == 0) this.dgvDetail["z1", this.dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                    else if (F.Rz1TbInt == 1) this.dgvDetail["z1", this.dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                    else if (F.Rz1TbInt == 2) this.dgvDetail["z1", this.dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                    else if (F.Rz1TbInt == 3) this.dgvDetail["z1", this.dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr("select d11 from tb_01 where id=" + hpID);
                    else if (F.Rz1TbInt == 4) this.dgvDetail["z1", this.dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr("select d12 from tb_01 where id=" + hpID);
                }
                else
                {
                    this.dgvDetail["z1", this.dgvDetail.CurrentCell.RowIndex].Value = "";
                }

                if (this.dgvDetail.Columns["z2"].Visible && dll.Pub.Rkz2Tb)
                {
                    if (F.Rz2TbInt == 0) this.dgvDetail["z2", this.dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                    else if (F.Rz2TbInt == 1) this.dgvDetail["z2", this.dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                    else if (F.Rz2TbInt == 2) this.dgvDetail["z2", this.dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                    else if (F.Rz2TbInt == 3) this.dgvDetail["z2", this.dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr("select d11 from tb_01 where id=" + hpID);
                    else if (F.Rz2TbInt == 4) this.dgvDetail["z2", this.dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr("select d12 from tb_01 where id=" + hpID);
                }
                else
                {
                    this.dgvDetail["z2", this.dgvDetail.CurrentCell.RowIndex].Value = "";

                }

                if (this.dgvDetail.Columns["z3"].Visible && dll.Pub.Rkz3Tb)
                {
                    if (F.Rz3TbInt == 0) this.dgvDetail["z3", this.dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                    else if (F.Rz3TbInt == 1) this.dgvDetail["z3", this.dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                    else if (F.Rz3TbInt == 2) this.dgvDetail["z3", this.dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                    else if (F.Rz3TbInt == 3) this.dgvDetail["z3", this.dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr("select d11 from tb_01 where id=" + hpID);
                    else if (F.Rz3TbInt == 4) this.dgvDetail["z3", this.dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr("select d12 from tb_01 where id=" + hpID);
                }
                else
                {
                    this.dgvDetail["z3", this.dgvDetail.CurrentCell.RowIndex].Value = "";

                }

                // Same calendar-day test and price choice as the append path, written to the
                // current row. je again equals dj because quantity is 1.
                if (F.StrToDecimal(dtRQ.Value.ToString("yyyyMMdd")) >= F.StrToDecimal(DateTime.Now.ToString("yyyyMMdd")))
                {//如果大于等于当天，直接使用
                    if (dll.Pub.mrRkj == 2 || cmbDanLx.Text == "生产入库")
                    {
                        this.dgvDetail["dj", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        this.dgvDetail["je", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", this.dgvDetail.CurrentCell.RowIndex].Value.ToString()));
                    }
                    else if (dll.Pub.mrRkj == 0)
                    {
                        this.dgvDetail["dj", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                        this.dgvDetail["je", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj);
                    }
                    else if (dll.Pub.mrRkj == 1)
                    {
                        this.dgvDetail["dj", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpKcjj);
                        this.dgvDetail["je", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hpKcjj);
                    }
                }
                else
                {//如果小于当天，使用该日库存
                    // Here too the day's stock figures replace hpKcsl and hpKcjj, so the sl Tag
                    // set below reflects the document date.
                    decimal[] dt = F.GetKcByDt(hpID, dtRQ.Value);
                    if (dll.Pub.mrRkj == 2 || cmbDanLx.Text == "生产入库")
                    {
                        this.dgvDetail["dj", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        this.dgvDetail["je", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", this.dgvDetail.CurrentCell.RowIndex].Value.ToString()));
                    }
                    else if (dll.Pub.mrRkj == 0)
                    {
                        this.dgvDetail["dj", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                        this.dgvDetail["je", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj);
                    }
                    else if (dll.Pub.mrRkj == 1)
                    {
                        this.dgvDetail["dj", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, dt[1]);
                        this.dgvDetail["je", this.dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, dt[1]);
                    }

                    hpKcsl = dt[0];
                    hpKcjj = dt[1];
                }





                this.dgvDetail["sl", this.dgvDetail.CurrentCell.RowIndex].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
                this.dgvDetail["zl", this.dgvDetail.CurrentCell.RowIndex].Tag = string.Format(F.XswFmtStr_Zl, hpDz);
                // The remark is cleared first. Unlike the append path, this path never writes the
                // bz Tag, so whatever Tag the row already had stays in place.
                this.dgvDetail["bz", this.dgvDetail.CurrentCell.RowIndex].Value = "";
                if (F.iRkAutoBz == 0)
                {
                    this.dgvDetail["bz", this.dgvDetail.CurrentCell.RowIndex].Value = "";
                }
                else
                {
                    // The goods code is quote-escaped the same way as in the append path before
                    // the s09 lookup.
                    string bz = dbSub.GetOneStr(string.Format("select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));
                    this.dgvDetail["bz", this.dgvDetail.CurrentCell.RowIndex].Value = bz;
                }
                this.dgvDetail["s20", this.dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
            }
            // Totals are recomputed after either the append or the overwrite path; the merge path
            // did its own and returned.
            exedgvDetailSum();

            if (chkScan.Checked)
            {
                txtScan.SelectAll();
                txtScan.Focus();
            }
        }


        /// <summary>
        /// Appends one row per call with a given quantity sl and weight dz. It never merges with
        /// existing rows and checks neither chkScan nor the current cell. isSccbj picks the price:
        /// 8 applies the same rules as the single-pick handler, 1 always takes F.GetSccbj, and 2
        /// takes hpKcjj, or the day's stock price for an earlier date. Any other value leaves dj
        /// and je unset.
        /// </summary>
        private void selecthp_MyEvnt_BomBak(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj,
            decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal sl, decimal dz, string z1, string z2, string z3, int isSccbj, string hpLb)
        {


            dgvDetail.Rows.Add();
            this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Value = hpBM;
            this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
            this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Value = hpPM;
            this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
            this.dgvDetail["gg", this.dgvDetail.NewRowIndex - 1].Value = hpGG;
            this.dgvDetail["lb", this.dgvDetail.NewRowIndex - 1].Value = hpLb;
            this.dgvDetail["dw", this.dgvDetail.NewRowIndex - 1].Value = hpDW;
            // Quantity is the passed sl, not 1. zl shows dz as given, without multiplying by sl.
            this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl);
            this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, dz);

            // Same calendar-day test as the single-pick handler, but here each amount is price
            // times sl. Example: dj 2.50 and sl 4 give je 10.00.
            if (F.StrToDecimal(dtRQ.Value.ToString("yyyyMMdd")) >= F.StrToDecimal(DateTime.Now.ToString("yyyyMMdd")))
            {//如果大于等于当天，直接使用
                switch (isSccbj)
                {
                    case 8:
                        if (dll.Pub.mrRkj == 2 || cmbDanLx.Text == "生产入库")
                        {
                            this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                            // The production cost is read back from the formatted dj cell before
                            // multiplying, so a rounding price format also rounds the base of the
                            // amount.
                            this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                        }
                        else if (dll.Pub.mrRkj == 0)
                        {
                            this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                            this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj * sl);
                        }
                        else if (dll.Pub.mrRkj == 1)
                        {
                            this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpKcjj);
                            this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpKcjj * sl);
                        }
                        break;
                    case 1:
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                        break;
                    // Case 2 uses the passed hpKcjj for a current date, while the past-date branch
                    // below uses dt[1] instead.
                    case 2:
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpKcjj);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpKcjj * sl);
                        break;
                }
            }
            else
            {//如果小于当天，使用该日库存
                // dt is fetched for every isSccbj value. Element 1 feeds the price in case 8 with
                // mrRkj 1 and in case 2. Both elements replace hpKcsl and hpKcjj afterwards.
                decimal[] dt = F.GetKcByDt(hpID, dtRQ.Value);
                switch (isSccbj)
                {
                    case 8:
                        if (dll.Pub.mrRkj == 2 || cmbDanLx.Text == "生产入库")
                        {
                            this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                            this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                        }
                        else if (dll.Pub.mrRkj == 0)
                        {
                            this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                            this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj * sl);
                        }
                        else if (dll.Pub.mrRkj == 1)
                        {
                            this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, dt[1]);
                            this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, dt[1] * sl);
                        }
                        break;
                    case 1:
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                        break;
                    case 2:
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, dt[1]);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, dt[1] * sl);
                        break;
                }




                hpKcsl = dt[0];
                hpKcjj = dt[1];
            }


            // The Tags are written after pricing, so hpKcsl holds the day's stock when the
            // document date is in the past.
            this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
            this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Tag = string.Format(F.XswFmtStr_Zl, dz);

            // The remark is always cleared here, with no s09 lookup whatever F.iRkAutoBz is, and
            // s20 is not filled in this handler.
            this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Value = "";
            this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Tag = null;


            // z1–z3 follow the same visibility, flag and Rz1TbInt/Rz2TbInt/Rz3TbInt rules as the
            // single-pick handler. Settings 0–2 take the z1, z2 and z3 parameters, and 3 and 4
            // read d11 or d12 from tb_01 by id.
            if (this.dgvDetail.Columns["z1"].Visible && dll.Pub.Rkz1Tb)
            {
                if (F.Rz1TbInt == 0) this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z1;
                else if (F.Rz1TbInt == 1) this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z2;
                else if (F.Rz1TbInt == 2) this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z3;
                else if (F.Rz1TbInt == 3) this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr("select d11 from tb_01 where id=" + hpID);
                else if (F.Rz1TbInt == 4) this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr("select d12 from tb_01 where id=" + hpID);
            }
            else
            {
                this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = "";
            }

            if (this.dgvDetail.Columns["z2"].Visible && dll.Pub.Rkz2Tb)
            {
                if (F.Rz2TbInt == 0) this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z1;
                else if (F.Rz2TbInt == 1) this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z2;
                else if (F.Rz2TbInt == 2) this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z3;
                else if (F.Rz2TbInt == 3) this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr("select d11 from tb_01 where id=" + hpID);
                else if (F.Rz2TbInt == 4) this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr("select d12 from tb_01 where id=" + hpID);
            }
            else
            {
                this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = "";

            }

            if (this.dgvDetail.Columns["z3"].Visible && dll.Pub.Rkz3Tb)
            {
                if (F.Rz3TbInt == 0) this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z1;
                else if (F.Rz3TbInt == 1) this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z2;
                else if (F.Rz3TbInt == 2) this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z3;
                else if (F.Rz3TbInt == 3) this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr("select d11 from tb_01 where id=" + hpID);
                else if (F.Rz3TbInt == 4) this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr("select d12 from tb_01 where id=" + hpID);
            }
            else
            {
                this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = "";

            }

            // Totals are refreshed once per appended row. This handler does not restore focus to
            // the scan box.
            exedgvDetailSum();

         }
    }
}
