/*
 * Holds the controls of a production order form together with its startup, edit-mode switching,
 * line entry and printing code. On load the form drops to read-only mode, sets the date filters,
 * fills the filter combos from the database and makes sure the caption for custom field 1 exists
 * in tb_07. It then runs the search. The add button calls EditUI, sets isAdd, clears detailGrid
 * and puts a prompt into its first cell. Lines picked in the goods selector or imported are
 * written into detailGrid, and the quantity total read from the grid's new row is copied to
 * quantityTotalBox. Both print paths convert detailGrid with GetDgvToTable and pass header values
 * as "key|value" strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    public partial class ProductionOrderForm : Form
    {
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip MeuDgvDetail;
        private ToolStripMenuItem meuDelRow;
        private ContextMenuStrip rMnu_dgvdanlist;
        private ToolStripMenuItem rMnu01;
        private ContextMenuStrip rMnu_dandetail;
        private ToolStripMenuItem rMnu_dgvdandetail_01;
        private StatusStrip ztl;
        private ToolStripStatusLabel statusLabel;
        private ToolStrip toolbar;
        private ToolStripButton tsbZJ;
        private ToolStripButton tsbXG;
        private ToolStripButton tsbSC;
        private ToolStripButton saveButton;
        private ToolStripButton cancelButton;
        private ToolStripButton auditButton;
        private ToolStripButton tsbFs;
        private ToolStripButton tsbJd;
        private ToolStripButton tsbFjd;
        private ToolStripDropDownButton tsbDY;
        private ToolStripMenuItem tsbPrinDanLb01;
        /// <summary>
        /// printdan01b, printdan02b and printdan03b each head a standard template item and five
        /// custom ones for A4, 240x140 and 240x93 paper.
        /// </summary>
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
        private ToolStripMenuItem 打印我的专用模版ToolStripMenuItem;
        private ToolStripMenuItem tsbPrint21_24;
        private ToolStripMenuItem tsbPrint19;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem 打印240x93毫米ToolStripMenuItem;
        private ToolStripMenuItem 打印240x140毫米ToolStripMenuItem;
        private ToolStripMenuItem 打印240x280毫米ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem p自定义纸张设置ToolStripMenuItem;
        private ToolStripButton tsbDr;
        private ToolStripButton tsbDC;
        private ToolStripButton tsbGb;
        private TabPage Tp02;
        private Label lblleft;
        private Label lblright;
        private GroupBox gpmx;
        private Button btn_Select2;
        private Button btn_Select;
        private ComboBox customField1Box;
        private Label lbldanzdy1;
        private DateTimePicker expectedFinishDatePicker;
        private Label label6;
        private ComboBox prodDeptBox;
        private ComboBox orderCustomerBox;
        private Label closerLabel;
        private Label processAuditorLabel;
        private TextBox quantityTotalBox;
        private Label label7;
        private TextBox operatorBox;
        private Label label3;
        private Label LblS09;
        private TextBox remarkBox;
        /// <summary>
        /// Cells are addressed by column Name (del, bm, pm, gg, dw, sl, bz, dgvMx_s01 to
        /// dgvMx_s05), and the new row's sl cell is where the quantity total is read.
        /// </summary>
        private DataGridView detailGrid;
        private DataGridViewLinkColumn del;
        private DataGridViewTextBoxColumn productCodeColumn;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn gg;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn detailQuantityColumn;
        private DataGridViewTextBoxColumn dgvMx_s01;
        private DataGridViewTextBoxColumn dgvMx_s02;
        private DataGridViewTextBoxColumn dgvMx_s03;
        private DataGridViewTextBoxColumn dgvMx_s04;
        private DataGridViewTextBoxColumn dgvMx_s05;
        private DataGridViewTextBoxColumn bz;
        private DataGridViewTextBoxColumn pictureColumn;
        private DataGridViewTextBoxColumn hpz1;
        private DataGridViewTextBoxColumn hpz2;
        private DataGridViewTextBoxColumn hpz3;
        private DataGridViewTextBoxColumn firstAmountColumn;
        private DataGridViewTextBoxColumn secondAmountColumn;
        private TextBox sourceOrderBox;
        private Label label2;
        private Label label1;
        private DateTimePicker orderDatePicker;
        private TextBox orderNumberBox;
        private Label LblS02;
        private Label LblS03;
        private Label LblS01;
        private Label LblTitel;
        private Label LblID;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private TabPage Tp01;
        private GroupBox gplb;
        private ComboBox cmbFw;
        private Label label15;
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
        /// <summary>
        /// The header of the danzdy1 column is replaced at load by the caption read from tb_07.
        /// </summary>
        private DataGridView listGrid;
        private DataGridViewCheckBoxColumn selectColumn;
        private DataGridViewTextBoxColumn orderNumberColumn;
        private DataGridViewTextBoxColumn sourceOrderColumn;
        private DataGridViewTextBoxColumn customField1Column;
        private DataGridViewTextBoxColumn orderDateColumn;
        private DataGridViewTextBoxColumn expectedFinishColumn;
        private DataGridViewTextBoxColumn customerColumn;
        private DataGridViewTextBoxColumn prodDeptColumn;
        private DataGridViewTextBoxColumn dgvlb_hpbm;
        private DataGridViewTextBoxColumn dgvlb_hppm;
        private DataGridViewTextBoxColumn dgvlb_ggxh;
        private DataGridViewTextBoxColumn dgvlb_dw;
        private DataGridViewTextBoxColumn quantityColumn;
        private DataGridViewTextBoxColumn dgvlb_zdy1;
        private DataGridViewTextBoxColumn dgvlb_zdy2;
        private DataGridViewTextBoxColumn dgvlb_zdy3;
        private DataGridViewTextBoxColumn dgvlb_zdy4;
        private DataGridViewTextBoxColumn dgvlb_zdy5;
        private DataGridViewTextBoxColumn dgvlb_hpbz;
        private DataGridViewTextBoxColumn operatorColumn;
        private DataGridViewTextBoxColumn makerColumn;
        private DataGridViewTextBoxColumn auditorColumn;
        private DataGridViewTextBoxColumn processAuditorColumn;
        private DataGridViewTextBoxColumn closerColumn;
        private DataGridViewTextBoxColumn remarkColumn;
        private TabControl Tc;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        /// <summary>
        /// Set by tsbZJ_Click after EditUI and cleared only in UnEditUI; it tells an add apart from
        /// a modify.
        /// </summary>
        private bool isAdd;
        private int exesqlreturn;
        private System.Collections.ArrayList pendingSqlList = new System.Collections.ArrayList();

        public ProductionOrderForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because detailGrid does not exist before then.
            BomListBuilder.KeepNewRowValues(detailGrid);
        }

        //Excel导入的货品
        private void return_hplst(System.Collections.ArrayList hplst)
        {
            // An import replaces every existing line instead of adding to them.
            detailGrid.Rows.Clear();
            foreach (object o in hplst)
            {
                // Fields are split on '|': field 0 becomes the int Tag of bm, fields 1 to 4 go to
                // bm, pm, gg and dw, field 5 to sl and field 8 to bz. An entry with fewer than 9
                // fields throws.
                string[] jg = o.ToString().Split('|');
                detailGrid.Rows.Add();
                // After Rows.Add the added line sits just above the new-row placeholder: in an
                // empty grid the line is row 0, the placeholder moves to 1, and r is 0.
                int r = detailGrid.NewRowIndex - 1;
                detailGrid["del", r].Value = "X";
                detailGrid["bm", r].Value = jg[1];
                detailGrid["bm", r].Tag = Convert.ToInt32(jg[0]);
                detailGrid["pm", r].Value = jg[2];
                detailGrid["gg", r].Value = jg[3];
                detailGrid["dw", r].Value = jg[4];
                // The quantity is parsed as double, converted to decimal and formatted with
                // XswFmtStr_Sl; text that is not a number throws a FormatException.
                detailGrid["sl", r].Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(Convert.ToDouble(jg[5])));
                detailGrid["bz", r].Value = jg[8];
            }
            // Column index 5 must stay the sl column, because the total is read back from the new
            // row's sl cell right after the sum.
            BomListBuilder.dgvsum(detailGrid, 5, AppSettings.XswFmtStr_Sl);
            quantityTotalBox.Text = detailGrid["sl", detailGrid.NewRowIndex].Value.ToString();
        }

        public DataTable GetDgvToTable(DataGridView dgv)
        {
            // The table has one text column per grid column, named after the grid column's Name
            // and including hidden columns. That keeps report fields tied to grid column names.
            DataTable dt = new DataTable();

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[i].Name.ToString());
                dt.Columns.Add(dc);
            }

            // Rows.Count includes the new row, so its values (including the summed quantity)
            // become the last table row.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Convert.ToString turns null cells into empty strings, so the table never
                    // holds DBNull.
                    dr[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private void PrintDan(string rdlcName)
        {
            // Printing requires permission i07.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt = GetDgvToTable(this.detailGrid);
            // sctzd is the table name FrmDanPrint receives alongside the template name.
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
            // The total quantity is taken from the new row's sl cell as displayed and passed
            // through ToDaXie for the jedx entry.
            jedx = BomListBuilder.ToDaXie(detailGrid.Rows[this.detailGrid.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString());
            // zbMc is used when iPrintZbMc is 1; otherwise softuser.mc is used.
            if (AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppSettings.zbMc;
            }
            else
            {
                gsmc = AppSettings.softuser.mc;
            }
            string tm2 = Text;
            // The order number is printed with the prefix "NO.".
            lsqdd = string.Format("NO.{0}", orderNumberBox.Text);
            mm = string.Format("{0}", sourceOrderBox.Text);
            mm2 = string.Format("{0}", orderDatePicker.Value.ToString("yyyy-MM-dd"));
            ml = string.Format("{0}", prodDeptBox.Text);
            ml2 = string.Format("{0}", orderCustomerBox.Text);
            mr = string.Format("{0}", operatorBox.Text);
            fz = string.Format("{0}", remarkBox.Text);
            bl = AppSettings.softuser.bq;
            zdy1 = string.Format("{0}:", label2.Text);
            // Keys and variables do not line up: key ml carries lsqdd, key mr carries the
            // department held in ml, and key mr2 carries the operator held in mr. Edit the key
            // strings rather than the variables.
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
            // qzw1 and qzw2 print the full label texts, prefixes included, and qzw3 is blank.
            printList.Add(string.Format("{0}|{1}", "qzw1", processAuditorLabel.Text));
            printList.Add(string.Format("{0}|{1}", "qzw2", closerLabel.Text));
            printList.Add(string.Format("{0}|{1}", "qzw3", ""));
            #region 打印logo信息
            // The logo entry is added only when PrintLogo is 1.
            if (AppSettings.PrintLogo == 1)
            {
                bm = string.Format("file:///{0}{1}", AppSettings.AppPath, AppSettings.PrintLogoFilename);
                printList.Add(string.Format("{0}|{1}", "bm", bm));
            }

            // Templates whose name contains "_z" also get the trimmed headers of the five custom
            // detail columns as z1 to z5.
            if (rdlcName.IndexOf("_z") >= 0)
            {
                printList.Add(string.Format("{0}|{1}", "z1", detailGrid.Columns["dgvMx_s01"].HeaderText.Trim()));
                printList.Add(string.Format("{0}|{1}", "z2", detailGrid.Columns["dgvMx_s02"].HeaderText.Trim()));
                printList.Add(string.Format("{0}|{1}", "z3", detailGrid.Columns["dgvMx_s03"].HeaderText.Trim()));
                printList.Add(string.Format("{0}|{1}", "z4", detailGrid.Columns["dgvMx_s04"].HeaderText.Trim()));
                printList.Add(string.Format("{0}|{1}", "z5", detailGrid.Columns["dgvMx_s05"].HeaderText.Trim()));
            }
            #endregion
            // The print window is modeless, so the form stays usable while it is open.
            FrmDanPrint fdp = new FrmDanPrint(ds, rdlcName, printList, dt.TableName);
            fdp.Show();
        }

        private void PrintDanNew(string rptFileName)
        {
            // Printing requires permission i07.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt = GetDgvToTable(this.detailGrid);
            // The table is named sctzdmx, unlike the sctzd used by PrintDan.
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

            // x1 takes softuser.bq when IsTrial is 1 and btInfo_rkd otherwise. p1 is the fixed
            // text 生产单, the label entries end with a full-width colon, and p4, p14, p17, p19 and
            // p20 are sent empty.
            ArrayList printList = new ArrayList() {
               string.Format("{0}|{1}","gsmc",gsmc),
               string.Format("{0}|{1}","s1",AppSettings.khInfo_rkd),
                           string.Format("{0}|{1}","x1",(AppSettings.IsTrial==1?AppSettings.softuser.bq:AppSettings.btInfo_rkd)),
               string.Format("{0}|{1}","p1",("生产单")),
               string.Format("{0}|{1}","p2",orderNumberBox.Text),
               string.Format("{0}|{1}","p3",orderCustomerBox.Text),
               string.Format("{0}|{1}","p4",""),
               string.Format("{0}|{1}","p7",orderDatePicker.Value.ToString("yyyy-MM-dd")),
               string.Format("{0}|{1}","p9",prodDeptBox.Text),
               string.Format("{0}|{1}","p10",remarkBox.Text),
               string.Format("{0}|{1}","p11","对方经办人："),
               string.Format("{0}|{1}","p12","主管："),
               string.Format("{0}|{1}","p13","我方经办人："),
               string.Format("{0}|{1}","p14",""),
               string.Format("{0}|{1}","p16",string.Format("{0}：",label2.Text)),
               string.Format("{0}|{1}","p6",sourceOrderBox.Text),
               string.Format("{0}|{1}","p18",string.Format("{0}：","预计完成")),
               string.Format("{0}|{1}","p8",expectedFinishDatePicker.Value.ToString("yyyy-MM-dd")),
               string.Format("{0}|{1}","p15",string.Format("{0}：",lbldanzdy1.Text)),
               string.Format("{0}|{1}","p5",customField1Box.Text),
               string.Format("{0}|{1}","p17",""),
               string.Format("{0}|{1}","p19",""),
               string.Format("{0}|{1}","p20","")
            };

            // ReportPreviewForm is given the DataTable itself instead of the DataSet built above.
            ReportPreviewForm fdp = new ReportPreviewForm(dt, rptFileName, printList);
            fdp.Show();
        }

        public void EditUI()
        {
            // The list and filter group are disabled so the selected order cannot change during an
            // edit.
            listGrid.Enabled = false;
            gplb.Enabled = false;

            tsbXG.Visible = false;
            tsbSC.Visible = false;
            tsbDY.Visible = false;
            tsbDC.Visible = false;
            tsbZJ.Visible = false;
            auditButton.Visible = false;
            tsbFs.Visible = false;
            tsbJd.Visible = false;
            tsbFjd.Visible = false;

            cancelButton.Visible = true;
            saveButton.Visible = true;

            orderNumberBox.Enabled = true;
            sourceOrderBox.Enabled = true;
            orderCustomerBox.Enabled = true;
            prodDeptBox.Enabled = true;
            orderDatePicker.Enabled = true;
            expectedFinishDatePicker.Enabled = true;
            operatorBox.Enabled = true;
            remarkBox.Enabled = true;
            this.customField1Box.Enabled = true;
            this.btn_Select.Enabled = true;
            this.btn_Select2.Enabled = true;
            // Only del, sl, bz and dgvMx_s01 to dgvMx_s05 are unlocked; a newly editable column
            // must also be locked again in UnEditUI.
            detailGrid.Columns["del"].Visible = true;
            detailGrid.Columns["sl"].ReadOnly = false;
            detailGrid.Columns["bz"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s01"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s02"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s03"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s04"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s05"].ReadOnly = false;
            // Switching to the detail tab comes last, after every control is already in edit
            // state.
            Tc.SelectedIndex = 1;
        }

        public void UnEditUI()
        {
            listGrid.Enabled = true;
            gplb.Enabled = true;

            // This mirrors EditUI but does not change the selected tab.
            tsbXG.Visible = true;
            tsbSC.Visible = true;
            tsbDY.Visible = true;
            tsbDC.Visible = true;
            tsbZJ.Visible = true;
            auditButton.Visible = true;
            tsbFs.Visible = true;
            tsbJd.Visible = true;
            tsbFjd.Visible = true;

            saveButton.Visible = false;
            cancelButton.Visible = false;
            orderNumberBox.Enabled = false;
            sourceOrderBox.Enabled = false;
            orderCustomerBox.Enabled = false;
            prodDeptBox.Enabled = false;
            orderDatePicker.Enabled = false;
            expectedFinishDatePicker.Enabled = false;
            operatorBox.Enabled = false;
            remarkBox.Enabled = false;
            // Clearing isAdd here means every path that returns to read-only mode also ends add
            // mode.
            isAdd = false;
            this.customField1Box.Enabled = false;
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

        private void s_r_xgdw(List<string> _xgdwlst)
        {
            // Only the first returned entry is used, and only its text before the first
            // AppSettings.ch separator; an empty list leaves the box unchanged.
            if (_xgdwlst.Count > 0)
            {
                string[] txtddkh_str = _xgdwlst[0].Trim().Split(AppSettings.ch);
                orderCustomerBox.Text = txtddkh_str[0].Trim();
            }
        }

        private void s_r_xgdw2(List<string> _xgdwlst)
        {
            // Applies the same first-entry, first-part rule to the production department box.
            if (_xgdwlst.Count > 0)
            {
                string[] txtscbm_str = _xgdwlst[0].Trim().Split(AppSettings.ch);
                prodDeptBox.Text = txtscbm_str[0].Trim();
            }
        }

        void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            try
            {
                DataGridView dgv = this.detailGrid;

                // If the current cell still holds the prompt text from tsbZJ_Click, a new line is
                // added; otherwise the current row is overwritten. A null CurrentCell or value
                // throws, and the catch shows the exception as a message box.
                if (dgv.CurrentCell.Value.ToString() == "点击这里添加货品")
                {
                    dgv.Rows.Add();

                    // The added line is addressed as NewRowIndex - 1, just above the new-row
                    // placeholder.
                    dgv["del", dgv.NewRowIndex - 1].Value = "X";
                    dgv["bm", dgv.NewRowIndex - 1].Value = hpBM;
                    dgv["bm", dgv.NewRowIndex - 1].Tag = hpID;
                    dgv["pm", dgv.NewRowIndex - 1].Value = hpPM;
                    dgv["gg", dgv.NewRowIndex - 1].Value = hpGG;
                    dgv["dw", dgv.NewRowIndex - 1].Value = hpDW;
                    // Each picked item starts with quantity 1 in the XswFmtStr_Sl format and an
                    // empty remark, whether it is added or overwrites a row.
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

                // The total is recomputed after every pick, so the total box follows replacements
                // as well as additions.
                BomListBuilder.dgvsum(dgv, 5, AppSettings.XswFmtStr_Sl);
                quantityTotalBox.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void FrmSctzd_Load(object sender, EventArgs e)
        {
            // The form opens at the top-left corner of its container.
            this.Left = 0;
            this.Top = 0;

            // Starting in read-only mode also resets isAdd.
            UnEditUI();

            // The order-date filter runs from BomListBuilder.FirstDay of today to today, and the
            // expected-finish filter from FirstDay to LastDay of today.
            dtxdrqfrom.Value = BomListBuilder.FirstDay(DateTime.Today);
            dtxdrqto.Value = DateTime.Today;
            dtyjwcrqfrom.Value = BomListBuilder.FirstDay(DateTime.Today);
            dtyjwcrqto.Value = BomListBuilder.LastDay(DateTime.Today);


            // Each gxf combo is preset to its second item; a combo with fewer than two items
            // throws ArgumentOutOfRangeException.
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
            // The filter combos are filled from tb_06, tb_55 and tb_02, always with the extra
            // argument 1.
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", cmbjdr, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", zdrcz, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", shrcz, 1);
            BomListBuilder.setDbtocmb("select distinct s06 from tb_55 order by s06", jbrcz, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", ddkhcz, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", scbmcz, 1);
            BomListBuilder.setDbtocmb("select s13 from tb_55 where i99=0 order by s13", this.txtdanzdy1_cz, 1);
            string s02 = "";
            // The caption for custom field 1 is stored in tb_07 under i99=1901.
            s02 = Sub.GetOneStr("select s02 from tb_07 where i99=1901");
            // When the caption is empty or missing, the default 自己设置 is written back: the row is
            // updated if it exists and inserted otherwise, so the next load finds it.
            if (string.IsNullOrEmpty(s02))
            {
                s02 = "自己设置";
                List<object[]> sqlList_t1 = new List<object[]>();
                BomListBuilder.AddParamSql(sqlList_t1, Sub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s02=@p0 where i99=1901" : "insert into tb_07 (s02,i99) values (@p0,1901)", s02);
                BomListBuilder.ExecParamBatch(sqlList_t1);
            }
            // One caption feeds the edit label, the search label and the list column header, so
            // the three always match.
            this.lbldanzdy1.Text = s02;
            this.lbldanzdy1_cz.Text = this.lbldanzdy1.Text;
            listGrid.Columns["danzdy1"].HeaderText = lbldanzdy1.Text;
            // The list is filled once as soon as the form opens.
            Bt_Cz_Click(this.Bt_Cz, null);

        }    
        
        private void tsbGb_Click(object sender, EventArgs e)
        {
            // Forces a garbage collection before the form closes.
            GC.Collect();
            this.Close();
        }

        private void tsbZJ_Click(object sender, EventArgs e)
        {
            // Adding an order requires permission i02.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            EditUI();
            isAdd = true;

            detailGrid.Rows.Clear();
            orderDatePicker.Value = DateTime.Now;
            // The expected finish date defaults to ten days after today.
            expectedFinishDatePicker.Value = System.DateTime.Today.AddDays(10);

            // Customers come from tb_02 rows with i01 0 or 2, and departments from rows with i01
            // 2. The first item is selected only when the combo has items.
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", orderCustomerBox);
            if (orderCustomerBox.Items.Count > 0)
            {
                orderCustomerBox.SelectedIndex = 0;
            }

            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", prodDeptBox);
            if (prodDeptBox.Items.Count > 0)
            {
                prodDeptBox.SelectedIndex = 0;
            }

            BomListBuilder.setDbtocmb("select s13 from tb_55 where i99=0 order by s13", customField1Box, 1);

            // The order number box shows fixed text instead of a number while adding.
            orderNumberBox.Text = "系统自动生成";
            sourceOrderBox.Text = "";
            operatorBox.Text = "";
            remarkBox.Text = "";
            quantityTotalBox.Text = "0";
            lblleft.Text = string.Format("制单人：{0}", AppSettings.CurrentOperator.Name);
            lblright.Text = string.Format("审核人：-");
            processAuditorLabel.Text = string.Format("工序审核人：-");
            closerLabel.Text = string.Format("结单人：-");
            // After Clear only the new row remains, so the prompt goes into its bm cell;
            // selecthp_MyEvnt compares against this exact text.
            if (detailGrid.Rows.Count > 0)
            {
                detailGrid.CurrentCell = detailGrid["bm", 0];
                detailGrid.CurrentCell.Value = "点击这里添加货品";
            }
        }
    }
}
