/*
 * Handles auditing and un-auditing of sales outbound documents on this form, plus handlers for
 * sorting the document list, opening item pictures, printing and opening help pages. The selected
 * tab decides the mode for both audit and un-audit: on tab 1 they act on the one document loaded
 * in txtDanID and dgvDetail, and on any other tab they act on every checked row of dgvDanList.
 * Each mode queues parameterized updates with AddParamSql and runs them through ExecParamBatch. It
 * then runs SqlBatchRunner steps: audit calls SxHp, SxDanSumByDanIDlst and SxKuan, and un-audit
 * calls SxHp and SxKuan. Every step runs on a background thread that is joined before the next one
 * starts, so the steps run one after another in that order. A document counts as audited when its
 * auditor text (tb_05.s05, shown in cmbShr and the danshr column) is neither empty nor "-".
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

using AppCore;
using System.Drawing.Printing;
using FastReport;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Data.OleDb;
using System.Diagnostics;
using belbenor;
using System.Threading;
namespace Inventory.UI
{
    public partial class SalesPriceOutboundForm : Form
    {

        /// <summary>带参数查询的各行，列以 AppSettings.ch 连接（同 GetStrLst）</summary>
        private static ArrayList StrLst(string sql, params object[] v)
        {
            ArrayList l = new ArrayList();
            // Each data row becomes one string with its columns joined by AppSettings.ch, so
            // callers split on that same character to get the fields back in select order. For
            // example, if ch were ',', a row (12, A, -3) becomes "12,A,-3" and splits back into
            // three fields. An empty result gives an empty list.
            foreach (DataRow r in BomListBuilder.ParamTable(sql, v).Rows) l.Add(string.Join(AppSettings.ch.ToString(), r.ItemArray));
            return l;
        }

        #region 按钮－审核单据
        /// <summary>
        /// Audits documents. The single-document path checks the loaded document and writes it, and
        /// the batch path checks and writes every checked, unaudited list row. Both paths finish by
        /// moving the current cell to the first list row's dandh column.
        /// </summary>
        private void tsbSh_Click(object sender, EventArgs e)
        {
            // qxpass decides whether the current operator code may use this action. If it refuses,
            // the handler stops before reading any grid data.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 7, "i08"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Tab index 1 is the single-document mode. Any other tab falls through to the batch
            // mode, which works from the checkboxes in dgvDanList.
            if (detailTabs.SelectedIndex == 1)
            {
                // The current list row must be a real data row whose dandh equals txtDanID. This
                // ensures that dgvDetail and cmbShr belong to the document the user selected, not
                // to a different row.
                if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex
                || string.IsNullOrEmpty(txtDanID.Text)
                || string.IsNullOrEmpty(dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString())
                || dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() != txtDanID.Text)
                {
                    MessageBox.Show("请先点击需要审核的行，然后再点击上方的【审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Un-audit writes "-" as the auditor, so any other non-empty auditor text means
                // the document is already audited. In that case nothing is queued.
                if (cmbShr.Text.Length >= 1 && cmbShr.Text != "-")
                {
                    MessageBox.Show("单据已经审核过了，不需要重复执行此操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // arrDan collects the SQL statements with their parameters. arrHp collects the
                // distinct item ids taken from each detail row's bm cell Tag.
                List<object[]> arrDan = new List<object[]>();
                ArrayList arrHp = new ArrayList();

                bool fla;
                foreach (DataGridViewRow dgr2 in dgvDetail.Rows)
                {
                    if (dgr2.Index != dgvDetail.NewRowIndex)
                    {
                        fla = false;
                        // A linear search keeps each id only once. For example, detail rows tagged
                        // 5, 8 and 5 give arrHp = [5, 8].
                        if (arrHp.Count > 0)
                        {
                            for (int i = 0; i < arrHp.Count; i++)
                            {
                                if (Convert.ToInt32(dgr2.Cells["bm"].Tag.ToString()) == Convert.ToInt32(arrHp[i].ToString()))
                                {
                                    fla = true;
                                    break;
                                }
                            }
                        }
                        if (!fla)
                        {
                            arrHp.Add(Convert.ToInt32(dgr2.Cells["bm"].Tag.ToString()));
                        }
                    }
                }

                #region 校验库存
                // The stock check runs only when the INoOut setting is 1. With any other value, a
                // document may be audited even if stock would go negative.
                if (AppSettings.INoOut == 1)
                {
                    string showtxt="";
                    for (int i = 0; i < arrHp.Count; i++)
                    {
                        decimal wlsl = 0;
                        decimal kcsl = 0;
                        string wlname = "";
                        foreach (DataGridViewRow dgr2 in dgvDetail.Rows)
                        {
                            if (dgr2.Index != dgvDetail.NewRowIndex)
                            {
                                if (Convert.ToInt32(dgr2.Cells["bm"].Tag) == Convert.ToInt32(arrHp[i]))
                                {
                                    // Adds up the quantities of every detail row for this item.
                                    // EditedFormattedValue means a value still being edited in a
                                    // cell is included.
                                    wlsl = wlsl + Convert.ToDecimal(dgr2.Cells["sl"].EditedFormattedValue);
                                    if (string.IsNullOrEmpty(wlname))
                                    {
                                        wlname = dgr2.Cells["bm"].EditedFormattedValue.ToString();
                                    }
                                }
                            }
                        }
                        // 保存时本单已从库存减去：按本单之前的库存校验
                        kcsl = BomListBuilder.ParamDecimal("select d04 from tb_01 where i99=0 and id=@p0", Convert.ToInt32(arrHp[i])) - BomListBuilder.ParamDecimal("select sum(d01) from tb_05b where i99=0 and s01=@p0 and i02=@p1", txtDanID.Text, Convert.ToInt32(arrHp[i]));
                        // For example: grid rows of 3 and 4 for one item give wlsl = 7. With d04 =
                        // 5 and sum(d01) = -7, kcsl = 5 - (-7) = 12, so 7 > 12 is false and the
                        // item passes. If d04 were -6, kcsl would be 1 and the audit would stop.
                        if (wlsl > kcsl)
                        {
                            showtxt = showtxt+string.Format("系统功能设置里设置了出库数量禁止大于库存数量！所以不允许出库！\r\n货品：{0} 的库存数量为：{1}", wlname, kcsl);
                        }
                        // The message is shown and the handler returns before any update is
                        // queued. The document therefore stays unaudited, and no database write
                        // happens.
                        if (!string.IsNullOrEmpty(showtxt))
                        {
                            MessageBox.Show(showtxt, "禁止出库", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
                #endregion

                #region 单据
                // Marks every detail row of the document with i05 = 1 and stores the operator's
                // name as the header's auditor. Both statements run together in the later
                // ExecParamBatch call.
                BomListBuilder.AddParamSql(arrDan, "update tb_05b set i05=1 where i99=0 and s01=@p0", txtDanID.Text);
                BomListBuilder.AddParamSql(arrDan, "update tb_05 set s05=@p0 where i99=0 and s01=@p1", AppSettings.CurrentOperator.Name, txtDanID.Text);
                ArrayList arrKuan = new ArrayList();
                // Builds one entry in the form "unit|status text|T" from cmbXgdw and lblSt. SxKuan
                // receives it later.
                arrKuan.Add(string.Format("{0}|{1}|{2}", cmbXgdw.Text, lblSt.Text, "T"));
                #endregion

                #region Thread
                // The batch runs on a background thread that is joined at once, so the UI thread
                // waits for it to finish. The next step only starts after these updates have been
                // executed.
                if (arrDan.Count > 0)
                {
                    Thread td = new Thread(() => BomListBuilder.ExecParamBatch(arrDan));
                    td.IsBackground = true;
                    td.Start();
                    Thread.Sleep(1);
                    td.Join();
                }
                // Lets pending window messages run between the blocking steps, for example
                // repaints.
                System.Windows.Forms.Application.DoEvents();
                // SxHp receives the distinct item ids of this document. It runs after the document
                // rows have been marked, so it sees the updated i05 values.
                if (arrHp.Count > 0)
                {
                    SqlBatchRunner doround = new SqlBatchRunner(arrHp);
                    Thread tround = new Thread(new ThreadStart(doround.SxHp));
                    tround.IsBackground = true;
                    tround.Start();
                    Thread.Sleep(1);
                    tround.Join();
                }
                System.Windows.Forms.Application.DoEvents();
                // SxDanSumByDanIDlst receives a list holding only this document number. Unlike the
                // other steps, it runs without a count check, because the list always has one
                // entry here.
                ArrayList arrSum = new ArrayList();
                arrSum.Add(txtDanID.Text);
                SqlBatchRunner dosum = new SqlBatchRunner(arrSum);
                Thread tsum = new Thread(new ThreadStart(dosum.SxDanSumByDanIDlst));
                tsum.IsBackground = true;
                tsum.Start();
                Thread.Sleep(1);
                tsum.Join();
                System.Windows.Forms.Application.DoEvents();
                // SxKuan runs last with the unit/status entry built above.
                if (arrKuan.Count > 0)
                {
                    SqlBatchRunner dokuan = new SqlBatchRunner(arrKuan);
                    Thread tkuan = new Thread(new ThreadStart(dokuan.SxKuan));
                    tkuan.IsBackground = true;
                    tkuan.Start();
                    Thread.Sleep(1);
                    tkuan.Join();
                }
                System.Windows.Forms.Application.DoEvents();
                #endregion

                // Reloads the detail grid from the database. The quantity and amount values in the
                // detail grid's new-row position are then copied into the list row's dansl and
                // danje cells, so the list matches the reloaded detail.
                ShowDanDetail(dgvDetail, txtDanID.Text, this);
                dgvDanList.CurrentRow.Cells["dansl"].Value = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["sl"].Value;
                dgvDanList.CurrentRow.Cells["danje"].Value = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value;
                // Recomputes the list grid's totals with dgvsum. Four column positions are passed,
                // each paired with the quantity or amount display format.
                BomListBuilder.dgvsum(dgvDanList, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je, 11, AppSettings.XswFmtStr_Je, 12,AppSettings.XswFmtStr_Je);
                // Updates the auditor shown in the header and in the list row to the current
                // operator. This matches what was written to tb_05.s05, so the form shows the new
                // state without a search.
                cmbShr.Text = AppSettings.CurrentOperator.Name;
                dgvDanList.CurrentRow.Cells["danshr"].Value = AppSettings.CurrentOperator.Name;
                MessageBox.Show("数据审核完成！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                #region 批量审核
                // Batch mode. The loop only gathers statements and lists; all database work
                // happens afterwards in the thread block, so that block also covers documents that
                // passed the stock check before another one failed it.
                int shsl = 0;
                List<object[]> arrDan = new List<object[]>();
                ArrayList arrHp = new ArrayList();
                ArrayList arrKuan = new ArrayList();
                ArrayList arrDaninfo = new ArrayList();

                foreach (DataGridViewRow dgr in dgvDanList.Rows)
                {
                    if (dgr.Index != dgvDanList.NewRowIndex)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgr.Cells["chk"];
                        // Reads the checkbox through EditedFormattedValue, so a box the user has
                        // just ticked counts even if the edit was never committed.
                        if (Convert.ToBoolean(chk.EditedFormattedValue))
                        {
                            // Only unaudited rows (danshr empty or "-") are processed. Checked
                            // rows that are already audited are skipped without a message.
                            if (dgr.Cells["danshr"].EditedFormattedValue.ToString().Length == 0 || dgr.Cells["danshr"].EditedFormattedValue.ToString() == "-")
                            {
                                #region
                                bool zhanxia = true;
                                #region 校验库存
                                // Loads the document's lines from the database rather than from
                                // the grid: arrhp gives item id, st and the negated d01 for every
                                // line, and arrhpid gives each item id once.
                                ArrayList arrhp = StrLst("select i02,st,-d01 from tb_05b where i99=0 and s01=@p0", dgr.Cells["dandh"].EditedFormattedValue.ToString());
                                ArrayList arrhpid = StrLst("select distinct i02 from tb_05b where i99=0 and s01=@p0", dgr.Cells["dandh"].EditedFormattedValue.ToString());

                                if (AppSettings.INoOut == 1)
                                {
                                    for (int n = 0; n < arrhpid.Count; n++)
                                    {
                                        decimal wlsl = 0;
                                        decimal kcsl = 0;
                                        int hpid = Convert.ToInt32(arrhpid[n]);
                                        // Adds the third field of every line for this item.
                                        // Because the query negated d01, wlsl is the sign-flipped
                                        // total of the stored quantities.
                                        for (int m = 0; m < arrhp.Count; m++)
                                        {
                                            string[] strarr = arrhp[m].ToString().Split(AppSettings.ch);
                                            if (hpid == Convert.ToInt32(strarr[0]))
                                            {
                                                wlsl = wlsl + Convert.ToDecimal(strarr[2]);
                                            }
                                        }
                                        // 保存时本单的 wlsl 已从库存减去：按本单之前的库存校验
                                        kcsl = BomListBuilder.ParamDecimal("select d04 from tb_01 where i99=0 and id=@p0", hpid) + wlsl;
                                        // For example: stored d01 values of -3 and -4 give wlsl =
                                        // 7. With d04 = 5, kcsl = 5 + 7 = 12, and 7 > 12 is false,
                                        // so the document passes. A failure stops checking this
                                        // document's remaining items.
                                        if (wlsl > kcsl)
                                        {
                                            zhanxia = false;
                                            // The shortage message names this document. Only this
                                            // document is left out; the loop then moves on to the
                                            // next list row.
                                            MessageBox.Show(string.Format("单据：{0} 中有货品的库存数不足，不允许出库！", dgr.Cells["dandh"].EditedFormattedValue.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            break;
                                        }
                                    }
                                }
                                #endregion

                                #region 单据
                                if (zhanxia)
                                {
                                    // Adds this document's item ids to arrKuan, skipping ids
                                    // already in the list. This list is passed to SxHp after the
                                    // updates run.
                                    for (int m = 0; m < arrhp.Count; m++)
                                    {
                                        string[] strarr = arrhp[m].ToString().Split(AppSettings.ch);
                                        bool fsd = false;
                                        if (arrKuan.Count > 0)
                                        {
                                            for (int n = 0; n < arrKuan.Count; n++)
                                            {
                                                if (Convert.ToInt32(strarr[0]) == Convert.ToInt32(arrKuan[n].ToString()))
                                                {
                                                    fsd = true;
                                                    break;
                                                }
                                            }
                                        }
                                        if (!fsd)
                                        {
                                            arrKuan.Add(Convert.ToInt32(strarr[0]));
                                        }
                                    }
                                    // Builds a "danxgdw|st|T" entry for SxKuan from the row's unit
                                    // and status cells.
                                    bool fxxg = false;
                                    if (arrDaninfo.Count > 0)
                                    {
                                        for (int i = 0; i < arrDaninfo.Count; i++)
                                        {
                                            if (dgr.Cells["danxgdw"].EditedFormattedValue.ToString() == arrDaninfo[i].ToString())
                                            {
                                                fxxg = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (!fxxg)
                                    {
                                        arrDaninfo.Add(string.Format("{0}|{1}|{2}", dgr.Cells["danxgdw"].EditedFormattedValue.ToString(), dgr.Cells["st"].EditedFormattedValue.ToString(), "T"));
                                    }

                                    // In batch mode arrHp holds document numbers, not item ids. It
                                    // is passed to SxDanSumByDanIDlst below.
                                    arrHp.Add(dgr.Cells["dandh"].EditedFormattedValue.ToString());
                                    // Queues the same two updates as the single-document path,
                                    // with this row's document number as the parameter.
                                    BomListBuilder.AddParamSql(arrDan, "update tb_05b set i05=1 where i99=0 and s01=@p0", dgr.Cells["dandh"].EditedFormattedValue.ToString());
                                    BomListBuilder.AddParamSql(arrDan, "update tb_05 set s05=@p0 where i99=0 and s01=@p1", AppSettings.CurrentOperator.Name, dgr.Cells["dandh"].EditedFormattedValue.ToString());
                                    shsl = shsl + 1;
                                }
                                #endregion
                                #endregion
                            }
                        }
                    }
                }
                #region Thread
                // Runs the steps in the same order as the single-document path: statement batch,
                // then SxHp, then SxDanSumByDanIDlst, then SxKuan. Each step runs on a joined
                // background thread.
                if (arrDan.Count > 0)
                {
                    Thread td = new Thread(() => BomListBuilder.ExecParamBatch(arrDan));
                    td.IsBackground = true;
                    td.Start();
                    Thread.Sleep(1);
                    td.Join();
                }
                Application.DoEvents();
                // The item ids gathered from every audited document go to SxHp in one call.
                if (arrKuan.Count > 0)
                {
                    SqlBatchRunner doround = new SqlBatchRunner(arrKuan);
                    Thread tround = new Thread(new ThreadStart(doround.SxHp));
                    tround.IsBackground = true;
                    tround.Start();
                    Thread.Sleep(1);
                    tround.Join();
                }
                // This step runs even when no document was queued, in which case it receives an
                // empty list.
                SqlBatchRunner dosum = new SqlBatchRunner(arrHp);
                Thread tsum = new Thread(new ThreadStart(dosum.SxDanSumByDanIDlst));
                tsum.IsBackground = true;
                tsum.Start();
                Thread.Sleep(1);
                tsum.Join();
                Application.DoEvents();
                if (arrDaninfo.Count > 0)
                {
                    SqlBatchRunner dokuan = new SqlBatchRunner(arrDaninfo);
                    Thread tkuan = new Thread(new ThreadStart(dokuan.SxKuan));
                    tkuan.IsBackground = true;
                    tkuan.Start();
                    Thread.Sleep(1);
                    tkuan.Join();
                }
                Application.DoEvents();
                // The list is reloaded through the search button handler only when something was
                // written, so the cleared checks and new auditor values appear.
                if (arrDan.Count > 0)
                {
                    Bt_Cz_Click(btnSearch, null);
                }
                MessageBox.Show("批量审核完成！");
                #endregion
                #endregion
            }
            // Puts the focus back on the first list row's dandh cell after either mode. This
            // requires the list to contain at least one row.
            dgvDanList.CurrentCell = dgvDanList["dandh", 0];
        }
        #endregion

        #region 按钮－反审核
        /// <summary>
        /// Un-audits documents, mirroring the audit handler's single and batch modes. It has no
        /// stock check and no SxDanSumByDanIDlst step.
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e)
        {
            // Uses the same qxpass check as audit but with a different permission key, so the two
            // actions can be granted separately.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 7, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (detailTabs.SelectedIndex == 1)
            {
                if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex || string.IsNullOrEmpty(txtDanID.Text)|| string.IsNullOrEmpty(dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString())|| dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() != txtDanID.Text)
                {
                    MessageBox.Show("请先点击需要反审核的行，然后再点击上方的【反审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // An empty or "-" auditor means the document was never audited, so there is
                // nothing to reverse.
                if (cmbShr.Text.Length <= 0 || cmbShr.Text == "-")
                {
                    MessageBox.Show("单据还没有审核，不需要执行此操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                List<object[]> arrDan = new List<object[]>();
                ArrayList arrHp = new ArrayList();

                bool fla;
                // Collects the distinct item ids from the detail rows' bm Tags, exactly as audit
                // does, so SxHp is run for the same items the document affects.
                foreach (DataGridViewRow dgr2 in dgvDetail.Rows)
                {
                    if (dgr2.Index != dgvDetail.NewRowIndex)
                    {
                        fla = false;
                        if (arrHp.Count > 0)
                        {
                            for (int i = 0; i < arrHp.Count; i++)
                            {
                                if (Convert.ToInt32(dgr2.Cells["bm"].Tag.ToString()) == Convert.ToInt32(arrHp[i].ToString()))
                                {
                                    fla = true;
                                    break;
                                }
                            }
                        }
                        if (!fla)
                        {
                            arrHp.Add(Convert.ToInt32(dgr2.Cells["bm"].Tag.ToString()));
                        }
                    }
                }
                #region 单据
                // Reverses the audit writes: the detail rows go back to i05 = 0 and the header's
                // auditor back to "-", which is the marker the audit checks test for.
                BomListBuilder.AddParamSql(arrDan, "update tb_05b set i05=0 where i99=0 and s01=@p0", txtDanID.Text);
                BomListBuilder.AddParamSql(arrDan, "update tb_05 set s05='-' where i99=0 and s01=@p0", txtDanID.Text);
                ArrayList arrKuan = new ArrayList();
                arrKuan.Add(string.Format("{0}|{1}|{2}", cmbXgdw.Text, lblSt.Text, "T"));
                #endregion

                #region Thread
                // Same joined-thread sequence as audit, minus the document-sum step: statement
                // batch, then SxHp, then SxKuan.
                if (arrDan.Count > 0)
                {
                    Thread td = new Thread(() => BomListBuilder.ExecParamBatch(arrDan));
                    td.IsBackground = true;
                    td.Start();
                    Thread.Sleep(1);
                    td.Join();
                }
                System.Windows.Forms.Application.DoEvents();
                if (arrHp.Count > 0)
                {
                    SqlBatchRunner doround = new SqlBatchRunner(arrHp);
                    Thread tround = new Thread(new ThreadStart(doround.SxHp));
                    tround.IsBackground = true;
                    tround.Start();
                    Thread.Sleep(1);
                    tround.Join();
                }
                System.Windows.Forms.Application.DoEvents();
                if (arrKuan.Count > 0)
                {
                    SqlBatchRunner dokuan = new SqlBatchRunner(arrKuan);
                    Thread tkuan = new Thread(new ThreadStart(dokuan.SxKuan));
                    tkuan.IsBackground = true;
                    tkuan.Start();
                    Thread.Sleep(1);
                    tkuan.Join();
                }
                System.Windows.Forms.Application.DoEvents();
                #endregion
                // Resets the displayed auditor to "-" in the header and the list row. Without the
                // reset the form would still show the document as audited, and the next un-audit
                // click would pass its guard again.
                cmbShr.Text = "-";
                dgvDanList.CurrentRow.Cells["danshr"].Value = "-";
                MessageBox.Show("反审核完成！");
            }
            else
            {
                #region 批量反审核
                // Batch un-audit processes every checked row whose danshr shows an auditor. Here
                // arrHp gathers item ids, not document numbers.
                int shsl = 0;
                List<object[]> arrDan = new List<object[]>();
                ArrayList arrHp = new ArrayList();
                ArrayList arrDaninfo = new ArrayList();
                foreach (DataGridViewRow dgr in dgvDanList.Rows)
                {
                    if (dgr.Index != dgvDanList.NewRowIndex)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgr.Cells["chk"];
                        if (Convert.ToBoolean(chk.EditedFormattedValue) && dgr.Cells["danshr"].EditedFormattedValue.ToString().Length >= 1 && dgr.Cells["danshr"].EditedFormattedValue.ToString() != "-")
                        {
                            // The lines are read from the database to collect this document's item
                            // ids. Each id is added only once across all selected documents.
                            ArrayList arrhp = StrLst("select i02,st from tb_05b where i99=0 and s01=@p0", dgr.Cells["dandh"].EditedFormattedValue.ToString());
                            for (int m = 0; m < arrhp.Count; m++)
                            {
                                string[] strarr = arrhp[m].ToString().Split(AppSettings.ch);
                                bool fsd = false;
                                if (arrHp.Count > 0)
                                {
                                    for (int n = 0; n < arrHp.Count; n++)
                                    {
                                        if (Convert.ToInt32(strarr[0]) == Convert.ToInt32(arrHp[n].ToString()))
                                        {
                                            fsd = true;
                                            break;
                                        }
                                    }
                                }
                                if (!fsd)
                                {
                                    arrHp.Add(Convert.ToInt32(strarr[0]));
                                }
                            }

                            bool fxxg = false;
                            if (arrDaninfo.Count > 0)
                            {
                                for (int i = 0; i < arrDaninfo.Count; i++)
                                {
                                    if (dgr.Cells["danxgdw"].EditedFormattedValue.ToString() == arrDaninfo[i].ToString())
                                    {
                                        fxxg = true;
                                        break;
                                    }
                                }
                            }
                            if (!fxxg)
                            {
                                // Adds the "danxgdw|st|T" entry for this document to the list that
                                // SxKuan receives.
                                arrDaninfo.Add(string.Format("{0}|{1}|{2}", dgr.Cells["danxgdw"].EditedFormattedValue.ToString(), dgr.Cells["st"].EditedFormattedValue.ToString(), "T"));
                            }
                            BomListBuilder.AddParamSql(arrDan, "update tb_05b set i05=0 where i99=0 and s01=@p0", dgr.Cells["dandh"].EditedFormattedValue.ToString());
                            BomListBuilder.AddParamSql(arrDan, "update tb_05 set s05='-' where i99=0 and s01=@p0", dgr.Cells["dandh"].EditedFormattedValue.ToString());
                            shsl = shsl + 1;
                        }
                    }
                }

                #region Thread
                // Runs the collected updates, then SxHp for the gathered items, then SxKuan for
                // the unit/status entries, each on a joined background thread.
                if (arrDan.Count > 0)
                {
                    Thread td = new Thread(() => BomListBuilder.ExecParamBatch(arrDan));
                    td.IsBackground = true;
                    td.Start();
                    Thread.Sleep(1);
                    td.Join();
                }
                Application.DoEvents();
                if (arrHp.Count > 0)
                {
                    SqlBatchRunner doround = new SqlBatchRunner(arrHp);
                    Thread tround = new Thread(new ThreadStart(doround.SxHp));
                    tround.IsBackground = true;
                    tround.Start();
                    Thread.Sleep(1);
                    tround.Join();
                }
                Application.DoEvents();
                if (arrDaninfo.Count > 0)
                {
                    SqlBatchRunner dokuan = new SqlBatchRunner(arrDaninfo);
                    Thread tkuan = new Thread(new ThreadStart(dokuan.SxKuan));
                    tkuan.IsBackground = true;
                    tkuan.Start();
                    Thread.Sleep(1);
                    tkuan.Join();
                }
                Application.DoEvents();
                // The list is refreshed only if at least one document was un-audited.
                if (arrDan.Count > 0)
                {
                    Bt_Cz_Click(btnSearch, null);
                }
                MessageBox.Show("批量反审核完成！");
                #endregion
                #endregion
            }
            dgvDanList.CurrentCell = dgvDanList["dandh", 0];
        }
        #endregion












        #region 控件－gp02
        private void gp02_Enter(object sender, EventArgs e)
        {

        }
        #endregion



        #region 单据－打印－自定义一
        /// <summary>
        /// Prints with the custom layout ckdmxz1.frx from the application folder. If that file does
        /// not exist yet, it is first created as a copy of ckdmx.frx, so the custom layout starts
        /// from the default one.
        /// </summary>
        private void 打印自定义一ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // If neither report file exists, the handler returns without printing. Any
                // exception from copying or printing is swallowed, so a failure shows no message.
                if (!File.Exists(string.Format("{0}ckdmxz1.frx", AppSettings.AppPath)))
                {
                    if (File.Exists(string.Format("{0}ckdmx.frx", AppSettings.AppPath)))
                    {
                        File.Copy(string.Format("{0}ckdmx.frx", AppSettings.AppPath), string.Format("{0}ckdmxz1.frx", AppSettings.AppPath));
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNew("ckdmxz1.frx");
            }
            catch
            {
            }
        }
        #endregion



        /// <summary>
        /// The dansl, danje, zkl, ysje and xsje columns are sorted as numbers rather than as text.
        /// For example, text order puts "10" before "9", but decimal order puts 9 first.
        /// </summary>
        private void dgvDanList_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgtt = dgvDanList;
            if (dgtt.Columns[e.Column.Index].Name == "dansl" || dgtt.Columns[e.Column.Index].Name == "danje" || dgtt.Columns[e.Column.Index].Name == "zkl" || dgtt.Columns[e.Column.Index].Name == "ysje" || dgtt.Columns[e.Column.Index].Name == "xsje")
            {
                try
                {
                    // The two cell values are compared as decimals and give 1, -1 or 0. If either
                    // value cannot be converted, the catch leaves Handled false and the grid's
                    // default comparison is used.
                    e.SortResult = Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) > 0 ? 1 : Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Opens the picture of the double-clicked item with the system's default program. Clicks
        /// on the header row or on the new row are ignored.
        /// </summary>
        private void dgvDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgtt = dgvDetail;

            if (e.RowIndex != -1 && dgtt.CurrentRow.Index != -1 && dgtt.CurrentRow.Index != dgtt.NewRowIndex)
            {
                // When picNameUseHpid is 1, the file is "<bm value>.jpg" in the 货品图片 folder under
                // zbDir. A missing file is ignored without a message.
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    string picfn = "";
                    picfn = string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, dgtt["bm", e.RowIndex].Value.ToString());
                    if (File.Exists(picfn))
                    {
                        Process.Start(picfn);
                    }
                }
                else
                {
                    string picPath = "";
                    string picfn = "";
                    // Otherwise the file name comes from the row's s20 cell. An empty name shows
                    // the message that tells the user to set a picture first.
                    picfn = dgtt.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(picfn))
                    {
                        try
                        {
                            // For an Access database, the folder sits next to the database file.
                            // For example, a zbPath of D:\data\db.mdb gives D:\data\货品图片. Other
                            // database types use 货品图片 under AppPath.
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                picPath = string.Format("{0}\\货品图片", AppSettings.zbPath.Substring(0, AppSettings.zbPath.LastIndexOf("\\")));
                            }
                            else
                            {
                                picPath = string.Format("{0}货品图片", AppSettings.AppPath);
                            }
                            if (File.Exists(string.Format("{0}\\{1}", picPath, picfn)))
                            {
                                Process.Start(string.Format("{0}\\{1}", picPath, picfn));
                            }
                            else
                            {
                                MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// The two order-number lists are filled only while cancelButton is visible.
        /// </summary>
        private void cmbXgdw_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cancelButton.Visible)
            {
                // When SoftTitle contains "ERP", both lists are filled: cmbScdh from tb_55 and
                // orderNoCombo from tb_45. Only rows whose s03 equals the selected unit, whose s08
                // is not "-" and whose s11 is "-" are listed, sorted by s01. In any other case
                // both lists are cleared.
                if (AppSettings.SoftTitle.IndexOf("ERP") != -1)
                {
                    cmbScdh.Items.Clear();
                    foreach (System.Data.DataRow r in BomListBuilder.ParamTable("select s01 from tb_55 where s08<>'-' and s11='-' and s03=@p0 order by s01", cmbXgdw.Text).Rows) cmbScdh.Items.Add(r[0].ToString());
                    orderNoCombo.Items.Clear();
                    foreach (System.Data.DataRow r in BomListBuilder.ParamTable("select s01 from tb_45 where s08<>'-' and s11='-' and s03=@p0 order by s01", cmbXgdw.Text).Rows) orderNoCombo.Items.Add(r[0].ToString());
                }
                else
                {
                    this.orderNoCombo.Items.Clear();
                    this.cmbScdh.Items.Clear();
                }
            }
        }

        /// <summary>
        /// Opens a help web page with the default handler and appends the form's title as the query
        /// string.
        /// </summary>
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            Process.Start(string.Format("http://academy.vendor.example/index-more.html?{0}", this.Text));
        }

        /// <summary>
        /// The three fixed-size print items differ only in which report file they pass to
        /// PrintDanNew.
        /// </summary>
        private void 打印240x93毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("ckdmx240x93.frx");
        }

        private void 打印240x140毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("ckdmx240x140.frx");
        }

        private void 打印240x280毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("ckdmx240x280.frx");
        }

        private void 自定义纸张设置方法教程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(string.Format("http://blog.vendor.example/post/264.html?{0}", this.Text));
        }

        /// <summary>
        /// Same logic as the custom-print menu item: it copies the default layout to ckdmxz1.frx
        /// when that file is missing, returns if there is no template, and swallows any error.
        /// </summary>
        private void tsbPrintMyself_Mx_Click(object sender, EventArgs e)
        {
            try
            {
                if (!File.Exists(string.Format("{0}ckdmxz1.frx", AppSettings.AppPath)))
                {
                    if (File.Exists(string.Format("{0}ckdmx.frx", AppSettings.AppPath)))
                    {
                        File.Copy(string.Format("{0}ckdmx.frx", AppSettings.AppPath), string.Format("{0}ckdmxz1.frx", AppSettings.AppPath));
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNew("ckdmxz1.frx");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then lets
        /// the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
