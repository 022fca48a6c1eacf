/*
 * Lists assembly orders, changes their state, and turns a selected order's completion quantities
 * into stock-in documents. A search fills ListGrid through BomListBuilder.ShowSczzdList. The
 * review, close and reopen buttons all go through SetState, which takes the order numbers from the
 * checked list rows or from the single order shown on the detail tab. It then applies one
 * conditional update and searches again. Opening the detail tab or double-clicking a row loads the
 * goods and completion grids, and btn_rkd_Click saves from the completion grid. Export and list
 * printing work on whichever tab or grid is showing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    //组装单完成情况：查询已审核的组装单，登记本次完成数量，生成入库单及零配件领料出库单
    public partial class ProductionAssemblyStockInForm : Form
    {
        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            BomListBuilder.ShowSczzdList(ListGrid, chkEasyShow.Checked, true, EntryDateFrom.Value, EntryDateTo.Value, chkyjwcrq_cz.Checked, ExpectedFinishFrom.Value, ExpectedFinishTo.Value,
                "s01", scdhcz.Text, orderNoFilter.Text, "s02", ysdhcz.Text, sourceNoFilter.Text, "s03", customerSearchBox.Text, customerFilter.Text, "s04", deptSearchBox.Text, deptFilter.Text,
                "s06", handlerSearchBox.Text, handlerFilter.Text, "s07", makerSearchBox.Text, makerFilter.Text, "s08", reviewerSearchBox.Text, processReviewerFilter.Text, "s11", closerCombo.Text, closerFilter.Text,
                "s09", djfzcz.Text, remarkFilter.Text, "s13", customField1SearchBox.Text, customField1Filter.Text, "d01", scslcz.Text, gxfscsl.Text);
            // Rows.Count includes the grid's new-row placeholder, so one is subtracted: 11 grid
            // rows shows 10.
            StatusLabel.Text = Convert.ToString(ListGrid.Rows.Count - 1);
        }

        /// <summary>
        /// True only when a real row is selected, ProductionNo is not empty, and the row's scdh
        /// cell equals ProductionNo. This guards against acting on a detail pane that belongs to a
        /// different row than the selected one.
        /// </summary>
        private bool IsCurrent()
        {
            return ListGrid.CurrentRow != null && ListGrid.CurrentRow.Index != ListGrid.NewRowIndex && ProductionNo.Text != ""
                && Convert.ToString(ListGrid["scdh", ListGrid.CurrentRow.Index].Value) == ProductionNo.Text;
        }

        //审核（保存后）、结单、反结单
        private void SetState(string qx, string cz, string cond, string sql)
        {
            // qx is the permission code checked under 生产单管理; without it nothing is collected or
            // changed.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, qx))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<string> dhs = new List<string>();
            if (MainTabControl.SelectedIndex == 0)
            {
                // EditedFormattedValue is read so that a checkbox toggled but not yet committed
                // still counts; the new row is skipped.
                foreach (DataGridViewRow r in ListGrid.Rows)
                    if (!r.IsNewRow && Convert.ToBoolean(r.Cells["chk"].EditedFormattedValue)) dhs.Add(r.Cells["scdh"].Value.ToString());
            }
            else if (ProductionNo.Text != "") dhs.Add(ProductionNo.Text);
            // The action name cz fills both placeholders of the prompt.
            if (dhs.Count == 0)
            {
                MessageBox.Show(string.Format("要先勾选需要{0}的单据，然后再点击上方的【{0}】按钮！", cz), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The return value is taken as the number of orders changed, and the rest are reported
            // as failures: with 5 orders chosen and 3 changed, the message shows 3 succeeded and 2
            // failed.
            int ok = BomListBuilder.SetSczzdState(dhs, cond, sql);
            // s11 is re-read for ProductionNo even on the list tab, and closerLabel is updated
            // only when a value comes back.
            object jdr = BomListBuilder.ParamScalar("select s11 from tb_65 where s01=@p0", ProductionNo.Text);
            if (jdr != null) closerLabel.Text = "结单人：" + jdr;
            // Searching again makes the list show the new states; the null EventArgs is not read
            // by Bt_Cz_Click.
            Bt_Cz_Click(SearchButton, null);
            MessageBox.Show(string.Format("{0}操作执行完成！\n\n{0}成功：{1}条数据\n\n{0}失败：{2}条数据！", cz, ok, dhs.Count - ok), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// The three actions differ only in permission code, label, precondition and update text:
        /// review and close expect the field to still be '-', while reopen expects anything else
        /// and writes '-' back into s11.
        /// </summary>
        private void tsbSh_Click(object sender, EventArgs e) { SetState("i08", "审核", "s08='-'", "update tb_65 set i01=1,s08=@p1 where s01=@p0"); }
        private void tsbJd_Click(object sender, EventArgs e) { SetState("i10", "结单", "s11='-'", "update tb_65 set s11=@p1 where s01=@p0"); }
        private void tsbFjd_Click(object sender, EventArgs e) { SetState("i11", "反结单", "s11<>'-'", "update tb_65 set s11='-' where s01=@p0"); }

        //切换到明细页：显示组装货品及其完成情况
        private void Tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Nothing loads unless tab 1 is being entered, and nothing loads while a new order is
            // being added.
            if (e.TabPageIndex != 1 || isAdd) return;
            // When the selected row does not match ProductionNo, the detail grids keep whatever
            // they showed before.
            if (IsCurrent())
            {
                BomListBuilder.ShowDanDetail_sczzd(DetailGrid, ProductionNo.Text);
                BomListBuilder.ShowDanDetail_sczzd_Fx_Rk(DetailFxGrid, ProductionNo.Text);
            }
        }

        private void dgvlb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only in easy-show mode and on a data row; header clicks (-1) and the new row
            // are ignored. The single-click handler loads the row before the detail tab is shown.
            if (chkEasyShow.Checked && e.RowIndex != -1 && ListGrid.CurrentRow != null && ListGrid.CurrentRow.Index != ListGrid.NewRowIndex)
            {
                dgvlb_CellClick(sender, e);
                MainTabControl.SelectedIndex = 1;
            }
        }

        //按本次入库数生成入库单，并按 BOM 生成零配件领料出库单
        private void btn_rkd_Click(object sender, EventArgs e)
        {
            // At least one row besides the last must be present in the completion grid.
            if (!IsCurrent() || DetailFxGrid.Rows.Count <= 1)
            {
                MessageBox.Show("要先双击需要入库的组装单，然后再点击【生成入库单】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // EndEdit commits a quantity still being typed so that SaveRkd_FromZzdFx reads it.
            DetailFxGrid.EndEdit();
            // Price column index 1 of chk_Price selects jg2_Fx, and any other index selects
            // jg1_Fx. An empty return string means no row had a quantity to store.
            string rkd = BomListBuilder.SaveRkd_FromZzdFx(ProductionNo.Text, ProductionDept.Text, HandlerName.Text, DateTime.Now, DetailFxGrid, chk_Price.SelectedIndex == 1 ? "jg2_Fx" : "jg1_Fx");
            // Reloading replaces the entered quantities with the completion figures as they now
            // stand.
            BomListBuilder.ShowDanDetail_sczzd_Fx_Rk(DetailFxGrid, ProductionNo.Text);
            MessageBox.Show(rkd == "" ? "没有需要入库的货品（本次入库数都为0）！" : string.Format("已经生成入库单【{0}】及零配件领料出库单！", rkd), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        //导出：列表页导出单据列表，明细页导出完成情况
        private void tsbDC_Click(object sender, EventArgs e)
        {
            // Export requires permission i06.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The list tab exports ListGrid under a name ending in a yyyyMMddHHmm timestamp; the
            // detail tab exports the completion grid with header lines built from the order
            // fields.
            if (MainTabControl.SelectedIndex == 0)
                BomListBuilder.dgvtocsv(ListGrid, "组装单完成情况" + DateTime.Now.ToString("yyyyMMddHHmm"), 1, Text, DateTime.Now.ToString());
            else
                BomListBuilder.dgvtocsv_dandetail(DetailFxGrid, "组装单完成情况" + ProductionNo.Text, 1, string.Format("组装单号：{0} 下单日期：{1} 预计完成日期：{2}", ProductionNo.Text, EntryDate.Value.ToString("yyyy-MM-dd"), ExpectedFinishDate.Value.ToString("yyyy-MM-dd")),
                    string.Format("定单客户：{0} 生产部门：{1}", OrderCode.Text, ProductionDept.Text), string.Format("经办人：{0} {1} {2}", HandlerName.Text, lblleft.Text, lblright.Text), closerLabel.Text, string.Format("单据附注：{0}", VoucherGroup.Text));
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            // Modal picker opened with 20; the chosen entry comes back through
            // SetOrderCodeFromList.
            FrmSelectXgdw w = new FrmSelectXgdw(20, "");
            w.myEvent += SetOrderCodeFromList;
            w.ShowDialog();
        }
        private void btn_Select2_Click(object sender, EventArgs e)
        {
            // The same picker opened with 2 returns its choice through SetProductDeptFromList.
            FrmSelectXgdw w = new FrmSelectXgdw(2, "");
            w.myEvent += SetProductDeptFromList;
            w.ShowDialog();
        }

        #region 打印
        private void tsbPrinDanLb01_Click(object sender, EventArgs e)
        {
            // Printing requires permission i07.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet ds = new DataSet();
            // The table name sctzdlb is both the report name and the data source name passed to
            // FrmRptPrint.
            DataTable dt = GetDgvToTable(ListGrid);
            dt.TableName = "sctzdlb";
            ds.Tables.Add(dt);
            // Each header entry is a "key|value" string. tm1 takes zbMc when iPrintZbMc is 1 and
            // softuser.mc otherwise, and br is left empty.
            ArrayList l = new ArrayList { "tm1|" + (AppSettings.iPrintZbMc == 1 ? AppSettings.zbMc : AppSettings.softuser.mc), "tm2|" + Text,
                string.Format("ml|下单日期：{0} 至 {1}", EntryDateFrom.Value.ToString("yyyy-MM-dd"), EntryDateTo.Value.ToString("yyyy-MM-dd")), "mm|" + customField1Label.Text,
                string.Format("mr|制表人：{0}　　　制表日期：{1}", AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd")), "bl|" + AppSettings.softuser.bq, "br|" };
            // The logo entry is added only when PrintLogo is 1, as a file URL built from AppPath
            // and the logo file name.
            if (AppSettings.PrintLogo == 1) l.Add(string.Format("bm|file:///{0}{1}", AppSettings.AppPath, AppSettings.PrintLogoFilename));
            new FrmRptPrint(ds, "sctzdlb", l, dt.TableName).Show();
        }
        /// <summary>
        /// The template name comes from the Tag of the clicked menu item, so every item wired here
        /// needs a Tag.
        /// </summary>
        private void printdan_Click(object sender, EventArgs e) { PrintDan(((ToolStripItem)sender).Tag.ToString()); }
        private void printdan04b_Click(object sender, EventArgs e) { PrintDan_jz("sctzd04b"); }
        private void tsbPrint21_24_Click(object sender, EventArgs e) { PrintDanNew("sctzdmx.frx"); }
        private void tsbPrint19_Click(object sender, EventArgs e) { PrintDanNew("sctzdmx190.frx"); }
        /// <summary>
        /// Starts PrintSet.exe from the application folder.
        /// </summary>
        private void p自定义纸张设置ToolStripMenuItem_Click(object sender, EventArgs e) { System.Diagnostics.Process.Start(string.Format("{0}PrintSet.exe", AppSettings.AppPath)); }
        #endregion
    }
}
