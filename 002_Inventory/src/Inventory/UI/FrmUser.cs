/*
 * Load fills the rights grid with one row per qxmc entry, numbered from 1, and lists the operators
 * in tb_06. Clicking an operator loads its fields and its tb_06b flags and locks the code box; New
 * clears everything and unlocks it. Save queues an update or insert for tb_06, a delete of all of
 * that operator's tb_06b rows, and one insert per grid row, then runs them all in one
 * ExeSqlByParam call. txtBm.ReadOnly doubles as the flag that an existing operator is loaded,
 * which Delete checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>操作员管理：tb_06 操作员（s04 编号，s01 姓名，s02 密码，i01 不看成本价，i03 不看销售价，i04 只看自己的客户），tb_06b 权限（i00 权限号，i01..i11 各项操作）</summary>
    public partial class FrmUser : Form
    {
        /// <summary>
        /// An entry's index plus one becomes its i00 rights number in tb_06b, so inserting or
        /// reordering names shifts which stored rights each name shows; add new names at the end.
        /// </summary>
        static readonly string[] qxmc = { "供应商管理", "客户管理", "部门管理", "货品管理", "入库单", "入库明细表", "成本价出库单", "出库明细表/客户对帐明细", "现有存货查询", "进出存明细表", "进出存汇总表", "出库利润统计表", "操作员管理", "系统设置", "数据维护", "入库汇总表", "出库汇总表/客户对帐汇总", "客户欠款明细表", "客户欠款汇总表", "供应商欠款明细表", "供应商欠款汇总表", "工序管理", "工人管理", "生产单", "工序分析", "工序完成登记", "工序完成情况跟踪", "工资明细表", "工资汇总表", "收款登记", "付款登记", "客户订单", "订单分析(MRP)", "客户订单交货进度", "采购订单", "采购订单到货进度", "生产成本分析", "部门申购", "维修工单", "工人分配", "采购计划", "销售价出库单", "领料分析" };

        public FrmUser()
        {
            InitializeComponent();
        }

        private void FrmUser_Load(object sender, EventArgs e)
        {
            // Cell 0 holds the rights number and cell 1 the name; cells 2 to 12 hold the eleven
            // flags.
            for (int i = 0; i < qxmc.Length; i++) dgvQx.Rows.Add(i + 1, qxmc[i]);
            ShowCzy();
        }

        void ShowCzy()
        {
            dgvCzy.Rows.Clear();
            foreach (DataRow r in Sub.GetDt("select s04,s01 from tb_06 order by s04").Rows) dgvCzy.Rows.Add(r["s04"], r["s01"]);
        }

        private void dgvCzy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Column 0 of the operator grid is the code s04, which keys both tb_06 and tb_06b.
            string bm = dgvCzy[0, e.RowIndex].Value.ToString();
            DataTable dt = BomListBuilder.GetDtByParam("select * from tb_06 where s04=@p0", bm);
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            txtBm.Text = bm;
            txtBm.ReadOnly = true;
            txtMc.Text = r["s01"].ToString();
            txtPwd.Text = r["s02"].ToString();
            chkNoSeeCbj.Checked = r["i01"].ToString() == "1";
            chkNoSeeXsj.Checked = r["i03"].ToString() == "1";
            chkNoSeeOtherYwy.Checked = r["i04"].ToString() == "1";
            DataTable qx = BomListBuilder.GetDtByParam("select * from tb_06b where s04=@p0", bm);
            foreach (DataGridViewRow row in dgvQx.Rows)
            {
                DataRow[] q = qx.Select("i00=" + row.Cells[0].Value);
                // Cell c+1 shows flag iNN with NN as two digits, e.g. c=3 fills cell 4 from i03; a
                // rights number with no stored row leaves every flag unchecked.
                for (int c = 1; c <= 11; c++) row.Cells[c + 1].Value = q.Length > 0 && q[0]["i" + c.ToString("00")].ToString() == "1";
            }
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            txtBm.ReadOnly = false;
            txtBm.Text = txtMc.Text = txtPwd.Text = "";
            chkNoSeeCbj.Checked = chkNoSeeXsj.Checked = chkNoSeeOtherYwy.Checked = false;
            // Clears only the eleven flag cells; the numbers and names stay.
            foreach (DataGridViewRow row in dgvQx.Rows) for (int c = 2; c <= 12; c++) row.Cells[c].Value = false;
            txtBm.Focus();
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            string bm = txtBm.Text.Trim();
            if (bm.Length == 0 || txtMc.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入操作员编号和姓名！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<KeyValuePair<string, object[]>> lst = new List<KeyValuePair<string, object[]>>();
            // One parameter array serves both statements because @p5 is the code in each.
            object[] values = { txtMc.Text.Trim(), txtPwd.Text, chkNoSeeCbj.Checked ? 1 : 0, chkNoSeeXsj.Checked ? 1 : 0, chkNoSeeOtherYwy.Checked ? 1 : 0, bm };
            if (BomListBuilder.GetDtByParam("select id from tb_06 where s04=@p0", bm).Rows.Count > 0)
                lst.Add(new KeyValuePair<string, object[]>("update tb_06 set s01=@p0,s02=@p1,i01=@p2,i03=@p3,i04=@p4 where s04=@p5", values));
            else
                lst.Add(new KeyValuePair<string, object[]>("insert into tb_06 (s01,s02,i01,i03,i04,s04) values (@p0,@p1,@p2,@p3,@p4,@p5)", values));
            // Rights are rewritten whole: the old rows are deleted, then every grid row is
            // inserted again, including rows with all flags off.
            lst.Add(new KeyValuePair<string, object[]>("delete from tb_06b where s04=@p0", new object[] { bm }));
            foreach (DataGridViewRow row in dgvQx.Rows)
            {
                object[] rights = new object[13];
                rights[0] = bm;
                rights[1] = row.Cells[0].Value;
                // An unset cell counts as false; flags go to @p2..@p12 in the order i01..i11.
                for (int c = 1; c <= 11; c++) rights[c + 1] = Convert.ToBoolean(row.Cells[c + 1].Value ?? false) ? 1 : 0;
                lst.Add(new KeyValuePair<string, object[]>("insert into tb_06b (s04,i00,i01,i02,i03,i04,i05,i06,i07,i08,i09,i10,i11) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12)", rights));
            }
            BomListBuilder.ExeSqlByParam(lst);
            // Locking the code after saving lets Delete act and makes the next save an update.
            txtBm.ReadOnly = true;
            ShowCzy();
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            string bm = txtBm.Text.Trim();
            // Acts only when the code is locked, that is, for an operator loaded from the list or
            // just saved; a code typed after New is ignored.
            if (bm.Length == 0 || !txtBm.ReadOnly) return;
            // Operator "001" and the operator now logged in cannot be deleted.
            if (bm == "001" || bm == AppSettings.CurrentOperator.Code)
            {
                MessageBox.Show("超级管理员及当前登录的操作员不能删除！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("您确定要删除操作员 " + bm + " 吗?", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            List<KeyValuePair<string, object[]>> lst = new List<KeyValuePair<string, object[]>>();
            lst.Add(new KeyValuePair<string, object[]>("delete from tb_06b where s04=@p0", new object[] { bm }));
            lst.Add(new KeyValuePair<string, object[]>("delete from tb_06 where s04=@p0", new object[] { bm }));
            BomListBuilder.ExeSqlByParam(lst);
            // Reuses New to clear the fields and unlock the code box for the next entry.
            btNew_Click(null, EventArgs.Empty);
            ShowCzy();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
