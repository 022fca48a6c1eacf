/*
 * Handles the browse, edit, save and approve flow of an outbound stock document. On load, the date
 * filter is set and the form is locked into browse mode before the list query runs. LockUI and
 * EditUI switch between a read-only list view and an editable detail view. SaveDanMx turns the
 * detail grid into row arrays for BomListBuilder.SaveCkDan and keeps the text it returns. Approval
 * first checks the permission, then the selected row, then the current approver, and only then
 * updates the tables and refreshes stock. The selection-dialog callbacks write the picked item,
 * unit or batch attributes back into the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using dll;

namespace MiNiCK.UI
{
    public partial class FrmC_scll : Form
    {
        private void FrmC_scll_Load(object sender, EventArgs e)
        {
            // Subtracting (Day - 1) days gives the first of the current month; on the 17th it adds
            // -16. LockUI runs before the query, so the form opens in browse mode.
            dtFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            LockUI();
            Bt_Cz_Click(Bt_Cz, null);
        }

        /// <summary>
        /// Browse mode clears isAdd, disables the header group, makes every detail column read-only
        /// and re-enables the list side. It hides the save, modify-save, cancel and delete-row
        /// buttons.
        /// </summary>
        private void LockUI()
        {
            isAdd = false;
            gp02.Enabled = false;
            foreach (DataGridViewColumn c in dgvDetail.Columns) c.ReadOnly = true;
            GpbXm.Enabled = dgvDanList.Enabled = true;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbDY.Visible = tsbSh.Visible = tsbFs.Visible = true;
            tsbBC.Visible = tsbXgBC.Visible = tsbQX.Visible = btnDelRow.Visible = false;
        }

        /// <summary>
        /// Only sl, dj, je, bz, z1, z2 and z3 become editable, so item columns such as bm change
        /// only through the picker. The list side is disabled so the selection cannot move during
        /// an edit. isAdd and the visibility of tsbBC and tsbXgBC are left as they were.
        /// </summary>
        private void EditUI()
        {
            Tc.SelectedIndex = 1;
            gp02.Enabled = true;
            foreach (DataGridViewColumn c in dgvDetail.Columns) c.ReadOnly = !(c.Name == "sl" || c.Name == "dj" || c.Name == "je" || c.Name == "bz" || c.Name == "z1" || c.Name == "z2" || c.Name == "z3");
            GpbXm.Enabled = dgvDanList.Enabled = false;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbDY.Visible = tsbSh.Visible = tsbFs.Visible = false;
            tsbQX.Visible = true;
        }

        /// <summary>保存领料单：明细 tb_05b（出库记负）、表头 tb_05，重算库存；修改时先删原单</summary>
        public void SaveDanMx(string OldDanID, string danID, string danIDys, string danBZ, string xgdw, string danLX, string jbr, DateTime danRQ, DataGridView dgv, int jclx, decimal zSl, decimal zJe, int isCbjck, FrmC_scll frm, string ddhm)
        {
            List<object[]> rows = new List<object[]>();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // A row is saved only once an item id sits in the Tag of bm, so rows that were
                // typed into but never picked are dropped.
                if (r.Index == dgv.NewRowIndex || r.Cells["bm"].Tag == null) continue;
                // EditedFormattedValue includes a value still being edited in the current cell.
                // The ten-element shape (id, qty, price, remark, z1-z3, s11-s13) matches what
                // FrmExcelDanNew builds.
                rows.Add(new object[] { Convert.ToInt32(r.Cells["bm"].Tag), F.StrToDecimal(r.Cells["sl"].EditedFormattedValue), F.StrToDecimal(r.Cells["dj"].EditedFormattedValue), r.Cells["bz"].EditedFormattedValue.ToString(), r.Cells["z1"].EditedFormattedValue.ToString(), r.Cells["z2"].EditedFormattedValue.ToString(), r.Cells["z3"].EditedFormattedValue.ToString(), r.Cells["s11"].EditedFormattedValue.ToString(), r.Cells["s12"].EditedFormattedValue.ToString(), r.Cells["s13"].EditedFormattedValue.ToString() });
            }
            // The returned text goes into lblSt and is copied to the Tag of txtDanIDys. tsbSh
            // later uses lblSt.Text in its stock-refresh key.
            lblSt.Text = BomListBuilder.SaveCkDan(OldDanID, danID, jclx, danIDys, xgdw, danLX, jbr, danBZ, danRQ, "", ddhm, isCbjck, rows, F.StrToDecimal(cmbZkl.Text), F.StrToDecimal(txtYsje.Text), F.StrToDecimal(txtXsje.Text), cmbJsfs.Text);
            txtDanIDys.Tag = lblSt.Text;
        }

        private void tsbSh_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(7, "i08"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The current list row's dandh must equal txtDanID while the detail tab is open. This
            // makes sure the approved document is the one on screen, not a stale list selection.
            if (Tc.SelectedIndex != 1 || dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex || Convert.ToString(dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value) != txtDanID.Text)
            {
                MessageBox.Show("请先点击需要审核的行，然后再点击上方的【审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // An approver other than empty or "-" means the document is already approved. "-" is
            // the not-approved placeholder.
            if (cmbShr.Text.Length > 0 && cmbShr.Text != "-")
            {
                MessageBox.Show("单据已经审核过了，不需要重复执行此操作！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The three statements go in one batch: flag the detail rows, stamp the approver and
            // time on the header (rows with i99=0 only), and write a log entry to tb_99.
            List<object[]> l = new List<object[]>();
            BomListBuilder.AddParamSql(l, "update tb_05b set i05=1 where i99=0 and s01=@p0", txtDanID.Text);
            BomListBuilder.AddParamSql(l, "update tb_05 set s05=@p0,s04=@p1 where i99=0 and s01=@p2", Pub.PubCzy.Name, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), txtDanID.Text);
            BomListBuilder.AddParamSql(l, "insert into tb_99 (s01,s02,s03) values (@p0,@p1,@p2)", "审核出库单", txtDanID.Text, Pub.PubCzy.Name);
            BomListBuilder.ExecParamBatch(l);
            // Stock is refreshed only after the batch succeeds, with one "unit|lblSt|T" entry. The
            // approver is then shown locally without re-querying the list.
            BomListBuilder.SxKuanByDgv(new ArrayList { string.Format("{0}|{1}|T", cmbXgdw.Text, lblSt.Text) });
            cmbShr.Text = Pub.PubCzy.Name;
            dgvDanList.CurrentRow.Cells["danshr"].Value = cmbShr.Text;
            MessageBox.Show("数据审核完成！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers and on the row-header column are ignored.
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;
            // A visible tsbQX marks edit mode. The delete button appears only in edit mode and
            // only for an existing row.
            btnDelRow.Visible = tsbQX.Visible && e.RowIndex != dgvDetail.NewRowIndex;
            if (tsbQX.Visible && e.RowIndex == dgvDetail.NewRowIndex)
            {
                // Clicking the new row in edit mode opens the item picker with the document date
                // and the related unit. The chosen item comes back through selecthp_MyEvnt.
                FrmSelectHP f = new FrmSelectHP(dtRQ.Value, 0, 0, true, true, cmbXgdw.Text);
                f.MyEvnt += new delegate_return_hp(selecthp_MyEvnt);
                f.ShowDialog();
            }
        }

        //选择组合件（BOM 分析用）
        private void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            // The item id is kept in the Tag and the text shows the code. The quantity defaults to
            // 1 in the quantity display format.
            txtcpbcp.Tag = hpID.ToString();
            txtcpbcp.Text = hpBM;
            txtpmgg.Text = string.Format("{0}/{1}", hpPM, hpGG);
            txtrkts.Text = string.Format(Pub.XswFmtStr_Sl, 1);
        }

        private void s_r_xgdw(List<string> _xgdwlst)
        {
            // Only the first entry counts, cut at Pub.ch. An empty list leaves the unit unchanged.
            if (_xgdwlst.Count > 0) cmbXgdw.Text = _xgdwlst[0].Trim().Split(Pub.ch)[0].Trim();
        }

        //选中的批次属性写回当前行
        private void selectHpdtsx_Myevent(ArrayList lst)
        {
            // At least four entries are needed. Entry 0 is not used, and entries 1 to 3 fill z1 to
            // z3 of the current row.
            if (dgvDetail.CurrentRow == null || lst.Count < 4) return;
            dgvDetail.CurrentRow.Cells["z1"].Value = lst[1];
            dgvDetail.CurrentRow.Cells["z2"].Value = lst[2];
            dgvDetail.CurrentRow.Cells["z3"].Value = lst[3];
        }
    }
}
