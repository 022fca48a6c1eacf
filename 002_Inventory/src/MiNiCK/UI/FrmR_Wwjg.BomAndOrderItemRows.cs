/*
 * Three handlers each append one row to dgvDetail from a chosen item's fields. After Rows.Add,
 * each writes to index NewRowIndex - 1, the row just inserted above the grid's new-row
 * placeholder. Each fills the text cells, picks a source for dj from isSccbj or lx and global
 * settings, sets je to dj times sl, keeps reference values in cell Tags, then fills z1 to z3 by
 * the same per-column settings. selecthp_MyEvnt_Bom2 also looks at the date in dtRQ.
 * selecthp_MyEvnt_CgddOrScd skips items already in the grid and works out sl from an order number.
 * All three call exedgvDetailSum last, once the row is complete.
 */
using System;
using System.Windows.Forms;
using dll;

namespace MiNiCK.UI
{
    public partial class FrmR_Wwjg : Form
    {
#region 选择行项目方法
        /// <summary>
        /// Appends one row for the chosen item. dj and je come from isSccbj and Pub.mrRkj, the sl
        /// Tag keeps hpKcsl, bz starts empty, and each z column takes one of the three z arguments
        /// or a tb_01 field.
        /// </summary>
        void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal sl, decimal dz, string z1, string z2, string z3, int isSccbj, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            // Rows.Add inserts before the placeholder, so every write below targets NewRowIndex -
            // 1. This needs AllowUserToAddRows on. Without it NewRowIndex is -1 and the index -2
            // is out of range.
            this.dgvDetail.Rows.Add();
            this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Value = hpBM;
            // The item id is kept in the Tag of both bm and pm. The duplicate check in
            // selecthp_MyEvnt_CgddOrScd reads it back from bm with Convert.ToInt32.
            this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
            this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Value = hpPM;
            this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
            this.dgvDetail["gg", this.dgvDetail.NewRowIndex - 1].Value = hpGG;
            this.dgvDetail["lb", this.dgvDetail.NewRowIndex - 1].Value = hpLb;
            this.dgvDetail["dw", this.dgvDetail.NewRowIndex - 1].Value = hpDW;
            // Cells hold formatted strings, not decimals. Any later arithmetic must parse them
            // back, as the je lines below do with F.StrToDecimal.
            this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Sl, sl);
            this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, dz);

            // isSccbj picks the dj source. 8 defers to Pub.mrRkj, 1 uses F.GetSccbj and 2 uses
            // hpKcjj. Any other value leaves dj and je unset for this row.
            if (isSccbj == 8)
            {
                // This test comes first, so a _danjuleixing of "生产入库" takes the F.GetSccbj source
                // even when Pub.mrRkj is 0 or 1. An mrRkj outside 0 to 2 sets nothing.
                if (Pub.mrRkj == 2 || _danjuleixing == "生产入库")
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                    // je is computed from the dj text just written, so it uses dj as rounded by
                    // Pub.XswFmtStr_Dj. With a two-place format, a raw 1.234 and sl 100 give je
                    // 123, not 123.4.
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (F.StrToDecimal(this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl));
                }
                else if (Pub.mrRkj == 0)
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, hpRkj);
                    // This branch multiplies the raw hpRkj, with no round trip through the cell.
                    // Example: hpRkj 2.5 and sl 4 format je from 10.
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (hpRkj * sl));
                }
                else if (Pub.mrRkj == 1)
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, hpKcjj);
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (hpKcjj * sl));
                }
            }
            else if (isSccbj == 1)
            {
                // Same round trip as above: je is the parsed dj text times sl.
                this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (F.StrToDecimal(this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl));
            }
            else if (isSccbj == 2)
            {
                this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, hpKcjj);
                this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (hpKcjj * sl));
            }

            // The sl Tag holds hpKcsl, not the sl written to the cell, and the zl Tag repeats dz.
            // The Tags therefore carry reference values beside the editable cells.
            this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Tag = string.Format(Pub.XswFmtStr_Sl, hpKcsl);
            this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Tag = string.Format(F.XswFmtStr_Zl, dz);
            // bz starts empty with a null Tag. selecthp_MyEvnt_Bom2 can instead prefill it from
            // tb_01.
            this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Value = "";
            this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Tag = null;

            // A z column is filled only when it is visible and its Pub switch is on, and otherwise
            // set to "". F.Rz1TbInt picks the source: 0, 1 and 2 take the z1, z2 and z3 arguments,
            // and 3 and 4 read d11 or d12 of the tb_01 row with this id. Any other value leaves
            // the cell as it is.
            if (this.dgvDetail.Columns["z1"].Visible && Pub.Rkz1Tb)
            {
                if (F.Rz1TbInt == 0)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z1;
                }
                else if (F.Rz1TbInt == 1)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z2;
                }
                else if (F.Rz1TbInt == 2)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z3;
                }
                else if (F.Rz1TbInt == 3)
                {
                    // Settings 3 and 4 run one GetOneStr query per column, so a row can cost up to
                    // three queries here. hpID is an int, so it is formatted as digits into the
                    // SQL.
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz1TbInt == 4)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = "";
            }
            // Same rule, driven by Pub.Rkz2Tb and F.Rz2TbInt. Any argument can land in any z
            // column: with F.Rz2TbInt of 0, column z2 receives the z1 argument.
            if (this.dgvDetail.Columns["z2"].Visible && Pub.Rkz2Tb)
            {
                if (F.Rz2TbInt == 0)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z1;
                }
                else if (F.Rz2TbInt == 1)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z2;
                }
                else if (F.Rz2TbInt == 2)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z3;
                }
                else if (F.Rz2TbInt == 3)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz2TbInt == 4)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = "";
            }
            // Same rule for z3, driven by Pub.Rkz3Tb and F.Rz3TbInt.
            if (this.dgvDetail.Columns["z3"].Visible && Pub.Rkz3Tb)
            {
                if (F.Rz3TbInt == 0)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z1;
                }
                else if (F.Rz3TbInt == 1)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z2;
                }
                else if (F.Rz3TbInt == 2)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z3;
                }
                else if (F.Rz3TbInt == 3)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz3TbInt == 4)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = "";
            }
            // Runs only after every cell of the new row has been set, so it sees the completed
            // row.
            exedgvDetailSum();

        }

        /// <summary>
        /// Builds the row like selecthp_MyEvnt_Bom, but the dj source and the sl Tag also depend on
        /// the date in dtRQ. It can also prefill bz, calls F.setDefaultCk_ForDgv and fills the s20
        /// cell.
        /// </summary>
        void selecthp_MyEvnt_Bom2(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal sl, decimal dz, string hpz1, string hpz2, string hpz3, int isSccbj, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            this.dgvDetail.Rows.Add();
            this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Value = hpBM;
            this.dgvDetail["bm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
            this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Value = hpPM;
            this.dgvDetail["pm", this.dgvDetail.NewRowIndex - 1].Tag = hpID;
            this.dgvDetail["gg", this.dgvDetail.NewRowIndex - 1].Value = hpGG;
            this.dgvDetail["lb", this.dgvDetail.NewRowIndex - 1].Value = hpLb;
            this.dgvDetail["dw", this.dgvDetail.NewRowIndex - 1].Value = hpDW;
            this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Sl, sl);
            this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, dz);

            // Both dates become yyyyMMdd numbers, which order like the calendar because the year
            // comes first, then the month, then the day. Time of day is dropped, so a dtRQ of
            // today takes this branch and uses the values passed in.
            if (F.StrToDecimal(dtRQ.Value.ToString("yyyyMMdd")) >= F.StrToDecimal(System.DateTime.Now.ToString("yyyyMMdd")))
            {
                if (isSccbj == 8)
                {
                    // Same rules as selecthp_MyEvnt_Bom: "生产入库" or mrRkj 2 selects F.GetSccbj, 0
                    // uses hpRkj and 1 uses hpKcjj.
                    if (Pub.mrRkj == 2 || _danjuleixing == "生产入库")
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (F.StrToDecimal(this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl));
                    }
                    else if (Pub.mrRkj == 0)
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, hpRkj);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (hpRkj * sl));
                    }
                    else if (Pub.mrRkj == 1)
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, hpKcjj);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (hpKcjj * sl));
                    }
                }
                else if (isSccbj == 1)
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (F.StrToDecimal(this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl));
                }
                else if (isSccbj == 2)
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, hpKcjj);
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (hpKcjj * sl));
                }
            }
            else
            {
                // For an earlier date, F.GetKcByDt gives values tied to dtRQ. Element 1 replaces
                // hpKcjj as a dj source, and element 0 later replaces hpKcsl. The array must have
                // at least two elements, or the indexing throws.
                decimal[] _kcsl_kcjj = F.GetKcByDt(hpID, dtRQ.Value);

                if (isSccbj == 8)
                {
                    // Here the "生产入库" test is absent, so _danjuleixing has no effect. Each of
                    // mrRkj 0, 1 and 2 maps to exactly one source, and other values set nothing.
                    if (Pub.mrRkj == 0)
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, hpRkj);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (hpRkj * sl));
                    }
                    else if (Pub.mrRkj == 1)
                    {
                        // With mrRkj 1, dj and je use the dated element 1, not the hpKcjj passed
                        // in.
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, _kcsl_kcjj[1]);
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (_kcsl_kcjj[1] * sl));
                    }
                    else if (Pub.mrRkj == 2)
                    {
                        this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                        this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (F.StrToDecimal(this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl));
                    }
                }
                else if (isSccbj == 1)
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, F.GetSccbj(hpID));
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (F.StrToDecimal(this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value.ToString()) * sl));
                }
                else if (isSccbj == 2)
                {
                    this.dgvDetail["dj", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, _kcsl_kcjj[1]);
                    this.dgvDetail["je", this.dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (_kcsl_kcjj[1] * sl));
                }

                // Overwriting the parameter makes the sl Tag below carry the dated element 0
                // instead of the argument.
                hpKcsl = _kcsl_kcjj[0];
                hpKcjj = _kcsl_kcjj[1];
            }
            this.dgvDetail["sl", this.dgvDetail.NewRowIndex - 1].Tag = string.Format(Pub.XswFmtStr_Sl, hpKcsl);
            this.dgvDetail["zl", this.dgvDetail.NewRowIndex - 1].Tag = string.Format(F.XswFmtStr_Zl, dz);

            // An F.iRkAutoBz of 0 leaves bz blank with a null Tag. Any other value copies s09 of
            // the tb_01 row whose s01 equals hpBM into both Value and Tag.
            if (F.iRkAutoBz == 0)
            {
                this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Value = "";
                this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Tag = null;
            }
            else
            {
                // Single quotes are doubled so the code fits inside the SQL string literal, and a
                // null hpBM becomes an empty string. Example: A'B is sent as A''B.
                string _oldbz = dbSub.GetOneStr(string.Format("select s09 from tb_01 where s01='{0}'", (hpBM ?? "").Replace("'", "''")));
                this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Value = _oldbz;
                this.dgvDetail["bz", this.dgvDetail.NewRowIndex - 1].Tag = _oldbz;
            }

            // Must follow Rows.Add, because it receives the new row's index. It runs before the z
            // columns are filled.
            F.setDefaultCk_ForDgv(dgvDetail, dgvDetail.NewRowIndex - 1, "-", "-", "-", "委外入库");

            if (this.dgvDetail.Columns["z1"].Visible && Pub.Rkz1Tb)
            {
                if (F.Rz1TbInt == 0)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = hpz1;
                }
                else if (F.Rz1TbInt == 1)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = hpz2;
                }
                else if (F.Rz1TbInt == 2)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = hpz3;
                }
                else if (F.Rz1TbInt == 3)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz1TbInt == 4)
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = "";
            }
            if (this.dgvDetail.Columns["z2"].Visible && Pub.Rkz2Tb)
            {
                if (F.Rz2TbInt == 0)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = hpz1;
                }
                else if (F.Rz2TbInt == 1)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = hpz2;
                }
                else if (F.Rz2TbInt == 2)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = hpz3;
                }
                else if (F.Rz2TbInt == 3)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz2TbInt == 4)
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = "";
            }
            if (this.dgvDetail.Columns["z3"].Visible && Pub.Rkz3Tb)
            {
                if (F.Rz3TbInt == 0)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = hpz1;
                }
                else if (F.Rz3TbInt == 1)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = hpz2;
                }
                else if (F.Rz3TbInt == 2)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = hpz3;
                }
                else if (F.Rz3TbInt == 3)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                }
                else if (F.Rz3TbInt == 4)
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                }
            }
            else
            {
                this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = "";
            }

            // s20 is looked up by id for every row. The grid needs a column named s20, or the name
            // indexer throws.
            this.dgvDetail["s20", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));

            exedgvDetailSum();
        }

        /// <summary>
        /// Adds an item from an order number. An lx of 0 reads tb_35b by cmbCgdh.Text, and any
        /// other lx reads tb_55b by cmbDdhm.Text. The sl argument is overwritten before use with
        /// the outstanding quantity. Nothing is added when the item is already in the grid or
        /// nothing is outstanding.
        /// </summary>
        void selecthp_MyEvnt_CgddOrScd(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal sl, decimal dz, string z1, string z2, string z3, int lx, string hpLb,string hpBz)
        {
            // A failed query, conversion or lookup shows its message instead of propagating. A
            // failure after Rows.Add leaves the partly filled row in the grid.
            try
            {
                //验证是否已经在单据中存在
                bool _bo = true;

                // Count - 1 skips the trailing placeholder row. Every other row must hold an
                // integer id in its bm Tag, as these handlers set it, or the conversion throws
                // into the catch.
                for (int j = 0; j < dgvDetail.Rows.Count - 1; j++)
                {
                    if (Convert.ToInt32(this.dgvDetail["bm", j].Tag.ToString()) == hpID)
                    {
                        _bo = false;
                        break;
                    }
                }

                // A match returns before Rows.Add, so this handler never adds an id that is
                // already in the grid.
                if (!_bo)
                {
                    return;
                }

                if (lx == 0)
                {
                    decimal _ddsl = new decimal(0);
                    decimal _rksl = new decimal(0);
                    decimal _dj = new decimal(0);

                    // sum(d01) totals every tb_35b line for this order and item, while the d02
                    // query reads a single value. Quotes in the order number are doubled for the
                    // SQL literal.
                    _ddsl = dbSub.GetOneDecimal(string.Format("select sum(d01) from tb_35b where s10='{0}' and i01={1}", cmbCgdh.Text.Replace("'", "''"), hpID));
                    _dj = dbSub.GetOneDecimal(string.Format("select d02 from tb_35b where s10='{0}' and i01={1}", cmbCgdh.Text.Replace("'", "''"), hpID));

                    // A zero or negative d02 falls back to hpRkj.
                    if (_dj <= 0)
                    {
                        _dj = hpRkj;
                    }

                    _rksl = F.GetRksByCgdd(cmbCgdh.Text, hpID, "");
                    // Example: ordered 100 with F.GetRksByCgdd returning 60 gives sl 40, so je is
                    // 40 times dj. If it returns 100 or more, sl is zero or less and the item is
                    // skipped.
                    sl = _ddsl - _rksl;

                    if (sl <= 0)
                    {
                        return;
                    }

                    // The row is added only after every check has passed, so the early returns
                    // leave the grid unchanged.
                    dgvDetail.Rows.Add();
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                    dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;
                    dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
                    dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, dz);
                    dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Sl, sl);
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, _dj);
                    // je multiplies the raw _dj, not the formatted dj text.
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (_dj * sl));
                }
                else
                {
                    decimal _ddsl = new decimal(0);
                    decimal _rksl = new decimal(0);
                    decimal _sccbj = new decimal(0);

                    // This branch always uses F.GetSccbj for dj, with no fallback when it is zero.
                    // It is fetched before the outstanding check, so it is queried even for items
                    // that are then skipped.
                    _sccbj = F.GetSccbj(hpID);
                    // Same outstanding rule as the lx 0 branch, using tb_55b, cmbDdhm.Text and
                    // F.GetRksByScd.
                    _ddsl = dbSub.GetOneDecimal(string.Format("select sum(d01) from tb_55b where s10='{0}' and i01={1}", cmbDdhm.Text.Replace("'", "''"), hpID));
                    _rksl = F.GetRksByScd(cmbDdhm.Text, hpID, "");
                    sl = _ddsl - _rksl;

                    if (sl <= 0)
                    {
                        return;
                    }

                    dgvDetail.Rows.Add();
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Value = hpBM;
                    dgvDetail["bm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Value = hpPM;
                    dgvDetail["pm", dgvDetail.NewRowIndex - 1].Tag = hpID;
                    dgvDetail["gg", dgvDetail.NewRowIndex - 1].Value = hpGG;
                    dgvDetail["lb", dgvDetail.NewRowIndex - 1].Value = hpLb;
                    dgvDetail["dw", dgvDetail.NewRowIndex - 1].Value = hpDW;
                    dgvDetail["zl", dgvDetail.NewRowIndex - 1].Value = string.Format(F.XswFmtStr_Zl, dz);
                    dgvDetail["sl", dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Sl, sl);
                    dgvDetail["dj", dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Dj, _sccbj);
                    dgvDetail["je", dgvDetail.NewRowIndex - 1].Value = string.Format(Pub.XswFmtStr_Je, (_sccbj * sl));
                }

                // The sl Tag stores hpKcsl exactly as passed, since this handler does no dated
                // lookup. bz takes hpBz with a null Tag, unlike selecthp_MyEvnt_Bom2, where the
                // Tag mirrors the prefilled text.
                dgvDetail["sl", dgvDetail.NewRowIndex - 1].Tag = string.Format(Pub.XswFmtStr_Sl, hpKcsl);
                dgvDetail["zl", dgvDetail.NewRowIndex - 1].Tag = string.Format(F.XswFmtStr_Zl, dz);
                dgvDetail["bz", dgvDetail.NewRowIndex - 1].Value = hpBz;
                dgvDetail["bz", dgvDetail.NewRowIndex - 1].Tag = null;

                // Called with the new row's index once dj and je are set, as in
                // selecthp_MyEvnt_Bom2.
                F.setDefaultCk_ForDgv(dgvDetail, dgvDetail.NewRowIndex - 1, "-", "-", "-", "委外入库");

                // Same z-column rule as the other handlers: it needs visibility and the Pub
                // switch, and the F setting picks an argument or a tb_01 field.
                if (this.dgvDetail.Columns["z1"].Visible && Pub.Rkz1Tb)
                {
                    if (F.Rz1TbInt == 0)
                    {
                        this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z1;
                    }
                    else if (F.Rz1TbInt == 1)
                    {
                        this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z2;
                    }
                    else if (F.Rz1TbInt == 2)
                    {
                        this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = z3;
                    }
                    else if (F.Rz1TbInt == 3)
                    {
                        this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    }
                    else if (F.Rz1TbInt == 4)
                    {
                        this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                    }
                }
                else
                {
                    this.dgvDetail["z1", this.dgvDetail.NewRowIndex - 1].Value = "";
                }
                if (this.dgvDetail.Columns["z2"].Visible && Pub.Rkz2Tb)
                {
                    if (F.Rz2TbInt == 0)
                    {
                        this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z1;
                    }
                    else if (F.Rz2TbInt == 1)
                    {
                        this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z2;
                    }
                    else if (F.Rz2TbInt == 2)
                    {
                        this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = z3;
                    }
                    else if (F.Rz2TbInt == 3)
                    {
                        this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    }
                    else if (F.Rz2TbInt == 4)
                    {
                        this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                    }
                }
                else
                {
                    this.dgvDetail["z2", this.dgvDetail.NewRowIndex - 1].Value = "";
                }
                if (this.dgvDetail.Columns["z3"].Visible && Pub.Rkz3Tb)
                {
                    if (F.Rz3TbInt == 0)
                    {
                        this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z1;
                    }
                    else if (F.Rz3TbInt == 1)
                    {
                        this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z2;
                    }
                    else if (F.Rz3TbInt == 2)
                    {
                        this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = z3;
                    }
                    else if (F.Rz3TbInt == 3)
                    {
                        this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d11 from tb_01 where id={0}", hpID));
                    }
                    else if (F.Rz3TbInt == 4)
                    {
                        this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select d12 from tb_01 where id={0}", hpID));
                    }
                }
                else
                {
                    this.dgvDetail["z3", this.dgvDetail.NewRowIndex - 1].Value = "";
                }

                // s20 is read by id as in selecthp_MyEvnt_Bom2. exedgvDetailSum then runs on the
                // completed row.
                this.dgvDetail["s20", this.dgvDetail.NewRowIndex - 1].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", hpID));
                exedgvDetailSum();
            }
            catch (Exception emsg)
            {
                // Only the message is shown. The exception is not rethrown, and any row already
                // added stays in the grid.
                MessageBox.Show(emsg.Message);
            }
        }
        #endregion
    }
}
