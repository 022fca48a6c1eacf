/*
 * Handles the main MDI window's menu, toolbar and status-label clicks. Most handlers first ask
 * BomListBuilder.qxpass whether the current operator code passes a numbered permission entry for a
 * given column. On failure they show the same refusal message and return; otherwise they open a
 * form as a modal dialog or as an MDI child. openChildFrmNew reuses an open child of the same type
 * rather than creating another. The closing handler may offer a manual backup, then asks for
 * confirmation, then may copy the database file to a dated backup before ending the whole process,
 * and the remaining handlers start external processes or addresses read from AppSettings.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using System.Net;
using FastReport;
using belbenor;
using AppCore;

namespace Inventory.UI
{
    public partial class MainForm : Form
    {
        #region 进入新的子窗体
        /// <summary>
        /// Brings an existing MDI child of the requested type to the front, or creates one.
        /// Repeated menu clicks therefore never stack duplicates of forms opened through this
        /// method. When isMax is true a new child is sized to fill the area below the menu, toolbar
        /// and status bar and left of tsRight. Otherwise it is centred on the screen.
        /// </summary>
        public void openChildFrmNew(Type childType, bool isMax)
        {
            // Set when an open child of the same type is found, so the creation branch below is
            // skipped.
            bool found = false;
            foreach (Form fm in this.MdiChildren)
            {
                // Exact runtime type equality, so a child whose type only derives from childType
                // does not count as a match.
                if (fm.GetType() == childType)
                {
                    // A reused child is moved back to the top-left corner before activation, but
                    // it is not resized.
                    fm.Top = 0;
                    fm.Left = 0;
                    fm.Activate();
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                // childType needs a public parameterless constructor and must derive from Form,
                // otherwise CreateInstance or the cast throws.
                Form f = (Form)Activator.CreateInstance(childType);
                f.MdiParent = this;
                f.WindowState = FormWindowState.Normal;
                // Children stay out of the taskbar, so they are reached only through the parent
                // window.
                f.ShowInTaskbar = false;
                if (isMax)
                {
                    // Width is the parent's width minus a fixed 25 and the width of tsRight; for
                    // example, 1024 - 25 - 150 = 849 when tsRight is 150 wide.
                    f.Width = this.Width - 25 - tsRight.Width;
                    // Height subtracts the menu, toolbar and status bar heights and another 25;
                    // for example, 768 - 24 - 60 - 22 - 25 = 637.
                    f.Height = this.Height - menu.Height - toolBar.Height - statusBar.Height - 25;
                    f.Top = 0;
                    f.Left = 0;
                }
                else {
                    // Non-maximised children keep their designer size and are centred on the
                    // screen instead of the parent.
                    f.StartPosition = FormStartPosition.CenterScreen;
                }
                // The child is activated before Show, so it is the active MDI child when it first
                // appears.
                this.ActivateMdiChild(f);
                f.Show();
            }
        }
        #endregion
        //窗体关闭时
        private void FrmMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            //关闭时提示备份
            if ((AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access) && MessageBox.Show("为了防止突然断电、死机、硬件损坏、电脑病毒、人为误操作等意外情况造成数据损坏或丢失。\r\n\r\n强烈建议养成【每天至少备份一次】数据到U盘或者移动硬盘上的良好习惯，以备特殊情况下用于恢复之用。\r\n\r\n点击【是】立即进行备份，点击【否】暂不备份！", "温馨提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //先判断操作员权限问题
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 15, "i01"))
                {
                    // Returning here leaves e.Cancel false. The form keeps closing, and the exit
                    // confirmation and automatic backup below are skipped.
                    MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    //进入备份
                    FrmZbbfhf backupForm = new FrmZbbfhf();
                    // Modal, so the exit confirmation below appears only after the backup form is
                    // dismissed.
                    backupForm.ShowDialog();
                }
            }
            // The caption inserts AppSettings.SoftTitle. Only Cancel keeps the program open; OK
            // goes on to the automatic backup and the forced exit.
            if (MessageBox.Show(string.Format("您真的确定要退出{0}吗?", AppSettings.SoftTitle), "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                // Setting Cancel stops the close, so the main window stays open and nothing after
                // this runs.
                e.Cancel = true;
                return;
            }
            else
            {
                //关闭时自动备份
                string backupDir = string.Empty;
                string backupFile = string.Empty;
                string backupDirTrimmed = string.Empty;
                string autoBackupSetting = string.Empty;
                try
                {
                    Sub.GetOneStr("select count(id) from tb_01 where i99=0");
                    //仅当本地模式时才备份,时间几秒钟
                    if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        // Reads the auto-backup switch from the tb_07 row with i01=88. Only the
                        // value 1 turns it on, and an empty result skips the backup. A non-numeric
                        // value makes Convert throw, and the empty catch sends control straight to
                        // the finally block.
                        autoBackupSetting = Sub.GetOneStr("select i03 from tb_07 where i01=88 and i99=0");
                        if (!string.IsNullOrEmpty(autoBackupSetting) && Convert.ToInt32(autoBackupSetting) == 1)
                        {
                            // Chooses the target folder: when isUpanBan is false the folder
                            // configured in tb_07 is used, otherwise a dbbak folder under
                            // AppSettings.AppPath.
                            if (!AppSettings.isUpanBan)
                            {
                                backupDir = Sub.GetOneStr("select s01 from tb_07 where i01=88 and i99=0");
                                backupDir = backupDir.Trim();
                                // Trimming first means a setting of only spaces counts as empty
                                // and produces the message below rather than a backup.
                                if (!string.IsNullOrEmpty(backupDir))
                                {
                                    //防止用户手动写入的反斜杆
                                    if (backupDir[backupDir.Length - 1] != Path.DirectorySeparatorChar)
                                    {
                                        // Example: a stored value "D:\bak" gives backupDirTrimmed
                                        // "D:\bak" and backupDir "D:\bak\".
                                        backupDirTrimmed = backupDir;
                                        backupDir = backupDir + Path.DirectorySeparatorChar;
                                    }
                                    else
                                    {
                                        // Example: a stored value "D:\bak\" keeps backupDir as it
                                        // is and gives backupDirTrimmed "D:\bak".
                                        backupDirTrimmed = backupDir.Substring(0, backupDir.Length - 1);
                                    }
                                    if (!Directory.Exists(backupDirTrimmed))
                                    {
                                        // CreateDirectory also creates any missing parent folders.
                                        Directory.CreateDirectory(backupDirTrimmed);
                                    }
                                    //释放过来数据库连接
                                    Sub.CloseDb();
                                    //两个地址
                                    backupFile = backupDir + AppSettings.zbMc + "_bak_" + DateTime.Now.ToString("yyyyMMdd") + ".7j3";
                                    // The file name is the account name, "_bak_", an eight-digit
                                    // year-month-day stamp and the .7j3 extension. Every close on
                                    // the same day targets the same file, so the last close of the
                                    // day wins.
                                    if (File.Exists(backupFile))
                                    {
                                        // File.Copy without the overwrite flag throws when the
                                        // target exists, so an earlier backup from the same day is
                                        // deleted first.
                                        File.Delete(backupFile);
                                    }
                                    // Copies the live database file at AppSettings.zbPath. The
                                    // connection was closed just before so the file is not held
                                    // open while it is copied.
                                    File.Copy(AppSettings.zbPath, backupFile);
                                }
                                else
                                    MessageBox.Show("自动备份功能已经开启,但备份文件夹未设置,无法进行自动备份!", "小贴士", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                            }
                            else
                            {
                                // Unlike the configured-folder branch, this folder name has no
                                // trailing separator; the file name below adds a backslash itself.
                                backupDir = AppSettings.AppPath + "dbbak";
                                if (!Directory.Exists(backupDir))
                                {
                                    Directory.CreateDirectory(backupDir);
                                }
                                //释放过来数据库连接
                                Sub.CloseDb();
                                //两个地址
                                backupFile = backupDir + "\\" + AppSettings.zbMc + "_bak_" + DateTime.Now.ToString("yyyyMMdd") + ".7j3";
                                // Same same-day replacement as in the configured-folder branch.
                                if (File.Exists(backupFile))
                                {
                                    File.Delete(backupFile);
                                }
                                File.Copy(AppSettings.zbPath, backupFile);
                            }
                        }
                    }
                    else
                    {
                        //试用版记录试用账号关闭程序的时间 
                        if (AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("")))
                        {
                            System.Collections.ArrayList sqlArray = new System.Collections.ArrayList();
                            // Outside the Access branch, this updates the tb_06 row whose s04
                            // equals the current operator code. It sets i02 to 0, dt99 to the
                            // server time and st to this machine's host name. Quotes are stripped
                            // from the host name and doubled in the operator code so both stay
                            // inside their SQL string literals, and a null code becomes empty.
                            sqlArray.Add(string.Format("update tb_06 set i02=0,dt99=getdate(),st='{0}' where s04='{1}'", Dns.GetHostName().Replace("'", ""), (AppSettings.CurrentOperator.Code ?? string.Empty).Replace("'", "''")));
                            Sub.ExeSqlNonQuery(sqlArray);
                        }
                    }
                }
                catch { }
                finally
                {
                    // Runs whether or not the backup or update succeeded, so a failed backup never
                    // keeps the program open.
                    Sub.CloseDb();
                    //回收资源
                    GC.Collect();
                    Application.ExitThread();
                    // Environment.Exit ends the process here, so nothing after the FormClosing
                    // handler runs.
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }
        #region
        //账本路径
        private void mdiztl_lbl3_Click(object sender, EventArgs e)
        {
            // Shows the account name and the full path of its database file from AppSettings.
            MessageBox.Show(string.Format("账本名称:{0}\n\n存放位置:{1}", AppSettings.zbMc, AppSettings.zbPath), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region 基础设置菜单
        //供应商资料
        private void 供应商资料库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The FrmXgdw argument selects the list it shows: this supplier item passes 1, the
            // customer item 0 and the department item 2.
            FrmXgdw frm = new FrmXgdw(1);
            frm.ShowDialog();
        }
        //客户资料
        private void 客户资料库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmXgdw frm = new FrmXgdw(0);
            frm.ShowDialog();
        }
        //部门资料
        private void 部门资料库ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FrmXgdw frm = new FrmXgdw(2);
            frm.ShowDialog();
        }
        #endregion

        #region 基础资料菜单
        //类别资料
        private void 货品所属分类资料库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All three checks on entry 4 (columns i02, i03 and i04) must pass before the category
            // form opens; the first failure stops the handler.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 4, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 4, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 4, "i04"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // CategoryForm is opened modally with false as its constructor argument.
            CategoryForm frm = new CategoryForm(false);
            frm.ShowDialog();
        }
        //货品资料
        private void 货品资料库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This menu item opens the product form without the entry 4/i01 check that the toolbar
            // button tsbhpgl applies.
            openChildFrmNew(typeof(ProductForm), true);
        }
        //excel导入货品资料
        private void 从EXCEL批量导入货品资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Excel import form is opened modally with argument 0.
            FrmExcelDrhp frmIn = new FrmExcelDrhp(0);
            frmIn.ShowDialog();
        }
        #endregion

        #region 出入库业务菜单
        //入库单
        private void 入库单ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Uses openChildFrm rather than openChildFrmNew, and applies no permission check,
            // unlike the toolbar button tsbrkd.
            openChildFrm(typeof(StockInForm));
        }
        //出库单
        private void 出库单ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Also uses openChildFrm with no permission check, unlike the toolbar button tsbckd,
            // which checks entry 7.
            openChildFrm(typeof(OutboundOrderForm));
        }
        #endregion

        #region 出入库统计菜单
        //出库统计报表
        private void 出库统计报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The report forms in this region open through openChildFrmNew with isMax true, so a
            // second click only reactivates an open report.
            openChildFrmNew(typeof(OutboundStatsForm), true);
        }
        //入库统计报表
        private void 入库统计报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openChildFrmNew(typeof(InboundDetailForm), true);
        }
        //仓库存货统计表
        private void 仓库存货统计报ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens without the entry 9 check that the toolbar button tsbkccx applies.
            openChildFrmNew(typeof(InventoryForm), true);
        }
        //货品进出存明细表
        private void 货品进出存明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openChildFrmNew(typeof(FrmJccMx), true);
        }
        //货品进出存汇总表
        private void 货品进出存汇总表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openChildFrmNew(typeof(FrmJccHz), true);
        }
        #endregion

        #region 账本维护菜单
        //更换操作员
        private void 操作员管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Operator management opens as an MDI child through openChildFrm.
            openChildFrm(typeof(FrmUser));
        }
        //备份恢复
        private void 数据备份与恢复ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The same FrmZbbfhf form that the closing handler shows modally is opened here as an
            // MDI child.
            openChildFrm(typeof(FrmZbbfhf));
        }
        #endregion

        #region 数据维护菜单
        //出入库类型设置
        private void 出入库单据类型设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DocTypeSettingsForm frm = new DocTypeSettingsForm();
            frm.ShowDialog();
        }
        //账本数据重算
        private void 账本数据重算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Frmsjwh argument selects the task: 0 for this recalculation item, 1 for
            // compaction and 2 for clearing data.
            Frmsjwh frm = new Frmsjwh(0);
            frm.ShowDialog();
        }
        //数据库压缩整理
        private void 数据库压缩整理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frmsjwh frm = new Frmsjwh(1);
            frm.ShowDialog();
        }
        //数据清除
        private void 账本数据清除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Frmsjwh frm = new Frmsjwh(2);
            frm.ShowDialog();
        }
        #endregion

        #region 操作按钮菜单
        //更换执行员
        private void 更换操作员锁屏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the login dialog so another operator can sign in while the main window stays
            // open.
            FrmLogin frm = new FrmLogin();
            // The returnUserInfo handler is attached before ShowDialog, because the dialog can
            // raise Evnt_ReturnUserName only while it is showing.
            frm.Evnt_ReturnUserName += new delegate_return_czy(this.returnUserInfo);
            frm.ShowDialog();
        }
        //退出系统
        private void 退出系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定要退出本应用程序吗?", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Close raises FormClosing, so the closing prompts run after this first
                // confirmation.
                this.Close();
            }
        }
        #endregion

        #region 关于软件菜单
        //关于我们
        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            AboutMe frm = new AboutMe();
            frm.ShowDialog();
        }
        //自动升级
        private void u自动升级ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("本功能会先退出本软件，然后启动自动升级程序，将本软件升级到更多功能的最新版本。\r\n\r\n根据您的网速情况不同，整个升级过程可能需要几分钟时间。\r\n\r\n您确定要升级软件吗？", "小提示", MessageBoxButtons.OKCancel
                 , MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Starts AutoUpdate.exe from the application folder; Process.Start returns without
                // waiting for the updater.
                Process.Start(AppSettings.AppPath + "AutoUpdate.exe");
                //释放连接
                Sub.CloseDb();
                GC.Collect();
                // Exits with code 0 right away, after closing the connection, without going
                // through the form's closing prompts or backup.
                Environment.Exit(0);
            }
        }
        //在线QQ客服
        private void 联系在线QQ客服ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the address stored in AppSettings.MyQQurl; the same address is used by
            // mdigjl_lbl1, tsbtel and the feature-request prompt.
            Process.Start(AppSettings.MyQQurl);

        }
        //在线MSN客服
        private void 联系在线MSN客服ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(AppSettings.MyMsgInfo);
        }
        //在线淘宝客服
        private void 联系在线淘宝客服ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(BomListBuilder.MyWangWangUrl);
        }
        //我要提意见建议，或者付费按功能加模块
        private void 我要提意见建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This item and the next open the same vendor address, with the window caption
            // appended after "?".
            Process.Start("http://www.vendor.example/" + "?" + this.Text);
        }
        //登陆官方网站
        private void 登录七加三官方网站ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/" + "?" + this.Text);
        }
        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            Process.Start(AppSettings.MyUrl);
        }
        #endregion

        #region 联系我们QQ
        private void mdigjl_lbl1_Click(object sender, EventArgs e)
        {
            Process.Start(AppSettings.MyQQurl);
        }
        #endregion

        #region 系统设置
        private void 系统功能设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmGnset frm = new FrmGnset();
            frm.ShowDialog();
            // Called after the settings dialog closes so that changes made in it are reloaded into
            // the main window.
            getSysSet();
        }
        #endregion
        #region 关于软件
        //我要免费加功能
        private void n新手指南ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only OK opens the contact address; Cancel just closes the prompt.
            if (MessageBox.Show("示例软件正在广泛收集客户对软件的意见与建议，欢迎将您想要的功能告诉我们！\n\n我们会对该功能的通用性，复杂程度等进行评估，并综合其它因素考虑是否将其免费加入到本系统中！\n\n新功能一旦增加到系统中，我们将第一时间为提出此功能建议的客户免费升级到最新版，让您免费畅享新功能...\n\n您可以通过发邮件【support@vendor.example】以及客服QQ【10000】两种方式与我们联系，谢谢！\n\n点击【确定】按钮立即联系客服QQ提意见和建议，点击【取消】按钮关闭本窗口！", "我要免费加功能", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Process.Start(AppSettings.MyQQurl);
            }
        }
        //第一子菜单单击
        private void menu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //试用版限制操作
            if (AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("a+oqr3BsU3s=")))
            {
                // Runs on every top-level menu click. When the trial comparison above matches and
                // AppSettings.nodog is 1, the process ends at once without the closing prompts or
                // backup.
                if (AppSettings.nodog == 1)
                {
                    Environment.Exit(0);
                }
            }
        }
        #endregion
        //观看视频操作教程
        private void s视频教程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same tutorial address, with the window caption as the query string, is opened by
            // the next menu item and by tsbSpjc.
            Process.Start("http://www.vendor.example/sp.html?" + this.Text);
        }
        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
        }
        //观看视频操作教程
        private void 观看视频操作教程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/sp.html?" + this.Text);
        }

        //进入生产计划菜单
        //工序管理
        private void 工序管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The production handlers each check column i01 of their own entry (22 to 29) before
            // opening; the order-form handler takes its entry number from QxCode.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 22, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Process, employee, order and progress forms open through openChildFrm. The two
            // progress reports and the two wage reports below use openChildFrmNew with isMax true.
            openChildFrm(typeof(FrmGx));
        }
        //员工管理
        private void 员工管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 23, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(FrmYg));
        }
        //生产单
        private void 生产单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(ProductionOrderForm));
        }
        //生产进度
        private void 生产进度ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 25, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(FrmGxfx));
        }
        //生产进度汇总查询
        private void 生产进度汇总查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 26, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(FrmWgdj), true);
        }
        //生产进度明细查询
        private void 生产进度明细查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 27, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(ProcessTrackingForm), true);
        }
        //工资明细
        private void 工资明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 28, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(FrmJjgzMx), true);
        }
        //工资汇总
        private void 工资汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 29, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(FrmJjgzHz), true);
        }
        #region 图形菜单按钮
        //货品资料管理
        private void tsbhpgl_Click(object sender, EventArgs e)
        {
            // The toolbar buttons check column i01 of entries 4, 5, 7 and 9 before opening the
            // same forms as their menu counterparts.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 4, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(ProductForm), true);
        }
        //入库单
        private void tsbrkd_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(StockInForm));
        }
        //出库单
        private void tsbckd_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 7, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrm(typeof(OutboundOrderForm));
        }
        //库存查询
        private void tsbkccx_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 9, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(InventoryForm), true);
        }
        //标准操作流程
        private void tsbbz_Click(object sender, EventArgs e)
        {
            FrmHelp frmS = new FrmHelp();
            frmS.ShowDialog();
        }
        //计算器
        private void tsbcalc_Click(object sender, EventArgs e)
        {
            //系统计算器
            try
            {
                // Starts the Windows calculator; any exception from Process.Start is swallowed, so
                // a missing calculator fails silently.
                Process.Start("calc.exe");
            }
            catch{}
        }
        //电话客服
        private void tsbtel_Click(object sender, EventArgs e)
        {
            // Despite its name, this toolbar button opens the same contact address as the other
            // MyQQurl handlers.
            Process.Start(AppSettings.MyQQurl);
        }
        #endregion
        #region 额外三个菜单
        private void mdiztl_lbl2_Click(object sender, EventArgs e)
        {
            Process.Start(AppSettings.MyUrl);
        }
        #endregion
        #region 财务管理菜单
        #region 应收账款统计
        //应收款明细表
        private void 应收款明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each finance report checks column i01 of its own entry (18 to 21) before opening.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 18, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //应收款明细
            FrmYsfkMxb frm = new FrmYsfkMxb(0);
            frm.ShowDialog();
        }
        //应收款汇总表
        private void 应收款汇总表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 19, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmYsfkHzb frm = new FrmYsfkHzb(0);
            frm.ShowDialog();
        }
        #endregion
        #region 应付账款统计
        //应付款明细表
        private void 应付款明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 20, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmYsfkMxb frm = new FrmYsfkMxb(1);
            frm.ShowDialog();
        }
        //应付款汇总表
        private void 应付款汇总表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 21, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmYsfkHzb frm = new FrmYsfkHzb(1);
            frm.ShowDialog();
        }
        #endregion
        #region 汇总统计
        //出库汇总表
        private void 出库汇总表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two summary reports check entries 17 and 16 and open through openChildFrmNew.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 17, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(OutboundSummaryForm), true);

        }
        //入库汇总表
        private void 入库汇总表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 16, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(StockInSummaryForm), true);
        }
        //出库利润统计表
        private void 出库利润统计表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The profit report needs entry 12 and both price views.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 12, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Blocked if the operator's NoSeeCbj flag is set or NoSeeXsj returns true for the
            // operator code; either restriction alone is enough.
            if (AppSettings.CurrentOperator.NoSeeCbj || BomListBuilder.NoSeeXsj(AppSettings.CurrentOperator.Code))
            {
                MessageBox.Show("您没有查看货品成本价格或者销售价格的权限，所以不能执行此操作，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            openChildFrmNew(typeof(FrmLrtj), true);
        }
        #endregion
        #region 资金管理
        //已收款登记
        private void 已收款登记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 30, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // FrmSfkDengJi takes 2 for the received-payment item (entry 30) and 3 for the paid
            // item (entry 31).
            FrmSfkDengJi frm = new FrmSfkDengJi(2);
            frm.ShowDialog();
        }
        //已付款登记
        private void 已付款登记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 31, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmSfkDengJi frm = new FrmSfkDengJi(3);
            frm.ShowDialog();
        }
        #endregion
        #endregion

        #region 针对XP添加打开视频声音教程
        //关于本软件
        private void 关于本软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same About dialog as toolStripMenuItem24.
            AboutMe frm = new AboutMe();
            frm.ShowDialog();
        }
        private void tsbSpjc_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/sp.html?" + this.Text);
        }
        #endregion
        #region 免费版付费版说明
        private void 账管家记账财务软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These download items open the same download page, each with the window caption as
            // its query string.
            Process.Start("http://www.vendor.example/DownLoad.asp?" + this.Text);
        }
        private void 企管王手机售后管理软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/DownLoad.asp?" + this.Text);
        }
        private void 企管王仓库管理软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/DownLoad.asp?" + this.Text);
        }
        private void 企管王进销存管理软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/DownLoad.asp?" + this.Text);
        }
        private void 企管王生产管理软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/DownLoad.asp?" + this.Text);
        }
        private void 企管王生产计件管理软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/DownLoad.asp?" + this.Text);
        }
        private void 另有可同时记录货品重量的增强版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the vendor home address with the caption appended, like the suggestion and
            // website items.
            Process.Start("http://www.vendor.example/" + "?" + this.Text);
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens FrmSx modally without a permission check.
            FrmSx mm = new FrmSx();
            mm.ShowDialog();
        }

        private void z承接软件定制修改全新开发业务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same download page as the items above.
            Process.Start("http://www.vendor.example/DownLoad.asp?" + this.Text);
        }

        private void mdiztl_lbl1_Click(object sender, EventArgs e)
        {
            // Opens AppSettings.MyUrl, as toolStripMenuItem27 and mdiztl_lbl2 also do.
            Process.Start(AppSettings.MyUrl);
        }

        #endregion
    }
}
