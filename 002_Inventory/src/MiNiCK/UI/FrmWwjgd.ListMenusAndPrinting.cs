/*
 * Event handlers for the outsourced-order form. Print menu items pass fixed template names to
 * PrintDan or PrintDanNew, list-grid handlers sort, copy and tick rows, and toolbar handlers merge
 * orders, export them and lay out columns. Two grids are used throughout: dgvlb for the order list
 * and dgvmx for the lines of one order, with Tc's selected index choosing between them for column
 * settings. timer1_Tick runs once to fill date ranges, filter combos and custom column captions
 * before the first Bt_Cz_Click. The merge handler reads ticked dgvlb rows, rebuilds their lines
 * from tb_206 into one new order, then deletes the originals from tb_205 and tb_206.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using dll;
using System.IO;

using System.Reflection.Emit;
using NPOI;
using NPOI.XSSF.UserModel;
using NPOI.XSSF;
using NPOI.SS.UserModel;

using System.Data.Common;
using System.Data.SqlClient;
using System.Management;

namespace MiNiCK.UI
{
    public partial class FrmWwjgd : Form
    {
        /// <summary>
        /// Only a click on the header of the "chk" column is acted on; clicks on other headers keep
        /// the grid's normal behaviour, such as sorting through dgvlb_SortCompare.
        /// </summary>
        private void dgvlb_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "chk")
            {
                F.ChekCellAll(dgv);            
            }
        }

        /// <summary>
        /// Each PrintDan handler passes a fixed template base name. Going by the item names,
        /// sctzd02b goes with 240x140, sctzd03b with 240x93 and sctzd01b with A4, and the suffixes
        /// _z1 to _z5 pick the five custom variants of each.
        /// </summary>
        private void 标准240x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b");
        }

        private void 自一240x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b_z1");
        }

        private void 自二240x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b_z2");
        }

        private void 自三240x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b_z3");
        }

        private void 自四240x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b_z4");
        }

        private void 自五240x140ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd02b_z5");
        }

        private void 标准240x93ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd03b");
        }

        private void 自一240xToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd03b_z1");
        }

        private void 自二240x93ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd03b_z2");
        }

        private void 自三240x93ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd03b_z3");
        }

        private void 自四240x93ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd03b_z4");
        }

        private void 自五240x93ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd03b_z5");
        }

        private void 标准A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd01b");
        }

        private void 自一A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd01b_z1");
        }

        private void 自二A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd01b_z2");
        }

        private void 自三A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd01b_z3");
        }

        private void 自四A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd01b_z4");
        }

        private void 自五A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDan("sctzd01b_z5");
        }

        /// <summary>
        /// Unlike PrintDan, PrintDanNew receives full .frx file names; the PrintDanNew handlers in
        /// this file differ only in the file they pass.
        /// </summary>
        private void tsbPrint21_24_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx.frx");
        }

        private void tsbPrint19_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx190.frx");
        }

        /// <summary>
        /// The selector opens with mode 1 here and mode 2 in btn_Select2_Click. The result comes
        /// back through myEvent to s_r_xgdw or s_r_xgdw2, and ShowDialog blocks until the selector
        /// closes.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            dll.FrmSelectXgdw myFrm = new dll.FrmSelectXgdw(1, "");
            myFrm.myEvent += new dll.d_r_xgdw(this.s_r_xgdw);
            myFrm.ShowDialog();
        }

        private void btn_Select2_Click(object sender, EventArgs e)
        {
            dll.FrmSelectXgdw myFrm = new dll.FrmSelectXgdw(2, "");
            myFrm.myEvent += new dll.d_r_xgdw(this.s_r_xgdw2);
            myFrm.ShowDialog();
        }

        private void dtxdrq_ValueChanged(object sender, EventArgs e)
        {
            // Reacts only when tsbBC is visible and isAdd is false; otherwise a date change never
            // touches txtscdh.
            if (tsbBC.Visible && isAdd == false)
            {
                DateTime dt = dtxdrq.Value;
                // Tag holds the date to compare against, and only the yyyy-MM-dd parts are
                // compared. A change of time of day alone keeps the number, while a change of day
                // shows a notice and generates a new number with prefix "WT" for the new date.
                if (dt.ToString("yyyy-MM-dd") != Convert.ToDateTime(dtxdrq.Tag.ToString()).ToString("yyyy-MM-dd"))
                {
                    MessageBox.Show("请注意：您修改了单据日期，单据号码将会发生改变！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtscdh.Text = F.GetNewWwjgDanID(dtxdrq.Value, "WT", 1);
                }
            }
        }

        /// <summary>
        /// The personal template is sctzdmxz1.frx under dll.Pub.AppPath. On first use it is made as
        /// a copy of the standard sctzdmx.frx, and later calls print the existing copy, so edits
        /// made to it are kept. If neither file exists the handler returns without a message, and
        /// any exception, for example from the copy, is swallowed.
        /// </summary>
        private void 打印我的专用模版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!File.Exists(string.Format("{0}sctzdmx{1}.frx", dll.Pub.AppPath, "z1")))
                {
                    if (File.Exists(string.Format("{0}sctzdmx.frx", dll.Pub.AppPath)))
                    {
                        File.Copy(string.Format("{0}sctzdmx.frx", dll.Pub.AppPath), string.Format("{0}sctzdmx{1}.frx", dll.Pub.AppPath, "z1"));
                    }
                    else
                    {
                        return;
                    }
                }
                // The name printed is the file that the check above found or created.
                PrintDanNew(string.Format("sctzdmx{0}.frx", "z1"));
            }
            catch
            {
            }
        }

        private void dgvlb_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            System.Windows.Forms.DataGridView dgv = this.dgvlb;
            // Gives numeric order to the scsl, szz1 and szz2 columns by comparing the decimals
            // returned by F.StrToDecimal. For values "10" and "9" the difference is positive, so 9
            // sorts before 10 ascending, whereas text order would put "10" first. Other columns
            // leave Handled false and fall back to the grid's own comparison, as does any pair
            // whose conversion throws.
            if (dgv.Columns[e.Column.Index].Name == "scsl" || dgv.Columns[e.Column.Index].Name == "szz1" || dgv.Columns[e.Column.Index].Name == "szz2")
            {
                try
                {
                    // The sign of the difference is reduced to exactly 1, -1 or 0, so equal values
                    // compare as 0 and the grid keeps its own tie handling.
                    e.SortResult = F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2) > 0 ? 1 : (F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2) < 0 ? -1 : 0);
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// rMnu01 copies from the list grid; rMnu_dgvdandetail_01_Click makes the same call for the
        /// detail grid.
        /// </summary>
        private void rMnu01_Click(object sender, EventArgs e)
        {
            F.doCopy_rightKey(dgvlb);
        }

        private void dgvmx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            System.Windows.Forms.DataGridView dgv = dgvmx;
            // Double-clicks on the header (row -1) are ignored, and so is any double-click while
            // the current row is the new-row placeholder. Otherwise the bm cell of the clicked row
            // is handed to F.showPic.
            if (e.RowIndex != -1)
            {
                if (dgv.CurrentRow.Index != -1)
                {
                    if (dgv.CurrentRow.Index != dgv.NewRowIndex)
                    {
                        F.showPic(dgv["bm", e.RowIndex].Value.ToString());
                    }
                }
            }
        }

        private void 打印240x93毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx240x93.frx");
        }

        private void 打印240x140毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx240x140.frx");
        }

        private void 打印240x280毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx240x280.frx");
        }

        private void tsb_hbScd_Click(object sender, EventArgs e)
        {
            // Merging needs two separate checks to pass, F.qxpassByDt(52, ...) with i02 and with
            // i04, followed by a Yes on the confirmation. Any failure returns before a row is
            // read.
            if (F.qxpassByDt(52,"i02") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (F.qxpassByDt(52, "i04") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (DialogResult.Yes != MessageBox.Show("此操作会将2张或更多属于同一委外部门，并且没有审核，没有结单的委外单合并成一张委外单（会将原来的多张委外单删除），之后一起进行领料委外加工从而尽量减少同一委外部门多次下单的问题，更加节省人力物力资源！\r\n您是否要继续进行此操作？", "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            string scbm_str = string.Empty;
            System.Collections.Generic.List<string> OkIds = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> OkMxs = new System.Collections.Generic.List<string>();
            DataGridView dgv = dgvlb;
            // Only the list tab (Tc index 0) is processed; on any other tab the handler ends
            // silently after the confirmation.
            if (Tc.SelectedIndex == 0)
            {
                foreach (DataGridViewRow r in dgv.Rows)
                {
                    System.Windows.Forms.DataGridViewCheckBoxCell chk = (System.Windows.Forms.DataGridViewCheckBoxCell)r.Cells["chk"];
                    // EditedFormattedValue is read so that a tick still being edited already
                    // counts, before it is committed to the cell value.
                    if ((bool)chk.EditedFormattedValue != false)
                    {
                        string scbm_one = r.Cells["scbm"].Value.ToString();
                        // The first ticked row fixes scbm_str. Each later ticked row must carry
                        // the same scbm, or the whole merge is abandoned before anything is
                        // written.
                        if (string.IsNullOrEmpty(scbm_str))
                        {
                            scbm_str = scbm_one;
                        }
                        else
                        {
                            if (scbm_str != scbm_one)
                            {
                                MessageBox.Show("合并功能需要选勾选的所有单据同时满足以下几个条件才可以进行合并！\r\n1.所有单据的委外部门必须是同一个\r\n2所有单据都必须没有审核，没有结单！", "小贴士：委外单对应多个委外部门，不允许操作", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }

                        string scdh_one = r.Cells["scdh"].Value.ToString();
                        // An order qualifies only if tb_205 has a row with its number whose s08,
                        // s11 and s12 all equal '-'; the message describes these as not audited
                        // and not closed. A single failing order aborts the merge, and quotes in
                        // the number are doubled before it goes into the SQL text.
                        if (F.Exist(string.Format("select top 1 id from tb_205 where s08='-' and s11='-' and s12='-' and s01='{0}'", scdh_one.Replace("'", "''"))) == true)
                        {
                            OkIds.Add(scdh_one);
                        }
                        else
                        {
                            MessageBox.Show("合并功能需要选勾选的所有单据同时满足以下几个条件才可以进行合并！\r\n1.所有单据的委外部门必须是同一个！\r\n2所有单据都必须没有审核，没有结单！\r\n3.至少需要2张符合以上条件的委外单！", "小贴士：有委外单已经审核了或者结单了，不允许操作", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                
                // With fewer than two qualifying orders nothing is merged and no message is shown.
                if (OkIds.Count > 1)
                {
                    for (int i = 0; i < OkIds.Count; i++)
                    {
                        // Each order's lines are read from tb_206 by s10 as the four columns i01,
                        // s01, d01 and s09, and each row comes back as one string that is split
                        // into fields below.
                        ArrayList a = dbSub.GetStrLst(string.Format("select i01,s01,d01,s09 from tb_206 where s10='{0}'", OkIds[i].ToString().Replace("'", "''")), 4);
                        if (a.Count > 0)
                        {
                            for (int j = 0; j < a.Count; j++)
                            {
                                string[] oneSub = a[j].ToString().Split(dll.Pub.ch);
                                bool d_Ok = false;
                                for (int k = 0; k < OkMxs.Count; k++)
                                {
                                    string[] x0 = OkMxs[k].Split(dll.Pub.ch);
                                    if (x0[0] == oneSub[0])
                                    {
                                        OkMxs[k] = string.Format("{0}|{1}|{2}|{3}", oneSub[0], oneSub[1], F.StrToDecimal(oneSub[2]) + F.StrToDecimal(x0[2]), "");
                                        d_Ok = true;
                                    }
                                }
                                if (d_Ok == false)
                                {
                                    OkMxs.Add(string.Format("{0}|{1}|{2}|{3}", oneSub[0], oneSub[1], oneSub[2], oneSub[3]));
                                }
                            }
                        }
                    }
                    if (OkMxs.Count > 0)
                    {
                        // The new order gets a number generated for the current date with prefix
                        // "WT". The save also receives the shared scbm_str, the current operator's
                        // name, the remark "合并单据" and a due date ten days after now.
                        string danId = F.GetNewWwjgDanID(System.DateTime.Now, "WT", 1);
                        int AddOk = F.SaveSczzDanToDB_FromKhddFx(true,OkMxs, danId, string.Empty, "", "", scbm_str, "", "", dll.Pub.PubCzy.Name, "-", "合并单据", 0m, System.DateTime.Now, System.DateTime.Now.AddDays(10));
                        // The originals are deleted only after the save returns a positive count.
                        // Header rows from tb_205 by s01 and line rows from tb_206 by s10 are all
                        // passed to one ExeSqlNonQuery call, and Bt_Cz_Click is then run, as at
                        // startup, before the merged count is reported.
                        if (AddOk > 0)
                        {
                            ArrayList ats = new System.Collections.ArrayList();
                            for (int j = 0; j < OkIds.Count; j++)
                            {
                                ats.Add(string.Format("delete from tb_205 where s01='{0}'", OkIds[j].ToString().Replace("'", "''")));
                                ats.Add(string.Format("delete from tb_206 where s10='{0}'", OkIds[j].ToString().Replace("'", "''")));

                            }
                            dbSub.ExeSqlNonQuery(ats);
                            Bt_Cz_Click(this.Bt_Cz, null);
                            MessageBox.Show(string.Format("已经将{0}张委外单，成功合并成了1张委外单！请检查数据是否正确后，进行审核及下一步操作！", OkIds.Count), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("操作失败，没有单据生成！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one "id|bm|qty|" string per dgvmx line and asks F.GetYuJiWcDays for a day count,
        /// which is added to the order date dtxdrq to set dtyjwcrq. A failure anywhere, such as a
        /// non-numeric Tag, leaves dtyjwcrq unchanged.
        /// </summary>
        private void btJs_Click(object sender, EventArgs e)
        {
            try
            {
                System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                // Rows.Count - 1 leaves out the last grid row, which is the new-row placeholder
                // when the grid allows adding rows.
                for (int i = 0; i < this.dgvmx.Rows.Count - 1; i++)
                {
                    int mxID = -1;
                    string scbm = "";
                    string sybm = "";
                    string sl = "0";
                    // The line id comes from the bm cell's Tag, and Convert.ToInt32 turns a null
                    // Tag into 0; the sybm field is always sent empty.
                    mxID = System.Convert.ToInt32(this.dgvmx.Rows[i].Cells["bm"].Tag);
                    scbm = this.dgvmx.Rows[i].Cells["bm"].EditedFormattedValue.ToString();
                    sl = this.dgvmx.Rows[i].Cells["sl"].EditedFormattedValue.ToString();
                    list.Add(string.Format("{0}|{1}|{2}|{3}", new object[]
					{
						mxID,
						scbm,
						sl,
						sybm
					}));
                }
                this.dtyjwcrq.Value = this.dtxdrq.Value.AddDays(F.GetYuJiWcDays(list));
            }
            catch
            {
            }
        }

        private void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            // Exporting needs right i06; the whole list grid is passed together with the title
            // "委外单列表".
            if (F.qxpassByDt(52, "i06") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataGridView dgv = this.dgvlb;
            F.CreateYunRpt(dgv, "委外单列表");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this a one-shot step, so the setup below runs only
            // once however the timer was started.
            timer1.Enabled = false;
            UnEditUI();
            dtFrom.Value = F.FirstDay(System.DateTime.Now);
            dtTo.Value = System.DateTime.Now;
            dtyjwcrqfrom.Value = F.FirstDay(System.DateTime.Now);
            dtyjwcrqto.Value = F.LastDay(System.DateTime.Now);

            // Each gxf combo starts at index 1 and cmbFw at index 0. These combos therefore need
            // at least two items and one item respectively when this runs, or setting
            // SelectedIndex throws.
            gxfddkh.SelectedIndex = 1;
            gxfscbm.SelectedIndex = 1;
            gxfscdh.SelectedIndex = 1;
            gxfysdh.SelectedIndex = 1;
            gxfjbr.SelectedIndex = 1;
            gxfzdr.SelectedIndex = 1;
            gxfshr.SelectedIndex = 1;
            gxfjdr.SelectedIndex = 1;
            gxfdjfz.SelectedIndex = 1;
            gxfdanzdy1.SelectedIndex = 1;
            cmbFw.SelectedIndex = 0;
            gxfscsl.SelectedIndex = 1;
            // The three person filters share the tb_06 list, while jbrcz takes the distinct s06
            // values already used on tb_205 orders.
            F.setDbtocmb("select s01 from tb_06 order by s01", this.cmbjdr, 1);
            F.setDbtocmb("select s01 from tb_06 order by s01", this.zdrcz, 1);
            F.setDbtocmb("select s01 from tb_06 order by s01", this.shrcz, 1);
            F.setDbtocmb("select distinct s06 from tb_205 order by s06", this.jbrcz, 1);

            // ddkhcz is filled from tb_02 rows with i01 = 0, excluding the placeholder text, and
            // is then passed to F.setDbtocmb_ForXgdw with type 1. scbmcz gets the same call with
            // type 2, matching the selector modes in btn_Select_Click and btn_Select2_Click.
            F.setDbtocmb("select s01 from tb_02 where i01=0 and s01<>'请选择供应商' order by s01", this.ddkhcz, 1);
            F.setDbtocmb_ForXgdw(ddkhcz, 0, 1);
            F.setDbtocmb_ForXgdw(scbmcz, 0, 2);

            F.setDbtocmb("select s13 from tb_205 where i99=0 order by s13", this.txtdanzdy1_cz, 1);
            string zdyname = "";
            // The custom-column settings are held in s01 of the tb_07 row with i99 = 1901, as a
            // caption and a visibility flag for each of five columns.
            zdyname = dbSub.GetOneStr("select s01 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(zdyname))
            {
                // The default names all five columns visibly. Writing into an existing row keeps only
                // one settings row.
                zdyname = "自定义一|1|自定义二|1|自定义三|1|自定义四|1|自定义五|1";
                ArrayList at = new System.Collections.ArrayList();
                at.Add(string.Format(dbSub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s01='{0}' where i99=1901" : "insert into tb_07 (s01,i99) values ('{0}',1901)", zdyname));
                dbSub.ExeSqlNonQuery(at);
            }
            // After splitting, indexes 0, 2, 4, 6 and 8 are captions and indexes 1, 3, 5, 7 and 9
            // are flags, with "1" meaning shown. The stored value must have at least ten fields,
            // or the indexing below throws.
            string[] zdyOkName = zdyname.Trim().Split(dll.Pub.ch);
            dgvmx.Columns["dgvMx_s01"].HeaderText = zdyOkName[0].Trim();
            dgvmx.Columns["dgvMx_s02"].HeaderText = zdyOkName[2].Trim();
            dgvmx.Columns["dgvMx_s03"].HeaderText = zdyOkName[4].Trim();
            dgvmx.Columns["dgvMx_s04"].HeaderText = zdyOkName[6].Trim();
            dgvmx.Columns["dgvMx_s05"].HeaderText = zdyOkName[8].Trim();

            dgvlb.Columns["dgvlb_zdy1"].HeaderText = zdyOkName[0].Trim();
            dgvlb.Columns["dgvlb_zdy2"].HeaderText = zdyOkName[2].Trim();
            dgvlb.Columns["dgvlb_zdy3"].HeaderText = zdyOkName[4].Trim();
            dgvlb.Columns["dgvlb_zdy4"].HeaderText = zdyOkName[6].Trim();
            dgvlb.Columns["dgvlb_zdy5"].HeaderText = zdyOkName[8].Trim();

            // Each detail column's visibility follows its flag, and the matching list column
            // copies it, so after this step dgvlb and dgvmx show the same custom columns.
            if (zdyOkName[1].Trim() == "1")
            {
                dgvmx.Columns["dgvMx_s01"].Visible = true;
            }
            else
            {
                dgvmx.Columns["dgvMx_s01"].Visible = false;
            }
            dgvlb.Columns["dgvlb_zdy1"].Visible = dgvmx.Columns["dgvMx_s01"].Visible;
            if (zdyOkName[3].Trim() == "1")
            {
                dgvmx.Columns["dgvMx_s02"].Visible = true;
            }
            else
            {
                dgvmx.Columns["dgvMx_s02"].Visible = false;
            }
            dgvlb.Columns["dgvlb_zdy2"].Visible = dgvmx.Columns["dgvMx_s02"].Visible;
            if (zdyOkName[5].Trim() == "1")
            {
                dgvmx.Columns["dgvMx_s03"].Visible = true;
            }
            else
            {
                dgvmx.Columns["dgvMx_s03"].Visible = false;
            }
            dgvlb.Columns["dgvlb_zdy3"].Visible = dgvmx.Columns["dgvMx_s03"].Visible;
            if (zdyOkName[7].Trim() == "1")
            {
                dgvmx.Columns["dgvMx_s04"].Visible = true;
            }
            else
            {
                dgvmx.Columns["dgvMx_s04"].Visible = false;
            }
            dgvlb.Columns["dgvlb_zdy4"].Visible = dgvmx.Columns["dgvMx_s04"].Visible;
            if (zdyOkName[9].Trim() == "1")
            {
                dgvmx.Columns["dgvMx_s05"].Visible = true;
            }
            else
            {
                dgvmx.Columns["dgvMx_s05"].Visible = false;
            }
            dgvlb.Columns["dgvlb_zdy5"].Visible = dgvmx.Columns["dgvMx_s05"].Visible;
            // The first query runs once the custom captions and visibility are set; the hpz
            // captions from dll.Pub and their visibility flags from F are applied after it.
            Bt_Cz_Click(this.Bt_Cz, null);

            dgvmx.Columns["hpz1"].HeaderText = dll.Pub.HpZdy1;
            dgvmx.Columns["hpz2"].HeaderText = dll.Pub.HpZdy2;
            dgvmx.Columns["hpz3"].HeaderText = dll.Pub.HpZdy3;
            dgvmx.Columns["hpz1"].Visible = Convert.ToBoolean(F.iScd_ShowHpz1);
            dgvmx.Columns["hpz2"].Visible = Convert.ToBoolean(F.iScd_ShowHpz2);
            dgvmx.Columns["hpz3"].Visible = Convert.ToBoolean(F.iScd_ShowHpz3);
        }

        private void chkAutoCK_Click(object sender, EventArgs e)
        {
            // For SoftLx values B, C or D the tick is undone at once with a message. Unticking
            // raises CheckedChanged, which hides cmbBomJs2 again.
            if (F.SoftLx == "B" || F.SoftLx == "C" || F.SoftLx == "D")
            {
                this.chkAutoCK.Checked = false;
                MessageBox.Show("仅ERP系统可以使用这个功能，如有需要，请联系软件开发商咨询！", "智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void chkAutoCK_CheckedChanged(object sender, EventArgs e)
        {
            // cmbBomJs2 is visible exactly while chkAutoCK is ticked.
            if (this.chkAutoCK.Checked)
            {
                this.cmbBomJs2.Visible = true;
            }
            else
            {
                this.cmbBomJs2.Visible = false;
            }
        }

        private void txtddkh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only while tsbQX is visible. The text in txtysdh is parked in its Tag and
            // written back after the item list is replaced, so refilling the list does not lose
            // what was typed.
            if (tsbQX.Visible == true)
            {
                if (string.IsNullOrEmpty(txtddkh.Text))
                {
                    txtysdh.Tag = txtysdh.Text;
                    txtysdh.Items.Clear();
                    txtysdh.Text = txtysdh.Tag.ToString();
                }
                else
                {
                    txtysdh.Tag = txtysdh.Text;
                    // Items come from tb_45 rows with s08 not '-', s11 equal to '-' and s03 equal
                    // to the chosen txtddkh text, with quotes doubled. An empty txtddkh just
                    // clears the list.
                    F.setDbtocmb(string.Format("select s01 from tb_45 where s08<>'-' and s11='-' and s03='{0}' order by s01", txtddkh.Text.Replace("'", "''")), txtysdh, 1);
                    txtysdh.Text = txtysdh.Tag.ToString();
                }
            }
        }

        private void dgvlb_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // CurrentCellDirtyStateChanged fires as soon as a cell is edited, before the value is
            // committed, so the grid reaches F.ChkCell at the moment of the click rather than when
            // the cell loses focus.
            F.ChkCell((System.Windows.Forms.DataGridView)sender);
        }

        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            F.selectRqTjfw(this.cmbRqTjfw, this.dtFrom, this.dtTo);
        }

        private void 标准格式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs right i07. The list grid is turned by GetDgvToTable into a table named sctzdlb
            // and handed, with "key|value" parameter strings, to a non-modal Frmfrpt that uses
            // wwjgdlb_A4.frx. 仅有数量ToolStripMenuItem_Click repeats this with another title and
            // wwjgdlb_A4_sl.frx, so changes to the parameter list belong in both.
            if (F.qxpassByDt(52, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet myds = new DataSet();
            DataTable dt1 = GetDgvToTable(dgvlb);
            dt1.TableName = "sctzdlb";
            myds.Tables.Add(dt1);
            string gs_title = string.Empty;
            string ebs_bt = string.Empty;
            string tj1 = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            // Only placeholder {1}, the current date, is used; the operator name passed first is
            // ignored here and appears through tj3 instead.
            string tj2 = string.Format("制表日期：{1}", dll.Pub.PubCzy.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string tj3 = string.Format("制表人：{0}", dll.Pub.PubCzy.Name);
            // The company title is dll.Pub.zbMc when iPrintZbMc is 1, otherwise softuser.mc.
            if (dll.Pub.iPrintZbMc == 1)
            {
                gs_title = dll.Pub.zbMc;
            }
            else
            {
                gs_title = dll.Pub.softuser.mc;
            }
            ebs_bt = "委外加工单列表";
            System.Collections.ArrayList cs_p = new System.Collections.ArrayList();
            cs_p.Add(string.Format("{0}|{1}", "gsmc", gs_title));
            cs_p.Add(string.Format("{0}|{1}", "s1", ebs_bt));
            cs_p.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            cs_p.Add(string.Format("{0}|{1}", "p1", tj1));
            // p2 carries the preparer line tj3 and p3 the date line tj2, so the variable numbers
            // do not match the parameter numbers. p6 to p10 are sent empty.
            cs_p.Add(string.Format("{0}|{1}", "p2", tj3));
            cs_p.Add(string.Format("{0}|{1}", "p3", tj2));
            cs_p.Add(string.Format("{0}|{1}", "p4", this.LblS02cz.Text));
            cs_p.Add(string.Format("{0}|{1}", "p5", this.lbldanzdy1_cz.Text));
            cs_p.Add(string.Format("{0}|{1}", "p6", ""));
            cs_p.Add(string.Format("{0}|{1}", "p7", ""));
            cs_p.Add(string.Format("{0}|{1}", "p8", ""));
            cs_p.Add(string.Format("{0}|{1}", "p9", ""));
            cs_p.Add(string.Format("{0}|{1}", "p10", ""));
            System.Collections.ArrayList myArr = new System.Collections.ArrayList();
            myArr.Add("");
            Frmfrpt myFrm1 = new Frmfrpt(dt1, "wwjgdlb_A4.frx", cs_p, myArr);
            myFrm1.Show();
        }

        private void toolStripMenuItem68_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjgdmx_A4.frx");
        }

        private void 仅有数量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (F.qxpassByDt(52, "i07") == false)
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet myds = new DataSet();
            // Builds the same table and parameters as 标准格式ToolStripMenuItem_Click; only ebs_bt and
            // the template file differ.
            DataTable dt1 = GetDgvToTable(dgvlb);
            dt1.TableName = "sctzdlb";
            myds.Tables.Add(dt1);
            string gs_title = string.Empty;
            string ebs_bt = string.Empty;
            string tj1 = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            string tj2 = string.Format("制表日期：{1}", dll.Pub.PubCzy.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string tj3 = string.Format("制表人：{0}", dll.Pub.PubCzy.Name);
            if (dll.Pub.iPrintZbMc == 1)
            {
                gs_title = dll.Pub.zbMc;
            }
            else
            {
                gs_title = dll.Pub.softuser.mc;
            }
            ebs_bt = "委外单列表";
            System.Collections.ArrayList cs_p = new System.Collections.ArrayList();
            cs_p.Add(string.Format("{0}|{1}", "gsmc", gs_title));
            cs_p.Add(string.Format("{0}|{1}", "s1", ebs_bt));
            cs_p.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            cs_p.Add(string.Format("{0}|{1}", "p1", tj1));
            cs_p.Add(string.Format("{0}|{1}", "p2", tj3));
            cs_p.Add(string.Format("{0}|{1}", "p3", tj2));
            cs_p.Add(string.Format("{0}|{1}", "p4", this.LblS02cz.Text));
            cs_p.Add(string.Format("{0}|{1}", "p5", this.lbldanzdy1_cz.Text));
            cs_p.Add(string.Format("{0}|{1}", "p6", ""));
            cs_p.Add(string.Format("{0}|{1}", "p7", ""));
            cs_p.Add(string.Format("{0}|{1}", "p8", ""));
            cs_p.Add(string.Format("{0}|{1}", "p9", ""));
            cs_p.Add(string.Format("{0}|{1}", "p10", ""));
            System.Collections.ArrayList myArr = new System.Collections.ArrayList();
            myArr.Add("");
            Frmfrpt myFrm1 = new Frmfrpt(dt1, "wwjgdlb_A4_sl.frx", cs_p, myArr);
            myFrm1.Show();
        }

        private void toolStripMenuItem69_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjgdmx_A4_sl.frx");
        }

        private void toolStripMenuItem60_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjgdmx_240x93.frx");
        }

        private void toolStripMenuItem62_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjgdmx_240x93_sl.frx");
        }

        private void tsb_rkmx_240x140_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjgdmx_240x140.frx");
        }

        private void tsb_rkmx_240x140_sl_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjgdmx_240x140_sl.frx");
        }

        private void toolStripMenuItem65_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjgdmx_240x280.frx");
        }

        private void toolStripMenuItem66_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjgdmx_240x280_sl.frx");
        }

        private void rMnu_dgvdandetail_01_Click(object sender, EventArgs e)
        {
            F.doCopy_rightKey(dgvmx);
        }

        private void lnk_Fjgl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // FrmFjgl needs a real order number. An empty txtscdh or the placeholder text
                // "系统自动生成" stops with a message; otherwise "5" and the number are passed in that
                // order, and any exception is swallowed.
                string encstr = txtscdh.Text;
                string danleixing = "单据号码";
                if (string.IsNullOrEmpty(encstr) || encstr == "系统自动生成")
                {
                    MessageBox.Show(string.Format("【{0}】不能为空，请先将信息填写完整并保存后,再执行本操作！", danleixing), "示例软件小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    System.Collections.ArrayList cs_p = new System.Collections.ArrayList();
                    cs_p.Add("5");
                    cs_p.Add(encstr);
                    FrmFjgl myFrm = new FrmFjgl(cs_p);
                    myFrm.ShowDialog();
                }
            }
            catch
            {
            }
        }

        private void tsbSetCol_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            // Column settings use the key "wwjgdlb" with dgvlb for the list tab (Tc index 0) and
            // "wwjgdmx" with dgvmx for any other tab. The same keys must be used in
            // lnk_colsorder_save_Click and lnk_colsorder_reset_Click so that saved and reset
            // orders refer to the same entry.
            if (Tc.SelectedIndex == 0)
            {
                al.Add("wwjgdlb");
                FrmTbSet myFrm = new FrmTbSet(al, dgvlb);
                myFrm.ShowDialog();
            }
            else
            {
                al.Add("wwjgdmx");
                FrmTbSet myFrm = new FrmTbSet(al, dgvmx);
                myFrm.ShowDialog();
            }
        }

        private void lnk_colsorder_save_Click(object sender, EventArgs e)
        {
            if (Tc.SelectedIndex == 0)
            {
                F.saveColsOrder("wwjgdlb", dgvlb);
            }
            else
            {
                F.saveColsOrder("wwjgdmx", dgvmx);
            }
        }

        private void lnk_colsorder_reset_Click(object sender, EventArgs e)
        {
            // Reset passes only the key, not the grid, unlike the save handler above.
            if (Tc.SelectedIndex == 0)
            {
                F.resetColsOrder("wwjgdlb");
            }
            else
            {
                F.resetColsOrder("wwjgdmx");
            }
        }
    }
}
