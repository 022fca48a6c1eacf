/*
 * Runs the analysis side of a customer-order form: it takes the order lines in OrderDetailGrid and
 * builds an item list through BomListBuilder. It renders that list into AnalysisGrid, filtered by
 * the kind chosen in AnalysisTypeComboBox. From those rows the buttons can create a purchase plan
 * or production documents, after a permission check and a confirmation, and then append a
 * timestamped note to the order's row in tb_45. ItemList is the shared state: btFx_cp_Click fills
 * it, and a filter change re-renders from it without rebuilding it. Both grids keep their new
 * (last) row for column totals, so the row-count checks treat a count of 1 as empty. Also handles
 * CSV export, numeric sorting of list columns, deleting analysis rows with total recalculation,
 * and opening item pictures on double-click.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;

namespace Inventory.UI
{
    public partial class CustomerOrderAnalysisForm : Form
    {
        #region 生成生产单
        /// <summary>
        /// Menu path that creates one production document straight from OrderDetailGrid. After the
        /// Yes answer it reads the xcs cell of the grid's new row, where the totals sit, and stops
        /// with a message when that total is empty or not above zero. Unlike the button handlers
        /// below, it runs no permission check and appends no note to tb_45.
        /// </summary>
        private void 生成生产单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("本操作会将【需采购数】转换为自动生成的生产单中的【生产数量】。\r\n请注意：如果货品在基础数据-货品管理中没有勾选此货品需要加工并设置工序表，那么是不能够生成生产单的。\r\n请确认已经理解上述说明，并且是否需要继续生成生产单？", "小贴士", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Value.ToString() needs a non-null cell value. IsNullOrEmpty only catches an
                // empty string, and a non-numeric string makes Convert.ToDecimal throw. For
                // example "0" or "-3" stop here, while "12.5" goes on.
                if (string.IsNullOrEmpty(OrderDetailGrid["xcs", OrderDetailGrid.NewRowIndex].Value.ToString()) || Convert.ToDecimal(OrderDetailGrid["xcs", OrderDetailGrid.NewRowIndex].Value.ToString())<=0)
                {
                    System.Windows.Forms.MessageBox.Show("当前库存数量大于或者等于客户的订购数量，不需要进行生产。", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                string id;
                // The new document number is derived from the order date picker, not the current
                // time; "SC" and 30 are passed through as given.
                id = AppCore.Sub.GetNewSctzDanID(OrderDatePicker.Value, "SC", 30);
                // Passes the whole OrderDetailGrid, so the saving code reads the quantities
                // itself. Both dates come from the two pickers, whereas the button path uses the
                // current time and the current time plus ten days. The literal 请选择生产部门 is saved as
                // the department text, to be edited later in production management as the success
                // message says.
                BomListBuilder.SaveSctzDanToDB_FromKhddFx(true, OrderDetailGrid, id, string.Empty, OrderNumberTextBox.Text, CustomerComboBox.Text, "请选择生产部门", "", OperatorTextBox.Text, AppCore.AppSettings.CurrentOperator.Name, "-", "", 0, OrderDatePicker.Value, ExpectedDeliveryPicker.Value);
                System.Windows.Forms.MessageBox.Show("生产单已经成功生成！请到【生产管理-生产单】中进一步修改录入生产部门等信息！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            
        }
        #endregion

        /// <summary>
        /// Runs the analysis. It refuses when there is no order number or OrderDetailGrid holds
        /// only its new row. It then shows a wait form on a separate thread, maps the combo text to
        /// a filter kind, rebuilds ItemList and renders it into AnalysisGrid.
        /// </summary>
        private void btFx_cp_Click(object sender, EventArgs e)
        {
            // Rows.Count below 2 means the grid has nothing but its new row, i.e. no order lines
            // to analyse.
            if (string.IsNullOrEmpty(OrderNumberTextBox.Text) || OrderDetailGrid.Rows.Count<2)
            {
                System.Windows.Forms.MessageBox.Show("没有可供操作的数据！请检查单据是否正确！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            //激活线程实例
            AppCore.AppSettings.EndTD = false;
            // The wait thread is paired with EndTD: the flag is cleared before the thread starts
            // and set again in the finally block, so it is restored even when building or
            // rendering throws.
            WaitThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.ShowWaitFrm));
            WaitThread.Start();

            string filterKind;
            filterKind = "全部";
            // The kind is chosen by substring and the first match wins, in the order 采购, 生产, 足够,
            // 全部. Text matching none keeps 全部 and leaves button visibility unchanged. Only 采购
            // shows PurchaseOrderButton and only 生产 shows btn_scd. The same chain is repeated in
            // cmbFxlx_SelectedIndexChanged, and the two must stay in step.
            if (AnalysisTypeComboBox.Text.IndexOf("采购") >= 0)
            {
                filterKind = "采购";
                PurchaseOrderButton.Visible = true;
                btn_scd.Visible = false;
            }
            else if (AnalysisTypeComboBox.Text.IndexOf("生产") >= 0)
            {
                filterKind = "生产";
                PurchaseOrderButton.Visible = false;
                btn_scd.Visible = true;
            }
            else if (AnalysisTypeComboBox.Text.IndexOf("足够") >= 0)
            {
                filterKind = "足够";
                PurchaseOrderButton.Visible = false;
                btn_scd.Visible = false;
            }
            else if (AnalysisTypeComboBox.Text.IndexOf("全部") >= 0)
            {
                filterKind = "全部";
                PurchaseOrderButton.Visible = false;
                btn_scd.Visible = false;
            }

            // ItemList is kept in a field so a later filter change can re-render without
            // rebuilding it; ddhmList is passed along with the grid.
            try
            {
            //获取货品列表
            ItemList = BomListBuilder.GetHplistFromDdfx(OrderDetailGrid, ddhmList);

            showFx(AnalysisGrid, ItemList,filterKind);
            }
            finally
            {
                AppCore.AppSettings.EndTD = true;
            }

            // Only in purchase mode: an AnalysisGrid holding just its new row means nothing is
            // short, and the message points the user to the show-all view.
            if (filterKind == "采购" && AnalysisGrid.Rows.Count <= 1)
            {
                System.Windows.Forms.MessageBox.Show("仓库里的配件库存数足够进行生产，或者仓库里的成品数足够给客户发货！\r\n您可以选择显示分析结果为【列出全部相关货品】进行查看！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Creates a purchase plan from AnalysisGrid. The steps run in this order: permission
        /// check, non-empty grid, confirmation, then the new-row xcs_fx total must be above zero.
        /// If that total fails, the handler returns without any message.
        /// </summary>
        private void btSc_cp_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 35, "i02"))
            {
                System.Windows.Forms.MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (AnalysisGrid.Rows.Count <= 1)
            {
                System.Windows.Forms.MessageBox.Show("下面表格中没有可供生成单据的数据，请检查！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            if (System.Windows.Forms.MessageBox.Show("请注意：\r\n\r\n1.本操作会在系统中自动增加一张【采购计划】，并且会自动调用下面表格中的【不足数量】作为新增加的采购计划上的采购数量。\r\n\r\n2.如果货品的库存数量足够，是不能够生成采购计划的！\r\n\r\n3.点击【是】继续生成单据，点击【否】取消操作！", "小贴士", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Reads the totals row, and a total of 0 after the user confirmed ends silently here.
            // The same cell is read again below as the quantity argument. Deleting rows in
            // dgvmx_fx_CellClick recomputes the totals, so it changes what is passed.
            if (string.IsNullOrEmpty(AnalysisGrid["xcs_fx", AnalysisGrid.NewRowIndex].Value.ToString()) || Convert.ToDecimal(AnalysisGrid["xcs_fx", AnalysisGrid.NewRowIndex].Value.ToString()) <= 0)
            {
                return;
            }

            //自动产生新的单据编号，并以此编号作为新的采购计划的单据编号
            string id;
            // The number comes from the current time, not the order date picker; "JH", -1, 1 and
            // "TB_75" pass through unchanged.
            id = AppCore.Sub.GetNewDanIDbyTbName(System.DateTime.Now, "JH", -1, 1, "TB_75");
            // The plan dates are today and today plus ten days, and the RemarkTextBox text is
            // saved with the plan.
            BomListBuilder.SaveCgdd_Jh_ToDB_FromKhddFx(true, AnalysisGrid, id, string.Empty, OrderNumberTextBox.Text, "根据不同货品分别选择", "", "", OperatorTextBox.Text, AppCore.AppSettings.CurrentOperator.Name, "-", RemarkTextBox.Text, Convert.ToDecimal(AnalysisGrid["xcs_fx", AnalysisGrid.NewRowIndex].Value.ToString()), System.DateTime.Today, System.DateTime.Today.AddDays(10), Convert.ToDecimal(0));
            ArrayList sqlss = new ArrayList();
            // Appends "_已下采购计划" plus a minute timestamp to s09 of each tb_45 row whose s01 equals
            // the order number. Single quotes in the order number are doubled, so O'1 becomes O''1
            // inside the literal. Each run appends again, so two runs leave two suffixes. The
            // update runs once the save call returns; that call's result is not checked.
            sqlss.Add(string.Format("update tb_45 set s09=s09 + '_已下采购计划{0}' where s01='{1}'", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"), OrderNumberTextBox.Text.Replace("'", "''")));
            AppCore.Sub.ExeSqlNonQuery(sqlss);
            System.Windows.Forms.MessageBox.Show("采购计划已经成功生成！请到【采购管理-采购计划】中进一步修改录入供应商等信息！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Re-renders AnalysisGrid from the ItemList kept by the last analysis, with no database
        /// work. It uses the same text-to-kind chain as btFx_cp_Click.
        /// </summary>
        private void cmbFxlx_SelectedIndexChanged(object sender, EventArgs e)
        {
            string filterKind;
            filterKind = "全部";
            if (AnalysisTypeComboBox.Text.IndexOf("采购") >= 0)
            {
                filterKind = "采购";
                PurchaseOrderButton.Visible = true;
                btn_scd.Visible = false;
            }
            else if (AnalysisTypeComboBox.Text.IndexOf("生产") >= 0)
            {
                filterKind = "生产";
                PurchaseOrderButton.Visible = false;
                btn_scd.Visible = true;
            }
            else if (AnalysisTypeComboBox.Text.IndexOf("足够") >= 0)
            {
                filterKind = "足够";
                PurchaseOrderButton.Visible = false;
                btn_scd.Visible = false;
            }
            else if (AnalysisTypeComboBox.Text.IndexOf("全部") >= 0)
            {
                filterKind = "全部";
                PurchaseOrderButton.Visible = false;
                btn_scd.Visible = false;
            }

            showFx(AnalysisGrid, ItemList, filterKind);
        }

        /// <summary>
        /// Creates production documents from AnalysisGrid. With one data row it makes at most one
        /// document. With more rows it asks: Yes makes one document per row, No puts all rows into
        /// one document, and Cancel does nothing. Rows whose xcs_fx is not above zero are skipped
        /// in every path.
        /// </summary>
        private void btn_sctzd_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i02"))
            {
                System.Windows.Forms.MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (AnalysisGrid.Rows.Count <= 1)
            {
                System.Windows.Forms.MessageBox.Show("下面表格中没有可供生成单据的数据，请检查！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            // A count of 2 means one data row plus the new row, so Rows[0] is the only item.
            if (AnalysisGrid.Rows.Count == 2)
            {
                //只有一种货品需要生产
                decimal xqclzl_ck = Convert.ToDecimal(AnalysisGrid.Rows[0].Cells["xcs_fx"].Value.ToString());
                int cnt = 0;
                string id = "";
                if (xqclzl_ck > 0)
                {
                    string bz; bz = ""; string bm; bm = "";

                    // The Tag of the bm_fx cell holds an integer key linking the analysis row to
                    // order rows; Convert.ToInt32 of a null Tag gives 0.
                    int mxbm = Convert.ToInt32(AnalysisGrid.Rows[0].Cells["bm_fx"].Tag);
                    // Scans order rows up to, but not including, the new row. When several rows
                    // share the key, the last match's bz wins; with no match bz stays empty.
                    for (int r = 0; r < OrderDetailGrid.NewRowIndex; r++)
                    {
                        if (Convert.ToInt32(OrderDetailGrid.Rows[r].Cells["bm"].Tag) == mxbm)
                        {
                            bz = OrderDetailGrid.Rows[r].Cells["bz"].Value.ToString();
                        }
                    }
                    // Each item is packed as key|code|quantity|bz, e.g. 12|A-100|40|note. The
                    // quantity uses the current culture's decimal format, and a "|" inside bz
                    // would add an extra field.
                    bm = string.Format("{0}|{1}|{2}|{3}", mxbm, AnalysisGrid.Rows[0].Cells["bm_fx"].Value.ToString(), xqclzl_ck.ToString(), bz);
                    List<string> hpinfoList = new List<string>();
                    hpinfoList.Add(bm);

                    //自动产生新的单据编号，并以此编号作为新的生产单的单据编号
                    id = AppCore.Sub.GetNewSctzDanID(System.DateTime.Now, "SC", 1);
                    // With more than one entry in ddhmList, the customer text is cleared before
                    // saving. The document then carries no customer, and the combo box on screen
                    // stays blank afterwards.
                    if (ddhmList.Count > 1)
                    {
                        CustomerComboBox.Text = "";
                    }
                    cnt = BomListBuilder.SaveSczzDanToDB_FromKhddFx(true, hpinfoList, id, string.Empty, OrderNumberTextBox.Text, CustomerComboBox.Text, "请选择生产部门", "", OperatorTextBox.Text, AppCore.AppSettings.CurrentOperator.Name, "-", "", 0, System.DateTime.Now, System.DateTime.Now.AddDays(10));
                }

                // cnt is the save call's return value. It stays 0 when the quantity was not
                // positive, which leads to the failure message.
                if (cnt > 0)
                {
                    ArrayList sqlss = new ArrayList();
                    sqlss.Add(string.Format("update tb_45 set s09=s09 + '_已下生产单{0}' where s01='{1}'", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"), OrderNumberTextBox.Text.Replace("'", "''")));
                    AppCore.Sub.ExeSqlNonQuery(sqlss);
                    System.Windows.Forms.MessageBox.Show("已经成功生成了1张【生产单】！请到【生产管理-生产单】中，对生产部门等信息进行进一步修改录入操作！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("操作失败，没有单据生成！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            else if (AnalysisGrid.Rows.Count > 2)
            {
                //有多种货品需要生产
                System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show("现在下表中有多个货品需要进行生产！\r\n\r\n点击【是】，系统将为每个货品单独生成一张生产单，单独领料生产。\r\n\r\n点击【否】，系统将会把所有货品生成到同一张生产单，一起领料生产。\r\n\r\n点击【取消】不执行任何操作！", "小贴士", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                // In the Yes branch, each positive row gets its own list and its own number, and
                // cnt counts the saves that return above zero. For example, rows with quantities
                // 5, 0 and 8 give at most two documents.
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    int cnt = 0;
                    // Rows.Count - 1 excludes the totals row at the end.
                    for (int z = 0; z < AnalysisGrid.Rows.Count - 1; z++)
                    {
                        //自动产生新的单据编号，并以此编号作为新的生产单的单据编号
                        decimal xqclzl_ck = Convert.ToDecimal(AnalysisGrid.Rows[z].Cells["xcs_fx"].Value.ToString());
                        if (xqclzl_ck > 0)
                        {
                            List<string> dd = new List<string>();
                            string bz; bz = ""; string bm; bm = "";

                            int mxbm = Convert.ToInt32(AnalysisGrid.Rows[z].Cells["bm_fx"].Tag);
                            for (int r = 0; r < OrderDetailGrid.NewRowIndex; r++)
                            {
                                if (Convert.ToInt32(OrderDetailGrid.Rows[r].Cells["bm"].Tag) == mxbm)
                                {
                                    bz = OrderDetailGrid.Rows[r].Cells["bz"].Value.ToString();
                                }
                            }
                            bm = string.Format("{0}|{1}|{2}|{3}", mxbm, AnalysisGrid.Rows[z].Cells["bm_fx"].Value.ToString(), xqclzl_ck.ToString(), bz);
                            dd.Add(bm);
                            // A fresh number is requested for each row, after the previous row has
                            // been saved.
                            string id; id = AppCore.Sub.GetNewSctzDanID(System.DateTime.Now, "SC", 1);
                            if (ddhmList.Count > 1)
                            {
                                CustomerComboBox.Text = "";
                            }
                            int c = BomListBuilder.SaveSczzDanToDB_FromKhddFx(true, dd, id, string.Empty, OrderNumberTextBox.Text, CustomerComboBox.Text, "请选择生产部门", "", OperatorTextBox.Text, AppCore.AppSettings.CurrentOperator.Name, "-", "", 0, System.DateTime.Now, System.DateTime.Now.AddDays(10));
                            if (c > 0)
                            {
                                cnt++;
                            }
                        }
                    }
                    // The tb_45 note is appended once, however many documents were made, and the
                    // message reports cnt.
                    if (cnt > 0)
                    {
                        ArrayList sqlss = new ArrayList();
                        sqlss.Add(string.Format("update tb_45 set s09=s09 + '_已下生产单{0}' where s01='{1}'", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"), OrderNumberTextBox.Text.Replace("'", "''")));
                        AppCore.Sub.ExeSqlNonQuery(sqlss);
                        System.Windows.Forms.MessageBox.Show(string.Format("已经有{0}张【生产单】成功生成了！请到【生产管理-生产单】中，对生产部门等信息进行进一步修改录入操作！",cnt.ToString()), "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("操作失败，没有单据生成！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
                else if (res == System.Windows.Forms.DialogResult.No)
                {
                    //全部料件合一
                    int cnt = 0;
                    // In the No branch, one list collects every positive row, followed by a single
                    // number and a single save. If no row is positive the list is empty and the
                    // save is still called; success then rests on its return value.
                    List<string> dd = new List<string>();
                    for (int z = 0; z < AnalysisGrid.Rows.Count - 1; z++)
                    {
                        decimal xqclzl_ck = Convert.ToDecimal(AnalysisGrid.Rows[z].Cells["xcs_fx"].Value.ToString());
                        if (xqclzl_ck > 0)
                        {
                            string bz; bz = ""; string bm; bm = "";

                            int mxbm = Convert.ToInt32(AnalysisGrid.Rows[z].Cells["bm_fx"].Tag);
                            for (int r = 0; r < OrderDetailGrid.NewRowIndex; r++)
                            {
                                if (Convert.ToInt32(OrderDetailGrid.Rows[r].Cells["bm"].Tag) == mxbm)
                                {
                                    bz = OrderDetailGrid.Rows[r].Cells["bz"].Value.ToString();
                                }
                            }
                            bm = string.Format("{0}|{1}|{2}|{3}", mxbm, AnalysisGrid.Rows[z].Cells["bm_fx"].Value.ToString(), xqclzl_ck.ToString(), bz);
                            dd.Add(bm);
                        }
                    }

                    //自动产生新的单据编号，并以此编号作为新的生产单的单据编号
                    string id = AppCore.Sub.GetNewSctzDanID(System.DateTime.Now, "SC", 1);
                    if (ddhmList.Count > 1)
                    {
                        CustomerComboBox.Text = "";
                    }
                    cnt = BomListBuilder.SaveSczzDanToDB_FromKhddFx(true, dd, id, string.Empty, OrderNumberTextBox.Text, CustomerComboBox.Text, "请选择生产部门", "", OperatorTextBox.Text, AppCore.AppSettings.CurrentOperator.Name, "-", "", 0, System.DateTime.Now, System.DateTime.Now.AddDays(10));


                    if (cnt > 0)
                    {
                        ArrayList sqlss = new ArrayList();
                        sqlss.Add(string.Format("update tb_45 set s09=s09 + '_已下生产单{0}' where s01='{1}'", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"), OrderNumberTextBox.Text.Replace("'", "''")));
                        AppCore.Sub.ExeSqlNonQuery(sqlss);
                        System.Windows.Forms.MessageBox.Show("已经有1张【生产单】成功生成了！请到【生产管理-生产单】中，对生产部门等信息进行进一步修改录入操作！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("操作失败，没有单据生成！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void btn_sczzd_Click(object sender, EventArgs e)
        {

        }

        private void dgvmx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Makes the dgsl, dgje, szz1 and szz2 columns sort by number instead of text. For 12.5
        /// against 3 the difference is 9.5 &gt; 0, so the result is 1, where text order would put
        /// "12.5" first. Column names are looked up on ListGrid, not on the sender.
        /// Convert.ToDecimal turns null into 0. Values it cannot convert throw, and the catch
        /// leaves Handled false so the grid falls back to its own comparison.
        /// </summary>
        private void dgvlb_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = ListGrid;
            if (dgv.Columns[e.Column.Index].Name == "dgsl" || dgv.Columns[e.Column.Index].Name == "dgje" || dgv.Columns[e.Column.Index].Name == "szz1" || dgv.Columns[e.Column.Index].Name == "szz2")
            {
                try
                {
                    e.SortResult = Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) > 0 ? 1 : (Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0);
                    e.Handled = true;
                }
                catch {
                }
            }
        }

        /// <summary>
        /// Reloads the order lines into OrderDetailGrid through BomListBuilder, then resets the
        /// filter.
        /// </summary>
        private void btn_fxdd_Click(object sender, EventArgs e)
        {
            //显示订单订货明细
            BomListBuilder.ShowDanDetail_KhddFxByRs(this.OrderDetailGrid, ddhmList);

            // Setting index 0 raises SelectedIndexChanged when the index actually changes, which
            // re-renders AnalysisGrid and may show a button. The two lines after it hide both
            // buttons again, so they must come after this assignment.
            AnalysisTypeComboBox.SelectedIndex = 0;
            btn_scd.Visible = false;
            PurchaseOrderButton.Visible = false;
        }

        #region  导出到csv格式的Excel文件
        /// <summary>
        /// Exports AnalysisGrid as CSV after a permission check; with only the new row, nothing
        /// happens and no message is shown. The header line carries the filter text and the footer
        /// carries the order number. The file name is 订单分析 plus a yyyyMMddHHmm stamp, the same
        /// pattern link_dc_mx uses, so two exports in the same minute get the same name.
        /// </summary>
        private void link_dc_fx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 33, "i06"))
            {
                System.Windows.Forms.MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            if (AnalysisGrid.Rows.Count > 1)
            {
                string topLine, bottomLine;
                topLine = "数据类型：" + AnalysisTypeComboBox.Text;
                bottomLine = "订单号码：" + OrderNumberTextBox.Text;

                BomListBuilder.dgvtocsv(AnalysisGrid, string.Format("订单分析{0}",DateTime.Now.ToString("yyyyMMddHHmm")), 1, topLine, bottomLine);
            }
        }

        /// <summary>
        /// Same export for OrderDetailGrid, with the order number as the header line and an empty
        /// footer.
        /// </summary>
        private void link_dc_mx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 33, "i06"))
            {
                System.Windows.Forms.MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            if (OrderDetailGrid.Rows.Count > 1)
            {
                string topLine, bottomLine;
                topLine ="订单号码：" + OrderNumberTextBox.Text;
                bottomLine ="";

                BomListBuilder.dgvtocsv(OrderDetailGrid, string.Format("订单分析{0}", DateTime.Now.ToString("yyyyMMddHHmm")), 1, topLine, bottomLine);
            }
        }
        #endregion

        /// <summary>
        /// Deletes an analysis row when its del_fx cell is clicked. Header clicks (index -1) and
        /// the new row are ignored, and the last remaining data row cannot be deleted. After
        /// removal, the totals in the new row are recomputed over the remaining rows for the six
        /// quantity columns. Only the grid row goes; ItemList is not changed.
        /// </summary>
        private void dgvmx_fx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                if (dgv.Columns[e.ColumnIndex].Name == "del_fx")
                {
                    // The row removed is CurrentRow, which the click has made current, rather than
                    // e.RowIndex.
                    if (dgv.CurrentRow.Index != dgv.NewRowIndex)
                    {
                        if (dgv.Rows.Count == 2)
                        {
                            System.Windows.Forms.MessageBox.Show("至少需要保留一行货品！", "删除失败", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;
                        }

                        dgv.Rows.RemoveAt(dgv.CurrentRow.Index);

                        if (dgv.Rows.Count > 1)
                        {
                            ArrayList fmts = new ArrayList();
                            // Each entry has the form column|1|format, with the format taken from
                            // the shared quantity setting.
                            fmts.Add(string.Format("sl_fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                            fmts.Add(string.Format("yjhs_fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                            fmts.Add(string.Format("kcs_fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                            fmts.Add(string.Format("zcs_fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                            fmts.Add(string.Format("zgs_fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                            fmts.Add(string.Format("xcs_fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
                            //显示合计
                            BomListBuilder.dgvSumOrAvg(dgv, fmts);
                        }
                        else
                        {
                            for (int j = 1; j < dgv.Columns.Count - 1; j++)
                            {
                                dgv.Rows[dgv.NewRowIndex].Cells[j].Value = "";
                            }
                        }
                    }
                }
            }
        }

        private void link_help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The help text defines the analysis columns. Its last line gives the shortfall as
            // ordered − stock − in production − on order − delivered; for example 100 − 30 − 20 −
            // 10 − 5 = 35.
            System.Windows.Forms.MessageBox.Show(string.Format("订购数：指客户订单上所订购的数量，如果是分析多张订单，则是指这几张订单上的所订购数量的总数。\r\n\r\n库存数：指此时此刻仓库里已经存在的该货品的数量。\r\n\r\n已交货：指针对这张订单已经交货的数量，如果是多张订单，那么就是针对这多张订单已经交货数量的总数。（这里的交货是指出库单）\r\n\r\n在产数：指针对这张订单已经下达生产单并且还没有生产完成入库的数量，如果是多张订单，那么就是针对这多张订单已经下达生产单并且还没有生产完成入库数量的总数。（即生产单上的数量－已经完工入库的数量＝在产数量）\r\n\r\n在购数：指针对这张订单已经下达了采购订单并且还没有实际采购到货的数量，如果是多张订单，那么就是针对这多张订单已经下达了采购订单并且还没有实际采购到货数量的总数。（即采购单上的数量－已经采购入库的数量＝在购数量）\r\n\r\n不足数：订购数－库存数－在产数－在购数－已交货＝不足数"), "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void dgvmx_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = OrderDetailGrid;

            // Opens the picture for a double-clicked order row with the shell's default program,
            // ignoring headers and the new row. Which file is used depends on
            // BomListBuilder.picNameUseHpid.
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                // When the mode flag is 1, the picture is looked up as "<item code>.jpg" under
                // zbDir (AppPath on SQL Server). If that file is missing, this returns with no
                // message.
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    //优先调用本地指定图片目录
                    string PicFilename = "";
                    // The folder is used as a prefix with no separator added, so it must end
                    // with a backslash.
                    PicFilename = string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppCore.AppSettings.AppPath, dgv["bm", e.RowIndex].Value.ToString());
                    if (File.Exists(PicFilename))
                    {
                        Process.Start(PicFilename);
                        return;
                    }
                }
                else
                {
                    string Dir = "";
                    string Filename = "";
                    // In the other mode, the file name is the row's s20 cell as displayed. An
                    // empty name shows a hint to set a picture in item management.
                    Filename = dgv.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(Filename))
                    {
                        try
                        {
                            if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                // For Access, the folder sits next to zbPath: everything before
                                // its last backslash plus 货品图片, so X:\d\a.mdb gives X:\d\货品图片. A
                                // zbPath with no backslash makes Substring throw, and the empty
                                // catch ends the handler with no message; Process.Start errors end
                                // the same way.
                                Dir = string.Format("{0}\\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf("\\")));
                            }
                            else
                            {
                                // Otherwise AppPath is used as a prefix with no separator added,
                                // so it needs its trailing backslash.
                                Dir = string.Format("{0}货品图片", AppCore.AppSettings.AppPath);
                            }
                            if (File.Exists(string.Format("{0}\\{1}", Dir, Filename)))
                            {
                                Process.Start(string.Format("{0}\\{1}", Dir, Filename));
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Same picture lookup for AnalysisGrid, reading bm_fx for the code and s20_fx for the file
        /// name. Changes to one of these two handlers usually belong in both.
        /// </summary>
        private void dgvmx_fx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = AnalysisGrid;

            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    //优先调用本地指定图片目录
                    string PicFilename = "";
                    PicFilename = string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppCore.AppSettings.AppPath, dgv["bm_fx", e.RowIndex].Value.ToString());
                    if (File.Exists(PicFilename))
                    {
                        Process.Start(PicFilename);
                        return;
                    }
                }
                else
                {
                    string Dir = "";
                    string Filename = "";
                    Filename = dgv.CurrentRow.Cells["s20_fx"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(Filename))
                    {
                        try
                        {
                            if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                Dir = string.Format("{0}\\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf("\\")));
                            }
                            else
                            {
                                Dir = string.Format("{0}货品图片", AppCore.AppSettings.AppPath);
                            }
                            if (File.Exists(string.Format("{0}\\{1}", Dir, Filename)))
                            {
                                Process.Start(string.Format("{0}\\{1}", Dir, Filename));
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
            }       
        }

        /// <summary>
        /// When disposing from code, releases the designer's components container first, then lets
        /// Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
