/*
 * Saves a stock-out slip that carries pricing terms. When oldId is given, it records the old
 * slip's item ids and deletes its header and lines in one transaction. It then writes the new slip
 * through SaveStockSlip, adds discount, amount and settlement fields to the header, recalculates
 * the old items and reads back the header sort key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

public partial class BomListBuilder
{
    /// <summary>出库单（成本价/销售价）保存：修改时先删原单并重算其货品；再按出入库单写入，补表头折扣、应收、实收、结算方式；返回表头 st</summary>
    public static string SaveCkDan(string oldId, string danId, int jclx, string ysdh, string xgdw, string danLx, string jbr, string bz, DateTime rq, string scdh, string ddhm, int isCbjck, List<object[]> rows, decimal zkl, decimal ysje, decimal xsje, string jsfs)
    {
        ArrayList old = new ArrayList();
        List<object[]> l = new List<object[]>();
        if (!string.IsNullOrEmpty(oldId))
        {
            foreach (DataRow r in ParamTable("select distinct i02 from tb_05b where s01=@p0", oldId).Rows) old.Add(r[0].ToString());
            AddParamSql(l, "delete from tb_05b where s01=@p0", oldId);
            AddParamSql(l, "delete from tb_05 where s01=@p0", oldId);
            ExecParamBatch(l);
            l.Clear();
        }
        // shr "-" writes the slip as not reviewed: line i05 is 0 and the header s05 is "-".
        SaveStockSlip(danId, jclx, ysdh, xgdw, danLx, jbr, bz, rq, scdh, ddhm, isCbjck, "-", rows);
        // i02 is 1 only for the two settlement names compared here, otherwise 0; a null jsfs is
        // stored as an empty string.
        AddParamSql(l, "update tb_05 set d04=@p0,d07=@p1,d02=@p2,s10=@p3,i02=@p4 where s01=@p5", zkl, ysje, xsje, jsfs ?? "", jsfs == "零付款结算" || jsfs == "按实付款结算" ? 1 : 0, danId);
        ExecParamBatch(l);
        // Old items are recalculated after the new slip is written, so items dropped from the
        // edited slip also get their balances rebuilt.
        if (old.Count > 0) AppData.Sub.RecalcStockDetail(old, true, 0);
        return Convert.ToString(ParamScalar("select st from tb_05 where s01=@p0", danId));
    }
}
