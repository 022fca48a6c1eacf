/*
 * Runs the production-order window: a list tab of orders filled by the query button, and a detail
 * tab where one order's header fields and item grid are viewed, created, edited, saved and
 * printed. The add and edit handlers call EditUI to unlock the header and item grid. The save
 * handler validates, writes through BomListBuilder.SaveSctzDanToDB, refreshes the list row,
 * reloads the items and calls UnEditUI. The isAdd flag chooses between insert and update, and
 * productionNoTextBox.Tag carries the order number as last loaded or saved, so an edit can rename
 * it. The item grid's new row is read as the running quantity total, and both print paths turn
 * that grid into a string DataTable and pass header values as key|value strings to a report form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    public partial class ProductionOrderForm2 : Form
    {
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip MeuDgvDetail;
        private ToolStripMenuItem meuDelRow;
        private ContextMenuStrip rMnu_dgvdanlist;
        private ToolStripMenuItem rMnu01;
        private ContextMenuStrip rMnu_dandetail;
        private ToolStripMenuItem rMnu_dgvdandetail_01;
        private StatusStrip ztl;
        private ToolStripStatusLabel ztl_lbl1;
        private ToolStrip toolbar;
        private ToolStripButton addButton;
        private ToolStripButton editButton;
        private ToolStripButton deleteButton;
        private ToolStripButton saveButton;
        private ToolStripButton cancelButton;
        private ToolStripButton auditButton;
        private ToolStripButton unauditButton;
        private ToolStripButton closeOrderButton;
        private ToolStripButton reopenOrderButton;
        private ToolStripDropDownButton printDropDownButton;
        private ToolStripMenuItem tsbPrinDanLb01;
        private ToolStripMenuItem printdan01b;
        private ToolStripMenuItem 标准A4ToolStripMenuItem;
        private ToolStripMenuItem 自一A4ToolStripMenuItem;
        private ToolStripMenuItem 自二A4ToolStripMenuItem;
        private ToolStripMenuItem 自三A4ToolStripMenuItem;
        private ToolStripMenuItem 自四A4ToolStripMenuItem;
        private ToolStripMenuItem 自五A4ToolStripMenuItem;
        private ToolStripMenuItem printdan02b;
        private ToolStripMenuItem 标准240x140ToolStripMenuItem;
        private ToolStripMenuItem 自一240x140ToolStripMenuItem;
        private ToolStripMenuItem 自二240x140ToolStripMenuItem;
        private ToolStripMenuItem 自三240x140ToolStripMenuItem;
        private ToolStripMenuItem 自四240x140ToolStripMenuItem;
        private ToolStripMenuItem 自五240x140ToolStripMenuItem;
        private ToolStripMenuItem printdan03b;
        private ToolStripMenuItem 标准240x93ToolStripMenuItem;
        private ToolStripMenuItem 自一240xToolStripMenuItem;
        private ToolStripMenuItem 自二240x93ToolStripMenuItem;
        private ToolStripMenuItem 自三240x93ToolStripMenuItem;
        private ToolStripMenuItem 自四240x93ToolStripMenuItem;
        private ToolStripMenuItem 自五240x93ToolStripMenuItem;
        private ToolStripMenuItem printdan04b;
        private ToolStripMenuItem tsbPrintNew;
        private ToolStripMenuItem tsbPrint21_24;
        private ToolStripMenuItem tsbPrint19;
        private ToolStripMenuItem 我的专用模版ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem p自定义纸张设置ToolStripMenuItem;
        private ToolStripButton tsbDr;
        private ToolStripButton tsbDC;
        private ToolStripButton tsbGb;
        private TabPage Tp02;
        private Label lblleft;
        private Label lblright;
        private GroupBox gpmx;
        private LinkLabel link_dc_fx;
        private Button btn_ckd;
        private Label label12;
        private DataGridView analysisGrid;
        private DataGridViewLinkColumn del_Fx;
        private DataGridViewTextBoxColumn codeColumn;
        private DataGridViewTextBoxColumn pm_Fx;
        private DataGridViewTextBoxColumn gg_Fx;
        private DataGridViewTextBoxColumn dw_Fx;
        private DataGridViewTextBoxColumn usageColumn;
        private DataGridViewTextBoxColumn manufactureQtyColumn;
        private DataGridViewTextBoxColumn quantityColumn2;
        private DataGridViewTextBoxColumn usedQtyColumn;
        private DataGridViewTextBoxColumn materialQtyColumn;
        private DataGridViewTextBoxColumn stockColumn;
        private DataGridViewTextBoxColumn z1_Fx;
        private DataGridViewTextBoxColumn z2_Fx;
        private DataGridViewTextBoxColumn z3_Fx;
        private DataGridViewTextBoxColumn z4_Fx;
        private DataGridViewTextBoxColumn z5_Fx;
        private DataGridViewTextBoxColumn bz_Fx;
        private DataGridViewTextBoxColumn analysisPictureColumn;
        private Button btn_Select2;
        private Button btn_Select;
        private ComboBox txtdanzdy1;
        private Label orderPrintStatusLabel;
        private DateTimePicker expectedFinishDatePicker;
        private Label label6;
        private ComboBox productionDeptBox;
        private ComboBox customerBox;
        private Label closerLabel;
        private Label lblGxshr;
        private TextBox quantitySumBox;
        private Label label7;
        private TextBox operatorBox;
        private Label label3;
        private Label LblS09;
        private TextBox remarkBox;
        /// <summary>
        /// Cells in this grid are addressed by column Name strings such as "bm", "sl", "del" and
        /// "bz", not by these field names, so renaming a column's Name breaks those lookups.
        /// </summary>
        private DataGridView detailGrid;
        private DataGridViewLinkColumn del;
        private DataGridViewTextBoxColumn detailCodeColumn;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn gg;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn quantityColumn;
        private DataGridViewTextBoxColumn dgvMx_s01;
        private DataGridViewTextBoxColumn dgvMx_s02;
        private DataGridViewTextBoxColumn dgvMx_s03;
        private DataGridViewTextBoxColumn dgvMx_s04;
        private DataGridViewTextBoxColumn dgvMx_s05;
        private DataGridViewTextBoxColumn bz;
        private DataGridViewTextBoxColumn detailPictureColumn;
        private DataGridViewTextBoxColumn hpz1;
        private DataGridViewTextBoxColumn hpz2;
        private DataGridViewTextBoxColumn hpz3;
        private DataGridViewTextBoxColumn numericColumn1;
        private DataGridViewTextBoxColumn numericColumn2;
        private TextBox orderNoTextBox;
        private Label label2;
        private Label label1;
        private DateTimePicker orderDatePicker;
        private TextBox productionNoTextBox;
        private Label LblS02;
        private Label LblS03;
        private Label LblS01;
        private Label LblTitel;
        private Label LblID;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private TabPage Tp01;
        private ComboBox cmbFw;
        private Label label15;
        private GroupBox gplb;
        private ComboBox txtdanzdy1_cz;
        private ComboBox gxfdanzdy1;
        private Label lbldanzdy1_cz;
        private CheckBox chkyjwcrq_cz;
        private CheckBox chkEasyShow;
        private ComboBox gxfjdr;
        private ComboBox cmbjdr;
        private Label label11;
        private ComboBox gxfshr;
        private ComboBox shrcz;
        private Label label10;
        private ComboBox gxfzdr;
        private ComboBox zdrcz;
        private Label label5;
        private DateTimePicker dtyjwcrqto;
        private DateTimePicker dtyjwcrqfrom;
        private Label label8;
        private Label label9;
        private TextBox djfzcz;
        private TextBox scslcz;
        private ComboBox gxfjbr;
        private ComboBox gxfscbm;
        private ComboBox gxfscdh;
        private ComboBox gxfysdh;
        private ComboBox gxfdjfz;
        private ComboBox gxfddkh;
        private ComboBox gxfscsl;
        private Label label4;
        private DateTimePicker orderDateToPicker;
        private DateTimePicker orderDateFromPicker;
        private Button Bt_Cz;
        private ComboBox ddkhcz;
        private ComboBox scbmcz;
        private ComboBox jbrcz;
        private Label LblS08cz;
        private Label LblS01cz;
        private Label LblS06cz;
        private Label LblS07cz;
        private Label LblS04cz;
        private Label LblS02cz;
        private Label LblS03cz;
        private Label LblS05cz;
        private TextBox scdhcz;
        private TextBox ysdhcz;
        /// <summary>
        /// listGrid cells are also read by column Name ("scdh", "ysdh", "xdrq", "shr", "gxshr",
        /// "jdr", "chk" and others), but the easy-show branch of the save handler adds cells by
        /// position, so the column order matters there too.
        /// </summary>
        private DataGridView listGrid;
        private DataGridViewCheckBoxColumn selectColumn;
        private DataGridViewTextBoxColumn orderNoColumn;
        private DataGridViewTextBoxColumn ysdh;
        private DataGridViewTextBoxColumn danzdy1;
        private DataGridViewTextBoxColumn xdrq;
        private DataGridViewTextBoxColumn yjwcrq;
        private DataGridViewTextBoxColumn ddkh;
        private DataGridViewTextBoxColumn scbm;
        private DataGridViewTextBoxColumn dgvlb_hpbm;
        private DataGridViewTextBoxColumn dgvlb_hppm;
        private DataGridViewTextBoxColumn dgvlb_ggxh;
        private DataGridViewTextBoxColumn dgvlb_dw;
        private DataGridViewTextBoxColumn productionQtyColumn;
        private DataGridViewTextBoxColumn dgvlb_zdy1;
        private DataGridViewTextBoxColumn dgvlb_zdy2;
        private DataGridViewTextBoxColumn dgvlb_zdy3;
        private DataGridViewTextBoxColumn dgvlb_zdy4;
        private DataGridViewTextBoxColumn dgvlb_zdy5;
        private DataGridViewTextBoxColumn dgvlb_hpbz;
        private DataGridViewTextBoxColumn jbr;
        private DataGridViewTextBoxColumn zdr;
        private DataGridViewTextBoxColumn auditorColumn;
        private DataGridViewTextBoxColumn processAuditorColumn;
        private DataGridViewTextBoxColumn closerColumn;
        private DataGridViewTextBoxColumn djfz;
        private TabControl mainTabControl;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        /// <summary>
        /// True only while a new order is being entered. tsbZJ_Click sets it after EditUI,
        /// tsbBC_Click branches on it for insert versus update, and UnEditUI clears it on save or
        /// cancel.
        /// </summary>
        private bool isAdd;
        private int exesqlreturn;
        private ArrayList pendingSqlList = new ArrayList();

        public ProductionOrderForm2()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the grids it is given must already exist.
            BomListBuilder.KeepNewRowValues(detailGrid);
            BomListBuilder.KeepNewRowValues(analysisGrid);
        }

        private void tsbXG_Click(object sender, EventArgs e)
        {
            // The i03 right of the production-order module is required before anything on the form
            // changes.
            if (BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i03") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The list row and the header must agree. dgvlb_CellClick copies scdh into
            // productionNoTextBox only in easy-show mode, so a stale header, a missing selection
            // or a click on the new row stops the edit here instead of editing the wrong order.
            if (listGrid.CurrentRow == null || listGrid.CurrentRow.Index == -1 || listGrid.CurrentRow.Index == listGrid.NewRowIndex || string.IsNullOrEmpty(productionNoTextBox.Text) || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != productionNoTextBox.Text)
            {
                MessageBox.Show("要先点击需要修改的货品所在的行，然后再点击上方的【修改】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An order counts as locked once any of s08, s11 or s12 holds something other than
            // '-'; the message treats such a row as audited or closed. '-' is the same empty
            // marker the list uses for shr, gxshr and jdr after a save.
            if (BomListBuilder.ParamScalar("select top 1 id from tb_55 where (s08<>'-' or s11<>'-' or s12<>'-') and s01=@p0", productionNoTextBox.Text) != null)
            {
                MessageBox.Show("单据已经被审核或者已经被结单，不允许修改！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // With isAdd false the next save goes down the update branch, which uses
            // productionNoTextBox.Tag as the original number.
            this.isAdd = false;             //表示修改工单
            EditUI();

            // Each combo's text is parked in Tag, the item list reloaded, then the text put back,
            // so refreshing the choices keeps the order's current value. Customers come from tb_02
            // rows with i01 0 or 2, departments from i01 = 2 only.
            customerBox.Tag = customerBox.Text;
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", customerBox);
            customerBox.Text = customerBox.Tag.ToString();

            productionDeptBox.Tag = productionDeptBox.Text;
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", productionDeptBox);
            productionDeptBox.Text = productionDeptBox.Tag.ToString();

            txtdanzdy1.Tag = txtdanzdy1.Text;
            BomListBuilder.setDbtocmb("select s13 from tb_55 where i99=0 order by s13", txtdanzdy1, 1);
            txtdanzdy1.Text = txtdanzdy1.Tag.ToString();

            // The last item-grid row is the new row; putting the placeholder text in it means a
            // product picked while that cell is current is appended as a new row rather than
            // overwriting one.
            if (detailGrid.Rows.Count > 0)
            {
                detailGrid.CurrentCell = detailGrid["bm", detailGrid.Rows.Count - 1];
                detailGrid.CurrentCell.Value = "点击这里添加货品";
            }
        }



        /// <summary>
        /// Saves the order shown on the detail tab. The add branch generates or normalises the
        /// number and rejects duplicates before inserting, while the edit branch checks that the
        /// original number still exists before updating. Both branches then refresh list totals,
        /// register new customer or department names, reload items from the database and leave edit
        /// mode.
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
            // Rows.Count includes the new row that holds the total, so a count of 1 means no item
            // has been added.
            if (detailGrid.Rows.Count <= 1)
            {
                MessageBox.Show("不能保存没有货品的空单据,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(productionNoTextBox.Text))
            {
                MessageBox.Show("单据号码不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                productionNoTextBox.Focus();
                return;
            }
            if (string.IsNullOrEmpty(productionDeptBox.Text))
            {
                MessageBox.Show("生产部门不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                productionDeptBox.Focus();
                return;
            }
            // quantitySumBox is normally filled from the item grid total, and its text goes
            // through Convert.ToDecimal in the save call below.
            if (string.IsNullOrEmpty(quantitySumBox.Text))
            {
                MessageBox.Show("数量不能为空且必须为数字,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                quantitySumBox.Focus();
                return;
            }
            // Moving focus off the item grid ends any cell edit in progress, so the typed value is
            // in the cell before the rows are written.
            remarkBox.Focus();
            if (isAdd == true)
            {
                // The placeholder set by tsbZJ_Click is replaced with a number generated from the
                // order date and the "SC" prefix; a number the user typed is kept.
                if (productionNoTextBox.Text.Trim() == "系统自动生成")
                {
                    productionNoTextBox.Text = Sub.GetNewSctzDanID(orderDatePicker.Value, "SC", 1);
                }
                // Full-width characters are turned into half-width before the duplicate check, so
                // the check and the stored row see the same text.
                if (BomListBuilder.IsQuanJiao(productionNoTextBox.Text))
                {
                    productionNoTextBox.Text = BomListBuilder.ToBanJiao(productionNoTextBox.Text);
                }
                // Only rows with i99 = 0 count as existing orders; a match stops the save and puts
                // focus back on the number.
                if (BomListBuilder.ParamDecimal("select count(s01) from tb_55 where i99=0 and s01=@p0", productionNoTextBox.Text) > 0)
                {
                    MessageBox.Show(String.Format("系统中已经有一张号码为[{0}]的生产单了，单号是不能重复的哦，请重输入一个新的单号！", productionNoTextBox.Text), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    productionNoTextBox.Focus();
                    return;
                }
                // The save button stays disabled while the write runs and is re-enabled
                // afterwards.
                saveButton.Enabled = false;
                // true selects insert; the old-number argument is empty because a new order has
                // none, and the current operator's name and "-" go in with the header fields.
                BomListBuilder.SaveSctzDanToDB(true,detailGrid,productionNoTextBox.Text,"",orderNoTextBox.Text,customerBox.Text,productionDeptBox.Text,"",operatorBox.Text,AppSettings.CurrentOperator.Name,"-",remarkBox.Text,Convert.ToDecimal(quantitySumBox.Text),orderDatePicker.Value,expectedFinishDatePicker.Value,txtdanzdy1.Text);
                saveButton.Enabled = true;

                // A new order starts with no process auditor and no closer, so both labels are
                // reset after the insert.
                lblGxshr.Text = "工序审核人：-";
                closerLabel.Text="结单人：-";

                // In easy-show mode the new order is appended to the list locally instead of
                // re-querying. The cells are positional: check box, number, order no., custom
                // field, order date, expected date, customer, department, quantity, operator,
                // creator, three "-" status cells and the remark.
                if (chkEasyShow.Checked)
                {
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;
                    dgvc = new DataGridViewCheckBoxCell();
                    dgvc.Value = false;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = productionNoTextBox.Text;
                    // The Tag on the number and order-date cells mirrors the value; the edit
                    // branch below sets the same Tags on scdh and xdrq.
                    dgvc.Tag = productionNoTextBox.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = orderNoTextBox.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = txtdanzdy1.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = orderDatePicker.Value.ToString("yyyy-MM-dd");
                    dgvc.Tag = dgvc.Value;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = expectedFinishDatePicker.Value.ToString("yyyy-MM-dd");
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = customerBox.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = productionDeptBox.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = quantitySumBox.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = operatorBox.Text;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    // lblleft holds "制单人：" plus a name, and that prefix is four characters, so
                    // Substring(4) leaves only the name; for example, "制单人：abc" gives "abc".
                    dgvc.Value = lblleft.Text.Substring(4);
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = "-";
                    dgvc.Tag = "-";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = "-";
                    dgvc.Tag = "-";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = "-";
                    dgvc.Tag = "-";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = remarkBox.Text;
                    dgvr.Cells.Add(dgvc);
                    listGrid.Rows.Add(dgvr);
                    // DoEvents processes pending window messages, such as the repaint of the
                    // appended row, before the current cell is moved.
                    System.Windows.Forms.Application.DoEvents();
                }
                // NewRowIndex - 1 is the row just appended; the check skips the move when there is
                // no data row above the new row.
                if (listGrid.NewRowIndex > 0)
                {
                    listGrid.CurrentCell = listGrid[0, listGrid.NewRowIndex - 1];
                }

            }
            else        //修改
            {
                // Tag holds the number as loaded from the list or last saved, and it identifies
                // the database row because the user may have changed the Text.
                if (string.IsNullOrEmpty(productionNoTextBox.Tag.ToString()))
                {
                    MessageBox.Show("单据号码TAG信息不能为空,请将信息填写完整!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The existence check uses the Tag, so renaming an order is allowed as long as the
                // original still exists; the message shows the current Text.
                if (BomListBuilder.ParamDecimal("select count(s01) from tb_55 where i99=0 and s01=@p0", productionNoTextBox.Tag.ToString()) == 0)
                {
                    MessageBox.Show(String.Format("系统里都没有号码为[{0}]的生产单，不能进行修改哦！", productionNoTextBox.Text), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                saveButton.Enabled = false;
                // false selects update, with Tag as the original number and Text as the possibly
                // new one.
                BomListBuilder.SaveSctzDanToDB(false, detailGrid, productionNoTextBox.Text, productionNoTextBox.Tag.ToString(), orderNoTextBox.Text, customerBox.Text, productionDeptBox.Text, "", operatorBox.Text, AppSettings.CurrentOperator.Name, "-", remarkBox.Text, Convert.ToDecimal(quantitySumBox.Text), orderDatePicker.Value, expectedFinishDatePicker.Value,txtdanzdy1.Text);
                saveButton.Enabled = true;

                // The selected list row is updated in place to match what was saved, its shr,
                // gxshr and jdr cells are reset to "-", and xdrq's Tag is kept equal to its value
                // as in the add branch.
                if (listGrid.CurrentRow.Index > -1)
                {
                    listGrid["scdh", listGrid.CurrentRow.Index].Value = productionNoTextBox.Text;
                    listGrid["scdh", listGrid.CurrentRow.Index].Tag = productionNoTextBox.Text;
                    listGrid["ysdh", listGrid.CurrentRow.Index].Value = orderNoTextBox.Text;
                    listGrid["danzdy1", listGrid.CurrentRow.Index].Value = txtdanzdy1.Text;
                    listGrid["ddkh", listGrid.CurrentRow.Index].Value = customerBox.Text;
                    listGrid["scbm", listGrid.CurrentRow.Index].Value = productionDeptBox.Text;
                    listGrid["jbr", listGrid.CurrentRow.Index].Value = operatorBox.Text;
                    listGrid["zdr", listGrid.CurrentRow.Index].Value = lblleft.Text.Substring(4);
                    listGrid["shr", listGrid.CurrentRow.Index].Value = "-";
                    listGrid["shr", listGrid.CurrentRow.Index].Tag = "-";
                    listGrid["gxshr", listGrid.CurrentRow.Index].Value = "-";
                    listGrid["gxshr", listGrid.CurrentRow.Index].Tag = "-";
                    listGrid["jdr", listGrid.CurrentRow.Index].Value = "-";
                    listGrid["jdr", listGrid.CurrentRow.Index].Tag = "-";
                    listGrid["djfz", listGrid.CurrentRow.Index].Value = remarkBox.Text;
                    listGrid["scsl", listGrid.CurrentRow.Index].Value = quantitySumBox.Text;
                    listGrid["xdrq", listGrid.CurrentRow.Index].Value = orderDatePicker.Value.ToString("yyyy-MM-dd");
                    listGrid["xdrq", listGrid.CurrentRow.Index].Tag = listGrid["xdrq", listGrid.CurrentRow.Index].Value;
                    listGrid["yjwcrq", listGrid.CurrentRow.Index].Value = expectedFinishDatePicker.Value.ToString("yyyy-MM-dd");
                }
            }

            // dgvSumOrAvg receives entries of column name, a flag and a format joined by '|'; here
            // the single entry is for the scsl column with the quantity format string.
            ArrayList al = new ArrayList();
            al.Add("scsl" + "|" + "1" + "|" + AppSettings.XswFmtStr_Sl);
            BomListBuilder.dgvSumOrAvg(listGrid, al);

            // Shows "current/total", where the total excludes the new row. With 10 orders and the
            // 3rd selected, Rows.Count is 11 and the text is "3/10". This only runs after an add.
            if (listGrid.Rows.Count > 0 && isAdd)
            {
                if (listGrid.CurrentRow !=null && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                {
                    this.ztl_lbl1.Text = String.Format("{0}/{1}", listGrid.CurrentRow.Index + 1, (Convert.ToString(listGrid.Rows.Count - 1)));
                }
                else
                {
                    this.ztl_lbl1.Text = Convert.ToString(listGrid.Rows.Count - 1);
                }
            }

            // Names typed into the customer or department box that are not yet in tb_02 are
            // inserted: customers with i01 = 0, departments with i01 = 2, matching the filters the
            // combos load from. Both inserts go in one batch, which is empty when both names
            // already exist.
            List<object[]> xgdwSql = new List<object[]>();
            if (BomListBuilder.ParamScalar("select top 1 id from tb_02 where s01=@p0", this.customerBox.Text) == null)
            {
                BomListBuilder.AddParamSql(xgdwSql, "insert into tb_02 (s01,i01) values (@p0,0)", this.customerBox.Text);
            }
            if (BomListBuilder.ParamScalar("select top 1 id from tb_02 where s01=@p0", this.productionDeptBox.Text) == null)
            {
                BomListBuilder.AddParamSql(xgdwSql, "insert into tb_02 (s01,i01) values (@p0,2)", this.productionDeptBox.Text);
            }
            BomListBuilder.ExecParamBatch(xgdwSql);


            // Reloads the item grid from the stored rows by the final number.
            BomListBuilder.ShowDanDetail_scd(detailGrid, this.productionNoTextBox.Text);

            UnEditUI();

            // From here on the saved number is the reference for the next edit.
            productionNoTextBox.Tag=productionNoTextBox.Text;

            // With automatic audit set to 1, the audit handler runs at once, as if auditButton had
            // been clicked.
            if (BomListBuilder.Int_AutoSh_Scd == 1)
            {//如果设置了自动审核，则自动审核
                tsbSh_Click(this.auditButton, null);
            }
        }

        /// <summary>
        /// Cancel only returns the form to view mode through UnEditUI, which also clears isAdd;
        /// nothing is reloaded here.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        {
            UnEditUI();
        }

        private void dgvmx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgvmx0 = (DataGridView)sender;
            // cancelButton is visible only between EditUI and UnEditUI, so it serves as the
            // edit-mode test. In edit mode, a click on column index 1 of any data row opens the
            // product picker, whose choice arrives through selecthp_MyEvnt.
            if (cancelButton.Visible && e.RowIndex != -1 && e.ColumnIndex == 1)
            {//商品名称
                FrmSelectHP frmSelecthp = new FrmSelectHP(orderDatePicker.Value, 0, 3, false, true);
                frmSelecthp.MyEvnt += new delegate_return_hp(selecthp_MyEvnt);
                frmSelecthp.ShowDialog();
            }
            // The "del" link column is visible only in edit mode. Clicking it removes the current
            // row, except the new row that holds the total, and then re-totals column 5.
            if (e.ColumnIndex != -1 && e.RowIndex != -1 && dgvmx0.Columns[e.ColumnIndex].Name == "del" && dgvmx0.CurrentRow.Index != dgvmx0.NewRowIndex)
            {
                dgvmx0.Rows.RemoveAt(dgvmx0.CurrentRow.Index);
                BomListBuilder.dgvsum(dgvmx0, 5, AppSettings.XswFmtStr_Sl);
            }
        }


        /// <summary>
        /// Loads the clicked list row into the detail header, only when easy-show is checked.
        /// </summary>
        private void dgvlb_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!chkEasyShow.Checked)
            {
                return;
            }
            try
            {
                DataGridView dgvlb0 = listGrid;
                // Only a real data row is copied; no selection or the new row leads to the else
                // branch, which blanks the header.
                if (dgvlb0.CurrentRow != null && dgvlb0.CurrentCell != null && dgvlb0.CurrentRow.Index != dgvlb0.NewRowIndex && dgvlb0.CurrentRow.Index != -1)
                {
                    productionNoTextBox.Text = dgvlb0["scdh", dgvlb0.CurrentRow.Index].Value.ToString();
                    // Tag is set to the loaded number, so edit and save know which database row
                    // the header belongs to.
                    productionNoTextBox.Tag = this.productionNoTextBox.Text;
                    orderNoTextBox.Text = dgvlb0["ysdh", dgvlb0.CurrentRow.Index].Value.ToString();
                    customerBox.Text = dgvlb0["ddkh", dgvlb0.CurrentRow.Index].Value.ToString();
                    productionDeptBox.Text = dgvlb0["scbm", dgvlb0.CurrentRow.Index].Value.ToString();
                    operatorBox.Text = dgvlb0["jbr", dgvlb0.CurrentRow.Index].Value.ToString();
                    remarkBox.Text = dgvlb0["djfz", dgvlb0.CurrentRow.Index].Value.ToString();
                    quantitySumBox.Text = dgvlb0["scsl", dgvlb0.CurrentRow.Index].Value.ToString();

                    // The labels get their fixed prefixes back here; the save handler relies on
                    // "制单人：" being four characters when it strips lblleft.
                    lblleft.Text = String.Format("制单人：{0}", dgvlb0["zdr", dgvlb0.CurrentRow.Index].Value.ToString());
                    lblright.Text = String.Format("审核人：{0}", dgvlb0["shr", dgvlb0.CurrentRow.Index].Value.ToString());
                    lblGxshr.Text = String.Format("工序审核人：{0}", dgvlb0["gxshr", dgvlb0.CurrentRow.Index].Value.ToString()); ;
                    closerLabel.Text = String.Format("结单人：{0}", dgvlb0["jdr", dgvlb0.CurrentRow.Index].Value.ToString()); ;

                    // The dates are parsed from the cells' displayed yyyy-MM-dd text with
                    // Convert.ToDateTime, and orderDatePicker.Tag keeps the loaded order date.
                    orderDatePicker.Value = Convert.ToDateTime(dgvlb0["xdrq", dgvlb0.CurrentRow.Index].EditedFormattedValue.ToString());
                    this.orderDatePicker.Tag = orderDatePicker.Value;
                    expectedFinishDatePicker.Value = Convert.ToDateTime(dgvlb0["yjwcrq", dgvlb0.CurrentRow.Index].EditedFormattedValue.ToString());
                    txtdanzdy1.Text = dgvlb0["danzdy1", dgvlb0.CurrentRow.Index].Value.ToString();

                    // The check box is toggled from its displayed state, so checked becomes false
                    // and unchecked becomes true. It is taken from e.RowIndex, while the fields
                    // above come from CurrentRow.
                    DataGridViewCheckBoxCell dgvchk = (DataGridViewCheckBoxCell)dgvlb0.Rows[e.RowIndex].Cells["chk"];
                    if (dgvchk.EditedFormattedValue == null)
                    {
                        dgvchk.Value = false;
                    }
                    if ((bool)dgvchk.EditedFormattedValue)
                    {
                        dgvchk.Value = false;
                    }
                    else
                    {
                        dgvchk.Value = true;
                    }
                }
                else
                {
                    // With no data row selected, the header is blanked and the quantity shows "0".
                    productionNoTextBox.Text = "";
                    productionNoTextBox.Tag = string.Empty;
                    orderNoTextBox.Text = "";
                    customerBox.Text = "";
                    productionDeptBox.Text = "";
                    operatorBox.Text = "";
                    remarkBox.Text = "";
                    quantitySumBox.Text = "0";

                    lblleft.Text = "制单人：-";
                    lblright.Text = "审核人：-";
                    lblGxshr.Text = "工序审核人：-";
                    closerLabel.Text = "结单人：-";
                    this.txtdanzdy1.Text = "";
                }
                // Same "current/total" status text as in the save handler, with the new row left
                // out of the total.
                if (listGrid.Rows.Count > 0)
                {
                    if (listGrid.CurrentRow != null && listGrid.CurrentRow.Index != listGrid.NewRowIndex)
                    {
                        this.ztl_lbl1.Text = String.Format("{0}/{1}", listGrid.CurrentRow.Index + 1, (Convert.ToString(listGrid.Rows.Count - 1)));
                    }
                    else
                    {
                        this.ztl_lbl1.Text = Convert.ToString(listGrid.Rows.Count - 1);
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// Fires whenever rows are added to the item grid, including the Rows.Add in
        /// selecthp_MyEvnt. It puts the placeholder back on the last row, locks that row, re-totals
        /// column 5 and copies the total from the new row's sl cell into quantitySumBox.
        /// </summary>
        private void dgvmx_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dgvmx0 = detailGrid;
            dgvmx0["bm", dgvmx0.Rows.Count - 1].Value = "点击这里添加货品";
            // A read-only new row means the user cannot start a row by typing into it.
            dgvmx0.Rows[dgvmx0.NewRowIndex].ReadOnly = true;//设置为只读
            BomListBuilder.dgvsum(dgvmx0, 5, AppSettings.XswFmtStr_Sl);
            quantitySumBox.Text = dgvmx0["sl", dgvmx0.NewRowIndex].Value.ToString();
        }


        private void dgvmx_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            DataGridView dgvmx0 = detailGrid;
            // Keeps the column 5 total current after a row is removed.
            BomListBuilder.dgvsum(dgvmx0, 5, AppSettings.XswFmtStr_Sl);
        }







        /// <summary>
        /// Copies a grid into a DataTable with one string column per grid column, named by the grid
        /// column's Name, and one row per grid row, including the new row when the grid has one.
        /// Values pass through Convert.ToString, so a null cell becomes an empty string. For
        /// example, a 3-column grid with 2 items plus its new row gives 3 columns and 3 rows.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[i].Name.ToString());
                dt.Columns.Add(dc);
            }

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    dr[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Opens FrmDanPrint with the named report for the current order, after checking the i07
        /// right.
        /// </summary>
        private void PrintDan(string rdlcName)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            // The item grid, new row included, becomes the table "sctzd", and that name is also
            // passed to FrmDanPrint.
            dt = GetDgvToTable(this.detailGrid);
            dt.TableName = "sctzd";
            ds.Tables.Add(dt);
            string gsmc = string.Empty;
            string lsqdd = string.Empty;
            string khinfo = string.Empty;
            string ml = string.Empty;
            string mm = string.Empty;
            string mr = string.Empty;
            string ml2 = string.Empty;
            string mm2 = string.Empty;
            string mr2 = string.Empty;
            string bl = string.Empty;
            string br = string.Empty;
            string fz = string.Empty;
            string bm = string.Empty;
            string zdy1 = string.Empty;
            string jedx = string.Empty;
            string shdz = "";
            string lxdh = "";
            string djmc = "";
            // The total is read as displayed text from the new row's sl cell and passed through
            // ToDaXie.
            jedx = BomListBuilder.ToDaXie(detailGrid.Rows[this.detailGrid.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString());
            // When iPrintZbMc is 1, zbMc is printed as the company name; any other value uses
            // softuser.mc.
            if (AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppSettings.zbMc;
            }
            else
            {
                gsmc = AppSettings.softuser.mc;
            }
            string tm2 = Text;
            lsqdd = string.Format("NO.{0}", productionNoTextBox.Text);
            mm = string.Format("{0}", orderNoTextBox.Text);
            mm2 = string.Format("{0}", orderDatePicker.Value.ToString("yyyy-MM-dd"));
            ml = string.Format("{0}", productionDeptBox.Text);
            ml2 = string.Format("{0}", customerBox.Text);
            mr = string.Format("{0}", operatorBox.Text);
            fz = string.Format("{0}", remarkBox.Text);
            bl = AppSettings.softuser.bq;
            zdy1 = string.Format("{0}:", label2.Text);
            // Each entry is "key|value", and the keys do not follow the local variable names: "ml"
            // carries lsqdd (the "NO." number), "mr" carries ml (department) and "mr2" carries mr
            // (operator). br, khinfo, shdz, lxdh and djmc are still sent as empty values.
            ArrayList printList = new ArrayList();
            printList.Add(string.Format("{0}|{1}", "tm1", gsmc));
            printList.Add(string.Format("{0}|{1}", "tm2", tm2));
            printList.Add(string.Format("{0}|{1}", "ml", lsqdd));
            printList.Add(string.Format("{0}|{1}", "mm", mm));
            printList.Add(string.Format("{0}|{1}", "mr", ml));
            printList.Add(string.Format("{0}|{1}", "ml2", ml2));
            printList.Add(string.Format("{0}|{1}", "mm2", mm2));
            printList.Add(string.Format("{0}|{1}", "mr2", mr));
            printList.Add(string.Format("{0}|{1}", "fz", fz));
            printList.Add(string.Format("{0}|{1}", "bl", bl));
            printList.Add(string.Format("{0}|{1}", "br", br));
            printList.Add(string.Format("{0}|{1}", "url", "http://www.vendor.example"));
            printList.Add(string.Format("{0}|{1}", "zdy1", zdy1));
            printList.Add(string.Format("{0}|{1}", "jedx", jedx));
            printList.Add(string.Format("{0}|{1}", "khinfo", khinfo));
            printList.Add(string.Format("{0}|{1}", "shdz", shdz));
            printList.Add(string.Format("{0}|{1}", "lxdh", lxdh));
            printList.Add(string.Format("{0}|{1}", "djmc", djmc));
            // The process-auditor and closer labels are sent with their prefixes.
            printList.Add(string.Format("{0}|{1}", "qzw1", lblGxshr.Text));
            printList.Add(string.Format("{0}|{1}", "qzw2", closerLabel.Text));
            printList.Add(string.Format("{0}|{1}", "qzw3", ""));
            #region 打印logo信息
            if (AppSettings.PrintLogo == 1)
            {
                bm = string.Format("file:///{0}{1}", AppSettings.AppPath, AppSettings.PrintLogoFilename);
                printList.Add(string.Format("{0}|{1}", "bm", bm));
            }

            // Templates whose name contains "_z" also get the trimmed header texts of the five
            // custom detail columns as z1 to z5.
            if (rdlcName.IndexOf("_z") >= 0)
            {
                printList.Add(string.Format("{0}|{1}", "z1", detailGrid.Columns["dgvMx_s01"].HeaderText.Trim()));
                printList.Add(string.Format("{0}|{1}", "z2", detailGrid.Columns["dgvMx_s02"].HeaderText.Trim()));
                printList.Add(string.Format("{0}|{1}", "z3", detailGrid.Columns["dgvMx_s03"].HeaderText.Trim()));
                printList.Add(string.Format("{0}|{1}", "z4", detailGrid.Columns["dgvMx_s04"].HeaderText.Trim()));
                printList.Add(string.Format("{0}|{1}", "z5", detailGrid.Columns["dgvMx_s05"].HeaderText.Trim()));
            }
            #endregion
            // The print form is shown modeless, so the order form stays usable while it is open.
            FrmDanPrint fdp = new FrmDanPrint(ds, rdlcName, printList, dt.TableName);
            fdp.Show();
        }

        /// <summary>
        /// Same right check and grid-to-table step as PrintDan, but the table is named "sctzdmx"
        /// and goes to ReportPreviewForm with a different set of keys.
        /// </summary>
        private void PrintDanNew(string rptFileName)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt = GetDgvToTable(this.detailGrid);
            dt.TableName = "sctzdmx";
            ds.Tables.Add(dt);

            string gsmc = "";
            if (AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppSettings.zbMc;
            }
            else
            {
                gsmc = AppSettings.softuser.mc;
            }

            // The p-keys carry header fields: p2 number, p3 customer, p5 custom field, p6 order
            // no., p7 and p8 the two dates, p9 department, p10 remark. x1 is softuser.bq when
            // IsTrial is 1 and btInfo_rkd otherwise. p15, p16 and p18 are captions with a trailing
            // full-width colon.
            ArrayList printList = new ArrayList() {
               string.Format("{0}|{1}","gsmc",gsmc),
               string.Format("{0}|{1}","s1",AppSettings.khInfo_rkd),
                           string.Format("{0}|{1}","x1",(AppSettings.IsTrial==1?AppSettings.softuser.bq:AppSettings.btInfo_rkd)),
               string.Format("{0}|{1}","p1",("生产单")),
               string.Format("{0}|{1}","p2",productionNoTextBox.Text),
               string.Format("{0}|{1}","p3",customerBox.Text),
               string.Format("{0}|{1}","p4",""),
               string.Format("{0}|{1}","p7",orderDatePicker.Value.ToString("yyyy-MM-dd")),
               string.Format("{0}|{1}","p9",productionDeptBox.Text),
               string.Format("{0}|{1}","p10",remarkBox.Text),
               string.Format("{0}|{1}","p11","对方经办人："),
               string.Format("{0}|{1}","p12","主管："),
               string.Format("{0}|{1}","p13","我方经办人："),
               string.Format("{0}|{1}","p14",""),
               string.Format("{0}|{1}","p16",string.Format("{0}：",label2.Text)),
               string.Format("{0}|{1}","p6",orderNoTextBox.Text),
               string.Format("{0}|{1}","p18",string.Format("{0}：","预计完成")),
               string.Format("{0}|{1}","p8",expectedFinishDatePicker.Value.ToString("yyyy-MM-dd")),
               string.Format("{0}|{1}","p15",string.Format("{0}：",orderPrintStatusLabel.Text)),
               string.Format("{0}|{1}","p5",txtdanzdy1.Text),
               string.Format("{0}|{1}","p17",""),
               string.Format("{0}|{1}","p19",""),
               string.Format("{0}|{1}","p20","")
            };

            ReportPreviewForm fdp = new ReportPreviewForm(dt, rptFileName, printList);
            fdp.Show();
        }

        /// <summary>
        /// Puts the form in edit mode. It locks the list grid and filter group, hides every action
        /// and print button except save and cancel, and unlocks the header controls. It also shows
        /// the del column, makes quantity, remark and the five custom detail columns editable, and
        /// switches to tab index 1. Each change has a counterpart in UnEditUI, and the two must
        /// stay in step. It does not touch isAdd.
        /// </summary>
        public void EditUI()
        {
            listGrid.Enabled = false;
            gplb.Enabled = false;

            editButton.Visible = false;
            deleteButton.Visible = false;
            printDropDownButton.Visible = false;
            tsbDC.Visible = false;
            addButton.Visible = false;
            auditButton.Visible = false;
            unauditButton.Visible = false;
            closeOrderButton.Visible = false;
            reopenOrderButton.Visible = false;

            cancelButton.Visible = true;
            saveButton.Visible = true;

            productionNoTextBox.Enabled = true;
            orderNoTextBox.Enabled = true;
            customerBox.Enabled = true;
            productionDeptBox.Enabled = true;
            orderDatePicker.Enabled = true;
            expectedFinishDatePicker.Enabled = true;
            operatorBox.Enabled = true;
            remarkBox.Enabled = true;
            this.txtdanzdy1.Enabled = true;
            this.btn_Select.Enabled = true;
            this.btn_Select2.Enabled = true;
            detailGrid.Columns["del"].Visible = true;
            detailGrid.Columns["sl"].ReadOnly = false;
            detailGrid.Columns["bz"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s01"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s02"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s03"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s04"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s05"].ReadOnly = false;
            mainTabControl.SelectedIndex = 1;
        }

        /// <summary>
        /// Reverses EditUI without changing the selected tab, and also clears isAdd, so every
        /// return to view mode ends an add.
        /// </summary>
        public void UnEditUI()
        {
            listGrid.Enabled = true;
            gplb.Enabled = true;

            editButton.Visible = true;
            deleteButton.Visible = true;
            printDropDownButton.Visible = true;
            tsbDC.Visible = true;
            addButton.Visible = true;
            auditButton.Visible = true;
            unauditButton.Visible = true;
            closeOrderButton.Visible = true;
            reopenOrderButton.Visible = true;

            saveButton.Visible = false;
            cancelButton.Visible = false;
            productionNoTextBox.Enabled = false;
            orderNoTextBox.Enabled = false;
            customerBox.Enabled = false;
            productionDeptBox.Enabled = false;
            orderDatePicker.Enabled = false;
            expectedFinishDatePicker.Enabled = false;
            operatorBox.Enabled = false;
            remarkBox.Enabled = false;
            isAdd = false;
            this.txtdanzdy1.Enabled = false;
            this.btn_Select.Enabled = false;
            this.btn_Select2.Enabled = false;
            detailGrid.Columns["del"].Visible = false;
            detailGrid.Columns["sl"].ReadOnly = true;
            detailGrid.Columns["bz"].ReadOnly = true;
            detailGrid.Columns["dgvMx_s01"].ReadOnly = true;
            detailGrid.Columns["dgvMx_s02"].ReadOnly = true;
            detailGrid.Columns["dgvMx_s03"].ReadOnly = true;
            detailGrid.Columns["dgvMx_s04"].ReadOnly = true;
            detailGrid.Columns["dgvMx_s05"].ReadOnly = true;
        }

        /// <summary>
        /// Takes the first entry, trims it and keeps the trimmed text before the first
        /// AppSettings.ch separator as the customer; an empty list changes nothing. For example, an
        /// entry "A" + ch + "B" sets customerBox to "A".
        /// </summary>
        private void s_r_xgdw(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] txtddkh_str = _xgdwlst[0].Trim().Split(AppSettings.ch);
                customerBox.Text = txtddkh_str[0].Trim();
            }
        }

        /// <summary>
        /// Same as s_r_xgdw, but for the production department box.
        /// </summary>
        private void s_r_xgdw2(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] txtscbm_str = _xgdwlst[0].Trim().Split(AppSettings.ch);
                productionDeptBox.Text = txtscbm_str[0].Trim();
            }
        }

        /// <summary>
        /// Receives the product chosen in the picker. Only hpID, hpBM, hpPM, hpGG and hpDW are used
        /// here; the other arguments are ignored.
        /// </summary>
        void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            try
            {
                DataGridView dgv = this.detailGrid;

                // If the current cell holds the placeholder, the product is appended. Rows.Add
                // inserts a row above the new row, so the appended row is NewRowIndex - 1
                // afterwards, and dgvmx_RowsAdded puts the placeholder back on the last row.
                // Otherwise the current row's product is replaced. Either way the quantity starts
                // at 1 in the quantity format, the remark is cleared and hpID is kept in the bm
                // cell's Tag.
                if (dgv.CurrentCell.Value.ToString() == "点击这里添加货品")
                {
                    dgv.Rows.Add();

                    dgv["del", dgv.NewRowIndex - 1].Value = "X";
                    dgv["bm", dgv.NewRowIndex - 1].Value = hpBM;
                    dgv["bm", dgv.NewRowIndex - 1].Tag = hpID;
                    dgv["pm", dgv.NewRowIndex - 1].Value = hpPM;
                    dgv["gg", dgv.NewRowIndex - 1].Value = hpGG;
                    dgv["dw", dgv.NewRowIndex - 1].Value = hpDW;
                    dgv["sl", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, 1);

                    dgv["bz", dgv.NewRowIndex - 1].Value = "";
                }
                else
                {
                    dgv["del", dgv.CurrentCell.RowIndex].Value = "X";
                    dgv["bm", dgv.CurrentCell.RowIndex].Value = hpBM;
                    dgv["bm", dgv.CurrentCell.RowIndex].Tag = hpID;
                    dgv["pm", dgv.CurrentCell.RowIndex].Value = hpPM;
                    dgv["gg", dgv.CurrentCell.RowIndex].Value = hpGG;
                    dgv["dw", dgv.CurrentCell.RowIndex].Value = hpDW;
                    dgv["sl", dgv.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, 1);

                    dgv["bz", dgv.CurrentCell.RowIndex].Value = "";
                }

                // Re-totals and copies the new row's sl total into the header quantity.
                BomListBuilder.dgvsum(dgv, 5, AppSettings.XswFmtStr_Sl);
                quantitySumBox.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();
            }
            catch (Exception ex)
            {
                // Any failure, such as a null CurrentCell, is reported in a message box with the
                // exception text.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prepares the form on load: top-left position, view mode, default filter ranges,
        /// filter-mode combos at index 1, lookup lists for the filter combos, and the custom field
        /// caption. It finishes with a first query through Bt_Cz_Click.
        /// </summary>
        private void FrmSctzd_Load(object sender, EventArgs e)
        {
            this.Left = 0;
            this.Top = 0;

            UnEditUI();

            orderDateFromPicker.Value = BomListBuilder.FirstDay(DateTime.Today);
            orderDateToPicker.Value = DateTime.Today;
            dtyjwcrqfrom.Value = BomListBuilder.FirstDay(DateTime.Today);
            dtyjwcrqto.Value = BomListBuilder.LastDay(DateTime.Today);


            // SelectedIndex = 1 needs at least two items in each of these combos; fewer throws
            // ArgumentOutOfRangeException.
            gxfddkh.SelectedIndex = 1;
            gxfscbm.SelectedIndex = 1;
            gxfscdh.SelectedIndex = 1;
            gxfysdh.SelectedIndex = 1;
            gxfjbr.SelectedIndex = 1;
            gxfzdr.SelectedIndex = 1;
            gxfshr.SelectedIndex = 1;
            gxfjdr.SelectedIndex = 1;
            gxfdjfz.SelectedIndex = 1;
            this.gxfdanzdy1.SelectedIndex = 1;
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", cmbjdr, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", zdrcz, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", shrcz, 1);
            BomListBuilder.setDbtocmb("select distinct s06 from tb_55 order by s06", jbrcz, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", ddkhcz, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", scbmcz, 1);
            BomListBuilder.setDbtocmb("select s13 from tb_55 where i99=0 order by s13", this.txtdanzdy1_cz, 1);
            string s02 = "";
            // The custom field's caption is kept in tb_07 at i99 = 1901. When it is empty, "自己设置"
            // is used and written back, updating the row if one exists and inserting it otherwise.
            s02 = Sub.GetOneStr("select s02 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(s02))
            {
                s02 = "自己设置";
                List<object[]> sqlList_t1 = new List<object[]>();
                BomListBuilder.AddParamSql(sqlList_t1, Sub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s02=@p0 where i99=1901" : "insert into tb_07 (s02,i99) values (@p0,1901)", s02);
                BomListBuilder.ExecParamBatch(sqlList_t1);
            }
            // The same caption is used for the print label, the filter label and the list column
            // header, so all three read alike; PrintDanNew prints it as p15.
            this.orderPrintStatusLabel.Text = s02;
            this.lbldanzdy1_cz.Text = this.orderPrintStatusLabel.Text;
            listGrid.Columns["danzdy1"].HeaderText = orderPrintStatusLabel.Text;
            // Runs the list query once with the defaults just set.
            Bt_Cz_Click(this.Bt_Cz, null);

        }    
        
        private void tsbGb_Click(object sender, EventArgs e)
        {
            // Forces a garbage collection, then closes the form.
            GC.Collect();
            this.Close();
        }

        private void tsbZJ_Click(object sender, EventArgs e)
        {
            // Starting a new order requires the i02 right of the production-order module.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            EditUI();
            // isAdd is set after EditUI, which leaves the flag unchanged.
            isAdd = true;

            // Clearing the item grid leaves only its new row.
            detailGrid.Rows.Clear();
            orderDatePicker.Value = DateTime.Now;
            // The expected finish date defaults to today plus 10 days.
            expectedFinishDatePicker.Value = System.DateTime.Today.AddDays(10);

            // Unlike the edit handler, these combos default to their first item whenever the
            // lookup returns any.
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", customerBox);
            if (customerBox.Items.Count > 0)
            {
                customerBox.SelectedIndex = 0;
            }

            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", productionDeptBox);
            if (productionDeptBox.Items.Count > 0)
            {
                productionDeptBox.SelectedIndex = 0;
            }

            BomListBuilder.setDbtocmb("select s13 from tb_55 where i99=0 order by s13", txtdanzdy1, 1);

            // The save handler replaces this placeholder with a generated number.
            productionNoTextBox.Text = "系统自动生成";
            orderNoTextBox.Text = "";
            operatorBox.Text = "";
            remarkBox.Text = "";
            quantitySumBox.Text = "0";
            // The creator label uses the four-character prefix that the save handler strips with
            // Substring(4).
            lblleft.Text = string.Format("制单人：{0}", AppSettings.CurrentOperator.Name);
            lblright.Text = string.Format("审核人：-");
            lblGxshr.Text = string.Format("工序审核人：-");
            closerLabel.Text = string.Format("结单人：-");
            // After Clear only the new row remains at index 0, so the placeholder lands there and
            // the first pick is appended.
            if (detailGrid.Rows.Count > 0)
            {
                detailGrid.CurrentCell = detailGrid["bm", 0];
                detailGrid.CurrentCell.Value = "点击这里添加货品";
            }
        }
    }
}
