/*
 * Public entry points for purchase-side slips. Each one reads grid lines through GridLineRows,
 * taking the item id from the bm cell Tag and the quantity from sl. It hands them to SaveOrderSlip
 * for the order and plan tables, or to SaveProductionSlip for the department request table. Both
 * replace an edited slip and insert the new rows in one transaction. ShowDanP fills a grid from a
 * parameterised query and totals the listed columns.
 */
using System;
using System.Windows.Forms;

public partial class BomListBuilder
{
    /// <summary>采购订单（tb_35 表头，tb_35b 明细）</summary>
    public static void SaveCgddDanToDB(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string ddkh, string ywry, string s05, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjjhrq, decimal je)
    {
        SaveOrderSlip("tb_35", isNew, danId, oldId, ysdh, ddkh, ywry, jbr, zdr, shr, djfz, sl, xdrq, yjjhrq, je, GridLineRows(dgv, "bm", "sl"));
    }
    /// <summary>采购计划（tb_75 表头，tb_75b 明细）</summary>
    public static void SaveCgdd_JhDanToDB(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string ddkh, string ywry, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjjhrq, decimal je)
    {
        SaveOrderSlip("tb_75", isNew, danId, oldId, ysdh, ddkh, ywry, jbr, zdr, shr, djfz, sl, xdrq, yjjhrq, je, GridLineRows(dgv, "bm", "sl"));
    }
    /// <summary>部门申购单（tb_65 表头：s03 申请部门、s04 申请人；tb_65b 明细）</summary>
    public static void SaveCgsqDanToDB(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string sqbm, string sqr, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjrq)
    {
        // The request slip reuses the production-slip layout, so sqbm and sqr fill the ddkh and
        // scbm slots (s03, s04), and the custom field is empty.
        SaveProductionSlip("tb_65", isNew, danId, oldId, ysdh, sqbm, sqr, jbr, zdr, shr, djfz, sl, xdrq, yjrq, "", GridLineRows(dgv, "bm", "sl"));
    }
    /// <summary>表格填充（SQL 带 @p0… 参数；sums 为逗号分隔的合计列）</summary>
    public static void ShowDanP(DataGridView dgv, string sums, string sqlstr, params object[] v) { FillGrid(dgv, ParamTable(sqlstr, v), sums.Split(',')); }
}
