/*
 * Declares a parameterless, void-returning delegate type nested inside the partial form class.
 */
using System;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmR_Wwjg : Form
    {

        #region 申明委托
        public delegate void d_setCmbDb();
        #endregion
    }
}
