/*
 * Nests a void delegate type taking one ArrayList inside the form class.
 */
using System.Collections;
using System.Windows.Forms;

namespace MiNiCK.UI
{
	public partial class FrmWwjgd : Form
	{
        #region==>自定义委托

        /// <summary>
        /// Any method with a single ArrayList parameter and no return value matches.
        /// </summary>
        public delegate void d_return_hplst(ArrayList hplst);

        #endregion
    }
}
