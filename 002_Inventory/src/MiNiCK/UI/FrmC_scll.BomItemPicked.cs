/*
 * Three callbacks on the production requisition form each take one picked item's fields and put
 * them into the dgvDetail grid as a row. Each first adds the incoming quantity to the quantities
 * already in the grid for the same item id, which is kept in the bm cell's Tag, and compares the
 * total with stock hpKcsl. With Pub.INoOut == 1 an over-stock total shows a message and stops;
 * with Pub.Tcts_Kcbz == 1 it only warns. The order-based callback takes its quantity from the
 * selected production order, and the multi-select BOM callback can update an existing row in
 * place. The single-select callback chooses between the outgoing price and the stock cost, and
 * every path that changes the grid ends with exedgvDetailSum.
 */
using System;
using System.Linq;
using dll;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Xml.Serialization;






namespace MiNiCK.UI
{
    public partial class FrmC_scll : Form
    {
        //回调 -单号
        private void selecthp_MyEvnt_ForDan(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, decimal sl, string hpLb, int lx, string hpBz)
        {
            // dTmpSl starts at the incoming quantity and adds every grid row for the same item, so
            // the check sees the whole document's total. For example, incoming 5 plus rows of 3
            // and 4 gives 12, which is over a stock of 10.
            decimal dTmpSl = sl;
            //dgvdetail中是否已存在
            for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
            {
                // Rows.Count - 1 skips the grid's trailing blank entry row. Every earlier row must
                // carry the item id in its bm Tag, because a null Tag makes the ToString call
                // throw.
                if (Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()) == hpID)
                {
                    // EditedFormattedValue is used so that a quantity cell still being edited
                    // counts with its current text.
                    dTmpSl += F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue.ToString());
                }
            }
            // The hard block is tested first and returns before Rows.Add, so a refused item leaves
            // the grid unchanged.
            if (Pub.INoOut == 1 && dTmpSl > hpKcsl)
            {
                MessageBox.Show(String.Format("货品：【{0}】在【{1}】日的库存数量为：【{2}】\r\n\r\n此出库单上的出库数量合计为：【{3}】\r\n\r\n所以不允许出库此货品！", hpBM, dtRQ.Value.ToString("yyyy-MM-dd"), hpKcsl, dTmpSl), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // This is only a warning: after the message box closes, execution continues and the
            // row is still added.
            if (Pub.Tcts_Kcbz == 1 && dTmpSl > hpKcsl)
            {
                MessageBox.Show(String.Format("货品：【{0}】在【{1}】日的库存数量为：【{2}】\r\n\r\n此出库单上的出库数量合计为：【{3}】\r\n\r\n已经超过了当天的库存数量，有可能造成库存数量变成负数以及单价金额不准确，请谨慎操作！", hpBM, dtRQ.Value.ToString("yyyy-MM-dd"), hpKcsl, dTmpSl), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            //如果不存在，添加
            dgvDetail.Rows.Add();
            // After Rows.Add() the blank entry row stays last, so NewRowIndex - 1 is the row just
            // appended, and every cell write below targets it.
            dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
            // The id stored in the bm Tag is what the duplicate scans read back on the next pick.
            // The pm Tag holds the same id.
            dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;
            dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
            dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;
            dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;
            dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
            dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
            #region 源单数量
            decimal hpKcsl1 = 0;
            decimal decCks1 = 0;
            // This sums d01 in tb_45b for rows whose s10 equals the order number in cmbDdhm and
            // whose i01 is this item. Single quotes are doubled so the order text stays inside the
            // SQL literal.
            hpKcsl1 = dbSub.GetOneDecimal(String.Format("select sum(d01) from tb_45b where s10='{0}' and i01={1}", cmbDdhm.Text.Replace("'", "''"), hpID));
            decCks1 = F.GetCksByKhdd(cmbDdhm.Text, hpID, "");
            // The incoming sl is replaced here by the order total minus the amount GetCksByKhdd
            // returns. For example, 100 - 30 gives 70. The stock checks above used the original
            // sl.
            sl = hpKcsl1 - decCks1;
            #endregion 源单数量
            dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Sl, sl);
            dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, hpCkj);
            // Amount and weight use the replaced quantity: an outgoing price of 2.5 × 70 gives
            // 175.
            dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, hpCkj * sl);
            dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = String.Format(F.XswFmtStr_Zl, sl * hpDz);
            // The zl Tag keeps the unit weight as formatted text, while Value holds the total
            // weight.
            dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = String.Format(F.XswFmtStr_Zl, hpDz);


            dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = hpBz;
            dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
            //自动完成该货货品的 厂库位
            F.setDefaultCk_ForDgv(dgvDetail, dgvDetail.NewRowIndex - 1, "-", "-", "-", "生产领料");
            // z1 is filled only when its column is visible and Pub.Ckz1Tb is set. F.Cz1TbInt picks
            // the source: 0 gives hpz1, 1 gives hpz2, 2 gives hpz3, and 3 or 4 gives d11 or d12 of
            // tb_01 for this id. Any other value leaves the cell as it is.
            if (dgvDetail.Columns["z1"].Visible && Pub.Ckz1Tb)
            {

                if (F.Cz1TbInt == 0)//货品资料
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz1;
                }
                else if (F.Cz1TbInt == 1)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz2;
                }
                else if (F.Cz1TbInt == 2)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz3;
                }
                else if (F.Cz1TbInt == 3)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz1TbInt == 4)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = "";
            }
            // z2 follows the same rule, using Pub.Ckz2Tb and F.Cz2TbInt.
            if (dgvDetail.Columns["z2"].Visible && Pub.Ckz2Tb)
            {
                if (F.Cz2TbInt == 0)//货品资料
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz1;
                }
                else if (F.Cz2TbInt == 1)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz2;
                }
                else if (F.Cz2TbInt == 2)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz3;
                }
                else if (F.Cz2TbInt == 3)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz2TbInt == 4)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = "";
            }
            // z3 follows the same rule, using Pub.Ckz3Tb and F.Cz3TbInt.
            if (dgvDetail.Columns["z3"].Visible && Pub.Ckz3Tb)
            {
                if (F.Cz3TbInt == 0)//货品资料
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz1;
                }
                else if (F.Cz3TbInt == 1)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz2;
                }
                else if (F.Cz3TbInt == 2)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz3;
                }
                else if (F.Cz3TbInt == 3)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz3TbInt == 4)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = "";
            }
            // s20 is read from tb_01 by item id, which costs one query per added row.
            dgvDetail["s20", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select s20 from tb_01 where id={0}", hpID));
            //合计
            exedgvDetailSum();
        }
        //回调 - 多选bom
        private void selecthp_MyEvnt_Bom2(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, decimal sl, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            // ExistsPos ends as the index of the last grid row with this item id, or -1 if there
            // is none. That row is the target of the in-place update below.
            decimal dTmpSl = sl;
            int ExistsPos = -1;
            //dgvdetail中是否已存在
            for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()) == hpID)
                {
                    dTmpSl += F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue.ToString());
                    ExistsPos = i;
                }
            }
            if (Pub.INoOut == 1 && dTmpSl > hpKcsl)
            {
                MessageBox.Show(String.Format("货品：【{0}】在【{1}】日的库存数量为：【{2}】\r\n\r\n此出库单上的出库数量合计为：【{3}】\r\n\r\n所以不允许出库此货品！", hpBM, dtRQ.Value.ToString("yyyy-MM-dd"), hpKcsl, dTmpSl), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Pub.Tcts_Kcbz == 1 && dTmpSl > hpKcsl)
            {
                MessageBox.Show(String.Format("货品：【{0}】在【{1}】日的库存数量为：【{2}】\r\n\r\n此出库单上的出库数量合计为：【{3}】\r\n\r\n已经超过了当天的库存数量，有可能造成库存数量变成负数以及单价金额不准确，请谨慎操作！", hpBM, dtRQ.Value.ToString("yyyy-MM-dd"), hpKcsl, dTmpSl), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            //为默认入库价，或扫描方式入库时，存在指的货品，那么在原行 + 加上1个
            if (sl != 0 && Pub.CkdMoreRow == 1 && ExistsPos != -1)
            {
                // The existing row's price is reused, so amounts keep whatever price that row
                // already shows.
                decimal value = F.StrToDecimal(dgvDetail["dj", ExistsPos].EditedFormattedValue.ToString());
                if (chkScan.Checked)
                {
                    // In scan mode the incoming sl is discarded and the row's own quantity is
                    // raised by one, but never past stock hpKcsl.
                    sl = F.StrToDecimal(dgvDetail["sl", ExistsPos].EditedFormattedValue.ToString());
                    decimal decRemain = hpKcsl - sl;
                    // With stock 10, a row of 3 becomes 4. A row of 9.5 leaves 0.5, so the else
                    // branch sets it to exactly 10. A row already above stock is lowered to the
                    // stock figure the same way.
                    if (decRemain >= 1)
                    {
                        dgvDetail["sl", ExistsPos].Value = String.Format(Pub.XswFmtStr_Sl, sl + 1);
                        dgvDetail["je", ExistsPos].Value = String.Format(Pub.XswFmtStr_Je, (sl + 1) * value);
                        // Weight is recomputed only when the unit weight is nonzero; otherwise the
                        // zl cell keeps its old value.
                        if (F.StrToDecimal(hpDz) != 0)
                        {
                            //zl
                            dgvDetail["zl", ExistsPos].Value = String.Format(F.XswFmtStr_Zl, (sl + 1) * hpDz);
                        }
                    }
                    else
                    {
                        dgvDetail["sl", ExistsPos].Value = String.Format(Pub.XswFmtStr_Sl, sl + decRemain);
                        dgvDetail["je", ExistsPos].Value = String.Format(Pub.XswFmtStr_Je, (sl + decRemain) * value);
                        if (F.StrToDecimal(hpDz) != 0)
                        {
                            //zl
                            dgvDetail["zl", ExistsPos].Value = String.Format(F.XswFmtStr_Zl, (sl + decRemain) * hpDz);
                        }
                    }
                }
                else
                {
                    // Outside scan mode the existing row's quantity is set to the incoming sl
                    // rather than added to it.
                    dgvDetail["sl", ExistsPos].Value = String.Format(Pub.XswFmtStr_Sl, sl);
                    dgvDetail["je", ExistsPos].Value = String.Format(Pub.XswFmtStr_Je, sl * value);
                    if (F.StrToDecimal(hpDz) != 0)
                    {
                        //zl
                        dgvDetail["zl", ExistsPos].Value = String.Format(F.XswFmtStr_Zl, sl * hpDz);
                    }
                }
                // The early return below skips the summary call at the end of the method, so it is
                // made here.
                exedgvDetailSum();
                if (chkScan.Checked)
                {
                    // Selecting and focusing the scan box lets the next scanned code overwrite the
                    // previous one.
                    txtScan.SelectAll();
                    txtScan.Focus();
                }
                return;
            }
            //如果不存在，添加
            dgvDetail.Rows.Add();
            int rowidx = dgvDetail.NewRowIndex - 1;
            dgvDetail["bm", rowidx].Value = hpBM;
            dgvDetail["bm", rowidx].Tag = hpID;
            dgvDetail["pm", rowidx].Value = hpPM;
            dgvDetail["pm", rowidx].Tag = hpID;
            dgvDetail["gg", rowidx].Value = hpGG;
            dgvDetail["lb", rowidx].Value = hpLb;
            dgvDetail["dw", rowidx].Value = hpDW;
            dgvDetail["sl", rowidx].Value = String.Format(Pub.XswFmtStr_Sl, sl);
            // The sl Tag keeps the stock figure as formatted text, and the tooltip shows the same
            // number.
            dgvDetail["sl", rowidx].Tag = String.Format(Pub.XswFmtStr_Sl, hpKcsl);
            dgvDetail["sl", rowidx].ToolTipText = String.Format("当前库存数：{0}", String.Format(Pub.XswFmtStr_Sl, hpKcsl));
            dgvDetail["zl", rowidx].Value = String.Format(F.XswFmtStr_Zl, sl * hpDz);
            dgvDetail["zl", rowidx].Tag = String.Format(F.XswFmtStr_Zl, hpDz);


            dgvDetail["zl", rowidx].ToolTipText = String.Format("单件重量：{0}", String.Format(F.XswFmtStr_Zl, hpDz));
            // Rows added by this callback get "-" in the production order column.
            dgvDetail["_s10", rowidx].Value = "-";

            DateTime dtSD = dtRQ.Value;
            // Both dates are compared as eight-digit yyyyMMdd numbers, so only the calendar day
            // counts. For today or later, the passed stock cost hpKcjj is used without checking
            // NoSeeCbj.
            if (F.StrToDecimal(dtSD.ToString("yyyyMMdd")) >= F.StrToDecimal(System.DateTime.Now.ToString("yyyyMMdd")))
            {
                dgvDetail["dj", rowidx].Value = String.Format(Pub.XswFmtStr_Dj, hpKcjj);
                dgvDetail["je", rowidx].Value = String.Format(Pub.XswFmtStr_Je, hpKcjj * sl);
            }
            else//小于则，计算实时的
            {
                // For an earlier document date, F.GetKcByDt gives figures for that date: element 1
                // becomes the price and element 0 replaces hpKcsl.
                decimal[] arrRest = F.GetKcByDt(hpID, dtRQ.Value);
                // When Pub.PubCzy.NoSeeCbj is set, price and amount are written as 0, but only in
                // this past-date branch.
                if (Pub.PubCzy.NoSeeCbj)
                {
                    dgvDetail["dj", rowidx].Value = String.Format(Pub.XswFmtStr_Dj, 0);
                    dgvDetail["je", rowidx].Value = String.Format(Pub.XswFmtStr_Je, 0);
                }
                else
                {
                    dgvDetail["dj", rowidx].Value = String.Format(Pub.XswFmtStr_Dj, arrRest[1]);
                    dgvDetail["je", rowidx].Value = String.Format(Pub.XswFmtStr_Je, arrRest[1] * sl);
                }
                // These overwrites happen after the stock check and the price writes, so they do
                // not affect either.
                hpKcsl = arrRest[0];
                hpKcjj = arrRest[1];
            }
            //备注
            if (F.iCkAutoBz == 0) {
                dgvDetail["bz", rowidx].Value = "";
                dgvDetail["bz", rowidx].Tag = null;
            }
            else
            {
                // A null code becomes an empty string, and single quotes are doubled before
                // building the query.
                string bz = dbSub.GetOneStr(String.Format("select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));
                dgvDetail["bz", rowidx].Value = bz;
                dgvDetail["bz", rowidx].Tag = bz;
            }

            //自动完成该货货品的 厂库位
            F.setDefaultCk_ForDgv(dgvDetail, rowidx, "-", "-", "-", "生产领料");
            if (dgvDetail.Columns["z1"].Visible && Pub.Ckz1Tb)
            {

                if (F.Cz1TbInt == 0)//货品资料
                {
                    dgvDetail["z1", rowidx].Value = hpz1;
                }
                else if (F.Cz1TbInt == 1)
                {
                    dgvDetail["z1", rowidx].Value = hpz2;
                }
                else if (F.Cz1TbInt == 2)
                {
                    dgvDetail["z1", rowidx].Value = hpz3;
                }
                else if (F.Cz1TbInt == 3)
                {
                    dgvDetail["z1", rowidx].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz1TbInt == 4)
                {
                    dgvDetail["z1", rowidx].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                dgvDetail["z1", rowidx].Value = "";
            }
            if (dgvDetail.Columns["z2"].Visible && Pub.Ckz2Tb)
            {
                if (F.Cz2TbInt == 0)//货品资料
                {
                    dgvDetail["z2", rowidx].Value = hpz1;
                }
                else if (F.Cz2TbInt == 1)
                {
                    dgvDetail["z2", rowidx].Value = hpz2;
                }
                else if (F.Cz2TbInt == 2)
                {
                    dgvDetail["z2", rowidx].Value = hpz3;
                }
                else if (F.Cz2TbInt == 3)
                {
                    dgvDetail["z2", rowidx].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz2TbInt == 4)
                {
                    dgvDetail["z2", rowidx].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                dgvDetail["z2", rowidx].Value = "";
            }
            if (dgvDetail.Columns["z3"].Visible && Pub.Ckz3Tb)
            {
                if (F.Cz3TbInt == 0)//货品资料
                {
                    dgvDetail["z3", rowidx].Value = hpz1;
                }
                else if (F.Cz3TbInt == 1)
                {
                    dgvDetail["z3", rowidx].Value = hpz2;
                }
                else if (F.Cz3TbInt == 2)
                {
                    dgvDetail["z3", rowidx].Value = hpz3;
                }
                else if (F.Cz3TbInt == 3)
                {
                    dgvDetail["z3", rowidx].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz3TbInt == 4)
                {
                    dgvDetail["z3", rowidx].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                dgvDetail["z3", rowidx].Value = "";
            }
            // s20 is looked up by item id, as in the order-based callback.
            dgvDetail["s20", rowidx].Value = dbSub.GetOneStr(String.Format("select s20 from tb_01 where id={0}", hpID));
            //合计
            exedgvDetailSum();
        }
        //回调 - 单选方式
        private void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, decimal sl, string hpLb, string hpszz1, string hpszz2,string by1,string by2)
        {
            // The same whole-document stock check as the other callbacks, but without remembering
            // a row position, so this callback always appends.
            decimal dTmpSl = sl;
            //dgvdetail中是否已存在
            for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()) == hpID)
                {
                    dTmpSl += F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue.ToString());
                }
            }
            if (Pub.INoOut == 1 && dTmpSl > hpKcsl)
            {
                MessageBox.Show(String.Format("货品：【{0}】在【{1}】日的库存数量为：【{2}】\r\n\r\n此出库单上的出库数量合计为：【{3}】\r\n\r\n所以不允许出库此货品！", hpBM, dtRQ.Value.ToString("yyyy-MM-dd"), hpKcsl, dTmpSl), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Pub.Tcts_Kcbz == 1 && dTmpSl > hpKcsl)
            {
                MessageBox.Show(String.Format("货品：【{0}】在【{1}】日的库存数量为：【{2}】\r\n\r\n此出库单上的出库数量合计为：【{3}】\r\n\r\n已经超过了当天的库存数量，有可能造成库存数量变成负数以及单价金额不准确，请谨慎操作！", hpBM, dtRQ.Value.ToString("yyyy-MM-dd"), hpKcsl, dTmpSl), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            //如果不存在，添加
            dgvDetail.Rows.Add();
            dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
            dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;
            dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
            dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;
            dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;
            dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
            dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
            // The row keeps the incoming quantity unchanged, unlike the order-based callback.
            dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Sl, sl);
            dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = String.Format(F.XswFmtStr_Zl, sl * hpDz);
            dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = String.Format(F.XswFmtStr_Zl, hpDz);


            {
                DateTime dtSD = dtRQ.Value;
                // Calendar days are compared as yyyyMMdd numbers, so a document dated today at any
                // hour takes this branch.
                if (F.StrToDecimal(dtSD.ToString("yyyyMMdd")) >= F.StrToDecimal(System.DateTime.Now.ToString("yyyyMMdd")))
                {
                    //当前日期大于等于 今天，那么用库存单价
                    if (Pub.mrCkj == 0 && !chkCbjck.Checked)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, hpCkj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, hpCkj * sl);
                    }
                    else
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, hpKcjj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, hpKcjj * sl);
                    }
                }
                else//小于则，计算实时的
                {
                    decimal[] arrRest = F.GetKcByDt(hpID, dtRQ.Value);
                    if (Pub.mrCkj == 0 && !chkCbjck.Checked)
                    {
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, hpCkj);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, hpCkj * sl);
                    }
                    else
                    {
                        // For a past date the cost comes from element 1 of GetKcByDt's result. The
                        // outgoing-price branch above ignores that result.
                        dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Dj, arrRest[1]);
                        dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = String.Format(Pub.XswFmtStr_Je, arrRest[1] * sl);
                    }
                    hpKcsl = arrRest[0];
                    hpKcjj = arrRest[1];
                }

            }
            // This callback clears the note and, unlike the other two, fills neither the default
            // warehouse cells nor s20.
            dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = "";
            dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
            // z1 to z3 follow the same visibility, flag and F.CzNTbInt source rules as the other
            // callbacks.
            if (dgvDetail.Columns["z1"].Visible && Pub.Ckz1Tb)
            {

                if (F.Cz1TbInt == 0)//货品资料
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz1;
                }
                else if (F.Cz1TbInt == 1)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz2;
                }
                else if (F.Cz1TbInt == 2)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = hpz3;
                }
                else if (F.Cz1TbInt == 3)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz1TbInt == 4)
                {
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = "";
            }
            if (dgvDetail.Columns["z2"].Visible && Pub.Ckz2Tb)
            {
                if (F.Cz2TbInt == 0)//货品资料
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz1;
                }
                else if (F.Cz2TbInt == 1)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz2;
                }
                else if (F.Cz2TbInt == 2)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = hpz3;
                }
                else if (F.Cz2TbInt == 3)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz2TbInt == 4)
                {
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = "";
            }
            if (dgvDetail.Columns["z3"].Visible && Pub.Ckz3Tb)
            {
                if (F.Cz3TbInt == 0)//货品资料
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz1;
                }
                else if (F.Cz3TbInt == 1)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz2;
                }
                else if (F.Cz3TbInt == 2)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = hpz3;
                }
                else if (F.Cz3TbInt == 3)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Cz3TbInt == 4)
                {
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(String.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = "";
            }
            //合计
            exedgvDetailSum();
        }
    }
}
