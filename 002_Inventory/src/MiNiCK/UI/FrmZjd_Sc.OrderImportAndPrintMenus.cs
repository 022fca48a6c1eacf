/*
 * Fills the dgvDetail grid from an existing purchase order (tb_35/tb_35b) or production order
 * (tb_55b), sends the print menu items to PrintDan with fixed report codes, and marks documents as
 * reviewed in tb_85/tb_85b, either one at a time or in batch. Each import queries the order lines,
 * looks each product up in tb_01 by id, and hands the combined fields to a selecthp_MyEvnt_*
 * method. The two combo-box imports then recompute totals with exedgvDetailSum and switch cmbDanLx
 * to the matching document type. dbSub.GetStrLst returns one string per row, which is split on
 * dll.Pub.ch into fields in select-column order, and every quoted value has its single quotes
 * doubled. Several actions are gated by F.SoftLx, F.qxpassByDt or bPass before any data is
 * touched.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using dll;
using FastReport;
using System.Threading;
using System.Data.SqlClient;

namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : Form
    {
        // 选择采购单
        private void cmbCgdh_SelectedIndexChanged(object sender, EventArgs e) {
            // 输入时的事件，是货品选择和计算
            if (cmbCgdh.Enabled == false) {
                return;
            }
            // An import starts only from an enabled combo, while tsbBC is visible and an order
            // number is entered; if any guard fails, the handler returns without a message.
            if (tsbBC.Visible == false) return;
            if (string.IsNullOrEmpty(cmbCgdh.Text)) return;
            // The user must confirm first; answering No leaves the grid untouched. count tracks
            // how many product rows were handed on, and it drives the warning at the end.
            if (MessageBox.Show(string.Format("此操作会根据单据号码为：【{0}】的采购单里的采购情况，自动将数据列出到下面的表格中。\r\n请先检查确认是否已经选择好了采购单上对应的供货单位，然后点击【是】继续执行本操作！点击【否】取消操作！", cmbCgdh.Text), "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                int count = 0;
                if (!string.IsNullOrEmpty(cmbCgdh.Text)) {
                    // The number must match s10 in tb_35b; otherwise a message is shown and the
                    // grid is not cleared.
                    if (!F.Exist(string.Format("select top 1 id from tb_35b where s10='{0}'", cmbCgdh.Text.Replace("'", "''")))) {
                        MessageBox.Show(string.Format("系统中不存在单号为：【{0}】的采购单，请检查！", cmbCgdh.Text), "智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    } else {
                        ArrayList hbs = new ArrayList();
                        string[] hb = null;
                        // Only lines with i03 = 0 are read, joined to the tb_35 header on s01 =
                        // s10 and ordered by st. Field order is 0 i01 (used as the tb_01 id), 1
                        // d01, 2 d02, 3 d03, 4 line s08, 5 header s03, 6 s09.
                        hbs = dbSub.GetStrLst(string.Format("select tb_35b.i01,tb_35b.d01,tb_35b.d02,tb_35b.d03,tb_35b.s08,tb_35.s03,tb_35b.s09 from tb_35,tb_35b where tb_35b.s10='{0}' and tb_35b.i03=0 and tb_35.s01=tb_35b.s10 order by tb_35b.st", cmbCgdh.Text.Replace("'", "''")), 7);
                        // The grid is cleared only after the order is found, so a wrong number
                        // keeps the existing rows.
                        dgvDetail.Rows.Clear();
                        for (int i = 0; i < hbs.Count; i++) {
                            hb = hbs[i].ToString().Split(dll.Pub.ch);
                            // A blank or non-numeric i01 cannot be looked up, so that line shows a
                            // 货品不存在 message and the loop moves on to the next line.
                            if (!string.IsNullOrEmpty(hb[0].ToString()) && IsNumber(hb[0].ToString())) {
                                bool bl = false;
                                // Supplier filter: a line is kept when its own s08 equals cmbXgdw.
                                // It is also kept when s08 is blank or the placeholder 点击选择供应商 and
                                // the header s03 is blank, one of two placeholder texts, or equal
                                // to cmbXgdw. Example: with s08 empty and s03 = 根据不同货品分别选择, the
                                // line is kept whatever supplier is chosen; with s08 naming a
                                // different supplier, it is dropped.
                                if (string.IsNullOrEmpty(hb[4].Trim()) || hb[4].Trim() == "点击选择供应商") {
                                    if (string.IsNullOrEmpty(hb[5].Trim()) || hb[5].Trim() == "请选择供应商" || hb[5].Trim() == "根据不同货品分别选择") {
                                        bl = true;
                                    } else if (hb[5].Trim() == cmbXgdw.Text.Trim()) {
                                        bl = true;
                                    }
                                } else if (hb[4].Trim() == cmbXgdw.Text.Trim()) {
                                    bl = true;
                                }
                                if (bl == true) {
                                    string hpid = string.Empty;
                                    // Field positions 0 to 13 (id, bm, pm, gg, dw, rkj, ckj, kcsl,
                                    // kcjj, zl, z1, z2, z3, lb) are the indexes the call below
                                    // reads from hbHp.
                                    hpid = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where tb_01.id={0} order by tb_01.s02", System.Convert.ToInt32(hb[0].ToString()));
                                    ArrayList hbsHp = new ArrayList();
                                    string[] hbHp = null;
                                    hbsHp = dbSub.GetStrLst(hpid, 14);
                                    for (int j = 0; j < hbsHp.Count; j++) {
                                        hbHp = hbsHp[j].ToString().Split(dll.Pub.ch);
                                        // Two arguments come from the order line rather than the
                                        // product: hb[2] (d02) takes the sixth slot, where rkj
                                        // would go, and hb[1] (d01) takes the tenth. The flag 0,
                                        // the line's s09, and the order number in the eighteenth
                                        // argument set this path apart from the production-order
                                        // import, which passes 1 and its number in the nineteenth.
                                        selecthp_MyEvnt_CgddOrScd(System.Convert.ToInt32(hbHp[0].ToString()), hbHp[1].ToString(), hbHp[2].ToString(), hbHp[3].ToString(), hbHp[4].ToString(), F.StrToDecimal(hb[2].ToString()), F.StrToDecimal(hbHp[6].ToString()), F.StrToDecimal(hbHp[7].ToString()), F.StrToDecimal(hbHp[8].ToString()), F.StrToDecimal(hb[1].ToString()), F.StrToDecimal(hbHp[9].ToString()), hbHp[10].ToString(), hbHp[11].ToString(), hbHp[12].ToString(), 0, hbHp[13].ToString(), hb[6].ToString(), cmbCgdh.Text, "", cmbDanLx.Text);
                                        // count rises once per product row handed on, so an id
                                        // with no tb_01 row adds nothing.
                                        count++;
                                    }
                                }
                            } else {
                                MessageBox.Show("货品不存在！");
                            }
                        }
                    }
                }
                // Totals are recomputed once, after all rows have been added.
                exedgvDetailSum();
                // Switches the document type to 采购入库 when that item exists; otherwise cmbDanLx
                // keeps its current value.
                for (int i = 0; i < cmbDanLx.Items.Count; i++) {
                    if (cmbDanLx.Items[i].ToString() == "采购入库") {
                        cmbDanLx.SelectedIndex = i;
                        break;
                    }
                }
                // Zero means no line passed the supplier filter and matched a product, so the user
                // is asked to check the supplier and the order number.
                if (count <= 0) {
                    MessageBox.Show(string.Format("此采购单上没有需要向：{0} 进行采购的货品，请检查供货单位或采购单号是否填写正确！", cmbXgdw.Text), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        //入库单明细打印测试
        private void printdan05_Click(object sender, EventArgs e) {
            // Like every print handler here, this only forwards a fixed report code to PrintDan.
            // Several menu items share a code; for example, toolStripMenuItem22 also sends rkd05.
            PrintDan("rkd05");
        }

        private void printdan05b_Click(object sender, EventArgs e) {
            PrintDan("rkd05b");
        }


        private void chkAutoCK_Click(object sender, EventArgs e) {
            // Editions B, C and D cannot keep this option. Unchecking the box raises
            // chkAutoCK_CheckedChanged again, which hides cmbBomJs2.
            if (F.SoftLx == "B" || F.SoftLx == "C" || F.SoftLx == "D") {
                chkAutoCK.Checked = false;
                MessageBox.Show("仅ERP系统可以使用这个功能，如有需要，请联系软件开发商咨询！", "智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // 从生产单产生入库单
        private void toolStripMenuItem3_Click(object sender, EventArgs e) {
            // Same edition gate as chkAutoCK: B, C and D stop here before any input is asked for.
            if (F.SoftLx == "B" || F.SoftLx == "C" || F.SoftLx == "D") {
                MessageBox.Show("对不起，此功能只在生产管理以及更高级版本的软件中才开放使用，如有需要，请联系软件开发商咨询详情！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string sid = string.Empty;
            // InputBox returns an empty string when cancelled, which leads to the else branch at
            // the end.
            sid = Microsoft.VisualBasic.Interaction.InputBox("本功能可以根据您输入的生产单号，自动读取该生产单上的货品信息及生产数量，并填写到入库单上！\n\n请在下方输入您的生产单号：", "小提示");
            if (!string.IsNullOrEmpty(sid)) {
                // sid must match s10 in tb_55b.
                if (!F.Exist(string.Format("select top 1 id from tb_55b where s10='{0}'", sid.Replace("'", "''")))) {
                    MessageBox.Show(string.Format("系统中不存在单号为：【{0}】的生产单，请检查！", sid), "智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                } else {
                    ArrayList hbs = new ArrayList();
                    string[] hb = null;
                    // Reads i01 and d01 of each line, in st order.
                    hbs = dbSub.GetStrLst(string.Format("select i01,d01 from tb_55b where s10='{0}' order by st", sid.Replace("'", "''")), 2);
                    // Unlike the combo-box imports, this path appends rows without clearing
                    // dgvDetail and does not recompute totals.
                    for (int i = 0; i < hbs.Count; i++) {
                        hb = hbs[i].ToString().Split(dll.Pub.ch);
                        if (!string.IsNullOrEmpty(hb[0].ToString()) && IsNumber(hb[0].ToString())) {
                            string hpid = string.Empty;
                            // The constant column 1 as sl sits at index 9, so the quantity passed
                            // below is 1 times the line's d01.
                            hpid = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,1 as sl,tb_01.d03 as dz,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb,tb_01.d11 as hpsz1,tb_01.d12 as hpsz2 from tb_01 where (tb_01.id={0}) order by tb_01.s02", System.Convert.ToInt32(hb[0].ToString()));
                            ArrayList hbsHp = new ArrayList();
                            string[] hbHp = null;
                            hbsHp = dbSub.GetStrLst(hpid, 16);
                            for (int j = 0; j < hbsHp.Count; j++) {
                                hbHp = hbsHp[j].ToString().Split(dll.Pub.ch);
                                // Example for the tenth argument: d01 = 25 gives 1 × 25 = 25.
                                // After z1, two empty strings are passed, then the flag 1, then
                                // fields 13 to 15.
                                selecthp_MyEvnt_Bom(System.Convert.ToInt32(hbHp[0].ToString()), hbHp[1].ToString(), hbHp[2].ToString(), hbHp[3].ToString(), hbHp[4].ToString(), F.StrToDecimal(hbHp[5].ToString()), F.StrToDecimal(hbHp[6].ToString()), F.StrToDecimal(hbHp[7].ToString()), F.StrToDecimal(hbHp[8].ToString()), F.StrToDecimal(hbHp[9].ToString()) * F.StrToDecimal(hb[1].ToString()), F.StrToDecimal(hbHp[10].ToString()), hbHp[11].ToString(), "", "", 1, hbHp[13].ToString(), hbHp[14].ToString(), hbHp[15].ToString(), "", "");
                            }
                        } else {
                            MessageBox.Show("货品不存在！");
                        }
                    }

                    // The note is added to the existing txtDanBz text with no separator, and only
                    // when the order had at least one line.
                    if (hbs.Count > 0) txtDanBz.Text += string.Format("引入单据：{0}", sid);
                }
            } else {
                // Covers both an empty entry and a cancelled dialog.
                MessageBox.Show("没有单号或操作被取消！");
            }
        }

        private void txtYfje_TextChanged(object sender, EventArgs e) {
        }

        //(Leave) 金额字段处理
        private void txtYfje_Leave(object sender, EventArgs e) {
            // When focus leaves txtYfje, its amount is reformatted with dll.Pub.XswFmtStr_Je; the
            // 0 is passed through to F.FormatTxt unchanged.
            F.FormatTxt(txtYfje, 0, dll.Pub.XswFmtStr_Je);
        }

        // 选择生产单
        private void cmbDdhm_SelectedIndexChanged(object sender, EventArgs e) {
            // 输入时的事件，是货品选择和计算
            if (cmbDdhm.Enabled == false) {
                return;
            }
            // Same guards as the purchase-order import: an enabled combo, tsbBC visible, and a
            // number entered.
            if (tsbBC.Visible == false) return;
            if (string.IsNullOrEmpty(cmbDdhm.Text)) return;
            if (MessageBox.Show(string.Format("此操作会根据号码为：【{0}】的生产单里的生产计划情况，自动将数据列出到下面的表格中。\r\n您是否要继续执行本操作？", cmbDdhm.Text), "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                if (!string.IsNullOrEmpty(cmbDdhm.Text)) {
                    // The number must match s10 in tb_55b before the grid is cleared.
                    if (!F.Exist(string.Format("select top 1 id from tb_55b where s10='{0}'", cmbDdhm.Text.Replace("'", "''")))) {
                        MessageBox.Show(string.Format("系统中不存在单号为：【{0}】的生产单，请检查！", cmbDdhm.Text), "智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    } else {
                        ArrayList hbs = new ArrayList();
                        string[] hb = null;
                        // Field order is 0 i01 (the tb_01 id), 1 d01, 2 d02, 3 d03, 4 s09. No
                        // supplier filter applies to production orders.
                        hbs = dbSub.GetStrLst(string.Format("select i01,d01,d02,d03,s09 from tb_55b where s10='{0}' order by st", cmbDdhm.Text.Replace("'", "''")), 5);
                        dgvDetail.Rows.Clear();
                        for (int i = 0; i < hbs.Count; i++) {
                            hb = hbs[i].ToString().Split(dll.Pub.ch);
                            if (!string.IsNullOrEmpty(hb[0].ToString()) && IsNumber(hb[0].ToString())) {
                                string id = string.Empty;
                                id = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where tb_01.id={0} order by tb_01.s02", System.Convert.ToInt32(hb[0].ToString()));
                                ArrayList hbsHp = new ArrayList();
                                string[] hbHp = null;
                                hbsHp = dbSub.GetStrLst(id, 14);
                                for (int j = 0; j < hbsHp.Count; j++) {
                                    hbHp = hbsHp[j].ToString().Split(dll.Pub.ch);
                                    // Mirrors the purchase-order call: d02 and d01 fill the sixth
                                    // and tenth slots, and s09 comes from hb[4]. The flag is 1,
                                    // and the order number goes in the nineteenth argument with
                                    // the eighteenth left empty.
                                    selecthp_MyEvnt_CgddOrScd(System.Convert.ToInt32(hbHp[0].ToString()), hbHp[1].ToString(), hbHp[2].ToString(), hbHp[3].ToString(), hbHp[4].ToString(), F.StrToDecimal(hb[2].ToString()), F.StrToDecimal(hbHp[6].ToString()), F.StrToDecimal(hbHp[7].ToString()), F.StrToDecimal(hbHp[8].ToString()), F.StrToDecimal(hb[1].ToString()), F.StrToDecimal(hbHp[9].ToString()), hbHp[10].ToString(), hbHp[11].ToString(), hbHp[12].ToString(), 1, hbHp[13].ToString(), hb[4].ToString(), "", cmbDdhm.Text, cmbDanLx.Text);
                                }
                            } else {
                                MessageBox.Show("货品不存在！");
                            }
                        }
                    }
                }
                // No warning is given for an empty result here; only the switch to 生产入库 follows.
                exedgvDetailSum();
                for (int i = 0; i < cmbDanLx.Items.Count; i++) {
                    if (cmbDanLx.Items[i].ToString() == "生产入库") {
                        cmbDanLx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each handler from here on only forwards a fixed code to PrintDan. Codes repeat across
        /// items; for example, rkdZ102 is sent by both x140纸ToolStripMenuItem1 and
        /// toolStripMenuItem30.
        /// </summary>
        private void x140纸ToolStripMenuItem1_Click(object sender, EventArgs e) {
            PrintDan("rkdZ102");
        }
        private void a4纸ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("rkdZ101");
        }
        private void x140纸ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("rkdZ103");
        }

        private void toolStripMenuItem3_Click_1(object sender, EventArgs e) {
            PrintDan("rkdZ104");
        }
        private void 打印A4纸ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("rkdZ201");
        }
        private void 打印A4纸ToolStripMenuItem1_Click(object sender, EventArgs e) {
            PrintDan("rkdZ203");
        }
        private void 打印A4纸ToolStripMenuItem2_Click(object sender, EventArgs e) {
            PrintDan("rkdZ202");
        }

        private void 打印A4纸ToolStripMenuItem3_Click(object sender, EventArgs e) {
            PrintDan("rkdZ204");
        }
        private void 打印A4纸ToolStripMenuItem4_Click(object sender, EventArgs e) {
            PrintDan("rkdZ301");
        }
        private void 打印A4纸ToolStripMenuItem5_Click(object sender, EventArgs e) {
            PrintDan("rkdZ303");
        }

        private void 打印A4纸ToolStripMenuItem6_Click(object sender, EventArgs e) {
            PrintDan("rkdZ302");
        }
        private void 打印A4纸ToolStripMenuItem7_Click(object sender, EventArgs e) {
            PrintDan("rkdZ304");
        }

        /// <summary>
        /// The 标准格式 and 加N列 items map to rkd01, rkdZ101, rkdZ201 and rkdZ301. The numbered items
        /// below cover the rkd01b to rkd05b families and their rkdZ1xx, rkdZ2xx and rkdZ3xx
        /// variants.
        /// </summary>
        private void 标准格式ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("rkd01");
        }
        private void 加1列ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("rkdZ101");
        }
        private void 加2列ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("rkdZ201");
        }
        private void 加3列ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDan("rkdZ301");
        }
        private void toolStripMenuItem12_Click(object sender, EventArgs e) {
            PrintDan("rkd01b");
        }
        private void toolStripMenuItem13_Click(object sender, EventArgs e) {
            PrintDan("rkdZ101b");
        }
        private void toolStripMenuItem14_Click(object sender, EventArgs e) {
            PrintDan("rkdZ201b");
        }
        private void toolStripMenuItem15_Click(object sender, EventArgs e) {
            PrintDan("rkdZ301b");
        }
        private void toolStripMenuItem18_Click(object sender, EventArgs e) {
            PrintDan("rkd03");
        }
        private void toolStripMenuItem19_Click(object sender, EventArgs e) {
            PrintDan("rkdZ103");
        }
        private void toolStripMenuItem20_Click(object sender, EventArgs e) {
            PrintDan("rkdZ203");
        }
        private void toolStripMenuItem21_Click(object sender, EventArgs e) {
            PrintDan("rkdZ303");
        }
        private void toolStripMenuItem23_Click(object sender, EventArgs e) {
            PrintDan("rkd03b");
        }
        private void toolStripMenuItem24_Click(object sender, EventArgs e) {
            PrintDan("rkdZ103b");
        }
        private void toolStripMenuItem25_Click(object sender, EventArgs e) {
            PrintDan("rkdZ203b");
        }
        private void toolStripMenuItem26_Click(object sender, EventArgs e) {
            PrintDan("rkdZ303b");
        }
        private void toolStripMenuItem29_Click(object sender, EventArgs e) {
            PrintDan("rkd02");
        }
        private void toolStripMenuItem30_Click(object sender, EventArgs e) {
            PrintDan("rkdZ102");
        }
        private void toolStripMenuItem31_Click(object sender, EventArgs e) {
            PrintDan("rkdZ202");
        }
        private void toolStripMenuItem32_Click(object sender, EventArgs e) {
            PrintDan("rkdZ302");
        }
        private void toolStripMenuItem34_Click(object sender, EventArgs e) {
            PrintDan("rkd02b");
        }
        private void toolStripMenuItem35_Click(object sender, EventArgs e) {
            PrintDan("rkdZ102b");
        }
        private void toolStripMenuItem36_Click(object sender, EventArgs e) {
            PrintDan("rkdZ202b");
        }
        private void toolStripMenuItem37_Click(object sender, EventArgs e) {
            PrintDan("rkdZ302b");
        }
        private void toolStripMenuItem40_Click(object sender, EventArgs e) {
            PrintDan("rkd04");
        }
        private void toolStripMenuItem41_Click(object sender, EventArgs e) {
            PrintDan("rkdZ104");
        }
        private void toolStripMenuItem42_Click(object sender, EventArgs e) {
            PrintDan("rkdZ204");
        }
        private void toolStripMenuItem43_Click(object sender, EventArgs e) {
            PrintDan("rkdZ304");
        }
        private void toolStripMenuItem45_Click(object sender, EventArgs e) {
            PrintDan("rkd04b");
        }
        private void toolStripMenuItem46_Click(object sender, EventArgs e) {
            PrintDan("rkdZ104b");
        }
        private void toolStripMenuItem47_Click(object sender, EventArgs e) {
            PrintDan("rkdZ204b");
        }
        private void toolStripMenuItem48_Click(object sender, EventArgs e) {
            PrintDan("rkdZ304b");
        }
        private void toolStripMenuItem22_Click(object sender, EventArgs e) {
            PrintDan("rkd05");
        }
        private void toolStripMenuItem27_Click(object sender, EventArgs e) {
            PrintDan("rkdZ105");
        }
        private void toolStripMenuItem28_Click(object sender, EventArgs e) {
            PrintDan("rkdZ205");
        }
        private void toolStripMenuItem33_Click(object sender, EventArgs e) {
            PrintDan("rkdZ305");
        }
        private void toolStripMenuItem39_Click(object sender, EventArgs e) {
            PrintDan("rkd05b");
        }
        private void toolStripMenuItem44_Click(object sender, EventArgs e) {
            PrintDan("rkdZ105b");
        }
        private void toolStripMenuItem49_Click(object sender, EventArgs e) {
            PrintDan("rkdZ205b");
        }
        private void toolStripMenuItem50_Click(object sender, EventArgs e) {
            PrintDan("rkdZ305b");
        }
        private void tESTToolStripMenuItem_Click(object sender, System.EventArgs e) {

        }

        private void tsbPrint21_24_Click(object sender, System.EventArgs e) {

        }

        private void tsbPrint19_Click(object sender, System.EventArgs e) {
            // Calls PrintDanNew with a .frx report file name instead of a PrintDan code; 0 and -1
            // are passed as given.
            PrintDanNew("zjdmx190.frx", 0, -1);
        }
        private void tsmprintA4_Click(object sender, EventArgs e) {
        }

        private void FrmZjd_Sc_FormClosing(object sender, FormClosingEventArgs e) {
            // The prompt appears only while one of the save buttons, tsbBC or tsbXgBC, is visible.
            if (tsbXgBC.Visible || tsbBC.Visible) {
                // A row count above 1 is required, so a grid holding a single row closes without
                // asking. Choosing Cancel keeps the form open.
                if (dgvDetail.Rows.Count > 1 && MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
                    e.Cancel = true;
                }
            }
            // GC.Collect runs on every close attempt, including cancelled ones.
            GC.Collect();
        }

        private void btn_Select_Click(object sender, System.EventArgs e) {
            FrmSelectXgdw f = new FrmSelectXgdw(2, "");
            // The handler is attached before ShowDialog so that a selection raised from the modal
            // dialog reaches s_r_xgdw.
            f.myEvent += new d_r_xgdw(this.s_r_xgdw);
            f.ShowDialog();
        }

        private void gp02_Enter(object sender, System.EventArgs e) {

        }

        // 检查是否启用自动出库功能
        private void chkAutoCK_CheckedChanged(object sender, EventArgs e) {
            // cmbBomJs2 is shown exactly while auto out-stock is checked.
            if (chkAutoCK.Checked == true) {
                cmbBomJs2.Visible = true;
            } else {
                cmbBomJs2.Visible = false;
            }
        }
        private void tsbSh_Click(object sender, System.EventArgs e) {
            // tc is taken before the permission check, so the reported run time covers the whole
            // action.
            DateTime tc = DateTime.Now;
            // Permission 61/i08 must pass before either review path runs.
            if (!F.qxpassByDt(61, "i08")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            F.timerStart();//开始
            #region 操作
            // Tab index 1 reviews the single document shown in txtDanID; any other tab reviews
            // every ticked row in dgvDanList.
            if (Tc.SelectedIndex == 1) {
                // Reselects the list row whose column 1 equals txtDanID so that CurrentRow matches
                // it. An id containing 自动 skips this search.
                if (!string.IsNullOrEmpty(txtDanID.Text) && txtDanID.Text.IndexOf("自动") < 0) {
                    for (int i = 0; i < dgvDanList.Rows.Count; i++) {
                        if (dgvDanList[1, i].Value != null && dgvDanList[1, i].Value.ToString() == txtDanID.Text) {
                            dgvDanList.CurrentCell = dgvDanList[1, i];
                            break;
                        }
                    }
                }

                // All of these must hold: there is a current row, it is not the new-entry row,
                // txtDanID is not empty, and the row's dandh is non-empty and equal to txtDanID.
                if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex || string.IsNullOrEmpty(txtDanID.Text) || string.IsNullOrEmpty(dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString()) || dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() != txtDanID.Text) {
                    MessageBox.Show("请先点击需要审核的行，然后再点击上方的【审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A reviewer name other than - means the document has already been reviewed.
                if (cmbShr.Text.Length >= 1 && cmbShr.Text != "-") {
                    MessageBox.Show("单据已经审核过了，不需要重复执行此操作！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string curText = this.Text;
                this.Text = "正在执行，请稍等！";
                ArrayList sqls = new ArrayList();
                // bPass is consulted only when the software title contains ERP or 产购销; a false
                // result stops the review.
                if (dll.Pub.SoftTitle.Contains("ERP") || dll.Pub.SoftTitle.Contains("产购销")) {
                    if (!bPass(this)) {
                        return;
                    }
                }

                #region 改变鼠标样式
                // The pointer position is saved so that the finally block can restore it after
                // showing the F.sMousePic cursor at F.iMouseNew.
                int[] mousePoint = new int[2] { Cursor.Position.X, Cursor.Position.Y };
                // 改变鼠标原点
                Bitmap myImage = (Bitmap)Image.FromFile(F.sMousePic);
                Cursor = F.SetCursor(myImage, new System.Drawing.Point(0, 0));
                Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);
                #endregion

                try {
                    // Two statements, both keyed by s01: tb_85b lines get i05 = 1, and the tb_85
                    // header gets the operator name in s05 and a yyyy-MM-dd HH:mm:ss timestamp in
                    // s04.
                    sqls.Add(string.Format("update tb_85b set i05=1 where  s01='{0}'", txtDanID.Text.Replace("'", "''")));
                    ArrayList xgdwLst = dbSub.GetStrLst(string.Format("select s01,i01,i02 from tb_02 where s01='{0}'", cmbXgdw.Text.Replace("'", "''")), 3);
                    string[] xgdwyw = xgdwLst.Count > 0 ? xgdwLst[0].ToString().Split(dll.Pub.ch) : null;
                    sqls.Add(string.Format("update tb_85 set s05='{0}',s04='{1}' where  s01='{2}'", dll.Pub.PubCzy.Name.Replace("'", "''"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), txtDanID.Text.Replace("'", "''")));
                    if (sqls.Count > 0) {
                        Do do1 = new Do(sqls);
                        // Join blocks until ExeSqlNonQuery finishes, so the screen updates below
                        // come after the database writes.
                        Thread thrdnocare = new Thread(new ThreadStart(do1.ExeSqlNonQuery));
                        thrdnocare.Start();
                        thrdnocare.Join();
                    }

                    // Shows the reviewer and time in the header controls and in the list row
                    // without reloading the list.
                    cmbShr.Text = dll.Pub.PubCzy.Name;
                    lblShsj.Text = DateTime.Now.ToString(F.fat_datestr_show); ;
                    dgvDanList.CurrentRow.Cells["danshr"].Value = dll.Pub.PubCzy.Name;
                    dgvDanList.CurrentRow.Cells["shrq"].Value = DateTime.Now.ToString(F.fat_datestr_show);
                    this.Text = curText;
                } catch (Exception ex) {
                    MessageBox.Show("数据审核失败：" + ex.Message, "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                } finally {
                    // Cursor, pointer position and title are restored on every exit from the try
                    // block, including the error path.
                    this.Cursor = Cursors.Default;
                    Cursor.Position = new Point(mousePoint[0], mousePoint[1]);
                    this.Text = curText;
                }

                dgvDanList.CurrentCell = dgvDanList["dandh", 0];

                TimeSpan ts = DateTime.Now - tc;
                // F3 keeps three decimals; for example, 1.23456 seconds shows as 1.235.
                ztl_runtime.Text = string.Format("执行时间：{0}秒", ts.TotalSeconds.ToString("F3"));
                MessageBox.Show("数据审核完成！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            #endregion

            #region 批量审核
            else {
                #region 改变鼠标样式
                int[] mousePoint = new int[2] { Cursor.Position.X, Cursor.Position.Y };
                // 改变鼠标原点
                Bitmap myImage = (Bitmap)Image.FromFile(F.sMousePic);
                Cursor = F.SetCursor(myImage, new System.Drawing.Point(0, 0));
                Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);
                #endregion
                int count = 0;
                string curText = this.Text;
                try {
                    this.Text = "正在执行，请稍等！";
                    ArrayList sqls = new ArrayList();
                    ArrayList sqlsgh = new ArrayList();
                    ArrayList sqls85 = new ArrayList();
                    // A row is taken when its chk box is ticked and its danshr is empty or -.
                    // EditedFormattedValue also picks up a tick that is still being edited.
                    foreach (DataGridViewRow dr in dgvDanList.Rows) {
                        if (dr.Index != dgvDanList.NewRowIndex) {
                            DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                            if ((bool)chk.EditedFormattedValue == true) {
                                if (dr.Cells["danshr"].EditedFormattedValue.ToString().Length == 0 || dr.Cells["danshr"].EditedFormattedValue.ToString() == "-") //没有已经审核
                                {
                                    bool bpass = true;
                                    if (bpass) {

                                        // Each taken document adds the same two statements as the
                                        // single review, and adds one to count.
                                        sqls.Add(string.Format("update tb_85b set i05=1 where s01='{0}'", dr.Cells["dandh"].EditedFormattedValue.ToString().Replace("'", "''")));
                                        sqls.Add(string.Format("update tb_85 set s05='{0}',s04='{1}' where  s01='{2}'", dll.Pub.PubCzy.Name.Replace("'", "''"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), dr.Cells["dandh"].EditedFormattedValue.ToString().Replace("'", "''")));
                                        count++;
                                    }
                                }
                            }
                        }
                    }
                    // All collected statements go to a single Do instance on a thread that is
                    // joined before continuing.
                    if (sqls.Count > 0) {
                        Do do1 = new Do(sqls);
                        Thread thrdnocare = new Thread(new ThreadStart(do1.ExeSqlNonQuery));
                        thrdnocare.Start();
                        thrdnocare.Join();
                    }
                    this.Text = curText;
                } catch {
                }
                finally {
                    this.Cursor = Cursors.Default;
                    Cursor.Position = new Point(mousePoint[0], mousePoint[1]);
                    this.Text = curText;
                }
                // When nothing was reviewed, no refresh or message follows. Otherwise the Bt_Cz
                // click handler is invoked, the first row is selected, and the time and count are
                // reported.
                if (count > 0) {
                    this.Bt_Cz_Click(this.Bt_Cz, null);
                    dgvDanList.CurrentCell = dgvDanList["dandh", 0];
                    TimeSpan ts = DateTime.Now - tc;
                    ztl_runtime.Text = string.Format("执行时间：{0}秒", ts.TotalSeconds.ToString("F3"));
                    MessageBox.Show(string.Format("批量审核完成！\r\n共成功审核了{0}张单据！", count), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            #endregion
        }
    }
}
