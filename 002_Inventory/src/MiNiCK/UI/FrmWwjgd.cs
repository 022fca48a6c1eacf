/*
 * A Windows Forms screen for order documents that fills a detail grid (dgvmx) from a returned item
 * list and prints that grid through three report paths. return_hplst parses delimited item
 * strings, keeps only items whose tb_01 record passes a check, and writes them as grid rows with a
 * quantity total shown in txtslsum. GetDgvToTable turns the grid into a string-only DataTable.
 * PrintDan, PrintDanNew and PrintDan_jz each feed that table, together with "key|value" parameter
 * strings taken from the header controls, to a separate print window. PrintDanNew titles the
 * document 委外加工单.
 */
namespace MiNiCK.UI
{
    using global::MiNiCK;
    using global::dll;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Design;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class FrmWwjgd : Form
    {
        private bool isAdd;
        private int exesqlreturn;

        private IContainer components;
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
        private TabPage Tp02;
        private DateTimePicker dtyjwcrq;
        private Label label6;
        private Label lblleft;
        private Label lblright;
        private Label LblTitel;
        private Label LblID;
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
        private DateTimePicker dtTo;
        private DateTimePicker dtFrom;
        private Button Bt_Cz;
        private ComboBox ddkhcz;
        private ComboBox scbmcz;
        private ComboBox jbrcz;
        private Label LblS08cz;
        private Label LblS01cz;
        private Label LblS06cz;
        private Label LblS04cz;
        private Label LblS02cz;
        private Label LblS03cz;
        private Label LblS05cz;
        private TextBox scdhcz;
        private TextBox ysdhcz;
        private DataGridView dgvlb;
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
        private Label label3;
        private Label LblS09;
        private TextBox txtdjfz;
        private DataGridView dgvmx;
        private Label label2;
        private Label label1;
        private DateTimePicker dtxdrq;
        private TextBox txtscdh;
        private ComboBox txtysdh;
        private ComboBox txtjbr;
        private Label LblS02;
        private Label LblS03;
        private Label LblS01;
        private ToolStripDropDownButton tsbDY;
        private ToolStripMenuItem tsbPrinDanLb01;
        private CheckBox chkEasyShow;
        private Label lbldanzdy1;
        private CheckBox chkyjwcrq_cz;
        private ComboBox gxfdanzdy1;
        private Label lbldanzdy1_cz;
        private ComboBox txtdanzdy1;
        private ComboBox txtdanzdy1_cz;
        private ToolStripMenuItem tsbPrintNew;
        private Button btn_Select2;
        private Button btn_Select;
        private ComboBox cmbFw;
        private Label label15;
        private ToolStripMenuItem 标准格式ToolStripMenuItem;
        private ToolStripMenuItem 打印我的专用模版ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripButton tsb_hbScd;
        private DataGridViewLinkColumn del;
        private DataGridViewTextBoxColumn bm;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn gg;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn sl;
        private DataGridViewTextBoxColumn dj;
        private DataGridViewTextBoxColumn je;
        private DataGridViewTextBoxColumn jgyq;
        private DataGridViewTextBoxColumn bz;
        private DataGridViewTextBoxColumn dgvMx_s01;
        private DataGridViewTextBoxColumn dgvMx_s02;
        private DataGridViewTextBoxColumn dgvMx_s03;
        private DataGridViewTextBoxColumn dgvMx_s04;
        private DataGridViewTextBoxColumn dgvMx_s05;
        private DataGridViewTextBoxColumn s20;
        private DataGridViewTextBoxColumn hpz1;
        private DataGridViewTextBoxColumn hpz2;
        private DataGridViewTextBoxColumn hpz3;
        private DataGridViewTextBoxColumn szz1;
        private DataGridViewTextBoxColumn szz2;
        private CheckBox chkXdrq_cz;
        private Button btJs;
        private ToolStripButton tsb_YunDaochu;
        private ToolStripStatusLabel ztl_lbl2;
        private Timer timer1;
        private ToolStripStatusLabel ztl_runtime;
        private ComboBox cmbBomJs2;
        private CheckBox chkAutoCK;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem68;
        private ToolStripMenuItem toolStripMenuItem69;
        private ToolStripMenuItem 打印ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem60;
        private ToolStripMenuItem toolStripMenuItem62;
        private ToolStripMenuItem 打印ToolStripMenuItem1;
        private ToolStripMenuItem tsb_rkmx_240x140;
        private ToolStripMenuItem tsb_rkmx_240x140_sl;
        private ToolStripMenuItem 打印240x280ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem65;
        private ToolStripMenuItem toolStripMenuItem66;
        private ToolStripMenuItem 仅有数量ToolStripMenuItem;
        private LinkLabel lnk_Fjgl;
        private ComboBox cmbRqTjfw;
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn scdh;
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
        private DataGridViewTextBoxColumn scje;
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
        private DataGridViewTextBoxColumn ysdh;
        private ToolStripStatusLabel lnk_colsorder_save;
        private ToolStripStatusLabel lnk_colsorder_reset;
        private ToolStripStatusLabel tsbSetCol;
        private ArrayList tmpsqlstrlst = new ArrayList();

        public event d_return_hplst e_return_hplst;

        
        /// <summary>
        /// Sets the paint styles, builds the designer controls, then hands both grids to
        /// F.YouHuaDgv.
        /// </summary>
        public FrmWwjgd()
        {
            // Enables double buffering, painting only in WM_PAINT, and repainting on resize to
            // reduce flicker in the large grids. UpdateStyles applies the new flags at once
            // instead of waiting for the next style change.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.InitializeComponent();
            // This must follow InitializeComponent: the grid fields have no initializer, so before
            // that call dgvlb and dgvmx are still null.
            F.YouHuaDgv(this.dgvlb);
            F.YouHuaDgv(this.dgvmx);
        }

        /// <summary>
        /// Replaces every row of dgvmx with the items in hplst, then refreshes the quantity total.
        /// Each entry is one string whose fields are joined by Pub.ch. Field 0 is the tb_01 id,
        /// fields 1 to 4 are code, name, spec and unit, field 5 is quantity, field 8 is the remark,
        /// and fields up to index 12 are read.
        /// </summary>
        private void return_hplst(ArrayList hplst)
        {
            DataGridView dataGridView1 = this.dgvmx;
            // Clearing first means the list replaces the grid instead of being added to it. An
            // empty hplst leaves only the blank new row, and the loop body never runs.
            dataGridView1.Rows.Clear();
            int lastIndex = hplst.Count - 1;
            for (int index = 0; index <= lastIndex; ++index)
            {
                // Each entry is read through ToString, so an entry that gives fewer than 13 fields
                // after the split throws IndexOutOfRangeException once it passes the check below.
                string[] fields = hplst[index].ToString().Split(Pub.ch);
                int i06 = -1;
                string hpbm = "";
                string hppm = "";
                string ggxh = "";
                string dw = "";
                string bz = "";
                Decimal quantity = new Decimal(1);
                Decimal price = new Decimal(0);
                Decimal amount = new Decimal(0);
                // Field 0 must parse as an integer, or Convert.ToInt32 throws before any database
                // call is made.
                i06 = Convert.ToInt32(fields[0]);
                // Only items whose tb_01 row has i06 equal to 1 are added; others are skipped with
                // no message. The id is formatted as an int, so no text from the entry reaches the
                // SQL. Example: entry "17|A01|..." runs "select top 1 i06 from tb_01 where id=17"
                // and adds the row only if that returns 1.
                if (dbSub.GetOneInt(string.Format("select top 1 i06 from tb_01 where id={0}", i06)) == 1)
                {
                    hpbm = fields[1].ToString();
                    hppm = fields[2].ToString();
                    ggxh = fields[3].ToString();
                    dw = fields[4].ToString();
                    quantity = F.StrToDecimal(fields[5]);
                    price = F.StrToDecimal(fields[6]);
                    amount = F.StrToDecimal(fields[7]);
                    bz = fields[8].ToString();
                    F.StrToDecimal(fields[9]);
                    string itemS11 = fields[10].ToString();
                    string itemS12 = fields[11].ToString();
                    string itemS13 = fields[12].ToString();
                    // Rows.Add inserts above the grid's blank new row, so NewRowIndex - 1 is the
                    // row just created. Example: with two data rows and the new row at index 2,
                    // the add puts the item at index 2 and moves the new row to 3; 3 - 1 = 2.
                    dataGridView1.Rows.Add();
                    dataGridView1["del", dataGridView1.NewRowIndex - 1].Value = "X";
                    dataGridView1["bm", dataGridView1.NewRowIndex - 1].Value = hpbm;
                    // The numeric tb_01 id rides on the bm cell's Tag while the cell's Value shows
                    // the item code.
                    dataGridView1["bm", dataGridView1.NewRowIndex - 1].Tag = i06;
                    dataGridView1["pm", dataGridView1.NewRowIndex - 1].Value = hppm;
                    dataGridView1["gg", dataGridView1.NewRowIndex - 1].Value = ggxh;
                    dataGridView1["dw", dataGridView1.NewRowIndex - 1].Value = dw;
                    // Only del, bm, pm, gg, dw, sl and bz are filled. Price and amount are parsed
                    // but not written to the grid. The quantity is formatted with
                    // Pub.XswFmtStr_Sl, so it shows the same decimals as the total.
                    dataGridView1["sl", dataGridView1.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Sl, quantity);
                    dataGridView1["bz", dataGridView1.NewRowIndex - 1].Value = bz;
                }
            }
            // After F.dgvsum runs, the sl cell of the blank new row is read into txtslsum. That
            // cell must hold a value, or the ToString on the next line fails.
            F.dgvsum(dataGridView1, 5, Pub.XswFmtStr_Sl);
            this.txtslsum.Text = dataGridView1["sl", dataGridView1.NewRowIndex].Value.ToString();
        }
        
        /// <summary>
        /// Copies a grid into a DataTable that has one string column per grid column. Columns are
        /// taken in Columns collection order, and each is named after the grid column's Name rather
        /// than its header, so report fields bind to names such as sl or bm.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dataTable = new DataTable();
            int lastColumnIndex = dgv.Columns.Count - 1;
            for (int index = 0; index <= lastColumnIndex; ++index)
            {
                DataColumn column = new DataColumn(dgv.Columns[index].Name.ToString());
                dataTable.Columns.Add(column);
            }
            // Rows.Count includes the blank new row when the grid shows one. Example: three item
            // rows plus the new row give four table rows, and the last one carries whatever the
            // new row's cells hold.
            int lastRowIndex = dgv.Rows.Count - 1;
            for (int rowIndex = 0; rowIndex <= lastRowIndex; ++rowIndex)
            {
                DataRow row = dataTable.NewRow();
                int lastCellIndex = dgv.Columns.Count - 1;
                for (int columnIndex = 0; columnIndex <= lastCellIndex; ++columnIndex)
                    row[columnIndex] = Convert.ToString(dgv.Rows[rowIndex].Cells[columnIndex].Value);
                dataTable.Rows.Add(row);
            }
            return dataTable;
        }



