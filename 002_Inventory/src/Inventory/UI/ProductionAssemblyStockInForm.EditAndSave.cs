/*
 * Drives the edit-and-save cycle of a production assembly document: header fields, a detail grid
 * of goods lines (DetailGrid) and a list of saved documents (ListGrid). On load, the form is set
 * read-only, the search filters and combos are filled, the tb_07 setting row 1901 is ensured, and
 * a search runs. Add and modify check a permission and call EditUI. Goods lines come from the
 * FrmSelectHP picker through selecthp_MyEvnt, and save writes through
 * BomListBuilder.SaveSczzDanToDB. Three pieces of state tie the handlers together: the isAdd flag,
 * ProductionNo.Tag holding the stored number, and the placeholder text in the last detail row's bm
 * cell.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;

namespace Inventory.UI
{
    /// <summary>新窗体/// </summary>
    public partial class ProductionAssemblyStockInForm : Form
    {
        #region 货品选择事件
        /// <summary>
        /// Receives the goods picked in FrmSelectHP and fills the bm, pm, gg, dw, sl and bz cells
        /// of one detail row. The goods ID is kept in the bm cell's Tag while the code is shown as
        /// its Value. Quantity always starts at 1, formatted with XswFmtStr_Sl.
        /// </summary>
        private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            try
            {
                DataGridView dgv = this.DetailGrid;
                // The placeholder sits in the bm cell of the last row (see dgvmx_RowsAdded), so
                // picking from it appends a row; picking from any other row overwrites that row's
                // goods.
                if (dgv.CurrentCell.Value.ToString() == "点击这里添加货品")
                {
                    // With the grid's new row present, Rows.Add inserts just above it, so
                    // NewRowIndex - 1 addresses the row just added. The RowsAdded handler fires
                    // here and rewrites the placeholder into the new row.
                    dgv.Rows.Add();
                    dgv["del", dgv.NewRowIndex - 1].Value = "X";
                    dgv["bm", dgv.NewRowIndex - 1].Value = hpBM;
                    dgv["bm", dgv.NewRowIndex - 1].Tag = hpID;
                    dgv["pm", dgv.NewRowIndex - 1].Value = hpPM;
                    dgv["gg", dgv.NewRowIndex - 1].Value = hpGG;
                    dgv["dw", dgv.NewRowIndex - 1].Value = hpDW;
                    dgv["sl", dgv.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                    dgv["bz", dgv.NewRowIndex - 1].Value = "";
                }
                else
                {
                    // Replacing goods in an existing row resets its quantity to 1 and clears its
                    // remark.
                    dgv["del", dgv.CurrentCell.RowIndex].Value = "X";
                    dgv["bm", dgv.CurrentCell.RowIndex].Value = hpBM;
                    dgv["bm", dgv.CurrentCell.RowIndex].Tag = hpID;
                    dgv["pm", dgv.CurrentCell.RowIndex].Value = hpPM;
                    dgv["gg", dgv.CurrentCell.RowIndex].Value = hpGG;
                    dgv["dw", dgv.CurrentCell.RowIndex].Value = hpDW;
                    dgv["sl", dgv.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                    dgv["bz", dgv.CurrentCell.RowIndex].Value = "";
                }
                // dgvsum is given column 5, and the next line reads the result from the sl cell of
                // the new row, so the total is read from that row.
                BomListBuilder.dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
                this.QuantityTotal.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();//显示总数值
            }
            catch (Exception ee) { MessageBox.Show(ee.Message); }
        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// Runs once when the form opens and leaves it in browse mode with the list already filled.
        /// </summary>
        private void FrmSczzd_Fx_Rk_Load(object sender, EventArgs e)
        {
            //窗体位置
            this.Left = 0; this.Top = 0;

            // Called first, so the header and detail are read-only before any data is loaded.
            UnEditUI();

            // The entry-date filter runs from FirstDay of today to today, while the
            // expected-finish filter runs from FirstDay to LastDay of today.
            this.EntryDateFrom.Value = BomListBuilder.FirstDay(DateTime.Today);
            this.EntryDateTo.Value = DateTime.Today;
            this.ExpectedFinishFrom.Value = BomListBuilder.FirstDay(DateTime.Today);
            this.ExpectedFinishTo.Value = BomListBuilder.LastDay(DateTime.Today);

            customerFilter.SelectedIndex = 1;//默认搜索【定单客户】
            deptFilter.SelectedIndex = 1;//默认搜索【生产部门】
            orderNoFilter.SelectedIndex = 1;//默认搜索【生产单号】
            sourceNoFilter.SelectedIndex = 1;//默认搜索【定单号码】
            handlerFilter.SelectedIndex = 1;//默认搜索【经办人】
            makerFilter.SelectedIndex = 1;//默认搜索【制单人】
            processReviewerFilter.SelectedIndex = 1;//默认搜索【审核人】
            closerFilter.SelectedIndex = 1;//默认搜索【结单人】
            remarkFilter.SelectedIndex = 1;//默认搜索【单据备注】
            customField1Filter.SelectedIndex = 1;//默认搜索相关值
            //初始化相关的combox
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", this.closerCombo, 1);
            // The same tb_06 list feeds the closer, maker and reviewer search boxes.
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", this.makerSearchBox, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", this.reviewerSearchBox, 1);
            // Lists each distinct s06 value already stored in tb_65, so only names used on saved
            // documents are offered.
            BomListBuilder.setDbtocmb("select distinct s06 from tb_65 order by s06", this.handlerSearchBox, 1);
            // Customers take tb_02 rows with i01 0 or 2, and departments only i01=2, so every
            // department also appears as a customer; save inserts new names with these same i01
            // values.
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", this.customerSearchBox, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", this.deptSearchBox, 1);
            BomListBuilder.setDbtocmb("select s13 from tb_65 where i99=0 order by s13", customField1SearchBox, 1);
            //初始化搜索组装单【定制1】
            string danzdy1 = "";
            // Reads the caption for custom field 1 from tb_07 row i99=1901. An empty or missing
            // value falls back to the default text and is written back, so later loads find it.
            danzdy1 = AppCore.Sub.GetOneStr("select s02 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(danzdy1))
            {
                danzdy1 = "自己设置";
                ArrayList s = new ArrayList();
                // An existing row 1901 only gets s02, so its other settings are kept; the row is
                // inserted only when there is none, so there is never a second one.
                s.Add(string.Format(AppCore.Sub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s02='{0}' where i99=1901" : "insert into tb_07 (s02,i99) values ('{0}',1901)", danzdy1));
                // Runs the single update or insert built above.
                AppCore.Sub.ExeSqlNonQuery(s);
            }
            // The caption is copied to the edit label, the search label and the list column
            // header, so all three always show the same text.
            customField1Label.Text = danzdy1;
            customField1SearchLabel.Text = customField1Label.Text;
            ListGrid.Columns["danzdy1"].HeaderText = customField1Label.Text;
            
            // Runs after every default above is set, passing SearchButton as sender, to fill
            // ListGrid.
            this.Bt_Cz_Click(this.SearchButton, null);//显示资料

        }

        #endregion

        #region 工具条功能
        /// <summary>退出本窗体/// </summary>
        private void tsbGb_Click(object sender, EventArgs e)
        {System.GC.Collect();this.Close();}
        /// <summary>增加单据/// </summary>
        private void tsbZJ_Click(object sender, EventArgs e)
        {
            //权限控制
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i02"))
            {
                // Reached when qxpass refuses the i02 right of 生产单管理 for the current operator;
                // nothing on the form changes.
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // isAdd = true sends the next save down the insert path.
            EditUI(); isAdd = true;
            // After Clear, only the grid's new row remains, so Rows.Count is 1 and the placeholder
            // step below runs.
            this.DetailGrid.Rows.Clear();
            this.EntryDate.Value = System.DateTime.Now;//下单日期
            // The expected finish date defaults to ten days after today.
            this.ExpectedFinishDate.Value = System.DateTime.Today.AddDays(10);//预计完成日期
            // Customer and department lists are reloaded and the first entry is chosen when any
            // exist.
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", this.OrderCode); if (this.OrderCode.Items.Count > 0) { this.OrderCode.SelectedIndex = 0; }//定单客户
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", this.ProductionDept); if (this.ProductionDept.Items.Count > 0) { this.ProductionDept.SelectedIndex = 0; }//生产部门
            BomListBuilder.setDbtocmb("select s13 from tb_65 where i99=0 order by s13", customField1Combo, 1);
            // This text is the signal for save to generate a number with GetNewSczzDanID.
            this.ProductionNo.Text = "系统自动生成"; this.SourceNo.Text = "";
            this.HandlerName.Text = ""; 
            this.VoucherGroup.Text = ""; this.QuantityTotal.Text = "0";
            // The prefix 制单人： is four characters, which is why save later uses Substring(4) to
            // recover only the operator name.
            this.lblleft.Text = string.Format("制单人：{0}", AppCore.AppSettings.CurrentOperator.Name);//制单人
            this.lblright.Text = string.Format("审核人：{0}", "-");//审核人
            this.processReviewerLabel.Text = string.Format("工序审核人：{0}", "-");//工序审核人
            this.closerLabel.Text = string.Format("结单人：{0}", "-");//结单人
            if (DetailGrid.Rows.Count > 0)
            {
                // Row 0 here is the new row, which now carries the placeholder so the first pick
                // appends.
                DetailGrid.CurrentCell = DetailGrid["bm", 0];
                DetailGrid.CurrentCell.Value = "点击这里添加货品";
            }
        }
        /// <summary>修改单据/// </summary>
        private void tsbXG_Click(object sender, EventArgs e)
        {
            //权限控制
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i03"))
            {
                // Modify needs the i03 right of 生产单管理 instead of i02.
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The header must be showing the document of the selected list row: its scdh cell has
            // to equal ProductionNo.Text, which dgvlb_CellClick loads together.
            DataGridView dgvscdz = ListGrid;
            if (dgvscdz.CurrentRow == null 
                || dgvscdz.CurrentRow.Index == -1 
                || dgvscdz.CurrentRow.Index == dgvscdz.NewRowIndex 
                || string.IsNullOrEmpty(ProductionNo.Text)
                || string.IsNullOrEmpty(dgvscdz["scdh", dgvscdz.CurrentRow.Index].Value.ToString())
                || dgvscdz["scdh", dgvscdz.CurrentRow.Index].Value.ToString() != this.ProductionNo.Text
               )
            {
                MessageBox.Show("要先点击需要修改的货品所在的行，然后再点击上方的【修改】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string scdh = this.ProductionNo.Text;
            //判断单据是否已经被审核,或者被结单
            if (BomListBuilder.Exist(string.Format("select top 1 id from tb_65 where (s08<>'-' or s11<>'-' or s12<>'-') and s01='{0}'", scdh.Replace("'", "''"))))
            {
                // Editing is refused when any of s08, s11 or s12 on the stored document differs
                // from '-', the mark this form uses for an unset person.
                MessageBox.Show("单据已经被审核或者已经被结单，不允许修改！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            // isAdd = false sends save down the update path, which keys on ProductionNo.Tag as set
            // when the row was loaded or last saved.
            isAdd = false; EditUI();
            //下拉框临时记录
            this.OrderCode.Tag = this.OrderCode.Text; BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", this.OrderCode); this.OrderCode.Text = this.OrderCode.Tag.ToString();
            this.ProductionDept.Tag = this.ProductionDept.Text; BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", this.ProductionDept); this.ProductionDept.Text = this.ProductionDept.Tag.ToString();
            customField1Combo.Tag = this.customField1Combo.Text; BomListBuilder.setDbtocmb("select s13 from tb_65 where i99=0 order by s13", customField1Combo, 1); customField1Combo.Text = this.customField1Combo.Tag.ToString();
            // The placeholder goes into the last row, the new row, so picking from it appends to
            // the existing lines.
            if (DetailGrid.Rows.Count > 0) { DetailGrid.CurrentCell = DetailGrid["bm", DetailGrid.Rows.Count - 1]; DetailGrid.CurrentCell.Value = "点击这里添加货品"; }
        }
        /// <summary>保存单据/// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
            #region 单据分析
            try
            {
                // The grid's new row always counts, so a count of 1 means there are no goods
                // lines.
                if (DetailGrid.Rows.Count <= 1) { MessageBox.Show("不能保存没有货品的空单据,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                if (string.IsNullOrEmpty(ProductionNo.Text)) { MessageBox.Show("单据号码不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); ProductionNo.Focus(); return; }
                if (string.IsNullOrEmpty(OrderCode.Text)) { MessageBox.Show("定单客户不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); OrderCode.Focus(); return; }
                if (string.IsNullOrEmpty(ProductionDept.Text)) { MessageBox.Show("生产部门不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); ProductionDept.Focus(); return; }

                // This only checks for an empty box; a non-numeric total makes Convert.ToDecimal
                // throw below, which the catch reports.
                if (string.IsNullOrEmpty(QuantityTotal.Text)) { MessageBox.Show("数量不能为空且必须为数字,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); QuantityTotal.Focus(); return; }

                this.VoucherGroup.Focus();//防止最后一个单据备注中的文本在出现在货品的数量框中!

                if (this.isAdd)
                {
                    //新增
                    if (this.ProductionNo.Text.Trim() == "系统自动生成") { this.ProductionNo.Text = AppCore.Sub.GetNewSczzDanID( this.EntryDate.Value, "ZZ", 30); }
                    //单号统一转为半角，方便打印和管理
                    if (BomListBuilder.IsQuanJiao(this.ProductionNo.Text))
                    {
                        // Converting full-width characters to half-width before the duplicate
                        // check means the check and the insert use the same stored form.
                        this.ProductionNo.Text = BomListBuilder.ToBanJiao(this.ProductionNo.Text);
                    }

                    // Duplicates are looked for only among i99=0 rows. On a hit nothing is saved,
                    // and a generated number stays in the box.
                    if (AppCore.Sub.Exist(string.Format("select count(s01) from tb_65 where i99=0 and s01='{0}'", this.ProductionNo.Text.Replace("'", "''"))))
                    {
                        MessageBox.Show(string.Format("系统中已经有一张号码为[{0}]的生产组装单了，单号是不能重复的哦，请重输入一个新的单号！", this.ProductionNo.Text), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.ProductionNo.Focus(); return;
                    }
                    // The original-number argument is empty because a new document has no prior
                    // key.
                    BomListBuilder.SaveSczzDanToDB(true, DetailGrid, this.ProductionNo.Text, string.Empty, this.SourceNo.Text, this.OrderCode.Text, this.ProductionDept.Text, "", this.HandlerName.Text, AppCore.AppSettings.CurrentOperator.Name, "-", this.VoucherGroup.Text, Convert.ToDecimal(this.QuantityTotal.Text), EntryDate.Value, ExpectedFinishDate.Value, customField1Combo.Text);
                    // A new document has no process reviewer or closer, so both labels are reset
                    // to '-'.
                    this.processReviewerLabel.Text = "工序审核人：-"; this.closerLabel.Text = "结单人：-";

                    // When chkEasyShow is checked, the new document is appended to the list by
                    // hand. The cells are added by position, so their order must match the list's
                    // columns.
                    if (this.chkEasyShow.Checked)
                    {
                        DataGridViewRow dgvr = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new DataGridViewCheckBoxCell(); cell.Value = false; dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = this.ProductionNo.Text; cell.Tag = this.ProductionNo.Text; dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = this.SourceNo.Text; dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = EntryDate.Value.ToString("yyyy-MM-dd"); cell.Tag = cell.Value; dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = ExpectedFinishDate.Value.ToString("yyyy-MM-dd"); dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = this.OrderCode.Text; dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = this.ProductionDept.Text; dgvr.Cells.Add(cell);
                        // This is the eighth cell (index 7), the one that is summed after the
                        // refresh.
                        cell = new DataGridViewTextBoxCell(); cell.Value = this.QuantityTotal.Text; dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = this.HandlerName.Text; dgvr.Cells.Add(cell);
                        // Substring(4) strips the four-character label prefix, for example leaving
                        // only the operator name.
                        cell = new DataGridViewTextBoxCell(); cell.Value = this.lblleft.Text.Substring(4); dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = "-"; cell.Tag = "-"; dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = "-"; cell.Tag = "-"; dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = "-"; cell.Tag = "-"; dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = this.VoucherGroup.Text; dgvr.Cells.Add(cell);

                        // DoEvents lets the grid repaint before the row is selected below.
                        this.ListGrid.Rows.Add(dgvr); Application.DoEvents();
                    }
                    // This selects the row just added, which is the last row before the new row.
                    // It is skipped if the list has no real rows.
                    if (ListGrid.NewRowIndex > 0) { ListGrid.CurrentCell = ListGrid[0, ListGrid.NewRowIndex - 1]; }
                }
                else
                {
                    //修改
                    //判断TAG中的值是否为空
                    if (string.IsNullOrEmpty(this.ProductionNo.Tag.ToString())) { MessageBox.Show("单据号码TAG信息不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                    // The lookup uses Tag, the number as last loaded or saved, because the user
                    // may have changed ProductionNo.Text; this lets a document be renumbered.
                    if (!AppCore.Sub.Exist(string.Format("select count(s01) from tb_65 where i99=0 and s01='{0}'", this.ProductionNo.Tag.ToString().Replace("'", "''"))))
                    {
                        MessageBox.Show(string.Format("系统里都没有号码为[{0}]的生产组装单，不能进行修改哦！", this.ProductionNo.Text), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    //用TAG中的原单号作为替换条件保存单据
                    BomListBuilder.SaveSczzDanToDB(false, DetailGrid, this.ProductionNo.Text, this.ProductionNo.Tag.ToString(), this.SourceNo.Text, this.OrderCode.Text, this.ProductionDept.Text, "", this.HandlerName.Text, AppCore.AppSettings.CurrentOperator.Name, "-", this.VoucherGroup.Text, Convert.ToDecimal(this.QuantityTotal.Text), EntryDate.Value, ExpectedFinishDate.Value, customField1Combo.Text);
                    // Updates the selected list row in place to match what was just saved.
                    if (ListGrid.CurrentRow.Index > -1)
                    {
                        ListGrid["scdh", ListGrid.CurrentRow.Index].Value = this.ProductionNo.Text; ListGrid["scdh", ListGrid.CurrentRow.Index].Tag = this.ProductionNo.Text;
                        ListGrid["ysdh", ListGrid.CurrentRow.Index].Value = this.SourceNo.Text;
                        ListGrid["ddkh", ListGrid.CurrentRow.Index].Value = this.OrderCode.Text;
                        ListGrid["scbm", ListGrid.CurrentRow.Index].Value = this.ProductionDept.Text;
                        ListGrid["jbr", ListGrid.CurrentRow.Index].Value = this.HandlerName.Text;
                        ListGrid["zdr", ListGrid.CurrentRow.Index].Value = this.lblleft.Text.Substring(4);
                        // The reviewer, process reviewer and closer are reset to '-', matching the
                        // only state in which modify is allowed.
                        ListGrid["shr", ListGrid.CurrentRow.Index].Value = "-"; ListGrid["shr", ListGrid.CurrentRow.Index].Tag = "-";
                        ListGrid["gxshr", ListGrid.CurrentRow.Index].Value = "-"; ListGrid["gxshr", ListGrid.CurrentRow.Index].Tag = "-";
                        ListGrid["jdr", ListGrid.CurrentRow.Index].Value = "-"; ListGrid["jdr", ListGrid.CurrentRow.Index].Tag = "-";
                        ListGrid["djfz", ListGrid.CurrentRow.Index].Value = this.VoucherGroup.Text;
                        ListGrid["scsl", ListGrid.CurrentRow.Index].Value = this.QuantityTotal.Text;
                        ListGrid["xdrq", ListGrid.CurrentRow.Index].Value = EntryDate.Value.ToString("yyyy-MM-dd"); ListGrid["xdrq", ListGrid.CurrentRow.Index].Tag = ListGrid["xdrq", ListGrid.CurrentRow.Index].Value;
                        ListGrid["yjwcrq", ListGrid.CurrentRow.Index].Value = ExpectedFinishDate.Value.ToString("yyyy-MM-dd");
                    }
                }
                // The refresh runs after the list edits above.
                this.Bt_Cz_Click(this.SearchButton, null);//刷新列表
                // Column 7 is scsl in the list's cell order, so the result is the total quantity
                // of the listed documents.
                BomListBuilder.dgvsum(ListGrid, 7, AppCore.AppSettings.XswFmtStr_Sl);//求当前查询出结果的总数
                if (ListGrid.Rows.Count > 0 && this.isAdd)
                {
                    if (ListGrid.CurrentRow != null && ListGrid.CurrentRow.Index != ListGrid.NewRowIndex)
                    {
                        // The status shows position over real rows. For example, the 3rd of 10
                        // documents with a new row present gives Rows.Count 11 and "3/10".
                        this.StatusLabel.Text = string.Format("{0}/{1}", ListGrid.CurrentRow.Index + 1, Convert.ToString(ListGrid.Rows.Count - 1));
                    }
                    else
                    {
                        this.StatusLabel.Text = Convert.ToString(ListGrid.Rows.Count - 1);
                    }
                }
                //增加【往来单位】资料
                TempSqlList.Clear();
                // TempSqlList is a shared list, cleared before reuse. A customer or department
                // name not yet in tb_02 is inserted with i01 0 or 2, so it appears in the combos
                // filtered at load.
                if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", this.OrderCode.Text.Replace("'", "''"))))
                {
                    TempSqlList.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',0)", this.OrderCode.Text.Replace("'", "''")));
                }
                if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", this.ProductionDept.Text.Replace("'", "''"))))
                {
                    TempSqlList.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',2)", this.ProductionDept.Text.Replace("'", "''")));
                }
                // Both inserts run in one call, and an empty list is passed when both names
                // already exist.
                AppCore.Sub.ExeSqlNonQuery(TempSqlList);
                // Reloads the detail lines from the database by the saved number, so the grid
                // shows what was stored.
                BomListBuilder.ShowDanDetail_sczzd(this.DetailGrid,this.ProductionNo.Text);
                //清除明细列表最后一行的提示文字
                if (DetailGrid["bm", DetailGrid.Rows.Count - 1] != null)
                {
                    // The placeholder is cleared because the form returns to browse mode next.
                    if (DetailGrid["bm", DetailGrid.Rows.Count - 1].Value.ToString() == "点击这里添加货品") { DetailGrid["bm", DetailGrid.Rows.Count - 1].Value = ""; }
                }
                //单据保存后重置为非编辑状态
                UnEditUI();
                // Tag is set to the saved number so a later modify or review keys on it. After
                // this, the user is offered to review at once through tsbSh_Click.
                ProductionNo.Tag = ProductionNo.Text;

                //单据保存完毕后提示审核
                if (MessageBox.Show("生产组装单保存后还需要进行【审核】操作才会正式生效！点击【确定】审核单据，点击【取消】暂时不审核单据！", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    //审核
                    tsbSh_Click(null,null);
                }
            }
            catch (Exception ee)
            {
                // Any failure, including a non-numeric total, lands here. If it happens before
                // UnEditUI, the form stays in edit mode.
                MessageBox.Show(ee.Message);
            }
            #endregion
            
        }
        /// <summary>取消操作/// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        { UnEditUI(); }

        #endregion

        #region 货品明细列表区域

        /// <summary>货品明细列表单元格单击事件/// </summary>
        private void dgvmx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The visibility of CancelButton serves as the edit-mode test, so goods can be picked
            // only while editing.
            DataGridView dgv = (DataGridView)sender;
            //弹出选择货品窗体
            if (CancelButton.Visible)
            {
                // A click on column 1 of any row opens the picker dated to the entry date. Its
                // MyEvnt is wired to selecthp_MyEvnt, and ShowDialog blocks until it closes.
                if (e.RowIndex != -1 && e.ColumnIndex == 1)
                {
                    FrmSelectHP frm = new FrmSelectHP(EntryDate.Value, 0, 0, false, true);
                    frm.MyEvnt += new delegate_return_hp(this.selecthp_MyEvnt);
                    frm.ShowDialog();
                }
            }
            //删除指定的行
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                // The del column removes the clicked line; the new row holding the placeholder is
                // never removed.
                if (dgv.Columns[e.ColumnIndex].Name == "del" && dgv.CurrentRow.Index != dgv.NewRowIndex)
                {
                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                    // Recomputes the quantity sum after the removal.
                    BomListBuilder.dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
                }
            }
        }

        /// <summary>单据列表单元格单击事件/// </summary>
        private void dgvlb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicking the list loads the header only when chkEasyShow is checked.
                if (!this.chkEasyShow.Checked) { return; }
                DataGridView dgv = this.ListGrid;
                // Only a real row loads the header; the new row, or having no row, clears it
                // below.
                if (dgv.CurrentRow != null && dgv.CurrentCell != null && dgv.CurrentRow.Index != dgv.NewRowIndex && dgv.CurrentRow.Index != -1)
                {
                    this.ProductionNo.Text = dgv["scdh", dgv.CurrentRow.Index].Value.ToString();
                    this.ProductionNo.Tag = this.ProductionNo.Text;//确认是编辑状态
                    this.SourceNo.Text = dgv["ysdh", dgv.CurrentRow.Index].Value.ToString();
                    this.OrderCode.Text = dgv["ddkh", dgv.CurrentRow.Index].Value.ToString();
                    this.ProductionDept.Text = dgv["scbm", dgv.CurrentRow.Index].Value.ToString();
                    this.HandlerName.Text = dgv["jbr", dgv.CurrentRow.Index].Value.ToString();
                    this.VoucherGroup.Text = dgv["djfz", dgv.CurrentRow.Index].Value.ToString();
                    this.QuantityTotal.Text = dgv["scsl", dgv.CurrentRow.Index].Value.ToString();
                    this.lblleft.Text = string.Format("制单人：{0}", dgv["zdr", dgv.CurrentRow.Index].Value.ToString());
                    this.lblright.Text = string.Format("审核人：{0}", dgv["shr", dgv.CurrentRow.Index].Value.ToString());
                    this.processReviewerLabel.Text = string.Format("工序审核人：{0}", dgv["gxshr", dgv.CurrentRow.Index].Value.ToString());//工序审核人：
                    this.closerLabel.Text = string.Format("结单人：{0}", dgv["jdr", dgv.CurrentRow.Index].Value.ToString());//结单人：
                    // The date is parsed from the xdrq cell's displayed text, and EntryDate.Tag
                    // keeps a copy of the loaded value.
                    this.EntryDate.Value = Convert.ToDateTime(dgv["xdrq", dgv.CurrentRow.Index].EditedFormattedValue.ToString());
                    this.EntryDate.Tag = this.EntryDate.Value;
                    this.ExpectedFinishDate.Value = Convert.ToDateTime(dgv["yjwcrq", dgv.CurrentRow.Index].EditedFormattedValue.ToString());
                    this.customField1Combo.Text = dgv["danzdy1", dgv.CurrentRow.Index].Value.ToString();
                    // Each click flips the chk box of the clicked row: checked becomes false, and
                    // anything else becomes true.
                    DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dgv.Rows[e.RowIndex].Cells["chk"];
                    if (cell.EditedFormattedValue == null) { cell.Value = false; }
                    if ((bool)cell.EditedFormattedValue)
                    {
                        cell.Value = false;
                    }
                    else
                    { 
                        cell.Value = true;
                    }
                }
                else
                {
                    // The number and Tag are cleared, so modify refuses until a real row is
                    // chosen.
                    this.ProductionNo.Text = ""; this.ProductionNo.Tag = string.Empty;
                    this.SourceNo.Text = "";
                    this.OrderCode.Text = "";
                    this.ProductionDept.Text = "";
                    this.HandlerName.Text = "";
                    this.VoucherGroup.Text = ""; this.QuantityTotal.Text = "0";
                    this.lblleft.Text = "制单人：-";
                    this.lblright.Text = "审核人：-";
                    this.processReviewerLabel.Text = "工序审核人：-";
                    this.closerLabel.Text = "结单人：-";
                    this.customField1Combo.Text = "";
                }
                if (ListGrid.Rows.Count > 0)
                {
                    if (ListGrid.CurrentRow != null && ListGrid.CurrentRow.Index != ListGrid.NewRowIndex)
                    {
                        // Same "n/m" position text as after save, with m excluding the new row.
                        this.StatusLabel.Text = string.Format("{0}/{1}", ListGrid.CurrentRow.Index + 1, Convert.ToString(ListGrid.Rows.Count - 1));
                    }
                    else
                    {
                        this.StatusLabel.Text = Convert.ToString(ListGrid.Rows.Count - 1);
                    }
                }
            }
            catch (Exception ee)
            {
                // Clearing the number and Tag after an error makes modify refuse to work on a
                // half-loaded header.
                this.ProductionNo.Text = ""; this.ProductionNo.Tag = string.Empty;
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>明细列表增加行后的事件/// </summary>
        private void dgvmx_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Puts the placeholder into the last row, the new row, and makes that row read-only,
            // so goods enter only through the picker. It then recomputes and shows the total.
            DataGridView dgv = this.DetailGrid;
            dgv["bm", dgv.Rows.Count - 1].Value = "点击这里添加货品";
            dgv.Rows[dgv.NewRowIndex].ReadOnly = true;
            BomListBuilder.dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
            this.QuantityTotal.Text=dgv["sl", dgv.NewRowIndex].Value.ToString();
        }
        /// <summary>明细列表编辑框按键事件/// </summary>
        private void txtEditBoxByOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The editing TextBox's parent is taken to be the grid. Column 5 accepts digits only.
            DataGridView dgv=(DataGridView)((TextBox)sender).Parent;
            // The digit filter applies only to column 5, the column summed as the quantity total.
            if(dgv.CurrentCell!=null)
            {
                if(dgv.CurrentCell.ColumnIndex==5)
                {
                    BomListBuilder.OnlyEnterNumber(sender, e);
                }
            }
        }
        /// <summary>明细列表行移除事件/// </summary>
        private void dgvmx_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Recomputes the quantity sum whenever lines are removed.
            DataGridView dgv = this.DetailGrid;
            BomListBuilder.dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
        }
        #endregion
    }
}
