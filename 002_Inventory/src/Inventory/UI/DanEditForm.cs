/*
 * Shared editor for order-like documents: headers live in table tb and lines in tb + "b". A
 * subclass passes the table, permission menu, captions and an extra where filter, and overrides
 * NewId and Save. Bt_Cz_Click lists headers; selecting one fills the header controls and loads its
 * lines into dgvmx. Edit(true) switches the toolbar to save and cancel and disables the list, and
 * tsbBC_Click totals the lines and calls Save. Header column i01 gates the actions: 0 allows edit,
 * delete and approve; 1 allows unapprove and tsbJd_Click, which sets 3.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>订单类单据（表头 tb，明细 tb+"b"）：录入、修改、删除、审核、反审、结单；客户订单、部门申购单、采购计划共用</summary>
    public partial class DanEditForm : Form
    {
        private bool isAdd;
        /// <summary>
        /// je holds the SQL text for the amount column, either d03 or the literal 0. where is
        /// appended right after i99=0, so it must be empty or start with " and ".
        /// </summary>
        private readonly string tb, je, where;
        private readonly int qx, xgdwLx;

        // xgdwLx：相关单位类别（tb_02.i01），保存时登记新单位；小于 0 不登记
        protected DanEditForm(string _tb, int _qx, string title, string dwText, string ryText, int _xgdwLx, bool hasJe, string _where)
        {
            InitializeComponent();
            BomListBuilder.KeepNewRowValues(dgvmx);
            tb = _tb; qx = _qx; xgdwLx = _xgdwLx; je = hasJe ? "d03" : "0"; where = _where;
            Name = GetType().Name;
            Text = title;
            // Put adds each caption label just before its controls, so the control at IndexOf(x) -
            // 1 is that label. The same caption also becomes the list column's header.
            dgvlb.Columns["ddkh"].HeaderText = gpmx.Controls[gpmx.Controls.IndexOf(cmbddkh) - 1].Text = dwText;
            dgvlb.Columns["ywry"].HeaderText = gpmx.Controls[gpmx.Controls.IndexOf(txtywry) - 1].Text = ryText;
            // Without amounts, price and amount are hidden in both grids, and the queries return 0
            // for them.
            dgvmx.Columns["dj"].Visible = dgvmx.Columns["je"].Visible = dgvlb.Columns["dgje"].Visible = hasJe;
        }

        /// <summary>
        /// The base versions give an empty number and save nothing. Save receives oldId so an
        /// override can still find lines filed under the number the order had before it was
        /// re-numbered.
        /// </summary>
        protected virtual string NewId(DateTime d) { return ""; }
        protected virtual void Save(bool isNew, string id, string oldId, decimal sl, decimal je) { }

        protected static string Czy { get { return AppCore.AppSettings.CurrentOperator.Name; } }

        private bool Qx(string col)
        {
            // Each toolbar handler passes its own right column (i02, i03, i04, i08, i09 or i10),
            // checked against menu qx for the current operator.
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, qx, col)) return true;
            MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }

        protected void DanEditForm_Load(object sender, EventArgs e)
        {
            dtxdrqfrom.Value = DateTime.Today.AddMonths(-1);
            dtxdrqto.Value = dtxdrq.Value = dtyjjhrq.Value = DateTime.Today;
            // Fills the unit combo from tb_02 rows whose i01 equals xgdwLx, in s01 order.
            foreach (System.Data.DataRow r in BomListBuilder.ParamTable("select s01 from tb_02 where i01=@p0 order by s01", xgdwLx).Rows) cmbddkh.Items.Add(r[0].ToString());
            Bt_Cz_Click(null, null);
        }

        protected void Bt_Cz_Click(object sender, EventArgs e)
        {
            // Only headers with i99=0 are listed. The number filter is a LIKE with wildcards on
            // both sides, and the range compares whole dates.
            BomListBuilder.ShowDanP(dgvlb, "dgsl,dgje", "select s01 as ddhm,s02 as ysdh,s03 as ddkh,s04 as ywry,s06 as jbr,s07 as zdr,s08 as shr,s09 as djfz,dt01 as xdrq,dt02 as yjjhrq,d01 as dgsl," + je + " as dgje,s11 as jdr from " + tb + " where i99=0" + where + " and s01 like @p0 and (dt01 between @p1 and @p2) order by dt01 desc",
                "%" + ddhmcz.Text + "%", dtxdrqfrom.Value.Date, dtxdrqto.Value.Date);
            // Refreshes the lower panel for whichever row is now current, or clears it when the
            // list is empty.
            dgvlb_CellClick(null, null);
        }

        protected void dgvlb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow r = dgvlb.CurrentRow;
            // While editing, list clicks are ignored so the edited header and lines are not
            // overwritten.
            if (tsbBC.Visible) return;
            dgvmx.Rows.Clear();
            if (r == null) { txtddhm.Text = ""; return; }
            string V(string c) { return Convert.ToString(r.Cells[c].Value); }
            txtddhm.Text = V("ddhm"); txtysdh.Text = V("ysdh"); cmbddkh.Text = V("ddkh"); txtywry.Text = V("ywry"); txtjbr.Text = V("jbr"); txtdjfz.Text = V("djfz");
            DateTime d;
            // An empty or unparsable date leaves the picker at its previous value.
            if (DateTime.TryParse(V("xdrq"), out d)) dtxdrq.Value = d;
            if (DateTime.TryParse(V("yjjhrq"), out d)) dtyjjhrq.Value = d;
            lblzt.Text = string.Format("制单人：{0}  审核人：{1}  结单人：{2}", V("zdr"), V("shr"), V("jdr"));
            string linePrefix = tb + "b.";
            // Lines join tb_01 on the product id i01, match the order number in s10 and are sorted
            // by st. When je is "0", price and amount come back as literal zeros.
            BomListBuilder.ShowDanP(dgvmx, "sl,je", "select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s11 as hpz1,tb_01.s12 as hpz2,tb_01.s13 as hpz3," + linePrefix + "d01 as sl," + (je == "0" ? "0 as dj,0 as je," : linePrefix + "d02 as dj," + linePrefix + "d03 as je,") + linePrefix + "s09 as bz from tb_01," + tb + "b where " + linePrefix + "s10=@p0 and tb_01.id=" + linePrefix + "i01 order by " + linePrefix + "st", txtddhm.Text);
        }

        protected void Edit(bool on)
        {
            tsbBC.Visible = tsbQX.Visible = on;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbSh.Visible = tsbFs.Visible = tsbJd.Visible = !on;
            dgvlb.Enabled = !on;
            // While editing, the new-row cell shows a prompt; clicking that bm cell opens the
            // product picker.
            if (dgvmx.NewRowIndex >= 0) dgvmx["bm", dgvmx.NewRowIndex].Value = on ? "点击这里添加货品" : "";
        }

        protected void tsbZJ_Click(object sender, EventArgs e)
        {
            if (!Qx("i02")) return;
            isAdd = true;
            dgvmx.Rows.Clear();
            dtxdrq.Value = dtyjjhrq.Value = DateTime.Today;
            // The number comes from NewId for today; tsbBC_Click asks for it again using the date
            // set at save time.
            txtddhm.Text = NewId(dtxdrq.Value);
            txtysdh.Text = cmbddkh.Text = txtywry.Text = txtdjfz.Text = "";
            txtjbr.Text = Czy;
            lblzt.Text = "制单人：" + Czy;
            Edit(true);
        }

        /// <summary>
        /// w is raw SQL; the result is true when a header row with the current number meets that
        /// condition.
        /// </summary>
        private bool Is(string w) { return BomListBuilder.ParamScalar("select top 1 id from " + tb + " where " + w + " and s01=@p0", txtddhm.Text) != null; }

        protected void tsbXG_Click(object sender, EventArgs e)
        {
            if (!Qx("i03")) return;
            // Only status 0 may be edited; an empty or unknown number also fails this check.
            if (!Is("i01=0"))
            {
                MessageBox.Show("要先点击需要修改的单据，已经审核或者结单的单据不能修改！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            isAdd = false;
            Edit(true);
        }

        protected void tsbBC_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being edited, so CellEndEdit recomputes its amount
            // before the totals below are read.
            dgvmx.EndEdit();
            // A count of 1 means only the new-row placeholder is left.
            if (dgvmx.Rows.Count <= 1)
            {
                MessageBox.Show("不能保存没有货品的空单据,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(cmbddkh.Text))
            {
                MessageBox.Show(dgvlb.Columns["ddkh"].HeaderText + "不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string oldId = txtddhm.Text;
            if (isAdd)
            {
                txtddhm.Text = NewId(dtxdrq.Value);
                // The duplicate check looks only at headers with i99=0. On a clash nothing is
                // saved and edit mode stays on.
                if (Is("i99=0"))
                {
                    MessageBox.Show(string.Format("系统中已经有一张号码为[{0}]的单据了，单号是不能重复的哦，请重输入一个新的单号！", txtddhm.Text), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            decimal sl = 0, je = 0;
            // Totals skip the new row: quantity 3 at 2.5 plus quantity 1 at 4 gives sl 4 and je
            // 11.
            foreach (DataGridViewRow r in dgvmx.Rows)
                if (!r.IsNewRow) { sl += BomListBuilder.StrToDecimal(r.Cells["sl"].Value); je += BomListBuilder.StrToDecimal(r.Cells["je"].Value); }
            Save(isAdd, txtddhm.Text, oldId, sl, je);
            // After Save, a unit name not yet in tb_02 under any type is inserted with type
            // xgdwLx; a negative xgdwLx skips this step.
            if (xgdwLx >= 0 && BomListBuilder.ParamScalar("select top 1 id from tb_02 where s01=@p0", cmbddkh.Text) == null)
            {
                List<object[]> l = new List<object[]>();
                BomListBuilder.AddParamSql(l, "insert into tb_02 (s01,i01) values (@p0,@p1)", cmbddkh.Text, xgdwLx);
                BomListBuilder.ExecParamBatch(l);
            }
            string id = txtddhm.Text;
            Edit(false);
            isAdd = false;
            Bt_Cz_Click(null, null);
            // Reselects the saved order by number in the refreshed list and reloads its lines.
            foreach (DataGridViewRow r in dgvlb.Rows)
                if (Convert.ToString(r.Cells["ddhm"].Value) == id) { dgvlb.CurrentCell = r.Cells["ddhm"]; dgvlb_CellClick(null, null); }
        }

        protected void tsbQX_Click(object sender, EventArgs e)
        {
            Edit(false);
            isAdd = false;
            // Cancel reloads from the selected list row, discarding unsaved lines.
            dgvlb_CellClick(null, null);
        }

        // 对当前订单执行一条更新；where 为允许的状态
        protected void Run(string where, string msg, params string[] sqls)
        {
            if (!Is(where))
            {
                MessageBox.Show(msg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<object[]> commands = new List<object[]>();
            // Every statement gets the order number as @p0 and the operator name as @p1, and all
            // of them go to ExecParamBatch together.
            foreach (string s in sqls) BomListBuilder.AddParamSql(commands, s, txtddhm.Text, Czy);
            BomListBuilder.ExecParamBatch(commands);
            string id = txtddhm.Text;
            // Selection is restored by position, not by number. After deleting row 4 of 5 the list
            // has 4 rows, so index 4 is out of range and nothing is reselected.
            int rowIndex = dgvlb.CurrentRow == null ? 0 : dgvlb.CurrentRow.Index;
            Bt_Cz_Click(null, null);
            if (rowIndex < dgvlb.Rows.Count) { dgvlb.CurrentCell = dgvlb["ddhm", rowIndex]; dgvlb_CellClick(null, null); }
        }

        protected void tsbSC_Click(object sender, EventArgs e)
        {
            if (!Qx("i04")) return;
            if (MessageBox.Show("单据删除后将不可恢复，您确定真的要删除吗？", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            // Both the header and its lines are removed by number; lines are matched on s10.
            Run("i01=0", "已经审核或者结单的单据不能删除！", "delete from " + tb + " where s01=@p0", "delete from " + tb + "b where s10=@p0");
        }

        protected void tsbSh_Click(object sender, EventArgs e)
        {
            // Approval moves i01 from 0 to 1 and records the operator in s08.
            if (Qx("i08")) Run("i01=0", "单据已经被审核或已经被结单，不能审核！", "update " + tb + " set i01=1, s08=@p1 where s01=@p0");
        }

        protected void tsbFs_Click(object sender, EventArgs e)
        {
            // Unapproval moves i01 from 1 back to 0 and writes '-' into s08.
            if (Qx("i09")) Run("i01=1", "单据还没有审核或已经结单，不能反审核！", "update " + tb + " set i01=0, s08='-' where s01=@p0");
        }

        protected void tsbJd_Click(object sender, EventArgs e)
        {
            // Closing moves i01 from 1 to 3 and records the operator in s11. No toolbar action
            // here accepts state 3, so a closed order stays as it is.
            if (Qx("i10")) Run("i01=1", "单据如果还没有审核或者已经结单，则无法结单！", "update " + tb + " set i01=3, s11=@p1 where s01=@p0");
        }

        protected void dgvmx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks act only in edit mode and only on real cells, not on headers.
            if (!tsbBC.Visible || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string c = dgvmx.Columns[e.ColumnIndex].Name;
            if (c == "bm")
            {
                // The picker raises MyEvnt for a chosen product; selecthp_MyEvnt handles it and
                // adds the line.
                FrmSelectHP f = new FrmSelectHP(dtxdrq.Value, 0, 0, true, true);
                f.MyEvnt += new delegate_return_hp(selecthp_MyEvnt);
                f.ShowDialog();
            }
            else if (c == "del" && e.RowIndex != dgvmx.NewRowIndex)
            {
                dgvmx.Rows.RemoveAt(e.RowIndex);
                // Columns 5 and 7 are sl and je in dgvmx's column order, so quantity and amount
                // are re-totalled.
                BomListBuilder.dgvsum(dgvmx, 5, AppCore.AppSettings.XswFmtStr_Sl, 7, AppCore.AppSettings.XswFmtStr_Je);
            }
        }

        protected void dgvmx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string c = dgvmx.Columns[e.ColumnIndex].Name;
            if (c != "sl" && c != "dj") return;
            // Both values are re-parsed and re-formatted, and je becomes sl times dj: 3 and 2.5
            // give 7.5 before formatting.
            decimal sl = BomListBuilder.StrToDecimal(dgvmx["sl", e.RowIndex].Value), dj = BomListBuilder.StrToDecimal(dgvmx["dj", e.RowIndex].Value);
            dgvmx["sl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, sl);
            dgvmx["dj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, dj);
            dgvmx["je", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, sl * dj);
            BomListBuilder.dgvsum(dgvmx, 5, AppCore.AppSettings.XswFmtStr_Sl, 7, AppCore.AppSettings.XswFmtStr_Je);
        }

        protected void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            // A new line has quantity 1, so its amount equals the price hpCkj; szz1 and szz2 stay
            // empty.
            int r = dgvmx.Rows.Add("X", hpBM, hpPM, hpGG, hpDW, string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1), string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj), string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj), "", hpz1, hpz2, hpz3);
            dgvmx["bm", r].Tag = hpID.ToString();
            BomListBuilder.dgvsum(dgvmx, 5, AppCore.AppSettings.XswFmtStr_Sl, 7, AppCore.AppSettings.XswFmtStr_Je);
        }
    }
}
