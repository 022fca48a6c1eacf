/*
 * Builds print previews, imports goods rows and exports grid data for a stock-in document form
 * that works on the dgvDetail grid. Both print methods check permission 56/"i07" and an optional
 * audit rule. They then turn dgvDetail into a DataTable named "rkdmx", build a list of
 * "name|value" report parameters, and pass the table, report file, parameters and a list of
 * document numbers to Frmfrpt. return_hplst parses delimited goods strings into grid rows, can
 * merge them by item id, and then calls exedgvDetailSum. The two export methods write
 * tab-separated text and share a row-count limit taken from dll.Pub.IntZs. The key-press helpers
 * filter which characters a numeric field accepts.
 */
using System;

using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using belbenor;
using FastReport;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;
using Microsoft.VisualBasic;

namespace MiNiCK.UI
{
    public partial class FrmR_Wwjg : Form
    {
        /// <summary>
        /// Prints the current document with a fixed "委外入库" type label and the logged-in operator's
        /// name as p4. Unlike PrintDanNew, it does not prompt for copies and does not recompute
        /// txtYfje.
        /// </summary>
        private void PrintDanNewPos(string rptFileName)
        {
            #region

            // Returns before any work if permission 56 with code "i07" fails, so no report window
            // opens.
            if (!F.qxpassByDt(56, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // When F.iMustShCanPrint is 1, a "-" in the auditor combo means the document has not
            // been audited, and printing stops.
            if (F.iMustShCanPrint == 1)
            {
                if (cmbShr.Text == "-")
                {
                    MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            DataSet ds_Frm = new DataSet();
            DataTable tb_Frm_rkdmx = new DataTable();

            // With cols 0, every grid column and every grid row is copied. This includes the
            // trailing new-entry row if the grid shows one.
            tb_Frm_rkdmx = GetDgvToTable(dgvDetail, 0);
            tb_Frm_rkdmx.TableName = "rkdmx";
            ds_Frm.Tables.Add(tb_Frm_rkdmx);


            string par_gsmc = string.Empty;

            // The company-name parameter comes from dll.Pub.zbMc when iPrintZbMc is 1, and from
            // softuser.mc otherwise.
            if (dll.Pub.iPrintZbMc == 1)
            {
                par_gsmc = dll.Pub.zbMc;
            }
            else
            {
                par_gsmc = dll.Pub.softuser.mc;
            }

            // The header captions of the three custom columns z1, z2 and z3 are sent as p17, p19
            // and p20, so the report labels match the grid's captions.
            string gfz1 = dgvDetail.Columns["z1"].HeaderText;
            string gfz2 = dgvDetail.Columns["z2"].HeaderText;
            string gfz3 = dgvDetail.Columns["z3"].HeaderText;


            // Each parameter is one string with the parameter name before '|' and its value after
            // it.
            ArrayList alParm = new ArrayList();
            alParm.Add(string.Format("{0}|{1}", "gsmc", par_gsmc));//公司名称
            alParm.Add(string.Format("{0}|{1}", "s1", dll.Pub.khInfo_rkd));
            // When IsTrial is 1, x1 carries softuser.bq instead of btInfo_rkd.
            if (dll.Pub.IsTrial == 1)
            {
                alParm.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            }
            else
            {
                alParm.Add(string.Format("{0}|{1}", "x1", dll.Pub.btInfo_rkd));
            }

            alParm.Add(string.Format("{0}|{1}", "p1", dll.Pub.Djmc_rkd));
            alParm.Add(string.Format("{0}|{1}", "p2", txtDanID.Text));//单号2
            alParm.Add(string.Format("{0}|{1}", "p3", cmbXgdw.Text));
            alParm.Add(string.Format("{0}|{1}", "p4", dll.Pub.PubCzy.Name));
            alParm.Add(string.Format("{0}|{1}", "p7", dtRQ.Value.ToString(F.fat_datestr_print)));

            alParm.Add(string.Format("{0}|{1}", "p9", "委外入库"));
            alParm.Add(string.Format("{0}|{1}", "p10", txtDanBz.Text));

            alParm.Add(string.Format("{0}|{1}", "p11", dll.Pub.Qzw1_rkd));
            alParm.Add(string.Format("{0}|{1}", "p12", dll.Pub.Qzw2_rkd));
            alParm.Add(string.Format("{0}|{1}", "p13", dll.Pub.Qzw3_rkd));
            // p14 joins F.ToDaXie of the amount text with the raw text. For example, txtYfje "100"
            // gives "金额(大写)：" + ToDaXie("100") + "(100元)".
            alParm.Add(string.Format("{0}|{1}", "p14", string.Format("金额(大写)：{0}({1}元)", F.ToDaXie(txtYfje.Text), txtYfje.Text)));

            alParm.Add(string.Format("{0}|{1}", "p8", string.Format("生产单号：{0}", cmbDdhm.Text)));
            alParm.Add(string.Format("{0}|{1}", "p18", string.Format("采购单号：{0}", cmbCgdh.Text)));

            alParm.Add(string.Format("{0}|{1}", "p15", string.Format("{0}：", lblrkzdy1.Text)));
            alParm.Add(string.Format("{0}|{1}", "p5", txtDanIDys.Text));//单号
            alParm.Add(string.Format("{0}|{1}", "p6", ""));
            alParm.Add(string.Format("{0}|{1}", "p16", ""));


            alParm.Add(string.Format("{0}|{1}", "p17", gfz1));
            alParm.Add(string.Format("{0}|{1}", "p19", gfz2));
            alParm.Add(string.Format("{0}|{1}", "p20", gfz3));

            // Only the current document number goes in the ID list here.
            ArrayList alDjIDs = new ArrayList();
            alDjIDs.Add(txtDanID.Text);
            Frmfrpt rpt = new Frmfrpt(tb_Frm_rkdmx, rptFileName, alParm, alDjIDs);
            rpt.Show();
            #endregion

        }

        /// <summary>
        /// Prints the document. iLx chooses how the table is built: 0 copies the whole grid, 1 asks
        /// for a copy count, 2 passes -1 as the count. _rowIndex is passed through to
        /// GetDgvToTable. Any other iLx leaves the table as a new empty DataTable.
        /// </summary>
        private void PrintDanNew(string rptFileName, int iLx, int _rowIndex)
        {
            #region

            if (!F.qxpassByDt(56, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (F.iMustShCanPrint == 1)
            {
                if (cmbShr.Text == "-")
                {
                    MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            DataSet ds_Frm = new DataSet();
            DataTable tb_Frm_rkdmx = new DataTable();

            if (iLx == 0)
            {
                tb_Frm_rkdmx = GetDgvToTable(dgvDetail, 0);
            }
            else if (iLx == 1)
            {
                string input = "";
                // InputBox returns an empty string on Cancel. The empty-or-non-numeric check turns
                // that case into "1".
                input = Interaction.InputBox("请输入要打印的份数：", "小提示", "1", -1, -1);
                if (string.IsNullOrEmpty(input) || F.IsNumberByRegex(input) == false)
                {
                    input = "1";
                }

                int copies = Convert.ToInt32(input);
                // A parsed count of zero or below is raised to 1. For example, "0" prints one
                // copy.
                if (copies < 1)
                {
                    copies = 1;
                }
                // Both branches pass the same value, so _rowIndex reaches the overload unchanged,
                // including -1.
                if (_rowIndex == -1)
                {
                    tb_Frm_rkdmx = GetDgvToTable(dgvDetail, copies, -1);
                }
                else
                {
                    tb_Frm_rkdmx = GetDgvToTable(dgvDetail, copies, _rowIndex);
                }
            }
            else if (iLx == 2)
            {
                if (_rowIndex == -1)
                {
                    tb_Frm_rkdmx = GetDgvToTable(dgvDetail, -1, -1);
                }
                else
                {
                    tb_Frm_rkdmx = GetDgvToTable(dgvDetail, -1, _rowIndex);
                }
            }


            tb_Frm_rkdmx.TableName = "rkdmx";
            ds_Frm.Tables.Add(tb_Frm_rkdmx);


            string par_gsmc = string.Empty;
            // par_p23 through par_p30 are never assigned again, so p23–p30 go to the report as
            // empty values.
            string par_p17 = string.Empty, par_p19 = string.Empty, par_p20 = string.Empty, par_p23 = string.Empty, par_p24 = string.Empty, par_p25 = string.Empty, par_p26 = string.Empty, par_p27 = string.Empty, par_p28 = string.Empty, par_p29 = string.Empty, par_p30 = string.Empty;


            // Before printing, txtYfje is overwritten from the "jgje" cell of the row at
            // NewRowIndex. The form therefore shows the recomputed amount after the call. A count
            // of 1 or less means only the new-entry row exists, and the amount is set to "0".
            if (dgvDetail.Rows.Count > 1)
            {

                // A numeric cmbZkl scales the amount. For example, jgje 200 and cmbZkl 0.9 give
                // 180, formatted with XswFmtStr_Je.
                if (string.IsNullOrEmpty(cmbZkl.Text) == false && F.IsNumberByRegex(cmbZkl.Text))
                {
                    txtYfje.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["jgje"].EditedFormattedValue.ToString()) * F.StrToDecimal(cmbZkl.Text));
                }
                else
                {
                    txtYfje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["jgje"].EditedFormattedValue.ToString();
                }
            }
            else
            {
                txtYfje.Text = "0";
            }

            if (dll.Pub.iPrintZbMc == 1)
            {
                par_gsmc = dll.Pub.zbMc;
            }
            else
            {
                par_gsmc = dll.Pub.softuser.mc;
            }

            string gfz1 = dgvDetail.Columns["z1"].HeaderText;
            string gfz2 = dgvDetail.Columns["z2"].HeaderText;
            string gfz3 = dgvDetail.Columns["z3"].HeaderText;

            par_p17 = string.Format("{0}", gfz1);
            par_p19 = string.Format("{0}", gfz2);
            par_p20 = string.Format("{0}", gfz3);


            ArrayList alParm = new ArrayList();
            alParm.Add(string.Format("{0}|{1}", "gsmc", par_gsmc));//公司名称
            alParm.Add(string.Format("{0}|{1}", "s1", dll.Pub.khInfo_rkd));
            if (dll.Pub.IsTrial == 1)
            {
                alParm.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            }
            else
            {
                alParm.Add(string.Format("{0}|{1}", "x1", dll.Pub.btInfo_rkd));
            }

            alParm.Add(string.Format("{0}|{1}", "p1", dll.Pub.Djmc_rkd));
            alParm.Add(string.Format("{0}|{1}", "p2", txtDanID.Text));//单号2
            alParm.Add(string.Format("{0}|{1}", "p3", cmbXgdw.Text));
            // p4 is sent empty here, while PrintDanNewPos fills it with the operator name.
            alParm.Add(string.Format("{0}|{1}", "p4", ""));
            alParm.Add(string.Format("{0}|{1}", "p7", dtRQ.Value.ToString(F.fat_datestr_print)));

            // The document-type label comes from the _danjuleixing field rather than a fixed text.
            alParm.Add(string.Format("{0}|{1}", "p9", _danjuleixing));
            alParm.Add(string.Format("{0}|{1}", "p10", txtDanBz.Text));

            alParm.Add(string.Format("{0}|{1}", "p11", dll.Pub.Qzw1_rkd));
            alParm.Add(string.Format("{0}|{1}", "p12", dll.Pub.Qzw2_rkd));
            alParm.Add(string.Format("{0}|{1}", "p13", dll.Pub.Qzw3_rkd));
            alParm.Add(string.Format("{0}|{1}", "p14", string.Format("金额(大写)：{0}({1}元)", F.ToDaXie(txtYfje.Text), txtYfje.Text)));

            alParm.Add(string.Format("{0}|{1}", "p8", string.Format("委外单号：{0}", cmbWwdh.Text)));

            alParm.Add(string.Format("{0}|{1}", "p15", string.Format("{0}：", lblrkzdy1.Text)));
            alParm.Add(string.Format("{0}|{1}", "p5", txtDanIDys.Text));//单号
            alParm.Add(string.Format("{0}|{1}", "p6", ""));
            alParm.Add(string.Format("{0}|{1}", "p16", ""));


            alParm.Add(string.Format("{0}|{1}", "p17", par_p17));
            alParm.Add(string.Format("{0}|{1}", "p19", par_p19));
            alParm.Add(string.Format("{0}|{1}", "p20", par_p20));

            // p21 and p22 carry the handler and auditor combo texts.
            alParm.Add(string.Format("{0}|{1}", "p21", cmbJbr.Text));
            alParm.Add(string.Format("{0}|{1}", "p22", cmbShr.Text));
            alParm.Add(string.Format("{0}|{1}", "p23", par_p23));
            alParm.Add(string.Format("{0}|{1}", "p24", par_p24));
            alParm.Add(string.Format("{0}|{1}", "p25", par_p25));
            alParm.Add(string.Format("{0}|{1}", "p26", par_p26));
            alParm.Add(string.Format("{0}|{1}", "p27", par_p27));
            alParm.Add(string.Format("{0}|{1}", "p28", par_p28));
            alParm.Add(string.Format("{0}|{1}", "p29", par_p29));
            alParm.Add(string.Format("{0}|{1}", "p30", par_p30));

            ArrayList alDjIDs = new ArrayList();
            alDjIDs.Add(txtDanID.Text);
            // Adds the "dandh" number of each checked row in dgvDanList. It skips the new-entry
            // row and any number already in the list, so the current document appears only once.
            foreach (DataGridViewRow dr in dgvDanList.Rows)
            {
                if (dr.Index != dgvDanList.NewRowIndex)
                {
                    DataGridViewCheckBoxCell ch = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    if (Convert.ToBoolean(ch.EditedFormattedValue))
                    {
                        string _danhao = dr.Cells["dandh"].EditedFormattedValue.ToString();
                        if (alDjIDs.Contains(_danhao) == false)
                        {
                            alDjIDs.Add(_danhao);
                        }
                    }
                }
            }
            // The label "委外入库" is appended as the last element, after all the document numbers.
            alDjIDs.Add("委外入库");
            Frmfrpt rpt = new Frmfrpt(tb_Frm_rkdmx, rptFileName, alParm, alDjIDs);
            rpt.Show();
            #endregion




        }

        /// <summary>
        /// Each entry is split on dll.Pub.ch and read by position. The fields are 0 item id, 1 bm,
        /// 2 pm, 3 gg, 4 unit, 5 quantity, 6 price, 7 amount, 8 bz, 9 zl, 10–12 custom fields, 13
        /// lb, and 15–17 s11–s13. Field 14 is not read. An entry with fewer than 18 fields throws.
        /// </summary>
        private void return_hplst(ArrayList hplst)
        {
            //获取商品明细
            if (F.iClearDbOnExcel == 1)
            {
                // With iClearDbOnExcel set to 1, the imported rows replace the grid's contents
                // instead of being appended.
                dgvDetail.Rows.Clear();
            }
            for (int i = 0; i < hplst.Count; i++)
            {
                string[] sArray = hplst[i].ToString().Split(dll.Pub.ch);
                int iBmId = -1;
                string sBm = "";
                string sBarCode = "";
                string sProNo = "";
                string sDw = "";
                string sClr = "";
                string sClrDm = "";
                // These defaults are all overwritten by the fixed-position reads below.
                decimal iXssl = 1, iXsdj = 0, iXsje = 0, iZl = 0;
                string zdy1 = "";
                string zdy2 = "";
                string zdy3 = "";
                string s11 = "-";
                string s12 = "-";
                string s13 = "-";

                // The first field must parse as an integer, or Convert.ToInt32 throws and stops
                // the import.
                iBmId = Convert.ToInt32(sArray[0]);
                sBm = sArray[1].ToString();
                sBarCode = sArray[3].ToString();
                sProNo = sArray[2].ToString();
                sDw = sArray[4].ToString();

                iXssl = F.StrToDecimal(sArray[5]);
                iXsdj = F.StrToDecimal(sArray[6]);
                iXsje = F.StrToDecimal(sArray[7]);
                sClr = sArray[8].ToString();
                iZl = F.StrToDecimal(sArray[9]);

                zdy1 = sArray[10].ToString();
                zdy2 = sArray[11].ToString();
                zdy3 = sArray[12].ToString();
                sClrDm = sArray[13].ToString();
                s11 = sArray[15].ToString();
                s12 = sArray[16].ToString();
                s13 = sArray[17].ToString();
                bool blIsHaveHp = true;
                // When RkdMoreRow is 1, a row whose bm Tag equals the item id gets the quantity
                // added instead of a new row. The loop bound stops before the last row.
                if (dll.Pub.RkdMoreRow == 1)
                {
                    //循环判断是否已经存在此商品
                    for (int z = 0; z < dgvDetail.Rows.Count - 1; z++)
                    {
                        if (Convert.ToInt32(dgvDetail["bm", z].Tag.ToString()) == iBmId)
                        {
                            dgvDetail["sl", z].Value = string.Format(dll.Pub.XswFmtStr_Sl, iXssl + F.StrToDecimal(this.dgvDetail["sl", z].EditedFormattedValue));
                            // Amount is recomputed as new quantity times the row's existing price.
                            // For example, sl 2 with dj 5, plus 3 imported, gives sl 5 and je 25.
                            // The imported price and amount are ignored for merged rows.
                            dgvDetail["je", z].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail["sl", z].EditedFormattedValue) * F.StrToDecimal(this.dgvDetail["dj", z].EditedFormattedValue));
                            blIsHaveHp = false;
                            // Only the first matching row is updated.
                            break;
                        }
                    }
                }
                if (blIsHaveHp == true)
                {
                    //添加一行
                    dgvDetail.Rows.Add();
                    //设置单元格的值
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = sBm;
                    // Rows.Add() inserts above the new-entry row, so NewRowIndex - 1 addresses the
                    // added row. The bm Tag stores the item id that the merge check compares.
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = iBmId;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = sProNo;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = iBmId;
                    dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = sBarCode;
                    dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = sDw;
                    dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, iXssl);
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Dj, iXsdj);
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Je, iXsje);
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = sClr;
                    // The bz Tag is cleared so the new row carries no leftover tag.
                    dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, iZl);
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, iZl);
                    dgvDetail["z1", dgvDetail.NewRowIndex - 1].Value = zdy1;
                    dgvDetail["z2", dgvDetail.NewRowIndex - 1].Value = zdy2;
                    dgvDetail["z3", dgvDetail.NewRowIndex - 1].Value = zdy3;
                    dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = sClrDm;
                    dgvDetail["s11", dgvDetail.NewRowIndex - 1].Value = s11;
                    dgvDetail["s12", dgvDetail.NewRowIndex - 1].Value = s12;
                    dgvDetail["s13", dgvDetail.NewRowIndex - 1].Value = s13;
                }
            }
            // Totals are recomputed once, after all entries are in.
            exedgvDetailSum();
        }

