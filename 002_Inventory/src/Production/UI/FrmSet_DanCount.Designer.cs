using Production.UI;

namespace Production.UI
{
    partial class FrmSet_DanCount
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSet_DanCount));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkNoshowDancount = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgv = new Production.UI.RowMergeView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cdmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // chkNoshowDancount
            // 
            this.chkNoshowDancount.AutoSize = true;
            this.chkNoshowDancount.Location = new System.Drawing.Point(14, 423);
            this.chkNoshowDancount.Name = "chkNoshowDancount";
            this.chkNoshowDancount.Size = new System.Drawing.Size(152, 18);
            this.chkNoshowDancount.TabIndex = 1;
            this.chkNoshowDancount.Text = "整个提示栏都不显示";
            this.chkNoshowDancount.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(201, 419);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(113, 27);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存设置(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(318, 419);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(113, 27);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭退出(&E)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.btnName,
            this.cdmc,
            this.iShow});
            this.dgv.Location = new System.Drawing.Point(14, 14);
            this.dgv.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            ((Production.UI.RowMergeView)(this.dgv)).MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgv.MergeColumnNames")));
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 30;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(419, 398);
            this.dgv.TabIndex = 0;
            // 
            // id
            // 
            this.id.HeaderText = "序号";
            this.id.Name = "id";
            this.id.Width = 80;
            // 
            // btnName
            // 
            this.btnName.HeaderText = "快捷菜单按钮名称";
            this.btnName.Name = "btnName";
            this.btnName.Visible = false;
            // 
            // cdmc
            // 
            this.cdmc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cdmc.HeaderText = "快捷菜单名称";
            this.cdmc.Name = "cdmc";
            // 
            // iShow
            // 
            this.iShow.HeaderText = "是否显示";
            this.iShow.Name = "iShow";
            this.iShow.Width = 80;
            // 
            // FrmSet_DanCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 455);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkNoshowDancount);
            this.Controls.Add(this.dgv);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSet_DanCount";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "待审核单据信息提示栏-设置";
            this.Load += new System.EventHandler(this.FrmSet_DanCount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RowMergeView dgv;
        private System.Windows.Forms.CheckBox chkNoshowDancount;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn btnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cdmc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn iShow;
    }
}
