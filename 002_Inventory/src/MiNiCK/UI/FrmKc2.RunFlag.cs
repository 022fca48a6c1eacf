/*
 * Adds one private static flag to the partial form class.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.VisualBasic;

namespace MiNiCK.UI
{
    public partial class FrmKc2 : Form
    {
        /// <summary>
        /// Static, so every form instance shares one value, which starts false.
        /// </summary>
        private static bool isRuning = false;
    }
}
