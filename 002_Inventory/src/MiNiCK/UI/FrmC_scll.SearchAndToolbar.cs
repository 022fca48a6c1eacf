/*
 * Holds the query, copy, export, import, print, BOM-analysis, barcode-scan and discount handlers
 * of the FrmC_scll form. Bt_Cz_Click builds a SELECT on tb_05 from the date range and the optional
 * filter controls, stores it in sqlstr_DanList and passes it to ShowDanList to fill dgvDanList.
 * BOM analysis and barcode scanning read goods rows from tb_01 and pass the split fields to
 * selecthp_MyEvnt_Bom2 or selecthp_MyEvnt, which add rows to dgvDetail. Export, import and list
 * printing first check F.qxpassByDt(7, ...) with the flags i06, i05 and i07. Several handlers act
 * only while tsbQX is visible.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Net.Mail;
using FastReport;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using dll;
using System.IO.Ports;
namespace MiNiCK.UI
{
    public partial class FrmC_scll : Form
    {
        #region 基本操作
        #region 查询
        /// <summary>
        /// SQL字符串中的单引号转义
        /// </summary>
        private static string SqlEsc(string s)
        {
            // Doubles every single quote so the text can sit inside a '...' literal, and turns
            // null into an empty string. For example a'b becomes a''b. Every text filter below
            // passes its value through here.
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            // Start time for the elapsed-time label set at the end of the method.
            DateTime dtstart = System.DateTime.Now;//记录开始时间
            string sqlstr = "";
            string sqlwhere = "";
            #region 查询条件的拼接
            #region 首先限制一下必备查询条件
            // These filters are always applied. The dates cover whole days, from 00:00:00 of
            // dtFrom to 23:59:59 of dtTo. dll.Pub.dateStr is used as {0} on both sides of each
            // date, so it is the delimiter the database needs around date literals.
            sqlstr = String.Format("select id,s01,s02,s03,s09,s19,s20,d01,d03,dt01,i03,st,d04,d05,d07,d08,s10,d02,s08,s06,s05,s04,dt02,s15,s11,s12,s13 from tb_05 where s20='生产领料' and i03=1 and s01<>'-1' and i99=0 and right(st,1)='0' and dt01 between {0}{1}{0} and {0}{2}{0}", dll.Pub.dateStr, dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo.Value.ToString("yyyy-MM-dd 23:59:59"));
            #endregion
            #region 生成查询条件语句
            // "未审核" keeps rows whose s05 is '-', and "已审核" keeps the rest. Any other text in
            // cmbShzt adds no condition.
            if (cmbShzt.Text=="未审核")
            {
                sqlwhere += " and tb_05.s05='-'";
            }
            else if(cmbShzt.Text=="已审核")
            {
                sqlwhere += " and tb_05.s05<>'-'";
            }
            #region 特别查询条件
            // Each text filter below follows the same pattern. When the value is non-empty and the
            // operator combo is non-empty and not "包含", it adds an exact comparison using the
            // operator from dbSub.Gxf. Otherwise it adds LIKE '%value%'. An empty operator
            // therefore falls back to a contains match.
            if (cmbXgdwCz.Text.Trim().Length > 0)
            {
                if (cmbXgdwGxf.Text.Trim().Length > 0 && cmbXgdwGxf.Text.Trim() != "包含")
                {
                    sqlwhere += string.Format(" and tb_05.s03 {0} '{1}'", dbSub.Gxf(cmbXgdwGxf.Text), SqlEsc(cmbXgdwCz.Text.Trim()));
                }
                else
                {
                    sqlwhere += string.Format(" and tb_05.s03 like '%{0}%'", SqlEsc(cmbXgdwCz.Text.Trim()));
                }
            }
            if (cmbDhCz.Text.Trim().Length > 0)
            {
                if (cmbDjhmGxf.Text.Trim().Length > 0 && cmbDjhmGxf.Text.Trim() != "包含")
                {
                    sqlwhere += string.Format(" and tb_05.s01 {0} '{1}'", dbSub.Gxf(cmbDjhmGxf.Text), SqlEsc(cmbDhCz.Text.Trim()));
                }
                else
                {
                    sqlwhere += string.Format(" and tb_05.s01 like '%{0}%'", SqlEsc(cmbDhCz.Text.Trim()));
                }
            }
            if (CmbYsdhCz.Text.Trim().Length > 0)
            {
                if (cmbYsdhGxf.Text.Trim().Length > 0 && cmbYsdhGxf.Text.Trim() != "包含")
                {
                    sqlwhere += string.Format(" and tb_05.s02 {0} '{1}'", dbSub.Gxf(cmbYsdhGxf.Text), SqlEsc(CmbYsdhCz.Text.Trim()));
                }
                else
                {
                    sqlwhere += string.Format(" and tb_05.s02 like '%{0}%'", SqlEsc(CmbYsdhCz.Text.Trim()));
                }
            }
            if (txtdanzdy1_cz.Text.Trim().Length > 0)
            {
                if (cmbDanzdy1Gxf.Text.Trim().Length > 0 && cmbDanzdy1Gxf.Text.Trim() != "包含")
                {
                    sqlwhere += string.Format(" and tb_05.s13 {0} '{1}'", dbSub.Gxf(cmbDanzdy1Gxf.Text), SqlEsc(txtdanzdy1_cz.Text.Trim()));
                }
                else
                {
                    sqlwhere += string.Format(" and tb_05.s13 like '%{0}%'", SqlEsc(txtdanzdy1_cz.Text.Trim()));
                }
            }
            if (txtdanzdy2_cz.Text.Trim().Length > 0)
            {
                if (cmbDanzdy2Gxf.Text.Trim().Length > 0 && cmbDanzdy2Gxf.Text.Trim() != "包含")
                {
                    sqlwhere += string.Format(" and tb_05.s12 {0} '{1}'", dbSub.Gxf(cmbDanzdy2Gxf.Text), SqlEsc(txtdanzdy2_cz.Text.Trim()));
                }
                else
                {
                    sqlwhere += string.Format(" and tb_05.s12 like '%{0}%'", SqlEsc(txtdanzdy2_cz.Text.Trim()));
                }
            }
            if (CmbDjfzCz.Text.Trim().Length > 0)
            {
                if (cmbDjfzGxf.Text.Trim().Length > 0 && cmbDjfzGxf.Text.Trim() != "包含")
                {
                    sqlwhere += string.Format(" and tb_05.s09 {0} '{1}'", dbSub.Gxf(cmbDjfzGxf.Text), SqlEsc(CmbDjfzCz.Text.Trim()));
                }
                else
                {
                    sqlwhere += string.Format(" and tb_05.s09 like '%{0}%'", SqlEsc(CmbDjfzCz.Text.Trim()));
                }
            }
            if (CmbJbrCz.Text.Trim().Length > 0)
            {
                if (cmbJbrGxf.Text.Trim().Length > 0 && cmbJbrGxf.Text != "包含")
                {
                    sqlwhere += string.Format(" and tb_05.s19 {0} '{1}'", dbSub.Gxf(cmbJbrGxf.Text), SqlEsc(CmbJbrCz.Text.Trim()));
                }
                else
                {
                    sqlwhere += string.Format(" and tb_05.s19 like '%{0}%'", SqlEsc(CmbJbrCz.Text.Trim()));
                }
            }
           // Numeric filters need both an operator and a value that passes IsNumber. The value
           // goes in unquoted after F.StrToDecimal. There is no contains fallback, so a blank
           // operator drops the condition.
           if (cmbSlCz.Text.Trim().Length > 0 && cmbSlgxf.Text.Trim().Length > 0 && IsNumber(cmbSlCz.Text))
           {
               sqlwhere += string.Format(" and tb_05.d01 {0} {1}", dbSub.Gxf(cmbSlgxf.Text), F.StrToDecimal(cmbSlCz.Text.Trim()));
           }
           if (cmbJeCz.Text.Trim().Length > 0 && cmbJeGxf.Text.Trim().Length > 0 && IsNumber(cmbJeCz.Text))
           {
               sqlwhere += string.Format(" and tb_05.d03 {0} {1}", dbSub.Gxf(cmbJeGxf.Text), F.StrToDecimal(cmbJeCz.Text.Trim()));
           }
            // The production-order filter applies only while its combo is visible. It matches
            // header rows whose s01 appears in tb_05b rows with i09=0, i05=1 and a matching s10.
            if (cmbScdhCz.Visible && cmbScdhCz.Text.Trim().Length > 0)
            {
                if (gxfScdh.Text.Trim().Length > 0 && gxfScdh.Text.Trim() != "包含")
                {
                    sqlwhere += string.Format(" and tb_05.s01 in (select distinct s01 from tb_05b where i09=0 and i05=1 and s10 {0} '{1}')", dbSub.Gxf(gxfScdh.Text), SqlEsc(cmbScdhCz.Text.Trim()));
                }
                else
                {
                    sqlwhere += string.Format(" and tb_05.s01 in (select distinct s01 from tb_05b where i09=0 and i05=1 and s10 like '%{0}%')", SqlEsc(cmbScdhCz.Text.Trim()));
                }
            }
            #endregion
            // Each added condition starts with " and " plus a column and operator, so the trimmed
            // text is longer than 4 characters whenever at least one condition exists. An empty
            // sqlwhere adds nothing.
            if (sqlwhere.Trim().Length > 4)
            {
                sqlstr += sqlwhere;//存在任意查询条件则拼接
            }
            #endregion
            sqlstr += " order by tb_05.st";
            #endregion
            // The finished query is kept in the form field sqlstr_DanList, and that field is what
            // ShowDanList receives.
            sqlstr_DanList = sqlstr;
            ShowDanList(dgvDanList, sqlstr_DanList, this);
            DataGridView dgvDanPie = dgvDanList;
            // The counter shows the current position over Rows.Count - 1, one fewer than the rows
            // the grid holds. For example, with 11 rows and the current row at index 2, it reads
            // "3/10". It is left unchanged when the grid is empty.
            if (dgvDanPie.Rows.Count > 0)
            {
                if (dgvDanPie.CurrentRow != null)
                {
                    ztl_lbl1.Text = string.Format("{0}/{1}", dgvDanPie.CurrentRow.Index + 1, Convert.ToString(dgvDanPie.Rows.Count - 1));
                }
                else
                {
                    ztl_lbl1.Text = Convert.ToString(dgvDanPie.Rows.Count - 1);
                }
            }
            // The chk column header is set back to "全选" each time the list is refilled.
            dgvDanList.Columns["chk"].HeaderText = "全选";
            // Elapsed time is shown in seconds to three decimals, for example 0.1234 s shows as
            // "0.123".
            var dtEnd = DateTime.Now - dtstart;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", dtEnd.TotalSeconds.ToString("F3"));
        }
        #endregion
        #region 鼠标右键菜单中复制功能
        /// <summary>
        /// Right-clicking relabels the copy menu with the grid's current cell value, which is the
        /// selected cell and not necessarily the one under the mouse. An empty or null value leaves
        /// the label from the previous click.
        /// </summary>
        private void dgvDanList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView dgv = dgvDanList;
                if (dgv.CurrentCell!=null && dgv.CurrentCell.Value!=null && !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
                {
                    rMnu01.Text = "复制[" + dgv.CurrentCell.Value.ToString() + "]";
                }
                
                
            }
        }
        #region 单据明细
        #region 切换页面时，如果是单据明细页面则匹配与单据列表匹配
        /// <summary>
        /// While tsbQX is visible, switching to the list tab is cancelled. Opening the detail tab
        /// reloads the detail only when txtDanID.Tag is set and the current list row's dandh equals
        /// txtDanID. Any exception is swallowed, for example when dgvDanList has no current row.
        /// </summary>
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                if (tsbQX.Visible && e.TabPageIndex == 0)
                {
                    e.Cancel = true;                    
                    return;
                }
                if (e.TabPageIndex == 1)
                {
                    if (txtDanID.Tag != null)
                    {
                        if (dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value != null && dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() == txtDanID.Text)
                        {
                            ShowDanDetailByAddRows(dgvDetail, txtDanID.Text, cmbXgdw.Text);
                        }
                    }
                }
                // This line runs only for tabs other than index 0, because that case has already
                // returned above.
                if (tsbQX.Visible && isAdd && dgvDetail.Rows.Count > 0)//防止返回不保存
                {
                    dgvDetail.Rows.Clear();
                }

            }
            catch
            {

            }
        }
        #endregion
        #region 鼠标右键菜单中复制功能
        /// <summary>
        /// Copies from dgvDanList through F.doCopy_rightKey, which the menu label set in
        /// dgvDanList_CellMouseDown refers to.
        /// </summary>
        private void rMnu01_Click(object sender, EventArgs e)
        {
            F.doCopy_rightKey(dgvDanList);
        }
        /// <summary>
        /// Same as the list handler, but it works on the sender grid and labels menu01 with
        /// full-width brackets.
        /// </summary>
        private void dgvDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView dgv = (DataGridView)sender;
                if (dgv.CurrentCell != null && dgv.CurrentCell.Value != null && !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
                {
                    menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
                }
            }
        }
        /// <summary>
        /// Copies from dgvDetail.
        /// </summary>
        private void rMnu_dgvdandetail_01_Click(object sender, EventArgs e)
        {
            F.doCopy_rightKey(dgvDetail);
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #region 打印、导入、导出、查询单据条件等常用功能
        #endregion
        #region 导出
        /// <summary>
        /// Requires permission flag i06. On the list tab it exports dgvDanList with a timestamped
        /// name and a header line built from the date range. Any other tab exports the detail grid
        /// named after txtDanID. heji is passed as 0.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(7, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int heji = 0;
            switch (Tc.SelectedIndex)
            {
                case 0:
                    F.dgvtocsv(dgvDanList, "出库单列表" + DateTime.Now.ToString("yyyyMMddHHmm"), heji, string.Format("发生日期：{0}-{1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
                    break;
                default:
                    DgvToCsv_Detail(dgvDetail, "单据明细"+txtDanID.Text, heji);
                    break;
            }
        }
        #endregion
        #region 导入
        #region DataGridView单元格单击事件
        /// <summary>
        /// A click on the header of column "chk" hands the grid to F.ChekCellAll. Other headers do
        /// nothing here.
        /// </summary>
        private void dgvDanList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "chk")//如果点击的列是【打印】
            {
                F.ChekCellAll(dgv);//全选
            }
        }

        /// <summary>
        /// While tsbXgBC is visible, changing the date regenerates the document number with prefix
        /// "SL" from the new date.
        /// </summary>
        private void dtRQ_ValueChanged(object sender, EventArgs e)
        {
            if (tsbXgBC.Visible)
            {
                txtDanID.Text = F.GetNewDanID(dtRQ.Value, "SL", 0, 1);
            }
        }
        #endregion
        /// <summary>
        /// Requires permission flag i05. On the list tab it only opens FrmExcelDanNew(0) modally.
        /// </summary>
        private void tsbDr_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(7, "i05"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            if (Tc.SelectedIndex == 0)
            {
                FrmExcelDanNew fxl = new FrmExcelDanNew(0);
                fxl.ShowDialog();
                return;
            }
            else
            {
                // dtDaoRuLoseTmp is cleared before the dialog so rows from an earlier import stay
                // out of it. After the modal FrmExcelDan(-2) closes, whatever the table holds is
                // written to a timestamped lose*.xls file.
                dtDaoRuLoseTmp.Rows.Clear();
                FrmExcelDan fx = new FrmExcelDan(-2);
                fx.e_return_hplst += new FrmExcelDan.d_return_hplst(return_hplst);
                fx.ShowDialog();
                F.datatabletocsv_for_excelLose(dtDaoRuLoseTmp, string.Format("lose{0}.xls", DateTime.Now.ToString("yyyyMMddHHmmss")), 0, "导入失败的数据信息", DateTime.Now.ToString());
            }
        }
        #endregion
        #region 打印
        /// <summary>
        /// Requires permission flag i07. It copies dgvDanList into a DataTable named "ckdlb",
        /// builds name|value parameters and opens the ckdlb.frx report in Frmfrpt.
        /// </summary>
        private void 打印单据列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(7, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet ds = new DataSet();
            DataTable dt_tmpl = GetDgvToTable(dgvDanList, 0);
            dt_tmpl.TableName = "ckdlb";
            ds.Tables.Add(dt_tmpl);
            string zbmc = string.Empty, spmc = string.Empty;
            string p1 = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString(F.fat_datestr_print),dtTo.Value.ToString(F.fat_datestr_print));
            string p2 = string.Format("制表日期：{1}", dll.Pub.PubCzy.Name,DateTime.Now.ToString(F.fat_datestr_print));
            string p3 = string.Format("制表人：{0}",dll.Pub.PubCzy.Name);
            // The company name comes from dll.Pub.zbMc when iPrintZbMc is 1, otherwise from
            // dll.Pub.softuser.mc.
            if (dll.Pub.iPrintZbMc == 1)
            {
                zbmc = dll.Pub.zbMc;
            }
            else
            {
                zbmc = dll.Pub.softuser.mc;
            }
            spmc = "出库单列表";
            ArrayList userPara01 = new ArrayList();
            userPara01.Add(string.Format("{0}|{1}", "gsmc", zbmc));
            userPara01.Add(string.Format("{0}|{1}", "s1", spmc));
            userPara01.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            userPara01.Add(string.Format("{0}|{1}", "p1", p1));
            // Parameter p2 carries the maker text (p3 variable) and parameter p3 carries the date
            // text (p2 variable). p5 to p10 are sent empty.
            userPara01.Add(string.Format("{0}|{1}", "p2", p3));
            userPara01.Add(string.Format("{0}|{1}", "p3", p2));
            userPara01.Add(string.Format("{0}|{1}", "p4", lblckzdy1.Text));
            userPara01.Add(string.Format("{0}|{1}", "p5", ""));
            userPara01.Add(string.Format("{0}|{1}", "p6", ""));
            userPara01.Add(string.Format("{0}|{1}", "p7", ""));
            userPara01.Add(string.Format("{0}|{1}", "p8", ""));
            userPara01.Add(string.Format("{0}|{1}", "p9", ""));
            userPara01.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList userDs01 = new ArrayList();
            userDs01.Add("");

            Frmfrpt frm = new Frmfrpt(dt_tmpl, "ckdlb.frx", userPara01, userDs01);
            frm.Show();
        }
        #region 打印单据
        /// <summary>
        /// Each print menu item only picks the report key given to PrintDan.
        /// </summary>
        private void 打印单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("ckd02");
        }

        private void printckdanA4_Click(object sender, EventArgs e)
        {
            PrintDan("ckd01");
        }

        private void printdan03_Click(object sender, EventArgs e)
        {
            PrintDan("ckd03");
        }

        private void printdan04_Click(object sender, EventArgs e)
        {
            PrintDan("ckd04");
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
        #endregion
        #endregion

        /// <summary>
        /// When checked, every detail row except the last takes element [1] of F.GetKcByDt as its
        /// unit price, looked up by the row's bm Tag id and the document date. Its je becomes sl ×
        /// dj rounded to XswJe, for example 3 × 2.50 gives 7.50. Totals are refreshed after each
        /// row. Unchecking changes nothing.
        /// </summary>
        private void chkCbjck_Click(object sender, EventArgs e)
        {
            if (chkCbjck.Checked)
            {
                for (int i = 0; i < dgvDetail.Rows.Count - 1; i++)
                {
                    decimal[] dkc = F.GetKcByDt(Convert.ToInt32(dgvDetail["bm", i].Tag.ToString()), dtRQ.Value);
                    dgvDetail.Rows[i].Cells["dj"].Value = string.Format(dll.Pub.XswFmtStr_Dj, dkc[1]);
                    dgvDetail.Rows[i].Cells["je"].Value = string.Format(dll.Pub.XswFmtStr_Je, Math.Round(F.StrToDecimal(dgvDetail.Rows[i].Cells["sl"].Value.ToString()) * F.StrToDecimal(dgvDetail.Rows[i].Cells["dj"].Value.ToString()), dll.Pub.XswJe));
                    exedgvDetailSum();
                }
            }
        }
        /// <summary>
        /// Checking grows gp02 by 35 pixels and moves dgvDetail 5 pixels below it while shrinking
        /// it by 35, so the grid's bottom edge stays put. Unchecking reverses both, so the sizes
        /// stay correct only while checks and unchecks alternate.
        /// </summary>
        private void chkBom_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBom.Checked)
            {
                gp02.Height = gp02.Height + 35;//显示bom就显示组件
                dgvDetail.Top = gp02.Top + gp02.Height + 5;
                this.dgvDetail.Height = this.dgvDetail.Height - 35;
            }
            else
            {
                gp02.Height = gp02.Height - 35;//隐藏bom就隐藏组件
                dgvDetail.Top = gp02.Top + gp02.Height + 5;
                this.dgvDetail.Height = this.dgvDetail.Height + 35;
            }
        }
        /// <summary>
        /// The last detail row shows the "点击这里添加货品" prompt while tsbQX is visible, and is blanked
        /// otherwise. Unchecking chkBom runs chkBom_CheckedChanged only if it was checked, which
        /// collapses gp02 again.
        /// </summary>
        private void gp02_EnabledChanged(object sender, EventArgs e)
        {
            if (tsbQX.Visible)
            {
                dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "点击这里添加货品";
            }
            else
            {
                dgvDetail["bm", dgvDetail.Rows.Count - 1].Value = "";
                chkBom.Checked = false;
            }
        }
        #region 综合设置之BOM分析 生产领料
        //选择bom组合件
        private void btcpbcp_Click(object sender, EventArgs e)
        {
            // Opens the goods picker for the document date. The chosen item comes back through
            // selecthp_MyEvnt_Bom.
            FrmSelectHP selecthp = new FrmSelectHP(dtRQ.Value,0, 1, false, false, "");
            selecthp.MyEvnt += new delegate_return_hp(selecthp_MyEvnt_Bom);
            selecthp.ShowDialog();
        }
        private void txtrkts_Leave(object sender, EventArgs e)
        {
            // Full-width input is converted to half-width first, so "１２" becomes "12". An empty or
            // non-numeric value resets the set count to 1, and a numeric value is reformatted with
            // XswFmtStr_Sl.
            string rkts = txtrkts.Text;
            if (F.IsQuanJiao(rkts)) rkts = F.ToBanJiao(rkts);//如果为全角需转换为半角
            if (string.IsNullOrEmpty(rkts) || !IsNumber(rkts))
            {
                txtrkts.Text = string.Format(dll.Pub.XswFmtStr_Sl,1);
            }
            else
            {
                txtrkts.Text = string.Format(dll.Pub.XswFmtStr_Sl,F.StrToDecimal(rkts));
            }
        }
        #region 分析物料清单
        //分析物料表（BOM表）
        private void btfx_Click(object sender, EventArgs e)
        {
            // Software type "C" does not get BOM analysis.
            if (F.SoftLx == "C")
            {
                MessageBox.Show("对不起，此功能只在进销存以及更高级版本的软件中才开放使用，如有需要，请联系软件开发商咨询详情！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Analysis needs a chosen product with a numeric Tag id and an editing state where
            // tsbQX is visible. Otherwise the instruction message below is shown.
            if (txtcpbcp.Text.Length > 0 && IsNumber(txtcpbcp.Tag.ToString()) && tsbQX.Visible)
            {
                if (MessageBox.Show(string.Format("确定要根据货品：【{0}】的BOM表(物料清单)，\r\n\r\n自动将生产组装：【{1}】套该货品所需要的零配件列表添加到下面的表格中吗？", txtpmgg.Text, txtrkts.Text), "小提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    string[] strs = null;
                    int jds = 0;//bom拆分深度
                    // The BOM depth is the second character of cmbBomJs, so a text whose second
                    // character is 3 gives depth 3. The text must have at least two characters.
                    jds = Convert.ToInt32(cmbBomJs.Text.Substring(1, 1));
                    // F.GetHpList_FromBom receives "id|sets". Each returned entry is read as [0]
                    // id, [1] quantity, [2] price and [3]..[6] bm, pm, gg and dw.
                    List<string> lst_hpsl = F.GetHpList_FromBom(string.Format("{0}|{1}", Convert.ToInt32(txtcpbcp.Tag.ToString()), txtrkts.Text), jds);//分析所有树产品组件
                    for (int i = 0; i < lst_hpsl.Count; i++)
                    {
                        strs = lst_hpsl[i].ToString().Split(ch);
                        int idv = Convert.ToInt32(strs[0]);
                        
                        // For each component, a second lookup in tb_01 fetches its prices, weight,
                        // category and custom fields. The 10 columns are split in the order listed
                        // in the SELECT.
                        ArrayList hp = dbSub.GetStrLst(string.Format("select d09 as rkj,d10 as ckj,d05 as kcjj,d03 as zl,s11 as z1,s12 as z2,s13 as z3,s04 as lb,d11 as hpsz1,d12 as hpsz2 from tb_01 where id={0}", idv), 10);
                        string[] hps = hp[0].ToString().Split(dll.Pub.ch);
                        string bm = strs[3];
                        string pm = strs[4];
                        string gg = strs[5];
                        string lb = hps[7];
                        string dw = strs[6];
                        string z1 = hps[4];
                        string z2 = hps[5];
                        string z3 = hps[6];
                        decimal rkj = F.StrToDecimal(hps[0]);
                        decimal ckj = F.StrToDecimal(hps[1]);
                        decimal kcjj = F.StrToDecimal(hps[2]);
                        decimal zl = F.StrToDecimal(hps[3]);
                        decimal sl = F.StrToDecimal(strs[1]);
                        decimal dj = F.StrToDecimal(strs[2]);
                        string hpsz1 = hps[8];
                        string hpsz2 = hps[9];
                        // For operators with NoSeeCbj, the cost-related prices are zeroed. The dj
                        // value taken from the BOM list is kept.
                        if (dll.Pub.PubCzy.NoSeeCbj) { rkj = 0m; ckj = 0m; kcjj = 0m; }
                        // Each component is added with the quantity computed by the BOM expansion,
                        // not the stock quantity.
                        selecthp_MyEvnt_Bom2(idv, bm, pm, gg, dw, rkj, ckj, dj, kcjj, zl, z1, z2, z3, sl,lb,hpsz1,hpsz2,"","");   
                    }
                }
            }
            else
            {
                MessageBox.Show(string.Format("操作失败！请先选择好【成品/半成品】，再录入要生产组装的【套数】，然后点击【←分析所需配件数】按钮！"), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        #endregion
        #region 条码扫描
        /// <summary>
        /// Checking shows the scan box with a prompt that is selected and focused, so the first
        /// scan overwrites it. Unchecking hides and clears the box.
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
        /// Only Enter triggers the lookup, since a scanner ends each code with a carriage return.
        /// The code is matched exactly against tb_01.s01 and the first row is taken.
        /// </summary>
        private void txtScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            //扫描完最后回车执行，注意扫描前光标要先定位到txtScan进行录入
            if (e.KeyChar == '\r')
            {
                if (!string.IsNullOrEmpty(txtScan.Text))
                {
                    string strSql = "";
                   
                    
                    strSql = string.Format("SELECT top 1 id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,d03 as zl,s11 as z1,s12 as z2,s13 as z3,d11 as hpsz1,d12 as hpsz2 FROM TB_01 where s01='{0}'", SqlEsc(txtScan.Text));
                    if (!string.IsNullOrEmpty(strSql))
                    {
                        ArrayList hp = dbSub.GetStrLst(strSql, 20);
                        // The lookup has already run before this version check, but type "C" stops
                        // here without adding a row.
                        if (F.SoftLx == "C")
                        {
                            MessageBox.Show(string.Format("货品条码【{0}】扫描成功，但条码扫描录入功能只在进销存及更高级版本的软件中开放使用！\r\n\r\n如有需要，请联系软件开发商咨询详情！", txtScan.Text), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtScan.SelectAll();
                            txtScan.Focus();
                            return;
                        }
                        if (hp.Count > 0)
                        {
                            // Fields are split in SELECT order: [0] id, [7] kcsl, [8] kcjj, [12]
                            // zjrkj, [13] zjckj, [14] zl and [15]..[19] the custom fields.
                            string[] hps = hp[0].ToString().Split(dll.Pub.ch);
                            int idvalue=Convert.ToInt32(hps[0]);
                            string bm = hps[1];//编码
                            string pm = hps[2];//品名
                            string gg = hps[3];//规格
                            string lb = hps[4];//类别
                            string dw = hps[5];//单位
                            // Prices are rounded to XswDj decimals away from zero, so 2.345 with 2
                            // decimals becomes 2.35.
                            decimal rkj = Math.Round(F.StrToDecimal(hps[12]), dll.Pub.XswDj, MidpointRounding.AwayFromZero); //入库价Math.Round(97.4321234, 3, MidpointRounding.AwayFromZero);保留3位小数，四舍五入  
                            decimal ckj = Math.Round(F.StrToDecimal(hps[13]), dll.Pub.XswDj, MidpointRounding.AwayFromZero);  //出库价
                            decimal kcsl = Math.Round(F.StrToDecimal(hps[7]), dll.Pub.XswSl, MidpointRounding.AwayFromZero); ;  //库存数量
                            decimal kcjj = Math.Round(F.StrToDecimal(hps[8]), dll.Pub.XswDj, MidpointRounding.AwayFromZero); ;  //库存单价
                            decimal zl = Math.Round(F.StrToDecimal(hps[14]), dll.Pub.XswSl, MidpointRounding.AwayFromZero); ;  //重量
                            string z1 = hps[15];
                            string z2 = hps[16];
                            string z3 = hps[17];
                            string hpsz1 = hps[18];
                            string hpsz2 = hps[19];
                            selecthp_MyEvnt(idvalue, bm, pm, gg, dw, rkj, ckj, kcsl, kcjj, zl, z1, z2, z3, lb, hpsz1, hpsz2, "", "");
                            
                        }
                        else
                        {
                            MessageBox.Show(string.Format("系统中没有找到条形码为【{0}】的货品，请先到【基础数据-货品管理】中录入货品信息！", txtScan.Text), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }
                }
                else
                {
                    MessageBox.Show(string.Format("未扫描到条形码，或条形码为空，请检查！"), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Reselecting and refocusing means the next scan replaces the previous code,
                // whether or not the lookup succeeded.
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
        #endregion
        #region 折扣率相关
        /// <summary>
        /// After formatting the rate, while editing with at least one detail row, the receivable
        /// amount becomes the je value at the grid's new-row position times the rate. For example
        /// je 200 at rate 0.9 gives 180.
        /// </summary>
        private void cmbZkl_Leave(object sender, EventArgs e)
        {
            F.FormatCmb(cmbZkl,1, dll.Pub.XswFmtStr_Sl);
            if (tsbQX.Visible && dgvDetail.Rows.Count > 1)
            {
                txtYsje.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(dgvDetail.Rows[dgvDetail.NewRowIndex].Cells["je"].Value.ToString()) * F.StrToDecimal(cmbZkl.Text));
            }
        }
        private void txtYsje_Leave(object sender, EventArgs e)
        {
            F.FormatTxt(txtYsje,0, dll.Pub.XswFmtStr_Je);
        }

        /// <summary>
        /// This handler formats txtXsje, not a control named after Ssje.
        /// </summary>
        private void txtSsje_Leave(object sender, EventArgs e)
        {
            F.FormatTxt(txtXsje, 0, dll.Pub.XswFmtStr_Je);
        }

        private void cmbZkl_Click(object sender, EventArgs e)
        {
            cmbZkl.SelectAll();
            cmbZkl.Focus();
        }

        private void txtXsje_Click(object sender, EventArgs e)
        {
            txtXsje.SelectAll();
            txtXsje.Focus();
        }

        private void txtXsje_TextChanged(object sender, EventArgs e)
        {
            //当修改了实收金额时更改结算方式
            if (string.IsNullOrEmpty(txtXsje.Text) || !F.IsNumberByRegex(txtXsje.Text) || Convert.ToDouble(txtXsje.Text) == 0)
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
        #endregion
        #region 菜单中的方法
        private void p自定义纸张设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {//启动自定义纸张设置接口
            // AppPath is joined to PrintSet.exe directly, so it must already end with a path
            // separator.
            Process.Start(string.Format("{0}PrintSet.exe",dll.Pub.AppPath));
        }


        #endregion
        private void tsbYrdj_Click(object sender, EventArgs e)
        {

        }

        
    }
}
