namespace MivoVex.UI
{
    partial class FrmSjqc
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
            this.chkDkkh = new System.Windows.Forms.CheckBox();
            this.chkJkkh = new System.Windows.Forms.CheckBox();
            this.chkJkhkd = new System.Windows.Forms.CheckBox();
            this.chkDkskd = new System.Windows.Forms.CheckBox();
            this.chkJkfxd = new System.Windows.Forms.CheckBox();
            this.chkDksxd = new System.Windows.Forms.CheckBox();
            this.chkJkd = new System.Windows.Forms.CheckBox();
            this.chkDkd = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBak = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkDkkh
            // 
            this.chkDkkh.AutoSize = true;
            this.chkDkkh.Location = new System.Drawing.Point(30, 180);
            this.chkDkkh.Name = "chkDkkh";
            this.chkDkkh.Size = new System.Drawing.Size(144, 16);
            this.chkDkkh.TabIndex = 0;
            this.chkDkkh.Text = "删除全部贷款客户信息";
            this.chkDkkh.UseVisualStyleBackColor = true;
            // 
            // chkJkkh
            // 
            this.chkJkkh.AutoSize = true;
            this.chkJkkh.Location = new System.Drawing.Point(213, 180);
            this.chkJkkh.Name = "chkJkkh";
            this.chkJkkh.Size = new System.Drawing.Size(144, 16);
            this.chkJkkh.TabIndex = 1;
            this.chkJkkh.Text = "删除全部借款客户信息";
            this.chkJkkh.UseVisualStyleBackColor = true;
            // 
            // chkJkhkd
            // 
            this.chkJkhkd.AutoSize = true;
            this.chkJkhkd.Location = new System.Drawing.Point(30, 147);
            this.chkJkhkd.Name = "chkJkhkd";
            this.chkJkhkd.Size = new System.Drawing.Size(132, 16);
            this.chkJkhkd.TabIndex = 2;
            this.chkJkhkd.Text = "删除全部借款还款单";
            this.chkJkhkd.UseVisualStyleBackColor = true;
            // 
            // chkDkskd
            // 
            this.chkDkskd.AutoSize = true;
            this.chkDkskd.Location = new System.Drawing.Point(213, 147);
            this.chkDkskd.Name = "chkDkskd";
            this.chkDkskd.Size = new System.Drawing.Size(132, 16);
            this.chkDkskd.TabIndex = 3;
            this.chkDkskd.Text = "删除全部贷款收款单";
            this.chkDkskd.UseVisualStyleBackColor = true;
            // 
            // chkJkfxd
            // 
            this.chkJkfxd.AutoSize = true;
            this.chkJkfxd.Location = new System.Drawing.Point(30, 114);
            this.chkJkfxd.Name = "chkJkfxd";
            this.chkJkfxd.Size = new System.Drawing.Size(132, 16);
            this.chkJkfxd.TabIndex = 4;
            this.chkJkfxd.Text = "删除全部借款付息单";
            this.chkJkfxd.UseVisualStyleBackColor = true;
            // 
            // chkDksxd
            // 
            this.chkDksxd.AutoSize = true;
            this.chkDksxd.Location = new System.Drawing.Point(213, 114);
            this.chkDksxd.Name = "chkDksxd";
            this.chkDksxd.Size = new System.Drawing.Size(132, 16);
            this.chkDksxd.TabIndex = 5;
            this.chkDksxd.Text = "删除全部贷款收息单";
            this.chkDksxd.UseVisualStyleBackColor = true;
            // 
            // chkJkd
            // 
            this.chkJkd.AutoSize = true;
            this.chkJkd.Location = new System.Drawing.Point(30, 81);
            this.chkJkd.Name = "chkJkd";
            this.chkJkd.Size = new System.Drawing.Size(108, 16);
            this.chkJkd.TabIndex = 6;
            this.chkJkd.Text = "删除全部借款单";
            this.chkJkd.UseVisualStyleBackColor = true;
            // 
            // chkDkd
            // 
            this.chkDkd.AutoSize = true;
            this.chkDkd.Location = new System.Drawing.Point(213, 81);
            this.chkDkd.Name = "chkDkd";
            this.chkDkd.Size = new System.Drawing.Size(108, 16);
            this.chkDkd.TabIndex = 7;
            this.chkDkd.Text = "删除全部贷款单";
            this.chkDkd.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(28, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(376, 34);
            this.label1.TabIndex = 8;
            this.label1.Text = "此操作会删除所勾选项对就在的数据，且删除后将无法恢复，请谨慎操作！强烈建议删除数据前先备份数据！";
            // 
            // btnBak
            // 
            this.btnBak.Location = new System.Drawing.Point(30, 213);
            this.btnBak.Name = "btnBak";
            this.btnBak.Size = new System.Drawing.Size(75, 23);
            this.btnBak.TabIndex = 9;
            this.btnBak.Text = "备份(&B)";
            this.btnBak.UseVisualStyleBackColor = true;
            this.btnBak.Click += new System.EventHandler(this.btnBak_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(212, 213);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 10;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(308, 213);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSjqc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 271);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnBak);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkDkd);
            this.Controls.Add(this.chkJkd);
            this.Controls.Add(this.chkDksxd);
            this.Controls.Add(this.chkJkfxd);
            this.Controls.Add(this.chkDkskd);
            this.Controls.Add(this.chkJkhkd);
            this.Controls.Add(this.chkJkkh);
            this.Controls.Add(this.chkDkkh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSjqc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据清除";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkDkkh;
        private System.Windows.Forms.CheckBox chkJkkh;
        private System.Windows.Forms.CheckBox chkJkhkd;
        private System.Windows.Forms.CheckBox chkDkskd;
        private System.Windows.Forms.CheckBox chkJkfxd;
        private System.Windows.Forms.CheckBox chkDksxd;
        private System.Windows.Forms.CheckBox chkJkd;
        private System.Windows.Forms.CheckBox chkDkd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBak;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnCancel;
    }
}
