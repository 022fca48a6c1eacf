/*
 * Handles label printing and a few grid interactions for the inventory grid Dgv. Each label menu
 * handler follows the same path: it checks permission with F.qxpassByDt(4, "i07"), may prompt for
 * a copy count, and turns Dgv into a DataTable named "ckchtjb". It then builds an ArrayList of
 * "name|value" report parameters and opens a Frmfrpt window on a .frx template from the
 * application folder. Handlers differ only in the template file and in whether rows come from
 * GetDgvToTable with a copy count or from GetDgvToTableForKcsl with no prompt. The other handlers
 * do three things: toggle the "chk" column from its header, show a picture for a row's "bm" value,
 * and sort selected columns by number.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MiNiCK.UI;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;

namespace MiNiCK.UI {
    public partial class FrmKc2 : Form {

        /// <summary>
        /// The handler assumes the sender is a DataGridView. Only a click on the header of the
        /// column named "chk" does anything, and it passes the whole grid to F.ChekCellAll. Clicks
        /// on any other header fall through untouched.
        /// </summary>
        private void Dgv_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "chk") {
                F.ChekCellAll(dgv);
            }
        }
        
        #region toolStripMenuItem2_Click
        private void toolStripMenuItem2_Click(object sender, EventArgs e) {
        }
        #endregion

        #region 标签自定义尺寸ToolStripMenuItem1_Click
        /// <summary>
        /// Prints labels from the hptmz1.frx template with a copy count. The template step runs
        /// first: hptmz1.frx is created as a copy of hptm.frx when it is missing, so later calls
        /// find it and skip the copy.
        /// </summary>
        private void 标签自定义尺寸ToolStripMenuItem1_Click(object sender, EventArgs e) {
            // Any exception from the existence checks or the copy is caught and discarded.
            // Execution then continues with the permission check as if the step had finished.
            try {
                if (!File.Exists(dll.Pub.AppPath + "hptmz1.frx")) {
                    // hptm.frx is the only source for creating hptmz1.frx. File.Copy without
                    // overwrite runs only on this branch, where the target is already known to be
                    // absent.
                    if (File.Exists(dll.Pub.AppPath + "hptm.frx")) {
                        File.Copy(dll.Pub.AppPath + "hptm.frx", dll.Pub.AppPath + "hptmz1.frx");
                    }
                    else {
                        // When neither template exists, the handler ends silently. This happens
                        // before the permission check, so the operator sees no message of either
                        // kind.
                        return;
                    }
                }
            }
            catch {
            }
            // A false result shows the no-permission notice and stops the handler. At that point
            // nothing has been read from the grid and no window has been opened.
            if (!F.qxpassByDt(4, "i07")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string iCopyCount = "";
            // Interaction.InputBox returns the typed text, or an empty string if the operator
            // cancels. Cancelling therefore goes down the same path as leaving the box blank.
            iCopyCount = Microsoft.VisualBasic.Interaction.InputBox("请输入要打印的份数：", "小提示", "1", -1, -1);
            // An empty answer or text that F.IsNumberByRegex rejects falls back to "1". For
            // example, both "abc" and a cancelled prompt give one copy.
            if (string.IsNullOrEmpty(iCopyCount) || !F.IsNumberByRegex(iCopyCount)) {
                iCopyCount = "1";
            }
            int iCopy = Convert.ToInt32(iCopyCount);
            // After this clamp iCopy is at least 1. For example, an entry of "0" can pass the
            // numeric check, but it still prints one copy.
            if (iCopy < 1) {
                iCopy = 1;
            }

            DataSet ds = new DataSet();
            // The copy count goes straight into GetDgvToTable together with the grid and false.
            // The returned table is the data that Frmfrpt renders.
            DataTable dt = GetDgvToTable(Dgv, false, iCopy);
            // Every handler in this file gives its table this same name before passing it on. As a
            // result, all templates receive their rows under "ckchtjb".
            dt.TableName = "ckchtjb";
            ds.Tables.Add(dt);
            string gsmc = "";
            // The company name comes from dll.Pub.zbMc only when dll.Pub.iPrintZbMc is exactly 1.
            // Any other value uses dll.Pub.softuser.mc.
            if (dll.Pub.iPrintZbMc == 1) {
                gsmc = dll.Pub.zbMc;
            }
            else {
                gsmc = dll.Pub.softuser.mc;
            }
            // Each parameter is a single string in "name|value" form, such as "s1|货品条形码" (product
            // barcode). The list order is gsmc, s1, x1 and then p1 to p10.
            ArrayList al = new ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            al.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            // p1 to p3 take the Text of lblzdy1cz, lblzdy2cz and lblzdy3cz as it stands at the
            // moment of printing. Whatever those labels show then is what the label gets.
            al.Add(string.Format("{0}|{1}", "p1", lblzdy1cz.Text));
            al.Add(string.Format("{0}|{1}", "p2", lblzdy2cz.Text));
            al.Add(string.Format("{0}|{1}", "p3", lblzdy3cz.Text));
            // p4 is "制表日期：" (tabulation date) followed by today's date in yyyy-MM-dd form. p5 is
            // "制表人：" (preparer) followed by dll.Pub.PubCzy.Name.
            al.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"))));
            al.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", dll.Pub.PubCzy.Name)));
            // p6 to p10 are added with empty values, so every handler sends all ten p entries even
            // when they are unused.
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
            // al1 holds one empty string and is passed as the fourth argument to Frmfrpt.
            ArrayList al1 = new ArrayList();
            al1.Add("");
            // The window is opened with Show rather than ShowDialog, so this handler returns at
            // once. The operator can keep working in this form while the report window stays open.
            Frmfrpt fp = new Frmfrpt(dt, "hptmz1.frx", al, al1);
            fp.Show();
        }
        #endregion

        #region 标签自定义尺寸ToolStripMenuItem_Click
        //货品条形码标签
        private void 标签自定义尺寸ToolStripMenuItem_Click(object sender, EventArgs e) {
            // This variant never creates hptmz1.frx. If the file is absent it returns without a
            // message, so it works only after the copy-count variant has created the file or after
            // the file has been put in place.
            if (!File.Exists(dll.Pub.AppPath + "hptmz1.frx")) {
                return;
            }
            if (!F.qxpassByDt(4, "i07")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            // Rows come from GetDgvToTableForKcsl, which takes only the grid. This handler has no
            // prompt, and no copy count reaches the data.
            DataTable dt = GetDgvToTableForKcsl(Dgv);
            dt.TableName = "ckchtjb";
            ds.Tables.Add(dt);
            string gsmc = "";
            if (dll.Pub.iPrintZbMc == 1) {
                gsmc = dll.Pub.zbMc;
            }
            else {
                gsmc = dll.Pub.softuser.mc;
            }
            ArrayList al = new ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            al.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", lblzdy1cz.Text));
            al.Add(string.Format("{0}|{1}", "p2", lblzdy2cz.Text));
            al.Add(string.Format("{0}|{1}", "p3", lblzdy3cz.Text));
            al.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"))));
            al.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", dll.Pub.PubCzy.Name)));
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList al1 = new ArrayList();
            al1.Add("");
            Frmfrpt fp = new Frmfrpt(dt, "hptmz1.frx", al, al1);
            fp.Show();
        }
        #endregion

        #region toolStripMenuItem7_Click
        //A4纸标签
        private void toolStripMenuItem7_Click(object sender, EventArgs e) {
            // This handler does no template existence check, unlike the two hptmz1.frx handlers.
            // It checks permission and goes straight to building the data.
            if (!F.qxpassByDt(4, "i07")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            // It uses the same row source as the handler above, GetDgvToTableForKcsl with no copy
            // prompt.
            DataTable dt = GetDgvToTableForKcsl(Dgv);
            dt.TableName = "ckchtjb";
            ds.Tables.Add(dt);
            string gsmc = "";
            if (dll.Pub.iPrintZbMc == 1) {
                gsmc = dll.Pub.zbMc;
            }
            else {
                gsmc = dll.Pub.softuser.mc;
            }
            ArrayList al = new ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            al.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", lblzdy1cz.Text));
            al.Add(string.Format("{0}|{1}", "p2", lblzdy2cz.Text));
            al.Add(string.Format("{0}|{1}", "p3", lblzdy3cz.Text));
            al.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"))));
            al.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", dll.Pub.PubCzy.Name)));
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList al1 = new ArrayList();
            al1.Add("");
            // The template hptm210x297.frx is also used by 标签A4纸ToolStripMenuItem_Click, which
            // differs only in asking for a copy count.
            Frmfrpt fp = new Frmfrpt(dt, "hptm210x297.frx", al, al1);
            fp.Show();
        }
        #endregion

        #region toolStripMenuItem6_Click
        //40MM标签
        private void toolStripMenuItem6_Click(object sender, EventArgs e) {
            // Permission is checked before any grid data is read, the same as in the other label
            // handlers.
            if (!F.qxpassByDt(4, "i07")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            // The table is built without a copy count; compare x40mm标签ToolStripMenuItem_Click,
            // which feeds the same template through GetDgvToTable.
            DataTable dt = GetDgvToTableForKcsl(Dgv);
            dt.TableName = "ckchtjb";
            ds.Tables.Add(dt);
            string gsmc = "";
            if (dll.Pub.iPrintZbMc == 1) {
                gsmc = dll.Pub.zbMc;
            }
            else {
                gsmc = dll.Pub.softuser.mc;
            }
            ArrayList al = new ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            al.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", lblzdy1cz.Text));
            al.Add(string.Format("{0}|{1}", "p2", lblzdy2cz.Text));
            al.Add(string.Format("{0}|{1}", "p3", lblzdy3cz.Text));
            al.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"))));
            al.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", dll.Pub.PubCzy.Name)));
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList al1 = new ArrayList();
            al1.Add("");
            // The template hptm50x40.frx is shared with x40mm标签ToolStripMenuItem_Click.
            Frmfrpt fp = new Frmfrpt(dt, "hptm50x40.frx", al, al1);
            fp.Show();
        }
        #endregion

        #region toolStripMenuItem5_Click
        //30MM标签
        private void toolStripMenuItem5_Click(object sender, EventArgs e) {
            if (!F.qxpassByDt(4, "i07")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            // The table comes from the no-prompt source, so each run gets whatever
            // GetDgvToTableForKcsl derives from the grid alone.
            DataTable dt = GetDgvToTableForKcsl(Dgv);
            dt.TableName = "ckchtjb";
            ds.Tables.Add(dt);
            string gsmc = "";
            if (dll.Pub.iPrintZbMc == 1) {
                gsmc = dll.Pub.zbMc;
            }
            else {
                gsmc = dll.Pub.softuser.mc;
            }
            ArrayList al = new ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            al.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", lblzdy1cz.Text));
            al.Add(string.Format("{0}|{1}", "p2", lblzdy2cz.Text));
            al.Add(string.Format("{0}|{1}", "p3", lblzdy3cz.Text));
            al.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"))));
            al.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", dll.Pub.PubCzy.Name)));
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList al1 = new ArrayList();
            al1.Add("");
            // The template hptm40x30.frx is shared with 标签ToolStripMenuItem_Click, the copy-count
            // variant.
            Frmfrpt fp = new Frmfrpt(dt, "hptm40x30.frx", al, al1);
            fp.Show();
        }
        #endregion

        #region toolStripMenuItem3_Click
        //20MM标签
        private void toolStripMenuItem3_Click(object sender, EventArgs e) {
            if (!F.qxpassByDt(4, "i07")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            // This handler takes the same path as the previous no-prompt handlers. Only the
            // template passed to Frmfrpt is different.
            DataTable dt = GetDgvToTableForKcsl(Dgv);
            dt.TableName = "ckchtjb";
            ds.Tables.Add(dt);
            string gsmc = "";
            if (dll.Pub.iPrintZbMc == 1) {
                gsmc = dll.Pub.zbMc;
            }
            else {
                gsmc = dll.Pub.softuser.mc;
            }
            ArrayList al = new ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            al.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", lblzdy1cz.Text));
            al.Add(string.Format("{0}|{1}", "p2", lblzdy2cz.Text));
            al.Add(string.Format("{0}|{1}", "p3", lblzdy3cz.Text));
            al.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"))));
            al.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", dll.Pub.PubCzy.Name)));
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList al1 = new ArrayList();
            al1.Add("");
            // The template hptm30x18.frx is shared with 标签30x18MMToolStripMenuItem_Click, which
            // asks for copies first.
            Frmfrpt fp = new Frmfrpt(dt, "hptm30x18.frx", al, al1);
            fp.Show();
        }
        #endregion

        #region 标签A4纸ToolStripMenuItem_Click
        /// <summary>
        /// This is the copy-count counterpart of toolStripMenuItem7_Click on the same A4 template.
        /// Here the permission check comes before the prompt, so an operator without permission is
        /// never asked for a number.
        /// </summary>
        private void 标签A4纸ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!F.qxpassByDt(4, "i07")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string iCopyCount = "";
            // The prompt defaults to "1". For example, typing "3" passes the numeric check and
            // sends 3 to GetDgvToTable.
            iCopyCount = Microsoft.VisualBasic.Interaction.InputBox("请输入要打印的份数：", "小提示", "1", -1, -1);
            if (string.IsNullOrEmpty(iCopyCount) || !F.IsNumberByRegex(iCopyCount)) {
                iCopyCount = "1";
            }
            int iCopy = Convert.ToInt32(iCopyCount);
            if (iCopy < 1) {
                iCopy = 1;
            }

            DataSet ds = new DataSet();
            // How many copies the count produces depends entirely on GetDgvToTable, which receives
            // it as its third argument.
            DataTable dt = GetDgvToTable(Dgv, false,iCopy);
            dt.TableName = "ckchtjb";
            ds.Tables.Add(dt);
            string gsmc = "";
            if (dll.Pub.iPrintZbMc == 1) {
                gsmc = dll.Pub.zbMc;
            }
            else {
                gsmc = dll.Pub.softuser.mc;
            }
            ArrayList al = new ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            al.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", lblzdy1cz.Text));
            al.Add(string.Format("{0}|{1}", "p2", lblzdy2cz.Text));
            al.Add(string.Format("{0}|{1}", "p3", lblzdy3cz.Text));
            al.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"))));
            al.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", dll.Pub.PubCzy.Name)));
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList al1 = new ArrayList();
            al1.Add("");
            Frmfrpt fp = new Frmfrpt(dt, "hptm210x297.frx", al, al1);
            fp.Show();
        }
        #endregion

        #region x40mm标签ToolStripMenuItem_Click
        private void x40mm标签ToolStripMenuItem_Click(object sender, EventArgs e) {
            // A denied operator gets the notice and sees no copy prompt.
            if (!F.qxpassByDt(4, "i07")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string iCopyCount = "";
            iCopyCount = Microsoft.VisualBasic.Interaction.InputBox("请输入要打印的份数：", "小提示", "1", -1, -1);
            if (string.IsNullOrEmpty(iCopyCount) || !F.IsNumberByRegex(iCopyCount)) {
                iCopyCount = "1";
            }
            // Convert.ToInt32 runs only on text that has already passed the regex check or been
            // reset to "1".
            int iCopy = Convert.ToInt32(iCopyCount);
            if (iCopy < 1) {
                iCopy = 1;
            }

            DataSet ds = new DataSet();
            // This is the copy-aware counterpart of toolStripMenuItem6_Click. Both handlers render
            // hptm50x40.frx.
            DataTable dt = GetDgvToTable(Dgv, false, iCopy);
            dt.TableName = "ckchtjb";
            ds.Tables.Add(dt);
            string gsmc = "";
            if (dll.Pub.iPrintZbMc == 1) {
                gsmc = dll.Pub.zbMc;
            }
            else {
                gsmc = dll.Pub.softuser.mc;
            }
            ArrayList al = new ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            al.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", lblzdy1cz.Text));
            al.Add(string.Format("{0}|{1}", "p2", lblzdy2cz.Text));
            al.Add(string.Format("{0}|{1}", "p3", lblzdy3cz.Text));
            al.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"))));
            al.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", dll.Pub.PubCzy.Name)));
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList al1 = new ArrayList();
            al1.Add("");
            // Only the template name separates this handler from the other copy-count handlers.
            Frmfrpt fp = new Frmfrpt(dt, "hptm50x40.frx", al, al1);
            fp.Show();
        }
        #endregion

        #region 标签ToolStripMenuItem_Click
        private void 标签ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!F.qxpassByDt(4, "i07")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string iCopyCount = "";
            // A blank or cancelled answer here again becomes one copy.
            iCopyCount = Microsoft.VisualBasic.Interaction.InputBox("请输入要打印的份数：", "小提示", "1", -1, -1);
            if (string.IsNullOrEmpty(iCopyCount) || !F.IsNumberByRegex(iCopyCount)) {
                iCopyCount = "1";
            }
            int iCopy = Convert.ToInt32(iCopyCount);
            if (iCopy < 1) {
                iCopy = 1;
            }

            DataSet ds = new DataSet();
            // This is the copy-aware counterpart of toolStripMenuItem5_Click; both use
            // hptm40x30.frx.
            DataTable dt = GetDgvToTable(Dgv, false, iCopy);
            dt.TableName = "ckchtjb";
            ds.Tables.Add(dt);
            string gsmc = "";
            if (dll.Pub.iPrintZbMc == 1) {
                gsmc = dll.Pub.zbMc;
            }
            else {
                gsmc = dll.Pub.softuser.mc;
            }
            ArrayList al = new ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            al.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", lblzdy1cz.Text));
            al.Add(string.Format("{0}|{1}", "p2", lblzdy2cz.Text));
            al.Add(string.Format("{0}|{1}", "p3", lblzdy3cz.Text));
            al.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"))));
            al.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", dll.Pub.PubCzy.Name)));
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList al1 = new ArrayList();
            al1.Add("");
            // Like every label handler in this file, it opens the report non-modally and keeps no
            // reference to the window.
            Frmfrpt fp = new Frmfrpt(dt, "hptm40x30.frx", al, al1);
            fp.Show();
        }
        #endregion

        #region 标签30x18MMToolStripMenuItem_Click
        private void 标签30x18MMToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!F.qxpassByDt(4, "i07")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string iCopyCount = "";
            // The same parse-and-clamp sequence as the handlers above turns the answer into an
            // iCopy of at least 1.
            iCopyCount = Microsoft.VisualBasic.Interaction.InputBox("请输入要打印的份数：", "小提示", "1", -1, -1);
            if (string.IsNullOrEmpty(iCopyCount) || !F.IsNumberByRegex(iCopyCount)) {
                iCopyCount = "1";
            }
            int iCopy = Convert.ToInt32(iCopyCount);
            if (iCopy < 1) {
                iCopy = 1;
            }

            DataSet ds = new DataSet();
            // This is the copy-aware counterpart of toolStripMenuItem3_Click; both use
            // hptm30x18.frx.
            DataTable dt = GetDgvToTable(Dgv, false, iCopy);
            dt.TableName = "ckchtjb";
            ds.Tables.Add(dt);
            string gsmc = "";
            if (dll.Pub.iPrintZbMc == 1) {
                gsmc = dll.Pub.zbMc;
            }
            else {
                gsmc = dll.Pub.softuser.mc;
            }
            ArrayList al = new ArrayList();
            al.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            al.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            al.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            al.Add(string.Format("{0}|{1}", "p1", lblzdy1cz.Text));
            al.Add(string.Format("{0}|{1}", "p2", lblzdy2cz.Text));
            al.Add(string.Format("{0}|{1}", "p3", lblzdy3cz.Text));
            al.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"))));
            al.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", dll.Pub.PubCzy.Name)));
            al.Add(string.Format("{0}|{1}", "p6", ""));
            al.Add(string.Format("{0}|{1}", "p7", ""));
            al.Add(string.Format("{0}|{1}", "p8", ""));
            al.Add(string.Format("{0}|{1}", "p9", ""));
            al.Add(string.Format("{0}|{1}", "p10", ""));
            ArrayList al1 = new ArrayList();
            al1.Add("");
            // The last label handler follows the same pattern: the table, the parameter list and
            // al1 all go to Frmfrpt in one call.
            Frmfrpt fp = new Frmfrpt(dt, "hptm30x18.frx", al, al1);
            fp.Show();
        }
        #endregion

        /// <summary>
        /// Double-clicks on the header row (RowIndex -1) or on the new-row placeholder are ignored.
        /// Otherwise the text of the "bm" cell in the clicked row is passed to F.showPic.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            DataGridView dgv = this.Dgv;
            // The new-row test uses CurrentRow, while the value is read from e.RowIndex. When
            // menu_Showpic_Click calls this method, both refer to the selected row.
            if ((e.RowIndex != -1 && dgv.CurrentRow.Index != -1) && dgv.CurrentRow.Index != dgv.NewRowIndex) {
                F.showPic(dgv["bm", e.RowIndex].Value.ToString());
            }
        }
        /// <summary>
        /// Sorting is numeric for these fourteen columns: bm, kcsl, kcjj, kcje, zjrkj, zjckj, zdkc,
        /// zgkc, szz1, szz2, sccbje, scxsje, scmlr and zsmlr. Take "10" and "9": as text "10" sorts
        /// first, but here 10 − 9 = 1 gives 1, so 9 comes first ascending. Other columns keep the
        /// grid's default comparison because Handled stays false for them.
        /// </summary>
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e) {
            DataGridView dgv = this.Dgv;
            if ((((dgv.Columns[e.Column.Index].Name == "bm" || dgv.Columns[e.Column.Index].Name == "kcsl") || dgv.Columns[e.Column.Index].Name == "kcjj") || dgv.Columns[e.Column.Index].Name == "kcje") || (dgv.Columns[e.Column.Index].Name == "zjrkj") || (dgv.Columns[e.Column.Index].Name == "zjckj") || (dgv.Columns[e.Column.Index].Name == "zdkc") || (dgv.Columns[e.Column.Index].Name == "zgkc") || (dgv.Columns[e.Column.Index].Name == "szz1") || (dgv.Columns[e.Column.Index].Name == "szz2") || (dgv.Columns[e.Column.Index].Name == "sccbje") || (dgv.Columns[e.Column.Index].Name == "scxsje") || (dgv.Columns[e.Column.Index].Name == "scmlr") || (dgv.Columns[e.Column.Index].Name == "zsmlr")) {
                // Handled is set only after SortResult has been computed. If converting either
                // value throws, the grid falls back to its default comparison for that pair.
                try {
                    // The result is the sign of the difference: 1 when the first value is larger,
                    // -1 when it is smaller, and 0 when the values are equal.
                    e.SortResult = ((Convert.ToDecimal(F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2)) > 0M)) ? 1 : ((Convert.ToDecimal(F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2)) < 0M)) ? -1 : 0;
                    e.Handled = true;
                }

                catch { }
            }
        }


        //查看图片
        private void menu_Showpic_Click(object sender, EventArgs e) {
            // With no selected row there is no "bm" value to look up, so the handler returns.
            if (this.Dgv.CurrentRow == null) {
                return;
            }
            // The double-click logic is reused by building event args for column 0 and the current
            // row index. This shows the picture for the "bm" cell of the selected row.
            Dgv_CellDoubleClick(this.Dgv, new DataGridViewCellEventArgs(0, this.Dgv.CurrentRow.Index));
        }
    }
}
