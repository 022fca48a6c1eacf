/*
 * Lets the user create, edit or view an interest-payment slip for a loan, working out the interest
 * from principal, rate, interest mode and date range, and saving the slip as an indexed list. The
 * constructor takes a mode (1 new, 2 edit, 3 view) and, for edit and view, a list whose fixed
 * positions Load copies into the controls; btn_save_Click writes the text fields, amounts and
 * dates back to those same positions. Most input fields call jisuanSumJe when they lose focus,
 * which rewrites the interest box, the period labels and the capitalised amount. After a
 * successful save the list goes to subscribers of e_Main_SxRows and the form closes. Choosing a
 * loan through FrmSelectJkd fills the form via setSelectedJkdInfo.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MiNiCK.UI.Properties;

namespace MiNiCK.UI
{
    public partial class FrmJkFuXiDan : Form
    {
        #region"定义私有成员变量"

        /// <summary>
        /// Backing delegate for e_Main_SxRows; btn_save_Click invokes it with the saved list and
        /// the current mode once F.SaveFuXiDan has returned 1.
        /// </summary>
        weituo_Main_SxRows_JkFuXiDan fo;//自定义委托事件变量

        /// <summary>
        /// The mode picks Load's branch, the save path and whether dt01_ValueChanged acts. It also
        /// changes at runtime: lockUI sets it to 3 and btn_Update_Click to 2, so a slip opened for
        /// viewing and then unlocked saves as an edit.
        /// </summary>
        int Lx = -1;//1新增,2编辑,3查看
        /// <summary>
        /// Only read when the mode is 2 or 3. Load indexes it up to position 28, so in those modes
        /// it must hold at least 29 entries.
        /// </summary>
        ArrayList cs = new ArrayList();//传递进来的参数

        #endregion

        #region"事件声明区"

        /// <summary>
        /// The custom accessors forward subscriptions to fo, so all listeners are combined into
        /// that one delegate and are called in subscription order when a save succeeds.
        /// </summary>
        public event weituo_Main_SxRows_JkFuXiDan e_Main_SxRows
        {
            add
            {
                fo += value;
            }
            remove
            {
                fo -= value;
            }
        }

        #endregion

        /// <summary>
        /// The mode and list are only stored here; nothing is applied to the controls until
        /// JkFuXiDan_Load runs.
        /// </summary>
        public FrmJkFuXiDan(int _lx, ArrayList _cs)
        {
            InitializeComponent();
            Lx = _lx;
            cs = _cs;
        }


        #region"函数区"
        /// <summary>
        /// 设置界面从借款单中有选点击取得的值
        /// </summary>
        /// <param name="cs">当前选中行的引用单位值</param>
        private void setSelectedJkdInfo(ArrayList cs)
        {
            // An empty list changes nothing. In a list from the loan picker, the principal is read
            // from position 24 and the last settlement date from position 29.
            if (cs.Count > 0)
            {
                cmbS02.Text = cs[2].ToString();
                cmbS02b.Text = cs[3].ToString();
                cmbS03.Text = cs[4].ToString();
                cmbS04.Text = cs[5].ToString();
                cmbS08.Text = cs[9].ToString();
                cmbS10.Text = cs[11].ToString();
                cmbS11.Text = cs[12].ToString();
                cmbS05.Text = cs[6].ToString();
                cmbS06.Text = cs[7].ToString();
                cmbS07.Text = cs[8].ToString();

                cmbD02.Text = cs[23].ToString();//利率
                txtD01.Text = cs[24].ToString();//本金

                // The Tag keeps the outstanding principal as it was loaded, while the box itself
                // may be edited later; the hint label shows the same figure.
                txtD01.Tag = txtD01.Text;
                lbld01Info.Text = string.Format("录入提示：本单现余本金为：{0}", txtD01.Text);
                // With a zero principal the box is disabled and the method returns before the
                // dates and total are set; jisuanSumJe would skip a zero principal anyway.
                if (Convert.ToDecimal(txtD01.Text) == 0)
                {
                    txtD01.Enabled = false;
                    return;
                }
                else { txtD01.Enabled = true; }

                //取得最末一次结息时间
                string sfxr = cs[29].ToString();
                if (!string.IsNullOrEmpty(sfxr))
                {
                    // Interest starts on the day after the last settlement.
                    dt02.Value = Convert.ToDateTime(sfxr).AddDays(1);
                    DateTime bk = DateTime.Now;
                    // The yyyyMMdd strings, compared as integers, order by calendar day and ignore
                    // time of day. If the start is still ahead of today (for example the last
                    // settlement was today, so the start is tomorrow), the end is set equal to the
                    // start rather than before it; otherwise the end is today.
                    if (int.Parse(bk.ToString("yyyyMMdd")) < int.Parse(dt02.Value.ToString("yyyyMMdd")))
                    {
                        dt03.Value = dt02.Value;
                    }
                    else
                    {
                        dt03.Value = DateTime.Now;
                    }
                    // The recalculation runs only after both dates are set, because jisuanSumJe
                    // reads them.
                    jisuanSumJe();
                }
                else
                {
                    // A blank settlement date stops the dates and total from being set, although
                    // the fields above have already been filled.
                    MessageBox.Show("没有找到此客户的借款信息，请检查数据是否正确！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 计算所选择开始日期——截止日期内的还款总额
        /// </summary>
        private void jisuanSumJe()
        {
            // All five values start at zero. A mode text other than the two handled below leaves
            // xfy at 0, so the interest box is set to a formatted zero.
            decimal Je = 0, Rate = 0, Rt = 0, Mth = 0, xfy = 0;
            // A zero principal or a zero rate skips the whole block, leaving the interest box and
            // the labels unchanged.
            if (Convert.ToDecimal(txtD01.Text) != 0 && Convert.ToDecimal(cmbD02.Text) != 0)
            {
                Je = decimal.Parse(txtD01.Text);
                Rate = decimal.Parse(cmbD02.Text);
                if (cmbS04.Text == "按月计息")
                {
                    // The first entry of the returned list is used as leftover days and the second
                    // as whole months; an empty list leaves both at zero.
                    ArrayList tmparr = F.GetDateChaByMonth(dt02.Value, dt03.Value, true);
                    if (tmparr.Count > 0)
                    {
                        Rt = int.Parse(tmparr[0].ToString());
                        Mth = int.Parse(tmparr[1].ToString());
                    }
                    if (Rt != 0)
                    {
                        // Whole months are charged at the monthly rate and each leftover day at
                        // one thirtieth of it. Principal 10000, rate 0.02, 3 months and 15 days
                        // gives 10000×0.02×3 = 600 plus 10000×0.02/30×15 = 100, a total of 700.
                        xfy = Je * Rate * Mth + (Je * Rate / 30) * Rt;
                    }
                    else
                    {
                        xfy = Je * Rate * Mth;
                    }

                    lblzhouqi.Text = string.Format("共计：{0}个月，{1}天", Mth, Rt);

                    lbltsts.Text = string.Format("({0}天)", F.GetDateChaByDay(dt02.Value, dt03.Value, true, dll.Pub.jk_i_Mts));//无论系统参数是如何设置，标题永远统一按天计息
                }
                else if (cmbS04.Text == "按日计息")
                {
                    // In daily mode the rate applies per day: principal 10000 at 0.001 over 30
                    // days gives 300.
                    Rt = F.GetDateChaByDay(dt02.Value, dt03.Value, true, dll.Pub.jk_i_Mts);
                    xfy = Je * Rate * Rt;

                    lblzhouqi.Text = string.Format("共计：{0}天", Rt);
                    lbltsts.Text = string.Format("({0}天)", Rt);
                }
                // The total is formatted with the shared amount format first, and the capitalised
                // label is then built from that formatted text, so both show the same figure.
                txtD03.Text = string.Format(dll.Pub.XswFmtStr_Je, xfy);

                lblJeDaXie.Text = F.ToDaXie(txtD03.Text);
            }
        }

        /// <summary>
        /// 设置界面从协议客户点击取得的值
        /// </summary>
        /// <param name="cs">当前选中行的引用单位值</param>
        private void setSelectedKhInfo(ArrayList cs)
        {
            // Position 1 of the client list is the key used for both F calls and is put into the
            // lender box. If the principal is zero or the last settlement date is blank, a message
            // is shown and the form is left unchanged. Otherwise the principal and dates are set
            // before the other fields, and the final recalculation uses all of them.
            if (cs.Count > 0)
            {
                decimal Je = F.GetKhBenJin(cs[1].ToString(), 1);
                if (Je != 0)
                {
                    string lastxxrq = F.GetKhLastFuShouXiRi(cs[1].ToString(), 1);//取得最末一次结息日期
                    if (!string.IsNullOrEmpty(lastxxrq))
                    {
                        DateTime bk = DateTime.Parse(lastxxrq);
                        // The start is the day after the returned date; the end is today.
                        bk = bk.AddDays(1);
                        txtD01.Text = string.Format(dll.Pub.XswFmtStr_Je, Je);
                        dt02.Value = bk;
                        dt03.Value = DateTime.Now;
                    }
                    else
                    {
                        MessageBox.Show("没有查询到此客户的最末一次结息日期！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("此客户目前没有借款需要支付利息！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                cmbS03.Text = cs[1].ToString();
                cmbS08.Text = cs[2].ToString();
                cmbS10.Text = cs[3].ToString();
                cmbS11.Text = cs[4].ToString();
                cmbS05.Text = cs[5].ToString();
                cmbS06.Text = cs[6].ToString();
                cmbS07.Text = cs[7].ToString();

                // The mode is assigned before the rate, so a default rate written by
                // cmbS04_SelectedIndexChanged is replaced by the client's own rate from position
                // 17.
                cmbS04.Text = cs[10].ToString();
                cmbD02.Text = cs[17].ToString();
                jisuanSumJe();
            }
        }

        /// <summary>
        /// 锁定界面
        /// </summary>
        private void lockUI()
        {
            // Disabling the four group boxes disables every input inside them. Because gp2 is
            // disabled, cmbS04_SelectedIndexChanged also stops replacing the rate.
            gp1.Enabled = false;
            gp2.Enabled = false;
            gp3.Enabled = false;
            gp4.Enabled = false;

            // btn_Update sits on btn_save's spot (set in Load), and lockUI and editUI always set
            // these two to opposite visibility.
            btn_Update.Visible = true;
            btn_print.Visible = true;
            btn_save.Visible = false;//修改项
            // The form is now in view mode; btn_Update_Click switches it back to 2.
            Lx = 3;
            btn_exit.Text = "关闭(&E)";
        }

        /// <summary>
        /// 编辑界面
        /// </summary>
        private void editUI()
        {
            // Lx is not changed here. Load keeps the constructor's mode, and btn_Update_Click sets
            // it to 2 after calling this.
            gp1.Enabled = true;
            gp2.Enabled = true;
            gp3.Enabled = true;
            gp4.Enabled = true;

            btn_Update.Visible = false;
            btn_print.Visible = false;
            btn_save.Visible = true;//修改项

            // While editing, the close button reads as cancel, but its handler only closes the
            // form without saving.
            btn_exit.Text = "取消(&C)";
        }

        /// <summary>
        /// The report receives the grid table and a list of "key|value" strings filled from the
        /// controls. Blank entries are still added, so the list always carries the same keys.
        /// </summary>
        private void PrintDanNew(string rptFileName)
        {
            DataSet ds = new DataSet();

            DataTable dt = new DataTable();
            // The table handed to the report is built from dgv.
            dt = F.GetDgvToTable(dgv);
            dt.TableName = "tb_400";//此表名称要和rpt文件中的数据集表名称一致
            ds.Tables.Add(dt);

            ArrayList arr = new ArrayList();
            arr.Add(string.Format("{0}|{1}", "gsmc", dll.Pub.softuser.mc));
            arr.Add(string.Format("{0}|{1}", "s1", ""));
            // The x1 entry carries softuser.bq only when IsTrial is 1; otherwise it is blank.
            if (dll.Pub.IsTrial == 1)
            {
                arr.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            }
            else
            {
                arr.Add(string.Format("{0}|{1}", "x1", ""));
            }
            arr.Add(string.Format("{0}|{1}", "s01", cmbS01.Text));//编号
            arr.Add(string.Format("{0}|{1}", "s02", cmbS02.Text));//借款单号
            arr.Add(string.Format("{0}|{1}", "s03", cmbS03.Text));//出借人
            arr.Add(string.Format("{0}|{1}", "s04", cmbS04.Text));//计息方式
            arr.Add(string.Format("{0}|{1}", "s05", cmbS05.Text));//开户名
            arr.Add(string.Format("{0}|{1}", "s06", cmbS06.Text));//账号
            arr.Add(string.Format("{0}|{1}", "s07", cmbS07.Text));//开户行
            arr.Add(string.Format("{0}|{1}", "s08", cmbS08.Text));//证件号码
            arr.Add(string.Format("{0}|{1}", "s09", cmbS09.Text));//备注
            arr.Add(string.Format("{0}|{1}", "s10", cmbS10.Text));//联系地址
            arr.Add(string.Format("{0}|{1}", "s11", cmbS11.Text));//联系电话
            arr.Add(string.Format("{0}|{1}", "s12", cmbS12.Text));//自定义项
            arr.Add(string.Format("{0}|{1}", "s13", cmbS13.Text));//经办人
            arr.Add(string.Format("{0}|{1}", "s14", cmbS14.Text));//制单人
            arr.Add(string.Format("{0}|{1}", "s15", cmbS15.Text));//审核人
            arr.Add(string.Format("{0}|{1}", "s16", ""));
            arr.Add(string.Format("{0}|{1}", "s17", ""));
            arr.Add(string.Format("{0}|{1}", "s18", ""));
            arr.Add(string.Format("{0}|{1}", "s19", lbltsts.Text));
            arr.Add(string.Format("{0}|{1}", "s20", cmbS02b.Text));//合同编号
            arr.Add(string.Format("{0}|{1}", "d01", txtD01.Text));//借款本金
            arr.Add(string.Format("{0}|{1}", "d02", cmbD02.Text));//利率
            arr.Add(string.Format("{0}|{1}", "d03", txtD03.Text));//付息金额
            arr.Add(string.Format("{0}|{1}", "dt01", dt01.Value.ToString("yyyy-MM-dd")));//日期
            arr.Add(string.Format("{0}|{1}", "dt02", dt02.Value.ToString("yyyy-MM-dd")));//起始日
            arr.Add(string.Format("{0}|{1}", "dt03", dt03.Value.ToString("yyyy-MM-dd")));//结束日
            arr.Add(string.Format("{0}|{1}", "d04", ""));
            arr.Add(string.Format("{0}|{1}", "d05", ""));
            // The capitalised amount is built again from the current interest text rather than
            // read from lblJeDaXie, so it matches the box even if no recalculation has run.
            arr.Add(string.Format("{0}|{1}", "sdaxie", F.ToDaXie(txtD03.Text)));//大写金额

            Frmfrpt frmEed = new Frmfrpt(dt, rptFileName, arr);
            frmEed.Show();
        }

        #endregion

        #region"事件处理区"

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void JkFuXiDan_Load(object sender, EventArgs e)
        {
            // Putting btn_Update on btn_save's position lets editUI and lockUI swap the two
            // buttons in one spot.
            btn_Update.Location = btn_save.Location;

            lblz1.Text = string.Format(@"{0}：", dll.Pub.jkfxd_Z1);//将系统参数中的自定义1文字付给这里，方便取用

            if (Lx == 1)
            {
                cmbS01.Text = "新单自动生成";
                cmbS01.Tag = "";
                cmbS02.Text = "";
                cmbS03.Text = "";
                // Selecting index 0 (按月计息) raises cmbS04_SelectedIndexChanged. With gp2 enabled as
                // designed, that handler puts the default monthly rate into cmbD02.
                cmbS04.SelectedIndex = 0;
                cmbS05.Text = "";
                cmbS06.Text = "";
                cmbS07.Text = "";
                cmbS08.Text = "";
                cmbS09.Text = "";
                cmbS10.Text = "";
                cmbS11.Text = "";
                cmbS12.Text = "";
                // The query takes distinct s13 values from tb_400 rows whose s15 is not '-' and
                // whose d10 is 0. The text is cleared afterwards so no entry is preselected.
                F.setDbtocmb("select distinct s13 from tb_400 where s15<>'-' and d10=0", this.cmbS13, 1);
                cmbS13.Text = "";
                cmbS14.Text = dll.Pub.PubCzy.Name;
                cmbS15.Text = "-";//只有审核的时候，才会写入审核人
                txtD01.Text = "0";
                dt01.Value = DateTime.Now;
                // The Tag records the date the slip number belongs to. dt01_ValueChanged and the
                // save path compare against it to decide whether to generate a new number.
                dt01.Tag = dt01.Value;
                dt02.Value = DateTime.Now;
                dt03.Value = DateTime.Now.AddYears(1);//借短不借长
                lblSt.Text = "";

                // New slips return here, so the final jisuanSumJe is skipped; with a principal of
                // "0" it would do nothing anyway.
                editUI();
                return;
            }
            else
            {
                // Text fields s02 to s15 come from positions 3 to 16, the principal from 22, the
                // rate from 23, the three dates from 25 to 27, the interest from 28 and st from 0.
                // btn_save_Click writes them to the same positions. The number comes from position
                // 2.
                cmbS01.Text = cs[2].ToString();
                // The Tag keeps the number as loaded. On save it is sent at position 2, next to
                // the possibly regenerated number at position 1.
                cmbS01.Tag = cmbS01.Text;
                cmbS02.Text = cs[3].ToString();
                // The contract number is not in the list; it is looked up in tb_300 by the loan
                // number. Single quotes are doubled so a quote in the number stays inside the SQL
                // string literal.
                cmbS02b.Text = dll.Sub.GetOneStr(String.Format("select s02 from tb_300 where d10=0 and s01='{0}'", cmbS02.Text.Replace("'", "''")));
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
                F.setDbtocmb("select distinct s13 from tb_400 where s15<>'-' and d10=0", this.cmbS13, 1);
                cmbS13.Text = cs[14].ToString();
                cmbS14.Text = cs[15].ToString();
                cmbS15.Text = cs[16].ToString();

                txtD01.Text = cs[22].ToString();
                // The rate is set after cmbS04, so a default rate written by
                // cmbS04_SelectedIndexChanged when the mode text is assigned is replaced by the
                // stored rate.
                cmbD02.Text = cs[23].ToString();
                
                dt01.Value = Convert.ToDateTime(cs[25].ToString());
                // The Tag is set after Value, so dt01_ValueChanged sees a null Tag while the form
                // loads and does not regenerate the number.
                dt01.Tag = dt01.Value;
                dt02.Value = Convert.ToDateTime(cs[26].ToString());
                dt03.Value = Convert.ToDateTime(cs[27].ToString());
                txtD03.Text = cs[28].ToString();//付息金额
                lblSt.Text = cs[0].ToString();

                if (Lx == 2)
                {
                    editUI();
                }
                else if (Lx == 3)
                {
                    lockUI();
                }
            }
            // For a non-zero principal and rate this recalculation overwrites the stored interest
            // just loaded into txtD03, so the box shows the figure from the current formula.
            jisuanSumJe();
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, focusing the offending control;
        /// nothing is saved until all of them pass.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cmbS03.Text))
            {
                MessageBox.Show("出借人不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbS03.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbS04.Text))
            {
                MessageBox.Show("计息方式不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbS04.Focus();
                return;
            }
            // Exactly four mode texts are accepted, compared after trimming; any other text is
            // rejected here.
            if (cmbS04.Text.Trim() != "按日计息" && cmbS04.Text.Trim() != "按月计息" && cmbS04.Text.Trim() != "按季计息" && cmbS04.Text.Trim() != "按年计息")
            {
                MessageBox.Show("计息方式填写不正确，请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbS04.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbS05.Text))
            {
                MessageBox.Show("户名不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbS05.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbS06.Text))
            {
                MessageBox.Show("账号不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbS06.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbS07.Text))
            {
                MessageBox.Show("开户行不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbS07.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtD01.Text) || Convert.ToDecimal(txtD01.Text) == 0)
            {
                MessageBox.Show("借款金额不能为空并且不能为零，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtD01.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbD02.Text))
            {
                MessageBox.Show("利率不能为空，请将信息填写完整！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbD02.Focus();
                return;
            }
            DateTime cx = dt03.Value;
            // The dates are compared as yyyyMMdd numbers, so an end on the same day as the start
            // passes and only an earlier calendar day is rejected.
            if (decimal.Parse(cx.ToString("yyyyMMdd")) < decimal.Parse(dt02.Value.ToString("yyyyMMdd")))
            {
                MessageBox.Show("计息起始日期设置错误，结束日期不能在开始日期之前，请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Lx == 1)//增加新单
            {
                //新单过账时自动创建编号，无需人工手工录入；
                cmbS01.Text = F.GetNewDanID(dt01.Value, "FX", 0, 1, "tb_400");
                // The number and st are generated only at save time from the slip date, so the
                // "新单自动生成" placeholder is replaced before the list is built.
                lblSt.Text = F.GetNewDanSt(dt01.Value, "tb_400", 0);
                // The list follows the fixed 29-entry layout. Position 2 (the previous number) is
                // blank for a new slip; positions 17 to 21 are blank and position 24 is "0".
                ArrayList cs = new ArrayList();
                cs.Add(lblSt.Text);
                cs.Add(cmbS01.Text);
                cs.Add("");
                cs.Add(cmbS02.Text);
                cs.Add(cmbS03.Text);
                cs.Add(cmbS04.Text);
                cs.Add(cmbS05.Text);
                cs.Add(cmbS06.Text);
                cs.Add(cmbS07.Text);
                cs.Add(cmbS08.Text);
                cs.Add(cmbS09.Text);
                cs.Add(cmbS10.Text);
                cs.Add(cmbS11.Text);
                cs.Add(cmbS12.Text);
                cs.Add(cmbS13.Text);
                cs.Add(cmbS14.Text);
                cs.Add(cmbS15.Text);
                cs.Add("");
                cs.Add("");
                cs.Add("");
                cs.Add("");
                cs.Add("");
                cs.Add(txtD01.Text);
                cs.Add(cmbD02.Text);
                cs.Add("0");
                cs.Add(dt01.Value.ToString("yyyy-MM-dd"));
                cs.Add(dt02.Value.ToString("yyyy-MM-dd"));
                cs.Add(dt03.Value.ToString("yyyy-MM-dd"));
                cs.Add(txtD03.Text);

                if (F.SaveFuXiDan(cs, Lx) == 1)
                {
                    cs[0] = lblSt.Text;
                    // Subscribers get the same list that was saved, together with mode 1.
                    fo(cs, Lx);
                    cmbS01.Tag = cmbS01.Text;
                    dt01.Tag = dt01.Value;


                    // After a successful save, a 21-entry list goes to F.UpdateKhInfo: the lender,
                    // ID number, address, phone, account fields, interest mode and rate, plus
                    // fixed "1", "自动添加" and "0" entries. Its result is not checked.
                    ArrayList a1 = new ArrayList();
                    a1.Add("1");
                    a1.Add("1");
                    a1.Add(cmbS03.Text.Trim());
                    a1.Add(cmbS03.Text.Trim());
                    a1.Add(cmbS08.Text);//证件号码
                    a1.Add(cmbS10.Text);//联系地址
                    a1.Add(cmbS11.Text);//联系电话
                    a1.Add(cmbS05.Text);
                    a1.Add(cmbS06.Text);
                    a1.Add(cmbS07.Text);
                    a1.Add("");
                    a1.Add("自动添加");
                    a1.Add(cmbS04.Text);
                    a1.Add("");
                    a1.Add("");
                    a1.Add("");
                    a1.Add("");
                    a1.Add("");
                    a1.Add("0");
                    a1.Add(cmbD02.Text);
                    a1.Add("0");
                    F.UpdateKhInfo(a1);
                }
                else
                {
                    MessageBox.Show("数据保存失败！请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else//编辑单
            {
                // If the slip date has moved off the tagged date, a fresh number and st are
                // generated for the new date before the list is built.
                if (dt01.Tag != null)
                {
                    DateTime ck = dt01.Value;

                    if (ck.ToString("yyyyMMdd") != Convert.ToDateTime(dt01.Tag.ToString()).ToString("yyyyMMdd"))
                    {
                        cmbS01.Text = F.GetNewDanID(dt01.Value, "FX", 0, 1, "tb_400");
                        lblSt.Text = F.GetNewDanSt(dt01.Value, "tb_400", 0);
                    }
                }

                ArrayList cs = new ArrayList();
                cs.Add(lblSt.Text);
                cs.Add(cmbS01.Text);
                // cmbS01.Tag holds the number as loaded, so the list carries both the old number
                // and the current one.
                cs.Add(cmbS01.Tag.ToString());
                cs.Add(cmbS02.Text);
                cs.Add(cmbS03.Text);
                cs.Add(cmbS04.Text);
                cs.Add(cmbS05.Text);
                cs.Add(cmbS06.Text);
                cs.Add(cmbS07.Text);
                cs.Add(cmbS08.Text);
                cs.Add(cmbS09.Text);
                cs.Add(cmbS10.Text);
                cs.Add(cmbS11.Text);
                cs.Add(cmbS12.Text);
                cs.Add(cmbS13.Text);
                cs.Add(cmbS14.Text);
                cs.Add(cmbS15.Text);
                cs.Add("");
                cs.Add("");
                cs.Add("");
                cs.Add("");
                cs.Add("");
                cs.Add(txtD01.Text);
                cs.Add(cmbD02.Text);
                cs.Add("0");
                cs.Add(dt01.Value.ToString("yyyy-MM-dd"));
                cs.Add(dt02.Value.ToString("yyyy-MM-dd"));
                cs.Add(dt03.Value.ToString("yyyy-MM-dd"));
                cs.Add(txtD03.Text);

                if (F.SaveFuXiDan(cs, Lx) == 1)
                {
                    // Unlike the new-slip path, st is not reassigned before notifying, because it
                    // is already at position 0.
                    fo(cs, Lx);
                    cmbS01.Tag = cmbS01.Text;
                    dt01.Tag = dt01.Value;


                    ArrayList b1 = new ArrayList();
                    b1.Add("1");
                    b1.Add("1");
                    b1.Add(cmbS03.Text.Trim());
                    b1.Add(cmbS03.Text.Trim());
                    b1.Add(cmbS08.Text);//证件号码
                    b1.Add(cmbS10.Text);//联系地址
                    b1.Add(cmbS11.Text);//联系电话
                    b1.Add(cmbS05.Text);
                    b1.Add(cmbS06.Text);
                    b1.Add(cmbS07.Text);
                    b1.Add("");
                    b1.Add("自动添加");
                    b1.Add(cmbS04.Text);
                    b1.Add("");
                    b1.Add("");
                    b1.Add("");
                    b1.Add("");
                    b1.Add("");
                    b1.Add("0");
                    b1.Add(cmbD02.Text);
                    b1.Add("0");
                    F.UpdateKhInfo(b1);
                }
                else
                {
                    MessageBox.Show("数据保存失败！请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // This is reached only after a successful save; failed saves return earlier and keep
            // the form open.
            this.Close();
        }

        private void txtD01_Leave(object sender, EventArgs e)
        {
            // The box is reformatted with the amount format before recalculating, so jisuanSumJe
            // parses the normalised text.
            F.FormatTxt(txtD01, 0, dll.Pub.XswFmtStr_Je);

            jisuanSumJe();
        }

        private void cmbD02_Leave(object sender, EventArgs e)
        {
            // Same order as for the principal: normalise the rate text, then recalculate.
            F.FormatCmb(cmbD02, 0, "");

            jisuanSumJe();
        }

        private void btS_MouseMove(object sender, MouseEventArgs e)
        {
            // Only the cursor changes; the designer attaches no click handler to btS.
            this.Cursor = Cursors.Hand;
        }

        private void btS_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void dt01_ValueChanged(object sender, EventArgs e)
        {
            // In edit mode, moving the slip date off the tagged date shows a new number in cmbS01.
            // The Tag itself is left alone here and is only updated after a save.
            if (Lx == 2 && dt01.Tag != null)
            {
                DateTime ck = dt01.Value;

                if (ck.ToString("yyyyMMdd") != Convert.ToDateTime(dt01.Tag.ToString()).ToString("yyyyMMdd"))
                {
                    cmbS01.Text = F.GetNewDanID(dt01.Value, "JK", 0, 1, "tb_400");
                }
            }
        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
            if (cmbS15.Text.Trim() == "-")//未审核的允许修改
            {
                editUI();
                // The mode becomes 2, so the next save takes the edit path and sends both the old
                // and the current number.
                Lx = 2;
            }
            else
            {
                MessageBox.Show("单据已经审核，不允许进行修改操作！如果确实需要修改，请先反审核单据！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txtD01_Click(object sender, EventArgs e)
        {
            // Selecting the whole text on click lets a newly typed amount replace the old one.
            txtD01.SelectAll();
        }



        private void cmbS05_Click(object sender, EventArgs e)
        {
            
        }

        private void cmbS06_Click(object sender, EventArgs e)
        {
            
        }

        private void cmbS07_Click(object sender, EventArgs e)
        {
            
        }

        private void cmbS08_Click(object sender, EventArgs e)
        {
            
        }

        private void cmbS10_Click(object sender, EventArgs e)
        {
            
        }

        private void cmbS11_Click(object sender, EventArgs e)
        {
            
        }

        private void cmbS09_Click(object sender, EventArgs e)
        {
            
        }

        private void cmbS12_Click(object sender, EventArgs e)
        {
            
        }

        private void cmbS13_Click(object sender, EventArgs e)
        {
            
        }

        private void cmbS01_Click(object sender, EventArgs e)
        {
        }

        private void cmbS02_Click(object sender, EventArgs e)
        {
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            // The picker is shown modally, and its eReturn_SelectJkdInfo event is routed to
            // setSelectedJkdInfo, which fills the form from the chosen loan.
            FrmSelectJkd f = new FrmSelectJkd();
            f.eReturn_SelectJkdInfo += new weituo_Return_SelectJkdInfo(setSelectedJkdInfo);
            f.ShowDialog();
            
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // Printing is allowed only when the reviewer box is not exactly "-"; unlike
            // btn_Update_Click, the text is not trimmed before the comparison.
            bool printBlocked = false;
            string message = "";
            //判断是否允许打印，如果未审核，则不允许打印
            if (cmbS15.Text == "-")
            {
                printBlocked = true;
                message = "单据还没有审核，表示单据还没有正式生效，不允许打印！";
            }

            if (!printBlocked)
            {
                PrintDanNew("jkfxd.frx");
            }
            else
            {
                MessageBox.Show(message, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txtD03_Leave(object sender, EventArgs e)
        {
            // A hand-edited interest is reformatted but not recalculated. It stays until leaving
            // another field runs jisuanSumJe and overwrites it.
            F.FormatTxt(txtD03, 0, dll.Pub.XswFmtStr_Je);
        }

        private void cmbS04_Leave(object sender, EventArgs e)
        {
            // Leaving the mode box or either date picker reruns the calculation with the current
            // values.
            jisuanSumJe();
        }

        private void dt02_Leave(object sender, EventArgs e)
        {
            jisuanSumJe();
        }

        private void dt03_Leave(object sender, EventArgs e)
        {
            jisuanSumJe();
        }

        private void cmbS04_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rate is replaced only while gp2 is enabled; with gp2 disabled the stored rate is
            // kept. A mode text containing 月 gets the default monthly rate and one containing 日
            // the default daily rate; any other text leaves the rate as it is.
            if (gp2.Enabled && !string.IsNullOrEmpty(cmbS04.Text))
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

        private void cmbS06_Leave(object sender, EventArgs e)
        {
            // Spaces are removed first, so F.GetFormatStr receives the bare text. An entry made
            // only of spaces is left as typed.
            string typedText = cmbS06.Text.Replace(" ", "").Trim();
            if (!string.IsNullOrEmpty(typedText))
            {
                cmbS06.Text = F.GetFormatStr(typedText, 4);
            }
        }

        private void cmbS08_Leave(object sender, EventArgs e)
        {
            // Same handling as the account box: strip spaces, then reformat a non-empty value.
            string typedText = cmbS08.Text.Replace(" ", "").Trim();
            if (!string.IsNullOrEmpty(typedText))
            {
                cmbS08.Text = F.GetFormatStr(typedText, 4);
            }
        }

        private void cmbS11_Leave(object sender, EventArgs e)
        {
            // Same handling for the phone box.
            string typedText = cmbS11.Text.Replace(" ", "").Trim();
            if (!string.IsNullOrEmpty(typedText))
            {
                cmbS11.Text = F.GetFormatStr(typedText, 4);
            }
        }

        private void dt03_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps focus in the picker until the end is no longer before the start.
            // TimeSpan.Days truncates toward zero, so only a gap of at least one full day
            // backwards cancels; the same date with an earlier time gives 0 and passes.
            TimeSpan ts = dt03.Value - dt02.Value;
            if (ts.Days < 0)
            {
                e.Cancel = true;
                MessageBox.Show("截止日期必须大于起始日期，请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void dt02_Validating(object sender, CancelEventArgs e)
        {
            // The same check from the start picker's side, so focus is held in whichever date was
            // edited last until the range is valid.
            TimeSpan ts = dt03.Value - dt02.Value;
            if (ts.Days < 0)
            {
                e.Cancel = true;
                MessageBox.Show("截止日期必须大于起始日期，请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
