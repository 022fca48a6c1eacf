/*
 * Audits and un-audits outbound orders, and handles printing, numeric sorting of the order list,
 * opening item pictures and filling the production-number list. Audit and unaudit each have two
 * paths. On tab 1 they act on the single order shown in the detail grid. On any other tab they act
 * in batch on the checked rows of the order list. Both paths build lists of SQL statements, item
 * ids, order numbers and partner strings, then hand them to SqlBatchRunner steps that run one
 * after another on joined worker threads. The steps run in a fixed order: status updates, item
 * refresh, order totals, then partner balance. Single-order audit can be blocked by a stock check
 * when AppSettings.INoOut is 1; batch audit has its own per-order check.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

using AppCore;
using System.Drawing.Printing;
using FastReport;
using System.IO;
using System.Collections;
using System.Management;
using System.Data.OleDb;
using System.Diagnostics;
using belbenor;
using System.Threading;
namespace Inventory.UI
{
    public partial class OutboundOrderForm : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal built with
        /// string.Format, e.g. a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #region 按钮－审核单据
        private void tsbSh_Click(object sender, EventArgs e)
        {
            // Nothing else runs unless qxpass accepts the current operator's code with 7 and
            // "i08"; the unaudit handler makes the same call with "i09".
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 7, "i08"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Tab 1 means a single order is open in the detail grid; any other tab means a batch
            // over the checked rows in dgvDanList.
            if (MainTabs.SelectedIndex == 1)
            {
                // The selected row must be a real data row, and its dandh value must equal
                // txtDanID, so that the detail grid being read belongs to the row being audited.
                if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex
                || string.IsNullOrEmpty(txtDanID.Text)
                || string.IsNullOrEmpty(dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString())
                || dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() != txtDanID.Text)
                {
                    MessageBox.Show("请先点击需要审核的行，然后再点击上方的【审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // An empty ReviewerLabel or "-" means not yet audited; "-" is the marker that the
                // unaudit path writes back.
                if (ReviewerLabel.Text.Length >= 1 && ReviewerLabel.Text != "-")
                {
                    MessageBox.Show("单据已经审核过了，不需要重复执行此操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // arrDan collects SQL update statements; arrHp collects the distinct item ids from
                // the detail rows.
                ArrayList arrDan = new ArrayList();
                ArrayList arrHp = new ArrayList();

                bool fla;
                // Builds arrHp from each detail row's bm cell Tag, skipping ids already present by
                // linear search; tags 5, 8, 5 give [5, 8]. The new row is skipped because it holds
                // no item.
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

                #region 校验库存
                // The stock check runs only when AppSettings.INoOut is 1; otherwise the order is
                // audited whatever the stock level.
                if (AppSettings.INoOut == 1)
                {
                    string showtxt="";
                    for (int i = 0; i < arrHp.Count; i++)
                    {
                        decimal wlsl = 0;
                        decimal kcsl = 0;
                        string wlname = "";
                        // Sums the sl quantity of every detail row carrying this item id.
                        // EditedFormattedValue is used, so values still being edited count. The
                        // first matching row's displayed bm text becomes the name in the message.
                        foreach (DataGridViewRow dgr2 in dgvDetail.Rows)
                        {
                            if (dgr2.Index != dgvDetail.NewRowIndex)
                            {
                                if (Convert.ToInt32(dgr2.Cells["bm"].Tag) == Convert.ToInt32(arrHp[i]))
                                {
                                    wlsl = wlsl + Convert.ToDecimal(dgr2.Cells["sl"].EditedFormattedValue);
                                    if (string.IsNullOrEmpty(wlname))
                                    {
                                        wlname = dgr2.Cells["bm"].EditedFormattedValue.ToString();
                                    }
                                }
                            }
                        }
                        // Reads the item's d04 value from tb_01 by id. Unlike the next query, this
                        // one is built by string formatting, with the id coming from an int
                        // conversion.
                        kcsl = BomListBuilder.GetOneDecimal(string.Format("select d04 from tb_01 where i99=0 and id={0}", Convert.ToInt32(arrHp[i])));
                        // The save already took this order off d04; the check is against the stock before it.
                        kcsl -= BomListBuilder.ParamDecimal("select sum(d01) from tb_05b where i99=0 and s01=@p0 and i02=@p1", txtDanID.Text, Convert.ToInt32(arrHp[i]));
                        // If d04 is 30 and the order's summed d01 is 10, kcsl is 20, so a total sl
                        // of 25 is refused and a total of 20 passes.
                        if (wlsl > kcsl)
                        {
                            showtxt = showtxt+string.Format("系统功能设置里设置了出库数量禁止大于库存数量！所以不允许出库！\r\n货品：{0} 的库存数量为：{1}", wlname, kcsl);
                        }
                        // This test sits inside the item loop, so the first item found short shows
                        // its message and returns before any update is written; later items are
                        // never checked.
                        if (!string.IsNullOrEmpty(showtxt))
                        {
                            MessageBox.Show(showtxt, "禁止出库", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
                #endregion

                #region 单据
                // Sets i05 to 1 on every detail row of the order and writes the operator's name
                // into tb_05.s05; the text is escaped with SqlText.
                arrDan.Add(string.Format("update tb_05b set i05=1 where i99=0 and s01='{0}'", SqlText(txtDanID.Text)));
                arrDan.Add(string.Format("update tb_05 set s05='{0}' where i99=0 and s01='{1}'", SqlText(AppSettings.CurrentOperator.Name), SqlText(txtDanID.Text)));
                ArrayList arrKuan = new ArrayList();
                // SxKuan receives a single "partner|status|T" string built from the form's partner
                // combo and status label.
                arrKuan.Add(string.Format("{0}|{1}|{2}", PartnerCombo.Text, StatusLabel.Text, "T"));
                #endregion

                #region Thread
                // Each step starts a background thread and joins it at once, so the UI thread
                // waits for each step to finish and the steps keep their order. DoEvents between
                // steps lets the form repaint while it waits.
                if (arrDan.Count > 0)
                {
                    SqlBatchRunner dodan = new SqlBatchRunner(arrDan);
                    Thread td = new Thread(new ThreadStart(dodan.ExeSqlNonQuery));
                    td.IsBackground = true;
                    td.Start();
                    Thread.Sleep(1);
                    td.Join();
                }
                System.Windows.Forms.Application.DoEvents();
                // SxHp gets the distinct item ids so those items are processed after the order's
                // status has changed.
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
                // SxDanSumByDanIDlst takes a list of order numbers; here it holds only the current
                // order.
                ArrayList arrSum = new ArrayList();
                arrSum.Add(txtDanID.Text);
                SqlBatchRunner dosum = new SqlBatchRunner(arrSum);
                Thread tsum = new Thread(new ThreadStart(dosum.SxDanSumByDanIDlst));
                tsum.IsBackground = true;
                tsum.Start();
                Thread.Sleep(1);
                tsum.Join();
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

                // Reloads the detail grid from the database. The values left in the detail grid's
                // new-row cells sl and je are then copied into the list row's dansl and danje.
                ShowDanDetail(dgvDetail, txtDanID.Text, this);
                dgvDanList.CurrentRow.Cells["dansl"].Value = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["sl"].Value;
                dgvDanList.CurrentRow.Cells["danje"].Value = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value;
                // Re-runs dgvsum on dgvDanList with column indexes 6, 7, 11 and 12, each paired
                // with its quantity or amount format string.
                BomListBuilder.dgvsum(dgvDanList, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je, 11, AppSettings.XswFmtStr_Je, 12,AppSettings.XswFmtStr_Je);
                // The reviewer label and the list row's danshr cell are updated locally, so the
                // list is not reloaded on this path.
                ReviewerLabel.Text = AppSettings.CurrentOperator.Name;
                dgvDanList.CurrentRow.Cells["danshr"].Value = AppSettings.CurrentOperator.Name;
                MessageBox.Show("数据审核完成！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                #region 批量审核
                int shsl = 0;
                // In this branch arrHp holds order numbers for the totals step, arrKuan holds
                // distinct item ids for SxHp, and arrDaninfo holds partner strings for SxKuan.
                ArrayList arrDan = new ArrayList();
                ArrayList arrHp = new ArrayList();
                ArrayList arrKuan = new ArrayList();
                ArrayList arrDaninfo = new ArrayList();

                foreach (DataGridViewRow dgr in dgvDanList.Rows)
                {
                    if (dgr.Index != dgvDanList.NewRowIndex)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgr.Cells["chk"];
                        if (Convert.ToBoolean(chk.EditedFormattedValue))
                        {
                            // Only checked rows whose danshr is empty or "-" are audited; rows
                            // already audited are passed over without a message.
                            if (dgr.Cells["danshr"].EditedFormattedValue.ToString().Length == 0 || dgr.Cells["danshr"].EditedFormattedValue.ToString() == "-")
                            {
                                #region
                                // zhanxia stays true unless a stock shortage is found for this
                                // order; a false value skips this order only, and other checked
                                // orders carry on.
                                bool zhanxia = true;
                                #region 校验库存
                                // GetStrLst returns one string per row with fields joined by
                                // AppSettings.ch. The third field is d01 negated, so strarr[2]
                                // holds -d01.
                                ArrayList arrhp = BomListBuilder.GetStrLst(string.Format("select i02,st,-d01 from tb_05b where i99=0 and s01='{0}'", SqlText(dgr.Cells["dandh"].EditedFormattedValue.ToString())), 3);
                                ArrayList arrhpid = BomListBuilder.GetStrLst(string.Format("select distinct i02 from tb_05b where i99=0 and s01='{0}'", SqlText(dgr.Cells["dandh"].EditedFormattedValue.ToString())), 1);

                                if (AppSettings.INoOut == 1)
                                {
                                    // For each distinct item in the order, wlsl sums the negated
                                    // d01 of all its rows, then kcsl is that item's d04 from tb_01
                                    // plus wlsl.
                                    for (int n = 0; n < arrhpid.Count; n++)
                                    {
                                        decimal wlsl = 0;
                                        decimal kcsl = 0;
                                        int hpid = Convert.ToInt32(arrhpid[n]);
                                        for (int m = 0; m < arrhp.Count; m++)
                                        {
                                            string[] strarr = arrhp[m].ToString().Split(AppSettings.ch);
                                            if (hpid == Convert.ToInt32(strarr[0]))
                                            {
                                                wlsl = wlsl + Convert.ToDecimal(strarr[2]);
                                            }
                                        }
                                        kcsl = BomListBuilder.GetOneDecimal(string.Format("select d04 from tb_01 where i99=0 and id={0}", hpid));
                                        // The save already took this order's wlsl off d04; the check is against the stock before it.
                                        kcsl += wlsl;
                                        // On the first short item the order is reported and the
                                        // item loop breaks, so the order's remaining items are not
                                        // checked.
                                        if (wlsl > kcsl)
                                        {
                                            zhanxia = false;
                                            MessageBox.Show(string.Format("单据：{0} 中有货品的库存数不足，不允许出库！", dgr.Cells["dandh"].EditedFormattedValue.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            break;
                                        }
                                    }
                                }
                                #endregion

                                #region 单据
                                if (zhanxia)
                                {
                                    // Adds this order's item ids to arrKuan with duplicates
                                    // skipped, so an item that appears in several approved orders
                                    // is passed to SxHp once.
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
                                    // Only partner strings not already in arrDaninfo are added.
                                    // The comparison tests the bare danxgdw text against the
                                    // stored "partner|st|T" entries.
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

                                    // The order number goes into arrHp for the totals step, and
                                    // its two status updates go into arrDan.
                                    arrHp.Add(dgr.Cells["dandh"].EditedFormattedValue.ToString());
                                    arrDan.Add(string.Format("update tb_05b set i05=1 where i99=0 and s01='{0}'", SqlText(dgr.Cells["dandh"].EditedFormattedValue.ToString())));
                                    arrDan.Add(string.Format("update tb_05 set s05='{0}' where i99=0 and s01='{1}'", SqlText(AppSettings.CurrentOperator.Name), SqlText(dgr.Cells["dandh"].EditedFormattedValue.ToString())));
                                    shsl = shsl + 1;
                                }
                                #endregion
                                #endregion
                            }
                        }
                    }
                }
                #region Thread
                // Runs the same sequence as the single path: status updates, SxHp on the collected
                // item ids, order totals, then SxKuan.
                if (arrDan.Count > 0)
                {
                    SqlBatchRunner dodan = new SqlBatchRunner(arrDan);
                    Thread td = new Thread(new ThreadStart(dodan.ExeSqlNonQuery));
                    td.IsBackground = true;
                    td.Start();
                    Thread.Sleep(1);
                    td.Join();
                }
                Application.DoEvents();
                if (arrKuan.Count > 0)
                {
                    SqlBatchRunner doround = new SqlBatchRunner(arrKuan);
                    Thread tround = new Thread(new ThreadStart(doround.SxHp));
                    tround.IsBackground = true;
                    tround.Start();
                    Thread.Sleep(1);
                    tround.Join();
                }
                // The totals step runs even when no order was approved, in which case its list is
                // empty.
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
                // The list is reloaded through the search button handler only when at least one
                // order was updated, which clears the checkboxes and shows the new reviewer
                // values.
                if (arrDan.Count > 0)
                {
                    Bt_Cz_Click(SearchButton, null);
                }
                MessageBox.Show("批量审核完成！");
                #endregion
                #endregion
            }
            // After either path, focus moves to the dandh cell of the list's first row.
            dgvDanList.CurrentCell = dgvDanList["dandh", 0];
        }
        #endregion

        #region 按钮－反审核
        private void tsbFs_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 7, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MainTabs.SelectedIndex == 1)
            {
                // Same selection rule as the audit handler: the selected list row must be the
                // order open in the detail grid.
                if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex || string.IsNullOrEmpty(txtDanID.Text)|| string.IsNullOrEmpty(dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString())|| dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() != txtDanID.Text)
                {
                    MessageBox.Show("请先点击需要反审核的行，然后再点击上方的【反审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Unaudit applies only to an order whose reviewer is set to something other than
                // "-".
                if (ReviewerLabel.Text.Length <= 0 || ReviewerLabel.Text == "-")
                {
                    MessageBox.Show("单据还没有审核，不需要执行此操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ArrayList arrDan = new ArrayList();
                ArrayList arrHp = new ArrayList();

                bool fla;
                // Collects the distinct item ids from the detail rows' bm Tags, so those items can
                // be refreshed once the status is reset.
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
                // Resets i05 to 0 on the detail rows and sets the reviewer field back to the "-"
                // marker.
                arrDan.Add(string.Format("update tb_05b set i05=0 where i99=0 and s01='{0}'", SqlText(txtDanID.Text)));
                arrDan.Add(string.Format("update tb_05 set s05='-' where i99=0 and s01='{0}'", SqlText(txtDanID.Text)));
                ArrayList arrKuan = new ArrayList();
                arrKuan.Add(string.Format("{0}|{1}|{2}", PartnerCombo.Text, StatusLabel.Text, "T"));
                #endregion

                #region Thread
                // No stock check runs before unaudit, and unlike audit this path has no
                // order-totals step; the remaining steps run in the same joined-thread order.
                if (arrDan.Count > 0)
                {
                    SqlBatchRunner dodan = new SqlBatchRunner(arrDan);
                    Thread td = new Thread(new ThreadStart(dodan.ExeSqlNonQuery));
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
                // The label and list cell are set to "-" locally, matching the marker that the
                // audit check tests for.
                ReviewerLabel.Text = "-";
                dgvDanList.CurrentRow.Cells["danshr"].Value = "-";
                MessageBox.Show("反审核完成！");
            }
            else
            {
                #region 批量反审核
                int shsl = 0;
                ArrayList arrDan = new ArrayList();
                ArrayList arrHp = new ArrayList();
                ArrayList arrDaninfo = new ArrayList();
                foreach (DataGridViewRow dgr in dgvDanList.Rows)
                {
                    if (dgr.Index != dgvDanList.NewRowIndex)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dgr.Cells["chk"];
                        // Only rows that are both checked and carry a reviewer other than "-" are
                        // un-audited.
                        if (Convert.ToBoolean(chk.EditedFormattedValue) && dgr.Cells["danshr"].EditedFormattedValue.ToString().Length >= 1 && dgr.Cells["danshr"].EditedFormattedValue.ToString() != "-")
                        {
                            // Reads each order's item ids and st values. Only the ids are used,
                            // gathered without duplicates into arrHp for SxHp.
                            ArrayList arrhp = BomListBuilder.GetStrLst(string.Format("select i02,st from tb_05b where i99=0 and s01='{0}'", SqlText(dgr.Cells["dandh"].EditedFormattedValue.ToString())), 2);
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
                            // arrDaninfo is handled as in batch audit: one "partner|st|T" string
                            // per row whose partner text is not already an entry.
                            if (!fxxg)
                            {
                                arrDaninfo.Add(string.Format("{0}|{1}|{2}", dgr.Cells["danxgdw"].EditedFormattedValue.ToString(), dgr.Cells["st"].EditedFormattedValue.ToString(), "T"));
                            }
                            arrDan.Add(string.Format("update tb_05b set i05=0 where i99=0 and s01='{0}'", SqlText(dgr.Cells["dandh"].EditedFormattedValue.ToString())));
                            arrDan.Add(string.Format("update tb_05 set s05='-' where i99=0 and s01='{0}'", SqlText(dgr.Cells["dandh"].EditedFormattedValue.ToString())));
                            shsl = shsl + 1;
                        }
                    }
                }

                #region Thread
                if (arrDan.Count > 0)
                {
                    SqlBatchRunner dodan = new SqlBatchRunner(arrDan);
                    Thread td = new Thread(new ThreadStart(dodan.ExeSqlNonQuery));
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
                // As in batch audit, the list is reloaded only if some order was updated.
                if (arrDan.Count > 0)
                {
                    Bt_Cz_Click(SearchButton, null);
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
        private void 打印自定义一ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The customizable template ckdmxz1.frx is created once, by copying ckdmx.frx, so
                // later edits to it are kept. If neither file exists, nothing is printed and no
                // message is shown.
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
                // Any exception from the copy or the print is swallowed, so a failure gives the
                // user no message.
                PrintDanNew("ckdmxz1.frx");
            }
            catch
            {
            }
        }
        #endregion



        private void dgvDanList_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgtt = dgvDanList;
            // Only these five columns are sorted by numeric value; other columns keep the grid's
            // default comparison.
            if (dgtt.Columns[e.Column.Index].Name == "dansl" || dgtt.Columns[e.Column.Index].Name == "danje" || dgtt.Columns[e.Column.Index].Name == "zkl" || dgtt.Columns[e.Column.Index].Name == "ysje" || dgtt.Columns[e.Column.Index].Name == "xsje")
            {
                try
                {
                    // Compares the cells as decimals, so "10" sorts after "9" where a text
                    // comparison would put it first. If either value fails to convert, Handled
                    // stays false and the default comparison is used.
                    e.SortResult = Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) > 0 ? 1 : Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        private void dgvDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgtt = dgvDetail;

            // Acts only on a real data row, not on the header row or the new row.
            if (e.RowIndex != -1 && dgtt.CurrentRow.Index != -1 && dgtt.CurrentRow.Index != dgtt.NewRowIndex)
            {
                // With picNameUseHpid equal to 1, the picture file is named after the row's bm
                // value with a .jpg extension, inside a pictures folder under zbDir; a missing
                // file is ignored without a message.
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
                    // Otherwise the file name comes from the row's s20 column, and an empty value
                    // shows a message explaining how to assign a picture to the item.
                    picfn = dgtt.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(picfn))
                    {
                        try
                        {
                            // For an Access database the pictures folder sits next to the database
                            // path: zbPath is cut at its last backslash, so "D:\data\db.mdb" gives
                            // "D:\data" plus the folder. Other database types use the folder under
                            // AppPath.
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
                                // Process.Start opens the picture with whatever program Windows
                                // associates with the file type.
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

        private void cmbXgdw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The production-number list is refilled only while PermissionToolButton is visible.
            if (PermissionToolButton.Visible)
            {
                if (AppSettings.SoftTitle.IndexOf("ERP") != -1)
                {
                    // When SoftTitle contains "ERP", ProductionNoCombo is filled with tb_55 s01
                    // values for the selected partner where s08 is not "-" and s11 is "-", ordered
                    // by s01. Otherwise both order and production lists are cleared.
                    BomListBuilder.setDbtocmb(string.Format("select s01 from tb_55 where s08<>'-' and s11='-' and s03='{0}' order by s01", SqlText(PartnerCombo.Text)), ProductionNoCombo, 1);
                }
                else
                {
                    this.OrderNoBox.Items.Clear();
                    this.ProductionNoCombo.Items.Clear();
                }
            }
        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            // Opens a help web page in the default browser, passing the form's title as the query
            // string.
            Process.Start(string.Format("http://academy.vendor.example/index-more.html?{0}", this.Text));
        }

        private void 打印240x93毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each paper-size menu item prints through PrintDanNew with its own fixed template
            // file name and no existence check.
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
            // Opens a tutorial web page on custom paper settings, again passing the form's title
            // as the query string.
            Process.Start(string.Format("http://blog.vendor.example/post/264.html?{0}", this.Text));
        }

        private void tsbPrintMyself_Mx_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same create-once copy of ckdmx.frx as the custom-print menu item, and
                // likewise swallows any exception.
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
        /// Disposes the designer's component container, if one was created, before the base form
        /// releases its own resources.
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
