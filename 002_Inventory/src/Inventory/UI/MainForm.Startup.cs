/*
 * Runs the main MDI window's startup and the helpers it needs. On load it registers for device
 * notifications and sets the trial-dependent contact fields. It then reads settings and shows the
 * login dialog, whose callback returnUserInfo sets the title and hides menus the operator lacks
 * permission for. After the dialog closes it sets the MDI background, fills the status-bar labels
 * and shows stock and due-date reminders. It also applies the right-hand toolbar layout from
 * dset.bat through ShowRightTsb and starts timer1. openChildFrm opens a child window, or brings
 * forward one of the same type that is already open, and IsNumber is a standalone regex check.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using belbenor;
using AppCore;
using System.Drawing;
using System.IO;
using Inventory.UI;
using System.Management;
using System.Text.RegularExpressions;
using FastReport;
using System.Diagnostics;
using System.Data.SqlClient;

namespace Inventory.UI
{
    public partial class MainForm : Form
    {
        #region 是否在右上角显示按钮

        /// <summary>
        /// Sets which right-hand toolbar buttons are visible, using the first line of dset.bat in
        /// AppPath. That line goes through BomListBuilder.jiajiemi with mode 0, and the result is
        /// split on AppSettings.ch into groups. Each group is split on whitespace, because an empty
        /// separator array makes String.Split use whitespace. Each token is a button name followed
        /// by one flag digit. For example, "tsb_kc1" shows tsb_kc and "tsb_rkd0" hides tsb_rkd.
        /// Tokens whose name matches no case are ignored. The method is static and takes the form,
        /// so the caller passes the instance.
        /// </summary>
        static void ShowRightTsb(MainForm frm)
        {
            if (System.IO.File.Exists(string.Format("{0}dset.bat", AppSettings.AppPath)))
            {
                string[] str = System.IO.File.ReadAllLines(string.Format("{0}dset.bat", AppSettings.AppPath));
                if (str.Length > 0)
                {
                    // An empty first line, or one shorter than two characters, leaves every button
                    // as it was.
                    if (string.IsNullOrEmpty(str[0]) || str[0].Length < 2)
                    {
                        return;
                    }
                    string[] str1 = BomListBuilder.jiajiemi(str[0], 0).Split(AppSettings.ch);
                    for (int i1 = 0; i1 < str1.Length; i1++)
                    {
                        if (!string.IsNullOrEmpty(str1[i1]))
                        {
                            string[] str3 = str1[i1].Split(new char[0]);
                            for (int i3 = 0; i3 < str3.Length; i3++)
                            {
                                if (!string.IsNullOrEmpty(str3[i3]))
                                {
                                    // The tag is the token without its last character. A
                                    // one-character token gives an empty tag, which matches no
                                    // case.
                                    string tag = str3[i3].Substring(0, str3[i3].Length - 1);
                                    bool v = false;
                                    // Only a final "1" makes the button visible; any other digit
                                    // hides it. A final character that is not a digit makes
                                    // Convert.ToInt32 throw a FormatException.
                                    if (Convert.ToInt32(str3[i3].Substring(str3[i3].Length - 1, 1)) == 1)
                                    {
                                        v = true;
                                    }
                                    switch (tag)
                                    {
                                        case "tsb_hpzl":
                                            frm.tsb_hpzl.Visible = v;
                                            break;
                                        case "tsb_khzl":
                                            frm.tsb_khzl.Visible = v;
                                            break;
                                        case "tsb_scd":
                                            frm.tsb_scd.Visible = v;
                                            break;
                                        case "tsb_rkd":
                                            frm.tsb_rkd.Visible = v;
                                            break;
                                        case "tsb_ckd":
                                            frm.tsb_ckd.Visible = v;
                                            break;
                                        case "tsb_wxd":
                                            frm.tsb_wxd.Visible = v;
                                            break;
                                        case "tsb_khdd":
                                            frm.tsb_khdd.Visible = v;
                                            break;
                                        case "tsb_cgdd":
                                            frm.tsb_cgdd.Visible = v;
                                            break;
                                        case "tsb_sgd":
                                            frm.tsb_sgd.Visible = v;
                                            break;
                                        case "tsb_gxwgdj":
                                            frm.tsb_gxwgdj.Visible = v;
                                            break;
                                        case "tsb_kc":
                                            frm.tsb_kc.Visible = v;
                                            break;
                                        case "tsb_jccmx":
                                            frm.tsb_jccmx.Visible = v;
                                            break;
                                        case "tsb_jcchz":
                                            frm.tsb_jcchz.Visible = v;
                                            break;
                                        case "tsb_skdj":
                                            // This continue belongs to the inner for loop, so it
                                            // skips to the next token. When the software title
                                            // contains 仓库, the visibility of tsb_skdj is left
                                            // unchanged.
                                            if (AppSettings.SoftTitle.IndexOf("仓库") != -1)
                                            {
                                                continue;
                                            }
                                            frm.tsb_skdj.Visible = v;
                                            break;
                                        case "tsb_fkdj":
                                            // Same rule as for tsb_skdj: with 仓库 in the title,
                                            // tsb_fkdj keeps its current visibility.
                                            if (AppSettings.SoftTitle.IndexOf("仓库") != -1)
                                            {
                                                continue;
                                            }
                                            frm.tsb_fkdj.Visible = v;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With no dset.bat, only these three buttons are forced visible and the others
                // keep their designer state. FrmMDI_Load calls this method only after finding the
                // file, so from there this branch is not taken.
                frm.tsb_rkd.Visible = true;
                frm.tsb_ckd.Visible = true;
                frm.tsb_kc.Visible = true;
            }
        }

        #endregion 是否在右上角显示按钮

        #region 根据登录人所在部门显示相应的菜单

        /// <summary>
        /// Wired to FrmLogin.Evnt_ReturnUserName and called with the logged-in operator and an
        /// encoded title suffix. It first builds the window title from the edition, the IsTrial
        /// mode and the database type. It then hides menu items one group at a time. In each group,
        /// i counts the items whose BomListBuilder.qxpass check fails. When i equals the number of
        /// items in the group, the parent menu is hidden too, so a fully denied group leaves no
        /// empty menu behind.
        /// </summary>
        private void returnUserInfo(AppSettings.OperatorInfo User, string softtitle)
        {
            #region 设置窗体标题

            // Shows the operator as "Code.Name" after a decoded prefix. FrmMDI_Load later
            // overwrites this label with the name alone.
            mdiztl_lbl4.Text = string.Format("{0}{1}", StringCipher.Decode("ve/yT/yqm2BP5bZOTY5Nfw=="), string.Format("{0}.{1}", User.Code, User.Name));
            Version version = new Version(Application.ProductVersion);
            // A title matching none of the edition keywords keeps 6 as the major number and keeps
            // all menus as designed.
            int v = 6;
            if (AppSettings.SoftTitle.IndexOf("进销存") != -1)
            {
                v = 6;
                tsMnuDdgl.Visible = false;
                tsMnuCggl.Visible = false;
                tsmnuScgl.Visible = false;
                mnuWxgl.Visible = false;
            }
            else if (AppSettings.SoftTitle.IndexOf("手机") != -1)
            {
                // The 手机 edition hides the order, purchase and production menus. mnuWxgl is hidden
                // and then shown again, so it ends up visible.
                v = 4;
                tsMnuDdgl.Visible = false;
                tsMnuCggl.Visible = false;
                tsmnuScgl.Visible = false;
                mnuWxgl.Visible = false;
                mnuWxgl.Visible = true;
            }
            else if (AppSettings.SoftTitle.IndexOf("ERP") != -1)
            {
                // The ERP edition keeps the order, purchase and production menus, so their
                // permission checks below run.
                v = 12;
                mnuWxgl.Visible = false;
            }
            // IsTrial is compared against decoded constants, and the first match picks the title
            // format. Access databases get an "H" marker; other database types get "(远程网络版)" or an
            // "S" marker. If IsTrial matches none of the branches, Text keeps its previous value.
            if (AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("f6GWqlISErk=")))
            {
                if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    Text = string.Format("{0}免费{1} 版本号：{2}.{3}.{4}.{5}H", AppSettings.softSb, AppSettings.SoftTitle, v.ToString(), version.Minor.ToString(), version.Build.ToString(), version.Revision.ToString());
                }
                else
                {
                    Text = string.Format("{0}免费{1} 版本号：{2}.{3}.{4}.{5}(远程网络版)", AppSettings.softSb, AppSettings.SoftTitle, v.ToString(), version.Minor.ToString(), version.Build.ToString(), version.Revision.ToString());
                }
            }
            else if (AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("a+oqr3BsU3s=")))
            {
                if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    // The third, fourth and fifth placeholders are decoded strings, one of which
                    // is the softtitle argument passed in by the login form.
                    Text = string.Format("{0}{1} 版本号：{2}.{3}.{4}.{5}H {6}{7}{8}", AppSettings.softSb, AppSettings.SoftTitle, v.ToString(), version.Minor.ToString(), version.Build.ToString(), version.Revision.ToString(), StringCipher.Decode("Z+TI4WWRQcOr/eg3jupKa90EcBdyGRo4"), StringCipher.Decode(softtitle), StringCipher.Decode(""));
                }
                else
                {
                    Text = string.Format("{0}{1} 版本号：{2}.{3}.{4}.{5}(远程网络版) {6}{7}{8}", AppSettings.softSb, AppSettings.SoftTitle, v.ToString(), version.Minor.ToString(), version.Build.ToString(), version.Revision.ToString(), StringCipher.Decode("Z+TI4WWRQcOr/eg3jupKa90EcBdyGRo4"), StringCipher.Decode(softtitle), StringCipher.Decode(""));
                }
            }
            else if (AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("")))
            {
                if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    Text = string.Format("{0}{1} 版本号：{2}.{3}.{4}.{5}H 【注册码正式版】", AppSettings.softSb, AppSettings.SoftTitle, v.ToString(), version.Minor.ToString(), version.Build.ToString(), version.Revision.ToString());
                }
                else
                {
                    Text = string.Format("{0}{1} 版本号：{2}.{3}.{4}.{5}S 【注册码正式版】", AppSettings.softSb, AppSettings.SoftTitle, v.ToString(), version.Minor.ToString(), version.Build.ToString(), version.Revision.ToString());
                }
            }
            else if (AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("")))
            {
                if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    Text = string.Format("{0}{1} 版本号：{2}.{3}.{4}.{5}H-ND", AppSettings.softSb, AppSettings.SoftTitle, v.ToString(), version.Minor.ToString(), version.Build.ToString(), version.Revision.ToString());
                }
                else
                {
                    Text = string.Format("{0}{1} 版本号：{2}.{3}.{4}.{5}S-ND", AppSettings.softSb, AppSettings.SoftTitle, v.ToString(), version.Minor.ToString(), version.Build.ToString(), version.Revision.ToString());
                }
            }
            // The backup/restore button is shown only when the database is Access.
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                tsbBfHf.Visible = true;
            }
            else
            {
                tsbBfHf.Visible = false;
            }

            #endregion 设置窗体标题

            // Reads the current database number from column i02 of the tb_07 row whose i01 is 99.
            // FrmMDI_Load later shows it as "DB" in the status bar. A value that is not an integer
            // makes Convert.ToInt32 throw.
            AppSettings.CurDB = Convert.ToInt32(AppCore.Sub.GetOneStr("select i02 from tb_07 where i01=99"));
            int i = 0;
            #region 订单管理权限
            // A group is checked only if its menu is still visible after the edition step above.
            // For 进销存 and 手机 titles, these sub-items keep their designer visibility.
            if (tsMnuDdgl.Visible)
            {
                i = 0;
                // qxpass is called with the operator code, a permission number and the column name
                // "i01". A false result hides the item and counts it as denied.
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 32, "i01"))
                {
                    客户订单ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 33, "i01"))
                {
                    订单分析ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 34, "i01"))
                {
                    客户订单进度ToolStripMenuItem.Visible = false;
                    i++;
                }
                // Three items in this group, so all three being denied hides the order-management
                // menu.
                if (i == 3)
                {
                    tsMnuDdgl.Visible = false;
                }
            }
            #endregion 订单
            #region 采购管理权限
            if (tsMnuCggl.Visible)
            {
                i = 0;
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 35, "i01"))
                {
                    采购单ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 36, "i01"))
                {
                    采购单进度ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 38, "i01"))
                {
                    采购申请单ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 41, "i01"))
                {
                    内部采购计划ToolStripMenuItem.Visible = false;
                    i++;
                }
                // Four purchase items; the purchase menu is hidden only when all four are denied.
                if (i == 4)
                {
                    tsMnuCggl.Visible = false;
                }

            }

            #endregion 采购
            #region 生产管理权限
            if (tsmnuScgl.Visible)
            {
                i = 0;
                // This item's permission comes from the QxCode enum; the rest of the group uses
                // numeric literals.
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i01"))
                {
                    生产单ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 43, "i01"))
                {
                    组装ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 25, "i01"))
                {
                    生产进度ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 40, "i01"))
                {
                    工序分配ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 26, "i01"))
                {
                    生产进度汇总查询ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 27, "i01"))
                {
                    生产进度明细查询ToolStripMenuItem.Visible = false;
                    i++;
                }
                // Permission 5 also controls the inbound-form item further down, so denying it
                // hides both the production finished-goods entry and that item.
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, "i01"))
                {
                    生产计划产成品入库登记ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 37, "i01"))
                {
                    生产成本分析表ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 28, "i01"))
                {
                    工资明细ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 29, "i01"))
                {
                    工资汇总ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 22, "i01"))
                {
                    工序管理ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 23, "i01"))
                {
                    员工管理ToolStripMenuItem.Visible = false;
                    i++;
                }
                // Twelve production items. FrmMDI_Load later sets tsmnuScgl visibility from
                // AppSettings.haveScgl, which overrides the result here.
                if (i == 12)
                {
                    tsmnuScgl.Visible = false;
                }
            }

            #endregion 生产
            #region 往来帐款权限
            if (k往来账款ToolStripMenuItem.Visible)
            {
                i = 0;
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 30, "i01"))
                {
                    已收款登记ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 31, "i01"))
                {
                    已付款登记ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 18, "i01"))
                {
                    应收款明细表ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 19, "i01"))
                {
                    应收款汇总表ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 20, "i01"))
                {
                    应付款明细表ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 21, "i01"))
                {
                    应付款汇总表ToolStripMenuItem.Visible = false;
                    i++;
                }
                if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 12, "i01"))
                {
                    出库利润统计表ToolStripMenuItem.Visible = false;
                    i++;
                }
                // Seven receivables/payables items; all seven denied hides the parent menu.
                if (i == 7)
                {
                    k往来账款ToolStripMenuItem.Visible = false;
                }
            }
            #endregion 往来帐款
            #region 基础资料库权限
            // This group and the groups after it are checked for every edition, with no
            // parent-visibility precondition.
            i = 0;
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 1, "i01"))
            {
                供应商资料库ToolStripMenuItem.Visible = false;
                i++;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 2, "i01"))
            {
                客户资料库ToolStripMenuItem.Visible = false;
                i++;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 3, "i01"))
            {
                部门资料库ToolStripMenuItem1.Visible = false;
                i++;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 4, "i01"))
            {
                货品资料库ToolStripMenuItem.Visible = false;
                i++;
            }
            if (i == 4)
            {
                j基础资料库ToolStripMenuItem.Visible = false;
            }
            #endregion 基础资料库
            #region 入库单权限
            i = 0;
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 5, "i01"))
            {
                入库单ToolStripMenuItem1.Visible = false;
                i++;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 6, "i01"))
            {
                入库统计报表ToolStripMenuItem.Visible = false;
                i++;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 16, "i01"))
            {
                入库汇总表ToolStripMenuItem.Visible = false;
                i++;
            }
            // All three inbound items denied hides toolStripMenuItem13.
            if (i == 3)
            {
                toolStripMenuItem13.Visible = false;
            }
            #endregion 入库单
            #region 出库统计
            i = 0;
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 42, "i01"))
            {
                tsbXsjCk.Visible = false;
                i++;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 7, "i01"))
            {
                tsbCbjCk.Visible = false;
                i++;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 8, "i01"))
            {
                出库统计报表ToolStripMenuItem.Visible = false;
                i++;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 17, "i01"))
            {
                出库汇总表ToolStripMenuItem.Visible = false;
                i++;
            }
            // Four outbound items; all denied hides the outbound-management menu.
            if (i == 4)
            {
                c出库管理ToolStripMenuItem.Visible = false;
            }
            #endregion 出库统计
            #region 统计报表
            i = 0;
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 9, "i01"))
            {
                仓库存货统计报ToolStripMenuItem.Visible = false;
                i++;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 10, "i01"))
            {
                货品进出存明细表ToolStripMenuItem.Visible = false;
                i++;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 11, "i01"))
            {
                货品进出存汇总表ToolStripMenuItem.Visible = false;
                i++;
            }
            // Permissions 8 and 17 are the same numbers used for the outbound report items.
            // Denying them therefore also hides the two tsb_Khdz buttons.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 8, "i01"))
            {
                tsb_Khdz_Mxb.Visible = false;
                i++;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 17, "i01"))
            {
                tsb_Khdz_Hzb.Visible = false;
                i++;
            }
            // Five report items; all five denied hides tsb_tjbb.
            if (i == 5)
            {
                tsb_tjbb.Visible = false;
            }
            #endregion 统计报表
            #region 系统管理
            i = 0;
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 13, "i01"))
            {
                操作员管理ToolStripMenuItem.Visible = false;
                i++;
            }
            // A single permission (14) hides both the function-settings item and the
            // inbound/outbound document-type item.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 14, "i01"))
            {
                系统功能设置ToolStripMenuItem.Visible = false;
                出入库单据类型设置ToolStripMenuItem.Visible = false;
                i++;
            }
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 15, "i01"))
            {
                数据维护ToolStripMenuItem.Visible = false;
                i++;
            }
            #endregion 系统管理
        }

        #endregion 根据登录人所在部门显示相应的菜单

        /// <summary>
        /// Tests whether a string reads as a plain signed decimal. Commas are removed first, so
        /// "1,234.5" is tested as "1234.5". The string is rejected if it has any character other
        /// than a digit, a dot or a minus sign, two dots, or two minus signs. What remains must
        /// match the real or the integer pattern. A null argument throws at Replace, and an empty
        /// string returns false.
        /// </summary>
        public
        static bool IsNumber(string strNumber)
        {
            strNumber = strNumber.Replace(",", "");
            Regex notNumberRegex = new Regex(@"[^0-9.-]");
            Regex twoDotRegex = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            Regex twoMinusRegex = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
            // This requires a leading character followed by at least one digit, so it needs two or
            // more characters. For example, ".5" and "-.5" match, while "5." does not because the
            // string must end in a digit. [-.] is a character class, so it matches a single
            // character.
            string realNumberString = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            // This covers single-digit input such as "5", which the real pattern rejects because
            // of its length. It also covers "-7".
            string intNumberString = @"^[-]?[0-9]+$";
            Regex numberRegex = new Regex("(" + realNumberString + ")|(" + intNumberString + ")");
            return !notNumberRegex.IsMatch(strNumber)
                && !twoDotRegex.IsMatch(strNumber)
                && !twoMinusRegex.IsMatch(strNumber)
                && numberRegex.IsMatch(strNumber);
        }

        /// <summary>
        /// Runs once when the main window loads, and the order matters. Contact fields and settings
        /// are prepared before login. Login runs before anything that reads CurrentOperator or
        /// CurDB. Reminders, the toolbar layout and first-run handling come last.
        /// </summary>
        private void FrmMDI_Load(object sender, EventArgs e)
        {
            #region U盘插入自动运行
            RegisterDeviceNotification();
            #endregion

            // In the trial mode selected by this decoded constant, the contact fields are filled
            // from decoded constants. The buy buttons appear once the tb_05 row count (i09 not -1)
            // exceeds a decoded threshold.
            if (AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("f6GWqlISErk=")))
            {
                AppSettings.softuser.dz = "";
                AppSettings.softuser.dh = StringCipher.Decode("");
                AppSettings.softuser.lxr = StringCipher.Decode("");
                AppSettings.softuser.bq = StringCipher.Decode("");
                AppSettings.softuser.other = "";

                if (Convert.ToInt32(Sub.GetOneStr("select count(id) from tb_05 where i09<>-1")) > Convert.ToInt32(StringCipher.Decode("2JMUwk1XwTQ=")))
                {
                    tsbBuy.Visible = true;
                    tsbBuysx.Visible = true;
                }
            }
            else
            {
                // In every other mode, all five contact fields are set to empty strings.
                AppSettings.softuser.dz = "";
                AppSettings.softuser.dh = "";
                AppSettings.softuser.lxr = "";
                AppSettings.softuser.bq = "";
                AppSettings.softuser.other = "";
            }

            //读取一些本软件设置
            getSysSet();
            // The handler is attached before ShowDialog, so returnUserInfo can run while the
            // dialog is open. The dialog result is not checked; loading continues once the dialog
            // closes.
            FrmLogin frm = new FrmLogin();
            frm.Evnt_ReturnUserName += new delegate_return_czy(returnUserInfo);
            frm.ShowDialog();
            {
                #region 加载图片
                // Finds the form's MdiClient, which hosts the child windows, by comparing full
                // type names. The background image is set on that control.
                MdiClient c = new MdiClient();
                foreach (Control ctl in this.Controls)
                {
                    if (ctl.GetType().ToString() == "System.Windows.Forms.MdiClient")
                    {
                        c = (MdiClient)ctl;
                        break;
                    }
                }
                if (c != null)
                {
                    // If sysbk.jpg is missing but sp.dat exists, sp.dat is copied to sysbk.jpg to
                    // restore the default background.
                    if (!System.IO.File.Exists(string.Format("{0}{1}", AppSettings.AppPath, "sysbk.jpg")) && System.IO.File.Exists(string.Format("{0}{1}", AppSettings.AppPath, "sp.dat")))
                    {
                        System.IO.File.Copy(string.Format("{0}{1}", AppSettings.AppPath, "sp.dat"), string.Format("{0}{1}", AppSettings.AppPath, "sysbk.jpg"));
                    }
                    if (System.IO.File.Exists(string.Format("{0}{1}", AppSettings.AppPath, "sysbk.jpg")) && System.IO.File.Exists(string.Format("{0}{1}", AppSettings.AppPath, "sp.dat")))
                    {
                        FileInfo fi = new FileInfo(string.Format("{0}{1}", AppSettings.AppPath, "sp.dat"));
                        FileInfo fn = new FileInfo(string.Format("{0}{1}", AppSettings.AppPath, "sysbk.jpg"));
                        // The image is applied when IsTrial is 0, or when sysbk.jpg is the same
                        // size as sp.dat. For example, with sp.dat at 1000 bytes and a replaced
                        // sysbk.jpg at 1200 bytes, the image shows only when IsTrial is 0.
                        if (AppSettings.IsTrial == 0 || fi.Length == fn.Length)
                        {
                            c.BackgroundImage = System.Drawing.Image.FromFile(string.Format("{0}{1}", AppSettings.AppPath, "sysbk.jpg"));
                        }
                    }
                }
                #endregion
            }
            tsbtelephone.Text = string.Format("&4.客服热线：{0} 咨询", AppSettings.MyTel);
            mdiztl_lbl1.Text = StringCipher.Decode("");
            mdiztl_lbl2.Text = string.Format("{0}{1}", "官网：", AppSettings.MySiteUrl);
            mdiztl_lbl3.Text = string.Format("{0}{1}{2}", StringCipher.Decode(""), AppSettings.zbMc, StringCipher.Decode(""));
            // This replaces the "Code.Name" text set in returnUserInfo with the operator's name
            // only.
            mdiztl_lbl4.Text = string.Format("{0}{1}", StringCipher.Decode("ve/yT/yqm2BP5bZOTY5Nfw=="), AppSettings.CurrentOperator.Name);
            // Counts tb_05 rows whose i09 is not -1. The count is shown as D, next to the tb_01
            // row count (H) and CurDB.
            decimal sums = BomListBuilder.GetOneDecimal("select count(id) from tb_05 where i09<>-1");
            mdiztl_lbl5.Text = string.Format("H：{0} D：{1} DB：{2}", Sub.GetOneStr("select count(id) from tb_01"), sums.ToString(), AppSettings.CurDB.ToString());
            // IsTrial 1 with more than 30 such rows shows the VIP button.
            if (AppSettings.IsTrial==1&&sums>30)
            {
                tsbVip.Visible = true;
            }

            // Runs only when stock alarms are on (OpenKcbj 1). According to the message text, d04
            // is current stock and d07/d08 are the minimum and maximum. Any tb_01 row outside that
            // range triggers the warning once.
            if (AppSettings.OpenKcbj == 1 && BomListBuilder.Exist(string.Format(@"select top 1 id from tb_01 where (d04<d07 or d04>d08)")))
            {
                MessageBox.Show("系统中有货品的当前库存数低于它的最低库存数，或高于它的最高库存数！\r\n\r\n请到【统计报表-现有存货查询】中进行查看，以防止货品缺货或者积压过多！\r\n\r\n如果不想出现此库存报警提示，请到【系统管理-功能设置】中关闭此功能即可！", "库存报警提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // "B" is not a .NET format specifier, so it is copied literally. The result is B plus
            // eight digits, the same length as LEFT(ST,9). Because the digits are fixed-width,
            // comparing the strings compares the dates. Any tb_05b record dated after today, such
            // as one with a wrong clock, triggers the notice.
            if (BomListBuilder.Exist(string.Format("select top 1 id from tb_05b where LEFT(ST,9)>'{0}'", DateTime.Now.ToString("ByyyyMMdd"))))
            {
                MessageBox.Show(string.Format("系统检查到您的电脑日期为：{0},并且在此日期之后有发生过出入库交易！\r\n请检查您电脑的右下角显示的日期是否正确，如果日期不正确，那么请调整电脑日期后重新打开软件。\r\n如果电脑日期是正确的，那么请到【统计报表-进出存明细表】里查看是否有单据写错了单据日期！", DateTime.Now.ToString("yyyy-MM-dd")), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            string wStr = "";
            // haveScgl decides production-menu visibility here. Setting it true shows the menu
            // again even if returnUserInfo hid it because all twelve items were denied.
            if (AppSettings.haveScgl)
            {
                tsmnuScgl.Visible = true;
            }
            else
            {
                tsmnuScgl.Visible = false;
            }
            // These due-date reminders exist only for ERP titles, and each one has its own ShowMsg
            // switch. Access needs #date# literals and other databases use quoted strings. Each
            // query looks for any row with s08 not '-', s11 equal to '-', and dt02 on or before
            // today.
            if (AppSettings.SoftTitle.IndexOf("ERP") != -1)
            {
                if (AppSettings.ShowMsg_cgdd == 1)
                {
                    if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        wStr = string.Format("select top 1 id from tb_35 where s08<>'-' and s11='-' and dt02<=#{0}#", DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        wStr = string.Format("select top 1 id from tb_35 where s08<>'-' and s11='-' and dt02<='{0}'", DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    if (BomListBuilder.Exist(wStr))
                    {
                        MessageBox.Show("系统中有采购订单马上或者已经到了到货期，请进入【采购管理-采购单】查看！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (AppSettings.ShowMsg_khdd == 1)
                {
                    if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        wStr = string.Format("select top 1 id from tb_45 where s08<>'-' and s11='-' and dt02<=#{0}#", DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        wStr = string.Format("select top 1 id from tb_45 where s08<>'-' and s11='-' and dt02<='{0}'", DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    if (BomListBuilder.Exist(wStr))
                    {
                        MessageBox.Show("系统中有客户订单马上或者已经到了交货期，请进入【订单管理-客户订单】查看！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (AppSettings.ShowMsg_sctzd == 1)
                {
                    if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        wStr = string.Format("select top 1 id from tb_55 where s08<>'-' and s11='-' and dt02<=#{0}#", DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        wStr = string.Format("select top 1 id from tb_55 where s08<>'-' and s11='-' and dt02<='{0}'", DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    if (BomListBuilder.Exist(wStr))
                    {
                        MessageBox.Show("系统中有生产单马上或者已经到了预计完工日期，请进入【生产管理-生产单】查看！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            // This overrides the permission result from returnUserInfo. Outside ERP, process
            // allocation is always hidden; inside ERP, permission 40 decides.
            if (AppSettings.SoftTitle.IndexOf("ERP") != -1)
            {
                工序分配ToolStripMenuItem.Visible = BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 40, "i01");
            }
            else
            {
                工序分配ToolStripMenuItem.Visible = false;
            }
            if (AppSettings.ShowLct == 1)
            {
                // When ShowLct is 1, the FrmNavi child window is opened at startup.
                this.openChildFrmNew(typeof(FrmNavi), false);
            }
            timer1.Enabled = true;
            // The right-hand toolstrip is shown, and laid out by ShowRightTsb, only when dset.bat
            // exists.
            if (System.IO.File.Exists(string.Format("{0}dset.bat", AppSettings.AppPath)))
            {
                tsRight.Visible = true;
                ShowRightTsb(this);
            }
            else
            {
                tsRight.Visible = false;
            }

            // isFirst.dat marks the first run. Its absence causes the current time to be written
            // to it and the vendor welcome page to open in the default browser, with the window
            // title as the query string. Later runs find the file and skip this.
            if (!System.IO.File.Exists(string.Format("{0}isFirst.dat", AppSettings.AppPath)))
            {
                BomListBuilder.WriteLine(string.Format("{0}isFirst.dat", AppSettings.AppPath), 0, DateTime.Now.ToString(), 0);
                Process.Start(string.Format("http://www.vendor.example/Welcome.html?{0}",this.Text));
            }
            // SoftType 3 hides the auto-update menu item.
            if (AppSettings.SoftType == 3)
            {
                mnu_autoUpdate.Visible = false;
            }
        }


        /// <summary>
        /// Opens a child window of the given form type inside this MDI parent, or brings forward
        /// one already open. The match uses exact type equality, so a subclass does not count as
        /// the same window. New windows are created with Activator.CreateInstance, so childType
        /// needs a public parameterless constructor.
        /// </summary>
        public void openChildFrm(Type childType)
        {
            bool isOpen = false;
            foreach (System.Windows.Forms.Form frmExisting in MdiChildren)
            {
                if (frmExisting.GetType() == childType)
                {
                    // An existing ProductForm is moved back to the top-left corner before it is
                    // activated.
                    if (childType == typeof(ProductForm))
                    {
                        frmExisting.Left = 0;
                        frmExisting.Top = 0;
                    }
                    frmExisting.Activate();  //设置该窗体为当前的活动窗体
                    isOpen = true;
                    break;
                }
            }
            if (!isOpen)
            {
                System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(childType);
                frm.MdiParent = this;
                // These report windows open maximized; every other new child opens in the Normal
                // state.
                if (childType == typeof(FrmJccMx) || childType == typeof(FrmJccHz) || childType == typeof(InventoryForm) || childType == typeof(InboundDetailForm) || childType == typeof(OutboundStatsForm) || childType == typeof(FrmLrtj))
                {
                    frm.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                this.ActivateMdiChild(frm);
                frm.Show();
                // For a new ProductForm, the position is set after Show, so it overrides the
                // location given when the child is first shown.
                if (childType == typeof(ProductForm))
                {
                    frm.Left = 0;
                    frm.Top = 0;
                }
            }
        }
    }
}
