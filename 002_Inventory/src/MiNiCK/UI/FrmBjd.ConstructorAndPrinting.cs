/*
 * Switches the form between edit and view modes, loads the detail grid from delimited item
 * records, and prints that grid. EditUI and UnEditUI mirror each other: both change the same
 * toolbar buttons, header inputs and editable detail columns, and UnEditUI also clears isAdd.
 * After imported items fill dgvmx, the sum boxes take the sl and je values of the row at
 * NewRowIndex. Both print paths check the same permission, copy dgvmx into a DataTable and pass
 * the header values from PrintParams, differing only in table name and viewer form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using dll;

namespace MiNiCK.UI
{
    public partial class FrmBjd : Form
    {
        private bool isAdd;
        private int exesqlreturn;
        private ArrayList tmpsqlstrlst = new ArrayList();

        public FrmBjd()
        {
            InitializeComponent();
            F.YouHuaDgv(dgvlb);
            F.YouHuaDgv(dgvmx);
        }

        /// <summary>
        /// Disabling dgvlb stops the list selection from changing during an edit; the form then
        /// moves to the second tab.
        /// </summary>
        public void EditUI()
        {
            dgvlb.Enabled = false;
            foreach (ToolStripItem t in new ToolStripItem[] { tsbZJ, tsbXG, tsbSC, tsbSh, tsbFs, tsbJd, tsbFjd, tsbDY, tsbDC }) t.Visible = false;
            tsbBC.Visible = true; tsbQX.Visible = true; btn_khdd.Visible = false;
            foreach (Control c in new Control[] { txtddhm, txtysdh, txtddkh, txtscbm, dtxdrq, dtyjjhrq, txtjbr, txtdjfz, btn_Select }) c.Enabled = true;
            dgvmx.Columns["del"].Visible = true;
            foreach (string c in new[] { "sl", "dj", "je", "zk", "bz", "addz1", "addz2", "addz3" }) dgvmx.Columns[c].ReadOnly = false;
            Tc.SelectedIndex = 1;
        }

        /// <summary>
        /// Reverses EditUI and resets isAdd, but leaves the tab and btn_khdd as they are, although
        /// EditUI hides btn_khdd.
        /// </summary>
        public void UnEditUI()
        {
            dgvlb.Enabled = true;
            foreach (ToolStripItem t in new ToolStripItem[] { tsbZJ, tsbXG, tsbSC, tsbSh, tsbFs, tsbJd, tsbFjd, tsbDY, tsbDC }) t.Visible = true;
            tsbBC.Visible = false; tsbQX.Visible = false;
            foreach (Control c in new Control[] { txtddhm, txtysdh, txtddkh, txtscbm, dtxdrq, dtyjjhrq, txtjbr, txtdjfz, btn_Select }) c.Enabled = false;
            isAdd = false;
            dgvmx.Columns["del"].Visible = false;
            foreach (string c in new[] { "sl", "dj", "je", "zk", "bz", "addz1", "addz2", "addz3" }) dgvmx.Columns[c].ReadOnly = true;
        }

        // 客户
        private void s_r_xgdw(List<string> lst)
        {
            // The customer is the first Pub.ch-separated field of the first entry; an empty list
            // leaves the box unchanged.
            if (lst.Count > 0) txtddkh.Text = lst[0].Trim().Split(Pub.ch)[0].Trim();
        }

        // Excel导入的货品：id、编码、品名、规格、单位、数量、单价、金额、备注…
        private void return_hplst(ArrayList hplst)
        {
            // Existing detail rows are cleared, so an import replaces the grid rather than
            // appending to it.
            dgvmx.Rows.Clear();
            foreach (object o in hplst)
            {
                // Fields are read by index: 0 id, 1 code, 2 name, 3 spec, 4 unit, 5 quantity, 6
                // unit price, 8 remark; index 7 is not read. A record with fewer than nine fields
                // throws.
                string[] a = o.ToString().Split(Pub.ch);
                dgvmx.Rows.Add();
                // The row just added sits directly above the new-row placeholder.
                int r = dgvmx.NewRowIndex - 1;
                decimal sl = F.StrToDecimal(a[5]), dj = F.StrToDecimal(a[6]);
                dgvmx["del", r].Value = "X";
                dgvmx["bm", r].Value = a[1]; dgvmx["bm", r].Tag = Convert.ToInt32(a[0]);
                dgvmx["pm", r].Value = a[2]; dgvmx["gg", r].Value = a[3]; dgvmx["dw", r].Value = a[4];
                dgvmx["sl", r].Value = string.Format(Pub.XswFmtStr_Sl, sl);
                dgvmx["dj", r].Value = dgvmx["dj_zq", r].Value = string.Format(Pub.XswFmtStr_Dj, dj);
                // The amount is computed as sl × dj rather than taken from the record; for
                // example, 3 × 2.5 gives 7.5 before formatting. The dj_zq and je_zq copies hold
                // the same values.
                dgvmx["je", r].Value = dgvmx["je_zq", r].Value = string.Format(Pub.XswFmtStr_Je, sl * dj);
                // The discount starts at 1, consistent with je being the undiscounted product.
                dgvmx["zk", r].Value = string.Format(F.XswFmtStr_zkl, 1);
                dgvmx["bz", r].Value = a[8];
            }
            // Each spec has the form column|mode|format, for sl, je and je_zq.
            F.dgvSumOrAvg(dgvmx, new ArrayList { string.Format("sl|1|{0}", Pub.XswFmtStr_Sl), string.Format("je|1|{0}", Pub.XswFmtStr_Je), string.Format("je_zq|1|{0}", Pub.XswFmtStr_Je) });
            txtslsum.Text = Convert.ToString(dgvmx["sl", dgvmx.NewRowIndex].Value);
            txtjesum.Text = Convert.ToString(dgvmx["je", dgvmx.NewRowIndex].Value);
        }

        // 表格内容转为表（打印用）
        private DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn c in dgv.Columns) dt.Columns.Add(c.Name);
            foreach (DataGridViewRow r in dgv.Rows)
            {
                DataRow dr = dt.NewRow();
                // Cells are copied by position as strings, so a null value becomes an empty
                // string. Every entry in Rows is copied, including the placeholder row when the
                // grid has one.
                for (int j = 0; j < dgv.Columns.Count; j++) dr[j] = Convert.ToString(r.Cells[j].Value);
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private ArrayList PrintParams()
        {
            // Each entry is key|value. gsmc uses Pub.zbMc when Pub.iPrintZbMc is 1 and otherwise
            // Pub.softuser.mc; jedx is the total amount passed through F.ToDaXie.
            return new ArrayList {
                "gsmc|" + (Pub.iPrintZbMc == 1 ? Pub.zbMc : Pub.softuser.mc), "p1|报价单", "p2|" + txtddhm.Text, "p3|" + txtddkh.Text, "p6|" + txtysdh.Text,
                "p7|" + dtxdrq.Value.ToString("yyyy-MM-dd"), "p8|" + dtyjjhrq.Value.ToString("yyyy-MM-dd"), "p9|" + txtscbm.Text, "p10|" + txtdjfz.Text,
                "p17|" + lblleft.Text, "p19|" + lblright.Text, "jedx|" + F.ToDaXie(txtjesum.Text) };
        }

        private void PrintDan(string rdlcName)
        {
            // The permission check runs before any table is built; on failure a message is shown
            // and no print form opens.
            if (!F.qxpassByDt(51, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(dgvmx);
            // FrmDanPrint receives both the DataSet and the table name khdd.
            dt.TableName = "khdd";
            ds.Tables.Add(dt);
            new FrmDanPrint(ds, rdlcName, PrintParams(), dt.TableName, new ArrayList { txtddhm.Text }).Show();
        }

        private void PrintDanNew(string rptFileName)
        {
            if (!F.qxpassByDt(51, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            DataTable dt = GetDgvToTable(dgvmx);
            // Frmfrpt receives the bare table under the name bjdmx, with no DataSet.
            dt.TableName = "bjdmx";
            new Frmfrpt(dt, rptFileName, PrintParams(), new ArrayList { txtddhm.Text }).Show();
        }
    }
}
