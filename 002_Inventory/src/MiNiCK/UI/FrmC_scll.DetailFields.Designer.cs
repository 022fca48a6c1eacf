using MiNiCK.dll;
namespace MiNiCK.UI
{
    partial class FrmC_scll
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.DateTimePicker dtRQ;
        private System.Windows.Forms.CheckBox chkCbjck;
        private System.Windows.Forms.TextBox txtScan;
        private System.Windows.Forms.CheckBox chkScan;
        private System.Windows.Forms.ComboBox cmbDdhm;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gg;
        private System.Windows.Forms.DataGridViewTextBoxColumn lb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn zl;
        private System.Windows.Forms.DataGridViewTextBoxColumn sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj;
        private System.Windows.Forms.DataGridViewTextBoxColumn je;
        private System.Windows.Forms.DataGridViewTextBoxColumn _s10;
        private System.Windows.Forms.DataGridViewTextBoxColumn z1;
        private System.Windows.Forms.DataGridViewTextBoxColumn z2;
        private System.Windows.Forms.DataGridViewTextBoxColumn z3;
        private System.Windows.Forms.DataGridViewTextBoxColumn bz;
        private System.Windows.Forms.DataGridViewTextBoxColumn s20;
    }
}
