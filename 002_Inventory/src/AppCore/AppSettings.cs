/*
 * Holds program-wide state as public static fields on one partial class, so every class derived
 * from it reads and writes the same values. The nested classes are plain data holders. Several of
 * them give short names to properties that read and write the same field as the long name, so both
 * spellings stay in step. CnDbType chooses between OleDb and SqlClient and also decides the date
 * delimiter. The OleDb connections are created only when their property is first read; the
 * SqlClient ones are created when the class initialises.
 */
using System.Data.OleDb;
using System.Data.SqlClient;

namespace AppCore
{
    /// <summary>
    /// 全局设置（软件、账套、操作员、小数位、单据选项）。AppConfig、Shared.AppSettings、dll.Pub 是它的别名（派生类），读写同一份静态数据。
    /// </summary>
    public partial class AppSettings
    {
        /// <summary>软件用户信息：mc 名称，bq 页脚，dz 地址，dh 电话，lxr 联系人</summary>
        public class SoftUser { public string mc = "", bq = "", dz = "", dh = "", lxr = "", other = ""; }
        /// <summary>操作员</summary>
        public class OperatorInfo { public string Code = ""; public string Name = ""; public string Bm = ""; public bool NoSeeCbj; }
        /// <summary>货品结存：数量、单价、金额、进出类型</summary>
        public class ProductStock
        {
            public int ProductId; public int StockType; public decimal Quantity, UnitPrice, Amount;
            /// <summary>
            /// sl, je and jclx are second names for the fields, so setting either name changes the
            /// same field; for example, sl = 5 makes Quantity 5.
            /// </summary>
            public decimal sl { get { return Quantity; } set { Quantity = value; } }
            public decimal je { get { return Amount; } set { Amount = value; } }
            public int jclx { get { return StockType; } set { StockType = value; } }
        }
        /// <summary>货品一行库存全部信息（d01..d09 即 Value01..Value09）</summary>
        public class hpkcAllInfo
        {
            public int ProductId; public int StockType;
            public decimal Value01, Value02, Value03, Value04, Value05, Value06, Value07, Value08, Value09;
            /// <summary>
            /// Only Value04 to Value06 have d-prefixed names; the other values are reached only
            /// through their Value names.
            /// </summary>
            public decimal d04 { get { return Value04; } set { Value04 = value; } }
            public decimal d05 { get { return Value05; } set { Value05 = value; } }
            public decimal d06 { get { return Value06; } set { Value06 = value; } }
        }
        public class ScInfo { public int hpid; public string ProductionNo = "", Status = ""; public decimal ProducedQuantity; }
        public class ProductPrice { public string ProductName = ""; public decimal UnitPrice; public string Remark = ""; }
        /// <summary>进度（最小、最大、当前）</summary>
        public class Progress { public int min, max, cur; }

        // 数据库连接
        public static int CnDbType = MiNiPb.DataModel.DbType.SqlServer;
        public static string cnStr = "";
        // OleDb 连接用到时才建（Mono 没有 OleDb，SQL Server 方式不用它）
        static OleDbConnection _oleCn, _oleCnTemp;
        /// <summary>
        /// The first read creates an unconfigured connection, and later reads return that same
        /// object. Assigning null makes the next read create a new connection.
        /// </summary>
        public static OleDbConnection oleCn { get { return _oleCn ?? (_oleCn = new OleDbConnection()); } set { _oleCn = value; } }
        public static OleDbConnection oleCnTemp { get { return _oleCnTemp ?? (_oleCnTemp = new OleDbConnection()); } set { _oleCnTemp = value; } }
        public static SqlConnection sqlCn = new SqlConnection();
        public static SqlConnection sqlCnTemp = new SqlConnection();
        public static string likeStr = "%";
        /// <summary>
        /// Access date literals are wrapped in # and all other databases use a single quote.
        /// Because this is a property, it follows any later change to CnDbType.
        /// </summary>
        public static string dateStr { get { return CnDbType == MiNiPb.DataModel.DbType.Access ? "#" : "'"; } }
        public static char ch = '|';
        /// <summary>
        /// The array copies ch when the class initialises, so changing ch afterwards leaves this
        /// array as it was.
        /// </summary>
        public static char[] SeparatorChars = { ch };
        public static Progress SxDbProgress = new Progress();
        /// <summary>
        /// This read-only name returns whatever SxDbProgress holds at the time of the call, so
        /// replacing SxDbProgress is seen here too.
        /// </summary>
        public static Progress sxdbjdt { get { return SxDbProgress; } }
        public static Progress MyJdt = new Progress();

