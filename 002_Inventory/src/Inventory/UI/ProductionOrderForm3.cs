using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace Inventory.UI
{
    public partial class ProductionOrderForm3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// This is the container the form owns. Components added to it are disposed together with
        /// the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip MeuDgvDetail;
        private bool isAdd;
        private int exesqlreturn;
        private System.Windows.Forms.ToolStripMenuItem meuDelRow;
        private System.Windows.Forms.ContextMenuStrip rMnu_dgvdanlist;
        private System.Windows.Forms.ToolStripMenuItem rMnu01;
        private System.Windows.Forms.ContextMenuStrip rMnu_dandetail;
        private System.Windows.Forms.ToolStripMenuItem rMnu_dgvdandetail_01;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel ztl_lbl1;
        /// <summary>
        /// The toolbar buttons and menu items are separate fields. Each one has to be wired to its
        /// own Click handler, and nothing here links one button to another.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton tsbZJ;

        private System.Windows.Forms.ToolStripButton tsbXG;

        private System.Windows.Forms.ToolStripButton tsbSC;
        private System.Windows.Forms.ToolStripButton tsbBC;

        private System.Windows.Forms.ToolStripButton tsbQX;

        private System.Windows.Forms.ToolStripButton tsbDr;

        private System.Windows.Forms.ToolStripButton tsbDC;

        private System.Windows.Forms.ToolStripButton tsbSh;

        private System.Windows.Forms.ToolStripButton tsbFs;



        private System.Windows.Forms.ToolStripButton tsbGb;

        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolStripButton tsbJd;

        private System.Windows.Forms.ToolStripButton tsbFjd;

        private System.Windows.Forms.TabPage Tp02;

        private System.Windows.Forms.DateTimePicker dtyjwcrq;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.Label lblleft;

        private System.Windows.Forms.Label lblright;

        private System.Windows.Forms.Label LblTitel;

        private System.Windows.Forms.Label LblID;
        /// <summary>
        /// Power Packs shapes are not controls of their own. A LineShape is drawn only while it
        /// belongs to a ShapeContainer, so lineShape1 has to stay inside shapeContainer1 or it will
        /// not appear.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;

        private System.Windows.Forms.TabPage Tp01;

        private System.Windows.Forms.GroupBox gplb;

        private System.Windows.Forms.ComboBox gxfshr;

        private System.Windows.Forms.ComboBox shrcz;

        private System.Windows.Forms.Label label10;

        private System.Windows.Forms.ComboBox gxfzdr;

        private System.Windows.Forms.ComboBox zdrcz;

        private System.Windows.Forms.Label label5;

        /// <summary>
        /// A DateTimePicker always holds a date and cannot be left blank. dtyjwcrqfrom and
        /// dtyjwcrqto therefore carry a value even when the user never touched them, and any range
        /// built from the pair has both ends.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtyjwcrqto;

        private System.Windows.Forms.DateTimePicker dtyjwcrqfrom;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.TextBox djfzcz;

        private System.Windows.Forms.TextBox scslcz;

        private System.Windows.Forms.ComboBox gxfjbr;

        private System.Windows.Forms.ComboBox gxfscbm;

        private System.Windows.Forms.ComboBox gxfscdh;

        private System.Windows.Forms.ComboBox gxfysdh;

        private System.Windows.Forms.ComboBox gxfdjfz;

        private System.Windows.Forms.ComboBox gxfddkh;

        private System.Windows.Forms.ComboBox gxfscsl;

        private System.Windows.Forms.Label label4;

        /// <summary>
        /// dtxdrqfrom and dtxdrqto behave the same way. Each always holds a date, so nothing in the
        /// pickers themselves makes the range optional, and nothing keeps the start earlier than
        /// the end.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtxdrqto;

        private System.Windows.Forms.DateTimePicker dtxdrqfrom;

        private System.Windows.Forms.Button Bt_Cz;

        private System.Windows.Forms.ComboBox ddkhcz;

        private System.Windows.Forms.ComboBox scbmcz;

        private System.Windows.Forms.ComboBox jbrcz;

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

        private System.Windows.Forms.DataGridView dgvlb;

        private System.Windows.Forms.TabControl Tc;

        private System.Windows.Forms.ComboBox gxfjdr;
        private System.Windows.Forms.ComboBox cmbjdr;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox gpmx;
        private System.Windows.Forms.ComboBox txtscbm;
        private System.Windows.Forms.ComboBox txtddkh;
        private System.Windows.Forms.Label lblJdr;
        private System.Windows.Forms.Label lblGxshr;
        private System.Windows.Forms.TextBox txtslsum;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtjbr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LblS09;
        private System.Windows.Forms.TextBox txtdjfz;
        private System.Windows.Forms.DataGridView dgvmx;
        private System.Windows.Forms.TextBox txtysdh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtxdrq;
        private System.Windows.Forms.TextBox txtscdh;
        private System.Windows.Forms.Label LblS02;
        private System.Windows.Forms.Label LblS03;
        private System.Windows.Forms.Label LblS01;
        /// <summary>
        /// A check box cell takes its new value only when the edit is committed. Code that reads
        /// chk straight after a click sees the previous value unless the grid commits the edit
        /// first.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn scdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn danzdy1;
        private System.Windows.Forms.DataGridViewTextBoxColumn xdrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn yjwcrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddkh;
        private System.Windows.Forms.DataGridViewTextBoxColumn scbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_hpbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_hppm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_ggxh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn scsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_zdy1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_zdy2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_zdy3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_zdy4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_zdy5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvlb_hpbz;
        private System.Windows.Forms.DataGridViewTextBoxColumn jbr;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn shr;
        private System.Windows.Forms.DataGridViewTextBoxColumn gxshr;
        private System.Windows.Forms.DataGridViewTextBoxColumn jdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn djfz;
        /// <summary>
        /// tsbDY is a drop-down button. The print menu items declared below open from it rather
        /// than standing on the toolbar, so a new print layout is added as a menu item, not as a
        /// toolbar button.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton tsbDY;
        private System.Windows.Forms.ToolStripMenuItem tsbPrinDanLb01;
        private System.Windows.Forms.DataGridView dgvmx_Fx;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btn_ckd;
        /// <summary>
        /// A link column does not navigate anywhere. Clicking its link raises the grid's
        /// CellContentClick event, so any handling for del_Fx belongs on dgvmx_Fx.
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
        /// As with del_Fx, clicks on del come through the owning grid's CellContentClick event, not
        /// CellClick alone.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn del;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s01;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s02;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s03;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s04;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s05;
        private System.Windows.Forms.DataGridViewTextBoxColumn bz;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz2;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz3;
        private System.Windows.Forms.DataGridViewTextBoxColumn szz1;
        private System.Windows.Forms.DataGridViewTextBoxColumn szz2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem printdan01b;
        private System.Windows.Forms.ToolStripMenuItem printdan02b;
        private System.Windows.Forms.ToolStripMenuItem printdan03b;
        private System.Windows.Forms.ToolStripMenuItem printdan04b;
        private System.Windows.Forms.ToolStripMenuItem p自定义纸张设置ToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkEasyShow;
        /// <summary>
        /// Each print layout in this group has one menu item per paper size, 240x140, 240x93 and
        /// A4. A layout added later needs an item for each size to keep the menus matching.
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
        private System.Windows.Forms.ToolStripMenuItem 标准A4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自一A4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自二A4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自三A4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自四A4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自五A4ToolStripMenuItem;
        private System.Windows.Forms.Label lbldanzdy1;
        private System.Windows.Forms.CheckBox chkyjwcrq_cz;
        private System.Windows.Forms.ComboBox gxfdanzdy1;
        private System.Windows.Forms.Label lbldanzdy1_cz;
        private System.Windows.Forms.ComboBox txtdanzdy1;
        private System.Windows.Forms.ComboBox txtdanzdy1_cz;
        private System.Windows.Forms.ToolStripMenuItem tsbPrintNew;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint21_24;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint19;
        private System.Windows.Forms.Button btn_Select2;
        private System.Windows.Forms.Button btn_Select;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when nothing is placed in the container, so this check keeps
            // Dispose from throwing in that case. Managed members are released only when disposing
            // is true, because on the finalizer path they may already have been finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs on both paths and must stay last. The base Form disposes its child
            // controls and releases the window handle, so the grids, pickers and tool strips
            // placed on the form go with it.
            base.Dispose(disposing);
        }
    }
}
