/*
 * Reverses approval of outbound order documents, either the one order open in the form or every
 * checked, approved order in the list, and then starts follow-up refresh work. The same partial
 * class also handles printing, numeric grid sorting and an item-lookup pop-up for the form.
 * Unapproval builds a list of SQL update and log commands and hands them to Do.ExeSqlNonQuery on a
 * thread it waits for. It then passes the affected item IDs to F.SxDtKcslByDataSet and to Do
 * worker threads that it starts but does not wait for. Print handlers copy a base .frx template to
 * a per-variant name on first use and then print that copy. iChk_CksDayuKcs_ForDanId reads an
 * order's lines back from tb_05b and reports whether any item needs more than the stock
 * F.GetKcByDt returns for the order date.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using dll;
using System.Drawing;
using System.Drawing.Imaging;
namespace MiNiCK.UI
{
    /// <summary>
    /// 生产材料领用单
    /// </summary>
   public partial class FrmC_scll : Form
    {
        #region 点击批量反审核按钮事件
        /// <summary>
        /// 批量反审核按钮按钮单击事件处理过程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbFs_Click(object sender, EventArgs e)
        {
            // Start time for the elapsed-time readout at the end; the early permission and
            // validation returns skip that readout.
            DateTime dtSFC = System.DateTime.Now;
            // A false result from F.qxpassByDt(7, "i09") stops here with a no-permission message,
            // before any cursor or database change.
            if (F.qxpassByDt(7, "i09") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;


            }
            // Index 1 unapproves the single order whose number is in txtDanID; any other index
            // runs the batch path over the checked rows of dgvDanList.
            if (Tc.SelectedIndex == 1)
            {
                // When txtDanID holds a saved number (not empty and without the text 自动), the row
                // whose column 1 matches it becomes current, so the check below compares against
                // that row.
                if (string.IsNullOrEmpty(txtDanID.Text) == false && txtDanID.Text.IndexOf("自动") < 0)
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

                // Rejects the request when there is no real current row or when the current row's
                // dandh differs from txtDanID, for example after the number was typed without
                // selecting its row.
                if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex || string.IsNullOrEmpty(txtDanID.Text) || string.IsNullOrEmpty(dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString()) || dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() != txtDanID.Text)
                {
                    MessageBox.Show("请先点击需要反审核的行，然后再点击上方的【反审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // An empty or "-" value in cmbShr counts as not approved, the same "-" this method
                // writes back after success.
                if (cmbShr.Text.Length <= 0 || cmbShr.Text == "-")
                {
                    MessageBox.Show("单据还没有审核，不需要执行此操作！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The pointer position is saved so the finally block can restore it after the busy
                // cursor from F.sMousePic is shown and the pointer is moved to F.iMouseNew.
                int[] iOldXy = new int[] { System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y };

                Bitmap bitmap = (Bitmap)Image.FromFile(F.sMousePic);
                this.Cursor = F.SetCursor(bitmap, new Point(0, 0));
                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(F.iMouseNew[0], F.iMouseNew[1]);
                try
                {
                    // The title is swapped to a busy message and restored only at the end of the
                    // try block, so an exception leaves the busy text in place.
                    string oldTitle = this.Text;
                    this.Text = "正在执行，请稍等！";

                    ArrayList cmdLst = new ArrayList();
                    ArrayList hpLst = new ArrayList();

                    ArrayList kuanLst = new ArrayList();

                    // Collects the distinct items on the detail grid, skipping the new-row
                    // placeholder. Each entry is "bm Tag|bz Tag"; for example, rows with bm Tags
                    // 12, 12 and 30 give two entries, and 12 keeps the bz Tag of its first row.
                    foreach (DataGridViewRow dr in dgvDetail.Rows)
                    {
                        if (dr.Index != dgvDetail.NewRowIndex)
                        {
                            bool bla = false;
                            if (hpLst.Count > 0)
                            {
                                for (int x = 0; x < hpLst.Count; x++)
                                {
                                    // Duplicates are detected by the numeric first field of each
                                    // stored entry.
                                    string[] arr = hpLst[x].ToString().Split(Pub.ch);
                                    int ibm = Convert.ToInt32(arr[0]);
                                    if (Convert.ToInt32(dr.Cells["bm"].Tag) == ibm)
                                    {
                                        bla = true;
                                        break;
                                    }
                                }
                            }
                            if (!bla)
                            {
                                hpLst.Add(string.Format("{0}|{1}", Convert.ToInt32(dr.Cells["bm"].Tag), dr.Cells["bz"].Tag.ToString()));
                            }
                        }
                    }


                    // Resets i05 on the order's lines and sets s05 to '-' and s04 to empty on the
                    // order row. It also writes a tb_99 log row with the operator name. All three
                    // commands are keyed by s01 and limited to i99=0 rows.
                    cmdLst.Add(string.Format("update tb_05b set i05=0 where i99=0 and s01='{0}'", SqlText(txtDanID.Text)));
                    cmdLst.Add(string.Format("update tb_05 set s05='-',s04='' where i99=0 and s01='{0}'", SqlText(txtDanID.Text)));
                    cmdLst.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "反审核出库单", SqlText(string.Format("{0}", txtDanID.Text)), SqlText(Pub.PubCzy.Name)));
                    // kuanLst gets one entry, "cmbXgdw text|lblSt text|T", for the SxKuan worker
                    // started later.
                    kuanLst.Add(string.Format("{0}|{1}|{2}", cmbXgdw.Text, lblSt.Text, "T"));

                    if (cmdLst.Count > 0)
                    {
                        // Join blocks until the ExeSqlNonQuery thread ends, so the refresh steps
                        // below run only after that thread has finished.
                        Do doMy = new Do(cmdLst);
                        System.Threading.Thread xcMy1 = new System.Threading.Thread(doMy.ExeSqlNonQuery);
                        xcMy1.Start();
                        xcMy1.Join();
                    }


                    // F.SxDtKcslByDataSet is called on the calling thread with the whole item
                    // list, before the list is split for the workers.
                    F.SxDtKcslByDataSet(hpLst, false);

                    // More than 8 items are spread over four worker threads; 8 or fewer go to a
                    // single worker.
                    if (hpLst.Count > 0)
                    {
                        int iShengliangs = hpLst.Count;
                        int iYus = 0;
                        if (iShengliangs > 8)
                        {
                            // The division is integer division before Math.Ceiling, so iYus is the
                            // floor of count/4. With 10 items, 10/4 = 2: hp1 gets items 0-1, hp2
                            // gets 2-3, hp3 gets 4-5, and hpLst keeps the last 4 after
                            // RemoveRange.
                            iYus = Convert.ToInt32(Math.Ceiling(Convert.ToDouble((iShengliangs / 4))).ToString());


                        }

                        if (iYus > 0)
                        {
                            ArrayList hp1 = new ArrayList();
                            ArrayList hp2 = new ArrayList();
                            ArrayList hp3 = new ArrayList();
                            #region
                            for (int s1 = 0; s1 < iYus; s1++)
                            {
                                hp1.Add(hpLst[s1]);
                            }
                            for (int s2 = iYus; s2 < (iYus * 2); s2++)
                            {
                                hp2.Add(hpLst[s2]);
                            }
                            for (int s3 = (iYus * 2); s3 < (iYus * 3); s3++)
                            {
                                hp3.Add(hpLst[s3]);
                            }

                            // RemoveRange must follow the three copies because they read hpLst by
                            // index; the remaining tail becomes the first worker's list.
                            hpLst.RemoveRange(0, (iYus * 3));

                            #endregion

                            // The four SxHpForDan threads are started and not joined, so the
                            // completion message can appear while they still run.
                            Do doHiPh = new Do(hpLst);
                            System.Threading.Thread thHp1 = new System.Threading.Thread(doHiPh.SxHpForDan);
                            thHp1.Start();

                            Do doHiPh2 = new Do(hp1);

                            System.Threading.Thread thHp2 = new System.Threading.Thread(doHiPh2.SxHpForDan);
                            thHp2.Start();

                            Do doHiPh3 = new Do(hp2);

                            System.Threading.Thread thHp3 = new System.Threading.Thread(doHiPh3.SxHpForDan);
                            thHp3.Start();

                            Do doHiPh4 = new Do(hp3);

                            System.Threading.Thread thHp4 = new System.Threading.Thread(doHiPh4.SxHpForDan);
                            thHp4.Start();



                        }
                        else
                        {


                            // With 8 or fewer items, one SxHpForDan thread gets the whole list,
                            // also without being joined.
                            Do doHiPh = new Do(hpLst);
                            System.Threading.Thread thHp = new System.Threading.Thread(doHiPh.SxHpForDan);
                            thHp.Start();

                        }



                    }

                    // The SxKuan thread likewise runs without being waited for.
                    if (kuanLst.Count > 0)
                    {
                        Do doKu = new Do(kuanLst);
                        System.Threading.Thread thKu = new System.Threading.Thread(doKu.SxKuan);
                        thKu.Start();
                    }
                    // Shows the order as unapproved in the controls and in the current list row
                    // without reloading it from the database.
                    cmbShr.Text = "-";
                    lblShsj.Text = "";
                    dgvDanList.CurrentRow.Cells["danshr"].Value = "-";
                    dgvDanList.CurrentRow.Cells["shrq"].Value = "";
                    this.Text = oldTitle;

                }
                catch (Exception)
                {
                    // The catch only rethrows; the finally block still restores the default cursor
                    // and the saved pointer position.
                    throw;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    System.Windows.Forms.Cursor.Position = new System.Drawing.Point(iOldXy[0], iOldXy[1]);
                }
                // Reached only when the try block completed without an exception.
                MessageBox.Show("反审核完成！", "操作成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Batch path: same busy-cursor handling as above; a counts the orders that qualify
                // for unapproval.
                int[] iOldXy = new int[] { System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y };

                Bitmap bitmap = (Bitmap)Image.FromFile(F.sMousePic);
                this.Cursor = F.SetCursor(bitmap, new Point(0, 0));
                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(F.iMouseNew[0], F.iMouseNew[1]);
                string oldTitle = this.Text;
                int a = 0;
                try
                {
                    DataGridViewCheckBoxCell ckSel;
                    this.Text = "正在执行，请稍等！";

                    ArrayList cmdLst = new ArrayList();
                    ArrayList hpLst = new ArrayList();
                    ArrayList kuanLst = new ArrayList();

                    // A row qualifies when its chk box is ticked and danshr is neither empty nor
                    // "-". EditedFormattedValue is read so a checkbox still being edited counts
                    // with its visible state.
                    foreach (DataGridViewRow dr in dgvDanList.Rows)
                    {
                        if (dr.Index != dgvDanList.NewRowIndex)
                        {
                            ckSel = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                            if (Convert.ToBoolean(ckSel.EditedFormattedValue) && dr.Cells["danshr"].EditedFormattedValue.ToString().Length >= 1 && dr.Cells["danshr"].EditedFormattedValue.ToString() != "-")//说明是选中了，要反审核
                            {

                                // For each qualifying order, reads i02 and st from its live tb_05b
                                // lines; each row is split on Pub.ch and only the first field is
                                // used.
                                ArrayList dtLst = dbSub.GetStrLst(string.Format("select i02,st from tb_05b where i99=0 and s01='{0}'", SqlText(dr.Cells["dandh"].EditedFormattedValue.ToString())), 2);
                                for (int x = 0; x < dtLst.Count; x++)
                                {
                                    string[] arr = dtLst[x].ToString().Split(Pub.ch);
                                    bool isHave = false;
                                    if (hpLst.Count > 0)
                                    {
                                        for (int j = 0; j < hpLst.Count; j++)
                                        {
                                            // Here hpLst holds plain int IDs, not the "id|bz"
                                            // strings of the single-order path, and each ID enters
                                            // once across all orders. For example, orders with
                                            // items {5,7} and {7,9} give 5, 7, 9.
                                            if (Convert.ToInt32(arr[0]) == Convert.ToInt32(hpLst[j].ToString()))
                                            {
                                                isHave = true;
                                                break;
                                            }

                                        }

                                    }
                                    if (isHave == false)
                                    {
                                        hpLst.Add(Convert.ToInt32(arr[0]));
                                    }

                                    

                                }
                                // kuanLst gets one "danxgdw|st|T" entry per order, skipped when an
                                // existing entry's whole text equals the row's danxgdw value.
                                bool isHaveKuan = false;
                                if (kuanLst.Count > 0)
                                {
                                    for (int l = 0; l < kuanLst.Count; l++)
                                    {
                                        if (dr.Cells["danxgdw"].EditedFormattedValue.ToString() == kuanLst[l].ToString())
                                        {
                                            isHaveKuan = true;
                                            break;
                                        }
                                    }
                                }
                                if (isHaveKuan == false)
                                {
                                    kuanLst.Add(string.Format("{0}|{1}|{2}", dr.Cells["danxgdw"].EditedFormattedValue.ToString(), dr.Cells["st"].EditedFormattedValue.ToString(), "T"));
                                }
                                // Same two reset commands as the single-order path, added once for
                                // each selected order.
                                cmdLst.Add(string.Format("update tb_05b set i05=0 where i99=0 and s01='{0}'", SqlText(dr.Cells["dandh"].EditedFormattedValue.ToString())));

                                cmdLst.Add(string.Format("update tb_05 set s05='-',s04='' where i99=0 and s01='{0}'", SqlText(dr.Cells["dandh"].EditedFormattedValue.ToString())));

                                a++;//计数
                            }
                        }
                    }



                    // The log row is added only when at least one order qualified, and it records
                    // the count rather than the order numbers. The joined thread finishes before
                    // the refresh below.
                    if (cmdLst.Count > 0)
                    {
                        cmdLst.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量反审核出库单", string.Format("共操作了{0}张单据", a), SqlText(Pub.PubCzy.Name)));

                        Do doMy = new Do(cmdLst);
                        System.Threading.Thread xcMy1 = new System.Threading.Thread(doMy.ExeSqlNonQuery);
                        xcMy1.Start();
                        xcMy1.Join();
                    }
                    // F.SxDtKcslByDataSet receives the full ID list, which may be empty, before
                    // the list is split.
                    F.SxDtKcslByDataSet(hpLst, false);


                    if (hpLst.Count > 0)
                    {
                        int iShengliangs = hpLst.Count;
                        int iYus = 0;
                        if (iShengliangs > 8)
                        {
                            // Same floor-of-count/4 split as above. For example, 12 IDs give iYus
                            // 3: three lists of 3 each, and hpLst keeps the last 3.
                            iYus = Convert.ToInt32(Math.Ceiling(Convert.ToDouble((iShengliangs / 4))).ToString());


                        }

                        if (iYus > 0)
                        {
                            ArrayList hp1 = new ArrayList();
                            ArrayList hp2 = new ArrayList();
                            ArrayList hp3 = new ArrayList();
                            #region
                            for (int s1 = 0; s1 < iYus; s1++)
                            {
                                hp1.Add(hpLst[s1]);
                            }
                            for (int s2 = iYus; s2 < (iYus * 2); s2++)
                            {
                                hp2.Add(hpLst[s2]);
                            }
                            for (int s3 = (iYus * 2); s3 < (iYus * 3); s3++)
                            {
                                hp3.Add(hpLst[s3]);
                            }

                            hpLst.RemoveRange(0, (iYus * 3));

                            #endregion
                            // The batch path gives its workers SxHp rather than SxHpForDan; none
                            // of these threads is joined.
                            Do doHiPh = new Do(hpLst);
                            System.Threading.Thread thHp1 = new System.Threading.Thread(doHiPh.SxHp);
                            thHp1.Start();
                            Do doHiPh2 = new Do(hp1);
                            System.Threading.Thread thHp2 = new System.Threading.Thread(doHiPh2.SxHp);
                            thHp2.Start();
                            Do doHiPh3 = new Do(hp2);
                            System.Threading.Thread thHp3 = new System.Threading.Thread(doHiPh3.SxHp);
                            thHp3.Start();
                            Do doHiPh4 = new Do(hp3);
                            System.Threading.Thread thHp4 = new System.Threading.Thread(doHiPh4.SxHp);
                            thHp4.Start();
                        }
                        else
                        {
                            Do doHiPh = new Do(hpLst);
                            System.Threading.Thread thHp = new System.Threading.Thread(doHiPh.SxHp);
                            thHp.Start();
                        }

                    }


                    // SxKuan starts after the item workers have started, not after they have
                    // finished.
                    if (kuanLst.Count > 0)
                    {
                        Do doKu = new Do(kuanLst);
                        System.Threading.Thread thKu = new System.Threading.Thread(doKu.SxKuan);
                        thKu.Start();
                    }

                    // As in the single-order path, the title is restored only on success.
                    this.Text = oldTitle;
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    System.Windows.Forms.Cursor.Position = new System.Drawing.Point(iOldXy[0], iOldXy[1]);
                }
                // The list is reloaded through Bt_Cz_Click only when at least one order was
                // unapproved; otherwise only a nothing-done message appears.
                if (a > 0)
                {
                    Bt_Cz_Click(Bt_Cz, null);
                    MessageBox.Show(string.Format("批量反审核完成！\r\n共成功反审核了{0}张单据！", a), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("批量反审核操作已经执行完毕！但是没有符合条件的单据被反审核成功！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }

            }
            // The first row is selected only when the list has at least one row.
            if (dgvDanList.Rows.Count > 0)
                dgvDanList.CurrentCell = dgvDanList["dandh", 0];



            // Shows the elapsed time with three decimals, so 2.5 seconds appears as 2.500.
            TimeSpan expend = System.DateTime.Now - dtSFC;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", expend.TotalSeconds.ToString("F3"));

        }
        #endregion

        #region 打印自定义一ToolStripMenuItem_Click

        /// <summary>
        /// Prints with ckdmxz1.frx. On first use that file is created as a copy of ckdmx.frx under
        /// Pub.AppPath, and since the copy is made only when missing, later edits to it are kept.
        /// If neither file exists nothing happens, and any exception from copying or printing is
        /// swallowed.
        /// </summary>
        private void 打印自定义一ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(string.Format("{0}ckdmxz1.frx", Pub.AppPath)) == false)
                {
                    if (File.Exists(string.Format("{0}ckdmx.frx", Pub.AppPath)))
                    {
                        File.Copy(string.Format("{0}ckdmx.frx", Pub.AppPath), string.Format("{0}ckdmxz1.frx", Pub.AppPath));
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNew("ckdmxz1.frx");
            }
            catch
            { }

        }
        #endregion

        #region 退货表格排序

        /// <summary>
        /// 设置汇总表表格排序
        /// </summary>
        private void dgvDanList_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Only the dansl, danje, zkl, ysje and xsje columns get numeric ordering; for other
            // columns e.Handled stays false and the grid's default comparison applies.
            DataGridView grid = dgvDanList;


            if (grid.Columns[e.Column.Index].Name == "dansl" || grid.Columns[e.Column.Index].Name == "danje" || grid.Columns[e.Column.Index].Name == "zkl" || grid.Columns[e.Column.Index].Name == "ysje" || grid.Columns[e.Column.Index].Name == "xsje")
            {
                try
                {
                    // Compares numerically rather than as text: "10" against "9" gives 10 - 9 > 0,
                    // so 1, where a text compare would put "10" first. If a conversion throws,
                    // Handled stays false and the default comparison is used.
                    e.SortResult = F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2) > 0 ?
                    1 : F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2) < 0 ? -1 : 0;

                    e.Handled = true;
                }
                catch
                { }
            }
            return;
        }
        #endregion

        #region cfh

        /// <summary>
        /// Double-clicking a real detail row passes that row's bm text to F.showPic; the header row
        /// (-1) and the new-row placeholder are ignored.
        /// </summary>
        private void dgvDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dvS = (DataGridView)sender;
            if (e != null && e.RowIndex != -1 && e.RowIndex != dvS.NewRowIndex)
            {

                F.showPic(dvS["bm", e.RowIndex].EditedFormattedValue.ToString());
            }
            
        }
        #endregion

        /// <summary>
        /// Refills cmbDdhm only while tsbQX is visible. It loads s01 values from tb_55 where s04
        /// equals the selected cmbXgdw text, s08 is not '-' and s11 is '-', in s01 order.
        /// </summary>
        private void cmbXgdw_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tsbQX.Visible)
                F.setDbtocmb(string.Format("select s01 from tb_55 where s08<>'-' and s11='-' and s04='{0}' order by s01", SqlText(cmbXgdw.Text)), cmbDdhm, 1);

        }
        /// <summary>
        /// Opens a URL built from F.MySiteUrl, with the current window title as the ver query
        /// value.
        /// </summary>
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(string.Format("http://{0}/?ver={1}",F.MySiteUrl, this.Text));
        }

        /// <summary>
        /// Empty handler: choosing this menu item has no effect, as with the other empty print and
        /// column handlers below.
        /// </summary>
        private void 打印240x93毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 打印240x140毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 打印240x280毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Opens a fixed web page with the window title as the ver query value.
        /// </summary>
        private void 自定义纸张设置方法教程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(string.Format("https://www.bradavo.cn/?ver={0}", this.Text));
        }

        /// <summary>
        /// Uses the same copy-on-first-use scheme with ckdmxPos.frx, printed through
        /// PrintDanNewPos.
        /// </summary>
        private void bt_Print_pos_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(string.Format("{0}ckdmxPos.frx", Pub.AppPath)) == false)
                {
                    if (File.Exists(string.Format("{0}ckdmx.frx", Pub.AppPath)))
                    {
                        File.Copy(string.Format("{0}ckdmx.frx", Pub.AppPath), string.Format("{0}ckdmxPos.frx", Pub.AppPath));
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNewPos("ckdmxPos.frx");
            }
            catch
            { }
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


        /// <summary>
        /// Operators with NoSeeCbj set get ckdmxz1_sl.frx, seeded from ckdmx240x140_sl.frx.
        /// Everyone else gets ckdmxz1.frx seeded from ckdmx.frx, the same file the 打印自定义一 handler
        /// uses.
        /// </summary>
        private void 自用模版一ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Pub.PubCzy.NoSeeCbj == true)
            {
                try
                {
                    if (File.Exists(string.Format("{0}ckdmxz1_sl.frx", Pub.AppPath)) == false)
                    {
                        if (File.Exists(string.Format("{0}ckdmx240x140_sl.frx", Pub.AppPath)))
                        {
                            File.Copy(string.Format("{0}ckdmx240x140_sl.frx", Pub.AppPath), string.Format("{0}ckdmxz1_sl.frx", Pub.AppPath));
                        }
                        else
                        {
                            return;
                        }
                    }
                    PrintDanNew("ckdmxz1_sl.frx");
                }
                catch
                { }
            }
            else
            {
                try
                {
                    if (File.Exists(string.Format("{0}ckdmxz1.frx", Pub.AppPath)) == false)
                    {
                        if (File.Exists(string.Format("{0}ckdmx.frx", Pub.AppPath)))
                        {
                            File.Copy(string.Format("{0}ckdmx.frx", Pub.AppPath), string.Format("{0}ckdmxz1.frx", Pub.AppPath));
                        }
                        else
                        {
                            return;
                        }
                    }
                    PrintDanNew("ckdmxz1.frx");
                }
                catch
                { }
            }

        }

        /// <summary>
        /// The second personal template, ckdmxz2.frx, is also seeded from ckdmx.frx, so it starts
        /// identical to ckdmxz1.frx until one of them is edited.
        /// </summary>
        private void 自用模版二ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                if (File.Exists(string.Format("{0}ckdmxz2.frx", Pub.AppPath)) == false)
                {
                    if (File.Exists(string.Format("{0}ckdmx.frx", Pub.AppPath)))
                    {
                        File.Copy(string.Format("{0}ckdmx.frx", Pub.AppPath), string.Format("{0}ckdmxz2.frx", Pub.AppPath));
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNew("ckdmxz2.frx");
            }
            catch
            { }
        }
        #region btSelect_Click

       
        private void btSelect_Click(object sender, EventArgs e)
        {
            // A quantity of zero or more in the current detail row opens FrmSelectHpDtSx with
            // eight values in this fixed order: bm Tag, bm, pm, gg, lb, dw, txtDanID.Tag and the
            // date. A negative quantity calls F.selectCk_Ph_Ys with lstSearch instead.
            decimal ss = F.StrToDecimal(dgvDetail["sl", dgvDetail.CurrentRow.Index].EditedFormattedValue.ToString());
           if(ss>=0)
           {
               ArrayList tLst = new ArrayList();

              tLst.Add(dgvDetail.CurrentRow.Cells["bm"].Tag);
              tLst.Add(dgvDetail.CurrentRow.Cells["bm"].EditedFormattedValue);
              tLst.Add(dgvDetail.CurrentRow.Cells["pm"].EditedFormattedValue);
              tLst.Add(dgvDetail.CurrentRow.Cells["gg"].EditedFormattedValue);
              tLst.Add(dgvDetail.CurrentRow.Cells["lb"].EditedFormattedValue);
              tLst.Add(dgvDetail.CurrentRow.Cells["dw"].EditedFormattedValue);
              tLst.Add(txtDanID.Tag);
              tLst.Add(dtRQ.Value);

              FrmSelectHpDtSx frmX = new FrmSelectHpDtSx(tLst);
              // Results come back through selectHpdtsx_Myevent, which is subscribed before
              // ShowDialog so the handler is attached while the dialog is open.
              frmX.doMyEvent += new delegate_return_hpdtsxLst(selectHpdtsx_Myevent);
              frmX.ShowDialog();

           }
           else
           {
               F.selectCk_Ph_Ys(dgvDetail, dgvDetail.CurrentRow.Index, lstSearch, "", "", "", _danjuleixing, 0, cmbXgdw.Text);
           }
        }
        #endregion

        #region lstSearch_DoubleClick
        private void lstSearch_DoubleClick(object sender, EventArgs e)
        {

            if (lstSearch.SelectedItem != null)
            {
                // lstSearch.Tag holds the target grid cell, and the cast requires it to be a
                // DataGridViewTextBoxCell. The chosen text is written into that cell and the list
                // is hidden.
                DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)lstSearch.Tag;
                cell.Value = lstSearch.SelectedItem.ToString();

                lstSearch.Visible = false;
            }
        }
        #endregion

        #region lstSearch_KeyUp
        private void lstSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter commits the selection the same way a double-click does.
            if (e.KeyCode == Keys.Enter)
            {
                lstSearch_DoubleClick(lstSearch, e);

            }
        }
        #endregion

        #region lstSearch_Leave
        private void lstSearch_Leave(object sender, EventArgs e)
        {

            // Losing focus hides the list without writing any value.
            lstSearch.Visible = false;
        }
        #endregion

        #region lstSearch_Click
        private void lstSearch_Click(object sender, EventArgs e)
        {

            // A single click also commits, so a later double-click or Enter repeats the same
            // write.
            if (lstSearch.SelectedItem != null)
            {
                DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)lstSearch.Tag;
                cell.Value = lstSearch.SelectedItem.ToString();

                lstSearch.Visible = false;
            }
        }
        #endregion

        #region dgvDetail_Scroll

        private void dgvDetail_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling hides both the pop-up list and btSelect so neither is left over a row that
            // has moved.
            lstSearch.Visible = false;
            btSelect.Visible = false;
        }
        #endregion

        #region dgvDetail_CellValidating
        /// <summary>
        /// Empty handler: it never cancels an edit.
        /// </summary>
        private void dgvDetail_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }
        #endregion

        #region iChk_CksDayuKcs_ForDanId
        /// <summary>
        /// Returns 1 as soon as one item or item group on order _danId needs more than stock[0]
        /// from F.GetKcByDt for _danRq, otherwise 0. Quantities are the negated d01 of the order's
        /// live tb_05b lines.
        /// </summary>
        private int iChk_CksDayuKcs_ForDanId(string _danId, DateTime _danRq)
        {

            int iretuns = 0;


            // Without the iOpenHpPhMark flag, lines are grouped by item ID alone. For example,
            // item 5 on two lines with -d01 values of 3 and 4 sums to 7, and with stock[0] of 6
            // the method returns 1.
            if (F.iOpenHpPhMark != 1)
            {
                ArrayList hpLst = new ArrayList();

                ArrayList hpOnlyLst = new ArrayList();
                hpLst = dbSub.GetStrLst(string.Format("select i02,st,-d01 from tb_05b where i99=0 and s01='{0}'", SqlText(_danId)), 3);

                hpOnlyLst = dbSub.GetStrLst(string.Format("select distinct i02 from tb_05b where i99=0 and s01='{0}'", SqlText(_danId)), 1);

                for (int i = 0; i < hpOnlyLst.Count; i++)
                {
                    int iHpId = Convert.ToInt32(hpOnlyLst[i]);

                    decimal[] stock = new decimal[3];
                    decimal dSl = 0;
                    for (int x = 0; x < hpLst.Count; x++)
                    {


                        string[] lineParts = hpLst[x].ToString().Split(Pub.ch);


                        if (iHpId == Convert.ToInt32(lineParts[0]))
                        {
                            dSl += F.StrToDecimal(lineParts[2]);
                        }
                    }

                    // Stock is read once per distinct item, and the first shortfall ends the loop
                    // with 1.
                    stock = F.GetKcByDt(iHpId, _danRq);
                    if (dSl > stock[0])
                    { iretuns = 1; return iretuns; }
                }
            }
            else
            {
                // With the flag set, the grouping key adds the enabled fields: s06, s07 and s08,
                // or s06 and s07, or s06 alone. If iOpenHpPh1 is not 1, none of the branches runs
                // and 0 is returned.
                if (F.iOpenHpPh1 == 1 && F.iOpenHpPh2 == 1 && F.iOpenHpPh3 == 1)
                {
                    ArrayList hplst = new System.Collections.ArrayList();

                    ArrayList hpOnlylst = new ArrayList();
                    hplst = dbSub.GetStrLst(string.Format("select i02,st,-d01,s06,s07,s08 from tb_05b where i99=0 and s01='{0}'", SqlText(_danId)), 6);
                    hpOnlylst = dbSub.GetStrLst(string.Format("select distinct i02,s06,s07,s08 from tb_05b where i99=0 and s01='{0}'", SqlText(_danId)), 4);


                    for (int i = 0; i < hpOnlylst.Count; i++)
                    {
                        // Empty key fields become "-" before they are compared with the trimmed
                        // fields of each line.
                        string[] keyParts = hpOnlylst[i].ToString().Trim().Split(Pub.ch);

                        int _iHpId = Convert.ToInt32(keyParts[0]);
                        string s6 = "-";
                        if (!string.IsNullOrEmpty(keyParts[1].ToString().Trim()))
                            s6 = keyParts[1].Trim();

                        string s7 = "-";
                        if (!string.IsNullOrEmpty(keyParts[2].ToString().Trim()))
                            s7 = keyParts[2].Trim();

                        string s8 = "-";
                        if (!string.IsNullOrEmpty(keyParts[3].ToString().Trim()))
                            s8 = keyParts[3].Trim();




                        decimal[] stock = new decimal[3];
                        decimal dSl = 0;
                        for (int x = 0; x < hplst.Count; x++)
                        {


                            string[] lineParts = hplst[x].ToString().Trim().Split(Pub.ch);


                            if (_iHpId == Convert.ToInt32(lineParts[0]) && s6 == lineParts[3].Trim() && s7 == lineParts[4].Trim() && s8 == lineParts[5].Trim())
                            {
                                dSl += F.StrToDecimal(lineParts[2]);
                            }
                        }
                        stock = F.GetKcByDt(_iHpId, _danRq);
                        // Passes only if both the group total and the item's total across all
                        // groups (SumItemQty) fit in stock. For example, groups of 4 and 5 with
                        // stock 6 each pass alone, but the item total of 9 returns 1.
                        if (dSl > stock[0] || SumItemQty(hplst, _iHpId) > stock[0])
                        { iretuns = 1; return iretuns; }

                    }
                }
                else if (F.iOpenHpPh1 == 1 && F.iOpenHpPh2 == 1)
                {
                    ArrayList hplst = new System.Collections.ArrayList();

                    ArrayList hpOnlylst = new ArrayList();
                    hplst = dbSub.GetStrLst(string.Format("select i02,st,-d01,s06,s07 from tb_05b where i99=0 and s01='{0}'", SqlText(_danId)), 5);
                    hpOnlylst = dbSub.GetStrLst(string.Format("select distinct i02,s06,s07 from tb_05b where i99=0 and s01='{0}'", SqlText(_danId)), 3);

                    for (int i = 0; i < hpOnlylst.Count; i++)
                    {
                        string[] keyParts = hpOnlylst[i].ToString().Trim().Split(Pub.ch);

                        int _iHpId = Convert.ToInt32(keyParts[0]);
                        string s6 = "-";
                        if (!string.IsNullOrEmpty(keyParts[1].ToString().Trim()))
                            s6 = keyParts[1].Trim();

                        string s7 = "-";
                        if (!string.IsNullOrEmpty(keyParts[2].ToString().Trim()))
                            s7 = keyParts[2].Trim();




                        decimal[] stock = new decimal[3];
                        decimal dSl = 0;
                        for (int x = 0; x < hplst.Count; x++)
                        {


                            string[] lineParts = hplst[x].ToString().Trim().Split(Pub.ch);


                            if (_iHpId == Convert.ToInt32(lineParts[0]) && s6 == lineParts[3].Trim() && s7 == lineParts[4].Trim())
                            {
                                dSl += F.StrToDecimal(lineParts[2]);
                            }
                        }
                        stock = F.GetKcByDt(_iHpId, _danRq);
                        if (dSl > stock[0] || SumItemQty(hplst, _iHpId) > stock[0])
                        { iretuns = 1; return iretuns; }

                    }
                }
                else if (F.iOpenHpPh1 == 1)
                {
                    ArrayList hplst = new System.Collections.ArrayList();

                    ArrayList hpOnlylst = new ArrayList();
                    hplst = dbSub.GetStrLst(string.Format("select i02,st,-d01,s06 from tb_05b where i99=0 and s01='{0}'", SqlText(_danId)), 4);
                    hpOnlylst = dbSub.GetStrLst(string.Format("select distinct i02,s06 from tb_05b where i99=0 and s01='{0}'", SqlText(_danId)), 2);

                    for (int i = 0; i < hpOnlylst.Count; i++)
                    {
                        string[] keyParts = hpOnlylst[i].ToString().Trim().Split(Pub.ch);

                        int _iHpId = Convert.ToInt32(keyParts[0]);
                        string s6 = "-";
                        if (!string.IsNullOrEmpty(keyParts[1].ToString().Trim()))
                            s6 = keyParts[1].Trim();



                        decimal[] stock = new decimal[3];
                        decimal dSl = 0;
                        for (int x = 0; x < hplst.Count; x++)
                        {


                            string[] lineParts = hplst[x].ToString().Trim().Split(Pub.ch);


                            if (_iHpId == Convert.ToInt32(lineParts[0]) && s6 == lineParts[3].Trim())
                            {
                                dSl += F.StrToDecimal(lineParts[2]);
                            }
                        }
                        stock = F.GetKcByDt(_iHpId, _danRq);
                        if (dSl > stock[0] || SumItemQty(hplst, _iHpId) > stock[0])
                        { iretuns = 1; return iretuns; }

                    }
                }
            }
            return iretuns;
        }
        #endregion

        /// <summary>
        /// Sums the third field (the negated d01) over every row whose first field equals itemId,
        /// ignoring any other key fields.
        /// </summary>
        private static decimal SumItemQty(ArrayList rows, int itemId)
        {
            decimal total = 0;
            for (int x = 0; x < rows.Count; x++)
            {
                string[] arr = rows[x].ToString().Trim().Split(Pub.ch);
                if (itemId == Convert.ToInt32(arr[0]))
                    total += F.StrToDecimal(arr[2]);
            }
            return total;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal, so A'B becomes
        /// A''B; null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
