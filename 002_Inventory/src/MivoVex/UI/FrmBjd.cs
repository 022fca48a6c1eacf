/*
 * Adds to the partial form class a delegate type for callbacks that receive one ArrayList.
 */
using System.Collections;
using belbenor.InputWithEmpty;
using MivoVex.UI;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using FastReport;
using MivoVex.Module;
using Microsoft.Win32;

namespace MivoVex.UI
{
    public partial class FrmBjd : Form
    {
        /// <summary>
        /// ArrayList stores elements as object, so handlers must cast each item themselves.
        /// </summary>
        public delegate void d_return_hplst(ArrayList hplst);
    }
}
