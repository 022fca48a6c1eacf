/*
 * Handles an item chosen in the item picker by writing it into the dgvDetail grid of the outbound
 * order. The item can go in as a new line, as extra quantity on a line that already holds the same
 * item, or as a replacement for the line under the current cell. First it totals the quantity of
 * that item already on the order and compares it with kc[0] from BomListBuilder.GetKcByDt or
 * GetKcBySt. When AppCore.AppSettings.INoOut is 1 a shortage stops the pick; otherwise it at most
 * shows a warning. The unit price dj is chosen by mrCkj and chkCbjck, and the order date decides
 * whether stock figures are read as of that day.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.VisualBasic;
using FastReport;
using System.Security.Cryptography;
using System.Management;

namespace Inventory.UI
{
    public partial class OutboundOrderForm : Form
    {
        #region 选择货品事件
        /// <summary>
        /// The parameters are the picked item's fields. hpCkj, hpKcsl and hpKcjj are decimals
        /// reassigned in some branches, so only this call's local copies change. The method ends by
        /// summing the grid, filling txtYsje and, in scan mode, refocusing txtScan.
        /// </summary>
        private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3,string hpLb)
        {
            // sl collects the quantity of this item already on the order, and j ends as the index
            // of the last row holding it, or -1 when none does. Example: rows 0 and 2 hold hpID
            // with 2 and 3, so sl=5 and j=2.
            decimal sl = 0;
            int j = -1;
            // The loop stops before the final row, the one NewRowIndex points at. Every earlier
            // row must carry a bm Tag that converts to int, or the conversion throws.
            for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
            {
                if (System.Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()) == hpID)
                {
                    // EditedFormattedValue counts a quantity still being typed in the cell. Blank
                    // or non-numeric text there makes ToDecimal throw.
                    sl += System.Convert.ToDecimal(dgvDetail["sl", i].EditedFormattedValue.ToString());
                    j = i;
                }
            }
            // With INoOut equal to 1 a stock shortage blocks the pick. Any other value falls to
            // the outer else, where a shortage can only raise a warning controlled by Tcts_Kcbz.
            if (AppCore.AppSettings.INoOut == 1)
            {
                // A new line is added in scan mode or when the current cell shows the fixed
                // placeholder text; otherwise the picked item replaces the row under the current
                // cell. CurrentCell and its Value must be non-null for this test.
                if (chkScan.Checked || dgvDetail.CurrentCell.Value.ToString() == "点击这里添加货品")
                {
                    // kc[0] is the stock quantity the order total is checked against.
                    decimal[] kc = new decimal[3];
                    if (isAdd)
                    {
                        // A new order looks up stock by item and order date.
                        kc = BomListBuilder.GetKcByDt(hpID, OrderDatePicker.Value);
                    }
                    else {
                        // An order being edited builds a sort string from txtDanIDys.Tag and the
                        // new row's index, then passes it with -1 to GetKcBySt. txtDanIDys.Tag
                        // must be set here or ToString throws.
                        string kcdetailstr = AppCore.Sub.GetNewDanDetailSortStr(txtDanIDys.Tag.ToString().Trim(), dgvDetail.NewRowIndex);
                        kc = BomListBuilder.GetKcBySt(hpID, kcdetailstr, -1);
                    }
                    // Blocks when the order already holds at least the stock amount, so not even a
                    // fraction more can be added. Example: kc[0]=5 with sl=5 stops here, while
                    // sl=4.5 passes on.
                    if (sl >= kc[0])
                    {
                        string stsql = "由于您在系统功能设置中开启了【货品库存数量不足时，禁止出库】\r\n\r\n【{0}】在【{1}】日的库存数量只有：【{2}】\r\n而现在出库单上的出库数量已经有：【{3}】了，所以不允许再出库了！";
                        // Both quantities go through XswFmtStr_Sl so the message shows the grid's
                        // decimals. The order date is printed as yyyy-MM-dd.
                        MessageBox.Show(string.Format(stsql, hpPM, OrderDatePicker.Value.ToString("yyyy-MM-dd"), string.Format(AppCore.AppSettings.XswFmtStr_Sl, kc[0]), string.Format(AppCore.AppSettings.XswFmtStr_Sl, sl)), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // With CkdMoreRow set to 1 a repeat pick raises row j instead of adding a
                    // line. sl != 0 means some row matched, so j is a valid index.
                    if (sl != 0 && AppCore.AppSettings.CkdMoreRow == 1)
                    {
                        // The price is read back from row j, so the new je keeps whatever price
                        // that row already has, including one typed by hand.
                        decimal hpDj = System.Convert.ToDecimal(dgvDetail["dj", j].EditedFormattedValue.ToString());
                        if (chkScan.Checked)
                        {
                            // A scan sets row j to the order total sl plus one unit. When less
                            // than one unit of stock is left, it adds only that remainder.
                            decimal decshengyu = kc[0] - sl;
                            if (decshengyu >= 1)
                            {
                                // Example with a whole unit free: kc[0]=5, sl=3 and dj=2 give 4
                                // and je 8.
                                dgvDetail["sl", j].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, sl + 1);
                                dgvDetail["je", j].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, (sl + 1) * hpDj);
                            }
                            else {
                                // Example with a fractional remainder: kc[0]=5 and sl=4.6 leave
                                // 0.4, so row j becomes 5 and je is 5 times dj.
                                dgvDetail["sl", j].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, sl + decshengyu);
                                dgvDetail["je", j].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, (sl + decshengyu) * hpDj);
                            }
                        }
                        else {
                            // A pick without scanning sets row j straight to all of kc[0], with je
                            // as kc[0] times dj. Example: kc[0]=8 and dj=2.5 give sl=8 and je=20.
                            dgvDetail["sl", j].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, kc[0]);
                            dgvDetail["je", j].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, kc[0] * hpDj);
                        }
                        // This path returns early, so it repeats the method's tail itself: sum the
                        // grid first, then fill txtYsje from the je cell at NewRowIndex.
                        exedgvDetailSum();

                        // When DiscountBox holds a number, txtYsje is that je times the discount,
                        // e.g. je 200 and 0.9 give 180. Otherwise the je text is copied as is. The
                        // je cell at NewRowIndex must hold a value or ToString throws.
                        if (BomListBuilder.IsNumberByRegex(DiscountBox.Text)) { txtYsje.Text = string.Format(AppCore.AppSettings.XswFmtStr_Je, System.Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * System.Convert.ToDecimal(DiscountBox.Text)); }
                        else { txtYsje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString(); }

                        if (chkScan.Checked)
                        {
                            // Selecting the scan box text and focusing it lets the next scanned
                            // code overwrite the previous one.
                            txtScan.SelectAll(); txtScan.Focus();
                        }
                        // Returning here skips both the line-adding code and the shared tail at
                        // the end of the method.
                        return;
                    }
                    // Rows.Add inserts above the grid's new row, so NewRowIndex - 1 addresses the
                    // row just added in every write that follows.
                    dgvDetail.Rows.Add();
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
                    // The item id goes into the Tag of both bm and pm. The counting loop at the
                    // top reads it back from bm.
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                    dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;
                    dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
                    dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
                    // The zl Tag first gets the unit weight hpDz. Once the quantity is set, it is
                    // assigned again with the displayed weight.
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = hpDz.ToString();
                    // decshengyu2 is the stock left after what the order already holds. The
                    // blocking check above makes it positive on this path.
                    decimal decshengyu2 = kc[0] - sl;
                    // A remainder under one unit becomes the quantity; otherwise the new line
                    // starts at 1. Example: kc[0]=7.25 and sl=7 give sl=0.25 and zl=0.25*hpDz,
                    // while kc[0]=9 and sl=3 give 1 and hpDz.
                    if (decshengyu2 > 0 && decshengyu2 < 1)
                    {
                        dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, decshengyu2);
                        dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, decshengyu2 * hpDz);
                    }
                    else {
                        dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                        dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, hpDz);
                    }
                    // From here the zl Tag holds the same formatted weight string shown in the
                    // cell.
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value;
                    // The dates are compared as yyyyMMdd numbers, so only the calendar day
                    // matters. An order dated today or later prices from the values passed in; an
                    // earlier day reads stock figures as of that day first.
                    if (System.Convert.ToDecimal(OrderDatePicker.Value.ToString("yyyyMMdd")) >= System.Convert.ToDecimal(System.DateTime.Now.ToString("yyyyMMdd")))
                    {
                        // mrCkj picks the price: 0 takes hpCkj, 1 hpKcjj, 2 hpRkj, 3 a tb_66
                        // lookup and 4 GetSccbj. A checked chkCbjck sends every mode to the hpKcjj
                        // branch, because mode 0 needs it unchecked and the next test accepts it
                        // for any mode. Values outside 0 to 4 with the box unchecked leave dj
                        // unset.
                        if (AppCore.AppSettings.mrCkj == 0 && (!chkCbjck.Checked))
                        {
                            // je is written equal to dj, whatever quantity was set above.
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }   
                        else if (AppCore.AppSettings.mrCkj == 1 || chkCbjck.Checked)
                        {
                            // Reached for mode 1 or whenever chkCbjck is checked.
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpKcjj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpKcjj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 2)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpRkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpRkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 3)
                        {
                            // Mode 3 reads d01 from tb_66 for this item and the partner named in
                            // PartnerCombo. Single quotes in the name are doubled so it stays
                            // inside the SQL string literal. hpCkj is replaced by the result and
                            // used for both dj and je.
                            hpCkj = BomListBuilder.GetOneDecimal(System.String.Format("select d01 from tb_66 where i01={0} and s01='{1}'", hpID, PartnerCombo.Text.Replace("'", "''")));
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 4)
                        {
                            // Mode 4 formats the GetSccbj result into dj with XswFmtStr_Dj, then
                            // parses dj back for je. je therefore carries the value as formatted,
                            // not the raw result.
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, System.Convert.ToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()));
                        }
                    }
                    else {
                        // An earlier order date fetches the item's figures as of that day. hpcb[1]
                        // takes the place of hpKcjj as the mode 1 price; the other modes price as
                        // they do for today.
                        decimal[] hpcb = BomListBuilder.GetKcByDt(hpID, OrderDatePicker.Value);
                        if (AppCore.AppSettings.mrCkj == 0 && (!chkCbjck.Checked))
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 1 || chkCbjck.Checked)
                        {
                            // The chkCbjck override applies here too, but with the dated figure
                            // hpcb[1] instead of the passed-in hpKcjj.
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpcb[1]);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpcb[1]);
                        }
                        else if (AppCore.AppSettings.mrCkj == 2)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpRkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpRkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 3)
                        {
                            hpCkj = BomListBuilder.GetOneDecimal(System.String.Format("select d01 from tb_66 where i01={0} and s01='{1}'", hpID, PartnerCombo.Text.Replace("'", "''")));
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 4)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, System.Convert.ToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()));
                        }
                        // The local hpKcsl and hpKcjj take the dated figures from index 0 and 1 of
                        // hpcb.
                        hpKcsl = hpcb[0]; hpKcjj = hpcb[1];
                    }
                    // The new line's remark value and its Tag both start empty.
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = "";
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = "";
                    // On this path each of z1 to z3 copies its own hpz field directly when the
                    // matching Ckz setting is on, and is blanked otherwise. The other branches
                    // instead choose the source through Cz1TbInt to Cz3TbInt.
                    if (AppCore.AppSettings.Ckz1Tb)
                    {
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz1;
                    }
                    else {
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = "";
                    }
                    if (AppCore.AppSettings.Ckz2Tb)
                    {
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz2;
                    }
                    else {
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = "";
                    }
                    if (AppCore.AppSettings.Ckz3Tb)
                    {
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz3;
                    }
                    else {
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = "";
                    }
                    // s20 is read from tb_01 by item id, costing one query per pick.
                    dgvDetail["s20", dgvDetail.NewRowIndex - 1].Value = AppCore.Sub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
                }
                else
                {
                    // Replacing the current row: on an edited order GetNewDanDetailSortStr
                    // receives CurrentRow.Index rather than NewRowIndex.
                    decimal[] kc = new decimal[3];
                    if (isAdd)
                    {
                        kc = BomListBuilder.GetKcByDt(hpID, OrderDatePicker.Value);
                    }
                    else {
                        string kcdetailstr = AppCore.Sub.GetNewDanDetailSortStr(txtDanIDys.Tag.ToString().Trim(), dgvDetail.CurrentRow.Index);
                        kc = BomListBuilder.GetKcBySt(hpID, kcdetailstr, -1);
                    }
                    // The quantity already on other rows of this item is subtracted from stock,
                    // and the issue is blocked when nothing is left for this row.
                    decimal qtyOther = sl;
                    // The row's own quantity is only taken out when the current row is a filled
                    // row already holding this item, so re-picking the same item onto its row is
                    // not counted twice. Example: kc[0]=10, sl=6 with 4 on this row give qtyOther
                    // 2 and qtyLeft 8.
                    if (dgvDetail.CurrentCell.RowIndex < dgvDetail.Rows.Count - 1 && System.Convert.ToInt32(dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Tag.ToString()) == hpID)
                    {
                        qtyOther -= System.Convert.ToDecimal(dgvDetail["sl", dgvDetail.CurrentCell.RowIndex].EditedFormattedValue.ToString());
                    }
                    decimal qtyLeft = kc[0] - qtyOther;
                    if (qtyLeft <= 0)
                    {
                        // The message shows the day's stock kc[0], not qtyLeft.
                        MessageBox.Show(String.Format("由于您在系统功能设置中开启了【货品库存数量不足时，禁止出库】\r\n\r\n并且货品：【{0}】在【{1}】日的库存数量为：【{2}】，所以不允许出库！", hpPM, OrderDatePicker.Value.ToString("yyyy-MM-dd"), string.Format(AppCore.AppSettings.XswFmtStr_Sl, kc[0])), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The picked item's fields overwrite the row in place, with the id stored in
                    // the bm and pm Tags as for a new line.
                    dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Value = hpBM;
                    dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Tag = hpID;
                    dgvDetail["pm", dgvDetail.CurrentCell.RowIndex].Value = hpPM;
                    dgvDetail["pm", dgvDetail.CurrentCell.RowIndex].Tag = hpID;
                    dgvDetail["gg", dgvDetail.CurrentCell.RowIndex].Value = hpGG;
                    dgvDetail["lb", dgvDetail.CurrentCell.RowIndex].Value = hpLb;
                    dgvDetail["dw", dgvDetail.CurrentCell.RowIndex].Value = hpDW;
                    // The zl Tag gets the unit weight and, unlike the new-line path, is not
                    // replaced by the displayed weight afterwards.
                    dgvDetail["zl", dgvDetail.CurrentCell.RowIndex].Tag = hpDz.ToString();
                    // The stock left after the other rows becomes the row's quantity, and the weight
                    // is that quantity times the unit weight. Example: 4 left and hpDz=2.5 gives zl=10.
                    dgvDetail["sl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, qtyLeft);
                    dgvDetail["zl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, qtyLeft * hpDz);
                    // The same day test and mrCkj modes as for a new line apply, written to the
                    // current row instead.
                    if (System.Convert.ToDecimal(OrderDatePicker.Value.ToString("yyyyMMdd")) >= System.Convert.ToDecimal(System.DateTime.Now.ToString("yyyyMMdd")))
                    {
                        // je is set to the unit price here and is multiplied by the row quantity
                        // once the price has been chosen.
                        if (AppCore.AppSettings.mrCkj == 0 && (!chkCbjck.Checked))
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 1 || chkCbjck.Checked)
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpKcjj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpKcjj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 2)
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpRkj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpRkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 3)
                        {
                            // hpCkj is overwritten with this partner's tb_66 price, and both dj
                            // and je use it.
                            hpCkj = BomListBuilder.GetOneDecimal(System.String.Format("select d01 from tb_66 where i01={0} and s01='{1}'", hpID, PartnerCombo.Text.Replace("'", "''")));
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 4)
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, System.Convert.ToDecimal(dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value.ToString()));
                        }
                    }
                    else {
                        // For an earlier order date, hpcb[1] from GetKcByDt serves as the mode 1
                        // and chkCbjck price.
                        decimal[] hpcb = BomListBuilder.GetKcByDt(hpID, OrderDatePicker.Value);
                        if (AppCore.AppSettings.mrCkj == 0 && (!chkCbjck.Checked))
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 1 || chkCbjck.Checked)
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpcb[1]);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpcb[1]);
                        }
                        else if (AppCore.AppSettings.mrCkj == 2)
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpRkj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpRkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 3)
                        {
                            hpCkj = BomListBuilder.GetOneDecimal(System.String.Format("select d01 from tb_66 where i01={0} and s01='{1}'", hpID, PartnerCombo.Text.Replace("'", "''")));
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 4)
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, System.Convert.ToDecimal(dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value.ToString()));
                        }
                        // The local hpKcsl and hpKcjj take the dated figures, as in the new-line
                        // path.
                        hpKcsl = hpcb[0]; hpKcjj = hpcb[1];
                    }
                    // dj is null only when no price branch ran and the row had no price before; je
                    // is then left as it was. Otherwise je = dj * qtyLeft, e.g. dj 3.5 and 4 units
                    // give 14.
                    if (dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value != null)
                    {
                        dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, System.Convert.ToDecimal(dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value.ToString()) * qtyLeft);
                    }
                    // Only the remark value is cleared; its Tag keeps whatever the row held.
                    dgvDetail["bz", dgvDetail.CurrentCell.RowIndex].Value = "";
                    // Each z column takes its source from Cz1TbInt, Cz2TbInt or Cz3TbInt: 0, 1 and
                    // 2 pick hpz1, hpz2 and hpz3, while 3 and 4 read d11 or d12 from tb_01. Other
                    // values leave the cell alone, which on a replaced row keeps the previous
                    // item's value.
                    if (AppCore.AppSettings.Ckz1Tb)
                    {
                        if (BomListBuilder.Cz1TbInt == 0)
                        {
                            dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                        }
                        else if (BomListBuilder.Cz1TbInt == 1)
                        {
                            dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                        }
                        else if (BomListBuilder.Cz1TbInt == 2)
                        {
                            dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                        }
                        else if (BomListBuilder.Cz1TbInt == 3)
                        {
                            // Modes 3 and 4 each run one tb_01 query by item id.
                            dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (BomListBuilder.Cz1TbInt == 4)
                        {
                            dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else {
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = "";
                    }
                    // z2 follows the same five-way mapping, driven by Cz2TbInt.
                    if (AppCore.AppSettings.Ckz2Tb)
                    {
                        if (BomListBuilder.Cz2TbInt == 0)
                        {
                            dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                        }
                        else if (BomListBuilder.Cz2TbInt == 1)
                        {
                            dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                        }
                        else if (BomListBuilder.Cz2TbInt == 2)
                        {
                            dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                        }
                        else if (BomListBuilder.Cz2TbInt == 3)
                        {
                            dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (BomListBuilder.Cz2TbInt == 4)
                        {
                            dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else {
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = "";
                    }
                    // z3 follows the same mapping, driven by Cz3TbInt.
                    if (AppCore.AppSettings.Ckz3Tb)
                    {
                        if (BomListBuilder.Cz3TbInt == 0)
                        {
                            dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                        }
                        else if (BomListBuilder.Cz3TbInt == 1)
                        {
                            dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                        }
                        else if (BomListBuilder.Cz3TbInt == 2)
                        {
                            dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                        }
                        else if (BomListBuilder.Cz3TbInt == 3)
                        {
                            dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (BomListBuilder.Cz3TbInt == 4)
                        {
                            dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else {
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = "";
                    }
                    // s20 is refreshed from tb_01 for the replacing item.
                    dgvDetail["s20", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                // Without the blocking setting the same add-or-replace choice is made, but stock
                // only drives a warning and the size of a fractional first quantity.
                if (chkScan.Checked || dgvDetail.CurrentCell.Value.ToString() == "点击这里添加货品")
                {
                    decimal[] kc = new decimal[3];
                    if (isAdd)
                    {
                        kc = BomListBuilder.GetKcByDt(hpID, OrderDatePicker.Value);
                    }
                    else {
                        string kcdetailstr = AppCore.Sub.GetNewDanDetailSortStr(txtDanIDys.Tag.ToString().Trim(), dgvDetail.NewRowIndex);
                        kc = BomListBuilder.GetKcBySt(hpID, kcdetailstr, -1);
                    }
                    // With Tcts_Kcbz set to 1 a warning appears when the order already holds at
                    // least kc[0]. The pick then continues, so stock can go below zero.
                    if (sl >= kc[0] && AppCore.AppSettings.Tcts_Kcbz == 1)
                    {
                        MessageBox.Show(String.Format("货品：【{0}】在【{1}】日的库存数量为：【{2}】\r\n\r\n如果强制出库则您的库存数量会变成负数，并有可能造成统计报表数据不准确，请谨慎操作！", hpBM, OrderDatePicker.Value.ToString("yyyy-MM-dd"), string.Format(AppCore.AppSettings.XswFmtStr_Sl, kc[0])), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // A repeat pick with CkdMoreRow set to 1 adds exactly one unit to row j, with
                    // no stock cap. Example: sl=3 and dj=2 set row j to 4 and je to 8.
                    if (sl != 0 && AppCore.AppSettings.CkdMoreRow == 1)
                    {
                        decimal hpDj = System.Convert.ToDecimal(dgvDetail["dj", j].EditedFormattedValue.ToString());
                        dgvDetail["sl", j].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, sl + 1);
                        dgvDetail["je", j].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, (sl + 1) * hpDj);
                        exedgvDetailSum();

                        // The discounted amount is taken from the je cell at NewRowIndex after
                        // summing, as in the blocking merge path.
                        if (BomListBuilder.IsNumberByRegex(DiscountBox.Text)) { txtYsje.Text = string.Format(AppCore.AppSettings.XswFmtStr_Je, System.Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * System.Convert.ToDecimal(DiscountBox.Text)); }
                        else { txtYsje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString(); }

                        if (chkScan.Checked)
                        {
                            txtScan.SelectAll(); txtScan.Focus();
                        }
                        return;
                    }
                    // The new line goes above the grid's new row and is addressed below as
                    // NewRowIndex - 1.
                    dgvDetail.Rows.Add();
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                    dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;
                    dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
                    // No zl Tag is set from hpDz on this path; it only gets the displayed weight
                    // further down.
                    dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
                    // Because nothing blocked, decshengyu2 may be zero or negative; those cases,
                    // like a remainder of 1 or more, start the line at 1. Example: kc[0]=2 and
                    // sl=2 give 0, so sl=1 and zl=hpDz, while kc[0]=2.5 and sl=2 give 0.5.
                    decimal decshengyu2 = kc[0] - sl;
                    if (decshengyu2 > 0 && decshengyu2 < 1)
                    {
                        dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, decshengyu2);
                        dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, decshengyu2 * hpDz);
                    }
                    else {
                        dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                        dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, hpDz);
                    }
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value;
                    // Pricing uses the same day test and mrCkj modes as in the blocking path.
                    if (System.Convert.ToDecimal(OrderDatePicker.Value.ToString("yyyyMMdd")) >= System.Convert.ToDecimal(System.DateTime.Now.ToString("yyyyMMdd")))
                    {
                        if (AppCore.AppSettings.mrCkj == 0 && (!chkCbjck.Checked))
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 1 || chkCbjck.Checked)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpKcjj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpKcjj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 2)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpRkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpRkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 3)
                        {
                            hpCkj = BomListBuilder.GetOneDecimal(System.String.Format("select d01 from tb_66 where i01={0} and s01='{1}'", hpID, PartnerCombo.Text.Replace("'", "''")));
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 4)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, System.Convert.ToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()));
                        }
                    }
                    else {
                        // An earlier order date prices mode 1 and chkCbjck from the dated hpcb[1].
                        decimal[] hpcb = BomListBuilder.GetKcByDt(hpID, OrderDatePicker.Value);
                        if (AppCore.AppSettings.mrCkj == 0 && (!chkCbjck.Checked))
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 1 || chkCbjck.Checked)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpcb[1]);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpcb[1]);
                        }
                        else if (AppCore.AppSettings.mrCkj == 2)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpRkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpRkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 3)
                        {
                            hpCkj = BomListBuilder.GetOneDecimal(System.String.Format("select d01 from tb_66 where i01={0} and s01='{1}'", hpID, PartnerCombo.Text.Replace("'", "''")));
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 4)
                        {
                            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, System.Convert.ToDecimal(dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value.ToString()));
                        }
                        // The dated figures replace the local hpKcsl and hpKcjj.
                        hpKcsl = hpcb[0]; hpKcjj = hpcb[1];
                    }
                    // Unlike the blocking new-line path, the z columns here take their source
                    // through Cz1TbInt to Cz3TbInt.
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = "";
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = "";
                    if (AppCore.AppSettings.Ckz1Tb)
                    {
                        if (BomListBuilder.Cz1TbInt == 0)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz1;
                        }
                        else if (BomListBuilder.Cz1TbInt == 1)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz2;
                        }
                        else if (BomListBuilder.Cz1TbInt == 2)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz3;
                        }
                        else if (BomListBuilder.Cz1TbInt == 3)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = AppCore.Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (BomListBuilder.Cz1TbInt == 4)
                        {
                            dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = AppCore.Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else {
                        dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = "";
                    }
                    if (AppCore.AppSettings.Ckz2Tb)
                    {
                        if (BomListBuilder.Cz2TbInt == 0)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz1;
                        }
                        else if (BomListBuilder.Cz2TbInt == 1)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz2;
                        }
                        else if (BomListBuilder.Cz2TbInt == 2)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz3;
                        }
                        else if (BomListBuilder.Cz2TbInt == 3)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = AppCore.Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (BomListBuilder.Cz2TbInt == 4)
                        {
                            dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = AppCore.Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else {
                        dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = "";
                    }
                    if (AppCore.AppSettings.Ckz3Tb)
                    {
                        if (BomListBuilder.Cz3TbInt == 0)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz1;
                        }
                        else if (BomListBuilder.Cz3TbInt == 1)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz2;
                        }
                        else if (BomListBuilder.Cz3TbInt == 2)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz3;
                        }
                        else if (BomListBuilder.Cz3TbInt == 3)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = AppCore.Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (BomListBuilder.Cz3TbInt == 4)
                        {
                            dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = AppCore.Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else {
                        dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = "";
                    }
                    // s20 is read from tb_01 for the new line.
                    dgvDetail["s20", dgvDetail.NewRowIndex - 1].Value = AppCore.Sub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
                }
                else
                {
                    // kc serves only the warning below; the quantity written on this path is
                    // always 1.
                    decimal[] kc = new decimal[3];
                    if (isAdd)
                    {
                        kc = BomListBuilder.GetKcByDt(hpID, OrderDatePicker.Value);
                    }
                    else {
                        string kcdetailstr = AppCore.Sub.GetNewDanDetailSortStr(txtDanIDys.Tag.ToString().Trim(), dgvDetail.CurrentRow.Index);
                        kc = BomListBuilder.GetKcBySt(hpID, kcdetailstr, -1);
                    }
                    // This warning uses a strict greater-than, so an order total equal to kc[0]
                    // passes silently, unlike the >= test for a new line. sl here includes the
                    // current row's quantity when that row already held this item.
                    if (sl > kc[0] && AppCore.AppSettings.Tcts_Kcbz == 1)
                    {
                        MessageBox.Show(String.Format("货品：【{0}】在【{1}】日的库存数量为：【{2}】\r\n\r\n如果强制出库则您的库存数量会变成负数，并有可能造成统计报表数据不准确，请谨慎操作！", hpBM, OrderDatePicker.Value.ToString("yyyy-MM-dd"), string.Format(AppCore.AppSettings.XswFmtStr_Sl, kc[0])), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // The row's item fields are overwritten in place, and its zl Tag is not
                    // touched on this path.
                    dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Value = hpBM;
                    dgvDetail["bm", dgvDetail.CurrentCell.RowIndex].Tag = hpID;
                    dgvDetail["pm", dgvDetail.CurrentCell.RowIndex].Value = hpPM;
                    dgvDetail["pm", dgvDetail.CurrentCell.RowIndex].Tag = hpID;
                    dgvDetail["gg", dgvDetail.CurrentCell.RowIndex].Value = hpGG;
                    dgvDetail["lb", dgvDetail.CurrentCell.RowIndex].Value = hpLb;
                    dgvDetail["dw", dgvDetail.CurrentCell.RowIndex].Value = hpDW;
                    // The replaced row starts at quantity 1 and weight hpDz whatever stock
                    // remains, so je equal to dj below matches that one unit.
                    dgvDetail["sl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                    dgvDetail["zl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, hpDz);
                    dgvDetail["zl", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, hpDz);

                    // The same day test and mrCkj modes decide dj for the replaced row.
                    if (System.Convert.ToDecimal(OrderDatePicker.Value.ToString("yyyyMMdd")) >= System.Convert.ToDecimal(System.DateTime.Now.ToString("yyyyMMdd")))
                    {
                        if (AppCore.AppSettings.mrCkj == 0 && (!chkCbjck.Checked))
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 1 || chkCbjck.Checked)
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpKcjj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpKcjj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 2)
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpRkj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpRkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 3)
                        {
                            hpCkj = BomListBuilder.GetOneDecimal(System.String.Format("select d01 from tb_66 where i01={0} and s01='{1}'", hpID, PartnerCombo.Text.Replace("'", "''")));
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 4)
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, System.Convert.ToDecimal(dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value.ToString()));
                        }
                    }
                    else {
                        // For an earlier order date, the dated hpcb[1] is the mode 1 and chkCbjck
                        // price.
                        decimal[] hpcb = BomListBuilder.GetKcByDt(hpID, OrderDatePicker.Value);
                        if (AppCore.AppSettings.mrCkj == 0 && (!chkCbjck.Checked))
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 1 || chkCbjck.Checked)
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpcb[1]);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpcb[1]);
                        }
                        else if (AppCore.AppSettings.mrCkj == 2)
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpRkj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpRkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 3)
                        {
                            hpCkj = BomListBuilder.GetOneDecimal(System.String.Format("select d01 from tb_66 where i01={0} and s01='{1}'", hpID, PartnerCombo.Text.Replace("'", "''")));
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj);
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj);
                        }
                        else if (AppCore.AppSettings.mrCkj == 4)
                        {
                            dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, BomListBuilder.GetSccbj(hpID));
                            dgvDetail["je", dgvDetail.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, System.Convert.ToDecimal(dgvDetail["dj", dgvDetail.CurrentCell.RowIndex].Value.ToString()));
                        }
                        hpKcsl = hpcb[0]; hpKcjj = hpcb[1];
                    }
                    // Only the remark value is reset; its Tag is kept.
                    dgvDetail["bz", dgvDetail.CurrentCell.RowIndex].Value = "";
                    // z1 to z3 use the same Cz1TbInt to Cz3TbInt mapping as the blocking replace
                    // path.
                    if (AppCore.AppSettings.Ckz1Tb)
                    {
                        if (BomListBuilder.Cz1TbInt == 0)
                        {
                            dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                        }
                        else if (BomListBuilder.Cz1TbInt == 1)
                        {
                            dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                        }
                        else if (BomListBuilder.Cz1TbInt == 2)
                        {
                            dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                        }
                        else if (BomListBuilder.Cz1TbInt == 3)
                        {
                            dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (BomListBuilder.Cz1TbInt == 4)
                        {
                            dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else {
                        dgvDetail["z1", dgvDetail.CurrentCell.RowIndex].Value = "";
                    }
                    if (AppCore.AppSettings.Ckz2Tb)
                    {
                        if (BomListBuilder.Cz2TbInt == 0)
                        {
                            dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                        }
                        else if (BomListBuilder.Cz2TbInt == 1)
                        {
                            dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                        }
                        else if (BomListBuilder.Cz2TbInt == 2)
                        {
                            dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                        }
                        else if (BomListBuilder.Cz2TbInt == 3)
                        {
                            dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (BomListBuilder.Cz2TbInt == 4)
                        {
                            dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else {
                        dgvDetail["z2", dgvDetail.CurrentCell.RowIndex].Value = "";
                    }
                    if (AppCore.AppSettings.Ckz3Tb)
                    {
                        if (BomListBuilder.Cz3TbInt == 0)
                        {
                            dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz1;
                        }
                        else if (BomListBuilder.Cz3TbInt == 1)
                        {
                            dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz2;
                        }
                        else if (BomListBuilder.Cz3TbInt == 2)
                        {
                            dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = hpz3;
                        }
                        else if (BomListBuilder.Cz3TbInt == 3)
                        {
                            dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                        }
                        else if (BomListBuilder.Cz3TbInt == 4)
                        {
                            dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                        }
                    }
                    else {
                        dgvDetail["z3", dgvDetail.CurrentCell.RowIndex].Value = "";
                    }
                    // s20 is refreshed from tb_01 for the picked item.
                    dgvDetail["s20", dgvDetail.CurrentCell.RowIndex].Value = AppCore.Sub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
                }
            }
            // Both add and replace paths of either setting reach this point. The blocked and merge
            // paths never do, because they return earlier.
            exedgvDetailSum();

            // A numeric DiscountBox multiplies je, e.g. 150 and 0.8 give 120. Text that
            // IsNumberByRegex rejects copies je unchanged.
            if (BomListBuilder.IsNumberByRegex(DiscountBox.Text)) { txtYsje.Text = string.Format(AppCore.AppSettings.XswFmtStr_Je, System.Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * System.Convert.ToDecimal(DiscountBox.Text)); }
            else { txtYsje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString(); }

            // Only scan mode hands focus back to txtScan; a pick made in the grid keeps the focus
            // where it is.
            if (chkScan.Checked)
            {
                txtScan.SelectAll(); txtScan.Focus();
            }
        }
        #endregion
    }
}
