// Stand-in for Visual Basic Power Packs shapes (Microsoft.VisualBasic.PowerPacks), which are not available here:
// a ShapeContainer control that holds line shapes and draws them.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        public string Name { get; set; }
        /// <summary>
        /// Stored but never applied when the container resizes, unlike Power Packs, where an
        /// anchored shape follows its container. Lines are always drawn with a thin black pen.
        /// </summary>
        public AnchorStyles Anchor { get; set; } = AnchorStyles.Top | AnchorStyles.Left;
        internal ShapeContainer Parent;
        internal abstract void Draw(Graphics g);
    }

    public class LineShape : Shape
    {
        private int x1, x2, y1, y2;
        public int X1 { get => x1; set { x1 = value; Parent?.Invalidate(); } }
        public int X2 { get => x2; set { x2 = value; Parent?.Invalidate(); } }
        public int Y1 { get => y1; set { y1 = value; Parent?.Invalidate(); } }
        public int Y2 { get => y2; set { y2 = value; Parent?.Invalidate(); } }
        internal override void Draw(Graphics g) => g.DrawLine(Pens.Black, x1, y1, x2, y2);
    }

    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer owner;
        internal ShapeCollection(ShapeContainer owner) { this.owner = owner; }

        public void AddRange(Shape[] shapes) { foreach (var s in shapes) Add(s); }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.Invalidate();
        }
    }

    public class ShapeContainer : UserControl
    {
        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public ShapeCollection Shapes { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var s in Shapes) s.Draw(e.Graphics);
        }
    }
}
