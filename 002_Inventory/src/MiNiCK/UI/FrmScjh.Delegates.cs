/*
 * Adds to the partial form one delegate type whose handlers receive an untyped ArrayList and
 * return nothing.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;



namespace MiNiCK.UI
{
    public partial class FrmScjh : Form
    {
        public delegate void d_return_hplst(ArrayList hplst);
    }
}
