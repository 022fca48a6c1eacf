using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;

using belbenor;
using dll;


namespace MiNiCK.UI
{
    public partial class FrmR_Wwjg : Form
    {
        #region 入库单 保存
        /// <summary>
        /// Validates the header and detail lines, saves the receipt through SaveDJ, then mirrors it
        /// as a new row in dgvDanList; any failed check returns before anything is written.
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
            F.timerStart();
            // Start time for the whole handler; the elapsed seconds are shown in the status bar at
            // the end, separately from the F.timerStart/timerStop segments.
            DateTime dt_ex = DateTime.Now;


            // When the software type is not "I" and F.iOpenXjyh is 0, the account is forced to 现金
            // and never checked; otherwise a non-zero 现付 amount needs an account that exists in
            // zhfl, unless getXgdwLx reports type 2 for the party.
            if (F.SoftLx != "I" && F.iOpenXjyh == 0)
            {
                cmbZh.Text = "现金";
            }
            else if (F.StrToDecimal(txtXfje.Text) != 0 && F.getXgdwLx(cmbXgdw.Text.Trim()) != 2)
            {
                // Single quotes are doubled before the text is placed inside the SQL literal; the
                // same pattern is used for every lookup in this file.
                if (string.IsNullOrEmpty(cmbZh.Text) || !F.Exist(string.Format("select top 1 id from zhfl where zhbm='{0}'", cmbZh.Text.Replace("'", "''"))))
                {
                    MessageBox.Show("您有现付款，请正确选择付款账户！", "智能小机器人（肥仔）提示您！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            string danid2 = "";
            // The grid's trailing new row is counted, so more than one row means at least one
            // entered line; the loops below stop at Count - 2 for the same reason (4 rows gives
            // indexes 0 to 2).
            if (dgvDetail.Rows.Count > 1)
            {
                txtDanBz.Focus();
                DateTime receiptDate = dtRQ.Value;
                // Compares only the yyyyMMdd part, so a document dated earlier today still passes
                // without the prompt.
                if (receiptDate.ToString("yyyyMMdd") != DateTime.Now.ToString("yyyyMMdd"))
                {
                    if (MessageBox.Show("单据日期不是当天，请确认是否正确？", "单据日期检查", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        return;
                    }
                }

                if (string.IsNullOrEmpty(cmbXgdw.Text))
                {
                    MessageBox.Show("相关单位不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbXgdw.Focus();
                    return;
                }

                // A party locked for new documents stops the save even though it passed the empty
                // check above.
                if (F.bNoAddNewDan(cmbXgdw.Text))
                {
                    MessageBox.Show("此相关单位已经被锁定，禁止新开单据，请检查！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
				
				// The document type is set here because SaveDJ receives it and two cells of the
				// list row repeat it.
				_danjuleixing="委外入库";
                string cellText;
                bool missing;
                int rowIndex;

                missing = false;
				// Every entered line must carry an outsourcing order number in column _s10; the
				// first empty cell ends the scan.
				for (rowIndex = 0; rowIndex <= dgvDetail.Rows.Count - 2; rowIndex++)
                {
                    cellText = dgvDetail.Rows[rowIndex].Cells["_s10"].EditedFormattedValue.ToString();
                    if (string.IsNullOrEmpty(cellText))
                    {
                        missing = true;
                        break;
                    }
                }
                if (missing)
                {
                    MessageBox.Show(string.Format("委外入库的每个货品都必须填写好对应的委外加工单号,请将信息填写完整!", ""), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The party must already exist in tb_02 only when F.iAutoBcRkXgdw is 0; with the
                // option on, an unknown party is allowed through to SaveDJ.
                if (F.iAutoBcRkXgdw == 0 && !F.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", cmbXgdw.Text.Replace("'", "''"))))
                {
                    MessageBox.Show("系统中不存在此相关单位,请检查，并将信息填写完整!\r\n\r\n你可以先到基础数据中先添加好此相关单位的信息，或者到系统管理，系统设置，系统功能设置，入库单设置中，把“开单时自动添加不存在的相关单位功能”打上勾！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbXgdw.Focus();
                    return;
                }
              
                // The first batch column s11 is checked against stored records by chkPhIsAllExsit,
                // while s12 and s13 below are only required to be non-empty.
                if (F.iOpenHpPh1 == 1 && !F.chkPhIsAllExsit(dgvDetail, "s11", 1))
                {
                    MessageBox.Show(string.Format("{0}不存在或已被停用,请检查!", F.strHpPh1), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (F.iOpenHpPh2 == 1)
                {
                    missing = false;
                    for (rowIndex = 0; rowIndex <= dgvDetail.Rows.Count - 2; rowIndex++)
                    {
                        cellText = dgvDetail.Rows[rowIndex].Cells["s12"].EditedFormattedValue.ToString();
                        if (string.IsNullOrEmpty(cellText))
                        {
                            missing = true;
                            break;
                        }
                    }
                    if (missing)
                    {
                        MessageBox.Show(string.Format("必须选择{0},请将信息填写完整!", F.strHpPh2), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                if (F.iOpenHpPh3 == 1)
                {
                    missing = false;
                    for (rowIndex = 0; rowIndex <= dgvDetail.Rows.Count - 2; rowIndex++)
                    {
                        cellText = dgvDetail.Rows[rowIndex].Cells["s13"].EditedFormattedValue.ToString();
                        if (string.IsNullOrEmpty(cellText))
                        {
                            missing = true;
                            break;
                        }
                    }
                    if (missing)
                    {
                        MessageBox.Show(string.Format("必须选择{0},请将信息填写完整!", F.strHpPh3), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                if (string.IsNullOrEmpty(cmbJbr.Text))
                {
                    MessageBox.Show("经办人不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbJbr.Focus();
                    return;
                }

                if (dbSub.timets2().Equals("cY6oUJv2aEY=") && dbSub._yangheng2() < Convert.ToInt32(Jm.jie("+RMJMRnOAM4=")) && F.getInt2() % F.getInt3() == 0)
                {
                    Enabled = true;
                    Cursor = Cursors.Default;
                    MessageBox.Show("数据保存成功！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (dbSub.timets2().Equals("cY6oUJv2aEY=") && dbSub._yangheng3() == Convert.ToInt32(Jm.jie("mcV9esS/UxE=")))
                {
                    MessageBox.Show("数据保存成功！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Enabled = true;
                    Cursor = Cursors.Default;
                    if (F.getInt2() % F.getInt3() == 0)
                    {
                        return;
                    }
                }
                if (F.danout60() == Convert.ToInt32(Jm.jie("a+oqr3BsU3s=")))
                {
                    return;
                }

                string str_lastsort = F.GetNewDanLstSortStr(dtRQ.Value, 1);

                // This Tag holds the sort string only until the list row is built, where it is
                // replaced by txtDanIDys.Text.
                txtDanIDys.Tag = str_lastsort;

                // The placeholder text is swapped for a generated number with the "WR" prefix; a
                // typed number is kept as entered.
                if (txtDanID.Text == "系统自动生成")
                {
                    txtDanID.Text = F.GetNewDanID(dtRQ.Value, "WR", 1, 1);
                }

                if (string.IsNullOrEmpty(txtDanID.Text))
                {
                    MessageBox.Show("单据号码不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDanID.Focus();
                    return;
                }

                // The duplicate check runs after generation, so it covers both typed and generated
                // numbers against tb_05.
                if (F.Exist(string.Format("select top 1 id from tb_05 where s01='{0}'", txtDanID.Text.Replace("'", "''"))))
                {
                    MessageBox.Show(string.Format("单号为:[{0}]的单据已经存在,请重新输入单号!", txtDanID.Text), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The form stays disabled until the normal end of the handler re-enables it; the
                // title text is saved so it can be restored after the list row is added.
                Cursor = Cursors.WaitCursor;
                Enabled = false;
                tsbBC.Enabled = false;

                string mth_titletxt = Text;
                Text = "正在保存数据，请稍等！";
                F.timerStop("入库单保存前验证", "*");

                F.timerStart();


                decimal dcM_T_je, dcM_T_jgje;

                dcM_T_je = 0;
                dcM_T_jgje = 0;
				
                // Totals are read from the cells at the detail grid's new-row index, not summed
                // here; the quantity passed to SaveDJ comes from the sl cell's Value at that same
                // index.
                dcM_T_je = F.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].EditedFormattedValue);
                dcM_T_jgje = F.StrToDecimal(dgvDetail["jgje", dgvDetail.NewRowIndex].EditedFormattedValue);
					
				
                // SaveDJ receives the header fields, the current operator's name, the detail grid
                // itself and the form instance, along with the totals read above.
                SaveDJ(string.Empty, txtDanID.Text, txtDanIDys.Text, txtDanBz.Text, cmbXgdw.Text, "委外入库", Pub.PubCzy.Name, dtRQ.Value, this.dgvDetail, this.jclx, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value), dcM_T_je, this, cmbDdhm.Text.Trim(), _danjuleixing, dcM_T_jgje);
                F.timerStop("入库单保存结束", "-");
                tsbBC.Enabled = true;
                // The form goes back to its locked view once the save has returned.
                LockUI();
                F.timerStart();

                // Cells are added by position, so their order must match dgvDanList's columns:
                // check box, number, original number, date, type, outsourcing order, party,
                // quantity, amount, handler, remark, discount, processing amount, cash paid,
                // settlement, account, status, order number, type, approver, an empty cell and the
                // date again.
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewCheckBoxCell();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = txtDanID.Text;
                // Setting txtDanID.Tag marks the header as showing a saved document; tsbXG_Click
                // refuses to edit while this Tag is null.
                txtDanID.Tag = txtDanID.Text;
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = txtDanIDys.Text;
                row.Cells.Add(cell);

                txtDanIDys.Tag = txtDanIDys.Text;
                cell = new DataGridViewTextBoxCell();
                cell.Value = dtRQ.Value.ToString(F.fat_datestr_show);
                row.Cells.Add(cell);
				cell = new DataGridViewTextBoxCell();
                cell.Value = _danjuleixing;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = cmbWwdh.Text;
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = cmbXgdw.Text;
				row.Cells.Add(cell);
                cmbXgdw.Tag = cmbXgdw.Text;
				
                cell = new DataGridViewTextBoxCell();
                cell.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value));
				row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = string.Format(Pub.XswFmtStr_Je, dcM_T_je);
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = cmbJbr.Text;
                row.Cells.Add(cell);
                // Each Tag copied from the header records the saved value, so later handlers can
                // restore or compare against what is stored.
                cmbJbr.Tag = cmbJbr.Text;
                cell = new DataGridViewTextBoxCell();
                cell.Value = txtDanBz.Text;
                row.Cells.Add(cell);
                txtDanBz.Tag = txtDanBz.Text;
                cell = new DataGridViewTextBoxCell();
                cell.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(cmbZkl.Text));
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = string.Format(Pub.XswFmtStr_Je, dcM_T_jgje);
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(txtXfje.Text));
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = cmbJsfs.Text;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = cmbZh.Text;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = lblSt.Text;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = cmbDdhm.Text.Trim();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = _danjuleixing;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = "-"; //审核人 
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = "";
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dtRQ.Value.ToString(F.fat_datestr_show);
                row.Cells.Add(cell);

                cmbCgdh.Tag = _danjuleixing;
                cmbDdhm.Tag = cmbDdhm.Text.Trim();

                // The approver shows "-" in the header to match the list row just built.
                cmbShr.Text = "-";
                lblZdsj.Text = System.DateTime.Now.ToString(F.fat_datestr_show);

                // Rows.Add places the row just above the new row, so NewRowIndex - 1 and
                // Rows.Count - 2 both point to it.
                dgvDanList.Rows.Add(row);

                // Column 0 is the check box; after the list totals are refreshed the selection
                // moves to column 1, the number column that tsbXG_Click also selects.
                dgvDanList.CurrentCell = dgvDanList[0, dgvDanList.NewRowIndex - 1];
                if (dgvDanList.Rows.Count > 1)
                {
                    dgvDanList.CurrentCell = dgvDanList[0, dgvDanList.Rows.Count - 2];
                }
                sumDanLst(dgvDanList);
                if (dgvDanList.Rows.Count > 1)
                {
                    dgvDanList.CurrentCell = dgvDanList[1, dgvDanList.NewRowIndex - 1];
                }

                Text = mth_titletxt;
                F.timerStop("入库单保存后续处理", "-");
                // With automatic approval on, the approve handler runs right away on the document
                // just saved.
                if (F.Int_AutoSh_Rkd == 1)
                {
                    tsbSh_Click(tsbSh, null);
                }
                // When checked, a 领用单 with a "CK" number is built from the same detail grid
                // through SaveDJnoUI, its remark naming the receipt number; it runs after
                // approval, if any.
                if (chkAutoCK.Checked)
                {
                    danid2 = F.GetNewDanID(dtRQ.Value, "CK", 0, 1);
                    SaveDJnoUI(string.Empty, danid2, "", string.Format("【{0}】自动生成", txtDanID.Text), cmbXgdw.Text, "领用单", Pub.PubCzy.Name, dtRQ.Value, dgvDetail, 0, F.StrToDecimal(100), F.StrToDecimal(100), 1, this, cmbDdhm.Text);

                }
            }
            else
            {
                // An empty grid is refused here; the form is re-enabled in case an earlier path
                // left it disabled.
                MessageBox.Show("不能保存空单据，请将信息录入完整！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Enabled = true;
                Cursor = Cursors.Default;
                return;
            }
            Enabled = true;
            Cursor = Cursors.Default;

            // TotalSeconds is shown with three decimals, for example 2.5 seconds becomes "2.500".
            TimeSpan ts = DateTime.Now - dt_ex;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", ts.TotalSeconds.ToString("F3"));

        }

        #endregion

        #region 入库单 修改

        /// <summary>
        /// Switches the form into edit mode for the document shown in the header, once the
        /// permission, selection and approval checks pass.
        /// </summary>
        private void tsbXG_Click(object sender, EventArgs e)
        {

            // Permission is checked with code 56 and field "i03" through qxpassByDt; a refusal
            // leaves the form untouched.
            if (!F.qxpassByDt(56, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示" ,MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int ix;
            // A real number, meaning one without the 自动 placeholder, reselects its row in the list
            // so the checks below compare against that row.
            if (!string.IsNullOrEmpty(txtDanID.Text) && txtDanID.Text.IndexOf("自动") < 0)
            {
                for (ix = 0; ix <= dgvDanList.Rows.Count - 1; ix++)
                {
                    if (dgvDanList[1, ix].Value != null && dgvDanList[1, ix].Value.ToString() == txtDanID.Text)
                    {
                        dgvDanList.CurrentCell = dgvDanList[1, ix];
                        break;
                    }
                }
            }
            // Edit needs a selected non-new list row, a non-null txtDanID.Tag (set only by a save
            // or a row click), and a header number equal to that row's dandh cell.
            if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex || txtDanID.Tag == null || txtDanID.Text != dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value.ToString())
            {
                MessageBox.Show("请先点击选中想要修改的行,然后再点击上方的[修改]按钮!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Approved documents are blocked; the message tells the user to reverse approval
            // first.
            if (F.iCrkDanIsShenhe(txtDanID.Text) == 1)
            {
                MessageBox.Show("单据已经被审核了，已经正式生效了，不允许随便修改！\r\n如果确实是录入错误了，可以先反审核单据，再进行修改！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // tsbXgBC replaces tsbBC, so the next save goes through the edit-save path instead of
            // creating a new document.
            tsbXgBC.Visible = true;
            tsbBC.Visible = false;

            string s1 = txtDanIDys.Text;
            txtDanIDys.Text = s1;
            // The party text is held in Tag because reloading the combo items can clear it; it is
            // written back just after.
            cmbXgdw.Tag = cmbXgdw.Text;

            if (F.iNoAutoLoad == 0)
            {
                F.setDbtocmb_ForXgdw(cmbXgdw, -1, 1);
            }

            cmbXgdw.Text = cmbXgdw.Tag.ToString();
            // The list row index is kept in tsbXgBC.Tag for the edit-save handler.
            tsbXgBC.Tag = dgvDanList.CurrentRow.Index;

            // Clears the product entry fields and resets the count to 1 in the quantity format.
            txtcpbcp.Text = "";
            txtcpbcp.Tag = "";
            txtpmgg.Text = "";
            txtrkts.Text = string.Format(Pub.XswFmtStr_Sl, 1);

            string previousJsfs = cmbJsfs.Text;


            if (Convert.ToDouble(txtXfje.Text.Trim()) == 0)
            {
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add("全部记入应付款");
                cmbJsfs.Items.Add("零付款结算");
            }
            else
            {
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add("余额记入应付款");
                cmbJsfs.Items.Add("按实付款结算");
            }
            // The old choice maps by position: 全部 or 余额 记入应付款 select item 0, anything else selects
            // item 1. For example, 零付款结算 with 50 now paid selects 按实付款结算.
            if (previousJsfs == "全部记入应付款" || previousJsfs == "余额记入应付款")
            {
                cmbJsfs.SelectedIndex = 0;
            }
            else
            {
                cmbJsfs.SelectedIndex = 1;
            }

            // Same save-reload-restore pattern as the party combo; the account list is only
            // reloaded when accounts are selectable.
            cmbZh.Tag = cmbZh.Text;
            if (F.SoftLx != "I" && F.iOpenXjyh == 0)
            {
                cmbZh.Enabled = false;
            }
            else
            {
                F.setDbtocmb("select distinct zhbm from zhfl where i99=0 order by zhbm", cmbZh, 1);
            }
            cmbZh.Text = cmbZh.Tag.ToString();

            EditUI();


        }
        #endregion

        /// <summary>
        /// Cancelling drops any edit by relocking the form and returns to the first tab.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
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
            Close();
        }


        /// <summary>
        /// Clicking the new row clears the header and sets txtDanID.Tag to null, which blocks
        /// editing; clicking a saved row copies every list cell back into the header.
        /// </summary>
        private void dgvDanList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and change nothing but the status line.
            if (e.RowIndex != -1)
            {
                if (e.RowIndex == dgvDanList.NewRowIndex)
                {
                    txtDanID.Text = null;
                    txtDanID.Tag = null;
                    txtDanIDys.Text = "";
                    txtDanBz.Text = "";
					_danjuleixing= "";
                    cmbJbr.Text = ""; 
                    cmbXgdw.Text = "";
                    cmbDdhm.Text = "";
                    cmbCgdh.Text = ""; 
					cmbWwdh.Text="";
                    ztl_lbl2.Text = "";
                    return;
                }
                else
                {
                    // The context menu is attached only to cells that hold non-blank text.
                    if (dgvDanList.CurrentCell != null && dgvDanList.CurrentCell.Value != null && dgvDanList.CurrentCell.Value.ToString().Trim().Length > 0)
                    {
                        dgvDanList.CurrentCell.ContextMenuStrip = rMnu_dgvdanlist;
                    }
                }
            }
            if (e.RowIndex != dgvDanList.NewRowIndex && e.RowIndex != -1)
            {
                txtDanID.Text = dgvDanList.Rows[e.RowIndex].Cells["dandh"].EditedFormattedValue.ToString();
                txtDanID.Tag = txtDanID.Text;
                txtDanIDys.Text = dgvDanList.Rows[e.RowIndex].Cells["danysdh"].EditedFormattedValue.ToString();
                cmbXgdw.Text = dgvDanList.Rows[e.RowIndex].Cells["danxgdw"].EditedFormattedValue.ToString();
                cmbXgdw.Tag = cmbXgdw.Text;

                cmbJbr.Text = dgvDanList.Rows[e.RowIndex].Cells["danjbr"].EditedFormattedValue.ToString();
                cmbJbr.Tag = cmbJbr.Text;
                dtRQ.Value = Convert.ToDateTime(dgvDanList.Rows[e.RowIndex].Cells["danfsrq"].EditedFormattedValue);
                txtDanBz.Text = dgvDanList.Rows[e.RowIndex].Cells["danfz"].EditedFormattedValue.ToString();

                cmbZkl.Text = dgvDanList.CurrentRow.Cells["zkl"].EditedFormattedValue.ToString();
                txtYfje.Text = dgvDanList.CurrentRow.Cells["yfje"].EditedFormattedValue.ToString();
                txtXfje.Text = dgvDanList.CurrentRow.Cells["xfje"].EditedFormattedValue.ToString();
                // Each of these combos is reduced to the single stored value, so its drop-down
                // shows only that value until tsbXG_Click reloads the lists.
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add(dgvDanList.CurrentRow.Cells["jsfs"].EditedFormattedValue.ToString());
                cmbJsfs.SelectedIndex = 0;
                lblSt.Text = dgvDanList.CurrentRow.Cells["st"].EditedFormattedValue.ToString();
                cmbDdhm.Items.Clear();
                cmbDdhm.Items.Add(dgvDanList.CurrentRow.Cells["ddhm"].EditedFormattedValue.ToString());
                cmbDdhm.Tag = dgvDanList.CurrentRow.Cells["ddhm"].EditedFormattedValue.ToString();
                cmbDdhm.SelectedIndex = 0;
				
				cmbWwdh.Items.Clear();
                cmbWwdh.Items.Add(dgvDanList.CurrentRow.Cells["wwdh"].EditedFormattedValue.ToString());
                cmbWwdh.Tag = dgvDanList.CurrentRow.Cells["wwdh"].EditedFormattedValue.ToString();
                cmbWwdh.SelectedIndex = 0;

                cmbCgdh.Items.Clear();
                cmbCgdh.Items.Add(dgvDanList.CurrentRow.Cells["cgdh"].EditedFormattedValue.ToString());
                cmbCgdh.Tag = dgvDanList.CurrentRow.Cells["cgdh"].EditedFormattedValue.ToString();
                cmbCgdh.SelectedIndex = 0;
                cmbShr.Text = dgvDanList.Rows[e.RowIndex].Cells["danshr"].EditedFormattedValue.ToString();
                cmbShr.Tag = cmbShr.Text;
                lblShsj.Text = dgvDanList.Rows[e.RowIndex].Cells["shrq"].EditedFormattedValue.ToString();
                lblZdsj.Text = dgvDanList.Rows[e.RowIndex].Cells["zdrq"].EditedFormattedValue.ToString();
                cmbZh.Text = dgvDanList.CurrentRow.Cells["zh"].EditedFormattedValue.ToString();

                // The print count is the number of tb_88 rows whose s01 matches this document
                // number.
                ztl_lbl2.Text = string.Format("已打印 {0} 次 ", dbSub.GetOneInt(string.Format("select count(id) from tb_88 where s01='{0}'", txtDanID.Text.Replace("'", "''"))));
            }

            // Counts exclude the new row: with 6 rows and the current row at index 1 the text
            // reads 第2行/共5行; with the new row current, only the count 5 is shown.
            if (dgvDanList.Rows.Count > 0)
            {
                if (dgvDanList.CurrentRow != null && dgvDanList.CurrentRow.Index != dgvDanList.NewRowIndex)
                {
                    ztl_lbl1.Text = string.Format("第{0}行/共{1}行", dgvDanList.CurrentRow.Index + 1, Convert.ToString(dgvDanList.Rows.Count - 1));
                }
                else
                {
                    ztl_lbl1.Text = Convert.ToString(dgvDanList.Rows.Count - 1);
                }
            }
        }


        /// <summary>
        /// Removes the current detail line unless it is the new row, hides the delete button again
        /// and recomputes the totals the save reads from the new-row position.
        /// </summary>
        private void btnDelRow_Click(object sender, EventArgs e)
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
