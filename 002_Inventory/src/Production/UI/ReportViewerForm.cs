/*
 * Production.UI names for the Inventory report, print and designer forms. Each constructor
 * forwards to its base, and ReportViewerForm does not pass lst on.
 */
using System.Collections;
using System.Data;

namespace Production.UI
{
    //报表预览: 即 Inventory.UI.ReportPreviewForm
    public class ReportViewerForm : Inventory.UI.ReportPreviewForm
    {
        public ReportViewerForm(DataTable dt, string frxName, ArrayList cslst, ArrayList lst) : base(dt, frxName, cslst) { }
    }

    public class FrmRptPrint : Inventory.UI.FrmRptPrint
    {
        public FrmRptPrint(DataSet ds, string rdlcName, ArrayList cslst, string dsName) : base(ds, rdlcName, cslst, dsName) { }
    }

    public class FrmDesigner : Inventory.UI.FrmDesigner
    {
        public FrmDesigner(FastReport.Report rpt) : base(rpt) { }
    }
}
