/*
 * Adapts the shared document-edit form to department purchase requisitions in tb_65. The extra
 * filter on the base call restricts listing to numbers starting with SQ. NewId generates those SQ
 * numbers, and Save passes grid and header values to the requisition save routine.
 */
using System;

namespace Inventory.UI
{
    /// <summary>对内-部门申购单（tb_65/tb_65b，单号 SQ 开头）</summary>
    public class FrmCgsqd : DanEditForm
    {
        public FrmCgsqd() : base("tb_65", 38, "部门申购单", "申请部门", "申请人", 2, false, " and s01 like 'SQ%'") { }
        protected override string NewId(DateTime d) { return AppCore.Sub.GetNewCgsqdDanID(d, "SQ", 30); }
        protected override void Save(bool isNew, string id, string oldId, decimal sl, decimal je)
        {
            BomListBuilder.SaveCgsqDanToDB(isNew, dgvmx, id, oldId, txtysdh.Text, cmbddkh.Text, txtywry.Text, txtjbr.Text, Czy, "-", txtdjfz.Text, sl, dtxdrq.Value.Date, dtyjjhrq.Value.Date);
        }
    }
}
