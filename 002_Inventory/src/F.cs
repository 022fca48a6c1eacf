/// <summary>BomListBuilder 的别名：同一个通用函数类（MiNiCK 各窗体用 F）。</summary>
public class F : BomListBuilder { }
