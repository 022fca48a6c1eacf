/*
 * Adds item rows to the dgvDetail grid of FrmZjd_Sc in response to item-selection callbacks, and
 * one overload fills the header item boxes instead. Each row method appends a blank row and writes
 * its cells through NewRowIndex - 1. It picks the unit price dj by a mode value, fills z1 to z3
 * from a configurable source, and ends with exedgvDetailSum so the totals include the new row.
 * selecthp_MyEvnt_Bom2 also looks at the document date: for a day before today it takes stock
 * figures from F.GetKcByDt. selecthp_MyEvnt_CgddOrScd skips items already in the grid and adds
 * only the quantity still open on an order. EscapeSql doubles single quotes in text placed inside
 * the SQL strings.
 */
using System;
using System.Windows.Forms;
using dll;
namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : Form
    {
        /// <summary>
        /// Appends one grid row for the chosen item with quantity sl and weight dz. The price
        /// depends on isSccbj: 8 defers to Pub.mrRkj, or to F.GetSccbj when the combo shows the
        /// fixed type text; 1 uses F.GetSccbj; 2 uses hpKcjj. Any other isSccbj leaves dj and je
        /// unset. Unlike selecthp_MyEvnt_Bom2 it ignores the document date and uses the passed
        /// stock figures as they are.
        /// </summary>
        private void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal sl, decimal dz, string z1, string z2, string z3, int isSccbj, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            // Rows.Add with an empty array inserts a blank row just above the grid's new-record
            // row, which is why every following cell access uses NewRowIndex - 1. This relies on
            // the grid showing its new-record row.
            this.dgvDetail.Rows.Add(new object[0]);
            this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Value = hpBM;
            // The item id goes into the Tag of both bm and pm. The duplicate check in
            // selecthp_MyEvnt_CgddOrScd reads it back from the bm Tag, so this Tag must keep
            // holding the int id.
            this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
            this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Value = hpPM;
            this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
            this.dgvDetail["gg", this.dgvDetail.NewRowIndex - 1].Value = hpGG;
            this.dgvDetail["lb", this.dgvDetail.NewRowIndex - 1].Value = hpLb;
            this.dgvDetail["dw", this.dgvDetail.NewRowIndex - 1].Value = hpDW;
            // Quantity and weight are stored as formatted text, not as numbers. Later arithmetic
            // reads cell text back through F.StrToDecimal.
            this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Sl, sl);
            this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Value = String.Format(F.XswFmtStr_Zl, dz);
            if (isSccbj == 8)
            {
                // When Pub.mrRkj is 2, or cmbDanLx shows the fixed text, this branch wins before
                // mrRkj 0 or 1 is checked. Any other mrRkj combined with another document type
                // leaves dj and je empty.
                if (Pub.mrRkj == 2 || this.cmbDanLx.Text == "生产入库")
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                    // je is computed from the dj text just written, so it uses the price after
                    // Pub.XswFmtStr_Dj formatting rather than the raw F.GetSccbj value. Any
                    // rounding done by that format carries into the amount. For example, dj text
                    // 2.5 and sl 4 give 10 before the amount format is applied.
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, F.StrToDecimal(this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                }
                else if (Pub.mrRkj == 0)
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, hpRkj);
                    // Amount is price times quantity: hpRkj 3 and sl 5 give 15, which is then
                    // formatted with Pub.XswFmtStr_Je.
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, hpRkj * sl);
                }
                else if (Pub.mrRkj == 1)
                {
                    // Mode 1 prices the row at hpKcjj, the figure passed in by the caller.
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, hpKcjj);
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, hpKcjj * sl);
                }
            }
            else if (isSccbj == 1)
            {
                this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, F.StrToDecimal(this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
            }
            else if (isSccbj == 2)
            {
                this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, hpKcjj);
                this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, hpKcjj * sl);
            }
            // The sl Tag keeps the passed stock quantity hpKcsl, separate from the entered
            // quantity in the sl Value. The zl Tag repeats the weight dz.
            this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Tag = String.Format(Pub.XswFmtStr_Sl, hpKcsl);
            this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Tag = String.Format(F.XswFmtStr_Zl, dz);
            // In this overload the remark always starts empty with a null Tag.
            this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Value = "";
            this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Tag = null;
            // z1 is filled only when its column is visible and Pub.Rkz1Tb is set. F.Rz1TbInt picks
            // the source: 0, 1 and 2 take the z1, z2 and z3 arguments, while 3 and 4 query columns
            // d11 and d12 of tb_01 for this id. Any other value leaves the new row's cell as it
            // was. When the column is hidden or the flag is off, the cell is set to an empty
            // string.
            if (this.dgvDetail.Columns["z1"].Visible && Pub.Rkz1Tb)
            {
                if (F.Rz1TbInt == 0)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z1;
                }
                else if (F.Rz1TbInt == 1)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z2;
                }
                else if (F.Rz1TbInt == 2)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z3;
                }
                else if (F.Rz1TbInt == 3)
                {
                    // hpID is an int, so it is formatted straight into the SQL with no quoting or
                    // escaping.
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz1TbInt == 4)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = "";
            }
            // Uses the same selection as z1, driven by Pub.Rkz2Tb and F.Rz2TbInt. Argument and
            // column numbers need not match: F.Rz2TbInt 0 copies the z1 argument into the z2
            // column.
            if (this.dgvDetail.Columns["z2"].Visible && Pub.Rkz2Tb)
            {
                if (F.Rz2TbInt == 0)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z1;
                }
                else if (F.Rz2TbInt == 1)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z2;
                }
                else if (F.Rz2TbInt == 2)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z3;
                }
                else if (F.Rz2TbInt == 3)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz2TbInt == 4)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = "";
            }
            // Uses the same pattern for the z3 column, with Pub.Rkz3Tb and F.Rz3TbInt.
            if (this.dgvDetail.Columns["z3"].Visible && Pub.Rkz3Tb)
            {
                if (F.Rz3TbInt == 0)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z1;
                }
                else if (F.Rz3TbInt == 1)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z2;
                }
                else if (F.Rz3TbInt == 2)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z3;
                }
                else if (F.Rz3TbInt == 3)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz3TbInt == 4)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = "";
            }
            // Totals are recalculated last, after sl, dj and je are written, so the sums include
            // this row.
            this.exedgvDetailSum();
        }
        /// <summary>
        /// Works like the first selecthp_MyEvnt_Bom overload but is date-aware, and it also fills
        /// the remark and s20 and calls F.setDefaultCk_ForDgv for the row. If dtRQ is today or
        /// later, pricing matches the first overload. For an earlier day, prices come from
        /// F.GetKcByDt, and the stock quantity stored in the sl Tag is replaced by that call's
        /// figure.
        /// </summary>
        private void selecthp_MyEvnt_Bom2(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal sl, decimal dz, string hpz1, string hpz2, string hpz3, int isSccbj, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            this.dgvDetail.Rows.Add(new object[0]);
            this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Value = hpBM;
            this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
            this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Value = hpPM;
            this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
            this.dgvDetail["gg", this.dgvDetail.NewRowIndex - 1].Value = hpGG;
            this.dgvDetail["lb", this.dgvDetail.NewRowIndex - 1].Value = hpLb;
            this.dgvDetail["dw", this.dgvDetail.NewRowIndex - 1].Value = hpDW;
            this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Sl, sl);
            this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Value = String.Format(F.XswFmtStr_Zl, dz);
            DateTime dateTime = this.dtRQ.Value;
            // Both dates become yyyyMMdd digit strings compared as numbers. Only the calendar day
            // counts, and the time of day in dtRQ is ignored. Because the year comes first, a
            // later day always gives a larger number.
            if (F.StrToDecimal(dateTime.ToString("yyyyMMdd")) >= F.StrToDecimal(DateTime.Now.ToString("yyyyMMdd")))
            {
                if (isSccbj == 8)
                {
                    if (Pub.mrRkj == 2 || this.cmbDanLx.Text == "生产入库")
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, F.StrToDecimal(this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                    }
                    else if (Pub.mrRkj == 0)
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, hpRkj);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, hpRkj * sl);
                    }
                    else if (Pub.mrRkj == 1)
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, hpKcjj);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, hpKcjj * sl);
                    }
                }
                else if (isSccbj == 1)
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, F.StrToDecimal(this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                }
                else if (isSccbj == 2)
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, hpKcjj);
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, hpKcjj * sl);
                }
            }
            else
            {
                // F.GetKcByDt is read at index 0 and index 1, so it must return at least two
                // elements. Element 1 is used as the price below. Afterwards element 0 replaces
                // hpKcsl and element 1 replaces hpKcjj.
                decimal[] kcByDt = F.GetKcByDt(hpID, this.dtRQ.Value);
                if (isSccbj == 8)
                {
                    // In the past-date branch the combo text is not consulted; Pub.mrRkj alone
                    // decides. 0 uses hpRkj, 1 uses the dated figure, and 2 uses F.GetSccbj.
                    if (Pub.mrRkj == 0)
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, hpRkj);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, hpRkj * sl);
                    }
                    else if (Pub.mrRkj == 1)
                    {
                        // The price here is the dated figure from F.GetKcByDt, not the hpKcjj
                        // passed in. For example, kcByDt[1] of 4 and sl 3 give je 12 before
                        // formatting.
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, kcByDt[1]);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, kcByDt[1] * sl);
                    }
                    else if (Pub.mrRkj == 2)
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, F.StrToDecimal(this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                    }
                }
                else if (isSccbj == 1)
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, F.StrToDecimal(this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl);
                }
                else if (isSccbj == 2)
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, kcByDt[1]);
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, kcByDt[1] * sl);
                }
                // These reassignments come after all prices are written, so they only change what
                // the sl Tag stores: the quantity for the chosen day instead of the passed hpKcsl.
                hpKcsl = kcByDt[0];
                hpKcjj = kcByDt[1];
            }
            this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Tag = String.Format(Pub.XswFmtStr_Sl, hpKcsl);
            this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Tag = String.Format(F.XswFmtStr_Zl, dz);
            // With F.iRkAutoBz 0 the remark starts blank. Any other value reads column s09 of
            // tb_01, matched on the code hpBM in s01 rather than on the id, and stores the same
            // text as both Value and Tag.
            if (F.iRkAutoBz == 0)
            {
                this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Value = "";
                this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Tag = null;
            }
            else
            {
                // hpBM is text placed between quotes in the SQL, so it passes through EscapeSql
                // first.
                string oneStr = dbSub.GetOneStr(String.Format("select s09 from tb_01 where s01='{0}'", EscapeSql(hpBM)));
                this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Value = oneStr;
                this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Tag = oneStr;
            }
            // Called with the new row's index after the price and remark cells are set and before
            // the z columns are filled. The same three "-" arguments and the fixed text are passed
            // on every call.
            F.setDefaultCk_ForDgv(this.dgvDetail, this.dgvDetail.NewRowIndex - 1, "-", "-", "-", "生产入库质检单");
            if (this.dgvDetail.Columns["z1"].Visible && Pub.Rkz1Tb)
            {
                if (F.Rz1TbInt == 0)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = hpz1;
                }
                else if (F.Rz1TbInt == 1)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = hpz2;
                }
                else if (F.Rz1TbInt == 2)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = hpz3;
                }
                else if (F.Rz1TbInt == 3)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz1TbInt == 4)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = "";
            }
            if (this.dgvDetail.Columns["z2"].Visible && Pub.Rkz2Tb)
            {
                if (F.Rz2TbInt == 0)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = hpz1;
                }
                else if (F.Rz2TbInt == 1)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = hpz2;
                }
                else if (F.Rz2TbInt == 2)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = hpz3;
                }
                else if (F.Rz2TbInt == 3)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz2TbInt == 4)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = "";
            }
            if (this.dgvDetail.Columns["z3"].Visible && Pub.Rkz3Tb)
            {
                if (F.Rz3TbInt == 0)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = hpz1;
                }
                else if (F.Rz3TbInt == 1)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = hpz2;
                }
                else if (F.Rz3TbInt == 2)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = hpz3;
                }
                else if (F.Rz3TbInt == 3)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz3TbInt == 4)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = "";
            }
            // s20 is read from tb_01 by id, which costs one more query for each added row.
            this.dgvDetail["s20", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select s20 from tb_01 where id={0}", hpID));
            // Runs after every cell, s20 included, is written, so the totals see the finished row.
            this.exedgvDetailSum();
        }
        /// <summary>
        /// Adds a row for an item taken from an order. lx 0 uses the number in cgdh against tb_35b;
        /// any other lx uses scdh against tb_55b. The quantity is what is still open on that order,
        /// and nothing is added when that is zero or less unless djlx contains the fixed character.
        /// Items whose id is already in the grid are ignored, and any exception is shown in a
        /// message box.
        /// </summary>
        private void selecthp_MyEvnt_CgddOrScd(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal sl, decimal dz, string z1, string z2, string z3, int lx, string hpLb, string hpBz, string cgdh, string scdh, string djlx)
        {
            try
            {
                bool notInGrid = true;
                // The scan stops one short of Rows.Count so the new-record row is skipped. Every
                // other row must carry the int id in its bm Tag, because that Tag is converted and
                // compared with hpID.
                for (int i = 0; i < this.dgvDetail.Rows.Count - 1; i++)
                {
                    if (Convert.ToInt32(this.dgvDetail["bm", i].Tag.ToString()) == hpID)
                    {
                        notInGrid = false;
                        break;
                    }
                }
                // When the item is already present, nothing is added and no message appears, so
                // choosing the same item twice keeps only the first row and its quantity.
                if (!notInGrid)
                {
                }
                else
                {
                    if (lx == 0)
                    {
                        decimal orderedQty = new decimal(0);
                        decimal receivedQty = new decimal(0);
                        decimal price = new decimal(0);
                        // The ordered quantity is the sum of d01 over every tb_35b line with this
                        // order number and item id. The price d02 comes from a separate
                        // single-value query on the same match.
                        orderedQty = dbSub.GetOneDecimal(String.Format("select sum(d01) from tb_35b where s10='{0}' and i01={1}", EscapeSql(cgdh), hpID));
                        price = dbSub.GetOneDecimal(String.Format("select d02 from tb_35b where s10='{0}' and i01={1}", EscapeSql(cgdh), hpID));
                        // A price of zero or below falls back to the item's hpRkj, so the row
                        // still gets a nonzero price whenever hpRkj has one.
                        if (price <= new decimal(0))
                        {
                            price = hpRkj;
                        }
                        // The received quantity comes from F.GetRksByCgdd, called with the text in
                        // cmbCgdh, this id and an empty string.
                        receivedQty = F.GetRksByCgdd(this.cmbCgdh.Text, hpID, "");
                        // Open quantity is ordered minus received. For example, 100 ordered and 60
                        // received give sl 40, while 100 and 100 give 0, which returns before any
                        // row is added.
                        sl = orderedQty - receivedQty;
                        // The character test on djlx lets documents containing it add rows even
                        // when the open quantity is zero or negative.
                        if (sl <= new decimal(0) && !djlx.Contains("退"))
                        {
                            return;
                        }
                        this.dgvDetail.Rows.Add(new object[0]);
                        this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Value = hpBM;
                        this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
                        this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Value = hpPM;
                        this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
                        this.dgvDetail["gg", this.dgvDetail.NewRowIndex - 1].Value = hpGG;
                        this.dgvDetail["lb", this.dgvDetail.NewRowIndex - 1].Value = hpLb;
                        this.dgvDetail["dw", this.dgvDetail.NewRowIndex - 1].Value = hpDW;
                        this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Value = String.Format(F.XswFmtStr_Zl, dz);
                        this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Sl, sl);
                        // The tooltip shows the current stock hpKcsl, while the cell itself shows
                        // the open quantity just computed.
                        this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].ToolTipText = String.Format("当前库存数：{0}", String.Format(Pub.XswFmtStr_Sl, hpKcsl));
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, price);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, price * sl);
                        // _s10 keeps the order number the row was drawn from, alongside the item
                        // id in the bm Tag.
                        this.dgvDetail["_s10", this.dgvDetail.NewRowIndex - 1].Value = cgdh;
                    }
                    else
                    {
                        decimal orderedQty = new decimal(0);
                        decimal inspectedQty = new decimal(0);
                        // For this order kind, the ordered quantity sums d01 in tb_55b for scdh
                        // and this id.
                        orderedQty = dbSub.GetOneDecimal(String.Format("select sum(d01) from tb_55b where s10='{0}' and i01={1}", EscapeSql(scdh), hpID));
                        // The already-counted quantity comes from F.GetYzjs, called with the
                        // cmbDdhm text, this id, an empty string and 1.
                        inspectedQty = F.GetYzjs(this.cmbDdhm.Text, hpID, "", 1);
                        // Follows the same open-quantity rule: 50 ordered with 20 counted gives sl
                        // 30, and 0 or less returns early unless djlx contains the fixed
                        // character.
                        sl = orderedQty - inspectedQty;
                        if (sl <= new decimal(0) && !djlx.Contains("退"))
                        {
                            return;
                        }
                        this.dgvDetail.Rows.Add(new object[0]);
                        this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Value = hpBM;
                        this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
                        this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Value = hpPM;
                        this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
                        this.dgvDetail["gg", this.dgvDetail.NewRowIndex - 1].Value = hpGG;
                        this.dgvDetail["lb", this.dgvDetail.NewRowIndex - 1].Value = hpLb;
                        this.dgvDetail["dw", this.dgvDetail.NewRowIndex - 1].Value = hpDW;
                        this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Value = String.Format(F.XswFmtStr_Zl, dz);
                        this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Sl, sl);
                        this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].ToolTipText = String.Format("当前库存数：{0}", String.Format(Pub.XswFmtStr_Sl, hpKcsl));
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Sl, sl);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Sl, 0);
                        this.dgvDetail["_s10", this.dgvDetail.NewRowIndex - 1].Value = scdh;
                    }
                    // The tail from here is shared by both order kinds. It stores stock and weight
                    // in the Tags, blanks the remark, then fills the z columns and s20.
                    this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Tag = String.Format(Pub.XswFmtStr_Sl, hpKcsl);
                    this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Tag = String.Format(F.XswFmtStr_Zl, dz);
                    this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Value = "";
                    this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Tag = null;
                    // Called with the new row's index, like in selecthp_MyEvnt_Bom2, after the
                    // price cells and before the z columns.
                    F.setDefaultCk_ForDgv(this.dgvDetail, this.dgvDetail.NewRowIndex - 1, "-", "-", "-", "生产入库质检单");
                    // The z columns follow the same visibility, flag and F.RzNTbInt source rules
                    // as in the other row methods.
                    if (this.dgvDetail.Columns["z1"].Visible && Pub.Rkz1Tb)
                    {
                        if (F.Rz1TbInt == 0)
                        {
                            this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z1;
                        }
                        else if (F.Rz1TbInt == 1)
                        {
                            this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z2;
                        }
                        else if (F.Rz1TbInt == 2)
                        {
                            this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z3;
                        }
                        else if (F.Rz1TbInt == 3)
                        {
                            this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz1TbInt == 4)
                        {
                            this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else
                    {
                        this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = "";
                    }
                    if (this.dgvDetail.Columns["z2"].Visible && Pub.Rkz2Tb)
                    {
                        if (F.Rz2TbInt == 0)
                        {
                            this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z1;
                        }
                        else if (F.Rz2TbInt == 1)
                        {
                            this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z2;
                        }
                        else if (F.Rz2TbInt == 2)
                        {
                            this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z3;
                        }
                        else if (F.Rz2TbInt == 3)
                        {
                            this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz2TbInt == 4)
                        {
                            this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else
                    {
                        this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = "";
                    }
                    if (this.dgvDetail.Columns["z3"].Visible && Pub.Rkz3Tb)
                    {
                        if (F.Rz3TbInt == 0)
                        {
                            this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z1;
                        }
                        else if (F.Rz3TbInt == 1)
                        {
                            this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z2;
                        }
                        else if (F.Rz3TbInt == 2)
                        {
                            this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z3;
                        }
                        else if (F.Rz3TbInt == 3)
                        {
                            this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz3TbInt == 4)
                        {
                            this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else
                    {
                        this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = "";
                    }
                    this.dgvDetail["s20", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select s20 from tb_01 where id={0}", hpID));
                    // Recalculates totals only when a row was actually added, since the duplicate
                    // and early-return paths never reach this point.
                    this.exedgvDetailSum();
                }
            }
            catch (Exception ex)
            {
                // An exception raised after Rows.Add leaves the partly filled row in the grid, and
                // this message box is the only report.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This overload takes no quantity or price mode and adds no grid row. It writes the chosen
        /// item into the header boxes instead.
        /// </summary>
        private void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            try
            {
                // Here the Tag holds the id as a string, unlike the grid Tags, which hold the int.
                this.txtcpbcp.Tag = hpID.ToString();
                this.txtcpbcp.Text = hpBM;
                // Joins the two texts with a slash: hpPM A and hpGG B give A/B.
                this.txtpmgg.Text = String.Format("{0}/{1}", hpPM, hpGG);
                // The header quantity starts at 1, formatted with the same quantity format as the
                // grid.
                this.txtrkts.Text = String.Format(Pub.XswFmtStr_Sl, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Doubles each single quote, so a'b becomes a''b and stays one value inside the quoted SQL
        /// literal. A null input returns null, which String.Format writes as an empty string
        /// between the quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
