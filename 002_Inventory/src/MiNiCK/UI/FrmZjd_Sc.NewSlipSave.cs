/*
 * Validates and saves a production inbound quality-inspection slip, and drives the slip list that
 * feeds the header fields. tsbBC_Click runs the header checks and, in some editions, bPass's
 * per-order quantity check. It then generates the slip number, calls SaveDJ, appends a matching
 * row to dgvDanList and recomputes that grid's totals row. dgvDanList_CellClick copies a list row
 * back into the header controls and also stores each value in the control's Tag. tsbXG_Click
 * relies on those Tags to confirm the selected slip before switching to edit mode. In both grids
 * the row at NewRowIndex is the totals row, so detail loops stop before it and slip totals are
 * read from it.
 */
using System;
using System.Windows.Forms;
using dll;
using System.Collections;
using System.Linq;
namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : System.Windows.Forms.Form
    {
        /// <summary>
        /// 采购订单，采购入库，领料，销售订单，超过的，不允许保存
        /// </summary>
        /// <returns></returns>
        public static bool bPass(FrmZjd_Sc frm)
        {
            // Stays true unless a row fails a check below. With no check at all it returns true
            // when neither branch's three conditions hold, e.g. the setting flag is off, the slip
            // type text differs, or the unit's i01 in tb_02 is not the expected value.
            var a = true;
            DataGridView dgv = frm.dgvDetail;
            // Running totals, one string per distinct product and order pair, built as
            // "product|quantity|ORDER". The order number is stored upper-cased, so rows that
            // differ only in letter case are summed together.
            ArrayList ldzs = new ArrayList();
            // Purchase branch: runs only when F.Int_No_Rks_Dayu_Cgs is 1, the slip type text is
            // exactly "采购入库" and the unit's i01 in tb_02 is 1. Single quotes in the unit name are
            // doubled before it goes into the SQL text.
            if (F.Int_No_Rks_Dayu_Cgs == 1 && frm.cmbDanLx.Text == "采购入库" && dbSub.GetOneInt(string.Format("select i01 from tb_02 where s01='{0}'", frm.cmbXgdw.Text.Replace("'", "''"))) == 1)

            {
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    // Skips the row at NewRowIndex, which holds totals rather than a detail line.
                    if (dr.Index != dgv.NewRowIndex)
                    {
                        var cgdd = dr.Cells["_s10"].EditedFormattedValue.ToString();
                        // Rows with no order number in _s10 are left out of both the totals and
                        // the check.
                        if (!string.IsNullOrEmpty(cgdd))
                        {
                            //取得这次的商品编码的累计值
                            var bSp = false;
                            // The product id is read from the Tag of the bm cell, not from its
                            // shown value.
                            int sp = Convert.ToInt32(dr.Cells["bm"].Tag);
                            var sl = dr.Cells["sl"].EditedFormattedValue.ToString();
                            for (int i = 0; i < ldzs.Count; i++)
                            {
                                var a1 = ldzs[i].ToString().Split(Pub.ch);
                                // A pair matches on product id plus the order number compared
                                // upper-cased.
                                if (Convert.ToInt32(a1[0]) == sp && cgdd.ToUpper() == a1[2].ToUpper())
                                {
                                    // Adds this row's quantity to the stored one; e.g. two rows
                                    // for product 5 on order "po1" with 3 and 4 give "5|7|PO1".
                                    ldzs[i] = string.Format("{0}|{1}|{2}", sp, F.StrToDecimal(sl) + F.StrToDecimal(a1[1]), a1[2]);
                                    bSp = true;
                                    break;
                                }
                            }
                            if (!bSp)
                            {
                                // First row for this pair: the quantity text goes in as typed and
                                // is parsed with F.StrToDecimal only when summed or compared.
                                ldzs.Add(string.Format("{0}|{1}|{2}", sp, sl, cgdd.ToUpper()));
                            }
                        }
                    }
                }
                //求出采购入库不能大于采购订单

                for (int i = 0; i < dgv.NewRowIndex; i++)
                {
                    // Second pass checks each detail row against the summed total of its pair, so
                    // splitting a quantity over several rows cannot get past the limit.
                    var cgdd = dgv.Rows[i].Cells["_s10"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(cgdd))
                    {
                        int sp = Convert.ToInt32(dgv.Rows[i].Cells["bm"].Tag);
                        // Ordered quantity is the sum of d01 in tb_35b for this order (s10) and
                        // product (i01).
                        decimal cgdd_sl = dbSub.GetOneDecimal(string.Format("select sum(d01) from tb_35b where s10='{0}' and i01={1}", cgdd.Replace("'", "''"), sp));
                        // Quantity already received against the order comes from F.GetRksByCgdd;
                        // ordered minus received is the open quantity.
                        decimal 采购入库 = F.GetRksByCgdd(cgdd, sp, "");

                        var spzs_Bylj = new decimal(0);
                        for (int j = 0; j < ldzs.Count; j++)
                        {
                            var a1 = ldzs[j].ToString().Split(Pub.ch);
                            // Finds this row's pair total built by the first pass, using the same
                            // upper-cased comparison.
                            if (sp == Convert.ToInt32(a1[0]) && cgdd.ToUpper() == a1[2].ToUpper())
                            {
                                spzs_Bylj = F.StrToDecimal(a1[1]);
                                break;
                            }
                        }
                        // Example: ordered 10 and received 4 leave 6 open; a pair total of 7
                        // fails, while exactly 6 passes.
                        if (spzs_Bylj > (cgdd_sl - 采购入库))
                        {
                            // On the first failing row the open quantity goes into the sl cell's
                            // Tag, the cell turns red and its tooltip shows the limit; later rows
                            // are neither checked nor marked.
                            dgv.Rows[i].Cells["sl"].Tag = cgdd_sl - 采购入库;
                            dgv.Rows[i].Cells["sl"].Style.BackColor = System.Drawing.Color.Red;
                            dgv.Rows[i].Cells["sl"].ToolTipText = string.Format("入库总数不能大于采购未到货数({0})", cgdd_sl - 采购入库);
                            MessageBox.Show("入库总数不能大于采购未到货数！", "智能小机器人（肥仔）提示您！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Returning false stops tsbBC_Click before a slip number is generated
                            // or anything is saved.
                            return false;
                        }
                    }
                }

            }
            else if (F.Int_No_Rks_Dayu_Scs == 1 && frm.cmbDanLx.Text == "生产入库" && dbSub.GetOneInt(string.Format("select i01 from tb_02 where s01='{0}'", frm.cmbXgdw.Text.Replace("'", "''"))) == 2)
            {
                // Production branch, same two passes as above, but gated by F.Int_No_Rks_Dayu_Scs,
                // slip type "生产入库" and a unit i01 of 2.
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    if (dr.Index != dgv.NewRowIndex)
                    {
                        var scdd = dr.Cells["_s10"].EditedFormattedValue.ToString();
                        if (!string.IsNullOrEmpty(scdd))
                        {
                            //取得这次的商品编码的累计值
                            var bSp = false;
                            int sp = Convert.ToInt32(dr.Cells["bm"].Tag);
                            var sl = dr.Cells["sl"].EditedFormattedValue.ToString();
                            for (int i = 0; i < ldzs.Count; i++)
                            {
                                var a1 = ldzs[i].ToString().Split(Pub.ch);
                                if (Convert.ToInt32(a1[0]) == sp && scdd.ToUpper() == a1[2].ToUpper())
                                {
                                    ldzs[i] = string.Format("{0}|{1}|{2}", sp, F.StrToDecimal(sl) + F.StrToDecimal(a1[1]), a1[2]);
                                    bSp = true;
                                    break;
                                }
                            }
                            if (!bSp)
                            {
                                ldzs.Add(string.Format("{0}|{1}|{2}", sp, sl, scdd.ToUpper()));
                            }
                        }
                    }
                }
                //求出生产入库不能大于生产未完工数

                for (int i = 0; i < dgv.NewRowIndex; i++)
                {
                    var scdd = dgv.Rows[i].Cells["_s10"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(scdd))
                    {
                        int sp = Convert.ToInt32(dgv.Rows[i].Cells["bm"].Tag);
                        // Plan quantity is the sum of d01 in tb_55b for this order and product;
                        // the received quantity comes from F.GetRksByScd.
                        decimal scdd_sl = dbSub.GetOneDecimal(string.Format("select sum(d01) from tb_55b where s10='{0}' and i01={1}", scdd.Replace("'", "''"), sp));
                        decimal 生产入库 = F.GetRksByScd(scdd, sp, "");

                        var spzs_Bylj = new decimal(0);
                        for (int j = 0; j < ldzs.Count; j++)
                        {
                            var a1 = ldzs[j].ToString().Split(Pub.ch);
                            if (sp == Convert.ToInt32(a1[0]) && scdd.ToUpper() == a1[2].ToUpper())
                            {
                                spzs_Bylj = F.StrToDecimal(a1[1]);
                                break;
                            }
                        }
                        // Fails when the pair total exceeds plan minus received, marking the row
                        // the same way as the purchase branch.
                        if (spzs_Bylj > (scdd_sl - 生产入库))
                        {
                            dgv.Rows[i].Cells["sl"].Tag = scdd_sl - 生产入库;
                            dgv.Rows[i].Cells["sl"].Style.BackColor = System.Drawing.Color.Red;
                            dgv.Rows[i].Cells["sl"].ToolTipText = string.Format("入库总数不能大于生产未完工数({0})", scdd_sl - 生产入库);
                            MessageBox.Show("入库总数不能大于生产未完工数！", "智能小机器人（肥仔）提示您！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
            }
            // Reached when no row fails or when neither branch applies.
            return a;
        }

        /// <summary>
        /// 判断是否未选择采购订单或生产计划单
        /// </summary>
        /// <param name="frm"></param>
        /// <returns></returns>
        public static bool bNoCgdd(FrmZjd_Sc frm)
        {
            // Returns true when the detail grid holds no detail lines, only the totals row or
            // nothing. It also returns true when any line before NewRowIndex lacks an order number
            // in _s10; it returns false only when every detail line has one.
            var a = false;
            DataGridView dgv = frm.dgvDetail;
            if (dgv.Rows.Count <= 1)
            {
                return true;
            }
            for (int i = 0; i < dgv.NewRowIndex; i++)
            {
                var cgdd = dgv.Rows[i].Cells["_s10"].EditedFormattedValue.ToString();
                if (string.IsNullOrEmpty(cgdd))
                {
                    return true;
                }
            }
            return a;
        }
        /// <summary>
        /// Save handler for a new slip. The checks run in order, and any failure returns before the
        /// form is disabled. Once all pass, the slip is written through SaveDJ and mirrored as a
        /// new dgvDanList row, so the list matches what was saved without a reload.
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
            var sj = DateTime.Now;
            // A grid holding only the totals row counts as an empty slip.
            if (dgvDetail.Rows.Count > 1)
            {
                //先让光标离开所有的控件，让所有控件得到lostFouse的事件处理完成，不然可能出现数据未完全绑定就出现其他问题
                txtDanBz.Focus();
                if (string.IsNullOrEmpty(cmbXgdw.Text))
                {
                    MessageBox.Show("相关单位不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbXgdw.Focus();
                    return;
                }
                // A unit reported by F.bNoAddNewDan blocks the save before any further check.
                if (F.bNoAddNewDan(cmbXgdw.Text))
                {
                    MessageBox.Show("此相关单位已经被锁定，禁止新开单据，请检查！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // When F.iAutoBcRkXgdw is 0 the unit must already exist in tb_02; with any other
                // value this check is skipped.
                if (F.iAutoBcRkXgdw == 0 && !F.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", cmbXgdw.Text.Replace("'", "''"))))
                {
                    MessageBox.Show("系统中不存在此相关单位,请检查，并将信息填写完整!\r\n\r\n你可以先到基础数据中先添加好此相关单位的信息，或者到系统管理，系统设置，系统功能设置，入库单设置中，把“开单时自动添加不存在的相关单位功能”打上勾！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbXgdw.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(cmbJbr.Text))
                {
                    MessageBox.Show("经办人不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbJbr.Focus();
                    return;
                }

                // The sort string built from the slip date is put in txtDanIDys.Tag, which is
                // later overwritten with txtDanIDys.Text after the save.
                string danysdh = F.GetNewDanLstSortStr(dtRQ.Value, 8);
                txtDanIDys.Tag = danysdh;
                // The per-order quantity check runs only when Pub.SoftTitle contains "ERP" or
                // "产购销".
                if (Pub.SoftTitle.Contains("ERP") || Pub.SoftTitle.Contains("产购销"))
                {
                    if (!FrmZjd_Sc.bPass(this))
                    {
                        return;
                    }
                }

                // The placeholder text is replaced by a new number built from the slip date with
                // prefix "SJ"; a number the user typed is kept as is.
                if (txtDanID.Text == "系统自动生成")
                {
                    txtDanID.Text = F.GetNewDanID_zjd(dtRQ.Value, "SJ", "生产入库质检单", 1);
                }
                if (string.IsNullOrEmpty(txtDanID.Text))
                {
                    MessageBox.Show("单据号码不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDanID.Focus();
                    return;
                }
                // Duplicate check on s01 in tb_85; it runs after generation, so generated numbers
                // are checked too.
                if (F.Exist(string.Format("select top 1 id from tb_85 where s01='{0}'", txtDanID.Text.Replace("'", "''"))))
                {
                    MessageBox.Show(string.Format("单号为:[{0}]的单据已经存在,请重新输入单号!", txtDanID.Text), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The form and save button are disabled, and the title shows a waiting message,
                // while SaveDJ runs. Enabled and Cursor are restored near the end of this method,
                // after the optional auto review.
                Cursor = Cursors.WaitCursor;
                Enabled = false;
                tsbBC.Enabled = false;
                var strTitle = this.Text;
                this.Text = "正在保存数据，请稍等！";
                // The slip's total quantity and amount are read from the sl and je cells of the
                // totals row at NewRowIndex.
                SaveDJ(string.Empty, txtDanID.Text, txtDanIDys.Text, txtDanBz.Text, cmbXgdw.Text, cmbDanLx.Text, Pub.PubCzy.Name, dtRQ.Value, dgvDetail, jclx,
                    F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value), F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value), this, cmbDdhm.Text.Trim(), cmbCgdh.Text.Trim());
                tsbBC.Enabled = true;
                //显示在dgvdanlist中
                LockUI();

                // Cells are added by position, so their order must match dgvDanList's column
                // order; any change to those columns needs the same change here.
                DataGridViewRow r1 = new DataGridViewRow();
                DataGridViewCell gridcell = null;

                gridcell = new DataGridViewCheckBoxCell();
                r1.Cells.Add(gridcell);//1 选择框

                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = txtDanID.Text;
                // Tags record the values just saved, as dgvDanList_CellClick does on load;
                // tsbXG_Click refuses to edit while txtDanID.Tag is null.
                txtDanID.Tag = txtDanID.Text;
                r1.Cells.Add(gridcell);//2 单号

                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = txtDanIDys.Text;
                r1.Cells.Add(gridcell);
                txtDanIDys.Tag = txtDanIDys.Text;

                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = this.dtRQ.Value.ToString(F.fat_datestr_show);
                r1.Cells.Add(gridcell);
                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = this.cmbDanLx.Text;
                r1.Cells.Add(gridcell);
                cmbDanLx.Tag = cmbDanLx.Text;
                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = this.cmbXgdw.Text;
                r1.Cells.Add(gridcell);
                cmbXgdw.Tag = cmbXgdw.Text;
                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value));
                r1.Cells.Add(gridcell);
                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value));
                r1.Cells.Add(gridcell);
                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = this.cmbJbr.Text;
                r1.Cells.Add(gridcell);
                cmbJbr.Tag = cmbJbr.Text;
                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = this.txtDanBz.Text;
                r1.Cells.Add(gridcell);
                txtDanBz.Tag = txtDanBz.Text;
                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(cmbZkl.Text));
                r1.Cells.Add(gridcell);
                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(txtYfje.Text));
                r1.Cells.Add(gridcell);
                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(txtXfje.Text));
                r1.Cells.Add(gridcell);
                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = this.cmbJsfs.Text;
                r1.Cells.Add(gridcell);
                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = this.cmbZh.Text;
                r1.Cells.Add(gridcell);
                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = lblSt.Text;
                r1.Cells.Add(gridcell);

                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = cmbDdhm.Text.Trim();
                r1.Cells.Add(gridcell);

                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = cmbCgdh.Text.Trim();
                r1.Cells.Add(gridcell);
                //给单据列表插入，隐藏列，给后面修改用
                gridcell = new DataGridViewTextBoxCell();
                // "-" is the same value cmbShr is set to below, the marker that tsbXG_Click treats
                // as not yet reviewed.
                gridcell.Value = "-";
                r1.Cells.Add(gridcell);

                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = "";
                r1.Cells.Add(gridcell);

                gridcell = new DataGridViewTextBoxCell();
                gridcell.Value = this.dtRQ.Value.ToString(F.fat_datestr_show);
                r1.Cells.Add(gridcell);

                cmbCgdh.Tag = cmbCgdh.Text.Trim();
                cmbDdhm.Tag = cmbDdhm.Text.Trim();

                cmbShr.Text = "-";
                // The creation time is taken now, formatted with F.fat_datestr_save.
                lblZdsj.Text = DateTime.Now.ToString(F.fat_datestr_save);

                dgvDanList.Rows.Add(r1);
                // After Rows.Add the new slip sits just above the new-row position, so NewRowIndex
                // - 1 and Rows.Count - 2 both select it.
                dgvDanList.CurrentCell = dgvDanList[0, dgvDanList.NewRowIndex - 1];
                if (dgvDanList.Rows.Count > 1)
                {
                    dgvDanList.CurrentCell = dgvDanList[0, dgvDanList.Rows.Count - 2];
                }

                // Each entry names a dgvDanList column, a flag 1 and a number format;
                // F.dgvSumOrAvg uses the list to refresh the totals row now that a slip was added.
                ArrayList a = new ArrayList();
                a.Add(string.Format("dansl|1|{0}", Pub.XswFmtStr_Sl));
                a.Add(string.Format("danje|1|{0}", Pub.XswFmtStr_Je));
                a.Add(string.Format("yfje|1|{0}", Pub.XswFmtStr_Je));
                a.Add(string.Format("xfje|1|{0}", Pub.XswFmtStr_Je));
                //把小计行的各个栏，数量，金额重新计算
                F.dgvSumOrAvg(dgvDanList, a);
                //光标自动选中最后一行
                if (dgvDanList.Rows.Count > 1)
                {
                    // Selects column 1, the slip number, of the last slip row.
                    dgvDanList.CurrentCell = dgvDanList[1, dgvDanList.NewRowIndex - 1];
                }
                this.Text = strTitle;
                // When F.iAutoSh_Zjd_sc is 1 the slip is reviewed at once through the review
                // handler, still while the form is disabled.
                if (F.iAutoSh_Zjd_sc == 1)
                {
                    tsbSh_Click(tsbSh, null);
                }
            }
            else
            {
                // The empty-slip path restores Enabled and Cursor itself, because it returns
                // before the shared restore below.
                MessageBox.Show("不能保存空单据，请将信息录入完整！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Enabled = true;
                Cursor = Cursors.Default;
                return;
            }
            Enabled = true;
            Cursor = Cursors.Default;
            // Elapsed time in seconds with three decimals; e.g. 1.23456 s shows as "1.235".
            var sh = DateTime.Now - sj;
            this.ztl_runtime.Text = String.Format("执行时间：{0}秒", sh.TotalSeconds.ToString("F3"));

        }

        /// <summary>
        /// Puts the selected, unreviewed slip into edit mode. F.qxpassByDt(61, "i03") must pass
        /// first, and the row index being edited is kept in tsbXgBC.Tag for the edit-save button.
        /// </summary>
        private void tsbXG_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(61, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //这种情况是上次单击的是新增按钮，新增的时候没有保存
            if (!string.IsNullOrEmpty(txtDanID.Text) && txtDanID.Text.IndexOf("自动") < 0)
            {
                // When the header shows a real slip number, one without "自动", that slip's row is
                // made current so the checks below compare against it.
                for (int i = 0; i < dgvDanList.Rows.Count; i++)
                {
                    if (dgvDanList[1, i].Value != null && dgvDanList[1, i].Value.ToString() == txtDanID.Text)
                    {
                        dgvDanList.CurrentCell = dgvDanList[1, i];
                        break;
                    }
                }
            }
            // Blocks editing when there is no real selected row, when txtDanID.Tag is null, or
            // when the header number differs from the row's dandh cell.
            if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex || txtDanID.Tag == null || txtDanID.Text != dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value.ToString())
            {
                MessageBox.Show("请先点击选中想要修改的行,然后再点击上方的[修改]按钮!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A reviewer value that is neither empty nor "-" means the slip is reviewed and cannot
            // be edited.
            if (dgvDanList.CurrentRow.Cells["danshr"].EditedFormattedValue.ToString().Length >= 1 && dgvDanList.CurrentRow.Cells["danshr"].EditedFormattedValue.ToString() != "-")
            {
                MessageBox.Show("单据已经被审核了，已经正式生效了，不允许随便修改！\r\n如果确实是录入错误了，可以先反审核单据，再进行修改！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Edit mode shows the edit-save button and hides the normal save button.
            tsbXgBC.Visible = true;
            tsbBC.Visible = false;
            var strTitle = txtDanIDys.Text;
            txtDanIDys.Text = strTitle;
            cmbDanLx.Text = "生产入库质检单";
            // The unit text is held in Tag while the list is reloaded with units whose i01 is 2
            // (only when F.iNoAutoLoad is 0), then written back.
            cmbXgdw.Tag = cmbXgdw.Text;
            if (F.iNoAutoLoad == 0) { F.setDbtocmb("select s01 from tb_02 where i01 =2 order by s01", cmbXgdw); }
            cmbXgdw.Text = cmbXgdw.Tag.ToString();
            tsbXgBC.Tag = dgvDanList.CurrentRow.Index;

            // The order number comes from the Tag set when the row was loaded, or is blank if none
            // was set.
            if (cmbDdhm.Tag != null) { cmbDdhm.Text = cmbDdhm.Tag.ToString(); }
            else { cmbDdhm.Text = ""; }
            // Clears the product entry fields and sets the count field to 1 in the quantity
            // format.
            txtcpbcp.Text = "";
            txtcpbcp.Tag = "";
            txtpmgg.Text = "";
            txtrkts.Text = string.Format(Pub.XswFmtStr_Sl, 1);
            EditUI();
        }

        /// <summary>
        /// Cancel: locks the UI and returns to the first tab.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        {
            LockUI();
            Tc.SelectedIndex = 0;
        }

        /// <summary>
        /// Recomputes the detail grid's totals row.
        /// </summary>
        private void LblS09_Click(object sender, EventArgs e)
        {
            exedgvDetailSum();
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the clicked slip row into the header controls. Header clicks (row -1) only update
        /// the status bar, and a click on the totals row at NewRowIndex clears the header fields
        /// and returns.
        /// </summary>
        private void dgvDanList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.RowIndex == dgvDanList.NewRowIndex)
                {
                    txtDanID.Text = null; txtDanID.Tag = null;
                    txtDanIDys.Text = "";
                    txtDanBz.Text = ""; cmbDanLx.Text = ""; cmbJbr.Text = "";
                    cmbXgdw.Text = "";
                    cmbDdhm.Text = "";
                    cmbCgdh.Text = "";
                    ztl_lbl2.Text = "";
                    return;
                }
                //第一列复选框与订单号一样，不单纯指121列，是第一列和第二列的组合生效
                if (dgvDanList.CurrentCell != null && dgvDanList.CurrentCell.Value != null && dgvDanList.CurrentCell.Value.ToString().Trim().Length > 0)
                {
                    // The list's context menu is attached to the clicked cell only when that cell
                    // holds a non-blank value.
                    dgvDanList.CurrentCell.ContextMenuStrip = rMnu_dgvdanlist;
                }
            }

            if (e.RowIndex != dgvDanList.NewRowIndex && e.RowIndex != -1)
            {

                txtDanID.Text = dgvDanList.Rows[e.RowIndex].Cells["dandh"].EditedFormattedValue.ToString();//方括号中的列头名，可以用其他两种
                //,也可以用dgvDanList.Columns["danhd"].Index，还可以用数字索引比如说0 1 2这种都可以
                txtDanID.Tag = txtDanID.Text;
                txtDanIDys.Text = dgvDanList.Rows[e.RowIndex].Cells["danysdh"].EditedFormattedValue.ToString();
                // Combo boxes get a single item, the stored value, and select it, so until
                // reloaded they offer only that value.
                cmbDanLx.Items.Clear();
                cmbDanLx.Items.Add(dgvDanList.Rows[e.RowIndex].Cells["dandjlx"].EditedFormattedValue.ToString());
                cmbDanLx.SelectedIndex = 0;
                cmbDanLx.Tag = cmbDanLx.Text;
                cmbXgdw.Text = dgvDanList.Rows[e.RowIndex].Cells["danxgdw"].EditedFormattedValue.ToString();
                cmbXgdw.Tag = cmbXgdw.Text;
                cmbJbr.Text = dgvDanList.Rows[e.RowIndex].Cells["danjbr"].EditedFormattedValue.ToString();
                cmbJbr.Tag = cmbJbr.Text;
                // The date cell holds text formatted with F.fat_datestr_show, and
                // Convert.ToDateTime must be able to parse that format back.
                dtRQ.Value = Convert.ToDateTime(dgvDanList.Rows[e.RowIndex].Cells["danfsrq"].EditedFormattedValue);
                txtDanBz.Text = dgvDanList.Rows[e.RowIndex].Cells["danfz"].EditedFormattedValue.ToString();

                cmbZkl.Text = dgvDanList.CurrentRow.Cells["zkl"].EditedFormattedValue.ToString();
                txtYfje.Text = dgvDanList.CurrentRow.Cells["yfje"].EditedFormattedValue.ToString();
                txtXfje.Text = dgvDanList.CurrentRow.Cells["xfje"].EditedFormattedValue.ToString();
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add(dgvDanList.CurrentRow.Cells["jsfs"].EditedFormattedValue.ToString());
                cmbJsfs.SelectedIndex = 0;
                lblSt.Text = dgvDanList.CurrentRow.Cells["st"].EditedFormattedValue.ToString();

                cmbDdhm.Items.Clear();
                cmbDdhm.Items.Add(dgvDanList.CurrentRow.Cells["ddhm"].EditedFormattedValue.ToString());
                cmbDdhm.Tag = dgvDanList.CurrentRow.Cells["ddhm"].EditedFormattedValue.ToString();
                cmbDdhm.SelectedIndex = 0;

                cmbCgdh.Items.Clear();
                cmbCgdh.Items.Add(dgvDanList.CurrentRow.Cells["cgdh"].EditedFormattedValue.ToString());
                cmbCgdh.Tag = dgvDanList.CurrentRow.Cells["cgdh"].EditedFormattedValue.ToString();
                cmbCgdh.SelectedIndex = 0;

                cmbShr.Text = dgvDanList.Rows[e.RowIndex].Cells["danshr"].EditedFormattedValue.ToString();
                cmbShr.Tag = cmbShr.Text;

                lblShsj.Text = dgvDanList.Rows[e.RowIndex].Cells["shrq"].EditedFormattedValue.ToString();
                lblZdsj.Text = dgvDanList.Rows[e.RowIndex].Cells["zdrq"].EditedFormattedValue.ToString();
                cmbZh.Text = dgvDanList.CurrentRow.Cells["zh"].EditedFormattedValue.ToString();
                // The print count is the number of tb_88 rows whose s01 equals this slip number.
                ztl_lbl2.Text = string.Format("已打印 {0} 次 ", dbSub.GetOneInt(string.Format("select count(id) from tb_88 where s01='{0}'", txtDanID.Text.Replace("'", "''"))));
            }
            if (dgvDanList.Rows.Count > 0)
            {
                if (dgvDanList.CurrentRow != null && dgvDanList.CurrentRow.Index != dgvDanList.NewRowIndex)
                {
                    // The row count leaves out the totals row; e.g. clicking the third of five
                    // slips (Rows.Count 6) shows "第3行/共5行".
                    ztl_lbl1.Text = string.Format("第{0}行/共{1}行", (dgvDanList.CurrentRow.Index + 1), Convert.ToString(dgvDanList.Rows.Count - 1));
                }
                else
                {
                    ztl_lbl1.Text = Convert.ToString(dgvDanList.Rows.Count - 1);
                }
            }

        }

        /// <summary>
        /// Deletes the selected detail line, never the totals row at NewRowIndex, then refreshes
        /// the totals.
        /// </summary>
        private void btnDelRow_Click(object sender, EventArgs e)
        {
            if (dgvDetail.CurrentRow != null && dgvDetail.CurrentRow.Index != dgvDetail.NewRowIndex)
            {
                dgvDetail.Rows.RemoveAt(dgvDetail.CurrentRow.Index);
                btnDelRow.Visible = false;
                //最后一行小计行的合计值根据，1：数量，2金额的栏位来动态计算。这种获取值的方法不是通用的，只能针对进销存系列，全靠约定
                exedgvDetailSum();
            }
        }


    }
}
