/*
 * Backs up and restores the Access ledger file (*.7j3) and stores two backup settings in the tb_07
 * row where i01=88 and i99=0: a folder in s01 and an exit-time auto-backup flag in i03. Load reads
 * both settings and enables the backup and restore buttons only for an Access database. Save
 * updates that row or inserts it. Backup and restore each call Sub.CloseDb before File.Copy
 * touches the ledger path, and both overwrite any existing target.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>账本备份与恢复（Access 账本文件 *.7j3）；tb_07 i01=88：s01 备份文件夹，i03 退出时自动备份</summary>
    public partial class FrmZbbfhf : Form
    {
        public FrmZbbfhf()
        {
            InitializeComponent();
        }

        private void FrmZbbfhf_Load(object sender, EventArgs e)
        {
            txtDir.Text = Sub.GetOneStr("select s01 from tb_07 where i01=88 and i99=0");
            // The box is ticked only when i03 reads back as exactly "1".
            chkAuto.Checked = Sub.GetOneStr("select i03 from tb_07 where i01=88 and i99=0") == "1";
            lblZb.Text = string.Format("账本：{0}  {1}", AppSettings.zbMc, AppSettings.zbPath);
            btBf.Enabled = btHf.Enabled = AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            List<KeyValuePair<string, object[]>> lst = new List<KeyValuePair<string, object[]>>();
            // One parameter array serves both statements: @p0 is the folder and @p1 is 1 or 0.
            object[] p = { txtDir.Text.Trim(), chkAuto.Checked ? 1 : 0 };
            // The existence check chooses between updating and inserting, so the row is created
            // only when it is missing.
            if (Sub.Exist("select id from tb_07 where i01=88 and i99=0"))
                lst.Add(new KeyValuePair<string, object[]>("update tb_07 set s01=@p0,i03=@p1 where i01=88 and i99=0", p));
            else
                lst.Add(new KeyValuePair<string, object[]>("insert into tb_07 (s01,i03,i01,i99) values (@p0,@p1,88,0)", p));
            BomListBuilder.ExeSqlByParam(lst);
            lblMsg.Text = "设置已保存！";
        }

        private void btBf_Click(object sender, EventArgs e)
        {
            // A blank folder falls back to AppPath + "dbbak". CreateDirectory does nothing if the
            // folder already exists.
            string dir = txtDir.Text.Trim().Length > 0 ? txtDir.Text.Trim() : AppSettings.AppPath + "dbbak";
            Directory.CreateDirectory(dir);
            Sub.CloseDb();
            // The name carries a timestamp to the second. Two backups in the same second share a
            // name, and the later one overwrites the earlier.
            string backupFile = Path.Combine(dir, string.Format("{0}_bak_{1}.7j3", AppSettings.zbMc, DateTime.Now.ToString("yyyyMMddHHmmss")));
            File.Copy(AppSettings.zbPath, backupFile, true);
            lblMsg.Text = "备份成功：" + backupFile;
        }

        private void btHf_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "账本备份文件(*.7j3)|*.7j3";
            if (od.ShowDialog() != DialogResult.OK) return;
            // Either cancelling the file dialog or declining this prompt returns before the
            // database is closed or any file is copied.
            if (MessageBox.Show("恢复后当前账本的数据将被备份文件替换，您确定要恢复吗?", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            Sub.CloseDb();
            File.Copy(od.FileName, AppSettings.zbPath, true);
            lblMsg.Text = "恢复成功！";
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
