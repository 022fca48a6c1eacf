/*
 * Event handlers for the stock-in inspection form: the detail grid's right-click menu, export,
 * import and print toolbar actions, building detail rows from a bill of materials, barcode
 * scanning, and the discount and settlement-method controls. Most of them work on dgvDetail. They
 * fill it by handing product data to selecthp_MyEvnt, selecthp_MyEvnt_Bom or selecthp_MyEvnt_Bom2.
 * Some read its trailing row, at Rows.Count - 1 or NewRowIndex, which they treat apart from the
 * product rows. Database results come back from dbSub.GetStrLst as lines of text. Each line is
 * split on Pub.ch, and its fields are read by position, so the column order in each SELECT must
 * match the index list that follows it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using dll;
using System.Web;
using Microsoft.VisualBasic;

namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : Form
    {
        #region 以下是生成右键菜单相关代码
        /// <summary>
        /// On a right-click, the copy item's caption is set from the grid's CurrentCell, not the
        /// clicked cell. The two trace-code print items are labelled from the clicked row,
        /// e.RowIndex. Menu captions and visibility change only when the current cell holds a
        /// non-empty value. Otherwise the items keep whatever state the previous right-click left.
        /// </summary>
        private void dgvDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)  //鼠标右键
            {
                if (dgvDetail.CurrentCell != null)    //判断单元格是否为空
                {
                    if (dgvDetail.CurrentCell.Value != null)   //判断单元格值是否为空
                    {
                        if (!string.IsNullOrEmpty(dgvDetail.CurrentCell.Value.ToString()))  //判断单元格值是否为空
                        {
                            rMnu_dgvdandetail_01.Text = "复制[" + dgvDetail.CurrentCell.Value.ToString() + "]";

                            // Clicking a column header gives e.RowIndex -1, and dgvDetail["bm",
                            // -1] would throw. The guard also hides the print items for header
                            // clicks.
                            if (F.iOpenHpZs == 1 && e.RowIndex >= 0)	//如果启用追溯系统条码的话
                            {
                                // The copy count is the row's sl value rounded up and made
                                // positive. For example, 2.3 becomes Ceiling 3, and -2.3 becomes
                                // Ceiling -2, then Abs 2. EditedFormattedValue is read so that a
                                // value still being typed is counted.
                                rMnu_PrintZsmAutoSl.Text = string.Format("打印追溯二维码 货品：{0} 份数：{1} (自动)", dgvDetail["bm", e.RowIndex].EditedFormattedValue.ToString(), Math.Abs(Convert.ToInt32(Math.Ceiling(F.StrToDecimal(dgvDetail["sl", e.RowIndex].EditedFormattedValue)))));
                                rMnu_PrintZsmInputSl.Text = string.Format("打印追溯二维码 货品：{0} 份数：手工输入 ", dgvDetail["bm", e.RowIndex].EditedFormattedValue.ToString());
                                rMnu_PrintZsmAutoSl.Visible = true;
                                rMnu_PrintZsmInputSl.Visible = true;
                            }
                            else
                            {
                                rMnu_PrintZsmAutoSl.Visible = false;
                                rMnu_PrintZsmInputSl.Visible = false;
                            }
                        }
                    }
                }
            }
        }
        private void rMnu_dgvdandetail_01_Click(object sender, EventArgs e)
        {
            F.doCopy_rightKey(dgvDetail);
        }
        #endregion
        #region 以下是快捷菜单按钮事件处理
        /// <summary>
        /// A false result from F.qxpassByDt stops the export after a message. The two exports
        /// differ by Tc.SelectedIndex. At 0 the list grid dgvDanList is written, named after the
        /// form title plus a twelve-digit year-to-minute stamp. Otherwise the detail grid is
        /// written, with header lines built from label and value pairs and named after the title
        /// plus the document number.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            ///检查本功能，相关操作员是否有相关操作权限
            if (F.qxpassByDt(61, "i06") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string strname_02; string strname_03; string strname_04; string strname_05;
            string strname_08;
            if (Tc.SelectedIndex == 0)
            {
                strname_02 = string.Format("{0}列表", this.Text);
                strname_03 = DateTime.Now.ToString();
                F.dgvtocsv(dgvDanList, strname_02 + DateTime.Now.ToString("yyyyMMddHHmm"), 1, strname_02, strname_03);
            }
            else
            {
                strname_02 = string.Format("{0}：{1} {2}：{3} {4}：{5} {6}：{7} ", LblS01.Text, txtDanID.Text, lblrkzdy1.Text, txtDanIDys.Text, LblS02.Text, cmbDanLx.Text, LblS03.Text, dtRQ.Value.ToString("yyyy-MM-dd"));
                strname_03 = string.Format("{0}：{1} {2}：{3}", label1.Text, cmbXgdw.Text, label3.Text, cmbJbr.Text);
                // strname_04 and strname_05 are empty on purpose. F.dgvtocsv_dandetail still takes
                // them in their argument positions.
                strname_04 = string.Format("");
                strname_05 = string.Format("");
                strname_08 = string.Format("单据附注：{0}", txtDanBz.Text);
                F.dgvtocsv_dandetail(dgvDetail, (this.Text + txtDanID.Text), 0, strname_02, strname_03, strname_04, strname_05, strname_08);
            }
        }
        /// <summary>
        /// Only a click on the header of the column named "chk" is acted on. Any other header click
        /// is left to the grid's default handling.
        /// </summary>
        private void dgvDanList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "chk")
            {
                F.ChekCellAll(dgv);
            }
        }
        private void tsbDY_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The document number is rebuilt from the new date only while tsbXgBC is visible. While it
        /// is hidden, a date change leaves txtDanID as it was.
        /// </summary>
        private void dtRQ_ValueChanged(object sender, EventArgs e)
        {
            if (tsbXgBC.Visible)
            {
                txtDanID.Text = F.GetNewDanID_zjd(dtRQ.Value, "SJ", "生产入库质检单", 1);
            }
        }
        /// <summary>
        /// The import dialog depends on Tc.SelectedIndex. The detail-side dialog hands rows back
        /// through e_return_hplst, so return_hplst must be subscribed before the blocking
        /// ShowDialog call.
        /// </summary>
        private void tsbDr_Click(object sender, EventArgs e)
        {
            ///检查本功能，相关操作员是否有相关操作权限
            if (F.qxpassByDt(61, "i05") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Tc.SelectedIndex == 0)
            {
                FrmExcelDanNew f = new FrmExcelDanNew(1);
                f.ShowDialog();
            }
            else
            {
                FrmExcelDan f = new FrmExcelDan(1);
                f.e_return_hplst += new FrmExcelDan.d_return_hplst(return_hplst);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Prints the list grid as a report. dgvDanList is turned into a DataTable named "rkdlb",
        /// and the table is passed to Frmfrpt together with the zjdlb.frx template. The form opens
        /// with Show, so it does not block this form.
        /// </summary>
        private void 打印单据列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ///检查本功能，相关操作员是否有相关操作权限
            if (F.qxpassByDt(61, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            System.Data.DataSet objDataset1 = new System.Data.DataSet();
            System.Data.DataTable dt = this.GetDgvToTable(dgvDanList, 0);
            dt.TableName = "rkdlb";
            objDataset1.Tables.Add(dt);
            string gsmc; string p1;
            string p2 = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            string p3 = string.Format("制表日期：{1}", Pub.PubCzy.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            string p4 = string.Format("制表人：{0}", Pub.PubCzy.Name);
            // The company-name parameter comes from Pub.zbMc when Pub.iPrintZbMc is 1, and from
            // Pub.softuser.mc for any other value.
            if (Pub.iPrintZbMc == 1)
            {
                gsmc = Pub.zbMc;
            }
            else
            {
                gsmc = Pub.softuser.mc;
            }
            p1 = "《生产入库-质检单》列表";

            // Each report parameter is one "name|value" string, for example "s1|" followed by the
            // title text. Parameters p5 to p10 are sent with empty values.
            ArrayList alParameter = new ArrayList();
            alParameter.Add(string.Format("{0}|{1}", "gsmc", gsmc));                             //报表参数：公司名称
            alParameter.Add(string.Format("{0}|{1}", "s1", p1));                                 //报表参数：标题
            alParameter.Add(string.Format("{0}|{1}", "x1", Pub.softuser.bq));                    //报表参数：表头 Pub.softuser.bq
            alParameter.Add(string.Format("{0}|{1}", "p1", p2));                                 //报表参数：左边文本或页码
            alParameter.Add(string.Format("{0}|{1}", "p2", p4));                                 //报表参数：中间文本或页码
            alParameter.Add(string.Format("{0}|{1}", "p3", p3));                                 //报表参数：右边文本或页码
            alParameter.Add(string.Format("{0}|{1}", "p4", lblrkzdy1.Text));                      //报表参数：单位显示标题类似于：单位：
            alParameter.Add(string.Format("{0}|{1}", "p5", ""));                                 //报表参数：单位显示类似于：园区1店
            alParameter.Add(string.Format("{0}|{1}", "p6", ""));                                 //报表参数：单位显示标题类似于：单位：
            alParameter.Add(string.Format("{0}|{1}", "p7", ""));                                 //报表参数：单位显示类似于：园区1店
            alParameter.Add(string.Format("{0}|{1}", "p8", ""));                                 //报表参数：往来单位显示标题类似于：往来单位：
            alParameter.Add(string.Format("{0}|{1}", "p9", ""));                                 //报表参数：往来单位名称
            alParameter.Add(string.Format("{0}|{1}", "p10", ""));                                //报表参数：经手人标题类似于：经手人：
            // The barcode list holds a single empty field name.
            ArrayList Barcode = new ArrayList();
            Barcode.Add("");                                                                     //报表条码参数：数据库中存放条码数据的字段名
            Frmfrpt f = new Frmfrpt(dt, "zjdlb.frx", alParameter, Barcode);
            f.Show();
        }
        /// <summary>
        /// Each print menu item differs only in the template key it passes to PrintDan. A new print
        /// layout means a new menu item with its own key.
        /// </summary>
        private void 打印单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("rkd02");
        }
        private void printdan02_Click(object sender, EventArgs e)
        {
            PrintDan("rkd01");
        }
        private void printdan03_Click(object sender, EventArgs e)
        {
            PrintDan("rkd03");
        }
        private void printdan04_Click(object sender, EventArgs e)
        {
            PrintDan("rkd04");
        }
        private void chkBom_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region 以下是按钮事件处理
        /// <summary>
        /// Adds the component rows needed to build txtrkts sets of the product in txtcpbcp. When
        /// F.SoftLx is "C" the handler stops after a message. The product box must be non-empty,
        /// and its Tag must be numeric because it is converted to the product id. After the user
        /// confirms, F.GetHpList_FromBom returns one line per component. Each component's stored
        /// prices and attributes are then read from tb_01 and passed to selecthp_MyEvnt_Bom2.
        /// </summary>
        private void btfx_Click(object sender, EventArgs e)
        {
            if (F.SoftLx == "C")
            {
                System.Windows.Forms.MessageBox.Show("对不起，此功能只在进销存以及更高级版本的软件中才开放使用，如有需要，请联系软件开发商咨询详情！", "小提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            if (!string.IsNullOrEmpty(txtcpbcp.Text) && IsNumber(txtcpbcp.Tag.ToString()))
            {
                if (MessageBox.Show(string.Format("确定要根据货品：【{0}】的BOM表(物料清单)，\r\n\r\n自动将生产组装：【{1}】套该货品所需要的零配件列表添加到下面的表格中吗？", txtpmgg.Text, txtrkts.Text), "小提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    string[] strLine = null;
                    // The calculation mode is the second character of cmbBomJs.Text, so that
                    // character must be a digit. For example, text whose second character is '2'
                    // gives iJsfs = 2.
                    int iJsfs = 0; iJsfs = Convert.ToInt32(cmbBomJs.Text.Substring(1, 1));
                    // The request is sent as "id|sets", for example "15|3.00" for product 15 and
                    // three sets.
                    List<string> BomBomHpLst = F.GetHpList_FromBom(string.Format("{0}|{1}", Convert.ToInt32(txtcpbcp.Tag.ToString()), txtrkts.Text), iJsfs);
                    for (int i = 0; i < BomBomHpLst.Count; i++)
                    {
                        // BOM line fields by index: 0 is the id, 1 the total quantity, 2 the total
                        // amount, 3 the quantity text, 4 the unit price text, 5 the amount text
                        // and 6 the remark.
                        strLine = BomBomHpLst[i].ToString().Split(Pub.ch);
                        int iid = Convert.ToInt32(strLine[0]);
                        // The ten selected columns arrive in order rkj, ckj, kcjj, zl, z1, z2, z3,
                        // lb, hpsz1 and hpsz2, which is how sLineHp indexes 0 to 9 are read below.
                        // alHp[0] requires that the id exists in tb_01.
                        ArrayList alHp = dbSub.GetStrLst(string.Format("select d09 as rkj,d10 as ckj,d05 as kcjj,d03 as zl,s11 as z1,s12 as z2,s13 as z3,s04 as lb,d11 as hpsz1,d12 as hpsz2 from tb_01 where id={0}", iid), 10);
                        string[] sLineHp = alHp[0].ToString().Split(Pub.ch);
                        string strcksl = strLine[3];
                        string strdj = strLine[4];
                        string strckje = strLine[5];
                        string strlb = sLineHp[7];
                        string strhpbz = strLine[6];
                        string strz1 = sLineHp[4];
                        string strz2 = sLineHp[5];
                        string strz3 = sLineHp[6];
                        decimal dRkj = F.StrToDecimal(sLineHp[0]);
                        decimal dCkj = F.StrToDecimal(sLineHp[1]);
                        decimal dKcjj = F.StrToDecimal(sLineHp[2]);
                        decimal dZl = F.StrToDecimal(sLineHp[3]);
                        decimal dZsl = F.StrToDecimal(strLine[1]);
                        decimal dZje = F.StrToDecimal(strLine[2]);
                        string strHpsz1 = sLineHp[8];
                        string strHpsz2 = sLineHp[9];
                        // The argument order is not the declaration order: dZje comes before
                        // dKcjj, and dZsl and dZl follow. The constant 8 and the two trailing
                        // empty strings are passed unchanged for every component.
                        this.selecthp_MyEvnt_Bom2(iid, strcksl, strdj, strckje, strhpbz, dRkj, dCkj, dZje, dKcjj, dZsl, dZl, strz1, strz2, strz3, 8, strlb, strHpsz1, strHpsz2, "", "");
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("操作失败！请先选择好【成品/半成品】，再录入要生产组装的【套数】，然后点击【←分析所需配件数】按钮！", "小提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        private void btcpbcp_Click(object sender, EventArgs e)
        {
            // Opens the product picker as a modal dialog. The chosen product comes back through
            // the MyEvnt handler selecthp_MyEvnt_Bom, which is subscribed before ShowDialog so the
            // event is not missed.
            FrmSelectHP f = new FrmSelectHP(dtRQ.Value, 1, 1, false, false, ""); f.MyEvnt += new delegate_return_hp(selecthp_MyEvnt_Bom); f.ShowDialog();
        }
        private void txtrkts_Click(object sender, EventArgs e)
        {
            txtrkts.SelectAll();
        }
        /// <summary>
        /// Normalises the set count when focus leaves the box. Full-width text is first converted
        /// with F.ToBanJiao, so "１２" is checked as "12". Empty or non-numeric input becomes 1.
        /// Every result is formatted with Pub.XswFmtStr_Sl.
        /// </summary>
        private void txtrkts_Leave(object sender, EventArgs e)
        {
            string strSl = txtrkts.Text;
            if (F.IsQuanJiao(strSl))
            {
                strSl = F.ToBanJiao(strSl);
            }
            if (!string.IsNullOrEmpty(strSl))
            {
                if (IsNumber(strSl))
                {
                    txtrkts.Text = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(strSl));
                }
                else
                {
                    txtrkts.Text = string.Format(Pub.XswFmtStr_Sl, 1);
                }
            }
            else
            {
                txtrkts.Text = string.Format(Pub.XswFmtStr_Sl, 1);
            }
        }
        #endregion
        ///下面是chkBom的事件处理
        private void chkBom_CheckStateChanged(object sender, EventArgs e)
        {
            // Switches the BOM panel between heights 72 and 103, a difference of 31. The grid is
            // moved by the same 31 and shrinks or grows by it, so its bottom edge stays in place.
            // The two branches undo each other, so the layout stays balanced only because this
            // event fires on real state changes.
            if (chkBom.Checked)
            {
                gp02.Height = 103;
                dgvDetail.Top = dgvDetail.Top + 31;
                dgvDetail.Height = dgvDetail.Height - 31;
            }
            else
            {
                gp02.Height = 72;
                dgvDetail.Top = dgvDetail.Top - 31;
                dgvDetail.Height = dgvDetail.Height + 31;
            }
        }
        /// <summary>
        /// When gp02 is disabled, bm is cleared in the grid's last row and the BOM box is
        /// unchecked. If the box was checked, unchecking it raises chkBom_CheckStateChanged, which
        /// restores the layout.
        /// </summary>
        private void gp02_EnabledChanged(object sender, EventArgs e)
        {
            if (!gp02.Enabled)
            {
                dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "";
                chkBom.Checked = false;
            }
        }

        #region 条码扫描相关
        /// <summary>
        /// Checking the scan box shows txtScan with the placeholder text already selected, so the
        /// first scan replaces it.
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
        /// A scanner ends each code with Enter, so only '\r' starts the lookup. The code is matched
        /// exactly against s01 in TB_01, taking one row. If the product is already in the grid,
        /// that row's quantity goes up by one. Otherwise a new row is added through
        /// selecthp_MyEvnt.
        /// </summary>
        private void txtScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (!string.IsNullOrEmpty(txtScan.Text))
                {
                    string strSqlPx = "";
                    // Single quotes are doubled before the text is placed in the SQL string, so a
                    // code such as A'B is searched as 'A''B'.
                    strSqlPx = string.Format("SELECT top 1 id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,d03 as zl,s11 as z1,s12 as z2,s13 as z3,d11 as hpsz1,d12 as hpsz2 FROM TB_01 where s01='{0}'", txtScan.Text.Replace("'", "''"));
                    if (!string.IsNullOrEmpty(strSqlPx))
                    {
                        ArrayList alPx = dbSub.GetStrLst(strSqlPx, 20);
                        // The edition check runs after the query has already run. In edition "C"
                        // the user is told the scan succeeded, but nothing is added to the grid.
                        if (F.SoftLx == "C")
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format("货品条码【{0}】扫描成功，但条码扫描录入功能只在进销存及更高级版本的软件中开放使用！\r\n\r\n如有需要，请联系软件开发商咨询详情！", txtScan.Text), "小提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            txtScan.SelectAll();
                            txtScan.Focus();
                            return;
                        }
                        if (alPx.Count > 0)
                        {
                            // Fields come back in SELECT order: 0 id, 1 bm, 2 pm, 3 gg, 4 lb, 5
                            // dw, 6 bz, 7 kcsl, 8 kcjj, 9 kcje, 10 zdkc, 11 zgkc, 12 zjrkj, 13
                            // zjckj, 14 zl, 15 to 17 z1 to z3, and 18 to 19 hpsz1 to hpsz2.
                            string[] sLinePx = alPx[0].ToString().Split(Pub.ch);
                            int idmc = Convert.ToInt32(sLinePx[0]);
                            string strbm = sLinePx[1];
                            string strpm = sLinePx[2];
                            string strgg = sLinePx[3];
                            string strlb = sLinePx[4];
                            string strdw = sLinePx[5];
                            // Rounding is AwayFromZero. With two decimals, 2.345 becomes 2.35,
                            // whereas the default banker's rounding would give 2.34.
                            decimal dRkj = Math.Round(F.StrToDecimal(sLinePx[12]), Pub.XswDj, MidpointRounding.AwayFromZero);  //采购价小数位(小数点后面保留几位小数)。
                            decimal dCkj = Math.Round(F.StrToDecimal(sLinePx[13]), Pub.XswDj, MidpointRounding.AwayFromZero);  //销售价小数位(小数点后面保留几位小数)。
                            decimal dStcksl = Math.Round(F.StrToDecimal(sLinePx[7]), Pub.XswSl, MidpointRounding.AwayFromZero); //库存数量小数位(小数点后面保留几位小数)。
                            decimal dStckj = Math.Round(F.StrToDecimal(sLinePx[8]), Pub.XswDj, MidpointRounding.AwayFromZero);  //库存单价小数位(小数点后面保留几位小数)。

                            // Index 14 is the d03 column, aliased zl in the query, so dzdkc
                            // carries that value.
                            decimal dzdkc = Math.Round(F.StrToDecimal(sLinePx[14]), Pub.XswSl, MidpointRounding.AwayFromZero);
                            //显示商品信息时保留小数
                            string strz1 = sLinePx[15];
                            string strz2 = sLinePx[16];
                            string strz3 = sLinePx[17];
                            string strHpsz1 = sLinePx[18];
                            string strHpsz2 = sLinePx[19];
                            bool isNewItem = true;
                            // The loop stops before the last row, so that row is never matched.
                            // Every earlier row must have a bm Tag that parses as an integer id.
                            for (int i = 0; i < (dgvDetail.Rows.Count - 1); i++)
                            {
                                if (Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()) == idmc)
                                {
                                    // Example: sl 2 and dj 3.50 become sl 3 and je 10.50. Both
                                    // values are written back as formatted text.
                                    decimal dNum = F.StrToDecimal(dgvDetail["sl", i].EditedFormattedValue.ToString()) + 1;   //如果条码扫描到一样货品以后，原先数量+1，则数量和金额等会自动刷新。
                                    decimal dDj = F.StrToDecimal(dgvDetail["dj", i].EditedFormattedValue.ToString());       //取该行的采购价。
                                    dgvDetail["sl", i].Value = string.Format(Pub.XswFmtStr_Sl, dNum);
                                    dgvDetail["je", i].Value = string.Format(Pub.XswFmtStr_Je, dNum * dDj);
                                    // Each spec is "column|1|format". It gives F.dgvSumOrAvg the
                                    // columns to total and the decimal format for each one.
                                    ArrayList alNum = new ArrayList();
                                    alNum.Add(string.Format("sl|1|{0}", Pub.XswFmtStr_Sl));     //加入数量小数点位数设置。
                                    alNum.Add(string.Format("je|1|{0}", Pub.XswFmtStr_Je));     //加入金额小数点位数设置。
                                    alNum.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));       //加入重量小数点位数设置。
                                    F.dgvSumOrAvg(dgvDetail, alNum);                            //重新统计。
                                    exedgvDetailSum();
                                    if (chkScan.Checked)
                                    {
                                        txtScan.SelectAll(); txtScan.Focus();
                                    }
                                    isNewItem = false;
                                    break;
                                }
                            }
                            if (isNewItem)
                            {
                                this.selecthp_MyEvnt(idmc, strbm, strpm, strgg, strdw, dRkj, dCkj, dStcksl, dStckj, dzdkc, strz1, strz2, strz3, strlb, strHpsz1, strHpsz2, "", "");
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format("系统中没有找到条形码为【{0}】的货品，请先到【基础数据-货品管理】中录入货品信息！", txtScan.Text), "小提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(string.Format("未扫描到条形码，或条形码为空，请检查！", 0), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The box is reselected after every Enter, including the empty-code and not-found
                // messages, so the next scan overwrites the old text.
                txtScan.SelectAll(); txtScan.Focus();	//扫描成功，定位到光标，等待继续扫描。
            }
        }
        private void txtScan_Click(object sender, EventArgs e)
        {
            txtScan.SelectAll();
            txtScan.Focus();
        }
        #endregion

        #region 以下处理折扣叠加事件,以及结算方式相关操作
        private void cmbZkl_Click(object sender, EventArgs e)
        {
            cmbZkl.SelectAll();
            cmbZkl.Focus();
        }
        private void txtXfje_Click(object sender, EventArgs e)
        {
            txtXfje.SelectAll();
            txtXfje.Focus();
        }
        /// <summary>
        /// The discount box is formatted first, so the multiplication reads the formatted rate. The
        /// payable amount is then the je value of the row at NewRowIndex times that rate, for
        /// example 200.00 × 0.90 = 180.00. This runs only while tsbQX is visible and the grid has
        /// more than one row.
        /// </summary>
        private void cmbZkl_Leave(object sender, EventArgs e)
        {
            F.FormatCmb(cmbZkl, 1, F.XswFmtStr_zkl);
            if (tsbQX.Visible && dgvDetail.Rows.Count > 1)
            {
                txtYfje.Text = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * F.StrToDecimal(cmbZkl.Text));
            }
        }
        /// <summary>
        /// The settlement choices follow the paid amount. A non-zero number such as 50 offers the
        /// "remainder to payables" and "settle by actual payment" pair. Empty text, zero or a
        /// non-number offers the "all to payables" and "zero payment" pair. The list is rebuilt and
        /// reset to index 0 on every text change, so an earlier choice is lost.
        /// </summary>
        private void txtXfje_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtXfje.Text))
            {
                if (F.IsNumberByRegex(txtXfje.Text) && Convert.ToDouble(txtXfje.Text) != 0)
                {
                    cmbJsfs.Items.Clear();
                    cmbJsfs.Items.Add("余额记入应付款");
                    cmbJsfs.Items.Add("按实付款结算");
                    cmbJsfs.SelectedIndex = 0;
                }
                else
                {
                    cmbJsfs.Items.Clear();
                    cmbJsfs.Items.Add("全部记入应付款");
                    cmbJsfs.Items.Add("零付款结算");
                    cmbJsfs.SelectedIndex = 0;
                }
            }
            else
            {
                cmbJsfs.Items.Clear();
                cmbJsfs.Items.Add("全部记入应付款");
                cmbJsfs.Items.Add("零付款结算");
                cmbJsfs.SelectedIndex = 0;
            }
        }
        #endregion
        private void p自定义纸张设置工具ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The executable path is made by plain concatenation, so Pub.AppPath must end with a
            // directory separator.
            System.Diagnostics.Process.Start(string.Format("{0}PrintSet.exe", Pub.AppPath));
        }
        /// <summary>
        /// The "b" print items work the same way as the others, each passing its own template key
        /// to PrintDan.
        /// </summary>
        private void printdan01b_Click(object sender, EventArgs e)
        {
            PrintDan("rkd01b");
        }
        private void printdan02b_Click(object sender, EventArgs e)
        {
            PrintDan("rkd02b");
        }
        private void printdan03b_Click(object sender, EventArgs e)
        {
            PrintDan("rkd03b");
        }
        private void printdan04b_Click(object sender, EventArgs e)
        {
            PrintDan("rkd04b");
        }
        private void tsbYrdj_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds material rows from a production order. Editions "B", "C" and "D" are stopped with
        /// a message. The number typed into the InputBox is checked in tb_55b, and then each order
        /// line's i01 product id and d01 quantity are read, ordered by st. A product that has tb_04
        /// BOM rows expands into its components, each with the BOM quantity times the order
        /// quantity. A product without them is added itself, with quantity 1 times the order
        /// quantity.
        /// </summary>
        private void tsbYrsctzd_Click(object sender, EventArgs e)
        {
            if (F.SoftLx == "B" || F.SoftLx == "C" || F.SoftLx == "D")
            {
                System.Windows.Forms.MessageBox.Show("对不起，此功能只在生产管理以及更高级版本的软件中才开放使用，如有需要，请联系软件开发商咨询详情！", "小提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            string strDh = string.Empty;
            // Interaction.InputBox returns an empty string when the user cancels, so cancel and
            // blank input both take the final else branch.
            strDh = Microsoft.VisualBasic.Interaction.InputBox("本功能可以根据生产单上的内容以及其对应的物料清单(BOM表)进行分解分析，自动成生所需原材料清单！\n\n请在下方输入您的生产单号：", "小提示", "", -1, -1);
            if (!string.IsNullOrEmpty(strDh))
            {
                // The number is quote-doubled once, and that text is reused in both queries. The
                // unescaped strDh is kept for messages and the remark.
                string strDhSql = strDh.Replace("'", "''");
                if (!F.Exist(string.Format("select top 1 id from tb_55b where s10='{0}'", strDhSql)))
                {
                    MessageBox.Show(string.Format("系统中不存在单号为：【{0}】的生产单，请检查！", strDh), "智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ArrayList alTb55b = new ArrayList();
                string[] strLineTb55b = null;
                alTb55b = dbSub.GetStrLst(string.Format("select i01,d01 from tb_55b where s10='{0}' order by st", strDhSql), 2);
                for (int i = 0; i < alTb55b.Count; i++)
                {
                    strLineTb55b = alTb55b[i].ToString().Split(Pub.ch);
                    // An order line whose i01 is empty or non-numeric shows a message and is
                    // skipped. The remaining lines are still processed.
                    if (!string.IsNullOrEmpty(strLineTb55b[0].ToString()) && IsNumber(strLineTb55b[0].ToString()))
                    {
                        string strsql = string.Empty;
                        ArrayList alLst = new ArrayList();
                        string[] strLine = null;
                        if (F.Exist(string.Format("select top 1 id from tb_04 where i01={0}", Convert.ToInt32(strLineTb55b[0].ToString()))))
                        {
                            // tb_04 links a product (i01) to each component (i02) and gives the
                            // per-unit quantity in d01. Example: 3 per unit on an order line for
                            // 10 gives 30.
                            strsql = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_04.d01 as sl,tb_01.d03 as dz,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb,tb_01.d11 as hpsz1,tb_01.d12 as hpsz2 from tb_01,tb_04 where (tb_01.id=tb_04.i02 and tb_04.i01={0}) order by tb_01.s02", Convert.ToInt32(strLineTb55b[0].ToString()));
                            alLst = dbSub.GetStrLst(strsql, 17);
                            for (int j = 0; j < alLst.Count; j++)
                            {
                                strLine = alLst[j].ToString().Split(Pub.ch);
                                // Fields by index: 0 id, 1 bm, 2 pm, 3 gg, 4 dw, 5 rkj, 6 ckj, 7
                                // kcsl, 8 kcjj, 9 sl, 10 dz, 11 to 13 z1 to z3, 14 lb, 15 hpsz1
                                // and 16 hpsz2. Only z1 is passed on; the next two arguments are
                                // empty strings and the constant 2 follows.
                                this.selecthp_MyEvnt_Bom(Convert.ToInt32(strLine[0].ToString()), strLine[1].ToString(), strLine[2].ToString(), strLine[3].ToString(), strLine[4].ToString(), F.StrToDecimal(strLine[5].ToString()), F.StrToDecimal(strLine[6].ToString()), F.StrToDecimal(strLine[7].ToString()), F.StrToDecimal(strLine[8].ToString()), F.StrToDecimal(strLine[9].ToString()) * F.StrToDecimal(strLineTb55b[1].ToString()), F.StrToDecimal(strLine[10].ToString()), strLine[11].ToString(), "", "", 2, strLine[14].ToString(), strLine[15].ToString(), strLine[16].ToString(), "", "");
                            }
                        }
                        else  //成品半成品
                        {
                            // Selecting the constant 1 as sl keeps this query's column layout
                            // identical to the BOM query. The same call below can then read it by
                            // the same indexes.
                            strsql = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,1 as sl,tb_01.d03 as dz,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb,tb_01.d11 as hpsz1,tb_01.d12 as hpsz2 from tb_01 where (tb_01.id={0}) order by tb_01.s02", Convert.ToInt32(strLineTb55b[0].ToString()));
                            alLst = dbSub.GetStrLst(strsql, 17);
                            for (int j = 0; j < alLst.Count; j++)
                            {
                                strLine = alLst[j].ToString().Split(Pub.ch);
                                this.selecthp_MyEvnt_Bom(Convert.ToInt32(strLine[0].ToString()), strLine[1].ToString(), strLine[2].ToString(), strLine[3].ToString(), strLine[4].ToString(), F.StrToDecimal(strLine[5].ToString()), F.StrToDecimal(strLine[6].ToString()), F.StrToDecimal(strLine[7].ToString()), F.StrToDecimal(strLine[8].ToString()), F.StrToDecimal(strLine[9].ToString()) * F.StrToDecimal(strLineTb55b[1].ToString()), F.StrToDecimal(strLine[10].ToString()), strLine[11].ToString(), "", "", 2, strLine[14].ToString(), strLine[15].ToString(), strLine[16].ToString(), "", "");
                            }
                        }
                    }
                    else   //空行
                    {
                        MessageBox.Show("货品不存在！");
                    }
                }
                // The source number is appended to the remark with no separator, so importing
                // several orders runs their references together.
                if (alTb55b.Count > 0)
                {
                    txtDanBz.Text += string.Format("引入单据：{0}", strDh);
                }
            }
            else
            {
                MessageBox.Show("没有单号或操作被取消！");
            }
        }
        /// <summary>
        /// Same list report as the other list-print handler, under the same permission check, but
        /// with a different title and the rkdlbb.frx template.
        /// </summary>
        private void tsbPrintDanLb01b_Click(object sender, EventArgs e)
        {
            ///检查本功能，相关操作员是否有相关操作权限
            if (F.qxpassByDt(61, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            System.Data.DataSet objDataset1 = new System.Data.DataSet();
            System.Data.DataTable dt = this.GetDgvToTable(dgvDanList, 0);
            dt.TableName = "rkdlb";
            objDataset1.Tables.Add(dt);
            string gsmc; string p1;
            string p2 = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            string p3 = string.Format("制表日期：{1}", Pub.PubCzy.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            string p4 = string.Format("制表人：{0}", Pub.PubCzy.Name);
            if (Pub.iPrintZbMc == 1)
            {
                gsmc = Pub.zbMc;
            }
            else
            {
                gsmc = Pub.softuser.mc;
            }
            p1 = "入库单列表";

            ArrayList alParameter = new ArrayList();
            alParameter.Add(string.Format("{0}|{1}", "gsmc", gsmc));                             //报表参数：公司名称
            alParameter.Add(string.Format("{0}|{1}", "s1", p1));                                 //报表参数：标题
            alParameter.Add(string.Format("{0}|{1}", "x1", Pub.softuser.bq));                    //报表参数：表头 Pub.softuser.bq
            alParameter.Add(string.Format("{0}|{1}", "p1", p2));                                 //报表参数：左边文本或页码
            alParameter.Add(string.Format("{0}|{1}", "p2", p4));                                 //报表参数：中间文本或页码
            alParameter.Add(string.Format("{0}|{1}", "p3", p3));                                 //报表参数：右边文本或页码
            alParameter.Add(string.Format("{0}|{1}", "p4", lblrkzdy1.Text));                      //报表参数：单位显示标题类似于：单位：
            alParameter.Add(string.Format("{0}|{1}", "p5", ""));                                 //报表参数：单位显示类似于：园区1店
            alParameter.Add(string.Format("{0}|{1}", "p6", ""));                                 //报表参数：单位显示标题类似于：单位：
            alParameter.Add(string.Format("{0}|{1}", "p7", ""));                                 //报表参数：单位显示类似于：园区1店
            alParameter.Add(string.Format("{0}|{1}", "p8", ""));                                 //报表参数：往来单位显示标题类似于：往来单位：
            alParameter.Add(string.Format("{0}|{1}", "p9", ""));                                 //报表参数：往来单位名称
            alParameter.Add(string.Format("{0}|{1}", "p10", ""));                                //报表参数：经手人标题类似于：经手人：
            ArrayList Barcode = new ArrayList();
            Barcode.Add("");                                                                     //报表条码参数：数据库中存放条码数据的字段名
            Frmfrpt f = new Frmfrpt(dt, "rkdlbb.frx", alParameter, Barcode);
            f.Show();
        }
    }
}
