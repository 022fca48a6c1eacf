namespace dll
{
    /// <summary>BomListBuilder 的别名：同一个通用函数类。</summary>
    public class F : BomListBuilder { }
}
