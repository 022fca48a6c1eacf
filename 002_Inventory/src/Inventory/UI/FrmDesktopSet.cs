/*
 * Lets the user choose which quick-access buttons appear, using one checkbox per entry. On load,
 * the first line of dset.bat is decoded and each button whose flag is 1 is checked. On save, every
 * button is written with a 1 or 0 flag, joined by the separator ch, encoded and written back as
 * the file's only content.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>右侧快捷按钮设置：写入 AppPath\dset.bat 第一行（"按钮名1|按钮名0|…"，1 显示，经 jiajiemi 加密），主窗体 ShowRightTsb 读取</summary>
    public partial class FrmDesktopSet : Form
    {
        /// <summary>
        /// Matched by position with mcs, so tags[i] is the button whose caption is mcs[i]. Both
        /// arrays must keep the same length and order.
        /// </summary>
        static readonly string[] tags = { "tsb_hpzl", "tsb_khzl", "tsb_khdd", "tsb_cgdd", "tsb_scd", "tsb_sgd", "tsb_gxwgdj", "tsb_wxd", "tsb_rkd", "tsb_ckd", "tsb_kc", "tsb_jccmx", "tsb_jcchz", "tsb_skdj", "tsb_fkdj" };
        static readonly string[] mcs = { "货品", "客户", "客户订单", "采购单", "生产单", "申购单", "完工登记", "维修单", "入库单", "出库单", "查库存", "进出存明细", "进出存汇总", "收款", "付款" };
        string dset = AppSettings.AppPath + "dset.bat";

        public FrmDesktopSet()
        {
            InitializeComponent();
        }

        private void FrmDesktopSet_Load(object sender, EventArgs e)
        {
            string saved = "";
            if (File.Exists(dset))
            {
                string[] lines = File.ReadAllLines(dset);
                // The decoded text is wrapped in ch on both sides, so Contains matches only whole
                // entries. For example, an entry "tsb_kc1" between separators checks 查库存, while
                // "tsb_kc0" leaves it unchecked. A missing file or a first line shorter than 2
                // characters leaves every box unchecked.
                if (lines.Length > 0 && lines[0].Length >= 2) saved = AppSettings.ch + BomListBuilder.jiajiemi(lines[0], 0) + AppSettings.ch;
            }
            for (int i = 0; i < tags.Length; i++) clbTsb.Items.Add(mcs[i], saved.Contains(AppSettings.ch + tags[i] + "1" + AppSettings.ch));
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            string[] items = new string[tags.Length];
            // Box order equals array order, so index i gives both the tag and its check state.
            for (int i = 0; i < tags.Length; i++) items[i] = tags[i] + (clbTsb.GetItemChecked(i) ? "1" : "0");
            // WriteAllText replaces the whole file. Mode 1 is the counterpart of the mode-0 call
            // used when loading.
            File.WriteAllText(dset, BomListBuilder.jiajiemi(string.Join(AppSettings.ch.ToString(), items), 1));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
