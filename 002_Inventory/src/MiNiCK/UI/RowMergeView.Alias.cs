// 其他命名空间里的 RowMergeView 都是 MiNiCK.UI.RowMergeView
namespace Inventory.UI { public class RowMergeView : MiNiCK.UI.RowMergeView { } }
namespace Production.UI { public class RowMergeView : MiNiCK.UI.RowMergeView { } }
namespace MivoVex.UI { public class RowMergeView : MiNiCK.UI.RowMergeView { } }
