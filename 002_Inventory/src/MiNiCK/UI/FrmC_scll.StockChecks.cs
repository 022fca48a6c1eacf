/*
 * Checks the outbound quantities in the detail grid against stock on hand. The save check also
 * compares them with what is left on a linked customer order, and it can cut quantities down to
 * the limit. Both checks first gather distinct groups of rows: by product code from the bm cell's
 * Tag, or, when F.iOpenHpPhMark is 1, by product plus one to three batch attributes. They then sum
 * each group's sl cells and compare the sum with figures from F or a dbSub query. When auto-cut is
 * on, the first row of a group that is over the limit is reduced, its amount je is rebuilt from
 * dj, and exedgvDetailSum refreshes the totals. Two toolbar handlers append typed text to a column
 * of every document ticked in dgvDanList, then reload the list through Bt_Cz_Click.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;


namespace MiNiCK.UI
{
    public partial class FrmC_scll : Form
    {
        /// <summary>
        /// Returns 1 when any group of dgvDetail rows asks for more than is in stock as of dtRQ,
        /// else 0. _dgv is used only to colour its current row's sl cell red; the rows that are
        /// summed always come from dgvDetail. With bChkOnly true, it returns at the first group
        /// over stock and changes no quantities. Otherwise it goes through every group, and when
        /// _iAutoXgsl is 1 each group over stock is cut back.
        /// </summary>
        private int iChk_CksDayuKcs(DataGridView _dgv, int _iAutoXgsl, bool bChkOnly)
        {
            int iChkMark = 0;
            // Without batch tracking, groups are plain product codes. With it, the else branch
            // builds keys from as many batch attributes (z1 to z3) as the F.iOpenHpPh flags
            // enable. If batch tracking is on but iOpenHpPh1 is not 1, no branch runs and 0 is
            // returned.
            if (F.iOpenHpPhMark != 1)
            {
                // Distinct product codes in first-seen order. Each code is checked once later, so
                // several rows of one product are judged on their combined quantity.
                ArrayList arrHpsp = new ArrayList();
                foreach (DataGridViewRow row in dgvDetail.Rows)
                {
                    if (row.Index != dgvDetail.NewRowIndex)
                    {
                        bool isAdd = false;
                        // Convert.ToInt32 turns a null Tag into 0, so rows with no product code in
                        // their Tag fall together into one group under 0.
                        int i = Convert.ToInt32(row.Cells["bm"].Tag);
                        // Linear search keeps the list free of duplicates; the work grows with the
                        // square of the row count.
                        for (int k = 0; k < arrHpsp.Count; k++)
                        {
                            if (Convert.ToInt32(arrHpsp[k]) == i)
                            {
                                isAdd = true;
                                break;
                            }
                        }
                        if (!isAdd)
                        {
                            arrHpsp.Add(i);
                        }
                    }
                }

                for (int i = 0; i < arrHpsp.Count; i++)
                {
                    int iBm = Convert.ToInt32(arrHpsp[i]);
                    decimal[] dSL = new decimal[ 3 ];
                    decimal dCksl = 0;
                    foreach (DataGridViewRow row in dgvDetail.Rows)
                    {
                        if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == iBm)
                        {
                            // EditedFormattedValue is read so that a quantity still being typed in
                            // the grid is counted along with committed values.
                            dCksl = dCksl + F.StrToDecimal(row.Cells["sl"].EditedFormattedValue);
                        }
                    }
                    // Stock on hand for this product as of the date in dtRQ. Only dSL[0] is
                    // compared below; the array allocated above is replaced by the lookup result.
                    dSL = F.GetKcByDt(iBm, dtRQ.Value);
                    if (dCksl > dSL[ 0 ])
                    {
                        // iChkMark is not reset between groups. The auto-cut test below checks
                        // only this group's own total.
                        iChkMark = 1;
                        // The red mark goes on _dgv's current row, whichever group triggered it.
                        _dgv.CurrentRow.Cells["sl"].Style.ForeColor = Color.Red;
                        if (bChkOnly)
                        {
                            return iChkMark;
                        }
                    }

                    // Auto-cut example: stock 10, group total 14, first matching row holding 6.
                    // That row becomes 10 - (14 - 6) = 2, so the group totals 10. Only that first
                    // row changes because of the break. If the other rows alone exceed stock the
                    // result is negative: stock 3 with others at 8 gives -5.
                    if (_iAutoXgsl == 1 && dCksl > dSL[ 0 ])
                    {
                        foreach (DataGridViewRow row in dgvDetail.Rows)
                        {
                            if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == iBm)
                            {
                                row.Cells["sl"].Value = string.Format(dll.Pub.XswFmtStr_Sl, dSL[ 0 ] - (dCksl - F.StrToDecimal(row.Cells["sl"].EditedFormattedValue)));
                                // Blue text marks a quantity this code rewrote; red marks a
                                // flagged overrun.
                                row.Cells["sl"].Style.ForeColor = Color.Blue;
                                // The amount is rebuilt as the new quantity times the unit price
                                // dj. The quantity is read back through EditedFormattedValue after
                                // the write, so the amount follows the cut value.
                                row.Cells["je"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(row.Cells["sl"].EditedFormattedValue) * F.StrToDecimal(row.Cells["dj"].EditedFormattedValue));
                                // Grid totals are refreshed once for each cut group, because the
                                // loop stops after the first matching row.
                                exedgvDetailSum();
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // Three-attribute batch mode: groups by product plus z1, z2 and z3. Blank
                // attributes become '-', so each key has four parts. Product 12 with z1 'A1', z2
                // empty and z3 'X' gives '12|A1|-|X'.
                if (F.iOpenHpPh1 == 1 && F.iOpenHpPh2 == 1 && F.iOpenHpPh3 == 1)
                {
                    ArrayList arrHpsp = new ArrayList();
                    foreach (DataGridViewRow row in dgvDetail.Rows)
                    {
                        if (row.Index != dgvDetail.NewRowIndex)
                        {
                            bool isAdd = false;
                            int i = Convert.ToInt32(row.Cells["bm"].Tag);
                            string z1Key = "-";
                            if (!string.IsNullOrEmpty(row.Cells["z1"].EditedFormattedValue.ToString().Trim()))
                            {
                                z1Key = row.Cells["z1"].EditedFormattedValue.ToString().Trim();
                            }
                            string z2Key = "-";
                            if (!string.IsNullOrEmpty(row.Cells["z2"].EditedFormattedValue.ToString().Trim()))
                            {
                                z2Key = row.Cells["z2"].EditedFormattedValue.ToString().Trim();
                            }
                            string z3Key = "-";
                            if (!string.IsNullOrEmpty(row.Cells["z3"].EditedFormattedValue.ToString().Trim()))
                            {
                                z3Key = row.Cells["z3"].EditedFormattedValue.ToString().Trim();
                            }
                            for (int k = 0; k < arrHpsp.Count; k++)
                            {
                                if (arrHpsp[ k ].ToString() == string.Format("{0}|{1}|{2}|{3}", i, z1Key, z2Key, z3Key))
                                {
                                    isAdd = true;
                                    break;
                                }
                            }
                            if (!isAdd)
                            {
                                arrHpsp.Add(string.Format("{0}|{1}|{2}|{3}", i, z1Key, z2Key, z3Key));
                            }
                        }
                    }

                    for (int i = 0; i < arrHpsp.Count; i++)
                    {
                        // Splits the key back into product code and attributes on dll.Pub.ch. The
                        // parts are positional, so the product code has to stay first in the key.
                        string[] strsplit = arrHpsp[ i ].ToString().Split(dll.Pub.ch);
                        int iBm = Convert.ToInt32(strsplit[ 0 ]);
                        string z1Key = strsplit[ 1 ];
                        string z2Key = strsplit[ 2 ];
                        string z3Key = strsplit[ 3 ];
                        decimal[] dSL = new decimal[ 3 ];
                        decimal dCksl = 0M;
                        decimal dCksl1 = 0M;
                        foreach (DataGridViewRow row in dgvDetail.Rows)
                        {
                            if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == iBm)
                            {
                                dCksl = dCksl + F.StrToDecimal(row.Cells["sl"].EditedFormattedValue);
                                // GetPhKey applies the same blank-to-'-' rule as the key builder,
                                // so a row with empty attributes matches a key holding '-'. dCksl1
                                // sums only the rows of this exact batch combination.
                                if (GetPhKey(row.Cells["z1"].EditedFormattedValue) == z1Key && GetPhKey(row.Cells["z2"].EditedFormattedValue) == z2Key && GetPhKey(row.Cells["z3"].EditedFormattedValue) == z3Key)
                                {
                                    dCksl1 = dCksl1 + F.StrToDecimal(row.Cells["sl"].EditedFormattedValue);
                                }
                            }
                        }
                        // Stock for this product and exact batch combination as of dtRQ. The test
                        // below compares it with the batch total dCksl1.
                        dSL = F.GetHpDtSxKcsl_Date_BySt(iBm, z1Key, z2Key, z3Key, dtRQ.Value);
                        if (dCksl1 > dSL[ 0 ])
                        {
                            iChkMark = 1;
                            _dgv.CurrentRow.Cells["sl"].Style.ForeColor = Color.Red;
                            if (bChkOnly)
                            {
                                return iChkMark;
                            }
                        }

                        // The same cut rule as the product-only path, applied to the first row of
                        // this batch. With stock 4, batch total 9 and that row at 7, the row
                        // becomes 4 - (9 - 7) = 2.
                        if (_iAutoXgsl == 1 && dCksl1 > dSL[ 0 ])
                        {
                            foreach (DataGridViewRow row in dgvDetail.Rows)
                            {
                                if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == iBm && GetPhKey(row.Cells["z1"].EditedFormattedValue) == z1Key && GetPhKey(row.Cells["z2"].EditedFormattedValue) == z2Key && GetPhKey(row.Cells["z3"].EditedFormattedValue) == z3Key)
                                {
                                    row.Cells["sl"].Value = string.Format(dll.Pub.XswFmtStr_Sl, dSL[ 0 ] - (dCksl1 - F.StrToDecimal(row.Cells["sl"].EditedFormattedValue)));
                                    row.Cells["sl"].Style.ForeColor = Color.Blue;
                                    row.Cells["je"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(row.Cells["sl"].EditedFormattedValue) * F.StrToDecimal(row.Cells["dj"].EditedFormattedValue));
                                    exedgvDetailSum();
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (F.iOpenHpPh1 == 1 && F.iOpenHpPh2 == 1)
                {
                    ArrayList arrHpsp = new ArrayList();
                    foreach (DataGridViewRow row in dgvDetail.Rows)
                    {
                        if (row.Index != dgvDetail.NewRowIndex)
                        {
                            bool isAdd = false;
                            int i = Convert.ToInt32(row.Cells["bm"].Tag);
                            string z1Key = "-";
                            if (!string.IsNullOrEmpty(row.Cells["z1"].EditedFormattedValue.ToString().Trim()))
                            {
                                z1Key = row.Cells["z1"].EditedFormattedValue.ToString().Trim();
                            }
                            string z2Key = "-";
                            if (!string.IsNullOrEmpty(row.Cells["z2"].EditedFormattedValue.ToString().Trim()))
                            {
                                z2Key = row.Cells["z2"].EditedFormattedValue.ToString().Trim();
                            }
                            for (int k = 0; k < arrHpsp.Count; k++)
                            {
                                if (arrHpsp[ k ].ToString() == string.Format("{0}|{1}|{2}", i, z1Key, z2Key))
                                {
                                    isAdd = true;
                                    break;
                                }
                            }
                            if (!isAdd)
                            {
                                arrHpsp.Add(string.Format("{0}|{1}|{2}", i, z1Key, z2Key));
                            }
                        }
                    }

                    for (int i = 0; i < arrHpsp.Count; i++)
                    {
                        string[] strsplit = arrHpsp[ i ].ToString().Split(dll.Pub.ch);
                        int iBm = Convert.ToInt32(strsplit[ 0 ]);
                        string z1Key = strsplit[ 1 ];
                        string z2Key = strsplit[ 2 ];
                        decimal[] dSL = new decimal[ 3 ];
                        decimal dCksl = 0M;
                        decimal dCksl1 = 0M;
                        foreach (DataGridViewRow row in dgvDetail.Rows)
                        {
                            if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == iBm)
                            {
                                dCksl = dCksl + F.StrToDecimal(row.Cells["sl"].EditedFormattedValue);
                                if (GetPhKey(row.Cells["z1"].EditedFormattedValue) == z1Key && GetPhKey(row.Cells["z2"].EditedFormattedValue) == z2Key)
                                {
                                    dCksl1 = dCksl1 + F.StrToDecimal(row.Cells["sl"].EditedFormattedValue);
                                }
                            }
                        }
                        dSL = F.GetHpDtSxKcsl_Date_BySt(iBm, z1Key, z2Key, "", dtRQ.Value);
                        if (dCksl1 > dSL[ 0 ])
                        {
                            iChkMark = 1;
                            _dgv.CurrentRow.Cells["sl"].Style.ForeColor = Color.Red;
                            if (bChkOnly)
                            {
                                return iChkMark;
                            }
                        }

                        if (_iAutoXgsl == 1 && dCksl1 > dSL[ 0 ])
                        {
                            foreach (DataGridViewRow row in dgvDetail.Rows)
                            {
                                if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == iBm && GetPhKey(row.Cells["z1"].EditedFormattedValue) == z1Key && GetPhKey(row.Cells["z2"].EditedFormattedValue) == z2Key)
                                {
                                    row.Cells["sl"].Value = string.Format(dll.Pub.XswFmtStr_Sl, dSL[ 0 ] - (dCksl1 - F.StrToDecimal(row.Cells["sl"].EditedFormattedValue)));
                                    row.Cells["sl"].Style.ForeColor = Color.Blue;
                                    row.Cells["je"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(row.Cells["sl"].EditedFormattedValue) * F.StrToDecimal(row.Cells["dj"].EditedFormattedValue));
                                    exedgvDetailSum();
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (F.iOpenHpPh1 == 1)
                {
                    ArrayList arrHpsp = new ArrayList();
                    foreach (DataGridViewRow row in dgvDetail.Rows)
                    {
                        if (row.Index != dgvDetail.NewRowIndex)
                        {
                            bool isAdd = false;
                            int i = Convert.ToInt32(row.Cells["bm"].Tag);
                            string z1Key = "-";
                            if (!string.IsNullOrEmpty(row.Cells["z1"].EditedFormattedValue.ToString().Trim()))
                            {
                                z1Key = row.Cells["z1"].EditedFormattedValue.ToString().Trim();
                            }
                            for (int k = 0; k < arrHpsp.Count; k++)
                            {
                                if (arrHpsp[ k ].ToString() == string.Format("{0}|{1}", i, z1Key))
                                {
                                    isAdd = true;
                                    break;
                                }
                            }
                            if (!isAdd)
                            {
                                arrHpsp.Add(string.Format("{0}|{1}", i, z1Key));
                            }
                        }
                    }

                    for (int i = 0; i < arrHpsp.Count; i++)
                    {
                        string[] strsplit = arrHpsp[ i ].ToString().Split(dll.Pub.ch);
                        int iBm = Convert.ToInt32(strsplit[ 0 ]);
                        string z1Key = strsplit[ 1 ];
                        decimal[] dSL = new decimal[3];
                        decimal dCksl = 0M;
                        decimal dCksl1 = 0M;
                        foreach (DataGridViewRow row in dgvDetail.Rows)
                        {
                            if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == iBm)
                            {
                                dCksl = dCksl + F.StrToDecimal(row.Cells["sl"].EditedFormattedValue);
                                if (GetPhKey(row.Cells["z1"].EditedFormattedValue) == z1Key)
                                {
                                    dCksl1 = dCksl1 + F.StrToDecimal(row.Cells["sl"].EditedFormattedValue);
                                }
                            }
                        }
                        dSL = F.GetHpDtSxKcsl_Date_BySt(iBm, z1Key, "", "", dtRQ.Value);
                        if (dCksl1 > dSL[ 0 ])
                        {
                            iChkMark = 1;
                            _dgv.CurrentRow.Cells["sl"].Style.ForeColor = Color.Red;
                            if (bChkOnly)
                            {
                                return iChkMark;
                            }
                        }

                        if (_iAutoXgsl == 1 && dCksl1 > dSL[ 0 ])
                        {
                            foreach (DataGridViewRow row in dgvDetail.Rows)
                            {
                                if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == iBm && GetPhKey(row.Cells["z1"].EditedFormattedValue) == z1Key)
                                {
                                    row.Cells["sl"].Value = string.Format(dll.Pub.XswFmtStr_Sl, dSL[ 0 ] - (dCksl1 - F.StrToDecimal(row.Cells["sl"].EditedFormattedValue)));
                                    row.Cells["sl"].Style.ForeColor = Color.Blue;
                                    row.Cells["je"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(row.Cells["sl"].EditedFormattedValue) * F.StrToDecimal(row.Cells["dj"].EditedFormattedValue));
                                    exedgvDetailSum();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Gets here after every group has been checked. The value is 1 if any group was over
            // stock, because iChkMark is never set back to 0.
            return iChkMark;
        }

        /// <summary>
        /// Pre-save check for an outbound document. Returns a three-element list of ints: the
        /// _iAutoXgsl value passed in; 1 if any group exceeded stock while dll.Pub.INoOut is 1; and
        /// 1 if any product exceeded what is left on the customer order chosen in cmbDdhm. When
        /// _iAutoXgsl is 1, offending rows are cut back and their sl cell gets a red background.
        /// </summary>
        private ArrayList lstChkBeforeSaveForCkd(DataGridView _dgv, int _iAutoXgsl)
        {
            ArrayList lstChk = new ArrayList();
            // These two flags are only ever set to true inside the loops, so at the end they
            // report whether any group failed.
            bool isKcNot=false;
            bool isDdNot=false;

            // With batch tracking on, checks run only in the three-attribute configuration. In any
            // other configuration both flags stay false and the list reports no failures.
            if (F.iOpenHpPhMark == 1)
            {
                if (F.iOpenHpPh1 == 1 && F.iOpenHpPh2 == 1 && F.iOpenHpPh3 == 1)
                {
                    ArrayList arrHpsp = new ArrayList();
                    foreach (DataGridViewRow row in dgvDetail.Rows)
                    {
                        if (row.Index != dgvDetail.NewRowIndex)
                        {
                            bool isAdd = false;
                            int i = Convert.ToInt32(row.Cells["bm"].Tag);
                            string z1Key = "-";
                            if (!string.IsNullOrEmpty(row.Cells["z1"].EditedFormattedValue.ToString().Trim()))
                            {
                                z1Key = row.Cells["z1"].EditedFormattedValue.ToString().Trim();
                            }
                            string z2Key = "-";
                            if (!string.IsNullOrEmpty(row.Cells["z2"].EditedFormattedValue.ToString().Trim()))
                            {
                                z2Key = row.Cells["z2"].EditedFormattedValue.ToString().Trim();
                            }
                            string z3Key = "-";
                            if (!string.IsNullOrEmpty(row.Cells["z3"].EditedFormattedValue.ToString().Trim()))
                            {
                                z3Key = row.Cells["z3"].EditedFormattedValue.ToString().Trim();
                            }
                            for (int k = 0; k < arrHpsp.Count; k++)
                            {
                                if (arrHpsp[ k ].ToString() == string.Format("{0}|{1}|{2}|{3}", i, z1Key, z2Key, z3Key))
                                {
                                    isAdd = true;
                                    break;
                                }
                            }
                            if (!isAdd)
                            {
                                arrHpsp.Add(string.Format("{0}|{1}|{2}|{3}", i, z1Key, z2Key, z3Key));
                            }
                        }
                    }

                    for (int i = 0; i < arrHpsp.Count; i++)
                    {
                        string[] strsplit = arrHpsp[ i ].ToString().Split(dll.Pub.ch);
                        int iBm = Convert.ToInt32(strsplit[ 0 ]);
                        string z1Key = strsplit[ 1 ];
                        string z2Key = strsplit[ 2 ];
                        string z3Key = strsplit[ 3 ];
                        decimal[] dSL = new decimal[3];
                        decimal dCksl = 0M;
                        decimal dCksl1 = 0M;
                        decimal dDdCksl = 0M;
                        foreach (DataGridViewRow row in dgvDetail.Rows)
                        {
                            if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == iBm)
                            {
                                dCksl = dCksl + F.StrToDecimal(row.Cells["sl"].EditedFormattedValue);
                                if (GetPhKey(row.Cells["z1"].EditedFormattedValue) == z1Key && GetPhKey(row.Cells["z2"].EditedFormattedValue) == z2Key && GetPhKey(row.Cells["z3"].EditedFormattedValue) == z3Key)
                                {
                                    dCksl1 = dCksl1 + F.StrToDecimal(row.Cells["sl"].EditedFormattedValue);
                                }
                            }
                        }

                        // Order check: applies when F.Int_No_Cks_Dayu_Khdds is 1 and an order
                        // number is chosen. The allowance is the ordered quantity summed from
                        // tb_45b minus what F.GetCksByKhdd reports as already shipped; ordered 20
                        // with 12 shipped leaves 8. The allowance is compared with the
                        // product-wide total dCksl, not the batch total.
                        if (F.Int_No_Cks_Dayu_Khdds == 1 && !string.IsNullOrEmpty(cmbDdhm.Text))
                        {
                            decimal dDdSl = 0M;//订单该货品数量
                            decimal dDdHasCksl = 0M;//已出库该货品数量
                            // Single quotes in the order number are doubled before it goes into
                            // the SQL text. iBm is an int, so it is placed unquoted.
                            dDdSl = dbSub.GetOneDecimal(string.Format("select sum(d01) from tb_45b where s10='{0}' and i01={1}", cmbDdhm.Text.Replace("'", "''"), iBm));
                            dDdHasCksl = F.GetCksByKhdd(cmbDdhm.Text, iBm, "");
                            dDdCksl = dDdSl - dDdHasCksl;
                            if (dCksl > dDdCksl)
                            {
                                isDdNot = true;
                            }
                        }

                        // This isAdd is a member of the form, not the grouping loop's local, whose
                        // scope has ended. It chooses between the dated stock lookup and the
                        // _NotLike lookup, which also takes txtDanID.Tag.
                        if (isAdd)
                        {
                            dSL = F.GetHpDtSxKcsl_Date_BySt(iBm, z1Key, z2Key, z3Key, dtRQ.Value);
                        }
                        else
                        {
                            // txtDanID.Tag must be set here, since ToString is called on it
                            // directly and a null Tag throws.
                            dSL = F.GetHpDtSxKcsl_Date_BySt_NotLike(iBm, z1Key, z2Key, z3Key, dtRQ.Value, txtDanID.Tag.ToString());
                        }
                        // Stock overruns count only when dll.Pub.INoOut is 1; otherwise isKcNot
                        // stays false whatever the quantities.
                        if (dll.Pub.INoOut == 1 && dCksl1 > dSL[ 0 ])
                        {
                            isKcNot = true;
                        }

                        // isDdNot and isKcNot are running flags for the whole document, so a
                        // failure in an earlier group also lets this group into the loop. Whether
                        // a row of this batch is changed is decided by the inner stock test for
                        // this batch alone.
                        if (_iAutoXgsl == 1 && (isDdNot || isKcNot))
                        {
                            foreach (DataGridViewRow row in dgvDetail.Rows)
                            {
                                if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == iBm && GetPhKey(row.Cells["z1"].EditedFormattedValue) == z1Key && GetPhKey(row.Cells["z2"].EditedFormattedValue) == z2Key && GetPhKey(row.Cells["z3"].EditedFormattedValue) == z3Key)
                                {
                                    if (dll.Pub.INoOut == 1 && dCksl1 > dSL[ 0 ])
                                    {
                                        row.Cells["sl"].Value = string.Format(dll.Pub.XswFmtStr_Sl, dSL[ 0 ] - (dCksl1 - F.StrToDecimal(row.Cells["sl"].EditedFormattedValue)));
                                        // On this path a cut row gets a red background rather than
                                        // the blue text used by iChk_CksDayuKcs.
                                        row.Cells["sl"].Style.BackColor = Color.Red;
                                        row.Cells["je"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(row.Cells["sl"].EditedFormattedValue) * F.StrToDecimal(row.Cells["dj"].EditedFormattedValue));
                                        exedgvDetailSum();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (F.iOpenHpPh1 == 1 && F.iOpenHpPh2 == 1)
                {
                }
            }
            else
            {
                // Without batch tracking, groups are product codes only, built the same way as in
                // iChk_CksDayuKcs.
                ArrayList arrHpsp = new ArrayList();
                foreach (DataGridViewRow row in dgvDetail.Rows)
                {
                    if (row.Index != dgvDetail.NewRowIndex)
                    {
                        bool isAdd = false;
                        int i = Convert.ToInt32(row.Cells["bm"].Tag);
                        for (int k = 0; k < arrHpsp.Count; k++)
                        {
                            if (Convert.ToInt32(arrHpsp[k]) == i)
                            {
                                isAdd = true;
                                break;
                            }
                        }
                        if (!isAdd)
                        {
                            arrHpsp.Add(i);
                        }
                    }
                }

                for (int i = 0; i < arrHpsp.Count; i++)
                {
                    int iBm = Convert.ToInt32(arrHpsp[i]);
                    decimal[] dSL = new decimal[ 3 ];
                    decimal dCksl = 0M;
                    decimal dDdCksl = 0M;
                    // These per-product flags decide whether this product's rows are cut. The
                    // document-wide isDdNot and isKcNot only feed the returned list.
                    bool isDdNotBm = false;
                    bool isKcNotBm = false;
                    foreach (DataGridViewRow row in dgvDetail.Rows)
                    {
                        if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == iBm)
                        {
                            dCksl = dCksl + F.StrToDecimal(row.Cells["sl"].EditedFormattedValue);
                        }
                    }

                    if (F.Int_No_Cks_Dayu_Khdds == 1 && !string.IsNullOrEmpty(cmbDdhm.Text))
                    {
                        decimal dDdSl = 0M;//订单该货品数量
                        decimal dDdHasCksl = 0M;//已出库该货品数量
                        dDdSl = dbSub.GetOneDecimal(string.Format("select sum(d01) from tb_45b where s10='{0}' and i01={1}", cmbDdhm.Text.Replace("'", "''"), iBm));
                        dDdHasCksl = F.GetCksByKhdd(cmbDdhm.Text, iBm, "");
                        dDdCksl = dDdSl - dDdHasCksl;
                        if (dCksl > dDdCksl)
                        {
                            isDdNot = true;
                            isDdNotBm = true;
                        }
                    }

                    // Same form member isAdd as on the batch path. When it is true, stock is taken
                    // as of dtRQ. Otherwise stock comes from a sort key built from txtDanIDys.Tag
                    // and the index of _dgv's current row, so that Tag and CurrentRow must not be
                    // null.
                    if (isAdd)
                    {
                        dSL = F.GetKcByDt(iBm, dtRQ.Value);
                    }
                    else
                    {
                        string sortKey = F.GetNewDanDetailSortStr(txtDanIDys.Tag.ToString().Trim(), _dgv.CurrentRow.Index);
                        dSL = F.GetKcBySt(iBm, sortKey, -1);
                    }
                    // Only dSL[0] counts, and only when dll.Pub.INoOut is 1. The document-wide and
                    // per-product stock flags are set together.
                    if (dll.Pub.INoOut == 1 && dCksl > dSL[ 0 ])
                    {
                        isKcNot = true;
                        isKcNotBm = true;
                    }

                    if (_iAutoXgsl == 1 && (isDdNotBm || isKcNotBm))
                    {
                        foreach (DataGridViewRow row in dgvDetail.Rows)
                        {
                            if (row.Index != dgvDetail.NewRowIndex && Convert.ToInt32(row.Cells["bm"].Tag) == iBm)
                            {
                                // When both limits fail, the cut uses the smaller of the order
                                // allowance and the stock. Example: stock 8, allowance 5, product
                                // total 12 with the first row at 7. Since 5 < 8, the row becomes 5
                                // - (12 - 7) = 0. When only one limit fails, that limit alone is
                                // used.
                                if (isDdNotBm)
                                {
                                    if (isKcNotBm)
                                    {
                                        if (dDdCksl > dSL[ 0 ])
                                        {
                                            row.Cells[ "sl" ].Value = string.Format(dll.Pub.XswFmtStr_Sl, dSL[ 0 ] - (dCksl - F.StrToDecimal(row.Cells[ "sl" ].EditedFormattedValue)));
                                        }
                                        else
                                        {
                                            row.Cells[ "sl" ].Value = string.Format(dll.Pub.XswFmtStr_Sl, dDdCksl - (dCksl - F.StrToDecimal(row.Cells[ "sl" ].EditedFormattedValue)));
                                        }
                                    }
                                    else
                                    {
                                        row.Cells[ "sl" ].Value = string.Format(dll.Pub.XswFmtStr_Sl, dDdCksl - (dCksl - F.StrToDecimal(row.Cells[ "sl" ].EditedFormattedValue)));
                                    }
                                }
                                else if (isKcNotBm)
                                {
                                    row.Cells[ "sl" ].Value = string.Format(dll.Pub.XswFmtStr_Sl, dSL[ 0 ] - (dCksl - F.StrToDecimal(row.Cells[ "sl" ].EditedFormattedValue)));
                                }
                                // The red background is applied whichever limit caused the cut,
                                // and only to the first row of the product.
                                row.Cells["sl"].Style.BackColor = Color.Red;
                                row.Cells["je"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(row.Cells["sl"].EditedFormattedValue) * F.StrToDecimal(row.Cells["dj"].EditedFormattedValue));
                                exedgvDetailSum();
                                break;
                            }
                        }
                    }
                }
            }

            // The list is read by position: auto-cut value first, then the stock flag, then the
            // order flag, each as 0 or 1.
            lstChk.Add(Convert.ToInt32(_iAutoXgsl));
            lstChk.Add(Convert.ToInt32(isKcNot));
            lstChk.Add(Convert.ToInt32(isDdNot));
            return lstChk;
        }

        /// <summary>
        /// Turns a batch cell's edited value into its matching form: the trimmed text, or '-' when
        /// it is blank, the same placeholder the key builders use. v must not be null, because
        /// ToString is called on it directly.
        /// </summary>
        private static string GetPhKey(object v)
        {
            string s = v.ToString().Trim();
            return string.IsNullOrEmpty(s) ? "-" : s;
        }

        private void tsbPrintMyself_Mx_Click(object sender, EventArgs e)
        {
        }

        private void tsbDY_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends text to the note column s09 of every document ticked in dgvDanList. It does
        /// nothing while tab 1 of Tc is selected, and it needs the permission checked by
        /// F.qxpassByDt(7, "i03"). The new note is the old note, a space, the typed text and the
        /// operator's name in brackets: old 'paid' plus 'late' from operator Op gives 'paid
        /// late(Op)'.
        /// </summary>
        private void tsb_zjfz_Click(object sender, EventArgs e)
        {
            if (this.Tc.SelectedIndex == 1)
            {
                return;
            }
            if (!F.qxpassByDt(7, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string appendText = string.Empty;
            // Interaction.InputBox returns an empty string when the user cancels, so a cancel ends
            // at the empty-text message below.
            appendText = Microsoft.VisualBasic.Interaction.InputBox("本功能会在现有单据的单据附注基础上，再追加您现在输入的内容！\n\n请在下方输入需要追加的单据附注：", "小提示", "", -1, -1);
            if (string.IsNullOrEmpty(appendText))
            {
                MessageBox.Show("追加内容不能为空！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return; 
            }
            ArrayList lst = new ArrayList();
            string oldNote = "";//摘要原始值
            // Only rows whose chk box is ticked produce an UPDATE, including a tick not yet
            // committed. Each UPDATE matches its document by the number in the dandh column.
            foreach (DataGridViewRow row in dgvDanList.Rows)
            {
                if (row.Index != dgvDanList.NewRowIndex)
                {
                    DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells["chk"];
                    if ((bool)cell.EditedFormattedValue)
                    {
                        // The old note is taken from the grid's danfz cell, not re-read from the
                        // database, so the new value is built from what the list currently shows.
                        oldNote = row.Cells["danfz"].EditedFormattedValue.ToString();
                        if (string.IsNullOrEmpty(oldNote))
                        {
                            // When there is no old note, the value is just the typed text with the
                            // operator's name in brackets. Every inserted value has its single
                            // quotes doubled.
                            lst.Add(string.Format("update tb_05 set s09='{0}({1})' where s01='{2}'", appendText.Replace("'", "''"), dll.Pub.PubCzy.Name.Replace("'", "''"), row.Cells["dandh"].EditedFormattedValue.ToString().Replace("'", "''")));
                        }
                        else
                        {
                            lst.Add(string.Format("update tb_05 set s09='{0} {1}({2})' where s01='{3}'", oldNote.Replace("'", "''"), appendText.Replace("'", "''"), dll.Pub.PubCzy.Name.Replace("'", "''"), row.Cells["dandh"].EditedFormattedValue.ToString().Replace("'", "''")));
                        }
                    }
                }
            }

            // All statements go to dbSub.ExeSqlNonQuery as one list, and only a return of 1 counts
            // as success. Success reports the number of ticked rows and reloads the list via
            // Bt_Cz_Click. With nothing ticked, or any other return value, the 'nothing appended'
            // message is shown instead.
            if (lst.Count > 0 && dbSub.ExeSqlNonQuery(lst) == 1)
            {
                MessageBox.Show(string.Format("操作执行完成，共追加了{0}张单据的附注内容！", lst.Count.ToString()), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Bt_Cz_Click(Bt_Cz, null);
                return;
            }
            MessageBox.Show("操作执行完成，但没有符合条件的数据被追加！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Same flow, permission check and text format as tsb_zjfz_Click, but it appends to column
        /// s02, and the prompt and result messages name the field with dll.Pub.DanCkZdy1.
        /// </summary>
        private void tsb_zjDanzdy_Click(object sender, EventArgs e)
        {
            if (this.Tc.SelectedIndex == 1)
            {
                return;
            }
            if (!F.qxpassByDt(7, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string appendText = string.Empty;
            appendText = Microsoft.VisualBasic.Interaction.InputBox(string.Format("本功能会在现有单据的{0}基础上，再追加您现在输入的内容！\n\n请在下方输入需要追加的{0}：", dll.Pub.DanCkZdy1), "小提示", "", -1, -1);
            if (string.IsNullOrEmpty(appendText))
            {
                MessageBox.Show("追加内容不能为空！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return; 
            }
            ArrayList lst = new ArrayList();
            string oldValue = "";//摘要原始值
            foreach (DataGridViewRow row in dgvDanList.Rows)
            {
                if (row.Index != dgvDanList.NewRowIndex)
                {
                    DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells["chk"];
                    if ((bool)cell.EditedFormattedValue)
                    {
                        // The old value comes from the grid's danysdh column, and the UPDATE
                        // writes it to s02.
                        oldValue = row.Cells["danysdh"].EditedFormattedValue.ToString();
                        if (string.IsNullOrEmpty(oldValue))
                        {
                            lst.Add(string.Format("update tb_05 set s02='{0}({1})' where s01='{2}'", appendText.Replace("'", "''"), dll.Pub.PubCzy.Name.Replace("'", "''"), row.Cells["dandh"].EditedFormattedValue.ToString().Replace("'", "''")));
                        }
                        else
                        {
                            lst.Add(string.Format("update tb_05 set s02='{0} {1}({2})' where s01='{3}'", oldValue.Replace("'", "''"), appendText.Replace("'", "''"), dll.Pub.PubCzy.Name.Replace("'", "''"), row.Cells["dandh"].EditedFormattedValue.ToString().Replace("'", "''")));
                        }
                    }
                }
            }

            // Success again means a return of 1 from dbSub.ExeSqlNonQuery. The count reported is
            // the number of ticked rows, followed by a reload through Bt_Cz_Click.
            if (lst.Count > 0 && dbSub.ExeSqlNonQuery(lst) == 1)
            {
                MessageBox.Show(string.Format("操作执行完成，共追加了{0}张单据的{1}内容！", lst.Count.ToString(), dll.Pub.DanCkZdy1), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Bt_Cz_Click(Bt_Cz, null);
                return;
            }
            MessageBox.Show("操作执行完成，但没有符合条件的数据被追加！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
