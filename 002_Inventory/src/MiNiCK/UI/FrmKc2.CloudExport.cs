/*
 * Click handler that passes the grid Dgv and a fixed caption to F.CreateYunRpt, but only when
 * F.qxpassByDt(9, "i06") returns true.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;
using MiNiCK.Comm;

namespace MiNiCK.UI
{
    public partial class FrmKc2 : Form
    {
        private System.Windows.Forms.DataGridView Dgv;

        private void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            if (F.qxpassByDt(9, "i06"))
            {
                F.CreateYunRpt(Dgv, "仓库存货统计表");
            }
            else
            {
                // Otherwise the operator is told to log in with a permitted account or contact the
                // administrator.
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
