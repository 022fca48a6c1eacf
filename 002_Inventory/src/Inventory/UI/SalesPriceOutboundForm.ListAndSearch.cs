/*
 * Event handlers for an outbound-document form with a list tab (index 0) and a detail tab (index
 * 1) over the tb_05 header and tb_05b detail tables. Bt_Cz_Click builds a filtered SELECT from the
 * search controls and stores it in sqlstr_DanList. ShowDanList then loads dgvDanList, and the
 * batch delete reuses that stored query to reload the list. Both delete paths remove matching
 * tb_05/tb_05b rows in one batch and, only on success, write a tb_99 log row and append pending
 * rows to tb_17. cancelButton.Visible serves throughout as the editing-state flag. The chk column
 * header text ("全选"/"反选") records whether the next header click checks or unchecks all rows.
 */
#region 命名空间
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using AppCore;
#endregion

namespace Inventory.UI
{
    //23.单据录入
    public partial class SalesPriceOutboundForm: Form
    {
        #region Event

        //明细单元格进入时锁定货品信息列并定位删除行按钮
        private void dgvDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The range test skips the header row (-1) and the new-row placeholder, so only saved
            // detail rows are locked. When the grid has no new row, NewRowIndex is -1 and nothing
            // here runs.
            if (e.RowIndex >= 0 && e.RowIndex < this.dgvDetail.NewRowIndex)
            {
                // Entering any one of the five item-info columns locks all five cells of that row
                // at once. The lock stays on those cells after the user leaves them, while the
                // other columns stay editable.
                if (dgvDetail.Columns[e.ColumnIndex].Name == "bm" || dgvDetail.Columns[e.ColumnIndex].Name == "pm" || dgvDetail.Columns[e.ColumnIndex].Name == "gg" || dgvDetail.Columns[e.ColumnIndex].Name == "dw" || dgvDetail.Columns[e.ColumnIndex].Name == "lb")
                {
                    this.dgvDetail["bm", e.RowIndex].ReadOnly = true;
                    this.dgvDetail["pm", e.RowIndex].ReadOnly = true;
                    this.dgvDetail["gg", e.RowIndex].ReadOnly = true;
                    this.dgvDetail["lb", e.RowIndex].ReadOnly = true;
                    this.dgvDetail["dw", e.RowIndex].ReadOnly = true;
                }
                // The delete-row button appears only while cancelButton is visible (editing) and
                // the current row is an existing row; in every other case it is hidden.
                if (cancelButton.Visible && this.dgvDetail.CurrentRow.Index != this.dgvDetail.NewRowIndex)
                {
                    // The rectangle of column 0 is in the grid's client coordinates, and the
                    // button's right edge is aligned with the cell's right edge. For example, a
                    // cell with Right=80 and a button 20 wide gives Left=60, with the button
                    // matching the cell's top and height.
                    System.Drawing.Rectangle rect = this.dgvDetail.GetCellDisplayRectangle(0, this.dgvDetail.CurrentRow.Index, false);
                    btnDelRow.Left = rect.Right - btnDelRow.Width;
                    btnDelRow.Top = rect.Top;
                    btnDelRow.Height = rect.Height;
                    btnDelRow.Visible = true;
                }
                else
                {
                    btnDelRow.Visible = false;
                }
            }
        }

