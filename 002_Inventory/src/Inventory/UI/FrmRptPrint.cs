/*
 * Three print form types that each pass the data set, RDLC report name and parameter list
 * unchanged to FrmRptPrint_sjwx. They differ only in type name and constructor signatures, so
 * existing callers keep working.
 */
using System.Collections;
using System.Data;

namespace Inventory.UI
{
    //报表/单据打印(RDLC): 同 FrmRptPrint_sjwx, 数据集第一个表即 dsName 表
    public class FrmRptPrint : FrmRptPrint_sjwx
    {
        public FrmRptPrint(DataSet ds, string rdlcName, ArrayList cslst, string dsName) : base(ds, rdlcName, cslst) { }
    }

    public class FrmDanPrint : FrmRptPrint_sjwx
    {
        public FrmDanPrint(DataSet ds, string rdlcName, ArrayList cslst, string dsName) : base(ds, rdlcName, cslst) { }
        public FrmDanPrint(DataSet ds, string rdlcName, ArrayList cslst, string dsName, ArrayList danlst) : base(ds, rdlcName, cslst) { }
    }

    public class FrmDanPrint_jz : FrmRptPrint_sjwx
    {
        public FrmDanPrint_jz(DataSet ds, string rdlcName, ArrayList cslst, string dsName) : base(ds, rdlcName, cslst) { }
    }
}
