/*
 * Saves an imported stock slip through SaveStockSlip with fixed defaults, naming the current
 * operator as handler.
 */
using System;
using System.Collections.Generic;

public partial class BomListBuilder
{
    /// <summary>Excel 导入的出入库单（待审核，经办人为当前操作员）；rows 同 SaveStockSlip</summary>
    public static int SaveCrkDan_FromExcel(string danId, int jclx, string xgdw, string danLx, DateTime rq, List<object[]> rows)
    {
        return SaveStockSlip(danId, jclx, "", xgdw, danLx, AppCore.AppSettings.CurrentOperator.Name, "", rq, "", "", 0, "-", rows);
    }
}
