/*
 * Runs one maintenance action chosen by lx at construction: 0 recalculates the stock of every
 * item, 1 compacts the Access ledger, and any other value clears all documents. lx also indexes
 * the three-entry title and description arrays, so only 0–2 can be constructed. Clearing asks for
 * confirmation, calls autoBakDb, deletes every table in danTb, and rebuilds item stock from the
 * opening rows that are kept.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>数据维护：0 数据刷新（按出入库明细重算库存），1 数据库压缩，2 数据清除（清除全部单据）</summary>
    public partial class Frmsjwh : Form
    {
        int lx;
        //单据表（出入库、生产计划、采购、客户订单、生产、申购、采购计划、委外、报价）及待刷新列表
        static readonly string[] danTb = { "tb_05b", "tb_05", "tb_25b", "tb_25", "tb_35b", "tb_35", "tb_45b", "tb_45", "tb_55b", "tb_55c", "tb_55d", "tb_55", "tb_65b", "tb_65c", "tb_65", "tb_75b", "tb_75", "tb_206", "tb_205c", "tb_205", "tb_208", "tb_207", "tb_17", "tb_09" };

        public Frmsjwh(int _lx)
        {
            InitializeComponent();
            lx = _lx;
            string[] titles = { "数据刷新", "数据库压缩", "数据清除" };
            string[] sm = { "按全部已审核的出入库单明细，重新计算每种货品的库存数量、单价与金额。", "压缩整理账本数据库文件。", "清除账本中的全部单据（出入库单、订单、生产单、采购单等），货品、相关单位等基础资料保留。此操作不可恢复！" };
            // An lx outside 0–2 throws IndexOutOfRangeException here.
            Text = titles[lx];
            lblSm.Text = sm[lx];
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (lx == 0)
            {
                // Passes the id of every row in tb_01.
                Sub.RecalcStockDetail(Sub.GetStrLst("select id from tb_01"), true, 0);
                BomListBuilder.doWriteLog("数据刷新", "");
            }
            else if (lx == 1)
            {
                // On any other database type, only an informational message is shown.
                if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access) BomListBuilder.AccessCompact(AppSettings.zbPath, "ACCESS_DB_PASSWORD");
                else MessageBox.Show("此为SQL数据库版，不需要进行此操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (MessageBox.Show("您确定要清除全部单据吗?", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
                // The backup call runs before any delete statement is queued.
                BomListBuilder.autoBakDb();
                ArrayList lst = new ArrayList();
                // In tb_05b, rows with s01 '-1' survive; the statements below read item stock back
                // from them.
                foreach (string tb in danTb) lst.Add("delete from " + tb + (tb == "tb_05b" ? " where s01<>'-1'" : ""));
                //货品库存回到期初行（货品保存时写入的 s01='-1'）
                lst.Add("update tb_01 set d04=0,d05=0,d06=0");
                // This must follow the zeroing statement: items with no '-1' row keep 0, and the
                // rest take d04–d06 from their opening row.
                lst.Add("update tb_01 set d04=(select d04 from tb_05b where s01='-1' and i02=tb_01.id),d05=(select d05 from tb_05b where s01='-1' and i02=tb_01.id),d06=(select d06 from tb_05b where s01='-1' and i02=tb_01.id) where id in (select i02 from tb_05b where s01='-1')");
                // Resets d02 and d03 to zero on every tb_02 row.
                lst.Add("update tb_02 set d02=0,d03=0");
                // All statements go to Sub.ExeSqlNonQuery as one list, in the order built above.
                Sub.ExeSqlNonQuery(lst);
                BomListBuilder.doWriteLog("数据清除", "清除全部单据");
            }
            // This also appears after the non-Access message in the compaction branch, because
            // that branch does not return.
            lblSm.Text = "操作完成！";
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
