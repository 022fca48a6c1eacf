using System;
using System.Windows.Forms;
namespace MiNiCK.UI
{
    /// <summary>
    /// 获取物品信息
    /// </summary>
    /// <param name="hpGG">规格</param>
    /// <param name="hpDW">单位</param>
    /// <param name="hpRkj">入库价</param>
    /// <param name="hpCkj">出库价</param>
    public delegate void delegate_return_hp2(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, Decimal hpRkj, Decimal hpCkj, Decimal hpKcsl, Decimal hpKcjj, Decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb);
}
