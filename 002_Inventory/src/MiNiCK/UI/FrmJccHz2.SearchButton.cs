using FastReport;
using FastReport.Utils;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Management;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmJccHz2 : Form
    {
        /// <summary>
        /// Clicking search hands the main grid Dgv to showDbNew. btSearchNew_Click below is a
        /// separate handler that builds its own queries.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            this.showDbNew(this.Dgv);
        }
    }
}
