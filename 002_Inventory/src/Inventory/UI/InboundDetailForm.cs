/*
 * Shows a filterable report of stock-in detail lines. It builds a SQL SELECT that joins the line
 * table TB_05B to its header TB_05 and to the item table TB_01, limited by a date range and the
 * user's filters, and fills the RowMergeView grid one row at a time. Control starts in
 * FrmRkTj_Load, which sets default operators, fills lookup lists, applies visibility settings and
 * usually runs a first search. From there it passes to btSearch_Click, which builds the WHERE
 * clause and hands it to ShowDb. The link label's text doubles as the search-mode flag, and the
 * grid's column order must match the cell order ShowDb appends, because totals, sorting, export
 * and printing read the grid by index or name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>
    /// Each of the 24 grid columns at the end of the field list matches, by position, a cell that
    /// ShowDb appends. Adding or reordering a column therefore means changing both places and the
    /// indexes 13 and 15 that ShowDb passes to the totals call.
    /// </summary>
    public class InboundDetailForm : Form
    {
        /// <summary>
        /// Owns the context menu created with it, so Dispose releases that menu along with the
        /// form.
        /// </summary>
        private IContainer components;
        private StatusStrip ztl;
        /// <summary>
        /// Read-only, full-row-select result grid. The code treats its final row (NewRowIndex) as
        /// the place for totals, so data rows are counted as Rows.Count - 1 throughout the form.
        /// </summary>
        private RowMergeView Dgv;
        private GroupBox gp;
        private Label label2;
        /// <summary>
        /// Both pickers show yyyy-MM-dd. btSearch_Click turns each into a "B"-prefixed yyyyMMdd
        /// key, so only the date part matters and the time of day is ignored.
        /// </summary>
        private DateTimePicker dtTo;
        private DateTimePicker dtFrom;
        private Label label5;
        private Button btSearch;
        /// <summary>
        /// Caption for the keyword box; lkgj_Click keeps its visibility equal to the box's.
        /// </summary>
        private Label lblmhcz;
        private ComboBox Gxfgg;
        private ComboBox Gxflb;
        private ComboBox Gxfpm;
        private Label label4;
        private ComboBox Gxfxgdw;
        private ComboBox cmbxgdw;
        private Label label3;
        /// <summary>
        /// Operator for the document-type filter. Load sets it to 等于, and in collapsed mode a null
        /// or empty selection is read as 包含.
        /// </summary>
        private ComboBox Gxfdjlx;
        private ComboBox cmblb;
        /// <summary>
        /// Filled in Load from tb_07 rows with i03=2003 and i01=1, ordered by i02. It is the only
        /// field filter that applies in both search modes.
        /// </summary>
        private ComboBox cmbdjlx;
        private Label LblS08cz;
        private Label LblS06cz;
        private Label LblS07cz;
        private ToolStrip TSxm;
        private ToolStripButton tsbDC;
        private ToolStripButton tsbFH;
        private ToolStripStatusLabel ztl_lbl1;
        private ComboBox Gxfhpbz;
        private ComboBox Gxfdw;
        private ComboBox cmbdw;
        private Label label6;
        private Label label7;
        private ComboBox Gxfdh;
        /// <summary>
        /// The numeric operator combos (quantity, price, amount) offer an empty first item plus 大于,
        /// 小于, 等于 and 不等于. Picking the empty item skips the filter, because btSearch_Click requires
        /// non-empty operator text.
        /// </summary>
        private ComboBox Gxfje;
        private Label label10;
        private Label label11;
        private ComboBox Gxfdj;
        private ComboBox Gxfsl;
        private Label label8;
        private Label label9;
        /// <summary>
        /// Its Text is the mode flag. 【高级模式】↓ means the panel is collapsed and the keyword search
        /// applies; 【简单模式】↑ means it is expanded and the per-field filters apply. btSearch_Click
        /// compares against this exact string, so changing the caption changes the search logic.
        /// </summary>
        private LinkLabel lkgj;
        /// <summary>
        /// Dgv_CellClick attaches this menu to individual cells rather than to the whole grid, so
        /// only a clicked, non-empty cell gets the copy and show-picture entries.
        /// </summary>
        private ContextMenuStrip tcmenu_copy;
        private ToolStripMenuItem menu01;
        /// <summary>
        /// Keyword box for collapsed mode. Its text is matched with LIKE '%...%' across seventeen
        /// columns, and pressing Enter in it starts a search.
        /// </summary>
        private TextBox cmbSearch;
        private TextBox txtje;
        private TextBox txtdj;
        /// <summary>
        /// Quantity filter text. It is used only when IsNumber accepts it; otherwise the quantity
        /// condition is left out without a message.
        /// </summary>
        private TextBox txtsl;
        private TextBox cmbdh;
        private TextBox txtpm;
        private TextBox txtgg;
        private TextBox cmbdjfz;
        private ComboBox Gxfdjfz;
        private Label label1;
        private TextBox txthpbz;
        private TextBox txthpbm;
        private ComboBox Gxfhpbm;
        private Label label13;
        private ComboBox Gxfysdh;
        /// <summary>
        /// Its caption comes from AppSettings.DanRkZdy1 at load. The same text later becomes the
        /// ysdh column header and report parameter p4.
        /// </summary>
        private Label lblrkzdy1;
        private ToolStripLabel toolStripLabel1;
        private ComboBox txtzdy3cz;
        private ComboBox txtzdy2cz;
        private ComboBox txtzdy1cz;
        /// <summary>
        /// Operator for the item custom field s11. Load selects index 0 (包含), and btSearch_Click
        /// calls SelectedItem.ToString() on it, so it has to keep a selection.
        /// </summary>
        private ComboBox gxfzdy1;
        private Label lblzdy1cz;
        private ComboBox gxfzdy3;
        private Label lblzdy3cz;
        private ComboBox gxfzdy2;
        private Label lblzdy2cz;
        private ComboBox txtysdh;
        private ToolStripDropDownButton tsbDY;
        private ToolStripMenuItem tsbPrint01;
        private ToolStripMenuItem tsbPrint01b;
        /// <summary>
        /// The z1 to z3 filter rows start hidden. Load shows each one only when its danMxz*Show_rkd
        /// setting is true. They filter TB_05B columns s06 to s08.
        /// </summary>
        private ComboBox txtz3;
        private ComboBox txtz2;
        private ComboBox txtz1;
        private ComboBox gxfz1;
        private Label lblz1;
        private ComboBox gxfz3;
        private Label lblz3;
        private ComboBox gxfz2;
        private Label lblz2;
        private Button btn_Select;
        /// <summary>
        /// The production-order and purchase-order filters start hidden. Load reveals them, with
        /// their grid columns, only when the software title contains ERP, and btSearch_Click checks
        /// the label's visibility before using them.
        /// </summary>
        private ComboBox cmbScdhCz;
        private ComboBox cmbCgdhCz;
        private Label lblCgdhcz;
        private Label lblScdhcz;
        private ComboBox gxfCgdh;
        private ComboBox gxfScdh;
        private ToolStripMenuItem menu_Showpic;
        /// <summary>
        /// Frozen so the document number stays on screen when the user scrolls right.
        /// </summary>
        private DataGridViewTextBoxColumn dh;
        private DataGridViewTextBoxColumn rq;
        private DataGridViewTextBoxColumn ysdh;
        private DataGridViewTextBoxColumn djlx;
        private DataGridViewTextBoxColumn cgdh;
        private DataGridViewTextBoxColumn scdh;
        private DataGridViewTextBoxColumn xgdw;
        private DataGridViewTextBoxColumn djfz;
        private DataGridViewTextBoxColumn bm;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn gg;
        private DataGridViewTextBoxColumn lb;
        private DataGridViewTextBoxColumn dw;
        /// <summary>
        /// rsl and rje are indexes 13 and 15 in the column order. ShowDb passes those numbers to
        /// the totals call, and Dgv_SortCompare finds these columns by name.
        /// </summary>
        private DataGridViewTextBoxColumn rsl;
        private DataGridViewTextBoxColumn rdj;
        private DataGridViewTextBoxColumn rje;
        private DataGridViewTextBoxColumn hpbz;
        private DataGridViewTextBoxColumn z1;
        private DataGridViewTextBoxColumn z2;
        private DataGridViewTextBoxColumn z3;
        private DataGridViewTextBoxColumn zdy1;
        private DataGridViewTextBoxColumn zdy2;
        private DataGridViewTextBoxColumn zdy3;
        /// <summary>
        /// Hidden column holding the picture file name read from tb_01.s20. Dgv_CellDoubleClick
        /// reads it by name when pictures are not named after the item code.
        /// </summary>
        private DataGridViewTextBoxColumn s20;

        /// <summary>
        /// Releases designer-created components such as the context menu before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a toolbar, a filter group box, the grid with its 24 columns, and a
        /// status label. The filter controls sit in rows from y 16 to y 155, so when Load shrinks
        /// the box to 44 pixels only the top row shows. It also wires every event handler used
        /// below and loads the grid's MergeColumnNames and the toolbar images from the resource
        /// file.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InboundDetailForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.gp = new System.Windows.Forms.GroupBox();
            this.cmbScdhCz = new System.Windows.Forms.ComboBox();
            this.cmbCgdhCz = new System.Windows.Forms.ComboBox();
            this.lblCgdhcz = new System.Windows.Forms.Label();
            this.lblScdhcz = new System.Windows.Forms.Label();
            this.gxfCgdh = new System.Windows.Forms.ComboBox();
            this.gxfScdh = new System.Windows.Forms.ComboBox();
            this.btn_Select = new System.Windows.Forms.Button();
            this.txtz3 = new System.Windows.Forms.ComboBox();
            this.txtz2 = new System.Windows.Forms.ComboBox();
            this.txtz1 = new System.Windows.Forms.ComboBox();
            this.gxfz1 = new System.Windows.Forms.ComboBox();
            this.lblz1 = new System.Windows.Forms.Label();
            this.gxfz3 = new System.Windows.Forms.ComboBox();
            this.lblz3 = new System.Windows.Forms.Label();
            this.gxfz2 = new System.Windows.Forms.ComboBox();
            this.lblz2 = new System.Windows.Forms.Label();
            this.txtysdh = new System.Windows.Forms.ComboBox();
            this.txtzdy3cz = new System.Windows.Forms.ComboBox();
            this.txtzdy2cz = new System.Windows.Forms.ComboBox();
            this.txtzdy1cz = new System.Windows.Forms.ComboBox();
            this.gxfzdy1 = new System.Windows.Forms.ComboBox();
            this.lblzdy1cz = new System.Windows.Forms.Label();
            this.gxfzdy3 = new System.Windows.Forms.ComboBox();
            this.lblzdy3cz = new System.Windows.Forms.Label();
            this.gxfzdy2 = new System.Windows.Forms.ComboBox();
            this.lblzdy2cz = new System.Windows.Forms.Label();
            this.txthpbm = new System.Windows.Forms.TextBox();
            this.Gxfhpbm = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Gxfysdh = new System.Windows.Forms.ComboBox();
            this.lblrkzdy1 = new System.Windows.Forms.Label();
            this.cmbdjfz = new System.Windows.Forms.TextBox();
            this.Gxfdjfz = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txthpbz = new System.Windows.Forms.TextBox();
            this.txtje = new System.Windows.Forms.TextBox();
            this.txtdj = new System.Windows.Forms.TextBox();
            this.txtsl = new System.Windows.Forms.TextBox();
            this.cmbdh = new System.Windows.Forms.TextBox();
            this.txtpm = new System.Windows.Forms.TextBox();
            this.txtgg = new System.Windows.Forms.TextBox();
            this.cmbSearch = new System.Windows.Forms.TextBox();
            this.lkgj = new System.Windows.Forms.LinkLabel();
            this.Gxfdh = new System.Windows.Forms.ComboBox();
            this.Gxfje = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Gxfdj = new System.Windows.Forms.ComboBox();
            this.Gxfsl = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Gxfhpbz = new System.Windows.Forms.ComboBox();
            this.Gxfdw = new System.Windows.Forms.ComboBox();
            this.cmbdw = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.btSearch = new System.Windows.Forms.Button();
            this.lblmhcz = new System.Windows.Forms.Label();
            this.Gxfgg = new System.Windows.Forms.ComboBox();
            this.Gxflb = new System.Windows.Forms.ComboBox();
            this.Gxfpm = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Gxfxgdw = new System.Windows.Forms.ComboBox();
            this.cmbxgdw = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Gxfdjlx = new System.Windows.Forms.ComboBox();
            this.cmblb = new System.Windows.Forms.ComboBox();
            this.cmbdjlx = new System.Windows.Forms.ComboBox();
            this.LblS08cz = new System.Windows.Forms.Label();
            this.LblS06cz = new System.Windows.Forms.Label();
            this.LblS07cz = new System.Windows.Forms.Label();
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbDY = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrint01 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint01b = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tcmenu_copy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Showpic = new System.Windows.Forms.ToolStripMenuItem();
            this.Dgv = new RowMergeView();
            this.dh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djlx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cgdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xgdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djfz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rsl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpbz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdy3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ztl.SuspendLayout();
            this.gp.SuspendLayout();
            this.TSxm.SuspendLayout();
            this.tcmenu_copy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztl_lbl1});
            this.ztl.Location = new System.Drawing.Point(0, 545);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(1128, 22);
            this.ztl.TabIndex = 0;
            this.ztl.Text = "statusStrip1";
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(1113, 17);
            this.ztl_lbl1.Spring = true;
            // 
            // gp
            // 
            this.gp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gp.Controls.Add(this.cmbScdhCz);
            this.gp.Controls.Add(this.cmbCgdhCz);
            this.gp.Controls.Add(this.lblCgdhcz);
            this.gp.Controls.Add(this.lblScdhcz);
            this.gp.Controls.Add(this.gxfCgdh);
            this.gp.Controls.Add(this.gxfScdh);
            this.gp.Controls.Add(this.btn_Select);
            this.gp.Controls.Add(this.txtz3);
            this.gp.Controls.Add(this.txtz2);
            this.gp.Controls.Add(this.txtz1);
            this.gp.Controls.Add(this.gxfz1);
            this.gp.Controls.Add(this.lblz1);
            this.gp.Controls.Add(this.gxfz3);
            this.gp.Controls.Add(this.lblz3);
            this.gp.Controls.Add(this.gxfz2);
            this.gp.Controls.Add(this.lblz2);
            this.gp.Controls.Add(this.txtysdh);
            this.gp.Controls.Add(this.txtzdy3cz);
            this.gp.Controls.Add(this.txtzdy2cz);
            this.gp.Controls.Add(this.txtzdy1cz);
            this.gp.Controls.Add(this.gxfzdy1);
            this.gp.Controls.Add(this.lblzdy1cz);
            this.gp.Controls.Add(this.gxfzdy3);
            this.gp.Controls.Add(this.lblzdy3cz);
            this.gp.Controls.Add(this.gxfzdy2);
            this.gp.Controls.Add(this.lblzdy2cz);
            this.gp.Controls.Add(this.txthpbm);
            this.gp.Controls.Add(this.Gxfhpbm);
            this.gp.Controls.Add(this.label13);
            this.gp.Controls.Add(this.Gxfysdh);
            this.gp.Controls.Add(this.lblrkzdy1);
            this.gp.Controls.Add(this.cmbdjfz);
            this.gp.Controls.Add(this.Gxfdjfz);
            this.gp.Controls.Add(this.label1);
            this.gp.Controls.Add(this.txthpbz);
            this.gp.Controls.Add(this.txtje);
            this.gp.Controls.Add(this.txtdj);
            this.gp.Controls.Add(this.txtsl);
            this.gp.Controls.Add(this.cmbdh);
            this.gp.Controls.Add(this.txtpm);
            this.gp.Controls.Add(this.txtgg);
            this.gp.Controls.Add(this.cmbSearch);
            this.gp.Controls.Add(this.lkgj);
            this.gp.Controls.Add(this.Gxfdh);
            this.gp.Controls.Add(this.Gxfje);
            this.gp.Controls.Add(this.label10);
            this.gp.Controls.Add(this.label11);
            this.gp.Controls.Add(this.Gxfdj);
            this.gp.Controls.Add(this.Gxfsl);
            this.gp.Controls.Add(this.label8);
            this.gp.Controls.Add(this.label9);
            this.gp.Controls.Add(this.Gxfhpbz);
            this.gp.Controls.Add(this.Gxfdw);
            this.gp.Controls.Add(this.cmbdw);
            this.gp.Controls.Add(this.label6);
            this.gp.Controls.Add(this.label7);
            this.gp.Controls.Add(this.label2);
            this.gp.Controls.Add(this.dtTo);
            this.gp.Controls.Add(this.dtFrom);
            this.gp.Controls.Add(this.label5);
            this.gp.Controls.Add(this.btSearch);
            this.gp.Controls.Add(this.lblmhcz);
            this.gp.Controls.Add(this.Gxfgg);
            this.gp.Controls.Add(this.Gxflb);
            this.gp.Controls.Add(this.Gxfpm);
            this.gp.Controls.Add(this.label4);
            this.gp.Controls.Add(this.Gxfxgdw);
            this.gp.Controls.Add(this.cmbxgdw);
            this.gp.Controls.Add(this.label3);
            this.gp.Controls.Add(this.Gxfdjlx);
            this.gp.Controls.Add(this.cmblb);
            this.gp.Controls.Add(this.cmbdjlx);
            this.gp.Controls.Add(this.LblS08cz);
            this.gp.Controls.Add(this.LblS06cz);
            this.gp.Controls.Add(this.LblS07cz);
            this.gp.ForeColor = System.Drawing.Color.Black;
            this.gp.Location = new System.Drawing.Point(6, 36);
            this.gp.Name = "gp";
            this.gp.Size = new System.Drawing.Size(1115, 184);
            this.gp.TabIndex = 17;
            this.gp.TabStop = false;
            this.gp.Text = "小贴士：请输入您需要的查询条件，然后点击右侧的查找按钮即可";
            this.gp.Enter += new System.EventHandler(this.gp_Enter);
            // 
            // cmbScdhCz
            // 
            this.cmbScdhCz.FormattingEnabled = true;
            this.cmbScdhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbScdhCz.Location = new System.Drawing.Point(963, 48);
            this.cmbScdhCz.Name = "cmbScdhCz";
            this.cmbScdhCz.Size = new System.Drawing.Size(147, 20);
            this.cmbScdhCz.TabIndex = 231;
            this.cmbScdhCz.Visible = false;
            // 
            // cmbCgdhCz
            // 
            this.cmbCgdhCz.FormattingEnabled = true;
            this.cmbCgdhCz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCgdhCz.Location = new System.Drawing.Point(963, 74);
            this.cmbCgdhCz.Name = "cmbCgdhCz";
            this.cmbCgdhCz.Size = new System.Drawing.Size(147, 20);
            this.cmbCgdhCz.TabIndex = 230;
            this.cmbCgdhCz.Visible = false;
            // 
            // lblCgdhcz
            // 
            this.lblCgdhcz.AutoSize = true;
            this.lblCgdhcz.Location = new System.Drawing.Point(843, 78);
            this.lblCgdhcz.Name = "lblCgdhcz";
            this.lblCgdhcz.Size = new System.Drawing.Size(53, 12);
            this.lblCgdhcz.TabIndex = 229;
            this.lblCgdhcz.Text = "采购单号";
            this.lblCgdhcz.Visible = false;
            // 
            // lblScdhcz
            // 
            this.lblScdhcz.AutoSize = true;
            this.lblScdhcz.Location = new System.Drawing.Point(843, 53);
            this.lblScdhcz.Name = "lblScdhcz";
            this.lblScdhcz.Size = new System.Drawing.Size(53, 12);
            this.lblScdhcz.TabIndex = 228;
            this.lblScdhcz.Text = "生产单号";
            this.lblScdhcz.Visible = false;
            // 
            // gxfCgdh
            // 
            this.gxfCgdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfCgdh.FormattingEnabled = true;
            this.gxfCgdh.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.gxfCgdh.Location = new System.Drawing.Point(899, 74);
            this.gxfCgdh.Name = "gxfCgdh";
            this.gxfCgdh.Size = new System.Drawing.Size(63, 20);
            this.gxfCgdh.TabIndex = 227;
            this.gxfCgdh.Visible = false;
            // 
            // gxfScdh
            // 
            this.gxfScdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfScdh.FormattingEnabled = true;
            this.gxfScdh.Items.AddRange(new object[] {
            "",
            "包含",
            "等于",
            "不等于"});
            this.gxfScdh.Location = new System.Drawing.Point(899, 49);
            this.gxfScdh.Name = "gxfScdh";
            this.gxfScdh.Size = new System.Drawing.Size(63, 20);
            this.gxfScdh.TabIndex = 226;
            this.gxfScdh.Visible = false;
            // 
            // btn_Select
            // 
            this.btn_Select.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select.Location = new System.Drawing.Point(402, 47);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(43, 20);
            this.btn_Select.TabIndex = 225;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // txtz3
            // 
            this.txtz3.FormattingEnabled = true;
            this.txtz3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtz3.Location = new System.Drawing.Point(790, 155);
            this.txtz3.Name = "txtz3";
            this.txtz3.Size = new System.Drawing.Size(320, 20);
            this.txtz3.TabIndex = 224;
            this.txtz3.Visible = false;
            // 
            // txtz2
            // 
            this.txtz2.FormattingEnabled = true;
            this.txtz2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtz2.Location = new System.Drawing.Point(570, 155);
            this.txtz2.Name = "txtz2";
            this.txtz2.Size = new System.Drawing.Size(95, 20);
            this.txtz2.TabIndex = 223;
            this.txtz2.Visible = false;
            // 
            // txtz1
            // 
            this.txtz1.FormattingEnabled = true;
            this.txtz1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtz1.Location = new System.Drawing.Point(350, 155);
            this.txtz1.Name = "txtz1";
            this.txtz1.Size = new System.Drawing.Size(95, 20);
            this.txtz1.TabIndex = 222;
            this.txtz1.Visible = false;
            // 
            // gxfz1
            // 
            this.gxfz1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfz1.FormattingEnabled = true;
            this.gxfz1.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfz1.Location = new System.Drawing.Point(285, 155);
            this.gxfz1.Name = "gxfz1";
            this.gxfz1.Size = new System.Drawing.Size(62, 20);
            this.gxfz1.TabIndex = 221;
            this.gxfz1.Visible = false;
            // 
            // lblz1
            // 
            this.lblz1.AutoSize = true;
            this.lblz1.Location = new System.Drawing.Point(228, 159);
            this.lblz1.Name = "lblz1";
            this.lblz1.Size = new System.Drawing.Size(53, 12);
            this.lblz1.TabIndex = 220;
            this.lblz1.Text = "自定义一";
            this.lblz1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblz1.Visible = false;
            // 
            // gxfz3
            // 
            this.gxfz3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfz3.FormattingEnabled = true;
            this.gxfz3.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfz3.Location = new System.Drawing.Point(726, 155);
            this.gxfz3.Name = "gxfz3";
            this.gxfz3.Size = new System.Drawing.Size(62, 20);
            this.gxfz3.TabIndex = 219;
            this.gxfz3.Visible = false;
            // 
            // lblz3
            // 
            this.lblz3.AutoSize = true;
            this.lblz3.Location = new System.Drawing.Point(668, 159);
            this.lblz3.Name = "lblz3";
            this.lblz3.Size = new System.Drawing.Size(53, 12);
            this.lblz3.TabIndex = 218;
            this.lblz3.Text = "自定义三";
            this.lblz3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblz3.Visible = false;
            // 
            // gxfz2
            // 
            this.gxfz2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfz2.FormattingEnabled = true;
            this.gxfz2.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfz2.Location = new System.Drawing.Point(506, 155);
            this.gxfz2.Name = "gxfz2";
            this.gxfz2.Size = new System.Drawing.Size(62, 20);
            this.gxfz2.TabIndex = 217;
            this.gxfz2.Visible = false;
            // 
            // lblz2
            // 
            this.lblz2.AutoSize = true;
            this.lblz2.Location = new System.Drawing.Point(449, 159);
            this.lblz2.Name = "lblz2";
            this.lblz2.Size = new System.Drawing.Size(53, 12);
            this.lblz2.TabIndex = 216;
            this.lblz2.Text = "自定义二";
            this.lblz2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblz2.Visible = false;
            // 
            // txtysdh
            // 
            this.txtysdh.FormattingEnabled = true;
            this.txtysdh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtysdh.Location = new System.Drawing.Point(128, 101);
            this.txtysdh.Name = "txtysdh";
            this.txtysdh.Size = new System.Drawing.Size(95, 20);
            this.txtysdh.TabIndex = 197;
            // 
            // txtzdy3cz
            // 
            this.txtzdy3cz.FormattingEnabled = true;
            this.txtzdy3cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtzdy3cz.Location = new System.Drawing.Point(790, 127);
            this.txtzdy3cz.Name = "txtzdy3cz";
            this.txtzdy3cz.Size = new System.Drawing.Size(320, 20);
            this.txtzdy3cz.TabIndex = 196;
            // 
            // txtzdy2cz
            // 
            this.txtzdy2cz.FormattingEnabled = true;
            this.txtzdy2cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtzdy2cz.Location = new System.Drawing.Point(570, 127);
            this.txtzdy2cz.Name = "txtzdy2cz";
            this.txtzdy2cz.Size = new System.Drawing.Size(95, 20);
            this.txtzdy2cz.TabIndex = 195;
            // 
            // txtzdy1cz
            // 
            this.txtzdy1cz.FormattingEnabled = true;
            this.txtzdy1cz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtzdy1cz.Location = new System.Drawing.Point(350, 128);
            this.txtzdy1cz.Name = "txtzdy1cz";
            this.txtzdy1cz.Size = new System.Drawing.Size(95, 20);
            this.txtzdy1cz.TabIndex = 194;
            // 
            // gxfzdy1
            // 
            this.gxfzdy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfzdy1.FormattingEnabled = true;
            this.gxfzdy1.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfzdy1.Location = new System.Drawing.Point(285, 128);
            this.gxfzdy1.Name = "gxfzdy1";
            this.gxfzdy1.Size = new System.Drawing.Size(62, 20);
            this.gxfzdy1.TabIndex = 193;
            // 
            // lblzdy1cz
            // 
            this.lblzdy1cz.AutoSize = true;
            this.lblzdy1cz.Location = new System.Drawing.Point(228, 132);
            this.lblzdy1cz.Name = "lblzdy1cz";
            this.lblzdy1cz.Size = new System.Drawing.Size(53, 12);
            this.lblzdy1cz.TabIndex = 192;
            this.lblzdy1cz.Text = "自定义一";
            this.lblzdy1cz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gxfzdy3
            // 
            this.gxfzdy3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfzdy3.FormattingEnabled = true;
            this.gxfzdy3.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfzdy3.Location = new System.Drawing.Point(726, 127);
            this.gxfzdy3.Name = "gxfzdy3";
            this.gxfzdy3.Size = new System.Drawing.Size(62, 20);
            this.gxfzdy3.TabIndex = 191;
            // 
            // lblzdy3cz
            // 
            this.lblzdy3cz.AutoSize = true;
            this.lblzdy3cz.Location = new System.Drawing.Point(668, 131);
            this.lblzdy3cz.Name = "lblzdy3cz";
            this.lblzdy3cz.Size = new System.Drawing.Size(53, 12);
            this.lblzdy3cz.TabIndex = 190;
            this.lblzdy3cz.Text = "自定义三";
            this.lblzdy3cz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gxfzdy2
            // 
            this.gxfzdy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfzdy2.FormattingEnabled = true;
            this.gxfzdy2.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfzdy2.Location = new System.Drawing.Point(506, 127);
            this.gxfzdy2.Name = "gxfzdy2";
            this.gxfzdy2.Size = new System.Drawing.Size(62, 20);
            this.gxfzdy2.TabIndex = 189;
            // 
            // lblzdy2cz
            // 
            this.lblzdy2cz.AutoSize = true;
            this.lblzdy2cz.Location = new System.Drawing.Point(449, 131);
            this.lblzdy2cz.Name = "lblzdy2cz";
            this.lblzdy2cz.Size = new System.Drawing.Size(53, 12);
            this.lblzdy2cz.TabIndex = 188;
            this.lblzdy2cz.Text = "自定义二";
            this.lblzdy2cz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txthpbm
            // 
            this.txthpbm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txthpbm.Location = new System.Drawing.Point(350, 74);
            this.txthpbm.Name = "txthpbm";
            this.txthpbm.Size = new System.Drawing.Size(95, 21);
            this.txthpbm.TabIndex = 100;
            // 
            // Gxfhpbm
            // 
            this.Gxfhpbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfhpbm.FormattingEnabled = true;
            this.Gxfhpbm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfhpbm.Location = new System.Drawing.Point(286, 74);
            this.Gxfhpbm.Name = "Gxfhpbm";
            this.Gxfhpbm.Size = new System.Drawing.Size(62, 20);
            this.Gxfhpbm.TabIndex = 99;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(229, 78);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 98;
            this.label13.Text = "货品编码";
            // 
            // Gxfysdh
            // 
            this.Gxfysdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfysdh.FormattingEnabled = true;
            this.Gxfysdh.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfysdh.Location = new System.Drawing.Point(63, 101);
            this.Gxfysdh.Name = "Gxfysdh";
            this.Gxfysdh.Size = new System.Drawing.Size(62, 20);
            this.Gxfysdh.TabIndex = 96;
            // 
            // lblrkzdy1
            // 
            this.lblrkzdy1.AutoSize = true;
            this.lblrkzdy1.Location = new System.Drawing.Point(6, 105);
            this.lblrkzdy1.Name = "lblrkzdy1";
            this.lblrkzdy1.Size = new System.Drawing.Size(53, 12);
            this.lblrkzdy1.TabIndex = 95;
            this.lblrkzdy1.Text = "原始单号";
            // 
            // cmbdjfz
            // 
            this.cmbdjfz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdjfz.Location = new System.Drawing.Point(128, 128);
            this.cmbdjfz.Name = "cmbdjfz";
            this.cmbdjfz.Size = new System.Drawing.Size(95, 21);
            this.cmbdjfz.TabIndex = 88;
            // 
            // Gxfdjfz
            // 
            this.Gxfdjfz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfdjfz.FormattingEnabled = true;
            this.Gxfdjfz.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfdjfz.Location = new System.Drawing.Point(63, 128);
            this.Gxfdjfz.Name = "Gxfdjfz";
            this.Gxfdjfz.Size = new System.Drawing.Size(62, 20);
            this.Gxfdjfz.TabIndex = 87;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 86;
            this.label1.Text = "单据附注";
            // 
            // txthpbz
            // 
            this.txthpbz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txthpbz.Location = new System.Drawing.Point(127, 154);
            this.txthpbz.Name = "txthpbz";
            this.txthpbz.Size = new System.Drawing.Size(95, 21);
            this.txthpbz.TabIndex = 85;
            // 
            // txtje
            // 
            this.txtje.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtje.Location = new System.Drawing.Point(790, 101);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(172, 21);
            this.txtje.TabIndex = 84;
            // 
            // txtdj
            // 
            this.txtdj.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtdj.Location = new System.Drawing.Point(790, 74);
            this.txtdj.Name = "txtdj";
            this.txtdj.Size = new System.Drawing.Size(52, 21);
            this.txtdj.TabIndex = 83;
            this.txtdj.Click += new System.EventHandler(this.txtdj_Click);
            // 
            // txtsl
            // 
            this.txtsl.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtsl.Location = new System.Drawing.Point(790, 47);
            this.txtsl.Name = "txtsl";
            this.txtsl.Size = new System.Drawing.Size(52, 21);
            this.txtsl.TabIndex = 82;
            this.txtsl.Click += new System.EventHandler(this.txtsl_Click);
            // 
            // cmbdh
            // 
            this.cmbdh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdh.Location = new System.Drawing.Point(128, 74);
            this.cmbdh.Name = "cmbdh";
            this.cmbdh.Size = new System.Drawing.Size(95, 21);
            this.cmbdh.TabIndex = 81;
            // 
            // txtpm
            // 
            this.txtpm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtpm.Location = new System.Drawing.Point(350, 101);
            this.txtpm.Name = "txtpm";
            this.txtpm.Size = new System.Drawing.Size(95, 21);
            this.txtpm.TabIndex = 80;
            // 
            // txtgg
            // 
            this.txtgg.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtgg.Location = new System.Drawing.Point(570, 74);
            this.txtgg.Name = "txtgg";
            this.txtgg.Size = new System.Drawing.Size(95, 21);
            this.txtgg.TabIndex = 79;
            // 
            // cmbSearch
            // 
            this.cmbSearch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSearch.Location = new System.Drawing.Point(544, 16);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(126, 21);
            this.cmbSearch.TabIndex = 78;
            this.cmbSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSearch_KeyPress);
            // 
            // lkgj
            // 
            this.lkgj.AutoSize = true;
            this.lkgj.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkgj.Location = new System.Drawing.Point(670, 20);
            this.lkgj.Name = "lkgj";
            this.lkgj.Size = new System.Drawing.Size(89, 12);
            this.lkgj.TabIndex = 77;
            this.lkgj.TabStop = true;
            this.lkgj.Text = "【高级模式】↓";
            this.lkgj.Click += new System.EventHandler(this.lkgj_Click);
            // 
            // Gxfdh
            // 
            this.Gxfdh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfdh.FormattingEnabled = true;
            this.Gxfdh.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfdh.Location = new System.Drawing.Point(63, 74);
            this.Gxfdh.Name = "Gxfdh";
            this.Gxfdh.Size = new System.Drawing.Size(62, 20);
            this.Gxfdh.TabIndex = 76;
            // 
            // Gxfje
            // 
            this.Gxfje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfje.FormattingEnabled = true;
            this.Gxfje.Items.AddRange(new object[] {
            "",
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.Gxfje.Location = new System.Drawing.Point(726, 101);
            this.Gxfje.Name = "Gxfje";
            this.Gxfje.Size = new System.Drawing.Size(62, 20);
            this.Gxfje.TabIndex = 75;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(693, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 73;
            this.label10.Text = "金额";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 71;
            this.label11.Text = "单据号码";
            // 
            // Gxfdj
            // 
            this.Gxfdj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfdj.FormattingEnabled = true;
            this.Gxfdj.Items.AddRange(new object[] {
            "",
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.Gxfdj.Location = new System.Drawing.Point(726, 74);
            this.Gxfdj.Name = "Gxfdj";
            this.Gxfdj.Size = new System.Drawing.Size(62, 20);
            this.Gxfdj.TabIndex = 70;
            // 
            // Gxfsl
            // 
            this.Gxfsl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfsl.FormattingEnabled = true;
            this.Gxfsl.Items.AddRange(new object[] {
            "",
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.Gxfsl.Location = new System.Drawing.Point(726, 47);
            this.Gxfsl.Name = "Gxfsl";
            this.Gxfsl.Size = new System.Drawing.Size(62, 20);
            this.Gxfsl.TabIndex = 69;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(693, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 67;
            this.label8.Text = "数量";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(693, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 65;
            this.label9.Text = "单价";
            // 
            // Gxfhpbz
            // 
            this.Gxfhpbz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfhpbz.FormattingEnabled = true;
            this.Gxfhpbz.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfhpbz.Location = new System.Drawing.Point(63, 154);
            this.Gxfhpbz.Name = "Gxfhpbz";
            this.Gxfhpbz.Size = new System.Drawing.Size(62, 20);
            this.Gxfhpbz.TabIndex = 64;
            // 
            // Gxfdw
            // 
            this.Gxfdw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfdw.FormattingEnabled = true;
            this.Gxfdw.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfdw.Location = new System.Drawing.Point(506, 101);
            this.Gxfdw.Name = "Gxfdw";
            this.Gxfdw.Size = new System.Drawing.Size(62, 20);
            this.Gxfdw.TabIndex = 63;
            // 
            // cmbdw
            // 
            this.cmbdw.FormattingEnabled = true;
            this.cmbdw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbdw.Location = new System.Drawing.Point(570, 101);
            this.cmbdw.Name = "cmbdw";
            this.cmbdw.Size = new System.Drawing.Size(95, 20);
            this.cmbdw.TabIndex = 62;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(448, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 61;
            this.label6.Text = "计量单位";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 158);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 59;
            this.label7.Text = "货品备注";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(162, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 58;
            this.label2.Text = "至";
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.Location = new System.Drawing.Point(180, 16);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(97, 21);
            this.dtTo.TabIndex = 57;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.Location = new System.Drawing.Point(64, 16);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(97, 21);
            this.dtFrom.TabIndex = 56;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 55;
            this.label5.Text = "统计日期";
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btSearch.Location = new System.Drawing.Point(765, 15);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(135, 22);
            this.btSearch.TabIndex = 0;
            this.btSearch.Text = "←按条件查找(&S)";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // lblmhcz
            // 
            this.lblmhcz.AutoSize = true;
            this.lblmhcz.Location = new System.Drawing.Point(499, 20);
            this.lblmhcz.Name = "lblmhcz";
            this.lblmhcz.Size = new System.Drawing.Size(41, 12);
            this.lblmhcz.TabIndex = 49;
            this.lblmhcz.Text = "关键字";
            // 
            // Gxfgg
            // 
            this.Gxfgg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfgg.FormattingEnabled = true;
            this.Gxfgg.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfgg.Location = new System.Drawing.Point(506, 74);
            this.Gxfgg.Name = "Gxfgg";
            this.Gxfgg.Size = new System.Drawing.Size(62, 20);
            this.Gxfgg.TabIndex = 47;
            // 
            // Gxflb
            // 
            this.Gxflb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxflb.FormattingEnabled = true;
            this.Gxflb.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxflb.Location = new System.Drawing.Point(506, 47);
            this.Gxflb.Name = "Gxflb";
            this.Gxflb.Size = new System.Drawing.Size(62, 20);
            this.Gxflb.TabIndex = 46;
            // 
            // Gxfpm
            // 
            this.Gxfpm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfpm.FormattingEnabled = true;
            this.Gxfpm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfpm.Location = new System.Drawing.Point(286, 101);
            this.Gxfpm.Name = "Gxfpm";
            this.Gxfpm.Size = new System.Drawing.Size(62, 20);
            this.Gxfpm.TabIndex = 45;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(229, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 43;
            this.label4.Text = "货品品名";
            // 
            // Gxfxgdw
            // 
            this.Gxfxgdw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfxgdw.FormattingEnabled = true;
            this.Gxfxgdw.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfxgdw.Location = new System.Drawing.Point(63, 47);
            this.Gxfxgdw.Name = "Gxfxgdw";
            this.Gxfxgdw.Size = new System.Drawing.Size(62, 20);
            this.Gxfxgdw.TabIndex = 42;
            // 
            // cmbxgdw
            // 
            this.cmbxgdw.FormattingEnabled = true;
            this.cmbxgdw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbxgdw.Location = new System.Drawing.Point(128, 47);
            this.cmbxgdw.Name = "cmbxgdw";
            this.cmbxgdw.Size = new System.Drawing.Size(272, 20);
            this.cmbxgdw.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "相关单位";
            // 
            // Gxfdjlx
            // 
            this.Gxfdjlx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gxfdjlx.FormattingEnabled = true;
            this.Gxfdjlx.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfdjlx.Location = new System.Drawing.Point(339, 16);
            this.Gxfdjlx.Name = "Gxfdjlx";
            this.Gxfdjlx.Size = new System.Drawing.Size(62, 20);
            this.Gxfdjlx.TabIndex = 39;
            // 
            // cmblb
            // 
            this.cmblb.FormattingEnabled = true;
            this.cmblb.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmblb.Location = new System.Drawing.Point(570, 47);
            this.cmblb.Name = "cmblb";
            this.cmblb.Size = new System.Drawing.Size(95, 20);
            this.cmblb.TabIndex = 36;
            // 
            // cmbdjlx
            // 
            this.cmbdjlx.FormattingEnabled = true;
            this.cmbdjlx.Location = new System.Drawing.Point(403, 16);
            this.cmbdjlx.Name = "cmbdjlx";
            this.cmbdjlx.Size = new System.Drawing.Size(75, 20);
            this.cmbdjlx.TabIndex = 32;
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new System.Drawing.Point(448, 78);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new System.Drawing.Size(53, 12);
            this.LblS08cz.TabIndex = 26;
            this.LblS08cz.Text = "规格型号";
            // 
            // LblS06cz
            // 
            this.LblS06cz.AutoSize = true;
            this.LblS06cz.Location = new System.Drawing.Point(282, 20);
            this.LblS06cz.Name = "LblS06cz";
            this.LblS06cz.Size = new System.Drawing.Size(53, 12);
            this.LblS06cz.TabIndex = 24;
            this.LblS06cz.Text = "单据类型";
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new System.Drawing.Point(448, 51);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new System.Drawing.Size(53, 12);
            this.LblS07cz.TabIndex = 21;
            this.LblS07cz.Text = "货品类别";
            // 
            // TSxm
            // 
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDY,
            this.tsbDC,
            this.tsbFH,
            this.toolStripLabel1});
            this.TSxm.Location = new System.Drawing.Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new System.Drawing.Size(1128, 25);
            this.TSxm.TabIndex = 16;
            // 
            // tsbDY
            // 
            this.tsbDY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint01,
            this.tsbPrint01b});
            this.tsbDY.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.tsbDY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new System.Drawing.Size(76, 22);
            this.tsbDY.Text = "打印(&P)";
            this.tsbDY.Click += new System.EventHandler(this.tsbDY_Click);
            // 
            // tsbPrint01
            // 
            this.tsbPrint01.Name = "tsbPrint01";
            this.tsbPrint01.Size = new System.Drawing.Size(178, 22);
            this.tsbPrint01.Text = "&1.打印报表(仅数量)";
            this.tsbPrint01.Click += new System.EventHandler(this.tsbPrint01_Click);
            // 
            // tsbPrint01b
            // 
            this.tsbPrint01b.Name = "tsbPrint01b";
            this.tsbPrint01b.Size = new System.Drawing.Size(178, 22);
            this.tsbPrint01b.Text = "&2.打印报表";
            this.tsbPrint01b.Click += new System.EventHandler(this.tsbPrint01b_Click);
            // 
            // tsbDC
            // 
            this.tsbDC.Image = ((System.Drawing.Image)(resources.GetObject("tsbDC.Image")));
            this.tsbDC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDC.Name = "tsbDC";
            this.tsbDC.Size = new System.Drawing.Size(70, 22);
            this.tsbDC.Text = "导出(&O)";
            this.tsbDC.Click += new System.EventHandler(this.tsbDC_Click);
            // 
            // tsbFH
            // 
            this.tsbFH.Image = ((System.Drawing.Image)(resources.GetObject("tsbFH.Image")));
            this.tsbFH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFH.Name = "tsbFH";
            this.tsbFH.Size = new System.Drawing.Size(67, 22);
            this.tsbFH.Text = "关闭(&E)";
            this.tsbFH.Click += new System.EventHandler(this.tsbFH_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(452, 22);
            this.toolStripLabel1.Text = "【本表用于统计某段时间内，与某个供应商或者内部部门发生的货品入库明细数据】";
            // 
            // tcmenu_copy
            // 
            this.tcmenu_copy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu01,
            this.menu_Showpic});
            this.tcmenu_copy.Name = "rMnu_dandetail";
            this.tcmenu_copy.Size = new System.Drawing.Size(125, 48);
            // 
            // menu01
            // 
            this.menu01.Name = "menu01";
            this.menu01.Size = new System.Drawing.Size(124, 22);
            this.menu01.Text = "复制";
            this.menu01.Click += new System.EventHandler(this.menu01_Click);
            // 
            // menu_Showpic
            // 
            this.menu_Showpic.Name = "menu_Showpic";
            this.menu_Showpic.Size = new System.Drawing.Size(124, 22);
            this.menu_Showpic.Text = "查看图片";
            this.menu_Showpic.Click += new System.EventHandler(this.menu_Showpic_Click);
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dgv.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.Dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.ColumnHeadersHeight = 25;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dh,
            this.rq,
            this.ysdh,
            this.djlx,
            this.cgdh,
            this.scdh,
            this.xgdw,
            this.djfz,
            this.bm,
            this.pm,
            this.gg,
            this.lb,
            this.dw,
            this.rsl,
            this.rdj,
            this.rje,
            this.hpbz,
            this.z1,
            this.z2,
            this.z3,
            this.zdy1,
            this.zdy2,
            this.zdy3,
            this.s20});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Dgv.Location = new System.Drawing.Point(6, 226);
            this.Dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.Dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("Dgv.MergeColumnNames")));
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersWidth = 20;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(1115, 314);
            this.Dgv.TabIndex = 18;
            this.Dgv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.Dgv_SortCompare);
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_CellMouseDown);
            this.Dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellClick);
            // 
            // dh
            // 
            this.dh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dh.Frozen = true;
            this.dh.HeaderText = "单据号码";
            this.dh.MinimumWidth = 80;
            this.dh.Name = "dh";
            this.dh.ReadOnly = true;
            this.dh.Width = 80;
            // 
            // rq
            // 
            this.rq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.rq.FillWeight = 90F;
            this.rq.HeaderText = "单据日期";
            this.rq.MinimumWidth = 80;
            this.rq.Name = "rq";
            this.rq.ReadOnly = true;
            this.rq.Width = 80;
            // 
            // ysdh
            // 
            this.ysdh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ysdh.HeaderText = "原始单号";
            this.ysdh.MinimumWidth = 70;
            this.ysdh.Name = "ysdh";
            this.ysdh.ReadOnly = true;
            this.ysdh.Width = 78;
            // 
            // djlx
            // 
            this.djlx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.djlx.HeaderText = "单据类型";
            this.djlx.Name = "djlx";
            this.djlx.ReadOnly = true;
            this.djlx.Width = 78;
            // 
            // cgdh
            // 
            this.cgdh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cgdh.HeaderText = "采购单号";
            this.cgdh.Name = "cgdh";
            this.cgdh.ReadOnly = true;
            this.cgdh.Visible = false;
            this.cgdh.Width = 78;
            // 
            // scdh
            // 
            this.scdh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.scdh.HeaderText = "生产单号";
            this.scdh.Name = "scdh";
            this.scdh.ReadOnly = true;
            this.scdh.Visible = false;
            this.scdh.Width = 78;
            // 
            // xgdw
            // 
            this.xgdw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.xgdw.HeaderText = "相关单位";
            this.xgdw.MinimumWidth = 80;
            this.xgdw.Name = "xgdw";
            this.xgdw.ReadOnly = true;
            this.xgdw.Width = 80;
            // 
            // djfz
            // 
            this.djfz.HeaderText = "单据附注";
            this.djfz.MinimumWidth = 60;
            this.djfz.Name = "djfz";
            this.djfz.ReadOnly = true;
            this.djfz.Width = 60;
            // 
            // bm
            // 
            this.bm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.HeaderText = "货品编码";
            this.bm.MinimumWidth = 80;
            this.bm.Name = "bm";
            this.bm.ReadOnly = true;
            this.bm.Width = 80;
            // 
            // pm
            // 
            this.pm.HeaderText = "货品名称";
            this.pm.MinimumWidth = 80;
            this.pm.Name = "pm";
            this.pm.ReadOnly = true;
            this.pm.Width = 80;
            // 
            // gg
            // 
            this.gg.HeaderText = "规格型号";
            this.gg.MinimumWidth = 80;
            this.gg.Name = "gg";
            this.gg.ReadOnly = true;
            this.gg.Width = 80;
            // 
            // lb
            // 
            this.lb.HeaderText = "所属类别";
            this.lb.MinimumWidth = 60;
            this.lb.Name = "lb";
            this.lb.ReadOnly = true;
            this.lb.Width = 78;
            // 
            // dw
            // 
            this.dw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dataGridViewCellStyle4;
            this.dw.FillWeight = 50F;
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.Width = 54;
            // 
            // rsl
            // 
            this.rsl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rsl.DefaultCellStyle = dataGridViewCellStyle5;
            this.rsl.HeaderText = "入库数量";
            this.rsl.MinimumWidth = 66;
            this.rsl.Name = "rsl";
            this.rsl.ReadOnly = true;
            this.rsl.Width = 78;
            // 
            // rdj
            // 
            this.rdj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rdj.DefaultCellStyle = dataGridViewCellStyle6;
            this.rdj.HeaderText = "入库单价";
            this.rdj.MinimumWidth = 66;
            this.rdj.Name = "rdj";
            this.rdj.ReadOnly = true;
            this.rdj.Width = 78;
            // 
            // rje
            // 
            this.rje.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rje.DefaultCellStyle = dataGridViewCellStyle7;
            this.rje.HeaderText = "小计金额";
            this.rje.MinimumWidth = 77;
            this.rje.Name = "rje";
            this.rje.ReadOnly = true;
            this.rje.Width = 78;
            // 
            // hpbz
            // 
            this.hpbz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.hpbz.HeaderText = "备注信息";
            this.hpbz.MinimumWidth = 60;
            this.hpbz.Name = "hpbz";
            this.hpbz.ReadOnly = true;
            this.hpbz.Width = 78;
            // 
            // z1
            // 
            this.z1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z1.HeaderText = "自一";
            this.z1.Name = "z1";
            this.z1.ReadOnly = true;
            this.z1.Visible = false;
            this.z1.Width = 54;
            // 
            // z2
            // 
            this.z2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z2.HeaderText = "自二";
            this.z2.Name = "z2";
            this.z2.ReadOnly = true;
            this.z2.Visible = false;
            this.z2.Width = 54;
            // 
            // z3
            // 
            this.z3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.z3.HeaderText = "自三";
            this.z3.Name = "z3";
            this.z3.ReadOnly = true;
            this.z3.Visible = false;
            this.z3.Width = 54;
            // 
            // zdy1
            // 
            this.zdy1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy1.HeaderText = "自定义一";
            this.zdy1.Name = "zdy1";
            this.zdy1.ReadOnly = true;
            this.zdy1.Width = 78;
            // 
            // zdy2
            // 
            this.zdy2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy2.HeaderText = "自定义二";
            this.zdy2.Name = "zdy2";
            this.zdy2.ReadOnly = true;
            this.zdy2.Width = 78;
            // 
            // zdy3
            // 
            this.zdy3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.zdy3.HeaderText = "自定义三";
            this.zdy3.Name = "zdy3";
            this.zdy3.ReadOnly = true;
            this.zdy3.Width = 78;
            // 
            // s20
            // 
            this.s20.HeaderText = "picName";
            this.s20.Name = "s20";
            this.s20.ReadOnly = true;
            this.s20.Visible = false;
            // 
            // InboundDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 567);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.TSxm);
            this.Controls.Add(this.ztl);
            this.Name = "FrmRkTj";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【入库明细表】";
            this.Load += new System.EventHandler(this.FrmRkTj_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            this.TSxm.ResumeLayout(false);
            this.TSxm.PerformLayout();
            this.tcmenu_copy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Set only by tdStart and tdStop. It is static, like TD, so all instances of this form
        /// share it.
        /// </summary>
        private static bool isRuning = false;
        /// <summary>
        /// Background thread that runs ShowWaitFrm. btSearch_Click and tdStart each replace it with
        /// a new thread.
        /// </summary>
        private static Thread TD;

        /// <summary>
        /// Designer setup has to run first so that Dgv exists before it is passed to
        /// BomListBuilder.KeepNewRowValues.
        /// </summary>
        public InboundDetailForm()
        {
            this.InitializeComponent();
            BomListBuilder.KeepNewRowValues(Dgv);
        }

        /// <summary>
        /// Runs on TD itself, so IsAlive is true when it is checked. The wait dialog then opens
        /// modally on that background thread, and the method returns when the dialog closes.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (InboundDetailForm.TD.IsAlive)
            {
                new frmWaiting("正在努力加载中！请稍候...").
                    ShowDialog();
            }
        }
        /// <summary>
        /// Replaces any earlier TD reference with a new thread running ShowWaitFrm, starts it, and
        /// marks isRuning true.
        /// </summary>
        private void tdStart()
        {
            InboundDetailForm.isRuning = true;
            InboundDetailForm.TD = null;
            InboundDetailForm.TD = new Thread(new ThreadStart(this.ShowWaitFrm));
            InboundDetailForm.TD.Start();
        }
        /// <summary>
        /// Expects TD to be non-null. It aborts the thread that shows the wait dialog and clears
        /// the reference.
        /// </summary>
        private void tdStop()
        {
            InboundDetailForm.isRuning = false;
            InboundDetailForm.TD.Abort();
            InboundDetailForm.TD = null;
        }

        /// <summary>
        /// Callback raised by FrmSelectXgdw. Only the first selected entry is used, and only its
        /// trimmed text before the first AppSettings.ch separator goes into the related-unit box.
        /// An empty list leaves the box unchanged.
        /// </summary>
        private void s_r_xgdw(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] partnerFields = _xgdwlst[0].Trim().Split(AppSettings.ch);
                this.cmbxgdw.Text = partnerFields[0].Trim();
            }
        }

        /// <summary>
        /// Copies the whole grid, including hidden columns and the final row, into a DataTable of
        /// strings. The table's column names are the grid column Names (dh, rq, ... s20), which are
        /// the names the report templates see.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Convert.ToString turns a null cell value into an empty string, so every cell
                    // of the table holds text.
                    dr[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Replaces the combo's items with the strings Sub.GetStrLst returns for the query. An
        /// empty result leaves the combo with no items.
        /// </summary>
        public static void setDbtocmb(string sqlstr, ComboBox cmb)
        {
            ArrayList items = new ArrayList();
            items = Sub.GetStrLst(sqlstr);
            cmb.Items.Clear();
            if (items.Count > 0)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    cmb.Items.Add(items[i].ToString());
                }
            }
            GC.Collect();
        }
        /// <summary>
        /// Removes thousands commas, then accepts the text only if it uses just digits, '.' and
        /// '-', has no two dots, has no two minus signs, and ends in a digit. For example,
        /// "1,250.5" becomes "1250.5" and passes; "1.2.3" fails the two-dot test; "5-" fails
        /// because it does not end in a digit; ".5" and "-7" pass.
        /// </summary>
        public bool IsNumber(string strNumber)
        {
            strNumber = strNumber.Replace(",", "");
            Regex notNumberRegex = new Regex(@"[^0-9.-]");
            Regex twoDotRegex = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            Regex twoMinusRegex = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            string realNumStr1 = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string realNumStr2 = @"^[-]?[0-9]+$";
            Regex numberRegex = new Regex("(" + realNumStr1 + ")|(" + realNumStr2 + ")");
            return (!notNumberRegex.IsMatch(strNumber) && !twoDotRegex.IsMatch(strNumber)
                && !twoMinusRegex.IsMatch(strNumber) && numberRegex.IsMatch(strNumber));
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal; for example
        /// a'b becomes a''b. Null yields an empty string. It leaves % and _ alone, so those
        /// characters still act as LIKE wildcards in the 包含 and 不包含 filters.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// Adds up the quantity column rsl and the amount column rje over every row before
        /// NewRowIndex, counting null or blank cells as 0. It then writes 合计 two columns left of
        /// rsl, plus both totals in red, into the NewRowIndex row. For quantities 2, blank and 3.5
        /// the quantity total is 5.5. Any other non-numeric text in those columns makes
        /// Convert.ToDecimal throw.
        /// </summary>
        public static void SumTotals(RowMergeView dgv, int rsl, int rje)
        {
            decimal quantity = 0;
            decimal amount = 0;
            decimal quantityTotal = 0;
            decimal amountTotal = 0;

            // More than one row means there is at least one data row in addition to the
            // NewRowIndex row.
            if (dgv.Rows.Count > 1)
            {
                // The loop stops before NewRowIndex, so a total already in that row is not added
                // into the new totals.
                for (int i = 0; i < dgv.NewRowIndex; i++)
                {
                    if (dgv[rsl, i].Value == null || string.IsNullOrEmpty(dgv[rsl, i].Value.ToString().Trim()))
                    {
                        quantity = 0;
                    }
                    else
                    {
                        quantity = Convert.ToDecimal(dgv[rsl, i].Value);
                    }
                    if (dgv[rje, i].Value == null || string.IsNullOrEmpty(dgv[rje, i].Value.ToString().Trim()))
                    {
                        amount = 0;
                    }
                    else
                    {
                        amount = Convert.ToDecimal(dgv[rje, i].Value);
                    }
                    quantityTotal = quantityTotal + quantity;
                    amountTotal = amountTotal + amount;
                }

                // rsl - 2 is the label column; with rsl = 13 in this grid that is column 11 (lb).
                dgv[rsl - 2, dgv.NewRowIndex].Value = "合计";
                dgv[rsl - 2, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                dgv[rsl, dgv.NewRowIndex].Value = quantityTotal.ToString();
                dgv[rsl, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                // The quantity total uses plain decimal ToString, while the amount total uses the
                // configured XswFmtStr_Je format.
                dgv[rje, dgv.NewRowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, amountTotal);
                dgv[rje, dgv.NewRowIndex].Style.ForeColor = Color.Red;

            }
            else
            {
                // With no data rows, the label and total cells are blanked so totals from an
                // earlier fill do not remain. A NewRowIndex of -1 means there is no row to write
                // to.
                if (dgv.NewRowIndex != -1)
                {
                    dgv[rsl - 2, dgv.NewRowIndex].Value = "";
                    dgv[rsl, dgv.NewRowIndex].Value = "";
                    dgv[rje, dgv.NewRowIndex].Value = "";
                }
            }

        }

        /// <summary>
        /// Refills the grid from sqlstr with a data reader chosen by AppSettings.CnDbType: OleDb
        /// for Access, SqlClient for SQL Server. Any other type leaves the grid empty but still
        /// runs the totals step. The grid is hidden while rows are added, and the form title shows
        /// a running row count.
        /// </summary>
        public static void ShowDb(RowMergeView dgv, string sqlstr, InboundDetailForm frm)
        {
            dgv.Rows.Clear();
            dgv.Visible = false;
            // Saves the title so the original can replace the progress text once loading ends.
            string _name = frm.Text;
            int rowCount = 0;
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // The using block disposes the reader when the loop finishes, or when a conversion
                // inside it throws.
                using (OleDbDataReader dbR = Sub.GetOleDbReader(sqlstr))
                while (dbR.Read())
                {
                    // Each row is built from 24 cells appended in exactly the designer's column
                    // order. The column aliases read here come from the SELECT built in
                    // btSearch_Click.
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell dgvc = null;

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["DH"].ToString();//0
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    // Ordinal 1 is RQ in the SELECT list. Reading it with GetDateTime throws if
                    // the value is DBNull, and the result is shown as yyyy-MM-dd text.
                    dgvc.Value = dbR.GetDateTime(1).ToString("yyyy-MM-dd");//1
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["YSDH"].ToString();//2
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["DJLX"].ToString();//3
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["CGDH"].ToString();//4
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["SCDH"].ToString();//5
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["XGDW"].ToString();//6
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["DJFZ"].ToString();//7
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["BM"].ToString();//8
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["PM"].ToString();//9
                    // The PM cell turns orange with an 有图片 tooltip when a picture file exists, and
                    // black with 无图片 otherwise. If picNameUseHpid is not 1, the code looks for the
                    // file name stored in s20; if it is 1, it looks for the item code plus .jpg.
                    // The folder is 货品图片 under zbDir for Access and under AppPath otherwise.
                    if (BomListBuilder.picNameUseHpid != 1)
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format(@"{0}货品图片\{1}", BomListBuilder.zbDir, dbR["s20"].ToString())))//10
                            {
                                dgvc.Style.ForeColor = Color.Black;
                                dgvc.ToolTipText = "无图片";
                            }
                            else
                            {
                                dgvc.Style.ForeColor = Color.Orange;
                                dgvc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}货品图片\{1}", AppSettings.AppPath, dbR["s20"].ToString())))//10
                            {
                                dgvc.Style.ForeColor = Color.Black;
                                dgvc.ToolTipText = "无图片";
                            }
                            else
                            {
                                dgvc.Style.ForeColor = Color.Orange;
                                dgvc.ToolTipText = "有图片";
                            }
                        }

                    }
                    else
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format(@"{0}货品图片\{1}.jpg", BomListBuilder.zbDir, dbR["bm"].ToString())))//10
                            {
                                dgvc.Style.ForeColor = Color.Black;
                                dgvc.ToolTipText = "无图片";
                            }
                            else
                            {
                                dgvc.Style.ForeColor = Color.Orange;
                                dgvc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}货品图片\{1}.jpg", AppSettings.AppPath, dbR["bm"].ToString())))//10
                            {
                                dgvc.Style.ForeColor = Color.Black;
                                dgvc.ToolTipText = "无图片";
                            }
                            else
                            {
                                dgvc.Style.ForeColor = Color.Orange;
                                dgvc.ToolTipText = "有图片";
                            }
                        }

                    }
                    // The cell is added only after its colour and tooltip are set, so the whole
                    // check runs once for each row.
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["GG"].ToString();//11
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["LB"].ToString();//12
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["DW"].ToString();//13
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    // Quantity, price and amount are converted to decimal and formatted with the
                    // configured XswFmtStr_* patterns. The cells therefore hold display strings,
                    // and sorting and totals convert them back to numbers.
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dbR["SL"]));//14
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Dj, Convert.ToDecimal(dbR["DJ"]));//15
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dbR["JE"]));//16
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["HPBZ"].ToString();//17
                    row.Cells.Add(dgvc);

                    // z1 to z3 come from TB_05B columns s06 to s08, and zdy1 to zdy3 from TB_01
                    // columns s11 to s13, as the SELECT aliases show.
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["z1"].ToString();
                    row.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["z2"].ToString();
                    row.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["z3"].ToString();
                    row.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["zdy1"].ToString();
                    row.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["zdy2"].ToString();
                    row.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["zdy3"].ToString();
                    row.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["s20"].ToString();
                    row.Cells.Add(dgvc);
                   

                    dgv.Rows.Add(row);
                    rowCount++;
                    // After 120 rows, for example, the title reads the saved name followed by
                    // -正在生成数据，请稍等【120】. DoEvents lets the title repaint while the reader loop runs
                    // on the UI thread.
                    frm.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", _name, rowCount.ToString());
                    Application.DoEvents();
                }
            }
            else if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                // Builds each row with the same steps as the OleDb branch, reading from a
                // SqlDataReader instead.
                using (SqlDataReader dbR = Sub.GetSqlReader(sqlstr))
                while (dbR.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell dgvc = null;

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["DH"].ToString();//0
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR.GetDateTime(1).ToString("yyyy-MM-dd");//1
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["YSDH"].ToString();//2
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["DJLX"].ToString();//3
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["CGDH"].ToString();//4
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["SCDH"].ToString();//5
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["XGDW"].ToString();//6
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["DJFZ"].ToString();//7
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["BM"].ToString();//8
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["PM"].ToString();//9
                    // The picture check follows the same rules as in the OleDb branch.
                    if (BomListBuilder.picNameUseHpid != 1)
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format(@"{0}货品图片\{1}", BomListBuilder.zbDir, dbR["s20"].ToString())))//10
                            {
                                dgvc.Style.ForeColor = Color.Black;
                                dgvc.ToolTipText = "无图片";
                            }
                            else
                            {
                                dgvc.Style.ForeColor = Color.Orange;
                                dgvc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}货品图片\{1}", AppSettings.AppPath, dbR["s20"].ToString())))//10
                            {
                                dgvc.Style.ForeColor = Color.Black;
                                dgvc.ToolTipText = "无图片";
                            }
                            else
                            {
                                dgvc.Style.ForeColor = Color.Orange;
                                dgvc.ToolTipText = "有图片";
                            }
                        }

                    }
                    else
                    {
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format(@"{0}货品图片\{1}.jpg", BomListBuilder.zbDir, dbR["bm"].ToString())))//10
                            {
                                dgvc.Style.ForeColor = Color.Black;
                                dgvc.ToolTipText = "无图片";
                            }
                            else
                            {
                                dgvc.Style.ForeColor = Color.Orange;
                                dgvc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}货品图片\{1}.jpg", AppSettings.AppPath, dbR["bm"].ToString())))//10
                            {
                                dgvc.Style.ForeColor = Color.Black;
                                dgvc.ToolTipText = "无图片";
                            }
                            else
                            {
                                dgvc.Style.ForeColor = Color.Orange;
                                dgvc.ToolTipText = "有图片";
                            }
                        }

                    }
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["GG"].ToString();//11
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["LB"].ToString();//12
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["DW"].ToString();//13
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dbR["SL"]));//14
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Dj, Convert.ToDecimal(dbR["DJ"]));//15
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dbR["JE"]));//16
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["HPBZ"].ToString();//17
                    row.Cells.Add(dgvc);

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["z1"].ToString();
                    row.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["z2"].ToString();
                    row.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["z3"].ToString();
                    row.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["zdy1"].ToString();
                    row.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["zdy2"].ToString();
                    row.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["zdy3"].ToString();
                    row.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dbR["s20"].ToString();
                    row.Cells.Add(dgvc);

                    dgv.Rows.Add(row);
                    rowCount++;
                    frm.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", _name, rowCount.ToString());
                    Application.DoEvents();
                }
            }
            // 13 and 15 are the rsl and rje column indexes; these numbers must follow any change
            // in column order.
            BomListBuilder.dgvsum(true, dgv, 13, AppSettings.XswFmtStr_Sl, 15, AppSettings.XswFmtStr_Je);


            // Moves the current cell to column 1 of the NewRowIndex row, below the data, so that
            // row has to exist when this runs.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
            // Restores the title saved at the start, replacing the progress text.
            frm.Text = _name;
            GC.Collect();
        }

        /// <summary>
        /// Writes the grid as tab-separated text to a file the user picks under the .xls filter: a
        /// blank first line, a header line, then one line per row. The last ix columns are left
        /// out; with ix = 1 and 24 columns, only the first 23 are written and s20 is dropped.
        /// Cancelling the dialog writes nothing.
        /// </summary>
        private void DgvToCsv(DataGridView dgv, string fileName, int ix)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.Title = "将数据保存为Excel文件";
            saveFileDialog.FileName = fileName;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Stream myStream = saveFileDialog.OpenFile();
                // Code page 0 selects the system's default ANSI encoding for the written text.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string str = "";
                try
                {
                    //写标题
                    sw.WriteLine("");
                    // Header cells are joined with tabs in column order, including columns hidden
                    // in the grid.
                    for (int index = 0; index < dgv.ColumnCount - ix; index++)
                    {
                        if (index > 0)
                            str += "\t";
                        str += dgv.Columns[index].HeaderText;
                    }
                    sw.WriteLine(str);

                    // k caps how many rows are written. Normally it is at most AppSettings.IntZs,
                    // lowered to the grid's row count when the grid is shorter. When the condition
                    // on the next line holds, every row is written.
                    int k = AppSettings.IntZs;
                    if (k == Convert.ToInt32(belbenor.StringCipher.Decode("omtfwamS7JE=")) && AppSettings.IsTrial != Convert.ToInt32(belbenor.StringCipher.Decode("f6GWqlISErk=")))
                    {
                        k = dgv.Rows.Count;
                    }
                    else
                    {
                        if (dgv.Rows.Count < k)
                        {
                            k = dgv.Rows.Count;
                        }
                    }
                    //写内容
                    for (int i = 0; i < k; i++)
                    {
                        // Each line is rebuilt from scratch; null cells become empty fields so the
                        // tab positions stay aligned with the header.
                        string tempStr = "";
                        for (int j = 0; j < dgv.Columns.Count - ix; j++)
                        {
                            if (j > 0)
                                tempStr += "\t";
                            if (dgv.Rows[i].Cells[j].Value == null)
                                tempStr += "";
                            else
                                tempStr += dgv.Rows[i].Cells[j].Value.ToString().Trim();
                        }
                        sw.WriteLine(tempStr);
                    }
                    // The streams are closed before the user is offered to open the file, so the
                    // opening program reads the complete file. The finally block closes them again
                    // if writing fails.
                    sw.Close();
                    myStream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Process.Start opens the saved file with the program associated with its
                        // extension.
                        Process.Start(saveFileDialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// Prepares the form on each load. It collapses the filter panel to its first row, picks
        /// default operators, loads captions and lookup lists, and hides columns and filters
        /// according to configuration and operator rights. Last, it runs an initial search unless
        /// SoftType is 3.
        /// </summary>
        private void FrmRkTj_Load(object sender, EventArgs e)
        {
            this.Left = 0;
            this.Top = 0;
            // A height of 44 shows only the top filter row and matches lkgj's initial text
            // 【高级模式】↓, which btSearch_Click reads as collapsed mode. The grid starts at 79, below
            // the panel.
            this.gp.Top = 30;
            this.gp.Height = 44;
            this.Dgv.Top = 44 + 35;
            // The grid gets the height left over after the toolbar, panel and status strip, with
            // 50 pixels kept for borders and gaps.
            this.Dgv.Height = this.Height - this.TSxm.Height - this.gp.Height - this.ztl.Height - 50;

            // Text operators default to 包含, except document type, related unit and category, which
            // default to 等于 for exact matches.
            this.Gxfdh.Text = "包含";
            this.Gxfdjlx.Text = "等于";
            this.Gxfxgdw.Text = "等于";
            this.Gxfdjfz.Text = "包含";
            this.Gxflb.Text = "等于";
            this.Gxfpm.Text = "包含";
            this.Gxfgg.Text = "包含";
            this.Gxfdw.Text = "包含";
            this.Gxfhpbz.Text = "包含";
            this.Gxfysdh.Text = "包含";
            this.Gxfhpbm.Text = "包含";
            this.gxfCgdh.Text = "包含";
            this.gxfScdh.Text = "包含";

            this.lblrkzdy1.Text = AppSettings.DanRkZdy1;

            DateTime dtp = (DateTime.Now);
            this.dtTo.Value = DateTime.Now;
            // The From date is the first day of the current month: on the 17th, AddDays(1 - Day)
            // subtracts 16 days.
            this.dtFrom.Value = dtp.AddDays(1 - dtp.Day);

            // Index 0 is 包含. btSearch_Click calls SelectedItem.ToString() on these six combos, so
            // each one needs a selection before any search runs.
            this.gxfzdy1.SelectedIndex = 0;
            this.gxfzdy2.SelectedIndex = 0;
            this.gxfzdy3.SelectedIndex = 0;

            this.gxfz1.SelectedIndex = 0;
            this.gxfz2.SelectedIndex = 0;
            this.gxfz3.SelectedIndex = 0;
            // Custom-field captions come from settings, so the filters and grid headers show the
            // configured names instead of the designer defaults.
            this.lblzdy1cz.Text = AppSettings.HpZdy1;
            this.lblzdy2cz.Text = AppSettings.HpZdy2;
            this.lblzdy3cz.Text = AppSettings.HpZdy3;

            this.Dgv.Columns["zdy1"].HeaderText = AppSettings.HpZdy1;
            this.Dgv.Columns["zdy2"].HeaderText = AppSettings.HpZdy2;
            this.Dgv.Columns["zdy3"].HeaderText = AppSettings.HpZdy3;

            this.lblz1.Text = AppSettings.danMxz1Str_rkd;
            this.lblz2.Text = AppSettings.danMxz2Str_rkd;
            this.lblz3.Text = AppSettings.danMxz3Str_rkd;

            this.Dgv.Columns["z1"].HeaderText = AppSettings.danMxz1Str_rkd;
            this.Dgv.Columns["z2"].HeaderText = AppSettings.danMxz2Str_rkd;
            this.Dgv.Columns["z3"].HeaderText = AppSettings.danMxz3Str_rkd;
            // Only a true setting changes anything here; a false setting leaves the designer's
            // hidden state in place.
            if (AppSettings.danMxz1Show_rkd)
            {
                this.Dgv.Columns["z1"].Visible = AppSettings.danMxz1Show_rkd;
                this.lblz1.Visible = AppSettings.danMxz1Show_rkd;
                this.gxfz1.Visible = AppSettings.danMxz1Show_rkd;
                this.txtz1.Visible = AppSettings.danMxz1Show_rkd;
            }
            if (AppSettings.danMxz2Show_rkd)
            {
                this.Dgv.Columns["z2"].Visible = AppSettings.danMxz2Show_rkd;
                this.lblz2.Visible = AppSettings.danMxz2Show_rkd;
                this.gxfz2.Visible = AppSettings.danMxz2Show_rkd;
                this.txtz2.Visible = AppSettings.danMxz2Show_rkd;
            }
            if (AppSettings.danMxz3Show_rkd)
            {
                this.Dgv.Columns["z3"].Visible = AppSettings.danMxz3Show_rkd;
                this.lblz3.Visible = AppSettings.danMxz3Show_rkd;
                this.gxfz3.Visible = AppSettings.danMxz3Show_rkd;
                this.txtz3.Visible = AppSettings.danMxz3Show_rkd;
            }

            // Fills lookup lists for document type, unit, category, related unit (tb_02 rows with
            // i01 of 1 or 2), original document number and the three item custom fields. These
            // combos keep the default drop-down style, so the user can still type values that are
            // not in the list.
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i03=2003 and i01=1 and i99=0 order by i02",
                 this.cmbdjlx);
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i01=3  and i99=0 order by s01",
                this.cmbdw);
            BomListBuilder.setDbtocmb("select distinct s01 from tb_03 order by s01",
           this.cmblb);
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (1,2) order by s01",
                this.cmbxgdw);
            BomListBuilder.setDbtocmb("select distinct s02 from tb_05 where i09=1 order by s02",
              this.txtysdh);
            BomListBuilder.setDbtocmb("select distinct s11 from tb_01 order by s11",
            this.txtzdy1cz);
            BomListBuilder.setDbtocmb("select distinct s12 from tb_01 order by s12",
            this.txtzdy2cz);
            BomListBuilder.setDbtocmb("select distinct s13 from tb_01 order by s13",
            this.txtzdy3cz);

            // Operators flagged NoSeeCbj lose the price and amount columns, their filters, and the
            // second print entry; tsbPrint01 stays visible to them.
            if (AppSettings.CurrentOperator.NoSeeCbj)
            {
                bool costVisible = false;
                this.Dgv.Columns["rdj"].Visible = costVisible;
                this.Dgv.Columns["rje"].Visible = costVisible;
                this.label9.Visible = costVisible;
                this.Gxfdj.Visible = costVisible;
                this.txtdj.Visible = costVisible;
                this.label10.Visible = costVisible;
                this.Gxfje.Visible = costVisible;
                this.txtje.Visible = costVisible;
                this.tsbPrint01b.Visible = costVisible;
            }

            // Visibility of custom fields 1 to 3 comes from a flag string in the tb_07 row with
            // i99=1501, split on AppSettings.ch. A 0 in position 0, 1 or 2 hides that field's grid
            // column, label, operator and value box. Only the first three of the five flags affect
            // this form.
            string sqlstr = Sub.GetOneStr("select s02 from tb_07 where i99=1501");
            if (!string.IsNullOrEmpty(sqlstr))
            {
                string[] _zxs = sqlstr.Split(AppSettings.ch);
                if (_zxs.Length > 1)
                {
                    bool _vzdy1 = true;
                    bool _vzdy2 = true;
                    bool _vzdy3 = true;
                    bool field4Visible = true;
                    bool field5Visible = true;
                    if (int.Parse(_zxs[0]) == 0) { _vzdy1 = false; }
                    if (int.Parse(_zxs[1]) == 0) { _vzdy2 = false; }
                    if (int.Parse(_zxs[2]) == 0) { _vzdy3 = false; }
                    if (int.Parse(_zxs[3]) == 0) { field4Visible = false; }
                    if (int.Parse(_zxs[4]) == 0) { field5Visible = false; }

                    this.Dgv.Columns["zdy1"].Visible = _vzdy1;
                    this.lblzdy1cz.Visible = _vzdy1;
                    this.gxfzdy1.Visible = _vzdy1;
                    this.txtzdy1cz.Visible = _vzdy1;

                    this.Dgv.Columns["zdy2"].Visible = _vzdy2;
                    this.lblzdy2cz.Visible = _vzdy2;
                    this.gxfzdy2.Visible = _vzdy2;
                    this.txtzdy2cz.Visible = _vzdy2;

                    this.Dgv.Columns["zdy3"].Visible = _vzdy3;
                    this.lblzdy3cz.Visible = _vzdy3;
                    this.gxfzdy3.Visible = _vzdy3;
                    this.txtzdy3cz.Visible = _vzdy3;
                }
            }
            else
            {
                // A missing value is written back as 1|1|1|1|1. This load keeps the designer's
                // visibility; later loads read the stored string.
                ArrayList _str = new ArrayList();
                _str.Add(string.Format("update tb_07 set s02='{0}' where i99=1501", "1|1|1|1|1"));
                Sub.ExeSqlNonQuery(_str);
            }
            // A title containing ERP reveals the production-order filter (listing tb_55) and the
            // purchase-order filter (listing tb_35), each filled with rows where s08<>'-' and
            // s11='-', together with their grid columns.
            if (AppSettings.SoftTitle.IndexOf("ERP") != -1)
            {
               
                BomListBuilder.setDbtocmb("select s01 from tb_55 where s08<>'-' and s11='-' order by s01", this.cmbScdhCz, 1);
                this.lblScdhcz.Visible = true;
                this.gxfScdh.Visible = true;
                this.cmbScdhCz.Visible = true;
                this.Dgv.Columns["scdh"].Visible = true;

               
                BomListBuilder.setDbtocmb("select s01 from tb_35 where s08<>'-' and s11='-'order by s01", this.cmbCgdhCz, 1);
               
                this.lblCgdhcz.Visible = true;
                this.gxfCgdh.Visible = true;
                this.cmbCgdhCz.Visible = true;
                this.Dgv.Columns["cgdh"].Visible = true;


            }

            // When SoftType is 3 the form opens with an empty grid until the user searches.
            if (AppSettings.SoftType != 3)
            {
                this.btSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Builds the report query from the current filters and loads it through ShowDb. It starts
        /// the wait thread and disables the filter panel first. The finally block re-enables the
        /// panel, restores the cursor and sets AppSettings.EndTD back to true, even when building
        /// or loading throws.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            AppSettings.EndTD = false;
            InboundDetailForm.TD = new Thread(new ThreadStart(this.ShowWaitFrm));
            InboundDetailForm.TD.Start();
            this.Cursor = Cursors.WaitCursor;
            // Disabling the panel blocks filter edits and a second search while ShowDb's DoEvents
            // loop is running.
            this.gp.Enabled = false;
            try
            {

            string fromKey = string.Empty, toKey = string.Empty;
            string sqlstr;
            // The custom format copies B literally, giving "B" followed by yyyyMMdd. LEFT(ST,9) is
            // compared as text, which sorts like the dates because the width is fixed, and both
            // ends of the range are inclusive.
            fromKey = (this.dtFrom.Value).ToString("ByyyyMMdd");
            toKey = (this.dtTo.Value).ToString("ByyyyMMdd");
            // The base query joins detail lines (TB_05B) to their header by document number and to
            // the item by I02 = TB_01.ID. It keeps rows with I99 = 0, I09 = 1, I05 = 1 and S01
            // other than '-1' inside the date range. Every filter below is appended with AND.
            sqlstr = string.Format("SELECT TB_05.S01 AS DH, TB_05.DT01 AS RQ,TB_05.S02 AS YSDH, TB_05.S20 AS DJLX, TB_05.S07 AS CGDH,TB_05.S08 AS SCDH,TB_05.S03 AS XGDW, TB_05.S09 AS DJFZ,TB_01.S01 AS BM,TB_01.S02 AS PM, TB_01.S03 AS GG, TB_01.S04 AS LB, TB_01.S05 AS DW, TB_05B.D01 AS SL, TB_05B.D02 AS DJ, TB_05B.D03 AS JE,TB_05B.S09 AS HPBZ,tb_01.s11 as zdy1,tb_01.s12 as zdy2,tb_01.s13 as zdy3,tb_05b.s06 as z1,tb_05b.s07 as z2,tb_05b.s08 as z3,tb_01.s20 as s20 FROM TB_05B, TB_05, TB_01 WHERE (TB_05B.I02=TB_01.ID) And (TB_05B.S01=TB_05.S01) AND (TB_05B.I99=0) AND (TB_05B.I09=1) AND (TB_05B.S01<>'-1') AND (LEFT(TB_05B.ST,9)>='{0}') AND (LEFT(TB_05B.ST,9)<='{1}' and tb_05b.i05=1)", fromKey, toKey);

            // Collapsed mode applies only the keyword and document-type filters, even if hidden
            // per-field boxes still hold text from expanded mode.
            if (this.lkgj.Text == "【高级模式】↓")
            {

                if (!string.IsNullOrEmpty(this.cmbSearch.Text))
                {
                    // The keyword is ORed across seventeen text columns of the item, header and
                    // line, so a match in any one of them keeps the row.
                    sqlstr += string.Format(" AND (TB_01.S01 LIKE '%{0}%' OR TB_01.S02 LIKE '%{0}%' OR TB_01.S03 LIKE '%{0}%' OR TB_01.S04 LIKE '%{0}%' OR TB_01.S05 LIKE '%{0}%' OR TB_01.S09 LIKE '%{0}%' OR TB_05.S01 LIKE '%{0}%' OR TB_05.S02 LIKE '%{0}%' OR TB_05.S03 LIKE '%{0}%' OR TB_05.S09 LIKE '%{0}%' OR TB_05B.S09 LIKE '%{0}%' OR TB_01.S11 LIKE '%{0}%' OR TB_01.S12 LIKE '%{0}%' OR TB_01.S13 LIKE '%{0}%' OR TB_05b.S06 LIKE '%{0}%' OR TB_05b.S07 LIKE '%{0}%' OR TB_05b.S08 LIKE '%{0}%')", EscapeSql(cmbSearch.Text));
                }
                if (!string.IsNullOrEmpty(this.cmbdjlx.Text))
                {
                    // A null, empty or 包含 operator all produce a LIKE filter, so document type is
                    // a substring match unless another operator is chosen.
                    if ((Gxfdjlx.SelectedItem == null) || String.IsNullOrEmpty(Gxfdjlx.SelectedItem.ToString()) || (Gxfdjlx.SelectedItem.ToString() == "包含"))
                    {
                        sqlstr += string.Format(" AND (TB_05.S20 LIKE '%{0}%')", EscapeSql(this.cmbdjlx.Text));
                    }
                    else if (Gxfdjlx.SelectedItem.ToString() == "不包含")
                    {
                        sqlstr += string.Format(" AND (TB_05.S20 NOT LIKE '%{0}%')", EscapeSql(this.cmbdjlx.Text));
                    }
                    else if (Gxfdjlx.SelectedItem.ToString() == "等于")
                    {
                        sqlstr += string.Format(" AND (TB_05.S20 = '{0}')", EscapeSql(this.cmbdjlx.Text));
                    }
                    else if (Gxfdjlx.SelectedItem.ToString() == "不等于")
                    {
                        sqlstr += string.Format(" AND (TB_05.S20 <> '{0}')", EscapeSql(this.cmbdjlx.Text));
                    }
                }

            }
            else
            {
                // In expanded mode each value and operator pair adds one AND condition, and an
                // empty value or operator skips it. These switches have no default case, so
                // operator text that matches no case adds nothing.
                if (!string.IsNullOrEmpty(this.cmbdh.Text)&&!string.IsNullOrEmpty(this.Gxfdh.Text))
                {
                    switch (this.Gxfdh.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_05.S01 ='{0}')", EscapeSql(cmbdh.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_05.S01 <>'{0}')", EscapeSql(cmbdh.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_05.S01 like '%{0}%')", EscapeSql(cmbdh.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_05.S01 not like '%{0}%')", EscapeSql(cmbdh.Text)); break;
                    }
                }
                if (!string.IsNullOrEmpty(txtysdh.Text) && !string.IsNullOrEmpty(Gxfysdh.Text))
                {
                    switch (this.Gxfysdh.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_05.S02 ='{0}')", EscapeSql(txtysdh.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_05.S02 <>'{0}')", EscapeSql(txtysdh.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_05.S02 like '%{0}%')", EscapeSql(txtysdh.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_05.S02 not like '%{0}%')", EscapeSql(txtysdh.Text)); break;
                    }
                }
                // These two filters apply only when Load made them visible, so values left in
                // hidden ERP boxes are ignored.
                if (this.lblScdhcz.Visible && !string.IsNullOrEmpty(this.cmbScdhCz.Text) && !string.IsNullOrEmpty(this.gxfScdh.Text))
                {
                    switch (this.gxfScdh.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_05.S08 ='{0}')", EscapeSql(cmbScdhCz.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_05.S08 <>'{0}')", EscapeSql(cmbScdhCz.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_05.S08 like '%{0}%')", EscapeSql(cmbScdhCz.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_05.S08 not like '%{0}%')", EscapeSql(cmbScdhCz.Text)); break;
                    }
                }
                if (this.lblCgdhcz.Visible && !string.IsNullOrEmpty(this.cmbCgdhCz.Text) && !string.IsNullOrEmpty(this.gxfCgdh.Text))
                {
                    switch (this.gxfCgdh.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_05.S07 ='{0}')", EscapeSql(cmbCgdhCz.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_05.S07 <>'{0}')", EscapeSql(cmbCgdhCz.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_05.S07 like '%{0}%')", EscapeSql(cmbCgdhCz.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_05.S07 not like '%{0}%')", EscapeSql(cmbCgdhCz.Text)); break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbxgdw.Text) && !string.IsNullOrEmpty(Gxfxgdw.Text))
                {
                    switch (this.Gxfxgdw.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_05.S03 ='{0}')", EscapeSql(cmbxgdw.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_05.S03 <>'{0}')", EscapeSql(cmbxgdw.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_05.S03 like '%{0}%')", EscapeSql(cmbxgdw.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_05.S03 not like '%{0}%')", EscapeSql(cmbxgdw.Text)); break;

                    }
                }
                if (!string.IsNullOrEmpty(cmbdjlx.Text) && !string.IsNullOrEmpty(Gxfdjlx.Text))
                {
                    switch (this.Gxfdjlx.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_05.S20 ='{0}')", EscapeSql(cmbdjlx.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_05.S20 <>'{0}')", EscapeSql(cmbdjlx.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_05.S20 like '%{0}%')", EscapeSql(cmbdjlx.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_05.S20 not like '%{0}%')", EscapeSql(cmbdjlx.Text)); break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbdjfz.Text) && !string.IsNullOrEmpty(Gxfdjfz.Text))
                {
                    switch (this.Gxfdjfz.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_05.S09 ='{0}')", EscapeSql(cmbdjfz.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_05.S09 <>'{0}')", EscapeSql(cmbdjfz.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_05.S09 like '%{0}%')", EscapeSql(cmbdjfz.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_05.S09 not like '%{0}%')", EscapeSql(cmbdjfz.Text)); break;
                    }
                }
                if (!string.IsNullOrEmpty(txthpbm.Text) && !string.IsNullOrEmpty(Gxfhpbm.Text))
                {
                    switch (this.Gxfhpbm.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_01.S01 ='{0}')", EscapeSql(txthpbm.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_01.S01 <>'{0}')", EscapeSql(txthpbm.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_01.S01 like '%{0}%')", EscapeSql(txthpbm.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_01.S01 not like '%{0}%')", EscapeSql(txthpbm.Text)); break;
                    }
                }
                if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(Gxfpm.Text))
                {
                    switch (this.Gxfpm.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_01.S02 ='{0}')", EscapeSql(txtpm.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_01.S02 <>'{0}')", EscapeSql(txtpm.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_01.S02 like '%{0}%')", EscapeSql(txtpm.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_01.S02 not like '%{0}%')", EscapeSql(txtpm.Text)); break;
                    }
                }
                if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(Gxfgg.Text))
                {
                    switch (this.Gxfgg.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_01.S03 ='{0}')", EscapeSql(txtgg.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_01.S03 <>'{0}')", EscapeSql(txtgg.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_01.S03 like '%{0}%')", EscapeSql(txtgg.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_01.S03 not like '%{0}%')", EscapeSql(txtgg.Text)); break;
                    }
                }
                // 全部 in the category or unit box means no filter on that column.
                if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(Gxflb.Text) && cmblb.Text != "全部")
                {

                    switch (this.Gxflb.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_01.S04 ='{0}')", EscapeSql(cmblb.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_01.S04 <>'{0}')", EscapeSql(cmblb.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_01.S04 like '%{0}%')", EscapeSql(cmblb.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_01.S04 not like '%{0}%')", EscapeSql(cmblb.Text)); break;

                    }
                }
                if (!string.IsNullOrEmpty(cmbdw.Text) && !string.IsNullOrEmpty(Gxfdw.Text) && cmbdw.Text != "全部")
                {
                    switch (this.Gxfdw.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_01.S05 ='{0}')", EscapeSql(cmbdw.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_01.S05 <>'{0}')", EscapeSql(cmbdw.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_01.S05 like '%{0}%')", EscapeSql(cmbdw.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_01.S05 not like '%{0}%')", EscapeSql(cmbdw.Text)); break;

                    }
                }
                if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(Gxfhpbz.Text))
                {
                    switch (this.Gxfhpbz.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_05B.S09 ='{0}')", EscapeSql(txthpbz.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_05B.S09 <>'{0}')", EscapeSql(txthpbz.Text)); break;
                        case "包含":
                            sqlstr += string.Format(" AND (TB_05B.S09 like '%{0}%')", EscapeSql(txthpbz.Text)); break;
                        case "不包含":
                            sqlstr += string.Format(" AND (TB_05B.S09 not like '%{0}%')", EscapeSql(txthpbz.Text)); break;

                    }
                }

                // The custom-field filters test trimmed text and fall back to LIKE when the
                // operator text matches no case.
                if (!string.IsNullOrEmpty(txtzdy1cz.Text.Trim()))
                {
                    switch (gxfzdy1.SelectedItem.ToString())
                    {
                        case "包含":
                            sqlstr += string.Format(" and (tb_01.s11 like '%{0}%')", EscapeSql(txtzdy1cz.Text.Trim())); break;
                        case "不包含":
                            sqlstr += string.Format(" and (tb_01.s11 not like '%{0}%')", EscapeSql(txtzdy1cz.Text.Trim())); break;
                        case "等于":
                            sqlstr += string.Format(" and (tb_01.s11 = '{0}')", EscapeSql(txtzdy1cz.Text.Trim())); break;
                        case "不等于":
                            sqlstr += string.Format(" and (tb_01.s11 <> '{0}')", EscapeSql(txtzdy1cz.Text.Trim())); break;
                        default:
                            sqlstr += string.Format(" and (tb_01.s11 like '%{0}%')", EscapeSql(txtzdy1cz.Text.Trim())); break;
                    }
                }

                if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                {
                    switch (gxfzdy2.SelectedItem.ToString())
                    {
                        case "包含":
                            sqlstr += string.Format(" and (tb_01.s12 like '%{0}%')", EscapeSql(txtzdy2cz.Text.Trim())); break;
                        case "不包含":
                            sqlstr += string.Format(" and (tb_01.s12 not like '%{0}%')", EscapeSql(txtzdy2cz.Text.Trim())); break;
                        case "等于":
                            sqlstr += string.Format(" and (tb_01.s12 = '{0}')", EscapeSql(txtzdy2cz.Text.Trim())); break;
                        case "不等于":
                            sqlstr += string.Format(" and (tb_01.s12 <> '{0}')", EscapeSql(txtzdy2cz.Text.Trim())); break;
                        default:
                            sqlstr += string.Format(" and (tb_01.s12 like '%{0}%')", EscapeSql(txtzdy2cz.Text.Trim())); break;
                    }
                }
                if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                {
                    switch (gxfzdy3.SelectedItem.ToString())
                    {
                        case "包含":
                            sqlstr += string.Format(" and (tb_01.s13 like '%{0}%')", EscapeSql(txtzdy3cz.Text.Trim())); break;
                        case "不包含":
                            sqlstr += string.Format(" and (tb_01.s13 not like '%{0}%')", EscapeSql(txtzdy3cz.Text.Trim())); break;
                        case "等于":
                            sqlstr += string.Format(" and (tb_01.s13 = '{0}')", EscapeSql(txtzdy3cz.Text.Trim())); break;
                        case "不等于":
                            sqlstr += string.Format(" and (tb_01.s13 <> '{0}')", EscapeSql(txtzdy3cz.Text.Trim())); break;
                        default:
                            sqlstr += string.Format(" and (tb_01.s13 like '%{0}%')", EscapeSql(txtzdy3cz.Text.Trim())); break;
                    }
                }

                // The z1 to z3 filters use the same rules against the line table's s06 to s08, and
                // they apply whenever the box has text, whether or not it is visible.
                if (!string.IsNullOrEmpty(txtz1.Text.Trim()))
                {
                    switch (gxfz1.SelectedItem.ToString())
                    {
                        case "包含":
                            sqlstr += string.Format(" and (tb_05b.s06 like '%{0}%')", EscapeSql(txtz1.Text.Trim())); break;
                        case "不包含":
                            sqlstr += string.Format(" and (tb_05b.s06 not like '%{0}%')", EscapeSql(txtz1.Text.Trim())); break;
                        case "等于":
                            sqlstr += string.Format(" and (tb_05b.s06 = '{0}')", EscapeSql(txtz1.Text.Trim())); break;
                        case "不等于":
                            sqlstr += string.Format(" and (tb_05b.s06 <> '{0}')", EscapeSql(txtz1.Text.Trim())); break;
                        default:
                            sqlstr += string.Format(" and (tb_05b.s06 like '%{0}%')", EscapeSql(txtz1.Text.Trim())); break;
                    }
                }

                if (!string.IsNullOrEmpty(txtz2.Text.Trim()))
                {
                    switch (gxfz2.SelectedItem.ToString())
                    {
                        case "包含":
                            sqlstr += string.Format(" and (tb_05b.s07 like '%{0}%')", EscapeSql(txtz2.Text.Trim())); break;
                        case "不包含":
                            sqlstr += string.Format(" and (tb_05b.s07 not like '%{0}%')", EscapeSql(txtz2.Text.Trim())); break;
                        case "等于":
                            sqlstr += string.Format(" and (tb_05b.s07 = '{0}')", EscapeSql(txtz2.Text.Trim())); break;
                        case "不等于":
                            sqlstr += string.Format(" and (tb_05b.s07 <> '{0}')", EscapeSql(txtz2.Text.Trim())); break;
                        default:
                            sqlstr += string.Format(" and (tb_05b.s07 like '%{0}%')", EscapeSql(txtz2.Text.Trim())); break;
                    }
                }
                if (!string.IsNullOrEmpty(txtz3.Text.Trim()))
                {
                    switch (gxfz3.SelectedItem.ToString())
                    {
                        case "包含":
                            sqlstr += string.Format(" and (tb_05b.s08 like '%{0}%')", EscapeSql(txtz3.Text.Trim())); break;
                        case "不包含":
                            sqlstr += string.Format(" and (tb_05b.s08 not like '%{0}%')", EscapeSql(txtz3.Text.Trim())); break;
                        case "等于":
                            sqlstr += string.Format(" and (tb_05b.s08 = '{0}')", EscapeSql(txtz3.Text.Trim())); break;
                        case "不等于":
                            sqlstr += string.Format(" and (tb_05b.s08 <> '{0}')", EscapeSql(txtz3.Text.Trim())); break;
                        default:
                            sqlstr += string.Format(" and (tb_05b.s08 like '%{0}%')", EscapeSql(txtz3.Text.Trim())); break;
                    }
                }

                // Numeric filters put the decimal into the SQL without quotes, and text that
                // IsNumber rejects drops the condition. For example, 大于 with 10 appends AND
                // (TB_05B.D01 > 10).
                if (!string.IsNullOrEmpty(txtsl.Text) && !string.IsNullOrEmpty(Gxfsl.Text) && IsNumber(txtsl.Text))
                {
                    switch (this.Gxfsl.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_05B.D01 ={0})", Convert.ToDecimal(txtsl.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_05B.D01 <>{0})", Convert.ToDecimal(txtsl.Text)); break;
                        case "大于":
                            sqlstr += string.Format(" AND (TB_05B.D01 > {0})", Convert.ToDecimal(txtsl.Text)); break;
                        case "小于":
                            sqlstr += string.Format(" AND (TB_05B.D01 < {0})", Convert.ToDecimal(txtsl.Text)); break;

                    }
                }
                if (!string.IsNullOrEmpty(txtdj.Text) && !string.IsNullOrEmpty(Gxfdj.Text) && IsNumber(txtdj.Text))
                {
                    switch (this.Gxfdj.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_05B.D02 ={0})", Convert.ToDecimal(txtdj.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_05B.D02 <>{0})", Convert.ToDecimal(txtdj.Text)); break;
                        case "大于":
                            sqlstr += string.Format(" AND (TB_05B.D02 > {0})", Convert.ToDecimal(txtdj.Text)); break;
                        case "小于":
                            sqlstr += string.Format(" AND (TB_05B.D02 < {0})", Convert.ToDecimal(txtdj.Text)); break;

                    }
                }
                if (!string.IsNullOrEmpty(txtje.Text) && !string.IsNullOrEmpty(Gxfje.Text) && IsNumber(txtje.Text))
                {
                    switch (this.Gxfje.Text)
                    {
                        case "等于":
                            sqlstr += string.Format(" AND (TB_05B.D03 ={0})", Convert.ToDecimal(txtje.Text)); break;
                        case "不等于":
                            sqlstr += string.Format(" AND (TB_05B.D03 <>{0})", Convert.ToDecimal(txtje.Text)); break;
                        case "大于":
                            sqlstr += string.Format(" AND (TB_05B.D03 > {0})", Convert.ToDecimal(txtje.Text)); break;
                        case "小于":
                            sqlstr += string.Format(" AND (TB_05B.D03 < {0})", Convert.ToDecimal(txtje.Text)); break;

                    }
                }

            }
            // Results are ordered by ST, the same column whose prefix sets the date range.
            sqlstr += " ORDER BY TB_05B.ST";
            ShowDb(this.Dgv, sqlstr, this);

            // Set again after every load so the ysdh header shows the configured caption.
            Dgv.Columns["ysdh"].HeaderText = lblrkzdy1.Text;

   
            // The status label shows the data row count, leaving out the final row.
            if (Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = string.Format("{0}", (Dgv.Rows.Count - 1).ToString());
            }
            else
            {
                ztl_lbl1.Text = "";
            }

            }
            finally
            {
                this.gp.Enabled = true;
                this.Cursor = Cursors.Default;
                AppSettings.EndTD = true;
            }
        }

        /// <summary>
        /// Attaches the copy menu to a clicked non-empty cell and updates the status label. With 10
        /// data rows, clicking the fifth row shows 5/10, and clicking the final row shows 10.
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (e.RowIndex != -1)
            {
                // RowIndex -1 is the column header, which never gets the menu.
                if (dgv.CurrentCell!=null&&dgv.CurrentCell.Value != null && dgv.CurrentCell.Value.ToString().Trim().Length>0)
                {
                    dgv.CurrentCell.ContextMenuStrip = this.tcmenu_copy;
                }
            }
            //显示单据数量
            
                if (this.Dgv.CurrentCell != null && this.Dgv.Rows.Count > 1)
                {
                    if (this.Dgv.CurrentRow.Index != this.Dgv.NewRowIndex)
                    {
                        this.ztl_lbl1.Text = string.Format("{0}/{1}", this.Dgv.CurrentRow.Index + 1, this.Dgv.Rows.Count - 1);
                    }
                    else
                    {
                        this.ztl_lbl1.Text = string.Format("{0}", ((Dgv.Rows.Count - 1)).ToString());
                    }

                }
                else
                {
                    ztl_lbl1.Text = "";
                }
        }

        private void tsbDY_Click(object sender, EventArgs e)
        {
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
            return;

        }

        /// <summary>
        /// Export needs permission flag i06 for module 6 for the current operator. The file name is
        /// the form title plus a yyyyMMddHHmm timestamp, and the extra text line carries the date
        /// range.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 6, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            BomListBuilder.dgvtocsv(this.Dgv, this.Text + System.DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("统计日期：{0}-{1}", (dtFrom.Value).ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")),string.Empty);

        }
        /// <summary>
        /// Switches the panel between 44 and 184 pixels and moves the grid down and shrinks it by
        /// the 140-pixel difference, or the reverse, so the grid's bottom edge stays where it was.
        /// The link text changes with it and acts as btSearch_Click's mode flag. The keyword box is
        /// visible only while the panel is collapsed.
        /// </summary>
        private void lkgj_Click(object sender, EventArgs e)
        {
            if (gp.Height == 44)
            {
                gp.Height = 184;
                Dgv.Height -= 140;
                Dgv.Top += 140;
                lkgj.Text = "【简单模式】↑";
                cmbSearch.Visible = false;
                lblmhcz.Visible = cmbSearch.Visible;
               

            }
            else
            {
                gp.Height = 44;
                Dgv.Height += 140;
                Dgv.Top -= 140;
                lkgj.Text = "【高级模式】↓";
                cmbSearch.Visible = true;
                lblmhcz.Visible = cmbSearch.Visible;

            }
        }

        /// <summary>
        /// On a right-click, labels the copy entry with the current cell's value, for example
        /// 复制【A001】. It uses CurrentCell, not the cell under the pointer given by e.
        /// </summary>
        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.Button == MouseButtons.Right && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && !String.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
            {
                menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";

            }
        }

        /// <summary>
        /// Copies the current cell's text to the clipboard. A null Value throws inside the try, and
        /// that exception is swallowed, as are clipboard errors.
        /// </summary>
        private void menu01_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Dgv.CurrentCell != null && !string.IsNullOrEmpty(this.Dgv.CurrentCell.Value.ToString()))
                {
                    Clipboard.Clear();
                    Clipboard.SetText(this.Dgv.CurrentCell.Value.ToString());
                }
            }
            catch { }
        }

        /// <summary>
        /// Pressing Enter in the keyword box runs the same search as the button.
        /// </summary>
        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Selects the whole entry on click, so a typed number replaces it instead of being added
        /// to it.
        /// </summary>
        private void txtsl_Click(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            box.SelectAll();
            box.Focus();
        }

        private void txtdj_Click(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            box.SelectAll();
            box.Focus();
        }

        private void txtje_Click(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            box.SelectAll();
            box.Focus();
        }
     
        /// <summary>
        /// Needs permission i07 for module 6. It copies the grid into a table named rkmxb and opens
        /// a preview of rkmxb.frx with name|value parameters: company name (zbMc when iPrintZbMc is
        /// 1, otherwise softuser.mc), form title, softuser.bq, date range, operator, print date and
        /// the original-number caption. Parameters p5 to p10 are blank.
        /// </summary>
        private void tsbPrint01b_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 6, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #region 报表
            DataSet _ds = new DataSet();

            // The grid's current contents, including the final row, become the report data, so the
            // printout matches what is on screen without another query.
            DataTable _db = GetDgvToTable(this.Dgv);
            _db.TableName = "rkmxb";
            _ds.Tables.Add(_db);


            string _gs = string.Empty;
            string _s1 = string.Empty;
            string _p1 = string.Format("统计日期：从 {0} 到 {1} ", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));

            // Only argument {1}, today's date, appears in this text; the operator's name goes into
            // p2 instead.
            string _p3 = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string _p2 = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);

            // iPrintZbMc set to 1 selects the zbMc name for the report heading; any other value
            // uses softuser.mc.
            if (AppSettings.iPrintZbMc == 1)
            {
                _gs = AppSettings.zbMc;
            }
            else
            {
                _gs = AppSettings.softuser.mc;
            }

            _s1 = this.Text;
            ArrayList reportParams = new ArrayList();
            reportParams.Add(string.Format("{0}|{1}", "gsmc", _gs));
            reportParams.Add(string.Format("{0}|{1}", "s1", _s1));
            reportParams.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
            reportParams.Add(string.Format("{0}|{1}", "p1", _p1));
            reportParams.Add(string.Format("{0}|{1}", "p2", _p2));
            reportParams.Add(string.Format("{0}|{1}", "p3", _p3));

            reportParams.Add(string.Format("{0}|{1}", "p4", lblrkzdy1.Text));
            reportParams.Add(string.Format("{0}|{1}", "p5", ""));
            reportParams.Add(string.Format("{0}|{1}", "p6", ""));
            reportParams.Add(string.Format("{0}|{1}", "p7", ""));
            reportParams.Add(string.Format("{0}|{1}", "p8", ""));
            reportParams.Add(string.Format("{0}|{1}", "p9", ""));
            reportParams.Add(string.Format("{0}|{1}", "p10", ""));
            // The preview window opens modeless, so the user can keep working in this form while
            // it is shown.
            ReportPreviewForm frm = new ReportPreviewForm(_db, "rkmxb.frx", reportParams);
            frm.Show();
            #endregion
        }

        /// <summary>
        /// Same steps as tsbPrint01b, but previews rkmxbb.frx; this entry stays available to
        /// operators who cannot see costs.
        /// </summary>
        private void tsbPrint01_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 6, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #region 报表
            DataSet _ds = new DataSet();

            DataTable _db = GetDgvToTable(this.Dgv);
            _db.TableName = "rkmxb";
            _ds.Tables.Add(_db);


            string _gs = string.Empty;
            string _s1 = string.Empty;
            string _p1 = string.Format("统计日期：从 {0} 到 {1} ", this.dtFrom.Value.ToString("yyyy-MM-dd"), this.dtTo.Value.ToString("yyyy-MM-dd"));

            string _p3 = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string _p2 = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);

            if (AppSettings.iPrintZbMc == 1)
            {
                _gs = AppSettings.zbMc;
            }
            else
            {
                _gs = AppSettings.softuser.mc;
            }

            _s1 = this.Text;
            ArrayList reportParams = new ArrayList();
            reportParams.Add(string.Format("{0}|{1}", "gsmc", _gs));
            reportParams.Add(string.Format("{0}|{1}", "s1", _s1));
            reportParams.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
            reportParams.Add(string.Format("{0}|{1}", "p1", _p1));
            reportParams.Add(string.Format("{0}|{1}", "p2", _p2));
            reportParams.Add(string.Format("{0}|{1}", "p3", _p3));

            reportParams.Add(string.Format("{0}|{1}", "p4", lblrkzdy1.Text));
            reportParams.Add(string.Format("{0}|{1}", "p5", ""));
            reportParams.Add(string.Format("{0}|{1}", "p6", ""));
            reportParams.Add(string.Format("{0}|{1}", "p7", ""));
            reportParams.Add(string.Format("{0}|{1}", "p8", ""));
            reportParams.Add(string.Format("{0}|{1}", "p9", ""));
            reportParams.Add(string.Format("{0}|{1}", "p10", ""));
            ReportPreviewForm frm = new ReportPreviewForm(_db, "rkmxbb.frx", reportParams);
            frm.Show();
            #endregion
        }
        private void gp_Enter(object sender, EventArgs e)
        {

        }
       

        /// <summary>
        /// Opens the related-unit picker modally with 21 and an empty string. s_r_xgdw receives the
        /// selection through myEvent before ShowDialog returns.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw frm = new FrmSelectXgdw(21, "");
            frm.myEvent += new RelatedUnitSelectedHandler(s_r_xgdw);
            frm.ShowDialog();
        }

       
        //双击查看图片
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The handler uses the form's grid even when menu_Showpic_Click passes it in, and it
            // ignores the header row and the final row.
            DataGridView dgv = Dgv;
            //双击查看货品图片，
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                // When picNameUseHpid is 1 the picture is the item code plus ".jpg" under zbDir
                // for OleDb and under AppPath otherwise, and nothing is shown if it is missing.
                // Otherwise the file name comes from the hidden s20 column.
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    string _hppic = "";
                    // The folder is chosen with the same Access test that ShowDb uses for its
                    // picture tint, and the code is read at e.RowIndex.
                    _hppic = string.Format(@"{0}货品图片\{1}.jpg", AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? BomListBuilder.zbDir : AppSettings.AppPath, dgv["bm", e.RowIndex].Value.ToString());

                    if (File.Exists(_hppic))
                    {
                        Process.Start(_hppic);//显示图片
                    }
                }
                else
                {
                    string _path = "";
                    string _hppic = "";

                    // Reads the file name from the current row's hidden s20 cell, not from the row
                    // at e.RowIndex.
                    _hppic = dgv.CurrentRow.Cells["s20"].EditedFormattedValue.ToString();

                    if (!string.IsNullOrEmpty(_hppic))
                    {
                        try
                        {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                // For Access, the folder is 货品图片 beside the file at zbPath, found
                                // by cutting the path at its last backslash; otherwise it is 货品图片
                                // under AppPath.
                                _path = AppSettings.zbPath.Substring(0, AppSettings.zbPath.LastIndexOf("\\")) + "\\货品图片";
                            }
                            else
                            {
                                _path = AppSettings.AppPath + "货品图片";
                            }

                            if (File.Exists(string.Format(@"{0}\{1}", _path, _hppic)))
                            {
                                Process.Start(string.Format(@"{0}\{1}", _path, _hppic));//显示图片
                            }
                            else
                            {
                                // A missing file is reported to the user, while an empty s20 gets
                                // the message below asking them to set a picture first. Any
                                // exception while building the path or starting the viewer is
                                // swallowed.
                                MessageBox.Show("执行完成！\r\n没有可供显示的图片。有以下几种可能：1.没有设置货品图片 2.图片被移动了 3.图片被删除了 请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        MessageBox.Show("执行完成！\r\n没有可供显示的图片。请先到基础数据－货品管理 里面设置好货品的图片！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        //列表排序
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Sorts rsl, rdj, rje and any columns named szz1 or szz2 as numbers instead of text,
            // so 9 comes before 10. If either value fails to convert, such as a blank cell in the
            // final row, Handled stays false and the grid's default text comparison is used.
            DataGridView dgv = Dgv;

            if (dgv.Columns[e.Column.Index].Name == "rsl" || dgv.Columns[e.Column.Index].Name == "rdj" || dgv.Columns[e.Column.Index].Name == "rje" || dgv.Columns[e.Column.Index].Name == "szz1" || dgv.Columns[e.Column.Index].Name == "szz2")
                try
                {
                    // Subtracts the two decimals and maps the sign of the difference to -1, 0 or
                    // 1.
                    e.SortResult = (Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2)) > 0 ? 1 : ((Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2)) < 0 ? -1 : 0);
                    e.Handled = true;
                }
                catch
                {
                }
        }

        /// <summary>
        /// Reuses the double-click logic for the current cell, so the menu and a double-click open
        /// the same picture.
        /// </summary>
        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            if (Dgv.CurrentCell != null)
            {
                Dgv_CellDoubleClick(Dgv, new DataGridViewCellEventArgs(Dgv.CurrentCell.ColumnIndex, Dgv.CurrentCell.RowIndex));
            }
        }
    }
}
