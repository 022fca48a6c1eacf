/*
 * Keeps values written into a grid's new row by switching its text columns to a cell type. That
 * cell stores new-row values per grid, keyed by column index, so a rebuilt new row reads them
 * back.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public partial class BomListBuilder
{
    /// <summary>表格新行（合计、“点击这里添加货品”）保留写入的值；Mono 的新行单元格只读回默认值</summary>
    public static void KeepNewRowValues(DataGridView dgv)
    {
        foreach (DataGridViewColumn c in dgv.Columns) if (c is DataGridViewTextBoxColumn) c.CellTemplate = new NewRowCell();
        bool allowAdd = dgv.AllowUserToAddRows;
        // Turning AllowUserToAddRows off and on again removes the new row and adds a fresh one
        // built from the replaced templates.
        dgv.AllowUserToAddRows = false;
        dgv.AllowUserToAddRows = allowAdd;
    }

    // 新行的值按表格、列存放（Mono 失焦时会重建新行）
    class NewRowCell : DataGridViewTextBoxCell
    {
        static readonly ConditionalWeakTable<DataGridView, Dictionary<int, object>> vals = new ConditionalWeakTable<DataGridView, Dictionary<int, object>>();
        bool IsNew(int r) { return DataGridView != null && r >= 0 && r == DataGridView.NewRowIndex; }
        protected override bool SetValue(int rowIndex, object value)
        {
            if (IsNew(rowIndex)) vals.GetOrCreateValue(DataGridView)[ColumnIndex] = value;
            return base.SetValue(rowIndex, value);
        }
        protected override object GetValue(int rowIndex)
        {
            object v;
            // On the new row only the stored values are read, so a column never written there
            // gives null.
            return IsNew(rowIndex) ? (vals.GetOrCreateValue(DataGridView).TryGetValue(ColumnIndex, out v) ? v : null) : base.GetValue(rowIndex);
        }
    }
}