        // 软件、账套、授权
        public static string AppPath = "";
        public static string SoftTitle = "";
        public static string softSb = "";
        public static int SoftType;
        public static int IsTrial;
        public static int nodog;
        public static int IntZs;
        public static bool haveScgl = true;
        public static bool isUpanBan;
        public static SoftUser softuser = new SoftUser();
        public static string zbMc = "";
        public static string zbPath = "";
        public static int CurDB;
        public static string SqlStr = "";
        public static int ErrDanID;
        public static bool EndTD;
        public static string MyQQurl = "", MyUrl = "", MyTel = "", MySiteUrl = "", MyMsgInfo = "";

        // 操作员
        public static OperatorInfo CurrentOperator = new OperatorInfo();
        /// <summary>
        /// The getter and the setter both go to CurrentOperator, so replacing the operator through
        /// either name is seen through the other.
        /// </summary>
        public static OperatorInfo PubCzy { get { return CurrentOperator; } set { CurrentOperator = value; } }

        // 小数位
        public static int XswSl = 2, XswDj = 2, XswJe = 2;
        /// <summary>
        /// These format strings are kept apart from the Xsw digit counts, so changing a count alone
        /// leaves the two-decimal formats unchanged.
        /// </summary>
        public static string XswFmtStr_Sl = "{0:#0.00}", XswFmtStr_Dj = "{0:#0.00}", XswFmtStr_Je = "{0:#0.00}";

        // 系统选项（tb_07）
        public static int iPrintZbMc, PrintLogo, mrRkj, mrCkj, INoOut, INoOutDj, RkdMoreRow, CkdMoreRow, Tcts_Kcbz, OpenKcbj;
        public static int ShowMsg_cgdd, ShowMsg_khdd, ShowMsg_sctzd, ShowLct, zkRk, fkRk, zkCk, skCk, FrmZdjIntNum_Sc_rkd;
        public static string PrintLogoFilename = "", HpZdy1 = "", HpZdy2 = "", HpZdy3 = "", DanRkZdy1 = "", DanCkZdy1 = "";
        public static bool Rkz1Tb, Rkz2Tb, Rkz3Tb, Ckz1Tb, Ckz2Tb, Ckz3Tb, zlShow, NowgSlDaYujhSl;
        public static string khInfo_rkd = "", btInfo_rkd = "", Djmc_rkd = "", Qzw1_rkd = "", Qzw2_rkd = "", Qzw3_rkd = "";
        public static string khInfo_ckd = "", btInfo_ckd = "", Djmc_ckd = "", Qzw1_ckd = "", Qzw2_ckd = "", Qzw3_ckd = "";
        public static bool danMxz1Show_rkd, danMxz2Show_rkd, danMxz3Show_rkd, danMxz1Show_ckd, danMxz2Show_ckd, danMxz3Show_ckd;
        public static string danMxz1Str_rkd = "", danMxz2Str_rkd = "", danMxz3Str_rkd = "", danMxz1Str_ckd = "", danMxz2Str_ckd = "", danMxz3Str_ckd = "";
        public static string kh_Z1 = "", kh_Z2 = "", kh_Z3 = "", kh_Z4 = "", kh_Z5 = "";

        // 借款
        public static int jk_Mrqx, jk_i_Mts;
        public static string jk_Mrqx_Dw = "", jkd_Z1 = "", jkfxd_Z1 = "";
        public static decimal jkd_mryLl, jkd_mrrLl;
    }
}
