/*
 * Delivery progress for customer orders, counting delivered quantity from issues against each
 * order.
 */
namespace Inventory.UI
{
    /// <summary>客户订单交货进度：已交货数取针对订单的出库数</summary>
    public class FrmKhddJd : DanJdForm
    {
        public FrmKhddJd() : base("tb_45", "客户订单交货进度查询", "订单客户", "已交货数", (dh, hp) => BomListBuilder.GetCksByKhdd(dh, hp, "")) { }
    }
}
