namespace AppCore
{
    /// <summary>AppData.Sub 的别名：同一个数据访问类。</summary>
    public class Sub : AppData.Sub { }
}