        /// <summary>
        /// Prints the detail grid through FrmDanPrint with the report named by rdlcName. Both
        /// checks below must pass before any data is built.
        /// </summary>
        private void PrintDan(string rdlcName)
        {
            // F.qxpassByDt(52, "i07") gates printing. On failure only a permission message is
            // shown and nothing is built or opened.
            if (!F.qxpassByDt(52, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            else
            {
                // When F.iMustShCanPrint is 1, printing is refused while lblright still shows the
                // placeholder reviewer text "审核人：-". Any other label text lets printing go ahead.
                if (F.iMustShCanPrint == 1 && this.lblright.Text == "审核人：-")
                {
                    MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    DataSet dataSet = new DataSet();
                    DataTable dataTable = new DataTable();
                    // The table name "sctzd" is also passed to FrmDanPrint as the data source
                    // name, so the report must use that name.
                    dataTable = this.GetDgvToTable(this.dgvmx);
                    dataTable.TableName = "sctzd";
                    dataSet.Tables.Add(dataTable);
                    string MC = "";
                    string format = "";
                    string logoUri = "";
                    string id = "";
                    string ML = "";
                    string fmcr = "";
                    string nd = "";
                    string htth = "";
                    string jg = "";
                    string BL = "";
                    string BR = "";
                    string ZDY1 = "";
                    string DJMC = "";
                    string JEDX = "";
                    string KHINFO = "";
                    string SHDZ = "";
                    string LXDH = "";
                    // The value converted by F.ToDaXie is the formatted sl cell of the blank new
                    // row, the same cell that return_hplst reads for the total.
                    JEDX = F.ToDaXie(this.dgvmx.Rows[this.dgvmx.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString());
                    // Pub.iPrintZbMc set to 1 switches the printed title from Pub.softuser.mc to
                    // Pub.zbMc.
                    if (Pub.iPrintZbMc == 1)
                        MC = Pub.zbMc;
                    else
                        MC = Pub.softuser.mc;
                    format = string.Format("NO.{0}", this.txtscdh.Text);
                    fmcr = string.Format("{0}", this.txtysdh.Text);
                    nd = string.Format("{0}", this.dtxdrq.Value.ToString("yyyy-MM-dd"));
                    id = string.Format("{0}", this.txtscbm.Text);
                    ML = string.Format("{0}", this.txtddkh.Text);
                    htth = string.Format("{0}", this.txtjbr.Text);
                    jg = string.Format("{0}", this.txtdjfz.Text);
                    BL = Pub.softuser.bq;
                    ZDY1 = string.Format("{0}:", this.label2.Text);
                    // Every report parameter is one "name|value" string. The receiving window is
                    // given the whole list, so names and values must not themselves contain "|".
                    ArrayList pmtlalst = new ArrayList();
                    pmtlalst.Add(string.Format("{0}|{1}", "tm1", MC));
                    pmtlalst.Add(string.Format("{0}|{1}", "tm2", this.Text));
                    pmtlalst.Add(string.Format("{0}|{1}", "ml", format));
                    pmtlalst.Add(string.Format("{0}|{1}", "mm", fmcr));
                    pmtlalst.Add(string.Format("{0}|{1}", "mr", id));
                    pmtlalst.Add(string.Format("{0}|{1}", "ml2", ML));
                    pmtlalst.Add(string.Format("{0}|{1}", "mm2", nd));
                    pmtlalst.Add(string.Format("{0}|{1}", "mr2", htth));
                    pmtlalst.Add(string.Format("{0}|{1}", "fz", jg));
                    pmtlalst.Add(string.Format("{0}|{1}", "bl", BL));
                    pmtlalst.Add(string.Format("{0}|{1}", "br", BR));
                    pmtlalst.Add(string.Format("{0}|{1}", "url", "http://www.vendor.example"));
                    pmtlalst.Add(string.Format("{0}|{1}", "zdy1", ZDY1));
                    pmtlalst.Add(string.Format("{0}|{1}", "jedx", JEDX));
                    pmtlalst.Add(string.Format("{0}|{1}", "khinfo", KHINFO));
                    pmtlalst.Add(string.Format("{0}|{1}", "shdz", SHDZ));
                    pmtlalst.Add(string.Format("{0}|{1}", "lxdh", LXDH));
                    pmtlalst.Add(string.Format("{0}|{1}", "djmc", DJMC));
                    pmtlalst.Add(string.Format("{0}|{1}", "qzw1", this.lblGxshr.Text));
                    pmtlalst.Add(string.Format("{0}|{1}", "qzw2", this.lblJdr.Text));
                    pmtlalst.Add(string.Format("{0}|{1}", "qzw3", ""));
                    if (Pub.PrintLogo == 1)
                    {
                        logoUri = string.Format("file:///{0}{1}", Pub.AppPath, Pub.PrintLogoFilename);
                        pmtlalst.Add(string.Format("{0}|{1}", "bm", logoUri));
                    }
                    // Report names containing "_z" also get z1 to z5, the trimmed header texts of
                    // the five extra detail columns, so printed captions follow whatever headers
                    // the grid currently uses.
                    if (rdlcName.IndexOf("_z") >= 0)
                    {
                        pmtlalst.Add(string.Format("{0}|{1}", "z1",
                            this.dgvmx.Columns["dgvMx_s01"].HeaderText.Trim()));
                        pmtlalst.Add(string.Format("{0}|{1}", "z2",
                            this.dgvmx.Columns["dgvMx_s02"].HeaderText.Trim()));
                        pmtlalst.Add(string.Format("{0}|{1}", "z3",
                            this.dgvmx.Columns["dgvMx_s03"].HeaderText.Trim()));
                        pmtlalst.Add(string.Format("{0}|{1}", "z4",
                            this.dgvmx.Columns["dgvMx_s04"].HeaderText.Trim()));
                        pmtlalst.Add(string.Format("{0}|{1}", "z5",
                            this.dgvmx.Columns["dgvMx_s05"].HeaderText.Trim()));
                    }
                    // The order number from txtscdh is passed alone in printdjalst. Show opens the
                    // print window modelessly, so this method returns while the preview is still
                    // open.
                    ArrayList printdjalst = new ArrayList();
                    printdjalst.Add(this.txtscdh.Text);
                    FrmDanPrint frmDanPrint = new FrmDanPrint(dataSet, rdlcName, pmtlalst, dataTable.TableName, printdjalst);
                    frmDanPrint.Show();
                }
            }
        }

        /// <summary>
        /// Prints through Frmfrpt with rptFileName, behind the same permission and review checks as
        /// PrintDan. Frmfrpt receives the DataTable itself rather than a DataSet, and the parameter
        /// list uses keys such as gsmc, s1, x1 and p1 to p20.
        /// </summary>
        private void PrintDanNew(string rptFileName)
        {
            if (!F.qxpassByDt(52, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (F.iMustShCanPrint == 1 && this.lblright.Text == "审核人：-")
                {
                    MessageBox.Show("单据还未审核，不允许打印！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    DataSet dataSet = new DataSet();
                    DataTable dataTable = new DataTable();
                    dataTable = this.GetDgvToTable(this.dgvmx);
                    // This path names the table "sctzdmx", unlike the "sctzd" used by the other
                    // two print methods.
                    dataTable.TableName = "sctzdmx";
                    dataSet.Tables.Add(dataTable);
                    string companyName = "";
                    if (Pub.iPrintZbMc == 1)
                        companyName = Pub.zbMc;
                    else
                        companyName = Pub.softuser.mc;
                    // Single quotes are doubled because the customer text is placed inside a
                    // quoted SQL literal in the three tb_02 lookups below. Example: O'Neil becomes
                    // O''Neil, which SQL reads back as O'Neil.
                    string ddkhSql = this.txtddkh.Text.Replace("'", "''");
                    ArrayList pmtlalst = new ArrayList();
                    pmtlalst.Add(string.Format("{0}|{1}", "gsmc", companyName));
                    pmtlalst.Add(string.Format("{0}|{1}", "s1", Pub.khInfo_rkd));
                    // When Pub.IsTrial is 1, parameter x1 carries Pub.softuser.bq instead of
                    // Pub.btInfo_rkd.
                    if (Pub.IsTrial == 1)
                        pmtlalst.Add(string.Format("{0}|{1}", "x1", Pub.softuser.bq));
                    else
                        pmtlalst.Add(string.Format("{0}|{1}", "x1", Pub.btInfo_rkd));
                    pmtlalst.Add(string.Format("{0}|{1}", "p1", "委外加工单"));
                    pmtlalst.Add(string.Format("{0}|{1}", "p2", this.txtscdh.Text));
                    pmtlalst.Add(string.Format("{0}|{1}", "p3", this.txtddkh.Text));
                    // p4, p14 and p20 come from columns s02, s03 and s04 of the tb_02 row whose
                    // s01 equals the customer text. Each lookup is a separate query.
                    pmtlalst.Add(string.Format("{0}|{1}", "p4", dbSub.GetOneStr(string.Format("select s02 from tb_02 where s01='{0}'", ddkhSql))));
                    pmtlalst.Add(string.Format("{0}|{1}", "p7", this.dtxdrq.Value.ToString("yyyy-MM-dd")));
                    pmtlalst.Add(string.Format("{0}|{1}", "p9", this.txtscbm.Text));
                    pmtlalst.Add(string.Format("{0}|{1}", "p10", this.txtdjfz.Text));
                    pmtlalst.Add(string.Format("{0}|{1}", "p11", "对方经办人："));
                    pmtlalst.Add(string.Format("{0}|{1}", "p12", "主管："));
                    pmtlalst.Add(string.Format("{0}|{1}", "p13", "我方经办人："));
                    pmtlalst.Add(string.Format("{0}|{1}", "p14", dbSub.GetOneStr(string.Format("select s03 from tb_02 where s01='{0}'", ddkhSql))));
                    pmtlalst.Add(string.Format("{0}|{1}", "p16", string.Format("{0}：", this.label2.Text)));
                    pmtlalst.Add(string.Format("{0}|{1}", "p6", this.txtysdh.Text));
                    pmtlalst.Add(string.Format("{0}|{1}", "p18", string.Format("{0}：", "交货日期")));
                    pmtlalst.Add(string.Format("{0}|{1}", "p8", this.dtyjwcrq.Value.ToString("yyyy-MM-dd")));
                    pmtlalst.Add(string.Format("{0}|{1}", "p15", string.Format("{0}：", this.lbldanzdy1.Text)));
                    pmtlalst.Add(string.Format("{0}|{1}", "p5", this.txtdanzdy1.Text));
                    pmtlalst.Add(string.Format("{0}|{1}", "p17", this.lblleft.Text));
                    pmtlalst.Add(string.Format("{0}|{1}", "p19", this.lblright.Text));
                    pmtlalst.Add(string.Format("{0}|{1}", "p20", dbSub.GetOneStr(string.Format("select s04 from tb_02 where s01='{0}'", ddkhSql))));
                    ArrayList printdjalst = new ArrayList();
                    printdjalst.Add(this.txtscdh.Text);
                    // The order number is again passed as the only entry in printdjalst, and the
                    // report window is opened modelessly.
                    Frmfrpt frmfrpt = new Frmfrpt(dataTable, rptFileName, pmtlalst, printdjalst);
                    frmfrpt.Show();
                }
            }
        }

        /// <summary>
        /// A third print path through FrmDanPrint_jz. It checks only the permission and skips the
        /// review gate, so it prints even when lblright still shows the placeholder reviewer.
        /// </summary>
        private void PrintDan_jz(string rdlcName)
        {
            if (!F.qxpassByDt(52, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            else
            {
                // It uses the same "sctzd" table name as PrintDan, built from the same
                // GetDgvToTable copy of dgvmx.
                DataSet dataSet = new DataSet();
                DataTable dataTable = new DataTable();
                dataTable = this.GetDgvToTable(this.dgvmx);
                dataTable.TableName = "sctzd";
                dataSet.Tables.Add(dataTable);
                string MC = "";
                string str1 = "";
                string format = "";
                string ysdh = "";
                string id = "";
                string ML = "";
                string fmcr = "";
                string nd = "";
                string htth = "";
                string jg = "";
                string BL = "";
                string BR = "";
                string ZDY1 = "";
                string DJMC = "";
                // As in PrintDan, the text comes from the formatted sl cell of the blank new row
                // after F.ToDaXie.
                string jedx = F.ToDaXie(this.dgvmx.Rows[this.dgvmx.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString());
                string mc = Pub.softuser.mc;
                format = string.Format("NO.{0}", this.txtscdh.Text);
                ysdh = string.Format("{0}", this.txtysdh.Text);
                id = string.Format("{0}", this.dtxdrq.Value.ToString("yyyy-MM-dd"));
                str1 = string.Format("{0}", this.txtscbm.Text);
                ML = string.Format("{0}", this.txtddkh.Text);
                fmcr = string.Format("{0}", this.txtjbr.Text);
                jg = string.Format("{0}", this.txtdjfz.Text);
                BL = Pub.softuser.bq;
                ZDY1 = string.Format("{0}:", this.label2.Text);
                ArrayList pmtlalst = new ArrayList();
                // tm1 is always Pub.softuser.mc here, because this path ignores the Pub.iPrintZbMc
                // switch. The z1 to z5 captions are never added, whatever rdlcName contains.
                pmtlalst.Add(string.Format("{0}|{1}", "tm1", Pub.softuser.mc));
                pmtlalst.Add(string.Format("{0}|{1}", "tm2", this.Text));
                pmtlalst.Add(string.Format("{0}|{1}", "ml", format));
                pmtlalst.Add(string.Format("{0}|{1}", "mm", ysdh));
                pmtlalst.Add(string.Format("{0}|{1}", "mr", str1));
                pmtlalst.Add(string.Format("{0}|{1}", "ml2", ML));
                pmtlalst.Add(string.Format("{0}|{1}", "mm2", id));
                pmtlalst.Add(string.Format("{0}|{1}", "mr2", fmcr));
                pmtlalst.Add(string.Format("{0}|{1}", "fz", jg));
                pmtlalst.Add(string.Format("{0}|{1}", "bl", BL));
                pmtlalst.Add(string.Format("{0}|{1}", "br", BR));
                pmtlalst.Add(string.Format("{0}|{1}", "url", "http://www.vendor.example"));
                pmtlalst.Add(string.Format("{0}|{1}", "zdy1", ZDY1));
                pmtlalst.Add(string.Format("{0}|{1}", "jedx", jedx));
                pmtlalst.Add(string.Format("{0}|{1}", "khinfo", nd));
                pmtlalst.Add(string.Format("{0}|{1}", "shdz", MC));
                pmtlalst.Add(string.Format("{0}|{1}", "lxdh", htth));
                pmtlalst.Add(string.Format("{0}|{1}", "djmc", DJMC));
                pmtlalst.Add(string.Format("{0}|{1}", "qzw1", this.lblGxshr.Text));
                pmtlalst.Add(string.Format("{0}|{1}", "qzw2", this.lblJdr.Text));
                pmtlalst.Add(string.Format("{0}|{1}", "qzw3", ""));
                if (Pub.PrintLogo == 1)
                {
                    // str1, which already went into "mr", is reused for the logo URI. This is safe
                    // only because "mr" was added to the list before str1 is overwritten.
                    str1 = string.Format("file:///{0}{1}", Pub.AppPath, Pub.PrintLogoFilename);
                    pmtlalst.Add(string.Format("{0}|{1}", "bm", str1));
                }
                // FrmDanPrint_jz receives the data set, the report name, the parameters and the
                // table name, but no order-number list.
                FrmDanPrint_jz frmDanPrintJz = new FrmDanPrint_jz(dataSet, rdlcName, pmtlalst, dataTable.TableName);
                frmDanPrintJz.Show();
            }
        }
    }
}
