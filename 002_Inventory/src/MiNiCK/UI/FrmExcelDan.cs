/*
 * Turns each sheet row into a delimited detail string after looking up its item by code and
 * filling missing numbers. Rows that fail are recorded, and the accepted strings go to the caller
 * in one batch.
 */
global using FrmExcelDan = MiNiCK.UI.FrmExcelDan;
using System.Collections;
using System.Data;

namespace MiNiCK.UI
{
    /// <summary>
    /// 从 Excel 导入单据明细：按编码取货品，每行经 e_return_hplst 传回
    /// "id|编码|品名|规格|单位|数量|单价|金额|备注|单件重量|自定义1|自定义2|自定义3|类别||||"（以 AppSettings.ch 分隔）；
    /// 数量缺省 1，单价缺省库存均价，金额缺省数量×单价。lx 为调用单据的类别，读法相同。
    /// </summary>
    public class FrmExcelDan : FrmExcelBase
    {
        public delegate void d_return_hplst(ArrayList hplst);
        public event d_return_hplst e_return_hplst;

        public FrmExcelDan(int lx)
        {
            Text = "从Excel导入单据明细";
        }

        protected override int Import()
        {
            ArrayList l = new ArrayList();
            foreach (DataRow r in dt.Rows)
            {
                DataRow h = Hp(r);
                decimal sl, dj, je;
                if (h == null) continue;
                // For a row with blank quantity and price where d05 is 10, quantity is 1, price 10
                // and amount 10. An amount given in the sheet is kept as is, without checking it
                // against sl*dj.
                if (!Num(V(r, "数量", "用量"), 1, out sl) || !Num(V(r, "单价"), BomListBuilder.StrToDecimal(h["d05"]), out dj) || !Num(V(r, "金额"), sl * dj, out je))
                {
                    Bad(r, "数量、单价或金额不是数字");
                    continue;
                }
                l.Add(string.Join(AppCore.AppSettings.ch.ToString(), h["id"], h["s01"], h["s02"], h["s03"], h["s05"], sl, dj, je, V(r, "备注"),
                    BomListBuilder.StrToDecimal(h["d03"]), h["s11"], h["s12"], h["s13"], h["s04"], "", "", "", ""));
            }
            // The event fires once with the whole list, and only if at least one row was accepted.
            if (l.Count > 0 && e_return_hplst != null) e_return_hplst(l);
            return l.Count;
        }
    }
}
