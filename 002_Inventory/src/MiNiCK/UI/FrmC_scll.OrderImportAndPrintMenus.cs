/*
 * These are event handlers for the FrmC_scll form. They fill its detail grid from a production
 * order or a customer order, print the document list, and send a large set of print menu items to
 * PrintDan. The two import paths work the same way: each query returns an ArrayList of strings,
 * each entry is split on ch into its columns, and the columns are passed positionally to
 * selecthp_MyEvnt_Bom or selecthp_MyEvnt_ForDan. The column count given to GetStrLst equals the
 * number of columns the query selects, so a column added to a query also needs the count and every
 * later index changed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using FastReport;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using NPOI.SS.UserModel;
using NPOI;

namespace MiNiCK.UI
{
    public partial class FrmC_scll : Form
    {
        // 根据生产单号及其物料清单(BOM)将所需货品带入明细表
        private void tsbYrsctzd_Click(object sender, EventArgs e)
        {
            // When SoftLx is B, C or D, the import is refused and the method returns before asking
            // for an order number.
            if ((F.SoftLx == "B") || (F.SoftLx == "C") || (F.SoftLx == "D"))
            {
                MessageBox.Show(@"对不起，此功能只在生产管理以及更高级版本的软件中才开放使用，如有需要，请联系软件开发商咨询详情！", @"小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string danid = string.Empty;
            // InputBox returns an empty string both on Cancel and on a blank entry, so both cases
            // reach the "没有单号或操作被取消" message at the bottom.
            danid = Microsoft.VisualBasic.Interaction.InputBox("本功能可以根据生产单上的内容以及其对应的物料清单(BOM表)进行分解分析，自动成生所需原材料清单！\n\n请在下方输入您的生产单号：", "小提示");
            if (!string.IsNullOrEmpty(danid))
            {
                // Single quotes are doubled so the number can sit inside the SQL string literals
                // below; the raw danid is still used for messages and for the remark text.
                string danidSql = danid.Replace("'", "''");
                if (!F.Exist(string.Format("select top 1 id from tb_55b where s10='{0}'", danidSql)))
                {
                    MessageBox.Show(string.Format(@"系统中不存在单号为：【{0}】的生产单，请检查！", danid), @"智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ArrayList lst = new ArrayList();
                string[] strSub = null;
                // Each production order line gives the item id (i01) and the ordered quantity
                // (d01), two columns per entry.
                lst = dbSub.GetStrLst(string.Format("select i01,d01 from tb_55b where s10='{0}' order by st", danidSql),2);
                for (int i = 0; i < lst.Count; i++)
                {
                    strSub = lst[i].ToString().Split(ch);
                    // If a line's id is empty or not numeric, the "货品不存在" message is shown and the
                    // loop goes on to the next line without stopping the import.
                    if (!string.IsNullOrEmpty(strSub[0].ToString()) && IsNumber(strSub[0].ToString()))
                    {
                        string strSql = string.Empty;
                        ArrayList lstSub = new ArrayList();
                        string[] strSubs = null;

                        // If the item has rows in tb_04 keyed by i01, it is expanded into its
                        // components. Otherwise the item itself is added with the order quantity.
                        if (F.Exist(string.Format("select top 1 id from tb_04 where i01={0}", Convert.ToInt32(strSub[0].ToString()))))
                        {
                            // There are 17 columns, joined on tb_04.i02 = tb_01.id. Index 13 is
                            // tb_04.d01, the per-unit usage, and category and the two numeric item
                            // fields follow at 14 to 16.
                            strSql = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_04.d01 as sl,tb_01.s04 as lb,tb_01.d11 as hpsz1,tb_01.d12 as hpsz2 from tb_01,tb_04 where (tb_01.id=tb_04.i02 and tb_04.i01={0}) order by tb_01.s02", Convert.ToInt32(strSub[0].ToString()));
                            lstSub = dbSub.GetStrLst(strSql, 17);
                            for (int j = 0; j < lstSub.Count; j++)
                            {
                                strSubs = lstSub[j].ToString().Split(ch);
                                // The quantity passed is usage times order quantity. For example,
                                // a usage of 2.5 on a line of 4 gives 10. The last two arguments
                                // are always empty strings on this path.
                                selecthp_MyEvnt_Bom(Convert.ToInt32(strSubs[0].ToString()), strSubs[1].ToString(), strSubs[2].ToString(), strSubs[3].ToString(), strSubs[4].ToString(), F.StrToDecimal(strSubs[5].ToString()), F.StrToDecimal(strSubs[6].ToString()), F.StrToDecimal(strSubs[7].ToString()), F.StrToDecimal(strSubs[8].ToString()), F.StrToDecimal(strSubs[9].ToString()), strSubs[10].ToString(), strSubs[11].ToString(), strSubs[12].ToString(), F.StrToDecimal(strSubs[13].ToString()) * F.StrToDecimal(strSub[1].ToString()), strSubs[14].ToString(), strSubs[15].ToString(), strSubs[16].ToString(),"","");
                            }
                        }
                        else
                        {
                            // This query has no BOM usage column, so category moves to index 13
                            // and the two numeric fields to 14 and 15, 16 columns in all.
                            strSql = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb,tb_01.d11 as hpsz1,tb_01.d12 as hpsz2 from tb_01 where tb_01.id={0} order by tb_01.s02", Convert.ToInt32(strSub[0].ToString()));
                            lstSub = dbSub.GetStrLst(strSql, 16);
                            for (int j = 0; j < lstSub.Count; j++)
                            {
                                strSubs = lstSub[j].ToString().Split(ch);
                                // Without a BOM the order line quantity is passed unchanged, and
                                // category comes from index 13, not 14.
                                selecthp_MyEvnt_Bom(Convert.ToInt32(strSubs[0].ToString()), strSubs[1].ToString(), strSubs[2].ToString(), strSubs[3].ToString(), strSubs[4].ToString(), F.StrToDecimal(strSubs[5].ToString()), F.StrToDecimal(strSubs[6].ToString()), F.StrToDecimal(strSubs[7].ToString()), F.StrToDecimal(strSubs[8].ToString()), F.StrToDecimal(strSubs[9].ToString()), strSubs[10].ToString(), strSubs[11].ToString(), strSubs[12].ToString(), F.StrToDecimal(strSub[1].ToString()), strSubs[13].ToString(), strSubs[14].ToString(), strSubs[15].ToString(), "", "");
                            }

                        }
                    }
                    else
                    {
                        MessageBox.Show(@"货品不存在！");
                    }
                }
                // The remark is appended whenever the order had lines, even if every line was
                // skipped as non-numeric. Because it uses +=, each import adds another entry to
                // the existing text.
                if (lst.Count > 0)
                {
                    txtDanBz.Text += string.Format(@"引入单据：{0}", danid);
                }
            }
            else
            {
                MessageBox.Show(@"没有单号或操作被取消！");
            }
        }

        // ---------------------------------统计表格打印-------------------------------------============================

        private void tsbPrinDanLb01b_Click(object sender, EventArgs e)
        {
            // Without the right given by F.qxpassByDt(7, "i07"), the method shows a message and
            // returns before any report data is built.
            if (!F.qxpassByDt(7, "i07"))
            {
                MessageBox.Show(@"您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", @"小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            System.Data.DataSet ds = new System.Data.DataSet();
            // The list grid dgvDanList is converted into the table that feeds the report, and it
            // is named ckdlb before it is added to the DataSet.
            System.Data.DataTable dt01 = GetDgvToTable(dgvDanList, 0);
            dt01.TableName = "ckdlb";
            ds.Tables.Add(dt01);
            string fgsmc = string.Empty;
            string p1 = string.Empty;
            string p2 = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString(F.fat_datestr_print), dtTo.Value.ToString(F.fat_datestr_print));
            // The format string uses only placeholder {1}, so the operator name passed as argument
            // 0 does not appear in the output.
            string p3 = string.Format("制表日期：{1}", dll.Pub.PubCzy.Name, DateTime.Now.ToString(F.fat_datestr_print));
            string p4 = string.Format("制表人：{0}", dll.Pub.PubCzy.Name);
            // iPrintZbMc equal to 1 selects zbMc as the header company name. Any other value uses
            // softuser.mc.
            if (dll.Pub.iPrintZbMc == 1)
            {
                fgsmc = dll.Pub.zbMc;
            }
            else
            {
                fgsmc = dll.Pub.softuser.mc;
            }
            p1 = "出库单列表";
            // Report parameters are "name|value" strings. p1 carries the date range, p2 the maker
            // line, p3 the date made and p4 the text of lblckzdy1, so the local variable names and
            // the parameter names do not line up. p5 to p10 are sent empty.
            ArrayList perlist = new ArrayList();
            perlist.Add(string.Format("{0}|{1}", "gsmc", fgsmc));
            perlist.Add(string.Format("{0}|{1}", "s1", p1));
            perlist.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            perlist.Add(string.Format("{0}|{1}", "p1", p2));
            perlist.Add(string.Format("{0}|{1}", "p2", p4));
            perlist.Add(string.Format("{0}|{1}", "p3", p3));
            perlist.Add(string.Format("{0}|{1}", "p4", lblckzdy1.Text));
            perlist.Add(string.Format("{0}|{1}", "p5", ""));
            perlist.Add(string.Format("{0}|{1}", "p6", ""));
            perlist.Add(string.Format("{0}|{1}", "p7", ""));
            perlist.Add(string.Format("{0}|{1}", "p8", ""));
            perlist.Add(string.Format("{0}|{1}", "p9", ""));
            perlist.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList rptlist = new ArrayList();
            rptlist.Add("");
            // The report form gets dt01 directly along with the parameter list and rptlist, which
            // holds a single empty string. Show opens it without blocking this form.
            Frmfrpt f = new Frmfrpt(dt01, "ckdlbb.frx", perlist, rptlist);
            f.Show();
        }

        private void cmbDdhm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The order import runs only when all of these hold: the combo is enabled, tsbBC is
            // visible, and both the counterparty and the order number have text. After that, the
            // user must also answer Yes to the prompt.
            if (!cmbDdhm.Enabled)
            {
                return;
            }
            if (!tsbBC.Visible)
            {
                return;
            }
            if (string.IsNullOrEmpty(cmbXgdw.Text))
            {
                return;
            }
            if (string.IsNullOrEmpty(cmbDdhm.Text))
            {
                return;
            }
            if (MessageBox.Show(string.Format("此操作会根据单据号码为：【{0}】的客户订单里的订购情况，自动将数据列出到下面的表格中。\r\n您是否要继续执行本操作？", cmbDdhm.Text), @"小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            ArrayList lst = new ArrayList();
            string[] strSub = null;
            // Each customer order line gives the item id, the quantity d01, the two price fields
            // d02 and d03, and the remark s09, five columns per entry.
            lst = dbSub.GetStrLst(string.Format("select i01,d01,d02,d03,s09 from tb_45b where s10='{0}' order by st", cmbDdhm.Text.Replace("'", "''")), 5);
            // An empty result is treated as the order not existing, and the grid is left
            // untouched.
            if (lst.Count <= 0)
            {
                MessageBox.Show(string.Format(@"系统中不存在单号为：【{0}】的客户订单，请检查！", cmbDdhm.Text), @"智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string ss = dbSub.GetOneStr(string.Format("select top 1 s02 from tb_45 where s01='{0}'", cmbDdhm.SelectedItem.ToString().Trim().Replace("'", "''")));//获取往来单位
            // The grid is cleared before the rows are added, so this import replaces the current
            // detail rows. The production order import does not clear the grid first.
            dgvDetail.Rows.Clear();
            for (int i = 0; i < lst.Count; i++)
            {
                strSub = lst[i].ToString().Split(ch);
                if (!string.IsNullOrEmpty(strSub[0].ToString()) && IsNumber(strSub[0].ToString()))
                {
                    string strSql = string.Empty;
                    ArrayList lstSub = new ArrayList();
                    // Only 14 item columns are selected here, with no extra numeric fields, which
                    // is why 0 is passed in that position of the call below.
                    strSql = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where tb_01.id={0} order by tb_01.s02", Convert.ToInt32(strSub[0].ToString()));
                    lstSub = dbSub.GetStrLst(strSql, 14);
                    for (int j = 0; j < lstSub.Count; j++)
                    {
                        // From the order line, d03 and d02 are passed in the two price positions,
                        // d01 as the quantity and s09 as the remark; the rest comes from the item.
                        string[] strSubs = lstSub[j].ToString().Split(ch);
                        selecthp_MyEvnt_ForDan(Convert.ToInt32(strSubs[0].ToString()), strSubs[1].ToString(), strSubs[2].ToString(), strSubs[3].ToString(), strSubs[4].ToString(), F.StrToDecimal(strSub[3].ToString()), F.StrToDecimal(strSub[2].ToString()), F.StrToDecimal(strSubs[7].ToString()), F.StrToDecimal(strSubs[8].ToString()), F.StrToDecimal(strSubs[9].ToString()), strSubs[10].ToString(), strSubs[11].ToString(), strSubs[12].ToString(), F.StrToDecimal(strSub[1].ToString()), strSubs[13].ToString(), 0, strSub[4].ToString());
                    }
                }
                else
                {
                    MessageBox.Show(@"货品不存在！");
                }
            }
            // Totals are recalculated even when no rows were added, so the sums match the grid.
            exedgvDetailSum();
        }

        // 自定义凭证============================================================================

        private void printdan05_Click(object sender, System.EventArgs e)
        {
            // Each print handler passes a template key to PrintDan. Keys ending in b are paired
            // variants of the same key without the b.
            PrintDan("ckd05");
        }

        private void printdan05b_Click(object sender, System.EventArgs e)
        {
            PrintDan("ckd05b");
        }

        private void printdanZ1_Click(object sender, System.EventArgs e)
        {
        }

        private void printdanZ2_Click(object sender, System.EventArgs e)
        {
            PrintDan("ckdZ2");
        }

        private void printdanZ3_Click(object sender, System.EventArgs e)
        {
            PrintDan("ckdZ3");
        }

        /// <summary>
        /// The hint about entering return quantities as negatives appears only while tsbQX is
        /// visible. It reads the _danjuleixing field, not the combo's current text.
        /// </summary>
        private void cmbDanLx_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tsbQX.Visible)
            {
                if (_danjuleixing.IndexOf("退") != -1)
                {
                    MessageBox.Show(@"如果是生产部门退料回仓库,退1件回来,数量就填写-1,单价,金额会自动调用成本价,不必理会!", @"小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Several menu items share a key. For example, ckdZ101 is reached from this item and from
        /// 加1列, and ckdZ103 from x140纸 and toolStripMenuItem19.
        /// </summary>
        private void a4纸ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("ckdZ101");
        }

        private void x140纸ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("ckdZ103");
        }

        private void x140纸ToolStripMenuItem1_Click(object sender, EventArgs e) {
            PrintDan("ckdZ102");
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e) {
            PrintDan("ckdZ104");
        }

        private void 打印A4纸ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("ckdZ201");
        }

        private void 打印A4纸ToolStripMenuItem1_Click(object sender, EventArgs e) {
            PrintDan("ckdZ203");
        }

        private void 打印A4纸ToolStripMenuItem2_Click(object sender, EventArgs e) {
            PrintDan("ckdZ202");
        }

        private void 打印A4纸ToolStripMenuItem3_Click(object sender, EventArgs e) {
            PrintDan("ckdZ204");
        }

        private void 打印A4纸ToolStripMenuItem4_Click(object sender, EventArgs e) {
            PrintDan("ckdZ301");
        }

        private void 打印A4纸ToolStripMenuItem5_Click(object sender, EventArgs e) {
            PrintDan("ckdZ303");
        }

        private void 打印A4纸ToolStripMenuItem6_Click(object sender, EventArgs e) {
            PrintDan("ckdZ302");
        }

        private void 打印A4纸ToolStripMenuItem7_Click(object sender, EventArgs e) {
            PrintDan("ckdZ304");
        }

        private void 打印纸240x140毫米ToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void 标准格式ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("ckd01");
        }

        /// <summary>
        /// 加1列, 加2列 and 加3列 map to ckdZ101, ckdZ201 and ckdZ301. In these keys the digit after Z
        /// therefore matches the number of added columns, and the last digit matches the base
        /// layout ckd01 to ckd05.
        /// </summary>
        private void 加1列ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("ckdZ101");
        }

        private void 加2列ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("ckdZ201");
        }

        private void 加3列ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("ckdZ301");
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e) {
            PrintDan("ckd01b");
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e) {
            PrintDan("ckdZ101b");
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e) {
            PrintDan("ckdZ201b");
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e) {
            PrintDan("ckdZ301b");
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e) {
            PrintDan("ckd03");
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e) {
            PrintDan("ckdZ103");
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e) {
            PrintDan("ckdZ203");
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e) {
            PrintDan("ckdZ303");
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e) {
            PrintDan("ckd03b");
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e) {
            PrintDan("ckdZ103b");
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e) {
            PrintDan("ckdZ203b");
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e) {
            PrintDan("ckdZ303b");
        }

        private void toolStripMenuItem29_Click(object sender, EventArgs e) {
            PrintDan("ckd02");
        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e) {
            PrintDan("ckdZ102");
        }

        private void toolStripMenuItem31_Click(object sender, EventArgs e) {
            PrintDan("ckdZ202");
        }

        private void toolStripMenuItem32_Click(object sender, EventArgs e) {
            PrintDan("ckdZ302");
        }

        private void toolStripMenuItem34_Click(object sender, EventArgs e) {
            PrintDan("ckd02b");
        }

        private void toolStripMenuItem35_Click(object sender, EventArgs e) {
            PrintDan("ckdZ102b");
        }

        private void toolStripMenuItem36_Click(object sender, EventArgs e) {
            PrintDan("ckdZ202b");
        }

        private void toolStripMenuItem37_Click(object sender, EventArgs e) {
            PrintDan("ckdZ302b");
        }

        private void toolStripMenuItem40_Click(object sender, EventArgs e) {
            PrintDan("ckd04");
        }

        private void toolStripMenuItem41_Click(object sender, EventArgs e) {
            PrintDan("ckdZ104");
        }

        private void toolStripMenuItem42_Click(object sender, EventArgs e) {
            PrintDan("ckdZ204");
        }

        private void toolStripMenuItem43_Click(object sender, EventArgs e) {
            PrintDan("ckdZ304");
        }

        private void toolStripMenuItem45_Click(object sender, EventArgs e) {
            PrintDan("ckd04b");
        }

        private void toolStripMenuItem46_Click(object sender, EventArgs e) {
            PrintDan("ckdZ104b");
        }

        private void toolStripMenuItem47_Click(object sender, EventArgs e) {
            PrintDan("ckdZ204b");
        }

        private void toolStripMenuItem48_Click(object sender, EventArgs e) {
            PrintDan("ckdZ304b");
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e) {
            PrintDan("ckd05");
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e) {
            PrintDan("ckdZ105");
        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e) {
            PrintDan("ckdZ205");
        }

        private void toolStripMenuItem33_Click(object sender, EventArgs e) {
            PrintDan("ckdZ305");
        }

        private void toolStripMenuItem39_Click(object sender, EventArgs e) {
            PrintDan("ckd05b");
        }

        private void toolStripMenuItem44_Click(object sender, EventArgs e) {
            PrintDan("ckdZ105b");
        }

        private void toolStripMenuItem49_Click(object sender, EventArgs e) {
            PrintDan("ckdZ205b");
        }

        private void toolStripMenuItem50_Click(object sender, EventArgs e) {
            PrintDan("ckdZ305b");
        }

        private void tsbPrint21_24_Click(object sender, EventArgs e) {
        }

        private void tsbPrint19_Click(object sender, EventArgs e) {
            // PrintDanNew takes a report file name directly instead of a template key.
            PrintDanNew("ckdmx190.frx");
        }

        private void FrmC_scll_FormClosing(object sender, FormClosingEventArgs e) {
            // The unsaved warning appears only while tsbXgBC or tsbBC is visible and the grid
            // holds more than one row. Choosing Cancel sets e.Cancel and keeps the form open.
            if (tsbXgBC.Visible || tsbBC.Visible) {
                if (this.dgvDetail.Rows.Count > 1) {
                    if (MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
                        e.Cancel = true;
                    }
                }
            }
            // GC.Collect runs on every close attempt, including one that was cancelled above.
            GC.Collect();
        }

        private void btn_Select_Click(object sender, EventArgs e) {
            // The s_r_xgdw handler is attached before ShowDialog, so the selection made in the
            // modal picker reaches this form while the dialog is open.
            FrmSelectXgdw frm = new FrmSelectXgdw(2, "");
            frm.myEvent += new d_r_xgdw(s_r_xgdw);
            frm.ShowDialog();
        }
    }
}
