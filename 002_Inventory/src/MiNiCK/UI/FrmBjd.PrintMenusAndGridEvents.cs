/*
 * Event handlers for the quotation form: sorting, selecting and copying rows in the list grid
 * (dgvlb) and the detail grid (dgvmx), filling the filter combo boxes once, printing the list and
 * the current quotation through FastReport-style templates, creating a customer order from the
 * current quotation, and saving or resetting column layouts. Print handlers for the list build a
 * DataTable from dgvlb plus "name|value" parameter strings and open ReportViewerForm. Detail print
 * handlers only pick a template file name and delegate to PrintDanNew. The list and detail grids
 * are told apart by the tab index of Tc: index 0 is the list (key "bjdlb") and any other index is
 * the detail (key "bjdmx").
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Production.UI;
namespace MiNiCK.UI
{
    public partial class FrmBjd : System.Windows.Forms.Form
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // Managed components are released only when called from Dispose(), not from a
            // finalizer; the base class then releases the form's own handles.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //数据排序
        private void dgvlb_SortCompare(object sender, DataGridViewSortCompareEventArgs e) {
            DataGridView dgv = dgvlb;
            // Only these four columns get numeric ordering; every other column keeps the grid's
            // default comparison, which would order text such as "10" before "9".
            if (dgv.Columns[e.Column.Index].Name == "dgsl" || dgv.Columns[e.Column.Index].Name == "dgje" || dgv.Columns[e.Column.Index].Name == "szz1" || dgv.Columns[e.Column.Index].Name=="szz2") {
                try {
                    // The sign of the decimal difference becomes -1, 0 or 1; for example, values
                    // "12.5" and "3" give 9.5 > 0, so the result is 1 and the first row sorts
                    // after the second in ascending order.
                    e.SortResult = ((AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2)) > 0 ? 1 : ((AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2)) < 0 ? -1 : 0));
                    // If anything above throws, the empty catch swallows it and Handled stays
                    // false, so the grid falls back to its default comparison for that pair.
                    e.Handled = true;
                } catch {
                }

            }
        }

        private void dgvmx_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            System.Windows.Forms.DataGridView dgv = dgvmx;
            // Skips header clicks (RowIndex -1) and the uncommitted new row, which has no saved
            // "bm" value to show.
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex) {
                AppHelper.showPic(dgv["bm", e.RowIndex].Value.ToString());
            } 

        }

        private void 打印240x93ToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void 打印240x140ToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void 打印240x280ToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void txtddkh_SelectedValueChanged(object sender, EventArgs e) {
        }

        private void tsb_YunDaochu_Click(object sender, EventArgs e) {
            // The permission gate runs before any export work, so a refused operator gets only the
            // message and nothing is produced.
            if (!AppHelper.qxpassByDt(51, "i06")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            AppHelper.CreateYunRpt(dgvlb, "报价单列表");
        }

        private void timer1_Tick(object sender, EventArgs e) {
            // The timer is switched off first so the combo boxes are loaded once, even if loading
            // takes longer than the timer interval.
            this.timer1.Enabled = false;
            AppHelper.setDbtocmb("select s01 from tb_06 order by s01", this.cmbjdr, 1);
            AppHelper.setDbtocmb("select s01 from tb_06 order by s01", this.zdrcz, 1);
            AppHelper.setDbtocmb("select s01 from tb_06 order by s01", this.shrcz, 1);
            AppHelper.setDbtocmb("select distinct s06 from tb_207 order by s06", this.jbrcz, 1);
            // The customer combo skips three fixed placeholder names and requires i99=0 with
            // either i01=0 or both i02=1 and i01=1; the last argument comes from the current
            // operator's Bm and is passed to the helper alongside the query.
            AppHelper.setDbtocmb_ForXgdw(string.Format("select s01 as mc,s02 as dz,s03 as dh,s04 as cz,s05 as lxr,s06 as sj,s07,s08,s09,d01 as kuan,s11,s12,s13 from tb_02 where s01<>'根据不同货品分别选择' and s01<>'请选择供应商' and s01<>'费用支出'and (i01=0 or (i02=1 and i01=1)) and i99=0"), this.ddkhcz, 1,AppHelper.NoSeeOtherYwy(Shared.AppSettings.CurrentOperator.Bm));
            AppHelper.setDbtocmb("select distinct s04 from tb_207 order by s04", this.scbmcz, 1);
        }

        private void dgvlb_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
            AppHelper.ChkCell((DataGridView)sender);
        }

        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e) {
            AppHelper.selectRqTjfw(cmbRqTjfw,dtFrom,dtTo);
        }

        private void 标准格式ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!AppHelper.qxpassByDt(51, "i07")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The DataSet is filled here but only dt itself is passed to the viewer.
            DataSet dss = new DataSet();
            DataTable dt = GetDgvToTable(dgvlb);
            dt.TableName = "khddlb";
            dss.Tables.Add(dt);

            string gsmc = string.Empty;
            string bt = string.Empty;
            string p1 = string.Format("统计日期：从 {0} 到 {1} ", this.dtFrom.Value.ToString(AppHelper.fat_datestr_print), this.dtTo.Value.ToString(AppHelper.fat_datestr_print));
            // Only argument {1}, the current time, is used, so this string holds the print date
            // and not the operator name.
            string p2 = string.Format("制表日期：{1}", Shared.AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString(AppHelper.fat_datestr_print));
            string p3 = string.Format("制表人：{0}", Shared.AppSettings.CurrentOperator.Name);
            // When iPrintZbMc is 1 the header shows zbMc; any other value shows softuser.mc.
            if (Shared.AppSettings.iPrintZbMc == 1) { gsmc = Shared.AppSettings.zbMc; } else { gsmc = Shared.AppSettings.softuser.mc; }
            bt = "报价单列表";
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", bt));
            al.Add(string.Format("{0}|{1}", "x1", Shared.AppSettings.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", p1));
            // The "p2" slot receives the preparer line (p3) and the next "p3" slot receives the
            // print date line (p2), so the template sees preparer before date.
            al.Add(string.Format("{0}|{1}", "p2", p3));            
            al.Add(string.Format("{0}|{1}", "p3", p2));
            al.Add(string.Format("{0}|{1}", "p4", LblS02cz.Text));
            // Slots p5 to p10 are always sent empty.
            al.Add(string.Format("{0}|{1}", "p5", ""));
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
            System.Collections.ArrayList alT_bt = new System.Collections.ArrayList();
            alT_bt.Add(string.Format(""));
            // This handler and the quantity-only one below build identical data and parameters;
            // they differ only in the template file passed here.
            ReportViewerForm frpt = new ReportViewerForm(dt, "bjdlb.frx", al, alT_bt);
            frpt.Show();
        }

        private void 仅有数量ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!AppHelper.qxpassByDt(51, "i07")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet dss = new DataSet();
            DataTable dt = GetDgvToTable(dgvlb);
            dt.TableName = "khddlb";
            dss.Tables.Add(dt);

            string gsmc = string.Empty;
            string bt = string.Empty;
            string p1 = string.Format("统计日期：从 {0} 到 {1} ", this.dtFrom.Value.ToString(AppHelper.fat_datestr_print), this.dtTo.Value.ToString(AppHelper.fat_datestr_print));
            string p2 = string.Format("制表日期：{1}", Shared.AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString(AppHelper.fat_datestr_print));
            string p3 = string.Format("制表人：{0}", Shared.AppSettings.CurrentOperator.Name);
            if (Shared.AppSettings.iPrintZbMc == 1) { gsmc = Shared.AppSettings.zbMc; } else { gsmc = Shared.AppSettings.softuser.mc; }
            bt = "报价单列表";
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", bt));
            al.Add(string.Format("{0}|{1}", "x1", Shared.AppSettings.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", p1));
            al.Add(string.Format("{0}|{1}", "p2", p3));
            al.Add(string.Format("{0}|{1}", "p3", p2));
            al.Add(string.Format("{0}|{1}", "p4", LblS02cz.Text));
            al.Add(string.Format("{0}|{1}", "p5", ""));
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
            System.Collections.ArrayList alT_bt = new System.Collections.ArrayList();
            alT_bt.Add(string.Format(""));
            ReportViewerForm frpt = new ReportViewerForm(dt, "bjdlb_sl.frx", al, alT_bt);
            frpt.Show();
        }

        private void btn_khdd_Click(object sender, EventArgs e) {
            // The button stays disabled while the order is generated and saved, so a double click
            // cannot start a second order; it is re-enabled on the duplicate path and after
            // saving.
            btn_khdd.Enabled = false;
            // A new order number is generated from the current time with prefix "OD" and the
            // argument 30.
            string nkhddid = AppHelper.GetNewKhddDanID(System.DateTime.Now, "OD", 30);
            // Before the number is embedded in the SQL text, null is turned into an empty string
            // and single quotes are doubled; a match counts only among rows with i99=0.
            if (AppHelper.Exist(string.Format("select count(s01) from tb_45 where i99=0 and s01='{0}'",(nkhddid ?? string.Empty).Replace("'", "''")))) {
                MessageBox.Show(string.Format("系统中已经有一张号码为[{0}]的客户订单了，单号是不能重复的哦，请重输入一个新的单号！",nkhddid), "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btn_khdd.Enabled = true;
                return;
            }            
            // The new order copies the detail grid rows, header fields and the quantity and amount
            // totals, uses the current operator as maker and today as its date, and notes the
            // source quotation number in its remark field.
            AppHelper.SaveKhddDanToDB_fromBjd(true, dgvmx, nkhddid, string.Empty, this.txtysdh.Text, this.txtddkh.Text, this.txtscbm.Text, "", txtjbr.Text, Shared.AppSettings.CurrentOperator.Name, "-", string.Format("由报价单:{0}自动生成",this.txtddhm.Text), AppHelper.StrToDecimal(this.txtslsum.Text), DateTime.Now,this.dtyjjhrq.Value, AppHelper.StrToDecimal(txtjesum.Text));
            MessageBox.Show("已经为您成功生成了一张客户订单,请到:订单管理-客户订单 界面查看,并进行审核等下一步操作!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            btn_khdd.Enabled = true;
        }

        private void 标准格式ToolStripMenuItem1_Click(object sender, EventArgs e) {
            PrintDanNew("bjdmxA4.frx");
        }

        private void 仅数量ToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintDanNew("bjdmxA4_sl.frx");
        }

        private void 标准格式ToolStripMenuItem2_Click(object sender, EventArgs e) {
            PrintDanNew("bjdmx240x93.frx");
        }

        private void 仅数量ToolStripMenuItem1_Click(object sender, EventArgs e) {
            PrintDanNew("bjdmx240x93_sl.frx");
        }

        private void 标准格式ToolStripMenuItem3_Click(object sender, EventArgs e) {
            PrintDanNew("bjdmx240x140.frx");
        }

        private void 仅数量ToolStripMenuItem2_Click(object sender, EventArgs e) {
            PrintDanNew("bjdmx240x140_sl.frx");
        }

        private void 标准格式ToolStripMenuItem4_Click(object sender, EventArgs e) {
            PrintDanNew("bjdmx240x280.frx");
        }

        private void 仅数量ToolStripMenuItem3_Click(object sender, EventArgs e) {
            PrintDanNew("bjdmx240x280_sl.frx");
        }

        private void rMnu_dgvdandetail_01_Click(object sender, EventArgs e) {
            AppHelper.doCopy_rightKey(this.dgvmx);
        }

        private void rMnu01_Click(object sender, EventArgs e) {
            AppHelper.doCopy_rightKey(this.dgvlb);
        }

        private void 方案一ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // On first use of a custom scheme the A4 template is copied to bjdmxz1.frx, so the
                // scheme starts from the A4 layout and later edits stay in its own file; if
                // neither file exists nothing is printed and no message is shown.
                if (!System.IO.File.Exists(string.Format("{0}bjdmxz1.frx", Shared.AppSettings.AppPath))) {
                    if (System.IO.File.Exists(string.Format("{0}bjdmxA4.frx", Shared.AppSettings.AppPath))) {
                        System.IO.File.Copy(string.Format("{0}bjdmxA4.frx", Shared.AppSettings.AppPath), string.Format("{0}bjdmxz1.frx", Shared.AppSettings.AppPath));
                    }
                    else {
                        return;
                    }
                }
                // Any exception from the copy or the print is swallowed by the empty catch below.
                this.PrintDanNew("bjdmxz1.frx");
            } catch {
            }
        }

        private void 方案二ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // Same copy-on-first-use rule as scheme one, writing to bjdmxz2.frx.
                if (!System.IO.File.Exists(string.Format("{0}bjdmxz2.frx", Shared.AppSettings.AppPath))) {
                    if (System.IO.File.Exists(string.Format("{0}bjdmxA4.frx", Shared.AppSettings.AppPath))) {
                        System.IO.File.Copy(string.Format("{0}bjdmxA4.frx", Shared.AppSettings.AppPath), string.Format("{0}bjdmxz2.frx", Shared.AppSettings.AppPath));
                    }
                    else {
                        return;
                    }
                }
                this.PrintDanNew("bjdmxz2.frx");
            } catch {
            }
        }

        private void 方案三ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // Same copy-on-first-use rule as scheme one, writing to bjdmxz3.frx.
                if (!System.IO.File.Exists(string.Format("{0}bjdmxz3.frx", Shared.AppSettings.AppPath))) {
                    if (System.IO.File.Exists(string.Format("{0}bjdmxA4.frx", Shared.AppSettings.AppPath))) {
                        System.IO.File.Copy(string.Format("{0}bjdmxA4.frx", Shared.AppSettings.AppPath), string.Format("{0}bjdmxz3.frx", Shared.AppSettings.AppPath));
                    }
                    else {
                        return;
                    }
                }
                this.PrintDanNew("bjdmxz3.frx");
            } catch {
            }
            
        }

        private void lnk_Fjgl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                string dh = this.txtddhm.Text;
                string dhlxmc = "单据号码";
                // An empty number or the "系统自动生成" placeholder means the quotation has not been
                // saved yet, so attachments cannot be tied to it.
                if (string.IsNullOrEmpty(dh) || dh == "系统自动生成") {
                    MessageBox.Show(string.Format("【{0}】不能为空，请先将信息填写完整并保存后,再执行本操作！", dhlxmc), "佳智源小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                System.Collections.ArrayList al = new System.Collections.ArrayList();
                // The attachment form receives a two-item list: the fixed type code "5" followed
                // by the document number.
                al.Add("5"); al.Add(dh);
                AttachmentForm frm = new AttachmentForm(al);
                frm.ShowDialog();
            } catch {
            }
        }

        private void tsbSetCol_Click(object sender, EventArgs e) {
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            // Column settings open for the grid on the visible tab, under the key that the
            // column-order save and reset handlers use too.
            if (Tc.SelectedIndex == 0) {
                al.Add("bjdlb"); FrmTbSet frm = new FrmTbSet(al, this.dgvlb); frm.ShowDialog();
            }
            else {
                al.Add("bjdmx"); FrmTbSet frm = new FrmTbSet(al, this.dgvmx); frm.ShowDialog();
            }
        }

        private void lnk_colsorder_save_Click(object sender, EventArgs e) {
            if (Tc.SelectedIndex == 0) {
                AppHelper.saveColsOrder("bjdlb", dgvlb);
            } else {
                AppHelper.saveColsOrder("bjdmx",dgvmx);
            }
        }

        private void lnk_colsorder_reset_Click(object sender, EventArgs e) {
            if (Tc.SelectedIndex == 0) {
                AppHelper.resetColsOrder("bjdlb");
            } else {
                AppHelper.resetColsOrder("bjdmx");
            }
        }

        private void dgvlb_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e) {
            DataGridView dgv = dgvlb;
            // The modifier test is exact equality, so Ctrl+Shift or Ctrl+Alt clicks match neither
            // branch; Ctrl+left click ticks "chk" on every selected row and Alt+left click clears
            // it.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && System.Windows.Forms.Control.ModifierKeys == (System.Windows.Forms.Keys.Control)) {
                if (dgv.SelectedRows.Count > 0) {
                    // The loop stops before NewRowIndex, so the uncommitted new row is never
                    // ticked; when the grid allows no new row, NewRowIndex is -1 and no row is
                    // changed.
                    for (int i = 0; i < dgv.NewRowIndex; i++) {
                        if (dgv.Rows[i].Selected) {
                            dgv.Rows[i].Cells["chk"].Value = true;
                        }
                    }
                }
            } else if (e.Button == System.Windows.Forms.MouseButtons.Left && System.Windows.Forms.Control.ModifierKeys == (System.Windows.Forms.Keys.Alt)) {
                if (dgv.SelectedRows.Count > 0) {
                    for (int i = 0; i < dgv.NewRowIndex; i++) {
                        if (dgv.Rows[i].Selected) {
                            dgv.Rows[i].Cells["chk"].Value = false;
                        }
                    }
                }
            }
        }

    }
}
