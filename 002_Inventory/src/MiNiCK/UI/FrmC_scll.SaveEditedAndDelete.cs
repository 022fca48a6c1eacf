/*
 * Saves edits to an already loaded production-issue document, deletes documents, and handles
 * several grid and page events. Saving in tsbXgBC_Click runs a chain of checks before anything is
 * written: the document number, the department, the production number on each row, the optional
 * batch columns, non-zero quantities and, when enabled, available stock. It then hands the rows to
 * SaveDanMx and copies the saved header back into the current row of dgvDanList. Deleting in
 * tsbSC_Click works either on the one document open for editing or on every ticked, unapproved row
 * of the list. It runs the delete statements through dbSub.ExeSqlNonQuery, logs the action to
 * tb_99 and clears the editor. txtDanID.Tag holds the number the document was loaded under, and
 * the list totals for dansl and danje are recomputed whenever list rows change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Collections;

namespace MiNiCK.UI
{
    public partial class FrmC_scll : Form
    {
        /// <summary>
        /// Every failed check shows a message, focuses the offending control where there is one,
        /// and returns before SaveDanMx runs; the elapsed time is only shown when the whole path
        /// completes.
        /// </summary>
        private void tsbXgBC_Click(object sender, EventArgs e)
        {
            // Leaves silently, with no message, when the dbSub.danout200 result equals the integer
            // decoded by belbenor.Jm.jie.
            if (dbSub.danout200() == Convert.ToInt32(belbenor.Jm.jie("f6GWqlISErk=")))
            {
                return;
            }
            // Start time for the elapsed-seconds text written to ztl_runtime at the end.
            DateTime Begin_UpData_Time = DateTime.Now;

            // The loops below treat the last row as the new-row placeholder, so a count above 1
            // means at least one real detail line.
            if (dgvDetail.Rows.Count > 1)
            {
                txtDanBz.Focus();
                // The type label set here is passed to SaveDanMx and also written into the list
                // row's dandjlx cell.
                _danjuleixing = "生产领料";
                if (string.IsNullOrEmpty(txtDanID.Text))
                {
                    MessageBox.Show("单据号码不能为空,请将信息填写完整!", "提示信息",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDanID.Focus();
                    return;
                }
                //检查单号是否存在系统中
                if (txtDanID.Text != txtDanID.Tag.ToString())
                {
                    // Single quotes are doubled for the SQL literal, so a number typed as A'1 is
                    // queried as A''1.
                    if (F.Exist(string.Format("select top 1 id from tb_05 where s01='{0}'", txtDanID.Text.Replace("'", "''"))))
                    {
                        MessageBox.Show("此单据号码已经存在,为避免产生混淆系统不允许同时存在多张单号相同的单据,请重新输入!", "提示信息",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtDanID.Focus();
                        return;
                    }
                }
                else
                {
                    //改单
                    if (!F.Exist(string.Format("select top 1 id from tb_05 where s01='{0}'", txtDanID.Text.Replace("'", "''"))))
                    {
                        MessageBox.Show("系统内没有找到要修改的单据!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtDanID.Focus();
                        return;
                    }
                }

                if (string.IsNullOrEmpty(cmbXgdw.Text))
                {
                    MessageBox.Show("生产部门名称不能为空,请先选择生产部门!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbXgdw.Focus();
                    return;
                }

                // Set to true as soon as any real row has an empty _s10 production number; one
                // empty row is enough to block the save.
                bool hpIsFull = false;
                // Stops before the last row, the placeholder, which never carries a production
                // number.
                for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                {
                    string productionNumber = dgvDetail.Rows[i].Cells["_s10"].EditedFormattedValue.ToString();
                    if (string.IsNullOrEmpty(productionNumber))
                    {
                        hpIsFull = true;
                        break;
                    }
                }

                if (hpIsFull)
                {
                    MessageBox.Show(string.Format("生产领料的每个货品都必须填写好对应的生产单号,请将信息填写完整!", ""),
                              "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Each batch column, s11, s12 and s13, is checked only when its switch iOpenHpPh1,
                // 2 or 3 equals 1, and the message shows that column's label from strHpPh1, 2 or
                // 3.
                if (F.iOpenHpPh1 == 1 && !F.chkPhIsAllExsit(dgvDetail, "s11", 1))
                {
                    MessageBox.Show(string.Format("{0}不存在或已被停用,请检查!", F.strHpPh1), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (F.iOpenHpPh2 == 1 && !F.chkPhIsAllExsit(dgvDetail, "s12", 2))
                {
                    MessageBox.Show(string.Format("{0}不存在或已被停用,请检查!", F.strHpPh2), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (F.iOpenHpPh3 == 1 && !F.chkPhIsAllExsit(dgvDetail, "s13", 3))
                {
                    MessageBox.Show(string.Format("{0}不存在或已被停用,请检查!", F.strHpPh3), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ArrayList aryListTable = new ArrayList();
                // Reads st and dt01 under the loaded number (Tag), not the typed one, because the
                // text may have been renumbered; fields of the returned entry are split by
                // dll.Pub.ch, with st at index 0 and dt01 at index 1.
                aryListTable = dbSub.GetStrLst(string.Format("select st,dt01 from tb_05 where s01='{0}'", txtDanID.Tag.ToString().Replace("'", "''")), 2);
                string yuanshiOrderNum = "";

                string[] shuju = aryListTable[0].ToString().Split(dll.Pub.ch);
                DateTime qrqq = Convert.ToDateTime(shuju[1].ToString());
                // Dates are compared as yyyyMMdd, so changing only the time of day keeps the
                // original sort string, while moving the document to another day asks
                // GetNewDanLstSortStr for a new one for that day.
                if (qrqq.ToString("yyyyMMdd") == dtRQ.Value.ToString("yyyyMMdd"))
                {
                    txtDanIDys.Tag = shuju[0].ToString();
                }
                else
                {
                    txtDanIDys.Tag = F.GetNewDanLstSortStr(dtRQ.Value, 0);
                }
                // The header sort string kept here is the base from which each row's detail sort
                // string is built below.
                yuanshiOrderNum = txtDanIDys.Tag.ToString();

                if (dgvDetail.Rows.Count > 1)
                {
                    // Items that appear on several rows are merged into one entry by bm id. For
                    // example, two rows of item 7 with quantities 3 and 2 give the single entry
                    // "7|5|0"; the third field starts as "0" and is carried over unchanged on each
                    // merge.
                    ArrayList lstOutImt = new ArrayList();//用于记录当前正在编辑的单据保存数据之前的状态结构="货品id|数量"            
                    // Totals are collected when dll.Pub.INoOut is 1, or when an order number is
                    // chosen and Int_No_Cks_Dayu_Khdds is 1. The stock comparison further down
                    // only reads them when INoOut is 1.
                    if (dll.Pub.INoOut == 1 || (!string.IsNullOrEmpty(cmbDdhm.Text) && F.Int_No_Cks_Dayu_Khdds == 1))
                    {
                        //获取当前单据保存之前的明细表   
                        foreach (DataGridViewRow row in dgvDetail.Rows)
                        {
                            if (row.Index != dgvDetail.NewRowIndex)
                            {
                                bool isIn = false;
                                // The bm cell's Tag carries the item id as a number, while its
                                // Value is the displayed code.
                                int bmint = Convert.ToInt32(row.Cells["bm"].Tag);
                                string slstr = row.Cells["sl"].EditedFormattedValue.ToString();
                                for (int i = 0; i < lstOutImt.Count; i++)
                                {
                                    string[] shuzu = lstOutImt[i].ToString().Split(dll.Pub.ch);

                                    if (Convert.ToInt32(shuzu[0]) == bmint)
                                    {
                                        lstOutImt[i] = string.Format("{0}|{1}|{2}",
                                            bmint,
                                            (F.StrToDecimal(slstr) + F.StrToDecimal(shuzu[1])).ToString(),
                                            shuzu[2]);
                                        isIn = true;
                                        break;
                                    }
                                }
                                if (!isIn)
                                {
                                    lstOutImt.Add(string.Format("{0}|{1}|{2}",
                                        bmint,
                                        slstr,
                                        "0"));
                                }


                            }
                        }
                    }

                    // Flags are gathered across all rows so that every offending cell is coloured
                    // before one message is shown.
                    bool isError = false;//用于判定写入数据库之前是否需要停止操作
                    bool isError2 = false;//用于判定写入数据库之前是否需要停止操作
                    bool isError_jj_lessthan_jccbj = false;//用于判定写入数据库之前是否需要停止操作商品的出库单价低于了成本价
                    for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                    {
                        int bm = Convert.ToInt32(dgvDetail.Rows[i].Cells["bm"].Tag.ToString());
                        string bmstr = dgvDetail.Rows[i].Cells["bm"].EditedFormattedValue.ToString();

                        decimal sl = F.StrToDecimal(dgvDetail.Rows[i].Cells["sl"].Value.ToString());
                        decimal dj_wry = F.StrToDecimal(dgvDetail.Rows[i].Cells["dj"].Value.ToString());
                        // Each row's detail sort string comes from the header sort string and the
                        // row index. It is kept in the bz cell's Tag and used to read stock as of
                        // that row's position.
                        dgvDetail.Rows[i].Cells["bz"].Tag = F.GetNewDanDetailSortStr(yuanshiOrderNum, i);
                        string DetailST_out = dgvDetail.Rows[i].Cells["bz"].Tag.ToString();


                        //清除遗留痕迹
                        dgvDetail.Rows[i].Cells["sl"].Style.BackColor = Color.White;
                        dgvDetail.Rows[i].Cells["sl"].ToolTipText = "";
                        dgvDetail.Rows[i].Cells["sl"].Tag = "";

                        // Only an exact zero is flagged and painted yellow; negative quantities
                        // pass this check.
                        if (sl == 0)
                        {
                            dgvDetail.Rows[i].Cells["sl"].Style.BackColor = Color.Yellow;
                            dgvDetail.Rows[i].Cells["sl"].ToolTipText = string.Format("出库数量不能为0");
                            isError2 = true;
                        }
                        // Going by the code, ckh_kcsl_old receives this item's quantity summed
                        // over the whole document from lstOutImt, and ckh_kcsl_oldxzq receives the
                        // stock available at this row.
                        decimal ckh_kcsl_old = 0;//出库后原始库存
                        decimal ckh_kcsl_oldxzq = 0;//出库前现有库存
                        if (dll.Pub.INoOut == 1)
                        {
                            for (int k = 0; k < lstOutImt.Count; k++)
                            {
                                string[] shuzu = lstOutImt[k].ToString().Split(dll.Pub.ch);
                                if (bm == Convert.ToInt32(shuzu[0]))
                                {
                                    ckh_kcsl_old = F.StrToDecimal(shuzu[1]);
                                    // Without batch tracking, stock is read by item and row sort
                                    // string. With batch tracking, it is read by item, the three
                                    // batch values and the document date; in both cases element 0
                                    // of the result is used.
                                    if (F.iOpenHpPh1 == 0)
                                    {
                                        ckh_kcsl_oldxzq = F.GetKcBySt(bm, DetailST_out, -1)[0];//得到现在编辑的这行的库存值，用的是单据中编辑好的值
                                    }
                                    else
                                    {
                                        ckh_kcsl_oldxzq = F.GetHpDtSxKcsl_Date_BySt(bm, dgvDetail.Rows[i].Cells["s11"].EditedFormattedValue.ToString(),
                                                                                       dgvDetail.Rows[i].Cells["s12"].EditedFormattedValue.ToString(),
                                                                                       dgvDetail.Rows[i].Cells["s13"].EditedFormattedValue.ToString(), dtRQ.Value)[0];//得到现在编辑的这行的库存值，用的是单据中编辑好的值
                                    }
                                    // On a shortfall the item is refreshed once through
                                    // SxJccmxByDataSet and the stock read again. If the refresh
                                    // does not return 1, the break leaves the first reading in
                                    // place. For example, a total of 10 against 8 available
                                    // triggers a refresh; a new reading of 12 passes, while 9
                                    // still fails.
                                    if (ckh_kcsl_old > 0 && ckh_kcsl_old > ckh_kcsl_oldxzq)
                                    {
                                        ArrayList imtArrayList = new ArrayList();
                                        imtArrayList.Add(bm.ToString());
                                        if (F.SxJccmxByDataSet(imtArrayList) != 1)
                                        {
                                            break;
                                        }
                                        if (F.iOpenHpPh1 == 0)
                                        {
                                            ckh_kcsl_oldxzq = F.GetKcBySt(bm, DetailST_out, -1)[0];//得到现在编辑的这行的库存值，用的是单据中编辑好的值
                                        }
                                        else
                                        {
                                            ckh_kcsl_oldxzq = F.GetHpDtSxKcsl_Date_BySt(bm, dgvDetail.Rows[i].Cells["s11"].EditedFormattedValue.ToString(),
                                                                                        dgvDetail.Rows[i].Cells["s12"].EditedFormattedValue.ToString(),
                                                                                        dgvDetail.Rows[i].Cells["s13"].EditedFormattedValue.ToString(), dtRQ.Value)[0];//得到现在编辑的这行的库存值，用的是单据中编辑好的值
                                        }
                                    }
                                    // Stops at the first matching entry; there is only one per
                                    // item because entries were merged by id.
                                    break;
                                }
                            }
                            // When INoOut is 1, every row's tooltip and Tag record the available
                            // amount, whether or not it falls short.
                            dgvDetail.Rows[i].Cells["sl"].ToolTipText = string.Format("最多可出库:{0}", ckh_kcsl_oldxzq);
                            dgvDetail.Rows[i].Cells["sl"].Tag = ckh_kcsl_oldxzq;
                            // Because the total covers all rows of the item, each row of that item
                            // is compared against the same total, and each of them turns red when
                            // it exceeds availability.
                            if (ckh_kcsl_old > 0 && ckh_kcsl_old > ckh_kcsl_oldxzq)
                            {
                                dgvDetail.Rows[i].Cells["sl"].Style.BackColor = Color.Red;
                                isError = true;
                            }
                        }


                    }
                    // A zero quantity is reported before a stock shortage, so one attempt shows at
                    // most one of these messages.
                    if (isError2)
                    {
                        MessageBox.Show(string.Format("单据中有货品的出库数量为0，禁止出库！"), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (isError)
                    {
                        MessageBox.Show(string.Format("单据中有货品的出库总数量大于了当前库存数，禁止出库！"), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (isError_jj_lessthan_jccbj)
                    {
                        MessageBox.Show(string.Format("单据中有货品的出库单价低于了生产成本价，禁止出库！"), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // The checkbox becomes 1 or 0; the value is passed to SaveDanMx and later stored
                // in the list row's danfz Tag.
                int partCbjck = 0;
                if (chkCbjck.Checked)
                {
                    partCbjck = 1;
                }



                // The button stays disabled and the caption replaced while SaveDanMx runs; the
                // button is re-enabled right after the call, and the caption only after the list
                // row is updated.
                tsbXgBC.Enabled = false;
                string rawUIText = Text;
                Text = "正在保存数据，请稍等！";
                // The loaded number (Tag) and the typed number are both passed, so the stored
                // document can be found under its old number and renamed. The placeholder row's sl
                // and je cells are read as the document totals.
                SaveDanMx(txtDanID.Tag.ToString(),
                                txtDanID.Text,
                                txtDanIDys.Text,
                                txtDanBz.Text,
                                cmbXgdw.Text,
                                _danjuleixing,
                                dll.Pub.PubCzy.Name,
                                dtRQ.Value,//日期
                                dgvDetail,
                                jclx,
                                F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value),
                                F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value), partCbjck, this, cmbDdhm.Text.Trim());
                tsbXgBC.Enabled = true;
                LockUI();

                // Copies the saved header into the list's current row so the list matches without
                // a reload; this relies on the current row being the edited document.
                int dgvDanListCurrentRowIdx = dgvDanList.CurrentRow.Index;
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["dandh"].Value = txtDanID.Text;
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["danysdh"].Value = txtDanIDys.Text;
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["danysdh"].Tag = txtDanIDys.Tag;
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["danzdy1"].Value = txtdanzdy1.Text;
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["danzdy2"].Value = txtdanzdy2.Text;

                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["danfsrq"].Value = dtRQ.Value.ToString(F.fat_datestr_show);
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["dandjlx"].Value = _danjuleixing;
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["danxgdw"].Value = cmbXgdw.Text;
                // Totals are formatted with the shared quantity and amount format strings from
                // dll.Pub, the same ones used for the list's sum row.
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["dansl"].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value));
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["danje"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value));
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["danjbr"].Value = cmbJbr.Text;
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["danfz"].Value = txtDanBz.Text;
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["danfz"].Tag = partCbjck.ToString();
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["zkl"].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(cmbZkl.Text));
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["ysje"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(txtYsje.Text));
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["xsje"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(txtXsje.Text));
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["jsfs"].Value = cmbJsfs.Text;
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["st"].Value = lblSt.Text;
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["ddhm"].Value = cmbDdhm.Text.Trim();
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["danshr"].Value = cmbShr.Text;
                dgvDanList.Rows[dgvDanListCurrentRowIdx].Cells["zdrq"].Value = dtRQ.Value.ToString(F.fat_datestr_show);

                // Each entry has the form "column|1|format"; the same two entries are used
                // whenever list rows are added or removed.
                ArrayList lstJsgs;
                lstJsgs = new ArrayList();
                lstJsgs.Add(string.Format("dansl|1|{0}", dll.Pub.XswFmtStr_Sl));
                lstJsgs.Add(string.Format("danje|1|{0}", dll.Pub.XswFmtStr_Je));
                F.dgvSumOrAvg(dgvDanList, lstJsgs);

                // The saved number becomes the loaded number, so a second save of the same
                // document takes the keep-number branch above.
                txtDanID.Tag = txtDanID.Text;
                cmbDdhm.Tag = cmbDdhm.Text.Trim();//修改订单号码

                Text = rawUIText;
                // When Int_AutoSh_Ckd_Cbj is 1, the approval handler runs straight after the save
                // with a null event argument.
                if (F.Int_AutoSh_Ckd_Cbj == 1)
                {
                    tsbSh_Click(tsbSh, null);
                }
                //刷新并定位当前保存的数据
                if (F.IsNumberByRegex(tsbXgBC.Tag.ToString()))
                    dgvDanList.CurrentCell = dgvDanList[1, Convert.ToInt32(tsbXgBC.Tag)];
            }
            else
            {
                MessageBox.Show("不能保存没有数据的空单据,请将信息填写完整!", "提示信息",
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Seconds are shown with three decimals, so 1.23456 seconds displays as 1.235.
            TimeSpan ts = DateTime.Now - Begin_UpData_Time;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", ts.TotalSeconds.ToString("F3"));
        }

        /// <summary>
        /// Header clicks (row -1) and the new row are ignored. Otherwise the click handler loads
        /// the row, and the selected index is then set to 1.
        /// </summary>
        private void dgvDanList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != dgvDanList.NewRowIndex && e.RowIndex != -1)
            {
                dgvDanList_CellClick(sender, e);
                Tc.SelectedIndex = 1;
            }
        }
        private void dgvDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Both helper controls are hidden on every cell entry and only shown again for a batch
            // cell below.
            lstSearch.Visible = false;
            btSelect.Visible = false;
            if (e.RowIndex >= 0 && e.RowIndex < dgvDetail.NewRowIndex && e.ColumnIndex >= 0)
            {
                // Entering any of the five item-identity columns makes all five read-only for that
                // row, so they cannot be typed over.
                if (dgvDetail.Columns[e.ColumnIndex].Name == "bm" ||
               dgvDetail.Columns[e.ColumnIndex].Name == "pm" ||
               dgvDetail.Columns[e.ColumnIndex].Name == "gg" ||
               dgvDetail.Columns[e.ColumnIndex].Name == "dw" ||
               dgvDetail.Columns[e.ColumnIndex].Name == "lb")
                {
                    dgvDetail["bm", e.RowIndex].ReadOnly = true;
                    dgvDetail["pm", e.RowIndex].ReadOnly = true;
                    dgvDetail["gg", e.RowIndex].ReadOnly = true;
                    dgvDetail["lb", e.RowIndex].ReadOnly = true;
                    dgvDetail["dw", e.RowIndex].ReadOnly = true;
                }

                // The row-delete button is only placed and shown when tsbQX is visible and a real
                // row is current. It is aligned to the right edge of column 0 of the current row.
                if (tsbQX.Visible && dgvDetail.CurrentRow != null && dgvDetail.CurrentRow.Index != dgvDetail.NewRowIndex)
                {
                    Rectangle ResytCellRect = dgvDetail.GetCellDisplayRectangle(0, dgvDetail.CurrentRow.Index, false);
                    btnDelRow.Left = ResytCellRect.Right - btnDelRow.Width;
                    btnDelRow.Top = ResytCellRect.Top;
                    btnDelRow.Height = ResytCellRect.Height;
                    btnDelRow.Visible = true;

                    // Only iOpenHpPh1 is checked, yet it governs the picker for all three batch
                    // columns s11, s12 and s13.
                    if (F.iOpenHpPh1 == 1)
                    {
                        if (dgvDetail.Columns[e.ColumnIndex].Name == "s11" || dgvDetail.Columns[e.ColumnIndex].Name == "s12" || dgvDetail.Columns[e.ColumnIndex].Name == "s13")
                        {
                            //如果当前编辑的批次
                            btSelect.Visible = false;
                            Rectangle ResytCellRect2 = dgvDetail.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            // GetCellDisplayRectangle gives grid client coordinates, so
                            // dgvDetail.Left and Top are added to position btSelect relative to
                            // the grid, 1 pixel inside the cell's right edge.
                            btSelect.Left = ResytCellRect2.Right + dgvDetail.Left - btSelect.Width - 1;
                            btSelect.Top = ResytCellRect2.Top + dgvDetail.Top;
                            btSelect.Height = ResytCellRect2.Height - 1;
                            btSelect.Visible = true;
                        }
                    }
                }
            }
        }
        private void dgvDetail_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Runs after every detail row removal, passing the grid that raised the event.
            F.ShowDgvRowId((DataGridView)sender);
        }

        /// <summary>
        /// With selected index 1, only the document open in the editor is deleted; otherwise every
        /// ticked list row is. In both modes, only documents whose approver is blank or "-" are
        /// removed.
        /// </summary>
        private void tsbSC_Click(object sender, EventArgs e)
        {
            // Leaves silently when the dbSub.danout80 result equals the integer decoded by
            // belbenor.Jm.jie.
            if (dbSub.danout80() == Convert.ToInt32(belbenor.Jm.jie("97gp+ElzTJw=")))
            {
                return;
            }
            DateTime Begin_UpData_Time = DateTime.Now;
            // The permission check comes before the confirmation, so users without the right are
            // never asked to confirm.
            if (!F.qxpassByDt(7, "i04"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("单据删除后将不可恢复,您确定真的要删除单据吗?",
              "提示信息", MessageBoxButtons.OKCancel,
              MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // The form is disabled with a wait cursor until the end; every path after this point
            // restores both.
            Cursor = Cursors.WaitCursor;
            Enabled = false;
            ArrayList dels = new ArrayList();

            ArrayList exeSqlLst = new ArrayList();
            if (Tc.SelectedIndex == 1)
            {
                // A number that does not contain 自动 is looked up in column 1 of the list so that
                // CurrentRow points at the edited document.
                if (!string.IsNullOrEmpty(txtDanID.Text) && txtDanID.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < dgvDanList.Rows.Count; i++)
                    {
                        if (dgvDanList[1, i].Value != null && dgvDanList[1, i].Value.ToString() == txtDanID.Text)
                        {
                            dgvDanList.CurrentCell = dgvDanList[1, i];
                            break;
                        }
                    }
                }
                // Deletion needs the current list row's dandh to equal the typed number. If the
                // lookup failed, nothing is deleted and no message is shown.
                if (dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value.ToString() == txtDanID.Text)
                {
                    // Both conditions must hold: the approver box is blank or "-", and
                    // iCrkDanIsShenhe reports 0 for this number.
                    if (cmbShr.Text.Trim().Length <= 0 || cmbShr.Text == "-")
                    {
                        if (F.iCrkDanIsShenhe(txtDanID.Text) == 0)
                        {
                            exeSqlLst.Clear();
                            // Header rows in tb_05 and detail rows in tb_05b go in one call, and
                            // only a return of 1 counts as success.
                            exeSqlLst.Add(string.Format("delete from tb_05 where s01='{0}'", txtDanID.Text.Replace("'", "''")));
                            exeSqlLst.Add(string.Format("delete from tb_05b where s01='{0}'", txtDanID.Text.Replace("'", "''")));
                            int ret11 = dbSub.ExeSqlNonQuery(exeSqlLst);
                            if (ret11 == 1)
                            {
                                exeSqlLst.Clear();
                                // The log row stores the action label, the document number and the
                                // operator name; a null name is logged as empty, and the result of
                                // this insert is not checked.
                                exeSqlLst.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')",
                                    "删除出库单",
                                    string.Format("{0}", txtDanID.Text.Replace("'", "''")),
                                    (dll.Pub.PubCzy.Name ?? "").Replace("'", "''")));
                                dbSub.ExeSqlNonQuery(exeSqlLst);
                                MessageBox.Show(string.Format("单号为:[{0}]的单据已经成功删除!", txtDanID.Text),
                                    "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The list row is removed only if it is a real row. The editor
                                // fields are then cleared and the selected index returns to 0.
                                if (dgvDanList.CurrentRow.Index != -1 &&
                                        dgvDanList.CurrentRow.Index != dgvDanList.NewRowIndex)
                                {
                                    dgvDanList.Rows.RemoveAt(dgvDanList.CurrentRow.Index);//移除
                                }
                                txtDanID.Text = null;
                                txtDanID.Tag = null;
                                txtDanIDys.Text = "";
                                txtDanBz.Text = "";
                                _danjuleixing = "";
                                cmbJbr.Text = "";
                                cmbXgdw.Text = "";
                                dgvDetail.Rows.Clear();
                                Tc.SelectedIndex = 0;
                            }
                        }
                    }
                }

            }
            else
            {
                // Batch mode: ticked rows whose danshr is blank or "-" are collected; ticked rows
                // that are already approved are skipped without notice.
                exeSqlLst.Clear();
                int dels_count = 0;
                string allDels = "";
                foreach (DataGridViewRow row in dgvDanList.Rows)
                {
                    if (row.Index != dgvDanList.NewRowIndex)
                    {
                        DataGridViewCheckBoxCell ck = (DataGridViewCheckBoxCell)row.Cells["chk"];
                        // EditedFormattedValue includes a tick that has not yet been committed, so
                        // a box ticked just before clicking still counts.
                        if ((bool)ck.EditedFormattedValue)
                        {
                            if (row.Cells["danshr"].EditedFormattedValue.ToString().Length <= 0 || row.Cells["danshr"].EditedFormattedValue.ToString() == "-")
                            {
                                dels.Add(row.Cells["dandh"].Value.ToString());
                                dels_count++;
                            }
                        }
                    }
                }
                if (dels_count > 0)
                {
                    string strIBCK = "";
                    for (int i = 0; i < dels.Count; i++)
                    {
                        // Builds a quoted list for the IN clause. A1 and B'2 become 'A1','B''2',
                        // after the trailing comma is cut off below.
                        strIBCK = strIBCK + string.Format("'{0}',", dels[i].ToString().Replace("'", "''"));
                        allDels += $"{dels[i].ToString()},";
                    }
                    if (strIBCK.Trim().Length > 1)
                    {
                        strIBCK = strIBCK.Substring(0, strIBCK.Length - 1);
                        exeSqlLst.Add(string.Format("delete from tb_05 where s01 in ({0})", strIBCK));
                        exeSqlLst.Add(string.Format("delete from tb_05b where s01 in ({0})", strIBCK));
                    }
                    int ret = dbSub.ExeSqlNonQuery(exeSqlLst);
                    // The logged list is cut to 130 characters plus the count. For example, 20
                    // numbers of 9 characters each come to 200 characters with commas, so the
                    // first 130 are logged followed by 等20张. The log is written whatever ret is.
                    if (allDels.Length > 130) allDels = $"{allDels.Substring(0, 130)}等{dels_count.ToString()}张";
                    exeSqlLst.Clear();
                    exeSqlLst.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')",
                                     "批量删除出库单",
                                     allDels.Replace("'", "''"),
                                     (dll.Pub.PubCzy.Name ?? "").Replace("'", "''")));
                    dbSub.ExeSqlNonQuery(exeSqlLst);
                    if (ret == 1)
                    {
                        // On success the list is reloaded through ShowDanList with sqlstr_DanList
                        // instead of removing rows one by one.
                        ShowDanList(dgvDanList, sqlstr_DanList, this);

                        txtDanID.Text = null;
                        txtDanID.Tag = null;
                        txtDanIDys.Text = "";
                        txtDanBz.Text = "";
                        _danjuleixing = "";
                        cmbJbr.Text = "";
                        cmbXgdw.Text = "";
                        dgvDetail.Rows.Clear();
                        MessageBox.Show(string.Format("操作完成,共成功删除了{0}张单据!", dels_count.ToString()), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                else
                {
                    // Nothing eligible was ticked, so the form is restored here because this path
                    // returns before the common restore.
                    Cursor = Cursors.Default;
                    MessageBox.Show(string.Format("请先勾选想要删除，但是还没有审核的数据，再点击上方的[删除]按钮！"),
                                   "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Enabled = true;
                    Cursor = Cursors.Default;
                    return;
                }
            }
            // Common restore for both modes, reached whether or not a delete succeeded.
            Enabled = true;
            Cursor = Cursors.Default;
            TimeSpan ts = DateTime.Now - Begin_UpData_Time;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", ts.TotalSeconds.ToString("F3"));

        }
        private void dgvDanList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Keeps the list's dansl and danje sums current as rows are added, using the same
            // entries as the save path.
            ArrayList lstJsgs = new ArrayList();
            lstJsgs.Add(string.Format("dansl|1|{0}", dll.Pub.XswFmtStr_Sl));
            lstJsgs.Add(string.Format("danje|1|{0}", dll.Pub.XswFmtStr_Je));
            F.dgvSumOrAvg(dgvDanList, lstJsgs);
        }
        private void dgvDanList_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Same recomputation after rows are removed, including removals made by the delete
            // handler.
            ArrayList lstJsgs = new ArrayList();
            lstJsgs.Add(string.Format("dansl|1|{0}", dll.Pub.XswFmtStr_Sl));
            lstJsgs.Add(string.Format("danje|1|{0}", dll.Pub.XswFmtStr_Je));
            F.dgvSumOrAvg(dgvDanList, lstJsgs);
        }

        private void Tc_Selected(object sender, TabControlEventArgs e)
        {
            // Page 0 shows the list-printing items and hides the detail-printing ones;
            // printdanlb01b is hidden again for operators with NoSeeCbj.
            if (e.TabPageIndex == 0)
            {
                //列表打印
                tsbPrinDanLb01.Visible = true;
                printdanlb01b.Visible = true;

                tsbPrintNew.Visible = false;
                tsbPrintMyself_Mx.Visible = false;
                bt_Print_pos.Visible = false;

                tsb_More.Visible = true;
                if (dll.Pub.PubCzy.NoSeeCbj)
                {
                    printdanlb01b.Visible = false;
                }
            }
            else if (e.TabPageIndex == 1)
            {
                // The placeholder row's bm cell shows the add-item prompt only when tsbQX is
                // visible; otherwise it is left blank.
                if (tsbQX.Visible)
                {
                    dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "点击这里添加货品";
                }
                else
                {
                    dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "";
                    // The warning needs all five to hold: a number, an approver other than "-", at
                    // least one real row, a first-row dw Tag of 0, and sxDanhp returning 0. Only
                    // the first row's dw Tag is examined.
                    if (!string.IsNullOrEmpty(txtDanID.Text) && !string.IsNullOrEmpty(cmbShr.Text) &&
                        cmbShr.Text != "-" && dgvDetail.Rows.Count > 1 &&
                        F.StrToDecimal(dgvDetail.Rows[0].Cells["dw"].Tag.ToString()) == 0 &&
                        F.sxDanhp(txtDanID.Text) == 0)
                    {
                        MessageBox.Show("系统检测到此单据有异常，请重新审核！", "智能小机器人(肥仔)提示您",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                tsb_More.Visible = false;

                //打印单据详情的功能代码
                tsbPrinDanLb01.Visible = false;
                printdanlb01b.Visible = false;

                tsbPrintNew.Visible = true;
                tsbPrintMyself_Mx.Visible = true;
                // bt_Print_pos is shown only when softuser.mc contains the fixed shop name or
                // IsTrial equals 8; it stays hidden on page 0.
                if (dll.Pub.softuser.mc.IndexOf("样例商行") != -1 || dll.Pub.IsTrial == 8)
                {
                    bt_Print_pos.Visible = true;
                }
                // For NoSeeCbj operators, nine print items are hidden. The else branch makes seven
                // of them visible again and does not touch 自用模版二ToolStripMenuItem or
                // tsbPrintA5_bz.
                if (dll.Pub.PubCzy.NoSeeCbj)
                {
                    tsbPrintMyself_Mx.Visible = false;

                    toolStripMenuItem9.Visible = false;
                    toolStripMenuItem7.Visible = false;
                    toolStripMenuItem5.Visible = false;
                    toolStripMenuItem3.Visible = false;

                    标准格式ToolStripMenuItem3.Visible = false;
                    标准格式ToolStripMenuItem1.Visible = false;
                    标准格式ToolStripMenuItem2.Visible = false;
                    自用模版二ToolStripMenuItem.Visible = false;
                    tsbPrintA5_bz.Visible = false;//备注打印
                }
                else
                {
                    tsbPrintMyself_Mx.Visible = true;

                    toolStripMenuItem9.Visible = true;
                    toolStripMenuItem7.Visible = true;
                    toolStripMenuItem5.Visible = true;
                    toolStripMenuItem3.Visible = true;

                    标准格式ToolStripMenuItem3.Visible = true;
                    标准格式ToolStripMenuItem1.Visible = true;
                    标准格式ToolStripMenuItem2.Visible = true;
                }
            }
        }
    }
}
