/*
 * Prepares the stock movement summary form when it loads. It fills the hint text, sets the date
 * range and grid layout, and presets the filter operators. Depending on the operator's
 * permissions, it either hides the amount columns or builds grouped column headers. A setting row
 * in tb_07 decides which of the three custom attribute fields are shown, and a default is written
 * when that row is empty. The timer is started last.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;


using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;

namespace MiNiCK.UI
{
    public partial class FrmJccHz2 : Form
    {

        private void FrmJccMx_Load(object sender, EventArgs e)
        {
            txt.Text = "【本表用于统计货品在某段时间内的所有出、入、结存的汇总数据情况】";
            //加载左值,上值
            if (F.frm_Is_Left0_Top0)
            {
                this.Left = 0;
                this.Top = 0;
            }
            DateTime rq = System.DateTime.Now;
            dtTo.Value = System.DateTime.Now;
            // AddDays(1 - Day) steps back to the first day of the current month and keeps the time
            // of day; for example, on the 17th it adds -16 days and lands on the 1st.
            dtFrom.Value = rq.AddDays(1 - rq.Day);

            gp.Top = 32;

            gp.Height = 45;
            Dgv.Top = 84;
            // Stretches the grid over the height left after the toolbar, filter group and status
            // bar, with a fixed 55-pixel allowance taken off.
            Dgv.Height = this.Height - TSxm.Height - gp.Height - ztl.Height - 55;

            gxfbm.Text = "包含";
            gxfpm.Text = "包含";
            gxfgg.Text = "包含";
            gxflb.Text = "等于";
            gxfhpbz.Text = "包含";

            //附加属性
            gxfzdy1.SelectedIndex = 0;
            gxfzdy2.SelectedIndex = 0;
            gxfzdy3.SelectedIndex = 0;

            lblzdy1cz.Text = dll.Pub.HpZdy1;
            lblzdy2cz.Text = dll.Pub.HpZdy2;
            lblzdy3cz.Text = dll.Pub.HpZdy3;

            // Amounts are hidden when the operator's own cost-hiding flag is set or when
            // F.NoSeeXsj returns true for their department; the quantity headers are then renamed
            // to stand on their own.
            if (dll.Pub.PubCzy.NoSeeCbj || F.NoSeeXsj(dll.Pub.PubCzy.Bm))
            {
                Dgv.Columns["sqje"].Visible = false;
                Dgv.Columns["rje"].Visible = false;
                Dgv.Columns["cje"].Visible = false;
                Dgv.Columns["jcje"].Visible = false;

                Dgv.Columns["sqsl"].HeaderText = "上期数量";
                Dgv.Columns["rsl"].HeaderText = "本期入库";
                Dgv.Columns["csl"].HeaderText = "本期出库";
                Dgv.Columns["jcsl"].HeaderText = "期末结存";

                tsbPrint01b.Visible = false;
            }
            else
            {
                // The start arguments step by 2 (5, 7, 9, 11), so the four span headers sit over
                // consecutive column pairs.
                Dgv.MergeColumnNames.Add("sqjc");
                Dgv.AddSpanHeader(5, 2, "上期结存(成本)");
                Dgv.MergeColumnNames.Add("bqr");
                Dgv.AddSpanHeader(7, 2, "本期入库");
                Dgv.MergeColumnNames.Add("bqc");
                Dgv.AddSpanHeader(9, 2, "本期出库(成本)");
                Dgv.MergeColumnNames.Add("qmjc");
                Dgv.AddSpanHeader(11, 2, "期末结存(成本)");
            }

            Dgv.Columns["zdy1"].HeaderText = dll.Pub.HpZdy1;
            Dgv.Columns["zdy2"].HeaderText = dll.Pub.HpZdy2;
            Dgv.Columns["zdy3"].HeaderText = dll.Pub.HpZdy3;

            //附加属性是否可用

            string strZdyCz = dbSub.GetOneStr("select s02 from tb_07 where i99=1501");

            if (!string.IsNullOrEmpty(strZdyCz))
            {
                string[] strArray = strZdyCz.Split(dll.Pub.ch);
                // At least two fields are needed; a field parsed as 0 hides that attribute. The
                // third field is optional, and attribute 3 stays visible when it is missing. A
                // non-numeric field makes int.Parse throw.
                if (strArray.Length > 1)
                {
                    bool blnZdy1Vislay = true;
                    bool blnZdy2Vislay = true;
                    bool blnZdy3Vislay = true;

                    if (int.Parse(strArray[0]) == 0)
                        blnZdy1Vislay = false;
                    if (int.Parse(strArray[1]) == 0)
                        blnZdy2Vislay = false;
                    if (strArray.Length > 2 && int.Parse(strArray[2]) == 0)
                        blnZdy3Vislay = false;

                    if (strArray.Length > 4)
                    {
                        int zdy1Cd = int.Parse(strArray[3]);
                        int zdy2Cd = int.Parse(strArray[4]);
                    }

                    // The grid column, label, operator box and text box of each attribute are
                    // switched together.
                    Dgv.Columns["zdy1"].Visible = blnZdy1Vislay;
                    lblzdy1cz.Visible = blnZdy1Vislay;
                    gxfzdy1.Visible = blnZdy1Vislay;
                    txtzdy1cz.Visible = blnZdy1Vislay;


                    Dgv.Columns["zdy2"].Visible = blnZdy2Vislay;
                    lblzdy2cz.Visible = blnZdy2Vislay;
                    gxfzdy2.Visible = blnZdy2Vislay;
                    txtzdy2cz.Visible = blnZdy2Vislay;


                    Dgv.Columns["zdy3"].Visible = blnZdy3Vislay;
                    lblzdy3cz.Visible = blnZdy3Vislay;
                    gxfzdy3.Visible = blnZdy3Vislay;
                    txtzdy3cz.Visible = blnZdy3Vislay;
                }
            }
            else
            {
                //赋值
                ArrayList arr = new ArrayList();
                // The default sets every flag to 1, so later loads show all three attributes.
                arr.Add(string.Format("update tb_07 set s02='{0}' where i99=1501",
                   "1|1|1|1|1"));
                dbSub.ExeSqlNonQuery(arr);
            }
            
            timer1.Enabled = true;   

        }

    }
}
