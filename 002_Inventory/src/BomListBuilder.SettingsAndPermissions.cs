/*
 * Holds process-wide settings as static fields that other code reads and overwrites. Beside them
 * are small helpers: decimal parsing, full-width to half-width text, amounts as Chinese capital
 * text, date differences, random numbers, operator permission checks, slip status checks, and
 * forwarding wrappers over AppData.Sub. Permission and slip queries go through ParamDt, which
 * picks an OleDb or SqlClient adapter by CnDbType and binds arguments as @p0, @p1… in order.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public partial class BomListBuilder
{
    #region 系统设置（MainForm.getSysSet 从 tb_07 读入的；其余未从库中读取，取默认值）
    // 入库/出库单自定义列取值来源（tb_07 i99=2101/2301 的 s01..s03，缺省 0,1,2）
    public static int Rz1TbInt = 0, Rz2TbInt = 1, Rz3TbInt = 2;
    public static int Cz1TbInt = 0, Cz2TbInt = 1, Cz3TbInt = 2;
    // 各单据保存后自动审核（tb_07 i01=105 s02，缺省 1）
    public static int Int_AutoSh_Rkd = 1, Int_AutoSh_Ckd_Cbj = 1, Int_AutoSh_Ckd_Xsj = 1, Int_AutoSh_Skdj = 1, Int_AutoSh_Fkdj = 1, Int_AutoSh_Khdd = 1;
    public static int Int_AutoSh_Lbsgd = 1, Int_AutoSh_Cgjh = 1, Int_AutoSh_Cgdd = 1, Int_AutoSh_Scd = 1, Int_AutoSh_Grfp = 1, Int_AutoSh_Gxwcdj = 1;
    // 入库数不得大于采购数/生产数，出库数不得大于订单数（tb_07 i99=2002/2001）
    public static int Int_No_Rks_Dayu_Cgs, Int_No_Rks_Dayu_Scs, Int_No_Cks_Dayu_Khdds;
    // 图片按货品编码命名、新货品默认禁用（tb_07 i01=401 的 i02、i03）
    public static int picNameUseHpid, Int_Xjhp_mrJy;
    // 货品排序：0 编码 1 名称 2 规格 其它 类别
    public static int iHpOrder, iHpOrder_ckd, iHpOrder_rkd;
    // 批号、追溯、现金银行、折扣
    public static int iOpenHpPh1, iOpenHpPh2, iOpenHpPh3, iOpenHpPhMark, iOpenHpZs, iOpenXjyh, iOpenZk;
    /// <summary>
    /// Default captions for the three batch-number fields.
    /// </summary>
    public static string strHpPh1 = "批号1", strHpPh2 = "批号2", strHpPh3 = "批号3";
    // 单据选项
    public static int iRkAutoBz, iCkAutoBz, iRkz1Sum, iRkz2Sum, iRkz3Sum, iCkz1Sum, iCkz2Sum, iCkz3Sum;
    public static int iMustShCanPrint, iNoAutoLoad, iClearDbOnExcel, iRkPrintCgid, iRkPrintScid;
    public static int iAutoBcRkXgdw, iAutoSh_Zjd_sc, iNoRkslDayuZjsl;
    // 报价单、生产单显示货品自定义列
    public static int iBjd_ShowHpz1 = 1, iBjd_ShowHpz2 = 1, iBjd_ShowHpz3 = 1, iBjd_ShowHpszz1 = 1, iBjd_ShowHpszz2 = 1;
    public static int iChkBjdmxAdd1, iChkBjdmxAdd2, iChkBjdmxAdd3;
    public static string BjdmxAdd1_txt = "自定义一", BjdmxAdd2_txt = "自定义二", BjdmxAdd3_txt = "自定义三";
    public static int iScd_ShowHpz1, iScd_ShowHpz2, iScd_ShowHpz3, iScd_ShowSzz1, iScd_ShowSzz2;
    // 货品自定义字段 4、5 的名称；1..3 的名称在 AppSettings.HpZdy1..3。有名称才显示
    public static string HpZdy4 = "", HpZdy5 = "";
    /// <summary>
    /// These properties are evaluated on every read, so a name changed at runtime takes effect
    /// without refreshing any flag.
    /// </summary>
    public static bool HpZdy1Show { get { return !string.IsNullOrEmpty(AppCore.AppSettings.HpZdy1); } }
    public static bool HpZdy2Show { get { return !string.IsNullOrEmpty(AppCore.AppSettings.HpZdy2); } }
    public static bool HpZdy3Show { get { return !string.IsNullOrEmpty(AppCore.AppSettings.HpZdy3); } }
    public static bool HpZdy4Show { get { return !string.IsNullOrEmpty(HpZdy4); } }
    public static bool HpZdy5Show { get { return !string.IsNullOrEmpty(HpZdy5); } }
    // 委外加工单/委外入库单表头自定义字段名称
    public static string WwjgdZdy1 = "自定义一", WwjgdZdy1_rk = "自定义一";
    // 重量、折扣率的小数位与格式
    public static int Xsw_zkl = 2;
    /// <summary>
    /// Composite-format strings for string.Format. FillGrid uses XswFmtStr_zkl for fields whose
    /// name starts with zk and XswFmtStr_Zl for a field named exactly zl.
    /// </summary>
    public static string XswFmtStr_Zl = "{0:#0.00}", XswFmtStr_zkl = "{0:#0.00}";
    // 日期格式：显示、打印、保存
    public static string fat_datestr_show = "yyyy-MM-dd", fat_datestr_print = "yyyy-MM-dd", fat_datestr_save = "yyyy-MM-dd HH:mm:ss";
    // 单据颜色：待审核、已结单(负数)、已完成、醒目
    public static Color color_daiShenhe = Color.Yellow, color_YiJieDan = Color.Pink, color_YiWanCheng = Color.LightGreen, color_Xingmu = Color.Orange;
    // 报表格式名称分隔符
    public static char ch_gsmc = '~';
    // 版本类型（由加密锁按版本名称设定；无加密锁的免费版不设定）、OEM
    public static string SoftLx = "";
    public static int isOEM;
    public static string MyWangWangUrl = "";
    /// <summary>
    /// Pass-through to AppSettings, so reads and writes here act on the shared setting.
    /// </summary>
    public static string MySiteUrl { get { return AppCore.AppSettings.MySiteUrl; } set { AppCore.AppSettings.MySiteUrl = value; } }
    // 重算库存时回写的列（UpdateByDataSet 第三参数）
    public static string tb_01_colNames = "id,d04,d05,d06";
    /// <summary>
    /// Comma-separated column lists, each with id first.
    /// </summary>
    public static string tb_05b_colNames = "id,i02,i03,i09,d01,d02,d03,d04,d05,d06,d07,d08,d09";
    /// <summary>账套所在文件夹（含末尾 \）</summary>
    public static string zbDir { get { string p = AppCore.AppSettings.zbPath ?? ""; return p.Substring(0, p.LastIndexOf('\\') + 1); } }
    /// <summary>货品图片文件夹：Access 在账套目录下，SQL Server 在程序目录下</summary>
    public static string picPath { get { return (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? zbDir : AppCore.AppSettings.AppPath) + "pic\\"; } }
    /// <summary>忙碌光标图片</summary>
    public static string sMousePic { get { return AppCore.AppSettings.AppPath + "mouse.png"; } }
    /// <summary>忙碌时鼠标移到的位置：主屏中央</summary>
    public static int[] iMouseNew { get { Rectangle r = Screen.PrimaryScreen.Bounds; return new int[] { r.Width / 2, r.Height / 2 }; } }
    #endregion

    #region 数字、文字、日期
    /// <summary>转为 decimal；空、非数字为 0</summary>
    public static decimal StrToDecimal(object o)
    {
        // Convert.ToString turns null into an empty string, so null, empty, blank and non-numeric
        // input all fail TryParse and give 0. Parsing uses the current culture.
        decimal d;
        return decimal.TryParse(Convert.ToString(o).Trim(), out d) ? d : 0;
    }
    /// <summary>是否含全角字符</summary>
    public static bool IsQuanJiao(string s)
    {
        // Checks for the ideographic space U+3000 and the full-width range U+FF01..U+FF5E. Null is
        // treated as empty and returns false.
        foreach (char c in s ?? "") { if (c == '\u3000' || (c >= '\uFF01' && c <= '\uFF5E')) return true; }
        return false;
    }
    /// <summary>全角转半角</summary>
    public static string ToBanJiao(string s)
    {
        // Null input yields an empty string.
        char[] c = (s ?? "").ToCharArray();
        for (int i = 0; i < c.Length; i++)
        {
            // U+3000 maps to an ASCII space. Characters in U+FF01..U+FF5E shift down by 0xFEE0
            // into U+0021..U+007E, e.g. U+FF21 becomes 'A'. Anything outside that range is kept as
            // is.
            if (c[i] == '\u3000') c[i] = ' ';
            else if (c[i] >= '\uFF01' && c[i] <= '\uFF5E') c[i] = (char)(c[i] - 0xFEE0);
        }
        return new string(c);
    }
    /// <summary>金额转人民币大写，如 1200.50 → 壹仟贰佰元伍角整</summary>
    public static string ToDaXie(string s)
    {
        const string num = "零壹贰叁肆伍陆柒捌玖";
        // Rounds to two decimals, half away from zero, before splitting. Non-numeric text becomes
        // 0 through StrToDecimal and yields 零元整.
        decimal v = Math.Round(StrToDecimal(s), 2, MidpointRounding.AwayFromZero);
        if (v == 0) return "零元整";
        string fu = v < 0 ? "负" : "";
        // fen is the absolute amount in hundredths. n is the whole part, which the loop consumes
        // four digits at a time. big has four group units, so the loop covers whole parts of up to
        // sixteen digits.
        long fen = (long)(Math.Abs(v) * 100), n = fen / 100;
        string[] big = { "", "万", "亿", "万亿" };
        string r = "";
        bool zero = false;
        // Each pass takes the lowest four-digit group of n. g counts groups from the units upward,
        // so r is built from right to left.
        for (int g = 0; n > 0; g++, n /= 10000)
        {
            int sec = (int)(n % 10000);
            // An all-zero group writes nothing, but once lower text exists it marks that a 零 is
            // needed before that text.
            if (sec == 0) { zero = zero || r.Length > 0; continue; }
            string p = "";
            bool z = false;
            for (int i = 3, k = 1000; i >= 0; i--, k /= 10)
            {
                int d = sec / k % 10;
                // Inside a group, a zero after a written digit sets z so the next non-zero digit
                // gets one 零. Leading and trailing zeros write nothing, e.g. 1005 gives 壹仟零伍 and
                // 1200 gives 壹仟贰佰.
                if (d == 0) { z = p.Length > 0; continue; }
                p += (z ? "零" : "") + num[d] + (i == 3 ? "仟" : i == 2 ? "佰" : i == 1 ? "拾" : "");
                z = false;
            }
            // A 零 joins this group to the lower text when the lower group was below 1000 or a zero
            // group lay between them. E.g. 10005: group 5 sets zero, then group 1 adds 万 and 零,
            // giving 壹万零伍.
            r = p + big[g] + (zero && r.Length > 0 ? "零" : "") + r;
            zero = sec < 1000;
        }
        // 元 is added only when there is a whole part, so 0.05 gives just 伍分.
        if (r.Length > 0) r += "元";
        int jiao = (int)(fen / 10 % 10), f = (int)(fen % 10);
        // jiao and f are the tenths and hundredths digits. With zero jiao and non-zero fen, 零
        // follows 元, e.g. 3.05 gives 叁元零伍分. 整 ends only amounts without fen.
        if (jiao > 0) r += num[jiao] + "角";
        else if (f > 0 && r.Length > 0) r += "零";
        r += f > 0 ? num[f] + "分" : "整";
        // The sign goes in front last, e.g. -1.5 gives 负壹元伍角整.
        return fu + r;
    }
    /// <summary>每 n 个字符插一个空格（电话、账号、证件号）</summary>
    public static string GetFormatStr(string s, int n)
    {
        StringBuilder sb = new StringBuilder();
        // Adds a space before each character whose index is a non-zero multiple of n, e.g. n=4
        // turns 12345678 into 1234 5678. It needs a non-null s and a non-zero n.
        for (int i = 0; i < s.Length; i++) { if (i > 0 && i % n == 0) sb.Append(' '); sb.Append(s[i]); }
        return sb.ToString();
    }
    /// <summary>当月第一天</summary>
    public static DateTime FirstDay(DateTime dt) { return new DateTime(dt.Year, dt.Month, 1); }
    /// <summary>当月最后一天</summary>
    public static DateTime LastDay(DateTime dt) { return FirstDay(dt).AddMonths(1).AddDays(-1); }
    /// <summary>两日期相差的整月数与余下天数：[0] 天数，[1] 月数；bTou 为真时首尾两天都算</summary>
    public static ArrayList GetDateChaByMonth(DateTime d1, DateTime d2, bool bTou)
    {
        // With bTou the end moves one day later, so both the first and the last day count.
        DateTime end = bTou ? d2.Date.AddDays(1) : d2.Date;
        int m = 0;
        while (d1.Date.AddMonths(m + 1) <= end) m++;
        // The result holds boxed ints: [0] days, then [1] months.
        return new ArrayList { (end - d1.Date.AddMonths(m)).Days, m };
    }
    /// <summary>两日期相差天数；iMts 为 1 时每月按 30 天计</summary>
    public static int GetDateChaByDay(DateTime d1, DateTime d2, bool bTou, int iMts)
    {
        // With iMts 1 each whole month counts as 30 days plus the leftover days, e.g. 2 months and
        // 5 days give 65.
        if (iMts == 1)
        {
            ArrayList a = GetDateChaByMonth(d1, d2, bTou);
            return (int)a[1] * 30 + (int)a[0];
        }
        // Plain day difference, plus one when bTou counts both ends; it is negative when d2 is
        // earlier than d1.
        return (d2.Date - d1.Date).Days + (bTou ? 1 : 0);
    }
    /// <summary>
    /// One instance shared by both helpers below.
    /// </summary>
    private static readonly Random rnd = new Random();
    /// <summary>
    /// The upper bound of Next is exclusive, so getInt2 returns 0..99 and getInt3 returns 1..9.
    /// </summary>
    public static int getInt2() { return rnd.Next(0, 100); }
    public static int getInt3() { return rnd.Next(1, 10); }
    #endregion

    #region 权限（tb_06 操作员，tb_06b 操作员权限：s04 操作员编码，i00 权限号，i01..i11 各项操作 1=允许；001 为超级管理员）
    /// <summary>带参数（@p0、@p1…）查询，按 CnDbType 走 OleDb 或 SqlClient</summary>
    private static DataTable ParamDt(string sql, params object[] ps)
    {
        DataTable dt = new DataTable();
        // Both branches add @p0, @p1… in argument order. OleDb binds by position, so arguments
        // must follow the order in which the placeholders appear in the SQL.
        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
        {
            using (OleDbDataAdapter adp = new OleDbDataAdapter(sql, AppCore.AppSettings.cnStr))
            {
                for (int i = 0; i < ps.Length; i++) adp.SelectCommand.Parameters.AddWithValue("@p" + i, ps[i]);
                adp.Fill(dt);
            }
        }
        else
        {
            using (SqlDataAdapter adp = new SqlDataAdapter(sql, AppCore.AppSettings.cnStr))
            {
                for (int i = 0; i < ps.Length; i++) adp.SelectCommand.Parameters.AddWithValue("@p" + i, ps[i]);
                adp.Fill(dt);
            }
        }
        return dt;
    }
    /// <summary>操作员 czy 是否有第 qxh 项权限中的 col 操作（如 24,"i04" 删除生产单）</summary>
    public static bool qxpass(string czy, int qxh, string col)
    {
        // Operator code 001 passes every check without a query.
        if (czy == "001") return true;
        // Only the first matching row is read. No row, a null cell or any value other than 1 means
        // denied. col must name a column of tb_06b, or the indexer throws.
        DataTable dt = ParamDt("select * from tb_06b where s04=@p0 and i00=@p1", czy ?? "", qxh);
        return dt.Rows.Count > 0 && !Convert.IsDBNull(dt.Rows[0][col]) && Convert.ToInt32(dt.Rows[0][col]) == 1;
    }
    /// <summary>当前操作员的权限</summary>
    public static bool qxpassByDt(int qxh, string col) { return qxpass(AppCore.AppSettings.CurrentOperator.Code, qxh, col); }
    /// <summary>
    /// col is joined into the SQL text; the callers here pass fixed names (i03, i04). Only a
    /// first-row value of 1 counts as set.
    /// </summary>
    private static bool CzyFlag(string czy, string col)
    {
        DataTable dt = ParamDt("select " + col + " from tb_06 where s04=@p0", czy ?? "");
        return dt.Rows.Count > 0 && !Convert.IsDBNull(dt.Rows[0][0]) && Convert.ToInt32(dt.Rows[0][0]) == 1;
    }
    /// <summary>不能查看销售价（tb_06.i03=1）</summary>
    public static bool NoSeeXsj(string czy) { return CzyFlag(czy, "i03"); }
    /// <summary>只能看自己（业务员）的客户与单据（tb_06.i04=1）</summary>
    public static bool NoSeeOtherYwy(string czy) { return CzyFlag(czy, "i04"); }
    #endregion

    #region 单据
    /// <summary>相关单位（客户、供应商、部门）已锁定（tb_02.i99=1）则禁止新开单据</summary>
    public static bool bNoAddNewDan(string xgdw)
    {
        // A null unit code is queried as an empty string; any matching row with i99=1 counts as
        // locked.
        return ParamDt("select id from tb_02 where s01=@p0 and i99=1", xgdw ?? "").Rows.Count > 0;
    }
    /// <summary>出入库单是否已审核：1 已审核，0 未审核</summary>
    public static int iCrkDanIsShenhe(string danID)
    {
        // Rows with i99 other than 0 are ignored, and a missing slip reads as 0.
        DataTable dt = ParamDt("select s05 from tb_05 where i99=0 and s01=@p0", danID ?? "");
        if (dt.Rows.Count == 0) return 0;
        string shr = dt.Rows[0][0].ToString().Trim();
        // s05 holds the reviewer. Blank or "-" means not reviewed; SaveStockSlip writes "-" there
        // for unreviewed slips.
        return shr.Length > 0 && shr != "-" ? 1 : 0;
    }
    /// <summary>免费版出库单上限：免费版已有 60 张以上出库单时返回 0，否则 1</summary>
    public static int danout60()
    {
        // When IsTrial is not 1, the method returns 1 without counting.
        if (AppCore.AppSettings.IsTrial != 1) return 1;
        return Convert.ToInt32(ParamDt("select count(id) from tb_05 where i09=0 and i99=0").Rows[0][0]) >= 60 ? 0 : 1;
    }
    #endregion

    #region 转 AppData.Sub
    public static bool IsNumber(string s) { return AppData.Sub.IsNumber(s); }
    public static bool IsNumberByRegex(string s) { return AppData.Sub.IsNumberByRegex(s); }
    public static string GetNewDanID(DateTime dt, string qz, int jclx, int morD) { return AppData.Sub.GetNewDanID(dt, qz, jclx, morD); }
    /// <summary>
    /// This overload and GetNewDanIDbyTbName both forward to the same AppData.Sub method.
    /// </summary>
    public static string GetNewDanID(DateTime dt, string qz, int jclx, int morD, string tbName) { return AppData.Sub.GetNewDanIDbyTbName(dt, qz, jclx, morD, tbName); }
    public static string GetNewDanIDbyTbName(DateTime dt, string qz, int jclx, int morD, string tbName) { return AppData.Sub.GetNewDanIDbyTbName(dt, qz, jclx, morD, tbName); }
    public static string GetNewSctzDanID(DateTime dt, string qz, int morD) { return AppData.Sub.GetNewSctzDanID(dt, qz, morD); }
    public static string GetNewKhddDanID(DateTime dt, string qz, int morD) { return AppData.Sub.GetNewKhddDanID(dt, qz, morD); }
    public static string GetNewCgsqdDanID(DateTime dt, string qz, int morD) { return AppData.Sub.GetNewCgsqdDanID(dt, qz, morD); }
    public static string GetNewDanLstSortStr(DateTime dt, int jclx) { return AppData.Sub.GetNewDanLstSortStr(dt, jclx); }
    public static string GetNewDanDetailSortStr(string danLstSortStr, int rowindex) { return AppData.Sub.GetNewDanDetailSortStr(danLstSortStr, rowindex); }
    public static AppCore.AppSettings.ProductStock getkcByst(int hpid, string st, int lx, int qh) { return AppData.Sub.getkcByst(hpid, st, lx, qh); }
    public static AppCore.AppSettings.hpkcAllInfo getAllkcByst(int hpid, string st, int qh) { return AppData.Sub.getAllkcByst(hpid, st, qh); }
    #endregion
}