        /// <summary>
        /// cols is subtracted from both the column count and the row count, so one value trims
        /// trailing columns and trailing rows together. For example, 10 columns, 5 rows and cols 1
        /// give 9 columns and 4 rows. Column names come from the grid's Name values; duplicate
        /// names make DataTable throw. Cell values are stored as strings, and a null becomes "".
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv, int cols)
        {
            DataTable dt = new DataTable();

            // 列强制转换
            for (int count = 0; count < dgv.Columns.Count - cols; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            // 循环行
            for (int count = 0; count < dgv.Rows.Count - cols; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count - cols; countsub++)
                {
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Accepts only digits, backspace (8) and '.'. A second '.' is rejected because the whole
        /// text is checked for an existing dot, even if that dot is selected for replacement.
        /// </summary>
        public static void WriteNum(TextBox tb, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '.' && tb.Text.IndexOf('.') > -1)
                e.Handled = true;
        }


        /// <summary>
        /// Applies the same filter as the TextBox overload, reading the combo's text.
        /// </summary>
        public static void WriteNum(ComboBox cb, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '.' && cb.Text.IndexOf('.') > -1)
                e.Handled = true;
        }

        #region 限制文本的录入格式
        /// <summary>
        /// 限制录入字符，整理性数字
        /// </summary>
        /// <param name="e">KeyEventArgs参数</param>
        public static void keyPressXS(KeyPressEventArgs e, DataGridViewTextBoxEditingControl dgvTxt)
        {
            // Digits (char.IsNumber, so other Unicode digits too), '.', '-' and backspace pass
            // this check; every other key is swallowed.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == 8) //8为退格键ASCII码值
            {
                e.Handled = false;
                int pointNum = 0; //判断"."的次数
                int negNum = 0; //判断"-"的次数
                int n = 0;  //判断小数点后两位数的
                bool currentZero = false; //判断小数点后是否录入以后数字
                // A '.' typed into an empty cell is rejected.
                if (dgvTxt.Text.Length == 0 && e.KeyChar == '.')
                    e.Handled = true;
                // Scans the current text. It counts dots and minus signs, and counts digits after
                // the first dot (backspace presses count none). A second dot or second minus is
                // refused. A minus may appear at any position.
                for (int i = 0; i < dgvTxt.Text.Length; i++)
                {
                    if (dgvTxt.Text[i] == '.')
                    {
                        pointNum++;
                        currentZero = true;
                    }
                    if (dgvTxt.Text[i] == '-')
                    {
                        negNum++;
                    }
                    if (currentZero && char.IsNumber(dgvTxt.Text[i]) && e.KeyChar != 8)
                    {
                        n = n + 1;
                    }
                    if (pointNum >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    if (negNum >= 1 && e.KeyChar == '-')
                    {
                        e.Handled = true;
                    }
                    // Blocks a third decimal digit only when the caret is within two characters of
                    // the end and the text is not fully selected. For "12.34", a digit typed at
                    // the end (5-5=0<3) is refused, but one typed at position 0 (5-0=5) is
                    // allowed.
                    if (n == 2 && char.IsNumber(dgvTxt.Text[i]) && e.KeyChar != 8 && e.KeyChar != '-' && (dgvTxt.Text.Length - dgvTxt.SelectionStart < 3) && dgvTxt.SelectedText != dgvTxt.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

        //控制表格录入
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数量列的验证
            if (dgvDetail.CurrentCellAddress.X == 3 || dgvDetail.CurrentCellAddress.X == 4 || dgvDetail.CurrentCellAddress.X == 5)
            {
                keyPressXS(e, dgvTxt);
            }
        }

        public bool IsNumber(string strNumber)
        {
            // Commas are stripped first, so "1,234.5" is tested as "1234.5" and passes.
            strNumber = strNumber.Replace(",", "");
            Regex notNumberRegex = new Regex(@"[^0-9.-]"); //不能包含其他字符
            Regex twoDotRegex = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*"); //不能包含2个小数点
            Regex twoNegRegex = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*"); //不能包含2个负号
            string realNumberString = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$"; //小数
            string intNumberString = @"^[-]?[0-9]+$"; //整数
            Regex numberRegex = new Regex("(" + realNumberString + ")|(" + intNumberString + ")");
            // The three negative regexes reject other characters, two dots and two minus signs;
            // the last regex must then match a whole decimal or integer. For example, "-.5"
            // passes, "1.2.3" fails, "-" alone fails because a trailing digit is required, and ""
            // fails.
            return !notNumberRegex.IsMatch(strNumber) && !twoDotRegex.IsMatch(strNumber) && !twoNegRegex.IsMatch(strNumber) && numberRegex.IsMatch(strNumber);
        }

        /// <summary>
        /// Writes tab-separated lines to a file the user picks, with an .xls extension and code
        /// page 0. The output is a blank first line, a header line, then one line per row over the
        /// first ColumnCount - ix columns.
        /// </summary>
        private void DgvToCsv(DataGridView dgv, string fileName, int ix)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel文件(*.xls)|*.xls";
            sfd.FilterIndex = 0;
            sfd.Title = "将数据保存为Excel文件";
            sfd.FileName = fileName;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                System.IO.Stream myStream = sfd.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string headerLine = "";
                try
                {
                    //写标题
                    sw.WriteLine("");//表头
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        if (i > 0)
                            headerLine += "\t";
                        headerLine += dgv.Columns[i].HeaderText;
                    }
                    sw.WriteLine(headerLine);
                    //写内容
                    int _zs = dll.Pub.IntZs;
                    if (_zs == Convert.ToInt32(Jm.jie("omtfwamS7JE=")) && dll.Pub.IsTrial != Convert.ToInt32(Jm.jie("f6GWqlISErk=")))
                    {
                        _zs = dgv.Rows.Count;
                    }
                    if (dgv.Rows.Count < _zs)
                    {
                        _zs = dgv.Rows.Count;
                    }
                    for (int j = 0; j < _zs; j++)
                    {
                        string rowLine = "";
                        for (int k = 0; k < dgv.Columns.Count - ix; k++)
                        {
                            if (k > 0)
                                rowLine += "\t";
                            // Null cells become empty fields, and other values are trimmed. Any
                            // new-entry row within the limit is written as a line of empty fields.
                            if (dgv.Rows[j].Cells[k].Value == null)
                            {

                                rowLine = rowLine + "";
                            }
                            else
                            {
                                rowLine = rowLine + dgv.Rows[j].Cells[k].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(rowLine);
                    }
                    // The streams are closed before the prompt so the file is complete when
                    // Process.Start opens it with the program the shell associates with the file.
                    sw.Close();
                    myStream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Process.Start(sfd.FileName);
                    }
                }
                catch (Exception ex)
                {
                    // Any write failure is shown as the full exception text instead of being
                    // raised to the caller.
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }


        /// <summary>
        /// Works like DgvToCsv, but frames the rows with document details. Before the header it
        /// writes the number, date as yyyy-MM-dd HH:mm:ss, original number, type, handler and
        /// related unit. After the rows it writes a blank line and the remark.
        /// </summary>
        private void DgvToCsv_Detail(DataGridView dgv, string fileName, int ix)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel文件(*.xls)|*.xls";
            sfd.FilterIndex = 0;
            sfd.Title = "将数据保存为Excel文件";
            sfd.FileName = fileName;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                System.IO.Stream myStream = sfd.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string headerLine = "";
                try
                {
                    //写标题
                    sw.WriteLine("");//表头
                    sw.WriteLine("单据号码：" + this.txtDanID.Text + "    发生日期：" + dtRQ.Value.ToString("yyyy-MM-dd HH:mm:ss") + "    原始单号：" + this.txtDanIDys.Text);
                    sw.WriteLine("单据类型：" + _danjuleixing + "    经 办 人：" + cmbJbr.Text);
                    sw.WriteLine("相关单位：" + this.cmbXgdw.Text);
                    sw.WriteLine("");
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        if (i > 0)
                            headerLine += "\t";
                        headerLine += dgv.Columns[i].HeaderText;
                    }
                    sw.WriteLine(headerLine);
                    //写内容
                    int _zs = dll.Pub.IntZs;
                    // Applies the same row-limit rule as DgvToCsv: all rows when the Jm.jie
                    // condition holds, and never more than Rows.Count.
                    if (_zs == Convert.ToInt32(Jm.jie("omtfwamS7JE=")) && dll.Pub.IsTrial != Convert.ToInt32(Jm.jie("f6GWqlISErk=")))
                    {
                        _zs = dgv.Rows.Count;
                    }
                    if (dgv.Rows.Count < _zs)
                    {
                        _zs = dgv.Rows.Count;
                    }
                    for (int j = 0; j < _zs; j++)
                    {
                        string rowLine = "";
                        for (int k = 0; k < dgv.Columns.Count - ix; k++)
                        {
                            if (k > 0)
                                rowLine += "\t";
                            if (dgv.Rows[j].Cells[k].Value == null)
                            {

                                rowLine = rowLine + "";
                            }
                            else
                            {
                                rowLine = rowLine + dgv.Rows[j].Cells[k].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(rowLine);
                    }
                    sw.WriteLine("");
                    sw.WriteLine("单据附注：" + this.txtDanBz.Text);
                    sw.Close();
                    myStream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Process.Start(sfd.FileName);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// Only the first list entry is used. Its first field, split on dll.Pub.ch and trimmed,
        /// becomes cmbXgdw's text. An empty list leaves the combo unchanged.
        /// </summary>
        private void s_r_xgdw(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] _strlst = _xgdwlst[0].Trim().Split(dll.Pub.ch);
                cmbXgdw.Text = _strlst[0].Trim();
            }
        }
    }
}
