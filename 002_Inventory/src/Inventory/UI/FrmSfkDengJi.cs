namespace Inventory.UI
{
    /// <summary>收款登记(2)/付款登记(3)：即 MiNiCK.UI.FrmSz（其代码按 sfkLx 2/3 分收款/付款，选客户/供应商，记“删除收款登记/付款登记”日志）</summary>
    public class FrmSfkDengJi : MiNiCK.UI.FrmSz
    {
        public FrmSfkDengJi(int _sfkLx) : base(_sfkLx) { sfkDj = true; }
    }
}
