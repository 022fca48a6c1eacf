namespace Production.UI
{
    partial class FrmColSet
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmColSet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_runtime = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv = new RowMergeView();
            this.cmb_tb = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_reset = new System.Windows.Forms.Button();
            this.bt_up = new System.Windows.Forms.Button();
            this.bt_down = new System.Windows.Forms.Button();
            this.s01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i02 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ztl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl1,
            this.ztl_runtime});
            this.ztl.Location = new System.Drawing.Point(0, 491);
            this.ztl.Name = "ztl";
            this.ztl.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.ztl.Size = new System.Drawing.Size(423, 26);
            this.ztl.TabIndex = 8;
            this.ztl.Text = "statusStrip1";
            // 
            // lbl1
            // 
            this.lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(206, 21);
            this.lbl1.Spring = true;
            // 
            // ztl_runtime
            // 
            this.ztl_runtime.AutoSize = false;
            this.ztl_runtime.Name = "ztl_runtime";
            this.ztl_runtime.Size = new System.Drawing.Size(200, 21);
            this.ztl_runtime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 456);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(343, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "请注意：如果有货品编码列，则必须要设置为可显示！";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s01,
            this.i01,
            this.i03,
            this.i02});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Orange;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv.Location = new System.Drawing.Point(3, 37);
            this.dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgv.MergeColumnNames")));
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 30;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(352, 449);
            this.dgv.TabIndex = 0;
            // 
            // cmb_tb
            // 
            this.cmb_tb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tb.FormattingEnabled = true;
            this.cmb_tb.Items.AddRange(new object[] {
            "入库单据明细",
            "销售出库单据明细",
            "内部领用单据明细"});
            this.cmb_tb.Location = new System.Drawing.Point(184, 7);
            this.cmb_tb.Name = "cmb_tb";
            this.cmb_tb.Size = new System.Drawing.Size(171, 22);
            this.cmb_tb.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(175, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = "请先选择要进行设置的表格";
            // 
            // bt_save
            // 
            this.bt_save.BackColor = System.Drawing.Color.PaleTurquoise;
            this.bt_save.Location = new System.Drawing.Point(364, 401);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(52, 27);
            this.bt_save.TabIndex = 15;
            this.bt_save.Text = "保存";
            this.bt_save.UseVisualStyleBackColor = false;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_reset
            // 
            this.bt_reset.Location = new System.Drawing.Point(364, 448);
            this.bt_reset.Name = "bt_reset";
            this.bt_reset.Size = new System.Drawing.Size(52, 27);
            this.bt_reset.TabIndex = 16;
            this.bt_reset.Text = "重置";
            this.bt_reset.UseVisualStyleBackColor = true;
            this.bt_reset.Click += new System.EventHandler(this.bt_reset_Click);
            // 
            // bt_up
            // 
            this.bt_up.Location = new System.Drawing.Point(364, 177);
            this.bt_up.Name = "bt_up";
            this.bt_up.Size = new System.Drawing.Size(52, 27);
            this.bt_up.TabIndex = 17;
            this.bt_up.Text = "上移";
            this.bt_up.UseVisualStyleBackColor = true;
            // 
            // bt_down
            // 
            this.bt_down.Location = new System.Drawing.Point(364, 230);
            this.bt_down.Name = "bt_down";
            this.bt_down.Size = new System.Drawing.Size(52, 27);
            this.bt_down.TabIndex = 18;
            this.bt_down.Text = "下移";
            this.bt_down.UseVisualStyleBackColor = true;
            // 
            // s01
            // 
            this.s01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.s01.HeaderText = "列名";
            this.s01.MinimumWidth = 100;
            this.s01.Name = "s01";
            this.s01.ReadOnly = true;
            // 
            // i01
            // 
            this.i01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.i01.DefaultCellStyle = dataGridViewCellStyle2;
            this.i01.HeaderText = "列宽度";
            this.i01.MinimumWidth = 60;
            this.i01.Name = "i01";
            this.i01.Width = 80;
            // 
            // i03
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.i03.DefaultCellStyle = dataGridViewCellStyle3;
            this.i03.HeaderText = "显示顺序";
            this.i03.MinimumWidth = 60;
            this.i03.Name = "i03";
            this.i03.Width = 90;
            // 
            // i02
            // 
            this.i02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.i02.HeaderText = "是否显示";
            this.i02.MinimumWidth = 60;
            this.i02.Name = "i02";
            this.i02.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.i02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.i02.Visible = false;
            this.i02.Width = 90;
            // 
            // FrmColSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 517);
            this.Controls.Add(this.bt_down);
            this.Controls.Add(this.bt_up);
            this.Controls.Add(this.bt_reset);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb_tb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ztl);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmColSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "表格列设置";
            this.Load += new System.EventHandler(this.FrmColSet_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RowMergeView dgv;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel lbl1;
        private System.Windows.Forms.ToolStripStatusLabel ztl_runtime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_tb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_reset;
        private System.Windows.Forms.Button bt_up;
        private System.Windows.Forms.Button bt_down;
        private System.Windows.Forms.DataGridViewTextBoxColumn s01;
        private System.Windows.Forms.DataGridViewTextBoxColumn i01;
        private System.Windows.Forms.DataGridViewTextBoxColumn i03;
        private System.Windows.Forms.DataGridViewCheckBoxColumn i02;
    }
}
