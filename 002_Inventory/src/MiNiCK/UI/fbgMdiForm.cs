/*
 * Declares an empty class, internal by default, with no members or behavior.
 */
using System.Windows.Forms;


namespace MiNiCK.UI {
    class fbgMdiForm {
    }
}
