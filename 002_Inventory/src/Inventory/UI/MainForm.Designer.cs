using System.Windows.Forms;
namespace Inventory.UI
{
    public partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.货品资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.从EXCEL导入货品资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.常用信息设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.相关单位管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.部门资料库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.供应商资料库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入库单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.入库统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出库单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.出库统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库存查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.进出存明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.进出存汇总表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.u操作员管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.s功能设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.s系统功能设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.d数据维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据备份与恢复ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.账本数据清除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.数据库压缩与修复ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.l锁定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.q退出系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.在线客服QQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.在线客服MSNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.给客服发邮件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.软件官方网站ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.我要修改功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空所有数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmtestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.u我要最新版ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_lbl2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_lbl3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_lbl4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.gjl_lbl1 = new System.Windows.Forms.ToolStripLabel();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.j基础资料库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.客户资料库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.部门资料库ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.货品资料库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.货品所属分类资料库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.从EXCEL批量导入货品资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excel导入货品资料使用方法视频ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuDdgl = new System.Windows.Forms.ToolStripMenuItem();
            this.客户订单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.订单分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.客户订单进度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用方法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuCggl = new System.Windows.Forms.ToolStripMenuItem();
            this.采购申请单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.内部采购计划ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购单进度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购管理使用方法视频ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuScgl = new System.Windows.Forms.ToolStripMenuItem();
            this.生产单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产单领料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.组装ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.组装领料跟踪ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产单生产ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产进度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工序分配ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem58 = new System.Windows.Forms.ToolStripSeparator();
            this.生产进度汇总查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产进度明细查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产单入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产计划产成品入库登记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.h产成品入库情况跟踪ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产成本分析表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工资明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工资汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产组装单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产组装单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem49 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem48 = new System.Windows.Forms.ToolStripSeparator();
            this.组装单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.组装完工进度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工序管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.员工管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产管理使用方法视频ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWxgl = new System.Windows.Forms.ToolStripMenuItem();
            this.维修工单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.入库单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.入库统计报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入库汇总表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义纸张设置方法教程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c出库管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出库单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbXsjCk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem50 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCbjCk = new System.Windows.Forms.ToolStripMenuItem();
            this.出库统计报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出库汇总表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义纸张设置使用方法视频ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_tjbb = new System.Windows.Forms.ToolStripMenuItem();
            this.仓库存货统计报ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.货品进出存明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.货品进出存汇总表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_Fhdzd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_Khdz_Mxb = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_Khdz_Hzb = new System.Windows.Forms.ToolStripMenuItem();
            this.收货对账单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.k往来账款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.已收款登记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.已付款登记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.应收款明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.应收款汇总表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.应付款明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.应付款汇总表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出库利润统计表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.s系统功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作员管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.系统功能设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出入库单据类型设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.账本数据重算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.账本数据清除ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbBfHf = new System.Windows.Forms.ToolStripMenuItem();
            this.重要操作日志查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据压缩ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbLct = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_autoUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.退出系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更换操作员锁屏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作员个人设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.o其它软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.账管家记账财务软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.企管王手机售后管理软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.企管王仓库管理软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.企管王进销存管理软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.企管王生产管理软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.企管王产购销财务一体化管理软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.autoupdate = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.创管第三方物流仓储出租管理软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.a创管万能信息管理软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.另有可同时记录货品重量的增强版ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.z承接软件定制修改全新开发业务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.h技术与帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件技术支持ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.联系在线QQ客服ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.联系在线MSN客服ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.联系在线淘宝客服ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtelephone = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.软件自助学习ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.观看视频操作教程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.我要提意见建议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.联系七加三ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.登录七加三官方网站ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于本软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem44 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem45 = new System.Windows.Forms.ToolStripMenuItem();
            this.自定纸张张设置方法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.局域网联机方法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excel导入货品方法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bOM表使用方法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem46 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbVip = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.mdiztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mdiztl_lbl2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mdiztl_lbl3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mdiztl_lbl4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mdiztl_lbl5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mdiztl_lbl6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.mdi_gjl_lbl1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsbhpgl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbrkd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbkccx = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbckd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbGnse = new System.Windows.Forms.ToolStripButton();
            this.tsbcalc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbbz = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tsbBuysx = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBuy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtel2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbweb = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tsRight = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsbJsq = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWeb8 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tspspjc = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWZ8 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbQQ8 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWx8 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWW8 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_hpzl = new System.Windows.Forms.ToolStripButton();
            this.tsb_khzl = new System.Windows.Forms.ToolStripButton();
            this.tsb_khdd = new System.Windows.Forms.ToolStripButton();
            this.tsb_cgdd = new System.Windows.Forms.ToolStripButton();
            this.tsb_scd = new System.Windows.Forms.ToolStripButton();
            this.tsb_sgd = new System.Windows.Forms.ToolStripButton();
            this.tsb_gxwgdj = new System.Windows.Forms.ToolStripButton();
            this.tsb_wxd = new System.Windows.Forms.ToolStripButton();
            this.tsb_rkd = new System.Windows.Forms.ToolStripButton();
            this.tsb_ckd = new System.Windows.Forms.ToolStripButton();
            this.tsb_kc = new System.Windows.Forms.ToolStripButton();
            this.tsb_jccmx = new System.Windows.Forms.ToolStripButton();
            this.tsb_jcchz = new System.Windows.Forms.ToolStripButton();
            this.tsb_skdj = new System.Windows.Forms.ToolStripButton();
            this.tsb_fkdj = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_set = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.我们的联系方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.软件官网wwwcnkiscomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            this.qQ85677800ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.淘宝旺旺sndntdkjToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripSeparator();
            this.软件不会用点这里看高清视频教程httpxueyuancnkiscomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件不会用点这里看常见问题分析httpblogcnkiscomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
            this.定制开发QQ554774666ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_Spjc = new System.Windows.Forms.ToolStripButton();
            this.menu.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.tsRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // 项目ToolStripMenuItem
            // 
            this.项目ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.货品资料ToolStripMenuItem,
            this.从EXCEL导入货品资料ToolStripMenuItem,
            this.常用信息设置ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.相关单位管理ToolStripMenuItem,
            this.部门资料库ToolStripMenuItem,
            this.toolStripMenuItem7});
            this.项目ToolStripMenuItem.Name = "项目ToolStripMenuItem";
            this.项目ToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.项目ToolStripMenuItem.Text = "&J.基础数据";
            // 
            // 货品资料ToolStripMenuItem
            // 
            this.货品资料ToolStripMenuItem.Name = "货品资料ToolStripMenuItem";
            this.货品资料ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.货品资料ToolStripMenuItem.Text = "&1.货品资料库";
            // 
            // 从EXCEL导入货品资料ToolStripMenuItem
            // 
            this.从EXCEL导入货品资料ToolStripMenuItem.Name = "从EXCEL导入货品资料ToolStripMenuItem";
            this.从EXCEL导入货品资料ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.从EXCEL导入货品资料ToolStripMenuItem.Text = "&2.从EXCEL导入数据到货品资料库";
            // 
            // 常用信息设置ToolStripMenuItem
            // 
            this.常用信息设置ToolStripMenuItem.Name = "常用信息设置ToolStripMenuItem";
            this.常用信息设置ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.常用信息设置ToolStripMenuItem.Text = "&3.货品所属类别设置";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(251, 6);
            // 
            // 相关单位管理ToolStripMenuItem
            // 
            this.相关单位管理ToolStripMenuItem.Name = "相关单位管理ToolStripMenuItem";
            this.相关单位管理ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.相关单位管理ToolStripMenuItem.Text = "&5.客户资料库";
            // 
            // 部门资料库ToolStripMenuItem
            // 
            this.部门资料库ToolStripMenuItem.Name = "部门资料库ToolStripMenuItem";
            this.部门资料库ToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.部门资料库ToolStripMenuItem.Text = "&6.部门资料库";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(251, 6);
            // 
            // 供应商资料库ToolStripMenuItem
            // 
            this.供应商资料库ToolStripMenuItem.Name = "供应商资料库ToolStripMenuItem";
            this.供应商资料库ToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.供应商资料库ToolStripMenuItem.Text = "&1.供应商管理";
            this.供应商资料库ToolStripMenuItem.Click += new System.EventHandler(this.供应商资料库ToolStripMenuItem_Click);
            // 
            // 入库ToolStripMenuItem
            // 
            this.入库ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.入库单ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.入库统计ToolStripMenuItem});
            this.入库ToolStripMenuItem.Name = "入库ToolStripMenuItem";
            this.入库ToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.入库ToolStripMenuItem.Text = "&R.入库管理";
            // 
            // 入库单ToolStripMenuItem
            // 
            this.入库单ToolStripMenuItem.Name = "入库单ToolStripMenuItem";
            this.入库单ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.入库单ToolStripMenuItem.Text = "&1.入库单";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(131, 6);
            // 
            // 入库统计ToolStripMenuItem
            // 
            this.入库统计ToolStripMenuItem.Name = "入库统计ToolStripMenuItem";
            this.入库统计ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.入库统计ToolStripMenuItem.Text = "&2.入库统计";
            // 
            // 出库ToolStripMenuItem
            // 
            this.出库ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.出库单ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.出库统计ToolStripMenuItem});
            this.出库ToolStripMenuItem.Name = "出库ToolStripMenuItem";
            this.出库ToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.出库ToolStripMenuItem.Text = "&C.出库管理";
            // 
            // 出库单ToolStripMenuItem
            // 
            this.出库单ToolStripMenuItem.Name = "出库单ToolStripMenuItem";
            this.出库单ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.出库单ToolStripMenuItem.Text = "&1.出库单";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(131, 6);
            // 
            // 出库统计ToolStripMenuItem
            // 
            this.出库统计ToolStripMenuItem.Name = "出库统计ToolStripMenuItem";
            this.出库统计ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.出库统计ToolStripMenuItem.Text = "&2.出库统计";
            // 
            // 报表ToolStripMenuItem
            // 
            this.报表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.库存查询ToolStripMenuItem,
            this.进出存明细表ToolStripMenuItem,
            this.进出存汇总表ToolStripMenuItem});
            this.报表ToolStripMenuItem.Name = "报表ToolStripMenuItem";
            this.报表ToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.报表ToolStripMenuItem.Text = "&R.统计报表";
            // 
            // 库存查询ToolStripMenuItem
            // 
            this.库存查询ToolStripMenuItem.Name = "库存查询ToolStripMenuItem";
            this.库存查询ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.库存查询ToolStripMenuItem.Text = "&1.库存查询";
            // 
            // 进出存明细表ToolStripMenuItem
            // 
            this.进出存明细表ToolStripMenuItem.Name = "进出存明细表ToolStripMenuItem";
            this.进出存明细表ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.进出存明细表ToolStripMenuItem.Text = "&2.进出存明细表";
            // 
            // 进出存汇总表ToolStripMenuItem
            // 
            this.进出存汇总表ToolStripMenuItem.Name = "进出存汇总表ToolStripMenuItem";
            this.进出存汇总表ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.进出存汇总表ToolStripMenuItem.Text = "&3.进出存汇总表";
            // 
            // 系统设置ToolStripMenuItem
            // 
            this.系统设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.u操作员管理ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.s功能设置ToolStripMenuItem,
            this.d数据维护ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.l锁定ToolStripMenuItem,
            this.q退出系统ToolStripMenuItem});
            this.系统设置ToolStripMenuItem.Name = "系统设置ToolStripMenuItem";
            this.系统设置ToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            this.系统设置ToolStripMenuItem.Text = "&S.系统设置";
            // 
            // u操作员管理ToolStripMenuItem
            // 
            this.u操作员管理ToolStripMenuItem.Name = "u操作员管理ToolStripMenuItem";
            this.u操作员管理ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.u操作员管理ToolStripMenuItem.Text = "&1.操作员管理";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(175, 6);
            // 
            // s功能设置ToolStripMenuItem
            // 
            this.s功能设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.s系统功能设置ToolStripMenuItem});
            this.s功能设置ToolStripMenuItem.Name = "s功能设置ToolStripMenuItem";
            this.s功能设置ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.s功能设置ToolStripMenuItem.Text = "&2.功能设置";
            // 
            // s系统功能设置ToolStripMenuItem
            // 
            this.s系统功能设置ToolStripMenuItem.Name = "s系统功能设置ToolStripMenuItem";
            this.s系统功能设置ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.s系统功能设置ToolStripMenuItem.Text = "&1.单据类型设置";
            // 
            // d数据维护ToolStripMenuItem
            // 
            this.d数据维护ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数据备份与恢复ToolStripMenuItem,
            this.toolStripMenuItem8,
            this.toolStripMenuItem10,
            this.账本数据清除ToolStripMenuItem,
            this.toolStripMenuItem9,
            this.数据库压缩与修复ToolStripMenuItem});
            this.d数据维护ToolStripMenuItem.Name = "d数据维护ToolStripMenuItem";
            this.d数据维护ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.d数据维护ToolStripMenuItem.Text = "&3.数据维护";
            // 
            // 数据备份与恢复ToolStripMenuItem
            // 
            this.数据备份与恢复ToolStripMenuItem.Name = "数据备份与恢复ToolStripMenuItem";
            this.数据备份与恢复ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.数据备份与恢复ToolStripMenuItem.Text = "&1.账本数据备份与恢复";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(191, 6);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem10.Text = "&2.库存数据重算";
            // 
            // 账本数据清除ToolStripMenuItem
            // 
            this.账本数据清除ToolStripMenuItem.Name = "账本数据清除ToolStripMenuItem";
            this.账本数据清除ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.账本数据清除ToolStripMenuItem.Text = "&3.账本数据清除";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(191, 6);
            // 
            // 数据库压缩与修复ToolStripMenuItem
            // 
            this.数据库压缩与修复ToolStripMenuItem.Name = "数据库压缩与修复ToolStripMenuItem";
            this.数据库压缩与修复ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.数据库压缩与修复ToolStripMenuItem.Text = "&4.数据库压缩与修复";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(175, 6);
            // 
            // l锁定ToolStripMenuItem
            // 
            this.l锁定ToolStripMenuItem.Name = "l锁定ToolStripMenuItem";
            this.l锁定ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.l锁定ToolStripMenuItem.Text = "&4.更换操作员(锁屏)";
            // 
            // q退出系统ToolStripMenuItem
            // 
            this.q退出系统ToolStripMenuItem.Name = "q退出系统ToolStripMenuItem";
            this.q退出系统ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.q退出系统ToolStripMenuItem.Text = "&5.退出系统";
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.在线客服QQToolStripMenuItem,
            this.在线客服MSNToolStripMenuItem,
            this.给客服发邮件ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.软件官方网站ToolStripMenuItem,
            this.我要修改功能ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.帮助ToolStripMenuItem.Text = "&H.帮助";
            // 
            // 在线客服QQToolStripMenuItem
            // 
            this.在线客服QQToolStripMenuItem.Name = "在线客服QQToolStripMenuItem";
            this.在线客服QQToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.在线客服QQToolStripMenuItem.Text = "&1.在线客服QQ";
            // 
            // 在线客服MSNToolStripMenuItem
            // 
            this.在线客服MSNToolStripMenuItem.Name = "在线客服MSNToolStripMenuItem";
            this.在线客服MSNToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.在线客服MSNToolStripMenuItem.Text = "&2.淘宝旺旺客服";
            // 
            // 给客服发邮件ToolStripMenuItem
            // 
            this.给客服发邮件ToolStripMenuItem.Name = "给客服发邮件ToolStripMenuItem";
            this.给客服发邮件ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.给客服发邮件ToolStripMenuItem.Text = "&3.给客服发邮件";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(179, 6);
            // 
            // 软件官方网站ToolStripMenuItem
            // 
            this.软件官方网站ToolStripMenuItem.Name = "软件官方网站ToolStripMenuItem";
            this.软件官方网站ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.软件官方网站ToolStripMenuItem.Text = "&4.软件官方网站";
            // 
            // 我要修改功能ToolStripMenuItem
            // 
            this.我要修改功能ToolStripMenuItem.Name = "我要修改功能ToolStripMenuItem";
            this.我要修改功能ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.我要修改功能ToolStripMenuItem.Text = "&5.我要修改软件功能";
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.关于ToolStripMenuItem.Text = "&A.关于";
            // 
            // 清空数据ToolStripMenuItem
            // 
            this.清空数据ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清空单据ToolStripMenuItem,
            this.清空所有数据ToolStripMenuItem});
            this.清空数据ToolStripMenuItem.Name = "清空数据ToolStripMenuItem";
            this.清空数据ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.清空数据ToolStripMenuItem.Text = "清空数据";
            this.清空数据ToolStripMenuItem.Visible = false;
            // 
            // 清空单据ToolStripMenuItem
            // 
            this.清空单据ToolStripMenuItem.Name = "清空单据ToolStripMenuItem";
            this.清空单据ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.清空单据ToolStripMenuItem.Text = "&1.清空单据";
            // 
            // 清空所有数据ToolStripMenuItem
            // 
            this.清空所有数据ToolStripMenuItem.Name = "清空所有数据ToolStripMenuItem";
            this.清空所有数据ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.清空所有数据ToolStripMenuItem.Text = "&2.清空所有数据";
            // 
            // frmtestToolStripMenuItem
            // 
            this.frmtestToolStripMenuItem.Name = "frmtestToolStripMenuItem";
            this.frmtestToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.frmtestToolStripMenuItem.Text = "frmtest";
            this.frmtestToolStripMenuItem.Visible = false;
            // 
            // u我要最新版ToolStripMenuItem
            // 
            this.u我要最新版ToolStripMenuItem.Name = "u我要最新版ToolStripMenuItem";
            this.u我要最新版ToolStripMenuItem.Size = new System.Drawing.Size(126, 20);
            this.u我要最新版ToolStripMenuItem.Text = "&U.自动升级到最新版";
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(250, 17);
            this.ztl_lbl1.Spring = true;
            // 
            // ztl_lbl2
            // 
            this.ztl_lbl2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ztl_lbl2.Name = "ztl_lbl2";
            this.ztl_lbl2.Size = new System.Drawing.Size(250, 17);
            this.ztl_lbl2.Spring = true;
            // 
            // ztl_lbl3
            // 
            this.ztl_lbl3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ztl_lbl3.Name = "ztl_lbl3";
            this.ztl_lbl3.Size = new System.Drawing.Size(250, 17);
            this.ztl_lbl3.Spring = true;
            // 
            // ztl_lbl4
            // 
            this.ztl_lbl4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ztl_lbl4.Name = "ztl_lbl4";
            this.ztl_lbl4.Size = new System.Drawing.Size(250, 17);
            this.ztl_lbl4.Spring = true;
            // 
            // gjl_lbl1
            // 
            this.gjl_lbl1.IsLink = true;
            this.gjl_lbl1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.gjl_lbl1.Name = "gjl_lbl1";
            this.gjl_lbl1.Size = new System.Drawing.Size(929, 22);
            this.gjl_lbl1.Text = "温馨提示：如果您需要增加、修改软件功能或者需要全新定做软件，请与我们联系。联系电话：010-12345678(7x24小时)　QQ：10000001　感谢您的支持！(点击这里咨询客服QQ)";
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.j基础资料库ToolStripMenuItem,
            this.tsMnuDdgl,
            this.tsMnuCggl,
            this.tsmnuScgl,
            this.mnuWxgl,
            this.toolStripMenuItem13,
            this.c出库管理ToolStripMenuItem,
            this.tsb_tjbb,
            this.k往来账款ToolStripMenuItem,
            this.s系统功能ToolStripMenuItem,
            this.toolStripMenuItem24,
            this.o其它软件ToolStripMenuItem,
            this.h技术与帮助ToolStripMenuItem,
            this.toolStripDropDownButton2,
            this.tsbVip});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(1284, 25);
            this.menu.TabIndex = 5;
            this.menu.Text = "menuStrip1";
            this.menu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menu_ItemClicked);
            // 
            // j基础资料库ToolStripMenuItem
            // 
            this.j基础资料库ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.供应商资料库ToolStripMenuItem,
            this.客户资料库ToolStripMenuItem,
            this.部门资料库ToolStripMenuItem1,
            this.货品资料库ToolStripMenuItem,
            this.货品所属分类资料库ToolStripMenuItem,
            this.从EXCEL批量导入货品资料ToolStripMenuItem,
            this.excel导入货品资料使用方法视频ToolStripMenuItem});
            this.j基础资料库ToolStripMenuItem.Name = "j基础资料库ToolStripMenuItem";
            this.j基础资料库ToolStripMenuItem.Size = new System.Drawing.Size(76, 21);
            this.j基础资料库ToolStripMenuItem.Text = "&J.基础数据";
            // 
            // 客户资料库ToolStripMenuItem
            // 
            this.客户资料库ToolStripMenuItem.Name = "客户资料库ToolStripMenuItem";
            this.客户资料库ToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.客户资料库ToolStripMenuItem.Text = "&2.客户管理";
            this.客户资料库ToolStripMenuItem.Click += new System.EventHandler(this.客户资料库ToolStripMenuItem_Click);
            // 
            // 部门资料库ToolStripMenuItem1
            // 
            this.部门资料库ToolStripMenuItem1.Name = "部门资料库ToolStripMenuItem1";
            this.部门资料库ToolStripMenuItem1.Size = new System.Drawing.Size(273, 22);
            this.部门资料库ToolStripMenuItem1.Text = "&3.部门管理";
            this.部门资料库ToolStripMenuItem1.Click += new System.EventHandler(this.部门资料库ToolStripMenuItem1_Click);
            // 
            // 货品资料库ToolStripMenuItem
            // 
            this.货品资料库ToolStripMenuItem.Name = "货品资料库ToolStripMenuItem";
            this.货品资料库ToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.货品资料库ToolStripMenuItem.Text = "&4.货品管理";
            this.货品资料库ToolStripMenuItem.Click += new System.EventHandler(this.货品资料库ToolStripMenuItem_Click);
            // 
            // 货品所属分类资料库ToolStripMenuItem
            // 
            this.货品所属分类资料库ToolStripMenuItem.Name = "货品所属分类资料库ToolStripMenuItem";
            this.货品所属分类资料库ToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.货品所属分类资料库ToolStripMenuItem.Text = "&5.货品类别";
            this.货品所属分类资料库ToolStripMenuItem.Click += new System.EventHandler(this.货品所属分类资料库ToolStripMenuItem_Click);
            // 
            // 从EXCEL批量导入货品资料ToolStripMenuItem
            // 
            this.从EXCEL批量导入货品资料ToolStripMenuItem.Name = "从EXCEL批量导入货品资料ToolStripMenuItem";
            this.从EXCEL批量导入货品资料ToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.从EXCEL批量导入货品资料ToolStripMenuItem.Text = "&6.从EXCEL批量导入货品资料";
            this.从EXCEL批量导入货品资料ToolStripMenuItem.Visible = false;
            this.从EXCEL批量导入货品资料ToolStripMenuItem.Click += new System.EventHandler(this.从EXCEL批量导入货品资料ToolStripMenuItem_Click);
            // 
            // excel导入货品资料使用方法视频ToolStripMenuItem
            // 
            this.excel导入货品资料使用方法视频ToolStripMenuItem.ForeColor = System.Drawing.Color.DodgerBlue;
            this.excel导入货品资料使用方法视频ToolStripMenuItem.Name = "excel导入货品资料使用方法视频ToolStripMenuItem";
            this.excel导入货品资料使用方法视频ToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.excel导入货品资料使用方法视频ToolStripMenuItem.Text = "【Excel导入货品资料】使用方法视频";
            this.excel导入货品资料使用方法视频ToolStripMenuItem.Visible = false;
            this.excel导入货品资料使用方法视频ToolStripMenuItem.Click += new System.EventHandler(this.excel导入货品资料使用方法视频ToolStripMenuItem_Click);
            // 
            // tsMnuDdgl
            // 
            this.tsMnuDdgl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客户订单ToolStripMenuItem,
            this.订单分析ToolStripMenuItem,
            this.客户订单进度ToolStripMenuItem,
            this.使用方法ToolStripMenuItem});
            this.tsMnuDdgl.Name = "tsMnuDdgl";
            this.tsMnuDdgl.Size = new System.Drawing.Size(80, 21);
            this.tsMnuDdgl.Text = "&D.订单管理";
            // 
            // 客户订单ToolStripMenuItem
            // 
            this.客户订单ToolStripMenuItem.Name = "客户订单ToolStripMenuItem";
            this.客户订单ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.客户订单ToolStripMenuItem.Text = "&1.客户订单";
            this.客户订单ToolStripMenuItem.Click += new System.EventHandler(this.客户订单ToolStripMenuItem_Click);
            // 
            // 订单分析ToolStripMenuItem
            // 
            this.订单分析ToolStripMenuItem.Name = "订单分析ToolStripMenuItem";
            this.订单分析ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.订单分析ToolStripMenuItem.Text = "&2.订单分析(MRP运算)";
            this.订单分析ToolStripMenuItem.Click += new System.EventHandler(this.订单分析ToolStripMenuItem_Click);
            // 
            // 客户订单进度ToolStripMenuItem
            // 
            this.客户订单进度ToolStripMenuItem.Name = "客户订单进度ToolStripMenuItem";
            this.客户订单进度ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.客户订单进度ToolStripMenuItem.Text = "&3.客户订单交货进度查询";
            this.客户订单进度ToolStripMenuItem.Click += new System.EventHandler(this.客户订单进度ToolStripMenuItem_Click);
            // 
            // 使用方法ToolStripMenuItem
            // 
            this.使用方法ToolStripMenuItem.ForeColor = System.Drawing.Color.DodgerBlue;
            this.使用方法ToolStripMenuItem.Name = "使用方法ToolStripMenuItem";
            this.使用方法ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.使用方法ToolStripMenuItem.Text = "【订单管理】使用方法视频";
            this.使用方法ToolStripMenuItem.Visible = false;
            this.使用方法ToolStripMenuItem.Click += new System.EventHandler(this.使用方法ToolStripMenuItem_Click);
            // 
            // tsMnuCggl
            // 
            this.tsMnuCggl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购申请单ToolStripMenuItem,
            this.内部采购计划ToolStripMenuItem,
            this.采购单ToolStripMenuItem,
            this.采购单进度ToolStripMenuItem,
            this.采购管理使用方法视频ToolStripMenuItem});
            this.tsMnuCggl.Name = "tsMnuCggl";
            this.tsMnuCggl.Size = new System.Drawing.Size(80, 21);
            this.tsMnuCggl.Text = "&G.采购管理";
            // 
            // 采购申请单ToolStripMenuItem
            // 
            this.采购申请单ToolStripMenuItem.Name = "采购申请单ToolStripMenuItem";
            this.采购申请单ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.采购申请单ToolStripMenuItem.Text = "&1.对内-部门申购";
            this.采购申请单ToolStripMenuItem.Click += new System.EventHandler(this.采购申请单ToolStripMenuItem_Click);
            // 
            // 内部采购计划ToolStripMenuItem
            // 
            this.内部采购计划ToolStripMenuItem.Name = "内部采购计划ToolStripMenuItem";
            this.内部采购计划ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.内部采购计划ToolStripMenuItem.Text = "&2.对内-采购计划";
            this.内部采购计划ToolStripMenuItem.Click += new System.EventHandler(this.内部采购计划ToolStripMenuItem_Click);
            // 
            // 采购单ToolStripMenuItem
            // 
            this.采购单ToolStripMenuItem.Name = "采购单ToolStripMenuItem";
            this.采购单ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.采购单ToolStripMenuItem.Text = "&3.对外-采购订单";
            this.采购单ToolStripMenuItem.Click += new System.EventHandler(this.采购单ToolStripMenuItem_Click);
            // 
            // 采购单进度ToolStripMenuItem
            // 
            this.采购单进度ToolStripMenuItem.Name = "采购单进度ToolStripMenuItem";
            this.采购单进度ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.采购单进度ToolStripMenuItem.Text = "&4.采购订单到货进度查询";
            this.采购单进度ToolStripMenuItem.Click += new System.EventHandler(this.采购单进度ToolStripMenuItem_Click);
            // 
            // 采购管理使用方法视频ToolStripMenuItem
            // 
            this.采购管理使用方法视频ToolStripMenuItem.ForeColor = System.Drawing.Color.DodgerBlue;
            this.采购管理使用方法视频ToolStripMenuItem.Name = "采购管理使用方法视频ToolStripMenuItem";
            this.采购管理使用方法视频ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.采购管理使用方法视频ToolStripMenuItem.Text = "【采购管理】使用方法视频";
            this.采购管理使用方法视频ToolStripMenuItem.Visible = false;
            this.采购管理使用方法视频ToolStripMenuItem.Click += new System.EventHandler(this.采购管理使用方法视频ToolStripMenuItem_Click);
            // 
            // tsmnuScgl
            // 
            this.tsmnuScgl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.生产单ToolStripMenuItem,
            this.生产单领料ToolStripMenuItem,
            this.生产单生产ToolStripMenuItem,
            this.生产单入库ToolStripMenuItem,
            this.生产成本分析表ToolStripMenuItem,
            this.工资明细ToolStripMenuItem,
            this.工资汇总ToolStripMenuItem,
            this.生产组装单ToolStripMenuItem,
            this.工序管理ToolStripMenuItem,
            this.员工管理ToolStripMenuItem,
            this.生产管理使用方法视频ToolStripMenuItem});
            this.tsmnuScgl.Name = "tsmnuScgl";
            this.tsmnuScgl.Size = new System.Drawing.Size(79, 21);
            this.tsmnuScgl.Text = "&C.生产管理";
            // 
            // 生产单ToolStripMenuItem
            // 
            this.生产单ToolStripMenuItem.Name = "生产单ToolStripMenuItem";
            this.生产单ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.生产单ToolStripMenuItem.Text = "&1.生产单";
            this.生产单ToolStripMenuItem.Click += new System.EventHandler(this.生产单ToolStripMenuItem_Click);
            // 
            // 生产单领料ToolStripMenuItem
            // 
            this.生产单领料ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.组装ToolStripMenuItem,
            this.组装领料跟踪ToolStripMenuItem});
            this.生产单领料ToolStripMenuItem.Name = "生产单领料ToolStripMenuItem";
            this.生产单领料ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.生产单领料ToolStripMenuItem.Text = "&2.生产前-领料";
            // 
            // 组装ToolStripMenuItem
            // 
            this.组装ToolStripMenuItem.Name = "组装ToolStripMenuItem";
            this.组装ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.组装ToolStripMenuItem.Text = "&1.领料分析";
            this.组装ToolStripMenuItem.Click += new System.EventHandler(this.组装ToolStripMenuItem_Click);
            // 
            // 组装领料跟踪ToolStripMenuItem
            // 
            this.组装领料跟踪ToolStripMenuItem.Name = "组装领料跟踪ToolStripMenuItem";
            this.组装领料跟踪ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.组装领料跟踪ToolStripMenuItem.Text = "&2.领料情况跟踪";
            this.组装领料跟踪ToolStripMenuItem.Click += new System.EventHandler(this.组装领料跟踪ToolStripMenuItem_Click);
            // 
            // 生产单生产ToolStripMenuItem
            // 
            this.生产单生产ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.生产进度ToolStripMenuItem,
            this.工序分配ToolStripMenuItem,
            this.toolStripMenuItem58,
            this.生产进度汇总查询ToolStripMenuItem,
            this.生产进度明细查询ToolStripMenuItem});
            this.生产单生产ToolStripMenuItem.Name = "生产单生产ToolStripMenuItem";
            this.生产单生产ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.生产单生产ToolStripMenuItem.Text = "&3.生产中-生产";
            // 
            // 生产进度ToolStripMenuItem
            // 
            this.生产进度ToolStripMenuItem.Name = "生产进度ToolStripMenuItem";
            this.生产进度ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.生产进度ToolStripMenuItem.Text = "&1.工序分析";
            this.生产进度ToolStripMenuItem.Click += new System.EventHandler(this.生产进度ToolStripMenuItem_Click);
            // 
            // 工序分配ToolStripMenuItem
            // 
            this.工序分配ToolStripMenuItem.Name = "工序分配ToolStripMenuItem";
            this.工序分配ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.工序分配ToolStripMenuItem.Text = "&2.工人分配";
            this.工序分配ToolStripMenuItem.Click += new System.EventHandler(this.工序分配ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem58
            // 
            this.toolStripMenuItem58.Name = "toolStripMenuItem58";
            this.toolStripMenuItem58.Size = new System.Drawing.Size(179, 6);
            // 
            // 生产进度汇总查询ToolStripMenuItem
            // 
            this.生产进度汇总查询ToolStripMenuItem.Name = "生产进度汇总查询ToolStripMenuItem";
            this.生产进度汇总查询ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.生产进度汇总查询ToolStripMenuItem.Text = "&3.工序完成登记";
            this.生产进度汇总查询ToolStripMenuItem.Click += new System.EventHandler(this.生产进度汇总查询ToolStripMenuItem_Click);
            // 
            // 生产进度明细查询ToolStripMenuItem
            // 
            this.生产进度明细查询ToolStripMenuItem.Name = "生产进度明细查询ToolStripMenuItem";
            this.生产进度明细查询ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.生产进度明细查询ToolStripMenuItem.Text = "&4.工序完成情况跟踪";
            this.生产进度明细查询ToolStripMenuItem.Click += new System.EventHandler(this.生产进度明细查询ToolStripMenuItem_Click);
            // 
            // 生产单入库ToolStripMenuItem
            // 
            this.生产单入库ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.生产计划产成品入库登记ToolStripMenuItem,
            this.h产成品入库情况跟踪ToolStripMenuItem});
            this.生产单入库ToolStripMenuItem.Name = "生产单入库ToolStripMenuItem";
            this.生产单入库ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.生产单入库ToolStripMenuItem.Text = "&4.生产后-完成";
            // 
            // 生产计划产成品入库登记ToolStripMenuItem
            // 
            this.生产计划产成品入库登记ToolStripMenuItem.Name = "生产计划产成品入库登记ToolStripMenuItem";
            this.生产计划产成品入库登记ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.生产计划产成品入库登记ToolStripMenuItem.Text = "&1.产成品入库";
            this.生产计划产成品入库登记ToolStripMenuItem.Click += new System.EventHandler(this.生产计划产成品入库登记ToolStripMenuItem_Click);
            // 
            // h产成品入库情况跟踪ToolStripMenuItem
            // 
            this.h产成品入库情况跟踪ToolStripMenuItem.Name = "h产成品入库情况跟踪ToolStripMenuItem";
            this.h产成品入库情况跟踪ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.h产成品入库情况跟踪ToolStripMenuItem.Text = "&2.产成品入库情况跟踪";
            this.h产成品入库情况跟踪ToolStripMenuItem.Click += new System.EventHandler(this.h产成品入库情况跟踪ToolStripMenuItem_Click);
            // 
            // 生产成本分析表ToolStripMenuItem
            // 
            this.生产成本分析表ToolStripMenuItem.Name = "生产成本分析表ToolStripMenuItem";
            this.生产成本分析表ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.生产成本分析表ToolStripMenuItem.Text = "&5.产成品生产成本分析";
            this.生产成本分析表ToolStripMenuItem.Click += new System.EventHandler(this.生产成本分析表ToolStripMenuItem_Click);
            // 
            // 工资明细ToolStripMenuItem
            // 
            this.工资明细ToolStripMenuItem.Name = "工资明细ToolStripMenuItem";
            this.工资明细ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.工资明细ToolStripMenuItem.Text = "&6.工资明细表";
            this.工资明细ToolStripMenuItem.Click += new System.EventHandler(this.工资明细ToolStripMenuItem_Click);
            // 
            // 工资汇总ToolStripMenuItem
            // 
            this.工资汇总ToolStripMenuItem.Name = "工资汇总ToolStripMenuItem";
            this.工资汇总ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.工资汇总ToolStripMenuItem.Text = "&7.工资汇总表";
            this.工资汇总ToolStripMenuItem.Click += new System.EventHandler(this.工资汇总ToolStripMenuItem_Click);
            // 
            // 生产组装单ToolStripMenuItem
            // 
            this.生产组装单ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.生产组装单ToolStripMenuItem1,
            this.toolStripMenuItem49,
            this.toolStripMenuItem48,
            this.组装单ToolStripMenuItem,
            this.组装完工进度ToolStripMenuItem});
            this.生产组装单ToolStripMenuItem.Name = "生产组装单ToolStripMenuItem";
            this.生产组装单ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.生产组装单ToolStripMenuItem.Text = "&1.生产组装(BOM)";
            this.生产组装单ToolStripMenuItem.Visible = false;
            // 
            // 生产组装单ToolStripMenuItem1
            // 
            this.生产组装单ToolStripMenuItem1.Name = "生产组装单ToolStripMenuItem1";
            this.生产组装单ToolStripMenuItem1.Size = new System.Drawing.Size(242, 22);
            this.生产组装单ToolStripMenuItem1.Text = "&1.组装单";
            this.生产组装单ToolStripMenuItem1.Click += new System.EventHandler(this.生产组装单ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem49
            // 
            this.toolStripMenuItem49.Name = "toolStripMenuItem49";
            this.toolStripMenuItem49.Size = new System.Drawing.Size(239, 6);
            // 
            // toolStripMenuItem48
            // 
            this.toolStripMenuItem48.Name = "toolStripMenuItem48";
            this.toolStripMenuItem48.Size = new System.Drawing.Size(239, 6);
            // 
            // 组装单ToolStripMenuItem
            // 
            this.组装单ToolStripMenuItem.Name = "组装单ToolStripMenuItem";
            this.组装单ToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.组装单ToolStripMenuItem.Text = "&4.组装单完成情况及入库单生成";
            this.组装单ToolStripMenuItem.Click += new System.EventHandler(this.组装单ToolStripMenuItem_Click);
            // 
            // 组装完工进度ToolStripMenuItem
            // 
            this.组装完工进度ToolStripMenuItem.Name = "组装完工进度ToolStripMenuItem";
            this.组装完工进度ToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.组装完工进度ToolStripMenuItem.Text = "&5.组装完成进度跟踪";
            this.组装完工进度ToolStripMenuItem.Click += new System.EventHandler(this.组装完工进度ToolStripMenuItem_Click);
            // 
            // 工序管理ToolStripMenuItem
            // 
            this.工序管理ToolStripMenuItem.Name = "工序管理ToolStripMenuItem";
            this.工序管理ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.工序管理ToolStripMenuItem.Text = "&8.工序管理";
            this.工序管理ToolStripMenuItem.Click += new System.EventHandler(this.工序管理ToolStripMenuItem_Click);
            // 
            // 员工管理ToolStripMenuItem
            // 
            this.员工管理ToolStripMenuItem.Name = "员工管理ToolStripMenuItem";
            this.员工管理ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.员工管理ToolStripMenuItem.Text = "&9.工人管理";
            this.员工管理ToolStripMenuItem.Click += new System.EventHandler(this.员工管理ToolStripMenuItem_Click);
            // 
            // 生产管理使用方法视频ToolStripMenuItem
            // 
            this.生产管理使用方法视频ToolStripMenuItem.ForeColor = System.Drawing.Color.DodgerBlue;
            this.生产管理使用方法视频ToolStripMenuItem.Name = "生产管理使用方法视频ToolStripMenuItem";
            this.生产管理使用方法视频ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.生产管理使用方法视频ToolStripMenuItem.Text = "【生产管理】使用方法视频";
            this.生产管理使用方法视频ToolStripMenuItem.Visible = false;
            this.生产管理使用方法视频ToolStripMenuItem.Click += new System.EventHandler(this.生产管理使用方法视频ToolStripMenuItem_Click);
            // 
            // mnuWxgl
            // 
            this.mnuWxgl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.维修工单ToolStripMenuItem});
            this.mnuWxgl.Name = "mnuWxgl";
            this.mnuWxgl.Size = new System.Drawing.Size(83, 21);
            this.mnuWxgl.Text = "&W.维修管理";
            this.mnuWxgl.Visible = false;
            // 
            // 维修工单ToolStripMenuItem
            // 
            this.维修工单ToolStripMenuItem.Name = "维修工单ToolStripMenuItem";
            this.维修工单ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.维修工单ToolStripMenuItem.Text = "&1.维修工单";
            this.维修工单ToolStripMenuItem.Click += new System.EventHandler(this.维修工单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.入库单ToolStripMenuItem1,
            this.入库统计报表ToolStripMenuItem,
            this.入库汇总表ToolStripMenuItem,
            this.自定义纸张设置方法教程ToolStripMenuItem});
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(75, 21);
            this.toolStripMenuItem13.Text = "&I.入库管理";
            // 
            // 入库单ToolStripMenuItem1
            // 
            this.入库单ToolStripMenuItem1.Name = "入库单ToolStripMenuItem1";
            this.入库单ToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.入库单ToolStripMenuItem1.Text = "&1.入库单";
            this.入库单ToolStripMenuItem1.Click += new System.EventHandler(this.入库单ToolStripMenuItem1_Click);
            // 
            // 入库统计报表ToolStripMenuItem
            // 
            this.入库统计报表ToolStripMenuItem.Name = "入库统计报表ToolStripMenuItem";
            this.入库统计报表ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.入库统计报表ToolStripMenuItem.Text = "&2.入库明细表";
            this.入库统计报表ToolStripMenuItem.Click += new System.EventHandler(this.入库统计报表ToolStripMenuItem_Click);
            // 
            // 入库汇总表ToolStripMenuItem
            // 
            this.入库汇总表ToolStripMenuItem.Name = "入库汇总表ToolStripMenuItem";
            this.入库汇总表ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.入库汇总表ToolStripMenuItem.Text = "&3.入库汇总表";
            this.入库汇总表ToolStripMenuItem.Click += new System.EventHandler(this.入库汇总表ToolStripMenuItem_Click);
            // 
            // 自定义纸张设置方法教程ToolStripMenuItem
            // 
            this.自定义纸张设置方法教程ToolStripMenuItem.ForeColor = System.Drawing.Color.DodgerBlue;
            this.自定义纸张设置方法教程ToolStripMenuItem.Name = "自定义纸张设置方法教程ToolStripMenuItem";
            this.自定义纸张设置方法教程ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.自定义纸张设置方法教程ToolStripMenuItem.Text = "【自定义纸张设置】方法教程";
            this.自定义纸张设置方法教程ToolStripMenuItem.Visible = false;
            this.自定义纸张设置方法教程ToolStripMenuItem.Click += new System.EventHandler(this.自定义纸张设置方法教程ToolStripMenuItem_Click);
            // 
            // c出库管理ToolStripMenuItem
            // 
            this.c出库管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.出库单ToolStripMenuItem1,
            this.出库统计报表ToolStripMenuItem,
            this.出库汇总表ToolStripMenuItem,
            this.自定义纸张设置使用方法视频ToolStripMenuItem});
            this.c出库管理ToolStripMenuItem.Name = "c出库管理ToolStripMenuItem";
            this.c出库管理ToolStripMenuItem.Size = new System.Drawing.Size(81, 21);
            this.c出库管理ToolStripMenuItem.Text = "&O.出库管理";
            // 
            // 出库单ToolStripMenuItem1
            // 
            this.出库单ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbXsjCk,
            this.toolStripMenuItem50,
            this.tsbCbjCk});
            this.出库单ToolStripMenuItem1.Name = "出库单ToolStripMenuItem1";
            this.出库单ToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.出库单ToolStripMenuItem1.Text = "&1.出库单(分两种)";
            this.出库单ToolStripMenuItem1.Click += new System.EventHandler(this.出库单ToolStripMenuItem1_Click);
            // 
            // tsbXsjCk
            // 
            this.tsbXsjCk.Name = "tsbXsjCk";
            this.tsbXsjCk.Size = new System.Drawing.Size(226, 22);
            this.tsbXsjCk.Text = "&1.销售价出库单←(卖出货品)";
            this.tsbXsjCk.Click += new System.EventHandler(this.tsbXsjCk_Click);
            // 
            // toolStripMenuItem50
            // 
            this.toolStripMenuItem50.Name = "toolStripMenuItem50";
            this.toolStripMenuItem50.Size = new System.Drawing.Size(223, 6);
            // 
            // tsbCbjCk
            // 
            this.tsbCbjCk.Name = "tsbCbjCk";
            this.tsbCbjCk.Size = new System.Drawing.Size(226, 22);
            this.tsbCbjCk.Text = "&2.成本价出库单←(内部自用)";
            this.tsbCbjCk.Click += new System.EventHandler(this.tsbCbjCk_Click);
            // 
            // 出库统计报表ToolStripMenuItem
            // 
            this.出库统计报表ToolStripMenuItem.Name = "出库统计报表ToolStripMenuItem";
            this.出库统计报表ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.出库统计报表ToolStripMenuItem.Text = "&2.出库明细表";
            this.出库统计报表ToolStripMenuItem.Click += new System.EventHandler(this.出库统计报表ToolStripMenuItem_Click);
            // 
            // 出库汇总表ToolStripMenuItem
            // 
            this.出库汇总表ToolStripMenuItem.Name = "出库汇总表ToolStripMenuItem";
            this.出库汇总表ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.出库汇总表ToolStripMenuItem.Text = "&3.出库汇总表";
            this.出库汇总表ToolStripMenuItem.Click += new System.EventHandler(this.出库汇总表ToolStripMenuItem_Click);
            // 
            // 自定义纸张设置使用方法视频ToolStripMenuItem
            // 
            this.自定义纸张设置使用方法视频ToolStripMenuItem.ForeColor = System.Drawing.Color.DodgerBlue;
            this.自定义纸张设置使用方法视频ToolStripMenuItem.Name = "自定义纸张设置使用方法视频ToolStripMenuItem";
            this.自定义纸张设置使用方法视频ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.自定义纸张设置使用方法视频ToolStripMenuItem.Text = "【自定义纸张设置】方法教程";
            this.自定义纸张设置使用方法视频ToolStripMenuItem.Visible = false;
            this.自定义纸张设置使用方法视频ToolStripMenuItem.Click += new System.EventHandler(this.自定义纸张设置使用方法视频ToolStripMenuItem_Click);
            // 
            // tsb_tjbb
            // 
            this.tsb_tjbb.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.仓库存货统计报ToolStripMenuItem,
            this.货品进出存明细表ToolStripMenuItem,
            this.货品进出存汇总表ToolStripMenuItem,
            this.tsb_Fhdzd,
            this.收货对账单ToolStripMenuItem});
            this.tsb_tjbb.Name = "tsb_tjbb";
            this.tsb_tjbb.Size = new System.Drawing.Size(79, 21);
            this.tsb_tjbb.Text = "&B.统计报表";
            // 
            // 仓库存货统计报ToolStripMenuItem
            // 
            this.仓库存货统计报ToolStripMenuItem.Name = "仓库存货统计报ToolStripMenuItem";
            this.仓库存货统计报ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.仓库存货统计报ToolStripMenuItem.Text = "&1.现有存货查询";
            this.仓库存货统计报ToolStripMenuItem.Click += new System.EventHandler(this.仓库存货统计报ToolStripMenuItem_Click);
            // 
            // 货品进出存明细表ToolStripMenuItem
            // 
            this.货品进出存明细表ToolStripMenuItem.Name = "货品进出存明细表ToolStripMenuItem";
            this.货品进出存明细表ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.货品进出存明细表ToolStripMenuItem.Text = "&2.进出存明细表";
            this.货品进出存明细表ToolStripMenuItem.Click += new System.EventHandler(this.货品进出存明细表ToolStripMenuItem_Click);
            // 
            // 货品进出存汇总表ToolStripMenuItem
            // 
            this.货品进出存汇总表ToolStripMenuItem.Name = "货品进出存汇总表ToolStripMenuItem";
            this.货品进出存汇总表ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.货品进出存汇总表ToolStripMenuItem.Text = "&3.进出存汇总表";
            this.货品进出存汇总表ToolStripMenuItem.Click += new System.EventHandler(this.货品进出存汇总表ToolStripMenuItem_Click);
            // 
            // tsb_Fhdzd
            // 
            this.tsb_Fhdzd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Khdz_Mxb,
            this.tsb_Khdz_Hzb});
            this.tsb_Fhdzd.Name = "tsb_Fhdzd";
            this.tsb_Fhdzd.Size = new System.Drawing.Size(158, 22);
            this.tsb_Fhdzd.Text = "&4.客户对帐表";
            // 
            // tsb_Khdz_Mxb
            // 
            this.tsb_Khdz_Mxb.Name = "tsb_Khdz_Mxb";
            this.tsb_Khdz_Mxb.Size = new System.Drawing.Size(170, 22);
            this.tsb_Khdz_Mxb.Text = "&1.客户对帐明细表";
            this.tsb_Khdz_Mxb.Click += new System.EventHandler(this.tsb_Khdz_Mxb_Click);
            // 
            // tsb_Khdz_Hzb
            // 
            this.tsb_Khdz_Hzb.Name = "tsb_Khdz_Hzb";
            this.tsb_Khdz_Hzb.Size = new System.Drawing.Size(170, 22);
            this.tsb_Khdz_Hzb.Text = "&2.客户对帐汇总表";
            this.tsb_Khdz_Hzb.Click += new System.EventHandler(this.tsb_Khdz_Hzb_Click);
            // 
            // 收货对账单ToolStripMenuItem
            // 
            this.收货对账单ToolStripMenuItem.Name = "收货对账单ToolStripMenuItem";
            this.收货对账单ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.收货对账单ToolStripMenuItem.Text = "&4.收货对账单";
            this.收货对账单ToolStripMenuItem.Visible = false;
            // 
            // k往来账款ToolStripMenuItem
            // 
            this.k往来账款ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.已收款登记ToolStripMenuItem,
            this.已付款登记ToolStripMenuItem,
            this.应收款明细表ToolStripMenuItem,
            this.应收款汇总表ToolStripMenuItem,
            this.应付款明细表ToolStripMenuItem,
            this.应付款汇总表ToolStripMenuItem,
            this.出库利润统计表ToolStripMenuItem});
            this.k往来账款ToolStripMenuItem.Name = "k往来账款ToolStripMenuItem";
            this.k往来账款ToolStripMenuItem.Size = new System.Drawing.Size(79, 21);
            this.k往来账款ToolStripMenuItem.Text = "&K.账款管理";
            // 
            // 已收款登记ToolStripMenuItem
            // 
            this.已收款登记ToolStripMenuItem.Name = "已收款登记ToolStripMenuItem";
            this.已收款登记ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.已收款登记ToolStripMenuItem.Text = "&1.收款登记";
            this.已收款登记ToolStripMenuItem.Click += new System.EventHandler(this.已收款登记ToolStripMenuItem_Click);
            // 
            // 已付款登记ToolStripMenuItem
            // 
            this.已付款登记ToolStripMenuItem.Name = "已付款登记ToolStripMenuItem";
            this.已付款登记ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.已付款登记ToolStripMenuItem.Text = "&2.付款登记";
            this.已付款登记ToolStripMenuItem.Click += new System.EventHandler(this.已付款登记ToolStripMenuItem_Click);
            // 
            // 应收款明细表ToolStripMenuItem
            // 
            this.应收款明细表ToolStripMenuItem.Name = "应收款明细表ToolStripMenuItem";
            this.应收款明细表ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.应收款明细表ToolStripMenuItem.Text = "&3.客户欠款明细表";
            this.应收款明细表ToolStripMenuItem.Click += new System.EventHandler(this.应收款明细表ToolStripMenuItem_Click);
            // 
            // 应收款汇总表ToolStripMenuItem
            // 
            this.应收款汇总表ToolStripMenuItem.Name = "应收款汇总表ToolStripMenuItem";
            this.应收款汇总表ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.应收款汇总表ToolStripMenuItem.Text = "&4.客户欠款汇总表";
            this.应收款汇总表ToolStripMenuItem.Click += new System.EventHandler(this.应收款汇总表ToolStripMenuItem_Click);
            // 
            // 应付款明细表ToolStripMenuItem
            // 
            this.应付款明细表ToolStripMenuItem.Name = "应付款明细表ToolStripMenuItem";
            this.应付款明细表ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.应付款明细表ToolStripMenuItem.Text = "&5.供应商欠款明细表";
            this.应付款明细表ToolStripMenuItem.Click += new System.EventHandler(this.应付款明细表ToolStripMenuItem_Click);
            // 
            // 应付款汇总表ToolStripMenuItem
            // 
            this.应付款汇总表ToolStripMenuItem.Name = "应付款汇总表ToolStripMenuItem";
            this.应付款汇总表ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.应付款汇总表ToolStripMenuItem.Text = "&6.供应商欠款汇总表";
            this.应付款汇总表ToolStripMenuItem.Click += new System.EventHandler(this.应付款汇总表ToolStripMenuItem_Click);
            // 
            // 出库利润统计表ToolStripMenuItem
            // 
            this.出库利润统计表ToolStripMenuItem.Name = "出库利润统计表ToolStripMenuItem";
            this.出库利润统计表ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.出库利润统计表ToolStripMenuItem.Text = "&8.出库利润统计表";
            this.出库利润统计表ToolStripMenuItem.Click += new System.EventHandler(this.出库利润统计表ToolStripMenuItem_Click);
            // 
            // s系统功能ToolStripMenuItem
            // 
            this.s系统功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.操作员管理ToolStripMenuItem,
            this.系统设置ToolStripMenuItem1,
            this.数据维护ToolStripMenuItem,
            this.tsbLct,
            this.mnu_autoUpdate,
            this.退出系统ToolStripMenuItem,
            this.更换操作员锁屏ToolStripMenuItem,
            this.操作员个人设置ToolStripMenuItem});
            this.s系统功能ToolStripMenuItem.Name = "s系统功能ToolStripMenuItem";
            this.s系统功能ToolStripMenuItem.Size = new System.Drawing.Size(78, 21);
            this.s系统功能ToolStripMenuItem.Text = "&S.系统管理";
            // 
            // 操作员管理ToolStripMenuItem
            // 
            this.操作员管理ToolStripMenuItem.Name = "操作员管理ToolStripMenuItem";
            this.操作员管理ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.操作员管理ToolStripMenuItem.Text = "&1.操作员管理";
            this.操作员管理ToolStripMenuItem.Click += new System.EventHandler(this.操作员管理ToolStripMenuItem_Click);
            // 
            // 系统设置ToolStripMenuItem1
            // 
            this.系统设置ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统功能设置ToolStripMenuItem,
            this.出入库单据类型设置ToolStripMenuItem});
            this.系统设置ToolStripMenuItem1.Name = "系统设置ToolStripMenuItem1";
            this.系统设置ToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.系统设置ToolStripMenuItem1.Text = "&2.系统设置";
            // 
            // 系统功能设置ToolStripMenuItem
            // 
            this.系统功能设置ToolStripMenuItem.Name = "系统功能设置ToolStripMenuItem";
            this.系统功能设置ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.系统功能设置ToolStripMenuItem.Text = "&1.系统功能设置";
            this.系统功能设置ToolStripMenuItem.Click += new System.EventHandler(this.系统功能设置ToolStripMenuItem_Click);
            // 
            // 出入库单据类型设置ToolStripMenuItem
            // 
            this.出入库单据类型设置ToolStripMenuItem.Name = "出入库单据类型设置ToolStripMenuItem";
            this.出入库单据类型设置ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.出入库单据类型设置ToolStripMenuItem.Text = "&2.单据类型设置";
            this.出入库单据类型设置ToolStripMenuItem.Click += new System.EventHandler(this.出入库单据类型设置ToolStripMenuItem_Click);
            // 
            // 数据维护ToolStripMenuItem
            // 
            this.数据维护ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.账本数据重算ToolStripMenuItem,
            this.账本数据清除ToolStripMenuItem1,
            this.tsbBfHf,
            this.重要操作日志查询ToolStripMenuItem,
            this.数据压缩ToolStripMenuItem});
            this.数据维护ToolStripMenuItem.Name = "数据维护ToolStripMenuItem";
            this.数据维护ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.数据维护ToolStripMenuItem.Text = "&3.数据维护";
            // 
            // 账本数据重算ToolStripMenuItem
            // 
            this.账本数据重算ToolStripMenuItem.Name = "账本数据重算ToolStripMenuItem";
            this.账本数据重算ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.账本数据重算ToolStripMenuItem.Text = "&1.数据刷新";
            this.账本数据重算ToolStripMenuItem.Click += new System.EventHandler(this.账本数据重算ToolStripMenuItem_Click);
            // 
            // 账本数据清除ToolStripMenuItem1
            // 
            this.账本数据清除ToolStripMenuItem1.Name = "账本数据清除ToolStripMenuItem1";
            this.账本数据清除ToolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            this.账本数据清除ToolStripMenuItem1.Text = "&2.数据清除";
            this.账本数据清除ToolStripMenuItem1.Click += new System.EventHandler(this.账本数据清除ToolStripMenuItem1_Click);
            // 
            // tsbBfHf
            // 
            this.tsbBfHf.Name = "tsbBfHf";
            this.tsbBfHf.Size = new System.Drawing.Size(182, 22);
            this.tsbBfHf.Text = "&3.备份与恢复";
            this.tsbBfHf.Click += new System.EventHandler(this.数据备份与恢复ToolStripMenuItem1_Click);
            // 
            // 重要操作日志查询ToolStripMenuItem
            // 
            this.重要操作日志查询ToolStripMenuItem.Name = "重要操作日志查询ToolStripMenuItem";
            this.重要操作日志查询ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.重要操作日志查询ToolStripMenuItem.Text = "&4.重要操作记录查询";
            this.重要操作日志查询ToolStripMenuItem.Click += new System.EventHandler(this.重要操作日志查询ToolStripMenuItem_Click);
            // 
            // 数据压缩ToolStripMenuItem
            // 
            this.数据压缩ToolStripMenuItem.Name = "数据压缩ToolStripMenuItem";
            this.数据压缩ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.数据压缩ToolStripMenuItem.Text = "&5.数据库压缩";
            this.数据压缩ToolStripMenuItem.Click += new System.EventHandler(this.数据压缩ToolStripMenuItem_Click);
            // 
            // tsbLct
            // 
            this.tsbLct.Name = "tsbLct";
            this.tsbLct.Size = new System.Drawing.Size(178, 22);
            this.tsbLct.Text = "&4.导航流程图";
            this.tsbLct.Click += new System.EventHandler(this.tsbLct_Click_1);
            // 
            // mnu_autoUpdate
            // 
            this.mnu_autoUpdate.Name = "mnu_autoUpdate";
            this.mnu_autoUpdate.Size = new System.Drawing.Size(178, 22);
            this.mnu_autoUpdate.Text = "&5.软件自动升级";
            this.mnu_autoUpdate.Click += new System.EventHandler(this.mnu_autoUpdate_Click);
            // 
            // 退出系统ToolStripMenuItem
            // 
            this.退出系统ToolStripMenuItem.Name = "退出系统ToolStripMenuItem";
            this.退出系统ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.退出系统ToolStripMenuItem.Text = "&6.退出系统";
            this.退出系统ToolStripMenuItem.Click += new System.EventHandler(this.退出系统ToolStripMenuItem_Click);
            // 
            // 更换操作员锁屏ToolStripMenuItem
            // 
            this.更换操作员锁屏ToolStripMenuItem.Name = "更换操作员锁屏ToolStripMenuItem";
            this.更换操作员锁屏ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.更换操作员锁屏ToolStripMenuItem.Text = "&5.更换操作员(锁屏)";
            this.更换操作员锁屏ToolStripMenuItem.Visible = false;
            this.更换操作员锁屏ToolStripMenuItem.Click += new System.EventHandler(this.更换操作员锁屏ToolStripMenuItem_Click);
            // 
            // 操作员个人设置ToolStripMenuItem
            // 
            this.操作员个人设置ToolStripMenuItem.Name = "操作员个人设置ToolStripMenuItem";
            this.操作员个人设置ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.操作员个人设置ToolStripMenuItem.Text = "&2.操作员个人设置";
            this.操作员个人设置ToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(81, 21);
            this.toolStripMenuItem24.Text = "&Q.关于软件";
            this.toolStripMenuItem24.Visible = false;
            this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
            // 
            // o其它软件ToolStripMenuItem
            // 
            this.o其它软件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.账管家记账财务软件ToolStripMenuItem,
            this.企管王手机售后管理软件ToolStripMenuItem,
            this.toolStripMenuItem21,
            this.企管王仓库管理软件ToolStripMenuItem,
            this.企管王进销存管理软件ToolStripMenuItem,
            this.企管王生产管理软件ToolStripMenuItem,
            this.toolStripMenuItem23,
            this.企管王产购销财务一体化管理软件ToolStripMenuItem,
            this.toolStripMenuItem26,
            this.autoupdate,
            this.testToolStripMenuItem,
            this.创管第三方物流仓储出租管理软件ToolStripMenuItem,
            this.a创管万能信息管理软件ToolStripMenuItem,
            this.另有可同时记录货品重量的增强版ToolStripMenuItem,
            this.z承接软件定制修改全新开发业务ToolStripMenuItem});
            this.o其它软件ToolStripMenuItem.Name = "o其它软件ToolStripMenuItem";
            this.o其它软件ToolStripMenuItem.Size = new System.Drawing.Size(107, 21);
            this.o其它软件ToolStripMenuItem.Text = "&M.更多免费软件";
            this.o其它软件ToolStripMenuItem.Visible = false;
            // 
            // 账管家记账财务软件ToolStripMenuItem
            // 
            this.账管家记账财务软件ToolStripMenuItem.Name = "账管家记账财务软件ToolStripMenuItem";
            this.账管家记账财务软件ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.账管家记账财务软件ToolStripMenuItem.Text = "&1.星云记账财务软件";
            this.账管家记账财务软件ToolStripMenuItem.Click += new System.EventHandler(this.账管家记账财务软件ToolStripMenuItem_Click);
            // 
            // 企管王手机售后管理软件ToolStripMenuItem
            // 
            this.企管王手机售后管理软件ToolStripMenuItem.Name = "企管王手机售后管理软件ToolStripMenuItem";
            this.企管王手机售后管理软件ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.企管王手机售后管理软件ToolStripMenuItem.Text = "&2.星云手机售后及配件销售管理软件";
            this.企管王手机售后管理软件ToolStripMenuItem.Click += new System.EventHandler(this.企管王手机售后管理软件ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(300, 6);
            // 
            // 企管王仓库管理软件ToolStripMenuItem
            // 
            this.企管王仓库管理软件ToolStripMenuItem.Name = "企管王仓库管理软件ToolStripMenuItem";
            this.企管王仓库管理软件ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.企管王仓库管理软件ToolStripMenuItem.Text = "&3.星云仓库管理软件";
            this.企管王仓库管理软件ToolStripMenuItem.Click += new System.EventHandler(this.企管王仓库管理软件ToolStripMenuItem_Click);
            // 
            // 企管王进销存管理软件ToolStripMenuItem
            // 
            this.企管王进销存管理软件ToolStripMenuItem.Name = "企管王进销存管理软件ToolStripMenuItem";
            this.企管王进销存管理软件ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.企管王进销存管理软件ToolStripMenuItem.Text = "&4.星云进销存管理软件";
            this.企管王进销存管理软件ToolStripMenuItem.Click += new System.EventHandler(this.企管王进销存管理软件ToolStripMenuItem_Click);
            // 
            // 企管王生产管理软件ToolStripMenuItem
            // 
            this.企管王生产管理软件ToolStripMenuItem.Name = "企管王生产管理软件ToolStripMenuItem";
            this.企管王生产管理软件ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.企管王生产管理软件ToolStripMenuItem.Text = "&5.星云生产管理软件";
            this.企管王生产管理软件ToolStripMenuItem.Click += new System.EventHandler(this.企管王生产管理软件ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItem23.Text = "&6.星云生产计件管理软件";
            // 
            // 企管王产购销财务一体化管理软件ToolStripMenuItem
            // 
            this.企管王产购销财务一体化管理软件ToolStripMenuItem.Name = "企管王产购销财务一体化管理软件ToolStripMenuItem";
            this.企管王产购销财务一体化管理软件ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.企管王产购销财务一体化管理软件ToolStripMenuItem.Text = "&7.星云产购销财务一体化管理软件";
            this.企管王产购销财务一体化管理软件ToolStripMenuItem.Click += new System.EventHandler(this.企管王产购销财务一体化管理软件ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(300, 6);
            // 
            // autoupdate
            // 
            this.autoupdate.Name = "autoupdate";
            this.autoupdate.Size = new System.Drawing.Size(303, 22);
            this.autoupdate.Text = "&U.软件升级";
            this.autoupdate.Visible = false;
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.testToolStripMenuItem.Text = "test";
            this.testToolStripMenuItem.Visible = false;
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // 创管第三方物流仓储出租管理软件ToolStripMenuItem
            // 
            this.创管第三方物流仓储出租管理软件ToolStripMenuItem.Name = "创管第三方物流仓储出租管理软件ToolStripMenuItem";
            this.创管第三方物流仓储出租管理软件ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.创管第三方物流仓储出租管理软件ToolStripMenuItem.Text = "&8.星云第三方物流仓储出租管理软件";
            this.创管第三方物流仓储出租管理软件ToolStripMenuItem.Click += new System.EventHandler(this.创管第三方物流仓储出租管理软件ToolStripMenuItem_Click);
            // 
            // a创管万能信息管理软件ToolStripMenuItem
            // 
            this.a创管万能信息管理软件ToolStripMenuItem.Name = "a创管万能信息管理软件ToolStripMenuItem";
            this.a创管万能信息管理软件ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.a创管万能信息管理软件ToolStripMenuItem.Text = "&9.星云万能信息管理软件";
            this.a创管万能信息管理软件ToolStripMenuItem.Click += new System.EventHandler(this.a创管万能信息管理软件ToolStripMenuItem_Click);
            // 
            // 另有可同时记录货品重量的增强版ToolStripMenuItem
            // 
            this.另有可同时记录货品重量的增强版ToolStripMenuItem.Name = "另有可同时记录货品重量的增强版ToolStripMenuItem";
            this.另有可同时记录货品重量的增强版ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.另有可同时记录货品重量的增强版ToolStripMenuItem.Text = "&X.另有可同时记录货品数量和重量的增强版";
            this.另有可同时记录货品重量的增强版ToolStripMenuItem.Click += new System.EventHandler(this.另有可同时记录货品重量的增强版ToolStripMenuItem_Click);
            // 
            // z承接软件定制修改全新开发业务ToolStripMenuItem
            // 
            this.z承接软件定制修改全新开发业务ToolStripMenuItem.Name = "z承接软件定制修改全新开发业务ToolStripMenuItem";
            this.z承接软件定制修改全新开发业务ToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.z承接软件定制修改全新开发业务ToolStripMenuItem.Text = "&Z.承接软件定制修改、全新开发业务";
            this.z承接软件定制修改全新开发业务ToolStripMenuItem.Click += new System.EventHandler(this.z承接软件定制修改全新开发业务ToolStripMenuItem_Click);
            // 
            // h技术与帮助ToolStripMenuItem
            // 
            this.h技术与帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.软件技术支持ToolStripMenuItem,
            this.联系在线QQ客服ToolStripMenuItem,
            this.联系在线MSN客服ToolStripMenuItem,
            this.联系在线淘宝客服ToolStripMenuItem,
            this.tsbtelephone,
            this.toolStripMenuItem22,
            this.软件自助学习ToolStripMenuItem,
            this.观看视频操作教程ToolStripMenuItem,
            this.我要提意见建议ToolStripMenuItem,
            this.toolStripMenuItem25,
            this.联系七加三ToolStripMenuItem,
            this.登录七加三官方网站ToolStripMenuItem,
            this.关于本软件ToolStripMenuItem});
            this.h技术与帮助ToolStripMenuItem.Name = "h技术与帮助ToolStripMenuItem";
            this.h技术与帮助ToolStripMenuItem.Size = new System.Drawing.Size(80, 21);
            this.h技术与帮助ToolStripMenuItem.Text = "&H.帮助信息";
            this.h技术与帮助ToolStripMenuItem.Visible = false;
            // 
            // 软件技术支持ToolStripMenuItem
            // 
            this.软件技术支持ToolStripMenuItem.Enabled = false;
            this.软件技术支持ToolStripMenuItem.Name = "软件技术支持ToolStripMenuItem";
            this.软件技术支持ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.软件技术支持ToolStripMenuItem.Text = "【技术支持】";
            // 
            // 联系在线QQ客服ToolStripMenuItem
            // 
            this.联系在线QQ客服ToolStripMenuItem.Name = "联系在线QQ客服ToolStripMenuItem";
            this.联系在线QQ客服ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.联系在线QQ客服ToolStripMenuItem.Text = "&1.客服QQ在线咨询";
            this.联系在线QQ客服ToolStripMenuItem.Click += new System.EventHandler(this.联系在线QQ客服ToolStripMenuItem_Click);
            // 
            // 联系在线MSN客服ToolStripMenuItem
            // 
            this.联系在线MSN客服ToolStripMenuItem.Name = "联系在线MSN客服ToolStripMenuItem";
            this.联系在线MSN客服ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.联系在线MSN客服ToolStripMenuItem.Text = "&2.MSN在线咨询";
            this.联系在线MSN客服ToolStripMenuItem.Click += new System.EventHandler(this.联系在线MSN客服ToolStripMenuItem_Click);
            // 
            // 联系在线淘宝客服ToolStripMenuItem
            // 
            this.联系在线淘宝客服ToolStripMenuItem.Name = "联系在线淘宝客服ToolStripMenuItem";
            this.联系在线淘宝客服ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.联系在线淘宝客服ToolStripMenuItem.Text = "&3.淘宝旺旺在线咨询";
            this.联系在线淘宝客服ToolStripMenuItem.Click += new System.EventHandler(this.联系在线淘宝客服ToolStripMenuItem_Click);
            // 
            // tsbtelephone
            // 
            this.tsbtelephone.Enabled = false;
            this.tsbtelephone.Name = "tsbtelephone";
            this.tsbtelephone.Size = new System.Drawing.Size(228, 22);
            this.tsbtelephone.Text = "&4.客服热线：010-12345678";
            this.tsbtelephone.Click += new System.EventHandler(this.toolStripMenuItem27_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(225, 6);
            // 
            // 软件自助学习ToolStripMenuItem
            // 
            this.软件自助学习ToolStripMenuItem.Enabled = false;
            this.软件自助学习ToolStripMenuItem.Name = "软件自助学习ToolStripMenuItem";
            this.软件自助学习ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.软件自助学习ToolStripMenuItem.Text = "【自助学习】";
            // 
            // 观看视频操作教程ToolStripMenuItem
            // 
            this.观看视频操作教程ToolStripMenuItem.Name = "观看视频操作教程ToolStripMenuItem";
            this.观看视频操作教程ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.观看视频操作教程ToolStripMenuItem.Text = "&5.软件学院(视频教程)";
            this.观看视频操作教程ToolStripMenuItem.Click += new System.EventHandler(this.观看视频操作教程ToolStripMenuItem_Click);
            // 
            // 我要提意见建议ToolStripMenuItem
            // 
            this.我要提意见建议ToolStripMenuItem.Name = "我要提意见建议ToolStripMenuItem";
            this.我要提意见建议ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.我要提意见建议ToolStripMenuItem.Text = "&6.软件博客(常见问题)";
            this.我要提意见建议ToolStripMenuItem.Click += new System.EventHandler(this.我要提意见建议ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(225, 6);
            // 
            // 联系七加三ToolStripMenuItem
            // 
            this.联系七加三ToolStripMenuItem.Enabled = false;
            this.联系七加三ToolStripMenuItem.Name = "联系七加三ToolStripMenuItem";
            this.联系七加三ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.联系七加三ToolStripMenuItem.Text = "【联系我们】";
            // 
            // 登录七加三官方网站ToolStripMenuItem
            // 
            this.登录七加三官方网站ToolStripMenuItem.Name = "登录七加三官方网站ToolStripMenuItem";
            this.登录七加三官方网站ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.登录七加三官方网站ToolStripMenuItem.Text = "&7.联系方式查看";
            this.登录七加三官方网站ToolStripMenuItem.Click += new System.EventHandler(this.登录七加三官方网站ToolStripMenuItem_Click);
            // 
            // 关于本软件ToolStripMenuItem
            // 
            this.关于本软件ToolStripMenuItem.Name = "关于本软件ToolStripMenuItem";
            this.关于本软件ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.关于本软件ToolStripMenuItem.Text = "&8.关于本软件";
            this.关于本软件ToolStripMenuItem.Click += new System.EventHandler(this.关于本软件ToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem38,
            this.toolStripSeparator13,
            this.toolStripMenuItem39,
            this.toolStripMenuItem40,
            this.toolStripMenuItem41,
            this.toolStripSeparator14,
            this.toolStripMenuItem42,
            this.toolStripMenuItem43,
            this.toolStripSeparator15,
            this.toolStripMenuItem44,
            this.toolStripMenuItem45,
            this.toolStripSeparator16,
            this.toolStripMenuItem46});
            this.toolStripDropDownButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripDropDownButton2.ForeColor = System.Drawing.Color.Blue;
            this.toolStripDropDownButton2.Image = global::Inventory.UI.Properties.Resources.HotAlt;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(180, 21);
            this.toolStripDropDownButton2.Text = "【视频教程，请先学再用】";
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            this.toolStripMenuItem38.Size = new System.Drawing.Size(433, 22);
            this.toolStripMenuItem38.Text = "我们的联系方式如下：";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(430, 6);
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem39.ForeColor = System.Drawing.Color.Blue;
            this.toolStripMenuItem39.Image = global::Inventory.UI.Properties.Resources.IconTel;
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Size = new System.Drawing.Size(433, 22);
            this.toolStripMenuItem39.Text = "咨询电话：010-12345678 （支持10线同时呼入）";
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem40.Image = global::Inventory.UI.Properties.Resources.IconTel;
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            this.toolStripMenuItem40.Size = new System.Drawing.Size(433, 22);
            this.toolStripMenuItem40.Text = "值班手机：13800000000  （非工作时间）";
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            this.toolStripMenuItem41.Size = new System.Drawing.Size(433, 22);
            this.toolStripMenuItem41.Text = "官方网站：www.vendor.example (点我打开网站)";
            this.toolStripMenuItem41.Click += new System.EventHandler(this.toolStripMenuItem41_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(430, 6);
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem42.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem42.Image = global::Inventory.UI.Properties.Resources.IconQq2;
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            this.toolStripMenuItem42.Size = new System.Drawing.Size(433, 22);
            this.toolStripMenuItem42.Text = "点这里咨询技术QQ：10000001";
            this.toolStripMenuItem42.Click += new System.EventHandler(this.toolStripMenuItem42_Click);
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            this.toolStripMenuItem43.Size = new System.Drawing.Size(433, 22);
            this.toolStripMenuItem43.Text = "软件不会用？点这里咨询阿里旺旺：support_demo";
            this.toolStripMenuItem43.Visible = false;
            this.toolStripMenuItem43.Click += new System.EventHandler(this.toolStripMenuItem43_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(430, 6);
            // 
            // toolStripMenuItem44
            // 
            this.toolStripMenuItem44.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem44.ForeColor = System.Drawing.Color.Red;
            this.toolStripMenuItem44.Image = global::Inventory.UI.Properties.Resources.HotAlt;
            this.toolStripMenuItem44.Name = "toolStripMenuItem44";
            this.toolStripMenuItem44.Size = new System.Drawing.Size(433, 22);
            this.toolStripMenuItem44.Text = "建议：先看视频教程，再操作，点我观看：http://xueyuan.vendor.example";
            this.toolStripMenuItem44.Click += new System.EventHandler(this.toolStripMenuItem44_Click);
            // 
            // toolStripMenuItem45
            // 
            this.toolStripMenuItem45.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.自定纸张张设置方法ToolStripMenuItem,
            this.局域网联机方法ToolStripMenuItem,
            this.excel导入货品方法ToolStripMenuItem,
            this.bOM表使用方法ToolStripMenuItem});
            this.toolStripMenuItem45.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem45.Name = "toolStripMenuItem45";
            this.toolStripMenuItem45.Size = new System.Drawing.Size(433, 22);
            this.toolStripMenuItem45.Text = "常见操作说明";
            this.toolStripMenuItem45.Click += new System.EventHandler(this.toolStripMenuItem45_Click);
            // 
            // 自定纸张张设置方法ToolStripMenuItem
            // 
            this.自定纸张张设置方法ToolStripMenuItem.Name = "自定纸张张设置方法ToolStripMenuItem";
            this.自定纸张张设置方法ToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.自定纸张张设置方法ToolStripMenuItem.Text = "1.自定纸张设置方法 ";
            this.自定纸张张设置方法ToolStripMenuItem.Click += new System.EventHandler(this.自定纸张张设置方法ToolStripMenuItem_Click);
            // 
            // 局域网联机方法ToolStripMenuItem
            // 
            this.局域网联机方法ToolStripMenuItem.Name = "局域网联机方法ToolStripMenuItem";
            this.局域网联机方法ToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.局域网联机方法ToolStripMenuItem.Text = "2.局域网联机方法";
            this.局域网联机方法ToolStripMenuItem.Click += new System.EventHandler(this.局域网联机方法ToolStripMenuItem_Click);
            // 
            // excel导入货品方法ToolStripMenuItem
            // 
            this.excel导入货品方法ToolStripMenuItem.Name = "excel导入货品方法ToolStripMenuItem";
            this.excel导入货品方法ToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.excel导入货品方法ToolStripMenuItem.Text = "3.Excel导入货品方法";
            this.excel导入货品方法ToolStripMenuItem.Click += new System.EventHandler(this.excel导入货品方法ToolStripMenuItem_Click);
            // 
            // bOM表使用方法ToolStripMenuItem
            // 
            this.bOM表使用方法ToolStripMenuItem.Name = "bOM表使用方法ToolStripMenuItem";
            this.bOM表使用方法ToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.bOM表使用方法ToolStripMenuItem.Text = "4.BOM表使用方法";
            this.bOM表使用方法ToolStripMenuItem.Click += new System.EventHandler(this.bOM表使用方法ToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(430, 6);
            // 
            // toolStripMenuItem46
            // 
            this.toolStripMenuItem46.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem46.Image = global::Inventory.UI.Properties.Resources.IconQq2;
            this.toolStripMenuItem46.Name = "toolStripMenuItem46";
            this.toolStripMenuItem46.Size = new System.Drawing.Size(433, 22);
            this.toolStripMenuItem46.Text = "功能不合适？点这里咨询软件定制开发客服QQ：10000001";
            this.toolStripMenuItem46.Click += new System.EventHandler(this.toolStripMenuItem46_Click);
            // 
            // tsbVip
            // 
            this.tsbVip.Name = "tsbVip";
            this.tsbVip.Size = new System.Drawing.Size(103, 21);
            this.tsbVip.Text = "&V.升级为收费版";
            this.tsbVip.Visible = false;
            this.tsbVip.Click += new System.EventHandler(this.tsbVip_Click);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mdiztl_lbl1,
            this.mdiztl_lbl2,
            this.mdiztl_lbl3,
            this.mdiztl_lbl4,
            this.mdiztl_lbl5,
            this.mdiztl_lbl6});
            this.statusBar.Location = new System.Drawing.Point(0, 746);
            this.statusBar.Name = "mdiztl";
            this.statusBar.Size = new System.Drawing.Size(1284, 22);
            this.statusBar.TabIndex = 7;
            // 
            // mdiztl_lbl1
            // 
            this.mdiztl_lbl1.ForeColor = System.Drawing.Color.Blue;
            this.mdiztl_lbl1.Name = "mdiztl_lbl1";
            this.mdiztl_lbl1.Size = new System.Drawing.Size(0, 17);
            this.mdiztl_lbl1.Click += new System.EventHandler(this.mdiztl_lbl1_Click);
            // 
            // mdiztl_lbl2
            // 
            this.mdiztl_lbl2.ForeColor = System.Drawing.Color.Black;
            this.mdiztl_lbl2.IsLink = true;
            this.mdiztl_lbl2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.mdiztl_lbl2.LinkColor = System.Drawing.Color.Black;
            this.mdiztl_lbl2.Name = "mdiztl_lbl2";
            this.mdiztl_lbl2.Size = new System.Drawing.Size(313, 17);
            this.mdiztl_lbl2.Spring = true;
            this.mdiztl_lbl2.Click += new System.EventHandler(this.mdiztl_lbl2_Click);
            // 
            // mdiztl_lbl3
            // 
            this.mdiztl_lbl3.Name = "mdiztl_lbl3";
            this.mdiztl_lbl3.Size = new System.Drawing.Size(313, 17);
            this.mdiztl_lbl3.Spring = true;
            this.mdiztl_lbl3.Click += new System.EventHandler(this.mdiztl_lbl3_Click);
            // 
            // mdiztl_lbl4
            // 
            this.mdiztl_lbl4.Name = "mdiztl_lbl4";
            this.mdiztl_lbl4.Size = new System.Drawing.Size(313, 17);
            this.mdiztl_lbl4.Spring = true;
            // 
            // mdiztl_lbl5
            // 
            this.mdiztl_lbl5.Name = "mdiztl_lbl5";
            this.mdiztl_lbl5.Size = new System.Drawing.Size(313, 17);
            this.mdiztl_lbl5.Spring = true;
            // 
            // mdiztl_lbl6
            // 
            this.mdiztl_lbl6.Image = global::Inventory.UI.Properties.Resources.IconDq01;
            this.mdiztl_lbl6.Name = "mdiztl_lbl6";
            this.mdiztl_lbl6.Size = new System.Drawing.Size(16, 17);
            // 
            // toolBar
            // 
            this.toolBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mdi_gjl_lbl1,
            this.toolStripButton1,
            this.tsbhpgl,
            this.toolStripSeparator1,
            this.tsbrkd,
            this.toolStripSeparator2,
            this.tsbkccx,
            this.toolStripSeparator3,
            this.tsbckd,
            this.toolStripSeparator4,
            this.tsbGnse,
            this.tsbcalc,
            this.toolStripSeparator5,
            this.tsbbz,
            this.toolStripButton2,
            this.tsbBuysx,
            this.tsbBuy,
            this.toolStripSeparator7,
            this.tsbtel,
            this.toolStripSeparator6,
            this.tsbtel2,
            this.toolStripSeparator8,
            this.tsbweb});
            this.toolBar.Location = new System.Drawing.Point(0, 698);
            this.toolBar.Name = "mdi_gjl";
            this.toolBar.Size = new System.Drawing.Size(1239, 25);
            this.toolBar.TabIndex = 11;
            this.toolBar.Visible = false;
            // 
            // mdi_gjl_lbl1
            // 
            this.mdi_gjl_lbl1.Name = "mdi_gjl_lbl1";
            this.mdi_gjl_lbl1.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(72, 22);
            this.toolStripButton1.Text = "快捷菜单：";
            this.toolStripButton1.Visible = false;
            // 
            // tsbhpgl
            // 
            this.tsbhpgl.Image = global::Inventory.UI.Properties.Resources.edit;
            this.tsbhpgl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbhpgl.Name = "tsbhpgl";
            this.tsbhpgl.Size = new System.Drawing.Size(52, 22);
            this.tsbhpgl.Text = "&货品";
            this.tsbhpgl.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tsbhpgl.ToolTipText = "点这里，对货品资料进行管理！";
            this.tsbhpgl.Click += new System.EventHandler(this.tsbhpgl_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbrkd
            // 
            this.tsbrkd.Image = ((System.Drawing.Image)(resources.GetObject("tsbrkd.Image")));
            this.tsbrkd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbrkd.Name = "tsbrkd";
            this.tsbrkd.Size = new System.Drawing.Size(52, 22);
            this.tsbrkd.Text = "入库";
            this.tsbrkd.ToolTipText = "点这里，做入库单！";
            this.tsbrkd.Click += new System.EventHandler(this.tsbrkd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbkccx
            // 
            this.tsbkccx.Image = ((System.Drawing.Image)(resources.GetObject("tsbkccx.Image")));
            this.tsbkccx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbkccx.Name = "tsbkccx";
            this.tsbkccx.Size = new System.Drawing.Size(64, 22);
            this.tsbkccx.Text = "查库存";
            this.tsbkccx.ToolTipText = "点这里，查询货品的库存数！";
            this.tsbkccx.Click += new System.EventHandler(this.tsbkccx_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbckd
            // 
            this.tsbckd.Image = ((System.Drawing.Image)(resources.GetObject("tsbckd.Image")));
            this.tsbckd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbckd.Name = "tsbckd";
            this.tsbckd.Size = new System.Drawing.Size(52, 22);
            this.tsbckd.Text = "出库";
            this.tsbckd.ToolTipText = "点这里，做出库单！";
            this.tsbckd.Click += new System.EventHandler(this.tsbckd_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbGnse
            // 
            this.tsbGnse.Image = global::Inventory.UI.Properties.Resources.lin_agt_wrench;
            this.tsbGnse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGnse.Name = "tsbGnse";
            this.tsbGnse.Size = new System.Drawing.Size(76, 22);
            this.tsbGnse.Text = "功能设置";
            this.tsbGnse.ToolTipText = "点这里，根据自身情况对系统功能进行一些个性化设置！";
            this.tsbGnse.Click += new System.EventHandler(this.tsbGnse_Click);
            // 
            // tsbcalc
            // 
            this.tsbcalc.Image = ((System.Drawing.Image)(resources.GetObject("tsbcalc.Image")));
            this.tsbcalc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbcalc.Name = "tsbcalc";
            this.tsbcalc.Size = new System.Drawing.Size(64, 22);
            this.tsbcalc.Text = "计算器";
            this.tsbcalc.ToolTipText = "点这里，打开计算器工具！";
            this.tsbcalc.Visible = false;
            this.tsbcalc.Click += new System.EventHandler(this.tsbcalc_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbbz
            // 
            this.tsbbz.Image = ((System.Drawing.Image)(resources.GetObject("tsbbz.Image")));
            this.tsbbz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbbz.Name = "tsbbz";
            this.tsbbz.Size = new System.Drawing.Size(64, 22);
            this.tsbbz.Text = "小贴士";
            this.tsbbz.Visible = false;
            this.tsbbz.Click += new System.EventHandler(this.tsbbz_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.ForeColor = System.Drawing.Color.Red;
            this.toolStripButton2.Image = global::Inventory.UI.Properties.Resources.messagebox_info;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(112, 22);
            this.toolStripButton2.Text = "【看视频教程】";
            this.toolStripButton2.ToolTipText = "不会用？点这里，看视频教程！";
            this.toolStripButton2.Click += new System.EventHandler(this.s视频教程ToolStripMenuItem_Click);
            // 
            // tsbBuysx
            // 
            this.tsbBuysx.Name = "tsbBuysx";
            this.tsbBuysx.Size = new System.Drawing.Size(6, 25);
            this.tsbBuysx.Visible = false;
            // 
            // tsbBuy
            // 
            this.tsbBuy.ForeColor = System.Drawing.Color.Green;
            this.tsbBuy.Image = global::Inventory.UI.Properties.Resources.IconSh;
            this.tsbBuy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBuy.Name = "tsbBuy";
            this.tsbBuy.Size = new System.Drawing.Size(100, 22);
            this.tsbBuy.Text = "【购买方式】";
            this.tsbBuy.ToolTipText = "点这里，查看购买方式！";
            this.tsbBuy.Visible = false;
            this.tsbBuy.Click += new System.EventHandler(this.tsbBuy_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtel
            // 
            this.tsbtel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.tsbtel.Image = global::Inventory.UI.Properties.Resources.IconQqOn;
            this.tsbtel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtel.IsLink = true;
            this.tsbtel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tsbtel.Name = "tsbtel";
            this.tsbtel.Size = new System.Drawing.Size(148, 22);
            this.tsbtel.Text = "QQ:10000001";
            this.tsbtel.ToolTipText = "有疑问？点这里，咨询客服QQ：10000001";
            this.tsbtel.Click += new System.EventHandler(this.tsbtel_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtel2
            // 
            this.tsbtel2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbtel2.Image = global::Inventory.UI.Properties.Resources.IconTel;
            this.tsbtel2.Name = "tsbtel2";
            this.tsbtel2.Size = new System.Drawing.Size(110, 22);
            this.tsbtel2.Text = "010-12345678";
            this.tsbtel2.ToolTipText = "有疑问，咨询客服热线：010-12345678";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbweb
            // 
            this.tsbweb.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbweb.Image = global::Inventory.UI.Properties.Resources.IconDq01;
            this.tsbweb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbweb.Name = "tsbweb";
            this.tsbweb.Size = new System.Drawing.Size(137, 22);
            this.tsbweb.Text = "官网：www.vendor.example";
            this.tsbweb.ToolTipText = "想了解更多？点这里打开公司官网：www.vendor.example";
            this.tsbweb.Click += new System.EventHandler(this.tsbweb_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 12000000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tsRight
            // 
            this.tsRight.AutoSize = false;
            this.tsRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.tsRight.ImageScalingSize = new System.Drawing.Size(80, 40);
            this.tsRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tsbJsq,
            this.toolStripSeparator17,
            this.tsbWeb8,
            this.toolStripSeparator9,
            this.tspspjc,
            this.tsb_Spjc,
            this.toolStripSeparator20,
            this.tsbWZ8,
            this.toolStripSeparator18,
            this.tsbQQ8,
            this.toolStripSeparator19,
            this.tsbWx8,
            this.toolStripSeparator21,
            this.tsbWW8,
            this.toolStripSeparator12,
            this.tsb_hpzl,
            this.tsb_khzl,
            this.tsb_khdd,
            this.tsb_cgdd,
            this.tsb_scd,
            this.tsb_sgd,
            this.tsb_gxwgdj,
            this.tsb_wxd,
            this.tsb_rkd,
            this.tsb_ckd,
            this.tsb_kc,
            this.tsb_jccmx,
            this.tsb_jcchz,
            this.tsb_skdj,
            this.tsb_fkdj,
            this.toolStripSeparator11,
            this.tsb_set,
            this.toolStripSeparator10,
            this.toolStripDropDownButton1});
            this.tsRight.Location = new System.Drawing.Point(1205, 25);
            this.tsRight.Name = "tsRight";
            this.tsRight.Size = new System.Drawing.Size(79, 721);
            this.tsRight.TabIndex = 13;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(77, 17);
            this.toolStripLabel1.Text = "快捷菜单";
            // 
            // tsbJsq
            // 
            this.tsbJsq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbJsq.Image = global::Inventory.UI.Properties.Resources.IconJsq22;
            this.tsbJsq.Name = "tsbJsq";
            this.tsbJsq.Size = new System.Drawing.Size(77, 40);
            this.tsbJsq.ToolTipText = "点击打开【计算器】";
            this.tsbJsq.Click += new System.EventHandler(this.tsbJsq_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(77, 6);
            // 
            // tsbWeb8
            // 
            this.tsbWeb8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWeb8.Image = ((System.Drawing.Image)(resources.GetObject("tsbWeb8.Image")));
            this.tsbWeb8.Name = "tsbWeb8";
            this.tsbWeb8.Size = new System.Drawing.Size(77, 40);
            this.tsbWeb8.ToolTipText = "点击打开【官方网站：www.vendor.example】";
            this.tsbWeb8.Click += new System.EventHandler(this.tsbWeb8_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(77, 6);
            // 
            // tspspjc
            // 
            this.tspspjc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspspjc.Image = ((System.Drawing.Image)(resources.GetObject("tspspjc.Image")));
            this.tspspjc.Name = "tspspjc";
            this.tspspjc.Size = new System.Drawing.Size(77, 40);
            this.tspspjc.ToolTipText = "点击观看【视频教程】";
            this.tspspjc.Click += new System.EventHandler(this.tspspjc_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(77, 6);
            // 
            // tsbWZ8
            // 
            this.tsbWZ8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWZ8.Image = ((System.Drawing.Image)(resources.GetObject("tsbWZ8.Image")));
            this.tsbWZ8.Name = "tsbWZ8";
            this.tsbWZ8.Size = new System.Drawing.Size(77, 40);
            this.tsbWZ8.ToolTipText = "点击查看【常见问题处理方法】";
            this.tsbWZ8.Click += new System.EventHandler(this.tsbWZ8_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(77, 6);
            // 
            // tsbQQ8
            // 
            this.tsbQQ8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbQQ8.Image = global::Inventory.UI.Properties.Resources.IconQq08;
            this.tsbQQ8.Name = "tsbQQ8";
            this.tsbQQ8.Size = new System.Drawing.Size(77, 40);
            this.tsbQQ8.ToolTipText = "点击咨询【客服QQ】";
            this.tsbQQ8.Click += new System.EventHandler(this.tsbQQ8_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(77, 6);
            // 
            // tsbWx8
            // 
            this.tsbWx8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWx8.Image = ((System.Drawing.Image)(resources.GetObject("tsbWx8.Image")));
            this.tsbWx8.Name = "tsbWx8";
            this.tsbWx8.Size = new System.Drawing.Size(77, 40);
            this.tsbWx8.ToolTipText = "点击咨询【客服微信】";
            this.tsbWx8.Click += new System.EventHandler(this.tsbWx8_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(77, 6);
            // 
            // tsbWW8
            // 
            this.tsbWW8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWW8.Image = ((System.Drawing.Image)(resources.GetObject("tsbWW8.Image")));
            this.tsbWW8.Name = "tsbWW8";
            this.tsbWW8.Size = new System.Drawing.Size(77, 40);
            this.tsbWW8.ToolTipText = "点击咨询【客服旺旺】";
            this.tsbWW8.Click += new System.EventHandler(this.tsbWW8_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(77, 6);
            // 
            // tsb_hpzl
            // 
            this.tsb_hpzl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_hpzl.ForeColor = System.Drawing.Color.Blue;
            this.tsb_hpzl.Image = ((System.Drawing.Image)(resources.GetObject("tsb_hpzl.Image")));
            this.tsb_hpzl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_hpzl.Name = "tsb_hpzl";
            this.tsb_hpzl.Size = new System.Drawing.Size(77, 44);
            this.tsb_hpzl.Text = "货品";
            this.tsb_hpzl.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_hpzl.Visible = false;
            this.tsb_hpzl.Click += new System.EventHandler(this.tsb_hpzl_Click);
            // 
            // tsb_khzl
            // 
            this.tsb_khzl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_khzl.ForeColor = System.Drawing.Color.Blue;
            this.tsb_khzl.Image = ((System.Drawing.Image)(resources.GetObject("tsb_khzl.Image")));
            this.tsb_khzl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_khzl.Name = "tsb_khzl";
            this.tsb_khzl.Size = new System.Drawing.Size(77, 44);
            this.tsb_khzl.Text = "客户";
            this.tsb_khzl.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_khzl.Visible = false;
            this.tsb_khzl.Click += new System.EventHandler(this.tsb_khzl_Click);
            // 
            // tsb_khdd
            // 
            this.tsb_khdd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_khdd.ForeColor = System.Drawing.Color.Blue;
            this.tsb_khdd.Image = ((System.Drawing.Image)(resources.GetObject("tsb_khdd.Image")));
            this.tsb_khdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_khdd.Name = "tsb_khdd";
            this.tsb_khdd.Size = new System.Drawing.Size(77, 44);
            this.tsb_khdd.Text = "客户订单";
            this.tsb_khdd.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_khdd.Visible = false;
            this.tsb_khdd.Click += new System.EventHandler(this.tsb_khdd_Click);
            // 
            // tsb_cgdd
            // 
            this.tsb_cgdd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_cgdd.ForeColor = System.Drawing.Color.Blue;
            this.tsb_cgdd.Image = ((System.Drawing.Image)(resources.GetObject("tsb_cgdd.Image")));
            this.tsb_cgdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_cgdd.Name = "tsb_cgdd";
            this.tsb_cgdd.Size = new System.Drawing.Size(77, 44);
            this.tsb_cgdd.Text = "采购单";
            this.tsb_cgdd.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_cgdd.Visible = false;
            this.tsb_cgdd.Click += new System.EventHandler(this.tsb_cgdd_Click);
            // 
            // tsb_scd
            // 
            this.tsb_scd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_scd.ForeColor = System.Drawing.Color.Blue;
            this.tsb_scd.Image = ((System.Drawing.Image)(resources.GetObject("tsb_scd.Image")));
            this.tsb_scd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_scd.Name = "tsb_scd";
            this.tsb_scd.Size = new System.Drawing.Size(77, 44);
            this.tsb_scd.Text = "生产单";
            this.tsb_scd.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_scd.Visible = false;
            this.tsb_scd.Click += new System.EventHandler(this.tsb_zzd_Click);
            // 
            // tsb_sgd
            // 
            this.tsb_sgd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_sgd.ForeColor = System.Drawing.Color.Blue;
            this.tsb_sgd.Image = ((System.Drawing.Image)(resources.GetObject("tsb_sgd.Image")));
            this.tsb_sgd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_sgd.Name = "tsb_sgd";
            this.tsb_sgd.Size = new System.Drawing.Size(77, 44);
            this.tsb_sgd.Text = "申购单";
            this.tsb_sgd.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_sgd.Visible = false;
            this.tsb_sgd.Click += new System.EventHandler(this.tsb_sctzd_Click);
            // 
            // tsb_gxwgdj
            // 
            this.tsb_gxwgdj.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_gxwgdj.ForeColor = System.Drawing.Color.Blue;
            this.tsb_gxwgdj.Image = ((System.Drawing.Image)(resources.GetObject("tsb_gxwgdj.Image")));
            this.tsb_gxwgdj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_gxwgdj.Name = "tsb_gxwgdj";
            this.tsb_gxwgdj.Size = new System.Drawing.Size(84, 44);
            this.tsb_gxwgdj.Text = "完工登记";
            this.tsb_gxwgdj.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_gxwgdj.Visible = false;
            this.tsb_gxwgdj.Click += new System.EventHandler(this.tsb_gxwgdj_Click);
            // 
            // tsb_wxd
            // 
            this.tsb_wxd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_wxd.ForeColor = System.Drawing.Color.Blue;
            this.tsb_wxd.Image = ((System.Drawing.Image)(resources.GetObject("tsb_wxd.Image")));
            this.tsb_wxd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_wxd.Name = "tsb_wxd";
            this.tsb_wxd.Size = new System.Drawing.Size(84, 44);
            this.tsb_wxd.Text = "维修单";
            this.tsb_wxd.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_wxd.ToolTipText = "维修单";
            this.tsb_wxd.Visible = false;
            this.tsb_wxd.Click += new System.EventHandler(this.tsb_wxd_Click);
            // 
            // tsb_rkd
            // 
            this.tsb_rkd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_rkd.ForeColor = System.Drawing.Color.Blue;
            this.tsb_rkd.Image = ((System.Drawing.Image)(resources.GetObject("tsb_rkd.Image")));
            this.tsb_rkd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_rkd.Name = "tsb_rkd";
            this.tsb_rkd.Size = new System.Drawing.Size(84, 44);
            this.tsb_rkd.Text = "入库单";
            this.tsb_rkd.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_rkd.Visible = false;
            this.tsb_rkd.Click += new System.EventHandler(this.tsb_rkd_Click);
            // 
            // tsb_ckd
            // 
            this.tsb_ckd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_ckd.ForeColor = System.Drawing.Color.Blue;
            this.tsb_ckd.Image = ((System.Drawing.Image)(resources.GetObject("tsb_ckd.Image")));
            this.tsb_ckd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_ckd.Name = "tsb_ckd";
            this.tsb_ckd.Size = new System.Drawing.Size(84, 44);
            this.tsb_ckd.Text = "出库单";
            this.tsb_ckd.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_ckd.Visible = false;
            this.tsb_ckd.Click += new System.EventHandler(this.tsb_ckd_Click);
            // 
            // tsb_kc
            // 
            this.tsb_kc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_kc.ForeColor = System.Drawing.Color.Blue;
            this.tsb_kc.Image = ((System.Drawing.Image)(resources.GetObject("tsb_kc.Image")));
            this.tsb_kc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_kc.Name = "tsb_kc";
            this.tsb_kc.Size = new System.Drawing.Size(84, 44);
            this.tsb_kc.Text = "查库存";
            this.tsb_kc.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_kc.Visible = false;
            this.tsb_kc.Click += new System.EventHandler(this.tsb_kc_Click);
            // 
            // tsb_jccmx
            // 
            this.tsb_jccmx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_jccmx.ForeColor = System.Drawing.Color.Blue;
            this.tsb_jccmx.Image = ((System.Drawing.Image)(resources.GetObject("tsb_jccmx.Image")));
            this.tsb_jccmx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_jccmx.Name = "tsb_jccmx";
            this.tsb_jccmx.Size = new System.Drawing.Size(84, 44);
            this.tsb_jccmx.Text = "进出存明细";
            this.tsb_jccmx.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_jccmx.Visible = false;
            this.tsb_jccmx.Click += new System.EventHandler(this.tsb_jccmx_Click);
            // 
            // tsb_jcchz
            // 
            this.tsb_jcchz.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_jcchz.ForeColor = System.Drawing.Color.Blue;
            this.tsb_jcchz.Image = ((System.Drawing.Image)(resources.GetObject("tsb_jcchz.Image")));
            this.tsb_jcchz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_jcchz.Name = "tsb_jcchz";
            this.tsb_jcchz.Size = new System.Drawing.Size(84, 44);
            this.tsb_jcchz.Text = "进出存汇总";
            this.tsb_jcchz.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_jcchz.Visible = false;
            this.tsb_jcchz.Click += new System.EventHandler(this.tsb_jcchz_Click);
            // 
            // tsb_skdj
            // 
            this.tsb_skdj.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_skdj.ForeColor = System.Drawing.Color.Blue;
            this.tsb_skdj.Image = ((System.Drawing.Image)(resources.GetObject("tsb_skdj.Image")));
            this.tsb_skdj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_skdj.Name = "tsb_skdj";
            this.tsb_skdj.Size = new System.Drawing.Size(84, 44);
            this.tsb_skdj.Text = "收款";
            this.tsb_skdj.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_skdj.Visible = false;
            this.tsb_skdj.Click += new System.EventHandler(this.tsb_skdj_Click);
            // 
            // tsb_fkdj
            // 
            this.tsb_fkdj.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsb_fkdj.ForeColor = System.Drawing.Color.Blue;
            this.tsb_fkdj.Image = ((System.Drawing.Image)(resources.GetObject("tsb_fkdj.Image")));
            this.tsb_fkdj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_fkdj.Name = "tsb_fkdj";
            this.tsb_fkdj.Size = new System.Drawing.Size(84, 44);
            this.tsb_fkdj.Text = "付款";
            this.tsb_fkdj.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsb_fkdj.Visible = false;
            this.tsb_fkdj.Click += new System.EventHandler(this.tsb_fkdj_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(77, 6);
            // 
            // tsb_set
            // 
            this.tsb_set.Name = "tsb_set";
            this.tsb_set.Size = new System.Drawing.Size(68, 17);
            this.tsb_set.Text = "设置菜单项";
            this.tsb_set.Click += new System.EventHandler(this.tsb_set_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(77, 6);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.BackgroundImage")));
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.我们的联系方式ToolStripMenuItem,
            this.toolStripMenuItem37,
            this.toolStripMenuItem33,
            this.toolStripMenuItem34,
            this.软件官网wwwcnkiscomToolStripMenuItem,
            this.toolStripMenuItem28,
            this.qQ85677800ToolStripMenuItem,
            this.淘宝旺旺sndntdkjToolStripMenuItem,
            this.toolStripMenuItem36,
            this.软件不会用点这里看高清视频教程httpxueyuancnkiscomToolStripMenuItem,
            this.软件不会用点这里看常见问题分析httpblogcnkiscomToolStripMenuItem,
            this.toolStripMenuItem35,
            this.定制开发QQ554774666ToolStripMenuItem});
            this.toolStripDropDownButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripDropDownButton1.ForeColor = System.Drawing.Color.Red;
            this.toolStripDropDownButton1.Image = global::Inventory.UI.Properties.Resources.IconQq2;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(69, 21);
            this.toolStripDropDownButton1.Text = "我不会用";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // 我们的联系方式ToolStripMenuItem
            // 
            this.我们的联系方式ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.我们的联系方式ToolStripMenuItem.Name = "我们的联系方式ToolStripMenuItem";
            this.我们的联系方式ToolStripMenuItem.Size = new System.Drawing.Size(416, 22);
            this.我们的联系方式ToolStripMenuItem.Text = "我们的联系方式如下：";
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            this.toolStripMenuItem37.Size = new System.Drawing.Size(413, 6);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(416, 22);
            this.toolStripMenuItem33.Text = "咨询电话：010-12345678 （工作时间，支持10线同时呼入）";
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            this.toolStripMenuItem34.Size = new System.Drawing.Size(416, 22);
            this.toolStripMenuItem34.Text = "值班手机：13800000000  （非工作时间）";
            // 
            // 软件官网wwwcnkiscomToolStripMenuItem
            // 
            this.软件官网wwwcnkiscomToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.软件官网wwwcnkiscomToolStripMenuItem.Name = "软件官网wwwcnkiscomToolStripMenuItem";
            this.软件官网wwwcnkiscomToolStripMenuItem.Size = new System.Drawing.Size(416, 22);
            this.软件官网wwwcnkiscomToolStripMenuItem.Text = "软件官网：www.vendor.example (点我打开网站)";
            this.软件官网wwwcnkiscomToolStripMenuItem.Click += new System.EventHandler(this.软件官网wwwcnkiscomToolStripMenuItem_Click);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(413, 6);
            // 
            // qQ85677800ToolStripMenuItem
            // 
            this.qQ85677800ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qQ85677800ToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.qQ85677800ToolStripMenuItem.Name = "qQ85677800ToolStripMenuItem";
            this.qQ85677800ToolStripMenuItem.Size = new System.Drawing.Size(416, 22);
            this.qQ85677800ToolStripMenuItem.Text = "软件不会用？点这里咨询客服 QQ：10000001";
            this.qQ85677800ToolStripMenuItem.Click += new System.EventHandler(this.qQ85677800ToolStripMenuItem_Click);
            // 
            // 淘宝旺旺sndntdkjToolStripMenuItem
            // 
            this.淘宝旺旺sndntdkjToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.淘宝旺旺sndntdkjToolStripMenuItem.Name = "淘宝旺旺sndntdkjToolStripMenuItem";
            this.淘宝旺旺sndntdkjToolStripMenuItem.Size = new System.Drawing.Size(416, 22);
            this.淘宝旺旺sndntdkjToolStripMenuItem.Text = "软件不会用？点这里咨询淘宝旺旺：support_demo";
            this.淘宝旺旺sndntdkjToolStripMenuItem.Click += new System.EventHandler(this.淘宝旺旺sndntdkjToolStripMenuItem_Click);
            // 
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            this.toolStripMenuItem36.Size = new System.Drawing.Size(413, 6);
            // 
            // 软件不会用点这里看高清视频教程httpxueyuancnkiscomToolStripMenuItem
            // 
            this.软件不会用点这里看高清视频教程httpxueyuancnkiscomToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.软件不会用点这里看高清视频教程httpxueyuancnkiscomToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.软件不会用点这里看高清视频教程httpxueyuancnkiscomToolStripMenuItem.Name = "软件不会用点这里看高清视频教程httpxueyuancnkiscomToolStripMenuItem";
            this.软件不会用点这里看高清视频教程httpxueyuancnkiscomToolStripMenuItem.Size = new System.Drawing.Size(416, 22);
            this.软件不会用点这里看高清视频教程httpxueyuancnkiscomToolStripMenuItem.Text = "软件不会用？点这里看高清视频教程：http://xueyuan.vendor.example";
            this.软件不会用点这里看高清视频教程httpxueyuancnkiscomToolStripMenuItem.Click += new System.EventHandler(this.软件不会用点这里看高清视频教程httpxueyuancnkiscomToolStripMenuItem_Click);
            // 
            // 软件不会用点这里看常见问题分析httpblogcnkiscomToolStripMenuItem
            // 
            this.软件不会用点这里看常见问题分析httpblogcnkiscomToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.软件不会用点这里看常见问题分析httpblogcnkiscomToolStripMenuItem.Name = "软件不会用点这里看常见问题分析httpblogcnkiscomToolStripMenuItem";
            this.软件不会用点这里看常见问题分析httpblogcnkiscomToolStripMenuItem.Size = new System.Drawing.Size(416, 22);
            this.软件不会用点这里看常见问题分析httpblogcnkiscomToolStripMenuItem.Text = "软件不会用？点这里看常见问题分析：http://blog.vendor.example";
            this.软件不会用点这里看常见问题分析httpblogcnkiscomToolStripMenuItem.Click += new System.EventHandler(this.软件不会用点这里看常见问题分析httpblogcnkiscomToolStripMenuItem_Click);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new System.Drawing.Size(413, 6);
            // 
            // 定制开发QQ554774666ToolStripMenuItem
            // 
            this.定制开发QQ554774666ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.定制开发QQ554774666ToolStripMenuItem.Name = "定制开发QQ554774666ToolStripMenuItem";
            this.定制开发QQ554774666ToolStripMenuItem.Size = new System.Drawing.Size(416, 22);
            this.定制开发QQ554774666ToolStripMenuItem.Text = "有特殊功能要求？点这里咨询软件定制开发客服QQ：10000001";
            this.定制开发QQ554774666ToolStripMenuItem.Click += new System.EventHandler(this.定制开发QQ554774666ToolStripMenuItem_Click);
            // 
            // tsb_Spjc
            // 
            this.tsb_Spjc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_Spjc.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Spjc.Image")));
            this.tsb_Spjc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Spjc.Name = "tsb_Spjc";
            this.tsb_Spjc.Size = new System.Drawing.Size(77, 21);
            this.tsb_Spjc.Text = "视频教程";
            this.tsb_Spjc.Click += new System.EventHandler(this.tsb_Spjc_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(1284, 768);
            this.Controls.Add(this.tsRight);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmMDI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMDI_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMDI_FormClosing);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.tsRight.ResumeLayout(false);
            this.tsRight.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
