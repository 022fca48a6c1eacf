/*
 * Inserts one income or expense record per sheet row into plist, each numbered by the
 * voucher-number generator for its date and type. Rows with no category or a zero or invalid
 * amount are rejected. e_sxyg is raised once after all rows if any were saved.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MiNiCK.UI
{
    /// <summary>
    /// 从 Excel 导入收支明细（plist，收支类型 szlx）：每行一张未结账的凭证，凭证号按收支类型续编；
    /// 收支分类为空或金额不是非零数字的行不导入。导入后经 e_sxyg 通知刷新。
    /// </summary>
    public class FrmExcelDrszMx : FrmExcelBase
    {
        public delegate void d_sxyg();
        public event d_sxyg e_sxyg;
        string szlx;

        public FrmExcelDrszMx(string _szlx)
        {
            szlx = _szlx;
            Text = "从Excel导入" + _szlx + "明细";
        }

        protected override int Import()
        {
            int n = 0;
            bool sr = szlx == "收入";
            foreach (DataRow r in dt.Rows)
            {
                string fl = V(r, "分类", "项目");
                decimal je;
                DateTime rq;
                // A blank amount defaults to 0 and is rejected. Negative amounts are accepted.
                if (fl == "" || !Num(V(r, "金额"), 0, out je) || je == 0) { Bad(r, "收支分类为空或金额不对"); continue; }
                if (!DateTime.TryParse(V(r, "日期"), out rq)) rq = DateTime.Today;
                List<object[]> l = new List<object[]>();
                // Only "收入" books into srje; any other type books into zcje.
                BomListBuilder.AddParamSql(l, "insert into plist (szbm,szlx,szfl,fsrq,srje,zcje,zhbm,xgry,bzxx,jlr,x2,z2) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,1,'-')",
                    BomListBuilder.GetDanIdForSfkdjNew(rq, sr ? "SR" : "ZC", szlx, 1), szlx, fl, rq, sr ? je : 0, sr ? 0 : je, V(r, "账户", "帐户"), V(r, "相关", "往来"), V(r, "备注"), AppCore.AppSettings.CurrentOperator.Name);
                // Each row runs as its own batch, so rows saved before a failure stay saved.
                BomListBuilder.ExecParamBatch(l);
                n++;
            }
            if (n > 0 && e_sxyg != null) e_sxyg();
            return n;
        }
    }
}
