/*
 * Reverses approval of outsourced-processing receipt documents and handles this form's print
 * menus, search popup, sorting and note appending. The unapprove button works on the single
 * document shown in the detail tab or on every checked row of the document list. Each path builds
 * SQL statements and runs them on a worker thread that it joins. It then starts unjoined threads
 * that refresh item data and unit data from lists gathered while scanning the grids. Most print
 * menus copy a base .frx template to a custom name the first time, then call PrintDanNew with a
 * mode and a row index (-1 meaning all rows). GetDgvToTable and GetDgvToTableForDansl flatten a
 * grid into a string DataTable, repeating rows by quantity.
 */
using System;
using System.Windows.Forms;
using dll;
using System.Data;
using System.Drawing;
using FastReport;
using System.Threading;
using System.Collections;

namespace MiNiCK.UI
{
    public partial class FrmR_Wwjg : Form
    {
        /// <summary>
        /// The tab index picks the path: tab 1 unapproves the one document in txtDanID, any other
        /// tab unapproves every checked and approved row in dgvDanList. Both paths finish by
        /// selecting row 0 of the list and showing the elapsed time in ztl_runtime.
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e)
        {
            // Start time for the elapsed-time text written at the end of the method.
            DateTime dt = DateTime.Now;
            // Permission gate checked before any cursor or caption change, so a refusal leaves the
            // form untouched.
            if (!F.qxpassByDt(56, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Tc.SelectedIndex == 1)
            {
                // When txtDanID holds a document number that does not contain the text 自动, the
                // list row whose column 1 matches it becomes current, so the check below compares
                // against the right row.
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
                // Refuses to continue unless a real list row is current and its dandh equals
                // txtDanID; the new-row placeholder and a header index of -1 are both rejected.
                if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex || string.IsNullOrEmpty(txtDanID.Text) || string.IsNullOrEmpty(dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString()) || dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() != this.txtDanID.Text)
                {
                    MessageBox.Show("请先点击需要反审核的行，然后再点击上方的【反审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // cmbShr shows the approver; an empty value or "-" means the document was never
                // approved, so there is nothing to reverse.
                if (cmbShr.Text.Length <= 0 || cmbShr.Text == "-")
                {
                    MessageBox.Show("单据还没有审核，不需要执行此操作！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Saves the pointer position, swaps in a busy cursor built from the image at
                // F.sMousePic and moves the pointer to F.iMouseNew; the finally block restores the
                // default cursor and the saved position.
                int[] xy = new int[] { Cursor.Position.X, Cursor.Position.Y };
                Bitmap b = (Bitmap)Image.FromFile(F.sMousePic);
                Cursor = F.SetCursor(b, new Point(0, 0));
                Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);
                try
                {
                    // The caption is swapped for a wait message while work runs and put back after
                    // the refresh threads start.
                    string tempText = this.Text;
                    this.Text = "正在执行，请稍等！";

                    ArrayList sqllist = new ArrayList();

                    ArrayList pbclist = new ArrayList();

                    ArrayList xgkuanlist = new ArrayList();

                    // Collects one pbclist entry per distinct bm tag, formatted "bm|bz". An entry
                    // already present is detected by splitting it on dll.Pub.ch and comparing its
                    // first field, as an int, with the row's bm tag; detail rows tagged 5, 7, 5
                    // give two entries.
                    foreach (DataGridViewRow dr in this.dgvDetail.Rows)
                    {
                        if (dr.Index != dgvDetail.NewRowIndex)
                        {
                            bool isbool = false;
                            if (pbclist.Count > 0)
                            {
                                for (int k = 0; k < pbclist.Count; k++)
                                {
                                    string[] fields = pbclist[k].ToString().Split(dll.Pub.ch);
                                    int spbm = Convert.ToInt32(fields[0]);
                                    int ck = Convert.ToInt32(dr.Cells["bm"].Tag);
                                    if (ck == spbm)
                                    {
                                        isbool = true;
                                        break;
                                    }
                                }
                            }
                            if (!isbool)
                            {
                                pbclist.Add(string.Format("{0}|{1}", Convert.ToInt32(dr.Cells["bm"].Tag), dr.Cells["bz"].Tag.ToString()));
                            }
                        }
                    }

                    //修改单据为未审核状态
                    sqllist.Add(string.Format("update tb_05b set i05=0 where i99=0 and s01='{0}'", txtDanID.Text.Replace("'", "''")));
                    // Along with the tb_05b update above, this clears s05 to "-" and s04 on the
                    // header row, then deletes plist rows keyed by the document number; single
                    // quotes are doubled so the number stays inside its SQL literal.
                    sqllist.Add(string.Format("update tb_05 set s05='-',s04='' where i99=0 and s01='{0}'", txtDanID.Text.Replace("'", "''")));
                    sqllist.Add(string.Format("delete from plist where szbm='{0}'", txtDanID.Text.Replace("'", "''")));

                    //操作记录
                    sqllist.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "反审核委外加工-入库单", string.Format("{0}", txtDanID.Text.Replace("'", "''")), dll.Pub.PubCzy.Name.Replace("'", "''")));
                    // One unit entry "unit|status|F" built from cmbXgdw and lblSt; the batch path
                    // builds the same shape with "T" as the last field.
                    xgkuanlist.Add(string.Format("{0}|{1}|{2}", cmbXgdw.Text, lblSt.Text, "F"));
                    // Join blocks until the SQL thread ends, so the database changes are done
                    // before the refresh threads below start.
                    if (sqllist.Count > 0)
                    {
                        Do t_do = new Do(sqllist);
                        Thread thd = new Thread(t_do.ExeSqlNonQuery);
                        thd.Start();
                        thd.Join();
                    }

                    // Called with the whole pbclist before it is split into chunks below.
                    F.SxDtKcslByDataSet(pbclist, false);
                    // Lists of more than 8 entries are spread across four threads; 8 or fewer go
                    // to a single thread.
                    if (pbclist.Count > 0)
                    {
                        int ck = pbclist.Count;
                        int ck2 = 0;
                        if (ck > 8)
                        {
                            // ck / 4 is integer division, so Ceiling receives a whole number. With
                            // 10 entries ck2 is 2: three copied chunks of 2 each, and the 4
                            // remaining entries stay in pbclist for the fourth thread.
                            ck2 = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(ck / 4)).ToString()); 
                        }
                        if (ck2 > 0)
                        {
                            ArrayList tList = new ArrayList();
                            ArrayList tList2 = new ArrayList();
                            ArrayList tList3 = new ArrayList();
                            for (int i = 0; i < ck2; i++)
                            {
                                tList.Add(pbclist[i]);
                            }
                            for (int i = ck2; i < ck2 * 2; i++)
                            {
                                tList2.Add(pbclist[i]);
                            }
                            for (int i = ck2 * 2; i < ck2 * 3; i++)
                            {
                                tList3.Add(pbclist[i]);
                            }
                            // Must run after the three copy loops: removing the first 3*ck2
                            // entries turns pbclist itself into the fourth chunk.
                            pbclist.RemoveRange(0, ck2 * 3);
                            // None of the four threads is joined, so the method goes on updating
                            // the form while they run.
                            Do t_do = new Do(pbclist);
                            Thread thd = new Thread(t_do.SxHpForDan);
                            thd.Start();
                            Do t_do2 = new Do(tList);
                            Thread thd2 = new Thread(t_do2.SxHpForDan);
                            thd2.Start();
                            Do t_do3 = new Do(tList2);
                            Thread thd3 = new Thread(t_do3.SxHpForDan);
                            thd3.Start();
                            Do t_do4 = new Do(tList3);
                            Thread thd4 = new Thread(t_do4.SxHpForDan);
                            thd4.Start();
                        }
                        else
                        {
                            Do t_do = new Do(pbclist);
                            Thread thd = new Thread(t_do.SxHpForDan);
                            thd.Start();
                        }
                    }

                    // The unit refresh also runs on an unjoined thread.
                    if (xgkuanlist.Count > 0)
                    {
                        Do t_do = new Do(xgkuanlist);
                        Thread thd = new Thread(t_do.SxKuan);
                        thd.Start();
                    }

                    // Updates the detail fields and the current list row in place, so the form
                    // shows the unapproved state without a reload.
                    cmbShr.Text = "-";
                    lblShsj.Text = "";

                    dgvDanList.CurrentRow.Cells["danshr"].Value = "-";
                    dgvDanList.CurrentRow.Cells["shrq"].Value = "";
                    this.Text = tempText;
                }
                catch (Exception)
                {

                    // Rethrows unchanged; the finally block below still restores the cursor.
                    throw;
                }
                finally
                {
                    // Runs on success and on failure, so the busy cursor never stays after an
                    // exception.
                    this.Cursor = Cursors.Default;
                    Cursor.Position = new Point(xy[0], xy[1]);
                }

                // Reached only when no exception escaped the try block.
                MessageBox.Show("反审核完成！", "操作成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Batch path: same cursor handling as the single path, applied to all checked list
                // rows.
                int[] xy = new int[] { Cursor.Position.X, Cursor.Position.Y };
                Bitmap b = (Bitmap)Image.FromFile(F.sMousePic);
                Cursor = F.SetCursor(b, new Point(0, 0));
                Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);
                // Number of documents unapproved; it is written into the log text and the final
                // message.
                int sl = 0;

                try
                {
                    string tempText = this.Text;
                    this.Text = "正在执行，请稍等！";

                    ArrayList sqllist = new ArrayList();

                    ArrayList pbclist = new ArrayList();

                    ArrayList xgkuanlist = new ArrayList();

                    // EditedFormattedValue is read so a checkbox the user just ticked counts even
                    // before the edit is committed; a row is taken only if it is checked and its
                    // danshr is neither empty nor "-".
                    foreach (DataGridViewRow dr in this.dgvDanList.Rows)
                    {
                        if (dr.Index != dgvDanList.NewRowIndex)
                        {
                            DataGridViewCheckBoxCell ck = ((DataGridViewCheckBoxCell)dr.Cells["chk"]);
                            if ((bool)ck.EditedFormattedValue && dr.Cells["danshr"].EditedFormattedValue.ToString().Length >= 1 && dr.Cells["danshr"].EditedFormattedValue.ToString() != "-")
                            {
                                sl++;
                                // Reads i02 and st for every tb_05b row of the document, two
                                // fields per entry. Each distinct i02 is stored as a plain int,
                                // unlike the "bm|bz" strings of the single path.
                                ArrayList list = dbSub.GetStrLst(string.Format("select i02,st from tb_05b where i99=0 and s01='{0}'", dr.Cells["dandh"].EditedFormattedValue.ToString().Replace("'", "''")),2);
                                for (int i = 0; i < list.Count; i++)
                                {
                                    string[] fields = list[i].ToString().Split(dll.Pub.ch);
                                    bool isbool = false;
                                    if (pbclist.Count > 0)
                                    {
                                        for (int k = 0; k < pbclist.Count; k++)
                                        {
                                            if (Convert.ToInt32(fields[0]) == Convert.ToInt32(pbclist[k].ToString()))
                                            {
                                                isbool = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (!isbool)
                                    {
                                        pbclist.Add(Convert.ToInt32(fields[0]));
                                    }
                                }

                                bool isbool2 = false;
                                if (xgkuanlist.Count > 0)
                                {
                                    for (int k = 0; k < xgkuanlist.Count; k++)
                                    {
                                        if (dr.Cells["danxgdw"].EditedFormattedValue.ToString() == xgkuanlist[k].ToString())
                                        {
                                            isbool2 = true;
                                            break;
                                        }
                                    }
                                }
                                if (!isbool2)
                                {
                                    // Unit entry "unit|st|T" taken from the row's danxgdw and st
                                    // cells.
                                    xgkuanlist.Add(string.Format("{0}|{1}|{2}", dr.Cells["danxgdw"].EditedFormattedValue.ToString(), dr.Cells["st"].EditedFormattedValue.ToString(), "T"));
                                }

                                //修改单据为未审核状态
                                sqllist.Add(string.Format("update tb_05b set i05=0 where i99=0 and s01='{0}'", dr.Cells["dandh"].EditedFormattedValue.ToString().Replace("'", "''")));
                                // Same three statements per document as the single path, keyed by
                                // the row's dandh.
                                sqllist.Add(string.Format("update tb_05 set s05='-',s04='' where i99=0 and s01='{0}'", dr.Cells["dandh"].EditedFormattedValue.ToString().Replace("'", "''")));
                                sqllist.Add(string.Format("delete from plist where szbm='{0}'", dr.Cells["dandh"].EditedFormattedValue.ToString().Replace("'", "''")));
                            }
                        }
                    }

                    // The log row is added last, after every update, and only when at least one
                    // document was selected; its text records the count sl.
                    if (sqllist.Count > 0)
                    {
                        //操作记录
                        sqllist.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量反审核委外加工-入库单", string.Format("共操作了{0}张单据", sl), dll.Pub.PubCzy.Name.Replace("'", "''")));

                        Do t_do = new Do(sqllist);
                        Thread thd = new Thread(t_do.ExeSqlNonQuery);
                        thd.Start();
                        thd.Join();
                    }

                    // Same four-way split as the single path, but these threads run Do.SxHp on the
                    // int item list.
                    F.SxDtKcslByDataSet(pbclist, false);
                    if (pbclist.Count > 0)
                    {
                        int ck = pbclist.Count;
                        int ck2 = 0;
                        if (ck > 8)
                        {
                            // Example: 20 items give ck2 = 5, so three chunks of 5 go to three
                            // threads and the remaining 5 go to the fourth.
                            ck2 = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(ck / 4)).ToString());
                        }
                        if (ck2 > 0)
                        {
                            ArrayList tList = new ArrayList();
                            ArrayList tList2 = new ArrayList();
                            ArrayList tList3 = new ArrayList();
                            for (int i = 0; i < ck2; i++)
                            {
                                tList.Add(pbclist[i]);
                            }
                            for (int i = ck2; i < ck2 * 2; i++)
                            {
                                tList2.Add(pbclist[i]);
                            }
                            for (int i = ck2 * 2; i < ck2 * 3; i++)
                            {
                                tList3.Add(pbclist[i]);
                            }
                            pbclist.RemoveRange(0, ck2 * 3);
                            Do t_do = new Do(pbclist);
                            Thread thd = new Thread(t_do.SxHp);
                            thd.Start();
                            Do t_do2 = new Do(tList);
                            Thread thd2 = new Thread(t_do2.SxHp);
                            thd2.Start();
                            Do t_do3 = new Do(tList2);
                            Thread thd3 = new Thread(t_do3.SxHp);
                            thd3.Start();
                            Do t_do4 = new Do(tList3);
                            Thread thd4 = new Thread(t_do4.SxHp);
                            thd4.Start();
                        }
                        else
                        {
                            Do t_do = new Do(pbclist);
                            Thread thd = new Thread(t_do.SxHp);
                            thd.Start();
                        }
                    }

                    if (xgkuanlist.Count > 0)
                    {
                        Do t_do = new Do(xgkuanlist);
                        Thread thd = new Thread(t_do.SxKuan);
                        thd.Start();
                    }

                    // Caption restored before the reload and message.
                    this.Text = tempText;
                    // The list is reloaded through Bt_Cz_Click and the count is shown only when
                    // something was processed; with no checked approved rows the method ends
                    // silently.
                    if (sl > 0)
                    {
                        this.Bt_Cz_Click(Bt_Cz, null);
                        MessageBox.Show(string.Format("批量反审核完成！\r\n共成功反审核了{0}张单据！", sl), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    Cursor.Position = new Point(xy[0], xy[1]);
                }
            }
            // After either path, row 0 of the list becomes current.
            this.dgvDanList.CurrentCell = this.dgvDanList["dandh", 0];
            // Elapsed time in seconds with three decimals, e.g. 1.23456 s shows as 1.235.
            TimeSpan ts = DateTime.Now - dt;
            this.ztl_runtime.Text = string.Format("执行时间：{0}秒", ts.TotalSeconds.ToString("F3"));
        }

        private void txtXfje_Leave(object sender, EventArgs e)
        {
            // Reformats the amount when focus leaves, using the amount format string
            // dll.Pub.XswFmtStr_Je.
            F.FormatTxt(txtXfje, 0, dll.Pub.XswFmtStr_Je);
        }

        /// <summary>
        /// Sorts five amount and quantity columns numerically instead of as text: "10" versus "9"
        /// gives 1 here, where a text compare puts "10" first.
        /// </summary>
        private void dgvDanList_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = this.dgvDanList;
            if (dgv.Columns[e.Column.Index].Name == "dansl" || dgv.Columns[e.Column.Index].Name == "danje" || dgv.Columns[e.Column.Index].Name == "zkl" || dgv.Columns[e.Column.Index].Name == "yfje" || dgv.Columns[e.Column.Index].Name == "xfje")
            {
                try
                {
                    // The sign of the decimal difference gives 1, -1 or 0. If a conversion throws,
                    // the empty catch leaves Handled false and the grid falls back to its default
                    // comparison.
                    e.SortResult = (F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2)) > 0 ? 1 : ((F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2)) < 0 ? -1 : 0);
                    e.Handled = true;
                }
                catch { }
            }
        }

        private void dgvDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only real data rows count; the header (-1) and the new-row placeholder are ignored.
            // The bm cell's text is passed to F.showPic.
            DataGridView dgv = (DataGridView)sender;
            if (e != null && e.RowIndex != -1 && e.RowIndex != dgv.NewRowIndex)
            {
                F.showPic(dgv["bm", e.RowIndex].EditedFormattedValue.ToString());
            }
        }

        private void cmbXgdw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The document combo cmbWwdh is reloaded only while tsbQX is visible.
            if (tsbQX.Visible)
            {
                this.setCmbDbForDelegate(this.cmbWwdh);
            }
        }
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            // Opens the default browser at the host in F.MySiteUrl, passing the form caption as
            // the ver query value.
            System.Diagnostics.Process.Start(string.Format("http://{0}/?ver={1}", F.MySiteUrl,this.Text));
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 打印ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void 打印240x280ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 自定义纸张设置方法教程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a fixed help page, with the form caption as the ver query value.
            System.Diagnostics.Process.Start(string.Format("https://www.vendor-help.example/?ver={0}",this.Text));
        }

        private void tsbPrintMyself_Mx_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// POS print: rkdmxPos.frx is created once by copying rkdmx.frx, so later edits to the copy
        /// survive. If neither file exists the handler returns silently, and the empty catch hides
        /// any copy or print error.
        /// </summary>
        private void bt_Print_pos_Click(object sender, EventArgs e)
        {
            try
            {
                if (!System.IO.File.Exists(dll.Pub.AppPath + "rkdmxPos.frx"))
                {
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx.frx", dll.Pub.AppPath + "rkdmxPos.frx");
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNewPos("rkdmxPos.frx");
            }
            catch
            {
            }
        }

        private void 打印加一列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 打印加二列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 打印加三列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #region 自用模版一
        /// <summary>
        /// Same copy-once pattern: wwjgd_rkdmxz1.frx is seeded from wwjgd_rkdmx.frx, then printed
        /// with mode 0 for all rows (-1).
        /// </summary>
        private void 自用模版一ToolStripMenuItem_Click(object sender, EventArgs e)
        {
                try
                {
                    if (!System.IO.File.Exists(dll.Pub.AppPath + "wwjgd_rkdmxz1.frx"))
                    {
                        if (System.IO.File.Exists(dll.Pub.AppPath + "wwjgd_rkdmx.frx"))
                        {
                            System.IO.File.Copy(dll.Pub.AppPath + "wwjgd_rkdmx.frx", dll.Pub.AppPath + "wwjgd_rkdmxz1.frx");
                        }
                        else
                        {
                            return;
                        }
                    }
                    PrintDanNew("wwjgd_rkdmxz1.frx", 0, -1);
                }
                catch
                {
                }
        }
        #endregion
        #region 自用模版二
        /// <summary>
        /// Seeds rkdmxz2.frx from rkdmx.frx on first use, then prints it with mode 0 for all rows;
        /// errors are swallowed.
        /// </summary>
        private void 自用模版二ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!System.IO.File.Exists(dll.Pub.AppPath + "rkdmxz2.frx"))
                {
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx.frx", dll.Pub.AppPath + "rkdmxz2.frx");
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNew("rkdmxz2.frx", 0, -1);
            }
            catch
            {
            }
        }
        #endregion

        private void btSelect_Click(object sender, EventArgs e)
        {
            // Passes the current detail row, the lstSearch popup, the document type _danjuleixing
            // and the unit in cmbXgdw to F.selectCk_Ph_Ys.
            F.selectCk_Ph_Ys(dgvDetail, dgvDetail.CurrentRow.Index, lstSearch, "", "", "", _danjuleixing, 1, this.cmbXgdw.Text);
        }
        #region 条码窗口控件事件
        /// <summary>
        /// lstSearch.Tag holds the grid cell the popup serves; the chosen text is written into that
        /// cell and the popup hides. The cast expects Tag to hold a DataGridViewTextBoxCell.
        /// </summary>
        private void lstSearch_DoubleClick(object sender, EventArgs e)
        {
            if (lstSearch.SelectedItem != null)
            {
                DataGridViewTextBoxCell tb = (DataGridViewTextBoxCell)lstSearch.Tag;
                tb.Value = lstSearch.SelectedItem.ToString();
                lstSearch.Visible = false;
            }
        }

        /// <summary>
        /// Enter takes the same path as a double-click.
        /// </summary>
        private void lstSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lstSearch_DoubleClick(lstSearch, e);
            }
        }

        /// <summary>
        /// The popup hides as soon as it loses focus.
        /// </summary>
        private void lstSearch_Leave(object sender, EventArgs e)
        {
            lstSearch.Visible = false;
        }

        /// <summary>
        /// A single click picks an item just as a double-click does.
        /// </summary>
        private void lstSearch_Click(object sender, EventArgs e)
        {
            if (lstSearch.SelectedItem != null)
            {
                DataGridViewTextBoxCell tb = (DataGridViewTextBoxCell)lstSearch.Tag;
                tb.Value = lstSearch.SelectedItem.ToString();
                lstSearch.Visible = false;
            }
        }
        #endregion
        /// <summary>
        /// Any scroll of the detail grid hides both the popup and the select button.
        /// </summary>
        private void dgvDetail_Scroll(object sender, ScrollEventArgs e)
        {
            lstSearch.Visible = false;
            btSelect.Visible = false;
        }

        private void toolStripMenuItem63_Click(object sender, EventArgs e)
        {
            // Prints every row with the 210x297 template in mode 2.
            PrintDanNew("rkdmx_zsm_210x297.frx", 2, -1);
        }
        /// <summary>
        /// Builds a DataTable of strings with one column per grid column, named after it. With
        /// _iRowindex -1 it takes every row but the last (Rows.Count - 1 skips the final row),
        /// otherwise only that row. Each row is repeated until it appears iCount times in total.
        /// </summary>
        public static DataTable GetDgvToTable(DataGridView dgv, int iCount, int _iRowindex)
        {
            DataTable dt = new DataTable();

            // 列强制转换
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            // 循环行
            if (_iRowindex == -1)
            {
                // The upper bound Rows.Count - 1 leaves out the grid's last row.
                for (int count = 0; count < dgv.Rows.Count - 1; count++)
                {
                    DataRow dr = dt.NewRow();
                    for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                    {
                        dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                    }
                    dt.Rows.Add(dr);

                    int iCount2 = iCount;
                    if (iCount == -1)
                    {
                        // With iCount -1 the copy count comes from the row's sl: 2.3 rounds up to
                        // 3 copies, and -2.5 gives Ceiling -2, then Abs 2.
                        iCount2 = Math.Abs(Convert.ToInt32(Math.Ceiling(F.StrToDecimal(dgv.Rows[count].Cells["sl"].Value))));
                    }
                    // The loop runs iCount2 - 1 times because the original row is already added; a
                    // count of 0 or 1 still leaves that one row.
                    for (int i = 0; i < iCount2 - 1; i++)
                    {
                        DataRow dr2 = dt.NewRow();
                        // Each duplicate copies the ItemArray of the last added row, so all copies
                        // hold identical values.
                        dr2.ItemArray = dt.Rows[dt.Rows.Count - 1].ItemArray;
                        dt.Rows.Add(dr2);
                    }
                }
            }
            else
            {
                DataRow dr = dt.NewRow();
                for (int count = 0; count < dgv.Columns.Count; count++)
                {
                    dr[count] = Convert.ToString(dgv.Rows[_iRowindex].Cells[count].Value);
                }
                dt.Rows.Add(dr);
                int iCount2 = iCount;
                if (iCount == -1)
                {
                    // Single-row mode uses the same sl rule as the loop above.
                    iCount2 = Math.Abs(Convert.ToInt32(Math.Ceiling(F.StrToDecimal(dgv.Rows[_iRowindex].Cells["sl"].Value))));
                }

                for (int i = 0; i < iCount2 - 1; i++)
                {
                    DataRow dr2 = dt.NewRow();
                    dr2.ItemArray = dt.Rows[dt.Rows.Count - 1].ItemArray;
                    dt.Rows.Add(dr2);
                }
            }
            return dt;
        }
        /// <summary>
        /// Like GetDgvToTable over every row but the last, except a row is kept only when its
        /// column-0 checkbox is ticked and its kcsl is numeric and above zero. A kept row appears
        /// Ceiling(kcsl) times: "2.5" gives 3 rows, while "0", empty or non-numeric text skips it.
        /// </summary>
        public DataTable GetDgvToTableForDansl(DataGridView dgv)
        {
            DataTable dt = new DataTable();

            // 列强制转换
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            // 循环行
            for (int count = 0; count < dgv.Rows.Count - 1; count++)
            {
                DataRow dr = dt.NewRow();
                bool isChecked = false;
                int m = 0;
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                    if (countsub == 0)
                    {
                        // Column 0 is cast as a checkbox cell; its edited value is read so an
                        // uncommitted tick still counts.
                        DataGridViewCheckBoxCell dgvb = (DataGridViewCheckBoxCell)dgv.Rows[count].Cells[countsub];

                       isChecked = Convert.ToBoolean(dgvb.EditedFormattedValue);
                    }
                }
                // An empty or non-numeric kcsl gives m = 0, which excludes the row below.
                if (string.IsNullOrEmpty(dr["kcsl"].ToString()) || !F.IsNumberByRegex(dr["kcsl"].ToString()))
                {
                    m = 0;
                }
                else
                {
                    m = Convert.ToInt32(Math.Ceiling(F.StrToDecimal(dr["kcsl"].ToString())));
                }
                if (isChecked && m > 0)
                {
                    dt.Rows.Add(dr);
                    for (int i = 0; i < m - 1; i++)
                    {
                        DataRow dr2 = dt.NewRow();
                        dr2.ItemArray = dt.Rows[dt.Rows.Count - 1].ItemArray;
                        dt.Rows.Add(dr2);
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Prints every row with the 210x297 template in mode 1.
        /// </summary>
        private void toolStripMenuItem57_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx_zsm_210x297.frx", 1, -1);
        }

        /// <summary>
        /// Prints every row with the 50x40 template in mode 2.
        /// </summary>
        private void toolStripMenuItem64_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx_zsm_50x40.frx", 2, -1);
        }

        /// <summary>
        /// Seeds rkdmx_zsmz1.frx from the 210x297 template if it is missing. A missing base returns
        /// early, but a failed copy is swallowed and the print below still runs, outside the try.
        /// </summary>
        private void toolStripMenuItem67_Click(object sender, EventArgs e)
        {
            try
            {
                if (!System.IO.File.Exists(dll.Pub.AppPath + "rkdmx_zsmz1.frx"))
                {
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx", dll.Pub.AppPath + "rkdmx_zsmz1.frx");
                    }
                    else
                    {
                        return;
                    }
                }
            }
            catch
            {
            }
            PrintDanNew("rkdmx_zsmz1.frx", 2, -1);
        }

        /// <summary>
        /// Prints every row with the 50x40 template in mode 1.
        /// </summary>
        private void toolStripMenuItem58_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx_zsm_50x40.frx", 1, -1);
        }

        /// <summary>
        /// Same seeding as the handler above, then prints rkdmx_zsmz1.frx in mode 1 for all rows.
        /// </summary>
        private void toolStripMenuItem61_Click(object sender, EventArgs e)
        {
            try
            {
                if (!System.IO.File.Exists(dll.Pub.AppPath + "rkdmx_zsmz1.frx"))
                {
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx", dll.Pub.AppPath + "rkdmx_zsmz1.frx");
                    }
                    else
                    {
                        return;
                    }
                }
            }
            catch
            {
            }
            PrintDanNew("rkdmx_zsmz1.frx", 1, -1);
        }

        /// <summary>
        /// Seeds rkdmx_zsmz1.frx if needed, then prints only the current detail row in mode 2;
        /// errors are swallowed.
        /// </summary>
        private void rMnu_PrintZsmAutoSl_Click(object sender, EventArgs e)
        {
            try
            {
                if (!System.IO.File.Exists(dll.Pub.AppPath + "rkdmx_zsmz1.frx"))
                {
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx", dll.Pub.AppPath + "rkdmx_zsmz1.frx");
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNew("rkdmx_zsmz1.frx", 2,dgvDetail.CurrentRow.Index);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Seeds rkdmx_zsmz1.frx if needed, then prints only the current detail row in mode 1;
        /// errors are swallowed.
        /// </summary>
        private void rMnu_PrintZsmInputSl_Click(object sender, EventArgs e)
        {
             try
            {
                if (!System.IO.File.Exists(dll.Pub.AppPath + "rkdmx_zsmz1.frx"))
                {
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx", dll.Pub.AppPath + "rkdmx_zsmz1.frx");
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNew("rkdmx_zsmz1.frx", 1, dgvDetail.CurrentRow.Index);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends a note to each checked document on any tab except 1, after its own permission
        /// check.
        /// </summary>
        private void tsb_zjfz_Click(object sender, EventArgs e)
        {
            if (this.Tc.SelectedIndex == 1)
            {
                return;
            }
            if (!F.qxpassByDt(56, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string appendedNote = string.Empty;
            // Interaction.InputBox returns an empty string on Cancel as well as on empty input, so
            // both end at the message below.
            appendedNote=Microsoft.VisualBasic.Interaction.InputBox("本功能会在现有单据的单据附注基础上，再追加您现在输入的内容！\n\n请在下方输入需要追加的单据附注：", "小提示", "", -1, -1);
            if (string.IsNullOrEmpty(appendedNote))
            {
                MessageBox.Show("追加内容不能为空！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ArrayList sqllist = new ArrayList();

            // Holds the existing note read from the grid's danfz cell, not from the database.
            string ckz = "";
            foreach (DataGridViewRow dr in this.dgvDanList.Rows)
            {
                if (dr.Index != dgvDanList.NewRowIndex)
                {
                    DataGridViewCheckBoxCell ck = ((DataGridViewCheckBoxCell)dr.Cells["chk"]);
                    if ((bool)ck.EditedFormattedValue)
                    {

                        ckz = dr.Cells["danfz"].EditedFormattedValue.ToString();

                        if (string.IsNullOrEmpty(ckz))
                        {
                            // Without an existing note, s09 becomes "note(operator)".
                            sqllist.Add(string.Format("update tb_05 set s09='{0}({1})' where s01='{2}'", appendedNote.Replace("'", "''"), dll.Pub.PubCzy.Name.Replace("'", "''"), dr.Cells["dandh"].EditedFormattedValue.ToString().Replace("'", "''")));
                        }
                        else
                        {
                            // With an existing note, the new text goes after a space: existing
                            // "A", note "B" and operator "X" give "A B(X)".
                            sqllist.Add(string.Format("update tb_05 set s09='{0} {1}({2})' where s01='{3}'", ckz.Replace("'", "''"), appendedNote.Replace("'", "''"), dll.Pub.PubCzy.Name.Replace("'", "''"), dr.Cells["dandh"].EditedFormattedValue.ToString().Replace("'", "''")));
                        }

                    }
                }
            }
            if (sqllist.Count > 0)
            {
                // The success message and reload happen only when dbSub.ExeSqlNonQuery returns 1.
                // The count shown is the number of statements, one per checked row.
                if (dbSub.ExeSqlNonQuery(sqllist) == 1)
                {
                    MessageBox.Show(string.Format("操作执行完成，共追加了{0}张单据的附注内容！", sqllist.Count.ToString()), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Bt_Cz_Click(Bt_Cz, null);
                    return;
                }
            }
            // Shown when no row was checked, and also when the batch returned anything other than
            // 1.
            MessageBox.Show("操作执行完成，但没有符合条件的数据被追加！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
