/*
 * Lets an operator wipe chosen record groups, picked with eight checkboxes, or first open a backup
 * dialog. Deleting is allowed only when the current operator's Bm is "001". Backup is allowed only
 * when F.qxpass approves. Delete gathers one SQL statement per checked box and passes the whole
 * list to Sub.ExeSqlNonQuery in a single call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using dll;
using System.Collections;

namespace MivoVex.UI
{
    public partial class FrmSjqc : Form
    {
        public FrmSjqc()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // This check comes before any statements are built, so another operator gets only the
            // warning and nothing is deleted.
            if (Pub.PubCzy.Bm != "001")
            {
                MessageBox.Show("此为危险操作，必须由编码为：001 的超级管理员账号来执行！请更换帐号，再进行操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Three tables (tb_500, tb_300, tb_900) are each split between two checkboxes by d10 =
            // 0 or 1, so checking both boxes of a pair adds two statements.
            ArrayList deleteSqls = new ArrayList();
            if (this.chkDkd.Checked)
            {
                deleteSqls.Add("delete from tb_500 where d10=0");
            }
            if (this.chkDkskd.Checked)
            {
                deleteSqls.Add("delete from tb_500 where d10=1");
            }
            if (this.chkDksxd.Checked)
            {
                deleteSqls.Add("delete from tb_600");
            }
            if (this.chkJkd.Checked)
            {
                deleteSqls.Add("delete from tb_300 where d10=0");
            }
            if (this.chkJkhkd.Checked)
            {
                deleteSqls.Add("delete from tb_300 where d10=1");
            }
            if (this.chkJkfxd.Checked)
            {
                deleteSqls.Add("delete from tb_400");
            }
            if (this.chkDkkh.Checked)
            {
                deleteSqls.Add("delete from tb_900 where d10=0");
            }
            if (this.chkJkkh.Checked)
            {
                deleteSqls.Add("delete from tb_900 where d10=1");
            }
            if (deleteSqls.Count > 0)
            {
                // Success is shown and the form closed only on a result of 1; any other result
                // leaves the form open with no message.
                if (Sub.ExeSqlNonQuery(deleteSqls) == 1)
                {
                    MessageBox.Show("数据删除成功！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }
            }
            else
            {
                MessageBox.Show("请先勾选要删除的项目！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnBak_Click(object sender, EventArgs e)
        {

            if (!F.qxpass(Pub.PubCzy.Bm, 15, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Inventory.UI.FrmZbbfhf frm = new Inventory.UI.FrmZbbfhf();
            // ShowDialog is modal, so this form is blocked until the backup dialog closes.
            frm.ShowDialog();
        }
    }
}
