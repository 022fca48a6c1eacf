/*
 * Builds form pieces from short text specs: AddCols turns "name:caption" entries into grid
 * columns, Ops makes an operator combo box, and Put adds a caption label followed by its controls.
 */
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>单据窗体布局：表格列（"名称:标题[:0 隐藏]"，chk 为勾选列，del* 为链接列）、条件运算符下拉框、带标题的一组控件。</summary>
    internal static class DanLayout
    {
        public static void AddCols(DataGridView g, string spec)
        {
            foreach (string s in spec.Split(','))
            {
                string[] p = s.Split(':');
                DataGridViewColumn c = p[0] == "chk" ? new DataGridViewCheckBoxColumn() : p[0].StartsWith("del") ? (DataGridViewColumn)new DataGridViewLinkColumn() : new DataGridViewTextBoxColumn();
                // Any third part hides the column, so hpz1:z1:0 is added but hidden; an entry
                // without a colon throws at p[1].
                c.Name = p[0]; c.HeaderText = p[1]; c.Visible = p.Length < 3;
                g.Columns.Add(c);
            }
        }
        public static ComboBox Ops(params string[] items)
        {
            ComboBox c = new ComboBox { Width = 60 };
            // With no items passed it falls back to four default operators.
            c.Items.AddRange(items.Length > 0 ? items : new object[] { "包含", "不包含", "等于", "不等于" });
            return c;
        }
        public static void Put(FlowLayoutPanel p, string caption, params Control[] cs)
        {
            // The label is added first, so callers can find it at the first control's index minus
            // one.
            p.Controls.Add(new Label { Text = caption, AutoSize = true, Margin = new Padding(3, 6, 0, 0) });
            p.Controls.AddRange(cs);
        }
    }
}
