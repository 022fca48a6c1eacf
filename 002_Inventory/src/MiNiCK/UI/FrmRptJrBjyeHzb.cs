/*
 * Runs a customer balance report over table tb_900, limited to rows where d10 equals 1. A search
 * bar turns operator-and-value pairs into SQL, and ShowDB streams the matching rows into a
 * RowMergeView grid. For each row, the balance column is computed by F.GetKhBenJin instead of
 * being read from the query, and a total for that column is appended after loading. The filter
 * group has two modes: a collapsed 45-pixel simple mode with one keyword box, and an expanded
 * 130-pixel advanced mode with per-column filters. lkgj_Click switches between them, and
 * btn_search_Click tells which is active by reading lkgj's caption. The load runs while a waiting
 * dialog is shown on a separate thread; the static thread TD and the flag Pub.EndTD are the state
 * shared with that thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dll;
using System.Threading;
using System.Collections;

namespace MiNiCK.UI
{
    /// <summary>
    /// Read-only report form: every text column is ReadOnly and the new-row placeholder is locked,
    /// so the grid is only filled by ShowDB. The check box column is the only editable one.
    /// </summary>
    public class FrmRptJrBjyeHzb : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Two details matter elsewhere. Each gxfsNN combo lists, at indexes 0 to
        /// 4, the items "", 包含, 不包含, 等于 and 不等于, and btn_search_Click switches on exactly those
        /// strings. The grid's column order is chk, s01, d01, s02 to s08, s10 to s15, and then s09,
        /// and ShowDB adds cells in that same order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRptJrBjyeHzb));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gpFind = new System.Windows.Forms.GroupBox();
            this.cmbs01 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gxfs01 = new System.Windows.Forms.ComboBox();
            this.cmbs07 = new System.Windows.Forms.ComboBox();
            this.cmbs04 = new System.Windows.Forms.ComboBox();
            this.cmbs14 = new System.Windows.Forms.ComboBox();
            this.cmbs11 = new System.Windows.Forms.ComboBox();
            this.cmbs06 = new System.Windows.Forms.ComboBox();
            this.lblz1 = new System.Windows.Forms.Label();
            this.cmbs03 = new System.Windows.Forms.ComboBox();
            this.gxfs11 = new System.Windows.Forms.ComboBox();
            this.lblz5 = new System.Windows.Forms.Label();
            this.cmbs05 = new System.Windows.Forms.ComboBox();
            this.gxfs15 = new System.Windows.Forms.ComboBox();
            this.cmbs02 = new System.Windows.Forms.ComboBox();
            this.cmbs15 = new System.Windows.Forms.ComboBox();
            this.lblz2 = new System.Windows.Forms.Label();
            this.gxfs07 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbs13 = new System.Windows.Forms.ComboBox();
            this.gxfs06 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.gxfs12 = new System.Windows.Forms.ComboBox();
            this.cmbs09 = new System.Windows.Forms.ComboBox();
            this.cmbs12 = new System.Windows.Forms.ComboBox();
            this.gxfs05 = new System.Windows.Forms.ComboBox();
            this.lblz3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.gxfs13 = new System.Windows.Forms.ComboBox();
            this.gxfs09 = new System.Windows.Forms.ComboBox();
            this.gxfs04 = new System.Windows.Forms.ComboBox();
            this.lblz4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.gxfs14 = new System.Windows.Forms.ComboBox();
            this.gxfs03 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.gxfs02 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lkgj = new System.Windows.Forms.LinkLabel();
            this.btn_search = new System.Windows.Forms.Button();
            this.txtKeywords = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbDc = new System.Windows.Forms.ToolStripButton();
            this.tsbDY = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrinDanLb01 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdanlb01b = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan01 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan01b = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan02 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan02b = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan03 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan03b = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan04 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan04b = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan05 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan05b = new System.Windows.Forms.ToolStripMenuItem();
            this.printdanZ1 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdanZ2 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdanZ3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.p自定义纸张设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztlLbl01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztlLbl02 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztlLbl03 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztlLbl04 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztlLbl05 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgv = new MiNiCK.UI.RowMergeView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.s01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpFind.SuspendLayout();
            this.TSxm.SuspendLayout();
            this.ztl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // gpFind
            // 
            this.gpFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gpFind.Controls.Add(this.cmbs01);
            this.gpFind.Controls.Add(this.label2);
            this.gpFind.Controls.Add(this.gxfs01);
            this.gpFind.Controls.Add(this.cmbs07);
            this.gpFind.Controls.Add(this.cmbs04);
            this.gpFind.Controls.Add(this.cmbs14);
            this.gpFind.Controls.Add(this.cmbs11);
            this.gpFind.Controls.Add(this.cmbs06);
            this.gpFind.Controls.Add(this.lblz1);
            this.gpFind.Controls.Add(this.cmbs03);
            this.gpFind.Controls.Add(this.gxfs11);
            this.gpFind.Controls.Add(this.lblz5);
            this.gpFind.Controls.Add(this.cmbs05);
            this.gpFind.Controls.Add(this.gxfs15);
            this.gpFind.Controls.Add(this.cmbs02);
            this.gpFind.Controls.Add(this.cmbs15);
            this.gpFind.Controls.Add(this.lblz2);
            this.gpFind.Controls.Add(this.gxfs07);
            this.gpFind.Controls.Add(this.label18);
            this.gpFind.Controls.Add(this.cmbs13);
            this.gpFind.Controls.Add(this.gxfs06);
            this.gpFind.Controls.Add(this.label19);
            this.gpFind.Controls.Add(this.gxfs12);
            this.gpFind.Controls.Add(this.cmbs09);
            this.gpFind.Controls.Add(this.cmbs12);
            this.gpFind.Controls.Add(this.gxfs05);
            this.gpFind.Controls.Add(this.lblz3);
            this.gpFind.Controls.Add(this.label11);
            this.gpFind.Controls.Add(this.label20);
            this.gpFind.Controls.Add(this.gxfs13);
            this.gpFind.Controls.Add(this.gxfs09);
            this.gpFind.Controls.Add(this.gxfs04);
            this.gpFind.Controls.Add(this.lblz4);
            this.gpFind.Controls.Add(this.label14);
            this.gpFind.Controls.Add(this.gxfs14);
            this.gpFind.Controls.Add(this.gxfs03);
            this.gpFind.Controls.Add(this.label15);
            this.gpFind.Controls.Add(this.gxfs02);
            this.gpFind.Controls.Add(this.label16);
            this.gpFind.Controls.Add(this.lkgj);
            this.gpFind.Controls.Add(this.btn_search);
            this.gpFind.Controls.Add(this.txtKeywords);
            this.gpFind.Controls.Add(this.lblSearch);
            this.gpFind.Location = new System.Drawing.Point(7, 26);
            this.gpFind.Size = new System.Drawing.Size(909, 130);
            this.gpFind.Name = "gpFind";
            this.gpFind.TabIndex = 12;
            this.gpFind.TabStop = false;
            // 
            // cmbs01
            // 
            this.cmbs01.FormattingEnabled = true;
            this.cmbs01.Location = new System.Drawing.Point(138, 17);
            this.cmbs01.Name = "cmbs01";
            this.cmbs01.Sorted = true;
            this.cmbs01.TabIndex = 212;
            this.cmbs01.Size = new System.Drawing.Size(218, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 210;
            this.label2.Text = "客户名称：";
            // 
            // gxfs01
            // 
            this.gxfs01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs01.FormattingEnabled = true;
            this.gxfs01.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs01.Location = new System.Drawing.Point(78, 17);
            this.gxfs01.Name = "gxfs01";
            this.gxfs01.Size = new System.Drawing.Size(58, 20);
            this.gxfs01.TabIndex = 211;
            // 
            // cmbs07
            // 
            this.cmbs07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs07.FormattingEnabled = true;
            this.cmbs07.Location = new System.Drawing.Point(582, 74);
            this.cmbs07.Name = "cmbs07";
            this.cmbs07.Size = new System.Drawing.Size(98, 20);
            this.cmbs07.TabIndex = 209;
            // 
            // cmbs04
            // 
            this.cmbs04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs04.FormattingEnabled = true;
            this.cmbs04.Location = new System.Drawing.Point(582, 47);
            this.cmbs04.Name = "cmbs04";
            this.cmbs04.Size = new System.Drawing.Size(98, 20);
            this.cmbs04.TabIndex = 208;
            // 
            // cmbs14
            // 
            this.cmbs14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs14.FormattingEnabled = true;
            this.cmbs14.Location = new System.Drawing.Point(582, 101);
            this.cmbs14.Name = "cmbs14";
            this.cmbs14.Size = new System.Drawing.Size(98, 20);
            this.cmbs14.TabIndex = 207;
            // 
            // cmbs11
            // 
            this.cmbs11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs11.FormattingEnabled = true;
            this.cmbs11.Location = new System.Drawing.Point(805, 74);
            this.cmbs11.Name = "cmbs11";
            this.cmbs11.Size = new System.Drawing.Size(98, 20);
            this.cmbs11.TabIndex = 206;
            // 
            // cmbs06
            // 
            this.cmbs06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs06.FormattingEnabled = true;
            this.cmbs06.Location = new System.Drawing.Point(358, 74);
            this.cmbs06.Name = "cmbs06";
            this.cmbs06.Size = new System.Drawing.Size(98, 20);
            this.cmbs06.TabIndex = 205;
            // 
            // lblz1
            // 
            this.lblz1.AutoSize = true;
            this.lblz1.Location = new System.Drawing.Point(691, 78);
            this.lblz1.Name = "lblz1";
            this.lblz1.Size = new System.Drawing.Size(53, 12);
            this.lblz1.TabIndex = 182;
            this.lblz1.Text = "自定义一";
            // 
            // cmbs03
            // 
            this.cmbs03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs03.FormattingEnabled = true;
            this.cmbs03.Location = new System.Drawing.Point(358, 47);
            this.cmbs03.Name = "cmbs03";
            this.cmbs03.Size = new System.Drawing.Size(98, 20);
            this.cmbs03.TabIndex = 204;
            // 
            // gxfs11
            // 
            this.gxfs11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs11.FormattingEnabled = true;
            this.gxfs11.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs11.Location = new System.Drawing.Point(745, 74);
            this.gxfs11.Name = "gxfs11";
            this.gxfs11.Size = new System.Drawing.Size(58, 20);
            this.gxfs11.TabIndex = 183;
            // 
            // lblz5
            // 
            this.lblz5.AutoSize = true;
            this.lblz5.Location = new System.Drawing.Point(691, 105);
            this.lblz5.Name = "lblz5";
            this.lblz5.Size = new System.Drawing.Size(53, 12);
            this.lblz5.TabIndex = 174;
            this.lblz5.Text = "自定义五";
            // 
            // cmbs05
            // 
            this.cmbs05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs05.FormattingEnabled = true;
            this.cmbs05.Location = new System.Drawing.Point(138, 74);
            this.cmbs05.Name = "cmbs05";
            this.cmbs05.Size = new System.Drawing.Size(98, 20);
            this.cmbs05.TabIndex = 201;
            // 
            // gxfs15
            // 
            this.gxfs15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs15.FormattingEnabled = true;
            this.gxfs15.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs15.Location = new System.Drawing.Point(745, 101);
            this.gxfs15.Name = "gxfs15";
            this.gxfs15.Size = new System.Drawing.Size(58, 20);
            this.gxfs15.TabIndex = 175;
            // 
            // cmbs02
            // 
            this.cmbs02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs02.FormattingEnabled = true;
            this.cmbs02.Location = new System.Drawing.Point(138, 47);
            this.cmbs02.Name = "cmbs02";
            this.cmbs02.Size = new System.Drawing.Size(98, 20);
            this.cmbs02.TabIndex = 200;
            // 
            // cmbs15
            // 
            this.cmbs15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs15.FormattingEnabled = true;
            this.cmbs15.Location = new System.Drawing.Point(805, 101);
            this.cmbs15.Name = "cmbs15";
            this.cmbs15.Size = new System.Drawing.Size(98, 20);
            this.cmbs15.TabIndex = 198;
            // 
            // lblz2
            // 
            this.lblz2.AutoSize = true;
            this.lblz2.Location = new System.Drawing.Point(10, 105);
            this.lblz2.Name = "lblz2";
            this.lblz2.Size = new System.Drawing.Size(53, 12);
            this.lblz2.TabIndex = 176;
            this.lblz2.Text = "自定义二";
            // 
            // gxfs07
            // 
            this.gxfs07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs07.FormattingEnabled = true;
            this.gxfs07.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs07.Location = new System.Drawing.Point(522, 74);
            this.gxfs07.Name = "gxfs07";
            this.gxfs07.Size = new System.Drawing.Size(58, 20);
            this.gxfs07.TabIndex = 197;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(468, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 196;
            this.label18.Text = "开 户 行";
            // 
            // cmbs13
            // 
            this.cmbs13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs13.FormattingEnabled = true;
            this.cmbs13.Location = new System.Drawing.Point(358, 101);
            this.cmbs13.Name = "cmbs13";
            this.cmbs13.Size = new System.Drawing.Size(98, 20);
            this.cmbs13.TabIndex = 203;
            // 
            // gxfs06
            // 
            this.gxfs06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs06.FormattingEnabled = true;
            this.gxfs06.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs06.Location = new System.Drawing.Point(298, 74);
            this.gxfs06.Name = "gxfs06";
            this.gxfs06.Size = new System.Drawing.Size(58, 20);
            this.gxfs06.TabIndex = 195;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(244, 78);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 12);
            this.label19.TabIndex = 194;
            this.label19.Text = "账 号";
            // 
            // gxfs12
            // 
            this.gxfs12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs12.FormattingEnabled = true;
            this.gxfs12.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs12.Location = new System.Drawing.Point(78, 101);
            this.gxfs12.Name = "gxfs12";
            this.gxfs12.Size = new System.Drawing.Size(58, 20);
            this.gxfs12.TabIndex = 177;
            // 
            // cmbs09
            // 
            this.cmbs09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs09.FormattingEnabled = true;
            this.cmbs09.Location = new System.Drawing.Point(805, 47);
            this.cmbs09.Name = "cmbs09";
            this.cmbs09.Size = new System.Drawing.Size(98, 20);
            this.cmbs09.TabIndex = 202;
            // 
            // cmbs12
            // 
            this.cmbs12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbs12.FormattingEnabled = true;
            this.cmbs12.Location = new System.Drawing.Point(138, 101);
            this.cmbs12.Name = "cmbs12";
            this.cmbs12.Size = new System.Drawing.Size(98, 20);
            this.cmbs12.TabIndex = 199;
            // 
            // gxfs05
            // 
            this.gxfs05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs05.FormattingEnabled = true;
            this.gxfs05.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs05.Location = new System.Drawing.Point(78, 74);
            this.gxfs05.Name = "gxfs05";
            this.gxfs05.Size = new System.Drawing.Size(58, 20);
            this.gxfs05.TabIndex = 193;
            // 
            // lblz3
            // 
            this.lblz3.AutoSize = true;
            this.lblz3.Location = new System.Drawing.Point(244, 105);
            this.lblz3.Name = "lblz3";
            this.lblz3.Size = new System.Drawing.Size(53, 12);
            this.lblz3.TabIndex = 180;
            this.lblz3.Text = "自定义三";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(691, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 178;
            this.label11.Text = "备注";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 78);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 12);
            this.label20.TabIndex = 192;
            this.label20.Text = "户 名";
            // 
            // gxfs13
            // 
            this.gxfs13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs13.FormattingEnabled = true;
            this.gxfs13.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs13.Location = new System.Drawing.Point(298, 101);
            this.gxfs13.Name = "gxfs13";
            this.gxfs13.Size = new System.Drawing.Size(58, 20);
            this.gxfs13.TabIndex = 181;
            // 
            // gxfs09
            // 
            this.gxfs09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs09.FormattingEnabled = true;
            this.gxfs09.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs09.Location = new System.Drawing.Point(745, 47);
            this.gxfs09.Name = "gxfs09";
            this.gxfs09.Size = new System.Drawing.Size(58, 20);
            this.gxfs09.TabIndex = 179;
            // 
            // gxfs04
            // 
            this.gxfs04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs04.FormattingEnabled = true;
            this.gxfs04.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs04.Location = new System.Drawing.Point(522, 47);
            this.gxfs04.Name = "gxfs04";
            this.gxfs04.Size = new System.Drawing.Size(58, 20);
            this.gxfs04.TabIndex = 191;
            // 
            // lblz4
            // 
            this.lblz4.AutoSize = true;
            this.lblz4.Location = new System.Drawing.Point(468, 105);
            this.lblz4.Name = "lblz4";
            this.lblz4.Size = new System.Drawing.Size(53, 12);
            this.lblz4.TabIndex = 184;
            this.lblz4.Text = "自定义四";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(468, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 190;
            this.label14.Text = "联系电话";
            // 
            // gxfs14
            // 
            this.gxfs14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs14.FormattingEnabled = true;
            this.gxfs14.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs14.Location = new System.Drawing.Point(522, 101);
            this.gxfs14.Name = "gxfs14";
            this.gxfs14.Size = new System.Drawing.Size(58, 20);
            this.gxfs14.TabIndex = 185;
            // 
            // gxfs03
            // 
            this.gxfs03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs03.FormattingEnabled = true;
            this.gxfs03.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs03.Location = new System.Drawing.Point(298, 47);
            this.gxfs03.Name = "gxfs03";
            this.gxfs03.Size = new System.Drawing.Size(58, 20);
            this.gxfs03.TabIndex = 189;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(244, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 188;
            this.label15.Text = "联系地址";
            // 
            // gxfs02
            // 
            this.gxfs02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gxfs02.FormattingEnabled = true;
            this.gxfs02.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfs02.Location = new System.Drawing.Point(78, 47);
            this.gxfs02.Name = "gxfs02";
            this.gxfs02.Size = new System.Drawing.Size(58, 20);
            this.gxfs02.TabIndex = 187;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 186;
            this.label16.Text = "证件号码";
            // 
            // lkgj
            // 
            this.lkgj.AutoSize = true;
            this.lkgj.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkgj.Location = new System.Drawing.Point(650, 22);
            this.lkgj.Name = "lkgj";
            this.lkgj.Size = new System.Drawing.Size(89, 12);
            this.lkgj.TabIndex = 162;
            this.lkgj.TabStop = true;
            this.lkgj.Text = "【高级查找】↓";
            this.lkgj.Click += new System.EventHandler(this.lkgj_Click);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_search.Location = new System.Drawing.Point(745, 17);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(158, 23);
            this.btn_search.TabIndex = 2;
            this.btn_search.Text = "←按条件查询(&S)";
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtKeywords
            // 
            this.txtKeywords.Location = new System.Drawing.Point(455, 18);
            this.txtKeywords.Name = "txtKeywords";
            this.txtKeywords.Size = new System.Drawing.Size(179, 21);
            this.txtKeywords.TabIndex = 1;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(374, 22);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(77, 12);
            this.lblSearch.TabIndex = 4;
            this.lblSearch.Text = "查询关键字：";
            // 
            // TSxm
            // 
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDc,
            this.tsbDY,
            this.tsbExit});
            this.TSxm.Location = new System.Drawing.Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new System.Drawing.Size(924, 25);
            this.TSxm.TabIndex = 11;
            // 
            // tsbDc
            // 
            this.tsbDc.Image = ((System.Drawing.Image)(resources.GetObject("tsbDc.Image")));
            this.tsbDc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDc.Name = "tsbDc";
            this.tsbDc.Size = new System.Drawing.Size(67, 22);
            this.tsbDc.Text = "导出(&E)";
            this.tsbDc.Click += new System.EventHandler(this.tsbDc_Click);
            // 
            // tsbDY
            // 
            this.tsbDY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrinDanLb01,
            this.printdanlb01b,
            this.printdan01,
            this.printdan01b,
            this.printdan02,
            this.printdan02b,
            this.printdan03,
            this.printdan03b,
            this.printdan04,
            this.printdan04b,
            this.printdan05,
            this.printdan05b,
            this.printdanZ1,
            this.printdanZ2,
            this.printdanZ3,
            this.toolStripMenuItem1,
            this.p自定义纸张设置ToolStripMenuItem});
            this.tsbDY.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.tsbDY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new System.Drawing.Size(100, 22);
            this.tsbDY.Text = "打印单据(&P)";
            this.tsbDY.Visible = false;
            // 
            // tsbPrinDanLb01
            // 
            this.tsbPrinDanLb01.Name = "tsbPrinDanLb01";
            this.tsbPrinDanLb01.Size = new System.Drawing.Size(263, 22);
            this.tsbPrinDanLb01.Text = "&1.打印方案一(A4纸)仅数量";
            // 
            // printdanlb01b
            // 
            this.printdanlb01b.Name = "printdanlb01b";
            this.printdanlb01b.Size = new System.Drawing.Size(263, 22);
            this.printdanlb01b.Text = "&2.打印方案二(A4纸)";
            // 
            // printdan01
            // 
            this.printdan01.Name = "printdan01";
            this.printdan01.Size = new System.Drawing.Size(263, 22);
            this.printdan01.Text = "&1.打印方案一(A4纸)";
            this.printdan01.Visible = false;
            // 
            // printdan01b
            // 
            this.printdan01b.Name = "printdan01b";
            this.printdan01b.Size = new System.Drawing.Size(263, 22);
            this.printdan01b.Text = "&2.打印方案二(A4纸)仅数量";
            this.printdan01b.Visible = false;
            // 
            // printdan02
            // 
            this.printdan02.Name = "printdan02";
            this.printdan02.Size = new System.Drawing.Size(263, 22);
            this.printdan02.Text = "&3.打印方案三(240x140毫米)";
            this.printdan02.Visible = false;
            // 
            // printdan02b
            // 
            this.printdan02b.Name = "printdan02b";
            this.printdan02b.Size = new System.Drawing.Size(263, 22);
            this.printdan02b.Text = "&4.打印方案四(240x140毫米)仅数量";
            this.printdan02b.Visible = false;
            // 
            // printdan03
            // 
            this.printdan03.Name = "printdan03";
            this.printdan03.Size = new System.Drawing.Size(263, 22);
            this.printdan03.Text = "&5.打印方案五(240x93毫米)";
            this.printdan03.Visible = false;
            // 
            // printdan03b
            // 
            this.printdan03b.Name = "printdan03b";
            this.printdan03b.Size = new System.Drawing.Size(263, 22);
            this.printdan03b.Text = "&6.打印方案六(240x93毫米)仅数量";
            this.printdan03b.Visible = false;
            // 
            // printdan04
            // 
            this.printdan04.Name = "printdan04";
            this.printdan04.Size = new System.Drawing.Size(263, 22);
            this.printdan04.Text = "&7.打印方案七(240x280毫米)";
            this.printdan04.Visible = false;
            // 
            // printdan04b
            // 
            this.printdan04b.Name = "printdan04b";
            this.printdan04b.Size = new System.Drawing.Size(263, 22);
            this.printdan04b.Text = "&8.打印方案八(240x280毫米)仅数量";
            this.printdan04b.Visible = false;
            // 
            // printdan05
            // 
            this.printdan05.Name = "printdan05";
            this.printdan05.Size = new System.Drawing.Size(263, 22);
            this.printdan05.Text = "&9.打印方案九(210x140毫米)";
            this.printdan05.Visible = false;
            // 
            // printdan05b
            // 
            this.printdan05b.Name = "printdan05b";
            this.printdan05b.Size = new System.Drawing.Size(263, 22);
            this.printdan05b.Text = "&B.打印方案十(210x140毫米)仅数量";
            this.printdan05b.Visible = false;
            // 
            // printdanZ1
            // 
            this.printdanZ1.Name = "printdanZ1";
            this.printdanZ1.Size = new System.Drawing.Size(263, 22);
            this.printdanZ1.Text = "&X.打印方案一(自定义)";
            this.printdanZ1.Visible = false;
            // 
            // printdanZ2
            // 
            this.printdanZ2.Name = "printdanZ2";
            this.printdanZ2.Size = new System.Drawing.Size(263, 22);
            this.printdanZ2.Text = "&Y.打印方案二(自定义)";
            this.printdanZ2.Visible = false;
            // 
            // printdanZ3
            // 
            this.printdanZ3.Name = "printdanZ3";
            this.printdanZ3.Size = new System.Drawing.Size(263, 22);
            this.printdanZ3.Text = "&Z.打印方案三(自定义)";
            this.printdanZ3.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(260, 6);
            // 
            // p自定义纸张设置ToolStripMenuItem
            // 
            this.p自定义纸张设置ToolStripMenuItem.Name = "p自定义纸张设置ToolStripMenuItem";
            this.p自定义纸张设置ToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.p自定义纸张设置ToolStripMenuItem.Text = "&P.自定义纸张设置工具";
            // 
            // tsbExit
            // 
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(68, 22);
            this.tsbExit.Text = "关闭(&X)";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztlLbl01,
            this.ztlLbl02,
            this.ztlLbl03,
            this.ztlLbl04,
            this.ztlLbl05});
            this.ztl.Location = new System.Drawing.Point(0, 440);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(924, 22);
            this.ztl.TabIndex = 14;
            // 
            // ztlLbl01
            // 
            this.ztlLbl01.Name = "ztlLbl01";
            this.ztlLbl01.Size = new System.Drawing.Size(454, 17);
            this.ztlLbl01.Spring = true;
            this.ztlLbl01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ztlLbl02
            // 
            this.ztlLbl02.Name = "ztlLbl02";
            this.ztlLbl02.Size = new System.Drawing.Size(454, 17);
            this.ztlLbl02.Spring = true;
            // 
            // ztlLbl03
            // 
            this.ztlLbl03.Name = "ztlLbl03";
            this.ztlLbl03.Size = new System.Drawing.Size(0, 17);
            // 
            // ztlLbl04
            // 
            this.ztlLbl04.Name = "ztlLbl04";
            this.ztlLbl04.Size = new System.Drawing.Size(0, 17);
            // 
            // ztlLbl05
            // 
            this.ztlLbl05.Name = "ztlLbl05";
            this.ztlLbl05.Size = new System.Drawing.Size(0, 17);
            // 
            // dgv
            // 
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.s01,
            this.d01,
            this.s02,
            this.s03,
            this.s04,
            this.s05,
            this.s06,
            this.s07,
            this.s08,
            this.s10,
            this.s11,
            this.s12,
            this.s13,
            this.s14,
            this.s15,
            this.s09});
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new System.Drawing.Point(7, 161);
            this.dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgv.MergeColumnNames")));
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 30;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(909, 273);
            this.dgv.TabIndex = 13;
            this.dgv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgv_SortCompare);
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.dgv.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgv_RowsAdded);
            // 
            // chk
            // 
            this.chk.HeaderText = "全选";
            this.chk.Name = "chk";
            this.chk.Width = 38;
            // 
            // s01
            // 
            this.s01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s01.HeaderText = "客户名称";
            this.s01.MinimumWidth = 120;
            this.s01.Name = "s01";
            this.s01.ReadOnly = true;
            this.s01.Width = 120;
            // 
            // d01
            // 
            this.d01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.d01.DefaultCellStyle = dataGridViewCellStyle3;
            this.d01.HeaderText = "本金余额";
            this.d01.Name = "d01";
            this.d01.ReadOnly = true;
            this.d01.Width = 78;
            // 
            // s02
            // 
            this.s02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s02.HeaderText = "证件号码";
            this.s02.MinimumWidth = 120;
            this.s02.Name = "s02";
            this.s02.ReadOnly = true;
            this.s02.Width = 120;
            // 
            // s03
            // 
            this.s03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s03.HeaderText = "联系地址";
            this.s03.Name = "s03";
            this.s03.ReadOnly = true;
            this.s03.Width = 78;
            // 
            // s04
            // 
            this.s04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.s04.DefaultCellStyle = dataGridViewCellStyle4;
            this.s04.HeaderText = "联系电话";
            this.s04.Name = "s04";
            this.s04.ReadOnly = true;
            this.s04.Width = 78;
            // 
            // s05
            // 
            this.s05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s05.HeaderText = "户名";
            this.s05.Name = "s05";
            this.s05.ReadOnly = true;
            this.s05.Width = 54;
            // 
            // s06
            // 
            this.s06.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s06.HeaderText = "账号";
            this.s06.Name = "s06";
            this.s06.ReadOnly = true;
            this.s06.Width = 54;
            // 
            // s07
            // 
            this.s07.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s07.HeaderText = "开户行";
            this.s07.Name = "s07";
            this.s07.ReadOnly = true;
            this.s07.Width = 66;
            // 
            // s08
            // 
            this.s08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.s08.DefaultCellStyle = dataGridViewCellStyle5;
            this.s08.HeaderText = "s08";
            this.s08.Name = "s08";
            this.s08.Visible = false;
            this.s08.Width = 48;
            // 
            // s10
            // 
            this.s10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s10.HeaderText = "s10";
            this.s10.Name = "s10";
            this.s10.ReadOnly = true;
            this.s10.Visible = false;
            this.s10.Width = 48;
            // 
            // s11
            // 
            this.s11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s11.HeaderText = "自定义一";
            this.s11.Name = "s11";
            this.s11.ReadOnly = true;
            this.s11.Width = 78;
            // 
            // s12
            // 
            this.s12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s12.HeaderText = "自定义二";
            this.s12.Name = "s12";
            this.s12.ReadOnly = true;
            this.s12.Width = 78;
            // 
            // s13
            // 
            this.s13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s13.HeaderText = "自定义三";
            this.s13.Name = "s13";
            this.s13.ReadOnly = true;
            this.s13.Width = 78;
            // 
            // s14
            // 
            this.s14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s14.HeaderText = "自定义四";
            this.s14.Name = "s14";
            this.s14.ReadOnly = true;
            this.s14.Width = 78;
            // 
            // s15
            // 
            this.s15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.s15.HeaderText = "自定义五";
            this.s15.Name = "s15";
            this.s15.ReadOnly = true;
            this.s15.Width = 78;
            // 
            // s09
            // 
            this.s09.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.s09.DefaultCellStyle = dataGridViewCellStyle6;
            this.s09.HeaderText = "备注信息";
            this.s09.Name = "s09";
            this.s09.ReadOnly = true;
            this.s09.Width = 78;
            // 
            // FrmRptJrBjyeHzb
            // 
            this.AcceptButton = this.btn_search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 462);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.gpFind);
            this.Controls.Add(this.TSxm);
            this.Name = "FrmRptJrBjyeHzb";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "借入本金余额查询";
            this.Load += new System.EventHandler(this.FrmRptJrBjyeHzb_Load);
            this.gpFind.ResumeLayout(false);
            this.gpFind.PerformLayout();
            this.TSxm.ResumeLayout(false);
            this.TSxm.PerformLayout();
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 变量声明
        private System.ComponentModel.IContainer components;
        private GroupBox gpFind;
        private Button btn_search;
        private TextBox txtKeywords;
        private Label lblSearch;
        private ToolStrip TSxm;
        private ToolStripDropDownButton tsbDY;
        private ToolStripMenuItem tsbPrinDanLb01;
        private ToolStripMenuItem printdanlb01b;
        private ToolStripMenuItem printdan01;
        private ToolStripMenuItem printdan01b;
        private ToolStripMenuItem printdan02;
        private ToolStripMenuItem printdan02b;
        private ToolStripMenuItem printdan03;
        private ToolStripMenuItem printdan03b;
        private ToolStripMenuItem printdan04;
        private ToolStripMenuItem printdan04b;
        private ToolStripMenuItem printdan05;
        private ToolStripMenuItem printdan05b;
        private ToolStripMenuItem printdanZ1;
        private ToolStripMenuItem printdanZ2;
        private ToolStripMenuItem printdanZ3;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem p自定义纸张设置ToolStripMenuItem;
        private ToolStripButton tsbExit;
        /// <summary>
        /// Grid subclass whose merged header names come from the form's resources rather than code;
        /// AllowUserToAddRows is left at its default, so it keeps a trailing new-row placeholder
        /// that ShowDB's row count accounts for.
        /// </summary>
        private RowMergeView dgv;
        private StatusStrip ztl;
        private ToolStripStatusLabel ztlLbl01;
        private ToolStripStatusLabel ztlLbl02;
        private ToolStripStatusLabel ztlLbl03;
        private ToolStripStatusLabel ztlLbl04;
        private ToolStripStatusLabel ztlLbl05;
        private ToolStripButton tsbDc;
        private LinkLabel lkgj;
        /// <summary>
        /// Each cmbsNN value box pairs with the gxfsNN operator box of the same number and filters
        /// column sNN of tb_900. No pair exists for s08 or s10, so those columns can only be
        /// matched by the keyword search (s08) or not at all (s10).
        /// </summary>
        private ComboBox cmbs07;
        private ComboBox cmbs04;
        private ComboBox cmbs06;
        private ComboBox cmbs03;
        private ComboBox cmbs05;
        private ComboBox cmbs02;
        private ComboBox gxfs07;
        private Label label18;
        private ComboBox gxfs06;
        private Label label19;
        private ComboBox gxfs05;
        private Label label20;
        private ComboBox gxfs04;
        private Label label14;
        private ComboBox gxfs03;
        private Label label15;
        private ComboBox gxfs02;
        private Label label16;
        private ComboBox cmbs14;
        private ComboBox cmbs11;
        private ComboBox cmbs13;
        private ComboBox cmbs09;
        private ComboBox cmbs12;
        private ComboBox cmbs15;
        private ComboBox gxfs14;
        private Label lblz4;
        private ComboBox gxfs11;
        private Label lblz1;
        private ComboBox gxfs13;
        private Label lblz3;
        private ComboBox gxfs09;
        private Label label11;
        private ComboBox gxfs12;
        private Label lblz2;
        private ComboBox gxfs15;
        private Label lblz5;
        private ComboBox cmbs01;
        private Label label2;
        private ComboBox gxfs01;
        /// <summary>
        /// Check box column headed 全选; a click on its header goes to dgv_ColumnHeaderMouseClick.
        /// </summary>
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn s01;
        private DataGridViewTextBoxColumn d01;
        private DataGridViewTextBoxColumn s02;
        private DataGridViewTextBoxColumn s03;
        private DataGridViewTextBoxColumn s04;
        private DataGridViewTextBoxColumn s05;
        private DataGridViewTextBoxColumn s06;
        private DataGridViewTextBoxColumn s07;
        private DataGridViewTextBoxColumn s08;
        private DataGridViewTextBoxColumn s10;
        private DataGridViewTextBoxColumn s11;
        private DataGridViewTextBoxColumn s12;
        private DataGridViewTextBoxColumn s13;
        private DataGridViewTextBoxColumn s14;
        private DataGridViewTextBoxColumn s15;
        private DataGridViewTextBoxColumn s09;
        #endregion

        public FrmRptJrBjyeHzb()
        {
            InitializeComponent();
        }

        #region 查询方法
        /// <summary>
        /// Static, so it is shared by every instance of this form; each ShowDB call replaces it
        /// with a new thread.
        /// </summary>
        private static Thread TD;
        /// <summary>
        /// Runs on TD, not the UI thread, so the modal waiting dialog has its own message loop and
        /// stays responsive while ShowDB blocks the form. ShowDB sets Pub.EndTD to true in its
        /// finally block when loading ends; that flag is the only signal the shown code sends to
        /// this thread.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (TD.IsAlive)
            {
                frmWaiting frm = new frmWaiting("努力执行中！请稍候...");
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Loads every row returned by sqlstr into _dgv. The cells are built by hand, so the grid
        /// must have exactly this form's 17 columns in designer order. The query must return
        /// columns s01 to s15; a missing column makes the reader indexer throw, and the finally
        /// block still restores the caption, the grid and the flag.
        /// </summary>
        public void ShowDB(string sqlstr, DataGridView _dgv)
        {
            // Cleared before the waiting thread starts, so the dialog sees the load as still
            // running from the moment it opens.
            Pub.EndTD = false;
            TD = new Thread(new ThreadStart(ShowWaitFrm));   //实例化线程TD.
            TD.Start();

            // Clearing removes the previous results and any total row. Hiding the grid while rows
            // are added one by one avoids a repaint for each row.
            _dgv.Rows.Clear();
            _dgv.Visible = false;
            // Saved so the per-row progress text written to the caption can be replaced by the
            // plain title afterwards.
            string titString = this.Text;
            int rowCount = 0;

            try
            {
            // Chooses the reader type by connection kind. For a database type other than Access or
            // SqlServer, neither branch runs, the grid ends up empty and only the finally block
            // takes effect.
            if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                System.Data.OleDb.OleDbDataReader Reader = Sub.GetOleDbReader(sqlstr);
                while (Reader.Read())
                {
                    // One row per record. The first cell is an unchecked box for chk, and the
                    // following cells must follow the column order set in InitializeComponent.
                    DataGridViewRow r = new DataGridViewRow();
                    DataGridViewCell c = null;

                    c = new DataGridViewCheckBoxCell();
                    c.Value = false;
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s01"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    // The d01 balance does not come from the query. It is computed for each row by
                    // passing the customer name in s01 and the argument 1 to F.GetKhBenJin, then
                    // formatted with the shared amount format, so each result row costs an extra
                    // lookup.
                    c.Value = string.Format(Pub.XswFmtStr_Je, F.GetKhBenJin(Reader["s01"].ToString(), 1));
                    r.Cells.Add(c);
                    
                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s02"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s03"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s04"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s05"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s06"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s07"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    // s08 and s10 go into hidden columns; they are kept so that the later cells
                    // stay aligned with their columns.
                    c.Value = Reader["s08"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    // s10 is read before s11 to s15, and s09 last, matching the grid's column
                    // order rather than numeric order.
                    c.Value = Reader["s10"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s11"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s12"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s13"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s14"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s15"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s09"].ToString();
                    r.Cells.Add(c);

                    _dgv.Rows.Add(r);

                    rowCount++;
                    // Progress goes into the form caption. For example, on the third record it
                    // reads "<title>-正在生成第3条数据，请稍等......".
                    this.Text = string.Format("{0}-正在生成第{1}条数据，请稍等......", titString, rowCount.ToString());
                    // Lets the form process messages between rows. Other handlers can therefore
                    // run in the middle of a load, which is why btn_search_Click disables its
                    // button until this method returns.
                    System.Windows.Forms.Application.DoEvents();
                }
                Reader.Close();
            }
            else if (Pub.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                // Same row-building sequence as the Access branch, using a SqlDataReader; any
                // change to columns or order must be made in both branches.
                System.Data.SqlClient.SqlDataReader Reader = Sub.GetSqlReader(sqlstr);
                while (Reader.Read())
                {
                    DataGridViewRow r = new DataGridViewRow();
                    DataGridViewCell c = null;

                    c = new DataGridViewCheckBoxCell();
                    c.Value = false;
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s01"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = string.Format(Pub.XswFmtStr_Je, F.GetKhBenJin(Reader["s01"].ToString(), 1));
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s02"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s03"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s04"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s05"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s06"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s07"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s08"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s10"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s11"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s12"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s13"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s14"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s15"].ToString();
                    r.Cells.Add(c);

                    c = new DataGridViewTextBoxCell();
                    c.Value = Reader["s09"].ToString();
                    r.Cells.Add(c);

                    _dgv.Rows.Add(r);

                    rowCount++;
                    this.Text = string.Format("{0}-正在生成第{1}条数据，请稍等......", titString, rowCount.ToString());
                    System.Windows.Forms.Application.DoEvents();
                }
                Reader.Close();
            }

            // Rows.Count includes the new-row placeholder, so a value above 1 means at least one
            // data row was loaded. For example, 3 results give Rows.Count 4, and the status label
            // shows 3. The count is taken before the total row is added.
            if (_dgv.Rows.Count > 1)
            {
                ztlLbl01.Text = string.Format("{0}", _dgv.Rows.Count- 1);
                ArrayList arl = new ArrayList();
                // The spec string is column name, flag and number format joined by '|'; here it
                // asks F.dgvSumOrAvg to total the d01 column with the amount format.
                arl.Add(string.Format("d01|1|{0}", Pub.XswFmtStr_Je));
                F.dgvSumOrAvg(_dgv, arl);
            }

            }
            finally
            {
                // The caption and visibility are restored even when no rows were returned or the
                // load failed.
                this.Text = titString;
                // Runs whether or not an exception occurred, so the grid never stays hidden and
                // the waiting thread is always told to finish.
                _dgv.Visible = true;
                Pub.EndTD = true;
            }
        }
        #endregion

        #region 执行查询
        /// <summary>
        /// Doubles single quotes so a typed value stays inside its SQL string literal; for example,
        /// O'Neil becomes O''Neil. A null value is returned unchanged. LIKE wildcard characters
        /// inside the value are not altered.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Builds the full query as a single string and passes it to ShowDB. The customer-name
        /// filter applies in both modes. The other conditions come either from the keyword box or
        /// from the advanced pairs, depending on lkgj's caption.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            // Disabled first so that a click handled during ShowDB's DoEvents calls cannot start a
            // second load; the finally block at the end turns it back on.
            btn_search.Enabled = false;
            string sql = "";
            string strs = "";
            // Constant 1, so the report always covers the same d10=1 subset that
            // FrmRptJrBjyeHzb_Load uses to fill the customer list.
            int pm = 1;

            sql = string.Format("select * from tb_900 where d10={0}", pm);

            // A filter is added only when both the value and the operator are non-empty. Selecting
            // the blank operator at index 0 turns the filter off. For example, 包含 with "abc" adds
            // " and (s01 like '{likeStr}abc{likeStr}')", where Pub.likeStr is placed on both sides
            // of the value.
            if (!string.IsNullOrEmpty(cmbs01.Text) && !string.IsNullOrEmpty(gxfs01.Text))
            {
                switch (gxfs01.Text)
                {
                    case "等于":
                        sql += string.Format(" and (s01='{0}')", SqlText(cmbs01.Text));
                        break;
                    case "不等于":
                        sql += string.Format(" and (s01<>'{0}')", SqlText(cmbs01.Text));
                        break;
                    case "包含":
                        sql += string.Format(" and (s01 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs01.Text));
                        break;
                    case "不包含":
                        sql += string.Format(" and (s01 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs01.Text));
                        break;
                }
            }
            // The mode test compares against the exact caption lkgj_Click sets for the collapsed
            // state. If either string is edited without the other, the wrong set of filters is
            // applied.
            if (lkgj.Text == "【高级查找】↓")
            {
                if (!string.IsNullOrEmpty(txtKeywords.Text))
                {
                    // Simple mode: one keyword is matched against s02 to s09 and s11 to s15 with
                    // OR. The whole group is ANDed with the rest of the query, so any one column
                    // containing the keyword keeps the row; s01 and s10 are not searched.
                    strs += string.Format(" and (s02 like '{0}{1}{0}' or s03 like '{0}{1}{0}' or s04 like '{0}{1}{0}' or s05 like '{0}{1}{0}' or s06 like '{0}{1}{0}' or s07 like '{0}{1}{0}' or s08 like '{0}{1}{0}' or s09 like '{0}{1}{0}' or s11 like '{0}{1}{0}' or s12 like '{0}{1}{0}' or s13 like '{0}{1}{0}' or s14 like '{0}{1}{0}' or s15 like '{0}{1}{0}')", Pub.likeStr, SqlText(txtKeywords.Text));
                }
            }
            else
            {
                // Advanced mode: every filled pair adds its own AND condition, so all of them must
                // hold at once. The hidden keyword box is ignored here even if it still holds
                // text.
                if (!string.IsNullOrEmpty(cmbs02.Text) && !string.IsNullOrEmpty(gxfs02.Text))
                {
                    switch (gxfs02.Text)
                    {
                        case "等于":
                            strs += string.Format(" and (s02='{0}')", SqlText(cmbs02.Text));
                            break;
                        case "不等于":
                            strs += string.Format(" and (s02<>'{0}')", SqlText(cmbs02.Text));
                            break;
                        case "包含":
                            strs += string.Format(" and (s02 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs02.Text));
                            break;
                        case "不包含":
                            strs += string.Format(" and (s02 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs02.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs03.Text) && !string.IsNullOrEmpty(gxfs03.Text))
                {
                    switch (gxfs03.Text)
                    {
                        case "等于":
                            strs += string.Format(" and (s03='{0}')", SqlText(cmbs03.Text));
                            break;
                        case "不等于":
                            strs += string.Format(" and (s03<>'{0}')", SqlText(cmbs03.Text));
                            break;
                        case "包含":
                            strs += string.Format(" and (s03 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs03.Text));
                            break;
                        case "不包含":
                            strs += string.Format(" and (s03 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs03.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs04.Text) && !string.IsNullOrEmpty(gxfs04.Text))
                {
                    switch (gxfs04.Text)
                    {
                        case "等于":
                            strs += string.Format(" and (s04='{0}')", SqlText(cmbs04.Text));
                            break;
                        case "不等于":
                            strs += string.Format(" and (s04<>'{0}')", SqlText(cmbs04.Text));
                            break;
                        case "包含":
                            strs += string.Format(" and (s04 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs04.Text));
                            break;
                        case "不包含":
                            strs += string.Format(" and (s04 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs04.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs05.Text) && !string.IsNullOrEmpty(gxfs05.Text))
                {
                    switch (gxfs05.Text)
                    {
                        case "等于":
                            strs += string.Format(" and (s05='{0}')", SqlText(cmbs05.Text));
                            break;
                        case "不等于":
                            strs += string.Format(" and (s05<>'{0}')", SqlText(cmbs05.Text));
                            break;
                        case "包含":
                            strs += string.Format(" and (s05 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs05.Text));
                            break;
                        case "不包含":
                            strs += string.Format(" and (s05 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs05.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs06.Text) && !string.IsNullOrEmpty(gxfs06.Text))
                {
                    switch (gxfs06.Text)
                    {
                        case "等于":
                            strs += string.Format(" and (s06='{0}')", SqlText(cmbs06.Text));
                            break;
                        case "不等于":
                            strs += string.Format(" and (s06<>'{0}')", SqlText(cmbs06.Text));
                            break;
                        case "包含":
                            strs += string.Format(" and (s06 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs06.Text));
                            break;
                        case "不包含":
                            strs += string.Format(" and (s06 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs06.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs07.Text) && !string.IsNullOrEmpty(gxfs07.Text))
                {
                    switch (gxfs07.Text)
                    {
                        case "等于":
                            strs += string.Format(" and (s07='{0}')", SqlText(cmbs07.Text));
                            break;
                        case "不等于":
                            strs += string.Format(" and (s07<>'{0}')", SqlText(cmbs07.Text));
                            break;
                        case "包含":
                            strs += string.Format(" and (s07 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs07.Text));
                            break;
                        case "不包含":
                            strs += string.Format(" and (s07 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs07.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs09.Text) && !string.IsNullOrEmpty(gxfs09.Text))
                {
                    switch (gxfs09.Text)
                    {
                        case "等于":
                            strs += string.Format(" and (s09='{0}')", SqlText(cmbs09.Text));
                            break;
                        case "不等于":
                            strs += string.Format(" and (s09<>'{0}')", SqlText(cmbs09.Text));
                            break;
                        case "包含":
                            strs += string.Format(" and (s09 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs09.Text));
                            break;
                        case "不包含":
                            strs += string.Format(" and (s09 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs09.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs11.Text) && !string.IsNullOrEmpty(gxfs11.Text))
                {
                    switch (gxfs11.Text)
                    {
                        case "等于":
                            strs += string.Format(" and (s11='{0}')", SqlText(cmbs11.Text));
                            break;
                        case "不等于":
                            strs += string.Format(" and (s11<>'{0}')", SqlText(cmbs11.Text));
                            break;
                        case "包含":
                            strs += string.Format(" and (s11 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs11.Text));
                            break;
                        case "不包含":
                            strs += string.Format(" and (s11 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs11.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs12.Text) && !string.IsNullOrEmpty(gxfs12.Text))
                {
                    switch (gxfs12.Text)
                    {
                        case "等于":
                            strs += string.Format(" and (s12='{0}')", SqlText(cmbs12.Text));
                            break;
                        case "不等于":
                            strs += string.Format(" and (s12<>'{0}')", SqlText(cmbs12.Text));
                            break;
                        case "包含":
                            strs += string.Format(" and (s12 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs12.Text));
                            break;
                        case "不包含":
                            strs += string.Format(" and (s12 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs12.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs13.Text) && !string.IsNullOrEmpty(gxfs13.Text))
                {
                    switch (gxfs13.Text)
                    {
                        case "等于":
                            strs += string.Format(" and (s13='{0}')", SqlText(cmbs13.Text));
                            break;
                        case "不等于":
                            strs += string.Format(" and (s13<>'{0}')", SqlText(cmbs13.Text));
                            break;
                        case "包含":
                            strs += string.Format(" and (s13 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs13.Text));
                            break;
                        case "不包含":
                            strs += string.Format(" and (s13 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs13.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs14.Text) && !string.IsNullOrEmpty(gxfs14.Text))
                {
                    switch (gxfs14.Text)
                    {
                        case "等于":
                            strs += string.Format(" and (s14='{0}')", SqlText(cmbs14.Text));
                            break;
                        case "不等于":
                            strs += string.Format(" and (s14<>'{0}')", SqlText(cmbs14.Text));
                            break;
                        case "包含":
                            strs += string.Format(" and (s14 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs14.Text));
                            break;
                        case "不包含":
                            strs += string.Format(" and (s14 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs14.Text));
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs15.Text) && !string.IsNullOrEmpty(gxfs15.Text))
                {
                    switch (gxfs15.Text)
                    {
                        case "等于":
                            strs += string.Format(" and (s15='{0}')", SqlText(cmbs15.Text));
                            break;
                        case "不等于":
                            strs += string.Format(" and (s15<>'{0}')", SqlText(cmbs15.Text));
                            break;
                        case "包含":
                            strs += string.Format(" and (s15 like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs15.Text));
                            break;
                        case "不包含":
                            strs += string.Format(" and (s15 not like '{0}{1}{0}')", Pub.likeStr, SqlText(cmbs15.Text));
                            break;
                    }
                }
            }

            // Both branches sort by customer name; the only difference is whether the extra
            // conditions are added before the sort clause.
            if (!string.IsNullOrEmpty(strs))
            {
                sql += string.Format("{0} order by s01", strs);
            }
            else
            {
                sql += " order by s01";
            }

            try
            {
                this.ShowDB(sql, dgv);
            }
            finally
            {
                btn_search.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Starts in simple mode: the filter group is cut to 45 pixels, and the grid is moved up to
        /// top 78 and stretched to fill the rest of the form. The extra 52 pixels subtracted cover
        /// space not counted by the three bar heights.
        /// </summary>
        private void FrmRptJrBjyeHzb_Load(object sender, EventArgs e)
        {
            F.KeepNewRowValues(dgv);
            gpFind.Height = 45;
            dgv.Top = 78;
            dgv.Height = this.Height - TSxm.Height - gpFind.Height - ztl.Height - 52;
            // The five custom-field captions come from Pub.kh_Z1 to kh_Z5 and are applied both to
            // the advanced filter labels and to grid columns s11 to s15, so the two always show
            // the same names.
            lblz1.Text = Pub.kh_Z1;
            lblz2.Text = Pub.kh_Z2;
            lblz3.Text = Pub.kh_Z3;
            lblz4.Text = Pub.kh_Z4;
            lblz5.Text = Pub.kh_Z5;
            dgv.Columns["s11"].HeaderText = Pub.kh_Z1;
            dgv.Columns["s12"].HeaderText = Pub.kh_Z2;
            dgv.Columns["s13"].HeaderText = Pub.kh_Z3;
            dgv.Columns["s14"].HeaderText = Pub.kh_Z4;
            dgv.Columns["s15"].HeaderText = Pub.kh_Z5;

            // Index 1 is 包含, so every filter defaults to "contains". Without these lines, all
            // operators would be blank and btn_search_Click would skip every advanced filter as
            // well as the customer-name filter.
            gxfs01.SelectedIndex = 1;
            gxfs02.SelectedIndex = 1;
            gxfs03.SelectedIndex = 1;
            gxfs04.SelectedIndex = 1;
            gxfs05.SelectedIndex = 1;
            gxfs06.SelectedIndex = 1;
            gxfs07.SelectedIndex = 1;
            gxfs09.SelectedIndex = 1;
            gxfs11.SelectedIndex = 1;
            gxfs12.SelectedIndex = 1;
            gxfs13.SelectedIndex = 1;
            gxfs14.SelectedIndex = 1;
            gxfs15.SelectedIndex = 1;

            // Fills the customer dropdown with s01 values from the same d10=1 subset that
            // btn_search_Click queries.
            F.setDbtocmb("select s01 from tb_900 where d10=1", cmbs01, 1);
        }

        private void tsbDc_Click(object sender, EventArgs e)
        {
            // The export file name is the window title, a dash and a 14-digit yyyyMMddHHmmss
            // timestamp, so exports made a second or more apart get different names.
            F.dgvtocsv(dgv, string.Format("{0}-{1}", this.Text, System.DateTime.Now.ToString("yyyyMMddHHmmss")), 0, "", "");
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the chk header reacts; it calls F.ChkAllDgv with true on every click. Clicks on
            // other headers fall through to the grid's normal sorting.
            if (dgv.Columns[e.ColumnIndex].Name == "chk")
            {
                F.ChkAllDgv(dgv, true);
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgv_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Fires for every row ShowDB adds and keeps the trailing new-row placeholder
            // read-only, so users cannot type a record into the report.
            dgv.Rows[dgv.NewRowIndex].ReadOnly = true;
        }

        private void lkgj_Click(object sender, EventArgs e)
        {
            // Height 45 means simple mode. The 85-pixel step equals 130 minus 45, and the grid
            // moves and shrinks by the same amount, so its bottom edge stays in place. Switching
            // back reverses the step exactly.
            if (gpFind.Height == 45)
            {
                gpFind.Height = 130;
                dgv.Height = dgv.Height - 85;
                dgv.Top = dgv.Top + 85;
                // This caption is what btn_search_Click compares against to choose the filter
                // mode, so it must stay in sync with the string tested there.
                lkgj.Text = "【简单查找】↓";
                // The keyword box is hidden in advanced mode, and its label follows its
                // visibility.
                txtKeywords.Visible = false;
                lblSearch.Visible = txtKeywords.Visible;
            }
            else
            {
                gpFind.Height = 45;
                dgv.Height = dgv.Height + 85;
                dgv.Top = dgv.Top - 85;
                lkgj.Text = "【高级查找】↓";
                txtKeywords.Visible = true;
                lblSearch.Visible = txtKeywords.Visible;
            }
        }

        private void dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView _dgv = dgv;
            // Numeric sorting applies only to columns named d01 to d06 or d09. Any other column
            // keeps the grid's default text comparison.
            if (_dgv.Columns[e.Column.Index].Name == "d01" || _dgv.Columns[e.Column.Index].Name == "d02" || _dgv.Columns[e.Column.Index].Name == "d03" || _dgv.Columns[e.Column.Index].Name == "d04" || _dgv.Columns[e.Column.Index].Name == "d05" || _dgv.Columns[e.Column.Index].Name == "d06" || _dgv.Columns[e.Column.Index].Name == "d09")
            {
                try
                {
                    // Turns the decimal difference into -1, 0 or 1. For example, "9.00" against
                    // "10.00" gives -1, whereas a text comparison would place 10.00 first.
                    e.SortResult = Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) > 0 ? 1 : Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    // Handled is set only after a successful conversion. If Convert.ToDecimal
                    // throws, for example on an empty cell, the catch block leaves Handled false
                    // and the grid falls back to text ordering for that pair.
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }
    }
}
