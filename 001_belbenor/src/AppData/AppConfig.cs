namespace AppData
{
    /// <summary>AppCore.AppSettings 的别名：同一份设置。</summary>
    public class AppConfig : AppCore.AppSettings { }
}
