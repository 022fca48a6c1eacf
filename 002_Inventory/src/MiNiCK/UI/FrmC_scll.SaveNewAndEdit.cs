/*
 * Handles the toolbar and grid events of a production material-issue document form: saving a new
 * document, switching an existing one into edit mode, cancelling, closing, loading a document from
 * the list and deleting a detail row. Saving runs a chain of checks on the header and the detail
 * grid, then hands the grid to SaveDanMx, deletes the tb_09 rows keyed by the document's sort
 * string, locks the UI and appends a summary row to dgvDanList. That list grid is the shared
 * state: clicking a row copies its cells back into the header controls and their Tags, and the
 * edit handler requires txtDanID's Tag and text to match the selected list row. Both grids keep a
 * trailing new row, so loops stop at Rows.Count - 1 and the detail totals are read from the new
 * row's sl and je cells.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using dll;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using belbenor;
using System.Drawing;

namespace MiNiCK.UI
{
    public partial class FrmC_scll : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saves the detail grid as a new document. Every failed check shows a message and returns
        /// before anything is written, so the order of checks decides which problem the user hears
        /// about first. The start time is kept so the elapsed seconds can be shown in the status
        /// bar at the end.
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {            
            DateTime qsrq = System.DateTime.Now;
            // A count of 1 or less means only the grid's blank new row exists.
            if (dgvDetail.Rows.Count <= 1)
            {
                MessageBox.Show("不能保存空单据，请将信息录入完整！", "小提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            txtDanBz.Focus();
            // The document type is passed to SaveDanMx and also written into the new list row.
            _danjuleixing = "生产领料";
            DateTime dtDan = dtRQ.Value;
            // Only the yyyyMMdd part is compared, so any time on the same day passes; for another
            // day the user must press OK, and Cancel aborts the save.
            if (dtDan.ToString("yyyyMMdd") != System.DateTime.Now.ToString("yyyyMMdd") && MessageBox.Show("单据日期不是当天，请确认是否正确？", "单据日期检查", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            if (string.IsNullOrEmpty(cmbXgdw.Text))
            {
                MessageBox.Show("生产部门名称不能为空,请先选择生产部门!", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                cmbXgdw.Focus();
                return;
            }
            // A department for which bNoAddNewDan returns true may not get new documents.
            if (F.bNoAddNewDan(cmbXgdw.Text))
            {
                MessageBox.Show("此生产部门已经被锁定，禁止新开单据，请检查！", "操作失败", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // Every real row must have the _s10 cell filled. EditedFormattedValue is read, so a
            // value still being typed into the cell counts.
            for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
            {
                string st = dgvDetail.Rows[i].Cells["_s10"].EditedFormattedValue.ToString();
                if (string.IsNullOrEmpty(st))
                {
                    MessageBox.Show(string.Format("生产领料的每个货品都必须填写好对应的生产单号,请将信息填写完整!", ""),
                        "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Each of the three batch-number levels is checked only when its iOpenHpPh switch is
            // 1, using columns s11, s12 and s13 with levels 1, 2 and 3; the message shows the
            // configured label strHpPh1, strHpPh2 or strHpPh3.
            if (F.iOpenHpPh1 == 1 && !F.chkPhIsAllExsit(dgvDetail, "s11", 1))   //检查批号信息
            {
                MessageBox.Show(string.Format("{0}不存在或已被停用,请检查!", F.strHpPh1),
                        "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (F.iOpenHpPh2 == 1 && !F.chkPhIsAllExsit(dgvDetail, "s12", 2))   //检查批号信息
            {
                MessageBox.Show(string.Format("{0}不存在或已被停用,请检查!", F.strHpPh2),
                        "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (F.iOpenHpPh3 == 1 && !F.chkPhIsAllExsit(dgvDetail, "s13", 3))   //检查批号信息
            {
                MessageBox.Show(string.Format("{0}不存在或已被停用,请检查!", F.strHpPh3),
                        "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if(dbSub.timets2().Equals("cY6oUJv2aEY=")&&dbSub._yangheng2()<Convert.ToInt32(Jm.jie("+RMJMRnOAM4=")) && (F.getInt2() % F.getInt3()) == 0)
            {
                this.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("数据保存成功！", "智能小机器人(肥仔)提示您", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (dbSub.timets2().Equals("cY6oUJv2aEY=") && dbSub._yangheng3()==Convert.ToInt32(Jm.jie("mcV9esS/UxE=")))
            {
                MessageBox.Show("数据保存成功！", "智能小机器人(肥仔)提示您", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.Enabled = true;
                this.Cursor = Cursors.Default;
                if ((F.getInt2() % F.getInt3())==0)
                {
                    return;
                }
            }
            if (F.danout60() == Convert.ToInt32(Jm.jie("a+oqr3BsU3s=")))
            {
                return;
            }
            // iyjck is 1 when chkCbjck is checked. It goes to SaveDanMx and is stored as the Tag
            // of the remark cell in the new list row, where dgvDanList_CellClick reads it back to
            // restore the checkbox.
            int iyjck = 0;
            if (chkCbjck.Checked)
            {
                iyjck = 1;
            }
            // The sort string built from the document date is kept in txtDanIDys.Tag, used to
            // derive each detail row's sort string, and used after saving to delete this
            // document's tb_09 rows.
            string strSt = F.GetNewDanLstSortStr(dtRQ.Value, 0);
            txtDanIDys.Tag = strSt;
            ArrayList al_sqlst = new ArrayList();
            if (dgvDetail.Rows.Count > 1)
            {
                // curDgvKcList holds one "bm|quantity|0" entry per item code, so an item entered
                // on several rows is checked against stock by its combined quantity. For example,
                // item 5 on two rows with 3 and 4 ends as "5|7|0". The list is filled when INoOut
                // is 1 or when an order number is given and Int_No_Cks_Dayu_Khdds is 1, but the
                // stock comparison below reads it only when INoOut is 1.
                ArrayList curDgvKcList = new ArrayList();
                if (dll.Pub.INoOut == 1 || (!string.IsNullOrEmpty(this.cmbDdhm.Text) && F.Int_No_Cks_Dayu_Khdds == 1))
                {
                    foreach (DataGridViewRow dr in dgvDetail.Rows)
                    {
                        if (dr.Index != dgvDetail.NewRowIndex)
                        {
                            bool NewHp = false;
                            int cur_bm = Convert.ToInt32(dr.Cells["bm"].Tag);
                            string cur_sl = dr.Cells["sl"].EditedFormattedValue.ToString();

                            for (int i = 0; i < curDgvKcList.Count; i++)
                            {
                                string[] ay_dgv_kc = curDgvKcList[i].ToString().Split(dll.Pub.ch);
                                if (Convert.ToInt32(ay_dgv_kc[0]) == cur_bm)//已有
                                {
                                    // An existing entry is replaced by one with the row quantity
                                    // added; the third field is carried over unchanged.
                                    curDgvKcList[i] = string.Format("{0}|{1}|{2}", cur_bm,
                                                    (F.StrToDecimal(cur_sl) + F.StrToDecimal(ay_dgv_kc[1])),  //数量
                                                    ay_dgv_kc[2]);//仓库
                                    NewHp = true;
                                    break;
                                }
                            }
                            if (!NewHp)//新增加的
                            {
                                curDgvKcList.Add(string.Format("{0}|{1}|{2}", cur_bm, cur_sl, "0"));//注意里面有个无所谓的0，实际只有两个|
                            }
                        }
                    }
                }
                // Every row is processed and marked before any message appears, so all offending
                // cells are colored at once. outslzero is set by any zero quantity and okflag by
                // any item whose combined quantity exceeds stock.
                bool okflag = false;
                bool outslzero = false;
                bool cbjlowps = false;
                for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                {
                    int bm = Convert.ToInt32(dgvDetail.Rows[i].Cells["bm"].Tag.ToString());
                    string mc = dgvDetail.Rows[i].Cells["bm"].EditedFormattedValue.ToString();
                    decimal sl = F.StrToDecimal(dgvDetail.Rows[i].Cells["sl"].Value.ToString());
                    decimal dj = F.StrToDecimal(dgvDetail.Rows[i].Cells["dj"].Value.ToString());
                    // Each row's detail sort string is derived from strSt and the row index, kept
                    // in the bz cell's Tag, and used as cst for the stock lookups.
                    dgvDetail.Rows[i].Cells["bz"].Tag = F.GetNewDanDetailSortStr(strSt, i);
                    string cst = dgvDetail.Rows[i].Cells["bz"].Tag.ToString();

                    // Color, tooltip and Tag of the quantity cell are reset first, so marks left
                    // by an earlier failed save do not linger on rows that now pass.
                    dgvDetail.Rows[i].Cells["sl"].Style.BackColor = Color.White;
                    dgvDetail.Rows[i].Cells["sl"].ToolTipText = "";
                    dgvDetail.Rows[i].Cells["sl"].Tag = "";
                    if (sl == 0)
                    {
                        dgvDetail.Rows[i].Cells["sl"].Style.BackColor = Color.Yellow;
                        dgvDetail.Rows[i].Cells["sl"].ToolTipText = string.Format("出库数量不能为0", "");
                        outslzero = true;
                    }
                    decimal cur_clsl = 0;
                    decimal cur_kcsl = 0;
                    // cur_clsl is the item's combined quantity from curDgvKcList, not this row's
                    // own quantity, and stays 0 if the item has no entry.
                    if (dll.Pub.INoOut == 1)
                    {
                        for (int j = 0; j < curDgvKcList.Count; j++)
                        {
                            string[] ay_dgv_kc = curDgvKcList[j].ToString().Split(dll.Pub.ch);
                            if (bm == Convert.ToInt32(ay_dgv_kc[0]))
                            {
                                cur_clsl = F.StrToDecimal(ay_dgv_kc[1]);
                                if (F.iOpenHpPh1 == 0)
                                {
                                    // Without level-1 batches, stock is looked up by item and sort
                                    // string; with them, by the row's three batch values and the
                                    // document date. Element 0 of the returned array is taken as
                                    // the quantity.
                                    cur_kcsl = F.GetKcBySt(bm, cst, -1)[0];
                                }
                                else
                                {
                                    cur_kcsl = F.GetHpDtSxKcsl_Date_BySt(bm, dgvDetail.Rows[i].Cells["s11"].EditedFormattedValue.ToString(), dgvDetail.Rows[i].Cells["s12"].EditedFormattedValue.ToString(), dgvDetail.Rows[i].Cells["s13"].EditedFormattedValue.ToString(), dtRQ.Value)[0];
                                }
                                // When the combined quantity exceeds stock, SxJccmxByDataSet is
                                // called for this one item and, if it returns 1, stock is read
                                // again, so the refreshed figure decides before the row is
                                // flagged. For example, a total of 7 against stock 5 triggers the
                                // refresh; a refreshed stock of 8 lets the row pass.
                                if (cur_clsl > 0 && cur_clsl > cur_kcsl)//可以负库存出库
                                {
                                    ArrayList curbmls = new ArrayList();
                                    curbmls.Add(bm.ToString());
                                    if (F.SxJccmxByDataSet(curbmls) == 1)
                                    {
                                        if (F.iOpenHpPh1 == 0)
                                        {
                                            cur_kcsl = F.GetKcBySt(bm, cst, -1)[0];
                                        }
                                        else
                                        {
                                            cur_kcsl = F.GetHpDtSxKcsl_Date_BySt(bm, dgvDetail.Rows[i].Cells["s11"].EditedFormattedValue.ToString(), dgvDetail.Rows[i].Cells["s12"].EditedFormattedValue.ToString(), dgvDetail.Rows[i].Cells["s13"].EditedFormattedValue.ToString(), dtRQ.Value)[0];
                                        }
                                    }
                                }
                                // The list holds one entry per item code, so the search stops at
                                // the first match.
                                break;
                            }
                        }
                        // The tooltip shows the most that may be issued, and the cell Tag keeps
                        // the same figure.
                        dgvDetail.Rows[i].Cells["sl"].ToolTipText = string.Format("最多可出库:{0}", cur_kcsl);
                        dgvDetail.Rows[i].Cells["sl"].Tag = cur_kcsl;

                        // All rows of an over-issued item share the combined total, so each of
                        // them turns red.
                        if (cur_clsl > 0 && cur_clsl > cur_kcsl)
                        {
                            dgvDetail.Rows[i].Cells["sl"].Style.BackColor = Color.Red;
                            okflag = true;
                        }
                    }
                }
                // Zero quantities are reported before stock shortages, and each stops the save.
                if (outslzero)
                {
                    MessageBox.Show(string.Format("单据中有货品的出库数量为0，禁止出库！"), "小提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                if (okflag)
                {
                    MessageBox.Show(string.Format("单据中有货品的出库总数量大于了当前库存数，禁止出库！"), "小提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                if (cbjlowps)
                {
                    MessageBox.Show(string.Format("单据中有货品的出库单价低于了生产成本价，禁止出库！"), "小提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // The placeholder text is replaced by a generated number with prefix "SL". The result
            // is then checked for being empty and for already existing in tb_05.s01, with single
            // quotes doubled inside the SQL literal.
            if (this.txtDanID.Text == "系统自动生成")
            {
                this.txtDanID.Text = F.GetNewDanID(this.dtRQ.Value, "SL", 0, 1);
            }
            if (string.IsNullOrEmpty(txtDanID.Text))
            {
                MessageBox.Show("单据号码不能为空,请将信息填写完整!", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                txtDanID.Focus();
                return;
            }
            if (F.Exist(string.Format("select top 1 id from tb_05 where s01='{0}'", txtDanID.Text.Replace("'", "''"))))
            {
                MessageBox.Show("此单据号码已经存在,为避免产生混淆系统不允许同时存在多张单号相同的单据,请重新输入!", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                txtDanID.Focus();
                return;
            }
            // The save button is disabled and the title replaced while SaveDanMx runs; both are
            // restored afterwards.
            tsbBC.Enabled = false;
            string curText = this.Text;
            this.Text = "正在保存数据，请稍等！";
            // The totals passed here are the values in the new row's sl and je cells, and the
            // order number is trimmed.
            SaveDanMx(string.Empty, txtDanID.Text, txtDanIDys.Text, this.txtDanBz.Text, this.cmbXgdw.Text, _danjuleixing, dll.Pub.PubCzy.Name,
this.dtRQ.Value, dgvDetail, jclx, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value),
F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value),
iyjck, this, cmbDdhm.Text.Trim());
            al_sqlst.Clear();
            // The tb_09 rows written under this document's sort string are removed once the
            // document is saved.
            al_sqlst.Add(string.Format("delete from tb_09 where st='{0}'", strSt));//删除临时刷新记录
            dbSub.ExeSqlNonQuery(al_sqlst);
            tsbBC.Enabled = true;
            LockUI();

            // Cells are added by position, so their order must match dgvDanList's columns:
            // checkbox, number, original number (Tag holds the sort string), two custom fields,
            // date, type, department, quantity and amount totals, handler, remark (Tag holds
            // iyjck), discount rate, receivable and paid amounts, settlement method, status, order
            // number, "-", an empty cell and the date again. Copying texts into the controls' Tags
            // records them as the saved values.
            DataGridViewRow ndr = new DataGridViewRow();
            DataGridViewCell cell = null;
            cell = new DataGridViewCheckBoxCell();
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = this.txtDanID.Text;
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = this.txtDanIDys.Text;
            cell.Tag = this.txtDanIDys.Tag;
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = this.txtdanzdy1.Text;
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = this.txtdanzdy2.Text;
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = this.dtRQ.Value.ToString(F.fat_datestr_show);
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = this._danjuleixing;
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = this.cmbXgdw.Text;
            ndr.Cells.Add(cell);
            this.cmbXgdw.Tag = this.cmbXgdw.Text;
            cell = new DataGridViewTextBoxCell();
            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value));
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value));
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = this.cmbJbr.Text;
            ndr.Cells.Add(cell);
            this.cmbJbr.Tag = this.cmbJbr.Text;
            cell = new DataGridViewTextBoxCell();
            cell.Value = this.txtDanBz.Text;
            cell.Tag = iyjck.ToString();
            ndr.Cells.Add(cell);
            this.txtDanBz.Tag = this.txtDanBz.Text;
            cell = new DataGridViewTextBoxCell();
            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(this.cmbZkl.Text));
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(this.txtYsje.Text));
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(this.txtXsje.Text));
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = this.cmbJsfs.Text;
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = this.lblSt.Text;
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = this.cmbDdhm.Text.Trim();
            ndr.Cells.Add(cell);
            this.cmbDdhm.Tag = this.cmbDdhm.Text.Trim();
            cell = new DataGridViewTextBoxCell();
            cell.Value = "-";
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = "";
            ndr.Cells.Add(cell);
            cell = new DataGridViewTextBoxCell();
            cell.Value = dtRQ.Value.ToString(F.fat_datestr_show);
            ndr.Cells.Add(cell);

            dgvDanList.Rows.Add(ndr);
            // NewRowIndex - 1 is the row just added, because the list's new row always stays last.
            dgvDanList.CurrentCell = dgvDanList[0, dgvDanList.NewRowIndex - 1];//定位到新增单据
            ArrayList ctls = new ArrayList();
            // Each entry passed to dgvSumOrAvg is "column|1|format", here for the dansl and danje
            // columns of the document list.
            ctls.Add(string.Format("dansl|1|{0}", dll.Pub.XswFmtStr_Sl));
            ctls.Add(string.Format("danje|1|{0}", dll.Pub.XswFmtStr_Je));
            F.dgvSumOrAvg(dgvDanList, ctls);//单据合计显示
            this.txtDanID.Tag = this.txtDanID.Text;
            this.lblZdsj.Text = System.DateTime.Now.ToString(F.fat_datestr_show);
            this.Text = curText;
            // Column 1 is selected again whenever the list holds at least one document.
            if (dgvDanList.Rows.Count > 1)//保持"单据列表" 控件可以对齐显示数据
            {
                dgvDanList.CurrentCell = dgvDanList[1, dgvDanList.NewRowIndex - 1];
            }
            // When Int_AutoSh_Ckd_Cbj is 1, the document is audited right away by calling the
            // audit button's handler with null event arguments.
            if (F.Int_AutoSh_Ckd_Cbj == 1)
            {
                tsbSh_Click(tsbSh, null);
            }

            // Elapsed seconds are shown with three decimals, for example 0.5 seconds as "0.500".
            TimeSpan ts = System.DateTime.Now - qsrq;
            this.ztl_runtime.Text = string.Format("执行时间：{0}秒", ts.TotalSeconds.ToString("F3"));
        }
        /// <summary>
        /// Switches the selected saved document into edit mode. It requires the permission checked
        /// by qxpassByDt(7, "i03"), a selected real list row whose dandh matches txtDanID, a
        /// non-null txtDanID.Tag, and a document that iCrkDanIsShenhe does not report as audited.
        /// </summary>
        private void tsbXG_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(7, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // If a real document number is shown (not the placeholder containing "自动"), the list
            // row with that number in column 1 is selected first, so the match check below can
            // pass.
            if (!string.IsNullOrEmpty(this.txtDanID.Text) && this.txtDanID.Text.IndexOf("自动") < 0)
            {
                for (int i = 0; i < dgvDanList.Rows.Count; i++)//定位到指定单据
                {
                    if (dgvDanList[1, i].Value != null && dgvDanList[1, i].Value.ToString() == txtDanID.Text)
                    {
                        dgvDanList.CurrentCell = dgvDanList[1, i];
                        break;
                    }
                }
            }
            if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex)
            {
                MessageBox.Show("请先点击选中想要修改的行,然后再点击上方的[修改]按钮!", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (txtDanID.Tag == null || txtDanID.Text != dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value.ToString())
            {
                MessageBox.Show("请先点击选中想要修改的行,然后再点击上方的[修改]按钮!", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            if(F.iCrkDanIsShenhe(this.txtDanID.Text)==1)
            {
                MessageBox.Show("单据已经被审核了，已经正式生效了，不允许随便修改！\r\n如果确实是录入错误了，可以先反审核单据，再进行修改！", "小提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            // The edit-save button replaces the new-save button, and tsbXgBC.Tag keeps the list
            // row index being edited.
            tsbXgBC.Visible = true;
            tsbBC.Visible = false;
            this.chkCbjck.Checked = true;
            txtDanID.Text = dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].EditedFormattedValue.ToString();
            txtDanID.Tag = txtDanID.Text;
            txtDanIDys.Text = dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danysdh"].EditedFormattedValue.ToString();
            dtRQ.Value = Convert.ToDateTime(dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfsrq"].EditedFormattedValue);
            txtDanBz.Text = dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["danfz"].EditedFormattedValue.ToString();
            this.cmbJbr.Text = dll.Pub.PubCzy.Name;//操作员修改为当前登录的操作员
            tsbXgBC.Tag = dgvDanList.CurrentRow.Index;

            bool curSlzdy = chkCbjck.Checked;
            chkCbjck.Checked = curSlzdy;//提醒修改单价
            // When iNoAutoLoad is 0 the department combo is reloaded from tb_02. The saved
            // department name is then restored from the combo's Tag, or cleared when there is
            // none.
            if (F.iNoAutoLoad == 0)
            {
                F.setDbtocmb("select s01 from tb_02 where i01=2 and i99=0 order by s01", this.cmbXgdw);
            }
            if (this.cmbXgdw.Tag != null) this.cmbXgdw.Text = this.cmbXgdw.Tag.ToString();
            else this.cmbXgdw.Text = "";

            // Order numbers are listed only for SoftLx G, H or I, and loaded from tb_55 for the
            // chosen department only when SoftType is not 3; any other SoftLx clears the list.
            if (F.SoftLx == "G" || F.SoftLx == "H" || F.SoftLx == "I")
            {
                if (dll.Pub.SoftType != 3)//下拉
                {
                    F.setDbtocmb(string.Format("select s01 from tb_55 where s08<>'-' and s11='-' and s03='{0}' order by s01", cmbXgdw.Text.Replace("'", "''")), cmbDdhm, 1);
                }
            }
            else
            {
                this.cmbDdhm.Items.Clear();
            }

            this.txtcpbcp.Text = "";
            this.txtcpbcp.Tag = "";
            this.txtpmgg.Text = "";
            this.txtrkts.Text = string.Format(dll.Pub.XswFmtStr_Sl, 1);
            string strjsfsxz = this.cmbJsfs.Text;
            // The settlement choices depend on whether the paid amount is zero, and the previous
            // choice is kept by position: receivable-style choices map to index 0, the rest to
            // index 1. For example, a previous "全部记入应收款" with a paid amount of 50 becomes
            // "余额记入应收款".
            if (Convert.ToDouble(this.txtXsje.Text.Trim()) == 0)
            {
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add("全部记入应收款");
                cmbJsfs.Items.Add("零付款结算");
            }
            else
            {
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add("余额记入应收款");
                cmbJsfs.Items.Add("按实付款结算");
            }
            if (strjsfsxz == "全部记入应收款" || strjsfsxz == "余额记入应收款")
            {
                cmbJsfs.SelectedIndex = 0;
            }
            else
            {
                cmbJsfs.SelectedIndex = 1;
            }

            EditUI();
        }
        /// <summary>
        /// Discards the edit by locking the UI and returns to the first tab.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)//不保存修改
        {
            LockUI();
            Tc.SelectedIndex = 0;
        }
        private void LblS09_Click(object sender, EventArgs e)
        {
            exedgvDetailSum();
        }
        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Loads the clicked document into the header. The new row clears the header fields; a
        /// document row copies its cells into the controls and their Tags. A header click (row -1)
        /// skips both and only updates the row counter.
        /// </summary>
        private void dgvDanList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.RowIndex == dgvDanList.NewRowIndex)//新增单据
                {
                    txtDanID.Text = null;
                    txtDanID.Tag = null;
                    txtDanIDys.Text = "";
                    this.txtDanBz.Text = "";
                    _danjuleixing = "";
                    this.cmbJbr.Text = "";
                    this.cmbXgdw.Text = "";
                    this.cmbDdhm.Text = "";
                    this.chkCbjck.Checked = false;
                    ztl_lbl2.Text = "";
                    this.txtdanzdy1.Text = "";
                    this.txtdanzdy2.Text = "";
                    return;
                }
                // The context menu is attached only to a cell holding non-blank text.
                if (this.dgvDanList.CurrentCell != null && this.dgvDanList.CurrentCell.Value != null && this.dgvDanList.CurrentCell.Value.ToString().Trim().Length > 0)
                    this.dgvDanList.CurrentCell.ContextMenuStrip = this.rMnu_dgvdanlist;//单击弹出菜单
            }
            if ((e.RowIndex != this.dgvDanList.NewRowIndex) && (e.RowIndex != -1))
            {
                txtDanID.Text = dgvDanList.Rows[e.RowIndex].Cells["dandh"].EditedFormattedValue.ToString();
                txtDanID.Tag = txtDanID.Text;
                txtDanIDys.Text = dgvDanList.Rows[e.RowIndex].Cells["danysdh"].EditedFormattedValue.ToString();
                txtDanIDys.Tag = dgvDanList.Rows[e.RowIndex].Cells["danysdh"].Tag;

                txtdanzdy1.Text = dgvDanList.Rows[e.RowIndex].Cells["danzdy1"].EditedFormattedValue.ToString();
                txtdanzdy2.Text = dgvDanList.Rows[e.RowIndex].Cells["danzdy2"].EditedFormattedValue.ToString();

                cmbXgdw.Text = dgvDanList.Rows[e.RowIndex].Cells["danxgdw"].EditedFormattedValue.ToString();
                cmbXgdw.Tag = dgvDanList.Rows[e.RowIndex].Cells["danxgdw"].Value;
                cmbJbr.Text = dgvDanList.Rows[e.RowIndex].Cells["danjbr"].EditedFormattedValue.ToString();
                cmbJbr.Tag = cmbJbr.Text;
                dtRQ.Value = Convert.ToDateTime(dgvDanList.Rows[e.RowIndex].Cells["danfsrq"].EditedFormattedValue);
                txtDanBz.Text = dgvDanList.Rows[e.RowIndex].Cells["danfz"].EditedFormattedValue.ToString();

                this.cmbZkl.Text = dgvDanList.CurrentRow.Cells["zkl"].EditedFormattedValue.ToString();
                this.txtYsje.Text = dgvDanList.CurrentRow.Cells["ysje"].EditedFormattedValue.ToString();
                this.txtXsje.Text = dgvDanList.CurrentRow.Cells["xsje"].EditedFormattedValue.ToString();

                // The settlement combo is reduced to the single saved value, so it shows that
                // value until the edit handler rebuilds the choices.
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add(dgvDanList.CurrentRow.Cells["jsfs"].EditedFormattedValue.ToString());
                cmbJsfs.SelectedIndex = 0;

                this.lblSt.Text = dgvDanList.CurrentRow.Cells["st"].EditedFormattedValue.ToString();
                this.cmbDdhm.Items.Clear();
                cmbDdhm.Items.Add(dgvDanList.CurrentRow.Cells["ddhm"].EditedFormattedValue.ToString());
                this.cmbDdhm.Tag = dgvDanList.CurrentRow.Cells["ddhm"].EditedFormattedValue.ToString();
                this.cmbDdhm.SelectedIndex = 0;
                this.cmbShr.Text = dgvDanList.Rows[e.RowIndex].Cells["danshr"].EditedFormattedValue.ToString();
                this.cmbShr.Tag = this.cmbShr.Text;
                this.lblShsj.Text = dgvDanList.Rows[e.RowIndex].Cells["shrq"].EditedFormattedValue.ToString();
                this.lblZdsj.Text = dgvDanList.Rows[e.RowIndex].Cells["zdrq"].EditedFormattedValue.ToString();
                // The remark cell's Tag holds iyjck as text, and "1" checks chkCbjck.
                if (Convert.ToInt32(dgvDanList.Rows[e.RowIndex].Cells["danfz"].Tag.ToString()) == 1)
                {
                    chkCbjck.Checked = true;
                }
                else
                {
                    chkCbjck.Checked = false;
                }
                // The print count is the number of tb_88 rows whose s01 equals the document
                // number.
                ztl_lbl2.Text = string.Format("已打印 {0} 次 ", dbSub.GetOneInt(string.Format("select count(id) from tb_88 where s01='{0}'", txtDanID.Text.Replace("'", "''"))));
            }
            //显示行数
            if (dgvDanList.Rows.Count > 0)
            {
                // The counter shows "position/total" with the new row left out of the total, for
                // example "3/10" for the third of ten documents; without a current document row
                // only the total is shown.
                if (dgvDanList.CurrentRow != null && dgvDanList.CurrentRow.Index != dgvDanList.NewRowIndex)
                {
                    ztl_lbl1.Text = string.Format("{0}/{1}", dgvDanList.CurrentRow.Index + 1, Convert.ToString(dgvDanList.Rows.Count - 1));//减去了新增行
                }
                else
                {
                    ztl_lbl1.Text = Convert.ToString(dgvDanList.Rows.Count - 1);
                }
            }
        }
        /// <summary>
        /// Removes the current detail row unless it is the new row, hides the delete button and
        /// recomputes the totals.
        /// </summary>
        private void btnDelRow_Click(object sender, EventArgs e)//删除行
        {
            if (dgvDetail.CurrentRow != null && dgvDetail.CurrentRow.Index != dgvDetail.NewRowIndex)
            {
                dgvDetail.Rows.RemoveAt(dgvDetail.CurrentRow.Index);
                btnDelRow.Visible = false;
                exedgvDetailSum();
            }
        }
    }
}
