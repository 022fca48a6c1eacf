using System.ComponentModel;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class ProductionAssemblyForm : Form
    {
        /// <summary>
        /// A bool field starts as false until code sets it.
        /// </summary>
        private bool isAdd;
        /// <summary>
        /// Starts as null on purpose. Dispose relies on that to tell whether a container was ever
        /// created.
        /// </summary>
        private IContainer components = null;
        private ContextMenuStrip MeuDgvDetail;
        private ToolStripMenuItem meuDelRow;
        private ContextMenuStrip rMnu_dgvdanlist;
        private ToolStripMenuItem rMnu01;
        private ContextMenuStrip rMnu_dandetail;
        private ToolStripMenuItem rMnu_dgvdandetail_01;
        private StatusStrip ztl;
        private ToolStripStatusLabel ztl_lbl1;
        private ToolStrip toolbar;
        private ToolStripButton tsbZJ;
        private ToolStripButton tsbXG;
        private ToolStripButton tsbSC;
        private ToolStripButton tsbBC;
        private ToolStripButton tsbQX;
        private ToolStripButton tsbDr;
        private ToolStripButton tsbDC;
        private ToolStripButton tsbSh;
        private ToolStripButton tsbFs;
        private ToolStripButton tsbGb;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private ToolStripButton tsbJd;
        private ToolStripButton tsbFjd;
        /// <summary>
        /// An int field starts at zero until code assigns it.
        /// </summary>
        private int exesqlreturn;
        private TabPage Tp02;
        private DateTimePicker dtyjwcrq;
        private Label label6;
        private Label lblleft;
        private Label lblright;
        private Label LblTitel;
        private Label LblID;
        /// <summary>
        /// A LineShape can only be drawn inside a ShapeContainer, so lineShape1 is hosted by this
        /// container. Both come from the Visual Basic Power Packs assembly, which must therefore
        /// ship with the form.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private TabPage Tp01;
        private GroupBox gplb;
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
        private DateTimePicker dtxdrqto;
        private DateTimePicker dtxdrqfrom;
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
        private DataGridView dgvlb;
        /// <summary>
        /// A check box cell keeps its new value in edit mode until the edit is committed. Reading
        /// the cell right after a click can still return the old state.
        /// </summary>
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn scdh;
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
        private DataGridViewTextBoxColumn scsl;
        private DataGridViewTextBoxColumn dgvlb_zdy1;
        private DataGridViewTextBoxColumn dgvlb_zdy2;
        private DataGridViewTextBoxColumn dgvlb_zdy3;
        private DataGridViewTextBoxColumn dgvlb_zdy4;
        private DataGridViewTextBoxColumn dgvlb_zdy5;
        private DataGridViewTextBoxColumn dgvlb_hpbz;
        private DataGridViewTextBoxColumn jbr;
        private DataGridViewTextBoxColumn zdr;
        private DataGridViewTextBoxColumn shr;
        private DataGridViewTextBoxColumn gxshr;
        private DataGridViewTextBoxColumn jdr;
        private DataGridViewTextBoxColumn djfz;
        /// <summary>
        /// Clicks on a link column arrive through the grid's CellContentClick event, not through a
        /// click event on the column.
        /// </summary>
        private DataGridViewLinkColumn del;
        private TabControl Tc;
        private ComboBox gxfjdr;
        private ComboBox cmbjdr;
        private Label label11;
        private GroupBox gpmx;
        private ComboBox txtscbm;
        private ComboBox txtddkh;
        private Label lblJdr;
        private Label lblGxshr;
        private TextBox txtslsum;
        private Label label7;
        private TextBox txtjbr;
        private Label label3;
        private Label LblS09;
        private TextBox txtdjfz;
        private DataGridView dgvmx;
        private DataGridViewTextBoxColumn bm;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn gg;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn sl;
        private DataGridViewTextBoxColumn dgvMx_s01;
        private DataGridViewTextBoxColumn dgvMx_s02;
        private DataGridViewTextBoxColumn dgvMx_s03;
        private DataGridViewTextBoxColumn dgvMx_s04;
        private DataGridViewTextBoxColumn dgvMx_s05;
        private DataGridViewTextBoxColumn bz;
        private TextBox txtysdh;
        private Label label2;
        private Label label1;
        private DateTimePicker dtxdrq;
        private TextBox txtscdh;
        private Label LblS02;
        private Label LblS03;
        private Label LblS01;
        /// <summary>
        /// Every print layout is a menu item under this drop-down. The 240x140, 240x93 and A4
        /// groups are told apart only by the item names as they stand.
        /// </summary>
        private ToolStripDropDownButton tsbDY;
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
        private Label lbldanzdy1;
        private CheckBox chkyjwcrq_cz;
        private ComboBox gxfdanzdy1;
        private Label lbldanzdy1_cz;
        private ComboBox txtdanzdy1;
        private ComboBox txtdanzdy1_cz;
        private ToolStripMenuItem tsbPrintNew;
        private ToolStripMenuItem tsbPrint21_24;
        private ToolStripMenuItem tsbPrint19;
        private Button btn_Select2;
        private Button btn_Select;
        /// <summary>
        /// Releases the designer-owned components only when disposing is true, meaning Dispose()
        /// was called from code. On the finalizer path those objects may already have been
        /// finalized, so touching them there is not allowed. base.Dispose runs in both cases and
        /// must come last, because it tears down the form's window handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer registered nothing in a container. The null
            // check keeps Dispose from throwing in that case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
