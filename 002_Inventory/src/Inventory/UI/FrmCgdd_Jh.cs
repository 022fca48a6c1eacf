/*
 * Adapts the shared document-edit form to purchase plans stored in tb_75. NewId supplies a
 * JH-prefixed number for the chosen date. Save hands the detail grid, header fields, totals and
 * both dates to the plan save routine.
 */
using System;

namespace Inventory.UI
{
    /// <summary>对内-采购计划（tb_75/tb_75b）</summary>
    public class FrmCgdd_Jh : DanEditForm
    {
        public FrmCgdd_Jh() : base("tb_75", 41, "采购计划", "供应商", "采购人员", 1, true, "") { }
        protected override string NewId(DateTime d) { return AppCore.Sub.GetNewDanIDbyTbName(d, "JH", -1, 1, "TB_75"); }
        protected override void Save(bool isNew, string id, string oldId, decimal sl, decimal je)
        {
            // The amount total je is passed through here, along with quantity sl.
            BomListBuilder.SaveCgdd_JhDanToDB(isNew, dgvmx, id, oldId, txtysdh.Text, cmbddkh.Text, txtywry.Text, txtjbr.Text, Czy, "-", txtdjfz.Text, sl, dtxdrq.Value.Date, dtyjjhrq.Value.Date, je);
        }
    }
}
