/*
 * Event handlers for a form that edits an outsourced processing document, with a product grid
 * (dgvmx), a material-issue analysis grid (dgvmx_Fx) and a document list grid (dgvlb). Edits to
 * dgvmx_Fx quantities are normalized to numbers, the outstanding quantity is recomputed, and
 * column totals are refreshed through AppHelper.dgvSumOrAvg, which takes "column|1|format"
 * entries. The document number in txtscdh ties the handlers together: it is rebuilt when the date
 * changes and then used for creating the issue document, exports, printing and attachments. Most
 * actions that create or export data first pass an AppHelper.qxpassByDt permission check and show
 * a message box when it fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Shared;
using System.Collections;
using Production.UI;

namespace MiNiCK.UI
{
    public partial class FrmWwjgd_Fx_Bom : Form
    {
        private void dtxdrq_ValueChanged(object sender, EventArgs e)
        {
            // Runs only while the save button is shown and the form is not adding a new document,
            // so it only affects an existing document whose original date is held in dtxdrq.Tag.
            if (this.tsbBC.Visible && !isAdd)
            {
                // Only the yyyy-MM-dd part is compared, so a change of time alone keeps the
                // number; Tag must hold text that Convert.ToDateTime can parse.
                if (this.dtxdrq.Value.ToString("yyyy-MM-dd") != Convert.ToDateTime(this.dtxdrq.Tag.ToString()).ToString("yyyy-MM-dd"))
                {
                    MessageBox.Show("请注意：您修改了单据日期，单据号码将会发生改变！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The document number is rebuilt from the new date with the "SC" prefix, so
                    // the number follows the date the user picked.
                    this.txtscdh.Text = AppHelper.GetNewSctzDanID(this.dtxdrq.Value, "SC",1);
                }
            }
        }

        private void dgvmx_Fx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report -1 for the row or column index, so they are skipped.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // Only the issue quantity and outstanding quantity columns trigger recalculation;
                // edits to other columns leave totals untouched.
                if (dgvmx_Fx.Columns[e.ColumnIndex].Name == "sl_Fx"
                    || dgvmx_Fx.Columns[e.ColumnIndex].Name == "wlsl_Fx")
                {
                    // EditedFormattedValue is read instead of Value because during end-edit it
                    // reflects the text the user typed in the cell.
                    string zzsl = dgvmx_Fx.Rows[e.RowIndex].Cells["zzsl_Fx"].EditedFormattedValue.ToString();
                    string ylsl = dgvmx_Fx.Rows[e.RowIndex].Cells["yl_Fx"].EditedFormattedValue.ToString();
                    string ylsl2 = dgvmx_Fx.Rows[e.RowIndex].Cells["ylsl_Fx"].EditedFormattedValue.ToString();
                    string sl = dgvmx_Fx.Rows[e.RowIndex].Cells["sl_Fx"].EditedFormattedValue.ToString();
                    // Full-width digits are converted to half-width first, so input typed through
                    // an East Asian IME still passes the numeric check below.
                    if (AppHelper.IsQuanJiao(sl))
                    {
                        sl = AppHelper.ToBanJiao(sl);
                    }

                    // Empty or non-numeric text becomes zero in the configured quantity format, so
                    // a bad entry such as "abc" is stored as a formatted 0 rather than rejected.
                    if ((string.IsNullOrEmpty(sl)) || (!AppHelper.IsNumberByRegex(sl)))
                    {
                        sl = string.Format(Shared.AppSettings.XswFmtStr_Sl, 0);
                    }
                    string wlsl = dgvmx_Fx.Rows[e.RowIndex].Cells["wlsl_Fx"].EditedFormattedValue.ToString();
                    if (AppHelper.IsQuanJiao(wlsl))
                    {
                        wlsl = AppHelper.ToBanJiao(wlsl);
                    }
                    if ((string.IsNullOrEmpty(wlsl)) || (!AppHelper.IsNumberByRegex(wlsl)))
                    {
                        wlsl = string.Format(Shared.AppSettings.XswFmtStr_Sl, 0);
                    }
                    ArrayList arrSum = new ArrayList();
                    // Editing the issue quantity also rewrites the outstanding quantity as issue
                    // quantity minus ylsl_Fx; for example sl_Fx 10 and ylsl_Fx 4 give wlsl_Fx 6,
                    // and both columns are added to the totals list.
                    if (dgvmx_Fx.Columns[e.ColumnIndex].Name == "sl_Fx")
                    {
                        dgvmx_Fx.Rows[e.RowIndex].Cells["sl_Fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl,AppHelper.StrToDecimal(sl));
                        dgvmx_Fx.Rows[e.RowIndex].Cells["wlsl_Fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(sl) - AppHelper.StrToDecimal(ylsl2));

                        arrSum.Add(string.Format("sl_Fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                        arrSum.Add(string.Format("wlsl_Fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                    }
                    else if (dgvmx_Fx.Columns[e.ColumnIndex].Name == "wlsl_Fx")
                    {
                        dgvmx_Fx.Rows[e.RowIndex].Cells["wlsl_Fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(wlsl));
                        arrSum.Add(string.Format("wlsl_Fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                    }
                    // Totals are refreshed once, after the cell values above are written, so the
                    // sums include the new values.
                    AppHelper.dgvSumOrAvg(dgvmx_Fx, arrSum);
                }
            }
        }

        private void btn_ckd_Click(object sender, EventArgs e)
        {
            // A count of one or less means the grid holds only its new-row line and no data rows.
            if (this.dgvmx_Fx.Rows.Count <= 1)
            {
                MessageBox.Show("没有可供操作的数据，请检查！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Creating the issue document requires permission "i02" in group 7.
            if (AppHelper.qxpassByDt(7, "i02"))
            {
                // A new number with the "WF" prefix is taken from the current time, not from the
                // document date.
                string strNewdanid = AppHelper.GetNewDanID(DateTime.Now, "WF", 0, 1);
                // The total issue quantity is read from the row at NewRowIndex, the same row this
                // form clears when the last data row is deleted, and the source document number is
                // also written into the note text.
                AppHelper.SaveCkd_FromWwjgdFx(txtscdh.Text, strNewdanid, "", string.Format("由委外加工单：{0} 生成", txtscdh.Text),
                    txtddkh.Text, "委外发料", Shared.AppSettings.CurrentOperator.Name, DateTime.Now, this.dgvmx_Fx, 0,
                    AppHelper.StrToDecimal(this.dgvmx_Fx.Rows[dgvmx_Fx.NewRowIndex].Cells["sl_Fx"].Value.ToString()),
                    0, 1,"");
                // The analysis grid is reloaded for the current document after saving, so it shows
                // the state after the issue.
                AppHelper.ShowDanDetail_wwjgd_Fx(this.dgvmx_Fx, txtscdh.Text);
            }
            else
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dgvlb_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            //排序
            DataGridView dgv = this.dgvlb;
            // Only these quantity columns get numeric ordering; all other columns fall back to the
            // grid's default text comparison.
            if (dgv.Columns[e.Column.Index].Name == "scsl" || dgv.Columns[e.Column.Index].Name == "szz1" || dgv.Columns[e.Column.Index].Name == "szz2")
            {
                try
                {
                    // Comparing as decimals orders "10" after "9", which a text comparison would
                    // reverse.
                    e.SortResult = (AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2) > 0) ? 1 : ((AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2) < 0) ? -1 : 0);
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        private void link_dc_fx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Exports require permission "i06" in group 53; with no data rows the click does
            // nothing and shows no message.
            if (AppHelper.qxpassByDt(53, "i06"))
            {
                if (this.dgvmx_Fx.Rows.Count > 1)
                {
                    // The header lines s1 to s5 carry the document fields into the exported file,
                    // with s4 left empty.
                    string s1 = string.Format("委外单号：{0} 订单号码：{1} 下单日期：{2} 交货日期：{3}", this.txtscdh.Text, this.txtysdh.Text, this.dtxdrq.Value.ToString("yyyy-MM-dd"), this.dtyjwcrq.Value.ToString("yyyy-MM-dd"));
                    string s2 = string.Format("加工单位：{0} 委外部门：{1}", this.txtddkh.Text, this.txtscbm.Text);
                    string s3 = string.Format("经办人：{0} {1} {2}", this.txtjbr.Text, lblleft.Text, lblright.Text);
                    string s4 = "";
                    string s5 = string.Format("单据附注：{0}", this.txtdjfz.Text);
                    AppHelper.dgvtocsv_dandetail(this.dgvmx_Fx, "生产发料分析" + txtscdh.Text, 1, s1, s2, s3, s4, s5);
                }
            }
            else
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dgvmx_Fx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // The delete column acts as a button; the new-row line is excluded so the placeholder
            // or total row cannot be removed.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && dgv.Columns[e.ColumnIndex].Name == "del_Fx" && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                // With data rows left, totals for all six quantity columns are recomputed after
                // the removal.
                if (dgv.Rows.Count > 1)
                {
                    ArrayList arrSum = new ArrayList();
                    arrSum.Add(string.Format("zzsl_Fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                    arrSum.Add(string.Format("yl_Fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                    arrSum.Add(string.Format("sl_Fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                    arrSum.Add(string.Format("ylsl_Fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                    arrSum.Add(string.Format("wlsl_Fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                    arrSum.Add(string.Format("kcs_Fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                  
                    AppHelper.dgvSumOrAvg(dgv, arrSum);
                }
                else
                {
                    // With no data rows left, the new-row cells are blanked from the second column
                    // to the second-to-last column, clearing stale totals while keeping the first
                    // and last columns.
                    for (int i = 1; i < (dgv.Columns.Count) - 1; i++)
                    {
                        dgv.Rows[dgv.NewRowIndex].Cells[i].Value = "";
                    }
                }
            }
        }

        private void 我的专用模版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The personal template is created on first use by copying the standard one, so
                // later edits to the personal copy leave the standard template unchanged; paths
                // are joined by plain concatenation, so AppPath must end with a separator.
                if (!File.Exists(string.Format("{0}wwjg_flfxmxz1.frx", Shared.AppSettings.AppPath)))
                {
                    if (File.Exists(string.Format("{0}wwjg_flfxmx.frx", Shared.AppSettings.AppPath)))
                    {
                        File.Copy(string.Format("{0}wwjg_flfxmx.frx", Shared.AppSettings.AppPath), string.Format("{0}wwjg_flfxmxz1.frx", Shared.AppSettings.AppPath));
                    }
                    else
                    {
                        // Without a standard template there is nothing to copy, and the method
                        // returns silently.
                        return;
                    }
                }
                PrintDanNew("wwjg_flfxmxz1.frx");
            }
            catch { }
        }

        private void dgvmx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //图片双击列表预览
            DataGridView dgv = this.dgvmx;
            // Double-clicking a data row, not the new-row line, opens the picture for the item
            // code held in the "bm" column.
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                AppHelper.showPic(dgv["bm", e.RowIndex].Value.ToString());
            }
        }

        private void dgvmx_Fx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //图片双击列表预览
            DataGridView dgv = this.dgvmx_Fx;
            // Same preview for the analysis grid, keyed by its "bm_Fx" column.
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                AppHelper.showPic(dgv["bm_Fx", e.RowIndex].Value.ToString());
            }
        }

        private void bt_Print_pos_Click(object sender, EventArgs e)
        {
            try
            {
                // Same first-use copy pattern as the personal template, here creating the POS
                // template from the standard one before printing with PrintDanNewPos.
                if (!File.Exists(string.Format("{0}llfxmxPos.frx", Shared.AppSettings.AppPath)))
                {
                    if (File.Exists(string.Format("{0}llfxmx.frx", Shared.AppSettings.AppPath)))
                    {
                        File.Copy(string.Format("{0}llfxmx.frx", Shared.AppSettings.AppPath), string.Format("{0}llfxmxPos.frx", Shared.AppSettings.AppPath));
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNewPos("llfxmxPos.frx");
            }
            catch { }
        }

        private void link_dc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AppHelper.qxpassByDt(53, "i06"))
            {
                // Same header lines as the analysis export, applied to the product grid under a
                // different file title.
                if (this.dgvmx.Rows.Count > 1)
                {
                    string s1 = string.Format("委外单号：{0} 订单号码：{1} 下单日期：{2} 交货日期：{3}", this.txtscdh.Text, this.txtysdh.Text, this.dtxdrq.Value.ToString("yyyy-MM-dd"), this.dtyjwcrq.Value.ToString("yyyy-MM-dd"));
                    string s2 = string.Format("加工单位：{0} 委外部门：{1}", this.txtddkh.Text, this.txtscbm.Text);
                    string s3 = string.Format("经办人：{0} {1} {2}", this.txtjbr.Text, lblleft.Text, lblright.Text);
                    string s4 = "";
                    string s5 = string.Format("单据附注：{0}", this.txtdjfz.Text);
                    AppHelper.dgvtocsv_dandetail(this.dgvmx, "生产成品列表" + txtscdh.Text, 1, s1, s2, s3, s4, s5);
                }
            }
            else
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        private void lk_YunDaochu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The online export uses the same permission as the file exports.
            if (!AppHelper.qxpassByDt(53, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //云导出
            DataGridView dgv = this.dgvmx;
            // The product grid is passed as-is with a fixed report title.
            AppHelper.CreateYunRpt(dgv, string.Format("{0}", "生产成品列表"));
        }

        private void lk_YunDaochu_fx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!AppHelper.qxpassByDt(53, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //云导出
            DataGridView dgv = this.dgvmx_Fx;
            // Same online export for the analysis grid.
            AppHelper.CreateYunRpt(dgv, string.Format("{0}", "发料分析"));
        }

        private void dgvmx_Fx_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            //排序
            DataGridView dgv = (DataGridView)sender;
            // Six quantity columns of the analysis grid are ordered numerically, using the same
            // decimal comparison as the list grid.
            if (dgv.Columns[e.Column.Index].Name == "yl_Fx"
                || dgv.Columns[e.Column.Index].Name == "zzsl_Fx"
                || dgv.Columns[e.Column.Index].Name == "sl_Fx"
                || dgv.Columns[e.Column.Index].Name == "kcs_Fx"
                 || dgv.Columns[e.Column.Index].Name == "ylsl_Fx"
                 
                 || dgv.Columns[e.Column.Index].Name == "wlsl_Fx"
                )
            {
                try
                {
                    e.SortResult = (AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2) > 0) ? 1 : ((AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2) < 0) ? -1 : 0);
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void dgvlb_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // The grid is passed to AppHelper.ChkCell as soon as a cell becomes dirty, before
            // editing ends.
            AppHelper.ChkCell((DataGridView)sender);
        }

        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a preset range fills dtFrom and dtTo through AppHelper.selectRqTjfw.
            AppHelper.selectRqTjfw(this.cmbRqTjfw, this.dtFrom, this.dtTo);
        }

        private void 标准格式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing the list needs permission "i07", separate from the export permission "i06".
            if (!AppHelper.qxpassByDt(53, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            System.Data.DataSet myds = new System.Data.DataSet();
            // The report is built from what the list grid currently shows, so any filtering or
            // sorting on screen carries into the output.
            System.Data.DataTable dtable = GetDgvToTable(this.dgvlb);
            dtable.TableName = "sctzdlb";
            myds.Tables.Add(dtable);
            string ss1 = string.Empty, ss2 = string.Empty;


            // Only format items 3 and 4, the range dates, appear in the text; the other arguments
            // are passed but not used.
            string ss5 = string.Format("统计日期：从 {3} 到 {4} "
                , Shared.AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"), DateTime.Now.ToString("HH:mm"), this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));
            // Only item 1, today's date, is placed into this text.
            string ss3 = string.Format("制表日期：{1}", Shared.AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"), DateTime.Now.ToString("HH:mm"));
            string ss4 = string.Format("制表人：{0}", Shared.AppSettings.CurrentOperator.Name);
            // The company line uses zbMc when iPrintZbMc is 1 and the registered user name
            // otherwise.
            if (Shared.AppSettings.iPrintZbMc == 1)
            {
                ss1 = Shared.AppSettings.zbMc;
            }
            else
            {
                ss1 = Shared.AppSettings.softuser.mc;
            }
            ss2 = "委外加工单列表-发料分析";
            ArrayList arrInputpr = new ArrayList();
            // Each entry is "parameter|value" for the report template; p6 to p10 are sent empty.
            arrInputpr.Add(string.Format("{0}|{1}", "gsmc", ss1));
            arrInputpr.Add(string.Format("{0}|{1}", "s1", ss2));
            arrInputpr.Add(string.Format("{0}|{1}", "x1", Shared.AppSettings.softuser.bq));
            arrInputpr.Add(string.Format("{0}|{1}", "p1", ss5));
            arrInputpr.Add(string.Format("{0}|{1}", "p2", ss4));
            arrInputpr.Add(string.Format("{0}|{1}", "p3", ss3));
            arrInputpr.Add(string.Format("{0}|{1}", "p4", LblS02cz.Text));
            arrInputpr.Add(string.Format("{0}|{1}", "p5", lbldanzdy1_cz.Text));
            arrInputpr.Add(string.Format("{0}|{1}", "p6", ""));
            arrInputpr.Add(string.Format("{0}|{1}", "p7", ""));
            arrInputpr.Add(string.Format("{0}|{1}", "p8", ""));
            arrInputpr.Add(string.Format("{0}|{1}", "p9", ""));
            arrInputpr.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList arrOutputpr = new ArrayList();
            arrOutputpr.Add("");
            // The report opens non-modally, so the form stays usable while it is shown.
            ReportViewerForm a = new ReportViewerForm(dtable, "wwjgdlb_A4_sl.frx", arrInputpr, arrOutputpr);
            a.Show();
        }

        private void 打印204x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the analysis with the 240x140 template; no permission check is made here.
            PrintDanNew("wwjg_flfxmx240x140.frx");
        }

        private void 打印240x280ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjg_flfxmx240x280.frx");
        }

        private void dgvmx_Fx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // A click on the chk_fx header passes the grid to AppHelper.ChekCellAll; other headers
            // keep normal sorting.
            if (dgv.Columns[e.ColumnIndex].Name=="chk_fx")
            {
                AppHelper.ChekCellAll(dgv);
            }
        }

        private void rMnu_dgvdandetail_01_Click(object sender, EventArgs e)
        {
            // Right-click copy for the product grid; the list grid uses the same helper below.
            AppHelper.doCopy_rightKey(this.dgvmx);
        }

        private void rMnu01_Click(object sender, EventArgs e)
        {
            AppHelper.doCopy_rightKey(this.dgvlb);
        }

        private void lnk_Fjgl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string danwhao = txtscdh.Text;
                string strWjlb = "单据号码";//业务号
                // The placeholder text shown before saving counts as no number, because
                // attachments are stored against a saved document number.
                if (string.IsNullOrEmpty(danwhao) || danwhao == "系统自动生成")
                {
                    MessageBox.Show(string.Format("【{0}】不能为空，请先将信息填写完整并保存后,再执行本操作！", strWjlb), "蓝桥软件小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                ArrayList Arryidxinput1 = new ArrayList();
                // The first input is the business type flag "5", followed by the document number.
                Arryidxinput1.Add("5");//业务标志类型,为生产委外单
                Arryidxinput1.Add(danwhao);

                AttachmentForm fj = new AttachmentForm(Arryidxinput1);
                // The dialog is modal, so the form waits until attachment management is closed;
                // any error is swallowed.
                fj.ShowDialog();
            }
            catch
            {

            }

        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
