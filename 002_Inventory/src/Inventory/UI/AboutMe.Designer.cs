namespace Inventory.UI
{
    using System;

    partial class AboutMe
    {
private System.ComponentModel.IContainer components = null;
protected override void Dispose(bool disposing)
{
    if (disposing && (this.components != null))
    {
        this.components.Dispose();
    }
    base.Dispose(disposing);
}

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new System.Windows.Forms.Button();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.llsoftname = new System.Windows.Forms.LinkLabel();
            this.llsoftbb = new System.Windows.Forms.LinkLabel();
            this.llsoftbq = new System.Windows.Forms.LinkLabel();
            this.llweb = new System.Windows.Forms.LinkLabel();
            this.txtqj = new System.Windows.Forms.TextBox();
            this.txtbj = new System.Windows.Forms.TextBox();
            this.btbj = new System.Windows.Forms.Button();
            this.btqj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(459, 328);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(113, 24);
            this.okButton.TabIndex = 24;
            this.okButton.Text = "确定(&O)";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.ForeColor = System.Drawing.Color.Gray;
            this.textBoxDescription.Location = new System.Drawing.Point(144, 114);
            this.textBoxDescription.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDescription.Size = new System.Drawing.Size(427, 209);
            this.textBoxDescription.TabIndex = 25;
            this.textBoxDescription.TabStop = false;
            this.textBoxDescription.Text = "说明";
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Image = global::Inventory.UI.Properties.Resources.IconZ;
            this.logoPictureBox.Location = new System.Drawing.Point(11, 11);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(120, 312);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoPictureBox.TabIndex = 28;
            this.logoPictureBox.TabStop = false;
            // 
            // llsoftname
            // 
            this.llsoftname.AutoSize = true;
            this.llsoftname.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llsoftname.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.llsoftname.Location = new System.Drawing.Point(145, 11);
            this.llsoftname.Name = "llsoftname";
            this.llsoftname.Size = new System.Drawing.Size(53, 12);
            this.llsoftname.TabIndex = 29;
            this.llsoftname.TabStop = true;
            this.llsoftname.Text = "产品名称";
            // 
            // llsoftbb
            // 
            this.llsoftbb.AutoSize = true;
            this.llsoftbb.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llsoftbb.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.llsoftbb.Location = new System.Drawing.Point(145, 37);
            this.llsoftbb.Name = "llsoftbb";
            this.llsoftbb.Size = new System.Drawing.Size(53, 12);
            this.llsoftbb.TabIndex = 30;
            this.llsoftbb.TabStop = true;
            this.llsoftbb.Text = "软件版本";
            // 
            // llsoftbq
            // 
            this.llsoftbq.AutoSize = true;
            this.llsoftbq.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llsoftbq.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.llsoftbq.Location = new System.Drawing.Point(145, 63);
            this.llsoftbq.Name = "llsoftbq";
            this.llsoftbq.Size = new System.Drawing.Size(53, 12);
            this.llsoftbq.TabIndex = 31;
            this.llsoftbq.TabStop = true;
            this.llsoftbq.Text = "版权所有";
            // 
            // llweb
            // 
            this.llweb.AutoSize = true;
            this.llweb.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llweb.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.llweb.Location = new System.Drawing.Point(145, 89);
            this.llweb.Name = "llweb";
            this.llweb.Size = new System.Drawing.Size(53, 12);
            this.llweb.TabIndex = 32;
            this.llweb.TabStop = true;
            this.llweb.Text = "官方网站";
            this.llweb.Click += new System.EventHandler(this.llweb_Click);
            // 
            // txtqj
            // 
            this.txtqj.Location = new System.Drawing.Point(95, 407);
            this.txtqj.Name = "txtqj";
            this.txtqj.Size = new System.Drawing.Size(312, 21);
            this.txtqj.TabIndex = 33;
            // 
            // txtbj
            // 
            this.txtbj.Location = new System.Drawing.Point(95, 484);
            this.txtbj.Name = "txtbj";
            this.txtbj.Size = new System.Drawing.Size(312, 21);
            this.txtbj.TabIndex = 34;
            // 
            // btbj
            // 
            this.btbj.Location = new System.Drawing.Point(95, 444);
            this.btbj.Name = "btbj";
            this.btbj.Size = new System.Drawing.Size(75, 23);
            this.btbj.TabIndex = 35;
            this.btbj.Text = "↓转成半角";
            this.btbj.UseVisualStyleBackColor = true;
            this.btbj.Click += new System.EventHandler(this.btbj_Click);
            // 
            // btqj
            // 
            this.btqj.Location = new System.Drawing.Point(332, 444);
            this.btqj.Name = "btqj";
            this.btqj.Size = new System.Drawing.Size(75, 23);
            this.btqj.TabIndex = 36;
            this.btqj.Text = "↑转成全角";
            this.btqj.UseVisualStyleBackColor = true;
            // 
            // AboutMe
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 363);
            this.Controls.Add(this.btqj);
            this.Controls.Add(this.btbj);
            this.Controls.Add(this.txtbj);
            this.Controls.Add(this.txtqj);
            this.Controls.Add(this.llweb);
            this.Controls.Add(this.llsoftbq);
            this.Controls.Add(this.llsoftbb);
            this.Controls.Add(this.llsoftname);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutMe";
            this.Padding = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AboutMe";
            this.Load += new System.EventHandler(this.AboutMe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.Button okButton;private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.LinkLabel llsoftname;
        private System.Windows.Forms.LinkLabel llsoftbb;
        private System.Windows.Forms.LinkLabel llsoftbq;
        private System.Windows.Forms.LinkLabel llweb;
        private System.Windows.Forms.TextBox txtqj;
        private System.Windows.Forms.TextBox txtbj;
        private System.Windows.Forms.Button btbj;
        private System.Windows.Forms.Button btqj;
    }
}
