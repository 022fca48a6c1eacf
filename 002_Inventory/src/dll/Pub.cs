namespace dll
{
    /// <summary>AppCore.AppSettings 的别名：同一份设置。</summary>
    public class Pub : AppCore.AppSettings { }
}
