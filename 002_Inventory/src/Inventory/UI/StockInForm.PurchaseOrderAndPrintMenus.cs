/*
 * Fills the stock-in form's detail grid from an existing purchase or production order, limits some
 * features by AppSettings.SoftTitle and IsTrial, prints, and warns before closing with unsaved
 * lines. The three order imports each follow the same steps: check that the order number exists,
 * read its lines through BomListBuilder.GetStrLst as delimited strings split on SplitChars, look
 * up each item's tb_01 row, and pass the merged fields to a selecthp_MyEvnt_* method that adds the
 * grid line. The two combo-driven imports clear dgvDetail first and then recompute
 * payableAmountBox from the grid's je cell and the discount. The input-box import appends to the
 * grid instead. The print handlers only map each menu item to a fixed layout key for PrintDan or a
 * template name for PrintDanNew.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using AppCore;
namespace Inventory.UI
{
    public partial class StockInForm : Form
    {
        /// <summary>
        /// Fills the grid from the purchase order number in purchaseOrderBox, keeping only order
        /// lines whose supplier fits SupplierCombo, then recomputes the payable amount; rows counts
        /// the grid lines actually added so that an empty result can be reported at the end.
        /// </summary>
        private void cmbCgdh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing unless saveButton is showing, so changing the combo while that button
            // is hidden leaves the grid untouched.
            if (saveButton.Visible == false)
            {
                return;
            }

            if (String.IsNullOrEmpty(purchaseOrderBox.Text))
            {
                return;
            }

            // The user must confirm first, because the import below clears every existing grid
            // line; answering No leaves the grid as it was.
            if (MessageBox.Show("此操作会根据单据号码为：【" + purchaseOrderBox.Text + "】的采购单里的采购情况，自动将数据列出到下面的表格中。\r\n" + "请先检查确认是否已经选择好了采购单上对应的供货单位，然后点击【是】继续执行本操作！点击【否】取消操作！", "小贴士", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            int rows = 0;

            if (!String.IsNullOrEmpty(purchaseOrderBox.Text))
            {
                // Single quotes are doubled so the number can sit inside the quoted SQL literal,
                // e.g. A'7 becomes A''7; the unescaped text is still used in the messages.
                String orderNo = purchaseOrderBox.Text.Replace("'", "''");

                // Stops with a notice when tb_35b has no line with this number; the grid is not
                // cleared in that case.
                if (!BomListBuilder.Exist("select top 1 id from tb_35b where s10='" + orderNo + "'"))
                {
                    MessageBox.Show("系统中不存在单号为：【" + purchaseOrderBox.Text + "】的采购单，请检查！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ArrayList arrDtl = new ArrayList();
                String[] strDtl = null;

                // Each entry is one order line joined into a string, read in st order; after
                // splitting, index 0 is i01, 1 to 3 are d01 to d03, 4 is the line's s08, 5 is the
                // header's s03 and 6 is s09, matching the column count 7.
                arrDtl = BomListBuilder.GetStrLst("select tb_35b.i01,tb_35b.d01,tb_35b.d02,tb_35b.d03,tb_35b.s08,tb_35.s03,tb_35b.s09 from tb_35,tb_35b where tb_35b.s10='" + orderNo + "' and tb_35.s01=tb_35b.s10 order by tb_35b.st", 7);

                // Clearing here means the order replaces, rather than adds to, whatever was
                // already in the grid.
                dgvDetail.Rows.Clear();

                for (int i = 0; i < arrDtl.Count; i++)
                {
                    strDtl = arrDtl[i].ToString().Split(SplitChars);

                    // A line whose i01 is empty or not numeric adds nothing and shows a notice,
                    // once for each such line.
                    if (!String.IsNullOrEmpty(strDtl[0].ToString()) && IsNumber(strDtl[0].ToString()) == true)
                    {

                        bool okImp = false;

                        // A line with its own supplier in field 4 is kept only if it equals
                        // SupplierCombo. A line whose field 4 is empty or the placeholder falls
                        // back to the header supplier in field 5, and is kept when that is empty,
                        // a placeholder, or equal to SupplierCombo. Example: field 4 placeholder,
                        // field 5 'A', combo 'B' leaves okImp false and the line is skipped.
                        if (String.IsNullOrEmpty(strDtl[4].Trim()) || strDtl[4].Trim() == "点击选择供应商")
                        {
                            if (String.IsNullOrEmpty(strDtl[5].Trim()) || strDtl[5].Trim() == "请选择供应商" || strDtl[5].Trim() == "根据不同货品分别选择")
                            {
                                okImp = true;
                            }
                            else if (strDtl[5].Trim() == SupplierCombo.Text.Trim())
                            {
                                okImp = true;
                            }
                        }
                        else if (strDtl[4].Trim() == SupplierCombo.Text.Trim())
                        {
                            okImp = true;
                        }

                        // Each kept line adds one grid line per row the id lookup returns, and
                        // each of those increments rows.
                        if (okImp == true)
                        {
                            String sql = String.Empty;
                            ArrayList arrHp = new ArrayList();
                            String[] strHp = null;

                            // Reads the item by its numeric id; the 14 aliased columns arrive in
                            // strHp in select order, 0 id through 13 lb.
                            sql = "select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where tb_01.id=" + Convert.ToInt32(strDtl[0].ToString()) + " order by tb_01.s02";

                            arrHp = BomListBuilder.GetStrLst(sql, 14);
                            for (int ll = 0; ll < arrHp.Count; ll++)
                            {
                                strHp = arrHp[ll].ToString().Split(SplitChars);

                                // The arguments mix the item and the order line. strDtl[2] fills
                                // the slot after dw in place of strHp[5], and strDtl[1] comes
                                // after kcjj. The fixed 0 sets this call apart from the
                                // production-order import's 1, and strDtl[6] is passed last.
                                selecthp_MyEvnt_CgddOrScd(Convert.ToInt32(strHp[0].ToString()), strHp[1].ToString(), strHp[2].ToString(), strHp[3].ToString(),
                                    strHp[4].ToString(), Convert.ToDecimal(strDtl[2].ToString()), Convert.ToDecimal(strHp[6].ToString()), Convert.ToDecimal(strHp[7].ToString()),
                                    Convert.ToDecimal(strHp[8].ToString()), Convert.ToDecimal(strDtl[1].ToString()), Convert.ToDecimal(strHp[9].ToString()),
                                    strHp[10].ToString(), strHp[11].ToString(), strHp[12].ToString(), 0, strHp[13].ToString(),strDtl[6].ToString());

                                // Stays 0 when every line was filtered out by supplier or failed
                                // the id check, which triggers the notice below.
                                rows++;
                            }
                        }

                    }
                    else
                    {
                        MessageBox.Show("货品不存在！");
                    }
                }
            }



            // Takes the payable amount from the je cell of the grid's new-row entry. When
            // DiscountCombo holds a number, the amount is multiplied by it and formatted with
            // XswFmtStr_Je; e.g. je 200 and discount 0.9 give 180. A non-numeric discount copies
            // the je text unformatted.
            if (BomListBuilder.IsNumberByRegex(DiscountCombo.Text))
            {
                payableAmountBox.Text = String.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * Convert.ToDecimal(DiscountCombo.Text));
            }
            else
            {
                payableAmountBox.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString();
            }

            // Shown after the amount update, naming the selected supplier, when no order line
            // matched it.
            if (rows <= 0)
            {
                MessageBox.Show("此采购单上没有需要向：" + SupplierCombo.Text + " 进行采购的货品，请检查供货单位或采购单号是否填写正确！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Each print menu handler below only passes a fixed layout key to PrintDan; several items
        /// share a key, e.g. rkdZ101 is reached both from a4纸ToolStripMenuItem and from
        /// 加1列ToolStripMenuItem.
        /// </summary>
        private void printdan05_Click(object sender, EventArgs e)
        {
            PrintDan("rkd05");
        }

        private void printdan05b_Click(object sender, EventArgs e)
        {
            PrintDan("rkd05b");
        }

        /// <summary>
        /// Allowed only when SoftTitle contains ERP and IsTrial is not 1. For a trial ERP title the
        /// box is unchecked, which also raises CheckedChanged and so hides bomCalcModeBox again.
        /// Any other title only gets a notice.
        /// </summary>
        private void chkAutoCK_Click(object sender, EventArgs e)
        {
            if (AppSettings.SoftTitle.IndexOf("ERP") != -1)
            {
                if (AppSettings.IsTrial == 1)
                {
                    chkAutoCK.Checked = false;
                    MessageBox.Show("免费版不开放使用这个功能，如有需要，请与软件开发商联系！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                MessageBox.Show("此功能只能在特定版本的软件中才可以使用！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Adds an existing production order's items to the grid from a number typed into an input
        /// box; it is refused with a notice when SoftTitle contains any of the three listed words.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (AppSettings.SoftTitle.IndexOf("进销存") != -1 || AppSettings.SoftTitle.IndexOf("销售") != -1 || AppSettings.SoftTitle.IndexOf("手机") != -1)
            {
                MessageBox.Show("对不起，此功能只在生产管理以及更高级版本的软件中才开放使用，如有需要，请联系软件开发商咨询详情！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            String ScDh = String.Empty;

            // InputBox returns an empty string when cancelled, so a cancel reaches the final else
            // notice just as an empty entry does.
            ScDh = Microsoft.VisualBasic.Interaction.InputBox("本功能可以根据您输入的生产单号，自动读取该生产单上的货品信息及生产数量，并填写到入库单上！\n\n请在下方输入您的生产单号：", "小贴士", "", -1, -1);

            if (!String.IsNullOrEmpty(ScDh))
            {
                String orderNo = ScDh.Replace("'", "''");

                // An unknown number stops with a notice before the grid is touched.
                if (!BomListBuilder.Exist("select top 1 id from tb_55b where s10='" + orderNo + "'"))
                {
                    MessageBox.Show("系统中不存在单号为：【" + ScDh + "】的生产单，请检查！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ArrayList arrDtl = new ArrayList();
                String[] strDtl = null;
                // Only i01 and d01 are read here, and dgvDetail is not cleared, so these lines are
                // appended after any already present.
                arrDtl = BomListBuilder.GetStrLst("select i01,d01 from tb_55b where s10='" + orderNo + "' order by st", 2);

                for (int i = 0; i < arrDtl.Count; i++)
                {
                    strDtl = arrDtl[i].ToString().Split(SplitChars);

                    if (!String.IsNullOrEmpty(strDtl[0].ToString()) && IsNumber(strDtl[0].ToString()) == true)
                    {
                        String sql = String.Empty;
                        ArrayList arrHp = new ArrayList();
                        String[] strHp = null;

                        // The constant 1 aliased sl lands at index 9 and is multiplied below by
                        // the order line's d01, so the quantity passed equals d01; e.g. d01 of 12
                        // gives 12. The select has 15 columns, hence the count 15.
                        sql = "select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,1 as sl,tb_01.d03 as dz,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where (tb_01.id=" + Convert.ToInt32(strDtl[0].ToString()) + ") order by tb_01.s02";

                        arrHp = BomListBuilder.GetStrLst(sql, 15);
                        for (int ll = 0; ll < arrHp.Count; ll++)
                        {
                            strHp = arrHp[ll].ToString().Split(SplitChars);

                            // Passes strHp[5] after dw, empty strings where z2 and z3 would go
                            // (strHp[12] and strHp[13] are not passed), and the fixed 1 before lb.
                            selecthp_MyEvnt_Bom(Convert.ToInt32(strHp[0].ToString()), strHp[1].ToString(), strHp[2].ToString(), strHp[3].ToString(),
                                strHp[4].ToString(), Convert.ToDecimal(strHp[5].ToString()), Convert.ToDecimal(strHp[6].ToString()),
                                Convert.ToDecimal(strHp[7].ToString()), Convert.ToDecimal(strHp[8].ToString()), Convert.ToDecimal(strHp[9].ToString()) * Convert.ToDecimal(strDtl[1].ToString()),
                                Convert.ToDecimal(strHp[10].ToString()), strHp[11].ToString(), "",
                                "", 1, strHp[14].ToString());
                        }
                    }
                    else
                    {
                        MessageBox.Show("货品不存在！");
                    }
                }

                // The number is appended to RemarkText whenever tb_55b returned lines, even if
                // none became grid lines, and with no separator, so importing twice joins both
                // numbers together.
                if (arrDtl.Count > 0)
                {
                    RemarkText.Text += "引入单据：" + ScDh;
                }
            }
            else
            {
                MessageBox.Show("没有单号或操作被取消！");
            }
        }

        private void txtYfje_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reformats payableAmountBox through BomListBuilder.FormatTxt with the amount format
        /// string when focus leaves the box.
        /// </summary>
        private void txtYfje_Leave(object sender, EventArgs e)
        {
            BomListBuilder.FormatTxt(payableAmountBox, 0, AppSettings.XswFmtStr_Je);
        }

        /// <summary>
        /// Follows the same steps as the purchase-order import but is driven by productionOrderBox.
        /// It has no supplier filter and no zero-row notice, and the grid is still cleared before
        /// filling.
        /// </summary>
        private void cmbDdhm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (saveButton.Visible == false)
            {
                return;
            }

            if (String.IsNullOrEmpty(productionOrderBox.Text))
            {
                return;
            }

            // Confirmation is asked before the existence check, so declining leaves the grid
            // unchanged.
            if (MessageBox.Show("此操作会根据号码为：【" + productionOrderBox.Text + "】的生产单里的生产计划情况，自动将数据列出到下面的表格中。\r\n您是否要继续执行本操作？", "小贴士", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            if (!String.IsNullOrEmpty(productionOrderBox.Text))
            {
                String orderNo = productionOrderBox.Text.Replace("'", "''");

                if (!BomListBuilder.Exist("select top 1 id from tb_55b where s10='" + orderNo + "'"))
                {
                    MessageBox.Show("系统中不存在单号为：【" + productionOrderBox.Text + "】的生产单，请检查！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ArrayList arrDtl = new ArrayList();
                String[] strDtl = null;

                // After splitting, index 0 is i01, 1 is d01, 2 is d02, 3 is d03 and 4 is s09,
                // matching the column count 5.
                arrDtl = BomListBuilder.GetStrLst("select i01,d01,d02,d03,s09 from tb_55b where s10='" + orderNo + "' order by st", 5);

                dgvDetail.Rows.Clear();

                for (int i = 0; i < arrDtl.Count; i++)
                {
                    strDtl = arrDtl[i].ToString().Split(SplitChars);

                    if (!String.IsNullOrEmpty(strDtl[0].ToString()) && IsNumber(strDtl[0].ToString()) == true)
                    {
                        String sql = String.Empty;
                        ArrayList arrHp = new ArrayList();
                        String[] strHp = null;

                        sql = "select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where tb_01.id=" + Convert.ToInt32(strDtl[0].ToString()) + " order by tb_01.s02";

                        arrHp = BomListBuilder.GetStrLst(sql, 14);
                        for (int ll = 0; ll < arrHp.Count; ll++)
                        {
                            strHp = arrHp[ll].ToString().Split(SplitChars);

                            // Same argument layout as the purchase import, except that the flag is
                            // 1 and the last argument is s09 from field 4.
                            selecthp_MyEvnt_CgddOrScd(Convert.ToInt32(strHp[0].ToString()), strHp[1].ToString(), strHp[2].ToString(), strHp[3].ToString(),
                                strHp[4].ToString(), Convert.ToDecimal(strDtl[2].ToString()), Convert.ToDecimal(strHp[6].ToString()), Convert.ToDecimal(strHp[7].ToString()),
                                Convert.ToDecimal(strHp[8].ToString()), Convert.ToDecimal(strDtl[1].ToString()), Convert.ToDecimal(strHp[9].ToString()),
                                strHp[10].ToString(), strHp[11].ToString(), strHp[12].ToString(), 1, strHp[13].ToString(), strDtl[4].ToString());
                        }
                    }
                    else
                    {
                        MessageBox.Show("货品不存在！");
                    }
                }
            }


            // Recomputes the payable amount from the new-row je cell exactly as the purchase
            // import does, including the unformatted copy when the discount is not numeric.
            if (BomListBuilder.IsNumberByRegex(DiscountCombo.Text))
            {
                payableAmountBox.Text = String.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * Convert.ToDecimal(DiscountCombo.Text));
            }
            else
            {
                payableAmountBox.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString();
            }
        }

        private void x140纸ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ102");
        }

        private void a4纸ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ101");
        }

        private void x140纸ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ103");
        }

        private void toolStripMenuItem3_Click_1(object sender, EventArgs e)
        {
            PrintDan("rkdZ104");
        }

        private void 打印A4纸ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ201");
        }

        private void 打印A4纸ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ203");
        }

        private void 打印A4纸ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ202");
        }

        private void 打印A4纸ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ204");
        }


        private void 打印A4纸ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ301");
        }

        private void 打印A4纸ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ303");

        }

        private void 打印A4纸ToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ302");

        }

        private void 打印A4纸ToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ304");
        }

        private void 标准格式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("rkd01");
        }

        private void 加1列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ101");
        }

        private void 加2列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ201");
        }

        private void 加3列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ301");
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            PrintDan("rkd01b");
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ101b");
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ201b");
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ301b");
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            PrintDan("rkd03");
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ103");
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ203");
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ303");
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            PrintDan("rkd03b");
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ103b");
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ203b");
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ303b");
        }

        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {
            PrintDan("rkd02");
        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ102");
        }

        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ202");
        }

        private void toolStripMenuItem32_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ302");
        }

        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {
            PrintDan("rkd02b");
        }

        private void toolStripMenuItem35_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ102b");
        }

        private void toolStripMenuItem36_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ202b");
        }

        private void toolStripMenuItem37_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ302b");
        }

        private void toolStripMenuItem40_Click(object sender, EventArgs e)
        {
            PrintDan("rkd04");
        }

        private void toolStripMenuItem41_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ104");
        }

        private void toolStripMenuItem42_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ204");
        }

        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ304");
        }

        private void toolStripMenuItem45_Click(object sender, EventArgs e)
        {
            PrintDan("rkd04b");
        }

        private void toolStripMenuItem46_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ104b");
        }

        private void toolStripMenuItem47_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ204b");
        }

        private void toolStripMenuItem48_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ304b");
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            PrintDan("rkd05");
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ105");
        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ205");
        }

        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ305");
        }

        private void toolStripMenuItem39_Click(object sender, EventArgs e)
        {
            PrintDan("rkd05b");
        }

        private void toolStripMenuItem44_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ105b");
        }

        private void toolStripMenuItem49_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ205b");
        }

        private void toolStripMenuItem50_Click(object sender, EventArgs e)
        {
            PrintDan("rkdZ305b");
        }

        private void tESTToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// These toolbar buttons call PrintDanNew with a template file name rather than a layout
        /// key.
        /// </summary>
        private void tsbPrint21_24_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx.frx");
        }

        private void tsbPrint19_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx190.frx");
        }

        private void tsmprintA4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Warns only while either save button is visible. Rows.Count includes the new-row entry
        /// that the imports read through NewRowIndex, so a count above 1 means at least one real
        /// line. Choosing Cancel sets e.Cancel and keeps the form open.
        /// </summary>
        private void FrmR_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SaveToolButton.Visible || saveButton.Visible)
            {
                if (dgvDetail.Rows.Count > 1)
                {
                    if (MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n" + "点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        e.Cancel = true;
                }

            }
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            // The handler is attached before the modal ShowDialog, so a selection raised while the
            // dialog is open reaches SetRelatedUnit; 21 and the empty string are passed to the
            // dialog as given.
            FrmSelectXgdw f = new FrmSelectXgdw(21, "");
            f.myEvent += new RelatedUnitSelectedHandler(SetRelatedUnit);
            f.ShowDialog();
        }

        private void gp02_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Keeps bomCalcModeBox visible exactly while chkAutoCK is checked, including when
        /// chkAutoCK_Click unchecks the box in code.
        /// </summary>
        private void chkAutoCK_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoCK.Checked)
            {
                bomCalcModeBox.Visible = true;
            }
            else
            {
                bomCalcModeBox.Visible = false;
            }
        }
    }
}
