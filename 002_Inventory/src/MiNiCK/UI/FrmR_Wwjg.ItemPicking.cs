/*
 * Puts an item picked from a selection list, or matched through the scan box, into the detail grid
 * of this form. The item either raises the quantity of a row that already holds it or fills a row
 * with code, name, spec, category, unit, quantity 1, weight, price, amount and extra fields. The
 * handlers receive all item fields as parameters. The first handler can also overwrite the current
 * row in place, while the second only merges or appends. Merging happens only when
 * dll.Pub.RkdMoreRow is 1. It matches rows by the item ID that every row filled here stores in the
 * Tag of its bm cell. Each finished path calls exedgvDetailSum after the cells are written and, in
 * scan mode, puts focus back on txtScan.
 */
using System;

namespace MiNiCK.UI
{
    public partial class FrmR_Wwjg : System.Windows.Forms.Form
    { 
        #region 批量选择
        #region 批量选择自动进入明细表格
        /// <summary>
        /// Handles one picked item. hpRkj and hpKcjj are used only as price fallbacks. hpKcsl and
        /// hpDz are kept in cell Tags. hpCkj, hpszz1, hpszz2, by1 and by2 are not read here.
        /// </summary>
        private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            // A new row is added, or an existing one merged into, when scan mode is on or the
            // current cell shows the add placeholder text. Otherwise the else branch overwrites
            // the row holding the current cell, and the merge check does not run there.
            if (chkScan.Checked || (dgvDetail.CurrentCell.Value != null && dgvDetail.CurrentCell.Value.ToString() == "点击这里添加货品"))
            {
                // Stays true unless a matching row is found and merged. In that case the method
                // returns before any row is added.
                bool isAdd = true;

                //总是累加明细行中有同货品行
                if (dll.Pub.RkdMoreRow == 1)
                    for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                    {
                        // The loop stops one short of Rows.Count so the grid's trailing new-row
                        // placeholder is skipped. Each earlier row must carry an item ID in its bm
                        // Tag, because that Tag is converted to an int for the comparison.
                        if (Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()) == hpID)
                        {
                            // EditedFormattedValue is read so that a quantity still being typed in
                            // the cell counts. For example, 2 becomes 3.
                            decimal sl = F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue.ToString());
                            sl++;
                            decimal dj = F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue.ToString());
                            dgvDetail["sl", i].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl);
                            // Amount is recomputed from the row's current price. For example, a
                            // quantity going from 2 to 3 at price 2.50 gives 7.50. The weight cell
                            // follows the quantity when a unit weight is known.
                            if (hpDz != 0)
                                dgvDetail["zl", i].Value = string.Format(F.XswFmtStr_Zl, hpDz * sl);
                            dgvDetail["je", i].Value = string.Format(dll.Pub.XswFmtStr_Je, sl * dj);

                            // Totals run after the quantity, weight and amount cells are
                            // rewritten, so they see the merged values.
                            exedgvDetailSum();

                            // In scan mode, the scan text is selected so that the next scanned
                            // code replaces it.
                            if (chkScan.Checked)
                            {
                                txtScan.SelectAll();
                                txtScan.Focus();
                            }

