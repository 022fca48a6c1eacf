/*
 * Holds the printing and import helpers of the FrmC_scll form. The three print methods each run
 * the same permission and review checks. They then gather line items, from the detail grid or from
 * the database, build a list of "name|value" report parameters and a list of document numbers, and
 * open a report window modelessly. return_hplst turns delimited item entries into detail-grid
 * lines: it merges them with existing lines, checks stock from tb_01 and logs refused entries in
 * dtDaoRuLoseTmp. All of these share the form's controls and the dll.Pub and F settings, and
 * PrintDanNew and PrintDanById overwrite txtYsje before they read it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiNiCK.UI
{
    public partial class FrmC_scll 
    {
        #region 导入和打印


        /// <summary>
        /// 老打印程序
        /// </summary>
        /// <param name="rptFileName"></param>
        private void PrintDanNewPos(string rptFileName)
        {
            // PrintDanNewPos prints from the grid as it stands and does not recompute txtYsje, so
            // the printed amount is whatever the text box already holds. The permission check uses
            // F.qxpassByDt with right 7 and key "i07", and a failed check shows a message and
            // returns before anything is built.
            if (F.qxpassByDt(7, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // When F.iMustShCanPrint is 1, a reviewer combo showing "-" counts as not yet reviewed
            // and printing is refused; with any other setting the review state is not checked.
            if (F.iMustShCanPrint == 1 && cmbShr.Text == "-")
            {
                MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataSet dataSet = new DataSet();
            DataTable dt = new DataTable();
            // GetDgvToTable with 0 excluded columns copies every grid column and row as strings;
            // the table is named "ckdmx" and is the one handed to the report window.
            dt = GetDgvToTable(dgvDetail, 0);
            dt.TableName = "ckdmx";
            dataSet.Tables.Add(dt);

            string fdwmc = string.Empty;
            string fdwlxr = string.Empty;
            string fdwdzdh = string.Empty;
            string fdwzjid = string.Empty;
            string fdwzh = string.Empty;

            string strDanYsWap = string.Empty;
            string strKh = string.Empty;
            string strKsbm = string.Empty;
            string strKhwdh = string.Empty;
            string strKhh = string.Empty;
            string strkhdwkp = string.Empty;
            string strKhdh = string.Empty;
            string strYskkr = string.Empty;
            string strYskkrkhh = string.Empty;
            string strYskkrkhzh = string.Empty;
            string strSqbm = string.Empty;
            string strJjr = string.Empty;
            string strkhdwdz = string.Empty;
            string strYsje = "";

            string strBm = "";
            string strPm = "";
            string strGg = "";
            string strDw = "";

            // strYsje puts the F.ToDaXie form of the amount text first and the raw text in
            // brackets after it, e.g. "120.50" ends with "(120.50元)".
            strYsje = string.Format("{0}({1}元)", F.ToDaXie(txtYsje.Text), txtYsje.Text);
         



            // The company name comes from dll.Pub.zbMc when iPrintZbMc is 1, and from softuser.mc
            // for any other value.
            if (dll.Pub.iPrintZbMc == 1)
                fdwmc = dll.Pub.zbMc;
            else
                fdwmc = dll.Pub.softuser.mc;

            string gsmc = fdwmc;
            string soft_title = this.Text;
            string p1 = string.Format("{0}", txtDanID.Text);
            string p2 = string.Format("{0}", txtDanIDys.Text);
            string p3 = string.Format("{0}", dtRQ.Value.ToString(F.fat_datestr_print));
            string p4 = string.Format("{0}", _danjuleixing);
            string p5 = string.Format("{0}", cmbXgdw.Text);
            string p6 = string.Format("{0}", cmbJbr.Text);
            string p7 = string.Format("{0}", txtDanBz.Text);
            string dqbq = dll.Pub.softuser.bq;

            string strckzdy1 = string.Format("{0}:", lblckzdy1.Text);
            // Looks up the cmbXgdw text in tb_02 by s01, doubling each apostrophe so the text
            // stays inside the SQL string literal; only the first matching row is read.
            DataTable dt2 = dbSub.GetDt(string.Format("select * from tb_02 where s01='{0}'", cmbXgdw.Text.Replace("'", "''"))); string s1lx="";
            string s1 = "";

            // With no matching row, s1lx and s1 stay empty and p4 becomes a single space.
            if (dt2.Rows.Count > 0)
            {
                s1lx = dt2.Rows[0]["s02"].ToString();
                s1 = string.Format("{0}", dt2.Rows[0]["s03"].ToString());
            }

            string x1 = string.Format("{0}", dll.Pub.khInfo_ckd);
            string s1lxdh = string.Format("{0}", s1lx);
            string s1jszh = string.Format("{0}", s1);
            string p8 =string.Format("{0}", dll.Pub.Djmc_ckd);


             // The header texts of grid columns z1, z2 and z3 go out as p15..p17, so the report
             // labels those columns the same way the form does.
             string s21 = dgvDetail.Columns["z1"].HeaderText;
             string s22 = dgvDetail.Columns["z2"].HeaderText;
             string s23 = dgvDetail.Columns["z3"].HeaderText;

             // Each parameter is one string with the name before the "|" and the value after it;
             // the order of entries does not follow the numbering of the names.
             ArrayList rptParamsList = new ArrayList();
             rptParamsList.Add(string.Format("{0}|{1}", "gsmc", gsmc));
             rptParamsList.Add(string.Format("{0}|{1}", "s1", x1));

             // With IsTrial 1 the x1 parameter carries softuser.bq, otherwise btInfo_ckd.
             if (dll.Pub.IsTrial == 1)
                rptParamsList.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
             else
                 rptParamsList.Add(string.Format("{0}|{1}", "x1", dll.Pub.btInfo_ckd));

             rptParamsList.Add(string.Format("{0}|{1}", "p1", dll.Pub.Djmc_ckd));
             rptParamsList.Add(string.Format("{0}|{1}", "p2", txtDanID.Text));
             rptParamsList.Add(string.Format("{0}|{1}", "p3", cmbXgdw.Text));
             // p4 joins tb_02's s02 and s03 with one space, e.g. "A" and "B" give "A B".
             rptParamsList.Add(string.Format("{0}|{1}", "p4", string.Format("{0} {1}", s1lxdh, s1jszh)));
             rptParamsList.Add(string.Format("{0}|{1}", "p5", string.Format("{0}：", lblckzdy1.Text)));
             rptParamsList.Add(string.Format("{0}|{1}", "p6", txtDanIDys.Text));
             rptParamsList.Add(string.Format("{0}|{1}", "p7", dtRQ.Value.ToString(F.fat_datestr_print)));
             rptParamsList.Add(string.Format("{0}|{1}", "p9", _danjuleixing));
             rptParamsList.Add(string.Format("{0}|{1}", "p10", txtDanBz.Text));
             rptParamsList.Add(string.Format("{0}|{1}", "p11", dll.Pub.Qzw1_ckd));
             rptParamsList.Add(string.Format("{0}|{1}", "p12", dll.Pub.Qzw2_ckd));
             rptParamsList.Add(string.Format("{0}|{1}", "p13", dll.Pub.Qzw3_ckd));
             // p14 is the same text as strYsje with a fixed label put in front of it.
             rptParamsList.Add(string.Format("{0}|{1}", "p14", string.Format("金额(大写)：{0}({1}元)", F.ToDaXie(txtYsje.Text), txtYsje.Text)));
             rptParamsList.Add(string.Format("{0}|{1}", "p15", s21));
             rptParamsList.Add(string.Format("{0}|{1}", "p16", s22));
             rptParamsList.Add(string.Format("{0}|{1}", "p17", s23));

             string ddDhSc = "";

             // In this method p19 is the logged-in operator's name from PubCzy; the other two
             // print methods put the cmbJbr text there instead. p20 is always empty.
             rptParamsList.Add(string.Format("{0}|{1}", "p19", dll.Pub.PubCzy.Name));
             rptParamsList.Add(string.Format("{0}|{1}", "p20", ddDhSc));

        



            // p8 is always sent as an empty string.
            rptParamsList.Add(string.Format("{0}|{1}", "p8", ""));

            // p18 is always present here: the labelled cmbDdhm text when lblDdhm is visible,
            // otherwise empty.
            if (lblDdhm.Visible)
                rptParamsList.Add(string.Format("{0}|{1}", "p18", string.Format("生产单号：{0}", cmbDdhm.Text)));
            else
                rptParamsList.Add(string.Format("{0}|{1}", "p18", ""));


            // The document-number list holds just the current txtDanID text in this method.
            ArrayList rptParamsDtNoList = new ArrayList();
            rptParamsDtNoList.Add(txtDanID.Text);

            // Show is modeless, so this method returns while the report window stays open.
            Frmfrpt frmfrpt = new Frmfrpt(dt, rptFileName, rptParamsList, rptParamsDtNoList);
            frmfrpt.Show();


        }

        private void PrintDanNew(string rptFileName)
        {
            // PrintDanNew runs the same two guards, then also recomputes txtYsje, adds p21..p30,
            // and appends the checked documents of dgvDanList to the number list.
            if (F.qxpassByDt(7, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (F.iMustShCanPrint == 1 && cmbShr.Text == "-")
            {
                MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            DataSet dataSet = new DataSet();
            DataTable dt = new DataTable();
            dt = GetDgvToTable(dgvDetail, 0);
            dt.TableName = "ckdmx";
            dataSet.Tables.Add(dt);

            string fdwmc = string.Empty;
            string fdwlxr = string.Empty;
            string fdwdzdh = string.Empty;
            string fdwzjid = string.Empty;
            string fdwzh = string.Empty;

            string strDanYsWap = string.Empty;
            string strKh = string.Empty;
            string strKsbm = string.Empty;
            string strKhwdh = string.Empty;
            string strKhh = string.Empty;
            string strkhdwkp = string.Empty;
            string strKhdh = string.Empty;
            string strYskkr = string.Empty;
            string strYskkrkhh = string.Empty;
            string strYskkrkhzh = string.Empty;
            string strSqbm = string.Empty;
            string strJjr = string.Empty;
            string strkhdwdz = string.Empty;
            string strYsje = "";


            // Rows.Count includes the new-row placeholder, so more than 1 means at least one real
            // line. The amount is read from the je cell of that placeholder row (NewRowIndex).
            if (dgvDetail.Rows.Count > 1)
            {
                // When cmbZkl holds a number, the amount is multiplied by it and formatted with
                // XswFmtStr_Je: je "200" with cmbZkl "0.85" gives 170 in that format. Otherwise
                // the cell text is copied unchanged.
                if (!string.IsNullOrEmpty(cmbZkl.Text) && F.IsNumberByRegex(cmbZkl.Text))
                    txtYsje.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].EditedFormattedValue.ToString()) * F.StrToDecimal(cmbZkl.Text));
                else
                    txtYsje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].EditedFormattedValue.ToString();
            }
            else
            {
                // With only the placeholder row the amount is set to "0", so the amount text
                // becomes the F.ToDaXie form of "0" followed by "(0元)".
                txtYsje.Text = "0";
            }

            strYsje = string.Format("{0}({1}元)", F.ToDaXie(txtYsje.Text), txtYsje.Text);

            if (dll.Pub.iPrintZbMc == 1)
                fdwmc = dll.Pub.zbMc;
            else
                fdwmc = dll.Pub.softuser.mc;

            string gsmc = fdwmc;
            string soft_title = this.Text;
            string p1 = string.Format("{0}", txtDanID.Text);
            string p2 = string.Format("{0}", txtDanIDys.Text);
            string p3 = string.Format("{0}", dtRQ.Value.ToString(F.fat_datestr_print));
            string p4 = string.Format("{0}", _danjuleixing);
            string p5 = string.Format("{0}", cmbXgdw.Text);

            string p7 = string.Format("{0}", cmbJbr.Text);

            string p8 = string.Format("{0}", txtDanBz.Text);
            string dqbq = dll.Pub.softuser.bq;

            string strckzdy1 = string.Format("{0}:", lblckzdy1.Text);
            // Same tb_02 lookup as in PrintDanNewPos; x1lx takes s02 and x1 takes s03, so p4 is
            // still "s02 s03".
            DataTable dt2 = dbSub.GetDt(string.Format("select * from tb_02 where s01='{0}'", cmbXgdw.Text.Replace("'", "''")));

            string x1lx = "";
            string x1 = "";


            if (dt2.Rows.Count > 0)
            {
                x1lx = dt2.Rows[0]["s02"].ToString();
                x1 = string.Format("{0}", dt2.Rows[0]["s03"].ToString());
            }

            string x1dqbq = string.Format("{0}", dll.Pub.khInfo_ckd);
            string x1lxdh = string.Format("{0}", x1lx);
            string x1jszh = string.Format("{0}", x1);
            // The local names here do not match the parameters they feed: p7 (cmbJbr text) goes
            // out as p19, and p12..p14 (column headers) go out as p15..p17.
            string p6 = string.Format("{0}", dll.Pub.Djmc_ckd);


            string p12 = dgvDetail.Columns["z1"].HeaderText;
            string p13 = dgvDetail.Columns["z2"].HeaderText;
            string p14 = dgvDetail.Columns["z3"].HeaderText;

            ArrayList rptParamsList = new ArrayList();
            rptParamsList.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            rptParamsList.Add(string.Format("{0}|{1}", "s1", x1dqbq));

            if (dll.Pub.IsTrial == 1)
                rptParamsList.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            else
                rptParamsList.Add(string.Format("{0}|{1}", "x1", dll.Pub.btInfo_ckd));

            rptParamsList.Add(string.Format("{0}|{1}", "p1", dll.Pub.Djmc_ckd));
            rptParamsList.Add(string.Format("{0}|{1}", "p2", txtDanID.Text));
            rptParamsList.Add(string.Format("{0}|{1}", "p3", cmbXgdw.Text));
            rptParamsList.Add(string.Format("{0}|{1}", "p4", string.Format("{0} {1}", x1lxdh, x1jszh)));
            rptParamsList.Add(string.Format("{0}|{1}", "p5", string.Format("{0}：", lblckzdy1.Text)));
            rptParamsList.Add(string.Format("{0}|{1}", "p6", txtDanIDys.Text));
            rptParamsList.Add(string.Format("{0}|{1}", "p7", dtRQ.Value.ToString(F.fat_datestr_print)));
            rptParamsList.Add(string.Format("{0}|{1}", "p9", _danjuleixing));
            rptParamsList.Add(string.Format("{0}|{1}", "p10", txtDanBz.Text));
            rptParamsList.Add(string.Format("{0}|{1}", "p11", dll.Pub.Qzw1_ckd));
            rptParamsList.Add(string.Format("{0}|{1}", "p12", dll.Pub.Qzw2_ckd));
            rptParamsList.Add(string.Format("{0}|{1}", "p13", dll.Pub.Qzw3_ckd));
            rptParamsList.Add(string.Format("{0}|{1}", "p14", string.Format("金额(大写)：{0}({1}元)", F.ToDaXie(txtYsje.Text), txtYsje.Text)));
            rptParamsList.Add(string.Format("{0}|{1}", "p15", p12));
            rptParamsList.Add(string.Format("{0}|{1}", "p16", p13));
            rptParamsList.Add(string.Format("{0}|{1}", "p17", p14));

            string ddDhSc = "";

            // p19 carries the cmbJbr text, taken from the local p7.
            rptParamsList.Add(string.Format("{0}|{1}", "p19", p7));
            rptParamsList.Add(string.Format("{0}|{1}", "p20", ddDhSc));


            rptParamsList.Add(string.Format("{0}|{1}", "p8", ""));

            // Unlike PrintDanNewPos, p18 is added only while lblDdhm is visible, empty when
            // cmbDdhm is blank and labelled otherwise; with the label hidden the list has no p18
            // entry at all.
            if (lblDdhm.Visible)
            {
                if (string.IsNullOrEmpty(cmbDdhm.Text))
                    rptParamsList.Add(string.Format("{0}|{1}", "p18", ""));
                else
                    rptParamsList.Add(string.Format("{0}|{1}", "p18", string.Format("生产单号：{0}", cmbDdhm.Text)));
            }

            // p21 and p22 carry the cmbJbr and cmbShr texts; p23 through p30 are always sent as
            // empty strings.
            rptParamsList.Add(string.Format("{0}|{1}", "p21", cmbJbr.Text));
            rptParamsList.Add(string.Format("{0}|{1}", "p22", cmbShr.Text));
            rptParamsList.Add(string.Format("{0}|{1}", "p23", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p24", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p25", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p26", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p27", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p28", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p29", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p30", ""));


            ArrayList rptParamsDtNoList = new ArrayList();
            rptParamsDtNoList.Add(txtDanID.Text);

            //多选单子

            foreach (DataGridViewRow dr in dgvDanList.Rows)
            {
                // The placeholder row is skipped because it holds no document.
                if (dr.Index != dgvDanList.NewRowIndex)
                {
                    DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    // EditedFormattedValue also counts a tick that has not yet been committed to
                    // the cell; the cast assumes the chk cell's formatted value is a bool.
                    if ((bool)chk.EditedFormattedValue == true)
                    {
                        string dandh = dr.Cells["dandh"].EditedFormattedValue.ToString();
                        // Contains keeps each number once, including the current document added
                        // first: current "A1" with "A1" and "B2" checked gives ["A1", "B2"].
                        if (!rptParamsDtNoList.Contains(dandh))
                            rptParamsDtNoList.Add(dandh);
                    }
                }
            }

            // A fixed label string is appended as the last entry, after all the document numbers.
            rptParamsDtNoList.Add("生产领料");
            Frmfrpt frmfrpt = new Frmfrpt(dt, rptFileName, rptParamsList, rptParamsDtNoList);
            frmfrpt.Show();



        }



        private void PrintDanById(string rptFileName, ArrayList danlst)
        {
            // PrintDanById reads the line items of txtDanID from the database instead of the grid
            // and passes danlst on to Frmfrpt_moredan; the two guards are the same as in the other
            // print methods.
            if (F.qxpassByDt(7, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (F.iMustShCanPrint == 1 && cmbShr.Text == "-")
            {
                MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            String danhao = txtDanID.Text;
            DataSet dataSet = new DataSet();
            DataTable dt = new DataTable();


            // Joins tb_01 (hp) with tb_05b (dan) on hp.id = dan.i02 and filters by dan.s01 with
            // apostrophes doubled; the aliases rename the columns to short names such as bm, sl,
            // dj, je, z1..z3 and zl.
            string sql_hp = string.Format(@"select hp.id as id,hp.s01 as bm,hp.s02 as pm,hp.s03 as gg,hp.s05 as dw,hp.d04 as kcs,dan.d07 as sl,dan.d08 as dj,dan.d09 as je,dan.s09 as bz,dan.st as st,hp.d03 as dz,dan.s06 as z1,dan.s07 as z2,dan.s08 as z3,hp.s04 as lb,hp.s20 as s20,dan.s11 as s11,dan.s12 as s12,dan.s13 as s13,dan.s02 as s02,dan.s10 as s10,dan.d15 as zl from tb_01 as hp inner join tb_05b as dan on hp.id=dan.i02 where dan.s01='{0}'", danhao.Replace("'", "''"));
          

            // F.iHpOrder_ckd picks the sort: 0 by dan.st, 1 by hp.s01, 2 by hp.s02, 3 by hp.s03.
            // Any other value adds no order by clause, leaving the row order to the database.
            if (F.iHpOrder_ckd == 0)
                sql_hp = sql_hp + "  order by dan.st";
            else if (F.iHpOrder_ckd == 1)
                sql_hp = sql_hp + " order by hp.s01";
            else if (F.iHpOrder_ckd == 2)
                sql_hp = sql_hp + " order by hp.s02";
            else if (F.iHpOrder_ckd == 3)
                sql_hp = sql_hp + " order by hp.s03";

            dt = dbSub.GetDt(sql_hp);

            // A document with no lines returns here with no message and no report.
            if (dt.Rows.Count <= 0)
                return;
            dt.TableName = "ckdmx";
            dataSet.Tables.Add(dt);

            // The header row comes from tb_05 by the same number; if it is missing the method also
            // returns silently, and only row 0 is read.
            DataTable table = dbSub.GetDt(string.Format("select id,s01,s02,s03,s09,s19,s20,d01,d03,dt01,i03,st,d04,d05,d07,d08,s10,d02,s08,s06,s05,s04,dt02,s15,s11,s12 from tb_05 where s01='{0}'", danhao.Replace("'", "''")));
            if (table.Rows.Count <= 0)
                return;

            string fdwmc = string.Empty;
            string fdwlxr = string.Empty;
            string fdwdzdh = string.Empty;
            string fdwzjid = string.Empty;
            string fdwzh = string.Empty;

            string strDanYsWap = string.Empty;
            string strKh = string.Empty;
            string strKsbm = string.Empty;
            string strKhwdh = string.Empty;
            string strKhh = string.Empty;
            string strkhdwkp = string.Empty;
            string strKhdh = string.Empty;
            string strYskkr = string.Empty;
            string strYskkrkhh = string.Empty;
            string strYskkrkhzh = string.Empty;
            string strSqbm = string.Empty;
            string strJjr = string.Empty;
            string strkhdwdz = string.Empty;
            string strYsje = "";

            string strBm = "";
            string strPm = "";
            string strGg = "";
            string strDw = "";


            // Same amount recalculation as in PrintDanNew, still taken from the on-screen grid
            // rather than from dt.
            if (dgvDetail.Rows.Count > 1)
            {
                if (!string.IsNullOrEmpty(cmbZkl.Text) && F.IsNumberByRegex(cmbZkl.Text))
                    txtYsje.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].EditedFormattedValue.ToString()) * F.StrToDecimal(cmbZkl.Text));
                else
                    txtYsje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].EditedFormattedValue.ToString();
            }
            else
            {
                txtYsje.Text = "0";
            }

            strYsje = string.Format("{0}({1}元)", F.ToDaXie(txtYsje.Text), txtYsje.Text);

            if (dll.Pub.iPrintZbMc == 1)
                fdwmc = dll.Pub.zbMc;
            else
                fdwmc = dll.Pub.softuser.mc;

            string p5 = string.Format("{0}", table.Rows[0]["s01"].ToString());
            string p4 = string.Format("{0}", table.Rows[0]["s02"].ToString());
            // Convert.ToDateTime expects dt01 to hold a date, which is then formatted with
            // F.fat_datestr_print.
            string p6 = string.Format("{0}", Convert.ToDateTime(table.Rows[0]["dt01"]).ToString(F.fat_datestr_print));
            string p7 = string.Format("{0}", _danjuleixing);
            string p3 = string.Format("{0}", table.Rows[0]["s03"].ToString());

            string x2 = string.Format("{0}", cmbJbr.Text);

            string p9 = string.Format("{0}", table.Rows[0]["s09"].ToString());
            string dqbq = dll.Pub.softuser.bq;

            // strckzdy1 uses dll.Pub.DanCkZdy1 here, while the p5 parameter below uses the
            // lblckzdy1 text.
            string strckzdy1 = string.Format("{0}:", dll.Pub.DanCkZdy1);
            // The lookup is still keyed on the cmbXgdw text; x1 gets s02 and x1lx gets s03, and
            // x1lxdh and x1jszh put them back in the same "s02 s03" order as the other methods.
            DataTable dt2 = dbSub.GetDt(string.Format("select * from tb_02 where s01='{0}'", cmbXgdw.Text.Replace("'", "''")));
            string x1 = "";
            string x1lx = "";

            if (dt2.Rows.Count > 0)
            {
                x1 = dt2.Rows[0]["s02"].ToString();
                x1lx = string.Format("{0}", dt2.Rows[0]["s03"].ToString());
            }

            string x1dqbq = string.Format("{0}", dll.Pub.khInfo_ckd);
            string x1lxdh = string.Format("{0}", x1);
            string x1jszh = string.Format("{0}", x1lx);
            string p8 = string.Format("{0}", dll.Pub.Djmc_ckd);



            string p12 = dgvDetail.Columns["z1"].HeaderText;
            string p13 = dgvDetail.Columns["z2"].HeaderText;
            string p14 = dgvDetail.Columns["z3"].HeaderText;



            // The parameter values come from the form's controls and dll.Pub, so they reflect what
            // the form shows, not the tb_05 row read above.
            ArrayList rptParamsList = new ArrayList();
            rptParamsList.Add(string.Format("{0}|{1}", "gsmc", fdwmc));
            rptParamsList.Add(string.Format("{0}|{1}", "s1", x1dqbq));

            if (dll.Pub.IsTrial == 1)
                rptParamsList.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            else
                rptParamsList.Add(string.Format("{0}|{1}", "x1", dll.Pub.btInfo_ckd));

            rptParamsList.Add(string.Format("{0}|{1}", "p1", dll.Pub.Djmc_ckd));
            rptParamsList.Add(string.Format("{0}|{1}", "p2", txtDanID.Text));
            rptParamsList.Add(string.Format("{0}|{1}", "p3", cmbXgdw.Text));
            rptParamsList.Add(string.Format("{0}|{1}", "p4", string.Format("{0} {1}", x1lxdh, x1jszh)));
            rptParamsList.Add(string.Format("{0}|{1}", "p5", string.Format("{0}：", lblckzdy1.Text)));
            rptParamsList.Add(string.Format("{0}|{1}", "p6", txtDanIDys.Text));
            rptParamsList.Add(string.Format("{0}|{1}", "p7", dtRQ.Value.ToString(F.fat_datestr_print)));
            rptParamsList.Add(string.Format("{0}|{1}", "p9", _danjuleixing));
            rptParamsList.Add(string.Format("{0}|{1}", "p10", txtDanBz.Text));
            rptParamsList.Add(string.Format("{0}|{1}", "p11", dll.Pub.Qzw1_ckd));
            rptParamsList.Add(string.Format("{0}|{1}", "p12", dll.Pub.Qzw2_ckd));
            rptParamsList.Add(string.Format("{0}|{1}", "p13", dll.Pub.Qzw3_ckd));
            rptParamsList.Add(string.Format("{0}|{1}", "p14", string.Format("金额(大写)：{0}({1}元)", F.ToDaXie(txtYsje.Text), txtYsje.Text)));
            rptParamsList.Add(string.Format("{0}|{1}", "p15", p12));
            rptParamsList.Add(string.Format("{0}|{1}", "p16", p13));
            rptParamsList.Add(string.Format("{0}|{1}", "p17", p14));

            string ddDhSc = "";

            // p19 carries x2, which is the cmbJbr text.
            rptParamsList.Add(string.Format("{0}|{1}", "p19", x2));
            rptParamsList.Add(string.Format("{0}|{1}", "p20", ddDhSc));


            rptParamsList.Add(string.Format("{0}|{1}", "p8", ""));

            if (lblDdhm.Visible)
            {
                if (string.IsNullOrEmpty(cmbDdhm.Text))
                    rptParamsList.Add(string.Format("{0}|{1}", "p18", ""));
                else
                    rptParamsList.Add(string.Format("{0}|{1}", "p18", string.Format("生产单号：{0}", cmbDdhm.Text)));
            }

            rptParamsList.Add(string.Format("{0}|{1}", "p21", cmbJbr.Text));
            rptParamsList.Add(string.Format("{0}|{1}", "p22", cmbShr.Text));
            rptParamsList.Add(string.Format("{0}|{1}", "p23", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p24", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p25", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p26", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p27", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p28", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p29", ""));
            rptParamsList.Add(string.Format("{0}|{1}", "p30", ""));

            ArrayList rptParamsDtNoList = new ArrayList();
            rptParamsDtNoList.Add(txtDanID.Text);

            // Frmfrpt_moredan gets the database table, the parameters, a number list holding
            // txtDanID, and danlst unchanged; Show is modeless.
            Frmfrpt_moredan frmfrpt = new Frmfrpt_moredan(dt, rptFileName, rptParamsList, rptParamsDtNoList, danlst);
            frmfrpt.Show();
        }
#endregion 导入和打印




        #region 判断
        /// <summary>
        /// 根据商品数据表返回商品数据表并合并相同代码
        /// </summary>
        /// <param name="hplst"></param>
        private void return_hplst(ArrayList hplst)
        {
            // Each hplst entry is a string of fields split on ch. When F.iClearDbOnExcel is 1 all
            // grid lines are cleared first, so the import replaces the lines instead of adding to
            // them.
            if (F.iClearDbOnExcel == 1)
            {
                    dgvDetail.Rows.Clear();
            }

            // bmexistsnum counts merged entries and addnum counts added rows; both stay local to
            // this method.
            int bmexistsnum = 0;
            int addnum=0;

            for (int i = 0; i < hplst.Count; i++)
            {
                // Field positions: 0 id, 1 bm, 2 pm, 3 gg, 4 dw, 5 quantity. Building a new row
                // also reads 8 bz, 9 unit weight, 10..12 for z1..z3, 13 lb and 15..17 for
                // s11..s13, so such entries need at least 18 fields, while a merge reads only the
                // first 6.
                string[] spItem = hplst[i].ToString().Split(ch);

                int id = -1;
                string bm = "";
                string pm = "";
                string gg = "";
                string dw = "";
                string bz = "";
                string lb = "";
                decimal sl = 1;
                decimal kcsl = 0;
                decimal dj = 0;
                decimal je = 0;
                string fhck = "";
                decimal spzl = 0;
                string s13 = "";
                string s14 = "";
                string s15 = "";
                string s20 = "";
                string s16="-";
                string s17 = "-";
                string s19 = "-";

                // Field 0 must parse as an integer, or Convert.ToInt32 throws.
                id = System.Convert.ToInt32(spItem[0].ToString());
                bm = spItem[1].ToString();
                pm = spItem[2].ToString();
                gg = spItem[3].ToString();
                dw = spItem[4].ToString();
                sl = F.StrToDecimal(spItem[5].ToString());
                // existsbm stays true while no grid line has matched, meaning a new row is still
                // needed; the merge loop sets it to false.
                bool existsbm = true;
                // With CkdMoreRow 1, an entry whose id equals the bm Tag of an existing line is
                // folded into that line instead of being added.
                if (dll.Pub.CkdMoreRow == 1)//合并编码相同的商品行
                {
                    // The loop stops before Rows.Count - 1 to skip the placeholder; every other
                    // row needs an id in its bm Tag, since ToString on a null Tag throws.
                    for (int j = 0; j < dgvDetail.Rows.Count - 1; j++)
                    {
                        if (Convert.ToInt32(dgvDetail["bm", j].Tag.ToString()) == id)
                        {
                            // Example: existing sl 2, entry sl 3 and dj 10 give sl 5 and je 50,
                            // formatted with XswFmtStr_Sl and XswFmtStr_Je; je reads the quantity
                            // back after it is updated.
                            dgvDetail["sl", j].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl + F.StrToDecimal(dgvDetail["sl", j].EditedFormattedValue));
                            dgvDetail["je", j].Value =string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["sl", j].EditedFormattedValue)*F.StrToDecimal(dgvDetail["dj", j].EditedFormattedValue));
                            // The zl Tag holds the unit weight stored when the row was added; with
                            // unit weight 1.5 and new sl 5 the weight cell becomes 7.5, and with 0
                            // it keeps its old value.
                            spzl = F.StrToDecimal(dgvDetail["zl", j].Tag);
                            if(F.StrToDecimal(spzl)!=0)
                                dgvDetail["zl", j].Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(dgvDetail["sl", j].Value)*spzl);
                            bmexistsnum++;
                            existsbm = false;
                            // Only the first matching line is updated.
                            break;
                        }
                    }
                }
                if (existsbm)
                {
                    // tb_01's d04 and d05 for the id become kcsl, shown later in the tooltip as
                    // current stock, and dj; if the returned array is empty both stay 0, so any
                    // positive quantity exceeds kcsl.
                    decimal[] arr = dbSub.GetDecimalLst(string.Format("select d04,d05 from tb_01 where id={0}", id), 2);
                    if (arr.Length > 0)
                    {
                        kcsl = arr[0];
                        dj = arr[1];
                    }


                    bz = spItem[8].ToString();
                    spzl = F.StrToDecimal(spItem[9]);
                    s13 = spItem[10].ToString();
                    s14 = spItem[11].ToString();
                    s15 = spItem[12].ToString();
                    lb = spItem[13].ToString();

                    s16 = spItem[15].ToString();
                    s17 = spItem[16].ToString();
                    s19= spItem[17].ToString();

                    bool _insert = true;

                    bool colorflag = false;

                    // The test is strictly greater-than, so a quantity equal to the stock passes
                    // without any action.
                    if (sl > kcsl)
                    {

                        //存在库存为负数的，可选择变色或不导入进来
                        if (dll.Pub.INoOut == 1)
                        {
                            //禁止负库存出库
                            _insert = false;
                            // With INoOut 1 the entry is not added; instead it goes into
                            // dtDaoRuLoseTmp, with 行号 set to that table's row count plus 1 so
                            // refused entries are numbered 1, 2, 3 in order.
                            DataRow loseDbRow = dtDaoRuLoseTmp.NewRow();
                            loseDbRow["行号"] =dtDaoRuLoseTmp.Rows.Count+1;
                            loseDbRow["编码"] = bm;
                            loseDbRow["品名"] = pm;
                            loseDbRow["规格"] =gg;
                            loseDbRow["单位"] =dw;
                            loseDbRow["数量"] = sl;
                            loseDbRow["库存数量"] = kcsl;
                            loseDbRow["备注"] = bz;
                            dtDaoRuLoseTmp.Rows.Add(loseDbRow);
                        }
                        // Red marking applies only to entries that are still inserted and only
                        // when Tcts_Kcbz is 1: sl 5, kcsl 3, INoOut 0 and Tcts_Kcbz 1 give an
                        // added row with a red product name.
                        if ((_insert) && (dll.Pub.Tcts_Kcbz == 1))
                            colorflag = true;
                    }

                    if (_insert)
                    {
                        // Rows.Add inserts above the placeholder row, so the new line sits at
                        // NewRowIndex - 1.
                        dgvDetail.Rows.Add();
                        int rowIndex = dgvDetail.NewRowIndex - 1;

                        dgvDetail["bm",rowIndex].Value = bm;
                        // The bm and pm Tags both hold the id; the merge loop matches on the bm
                        // Tag.
                        dgvDetail["bm", rowIndex].Tag = id;
                        dgvDetail["pm", rowIndex].Value = pm;
                        if (colorflag == true)
                            dgvDetail["pm", rowIndex].Style.ForeColor = Color.Red;
                        dgvDetail["pm",rowIndex].Tag = id;
                        dgvDetail["gg", rowIndex].Value = gg;
                        dgvDetail["dw", rowIndex].Value = dw;
                        //数量重量显示列转换
                        dgvDetail["sl",rowIndex].Value =  string.Format(dll.Pub.XswFmtStr_Sl,sl);
                        // The sl Tag keeps the formatted stock figure that the tooltip also shows.
                        dgvDetail["sl", rowIndex].Tag = string.Format(dll.Pub.XswFmtStr_Sl, kcsl);
                        dgvDetail["sl", rowIndex].ToolTipText = string.Format("当前库存数：{0}",  string.Format(dll.Pub.XswFmtStr_Sl, kcsl));

                        // Weight is quantity times unit weight, e.g. sl 4 with unit weight 2.5
                        // gives 10; the zl Tag keeps the unit weight so later merges can recompute
                        // it.
                        dgvDetail["zl", rowIndex].Value = string.Format(F.XswFmtStr_Zl,sl * spzl);
                        dgvDetail["zl", rowIndex].Tag = string.Format(F.XswFmtStr_Zl, spzl);
                        dgvDetail["zl", rowIndex].ToolTipText = string.Format("单件重量：{0}", string.Format(F.XswFmtStr_Zl, spzl));


                        dgvDetail["dj",rowIndex].Value = string.Format(dll.Pub.XswFmtStr_Dj,dj);
                        // je uses dj read from tb_01, not a price taken from the entry.
                        je = sl * dj;
                        dgvDetail["je",rowIndex].Value =string.Format(dll.Pub.XswFmtStr_Je,je);
                        dgvDetail["bz", rowIndex].Value = bz;
                        dgvDetail["z1", rowIndex].Value = s13;
                        dgvDetail["z2", rowIndex].Value = s14;
                        dgvDetail["z3", rowIndex].Value = s15;
                        dgvDetail["lb", rowIndex].Value = lb;
                        dgvDetail["s11", rowIndex].Value = s16;
                        dgvDetail["s12", rowIndex].Value = s17;
                        dgvDetail["s13", rowIndex].Value = s19;
                        addnum++;
                    }
                }

            }

            // Runs once after the loop, whether entries were added, merged or refused.
            exedgvDetailSum();
        }
        #endregion 结束







        #region 功能函数区
        /// <summary>
        /// DataGridView内容导出至datatable
        /// </summary>
        /// <param name="dgv">datagridview名称</param>
        /// <param name="cols">排除的列数</param>
        /// <returns></returns>
        public DataTable GetDgvToTable(DataGridView dgv, int cols)
        {
            // Each DataColumn takes the grid column's Name and the default string type. cols is
            // subtracted from both the column and the row count, so 10 columns and 5 rows with
            // cols 1 give 9 columns and 4 rows; with 0 everything is copied, including the
            // placeholder row.
            DataTable dt = new DataTable();
            for (int i = 0; i < dgv.Columns.Count - cols; i++)
            {
                DataColumn tc = new DataColumn(dgv.Columns[i].Name.ToString());
                dt.Columns.Add(tc);
            }
            for (int i = 0; i < dgv.Rows.Count - cols; i++)
            {
                DataRow _row = dt.NewRow();
                for (int j = 0; j < dgv.Columns.Count - cols; j++)
                {
                    // Cells are copied by position, matching the column order built above;
                    // Convert.ToString turns a null cell value into an empty string.
                    _row[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
                dt.Rows.Add(_row);
            }
            return dt;


        }

        /// <summary>
        /// 只允许输入数字和点
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="e"></param>
        public static void WriteNum(TextBox tb, KeyPressEventArgs e)
        {
            // Meant for a KeyPress handler: any key other than a digit, backspace (char 8) or '.'
            // is marked Handled, so the TextBox does not take it.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8 && e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // A second '.' is refused once the text holds one, e.g. typing '.' into "3.5" is
            // blocked.
            if (e.KeyChar == '.' && tb.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        #endregion 功能函数区

    }

}
