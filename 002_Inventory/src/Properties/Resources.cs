// 各窗体工具栏图片的资源类：每个图片都是 16x16 的空白图。
using System.Drawing;

namespace Inventory.UI.Properties
{
    /// <summary>
    /// Each property is expression-bodied, so every read creates a new Bitmap instead of returning
    /// a cached one. Two reads give different objects, and each bitmap holds its own GDI+ resources
    /// until disposed.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap HotAlt => new Bitmap(16, 16);
        internal static Bitmap IconDc => new Bitmap(16, 16);
        internal static Bitmap IconDelete => new Bitmap(16, 16);
        internal static Bitmap IconDq01 => new Bitmap(16, 16);
        internal static Bitmap IconJsq22 => new Bitmap(16, 16);
        internal static Bitmap IconQq08 => new Bitmap(16, 16);
        internal static Bitmap IconQq2 => new Bitmap(16, 16);
        internal static Bitmap IconQqOn => new Bitmap(16, 16);
        internal static Bitmap IconQx => new Bitmap(16, 16);
        internal static Bitmap IconSh => new Bitmap(16, 16);
        internal static Bitmap IconTel => new Bitmap(16, 16);
        internal static Bitmap IconZ => new Bitmap(16, 16);
        internal static Bitmap edit => new Bitmap(16, 16);
        internal static Bitmap fileclose => new Bitmap(16, 16);
        internal static Bitmap lin_agt_wrench => new Bitmap(16, 16);
        internal static Bitmap messagebox_info => new Bitmap(16, 16);
        internal static Bitmap print => new Bitmap(16, 16);
    }
}

namespace MiNiCK.UI.Properties
{
    /// <summary>
    /// Same pattern as above. The names repeat across namespaces, such as print, but each class is
    /// separate and resolved by its namespace.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap _50 => new Bitmap(16, 16);
        internal static Bitmap dc => new Bitmap(16, 16);
        internal static Bitmap del1 => new Bitmap(16, 16);
        internal static Bitmap excel2 => new Bitmap(16, 16);
        internal static Bitmap excel6 => new Bitmap(16, 16);
        internal static Bitmap print => new Bitmap(16, 16);
        internal static Bitmap qx => new Bitmap(16, 16);
    }
}

namespace MivoVex.UI.Properties
{
    /// <summary>
    /// Holds a single image, built fresh on each read.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap _50 => new Bitmap(16, 16);
    }
}

namespace Production.UI.Properties
{
    /// <summary>
    /// Each read returns a new 16x16 bitmap, as in the other Resources classes.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap dc => new Bitmap(16, 16);
        internal static Bitmap del1 => new Bitmap(16, 16);
        internal static Bitmap edit => new Bitmap(16, 16);
        internal static Bitmap excel6 => new Bitmap(16, 16);
        internal static Bitmap jt1 => new Bitmap(16, 16);
        internal static Bitmap print => new Bitmap(16, 16);
    }
}
