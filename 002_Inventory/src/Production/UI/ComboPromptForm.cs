/*
 * Shows a topmost prompt whose title, message, required flag and combo options all come from one
 * ArrayList given to the constructor. It reports the user's answer through event_Fh and then
 * closes. The list is read in the Load handler, so a subscriber must be attached before either
 * button is clicked.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Production.UI
{
    public class ComboPromptForm : Form
    {
        /// <summary>
        /// The list holds one element: the combo text on OK, or "cancel" on Cancel.
        /// </summary>
        public delegate void SelectionHandler(ArrayList _fhz);

        /// <summary>
        /// Static, so every instance shares it, and it keeps its last value when a later list has
        /// fewer than five entries.
        /// </summary>
        private static int iNoKong;
        private IContainer components;
        private Label lblInfo;
        private ComboBox cmbSelect;
        private Button btOk;
        private Button btCancel;

        public event SelectionHandler event_Fh;

        private ArrayList csLst = new ArrayList();

        public ComboPromptForm(ArrayList _cslst)
        {
            InitializeComponent();
            csLst = _cslst;
        }

        private void ComboPromptForm_Load(object sender, EventArgs e)
        {
            // Shorter lists keep the designer defaults and leave the combo box empty. Entry 2
            // equal to 1 makes a choice required. Options start at index 5, so seven entries give
            // two options.
            if (csLst.Count >= 5)
            {
                this.Text = csLst[0].ToString();
                lblInfo.Text = csLst[1].ToString();
                iNoKong = Convert.ToInt32(csLst[2]);
                for (int i = 5; i < csLst.Count; i++)
                {
                    cmbSelect.Items.Add(csLst[i].ToString());
                }
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            ArrayList result = new ArrayList();
            result.Add("cancel");
            // Throws if no handler is subscribed.
            event_Fh(result);
            this.Close();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // The combo box also accepts typed text, so this check applies to free text as well.
            if ((iNoKong == 1) && (String.IsNullOrEmpty(cmbSelect.Text)))
            {
                MessageBox.Show("选择项不能为空，请检查！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ArrayList result = new ArrayList();
            result.Add(cmbSelect.Text);
            event_Fh(result);
            this.Close();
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
            lblInfo = new Label();
            cmbSelect = new ComboBox();
            btOk = new Button();
            btCancel = new Button();
            SuspendLayout();
            // 
            // lblInfo
            // 
            lblInfo.Location = new Point(17, 10);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(376, 118);
            lblInfo.TabIndex = 0;
            lblInfo.Text = "请选择，然后点击确定按钮！";
            // 
            // cmbSelect
            // 
            cmbSelect.FormattingEnabled = true;
            cmbSelect.Location = new Point(20, 138);
            cmbSelect.Name = "cmbSelect";
            cmbSelect.Size = new Size(558, 22);
            cmbSelect.TabIndex = 1;
            // 
            // btOk
            // 
            btOk.Location = new Point(470, 14);
            btOk.Name = "btOk";
            btOk.Size = new Size(108, 27);
            btOk.TabIndex = 2;
            btOk.Text = "确 定";
            btOk.UseVisualStyleBackColor = true;
            btOk.Click += new EventHandler(btOk_Click);
            // 
            // btCancel
            // 
            btCancel.Location = new Point(470, 54);
            btCancel.Name = "btCancel";
            btCancel.Size = new Size(108, 27);
            btCancel.TabIndex = 3;
            btCancel.Text = "取 消";
            btCancel.UseVisualStyleBackColor = true;
            btCancel.Click += new EventHandler(btCancel_Click);
            // 
            // ComboPromptForm
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(588, 175);
            ControlBox = false;
            Controls.Add(btCancel);
            Controls.Add(btOk);
            Controls.Add(cmbSelect);
            Controls.Add(lblInfo);
            Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "ComboPromptForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "标题";
            TopMost = true;
            Load += new EventHandler(ComboPromptForm_Load);
            ResumeLayout(false);
        }
    }
}
