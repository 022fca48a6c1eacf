namespace Shared
{
    /// <summary>AppCore.AppSettings 的别名：同一份设置。</summary>
    public class AppSettings : AppCore.AppSettings { }
}
