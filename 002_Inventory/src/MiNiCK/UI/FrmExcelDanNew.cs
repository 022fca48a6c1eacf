/*
 * Groups sheet rows by document number and saves each group as one pending stock document. Groups
 * whose number already exists in tb_05 are rejected whole. The header fields come from the first
 * row of a group, and a blank number gets a new RK or CK number.
 */
global using FrmExcelDanNew = MiNiCK.UI.FrmExcelDanNew;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MiNiCK.UI
{
    /// <summary>
    /// 从 Excel 导入整张出入库单（tb_05/tb_05b，待审核）：单号相同的行为一张单，单号为空的行合为一张新单；
    /// 日期、相关单位、单据类型取该单第一行。lx 为 1 时是入库单，其余（0 出库、2 销售出库）为出库单。
    /// </summary>
    public class FrmExcelDanNew : FrmExcelBase
    {
        int jclx;

        public FrmExcelDanNew(int lx)
        {
            jclx = lx == 1 ? 1 : 0;
            Text = "从Excel导入单据";
        }

        protected override int Import()
        {
            int n = 0;
            // Every row with a blank number falls into the single group with key "".
            foreach (IGrouping<string, DataRow> g in dt.Rows.Cast<DataRow>().GroupBy(r => V(r, "单号")))
            {
                // Any tb_05 row with this number blocks the group, whatever its i99 value.
                if (g.Key != "" && BomListBuilder.ParamScalar("select top 1 id from tb_05 where s01=@p0", g.Key) != null)
                {
                    foreach (DataRow r in g) Bad(r, "单号 " + g.Key + " 已存在");
                    continue;
                }
                List<object[]> rows = new List<object[]>();
                foreach (DataRow r in g)
                {
                    DataRow h = Hp(r);
                    decimal sl, dj;
                    if (h == null) continue;
                    // A bad row is skipped, but the rest of its group is still saved.
                    if (!Num(V(r, "数量"), 1, out sl) || !Num(V(r, "单价"), BomListBuilder.StrToDecimal(h["d05"]), out dj)) { Bad(r, "数量或单价不是数字"); continue; }
                    rows.Add(new object[] { Convert.ToInt32(h["id"]), sl, dj, V(r, "备注"), h["s11"].ToString(), h["s12"].ToString(), h["s13"].ToString(), "", "", "" });
                }
                // A group with no valid rows creates no document.
                if (rows.Count == 0) continue;
                DataRow f = g.First();
                DateTime rq;
                // The date comes from the group's first row, even if that row was rejected. A date
                // that cannot be parsed becomes today.
                if (!DateTime.TryParse(V(f, "日期"), out rq)) rq = DateTime.Today;
                string lx = V(f, "单据类型");
                BomListBuilder.SaveCrkDan_FromExcel(g.Key != "" ? g.Key : BomListBuilder.GetNewDanID(rq, jclx == 1 ? "RK" : "CK", jclx, 1), jclx,
                    V(f, "相关单位", "单位名称"), lx != "" ? lx : jclx == 1 ? "入库单" : "出库单", rq, rows);
                // Counts detail rows, not documents.
                n += rows.Count;
            }
            return n;
        }
    }
}
