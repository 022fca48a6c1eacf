/*
 * Reuses the shared progress-query form for purchase orders, counting each order's receipts
 * against it as arrived quantity.
 */
namespace Inventory.UI
{
    /// <summary>采购订单到货进度：已到货数取针对采购单的入库数</summary>
    public class FrmCgddJd : DanJdForm
    {
        public FrmCgddJd() : base("tb_35", "采购订单到货进度查询", "供应商", "已到货数", (dh, hp) => BomListBuilder.GetRksByCgdd(dh, hp, "")) { }
    }
}
