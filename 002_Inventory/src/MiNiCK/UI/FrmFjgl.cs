/*
 * Keeps the attachment files of one document in their own folder and shows them in a list. The
 * constructor builds the folder path from the document's category and number. showFiles rebuilds
 * the list and the file count from that folder. Add, open and delete act on files in the folder,
 * and add and delete then call showFiles again.
 */
global using AttachmentForm = MiNiCK.UI.FrmFjgl;
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    /// <summary>
    /// 附件管理：cs[0] 单据类别，cs[1] 单据号码。附件复制到程序目录下 fj\类别_单号\ 并列出，可打开、删除。
    /// </summary>
    public partial class FrmFjgl : Form
    {
        private string dir;

        public FrmFjgl(ArrayList cs)
        {
            InitializeComponent();
            // cs[0] and cs[1] are joined with "_"; for example, category "RK" and number "001"
            // give AppPath\fj\RK_001. The folder is not created here, only when files are first
            // added.
            dir = Path.Combine(dll.Pub.AppPath, "fj", cs[0] + "_" + cs[1]);
            Text = "附件管理-单据号码：" + cs[1];
        }

        private void showFiles()
        {
            lstFile.Items.Clear();
            // If the folder does not exist yet, the list stays empty and the status label shows 0.
            if (Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir)) lstFile.Items.Add(Path.GetFileName(f));
            lbl1.Text = lstFile.Items.Count.ToString();
        }

        private void FrmFjgl_Load(object sender, EventArgs e)
        {
            showFiles();
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (od.ShowDialog() != DialogResult.OK) return;
            // The folder must exist before the copy; CreateDirectory does nothing if it already
            // exists.
            Directory.CreateDirectory(dir);
            // Overwrite is true, so a chosen file with the same name as an existing attachment
            // replaces it.
            foreach (string f in od.FileNames) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)), true);
            showFiles();
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            // Double-clicking the list also runs this handler; with nothing selected, nothing
            // happens.
            if (lstFile.SelectedItem != null) Process.Start(Path.Combine(dir, lstFile.SelectedItem.ToString()));
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            if (lstFile.SelectedItem == null) return;
            if (MessageBox.Show(string.Format("确定要删除附件【{0}】吗？", lstFile.SelectedItem), "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            File.Delete(Path.Combine(dir, lstFile.SelectedItem.ToString()));
            showFiles();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
