/*
 * Moves the checked outsourced-receipt documents in the list grid into the sundry receipt
 * category. The toolbar handler collects the document numbers of checked rows, rewrites their rows
 * in tb_05 and tb_05b in one ExeSqlNonQuery batch, writes a log row to tb_99 and refreshes through
 * Bt_Cz_Click. The CellMouseUp handler sets or clears the chk cells of selected rows, and the
 * transfer later reads those cells. The transfer runs only after the operator check, a
 * confirmation and AppHelper.autoBakDb, in that order.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Shared;

namespace MiNiCK.UI
{
    public partial class FrmR_Wwjg : Form
    {
        private void tsb_toLingsanruku_Click(object sender, EventArgs e)
        {
            // Only the operator whose Bm is "001" may go on; anyone else gets a message and
            // nothing is changed.
            if (AppSettings.CurrentOperator.Bm != "001")
            {
                MessageBox.Show("此操作比较危险,请更换【001.超级管理员】这个最高权限的账号登录后进行操作！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("此操作会进行以下操作：\r\n\r\n1.将单据类型由【委外入库】更改为【入库单】,并显示到【零散入库】中。\r\n\r\n2.清除原单据明细中的委外单号,与委外加工单取消关联。\r\n\r\n单据转移后将不可恢复,您确定真的要操作吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // The backup is taken before any update, because the confirmation text warns that a
            // transfer cannot be undone.
            AppHelper.autoBakDb();

            DateTime startTime = DateTime.Now;
            Cursor = Cursors.WaitCursor;
            // The form stays disabled while the transfer runs; both branches below enable it
            // again.
            Enabled = false;

            ArrayList dandh = new ArrayList();

            ArrayList sql = new ArrayList();
            sql.Clear();
            int r01 = 0;

            string hqdhStr = "";

            foreach (DataGridViewRow r in dgvDanList.Rows)
            {
                if (r.Index == dgvDanList.NewRowIndex)
                {
                    continue;
                }
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)r.Cells["chk"];

                // EditedFormattedValue is read so that a tick still being edited also counts as
                // checked.
                if ((bool)chk.EditedFormattedValue)
                {
                    dandh.Add(r.Cells["dandh"].Value.ToString());
                    r01++;
                }
            }

            if (r01 > 0)
            {
                string quotedIds = "";
                for (int i = 0; i < dandh.Count; i++)
                {
                    // Each number is single-quoted with any inner quotes doubled. For example, A1
                    // and B'2 become 'A1','B''2', once the trailing comma is cut off.
                    quotedIds += String.Format("'{0}',", dandh[i].ToString().Replace("'", "''"));
                    hqdhStr += String.Format("{0},", dandh[i]);
                }
                if (quotedIds.Trim().Length > 1)
                {
                    quotedIds = quotedIds.Substring(0, quotedIds.Length - 1);
                    // The header rows get their type set and a note added to s09. The detail rows
                    // below get s10 cleared, which drops their link to the outsourcing order.
                    sql.Add(String.Format("update tb_05 set s20='入库单',s09=s09+' 由委外入库单转移' where s01 in ({0})", quotedIds));
                    sql.Add(String.Format("update tb_05b set s10='' where s01 in ({0})", quotedIds));

                }
                // Both updates go in one call, and its result decides the success branch below.
                int result = dbSub.ExeSqlNonQuery(sql);
                // A long list is cut for the log. For example, 40 numbers are logged as the first
                // 130 characters followed by 等40张.
                if (hqdhStr.Length > 130)
                {
                    hqdhStr = string.Format("{0}等{1}张", hqdhStr.Substring(0, 130), r01.ToString());
                }

                ////记操作日志
                sql.Clear();
                // The log row is written whatever result the update returned.
                sql.Add(String.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "委外入库单批量转移到零散入库", hqdhStr.Replace("'", "''"), ("" + AppSettings.CurrentOperator.Name).Replace("'", "''")));
                dbSub.ExeSqlNonQuery(sql);



                // The refresh and the success message happen only when result equals 1; otherwise
                // the form is just enabled again.
                if (result == 1)
                {
                    Bt_Cz_Click(Bt_Cz, null);
                    MessageBox.Show(String.Format("操作完成,共成功转移了{0}张单据!", r01), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                Cursor = Cursors.Default;
                MessageBox.Show("请先勾选想要转移到【零散入库】的单据，再执行本操作！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Enabled = true;
                Cursor = Cursors.Default;
                return;

            }
          


            Enabled = true;
            Cursor = Cursors.Default;
            TimeSpan ts = System.DateTime.Now - startTime;
            // The elapsed time is shown in the status bar with three decimals.
            ztl_runtime.Text = String.Format("执行时间：{0}秒", ts.TotalSeconds.ToString("F3"));
        }

        private void dgvDanList_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = dgvDanList;
            // Ctrl with a left click ticks chk on each selected row, and Alt with a left click
            // clears it. The loop stops before NewRowIndex, so the blank new row is left alone.
            if (e.Button == MouseButtons.Left && ModifierKeys == Keys.Control)
            {
                if (dgv.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < dgv.NewRowIndex; i++)
                    {
                        if (dgv.Rows[i].Selected)
                        {
                            dgv.Rows[i].Cells["chk"].Value = true;
                        }
                    }
                }
            }
            else if (e.Button == MouseButtons.Left && ModifierKeys == Keys.Alt)
            {
                if (dgv.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < dgv.NewRowIndex; i++)
                    {
                        if (dgv.Rows[i].Selected)
                        {
                            dgv.Rows[i].Cells["chk"].Value = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
