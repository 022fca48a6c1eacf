/*
 * Runs the production-plan form's setup, printing, lookup callbacks and list-row preview. The
 * constructor and Load prepare the grids, date ranges and filter combos, then run the first query
 * through Bt_Cz_Click. Both print paths check permission, copy dgvmx into a string DataTable and
 * send it with the header parameters from PrintParams to a preview form. Callbacks fill the
 * customer, department or detail grid from selections. When chkEasyShow is checked, clicking a
 * list row copies its fields into the header controls and toggles its check box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmScjh : Form
    {
        private ArrayList tmpsqlstrlst = new ArrayList();
        private int exesqlreturn;
        private bool isAdd;

        public FrmScjh()
        {
            InitializeComponent();
            // Called after InitializeComponent, once both grids exist.
            BomListBuilder.KeepNewRowValues(dgvlb);
            BomListBuilder.KeepNewRowValues(dgvmx);
        }

        private void FrmScjh_Load(object sender, EventArgs e)
        {
            // The order-date filter runs from the first of the month to today. The
            // expected-completion filter covers the whole current month.
            dtFrom.Value = F.FirstDay(DateTime.Today);
            dtTo.Value = DateTime.Today;
            dtyjwcrqfrom.Value = F.FirstDay(DateTime.Today);
            dtyjwcrqto.Value = F.LastDay(DateTime.Today);
            cmbFw.SelectedIndex = 0;
            // All these filter-mode combos start at index 1.
            foreach (ComboBox c in new ComboBox[] { gxfscdh, gxfysdh, gxfddkh, gxfscbm, gxfjbr, gxfzdr, gxfshr, gxfjdr, gxfdjfz, gxfdanzdy1 }) c.SelectedIndex = 1;
            F.setDbtocmb("select s01 from tb_06 order by s01", zdrcz, 1);
            F.setDbtocmb("select s01 from tb_06 order by s01", shrcz, 1);
            F.setDbtocmb("select s01 from tb_06 order by s01", cmbjdr, 1);
            // Customer choices are tb_02 entries with i01 of 0 or 2. Departments, on the next
            // line, are only i01 = 2.
            F.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", ddkhcz, 1);
            F.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", scbmcz, 1);
            // Runs the query once with Bt_Cz as sender so the list is filled on open.
            Bt_Cz_Click(Bt_Cz, null);
        }

        // 表格内容转为表（打印用）
        private DataTable GetDgvToTable(DataGridView dgv)
        {
            // Every column is typed as string and named after the grid column. All rows are
            // copied, including the blank entry row, and null cells become "".
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn c in dgv.Columns) dt.Columns.Add(c.Name);
            foreach (DataGridViewRow r in dgv.Rows)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < dgv.Columns.Count; j++) dr[j] = Convert.ToString(r.Cells[j].Value);
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private ArrayList PrintParams()
        {
            // Each entry is "key|value". tm1 takes zbMc when iPrintZbMc is 1, else softuser.mc,
            // and jedx is the quantity total passed through F.ToDaXie.
            return new ArrayList {
                "tm1|" + (dll.Pub.iPrintZbMc == 1 ? dll.Pub.zbMc : dll.Pub.softuser.mc), "tm2|" + Text, "ml|NO." + txtscdh.Text, "mm|" + txtysdh.Text,
                "mr|" + txtscbm.Text, "ml2|" + txtddkh.Text, "mm2|" + dtxdrq.Value.ToString("yyyy-MM-dd"), "mr2|" + txtjbr.Text, "fz|" + txtdjfz.Text,
                "bl|" + dll.Pub.softuser.bq, "jedx|" + F.ToDaXie(txtslsum.Text), "qzw2|" + lblJdr.Text };
        }

        private void PrintDan(string rdlcName)
        {
            // Printing needs permission 24, column i07, and PrintDanNew checks the same.
            if (!F.qxpass(dll.Pub.CurrentOperator.Code, 24, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(dgvmx);
            // The table name is passed to FrmDanPrint along with the data set.
            dt.TableName = "sctzd";
            ds.Tables.Add(dt);
            new Inventory.UI.FrmDanPrint(ds, rdlcName, PrintParams(), dt.TableName).Show();
        }

        private void PrintDanNew(string rptFileName)
        {
            if (!F.qxpass(dll.Pub.CurrentOperator.Code, 24, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            DataTable dt = GetDgvToTable(dgvmx);
            dt.TableName = "sctzdmx";
            new Inventory.UI.ReportPreviewForm(dt, rptFileName, PrintParams()).Show();
        }

        //订单客户
        private void s_r_xgdw(List<string> lst)
        {
            // Only the first selection is used, cut at the first Pub.ch separator.
            if (lst.Count > 0) txtddkh.Text = lst[0].Trim().Split(dll.Pub.ch)[0].Trim();
        }

        //生产部门
        private void s_r_xgdw2(List<string> lst)
        {
            if (lst.Count > 0) txtscbm.Text = lst[0].Trim().Split(dll.Pub.ch)[0].Trim();
        }

        //Excel导入的货品
        private void return_hplst(ArrayList hplst)
        {
            // Replaces the grid. Fields are id (to the Tag), columns bm/pm/gg/dw, quantity at
            // index 5 and bz at index 8. Indexes 6 and 7 are not used.
            dgvmx.Rows.Clear();
            foreach (object o in hplst)
            {
                string[] jg = o.ToString().Split('|');
                dgvmx.Rows.Add();
                int r = dgvmx.NewRowIndex - 1;
                dgvmx["del", r].Value = "X";
                dgvmx["bm", r].Value = jg[1];
                dgvmx["bm", r].Tag = Convert.ToInt32(jg[0]);
                dgvmx["pm", r].Value = jg[2];
                dgvmx["gg", r].Value = jg[3];
                dgvmx["dw", r].Value = jg[4];
                // Quantity is parsed as double, then converted to decimal and formatted with the
                // quantity format.
                dgvmx["sl", r].Value = string.Format(dll.Pub.XswFmtStr_Sl, Convert.ToDecimal(Convert.ToDouble(jg[5])));
                dgvmx["bz", r].Value = jg[8];
            }
            // Totals column 5 into the blank entry row, which the next line reads as the sum.
            F.dgvsum(dgvmx, 5, dll.Pub.XswFmtStr_Sl);
            txtslsum.Text = dgvmx["sl", dgvmx.NewRowIndex].Value.ToString();
        }

        private void dgvlb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The preview runs only in easy-show mode.
            if (!chkEasyShow.Checked)
            {
                return;
            }
            try
            {
                DataGridView dgvlb0 = dgvlb;
                // Needs a current row that is real, not the blank entry row or -1.
                if (dgvlb0.CurrentRow != null && dgvlb0.CurrentCell != null && dgvlb0.CurrentRow.Index != dgvlb0.NewRowIndex && dgvlb0.CurrentRow.Index != -1)
                {
                    txtscdh.Text = dgvlb0["scdh", dgvlb0.CurrentRow.Index].Value.ToString();
                    txtscdh.Tag = this.txtscdh.Text;
                    txtysdh.Text = dgvlb0["ysdh", dgvlb0.CurrentRow.Index].Value.ToString();
                    txtddkh.Text = dgvlb0["ddkh", dgvlb0.CurrentRow.Index].Value.ToString();
                    txtscbm.Text = dgvlb0["scbm", dgvlb0.CurrentRow.Index].Value.ToString();
                    txtjbr.Text = dgvlb0["jbr", dgvlb0.CurrentRow.Index].Value.ToString();
                    txtdjfz.Text = dgvlb0["djfz", dgvlb0.CurrentRow.Index].Value.ToString();
                    txtslsum.Text = dgvlb0["scsl", dgvlb0.CurrentRow.Index].Value.ToString();

                    lblleft.Text = String.Format("制单人：{0}", dgvlb0["zdr", dgvlb0.CurrentRow.Index].Value.ToString());
                    lblright.Text = String.Format("审核人：{0}", dgvlb0["shr", dgvlb0.CurrentRow.Index].Value.ToString());
                    lblJdr.Text = String.Format("结单人：{0}", dgvlb0["jdr", dgvlb0.CurrentRow.Index].Value.ToString()); ;

                    // Dates are parsed from the cells' displayed text.
                    dtxdrq.Value = Convert.ToDateTime(dgvlb0["xdrq", dgvlb0.CurrentRow.Index].EditedFormattedValue.ToString());
                    this.dtxdrq.Tag = dtxdrq.Value;
                    dtyjwcrq.Value = Convert.ToDateTime(dgvlb0["yjwcrq", dgvlb0.CurrentRow.Index].EditedFormattedValue.ToString());
                    lbldanzdy1.Text = dgvlb0["danzdy1", dgvlb0.CurrentRow.Index].Value.ToString();

                    // Toggles the clicked row's check box. A null value is first set to false.
                    DataGridViewCheckBoxCell dgvchk = (DataGridViewCheckBoxCell)dgvlb0.Rows[e.RowIndex].Cells["chk"];
                    if (dgvchk.EditedFormattedValue == null)
                    {
                        dgvchk.Value = false;
                    }
                    if ((bool)dgvchk.EditedFormattedValue)
                    {
                        dgvchk.Value = false;
                    }
                    else
                    {
                        dgvchk.Value = true;
                    }
                }
                else
                {
                    txtscdh.Text = "";
                    txtscdh.Tag = string.Empty;
                    txtysdh.Text = "";
                    txtddkh.Text = "";
                    txtscbm.Text = "";
                    txtjbr.Text = "";
                    txtdjfz.Text = "";
                    txtslsum.Text = "0";

                    lblleft.Text = "制单人：-";
                    lblright.Text = "审核人：-";
                    lblJdr.Text = "结单人：-";
                    this.lbldanzdy1.Text = "";
                }
                // Shows "current/total", where total leaves out the blank row. For example, a
                // current index of 2 with 10 rows shows "3/9".
                if (dgvlb.Rows.Count > 0)
                {
                    if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                    {
                        this.ztl_lbl1.Text = String.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1, (Convert.ToString(dgvlb.Rows.Count - 1)));
                    }
                    else
                    {
                        this.ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                    }
                }
            }
            catch { }
        }


    }
}
