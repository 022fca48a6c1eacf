/*
 * Declares delegate types only: seven share an ArrayList-and-int signature, three pass back just
 * an ArrayList, one takes nothing and one takes a string.
 */
using System.Collections;

namespace MiNiCK.UI
{
    /// <summary>
    /// Though these seven share one signature, each is a distinct C# type, so an instance of one
    /// cannot be assigned to another.
    /// </summary>
    public delegate void weituo_Main_SxRows_KhInfo(ArrayList _cs,int _lx);
    public delegate void weituo_Main_SxRows_DkShouXiDan(ArrayList _cs, int _lx);
    public delegate void weituo_Main_SxRows_Dkd(ArrayList _cs, int _lx);
    public delegate void weituo_Main_SxRows_JkFuXiDan(ArrayList _cs, int _lx);
    public delegate void weituo_Main_SxRows_JkHuanKuanDan(ArrayList _cs, int _lx);
    public delegate void weituo_Main_SxRows_Jkd(ArrayList _cs, int _lx);
    public delegate void weituo_Main_SxRows_DkHuanKuanDan(ArrayList _cs, int _lx);


    //选择客户
    public delegate void weituo_Return_SelectKhInfo(ArrayList cs);
    //选择借款单
    public delegate void weituo_Return_SelectJkdInfo(ArrayList cs);
    //选择贷款单
    public delegate void weituo_Return_SelectDkdInfo(ArrayList cs);

    /// <summary>
    /// Takes no arguments and returns nothing, so it carries no data.
    /// </summary>
    public delegate void d_mainSx();

    //所选时间
    public delegate void wt_fh_dt(string _dt);

}
