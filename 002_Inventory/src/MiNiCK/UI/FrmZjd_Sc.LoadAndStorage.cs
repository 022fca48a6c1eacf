/*
 * Quality-inspection form logic for loading the form, adding a document, switching between browse
 * and edit state, handling detail-grid events and saving. Load sets filter defaults, puts the form
 * in browse state through LockUI, then calls Bt_Cz_Click. tsbZJ_Click checks a permission, sets
 * isAdd, clears the header fields and switches to edit state through EditUI. Edits to quantity or
 * price recompute that row's amount and the totals. SaveDJ reads its sort key from txtDanIDys.Tag,
 * so that Tag must be filled before it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using dll;

namespace MiNiCK.UI
{
    /// <summary>
    /// 质检单：载入、新增、浏览/编辑状态、明细表格事件、保存（表头 tb_85，明细 tb_85b）
    /// </summary>
    public partial class FrmZjd_Sc : Form
    {
        private void FrmZjd_Sc_Load(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // First day of the current month at the current time of day: on the 15th this is
            // AddDays(-14).
            dtFrom.Value = now.AddDays(1 - now.Day);
            dtTo.Value = now;
            // Picks the last status entry; with an empty list this is -1, which means no
            // selection.
            cmbShzt.SelectedIndex = cmbShzt.Items.Count - 1;
            // A second entry is chosen only in combos that hold at least two items; the others
            // keep their current selection.
            foreach (ComboBox c in new ComboBox[] { cmbSlgxf, cmbJeGxf, cmbXgdwGxf, cmbDjhmGxf, cmbYsdhGxf, cmbDjfzGxf, cmbDjlxGxf, cmbJbrGxf, gxfCgdh, gxfScdh })
                if (c.Items.Count > 1) c.SelectedIndex = 1;
            // The delete-row button becomes a child of the grid so it can be placed over the
            // grid's rows.
            dgvDetail.Controls.Add(btnDelRow);
            F.KeepNewRowValues(dgvDetail);
            LockUI();
            // Called directly with null event args, after the UI has already been locked.
            Bt_Cz_Click(Bt_Cz, null);
        }

        private void LockUI()
        {
            gp02.Enabled = false;
            dgvDetail.ReadOnly = true;
            // Hides both save buttons, cancel and row delete, so no edit action is reachable while
            // browsing.
            tsbBC.Visible = tsbXgBC.Visible = tsbQX.Visible = btnDelRow.Visible = false;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbSh.Visible = tsbFs.Visible = true;
        }

        /// <summary>
        /// Leaves tsbBC and tsbXgBC untouched, so each caller must show the right save button
        /// itself, as tsbZJ_Click does.
        /// </summary>
        private void EditUI()
        {
            gp02.Enabled = true;
            dgvDetail.ReadOnly = false;
            tsbQX.Visible = true;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbSh.Visible = tsbFs.Visible = false;
        }

        private void tsbZJ_Click(object sender, EventArgs e)
        {
            // On failure it returns before any field or isAdd changes.
            if (!F.qxpassByDt(61, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Marks the form as adding a new document rather than editing one.
            isAdd = true;
            dgvDetail.Rows.Clear();
            // Reloads the related-unit list from tb_02 rows with i01 = 2, sorted by name.
            F.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", cmbXgdw);
            dtRQ.Value = DateTime.Now;
            txtDanID.Text = "系统自动生成";
            // Clears any id left over from a previously viewed document.
            txtDanID.Tag = null;
            txtDanIDys.Text = txtDanBz.Text = cmbDdhm.Text = cmbCgdh.Text = txtcpbcp.Text = txtpmgg.Text = "";
            txtcpbcp.Tag = "";
            // Defaults this field to 1, formatted with the quantity format.
            txtrkts.Text = string.Format(Pub.XswFmtStr_Sl, 1);
            cmbDanLx.Items.Clear();
            cmbDanLx.Items.Add("生产入库质检单");
            cmbDanLx.SelectedIndex = 0;
            cmbJbr.Text = Pub.PubCzy.Name;
            cmbShr.Text = "-";
            lblShsj.Text = lblZdsj.Text = "";
            Tc.SelectedIndex = 1;
            EditUI();
            // Shows the new-document save button and hides the edit-save one.
            tsbBC.Visible = true;
            tsbXgBC.Visible = false;
            exedgvDetailSum();
        }

        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Clicking the placeholder new row hides the delete button.
            if (e.RowIndex == dgvDetail.NewRowIndex) btnDelRow.Visible = false;
            // The context menu is attached only to a cell with non-blank text, and it is not
            // removed here.
            if (dgvDetail.CurrentCell != null && dgvDetail.CurrentCell.Value != null && dgvDetail.CurrentCell.Value.ToString().Trim().Length > 0)
                dgvDetail.CurrentCell.ContextMenuStrip = rMnu_dandetail;
        }

        private void dgvDetail_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Keeps the grid's placeholder new row read-only, so it cannot be typed into.
            dgvDetail.Rows[dgvDetail.NewRowIndex].ReadOnly = true;
        }

        private void dgvDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string n = dgvDetail.Columns[e.ColumnIndex].Name;
            // Only the sl and dj columns of real rows trigger a recalculation.
            if (e.RowIndex == dgvDetail.NewRowIndex || (n != "sl" && n != "dj")) return;
            // EditedFormattedValue includes the value just typed. Example: sl 2 and dj 3.5 give je
            // 7, each written back in its own format.
            decimal sl = F.StrToDecimal(dgvDetail["sl", e.RowIndex].EditedFormattedValue), dj = F.StrToDecimal(dgvDetail["dj", e.RowIndex].EditedFormattedValue);
            dgvDetail["sl", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Sl, sl);
            dgvDetail["dj", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Dj, dj);
            dgvDetail["je", e.RowIndex].Value = string.Format(Pub.XswFmtStr_Je, sl * dj);
            exedgvDetailSum();
        }

        /// <summary>
        /// 保存质检单：oldDanID 不空时先删原单；排序键取 txtDanIDys.Tag（保存前已按日期生成）
        /// </summary>
        private void SaveDJ(string oldDanID, string danID, string ysdh, string fz, string xgdw, string djlx, string jbr, DateTime rq, DataGridView dgv, int jclx, decimal zsl, decimal zje, Form frm, string scdh, string cgdh)
        {
            // Convert.ToString turns a null Tag into an empty string.
            string st = Convert.ToString(txtDanIDys.Tag);
            List<object[]> l = new List<object[]>();
            // When editing, the old header and detail rows are deleted in the same batch, ahead of
            // the inserts, so re-saving replaces the document.
            if (!string.IsNullOrEmpty(oldDanID))
            {
                F.AddParamSql(l, "delete from tb_85 where s01=@p0", oldDanID);
                F.AddParamSql(l, "delete from tb_85b where s01=@p0", oldDanID);
            }
            // Loops up to NewRowIndex, so the placeholder row is skipped. i05 and i99 are always
            // written as 0.
            for (int i = 0; i < dgv.NewRowIndex; i++)
                F.AddParamSql(l, "insert into tb_85b (st,s01,i02,i05,i09,i99,d01,d02,d03,s09,s10,s06,s07,s08,s11,s12,s13,s02) values (@p0,@p1,@p2,0,@p3,0,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15)",
                    AppData.Sub.GetNewDanDetailSortStr(st, i), danID, Convert.ToInt32(dgv["bm", i].Tag), jclx, F.StrToDecimal(dgv["sl", i].Value), F.StrToDecimal(dgv["dj", i].Value), F.StrToDecimal(dgv["je", i].Value),
                    Convert.ToString(dgv["bz", i].Value), Convert.ToString(dgv["_s10", i].Value), Convert.ToString(dgv["z1", i].Value), Convert.ToString(dgv["z2", i].Value), Convert.ToString(dgv["z3", i].Value),
                    Convert.ToString(dgv["s11", i].Value), Convert.ToString(dgv["s12", i].Value), Convert.ToString(dgv["s13", i].Value), Convert.ToString(dgv["zsm", i].Value));
            // The header stores rq.Date, which drops the time, s05 is fixed to '-', and dt02 takes
            // the save time.
            F.AddParamSql(l, "insert into tb_85 (s01,s02,s03,s09,s19,s20,d01,d03,dt01,st,i09,s08,s07,s05,dt02) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,'-',@p13)",
                danID, ysdh, xgdw, fz, jbr, djlx, zsl, zje, rq.Date, st, jclx, scdh, cgdh, DateTime.Now);
            // All deletes and inserts collected in l are sent together in one call.
            F.ExecParamBatch(l);
            // After the batch runs, the label shows the sort key used for this document.
            lblSt.Text = st;
        }
    }
}
