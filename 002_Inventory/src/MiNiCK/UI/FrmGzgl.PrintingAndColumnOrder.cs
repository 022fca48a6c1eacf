/*
 * Prints the salary grid of this form through a report viewer, and lets the user arrange, save and
 * reset the grid's column order. Both print handlers first check a permission and stop with a
 * message if it fails. They then pick the company name for the header, copy the grid into a
 * DataTable and build a list of "name|value" report parameters. The selected tab decides the
 * template and parameters: tab 0 gives a list report built from the date range and summary labels,
 * and any other tab gives a voucher-style report built from the entry fields. All three
 * column-order handlers pass the same key "gzgl".
 */
using System;
using ReportViewerForm = Production.UI.ReportViewerForm;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Shared;
namespace MiNiCK.UI
{
    public partial class FrmGzgl : System.Windows.Forms.Form
    {
        #region "自定义基本代码"

        //打印工资清单
        private void 打印列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is printed unless this permission check passes; the payslip print below is
            // guarded by the same check with the same arguments.
            if (!AppHelper.qxpassByDt(48, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string ZBmc = string.Empty;
            string reptitle = string.Empty;
            string sBHmc= "";   
            // The header name comes from zbMc only when iPrintZbMc equals 1; any other value,
            // including 0, falls back to the software user's mc.
            if (AppSettings.iPrintZbMc == 1)
            {
                ZBmc = AppSettings.zbMc;
            }
            else
            {
                ZBmc = AppSettings.softuser.mc;
            }

            reptitle = "工资发放列表";
            // Tab 0 prints the whole list with the date range and the lblS1 to lblS3 texts; every
            // other tab index takes the else branch and prints the current entry's fields.
            if (tc.SelectedIndex == 0)
            {
                DataSet ds = new DataSet();

                // The copied table is named "sfkdjlb" before it goes to the viewer, and every
                // branch of both handlers uses this same table name.
                DataTable dt = GetDgvToTable(this.Dgv);
                dt.TableName = "sfkdjlb";
                ds.Tables.Add(dt);
                //报表参数
                string s1 = reptitle;
                string p1 = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
                // Only the second format argument is used, so x1 is the label followed by today's
                // date in yyyy-MM-dd form; the operator name passed first does not appear in it.
                string x1 = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
                string p2 = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);
                ArrayList al = new ArrayList();
                // Each parameter is one string with its name and value joined by "|", e.g.
                // "s1|工资发放列表" for the title entry below.
                al.Add(string.Format("{0}|{1}", "gsmc", ZBmc));
                al.Add(string.Format("{0}|{1}", "s1", s1));
                al.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
                al.Add(string.Format("{0}|{1}", "p1", p1));
                al.Add(string.Format("{0}|{1}", "p2", p2));
                al.Add(string.Format("{0}|{1}", "p3", x1));
                // p4 and p5 take the current header texts of the xgdw and je columns, so both
                // columns must exist in Dgv for these lines to succeed, and renamed headers change
                // the printed captions.
                al.Add(string.Format("{0}|{1}", "p4", this.Dgv.Columns["xgdw"].HeaderText.ToString()));
                al.Add(string.Format("{0}|{1}", "p5", this.Dgv.Columns["je"].HeaderText.ToString()));
                al.Add(string.Format("{0}|{1}", "p6", ""));
                al.Add(string.Format("{0}|{1}", "p7", lblS1.Text));
                al.Add(string.Format("{0}|{1}", "p8", lblS2.Text));
                al.Add(string.Format("{0}|{1}", "p9", lblS3.Text));
                al.Add(string.Format("{0}|{1}", "p10", ""));

                // The second list passed to the viewer holds a single empty string in every branch
                // of both handlers.
                ArrayList al2 = new ArrayList();
                al2.Add("");

                // Show opens the viewer modelessly, so the handler returns at once and the form
                // stays usable while the report is open.
                ReportViewerForm frpt = new ReportViewerForm(dt, "gzfflb.frx", al, al2);
                frpt.Show();
                return;

            }
            else
            {
                // Here the same grid copy is sent, but the parameters are read from the entry
                // fields of the current record rather than from the list filters.
                DataSet ds = new DataSet();

                DataTable dt = GetDgvToTable(this.Dgv);

                dt.TableName = "sfkdjlb";
                ds.Tables.Add(dt);
                //报表参数
                string s1 = reptitle;

                ArrayList al = new ArrayList();
                al.Add(string.Format("{0}|{1}", "gsmc", ZBmc));
                al.Add(string.Format("{0}|{1}", "s1", s1));
                al.Add(string.Format("{0}|{1}","x1", ""));
                al.Add(string.Format("{0}|{1}", "p1", string.Format("编号：{0}",txtPzhm.Text)));
                al.Add(string.Format("{0}|{1}", "p2", string.Format("日期：{0}",dtFsrq.Value.ToString("yyyy-MM-dd"))));
                al.Add(string.Format("{0}|{1}", "p3", cmbXgdw.Text));
                // p4 shows the amount twice: ToDaXie's result for the txtJe text, then the raw
                // text in brackets, e.g. txtJe "120.50" gives ToDaXie's output followed by
                // "(120.50)".
                al.Add(string.Format("{0}|{1}", "p4", string.Format("{0}({1})", AppHelper.ToDaXie(txtJe.Text),txtJe.Text)));
                al.Add(string.Format("{0}|{1}", "p5", txtShr.Text));
                al.Add(string.Format("{0}|{1}", "p6", txtZdr.Text));
                al.Add(string.Format("{0}|{1}", "p7", txtBz.Text));
                al.Add(string.Format("{0}|{1}", "p8", sBHmc));
                al.Add(string.Format("{0}|{1}", "p9", ""));
                al.Add(string.Format("{0}|{1}", "p10", ""));
                // p11 to p13 carry the three combo box texts; p14 to p20 are sent as empty
                // strings.
                al.Add(string.Format("{0}|{1}", "p11", cmbS1.Text));
                al.Add(string.Format("{0}|{1}", "p12", cmbS2.Text));
                al.Add(string.Format("{0}|{1}", "p13", cmbS3.Text));
                al.Add(string.Format("{0}|{1}", "p14", ""));
                al.Add(string.Format("{0}|{1}", "p15", ""));
                al.Add(string.Format("{0}|{1}", "p16", ""));
                al.Add(string.Format("{0}|{1}", "p17", ""));
                al.Add(string.Format("{0}|{1}", "p18", ""));
                al.Add(string.Format("{0}|{1}", "p19", ""));
                al.Add(string.Format("{0}|{1}", "p20", ""));

                ArrayList al2 = new ArrayList();
                al2.Add("");

                // The else branches of both print handlers use the sfkpz.frx template; the
                // templates differ only on tab 0.
                ReportViewerForm frpt = new ReportViewerForm(dt, "sfkpz.frx", al, al2);
                frpt.Show();
            }
        }

