/*
 * Keeps repair orders in tb_100 through a list and an edit panel. ShowDb reloads the list into the
 * field dt for the current keyword. Clicking a row copies that row into the edit fields. New, Save
 * and Delete all act on the order number shown in txtDh. New, Delete and Print first check
 * permission 39, each against a different rights column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>维修工单（tb_100：s01 单号，dt01 日期，s02 客户，s03 电话，s04 维修物品，s05 故障，s06 维修结果，s07 维修人员，s09 备注，d01 费用，i01 1 已完工）；权限 39</summary>
    public partial class FrmWxdj : Form
    {
        const string qxMsg = "您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！";
        DataTable dt;

        public FrmWxdj()
        {
            InitializeComponent();
        }

        private void FrmWxdj_Load(object sender, EventArgs e)
        {
            ShowDb();
        }

        void ShowDb()
        {
            // One @p0 is matched against customer, phone and order number, so a hit in any one of
            // them keeps the row.
            string k = "%" + txtCx.Text.Trim() + "%";
            dt = BomListBuilder.GetDtByParam("select s01 as 单号,dt01 as 日期,s02 as 客户,s03 as 电话,s04 as 维修物品,s05 as 故障,s06 as 维修结果,s07 as 维修人员,d01 as 费用,i01 as 已完工,s09 as 备注 from tb_100 where s02 like @p0 or s03 like @p0 or s01 like @p0 order by s01 desc", k);
            // The table name must match the name FrmRptPrint_sjwx receives in btPrint_Click. The
            // copy made there keeps this name.
            dt.TableName = "danlst";
            dgvLb.DataSource = dt;
        }

        private void btCx_Click(object sender, EventArgs e)
        {
            ShowDb();
        }

        private void dgvLb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The row is read from the bound table by the grid's row index.
            DataRow r = dt.Rows[e.RowIndex];
            txtDh.Text = r["单号"].ToString();
            dtRq.Value = Convert.ToDateTime(r["日期"]);
            txtKh.Text = r["客户"].ToString();
            txtTel.Text = r["电话"].ToString();
            txtWp.Text = r["维修物品"].ToString();
            txtGz.Text = r["故障"].ToString();
            txtJg.Text = r["维修结果"].ToString();
            txtRy.Text = r["维修人员"].ToString();
            txtFy.Text = Convert.ToDecimal(r["费用"]).ToString("0.##");
            // The checkbox is ticked only when the stored value reads as "1".
            chkWg.Checked = r["已完工"].ToString() == "1";
            txtBz.Text = r["备注"].ToString();
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 39, "i02")) { MessageBox.Show(qxMsg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            // This only fills the fields. Nothing reaches tb_100 until Save.
            txtDh.Text = Sub.GetNewDanID_sjwx(DateTime.Now, "WX", 1);
            dtRq.Value = DateTime.Now;
            txtKh.Text = txtTel.Text = txtWp.Text = txtGz.Text = txtJg.Text = txtBz.Text = "";
            txtRy.Text = AppSettings.CurrentOperator.Name;
            txtFy.Text = "0";
            chkWg.Checked = false;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // Save does nothing until an order number is present, either from a clicked row or
            // from New.
            if (txtDh.Text.Length == 0) return;
            decimal fy;
            // If parsing fails, fy stays 0, so a non-numeric fee is saved as 0.
            decimal.TryParse(txtFy.Text, out fy);
            // The order number is placed last as @p10, so one array serves both the update's where
            // clause and the insert's s01 column.
            object[] p = { dtRq.Value, txtKh.Text.Trim(), txtTel.Text.Trim(), txtWp.Text.Trim(), txtGz.Text.Trim(), txtJg.Text.Trim(), txtRy.Text.Trim(), fy, chkWg.Checked ? 1 : 0, txtBz.Text.Trim(), txtDh.Text };
            // Whether an order with this number already exists decides between update and insert.
            string sql = BomListBuilder.GetDtByParam("select id from tb_100 where s01=@p0", txtDh.Text).Rows.Count > 0
                ? "update tb_100 set dt01=@p0,s02=@p1,s03=@p2,s04=@p3,s05=@p4,s06=@p5,s07=@p6,d01=@p7,i01=@p8,s09=@p9 where s01=@p10"
                : "insert into tb_100 (dt01,s02,s03,s04,s05,s06,s07,d01,i01,s09,s01) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10)";
            BomListBuilder.ExeSqlByParam(new List<KeyValuePair<string, object[]>> { new KeyValuePair<string, object[]>(sql, p) });
            ShowDb();
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            if (txtDh.Text.Length == 0) return;
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 39, "i04")) { MessageBox.Show(qxMsg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            if (MessageBox.Show("您确定要删除维修工单 " + txtDh.Text + " 吗?", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            BomListBuilder.ExeSqlByParam(new List<KeyValuePair<string, object[]>> { new KeyValuePair<string, object[]>("delete from tb_100 where s01=@p0", new object[] { txtDh.Text }) });
            // Clearing the number makes Save and Delete no-ops until another row is clicked or New
            // is pressed.
            txtDh.Text = "";
            ShowDb();
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 39, "i07")) { MessageBox.Show(qxMsg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            DataSet ds = new DataSet();
            // The list is printed as last loaded, not as shown in the edit fields. The grid's own
            // table is left out of the print DataSet.
            ds.Tables.Add(dt.Copy());
            new FrmRptPrint_sjwx(ds, "danlst", new ArrayList { "title|维修工单列表" }).ShowDialog();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
