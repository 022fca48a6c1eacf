/*
 * Lets the user pick the interest start date for a document formed by merging the documents in cs,
 * and requires it to fall after the latest date already settled on any of them. On load, each
 * entry is looked up with F.GetDanLastShouFuXiRiQi and the latest result is kept in lastDt and
 * shown in the title. OK passes the chosen date as yyyy-MM-dd to the e_wt_fh_dt handlers, Cancel
 * passes an empty string, and either button then closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MivoVex.UI
{
    public delegate void wt_fh_dt(String ret);

    /// <summary>
    /// 选择日期窗体
    /// </summary>
    /// <remarks>
    /// 用于归并单据
    /// </remarks>
public class FrmSelectDate : Form
{
	// Form 覆盖 dispose 以清理组件列表。
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private System.ComponentModel.IContainer components;
	// 注意: 以下过程是 Windows 窗体设计器所必需的
	// 可以使用 Windows 窗体设计器修改它。
	// 不要使用代码编辑器修改它。
	private Button btnOk;
	private DateTimePicker dtNew;
	private Label lblMsg;
	private void InitializeComponent()
	{
            this.btnOk = new System.Windows.Forms.Button();
            this.dtNew = new System.Windows.Forms.DateTimePicker();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(137, 67);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定(&Ok)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dtNew
            // 
            this.dtNew.Location = new System.Drawing.Point(230, 26);
            this.dtNew.Name = "dtNew";
            this.dtNew.Size = new System.Drawing.Size(123, 21);
            this.dtNew.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(5, 30);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(221, 12);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "设置合并后的新单据的计息开始日期为：";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(230, 67);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSelectDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 102);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.dtNew);
            this.Controls.Add(this.btnOk);
            this.Name = "FrmSelectDate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置日期";
            this.Load += new System.EventHandler(this.FrmSelectDate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    System.Collections.ArrayList cs = new System.Collections.ArrayList();
    int iLx = -1;
    /// <summary>
    /// Stays empty when cs is empty; OK is then disabled, so btnOk_Click never parses it.
    /// </summary>
    string lastDt = string.Empty;
    public FrmSelectDate(System.Collections.ArrayList _cs, int _iLx)
    {
        InitializeComponent();
        cs = _cs;
        iLx = _iLx;
    }

    /// <summary>
    /// Handlers added through e_wt_fh_dt are combined here and invoked directly by both buttons.
    /// </summary>
    private wt_fh_dt h;
    public event wt_fh_dt e_wt_fh_dt
    {
        add
        {
            h = (wt_fh_dt)System.Delegate.Combine(h, value);
        }
        remove
        {
            h = (wt_fh_dt)System.Delegate.Remove(h, value);
        }
    }
    private Button btnCancel;

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        // An empty string tells handlers the user cancelled.
        h("");
        this.Close();
    }

    private void FrmSelectDate_Load(object sender, System.EventArgs e)
    {
        if (cs.Count > 0)
        {
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            for (int i = 0; i < cs.Count; i++)
            {
                // Only the first field of each entry, split on dll.Pub.ch, is used as the document
                // key.
                string[] item = cs[i].ToString().Split(dll.Pub.ch);
                al.Add(F.GetDanLastShouFuXiRiQi(item[0].ToString(), iLx, ""));
            }
            // Today's date is only a placeholder; al has at least one element here, so index 0
            // always overwrites it.
            string lastDt = DateTime.Now.ToString("yyyy-MM-dd");
            for (int j = 0; j < al.Count; j++)
            {
                if (j == 0)
                {
                    lastDt = Convert.ToDateTime(al[j].ToString()).ToString("yyyy-MM-dd");
                }
                else
                {
                    // Formatting as yyyyMMdd and comparing as integers compares calendar days and
                    // ignores the time of day.
                    if (Convert.ToInt64(Convert.ToDateTime(al[j].ToString()).ToString("yyyyMMdd")) > Convert.ToInt64(Convert.ToDateTime(lastDt).ToString("yyyyMMdd")))
                    {
                        lastDt = Convert.ToDateTime(al[j].ToString()).ToString("yyyy-MM-dd");
                    }
                }


            }

            // Copies the local maximum into the field that btnOk_Click checks against.
            this.lastDt = lastDt;
            this.Text = string.Format("请注意：新设置的日期必须大于：{0}",Convert.ToDateTime(lastDt).ToString("yyyy-MM-dd"));
        }
        else
            btnOk.Enabled = false;
           
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        // Days on or before lastDt are rejected; only a later date passes.
        if (Convert.ToInt64(dtNew.Value.ToString("yyyyMMdd")) <= Convert.ToInt64(Convert.ToDateTime(lastDt).ToString("yyyyMMdd")))
        {
            System.Windows.Forms.MessageBox.Show(string.Format("要合并的单据中有单据已经结息至：{0}日，新设置的日期必须大于这个日期！",Convert.ToDateTime(lastDt).ToString("yyyy-MM-dd")), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
            h(dtNew.Value.ToString("yyyy-MM-dd"));
            this.Close();
        }
    }

    }
}
