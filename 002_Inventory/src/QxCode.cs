/// <summary>软件类型（AppSettings.SoftType 的取值）</summary>
public static class SoftVersion
{
    /// <summary>
    /// A const, so its value is compiled into every assembly that uses it.
    /// </summary>
    public const int pack = 3;
}

/// <summary>权限号（qxpass 的第二参数）</summary>
public enum QxCode
{
    生产单管理 = 24
}

namespace MiNiPb.DataModel
{
    /// <summary>数据库类型（AppSettings.CnDbType 的取值）</summary>
    public static class DbType
    {
        /// <summary>
        /// Plain int constants, not an enum, so any int can be passed where these are expected.
        /// </summary>
        public const int Access = 0, SqlServer = 1;
    }
}
