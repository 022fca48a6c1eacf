/*
 * Adds to ListReturnForm a delegate type that carries an ArrayList.
 */
using System.Windows.Forms;
using System.Collections;

namespace Inventory.UI
{
    public partial class ListReturnForm : Form
    {
        /// <summary>
        /// ArrayList holds objects, so handlers must cast each element.
        /// </summary>
        public delegate void d_return_hplst(ArrayList hplst);
    }
}
