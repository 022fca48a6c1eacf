/*
 * A Windows Forms screen for a document with header fields and detail lines: it switches its
 * controls between a browse state and an edit state, and builds print jobs from the detail grid.
 * The three print methods follow one pattern. Each checks a permission through
 * BomListBuilder.qxpass, copies DetailGrid into a string-only DataTable with GetDgvToTable,
 * gathers header values as "key|value" strings in an ArrayList, and opens a preview form with
 * both. EditUI and UnEditUI largely mirror each other over the same toolbar buttons, header inputs
 * and detail columns, so a control added to one state normally needs its opposite setting in the
 * other.
 */
namespace Inventory.UI
{
    using AppCore;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class ProductionAssemblyStockInForm : Form
    {
        private DataGridViewTextBoxColumn codeColumn;
        private DataGridViewTextBoxColumn bm_Fx;
        private DataGridViewTextBoxColumn noteColumn;
        private DataGridViewTextBoxColumn bz_Fx;
        private Button SearchButton;
        private Button btn_rkd;
        private Button btn_Select;
        private Button btn_Select2;
        private ComboBox chk_Price;
        private DataGridViewLinkColumn del;
        private DataGridViewLinkColumn del_Fx;
        private DataGridViewTextBoxColumn remarkColumn;
        private DataGridViewTextBoxColumn unitColumn;
        private DataGridViewTextBoxColumn dw_Fx;
        private DataGridViewTextBoxColumn specColumn;
        private DataGridViewTextBoxColumn gg_Fx;
        private IContainer components;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewTextBoxColumn customField1Column;
        private ComboBox customerSearchBox;
        private DateTimePicker EntryDate;
        private DateTimePicker EntryDateFrom;
        private DateTimePicker EntryDateTo;
        private DateTimePicker ExpectedFinishDate;
        private DateTimePicker ExpectedFinishFrom;
        private DateTimePicker ExpectedFinishTo;
        private DataGridView ListGrid;
        private DataGridViewTextBoxColumn dgvlb_dw;
        private DataGridViewTextBoxColumn dgvlb_ggxh;
        private DataGridViewTextBoxColumn dgvlb_hpbm;
        private DataGridViewTextBoxColumn dgvlb_hpbz;
        private DataGridViewTextBoxColumn dgvlb_hppm;
        private DataGridViewTextBoxColumn dgvlb_zdy1;
        private DataGridViewTextBoxColumn dgvlb_zdy2;
        private DataGridViewTextBoxColumn dgvlb_zdy3;
        private DataGridViewTextBoxColumn dgvlb_zdy4;
        private DataGridViewTextBoxColumn dgvlb_zdy5;
        private DataGridView DetailGrid;
        private DataGridView DetailFxGrid;
        private DataGridViewTextBoxColumn dgvMx_s01;
        private DataGridViewTextBoxColumn dgvMx_s02;
        private DataGridViewTextBoxColumn dgvMx_s03;
        private DataGridViewTextBoxColumn dgvMx_s04;
        private DataGridViewTextBoxColumn dgvMx_s05;
        private TextBox djfzcz;
        private int exesqlreturn;
        private GroupBox DetailGroupBox;
        private GroupBox ListGroupBox;
        private ComboBox customField1Filter;
        private ComboBox customerFilter;
        private ComboBox remarkFilter;
        private ComboBox handlerFilter;
        private ComboBox closerFilter;
        private ComboBox deptFilter;
        private ComboBox orderNoFilter;
        private ComboBox gxfscsl;
        private ComboBox processReviewerFilter;
        private ComboBox sourceNoFilter;
        private ComboBox makerFilter;
        /// <summary>
        /// Set back to false by UnEditUI. EditUI does not touch it, so whatever value it holds on
        /// entering edit mode stays until the next UnEditUI.
        /// </summary>
        private bool isAdd;
        private Label label1;
        private Label label10;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private ComboBox closerCombo;
        private Label label11;
        private CheckBox chkyjwcrq_cz;
        private DataGridViewTextBoxColumn handlerColumn;
        private ComboBox handlerSearchBox;
        private Label customField1Label;
        private Label customField1SearchLabel;
        private Label processReviewerLabel;
        private Label closerLabel;
        private Label lblleft;
        private Label LblS01;
        private Label LblS01cz;
        private Label LblS02;
        private Label LblS02cz;
        private Label LblS03;
        private Label LblS03cz;
        private Label LblS04cz;
        private Label LblS05cz;
        private Label LblS06cz;
        private Label LblS07cz;
        private Label LblS08cz;
        private Label LblS09;
        private Label lblright;
        private Label LblTitel;
        private Label LblID;
        private TabControl MainTabControl;
        private TabPage ListTab;
        private TabPage DetailTab;
        private DataGridViewTextBoxColumn closerColumn;
        private ContextMenuStrip MeuDgvDetail;
        private ToolStripMenuItem meuDelRow;
        private DataGridViewTextBoxColumn deptColumn;
        private ComboBox deptSearchBox;
        private DataGridViewTextBoxColumn orderNoColumn;
        private TextBox scdhcz;
        private DataGridViewTextBoxColumn producedQuantityColumn;
        private TextBox scslcz;
        private DataGridViewTextBoxColumn quantityColumn;
        private DataGridViewTextBoxColumn quantityColumn2;
        private TextBox VoucherGroup;
        private TextBox HandlerName;
        private ComboBox ProductionDept;
        private TextBox ProductionNo;
        private TextBox QuantityTotal;
        private DataGridViewTextBoxColumn remainingQuantityColumn;
        private DataGridViewTextBoxColumn deliveredQuantityColumn;
        private DataGridViewTextBoxColumn unitPriceColumn;
        private DataGridViewTextBoxColumn discountPriceColumn;
        private DataGridViewTextBoxColumn z1_Fx;
        private DataGridViewTextBoxColumn z2_Fx;
        private DataGridViewTextBoxColumn z3_Fx;
        private DataGridViewTextBoxColumn z4_Fx;
        private DataGridViewTextBoxColumn z5_Fx;
        private ArrayList TempSqlList = new ArrayList();
        private ToolStripDropDownButton PrintDropDownButton;
        private ToolStripButton UnconfirmButton;
        private ToolStripButton SubmitButton;
        private ToolStripButton CloseButton;
        private ToolStripButton ConfirmButton;
        private ToolStripMenuItem tsbPrinDanLb01;
        private ToolStripMenuItem printdan01b;
        private ToolStripMenuItem printdan02b;
        private ToolStripMenuItem printdan03b;
        private ToolStripMenuItem printdan04b;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem p自定义纸张设置ToolStripMenuItem;
        private CheckBox chkEasyShow;
        private ToolStripMenuItem 标准240x140ToolStripMenuItem;
        private ToolStripMenuItem 自一240x140ToolStripMenuItem;
        private ToolStripMenuItem 自二240x140ToolStripMenuItem;
        private ToolStripMenuItem 自三240x140ToolStripMenuItem;
        private ToolStripMenuItem 自四240x140ToolStripMenuItem;
        private ToolStripMenuItem 自五240x140ToolStripMenuItem;
        private ToolStripMenuItem 标准240x93ToolStripMenuItem;
        private ToolStripMenuItem 自一240xToolStripMenuItem;
        private ToolStripMenuItem 自二240x93ToolStripMenuItem;
        private ToolStripMenuItem 自三240x93ToolStripMenuItem;
        private ToolStripMenuItem 自四240x93ToolStripMenuItem;
        private ToolStripMenuItem 自五240x93ToolStripMenuItem;
        private ToolStripMenuItem 标准A4ToolStripMenuItem;
        private ToolStripMenuItem 自一A4ToolStripMenuItem;
        private ToolStripMenuItem 自二A4ToolStripMenuItem;
        private ToolStripMenuItem 自三A4ToolStripMenuItem;
        private ToolStripMenuItem 自四A4ToolStripMenuItem;
        private ToolStripMenuItem 自五A4ToolStripMenuItem;
        private ToolStripMenuItem tsbPrintNew;
        private ToolStripMenuItem tsbPrint21_24;
        private ToolStripMenuItem tsbPrint19;
        private ToolStripButton CancelButton;
        private TextBox ysdhcz;
        private DataGridViewTextBoxColumn makerColumn;
        private DataGridViewTextBoxColumn reviewerColumn;
        private DataGridViewTextBoxColumn processReviewerColumn;
        private ComboBox reviewerSearchBox;
        private ToolStripButton SaveButton;
        private ToolStripButton ExportButton;
        private ToolStripButton ImportButton;
        private ToolStripButton DeleteButton;
        private ToolStripButton AuditButton;
        private ToolStripButton EditButton;
        private ToolStripButton AddButton;
        private ComboBox makerSearchBox;
        private DataGridViewTextBoxColumn orderDateColumn;
        private DataGridViewTextBoxColumn expectedFinishColumn;
        private DataGridViewTextBoxColumn customerColumn;
        private ComboBox customField1Combo;
        private ComboBox OrderCode;
        private ComboBox customField1SearchBox;
        private TextBox SourceNo;
        private DataGridViewTextBoxColumn sourceNoColumn;
        private Label label12;
        private ToolStrip toolbar;
        private ContextMenuStrip rMnu_dandetail;
        private ToolStripMenuItem rMnu_dgvdandetail_01;
        private ContextMenuStrip rMnu_dgvdanlist;
        private ToolStripMenuItem rMnu01;
        private StatusStrip StatusBar;
        private ToolStripStatusLabel StatusLabel;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;

        private DataGridViewCheckBoxColumn selectColumn;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn pm_Fx;

        /// <summary>
        /// Builds the designer controls and then applies BomListBuilder.KeepNewRowValues to each of
        /// the three grids.
        /// </summary>
        public ProductionAssemblyStockInForm()
        {
            // This must run first because the grid fields stay null until the designer
            // initialisation assigns them, and the calls below need real grid objects.
            this.InitializeComponent();
            BomListBuilder.KeepNewRowValues(DetailGrid);
            BomListBuilder.KeepNewRowValues(DetailFxGrid);
            BomListBuilder.KeepNewRowValues(ListGrid);
        }

        /// <summary>
        /// Copies the grid by position rather than by binding, so it works whatever the grid's data
        /// source is. Every DataColumn gets the default string type. The loop over dgv.Rows.Count
        /// also takes in the grid's new-row placeholder when the grid shows one. For example, a
        /// grid with 3 columns, 2 filled rows and a new row yields a 3-column table with 3 rows,
        /// the last holding only the new row's cell values.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dataTable = new DataTable();
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                // Columns are named after the grid column Name, not its HeaderText. Report fields
                // therefore bind to designer names such as "sl" or "dgvMx_s01", and renaming a
                // grid column changes the report's column name.
                DataColumn dataColumn = new DataColumn(dgv.Columns[i].Name.ToString());
                dataTable.Columns.Add(dataColumn);
            }
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.NewRow();
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Convert.ToString on an object turns a null cell value into an empty string,
                    // so the table never holds DBNull from an empty cell. Numbers and dates arrive
                    // as text in the current culture's format.
                    dataRow[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
                dataTable.Rows.Add(dataRow);
            }
            return dataTable;
        }

        /// <summary>
        /// Prints through FrmDanPrint. rdlcName chooses the report layout and also decides whether
        /// the custom column captions are sent.
        /// </summary>
        private void PrintDan(string rdlcName)
        {
            // This check runs before any grid is read or any form is opened. A failed check shows
            // only the message box, and nothing is printed.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataSet dataSet = new DataSet();
                DataTable table = this.GetDgvToTable(this.DetailGrid);
                // The name set here is also passed to FrmDanPrint as its last argument, so the
                // table name and that argument always agree.
                table.TableName = "sctzd";
                dataSet.Tables.Add(table);
                // The total is read from the sl cell of the grid's new-row position, using its
                // formatted display text rather than its stored value. BomListBuilder.ToDaXie then
                // converts this text for the jedx parameter. The new row must be present for
                // NewRowIndex to point at a real row.
                string totalQty = this.DetailGrid.Rows[this.DetailGrid.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString();
                string totalQtyInWords = BomListBuilder.ToDaXie(totalQty);
                // When AppSettings.iPrintZbMc is 1, the company name comes from AppSettings.zbMc.
                // Any other value uses AppSettings.softuser.mc.
                string companyName = AppSettings.iPrintZbMc == 1 ? AppSettings.zbMc : AppSettings.softuser.mc;
                string slipNo = string.Format("NO.{0}", this.ProductionNo.Text);
                string sourceNo = string.Format("{0}", this.SourceNo.Text);
                string entryDate = string.Format("{0}", this.EntryDate.Value.ToString("yyyy-MM-dd"));
                string productionDept = string.Format("{0}", this.ProductionDept.Text);
                string orderCode = string.Format("{0}", this.OrderCode.Text);
                string handlerName = string.Format("{0}", this.HandlerName.Text);
                string voucherGroup = string.Format("{0}", this.VoucherGroup.Text);
                string footerText = AppSettings.softuser.bq;
                string customCaption = string.Format("{0}:", this.label2.Text);
                // Each entry is a "key|value" string. Values are written unescaped, so a header
                // value that contains "|" carries that character into the string. Keys br, khinfo,
                // shdz, lxdh, djmc and qzw3 are always sent empty.
                ArrayList objs = new ArrayList();
                objs.Add(string.Format("{0}|{1}", "tm1", companyName));
                objs.Add(string.Format("{0}|{1}", "tm2", this.Text));
                objs.Add(string.Format("{0}|{1}", "ml", slipNo));
                objs.Add(string.Format("{0}|{1}", "mm", sourceNo));
                objs.Add(string.Format("{0}|{1}", "mr", productionDept));
                objs.Add(string.Format("{0}|{1}", "ml2", orderCode));
                objs.Add(string.Format("{0}|{1}", "mm2", entryDate));
                objs.Add(string.Format("{0}|{1}", "mr2", handlerName));
                objs.Add(string.Format("{0}|{1}", "fz", voucherGroup));
                objs.Add(string.Format("{0}|{1}", "bl", footerText));
                objs.Add(string.Format("{0}|{1}", "br", ""));
                objs.Add(string.Format("{0}|{1}", "url", "http://www.vendor.example"));
                objs.Add(string.Format("{0}|{1}", "zdy1", customCaption));
                objs.Add(string.Format("{0}|{1}", "jedx", totalQtyInWords));
                objs.Add(string.Format("{0}|{1}", "khinfo", ""));
                objs.Add(string.Format("{0}|{1}", "shdz", ""));
                objs.Add(string.Format("{0}|{1}", "lxdh", ""));
                objs.Add(string.Format("{0}|{1}", "djmc", ""));
                objs.Add(string.Format("{0}|{1}", "qzw1", this.processReviewerLabel.Text));
                objs.Add(string.Format("{0}|{1}", "qzw2", this.closerLabel.Text));
                objs.Add(string.Format("{0}|{1}", "qzw3", ""));
                // The bm key is added only when the logo setting is on, so layouts that expect it
                // get no bm entry otherwise.
                if (AppSettings.PrintLogo == 1)
                {
                    string logoUrl = string.Format("file:///{0}{1}", AppSettings.AppPath, AppSettings.PrintLogoFilename);
                    objs.Add(string.Format("{0}|{1}", "bm", logoUrl));
                }
                // The match is a plain substring search anywhere in the layout name. "dan_z1" and
                // "x_zz" both add the five captions, while "dan01" does not. These captions are
                // the trimmed header texts of the five custom detail columns.
                if (rdlcName.IndexOf("_z") >= 0)
                {
                    objs.Add(string.Format("{0}|{1}", "z1", this.DetailGrid.Columns["dgvMx_s01"].HeaderText.Trim()));
                    objs.Add(string.Format("{0}|{1}", "z2", this.DetailGrid.Columns["dgvMx_s02"].HeaderText.Trim()));
                    objs.Add(string.Format("{0}|{1}", "z3", this.DetailGrid.Columns["dgvMx_s03"].HeaderText.Trim()));
                    objs.Add(string.Format("{0}|{1}", "z4", this.DetailGrid.Columns["dgvMx_s04"].HeaderText.Trim()));
                    objs.Add(string.Format("{0}|{1}", "z5", this.DetailGrid.Columns["dgvMx_s05"].HeaderText.Trim()));
                }
                // The same table object that sits in dataSet is passed by name, so FrmDanPrint
                // receives the copied grid rows and the parameter list in one call.
                FrmDanPrint frmDanPrint = new FrmDanPrint(dataSet, rdlcName, objs, table.TableName);
                frmDanPrint.Show();
            }
        }

        /// <summary>
        /// Prints through ReportPreviewForm using the layout file rptFileName. It uses the same
        /// permission check as PrintDan but a different parameter scheme based on keys p1 to p20,
        /// s1, x1 and gsmc.
        /// </summary>
        private void PrintDanNew(string rptFileName)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataSet dataSet = new DataSet();
                // Unlike PrintDan, only the DataTable is handed to the preview form. The DataSet
                // is filled but not passed on.
                DataTable table = this.GetDgvToTable(this.DetailGrid);
                table.TableName = "sctzdmx";
                dataSet.Tables.Add(table);
                string str = AppSettings.iPrintZbMc == 1 ? AppSettings.zbMc : AppSettings.softuser.mc;
                ArrayList objs = new ArrayList();
                objs.Add(string.Format("{0}|{1}", "gsmc", str));
                objs.Add(string.Format("{0}|{1}", "s1", AppSettings.khInfo_rkd));
                // When AppSettings.IsTrial is 1, x1 carries softuser.bq instead of btInfo_rkd.
                // Exactly one x1 entry is always added.
                if (AppSettings.IsTrial == 1)
                {
                    objs.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
                }
                else
                {
                    objs.Add(string.Format("{0}|{1}", "x1", AppSettings.btInfo_rkd));
                }
                objs.Add(string.Format("{0}|{1}", "p1", "生产组装单"));
                objs.Add(string.Format("{0}|{1}", "p2", this.ProductionNo.Text));
                objs.Add(string.Format("{0}|{1}", "p3", this.OrderCode.Text));
                objs.Add(string.Format("{0}|{1}", "p4", ""));
                objs.Add(string.Format("{0}|{1}", "p7", this.EntryDate.Value.ToString("yyyy-MM-dd")));
                objs.Add(string.Format("{0}|{1}", "p9", this.ProductionDept.Text));
                objs.Add(string.Format("{0}|{1}", "p10", this.VoucherGroup.Text));
                objs.Add(string.Format("{0}|{1}", "p11", "对方经办人："));
                objs.Add(string.Format("{0}|{1}", "p12", "主管："));
                objs.Add(string.Format("{0}|{1}", "p13", "我方经办人："));
                objs.Add(string.Format("{0}|{1}", "p14", ""));
                // Label captions are sent with a trailing full-width colon, while the matching
                // values go under separate keys. p16 pairs with p6, p18 with p8, and p15 with p5.
                objs.Add(string.Format("{0}|{1}", "p16", $"{label2.Text}："));
                objs.Add(string.Format("{0}|{1}", "p6", SourceNo.Text));
                objs.Add(string.Format("{0}|{1}", "p18", $"{"预计完成"}："));
                objs.Add(string.Format("{0}|{1}", "p8", ExpectedFinishDate.Value.ToString("yyyy-MM-dd")));
                objs.Add(string.Format("{0}|{1}", "p15", $"{this.customField1Label.Text}："));
                objs.Add(string.Format("{0}|{1}", "p5", customField1Combo.Text));
                objs.Add(string.Format("{0}|{1}", "p17", ""));
                objs.Add(string.Format("{0}|{1}", "p19", ""));
                objs.Add(string.Format("{0}|{1}", "p20", ""));
                // ReportPreviewForm is shown modelessly, so the user can keep working in this form
                // while the preview is open.
                ReportPreviewForm frmfrpt = new ReportPreviewForm(table, rptFileName, objs);
                frmfrpt.Show();
            }
        }

        /// <summary>
        /// Only the first list entry is used. It is trimmed, split on AppSettings.ch, and its first
        /// field is trimmed again. For example, with a separator of ',' the entry " A01 , Widget"
        /// sets OrderCode to "A01". An empty list leaves OrderCode unchanged.
        /// </summary>
        private void SetOrderCodeFromList(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] fields = _xgdwlst[0].Trim().Split(AppSettings.ch);
                this.OrderCode.Text = fields[0].Trim();
            }
        }

        /// <summary>
        /// Works the same way as SetOrderCodeFromList but fills ProductionDept. Only the first
        /// field of the first entry is used, and an empty list leaves the department unchanged.
        /// </summary>
        private void SetProductDeptFromList(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] fields = _xgdwlst[0].Trim().Split(AppSettings.ch);
                this.ProductionDept.Text = fields[0].Trim();
            }
        }

        /// <summary>
        /// Browse state: the list is enabled, header inputs and pickers are locked, and detail
        /// editing columns are read-only. Unlike EditUI, this method does not change the selected
        /// tab.
        /// </summary>
        public void UnEditUI()
        {
            ListGrid.Enabled = true;
            ListGroupBox.Enabled = true;

            // Edit, Delete, Add, Audit and Submit are hidden in both states, so neither method
            // makes them visible.
            this.EditButton.Visible = false;
            this.DeleteButton.Visible = false;
            this.ExportButton.Visible = true;
            this.AddButton.Visible = false;
            this.AuditButton.Visible = false;
            this.SubmitButton.Visible = false;
            this.ConfirmButton.Visible = true;
            this.UnconfirmButton.Visible = true;

            this.SaveButton.Visible = false;
            this.CancelButton.Visible = false;

            this.ProductionNo.Enabled = false;
            this.SourceNo.Enabled = false;
            this.OrderCode.Enabled = false;
            this.ProductionDept.Enabled = false;
            this.EntryDate.Enabled = false;
            this.ExpectedFinishDate.Enabled = false;
            this.HandlerName.Enabled = false;
            this.VoucherGroup.Enabled = false;

            // Clearing isAdd here means any later code that checks it sees browse mode.
            this.isAdd = false;
            customField1Combo.Enabled = false;
            btn_Select.Enabled = false;
            btn_Select2.Enabled = false;

            // Columns are looked up by designer name, so these strings must match the column names
            // in DetailGrid. Hiding "del" removes the delete links while browsing.
            DetailGrid.Columns["del"].Visible = false;
            DetailGrid.Columns["sl"].ReadOnly = true;
            DetailGrid.Columns["bz"].ReadOnly = true;
            DetailGrid.Columns["dgvMx_s01"].ReadOnly = true;
            DetailGrid.Columns["dgvMx_s02"].ReadOnly = true;
            DetailGrid.Columns["dgvMx_s03"].ReadOnly = true;
            DetailGrid.Columns["dgvMx_s04"].ReadOnly = true;
            DetailGrid.Columns["dgvMx_s05"].ReadOnly = true;
        }

        /// <summary>
        /// Edit state: the list grid and its filters are disabled so the current record cannot
        /// change mid-edit. Save and Cancel become the only visible toolbar actions.
        /// </summary>
        public void EditUI()
        {
            ListGrid.Enabled = false;
            ListGroupBox.Enabled = false;

            this.EditButton.Visible = false;
            this.DeleteButton.Visible = false;
            this.ExportButton.Visible = false;
            this.AddButton.Visible = false;
            this.AuditButton.Visible = false;
            this.SubmitButton.Visible = false;
            this.ConfirmButton.Visible = false;
            this.UnconfirmButton.Visible = false;

            this.CancelButton.Visible = true;
            this.SaveButton.Visible = true;

            // The header inputs enabled here are the same ones UnEditUI disables. An input added
            // to one list needs to be added to the other.
            this.ProductionNo.Enabled = true;
            this.SourceNo.Enabled = true;
            this.OrderCode.Enabled = true;
            this.ProductionDept.Enabled = true;

            this.EntryDate.Enabled = true;
            this.ExpectedFinishDate.Enabled = true;
            this.HandlerName.Enabled = true;
            this.VoucherGroup.Enabled = true;

            customField1Combo.Enabled = true;
            btn_Select.Enabled = true;
            btn_Select2.Enabled = true;
            DetailGrid.Columns["del"].Visible = true;

            // Only sl, bz and the five custom columns become editable. Other detail columns keep
            // their own ReadOnly setting.
            DetailGrid.Columns["sl"].ReadOnly = false;
            DetailGrid.Columns["bz"].ReadOnly = false;
            DetailGrid.Columns["dgvMx_s01"].ReadOnly = false;
            DetailGrid.Columns["dgvMx_s02"].ReadOnly = false;
            DetailGrid.Columns["dgvMx_s03"].ReadOnly = false;
            DetailGrid.Columns["dgvMx_s04"].ReadOnly = false;
            DetailGrid.Columns["dgvMx_s05"].ReadOnly = false;

            // Switches to the second tab page so the user lands on the header and detail inputs.
            this.MainTabControl.SelectedIndex = 1;
        }

        /// <summary>
        /// A variant of PrintDan that opens FrmDanPrint_jz. It always uses softuser.mc as the
        /// company name and never adds the z1 to z5 captions, whatever rdlcName contains.
        /// </summary>
        private void PrintDan_jz(string rdlcName)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataSet dataSet = new DataSet();
                DataTable table = this.GetDgvToTable(this.DetailGrid);
                table.TableName = "sctzd";
                dataSet.Tables.Add(table);
                // qzw stays empty and is sent under the br key, matching the empty br in PrintDan.
                string qzw = string.Empty;
                // Like PrintDan, this reads the formatted sl text of the grid's new-row position
                // and converts it with BomListBuilder.ToDaXie.
                string totalQtyInWords = BomListBuilder.ToDaXie(this.DetailGrid.Rows[this.DetailGrid.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString());
                string slipNo = string.Format("NO.{0}", this.ProductionNo.Text);
                string sourceNo = string.Format("{0}", this.SourceNo.Text);
                string entryDate = string.Format("{0}", this.EntryDate.Value.ToString("yyyy-MM-dd"));
                string productionDept = string.Format("{0}", this.ProductionDept.Text);
                string orderCode = string.Format("{0}", this.OrderCode.Text);
                string handlerName = string.Format("{0}", this.HandlerName.Text);
                string voucherGroup = string.Format("{0}", this.VoucherGroup.Text);
                string footerText = AppSettings.softuser.bq;
                string customCaption = string.Format("{0}:", this.label2.Text);
                string companyName = AppSettings.softuser.mc;
                string formTitle = this.Text;
                string customerInfo = "";
                string deliveryAddress = "";
                string phone = "";
                string djmc = "";
                // The keys and their order are the same as PrintDan's first twenty-one entries, so
                // layouts written for one method can read the same header fields from the other.
                ArrayList objs = new ArrayList{
                String.Format("{0}|{1}", "tm1", companyName),
                String.Format("{0}|{1}", "tm2", formTitle),
                String.Format("{0}|{1}", "ml",  slipNo),
                String.Format("{0}|{1}", "mm", sourceNo),
                String.Format("{0}|{1}", "mr", productionDept),
                String.Format("{0}|{1}", "ml2", orderCode),
                String.Format("{0}|{1}", "mm2", entryDate),
                String.Format("{0}|{1}", "mr2", handlerName),
                String.Format("{0}|{1}", "fz", voucherGroup),
                String.Format("{0}|{1}", "bl", footerText),
                String.Format("{0}|{1}", "br", qzw),
                String.Format("{0}|{1}", "url", "http://www.vendor.example"),
                String.Format("{0}|{1}", "zdy1", customCaption),
                String.Format("{0}|{1}", "jedx", totalQtyInWords),
                String.Format("{0}|{1}", "khinfo", customerInfo),
                String.Format("{0}|{1}", "shdz", deliveryAddress),
                String.Format("{0}|{1}", "lxdh", phone),
                String.Format("{0}|{1}", "djmc", djmc),
                String.Format("{0}|{1}", "qzw1", this.processReviewerLabel.Text),
                String.Format("{0}|{1}", "qzw2", this.closerLabel.Text),
                String.Format("{0}|{1}", "qzw3", "")
            };
                // As in PrintDan, the logo entry is appended last and only when PrintLogo is 1.
                if (AppSettings.PrintLogo == 1)
                {
                    string logoUrl = string.Format("file:///{0}{1}", AppSettings.AppPath, AppSettings.PrintLogoFilename);
                    objs.Add(String.Format("{0}|{1}", "bm", logoUrl));
                }
                // The table name passed here is "sctzd", the same name set on the table in
                // dataSet.
                FrmDanPrint_jz rdlc_jx = new FrmDanPrint_jz(dataSet, rdlcName, objs, table.TableName);
                rdlc_jx.Show();
            }
        }
    }
}
