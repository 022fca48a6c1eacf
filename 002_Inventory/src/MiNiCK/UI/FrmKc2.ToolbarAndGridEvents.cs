/*
 * Drives the toolbar, grid and search controls of the FrmKc2 form. btFindAll_Click deletes tb_17
 * rows whose i99 is 0, passes their i01 values to F.SxJccmxByDataSet, then reads tb_01 into Dgv
 * one hand-built 21-cell row at a time and has F.dgvsum total six columns. menu_cs_Click updates a
 * single row from the tb_01 id kept in the bm cell's Tag. The search button, the Enter key in
 * cmbSearch, the cmbKcbj filter and btR_Click all end in SearchNew through btSearch_Click. The two
 * print handlers turn the grid into a table and hand Frmfrpt a list of name|value strings.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmKc2 : Form
    {
        /// <summary>
        /// 点击查询，刷新信息
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            // DoEvents lets pending window messages, such as the repaint after the click, run
            // before the search starts on the same UI thread.
            Application.DoEvents();
            // Other handlers call btSearch_Click(null, null); this works because neither sender
            // nor e is read here.
            SearchNew();
        }

        /// <summary>
        /// The export is gated: when F.qxpassByDt(9, "i06") returns false, the message is shown and
        /// the method returns before anything is written.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (F.qxpassByDt(9, "i06") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The suggested name is the form title followed by the current time to the minute, so
            // two exports made in the same minute suggest the same name.
            F.dgvtocsv(Dgv, this.Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Empty, string.Empty);
        }
        /// <summary>
        /// Writes the grid as tab-separated text under an .xls name. ix drops that many trailing
        /// columns; for example, with ix = 2 on a 21-column grid only columns 0 to 18 are written.
        /// </summary>
        private void DgvToCsv(DataGridView dgv, string fileName, int ix)
        {
            SaveFileDialog svfd = new SaveFileDialog();
            svfd.Filter = "Excel文件(*.xls)|*.xls";
            svfd.FilterIndex = 0;
            svfd.Title = "将数据保存为Excel文件";
            svfd.FileName = fileName;
            if (svfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Stream svst = svfd.OpenFile();
                // GetEncoding(0) selects the system's default encoding, so the bytes written
                // depend on the machine's locale settings.
                StreamWriter sw = new StreamWriter(svst, System.Text.Encoding.GetEncoding(0));
                string tstr = "";
                try
                {
                    // An empty first line is written, so the header row lands on the second line
                    // of the file.
                    sw.WriteLine("");//输出报表标题
                    // A tab goes before every column except the first, so header lines have no
                    // leading or trailing tab.
                    for (int j = 0; j < dgv.ColumnCount - ix; j++)
                    {
                        if (j > 0)
                        {
                            tstr += "\t";
                        }
                        tstr += dgv.Columns[j].HeaderText;
                    }
                    sw.WriteLine(tstr);
                    // procn is the number of grid rows written, starting from dll.Pub.IntZs.
                    int procn = 0;
                    procn = dll.Pub.IntZs;
                    // When both comparisons with the values returned by belbenor.Jm.jie hold, the
                    // limit is replaced by the full row count.
                    if (procn == Convert.ToInt32(belbenor.Jm.jie("omtfwamS7JE=")) && dll.Pub.IsTrial != Convert.ToInt32(belbenor.Jm.jie("f6GWqlISErk=")))
                    {
                        procn = dgv.Rows.Count;
                    }
                    else if (dgv.Rows.Count < procn)
                    {
                        // Otherwise the limit is lowered to the grid's row count when the grid is
                        // smaller. For example, IntZs = 50 with 30 rows writes 30 lines, so the
                        // loop never indexes past the last row.
                        procn = dgv.Rows.Count;
                    }
                    for (int i = 0; i < procn; i++)
                    {
                        string line = "";
                        for (int j = 0; j < dgv.Columns.Count - ix; j++)
                        {
                            if (j > 0)
                                line += "\t";
                            // A null cell adds no text, but the tab before it has already been
                            // added, so later values stay under the right header.
                            if (dgv.Rows[i].Cells[j].Value == null)
                            {
                                line = (line == null) ? "" : line;
                            }
                            else
                            {
                                // Values are trimmed, and text already formatted in the grid, such
                                // as numbers built from the XswFmtStr patterns, is written as
                                // shown.
                                line += dgv.Rows[i].Cells[j].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(line);
                    }
                    // The writer and stream are closed before the prompt, so the data is flushed
                    // and the file is released before another program may open it.
                    sw.Close();
                    svst.Close();
                    DialogResult Drs = MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Drs == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens the file in the application that
                        // the shell associates with its extension.
                        Process.Start(svfd.FileName);
                    }
                }
                catch (Exception e)
                {
                    // Any exception, for example an I/O error part-way through the rows, is shown
                    // as its full text, and the finally block still closes both streams.
                    MessageBox.Show(e.ToString());
                }
                finally
                {
                    sw.Close();
                    svst.Close();
                }
            }
        }

        /// <summary>
        /// Closes this form.
        /// </summary>
        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 单元格鼠标单击事件，处理COPY的选项
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The cast assumes this handler is attached only to DataGridView controls.
            DataGridView dg = (DataGridView)sender;

            // The copy menu is attached only to cells below the header whose value has non-blank
            // text. Nothing here removes it again, so a cell keeps the menu once it has been given
            // it.
            if (e.RowIndex != -1 && dg.CurrentCell != null && dg.CurrentCell.Value != null && dg.CurrentCell.Value.ToString().Trim().Length > 0)
            {
                dg.CurrentCell.ContextMenuStrip = tcmenu_copy;
            }
            // The status label counts Rows.Count - 1, leaving out the new-row placeholder. With 11
            // rows (10 data rows plus the placeholder), selecting the third row shows "3/10", and
            // selecting the placeholder shows "10".
            if (Dgv.CurrentCell != null && Dgv.Rows.Count > 1)
            {
                if (Dgv.CurrentRow.Index != Dgv.NewRowIndex)
                {
                    ztl_lbl1.Text = string.Format("{0}/{1}", Dgv.CurrentRow.Index + 1, Dgv.Rows.Count - 1);
                }
                else
                {
                    ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                }
            }
            else { ztl_lbl1.Text = ""; }
        }
        /// <summary>
        /// 单元格鼠标按下事件，设置右键菜单的文字
        /// </summary>
        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right-button presses change the menu text; left clicks are handled in
            // Dgv_CellClick.
            DataGridView dg = (DataGridView)sender;
            if (e.Button == MouseButtons.Right)
            {
                // CurrentCell is read rather than the cell at e.RowIndex/e.ColumnIndex, so the
                // text describes the cell that was current when the button went down.
                if (dg.CurrentCell != null && dg.CurrentCell.Value != null && !string.IsNullOrEmpty(dg.CurrentCell.Value.ToString()))
                {
                    menu01.Text = "复制【" + dg.CurrentCell.Value.ToString() + "】";
                    // The Tag on the bm cell holds the tb_01 id that btFindAll_Click stores when
                    // it builds the row, so the refresh item is shown only for rows built that
                    // way.
                    if (dg.CurrentRow.Cells["bm"].Tag != null)
                    {
                        menu_cs.Text = string.Format("刷新【{0}】的库存信息", dg.CurrentRow.Cells["pm"].Value.ToString());
                        menu_cs.Visible = true;
                    }
                    else
                    {
                        menu_cs.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Copying itself is done by F.doCopy_rightKey, given the whole grid.
        /// </summary>
        private void menu01_Click(object sender, EventArgs e)
        {
            F.doCopy_rightKey(Dgv);
        }
        #region 底部库存不足的下拉框选定事件发生
        /// <summary>
        /// 底部库存不足的下拉框选定事件发生
        /// </summary>
        private void cmbKcbj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes made while the combo box is disabled are ignored and do not touch
            // Tjfw or start a search.
            if (cmbKcbj.Enabled)
            {
                // Tjfw is chosen by exact text match: 2, 3, 1 or 4 for the four listed items, 0
                // for any other text. Renaming an item in the designer without changing it here
                // makes that item fall through to 0.
                if (cmbKcbj.Text == "低于最低库存的")
                {
                    Tjfw = 2;
                }
                else if (cmbKcbj.Text == "高于最高库存的")
                {
                    Tjfw = 3;
                }
                else if (cmbKcbj.Text == "高于最低库存并且低于最高库存的")
                {
                    Tjfw = 1;
                }
                else if (cmbKcbj.Text == "低于最低库存或者高于最高库存的")
                {
                    Tjfw = 4;
                }
                else
                {
                    Tjfw = 0;
                }
                // When SoftType is 3, Tjfw is only stored and no search runs; otherwise the grid
                // is refreshed at once.
                if (dll.Pub.SoftType != 3)
                {
                    btSearch_Click(null, null);
                }
            }
        }
        #endregion

        #region 查询方式选定的时候发生
        /// <summary>
        /// 查询方式选定的时候发生
        /// </summary>
        private void lkgj_Click(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Rebuilds the whole grid from tb_01. tb_17 cleanup runs first, so the rows read
        /// afterwards reflect the F.SxJccmxByDataSet call on the removed ids.
        /// </summary>
        private void btFindAll_Click(object sender, EventArgs e)
        {
            //2017-8-30检查jccmx中是否存在无效数据，无条件清理。
            //根据2017-8-31的调整，直接提取无效的jccmx.id更合理，因为本方法每次都会刷新库存信息，无论是按哪种方式(刷新选中货品TSB)
            this.Cursor = Cursors.WaitCursor;
            // The i01 values are read before the delete, because once the rows are gone they can
            // no longer be selected.
            ArrayList staleItemIds = dbSub.GetStrLst("select i01 from tb_17 where i99=0", 1);
            if (staleItemIds.Count > 0)
            {
                ArrayList deleteSql = new ArrayList();
                // The delete uses the same i99=0 condition as the select above, so the ids
                // collected match the rows removed.
                deleteSql.Add("delete from tb_17 where i99=0");
                dbSub.ExeSqlNonQuery(deleteSql);
                F.SxJccmxByDataSet(staleItemIds);
            }
            string cmdText = "";
            // Both queries exclude id -1; the checked box also leaves out rows whose d04 is 0.
            if (chk_is0.Checked)
            {
                cmdText = "select id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3 from tb_01 where id<>-1 and d04<>0";
            }
            else
            {
                cmdText = "select id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3 from tb_01 where id<>-1";
            }
            // The group box is disabled and the grid hidden while rows are added; both are
            // restored once the fill and totals are done.
            gp.Enabled = false;
            Dgv.Visible = false;
            // Clearing first means a repeated click replaces the rows instead of appending a
            // second copy.
            Dgv.Rows.Clear();
            int rowCount = 0;
            // Access databases are read through OleDb and every other type through SqlClient. The
            // two loop bodies build identical rows, so any change to the cell list has to be made
            // in both.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader dr = dbSub.GetOleDbReader(cmdText);
                while (dr.Read())
                {
                    // Rounding uses AwayFromZero, so 2.345 at two places becomes 2.35 rather than
                    // the banker's 2.34. zdkc, zgkc and kcsl use XswSl places; kcjj, zjrkj and
                    // zjckj use XswDj places; kcje uses XswJe places.
                    decimal bj_zdkc = Math.Round(F.StrToDecimal(dr["zdkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    decimal bj_zgkc = Math.Round(F.StrToDecimal(dr["zgkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    decimal bj_kcsl = Math.Round(F.StrToDecimal(dr["kcsl"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    decimal bj_kcjj = Math.Round(F.StrToDecimal(dr["kcjj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    decimal bj_kcje = Math.Round(F.StrToDecimal(dr["kcje"]), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                    decimal bj_zjrkj = Math.Round(F.StrToDecimal(dr["zjrkj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    decimal bj_zjckj = Math.Round(F.StrToDecimal(dr["zjckj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    // Cells are added by position, not by column name. The order chk, bm, pm, gg,
                    // lb, zdy1, zdy2, zdy3, dw, kcsl, kcjj, kcje and so on has to match the
                    // designer's columns, and F.dgvsum's indices depend on it.
                    DataGridViewRow logRow = new DataGridViewRow();
                    DataGridViewCell sCell = null;
                    #region 各列数据
                    // Index 0 is an unchecked checkbox; its column header is set to 全选 after the
                    // fill.
                    sCell = new DataGridViewCheckBoxCell();
                    ((DataGridViewCheckBoxCell)sCell).Value = false;
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["bm"].ToString();
                    // GetInt32(0) reads id, the first column of the query. It is stored in the bm
                    // cell's Tag for Dgv_CellMouseDown and menu_cs_Click.
                    sCell.Tag = dr.GetInt32(0);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["pm"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["gg"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["lb"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["zdy1"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["zdy2"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["zdy3"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["dw"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    // From here values are stored as strings formatted with the dll.Pub patterns,
                    // so the grid holds text rather than numbers.
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, bj_kcsl);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, bj_kcjj);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Je, bj_kcje);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, bj_zjrkj);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    // Index 13 is the product of the rounded values; for example, kcsl 3 and zjrkj
                    // 2.5 give 7.5, formatted with XswFmtStr_Je.
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Je, (bj_kcsl * bj_zjrkj));
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, bj_zjckj);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    // Index 15 is kcsl times zjckj; with kcsl 3 and zjckj 4 it holds 12.
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Je, (bj_kcsl * bj_zjckj));
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    // Index 16 is the difference of the two products. With kcsl 3, zjckj 4 and
                    // zjrkj 2.5 it is 12 - 7.5 = 4.5.
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Je, (bj_kcsl * bj_zjckj - bj_kcsl * bj_zjrkj));
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    // Index 17 subtracts the stored kcje instead of a computed product. With kcsl
                    // 3, zjckj 4 and kcje 7 it is 12 - 7 = 5.
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Je, (bj_kcsl * bj_zjckj - bj_kcje));
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, bj_zdkc);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, bj_zgkc);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["bz"].ToString();
                    logRow.Cells.Add(sCell);
                    // After index 20 (bz) the row has 21 cells and is added to the grid.
                    Dgv.Rows.Add(logRow);
                    #endregion
                    rowCount += 1;
                }
                // The reader is closed after the loop; an exception inside the loop would skip
                // this call.
                dr.Close();
            }
            else//pm
            {
                // This reader feeds the same 21-cell layout as the OleDb branch above.
                System.Data.SqlClient.SqlDataReader dr = dbSub.GetSqlReader(cmdText);
                while (dr.Read())
                {
                    decimal bj_zdkc = Math.Round(F.StrToDecimal(dr["zdkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    decimal bj_zgkc = Math.Round(F.StrToDecimal(dr["zgkc"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    decimal bj_kcsl = Math.Round(F.StrToDecimal(dr["kcsl"]), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    decimal bj_kcjj = Math.Round(F.StrToDecimal(dr["kcjj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    decimal bj_kcje = Math.Round(F.StrToDecimal(dr["kcje"]), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                    decimal bj_zjrkj = Math.Round(F.StrToDecimal(dr["zjrkj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    decimal bj_zjckj = Math.Round(F.StrToDecimal(dr["zjckj"]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    DataGridViewRow logRow = new DataGridViewRow();
                    DataGridViewCell sCell = null;
                    #region 各列数据
                    sCell = new DataGridViewCheckBoxCell();
                    ((DataGridViewCheckBoxCell)sCell).Value = false;
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["bm"].ToString();
                    sCell.Tag = dr.GetInt32(0);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["pm"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["gg"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["lb"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["zdy1"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["zdy2"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["zdy3"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["dw"].ToString();
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, bj_kcsl);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, bj_kcjj);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Je, bj_kcje);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, bj_zjrkj);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Je, (bj_kcsl * bj_zjrkj));
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, bj_zjckj);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Je, (bj_kcsl * bj_zjckj));
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Je, (bj_kcsl * bj_zjckj - bj_kcsl * bj_zjrkj));
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Je, (bj_kcsl * bj_zjckj - bj_kcje));
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, bj_zdkc);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, bj_zgkc);
                    logRow.Cells.Add(sCell);
                    sCell = new DataGridViewTextBoxCell();
                    sCell.Value = dr["bz"].ToString();
                    logRow.Cells.Add(sCell);
                    Dgv.Rows.Add(logRow);
                    #endregion
                    rowCount += 1;
                }
                dr.Close();
            }

            // The arguments pair a column index with a format: 9 is kcsl, 11 is kcje, and 13, 15,
            // 16 and 17 are the computed amounts built in the loop.
            F.dgvsum(this.Dgv, 9, dll.Pub.XswFmtStr_Sl, 11, dll.Pub.XswFmtStr_Je, 13, dll.Pub.XswFmtStr_Je,
                          15, dll.Pub.XswFmtStr_Je, 16, dll.Pub.XswFmtStr_Je, 17, dll.Pub.XswFmtStr_Je);

            Dgv.Visible = true;
            // The placeholder row is excluded from the count shown; an empty result clears the
            // label.
            if (Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            gp.Enabled = true;
            Dgv.Columns["chk"].HeaderText = "全选";
            Dgv.Visible = true;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Updates one row in place instead of rebuilding the grid, using the id kept in the bm
        /// cell's Tag.
        /// </summary>
        private void menu_cs_Click(object sender, EventArgs e)
        {
            if (Dgv.CurrentRow != null && Dgv.CurrentRow.Cells["bm"].Tag != null)
            {
                //2017-8-30检查jccmx中是否存在无效数据，无条件清理
                ArrayList arr1 = new ArrayList();
                arr1.Add(Dgv.CurrentRow.Cells["bm"].Tag.ToString());
                // F.SxJccmxByDataSet gets a one-item list holding this id, the same kind of list
                // btFindAll_Click passes after its tb_17 delete.
                F.SxJccmxByDataSet(arr1);
                char[] charT = { '|' };
                string[] strT;
                arr1.Clear();
                // The id is passed through Convert.ToInt32, so only a number reaches the SQL text.
                // The three-column result comes back as strings that are split on '|' below into
                // d04, d05 and d06.
                arr1 = dbSub.GetStrLst(string.Format("select d04,d05,d06 from tb_01 where id={0}", Convert.ToInt32(Dgv.CurrentRow.Cells["bm"].Tag.ToString())), 3);
                strT = arr1[0].ToString().Split(charT);
                Dgv.CurrentRow.Cells["kcsl"].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(Convert.ToDouble(strT[0].ToString())));
                Dgv.CurrentRow.Cells["kcjj"].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(strT[1].ToString()));
                Dgv.CurrentRow.Cells["kcje"].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(strT[2].ToString()));
                // The footer totals are recomputed with the same index and format pairs as
                // btFindAll_Click, so they include the changed row.
                F.dgvsum(this.Dgv, 9, dll.Pub.XswFmtStr_Sl, 11, dll.Pub.XswFmtStr_Je, 13, dll.Pub.XswFmtStr_Je, 15, dll.Pub.XswFmtStr_Je, 16, dll.Pub.XswFmtStr_Je, 17, dll.Pub.XswFmtStr_Je);

                MessageBox.Show(string.Format("货品【{0}】的库存数据刷新成功了！您现在看到的就是它的最新的库存信息！", Dgv.CurrentRow.Cells["pm"].Value.ToString()), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the search box runs the same search as the button.
            if (e.KeyChar == '\r')
            {
                btSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Recalculates every item only after the user confirms with OK; Cancel does nothing.
        /// </summary>
        private void btR_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("【数据刷新】功能是来让程序将软件里的所有货品的入库，出库，库存数据重新计算一遍，不会影响您已录入的单据数据。\n\n一般是在您觉得货品的库存数量，单价，金额或统计报表【不准确】的时候才使用此功能，平时不需要频繁使用。\n\n根据系统内数据量的多少不同，数据刷新所需要的时间也不同，刷新过程中请勿做其它任何操作，刷新完成后会有提示信息，请耐心等待...\n\n按【确定】按钮进行数据刷新，按【取消】按钮关闭本窗口。", "小提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                string oldtxt = this.Text;
                // The title is replaced and the whole form disabled while F.SxJccmx runs on the UI
                // thread; both are restored before the search.
                this.Text = "正在刷新,请稍候...";
                this.Enabled = false;
                // Unlike the grid queries, this selects every id in tb_01, id -1 included.
                ArrayList arrlst = dbSub.GetStrLst("select id from tb_01");
                F.SxJccmx(arrlst);
                this.Enabled = true;
                this.Text = oldtxt;
                // The search runs after the form is re-enabled, so the grid shows the recalculated
                // data before the completion message appears.
                btSearch_Click(null, null);
                MessageBox.Show("刷新完成，现在已经的已经是您目前最新的库存信息了！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbshow_Click(object sender, EventArgs e)
        {
            // When checked, the four columns sccbje, scxsje, scmlr and zsmlr are hidden; kcje,
            // kcjj and zjrkj are left as they are.
            if (chkShowEasy.Checked)
            {

                Dgv.Columns["sccbje"].Visible = false;
                Dgv.Columns["scxsje"].Visible = false;
                Dgv.Columns["scmlr"].Visible = false;
                Dgv.Columns["zsmlr"].Visible = false;
            }
            else
            {
                Dgv.Columns["sccbje"].Visible = true;
                Dgv.Columns["scxsje"].Visible = true;
                Dgv.Columns["scmlr"].Visible = true;
                Dgv.Columns["zsmlr"].Visible = true;
                // The NoSeeCbj check runs after the four columns are shown, so for such an
                // operator sccbje, scmlr and zsmlr are hidden again, together with kcje, kcjj and
                // zjrkj. Swapping these steps would show them again.
                if (dll.Pub.PubCzy.NoSeeCbj)
                {
                    bool showCost = false;
                    Dgv.Columns["kcje"].Visible = showCost;
                    Dgv.Columns["kcjj"].Visible = showCost;
                    Dgv.Columns["zjrkj"].Visible = showCost;
                    Dgv.Columns["sccbje"].Visible = showCost;
                    Dgv.Columns["scmlr"].Visible = showCost;
                    Dgv.Columns["zsmlr"].Visible = showCost;
                }
            }
        }

        private void chkShowEasy_CheckedChanged(object sender, EventArgs e)
        {
            // Reuses tsbshow_Click, so the checkbox and the toolbar button apply the same column
            // rules.
            tsbshow_Click(null, null);
        }

        /// <summary>
        /// Selecting all text on click means typing replaces the whole value. The four handlers
        /// below do exactly the same for their boxes.
        /// </summary>
        private void txtkcsl_Click(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        private void txtcbdj_Click(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        private void txtcbje_Click(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        private void txtzjrkj_Click(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        private void txtzjckj_Click(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        private void tsbPrinKc01_Click(object sender, EventArgs e)
        {
            // Printing is gated by F.qxpassByDt(9, "i07"); when it returns false, the message is
            // shown and no report opens.
            if (F.qxpassByDt(9, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet ds = new DataSet();
            // GetDgvToTable builds the table from Dgv, and the name ckchtjb is set on it before it
            // is passed to Frmfrpt.
            System.Data.DataTable dt = GetDgvToTable(Dgv);
            dt.TableName = "ckchtjb";
            ds.Tables.Add(dt);
            string gsmc = string.Empty;
            string s1 = string.Empty;
            string p1 = string.Empty;
            string p2 = string.Empty;
            string p3 = string.Empty;
            string p4 = string.Empty;
            string p5 = string.Empty;
            string p6 = string.Empty;
            s1 = this.Text;
            // An empty search box prints the all-items scope text; otherwise the keyword is quoted
            // in the scope line.
            if (string.IsNullOrEmpty(cmbSearch.Text))
            {
                p1 = "统计范围:全部货品";
            }
            else
            {
                p1 = string.Format("统计范围：按模糊查询关键字[{0}]统计", cmbSearch.Text);
            }
            string p7 = dll.Pub.softuser.bq;
            p2 = string.Format("制表日期：{1}", dll.Pub.PubCzy.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            p3 = string.Format("制表人：{0}", dll.Pub.PubCzy.Name);
            // An iPrintZbMc of 1 prints dll.Pub.zbMc as gsmc; any other value prints
            // dll.Pub.softuser.mc.
            if (dll.Pub.iPrintZbMc == 1)
            {
                gsmc = dll.Pub.zbMc;
            }
            else
            {
                gsmc = dll.Pub.softuser.mc;
            }
            // Each parameter is a "name|value" string. The report parameter p2 gets the p3 string
            // and p3 gets the p2 string, so changing either text means checking which name it is
            // sent under.
            ArrayList arr0 = new ArrayList();
            arr0.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            arr0.Add(string.Format("{0}|{1}", "s1", s1));
            arr0.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            arr0.Add(string.Format("{0}|{1}", "p1", p1));
            arr0.Add(string.Format("{0}|{1}", "p2", p3));
            arr0.Add(string.Format("{0}|{1}", "p3", p2));
            arr0.Add(string.Format("{0}|{1}", "p4", this.lblzdy1cz.Text));
            arr0.Add(string.Format("{0}|{1}", "p5", this.lblzdy2cz.Text));
            arr0.Add(string.Format("{0}|{1}", "p6", this.lblzdy3cz.Text));
            arr0.Add(string.Format("{0}|{1}", "p7", ""));
            arr0.Add(string.Format("{0}|{1}", "p8", ""));
            arr0.Add(string.Format("{0}|{1}", "p9", ""));
            arr0.Add(string.Format("{0}|{1}", "p10", ""));
            // The fourth Frmfrpt argument is a list holding one empty string.
            ArrayList arr1 = new ArrayList();
            arr1.Add("");
            // The report window opens without blocking this form, with the template ckchtjb.frx.
            Frmfrpt fm = new Frmfrpt(dt, "ckchtjb.frx", arr0, arr1);
            fm.Show();
        }

        /// <summary>
        /// Builds the same data and parameters as tsbPrinKc01_Click but opens the template
        /// ckchtjbb.frx, so a change to one parameter list has to be repeated in the other.
        /// </summary>
        private void tsbPrinKc01B_Click(object sender, EventArgs e)
        {
            if (F.qxpassByDt(9, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet ds = new DataSet();
            System.Data.DataTable dt = GetDgvToTable(Dgv);
            dt.TableName = "ckchtjb";
            ds.Tables.Add(dt);
            string gsmc = string.Empty;
            string s1 = string.Empty;
            string p1 = string.Empty;
            string p2 = string.Empty;
            string p3 = string.Empty;
            string p4 = string.Empty;
            string p5 = string.Empty;
            string p6 = string.Empty;
            s1 = this.Text;
            if (string.IsNullOrEmpty(cmbSearch.Text))
            {
                p1 = "统计范围:全部货品";
            }
            else
            {
                p1 = string.Format("统计范围：按模糊查询关键字[{0}]统计", cmbSearch.Text);
            }
            string p7 = dll.Pub.softuser.bq;
            p2 = string.Format("制表日期：{1}", dll.Pub.PubCzy.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            p3 = string.Format("制表人：{0}", dll.Pub.PubCzy.Name);
            if (dll.Pub.iPrintZbMc == 1)
            {
                gsmc = dll.Pub.zbMc;
            }
            else
            {
                gsmc = dll.Pub.softuser.mc;
            }
            ArrayList arr0 = new ArrayList();
            arr0.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            arr0.Add(string.Format("{0}|{1}", "s1", s1));
            arr0.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            arr0.Add(string.Format("{0}|{1}", "p1", p1));
            arr0.Add(string.Format("{0}|{1}", "p2", p3));
            arr0.Add(string.Format("{0}|{1}", "p3", p2));
            arr0.Add(string.Format("{0}|{1}", "p4", this.lblzdy1cz.Text));
            arr0.Add(string.Format("{0}|{1}", "p5", this.lblzdy2cz.Text));
            arr0.Add(string.Format("{0}|{1}", "p6", this.lblzdy3cz.Text));
            arr0.Add(string.Format("{0}|{1}", "p7", ""));
            arr0.Add(string.Format("{0}|{1}", "p8", ""));
            arr0.Add(string.Format("{0}|{1}", "p9", ""));
            arr0.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList arr1 = new ArrayList();
            arr1.Add("");
            Frmfrpt fm = new Frmfrpt(dt, "ckchtjbb.frx", arr0, arr1);
            fm.Show();
        }
        private void 手工输入打印份数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
