using System.Windows.Forms;

namespace Production.UI
{
    partial class FrmScd_Ylqk
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DateTimePicker dtTo;
        private DateTimePicker dtFrom;
        private ComboBox cmbxgdw;
        private RowMergeView Dgv;
        private ComboBox cmbysdh;
        private ComboBox cmbdanzdy1;
        private ComboBox cmbddhm;
        private ComboBox cmbddkh;
        private ComboBox cmbjbr;
        private DataGridViewTextBoxColumn dh;
        private DataGridViewTextBoxColumn rq;
        private DataGridViewTextBoxColumn xgdw;
        private DataGridViewTextBoxColumn bm;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn gg;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn dsl;
        private DataGridViewTextBoxColumn ywc;
        private DataGridViewTextBoxColumn wwc;
        private DataGridViewTextBoxColumn ysdh;
        private DataGridViewTextBoxColumn ddkh;
        private DataGridViewTextBoxColumn danzdy1;
        private DataGridViewTextBoxColumn rq2;
        private DataGridViewTextBoxColumn ry;
        private DataGridViewTextBoxColumn jbr;
        private DataGridViewTextBoxColumn zdr;
        private DataGridViewTextBoxColumn shr;
        private DataGridViewTextBoxColumn jdr;
        private DataGridViewTextBoxColumn djfz;
        private DataGridViewTextBoxColumn s20;
        private ComboBox gxfjhs;
        private ComboBox txtjhs;
        private ComboBox gxfwwgs;
        private ComboBox txtwwgs;
        private ComboBox gxfywgs;
        private ComboBox txtywgs;
        private Timer timer1;
        private ComboBox cmbRqTjfw;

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
    }
}
