/*
 * Progress grid for order-like documents: a subclass passes the header table tb, captions and a
 * done callback. Bt_Cz_Click also runs on Load. It joins the headers, the lines in tb + "b" and
 * the product table tb_01, then asks done for each line's completed quantity, given the order
 * number and product id. Each row shows ordered, completed and remaining quantities.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static Inventory.UI.DanLayout;

namespace Inventory.UI
{
    /// <summary>订单进度查询：订单明细逐行列出订购数、已完成数（出库或入库）与未完成数；客户订单交货进度、采购订单到货进度共用</summary>
    public class DanJdForm : Form
    {
        private readonly string tb;
        private readonly Func<string, int, decimal> done;
        private DateTimePicker dtxdrqfrom, dtxdrqto;
        private TextBox ddhmcz, ddkhcz;
        private DataGridView Dgv;

        protected DanJdForm(string _tb, string title, string dwText, string doneText, Func<string, int, decimal> _done)
        {
            tb = _tb; done = _done;
            FlowLayoutPanel gp = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            dtxdrqfrom = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddMonths(-1) };
            dtxdrqto = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today };
            ddhmcz = new TextBox(); ddkhcz = new TextBox();
            Button bt = new Button { Text = "查找" };
            bt.Click += Bt_Cz_Click;
            Put(gp, "下单日期", dtxdrqfrom);
            Put(gp, "至", dtxdrqto);
            Put(gp, "单号", ddhmcz);
            Put(gp, dwText, ddkhcz, bt);
            Dgv = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersWidth = 24 };
            AddCols(Dgv, "ddhm:单号,ddkh:" + dwText + ",xdrq:下单日期,yjjhrq:预计日期,bm:货品编码,pm:品名,gg:规格,dw:单位,sl:订购数,wcsl:" + doneText + ",wwcsl:未完成数");
            ClientSize = new System.Drawing.Size(1000, 600);
            Controls.Add(Dgv);
            Controls.Add(gp);
            Name = GetType().Name;
            Text = title;
            Load += Bt_Cz_Click;
        }

        private void Bt_Cz_Click(object sender, EventArgs e)
        {
            Dgv.Rows.Clear();
            // Only headers with i99=0 are read, with LIKE filters on number and on a.s03. Rows are
            // sorted by newest date, then number, then line order st.
            DataTable dt = BomListBuilder.ParamTable("select a.s01,a.s03,a.dt01,a.dt02,b.i01,tb_01.s01,tb_01.s02,tb_01.s03,tb_01.s05,b.d01 from " + tb + " a," + tb + "b b,tb_01 where a.i99=0 and b.s10=a.s01 and tb_01.id=b.i01 and a.s01 like @p0 and a.s03 like @p1 and (a.dt01 between @p2 and @p3) order by a.dt01 desc,a.s01,b.st",
                "%" + ddhmcz.Text + "%", "%" + ddkhcz.Text + "%", dtxdrqfrom.Value.Date, dtxdrqto.Value.Date);
            string f = AppCore.AppSettings.XswFmtStr_Sl;
            foreach (DataRow r in dt.Rows)
            {
                // done is called once for every line. Remaining is floored at 0, so 10 ordered
                // with 12 completed shows 0.
                decimal sl = BomListBuilder.StrToDecimal(r[9]), wc = done(r[0].ToString(), Convert.ToInt32(r[4]));
                // A missing dt02 shows as blank, while dt01 is converted without a null check.
                Dgv.Rows.Add(r[0], r[1], Convert.ToDateTime(r[2]).ToString("yyyy-MM-dd"), r[3] is DBNull ? "" : Convert.ToDateTime(r[3]).ToString("yyyy-MM-dd"), r[5], r[6], r[7], r[8], string.Format(f, sl), string.Format(f, wc), string.Format(f, Math.Max(sl - wc, 0)));
            }
        }
    }
}
