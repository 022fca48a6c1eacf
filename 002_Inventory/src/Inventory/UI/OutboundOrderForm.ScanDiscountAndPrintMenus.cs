/*
 * Event handlers of the outbound order form that fill, reprice and print the dgvDetail grid. Rows
 * come from a barcode scan, from a BOM breakdown of a finished product, from a production order
 * number or from a customer order number. Each source queries tb_01 through BomListBuilder, splits
 * the returned strings and passes the fields to one of the selecthp_MyEvnt methods, which add the
 * rows. After exedgvDetailSum, the grid's new-row (NewRowIndex) je cell is read as the document
 * total, and the discount box and txtYsje are derived from it. The remaining handlers adjust
 * layout, normalise number fields, confirm closing with unsaved rows and send print requests to
 * PrintDan or PrintDanNew with a template key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

namespace Inventory.UI
{
    public partial class OutboundOrderForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// When checked, reprices every item row for the order date. Unchecking does nothing, so
        /// rows keep their current dj values. The bm cell's Tag must hold the integer item id, or
        /// Convert.ToInt32 throws.
        /// </summary>
        private void chkCbjck_Click(object sender, System.EventArgs e)
        {
            if (chkCbjck.Checked)
            {
                // Count - 1 leaves out the grid's trailing new row, which holds the totals rather
                // than an item.
                for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                {
                    // Only element 1 of the array returned for this item and date is used. It
                    // becomes the row's dj text, formatted with XswFmtStr_Dj.
                    decimal[] dec = BomListBuilder.GetKcByDt(System.Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()), OrderDatePicker.Value);
                    dgvDetail.Rows[i].Cells["dj"].Value = String.Format(AppCore.AppSettings.XswFmtStr_Dj, dec[1]);

                    // je is sl times the dj text just written, so it uses the already formatted
                    // value. For example, sl 3 and dj "2.50" give 7.50, rounded to XswJe places.
                    dgvDetail.Rows[i].Cells["je"].Value = String.Format(
                        AppCore.AppSettings.XswFmtStr_Je,
                        Math.Round(
                        System.Convert.ToDecimal(dgvDetail.Rows[i].Cells["sl"].Value.ToString())
                        * System.Convert.ToDecimal(dgvDetail.Rows[i].Cells["dj"].Value.ToString())
                        , AppCore.AppSettings.XswJe)
                    );
                    // The sum runs on every pass, so the total that txtYsje reads below includes
                    // all rows repriced so far. After the last row it reflects the whole grid.
                    this.exedgvDetailSum();
                    // The discount is applied only when DiscountBox holds a number. For example, a
                    // total of 200 and a discount of 0.85 give 170, formatted with XswFmtStr_Je.
                    if (DiscountBox.Text.Length > 0 && BomListBuilder.IsNumberByRegex(DiscountBox.Text))
                    {
                        txtYsje.Text = String.Format(AppCore.AppSettings.XswFmtStr_Je,
                            (System.Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * System.Convert.ToDecimal(DiscountBox.Text))
                            );
                    }
                    else
                    {
                        // With an empty or non-numeric discount, the total text is copied
                        // unchanged.
                        txtYsje.Text = dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Switches optionGroup between heights 103 and 72. The grid moves down or up by the
        /// difference, 31, and shrinks or grows by the same amount, so its bottom edge stays where
        /// it was. The moves are relative, so the layout is right only while checks and unchecks
        /// alternate.
        /// </summary>
        private void chkBom_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBom.Checked)
            {
                optionGroup.Height = 103;
                dgvDetail.Top = dgvDetail.Top + 31;
                dgvDetail.Height = dgvDetail.Height - 31;
            }
            else
            {
                optionGroup.Height = 72;
                dgvDetail.Top = dgvDetail.Top - 31;
                dgvDetail.Height = dgvDetail.Height + 31;
            }
        }

        /// <summary>
        /// Reacts to optionGroup being enabled or disabled, whatever the handler's name says.
        /// </summary>
        private void gp02_EnabledChanged(object sender, System.EventArgs e)
        {
            if (optionGroup.Enabled)
            {
                // The placeholder text goes into the bm cell of the last row, which is the new row
                // the user clicks to add an item.
                dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "点击这里添加货品";
            }
            else
            {
                dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "";
                // Unchecking here can raise chkBom_CheckedChanged, which shifts the grid by 31.
                // The absolute height and position set afterwards override that shift, so the
                // disabled layout is always 72 / 112 / 328 whatever state it started from.
                chkBom.Checked = false;
                optionGroup.Height = 72;
                dgvDetail.Top = 112;
                dgvDetail.Height = 328;
            }
        }

        /// <summary>
        /// Opens the item picker as a modal dialog for the order date. Each item it returns comes
        /// through MyEvnt to selecthp_MyEvnt_Bom, the same method the production order import uses
        /// to add rows.
        /// </summary>
        private void btcpbcp_Click(object sender, System.EventArgs e)
        {
            FrmSelectHP s = new FrmSelectHP(OrderDatePicker.Value, 0, 1, false, false);
            s.MyEvnt += new delegate_return_hp(selecthp_MyEvnt_Bom);
            s.ShowDialog();
        }

        /// <summary>
        /// Normalises the set count when focus leaves SetCountBox. Full-width digits are first
        /// turned into half-width ones. Empty or non-numeric input falls back to 1. Either way the
        /// result is formatted with XswFmtStr_Sl, so btfx_Click later gets a numeric count.
        /// </summary>
        private void txtrkts_Leave(object sender, System.EventArgs e)
        {
            string newsl = SetCountBox.Text;
            if (BomListBuilder.IsQuanJiao(newsl))
            {
                newsl = BomListBuilder.ToBanJiao(newsl);
            }
            if (string.IsNullOrEmpty(newsl) || !IsNumber(newsl))
            {
                SetCountBox.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
            }
            else
            {
                SetCountBox.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, System.Convert.ToDecimal(newsl));
            }
        }

        /// <summary>
        /// Expands the selected finished or semi-finished product's BOM into part rows for the
        /// number of sets in SetCountBox. ProductCodeBox.Tag must hold the product's numeric id.
        /// Nothing is added until the user confirms with OK.
        /// </summary>
        private void btfx_Click(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(ProductCodeBox.Text) && IsNumber(ProductCodeBox.Tag.ToString()))
            {
                if (MessageBox.Show(String.Format("确定要根据货品：【{0}】的BOM表(物料清单)，\r\n\r\n自动将生产组装：【{1}】套该货品所需要的零配件列表添加到下面的表格中吗？", ProductNameSpecBox.Text, SetCountBox.Text), "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    string[] bomLine = null;
                    int bomDepth = 0;
                    // The character at index 1 of the BOM calculation combo must be a single
                    // digit. It is passed on as the number of BOM levels to expand, and
                    // Convert.ToInt32 throws if it is not a digit.
                    bomDepth = System.Convert.ToInt32(cmbBomJs.Text.Substring(1, 1));
                    // The request is one string of the form "id|sets", for example "57|10.00" for
                    // 10 sets of item 57. Each string returned is one part line, split below with
                    // SplitChars.
                    List<string> listhps = BomListBuilder.GetHpList_FromBom(System.Convert.ToInt32(ProductCodeBox.Tag.ToString()) + "|" + SetCountBox.Text, bomDepth);
                    for (int i = 0; i < listhps.Count; i++)
                    {
                        // Fields 0 to 6 of a BOM line are the item id, quantity, stock quantity,
                        // code, name, spec and unit. Prices, weight, category and the custom
                        // fields are read from tb_01 instead.
                        bomLine = listhps[i].ToString().Split(SplitChars);
                        int itemId = System.Convert.ToInt32(bomLine[0]);
                        // One tb_01 row is expected per id. If the id has no row, the list is
                        // empty and strlst[0] below throws.
                        ArrayList strlst = BomListBuilder.GetStrLst(
                            "select " +
                            " d09 as rkj," +
                            " d10 as ckj," +
                            " d05 as kcjj," +
                            " d03 as zl," +
                            " s11 as z1," +
                            " s12 as z2," +
                            " s13 as z3," +
                            " s04 as lb" +
                            " from tb_01 where id=" + itemId, 8);
                        // The indexes follow the select list: 0 rkj, 1 ckj, 2 kcjj, 3 zl, 4 to 6
                        // z1 to z3, and 7 lb. They are mapped onto the variables below in that
                        // order.
                        string[] strhpinfo = strlst[0].ToString().Split(AppCore.AppSettings.ch);
                        string code = bomLine[3];
                        string name = bomLine[4];
                        string spec = bomLine[5];
                        string category = strhpinfo[7];
                        string unit = bomLine[6];
                        string custom1 = strhpinfo[4];
                        string custom2 = strhpinfo[5];
                        string custom3 = strhpinfo[6];
                        decimal inPrice = System.Convert.ToDecimal(strhpinfo[0]);
                        decimal outPrice = System.Convert.ToDecimal(strhpinfo[1]);
                        decimal stockPrice = System.Convert.ToDecimal(strhpinfo[2]);
                        decimal weight = System.Convert.ToDecimal(strhpinfo[3]);
                        // Index 1 of each BOM entry is the required quantity for all sets and
                        // index 2 is the stock quantity. Both must parse as decimal, or the loop stops
                        // partway with earlier lines already added.
                        decimal quantity = System.Convert.ToDecimal(bomLine[1]);
                        decimal stockQty = System.Convert.ToDecimal(bomLine[2]);
                        // Rows go through selecthp_MyEvnt_Bom2, which also takes the BOM quantity
                        // for all sets rather than a single unit.
                        selecthp_MyEvnt_Bom2(itemId, code, name, spec, unit, inPrice, outPrice, stockQty, stockPrice, weight, custom1, custom2, custom3, quantity, category);
                    }
                }
            }
            else
            {
                MessageBox.Show("操作失败！请先选择好【成品/半成品】，再录入要生产组装的【套数】，然后点击【←分析所需配件数】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows the scan box with a prompt text that is selected and focused, so the first scanned
        /// code replaces the prompt. Unchecking clears and hides the box.
        /// </summary>
        private void chkScan_Click(object sender, System.EventArgs e)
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
        /// Only the Enter key triggers a lookup; other keys are left to the text box. The scanned
        /// text is compared with tb_01.s01, and single quotes are doubled before it goes into the
        /// SQL text.
        /// </summary>
        private void txtScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (txtScan.Text.Length > 0)
                {
                    string strsql = "";
                    strsql = String.Format("SELECT top 1 id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,d03 as zl,s11 as z1,s12 as z2,s13 as z3 FROM TB_01 where s01='{0}'", txtScan.Text.Replace("'", "''"));
                    if (strsql.Length > 0)
                    {
                        // 18 is the number of columns in the select above. Only the first row is
                        // used, since the query asks for top 1.
                        ArrayList strlst = BomListBuilder.GetStrLst(strsql, 18);
                        if (strlst.Count > 0)
                        {
                            //填充相关数据
                            string[] strhpinfo = strlst[0].ToString().Split(AppCore.AppSettings.ch);
                            // The indexes follow the select list: 0 id, 1 to 5 bm, pm, gg, lb, dw,
                            // 7 kcsl, 8 kcjj, 12 zjrkj, 13 zjckj, 14 zl and 15 to 17 z1 to z3.
                            int itemId = System.Convert.ToInt32(strhpinfo[0]);
                            string code = strhpinfo[1];
                            string name = strhpinfo[2];
                            string spec = strhpinfo[3];
                            string category = strhpinfo[4];
                            string unit = strhpinfo[5];
                            // Prices are rounded to XswDj places and quantities and weight to
                            // XswSl places, with midpoints rounded away from zero. For example,
                            // 2.345 with two places becomes 2.35 rather than 2.34.
                            decimal inPrice = Math.Round(System.Convert.ToDecimal(strhpinfo[12]), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
                            decimal outPrice = Math.Round(System.Convert.ToDecimal(strhpinfo[13]), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
                            decimal stockQty = Math.Round(System.Convert.ToDecimal(strhpinfo[7]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            decimal stockPrice = Math.Round(System.Convert.ToDecimal(strhpinfo[8]), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
                            decimal weight = Math.Round(System.Convert.ToDecimal(strhpinfo[14]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            string custom1 = strhpinfo[15];
                            string custom2 = strhpinfo[16];
                            string custom3 = strhpinfo[17];
                            // A scanned item is added through the same selecthp_MyEvnt path as an
                            // item picked by hand, without a BOM quantity.
                            selecthp_MyEvnt(itemId, code, name, spec, unit, inPrice, outPrice, stockQty, stockPrice, weight, custom1, custom2, custom3, category);
                        }
                        else
                        {
                            MessageBox.Show(String.Format("系统中没有找到条形码为【{0}】的货品，请先到【基础数据-货品管理】中录入货品信息！", txtScan.Text), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(String.Format("未扫描到条形码，或条形码为空，请检查！"), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Runs after a hit, a miss or an empty scan alike. The scan box keeps focus with
                // its text selected, so the next scan overwrites it.
                txtScan.SelectAll();
                txtScan.Focus();
            }
        }

        private void txtScan_Click(object sender, System.EventArgs e)
        {
            txtScan.SelectAll();
            txtScan.Focus();
        }

        /// <summary>
        /// Reformats the discount when focus leaves it, then recomputes txtYsje as total times
        /// discount. This happens only while PermissionToolButton is visible and the grid has an
        /// item row besides the new row. Convert.ToDecimal throws if the discount text is not a
        /// number after FormatCmb.
        /// </summary>
        private void cmbZkl_Leave(object sender, System.EventArgs e)
        {
            BomListBuilder.FormatCmb(DiscountBox, 1, AppCore.AppSettings.XswFmtStr_Sl);
            if (PermissionToolButton.Visible && dgvDetail.Rows.Count > 1)
            {
                txtYsje.Text = String.Format(AppCore.AppSettings.XswFmtStr_Je,
                    (System.Convert.ToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * System.Convert.ToDecimal(DiscountBox.Text))
                    );
            }
        }

        /// <summary>
        /// Reformats txtYsje with the amount format when focus leaves it.
        /// </summary>
        private void txtYsje_Leave(object sender, System.EventArgs e)
        {
            BomListBuilder.FormatTxt(txtYsje, 0, AppCore.AppSettings.XswFmtStr_Je);
        }

        /// <summary>
        /// Reformats txtXsje with the amount format, using the same arguments as txtYsje_Leave.
        /// </summary>
        private void txtSsje_Leave(object sender, System.EventArgs e)
        {
            BomListBuilder.FormatTxt(txtXsje, 0, AppCore.AppSettings.XswFmtStr_Je);
        }

        /// <summary>
        /// Selecting all on click lets a new discount replace the old one instead of being inserted
        /// into it.
        /// </summary>
        private void cmbZkl_Click(object sender, System.EventArgs e)
        {
            DiscountBox.SelectAll();
            DiscountBox.Focus();
        }

        private void txtXsje_Click(object sender, System.EventArgs e)
        {
            txtXsje.SelectAll();
            txtXsje.Focus();
        }

        private void txtXsje_TextChanged(object sender, System.EventArgs e)
        {
            if (txtXsje.Text.Length == 0 || !BomListBuilder.IsNumberByRegex(txtXsje.Text) || System.Convert.ToDouble(txtXsje.Text) == 0)
            {
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add("全部记入应收款");
                cmbJsfs.Items.Add("零付款结算");
                cmbJsfs.SelectedIndex = 0;
            }
            else
            {
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add("余额记入应收款");
                cmbJsfs.Items.Add("按实付款结算");
                cmbJsfs.SelectedIndex = 0;
            }
        }

        private void p自定义纸张设置ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The executable name is appended straight to AppPath, so AppPath has to end with a
            // path separator.
            Process.Start(String.Format("{0}PrintSet.exe",AppCore.AppSettings.AppPath));
        }


        /// <summary>
        /// Each print menu handler differs only in the template key it passes to PrintDan. Several
        /// menu items share the same key, for example "ckd01b" and "ckdZ101".
        /// </summary>
        private void printdan02b_Click(object sender, System.EventArgs e)
        {
            PrintDan("ckd02b");
        }

        private void printdan01b_Click(object sender, System.EventArgs e)
        {
            PrintDan("ckd01b");
        }

        private void printdan03b_Click(object sender, System.EventArgs e)
        {
            PrintDan("ckd03b");
        }

        private void printdan04b_Click(object sender, System.EventArgs e)
        {
            PrintDan("ckd04b");
        }

        private void tsbYrdj_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Builds material rows from an existing production order number. Three SoftTitle
        /// substrings block the feature with a message. For each order line, the product's BOM
        /// components are added if it has a BOM; otherwise the product itself is added. Rows are
        /// appended to the grid, which is not cleared first.
        /// </summary>
        private void tsbYrsctzd_Click(object sender, System.EventArgs e)
        {
            if (AppCore.AppSettings.SoftTitle.IndexOf("进销存") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("销售") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("手机") != -1)
            {
                MessageBox.Show("对不起，此功能只在生产管理以及更高级版本的软件中才开放使用，如有需要，请联系软件开发商咨询详情！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string strDhWt = string.Empty;
            // Interaction.InputBox returns an empty string when the user cancels, and that case
            // goes to the message at the end.
            strDhWt = Interaction.InputBox("本功能可以根据生产单上的内容以及其对应的物料清单(BOM表)进行分解分析，自动成生所需原材料清单！\n\n请在下方输入您的生产单号：", "小贴士", "", -1, -1);
            if (!string.IsNullOrEmpty(strDhWt))
            {
                // The order number is checked in tb_55b.s10 with quotes doubled before any row is
                // read.
                if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_55b where s10='{0}'", strDhWt.Replace("'", "''"))))
                {
                    MessageBox.Show(String.Format("系统中不存在单号为：【{0}】的生产单，请检查！", strDhWt), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ArrayList arryList1 = new ArrayList();
                string[] strInfoArry = null;
                // Each order line gives i01, the item id, and d01, its quantity, in the order of
                // the st column.
                arryList1 = BomListBuilder.GetStrLst(string.Format("select i01,d01 from tb_55b where s10='{0}' order by st", strDhWt.Replace("'", "''")), 2);
                for (int i = 0; i < arryList1.Count; i++)
                {
                    strInfoArry = arryList1[i].ToString().Split(SplitChars);

                    // Lines whose item id is empty or non-numeric are skipped with a message, and
                    // the loop continues with the next line.
                    if (!string.IsNullOrEmpty(strInfoArry[0].ToString()) && IsNumber(strInfoArry[0].ToString()))
                    {
                        string strsql = string.Empty;
                        ArrayList arrayListP = new ArrayList();
                        string[] strArray = null;

                        //判断生产单中该行要生产的产品是否有BOM表
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_04 where i01={0}", System.Convert.ToInt32(strInfoArry[0].ToString()))))
                        {
                            // Joins tb_04 to tb_01 to list every component of the line's product.
                            // The columns are 15: index 13 is the per-unit BOM quantity
                            // (tb_04.d01) and index 14 is lb.
                            strsql = "select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_04.d01 as sl,tb_01.s04 as lb from tb_01,tb_04 where (tb_01.id=tb_04.i02 and tb_04.i01=" + System.Convert.ToInt32(strInfoArry[0].ToString()) + ") order by tb_01.s02";

                            arrayListP = BomListBuilder.GetStrLst(strsql, 15);
                            for (int p = 0; p < arrayListP.Count; p++)
                            {
                                strArray = arrayListP[p].ToString().Split(SplitChars);

                                // Component quantity is the BOM quantity times the order line
                                // quantity. For example, 2 per unit on a line of 5 gives 10.
                                selecthp_MyEvnt_Bom(System.Convert.ToInt32(strArray[0].ToString()), strArray[1].ToString(), strArray[2].ToString(), strArray[3].ToString(), strArray[4].ToString(), System.Convert.ToDecimal(strArray[5].ToString()), System.Convert.ToDecimal(strArray[6].ToString()), System.Convert.ToDecimal(strArray[7].ToString()), System.Convert.ToDecimal(strArray[8].ToString()), System.Convert.ToDecimal(strArray[9].ToString()), strArray[10].ToString(), strArray[11].ToString(), strArray[12].ToString(), System.Convert.ToDecimal(strArray[13].ToString()) * System.Convert.ToDecimal(strInfoArry[1].ToString()), strArray[14].ToString());
                            }
                        }
                        else//没有BOM表
                        {
                            // Without a BOM the product itself is listed. The select has 14
                            // columns, with lb at index 13, and the order line's d01 is used as
                            // the quantity unchanged.
                            strsql = "select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where tb_01.id=" + System.Convert.ToInt32(strInfoArry[0].ToString()) + " order by tb_01.s02";
                            arrayListP = BomListBuilder.GetStrLst(strsql, 14);
                            for (int p = 0; p < arrayListP.Count; p++)
                            {
                                strArray = arrayListP[p].ToString().Split(SplitChars);
                                selecthp_MyEvnt_Bom(System.Convert.ToInt32(strArray[0].ToString()), strArray[1].ToString(), strArray[2].ToString(), strArray[3].ToString(), strArray[4].ToString(), System.Convert.ToDecimal(strArray[5].ToString()), System.Convert.ToDecimal(strArray[6].ToString()), System.Convert.ToDecimal(strArray[7].ToString()), System.Convert.ToDecimal(strArray[8].ToString()), System.Convert.ToDecimal(strArray[9].ToString()), strArray[10].ToString(), strArray[11].ToString(), strArray[12].ToString(), System.Convert.ToDecimal(strInfoArry[1].ToString()), strArray[13].ToString());
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("货品不存在！");
                    }
                }
                // The note is appended with +=, so importing several orders leaves one "引入单据"
                // entry for each order that had lines.
                if (arryList1.Count > 0)
                {
                    VoucherNoteBox.Text += String.Format("引入单据：{0}", strDhWt);
                }
            }
            else
            {
                MessageBox.Show("没有单号或操作被取消！");
            }
        }

        /// <summary>
        /// Prints the order list after a permission check for the current operator. dgvDanList is
        /// copied into a table named "ckdlb". The header values go to the report as "key|value"
        /// strings, and the preview window opens without blocking the form.
        /// </summary>
        private void tsbPrinDanLb01b_Click(object sender, System.EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 7, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            DataTable dt = this.GetDgvToTable(dgvDanList, 0);
            dt.TableName = "ckdlb";
            ds.Tables.Add(dt);

            string strgsmc = string.Empty;
            string strTitle = string.Empty;
            // Both range ends come from the list's date pickers and are formatted as yyyy-MM-dd.
            string sp5 = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), EndDatePicker.Value.ToString("yyyy-MM-dd"));
            string sp6 = String.Format("制表日期：{1}", AppCore.AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string sp7 = String.Format("制表人：{0}", AppCore.AppSettings.CurrentOperator.Name);
            // The company name comes from zbMc only when iPrintZbMc is 1. Any other value uses
            // softuser.mc.
            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                strgsmc = AppCore.AppSettings.zbMc;
            }
            else
            {
                strgsmc = AppCore.AppSettings.softuser.mc;
            }
            strTitle = "出库单列表";

            ArrayList arryList1 = new ArrayList();
            // The keys gsmc, s1, x1 and p1 to p10 are the names the ckdlbb.frx report receives. p5
            // to p10 are always sent empty.
            arryList1.Add(string.Format("{0}|{1}", "gsmc", strgsmc));
            arryList1.Add(string.Format("{0}|{1}", "s1", strTitle));
            arryList1.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
            arryList1.Add(string.Format("{0}|{1}", "p1", sp5));
            arryList1.Add(string.Format("{0}|{1}", "p2", sp7));
            arryList1.Add(string.Format("{0}|{1}", "p3", sp6));
            arryList1.Add(string.Format("{0}|{1}", "p4", lblckzdy1.Text));
            arryList1.Add(string.Format("{0}|{1}", "p5", ""));
            arryList1.Add(string.Format("{0}|{1}", "p6", ""));
            arryList1.Add(string.Format("{0}|{1}", "p7", ""));
            arryList1.Add(string.Format("{0}|{1}", "p8", ""));
            arryList1.Add(string.Format("{0}|{1}", "p9", ""));
            arryList1.Add(string.Format("{0}|{1}", "p10", ""));

            ReportPreviewForm rpt = new ReportPreviewForm(dt, "ckdlbb.frx", arryList1);
            rpt.Show();
        }

        /// <summary>
        /// Replaces the grid with the lines of the customer order typed in OrderNoBox. This happens
        /// only while saveButton is visible, the order number is not empty and the user answers
        /// Yes.
        /// </summary>
        private void cmbDdhm_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!this.saveButton.Visible)
            {
                return;
            }
            if (string.IsNullOrEmpty(this.OrderNoBox.Text))
            {
                return;
            }
            else
            {
                if (MessageBox.Show(string.Format("此操作会根据单据号码为：【{0}】的客户订单里的订购情况，自动将数据列出到下面的表格中。\r\n您是否要继续执行本操作？", this.OrderNoBox.Text), "小贴士", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (string.IsNullOrEmpty(this.OrderNoBox.Text))
                    {
                        return;
                    }
                    else
                    {
                        // The order number is checked in tb_45b.s10, with quotes doubled, before
                        // the grid is touched. A missing order leaves the existing rows as they
                        // are.
                        if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_45b where s10='{0}'", OrderNoBox.Text.Replace("'", "''"))))
                        {
                            MessageBox.Show(String.Format("系统中不存在单号为：【{0}】的客户订单，请检查！", OrderNoBox.Text), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        ArrayList arryList1 = new ArrayList();
                        string[] strInfoArry = null;
                        // Each line gives five fields: 0 i01 (item id), 1 d01 (quantity), 2 d02, 3
                        // d03 and 4 s09.
                        arryList1 = BomListBuilder.GetStrLst(string.Format("select i01,d01,d02,d03,s09 from tb_45b where s10='{0}' order by st", this.OrderNoBox.Text.Replace("'", "''")), 5);

                        // Existing rows are cleared before the loop, unlike the production order
                        // import, which appends to them.
                        dgvDetail.Rows.Clear();
                        for (int i = 0; i < arryList1.Count; i++)
                        {
                            strInfoArry = arryList1[i].ToString().Split(SplitChars);
                            if (!string.IsNullOrEmpty(strInfoArry[0].ToString()) && IsNumber(strInfoArry[0].ToString()))
                            {
                                string strsql = string.Empty;
                                ArrayList arrayListP = new ArrayList();
                                string[] strArray = null;

                                strsql = "select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where tb_01.id=" + System.Convert.ToInt32(strInfoArry[0].ToString()) + " order by tb_01.s02";

                                arrayListP = BomListBuilder.GetStrLst(strsql, 14);
                                for (int p = 0; p < arrayListP.Count; p++)
                                {
                                    strArray = arrayListP[p].ToString().Split(SplitChars);
                                    // The order line's d03 and d02 take the argument places that
                                    // other callers fill with tb_01's d09 and d10, so these two
                                    // values come from the customer order rather than the item
                                    // record. The line's d01 is the quantity, and s09 is passed as
                                    // the last argument after 0.
                                    selecthp_MyEvnt_ForDan(System.Convert.ToInt32(strArray[0].ToString())
                                        , strArray[1].ToString(), strArray[2].ToString(), strArray[3].ToString(), strArray[4].ToString(),
                                         System.Convert.ToDecimal(strInfoArry[3].ToString()), System.Convert.ToDecimal(strInfoArry[2].ToString()), System.Convert.ToDecimal(strArray[7].ToString()), System.Convert.ToDecimal(strArray[8].ToString()), System.Convert.ToDecimal(strArray[9].ToString()), strArray[10].ToString(), strArray[11].ToString(), strArray[12].ToString(), System.Convert.ToDecimal(strInfoArry[1].ToString()), strArray[13].ToString(), 0, strInfoArry[4].ToString());
                                }
                            }
                            else
                            {
                                MessageBox.Show("货品不存在！");
                            }
                        }
                    }
                }
            }
        }

        private void printdan05_Click(object sender, System.EventArgs e)
        {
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

        private void cmbDanLx_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void a4纸ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            PrintDan("ckdZ101");
        }

        private void x140纸ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            PrintDan("ckdZ103");
        }

        private void x140纸ToolStripMenuItem1_Click(object sender, System.EventArgs e)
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

        /// <summary>
        /// Unlike the PrintDan handlers, PrintDanNew takes a report file name directly.
        /// </summary>
        private void tsbPrint21_24_Click(object sender, EventArgs e)
        {
            PrintDanNew("ckdmx.frx");
        }

        private void tsbPrint19_Click(object sender, EventArgs e)
        {
            PrintDanNew("ckdmx190.frx");
        }

        /// <summary>
        /// Closing asks for confirmation only in save or edit mode and only when the grid holds a
        /// row besides the new row. Choosing Cancel sets e.Cancel, so the form stays open with its
        /// data.
        /// </summary>
        private void FrmC_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.saveEditButton.Visible || saveButton.Visible)
            {
                if (dgvDetail.Rows.Count > 1)
                {
                    if (System.Windows.Forms.MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the related-unit picker as a modal dialog with 2 and an empty string. The chosen
        /// unit comes back through myEvent to SetRelatedUnit.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw s = new FrmSelectXgdw(2, "");
            s.myEvent += new RelatedUnitSelectedHandler(SetRelatedUnit);
            s.ShowDialog();
        }


    }
}
