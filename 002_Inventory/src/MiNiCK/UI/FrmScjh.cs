using System;
using System.Windows.Forms;
using dll;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace MiNiCK.UI
{
    public partial class FrmScjh : System.Windows.Forms.Form
    {
        private void Bt_Cz_Click(System.Object sender, System.EventArgs e)
        {
            DataGridView dgvTmp = this.dgvlb;
            string sqlStr1 = string.Empty;
            string sqlStr = string.Empty;

            if (chkEasyShow.Checked)
            {
                // This is the summary view: one row per plan from TB_25, and only rows with i99 =
                // 0.
                sqlStr = "select s01 as scdh,s02 as ysdh,s03 as ddkh,s04 as scbm,s06 as jbr,s07 as zdr,s08 as shr,s09 as djfz,i01 as sczt,dt01 as xdrq,dt02 as yjwcrq,d01 as scsl,st,s11 as jdr,s12 as gxshr,s13 as danzdy1,tb_25.i02 as ysc from TB_25 where i99=0";
                if (chkXdrq_cz.Checked)
                {
                    // The From date is widened to 00:00:00 and the To date to 23:59:59, so both
                    // end days are fully included. dll.Pub.dateStr is placed on both sides of each
                    // value as the date-literal delimiter.
                    sqlStr1 += string.Format(" and (dt01 between {0}{1}{0} and {0}{2}{0})", dll.Pub.dateStr, dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo.Value.ToString("yyyy-MM-dd 23:59:59"));
                }
                if (chkyjwcrq_cz.Checked)
                {
                    sqlStr1 += string.Format(" and (dt02 between {0}{1}{0} and {0}{2}{0})", dll.Pub.dateStr, dtyjwcrqfrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtyjwcrqto.Value.ToString("yyyy-MM-dd 23:59:59"));
                }
                // "全部" and an empty box add no status condition. The other four choices test
                // whether the reviewer (s08) or the closer (s11) is still '-'.
                if (!string.IsNullOrEmpty(this.cmbFw.Text) && this.cmbFw.Text != "全部")
                {
                    if (this.cmbFw.Text == "未审核的")
                    {
                        sqlStr1 += " and (s08 = '-')";
                    }
                    else if (this.cmbFw.Text == "已审核的")
                    {
                        sqlStr1 += " and (s08 <> '-')";
                    }
                    else if (this.cmbFw.Text == "未结单的")
                    {
                        sqlStr1 += " and (s11 = '-')";
                    }
                    else if (this.cmbFw.Text == "已结单的")
                    {
                        sqlStr1 += " and (s11 <> '-')";
                    }
                }

                if (!string.IsNullOrEmpty(this.scdhcz.Text))
                {
                    // An empty operator box is treated the same as "包含", so typing only a value
                    // gives a contains search.
                    if (string.IsNullOrEmpty(this.gxfscdh.Text) || this.gxfscdh.Text == "包含")
                    {
                        // dll.Pub.likeStr is placed before and after the text, so this is a
                        // "contains" match rather than an exact one.
                        sqlStr1 += string.Format(" and (s01 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.scdhcz.Text));
                    }
                    else if (this.gxfscdh.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (s01 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.scdhcz.Text));
                    }
                    else if (this.gxfscdh.Text == "等于")
                    {
                        // The equality and inequality operators compare the whole value and add no
                        // wildcards.
                        sqlStr1 += string.Format(" and (s01 = '{0}')", SqlText(this.scdhcz.Text));
                    }
                    else if (this.gxfscdh.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (s01 <> '{0}')", SqlText(this.scdhcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.ysdhcz.Text))
                {
                    if (string.IsNullOrEmpty(this.gxfysdh.Text) || this.gxfysdh.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (s02 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.ysdhcz.Text));
                    }
                    else if (this.gxfysdh.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (s02 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.ysdhcz.Text));
                    }
                    else if (this.gxfysdh.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (s02 = '{0}')", SqlText(this.ysdhcz.Text));
                    }
                    else if (this.gxfysdh.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (s02 <> '{0}')", SqlText(this.ysdhcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.ddkhcz.Text))
                {
                    if (string.IsNullOrEmpty(this.gxfddkh.Text) || this.gxfddkh.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (s03 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.ddkhcz.Text));
                    }
                    else if (this.gxfddkh.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (s03 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.ddkhcz.Text));
                    }
                    else if (this.gxfddkh.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (s03 = '{0}')", SqlText(this.ddkhcz.Text));
                    }
                    else if (this.gxfddkh.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (s03 <> '{0}')", SqlText(this.ddkhcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.scbmcz.Text))
                {

                    if (string.IsNullOrEmpty(this.gxfscbm.Text) || this.gxfscbm.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (s04 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.scbmcz.Text));
                    }
                    else if (this.gxfscbm.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (s04 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.scbmcz.Text));
                    }
                    else if (this.gxfscbm.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (s04 = '{0}')", SqlText(this.scbmcz.Text));
                    }
                    else if (this.gxfscbm.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (s04 <> '{0}')", SqlText(this.scbmcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.jbrcz.Text))
                {
                    if (string.IsNullOrEmpty(this.gxfjbr.Text) || this.gxfjbr.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (s06 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.jbrcz.Text));
                    }
                    else if (this.gxfjbr.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (s06 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.jbrcz.Text));
                    }
                    else if (this.gxfjbr.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (s06 = '{0}')", SqlText(this.jbrcz.Text));
                    }
                    else if (this.gxfjbr.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (s06 <> '{0}')", SqlText(this.jbrcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.zdrcz.Text))
                {

                    if (string.IsNullOrEmpty(this.gxfzdr.Text) || this.gxfzdr.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (s07 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.zdrcz.Text));
                    }
                    else if (this.gxfzdr.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (s07 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.zdrcz.Text));
                    }
                    else if (this.gxfzdr.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (s07 = '{0}')", SqlText(this.zdrcz.Text));
                    }
                    else if (this.gxfzdr.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (s07 <> '{0}')", SqlText(this.zdrcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.shrcz.Text))
                {
                    if (string.IsNullOrEmpty(this.gxfshr.Text) || this.gxfshr.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (s08 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.shrcz.Text));
                    }
                    else if (this.gxfshr.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (s08 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.shrcz.Text));
                    }
                    else if (this.gxfshr.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (s08 = '{0}')", SqlText(this.shrcz.Text));
                    }
                    else if (this.gxfshr.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (s08 <> '{0}')", SqlText(this.shrcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.cmbjdr.Text))
                {
                    if (string.IsNullOrEmpty(this.gxfjdr.Text) || this.gxfjdr.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (s11 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.cmbjdr.Text));
                    }
                    else if (this.gxfjdr.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (s11 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.cmbjdr.Text));
                    }
                    else if (this.gxfjdr.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (s11 = '{0}')", SqlText(this.cmbjdr.Text));
                    }
                    else if (this.gxfjdr.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (s11 <> '{0}')", SqlText(this.cmbjdr.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.djfzcz.Text))
                {

                    if (string.IsNullOrEmpty(this.gxfdjfz.Text) || this.gxfdjfz.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (s09 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.djfzcz.Text));
                    }
                    else if (this.gxfdjfz.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (s09 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.djfzcz.Text));
                    }
                    else if (this.gxfdjfz.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (s09 = '{0}')", SqlText(this.djfzcz.Text));
                    }
                    else if (this.gxfdjfz.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (s09 <> '{0}')", SqlText(this.djfzcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.txtdanzdy1_cz.Text))
                {
                    if (string.IsNullOrEmpty(this.gxfdanzdy1.Text) || this.gxfdanzdy1.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (s13 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.txtdanzdy1_cz.Text));
                    }
                    else if (this.gxfdanzdy1.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (s13 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.txtdanzdy1_cz.Text));
                    }
                    else if (this.gxfdanzdy1.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (s13 = '{0}')", SqlText(this.txtdanzdy1_cz.Text));
                    }
                    else if (this.gxfdanzdy1.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (s13 <> '{0}')", SqlText(this.txtdanzdy1_cz.Text));
                    }
                }

                // The quantity filter is applied only when the text passes F.IsNumberByRegex.
                // Otherwise the box is cleared, so no unapplied value stays on screen.
                if (!string.IsNullOrEmpty(this.scslcz.Text) && F.IsNumberByRegex(this.scslcz.Text))
                {
                    // Unlike the text filters, an empty operator adds no quantity condition at
                    // all.
                    if (this.gxfscsl.Text == "大于")
                    {
                        sqlStr1 += string.Format(" and (d01 > {0})", F.StrToDecimal(this.scslcz.Text));
                    }
                    else if (this.gxfscsl.Text == "小于")
                    {
                        sqlStr1 += string.Format(" and (d01 < {0})", F.StrToDecimal(this.scslcz.Text));
                    }
                    else if (this.gxfscsl.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (d01 = {0})", F.StrToDecimal(this.scslcz.Text));
                    }
                    else if (this.gxfscsl.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (d01 <> {0})", F.StrToDecimal(this.scslcz.Text));
                    }
                }
                else
                {
                    this.scslcz.Text = "";
                }

                // All filters are ANDed onto the base WHERE clause before the sort is added.
                sqlStr += sqlStr1;

                // Summary rows are sorted by st. The item view instead sorts by order date, newest
                // first.
                sqlStr += " order by st";

                F.ShowDanList_sctzd(dgvlb, sqlStr, 1);

                // The summary rows have no item data, so the item and custom columns are hidden.
                dgvTmp.Columns["dgvlb_hpbm"].Visible = false;
                dgvTmp.Columns["dgvlb_hppm"].Visible = false;
                dgvTmp.Columns["dgvlb_ggxh"].Visible = false;
                dgvTmp.Columns["dgvlb_dw"].Visible = false;
                dgvTmp.Columns["dgvlb_zdy1"].Visible = false;
                dgvTmp.Columns["dgvlb_zdy2"].Visible = false;
                dgvTmp.Columns["dgvlb_zdy3"].Visible = false;
                dgvTmp.Columns["dgvlb_zdy4"].Visible = false;
                dgvTmp.Columns["dgvlb_zdy5"].Visible = false;
                dgvTmp.Columns["dgvlb_hpbz"].Visible = false;
            }
            else
            {
                // The item view always filters on the order-date range, whether or not chkXdrq_cz
                // is checked. It joins the items (TB_25b) to their plan (TB_25) through s01 = s10
                // and to tb_01 through i01 = id, so it returns one row per item.
                sqlStr = string.Format("select TB_25.s01 as scdh,TB_25.s02 as ysdh,TB_25.s03 as ddkh,TB_25.s04 as scbm,TB_25.s06 as jbr,TB_25.s07 as zdr,TB_25.s08 as shr,TB_25.s09 as djfz,TB_25.s13 as danzdy1,TB_25.st as st,TB_25.i01 as sczt,TB_25.dt01 as xdrq,TB_25.dt02 as yjwcrq,TB_25.s11 as jdr,TB_25.s12 as gxshr,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as dw,TB_25b.d01 as scsl,TB_25b.s04 as zdy1,TB_25b.s05 as zdy2,TB_25b.s06 as zdy3,TB_25b.s07 as zdy4,TB_25b.s08 as zdy5,TB_25b.s09 as hpbz,tb_25.i02 as ysc from tb_01,TB_25,TB_25b where TB_25b.i99=0 and (TB_25.dt01 between {0}{1}{0} and {0}{2}{0}) and TB_25.s01=TB_25b.s10 and TB_25b.i01=tb_01.id", dll.Pub.dateStr, dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo.Value.ToString("yyyy-MM-dd 23:59:59"));

                if (!string.IsNullOrEmpty(this.scdhcz.Text))
                {
                    if (string.IsNullOrEmpty(this.gxfscdh.Text) || this.gxfscdh.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s01 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.scdhcz.Text));
                    }
                    else if (this.gxfscdh.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s01 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.scdhcz.Text));
                    }
                    else if (this.gxfscdh.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s01 = '{0}')", SqlText(this.scdhcz.Text));
                    }
                    else if (this.gxfscdh.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s01 <> '{0}')", SqlText(this.scdhcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.ysdhcz.Text))
                {
                    if (string.IsNullOrEmpty(this.gxfysdh.Text) || this.gxfysdh.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s02 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.ysdhcz.Text));
                    }
                    else if (this.gxfysdh.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s02 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.ysdhcz.Text));
                    }
                    else if (this.gxfysdh.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s02 = '{0}')", SqlText(this.ysdhcz.Text));
                    }
                    else if (this.gxfysdh.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s02 <> '{0}')", SqlText(this.ysdhcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.ddkhcz.Text))
                {
                    if (string.IsNullOrEmpty(this.gxfddkh.Text) || this.gxfddkh.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s03 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.ddkhcz.Text));
                    }
                    else if (this.gxfddkh.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s03 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.ddkhcz.Text));
                    }
                    else if (this.gxfddkh.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s03 = '{0}')", SqlText(this.ddkhcz.Text));
                    }
                    else if (this.gxfddkh.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s03 <> '{0}')", SqlText(this.ddkhcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.scbmcz.Text))
                {

                    if (string.IsNullOrEmpty(this.gxfscbm.Text) || this.gxfscbm.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s04 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.scbmcz.Text));
                    }
                    else if (this.gxfscbm.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s04 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.scbmcz.Text));
                    }
                    else if (this.gxfscbm.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s04 = '{0}')", SqlText(this.scbmcz.Text));
                    }
                    else if (this.gxfscbm.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s04 <> '{0}')", SqlText(this.scbmcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.jbrcz.Text))
                {
                    if (string.IsNullOrEmpty(this.gxfjbr.Text) || this.gxfjbr.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s06 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.jbrcz.Text));
                    }
                    else if (this.gxfjbr.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s06 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.jbrcz.Text));
                    }
                    else if (this.gxfjbr.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s06 = '{0}')", SqlText(this.jbrcz.Text));
                    }
                    else if (this.gxfjbr.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s06 <> '{0}')", SqlText(this.jbrcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.zdrcz.Text))
                {

                    if (string.IsNullOrEmpty(this.gxfzdr.Text) || this.gxfzdr.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s07 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.zdrcz.Text));
                    }
                    else if (this.gxfzdr.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s07 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.zdrcz.Text));
                    }
                    else if (this.gxfzdr.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s07 = '{0}')", SqlText(this.zdrcz.Text));
                    }
                    else if (this.gxfzdr.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s07 <> '{0}')", SqlText(this.zdrcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.shrcz.Text))
                {
                    if (string.IsNullOrEmpty(this.gxfshr.Text) || this.gxfshr.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s08 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.shrcz.Text));
                    }
                    else if (this.gxfshr.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s08 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.shrcz.Text));
                    }
                    else if (this.gxfshr.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s08 = '{0}')", SqlText(this.shrcz.Text));
                    }
                    else if (this.gxfshr.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s08 <> '{0}')", SqlText(this.shrcz.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.cmbjdr.Text))
                {
                    if (string.IsNullOrEmpty(this.gxfjdr.Text) || this.gxfjdr.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (s11 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.cmbjdr.Text));
                    }
                    else if (this.gxfjdr.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (s11 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.cmbjdr.Text));
                    }
                    else if (this.gxfjdr.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (s11 = '{0}')", SqlText(this.cmbjdr.Text));
                    }
                    else if (this.gxfjdr.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (s11 <> '{0}')", SqlText(this.cmbjdr.Text));
                    }
                }
                if (!string.IsNullOrEmpty(this.djfzcz.Text))
                {

                    if (string.IsNullOrEmpty(this.gxfdjfz.Text) || this.gxfdjfz.Text == "包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s09 like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.djfzcz.Text));
                    }
                    else if (this.gxfdjfz.Text == "不包含")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s09 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlText(this.djfzcz.Text));
                    }
                    else if (this.gxfdjfz.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s09 = '{0}')", SqlText(this.djfzcz.Text));
                    }
                    else if (this.gxfdjfz.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25.s09 <> '{0}')", SqlText(this.djfzcz.Text));
                    }
                }
                // The same numeric check as in the summary view applies here. A non-numeric entry
                // is cleared and ignored.
                if (!string.IsNullOrEmpty(this.scslcz.Text) && F.IsNumberByRegex(this.scslcz.Text))
                {
                    if (this.gxfscsl.Text == "大于")
                    {
                        sqlStr1 += string.Format(" and (TB_25b.d01 > {0})", F.StrToDecimal(this.scslcz.Text));
                    }
                    else if (this.gxfscsl.Text == "小于")
                    {
                        sqlStr1 += string.Format(" and (TB_25b.d01 < {0})", F.StrToDecimal(this.scslcz.Text));
                    }
                    else if (this.gxfscsl.Text == "等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25b.d01 = {0})", F.StrToDecimal(this.scslcz.Text));
                    }
                    else if (this.gxfscsl.Text == "不等于")
                    {
                        sqlStr1 += string.Format(" and (TB_25b.d01 <> {0})", F.StrToDecimal(this.scslcz.Text));
                    }
                }
                else
                {
                    this.scslcz.Text = "";
                }

                sqlStr += sqlStr1;

                sqlStr += " order by TB_25.dt01 DESC";

                F.ShowDanList_sctzd(dgvlb, sqlStr, 0);

                dgvTmp.Columns["dgvlb_hpbm"].Visible = true;
                dgvTmp.Columns["dgvlb_hppm"].Visible = true;
                dgvTmp.Columns["dgvlb_ggxh"].Visible = true;
                dgvTmp.Columns["dgvlb_dw"].Visible = true;
                // The custom item columns are shown only if the matching custom columns are
                // visible in the detail grid, so both grids show the same set.
                dgvTmp.Columns["dgvlb_zdy1"].Visible = this.dgvmx.Columns["dgvMx_s01"].Visible;
                dgvTmp.Columns["dgvlb_zdy2"].Visible = this.dgvmx.Columns["dgvMx_s02"].Visible;
                dgvTmp.Columns["dgvlb_zdy3"].Visible = this.dgvmx.Columns["dgvMx_s03"].Visible;
                dgvTmp.Columns["dgvlb_zdy4"].Visible = this.dgvmx.Columns["dgvMx_s04"].Visible;
                dgvTmp.Columns["dgvlb_zdy5"].Visible = this.dgvmx.Columns["dgvMx_s05"].Visible;
                dgvTmp.Columns["dgvlb_hpbz"].Visible = true;
            }
            if (dgvlb.Rows.Count > 0)
            {
                if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                {
                    // Rows.Count includes the new-row placeholder, so 1 is subtracted. With 11
                    // rows and the cursor on the third, the label reads "3/10".
                    ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1, Convert.ToString(dgvlb.Rows.Count - 1));
                }
                else
                {
                    ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                }
            }
        }

        /// <summary>
        /// This runs when the user moves to the detail tab (index 1). In add mode, existing detail
        /// rows are cleared. More than one row means something besides the placeholder row is
        /// present.
        /// </summary>
        private void Tc_Selecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            try
            {
                DataGridView dgvTmp = this.dgvmx;
                if (e.TabPageIndex == 1)
                {
                    if (this.isAdd)
                    {
                        if (dgvTmp.Rows.Count > 1)
                        {
                            dgvTmp.Rows.Clear();
                        }
                    }
                    else if (dgvlb.CurrentCell != null && dgvlb.CurrentCell.RowIndex > -1 && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex && dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() == txtscdh.Text)
                    {
                        // Details are reloaded only when the selected list row belongs to the plan
                        // shown in txtscdh. Any exception while switching tabs is swallowed, so
                        // the switch itself is never blocked.
                        F.ShowDanDetail_scjh(dgvmx, txtscdh.Text);
                    }
                }
            }
            catch { }
        }

        private void dgvlb_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Double-click opens the detail tab only in summary mode and only on a real data row.
            // It selects the row first through the cell-click handler, then switches tabs.
            if (chkEasyShow.Checked && e.RowIndex != -1 && dgvlb.CurrentCell != null && dgvlb.CurrentCell.RowIndex > -1 && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
            {
                this.dgvlb_CellClick(sender, e);
                Tc.SelectedIndex = 1;
            }
        }

        private void tsbSC_Click(System.Object sender, System.EventArgs e)
        {

            #region 删除权限
            // Permission column i04 for function 24 must pass before anything is collected or
            // deleted.
            if (!F.qxpassByDt(24, "i04"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion
            int rtn = 0;
            int rtnno = 0;
            string strMsg = string.Empty;

            tmpsqlstrlst.Clear();
            #region 删除选择的记录
            if (Tc.SelectedIndex == 0)
            {
                // EditedFormattedValue is read so that a checkbox the user has just ticked, but
                // not yet committed, still counts.
                foreach (DataGridViewRow item in dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)(item.Cells["chk"]);
                    if ((bool)cb.EditedFormattedValue)
                    {
                        string pdh = item.Cells["scdh"].Value.ToString();
                        // A plan can be deleted only while s08, s11 and s12 all still hold '-',
                        // the value this screen also treats as "not reviewed" and "not closed".
                        // Plans that fail this check are counted in rtnno and left alone.
                        if (F.Exist(string.Format("select top 1 id from TB_25 where s08='-' and s11='-' and s12='-' and s01='{0}'", SqlText(pdh))))
                        {
                            // The header row in TB_25 and its item rows in TB_25b, linked through
                            // s10, are queued together so that both are sent in the same
                            // ExeSqlNonQuery call.
                            tmpsqlstrlst.Add(string.Format("delete from TB_25 where s01='{0}'", SqlText(pdh)));
                            tmpsqlstrlst.Add(string.Format("delete from TB_25b where s10='{0}'", SqlText(pdh)));
                            rtn++;
                        }
                        else
                        {
                            rtnno++;
                        }
                    }
                }
                strMsg = string.Format("删除操作执行完成！\n\n删除成功【{0}】条数据\n\n删除失败【{1}】条数据！\n\n失败原因：生产计划已经被审核，不能随意删除！", rtn.ToString(), rtnno.ToString());
            }
            #endregion
            else
            {
                #region 删除当前单据
                // A plan number containing "自动" is not looked up in the list, so the current cell
                // is not moved for it.
                if (!string.IsNullOrEmpty(txtscdh.Text) && txtscdh.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < dgvlb.Rows.Count; i++)
                    {
                        // Column index 1 is compared with the plan number, so the grid is assumed
                        // to keep the plan number in that position.
                        if (Convert.ToString(dgvlb[1, i].Value) == txtscdh.Text)
                        {
                            dgvlb.CurrentCell = dgvlb[1, i];
                            break;
                        }
                    }
                }

                // The delete goes ahead only when the current list row is a real row whose plan
                // number equals txtscdh. This stops the header on screen and the selected row from
                // referring to different plans.
                if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(this.txtscdh.Text) || string.IsNullOrEmpty(dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text)
                {
                    MessageBox.Show("要先点击需要删除的行，然后再点击上方的【删除】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string pdh = txtscdh.Text;

                // This is the same deletable-state check as in the list tab: s08, s11 and s12 must
                // all be '-'. Otherwise no statements are queued and only the refusal message is
                // prepared.
                if (F.Exist(string.Format("select top 1 id from TB_25 where s08='-' and s11='-' and s12='-' and s01='{0}'", SqlText(pdh))))
                {
                    // The list is emptied first so that only this plan's two deletes are executed.
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add(string.Format("delete from TB_25 where s01='{0}'", SqlText(pdh)));
                    tmpsqlstrlst.Add(string.Format("delete from TB_25b where s10='{0}'", SqlText(pdh)));
                    strMsg = string.Format("单号为【{0}】的生产计划已经成功删除了！", pdh);

                    if(dgvlb.CurrentRow != null)
                        dgvlb.Rows.RemoveAt(dgvlb.CurrentRow.Index);
                }
                else
                {
                    strMsg = string.Format("单号为【{0}】的单据处于已审核或者已结单状态，不可以删除！", pdh);
                }
                #endregion
            }

            // The confirmation comes after the statements are collected. Cancelling returns before
            // ExeSqlNonQuery, so no queued statement is executed.
            if (MessageBox.Show("单据删除后将不可恢复，您确定真的要删除吗？", "小提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // Only a return value of 1 is treated as success. Any other value shows the failure
            // message.
            this.exesqlreturn = dbSub.ExeSqlNonQuery(tmpsqlstrlst);

            if (this.exesqlreturn == 1)
            {
                if (Tc.SelectedIndex == 0)
                {
                    // After a bulk delete the list is rebuilt from the database. In the detail tab
                    // the deleted row was already removed from the grid.
                    Bt_Cz_Click(null, null);
                }
                MessageBox.Show(string.Format(strMsg, rtn.ToString()), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(string.Format("【删除】操作执行失败！请联系软件开发商进行检查！", rtn.ToString()), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The total row of the list is recomputed, with column 7 passed to F.dgvsum.
            F.dgvsum(this.dgvlb, 7, string.Empty);
            if (dgvlb.Rows.Count > 0)
            {
                if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                {
                    // This uses the same "position/total" count as the search: the placeholder row
                    // is excluded from the total.
                    ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1, Convert.ToString(dgvlb.Rows.Count - 1));
                }
                else
                {
                    ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                }
            }
            // After deleting from the detail tab, the screen returns to the list tab, because the
            // shown plan no longer exists.
            if (Tc.SelectedIndex == 1)
            {
                Tc.SelectedIndex = 0;
            }
            dgvlb_CellClick(null, null);
        }

    }
}
