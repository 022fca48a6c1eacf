using System.Collections.Generic;

namespace Inventory.UI
{
    partial class DocTypeSettingsForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocTypeSettingsForm));
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbtCk = new System.Windows.Forms.RadioButton();
            this.rdbtRk = new System.Windows.Forms.RadioButton();
            this.txtDjlx = new System.Windows.Forms.TextBox();
            this.btBc = new System.Windows.Forms.Button();
            this.btXy = new System.Windows.Forms.Button();
            this.btSy = new System.Windows.Forms.Button();
            this.btZj = new System.Windows.Forms.Button();
            this.btXg = new System.Windows.Forms.Button();
            this.btSc = new System.Windows.Forms.Button();
            this.chkJy = new System.Windows.Forms.CheckBox();
            this.btQx = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCklx = new System.Windows.Forms.ComboBox();
            this.dgvdjlx = new RowMergeView();
            this.s01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i99 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ztl.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdjlx)).BeginInit();
            this.SuspendLayout();
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztl_lbl1});
            this.ztl.Location = new System.Drawing.Point(0, 452);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(431, 22);
            this.ztl.TabIndex = 0;
            this.ztl.Text = "statusStrip1";
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(416, 17);
            this.ztl_lbl1.Spring = true;
            this.ztl_lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbtCk);
            this.groupBox1.Controls.Add(this.rdbtRk);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(405, 49);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请先选择货品的流动方向";
            // 
            // rdbtCk
            // 
            this.rdbtCk.AutoSize = true;
            this.rdbtCk.Location = new System.Drawing.Point(227, 23);
            this.rdbtCk.Name = "rdbtCk";
            this.rdbtCk.Size = new System.Drawing.Size(131, 16);
            this.rdbtCk.TabIndex = 1;
            this.rdbtCk.Text = "货品离开仓库(出库)";
            this.rdbtCk.UseVisualStyleBackColor = true;
            this.rdbtCk.CheckedChanged += new System.EventHandler(this.rdbtCk_CheckedChanged);
            // 
            // rdbtRk
            // 
            this.rdbtRk.AutoSize = true;
            this.rdbtRk.Checked = true;
            this.rdbtRk.Location = new System.Drawing.Point(26, 23);
            this.rdbtRk.Name = "rdbtRk";
            this.rdbtRk.Size = new System.Drawing.Size(131, 16);
            this.rdbtRk.TabIndex = 0;
            this.rdbtRk.TabStop = true;
            this.rdbtRk.Text = "货品进入仓库(入库)";
            this.rdbtRk.UseVisualStyleBackColor = true;
            this.rdbtRk.CheckedChanged += new System.EventHandler(this.rdbtRk_CheckedChanged);
            // 
            // txtDjlx
            // 
            this.txtDjlx.Location = new System.Drawing.Point(12, 63);
            this.txtDjlx.MaxLength = 4;
            this.txtDjlx.Name = "txtDjlx";
            this.txtDjlx.Size = new System.Drawing.Size(209, 21);
            this.txtDjlx.TabIndex = 21;
            // 
            // btBc
            // 
            this.btBc.Location = new System.Drawing.Point(12, 71);
            this.btBc.Name = "btBc";
            this.btBc.Size = new System.Drawing.Size(65, 23);
            this.btBc.TabIndex = 30;
            this.btBc.Text = "保存";
            this.btBc.UseVisualStyleBackColor = true;
            this.btBc.Click += new System.EventHandler(this.btBc_Click);
            // 
            // btXy
            // 
            this.btXy.Location = new System.Drawing.Point(352, 96);
            this.btXy.Name = "btXy";
            this.btXy.Size = new System.Drawing.Size(65, 23);
            this.btXy.TabIndex = 31;
            this.btXy.Text = "下移↓";
            this.btXy.UseVisualStyleBackColor = true;
            this.btXy.Click += new System.EventHandler(this.btXy_Click);
            // 
            // btSy
            // 
            this.btSy.Location = new System.Drawing.Point(284, 96);
            this.btSy.Name = "btSy";
            this.btSy.Size = new System.Drawing.Size(65, 23);
            this.btSy.TabIndex = 32;
            this.btSy.Text = "上移↑";
            this.btSy.UseVisualStyleBackColor = true;
            this.btSy.Click += new System.EventHandler(this.btSy_Click);
            // 
            // btZj
            // 
            this.btZj.Location = new System.Drawing.Point(12, 96);
            this.btZj.Name = "btZj";
            this.btZj.Size = new System.Drawing.Size(65, 23);
            this.btZj.TabIndex = 33;
            this.btZj.Text = "增加";
            this.btZj.UseVisualStyleBackColor = true;
            this.btZj.Click += new System.EventHandler(this.btZj_Click);
            // 
            // btXg
            // 
            this.btXg.Location = new System.Drawing.Point(80, 96);
            this.btXg.Name = "btXg";
            this.btXg.Size = new System.Drawing.Size(65, 23);
            this.btXg.TabIndex = 34;
            this.btXg.Text = "修改";
            this.btXg.UseVisualStyleBackColor = true;
            this.btXg.Click += new System.EventHandler(this.btXg_Click);
            // 
            // btSc
            // 
            this.btSc.Location = new System.Drawing.Point(148, 96);
            this.btSc.Name = "btSc";
            this.btSc.Size = new System.Drawing.Size(65, 23);
            this.btSc.TabIndex = 35;
            this.btSc.Text = "删除";
            this.btSc.UseVisualStyleBackColor = true;
            this.btSc.Click += new System.EventHandler(this.btSc_Click);
            // 
            // chkJy
            // 
            this.chkJy.AutoSize = true;
            this.chkJy.Location = new System.Drawing.Point(359, 65);
            this.chkJy.Name = "chkJy";
            this.chkJy.Size = new System.Drawing.Size(48, 16);
            this.chkJy.TabIndex = 36;
            this.chkJy.Text = "停用";
            this.chkJy.UseVisualStyleBackColor = true;
            // 
            // btQx
            // 
            this.btQx.Location = new System.Drawing.Point(80, 70);
            this.btQx.Name = "btQx";
            this.btQx.Size = new System.Drawing.Size(65, 23);
            this.btQx.TabIndex = 37;
            this.btQx.Text = "取消";
            this.btQx.UseVisualStyleBackColor = true;
            this.btQx.Click += new System.EventHandler(this.btQx_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 433);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(389, 12);
            this.label1.TabIndex = 38;
            this.label1.Text = "小提示：在其它需要用到单据类型的地方，会按照上面的顺序进行显示！";
            // 
            // cmbCklx
            // 
            this.cmbCklx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCklx.FormattingEnabled = true;
            this.cmbCklx.Items.AddRange(new object[] {
            "成本价出库",
            "销售价出库"});
            this.cmbCklx.Location = new System.Drawing.Point(227, 63);
            this.cmbCklx.Name = "cmbCklx";
            this.cmbCklx.Size = new System.Drawing.Size(114, 20);
            this.cmbCklx.TabIndex = 39;
            // 
            // dgvdjlx
            // 
            this.dgvdjlx.AllowUserToAddRows = false;
            this.dgvdjlx.AllowUserToDeleteRows = false;
            this.dgvdjlx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvdjlx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s01,
            this.s02,
            this.i02,
            this.i99});
            this.dgvdjlx.Location = new System.Drawing.Point(12, 125);
            this.dgvdjlx.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvdjlx.MergeColumnNames = ((List<string>)(resources.GetObject("dgvdjlx.MergeColumnNames")));
            this.dgvdjlx.Name = "dgvdjlx";
            this.dgvdjlx.ReadOnly = true;
            this.dgvdjlx.RowHeadersWidth = 25;
            this.dgvdjlx.RowTemplate.Height = 23;
            this.dgvdjlx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvdjlx.Size = new System.Drawing.Size(405, 300);
            this.dgvdjlx.TabIndex = 20;
            this.dgvdjlx.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvdjlx_CellClick);
            // 
            // s01
            // 
            this.s01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.s01.HeaderText = "单据类型";
            this.s01.MinimumWidth = 110;
            this.s01.Name = "s01";
            this.s01.ReadOnly = true;
            // 
            // s02
            // 
            this.s02.HeaderText = "出库价格类型";
            this.s02.MinimumWidth = 120;
            this.s02.Name = "s02";
            this.s02.ReadOnly = true;
            this.s02.Width = 120;
            // 
            // i02
            // 
            this.i02.HeaderText = "显示顺序";
            this.i02.MinimumWidth = 80;
            this.i02.Name = "i02";
            this.i02.ReadOnly = true;
            this.i02.Width = 80;
            // 
            // i99
            // 
            this.i99.HeaderText = "已停用";
            this.i99.MinimumWidth = 70;
            this.i99.Name = "i99";
            this.i99.ReadOnly = true;
            this.i99.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.i99.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.i99.Width = 70;
            // 
            // DocTypeSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 474);
            this.Controls.Add(this.txtDjlx);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btQx);
            this.Controls.Add(this.chkJy);
            this.Controls.Add(this.btSc);
            this.Controls.Add(this.btXg);
            this.Controls.Add(this.btZj);
            this.Controls.Add(this.btSy);
            this.Controls.Add(this.btXy);
            this.Controls.Add(this.btBc);
            this.Controls.Add(this.dgvdjlx);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.cmbCklx);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DocTypeSettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【出入库单据类型设置】";
            this.Load += new System.EventHandler(this.FrmZd_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdjlx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel ztl_lbl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbtCk;
        private System.Windows.Forms.RadioButton rdbtRk;
        private RowMergeView dgvdjlx;
        private System.Windows.Forms.TextBox txtDjlx;
        private System.Windows.Forms.Button btBc;
        private System.Windows.Forms.Button btXy;
        private System.Windows.Forms.Button btSy;
        private System.Windows.Forms.Button btZj;
        private System.Windows.Forms.Button btXg;
        private System.Windows.Forms.Button btSc;
        private System.Windows.Forms.CheckBox chkJy;
        private System.Windows.Forms.Button btQx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCklx;
        private System.Windows.Forms.DataGridViewTextBoxColumn s01;
        private System.Windows.Forms.DataGridViewTextBoxColumn s02;
        private System.Windows.Forms.DataGridViewTextBoxColumn i02;
        private System.Windows.Forms.DataGridViewCheckBoxColumn i99;
    }
}
