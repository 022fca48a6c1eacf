/*
 * Exposes the Inventory.UI print forms under MiNiCK.UI. The data set, report name, parameter list
 * and data set name pass straight to the base constructors.
 */
using System.Collections;
using System.Data;

namespace MiNiCK.UI
{
    public class FrmDanPrint : Inventory.UI.FrmDanPrint
    {
        public FrmDanPrint(DataSet ds, string rdlcName, ArrayList cslst, string dsName, ArrayList danlst) : base(ds, rdlcName, cslst, dsName) { }
    }

    public class FrmDanPrint_jz : Inventory.UI.FrmDanPrint_jz
    {
        public FrmDanPrint_jz(DataSet ds, string rdlcName, ArrayList cslst, string dsName) : base(ds, rdlcName, cslst, dsName) { }
    }

    public class FrmRptPrint : Inventory.UI.FrmRptPrint
    {
        public FrmRptPrint(DataSet ds, string rdlcName, ArrayList cslst, string dsName) : base(ds, rdlcName, cslst, dsName) { }
    }
}
