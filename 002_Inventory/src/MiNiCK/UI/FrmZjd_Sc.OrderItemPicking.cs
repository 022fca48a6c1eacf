/*
 * Turns picked goods into rows of the dgvDetail grid on FrmZjd_Sc. Both methods take an ArrayList
 * of strings, split each on dll.Pub.ch into positional fields, fill one row cell by cell, and
 * rerun exedgvDetailSum after every entry. selecthp_forcgdd_MyEvnt folds an entry into an existing
 * row that has the same bm Tag and _s10 text, adding to its sl. selecthp_forscd_MyEvnt always
 * appends a row and takes dj from F lookups instead of the entry. Both store the integer bm in the
 * Tag of the bm cell, which is what the merge loop reads back.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using dll;

namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each entry either merges into a matching row or becomes a new row, and dj comes from the
        /// entry itself. Entries are written to the grid one at a time, so two entries in lst with
        /// the same bm and _s10 end up in one row. lst must not be null, because Count is read
        /// first. An empty list changes nothing and skips the sum.
        /// </summary>
        private void selecthp_forcgdd_MyEvnt(ArrayList lst)
        {
            if (lst.Count > 0)
            {
                for (int i = 0; i < lst.Count; i++)
                {
                    // Fields are read by position, so each entry needs at least 17 parts (indexes
                    // 0 to 16); a shorter one throws IndexOutOfRangeException at the first missing
                    // index.
                    string[] arr = lst[i].ToString().Split(dll.Pub.ch);
                    if (arr.Length > 0)
                    {
                        //_s10
                        string _s10 = arr[0];
                        // Convert.ToInt32 throws FormatException if field 1 is not an integer.
                        // This int is the value the merge loop compares with the bm cell Tag.
                        int bm = Convert.ToInt32(arr[1]);
                        string bm_t = arr[2];
                        string pm = arr[3];
                        string gg = arr[4];
                        string lb = arr[5];
                        string dw = arr[6];

                        // sl, dj and zl feed the derived cells: je gets dj * sl and the zl cell
                        // gets sl * zl.
                        decimal sl = F.StrToDecimal(arr[7]);
                        decimal dj = F.StrToDecimal(arr[8]);
                        decimal zl = F.StrToDecimal(arr[9]);

                        string bz = arr[10];
                        // Fields 11 to 15 are the five candidates for the z1, z2 and z3 cells. The
                        // last two are parsed to decimal, so a cell filled from them holds a
                        // decimal, not a string.
                        string z1_1 = arr[11];
                        string z1_2 = arr[12];
                        string z1_3 = arr[13];
                        decimal z1_4 = F.StrToDecimal(arr[14]);
                        decimal z1_5 = F.StrToDecimal(arr[15]);

                        string s20 = arr[16];
                        bool CrossFlag = false;//是否重复添加
                        // Linear search over every grid row for an existing line to merge into;
                        // CrossFlag stays false when none matches.
                        for (int x = 0; x < dgvDetail.Rows.Count; x++)
                        {
                            // A row matches when its bm Tag, converted to int, equals bm and its
                            // _s10 text equals _s10 after both are lowered. EditedFormattedValue
                            // is read, so a cell still being edited is compared by what it shows.
                            // Convert.ToInt32 turns a null Tag into 0, so a row without a Tag
                            // matches only bm 0.
                            if (Convert.ToInt32(dgvDetail["bm", x].Tag) == bm && dgvDetail["_s10", x].EditedFormattedValue.ToString().ToLower() == _s10.ToLower())
                            {
                                // sl is reassigned to the merged total here, and the loop stops
                                // at the first match. Example: incoming 3 and an existing row of
                                // 5 give 8.
                                sl = sl + F.StrToDecimal(dgvDetail["sl", x].EditedFormattedValue);
                                dgvDetail["sl", x].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl);
                                // dj is overwritten with the incoming value, so the merged row
                                // takes the latest price. With dj 2.5 and a merged sl of 8, je
                                // becomes 20.
                                dgvDetail["dj", x].Value = string.Format(dll.Pub.XswFmtStr_Dj, dj);
                                dgvDetail["je", x].Value = string.Format(dll.Pub.XswFmtStr_Je, dj * sl);
                                // Value holds the total sl * zl while the Tag keeps the per-unit
                                // zl: with zl 1.2 and sl 8 the cell shows 9.6 in F.XswFmtStr_Zl
                                // format and the Tag holds 1.2. A merge leaves z1 to z3, bz, s20
                                // and the warehouse as they were.
                                dgvDetail["zl", x].Value = string.Format(F.XswFmtStr_Zl, sl * zl);
                                dgvDetail["zl", x].Tag = string.Format(F.XswFmtStr_Zl, zl);
                                CrossFlag = true;
                                break;
                            }
                        }
                        // No row matched, so a fresh row is appended and every column is filled,
                        // including the default warehouse.
                        if (!CrossFlag)
                        {
                            //新加行 
                            dgvDetail.Rows.Add();
                            //编码
                            dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = bm_t;
                            // Rows.Add inserts above the grid's new-row placeholder, so
                            // NewRowIndex - 1 is the row just added. That indexing assumes the
                            // placeholder is shown, because NewRowIndex is -1 without it. The
                            // integer bm goes into the Tag, while the displayed value is bm_t.
                            dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = bm;
                            //品名
                            dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = pm;
                            dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = bm;
                            //规格
                            dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = gg;
                            //类别
                            dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = lb;
                            //单位
                            dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = dw;
                            //数量
                            dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl);
                            //单价
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, dj);
                            //金额
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, dj * sl);
                            //理论重量
                            dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, sl * zl);
                            // The per-unit zl goes into the Tag, as in the merge branch, and the
                            // total stays in Value.
                            dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = string.Format(F.XswFmtStr_Zl, zl);
                            //备注
                            dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = bz;
                            dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
                            //设置默认仓库
                            F.setDefaultCk_ForDgv(dgvDetail, dgvDetail.NewRowIndex - 1, "-", "-", "-", "生产入库质检单");
                            //z1
                            if (dgvDetail.Columns["z1"].Visible && Pub.Ckz1Tb)
                            {
                                // F.Cz1TbInt chooses which candidate fills z1: values 0 to 4 map
                                // to z1_1 through z1_5, and any other value leaves the new cell
                                // unset. For example, Cz1TbInt 3 puts the decimal z1_4 into z1.
                                if (F.Cz1TbInt == 0)
                                {
                                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1_1;
                                }
                                else if (F.Cz1TbInt == 1)
                                {
                                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1_2;
                                }
                                else if (F.Cz1TbInt == 2)
                                {
                                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1_3;
                                }
                                else if (F.Cz1TbInt == 3)
                                {
                                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1_4;
                                }
                                else if (F.Cz1TbInt == 4)
                                {
                                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1_5;
                                }
                            }
                            else
                            {
                                // A hidden z1 column or Pub.Ckz1Tb turned off gives an empty
                                // string instead of a candidate.
                                dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = "";
                            }
                            //z2
                            if (dgvDetail.Columns["z2"].Visible && Pub.Ckz2Tb)
                            {
                                // z2 makes the same choice using Pub.Ckz2Tb and F.Cz2TbInt and
                                // draws from the same five candidates. If both settings pick the
                                // same index, z1 and z2 hold the same field.
                                if (F.Cz2TbInt == 0)
                                {
                                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z1_1;
                                }
                                else if (F.Cz2TbInt == 1)
                                {
                                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z1_2;
                                }
                                else if (F.Cz2TbInt == 2)
                                {
                                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z1_3;
                                }
                                else if (F.Cz2TbInt == 3)
                                {
                                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z1_4;
                                }
                                else if (F.Cz2TbInt == 4)
                                {
                                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z1_5;
                                }
                            }
                            else
                            {
                                dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = "";
                            }
                            //z3
                            if (dgvDetail.Columns["z3"].Visible && Pub.Ckz3Tb)
                            {
                                // z3 follows the same pattern using Pub.Ckz3Tb and F.Cz3TbInt.
                                if (F.Cz3TbInt == 0)
                                {
                                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z1_1;
                                }
                                else if (F.Cz3TbInt == 1)
                                {
                                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z1_2;
                                }
                                else if (F.Cz3TbInt == 2)
                                {
                                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z1_3;
                                }
                                else if (F.Cz3TbInt == 3)
                                {
                                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z1_4;
                                }
                                else if (F.Cz3TbInt == 4)
                                {
                                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z1_5;
                                }
                            }
                            else
                            {
                                dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = "";
                            }
                            //s20 板材钢种
                            dgvDetail["s20", dgvDetail.NewRowIndex - 1].Value = s20;
                            //10
                            dgvDetail["_s10", dgvDetail.NewRowIndex - 1].Value = _s10;
                        }

                        // Runs after every entry, whether it was merged or added, so it executes
                        // once per item in lst.
                        exedgvDetailSum();
                    }
                }
            }
        }
        /// <summary>
        /// Every entry becomes a new row and no merge is tried, so repeated bm values give separate
        /// rows. dj is looked up instead of read from field 8. je starts at 0, formatted with the
        /// sl format string. No default warehouse is set here. The sl cell gets a tooltip showing
        /// the figure from field 22.
        /// </summary>
        private void selecthp_forscd_MyEvnt(ArrayList lst)
        {
            if (lst.Count > 0)
            {
                for (int i = 0; i < lst.Count; i++)
                {
                    // Field 22 is read, so each entry needs at least 23 parts; the other positions
                    // match selecthp_forcgdd_MyEvnt.
                    string[] arr = lst[i].ToString().Split(dll.Pub.ch);
                    if (arr.Length > 0)
                    {
                        //_s10
                        string _s10 = arr[0];
                        // bm is also the key for both price lookups below.
                        int bm = Convert.ToInt32(arr[1]);
                        string bm_t = arr[2];
                        string pm = arr[3];
                        string gg = arr[4];
                        string lb = arr[5];
                        string dw = arr[6];

                        decimal sl = F.StrToDecimal(arr[7]);

                        // F.GetSccbj(bm) is tried first, and F.GetZjrkj(bm) only when that returns
                        // 0 or less. For example, a first result of 0 falls through to the second
                        // lookup, whose value is used as it is, even if it is also 0 or negative.
                        decimal dj = F.GetSccbj(bm);
                        if (dj <= 0)
                        {
                            dj = F.GetZjrkj(bm);
                        }
                        decimal zl = F.StrToDecimal(arr[9]);

                        string bz = arr[10];
                        string z1_1 = arr[11];
                        string z1_2 = arr[12];
                        string z1_3 = arr[13];
                        decimal z1_4 = F.StrToDecimal(arr[14]);
                        decimal z1_5 = F.StrToDecimal(arr[15]);

                        string s20 = arr[16];
                        // kcl is used only in the sl tooltip text, formatted with the sl format
                        // string; it does not change sl, je or the sums.
                        decimal kcl = F.StrToDecimal(arr[22]);
                        //新加行 
                        dgvDetail.Rows.Add();
                        //编码
                        dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = bm_t;
                        dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = bm;
                        //品名
                        dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = pm;
                        dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = bm;
                        //规格
                        dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = gg;
                        //类别
                        dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = lb;
                        //单位
                        dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = dw;
                        //数量
                        dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl);
                        dgvDetail["sl", dgvDetail.NewRowIndex - 1].ToolTipText = string.Format("当前库存数：{0}", string.Format(dll.Pub.XswFmtStr_Sl, kcl));
                        //单价
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, dj);
                        //金额
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, 0);
                        //理论重量
                        dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, sl * zl);
                        // As in the other method, the zl Value is sl * zl and the Tag holds the
                        // per-unit zl. je, set just above, stays 0 and is not dj * sl.
                        dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = string.Format(F.XswFmtStr_Zl, zl);
                        //备注
                        dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = bz;
                        dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
                        //z1
                        if (dgvDetail.Columns["z1"].Visible && Pub.Ckz1Tb)
                        {
                            // Same z1 to z3 choice as the merge-or-add method: CzNTbInt 0 to 4
                            // picks z1_1 to z1_5 when the column is visible and its Pub flag is
                            // on, and otherwise the cell gets an empty string.
                            if (F.Cz1TbInt == 0)
                            {
                                dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1_1;
                            }
                            else if (F.Cz1TbInt == 1)
                            {
                                dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1_2;
                            }
                            else if (F.Cz1TbInt == 2)
                            {
                                dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1_3;
                            }
                            else if (F.Cz1TbInt == 3)
                            {
                                dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1_4;
                            }
                            else if (F.Cz1TbInt == 4)
                            {
                                dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = z1_5;
                            }
                        }
                        else
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = "";
                        }
                        //z2
                        if (dgvDetail.Columns["z2"].Visible && Pub.Ckz2Tb)
                        {
                            if (F.Cz2TbInt == 0)
                            {
                                dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z1_1;
                            }
                            else if (F.Cz2TbInt == 1)
                            {
                                dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z1_2;
                            }
                            else if (F.Cz2TbInt == 2)
                            {
                                dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z1_3;
                            }
                            else if (F.Cz2TbInt == 3)
                            {
                                dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z1_4;
                            }
                            else if (F.Cz2TbInt == 4)
                            {
                                dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z1_5;
                            }
                        }
                        else
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = "";
                        }
                        //z3
                        if (dgvDetail.Columns["z3"].Visible && Pub.Ckz3Tb)
                        {
                            if (F.Cz3TbInt == 0)
                            {
                                dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z1_1;
                            }
                            else if (F.Cz3TbInt == 1)
                            {
                                dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z1_2;
                            }
                            else if (F.Cz3TbInt == 2)
                            {
                                dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z1_3;
                            }
                            else if (F.Cz3TbInt == 3)
                            {
                                dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z1_4;
                            }
                            else if (F.Cz3TbInt == 4)
                            {
                                dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z1_5;
                            }
                        }
                        else
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = "";
                        }
                        //s20 板材钢种
                        dgvDetail["s20", dgvDetail.NewRowIndex - 1].Value = s20;
                        //10
                        dgvDetail["_s10", dgvDetail.NewRowIndex - 1].Value = _s10;

                        // Totals are recalculated after every appended row, once per entry in lst.
                        exedgvDetailSum();
                    }
                }
            }
        }
    }
}
