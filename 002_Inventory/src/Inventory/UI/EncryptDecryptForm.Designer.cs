namespace Inventory.UI
{
    partial class EncryptDecryptForm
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
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.txtq = new System.Windows.Forms.TextBox();
            this.txth = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(72, 54);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "加密后↓";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(344, 54);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(113, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "解密后↑";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtq
            // 
            this.txtq.Location = new System.Drawing.Point(26, 27);
            this.txtq.Name = "txtq";
            this.txtq.Size = new System.Drawing.Size(507, 21);
            this.txtq.TabIndex = 2;
            // 
            // txth
            // 
            this.txth.Location = new System.Drawing.Point(26, 83);
            this.txth.Name = "txth";
            this.txth.Size = new System.Drawing.Size(507, 21);
            this.txth.TabIndex = 3;
            this.txth.Click += new System.EventHandler(this.txth_Click);
            // 
            // EncryptDecryptForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 133);
            this.Controls.Add(this.txth);
            this.Controls.Add(this.txtq);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EncryptDecryptForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "加密解密";
            this.Load += new System.EventHandler(this.EncryptDecryptForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox txtq;
        private System.Windows.Forms.TextBox txth;
    }
}
