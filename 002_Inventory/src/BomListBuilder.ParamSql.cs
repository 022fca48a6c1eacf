using System.Collections.Generic;
using System.Data;

public partial class BomListBuilder
{
    /// <summary>带参数（@p0、@p1…）查询</summary>
    public static DataTable GetDtByParam(string sql, params object[] ps) { return ParamDt(sql, ps); }
    /// <summary>带参数的语句（语句, 参数）在一个事务中执行</summary>
    public static void ExeSqlByParam(List<KeyValuePair<string, object[]>> lst) { ExeParamSql(lst); }
}
