/*
 * Adds a delegate type and a static flag to the form class.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Ls.KB_Module.NSSchema;
using Ls.BaseDclass;
using Ls.DataTransfer;
using Ls.DataBaseAccess;
using Ls.DataBaseAccess.NSConnection;
namespace MiNiCK.UI
{
	public partial class FrmC_scll : Form
	{
		/// <summary>
		/// Takes one untyped object and returns nothing.
		/// </summary>
		public delegate void _dexesqlstrlst(object _sql);

		/// <summary>
		/// Static, so every instance of the form shares one value, which starts false.
		/// </summary>
		private static bool isRuning;
	}
} // namespace MiNiCK.UI
