/*
 * Runs the production assembly order screen: searching the document list, changing document state
 * (approve, reverse approval, close, reopen, delete), and switching between the list and detail
 * tabs. Permission checks go through Qx before any action. SetState is the shared path for every
 * state change. It gathers document numbers from the ticked list rows, or takes the current
 * document on the detail tab. It then hands them to BomListBuilder.SetSczzdState with a guard
 * condition and SQL, re-runs the search through Reload, and reports success and failure counts.
 * Printing and export read the same two grids and header controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    //生产组装单：查询、审核/反审、结单/反结单、删除、打印、导出等
    public partial class ProductionAssemblyForm : Form
    {
        const string NoQx = "您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！";

        /// <summary>
        /// Returns true when BomListBuilder.qxpass grants the given right under the
        /// production-order group. Otherwise it shows the NoQx notice and returns false, so callers
        /// just return.
        /// </summary>
        private bool Qx(string qx)
        {
            if (BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, qx)) return true;
            MessageBox.Show(NoQx, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }

        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            // Rebuilds ListGrid from every filter control. The "sNN"/"d01" strings are passed
            // alongside their filter texts and operator combos.
            BomListBuilder.ShowSczzdList(ListGrid, chkEasyShow.Checked, false, CreatedFromDate.Value, CreatedToDate.Value, ExpectedFinishCheck.Checked, ExpectedFinishFromDate.Value, ExpectedFinishToDate.Value,
                "s01", DocNoFilter.Text, DocNoOperator.Text, "s02", SrcDocNoFilter.Text, RefNoFilter.Text, "s03", OrderNoFilter.Text, OrderNoOperator.Text, "s04", DeptFilter.Text, DeptOperator.Text,
                "s06", HandlerCombo.Text, HandlerFilter.Text, "s07", CreatorCombo.Text, CreatorFilter.Text, "s08", AuditorCombo.Text, AuditorFilter.Text, "s11", CloserCombo.Text, CloserFilter.Text,
                "s09", GroupFilter.Text, BranchFilter.Text, "s13", Custom1Filter.Text, Custom1Operator.Text, "d01", QuantityFilter.Text, QuantityOperator.Text);
            // A list custom column stays visible only if it already was and the matching detail
            // column dgvMx_s0i is visible. The &= never re-shows a column hidden earlier.
            for (int i = 1; i <= 5; i++) ListGrid.Columns["dgvlb_zdy" + i].Visible &= DetailGrid.Columns["dgvMx_s0" + i].Visible;
            // The count subtracts one, treating the last row as the grid's new row: 11 rows show
            // 10.
            StatusLabel.Text = Convert.ToString(ListGrid.Rows.Count - 1);
        }

        //当前显示的单据是否为列表中选中的单据
        private bool IsCurrent()
        {
            // True only when a real, non-new list row is current, OrderNoBox is filled, and that
            // row's scdh equals OrderNoBox. This keeps the detail tab from acting on a document
            // other than the highlighted one.
            return ListGrid.CurrentRow != null && ListGrid.CurrentRow.Index != ListGrid.NewRowIndex && OrderNoBox.Text != ""
                && Convert.ToString(ListGrid["scdh", ListGrid.CurrentRow.Index].Value) == OrderNoBox.Text;
        }

        //列表页：勾选的单据；明细页：当前单据
        private List<string> Selected(string cz)
        {
            List<string> l = new List<string>();
            if (MainTabs.SelectedIndex == 0)
            {
                // Uses EditedFormattedValue so a tick still in edit counts. Document numbers
                // already collected are skipped, so each number appears once.
                foreach (DataGridViewRow r in ListGrid.Rows)
                    if (!r.IsNewRow && Convert.ToBoolean(r.Cells["chk"].EditedFormattedValue) && !l.Contains(r.Cells["scdh"].Value.ToString())) l.Add(r.Cells["scdh"].Value.ToString());
            }
            else if (IsCurrent()) l.Add(OrderNoBox.Text);
            else MessageBox.Show(string.Format("要先点击需要{0}的行，然后再点击上方的【{0}】按钮！", cz), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // An empty list means nothing was chosen, or the prompt was shown; SetState stops on
            // it.
            return l;
        }

        //刷新列表并重新显示当前单据的表头
        private void Reload(string dh)
        {
            // Re-runs the search with the current filters, so state changes just made show in the
            // list.
            Bt_Cz_Click(SearchButton, null);
            foreach (DataGridViewRow r in ListGrid.Rows)
                if (!r.IsNewRow && Convert.ToString(r.Cells["scdh"].Value) == dh)
                {
                    ListGrid.CurrentCell = r.Cells["scdh"];
                    // Simulates a click on column 1 of the matching row so the header of document
                    // dh is reloaded. If dh is no longer listed, nothing is selected.
                    dgvlb_CellClick(ListGrid, new DataGridViewCellEventArgs(1, r.Index));
                    // Unticks the reloaded row so a following batch action does not pick it up
                    // again.
                    r.Cells["chk"].Value = false;
                    break;
                }
        }

        //审核、反审、结单、反结单、删除：cond 为可执行的条件
        private void SetState(string qx, string cz, string cond, params string[] sqls)
        {
            // Order matters: permission first, then selection, then the delete confirmation, and
            // only then the database call.
            if (!Qx(qx)) return;
            List<string> dhs = Selected(cz);
            if (dhs.Count == 0) return;
            if (cz == "删除" && MessageBox.Show("单据删除后将不可恢复，您确定真的要删除吗？", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            // cond is the guard a document must meet before the sqls run. ok is the count that
            // succeeded: with 5 selected and 3 passing, the message reports 3 succeeded and 2
            // failed.
            int ok = BomListBuilder.SetSczzdState(dhs, cond, sqls);
            // After deleting, the detail tab no longer has a document, so the list tab is shown.
            if (cz == "删除") MainTabs.SelectedIndex = 0;
            // Reloads using OrderNoBox as it stands after the action, re-selecting that document
            // if it is still listed.
            Reload(OrderNoBox.Text);
            MessageBox.Show(string.Format("{0}操作执行完成！\n\n{0}成功：{1}条数据\n\n{0}失败：{2}条数据！", cz, ok, dhs.Count - ok), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void tsbSh_Click(object sender, EventArgs e) { SetState("i08", "审核", "s08='-'", "update tb_65 set i01=1,s08=@p1 where s01=@p0"); }
        /// <summary>
        /// Reversal needs s08 set and both s11 and s12 still '-'. It puts s08 back to '-' and i01
        /// to 0.
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e) { SetState("i09", "反审", "s08<>'-' and s11='-' and s12='-'", "update tb_65 set i01=0,s08='-' where s01=@p0"); }
        private void tsbJd_Click(object sender, EventArgs e) { SetState("i10", "结单", "s11='-'", "update tb_65 set s11=@p1 where s01=@p0"); }
        private void tsbFjd_Click(object sender, EventArgs e) { SetState("i11", "反结单", "s11<>'-'", "update tb_65 set s11='-' where s01=@p0"); }
        //删除：只删除未审核、未结单的单据
        private void tsbSC_Click(object sender, EventArgs e) { SetState("i04", "删除", "s08='-' and s11='-' and s12='-'", "delete from tb_65 where s01=@p0", "delete from tb_65b where s10=@p0"); }

        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Only entering the detail tab (index 1) needs work; moving to the list tab is left
            // alone.
            if (e.TabPageIndex != 1) return;
            // In add mode, existing detail rows are cleared only when more than one row exists.
            // Otherwise the highlighted document's details are loaded. If the list selection is
            // not current, the grid keeps what it had.
            if (isAdd) { if (DetailGrid.Rows.Count > 1) DetailGrid.Rows.Clear(); }
            else if (IsCurrent()) BomListBuilder.ShowDanDetail_sczzd(DetailGrid, OrderNoBox.Text);
        }

        private void Tc_Selected(object sender, TabControlEventArgs e)
        {
            bool mx = e.TabPageIndex == 1;
            // The last detail row's bm cell gets the "add goods" hint while CancelButton is
            // visible, meaning a document is being edited. It is blanked otherwise.
            if (mx && DetailGrid.Rows.Count > 0) DetailGrid["bm", DetailGrid.Rows.Count - 1].Value = CancelButton.Visible ? "点击这里添加货品" : "";
            tsbPrinDanLb01.Visible = !mx;
            // The list print item shows only on the list tab; the per-document print items show
            // only on the detail tab.
            printdan01b.Visible = printdan02b.Visible = printdan03b.Visible = printdan04b.Visible = tsbPrintNew.Visible = mx;
        }

        private void dgvlb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only in "documents only" mode, and not on the header row (RowIndex -1) or the new
            // row. The click handler loads the header before the tab switch.
            if (chkEasyShow.Checked && e.RowIndex != -1 && ListGrid.CurrentRow != null && ListGrid.CurrentRow.Index != ListGrid.NewRowIndex)
            {
                dgvlb_CellClick(sender, e);
                MainTabs.SelectedIndex = 1;
            }
        }

        //第一列表头：全选/反选
        private void dgvlb_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != 0) return;
            // The header text is the toggle state: "全选" ticks all real rows, then the header flips
            // to "反选", which unticks them next time.
            bool all = ListGrid.Columns["chk"].HeaderText == "全选";
            foreach (DataGridViewRow r in ListGrid.Rows) if (!r.IsNewRow) r.Cells["chk"].Value = all;
            ListGrid.Columns["chk"].HeaderText = all ? "反选" : "全选";
            // Clears the current cell when there is at least one real row.
            if (ListGrid.Rows.Count > 1) ListGrid.CurrentCell = null;
        }

        private void chkEasyShow_CheckedChanged(object sender, EventArgs e)
        {
            // All these toolbar buttons follow the "documents only" checkbox, so they are hidden
            // while it is unchecked.
            AddButton.Visible = EditButton.Visible = DeleteButton.Visible = AuditButton.Visible = SendButton.Visible = CloseOrderButton.Visible = ReopenOrderButton.Visible = PrintDropDown.Visible = chkEasyShow.Checked;
        }

        private void dgvmx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            // Only edits to the quantity column "sl" are normalised.
            if (g.Columns[e.ColumnIndex].Name != "sl") return;
            string qty = g["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
            // Text that BomListBuilder.IsQuanJiao flags is converted with ToBanJiao before the
            // number check.
            if (BomListBuilder.IsQuanJiao(qty)) qty = BomListBuilder.ToBanJiao(qty);
            // Empty or non-numeric input becomes 1: typing "abc" stores 1 formatted with
            // XswFmtStr_Sl. Valid input is parsed as decimal and formatted the same way.
            g["sl", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, string.IsNullOrEmpty(qty) || !BomListBuilder.IsNumberByRegex(qty) ? 1m : Convert.ToDecimal(qty));
            BomListBuilder.dgvsum(g, 5, AppSettings.XswFmtStr_Sl);
            // After dgvsum recomputes column 5, the total is read from the sl cell of the grid's
            // new row.
            TotalQtyBox.Text = g["sl", g.NewRowIndex].Value.ToString();
        }

        //修改单据时改了下单日期，单号随之改变
        private void dtxdrq_ValueChanged(object sender, EventArgs e)
        {
            // Fires only while editing an existing document (save visible, not adding).
            // DocDatePicker.Tag holds the date loaded with it. Only the date part is compared, so
            // a time-only change does nothing.
            if (SaveButton.Visible && !isAdd && DocDatePicker.Tag != null && DocDatePicker.Value.Date != Convert.ToDateTime(DocDatePicker.Tag).Date)
            {
                MessageBox.Show("请注意：您修改了单据日期，单据号码将会发生改变！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // A new number is generated from the new date with prefix "ZZ".
                OrderNoBox.Text = AppCore.Sub.GetNewSczzDanID(DocDatePicker.Value, "ZZ", 1);
            }
        }

        /// <summary>
        /// Selects all text on click so a new value replaces the old one.
        /// </summary>
        private void scslcz_Click(object sender, EventArgs e) { ((TextBox)sender).SelectAll(); }
        private void txtslsum_Click(object sender, EventArgs e) { ((TextBox)sender).SelectAll(); }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            // Picker mode 20 feeds SetSalesOrderFromList through myEvent. The dialog is modal, so
            // the field is set before this returns.
            FrmSelectXgdw w = new FrmSelectXgdw(20, "");
            w.myEvent += SetSalesOrderFromList;
            w.ShowDialog();
        }
        private void btn_Select2_Click(object sender, EventArgs e)
        {
            // Same picker in mode 2, feeding SetWorkshopFromList.
            FrmSelectXgdw w = new FrmSelectXgdw(2, "");
            w.myEvent += SetWorkshopFromList;
            w.ShowDialog();
        }

        private void tsbDr_Click(object sender, EventArgs e) { Qx("i05"); }

        //导出：列表页导出单据列表，明细页导出当前单据
        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (!Qx("i06")) return;
            // The list tab exports ListGrid, with a minute-resolution timestamp in the file name.
            // The detail tab exports DetailGrid with header lines built from the current
            // document's controls.
            if (MainTabs.SelectedIndex == 0)
                BomListBuilder.dgvtocsv(ListGrid, "生产组装单列表" + DateTime.Now.ToString("yyyyMMddHHmm"), 1, "生产组装单列表", DateTime.Now.ToString());
            else
                BomListBuilder.dgvtocsv_dandetail(DetailGrid, "生产组装单" + OrderNoBox.Text, 1,
                    string.Format("组装单号：{0} {1}：{2} 下单日期：{3} 预计完成日期：{4}", OrderNoBox.Text, label2.Text, RefNoBox.Text, DocDatePicker.Value.ToString("yyyy-MM-dd"), ExpectedFinishDate.Value.ToString("yyyy-MM-dd")),
                    string.Format("订单客户：{0} 生产部门：{1}", SalesOrderBox.Text, WorkshopBox.Text),
                    string.Format("经办人：{0} {1} {2}", HandlerBox.Text, lblleft.Text, lblright.Text), "",
                    string.Format("单据附注：{0}", BranchBox.Text));
        }

        private void FrmSczzd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only when editing is active, the detail grid has more than one
            // row, and the user picks Cancel.
            if (SaveButton.Visible && DetailGrid.Rows.Count > 1 && MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                e.Cancel = true;
            GC.Collect();
        }

        #region 打印
        private void tsbPrinDanLb01_Click(object sender, EventArgs e)
        {
            if (!Qx("i07")) return;
            // The report gets ListGrid as table "sctzdlb", plus an ArrayList of "key|value"
            // strings for titles, header, footer and optional logo.
            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(ListGrid);
            dt.TableName = "sctzdlb";
            ds.Tables.Add(dt);
            System.Collections.ArrayList l = new System.Collections.ArrayList();
            // The title uses zbMc when iPrintZbMc is 1, otherwise softuser.mc.
            l.Add("tm1|" + (AppSettings.iPrintZbMc == 1 ? AppSettings.zbMc : AppSettings.softuser.mc));
            l.Add("tm2|" + Text);
            l.Add(string.Format("ml|下单日期：{0} 至 {1}", CreatedFromDate.Value.ToString("yyyy-MM-dd"), CreatedToDate.Value.ToString("yyyy-MM-dd")));
            l.Add("mm|" + CustomFieldLabel.Text);
            l.Add(string.Format("mr|制表人：{0}　　　制表日期：{1}", AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd")));
            l.Add("bl|" + AppSettings.softuser.bq);
            l.Add("br|");
            // The logo entry is added only when PrintLogo is 1, as a file URL under AppPath.
            if (AppSettings.PrintLogo == 1) l.Add(string.Format("bm|file:///{0}{1}", AppSettings.AppPath, AppSettings.PrintLogoFilename));
            new FrmRptPrint(ds, "sctzdlb", l, dt.TableName).Show();
        }
        private void printdan01b_Click(object sender, EventArgs e) { }
        private void printdan02b_Click(object sender, EventArgs e) { }
        private void printdan03b_Click(object sender, EventArgs e) { }
        /// <summary>
        /// Each menu item passes a report name to PrintDan, PrintDan_jz or PrintDanNew. The "_zN"
        /// suffix selects a custom variant of the same paper size.
        /// </summary>
        private void printdan04b_Click(object sender, EventArgs e) { PrintDan_jz("sctzd04b"); }
        private void 标准A4ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd01b"); }
        private void 自一A4ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd01b_z1"); }
        private void 自二A4ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd01b_z2"); }
        private void 自三A4ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd01b_z3"); }
        private void 自四A4ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd01b_z4"); }
        private void 自五A4ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd01b_z5"); }
        private void 标准240x140ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd02b"); }
        private void 自一240x140ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd02b_z1"); }
        private void 自二240x140ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd02b_z2"); }
        private void 自三240x140ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd02b_z3"); }
        private void 自四240x140ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd02b_z4"); }
        private void 自五240x140ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd02b_z5"); }
        private void 标准240x93ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd03b"); }
        private void 自一240xToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd03b_z1"); }
        private void 自二240x93ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd03b_z2"); }
        private void 自三240x93ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd03b_z3"); }
        private void 自四240x93ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd03b_z4"); }
        private void 自五240x93ToolStripMenuItem_Click(object sender, EventArgs e) { PrintDan("sctzd03b_z5"); }
        private void tsbPrint21_24_Click(object sender, EventArgs e) { PrintDanNew("sctzdmx.frx"); }
        private void tsbPrint19_Click(object sender, EventArgs e) { PrintDanNew("sctzdmx190.frx"); }
        /// <summary>
        /// Starts PrintSet.exe from the application folder for custom paper setup.
        /// </summary>
        private void p自定义纸张设置ToolStripMenuItem_Click(object sender, EventArgs e) { System.Diagnostics.Process.Start(string.Format("{0}PrintSet.exe", AppSettings.AppPath)); }
        #endregion
    }
}
