/*
 * Turns the rows of a DataGridView into an untyped DataTable for label printing. NewTable creates
 * one column per grid column, named after it. AddRow appends a string copy of one grid row as many
 * times as asked. The two public builders differ only in which rows they pick and how many copies
 * each gets. The constructor also hands InventoryGrid to BomListBuilder.KeepNewRowValues once the
 * designer code has built it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class InventoryForm : Form
    {
        public InventoryForm()
        {
            InitializeComponent();
            BomListBuilder.KeepNewRowValues(InventoryGrid);
        }

        // 等待窗体在自己的线程上显示
        private void ShowWaitFrm()
        {
            new frmWaiting("正在努力加载中！请稍候...").ShowDialog();
        }

        private bool IsNumber(string s) { return BomListBuilder.IsNumberByRegex(s); }

        public DataTable GetDgvToTable(DataGridView dgv) { return BomListBuilder.GetDgvToTable(dgv); }

        // 标签用：勾选的货品行，每行 copies 份；withSum 为真时带上合计行
        public DataTable GetDgvToTable(DataGridView dgv, bool withSum, int copies)
        {
            DataTable dt = NewTable(dgv);
            foreach (DataGridViewRow r in dgv.Rows)
                if (r.IsNewRow ? withSum : Convert.ToBoolean(r.Cells["chk"].Value)) AddRow(dt, r, copies);
            return dt;
        }

        // 标签用：勾选的货品行，份数为库存数量
        public DataTable GetDgvToTableForKcsl(DataGridView dgv)
        {
            DataTable dt = NewTable(dgv);
            foreach (DataGridViewRow r in dgv.Rows)
                if (!r.IsNewRow && Convert.ToBoolean(r.Cells["chk"].Value)) AddRow(dt, r, (int)Math.Ceiling(BomListBuilder.StrToDecimal(r.Cells["kcsl"].Value)));
            return dt;
        }

        private static DataTable NewTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn c in dgv.Columns) dt.Columns.Add(c.Name);
            return dt;
        }

        private static void AddRow(DataTable dt, DataGridViewRow r, int copies)
        {
            for (int k = 0; k < copies; k++)
            {
                DataRow dr = dt.NewRow();
                // Cells are matched by index, which works because NewTable added the columns in
                // grid order. Null cells become empty strings.
                for (int i = 0; i < dt.Columns.Count; i++) dr[i] = Convert.ToString(r.Cells[i].Value);
                dt.Rows.Add(dr);
            }
        }
    }
}
