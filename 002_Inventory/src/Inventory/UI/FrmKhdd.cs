/*
 * Customer order editor on DanEditForm over tb_45. It generates new order numbers with the prefix
 * "OD" and saves through SaveKhddDanToDB using the detail grid, header fields, totals and both
 * dates.
 */
using System;

namespace Inventory.UI
{
    /// <summary>客户订单（tb_45/tb_45b）</summary>
    public class FrmKhdd : DanEditForm
    {
        public FrmKhdd() : base("tb_45", 32, "客户订单", "订单客户", "业务人员", 0, true, "") { }
        protected override string NewId(DateTime d) { return AppCore.Sub.GetNewKhddDanID(d, "OD", 30); }
        protected override void Save(bool isNew, string id, string oldId, decimal sl, decimal je)
        {
            BomListBuilder.SaveKhddDanToDB(isNew, dgvmx, id, oldId, txtysdh.Text, cmbddkh.Text, txtywry.Text, "", txtjbr.Text, Czy, "-", txtdjfz.Text, sl, dtxdrq.Value.Date, dtyjjhrq.Value.Date, je);
        }
    }
}
