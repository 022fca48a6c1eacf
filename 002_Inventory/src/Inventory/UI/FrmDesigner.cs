/*
 * Renders an already-prepared FastReport report inside this form's preview control and shows the
 * report's file name in the title.
 */
using System;
using System.Windows.Forms;

namespace Inventory.UI
{
    //报表设计: 打开报表的模版, 显示注册给它的数据与参数
    public partial class FrmDesigner : Form
    {
        private FastReport.Report rpt;

        public FrmDesigner(FastReport.Report _rpt)
        {
            InitializeComponent();
            rpt = _rpt;
        }

        private void FrmDesigner_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("设计 - {0}", rpt.FileName);
            // The report is pointed at this form's control only for the ShowPrepared call. Its
            // previous preview is then restored so that later displays go to it again.
            FastReport.Preview.PreviewControl savedPreview = rpt.Preview;
            rpt.Preview = pc;
            rpt.ShowPrepared();
            rpt.Preview = savedPreview;
        }
    }
}
