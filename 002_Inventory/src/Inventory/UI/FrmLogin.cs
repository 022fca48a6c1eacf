/*
 * Operators are loaded from tb_06 into a drop-down. The typed password is checked against the row
 * at the same index. On a match the operator is stored in AppSettings.CurrentOperator,
 * Evnt_ReturnUserName is raised and the form closes. Closing without a match ends the process.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>操作员登录（启动时与锁屏时）：操作员取自 tb_06，未登录就关闭则退出程序</summary>
    public partial class FrmLogin : Form
    {
        public event delegate_return_czy Evnt_ReturnUserName;
        DataTable dtCzy;
        /// <summary>
        /// Set only after a password match; the FormClosing handler reads it.
        /// </summary>
        bool logined;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            dtCzy = Sub.GetDt("select s04,s01,s02,i01 from tb_06 order by s04");
            foreach (DataRow r in dtCzy.Rows) cmbCzy.Items.Add(string.Format("{0}.{1}", r["s04"], r["s01"]));
            if (cmbCzy.Items.Count > 0) cmbCzy.SelectedIndex = 0;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (cmbCzy.SelectedIndex < 0) return;
            // Items were added in dtCzy row order, so the combo index is also the row index.
            DataRow r = dtCzy.Rows[cmbCzy.SelectedIndex];
            if (r["s02"].ToString() != txtPwd.Text)
            {
                lblMsg.Text = "密码错误，请重新输入！";
                txtPwd.SelectAll();
                return;
            }
            AppSettings.OperatorInfo czy = new AppSettings.OperatorInfo();
            czy.Code = czy.Bm = r["s04"].ToString();
            czy.Name = r["s01"].ToString();
            // NoSeeCbj is true only when i01 is non-null and equals 1.
            czy.NoSeeCbj = !Convert.IsDBNull(r["i01"]) && Convert.ToInt32(r["i01"]) == 1;
            AppSettings.CurrentOperator = czy;
            // This must be set before Close, because Close raises FormClosing, which would
            // otherwise exit.
            logined = true;
            if (Evnt_ReturnUserName != null) Evnt_ReturnUserName(czy, AppSettings.SoftTitle);
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Covers the cancel button and the window close button alike.
            if (!logined) Environment.Exit(0);
        }
    }
}
