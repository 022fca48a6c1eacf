/// <summary>BomListBuilder 的别名：同一个通用函数类（Production 各窗体用 AppHelper）。</summary>
public class AppHelper : BomListBuilder { }
