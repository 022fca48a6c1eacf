/*
 * Holds the fields of a Windows Forms form, declared as a partial class, and releases its
 * component container when the form is disposed. The fields include a toolbar of document actions,
 * a tab control with two pages, a list grid with filter controls, a detail grid with editing
 * boxes, context menus, a status bar and a print drop-down of paper-size menu items. Only
 * `components` gets a value here, and it starts as null; every other field holds its type's
 * default until something assigns it. `Dispose` is the only method, and it follows the usual
 * designer clean-up order.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class ProductionAssemblyForm : Form
    {
        /// <summary>
        /// Nothing here assigns this flag, so it is false until some other member of the class sets
        /// it.
        /// </summary>
        private bool isAdd;
        /// <summary>
        /// A container for non-control components that need disposal. It stays null unless
        /// something assigns it, which is why `Dispose` checks it before use.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Three context menus, each with one item declared beside it. The code here does not
        /// attach any of them to a control.
        /// </summary>
        private ContextMenuStrip MeuDgvDetail;
        private ToolStripMenuItem meuDelRow;
        private ContextMenuStrip rMnu_dgvdanlist;
        private ToolStripMenuItem rMnu01;
        private ContextMenuStrip rMnu_dandetail;
        private ToolStripMenuItem rMnu_dgvdandetail_01;
        /// <summary>
        /// A status strip with one label, `StatusLabel`, declared next to it.
        /// </summary>
        private StatusStrip ztl;
        private ToolStripStatusLabel StatusLabel;
        /// <summary>
        /// The toolbar buttons are plain `ToolStripButton` fields. Their handlers are not set in
        /// this part of the class, so nothing here links a button to an action.
        /// </summary>
        private ToolStrip toolbar;
        private ToolStripButton AddButton;
        private ToolStripButton EditButton;
        private ToolStripButton DeleteButton;
        private ToolStripButton SaveButton;
        private ToolStripButton CancelButton;
        private ToolStripButton tsbDr;
        private ToolStripButton ExportButton;
        private ToolStripButton AuditButton;
        private ToolStripButton SendButton;
        private ToolStripButton tsbGb;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private ToolStripButton CloseOrderButton;
        private ToolStripButton ReopenOrderButton;
        /// <summary>
        /// An `int` field with no assignment here, so it reads 0 until it is set.
        /// </summary>
        private int exesqlreturn;
        private TabPage Tp02;
        private DateTimePicker ExpectedFinishDate;
        private Label label6;
        private Label lblleft;
        private Label lblright;
        private Label LblTitel;
        private Label LblID;
        /// <summary>
        /// This container and line come from the Visual Basic PowerPacks library, not from
        /// `System.Windows.Forms`. The project must reference that assembly for the field types to
        /// resolve.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private TabPage Tp01;
        private GroupBox ListGroupBox;
        /// <summary>
        /// Several filter fields come in pairs or sets of the same kind, such as `AuditorFilter`
        /// and `AuditorCombo`. Matching names do not mean the controls are linked; any link depends
        /// on code that uses them.
        /// </summary>
        private ComboBox AuditorFilter;
        private ComboBox AuditorCombo;
        private Label label10;
        private ComboBox CreatorFilter;
        private ComboBox CreatorCombo;
        private Label label5;
        /// <summary>
        /// Two `DateTimePicker` fields for the expected-finish date, each holding a single date
        /// value. Any rule that the "from" date must not come after the "to" date would have to be
        /// enforced where they are read.
        /// </summary>
        private DateTimePicker ExpectedFinishToDate;
        private DateTimePicker ExpectedFinishFromDate;
        private Label label8;
        private Label label9;
        private TextBox GroupFilter;
        private TextBox QuantityFilter;
        private ComboBox HandlerFilter;
        private ComboBox DeptOperator;
        /// <summary>
        /// These combo boxes are typed like the filter boxes. Their items and the way any
        /// comparison is applied are not set here.
        /// </summary>
        private ComboBox DocNoOperator;
        private ComboBox RefNoFilter;
        private ComboBox BranchFilter;
        private ComboBox OrderNoOperator;
        private ComboBox QuantityOperator;
        private Label label4;
        private DateTimePicker CreatedToDate;
        private DateTimePicker CreatedFromDate;
        private Button SearchButton;
        private ComboBox OrderNoFilter;
        private ComboBox DeptFilter;
        private ComboBox HandlerCombo;
        private Label LblS08cz;
        private Label LblS01cz;
        private Label LblS06cz;
        private Label LblS07cz;
        private Label LblS04cz;
        private Label LblS02cz;
        private Label LblS03cz;
        private Label LblS05cz;
        private TextBox DocNoFilter;
        private TextBox SrcDocNoFilter;
        /// <summary>
        /// The list grid's columns are declared as fields immediately below it, from `SelectColumn`
        /// through `del`.
        /// </summary>
        private DataGridView ListGrid;
        private DataGridViewCheckBoxColumn SelectColumn;
        private DataGridViewTextBoxColumn DocNoColumn;
        private DataGridViewTextBoxColumn SrcDocNoColumn;
        private DataGridViewTextBoxColumn CustomFieldColumn;
        private DataGridViewTextBoxColumn CreatedDateColumn;
        private DataGridViewTextBoxColumn ExpectedFinishColumn;
        private DataGridViewTextBoxColumn OrderNoColumn;
        private DataGridViewTextBoxColumn DeptColumn;
        private DataGridViewTextBoxColumn ProductCodeColumn;
        private DataGridViewTextBoxColumn ProductNameColumn;
        private DataGridViewTextBoxColumn SpecColumn;
        private DataGridViewTextBoxColumn UnitColumn;
        private DataGridViewTextBoxColumn QuantityColumn;
        private DataGridViewTextBoxColumn ItemCustom1Column;
        private DataGridViewTextBoxColumn ItemCustom2Column;
        private DataGridViewTextBoxColumn ItemCustom3Column;
        private DataGridViewTextBoxColumn ItemCustom4Column;
        private DataGridViewTextBoxColumn ItemCustom5Column;
        private DataGridViewTextBoxColumn ItemRemarkColumn;
        private DataGridViewTextBoxColumn HandlerColumn;
        private DataGridViewTextBoxColumn MakerColumn;
        private DataGridViewTextBoxColumn ReviewerColumn;
        private DataGridViewTextBoxColumn ReviewedByColumn;
        private DataGridViewTextBoxColumn CloserColumn;
        private DataGridViewTextBoxColumn GroupColumn;
        /// <summary>
        /// A link column. Its cells show clickable text, and clicks arrive through the grid's
        /// `CellContentClick` event rather than through a button.
        /// </summary>
        private DataGridViewLinkColumn del;
        /// <summary>
        /// The tab control that `Tp01` and `Tp02` would belong to. This part of the class does not
        /// add the pages to it.
        /// </summary>
        private TabControl MainTabs;
        private ComboBox CloserFilter;
        private ComboBox CloserCombo;
        private Label label11;
        private GroupBox gpmx;
        private ComboBox WorkshopBox;
        private ComboBox SalesOrderBox;
        private Label CloserLabel;
        private Label AuditorLabel;
        private TextBox TotalQtyBox;
        private Label label7;
        private TextBox HandlerBox;
        private Label label3;
        private Label LblS09;
        private TextBox BranchBox;
        /// <summary>
        /// The detail grid, whose columns are declared as fields below it.
        /// </summary>
        private DataGridView DetailGrid;
        private DataGridViewTextBoxColumn CodeColumn;
        private DataGridViewTextBoxColumn NameColumn;
        private DataGridViewTextBoxColumn SpecColumn2;
        private DataGridViewTextBoxColumn DisplayUnitColumn;
        private DataGridViewTextBoxColumn QtyColumn;
        private DataGridViewTextBoxColumn CustomColumn1;
        private DataGridViewTextBoxColumn CustomColumn2;
        private DataGridViewTextBoxColumn CustomColumn3;
        private DataGridViewTextBoxColumn CustomColumn4;
        private DataGridViewTextBoxColumn CustomColumn5;
        private DataGridViewTextBoxColumn RemarkColumn;
        private TextBox RefNoBox;
        private Label label2;
        private Label label1;
        private DateTimePicker DocDatePicker;
        private TextBox OrderNoBox;
        private Label LblS02;
        private Label LblS03;
        private Label LblS01;
        /// <summary>
        /// A drop-down button whose menu items are the `ToolStripMenuItem` fields that follow, with
        /// one separator among them.
        /// </summary>
        private ToolStripDropDownButton PrintDropDown;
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
        private Label CustomFieldLabel;
        /// <summary>
        /// A check box declared next to `ExpectedFinishDate`. Nothing here ties its checked state
        /// to that picker.
        /// </summary>
        private CheckBox ExpectedFinishCheck;
        private ComboBox Custom1Operator;
        private Label CustomFieldCaptionLabel;
        private ComboBox CustomFieldBox;
        private ComboBox Custom1Filter;
        private ToolStripMenuItem tsbPrintNew;
        private ToolStripMenuItem tsbPrint21_24;
        private ToolStripMenuItem tsbPrint19;
        private Button btn_Select2;
        private Button btn_Select;
        /// <summary>
        /// Overrides `Form.Dispose` so that the component container is released together with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When `disposing` is false, the call comes from the finalizer, and managed objects
            // such as the container must not be touched. The null check covers the case where no
            // container was ever created.
            if (disposing && (this.components != null))
            {
                // Disposing the container releases every component that was added to it. Controls
                // are not included here; the base call disposes them through the form's control
                // collection.
                this.components.Dispose();
            }
            // The base call comes last, so the components are released before `Form` tears down
            // its handle and child controls.
            base.Dispose(disposing);
        }
    }
}
