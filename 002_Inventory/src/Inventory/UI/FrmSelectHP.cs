/*
 * Reuses the base goods picker unchanged, but declares its own MyEvnt and returns it through the
 * overridden Evt property, so the base raises this event.
 */
using System;

namespace Inventory.UI
{
    /// <summary>选择货品：同 MiNiCK.UI.FrmSelectHP，事件为本命名空间的 14 参数 delegate_return_hp</summary>
    public class FrmSelectHP : MiNiCK.UI.FrmSelectHP
    {
        public new event delegate_return_hp MyEvnt;
        protected override Delegate Evt { get { return MyEvnt; } }
        public FrmSelectHP(DateTime _dt, int _iLx, int _iHpLx, bool _isMore, bool _isShowKc) : base(_dt, _iLx, _iHpLx, _isMore, _isShowKc) { }
    }
}
