/*
 * Maintains the ordered list of document types kept in tb_07 rows with i03=2003, split by jclx
 * into the inbound (1) and outbound (2) directions chosen with the radio buttons. ShowDB fills
 * dgvdjlx from a query, and a row click copies that row into the editor controls and keeps its
 * name in txtDjlx.Tag. btZj and btXg call Edit and set isAdd or isUpdate; btBc reads those flags
 * to insert or update, then calls Lock, which clears them and restores browse mode. Moving a row
 * up or down swaps grid cells and then rewrites every tb_07 row of the direction, so stored order
 * follows grid order. Deleting is refused while only one row remains or while a tb_05 row with
 * i99=0 uses the name.
 */
using AppCore;
using System;
using System.Collections;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class DocTypeSettingsForm : Form
    {
        /// <summary>
        /// At most one of these two flags is true: btZj and btXg each set one and clear the other,
        /// and Lock clears both, so btBc inserts, updates or does neither.
        /// </summary>
        private bool isAdd;  //判断是否是增加
        private bool isUpdate;  //判断是否是修改

        /// <summary>
        /// Stays -1 until Load sets it to 1 when rdbtRk is checked and 2 otherwise; it is used as
        /// i01 in tb_07 queries and as i09 in tb_05 queries, and most handlers recompute it from
        /// the radio before use.
        /// </summary>
        private int jclx = -1;

        public DocTypeSettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 将SQL语句给出的结果显示到DataGridView表格控件中
        /// </summary>
        public void ShowDB(string sqlstr, DataGridView dgv)
        {
            ArrayList list = new ArrayList();
            // Each list item is one row whose fields are joined by AppSettings.ch; the loop reads
            // fields 0, 1 and 3, so every item needs at least four fields or the indexing throws.
            list = BomListBuilder.GetStrLst(sqlstr, 4);  
          
            dgv.Rows.Clear();
            // The grid is hidden while rows are added and shown again after the loop; DoEvents
            // lets pending window messages run after each row.
            dgv.Visible = false;
            for (int i = 0; i < list.Count; i++)
            {
                //先把一行数据用AppSettings.ch符号分解成一个字符串数组
                string[] s = list[i].ToString().Split(AppSettings.ch);
                DataGridViewRow dgvr = new DataGridViewRow();
                DataGridViewCell dgc = null;
                dgc = new DataGridViewTextBoxCell();
                dgc.Value = s[0].ToString();
                dgvr.Cells.Add(dgc);

                dgc = new DataGridViewTextBoxCell();
                dgc.Value = s[1].ToString();
                dgvr.Cells.Add(dgc);

                dgc = new DataGridViewTextBoxCell();
                // The stored i02 value (field 2) is not shown; the number is the row's position,
                // two digits wide, so the third row shows "03" whatever its stored value.
                dgc.Value = (i + 1).ToString("00");
                dgvr.Cells.Add(dgc);

                dgc = new DataGridViewCheckBoxCell();
                // Field 3 must parse as an integer; only 1 gives a checked box, and any other
                // number, including 0 or -1, gives unchecked.
                if (Convert.ToInt32(s[3].ToString()) == 1)
                {
                    dgc.Value = true;
                }
                else
                {
                    dgc.Value = false;
                }
                dgvr.Cells.Add(dgc);

                dgv.Rows.Add(dgvr);
                Application.DoEvents();
            }
            dgv.Visible = true;
        }

        /// <summary>
        /// Switches to edit mode: the name box and disable checkbox become editable, the list
        /// buttons are hidden, Save and Cancel appear, and the direction radios are locked so jclx
        /// cannot change during an edit.
        /// </summary>
        private void Edit()
        {
            txtDjlx.Enabled = true;
            chkJy.Enabled = true;

            btZj.Visible = false; 
            btXg.Visible = false;
            btSc.Visible = false;
            btSy.Visible = false;
            btXy.Visible = false;

            btBc.Visible = true;
            btQx.Visible = true;
            rdbtRk.Enabled = false;
            rdbtCk.Enabled = false;
        }

        /// <summary>
        /// Reverses Edit and resets both mode flags; it does not re-enable dgvdjlx, so btBc and
        /// btQx do that after calling it.
        /// </summary>
        private void Lock()
        {
            txtDjlx.Enabled = false;
            chkJy.Enabled = false;
            btZj.Visible = true;
            btXg.Visible = true;
            btSc.Visible = true;
            btSy.Visible = true;
            btXy.Visible = true;

            btBc.Visible = false;
            btQx.Visible = false;
            rdbtRk.Enabled = true;
            rdbtCk.Enabled = true;



            isAdd = false;
            isUpdate = false;
        }

        private void FrmZd_Load(object sender, EventArgs e)
        {
            // The designer already checks rdbtRk before its handler is attached, and setting
            // Checked to the same value raises no CheckedChanged, so the load runs the direction
            // branch itself below.
            rdbtRk.Checked = true;
            cmbCklx.SelectedIndex = 0;


            if (rdbtRk.Checked)
            {
                jclx = 1;
                // s02 is shown only for direction 2; there the name box is narrowed to 200 so
                // cmbCklx at x=227 sits beside it, while for direction 1 it is widened to 330.
                txtDjlx.Width = 330;
                dgvdjlx.Columns["s02"].Visible = false;
            }
            else
            {
                jclx = 2;
                txtDjlx.Width = 200;
                dgvdjlx.Columns["s02"].Visible = true;
            }
            ShowDB("select s01,s02,i02,i99 from tb_07 where i03=2003 and i01=" + jclx + " order by i02", dgvdjlx);

            if (dgvdjlx.Rows.Count > 0)
            {
                // Selecting the first row and calling the click handler directly fills the editor;
                // the handler never reads its event arguments, so null is passed.
                dgvdjlx.CurrentCell = dgvdjlx[0, 0];
                dgvdjlx_CellClick(dgvdjlx,null);
            }

            // Save and Cancel are moved onto the Add and Modify positions; Edit and Lock toggle
            // visibility between the two pairs, so they appear in the same spots.
            btBc.Top = btZj.Top;
            btBc.Left = btZj.Left;


            btQx.Top = btXg.Top;
            btQx.Left = btXg.Left;
            Lock();

        }

        private void btexit_Click(object sender, EventArgs e)
        {
            GC.Collect();
            Close();
        }

        /// <summary>
        /// Changing the selection raises CheckedChanged on both radio buttons, and this handler and
        /// the next both decide from rdbtRk.Checked, so each picks the same jclx and reloads the
        /// same rows.
        /// </summary>
        private void rdbtRk_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtRk.Checked)
            {
                jclx = 1;
                txtDjlx.Width = 330;
                dgvdjlx.Columns["s02"].Visible = false;
            }
            else
            {
                jclx = 2;
                txtDjlx.Width = 200;
                dgvdjlx.Columns["s02"].Visible = true;
            }
            ShowDB("select s01,s02,i02,i99 from tb_07 where i03=2003 and i01=" + jclx + " order by i02", dgvdjlx);

            if (dgvdjlx.Rows.Count > 0)
            {
                dgvdjlx.CurrentCell = dgvdjlx[0, 0];
                dgvdjlx_CellClick(dgvdjlx, null);
            }
        }

        private void rdbtCk_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtRk.Checked)
            {
                jclx = 1;
                txtDjlx.Width = 330;
                dgvdjlx.Columns["s02"].Visible = false;
            }
            else
            {
                jclx = 2;
                txtDjlx.Width = 200;
                dgvdjlx.Columns["s02"].Visible = true;
            }
            ShowDB("select s01,s02,i02,i99 from tb_07 where i03=2003 and i01=" + jclx + " order by i02", dgvdjlx);

            if (dgvdjlx.Rows.Count > 0)
            {
                dgvdjlx.CurrentCell = dgvdjlx[0, 0];
                dgvdjlx_CellClick(dgvdjlx, null);
            }
        }

        private void btSy_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dgvdjlx;
            // Index > 0 keeps the top row from moving up.
            if (dgv.CurrentRow != null && dgv.CurrentRow.Index > 0)
            {
                string neighbourName = "";
                bool neighbourDisabled = false;
                string currentName = "";
                bool currentDisabled = false;

                string neighbourPriceRule = "";
                string currentPriceRule = "";
                int uprow = dgv.CurrentRow.Index - 1;
                int currow = dgv.CurrentRow.Index;
                if (rdbtRk.Checked)
                {
                    jclx = 1;
                }
                else
                {
                    jclx = 2;
                }
                neighbourName = dgv.Rows[uprow].Cells["s01"].Value.ToString();
                neighbourDisabled = (bool)dgv.Rows[uprow].Cells["i99"].Value;

                currentName = dgv.Rows[currow].Cells["s01"].Value.ToString();
                currentDisabled = (bool)dgv.Rows[currow].Cells["i99"].Value;

                neighbourPriceRule = dgv.Rows[uprow].Cells["s02"].Value.ToString();
                currentPriceRule = dgv.Rows[currow].Cells["s02"].Value.ToString();

                // Only s01, s02 and i99 are swapped; the i02 cell keeps its position number, so
                // the displayed order stays 01, 02, 03.
                dgv.Rows[currow].Cells["s02"].Value = neighbourPriceRule;
                dgv.Rows[uprow].Cells["s02"].Value = currentPriceRule;

                dgv.Rows[currow].Cells["s01"].Value = neighbourName;
                dgv.Rows[currow].Cells["i99"].Value = neighbourDisabled;
                dgv.Rows[uprow].Cells["s01"].Value = currentName;
                dgv.Rows[uprow].Cells["i99"].Value = currentDisabled;

                dgv.ClearSelection();
                dgv.Rows[uprow].Selected = true;
                dgv.CurrentCell = dgv[0, uprow];

                // Persists the new order by deleting every tb_07 row of this direction and
                // inserting each grid row again with i02 = position + 1; e.g. after moving the
                // third row up, its name is written with i02 2 and the former second name with i02
                // 3.
                if (dgvdjlx.Rows.Count > 0)
                {
                    ArrayList sqlList = new ArrayList();
                    sqlList.Add(string.Format("delete from tb_07 where i03=2003 and i01={0}", jclx));

                    foreach (DataGridViewRow dr in dgvdjlx.Rows)
                    {
                        int disabledFlag = -1;
                        // The check cell holds a bool, set by ShowDB or by the swaps above; it is
                        // written back as 1 or 0.
                        if ((bool)dr.Cells["i99"].Value)
                        {
                            disabledFlag = 1;
                        }
                        else
                        {
                            disabledFlag = 0;
                        }
                        sqlList.Add(string.Format("insert into tb_07 (s01,i01,i02,i03,i99,s02) values ('{0}',{1},{2},2003,{3},'{4}')", SqlText(dr.Cells["s01"].Value.ToString().Trim()), jclx, dr.Index + 1, disabledFlag, SqlText(dr.Cells["s02"].Value.ToString().Trim())));

                    }
                    if (sqlList.Count > 0)
                    {
                        Sub.ExeSqlNonQuery(sqlList);
                    }
                }
            }
        }

        private void btXy_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dgvdjlx;
            // The last-row test keeps the bottom row from moving down, so downrow always exists.
            if (dgv.CurrentRow != null && dgv.CurrentRow.Index > -1 && dgv.CurrentRow.Index != dgv.Rows.Count - 1)
            {
                string neighbourName = "";
                bool neighbourDisabled = false;
                string currentName = "";
                bool currentDisabled = false;

                string neighbourPriceRule = "";
                string currentPriceRule = "";
                int downrow = dgv.CurrentRow.Index + 1;
                int currow = dgv.CurrentRow.Index;
                if (rdbtRk.Checked)
                {
                    jclx = 1;
                }
                else
                {
                    jclx = 2;
                }
                neighbourName = dgv.Rows[downrow].Cells["s01"].Value.ToString();
                neighbourDisabled = (bool)dgv.Rows[downrow].Cells["i99"].Value;
                currentName = dgv.Rows[currow].Cells["s01"].Value.ToString();
                currentDisabled = (bool)dgv.Rows[currow].Cells["i99"].Value;


                neighbourPriceRule = dgv.Rows[downrow].Cells["s02"].Value.ToString();
                currentPriceRule = dgv.Rows[currow].Cells["s02"].Value.ToString();

                dgv.Rows[currow].Cells["s02"].Value = neighbourPriceRule;
                dgv.Rows[downrow].Cells["s02"].Value = currentPriceRule;


                dgv.Rows[currow].Cells["s01"].Value = neighbourName;
                dgv.Rows[currow].Cells["i99"].Value = neighbourDisabled;
                dgv.Rows[downrow].Cells["s01"].Value = currentName;
                dgv.Rows[downrow].Cells["i99"].Value = currentDisabled;

                dgv.ClearSelection();
                dgv.Rows[downrow].Selected = true;
                dgv.CurrentCell = dgv[0, downrow];

                // Same rewrite as in the move-up handler: all rows of this direction are deleted
                // and reinserted in grid order.
                if (dgvdjlx.Rows.Count > 0)
                {
                    ArrayList sqlList = new ArrayList();
                    sqlList.Add(string.Format("delete from tb_07 where i03=2003 and i01={0}", jclx));

                    foreach (DataGridViewRow dr in dgvdjlx.Rows)
                    {
                        int disabledFlag = -1;
                        if ((bool)dr.Cells["i99"].Value)
                        {
                            disabledFlag = 1;
                        }
                        else
                        {
                            disabledFlag = 0;
                        }
                        sqlList.Add(string.Format("insert into tb_07 (s01,i01,i02,i03,i99,s02) values ('{0}',{1},{2},2003,{3},'{4}')", SqlText(dr.Cells["s01"].Value.ToString().Trim()), jclx, dr.Index + 1, disabledFlag, SqlText(dr.Cells["s02"].Value.ToString().Trim())));

                    }
                    if (sqlList.Count > 0)
                    {
                        Sub.ExeSqlNonQuery(sqlList);
                    }
                }
            }





        }

        private void btZj_Click(object sender, EventArgs e)
        {
            Edit();
            if (rdbtCk.Checked)
            {
                // For outbound types the price rule starts at the first combo entry.
                cmbCklx.SelectedIndex = 0;
            }
            // The grid is disabled so a row click cannot overwrite the editor while a new type is
            // typed.
            dgvdjlx.Enabled = false;
            // btBc compares against this exact text and refuses to save it as a name.
            txtDjlx.Text = "请在这里输入新的单据类型名称";
            chkJy.Checked = false;
            txtDjlx.SelectAll();
            txtDjlx.Focus();


            isAdd = true;
            isUpdate = false;
        }

        private void btXg_Click(object sender, EventArgs e)
        {
            // Edit mode is entered only if the current row's name still equals the text box,
            // meaning the editor shows what the row click loaded; txtDjlx.Tag then holds the
            // original name used in the update's WHERE clause.
            if (dgvdjlx.CurrentRow != null && dgvdjlx.CurrentRow.Index != -1 && dgvdjlx.CurrentRow.Cells["s01"].Value.ToString().Trim() == txtDjlx.Text.Trim())
            {
                Edit();
                dgvdjlx.Enabled = false;
                txtDjlx.SelectAll();
                txtDjlx.Focus();
                isUpdate = true;
                isAdd = false;
            }
            else
            {
                MessageBox.Show("请行点击表格中要修改的行，然后再执行【修改】操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        private void btBc_Click(object sender, EventArgs e)
        {
            // Early returns in this method leave edit mode active so the user can correct the
            // input.
            if (string.IsNullOrEmpty(txtDjlx.Text))
            {
                MessageBox.Show("新添加的单据类型不能为空，并且不能和已有的单据类型重复！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtDjlx.SelectAll();
                txtDjlx.Focus();
                return;
            }
            ArrayList list = new ArrayList();
            string priceRule = "";
            // priceRule stays empty for inbound types; for outbound it comes from the combo's
            // selected index.
            if (rdbtRk.Checked)
            {
                jclx = 1;

            }
            else
            {
                jclx = 2;
                if (cmbCklx.SelectedIndex == 0)
                {
                    priceRule = "成本价出库";
                }
                else
                {
                    priceRule = "销售价出库";
                }
            }

            int disabledFlag = -1;
            if (chkJy.Checked)
            {
                disabledFlag = 1;
            }
            else
            {
                disabledFlag = 0;
            }

            if (isAdd)
            {
                if (txtDjlx.Text == "请在这里输入新的单据类型名称")
                {
                    MessageBox.Show("请先输入新的单据类型名称，再执行【保存】操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDjlx.SelectAll();
                    txtDjlx.Focus();
                    return;
                }
                //查询一下有没有已经存在了
                if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_07 where i03=2003 and i01={0} and s01='{1}'", jclx, SqlText(txtDjlx.Text.Trim()))))
                {
                    // The new row gets i02 = current row count + 1, so it is appended after all
                    // existing types.
                    list.Add(string.Format("insert into tb_07 (s01,i01,i02,i03,i99,s02) values ('{0}',{1},{2},2003,{3},'{4}')", SqlText(txtDjlx.Text.Trim()), jclx, dgvdjlx.Rows.Count + 1, disabledFlag, SqlText(priceRule)));

                    // The grid is updated only when ExeSqlNonQuery returns 1; the new row's number
                    // is the row count after adding, e.g. 04 when three rows existed.
                    if (Sub.ExeSqlNonQuery(list) == 1)
                    {
                        dgvdjlx.Rows.Add();//刷新表格增加一行
                        dgvdjlx.Rows[dgvdjlx.Rows.Count - 1].Cells["s01"].Value = txtDjlx.Text.Trim();
                        dgvdjlx.Rows[dgvdjlx.Rows.Count - 1].Cells["s02"].Value = priceRule;
                        dgvdjlx.Rows[dgvdjlx.Rows.Count - 1].Cells["i02"].Value = dgvdjlx.Rows.Count.ToString("00");
                        dgvdjlx.Rows[dgvdjlx.Rows.Count - 1].Cells["i99"].Value = chkJy.Checked;

                    }
                    // Tag is set to the saved name, matching what the row click would store.
                    txtDjlx.Tag = txtDjlx.Text;
                    dgvdjlx.CurrentCell = dgvdjlx[0, dgvdjlx.Rows.Count - 1];
                }
                else
                {
                    MessageBox.Show(string.Format("【{0}】已经存在,请不要重复添加!", txtDjlx.Text.Trim()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDjlx.SelectAll();
                    txtDjlx.Focus();
                    return;
                }
            }
            else if (isUpdate)
            {
                if (txtDjlx.Tag != null)
                {
                    // Tag is the name loaded from the selected row; it must still exist in tb_07
                    // for this direction before anything is changed.
                    if (BomListBuilder.Exist(string.Format("select top 1 id from tb_07 where i03=2003 and i01={0} and s01='{1}'", jclx, SqlText(txtDjlx.Tag.ToString()))))
                    {
                        //先检查要修改的位置是不是已经存在了相同的单据类型
                        if (txtDjlx.Text.Trim()!=txtDjlx.Tag.ToString() && BomListBuilder.Exist(string.Format("select top 1 id from tb_07 where i03=2003 and i01={0} and s01='{1}'", jclx, SqlText(txtDjlx.Text.Trim()))))
                        {
                            MessageBox.Show(string.Format("【{0}】已经存在，不可以重复，请重新输入！", txtDjlx.Text.Trim()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                
                            txtDjlx.SelectAll();
                            txtDjlx.Focus();
                            return;
                        }
                        //如果不存在先执行修改操作
                        list.Add("update tb_07 set s01='" + SqlText(txtDjlx.Text.Trim()) + "',s02='" + SqlText(priceRule) + "',i99=" + disabledFlag + " where i03=2003 and i01=" + jclx + " and s01='" + SqlText(txtDjlx.Tag.ToString().Trim()) + "'");
                        //在这里增加一个命令，表格中如何使用了要修改的单据类型，也得跟着一起修改，否则程序报错
                        list.Add("update tb_05 set s20='" + SqlText(txtDjlx.Text.Trim()) + "' where s20='" + SqlText(txtDjlx.Tag.ToString().Trim()) + "' and i09=" + jclx);

                        // The tb_07 update and the tb_05 rename of s20 for this direction are
                        // passed as one list; the grid row is changed only when the call returns
                        // 1.
                        if (Sub.ExeSqlNonQuery(list) == 1)
                        {
                            dgvdjlx.CurrentRow.Cells["s01"].Value = txtDjlx.Text.Trim();
                            dgvdjlx.CurrentRow.Cells["s02"].Value = priceRule;
                            dgvdjlx.CurrentRow.Cells["i99"].Value = chkJy.Checked;

                        }
                        txtDjlx.Tag = txtDjlx.Text;
                    }
                    else
                    {
                        MessageBox.Show(string.Format("系统中不存在，名称为【{0}】的单据类型，请检查！", txtDjlx.Tag.ToString().Trim()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("请先点击选中要修改的行，然后再执行此操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }

            // Reached after a successful or failed write, or when neither flag is set; the form
            // returns to browse mode and the grid is usable again.
            Lock();
            dgvdjlx.Enabled = true;
        }

        /// <summary>
        /// Leaves edit mode without writing anything to the database; the editor keeps whatever
        /// text it holds.
        /// </summary>
        private void btQx_Click(object sender, EventArgs e)
        {
            Lock();
            dgvdjlx.Enabled = true;
        }

        private void dgvdjlx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = dgvdjlx;
            // Clicks are ignored while Cancel is visible, i.e. during edit mode, so an edit in
            // progress is not replaced.
            if (!btQx.Visible && dgv.Rows.Count > 0 && dgv.CurrentRow.Index != -1)
            {
                //txtDjlx.Tag用来存放当前选择的哪行的单据类型
                txtDjlx.Text = dgv.CurrentRow.Cells["s01"].Value.ToString().Trim();
                txtDjlx.Tag = txtDjlx.Text;
                // An s02 value matching neither combo entry, such as the empty value of inbound
                // types, leaves the combo selection unchanged.
                if (dgv.CurrentRow.Cells["s02"].Value.ToString().Trim() == "成本价出库")
                {
                    cmbCklx.SelectedIndex = 0;
                }
                else if (dgv.CurrentRow.Cells["s02"].Value.ToString().Trim() == "销售价出库")
                {
                    cmbCklx.SelectedIndex = 1;
                }
                chkJy.Checked = (bool)dgv.CurrentRow.Cells["i99"].Value;
            }
        }

        private void btSc_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dgvdjlx;
            // The name checked and deleted is the text box value, which the row click keeps equal
            // to the selected row's s01.
            if (dgv.Rows.Count > 0 && dgv.CurrentRow.Index != -1 && !string.IsNullOrEmpty(txtDjlx.Text))
            {
                // At least one type must remain per direction, so the only row cannot be deleted.
                if (dgv.Rows.Count == 1)
                {
                    MessageBox.Show("系统中只少要保留一种单据类型，所以不允许删除！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (rdbtRk.Checked)
                {
                    jclx = 1;
                }
                else
                {
                    jclx = 2;
                }
                //检查这种这种类型是否已经在用了，如果已经被使用了，不允许删除
                if (!BomListBuilder.Exist(string.Format("select top 1 id from tb_05 where i99=0 and s20='{0}' and i09={1}", SqlText(txtDjlx.Text.Trim()), jclx)))
                {
                    ArrayList list = new ArrayList();
                    list.Add("delete from tb_07 where i03=2003 and s01='" + SqlText(txtDjlx.Text.Trim()) + "' and i01=" + jclx);
                    if (Sub.ExeSqlNonQuery(list) == 1)
                    {
                        // After removing the row the grid is reloaded so the displayed numbers
                        // close the gap; stored i02 values are not rewritten, e.g. deleting 02 of
                        // 01, 02, 03 leaves stored 1 and 3, displayed as 01 and 02.
                        dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                        ShowDB("select s01,s02,i02,i99 from tb_07 where i03=2003 and i01=" + jclx + " order by i02", dgv);
                        txtDjlx.Text = "";
                        chkJy.Checked = false;
                    }
                }
                else
                {
                    MessageBox.Show(string.Format("单据类型【{0}】已经在入库单或者出库单中被使用过了，不可以删除！\r\n\r\n如果现在不需要再使用它了，可以把它设置为【已停用】", dgv.CurrentRow.Cells["s01"].Value.ToString().Trim()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }


        }
    }
}
