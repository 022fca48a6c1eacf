global using FrmMDI = Inventory.UI.MainForm;
using System.Windows.Forms;

namespace MiNiCK.UI
{
  public  class Do_danCount
    {
        FrmMDI frm;
        public Do_danCount(object owner)
        {
            // frm stays null when owner is not an FrmMDI; no exception is thrown.
            frm=owner as FrmMDI;


        }
        /// <summary>
        /// The parameter frm hides the field of the same name.
        /// </summary>
        public void ShowDancountInfo(FrmMDI frm)
        { 
        }
    }
}
