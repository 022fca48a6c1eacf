/*
 * Extends the repayment date (dt03) of a list of document numbers, either by a count of years or
 * months or to one chosen date. The constructor receives the numbers and a type flag: 1 selects
 * tb_300, anything else tb_500. On confirm, btnOk_Click reads each row's current date and builds
 * one UPDATE per qualifying row that also appends a note to s09. It then runs them as one batch
 * through dll.Sub.ExeSqlNonQuery, raises e_mainSx on success and closes the form. A separate
 * thread is started to show a waiting dialog, with the static dll.Pub.EndTD flag cleared
 * beforehand and set back on the success, nothing-to-do and exception paths.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public class FrmYq : Form
    {
        /// <summary>
        /// Document numbers to extend; each element is converted with ToString and matched against
        /// column s01.
        /// </summary>
        private ArrayList danlst = new ArrayList();
        /// <summary>
        /// 1 targets tb_300 and the first title wording; any other value targets tb_500.
        /// </summary>
        private int lx = 1;

        /// <summary>
        /// Invoked directly after a successful batch, so a handler must be attached before OK is
        /// pressed.
        /// </summary>
        public event d_mainSx e_mainSx;
        /// <summary>
        /// Static, so it is shared by all instances and replaced on every OK click.
        /// </summary>
        private static System.Threading.Thread TD;

        private System.ComponentModel.IContainer components = null;
        private RadioButton rbtn01;
        private RadioButton rbtn02;
        private GroupBox groupBox1;
        private DateTimePicker dt03;
        private ComboBox cmbDw;
        private ComboBox cmbSl;
        private Button btnOk;
        private Button btnCancel;
        private Label label1;

        /// <summary>
        /// 延期窗体初始化
        /// </summary>
        public FrmYq(ArrayList _danlst, int _lx)
        {
            InitializeComponent();
            danlst = _danlst;
            lx = _lx;
            // Runs after InitializeComponent so this title overrides the default one set there.
            if (lx == 1)
            {
                this.Text = string.Format("正在对{0}张借款单进行还款日期延期操作", danlst.Count);
            }
            else
            {
                this.Text = string.Format("正在对{0}张贷款单进行还款日期延期操作", danlst.Count);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rbtn01 = new System.Windows.Forms.RadioButton();
            this.rbtn02 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbSl = new System.Windows.Forms.ComboBox();
            this.cmbDw = new System.Windows.Forms.ComboBox();
            this.dt03 = new System.Windows.Forms.DateTimePicker();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbtn01
            // 
            this.rbtn01.AutoSize = true;
            this.rbtn01.Checked = true;
            this.rbtn01.Location = new System.Drawing.Point(15, 23);
            this.rbtn01.Name = "rbtn01";
            this.rbtn01.Size = new System.Drawing.Size(107, 16);
            this.rbtn01.TabIndex = 0;
            this.rbtn01.TabStop = true;
            this.rbtn01.Text = "将还款日期延长";
            this.rbtn01.UseVisualStyleBackColor = true;
            // 
            // rbtn02
            // 
            this.rbtn02.AutoSize = true;
            this.rbtn02.Location = new System.Drawing.Point(15, 52);
            this.rbtn02.Name = "rbtn02";
            this.rbtn02.Size = new System.Drawing.Size(119, 16);
            this.rbtn02.TabIndex = 1;
            this.rbtn02.Text = "将还款日期延长至";
            this.rbtn02.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dt03);
            this.groupBox1.Controls.Add(this.cmbDw);
            this.groupBox1.Controls.Add(this.cmbSl);
            this.groupBox1.Controls.Add(this.rbtn01);
            this.groupBox1.Controls.Add(this.rbtn02);
            this.groupBox1.Location = new System.Drawing.Point(12, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(281, 87);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // cmbSl
            // 
            this.cmbSl.FormattingEnabled = true;
            this.cmbSl.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbSl.Location = new System.Drawing.Point(144, 21);
            this.cmbSl.Name = "cmbSl";
            this.cmbSl.Size = new System.Drawing.Size(61, 20);
            this.cmbSl.TabIndex = 2;
            this.cmbSl.Text = "1";
            this.cmbSl.Leave += new System.EventHandler(this.cmbSl_Leave);
            // 
            // cmbDw
            // 
            this.cmbDw.FormattingEnabled = true;
            this.cmbDw.Items.AddRange(new object[] {
            "年",
            "月"});
            this.cmbDw.Location = new System.Drawing.Point(211, 21);
            this.cmbDw.Name = "cmbDw";
            this.cmbDw.Size = new System.Drawing.Size(54, 20);
            this.cmbDw.TabIndex = 3;
            this.cmbDw.Text = "年";
            this.cmbDw.Leave += new System.EventHandler(this.cmbDw_Leave);
            // 
            // dt03
            // 
            this.dt03.Location = new System.Drawing.Point(144, 50);
            this.dt03.Name = "dt03";
            this.dt03.Size = new System.Drawing.Size(121, 21);
            this.dt03.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(108, 117);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "延期(&K)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(205, 117);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(257, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "提示：只能对已审核且未结单的单据进行延期！";
            // 
            // FrmYq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 148);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmYq";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "还款日期延期";
            this.Load += new System.EventHandler(this.FrmYq_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        private void ShowWaitFrm()
        {
            if (TD.IsAlive)
            {
                // Runs on the TD thread, so the modal waiting dialog blocks that thread rather
                // than the UI thread.
                frmWaiting wait = new frmWaiting("努力执行中！请稍候...");
                wait.ShowDialog();
            }
        }

        private void FrmYq_Load(object sender, EventArgs e)
        {
            
        }



        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private static string SqlEsc(string s)
        {
            // Doubles single quotes so a value can sit inside the quoted SQL literals built below,
            // e.g. O'Neil becomes O''Neil; null passes through unchanged.
            return s == null ? s : s.Replace("'", "''");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Cleared before the thread starts, so the flag is already false when ShowWaitFrm
            // runs.
            dll.Pub.EndTD = false;
            TD = new System.Threading.Thread(new System.Threading.ThreadStart(ShowWaitFrm));
            TD.Start();

            try
            {
            ArrayList sqllst = new ArrayList();
            // rbtn01 adds a relative period to each stored date; rbtn02 sets one absolute date for
            // all.
            if (rbtn01.Checked)
            {
                for (int i = 0; i < danlst.Count; i++)
                {
                    if (lx == 1)
                    {
                        // Only rows with d10=0 are looked up; a null or empty result skips the
                        // document without an update.
                        string OldDateStr = dll.Sub.GetOneStr(string.Format("select dt03 from tb_300 where s01='{0}' and d10=0", SqlEsc(danlst[i].ToString())));
                        if (!string.IsNullOrEmpty(OldDateStr))
                        {
                            DateTime OldDate = Convert.ToDateTime(OldDateStr);
                            DateTime NewDate = OldDate;
                            // Any unit other than 月 counts as years. AddMonths clamps to the month
                            // end, e.g. 2024-01-31 plus 1 month gives 2024-02-29.
                            if (cmbDw.Text == "月")
                            {
                                NewDate = OldDate.AddMonths(Convert.ToInt32(cmbSl.Text));
                            }
                            else
                            {
                                NewDate = OldDate.AddYears(Convert.ToInt32(cmbSl.Text));
                            }
                            // dll.Pub.dateStr is placed on both sides of the date; the note
                            // records operator, today's date and the amount and is escaped like
                            // the key.
                            sqllst.Add(string.Format("update tb_300 set dt03={0}{1}{0},s09=s09+'{2}' where s01='{3}' and d10=0", dll.Pub.dateStr, NewDate.ToString("yyyy-MM-dd"), SqlEsc(string.Format("还款期被{0}于{1}日延长了{2}{3}", dll.Pub.PubCzy.Name, DateTime.Now.ToString("yyyy-MM-dd"), cmbSl.Text, cmbDw.Text)), SqlEsc(danlst[i].ToString())));
                        }
                    }
                    else
                    {
                        string OldDateStr = dll.Sub.GetOneStr(string.Format("select dt03 from tb_500 where s01='{0}' and d10=0", SqlEsc(danlst[i].ToString())));
                        if (!string.IsNullOrEmpty(OldDateStr))
                        {
                            DateTime OldDate = Convert.ToDateTime(OldDateStr);
                            DateTime NewDate = OldDate;
                            if (cmbDw.Text == "月")
                            {
                                NewDate = OldDate.AddMonths(Convert.ToInt32(cmbSl.Text));
                            }
                            else
                            {
                                NewDate = OldDate.AddYears(Convert.ToInt32(cmbSl.Text));
                            }
                            sqllst.Add(string.Format("update tb_500 set dt03={0}{1}{0},s09=s09+'{2}' where s01='{3}' and d10=0", dll.Pub.dateStr, NewDate.ToString("yyyy-MM-dd"), SqlEsc(string.Format("还款期被{0}于{1}日延长了{2}{3}", dll.Pub.PubCzy.Name, DateTime.Now.ToString("yyyy-MM-dd"), cmbSl.Text, cmbDw.Text)), SqlEsc(danlst[i].ToString())));
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < danlst.Count; i++)
                {
                    if (lx == 1)
                    {
                        string OldDateStr = dll.Sub.GetOneStr(string.Format("select dt03 from tb_300 where s01='{0}' and d10=0", SqlEsc(danlst[i].ToString())));
                        if (!string.IsNullOrEmpty(OldDateStr))
                        {
                            DateTime OldDate = Convert.ToDateTime(OldDateStr);
                            DateTime NewDate = dt03.Value;
                            // Compares dates as yyyyMMdd numbers so time of day is ignored:
                            // 20240315 >= 20240315 passes and rewrites the same date, while an
                            // earlier target is skipped.
                            if (Convert.ToInt64(NewDate.ToString("yyyyMMdd")) >= Convert.ToInt64(OldDate.ToString("yyyyMMdd")))
                            {
                                sqllst.Add(string.Format("update tb_300 set dt03={0}{1}{0},s09=s09+'{2}' where s01='{3}' and d10=0", dll.Pub.dateStr, NewDate.ToString("yyyy-MM-dd"), SqlEsc(string.Format("还款期被{0}于{1}日由{2}日延长至{3}", dll.Pub.PubCzy.Name, DateTime.Now.ToString("yyyy-MM-dd"), OldDate.ToString("yyyy-MM-dd"), NewDate.ToString("yyyy-MM-dd"))), SqlEsc(danlst[i].ToString())));
                            }
                        }
                    }
                    else
                    {
                        string OldDateStr = dll.Sub.GetOneStr(string.Format("select dt03 from tb_500 where s01='{0}' and d10=0", SqlEsc(danlst[i].ToString())));
                        if (!string.IsNullOrEmpty(OldDateStr))
                        {
                            DateTime OldDate = Convert.ToDateTime(OldDateStr);
                            DateTime NewDate = dt03.Value;
                            if (Convert.ToInt64(NewDate.ToString("yyyyMMdd")) >= Convert.ToInt64(OldDate.ToString("yyyyMMdd")))
                            {
                                sqllst.Add(string.Format("update tb_500 set dt03={0}{1}{0},s09=s09+'{2}' where s01='{3}' and d10=0", dll.Pub.dateStr, NewDate.ToString("yyyy-MM-dd"), SqlEsc(string.Format("还款期被{0}于{1}日由{2}日延长至{3}", dll.Pub.PubCzy.Name, DateTime.Now.ToString("yyyy-MM-dd"), OldDate.ToString("yyyy-MM-dd"), NewDate.ToString("yyyy-MM-dd"))), SqlEsc(danlst[i].ToString())));
                            }
                        }
                    }
                }
                
            }
            // sqllst holds one statement per qualifying document, so its count is the number
            // reported.
            if (sqllst.Count > 0)
            {
                // The event, the flag reset and the success message happen only when
                // ExeSqlNonQuery returns 1.
                if (dll.Sub.ExeSqlNonQuery(sqllst) == 1)
                {
                    e_mainSx();
                    dll.Pub.EndTD = true;
                    MessageBox.Show(string.Format("已经对{0}张单据成功的进行了延期操作！", sqllst.Count), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                dll.Pub.EndTD = true;
                MessageBox.Show(string.Format("没有符合进行延期操作的数据！"), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            }
            catch (Exception ex)
            {
                // Parse failures from Convert.ToDateTime or Convert.ToInt32 also end up here.
                dll.Pub.EndTD = true;
                MessageBox.Show(ex.Message, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached on every path, including after an error, so the dialog never stays open.
            this.Close();
            
        }

        private void cmbSl_Leave(object sender, EventArgs e)
        {
            // Empty text falls back to 1, as does text rejected by F.IsNumberByRegex below, so
            // btnOk_Click normally parses digits.
            if (string.IsNullOrEmpty(cmbSl.Text))
            {
                cmbSl.Text = "1";
            }
            if (!F.IsNumberByRegex(cmbSl.Text))
            {
                cmbSl.Text = "1";
            }
        }

        private void cmbDw_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cmbDw.Text))
            {
                cmbDw.Text = "年";
            }
            // Any text other than 年 or 月 reverts to 年, which keeps the unit check in btnOk_Click
            // to two cases.
            if (cmbDw.Text != "年" && cmbDw.Text != "月")
            {
                cmbDw.Text = "年";
            }
        }
    }
}
