namespace MiNiCK.UI
{
    partial class FrmKhInfo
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
            this.cmbS03 = new System.Windows.Forms.ComboBox();
            this.cmbS04 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbS01 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbS11 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbS09 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbS06 = new System.Windows.Forms.ComboBox();
            this.cmbS07 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbS05 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbS13 = new System.Windows.Forms.ComboBox();
            this.cmbS14 = new System.Windows.Forms.ComboBox();
            this.cmbS15 = new System.Windows.Forms.ComboBox();
            this.lblz1 = new System.Windows.Forms.Label();
            this.cmbS12 = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.cmbS02 = new System.Windows.Forms.TextBox();
            this.btn_Update = new System.Windows.Forms.Button();
            this.gp1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbD10 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gp4 = new System.Windows.Forms.GroupBox();
            this.lblz3 = new System.Windows.Forms.Label();
            this.lblz5 = new System.Windows.Forms.Label();
            this.lblz2 = new System.Windows.Forms.Label();
            this.lblz4 = new System.Windows.Forms.Label();
            this.gp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbS03
            // 
            this.cmbS03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS03.FormattingEnabled = true;
            this.cmbS03.Location = new System.Drawing.Point(414, 67);
            this.cmbS03.Name = "cmbS03";
            this.cmbS03.Size = new System.Drawing.Size(256, 20);
            this.cmbS03.TabIndex = 3;
            // 
            // cmbS04
            // 
            this.cmbS04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS04.FormattingEnabled = true;
            this.cmbS04.Items.AddRange(new object[] {
            "按月计息",
            "按日计息"});
            this.cmbS04.Location = new System.Drawing.Point(414, 98);
            this.cmbS04.Name = "cmbS04";
            this.cmbS04.Size = new System.Drawing.Size(256, 20);
            this.cmbS04.TabIndex = 4;
            this.cmbS04.Leave += new System.EventHandler(this.cmbS04_Leave);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(12, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(681, 29);
            this.label7.TabIndex = 94;
            this.label7.Text = "客 户 资 料";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbS01
            // 
            this.cmbS01.Location = new System.Drawing.Point(76, 67);
            this.cmbS01.Name = "cmbS01";
            this.cmbS01.Size = new System.Drawing.Size(256, 21);
            this.cmbS01.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 95;
            this.label12.Text = "客户名称：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 102);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 99;
            this.label14.Text = "证件号码：";
            // 
            // cmbS11
            // 
            this.cmbS11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS11.FormattingEnabled = true;
            this.cmbS11.Location = new System.Drawing.Point(76, 225);
            this.cmbS11.Name = "cmbS11";
            this.cmbS11.Size = new System.Drawing.Size(256, 20);
            this.cmbS11.TabIndex = 8;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(348, 71);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 113;
            this.label18.Text = "联系地址：";
            // 
            // cmbS09
            // 
            this.cmbS09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS09.FormattingEnabled = true;
            this.cmbS09.Location = new System.Drawing.Point(76, 337);
            this.cmbS09.Name = "cmbS09";
            this.cmbS09.Size = new System.Drawing.Size(593, 20);
            this.cmbS09.TabIndex = 13;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(348, 102);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 111;
            this.label21.Text = "联系电话：";
            // 
            // cmbS06
            // 
            this.cmbS06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS06.FormattingEnabled = true;
            this.cmbS06.Location = new System.Drawing.Point(76, 147);
            this.cmbS06.Name = "cmbS06";
            this.cmbS06.Size = new System.Drawing.Size(256, 20);
            this.cmbS06.TabIndex = 5;
            this.cmbS06.Leave += new System.EventHandler(this.cmbS06_Leave);
            // 
            // cmbS07
            // 
            this.cmbS07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS07.FormattingEnabled = true;
            this.cmbS07.Location = new System.Drawing.Point(414, 147);
            this.cmbS07.Name = "cmbS07";
            this.cmbS07.Size = new System.Drawing.Size(256, 20);
            this.cmbS07.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 151);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 107;
            this.label16.Text = "账号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 181);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "户名：";
            // 
            // cmbS05
            // 
            this.cmbS05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS05.FormattingEnabled = true;
            this.cmbS05.Location = new System.Drawing.Point(76, 177);
            this.cmbS05.Name = "cmbS05";
            this.cmbS05.Size = new System.Drawing.Size(256, 20);
            this.cmbS05.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(348, 151);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 105;
            this.label15.Text = "开户行：";
            // 
            // cmbS13
            // 
            this.cmbS13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS13.FormattingEnabled = true;
            this.cmbS13.Location = new System.Drawing.Point(76, 255);
            this.cmbS13.Name = "cmbS13";
            this.cmbS13.Size = new System.Drawing.Size(256, 20);
            this.cmbS13.TabIndex = 10;
            // 
            // cmbS14
            // 
            this.cmbS14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS14.FormattingEnabled = true;
            this.cmbS14.Location = new System.Drawing.Point(414, 255);
            this.cmbS14.Name = "cmbS14";
            this.cmbS14.Size = new System.Drawing.Size(256, 20);
            this.cmbS14.TabIndex = 11;
            // 
            // cmbS15
            // 
            this.cmbS15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS15.FormattingEnabled = true;
            this.cmbS15.Location = new System.Drawing.Point(76, 285);
            this.cmbS15.Name = "cmbS15";
            this.cmbS15.Size = new System.Drawing.Size(256, 20);
            this.cmbS15.TabIndex = 12;
            // 
            // lblz1
            // 
            this.lblz1.AutoSize = true;
            this.lblz1.Location = new System.Drawing.Point(10, 229);
            this.lblz1.Name = "lblz1";
            this.lblz1.Size = new System.Drawing.Size(65, 12);
            this.lblz1.TabIndex = 117;
            this.lblz1.Text = "自定义一：";
            // 
            // cmbS12
            // 
            this.cmbS12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbS12.FormattingEnabled = true;
            this.cmbS12.Location = new System.Drawing.Point(414, 225);
            this.cmbS12.Name = "cmbS12";
            this.cmbS12.Size = new System.Drawing.Size(256, 20);
            this.cmbS12.TabIndex = 9;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(18, 654);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(670, 10);
            this.groupBox4.TabIndex = 119;
            this.groupBox4.TabStop = false;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_save.Location = new System.Drawing.Point(452, 427);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(111, 23);
            this.btn_save.TabIndex = 14;
            this.btn_save.Text = "保存(&S)";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(570, 427);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(111, 23);
            this.btn_exit.TabIndex = 16;
            this.btn_exit.Text = "关闭(&E)";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_print
            // 
            this.btn_print.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_print.Location = new System.Drawing.Point(12, 427);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(111, 23);
            this.btn_print.TabIndex = 17;
            this.btn_print.Text = "打印(&P)";
            this.btn_print.UseVisualStyleBackColor = true;
            // 
            // cmbS02
            // 
            this.cmbS02.Location = new System.Drawing.Point(76, 98);
            this.cmbS02.Name = "cmbS02";
            this.cmbS02.Size = new System.Drawing.Size(256, 21);
            this.cmbS02.TabIndex = 2;
            this.cmbS02.Leave += new System.EventHandler(this.cmbS02_Leave);
            // 
            // btn_Update
            // 
            this.btn_Update.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_Update.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Update.Location = new System.Drawing.Point(452, 443);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(111, 23);
            this.btn_Update.TabIndex = 15;
            this.btn_Update.Text = "修改(&U)";
            this.btn_Update.UseVisualStyleBackColor = false;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // gp1
            // 
            this.gp1.Controls.Add(this.groupBox3);
            this.gp1.Controls.Add(this.label8);
            this.gp1.Controls.Add(this.cmbD10);
            this.gp1.Controls.Add(this.label6);
            this.gp1.Controls.Add(this.groupBox2);
            this.gp1.Controls.Add(this.groupBox1);
            this.gp1.Controls.Add(this.gp4);
            this.gp1.Controls.Add(this.cmbS09);
            this.gp1.Controls.Add(this.lblz3);
            this.gp1.Controls.Add(this.lblz5);
            this.gp1.Controls.Add(this.lblz2);
            this.gp1.Controls.Add(this.lblz4);
            this.gp1.Controls.Add(this.cmbS15);
            this.gp1.Controls.Add(this.cmbS04);
            this.gp1.Controls.Add(this.cmbS11);
            this.gp1.Controls.Add(this.cmbS03);
            this.gp1.Controls.Add(this.cmbS13);
            this.gp1.Controls.Add(this.lblz1);
            this.gp1.Controls.Add(this.cmbS14);
            this.gp1.Controls.Add(this.cmbS02);
            this.gp1.Controls.Add(this.label18);
            this.gp1.Controls.Add(this.cmbS07);
            this.gp1.Controls.Add(this.label15);
            this.gp1.Controls.Add(this.cmbS06);
            this.gp1.Controls.Add(this.label1);
            this.gp1.Controls.Add(this.cmbS12);
            this.gp1.Controls.Add(this.label21);
            this.gp1.Controls.Add(this.cmbS05);
            this.gp1.Controls.Add(this.label16);
            this.gp1.Controls.Add(this.label12);
            this.gp1.Controls.Add(this.cmbS01);
            this.gp1.Controls.Add(this.label14);
            this.gp1.Location = new System.Drawing.Point(12, 41);
            this.gp1.Name = "gp1";
            this.gp1.Size = new System.Drawing.Size(681, 371);
            this.gp1.TabIndex = 126;
            this.gp1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(11, 45);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(658, 10);
            this.groupBox3.TabIndex = 132;
            this.groupBox3.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 131;
            this.label8.Text = "客户类型：";
            // 
            // cmbD10
            // 
            this.cmbD10.FormattingEnabled = true;
            this.cmbD10.Items.AddRange(new object[] {
            "借款客户",
            "贷款客户"});
            this.cmbD10.Location = new System.Drawing.Point(76, 19);
            this.cmbD10.Name = "cmbD10";
            this.cmbD10.Size = new System.Drawing.Size(256, 20);
            this.cmbD10.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 340);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 130;
            this.label6.Text = "备注信息：";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(11, 312);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(658, 10);
            this.groupBox2.TabIndex = 129;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(11, 204);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(658, 10);
            this.groupBox1.TabIndex = 128;
            this.groupBox1.TabStop = false;
            // 
            // gp4
            // 
            this.gp4.Location = new System.Drawing.Point(12, 127);
            this.gp4.Name = "gp4";
            this.gp4.Size = new System.Drawing.Size(658, 10);
            this.gp4.TabIndex = 127;
            this.gp4.TabStop = false;
            // 
            // lblz3
            // 
            this.lblz3.AutoSize = true;
            this.lblz3.Location = new System.Drawing.Point(10, 259);
            this.lblz3.Name = "lblz3";
            this.lblz3.Size = new System.Drawing.Size(65, 12);
            this.lblz3.TabIndex = 127;
            this.lblz3.Text = "自定义三：";
            // 
            // lblz5
            // 
            this.lblz5.AutoSize = true;
            this.lblz5.Location = new System.Drawing.Point(10, 289);
            this.lblz5.Name = "lblz5";
            this.lblz5.Size = new System.Drawing.Size(65, 12);
            this.lblz5.TabIndex = 126;
            this.lblz5.Text = "自定义五：";
            // 
            // lblz2
            // 
            this.lblz2.AutoSize = true;
            this.lblz2.Location = new System.Drawing.Point(348, 229);
            this.lblz2.Name = "lblz2";
            this.lblz2.Size = new System.Drawing.Size(65, 12);
            this.lblz2.TabIndex = 125;
            this.lblz2.Text = "自定义二：";
            // 
            // lblz4
            // 
            this.lblz4.AutoSize = true;
            this.lblz4.Location = new System.Drawing.Point(348, 259);
            this.lblz4.Name = "lblz4";
            this.lblz4.Size = new System.Drawing.Size(65, 12);
            this.lblz4.TabIndex = 124;
            this.lblz4.Text = "自定义四：";
            // 
            // FrmKhInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(704, 462);
            this.Controls.Add(this.gp1);
            this.Controls.Add(this.btn_Update);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKhInfo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户资料";
            this.Load += new System.EventHandler(this.FrmKhInfo_Load);
            this.gp1.ResumeLayout(false);
            this.gp1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbS03;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox cmbS01;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbS04;
        private System.Windows.Forms.ComboBox cmbS05;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbS07;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbS06;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbS11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbS09;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbS13;
        private System.Windows.Forms.ComboBox cmbS14;
        private System.Windows.Forms.ComboBox cmbS15;
        private System.Windows.Forms.Label lblz1;
        private System.Windows.Forms.ComboBox cmbS12;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.TextBox cmbS02;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.GroupBox gp1;
        private System.Windows.Forms.GroupBox gp4;
        private System.Windows.Forms.Label lblz3;
        private System.Windows.Forms.Label lblz5;
        private System.Windows.Forms.Label lblz2;
        private System.Windows.Forms.Label lblz4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbD10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox3;
    }
}
