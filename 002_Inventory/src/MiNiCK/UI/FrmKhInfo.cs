/*
 * Shows one customer record in one of three modes passed to the constructor, together with the
 * record's field values: create, edit, or read-only. On load the form either fills its controls
 * from that list or blanks them for a new record, then applies the editing or locked layout; the
 * Update button switches a locked form into editing. Saving checks the type and name, queries
 * tb_900 through F.Exist, packs the fields into an ordered list, passes it to F.SaveKhInfo, raises
 * e_Main_SxRows with the same list and mode, and closes. The loaded name and type, kept in the Tag
 * properties, identify the stored row during an edit.
 */
using System;
using System.Windows.Forms;
using dll;
using System.Collections;

namespace MiNiCK.UI
{
    public partial class FrmKhInfo : Form
    {


        #region 拜托，给莲子心

        /// <summary>
        /// Raised after each save with the same list given to F.SaveKhInfo and the mode it was
        /// saved under.
        /// </summary>
        public event weituo_Main_SxRows_KhInfo e_Main_SxRows;

        /// <summary>
        /// Mode: 1 creates a record, 2 edits it, 3 shows it locked. Load and save branch on it, and
        /// lockUI and btn_Update_Click change it.
        /// </summary>
        int Lx = -1;
        /// <summary>
        /// Field values of an existing record, read by position in Load. Index 0 is the customer
        /// type text, 1 the name, and 2–7, 9 and 11–15 fill the matching cmbS controls. Indexes 8
        /// and 10 are not read, and the list is not read at all in mode 1.
        /// </summary>
        ArrayList cs = new ArrayList();

        public FrmKhInfo(int _lx, ArrayList _cs)
        {
            InitializeComponent();
            Lx = _lx;
            cs = _cs;
        }


        /// <summary>
        /// 锁定界面
        /// </summary>
        private void lockUI()
        {
            // Disabling the group box disables every input it contains at once.
            gp1.Enabled = false;
            //启用修改按钮
            btn_Update.Visible = true;
            btn_print.Visible = true;
            btn_save.Visible = false;
            Lx = 3;//锁定
            btn_exit.Text = "关闭(&E)";

        }

