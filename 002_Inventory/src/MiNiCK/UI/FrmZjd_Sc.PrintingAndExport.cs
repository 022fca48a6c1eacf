/*
 * Turns the detail grid and the header fields of this form into print jobs, export files and grid
 * rows. The print methods copy the grid into a DataTable and build a list of "name|value" strings
 * from form controls and dll.Pub settings, then pass both to Frmfrpt with the report file name.
 * return_hplst and s_r_xgdw take delimited strings split on dll.Pub.ch and write them into the
 * grid or the related-unit combo. The key-press helpers and IsNumber limit or check numeric text.
 * DgvToCsv and DgvToCsv_Detail write the grid as tab-separated text to a file the user picks with
 * an .xls filter.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Drawing.Drawing2D;
using System.IO;
using belbenor;

namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : Form
    {
        /// <summary>
        /// Prints the whole grid as it stands and uses txtYfje as it is, without recomputing it.
        /// Unlike PrintDanNew, p4 carries the operator name, p8 and p18 are always filled whatever
        /// the label visibility, and p21 to p30 are not sent.
        /// </summary>
        private void PrintDanNewPos(string rptFileName)
        {
            // Permission gate: if F.qxpassByDt(61, "i07") returns false, the message is shown and
            // nothing is printed.
            if (!F.qxpassByDt(61, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // When F.iMustShCanPrint is 1 and cmbShr still shows "-", printing is refused. The
            // message treats this as a document that has not been reviewed.
            if (F.iMustShCanPrint == 1 && cmbShr.Text == "-")
            {
                MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataSet ds = new DataSet();
            DataTable table = new DataTable();
            // Passing 0 copies every grid column and every row, including the grid's trailing new
            // row. That row comes through as empty strings.
            table = GetDgvToTable(dgvDetail, 0);
            // The table reaches Frmfrpt under the name rkdmx.
            table.TableName = "rkdmx";
            ds.Tables.Add(table);

            string gsmc = string.Empty;
            string jszt = string.Empty;
            string s1 = string.Empty;
            string s2 = string.Empty;
            string s3 = string.Empty;
            string s4 = string.Empty;
            string s5 = string.Empty;
            string s6 = string.Empty;
            string s7 = string.Empty;
            string djmc = string.Empty;
            string jedz = string.Empty;
            string navfsje = string.Empty;
            string S9_dcck = string.Empty;
            string S10_drck = string.Empty;
            string danhao = string.Empty;
            string danhao1 = string.Empty;

            string fztmc = string.Empty;

            jedz = string.Format("{0}({1}元)", F.ToDaXie(txtYfje.Text), txtYfje.Text);
            // The company name printed as gsmc is dll.Pub.zbMc when iPrintZbMc is 1, and
            // softuser.mc otherwise.
            if (dll.Pub.iPrintZbMc == 1)
            {
                gsmc = dll.Pub.zbMc;
            }
            else
            {
                gsmc = dll.Pub.softuser.mc;
            }
            danhao = string.Format("{0}", this.txtDanID.Text);
            danhao1 = string.Format("{0}", this.txtDanIDys.Text);
            string rq = string.Format("{0}", this.dtRQ.Value.ToString("yyyy-MM-dd"));
            string ywlx = string.Format("{0}", this.cmbDanLx.Text); //单据类型
            s7 = string.Format("{0}", this.cmbXgdw.Text);  //业务类型
            s6 = string.Format("{0}", this.cmbJbr.Text);
            string bz = string.Format("{0}", this.txtDanBz.Text);
            s3 = dll.Pub.softuser.bq;

            fztmc = string.Format("{0}:", lblrkzdy1.Text);

            string z1 = this.dgvDetail.Columns["z1"].HeaderText;
            string z2 = this.dgvDetail.Columns["z2"].HeaderText;
            string z3 = this.dgvDetail.Columns["z3"].HeaderText;

            if (this.lblddhm.Visible)
            {
                string.Format("{0}：{1}", this.lblddhm.Text, this.cmbDdhm.Text);
            }
            if (this.lblCgdd.Visible)
            {
                string.Format("{0}：{1}", this.lblCgdd.Text, this.cmbCgdh.Text);
            }

            //显示地址
            DataTable dtP2 = dbSub.GetDt(string.Format("select * from tb_02 where s01='{0}'", this.cmbXgdw.Text.Replace("'", "''")));
            string p2_name = "";
            string p2_tel = "";
            if (dtP2.Rows.Count > 0)
            {
                p2_name = dtP2.Rows[0]["s02"].ToString();
                p2_tel = string.Format("{0} {1}", dtP2.Rows[0]["s03"].ToString(), dtP2.Rows[0]["s04"].ToString());
            }

            string.Format("{0}", dll.Pub.khInfo_rkd);
            string.Format("{0}", p2_name);
            string.Format("{0}", p2_tel);
            string.Format("{0}", dll.Pub.Djmc_rkd);

            // Each entry is one "key|value" string, so the value is everything after the first
            // bar. The report looks values up by these keys.
            ArrayList reportParams = new ArrayList();

            reportParams.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            reportParams.Add(string.Format("{0}|{1}", "s1", dll.Pub.khInfo_rkd));
            // While IsTrial is 1, x1 carries softuser.bq in place of the configured btInfo_rkd
            // text.
            if (dll.Pub.IsTrial == 1)
            {
                reportParams.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            }
            else
            {
                reportParams.Add(string.Format("{0}|{1}", "x1", dll.Pub.btInfo_rkd));
            }
            reportParams.Add(string.Format("{0}|{1}", "p1", dll.Pub.Djmc_rkd));
            reportParams.Add(string.Format("{0}|{1}", "p2", this.txtDanID.Text));
            reportParams.Add(string.Format("{0}|{1}", "p3", this.cmbXgdw.Text));
            reportParams.Add(string.Format("{0}|{1}", "p4", dll.Pub.PubCzy.Name));
            reportParams.Add(string.Format("{0}|{1}", "p7", this.dtRQ.Value.ToString("yyyy-MM-dd")));
            reportParams.Add(string.Format("{0}|{1}", "p9", this.cmbDanLx.Text));
            reportParams.Add(string.Format("{0}|{1}", "p10", this.txtDanBz.Text));
            reportParams.Add(string.Format("{0}|{1}", "p11", dll.Pub.Qzw1_rkd));
            reportParams.Add(string.Format("{0}|{1}", "p12", dll.Pub.Qzw2_rkd));
            reportParams.Add(string.Format("{0}|{1}", "p13", dll.Pub.Qzw3_rkd));
            // p14 shows F.ToDaXie of the amount text followed by the same text in parentheses with
            // 元. For example "150" gives "金额(大写)：…(150元)".
            reportParams.Add(string.Format("{0}|{1}", "p14", string.Format("金额(大写)：{0}({1}元)", F.ToDaXie(txtYfje.Text), txtYfje.Text)));
            // Here p8 and p18 are added unconditionally, even when their labels are hidden and the
            // combos are empty.
            reportParams.Add(string.Format("{0}|{1}", "p8", string.Format("生产单号：{0}", cmbDdhm.Text)));

            reportParams.Add(string.Format("{0}|{1}", "p18", string.Format("采购单号：{0}", cmbCgdh.Text)));

            //单据主表部分显示的内容
            reportParams.Add(string.Format("{0}|{1}", "p15", string.Format("{0}：", lblrkzdy1.Text)));
            // p6 and p16 are sent as empty strings. p17, p19 and p20 carry the current header
            // texts of the z1, z2 and z3 columns.
            reportParams.Add(string.Format("{0}|{1}", "p5", txtDanIDys.Text));
            reportParams.Add(string.Format("{0}|{1}", "p6", ""));
            reportParams.Add(string.Format("{0}|{1}", "p16", ""));
            reportParams.Add(string.Format("{0}|{1}", "p17", z1));

            reportParams.Add(string.Format("{0}|{1}", "p19", z2));
            reportParams.Add(string.Format("{0}|{1}", "p20", z3));
            ArrayList array_id = new ArrayList();
            array_id.Add(this.txtDanID.Text);
            // The list of ids holds only the current document number. The form opens non-modally,
            // so this method returns right away.
            Frmfrpt frm = new Frmfrpt(table, rptFileName, reportParams, array_id);
            frm.Show();
        }

        /// <summary>
        /// iLx picks how the grid is copied. 0 copies everything. 1 asks for a copy count and
        /// passes it with _rowIndex. 2 passes -1 as the count with _rowIndex. Any other iLx leaves
        /// the table empty with no columns. _rowIndex -1 is passed through as -1.
        /// </summary>
        private void PrintDanNew(string rptFileName, int iLx = 0, int _rowIndex = -1)
        {
            if (!F.qxpassByDt(61, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (F.iMustShCanPrint == 1 && cmbShr.Text == "-")
            {
                MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataSet ds = new DataSet();
            DataTable table = new DataTable();
            // Both branch 1 and branch 2 pass _rowIndex straight through. The inner if/else only
            // chooses between passing -1 and the same value.
            if (iLx == 0)
            {
                table = GetDgvToTable(dgvDetail, 0);
            }
            else if (iLx == 1)
            {
                string xscs = "";
                // The InputBox returns an empty string when cancelled. That case and any text
                // F.IsNumberByRegex rejects both fall back to one copy.
                xscs = Microsoft.VisualBasic.Interaction.InputBox("请输入要打印的份数：", "小提示", "1", -1, -1);
                if (string.IsNullOrEmpty(xscs) || !F.IsNumberByRegex(xscs))
                {
                    xscs = "1";
                }
                int xscsInt = Convert.ToInt32(xscs);
                // A count of 0 or below is raised to 1. For example, typing "0" prints one copy.
                if (xscsInt < 1)
                {
                    xscsInt = 1;
                }
                if (_rowIndex == -1)
                {
                    table = GetDgvToTable(this.dgvDetail, xscsInt, -1);
                }
                else
                {
                    table = GetDgvToTable(this.dgvDetail, xscsInt, _rowIndex);
                }
            }
            else if (iLx == 2)
            {
                if (_rowIndex == -1)
                {
                    table = GetDgvToTable(this.dgvDetail, -1, -1);
                }
                else
                {
                    table = GetDgvToTable(this.dgvDetail, -1, _rowIndex);
                }
            }
            
            // The name is set after the branch, so it applies whichever iLx produced the table.
            table.TableName = "rkdmx";
            ds.Tables.Add(table);

            string gsmc = string.Empty;
            string fzr = string.Empty;
            string s1 = string.Empty;
            string s2 = string.Empty;
            string s3 = string.Empty;
            string s4 = string.Empty;
            string s5 = string.Empty;
            string s6 = string.Empty;
            string s7 = string.Empty;
            string djmc = string.Empty;
            string jedz = string.Empty;
            string navfsje = string.Empty;
            string S9_dcck = string.Empty;
            string S10_drck = string.Empty;
            string danhao = string.Empty;
            string danhao1 = string.Empty;

            string fztmc = string.Empty;

            // Rows.Count above 1 means there is a row besides the one at NewRowIndex. If there is
            // none, the payable amount is forced to "0" before printing.
            if (dgvDetail.Rows.Count > 1)
            {
                // The payable amount is rebuilt here. It takes the je cell at NewRowIndex times
                // the rate in cmbZkl, formatted with XswFmtStr_Je. For example, je 200 and rate
                // 0.9 give 180. A blank or non-numeric rate copies je unchanged.
                if (!string.IsNullOrEmpty(cmbZkl.Text) && F.IsNumberByRegex(cmbZkl.Text))
                {
                    txtYfje.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].EditedFormattedValue.ToString()) * F.StrToDecimal(cmbZkl.Text));
                }
                else
                {
                    // EditedFormattedValue is read, so a value still being edited in that cell is
                    // used.
                    txtYfje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].EditedFormattedValue.ToString();
                }
            }
            else
            {
                txtYfje.Text = "0";
            }
            jedz = string.Format("{0}({1}元)", F.ToDaXie(txtYfje.Text), txtYfje.Text);
            if (dll.Pub.iPrintZbMc == 1)
            {
                gsmc = dll.Pub.zbMc;
            }
            else
            {
                gsmc = dll.Pub.softuser.mc;
            }
            danhao = string.Format("{0}", this.txtDanID.Text);
            danhao1 = string.Format("{0}", this.txtDanIDys.Text);
            string rq = string.Format("{0}", this.dtRQ.Value.ToString("yyyy-MM-dd"));
            string ywlx = string.Format("{0}", this.cmbDanLx.Text); //单据类型
            s7 = string.Format("{0}", this.cmbXgdw.Text);  //业务类型
            s6 = string.Format("{0}", this.cmbJbr.Text);
            string bz = string.Format("{0}", this.txtDanBz.Text);
            s3 = dll.Pub.softuser.bq;

            fztmc = string.Format("{0}:", lblrkzdy1.Text);

            string z1 = this.dgvDetail.Columns["z1"].HeaderText;
            string z2 = this.dgvDetail.Columns["z2"].HeaderText;
            string z3 = this.dgvDetail.Columns["z3"].HeaderText;

            if (this.lblddhm.Visible)
            {
                string.Format("{0}：{1}", this.lblddhm.Text, this.cmbDdhm.Text);
            }
            if (this.lblCgdd.Visible)
            {
                string.Format("{0}：{1}", this.lblCgdd.Text, this.cmbCgdh.Text);
            }

            //显示地址
            DataTable dtP2 = dbSub.GetDt(string.Format("select * from tb_02 where s01='{0}'", this.cmbXgdw.Text.Replace("'", "''")));
            string p2_name = "";
            string p2_tel = "";
            if (dtP2.Rows.Count > 0)
            {
                p2_name = dtP2.Rows[0]["s02"].ToString();
                p2_tel = string.Format("{0} {1}", dtP2.Rows[0]["s03"].ToString(), dtP2.Rows[0]["s04"].ToString());
            }

            string.Format("{0}", dll.Pub.khInfo_rkd);
            string.Format("{0}", p2_name);
            string.Format("{0}", p2_tel);
            string.Format("{0}", dll.Pub.Djmc_rkd);

            // The parameter list matches PrintDanNewPos up to p13, except that p4 is blank here.
            ArrayList reportParams = new ArrayList();

            reportParams.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            reportParams.Add(string.Format("{0}|{1}", "s1", dll.Pub.khInfo_rkd));
            if (dll.Pub.IsTrial == 1)
            {
                reportParams.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            }
            else
            {
                reportParams.Add(string.Format("{0}|{1}", "x1", dll.Pub.btInfo_rkd));
            }
            reportParams.Add(string.Format("{0}|{1}", "p1", dll.Pub.Djmc_rkd));
            reportParams.Add(string.Format("{0}|{1}", "p2", this.txtDanID.Text));
            reportParams.Add(string.Format("{0}|{1}", "p3", this.cmbXgdw.Text));
            reportParams.Add(string.Format("{0}|{1}", "p4", ""));

            reportParams.Add(string.Format("{0}|{1}", "p7", this.dtRQ.Value.ToString("yyyy-MM-dd")));
            reportParams.Add(string.Format("{0}|{1}", "p9", this.cmbDanLx.Text));
            reportParams.Add(string.Format("{0}|{1}", "p10", this.txtDanBz.Text));
            reportParams.Add(string.Format("{0}|{1}", "p11", dll.Pub.Qzw1_rkd));
            reportParams.Add(string.Format("{0}|{1}", "p12", dll.Pub.Qzw2_rkd));
            reportParams.Add(string.Format("{0}|{1}", "p13", dll.Pub.Qzw3_rkd));

            // The base text starts with the label 金额：. When a discount applies, a discount segment
            // is put in front of it.
            string je = string.Format("金额：{0}({1}元)", F.ToDaXie(txtYfje.Text), txtYfje.Text);
            // A rate other than 1 adds "label:N%(amount元)" before the amount text. N is
            // Math.Round(rate*100 - 100), and amount is the absolute difference between je at
            // NewRowIndex and txtYfje. For example, rate 0.9 with je 200 and payable 180 gives
            // "-10%(20元)". A blank rate goes through F.StrToDecimal and also reaches this branch
            // whenever that conversion is not 1.
            if (F.StrToDecimal(cmbZkl.Text) != 1)
            {
                //折扣:××%    折扣额：
                je = string.Format("{0}  {1}", string.Format("{0}:{1}({2}元)", lblZkl.Text,
                     string.Format("{0}%", Math.Round((F.StrToDecimal(cmbZkl.Text) * 100) - 100)),
                     string.Format(dll.Pub.XswFmtStr_Je, Math.Abs(F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].EditedFormattedValue.ToString()) - F.StrToDecimal(txtYfje.Text)))),
                     je);
            }

            reportParams.Add(string.Format("{0}|{1}", "p14", je));

            // p8 is filled only when lblddhm is visible and F.iRkPrintScid is 1. Otherwise it is
            // sent empty, so the key still exists for the report.
            if (lblddhm.Visible && F.iRkPrintScid == 1)
            {
                reportParams.Add(string.Format("{0}|{1}", "p8", string.Format("生产单号：{0}", cmbDdhm.Text)));
            }
            else
            {
                reportParams.Add(string.Format("{0}|{1}", "p8", ""));
            }

            // p18 follows the same rule, using lblCgdd and F.iRkPrintCgid.
            if (lblCgdd.Visible && F.iRkPrintCgid == 1)
            {
                reportParams.Add(string.Format("{0}|{1}", "p18", string.Format("采购单号：{0}", cmbCgdh.Text)));
            }
            else
            {
                reportParams.Add(string.Format("{0}|{1}", "p18", ""));
            }

            //单据主表部分显示的内容
            reportParams.Add(string.Format("{0}|{1}", "p15", string.Format("{0}：", lblrkzdy1.Text)));
            reportParams.Add(string.Format("{0}|{1}", "p5", txtDanIDys.Text));
            reportParams.Add(string.Format("{0}|{1}", "p6", ""));
            reportParams.Add(string.Format("{0}|{1}", "p16", ""));
            reportParams.Add(string.Format("{0}|{1}", "p17", z1));
            reportParams.Add(string.Format("{0}|{1}", "p19", z2));
            reportParams.Add(string.Format("{0}|{1}", "p20", z3));
            // p21 and p22 carry the texts of cmbJbr and cmbShr. When cmbShr shows "-", p22 prints
            // as "-".
            reportParams.Add(string.Format("{0}|{1}", "p21", cmbJbr.Text));

            reportParams.Add(string.Format("{0}|{1}", "p22", cmbShr.Text));

            // p23 to p30 are always sent as empty strings, so the report receives those keys with
            // no content.
            reportParams.Add(string.Format("{0}|{1}", "p23", ""));
            reportParams.Add(string.Format("{0}|{1}", "p24", ""));
            reportParams.Add(string.Format("{0}|{1}", "p25", ""));
            reportParams.Add(string.Format("{0}|{1}", "p26", ""));
            reportParams.Add(string.Format("{0}|{1}", "p27", ""));
            reportParams.Add(string.Format("{0}|{1}", "p28", ""));
            reportParams.Add(string.Format("{0}|{1}", "p29", ""));
            reportParams.Add(string.Format("{0}|{1}", "p30", ""));

            // The report gets the same single-id list as the other print path, built from
            // txtDanID.
            ArrayList array_id = new ArrayList();
            array_id.Add(this.txtDanID.Text);
            Frmfrpt frm = new Frmfrpt(table, rptFileName, reportParams, array_id);
            frm.Show();
        }
        
        /// <summary>
        /// Adds items to dgvDetail from strings split on dll.Pub.ch. Each string must have at least
        /// 14 fields, and field 0 must parse as an int item code. A shorter entry throws
        /// IndexOutOfRangeException, and a non-numeric code throws FormatException. Either one
        /// stops the remaining entries.
        /// </summary>
        private void return_hplst(ArrayList hplst)
        {
            // When F.iClearDbOnExcel is 1, existing rows are removed first. Merging then only
            // matches items from this same list.
            if (F.iClearDbOnExcel == 1)
            {
                dgvDetail.Rows.Clear();
            }
            int jesl = 0;
            for (int i = 0; i < hplst.Count; i++)
            {
                // Fields by position: 0 code, 1 name, 2 pm, 3 gg, 4 dw, 5 sl, 6 dj, 7 je, 8 bz, 9
                // zl, 10 to 12 z1 to z3, and 13 for the lb column.
                string[] m = hplst[i].ToString().Split(dll.Pub.ch);
                int bm = -1;
                string mc = "";
                string pm = "";
                string gg = "";
                string dw = "";
                decimal sl = 1;
                decimal dj = 0;
                decimal je = 0;
                decimal zl = 0;
                string bz = "";
                string z1 = "";
                string z2 = "";
                string z3 = "";
                string z4 = "";
                bm = Convert.ToInt32(m[0]);
                mc = m[1].ToString();
                pm = m[2].ToString();
                gg = m[3].ToString();
                dw = m[4].ToString();
                sl = F.StrToDecimal(m[5]);
                dj = F.StrToDecimal(m[6]);
                je = F.StrToDecimal(m[7]);
                bz = m[8].ToString();
                zl = F.StrToDecimal(m[9]);
                z1 = m[10].ToString();
                z2 = m[11].ToString();
                z3 = m[12].ToString();
                z4 = m[13].ToString();
                // tjsp stays true unless an existing row absorbs this item. When it stays true, a
                // new row is appended.
                bool tjsp = true;
                // Merging happens only when dll.Pub.RkdMoreRow is 1. Otherwise each entry gets its
                // own row, even if the code repeats.
                if (dll.Pub.RkdMoreRow == 1)
                {
                    // The loop stops before the last row, so the new row at the end is never
                    // matched. It only needs bm Tags on the real rows, but a real row whose bm Tag
                    // is null throws here.
                    for (int j = 0; j < dgvDetail.Rows.Count - 1; j++)
                    {
                        if (Convert.ToInt32(dgvDetail["bm", j].Tag.ToString()) == bm)
                        {
                            // Adds the incoming quantity to the row's sl, then recomputes je as sl
                            // times the row's existing dj. The incoming dj and je are ignored. For
                            // example, sl 3 and dj 2.5 plus an incoming sl 2 give sl 5 and je
                            // 12.5.
                            dgvDetail["sl", j].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl + F.StrToDecimal(dgvDetail["sl", j].EditedFormattedValue));
                            dgvDetail["je", j].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["sl", j].EditedFormattedValue) * F.StrToDecimal(dgvDetail["dj", j].EditedFormattedValue));
                            jesl++;
                            tjsp = false;
                            break;
                        }
                    }
                }
                if (tjsp)
                {
                    // Rows.Add() inserts before the new row, so the added row is at NewRowIndex -
                    // 1.
                    dgvDetail.Rows.Add();
                    // The bm cell shows the name but keeps the numeric code in its Tag. The merge
                    // check above compares against that Tag, and pm carries the same code.
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = mc;
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = bm;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = pm;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = bm;
                    dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = gg;
                    dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = dw;
                    dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, sl);
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, dj);
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, je);
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = bz;
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, zl);
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, zl);
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value =z1;
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = z2;
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = z3;
                    dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = z4;

                    // Fills the row's remaining defaults through F.setDefaultCk_ForDgv, with "-"
                    // placeholders and this form's document-type text.
                    F.setDefaultCk_ForDgv(dgvDetail, dgvDetail.NewRowIndex - 1, "-", "-", "-", "生产入库质检单");
                }
            }
            // Called once after every entry is applied, not once per row.
            exedgvDetailSum();
        }

        /// <summary>
        /// Builds a string-only DataTable from a grid. cols is subtracted from both the column
        /// count and the row count. With cols 1, the last column and the last row are both left
        /// out. Columns are named after the grid column Names, so two grid columns with the same
        /// Name would throw DuplicateNameException.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv, int cols)
        {
            DataTable dt = new DataTable();
            // Only the first Columns.Count - cols columns are copied, in index order rather than
            // display order.
            for (int count = 0; count < dgv.Columns.Count - cols; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            // The same cols value trims rows. With 0, the trailing new row is copied as a row of
            // empty strings.
            for (int count = 0; count < dgv.Rows.Count - cols; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count - cols; countsub++)
                {
                    // Convert.ToString turns a null cell into an empty string, so no DBNull ends
                    // up in the table.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// KeyPress filter for a TextBox. It lets through digits, backspace (8) and a single '.'.
        /// Every other key is swallowed by setting Handled.
        /// </summary>
        public static void WriteNum(TextBox tb, KeyPressEventArgs e)
        {
            // A key passes this test only if it is a digit, backspace or '.'.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8 && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            else
            {
                // A second '.' is rejected. For example, with "12." in the box, another '.' is
                // dropped.
                if ((e.KeyChar == '.') && (tb.Text.IndexOf('.') > -1))
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Same filter as the TextBox version, checking the ComboBox text for an existing '.'.
        /// </summary>
        public static void WriteNum(ComboBox cb, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8 && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            else
            {
                if ((e.KeyChar == '.') && (cb.Text.IndexOf('.') > -1))
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// KeyPress filter for a grid editing box. It allows digits, '.', '-' and backspace, blocks
        /// a leading '.', and allows at most one '.' and one '-'. Once two digits follow the point,
        /// it refuses more digits typed near the end.
        /// </summary>
        public static void keyPressXS(KeyPressEventArgs e, DataGridViewTextBoxEditingControl dgvTxt)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == 8)
            {
                e.Handled = false;
                int pointCount = 0;
                int subCount = 0;
                int len = 0;//保存已经输入的字符总数
                bool pointKeyDown = false;
                // On empty text a '.' is refused. Since the loop below does not run on empty text,
                // this is the only check that applies then.
                if (dgvTxt.Text.Length == 0 && e.KeyChar == '.') e.Handled = true;//如果文本长度为0则首字符不允许输入小数点
                // The text is scanned one character at a time. Each rule is checked as soon as its
                // counter reaches the limit, so one match anywhere sets Handled.
                for (int i = 0; i < dgvTxt.Text.Length; i++)
                {
                    if (dgvTxt.Text[i] == '.')
                    {
                        pointCount++;
                        pointKeyDown = true;
                    }
                    if (dgvTxt.Text[i] == '-')
                    {
                        subCount++;
                    }

                    //第一个小数后的数字输入判断，只允许输入2个小数
                    if (pointKeyDown && char.IsNumber(dgvTxt.Text[i]) && e.KeyChar != 8)
                    {
                        // len counts digits from the first '.' onward. Backspace skips counting,
                        // but backspace is never blocked anyway.
                        len++;
                    }
                    // Blocking happens once a '.' or '-' has been seen earlier in the scan.
                    if (pointCount >= 1 && e.KeyChar == '.') e.Handled = true;//整串文本已经有小数点则不允许输入小数点
                    if (subCount >= 1 && e.KeyChar == '-') e.Handled = true;//整串文本已经有减号则不允许输入减号
                    // With two digits after the point and the caret within the last two
                    // characters, another digit is refused. For example, in "3.14" with the caret
                    // at the end (4 - 4 = 0 < 3), typing 5 is blocked. With the caret at the start
                    // (4 - 0 = 4), it is allowed, and so is replacing a full selection.
                    if (len == 2 && char.IsNumber(dgvTxt.Text[i]) && e.KeyChar != 8 && e.KeyChar != '-' && (dgvTxt.Text.Length - dgvTxt.SelectionStart < 3) && dgvTxt.SelectedText != dgvTxt.Text) e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Sends keys to keyPressXS only when the current cell is in grid column index 3, 4 or 5.
        /// In any other column the key is left untouched.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses column positions, not names, so reordering the grid's columns changes which
            // cells get filtered.
            if (dgvDetail.CurrentCellAddress.X != 3
                && dgvDetail.CurrentCellAddress.X != 4
                && dgvDetail.CurrentCellAddress.X != 5) return;
            keyPressXS(e, dgvTxt);
        }

        /// <summary>
        /// Returns true only for an integer or decimal string made of digits, at most one '.' and
        /// at most one '-'. Commas are removed first. An empty string returns false.
        /// </summary>
        public bool IsNumber(string strNumber)
        {
            // Removing commas lets thousands separators pass. For example, "1,234.5" is checked as
            // "1234.5" and returns true.
            strNumber = strNumber.Replace(",", "");
            Regex notNumberRegex = new Regex(@"[^0-9.-]");//不是01234567890.
            Regex twoDotRegex = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");//是否含有两个点.的正则表达式
            Regex twoSubRegex = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");

            // Decimal form: one leading '-', '.' or digit, then digits, any dots, and at least one
            // final digit. For example, "-.5" and "12.3" match, while "5." does not, because it
            // needs a digit at the end.
            string df = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";//小数
            string dfs = @"^[-]?[0-9]+$";//整数
            // The two anchored patterns are combined so either form passes. For example, "-7"
            // matches the integer pattern.
            Regex decimalOrInt = new Regex("(" + df + ")|(" + dfs + ")");

            // Any test failing gives false. For example, "1-2" passes the first three tests but
            // matches neither form. "1..2" fails the two-dot test.
            if (notNumberRegex.IsMatch(strNumber) || twoDotRegex.IsMatch(strNumber) || twoSubRegex.IsMatch(strNumber) || !decimalOrInt.IsMatch(strNumber))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes the first ColumnCount - ix grid columns as tab-separated text. The output has a
        /// blank first line, then a header line of HeaderTexts, then one line per row. The file is
        /// saved under an .xls filter.
        /// </summary>
        private void DgvToCsv(DataGridView dgv, string fileName, int ix)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.Title = "将数据保存为Excel文件";
            saveFileDialog.FileName = fileName;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Stream stream = saveFileDialog.OpenFile();
                // Encoding.GetEncoding(0) gives the system's default ANSI code page, so the bytes
                // follow the machine's regional setting.
                StreamWriter sw = new StreamWriter(stream, System.Text.Encoding.GetEncoding(0));
                string header = "";
                try
                {
                    // The file always starts with an empty line, and the header is on the second
                    // line.
                    sw.WriteLine("");
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        if (i > 0)
                        {
                            header += "\t";
                        }
                        header += dgv.Columns[i].HeaderText;
                    }
                    sw.WriteLine(header);
                    // The row limit starts at dll.Pub.IntZs. When IntZs and IsTrial equal the
                    // values compared here, every grid row is written. Otherwise the count is
                    // IntZs, reduced to the grid row count when the grid has fewer.
                    int rows = dll.Pub.IntZs;//显示总数
                    if (rows == Convert.ToInt32(belbenor.Jm.jie("omtfwamS7JE=")) && dll.Pub.IsTrial != Convert.ToInt32(belbenor.Jm.jie("f6GWqlISErk=")))
                    {
                        rows = dgv.Rows.Count;
                    }
                    else if (dgv.Rows.Count < rows)
                    {
                        rows = dgv.Rows.Count;
                    }
                    for (int z = 0; z < rows; z++)
                    {
                        string rowLine = "";
                        for (int i = 0; i < dgv.Columns.Count - ix; i++)
                        {
                            if (i > 0)
                            {
                                rowLine += "\t";
                            }
                            // A null cell adds nothing but still keeps its tab. For example, a
                            // null middle cell in three columns gives "a\t\tc", so columns stay
                            // aligned.
                            if (dgv.Rows[z].Cells[i].Value == null)
                            {
                                rowLine = rowLine == null ? "" : rowLine;
                            }
                            else
                            {
                                rowLine += dgv.Rows[z].Cells[i].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(rowLine);
                    }

                    sw.Close();
                    stream.Close();
                    // The file is closed before the prompt, so Process.Start can open the saved
                    // path with its associated program.
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including file-open errors, is shown as the full exception text
                    // in a message box instead of being thrown.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Same export as DgvToCsv, with a header block before the grid lines and the document note
        /// after them.
        /// </summary>
        private void DgvToCsv_Detail(DataGridView dgv, string fileName, int ix)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.Title = "将数据保存为Excel文件";
            saveFileDialog.FileName = fileName;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Stream stream = saveFileDialog.OpenFile();
                StreamWriter sw = new StreamWriter(stream, System.Text.Encoding.GetEncoding(0));
                string header = "";
                try
                {
                    sw.WriteLine("");
                    // The header block gives the document number, the date with time, the original
                    // number, the type, the handler and the related unit. Each field pair is
                    // separated by runs of spaces, not tabs.
                    sw.WriteLine("单据号码：" + this.txtDanID.Text + "    发生日期：" + this.dtRQ.Value.ToString("yyyy-MM-dd HH:mm:ss")+"    原始单号："+txtDanIDys.Text);
                    sw.WriteLine("单据类型：" + this.cmbDanLx.Text + "    经 办 人：" + this.cmbJbr.Text);
                    sw.WriteLine("相关单位：" + this.cmbXgdw.Text);
                    sw.WriteLine("");
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        if (i > 0)
                        {
                            header += "\t";
                        }
                        header += dgv.Columns[i].HeaderText;
                    }
                    sw.WriteLine(header);
                    // Uses the same IntZs row-limit rule as DgvToCsv.
                    int rows = dll.Pub.IntZs;//显示总数
                    if (rows == Convert.ToInt32(belbenor.Jm.jie("omtfwamS7JE=")) && dll.Pub.IsTrial != Convert.ToInt32(belbenor.Jm.jie("f6GWqlISErk=")))
                    {
                        rows = dgv.Rows.Count;
                    }
                    else if (dgv.Rows.Count < rows)
                    {
                        rows = dgv.Rows.Count;
                    }
                    for (int z = 0; z < rows; z++)
                    {
                        string rowLine = "";
                        for (int i = 0; i < dgv.Columns.Count - ix; i++)
                        {
                            if (i > 0)
                            {
                                rowLine += "\t";
                            }
                            if (dgv.Rows[z].Cells[i].Value == null)
                            {
                                rowLine = rowLine == null ? "" : rowLine;
                            }
                            else
                            {
                                rowLine += dgv.Rows[z].Cells[i].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(rowLine);
                    }
                    // The note from txtDanBz goes last, after a blank line.
                    sw.WriteLine("");
                    sw.WriteLine("单据附注：" + this.txtDanBz.Text);

                    sw.Close();
                    stream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Applies only the first entry of the list. An empty list does nothing, and any other
        /// entries are ignored.
        /// </summary>
        private void s_r_xgdw(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                // The first field of the first entry, split on dll.Pub.ch and trimmed, becomes the
                // related-unit text.
                string[] ss = _xgdwlst[0].Trim().Split(dll.Pub.ch);
                cmbXgdw.Text = ss[0].Trim();
                // The change handler is called directly with null EventArgs, so it runs after the
                // text is set. That handler must not read e.
                cmbXgdw_SelectedIndexChanged(cmbXgdw, null);
            }
        }
    }
}
