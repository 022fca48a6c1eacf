/*
 * Shows one loan slip (借款单) in one of three modes held in Lx: 1 creates a new slip, 2 edits a
 * stored one, and 3 shows it read-only. The caller passes the mode and a 28-entry ArrayList of
 * stored values, which FrmJkd_Load copies into the controls. btn_save_Click checks the inputs,
 * rebuilds the same 28-entry layout and hands it to saveDan, which writes an insert or an update
 * plus a log row to tb_300 and tb_99. After a successful save the list goes back to the main
 * window through e_Main_SxRows. lockUI and editUI switch between view and edit, and
 * btn_Update_Click moves a locked slip into mode 2 only while the reviewer field cmbS15 still
 * holds "-".
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MivoVex;

namespace MivoVex.UI
{
    public partial class FrmJkd : Form
    {
        #region Events-传回主窗体
        /// <summary>
        /// Backing delegate for e_Main_SxRows; btn_save_Click calls it directly with the saved list
        /// and the mode after each successful save.
        /// </summary>
        private weituo_Main_SxRows_Jkd fk;
        public event weituo_Main_SxRows_Jkd e_Main_SxRows
        {
            add { this.fk += value; }
            remove { this.fk -= value; }
        }
        #endregion

        /// <summary>
        /// Form mode: 1 new, 2 edit, 3 locked view. lockUI sets it to 3 and btn_Update_Click sets
        /// it to 2, so it changes while the form is open and decides which branch btn_save_Click
        /// takes.
        /// </summary>
        int Lx = -1;
        /// <summary>
        /// Stored slip values passed in by the caller, indexed as in saveDan: 0 st, 2 slip number,
        /// 3–16 s02–s15, 22 amount, 23 rate, 25–27 the three dates.
        /// </summary>
        ArrayList cs = new ArrayList();

        /// <summary>
        /// _cs is only read by FrmJkd_Load and only when _lx is not 1, so a new slip may pass a
        /// list with no entries.
        /// </summary>
        public FrmJkd(int _lx, ArrayList _cs)
        {
            InitializeComponent();
            Lx = _lx;
            cs = _cs;
        }

        #region setSelectedKhInfo(选中客户信息)--
        /// <summary>
        /// The parameter shadows the cs field and uses the customer-picker layout rather than the
        /// slip layout: entries 1–7 fill cmbS03, cmbS08, cmbS10, cmbS11, cmbS05, cmbS06 and cmbS07
        /// in that order. An empty list leaves every field unchanged.
        /// </summary>
        private void setSelectedKhInfo(ArrayList cs)
        {
            if (cs.Count > 0)
            {
                cmbS03.Text = cs[1].ToString();
                cmbS08.Text = cs[2].ToString();
                cmbS10.Text = cs[3].ToString();
                cmbS11.Text = cs[4].ToString();
                cmbS05.Text = cs[5].ToString();
                cmbS06.Text = cs[6].ToString();
                cmbS07.Text = cs[7].ToString();

                // Moves the user straight to the amount box with its text selected, so typing
                // replaces the value.
                txtD01.SelectAll();
                txtD01.Focus();
            }
        }
        #endregion

        #region lockUI(不允许编辑窗体信息)--
        /// <summary>
        /// Disables all four group boxes and swaps the save button for update and print. These two
        /// buttons share one spot because FrmJkd_Load moves btn_Update onto btn_save.
        /// </summary>
        private void lockUI()
        {
            gp1.Enabled = false;
            gp2.Enabled = false;
            gp3.Enabled = false;
            gp4.Enabled = false;

            btn_Update.Visible = true;
            btn_print.Visible = true;
            btn_save.Visible = false;

            // Forces view mode so a later btn_Update_Click has to set Lx back to 2 before saving
            // is possible again.
            Lx = 3;
            btn_exit.Text = "关闭(&E)";
        }
        #endregion

        #region editUI(允许编辑窗体信息)
        /// <summary>
        /// Mirror of lockUI, except that it leaves Lx alone; callers set the mode themselves.
        /// </summary>
        private void editUI()
        {
            gp1.Enabled = true;
            gp2.Enabled = true;
            gp3.Enabled = true;
            gp4.Enabled = true;

            btn_Update.Visible = false;
            btn_print.Visible = false;
            btn_save.Visible = true;

            // In edit mode the exit button is labelled as cancel, but it still just closes the
            // form without saving.
            btn_exit.Text = "取消(&C)";
        }
        #endregion

        #region PrintDanNew(打印单据)--
        /// <summary>
        /// Sends the grid rows as a table named tb_300, plus a list of "key|value" strings, to
        /// Frmfrpt, which opens non-modal with the given report file. The keys s01–s20, d01–d05 and
        /// dt01–dt03 follow the database column names; keys with no matching field get an empty
        /// value.
        /// </summary>
        private void PrintDanNew(string rptFileName)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = F.GetDgvToTable(dgv);
            dt.TableName = "tb_300";  //是存储过程里定义的名字
            ds.Tables.Add(dt);

            System.Collections.ArrayList js = new ArrayList();
            js.Add(string.Format("{0}|{1}", "gsmc", dll.Pub.softuser.mc));
            js.Add(string.Format("{0}|{1}", "s1", ""));
            // The x1 key carries dll.Pub.softuser.bq only when dll.Pub.IsTrial is 1; otherwise it
            // is empty.
            if (dll.Pub.IsTrial == 1)
                js.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            else
                js.Add(string.Format("{0}|{1}", "x1", ""));
            js.Add(string.Format("{0}|{1}", "s01", cmbS01.Text));
            js.Add(string.Format("{0}|{1}", "s02", cmbS02.Text));
            js.Add(string.Format("{0}|{1}", "s03", cmbS03.Text));
            js.Add(string.Format("{0}|{1}", "s04", cmbS04.Text));
            js.Add(string.Format("{0}|{1}", "s05", cmbS05.Text));
            js.Add(string.Format("{0}|{1}", "s06", cmbS06.Text));
            js.Add(string.Format("{0}|{1}", "s07", cmbS07.Text));
            js.Add(string.Format("{0}|{1}", "s08", cmbS08.Text));
            js.Add(string.Format("{0}|{1}", "s09", cmbS09.Text));
            js.Add(string.Format("{0}|{1}", "s10", cmbS10.Text));
            js.Add(string.Format("{0}|{1}", "s11", cmbS11.Text));
            js.Add(string.Format("{0}|{1}", "s12", cmbS12.Text));
            js.Add(string.Format("{0}|{1}", "s13", cmbS13.Text));
            js.Add(string.Format("{0}|{1}", "s14", cmbS14.Text));
            js.Add(string.Format("{0}|{1}", "s15", cmbS15.Text));
            js.Add(string.Format("{0}|{1}", "s16", ""));
            js.Add(string.Format("{0}|{1}", "s17", ""));
            js.Add(string.Format("{0}|{1}", "s18", ""));
            js.Add(string.Format("{0}|{1}", "s19", ""));
            js.Add(string.Format("{0}|{1}", "s20", ""));
            js.Add(string.Format("{0}|{1}", "d01", txtD01.Text));
            js.Add(string.Format("{0}|{1}", "d02", cmbD02.Text));
            js.Add(string.Format("{0}|{1}", "d03", ""));
            js.Add(string.Format("{0}|{1}", "dt01", dt01.Value.ToString("yyyy-MM-dd")));
            js.Add(string.Format("{0}|{1}", "dt02", dt02.Value.ToString("yyyy-MM-dd")));
            js.Add(string.Format("{0}|{1}", "dt03", dt03.Value.ToString("yyyy-MM-dd")));
            js.Add(string.Format("{0}|{1}", "d04", ""));
            js.Add(string.Format("{0}|{1}", "d05", ""));
            // The same F.ToDaXie conversion of the amount that txtD01_Leave shows in lblJeDaXie.
            js.Add(string.Format("{0}|{1}", "sdaxie", F.ToDaXie(txtD01.Text)));
            Frmfrpt fs = new Frmfrpt(dt, rptFileName, js);
            fs.Show();
        }
        #endregion

        #region SqlStr(SQL字符串转义)
        /// <summary>
        /// Returns "" for null and doubles each single quote, so an input of a'b becomes a''b and
        /// stays one quoted literal inside the SQL strings saveDan formats.
        /// </summary>
        private static string SqlStr(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }
        #endregion

        #region saveDan(保存单据)
        /// <summary>
        /// Returns 1 only when dll.Sub.ExeSqlNonQuery returns 1 for the whole statement list,
        /// otherwise 0. Although the guard only checks for more than two entries, the body reads
        /// indices up to 27, so callers always build all 28 entries.
        /// </summary>
        private int saveDan(ArrayList _cs, int _lx)
        {
            int rs = 0;
            if (_cs.Count > 2)
            {
                String s01 = "";
                String os01 = "";
                String s02 = "";
                String s03 = "";
                String s04 = "";
                String s05 = "";
                String s06 = "";
                String s07 = "";
                String s08 = "";
                String s09 = "";
                String s10 = "";
                String s11 = "";
                String s12 = "";
                String s13 = "";
                String s14 = "";
                String s15 = "";
                String s16 = "";
                String s17 = "";

                String s18 = "";
                String s19 = "";
                String s20 = "";

                String st = "";

                Decimal d01 = 0;
                Decimal d02 = System.Convert.ToDecimal(0.03);
                Decimal d10 = 0;
                String dt01 = "";
                String dt02 = "";
                String dt03 = "";

                // Entry 2 (the old slip number) is skipped here, so s02 comes from entry 3 and
                // every later column is shifted by one index.
                st = SqlStr(_cs[0].ToString());
                s01 = SqlStr(_cs[1].ToString());
                s02 = SqlStr(_cs[3].ToString());
                s03 = SqlStr(_cs[4].ToString());
                s04 = SqlStr(_cs[5].ToString());
                s05 = SqlStr(_cs[6].ToString());
                s06 = SqlStr(_cs[7].ToString());
                s07 = SqlStr(_cs[8].ToString());
                s08 = SqlStr(_cs[9].ToString());
                s09 = SqlStr(_cs[10].ToString());
                s10 = SqlStr(_cs[11].ToString());
                s11 = SqlStr(_cs[12].ToString());
                s12 = SqlStr(_cs[13].ToString());
                s13 = SqlStr(_cs[14].ToString());
                s14 = SqlStr(_cs[15].ToString());
                s15 = SqlStr(_cs[16].ToString());
                s16 = SqlStr(_cs[17].ToString());
                s17 = SqlStr(_cs[18].ToString());

                s18 = SqlStr(_cs[19].ToString());
                s19 = SqlStr(_cs[20].ToString());
                s20 = SqlStr(_cs[21].ToString());

                // Amount and rate fall back to 0 and 0.03 when empty or rejected by
                // F.IsNumberByRegex. Entries 24–27 are converted without a check, which works
                // because both save branches always pass "0" and yyyy-MM-dd strings there.
                if (!string.IsNullOrEmpty(_cs[22].ToString()) && F.IsNumberByRegex(_cs[22].ToString()))
                    d01 = System.Convert.ToDecimal(_cs[22].ToString());

                if (!string.IsNullOrEmpty(_cs[23].ToString()) && F.IsNumberByRegex(_cs[23].ToString()))
                    d02 = System.Convert.ToDecimal(_cs[23].ToString());

                d10 = System.Convert.ToDecimal(_cs[24].ToString());
                dt01 = System.Convert.ToDateTime(_cs[25].ToString()).ToString("yyyy-MM-dd");
                dt02 = System.Convert.ToDateTime(_cs[26].ToString()).ToString("yyyy-MM-dd");
                dt03 = System.Convert.ToDateTime(_cs[27].ToString()).ToString("yyyy-MM-dd");

                ArrayList sqlList = new ArrayList();
                if (_lx == 1)
                {

                    // Numbers are unquoted, and each date is wrapped on both sides with
                    // dll.Pub.dateStr (argument 23). itdt and updt both get the current time. dt04
                    // repeats dt02, dt05 is one day before dt02, and d05 repeats the amount d01.
                    sqlList.Add(string.Format("insert into tb_300 (s01,s02,s03,s04,s05,s06,s07,s08,s09,s10,s11,s12,s13,s14,s15,s16,s17,s18,s19,s20,d01,d02,d10,dt01,dt02,dt03,itdt,updt,st,dt04,dt05,d05) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}','{19}',{20},{21},{22},{23}{24}{23},{23}{25}{23},{23}{26}{23},{23}{27}{23},{23}{28}{23},'{29}',{23}{30}{23},{23}{31}{23},{32})",
                        s01, s02, s03, s04, s05, s06, s07, s08, s09, s10, s11, s12, s13, s14, s15, s16, s17, s18, s19, s20, d01, d02, d10, dll.Pub.dateStr, dt01, dt02, dt03, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), st, dt02, System.DateTime.Parse(dt02).AddDays(-1).ToString("yyyy-MM-dd"), d01));
                }
                else
                {
                    // The old number (cmbS01.Tag) locates the row, because the new s01 may differ
                    // once the entry date has changed and a new number has been generated.
                    os01 = SqlStr(_cs[2].ToString());
                    // s15 and s16 are left out of the SET list, so the stored values of those two
                    // columns survive an edit; dt04, dt05 and d05 are recalculated the same way as
                    // on insert.
                    sqlList.Add(string.Format("update tb_300 set s01='{0}',s02='{1}',s03='{2}',s04='{3}',s05='{4}',s06='{5}',s07='{6}',s08='{7}',s09='{8}',s10='{9}',s11='{10}',s12='{11}',s13='{12}',s14='{13}',s17='{14}',s18='{15}',s19='{16}',s20='{17}',d01={18},d02={19},d10={20},dt01={21}{22}{21},dt02={21}{23}{21},dt03={21}{24}{21},updt={21}{25}{21},st='{26}',dt04={21}{27}{21},dt05={21}{28}{21},d05={18} where s01='{29}'",
                        s01, s02, s03, s04, s05, s06, s07, s08, s09, s10, s11, s12, s13, s14, s17, s18, s19, s20, d01, d02, d10, dll.Pub.dateStr, dt01, dt02, dt03, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), st, dt02, System.DateTime.Parse(dt02).AddDays(-1).ToString("yyyy-MM-dd"), os01));
                    // Log row recording the edit as "old->new" slip number together with the
                    // current operator's name; it goes in the same list as the update.
                    sqlList.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "修改单据", string.Format("{0}->{1}", os01, s01), SqlStr(dll.Pub.PubCzy.Name)));
                }
                if (dll.Sub.ExeSqlNonQuery(sqlList) == 1)
                    rs = 1;
            }
            return rs;
        }
        #endregion

        #region btn_exit_Click
        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region FrmJkd_Load(Jkd画面_加载)
        private void FrmJkd_Load(object sender, System.EventArgs e)
        {
            // btn_Update takes btn_save's position; editUI and lockUI show only one of the two at
            // a time.
            btn_Update.Location = btn_save.Location;
            lblz1.Text = string.Format("{0}：", dll.Pub.jkd_Z1);

            if (Lx == 1)  //新单
            {
                cmbS01.Text = "新单自动生成";
                cmbS01.Tag = "";
                cmbS02.Text = "新单自动生成";
                cmbS03.Text = "";
                // Setting index 0 ("按月计息") fires cmbS04_SelectedIndexChanged while gp2 is still
                // enabled, so cmbD02 starts with dll.Pub.jkd_mryLl rather than the designer's
                // "0.02".
                cmbS04.SelectedIndex = 0;
                cmbS05.Text = "";
                cmbS06.Text = "";
                cmbS07.Text = "";
                cmbS08.Text = "";
                cmbS09.Text = "";
                cmbS10.Text = "";
                cmbS11.Text = "";
                cmbS12.Text = "";
                // Fills the handler drop-down with distinct s13 values from rows where s15 is not
                // "-" and d10 is 0.
                F.setDbtocmb("select distinct s13 from tb_300 where s15<>'-' and d10=0", cmbS13, 1);
                cmbS13.Text = "";
                cmbS14.Text = dll.Pub.PubCzy.Name;
                // "-" marks the slip as not yet reviewed; btn_print_Click and btn_Update_Click
                // both test for it.
                cmbS15.Text = "-";
                txtD01.Text = "0";
                dt01.Value = System.DateTime.Now;
                // Baseline date for the renumbering checks in dt01_ValueChanged and
                // btn_save_Click.
                dt01.Tag = dt01.Value;
                dt02.Value = System.DateTime.Now;

                // Default due date from dll.Pub.jk_Mrqx and its unit, ending one day early so that
                // counting both end days gives the full term. For example, 30 with "天" gives today
                // plus 29 days, and 1 with "年" gives one year minus one day. A zero term keeps
                // today, and any other unit is treated as months.
                if (dll.Pub.jk_Mrqx == 0)
                    dt03.Value = System.DateTime.Now;
                else if (dll.Pub.jk_Mrqx_Dw == "年")
                    dt03.Value = System.DateTime.Now.AddYears(dll.Pub.jk_Mrqx).AddDays(-1);
                else if (dll.Pub.jk_Mrqx_Dw == "天")
                    dt03.Value = System.DateTime.Now.AddDays(dll.Pub.jk_Mrqx - 1);
                else
                    dt03.Value = System.DateTime.Now.AddMonths(dll.Pub.jk_Mrqx).AddDays(-1);

                lblSt.Text = "";

                this.editUI();
            }
            else
            {
                // Tag keeps the stored number; in edit mode it becomes entry 2 of the save list
                // and is then used as the update's WHERE value.
                cmbS01.Text = cs[2].ToString();
                cmbS01.Tag = cmbS01.Text;
                cmbS02.Text = cs[3].ToString();
                cmbS03.Text = cs[4].ToString();
                cmbS04.Text = cs[5].ToString();
                cmbS05.Text = cs[6].ToString();
                cmbS06.Text = cs[7].ToString();
                cmbS07.Text = cs[8].ToString();
                cmbS08.Text = cs[9].ToString();
                cmbS09.Text = cs[10].ToString();
                cmbS10.Text = cs[11].ToString();
                cmbS11.Text = cs[12].ToString();
                cmbS12.Text = cs[13].ToString();
                F.setDbtocmb("select distinct s13 from tb_300 where s15<>'-' and d10=0", cmbS13, 1);
                cmbS13.Text = cs[14].ToString();
                cmbS14.Text = cs[15].ToString();
                cmbS15.Text = cs[16].ToString();
                txtD01.Text=cs[22].ToString();
                // Set after cmbS04 so that the stored rate overwrites any default that
                // cmbS04_SelectedIndexChanged may have written when the interest type was
                // assigned.
                cmbD02.Text=cs[23].ToString();
                // Value is assigned before Tag. While Tag is still null, dt01_ValueChanged skips
                // its check, so loading a slip in mode 2 does not generate a new number.
                dt01.Value =Convert.ToDateTime( cs[25].ToString());
                dt01.Tag = dt01.Value;
                dt02.Value = Convert.ToDateTime(cs[26].ToString());
                dt03.Value =Convert.ToDateTime( cs[27].ToString());
                lblSt.Text = cs[0].ToString();

                // Any mode other than 2 or 3 that reaches this branch keeps the designer state,
                // with the group boxes enabled and all buttons visible.
                if (Lx == 2)
                    this.editUI();
                else if (Lx == 3)
                    this.lockUI();
            }
        }
        #endregion

        #region btn_save_Click(按钮_保存单击)
        /// <summary>
        /// Validates the fields in screen order and stops at the first failure, focusing the
        /// offending control. Then it numbers or renumbers the slip, saves it, reports back through
        /// fk, passes customer details to F.UpdateKhInfo, and closes. A failed save leaves the form
        /// open.
        /// </summary>
        private void btn_save_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(cmbS03.Text))
            {
                MessageBox.Show("出借人不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbS03.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbS04.Text))
            {
                MessageBox.Show("计息方式不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbS04.Focus();
                return;
            }
            // Accepts four interest types after trimming, even though the drop-down lists only
            // monthly and daily.
            if (cmbS04.Text.Trim() != "按日计息" && cmbS04.Text.Trim() != "按月计息" && cmbS04.Text.Trim() != "按季计息" && cmbS04.Text.Trim() != "按年计息")
            {
                MessageBox.Show("计息方式填写不正确，请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbS04.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbS05.Text))
            {
                MessageBox.Show("户名不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbS05.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbS06.Text))
            {
                MessageBox.Show("账号不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbS06.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbS07.Text))
            {
                MessageBox.Show("开户行不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbS07.Focus();
                return;
            }
            // A zero amount is rejected as well as an empty one; text is converted with
            // Convert.ToDecimal, so the value shaped by txtD01_Leave is what gets checked.
            if (string.IsNullOrEmpty(txtD01.Text) || System.Convert.ToDecimal(txtD01.Text) == 0)
            {
                MessageBox.Show("借款金额不能为空并且不能为零，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtD01.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbD02.Text))
            {
                MessageBox.Show("利率不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbD02.Focus();
                return;
            }
            if (Lx == 1)  //新单
            {
                // New slips get their number and st from F only at save time; the contract number
                // is generated only while cmbS02 still shows the placeholder, so a number typed by
                // the user is kept.
                cmbS01.Text = F.GetNewDanID(dt01.Value, "JK", 0, 1, "TB_300");
                lblSt.Text = F.GetNewDanSt(dt01.Value, "TB_300", 0);
                if (cmbS02.Text == "新单自动生成")
                    cmbS02.Text = F.GetNewHeTongHao(1, "J", 4);

                ArrayList _cs = new ArrayList();
                _cs.Add(lblSt.Text);
                _cs.Add(cmbS01.Text);
                // Empty old number, because an insert has no previous row; entry 17 stores "-" in
                // s16 and entry 24 stores 0 in d10.
                _cs.Add("");
                _cs.Add(cmbS02.Text);
                _cs.Add(cmbS03.Text);
                _cs.Add(cmbS04.Text);
                _cs.Add(cmbS05.Text);
                _cs.Add(cmbS06.Text);
                _cs.Add(cmbS07.Text);
                _cs.Add(cmbS08.Text);
                _cs.Add(cmbS09.Text);
                _cs.Add(cmbS10.Text);
                _cs.Add(cmbS11.Text);
                _cs.Add(cmbS12.Text);
                _cs.Add(cmbS13.Text);
                _cs.Add(cmbS14.Text);
                _cs.Add(cmbS15.Text);
                _cs.Add("-");
                _cs.Add("");
                _cs.Add("");
                _cs.Add("");
                _cs.Add("");
                _cs.Add(txtD01.Text);
                _cs.Add(cmbD02.Text);
                _cs.Add("0");
                _cs.Add(dt01.Value.ToString("yyyy-MM-dd"));
                _cs.Add(dt02.Value.ToString("yyyy-MM-dd"));
                _cs.Add(dt03.Value.ToString("yyyy-MM-dd"));
                if (saveDan(_cs, Lx) == 1)
                {
                    _cs[0] = lblSt.Text;
                    // Called without a null check, so the form expects e_Main_SxRows to have a
                    // subscriber when saving.
                    fk(_cs, Lx);  //窗体回传
                    // Refreshing both tags makes the saved number and date the new baseline for
                    // later renumbering checks.
                    cmbS01.Tag= cmbS01.Text;
                    dt01.Tag = dt01.Value;

                    // Customer record built from the slip: the lender name appears twice, followed
                    // by the ID, address, phone and bank fields, the "自动添加" note, the interest
                    // type and the rate.
                    ArrayList _cKhs = new ArrayList();
                    _cKhs.Add("1");
                    _cKhs.Add("1");
                    _cKhs.Add(cmbS03.Text.Trim());
                    _cKhs.Add(cmbS03.Text.Trim());
                    _cKhs.Add(cmbS08.Text);
                    _cKhs.Add(cmbS10.Text);
                    _cKhs.Add(cmbS11.Text);
                    _cKhs.Add(cmbS05.Text);
                    _cKhs.Add(cmbS06.Text);
                    _cKhs.Add(cmbS07.Text);
                    _cKhs.Add("");
                    _cKhs.Add("自动添加");
                    _cKhs.Add(cmbS04.Text);
                    _cKhs.Add("");
                    _cKhs.Add("");
                    _cKhs.Add("");
                    _cKhs.Add("");
                    _cKhs.Add("");
                    _cKhs.Add("0");
                    _cKhs.Add(cmbD02.Text);
                    _cKhs.Add("0");
                    F.UpdateKhInfo(_cKhs);
                }
                else
                {
                    MessageBox.Show("数据保存失败！请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                // When the entry day differs from the loaded one, both the number and st are
                // regenerated; dt01_ValueChanged renews only the number, so this step keeps st
                // consistent with the new date.
                if(dt01.Tag!=null)
                {
                    if (dt01.Value.ToString("yyyyMMdd") != Convert.ToDateTime(dt01.Tag.ToString()).ToString("yyyyMMdd"))
                    {
                        cmbS01.Text = F.GetNewDanID(dt01.Value, "JK", 0, 1, "TB_300");
                        lblSt.Text = F.GetNewDanSt(dt01.Value, "TB_300", 0);
                    }
                }
                
                ArrayList _cs = new ArrayList();
                _cs.Add(lblSt.Text);
                _cs.Add(cmbS01.Text);
                // The number loaded from the database, which saveDan uses to find the row even if
                // cmbS01 now holds a new number.
                _cs.Add(cmbS01.Tag.ToString());
                _cs.Add(cmbS02.Text);
                _cs.Add(cmbS03.Text);
                _cs.Add(cmbS04.Text);
                _cs.Add(cmbS05.Text);
                _cs.Add(cmbS06.Text);
                _cs.Add(cmbS07.Text);
                _cs.Add(cmbS08.Text);
                _cs.Add(cmbS09.Text);
                _cs.Add(cmbS10.Text);
                _cs.Add(cmbS11.Text);
                _cs.Add(cmbS12.Text);
                _cs.Add(cmbS13.Text);
                _cs.Add(cmbS14.Text);
                _cs.Add(cmbS15.Text);
                _cs.Add("");
                _cs.Add("");
                _cs.Add("");
                _cs.Add("");
                _cs.Add("");
                _cs.Add(txtD01.Text);
                _cs.Add(cmbD02.Text);
                _cs.Add("0");
                _cs.Add(dt01.Value.ToString("yyyy-MM-dd"));
                _cs.Add(dt02.Value.ToString("yyyy-MM-dd"));
                _cs.Add(dt03.Value.ToString("yyyy-MM-dd"));
                if (saveDan(_cs, Lx) == 1)
                {
                    fk(_cs, Lx);  //窗体回传
                    cmbS01.Tag = cmbS01.Text;
                    dt01.Tag = dt01.Value;

                    ArrayList _cKhs = new ArrayList();
                    _cKhs.Add("1");
                    _cKhs.Add("1");
                    _cKhs.Add(cmbS03.Text.Trim());
                    _cKhs.Add(cmbS03.Text.Trim());
                    _cKhs.Add(cmbS08.Text);
                    _cKhs.Add(cmbS10.Text);
                    _cKhs.Add(cmbS11.Text);
                    _cKhs.Add(cmbS05.Text);
                    _cKhs.Add(cmbS06.Text);
                    _cKhs.Add(cmbS07.Text);
                    _cKhs.Add("");
                    _cKhs.Add("自动添加");
                    _cKhs.Add(cmbS04.Text);
                    _cKhs.Add("");
                    _cKhs.Add("");
                    _cKhs.Add("");
                    _cKhs.Add("");
                    _cKhs.Add("");
                    _cKhs.Add("0");
                    _cKhs.Add(cmbD02.Text);
                    _cKhs.Add("0");
                    F.UpdateKhInfo(_cKhs);
                }
                else
                {
                    MessageBox.Show("数据保存失败！请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            this.Close();
        }
        #endregion

        #region txtD01_Leave(借款金额_离开)
        /// <summary>
        /// After formatting with dll.Pub.XswFmtStr_Je, the uppercase form of the amount is shown
        /// under the field.
        /// </summary>
        private void txtD01_Leave(object sender, EventArgs e)
        {
            F.FormatTxt((TextBox)sender, 0, dll.Pub.XswFmtStr_Je);
            lblJeDaXie.Text = F.ToDaXie(txtD01.Text);
        }
        #endregion

        #region cmbD02_Leave(利率_输入控件离开)--
        private void cmbD02_Leave(object sender, EventArgs e)
        {
            F.FormatCmb((ComboBox)sender, 0, "");
        }
        #endregion

        #region btS_MouseMove(按钮_移动)
        /// <summary>
        /// The picture box only changes the cursor to a hand while the mouse is over it and resets
        /// it on leave.
        /// </summary>
        private void btS_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        #endregion

        #region btS_MouseLeave(按钮_离开)--
        private void btS_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region dt01_ValueChanged(录单日期_值改变)
        /// <summary>
        /// Only in edit mode, and only once Tag is set, a change of calendar day (yyyyMMdd, time
        /// ignored) replaces the shown number. Switching back to the original day leaves the
        /// generated number in place.
        /// </summary>
        private void dt01_ValueChanged(object sender, EventArgs e)
        {
            if(Lx==2)   //只有编辑的时候时候才进行更改单据号
            {
                if (dt01.Tag != null)
                {
                    if (dt01.Value.ToString("yyyyMMdd") != Convert.ToDateTime(dt01.Tag.ToString()).ToString("yyyyMMdd"))
                    {
                        cmbS01.Text = F.GetNewDanID(dt01.Value, "JK", 0, 1, "TB_300");
                    }
                }
            }
        }
        #endregion

        #region btn_Update_Click(按钮_修改单击)
        private void btn_Update_Click(object sender, EventArgs e)
        {
            #region 代码
            // Editing is allowed only while the reviewer field is "-". Setting Lx to 2 routes the
            // next save to the update branch and enables dt01_ValueChanged.
            if (cmbS15.Text.Trim() == "-")
            {
                this.editUI();
                Lx = 2;
            }
            else
            {
                MessageBox.Show("单据已经审核，不允许进行修改操作！如果确实需要修改，请先反审核单据！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            #endregion
        }
        #endregion

        #region cmbS01_Click(单据号_点击)
        private void cmbS01_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region cmbS02_Click(合同编号_点击)
        private void cmbS02_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region btn_Select_Click(按钮_选择客户单击)--
        private void btn_Select_Click(object sender, EventArgs e)
        {
            // Opens the customer picker modally; its callback fills the lender and contact fields
            // through setSelectedKhInfo before ShowDialog returns.
            FrmSelectKh ts = new FrmSelectKh(1);
            ts.eReturn_SelectKhInfo += new weituo_Return_SelectKhInfo(this.setSelectedKhInfo);
            ts.ShowDialog();
        }
        #endregion

        #region btn_print_Click(按钮_打印按钮)-- 
        private void btn_print_Click(object sender, EventArgs e)
        {
            Boolean issx = false;
            string message = "";
            // Printing is refused while the reviewer field is "-", the same unreviewed marker that
            // btn_Update_Click checks.
            if (cmbS15.Text == "-")
            {
                issx = true;
                message = "单据还没有审核，表示单据还没有正式生效，不允许打印！";
            }
            if (issx == false)
                this.PrintDanNew("jkd.frx");
            else
                MessageBox.Show(message, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Sets the default rate for the chosen interest type, but only while gp2 is enabled, so
        /// locked slips keep their rate. Text containing "月" takes dll.Pub.jkd_mryLl and text
        /// containing "日" takes dll.Pub.jkd_mrrLl. Quarterly and yearly texts contain neither, so
        /// the rate stays unchanged.
        /// </summary>
        private void cmbS04_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (gp2.Enabled == true && !string.IsNullOrEmpty(cmbS04.Text))
            {
                if (cmbS04.Text.IndexOf("月") != -1)
                {
                    cmbD02.Text = dll.Pub.jkd_mryLl.ToString();
                }
                else if (cmbS04.Text.IndexOf("日") != -1)
                {
                    cmbD02.Text = dll.Pub.jkd_mrrLl.ToString();
                }
            }
        }
        #endregion

        #region cmbS05_Click,cmbS06_Click,cmbS07_Click,cmbS08_Click,cmbS10_Click,cmbS11_Click,cmbS09_Click,cmbS12_Click,cmbS13_Click,txtD01_Click
        private void cmbS05_Click(object sender, System.EventArgs e)
        {
        }
        private void cmbS06_Click(object sender, System.EventArgs e)
        {
        }
        private void cmbS07_Click(object sender, System.EventArgs e)
        {
        }
        private void cmbS08_Click(object sender, System.EventArgs e)
        {
        }
        private void cmbS10_Click(object sender, System.EventArgs e)
        {
        }
        private void cmbS11_Click(object sender, System.EventArgs e)
        {
        }
        private void cmbS09_Click(object sender, System.EventArgs e)
        {
        }
        private void cmbS12_Click(object sender, System.EventArgs e)
        {
        }
        private void cmbS13_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Selects the whole amount on click so a new value replaces the old one.
        /// </summary>
        private void txtD01_Click(object sender, EventArgs e)
        {
            txtD01.SelectAll();
        }
        #endregion
    }
}
