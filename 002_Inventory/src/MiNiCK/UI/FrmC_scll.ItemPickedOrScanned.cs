/*
 * Adds an item that was picked or scanned to the dgvDetail grid, or merges it into a row that
 * already holds the item. Rows are matched on the item id stored in the bm cell's Tag. When
 * merging is on (dll.Pub.CkdMoreRow is 1) and the scan box is checked, the last matching row gets
 * the combined quantity plus one, with its weight, amount and computed auxiliary values
 * recalculated. Otherwise a new row is appended with quantity 1, a unit price chosen by
 * dll.Pub.mrCkj or chkCbjck, a note, up to three auxiliary values looked up in tb_01, and s20. The
 * auxiliary values read sl and je from the row, so those cells are written first, and
 * exedgvDetailSum runs only after every cell of the row is set.
 */
using System;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmC_scll : Form
    {
        /// <summary>
        /// Handler for a picked or scanned item. hpID is the key that rows are matched on and that
        /// every tb_01 lookup uses. hpCkj, hpKcjj and hpRkj are the candidate unit prices that the
        /// price setting chooses between. hpKcsl feeds only the sl cell's Tag and tooltip. hpDz is
        /// the per-unit weight used for the zl cell. A repeated item either updates an existing row
        /// or gets a new one, depending on dll.Pub.CkdMoreRow.
        /// </summary>
        private void selecthp_MyEvnt2(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj,
        decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb,
            string hpszz1, string hpszz2, string by1, string by2)
        {
            // 如果已经在明细里了

            decimal addNum = 0;
            // addRow ends as the index of the last matching row, or -1 when the item is not yet
            // listed. addNum is the total sl across all matching rows, not just that row.
            int addRow = -1;
            // The bound stops one short of Rows.Count, so the final row is left out. In this grid
            // that row is the new-row placeholder, the same one NewRowIndex points to further
            // down.
            for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
            {
                // Matching uses the id kept in the bm cell's Tag, not the displayed code, so every
                // counted row must carry an integer id there, as rows added below do. A row
                // without one would make Tag.ToString() throw.
                if (Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()) == hpID)
                {
                    // 累加数量
                    addNum += F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue.ToString());
                    // With two matching rows holding 2 and 3, addNum becomes 5 and addRow is the
                    // index of the second row.
                    addRow = i;
                }
            }
            // Merging happens only when dll.Pub.CkdMoreRow is 1. With any other value, a repeated
            // item falls through and gets a row of its own. Once inside this block, the method
            // returns whether or not it changed anything.
            if (dll.Pub.CkdMoreRow == 1 && addRow != -1)
            {

                // The existing row's unit price is reused as the cell currently shows it,
                // including an edit still in progress, because EditedFormattedValue is read rather
                // than Value.
                decimal dj = F.StrToDecimal(dgvDetail["dj", addRow].EditedFormattedValue.ToString());
                // Only a scan updates the existing row. When the scan box is unchecked, a repeated
                // item reaches the return below and leaves the grid unchanged.
                if (chkScan.Checked)
                {
                    // The combined quantity plus one is written into the last matching row only.
                    // Continuing the example, 2 + 3 + 1 = 6 goes into the second row, while the
                    // first row keeps its 2.
                    dgvDetail["sl", addRow].Value = string.Format(dll.Pub.XswFmtStr_Sl, (addNum + 1));
                    // Weight is recalculated only when the value obtained for hpDz is non-zero.
                    // Otherwise zl keeps whatever it held before.
                    if (F.StrToDecimal(hpDz) != 0)
                    {
                        // zl is the new quantity times the unit weight: with 6 units of 0.5 the
                        // cell gets 3, formatted with F.XswFmtStr_Zl.
                        dgvDetail["zl", addRow].Value = string.Format(F.XswFmtStr_Zl, ((addNum + 1) * hpDz));
                    }
                    // je is the new quantity times the row's existing dj: 6 × 12.00 gives 72.00 in
                    // the XswFmtStr_Je format. Later modes 10–14 read this je, so it must be set
                    // before the auxiliary block.
                    dgvDetail["je", addRow].Value = string.Format(dll.Pub.XswFmtStr_Je, ((addNum + 1) * dj));
                    // flq is fixed to true here, so the auxiliary block below always runs on a
                    // scan merge.
                    bool flq = true;
                    // 辅助属性
                    if (flq)
                    {
                        // 辅助属性1
                        if (dll.Pub.danMxz1Show_ckd && dll.Pub.Ckz1Tb)
                        {
                            // This block is gated by danMxz1Show_ckd and Ckz1Tb, whereas the
                            // new-row path checks the z1 column's visibility. Only modes 5–14 are
                            // recalculated. Modes 5–9 multiply the row's sl by the tb_01 column
                            // s11, s12, s13, d11 or d12 for this item id. Modes 10–14 multiply its
                            // je by the same five columns. Modes 0–4 have no branch, so a copied
                            // value stays as first written.
                            if (F.Cz1TbInt == 5)
                            {
                                // sl was rewritten above, so the product follows the merged
                                // quantity: sl 6 with s11 '0.5' gives 3, formatted with the price
                                // format XswFmtStr_Dj.
                                dgvDetail["z1", addRow].Value =
                                    string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                                    F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz1TbInt == 6)
                            {
                                dgvDetail["z1", addRow].Value =
                                    string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                                    F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz1TbInt == 7)
                            {
                                dgvDetail["z1", addRow].Value =
                               string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                               F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz1TbInt == 8)
                            {
                                dgvDetail["z1", addRow].Value =
                               string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                               F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz1TbInt == 9)
                            {
                                dgvDetail["z1", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz1TbInt == 10)
                            {
                                // From mode 10 the base switches from sl to je: with je 72.00 and
                                // s11 '0.1', z1 becomes 7.2 in the XswFmtStr_Dj format.
                                dgvDetail["z1", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz1TbInt == 11)
                            {
                                dgvDetail["z1", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz1TbInt == 12)
                            {
                                dgvDetail["z1", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz1TbInt == 13)
                            {
                                dgvDetail["z1", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz1TbInt == 14)
                            {
                                dgvDetail["z1", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID)))));
                            }
                        }
                        // 辅助属性2
                        if (dll.Pub.danMxz2Show_ckd && dll.Pub.Ckz2Tb)
                        {
                            // z2 uses the same mode table as z1 above, driven by F.Cz2TbInt and
                            // gated by danMxz2Show_ckd together with Ckz2Tb. Each branch issues
                            // one tb_01 lookup for this item id.
                            if (F.Cz2TbInt == 5)
                            {
                                dgvDetail["z2", addRow].Value =
                                    string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                                    F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz2TbInt == 6)
                            {
                                dgvDetail["z2", addRow].Value =
                                    string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                                    F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz2TbInt == 7)
                            {
                                dgvDetail["z2", addRow].Value =
                               string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                               F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz2TbInt == 8)
                            {
                                dgvDetail["z2", addRow].Value =
                               string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                               F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz2TbInt == 9)
                            {
                                dgvDetail["z2", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz2TbInt == 10)
                            {
                                dgvDetail["z2", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz2TbInt == 11)
                            {
                                dgvDetail["z2", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz2TbInt == 12)
                            {
                                dgvDetail["z2", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz2TbInt == 13)
                            {
                                dgvDetail["z2", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz2TbInt == 14)
                            {
                                dgvDetail["z2", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID)))));
                            }
                        }
                        // 辅助属性3
                        if (dll.Pub.danMxz3Show_ckd && dll.Pub.Ckz3Tb)
                        {
                            // z3 repeats the z1 table once more, driven by F.Cz3TbInt and gated by
                            // danMxz3Show_ckd together with Ckz3Tb.
                            if (F.Cz3TbInt == 5)
                            {
                                dgvDetail["z3", addRow].Value =
                                    string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                                    F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz3TbInt == 6)
                            {
                                dgvDetail["z3", addRow].Value =
                                    string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                                    F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz3TbInt == 7)
                            {
                                dgvDetail["z3", addRow].Value =
                               string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                               F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz3TbInt == 8)
                            {
                                dgvDetail["z3", addRow].Value =
                               string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                               F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz3TbInt == 9)
                            {
                                dgvDetail["z3", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz3TbInt == 10)
                            {
                                dgvDetail["z3", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz3TbInt == 11)
                            {
                                dgvDetail["z3", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz3TbInt == 12)
                            {
                                dgvDetail["z3", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz3TbInt == 13)
                            {
                                dgvDetail["z3", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID)))));
                            }
                            else if (F.Cz3TbInt == 14)
                            {
                                dgvDetail["z3", addRow].Value =
                                  string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", addRow].EditedFormattedValue) *
                                  F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID)))));
                            }
                        }
                    }

                    // Totals are refreshed only after quantity, weight, amount and auxiliary cells
                    // have all been rewritten, so the sum sees the merged row's final values.
                    this.exedgvDetailSum();
                    // Selecting the text before focusing lets the next scanned code replace the
                    // previous one instead of being appended to it.
                    txtScan.SelectAll();
                    txtScan.Focus();
                }
                // Returning here, in both the scan and the non-scan case, keeps a merged item from
                // also getting a new row below.
                return;
            }
            // The new row's cells are not passed to Rows.Add; they are filled one by one
            // afterwards through the newRow index.
            dgvDetail.Rows.Add();
            // The added row sits directly above the new-row placeholder, so NewRowIndex - 1 finds
            // it. This holds only while the grid shows that placeholder, the same assumption the
            // loop bound above makes.
            int newRow = dgvDetail.NewRowIndex - 1;
            // Both bm and pm keep the item id in their Tag. The duplicate check at the top of the
            // method reads the bm one, so this Tag must be set for merging to find the row later.
            dgvDetail["bm", newRow].Value = hpBM;
            dgvDetail["bm", newRow].Tag = hpID;
            dgvDetail["pm", newRow].Value = hpPM;
            dgvDetail["pm", newRow].Tag = hpID;
            dgvDetail["gg", newRow].Value = hpGG;
            dgvDetail["lb", newRow].Value = hpLb;
            dgvDetail["dw", newRow].Value = hpDW;
            // A fresh row always starts at quantity 1. Later scans of the same item raise it
            // through the merge path when merging is on.
            dgvDetail["sl", newRow].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
            // The sl Tag holds the formatted stock quantity and the tooltip shows it. The quantity
            // is not compared against it here.
            dgvDetail["sl", newRow].Tag = string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
            dgvDetail["sl", newRow].ToolTipText = string.Format("当前库存数：{0}", string.Format(dll.Pub.XswFmtStr_Sl, hpKcsl));
            // zl starts at one unit's weight because the quantity is 1.
            dgvDetail["zl", newRow].Value = string.Format(F.XswFmtStr_Zl, hpDz);
            dgvDetail["zl", newRow].Tag = string.Format(F.XswFmtStr_Zl, hpDz);
            dgvDetail["zl", newRow].ToolTipText = string.Format("单件重量：{0}", string.Format(F.XswFmtStr_Zl, hpDz));
            dgvDetail["_s10", newRow].Value = "-";
            F.setDefaultCk_ForDgv(this.dgvDetail, newRow, "-", "-", "-", "生产领料");
            // This overwrites the formatted Tag set a few lines up, after F.setDefaultCk_ForDgv
            // has run. zl's Tag therefore ends as hpDz.ToString(), without the XswFmtStr_Zl
            // format.
            dgvDetail["zl", newRow].Tag = hpDz.ToString();

            // Unit price selection. A checked chkCbjck forces hpKcjj whatever mrCkj holds, because
            // the first branch needs the box unchecked and the second accepts it checked.
            // Otherwise mrCkj 0 uses hpCkj, 1 hpKcjj, 2 hpRkj, 3 a tb_66 lookup and 4 F.GetSccbj.
            // Any other value leaves dj and je unset. je equals dj in every branch because the
            // quantity is 1.
            if (dll.Pub.mrCkj == 0 && chkCbjck.Checked == false)
            {
                // For example, hpCkj 12.5 puts 12.5 in both dj and je, each in its own format.
                dgvDetail["dj", newRow].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpCkj);
                dgvDetail["je", newRow].Value = string.Format(dll.Pub.XswFmtStr_Je, hpCkj);
            }
            else if (dll.Pub.mrCkj == 1 || chkCbjck.Checked == true)
            {
                dgvDetail["dj", newRow].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpKcjj);
                dgvDetail["je", newRow].Value = string.Format(dll.Pub.XswFmtStr_Je, hpKcjj);
            }
            else if (dll.Pub.mrCkj == 2)
            {
                dgvDetail["dj", newRow].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpRkj);
                dgvDetail["je", newRow].Value = string.Format(dll.Pub.XswFmtStr_Je, hpRkj);
            }
            else if (dll.Pub.mrCkj == 3)
            {
                // Mode 3 replaces hpCkj with d01 from tb_66 for this item id and the text in
                // cmbXgdw. Single quotes are doubled so the text stays inside the SQL literal.
                // hpCkj is a by-value parameter, so the new value only lives for this call.
                hpCkj = dbSub.GetOneDecimal(string.Format(@"select d01 from tb_66 where i01={0} and s01='{1}'",
                hpID, this.cmbXgdw.Text.Replace("'", "''")));
                dgvDetail["dj", newRow].Value = string.Format(dll.Pub.XswFmtStr_Dj, hpCkj);
                dgvDetail["je", newRow].Value = string.Format(dll.Pub.XswFmtStr_Je, hpCkj);
            }
            else if (dll.Pub.mrCkj == 4)
            {
                dgvDetail["dj", newRow].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                // je is rebuilt from the dj cell's text after formatting, read back through
                // F.StrToDecimal, rather than from the F.GetSccbj result directly. As a result it
                // carries whatever rounding XswFmtStr_Dj applied.
                dgvDetail["je", newRow].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["dj", newRow].Value.ToString()));
            }
            // When F.iCkAutoBz is 0 the note starts empty with a null Tag. Any other value fills
            // it from tb_01.
            if (F.iCkAutoBz == 0)
            {
                dgvDetail["bz", newRow].Value = "";
                dgvDetail["bz", newRow].Tag = null;
            }
            else
            {
                // This lookup matches the item code (s01 = hpBM) instead of the id used by the
                // other tb_01 queries. A null code is treated as empty and single quotes are
                // doubled. The same text goes into both Value and Tag.
                string sBz = dbSub.GetOneStr(string.Format(@"select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));
                dgvDetail["bz", newRow].Value = sBz;
                dgvDetail["bz", newRow].Tag = sBz;
            }
            // 辅助属性
            // 辅助属性1
            if (dgvDetail.Columns["z1"].Visible && dll.Pub.Ckz1Tb)
            {
                // New rows use the full mode table. Modes 0–4 copy tb_01 column s11, s12, s13, d11
                // or d12 as text. Modes 5–9 multiply sl by that column, and modes 10–14 multiply
                // je by it. The gate here is the z1 column's visibility plus Ckz1Tb. A visible
                // column with a mode outside 0–14 keeps whatever the cell already holds.
                if (F.Cz1TbInt == 0)
                {
                    dgvDetail["z1", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz1TbInt == 1)
                {
                    dgvDetail["z1", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz1TbInt == 2)
                {
                    dgvDetail["z1", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz1TbInt == 3)
                {
                    dgvDetail["z1", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz1TbInt == 4)
                {
                    dgvDetail["z1", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz1TbInt == 5)
                {
                    // sl is 1 on a new row, so modes 5–9 yield the column value itself,
                    // reformatted: s11 '2' gives 2 in the XswFmtStr_Dj format.
                    dgvDetail["z1", newRow].Value =
                        string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                        F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz1TbInt == 6)
                {
                    dgvDetail["z1", newRow].Value =
                        string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                        F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz1TbInt == 7)
                {
                    dgvDetail["z1", newRow].Value =
                   string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                   F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz1TbInt == 8)
                {
                    dgvDetail["z1", newRow].Value =
                   string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                   F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz1TbInt == 9)
                {
                    dgvDetail["z1", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz1TbInt == 10)
                {
                    // Modes 10–14 depend on je having been set by the price branch above: je 12.50
                    // with s11 '0.2' gives 2.5 formatted. If no price branch ran, je is blank and
                    // the product rests on what F.StrToDecimal returns for it.
                    dgvDetail["z1", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz1TbInt == 11)
                {
                    dgvDetail["z1", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz1TbInt == 12)
                {
                    dgvDetail["z1", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz1TbInt == 13)
                {
                    dgvDetail["z1", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz1TbInt == 14)
                {
                    dgvDetail["z1", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID)))));
                }

            }
            else
            {
                // A hidden z1 column, or Ckz1Tb being off, leaves z1 empty on the new row.
                dgvDetail["z1", newRow].Value = "";
            }
            // 辅助属性2
            if (dgvDetail.Columns["z2"].Visible && dll.Pub.Ckz2Tb)
            {
                // z2 follows the same 0–14 table as z1, driven by F.Cz2TbInt and gated by the z2
                // column's visibility and Ckz2Tb. Otherwise the cell is cleared.
                if (F.Cz2TbInt == 0)
                {
                    dgvDetail["z2", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz2TbInt == 1)
                {
                    dgvDetail["z2", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz2TbInt == 2)
                {
                    dgvDetail["z2", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz2TbInt == 3)
                {
                    dgvDetail["z2", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz2TbInt == 4)
                {
                    dgvDetail["z2", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz2TbInt == 5)
                {
                    dgvDetail["z2", newRow].Value =
                        string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                        F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz2TbInt == 6)
                {
                    dgvDetail["z2", newRow].Value =
                        string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                        F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz2TbInt == 7)
                {
                    dgvDetail["z2", newRow].Value =
                   string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                   F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz2TbInt == 8)
                {
                    dgvDetail["z2", newRow].Value =
                   string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                   F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz2TbInt == 9)
                {
                    dgvDetail["z2", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz2TbInt == 10)
                {
                    dgvDetail["z2", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz2TbInt == 11)
                {
                    dgvDetail["z2", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz2TbInt == 12)
                {
                    dgvDetail["z2", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz2TbInt == 13)
                {
                    dgvDetail["z2", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz2TbInt == 14)
                {
                    dgvDetail["z2", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID)))));
                }
            }
            else
            {
                dgvDetail["z2", newRow].Value = "";
            }
            // 辅助属性3
            if (dgvDetail.Columns["z3"].Visible && dll.Pub.Ckz3Tb)
            {
                // z3 follows the same 0–14 table, driven by F.Cz3TbInt and gated by the z3
                // column's visibility and Ckz3Tb. Otherwise the cell is cleared.
                if (F.Cz3TbInt == 0)
                {
                    dgvDetail["z3", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz3TbInt == 1)
                {
                    dgvDetail["z3", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz3TbInt == 2)
                {
                    dgvDetail["z3", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz3TbInt == 3)
                {
                    dgvDetail["z3", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz3TbInt == 4)
                {
                    dgvDetail["z3", newRow].Value =
                        dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz3TbInt == 5)
                {
                    dgvDetail["z3", newRow].Value =
                        string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                        F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz3TbInt == 6)
                {
                    dgvDetail["z3", newRow].Value =
                        string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                        F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz3TbInt == 7)
                {
                    dgvDetail["z3", newRow].Value =
                   string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                   F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz3TbInt == 8)
                {
                    dgvDetail["z3", newRow].Value =
                   string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                   F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz3TbInt == 9)
                {
                    dgvDetail["z3", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["sl", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz3TbInt == 10)
                {
                    dgvDetail["z3", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s11 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz3TbInt == 11)
                {
                    dgvDetail["z3", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s12 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz3TbInt == 12)
                {
                    dgvDetail["z3", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select s13 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz3TbInt == 13)
                {
                    dgvDetail["z3", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d11 from tb_01 where id={0}", hpID)))));
                }
                else if (F.Cz3TbInt == 14)
                {
                    dgvDetail["z3", newRow].Value =
                      string.Format(dll.Pub.XswFmtStr_Dj, (F.StrToDecimal(dgvDetail["je", newRow].EditedFormattedValue) *
                      F.StrToDecimal(dbSub.GetOneStr(string.Format(@"select d12 from tb_01 where id={0}", hpID)))));
                }
            }
            else
            {
                dgvDetail["z3", newRow].Value = "";
            }
            // s20 is copied from tb_01 for every new row, regardless of any setting.
            dgvDetail["s20", newRow].Value =
                       dbSub.GetOneStr(string.Format(@"select s20 from tb_01 where id={0}", hpID));
            // Summing after all cells are written means the totals see this row completely filled,
            // including its je and zl.
            this.exedgvDetailSum();
            // Focus returns to the scan box only in scan mode. A pick made with the box unchecked
            // leaves focus where it was.
            if (chkScan.Checked)
            {
                txtScan.SelectAll();
                txtScan.Focus();
            }
        }
    }
}
