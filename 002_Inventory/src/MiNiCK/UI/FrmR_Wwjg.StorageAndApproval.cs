/*
 * Runs the outsourced-processing receipt form's browse and edit modes, saving, automatic material
 * issue and approval. LockUI and EditUI set the same controls to opposite states. SaveDJ removes
 * the earlier copy of an edited document, writes detail rows with a stock snapshot for each row
 * and then the header, and recalculates stock from those rows onward. It then copies each affected
 * item's latest balance into tb_01 and logs the action to tb_99. SaveDJnoUI expands the grid rows'
 * BOMs into an issue document. tsbSh_Click approves the chosen documents and then refreshes item,
 * document-total and account data in batches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using dll;

namespace MiNiCK.UI
{
    /// <summary>
    /// 委外加工入库单：浏览/编辑状态、保存（表头 tb_05，明细 tb_05b，s10 为委外单号）、自动领料出库、审核
    /// </summary>
    public partial class FrmR_Wwjg : Form
    {
        /// <summary>
        /// Browse mode: locks the header and detail grid and swaps toolbar visibility to the
        /// reverse of EditUI.
        /// </summary>
        private void LockUI()
        {
            gp02.Enabled = btSelect.Enabled = lnk_addTmp.Enabled = txtDanBz.Enabled = chkAutoCK.Enabled = false;
            dgvDetail.ReadOnly = true;
            tsbBC.Visible = tsbXgBC.Visible = tsbQX.Visible = btnDelRow.Visible = false;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbSh.Visible = tsbFs.Visible = true;
        }

        /// <summary>
        /// Edit mode: leaves tsbBC, tsbXgBC and btnDelRow visibility unchanged, so the caller
        /// decides which save button appears.
        /// </summary>
        private void EditUI()
        {
            gp02.Enabled = btSelect.Enabled = lnk_addTmp.Enabled = txtDanBz.Enabled = chkAutoCK.Enabled = true;
            dgvDetail.ReadOnly = false;
            tsbQX.Visible = true;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbSh.Visible = tsbFs.Visible = false;
            // Switches to tab 1, the page tsbSh_Click treats as the single-document detail page.
            Tc.SelectedIndex = 1;
        }

        /// <summary>
        /// 保存委外入库单：oldDanID 不空时先删原单；明细 d08/d09 为加工单价/金额，s10 为委外单号；
        /// 然后从各行起重算其后的库存，并更新货品结存 tb_01.d04..d06
        /// </summary>
        private void SaveDJ(string oldDanID, string danID, string ysdh, string fz, string xgdw, string djlx, string jbr, DateTime rq, DataGridView dgv, int jclx, decimal zsl, decimal zje, Form frm, string scdh, string danlx, decimal zjgje)
        {
            List<object[]> l = new List<object[]>();
            ArrayList hpids = new ArrayList(), hpst = new ArrayList();
            // The document sort key is kept in txtDanIDys.Tag so a re-saved document can keep its
            // place in stock order.
            string st = Convert.ToString(txtDanIDys.Tag);
            if (!string.IsNullOrEmpty(oldDanID))
            {
                // Item ids are read before the delete so items that are no longer in the edited
                // document still get their balances refreshed below.
                foreach (DataRow r in F.ParamTable("select distinct i02 from tb_05b where s01=@p0", oldDanID).Rows) hpids.Add(r[0].ToString());
                F.AddParamSql(l, "delete from tb_05 where s01=@p0", oldDanID);
                F.AddParamSql(l, "delete from tb_05b where s01=@p0", oldDanID);
                // The old rows are deleted in their own batch before the new rows are built, so
                // stock recalculation never sees both copies.
                F.ExecParamBatch(l);
                l.Clear();
            }
            // The old key is reused only if it is at least 9 characters and characters 1–8 equal
            // the document date as yyyyMMdd. Otherwise a new key is generated from rq and jclx.
            if (st.Length < 9 || st.Substring(1, 8) != rq.ToString("yyyyMMdd")) st = dbSub.GetNewDanLstSortStr(rq, jclx);
            // NewRowIndex excludes the blank entry row. If the grid does not allow added rows,
            // NewRowIndex is -1 and no detail rows are written.
            for (int i = 0; i < dgv.NewRowIndex; i++)
            {
                int hpid = Convert.ToInt32(dgv["bm", i].Tag);
                decimal sl = F.StrToDecimal(dgv["sl", i].Value), je = F.StrToDecimal(dgv["je", i].Value);
                // The row key comes from the document key plus the row index, which orders rows
                // within the document.
                string lst = dbSub.GetNewDanDetailSortStr(st, i);
                // Gets the item's running stock after this row. Quantity, UnitPrice and Amount
                // become d04, d05 and d06.
                Pub.ProductStock k = dbSub.getnewkcByst(hpid, lst, sl, je, jclx);
                // @p4 (quantity) fills both d01 and d07. i03, i05 and i99 start at 0, and i05
                // stays 0 until approval sets it to 1.
                F.AddParamSql(l, "insert into tb_05b (st,s01,i02,i03,i05,i09,i99,d01,d02,d03,d04,d05,d06,d07,d08,d09,d15,s09,s10,s06,s07,s08,s11,s12,s13,s02) values (@p0,@p1,@p2,0,0,@p3,0,@p4,@p5,@p6,@p7,@p8,@p9,@p4,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21)",
                    lst, danID, hpid, jclx, sl, F.StrToDecimal(dgv["dj", i].Value), je, k.Quantity, k.UnitPrice, k.Amount, F.StrToDecimal(dgv["jgdj", i].Value), F.StrToDecimal(dgv["jgje", i].Value), F.StrToDecimal(dgv["zl", i].Value),
                    Convert.ToString(dgv["bz", i].Value), Convert.ToString(dgv["_s10", i].Value), Convert.ToString(dgv["z1", i].Value), Convert.ToString(dgv["z2", i].Value), Convert.ToString(dgv["z3", i].Value),
                    Convert.ToString(dgv["s11", i].Value), Convert.ToString(dgv["s12", i].Value), Convert.ToString(dgv["s13", i].Value), Convert.ToString(dgv["zsm", i].Value));
                // "hpid|rowkey" pairs tell RecalcStockDetail where each item's recalculation
                // starts.
                hpst.Add(hpid + "|" + lst);
                if (!hpids.Contains(hpid.ToString())) hpids.Add(hpid.ToString());
            }
            // s05 is written as '-', which tsbSh_Click treats the same as empty, meaning not yet
            // approved.
            F.AddParamSql(l, "insert into tb_05 (s01,s02,s03,s09,s19,s20,d01,d03,d07,dt01,st,i09,i03,d04,d02,s10,s11,s08,s15,s05,dt02,i99) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,0,@p12,@p13,@p14,@p15,@p16,@p17,'-',@p18,0)",
                danID, ysdh, xgdw, fz, jbr, djlx, zsl, zje, zjgje, rq.Date, st, jclx, F.StrToDecimal(cmbZkl.Text), F.StrToDecimal(txtXfje.Text), cmbJsfs.Text, cmbZh.Text, scdh, cmbWwdh.Text, DateTime.Now);
            F.ExecParamBatch(l);
            // Runs only after the batch is committed, so later rows of the same items are re-based
            // on the new rows.
            dbSub.RecalcStockDetail(hpst, false, 0);
            l.Clear();
            foreach (string id in hpids)
            {
                // The latest undeleted row by sort key holds the current balance. If the item has
                // no rows left, the balance is reset to zeros.
                DataTable k = F.ParamTable("select top 1 d04,d05,d06 from tb_05b where i99=0 and i02=@p0 order by st desc", Convert.ToInt32(id));
                object[] v = k.Rows.Count > 0 ? new object[] { k.Rows[0][0], k.Rows[0][1], k.Rows[0][2] } : new object[] { 0m, 0m, 0m };
                F.AddParamSql(l, "update tb_01 set d04=@p0,d05=@p1,d06=@p2 where id=@p3", v[0], v[1], v[2], Convert.ToInt32(id));
            }
            F.AddParamSql(l, "insert into tb_99 (s01,s02,s03) values (@p0,@p1,@p2)", string.IsNullOrEmpty(oldDanID) ? "新增委外加工-入库单" : "修改委外加工-入库单", danID, jbr);
            F.ExecParamBatch(l);
            lblSt.Text = st;
        }

        /// <summary>
        /// 自动领料出库：按 cmbBomJs2 的层数展开明细货品的 BOM，以库存均价生成出库单
        /// </summary>
        private void SaveDJnoUI(string oldDanID, string danID, string ysdh, string fz, string xgdw, string djlx, string jbr, DateTime rq, DataGridView dgv, int jclx, decimal zsl, decimal zje, int isCbjck, Form frm, string scdh)
        {
            // Each row is {item id, quantity, average price from tb_01.d05, seven empty fields},
            // in the order F.SaveCkDan receives.
            List<object[]> rows = new List<object[]>();
            // Each detail row is sent as "id|qty", and the expansion depth is cmbBomJs2's index
            // plus one, so index 0 expands one level.
            for (int i = 0; i < dgv.NewRowIndex; i++)
                foreach (string s in F.GetHpList_FromBom(string.Format("{0}|{1}", dgv["bm", i].Tag, F.StrToDecimal(dgv["sl", i].Value)), cmbBomJs2.SelectedIndex + 1))
                {
                    string[] fields = s.Split(Pub.ch);
                    int id = Convert.ToInt32(fields[0]);
                    // d05 is the balance column SaveDJ refreshes from the latest stock row.
                    rows.Add(new object[] { id, F.StrToDecimal(fields[1]), F.ParamDecimal("select d05 from tb_01 where id=@p0", id), "", "", "", "", "", "", "" });
                }
            // If no BOM components come back, no issue document is created.
            if (rows.Count > 0) F.SaveCkDan(oldDanID, danID, jclx, ysdh, xgdw, djlx, jbr, fz, rq, scdh, "", isCbjck, rows, 1m, 0m, 0m, "");
        }

        /// <summary>
        /// 审核：明细页审核当前单据，列表页审核勾选的单据；写 s05 审核人、s04 审核时间、明细 i05，再重算货品、单据合计和往来款
        /// </summary>
        private void tsbSh_Click(object sender, EventArgs e)
        {
            // Needs permission 56, column i08.
            if (!F.qxpassByDt(56, "i08"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<DataGridViewRow> sel = new List<DataGridViewRow>();
            // On the detail tab only the row matching txtDanID is taken. Otherwise the ticked rows
            // are taken, read through EditedFormattedValue so a pending tick counts.
            foreach (DataGridViewRow r in dgvDanList.Rows)
                if (r.Index != dgvDanList.NewRowIndex && (Tc.SelectedIndex == 1 ? Convert.ToString(r.Cells["dandh"].Value) == txtDanID.Text : Convert.ToBoolean(r.Cells["chk"].EditedFormattedValue))) sel.Add(r);
            List<object[]> l = new List<object[]>();
            ArrayList hp = new ArrayList(), dans = new ArrayList(), kuan = new ArrayList();
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            foreach (DataGridViewRow r in sel)
            {
                string shr = Convert.ToString(r.Cells["danshr"].Value), dh = Convert.ToString(r.Cells["dandh"].Value);
                // An approver other than empty or "-" means the row is already approved, so it is
                // skipped.
                if (shr.Length > 0 && shr != "-") continue;
                F.AddParamSql(l, "update tb_05b set i05=1 where i99=0 and s01=@p0", dh);
                F.AddParamSql(l, "update tb_05 set s05=@p0,s04=@p1 where i99=0 and s01=@p2", Pub.PubCzy.Name, now, dh);
                F.AddParamSql(l, "insert into tb_99 (s01,s02,s03) values (@p0,@p1,@p2)", "审核委外加工-入库单", dh, Pub.PubCzy.Name);
                foreach (DataRow d in F.ParamTable("select distinct i02 from tb_05b where i99=0 and s01=@p0", dh).Rows) if (!hp.Contains(d[0].ToString())) hp.Add(d[0].ToString());
                dans.Add(dh);
                // Account refresh entries take the form "partner|sort key|T".
                kuan.Add(string.Format("{0}|{1}|{2}", r.Cells["danxgdw"].Value, r.Cells["st"].Value, "T"));
                r.Cells["danshr"].Value = Pub.PubCzy.Name;
                r.Cells["shrq"].Value = now;
            }
            // No rows queued: the message tells a detail-tab user with no matching row to select
            // one, and everyone else that the documents are already approved.
            if (dans.Count == 0)
            {
                MessageBox.Show(Tc.SelectedIndex == 1 && sel.Count == 0 ? "请先点击需要审核的行，然后再点击上方的【审核】按钮！" : "单据已经审核过了，不需要重复执行此操作！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Cursor = Cursors.WaitCursor;
            F.ExecParamBatch(l);
            // The refreshes run after the approval batch commits, so they read the approved state.
            new SqlBatchRunner(hp).SxHp();
            new SqlBatchRunner(dans).SxDanSumByDanIDlst();
            new SqlBatchRunner(kuan).SxKuan();
            // Keeps the open detail view in step when the current document was approved.
            if (dans.Contains(txtDanID.Text))
            {
                cmbShr.Text = Pub.PubCzy.Name;
                lblShsj.Text = now;
            }
            Cursor = Cursors.Default;
        }
    }
}