                            isAdd = false;
                            break;

                        }
                    }

                // A merged row ends the method here. No new row is added and the later sum and
                // focus steps are not reached again.
                if (!isAdd) return;

                // After Rows.Add, NewRowIndex points at the trailing placeholder, so NewRowIndex -
                // 1 is the row just added. Every write below uses that index.
                dgvDetail.Rows.Add();

                // The item ID goes into both the bm and pm Tags. The bm Tag is the one the merge
                // loop reads on later picks.
                dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
                dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
                dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;
                dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
                dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
                // A new row starts at quantity 1, so its weight is just the unit weight hpDz.
                dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, hpDz);
                // Runs right after the basic fields and before the extra columns and price are
                // filled. It is not called in the overwrite branch.
                F.setDefaultCk_ForDgv(dgvDetail, dgvDetail.NewRowIndex - 1, "-", "-", "-", "委外入库");

                // z1 is filled only when its column is visible and dll.Pub.Rkz1Tb is set;
                // otherwise it is cleared. The z2 and z3 blocks below follow the same pattern with
                // their own flags.
                if (dgvDetail.Columns["z1"].Visible && dll.Pub.Rkz1Tb)
                {
                    // F.Rz1TbInt picks the source: 0, 1 and 2 take hpz1, hpz2 and hpz3, 3 reads
                    // d11 and 4 reads d12 from tb_01 by item ID. Any other value leaves the cell
                    // untouched.
                    if (F.Rz1TbInt == 0)
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz1;
                    else if (F.Rz1TbInt == 1)
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz2;
                    else if (F.Rz1TbInt == 2)
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz3;
                    else if (F.Rz1TbInt == 3)
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    else if (F.Rz1TbInt == 4)
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
                else
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = "";

                if (dgvDetail.Columns["z2"].Visible && dll.Pub.Rkz2Tb)
                {
                    if (F.Rz2TbInt == 0)
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz1;
                    else if (F.Rz2TbInt == 1)
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz2;
                    else if (F.Rz2TbInt == 2)
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz3;
                    else if (F.Rz2TbInt == 3)
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    else if (F.Rz2TbInt == 4)
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
                else
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = "";

                if (dgvDetail.Columns["z3"].Visible && dll.Pub.Rkz3Tb)
                {
                    if (F.Rz3TbInt == 0)
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz1;
                    else if (F.Rz3TbInt == 1)
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz2;
                    else if (F.Rz3TbInt == 2)
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz3;
                    else if (F.Rz3TbInt == 3)
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    else if (F.Rz3TbInt == 4)
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
                else
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = "";

                // Price falls back in order. It uses F.GetSccbj first, then hpRkj, then hpKcjj,
                // taking the first one above zero. For example, 0, 0 and 3.20 give 3.20. Amount is
                // that price times quantity 1.
                decimal sccbj = F.GetSccbj(hpID); if (sccbj <= 0) { sccbj = hpRkj; if (sccbj <= 0) sccbj = hpKcjj; }//先取生产成本价
                dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, sccbj);
                dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, sccbj * 1);
                // The quantity and weight Tags keep the stock quantity and the unit weight next to
                // the displayed values.
                dgvDetail["sl", dgvDetail.NewRowIndex - 1].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
                dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = string.Format(F.XswFmtStr_Zl, hpDz);

                // When F.iRkAutoBz is 0 the remark is blank with a null Tag. Otherwise it is s09
                // looked up by item code, and the same text is kept in the Tag.
                if (F.iRkAutoBz == 0)
                {
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = "";
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
                }
                else
                {
                    // Single quotes in the code are doubled so that it stays one SQL string
                    // literal. A null code becomes an empty string.
                    string bzTmp = dbSub.GetOneStr(string.Format("select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = bzTmp;
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = bzTmp;
                }

                // s20 is read from tb_01 by item ID on every path that fills a row.
                dgvDetail["s20", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
            }
            else
            {
                // The overwrite path replaces the current row's item with the picked one. It
                // resets quantity to 1 and weight to the unit weight, whatever the row held
                // before.
                dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Value = hpBM;
                dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Tag = hpID;
                dgvDetail["pm", dgvDetail.CurrentCell.RowIndex].Value = hpPM;
                dgvDetail["pm", dgvDetail.CurrentCell.RowIndex].Tag = hpID;
                dgvDetail["gg", dgvDetail.CurrentCell.RowIndex].Value = hpGG;
                dgvDetail["lb", dgvDetail.CurrentCell.RowIndex].Value = hpLb;
                dgvDetail["dw", dgvDetail.CurrentCell.RowIndex].Value = hpDW;
                dgvDetail["sl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                dgvDetail["zl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(F.XswFmtStr_Zl, hpDz);

                // The extra columns use the same visibility, flag and F.Rz*TbInt selection as the
                // new-row path, applied to the current row.
                if (dgvDetail.Columns["z1"].Visible && dll.Pub.Rkz1Tb)
                {
                    if (F.Rz1TbInt == 0)
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                    else if (F.Rz1TbInt == 1)
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                    else if (F.Rz1TbInt == 2)
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                    else if (F.Rz1TbInt == 3)
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    else if (F.Rz1TbInt == 4)
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
                else
                    dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = "";

                if (dgvDetail.Columns["z2"].Visible && dll.Pub.Rkz2Tb)
                {
                    if (F.Rz2TbInt == 0)
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                    else if (F.Rz2TbInt == 1)
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                    else if (F.Rz2TbInt == 2)
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                    else if (F.Rz2TbInt == 3)
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    else if (F.Rz2TbInt == 4)
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
                else
                    dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = "";

                if (dgvDetail.Columns["z3"].Visible && dll.Pub.Rkz3Tb)
                {
                    if (F.Rz3TbInt == 0)
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                    else if (F.Rz3TbInt == 1)
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                    else if (F.Rz3TbInt == 2)
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                    else if (F.Rz3TbInt == 3)
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    else if (F.Rz3TbInt == 4)
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
                else
                    dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = "";

                // Same price fallback as for a new row: GetSccbj, then hpRkj, then hpKcjj, taking
                // the first one above zero.
                decimal sccbj = F.GetSccbj(hpID); if (sccbj <= 0) { sccbj = hpRkj; if (sccbj <= 0) sccbj = hpKcjj; }//先取生产成本价
                dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, sccbj);
                dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, sccbj * 1);
                dgvDetail["sl", dgvDetail.CurrentCell.RowIndex].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
                dgvDetail["zl", dgvDetail.CurrentCell.RowIndex].Tag = string.Format(F.XswFmtStr_Zl, hpDz);

                // The remark is cleared first and replaced by s09 only when F.iRkAutoBz is
                // nonzero. Unlike the new-row path, the bz Tag is not set here.
                dgvDetail["bz", dgvDetail.CurrentCell.RowIndex].Value = "";
                if (F.iRkAutoBz != 0)
                {
                    dgvDetail["bz", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));
                }
                dgvDetail["s20", dgvDetail.CurrentCell.RowIndex].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
            }

            // Runs once the whole row has been written, so the totals include the new or replaced
            // row.
            exedgvDetailSum();

            // Selecting and focusing the scan box lets the next scan go straight in without
            // clicking.
            if (chkScan.Checked)
            {
                txtScan.SelectAll();
                txtScan.Focus();
            }
        }
        #endregion

        #region 批量选择自动进入明细表格2(不要判断当前行的值是否为“点击这里添加货品”
        /// <summary>
        /// 批量选择自动进入明细表格2(不要判断当前行的值是否为“点击这里添加货品”
        /// </summary>
        private void selecthp_MyEvnt2(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            // This variant skips the placeholder check and the overwrite case, so every pick is
            // merged or appended.
            bool isAdd = true;

            //总是累加明细行中有同货品行
            if (dll.Pub.RkdMoreRow == 1)
                for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                {
                    // Matching uses the bm Tag as an int, the same as in the first handler. The
                    // weight follows quantity only when hpDz is nonzero.
                    if (Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()) == hpID)
                    {
                        decimal sl = F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue.ToString());
                        sl = sl + 1;
                        decimal dj = F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue.ToString());
                        dgvDetail["sl", i].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl);
                        if (hpDz != 0)
                            dgvDetail["zl", i].Value = string.Format(F.XswFmtStr_Zl, hpDz * sl);
                        dgvDetail["je", i].Value = string.Format(dll.Pub.XswFmtStr_Je, sl * dj);
                        exedgvDetailSum();

                        if (chkScan.Checked)
                        {
                            txtScan.SelectAll();
                            txtScan.Focus();
                        }

                        isAdd = false;
                        break;

                    }
                }

            // A merge returns here after its own sum and focus steps, so no row is appended.
            if (!isAdd) return;

            dgvDetail.Rows.Add();
            // irow is NewRowIndex - 1, the row just added in front of the grid's trailing
            // placeholder.
            int irow = dgvDetail.NewRowIndex - 1;

            dgvDetail["bm", irow].Value = hpBM;
            dgvDetail["bm", irow].Tag = hpID;
            dgvDetail["pm", irow].Value = hpPM;
            dgvDetail["pm", irow].Tag = hpID;
            dgvDetail["gg", irow].Value = hpGG;
            dgvDetail["lb", irow].Value = hpLb;
            dgvDetail["dw", irow].Value = hpDW;
            dgvDetail["sl", irow].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
            dgvDetail["sl", irow].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);

            // The tooltips show the stock quantity and unit weight, formatted the same way as the
            // Tag values.
            dgvDetail["sl", irow].ToolTipText = string.Format("当前库存数：{0}", string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl));//加一个提示

            // Weight is unit weight times the starting quantity of 1. For example, hpDz 0.5 shows
            // 0.5.
            dgvDetail["zl", irow].Value = string.Format(F.XswFmtStr_Zl, 1 * hpDz);
            dgvDetail["zl", irow].Tag = string.Format(F.XswFmtStr_Zl, hpDz);

            dgvDetail["zl", irow].ToolTipText = string.Format("单件重量：{0}", string.Format(F.XswFmtStr_Zl, hpDz));//加一个提示

            // This variant falls back only from GetSccbj to hpRkj and never to hpKcjj. hpRkj is
            // overwritten so that it holds the chosen price.
            decimal sccbj = F.GetSccbj(hpID); hpRkj = sccbj <= 0 ? hpRkj : sccbj;

            dgvDetail["dj", irow].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
            // The amount is parsed back from the price text just written, so it uses the price as
            // displayed. With a two-decimal format, 3.456 shows 3.46 and the amount becomes 3.46.
            dgvDetail["je", irow].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", irow].Value.ToString()));

            // _s10 starts as "-". This column is set only in this variant.
            dgvDetail["_s10", irow].Value = "-";


            // Called after the price and _s10 are written and before the extra columns. This order
            // differs from the first handler.
            F.setDefaultCk_ForDgv(dgvDetail, irow, "-", "-", "-", "委外入库");

            // The extra columns use the same flags and F.Rz*TbInt sources as the first handler.
            // Unmatched selector values leave the cell unchanged.
            if (dgvDetail.Columns["z1"].Visible && dll.Pub.Rkz1Tb)
            {
                if (F.Rz1TbInt == 0)
                    dgvDetail["z1", irow].Value = hpz1;
                else if (F.Rz1TbInt == 1)
                    dgvDetail["z1", irow].Value = hpz2;
                else if (F.Rz1TbInt == 2)
                    dgvDetail["z1", irow].Value = hpz3;
                else if (F.Rz1TbInt == 3)
                    dgvDetail["z1", irow].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                else if (F.Rz1TbInt == 4)
                    dgvDetail["z1", irow].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
            }
            else
                dgvDetail["z1", irow].Value = "";

            if (dgvDetail.Columns["z2"].Visible && dll.Pub.Rkz2Tb)
            {
                if (F.Rz2TbInt == 0)
                    dgvDetail["z2", irow].Value = hpz1;
                else if (F.Rz2TbInt == 1)
                    dgvDetail["z2", irow].Value = hpz2;
                else if (F.Rz2TbInt == 2)
                    dgvDetail["z2", irow].Value = hpz3;
                else if (F.Rz2TbInt == 3)
                    dgvDetail["z2", irow].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                else if (F.Rz2TbInt == 4)
                    dgvDetail["z2", irow].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
            }
            else
                dgvDetail["z2", irow].Value = "";

            if (dgvDetail.Columns["z3"].Visible && dll.Pub.Rkz3Tb)
            {
                if (F.Rz3TbInt == 0)
                    dgvDetail["z3", irow].Value = hpz1;
                else if (F.Rz3TbInt == 1)
                    dgvDetail["z3", irow].Value = hpz2;
                else if (F.Rz3TbInt == 2)
                    dgvDetail["z3", irow].Value = hpz3;
                else if (F.Rz3TbInt == 3)
                    dgvDetail["z3", irow].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                else if (F.Rz3TbInt == 4)
                    dgvDetail["z3", irow].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
            }
            else
                dgvDetail["z3", irow].Value = "";

            // Remark handling is the same as in the first handler's new-row path. The looked-up
            // text is kept in both Value and Tag.
            if (F.iRkAutoBz == 0)
            {
                dgvDetail["bz", irow].Value = "";
                dgvDetail["bz", irow].Tag = null;
            }
            else
            {
                string bzTmp = dbSub.GetOneStr(string.Format("select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));
                dgvDetail["bz", irow].Value = bzTmp;
                dgvDetail["bz", irow].Tag = bzTmp;
            }

            // s20 is looked up last, just before the totals are recomputed.
            dgvDetail["s20", irow].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
            exedgvDetailSum();


            // In scan mode, focus returns to the scan box with its text selected, ready for the
            // next code.
            if (chkScan.Checked)
            {
                txtScan.SelectAll();
                txtScan.Focus();
            }
        }
        #endregion
        #endregion
    }
}
