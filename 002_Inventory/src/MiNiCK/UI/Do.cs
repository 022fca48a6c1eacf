namespace MiNiCK.UI
{
    /// <summary>SqlBatchRunner 的别名（MiNiCK 各窗体用 Do）。</summary>
    public class Do : SqlBatchRunner { public Do(System.Collections.ArrayList lst) : base(lst) { } }
}
