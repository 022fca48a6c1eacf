using System.Collections;

/// <summary>
/// 放到后台线程里执行的批处理：SQL 列表（一个事务）、货品库存重算、出入库单合计、往来款汇总。
/// 各实例共用一把锁，几个线程同时启动时依次执行（AppData.Sub 的连接是共用的）。MiNiCK.UI.Do 是它的别名。
/// </summary>
public class SqlBatchRunner
{
    private static readonly object lk = new object();
    private readonly ArrayList lst;
    public SqlBatchRunner(ArrayList lst) { this.lst = lst; }
    /// <summary>lst 为 SQL 语句</summary>
    public void ExeSqlNonQuery() { lock (lk) AppData.Sub.ExeSqlNonQuery(lst); }
    /// <summary>lst 为货品 id：重算其全部库存明细与结存</summary>
    public void SxHp() { lock (lk) AppData.Sub.RecalcStockDetail(lst, true, 0); }
    /// <summary>lst 为 "货品id|明细st"：从该行起重算库存</summary>
    public void SxHpForDan() { lock (lk) AppData.Sub.RecalcStockDetail(lst, false, 0); }
    /// <summary>lst 为出入库单号：表头数量、金额按明细重算</summary>
    public void SxDanSumByDanIDlst() { lock (lk) BomListBuilder.SxDanSum(lst); }
    /// <summary>lst 为 "相关单位|st|T"：重算往来款</summary>
    public void SxKuan() { lock (lk) BomListBuilder.SxKuanByDgv(lst); }
}
