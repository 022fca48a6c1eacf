/*
 * Drives the editing side of the 采购订单 form: dgvlb lists one row per order and dgvmx holds the
 * lines of the order being viewed or edited. Clicking a list row copies its fields into the header
 * controls. Add and modify check a right through qxpass, set isAdd and switch to edit mode, in
 * which the save and cancel buttons are shown; the grid handlers read that visibility as the
 * edit-mode flag. Saving sums the lines, hands everything to SaveCgddDanToDB, reruns the search
 * and reselects the saved order. The print helpers pass the line grid and key|value header
 * parameters to a report window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class ListReturnForm : Form
    {
        private ArrayList tmpsqlstrlst = new ArrayList();
        private int exesqlreturn;
        /// <summary>
        /// True only between tsbZJ_Click and the next save; tsbBC_Click reads it to regenerate the
        /// order number and to tell SaveCgddDanToDB to insert rather than update, then resets it,
        /// and cancel resets it too.
        /// </summary>
        private bool isAdd;

        public ListReturnForm()
        {
            InitializeComponent();
            BomListBuilder.KeepNewRowValues(dgvlb);
            BomListBuilder.KeepNewRowValues(dgvmx);
        }

        /// <summary>
        /// Defaults the search range to the month before today and both header dates to today, then
        /// runs the search handler directly so the list is filled on opening.
        /// </summary>
        private void FrmCgdd_Load(object sender, EventArgs e)
        {
            dtxdrqfrom.Value = DateTime.Today.AddMonths(-1);
            dtxdrqto.Value = dtxdrq.Value = dtyjjhrq.Value = DateTime.Today;
            Bt_Cz_Click(null, null);
        }

        private static string V(DataGridViewRow r, string c) { return Convert.ToString(r.Cells[c].Value); }

        /// <summary>
        /// Reads CurrentRow instead of e, so tsbBC_Click and tsbQX_Click can call it with null
        /// arguments to refresh the header from the current row. It does nothing while the save
        /// button is visible, so a click in the list cannot overwrite a header being edited.
        /// </summary>
        private void dgvlb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow r = dgvlb.CurrentRow;
            if (r == null || r.IsNewRow || tsbBC.Visible) return;
            // The list grid is read-only, so a click on the chk column is turned into a toggle
            // here, based on the value currently shown.
            if (e != null && e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgvlb.Columns[e.ColumnIndex].Name == "chk")
                r.Cells["chk"].Value = !(bool)r.Cells["chk"].EditedFormattedValue;
            txtddhm.Text = V(r, "ddhm"); txtysdh.Text = V(r, "ysdh"); txtddkh.Text = V(r, "ddkh"); txtscbm.Text = V(r, "ywry");
            txtjbr.Text = V(r, "jbr"); txtdjfz.Text = V(r, "djfz"); txtslsum.Text = V(r, "dgsl");
            DateTime d;
            // TryParse keeps the picker's previous date when the cell is empty or not a date,
            // instead of throwing.
            if (DateTime.TryParse(V(r, "xdrq"), out d)) dtxdrq.Value = d;
            if (DateTime.TryParse(V(r, "yjjhrq"), out d)) dtyjjhrq.Value = d;
            lblleft.Text = "制单人：" + V(r, "zdr"); lblright.Text = "审核人：" + V(r, "shr"); lblJdr.Text = "结单人：" + V(r, "jdr");
        }

        /// <summary>
        /// Save and cancel appear only in edit mode and add and modify only outside it; other
        /// handlers test tsbBC.Visible or tsbQX.Visible to learn the mode.
        /// </summary>
        private void EditUI(bool edit)
        {
            tsbBC.Visible = tsbQX.Visible = edit;
            tsbZJ.Visible = tsbXG.Visible = !edit;
        }

        private void tsbZJ_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 35, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            isAdd = true;
            EditUI(true);
            // This number only fills the header while editing; tsbBC_Click asks for a fresh one
            // from the order date when the order is saved.
            txtddhm.Text = AppCore.Sub.GetNewCgddDanID(DateTime.Now, "CG", 30);
            txtysdh.Text = txtddkh.Text = txtscbm.Text = txtdjfz.Text = txtslsum.Text = "";
            txtjbr.Text = AppCore.AppSettings.CurrentOperator.Name;
            dtxdrq.Value = dtyjjhrq.Value = DateTime.Today;
            lblleft.Text = "制单人：" + AppCore.AppSettings.CurrentOperator.Name; lblright.Text = "审核人：-"; lblJdr.Text = "结单人：-";
            // A new order starts with no lines and the detail tab shown.
            dgvmx.Rows.Clear();
            Tc.SelectedIndex = 1;
        }

        private void tsbXG_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 35, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Modification goes ahead only when an order with this number exists whose s08 and s11
            // are both '-'; a null result stops it with the message that reviewed or closed orders
            // cannot be changed.
            if (BomListBuilder.ParamScalar("select top 1 id from tb_35 where s08='-' and s11='-' and s01=@p0", txtddhm.Text) == null)
            {
                MessageBox.Show("要先点击需要修改的单据，已经审核或者结单的采购单不能修改！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            isAdd = false;
            EditUI(true);
            Tc.SelectedIndex = 1;
            BomListBuilder.ShowDanDetail_Cgdd(dgvmx, txtddhm.Text);
            // After the stored lines are reloaded, the new row's bm cell gets the prompt text;
            // clicking that cell opens the item picker.
            dgvmx["bm", dgvmx.NewRowIndex].Value = "点击这里添加货品";
        }

        private void tsbBC_Click(object sender, EventArgs e)
        {
            dgvmx.EndEdit();
            // The count includes the grid's new row, so 1 or fewer means there is no item line.
            if (dgvmx.Rows.Count <= 1)
            {
                MessageBox.Show("不能保存没有货品的空单据,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(txtddkh.Text))
            {
                MessageBox.Show("供应商不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // oldId keeps the number the order had when editing began, so the stored order can
            // still be found after a new number is assigned. A new order's number is regenerated
            // from the chosen order date, not from the moment add was clicked.
            string oldId = txtddhm.Text;
            if (isAdd) txtddhm.Text = AppCore.Sub.GetNewCgddDanID(dtxdrq.Value, "CG", 30);
            decimal sl = 0, je = 0;
            // The new row is skipped because it carries the totals written by Sum, which would
            // otherwise be counted twice.
            foreach (DataGridViewRow r in dgvmx.Rows)
                if (!r.IsNewRow) { sl += BomListBuilder.StrToDecimal(r.Cells["sl"].Value); je += BomListBuilder.StrToDecimal(r.Cells["je"].Value); }
            BomListBuilder.SaveCgddDanToDB(isAdd, dgvmx, txtddhm.Text, oldId, txtysdh.Text, txtddkh.Text, txtscbm.Text, "", txtjbr.Text, AppCore.AppSettings.CurrentOperator.Name, "-", txtdjfz.Text, sl, dtxdrq.Value.Date, dtyjjhrq.Value.Date, je);
            string id = txtddhm.Text;
            isAdd = false;
            EditUI(false);
            // Clears the prompt text once the form has left edit mode.
            dgvmx["bm", dgvmx.NewRowIndex].Value = "";
            // Reruns the search, then selects the saved order by number and refreshes the header
            // from it; if the current filter leaves it out, no row is selected and the header
            // keeps what was just saved.
            Bt_Cz_Click(null, null);
            foreach (DataGridViewRow r in dgvlb.Rows)
                if (V(r, "ddhm") == id) { dgvlb.CurrentCell = r.Cells["ddhm"]; dgvlb_CellClick(null, null); }
        }

        private void tsbQX_Click(object sender, EventArgs e)
        {
            isAdd = false;
            EditUI(false);
            // Refills the header from the current list row and reloads that order's lines, so
            // unsaved line changes are dropped.
            dgvlb_CellClick(null, null);
            BomListBuilder.ShowDanDetail_Cgdd(dgvmx, txtddhm.Text);
        }

        private void dgvmx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only in edit mode and on real cells; header clicks carry a negative index.
            if (!tsbQX.Visible || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string c = dgvmx.Columns[e.ColumnIndex].Name;
            if (c == "bm")
            {
                FrmSelectHP f = new FrmSelectHP(dtxdrq.Value, 0, 0, true, true);
                // The picker raises MyEvnt for each chosen item, and selecthp_MyEvnt turns it into
                // one line.
                f.MyEvnt += new delegate_return_hp(selecthp_MyEvnt);
                f.ShowDialog();
            }
            else if (c == "del" && e.RowIndex != dgvmx.NewRowIndex)
            {
                // The new row cannot be removed this way, as it holds the totals.
                dgvmx.Rows.RemoveAt(e.RowIndex);
                Sum();
            }
        }

        private void Sum()
        {
            // Columns 5 and 7 are sl and je in the order the designer adds dgvmx's columns. The
            // summed quantity is then read back from the new row into the header total.
            BomListBuilder.dgvsum(true, dgvmx, 5, AppCore.AppSettings.XswFmtStr_Sl, 7, AppCore.AppSettings.XswFmtStr_Je);
            txtslsum.Text = Convert.ToString(dgvmx["sl", dgvmx.NewRowIndex].Value);
        }

        private void AddLine(int id, string bm, string pm, string gg, string dw, decimal sl, decimal dj, string bz)
        {
            // Values follow dgvmx's column order, with X in the del column and the amount computed
            // here: quantity 3 at price 2.5 gives 7.5 before formatting.
            int r = dgvmx.Rows.Add("X", bm, pm, gg, dw, string.Format(AppCore.AppSettings.XswFmtStr_Sl, sl), string.Format(AppCore.AppSettings.XswFmtStr_Dj, dj), string.Format(AppCore.AppSettings.XswFmtStr_Je, sl * dj), bz, "");
            // The product id is kept as a string in the bm cell's Tag.
            dgvmx["bm", r].Tag = id.ToString();
            Sum();
        }

        private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            // Each picked item starts with quantity 1, priced at hpRkj.
            AddLine(hpID, hpBM, hpPM, hpGG, hpDW, 1, hpRkj, "");
        }

        // 导入行：id|编码|品名|规格|单位|数量|单价|金额|备注…
        private void return_hplst(ArrayList hplst)
        {
            foreach (object o in hplst)
            {
                // Fields are split on AppSettings.ch. Field 7, the amount, is not used because
                // AddLine recalculates it from quantity and price, and the note comes from field 8
                // only when the line has one.
                string[] s = o.ToString().Split(AppCore.AppSettings.ch);
                AddLine(Convert.ToInt32(s[0]), s[1], s[2], s[3], s[4], BomListBuilder.StrToDecimal(s[5]), BomListBuilder.StrToDecimal(s[6]), s.Length > 8 ? s[8] : "");
            }
        }

        private void s_r_xgdw(List<string> xgdwlst)
        {
            // Only the first entry is used: its text before the first separator, trimmed, becomes
            // the supplier. An empty list leaves the supplier unchanged.
            if (xgdwlst.Count > 0) txtddkh.Text = xgdwlst[0].Trim().Split(AppCore.AppSettings.ch)[0].Trim();
        }

        private DataTable GetDgvToTable(DataGridView dgv) { return BomListBuilder.GetDgvToTable(dgv); }

        private ArrayList DanParams()
        {
            ArrayList reportParams = new ArrayList();
            // Each parameter is a key|value string; the title is zbMc when iPrintZbMc is 1,
            // otherwise softuser.mc.
            reportParams.Add("tm1|" + (AppCore.AppSettings.iPrintZbMc == 1 ? AppCore.AppSettings.zbMc : AppCore.AppSettings.softuser.mc));
            reportParams.Add("tm2|" + Text);
            reportParams.Add(string.Format("ml|采购单号：{0} 下单日期：{1}", txtddhm.Text, dtxdrq.Value.ToString("yyyy-MM-dd")));
            reportParams.Add(string.Format("mr|供应商：{0}", txtddkh.Text));
            reportParams.Add(string.Format("bl|{0} {1}", lblleft.Text, lblright.Text));
            return reportParams;
        }

        /// <summary>
        /// Shared gate for both print paths: returns true when the operator holds the print right,
        /// otherwise shows the no-permission message and returns false.
        /// </summary>
        private bool CanPrint()
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 35, "i07")) return true;
            MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }

        private void PrintDan(string rdlcName)
        {
            if (!CanPrint()) return;
            DataSet ds = new DataSet();
            // The line grid becomes the report data, named cgdd here and passed along under that
            // name; PrintDanNew names its table cgddmx instead.
            DataTable dt = GetDgvToTable(dgvmx);
            dt.TableName = "cgdd";
            ds.Tables.Add(dt);
            new FrmDanPrint(ds, rdlcName, DanParams(), dt.TableName).Show();
        }

        private void PrintDanNew(string rptFileName)
        {
            if (!CanPrint()) return;
            DataTable dt = GetDgvToTable(dgvmx);
            dt.TableName = "cgddmx";
            new ReportPreviewForm(dt, rptFileName, DanParams()).Show();
        }
    }
}
