/*
 * Declares the control fields and the Dispose override of a Windows Forms form class: grids, tab
 * pages, filter combo boxes, date pickers, toolbar buttons, context menus, print menu items and a
 * line shape. Every field is declared without an initializer, so each holds null (or false or 0
 * for the value-typed ones) until something assigns it. Teardown runs through Dispose. It first
 * releases the components container, if one exists, and then hands off to Form so the window
 * handle and child controls are released.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace Inventory.UI
{
    public partial class ProductionOrderForm3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container for components that are not child controls, such as context menus. It is the
        /// only thing the Dispose override below releases by hand, and it may stay null if nothing
        /// ever creates it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A ContextMenuStrip is shown on right-click only once a control's ContextMenuStrip
        /// property points at it; declaring the field alone attaches nothing.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip MeuDgvDetail;
        /// <summary>
        /// Plain bool field that defaults to false until some code assigns it; no member shown here
        /// reads or writes it.
        /// </summary>
        private bool isAdd;
        /// <summary>
        /// Int field that starts at 0 when the form is constructed; nothing shown here sets it.
        /// </summary>
        private int exesqlreturn;
        private System.Windows.Forms.ToolStripMenuItem meuDelRow;
        private System.Windows.Forms.ContextMenuStrip rMnu_dgvdanlist;
        private System.Windows.Forms.ToolStripMenuItem rMnu01;
        private System.Windows.Forms.ContextMenuStrip rMnu_dandetail;
        private System.Windows.Forms.ToolStripMenuItem rMnu_dgvdandetail_01;
        /// <summary>
        /// A StatusStrip displays its ToolStripStatusLabel items; changing statusLabel.Text redraws
        /// just that label inside the strip.
        /// </summary>
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        /// <summary>
        /// ToolStripButtons placed on this ToolStrip raise Click like ordinary buttons, but they
        /// are not focusable controls, so they do not take focus away from a grid cell that is
        /// being edited.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton addButton;

        private System.Windows.Forms.ToolStripButton editButton;

        private System.Windows.Forms.ToolStripButton deleteButton;
        private System.Windows.Forms.ToolStripButton saveButton;

        private System.Windows.Forms.ToolStripButton cancelButton;

        private System.Windows.Forms.ToolStripButton tsbDr;

        private System.Windows.Forms.ToolStripButton exportButton;

        private System.Windows.Forms.ToolStripButton auditButton;

        private System.Windows.Forms.ToolStripButton sendButton;



        private System.Windows.Forms.ToolStripButton tsbGb;

        /// <summary>
        /// An image column shows an image in each cell; without an assigned image it renders the
        /// framework's default placeholder.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolStripButton closeOrderButton;

        private System.Windows.Forms.ToolStripButton reopenOrderButton;

        /// <summary>
        /// A TabPage appears only after it is added to a TabControl's TabPages collection, and its
        /// position in that collection decides its tab order.
        /// </summary>
        private System.Windows.Forms.TabPage Tp02;

        private System.Windows.Forms.DateTimePicker expectedDatePicker;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.Label lblleft;

        private System.Windows.Forms.Label lblright;

        private System.Windows.Forms.Label LblTitel;

        private System.Windows.Forms.Label LblID;
        /// <summary>
        /// The PowerPacks ShapeContainer is a control surface that hosts shapes; a LineShape draws
        /// nothing until it is placed in a container's Shapes collection.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;

        private System.Windows.Forms.TabPage Tp01;

        private System.Windows.Forms.GroupBox listGroup;

        private System.Windows.Forms.ComboBox processAuditorFilter;

        private System.Windows.Forms.ComboBox auditorCombo;

        private System.Windows.Forms.Label label10;

        private System.Windows.Forms.ComboBox processMakerFilter;

        private System.Windows.Forms.ComboBox makerCombo;

        private System.Windows.Forms.Label label5;

        /// <summary>
        /// A DateTimePicker's Value is always a DateTime and never null, so a from/to pair such as
        /// this one always yields two concrete dates, even if the user never touches them.
        /// </summary>
        private System.Windows.Forms.DateTimePicker expectedToPicker;

        private System.Windows.Forms.DateTimePicker expectedFromPicker;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.Label label9;

        /// <summary>
        /// Free-text boxes: Text returns an empty string rather than null when nothing is typed.
        /// </summary>
        private System.Windows.Forms.TextBox djfzcz;

        private System.Windows.Forms.TextBox scslcz;

        private System.Windows.Forms.ComboBox processHandlerFilter;

        private System.Windows.Forms.ComboBox processDeptFilter;

        private System.Windows.Forms.ComboBox processOrderNoFilter;

        private System.Windows.Forms.ComboBox processRefNoFilter;

        private System.Windows.Forms.ComboBox processBranchFilter;

        /// <summary>
        /// With the default DropDown style, a ComboBox accepts typed text that matches no item, so
        /// its Text can be set while SelectedItem is null.
        /// </summary>
        private System.Windows.Forms.ComboBox processOrderFilter;

        private System.Windows.Forms.ComboBox gxfscsl;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.DateTimePicker orderDateToPicker;

        private System.Windows.Forms.DateTimePicker orderDateFromPicker;

        /// <summary>
        /// A Button raises Click on mouse or keyboard activation, once any handler is wired to it.
        /// </summary>
        private System.Windows.Forms.Button resetButton;

        private System.Windows.Forms.ComboBox orderSearchCombo;

        private System.Windows.Forms.ComboBox deptSearchCombo;

        private System.Windows.Forms.ComboBox handlerSearchCombo;

        private System.Windows.Forms.Label LblS08cz;

        private System.Windows.Forms.Label LblS01cz;

        private System.Windows.Forms.Label LblS06cz;

        private System.Windows.Forms.Label LblS07cz;

        private System.Windows.Forms.Label LblS04cz;

        private System.Windows.Forms.Label LblS02cz;

        private System.Windows.Forms.Label LblS03cz;

        private System.Windows.Forms.Label LblS05cz;



        private System.Windows.Forms.TextBox scdhcz;

        private System.Windows.Forms.TextBox ysdhcz;

        /// <summary>
        /// A DataGridView shows rows either from a DataSource or from rows added directly; the
        /// column fields declared below are the typed columns a grid like this can hold.
        /// </summary>
        private System.Windows.Forms.DataGridView listGrid;

        /// <summary>
        /// The TabControl whose pages include Tp01 and Tp02; SelectedIndex follows the order of its
        /// TabPages collection.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;

        private System.Windows.Forms.ComboBox processCloserFilter;
        private System.Windows.Forms.ComboBox closerCombo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox gpmx;
        private System.Windows.Forms.ComboBox deptCombo;
        private System.Windows.Forms.ComboBox customerBox;
        private System.Windows.Forms.Label closerLabel;
        private System.Windows.Forms.Label processAuditorLabel;
        private System.Windows.Forms.TextBox quantityBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox handlerBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LblS09;
        private System.Windows.Forms.TextBox branchBox;
        /// <summary>
        /// A second grid, separate from listGrid, with its own set of column fields further down.
        /// </summary>
        private System.Windows.Forms.DataGridView detailGrid;
        private System.Windows.Forms.TextBox refNoBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker orderDatePicker;
        private System.Windows.Forms.TextBox orderNoBox;
        private System.Windows.Forms.Label LblS02;
        private System.Windows.Forms.Label LblS03;
        private System.Windows.Forms.Label LblS01;
        /// <summary>
        /// A check box cell's edited value is committed only when the cell leaves edit mode or
        /// CommitEdit is called, so reading Value straight after a click can still return the old
        /// state; an unset cell holds null rather than false.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sourceOrderColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn requestDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn expectedFinishColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productionDeptColumn;
        /// <summary>
        /// Column fields keep their odd names as declared; a column is reached by its Name in a
        /// row's Cells collection, and the field name alone does not set that.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_hpbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_hppm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_ggxh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_zdy1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_zdy2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_zdy3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_zdy4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_zdy5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_hpbz;
        private System.Windows.Forms.DataGridViewTextBoxColumn handlerColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn makerColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn auditorColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn processAuditorColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn closerColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
        /// <summary>
        /// A ToolStripDropDownButton opens a menu built from the ToolStripMenuItems in its
        /// DropDownItems collection; the print items declared below are the kind of entries such a
        /// menu holds.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton printDropDown;
        private System.Windows.Forms.ToolStripMenuItem tsbPrinDanLb01;
        /// <summary>
        /// Third DataGridView on the form, with its own column set ending in _Fx.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvmx_Fx;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btn_ckd;
        /// <summary>
        /// A link column renders each cell as a hyperlink; clicks arrive through the grid's
        /// CellContentClick event with the column and row index, not through a per-cell handler.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn del_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn gg_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn yl_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn zzsl_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn sl_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn ylsl_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn wlsl_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn z1_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn z2_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn z3_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn z4_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn z5_Fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn bz_Fx;
        /// <summary>
        /// A second link column; it behaves like del_Fx but belongs to a different column set.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn del;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemQuantityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarkColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productAttr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn productAttr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn productAttr3;
        private System.Windows.Forms.DataGridViewTextBoxColumn szz1;
        private System.Windows.Forms.DataGridViewTextBoxColumn szz2;
        /// <summary>
        /// A ToolStripSeparator draws a divider between menu items and takes no click of its own.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem printdan01b;
        private System.Windows.Forms.ToolStripMenuItem printdan02b;
        private System.Windows.Forms.ToolStripMenuItem printdan03b;
        private System.Windows.Forms.ToolStripMenuItem printdan04b;
        /// <summary>
        /// C# permits Unicode letters in identifiers, so menu item fields with non-ASCII names like
        /// this compile as ordinary fields.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem p自定义纸张设置ToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkEasyShow;
        /// <summary>
        /// These menu item fields are kept under their names as declared; each raises Click only
        /// when a handler is attached.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 标准240x140ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自一240x140ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自二240x140ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自三240x140ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自四240x140ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自五240x140ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标准240x93ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自一240xToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自二240x93ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自三240x93ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自四240x93ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自五240x93ToolStripMenuItem;
        /// <summary>
        /// Another group of ToolStripMenuItems declared the same way as the ones above.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 标准A4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自一A4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自二A4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自三A4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自四A4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自五A4ToolStripMenuItem;
        private System.Windows.Forms.Label customLabel1;
        /// <summary>
        /// A CheckBox whose Checked value starts false unless it is set elsewhere.
        /// </summary>
        private System.Windows.Forms.CheckBox chkyjwcrq_cz;
        private System.Windows.Forms.ComboBox customFilter1;
        private System.Windows.Forms.Label customLabel1Text;
        private System.Windows.Forms.ComboBox customCombo1;
        private System.Windows.Forms.ComboBox customSearchCombo1;
        /// <summary>
        /// More ToolStripMenuItems; each has to be added to some menu's items collection before it
        /// can be seen.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsbPrintNew;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint21_24;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint19;
        /// <summary>
        /// Two plain buttons declared last, with no handler or layout given here.
        /// </summary>
        private System.Windows.Forms.Button btn_Select2;
        private System.Windows.Forms.Button btn_Select;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only on an explicit Dispose call; on a finalizer path it
            // is false and managed objects must not be touched. The null check covers a form on
            // which the container was never created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it, for
                // example context menus registered with it.
                components.Dispose();
            }
            // Must still run even when the container is null. Form's Dispose releases the window
            // handle and disposes the child controls in its Controls collection, and skipping it
            // would leave them alive.
            base.Dispose(disposing);
        }
    }
}
