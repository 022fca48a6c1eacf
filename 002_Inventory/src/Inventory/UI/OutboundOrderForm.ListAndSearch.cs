/*
 * Handles the list-and-search side of the outbound order form: deleting orders one at a time or in
 * batches, filtering the order list, switching tabs, copying cell text, and exporting, importing
 * and printing. A delete collects the order numbers and the distinct i02 values of their tb_05b
 * rows. In batch mode it also collects the distinct danxgdw cell values. It then passes the delete
 * statements to Sub.ExeSqlNonQuery, writes a tb_99 log row, appends any missing i01 or s01 rows to
 * tb_17 and saves that table back. The search handler stores its final SQL in sqlstr_DanList, and
 * ShowDanList reads that field both after a search and when the list is reloaded after a batch
 * delete.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AppCore;
using System.Collections;
using belbenor;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Inventory.UI
{  
    public partial class OutboundOrderForm : Form
    {
        #region

        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' literal built with
        /// string.Format. For example, O'Neil becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void dgvDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only real data rows react. The header (RowIndex -1) and the trailing new row are
            // skipped, so the delete button never attaches to the blank entry row.
            if (e.RowIndex >= 0 && e.RowIndex < dgvDetail.NewRowIndex)
            {
                // Entering any of the columns bm, pm, gg, dw or lb locks all five on that row, so
                // an existing line's item fields can't be typed over. Other columns keep their
                // ReadOnly state.
                if (dgvDetail.Columns[e.ColumnIndex].Name == "bm" || dgvDetail.Columns[e.ColumnIndex].Name == "pm" || dgvDetail.Columns[e.ColumnIndex].Name == "gg" || dgvDetail.Columns[e.ColumnIndex].Name == "dw"
                    || dgvDetail.Columns[e.ColumnIndex].Name == "lb")
                {
                    dgvDetail["bm", e.RowIndex].ReadOnly = true;
                    dgvDetail["pm", e.RowIndex].ReadOnly = true;
                    dgvDetail["gg", e.RowIndex].ReadOnly = true;
                    dgvDetail["lb", e.RowIndex].ReadOnly = true;
                    dgvDetail["dw", e.RowIndex].ReadOnly = true;
                }

                // The row delete button appears only while PermissionToolButton is visible. It
                // sits at the right edge of column 0 of the current row and takes that cell's top
                // and height.
                if (PermissionToolButton.Visible && dgvDetail.CurrentRow.Index != dgvDetail.NewRowIndex)
                {
                    // With cutOverflow false, the rectangle covers the whole cell, not just its
                    // visible part.
                    Rectangle cellRect = dgvDetail.GetCellDisplayRectangle(0, dgvDetail.CurrentRow.Index, false);
                    btnDelRow.Left = cellRect.Right - btnDelRow.Width;
                    btnDelRow.Top = cellRect.Top;
                    btnDelRow.Height = cellRect.Height;
                    btnDelRow.Visible = true;
                }
                else
                {
                    // Hiding the button in every other case keeps it from lingering over a row
                    // that can't be deleted.
                    btnDelRow.Visible = false;
                }
            }
        }

        private void dgvDetail_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            exedgvDetailSum();
        }

        //删除单据
        private void tsbSC_Click(object sender, EventArgs e)
        {
            // Deletion needs permission key i04 under module 7. On failure the method returns
            // before the cursor or the form's Enabled state is touched.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 7, "i04"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Any answer other than OK leaves everything as it was.
            if (MessageBox.Show("单据删除后将不可恢复,您确定真的要删除单据吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // The form stays disabled with a wait cursor for the whole delete. Both the normal end
            // of the method and the nothing-checked return in batch mode restore the cursor and
            // Enabled.
            this.Cursor = Cursors.WaitCursor;
            this.Enabled = false;

            // sqllist is reused: it first holds the delete statements, then it is cleared and
            // refilled with the single tb_99 log insert.
            ArrayList sqllist = new ArrayList();
            // Holds the distinct trimmed i02 values of the deleted orders' detail rows. Each value
            // later gets a tb_17 row keyed by i01 if tb_17 has none yet.
            ArrayList gxArr = new ArrayList();  //受影响的数据的仓库id,（要操作库存更新的）        

            // Holds the GetStrLst result for one order at a time. It is replaced for each order
            // and merged into gxArr.
            ArrayList detailWarehouseIds = new ArrayList();
            // Used in batch mode only. It gets one entry per distinct danxgdw value, built as
            // value|st|T, and each entry becomes a tb_17 row keyed by s01.
            ArrayList innerlist = new ArrayList();//受影响的出库单的车间

            //单张删除
            if (MainTabs.SelectedIndex == 1)
            {
                // A single delete goes ahead only if the highlighted list row is the order loaded
                // in txtDanID and ReviewerLabel is blank or "-". Otherwise nothing is deleted, no
                // message is shown, and the method just re-enables the form. For example, a loaded
                // order whose reviewer label holds a name is left alone.
                if(dgvDanList.Rows[dgvDanList.CurrentRow.Index].Cells["dandh"].Value.ToString() == txtDanID.Text && (ReviewerLabel.Text.Trim().Length <= 0 || ReviewerLabel.Text == "-")) 
                {
                    sqllist.Clear();
                    // The header and detail rows share the order number in s01. Both deletes go to
                    // Sub.ExeSqlNonQuery in one call.
                    sqllist.Add(string.Format("delete from tb_05 where s01='{0}'", EscapeSqlText(txtDanID.Text)));
                    sqllist.Add(string.Format("delete from tb_05b where s01='{0}'", EscapeSqlText(txtDanID.Text)));

                    // The i02 values are read before ExeSqlNonQuery runs. After the delete, the
                    // tb_05b rows are gone and this query would return nothing.
                    detailWarehouseIds = BomListBuilder.GetStrLst(string.Format("select distinct i02 from tb_05b where s01='{0}'", EscapeSqlText(txtDanID.Text)), 1);
                    for (int i = 0; i < detailWarehouseIds.Count; i++)
                    {
                        // The IndexOf check on the trimmed text keeps gxArr free of duplicates.
                        // For example, detail values "3", "3 " and "5" give gxArr {"3","5"}.
                        if (gxArr.IndexOf(detailWarehouseIds[i].ToString().Trim()) == -1)
                        {
                            gxArr.Add(detailWarehouseIds[i].ToString().Trim());
                        }
                    }

                    // Only a result of 1 counts as success. Any other value skips the log, the
                    // tb_17 update and the form reset, so the order stays on screen.
                    int rst = Sub.ExeSqlNonQuery(sqllist);

                    if (rst == 1)
                    {
                        sqllist.Clear();
                        // The log row stores the action text in s01, the order number in s02 and
                        // the operator name in s03.
                        sqllist.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "删除出库单", string.Format("{0}", EscapeSqlText(txtDanID.Text)), EscapeSqlText(AppSettings.CurrentOperator.Name)));
                        Sub.ExeSqlNonQuery(sqllist);

                        // tb_17 is updated when warehouses were affected, or when another tb_05
                        // row for the same partner (s03) has an st greater than StatusLabel's
                        // text. The same Exist query is run again below to decide whether an s01
                        // row is added.
                        if (gxArr.Count > 0 || BomListBuilder.Exist(string.Format("select top 1 id from tb_05 where s03='{0}' and st>'{1}'", EscapeSqlText(PartnerCombo.Text), EscapeSqlText(StatusLabel.Text))))
                        {
                            // Loads all of tb_17 so that missing rows can be appended in memory
                            // and saved with one UpdateByDataSet call.
                            DataSet gxds = Sub.GetDs("select * from tb_17", "tb_17");

                            if (gxArr.Count > 0)
                            {
                                for (int linei = 0; linei < gxArr.Count; linei++)
                                {
                                    // Convert.ToInt32 needs each gxArr entry to be numeric text.
                                    // The filter then looks for an existing row whose i01 has that
                                    // value.
                                    DataRow[] founda = gxds.Tables["tb_17"].Select(string.Format("i01={0}", Convert.ToInt32(gxArr[linei].ToString())));
                                    if (founda.Length <= 0)
                                    {
                                        // Rows.Add() with no arguments appends an empty row. The
                                        // code then addresses it as the last row to fill i01 and
                                        // set i99 to 0.
                                        gxds.Tables["tb_17"].Rows.Add();
                                        gxds.Tables["tb_17"].Rows[gxds.Tables["tb_17"].Rows.Count - 1]["i01"] = gxArr[linei].ToString();
                                        gxds.Tables["tb_17"].Rows[gxds.Tables["tb_17"].Rows.Count - 1]["i99"] = "0";
                                    }
                                }
                            }

                            if (BomListBuilder.Exist(string.Format("select top 1 id from tb_05 where s03='{0}' and st>'{1}'", EscapeSqlText(PartnerCombo.Text), EscapeSqlText(StatusLabel.Text))))
                            {
                                // The partner gets an s01 row with i99 set to 1 only if no row
                                // already carries that name, so tb_17 never holds two such rows
                                // from this step.
                                DataRow[] founda = gxds.Tables["tb_17"].Select(string.Format("s01='{0}'", EscapeSqlText(PartnerCombo.Text)));
                                if (founda.Length <= 0)
                                {
                                    gxds.Tables["tb_17"].Rows.Add();
                                    gxds.Tables["tb_17"].Rows[gxds.Tables["tb_17"].Rows.Count - 1]["s01"] = PartnerCombo.Text;
                                    gxds.Tables["tb_17"].Rows[gxds.Tables["tb_17"].Rows.Count - 1]["i99"] = "1";
                                }
                            }

                            // Saves gxds once, after both passes, so a single call covers the new
                            // i01 rows and the new s01 row.
                            BomListBuilder.UpdateByDataSet(gxds, "tb_17");
                        }

                        // Removes the deleted order from the on-screen list without querying
                        // again. dgvDanList_RowsRemoved then recomputes the list totals.
                        if (dgvDanList.CurrentRow.Index != -1 && dgvDanList.CurrentRow.Index != dgvDanList.NewRowIndex)
                        {
                            dgvDanList.Rows.RemoveAt(dgvDanList.CurrentRow.Index);  //对应列表中删掉这张单据
                        }

                        MessageBox.Show(string.Format("单号为:[{0}]的单据已经成功删除!", txtDanID.Text), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // Clears the header fields and the detail grid so the form no longer shows
                        // the deleted order, then returns to the list tab.
                        txtDanID.Text = null;
                        txtDanID.Tag = null;
                        txtDanIDys.Text = "";
                        VoucherNoteBox.Text = "";
                        VoucherTypeBox.Text = "";
                        HandlerBox.Text = "";
                        PartnerCombo.Text = "";
                        dgvDetail.Rows.Clear();

                        MainTabs.SelectedIndex = 0;//单列表
                    }                    
                }               
            }
            //批量删除
            else
            {
                sqllist.Clear();
                // cnts counts the orders actually queued for deletion and always equals
                // ddlst.Count.
                int cnts = 0;

                ArrayList ddlst = new ArrayList();
                // Builds the log text as |A|B|C…, one segment per deleted order.
                string innerB = "";
                
                foreach (DataGridViewRow dr in dgvDanList.Rows)
                {
                    if (dr.Index != dgvDanList.NewRowIndex)
                    {
                        DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                        // EditedFormattedValue is read instead of Value, so a tick that is still
                        // being edited in the current cell also counts.
                        if ((bool)cb.EditedFormattedValue)
                        {
                            // Checked orders that have a reviewer (danshr neither blank nor "-")
                            // are skipped silently, so cnts can be lower than the number of ticks.
                            if (dr.Cells["danshr"].EditedFormattedValue.ToString().Length <= 0 || dr.Cells["danshr"].EditedFormattedValue.ToString() == "-")
                            {
                                ddlst.Add(dr.Cells["dandh"].Value.ToString());
                                innerB += string.Format("|{0}", dr.Cells["dandh"].Value.ToString());

                                detailWarehouseIds = BomListBuilder.GetStrLst(string.Format("select distinct i02 from tb_05b where s01='{0}'", EscapeSqlText(dr.Cells["dandh"].Value.ToString())), 1);
                                for (int i = 0; i < detailWarehouseIds.Count; i++)
                                {
                                    if (gxArr.IndexOf(detailWarehouseIds[i].ToString().Trim()) == -1)
                                    {
                                        gxArr.Add(detailWarehouseIds[i].ToString().Trim());
                                    }
                                }

                                // reburr records whether this danxgdw value is already in
                                // innerlist. Only the first order with a given value adds an
                                // entry, so the stored st comes from that order.
                                bool reburr = false;
                                for (int innerk = 0; innerk < innerlist.Count; innerk++)
                                {
                                    // Element 0 of each entry is the danxgdw value it was built
                                    // from.
                                    string[] voarr = innerlist[innerk].ToString().Split(AppSettings.ch);//车间|日期|类型
                                    if (dr.Cells["danxgdw"].EditedFormattedValue.ToString() == voarr[0].ToString())
                                    {
                                        reburr = true;
                                        break;
                                    }
                                }

                                if (!reburr)
                                {
                                    innerlist.Add(string.Format("{0}|{1}|{2}", dr.Cells["danxgdw"].EditedFormattedValue.ToString(),dr.Cells["st"].EditedFormattedValue.ToString(), "T"));
                                }                               
                                cnts++; 
                            }                              
                        }
                    }
                }

                //终删除
                if (cnts > 0)
                {
                    // Each order adds two statements, header then detail, and all of them go in
                    // one ExeSqlNonQuery call. With 3 orders, sqllist holds 6 statements.
                    for (int i = 0; i < ddlst.Count; i++)
                    {
                        sqllist.Add(string.Format("delete from tb_05 where s01='{0}'", EscapeSqlText(ddlst[i].ToString().Trim())));
                        sqllist.Add(string.Format("delete from tb_05b where s01='{0}'", EscapeSqlText(ddlst[i].ToString().Trim())));
                    }

                    int rst = Sub.ExeSqlNonQuery(sqllist);
                    if (rst == 1)
                    {
                        // Keeps the log text bounded. Past 250 characters, it is cut to its first
                        // 240 characters followed by 等N张. For example, 30 order numbers of 13
                        // characters make 30×14 = 420 characters, which are logged as 240
                        // characters plus 等30张.
                        if (innerB.Length > 250)
                        {
                            innerB = string.Format("{0}等{1}张", innerB.Substring(0, 240),cnts.ToString());
                        }

                        sqllist.Clear();
                        sqllist.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量删除出库单", EscapeSqlText(innerB), EscapeSqlText(AppSettings.CurrentOperator.Name)));
                        Sub.ExeSqlNonQuery(sqllist);
                    
                        // Unlike single mode, the s01 rows here come from the checked rows'
                        // danxgdw values, with no Exist query.
                        if (gxArr.Count > 0 || innerlist.Count > 0)
                        {
                            DataSet gxds = Sub.GetDs("select * from tb_17", "tb_17");

                            if (gxArr.Count > 0)
                            {
                                for (int linei = 0; linei < gxArr.Count; linei++)
                                {
                                    DataRow[] founda = gxds.Tables["tb_17"].Select(string.Format("i01={0}", Convert.ToInt32(gxArr[linei].ToString())));
                                    if (founda.Length <= 0)
                                    {
                                        gxds.Tables["tb_17"].Rows.Add();
                                        gxds.Tables["tb_17"].Rows[gxds.Tables["tb_17"].Rows.Count - 1]["i01"] = gxArr[linei].ToString();
                                        gxds.Tables["tb_17"].Rows[gxds.Tables["tb_17"].Rows.Count - 1]["i99"] = "0";
                                    }
                                }
                            }

                            if (innerlist.Count > 0)
                            {
                                for (int linei = 0; linei < innerlist.Count; linei++)
                                {
                                    string[] voarr = innerlist[linei].ToString().Split(AppSettings.ch);//车间|开始日期|类型
                                    // Each danxgdw value gets a tb_17 row with i99 set to 1 if no
                                    // row has that value in s01.
                                    DataRow[] founda = gxds.Tables["tb_17"].Select(string.Format("s01='{0}'", EscapeSqlText(voarr[0].ToString())));
                                    if (founda.Length <= 0)
                                    {
                                        gxds.Tables["tb_17"].Rows.Add();
                                        gxds.Tables["tb_17"].Rows[gxds.Tables["tb_17"].Rows.Count - 1]["s01"] = voarr[0].ToString();
                                        gxds.Tables["tb_17"].Rows[gxds.Tables["tb_17"].Rows.Count - 1]["i99"] = "1";
                                    }
                                }
                            }

                            BomListBuilder.UpdateByDataSet(gxds, "tb_17");
                        }

                        // Reloads the list with the last search SQL instead of removing rows one
                        // by one, so every deleted order drops out at once.
                        ShowDanList(dgvDanList, sqlstr_DanList, this);//重读，如果批删的当前单据，就不用再清当前数据了
                        MessageBox.Show(string.Format("操作完成,共成功删除了{0}张单据!", cnts.ToString()), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // The loaded order is cleared even when it was not among the deleted ones.
                        txtDanID.Text = null;
                        txtDanID.Tag = null;
                        txtDanIDys.Text = "";
                        VoucherNoteBox.Text = "";
                        VoucherTypeBox.Text = "";
                        HandlerBox.Text = "";
                        PartnerCombo.Text = "";
                        dgvDetail.Rows.Clear();
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("请先勾选要删除的数据,再点击上方的[删除]按钮!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;
                    return;
                }
            }

            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        private void dgvDanList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Runs on every row add, including each row that ShowDanList fills in. The call passes
            // the fixed column indexes 6 and 7 together with the quantity and amount format
            // strings, so those columns are expected at those positions.
            BomListBuilder.dgvsum(true, dgvDanList, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
        }

        private void dgvDanList_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            BomListBuilder.dgvsum(true, dgvDanList, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
        }

        private void Tc_Selected(object sender, TabControlEventArgs e)
        {
            // The list tab shows only the list print items. The detail tab does the reverse and
            // shows only the detail print items.
            if (e.TabPageIndex == 0)//单据列表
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
            else if (e.TabPageIndex == 1)//单据明细
            {
                // Writes to bm in the grid's last row, which is the entry row. While optionGroup
                // is enabled it shows the prompt text; otherwise the cell is blanked. This assumes
                // dgvDetail has at least one row.
                if (optionGroup.Enabled)
                {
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

                // Operators flagged NoSeeCbj don't get the amount (_Je) print variants.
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

        //从出库单列表，检索出库单
        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            string strsql = "", strWhere = "";            

            // Access needs #...# date literals, while other databases get quoted strings.
            // Otherwise the two queries match: i03=1, s01 not '-1', i99=0, st ending in '0', and
            // dt01 from 00:00:00 on the start day to 23:59:59 on the end day.
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                strsql = string.Format("select id,s01,s02,s03,s09,s19,s20,d01,d03,dt01,i03,st,d04,d05,d07,d08,s10,d02,s08,s06,s05 from tb_05 where i03=1 and s01<>'-1' and i99=0 and right(st,1)='0' and dt01 between #{0}# and #{1}#", dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), EndDatePicker.Value.ToString("yyyy-MM-dd 23:59:59"));
            }
            else
            {
                strsql = string.Format("select id,s01,s02,s03,s09,s19,s20,d01,d03,dt01,i03,st,d04,d05,d07,d08,s10,d02,s08,s06,s05 from tb_05 where i03=1 and s01<>'-1' and i99=0 and right(st,1)='0' and dt01 between '{0}' and '{1}'", dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), EndDatePicker.Value.ToString("yyyy-MM-dd 23:59:59"));
            }
            // "-" in s05 marks an unreviewed order. Any other choice in the combo applies no
            // review filter.
            if (cmbShzt.Text == "未审核")
            {
                strWhere += " and s05='-'";
            }
            else if (cmbShzt.Text == "已审核")
            {
                strWhere += " and s05<>'-'";
            }

            // Every text filter follows one pattern. A blank operator or 包含 gives a LIKE '%text%'
            // match; any other operator text is passed through Sub.Gxf and the result is placed
            // before the quoted value. For example, ABC with 包含 appends " and s03 like '%ABC%'".
            if (cmbXgdwCz.Text.Trim().Length > 0)
            {
                if (cmbXgdwGxf.Text.Trim().Length <= 0 || cmbXgdwGxf.Text.Trim() == "包含")
                {
                    strWhere += string.Format(" and s03 like '%{0}%'", EscapeSqlText(cmbXgdwCz.Text.Trim()));
                }
                else
                {
                    strWhere += string.Format(" and s03 {0} '{1}'", Sub.Gxf(cmbXgdwGxf.Text), EscapeSqlText(cmbXgdwCz.Text.Trim()));
                }
            }

            if (cmbDhCz.Text.Trim().Length > 0)
            {
                if (cmbDjhmGxf.Text.Trim().Length <= 0 || cmbDjhmGxf.Text.Trim() == "包含")
                {
                    strWhere += string.Format(" and s01 like '%{0}%'", EscapeSqlText(cmbDhCz.Text.Trim()));
                }
                else
                {
                    strWhere += string.Format(" and s01 {0} '{1}'", Sub.Gxf(cmbDjhmGxf.Text), EscapeSqlText(cmbDhCz.Text.Trim()));
                }
            }

            if (CmbYsdhCz.Text.Trim().Length > 0)
            {
                if (cmbYsdhGxf.Text.Trim().Length <= 0 || cmbYsdhGxf.Text.Trim() == "包含")
                {
                    strWhere += string.Format(" and s02 like '%{0}%'", EscapeSqlText(CmbYsdhCz.Text.Trim()));
                }
                else
                {
                    strWhere += string.Format(" and s02 {0} '{1}'", Sub.Gxf(cmbYsdhGxf.Text), EscapeSqlText(CmbYsdhCz.Text.Trim()));
                }
            }

            if (CmbDjfzCz.Text.Trim().Length > 0)
            {
                if (cmbDjfzGxf.Text.Trim().Length <= 0 || cmbDjfzGxf.Text.Trim() == "包含")
                {
                    strWhere += string.Format(" and s09 like '%{0}%'", EscapeSqlText(CmbDjfzCz.Text.Trim()));
                }
                else
                {
                    strWhere += string.Format(" and s09 {0} '{1}'", Sub.Gxf(cmbDjfzGxf.Text), EscapeSqlText(CmbDjfzCz.Text.Trim()));
                }
            }

            if (CmbDjlxCz.Text.Trim().Length > 0)
            {
                if (cmbDjlxGxf.Text.Trim().Length <= 0 || cmbDjlxGxf.Text.Trim() == "包含")
                {
                    strWhere += string.Format(" and s20 like '%{0}%'", EscapeSqlText(CmbDjlxCz.Text.Trim()));
                }
                else
                {
                    strWhere += string.Format(" and s20 {0} '{1}'", Sub.Gxf(cmbDjlxGxf.Text), EscapeSqlText(CmbDjlxCz.Text.Trim()));
                }
            }

            if (CmbJbrCz.Text.Trim().Length > 0)
            {
                if (cmbJbrGxf.Text.Trim().Length <= 0 || cmbJbrGxf.Text == "包含")
                {
                    strWhere += string.Format(" and s19 like '%{0}%'", EscapeSqlText(CmbJbrCz.Text.Trim()));
                }
                else
                {
                    strWhere += string.Format(" and s19 {0} '{1}'", Sub.Gxf(cmbJbrGxf.Text), EscapeSqlText(CmbJbrCz.Text.Trim()));
                }
            }

            // The numeric filters need both a value and an operator, and IsNumber must accept the
            // value, or the filter is dropped without a message. The decimal is inserted unquoted,
            // so > with 10 gives " and D01 > 10".
            if (cmbSlCz.Text.Trim().Length > 0 && cmbSlgxf.Text.Trim().Length > 0)
            {
                if (IsNumber(cmbSlCz.Text))
                {
                    strWhere += string.Format(" and D01 {0} {1}", Sub.Gxf(cmbSlgxf.Text), Convert.ToDecimal(cmbSlCz.Text.Trim()));
                }
            }

            if (cmbJeCz.Text.Trim().Length > 0 && cmbJeGxf.Text.Trim().Length > 0)
            {
                if (IsNumber(cmbJeCz.Text))
                {
                    strWhere += string.Format(" and D02 {0} {1}", Sub.Gxf(cmbJeGxf.Text), Convert.ToDecimal(cmbJeCz.Text.Trim()));
                }
            }

            // These two filters apply only while their combo boxes are visible, so hidden s08 and
            // s06 inputs never narrow the search.
            if (cmbDdhmCz.Visible && cmbDdhmCz.Text.Trim().Length > 0)
            {
                if (gxfDdhm.Text.Trim().Length <= 0 || gxfDdhm.Text.Trim() == "包含")
                {
                    strWhere += string.Format(" and s08 like '%{0}%'", EscapeSqlText(cmbDdhmCz.Text.Trim()));
                }
                else
                {
                    strWhere += string.Format(" and s08 {0} '{1}'", Sub.Gxf(gxfDdhm.Text), EscapeSqlText(cmbDdhmCz.Text.Trim()));
                }
            }

            if (cmbScdhCz.Visible && cmbScdhCz.Text.Trim().Length > 0)
            {
                if (gxfScdh.Text.Trim().Length <= 0 || gxfScdh.Text.Trim() == "包含")
                {
                    strWhere += string.Format(" and s06 like '%{0}%'", EscapeSqlText(cmbScdhCz.Text.Trim()));
                }
                else
                {
                    strWhere += string.Format(" and s06 {0} '{1}'", Sub.Gxf(gxfScdh.Text), EscapeSqlText(cmbScdhCz.Text.Trim()));
                }
            }

            // Every clause starts with " and ", so any appended clause makes the trimmed text
            // longer than 4 characters. An empty strWhere adds nothing.
            if (strWhere.Trim().Length > 4)
            {
                strsql += strWhere;
            }

            strsql += " order by dt01 DESC";
            // Stored so that later reloads, such as the one after a batch delete, repeat the same
            // search.
            sqlstr_DanList = strsql;

            ShowDanList(dgvDanList, sqlstr_DanList, this);

            DataGridView mdgv = dgvDanList;
            if (mdgv.Rows.Count > 0)
            {
                if (mdgv.CurrentRow != null)
                {
                    // Shows the current position over the data row count. Rows.Count - 1 leaves
                    // out the new row, so 11 rows with the first one selected gives 1/10.
                    statusLabel.Text = string.Format("{0}/{1}", mdgv.CurrentRow.Index + 1, Convert.ToString(mdgv.Rows.Count - 1));
                }
                else
                {
                    statusLabel.Text = Convert.ToString(mdgv.Rows.Count - 1);
                }
            }

            // Resets the header label so the next header click ticks every row.
            dgvDanList.Columns["chk"].HeaderText = "全选";
        }

        /// <summary>
        /// Labels the copy item as 复制[text] using the current cell's value. A null or empty value
        /// leaves the previous label in place.
        /// </summary>
        private void dgvDanList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //在鼠标右击的这一点弹出一个菜单（菜单相对于Control客户区的绝对坐标） 
            if (e.Button == MouseButtons.Right && dgvDanList.CurrentCell.Value != null && !string.IsNullOrEmpty(dgvDanList.CurrentCell.Value.ToString()))
            {
                rMnu01.Text = "复制[" + dgvDanList.CurrentCell.Value.ToString() + "]";
            }
        }
        
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Exceptions, such as a null CurrentRow when the list is empty, are swallowed so the
            // tab change is never blocked by an error.
            try
            {
                // While PermissionToolButton is visible, moving back to the list tab is cancelled.
                if (PermissionToolButton.Visible && e.TabPageIndex == 0)
                {
                    e.Cancel = true;
                    return;
                }

                // Applies only when coming back to the detail tab for the order that is already
                // loaded: the Tag is set and the highlighted list row has the same number.
                if (e.TabPageIndex == 1 && txtDanID.Tag != null && dgvDanList["dandh",dgvDanList.CurrentRow.Index].Value.ToString() == txtDanID.Text)//第二次
                {
                    ShowDanDetail(dgvDetail, txtDanID.Text, this);//重新读一次,防止财务审核
                }

                // In add mode, any tab change that wasn't cancelled above clears leftover detail
                // rows.
                if (PermissionToolButton.Visible && isAdd && dgvDetail.Rows.Count>0)
                {
                    dgvDetail.Rows.Clear();
                }
            }
            catch
            {

            }
        }

        private void rMnu01_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentCell.Value.ToString() throws on a null value. The catch turns that error,
                // and any clipboard error, into no action.
                if (dgvDanList.CurrentCell != null && !string.IsNullOrEmpty(dgvDanList.CurrentCell.Value.ToString()))
                {
                    Clipboard.Clear();
                    Clipboard.SetText(dgvDanList.CurrentCell.Value.ToString());
                }
            }
            catch
            { }
        }

        private void dgvDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            //在鼠标右击的这一点弹出一个菜单（菜单相对于Control客户区的绝对坐标） 
            if (e.Button == MouseButtons.Right && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
            {
                // Same labelling as the list grid, but with full-width brackets 【】, and it reads
                // the current cell of whichever grid raised the event.
                menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
            }
        }

        private void rMnu_dgvdandetail_01_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDetail.CurrentCell != null && !string.IsNullOrEmpty(dgvDetail.CurrentCell.Value.ToString()))
                {
                    Clipboard.Clear();
                    Clipboard.SetText(dgvDetail.CurrentCell.Value.ToString());
                }
            }
            catch
            { }
        }

        //导出单据或单据明细到excel表里去
        private void tsbDC_Click(object sender, EventArgs e)
        {
            // Export needs permission key i06. The list tab exports the whole list with a
            // date-range caption; the detail tab exports the loaded order.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 7, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MainTabs.SelectedIndex == 0)
            {
                BomListBuilder.dgvtocsv(dgvDanList, "出库单列表"+DateTime.Now.ToString("yyyyMMddHHmm"), 5, string.Format("发生日期：{0}-{1}", dtFrom.Value.ToString("yyyy-MM-dd"), EndDatePicker.Value.ToString("yyyy-MM-dd")),string.Empty);
            }
            else
            {
                DgvToCsv_Detail(dgvDetail, "单据明细" + txtDanID.Text, 0);
            }
        }

        private void dgvDanList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = dgvDanList;

            // Clicking the header of column 0 toggles every checkbox. The header text doubles as
            // state: 全选 means the next click ticks all rows, and 反选 means it clears them.
            if (e.ColumnIndex == 0)
            {
                if (dgv.Columns["chk"].HeaderText == "全选")
                {
                    if (dgv.Rows.Count >=0)
                    {
                        foreach (DataGridViewRow dr in dgv.Rows)
                        {
                            // The last row is treated as the new row and left unticked.
                            if (dr.Index!= dgv.Rows.Count-1)
                            {
                                DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                                cb.Value = true;
                            }
                        }

                        dgv.Columns["chk"].HeaderText = "反选";
                    }
                }
                else
                {
                    if (dgv.Rows.Count >=0)
                    {
                        foreach (DataGridViewRow dr in dgv.Rows)
                        {
                            if(dr.Index!= dgv.Rows.Count-1)
                            {
                                DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                                cb.Value = false;
                            }
                        }

                        dgv.Columns["chk"].HeaderText = "全选";
                    }
                }

                // Moves to the last row only when at least one other row exists.
                if (dgv.Rows.Count > 1)
                {
                    dgv.CurrentCell = dgv[0, dgv.Rows.Count - 1];  //重新定位到新行的里
                }
            }
        }

        private void dtRQ_ValueChanged(object sender, EventArgs e)
        {
            // Only while saveEditButton is visible does a date change regenerate the order number,
            // with prefix CK, from OrderDatePicker's value.
            if (saveEditButton.Visible)
            {
                txtDanID.Text = Sub.GetNewDanID(OrderDatePicker.Value, "CK", 0, 1);
            }
        }

        //导入数据 +++excel+++
        private void tsbDr_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 7, "i05"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The list tab opens FrmExcelDanNew. The detail tab opens FrmExcelDan and subscribes
            // return_hplst to its e_return_hplst event before ShowDialog, so the items it returns
            // are handed to this form.
            if (MainTabs.SelectedIndex == 0)
            {
                FrmExcelDanNew fr = new FrmExcelDanNew(0);
                fr.ShowDialog();
            }
            else
            {
                FrmExcelDan fr = new FrmExcelDan(0);
                fr.e_return_hplst += new FrmExcelDan.d_return_hplst(return_hplst);//添加事件
                fr.ShowDialog();
            }
        }

        //打印 窗体-列表
        private void 打印单据列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 7, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataSet dsd = new DataSet();

            // The list grid becomes a table named ckdlb, the same base name as the report file
            // ckdlb.frx.
            DataTable dtd = GetDgvToTable(dgvDanList, 0);
            dtd.TableName = "ckdlb";

            dsd.Tables.Add(dtd);
            string gsmc = "";
            string rq = string.Empty;
            string dateRange = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), EndDatePicker.Value.ToString("yyyy-MM-dd"));
            string madeOnLine = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            string makerLine = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);

            // When iPrintZbMc is 1, zbMc is printed as the company name; any other value uses
            // softuser.mc.
            if (AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppSettings.zbMc;//直接用总部名称 
            }
            else
            {
                gsmc = AppSettings.softuser.mc;//公司名称 
            }
            rq = "出库单列表";

            ArrayList al = new ArrayList();

            // Each report parameter is a name|value pair. The report gets gsmc, s1, x1 and p1 to
            // p10, with p5 to p10 left empty.
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", rq));
            al.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", dateRange));
            al.Add(string.Format("{0}|{1}", "p2", makerLine));
            al.Add(string.Format("{0}|{1}", "p3", madeOnLine));
            al.Add(string.Format("{0}|{1}", "p4", lblckzdy1.Text));
            al.Add(string.Format("{0}|{1}", "p5", ""));
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
           
            ReportPreviewForm mfrpt = new ReportPreviewForm(dtd, "ckdlb.frx", al);
            mfrpt.Show();
        }

        //打印单据明细日期模式 窗体
        private void 打印单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The four print handlers differ only in the layout name they pass to PrintDan: ckd02,
            // ckd01, ckd03 or ckd04.
            PrintDan("ckd02");
        }

        //打印单据明细序号模式 窗体
        private void printckdanA4_Click(object sender, EventArgs e)
        {
            PrintDan("ckd01");
        }

        //打印单据明细序号模式 窗体
        private void printdan03_Click(object sender, EventArgs e)
        {
            PrintDan("ckd03");
        }

        //打印单据明细分两联(第一联序号，第二联日期) 窗体
        private void printdan04_Click(object sender, EventArgs e)
        {
            PrintDan("ckd04");
        }

        #endregion
    }
}
