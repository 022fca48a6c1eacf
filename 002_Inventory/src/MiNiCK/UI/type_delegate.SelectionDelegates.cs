// 选择窗体传回结果用的委托。同一个委托在别的命名空间里用另一个名字时，用 global using 指到同一个类型，
// 这样一个选择窗体的事件在各处都能挂上。
global using d_r_xgdw = dll.d_r_xgdw;
global using RelatedUnitSelectedHandler = dll.d_r_xgdw;
global using UnitSelectedHandler = dll.d_r_xgdw;
global using delegate_return_hp = MiNiCK.UI.delegate_return_hp;
global using delegate_return_hpdtsxLst = Production.UI.delegate_return_hpdtsxLst;
global using return_select_lst_forSclld_Llqk = Production.UI.return_select_lst_forSclld_Llqk;
global using return_select_lst_forWwjgd = Production.UI.return_select_lst_forWwjgd;
global using weituo_Main_SxRows_Jkd = MiNiCK.UI.weituo_Main_SxRows_Jkd;
global using weituo_Return_SelectKhInfo = MiNiCK.UI.weituo_Return_SelectKhInfo;
using System.Collections;
using System.Collections.Generic;

namespace dll
{
    //选择相关单位（传回所选单位名称）
    public delegate void d_r_xgdw(List<string> _xgdwlst);
}

namespace MiNiCK.UI
{
    //选择货品
    public delegate void delegate_return_hp(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2, string by1, string by2);
    //选择采购订单明细 / 生产单明细（质检单）
    public delegate void return_select_lst_forCgdd(ArrayList lst);
    /// <summary>
    /// The chooser hands back its chosen rows as an untyped ArrayList, so the handler must know the
    /// element layout. This delegate has no global alias among those above.
    /// </summary>
    public delegate void return_select_lst_forScd_zjd(ArrayList lst);
}

namespace Production.UI
{
    //选择货品批次属性
    public delegate void delegate_return_hpdtsxLst(ArrayList lst);
    //选择生产单领料明细
    public delegate void return_select_lst_forSclld_Llqk(ArrayList lst);
    //选择委外加工单明细
    public delegate void return_select_lst_forWwjgd(ArrayList lst);
}

namespace Inventory.UI
{
    //登录后传回操作员
    public delegate void delegate_return_czy(AppCore.AppSettings.OperatorInfo User, string softtitle);
    //选择工序
    public delegate void delegate_return_gx(string gxmc, decimal dj, string gxbz);
    //选择货品（本命名空间的货品选择少传四项）
    public delegate void delegate_return_hp(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb);
}
