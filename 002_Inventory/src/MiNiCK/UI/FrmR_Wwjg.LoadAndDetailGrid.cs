/*
 * Sets up and drives the header list and detail grid of a document form. The Load handler
 * positions the form, hides controls and columns according to F.SoftLx and operator settings, sets
 * default filter choices, builds the first list query into sqlstr_DanList and runs it through
 * Bt_Cz_Click. tsbZJ_Click resets the header fields and the detail grid for a new document. The
 * dgvDetail handlers keep the detail grid consistent: CellClick opens the item picker from column
 * 0, RowsAdded prepares the trailing new row, and CellEndEdit recalculates each row's figures.
 * Every figure is written back as a formatted string, and exedgvDetailSum runs at the end of most
 * edits.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmR_Wwjg : Form
    {
        private void FrmR_Wwjg_Load(object sender, EventArgs e)
        {
            // When F.frm_Is_Left0_Top0 is set, the form opens at the screen's top-left corner
            // instead of its designer position.
            if (F.frm_Is_Left0_Top0)
            {
                this.Left = 0;
                this.Top = 0;
            }
            // toolStripLabel1 is hidden only in OEM mode (isOEM == 1), and only when
            // dll.Pub.softSb differs from the one edition string tested here.
            if (F.isOEM == 1 && dll.Pub.softSb != "企管王")
            {
                toolStripLabel1.Visible = false;
            }
            dgvDetail.RowHeadersVisible = true;//2014.11.02启用数据记录行头可视
            DateTime dtnow = DateTime.Now;
            // Subtracting (Day - 1) days moves back to the 1st of the current month while keeping
            // the time of day. For example, on the 17th this adds -16 days. The default list range
            // therefore runs from the 1st of this month to now.
            DateTime FirstDay = dtnow.AddDays(1 - dtnow.Day);
            dtFrom.Value = FirstDay;
            dtTo.Value = dtnow;
            // Column order and layout for each grid are loaded under its own key, "rkd_wwjg_lb"
            // for the list and "rkd_wwjg_mx" for the detail grid.
            F.showColsOrder("rkd_wwjg_lb", dgvDanList);
            F.showColsOrder("rkd_wwjg_mx", dgvDetail);
            // LockUI runs before the visibility rules below, so those rules get the last word on
            // which controls are shown.
            LockUI();

            // cmbZh and its label show only when F.SoftLx is "I" or F.iOpenXjyh is non-zero.
            // tsbZJ_Click tests the same condition to decide whether to fill cmbZh.
            if (F.SoftLx != "I" && F.iOpenXjyh == 0)
            {
                lblZh.Visible = false;
                cmbZh.Visible = false;
            }
            else
            {
                lblZh.Visible = true;
                cmbZh.Visible = true;
            }
            // The leading '&' makes B the keyboard mnemonic for this toolbar item. The rest of the
            // caption is built from dll.Pub.DanRkZdy1.
            tsb_zjDanzdy.Text = string.Format("&B.追加{0}内容", dll.Pub.DanRkZdy1);

            #region CPCP（车破厂破）
            // Each SoftLx value hides a different set of controls: "C" hides the most, "B"/"D" a
            // smaller set, and "E"/"F" fewer still. Any other value leaves everything visible.
            // Columns are looked up by name, and a name missing from the grid returns null, so the
            // Visible assignment would throw.
            if (F.SoftLx == "C")
            {
                bool isVisible = false;
                lblXfje.Visible = isVisible;
                txtXfje.Visible = isVisible;
                cmbJsfs.Visible = isVisible;
                lblZkl.Visible = isVisible;
                cmbZkl.Visible = isVisible;
                chkScan.Visible = isVisible;
                txtScan.Visible = isVisible;
                chkBom.Visible = isVisible;
                chkAutoCK.Visible = isVisible;

                lblCgdd.Visible = isVisible;
                cmbCgdh.Visible = isVisible;
                lblddhm.Visible = isVisible;
                cmbDdhm.Visible = isVisible;
                lblScdhcz.Visible = isVisible;
                gxfScdh.Visible = isVisible;
                cmbScdhCz.Visible = isVisible;
                lblCgdhcz.Visible = isVisible;
                gxfCgdh.Visible = isVisible;
                cmbCgdhCz.Visible = isVisible;

                dgvDanList.Columns["zkl"].Visible = isVisible;
                dgvDanList.Columns["xfje"].Visible = isVisible;
                dgvDanList.Columns["ddhm"].Visible = isVisible;
                dgvDanList.Columns["cgdh"].Visible = isVisible;

                tsbYrsctzd.Visible = isVisible;
                TsbYrsctzdCp.Visible = isVisible;
            }
            else if (F.SoftLx == "B" || F.SoftLx == "D")
            {
                bool isVisible = false;
                chkAutoCK.Visible = isVisible;

                lblCgdd.Visible = isVisible;
                cmbCgdh.Visible = isVisible;
                lblddhm.Visible = isVisible;
                cmbDdhm.Visible = isVisible;
                lblScdhcz.Visible = isVisible;
                gxfScdh.Visible = isVisible;
                cmbScdhCz.Visible = isVisible;
                lblCgdhcz.Visible = isVisible;
                gxfCgdh.Visible = isVisible;
                cmbCgdhCz.Visible = isVisible;

                dgvDanList.Columns["ddhm"].Visible = isVisible;
                dgvDanList.Columns["cgdh"].Visible = isVisible;

                tsbYrsctzd.Visible = isVisible;
                TsbYrsctzdCp.Visible = isVisible;
            }
            else if (F.SoftLx == "E" || F.SoftLx == "F")
            {
                bool isVisible = false;
                lblCgdhcz.Visible = isVisible;
                gxfCgdh.Visible = isVisible;
                cmbCgdhCz.Visible = isVisible;
                lblCgdd.Visible = isVisible;
                cmbCgdh.Visible = isVisible;
                dgvDanList.Columns["ddhm"].Visible = isVisible;
            }
            #endregion
            // These defaults fix the initial filter state. Each combo must already hold enough
            // items for its index, or setting SelectedIndex throws ArgumentOutOfRangeException.
            // cmbShzt is set to index 2, and its resulting text later decides which s05 filter
            // goes into the first query.
            cmbBomJs.SelectedIndex = 0;
            cmbBomJs2.SelectedIndex = 0;
            cmbShzt.SelectedIndex = 2;
            cmbSlgxf.SelectedIndex = 1;
            cmbJeGxf.SelectedIndex = 1;
            cmbXgdwGxf.SelectedIndex = 1;
            cmbDjhmGxf.SelectedIndex = 1;
            cmbYsdhGxf.SelectedIndex = 1;
            cmbDjfzGxf.SelectedIndex = 1;
            cmbDjlxGxf.SelectedIndex = 1;
            cmbJbrGxf.SelectedIndex = 1;
            gxfCgdh.SelectedIndex = 1;
            gxfScdh.SelectedIndex = 1;
            gxfWwdh.SelectedIndex = 1;
            // The same configurable caption, F.WwjgdZdy1_rk, is applied to the entry label, the
            // filter label and the list column danysdh, so all three stay consistent.
            lblrkzdy1.Text = F.WwjgdZdy1_rk;
            LblS02cz.Text = F.WwjgdZdy1_rk;
            dgvDanList.Columns["danysdh"].HeaderText = F.WwjgdZdy1_rk;


            // btnDelRow is added as a child of dgvDetail so it is drawn inside the grid's area.
            // CellClick hides it when the new row or column 0 is clicked.
            this.dgvDetail.Controls.Add(btnDelRow);

            #region 批号自定义
            // Each custom lot column (s11, s12, s13) is retitled and shown only when its switch is
            // 1. Inside that guard, Convert.ToBoolean(1) yields true, so the column becomes
            // visible. A switch of 0 leaves the column's designer settings untouched.
            if (F.iOpenHpPh1 == 1)
            {
                dgvDetail.Columns["s11"].HeaderText = F.strHpPh1;
                dgvDetail.Columns["s11"].Visible = Convert.ToBoolean(F.iOpenHpPh1);
            }
            if (F.iOpenHpPh2 == 1)
            {
                dgvDetail.Columns["s12"].HeaderText = F.strHpPh2;
                dgvDetail.Columns["s12"].Visible = Convert.ToBoolean(F.iOpenHpPh2);
            }
            if (F.iOpenHpPh3 == 1)
            {
                dgvDetail.Columns["s13"].HeaderText = F.strHpPh3;
                dgvDetail.Columns["s13"].Visible = Convert.ToBoolean(F.iOpenHpPh3);
            }
            #endregion 
            #region 隐藏重量列
            // The zl column follows dll.Pub.zlShow on every load, whatever the SoftLx branch did.
            dgvDetail.Columns["zl"].Visible = dll.Pub.zlShow;
            #endregion

            #region 隐藏全部成本价及采购金额单元格
            // Operators flagged NoSeeCbj lose every amount and price column, the amount filter,
            // the amount text boxes and one print entry. This runs after the SoftLx block, so it
            // can hide controls that block left visible.
            if (dll.Pub.PubCzy.NoSeeCbj)
            {
                bool isVisible = false;
                dgvDanList.Columns["danje"].Visible = isVisible;//采购总金额
                dgvDanList.Columns["yfje"].Visible = isVisible;//折扣金额
                dgvDanList.Columns["xfje"].Visible = isVisible;//现付金额

                label5.Visible = isVisible;
                cmbJeGxf.Visible = isVisible;
                cmbJeCz.Visible = isVisible;

                dgvDetail.Columns["dj"].Visible = isVisible;//采购单价
                dgvDetail.Columns["je"].Visible = isVisible;//采购金额

                lblYfje.Visible = isVisible;
                txtYfje.Visible = isVisible;

                lblXfje.Visible = isVisible;
                txtXfje.Visible = isVisible;
                cmbJsfs.Visible = isVisible;

                printdanlb01b.Visible = isVisible;//无外加工加工单打印--成本价报表
            }
            #endregion


            // The list query covers only the default range from the 1st of the month to now. Both
            // bounds are wrapped in dll.Pub.dateStr on each side, because {0} appears twice around
            // each date. The day ends at 23:59:59, so records from later today are included. Rows
            // must also have s01 other than '-1', i99 = 0, and st ending in '1'.
            sqlstr_DanList = string.Format("select id,s01,s02,s03,s09,s19,s20,d01,d03,dt01,i03,st,d04,d05,d07,d08,s10,d02,s08,s07,s05,s04,dt02,s11 from tb_05 where s01<>'-1' and i99=0 and right(st,1)='1' and (dt01 between {0}{1}{0} and {0}{2}{0})"
                    , dll.Pub.dateStr
                    , FirstDay.ToString("yyyy-MM-dd 00:00:00")
                    , dtnow.ToString("yyyy-MM-dd 23:59:59")
                );

            // s05 equal to '-' marks a record as not yet checked. Any cmbShzt text other than
            // these two adds no s05 filter at all.
            if (cmbShzt.Text == "未审核")
            {
                sqlstr_DanList += string.Format(" and s05='-'");
            }
            else if (cmbShzt.Text == "已审核")
            {
                sqlstr_DanList += string.Format(" and s05<>'-'");
            }
            // The ORDER BY is appended last so that the optional s05 condition stays inside the
            // WHERE clause.
            sqlstr_DanList += string.Format(" order by st");
            // The query is stored in the sqlstr_DanList field first. The Bt_Cz handler is then
            // called directly with a null EventArgs, the same as a click on that button.
            Bt_Cz_Click(Bt_Cz, null);
            #region CPCP

            // When automatic loading is on (iNoAutoLoad == 0), the filter combos are filled.
            // cmbWwdhCz receives at most 100 s01 values from tb_205, newest st first, excluding
            // rows whose s01 is '无' and requiring s08 <> '-' and s11 = '-'.
            if (F.iNoAutoLoad == 0)
            {
                F.setDbtocmb_ForXgdw(cmbXgdwCz, -1, 1);
                F.setDbtocmb("select top 100 s01 from tb_205 where s08 <> '-' and s11='-' and s01<>'无' order by st desc,s01", cmbWwdhCz, 1);
            }
            #endregion
        }

        #region 解决datagridview的删除按钮不能解决的问题
        /// <summary>
        /// Header and row-header clicks (index -1) are ignored. For cell clicks, the handler
        /// decides on btnDelRow, the item picker and the context menu.
        /// </summary>
        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                // The trailing new row has nothing to delete, so the delete button is hidden
                // there.
                if (dgvDetail.CurrentRow.Index == dgvDetail.NewRowIndex)
                {
                    btnDelRow.Visible = false;
                }
                // tsbQX.Visible is used as the editable-state test. In that state, a click in
                // column 0 opens the modal FrmSelectWwjgdMx for the unit in cmbXgdw, and the
                // picked items come back through selecthp_forWwjgd_MyEvnt. A fresh form and
                // subscription are created on each click.
                if (tsbQX.Visible && e.ColumnIndex == 0 && e.RowIndex != -1)
                {
                    btnDelRow.Visible = false;
                    if (!string.IsNullOrEmpty(this.cmbXgdw.Text))
                    {
                        FrmSelectWwjgdMx fr = new FrmSelectWwjgdMx(this.cmbXgdw.Text); fr.e_return_select_lst += new return_select_lst_forWwjgd(selecthp_forWwjgd_MyEvnt); fr.ShowDialog();
                    }
                    else { MessageBox.Show("请先选择好入库相关单位！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
                } if (dgvDetail.CurrentCell != null && dgvDetail.CurrentCell.Value != null && dgvDetail.CurrentCell.Value.ToString().Trim().Length > 0)
                {
                    // The context menu is attached per cell, and only to cells whose value has
                    // non-blank text. Blank cells get no menu from this handler.
                    dgvDetail.CurrentCell.ContextMenuStrip = rMnu_dandetail;
                }
            }
        }
        #endregion
        /// <summary>
        /// RowsAdded fires for the trailing new row as well. Its bm cell receives the prompt text
        /// in the editable state and is blanked otherwise.
        /// </summary>
        private void dgvDetail_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (tsbQX.Visible)
            {
                dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "点击这里添加货品";
            }
            else
            {
                dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "";
            }
            //3. 更改新添加行的数据属性ReadOnly    
            dgvDetail.Rows[dgvDetail.NewRowIndex].ReadOnly = true;
            #region 显示行ID
            F.ShowDgvRowId((DataGridView)sender);
            #endregion
            // The grid scrolls so the new row, and with it the prompt, stays in view after each
            // addition.
            dgvDetail.FirstDisplayedScrollingRowIndex = dgvDetail.NewRowIndex;
        }
        private void tsbZJ_Click(object sender, EventArgs e)
        {
            // The check runs before the permission test. When dbSub.tb05out() equals the value
            // returned by Jm.jie, a message is shown and nothing is reset.
            if (dbSub.tb05out() == System.Convert.ToInt32(belbenor.Jm.jie("")))
            {
                MessageBox.Show(belbenor.Jm.jie(F.tipinfo_1), belbenor.Jm.jie(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Permission 56 with field "i02" is required. Without it the form is left exactly as
            // it was.
            if (!F.qxpassByDt(56, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            F.timerStart();
            // This uses the same condition as in Load. When account selection is off, cmbZh is
            // emptied and disabled. Otherwise it is refilled with the distinct zhbm values from
            // zhfl rows where i99 = 0.
            if (F.SoftLx != "I" && F.iOpenXjyh == 0)
            {
                this.cmbZh.Text = "";
                this.cmbZh.Enabled = false;
            }
            else
            {
                F.setDbtocmb("select distinct zhbm from zhfl where i99=0 order by zhbm", cmbZh, 1);
                this.cmbZh.Text = "";
            }

            this.setCmbDbForDelegate(this.cmbWwdh);

            // RowCount = 1 discards every existing detail row and leaves only one row, which the
            // placeholder code at the end of this method writes into.
            dgvDetail.RowCount = 1;
            // isAdd and the pairing of tsbBC (shown) with tsbXgBC (hidden) put the form into add
            // mode rather than modify mode. dll.Pub.ErrDanID is reset to -1 at the same time.
            isAdd = true;
            this.tsbBC.Visible = true;
            this.tsbXgBC.Visible = false;
            dll.Pub.ErrDanID = -1;

            DateTime FirstDay = DateTime.Now;
            FirstDay.AddDays(1 - FirstDay.Day);
            dtRQ.Value = FirstDay;
            // The document number shows a placeholder, and its Tag is cleared so it no longer
            // carries the previously loaded document.
            txtDanID.Text = "系统自动生成";
            this.txtDanID.Tag = null;
            txtDanIDys.Text = "";
            txtDanBz.Text = "";
            txtcpbcp.Text = "";
            txtcpbcp.Tag = "";
            txtpmgg.Text = "";
            // Quantity-style fields are formatted with XswFmtStr_Sl and money fields with
            // XswFmtStr_Je, so they show the configured number of decimal places from the start.
            txtrkts.Text = string.Format(dll.Pub.XswFmtStr_Sl, 1);
            cmbJbr.Text = dll.Pub.PubCzy.Name;
            this.cmbShr.Text = "-";
            lblShsj.Text = "";
            lblZdsj.Text = "";
            cmbZkl.Text = string.Format(dll.Pub.XswFmtStr_Sl, 1);
            this.txtYfje.Text = string.Format(dll.Pub.XswFmtStr_Je, 0);
            this.txtXfje.Text = string.Format(dll.Pub.XswFmtStr_Je, 0);
            // The settlement choices are cleared before being re-added, so repeated clicks do not
            // duplicate them. Index 0 is the default.
            cmbJsfs.Items.Clear();
            cmbJsfs.Items.Add("全部记入应付款");
            cmbJsfs.Items.Add("零付款结算");
            cmbJsfs.SelectedIndex = 0;
            if (F.iNoAutoLoad == 0)
            {
                F.setDbtocmb_ForXgdw(cmbXgdw, -1, 1);
            }
            // EditUI runs before the placeholders are written. The last row then gets the bm
            // prompt in the editable state, with dw, sl and je blanked.
            EditUI();
            cmbWwdh.Text = "";
            if (tsbQX.Visible)
            {
                dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "点击这里添加货品";
                dgvDetail["dw", dgvDetail.Rows.Count - 1].Value = "";
                dgvDetail["sl", dgvDetail.Rows.Count - 1].Value = "";
                dgvDetail["je", dgvDetail.Rows.Count - 1].Value = "";
            }
            else
            {
                dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "";
            }
            F.timerStop("入库单点击增加按钮执行完成（多线程）");
        }
        /// <summary>
        /// Dispatches on the edited column. Each branch turns full-width digits into half-width,
        /// checks the text with IsNumber, and substitutes defaults: 1 for an empty or invalid sl, 0
        /// for an empty or invalid dj or jgdj. Cells store formatted strings, which later reads
        /// parse back with F.StrToDecimal.
        /// </summary>
        private void dgvDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "sl")
            {
                // The zl cell's Tag holds the per-unit weight. A missing Tag is set to "0" so the
                // ToString below cannot fail.
                if (dgvDetail["zl", e.RowIndex].Tag == null)
                {
                    dgvDetail["zl", e.RowIndex].Tag = "0";
                }

                // The displayed text is read from EditedFormattedValue rather than from Value, so
                // the check sees what the user typed.
                string sl = dgvDetail["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                string zl = dgvDetail["zl", e.RowIndex].Tag.ToString();
                if (F.IsQuanJiao(sl))
                {
                    sl = F.ToBanJiao(sl);
                }
                if (string.IsNullOrEmpty(sl) || (!IsNumber(sl)))
                {
                    dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    sl = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                }
                else
                {
                    dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(sl));
                }


                string dj = dgvDetail["dj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (F.IsQuanJiao(dj))
                {
                    dj = F.ToBanJiao(dj);
                }
                if (string.IsNullOrEmpty(dj) || (!IsNumber(dj)))
                {
                    dgvDetail["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                    dgvDetail["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, 0);
                    dj = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                }

                dgvDetail["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dj));
                //加工单半成品
                string jgdj = dgvDetail["jgdj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (F.IsQuanJiao(jgdj))
                {
                    jgdj = F.ToBanJiao(jgdj);
                }
                if (string.IsNullOrEmpty(jgdj) || (!IsNumber(jgdj)))
                {
                    dgvDetail["jgdj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                    dgvDetail["jgje", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, 0);
                    jgdj = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                }

                dgvDetail["jgdj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(jgdj));

                // Both totals are recomputed from the new sl. For example, sl 3 with dj 2.5 gives
                // je 7.5, and jgdj 1.2 gives jgje 3.6.
                dgvDetail["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(sl) * F.StrToDecimal(dgvDetail["dj", e.RowIndex].Value));
                dgvDetail["jgje", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(sl) * F.StrToDecimal(dgvDetail["jgdj", e.RowIndex].Value));
                // zl is recalculated only when a per-unit weight is known. For example, sl 3 with
                // Tag 0.4 gives zl 1.2. With Tag 0, zl is left as it was.
                if (F.StrToDecimal(zl) != 0)
                {
                    dgvDetail["zl", e.RowIndex].Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(sl) * F.StrToDecimal(zl));
                }
            }
            else if (dgv.Columns[e.ColumnIndex].Name == "dj")
            {
                string dj = dgvDetail["dj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (F.IsQuanJiao(dj))
                {
                    dj = F.ToBanJiao(dj);
                }
                if (string.IsNullOrEmpty(dj) || (!IsNumber(dj)))
                {
                    dgvDetail["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                    dj = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                }
                else
                {
                    dgvDetail["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dj));
                }


                string sl = dgvDetail["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (F.IsQuanJiao(sl))
                {
                    sl = F.ToBanJiao(sl);
                }
                if (string.IsNullOrEmpty(sl) || (!IsNumber(sl)))
                {
                    dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    sl = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                }
                else
                {
                    dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(sl));
                }
                // Editing dj changes only je. The jgdj/jgje pair is not touched in this branch.
                dgvDetail["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(sl) * F.StrToDecimal(dgvDetail["dj", e.RowIndex].Value));
            }
            //加工单半成品
            else if (dgv.Columns[e.ColumnIndex].Name == "jgdj")
            {
                string jgdj = dgvDetail["jgdj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (F.IsQuanJiao(jgdj))
                {
                    jgdj = F.ToBanJiao(jgdj);
                }
                if (string.IsNullOrEmpty(jgdj) || (!IsNumber(jgdj)))
                {
                    dgvDetail["jgdj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                    jgdj = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                }
                else
                {
                    dgvDetail["jgdj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(jgdj));
                }
                string sl = dgvDetail["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (F.IsQuanJiao(sl))
                {
                    sl = F.ToBanJiao(sl);
                }
                if (string.IsNullOrEmpty(sl) || (!IsNumber(sl)))
                {
                    dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    sl = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                }
                else
                {
                    dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(sl));
                }
                dgvDetail["jgje", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(sl) * F.StrToDecimal(dgvDetail["jgdj", e.RowIndex].Value));
            }

            else if (dgv.Columns[e.ColumnIndex].Name == "je")
            {
                // Editing je works backwards. An empty or invalid je is rebuilt as sl × dj, and
                // the branch returns early, so exedgvDetailSum is not run for that edit.
                string je = dgvDetail["je", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (F.IsQuanJiao(je))
                {
                    je = F.ToBanJiao(je);
                }
                if (string.IsNullOrEmpty(je) || (!IsNumber(je)))
                {
                    string sl = dgvDetail["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                    if (F.IsQuanJiao(sl))
                    {
                        sl = F.ToBanJiao(sl);
                    }
                    if (string.IsNullOrEmpty(sl) || (!IsNumber(sl)))
                    {
                        dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                        sl = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    }
                    else
                    {
                        dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(sl));
                    }

                    string dj = dgvDetail["dj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                    if (F.IsQuanJiao(dj))
                    {
                        dj = F.ToBanJiao(dj);
                    }
                    if (string.IsNullOrEmpty(dj) || (!IsNumber(dj)))
                    {
                        dgvDetail["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                        dj = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                    }
                    else
                    {
                        dgvDetail["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(dj));
                    }
                    //金额单价改
                    dgvDetail["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(sl) * F.StrToDecimal(dgvDetail["dj", e.RowIndex].Value));
                    return;
                }

                string sl2 = dgvDetail["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (F.IsQuanJiao(sl2))
                {
                    sl2 = F.ToBanJiao(sl2);
                }
                if (string.IsNullOrEmpty(sl2) || (!IsNumber(sl2)))
                {
                    dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    sl2 = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                }
                // dj is derived as je / sl, rounded to dll.Pub.XswDj places with midpoint away
                // from zero. For example, je 10 and sl 3 with two places give dj 3.33, while je
                // stays 10, so sl × dj (9.99) can differ from je. A zero sl gives dj 0 instead of
                // dividing.
                if (F.StrToDecimal(sl2) != 0)
                {
                    dgvDetail["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, Math.Round(F.StrToDecimal(je) / F.StrToDecimal(sl2), dll.Pub.XswDj, MidpointRounding.AwayFromZero));
                }
                else
                {
                    dgvDetail["dj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                }

                dgvDetail["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(je));
            }
            //加工单半成品
            else if (dgv.Columns[e.ColumnIndex].Name == "jgje")
            {
                // This mirrors the je branch for the jgje/jgdj pair, including the early return
                // that skips exedgvDetailSum when jgje is invalid.
                string jgje = dgvDetail["jgje", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (F.IsQuanJiao(jgje))
                {
                    jgje = F.ToBanJiao(jgje);
                }
                if (string.IsNullOrEmpty(jgje) || (!IsNumber(jgje)))
                {
                    string sl = dgvDetail["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                    if (F.IsQuanJiao(sl))
                    {
                        sl = F.ToBanJiao(sl);
                    }
                    if (string.IsNullOrEmpty(sl) || (!IsNumber(sl)))
                    {
                        dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                        sl = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    }
                    else
                    {
                        dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(sl));
                    }

                    string jgdj = dgvDetail["jgdj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                    if (F.IsQuanJiao(jgdj))
                    {
                        jgdj = F.ToBanJiao(jgdj);
                    }
                    if (string.IsNullOrEmpty(jgdj) || (!IsNumber(jgdj)))
                    {
                        dgvDetail["jgdj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                        jgdj = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                    }
                    else
                    {
                        dgvDetail["jgdj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(jgdj));
                    }
                    //金额单价改
                    dgvDetail["jgje", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(sl) * F.StrToDecimal(dgvDetail["jgdj", e.RowIndex].Value));
                    return;
                }

                string sl2 = dgvDetail["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (F.IsQuanJiao(sl2))
                {
                    sl2 = F.ToBanJiao(sl2);
                }
                if (string.IsNullOrEmpty(sl2) || (!IsNumber(sl2)))
                {
                    dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    sl2 = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                }
                if (F.StrToDecimal(sl2) != 0)
                {
                    dgvDetail["jgdj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, Math.Round(F.StrToDecimal(jgje) / F.StrToDecimal(sl2), dll.Pub.XswDj, MidpointRounding.AwayFromZero));
                }
                else
                {
                    dgvDetail["jgdj", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                }

                dgvDetail["jgje", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(jgje));
            }
            else if (dgv.Columns[e.ColumnIndex].Name == "zl")
            {
                // Editing zl works backwards to the quantity through the per-unit weight stored in
                // the Tag.
                if (dgvDetail["zl", e.RowIndex].Tag == null)
                {
                    dgvDetail["zl", e.RowIndex].Tag = "0";
                }
                decimal zl = F.StrToDecimal(dgvDetail["zl", e.RowIndex].EditedFormattedValue.ToString().Trim());
                decimal zl2 = F.StrToDecimal(dgvDetail["zl", e.RowIndex].Tag.ToString());

                // With a non-zero Tag, sl becomes zl / Tag, for example 1.2 / 0.4 = 3, and both
                // amounts are recomputed from that sl. With Tag 0 only the zl text is reformatted.
                if (zl2 != 0)
                {
                    decimal sl = F.StrToDecimal(dgvDetail["sl", e.RowIndex].EditedFormattedValue.ToString().Trim());
                    sl = zl / zl2;
                    dgvDetail["sl", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl);
                    dgvDetail["je", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(F.StrToDecimal(dgvDetail["dj", e.RowIndex].EditedFormattedValue.ToString().Trim()) * sl));
                    dgvDetail["jgje", e.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(F.StrToDecimal(dgvDetail["jgdj", e.RowIndex].EditedFormattedValue.ToString().Trim()) * sl));

                }
                // zl uses F.XswFmtStr_Zl, while the other columns use the dll.Pub format strings.
                dgvDetail["zl", e.RowIndex].Value = string.Format(F.XswFmtStr_Zl, zl);
            }
            // Totals are refreshed after every edit that reaches this point, including edits to
            // columns none of the branches handle.
            exedgvDetailSum();
        }




    }
}
