/*
 * Imports product rows from a loaded Excel sheet into tb_01. For each row, the code is checked
 * first, then every mapped column is read by header name. Columns whose field starts with 'd' must
 * parse as numbers. Rows that fail are reported through Bad and skipped. All inserts, plus any new
 * categories for tb_03, are queued and run as one batch only if at least one row passed, after
 * which e_sxhp is raised.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Inventory.UI
{
    /// <summary>
    /// 从 Excel 批量导入货品资料（tb_01）：编码为空、已有或表内重复的行不导入，新类别记入 tb_03；导入后经 e_sxhp 通知刷新。
    /// lx：0 由主菜单打开，1 由货品资料窗体打开。
    /// </summary>
    public class FrmExcelDrhp : MiNiCK.UI.FrmExcelBase
    {
        public delegate void ImportDoneHandler();
        public event ImportDoneHandler e_sxhp;
        // 字段，表头名…
        static readonly string[][] map = {
            new[] { "s01", "编码" }, new[] { "s02", "品名", "名称" }, new[] { "s03", "规格" }, new[] { "s04", "类别" }, new[] { "s05", "单位" },
            new[] { "d09", "入库价", "进价" }, new[] { "d10", "出库价", "售价" }, new[] { "d03", "重量" }, new[] { "d07", "最低库存" }, new[] { "d08", "最高库存" },
            new[] { "s09", "备注" }, new[] { "s11", "自定义1" }, new[] { "s12", "自定义2" }, new[] { "s13", "自定义3" } };

        public FrmExcelDrhp(int lx)
        {
            Text = "从Excel批量导入货品资料";
        }

        protected override int Import()
        {
            // Columns come from map in order with parameters @p0 to @p13, and i05, i06 and i99 are
            // fixed at 0.
            string sql = string.Format("insert into tb_01 ({0},i05,i06,i99) values ({1},0,0,0)", string.Join(",", map.Select(m => m[0])), string.Join(",", map.Select((m, i) => "@p" + i)));
            List<object[]> commands = new List<object[]>();
            // Codes are compared ignoring case. Categories use the default comparer and so are
            // case-sensitive.
            HashSet<string> bms = new HashSet<string>(StringComparer.OrdinalIgnoreCase), lbs = new HashSet<string>();
            int imported = 0;
            foreach (DataRow r in dt.Rows)
            {
                string bm = V(r, "编码");
                // A code is added to bms before the database lookup, so a later sheet row with the
                // same code is rejected even if the first one was rejected as already existing.
                if (bm == "" || !bms.Add(bm) || BomListBuilder.ParamScalar("select top 1 id from tb_01 where s01=@p0", bm) != null) { Bad(r, bm == "" ? "编码为空" : "编码 " + bm + " 已存在"); continue; }
                object[] values = new object[map.Length];
                for (int i = 0; i < map.Length && values != null; i++)
                {
                    string text = V(r, map[i].Skip(1).ToArray());
                    decimal number;
                    if (map[i][0][0] != 'd') values[i] = text;
                    else if (Num(text, 0, out number)) values[i] = number;
                    else { Bad(r, map[i][1] + "不是数字"); values = null; }
                }
                if (values == null) continue;
                BomListBuilder.AddParamSql(commands, sql, values);
                // Each new category is queued at most once per import, and only when tb_03 does
                // not already hold it.
                if (values[3].ToString() != "" && lbs.Add(values[3].ToString()) && BomListBuilder.ParamScalar("select top 1 id from tb_03 where s01=@p0", values[3]) == null)
                    BomListBuilder.AddParamSql(commands, "insert into tb_03 (s01) values (@p0)", values[3]);
                imported++;
            }
            if (imported > 0)
            {
                BomListBuilder.ExecParamBatch(commands);
                if (e_sxhp != null) e_sxhp();
            }
            return imported;
        }
    }
}
