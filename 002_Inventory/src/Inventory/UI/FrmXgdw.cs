/*
 * One form edits customers, suppliers or departments in tb_02. The constructor argument picks
 * which kind, the permission number and the labels. showDb lists rows of that kind. Selecting a
 * row copies it into the text boxes and remembers its key in id, where 0 means a new entry that
 * has not been saved. Save refuses an empty or duplicate name, then inserts or updates depending
 * on id. Delete removes the remembered key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>
    /// 相关单位资料（tb_02）：lx 0 客户，1 供应商，2 部门（i01=lx）；权限号 客户2、供应商1、部门3（i02 增加，i03 修改，i04 删除）。
    /// s01 名称，s05 联系人，s03 电话，s06 手机，s04 传真，s02 地址，d01 期初款，i02 兼作客户/供应商，i99 锁定（不能再开单）。
    /// </summary>
    public partial class FrmXgdw : Form
    {
        /// <summary>
        /// lx is the kind (the i01 value), qxh is the permission number, and id is the selected
        /// key, with 0 for a new entry.
        /// </summary>
        private int lx, qxh, id;

        public FrmXgdw(int _lx)
        {
            InitializeComponent();
            lx = _lx;
            // For example, lx 0 gives 2, lx 1 gives 1, and any other value gives 3.
            qxh = lx == 0 ? 2 : lx == 1 ? 1 : 3;
            Text = lx == 0 ? "【客户资料】" : lx == 1 ? "【供应商资料】" : "【部门资料】";
            chkJz.Text = lx == 1 ? "兼作客户" : "兼作供应商";
        }

        private void showDb()
        {
            Dgv.DataSource = BomListBuilder.ParamTable("select id,s01 as mc,s05 as lxr,s03 as dh,s06 as sj,s04 as cz,s02 as dz,d01 as kuan,i02 as jz,i99 as sd from tb_02 where i01=@p0 order by s01", lx);
            string[] headers = { "", "名称", "联系人", "电话", "手机", "传真", "地址", "期初款", "兼作", "锁定" };
            // Headers are assigned by position, so they must follow the column order of the select
            // above. Column 0 is id, which is hidden.
            for (int i = 0; i < headers.Length; i++) Dgv.Columns[i].HeaderText = headers[i];
            Dgv.Columns[0].Visible = false;
            // The grid does not allow user-added rows, so no blank row is counted.
            lbl1.Text = Dgv.Rows.Count.ToString();
        }

        private void FrmXgdw_Load(object sender, EventArgs e)
        {
            showDb();
        }

        private void Dgv_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged can fire with no current row, for example while the grid is being
            // rebound.
            if (Dgv.CurrentRow == null) return;
            DataRowView r = (DataRowView)Dgv.CurrentRow.DataBoundItem;
            id = Convert.ToInt32(r["id"]);
            txtMc.Text = r["mc"].ToString(); txtLxr.Text = r["lxr"].ToString(); txtDh.Text = r["dh"].ToString(); txtSj.Text = r["sj"].ToString();
            txtCz.Text = r["cz"].ToString(); txtDz.Text = r["dz"].ToString(); txtKuan.Text = BomListBuilder.StrToDecimal(r["kuan"]).ToString("0.00");
            chkJz.Checked = r["jz"].ToString() == "1"; chkSd.Checked = r["sd"].ToString() == "1";
        }

        private bool qx(string col)
        {
            // Returns true when the right passes. Otherwise it shows the refusal and returns
            // false, so each caller can simply return.
            if (BomListBuilder.qxpassByDt(qxh, col)) return true;
            MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (!qx("i02")) return;
            id = 0;
            txtMc.Text = txtLxr.Text = txtDh.Text = txtSj.Text = txtCz.Text = txtDz.Text = "";
            txtKuan.Text = "0";
            chkJz.Checked = chkSd.Checked = false;
            txtMc.Focus();
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // A new entry needs the add right i02, and an existing one needs the modify right i03.
            if (!qx(id == 0 ? "i02" : "i03")) return;
            string mc = txtMc.Text.Trim();
            if (mc.Length == 0) { MessageBox.Show("名称不能为空！", "小提示"); return; }
            // The check has no i01 filter, so a name clashes across all kinds. Excluding id lets a
            // row be saved again under its own name.
            if (BomListBuilder.ParamTable("select id from tb_02 where s01=@p0 and id<>@p1", mc, id).Rows.Count > 0) { MessageBox.Show(string.Format("【{0}】已经存在！", mc), "小提示"); return; }
            List<object[]> commands = new List<object[]>();
            // Eleven values: the insert uses @p0..@p9 (lx becomes i01), the update uses @p0..@p8
            // plus @p10 (id), so an update never changes the kind.
            object[] values = { mc, txtLxr.Text.Trim(), txtDh.Text.Trim(), txtSj.Text.Trim(), txtCz.Text.Trim(), txtDz.Text.Trim(), BomListBuilder.StrToDecimal(txtKuan.Text), chkJz.Checked ? 1 : 0, chkSd.Checked ? 1 : 0, lx, id };
            BomListBuilder.AddParamSql(commands, id == 0 ? "insert into tb_02 (s01,s05,s03,s06,s04,s02,d01,i02,i99,i01) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)"
                : "update tb_02 set s01=@p0,s05=@p1,s03=@p2,s06=@p3,s04=@p4,s02=@p5,d01=@p6,i02=@p7,i99=@p8 where id=@p10", values);
            BomListBuilder.ExecParamBatch(commands);
            showDb();
            // After the reload, the saved name is selected again. Because names are unique, at
            // most one row matches.
            foreach (DataGridViewRow r in Dgv.Rows) if (r.Cells["mc"].Value.ToString() == mc) Dgv.CurrentCell = r.Cells["mc"];
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            // Nothing happens when no saved row is selected.
            if (id == 0 || !qx("i04")) return;
            if (MessageBox.Show(string.Format("确定要删除【{0}】吗？", txtMc.Text), "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            List<object[]> commands = new List<object[]>();
            BomListBuilder.AddParamSql(commands, "delete from tb_02 where id=@p0", id);
            BomListBuilder.ExecParamBatch(commands);
            // id is reset before the reload. If the reload selects a row, SelectionChanged sets id
            // again.
            id = 0;
            showDb();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