        //删除一行之后小计
        private void dgvDetail_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Recomputes the detail totals after any removal, including the Rows.Clear calls made
            // by the delete handler.
            exedgvDetailSum();
        }

        //删除单据
        private void tsbSC_Click(object sender, EventArgs e)
        {
            #region 检查操作员是否有此按钮操作的权限
            // The permission check runs before the confirmation dialog, so an operator without
            // right "i04" under code 42 never sees the prompt.
            if (BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 42, "i04") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            if (MessageBox.Show("单据删除后将不可恢复,您确定真的要删除单据吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The wait cursor and disabled form are undone by the finally block, which also covers
            // exceptions thrown by the database calls below.
            this.Cursor = Cursors.WaitCursor;
            this.Enabled = false;
            try
            {

            //创建"出库单号"列表
            ArrayList ckdlst = new ArrayList();

            //创建"供应商"列表
            ArrayList qhdlst = new ArrayList();
            //创建"欠货单号"列表
            ArrayList oldqhdlst = new ArrayList();
            // ckdlst collects the document numbers to delete. qhdlst holds one "danxgdw|st|T"
            // string per distinct danxgdw value. oldqhdlst holds the distinct trimmed i02 values
            // of the affected detail rows. sqllst is the statement batch reused for the deletes
            // and then for the log insert.
            ArrayList sqllst = new ArrayList();

            #region     //只删除当前单据
            //如果是在[单据明细]选项卡,是在删除当前单据
            if (detailTabs.SelectedIndex == 1)
            {
                //若当前显示的单据 是列表中当前行的单据
                if (dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value.ToString() == txtDanID.Text && (cmbShr.Text.Trim().Length <= 0 || cmbShr.Text == "-"))
                {
                    // Reached only when the detail tab shows the same document as the list's
                    // current row and the reviewer field is empty or "-". In any other case the
                    // handler falls through without deleting or showing a message.
                    sqllst.Clear();
                    sqllst.Add(string.Format("delete from tb_05 where s01='{0}'", SqlText(this.txtDanID.Text)));
                    sqllst.Add(string.Format("delete from tb_05b where s01='{0}'", SqlText(this.txtDanID.Text)));

                    // The i02 values are read here, before the batch built above is executed,
                    // because once ExeSqlNonQuery runs those tb_05b rows no longer exist.
                    ArrayList retOldStrlst = BomListBuilder.GetStrLst(string.Format("select distinct i02 from tb_05b where s01='{0}'", SqlText(this.txtDanID.Text)), 1);
                    foreach (string oldqhdh in retOldStrlst)
                    {
                        // Values are trimmed before the duplicate check, so "12 " and "12" become
                        // a single entry.
                        if (oldqhdlst.IndexOf(oldqhdh.Trim()) == -1)
                        {
                            oldqhdlst.Add(oldqhdh.Trim());
                        }
                    }

                    //执行删除
                    int ret = AppCore.Sub.ExeSqlNonQuery(sqllst);

                    //如已删除单据成功,则写日志,再显示提示对话框,并清空界面控件的内容
                    if (ret == 1)
                    {
                        // A return value of 1 from ExeSqlNonQuery is treated as success. Only then
                        // is the log row written, as a separate batch with the action text in s01,
                        // the document number in s02 and the operator name in s03.
                        sqllst.Clear();
                        sqllst.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "删除出库单", string.Format("{0}", SqlText(this.txtDanID.Text)), SqlText(AppCore.AppSettings.CurrentOperator.Name)));
                        AppCore.Sub.ExeSqlNonQuery(sqllst);

                        // tb_17 is touched when the document had i02 values, or when another tb_05
                        // row for the same cmbXgdw has an st string greater than lblSt.Text. This
                        // query runs after the delete, so the deleted document itself is never
                        // counted.
                        if (oldqhdlst.Count > 0 || BomListBuilder.Exist(string.Format("select top 1 id from tb_05 where s03='{0}' and st>'{1}'", SqlText(cmbXgdw.Text), SqlText(lblSt.Text))))
                        {
                            // The whole of tb_17 is loaded so the duplicate checks below run in
                            // memory against existing rows; only newly appended rows need saving.
                            DataSet ds = AppCore.Sub.GetDs("select * from tb_17", "tb_17");
                            //循环单据涉及到的欠货单号
                            if (oldqhdlst.Count > 0)
                            {
                                // Each i02 value goes through Convert.ToInt32, so a non-numeric
                                // value throws out of the handler. The finally block still
                                // re-enables the form.
                                for (int i1 = 0; i1 < oldqhdlst.Count; i1++)
                                {
                                    //选出"待更新数据"数据集中"欠货单号"
                                    DataRow[] ret1 = ds.Tables["tb_17"].Select(string.Format("i01={0}", Convert.ToInt32(oldqhdlst[i1].ToString())));
                                    //如果[待更新数据]数据集中原来没有此单号记录，则添加
                                    if (ret1.Length <= 0)
                                    {
                                        // Rows.Add() with no arguments appends a row of defaults,
                                        // which is then filled through index Count-1. Rows
                                        // appended for an i01 value get i99 "0", while supplier
                                        // rows appended further down get i99 "1".
                                        ds.Tables["tb_17"].Rows.Add();
                                        ds.Tables["tb_17"].Rows[ds.Tables["tb_17"].Rows.Count - 1]["i01"] = oldqhdlst[i1].ToString();
                                        ds.Tables["tb_17"].Rows[ds.Tables["tb_17"].Rows.Count - 1]["i99"] = "0";
                                    }
                                }
                            }
                            // The same existence query is run again to decide whether a supplier
                            // row is needed. The row is added only if tb_17 has no row whose s01
                            // equals cmbXgdw.Text.
                            if (BomListBuilder.Exist(string.Format("select top 1 id from tb_05 where s03='{0}' and st>'{1}'", SqlText(cmbXgdw.Text), SqlText(lblSt.Text))))
                            {
                                //选出"待更新数据"数据集中"供应商"
                                DataRow[] ret1 = ds.Tables["tb_17"].Select(string.Format("s01='{0}'", SqlText(cmbXgdw.Text)));
                                if (ret1.Length <= 0)
                                {
                                    ds.Tables["tb_17"].Rows.Add();
                                    ds.Tables["tb_17"].Rows[ds.Tables["tb_17"].Rows.Count - 1]["s01"] = cmbXgdw.Text;
                                    ds.Tables["tb_17"].Rows[ds.Tables["tb_17"].Rows.Count - 1]["i99"] = "1";
                                }
                            }
                            // Saves the appended rows back to tb_17; rows loaded from the table
                            // and not changed are left as they are.
                            BomListBuilder.UpdateByDataSet(ds, "tb_17");
                        }

                        // Removing the list row raises dgvDanList_RowsRemoved, which recomputes
                        // the list totals before the header controls are cleared.
                        if (dgvDanList.CurrentRow.Index != -1 && dgvDanList.CurrentRow.Index != dgvDanList.NewRowIndex)
                        {
                            dgvDanList.Rows.RemoveAt(dgvDanList.CurrentRow.Index);
                        }
                        // The message reads txtDanID before the next lines clear it, so this order
                        // must be kept.
                        MessageBox.Show(string.Format("单号为:[{0}]的单据已经成功删除!", this.txtDanID.Text), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Clearing Tag matters because Tc_Selecting reloads details only when
                        // txtDanID.Tag is non-null.
                        this.txtDanID.Text = null;
                        this.txtDanID.Tag = null;
                        this.txtDanIDys.Text = "";
                        this.documentRemark.Text = "";
                        this.cmbDanLx.Text = "";
                        this.txtOperator.Text = "";
                        this.cmbXgdw.Text = "";
                        this.dgvDetail.Rows.Clear();
                        detailTabs.SelectedIndex = 0;
                    }
                }
            }
            #endregion

            else
            {
                #region     //按列表中条件组合删除符合条件的记录
                // Batch branch, taken from any tab other than index 1. It deletes every checked,
                // unapproved row in dgvDanList.
                sqllst.Clear();
                // ks counts the rows accepted for deletion. dhs accumulates their numbers for the
                // log, e.g. "|A001|A002" for two rows.
                int ks = 0;
                string dhs = "";
                foreach (DataGridViewRow dr in this.dgvDanList.Rows)
                {
                    // Skips the new-row placeholder, whose cells hold no document.
                    if (dr.Index != this.dgvDanList.NewRowIndex)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                        // EditedFormattedValue reflects a box the user has ticked even if the edit
                        // has not yet been committed to Value.
                        if ((bool)chk.EditedFormattedValue == true)
                        {
                            //如果单据没有审核
                            if (dr.Cells["danshr"].EditedFormattedValue.ToString().Length <= 0 || dr.Cells["danshr"].EditedFormattedValue.ToString() == "-")
                            {
                                // Only rows whose reviewer cell is empty or "-" are taken. Checked
                                // rows that are already approved are skipped silently and not
                                // counted in ks.
                                ckdlst.Add(dr.Cells["dandh"].Value.ToString());

                                dhs += string.Format("|{0}", dr.Cells["dandh"].Value.ToString());

                                ArrayList retOldStrlst = BomListBuilder.GetStrLst(string.Format("select distinct i02 from tb_05b where s01='{0}'", SqlText(dr.Cells["dandh"].Value.ToString())), 1);
                                foreach (string oldqhdh in retOldStrlst)
                                {
                                    if (oldqhdlst.IndexOf(oldqhdh.Trim()) == -1)
                                    {
                                        oldqhdlst.Add(oldqhdh.Trim());
                                    }
                                }

                                // Keeps one qhdlst entry per danxgdw value: each stored entry is
                                // split with AppSettings.ch and its first field is compared with
                                // this row's danxgdw.
                                bool sftj = false;
                                for (int i = 0; i < qhdlst.Count; i++)
                                {
                                    string[] strtmp = qhdlst[i].ToString().Split(AppCore.AppSettings.ch);
                                    if (dr.Cells["danxgdw"].EditedFormattedValue.ToString() == strtmp[0].ToString())
                                    {
                                        sftj = true;
                                        break;
                                    }
                                }
                                if (!sftj)
                                {
                                    // Only the first row seen for each danxgdw contributes its st
                                    // value; the later tb_17 step reads only the first field of
                                    // each entry.
                                    qhdlst.Add(string.Format("{0}|{1}|{2}", dr.Cells["danxgdw"].EditedFormattedValue.ToString(), dr.Cells["st"].EditedFormattedValue.ToString(), "T"));
                                }

                                ks++;
                            }
                        }
                    }
                }

                // ks and ckdlst.Count grow together, so this test is the same as ckdlst being
                // non-empty.
                if (ks > 0)
                {
                    // Two delete statements are added per document and all of them run in one
                    // ExeSqlNonQuery call, e.g. three documents give six statements.
                    for (int i = 0; i < ckdlst.Count; i++)
                    {
                        sqllst.Add(string.Format("delete from tb_05 where s01='{0}'", SqlText(ckdlst[i].ToString().Trim())));
                        sqllst.Add(string.Format("delete from tb_05b where s01='{0}'", SqlText(ckdlst[i].ToString().Trim())));
                    }

                    int ret = AppCore.Sub.ExeSqlNonQuery(sqllst);
                    if (ret == 1)
                    {
                        // Long number lists are cut for the log. A 300-character dhs with ks=40
                        // becomes its first 240 characters followed by "等40张".
                        if (dhs.Length > 250)
                        {
                            dhs = string.Format("{0}等{1}张", dhs.Substring(0, 240), ks.ToString());
                        }

                        sqllst.Clear();
                        sqllst.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量删除出库单", SqlText(dhs), SqlText(AppCore.AppSettings.CurrentOperator.Name)));
                        AppCore.Sub.ExeSqlNonQuery(sqllst);

                        // Unlike the single-document branch, supplier rows come straight from
                        // qhdlst without checking tb_05 for later st values.
                        if (oldqhdlst.Count > 0 || qhdlst.Count > 0)
                        {
                            DataSet ds = AppCore.Sub.GetDs("select * from tb_17", "tb_17");
                            //循环单据涉及到的欠货单号
                            if (oldqhdlst.Count > 0)
                            {
                                for (int i = 0; i < oldqhdlst.Count; i++)
                                {
                                    //选出"待更新数据"数据集中"欠货单号"
                                    DataRow[] ret1 = ds.Tables["tb_17"].Select(string.Format("i01={0}", Convert.ToInt32(oldqhdlst[i].ToString())));
                                    //如果[待更新数据]数据集中原来没有此单号记录，则添加
                                    if (ret1.Length <= 0)
                                    {
                                        ds.Tables["tb_17"].Rows.Add();
                                        ds.Tables["tb_17"].Rows[ds.Tables["tb_17"].Rows.Count - 1]["i01"] = oldqhdlst[i].ToString();
                                        ds.Tables["tb_17"].Rows[ds.Tables["tb_17"].Rows.Count - 1]["i99"] = "0";
                                    }
                                }
                            }
                            if (qhdlst.Count > 0)
                            {
                                for (int i = 0; i < qhdlst.Count; i++)
                                {
                                    // Only the first field of each qhdlst entry is used, as the
                                    // s01 value matched against and written into tb_17.
                                    string[] strtmp = qhdlst[i].ToString().Split(AppCore.AppSettings.ch);
                                    //选出"待更新数据"数据集中"供应商"
                                    DataRow[] ret1 = ds.Tables["tb_17"].Select(string.Format("s01='{0}'", SqlText(strtmp[0].ToString())));
                                    //如果[待更新数据]数据集中原来没有供应商记录，则添加
                                    if (ret1.Length <= 0)
                                    {
                                        ds.Tables["tb_17"].Rows.Add();
                                        ds.Tables["tb_17"].Rows[ds.Tables["tb_17"].Rows.Count - 1]["s01"] = strtmp[0].ToString();
                                        ds.Tables["tb_17"].Rows[ds.Tables["tb_17"].Rows.Count - 1]["i99"] = "1";
                                    }
                                }
                            }

                            BomListBuilder.UpdateByDataSet(ds, "tb_17");
                        }

                        //重新搜索 并加载列表
                        this.ShowDanList(dgvDanList, sqlstr_DanList, this);



                        // The list reload just above re-runs sqlstr_DanList, the query last built
                        // by Bt_Cz_Click. The count shown is ks, the number of checked unapproved
                        // rows sent for deletion.
                        MessageBox.Show(string.Format("操作完成,共成功删除了{0}张单据!", ks.ToString()), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Header controls and detail rows are cleared as in the single-document
                        // branch, but the selected tab is left unchanged.
                        this.txtDanID.Text = null;
                        this.txtDanID.Tag = null;
                        this.txtDanIDys.Text = "";
                        this.documentRemark.Text = "";
                        this.cmbDanLx.Text = "";
                        this.txtOperator.Text = "";
                        this.cmbXgdw.Text = "";
                        this.dgvDetail.Rows.Clear();

                    }
                }
                else
                {
                    // This path returns early and restores the cursor and re-enables the form
                    // itself; the shared restore at the end of the method runs as well.
                    this.Cursor = Cursors.Default;
                    // Shown when no row is checked, and also when every checked row is already
                    // approved, since ks stays 0 in both cases.
                    MessageBox.Show("请先勾选要删除的数据,再点击上方的[删除]按钮!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;
                    return;
                }
                #endregion
            }

            }
            finally
            {
            // Runs on normal completion, on the early return above, and when any step throws.
            this.Enabled = true; this.Cursor = Cursors.Default;
            }
        }

        //列表行增加时
        private void dgvDanList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Recomputes the list totals for columns 6 and 7, using the quantity format for column
            // 6 and the amount format for column 7.
            BomListBuilder.dgvsum(true, dgvDanList, 6, AppCore.AppSettings.XswFmtStr_Sl, 7, AppCore.AppSettings.XswFmtStr_Je);
        }

        //列表行移除时
        private void dgvDanList_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Same totals recomputation as on add, so the footer stays correct after single
            // removals from the delete handler.
            BomListBuilder.dgvsum(true, dgvDanList, 6, AppCore.AppSettings.XswFmtStr_Sl, 7, AppCore.AppSettings.XswFmtStr_Je);
        }

        //tab控件的tabpage变化时
        private void Tc_Selected(object sender, TabControlEventArgs e)
        {
            // The list tab shows the list-print items and hides the single-document print items;
            // the detail tab does the reverse.
            if (e.TabPageIndex == 0)
            {
                tsbPrinDanLb01.Visible = true;
                printdanlb01b.Visible = true;

                tsmprintA4.Visible = false;
                tsmprint240x93.Visible = false;
                tsmprint240x140.Visible = false;
                tsmprint240x280.Visible = false;

                tsbPrintNew.Visible = false;
                tsbPrintMyself_Mx.Visible = false;
            }
            else if (e.TabPageIndex == 1)
            {
                if (groupHeader.Enabled)
                {
                    // The last detail row gets the prompt text in bm only while groupHeader is
                    // enabled; otherwise the cell is blanked.
                    dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "点击这里添加货品";
                }
                else
                {
                    dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "";
                }


                tsbPrinDanLb01.Visible = false;
                printdanlb01b.Visible = false;

                tsmprintA4.Visible = true;
                tsmprint240x93.Visible = true;
                tsmprint240x140.Visible = true;
                tsmprint240x280.Visible = true;

                tsbPrintNew.Visible = true;
                tsbPrintMyself_Mx.Visible = true;

                // When the operator's NoSeeCbj flag is set, the _Je print variants are hidden and
                // only the plain variants stay visible.
                if (AppSettings.CurrentOperator.NoSeeCbj)
                {
                    tsmprintA4_Je.Visible = false;
                    tsmprint240x93_Je.Visible = false;
                    tsmprint240x140_Je.Visible = false;
                    tsmprint240x280_Je.Visible = false;
                }
                else
                {
                    tsmprintA4_Je.Visible = true;
                    tsmprint240x93_Je.Visible = true;
                    tsmprint240x140_Je.Visible = true;
                    tsmprint240x280_Je.Visible = true;
                }
            }
        }

        //查询
        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            string skj = "";
            string cdn = "";


            // Access needs #…# date literals, and other database types get quoted strings. From is
            // widened to 00:00:00 and To to 23:59:59, so both end days are fully included.
            if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                skj = string.Format("select id,s01,s02,s03,s09,s19,s20,d01,d03,dt01,i03,st,d04,d05,d07,d08,s10,d02,s08,s06,s05 from tb_05 where i03=0 and s01<>'-1' and i99=0 and right(st,1)='0' and dt01 between #{0}# and #{1}#", dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), dateTo.Value.ToString("yyyy-MM-dd 23:59:59"));
            }
            else
            {
                skj = string.Format("select id,s01,s02,s03,s09,s19,s20,d01,d03,dt01,i03,st,d04,d05,d07,d08,s10,d02,s08,s06,s05 from tb_05 where i03=0 and s01<>'-1' and i99=0 and right(st,1)='0' and dt01 between '{0}' and '{1}'", dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), dateTo.Value.ToString("yyyy-MM-dd 23:59:59"));
            }


            // "未审核" filters on s05='-' and "已审核" on s05<>'-'; any other text adds no review
            // filter.
            if (cmbShzt.Text == "未审核")
            {
                cdn += " and s05='-'";
            }
            else if (cmbShzt.Text == "已审核")
            {
                cdn += " and s05<>'-'";
            }

            // Each text filter follows the same rule. With an empty operator or "包含", the value is
            // matched with LIKE '%value%', e.g. ABC gives s03 like '%ABC%'. Otherwise
            // AppCore.Sub.Gxf converts the operator text and the quoted value is compared
            // directly.
            if (cmbXgdwCz.Text.Trim().Length > 0)
            {
                if (cmbXgdwGxf.Text.Trim().Length <= 0 || cmbXgdwGxf.Text.Trim() == "包含")
                    cdn += string.Format(" and s03 like '%{0}%'", SqlText(cmbXgdwCz.Text.Trim()));
                else
                    cdn += string.Format(" and s03 {0} '{1}'", AppCore.Sub.Gxf(cmbXgdwGxf.Text), SqlText(cmbXgdwCz.Text.Trim()));
            }
            if (cmbDhCz.Text.Trim().Length > 0)
            {
                if (cmbDjhmGxf.Text.Trim().Length <= 0 || cmbDjhmGxf.Text.Trim() == "包含")
                    cdn += string.Format(" and s01 like '%{0}%'", SqlText(cmbDhCz.Text.Trim()));
                else
                    cdn += string.Format(" and s01 {0} '{1}'", AppCore.Sub.Gxf(cmbDjhmGxf.Text), SqlText(cmbDhCz.Text.Trim()));
            }
            if (CmbYsdhCz.Text.Trim().Length > 0)
            {
                if (cmbYsdhGxf.Text.Trim().Length <= 0 || cmbYsdhGxf.Text.Trim() == "包含")
                    cdn += string.Format(" and s02 like '%{0}%'", SqlText(CmbYsdhCz.Text.Trim()));
                else
                    cdn += string.Format(" and s02 {0} '{1}'", AppCore.Sub.Gxf(cmbYsdhGxf.Text), SqlText(CmbYsdhCz.Text.Trim()));
            }
            if (txtSearchRemark.Text.Trim().Length > 0)
            {
                if (cmbDjfzGxf.Text.Trim().Length <= 0 || cmbDjfzGxf.Text.Trim() == "包含")
                    cdn += string.Format(" and s09 like '%{0}%'", SqlText(txtSearchRemark.Text.Trim()));
                else
                    cdn += string.Format(" and s09 {0} '{1}'", AppCore.Sub.Gxf(cmbDjfzGxf.Text), SqlText(txtSearchRemark.Text.Trim()));
            }
            if (cmbSearchKind.Text.Trim().Length > 0)
            {
                if (cmbDjlxGxf.Text.Trim().Length <= 0 || cmbDjlxGxf.Text.Trim() == "包含")
                    cdn += string.Format(" and s20 like '%{0}%'", SqlText(cmbSearchKind.Text.Trim()));
                else
                    cdn += string.Format(" and s20 {0} '{1}'", AppCore.Sub.Gxf(cmbDjlxGxf.Text), SqlText(cmbSearchKind.Text.Trim()));
            }
            if (cmbSearchOperator.Text.Trim().Length > 0)
            {
                // This operator check compares cmbJbrGxf.Text without trimming, so "包含" surrounded
                // by spaces falls into the Gxf branch.
                if (cmbJbrGxf.Text.Trim().Length <= 0 || cmbJbrGxf.Text == "包含")
                    cdn += string.Format(" and s19 like '%{0}%'", SqlText(cmbSearchOperator.Text.Trim()));
                else
                    cdn += string.Format(" and s19 {0} '{1}'", AppCore.Sub.Gxf(cmbJbrGxf.Text), SqlText(cmbSearchOperator.Text.Trim()));
            }
            // A numeric filter needs both a value and an operator, and the value must pass
            // IsNumber. It is inserted unquoted as a decimal; otherwise the filter is silently
            // dropped.
            if (cmbSlCz.Text.Trim().Length > 0 && cmbSlgxf.Text.Trim().Length > 0 && IsNumber(cmbSlCz.Text))
            {
                cdn += string.Format(" and D01 {0} {1}", AppCore.Sub.Gxf(cmbSlgxf.Text), Convert.ToDecimal(cmbSlCz.Text.Trim()));
            }
            if (cmbJeCz.Text.Trim().Length > 0 && cmbJeGxf.Text.Trim().Length > 0 && IsNumber(cmbJeCz.Text))
            {
                cdn += string.Format(" and D02 {0} {1}", AppCore.Sub.Gxf(cmbJeGxf.Text), Convert.ToDecimal(cmbJeCz.Text.Trim()));
            }
            // The order-number and s06 filters apply only while their controls are visible, so
            // hidden controls with leftover text do not narrow the search.
            if (this.cmbDdhmCz.Visible && this.cmbDdhmCz.Text.Trim().Length > 0)
            {
                if (this.gxfDdhm.Text.Trim().Length <= 0 || this.gxfDdhm.Text.Trim() == "包含")
                    cdn += string.Format(" and s08 like '%{0}%'", SqlText(this.cmbDdhmCz.Text.Trim()));
                else
                    cdn += string.Format(" and s08 {0} '{1}'", AppCore.Sub.Gxf(this.gxfDdhm.Text), SqlText(this.cmbDdhmCz.Text.Trim()));
            }
            if (this.cmbScdhCz.Visible && this.cmbScdhCz.Text.Trim().Length > 0)
            {
                if (this.gxfScdh.Text.Trim().Length <= 0 || this.gxfScdh.Text.Trim() == "包含")
                    cdn += string.Format(" and s06 like '%{0}%'", SqlText(this.cmbScdhCz.Text.Trim()));
                else
                    cdn += string.Format(" and s06 {0} '{1}'", AppCore.Sub.Gxf(this.gxfScdh.Text), SqlText(this.cmbScdhCz.Text.Trim()));
            }
            // Every appended clause begins with " and " and is longer than four characters, so
            // this adds cdn whenever at least one filter was built.
            if (cdn.Trim().Length > 4)
            {
                skj += cdn;
            }
            skj += " order by dt01 DESC";

            // Stored so the batch delete can reload the list with exactly the same query.
            sqlstr_DanList = skj;
            //重新搜索 并加载列表
            ShowDanList(dgvDanList, sqlstr_DanList, this);

            DataGridView dgv = dgvDanList;
            if (dgv.Rows.Count > 0)
            {
                // The total excludes the trailing row, e.g. 11 rows with current index 2 shows
                // "3/10". With zero rows the label keeps its previous text.
                if (dgv.CurrentRow != null)
                    this.statusLabel.Text = string.Format("{0}/{1}", (dgv.CurrentRow.Index + 1), Convert.ToString(dgv.Rows.Count - 1));
                else
                    this.statusLabel.Text = Convert.ToString(dgv.Rows.Count - 1);
            }

            // Resets the header so that the next header click on column 0 checks all rows.
            this.dgvDanList.Columns["chk"].HeaderText = "全选";
        }

        //列表单元格鼠标按下之右击菜单显示
        private void dgvDanList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The caption uses CurrentCell rather than the cell under the mouse in e, so it names
            // whichever cell is current when the right button goes down.
            if (e.Button == MouseButtons.Right && this.dgvDanList.CurrentCell != null && this.dgvDanList.CurrentCell.Value != null && !string.IsNullOrEmpty(this.dgvDanList.CurrentCell.Value.ToString()))
            {
                this.rMnu01.Text = "复制[" + this.dgvDanList.CurrentCell.Value.ToString() + "]";
            }
        }

        /// <summary>
        /// Blocks leaving for the list tab while editing. Entering the detail tab reloads details
        /// only when txtDanID.Tag is set and matches the list's current row. Any exception, such as
        /// CurrentRow being null, is swallowed and the tab change proceeds.
        /// </summary>
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                if (this.cancelButton.Visible && e.TabPageIndex == 0)
                {
                    e.Cancel = true;
                    return;
                }
                else if (e.TabPageIndex == 1)
                {
                    if (txtDanID.Tag != null && dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() == txtDanID.Text)
                    {
                        ShowDanDetail(dgvDetail, txtDanID.Text, this);
                    }
                }
                // In add mode, any tab change that is not cancelled empties the detail grid.
                if (cancelButton.Visible && isAdd && dgvDetail.Rows.Count > 0)
                {
                    dgvDetail.Rows.Clear();
                }
            }
            catch
            {
            }
        }

        //右击菜单copy
        private void rMnu01_Click(object sender, EventArgs e)
        {
            try
            {
                // A null Value makes ToString throw, and the empty catch then skips the copy.
                // Clearing first means a failed SetText leaves the clipboard empty.
                if (this.dgvDanList.CurrentCell != null && !string.IsNullOrEmpty(this.dgvDanList.CurrentCell.Value.ToString()))
                {
                    Clipboard.Clear();
                    Clipboard.SetText(this.dgvDanList.CurrentCell.Value.ToString());
                }
            }
            catch
            {
            }
        }

        //单据明细列表单元格鼠标按下之右击菜单显示
        private void dgvDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Takes the grid from sender, so the handler works for any grid it is attached to, but
            // it always sets menu01.
            DataGridView dgv = (DataGridView)sender;
            if (e.Button == MouseButtons.Right && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
            {
                this.menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
            }
        }

        //单据详情右击菜单copy
        private void rMnu_dgvdandetail_01_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvDetail.CurrentCell != null && !string.IsNullOrEmpty(this.dgvDetail.CurrentCell.Value.ToString()))
                {
                    Clipboard.Clear();
                    Clipboard.SetText(this.dgvDetail.CurrentCell.Value.ToString());
                }
            }
            catch
            {
            }
        }

        //导出
        private void tsbDC_Click(object sender, EventArgs e)
        {
            #region 检查操作员是否有此按钮操作的权限
            // The export right is "i06". The list tab exports dgvDanList to a file named with a
            // yyyyMMddHHmm timestamp and a date-range header; any other tab exports the detail
            // grid named by the document number.
            if (BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 42, "i06") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            if (detailTabs.SelectedIndex == 0)
            {
                BomListBuilder.dgvtocsv(this.dgvDanList, "出库单列表" + System.DateTime.Now.ToString("yyyyMMddHHmm"), 5, string.Format("发生日期：{0}-{1}", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dateTo.Value.ToString("yyyy-MM-dd")), string.Empty);
                return;
            }
            this.DgvToCsv_Detail(this.dgvDetail, "单据明细" + this.txtDanID.Text, 0);
        }

        //列头多选
        private void dgvDanList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = this.dgvDanList;
            // Only column 0 toggles. The header text decides the direction: "全选" checks every row,
            // "反选" unchecks every row, and the text then flips. The last row, taken as the
            // placeholder, is always skipped.
            if (e.ColumnIndex == 0)
            {
                if (dgv.Columns["chk"].HeaderText == "全选")
                {
                    if (dgv.Rows.Count >= 0)
                    {
                        foreach (DataGridViewRow dr in dgv.Rows)
                        {
                            if (dr.Index != dgv.Rows.Count - 1)
                            {
                                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                                chk.Value = true;
                            }
                        }
                        dgv.Columns["chk"].HeaderText = "反选";
                    }
                }
                else
                {
                    if (dgv.Rows.Count >= 0)
                    {
                        foreach (DataGridViewRow dr in dgv.Rows)
                        {
                            if (dr.Index != dgv.Rows.Count - 1)
                            {
                                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                                chk.Value = false;
                            }
                        }
                        dgv.Columns["chk"].HeaderText = "全选";
                    }
                }

                //如果列表行数大于1
                if (dgv.Rows.Count > 1)
                {
                    // Moves the current cell to the last row's first column after the toggle, but
                    // only when there is at least one row besides that last one.
                    dgv.CurrentCell = dgv[0, dgv.Rows.Count - 1];
                }
            }
        }

        private void dtRQ_ValueChanged(object sender, EventArgs e)
        {
            // While the save button is visible, changing documentDate regenerates the document
            // number through GetNewDanID with prefix "CK".
            if (saveEditButton.Visible)
            {
                this.txtDanID.Text = AppCore.Sub.GetNewDanID(documentDate.Value, "CK", 0, 1);
            }
        }

        //导入
        private void tsbDr_Click(object sender, EventArgs e)
        {
            #region 检查操作员是否有此按钮操作的权限
            // The import right is "i05". On the list tab a FrmExcelDanNew(2) dialog opens. On the
            // detail tab, return_hplst is subscribed before ShowDialog so rows returned during the
            // modal dialog reach this form.
            if (BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 42, "i05") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            //列表中
            if (detailTabs.SelectedIndex == 0)
            {
                FrmExcelDanNew f = new FrmExcelDanNew(2);
                f.ShowDialog();
            }
            else
            {
                //单据明细
                FrmExcelDan f = new FrmExcelDan(-1);
                f.e_return_hplst += new FrmExcelDan.d_return_hplst(return_hplst);
                f.ShowDialog();
            }
        }

        //打印单据列表
        private void 打印单据列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 检查操作员是否有此按钮操作的权限
            // The list-print right is "i07". The report's data is the list grid converted to a
            // table named "ckdlb".
            if (BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 42, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(dgvDanList, 0);
            dt.TableName = "ckdlb";
            ds.Tables.Add(dt);

            string gsmc = string.Empty;
            string zzmc = string.Empty;
            string tongji = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dateTo.Value.ToString("yyyy-MM-dd"));
            // Only argument 1, today's date, appears in this text; the operator name passed as
            // argument 0 is not used by the format.
            string zhibiaoriqi = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string zhibiaoren = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);

            // The company title comes from zbMc when iPrintZbMc is 1, otherwise from softuser.mc.
            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppCore.AppSettings.zbMc;
            }
            else
            {
                gsmc = AppCore.AppSettings.softuser.mc;
            }
            zzmc = "出库单列表";

            // Report parameters are passed as "name|value" strings; p5 to p10 are sent as empty
            // values.
            ArrayList palst = new ArrayList();
            palst.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            palst.Add(string.Format("{0}|{1}", "s1", zzmc));
            palst.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            palst.Add(string.Format("{0}|{1}", "p1", tongji));
            palst.Add(string.Format("{0}|{1}", "p2", zhibiaoren));
            palst.Add(string.Format("{0}|{1}", "p3", zhibiaoriqi));
            palst.Add(string.Format("{0}|{1}", "p4", this.customTextLabel.Text));
            palst.Add(string.Format("{0}|{1}", "p5", ""));
            palst.Add(string.Format("{0}|{1}", "p6", ""));
            palst.Add(string.Format("{0}|{1}", "p7", ""));
            palst.Add(string.Format("{0}|{1}", "p8", ""));
            palst.Add(string.Format("{0}|{1}", "p9", ""));
            palst.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm printInstForm = new ReportPreviewForm(dt, "ckdlb.frx", palst);

            // Show rather than ShowDialog leaves the preview non-modal, so the form stays usable
            // while it is open.
            printInstForm.Show();
        }

        //打印单据
        private void 打印单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each print menu item differs only in the report key it passes to PrintDan: ckd02,
            // ckd01, ckd03 or ckd04.
            this.PrintDan("ckd02");
        }

        private void printckdanA4_Click(object sender, EventArgs e)
        {
            this.PrintDan("ckd01");
        }

        private void printdan03_Click(object sender, EventArgs e)
        {
            this.PrintDan("ckd03");
        }

        private void printdan04_Click(object sender, EventArgs e)
        {
            this.PrintDan("ckd04");
        }

        //SQL文本中的单引号转义
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b. A null input returns null, which string.Format renders as an empty
            // string.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
