/*
 * Maintains product categories stored as s01 in tb_03 rows with i99=0, listing them in lstLb and
 * reloading that list from the database after every add, rename or delete. Each change is queued
 * with AddParamSql and run by ExecParamBatch, and a rename also rewrites s04 in tb_01 in the same
 * batch. The loaded list doubles as the duplicate-name check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>
    /// 货品类别（tb_03）：增加、修改（货品资料里的类别随之改名）、删除。
    /// _isReturn 为真时（货品资料打开），关闭时把全部类别经 Evnt_Returnhplblst 传回。
    /// </summary>
    public partial class CategoryForm : Form
    {
        public delegate void delegate_return_hplblst(ArrayList tmplst);
        public event delegate_return_hplblst Evnt_Returnhplblst;
        private bool isReturn;

        /// <summary>
        /// When true, closing the form hands the category list to subscribers of
        /// Evnt_Returnhplblst.
        /// </summary>
        public CategoryForm(bool _isReturn)
        {
            InitializeComponent();
            isReturn = _isReturn;
        }

        private void showDb()
        {
            lstLb.Items.Clear();
            // distinct collapses repeated names, and the status label shows how many remain.
            foreach (DataRow r in BomListBuilder.ParamTable("select distinct s01 from tb_03 where i99=0 order by s01").Rows) lstLb.Items.Add(r["s01"].ToString());
            lbl1.Text = lstLb.Items.Count.ToString();
        }

        private void CategoryForm_Load(object sender, EventArgs e)
        {
            showDb();
        }

        private void lstLb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstLb.SelectedItem != null) txtMc.Text = lstLb.SelectedItem.ToString();
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            string mc = txtMc.Text.Trim();
            // Empty names and names already listed are ignored without a message; Contains
            // compares exact strings, so a name differing only in case is added.
            if (mc.Length == 0 || lstLb.Items.Contains(mc)) return;
            List<object[]> commands = new List<object[]>();
            BomListBuilder.AddParamSql(commands, "insert into tb_03 (s01,i99) values (@p0,0)", mc);
            BomListBuilder.ExecParamBatch(commands);
            showDb();
            lstLb.SelectedItem = mc;
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            string mc = txtMc.Text.Trim();
            // A rename needs a selection and a name not yet listed, so keeping the same name does
            // nothing.
            if (lstLb.SelectedItem == null || mc.Length == 0 || lstLb.Items.Contains(mc)) return;
            string old = lstLb.SelectedItem.ToString();
            List<object[]> commands = new List<object[]>();
            BomListBuilder.AddParamSql(commands, "update tb_03 set s01=@p0 where s01=@p1", mc, old);
            // The same @p0/@p1 values move products from the old category name to the new one.
            BomListBuilder.AddParamSql(commands, "update tb_01 set s04=@p0 where s04=@p1", mc, old);
            BomListBuilder.ExecParamBatch(commands);
            showDb();
            lstLb.SelectedItem = mc;
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            if (lstLb.SelectedItem == null) return;
            string old = lstLb.SelectedItem.ToString();
            if (MessageBox.Show(string.Format("确定要删除类别【{0}】吗？", old), "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            List<object[]> commands = new List<object[]>();
            // Only the tb_03 row is deleted; tb_01 s04 values keep the deleted name.
            BomListBuilder.AddParamSql(commands, "delete from tb_03 where s01=@p0", old);
            BomListBuilder.ExecParamBatch(commands);
            txtMc.Text = "";
            showDb();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CategoryForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Sends a new ArrayList copied from the list box items.
            if (isReturn && Evnt_Returnhplblst != null) Evnt_Returnhplblst(new ArrayList(lstLb.Items));
        }
    }
}
