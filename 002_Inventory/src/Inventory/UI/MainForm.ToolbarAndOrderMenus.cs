/*
 * Runs the main window's periodic authorization check and handles most of its toolbar and menu
 * clicks. The timer picks a branch by comparing AppCore.AppSettings.IsTrial with decoded
 * constants. A failed check ends the process, and on one branch with CnDbType 1 a passed check
 * stamps the operator's tb_06 row. Most feature handlers first ask BomListBuilder.qxpass whether
 * the current operator code may use a numbered module. They then either warn and return or open a
 * child form through openChildFrm or openChildFrmNew. Many toolbar buttons forward to the matching
 * menu handler, and many items only launch an external process or a web page built from the window
 * title.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using belbenor;
using FastReport;
using System.Data.SqlClient;
using System.Management;
using System.Net.NetworkInformation;
using System.Net;
namespace Inventory.UI
{
    public partial class MainForm : Form
    {
        #region timer1_Tick 认证检测
        /// <summary>
        /// Runs on each timer tick. IsTrial is compared with ==, so a value that equals none of the
        /// decoded constants skips every check, including the tb_06 update at the end.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //免费版：无授权可复查
            if (AppCore.AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("f6GWqlISErk=")))
            {
                // Returning here skips both the device checks and the tb_06 update below for this
                // IsTrial value.
                return;
            }
            // The constants are decoded again on every tick. This branch and the else-if below
            // exclude each other, and the test above has already returned for its own value.
            if (AppCore.AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("a+oqr3BsU3s=")))
            {
                // Any dogIdIsSame2 result other than the constant used for the early return above
                // shows the message and ends the process with exit code 0.
                if (App.dogIdIsSame2() != Convert.ToInt32(StringCipher.Decode("f6GWqlISErk=")))
                {
                    MessageBox.Show(StringCipher.Decode("6uukqsvh7KOOn7pyBTBV4PX3D90ILPs2"), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Environment.Exit(0);
                }
            }
            else if (AppCore.AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("IOHhSeeJv1c=")))
            {
                #region
                // AppPath is joined to the file name by plain concatenation, so it must end with a
                // path separator for sn.dat to be looked up inside that folder.
                if (!System.IO.File.Exists(AppCore.AppSettings.AppPath + "sn.dat"))
                {
                    MessageBox.Show("程序运行错误，错误代码：189801", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Environment.Exit(0);
                    return;
                }
                string[] ln;
                // ReadAllLines loads the whole file, but only the first line is ever compared.
                ln = System.IO.File.ReadAllLines(AppCore.AppSettings.AppPath + "sn.dat");
                if (ln.Length > 0)
                {
                    // The expected first line is the encoded form of device id, a pipe, then
                    // computer code, recomputed on every tick. A file whose first line was
                    // produced on a machine with different ids therefore gives error 189802.
                    if (StringCipher.Encode(SystemInfo.GetDeviceId() + "|" + SystemInfo.GetComputerCode()) != ln[0])
                    {
                        MessageBox.Show("程序运行错误，错误代码：189802", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        System.Environment.Exit(0);
                        return;
                    }
                }
                else
                {
                    // An existing but empty sn.dat gets its own code, 189803, which keeps it apart
                    // from a missing file (189801) and a mismatched first line (189802).
                    MessageBox.Show("程序运行错误，错误代码：189803", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Environment.Exit(0);
                    return;
                }
                #endregion
            }
            // Repeats the branch test from above. Control reaches the update only after sn.dat has
            // passed, because every failure path there has already exited. CnDbType is compared
            // with the literal 1 here.
            if (AppCore.AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("IOHhSeeJv1c=")) && AppCore.AppSettings.CnDbType == 1)
            {
                ArrayList MySqlA = new ArrayList();
                // Sets i02 to 1, dt99 to the database server's getdate() and st to this machine's
                // host name, on the tb_06 row whose s04 equals the operator code. Quotes are
                // stripped from the host name and doubled in the code so each stays inside its
                // single-quoted literal: a code ab'c becomes s04='ab''c'. A null code becomes an
                // empty string.
                MySqlA.Add("update tb_06 set i02=1,dt99=getdate(),st='" + System.Net.Dns.GetHostName().Replace("'", "") + "' where s04='" + (AppCore.AppSettings.CurrentOperator.Code ?? "").Replace("'", "''") + "'");
                // ExeSqlNonQuery takes a list of statements; this list holds the single update
                // built above.
                AppCore.Sub.ExeSqlNonQuery(MySqlA);
            }
        }
        #endregion
        #region 系统设置
        /// <summary>
        /// Gated on module 14 through qxpass.
        /// </summary>
        private void tsbGnse_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 14, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmGnset frm = new FrmGnset();
            frm.ShowDialog();
            // ShowDialog blocks until the settings dialog closes, so getSysSet runs only after it
            // is gone.
            getSysSet();
        }
        #endregion
        #region 客户管理
        /// <summary>
        /// Every gated handler follows one pattern. It calls qxpass with the operator code, a
        /// module number and "i01". On false it shows a fixed message and returns before any form
        /// opens. The module number here is 32.
        /// </summary>
        private void 客户订单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 32, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(FrmKhdd));
        }
        private void 采购单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 35, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(ListReturnForm));
        }
        private void 客户订单进度ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 34, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Progress and analysis views open through openChildFrmNew with true, while entry
            // forms such as the one above use openChildFrm.
            openChildFrmNew(typeof(FrmKhddJd), true);
        }
        private void 采购单进度ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 36, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(FrmCgddJd), true);
        }
        private void 订单分析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 33, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(CustomerOrderAnalysisForm));
        }
        #endregion
        #region  版本
        /// <summary>
        /// Starts the shell's default handler for a web page whose query string is the current
        /// window title, appended exactly as it stands.
        /// </summary>
        private void tsbBuy_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/DownLoad.asp?" + this.Text);
        }
        private void 企管王产购销财务一体化管理软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/DownLoad.asp?" + this.Text);
        }
        #endregion
        #region
        private void 生产成本分析表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 37, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(FrmSccbfx), true);
        }
        #endregion
        #region
        private void 采购申请单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 38, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(FrmCgsqd));
        }
        #endregion
        #region 生产单完工进度
        /// <summary>
        /// This handler makes no qxpass call, so any logged-in operator reaches this view.
        /// h产成品入库情况跟踪ToolStripMenuItem_Click below opens the same form the same way.
        /// </summary>
        private void 生产单完工进度查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openChildFrmNew(typeof(FrmScwgJd), true);
        }
        #endregion
        #region 产成品生产入库
        /// <summary>
        /// Uses the same module 5 and the same StockInForm as 生产计划产成品入库登记ToolStripMenuItem_Click,
        /// so both menu items behave identically.
        /// </summary>
        private void 产成品生产入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 5, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(StockInForm));
        }
        #endregion

        #region
        private void 创管手机售后及配件管理软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/DownLoad.asp?" + this.Text);
        }
        #endregion
        #region
        private void 创管第三方物流仓储出租管理软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/DownLoad.asp?" + this.Text);
        }
        #endregion
        #region
        private void a创管万能信息管理软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/DownLoad.asp?" + this.Text);
        }
        #endregion
        #region 售后管理系统
        private void 维修工单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 39, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(FrmWxdj), true);
        }

        #endregion
        #region  操作日志
        /// <summary>
        /// This is not a qxpass check. Only the literal operator code "001" passes, and the form
        /// then opens through openChildFrmNew with false.
        /// </summary>
        private void 重要操作日志查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AppCore.AppSettings.CurrentOperator.Code != "001")
            {
                MessageBox.Show("对不起，您没有执行此操作的权限，此功能只允许：001.超级管理员 执行！请更换操作员帐号后再进行本操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(FrmLog), false);
        }
        #endregion
        #region 更多
        private void tsbweb_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/?" + this.Text);
        }
        #endregion
        #region
        private void tsbLct_Click(object sender, EventArgs e)
        {
            openChildFrmNew(typeof(FrmNavi), false);
        }

        #endregion
        #region
        private void 数据压缩ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Compaction runs only when CnDbType is the Access type. Every other type gets an
            // informational message and nothing else happens.
            if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                BomListBuilder.AccessCompact(AppCore.AppSettings.zbPath, "ACCESS_DB_PASSWORD");
            }
            else
            {
                MessageBox.Show("此为SQL数据库版，不需要进行此操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region
        /// <summary>
        /// Toolbar buttons that forward to a menu handler reuse that handler's permission check, so
        /// each gate is written only once.
        /// </summary>
        private void tsb_hpzl_Click(object sender, EventArgs e)
        {
            货品资料库ToolStripMenuItem_Click(sender, e);
        }
        /// <summary>
        /// After the module 2 check, FrmXgdw opens as a modal dialog with argument 0 rather than as
        /// a child form.
        /// </summary>
        private void tsb_khzl_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 2, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmXgdw frm = new FrmXgdw(0);
            frm.ShowDialog();
        }
        private void tsb_khdd_Click(object sender, EventArgs e)
        {
            客户订单ToolStripMenuItem_Click(sender, e);
        }
        private void tsb_cgdd_Click(object sender, EventArgs e)
        {
            采购单ToolStripMenuItem_Click(sender, e);
        }
        private void tsb_sctzd_Click(object sender, EventArgs e)
        {
            采购申请单ToolStripMenuItem_Click(sender, e);
        }
        private void tsb_gxwgdj_Click(object sender, EventArgs e)
        {
            生产进度汇总查询ToolStripMenuItem_Click(sender, e);
        }
        private void tsb_wxd_Click(object sender, EventArgs e)
        {
            维修工单ToolStripMenuItem_Click(sender, e);
        }
        private void tsb_rkd_Click(object sender, EventArgs e)
        {
            入库单ToolStripMenuItem1_Click(sender, e);
        }
        /// <summary>
        /// Module 7 gates SalesPriceOutboundForm here, while tsbXsjCk_Click opens the same form
        /// under module 42.
        /// </summary>
        private void tsb_ckd_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 7, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(SalesPriceOutboundForm));
        }
        private void tsb_jccmx_Click(object sender, EventArgs e)
        {
            货品进出存明细表ToolStripMenuItem_Click(sender, e);
        }
        private void tsb_jcchz_Click(object sender, EventArgs e)
        {
            货品进出存汇总表ToolStripMenuItem_Click(sender, e);
        }
        private void tsb_kc_Click(object sender, EventArgs e)
        {
            仓库存货统计报ToolStripMenuItem_Click(sender, e);
        }
        /// <summary>
        /// ShowDialog blocks, so ShowRightTsb runs only after the desktop settings dialog has
        /// closed.
        /// </summary>
        private void tsb_set_Click(object sender, EventArgs e)
        {
            FrmDesktopSet frm = new FrmDesktopSet();
            frm.ShowDialog();
            ShowRightTsb(this);
        }
        #endregion
        #region
        private void 软件官网wwwcnkiscomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/?" + this.Text);
        }
        private void 软件不会用点这里看高清视频教程httpxueyuancnkiscomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/sp.html?" + this.Text);
        }
        private void 软件不会用点这里看常见问题分析httpblogcnkiscomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/fw.html?" + this.Text);
        }
        /// <summary>
        /// Starts whatever target AppSettings.MyQQurl holds. Several later items launch this same
        /// target, the BomListBuilder.MyWangWangUrl target or the fixed pages used above.
        /// </summary>
        private void qQ85677800ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(AppCore.AppSettings.MyQQurl);
        }
        private void 淘宝旺旺sndntdkjToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(BomListBuilder.MyWangWangUrl);
        }
        private void 定制开发QQ554774666ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike its neighbours, this target comes from a decoded constant rather than a
            // setting.
            System.Diagnostics.Process.Start(StringCipher.Decode("hJOcv/3yGjjj9OyvcQHR0won4IjcDXWS"));
        }
        private void toolStripMenuItem42_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(AppCore.AppSettings.MyQQurl);
        }
        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(BomListBuilder.MyWangWangUrl);
        }
        private void toolStripMenuItem46_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(AppCore.AppSettings.MyQQurl);
        }
        private void toolStripMenuItem44_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/sp.html?" + this.Text);
        }
        private void toolStripMenuItem45_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/fw.html?" + this.Text);
        }
        private void toolStripMenuItem41_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/?" + this.Text);
        }
        #endregion
        #region
        /// <summary>
        /// This handler has no permission check, and neither do 组装单, 组装完工进度 or 组装领料跟踪 below. Only
        /// 组装ToolStripMenuItem_Click is gated, on module 43.
        /// </summary>
        private void 生产组装单ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            openChildFrm(typeof(ProductionAssemblyForm));
        }
        #endregion
        #region 组装
        private void 组装ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 43, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(ProductionOrderForm2));
        }
        private void 组装单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openChildFrm(typeof(ProductionAssemblyStockInForm));
        }
        private void 组装完工进度ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openChildFrmNew(typeof(FrmWgjd_zz), true);
        }
        private void 组装领料跟踪ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openChildFrmNew(typeof(MaterialIssueTrackingForm), true);
        }
        /// <summary>
        /// Forwards to 生产单ToolStripMenuItem_Click, so this button gets that handler's gate.
        /// </summary>
        private void tsb_zzd_Click(object sender, EventArgs e)
        {
            生产单ToolStripMenuItem_Click(sender, e);
        }
        #endregion
        #region
        private void 生产计划产成品入库登记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 5, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(StockInForm));
        }

        private void h产成品入库情况跟踪ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openChildFrmNew(typeof(FrmScwgJd), true);
        }
        #endregion
        #region
        private void 内部采购计划ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 41, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(FrmCgdd_Jh));
        }
        #endregion
        #region
        /// <summary>
        /// Same body as tsbLct_Click, opening FrmNavi with false.
        /// </summary>
        private void tsbLct_Click_1(object sender, EventArgs e)
        {
            openChildFrmNew(typeof(FrmNavi), false);
        }
        #endregion
        #region
        /// <summary>
        /// Writes a one-line marker into ApTmp.dat and then starts AutoUpdate.exe. The marker is a
        /// letter chosen from SoftTitle followed by IsTrial: a title containing 仓库 with IsTrial 2
        /// gives "C2".
        /// </summary>
        private void mnu_autoUpdate_Click(object sender, EventArgs e)
        {
            // Any exception, whether from deleting or writing the file or from starting the
            // updater, falls into the empty catch, and the click then ends with nothing shown.
            try
            {
                // Removes any ApTmp.dat left from an earlier click before the new marker is
                // written.
                if (System.IO.File.Exists(AppCore.AppSettings.AppPath + "ApTmp.dat"))
                {
                    System.IO.File.Delete(AppCore.AppSettings.AppPath + "ApTmp.dat");
                }
                string st = "D";
                // The tests run in order and the first substring found wins, so a title containing
                // both ERP and 仓库 gives "H". A title that matches none keeps the default "D", the
                // same letter as the 进销存 case.
                if (AppCore.AppSettings.SoftTitle.IndexOf("ERP") >= 0)
                {
                    st = "H";
                }
                else if (AppCore.AppSettings.SoftTitle.IndexOf("进销存") >= 0)
                {
                    st = "D";
                }
                else if (AppCore.AppSettings.SoftTitle.IndexOf("仓库") >= 0)
                {
                    st = "C";
                }
                else if (AppCore.AppSettings.SoftTitle.IndexOf("手机") >= 0)
                {
                    st = "B";
                }
                else if (AppCore.AppSettings.SoftTitle.IndexOf("服装销售") >= 0)
                {
                    st = "X";
                }
                else if (AppCore.AppSettings.SoftTitle.IndexOf("家电销售") >= 0)
                {
                    st = "Y";
                }
                else if (AppCore.AppSettings.SoftTitle.IndexOf("药品销售") >= 0)
                {
                    st = "Z";
                }
                // WriteLine receives the file path, the marker text and two zero arguments.
                BomListBuilder.WriteLine(AppCore.AppSettings.AppPath + "ApTmp.dat", 0, st + AppCore.AppSettings.IsTrial.ToString(), 0);
                // The name is relative, so it is resolved against the current working directory
                // and the search path, not against AppPath.
                System.Diagnostics.Process.Start("AutoUpdate.exe");
            }
            catch
            {

            }
        }
        /// <summary>
        /// Same pattern as the other web items: a fixed page with the window title as query string.
        /// </summary>
        private void tsbVip_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/Buy.asp?" + this.Text);
        }




        private void tsb_skdj_Click(object sender, EventArgs e)
        {
            已收款登记ToolStripMenuItem_Click(sender, e);
        }

        private void tsb_fkdj_Click(object sender, EventArgs e)
        {
            已付款登记ToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Gated on module 7, the same number tsb_ckd_Click uses, but this handler opens
        /// OutboundOrderForm.
        /// </summary>
        private void tsbCbjCk_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 7, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(OutboundOrderForm));
        }
        private void tsbXsjCk_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 42, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(SalesPriceOutboundForm));
        }





        /// <summary>
        /// Module 8 gates the detail view; the summary view below uses module 17.
        /// </summary>
        private void tsb_Khdz_Mxb_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 8, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(FrmDzmx_Kh), true);
        }




        private void tsb_Khdz_Hzb_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 17, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(CustomerSummaryForm), true);
        }

        private void 将相关单位为内部部门的销售价出库单全部转为成本价出库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("此操作会将！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (AppCore.AppSettings.CurrentOperator.Code != "001")
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 帮助
        /// <summary>
        /// Each help item opens a fixed tutorial page with the window title appended. Several items
        /// share the same page, so their handlers differ only in name.
        /// </summary>
        private void 自定纸张张设置方法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog.vendor.example/post/264.html?" + this.Text);
        }

        private void 局域网联机方法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://xueyuan.vendor.example/jywlj.html?" + this.Text);
        }

        private void excel导入货品方法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://xueyuan.vendor.example/exceldaoru.html?" + this.Text);
        }

        private void bOM表使用方法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://xueyuan.vendor.example/bom.html?" + this.Text);
        }

        private void 使用方法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://xueyuan.vendor.example/ddgl.html?" + this.Text);
        }

        private void 采购管理使用方法视频ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://xueyuan.vendor.example/cggl.html?" + this.Text);
        }

        private void 生产管理使用方法视频ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://xueyuan.vendor.example/scgl.html?" + this.Text);
        }

        private void excel导入货品资料使用方法视频ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://xueyuan.vendor.example/exceldaoru.html?" + this.Text);
        }

        private void 自定义纸张设置使用方法视频ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog.vendor.example/post/264.html?" + this.Text);
        }

        private void 自定义纸张设置方法教程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://blog.vendor.example/post/264.html?" + this.Text);
        }
        #endregion

        /// <summary>
        /// Gated on module 40 before FrmGxfp opens as a child form.
        /// </summary>
        private void 工序分配ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 40, "i01") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(FrmGxfp));
        }

        /// <summary>
        /// calc.exe has no path, so it is found through the system search path.
        /// </summary>
        private void tsbJsq_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("calc.exe");
        }

        private void tspspjc_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/sp.html?"+this.Text);
        }

        private void tsbQQ8_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(AppCore.AppSettings.MyQQurl);
        }

        private void tsbWeb8_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/?" + this.Text);
        }

        private void tsbWZ8_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/fw.html?" + this.Text);
        }

        private void tsbWW8_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(BomListBuilder.MyWangWangUrl);
        }

        /// <summary>
        /// Shows FrmWx modally with no permission check.
        /// </summary>
        private void tsbWx8_Click(object sender, EventArgs e)
        {
            FrmWx frm = new FrmWx();
            frm.ShowDialog();
        }

        /// <summary>
        /// Forwards to tspspjc_Click, so both buttons open the same page.
        /// </summary>
        private void tsb_Spjc_Click(object sender, EventArgs e)
        {
            tspspjc_Click(sender, e);
        }

        
        
    }
}