        /// <summary>
        /// 解锁界面
        /// </summary>
        private void editUI()
        {
            gp1.Enabled = true;
            btn_Update.Visible = false;
            btn_print.Visible = false;
            btn_save.Visible = true;
            btn_exit.Text = "取消(&C)";
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmKhInfo_Load(object sender, EventArgs e)
        {
            // Both buttons share one position because editUI and lockUI show only one of them at a
            // time.
            btn_Update.Location = btn_save.Location;
            // Custom field captions come from Pub settings; a setting such as "年龄" shows as "年龄：".
            lblz1.Text = string.Format("{0}：", Pub.kh_Z1);
            lblz2.Text = string.Format("{0}：", Pub.kh_Z2);
            lblz3.Text = string.Format("{0}：", Pub.kh_Z3);
            lblz4.Text = string.Format("{0}：", Pub.kh_Z4);
            lblz5.Text = string.Format("{0}：", Pub.kh_Z5);

            // New record: the type defaults to 贷款客户, and the name Tag is set to empty.
            if (Lx == 1)//新增
            {
                cmbD10.Text = "贷款客户";
                cmbS01.Text = "";
                cmbS01.Tag = "";
                cmbS02.Text = "";
                cmbS03.Text = "";
                cmbS04.Text = "";
                cmbS05.Text = "";
                cmbS06.Text = "";
                cmbS07.Text = "";
                cmbS09.Text = "";
                cmbS11.Text = "";
                cmbS12.Text = "";
                cmbS13.Text = "";
                cmbS14.Text = "";
                cmbS15.Text = "";

                editUI();
                return;
            }
            // The Tags keep the loaded type and name, so an edit can still find the stored row
            // after the user changes the visible text.
            cmbD10.Text = cs[0].ToString();
            cmbD10.Tag = cmbD10.Text;
            cmbS01.Text = cs[1].ToString();
            cmbS01.Tag = cmbS01.Text;
            cmbS02.Text = cs[2].ToString();
            cmbS03.Text = cs[3].ToString();
            cmbS04.Text = cs[4].ToString();
            cmbS05.Text = cs[5].ToString();
            cmbS06.Text = cs[6].ToString();
            cmbS07.Text = cs[7].ToString();
            cmbS09.Text = cs[9].ToString();
            cmbS11.Text = cs[11].ToString();
            cmbS12.Text = cs[12].ToString();
            cmbS13.Text = cs[13].ToString();
            cmbS14.Text = cs[14].ToString();
            cmbS15.Text = cs[15].ToString();

            // A mode other than 1, 2 or 3 fills the fields but applies neither layout.
            if (Lx == 2)//修改
            {
                editUI();
                return;
            }
            if (Lx == 3)//锁定
            {
                lockUI();
                return;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(cmbD10.Text))
            {
                MessageBox.Show("客户类型不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbD10.Focus();
                return;
            }

            // Only these two type strings are accepted; below, 借款客户 maps to d10 = 1 and 贷款客户 to 0.
            if (cmbD10.Text.Trim() != "借款客户" && cmbD10.Text.Trim() != "贷款客户")
            {
                MessageBox.Show("客户类型只能为：借款客户 或者 贷款客户，请将信息填写正确！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbD10.Focus();
                return;
            }


            if (string.IsNullOrEmpty(cmbS01.Text))
            {
                MessageBox.Show("客户名称不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbS01.Focus();
                return;
            }

            int d10 = 0;
            if (cmbD10.Text.Trim() == "借款客户")
                d10 = 1;//借款客户
            else
                d10 = 0;//贷款客户



            ArrayList a = new ArrayList();
            if (Lx == 1)
            {
                // In new mode the name and type must not already match a tb_900 row. Single quotes
                // are doubled, so O'Neil becomes O''Neil inside the SQL literal.
                if (F.Exist(string.Format("select top 1 id from tb_900 where s01='{0}' and d10={1}", cmbS01.Text.Trim().Replace("'", "''"), d10)))
                {
                    MessageBox.Show(string.Format("系统中已经存在名称为：{0} 的客户信息，请检查并重新录入！", cmbS01.Text.Trim()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbS01.Focus();
                    return;
                }


                // The list layout is shared with the edit branch: 0 new type, 1 old type (empty
                // here), 2 new name, 3 old name (empty), 4–9 S02–S07, 10 empty, 11 S09, 12 empty,
                // 13–17 S11–S15.
                a.Add(d10);
                a.Add("");
                a.Add(cmbS01.Text.Trim());
                a.Add("");
                a.Add(cmbS02.Text);
                a.Add(cmbS03.Text);
                a.Add(cmbS04.Text);
                a.Add(cmbS05.Text);
                a.Add(cmbS06.Text);
                a.Add(cmbS07.Text);
                a.Add("");
                a.Add(cmbS09.Text);
                a.Add("");
                a.Add(cmbS11.Text);
                a.Add(cmbS12.Text);
                a.Add(cmbS13.Text);
                a.Add(cmbS14.Text);
                a.Add(cmbS15.Text);

                F.SaveKhInfo(a, Lx);

                e_Main_SxRows(a, Lx);
                // The Tags take the saved values before the form closes.
                cmbS01.Tag = cmbS01.Text;
                cmbD10.Tag = cmbD10.Text;
            }
            else
            {
                // The original type is read from the Tag and mapped the same way as d10.
                int d10j;
                if (cmbD10.Tag.ToString().Trim() == "借款客户")
                    d10j = 1;//借款客户
                else
                    d10j = 0;//贷款客户

                // Stops if the loaded name is empty or if no row matches the original name and
                // type.
                if (string.IsNullOrEmpty(cmbS01.Tag.ToString()) || !F.Exist(string.Format("select top 1 id from tb_900 where s01='{0}' and d10={1}", cmbS01.Tag.ToString().Trim().Replace("'", "''"), d10j)))
                {
                    MessageBox.Show(string.Format("系统中并不存在名称为：{0} 的客户信息，请检查信息是否正确！", cmbS01.Tag.ToString().Trim()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Duplicate check that excludes the row being edited. Renaming 'A' (贷款, 0) to 'B'
                // (借款, 1) queries s01='B' and d10=1 and not (s01='A' and d10=0). Keeping the
                // original name and type therefore always passes this check.
                if (F.Exist(string.Format("select top 1 id from tb_900 where s01='{0}' and d10={1} and not (s01='{2}' and d10={3})", cmbS01.Text.Trim().Replace("'", "''"), d10, cmbS01.Tag.ToString().Trim().Replace("'", "''"), d10j)))
                {
                    MessageBox.Show(string.Format("系统中已经存在名称为：{0} 的客户信息，请检查并重新录入！", cmbS01.Text.Trim()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbS01.Focus();
                    return;
                }


                a.Add(d10);
                a.Add(d10j);
                a.Add(cmbS01.Text.Trim());
                a.Add(cmbS01.Tag.ToString().Trim());
                a.Add(cmbS02.Text);
                a.Add(cmbS03.Text);
                a.Add(cmbS04.Text);
                a.Add(cmbS05.Text);
                a.Add(cmbS06.Text);
                a.Add(cmbS07.Text);
                a.Add("");
                a.Add(cmbS09.Text);
                a.Add("");
                a.Add(cmbS11.Text);
                a.Add(cmbS12.Text);
                a.Add(cmbS13.Text);
                a.Add(cmbS14.Text);
                a.Add(cmbS15.Text);


                F.SaveKhInfo(a, Lx);

                e_Main_SxRows(a, Lx);
                cmbS01.Tag = cmbS01.Text;
                cmbD10.Tag = cmbD10.Text;
            }
            // Reached after a save in either mode; failed checks return earlier and leave the form
            // open.
            this.Close();
        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
            editUI();
            // Mode 2 makes the next save take the update branch, which relies on the Tag values
            // set in Load.
            Lx = 2;//编辑
        }

        /// <summary>
        /// 格式化固定电话号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbS06_Leave(object sender, EventArgs e)
        {
            // Spaces are stripped first, so text formatted on an earlier leave is passed in again
            // in its raw form. Blank input is left unchanged.
            string tel = cmbS06.Text.Replace(" ", "").Trim();
            if (!string.IsNullOrEmpty(tel))
            {
                cmbS06.Text = F.GetFormatStr(tel, 4);
            }
        }

        /// <summary>
        /// 格式化手机号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbS04_Leave(object sender, EventArgs e)
        {
            // Same stripping and empty check as the handler above, applied to cmbS04.
            string mobile = cmbS04.Text.Replace(" ", "").Trim();
            if (!string.IsNullOrEmpty(mobile))
            {
                cmbS04.Text = F.GetFormatStr(mobile, 4);
            }
        }

        /// <summary>
        /// 格式化身份证号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbS02_Leave(object sender, EventArgs e)
        {
            // Same stripping and empty check, applied to the ID number box cmbS02.
            string _Sfzhm = cmbS02.Text.Replace(" ", "").Trim();
            if (!string.IsNullOrEmpty(_Sfzhm))
            {
                cmbS02.Text = F.GetFormatStr(_Sfzhm, 4);
            }
        }

        #endregion
    }
}
