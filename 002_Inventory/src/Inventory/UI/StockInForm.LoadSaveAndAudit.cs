/*
 * Handles stock-in documents: listing them, showing one with its lines, adding, saving, approving
 * and printing. Clicking a row in dgvDanList loads that document's header fields and its tb_05b
 * lines into dgvDetail, and txtDanID.Tag marks it as the loaded document. Add and modify switch
 * the form into edit mode; CancelToolButton.Visible is the edit-mode flag that other handlers
 * test. Saving checks the header, then SaveDJ writes header and lines, recalculates stock and
 * refreshes product balances, optionally followed by approval. In both grids the new row holds the
 * column totals, and save reads its sl and je as the document totals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>
    /// 入库单：构造、载入、增改存、审核、单据列表与明细、打印
    /// </summary>
    public partial class StockInForm : Form
    {
        private string sqlstr_DanList;
        private bool isAdd;
        private System.Threading.Thread TD;
        private char[] SplitChars = new char[] { '|' };//字典分割
        private DataGridViewTextBoxEditingControl dgvTxt;

        public StockInForm()
        {
            InitializeComponent();
            // Both grids are prepared here, before any rows are loaded, through the same helper.
            BomListBuilder.KeepNewRowValues(dgvDetail);
            BomListBuilder.KeepNewRowValues(dgvDanList);
        }

        private void FrmR_Load(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // Moves the start date back to day 1 of the current month; on the 17th, for example,
            // AddDays(1 - 17) goes back 16 days to the 1st.
            dtFrom.Value = now.AddDays(1 - now.Day);
            ToDatePicker.Value = now;
            cmbShzt.SelectedIndex = 2;
            // Each listed combo that has more than one entry starts on its second entry (index 1);
            // a combo with zero or one entry is left as it is.
            foreach (ComboBox c in new ComboBox[] { cmbSlgxf, cmbJeGxf, cmbXgdwGxf, cmbDjhmGxf, cmbYsdhGxf, cmbDjfzGxf, cmbDjlxGxf, cmbJbrGxf, gxfCgdh, gxfScdh })
                if (c.Items.Count > 1) c.SelectedIndex = 1;
            BomMultiplierCombo.SelectedIndex = 0;
            bomCalcModeBox.SelectedIndex = 0;
            CustomFieldLabel.Text = AppSettings.DanRkZdy1;
            dgvDanList.Columns["danysdh"].HeaderText = AppSettings.DanRkZdy1;
            // The delete-row button is hosted inside the detail grid, so it is shown and hidden
            // there by dgvDetail_CellClick and btnDelRow_Click.
            dgvDetail.Controls.Add(btnDelRow);
            dgvDetail.Columns["zl"].Visible = AppSettings.zlShow;
            //不看成本价的操作员隐藏单价金额
            if (AppSettings.CurrentOperator.NoSeeCbj)
            {
                // Hides the price and amount columns in both grids for operators flagged NoSeeCbj;
                // the values are still loaded, only not shown.
                dgvDetail.Columns["dj"].Visible = dgvDetail.Columns["je"].Visible = false;
                dgvDanList.Columns["danje"].Visible = dgvDanList.Columns["yfje"].Visible = dgvDanList.Columns["xfje"].Visible = false;
            }
            // Fills the document type list from tb_07 in i02 order; tsbZJ_Click later selects the
            // first entry as the default type.
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i03=2003 and i01=1 and i99=0 order by i02", ReceiptTypeCombo);
            // The form opens in browse mode, then runs the Bt_Cz click handler as if that button
            // had been clicked.
            LockUI();
            Bt_Cz_Click(Bt_Cz, null);
        }

        // 等待窗体在自己的线程上显示，EndTD 置 true 后关闭
        private void ShowWaitFrm()
        {
            // Shows a modal wait dialog with a 100 ms timer that checks AppSettings.EndTD.
            // ShowDialog blocks until the timer sees the flag set, stops itself and closes the
            // dialog.
            frmWaiting f = new frmWaiting("正在保存并刷新库存数据！请稍候...");
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate { if (AppSettings.EndTD) { t.Stop(); f.Close(); } };
            t.Start();
            f.ShowDialog();
        }

        /// <summary>
        /// Each entry is "column|1|format"; the helper writes the totals of sl, je and zl into the
        /// grid's new row, and save and payable calculations read them from there.
        /// </summary>
        private void exedgvDetailSum()
        {
            ArrayList sumColumns = new ArrayList();
            sumColumns.Add(string.Format("sl|1|{0}", AppSettings.XswFmtStr_Sl));
            sumColumns.Add(string.Format("je|1|{0}", AppSettings.XswFmtStr_Je));
            sumColumns.Add(string.Format("zl|1|{0}", AppSettings.XswFmtStr_Sl));
            BomListBuilder.dgvSumOrAvg(dgvDetail, sumColumns);
        }

        #region 浏览/编辑状态
        /// <summary>
        /// Browse mode: detail editing and header inputs are disabled, save and cancel are hidden,
        /// and the add, modify, delete and approve buttons are shown.
        /// </summary>
        private void LockUI()
        {
            DetailGroup.Enabled = false;
            dgvDetail.ReadOnly = true;
            payableAmountBox.Enabled = DiscountCombo.Enabled = PaidAmountText.Enabled = SettlementCombo.Enabled = RemarkText.Enabled = chkScan.Enabled = txtScan.Enabled = false;
            saveButton.Visible = SaveToolButton.Visible = CancelToolButton.Visible = btnDelRow.Visible = false;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbSh.Visible = tsbFs.Visible = true;
            // Clears the "click here" prompt from the new row's bm cell, so clicking it in browse
            // mode shows nothing to click.
            if (dgvDetail.NewRowIndex >= 0) dgvDetail["bm", dgvDetail.NewRowIndex].Value = "";
        }

        /// <summary>
        /// Edit mode. Discount and paid amount become editable only when the zkRk or fkRk setting
        /// equals 1. Showing CancelToolButton is what later handlers test to know the form is
        /// editing.
        /// </summary>
        private void EditUI()
        {
            DetailGroup.Enabled = true;
            dgvDetail.ReadOnly = false;
            payableAmountBox.Enabled = SettlementCombo.Enabled = RemarkText.Enabled = chkScan.Enabled = txtScan.Enabled = true;
            DiscountCombo.Enabled = AppSettings.zkRk == 1;
            PaidAmountText.Enabled = AppSettings.fkRk == 1;
            CancelToolButton.Visible = true;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbSh.Visible = tsbFs.Visible = false;
            // Puts the prompt text into the new row's bm cell; clicking that cell in edit mode
            // opens product selection.
            if (dgvDetail.NewRowIndex >= 0) dgvDetail["bm", dgvDetail.NewRowIndex].Value = "点击这里添加货品";
        }
        #endregion

        #region 新增 修改 取消 返回
        /// <summary>
        /// Starts a new document after a permission check. The header is reset to defaults, a new
        /// number is generated for today, and Tag is set to null so no document counts as loaded
        /// until save.
        /// </summary>
        private void tsbZJ_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            isAdd = true;
            MainTabs.SelectedIndex = 1;
            dgvDetail.Rows.Clear();
            FillCombos();
            EditUI();
            saveButton.Visible = true;
            DocDatePicker.Value = DateTime.Now;
            // The number is built from the document date and the "RK" prefix; if the date changes
            // later, the number is not regenerated here.
            txtDanID.Text = Sub.GetNewDanID(DocDatePicker.Value, "RK", 1, 1);
            txtDanID.Tag = null;
            txtDanIDys.Text = RemarkText.Text = SupplierCombo.Text = lblSt.Text = "";
            purchaseOrderBox.Text = productionOrderBox.Text = ProductCodeText.Text = ProductText.Text = "";
            ProductCodeText.Tag = "";
            if (ReceiptTypeCombo.Items.Count > 0) ReceiptTypeCombo.SelectedIndex = 0;
            HandlerLabel.Text = AppSettings.CurrentOperator.Name;
            // "-" is the not-approved marker that tsbXG_Click and ShDan test for.
            cmbShr.Text = "-";
            // Discount defaults to 1, so payable equals the line total until the user changes it.
            DiscountCombo.Text = string.Format(AppSettings.XswFmtStr_Sl, 1);
            payableAmountBox.Text = PaidAmountText.Text = string.Format(AppSettings.XswFmtStr_Je, 0);
            SetCountText.Text = string.Format(AppSettings.XswFmtStr_Sl, 1);
            SettlementCombo.SelectedIndex = 0;
            exedgvDetailSum();
        }

        /// <summary>
        /// Enters edit mode for the loaded document. It requires the permission, a selected list
        /// row whose number matches txtDanID, and a document that is not yet approved.
        /// </summary>
        private void tsbXG_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // All of these must hold: a document is loaded (Tag set), a real list row is current,
            // and that row's number equals the shown number, so the edit applies to the row the
            // user sees.
            if (txtDanID.Tag == null || dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex || dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() != txtDanID.Text)
            {
                MessageBox.Show("请先点击需要修改的单据，然后再点击上方的【修改】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // An approver other than empty or "-" means approved; such documents must be
            // unapproved with tsbFs before they can be changed.
            if (cmbShr.Text.Length > 0 && cmbShr.Text != "-")
            {
                MessageBox.Show("单据已经审核，不能修改！请先反审核后再修改。", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            isAdd = false;
            // Stores the list row index for the modify-save path.
            SaveToolButton.Tag = dgvDanList.CurrentRow.Index;
            // FillCombos reloads these lists, so the current supplier and type texts are captured
            // first and written back afterwards.
            string xgdw = SupplierCombo.Text, lx = ReceiptTypeCombo.Text;
            FillCombos();
            SupplierCombo.Text = xgdw;
            SetType(lx);
            MainTabs.SelectedIndex = 1;
            EditUI();
            SaveToolButton.Visible = true;
        }

        // 相关单位（供应商、内部部门）、采购单、生产单下拉
        private void FillCombos()
        {
            // Lists tb_02 names where i01 is not 0; tsbBC_Click separately rejects a unit for
            // which getXgdwLx returns 0.
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i99=0 and i01<>0 order by s01", SupplierCombo);
            BomListBuilder.setDbtocmb("select s01 from tb_55 where s08<>'-' and s11='-' order by s01", productionOrderBox);
            BomListBuilder.setDbtocmb("select s01 from tb_35 where i99=0 order by s01", purchaseOrderBox);
        }

        /// <summary>
        /// If the stored type is no longer in the dictionary list, it is added, so the document's
        /// original type can still be shown and saved.
        /// </summary>
        private void SetType(string lx)
        {
            if (!string.IsNullOrEmpty(lx) && !ReceiptTypeCombo.Items.Contains(lx)) ReceiptTypeCombo.Items.Add(lx);
            ReceiptTypeCombo.Text = lx;
        }

        /// <summary>
        /// Returns to browse mode; only a new document's unsaved lines are cleared, while a
        /// modified one keeps its grid until another row is clicked.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        {
            LockUI();
            if (isAdd) dgvDetail.Rows.Clear();
            MainTabs.SelectedIndex = 0;
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            // Opens the site from MySiteUrl with the form's caption passed as the ver query value.
            System.Diagnostics.Process.Start(string.Format("http://{0}/?ver={1}", BomListBuilder.MySiteUrl, Text));
        }

        private void 自定义纸张设置方法教程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripLabel1_Click(sender, e);
        }
        #endregion

        #region 保存
        /// <summary>
        /// Saves a new document. Checks run in order and each failure stops with a message: at
        /// least one line, a number, a number not already in tb_05, a type, a unit, and a unit of
        /// an accepted kind.
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
            // Moving focus out of the grid ends any cell still being edited, so CellEndEdit
            // recalculates that line before the checks read the grid.
            RemarkText.Focus();
            // A count of 1 means only the totals/new row exists, i.e. no product lines.
            if (dgvDetail.Rows.Count <= 1)
            {
                MessageBox.Show("不能保存没有数据的空单据,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(txtDanID.Text))
            {
                MessageBox.Show("单据号码不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtDanID.Focus();
                return;
            }
            // Rejects a number already present in tb_05, including one another operator saved
            // after this form generated it.
            if (BomListBuilder.GetDtByParam("select top 1 id from tb_05 where s01=@p0", txtDanID.Text).Rows.Count > 0)
            {
                MessageBox.Show(string.Format("单号为:[{0}]的单据已经存在,请重新输入单号!", txtDanID.Text), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (ReceiptTypeCombo.Text.Trim().Length <= 0)
            {
                MessageBox.Show("单据类型不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ReceiptTypeCombo.Focus();
                return;
            }
            if (SupplierCombo.Text.Trim().Length <= 0)
            {
                MessageBox.Show("相关单位不能为空,请将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SupplierCombo.Focus();
                return;
            }
            if (BomListBuilder.getXgdwLx(SupplierCombo.Text.Trim()) == 0)
            {
                MessageBox.Show("入库单所对应的相关单位应该是供应商或者内部部门,请检查，并将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SupplierCombo.Focus();
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // Totals are recalculated right before save, because SaveDJ receives the new row's sl
            // and je as the header totals.
            exedgvDetailSum();
            saveButton.Enabled = false;
            SaveDJ("", txtDanID.Text, txtDanIDys.Text, RemarkText.Text, SupplierCombo.Text, ReceiptTypeCombo.Text
                , AppSettings.CurrentOperator.Name, DocDatePicker.Value
                , dgvDetail, 1, BomListBuilder.StrToDecimal(dgvDetail["sl", dgvDetail.NewRowIndex].Value), BomListBuilder.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value), this, productionOrderBox.Text.Trim(), purchaseOrderBox.Text.Trim());
            saveButton.Enabled = true;
            LockUI();
            // The saved document is appended to the list locally instead of reloading the list,
            // and made current, so modify and approve work on it at once.
            int r = dgvDanList.Rows.Add();
            DataGridViewRow row = dgvDanList.Rows[r];
            row.Cells["dandh"].Value = txtDanID.Text;
            row.Cells["danysdh"].Value = txtDanIDys.Text;
            row.Cells["danfsrq"].Value = DocDatePicker.Value.ToString("yyyy-MM-dd");
            row.Cells["dandjlx"].Value = ReceiptTypeCombo.Text;
            row.Cells["danxgdw"].Value = SupplierCombo.Text;
            row.Cells["dansl"].Value = dgvDetail["sl", dgvDetail.NewRowIndex].Value;
            row.Cells["danje"].Value = dgvDetail["je", dgvDetail.NewRowIndex].Value;
            row.Cells["danjbr"].Value = HandlerLabel.Text;
            row.Cells["danfz"].Value = RemarkText.Text;
            row.Cells["zkl"].Value = DiscountCombo.Text;
            row.Cells["yfje"].Value = payableAmountBox.Text;
            row.Cells["xfje"].Value = PaidAmountText.Text;
            row.Cells["jsfs"].Value = SettlementCombo.Text;
            row.Cells["st"].Value = lblSt.Text;
            row.Cells["ddhm"].Value = productionOrderBox.Text.Trim();
            row.Cells["cgdh"].Value = purchaseOrderBox.Text.Trim();
            row.Cells["danshr"].Value = "-";
            dgvDanList.CurrentCell = row.Cells["dandh"];
            // Marks the just-saved document as loaded, which tsbXG_Click requires.
            txtDanID.Tag = txtDanID.Text;
            BomListBuilder.dgvsum(true, dgvDanList, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
            this.Cursor = Cursors.Default;
            //保存后自动审核
            if (BomListBuilder.Int_AutoSh_Rkd == 1)
            {
                // When automatic approval is configured, the saved document is approved
                // immediately through the same path as the button.
                tsbSh_Click(tsbSh, null);
            }
        }

        /// <summary>
        /// 保存单据：oldDanID 不空时先删原单；表头 tb_05，明细 tb_05b（d04..d06 为该行后的结存），
        /// 然后从各行起重算其后的库存，并更新货品结存 tb_01.d04..d06
        /// </summary>
        private void SaveDJ(string oldDanID, string danID, string ysdh, string fz, string xgdw, string djlx, string jbr, DateTime rq, DataGridView dgv, int jclx, decimal zsl, decimal zje, Form frm, string scdh, string cgdh)
        {
            // l collects parameterised statements for batch runs; hpids holds product ids whose
            // balance must be refreshed; hpst holds "productId|sortKey" entries for the stock
            // recalculation.
            List<object[]> l = new List<object[]>();
            ArrayList hpids = new ArrayList(), hpst = new ArrayList();
            string st = lblSt.Text;
            if (!string.IsNullOrEmpty(oldDanID))
            {
                // Product ids of the old lines are collected before the delete, so products
                // removed from the document still get their balances refreshed at the end.
                foreach (DataRow r in BomListBuilder.ParamTable("select distinct i02 from tb_05b where s01=@p0", oldDanID).Rows) hpids.Add(r[0].ToString());
                BomListBuilder.AddParamSql(l, "delete from tb_05 where s01=@p0", oldDanID);
                BomListBuilder.AddParamSql(l, "delete from tb_05b where s01=@p0", oldDanID);
                // The old header and lines are deleted in their own batch, before any new line's
                // stock figures are computed.
                BomListBuilder.ExecParamBatch(l);
                l.Clear();
            }
            // Keeps the existing sort key only when modifying and characters 1–8 of st still equal
            // the document date as yyyyMMdd; otherwise a new key is generated for the date and
            // jclx, so a changed date gets a new position.
            if (string.IsNullOrEmpty(oldDanID) || st.Length < 9 || st.Substring(1, 8) != rq.ToString("yyyyMMdd")) st = Sub.GetNewDanLstSortStr(rq, jclx);
            // jclx 1 gives sign +1 and any other value −1; this form passes 1, so quantities and
            // amounts are stored as positive stock changes.
            decimal sg = jclx == 1 ? 1 : -1;
            // Loops only up to NewRowIndex, so the totals row is never saved as a line.
            for (int i = 0; i < dgv.NewRowIndex; i++)
            {
                // The product id comes from the bm cell's Tag, which ShowDanDetail and the
                // selection handlers set.
                int hpid = Convert.ToInt32(dgv["bm", i].Tag);
                decimal sl = BomListBuilder.StrToDecimal(dgv["sl", i].Value), dj = BomListBuilder.StrToDecimal(dgv["dj", i].Value), je = BomListBuilder.StrToDecimal(dgv["je", i].Value);
                // Each line gets its own sort key derived from the document key and its index,
                // which orders the lines within the document and against other stock documents.
                string lst = Sub.GetNewDanDetailSortStr(st, i);
                // Computes the product's balance after this line from its position lst and the
                // signed change; the result is stored on the line as d04..d06.
                AppSettings.ProductStock k = Sub.getnewkcByst(hpid, lst, sg * sl, sg * je, jclx);
                BomListBuilder.AddParamSql(l, "insert into tb_05b (st,s01,i02,i05,i09,i99,d01,d02,d03,d04,d05,d06,d07,d08,d09,d15,s09,s10,s06,s07,s08) values (@p0,@p1,@p2,0,@p3,0,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18)",
                    lst, danID, hpid, jclx, sg * sl, dj, sg * je, k.Quantity, k.UnitPrice, k.Amount, sl, dj, je, BomListBuilder.StrToDecimal(dgv["zl", i].Value),
                    Convert.ToString(dgv["bz", i].Value), scdh.Length > 0 ? scdh : cgdh, Convert.ToString(dgv["z1", i].Value), Convert.ToString(dgv["z2", i].Value), Convert.ToString(dgv["z3", i].Value));
                // Each line's position is recorded so the later recalculation can start from it
                // for that product.
                hpst.Add(hpid + "|" + lst);
                if (!hpids.Contains(hpid.ToString())) hpids.Add(hpid.ToString());
            }
            // @p15 is bound twice, so both s06 and s08 get scdh, and s07 gets cgdh. s05 '-' stores
            // the document as not approved, and dt02 records the current time.
            BomListBuilder.AddParamSql(l, "insert into tb_05 (s01,s02,s03,s09,s19,s20,d01,d03,dt01,st,i09,i03,d04,d07,d02,s10,s06,s08,s07,s05,dt02,i99) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,0,@p11,@p12,@p13,@p14,@p15,@p15,@p16,'-',@p17,0)",
                danID, ysdh, xgdw, fz, jbr, djlx, zsl, zje, rq.Date, st, jclx, BomListBuilder.StrToDecimal(DiscountCombo.Text), BomListBuilder.StrToDecimal(payableAmountBox.Text), BomListBuilder.StrToDecimal(PaidAmountText.Text), SettlementCombo.Text, scdh, cgdh, DateTime.Now);
            BomListBuilder.ExecParamBatch(l);
            // Entries after the new lines are recalculated only once header and lines are written,
            // so later documents see this one's changes.
            Sub.RecalcStockDetail(hpst, false, 0);
            l.Clear();
            foreach (string id in hpids)
            {
                // The product's current balance is taken from its latest active line by sort key;
                // with no lines left it becomes 0, 0, 0.
                DataTable k = BomListBuilder.ParamTable("select top 1 d04,d05,d06 from tb_05b where i99=0 and i02=@p0 order by st desc", Convert.ToInt32(id));
                object[] v = k.Rows.Count > 0 ? new object[] { k.Rows[0][0], k.Rows[0][1], k.Rows[0][2] } : new object[] { 0m, 0m, 0m };
                BomListBuilder.AddParamSql(l, "update tb_01 set d04=@p0,d05=@p1,d06=@p2 where id=@p3", v[0], v[1], v[2], Convert.ToInt32(id));
            }
            if (l.Count > 0) BomListBuilder.ExecParamBatch(l);
            // The sort key actually used is kept on screen, so a later save of the same document
            // can reuse it.
            lblSt.Text = st;
            // Writes a tb_99 log entry naming the action (new or modified), the number and the
            // operator.
            BomListBuilder.AddParamSql(l = new List<object[]>(), "insert into tb_99 (s01,s02,s03) values (@p0,@p1,@p2)", string.IsNullOrEmpty(oldDanID) ? "新增入库单" : "修改入库单", danID, jbr);
            BomListBuilder.ExecParamBatch(l);
        }
        #endregion

        #region 审核 反审核
        private void tsbSh_Click(object sender, EventArgs e)
        {
            ShDan(true);
        }

        private void tsbFs_Click(object sender, EventArgs e)
        {
            ShDan(false);
        }

        // 明细页审核当前单据，列表页审核勾选的单据；审核写 s05 审核人、s04 审核时间、明细 i05，然后重算货品库存、单据合计和往来款
        private void ShDan(bool sh)
        {
            // Approval and unapproval are checked against different permissions.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, sh ? "i08" : "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            if (MainTabs.SelectedIndex == 1)
            {
                // On the detail page the loaded document must match the current list row, so the
                // action applies to what is shown.
                if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex || Convert.ToString(dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value) != txtDanID.Text)
                {
                    MessageBox.Show(sh ? "请先点击需要审核的行，然后再点击上方的【审核】按钮！" : "请先点击需要反审核的行，然后再点击上方的【反审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                rows.Add(dgvDanList.CurrentRow);
            }
            else
            {
                foreach (DataGridViewRow r in dgvDanList.Rows)
                    if (r.Index != dgvDanList.NewRowIndex && Convert.ToBoolean(r.Cells["chk"].EditedFormattedValue)) rows.Add(r);
            }
            List<object[]> l = new List<object[]>();
            ArrayList hp = new ArrayList(), dans = new ArrayList(), kuan = new ArrayList();
            foreach (DataGridViewRow r in rows)
            {
                string shr = Convert.ToString(r.Cells["danshr"].Value), dh = Convert.ToString(r.Cells["dandh"].Value);
                // Skips rows already in the requested state. For example, with sh true and
                // approver "-", the left side is false, which differs from sh, so the row is
                // processed.
                if ((shr.Length > 0 && shr != "-") == sh) continue;
                // Line flag i05 and header fields s05 (approver, "-" when cleared) and s04 (time,
                // empty when cleared) are updated together for each document.
                BomListBuilder.AddParamSql(l, "update tb_05b set i05=@p0 where i99=0 and s01=@p1", sh ? 1 : 0, dh);
                BomListBuilder.AddParamSql(l, "update tb_05 set s05=@p0,s04=@p1 where i99=0 and s01=@p2", sh ? AppSettings.CurrentOperator.Name : "-", sh ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : "", dh);
                // Product ids are gathered without duplicates across all chosen documents, so each
                // product is recalculated once.
                foreach (DataRow d in BomListBuilder.ParamTable("select distinct i02 from tb_05b where i99=0 and s01=@p0", dh).Rows) if (!hp.Contains(d[0].ToString())) hp.Add(d[0].ToString());
                dans.Add(dh);
                // Each entry is "unit|sortKey|T" for the account recalculation run by SxKuan.
                kuan.Add(string.Format("{0}|{1}|{2}", r.Cells["danxgdw"].Value, r.Cells["st"].Value, "T"));
                r.Cells["danshr"].Value = sh ? AppSettings.CurrentOperator.Name : "-";
            }
            // If nothing changed state (all already approved, or all not approved), nothing is run
            // and the user is told.
            if (dans.Count == 0)
            {
                MessageBox.Show(sh ? "单据已经审核过了，不需要重复执行此操作！" : "单据还没有审核，不需要执行此操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // The state updates run first, then products, document totals and accounts are
            // recalculated in that order from the collected lists.
            BomListBuilder.ExecParamBatch(l);
            new SqlBatchRunner(hp).SxHp();
            new SqlBatchRunner(dans).SxDanSumByDanIDlst();
            new SqlBatchRunner(kuan).SxKuan();
            // Updates the shown approver only if the loaded document was among those changed.
            if (dans.Contains(txtDanID.Text)) cmbShr.Text = sh ? AppSettings.CurrentOperator.Name : "-";
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 单据列表与明细
        /// <summary>
        /// 按 sqlstr（tb_05 表头）填充单据列表，未审核的单号标色
        /// </summary>
        private static void ShowDanList(DataGridView dgv, string sqlstr, StockInForm frm)
        {
            // The grid is cleared before loading, and totals are written to the new row after all
            // rows are added.
            dgv.Rows.Clear();
            foreach (DataRow d in Sub.GetDt(sqlstr).Rows)
            {
                DataGridViewRow r = dgv.Rows[dgv.Rows.Add()];
                r.Cells["dandh"].Value = d["s01"].ToString();
                r.Cells["danysdh"].Value = d["s02"].ToString();
                r.Cells["danfsrq"].Value = Convert.ToDateTime(d["dt01"]).ToString("yyyy-MM-dd");
                r.Cells["dandjlx"].Value = d["s20"].ToString();
                r.Cells["danxgdw"].Value = d["s03"].ToString();
                r.Cells["dansl"].Value = string.Format(AppSettings.XswFmtStr_Sl, BomListBuilder.StrToDecimal(d["d01"]));
                r.Cells["danje"].Value = string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(d["d03"]));
                r.Cells["danjbr"].Value = d["s19"].ToString();
                r.Cells["danfz"].Value = d["s09"].ToString();
                r.Cells["zkl"].Value = string.Format(AppSettings.XswFmtStr_Sl, BomListBuilder.StrToDecimal(d["d04"]));
                r.Cells["yfje"].Value = string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(d["d07"]));
                r.Cells["xfje"].Value = string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(d["d02"]));
                r.Cells["jsfs"].Value = d["s10"].ToString();
                r.Cells["st"].Value = d["st"].ToString();
                r.Cells["ddhm"].Value = d["s08"].ToString();
                r.Cells["cgdh"].Value = d["s07"].ToString();
                r.Cells["danshr"].Value = d["s05"].ToString();
                // The number cell is coloured when s05 is empty or "-", i.e. not approved.
                if (d["s05"].ToString().Length == 0 || d["s05"].ToString() == "-") r.Cells["dandh"].Style.BackColor = BomListBuilder.color_daiShenhe;
            }
            BomListBuilder.dgvsum(true, dgv, 6, AppSettings.XswFmtStr_Sl, 7, AppSettings.XswFmtStr_Je);
        }

        /// <summary>
        /// 填充单据明细（tb_05b 连 tb_01），合计写入新行
        /// </summary>
        private static void ShowDanDetail(DataGridView dgv, string DanID, StockInForm frm)
        {
            dgv.Rows.Clear();
            // Only lines whose i99 is not 1 are loaded, in sort-key order; a null number is passed
            // as an empty string.
            foreach (DataRow d in BomListBuilder.ParamTable("select hp.id as id,hp.s01 as bm,hp.s02 as pm,hp.s03 as gg,hp.s04 as lb,hp.s05 as dw,dan.d07 as sl,dan.d08 as dj,dan.d09 as je,dan.s09 as bz,dan.d15 as zl,dan.s06 as z1,dan.s07 as z2,dan.s08 as z3,hp.s20 as s20 from tb_01 as hp inner join tb_05b as dan on hp.id=dan.i02 where dan.s01=@p0 and dan.i99<>1 order by dan.st", DanID ?? "").Rows)
            {
                int i = dgv.Rows.Add();
                dgv["bm", i].Value = d["bm"].ToString();
                // The bm Tag holds the product id, which SaveDJ converts back to an int, and the
                // duplicate checks compare against it.
                dgv["bm", i].Tag = d["id"].ToString();
                dgv["pm", i].Value = d["pm"].ToString();
                dgv["pm", i].Tag = d["id"].ToString();
                dgv["gg", i].Value = d["gg"].ToString();
                dgv["lb", i].Value = d["lb"].ToString();
                dgv["dw", i].Value = d["dw"].ToString();
                dgv["sl", i].Value = string.Format(AppSettings.XswFmtStr_Sl, BomListBuilder.StrToDecimal(d["sl"]));
                dgv["dj", i].Value = string.Format(AppSettings.XswFmtStr_Dj, BomListBuilder.StrToDecimal(d["dj"]));
                dgv["je", i].Value = string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(d["je"]));
                dgv["bz", i].Value = d["bz"].ToString();
                dgv["zl", i].Value = string.Format(AppSettings.XswFmtStr_Sl, BomListBuilder.StrToDecimal(d["zl"]));
                dgv["z1", i].Value = d["z1"].ToString();
                dgv["z2", i].Value = d["z2"].ToString();
                dgv["z3", i].Value = d["z3"].ToString();
                dgv["s20", i].Value = d["s20"].ToString();
            }
            // Recomputes totals into the new row for the loaded lines.
            frm.exedgvDetailSum();
        }

        private void dgvDanList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignored during editing (CancelToolButton visible), so an edit in progress is not
            // overwritten by another document.
            if (e.RowIndex < 0 || e.RowIndex == dgvDanList.NewRowIndex || CancelToolButton.Visible) return;
            DataGridViewRow r = dgvDanList.Rows[e.RowIndex];
            txtDanID.Text = Convert.ToString(r.Cells["dandh"].Value);
            txtDanID.Tag = txtDanID.Text;
            txtDanIDys.Text = Convert.ToString(r.Cells["danysdh"].Value);
            DocDatePicker.Value = Convert.ToDateTime(r.Cells["danfsrq"].Value);
            SetType(Convert.ToString(r.Cells["dandjlx"].Value));
            SupplierCombo.Text = Convert.ToString(r.Cells["danxgdw"].Value);
            HandlerLabel.Text = Convert.ToString(r.Cells["danjbr"].Value);
            RemarkText.Text = Convert.ToString(r.Cells["danfz"].Value);
            DiscountCombo.Text = Convert.ToString(r.Cells["zkl"].Value);
            payableAmountBox.Text = Convert.ToString(r.Cells["yfje"].Value);
            PaidAmountText.Text = Convert.ToString(r.Cells["xfje"].Value);
            SettlementCombo.Text = Convert.ToString(r.Cells["jsfs"].Value);
            lblSt.Text = Convert.ToString(r.Cells["st"].Value);
            productionOrderBox.Text = Convert.ToString(r.Cells["ddhm"].Value);
            purchaseOrderBox.Text = Convert.ToString(r.Cells["cgdh"].Value);
            // Approval state comes from the list row, which ShDan keeps in step with the database.
            cmbShr.Text = Convert.ToString(r.Cells["danshr"].Value);
            ShowDanDetail(dgvDetail, txtDanID.Text, this);
            // The total excludes the grid's new row, hence Rows.Count − 1.
            ztl_lbl1.Text = string.Format("第{0}行/共{1}行", e.RowIndex + 1, dgvDanList.Rows.Count - 1);
        }

        private void dgvDanList_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            string n = dgvDanList.Columns[e.Column.Index].Name;
            // These columns hold formatted numeric text, so they are compared as decimals; as text
            // "9.00" would sort after "10.00".
            if (n == "dansl" || n == "danje" || n == "zkl" || n == "yfje" || n == "xfje")
            {
                e.SortResult = BomListBuilder.StrToDecimal(e.CellValue1).CompareTo(BomListBuilder.StrToDecimal(e.CellValue2));
                e.Handled = true;
            }
        }
        #endregion

        #region 明细表格
        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // The delete button is hidden when the new row is clicked, so it cannot remove the
            // totals row.
            if (e.RowIndex == dgvDetail.NewRowIndex) btnDelRow.Visible = false;
            //在新行点货品编码，打开货品选择
            if (CancelToolButton.Visible && e.RowIndex == dgvDetail.NewRowIndex && dgvDetail.Columns[e.ColumnIndex].Name == "bm")
            {
                // The selector reports chosen products back through MyEvnt.
                FrmSelectHP f = new FrmSelectHP(DocDatePicker.Value, 1, 0, true, false);
                f.MyEvnt += new delegate_return_hp(selecthp_MyEvnt);
                //Mono 的模态框会把本窗体各控件 Enabled 置假，gp02_EnabledChanged 会清掉新行提示，选择期间先摘下
                DetailGroup.EnabledChanged -= gp02_EnabledChanged;
                f.ShowDialog();
                DetailGroup.EnabledChanged += gp02_EnabledChanged;
            }
        }

        private void dgvDetail_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Every time rows are added, the new row gets the prompt only in edit mode, and it is
            // made read-only so products enter only through the selector.
            dgvDetail["bm", dgvDetail.NewRowIndex].Value = CancelToolButton.Visible ? "点击这里添加货品" : "";
            dgvDetail.Rows[dgvDetail.NewRowIndex].ReadOnly = true;
        }

        private void dgvDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string n = dgvDetail.Columns[e.ColumnIndex].Name;
            // Only real lines and the sl, dj and je columns trigger recalculation.
            if (e.RowIndex == dgvDetail.NewRowIndex || (n != "sl" && n != "dj" && n != "je")) return;
            decimal sl = BomListBuilder.StrToDecimal(dgvDetail["sl", e.RowIndex].EditedFormattedValue), dj = BomListBuilder.StrToDecimal(dgvDetail["dj", e.RowIndex].EditedFormattedValue);
            // If je was edited, dj is derived as je / sl; with sl 4 and je 10, dj becomes 2.5.
            // With sl 0, dj keeps its value to avoid dividing by zero.
            if (n == "je" && sl != 0) dj = BomListBuilder.StrToDecimal(dgvDetail["je", e.RowIndex].EditedFormattedValue) / sl;
            dgvDetail["sl", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
            dgvDetail["dj", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Dj, dj);
            // If je was edited, it keeps the typed amount; otherwise it becomes sl × dj, e.g. 4 ×
            // 2.5 = 10.
            dgvDetail["je", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, n == "je" ? BomListBuilder.StrToDecimal(dgvDetail["je", e.RowIndex].EditedFormattedValue) : sl * dj);
            // The zl Tag holds the per-unit factor set when the line was added; when sl changes
            // and the factor is not 0, zl becomes sl × factor, e.g. 4 × 0.5 = 2.
            decimal dz = BomListBuilder.StrToDecimal(dgvDetail["zl", e.RowIndex].Tag);
            if (n == "sl" && dz != 0) dgvDetail["zl", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, sl * dz);
            exedgvDetailSum();
            // Payable is the total je times the discount when its text is numeric, otherwise times
            // 1; total 100 with discount 0.9 gives 90.
            payableAmountBox.Text = string.Format(AppSettings.XswFmtStr_Je, BomListBuilder.StrToDecimal(dgvDetail["je", dgvDetail.NewRowIndex].Value) * (BomListBuilder.IsNumberByRegex(DiscountCombo.Text) ? Convert.ToDecimal(DiscountCombo.Text) : 1));
        }

        private void dgvDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e != null && e.RowIndex != -1 && e.RowIndex != dgvDetail.NewRowIndex)
            {
                BomListBuilder.showPic(dgvDetail["bm", e.RowIndex].EditedFormattedValue.ToString());
            }
        }

        private void btnDelRow_Click(object sender, EventArgs e)
        {
            // Only a real line is removed, never the totals row, and totals are recomputed right
            // after.
            if (dgvDetail.CurrentRow != null && dgvDetail.CurrentRow.Index != dgvDetail.NewRowIndex)
            {
                dgvDetail.Rows.RemoveAt(dgvDetail.CurrentRow.Index);
                btnDelRow.Visible = false;
                exedgvDetailSum();
            }
        }

        private void LblS09_Click(object sender, EventArgs e)
        {
            exedgvDetailSum();
        }

        private void txtXfje_Leave(object sender, EventArgs e)
        {
            BomListBuilder.FormatTxt(PaidAmountText, 0, AppSettings.XswFmtStr_Je);
        }

        // 换相关单位后，采购单下拉只列该单位的采购单
        private void cmbXgdw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only in edit mode, so loading a document in browse mode does not rebuild the list.
            if (!CancelToolButton.Visible) return;
            purchaseOrderBox.Items.Clear();
            // Lists active purchase orders whose s03 is this unit, or whose number appears as s10
            // in tb_35b lines with s08 equal to the unit.
            foreach (DataRow r in BomListBuilder.ParamTable("select s01 from tb_35 where i99=0 and (s03=@p0 or s01 in (select s10 from tb_35b where s08=@p0)) order by s01", SupplierCombo.Text).Rows) purchaseOrderBox.Items.Add(r[0].ToString());
        }

        /// <summary>
        /// 成品/半成品选择（BOM 分析用）：只填表头的货品，不加明细行
        /// </summary>
        private void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            // The product id is kept in the Tag; the set count is reset to 1 for each new choice.
            ProductCodeText.Tag = hpID.ToString();
            ProductCodeText.Text = hpBM;
            ProductText.Text = string.Format("{0}/{1}", hpPM, hpGG);
            SetCountText.Text = string.Format(AppSettings.XswFmtStr_Sl, 1);
        }

        /// <summary>
        /// 由采购单（lx 0）或生产单（lx 1）明细加行：数量为该单未入库数，已在明细中的货品不重复加
        /// </summary>
        private void selecthp_MyEvnt_CgddOrScd(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal sl, decimal dz, string z1, string z2, string z3, int lx, string hpLb, string hpBz)
        {
            // A product already among the lines is ignored, so each product appears at most once
            // when added from an order.
            for (int j = 0; j < dgvDetail.NewRowIndex; j++)
                if (Convert.ToInt32(dgvDetail["bm", j].Tag) == hpID) return;
            string dh = lx == 0 ? purchaseOrderBox.Text : productionOrderBox.Text;
            // Price for a purchase order: hpRkj when positive, otherwise GetZjrkj; for a
            // production order: GetSccbj.
            decimal dj = lx == 0 ? (hpRkj > 0 ? hpRkj : BomListBuilder.GetZjrkj(hpID)) : BomListBuilder.GetSccbj(hpID);
            // Quantity is the order's total for this product minus what other documents have
            // already stocked in against that order, excluding this document's number; ordered 10
            // with 4 received gives 6.
            sl = BomListBuilder.ParamDecimal(lx == 0 ? "select sum(d01) from tb_35b where s10=@p0 and i01=@p1" : "select sum(d01) from tb_55b where s10=@p0 and i01=@p1", dh, hpID)
                - (lx == 0 ? BomListBuilder.GetRksByCgdd(dh, hpID, txtDanID.Text) : BomListBuilder.GetRksByScd(dh, hpID, txtDanID.Text));
            // Nothing is added when the order is fully received or over-received.
            if (sl <= 0) return;
            int i = dgvDetail.Rows.Add();
            dgvDetail["bm", i].Value = hpBM;
            dgvDetail["bm", i].Tag = hpID;
            dgvDetail["pm", i].Value = hpPM;
            dgvDetail["pm", i].Tag = hpID;
            dgvDetail["gg", i].Value = hpGG;
            dgvDetail["lb", i].Value = hpLb;
            dgvDetail["dw", i].Value = hpDW;
            dgvDetail["sl", i].Value = string.Format(AppSettings.XswFmtStr_Sl, sl);
            // The sl Tag keeps the product's current stock quantity, while the cell shows the
            // quantity to receive.
            dgvDetail["sl", i].Tag = string.Format(AppSettings.XswFmtStr_Sl, hpKcsl);
            dgvDetail["dj", i].Value = string.Format(AppSettings.XswFmtStr_Dj, dj);
            dgvDetail["je", i].Value = string.Format(AppSettings.XswFmtStr_Je, dj * sl);
            dgvDetail["zl", i].Value = string.Format(AppSettings.XswFmtStr_Sl, dz * sl);
            // The per-unit factor is stored in the Tag so CellEndEdit can rescale zl when sl
            // changes.
            dgvDetail["zl", i].Tag = string.Format(AppSettings.XswFmtStr_Sl, dz);
            dgvDetail["bz", i].Value = hpBz;
            dgvDetail["z1", i].Value = z1;
            dgvDetail["z2", i].Value = z2;
            dgvDetail["z3", i].Value = z3;
            exedgvDetailSum();
        }
        #endregion

        #region 打印
        // RDLC 单据打印（rkd01 等）
        private void PrintDan(string rdlcName)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet ds = new DataSet();
            // Both print paths take the detail grid's contents as the data table together with the
            // same DanParams list.
            DataTable dt = GetDgvToTable(dgvDetail, 0);
            dt.TableName = "rkd";
            ds.Tables.Add(dt);
            FrmDanPrint f = new FrmDanPrint(ds, rdlcName, DanParams(), dt.TableName);
            f.Show();
        }

        // FastReport 单据打印（rkdmx*.frx）
        private void PrintDanNew(string rptFileName)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataTable dt = GetDgvToTable(dgvDetail, 0);
            dt.TableName = "rkdmx";
            ReportPreviewForm f = new ReportPreviewForm(dt, rptFileName, DanParams());
            f.Show();
        }

        /// <summary>
        /// Builds "name|value" pairs for the report. p4 joins the unit's tb_02 s02 and s03 with a
        /// space, or is empty if the unit is not found; x1 depends on IsTrial.
        /// </summary>
        private ArrayList DanParams()
        {
            DataTable dw = BomListBuilder.ParamTable("select s02,s03 from tb_02 where s01=@p0", SupplierCombo.Text);
            ArrayList a = new ArrayList();
            a.Add("gsmc|" + (AppSettings.iPrintZbMc == 1 ? AppSettings.zbMc : AppSettings.softuser.mc));
            a.Add("s1|" + AppSettings.khInfo_rkd);
            a.Add("x1|" + (AppSettings.IsTrial == 1 ? AppSettings.softuser.bq : AppSettings.btInfo_rkd));
            a.Add("p1|" + AppSettings.Djmc_rkd);
            a.Add("p2|" + txtDanID.Text);
            a.Add("p3|" + SupplierCombo.Text);
            a.Add("p4|" + (dw.Rows.Count > 0 ? dw.Rows[0][0] + " " + dw.Rows[0][1] : ""));
            a.Add("p5|" + CustomFieldLabel.Text);
            a.Add("p6|" + txtDanIDys.Text);
            a.Add("p7|" + DocDatePicker.Value.ToString("yyyy-MM-dd"));
            a.Add("p8|" + productionOrderBox.Text);
            a.Add("p9|" + ReceiptTypeCombo.Text);
            a.Add("p10|" + RemarkText.Text);
            a.Add("p11|" + AppSettings.Qzw1_rkd);
            a.Add("p12|" + AppSettings.Qzw2_rkd);
            a.Add("p13|" + AppSettings.Qzw3_rkd);
            // p14 combines the payable amount converted by ToDaXie with the numeric text.
            a.Add(string.Format("p14|金额(大写)：{0}({1}元)", BomListBuilder.ToDaXie(payableAmountBox.Text), payableAmountBox.Text));
            // p15–p17 pass the current header captions of z1–z3, so the report labels follow the
            // grid.
            a.Add("p15|" + dgvDetail.Columns["z1"].HeaderText);
            a.Add("p16|" + dgvDetail.Columns["z2"].HeaderText);
            a.Add("p17|" + dgvDetail.Columns["z3"].HeaderText);
            a.Add("p18|" + purchaseOrderBox.Text);
            return a;
        }

        private void 打印我的专用模版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This menu item and the toolbar button below use the same template.
            PrintDanNew("rkdmxz1.frx");
        }

        private void tsbPrintMyself_Mx_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmxz1.frx");
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of these three menu items selects a different template file.
            PrintDanNew("rkdmx240x93.frx");
        }

        private void 打印ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx240x140.frx");
        }

        private void 打印240x280ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx240x280.frx");
        }
        #endregion
    }
}
