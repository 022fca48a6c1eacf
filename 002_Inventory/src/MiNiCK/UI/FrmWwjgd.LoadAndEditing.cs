/*
 * Switches the outsourced processing order form between browsing and editing, and seeds new or
 * edited orders. Load only starts timer1. The new and edit handlers check permission, call EditUI
 * and fill the header lookup lists. UnEditUI undoes EditUI and clears the isAdd flag, which new
 * sets and edit clears. The detail grid uses a "点击这里添加货品" cell as a marker: selecthp_MyEvnt
 * appends a row when the current cell holds it and overwrites the current row otherwise.
 * SaveDJnoUI builds a throwaway grid for the material analysis and hands it to the outbound save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using dll;

namespace MiNiCK.UI
{
    public partial class FrmWwjgd : Form
    {
        /// <summary>
        /// timer1 ticks every 100 ms as set in the layout code; further start-up work is left to
        /// its Tick handler.
        /// </summary>
        private void FrmSctzd_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void tsbGb_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void EditUI()
        {
            dgvlb.Enabled = false; gplb.Enabled = false;
            // Hides every list action so that save and cancel are the only ways out of edit mode.
            foreach (ToolStripItem t in new ToolStripItem[] { tsbZJ, tsbXG, tsbSC, tsbSh, tsbFs, tsbJd, tsbFjd, tsbDY, tsbDC, tsb_hbScd }) t.Visible = false;
            tsbBC.Visible = true; tsbQX.Visible = true;
            foreach (Control c in new Control[] { txtscdh, txtysdh, txtddkh, txtscbm, dtxdrq, dtyjwcrq, txtjbr, txtdjfz, txtdanzdy1, btn_Select, btn_Select2, btJs }) c.Enabled = true;
            dgvmx.Columns["del"].Visible = true;
            // Only these detail columns become editable; code, name, spec, unit and the item
            // fields stay read-only from the layout.
            foreach (string c in new[] { "sl", "dj", "je", "jgyq", "bz", "dgvMx_s01", "dgvMx_s02", "dgvMx_s03", "dgvMx_s04", "dgvMx_s05" }) dgvmx.Columns[c].ReadOnly = false;
            // Index 1 is the detail tab.
            Tc.SelectedIndex = 1;
        }

        public void UnEditUI()
        {
            dgvlb.Enabled = true; gplb.Enabled = true;
            foreach (ToolStripItem t in new ToolStripItem[] { tsbZJ, tsbXG, tsbSC, tsbSh, tsbFs, tsbJd, tsbFjd, tsbDY, tsbDC, tsb_hbScd }) t.Visible = true;
            tsbBC.Visible = false; tsbQX.Visible = false;
            foreach (Control c in new Control[] { txtscdh, txtysdh, txtddkh, txtscbm, dtxdrq, dtyjwcrq, txtjbr, txtdjfz, txtdanzdy1, btn_Select, btn_Select2, btJs }) c.Enabled = false;
            // isAdd is cleared here, so leaving edit mode by any path ends a pending add.
            isAdd = false;
            dgvmx.Columns["del"].Visible = false;
            foreach (string c in new[] { "sl", "dj", "je", "jgyq", "bz", "dgvMx_s01", "dgvMx_s02", "dgvMx_s03", "dgvMx_s04", "dgvMx_s05" }) dgvmx.Columns[c].ReadOnly = true;
        }

        private void tsbZJ_Click(object sender, EventArgs e)
        {
            // Returns before any UI change when the permission check fails.
            if (!F.qxpassByDt(52, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            EditUI();
            // Set after EditUI.
            isAdd = true;
            dgvmx.Rows.Clear();
            dtxdrq.Value = DateTime.Now;
            dtyjwcrq.Value = DateTime.Today.AddDays(10);
            // tb_02 rows with i01=0 fill the processing unit list and rows with i01=2 fill the
            // department list; the prompt text is set after filling.
            F.setDbtocmb("select s01 from tb_02 where i01=0 order by s01", txtddkh);
            txtddkh.Text = "请选择加工单位";
            F.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", txtscbm);
            txtscbm.Text = "请选择委外部门";
            F.setDbtocmb("select s01 from tb_06 order by s01", txtjbr);
            F.setDbtocmb("select s13 from tb_205 where i99=0 order by s13", txtdanzdy1, 1);
            txtscdh.Text = "系统自动生成";
            txtysdh.Text = ""; txtjbr.Text = ""; txtdjfz.Text = ""; txtdanzdy1.Text = ""; txtslsum.Text = "0";
            lblleft.Text = string.Format("制单人：{0}", Pub.PubCzy.Name);
            lblright.Text = "审核人：-"; lblGxshr.Text = "工序审核人：-"; lblJdr.Text = "结单人：-";
            // Rows.Clear keeps the grid's new row, so a row can remain. Marking its bm cell makes
            // selecthp_MyEvnt append the first picked item.
            if (dgvmx.Rows.Count > 0)
            {
                dgvmx.CurrentCell = dgvmx["bm", 0];
                dgvmx.CurrentCell.Value = "点击这里添加货品";
            }
        }

        private void tsbXG_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(52, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            // Editing needs a real selected row whose order number matches the order loaded in
            // txtscdh. Without this check the header could belong to a different order.
            if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtscdh.Text) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text)
            {
                MessageBox.Show("要先点击需要修改的行，然后再点击上方的【修改】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            // Any tb_205 row for this order with s08, s11 or s12 other than '-' blocks the edit.
            if (F.ParamScalar("select top 1 id from tb_205 where (s08<>'-' or s11<>'-' or s12<>'-') and s01=@p0", txtscdh.Text) != null)
            {
                MessageBox.Show("单据已经被审核或者已经被结单，不允许修改！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            isAdd = false;
            EditUI();
            // Tag keeps the current unit across the list reload so that the loaded value is
            // restored afterwards.
            txtddkh.Tag = txtddkh.Text; F.setDbtocmb("select s01 from tb_02 where i01=0 order by s01", txtddkh); txtddkh.Text = txtddkh.Tag.ToString();
            txtscbm.Tag = txtscbm.Text; F.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", txtscbm); txtscbm.Text = txtscbm.Tag.ToString();
            if (dgvmx.Rows.Count > 0)
            {
                // The last row is the new row when one exists, so picks append after the existing
                // lines.
                dgvmx.CurrentCell = dgvmx["bm", dgvmx.Rows.Count - 1];
                dgvmx.CurrentCell.Value = "点击这里添加货品";
            }
        }

        // 加工单位
        private void s_r_xgdw(List<string> lst)
        {
            // Only the first entry is used; its text up to the first Pub.ch separator becomes the
            // unit name.
            if (lst.Count > 0) txtddkh.Text = lst[0].Trim().Split(Pub.ch)[0].Trim();
        }

        // 委外部门
        private void s_r_xgdw2(List<string> lst)
        {
            if (lst.Count > 0) txtscbm.Text = lst[0].Trim().Split(Pub.ch)[0].Trim();
        }

        private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            DataGridView dgv = dgvmx;
            // r = -1 means append; any other cell overwrites that row's item.
            int r = dgv.CurrentCell.Value != null && dgv.CurrentCell.Value.ToString() == "点击这里添加货品" ? -1 : dgv.CurrentCell.RowIndex;
            // The added row sits just above the new row. With two data rows, Add places a row at
            // index 2 and moves the new row to 3, giving r = 2.
            if (r < 0) { dgv.Rows.Add(); r = dgv.NewRowIndex - 1; }
            dgv["del", r].Value = "X";
            // The item id is kept in the bm cell's Tag.
            dgv["bm", r].Value = hpBM; dgv["bm", r].Tag = hpID;
            dgv["pm", r].Value = hpPM; dgv["gg", r].Value = hpGG; dgv["dw", r].Value = hpDW;
            dgv["hpz1", r].Value = hpz1; dgv["hpz2", r].Value = hpz2; dgv["hpz3", r].Value = hpz3; dgv["szz1", r].Value = hpszz1; dgv["szz2", r].Value = hpszz2;
            // A fresh line starts at quantity 1, price 0 and amount 0, in the configured decimal
            // formats.
            dgv["sl", r].Value = string.Format(Pub.XswFmtStr_Sl, 1);
            dgv["dj", r].Value = string.Format(Pub.XswFmtStr_Dj, 0);
            dgv["je", r].Value = string.Format(Pub.XswFmtStr_Je, 0);
            dgv["bz", r].Value = "";
            F.dgvSumOrAvg(dgv, new System.Collections.ArrayList { string.Format("sl|1|{0}", Pub.XswFmtStr_Sl), string.Format("je|1|{0}", Pub.XswFmtStr_Je) });
            // The quantity total is read back from the new row's sl cell.
            txtslsum.Text = Convert.ToString(dgv["sl", dgv.NewRowIndex].Value);
        }

        // 单据自定义一：明细数量合计
        private void setdanz1(DataGridView dgv, ComboBox txt)
        {
            txt.Text = Convert.ToString(dgv["sl", dgv.NewRowIndex].Value);
        }

        // 保存后自动发料：按发料分析的未发料数生成委外发料出库单
        private void SaveDJnoUI(string scdh, string danId, string ysdh, string bz, string xgdw, string danLx, string jbr, DateTime rq, DataGridView dgv, int jclx, decimal zsl, decimal zje, int isCbjck, string ddhm, string bomjs)
        {
            // The temporary grid is disposed once the save returns.
            using (DataGridView g = new DataGridView())
            {
                // The column names match the ones in the material analysis grid of the Fx_Bom
                // layout.
                foreach (string c in new[] { "bm_Fx", "wlsl_Fx", "bz_Fx", "z1_Fx", "z2_Fx", "z3_Fx", "z4_Fx", "z5_Fx" }) g.Columns.Add(c, c);
                F.ShowDanDetail_wwjgd_Fx(g, scdh);
                F.SaveCkd_FromWwjgdFx(scdh, danId, ysdh, bz, xgdw, danLx, jbr, rq, g, jclx, zsl, zje, isCbjck, ddhm);
            }
        }
    }
}
