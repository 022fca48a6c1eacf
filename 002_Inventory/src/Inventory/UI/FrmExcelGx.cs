/*
 * Reads process rows from the loaded sheet and returns them as separator-joined "name, rate,
 * remark" strings through e_return_gxlst. Rows with an empty name or a non-numeric rate under 工价
 * or 单价 are reported and skipped. The event fires only when at least one row passed.
 */
using System.Collections;
using System.Data;

namespace Inventory.UI
{
    /// <summary>从 Excel 导入工序表：每行经 e_return_gxlst 传回 "工序名称|工价|备注"；工序名称为空或工价不是数字的行不导入</summary>
    public class FrmExcelGx : MiNiCK.UI.FrmExcelBase
    {
        public delegate void d_return_gxlst(ArrayList gxlst);
        public event d_return_gxlst e_return_gxlst;

        public FrmExcelGx(int lx)
        {
            Text = "从Excel导入工序";
        }

        protected override int Import()
        {
            ArrayList gxlst = new ArrayList();
            foreach (DataRow r in dt.Rows)
            {
                string mc = V(r, "工序");
                decimal dj;
                if (mc == "" || !Num(V(r, "工价", "单价"), 0, out dj)) { Bad(r, mc == "" ? "工序名称为空" : "工价不是数字"); continue; }
                gxlst.Add(string.Join(AppCore.AppSettings.ch.ToString(), mc, dj, V(r, "备注")));
            }
            if (gxlst.Count > 0 && e_return_gxlst != null) e_return_gxlst(gxlst);
            return gxlst.Count;
        }
    }
}