        //打印工资条
        private void 打印工资条ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!AppHelper.qxpassByDt(48, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string ZBmc = string.Empty;
            string reptitle = string.Empty;
            string sBHmc = "";           
            if (AppSettings.iPrintZbMc == 1)
            {
                ZBmc = AppSettings.zbMc;
            }
            else
            {
                ZBmc = AppSettings.softuser.mc;
            }

            reptitle = "工资发放列表";
            if (tc.SelectedIndex == 0)
            {
                DataSet ds = new DataSet();

                // Unlike the list print, the payslip copy passes 1 as a second argument to
                // GetDgvToTable, and the result goes to the gzt.frx template; the parameters
                // otherwise match the list print.
                DataTable dt = GetDgvToTable(this.Dgv,1);
                dt.TableName = "sfkdjlb";
                ds.Tables.Add(dt);
                //报表参数
                string s1 = reptitle;
                string p1 = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
                string x1 = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
                string p2 = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);
                ArrayList al = new ArrayList();
                al.Add(string.Format("{0}|{1}", "gsmc", ZBmc));
                al.Add(string.Format("{0}|{1}", "s1", s1));
                al.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
                al.Add(string.Format("{0}|{1}", "p1", p1));
                al.Add(string.Format("{0}|{1}", "p2", p2));
                al.Add(string.Format("{0}|{1}", "p3", x1));
                al.Add(string.Format("{0}|{1}", "p4", this.Dgv.Columns["xgdw"].HeaderText.ToString()));
                al.Add(string.Format("{0}|{1}", "p5", this.Dgv.Columns["je"].HeaderText.ToString()));
                al.Add(string.Format("{0}|{1}", "p6", ""));
                al.Add(string.Format("{0}|{1}", "p7", lblS1.Text));
                al.Add(string.Format("{0}|{1}", "p8", lblS2.Text));
                al.Add(string.Format("{0}|{1}", "p9", lblS3.Text));
                al.Add(string.Format("{0}|{1}", "p10", ""));

                ArrayList al2 = new ArrayList();
                al2.Add("");

                ReportViewerForm frpt = new ReportViewerForm(dt, "gzt.frx", al, al2);
                frpt.Show();
                return;

            }
            else
            {
                DataSet ds = new DataSet();

                // Outside tab 0 the payslip command uses the plain grid copy and the same template
                // and parameters as the list command, so both menu items print the same report
                // there.
                DataTable dt = GetDgvToTable(this.Dgv);

                dt.TableName = "sfkdjlb";
                ds.Tables.Add(dt);
                //报表参数
                string s1 = reptitle;

                ArrayList al = new ArrayList();
                al.Add(string.Format("{0}|{1}", "gsmc", ZBmc));
                al.Add(string.Format("{0}|{1}", "s1", s1));
                al.Add(string.Format("{0}|{1}", "x1", ""));
                al.Add(string.Format("{0}|{1}", "p1", string.Format("编号：{0}", txtPzhm.Text)));
                al.Add(string.Format("{0}|{1}", "p2", string.Format("日期：{0}", dtFsrq.Value.ToString("yyyy-MM-dd"))));
                al.Add(string.Format("{0}|{1}", "p3", cmbXgdw.Text));
                al.Add(string.Format("{0}|{1}", "p4", string.Format("{0}({1})", AppHelper.ToDaXie(txtJe.Text), txtJe.Text)));
                al.Add(string.Format("{0}|{1}", "p5", txtShr.Text));
                al.Add(string.Format("{0}|{1}", "p6", txtZdr.Text));
                al.Add(string.Format("{0}|{1}", "p7", txtBz.Text));
                al.Add(string.Format("{0}|{1}", "p8", sBHmc));
                al.Add(string.Format("{0}|{1}", "p9", ""));
                al.Add(string.Format("{0}|{1}", "p10", ""));
                al.Add(string.Format("{0}|{1}", "p11", cmbS1.Text));
                al.Add(string.Format("{0}|{1}", "p12", cmbS2.Text));
                al.Add(string.Format("{0}|{1}", "p13", cmbS3.Text));
                al.Add(string.Format("{0}|{1}", "p14", ""));
                al.Add(string.Format("{0}|{1}", "p15", ""));
                al.Add(string.Format("{0}|{1}", "p16", ""));
                al.Add(string.Format("{0}|{1}", "p17", ""));
                al.Add(string.Format("{0}|{1}", "p18", ""));
                al.Add(string.Format("{0}|{1}", "p19", ""));
                al.Add(string.Format("{0}|{1}", "p20", ""));

                ArrayList al2 = new ArrayList();
                al2.Add("");

                ReportViewerForm frpt = new ReportViewerForm(dt, "sfkpz.frx", al, al2);
                frpt.Show();
            }
        }

        #endregion

        #region "系统窗体控件事件代码"

        private void tsbSetCol_Click(object sender, System.EventArgs e)
        {
            // FrmTbSet receives the key "gzgl" in a list together with the grid and is shown
            // modally, so this handler waits until the dialog is closed.
            ArrayList myal = new ArrayList();
            myal.Add("gzgl");
            FrmTbSet ck = new FrmTbSet(myal, this.Dgv);
            ck.ShowDialog();
        }

        private void lnk_colsorder_save_Click(object sender, System.EventArgs e)
        {
            // Saves Dgv's current column order under "gzgl", the same key the settings dialog and
            // the reset handler use.
            AppHelper.saveColsOrder("gzgl", Dgv);
        }

        private void lnk_colsorder_reset_Click(object sender, System.EventArgs e)
        {
            // Reset is keyed by "gzgl" alone; the grid itself is not passed to this call.
            AppHelper.resetColsOrder("gzgl");
        }
        #endregion
        #region "系统自动生成的代码"
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and designer components were
            // created; base.Dispose runs in every case so the form's own resources are released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
