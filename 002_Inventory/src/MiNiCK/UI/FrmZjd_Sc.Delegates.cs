/*
 * Declares two delegate types nested in this partial form class.
 */
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : Form
    {

        public delegate void d_setCmbDb();//声明一个委托，没有参数

        private delegate void setLblCallBack(object cmb); //声明异步更新label
    }
}
