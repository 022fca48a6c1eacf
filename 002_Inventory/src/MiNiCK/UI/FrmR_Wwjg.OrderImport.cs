/*
 * Fills the detail grid dgvDetail from an existing purchase order or production order, and holds
 * the form's smaller handlers for feature gating, printing, closing and supplier selection. Each
 * import checks that the document number exists, reads that document's detail rows, and looks up
 * each item id in tb_01. It then passes the order values and item values to
 * selecthp_MyEvnt_CgddOrScd or selecthp_MyEvnt_Bom to add rows. The two combo-box imports also
 * clear the grid first and call exedgvDetailSum afterwards. The visibility of tsbBC gates both
 * combo imports and, together with tsbXgBC, the unsaved-data prompt on close.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using dll;
using System.Data.SqlClient;
namespace MiNiCK.UI
{
    public partial class FrmR_Wwjg : Form
    {

        private void cmbCgdh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change does nothing unless tsbBC is visible, so in any other state the
            // grid is left untouched.
            if (!tsbBC.Visible) return;
            if (string.IsNullOrEmpty(cmbCgdh.Text)) return;
            if (MessageBox.Show(string.Format("此操作会根据单据号码为：【{0}】的采购单里的采购情况，自动将数据列出到下面的表格中。\r\n" +
                "请先检查确认是否已经选择好了采购单上对应的供货单位，然后点击【是】继续执行本操作！点击【否】取消操作！",
                cmbCgdh.Text), "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Counts the item rows passed to selecthp_MyEvnt_CgddOrScd; if it stays 0, the
                // warning after the loop tells the user that nothing matched the supplier in
                // cmbXgdw.
                int i = 0;
                if (!string.IsNullOrEmpty(cmbCgdh.Text))
                {
                    //在主表中查一下是不是有这个单号。
                    //先在主表中查询一下是不是有这张订单。
                    if (!F.Exist(string.Format("select top 1 id from tb_35b where s10='{0}'", cmbCgdh.Text.Replace("'", "''"))))
                    {
                        MessageBox.Show(string.Format("系统中不存在单号为：【{0}】的采购单，请检查！", cmbCgdh.Text),
                            "智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    //取明细信息。
                    ArrayList arr = new ArrayList();
                    string[] vals = null;
                    // Joins header tb_35 to detail tb_35b on s01 = s10, ordered by st, and reads
                    // seven columns per row split by Pub.ch: [0] item id i01, [1] d01, [2] d02,
                    // [3] d03, [4] the detail row's s08, [5] the header's s03, [6] s09.
                    arr = dbSub.GetStrLst(string.Format("select tb_35b.i01,tb_35b.d01,tb_35b.d02,tb_35b.d03,tb_35b.s08,tb_35.s03,tb_35b.s09 from tb_35,tb_35b where tb_35b.s10='{0}' and tb_35.s01=tb_35b.s10 order by tb_35b.st", cmbCgdh.Text.Replace("'", "''")), 7);
                    // The grid is cleared only after the order number was found, so an unknown
                    // number keeps the rows already entered.
                    dgvDetail.Rows.Clear();
                    for (int j = 0; j < arr.Count; j++)
                    {
                        vals = arr[j].ToString().Split(Pub.ch);
                        //判断是不是数字。
                        if (!string.IsNullOrEmpty(vals[0].ToString()) && IsNumber(vals[0].ToString()))
                        {
                            //仅同供应商才予获取出来。
                            bool isok = false;
                            // The supplier on the detail row (vals[4]) takes priority. If it is
                            // blank or the placeholder text, the header supplier (vals[5])
                            // decides. If that is also blank or a placeholder, the row is accepted
                            // for any supplier. Example: detail empty, header "A", cmbXgdw "A"
                            // gives an accepted row; header "B" skips it.
                            if (string.IsNullOrEmpty(vals[4].Trim()) || vals[4].Trim()=="点击选择供应商")
                            {
                                if (string.IsNullOrEmpty(vals[5].Trim()) || vals[5].Trim() == "请选择供应商" || vals[5].Trim() == "根据不同货品分别选择") isok = true;
                                else if (vals[5].Trim() == cmbXgdw.Text.Trim()) isok = true;
                            }
                            else if (vals[4].Trim() == cmbXgdw.Text.Trim()) isok = true;
                            if (isok)
                            {
                                string sq = string.Empty;
                                ArrayList arr1 = new ArrayList();
                                string[] vals1 = null;
                                // The item id goes through Convert.ToInt32 before it is formatted
                                // into the query. The fourteen tb_01 columns come back in the
                                // order selected, and vals1[5] (d09) is read but not used below.
                                sq = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where tb_01.id={0} order by tb_01.s02", Convert.ToInt32(vals[0].ToString()));
                                arr1 = dbSub.GetStrLst(sq, 14);
                                for (int x = 0; x < arr1.Count; x++)
                                {
                                    vals1 = arr1[x].ToString().Split(Pub.ch);
                                    // The sixth argument takes d02 from the order row in place of
                                    // the item's d09, and the tenth takes d01 from the order row.
                                    // The fifteenth argument is 0 here and 1 in the production
                                    // import. The last argument is the order row's s09.
                                    selecthp_MyEvnt_CgddOrScd(Convert.ToInt32(vals1[0].ToString()), vals1[1].ToString(), vals1[2].ToString(), vals1[3].ToString(), vals1[4].ToString(), F.StrToDecimal(vals[2].ToString()), F.StrToDecimal(vals1[6].ToString()), F.StrToDecimal(vals1[7].ToString()), F.StrToDecimal(vals1[8].ToString()), F.StrToDecimal(vals[1].ToString()), F.StrToDecimal(vals1[9].ToString()), vals1[10].ToString(), vals1[11].ToString(), vals1[12].ToString(), 0, vals1[13].ToString(), vals[6].ToString());
                                    i++;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("货品不存在！");
                        }
                    }
                }
                // Totals are recomputed even when no row was added, so the summary matches the
                // cleared grid.
                exedgvDetailSum();
                if (i <= 0) MessageBox.Show(string.Format("此采购单上没有需要向：{0} 进行采购的货品，请检查供货单位或采购单号是否填写正确！", cmbXgdw.Text), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void chkAutoCK_Click(object sender, EventArgs e)
        {
            // For versions B, C and D the click is undone by unchecking the box. This raises
            // CheckedChanged again, which hides cmbBomJs2.
            if (F.SoftLx == "B" || F.SoftLx == "C" || F.SoftLx == "D")
            {
                chkAutoCK.Checked = false;
                MessageBox.Show("仅ERP系统可以使用这个功能，如有需要，请联系软件开发商咨询！", "智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            //仅限于生产版本以及多仓库版本。
            if (F.SoftLx == "B" || F.SoftLx == "C" || F.SoftLx == "D")
            {
                MessageBox.Show("对不起，此功能只在生产管理以及更高级版本的软件中才开放使用，如有需要，请联系软件开发商咨询详情！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string ss = string.Empty;
            // InputBox returns an empty string on Cancel, so both Cancel and blank input reach the
            // message in the else branch.
            ss = Microsoft.VisualBasic.Interaction.InputBox("本功能可以根据您输入的生产单号，自动读取该生产单上的货品信息及生产数量，并填写到入库单上！\n\n请在下方输入您的生产单号：", "小提示");
            if (!string.IsNullOrEmpty(ss))
            {
                //在主表中查一下是不是有这个单号。
                //先在主表中查询一下是不是有这张订单。
                if (!F.Exist(string.Format("select top 1 id from tb_55b where s10='{0}'", ss.Replace("'", "''"))))
                {
                    MessageBox.Show(string.Format("系统中不存在单号为：【{0}】的生产单，请检查！", ss), "智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //取明细信息。
                ArrayList arr = new ArrayList();
                string[] vals = null;
                // Reads only the item id i01 and the production quantity d01 of each detail row,
                // ordered by st.
                arr = dbSub.GetStrLst(string.Format("select i01,d01 from tb_55b where s10='{0}' order by st", ss.Replace("'", "''")), 2);
                for (int i = 0; i < arr.Count; i++)
                {
                    vals = arr[i].ToString().Split(Pub.ch);
                    //判断是不是数字。
                    if (!string.IsNullOrEmpty(vals[0].ToString()) && IsNumber(vals[0].ToString()))
                    {
                        string sq = string.Empty;
                        ArrayList arr1 = new ArrayList();
                        string[] vals1 = null;
                        // The constant column sl is 1, and it is multiplied by the production
                        // quantity below. Example: sl 1 × d01 5 passes a quantity of 5. The query
                        // returns seventeen columns, including d11 and d12 as hpsz1 and hpsz2.
                        sq = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,1 as sl,tb_01.d03 as dz,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb,tb_01.d11 as hpsz1,tb_01.d12 as hpsz2 from tb_01 where (tb_01.id={0}) order by tb_01.s02", Convert.ToInt32(vals[0].ToString()));
                        arr1 = dbSub.GetStrLst(sq, 17);
                        for (int x = 0; x < arr1.Count; x++)
                        {
                            // Unlike the cmbDdhm import, this path neither clears the grid nor
                            // calls exedgvDetailSum, so its rows are appended to any rows already
                            // present. The arguments after z1 are empty strings, so the item's s12
                            // and s13 are read but not passed.
                            vals1 = arr1[x].ToString().Split(Pub.ch);
                            //计算金额
                            selecthp_MyEvnt_Bom(Convert.ToInt32(vals1[0].ToString()), vals1[1].ToString(), vals1[2].ToString(), vals1[3].ToString(), vals1[4].ToString(), F.StrToDecimal(vals1[5].ToString()), F.StrToDecimal(vals1[6].ToString()), F.StrToDecimal(vals1[7].ToString()), F.StrToDecimal(vals1[8].ToString()), F.StrToDecimal(vals1[9].ToString()) * F.StrToDecimal(vals[1].ToString()), F.StrToDecimal(vals1[10].ToString()), vals1[11].ToString(), string.Empty, string.Empty, 1, vals1[14].ToString(), vals1[15].ToString(), vals1[16].ToString(), string.Empty, string.Empty);
                        }
                    }
                    else
                    {
                        MessageBox.Show("货品不存在！");
                    }
                }
                // The source number is appended whenever the production order had detail rows,
                // even if none of them resolved to an item. No separator is added, so repeated
                // imports run together in txtDanBz.
                if (arr.Count > 0) txtDanBz.Text += string.Format("引入单据：{0}", ss);
            }
            else
            {
                MessageBox.Show("没有单号或操作被取消！");
            }
        }
        private void txtYfje_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtYfje_Leave(object sender, EventArgs e)
        {
            // Reformats the amount with Pub.XswFmtStr_Je only when focus leaves the box, not on
            // each keystroke.
            F.FormatTxt(txtYfje, 0, Pub.XswFmtStr_Je);
        }
        private void cmbDdhm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same gate as the purchase import: tsbBC must be visible.
            if (!tsbBC.Visible) return;
            if (string.IsNullOrEmpty(cmbDdhm.Text)) return;
            if (MessageBox.Show(string.Format("此操作会根据号码为：【{0}】的生产单里的生产计划情况，自动将数据列出到下面的表格中。\r\n您是否要继续执行本操作？", cmbDdhm.Text), "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!string.IsNullOrEmpty(cmbDdhm.Text))
                {
                    //先在主表中查询一下是不是有这张订单。
                    if (!F.Exist(string.Format("select top 1 id from tb_55b where s10='{0}'", cmbDdhm.Text.Replace("'", "''"))))
                    {
                        MessageBox.Show(string.Format("系统中不存在单号为：【{0}】的生产单，请检查！", cmbDdhm.Text), "智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    //取明细信息。
                    ArrayList arr = new ArrayList();
                    string[] vals = null;
                    // Reads five columns: [0] item id, [1] d01, [2] d02, [3] d03, [4] s09. Unlike
                    // the purchase import, no supplier filter is applied and there is no counter,
                    // so an order that adds nothing raises no warning.
                    arr = dbSub.GetStrLst(string.Format("select i01,d01,d02,d03,s09 from tb_55b where s10='{0}' order by st", cmbDdhm.Text.Replace("'", "''")), 5);
                    dgvDetail.Rows.Clear();
                    for (int j = 0; j < arr.Count; j++)
                    {
                        vals = arr[j].ToString().Split(Pub.ch);
                        //判断是不是数字。
                        if (!string.IsNullOrEmpty(vals[0].ToString()) && IsNumber(vals[0].ToString()))
                        {
                            string sq = string.Empty;
                            ArrayList arr1 = new ArrayList();
                            string[] vals1 = null;
                            sq = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where tb_01.id={0} order by tb_01.s02", Convert.ToInt32(vals[0].ToString()));
                            arr1 = dbSub.GetStrLst(sq, 14);
                            for (int x = 0; x < arr1.Count; x++)
                            {
                                vals1 = arr1[x].ToString().Split(Pub.ch);
                                // Argument mapping matches the purchase import, except that the
                                // fifteenth argument is 1 and the last argument is s09 from
                                // vals[4].
                                selecthp_MyEvnt_CgddOrScd(Convert.ToInt32(vals1[0].ToString()), vals1[1].ToString(), vals1[2].ToString(), vals1[3].ToString(), vals1[4].ToString(), F.StrToDecimal(vals[2].ToString()), F.StrToDecimal(vals1[6].ToString()), F.StrToDecimal(vals1[7].ToString()), F.StrToDecimal(vals1[8].ToString()), F.StrToDecimal(vals[1].ToString()), F.StrToDecimal(vals1[9].ToString()), vals1[10].ToString(), vals1[11].ToString(), vals1[12].ToString(), 1, vals1[13].ToString(), vals[4].ToString());
                            }
                        }
                        else
                        {
                            MessageBox.Show("货品不存在！");
                        }
                    }
                }
                exedgvDetailSum();
            }
        }
        private void tESTToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }
        private void tsbPrint21_24_Click(object sender, EventArgs e)
        {
        }
        //复核打印格式。
        private void tsbPrint19_Click(object sender, EventArgs e)
        {
            // Prints the current document with the report template rkdmx190.frx.
            PrintDanNew("rkdmx190.frx",0,-1);
        }
        //窗体关闭时。
        private void FrmR_Wwjg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while tsbXgBC or tsbBC is visible and the grid has more than
            // one row. A grid holding a single row, such as the new-row placeholder when user row
            // adding is on, closes without asking.
            if (tsbXgBC.Visible || tsbBC.Visible)
            {
                if (dgvDetail.Rows.Count > 1 && MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    // Cancelling the close keeps the form open with its unsaved grid.
                    e.Cancel = true;
                }
            }
            // Runs on every close attempt, including one that was just cancelled.
            GC.Collect();//垃圾回收。
        }

        //供应商编号
        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw frmxgdw = new FrmSelectXgdw(1, "");
            // The handler is attached before the modal ShowDialog call, so s_r_xgdw is wired
            // before the dialog can raise myEvent with the chosen supplier.
            frmxgdw.myEvent += new d_r_xgdw(s_r_xgdw);
            frmxgdw.ShowDialog();
        }

        private void gp02_Enter(object sender, EventArgs e)
        {

        }

        private void chkAutoCK_CheckedChanged(object sender, EventArgs e)
        {
            // cmbBomJs2 is shown only while the box is checked, so unchecking it, including the
            // forced uncheck in chkAutoCK_Click, hides it again.
            if (chkAutoCK.Checked)
            {
                cmbBomJs2.Visible = true;
            }
            else
            {
                cmbBomJs2.Visible = false;
            }
        }
    }
}
