/*
 * MivoVex.UI names for the report forms. FrmDanPrint takes danlst but forwards only ds, rdlcName,
 * cslst and dsName to its base.
 */
using System.Collections;
using System.Data;

namespace MivoVex.UI
{
    public class Frmfrpt : MiNiCK.UI.Frmfrpt
    {
        public Frmfrpt(DataTable dt, string frxName, ArrayList cslst) : base(dt, frxName, cslst) { }
    }

    public class FrmDanPrint : Inventory.UI.FrmDanPrint
    {
        public FrmDanPrint(DataSet ds, string rdlcName, ArrayList cslst, string dsName, ArrayList danlst) : base(ds, rdlcName, cslst, dsName) { }
    }
}
