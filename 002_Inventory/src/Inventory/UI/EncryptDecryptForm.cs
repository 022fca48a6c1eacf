/*
 * A dialog that passes text through StringCipher: the first button puts Encode of the top box into
 * the bottom box, and the second puts Decode of the bottom box into the top box.
 */
using System;
using System.Windows.Forms;
using belbenor;
namespace Inventory.UI
{
    public partial class EncryptDecryptForm : Form
    {
        public EncryptDecryptForm()
        {
            InitializeComponent();
        }

        private void txth_Click(object sender, EventArgs e)
        {
            txth.SelectAll();
        }

        private void EncryptDecryptForm_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            txth.Text = StringCipher.Encode(txtq.Text);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            txtq.Text = StringCipher.Decode(txth.Text);
        }
    }
}
