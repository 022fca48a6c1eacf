/*
 * A grid that paints runs of equal values in chosen columns as one tall cell, and can draw a title
 * row above groups of column headers. OnCellPainting sends data cells in merge columns to
 * PaintMergedCell and header cells to PaintSpanHeader. Both methods compute the rectangle of the
 * whole run or span, clip drawing to the current cell and draw the text over that rectangle, so
 * each cell paints only its own slice. Because of this, scrolling or resizing a column invalidates
 * the whole control.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    /// <summary>
    /// 合并单元格的表格：MergeColumnNames 中的列，上下相邻且值相同的行画成一格；
    /// AddSpanHeader 在几列的列头上方再画一行合并标题。
    /// </summary>
    public class RowMergeView : DataGridView
    {
        /// <summary>
        /// The setter turns null into an empty list, so the Contains check in OnCellPainting never
        /// sees null.
        /// </summary>
        private List<string> mergeColumnNames = new List<string>();
        // 起始列 -> (跨几列, 标题)
        private readonly Dictionary<int, KeyValuePair<int, string>> spanHeaders = new Dictionary<int, KeyValuePair<int, string>>();

        /// <summary>要合并相同值的列名</summary>
        public List<string> MergeColumnNames
        {
            get { return mergeColumnNames; }
            set { mergeColumnNames = value ?? new List<string>(); }
        }

        /// <summary>合并标题的底色</summary>
        public Color MergeColumnHeaderBackColor { get; set; } = SystemColors.Control;

        /// <summary>从第 col 列起 count 列的上方画标题 text</summary>
        public void AddSpanHeader(int col, int count, string text)
        {
            // Adding a second span at the same start column replaces the first one.
            spanHeaders[col] = new KeyValuePair<int, string>(count, text);
            // The header is made tall enough for two text lines of Font.Height + 6 each: a font
            // height of 12 gives 36. Resizing is disabled so auto-size will not shrink it again.
            if (ColumnHeadersHeight < 2 * (Font.Height + 6))
            {
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                ColumnHeadersHeight = 2 * (Font.Height + 6);
            }
            ReDrawHead();
        }

        /// <summary>重画列头（滚动后合并标题要重画）</summary>
        public void ReDrawHead()
        {
            // Invalidates only the header strip.
            Invalidate(new Rectangle(0, 0, Width, ColumnHeadersHeight));
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            // A merged cell's slice depends on the rows around it, so a scroll repaints
            // everything.
            Invalidate();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            Invalidate();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Skips cells already painted and the row-header column (-1).
            if (e.Handled || e.ColumnIndex < 0) return;
            // Header cells of merge columns also go to PaintSpanHeader, because their RowIndex is
            // -1.
            if (e.RowIndex >= 0 && mergeColumnNames.Contains(Columns[e.ColumnIndex].Name))
                PaintMergedCell(e);
            else if (e.RowIndex == -1)
                PaintSpanHeader(e);
        }

        private string CellText(int col, int row)
        {
            // The new row returns null and never joins a run. Convert.ToString gives "" for a null
            // value, so adjacent empty cells do merge.
            return row == NewRowIndex ? null : System.Convert.ToString(Rows[row].Cells[col].Value);
        }

        /// <summary>与上一行同值的行连成一段，返回 row 所在段的首行和末行</summary>
        internal void GetMergeRange(int col, int row, out int first, out int last)
        {
            // Runs are found by comparing text. With values A, A, B in rows 0 to 2, row 1 gives
            // first 0 and last 1.
            string v = CellText(col, row);
            first = last = row;
            if (v == null) return;
            while (first > 0 && CellText(col, first - 1) == v) first--;
            while (last < Rows.Count - 1 && CellText(col, last + 1) == v) last++;
        }

        private void PaintMergedCell(DataGridViewCellPaintingEventArgs e)
        {
            int first, last;
            GetMergeRange(e.ColumnIndex, e.RowIndex, out first, out last);
            // A run of one row is left to the default painting.
            if (first == last) return;
            Rectangle cell = e.CellBounds;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            // Only this cell's selection state chooses the fill, so one selected cell in a run is
            // coloured on its own.
            using (Brush back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
                e.Graphics.FillRectangle(back, cell);
            using (Pen grid = new Pen(GridColor))
            {
                // Every slice draws its right border, but only the last row draws the bottom line,
                // so no lines appear inside a run.
                e.Graphics.DrawLine(grid, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom - 1);
                if (e.RowIndex == last) e.Graphics.DrawLine(grid, cell.Left, cell.Bottom - 1, cell.Right - 1, cell.Bottom - 1);
            }
            // 文字放在整段的中间，每格只画落在自己里面的那一部分
            int top = cell.Top, height = 0;
            // Hidden rows are skipped. Example: for a run over rows 3 to 5 of height 22, painting
            // row 5 gives top = cell.Top - 44 and height 66.
            for (int i = first; i <= last; i++)
            {
                if (!Rows[i].Visible) continue;
                if (i < e.RowIndex) top -= Rows[i].Height;
                height += Rows[i].Height;
            }
            Rectangle all = new Rectangle(cell.Left, top, cell.Width, height);
            Region clip = e.Graphics.Clip;
            // Clips to this cell so that only its part of the centred text is drawn; the clip is
            // restored afterwards.
            e.Graphics.SetClip(cell, System.Drawing.Drawing2D.CombineMode.Intersect);
            TextRenderer.DrawText(e.Graphics, System.Convert.ToString(e.FormattedValue), e.CellStyle.Font, all,
                selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Graphics.Clip = clip;
            // Stops the grid from painting its default content over this cell.
            e.Handled = true;
        }

        private void PaintSpanHeader(DataGridViewCellPaintingEventArgs e)
        {
            // The first span that contains the column is painted, then the method returns.
            foreach (KeyValuePair<int, KeyValuePair<int, string>> s in spanHeaders)
            {
                int start = s.Key, count = s.Value.Key;
                if (e.ColumnIndex < start || e.ColumnIndex >= start + count) continue;
                Rectangle cell = e.CellBounds;
                int left = cell.Left, width = 0;
                // Hidden columns are skipped, and the loop stops at the column count. Example:
                // start 2, count 3, widths 80, painting column 4 gives left = cell.Left - 160 and
                // width 240.
                for (int i = start; i < start + count && i < Columns.Count; i++)
                {
                    if (!Columns[i].Visible) continue;
                    if (i < e.ColumnIndex) left -= Columns[i].Width;
                    width += Columns[i].Width;
                }
                // The top half holds the span title and the bottom half holds the column's own
                // header text.
                int half = cell.Height / 2;
                Rectangle topRect = new Rectangle(left, cell.Top, width, half);
                Rectangle bottom = new Rectangle(cell.Left, cell.Top + half, cell.Width, cell.Height - half);
                e.PaintBackground(cell, false);
                Region clip = e.Graphics.Clip;
                e.Graphics.SetClip(cell, System.Drawing.Drawing2D.CombineMode.Intersect);
                using (Brush back = new SolidBrush(MergeColumnHeaderBackColor))
                    e.Graphics.FillRectangle(back, topRect);
                using (Pen grid = new Pen(GridColor))
                {
                    e.Graphics.DrawLine(grid, cell.Left, cell.Top + half, cell.Right - 1, cell.Top + half);
                    e.Graphics.DrawLine(grid, topRect.Right - 1, topRect.Top, topRect.Right - 1, topRect.Bottom);
                    e.Graphics.DrawLine(grid, cell.Right - 1, cell.Top + half, cell.Right - 1, cell.Bottom - 1);
                }
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
                TextRenderer.DrawText(e.Graphics, s.Value.Value, e.CellStyle.Font, topRect, e.CellStyle.ForeColor, flags);
                // The column's header text is drawn here because the cell is marked Handled.
                TextRenderer.DrawText(e.Graphics, Columns[e.ColumnIndex].HeaderText, e.CellStyle.Font, bottom, e.CellStyle.ForeColor, flags);
                e.Graphics.Clip = clip;
                e.Handled = true;
                return;
            }
        }
    }
}
