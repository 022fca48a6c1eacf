/*
 * Fills and maintains the detail grid of a document form: repricing rows, adding rows from a
 * component expansion, a barcode scan, a production order or a customer order, and keeping the
 * discount, receivable and settlement fields in step. Rows reach dgvDetail through the
 * selecthp_MyEvnt family of methods. Those methods are fed by rows that BomListBuilder.GetStrLst
 * returns as delimited strings, which are split back into fields in the order of each query's
 * select list. Several handlers read the je cell of the row at dgvDetail.NewRowIndex to fill
 * txtYsje, multiplying it by discountCombo's text when that text is numeric. Most menu handlers
 * only pass a code string to PrintDan or a report file name to PrintDanNew, while the list report
 * is assembled here from dgvDanList.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Management;
using Microsoft.VisualBasic;
namespace Inventory.UI
{
    public partial class SalesPriceOutboundForm : Form
    {
        /// <summary>
        /// Runs only while useCostPrice is checked, and unchecking it does not restore the earlier
        /// prices. The loop stops at Rows.Count - 1, so the last grid row is skipped. Each visited
        /// row's bm cell must carry a Tag holding an integer id, otherwise Convert.ToInt32 or
        /// Tag.ToString throws.
        /// </summary>
        private void chkCbjck_Click(object sender, EventArgs e)
        {
            if (useCostPrice.Checked)
            {
                for (int rowInd2 = 0; rowInd2 < dgvDetail.Rows.Count - 1; rowInd2++)
                {
                    // GetKcByDt is looked up for the item id as of the document date, and element
                    // 1 of its result becomes the new dj.
                    decimal dj_all = BomListBuilder.GetKcByDt(Convert.ToInt32(dgvDetail["bm", rowInd2].Tag.ToString()), documentDate.Value)[1];
                    dgvDetail.Rows[rowInd2].Cells["dj"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, dj_all);
                    // je is computed from the dj text just written into the cell, so any rounding
                    // done by XswFmtStr_Dj carries into the amount. For example, if that format
                    // keeps two decimals, 1.234 is stored as 1.23, and sl 3 gives 3.69. Math.Round
                    // here uses the default to-even mode, so 2.345 at two places becomes 2.34.
                    dgvDetail.Rows[rowInd2].Cells["je"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Math.Round(Convert.ToDecimal(dgvDetail.Rows[rowInd2].Cells["sl"].Value.ToString()) * Convert.ToDecimal(dgvDetail.Rows[rowInd2].Cells["dj"].Value.ToString()), AppCore.AppSettings.XswJe));
                    // Runs once per repriced row, so the total and txtYsje below are refreshed
                    // after every row rather than once at the end.
                    exedgvDetailSum();
                    // A numeric discount multiplies the je of the row at NewRowIndex, so 100.00
                    // with discount 0.9 gives 90.00 before formatting. Any other text copies that
                    // je unchanged.
                    if (!string.IsNullOrEmpty(discountCombo.Text) && BomListBuilder.IsNumberByRegex(discountCombo.Text))
                    {
                        txtYsje.Text = string.Format(AppCore.AppSettings.XswFmtStr_Je, (Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * Convert.ToDecimal(discountCombo.Text)));

                    }
                    else
                    {
                        txtYsje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the layout by relative amounts. The header grows from 72 to 103, a difference of
        /// 31, and the grid moves down and shrinks by the same 31, so its bottom edge stays put.
        /// Because the steps are relative, they only stay consistent if checked and unchecked
        /// states alternate.
        /// </summary>
        private void chkBom_CheckedChanged(object sender, EventArgs e)
        {
            if (bomCheck.Checked)
            {
                groupHeader.Height = 103;
                dgvDetail.Top += 31;
                dgvDetail.Height -= 31;
            }
            else
            {
                groupHeader.Height = 72;
                dgvDetail.Top -= 31;
                dgvDetail.Height += 31;
            }
        }

        /// <summary>
        /// The last grid row's bm cell is used as a prompt while the header is enabled and is
        /// blanked when it is disabled.
        /// </summary>
        private void gp02_EnabledChanged(object sender, EventArgs e)
        {
            if (groupHeader.Enabled)
            {
                dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "点击这里添加货品";
            }
            else
            {
                dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "";
                // If bomCheck was checked, this raises chkBom_CheckedChanged, which shifts the
                // grid by 31. The absolute values set next then override that shift, so the layout
                // ends at 72/112/328 whatever state it was in before.
                bomCheck.Checked = false;

                groupHeader.Height = 72;
                dgvDetail.Top = 112;
                dgvDetail.Height = 328;
            }
            return;

        }

        /// <summary>
        /// The handler is attached before ShowDialog, so any MyEvnt raised while the dialog is open
        /// reaches selecthp_MyEvnt_Bom.
        /// </summary>
        private void btcpbcp_Click(object sender, EventArgs e)
        {
            FrmSelectHP c = new FrmSelectHP(documentDate.Value, 0, 1, false,false);
            c.MyEvnt += new delegate_return_hp(selecthp_MyEvnt_Bom);
            c.ShowDialog();
        }

        /// <summary>
        /// Normalises the set count when focus leaves the box. Text for which IsQuanJiao is true is
        /// first replaced by ToBanJiao's result. Empty or non-numeric input resets the box to 1 in
        /// the XswFmtStr_Sl format, and a numeric value is re-written in that same format.
        /// </summary>
        private void txtrkts_Leave(object sender, EventArgs e)
        {
            string strSl = setCountBox.Text;
            if (BomListBuilder.IsQuanJiao(strSl)) { strSl = BomListBuilder.ToBanJiao(strSl); }
            if (string.IsNullOrEmpty(strSl) || !IsNumber(strSl))
            {
                setCountBox.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                return;
            }
            else
            {
                setCountBox.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(strSl));
            }
        }

        private void btfx_Click(object sender, EventArgs e)
        {
            // Needs both a non-empty productCodeBox and a numeric Tag on it. A null Tag would
            // throw here instead of showing the message in the else branch.
            if (!string.IsNullOrEmpty(productCodeBox.Text) && IsNumber(productCodeBox.Tag.ToString()))
            {
                if (MessageBox.Show(string.Format("确定要根据货品：【{0}】的BOM表(物料清单)，\r\n\r\n自动将生产组装：【{1}】套该货品所需要的零配件列表添加到下面的表格中吗？", productSpecBox.Text, setCountBox.Text), "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    string[] bomLine = null;
                    int bomDepth = 0;
                    // Takes the second character of bomLevelCombo's text as the depth, so that
                    // character must be a digit. For example, a text whose second character is '2'
                    // gives depth 2, and a one-character text throws.
                    bomDepth = Convert.ToInt32(bomLevelCombo.Text.Substring(1, 1));
                    //获取要生产数量的货品列表並处理
                    System.Collections.Generic.List<string> bomLines;
                    // The request string is "id|count". For example, id 15 with setCountBox "2.00"
                    // sends "15|2.00", and each returned line is split on pipeSeparator below.
                    bomLines = BomListBuilder.GetHpList_FromBom(string.Format("{0}|{1}", Convert.ToInt32(productCodeBox.Tag.ToString()), setCountBox.Text), bomDepth);
                    for (int ii = 0; ii < bomLines.Count; ii++)
                    {
                        // Fields 0, 1 and 2 of the line are parsed as the item id and two
                        // decimals, and fields 3 to 6 are taken as strings. A line with fewer than
                        // seven fields throws.
                        bomLine = bomLines[ii].ToString().Split(pipeSeparator);
                        int ii_id = Convert.ToInt32(bomLine[0]);
                        // Re-reads the item's row from tb_01 to get the values the component line
                        // lacks. The eight columns are split on AppSettings.ch and indexed 0 to 7
                        // in select order. An id with no row leaves itemInfoRows empty, and
                        // indexing [0] then throws.
                        ArrayList itemInfoRows = BomListBuilder.GetStrLst(string.Format("select d09 as rkj,d10 as ckj,d05 as kcjj,d03 as zl,s11 as z1,s12 as z2,s13 as z3,s04 as lb from tb_01 where id={0}", ii_id), 8);
                        string[] itemInfo = itemInfoRows[0].ToString().Split(AppCore.AppSettings.ch);

                        string ii_bm = bomLine[3];
                        string ii_pm = bomLine[4];
                        string ii_gg = bomLine[5];
                        string ii_lb = itemInfo[7];
                        string ii_dw = bomLine[6];
                        string ii_z1 = itemInfo[4];
                        string ii_z2 = itemInfo[5];
                        string ii_z3 = itemInfo[6];
                        decimal ii_rkj = Convert.ToDecimal(itemInfo[0]);
                        decimal ii_ckj = Convert.ToDecimal(itemInfo[1]);
                        decimal ii_kcjj = Convert.ToDecimal(itemInfo[2]);
                        decimal ii_zl = Convert.ToDecimal(itemInfo[3]);
                        decimal ii_sl = Convert.ToDecimal(bomLine[1]);
                        decimal ii_kcsl = Convert.ToDecimal(bomLine[2]);
                        // Each component line becomes a grid row through selecthp_MyEvnt_Bom2, in
                        // the order GetHpList_FromBom returned them.
                        selecthp_MyEvnt_Bom2(ii_id, ii_bm, ii_pm, ii_gg, ii_dw, ii_rkj, ii_ckj, ii_kcsl, ii_kcjj, ii_zl, ii_z1, ii_z2, ii_z3, ii_sl, ii_lb);

                    }
                    return;
                }

            }
            else
            {
                MessageBox.Show("操作失败！请先选择好【成品/半成品】，再录入要生产组装的【套数】，然后点击【←分析所需配件数】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #region 扫描部分

        /// <summary>
        /// Showing the scan box selects its prompt text and focuses it, so the first scanned
        /// characters replace the prompt.
        /// </summary>
        private void chkScan_Click(object sender, EventArgs e)
        {
            if (chkScan.Checked)
            {
                txtScan.Text = "可以开始扫描了";
                txtScan.Visible = true;
                txtScan.SelectAll();
                txtScan.Focus();
            }
            else
            {
                txtScan.Text = "";
                txtScan.Visible = false;
            }
        }

        /// <summary>
        /// Only the Enter key triggers a lookup, so a scanner that ends each code with a carriage
        /// return submits one code per scan.
        /// </summary>
        private void txtScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') //判断回车
            {
                if (!string.IsNullOrEmpty(txtScan.Text))
                {
                    string strsql = "";
                    // Single quotes in the scanned text are doubled so it stays inside the quoted
                    // s01 literal. Only the first matching tb_01 row is read.
                    strsql = string.Format("SELECT top 1 id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,"
                                           + "d08 as zgkc,d09 as zjrkj,d10 as zjckj,d03 as zl,s11 as z1,s12 as z2,s13 as z3 FROM TB_01 where s01='{0}'", txtScan.Text.Replace("'", "''"));
                    if (!string.IsNullOrEmpty(strsql))
                    {
                        // The 18 columns are split on AppSettings.ch and indexed 0 to 17 in select
                        // order, so changing the select list means changing every index below.
                        ArrayList lst = BomListBuilder.GetStrLst(strsql, 18);
                        if (lst.Count > 0)
                        {
                            string[] sitem = lst[0].ToString().Split(AppCore.AppSettings.ch);
                            int ixl_id_hp = Convert.ToInt32(sitem[0]);
                            string ixl_bm = sitem[1];
                            string ixl_pm = sitem[2];
                            string ixl_gg = sitem[3];
                            string ixl_lb = sitem[4];
                            string ixl_dw = sitem[5];
                            // Prices and quantities are rounded away from zero to the configured
                            // decimal places. For example, with XswDj at 2, 1.005 becomes 1.01,
                            // whereas chkCbjck_Click's je uses to-even rounding.
                            decimal ixl_rkj = Math.Round(Convert.ToDecimal(sitem[12]), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
                            decimal ixl_ckj = Math.Round(Convert.ToDecimal(sitem[13]), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
                            decimal ixl_kcsl = Math.Round(Convert.ToDecimal(sitem[7]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            decimal ixl_kcjj = Math.Round(Convert.ToDecimal(sitem[8]), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
                            // The weight and the three custom fields are fields 14 to 17 of the
                            // select list.
                            decimal ixl_zl = Math.Round(Convert.ToDecimal(sitem[14]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            string sthp_z1 = sitem[15];
                            string sthp_z2 = sitem[16];
                            string sthp_z3 = sitem[17];
                            // A matched barcode is added through selecthp_MyEvnt, the same path
                            // used for manually selected items.
                            selecthp_MyEvnt(ixl_id_hp, ixl_bm, ixl_pm, ixl_gg, ixl_dw, ixl_rkj, ixl_ckj, ixl_kcsl, ixl_kcjj, ixl_zl, sthp_z1, sthp_z2, sthp_z3, ixl_lb);
                        }
                        else
                        {
                            MessageBox.Show(string.Format("系统中没有找到条形码为【{0}】的货品，请先到【基础数据-货品管理】中录入货品信息！", txtScan.Text), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                }
                else
                {
                    MessageBox.Show(string.Format("未扫描到条形码，或条形码为空，请检查！"), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }

                // Selecting and refocusing after every Enter, hit or miss, lets the next scan
                // overwrite the previous code without a click.
                txtScan.SelectAll();
                txtScan.Focus();
            }
        }

        private void txtScan_Click(object sender, EventArgs e)
        {
            txtScan.SelectAll();
            txtScan.Focus();
        }
        #endregion

        /// <summary>
        /// Reformats the discount first, so the multiplication below parses the normalised text.
        /// The receivable is only recomputed when cancelButton is visible and the grid holds more
        /// than one row. It uses the je of the row at NewRowIndex, in the same way as
        /// chkCbjck_Click.
        /// </summary>
        private void cmbZkl_Leave(object sender, EventArgs e)
        {
            BomListBuilder.FormatCmb(discountCombo, 1, AppCore.AppSettings.XswFmtStr_Sl);
            if (cancelButton.Visible && dgvDetail.Rows.Count > 1)
            {
                txtYsje.Text = string.Format(AppCore.AppSettings.XswFmtStr_Je, (Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * Convert.ToDecimal(discountCombo.Text)));
            }
        }

        private void txtYsje_Leave(object sender, EventArgs e)
        {
            BomListBuilder.FormatTxt(txtYsje, 0, AppCore.AppSettings.XswFmtStr_Je);
        }

        private void txtSsje_Leave(object sender, EventArgs e)
        {
            BomListBuilder.FormatTxt(salesAmountBox, 0, AppCore.AppSettings.XswFmtStr_Je);
        }

        private void cmbZkl_Click(object sender, EventArgs e)
        {
            this.discountCombo.SelectAll();
            this.discountCombo.Focus();
        }

        private void txtXsje_Click(object sender, EventArgs e)
        {
            this.salesAmountBox.SelectAll();
            this.salesAmountBox.Focus();
        }

        /// <summary>
        /// Rebuilds the settlement choices on every text change. Empty, non-numeric or zero amounts
        /// get one pair of options and any other amount gets the other. Index 0 is selected each
        /// time, so any earlier choice in settlementCombo is reset.
        /// </summary>
        private void txtXsje_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(salesAmountBox.Text) || !BomListBuilder.IsNumberByRegex(salesAmountBox.Text) || (Convert.ToDouble(salesAmountBox.Text) == 0))
            {
                settlementCombo.Items.Clear();
                settlementCombo.Items.Add("全部记入应收款");
                settlementCombo.Items.Add("零付款结算");
                settlementCombo.SelectedIndex = 0;
            }
            else
            {
                settlementCombo.Items.Clear();
                settlementCombo.Items.Add("余额记入应收款");
                settlementCombo.Items.Add("按实付款结算");
                settlementCombo.SelectedIndex = 0;
            }
        }

        private void p自定义纸张设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The executable name is appended directly to AppPath, so AppPath must already end
            // with a directory separator.
            System.Diagnostics.Process.Start(string.Format("{0}PrintSet.exe", AppCore.AppSettings.AppPath));
        }

        private void printdan02b_Click(object sender, EventArgs e)
        {
            PrintDan("ckd02b");
        }

        private void printdan01b_Click(object sender, EventArgs e)
        {
            PrintDan("ckd01b");
        }

        private void printdan03b_Click(object sender, EventArgs e)
        {
            PrintDan("ckd03b");
        }

        private void printdan04b_Click(object sender, EventArgs e)
        {
            PrintDan("ckd04b");
        }

        private void tsbYrdj_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Blocked when SoftTitle contains any of the three listed substrings. Otherwise it asks
        /// for an order number and adds that order's lines to the grid.
        /// </summary>
        private void tsbYrsctzd_Click(object sender, EventArgs e)
        {
            if (AppCore.AppSettings.SoftTitle.IndexOf("进销存") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("销售") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("手机") != -1)
            {
                MessageBox.Show(@"对不起，此功能只在生产管理以及更高级版本的软件中才开放使用，如有需要，请联系软件开发商咨询详情！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            var shengchandanbiao = string.Empty;
            // InputBox returns an empty string when cancelled, which falls through to the message
            // in the final else branch.
            shengchandanbiao = Microsoft.VisualBasic.Interaction.InputBox("本功能可以根据生产单上的内容以及其对应的物料清单(BOM表)进行分解分析，自动成生所需原材料清单！\n\n请在下方输入您的生产单号：", "小贴士", "", -1, -1);
            if (!string.IsNullOrEmpty(shengchandanbiao))
            {
                // The number is checked against tb_55b.s10 first, so an unknown number stops
                // before any rows are added.
                if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_55b where s10='{0}'", shengchandanbiao.Replace("'", "''"))))
                {
                    MessageBox.Show(string.Format("系统中不存在单号为：【{0}】的生产单，请检查！", shengchandanbiao), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ArrayList list_quote1 = new ArrayList();
                string[] sitem_quote = null;
                // Each row yields i01 (an item id) and d01, in st order. Field 1 acts as the line
                // multiplier below.
                list_quote1 = BomListBuilder.GetStrLst(string.Format("select i01,d01 from tb_55b where s10='{0}' order by st", shengchandanbiao.Replace("'", "''")), 2);
                for (int ixq = 0; ixq < list_quote1.Count; ixq++)
                {
                    sitem_quote = list_quote1[ixq].ToString().Split(pipeSeparator);
                    if (!string.IsNullOrEmpty(sitem_quote[0].ToString()) && IsNumber(sitem_quote[0].ToString()))
                    {
                        string strsql_quote = string.Empty;
                        ArrayList list_quote = new ArrayList();
                        string[] sitem_quote2 = null;
                        // An item that has rows in tb_04 under i01 is replaced by the joined tb_01
                        // rows (tb_01.id = tb_04.i02). Each joined row's tb_04.d01 is multiplied
                        // by the order line's d01, so 3 per unit on a line of 4 gives 12. Other
                        // items are added as themselves with the line's d01 unchanged.
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_04 where i01={0}", Convert.ToInt32(sitem_quote[0].ToString()))))
                        {
                            strsql_quote = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj," +
                                                    "tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_04.d01 as sl,tb_01.s04 as lb from tb_01,tb_04 where (tb_01.id=tb_04.i02 and tb_04.i01={0}) order by tb_01.s02", Convert.ToInt32(sitem_quote[0].ToString()));
                            list_quote = BomListBuilder.GetStrLst(strsql_quote, 15);
                            for (int it_quote = 0; it_quote < list_quote.Count; it_quote++)
                            {
                                sitem_quote2 = list_quote[it_quote].ToString().Split(pipeSeparator);
                                selecthp_MyEvnt_Bom(Convert.ToInt32(sitem_quote2[0].ToString()), sitem_quote2[1].ToString(), sitem_quote2[2].ToString(), sitem_quote2[3].ToString(), sitem_quote2[4].ToString(), Convert.ToDecimal(sitem_quote2[5].ToString()), Convert.ToDecimal(sitem_quote2[6].ToString()), Convert.ToDecimal(sitem_quote2[7].ToString()), Convert.ToDecimal(sitem_quote2[8].ToString()), Convert.ToDecimal(sitem_quote2[9].ToString()), sitem_quote2[10].ToString(),sitem_quote2[11].ToString(),sitem_quote2[12].ToString(),(Convert.ToDecimal(sitem_quote2[13].ToString()) * Convert.ToDecimal(sitem_quote[1].ToString())),sitem_quote2[14].ToString());
                            }
                        }
                        else
                        {
                            strsql_quote = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj," +
                                    "tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where tb_01.id={0} order by tb_01.s02", Convert.ToInt32(sitem_quote[0].ToString()));
                            // Without tb_04 rows the select list has 14 columns, one fewer than
                            // the joined query, so the last field index drops from 14 to 13.
                            list_quote = BomListBuilder.GetStrLst(strsql_quote, 14);
                            for (int it_quote = 0; it_quote < list_quote.Count; it_quote++)
                            {
                                sitem_quote2 = list_quote[it_quote].ToString().Split(pipeSeparator);
                                selecthp_MyEvnt_Bom(Convert.ToInt32(sitem_quote2[0].ToString()), sitem_quote2[1].ToString(), sitem_quote2[2].ToString(), sitem_quote2[3].ToString(), sitem_quote2[4].ToString(), Convert.ToDecimal(sitem_quote2[5].ToString()), Convert.ToDecimal(sitem_quote2[6].ToString()), Convert.ToDecimal(sitem_quote2[7].ToString()), Convert.ToDecimal(sitem_quote2[8].ToString()), Convert.ToDecimal(sitem_quote2[9].ToString()), sitem_quote2[10].ToString(),sitem_quote2[11].ToString(),sitem_quote2[12].ToString(),(Convert.ToDecimal(sitem_quote[1].ToString())),sitem_quote2[13].ToString());
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("货品不存在！");
                    }
                }

                // The reference text is appended with no separator to whatever documentRemark
                // already holds, and only when the order had at least one line.
                if (list_quote1.Count > 0) { documentRemark.Text += string.Format("引入单据：{0}", shengchandanbiao); }
            }
            else
            {
                MessageBox.Show("没有单号或操作被取消！");
            }
        }

        /// <summary>
        /// Refuses to run unless qxpass passes for the current operator's code with the arguments
        /// 42 and "i07".
        /// </summary>
        private void tsbPrinDanLb01b_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 42, "i07"))
            {
                MessageBox.Show(@"您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            DataSet ds = new DataSet();
            // The table comes from dgvDanList, the list grid, not the detail grid, and the report
            // receives it as dt.
            DataTable dt = GetDgvToTable(dgvDanList, 0);
            dt.TableName = "ckdlb";
            ds.Tables.Add(dt);
            string gsmc = string.Empty;
            string str_bt = string.Empty;
            string str_t2 = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dateTo.Value.ToString("yyyy-MM-dd"));
            string str_t3 = string.Format("制表日期：{1}", AppCore.AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string str_t4 = string.Format("制表人：{0}", AppCore.AppSettings.CurrentOperator.Name);
            // iPrintZbMc equal to 1 prints zbMc as the company name, and any other value prints
            // softuser.mc.
            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppCore.AppSettings.zbMc;
            }
            else
            {
                gsmc = AppCore.AppSettings.softuser.mc;
            }
            str_bt = "出库单列表";
            // Each report parameter is a "name|value" string. p5 to p10 are sent empty, so the
            // report still receives every slot it expects.
            ArrayList parm = new ArrayList();
            parm.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            parm.Add(string.Format("{0}|{1}", "s1", str_bt));
            parm.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            parm.Add(string.Format("{0}|{1}", "p1", str_t2));
            parm.Add(string.Format("{0}|{1}", "p2", str_t4));
            parm.Add(string.Format("{0}|{1}", "p3", str_t3));
            parm.Add(string.Format("{0}|{1}", "p4", customTextLabel.Text));
            parm.Add(string.Format("{0}|{1}", "p5", ""));
            parm.Add(string.Format("{0}|{1}", "p6", ""));
            parm.Add(string.Format("{0}|{1}", "p7", ""));
            parm.Add(string.Format("{0}|{1}", "p8", ""));
            parm.Add(string.Format("{0}|{1}", "p9", ""));
            parm.Add(string.Format("{0}|{1}", "p10", ""));

            ReportPreviewForm frm = new ReportPreviewForm(dt, "ckdlbb.frx", parm);
            frm.Show();
        }

        /// <summary>
        /// Acts only while saveButton is visible and an order number is present, and only after the
        /// user confirms.
        /// </summary>
        private void cmbDdhm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.saveButton.Visible) { return; }
            if (string.IsNullOrEmpty(orderNoCombo.Text)) { return; }
            if (MessageBox.Show(string.Format("此操作会根据单据号码为：【{0}】的客户订单里的订购情况，自动将数据列出到下面的表格中。\r\n您是否要继续执行本操作？", orderNoCombo.Text), "小贴士", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && !string.IsNullOrEmpty(orderNoCombo.Text))
            {
                // An unknown order number stops here, before the grid is touched.
                if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_45b where s10='{0}'", orderNoCombo.Text.Replace("'", "''"))))
                {
                    MessageBox.Show(string.Format("系统中不存在单号为：【{0}】的客户订单，请检查！", orderNoCombo.Text), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ArrayList list_quote1 = new ArrayList();
                string[] sitem_quote = null;
                list_quote1 = BomListBuilder.GetStrLst(string.Format("select i01,d01,d02,d03,s09 from tb_45b where s10='{0}' order by st", orderNoCombo.Text.Replace("'", "''")),5);
                // The grid is cleared as soon as the number is known to exist, so existing rows
                // are lost even if none of its lines load.
                dgvDetail.Rows.Clear();
                for (int ixq = 0; ixq < list_quote1.Count; ixq++)
                {
                    sitem_quote = list_quote1[ixq].ToString().Split(pipeSeparator);
                    if (!string.IsNullOrEmpty(sitem_quote[0].ToString()) && IsNumber(sitem_quote[0].ToString()))
                    {
                        string strsql_quote = string.Empty;
                        ArrayList list_quote = new ArrayList();
                        string[] sitem_quote2 = null;
                        strsql_quote = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj," +
                                    "tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where tb_01.id={0} order by tb_01.s02", Convert.ToInt32(sitem_quote[0].ToString()));
                        list_quote = BomListBuilder.GetStrLst(strsql_quote, 14);
                        for (int it_quote = 0; it_quote < list_quote.Count; it_quote++)
                        {
                            sitem_quote2 = list_quote[it_quote].ToString().Split(pipeSeparator);
                            // Where the other loaders pass tb_01's d09 and d10, this call passes
                            // the order line's d03 and d02. The line's d01 goes in the quantity
                            // position, its s09 is passed last, and a literal 0 goes just before
                            // it.
                            selecthp_MyEvnt_ForDan(Convert.ToInt32(sitem_quote2[0].ToString()),sitem_quote2[1].ToString(), sitem_quote2[2].ToString(), sitem_quote2[3].ToString(), sitem_quote2[4].ToString(), Convert.ToDecimal(sitem_quote[3].ToString()), Convert.ToDecimal(sitem_quote[2].ToString()), Convert.ToDecimal(sitem_quote2[7].ToString()), Convert.ToDecimal(sitem_quote2[8].ToString()), Convert.ToDecimal(sitem_quote2[9].ToString()), sitem_quote2[10].ToString(),sitem_quote2[11].ToString(),sitem_quote2[12].ToString(),(Convert.ToDecimal(sitem_quote[1].ToString())),sitem_quote2[13].ToString(),0,sitem_quote[4].ToString());
                        }
                    }
                    else
                    {
                        MessageBox.Show("货品不存在！");
                    }
                }
            }
        }

        private void printdan05_Click(object sender, EventArgs e)
        {
            PrintDan("ckd05");
        }

        private void printdan05b_Click(object sender, EventArgs e)
        {
            PrintDan("ckd05b");
        }
        #region 出库报表开发
        private void printdanZ1_Click(object sender, EventArgs e)
        {

        }

        private void printdanZ2_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ2");
        }


        private void printdanZ3_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ3");
        }
        #endregion

        private void cmbDanLx_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region 出库单选项
        /// <summary>
        /// Several menu items share one code. For example, ckdZ101 is reached from this item and
        /// from 加1列ToolStripMenuItem, so changing what a code prints affects every item that uses
        /// it.
        /// </summary>
        private void a4纸ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ101");
        }

        private void x140纸ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ103");
        }

        private void x140纸ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ102");
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ104");
        }


        private void 打印A4纸ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ201");
        }

        private void 打印A4纸ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ203");
        }

        private void 打印A4纸ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ202");
        }

        private void 打印A4纸ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ204");
        }


        private void 打印A4纸ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ301");
        }

        private void 打印A4纸ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ303");
        }

        private void 打印A4纸ToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ302");
        }

        private void 打印A4纸ToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ304");
        }


        private void 打印纸240x140毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        private void 标准格式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("ckd01");
        }

        private void 加1列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ101");
        }

        private void 加2列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ201");
        }
        private void 加3列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ301");
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            PrintDan("ckd01b");
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ101b");
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ201b");
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ301b");
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            PrintDan("ckd03");
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ103");
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ203");
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ303");
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            PrintDan("ckd03b");
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ103b");
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ203b");
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ303b");
        }

        #endregion

        #region 出库单选项02
        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {
            PrintDan("ckd02");
        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ102");
        }

        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ202");
        }

        private void toolStripMenuItem32_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ302");
        }

        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {
            PrintDan("ckd02b");
        }

        private void toolStripMenuItem35_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ102b");
        }

        private void toolStripMenuItem36_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ202b");
        }

        private void toolStripMenuItem37_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ302b");
        }

        private void toolStripMenuItem40_Click(object sender, EventArgs e)
        {
            PrintDan("ckd04");
        }

        private void toolStripMenuItem41_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ104");
        }

        private void toolStripMenuItem42_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ204");
        }

        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ304");
        }

        private void toolStripMenuItem45_Click(object sender, EventArgs e)
        {
            PrintDan("ckd04b");
        }

        private void toolStripMenuItem46_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ104b");
        }

        private void toolStripMenuItem47_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ204b");
        }

        private void toolStripMenuItem48_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ304b");
        }
        #endregion

        #region 出库送货单打印
        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            PrintDan("ckd05");
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ105");
        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ205");
        }

        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ305");
        }

        private void toolStripMenuItem39_Click(object sender, EventArgs e)
        {
            PrintDan("ckd05b");
        }

        private void toolStripMenuItem44_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ105b");
        }

        private void toolStripMenuItem49_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ205b");
        }

        private void toolStripMenuItem50_Click(object sender, EventArgs e)
        {
            PrintDan("ckdZ305b");
        }
        #endregion

        /// <summary>
        /// Unlike the handlers above, this passes a report file name to PrintDanNew rather than a
        /// code to PrintDan.
        /// </summary>
        private void tsbPrint21_24_Click(object sender, EventArgs e)
        {
            PrintDanNew("ckdmx_2.frx");
        }
        private void tsbPrint19_Click(object sender, EventArgs e)
        {
            PrintDanNew("ckdmx190_2.frx");
        }

        /// <summary>
        /// Closing is only questioned while a save button is visible and the grid has more than one
        /// row. Choosing Cancel sets e.Cancel and keeps the form open, and OK closes it without
        /// saving.
        /// </summary>
        private void FrmC_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (saveEditButton.Visible || saveButton.Visible)
            {
                if (dgvDetail.Rows.Count > 1 && MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The handler is attached before the modal ShowDialog, so a selection raised while the
        /// dialog is open reaches s_r_xgdw.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw sp = new FrmSelectXgdw(0, "");
            sp.myEvent += new RelatedUnitSelectedHandler(s_r_xgdw);
            sp.ShowDialog();
        }
    }
}
