/*
 * Report-preview subclasses. Each constructor forwards only dt, frxName and cslst to
 * ReportPreviewForm, so the base never receives djlst or danlst.
 */
using System.Collections;
using System.Data;

namespace MiNiCK.UI
{
    //报表预览: 即 Inventory.UI.ReportPreviewForm (设计名 Frmfrpt); djlst/danlst 为所打印的单号
    public class Frmfrpt : Inventory.UI.ReportPreviewForm
    {
        public Frmfrpt(DataTable dt, string frxName, ArrayList cslst) : base(dt, frxName, cslst) { }
        public Frmfrpt(DataTable dt, string frxName, ArrayList cslst, ArrayList djlst) : base(dt, frxName, cslst) { }
    }

    public class Frmfrpt_moredan : Frmfrpt
    {
        public Frmfrpt_moredan(DataTable dt, string frxName, ArrayList cslst, ArrayList djlst, ArrayList danlst) : base(dt, frxName, cslst) { }
    }
}
