/*
 * Helper members of the order-analysis form fill grids from delimited product strings, add a
 * picked product to the order-detail grid and send that grid to a report. showFx splits each
 * string on AppCore.AppSettings.ch, computes a shortfall, and keeps or drops each row by the lx
 * filter before adding totals. selecthp_MyEvnt adds a product chosen in a selector, and PrintDan
 * checks permission, copies OrderDetailGrid into a table named khddfx and opens FrmDanPrint.
 * EditUI and UnEditUI toggle the save and cancel buttons, and ShowWaitFrm keeps a modal waiting
 * form open until a shared flag is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class CustomerOrderAnalysisForm : Form
    {
        private ArrayList pendingSqlList = new ArrayList();
        private int exesqlreturn;
        private List<string> ddhmList = new List<string>();
        private List<string> ItemList;
        private bool isAdd;
        private System.Threading.Thread WaitThread;

        public CustomerOrderAnalysisForm()
        {
            InitializeComponent();
            BomListBuilder.KeepNewRowValues(ListGrid);
            BomListBuilder.KeepNewRowValues(OrderDetailGrid);
            BomListBuilder.KeepNewRowValues(AnalysisGrid);
        }

        private void FrmKhddFx_Load(object sender, EventArgs e)
        {
            orderDateFromPicker.Value = DateTime.Today.AddMonths(-1);
            // The chained assignment sets the end of the search range and both order pickers to
            // today; with the start one month back, the first search covers the last month.
            orderDateToPicker.Value = OrderDatePicker.Value = ExpectedDeliveryPicker.Value = DateTime.Today;
            lblleft.Text = "制单人：" + AppCore.AppSettings.CurrentOperator.Name;
            // Calls the search handler directly with null arguments so the list is filled as soon
            // as the form opens.
            Bt_Cz_Click(null, null);
        }

        private void EditUI()
        {
            saveButton.Visible = cancelButton.Visible = true;
            // Stores the order number as it was when editing began in the text box's Tag, so it
            // can still be read after the text changes.
            OrderNumberTextBox.Tag = OrderNumberTextBox.Text;
        }

        private void UnEditUI()
        {
            saveButton.Visible = cancelButton.Visible = false;
            OrderDetailGrid.Columns["sl"].ReadOnly = true;
        }

        private void ShowWaitFrm()
        {
            frmWaiting f = new frmWaiting("正在进行订单分析！请稍候...");
            // A Windows Forms timer ticks on the UI thread every 200 ms, so it can close the
            // waiting form directly. It stops on the first tick after AppCore.AppSettings.EndTD
            // becomes true.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) => { if (AppCore.AppSettings.EndTD) { t.Stop(); f.Close(); } };
            t.Start();
            // ShowDialog blocks until the timer closes the form, so the caller does not continue
            // until EndTD is set.
            f.ShowDialog();
        }

        // 货品串：id|需求数|库存|编码|品名|规格|单位|有BOM|有工序|在产|在购|已交货
        private void showFx(DataGridView dgv, List<string> hplst, string lx)
        {
            dgv.Rows.Clear();
            if (hplst == null) return;
            foreach (string h in hplst)
            {
                // Fields are read by index as laid out in the comment above; a string with fewer
                // than 12 fields throws IndexOutOfRangeException.
                string[] s = h.Trim().Split(AppCore.AppSettings.ch);
                decimal sl = BomListBuilder.StrToDecimal(s[1]), kc = BomListBuilder.StrToDecimal(s[2]), zcs = BomListBuilder.StrToDecimal(s[9]), zgs = BomListBuilder.StrToDecimal(s[10]), yjhs = BomListBuilder.StrToDecimal(s[11]);
                // Shortfall is demand minus delivered, stock, in production and on order. For 100,
                // 20, 30, 10 and 5 it is 35; zero or less means demand is covered.
                decimal bz = sl - yjhs - kc - zcs - zgs;
                bool bom = s[7] == "1";
                // 采购 keeps only items without a BOM that still have a shortfall, 生产 keeps only
                // items with a BOM, and 足够 keeps only items without a shortfall. Any other lx
                // keeps every row.
                if ((lx == "采购" && (bom || bz <= 0)) || (lx == "生产" && !bom) || (lx == "足够" && bz > 0)) continue;
                // A negative shortfall is shown as 0. The item id goes into the code cell's Tag,
                // apart from the displayed text.
                int r = dgv.Rows.Add("X", s[3], s[4], s[5], s[6], F(sl), F(yjhs), F(kc), F(zcs), F(zgs), F(bz > 0 ? bz : 0), "", "");
                dgv["bm_fx", r].Tag = s[0];
                if (bz > 0) dgv["xcs_fx", r].Style.ForeColor = Color.Red;
            }
            ArrayList fmts = new ArrayList();
            // Each entry has the form column|1|format and covers one of the six quantity columns
            // passed to dgvSumOrAvg.
            foreach (string c in new[] { "sl_fx", "yjhs_fx", "kcs_fx", "zcs_fx", "zgs_fx", "xcs_fx" }) fmts.Add(c + "|1|" + AppCore.AppSettings.XswFmtStr_Sl);
            if (dgv.Rows.Count > 1) BomListBuilder.dgvSumOrAvg(dgv, fmts);
        }
        private static string F(decimal d) { return string.Format(AppCore.AppSettings.XswFmtStr_Sl, d); }

        private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            DataGridView d = OrderDetailGrid;
            // A new line starts at quantity 1, so its amount equals the price hpCkj and its
            // shortage is 1 minus stock, floored at 0: stock 0.4 gives 0.6 and stock 3 gives 0.
            int r = d.Rows.Add("X", hpBM, hpPM, hpGG, hpDW, F(1), F(0), string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpCkj), string.Format(AppCore.AppSettings.XswFmtStr_Je, hpCkj), F(hpKcsl), F(0), F(0), F(Math.Max(1 - hpKcsl, 0)), "", "0", "0", "");
            d["bm", r].Tag = hpID.ToString();
            BomListBuilder.dgvsum(d, 5, AppCore.AppSettings.XswFmtStr_Sl);
        }

        private DataTable GetDgvToTable(DataGridView dgv) { return BomListBuilder.GetDgvToTable(dgv); }

        private void PrintDan(string rdlcName)
        {
            // The current operator must pass right i07 on menu 33; otherwise a message is shown
            // and nothing prints.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 33, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(OrderDetailGrid);
            dt.TableName = "khddfx";
            ds.Tables.Add(dt);
            ArrayList reportParams = new ArrayList();
            // Report parameters are name|value strings. tm1 takes zbMc when iPrintZbMc is 1 and
            // softuser.mc otherwise.
            reportParams.Add("tm1|" + (AppCore.AppSettings.iPrintZbMc == 1 ? AppCore.AppSettings.zbMc : AppCore.AppSettings.softuser.mc));
            reportParams.Add("tm2|" + Text);
            reportParams.Add("ml|订单号码：" + OrderNumberTextBox.Text);
            reportParams.Add("mr|客户：" + CustomerComboBox.Text);
            new FrmDanPrint(ds, rdlcName, reportParams, dt.TableName).Show();
        }
    }
}
