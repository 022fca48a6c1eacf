namespace Inventory.UI
{
    /// <summary>【进出存汇总表】：菜单打开的 FrmJccHz 即 MiNiCK.UI.FrmJccHz2</summary>
    public class FrmJccHz : MiNiCK.UI.FrmJccHz2
    {
    }
}
