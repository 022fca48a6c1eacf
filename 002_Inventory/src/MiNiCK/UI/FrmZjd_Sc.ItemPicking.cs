/*
 * Handles a product chosen for the FrmZjd_Sc detail grid, either merging it into a row that
 * already holds it or writing it into a row. The product is accepted when scan mode is on or the
 * current cell shows the add prompt. If Pub.RkdMoreRow is 1, it first looks for a row whose bm Tag
 * holds the same ID. On a match it adds one to that row's quantity and recomputes the amount and
 * the configured z1 to z3 columns. Otherwise it fills either the row above the grid's new row or
 * the current row with code, name, quantity, price, z columns, bz and s20, pulling several of
 * these from tb_01 by ID. Both paths rerun exedgvDetailSum and, in scan mode, refocus txtScan.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using dll;

namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : Form
    {
        #region 相关事件
        /// <summary>
        /// Receives one product's fields from a picker event and uses hpID, hpBM, hpPM, hpGG, hpLb,
        /// hpDW, hpRkj, hpKcjj, hpKcsl, hpDz and hpz1 to hpz3, taking further values from tb_01
        /// through dbSub. hpID is the key for every tb_01 lookup except bz, which matches on hpBM.
        /// The handler writes only to dgvDetail cells and Tags, then reruns the grid totals. It
        /// shows a message box instead when the grid is not ready to receive a product.
        /// </summary>
        private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            // The product is accepted only when scan mode is on or the current cell's value is the
            // add prompt text. With scan mode off, the test reads CurrentCell directly, so the
            // grid must have a current cell when the event fires. With scan mode on, the prompt
            // test is skipped by short-circuit and the handler continues even when an ordinary row
            // is current. The test at the add step below then decides which of the two fill paths
            // runs.
            if (chkScan.Checked || (dgvDetail.CurrentCell.Value != null && dgvDetail.CurrentCell.Value.ToString() == "点击这里添加货品"))
            {
                // ec stays true until a matching row absorbs the product. It is the only thing
                // that stops the add path below from also running after a merge.
                var ec = true;
                //判断是否相同商品合并
                if (dll.Pub.RkdMoreRow == 1)
                {
                    // Rows.Count - 1 skips the grid's trailing new row, which carries no product.
                    // A row whose bm Tag is unset, such as the add prompt row, is skipped. Every
                    // other row is expected to hold an integer ID in the bm Tag, as set when
                    // rows are filled below, because Convert.ToInt32 parses it.
                    for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                    {
                        // The match compares the stored ID with hpID, not the visible code, so two
                        // rows showing the same bm text but holding different IDs are not merged.
                        // Because of the break below, the first matching row wins, and if
                        // duplicates already exist only the topmost one grows.
                        if (dgvDetail["bm", i].Tag != null && Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()) == hpID)
                        {
                            var safd = true;
                            //数量自动加1
                            var dsafasdw = F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue.ToString());//数量
                            // Quantity goes up by exactly one per pick, so scanning the same
                            // product three times onto a row holding 2 leaves 5. The value is read
                            // through EditedFormattedValue, so text still being typed in that cell
                            // is what gets incremented.
                            ++dsafasdw;
                            // The price sits in the cell as formatted text, so the amount below
                            // multiplies the decimal value of that text.
                            var ddj = F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue.ToString());//单价
                            // sl is stored back as a formatted string, not a number, so every
                            // later read in this method parses it again with F.StrToDecimal.
                            dgvDetail["sl", i].Value = string.Format(dll.Pub.XswFmtStr_Sl, dsafasdw);
                            // The amount is rebuilt as new quantity times price, so a hand-edited
                            // amount is replaced. For example, quantity 2 becoming 3 with a price
                            // of 4.50 gives 13.50 before XswFmtStr_Je formatting.
                            dgvDetail["je", i].Value = string.Format(dll.Pub.XswFmtStr_Je, dsafasdw * ddj);

                            if (safd == true)
                            {
                                // On a merge only modes 5 to 25 of each z column are recomputed.
                                // Modes 0 to 4 have no branch in this chain, so those cells keep
                                // their copied values. The columns run z3, then z2, then z1, so a
                                // mode that reads another z column sees z3 and z2 already updated
                                // but z1 still at its old value. This block is gated by
                                // danMxz3Show_rkd, while the add path checks the column's Visible
                                // flag instead.
                                if (dll.Pub.danMxz3Show_rkd && dll.Pub.Rkz3Tb == true)
                                {
                                    // Modes 5 to 9 multiply the new quantity by this product's
                                    // tb_01 field s11, s12, s13, d11 or d12, fetched from the
                                    // database again on each pick. Quantity 3 with s11 of 0.2
                                    // gives 0.6.
                                    if (F.Rz3TbInt == 5)
                                    {
                                        // The tb_01 value comes back as a string from GetOneStr
                                        // and is parsed with F.StrToDecimal before the
                                        // multiplication.
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 6)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 7)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 8)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 9)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 10)
                                    {
                                        // Modes 10 to 14 use the same five tb_01 fields but
                                        // multiply by the amount je just recomputed above. An
                                        // amount of 13.50 with s12 of 2 gives 27.00.
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 11)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 12)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 13)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 14)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 15)
                                    {
                                        // Modes 15 to 19 multiply the unit price dj by the tb_01
                                        // field. Neither factor changes on a merge, so unlike
                                        // modes 5 to 14 the result stays the same as the quantity
                                        // rises.
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 16)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 17)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 18)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 19)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz3TbInt == 20)
                                    {
                                        // Modes 20 to 22 multiply a z column by the new quantity.
                                        // z1 is read here before the z1 block further down runs,
                                        // so mode 20 uses z1 as it stood before this pick.
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z1", i].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz3TbInt == 21)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z2", i].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz3TbInt == 22)
                                    {
                                        // Mode 22 on z3 reads z3 itself, so the result compounds
                                        // across merges. A z3 of 2 becomes 4 when quantity reaches
                                        // 2, then 12 when it reaches 3, because each pick
                                        // multiplies the stored product rather than an original
                                        // value.
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z3", i].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz3TbInt == 23)
                                    {
                                        // Modes 23 to 25 divide a z column by the quantity.
                                        // Decimal division throws DivideByZeroException when the
                                        // quantity text parses to 0, which after the increment
                                        // means the row held -1.
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z1", i].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz3TbInt == 24)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z2", i].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz3TbInt == 25)
                                    {
                                        dgvDetail["z3", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z3", i].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                }

                                // z2 is recomputed after z3 and before z1 with the same mode
                                // numbering, gated by danMxz2Show_rkd and Rkz2Tb.
                                if (dll.Pub.danMxz2Show_rkd && dll.Pub.Rkz2Tb == true)
                                {
                                    // This uses the same quantity-times-field rule as the z3
                                    // chain. The value written to z2 here is what z1 modes 21 and
                                    // 24 read later in this pick.
                                    if (F.Rz2TbInt == 5)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 6)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 7)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 8)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 9)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 10)
                                    {
                                        // As in the z3 chain, modes 10 to 14 multiply the freshly
                                        // recomputed amount by the tb_01 field.
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 11)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 12)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 13)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 14)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 15)
                                    {
                                        // Modes 15 to 19 are built from the price, so z2 does not
                                        // change across merges of the same row.
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 16)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 17)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 18)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 19)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz2TbInt == 20)
                                    {
                                        // Mode 20 here reads z1 before z1 is updated later in this
                                        // pick, so z2 is built from the previous z1.
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z1", i].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz2TbInt == 21)
                                    {
                                        // Mode 21 on z2 multiplies z2 by the quantity in place,
                                        // compounding across merges the same way mode 22 does on
                                        // z3.
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z2", i].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz2TbInt == 22)
                                    {
                                        // Mode 22 here reads z3, which the z3 chain above has
                                        // already rewritten during this pick.
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z3", i].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz2TbInt == 23)
                                    {
                                        // Modes 23 to 25 divide by the quantity, so the
                                        // zero-quantity rule of the z3 chain applies here as well.
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z1", i].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz2TbInt == 24)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z2", i].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz2TbInt == 25)
                                    {
                                        dgvDetail["z2", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z3", i].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                }

                                // z1 comes last, so its modes 21, 22, 24 and 25 read the z2 and z3
                                // values produced earlier in this same pick.
                                if (dll.Pub.danMxz1Show_rkd && dll.Pub.Rkz1Tb == true)
                                {
                                    // Mode numbers 5 to 25 mean the same sources here as for z3
                                    // and z2. Only the target column and the gating values
                                    // danMxz1Show_rkd, Rkz1Tb and Rz1TbInt differ.
                                    if (F.Rz1TbInt == 5)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 6)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 7)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 8)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 9)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 10)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 11)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 12)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 13)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 14)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 15)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 16)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 17)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 18)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 19)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                                    }
                                    else if (F.Rz1TbInt == 20)
                                    {
                                        // Mode 20 on z1 multiplies z1 by the new quantity in
                                        // place. With z1 at 5, merging to quantity 2 gives 10, and
                                        // a third pick gives 30.
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z1", i].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz1TbInt == 21)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z2", i].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz1TbInt == 22)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z3", i].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz1TbInt == 23)
                                    {
                                        // Mode 23 replaces z1 with z1 divided by the quantity, so
                                        // each merge divides the value already stored. 12 with
                                        // quantity 3 becomes 4, and a fourth pick gives 1.
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z1", i].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz1TbInt == 24)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z2", i].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                    else if (F.Rz1TbInt == 25)
                                    {
                                        dgvDetail["z1", i].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z3", i].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue)));
                                    }
                                }
                            }
                            //进行汇总
                            ArrayList arsum = new ArrayList();
                            arsum.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
                            arsum.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
                            arsum.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));
                            if (dll.Pub.danMxz1Show_rkd && F.iRkz1Sum == 1)
                            {
                                arsum.Add(string.Format("z1|1|{0}", dll.Pub.XswFmtStr_Je));
                            }
                            if (dll.Pub.danMxz2Show_rkd && F.iRkz2Sum == 1)
                            {
                                arsum.Add(string.Format("z2|1|{0}", dll.Pub.XswFmtStr_Je));
                            }
                            if (dll.Pub.danMxz3Show_rkd && F.iRkz3Sum == 1)
                            {
                                arsum.Add(string.Format("z3|1|{0}", dll.Pub.XswFmtStr_Je));
                            }
                            // Totals are recomputed right after the row changes so the sums match
                            // the edited cells. The merge path returns before the matching call at
                            // the end of the method, so it must make this call itself.
                            this.exedgvDetailSum();
                            if (chkScan.Checked)
                            {
                                // Selecting the scan box text before focusing it lets the next
                                // scanned code replace the previous one instead of being appended
                                // to it.
                                this.txtScan.SelectAll();
                                this.txtScan.Focus();
                            }

                            // Clearing ec and leaving the loop stops the search at the first
                            // matching row and makes the method return before any add logic.
                            ec = false;
                            break;
                        }

                    }

                }


                // Returning here is what keeps a merged product from also being written into the
                // prompt row or the current row.
                if (ec == false)
                {
                    return;
                }
                //判断是否需要新加一行
                if (dll.Pub.FrmZdjIntNum_Sc_rkd == 0 && dgvDetail.CurrentCell.Value != null && dgvDetail.CurrentCell.Value.ToString() == "点击这里添加货品")
                {
                    // NewRowIndex - 1 is the last row above the grid's new row. NewRowIndex is -1
                    // when the grid has no new row, so this path needs the grid to allow added
                    // rows.
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
                    // The ID in the bm Tag is what the merge loop above compares against. A row
                    // filled without it can never receive a merge.
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;//用TAG保存ID
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
                    // pm carries the same ID in its Tag as bm does.
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;//用TAG保存ID
                    dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;

                    dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
                    dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
                    // A new row starts at quantity 1, and the price and z steps below depend on
                    // that. The amount is set equal to the price, and the z modes multiply or
                    // divide by 1.
                    dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    // zl is set from hpDz in XswFmtStr_Zl format, and the same text is kept in the
                    // zl Tag further down.
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, hpDz);

                    // F.setDefaultCk_ForDgv runs once the row's product fields are set and before
                    // its price and z columns are filled. It receives the grid, the row index,
                    // three "-" strings and a fixed text.
                    F.setDefaultCk_ForDgv(this.dgvDetail, this.dgvDetail.NewRowIndex - 1, "-", "-", "-","生产入库质检单");

                    //入单价
                    if (dll.Pub.mrRkj == 2 || this.cmbDanLx.Text.IndexOf("生产") >= 0 || this.cmbDanLx.Text.IndexOf("加工") >= 0 || this.cmbDanLx.Text.IndexOf("委外") >= 0 || this.cmbDanLx.Text.IndexOf("外协") >= 0)
                    {
                        // A cost from F.GetSccbj is used when mrRkj is 2 or when the cmbDanLx text
                        // contains any of the four keywords tested. The keyword test therefore
                        // overrides mrRkj values 0, 1 and 3. If mrRkj is none of 0 to 3 and no
                        // keyword matches, dj and je keep whatever the row held.
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        // je is the price parsed back from the formatted dj text, so with quantity
                        // 1 the amount equals the rounded price. If XswFmtStr_Dj rounds to two
                        // decimals, a cost of 3.456 gives dj 3.46 and je 3.46.
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()));
                    }
                    else if (dll.Pub.mrRkj == 0)
                    {
                        // Mode 0 uses the hpRkj price passed in by the picker. dj and je are each
                        // formatted from that raw value, so different format strings can show
                        // different rounding.
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj);
                    }
                    else if (dll.Pub.mrRkj == 1)
                    {
                        // Mode 1 uses hpKcjj from the picker for both the price and the amount.
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpKcjj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, hpKcjj);
                    }
                    else if (dll.Pub.mrRkj == 3)
                    {
                        // Mode 3 reads d14 from tb_01 by ID with dbSub.GetOneDecimal and uses that
                        // one value for both the price and the amount.
                        decimal drasdjj = dbSub.GetOneDecimal(string.Format("select top 1 d14 from tb_01 where id={0}", hpID));
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, drasdjj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, drasdjj);
                    }

                    // The sl Tag stores the picker's hpKcsl as formatted text, separate from the
                    // row's quantity in the cell value.
                    dgvDetail["sl", dgvDetail.NewRowIndex - 1].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);//此处保存库存数量 
                    // The zl Tag keeps hpDz as formatted text beside the zl cell value.
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = string.Format(F.XswFmtStr_Zl, hpDz);

                    // In the add path each z column is filled only when it is visible and its Rk
                    // flag is on. Otherwise it is set to an empty string, clearing any earlier
                    // text. Modes 0 to 25 are all handled here, unlike the current-row branch,
                    // which handles only 0 to 4.
                    if (dgvDetail.Columns["z3"].Visible && dll.Pub.Rkz3Tb == true)
                    {
                        // Modes 0 to 4 copy tb_01 field s11, s12, s13, d11 or d12 for this ID
                        // straight into the cell as the string GetOneStr returns, without
                        // XswFmtStr_Je formatting.
                        if (F.Rz3TbInt == 0)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz3TbInt == 1)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz3TbInt == 2)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz3TbInt == 3)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz3TbInt == 4)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz3TbInt == 5)
                        {
                            // Modes 5 to 9 multiply the quantity, which is 1 here, by the tb_01
                            // field, so the cell gets that field's value in XswFmtStr_Je format.
                            // An s11 of 0.25 gives 0.25 in that format.
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 6)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 7)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 8)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 9)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 10)
                        {
                            // Modes 10 to 14 read je as the price block above left it, so the
                            // result is price times field. A je of 8.00 with s13 of 1.5 gives
                            // 12.00.
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 11)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 12)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 13)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 14)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 15)
                        {
                            // Modes 15 to 19 read dj as the price block left it. With quantity 1
                            // they match modes 10 to 14 whenever je equals dj.
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 16)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 17)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 18)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 19)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz3TbInt == 20)
                        {
                            // Mode 20 reads z1 before this row's z1 is filled below, so it uses
                            // whatever text that cell held. With quantity 1 the result is that
                            // value reformatted.
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z1", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz3TbInt == 21)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z2", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz3TbInt == 22)
                        {
                            // Mode 22 multiplies z3 by the quantity of 1, so it only reformats the
                            // z3 text already in the cell.
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z3", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz3TbInt == 23)
                        {
                            // Modes 23 to 25 divide by the quantity of 1, so they also just
                            // reformat the source column's current value.
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z1", dgvDetail.NewRowIndex - 1].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz3TbInt == 24)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z2", dgvDetail.NewRowIndex - 1].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz3TbInt == 25)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z3", dgvDetail.NewRowIndex - 1].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                    }
                    else
                    {
                        // Because z3 is cleared when hidden or unlinked, a mode on another column
                        // that reads z3 sees empty text.
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = "";
                    }

                    // z2 is filled after z3, so its modes 22 and 25 read the z3 value just written
                    // for this row.
                    if (dgvDetail.Columns["z2"].Visible && dll.Pub.Rkz2Tb == true)
                    {
                        // Modes 0 to 4 copy the raw tb_01 string here as well.
                        if (F.Rz2TbInt == 0)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz2TbInt == 1)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz2TbInt == 2)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz2TbInt == 3)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz2TbInt == 4)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz2TbInt == 5)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 6)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 7)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 8)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 9)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 10)
                        {
                            // Modes 10 to 14 read je as the price block above left it.
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 11)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 12)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 13)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 14)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 15)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 16)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 17)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 18)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 19)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz2TbInt == 20)
                        {
                            // Mode 20 on z2 still reads the earlier z1 text, because z1 is filled
                            // after z2.
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z1", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz2TbInt == 21)
                        {
                            // Mode 21 reads z2 itself before replacing it, so with quantity 1 the
                            // old z2 text is reformatted.
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z2", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz2TbInt == 22)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z3", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz2TbInt == 23)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z1", dgvDetail.NewRowIndex - 1].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz2TbInt == 24)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z2", dgvDetail.NewRowIndex - 1].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz2TbInt == 25)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z3", dgvDetail.NewRowIndex - 1].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                    }
                    else
                    {
                        // A hidden or unlinked z2 is emptied, and z1 modes 21 and 24 below will
                        // then read that empty text.
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = "";
                    }

                    // z1 is filled last, so its modes 21, 22, 24 and 25 read the z2 and z3 values
                    // set above for this row.
                    if (dgvDetail.Columns["z1"].Visible && dll.Pub.Rkz1Tb == true)
                    {
                        // Modes 0 to 4 use the same tb_01 field choices as for z3 and z2, written
                        // unformatted.
                        if (F.Rz1TbInt == 0)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz1TbInt == 1)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz1TbInt == 2)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz1TbInt == 3)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz1TbInt == 4)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz1TbInt == 5)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 6)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 7)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 8)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 9)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 10)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 11)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 12)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 13)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 14)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 15)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 16)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 17)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select s13 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 18)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 19)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID)))));
                        }
                        else if (F.Rz1TbInt == 20)
                        {
                            // Mode 20 on z1 reads z1 itself before overwriting it, so with
                            // quantity 1 the old text is reformatted.
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z1", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz1TbInt == 21)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z2", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz1TbInt == 22)
                        {
                            // Mode 22 takes the z3 value set earlier in this method for this row.
                            // A z3 of 2.5 gives 2.5 in XswFmtStr_Je format.
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z3", dgvDetail.NewRowIndex - 1].EditedFormattedValue) * F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz1TbInt == 23)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z1", dgvDetail.NewRowIndex - 1].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz1TbInt == 24)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z2", dgvDetail.NewRowIndex - 1].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                        else if (F.Rz1TbInt == 25)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, (F.StrToDecimal(dgvDetail["z3", dgvDetail.NewRowIndex - 1].EditedFormattedValue) / F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex - 1].EditedFormattedValue)));
                        }
                    }
                    else
                    {
                        // z1 is emptied when hidden or unlinked, matching z2 and z3.
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = "";
                    }

                    // When iRkAutoBz is 0, both the bz value and its Tag are cleared. Any other
                    // value loads the text from tb_01 instead.
                    if (F.iRkAutoBz == 0)//默认为空
                    {
                        dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = "";
                        dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
                    }
                    else
                    {
                        // This lookup matches on the product code s01 rather than the ID. A null
                        // code becomes an empty string, and each single quote is doubled so the
                        // code stays one SQL string literal. For example, A'1 is sent as 'A''1'.
                        string burasdt = dbSub.GetOneStr(string.Format("select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));//得到备用1
                        dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = burasdt;
                        // In this path the same s09 text is stored in both the bz value and its
                        // Tag.
                        dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = burasdt;
                    }

                    // s20 is copied from tb_01 by ID into its own grid column for each row added
                    // here.
                    dgvDetail["s20", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
                }
                else
                {
                    // The current-row branch overwrites whatever product the selected row held and
                    // keeps the row in place. It differs from the add path in four ways. The z
                    // columns come from the picker's hpz1 to hpz3 or from d11 and d12, and the
                    // price is set after the z columns. The bz Tag is not touched, and
                    // F.setDefaultCk_ForDgv is not called.
                    dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Value = hpBM;
                    // Replacing the ID Tags here makes the row a merge target for the new product
                    // and no longer for the old one.
                    dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Tag = hpID;//用TAG保存ID
                    dgvDetail["pm", dgvDetail.CurrentCell.RowIndex].Value = hpPM;
                    dgvDetail["pm", dgvDetail.CurrentCell.RowIndex].Tag = hpID;//用TAG保存ID
                    dgvDetail["gg", dgvDetail.CurrentCell.RowIndex].Value = hpGG;
                    dgvDetail["lb", dgvDetail.CurrentCell.RowIndex].Value = hpLb;
                    dgvDetail["dw", dgvDetail.CurrentCell.RowIndex].Value = hpDW;
                    // Quantity is reset to 1 rather than incremented, even if the row held a
                    // larger quantity.
                    dgvDetail["sl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    dgvDetail["zl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(F.XswFmtStr_Zl, hpDz);
                    // Here z modes 0 to 2 use the picker's hpz1, hpz2 and hpz3 instead of querying
                    // s11 to s13, and modes 3 and 4 query d11 and d12. Higher modes have no
                    // branch, so the cell keeps its earlier content. This branch fills the columns
                    // in the order z1, z2, z3.
                    if (dgvDetail.Columns["z1"].Visible && dll.Pub.Rkz1Tb == true)
                    {
                        if (F.Rz1TbInt == 0)
                        {
                            // Mode 0 takes hpz1 exactly as passed by the picker, without
                            // reformatting.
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
                            // Modes 3 and 4 have no picker parameter, so they read d11 or d12 from
                            // tb_01 by ID.
                            dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (F.Rz1TbInt == 4)
                        {
                            dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else
                    {
                        // A hidden or unlinked z1 is emptied, as in the add path.
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = "";
                    }
                    // z2 follows the same mapping as z1 above: modes 0 to 2 from the picker, 3 and
                    // 4 from tb_01, and other modes left untouched.
                    if (dgvDetail.Columns["z2"].Visible && dll.Pub.Rkz2Tb == true)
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

                    // z3 uses the same mapping again. Modes above 4 are not computed in this
                    // branch, so the z1, z2, z3 order does not affect the results here.
                    if (dgvDetail.Columns["z3"].Visible && dll.Pub.Rkz3Tb == true)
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

                    //入单价
                    if (dll.Pub.mrRkj == 2 || this.cmbDanLx.Text.IndexOf("生产") >= 0 || this.cmbDanLx.Text.IndexOf("加工") >= 0 || this.cmbDanLx.Text.IndexOf("委外") >= 0 || this.cmbDanLx.Text.IndexOf("外协") >= 0)
                    {
                        // The price rules match the add path: GetSccbj for mrRkj 2 or a keyword in
                        // cmbDanLx, otherwise modes 0, 1 and 3. Any other mrRkj value leaves the
                        // old price and amount in place.
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        // The amount equals the parsed price because the quantity was just reset
                        // to 1.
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
                    else if (dll.Pub.mrRkj == 3)
                    {
                        // Mode 3 here formats d14 straight into dj, then parses dj back for je, so
                        // je carries dj's rounding. The add path instead formats je from the raw
                        // d14 value.
                        dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, dbSub.GetOneDecimal(string.Format("select top 1 d14 from tb_01 where id={0}", hpID)));
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value.ToString()));
                    }

                    // The picker's stock quantity replaces the sl Tag, keeping the Tag in step
                    // with the new product.
                    dgvDetail["sl", dgvDetail.CurrentCell.RowIndex].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);//此处保存库存数量
                    dgvDetail["zl", dgvDetail.CurrentCell.RowIndex].Tag = string.Format(F.XswFmtStr_Zl, hpDz);
                    //默认为空
                    dgvDetail["bz", dgvDetail.CurrentCell.RowIndex].Value = "";

                    //默认为备用1
                    if (F.iRkAutoBz != 0)
                    {
                        // When iRkAutoBz is nonzero, bz gets s09 looked up by code with the same
                        // quote doubling as the add path. The bz Tag is left as it was.
                        dgvDetail["bz", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));
                    }


                    // s20 is refreshed from tb_01 for the new product.
                    dgvDetail["s20", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
                }
                // Totals are recomputed once after either fill branch. The merge branch has
                // already done this before returning.
                this.exedgvDetailSum();
                // In scan mode the scan box is reselected and focused so the next code can be
                // scanned straight away.
                if (chkScan.Checked)
                {
                    this.txtScan.SelectAll();
                    this.txtScan.Focus();
                }

            }
            else
            {
                // Reached when scan mode is off and the current cell is not the add prompt.
                // Nothing in the grid is changed.
                MessageBox.Show("请先选择要添加的货品单元格");
            }
        }
        #endregion
    }
}
