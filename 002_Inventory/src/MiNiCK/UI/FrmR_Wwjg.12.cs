using System;
using System.Windows.Forms;
using cn.kis.Components;
using EnumUtil = cn.data.Utils.EnumUtil;
using cn.data.Model;
using cn.kis.Model.View;
using cn.kis.Model.Enum;
using cn.kis.Model.ReportModel;
using cn.data.Utils;
using cn.kis.Model;
using belbenor.Component;
using cn.kis.View;
using cn.core.CommonClass;
using cn.kis.Model.EntityModel;

namespace MiNiCK.UI
{
    public partial class FrmR_Wwjg : Form
    {
        /// <summary>
        /// Static, so one flag covers every open instance of this form; it starts false, meaning no
        /// job is running yet.
        /// </summary>
        private static Boolean isRuning = false;

        #region 申明委托
        public delegate void d_setCmbDb();
        /// <summary>
        /// Takes object, so callers must cast it back.
        /// </summary>
        private delegate void setLblCallBack(object cmb);
        #endregion
    }
}
