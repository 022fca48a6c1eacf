/*
 * Prints a processing order that this partial Form holds in a header of text boxes and date
 * pickers, a detail grid dgvmx and a second grid dgvmx_Fx. Each of the three print methods first
 * checks a permission through dll.F.qxpassByDt. It then flattens one or both grids into string
 * DataTables with GetDgvToTable and packs header values into an ArrayList of "name|value" strings.
 * Both go to a report window that is shown without blocking. PrintDan sends one table to
 * FrmDanPrint, PrintDanNewPos sends both grids to FrmfrptNew, and PrintDanNew sends only the
 * dgvmx_Fx table to Frmfrpt, while the company name source, logo and trial flag are read from
 * static dll.Pub fields at print time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;   //NameValueCollection
using Microsoft.VisualBasic;            //Interaction
using dll;
using FastReport;
using FastReport.Utils;
using Production.UI;

namespace MiNiCK.UI
{
    public partial class FrmWwjgd_Fx_Bom : Form
    {
        //程序变量：
        static Thread TD;
        private bool isAdd = false;
        private int exesqlreturn = 0;
        //代替生成的语句放置变量
        ArrayList tmpsqlstrlst = new ArrayList();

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
        private TextBox txtjbr;
        private Label label3;
        private Label LblS09;
        private TextBox txtdjfz;
        private DataGridView dgvmx;
        private TextBox txtysdh;
        private Label label2;
        private Label label1;
        private DateTimePicker dtxdrq;
        private TextBox txtscdh;
        private Label LblS02;
        private Label LblS03;
        private Label LblS01;
        private ToolStripDropDownButton tsbDY;
        private ToolStripMenuItem tsbPrinDanLb01;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem p自定义纸张设置ToolStripMenuItem;
        private CheckBox chkEasyShow;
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
        private Button btn_ckd;
        private Label label12;
        private DataGridView dgvmx_Fx;
        private ComboBox cmbFw;
        private Label label15;
        private LinkLabel link_dc_fx;
        private ToolStripMenuItem 我的专用模版ToolStripMenuItem;
        private ToolStripMenuItem bt_Print_pos;
        private LinkLabel lk_YunDaochu_fx;
        private LinkLabel lk_YunDaochu;
        private LinkLabel link_dc;
        private System.Windows.Forms.Timer timer1;
        private ComboBox cmbRqTjfw;
        private ToolStripMenuItem 标准格式ToolStripMenuItem;
        private DataGridViewLinkColumn del;
        private DataGridViewTextBoxColumn bm;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn gg;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn sl;
        private DataGridViewTextBoxColumn dj;
        private DataGridViewTextBoxColumn je;
        private DataGridViewTextBoxColumn jgyq;
        private DataGridViewTextBoxColumn dgvMx_s01;
        private DataGridViewTextBoxColumn dgvMx_s02;
        private DataGridViewTextBoxColumn dgvMx_s03;
        private DataGridViewTextBoxColumn dgvMx_s04;
        private DataGridViewTextBoxColumn dgvMx_s05;
        private DataGridViewTextBoxColumn bz;
        private DataGridViewTextBoxColumn s20;
        private DataGridViewTextBoxColumn hpz1;
        private DataGridViewTextBoxColumn hpz2;
        private DataGridViewTextBoxColumn hpz3;
        private DataGridViewTextBoxColumn szz1;
        private DataGridViewTextBoxColumn szz2;
        private ToolStripMenuItem 打印204x140ToolStripMenuItem;
        private ToolStripMenuItem 打印240x280ToolStripMenuItem;
        private DataGridViewLinkColumn del_Fx;
        private DataGridViewCheckBoxColumn chk_fx;
        private DataGridViewTextBoxColumn bm_Fx;
        private DataGridViewTextBoxColumn pm_Fx;
        private DataGridViewTextBoxColumn gg_Fx;
        private DataGridViewTextBoxColumn dw_Fx;
        private DataGridViewTextBoxColumn yl_Fx;
        private DataGridViewTextBoxColumn zzsl_Fx;
        private DataGridViewTextBoxColumn kcs_Fx;
        private DataGridViewTextBoxColumn sl_Fx;
        private DataGridViewTextBoxColumn ylsl_Fx;
        private DataGridViewTextBoxColumn wlsl_Fx;
        private DataGridViewTextBoxColumn z1_Fx;
        private DataGridViewTextBoxColumn z2_Fx;
        private DataGridViewTextBoxColumn z3_Fx;
        private DataGridViewTextBoxColumn z4_Fx;
        private DataGridViewTextBoxColumn z5_Fx;
        private DataGridViewTextBoxColumn bz_Fx;
        private DataGridViewTextBoxColumn s20_Fx;
        private LinkLabel lnk_Fjgl;
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn scdh;
        private DataGridViewTextBoxColumn danzdy1;
        private DataGridViewTextBoxColumn danzdy2;
        private DataGridViewTextBoxColumn danzdy3;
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

        /// <summary>
        /// The paint styles are set before any control exists, and UpdateStyles then applies those
        /// style bits; dgvlb has no initializer, so it is handed to F.YouHuaDgv only after
        /// InitializeComponent has run.
        /// </summary>
        public FrmWwjgd_Fx_Bom()
        {
            //less flickery update
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            InitializeComponent();
            F.YouHuaDgv(dgvlb);
        }

        /// <summary>
        /// Shows the shared WaitFormService indicator and sets its text with an elapsed count fixed
        /// at 1; any exception from either call is swallowed, so a failure to show the indicator
        /// never stops the caller.
        /// </summary>
        private void ShowWaitForm()
        {
            try
            {
                WaitFormService.Show();
                WaitFormService.SetText(String.Format("正在执行 ，请耐心等待....已耗时{0}秒",1));
            }
            catch { }
        }
        /// <summary>
        /// 执行此方法后系统处于假死状态，直到读取完毕方才解除
        /// </summary>
        private void ShowWaitFrm()
        {
            // The wait dialog opens only while the static thread TD is still alive; ShowDialog is
            // modal, so this method does not return until that dialog is closed.
            if (TD.IsAlive == true)
            {
                frmWaiting f = new frmWaiting("正在努力加载中！请稍候...");
                f.ShowDialog();
            }

        }
        /// <summary>
        /// Copies a grid into a DataTable for the report engines: one column per grid column, named
        /// by the grid column's Name rather than its HeaderText, and one row per grid row. Cells
        /// are matched by index, so the table follows dgv.Columns index order, not the order shown
        /// on screen. Every entry in dgv.Rows is copied, including the trailing new-row placeholder
        /// when the grid shows one.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                // A DataColumn created with only a name has DataType string, so numeric cells
                // reach the reports as text.
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Convert.ToString turns a null cell value into an empty string, so blank
                    // cells never leave DBNull in the table.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Opens FrmDanPrint for the report rdlcName with dgvmx copied as table "sctzd" and about
        /// twenty header parameters, plus optional logo and column-caption entries.
        /// </summary>
        private void PrintDan(string rdlcName)
        {
            // Without the permission, a message box is shown and nothing is built or printed.
            if (!dll.F.qxpassByDt(53, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt = GetDgvToTable(dgvmx);
            dt.TableName = "sctzd";
            ds.Tables.Add(dt);
            // Every parameter value starts empty; khinfo, br, shdz, lxdh, djmc and qzw3 stay
            // empty, so the report still receives each of those names but with no value.
            string mc = string.Empty;
            string col_name01 = string.Empty, col_name02 = string.Empty, col_name03 = string.Empty, col_name04 = string.Empty, col_name05 = string.Empty;
            string title = string.Empty;
            string ml = string.Empty;
            string mr = string.Empty;
            string ml2 = string.Empty;
            string mm2 = string.Empty;
            string mr2 = string.Empty;
            string fz = string.Empty;
            string bl = string.Empty;
            string br = string.Empty;
            string url = string.Empty;
            string mm = string.Empty;
            string zdy1 = string.Empty;
            string jedx = string.Empty;
            string khinfo = string.Empty;
            string shdz = string.Empty;
            string lxdh = string.Empty;
            string djmc = string.Empty;
            string qzw1 = string.Empty;
            string qzw2 = string.Empty;
            string qzw3 = string.Empty;
            // jedx is the formatted sl cell of the row at dgvmx.NewRowIndex, passed through
            // F.ToDaXie.
            jedx = F.ToDaXie(dgvmx.Rows[dgvmx.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString());
            // tm1: dll.Pub.zbMc when iPrintZbMc equals 1; any other value, including 0, picks the
            // current softuser's mc.
            if (dll.Pub.iPrintZbMc == 1)
            {
                mc = dll.Pub.zbMc;
            }
            else
            {
                mc = dll.Pub.softuser.mc;
            }
            // tm2 is the form's own caption.
            title = this.Text;
            // When txtscdh holds A001, ml becomes "NO.A001" and is later sent as "ml|NO.A001".
            ml = string.Format("NO.{0}", txtscdh.Text);
            mm = string.Format("{0}", txtysdh.Text);

            // The order date is always sent as yyyy-MM-dd text, whatever the display format of
            // dtxdrq.
            mm2 = string.Format("{0}", dtxdrq.Value.ToString("yyyy-MM-dd"));
            mr = string.Format("{0}", txtscbm.Text);
            ml2 = string.Format("{0}", txtddkh.Text);
            mr2 = string.Format("{0}", txtjbr.Text);
            fz = string.Format("{0}", txtdjfz.Text);
            bl = dll.Pub.softuser.bq;

            khinfo = string.Empty;
            zdy1 = string.Format("{0}:", label2.Text);
            br = string.Empty;
            url = "http://www.softvendor.example";
            qzw1 = lblGxshr.Text;
            qzw2 = lblJdr.Text;
            // Each parameter is one "name|value" string, with the name before the first bar and
            // the value after it.
            ArrayList sl_CanShu = new ArrayList();
            sl_CanShu.Add(string.Format("{0}|{1}", "tm1", mc));
            sl_CanShu.Add(string.Format("{0}|{1}", "tm2", title));
            sl_CanShu.Add(string.Format("{0}|{1}", "ml", ml));
            sl_CanShu.Add(string.Format("{0}|{1}", "mm", mm));
            sl_CanShu.Add(string.Format("{0}|{1}", "mr", mr));
            sl_CanShu.Add(string.Format("{0}|{1}", "ml2", ml2));
            sl_CanShu.Add(string.Format("{0}|{1}", "mm2", mm2));
            sl_CanShu.Add(string.Format("{0}|{1}", "mr2", mr2));
            sl_CanShu.Add(string.Format("{0}|{1}", "fz", fz));
            sl_CanShu.Add(string.Format("{0}|{1}", "bl", bl));
            sl_CanShu.Add(string.Format("{0}|{1}", "br", br));
            sl_CanShu.Add(string.Format("{0}|{1}", "url", url));
            sl_CanShu.Add(string.Format("{0}|{1}", "zdy1", zdy1));

            sl_CanShu.Add(string.Format("{0}|{1}", "jedx", jedx));
            sl_CanShu.Add(string.Format("{0}|{1}", "khinfo", khinfo));

            sl_CanShu.Add(string.Format("{0}|{1}", "shdz", shdz));
            sl_CanShu.Add(string.Format("{0}|{1}", "lxdh", lxdh));
            sl_CanShu.Add(string.Format("{0}|{1}", "djmc", djmc));
            sl_CanShu.Add(string.Format("{0}|{1}", "qzw1", qzw1));
            sl_CanShu.Add(string.Format("{0}|{1}", "qzw2", qzw2));
            sl_CanShu.Add(string.Format("{0}|{1}", "qzw3", qzw3));

            if (dll.Pub.PrintLogo == 1)
            {
                col_name01 = string.Format("file:///{0}{1}", dll.Pub.AppPath, dll.Pub.PrintLogoFilename);

                sl_CanShu.Add(string.Format("{0}|{1}", "bm", col_name01));
            }

            // Any report name that contains "_z" also gets z1 to z5, the trimmed header texts of
            // columns dgvMx_s01 to dgvMx_s05, so those captions print as they are set in the grid.
            if (rdlcName.IndexOf("_z") >= 0)
            {
                sl_CanShu.Add(string.Format("{0}|{1}", "z1", dgvmx.Columns["dgvMx_s01"].HeaderText.Trim()));
                sl_CanShu.Add(string.Format("{0}|{1}", "z2", dgvmx.Columns["dgvMx_s02"].HeaderText.Trim()));
                sl_CanShu.Add(string.Format("{0}|{1}", "z3", dgvmx.Columns["dgvMx_s03"].HeaderText.Trim()));
                sl_CanShu.Add(string.Format("{0}|{1}", "z4", dgvmx.Columns["dgvMx_s04"].HeaderText.Trim()));
                sl_CanShu.Add(string.Format("{0}|{1}", "z5", dgvmx.Columns["dgvMx_s05"].HeaderText.Trim()));
            }

            // rptName carries a single empty string, and the table name passed matches
            // dt.TableName set above.
            ArrayList rptName = new ArrayList();
            rptName.Add("");
            FrmDanPrint f = new FrmDanPrint(ds, rdlcName, sl_CanShu, dt.TableName, rptName);
            // Show is modeless, so this method returns at once and the form stays usable while the
            // print window is open.
            f.Show();
        }
        /// <summary>
        /// Builds a DataSet with two tables, dgvmx_Fx as "llfxmx" and dgvmx as "sctzdmx", adds the
        /// gsmc, s1, x1 and p1 to p20 parameters, and opens FrmfrptNew with rptFileName.
        /// </summary>
        private void PrintDanNewPos(string rptFileName)
        {
            if (!dll.F.qxpassByDt(53, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            DataTable ta = new DataTable();

            ta = GetDgvToTable(dgvmx_Fx);
            ta.TableName = "llfxmx";
            ds.Tables.Add(ta);

            // Reassigning ta does not replace the first table: GetDgvToTable returns a new
            // DataTable on every call, and llfxmx is already in ds.Tables.
            ta = GetDgvToTable(dgvmx);
            ta.TableName = "sctzdmx";
            ds.Tables.Add(ta);

            string mc = "";
            if (dll.Pub.iPrintZbMc == 1)
            {
                mc = dll.Pub.zbMc;
            }
            else
            {
                mc = dll.Pub.softuser.mc;
            }
            ArrayList rpt = new ArrayList();
            rpt.Add(string.Format("{0}|{1}", "gsmc", mc));
            rpt.Add(string.Format("{0}|{1}", "s1", dll.Pub.khInfo_rkd));

            // x1 footer text is softuser.bq when IsTrial equals 1, otherwise btInfo_rkd.
            if (dll.Pub.IsTrial == 1)
            {
                rpt.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            }
            else
            {
                rpt.Add(string.Format("{0}|{1}", "x1", dll.Pub.btInfo_rkd));
            }

            rpt.Add(string.Format("{0}|{1}", "p1", "委外加工单"));
            rpt.Add(string.Format("{0}|{1}", "p2", txtscdh.Text));
            rpt.Add(string.Format("{0}|{1}", "p3", txtddkh.Text));
            // p4 is the logged-in operator's name here, where PrintDanNew sends an empty string.
            rpt.Add(string.Format("{0}|{1}", "p4", dll.Pub.PubCzy.Name));
            rpt.Add(string.Format("{0}|{1}", "p7", dtxdrq.Value.ToString("yyyy-MM-dd")));
            rpt.Add(string.Format("{0}|{1}", "p9", txtscbm.Text));
            rpt.Add(string.Format("{0}|{1}", "p10", txtdjfz.Text));
            rpt.Add(string.Format("{0}|{1}", "p11", "对方经办人："));
            rpt.Add(string.Format("{0}|{1}", "p12", "主管："));
            rpt.Add(string.Format("{0}|{1}", "p13", "我方经办人："));

            rpt.Add(string.Format("{0}|{1}", "p14", ""));
            rpt.Add(string.Format("{0}|{1}", "p16", string.Format("{0}：", label2.Text)));
            rpt.Add(string.Format("{0}|{1}", "p6", txtysdh.Text));

            rpt.Add(string.Format("{0}|{1}", "p18", string.Format("{0}：", "预计完成")));
            rpt.Add(string.Format("{0}|{1}", "p8", dtyjwcrq.Value.ToString("yyyy-MM-dd")));

            rpt.Add(string.Format("{0}|{1}", "p15", string.Format("{0}：", lbldanzdy1.Text)));
            rpt.Add(string.Format("{0}|{1}", "p5", txtdanzdy1.Text));

            rpt.Add(string.Format("{0}|{1}", "p17", ""));
            rpt.Add(string.Format("{0}|{1}", "p19", ""));

            // p20 lists at most three goods lines. count = Rows.Count - 1 leaves out the last grid
            // row and is then capped at 3, so 6 rows give count 5, capped to 3, and only rows 0 to
            // 2 are listed.
            string mx = "";
            int count = dgvmx.Rows.Count - 1;
            if (count > 3)
            {
                count = 3;
            }
            for (int i = 0; i < count; i++)
            {
                // Convert.ToString turns a null cell into an empty string, so empty bm, pm, gg,
                // sl or dw cells print as blanks.
                mx += string.Format(" 编码：{0} 品名：{1} 规格：{2} 数量：{3}{4}", Convert.ToString(dgvmx.Rows[i].Cells["bm"].Value), Convert.ToString(dgvmx.Rows[i].Cells["pm"].Value),
                    Convert.ToString(dgvmx.Rows[i].Cells["gg"].Value), Convert.ToString(dgvmx.Rows[i].Cells["sl"].Value), Convert.ToString(dgvmx.Rows[i].Cells["dw"].Value));
            }
            // With no rows listed, mx is empty and stays empty. Otherwise TrimStart with an empty
            // array removes leading white space, here the space before the first item.
            if (mx.Length <= 3)
            {
                mx = "";
            }
            else
            {
                mx = mx.TrimStart(new char[0]);
                // The suffix reports the full Rows.Count - 1, so 6 rows add " 等5种货品！" after the
                // three listed items.
                if (dgvmx.Rows.Count - 1 > 3)
                {
                    mx += string.Format(" 等{0}种货品！", dgvmx.Rows.Count - 1);
                }
            }
            rpt.Add(string.Format("{0}|{1}", "p20", mx));



            // FrmfrptNew receives the whole DataSet and the parameter list, and is shown modeless
            // like the other print windows.
            FrmfrptNew f = new FrmfrptNew(ds, rptFileName, rpt);
            f.Show();
        }
        /// <summary>
        /// Works like PrintDanNewPos, but the report gets only the dgvmx_Fx table, passed directly
        /// to Frmfrpt together with a list holding the order number, and the p20 items are
        /// separated by line breaks instead of spaces.
        /// </summary>
        private void PrintDanNew(string rptFileName)
        {
            if (!dll.F.qxpassByDt(53, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            // Only the dgvmx_Fx grid is copied here; dgvmx is read below just for the p20 summary
            // text.
            dt = GetDgvToTable(dgvmx_Fx);
            dt.TableName = "llfxmx";
            ds.Tables.Add(dt);
            string mc = "";
            if (dll.Pub.iPrintZbMc == 1)
            {
                mc = dll.Pub.zbMc;
            }
            else
            {
                mc = dll.Pub.softuser.mc;
            }
            ArrayList rpt = new ArrayList();
            rpt.Add(string.Format("{0}|{1}", "gsmc", mc));
            // s1 is a fixed title string here instead of khInfo_rkd.
            rpt.Add(string.Format("{0}|{1}", "s1", "委外加工单-发料分析"));

            if (dll.Pub.IsTrial == 1)
            {
                rpt.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            }
            else
            {
                rpt.Add(string.Format("{0}|{1}", "x1", dll.Pub.btInfo_rkd));
            }
            // p1 is a fixed label for the order number, which follows as p2 from txtscdh.
            rpt.Add(string.Format("{0}|{1}", "p1", "委外单号"));
            rpt.Add(string.Format("{0}|{1}", "p2", txtscdh.Text));
            rpt.Add(string.Format("{0}|{1}", "p3", txtddkh.Text));
            rpt.Add(string.Format("{0}|{1}", "p4", ""));
            rpt.Add(string.Format("{0}|{1}", "p7", dtxdrq.Value.ToString("yyyy-MM-dd")));
            rpt.Add(string.Format("{0}|{1}", "p9", txtscbm.Text));
            rpt.Add(string.Format("{0}|{1}", "p10", txtdjfz.Text));
            rpt.Add(string.Format("{0}|{1}", "p11", "对方经办人："));
            rpt.Add(string.Format("{0}|{1}", "p12", "主管："));
            rpt.Add(string.Format("{0}|{1}", "p13", "我方经办人："));
            rpt.Add(string.Format("{0}|{1}", "p14", ""));
            rpt.Add(string.Format("{0}|{1}", "p16", string.Format("{0}：", label2.Text)));
            rpt.Add(string.Format("{0}|{1}", "p6", txtysdh.Text));

            rpt.Add(string.Format("{0}|{1}", "p18", string.Format("{0}：", "预计完成")));
            rpt.Add(string.Format("{0}|{1}", "p8", dtyjwcrq.Value.ToString("yyyy-MM-dd")));

            rpt.Add(string.Format("{0}|{1}", "p15", string.Format("{0}：", lbldanzdy1.Text)));
            rpt.Add(string.Format("{0}|{1}", "p5", txtdanzdy1.Text));

            rpt.Add(string.Format("{0}|{1}", "p17", ""));
            rpt.Add(string.Format("{0}|{1}", "p19", ""));

            string mx = "";
            int count = dgvmx.Rows.Count - 1;
            if (count > 3)
            {
                count = 3;
            }
            for (int i = 0; i < count; i++)
            {
                // Each item begins with "\r\n", so every listed row prints on its own line.
                mx += string.Format("\r\n编码：{0} 品名：{1} 规格：{2} 数量：{3}{4}", Convert.ToString(dgvmx.Rows[i].Cells["bm"].Value), Convert.ToString(dgvmx.Rows[i].Cells["pm"].Value),
                    Convert.ToString(dgvmx.Rows[i].Cells["gg"].Value), Convert.ToString(dgvmx.Rows[i].Cells["sl"].Value), Convert.ToString(dgvmx.Rows[i].Cells["dw"].Value));
            }
            if (mx.Length <= 3)
            {
                mx = "";
            }
            else
            {
                // CR and LF count as white space, so TrimStart drops the break before the first
                // item and leaves the ones between items.
                mx = mx.TrimStart(new char[0]);
                if (dgvmx.Rows.Count - 1 > 3)
                {
                    // The count suffix also starts on a new line; for 5 rows it reads "等4种货品！".
                    mx += string.Format("\r\n等{0}种货品！", dgvmx.Rows.Count - 1);
                }
            }
            rpt.Add(string.Format("{0}|{1}", "p20", mx));

            // al holds one entry, the current order number from txtscdh.
            ArrayList al = new ArrayList();
            al.Add(txtscdh.Text);

            // Frmfrpt gets dt itself, the same table already placed in ds, and ds is not passed.
            Frmfrpt f = new Frmfrpt(dt, rptFileName, rpt, al);
            f.Show();
        }
    }
}
